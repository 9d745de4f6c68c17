/* Loads a new captcha picture for this form; the time stamp keeps the browser from showing a cached one. */
function refreshCaptcha() {
	var img = document.getElementById("captcha_image");
	if (img) {
		img.src = "{#CAPTCHALINK#}&now=" + new Date().getTime();
	}
}
