using System;
using System.Collections.ObjectModel;
using CalroTro;

namespace OrderFormUI
{
    /// <summary>
    /// Helpers in the form the callers of this program use them.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// A check box's IsChecked as bool (null counts as false).
        /// </summary>
        public static bool NullableBool(this bool? value)
        {
            return GlobalFunctions.NullableBool(value);
        }

        /// <summary>
        /// Both indexes must be valid. The items are moved, not replaced, so a list view keeps
        /// them selected.
        /// </summary>
        public static void Swap<T>(this ObservableCollection<T> list, int index1, int index2)
        {
            int low = Math.Min(index1, index2);
            int high = Math.Max(index1, index2);
            if (low == high) return;
            list.Move(high, low);
            if (low + 1 < high) list.Move(low + 1, high);
        }
    }
}
