beforeShowDay: function (d) {
			var dmy = "";
			{#dmy#}
			/* [] (no rule given) lets every day through. */
			if ([{#ifstatement#}].every(Boolean)) {
				return [true, "", "{#enabledHint#}"];
			}
			return [false, "", "{#disabledHint#}"];
		},
