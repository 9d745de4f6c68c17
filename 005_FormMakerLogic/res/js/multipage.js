/* Multi-page form: each page is a div of class "tab"; one is shown at a time. */
var currentTab = 0;
showTab(currentTab);

function showTab(n) {
	var x = document.getElementsByClassName("tab");
	if (x.length == 0) {
		return;
	}
	x[n].style.display = "block";
	document.getElementById("prevBtn").style.display = n == 0 ? "none" : "inline";
	document.getElementById("nextBtn").innerHTML = n == x.length - 1 ? "<SubmitText>" : "<NextText>";
	fixStepIndicator(n);
}

/* n = 1 goes on after the page is valid, and sends the form after the last page; n = -1 goes back. */
function nextPrev(n) {
	var x = document.getElementsByClassName("tab");
	if (n == 1 && !(validateForm() /*<ValidateCheckBoxList>*/ /*<ValidateSignatureField>*/ /*<ValidateCaptcha>*/)) {
		return false;
	}
	if (currentTab + n >= x.length) {
		if (daSubmit()) {
			document.getElementById("DAFORM").submit();
		}
		return false;
	}
	x[currentTab].style.display = "none";
	currentTab = currentTab + n;
	showTab(currentTab);
	/* A signature canvas on a page that was hidden has had no size until now. */
	if (typeof resizeCanvas == "function") {
		resizeCanvas();
	}
	return false;
}

/* The fields of the shown page must meet their required, pattern and length rules. */
function validateForm() {
	var fields = document.getElementsByClassName("tab")[currentTab].querySelectorAll("input, select, textarea");
	for (var i = 0; i < fields.length; i++) {
		if (!fields[i].checkValidity()) {
			fields[i].reportValidity();
			return false;
		}
	}
	return true;
}

function isOnCurrentTab(element) {
	return element != null && document.getElementsByClassName("tab")[currentTab].contains(element);
}

/* The step marks under the form: pages before the shown one are done, the shown one is active. */
function fixStepIndicator(n) {
	var steps = document.getElementsByClassName("step");
	for (var i = 0; i < steps.length; i++) {
		steps[i].className = "step" + (i < n ? " finish" : "") + (i == n ? " active" : "");
	}
}

/*FunctionsForCheckboxList*/
/*FunctionsForSignatureField*/
/*FunctionsForCaptchaValidation*/
//*PrintFunction*
