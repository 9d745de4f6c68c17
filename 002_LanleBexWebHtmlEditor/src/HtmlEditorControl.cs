/*
 * Provides a visual HTML editor: a WebBrowser whose document is switched into design mode, with a
 * toolbar whose buttons mostly forward to the browser's ExecCommand. Loading is synchronous. The
 * constructor and DisplayHtml navigate to about:blank, then pump messages with
 * Application.DoEvents until webBrowser_DocumentCompleted sets _loaded. Content enters through
 * SetHtml, which rebuilds the document, and leaves through GetHtml, which reads the live body
 * markup. A non-empty CSS value is injected as a style sheet by a one-shot timer started on Load.
 */
namespace LanleBex.Web.HtmlEditor
{
    using CalroTro.Web;
    using mshtml;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class HtmlEditorControl : UserControl
    {
        /// <summary>
        /// Set only by webBrowser_DocumentCompleted and polled by the DoEvents wait loops; volatile
        /// so that each poll rereads it.
        /// </summary>
        private volatile bool _loaded;
        private string _htmlContent;
        private Form _parentDialog;

        private IContainer components;
        private ToolStrip toolStripMain;
        private ToolStripButton buttonNew;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton buttonCut;
        private ToolStripButton buttonCopy;
        private ToolStripButton buttonPaste;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton buttonBold;
        private ToolStripButton buttonItalic;
        private ToolStripButton buttonUnderline;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton buttonAlignLeft;
        private ToolStripButton buttonAlignCenter;
        private ToolStripButton buttonAlignRight;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton buttonUnorderedList;
        private ToolStripButton buttonOrderedList;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton buttonCyberlink;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton buttonImage;
        private ToolStripSeparator sepImage;
        private ToolStripButton buttonIncFontSize;
        private ToolStripButton buttonDecFontSize;
        private ToolStripButton buttonFontColor;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton buttonExit;
        private WebBrowser webBrowser;
        private ToolStripButton buttonStrikeThrough;
        private ToolStripButton buttonTest;
        private string _css;
        private Timer timerCSS;

        public HtmlEditorControl()
        {
            this._htmlContent = "";
            this._css = "";
            this.InitializeComponent();
            // Skipped at design time, so the designer neither navigates nor waits.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                this.webBrowser.Navigate("about:blank");
                this._loaded = false;
                // Blocks until the blank page finishes loading, so that ActivateEditMode has a
                // document. Other queued UI events run meanwhile because of DoEvents.
                while (!this._loaded)
                {
                    Application.DoEvents();
                }
                this.ActivateEditMode();
            }
            // The test button, which shows the raw DocumentText, stays hidden on every instance.
            this.buttonTest.Visible = false;
        }

        /// <summary>
        /// Hides or shows the image button together with its separator, so the toolbar keeps no
        /// stray divider.
        /// </summary>
        public void ImageVisibility(bool visible)
        {
            this.sepImage.Visible = visible;
            this.buttonImage.Visible = visible;
        }

        private void ActivateEditMode()
        {
            // Sets designMode to On through reflection on the COM document object, which makes the
            // page editable. DisplayHtml calls this again after every reload.
            this.webBrowser.Document.DomDocument.GetType().GetProperty("designMode").SetValue(this.webBrowser.Document.DomDocument, "On", null);
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.Focus();
        }

        /// <summary>
        /// Replaces the whole document. It resets _loaded before navigating so the wait loop cannot
        /// exit on an earlier load, reloads about:blank and waits. It then turns on editing, writes
        /// a bare html/body skeleton and sets the body markup to the given string.
        /// </summary>
        private void DisplayHtml(string html)
        {
            this._loaded = false;
            this.webBrowser.Navigate("about:blank");
            if(this.webBrowser.Document != null)
                this.webBrowser.Document.Write(string.Empty);

            while (!this._loaded)
            {
                Application.DoEvents();
            }
            this.ActivateEditMode();
            this.webBrowser.Document.Write("<html><body></body></html>");
            // Assigned as body markup rather than written, so an empty string yields an empty
            // editable body, which buttonNew relies on.
            this.webBrowser.Document.Body.InnerHtml = html;
        }

        /// <summary>
        /// Only stored here. GetHtml and SetHtml work on the browser document and never touch this
        /// field.
        /// </summary>
        public string HtmlContent
        {
            get
            {
                return this._htmlContent;
            }
            set
            {
                this._htmlContent = value;
            }
        }

        /// <summary>
        /// The form closed by the exit button; when it is null, that button does nothing.
        /// </summary>
        public Form ParentDialog
        {
            get
            {
                return this._parentDialog;
            }
            set
            {
                this._parentDialog = value;
            }
        }

        /// <summary>
        /// Takes effect only if set before the Load event, since only HtmlEditorControl_Load starts
        /// the injecting timer.
        /// </summary>
        public string CSS
        {
            get
            {
                return this._css;
            }
            set
            {
                this._css = value;
            }
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            this.DisplayHtml("");
        }

        /// <summary>
        /// Ends whichever DoEvents wait loop is running.
        /// </summary>
        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this._loaded = true;
        }

        private void buttonBold_Click(object sender, EventArgs e)
        {
            this.webBrowser.Document.ExecCommand("Bold", false, 0);
        }

        private void buttonCut_Click(object sender, EventArgs e)
        {
            this.webBrowser.Document.ExecCommand("Cut", false, 0);
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            this.webBrowser.Document.ExecCommand("Copy", false, 0);
        }

        private void buttonPaste_Click(object sender, EventArgs e)
        {
            this.webBrowser.Document.ExecCommand("Paste", false, 0);
        }

        private void buttonItalic_Click(object sender, EventArgs e)
        {
            this.webBrowser.Document.ExecCommand("Italic", false, 0);
        }

        private void buttonUnderline_Click(object sender, EventArgs e)
        {
            this.webBrowser.Document.ExecCommand("Underline", false, 0);
        }

        private void buttonStrikeThrough_Click(object sender, EventArgs e)
        {
            this.webBrowser.Document.ExecCommand("StrikeThrough", false, 0);
        }

        private void buttonAlignLeft_Click(object sender, EventArgs e)
        {
            this.webBrowser.Document.ExecCommand("JustifyLeft", false, 0);
        }

        private void buttonAlignCenter_Click(object sender, EventArgs e)
        {
            this.webBrowser.Document.ExecCommand("JustifyCenter", false, 0);
        }

        private void buttonAlignRight_Click(object sender, EventArgs e)
        {
            this.webBrowser.Document.ExecCommand("JustifyRight", false, 0);
        }

        private void buttonUnorderedList_Click(object sender, EventArgs e)
        {
            this.webBrowser.Document.ExecCommand("InsertUnorderedList", false, 0);
        }

        private void buttonOrderedList_Click(object sender, EventArgs e)
        {
            this.webBrowser.Document.ExecCommand("InsertOrderedList", false, 0);
        }

        private void buttonCyberlink_Click(object sender, EventArgs e)
        {
            // Passing true asks the browser to show its own dialog for the link target;
            // InsertImage below does the same for the image source.
            this.webBrowser.Document.ExecCommand("CreateLink", true, 0);
        }

        private void buttonImage_Click(object sender, EventArgs e)
        {
            this.webBrowser.Document.ExecCommand("InsertImage", true, 0);
        }

        /// <summary>
        /// Closing the parent raises its FormClosing handling, such as the apply prompt in
        /// HtmlEditor.
        /// </summary>
        private void buttonExit_Click(object sender, EventArgs e)
        {
            if (this._parentDialog != null)
            {
                this._parentDialog.Close();
            }
        }

        private void buttonIncFontSize_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the size at the selection and requests one step larger, so 3 gives 4. Any
                // exception is swallowed, so a failed read or command leaves the text unchanged.
                int current = this.GetDomDocument().queryCommandValue("FontSize") + 1;
                this.webBrowser.Document.ExecCommand("FontSize", true, current);
            }
            catch
            {
            }
        }

        private void buttonDecFontSize_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirror of the increase: 3 gives 2.
                int current = this.GetDomDocument().queryCommandValue("FontSize") - 1;
                this.webBrowser.Document.ExecCommand("FontSize", true, current);
            }
            catch
            {
            }
        }

        private void buttonFontColor_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                ColorRGB rgb = new ColorRGB();
                // Converts the chosen Color into an HTML color string before applying it as the
                // text color of the selection.
                string colorl = Logic.Web.HtmlColors.FromColor(dialog.Color);
                this.webBrowser.Document.ExecCommand("ForeColor", false, colorl);
            }
        }

        private IHTMLDocument2 GetDomDocument()
        {
            return (IHTMLDocument2)this.webBrowser.Document.DomDocument;
        }

        /// <summary>
        /// Returns only the body's inner markup, so injected style sheets and head content are not
        /// included.
        /// </summary>
        public string GetHtml()
        {
            return this.webBrowser.Document.Body.InnerHtml;
        }

        public void SetHtml(string s)
        {
            this.DisplayHtml(s);
        }

        private void HtmlEditorControl_Load(object sender, EventArgs e)
        {
            // When CSS is empty, the timer stays off and no style sheet is added.
            if (this._css != "")
            {
                this.timerCSS.Enabled = true;
            }
        }

        private void buttonTest_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this.webBrowser.DocumentText);
        }

        private void webBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs once, 200 ms after Load: it adds a new style sheet holding _css, then disables
            // the timer. SetHtml does not re-enable it.
            HTMLDocument document = (HTMLDocument)this.webBrowser.Document.DomDocument;
            document.createStyleSheet("", 0).cssText = this._css;
            this.timerCSS.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires each toolbar button to its click handler, the browser's DocumentCompleted to the
        /// _loaded flag and the timer tick to the CSS injection. The timer is created disabled with
        /// a 200 ms interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HtmlEditorControl));
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.buttonNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonCut = new System.Windows.Forms.ToolStripButton();
            this.buttonCopy = new System.Windows.Forms.ToolStripButton();
            this.buttonPaste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonBold = new System.Windows.Forms.ToolStripButton();
            this.buttonItalic = new System.Windows.Forms.ToolStripButton();
            this.buttonUnderline = new System.Windows.Forms.ToolStripButton();
            this.buttonStrikeThrough = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonAlignLeft = new System.Windows.Forms.ToolStripButton();
            this.buttonAlignCenter = new System.Windows.Forms.ToolStripButton();
            this.buttonAlignRight = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonUnorderedList = new System.Windows.Forms.ToolStripButton();
            this.buttonOrderedList = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonCyberlink = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonImage = new System.Windows.Forms.ToolStripButton();
            this.sepImage = new System.Windows.Forms.ToolStripSeparator();
            this.buttonIncFontSize = new System.Windows.Forms.ToolStripButton();
            this.buttonDecFontSize = new System.Windows.Forms.ToolStripButton();
            this.buttonFontColor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonExit = new System.Windows.Forms.ToolStripButton();
            this.buttonTest = new System.Windows.Forms.ToolStripButton();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.timerCSS = new System.Windows.Forms.Timer(this.components);
            this.toolStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMain
            // 
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonNew,
            this.toolStripSeparator1,
            this.buttonCut,
            this.buttonCopy,
            this.buttonPaste,
            this.toolStripSeparator2,
            this.buttonBold,
            this.buttonItalic,
            this.buttonUnderline,
            this.buttonStrikeThrough,
            this.toolStripSeparator3,
            this.buttonAlignLeft,
            this.buttonAlignCenter,
            this.buttonAlignRight,
            this.toolStripSeparator4,
            this.buttonUnorderedList,
            this.buttonOrderedList,
            this.toolStripSeparator5,
            this.buttonCyberlink,
            this.toolStripSeparator6,
            this.buttonImage,
            this.sepImage,
            this.buttonIncFontSize,
            this.buttonDecFontSize,
            this.buttonFontColor,
            this.toolStripSeparator8,
            this.buttonExit,
            this.buttonTest});
            resources.ApplyResources(this.toolStripMain, "toolStripMain");
            this.toolStripMain.Name = "toolStripMain";
            // 
            // buttonNew
            // 
            this.buttonNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonNew, "buttonNew");
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // buttonCut
            // 
            this.buttonCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonCut, "buttonCut");
            this.buttonCut.Name = "buttonCut";
            this.buttonCut.Click += new System.EventHandler(this.buttonCut_Click);
            // 
            // buttonCopy
            // 
            this.buttonCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonCopy, "buttonCopy");
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonPaste
            // 
            this.buttonPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonPaste, "buttonPaste");
            this.buttonPaste.Name = "buttonPaste";
            this.buttonPaste.Click += new System.EventHandler(this.buttonPaste_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // buttonBold
            // 
            this.buttonBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonBold, "buttonBold");
            this.buttonBold.Name = "buttonBold";
            this.buttonBold.Click += new System.EventHandler(this.buttonBold_Click);
            // 
            // buttonItalic
            // 
            this.buttonItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonItalic, "buttonItalic");
            this.buttonItalic.Name = "buttonItalic";
            this.buttonItalic.Click += new System.EventHandler(this.buttonItalic_Click);
            // 
            // buttonUnderline
            // 
            this.buttonUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonUnderline, "buttonUnderline");
            this.buttonUnderline.Name = "buttonUnderline";
            this.buttonUnderline.Click += new System.EventHandler(this.buttonUnderline_Click);
            // 
            // buttonStrikeThrough
            // 
            this.buttonStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonStrikeThrough, "buttonStrikeThrough");
            this.buttonStrikeThrough.Name = "buttonStrikeThrough";
            this.buttonStrikeThrough.Click += new System.EventHandler(this.buttonStrikeThrough_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // buttonAlignLeft
            // 
            this.buttonAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonAlignLeft, "buttonAlignLeft");
            this.buttonAlignLeft.Name = "buttonAlignLeft";
            this.buttonAlignLeft.Click += new System.EventHandler(this.buttonAlignLeft_Click);
            // 
            // buttonAlignCenter
            // 
            this.buttonAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonAlignCenter, "buttonAlignCenter");
            this.buttonAlignCenter.Name = "buttonAlignCenter";
            this.buttonAlignCenter.Click += new System.EventHandler(this.buttonAlignCenter_Click);
            // 
            // buttonAlignRight
            // 
            this.buttonAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonAlignRight, "buttonAlignRight");
            this.buttonAlignRight.Name = "buttonAlignRight";
            this.buttonAlignRight.Click += new System.EventHandler(this.buttonAlignRight_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // buttonUnorderedList
            // 
            this.buttonUnorderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonUnorderedList, "buttonUnorderedList");
            this.buttonUnorderedList.Name = "buttonUnorderedList";
            this.buttonUnorderedList.Click += new System.EventHandler(this.buttonUnorderedList_Click);
            // 
            // buttonOrderedList
            // 
            this.buttonOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonOrderedList, "buttonOrderedList");
            this.buttonOrderedList.Name = "buttonOrderedList";
            this.buttonOrderedList.Click += new System.EventHandler(this.buttonOrderedList_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // buttonCyberlink
            // 
            this.buttonCyberlink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonCyberlink, "buttonCyberlink");
            this.buttonCyberlink.Name = "buttonCyberlink";
            this.buttonCyberlink.Click += new System.EventHandler(this.buttonCyberlink_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // buttonImage
            // 
            this.buttonImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonImage, "buttonImage");
            this.buttonImage.Name = "buttonImage";
            this.buttonImage.Click += new System.EventHandler(this.buttonImage_Click);
            // 
            // sepImage
            // 
            this.sepImage.Name = "sepImage";
            resources.ApplyResources(this.sepImage, "sepImage");
            // 
            // buttonIncFontSize
            // 
            this.buttonIncFontSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonIncFontSize, "buttonIncFontSize");
            this.buttonIncFontSize.Name = "buttonIncFontSize";
            this.buttonIncFontSize.Click += new System.EventHandler(this.buttonIncFontSize_Click);
            // 
            // buttonDecFontSize
            // 
            this.buttonDecFontSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonDecFontSize, "buttonDecFontSize");
            this.buttonDecFontSize.Name = "buttonDecFontSize";
            this.buttonDecFontSize.Click += new System.EventHandler(this.buttonDecFontSize_Click);
            // 
            // buttonFontColor
            // 
            this.buttonFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonFontColor, "buttonFontColor");
            this.buttonFontColor.Name = "buttonFontColor";
            this.buttonFontColor.Click += new System.EventHandler(this.buttonFontColor_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // buttonExit
            // 
            this.buttonExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonExit, "buttonExit");
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonTest
            // 
            this.buttonTest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonTest, "buttonTest");
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // webBrowser
            // 
            resources.ApplyResources(this.webBrowser, "webBrowser");
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            this.webBrowser.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser_Navigated);
            // 
            // timerCSS
            // 
            this.timerCSS.Interval = 200;
            this.timerCSS.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // HtmlEditorControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.toolStripMain);
            this.Name = "HtmlEditorControl";
            this.Load += new System.EventHandler(this.HtmlEditorControl_Load);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
