using System.Drawing;
using System.Windows.Forms;

namespace LanleBex
{
    public class ListViewUtils
    {
        public static void SetBackColorForAllItems(ListView listView, Color color)
        {
            foreach (ListViewItem item in listView.Items)
            {
                item.BackColor = color;
            }
        }

        /// <summary>
        /// The position of this very item in the list, -1 if it is not there.
        /// </summary>
        public static int GetIndexForItem(ListView listView, ListViewItem item)
        {
            for (int i = 0; i < listView.Items.Count; i++)
            {
                if (ReferenceEquals(listView.Items[i], item))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
