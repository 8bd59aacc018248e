// Stand-in engine helper (not Unity): list lookups by reference, since a destroyed Object compares equal to null.
using System.Collections.Generic;

namespace UnityEngine
{
    static class RefList
    {
        internal static int IndexOfRef<T>(this List<T> list, T item) where T : class
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (ReferenceEquals(list[i], item)) return i;
            }
            return -1;
        }

        internal static bool ContainsRef<T>(this List<T> list, T item) where T : class { return IndexOfRef(list, item) >= 0; }

        internal static bool RemoveRef<T>(this List<T> list, T item) where T : class
        {
            int i = IndexOfRef(list, item);
            if (i < 0) return false;
            list.RemoveAt(i);
            return true;
        }
    }
}
