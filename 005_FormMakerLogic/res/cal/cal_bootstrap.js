/* jQuery UI date picker of the calendar field {#datepicker#}. */
{#array_unavailable_dates#}
$(function () {
	{#variablen#}
	$("#{#datepicker#}").datepicker({
		closeText: "{#CalcloseText#}",
		prevText: "{#CalprevText#}",
		nextText: "{#CalnextText#}",
		currentText: "{#CalcurrentText#}",
		monthNames: ["{#calJan#}", "{#calFeb#}", "{#calMar#}", "{#calApr#}", "{#calMay#}", "{#calJun#}", "{#calJul#}", "{#calAug#}", "{#calSep#}", "{#calOkt#}", "{#calNov#}", "{#calDez#}"],
		monthNamesShort: ["{#CalShortJan#}", "{#CalShortFeb#}", "{#CalShortMar#}", "{#CalShortApr#}", "{#CalShortMay#}", "{#CalShortJun#}", "{#CalShortJul#}", "{#CalShortAug#}", "{#CalShortSep#}", "{#CalShortOkt#}", "{#CalShortNov#}", "{#CalShortDez#}"],
		dayNames: ["{#longCalSu#}", "{#longCalMo#}", "{#longCalTu#}", "{#longCalWe#}", "{#longCalTh#}", "{#longCalFr#}", "{#longCalSa#}"],
		dayNamesShort: ["{#calSun#}", "{#calMon#}", "{#calTue#}", "{#calWed#}", "{#calThu#}", "{#calFri#}", "{#calSat#}"],
		dayNamesMin: ["{#calSu#}", "{#calMo#}", "{#calTu#}", "{#calWe#}", "{#calTh#}", "{#calFr#}", "{#calSa#}"],
		dateFormat: "{#calDateFormat#}",
		firstDay: 1,
		changeMonth: true,
		changeYear: true,
		yearRange: "{#StartYear#}:{#EndYear#}",
		{#MinDate#}
		{#defaultDate#}
		{#disabledDates#}
	});
});
