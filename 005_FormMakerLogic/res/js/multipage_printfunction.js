/* Prints all pages of the form, not only the one shown. */
function printForm() {
	var x = document.getElementsByClassName("tab");
	for (var i = 0; i < x.length; i++) {
		x[i].style.display = "block";
	}
	window.print();
	for (var j = 0; j < x.length; j++) {
		x[j].style.display = j == currentTab ? "block" : "none";
	}
}
