/*
 * Hosts an HTML source editor as a panel registered with the shared project logic, passing text
 * straight into and out of the editor.
 */
using System;
using System.Windows.Forms;
using FormMakerLogic;

namespace CommonFormMakerControls.MainFormPanels
{
    public partial class HTMLCodePanel : BaseFormPanel
    {
        public HTMLCodePanel()
        {
            InitializeComponent();
            ProjectLogic.Instance.Listeners.Add(this);
        }

        public void SetText(String s)
        {
            memoHtml.SetContent(s);
        }

        public String GetText()
        {
            return memoHtml.GetContent();
        }
    }

}
