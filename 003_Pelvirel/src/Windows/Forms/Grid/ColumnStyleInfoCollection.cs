/*
 * Keeps an ordered list of column styles together with two hash lookups, one by numeric ID and one
 * by header ID, plus stored frozen and persistent counts. Add gives each item an ID and Position
 * from the list size and registers it in both lookups. AddAsIs only appends, so those items can be
 * reached by index but not by GetColumnByID or header ID. Sorting and MoveColumn reorder the list
 * without changing IDs, Positions or lookups, and Clone copies the items along with only the
 * lookup entries that refer to them.
 */
using System.Collections.Generic;

namespace Pelvirel.Windows.Forms.Grid
{
    public class ColumnStyleInfoCollection : List<ColumnStyleInfo>
    {
        /// <summary>
        /// Add, Clear and the Increase/Decrease methods change this count and Clone copies it,
        /// while VisibleCount recounts the list instead.
        /// </summary>
        int visibleCount = 0;
        int frozenCount = 0;
        int persistentCount = 0;

        /// <summary>
        /// The Hashtable indexer gives null for a missing key, so the getters below return null
        /// instead of throwing.
        /// </summary>
        System.Collections.Hashtable idLookUp = new System.Collections.Hashtable();
        System.Collections.Hashtable headerIdLookUp = new System.Collections.Hashtable();

        private List<ColumnStyleInfo> InnerList
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Example: with three items in the list, the new one gets ID 4 and Position 4, and 4, the
        /// new count, is returned. Hashtable.Add throws if the ID is already a key, before anything
        /// is appended.
        /// </summary>
        public new int Add(ColumnStyleInfo item)
        {
            //ID
            item.ID = InnerList.Count + 1;
            item.Position = item.ID;

            if (item.Visible)
                visibleCount++;
            if (item.Frozen)
                frozenCount++;
            if (item.Persistent)
                persistentCount++;

            idLookUp.Add(item.ID, item);
            // Only the first item with a given HeaderId is registered; later ones are still
            // appended, but GetColumnByHeaderID returns the first.
            if (!headerIdLookUp.ContainsKey(item.HeaderId))
                headerIdLookUp.Add(item.HeaderId, item);

            InnerList.Add(item);

            return Count;
        }

        public void AddRange(ColumnStyleInfo[] items)
        {
            for (int i = 0; i < items.Length; i++)
            {
                Add(items[i]);
            }
        }

        public void AddRange(ColumnStyleInfoCollection items)
        {
            for (int i = 0; i < items.Count; i++)
            {
                Add(items[i]);
            }
        }

        public void AddRange(IEnumerable<ColumnStyleInfo> items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }


        /// <summary>
        /// Appends without setting ID or Position and without touching counters or lookups; Clone
        /// uses it so that copies keep their IDs.
        /// </summary>
        public int AddAsIs(ColumnStyleInfo item)
        {
            InnerList.Add(item);
            return Count;
        }

        public new ColumnStyleInfo this[int index]
        {
            get
            {
                return InnerList[index];
            }
        }

        /// <summary>
        /// The item is inserted before the old copy is removed, so the source index moves up by one
        /// when it lies after the target. Example on [A,B,C,D]: MoveColumn(3,1) gives [A,D,B,C],
        /// and MoveColumn(0,2) gives [B,A,C,D], so a forward move lands at to minus one.
        /// </summary>
        public void MoveColumn(int from, int to)
        {
            var item = InnerList[from];
            InnerList.Insert(to, item);
            if (to < from)
                from++;
            InnerList.RemoveAt(from);
        }

        public ColumnStyleInfo GetColumnByID(int id)
        {
            return (ColumnStyleInfo)idLookUp[id];
        }

        public bool ContainsHeaderID(string id)
        {
            return headerIdLookUp.ContainsKey(id);
        }

        public ColumnStyleInfo GetColumnByHeaderID(string id)
        {
            return (ColumnStyleInfo)headerIdLookUp[id];
        }

        public new int IndexOf(ColumnStyleInfo col)
        {
            return InnerList.IndexOf(col);
        }

        public void SortOnPosition()
        {
            throw new System.Exception("[ColumnStyleInfoCollection.SortOnPosition] NYI");
        }

        /// <summary>
        /// Visible columns come first in Position order and hidden ones follow by HeaderText;
        /// List.Sort is not stable, so items with equal keys may swap.
        /// </summary>
        public void SortOnHeader()
        {
            InnerList.Sort(new ColumnStyleInfoComparer_AanName());
        }

        public void SortOnHeaderID()
        {
            InnerList.Sort(new ColumnStyleInfoComparer_HeaderID());
        }

        public void SortOnColSelectHeaderText()
        {
            InnerList.Sort(new ColumnStyleInfoComparer_ColSelectHeaderText());
        }

        /// <summary>
        /// Orders visible before hidden, then frozen before unfrozen, then by ascending Position.
        /// </summary>
        public void Sort()
        {
            InnerList.Sort(new ColumnStyleInfoComparer_AfterSettingsChange());
        }

        /// <summary>
        /// Lists only visible columns with non-empty header text, e.g. "[Name,ID3,V1,F0,P2] ".
        /// </summary>
        public new string ToString()
        {
            var s = "";
            foreach (var cs in InnerList)
            {
                if (cs.Visible && cs.HeaderText != "")
                    s += string.Format("[{0},ID{4},V{1},F{2},P{3}] ", cs.HeaderText, cs.Visible ? "1" : "0", cs.Frozen ? "1" : "0", cs.Position, cs.ID);
            }
            return s;
        }

        /// <summary>
        /// Recounted on every call, so it reflects Visible flags changed after Add.
        /// </summary>
        public int VisibleCount
        {
            get
            {
                var count = 0;
                foreach (var cs in InnerList)
                {
                    if (cs.Visible)
                        count++;
                }
                return count;
            }
        }

        /// <summary>
        /// Stored values set by Add and reset by Clear; flags changed later and items added through
        /// AddAsIs are not counted.
        /// </summary>
        public int FrozenCount
        {
            get
            {
                return frozenCount;
            }
        }

        public int PersistentCount
        {
            get
            {
                return persistentCount;
            }
        }

        public int FrozenAndVisibleCount
        {
            get
            {
                var count = 0;
                foreach (var cs in InnerList)
                {
                    if (cs.Visible && cs.Frozen)
                        count++;
                }
                return count;
            }
        }

        public List<ColumnStyleInfo> GetByColumnType(StyleInfo.ColumnTypes columnType)
        {
            List<ColumnStyleInfo> l = new List<ColumnStyleInfo>();
            foreach (var cs in InnerList)
            {
                if (cs.ColumnType == columnType)
                    l.Add(cs);
            }
            return l;
        }

        public void IncreaseVisibleCount()
        {
            visibleCount++;
        }

        public void DecreaseVisibleCount()
        {
            visibleCount--;
        }

        /// <summary>
        /// Clears the list, counters and both lookups together, so the next Add starts again at ID
        /// 1.
        /// </summary>
        public new void Clear()
        {
            InnerList.Clear();
            visibleCount = 0;
            frozenCount = 0;
            persistentCount = 0;
            idLookUp.Clear();
            headerIdLookUp.Clear();
        }

        /// <summary>
        /// For backwards compatibility. Used to be based on the collection index.
        /// Now it is the same as ID.
        /// </summary>
        public void ResetPositions()
        {
            // Renumbers Position 1..n in current list order and leaves IDs and lookups unchanged.
            var count = 1;
            foreach (var item in InnerList)
            {
                item.Position = count;
                count++;
            }
        }


        /// <summary>
        /// Creates a new ColumnStyleInfoCollection with the same items
        /// </summary>
        /// <returns></returns>
        public ColumnStyleInfoCollection Clone()
        {
            var clone = new ColumnStyleInfoCollection();
            for (int i = 0; i < Count; i++)
            {
                var col = this[i];
                var copy = col.Clone();
                clone.AddAsIs(copy);
                // A lookup entry is copied only where the original lookup holds this same object,
                // so items added with AddAsIs and later header-ID duplicates stay unregistered in
                // the clone too.
                if (ReferenceEquals(idLookUp[col.ID], col))
                    clone.idLookUp[copy.ID] = copy;
                if (ReferenceEquals(headerIdLookUp[col.HeaderId], col))
                    clone.headerIdLookUp[copy.HeaderId] = copy;
            }
            clone.visibleCount = visibleCount;
            clone.frozenCount = frozenCount;
            clone.persistentCount = persistentCount;
            return clone;
        }
    }
}
