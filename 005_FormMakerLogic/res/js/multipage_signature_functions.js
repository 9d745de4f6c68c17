/* Required signature fields on the shown page must not be empty. */
function validateSignatureField() {
/*signature-functions-template*/
	return /*nextpageNo*/;
}
