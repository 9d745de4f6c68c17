/*
 * In-place List helpers: swap the elements at two positions, or overwrite the first occurrence of
 * an item.
 */
using System;
using System.Collections.Generic;

namespace CalroTro.Extensions
{
    public static class ListExtension
    {
        public static void Swap<T>(this List<T> list, int index1, int index2)
        {
            T el = list[index1];
            list[index1] = list[index2];
            list[index2] = el;
        }

        public static void Replace<T>(this List<T> list, T oldItem, T newItem)
        {
            // IndexOf uses default equality and finds only the first match; an absent item yields
            // -1, and the indexer then throws.
            int index = list.IndexOf(oldItem);
            list[index] = newItem;
        }
    }

    
}
