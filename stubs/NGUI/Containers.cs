// Stand-in for the NGUI containers: BetterList, UIGrid (child list, sort, cell layout), UIScrollView.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

// A growable list with a public size; enumeration reads the live contents and never throws on change.
public class BetterList<T> : IEnumerable<T>
{
    public delegate int CompareFunc(T left, T right);

    T[] mBuffer = new T[8];
    public int size;

    public T this[int i]
    {
        get
        {
            if (i < 0 || i >= size)
                throw new ArgumentOutOfRangeException("i");
            return mBuffer[i];
        }
        set
        {
            if (i < 0 || i >= size)
                throw new ArgumentOutOfRangeException("i");
            mBuffer[i] = value;
        }
    }

    public void Add(T item)
    {
        if (size == mBuffer.Length)
            Array.Resize(ref mBuffer, size * 2);
        mBuffer[size++] = item;
    }

    public bool Remove(T item)
    {
        EqualityComparer<T> comparer = EqualityComparer<T>.Default;
        for (int i = 0; i < size; i++)
        {
            if (comparer.Equals(mBuffer[i], item))
            {
                size--;
                Array.Copy(mBuffer, i + 1, mBuffer, i, size - i);
                mBuffer[size] = default(T);
                return true;
            }
        }
        return false;
    }

    public void Clear()
    {
        Array.Clear(mBuffer, 0, size);
        size = 0;
    }

    // Stable: items that compare equal keep their order.
    public void Sort(CompareFunc comparer)
    {
        for (int i = 1; i < size; i++)
        {
            T item = mBuffer[i];
            int j = i - 1;
            while (j >= 0 && comparer(mBuffer[j], item) > 0)
            {
                mBuffer[j + 1] = mBuffer[j];
                j--;
            }
            mBuffer[j + 1] = item;
        }
    }

    public IEnumerator<T> GetEnumerator()
    {
        for (int i = 0; i < size; i++)
            yield return mBuffer[i];
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }
}

// Lays its active children out in cells, row by row (maxPerLine cells a row, 0 for one row),
// in the order given by Sort.
public class UIGrid : MonoBehaviour
{
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public int maxPerLine;
    // Set to lay the children out on the grid's next Update.
    public bool repositionNow;

    void Start()
    {
        Reposition();
    }

    void Update()
    {
        if (repositionNow)
        {
            repositionNow = false;
            Reposition();
        }
    }

    // A new list each call: the active children in Sort's order.
    public BetterList<Transform> GetChildList()
    {
        BetterList<Transform> list = new BetterList<Transform>();
        Transform t = transform;
        for (int i = 0; i < t.childCount; i++)
        {
            Transform child = t.GetChild(i);
            if (child.gameObject.activeSelf)
                list.Add(child);
        }
        Sort(list);
        return list;
    }

    // Keeps the children's order; the project's grids override it.
    protected virtual void Sort(BetterList<Transform> list) { }

    public void AddChild(Transform trans)
    {
        if (trans == null)
            return;
        trans.parent = transform;
        Reposition();
    }

    public void Reposition()
    {
        repositionNow = false;
        BetterList<Transform> list = GetChildList();
        for (int i = 0; i < list.size; i++)
        {
            int column = maxPerLine > 0 ? i % maxPerLine : i;
            int row = maxPerLine > 0 ? i / maxPerLine : 0;
            Transform t = list[i];
            t.localPosition = new Vector3(cellWidth * column, -cellHeight * row, t.localPosition.z);
        }
    }
}

public class UIScrollView : MonoBehaviour
{
    public void UpdateScrollbars(bool recalculateBounds) { }
}
