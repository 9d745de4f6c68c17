	if (captchaValid !== true) {
		alert("<!--msg-->");
		document.getElementById("captcha").focus();
		return false;
	}
