/*
 * A strongly typed list of GridCellPainter built on CollectionBase. Each member forwards to the
 * inner List. Add returns the new item's index. The indexer casts on read, so anything placed in
 * the list by other means must be a GridCellPainter.
 */
using System;
using System.Collections;

namespace Pelvirel.Windows.Forms.Grid;

public class GridCellPainterCollection : CollectionBase
{
    public GridCellPainterCollection()
    {
    }

    public int Add(GridCellPainter item)
    {
        return List.Add(item);
    }

    public void Insert(int index, GridCellPainter item)
    {
        List.Insert(index, item);
    }

    public void Remove(GridCellPainter item)
    {
        List.Remove(item);
    }

    public bool Contains(GridCellPainter item)
    {
        return List.Contains(item);
    }

    public int IndexOf(GridCellPainter item)
    {
        return List.IndexOf(item);
    }

    public void CopyTo(GridCellPainter[] array, int index)
    {
        List.CopyTo(array, index);
    }

    public GridCellPainter this[int index]
    {
        get
        {
            return (GridCellPainter)List[index];
        }
        set
        {
            List[index] = value;
        }
    }
}
