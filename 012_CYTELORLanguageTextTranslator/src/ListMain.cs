/*
 * Base class for the keyed lists. It wraps a SortedList kept in key order, where Add throws on a
 * duplicate key and RemoveAt shifts every later position down by one.
 */
using System.Collections;
namespace CYTELOR.Language.TextTranslator
{
    public class ListMain
    {
        protected SortedList m_Elements = new SortedList();
        public void Add(object key, object o)
        {
            m_Elements.Add(key, o);
        }
        public void RemoveAt(int index)
        {
            m_Elements.RemoveAt(index);
        }
        public int Count
        {
            get
            {
                return m_Elements.Count;
            }
        }
        public  void Clear()
        {
            m_Elements.Clear();
        }
    }
}
