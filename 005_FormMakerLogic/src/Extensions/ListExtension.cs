/*
 * In-place reordering helpers for lists: swapping two positions, moving one item to a new index,
 * and replacing an item that is found by equality.
 */
using System.Collections.Generic;

namespace FormMakerLogic.Extensions {
    public static class ListExtension {
        public static void Swap<T>(this IList<T> list, int index1, int index2) {
            T i = list[index1];
            list[index1] = list[index2];
            list[index2] = i;
        }

        /// <summary>
        /// newIndex counts positions in the shortened list, so Move(0, 2) on [a,b,c] yields
        /// [b,c,a].
        /// </summary>
        public static void Move<T>(this List<T> list, int oldIndex, int newIndex) {
            var item = list[oldIndex];
            list.RemoveAt(oldIndex);
            list.Insert(newIndex, item);
        }

        public static void Replace<T>(this IList<T> list, T oldItem, T newItem) {
            int index = list.IndexOf(oldItem);
            list[index] = newItem;
        }
    }

}
