/*
 * Textstring entries keyed by id, reachable by position in id order or by the id itself.
 */
namespace CYTELOR.Language.TextTranslator
{
    public class TextstringList : ListMain
    {
        public Textstring this[int index]
        {
            get
            {
                return (Textstring)m_Elements.GetByIndex(index);
            }
            set
            {
                m_Elements.SetByIndex(index, value);
            }
        }
        public Textstring this[string id]
        {
            get
            {
                // SortedList returns null for an absent key instead of throwing, so an unknown id
                // gives null. A null id would throw.
                object o = m_Elements[id];
                if (o == null)
                {
                    return null;
                }
                else
                {
                    return o as Textstring;
                }
            }
        }
    }
}
