using System;

// Replacement for the NGUI library (not served by any registry): a growable list with a public size,
// as NGUI keeps its geometry and text symbols.
public class BetterList<T>
{
    private T[] _buffer = new T[8];

    public int size { get; private set; }

    public T this[int i]
    {
        get { return _buffer[i]; }
        set { _buffer[i] = value; }
    }

    public void Add(T item)
    {
        if (size == _buffer.Length)
            Array.Resize(ref _buffer, size * 2);
        _buffer[size++] = item;
    }
}
