/* The captcha sits on the last page; validateCaptcha has stored whether the typed code is right. */
function checkCaptcha() {
	if (isOnCurrentTab(document.getElementById("captcha")) && captchaValid !== true) {
		alert("<!--msg-->");
		return false;
	}
	return true;
}
