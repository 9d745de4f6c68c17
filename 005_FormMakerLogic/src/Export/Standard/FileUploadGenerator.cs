using CalroTro.Web;
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;
using System;
using System.Collections.Generic;

namespace FormMakerLogic.Export.Standard
{
	/// <summary>
	/// Emits one form row for a file input, its optional accept filter and a client-side check of
	/// required value and file extensions.
	/// </summary>
	public class FileUploadGenerator : AFieldGenerator
	{
		private readonly FileUploadData _data;

		public FileUploadGenerator(AFormFieldData formField) : base(formField)
		{
			_data = (FileUploadData)formField;
		}

		#region Public Method

		public override string GenerateCode()
		{
			string code = "";

			// Inside a multi-column row the parent emits the tr tags, so a sub-field writes only
			// its cells.
			if (!IsMultiCol)
			{
				code = "<tr>" + Environment.NewLine;
			}

			code += "<td align=\"right\"  valign=\"middle\" class=\"my\" nowrap>" + _data.Beschriftung + GetMandatoryText() + "</td>" + Environment.NewLine +
					"<td class=\"my\"" + GetCurrentColSpanValue(IsLastField, 1) + ">" + Environment.NewLine;
			code += TooltipGenerator.GenerateTooltipStart(_data, 1);
			code += "<input id=\"" + _data.Name + "\" type=\"file\" name=\"" + _data.Name;
			// A multiple upload gets a "[]" suffix on its name so every chosen file is posted
			// under one array name.
			if (_data.Multiple)
			{
				code += "[]";
			}
			code += "\" value=\"\" size=\"" + _data.Groesse + "\"";
			if (_data.Multiple)
			{
				code += " multiple=\"multiple\"";
			}
			if (CSS)
			{
				code += " class=\"field\" ";
			}

			// The accept attribute is generated, what the user can pick from. It has no implications for the servers file handling.
			code += GenerateAcceptAttribute();

			// NOTE: File input fields cannot do a required validation, so placing this command inside the field (tag) would send things wrong!
			// See https://www.w3.org/TR/html-markup/input.file.html and
			// https://developer.mozilla.org/en-US/docs/Web/HTML/Element/Input/file#Unimplemented_attributes
			code += RequiredFieldHelper.GenerateRequiredField(_data);

			code += "> " + Environment.NewLine;

			code += TooltipGenerator.GenerateTooltipEnd(_data, 1, "");
			code += _data.BeschriftungNach + "</td>" + Environment.NewLine;

			if (!IsMultiCol)
			{
				code += "</tr>" + Environment.NewLine;
			}

			return code;
		}

		public override string GenerateScript()
		{
			string code = "";

			// The required check runs first; the extension check only runs in its else branch, so
			// an empty field never reaches the extension loop.
			if (_data.Pflicht)
			{
				code = "if(document.DAFORM." + _data.Name + ".value == \"\")" + Environment.NewLine + "{" + Environment.NewLine;
				if (_data.Meldung != "")
				{
					code += "\talert(\"" + ExportHelper.EscapeQuotes(_data.Meldung) + "\");" + Environment.NewLine;
				}
				else
				{
					code += "\talert(\"" + LogicResources.PleaseEnterAValueInTheField + " " + ExportHelper.EscapeQuotes(WebStringUtils.StripHTML(_data.Beschriftung)) + " " + LogicResources.Exclamation + "\");" + Environment.NewLine;
				}
				code += "\tdocument.DAFORM." + _data.Name + ".focus();" + Environment.NewLine;
				code += "\treturn false;" + Environment.NewLine;
				code += "}" + Environment.NewLine;

				// NOTE: CheckFileExtention and Pflicht can be used both at the same time! But never mind, implement them as "else if" construct
				if (_data.CheckFileExtention)
				{
					code += "else" + Environment.NewLine;
					code += "{" + Environment.NewLine;
					code += GenerateScriptForCheckFileExtentions();
					code += "}" + Environment.NewLine;
				}
			}
			else
			{
				code += GenerateScriptForCheckFileExtentions();
			}

			return code;
		}

		/// <summary>
		/// Builds a loop over every chosen file that rejects any whose lowercased text after the
		/// last dot is not in the list; a name without a dot is compared as a whole.
		/// </summary>
		private string GenerateScriptForCheckFileExtentions()
		{
			string code;
			if (_data.CheckFileExtention)
			{
				code = "\tvar inputFiles = document.getElementById('" + _data.Name + "');" + Environment.NewLine;

				string errorMsgText = GetExtentionErrorForScript();
				// Line breaks are turned into the two characters backslash and n so the message
				// stays a valid single-line JavaScript string literal.
				errorMsgText = errorMsgText.Replace("\r\n", "\\n");
				code += "\tvar message = \"" + errorMsgText + "\";" + Environment.NewLine;

				string extention = GetExtentionsForScript();
				code += "\tvar fileExtentions = [" + extention + "];" + Environment.NewLine;
				code += "\tfor (var i = 0; i < inputFiles.files.length; i++)" + Environment.NewLine;
				code += "\t{" + Environment.NewLine;
				code += "\t\tvar extension = inputFiles.files[i].name.substr(inputFiles.files[i].name.lastIndexOf('.') + 1);" + Environment.NewLine;
				code += "\t\textension = extension.toLowerCase();" + Environment.NewLine;
				code += "\t\tif (fileExtentions.indexOf(extension) == -1)" + Environment.NewLine;
				code += "\t\t{" + Environment.NewLine;
				code += "\t\t\talert(message);" + Environment.NewLine;
				code += "\t\t\tdocument.DAFORM." + _data.Name + ".focus();" + Environment.NewLine;
				code += "\t\t\treturn false;" + Environment.NewLine;
				code += "\t\t}" + Environment.NewLine;
				code += "\t}" + Environment.NewLine;
			}
			else
			{
				code = "";
			}

			return code;
		}

		public string GenerateAcceptAttribute()
		{
			string code;
			if (_data.CheckFileExtention)
			{
				code = "accept=\"";

				if (_data.AllowAudioFiles)
				{
					code += "audio/*,";
				}

				if (_data.AllowImageFiles)
				{
					code += "image/*,";
				}

				if (_data.AllowVideoFiles)
				{
					code += "video/*,";
				}

				// If there are any user defined file extentions, then save them too
				if ((_data.UploadFileExtensions.Count > 0))
				{
					List<string> list = _data.GetReducedFileExtentionsList();
					if ((list != null) && (list.Count > 0))
					{
						list = list.ConvertAll(x => "." + x);
						code += string.Join(",", list);
						code += ",";
					}
				}

				// Remove the last delimiter (comma) because there will be never a last element
				if (code.EndsWith(","))
				{
					code = code.Remove(code.Length - 1);
				}
				code += "\"";
			}
			else
			{
				code = "";
			}

			return code;
		}

		public override string GenerateSetCookie()
		{
			string code = "";

			return code;
		}

		public override string GenerateSetCookieVals()
		{
			string code = "";

			return code;
		}

		#endregion

		#region Private Method

		private string GetExtentionErrorForScript()
		{
			string errMsg;
			if (!string.IsNullOrEmpty(_data.ErrorMessageFileExtentions))
			{
				errMsg = _data.ErrorMessageFileExtentions;
			}
			else
			{
				errMsg = LogicResources.IncorrectFileExtention + " *EXT*";
			}

			// The *EXT* placeholder lists the full extension collection, not the reduced one used
			// for accept.
			string list = string.Join(", ", _data.UploadFileExtensions);

			errMsg = errMsg.Replace("*EXT*", list);

			return errMsg;
		}

		/// <summary>
		/// An empty or null collection yields the single entry "*.*", which matches no real
		/// extension.
		/// </summary>
		private string GetExtentionsForScript()
		{
			string result = null;
			// Is the collection existing?
			if (_data.UploadFileExtensions != null)
			{
				// Is the collection containing any values?
				if (_data.UploadFileExtensions.Count > 0)
				{
					// Build up the result string
					foreach (var value in _data.UploadFileExtensions)
					{
						result += "\"" + value + "\", ";
					}
					// Remove the trailing comma and space from the end
					result = result?.Remove(result.Length - 2);
				}
				else
				{
					result = "\"*.*\"";
				}
			}
			else
			{
				// If collection is missing, then insert *.* as default...
				result = "\"*.*\"";
			}

			return result;
		}

		#endregion
	}
}
