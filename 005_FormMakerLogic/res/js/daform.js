/* Functions every exported form calls: cookie values, the submit check and the popup dialogs. */

/* The value of the cookie "name" as stored with escape(), or "" when there is none. */
function GetCookie(name) {
	var cookies = document.cookie ? document.cookie.split("; ") : [];
	for (var i = 0; i < cookies.length; i++) {
		var pos = cookies[i].indexOf("=");
		if (cookies[i].substring(0, pos) == name) {
			return unescape(cookies[i].substring(pos + 1));
		}
	}
	return "";
}

/* onsubmit of the form: the field checks of chkFormular, then the cookies of the fields that keep one. */
function daSubmit() {
	if (!chkFormular()) {
		return false;
	}
	SetCookies();
	return true;
}

/* Shows the W3.CSS modal dialogId at the height of the button that opened it. */
function openDialog(dialogId, buttonId) {
	var dialog = document.getElementById(dialogId);
	var button = document.getElementById(buttonId);
	if (button) {
		dialog.style.paddingTop = Math.max(20, button.getBoundingClientRect().top - 60) + "px";
	}
	dialog.style.display = "block";
}
