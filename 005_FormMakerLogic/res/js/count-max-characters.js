/* Character counter of the text area {#textarea#}: shows the typed length in {#current#}. */
(function () {
	var area = document.getElementById("{#textarea#}");
	var current = document.getElementById("{#current#}");
	var box = document.getElementById("{#the-count#}");
	if (!area || !current) {
		return;
	}
	function count() {
		current.innerHTML = area.value.length;
		/* {#maximum#} shows the limit; the counter turns red when it is reached. */
		box.style.color = area.maxLength > 0 && area.value.length >= area.maxLength ? "red" : "";
	}
	area.addEventListener("input", count);
	count();
})();
