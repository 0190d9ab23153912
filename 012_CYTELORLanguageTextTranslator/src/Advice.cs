/*
 * Holds one language's table of paired texts, keyed by the first text of each pair, plus the
 * language number it belongs to. bSave and bLoad carry both to and from an SSO object named
 * "Advice", which has one "Sprache" attribute and one "Wort" attribute per pair.
 */
using System.Collections;
using CYTELOR.IO.ScriptSave;
namespace CYTELOR.Language.TextTranslator
{
    public class Advice
    {
        /// <summary>
        /// SortedList keeps the pairs in key order, so bSave writes them sorted and each key
        /// appears at most once.
        /// </summary>
        private SortedList m_pTrans = new SortedList();
        private int m_iSprache;
        public Advice()
        {
        }
        public bool bSave(ref SSO o)
        {
            SSO so = new SSO("Advice");

            SSA a = new SSA("Sprache");
            a.vAdd(this.m_iSprache);
            so.vAdd(a);

            for (int i = 0; i < this.m_pTrans.Count; i++)
            {
                a = new SSA("Wort");
                a.vAdd((string)this.m_pTrans.GetKey(i));
                a.vAdd((string)this.m_pTrans.GetByIndex(i));
                so.vAdd(a);
            }

            o.vAdd(so);
            return true;
        }
        public bool bLoad(SSO o)
        {

            this.m_pTrans.Clear();
            for (int i = 0; i < o.pAttribute.Count; i++)
            {
                SSA a = o.pAttribute[i];
                if (a.bIsName("Sprache"))
                {
                    // Only the first value of the "Sprache" attribute is read.
                    this.m_iSprache = a.iGet(0);
                }
                if (a.bIsName("Wort"))
                {
                    // Add throws if the same key appears in two "Wort" attributes.
                    this.m_pTrans.Add(a.strGet(0), a.strGet(1));
                }
            }

            return true;
        }
        public int iLanguage
        {
            get
            {
                return this.m_iSprache;
            }
            set
            {
                this.m_iSprache = value;
            }
        }
        public string strGetAdvice(string text)
        {
            // SortedList returns null for a missing key, and the check below turns that into an
            // empty string.
            string s = (string)this.m_pTrans[text];
            if (s == null)
            {
                return "";
            }
            return s;
        }
        public void vAdd(string deutsch, string fremd)
        {
            // An existing key is overwritten here, because Add would throw on a duplicate.
            if (m_pTrans.IndexOfKey(deutsch) >= 0)
            {
                m_pTrans[deutsch] = fremd;
                return;
            }
            m_pTrans.Add(deutsch, fremd);
        }
    }
}
