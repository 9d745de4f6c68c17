/*
 * Builds the exported form's code by loading a template from the concrete subclass and replacing
 * HTML-comment and {#...#} placeholders with CSS, JavaScript, hidden-field values and settings
 * taken from the shared project model. GenerateCode drives the whole pass. It fills the
 * placeholders in a fixed order and asks the subclass for its CSS, captcha code, hidden field and
 * per-field generators. It then walks the model's form fields through those generators to collect
 * HTML and script endings. Last, it hands the text to each registered export strategy in list
 * order. The helpers share the model in _m and the form ID in _formID, which GenerateCode assigns
 * before the later helpers that embed it run.
 */
using CalroTro.Network;
using CalroTro.Web;
using FormMakerLogic.Export.Template;
using FormMakerLogic.Fields;
using FormMakerLogic.Model;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace FormMakerLogic.Export
{
    /// <summary>
    /// Base class of the different export classes
    /// </summary>
    public abstract class AFormExport
    {
        #region Member

        /// <summary>
        /// De-/Encoding the URLs
        /// </summary>
        protected XORCoder _xorCoder = new XORCoder();

        /// <summary>
        /// A unique ID for every exported form
        /// </summary>
        protected string _formID = "";

        /// <summary>
        /// The content of the export dialog will be proccessed ba the Export-class.
        /// The export classes has access to the content (GUI part) by this member
        /// </summary>
        protected DataModel _m = ProjectLogic.Instance.Model;

        #endregion Member

        #region Private Member

        /// <summary>
        /// The export strategies
        /// </summary>
        private List<IExportStrategy> _exportStrategies = new List<IExportStrategy>();

        /// <summary>
        /// form mailer version
        /// </summary>
        protected string Version = "4.17.2";

        #endregion Private Member

        #region Properties

        /// <summary>
        /// Indicates if we export a HTML code or a email version
        /// </summary>
        public bool IsHtmlExport { get; set; } = true;

        /// <summary>
        /// Indicates if we should use the alternative template.
        /// Use for the wordpress plugin for special sourounding template
        /// </summary>
        public bool UseAltTemplate { get; set; }

        /// <summary>
        /// The used export (e.g. mail or html) strategies
        /// </summary>
        public List<IExportStrategy> ExportStrategies { get { return _exportStrategies; } set { _exportStrategies = value; } }

        #endregion Properties

        #region Abstracted Methods

        /// <summary>
        /// Loads the content of the given file
        /// </summary>
        /// <param name="fileName">Name of the file within the templates data (sub)folder</param>
        /// <returns>content of the file</returns>
        protected abstract string LoadTemplate(string fileName);

        /// <summary>
        /// Generates the captcha code for an specific export class
        /// </summary>
        /// <returns>captcha code</returns>
        protected abstract string GenerateCaptchaCode();

        /// <summary>
        /// Gets the field generator for the concrete export class
        /// </summary>
        /// <param name="field">the form field</param>
        /// <returns>concrete generator</returns>
        public abstract AFieldGenerator GetGenerator(AFormFieldData field);

        /// <summary>
        /// Generate the css for the concrete export class
        /// </summary>
        /// <returns>css</returns>
        public abstract string GenerateCSS();

        /// <summary>
        /// Generates the code for the hidden field in the code
        /// </summary>
        /// <returns>Code for the hidden field</returns>
        public abstract string AddHiddenField();

        #endregion

        #region Public Methods

        /// <summary>
        /// Generate the code for the concrete export class
        /// </summary>
        /// <param name="templateFile">Name of the template file to be used</param>
        /// <returns>The full generated code</returns>
        public virtual string GenerateCode(string templateFile)
        {
            #region Load and fill the basic template

            // The subclass supplies the raw template, and every later step rewrites this one
            // string. String.Replace returns the text unchanged when a marker is absent, so each
            // step below does nothing for a template that lacks its placeholder.
            string code = LoadTemplate(templateFile);
            // Stamps the text of the Version field into the template, so the exported code carries
            // the generator's version string.
            code = code.Replace("<!-- VERSION -->", Version);

            //Default css
            string css = null;

            // The subclass CSS goes first and is followed by a newline, so the common CSS appended
            // next starts on its own line.
            css = GenerateCSS() + Environment.NewLine;

            // Adds time-picker and radio-style rules only when the model needs them; otherwise
            // this appends an empty string.
            css += GenerateCommonCSS();

            // Tooltip CSS is appended only when the model has at least one tooltip, which keeps
            // single-purpose forms free of unused rules.
            if (TooltipGenerator.HasTooltip(_m)) css += TooltipGenerator.GenerateCss();

            // All CSS pieces end up in this single marker, so their order in the stylesheet is
            // subclass CSS, then common CSS, then tooltip CSS.
            code = code.Replace("<!-- CSS -->", css);

            // Multi-page forms get three extra blocks: CSS, the step indicators and the
            // page-switching script. Single-page forms still need the same three markers replaced
            // with empty text, so no placeholder comments remain in the output.
            if (_m.IsMultiPage)
            {
                code = code.Replace("<!-- MULTIPAGECSS -->", GetMultiPageCSS());
                // The step row holds one indicator span per page, counted by
                // ModelHelper.NumberOfMultiPageFieldsWithSubfields.
                code = code.Replace("<!-- MULTIPAGESTEPS -->", GetHTMLMultipageSteps());
                code = code.Replace("<!-- JSMULTIPAGE -->", GetJSMultipage());
            }
            else
            {
                code = code.Replace("<!-- MULTIPAGECSS -->", "");
                code = code.Replace("<!-- MULTIPAGESTEPS -->", "");
                code = code.Replace("<!-- JSMULTIPAGE -->", "");
            }

            // The shared form script is read from the application folder and inlined verbatim, not
            // linked, so the exported page does not depend on a separate script file.
            var jsFile = ExportHelper.OpenTextFileFromAppPath(Path.Combine("js", "daform.js"));
            code = code.Replace("<!-- DAFORM.JS -->", jsFile);

            // The signature pad library is inlined only when the model contains a signature field;
            // otherwise its marker is cleared.
            if (ModelHelper.ContainsSignatureField())
            {
                var jsSignature = ExportHelper.OpenTextFileFromAppPath(Path.Combine("signature", "signature_pad.js"));
                code = code.Replace("<!-- SIGJS -->", jsSignature);
            }
            else
                code = code.Replace("<!-- SIGJS -->", "");

            // Online links are used for every HTML export, and for other exports only when the
            // ping succeeds. A non-HTML export whose ping fails falls back to local file URLs.
            // Because of the short-circuit, HTML exports never send the ping.
            if (IsHtmlExport || Pinger.PingHost("vendor-site.example"))
            {
                // For html export we need to use the internet links
                code = code.Replace("<!--LinkJQuery-->", _m.LinkJQuery);
                code = code.Replace("<!--LinkJQueryUI-->", _m.LinkJQueryUI);
                code = code.Replace("<!--LinkJQueryUICSS-->", _m.LinkJQueryUICss);
                code = code.Replace("<!--LinkW3CSS-->", _m.LinkW3CSS);
                code = code.Replace("<!--LinkBootstrap-->", _m.LinkBootstrap);
                // bootstrap & co
            }
            else
            {
                // For email exports, we need to use the local static URLs
                string appPath = GlobalFunctions.GetApplicationPath();

                // Local copies sit under the application folder. Path.Combine keeps the forward
                // slashes of the relative part, while the application path may contain
                // backslashes; the next steps normalise both.
                var urlJQuery = Path.Combine(appPath, "res/css/jquery1.11.2/jquery-1.11.2.min.js");
                var urlJQueryUI = Path.Combine(appPath, "res/css/jquery1.11.2/jquery-ui.min.js");
                var urlJQueryUICss = Path.Combine(appPath, "res/css/jquery1.11.2/jquery-ui.min.css");
                var urlW3Css = Path.Combine(appPath, "res/css/w3css/w3.css");
                // This path ends with a slash, so the inserted link names the Bootstrap folder
                // rather than a single file.
                var urlBootstrapGlobal = Path.Combine(appPath, "res/css/bootstrap-4.3.1/");

                // Reformat the urls to uri right format
                // Fix the paths to uri
                urlJQuery = "file:///" + urlJQuery.Replace("\\", "/");
                urlJQueryUI = "file:///" + urlJQueryUI.Replace("\\", "/");
                urlJQueryUICss = "file:///" + urlJQueryUICss.Replace("\\", "/");
                urlW3Css = "file:///" + urlW3Css.Replace("\\", "/");
                urlBootstrapGlobal = "file:///" + urlBootstrapGlobal.Replace("\\", "/");

                // The same five markers as in the online branch are filled here, so the template
                // needs only one set of link markers for both cases.
                code = code.Replace("<!--LinkJQuery-->", urlJQuery);
                code = code.Replace("<!--LinkJQueryUI-->", urlJQueryUI);
                code = code.Replace("<!--LinkJQueryUICSS-->", urlJQueryUICss);
                code = code.Replace("<!--LinkW3CSS-->", urlW3Css);
                code = code.Replace("<!--LinkBootstrap-->", urlBootstrapGlobal);
            }

            // Both cookie blocks come only from fields whose Cookie flag is set. With no such
            // field, both markers become empty.
            code = code.Replace("<!-- SETCOOKIEVALUES -->", GenerateSetCookieValues());
            code = code.Replace("<!-- SETCOOKIES -->", GenerateSetCookies());

            // A new ID is drawn on every call. It is stored in _formID before GetJSCaptchaRefresh,
            // and through it GetCaptchaPictureLink, read it further down. Moving this assignment
            // below them would embed the previous or empty ID.
            _formID = GenerateFormID();
            code = code.Replace("<!-- FORMID -->", _formID);
            // The captcha and hidden-field flags go through the XOR coder in GenerateSettings
            // before they are inserted.
            code = code.Replace("<!-- SETTINGS -->", GenerateSettings());
            code = code.Replace("<!-- TITLE -->", _m.EdtTitel);
            code = code.Replace("<!--TARGET-->", _m.CboTarget);
            code = code.Replace("<!-- DANKE -->", _m.EdtDanke);
            code = code.Replace("<!-- SUBJECT -->", _m.EdtBetreff);
            // The boolean options are rendered through ExportHelper.BoolToDelphiStr, so all flags
            // share one textual form that the receiving script reads.
            code = code.Replace("<!-- COPYFIELDS -->", ExportHelper.BoolToDelphiStr(_m.Kopie_absender));
            code = code.Replace("<!-- IP -->", ExportHelper.BoolToDelphiStr(_m.Ip_informationen));
            code = code.Replace("<!-- HIDEEMPTYFIELDS -->", ExportHelper.BoolToDelphiStr(_m.Hide_empty_fields));
            // The encoding marker is always filled with utf-8, whatever the model holds.
            code = code.Replace("<!-- ENCODING -->", "utf-8");
            code = code.Replace("<!-- csv -->", ExportHelper.BoolToDelphiStr(_m.Excel));
            code = code.Replace("<!-- csv2 -->", ExportHelper.BoolToDelphiStr(_m.Csv));
            code = code.Replace("<!-- LANG -->", AppSettings.Lang);

            // With address encryption on, the CRYPTMAIL flag is 1 and the three admin addresses
            // pass through the XOR coder; otherwise they are inserted as typed and the flag is 0.
            // The markers differ in the character after ADMIN, so replacing ADMIN first does not
            // touch ADMIN1 or ADMIN2.
            if (_m.CbCryptAddr == true)
            {
                code = code.Replace("<!-- CRYPTMAIL -->", "1");
                code = code.Replace("<!-- ADMIN -->", _xorCoder.EncodeString(_m.EdtEMail));
                code = code.Replace("<!-- ADMIN1 -->", _xorCoder.EncodeString(_m.EdtEMail1));
                code = code.Replace("<!-- ADMIN2 -->", _xorCoder.EncodeString(_m.EdtEMail2));
            }
            else
            {
                code = code.Replace("<!-- CRYPTMAIL -->", "0");
                code = code.Replace("<!-- ADMIN -->", _m.EdtEMail);
                code = code.Replace("<!-- ADMIN1 -->", _m.EdtEMail1);
                code = code.Replace("<!-- ADMIN2 -->", _m.EdtEMail2);
            }

            // Runs after the admin values are in place. A hidden admin input is dropped whenever
            // the form has its own field of that name, so the user's field is the only one posted.
            code = CheckForOtherAdminFields(code);

            // Intro and closing mail texts are flattened by ConvertForHiddenField, so multi-line
            // text fits into a single hidden-field value.
            code = code.Replace("<!-- EINLEITTEXT -->", ConvertForHiddenField(_m.MemoMailtext));
            code = code.Replace("<!-- MailtextEnd -->", ConvertForHiddenField(_m.MemoMailtextEnd));
            code = code.Replace("<!-- TYPEMAIL -->", _m.CboMailFormat);
            // The hidden ReturnToSender input is built inline, with its value taken from the
            // ChkAbsender flag.
            code = code.Replace("<!-- RETURNTOSENDER -->", @"<input type=""hidden"" name=""ReturnToSender"" value=""" + ExportHelper.BoolToDelphiStr(_m.ChkAbsender) + @""">");

            code = code.Replace("<!-- BEITE -->", _m.EdtTabWidth);

            // Index 0, 1 and 2 map to center, right and left. Any other value matches no case, and
            // the AUSRICHTUNG marker stays in the code.
            switch (_m.CboTabAusrichtung)
            {
                case 0:
                    code = code.Replace("<!-- AUSRICHTUNG -->", "center");
                    break;

                case 1:
                    code = code.Replace("<!-- AUSRICHTUNG -->", "right");
                    break;

                case 2:
                    code = code.Replace("<!-- AUSRICHTUNG -->", "left");
                    break;
            }

            code = code.Replace("<!-- FORMTITLE -->", _m.EdtFormTitel);
            // An empty form title is first inserted as an empty string. ExportHelper.RemovePart
            // then gets the FORMTITLE name so the surrounding part can be dropped too.
            if (_m.EdtFormTitel == "") code = ExportHelper.RemovePart("FORMTITLE", code);

            code = code.Replace("<!-- EINLEITUNGTEXT -->", _m.MemoEinleitung);
            // The same empty check applies to the intro text, using the EINLEITUNGTEXT part name.
            if (_m.MemoEinleitung == "") code = ExportHelper.RemovePart("EINLEITUNGTEXT", code);

            // JS Kalender
            if (ModelHelper.ContainsCalenderField())
            {
                // Calendar script is produced only when a calendar field exists, with one
                // configured copy per calendar field.
                code = code.Replace("<!-- JSCAL -->", GetJsCalendar());
            }
            else
                code = code.Replace("<!-- JSCAL -->", "");

            // JS MaxCharacters
            if (ModelHelper.ContainsTextareaWithCharCounting())
            {
                // The character-counter script is added only when ModelHelper reports a textarea
                // with character counting.
                code = code.Replace("<!-- JSCOUNTMAXCHARACTERS -->", GetJsCountMaxCharacters());
            }
            else
                code = code.Replace("<!-- JSCOUNTMAXCHARACTERS -->", "");

            //js reload captcha
            if (_m.ChkCaptcha)
            {
                // Unlike the neighbouring blocks, this marker is replaced only when captcha is on.
                // With captcha off, the JSCAPTCHAREFRESH comment stays in the code.
                code = code.Replace("<!-- JSCAPTCHAREFRESH -->", GetJSCaptchaRefresh());
            }

            //Additional pages
            code = code.Replace("<!-- ERRORPAGES -->", GenerateAdditionalHiddenFields());

            // Webservice Field
            code = code.Replace("<!-- FORMMAIL -->", _m.CboFormMailer);

            // GenerateHtmlEnd and GenerateJsEnd
            code = GenerateHtmlEnd(code);
            // GenerateHtmlEnd walks only the top-level FormFields list, while GenerateJsEnd walks
            // ModelHelper.GetAllFormFields. Fields reached only through the latter add script but
            // no HTML end.
            code = GenerateJsEnd(code);

            // Head and foot code are inserted after the other markers are filled. Placeholder-like
            // text inside them is therefore left alone by this method and is only touched by the
            // export strategies that follow.
            code = code.Replace("<!-- HEADCODE -->", _m.HeadCode);
            code = code.Replace("<!-- FOOTCODE -->", _m.FootCode);
            code = code.Replace("<!-- PDF -->", ExportHelper.BoolToDelphiStr(_m.AttachAsPdf));

            // Each strategy receives the previous strategy's output, so the order of
            // ExportStrategies decides which rewrite sees which text. An empty list returns the
            // code unchanged.
            foreach (IExportStrategy strategy in _exportStrategies)
            {
                code = strategy.Apply(code);
            }

            #endregion

            // The returned string is complete. Fields are not filled here but by the subclass's
            // own FIELDS handling, such as GenerateFields.
            return code;
        }

        #endregion

        #region CSS Generation

        /// <summary>
        /// Generate the common css used by several field (currently for Bootstrap and W3)
        /// </summary>
        /// <returns></returns>
        private string GenerateCommonCSS()
        {
            // Starts empty, so a form with no time field and no radio style gets an empty string.
            string css = "";

            // Reads the model fresh from ProjectLogic.Instance instead of using _m, which was
            // captured when this object was created.
            DataModel model = ProjectLogic.Instance.Model;

            if (ModelHelper.ContainsTimeField())
            {
                // The time-picker stylesheet gets its six design values inserted by placeholder
                // name.
                TemplateEngine template = new TemplateEngine(@"res\timefield\timepicker.css", false);
                template.Insert("TimeFieldDesign_BackgroundColor", model.TimeFieldDesign_BackgroundColor);
                // Border size is the only value not already a string, so it is converted with
                // ToString.
                template.Insert("TimeFieldDesign_BorderSize", model.TimeFieldDesign_BorderSize.ToString());
                template.Insert("TimeFieldDesign_BorderColor", model.TimeFieldDesign_BorderColor);
                template.Insert("TimeFieldDesign_SelectionColor", model.TimeFieldDesign_SelectionColor);
                template.Insert("TimeFieldDesign_FontHoverColor", model.TimeFieldDesign_FontHoverColor);
                template.Insert("TimeFieldDesign_FontColor", model.TimeFieldDesign_FontColor);

                css += template.GetContent();
            }

            css += GenerateCSSCodeForRadioButtonStyle(css);

            return css;
        }

        /// <summary>
        /// Create the css code depending on radio button style
        /// </summary>
        /// <param name="cssCode"></param>
        /// <returns></returns>
        private string GenerateCSSCodeForRadioButtonStyle(string cssCode)
        {
            string css = cssCode;

            DataModel model = ProjectLogic.Instance.Model;

            FieldStyle fieldStyle = null;

            // Only Bootstrap and W3.CSS forms carry a field style. For any other form type
            // fieldStyle stays null, and the input comes back with nothing added.
            if (model.ComboFormType == Consts.BOOTSTRAP_FORM)
            {
                fieldStyle = model.BootstrapData.FieldStyle;
            }

            if (model.ComboFormType == Consts.W3CSS_FORM)
            {
                fieldStyle = model.W3cssData.FieldStyle;
            }

            if (fieldStyle != null)
            {
                // Radio Checkboxes

                if (fieldStyle.FieldStyleType == FieldStyleType.RadioCheckBoxes)
                {
                    // Radio checkbox style. A # is put before each stored colour, so a stored
                    // value such as 336699 is written as #336699.
                    TemplateEngine template = new TemplateEngine(@"res\radiofield\radiocheckboxes.css", false);

                    css += template.GetContent();

                    // These replacements run over the whole accumulated text, not just the newly
                    // loaded template, so matching placeholders anywhere in it are filled too.
                    css = css.Replace("{#backgroundcolor#}", "#" + fieldStyle.BackgroundColor);
                    css = css.Replace("{#bordercolor#}", "#" + fieldStyle.BorderColor);
                    css = css.Replace("{#labelcolor#}", "#" + fieldStyle.FontColor);
                    css = css.Replace("{#checkedbackgroundcolor#}", "#" + fieldStyle.CheckedColor);
                }

                // Radio Toggle Style

                if (fieldStyle.FieldStyleType == FieldStyleType.RadioToggleStyle)
                {
                    // Toggle style needs hex colours for the backgrounds but decimal red, green
                    // and blue parts for the label colours.
                    TemplateEngine template = new TemplateEngine(@"res\radiofield\radiotogglestyle.css", false);

                    css += template.GetContent();

                    css = css.Replace("{#labelbackgroundcolor#}", "#" + fieldStyle.BackgroundColor);
                    css = css.Replace("{#checkedbackgroundcolor#}", "#" + fieldStyle.CheckedColor);

                    // FieldStyle.DecimalRedValue, DecimalGreenValue and DecimalBlueValue split
                    // each font colour into its components, filling separate placeholders for
                    // normal and checked labels.
                    css = css.Replace("{#labelred#}", Fields.FieldStyle.DecimalRedValue(fieldStyle.FontColor));
                    css = css.Replace("{#labelgreen#}", Fields.FieldStyle.DecimalGreenValue(fieldStyle.FontColor));
                    css = css.Replace("{#labelblue#}", Fields.FieldStyle.DecimalBlueValue(fieldStyle.FontColor));

                    css = css.Replace("{#checkedlabelred#}", Fields.FieldStyle.DecimalRedValue(fieldStyle.CheckedFontColor));
                    css = css.Replace("{#checkedlabelgreen#}", Fields.FieldStyle.DecimalGreenValue(fieldStyle.CheckedFontColor));
                    css = css.Replace("{#checkedlabelblue#}", Fields.FieldStyle.DecimalBlueValue(fieldStyle.CheckedFontColor));
                }

                // Radio Animated Circle Style

                if (fieldStyle.FieldStyleType == FieldStyleType.RadioAnimatedCircle)
                {
                    // Animated circle style uses only the checked colour and Color1 for the
                    // unchecked state.
                    TemplateEngine template = new TemplateEngine(@"res\radiofield\radioanimatedcirclestyle.css", false);

                    css += template.GetContent();

                    css = css.Replace("{#checkedcolor#}", "#" + fieldStyle.CheckedColor);
                    css = css.Replace("{#uncheckedcolor#}", "#" + fieldStyle.Color1);
                }
            }

            return css;
        }

        #endregion

        #region Html & Js End

        /// <summary>
        /// Generate HTML end
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        private string GenerateHtmlEnd(string html)
        {
            // Collects the HTML end of each top-level field in model order. Fields for which
            // GetGenerator returns null contribute nothing.
            string generatedCode = "";

            foreach (AFormFieldData field in _m.FormFields)
            {
                AFieldGenerator actGenerator = GetGenerator(field);

                if (actGenerator != null)
                {
                    generatedCode += actGenerator.GenerateHtmlEnd();
                }
            }

            // With no fields or no generators, the HTML_END marker is simply cleared.
            html = html.Replace("<!-- HTML_END -->", generatedCode);

            return html;
        }

        /// <summary>
        /// Generate JS end
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        private string GenerateJsEnd(string html)
        {
            // The script end is assembled in this order: per-field script endings, the signature
            // resize handler, resetForm, the time-field script and the captcha refresh call.
            string generatedCode = "";

            string signatureResetCode = "";
            string multiPageResetCode = "";

            // Uses the full field list, so generators of fields reached through GetAllFormFields
            // also add their script endings.
            foreach (AFormFieldData field in ModelHelper.GetAllFormFields(_m.FormFields))
            {
                AFieldGenerator actGenerator = GetGenerator(field);

                if (actGenerator != null)
                {
                    generatedCode += actGenerator.GenerateJSEnd();
                }
            }

            // Signature Field
            if (ModelHelper.ContainsSignatureField())
            {
                // resizeCanvas calls one per-field function named with the field number. A
                // signature field with number 3 adds resizeCanvas3();. The function is bound to
                // window.onresize and also called once straight away.
                generatedCode += "function resizeCanvas()" + Environment.NewLine;
                generatedCode += "{" + Environment.NewLine;

                foreach (AFormFieldData field in ModelHelper.GetAllFormFields(_m.FormFields))
                {
                    if (field is SignatureFieldData)
                    {
                        generatedCode += "	resizeCanvas" + ModelHelper.GetFieldNumber(field).ToString() + "();" + Environment.NewLine;
                    }
                }

                generatedCode += "}" + Environment.NewLine + Environment.NewLine;
                generatedCode += "window.onresize = resizeCanvas;" + Environment.NewLine;
                generatedCode += "resizeCanvas();" + Environment.NewLine + Environment.NewLine;
            }

            // Reset Form & ClearSignatureField
            if (ModelHelper.ContainsSignatureField() || _m.IsMultiPage)
            {
                foreach (AFormFieldData field in ModelHelper.GetAllFormFields(_m.FormFields))
                {
                    if (field is SignatureFieldData)
                    {
                        // Each signature pad is cleared through the signaturePad variable suffixed
                        // with the field number. InsertJSForRequiredSignatureField uses the same
                        // signaturePad naming.
                        signatureResetCode += "	signaturePad" + ModelHelper.GetFieldNumber(field).ToString() + ".clear();" + Environment.NewLine;
                    }
                }

                if (_m.IsMultiPage)
                {
                    // Hides the current tab and shows tab 0 only when currentTab is above 0. The
                    // generated code reads currentTab and calls showTab without defining either
                    // itself.
                    multiPageResetCode = "var x = document.getElementsByClassName(\"tab\");" + Environment.NewLine;
                    multiPageResetCode += "if (currentTab > 0)" + Environment.NewLine;
                    multiPageResetCode += "{" + Environment.NewLine;
                    multiPageResetCode += "    x[currentTab].style.display = \"none\";" + Environment.NewLine;
                    multiPageResetCode += "    currentTab = 0;" + Environment.NewLine;
                    multiPageResetCode += "    showTab(currentTab);" + Environment.NewLine;
                    multiPageResetCode += "}" + Environment.NewLine;
                }

                generatedCode += "function resetForm()" + Environment.NewLine;
                generatedCode += "{" + Environment.NewLine;
                generatedCode += signatureResetCode;
                generatedCode += multiPageResetCode;
                generatedCode += "}" + Environment.NewLine;
            }

            // Time Field
            if (ModelHelper.ContainsTimeField())
            {
                // The time-picker script is appended as a whole, with no values inserted.
                TemplateEngine template = new TemplateEngine(@"res\timefield\javascript.js", false);

                string jsCode = template.GetContent();

                generatedCode += jsCode + Environment.NewLine;
            }

            // The refresh call comes last, so the captcha image is requested after the rest of the
            // end script has run.
            if (_m.ChkCaptcha) generatedCode += "refreshCaptcha();" + Environment.NewLine;

            html = html.Replace("<!-- JSEND -->", generatedCode);

            return html;
        }

        #endregion

        #region HTML Helper

        /// <summary>
        /// Erzeugt die Settings, die später ans PHP-Skript mit übergeben werden
        /// </summary>
        /// <returns></returns>
        protected virtual string GenerateSettings()
        {
            // Builds the two flags as text before encoding. Captcha on and hidden field off gives
            // true|false.
            string settings = "";

            settings += _m.ChkCaptcha ? "true|" : "false|";
            settings += _m.HiddenField ? "true" : "false";

            // "verschlüsseln"
            settings = _xorCoder.EncodeString(settings);

            // Returns the XOR-encoded form of that text, which GenerateCode places in the SETTINGS
            // marker.
            return settings;
        }

        /// <summary>
        /// Erzeugt den "KalenderJavascript"-Block
        /// </summary>
        /// <returns></returns>
        protected string GetJsCalendar()
        {
            // The calendar template is loaded and given its language texts and date format once,
            // then copied for each calendar field.
            var code = ExportHelper.OpenTextFileFromAppPath(Path.Combine("cal", "cal_bootstrap.js"));
            code = InsertCalendarTexts(code, _m.CalendarLanguage);
            var sb = "";
            // Despite its name, sb is a plain string that collects one script block per calendar
            // field.
            foreach (AFormFieldData field in ModelHelper.GetAllFormFields(_m.FormFields))
            {
                if (field is CalendarData)
                {
                    CalendarData calData = (CalendarData)field;

                    // Each calendar works on its own copy plus a newline, so field-specific
                    // replacements never leak into the next field's block.
                    var calCode = code + Environment.NewLine;
                    calCode = calCode.Replace("{#StartYear#}", calData.StartYear.ToString());
                    calCode = calCode.Replace("{#EndYear#}", calData.EndYear.ToString());

                    // Relative start dates make a JavaScript startDate and use it as minDate.
                    // RelativeDateDays of -3 gives startDate.setDate(startDate.getDate() - 3 );,
                    // and 5 gives + 5.
                    if (calData.RelativeDateToday == true)
                    {
                        var datepickerRelativeToday = "var startDate = new Date();\nstartDate.setDate(startDate.getDate() ";
                        if (calData.RelativeDateDays >= 0)
                        {
                            datepickerRelativeToday += "+ " + calData.RelativeDateDays.ToString();
                        }
                        else
                        {
                            datepickerRelativeToday += "- " + Math.Abs(calData.RelativeDateDays).ToString();
                        }
                        datepickerRelativeToday += " ); ";

                        calCode = calCode.Replace("{#variablen#}", datepickerRelativeToday);
                        calCode = calCode.Replace("{#MinDate#}", "minDate: startDate,");
                    }
                    else
                    {
                        calCode = calCode.Replace("{#variablen#}", "");
                        calCode = calCode.Replace("{#MinDate#}", "");
                    }

                    // When the start year differs from the current year, the default date is the
                    // first of January of that year in the chosen format. Format dd.mm.yy becomes
                    // 01.01. followed by the start year.
                    if (calData.StartYear != DateTime.Now.Year)
                    {
                        var dummyDate = GetCalenderDesign(_m.CalendarDesign_cboDateFormat);
                        dummyDate = dummyDate.Replace("dd", "01");
                        dummyDate = dummyDate.Replace("mm", "01");
                        dummyDate = dummyDate.Replace("yy", calData.StartYear.ToString());
                        calCode = calCode.Replace("{#defaultDate#}", "defaultDate: \"" + dummyDate + "\"," );
                    }
                    else
                    {
                        calCode = calCode.Replace("{#defaultDate#}", "");
                    }

                    // The field name serves as the datepicker's identifier, so calendar names must
                    // be distinct for their blocks not to collide.
                    calCode = calCode.Replace("{#datepicker#}", calData.Name);
                    // Places the unavailable-dates array declaration, or nothing when the field
                    // has no exception dates.
                    calCode = calCode.Replace("{#array_unavailable_dates#}", GetJsCalendar_ArrayUnavailableDates(calData));

                    // The disabled-date helper script is loaded only when weekdays or exception
                    // dates are configured; otherwise its marker is cleared.
                    if (calData.IsWeekdayDisabled || calData.IsExceptionDates)
                    {
                        var disabledDateCode = ExportHelper.OpenTextFileFromAppPath(Path.Combine("cal", "cal_bootstrap_disabledates.js"));

                        String logicalExpressionExceptionData = "";
                        String logicalExpressionDisabledWeekday = "";
                        String logicalExpressionIfStatement = "";
                        
                        if (calData.IsExceptionDates)
                        {
                            // The day-month-year key is built without leading zeros: the 5th of
                            // March gives 5-3- followed by the year. This matches the d-M-yyyy
                            // strings in the unavailable-dates array, so $.inArray compares like
                            // with like.
                            var dmy = "dmy = d.getDate() + \"-\" + (d.getMonth() + 1) + \"-\" + d.getFullYear();";

                            logicalExpressionExceptionData = "$.inArray(dmy, unavailableDates_" + calData.Name + ") == -1";

                            disabledDateCode = disabledDateCode.Replace("{#dmy#}", dmy);
                        }
                        else
                        {
                            disabledDateCode = disabledDateCode.Replace("{#dmy#}", "");
                        }

                        if(calData.IsWeekdayDisabled)
                        {
                            logicalExpressionDisabledWeekday = GetStringForDisabledWeekday(calData);
                        }

                        // Both parts give !(weekday tests) && (date test); weekdays alone give
                        // !(weekday tests); dates alone give the date test by itself. If neither
                        // part has text, for example weekdays enabled with no day ticked,
                        // ifstatement stays empty.
                        if (logicalExpressionDisabledWeekday.Length > 0 && logicalExpressionExceptionData.Length > 0)
                        {
                            logicalExpressionIfStatement = "!(" + logicalExpressionDisabledWeekday + ") && (" + logicalExpressionExceptionData + ")";
                        }
                        else if (logicalExpressionDisabledWeekday.Length > 0 && logicalExpressionExceptionData.Length == 0)
                        {
                            logicalExpressionIfStatement = "!(" + logicalExpressionDisabledWeekday + ")";
                        }
                        else if (logicalExpressionDisabledWeekday.Length == 0 && logicalExpressionExceptionData.Length > 0)
                        {
                            logicalExpressionIfStatement = logicalExpressionExceptionData;
                        }

                        disabledDateCode = disabledDateCode.Replace("{#ifstatement#}", logicalExpressionIfStatement);

                        // The mouse-over hints for available and unavailable days are inserted as
                        // entered.
                        disabledDateCode = disabledDateCode.Replace("{#enabledHint#}", calData.MouseOverHintAvailable);
                        disabledDateCode = disabledDateCode.Replace("{#disabledHint#}", calData.MouseOverHintUnavailable);

                        calCode = calCode.Replace("{#disabledDates#}", disabledDateCode);

                    }
                    else
                    {
                        calCode = calCode.Replace("{#disabledDates#}", "");
                    }
                    // Each finished calendar block is appended in field order.
                    sb += calCode;
                }
            }
            return sb;
        }

        /// <summary>
        /// Joins one JavaScript getDay test per ticked weekday with ||, checking Monday first and
        /// Sunday last. Sunday tests 0 because getDay counts Sunday as 0. Ticking Monday and Sunday
        /// gives d.getDay()==1||d.getDay()==0, and ticking nothing gives an empty string.
        /// </summary>
        private string GetStringForDisabledWeekday(CalendarData calData)
        {
            String specificDays = "";
            List<String> disabledWeekday = new List<String>();

            if (calData.CheckWeekMo == true)
            {
                disabledWeekday.Add("d.getDay()==1");
            }
            if (calData.CheckWeekTue == true)
            {
                disabledWeekday.Add("d.getDay()==2");
            }
            if (calData.CheckWeekWed == true)
            {
                disabledWeekday.Add("d.getDay()==3");
            }
            if (calData.CheckWeekThu == true)
            {
                disabledWeekday.Add("d.getDay()==4");
            }
            if (calData.CheckWeekFri == true)
            {
                disabledWeekday.Add("d.getDay()==5");
            }
            if (calData.CheckWeekSat == true)
            {
                disabledWeekday.Add("d.getDay()==6");
            }
            if (calData.CheckWeekSu == true)
            {
                disabledWeekday.Add("d.getDay()==0");
            }

            // The separator is added after every entry but the last, so the result has no trailing
            // ||.
            for (int i = 0; i < disabledWeekday.Count; i++)
            {
                specificDays += disabledWeekday[i];
                if (i != (disabledWeekday.Count - 1))
                {
                    specificDays += "||";
                }
            }
            return specificDays;
        }

        /// <summary>
        /// Erzeugt aus den cal-Eingabefeldern den String für das Array in JavaScript
        /// </summary>
        /// <param name="calendarData">Calendar-Data aus den Eingabefeldern</param>
        private string GetJsCalendar_ArrayUnavailableDates(CalendarData calendarData)
        {
            // Returns an empty string for a null field or one without exception dates, which
            // clears the array placeholder.
            var strArray = "";
            if (calendarData != null && calendarData.IsExceptionDates == true)
            {
                strArray = "var unavailableDates_" + calendarData.Name + " = [";
                // Each range is expanded day by day, including both DateFrom and DateTo. A range
                // from the 1st to the 3rd of a month adds three strings. A DateTo not after
                // DateFrom adds only DateFrom.
                foreach (CalendarExceptionDate date in calendarData.CalendarExceptionDates)
                {
                    var Date = date.DateFrom;
                    strArray += "\"" + Date.ToString("d-M-yyyy") + "\", ";
                    while (Date < date.DateTo)
                    {
                        Date = Date.AddDays(1);
                        strArray += "\"" + Date.ToString("d-M-yyyy") + "\", ";
                    }
                }
                // Drops the trailing comma and space. An exception list with no dates still
                // produces a declaration with an empty array.
                if (strArray.EndsWith(", "))
                    strArray = strArray.Remove(strArray.Length - 2, 2);
                strArray += "];";
            }
            return strArray;
        }

        /// <summary>
        /// Erzeugt den "CountMaxCharactersJavascript"-Block
        /// </summary>
        /// <returns></returns>
        private string GetJsCountMaxCharacters()
        {
            // Each MultiLineData field gets its own copy of the counter script, with element names
            // suffixed by the field name. Field Msg gives current_Msg, maximum_Msg and
            // the-count_Msg.
            var code = ExportHelper.OpenTextFileFromAppPath(Path.Combine("js", "count-max-characters.js"));
            var sb = "";
            foreach (AFormFieldData field in ModelHelper.GetAllFormFields(_m.FormFields))
            {
                if (field is MultiLineData)
                {
                    var txtData = (MultiLineData) field;

                    var txtCode = code + Environment.NewLine;
                    txtCode = txtCode.Replace("{#textarea#}", txtData.Name);
                    txtCode = txtCode.Replace("{#current#}", "current_" + txtData.Name);
                    txtCode = txtCode.Replace("{#maximum#}", "maximum_" + txtData.Name);
                    txtCode = txtCode.Replace("{#the-count#}", "the-count_" + txtData.Name);

                    sb += txtCode;
                }
            }
            return sb;
        }

        /// <summary>
        /// Erzeugt das fertige Cal-Js basierend auf den ToDos und der Template-Datei.
        /// </summary>
        /// <returns></returns>
        private string InsertCalendarTexts(string template, string calendarLanguage)
        {
             // Takes the template loaded by GetJsCalendar and returns it with every language and
             // date-format placeholder filled.
             var html = template;

            // The two-letter language code picks the culture whose month and day names are used
            // below.
            var lang = CalendarLanguage.GetCultureFromTwoLetterISOCode(calendarLanguage);
            
            // Month markers take long names and the Short month markers short names. Two-letter
            // day markers take MinName, three-letter ones ShortName and longCal ones LongName,
            // while button texts come from LogicResources. Markers such as {#calMo#} and
            // {#calMon#} differ before the closing #}, so replacing one never touches the other.
            var calJS = html.Replace("{#calJan#}", lang.January.LongName).Replace("{#calFeb#}", lang.February.LongName).Replace("{#calMar#}", lang.March.LongName).Replace("{#calApr#}", lang.April.LongName).Replace("{#calMay#}", lang.May.LongName).Replace("{#calJun#}", lang.June.LongName).Replace("{#calJul#}", lang.July.LongName).Replace("{#calAug#}", lang.August.LongName).Replace("{#calSep#}", lang.September.LongName).Replace("{#calOkt#}", lang.October.LongName).Replace("{#calNov#}", lang.November.LongName).Replace("{#calDez#}", lang.December.LongName).Replace("{#calMo#}", lang.Monday.MinName).Replace("{#calTu#}", lang.Tuesday.MinName).Replace("{#calWe#}", lang.Wednesday.MinName).Replace("{#calTh#}", lang.Thursday.MinName).Replace("{#calFr#}", lang.Friday.MinName).Replace("{#calSa#}", lang.Saturday.MinName).Replace("{#calSu#}", lang.Sunday.MinName).Replace("{#calMon#}", lang.Monday.ShortName).Replace("{#calTue#}", lang.Tuesday.ShortName).Replace("{#calWed#}", lang.Wednesday.ShortName).Replace("{#calThu#}", lang.Thursday.ShortName).Replace("{#calFri#}", lang.Friday.ShortName).Replace("{#calSat#}", lang.Saturday.ShortName).Replace("{#calSun#}", lang.Sunday.ShortName).Replace("{#longCalMo#}", lang.Monday.LongName).Replace("{#longCalTu#}", lang.Tuesday.LongName).Replace("{#longCalWe#}", lang.Wednesday.LongName).Replace("{#longCalTh#}", lang.Thursday.LongName).Replace("{#longCalFr#}", lang.Friday.LongName).Replace("{#longCalSa#}", lang.Saturday.LongName).Replace("{#longCalSu#}", lang.Sunday.LongName).Replace("{#CalprevText#}", LogicResources.CalprevText).Replace("{#CalnextText#}", LogicResources.CalnextText).Replace("{#CalcurrentText#}", LogicResources.CalcurrentText).Replace("{#CaltodayText#}", LogicResources.CaltodayText).Replace("{#CalcloseText#}", LogicResources.CalcloseText).Replace("{#CalShortJan#}", lang.January.ShortName).Replace("{#CalShortFeb#}", lang.February.ShortName).Replace("{#CalShortMar#}", lang.March.ShortName).Replace("{#CalShortApr#}", lang.April.ShortName).Replace("{#CalShortMay#}", lang.May.ShortName).Replace("{#CalShortJun#}", lang.June.ShortName).Replace("{#CalShortJul#}", lang.July.ShortName).Replace("{#CalShortAug#}", lang.August.ShortName).Replace("{#CalShortSep#}", lang.September.ShortName).Replace("{#CalShortOkt#}", lang.October.ShortName).Replace("{#CalShortNov#}", lang.November.ShortName).Replace("{#CalShortDez#}", lang.December.ShortName);

            var strCalDateFormat = "";
            // The same index-to-format mapping is used for the default date in GetJsCalendar, so
            // typed and picked dates share one format.
            strCalDateFormat = GetCalenderDesign(_m.CalendarDesign_cboDateFormat);
            
            var calJSFinal = calJS.Replace("{#calDateFormat#}", strCalDateFormat);

            return calJSFinal;
        }

        /// <summary>
            /// Gibt den "Kalender"-Stil als String zurück.
            /// </summary>
            /// <param name="dateFormat">Index-Wert der Dateformat-Auswahl</param>
            /// <returns>Kalenderstil</returns>
        public static string GetCalenderDesign(int dateFormat)
        {
            // Maps the date-format index: 0 dd.mm.yy, 1 dd-mm-yy, 2 mm/dd/yy, 3 dd/mm/yy, 4
            // yy-mm-dd. Any other index falls back to the same result as 0.
            string dateFormatString;

            switch (dateFormat)
            {
                case 0:

                    dateFormatString = "dd.mm.yy";
                    break;

                case 1:

                    dateFormatString = "dd-mm-yy";
                    break;

                case 2:

                    dateFormatString = "mm/dd/yy";
                    break;

                case 3:

                    dateFormatString = "dd/mm/yy";
                    break;

                case 4:

                    dateFormatString = "yy-mm-dd";
                    break;

                default:
                    dateFormatString = "dd.mm.yy";
                    break;
            }

            return dateFormatString;
        }

        /// <summary>
        /// Erstellt den "CalenderCSS"-Block aus der Ausgangsdatei (template) (Bootstrap-Style)
        /// </summary>
        protected string GenerateCalendarCss()
        {
            // Fills the calendar stylesheet with the calendar design values from the model,
            // inserted verbatim without checks.
            var html = ExportHelper.OpenTextFileFromAppPath(Path.Combine("cal", "cal_bootstrap.css")); ;

            html = html.Replace("{#cboFont#}", _m.CalendarDesign_cboFont);
            html = html.Replace("{#edtFontSize#}", _m.CalendarDesign_edtFontSize);
            html = html.Replace("{#edtTextColorHeader#}", _m.CalendarDesign_edtTextColorHeader);
            html = html.Replace("{#edtBGColorHeader#}", _m.CalendarDesign_edtBGColorHeader);
            html = html.Replace("{#edtTextColor#}", _m.CalendarDesign_edtTextColor);
            html = html.Replace("{#edtBGColorDay#}", _m.CalendarDesign_edtBGColorDay);
            html = html.Replace("{#edtBGColorCal#}", _m.CalendarDesign_edtBGColorCal);
            html = html.Replace("{#edtBorderSize#}", _m.CalendarDesign_edtBorderSize);
            html = html.Replace("{#edtBorderType#}", _m.CalendarDesign_edtBorderType);
            html = html.Replace("{#edtBorderColor#}", _m.CalendarDesign_edtBorderColor);

            // Additional parameter, used in __all__ templates
            html = html.Replace("{#CalenderDesignDisabledDayBackgroundColor#}", _m.CalenderDesignDisabledDayBackgroundColor);
            // The two disabled-day colours are filled here as well, so calendars greyed out by
            // weekday or exception rules get their styling.
            html = html.Replace("{#CalenderDesignDisabledDayColor#}", _m.CalenderDesignDisabledDayColor);
            return html;
        }

        /// <summary>
        /// Erzeugt den "Fields"-Block aus der Ausgangsdatei (template)
        /// </summary>
        protected virtual string GenerateFields(string html)
        {
            // Builds two outputs from the fields: their HTML for the FIELDS marker and one
            // chkFormular script for the JSCRIPT marker.
            var generatedHTMLCode = "";
            var generatedJSCode = "";
            var generatedCaptchaAjaxCode = "";

            // If a captcha field exists and the "ajax"-option in the general captcha settings is set,
            // we need to add a javscript validation function for the captcha field
            if (_m.ChkCaptcha && _m.CaptchaAjax)
            {
                // The validation script gets the form mailer's base URL and the current _formID,
                // so it reads _formID as it stands when this method runs.
                generatedCaptchaAjaxCode = ExportHelper.OpenTextFileFromAppPath("captcha\\captcha_validate_javascript.js");
                generatedCaptchaAjaxCode = generatedCaptchaAjaxCode.Replace("<!--url-->", ExportHelper.GetFormmailerBaseURL(_m.CboFormMailer));
                generatedCaptchaAjaxCode = generatedCaptchaAjaxCode.Replace("<!--formid-->", _formID);
                generatedCaptchaAjaxCode = generatedCaptchaAjaxCode + Environment.NewLine + Environment.NewLine;
            }
            
            // Start with the javascript part. We need this for the function chkFormular() and to verify the fields
            // with the "Required"-checkbox checked
            generatedJSCode = @"<script type=""text/javascript"">" + Environment.NewLine;

            generatedJSCode += generatedCaptchaAjaxCode;

            // chkFormular is opened here and closed only after all field checks and the optional
            // captcha check are appended.
            generatedJSCode += "function chkFormular()" + Environment.NewLine;
            generatedJSCode += "{" + Environment.NewLine;

            // HTML is generated from the top-level field list only, while the validation loop
            // below walks all fields through GetAllFormFields.
            foreach (AFormFieldData field in _m.FormFields)
            {
                AFieldGenerator actGenerator = GetGenerator(field);

                if (actGenerator != null)
                {
                    // The largest column span over all fields is given to every generator, so each
                    // field can lay out relative to the widest row.
                    int maxSpan = ExportHelper.GetMaxSpan(ProjectLogic.Instance.Model.FormFields);
                    actGenerator.MaxColSpan = maxSpan;
                    actGenerator.IsLastField = true;

                    string formFieldCode = actGenerator.GenerateCode() + Environment.NewLine;
                    // Each field's {divid} placeholder is replaced with its own generator's div id
                    // after the code is generated.
                    formFieldCode = formFieldCode.Replace("{divid}", actGenerator.GetDivId());

                    generatedHTMLCode += formFieldCode;
                }
            }

            foreach (AFormFieldData field in ModelHelper.GetAllFormFields(_m.FormFields))
            {
                AFieldGenerator actGenerator = GetGenerator(field);

                if (actGenerator != null)
                {
                    //Special: Gibt file_extension_valid an
                    var checkFileExtention = false;

                    // A validation script is added for required fields, for file uploads with
                    // extension checking, and for every signature field even if not required.
                    if (field is FileUploadData checkFileExtentionObject)
                    {
                        checkFileExtention = checkFileExtentionObject.CheckFileExtention;
                    }
                    if (field.Pflicht == true || checkFileExtention || field is SignatureFieldData)
                        generatedJSCode += actGenerator.GenerateScript() + Environment.NewLine;
                }
            }

            // If a captcha field exists and the "ajax"-option in the general captcha settings is set,
            // we need to add a javscript check function for the captcha field
            if (_m.ChkCaptcha && _m.CaptchaAjax)
            {
                // The captcha check comes after all field checks, so it runs only once the field
                // checks have passed.
                var generatedCaptchaAjaxCode2 = ExportHelper.OpenTextFileFromAppPath("captcha\\captcha_check_javascript.js");
                generatedCaptchaAjaxCode2 = generatedCaptchaAjaxCode2.Replace("<!--msg-->", _m.EdtCaptchaErrorMsg);
                generatedJSCode = generatedJSCode + generatedCaptchaAjaxCode2 + Environment.NewLine;
            }

            // We add _after_ the EmailFields are generated a hidden field c
            // Notice: hidden field is appended by email export to html code
            generatedHTMLCode += AddHiddenField();

            // chkFormular ends with return true after the inserted checks, and the script element
            // is closed.
            generatedJSCode = generatedJSCode + "	return true;" + Environment.NewLine;
            generatedJSCode = generatedJSCode + "}" + Environment.NewLine + @"</script>" + Environment.NewLine + Environment.NewLine;

            // Replace the placeholders with the generated code
            html = html.Replace("<!-- FIELDS -->", generatedHTMLCode);
            // The generated script replaces the JSCRIPT marker wherever the template puts it,
            // independent of where the fields go.
            html = html.Replace("<!-- JSCRIPT -->", generatedJSCode);

            return html;
        }

        /// <summary>
        /// Generates the additional values from the "General/technical settings"-Dialog.
        /// </summary>
        /// <returns>default additional settings</returns>
        private string GenerateAdditionalHiddenFields()
        {
            // Each error-page setting is added only when it is not empty, Base64-encoded so that
            // any characters survive inside the value attribute.
            var generatedCode = "";

            if (_m.IPErrorPage != "")
                generatedCode += "   " + @"<input type=""hidden"" name=""settings_error_iplock"" value=""" + Base64Coder.Base64Encode(_m.IPErrorPage) + @""">" + Environment.NewLine;
            if (_m.FileErrorPage != "")
                generatedCode += "   " + @"<input type=""hidden"" name=""settings_error_fileerror"" value=""" + Base64Coder.Base64Encode(_m.FileErrorPage) + @""">" + Environment.NewLine;
            if (_m.CaptchaErrorPage != "")
                generatedCode += "   " + @"<input type=""hidden"" name=""settings_error_captcha"" value=""" + Base64Coder.Base64Encode(_m.CaptchaErrorPage) + @""">" + Environment.NewLine;

            var allFormFields = ModelHelper.GetAllFormFields(_m.FormFields);
            // When labels are wanted in the mail, each field's caption is sent as a label__ hidden
            // input, skipping intermediate text and multi-column fields. A checkbox list also
            // sends one label per checkbox.
            if (_m.UseLabelInMail)
            {
                // The script has to know the real label name. If set, we set all labels of the inputs
                // Except for the duplicate named fields <hr # radio #> <text # textn> and mule column fields
                foreach (AFormFieldData field in allFormFields)
                {
                    if (!(field is IntermediateTextData) && !(field is MultiColumnField))
                    {
                        generatedCode += "   " + @"<input type=""hidden"" name=""label__" + field.Name + @""" value=""" + Base64Coder.Base64Encode(field.Beschriftung) + @""">" + Environment.NewLine;

                        if (field is CheckboxListData)
                        {
                            foreach (CheckboxData checkbox in ((CheckboxListData)field).Checkboxes)
                            {
                                generatedCode += @"  <input type=""hidden"" name=""label__" + checkbox.Name + @""" value=""" + Base64Coder.Base64Encode(checkbox.Beschriftung) + @""">" + Environment.NewLine;
                            }
                        }
                    }
                    
                }
            }

            // Every field with CheckboxField set adds a check__conf_ marker input with value 1.
            foreach (AFormFieldData field in allFormFields)
            {
                if (field.CheckboxField == true) generatedCode += "   " + @"<input type=""hidden"" name=""check__conf_" + field.Name + @""" value=""1"">" + Environment.NewLine;
            }

            // The copy-attachments flag is always emitted, whatever the other options are.
            generatedCode += "  " + @"<input type=""hidden"" name=""conf_copy_attachments"" value=""" + ExportHelper.BoolToDelphiStr(_m.FileUploadsInCopy) + @""">" + Environment.NewLine;

            return generatedCode;
        }

        /// <summary>
        /// Erstellt den "Reload"-Block
        /// </summary>

        protected string GetJSCaptchaRefresh()
        {
            // Loads the captcha refresh script and puts the picture link into its CAPTCHALINK
            // placeholder.
            var html = ExportHelper.OpenTextFileFromAppPath(Path.Combine("captcha", "captcha_refresh.js"));

            var captchaLink = GetCaptchaPictureLink();
            // The link is built with "&amp;" for use inside HTML attributes; inside script it
            // needs a plain "&", giving "<mailer>?action=captcha&id=<formID>".
            captchaLink = captchaLink.Replace("&amp;", "&");
            html = html.Replace("{#CAPTCHALINK#}", captchaLink);

            return html;
        }

        /// <summary>
        /// Checks if a custom Admin1 or Admin2 field exists.
        /// If not, we remove the hidden fields from the HTML code
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        private string CheckForOtherAdminFields(string html)
        {
            // Each check removes the generated hidden input from its opening text to the closing
            // quote and bracket, so a user field with that name takes its place. Each start string
            // ends with the name's closing quote, so removing admin leaves admin1 and admin2
            // untouched.
            if (ModelHelper.HasFieldWithName("admin") == true) html = ExportHelper.RemoveFromString(html, @"<input type=""hidden"" name=""admin""", @""">");
            if (ModelHelper.HasFieldWithName("admin1") == true) html = ExportHelper.RemoveFromString(html, @"<input type=""hidden"" name=""admin1""", @""">");
            if (ModelHelper.HasFieldWithName("admin2") == true) html = ExportHelper.RemoveFromString(html, @"<input type=""hidden"" name=""admin2""", @""">");

            return html;
        }

        /// <summary>
        /// Generates the code for "tab" pages
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        protected string GenerateCaptchaCodeForMultiPage(string html)
        {
            // Der LastIndexOf ist notwendig, um die auf der letzten Seite
            // vorhandene (versteckte) Markierung zu finden.
            int i = html.LastIndexOf("<!-- CAPTCHA -->");
            // The last marker is deleted. The next LastIndexOf then finds the marker before it,
            // which receives the captcha code, and all remaining markers are blanked. With three
            // markers, the captcha ends up where the second one was.
            html = html.Remove(i, "<!-- CAPTCHA -->".Length);
            i = html.LastIndexOf("<!-- CAPTCHA -->");
            html = html.Insert(i, GenerateCaptchaCode());
            html = html.Replace("<!-- CAPTCHA -->", "");
            return html;
        }

        /// <summary>
        /// Generates the set cookie string
        /// </summary>
        /// <returns></returns>
        protected string GenerateSetCookies()
        {
            // Collects set-cookie code, one entry per line, from every field with a generator and
            // the Cookie flag.
            string generatedJSCode = "";

            foreach (AFormFieldData field in ModelHelper.GetAllFormFields(_m.FormFields))
            {
                AFieldGenerator actGenerator = GetGenerator(field);

                if (actGenerator != null)
                {
                    if (field.Cookie == true)
                    {
                        generatedJSCode += actGenerator.GenerateSetCookie() + Environment.NewLine;
                    }
                }
            }

            return generatedJSCode;
        }

        /// <summary>
        /// Generate the default values for the get cookies
        /// </summary>
        /// <returns></returns>
        protected string GenerateSetCookieValues()
        {
            // Collects the code that restores cookie values for the same fields. Unlike
            // GenerateSetCookies, no newline is added between entries.
            string generatedJSCode = "";

            foreach (AFormFieldData field in ModelHelper.GetAllFormFields(_m.FormFields))
            {
                AFieldGenerator actGenerator = GetGenerator(field);

                if (actGenerator != null)
                {
                    if (field.Cookie == true)
                    {
                        generatedJSCode += actGenerator.GenerateSetCookieVals();
                    }
                }
            }

            return generatedJSCode;
        }

        /// <summary>
        /// Generates a Random-Unique form ID
        /// </summary>
        /// <returns></returns>
        protected string GenerateFormID()
        {
            // Next's upper bound is exclusive, so IDs run from 100000 to 999998 and always have
            // six digits. A new unseeded Random is created on each call.
            var r = new Random();
            return r.Next(100000, 999999).ToString();
        }

        /// <summary>
        /// Get the captcha link incl. form mailer URL and formID
        /// </summary>
        /// <returns></returns>
        protected string GetCaptchaPictureLink()
        {
            // Uses &amp; for HTML attributes. A mailer of form.php and ID 123456 gives
            // form.php?action=captcha&amp;id=123456.
            return _m.CboFormMailer + @"?action=captcha&amp;id=" + _formID;
        }


        /// <summary>
        /// Collapses doubled carriage returns, turns each Environment.NewLine into the #br# marker,
        /// then replaces HTML entities through WebStringUtils. This fits multi-line text into one
        /// attribute value. Where NewLine is \r\n, a\r\r\nb becomes a\r\nb and then a#br#b.
        /// </summary>
        protected string ConvertForHiddenField(string content)
        {
            content = content.Replace("\r\r", "\r");
            content = content.Replace(Environment.NewLine, "#br#");
            content = WebStringUtils.ReplaceHtmlEntities(content);

            return content;
        }

        /// <summary>
        /// Get the CSS for all fields
        /// </summary>
        /// <returns></returns>
        protected string GetFieldCSS()
        {
            // Concatenates the CSS of every field's generator, walking all fields and skipping
            // those without a generator.
            string fieldCSS = "";

            foreach (AFormFieldData field in ModelHelper.GetAllFormFields(ProjectLogic.Instance.Model.FormFields))
            {
                AFieldGenerator actGenerator = GetGenerator(field);

                if (actGenerator != null)
                {
                    fieldCSS += actGenerator.GenerateCSS();
                }
            }

            return fieldCSS;
        }

        /// <summary>
        /// Loads the multi-page script and fills its blocks in order: checkbox-list checks,
        /// signature checks, captcha check, button texts and the optional print function.
        /// </summary>
        protected string GetJSMultipage()
        {
            var js = ExportHelper.OpenTextFileFromAppPath(Path.Combine("js", "multipage.js"));

            // Checkboxlist
            js = InsertJSForRequiredCheckBoxLists(js);

            // Signature field
            js = InsertJSForRequiredSignatureField(js);

            // Captcha
            js = InsertJSForCaptcha(js);

            js = js.Replace("<SubmitText>", _m.EdtSendenButton);
            js = js.Replace("<NextText>", _m.EdtNextButton);

            if (_m.ChkPrintButton)
            {
                var printFunction = ExportHelper.OpenTextFileFromAppPath(Path.Combine("js", "multipage_printfunction.js"));
                // The print function is inserted on a new line in place of its marker comment;
                // without the print button the marker is removed.
                js = js.Replace("//*PrintFunction*", "\n" + printFunction);
            }
            else js = js.Replace("//*PrintFunction*", "");

            return js;
        }

        /// <summary>
        /// Each validation marker carries a leading space, and the replacement adds &amp;&amp;
        /// checkCaptcha(), which extends an existing condition in the page script. Both the
        /// function and the call are added only for captcha with the ajax option.
        /// </summary>
        protected string InsertJSForCaptcha(string js)
        {
            if (_m.ChkCaptcha && _m.CaptchaAjax)
            {
                var captchaCode = ExportHelper.OpenTextFileFromAppPath(Path.Combine("js", "multipage_check_captcha.js"));
                captchaCode = captchaCode.Replace("<!--msg-->", _m.EdtCaptchaErrorMsg);

                js = js.Replace("/*FunctionsForCaptchaValidation*/", captchaCode);
                js = js.Replace(" /*<ValidateCaptcha>*/", " && checkCaptcha()");
            }
            else
            {
                js = js.Replace("/*FunctionsForCaptchaValidation*/", "");
                js = js.Replace(" /*<ValidateCaptcha>*/", "");
            }

            return js;
        }

        /// <summary>
        /// Numbers the required checkbox lists from 1 and builds one function per list from the
        /// template. It joins their results as nextPage1 &amp;&amp; nextPage2 for two lists. With
        /// no required list, both markers are cleared.
        /// </summary>
        protected string InsertJSForRequiredCheckBoxLists(string js)
        {
            var gotRequiredCheckboxList = false;
            var templateCode = ExportHelper.OpenTextFileFromAppPath(Path.Combine("js", "multipage_checkboxlist_functions_template.js"));
            var functionsCode = ExportHelper.OpenTextFileFromAppPath(Path.Combine("js", "multipage_checkboxlist_functions.js"));
            var allFunctionsCode = "";
            var stringOfNextPagesForChecking = "";

            var x = 0;

            foreach (AFormFieldData field in ModelHelper.GetAllFormFields(_m.FormFields))
            {
                if (field is CheckboxListData checkboxList && checkboxList.Pflicht == true)
                {
                    x++;
                    gotRequiredCheckboxList = true;

                    // Create the document.getElementById
                    string docElementString = "";

                    foreach (CheckboxData check in checkboxList.Checkboxes)
                    {
                        // Every checkbox in the list is passed by id, and Substring then trims the
                        // trailing comma and space.
                        docElementString += "document.getElementById(\"" + check.Id + "\"), ";
                    }

                    docElementString = docElementString.Substring(0, docElementString.Length - 2);

                    // Create message
                    string messageString = "";
                    if (String.IsNullOrWhiteSpace(checkboxList.Meldung))
                    {
                        // The \\\" in C# becomes \" in the output, so the label quotes stay inside
                        // a double-quoted JavaScript string. A custom Meldung gets its quotes
                        // escaped the same way.
                        messageString = LogicResources.CheckboxListDefaultError + " \\\"" + ExportHelper.EscapeQuotes(WebStringUtils.StripHTML(checkboxList.Beschriftung)) + "\\\" " + LogicResources.CheckboxListDefaultErrorEnd;
                    }
                    else
                    {
                        messageString = ExportHelper.EscapeQuotes(checkboxList.Meldung);
                    }

                    // Insert fields to the template and integrate them
                    string functionCode = templateCode.Replace("/*No*/", x.ToString());
                    functionCode = functionCode.Replace("/*document.getElementById*/", docElementString);
                    functionCode = functionCode.Replace("/*requiredMessage*/", messageString);

                    stringOfNextPagesForChecking = stringOfNextPagesForChecking + "nextPage" + x.ToString() + " && ";
                    allFunctionsCode = allFunctionsCode + functionCode;
                }
            }

            if (!String.IsNullOrWhiteSpace(stringOfNextPagesForChecking))
            {
                // Removes the trailing " && ", which is four characters, so two lists end as
                // nextPage1 && nextPage2.
                stringOfNextPagesForChecking = stringOfNextPagesForChecking.Substring(0, stringOfNextPagesForChecking.Length - 4);
            }

            functionsCode = functionsCode.Replace("/*checkboxlist-functions-template*/", allFunctionsCode);
            functionsCode = functionsCode.Replace("/*nextpageNo*/", stringOfNextPagesForChecking);

            // The validation call is spliced in only when at least one required checkbox list
            // exists.
            if (gotRequiredCheckboxList == true)
            {
                js = js.Replace("/*FunctionsForCheckboxList*/", functionsCode);
                js = js.Replace(" /*<ValidateCheckBoxList>*/", " && validateCheckBoxList()");
            }
            else
            {
                js = js.Replace("/*FunctionsForCheckboxList*/", "");
                js = js.Replace(" /*<ValidateCheckBoxList>*/", "");
            }

            return js;
        }

        protected string InsertJSForRequiredSignatureField(string js)
        {
            var gotRequiredSignatureField = false;
            var templateCode = ExportHelper.OpenTextFileFromAppPath(Path.Combine("js", "multipage_signature_functions_template.js"));
            var functionsCode = ExportHelper.OpenTextFileFromAppPath(Path.Combine("js", "multipage_signature_functions.js"));
            var allFunctionsCode = "";
            var stringOfNextPagesForChecking = "";

            var x = 0;

            foreach (AFormFieldData field in ModelHelper.GetAllFormFields(_m.FormFields))
            {
                if (field is SignatureFieldData signatureField && signatureField.Pflicht == true)
                {
                    x++;
                    gotRequiredSignatureField = true;

                    // Create message
                    string messageString = "";
                    if (String.IsNullOrWhiteSpace(signatureField.Meldung))
                    {
                        messageString = LogicResources.PleaseEnterAValueInTheField + " \\\"" + ExportHelper.EscapeQuotes(WebStringUtils.StripHTML(signatureField.Beschriftung)) + "\\\" " + LogicResources.Exclamation;
                    }
                    else
                    {
                        messageString = ExportHelper.EscapeQuotes(signatureField.Meldung);
                    }

                    // Insert fields to the template and integrate them
                    string functionCode = templateCode.Replace("/*No*/", x.ToString());
                    functionCode = functionCode.Replace("*/Message/*", messageString);
                    functionCode = functionCode.Replace("/*SignatureID*/", signatureField.Id);
                    // The pad variable is named signaturePad plus the field number, the same
                    // naming that GenerateJsEnd uses for clearing.
                    functionCode = functionCode.Replace("/*signaturePadID*/", "signaturePad" + ModelHelper.GetFieldNumber(signatureField).ToString());

                    stringOfNextPagesForChecking = stringOfNextPagesForChecking + "nextPage" + x.ToString() + " && ";
                    allFunctionsCode = allFunctionsCode + functionCode;
                }
            }

            if (!String.IsNullOrWhiteSpace(stringOfNextPagesForChecking))
            {
                // Trims the trailing " && " just as for checkbox lists, so a single required
                // signature gives nextPage1.
                stringOfNextPagesForChecking = stringOfNextPagesForChecking.Substring(0, stringOfNextPagesForChecking.Length - 4);
            }

            functionsCode = functionsCode.Replace("/*signature-functions-template*/", allFunctionsCode);
            functionsCode = functionsCode.Replace("/*nextpageNo*/", stringOfNextPagesForChecking);

            if (gotRequiredSignatureField == true)
            {
                js = js.Replace("/*FunctionsForSignatureField*/", functionsCode);
                js = js.Replace(" /*<ValidateSignatureField>*/", " && validateSignatureField()");
            }
            else
            {
                js = js.Replace("/*FunctionsForSignatureField*/", "");
                js = js.Replace(" /*<ValidateSignatureField>*/", "");
            }

            return js;
        }

        /// <summary>
        /// Builds a centred row with one step span per page.
        /// ModelHelper.NumberOfMultiPageFieldsWithSubfields is evaluated on every loop pass, and
        /// three pages give three spans.
        /// </summary>
        protected string GetHTMLMultipageSteps()
        {
            var multipageStepsHTML = "<div style=\"text-align:center; margin-top:40px;\">" + Environment.NewLine;
            var singleStep = "<span class=\"step\"></span>";
            for (int i = 0; i < ModelHelper.NumberOfMultiPageFieldsWithSubfields(); i++)
            {
                multipageStepsHTML = multipageStepsHTML + singleStep + Environment.NewLine;
            }
            multipageStepsHTML += "</div>";

            return multipageStepsHTML;
        }

        /// <summary>
        /// Get the css defined in the template file
        /// </summary>
        /// <returns></returns>
        protected string GetMultiPageCSS()
        {
            // Returns the multi-page stylesheet from the application folder unchanged, with no
            // model values inserted.
            return ExportHelper.OpenTextFileFromAppPath(Path.Combine("css", "multipage.css"));
        }

        #endregion HTML Helper
    }
}
