	var nextPage/*No*/ = !isOnCurrentTab(document.getElementById("/*SignatureID*/")) || !/*signaturePadID*/.isEmpty();
	if (!nextPage/*No*/) {
		alert("*/Message/*");
		return false;
	}
