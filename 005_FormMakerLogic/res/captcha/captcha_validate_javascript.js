/* Asks the form mailer while the code is typed whether it matches the captcha of this form. */
var captchaValid = false;
function validateCaptcha(value) {
	var request = new XMLHttpRequest();
	request.onreadystatechange = function () {
		if (request.readyState == 4) {
			captchaValid = request.status == 200 && request.responseText.replace(/\s/g, "") == "true";
		}
	};
	request.open("GET", "<!--url-->formmail_v4.php?action=checkcaptcha&id=<!--formid-->&code=" + encodeURIComponent(value), true);
	request.send();
}
