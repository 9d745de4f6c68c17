/* Time fields: focusing one shows its list of times (div timepicker_<name>), a click on a time fills the field. */
(function () {
	var fields = document.getElementsByClassName("timepickerField");
	for (var i = 0; i < fields.length; i++) {
		(function (field) {
			var picker = document.getElementById("timepicker_" + field.name);
			if (!picker) {
				return;
			}
			field.setAttribute("autocomplete", "off");
			field.addEventListener("focus", function () {
				var rect = field.getBoundingClientRect();
				picker.style.left = (rect.left + window.pageXOffset) + "px";
				picker.style.top = (rect.bottom + window.pageYOffset) + "px";
				picker.style.minWidth = rect.width + "px";
				picker.style.display = "block";
			});
			picker.addEventListener("click", function (e) {
				if (e.target.className == "timepicker-item") {
					field.value = e.target.textContent;
					field.setCustomValidity("");
					picker.style.display = "none";
				}
			});
			document.addEventListener("mousedown", function (e) {
				if (e.target != field && !picker.contains(e.target)) {
					picker.style.display = "none";
				}
			});
		})(fields[i]);
	}
})();
