using System;
using System.Windows;
using System.Windows.Controls;
using UpdaterLogic;

namespace UpdaterWpf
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
        /// With a newer version the menu gets an entry that opens the UpdaterDialog; with
        /// AutoUpdate the dialog opens at once. showMessages false is the silent background check;
        /// true also tells the user about no newer version or an unreachable server. May run on any
        /// thread: the menu is changed through its Dispatcher. Returns whether a newer version exists.
        /// </summary>
        public bool Check(ItemsControl menu, bool showMessages)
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
                    menu.Dispatcher.Invoke(() => MessageBox.Show(ex.Message, _data.UpdaterTitle, MessageBoxButton.OK, MessageBoxImage.Warning));
                }
                return false;
            }

            bool newer = info.IsNewerThan(_data);
            menu.Dispatcher.Invoke(() =>
            {
                if (newer)
                {
                    MenuItem item = new MenuItem { Header = "Update to version " + info.Version + " available" };
                    item.Click += (sender, e) => new UpdaterDialog(_data) { Owner = Window.GetWindow(menu) }.ShowDialog();
                    menu.Items.Add(item);
                    if (_data.AutoUpdate)
                    {
                        new UpdaterDialog(_data) { Owner = Window.GetWindow(menu) }.ShowDialog();
                    }
                }
                else if (showMessages)
                {
                    MessageBox.Show(_data.AppTitle + " " + _data.Version + " is up to date.", _data.UpdaterTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                }
            });
            return newer;
        }
    }
}
