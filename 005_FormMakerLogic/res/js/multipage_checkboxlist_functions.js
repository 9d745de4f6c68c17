/* Required check box lists on the shown page: at least one box of each must be ticked. */
function validateCheckBoxList() {
/*checkboxlist-functions-template*/
	return /*nextpageNo*/;
}
