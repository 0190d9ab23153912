/*
 * Keeps key/value pairs in two parallel lists ordered by key, allowing duplicate keys, and finds
 * keys by binary search. Add places each pair at its sorted position after any equal keys,
 * iGetIndex locates one matching entry, and the lookup and removal methods walk from that entry
 * over the whole run of equal keys. When T is string, case-insensitive and natural ordering can be
 * switched on; every comparison honours them, and changing either re-sorts the contents. All
 * members lock one private object, which nested calls such as Get or Remove take again on the same
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CYTELOR.Tools
{
    [Serializable]
    public class MultiSortList<T, U>
    where T : IComparable<T>
    {
        #region comparing options

        /// <summary>
        /// Both flags change how every comparison in the class works, so the lists stay sorted only
        /// if a change is followed by vResort, which the setters do.
        /// </summary>
        bool m_bSortNatural;
        bool m_bSortCaseInsensitive;
        public bool bSortCaseInsensitive
        {
            set
            {
                // Non-string key types ignore the option, because the case and natural comparisons
                // work on strings and the natural one casts keys to string.
                if (!(typeof(T) == typeof(string))) return;
                bool bUpdate = m_bSortCaseInsensitive != value;
                m_bSortCaseInsensitive = value;
                // Re-sort only when the value actually changed, since vResort rebuilds the whole
                // list.
                if (bUpdate) vResort();
            }
            get { return m_bSortCaseInsensitive; }
        }

        public bool bSortNatural
        {
            set
            {
                if (!(typeof(T) == typeof(string))) return;
                bool bUpdate = m_bSortNatural != value;
                m_bSortNatural = value;
                if (bUpdate) vResort();
            }
            get { return m_bSortNatural; }
        }

        #endregion

        /// <summary>
        /// Keys and values share indices: entry i of one belongs to entry i of the other, so every
        /// insert and removal touches both lists at the same position.
        /// </summary>
        List<T> m_pKeys = new List<T>();
        List<U> m_pValues = new List<U>();

        object m_pLockList = new object();

        public MultiSortList()
        {

        }

        /// <summary>
        /// Every key from list is added with the same value.
        /// </summary>
        public MultiSortList(T[] list,U value)
        {
            for (int i = 0; i < list.Length; i++)
            {
                Add(list[i], value);
            }
        }

        /// <summary>
        /// values must hold at least as many items as list; extra values are ignored.
        /// </summary>
        public MultiSortList(T[] list, U[] values)
        {
            for (int i = 0; i < list.Length; i++)
            {
                Add(list[i], values[i]);
            }
        }

        public MultiSortList(MultiSortList<T,U> list)
        {
            // The lists are copied, and because the ordering flags are copied too, the source
            // order is already valid here and no re-sort is needed.
            m_pKeys = new List<T>(list.Keys);
            m_pValues = new List<U>(list.Values);
            m_bSortCaseInsensitive = list.m_bSortCaseInsensitive;
            m_bSortNatural = list.m_bSortNatural;
        }

        public void Clear()
        {
            lock (m_pLockList)
            {
                m_pValues.Clear();
                m_pKeys.Clear();
            }
        }

        public int Count
        {
            get
            {
                lock (m_pLockList)
                {
                    return m_pKeys.Count;
                }
            }
        }

        /// <summary>
        /// Appends at the end without searching, so the sorted order holds only if keys arrive in
        /// order or vResort is called afterwards; the binary searches assume that order.
        /// </summary>
        public void AddNoSort(T key, U value)
        {
            lock (m_pLockList)
            {
                m_pKeys.Add(key);
                m_pValues.Add(value);
            }
        }

        public List<U> Values
        {
            get
            {
                lock (m_pLockList)
                {
                    // Returns the live internal list, not a copy; changes made through it skip
                    // sorting, and the lock covers only fetching the reference.
                    return m_pValues;
                }
            }
        }

        public List<T> Keys
        {
            get
            {
                lock (m_pLockList)
                {
                    return m_pKeys;
                }
            }
        }

        public U this[T key]
        {
            get
            {
                lock (m_pLockList)
                {
                    int index = iGetIndex(key);
                    // A missing key yields default(U). With duplicate keys the binary search may
                    // hit any entry of the run, so which of the equal values comes back is not
                    // fixed.
                    if (index < 0) return default(U);
                    return m_pValues[index];
                }
            }
            set
            {
                lock (m_pLockList)
                {
                    int index = iGetIndex(key);
                    // Setting a key that is absent does nothing; it never adds an entry.
                    if (index < 0) return;
                    m_pValues[index] = value;
                }
            }
        }

        public U Get(T key)
        {
            lock (m_pLockList)
            {
                // The indexer takes the same lock again, which the re-entrant Monitor lock allows
                // on the same thread.
                return this[key];
            }
        }

        public void Set(T key, U value)
        {
            lock (m_pLockList)
            {
                this[key] = value;
            }
        }

        /// <summary>
        /// Insert this key at the last place, that the next key is not equal <br/>
        /// AND the next key has a greater value
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="index"></param>
        void vInsertLast(T key, U value, int index)
        {
            lock (m_pLockList)
            {
                // Skips past entries that compare equal to key so a new duplicate lands after
                // existing equal ones, keeping insertion order among duplicates.
                for (int i = index; i < m_pKeys.Count; i++)
                {
                    if (iCompareKeys(key, m_pKeys[i]) != 0)
                    {
                        m_pKeys.Insert(i, key);
                        m_pValues.Insert(i, value);
                        return;
                    }
                }
                // Reached when every key from index to the end equals key, so the new entry goes
                // last.
                m_pKeys.Add(key);
                m_pValues.Add(value);
            }
        }

        public void Add(T key, U value)
        {
            lock (m_pLockList)
            {
                // find place for this key, using
                // divide-and-conquer algorithm
                if (m_pKeys.Count == 0)
                {
                    m_pValues.Add(value);
                    m_pKeys.Add(key);
                    return;
                }

                // Binary search narrows start..end to the slot of the first key not smaller than
                // key, or the last slot. Example with keys 1,3,5 and key 4: middle 1 gives 4>3, so
                // start becomes 2 and the loop ends with start = end = 2.
                int start = 0;
                int end = m_pKeys.Count - 1;
                int middle;

                do
                {
                    middle = (end - start) / 2 + start;
                    if (middle >= m_pKeys.Count)
                        middle = m_pKeys.Count - 1;


                    IComparable pNextKey = (IComparable)m_pKeys[middle];
                    IComparable pKey = (IComparable)key;

                    // Case-insensitive mode compares the upper-cased ToString results instead of
                    // the keys themselves.
                    if (m_bSortCaseInsensitive)
                    {
                        T temp = m_pKeys[middle];
                        pNextKey = temp.ToString().ToUpper();
                        pKey = key.ToString().ToUpper();
                    }

                    int iCompare = 0;
                    if (m_bSortNatural)
                    {
                        // The cast to string holds because the setters allow this flag only for
                        // string keys, and upper-cased values are strings too.
                        iCompare = NaturalSort.iNatCompare((string)pKey, (string)pNextKey);
                    }
                    else
                    {
                        iCompare = pKey.CompareTo(pNextKey);
                    }

                    if (iCompare > 0)
                    {
                        start = middle + 1;
                    }
                    else if (iCompare < 0)
                    {
                        // end takes middle, not middle-1, because middle may itself be the
                        // insertion point.
                        end = middle;
                    }
                    else if (iCompare == 0)
                    {
                        // An equal key ends the search at once; vInsertLast then moves past the
                        // run of equal keys.
                        start = end = middle;
                    }
                }
                while (start < end);

                if (start >= m_pKeys.Count)
                {
                    //last key?
                    m_pKeys.Add(key);
                    m_pValues.Add(value);
                    return;
                }

                {
                    IComparable pNextKey = (IComparable)m_pKeys[start];
                    IComparable pKey = (IComparable)key;

                    if (m_bSortCaseInsensitive)
                    {
                        T temp = m_pKeys[start];
                        pNextKey = temp.ToString().ToUpper();
                        pKey = key.ToString().ToUpper();
                    }
                    int iCompare = 0;

                    if (m_bSortNatural)
                    {
                        iCompare = NaturalSort.iNatCompare((string)pKey, (string)pNextKey);
                    }
                    else
                    {
                        iCompare = pKey.CompareTo(pNextKey);
                    }

                    // A smaller slot key means the new entry belongs after it: appended if that
                    // slot is last (key 6 into 1,3,5), else placed from start+1 on. Otherwise it
                    // goes at start, behind any equal keys there: key 4 into 1,3,5 lands at index
                    // 2, and key 3 is inserted at 2, after the existing 3.
                    if (iCompare > 0)
                    {
                        if (start + 1 >= m_pKeys.Count)
                        {
                            m_pKeys.Add(key);
                            m_pValues.Add(value);
                            return;
                        }
                        vInsertLast(key, value, start + 1);
                    }
                    else
                    {
                        vInsertLast(key, value, start);
                    }
                }
            }
        }

        // internal: get list index of given key
        public int iGetIndex(T key)
        {
            // Returns the index of one entry equal to key, or -1; with duplicates it can be any
            // entry of the run, which is why pGetList, pGetSortedList and Remove walk back to the
            // run's start.
            lock (m_pLockList)
            {
                // An empty list has no match, and the search below needs at least one entry.
                if (m_pKeys.Count == 0)
                    return -1;
                int start = 0;
                int end = m_pKeys.Count - 1;
                int middle;


                do
                {
                    middle = (end - start) / 2 + start;
                    if (middle >= m_pKeys.Count)
                        middle = m_pKeys.Count - 1;

                    IComparable pNextKey = (IComparable)m_pKeys[middle];
                    IComparable pKey = (IComparable)key;

                    // if this is the good key, return its
                    // list index
                    if (m_bSortCaseInsensitive)
                    {
                        pNextKey = m_pKeys[middle].ToString().ToUpper();
                        pKey = key.ToString().ToUpper();
                    }

                    int iCompare = 0;
                    if (m_bSortNatural)
                    {
                        iCompare = NaturalSort.iNatCompare((string)pKey, (string)pNextKey);
                    }
                    else
                    {
                        iCompare = pKey.CompareTo(pNextKey);
                    }

                    if (iCompare > 0)
                        start = middle + 1;

                    else if (iCompare < 0)
                        end = middle;

                    else if (iCompare == 0)
                        return middle;
                }
                while (start < end);

                // The loop can end without testing the final narrowed slot, so it is compared once
                // more here; a mismatch means the key is absent.
                if (start < m_pKeys.Count)
                {
                    IComparable pNextKey = (IComparable)m_pKeys[start];
                    IComparable pKey = (IComparable)key;

                    if (m_bSortCaseInsensitive)
                    {
                        pNextKey = m_pKeys[start].ToString().ToUpper();
                        pKey = key.ToString().ToUpper();
                    }
                    int iCompare = 0;

                    if (m_bSortNatural)
                    {
                        iCompare = NaturalSort.iNatCompare((string)pKey, (string)pNextKey);
                    }
                    else
                    {
                        iCompare = pKey.CompareTo(pNextKey);
                    }

                    if (iCompare == 0)
                        return start;
                    else
                        return -1;
                }
                return -1;
            }
        }

        // compares two keys with the ordering used by Add and iGetIndex
        private int iCompareKeys(T key, T other)
        {
            // Applies the same upper-casing and natural ordering as the inline comparisons in Add
            // and iGetIndex; keeping them in step is what makes the run scans agree with the
            // binary search.
            IComparable pNextKey = (IComparable)other;
            IComparable pKey = (IComparable)key;
            if (m_bSortCaseInsensitive)
            {
                pNextKey = other.ToString().ToUpper();
                pKey = key.ToString().ToUpper();
            }
            if (m_bSortNatural)
                return NaturalSort.iNatCompare((string)pKey, (string)pNextKey);
            return pKey.CompareTo(pNextKey);
        }

        // external: get all values for given key
        public List<U> pGetList(T key)
        {
            lock (m_pLockList)
            {
                List<U> values = new List<U>();

                // Walk back from the found entry to the first equal key, then forward collecting
                // values. Example: keys a,b,b,b,c with a hit at index 2 step back to index 1 and
                // collect the three b values in stored order.
                int nIndex = iGetIndex(key);
                if (nIndex < 0) return values;

                for (int i = nIndex; i >= 0; i--)
                {
                    // This scan uses the same case-insensitive or natural ordering as iGetIndex.
                    if (iCompareKeys(key, m_pKeys[i]) != 0)
                    {
                        nIndex = i + 1;
                        break;
                    }
                    else
                    {
                        nIndex = i;
                    }
                }

                for (int i = nIndex; i < m_pKeys.Count; i++)
                {
                    if (iCompareKeys(key, m_pKeys[i]) != 0) break;
                    values.Add(m_pValues[i]);
                }

                return values;
            }
        }

        // external: get all values for given key
        public MultiSortList<int, U> pGetSortedList(T key)
        {
            lock (m_pLockList)
            {
                // The result is keyed by each value's position in this list, so its ascending int
                // keys keep the stored order and show where each value sits here.
                MultiSortList<int, U> values = new MultiSortList<int, U>();

                int nIndex = iGetIndex(key);
                if (nIndex < 0) return values;

                for (int i = nIndex; i >= 0; i--)
                {
                    if (iCompareKeys(key, m_pKeys[i]) != 0)
                    {
                        nIndex = i + 1;
                        break;
                    }
                    else
                    {
                        nIndex = i;
                    }
                }

                for (int i = nIndex; i < m_pKeys.Count; i++)
                {
                    if (iCompareKeys(key, m_pKeys[i]) != 0) break;
                    values.Add(i, m_pValues[i]);
                }

                return values;
            }
        }

        // external: remove all values for given key
        public void Remove(T key)
        {
            lock (m_pLockList)
            {
                int i = iGetIndex(key);
                if (i < 0)
                    return;

                for (int j = i; j >= 0; j--)
                {
                    if (iCompareKeys(key, m_pKeys[j]) != 0)
                    {
                        i = j + 1;
                        break;
                    }
                    else
                    {
                        i = j;
                    }
                }

                // i is not advanced, because RemoveAt shifts the next entry into position i; the
                // loop stops at the first different key or at the end.
                for (; i < m_pKeys.Count; )
                {
                    if (iCompareKeys(key, m_pKeys[i]) != 0) break;
                    m_pKeys.RemoveAt(i);
                    m_pValues.RemoveAt(i);
                }
            }
        }

        public void RemoveAt(int index)
        {
            lock (m_pLockList)
            {
                // Removing the key first means an out-of-range index throws from List.RemoveAt
                // before either list changes, so both stay aligned.
                m_pKeys.RemoveAt(index);
                m_pValues.RemoveAt(index);
            }
        }

        public bool ContainsKey(T key)
        {
            lock (m_pLockList)
            {
                int i = iGetIndex(key);
                return (i >= 0);
            }
        }

        public void vResort()
        {
            lock (m_pLockList)
            {
                // Swaps in empty lists and re-adds every pair through Add, so the current flags
                // decide the order; pairs that compare equal keep their previous relative order
                // because Add places them after existing equal keys.
                List<T> keys = m_pKeys;
                List<U> values = m_pValues;
                m_pKeys = new List<T>();
                m_pValues = new List<U>();
                for (int i = 0; i < keys.Count; i++)
                    Add(keys[i], values[i]);
            }
        }

        public void AddRange(MultiSortList<T, U> list, bool saveDoubleKeys = true)
        {
            lock (m_pLockList)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // With saveDoubleKeys false a key is skipped if already present, including one
                    // added earlier in this same call, so only the first of several equal source
                    // keys is taken.
                    if (saveDoubleKeys || !ContainsKey(list.Keys[i]))
                        Add(list.Keys[i], list.Values[i]);
                }
            }
        }

        public void AddRange(SortedList<T, U> list)
        {
            lock (m_pLockList)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // SortedList keys are unique among themselves but may still equal keys already
                    // stored here; such pairs are kept side by side.
                    Add(list.Keys[i], list.Values[i]);
                }
            }
        }

        public void RemoveRange(int firstItem, int count)
        {
            lock (m_pLockList)
            {
                // count entries from firstItem leave both lists at once; since the lists shift
                // together, the remaining entries stay sorted and aligned.
                m_pKeys.RemoveRange(firstItem, count);
                m_pValues.RemoveRange(firstItem, count);
            }
        }

        public List<T> pGetDistinctKeyList()
        {
            lock (m_pLockList)
            {
                // The temporary list has both ordering options off, so distinctness and the
                // returned order use T's own CompareTo even when this list is case-insensitive or
                // natural: with case-insensitive keys a and A, both remain.
                MultiSortList<T, object> list = new MultiSortList<T, object>();

                for (int i = 0; i < m_pKeys.Count; i++)
                {
                    if (!list.ContainsKey(m_pKeys[i]))
                        list.Add(m_pKeys[i], null);
                }
                // The temporary list's key list is returned directly; nothing else holds it.
                return list.m_pKeys;
            }
        }
    }
}
