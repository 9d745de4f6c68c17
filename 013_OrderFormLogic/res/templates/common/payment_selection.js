/* Ways of payment: the details and inputs of the chosen one are shown and required, the others hidden. */
function paymentSelection() {
	var radios = document.getElementsByName("payment");
	for (var i = 0; i < radios.length; i++) {
		var details = document.getElementById("payment_" + radios[i].value);
		var inputs = details.getElementsByTagName("input");
		details.style.display = radios[i].checked ? "block" : "none";
		for (var j = 0; j < inputs.length; j++) {
			inputs[j].required = radios[i].checked;
		}
	}
}
(function () {
	var radios = document.getElementsByName("payment");
	for (var i = 0; i < radios.length; i++) {
		radios[i].addEventListener("click", paymentSelection);
		radios[i].checked = radios[i].value == "<!--#defaultPayment-->";
	}
	if (radios.length > 0 && document.querySelector("input[name=payment]:checked") == null) {
		radios[0].checked = true;
	}
	paymentSelection();
})();
