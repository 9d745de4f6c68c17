using System;
using System.Windows.Forms;
using UpdaterLogic;

namespace UpdaterUI
{
    /// <summary>
    /// Asks the update server for the newest version and offers it in the main menu.
    /// </summary>
    public class UpdateChecker
    {
        private readonly UpdaterData _data;

        public UpdateChecker(UpdaterData data)
        {
            _data = data;
        }

        /// <summary>
        /// With a newer version the menu gets an entry at its right end that opens the
        /// UpdaterDialog; with AutoUpdate the dialog opens at once. showMessages false is the
        /// silent background check; true also tells the user about no newer version or an
        /// unreachable server. May run on any thread: the menu is changed on its own thread.
        /// Returns whether a newer version exists.
        /// </summary>
        public bool Check(MenuStrip menu, bool showMessages)
        {
            UpdateInfo info;
            try
            {
                info = UpdateInfo.Load(_data);
            }
            catch (Exception ex)
            {
                if (showMessages)
                {
                    OnMenuThread(menu, () => MessageBox.Show(ex.Message, _data.UpdaterTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning));
                }
                return false;
            }

            bool newer = info.IsNewerThan(_data);
            OnMenuThread(menu, () =>
            {
                if (newer)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem("Update to version " + info.Version + " available");
                    item.Alignment = ToolStripItemAlignment.Right;
                    item.Click += (sender, e) => new UpdaterDialog(_data).ShowDialog();
                    menu.Items.Add(item);
                    if (_data.AutoUpdate)
                    {
                        new UpdaterDialog(_data).ShowDialog();
                    }
                }
                else if (showMessages)
                {
                    MessageBox.Show(_data.AppTitle + " " + _data.Version + " is up to date.", _data.UpdaterTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            });
            return newer;
        }

        private static void OnMenuThread(Control control, Action action)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
