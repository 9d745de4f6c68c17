<script type="text/javascript">
/* The field is filled in and sent only while the check box in front of it is ticked. */
(function () {
	var box = document.getElementsByName("check__!name")[0];
	var field = document.getElementsByName("!name")[0] || document.getElementsByName("!name[]")[0];
	function update() {
		field.disabled = !box.checked;
	}
	box.addEventListener("click", update);
	update();
})();
</script>
