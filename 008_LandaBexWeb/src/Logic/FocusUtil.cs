using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace LandaBex.Logic
{
    public class FocusUtil
    {
        /// <summary>
        /// Gives the element keyboard focus after delay milliseconds (without one, as soon as the
        /// window that is opening has been laid out).
        /// </summary>
        public static void FocusElement(UIElement element, int delay = 0)
        {
            var timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(delay) };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                element.Focus();
                Keyboard.Focus(element);
            };
            timer.Start();
        }
    }
}
