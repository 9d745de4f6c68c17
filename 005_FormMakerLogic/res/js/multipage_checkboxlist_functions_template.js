	var nextPage/*No*/ = true;
	var boxes/*No*/ = [/*document.getElementById*/];
	if (isOnCurrentTab(boxes/*No*/[0])) {
		nextPage/*No*/ = false;
		for (var i/*No*/ = 0; i/*No*/ < boxes/*No*/.length; i/*No*/++) {
			if (boxes/*No*/[i/*No*/].checked) {
				nextPage/*No*/ = true;
			}
		}
		if (!nextPage/*No*/) {
			alert("/*requiredMessage*/");
			return false;
		}
	}
