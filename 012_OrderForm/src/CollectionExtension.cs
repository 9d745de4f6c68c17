using System.Collections.Generic;

namespace OrderForm
{
    /// <summary>
    /// Swap and Replace of FormMakerLogic.Extensions.ListExtension for the model's item list, an
    /// ObservableCollection.
    /// </summary>
    internal static class CollectionExtension
    {
        public static void Swap<T>(this IList<T> list, int index1, int index2)
        {
            T i = list[index1];
            list[index1] = list[index2];
            list[index2] = i;
        }

        public static void Replace<T>(this IList<T> list, T oldItem, T newItem)
        {
            list[list.IndexOf(oldItem)] = newItem;
        }
    }
}
