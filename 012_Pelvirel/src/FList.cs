/*
 * Static helpers that work on lists in place: multi-key sorting, shuffling, filtering, multiset
 * comparison, intersection, minimum search, grouping integers into runs and moving selected rows.
 * A row move takes two steps: MoveRowsTo plans old/new index pairs without touching any list, then
 * ReIndex applies them to the list. The Move*Indices wrappers chain both steps and return the new
 * indices in the order ReIndex sorted the pairs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Pelvirel
{
    public class FList
    {
        /// <summary>
        /// One planned move: a row's index before the move and its target index.
        /// </summary>
        public class IndexItem
        {

            public int OldIndex { get; set; }
            public int NewIndex { get; set; }
        }

        /// <summary>
        /// Inclusive run of integers produced by ToRanges; Van equals Tot for a run of one.
        /// </summary>
        public class VanTot
        {

            public int Van { get; set; }
            public int Tot { get; set; }
            public VanTot(int van, int tot)
            {
                Van = van;
                Tot = tot;
            }
        }

        public enum MoveDirections
        {
            Nowhere = 0,
            Up = 1,
            Down = 2,
            Top = 3,
            Bottom = 4
        };

        /// <summary>
        /// Compares by each key in turn and stops at the first key that differs, so keys (age,
        /// name) put (25,"z") before (30,"b") before (30,"c"). List.Sort is not stable, so items
        /// equal on every key may swap places.
        /// </summary>
        public static void Sort<T>(List<T> list, params Func<T, IComparable>[] getValueFuncs)
        {
            list.Sort(new Comparison<T>(
             (a, b) =>
             {
                 for (int i = 0; i < getValueFuncs.Length; ++i)
                 {
                     int cmp = getValueFuncs[i](a).CompareTo(getValueFuncs[i](b));
                     if (cmp != 0)
                         return cmp;
                 }
                 return 0;
             }));
        }
        private static Random random = new Random();
        
/// <summary>
/// Shuffles in place: n walks down from the last index and swaps list[n] with a random index from 0
/// to n, so a slot once filled is not touched again. Lists with fewer than two items stay as they
/// are.
/// </summary>
public static void Shuffle<T>(List<T> list, params Func<T, IComparable>[] getValueFuncs)
        {
            int n = list.Count;
            while (n > 1)
            {
                n--;
                int k = random.Next(n + 1);
                var value = list[k];
                list[k] = list[n];
                list[n] = value;
            }
        }

        public static void Sort<T>(List<T> list, params Comparison<T>[] compareToFuncs)
        {
            Sort(list, 1, compareToFuncs);
        }

        /// <summary>
        /// order multiplies the first non-zero comparison. With order -1, comparing 3 with 7 gives
        /// -1, which becomes 1, so 7 sorts before 3.
        /// </summary>
        public static void Sort<T>(List<T> list, int order, params Comparison<T>[] compareToFuncs)
        {
            
            list.Sort(new Comparison<T>(
                (a, b) =>
                {
                    for (int i = 0; i < compareToFuncs.Length; ++i)
                    {
                        int cmp = compareToFuncs[i](a,b);
                        if (cmp != 0)
                            return cmp * order;
                    }
                    return 0;
                }));
        }

        /// <summary>
        /// Walking from the end means each RemoveAt shifts only items already checked, so no item
        /// is skipped.
        /// </summary>
        public static void Filter<T>(List<T> list, Predicate<T> filter)
        {
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (!filter(list[i])) list.RemoveAt(i);
            }                
        }

        /// <summary>
        /// Calls action for the first item of each run of equal consecutive values and elseAction,
        /// if given, for the rest; values A,A,B,A give action, else, action, action. last starts as
        /// null and Comparer.Default puts null before any other value, so the first item goes to
        /// action unless its own value is null.
        /// </summary>
        public static void ForEachFirst<T>(List<T> list, Func<T,object> itemValue, Action<T> action, Action<T> elseAction)
        {
            object last = null;
            foreach (T item in list)
            {
                object itemDing = itemValue(item);
                if (Comparer.Default.Compare(last, itemDing) != 0)
                {
                    action(item);
                }
                else
                {
                    if (elseAction != null)
                    {
                        elseAction(item);
                    }
                }

                last = itemDing;
            }
        }


        /// <summary>
        /// Chekken of de ene collectie dezelfde items bevat als in de andere collectie
        /// </summary>
        public static bool ContainsSameItems<T>(ICollection<T> list1, ICollection<T> list2)
        {
            if (list1 == null && list2 == null) return true;
            if (list1 == null || list2 == null) return false;
            if (list1.Count != list2.Count) return false;

            // Tallies the items of list1, then counts list2 down. {a,a,b} against {a,b,b} leaves a
            // at 1 and b at -1, so equal counts alone do not make the result true.
            Dictionary<T, int> dict = new Dictionary<T, int>(list1.Count);
            foreach (T t1 in list1)
            {
                if (dict.ContainsKey(t1))
                {
                    dict[t1]++;
                }
                else
                {
                    dict.Add(t1, 1);
                }
            }

            foreach (T t2 in list2)
            {
                if (dict.ContainsKey(t2))
                {
                    dict[t2]--;
                }
                else
                {
                    // Item bestaat niet in eerste collectie
                    return false;
                }
            }

            return dict.Values.All(c => c == 0);
        }

        /// <summary>
        /// Returns the items of the shortest list that occur in every other list, in that list's
        /// order, repeats included. The outer list must hold at least one list, and the size sort
        /// reorders it for the caller.
        /// </summary>
        public static List<T> GetInAll<T>(List<List<T>> enumerable)
        {
            enumerable.Sort((a, b) => a.Count.CompareTo(b.Count));

            List<T> list = new List<T>();
            foreach (var item in enumerable[0])
            {
                bool ok = true;
                foreach (var check in enumerable.Skip(1))
                {
                    if (!check.Contains(item))
                    {
                        ok = false;
                        break;
                    }
                }
                if (ok)
                {
                    list.Add(item);
                }
            }
            return list;
        }



        /// <summary>
        /// Returns one pair per row that moves, in processing order. Indices outside
        /// 0..totalCount-1 are skipped, and Nowhere matches no case, so it yields no pairs.
        /// </summary>
        public static List<IndexItem> MoveRowsTo(MoveDirections moveDirection, List<int> selectedIndices, int totalCount)
        {
            List<int> fromIndices = selectedIndices.ToList();
            List<IndexItem> newIndices = new List<IndexItem>();
            switch (moveDirection)
            {
                // Rows are handled starting with the one nearest its destination, so for Up and
                // Down each row sees where the row ahead of it has already gone.
                case MoveDirections.Up:
                    //sorteer de selectedIndices in oplopende volgorde vanaf de bovenste
                    fromIndices.Sort();
                    break;
                case MoveDirections.Down:
                    //sorteer de selectedIndices in aflopende volgorde vanaf de onderste
                    fromIndices.Sort();
                    fromIndices.Reverse();
                    break;
                case MoveDirections.Top:
                    //sorteer ze in oplopende volgorde
                    fromIndices.Sort();
                    break;
                case MoveDirections.Bottom:
                    //sorteer ze in aflopende volgorde
                    fromIndices.Sort();
                    fromIndices.Reverse();
                    break;
            }

            for (int i = 0; i < fromIndices.Count; i++)
            {
                int fromIndex = fromIndices[i];
                if (fromIndex < totalCount && fromIndex >= 0)
                {

                    int toIndex = 0;
                    bool doMove = false;
                    switch (moveDirection)
                    {
                        case MoveDirections.Up:
                            // A row moves up unless it is at 0 or the row processed before it now
                            // sits directly above it. Selection {0,1} gives no moves, while {2,3}
                            // moves 2 to 1 and then 3 to 2.
                            doMove = fromIndex > 0 && (i == 0 || fromIndices[i - 1] != fromIndex - 1);
                            toIndex = fromIndex - 1;
                            break;
                        case MoveDirections.Down:
                            // Mirror of Up: with totalCount 5, selection {3,4} gives no moves,
                            // because 4 is the last row and it blocks 3.
                            doMove = fromIndex < totalCount - 1 && (i == 0 || fromIndices[i - 1] != fromIndex + 1);
                            toIndex = fromIndex + 1;
                            break;
                        case MoveDirections.Top:
                            doMove = true;
                            // Rows already in place still get a pair: selection {0,3} gives 0→0
                            // and 3→1.
                            toIndex = i;//de items worden bovenaan achter elkaar gezet dus de eerste item staat op 0 de tweede op 1 de derde op 2 etc
                            break;
                        case MoveDirections.Bottom:
                            doMove = true;
                            // With totalCount 5, selection {1,3} is processed as 3 then 1 and
                            // gives 3→4 and 1→3.
                            toIndex = totalCount - (i+1);//de items worden onderaan achter elkaar gezet dus de eerste item staat op totalCount - 1 de tweede op totalCount - 2 de derde op totalCount - 3 etc
                            break;
                    }

                    if (doMove)
                    {
                        newIndices.Add(new IndexItem() { OldIndex = fromIndices[i], NewIndex = toIndex });
                        fromIndices[i] = toIndex;
                    }
                }
            }

            return newIndices;
        }


        public static List<int> MoveUpIndices<T>(List<int> indices, List<T> list)
        {
            List<IndexItem> newIndices = MoveRowsTo(MoveDirections.Up, indices, list.Count);
            ReIndex(newIndices, list);
            return newIndices.Select(s => s.NewIndex).ToList();
        }

        public static void ReIndex<T>(List<IndexItem> newIndices, List<T> list)
        {

            // Inserts in ascending target order when rows move up and in descending order when
            // rows move down, so later removals do not shift rows already placed.
            bool movesDown = newIndices.Exists(s => s.NewIndex > s.OldIndex);
            newIndices.Sort((a, b) => movesDown ? b.NewIndex.CompareTo(a.NewIndex) : a.NewIndex.CompareTo(b.NewIndex));
            // Each moved item is read from the unchanged list by its old index, so earlier moves
            // do not change which item a pair refers to; Remove finds that item by equality.
            var sourceindices = list.ToList();
            var targetindices = new List<T>(sourceindices);
            // For Bottom on a,b,c,d,e with 3→4 and 1→3: d goes to 4, giving a,b,c,e,d, then b goes
            // to 3, giving a,c,e,b,d.
            for (int i = 0; i < newIndices.Count; i++)
            {
                targetindices.Remove(list[newIndices[i].OldIndex]);
                targetindices.Insert(newIndices[i].NewIndex, list[newIndices[i].OldIndex]);
            }

            list.Clear();
            list.AddRange(targetindices.Select(s => s));
        }

        public static List<int> MoveDownIndices<T>(List<int> indices, List<T> list)
        {
            List<IndexItem> newIndices = MoveRowsTo(MoveDirections.Down, indices, list.Count);
            ReIndex(newIndices, list);
            return newIndices.Select(s => s.NewIndex).ToList();
        }

        public static List<int> MoveTopIndices<T>(List<int> indices, List<T> list)
        {
            List<IndexItem> newIndices = MoveRowsTo(MoveDirections.Top, indices, list.Count);
            ReIndex(newIndices, list);
            return newIndices.Select(s => s.NewIndex).ToList();
        }

        public static List<int> MoveBottomIndices<T>(List<int> indices, List<T> list)
        {
            List<IndexItem> newIndices = MoveRowsTo(MoveDirections.Bottom, indices, list.Count);
            ReIndex(newIndices, list);
            return newIndices.Select(s => s.NewIndex).ToList();
        }

        /// <summary>
        /// Returns the first index of the smallest item. minI changes only when the later item is
        /// strictly smaller, so ties keep the earlier index; an empty list returns 0.
        /// </summary>
        public static int MinIndex<T>(List<T> list, Func<T, T, bool> isSecondSmaller)
        {
            int minI = 0;
            for (int i = 1; i < list.Count; i++)
            {
                if (isSecondSmaller(list[minI], list[i]))
                {
                    minI = i;
                }
            }
            return minI;
        }


        public static int MinIndex<T>(List<T> list) where T : IComparable
        {
            return MinIndex(list, (t1, t2) => t1.CompareTo(t2) > 0);
        }



        /// <summary>
        /// Groups a sorted copy into runs of consecutive values, so 5,1,2,3,7 gives 1..3, 5..5 and
        /// 7..7; empty input gives an empty list.
        /// </summary>
        public static List<VanTot> ToRanges(List<int> items)
        {
            List<VanTot> list = new List<VanTot>();
            List<int> aSorted = items.ToList();
            aSorted.Sort();
            for (int i = 0; i < aSorted.Count; i++)
            {


                int van = aSorted[i];
                int tot = aSorted[i];
                i++;
                for (; i < aSorted.Count; i++)
                {
                    if (aSorted[i] == tot + 1)
                    {
                        tot = aSorted[i];
                    }
                    else
                    {
                        // Steps back so the outer loop's i++ lands on the value that broke the
                        // run, and that value starts the next run.
                        i--;
                        break;
                    }
                }

                list.Add(new VanTot(van, tot));
            }

            return list;

        }




    }
}
