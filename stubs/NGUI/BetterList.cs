// Stand-in for NGUI's BetterList (not the plug-in): a growable array whose buffer and size are public.
using System.Collections.Generic;

public partial class BetterList<T>
{
    public T[] buffer;
    public int size = 0;

    public void Add(T item)
    {
        if (buffer == null || size == buffer.Length)
        {
            T[] newList = new T[(buffer == null) ? 32 : buffer.Length * 2];
            if (buffer != null && size > 0)
            {
                buffer.CopyTo(newList, 0);
            }
            buffer = newList;
        }
        buffer[size++] = item;
    }

    public bool Contains(T item)
    {
        if (buffer == null)
        {
            return false;
        }
        for (int i = 0; i < size; ++i)
        {
            if (EqualityComparer<T>.Default.Equals(buffer[i], item))
            {
                return true;
            }
        }
        return false;
    }

    public bool Remove(T item)
    {
        if (buffer == null)
        {
            return false;
        }
        for (int i = 0; i < size; ++i)
        {
            if (EqualityComparer<T>.Default.Equals(buffer[i], item))
            {
                --size;
                buffer[i] = default(T);
                for (int b = i; b < size; ++b)
                {
                    buffer[b] = buffer[b + 1];
                }
                buffer[size] = default(T);
                return true;
            }
        }
        return false;
    }

    public void Clear()
    {
        size = 0;
    }
}
