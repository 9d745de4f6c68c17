using System.Windows.Forms;

namespace LanleBex.OSX
{
    /// <summary>
    /// Gives a form's text boxes the Mac shortcuts Command+C, +V, +X and +A. The form attaches
    /// Form_KeyDown and Form_KeyPress with KeyPreview on. Mono's Mac driver may report the Command
    /// key as Control or as Alt, so both are taken.
    /// </summary>
    public class MacShortcuts
    {
        private readonly Form _form;
        private bool _handled;

        public MacShortcuts(Form form)
        {
            _form = form;
        }

        public void Form_KeyDown(object sender, KeyEventArgs e)
        {
            _handled = false;
            TextBoxBase box = _form.ActiveControl as TextBoxBase;
            if (box == null || (e.Modifiers != Keys.Control && e.Modifiers != Keys.Alt))
            {
                return;
            }
            switch (e.KeyCode)
            {
                case Keys.C: box.Copy(); break;
                case Keys.V: box.Paste(); break;
                case Keys.X: box.Cut(); break;
                case Keys.A: box.SelectAll(); break;
                default: return;
            }
            _handled = true;
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Keeps the character of a handled shortcut out of the text box.
        /// </summary>
        public void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_handled)
            {
                e.Handled = true;
                _handled = false;
            }
        }
    }
}
