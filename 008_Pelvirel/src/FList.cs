/*
 * Static helpers that work in place on List<T>: multi-criterion sorts that fall through to the
 * next criterion on a tie, an in-place shuffle, filtering, multiset comparison, intersection of
 * several lists, a minimum search, and grouping integers into runs. Moving selected rows takes two
 * stages. MoveRowsTo turns a selection and a direction into old/new index pairs, and ReIndex
 * applies those pairs to a list. The Move*Indices wrappers chain the two stages and return the new
 * positions of the rows that moved.
 */
using Pelvirel.Linq;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Pelvirel
{
    public class FList
    {
        /// <summary>
        /// One instance shared by every Shuffle call.
        /// </summary>
        static Random random = new Random();

        /// <summary>
        /// One planned move from MoveRowsTo: the row's position before and after.
        /// </summary>
        public class IndexItem
        {
            public int OldIndex { get; set; }
            public int NewIndex { get; set; }
        }

        /// <summary>
        /// Nowhere matches no case in MoveRowsTo, so it sorts nothing and yields no moves.
        /// </summary>
        public enum MoveDirections
        {
            Nowhere,
            Up,
            Down,
            Top,
            Bottom
        }

        /// <summary>
        /// Criteria are tried in order, and the first non-zero comparison decides; each selector is
        /// called on both items for every comparison it reaches.
        /// </summary>
        public static void Sort<T>(List<T> list, params Func<T, IComparable>[] getValueFuncs)
        {
            list.Sort((a, b) =>
                {
                    for (int i = 0; i < getValueFuncs.Length; i++)
                    {
                        int result = getValueFuncs[i](a).CompareTo(getValueFuncs[i](b));
                        if (result != 0) return result;
                    }
                    return 0;
                });
        }

        /// <summary>
        /// Walks n from the end, picking k in 0..n inclusive and swapping it into slot n. For Count
        /// 3 this is one swap with k in 0..2, then one with k in 0..1.
        /// </summary>
        public static void Shuffle<T>(List<T> list, params Func<T, IComparable>[] getValueFuncs)
        {
            int n = list.Count;
            while (n > 1)
            {
                n--;
                int k = random.Next(n + 1);
                T value = list[k];
                list[k] = list[n];
                list[n] = value;
            }
        }

        public static void Sort<T>(List<T> list, params Comparison<T>[] compareToFuncs)
        {
            Sort(list, 1, compareToFuncs);
        }

        /// <summary>
        /// order multiplies only the deciding result: 1 keeps the criteria's direction, and -1
        /// reverses every criterion at once.
        /// </summary>
        public static void Sort<T>(List<T> list, int order, params Comparison<T>[] compareToFuncs)
        {
            list.Sort((a, b) =>
                {
                    for (int i = 0; i < compareToFuncs.Length; i++)
                    {
                        int result = compareToFuncs[i](a, b);
                        if (result != 0) return result * order;
                    }
                    return 0;
                });
        }

        public static void Filter<T>(List<T> list, Predicate<T> filter)
        {
            // Iterating backwards means RemoveAt shifts only items that have already been visited;
            // items for which filter returns true are kept.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (!filter(list[i])) // if false, verwijder
                {
                    list.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// action gets the first item of each run of equal values and elseAction gets the rest, so
        /// the input should already be grouped. Because lastValue starts as null, the first item
        /// takes action unless its value is null. Values [1, 1, 2, 1] give action, else, action,
        /// action.
        /// </summary>
        public static void ForEachFirst<T>(List<T> list, Func<T, object> itemValue, Action<T> action, Action<T> elseAction)
        {
            object lastValue = null;
            foreach (T item in list)
            {
                object value = itemValue(item);
                if (Comparer.Default.Compare(lastValue, value) != 0)
                {
                    action(item);
                }
                else
                {
                    elseAction?.Invoke(item);
                }
                lastValue = value;
            }
        }

        /// <summary>
        /// Compares as multisets, ignoring order. Counts from list1 are decremented by list2, so
        /// [a, a, b] against [a, b, b] ends with a at 1 and b at -1 and returns false even though
        /// the counts and key sets match.
        /// </summary>
        public static bool ContainsSameItems<T>(ICollection<T> list1, ICollection<T> list2)
        {
            if(list1 == null && list2 == null) return true;
            if(list1 ==null || list2 == null) return false;
            if(list1.Count != list2.Count) return false;
            
            var itemCounts = new Dictionary<T, int>(list1.Count);
            foreach (var item in list1)
            {
                if (itemCounts.ContainsKey(item))
                {
                    itemCounts[item]++;
                }
                else
                {
                    itemCounts.Add(item, 1);
                }
            }

            foreach (var item in list2)
            {
                if (itemCounts.ContainsKey(item))
                {
                    itemCounts[item]--;
                } 
                else
                {
                    return false;
                }
            }

            return itemCounts.Values.All(c => c == 0);
        }

        /// <summary>
        /// Sorts the caller's outer list by size in place, then keeps each item of the shortest
        /// list that every other list Contains. Duplicates within the shortest list are repeated in
        /// the result, and at least one inner list is needed.
        /// </summary>
        public static List<T> GetInAll<T>(List<List<T>> enumerable)
        {
            enumerable.Sort((a, b) => a.Count.CompareTo(b.Count));

            List<T> result = new List<T>();

            foreach (T item in enumerable[0])
            {
                bool answer = true;

                foreach (var otherList in enumerable.Skip(1))
                {
                    if (!otherList.Contains(item))
                    {
                        answer = false;
                        break;
                    }
                }

                if (answer)
                {
                    result.Add(item);
                }
            }

            return result;
        }

        /// <summary>
        /// Verplaats een lijst met selectionindices.
        /// </summary>
        /// <param name="moveDirection">richting</param>
        /// <param name="selectedIndices">rijindices</param>
        /// <returns>ongesorteerde lijst met nieuwe indices</returns>
        public static List<IndexItem> MoveRowsTo(MoveDirections moveDirection, List<int> selectedIndices, int totalCount)
        {
            // Works on a copy so the caller's selection keeps its order.
            List<int> workIndices = selectedIndices.ToList();
            List<IndexItem> result = new List<IndexItem>();

            // Up and Top process rows top-down, Down and Bottom bottom-up, so the neighbour check
            // below sees the already-processed row nearest the target edge.
            switch (moveDirection)
            {
                case MoveDirections.Up:
                    workIndices.Sort();
                    break;

                case MoveDirections.Down:
                    workIndices.Sort();
                    workIndices.Reverse();
                    break;

                case MoveDirections.Top:
                    workIndices.Sort();
                    break;

                case MoveDirections.Bottom:
                    workIndices.Sort();
                    workIndices.Reverse();
                    break;
            }

            for (int i = 0; i < workIndices.Count; i++)
            {
                int ind = workIndices[i];
                // Indices outside 0..totalCount-1 produce no entry.
                if (ind >= totalCount || ind < 0)
                {
                }
                else
                {
                    int newInd = 0;
                    bool verpLaatsen = false;

                    switch (moveDirection)
                    {
                        case MoveDirections.Up:
                            // A row moves only if the previously processed row does not occupy the
                            // target slot. Selection [0, 1, 3] moving Up: row 0 is at the edge,
                            // row 1 is blocked by row 0, and row 3 moves to 2. Selection [2, 3]
                            // moves both rows.
                            verpLaatsen = ind > 0 && (i == 0 || workIndices[i - 1] != ind - 1);
                            newInd = ind - 1;
                            break;

                        case MoveDirections.Down:
                            verpLaatsen = ind < totalCount - 1 && (i == 0 || workIndices[i - 1] != ind + 1);
                            newInd = ind + 1;
                            break;

                        case MoveDirections.Top:
                            verpLaatsen = true;
                            // Top packs the rows in ascending order into slots 0, 1, and so on; a
                            // row already in its slot still yields an entry such as 0→0.
                            newInd = i;
                            break;

                        case MoveDirections.Bottom:
                            verpLaatsen = true;
                            // Bottom, processing descending with totalCount 10, turns [2, 7] into
                            // 7→9 and 2→8.
                            newInd = totalCount - (i + 1);
                            break;
                    }

                    if (verpLaatsen)
                    {
                        result.Add(new IndexItem() { OldIndex = workIndices[i], NewIndex = newInd });
                        // Records where this row landed so the next row's neighbour check compares
                        // against its new slot.
                        workIndices[i] = newInd;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Reorders list in place; rows blocked at an edge are absent from the returned indices.
        /// </summary>
        public static List<int> MoveUpIndices<T>(List<int> indices, List<T> list)
        {
            var result = FList.MoveRowsTo(FList.MoveDirections.Up, indices, list.Count);

            ReIndex(result, list);

            var indexList = result.Select(s => s.NewIndex).ToList();
            return indexList;
        }

        /// <summary>
        /// Sorting by NewIndex fills lower target slots first when rows move up, and higher target
        /// slots first when rows move down. Items are always read from the
        /// unchanged list by OldIndex, so earlier moves do not shift what later moves read.
        /// </summary>
        public static void ReIndex<T>(List<IndexItem> newIndices, List<T> list)
        {
            // The direction is inferred from any single entry; Up and Top entries never have
            // NewIndex above OldIndex.
            bool movesDown = newIndices.Exists(s => s.NewIndex > s.OldIndex);
            newIndices.Sort((a, b) => movesDown ? b.NewIndex.CompareTo(a.NewIndex) : (a.NewIndex.CompareTo(b.NewIndex)));

            // Moves are applied to a copy while list is read by OldIndex throughout. For [a, b, c,
            // d] with moves 1→2 and 0→1: removing b and inserting it at 2 gives [a, c, b, d], then
            // removing a and inserting it at 1 gives [c, a, b, d].
            List<T> shadowList = new List<T>(list.ToList());
            for (int i = 0; i < newIndices.Count; i++)
            {
                shadowList.Remove(list[newIndices[i].OldIndex]);
                shadowList.Insert(newIndices[i].NewIndex, list[newIndices[i].OldIndex]);
            }

            // Refills the caller's list object rather than replacing it, so references held
            // elsewhere see the result.
            list.Clear();
            list.AddRange(shadowList.Select(s => s));
        }

        public static List<int> MoveDownIndices<T>(List<int> indices, List<T> list)
        {
            var result = FList.MoveRowsTo(FList.MoveDirections.Down, indices, list.Count);

            ReIndex(result, list);

            var indexList = result.Select(s => s.NewIndex).ToList();
            return indexList;
        }

        public static List<int> MoveTopIndices<T>(List<int> indices, List<T> list)
        {
            var result = FList.MoveRowsTo(FList.MoveDirections.Top, indices, list.Count);

            ReIndex(result, list);

            var indexList = result.Select(s => s.NewIndex).ToList();
            return indexList;
        }

        public static List<int> MoveBottomIndices<T>(List<int> indices, List<T> list)
        {
            var result = FList.MoveRowsTo(FList.MoveDirections.Bottom, indices, list.Count);

            ReIndex(result, list);

            var indexList = result.Select(s => s.NewIndex).ToList();
            return indexList;
        }

        /// <summary>
        /// A linear scan in which a tie keeps the earlier index; [5, 2, 2] gives 1. An empty list
        /// returns 0, which is not a valid index.
        /// </summary>
        public static int MinIndex<T>(List<T> list, Func<T, T, bool> isSecondSmaller)
        {
            int minIndex = 0;

            for (int i = 1; i < list.Count; i++)
                if (isSecondSmaller(list[minIndex], list[i]))
                    minIndex = i;

            return minIndex;
        }

        public static int MinIndex<T>(List<T> list) where T : IComparable
        {
            return MinIndex(list, (T t1, T t2) => t1.CompareTo(t2) > 0);
        }

        /// <summary>
        /// Inclusive start and end of a run of consecutive integers.
        /// </summary>
        public class VanTot
        {
            public VanTot(int van, int tot)
            {
                this.Van = van;
                this.Tot = tot;
            }

            public int Van { get; set; }
            public int Tot { get; set; }
        }

        /// <summary>
        /// Sorts a copy and then gathers runs where each value is one more than the last. [5, 1, 2,
        /// 3, 7] gives (1,3), (5,5), (7,7). A duplicate breaks a run, so [1, 1, 2] gives (1,1),
        /// (1,2), and an empty input gives an empty list.
        /// </summary>
        public static List<VanTot> ToRanges(List<int> items)
        {
            var result = new List<VanTot>();
            var etItems = new List<int>(items);
            etItems.Sort();
            for (int i = 0; i < etItems.Count; i++)
            {
                int van = etItems[i];
                int tot = etItems[i];
                i++; // zit in for-command helemaal achteraan
                for (; i < etItems.Count; i++)
                {
                    if (etItems[i] == tot + 1)
                        tot = etItems[i];
                    else
                    {
                        // Steps back so the outer loop's increment lands on the value that ended
                        // the run, which then starts the next range.
                        i--; // zit in for-command helemaal achteraan
                        break;
                    }
                }
                result.Add(new VanTot(van, tot));
            }
            return result;
        }
    }
}
