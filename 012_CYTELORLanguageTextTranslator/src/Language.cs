/*
 * Holds the texts of one language as Textstring entries keyed by a 36-character id, together with
 * the language's name and numeric id. Callers can name a text by its bare id or by any string that
 * ends with the id, such as the text-plus-id value that strCreateNewText returns. tsGetFromID,
 * strGetFromID and vSetText take the last 36 characters as the id. FindTextExact and FindText
 * search by text instead, scanning the list linearly. bLoad and bSave map the language to an SSO
 * object named "Language" with "ID" and "Name" attributes and one "Textstring" child per text.
 */
using System;
using CYTELOR.IO.ScriptSave;
namespace CYTELOR.Language.TextTranslator
{
    public class Language
    {
        string m_strName = "";
        /// <summary>
        /// Keyed by id, so ids are unique and positions follow id order, not insertion order.
        /// </summary>
        TextstringList m_Textstrings = new TextstringList();

        public string strName
        {
            get
            {
                return m_strName;
            }
            set
            {
                m_strName = value;
            }
        }
        private int m_iID;
        public int iID
        {
            get
            {
                return m_iID;
            }
            set
            {
                m_iID = value;
            }
        }
        public bool bLoad(SSO o)
        {
            for (int i = 0; i < o.pAttribute.Count; i++)
            {
                SSA a = o.pAttribute[i];
                if (a.bIsName("ID"))
                {
                    m_iID = a.iGet(0);
                }
                if (a.bIsName("Name"))
                {
                    m_strName = a.strGet(0);
                }
            }
            // Attributes are read before the list is cleared. If a Textstring fails to load, the
            // method returns false and keeps the texts read so far.
            m_Textstrings.Clear();
            for (int i = 0; i < o.pObjekte.Count; i++)
            {
                SSO o2 = o.pObjekte[i];
                if (o2.bIsName("Textstring"))
                {
                    Textstring t = new Textstring();
                    if (!t.bLoad(o2))
                    {
                        return false;
                    }
                    // Add throws if two children carry the same id.
                    m_Textstrings.Add(t.strID, t);
                }
            }

            return true;
        }
        public bool bSave(SSO o)
        {
            SSO so = new SSO("Language", "1.0");

            SSA a = new SSA("Name");
            a.vAdd(m_strName);
            so.vAdd(a);

            a = new SSA("ID");
            a.vAdd(m_iID);
            so.vAdd(a);

            for (int i = 0; i < m_Textstrings.Count; i++)
            {
                if (!m_Textstrings[i].bSave(so))
                {
                    return false;
                }
            }
            o.vAdd(so);
            return true;
        }
        public string strGetID(string text, ref bool isInDB, ref bool isMarkedWithID)
        {
            // An exact text match wins. Otherwise the text is tried as a value that ends in an id,
            // and isMarkedWithID reports that the id came from the text itself.
            isInDB = false;
            isMarkedWithID = false;

            Textstring t = FindTextExact(text);
            if (t != null)
            {
                isInDB = true;
                return t.strID;
            }
            else
            {
                // A shorter string cannot end in an id, so it counts as not found.
                if (text.Length < 36)
                {
                    return "";
                }
                string s = "";
                t = tsGetFromID(text, ref s);
                if (t == null)
                {
                    return "";
                }
                isInDB = true;
                isMarkedWithID = true;
                return t.strID;
            }
        }
        public Textstring tsGetFromID(string id, ref string error)
        {
            error = "";
            if (id.Length < 36)
            {
                error = "Keine ID:" + id;
                return null;
            }
            // Example: "Hello" followed by a 36-character id has length 41, so Substring(5) keeps
            // just the id.
            string id2 = id.Substring(id.Length - 36);
            // For an unknown id, the string indexer of TextstringList returns null.
            return m_Textstrings[id2];
        }
        public string strGetFromID(string id, ref string error)
        {

            Textstring t = tsGetFromID(id, ref error);
            if (t == null)
            {
                return "";
            }
            return t.strText;
        }

        public void vSetText(string id, string text)
        {
            if (id.Length < 36)
            {
                return;
            }
            // The id is trimmed to its last 36 characters here as well. A linear scan updates the
            // text in place if the id exists; otherwise a new entry is added under that id.
            string id2 = id.Substring(id.Length - 36);
            for (int i = 0; i < this.m_Textstrings.Count; i++)
            {
                if (id2.Equals(this.m_Textstrings[i].strID))
                {
                    m_Textstrings[i].strText = text;
                    return;
                }
            }
            Textstring ts = new Textstring();
            ts.strID = id2;
            ts.strText = text;

            m_Textstrings.Add(ts.strID, ts);
        }
        /// <summary>
        /// Legt einen neuen Text an, falls er noch nicht existiert.
        /// </summary>
        public string strCreateNewText(string text)
        {
            // Reuses the entry of an identical text, so calling this twice with the same text
            // returns the same value.
            Textstring t = FindTextExact(text);
            if (t != null)
            {
                return t.strText + t.strID;
            }
            t = new Textstring();
            System.Guid g = System.Guid.NewGuid();
            // Guid.ToString() gives the 36-character hyphenated form, which matches the length the
            // id lookups cut off.
            t.strID = g.ToString();
            t.strText = text;
            m_Textstrings.Add(t.strID, t);
            // Text and id are joined so the result reads as the text and can still be resolved
            // through its trailing id.
            return t.strText + t.strID;
        }
        public int iTextstringCount
        {
            get
            {
                return m_Textstrings.Count;
            }
        }
        /// <summary>
        /// The index is a position in id order.
        /// </summary>
        public Textstring pGetTextstring(int index)
        {
            return m_Textstrings[index];
        }
        public void vAdd(Textstring ts)
        {
            // Throws if an entry with the same id is already present.
            m_Textstrings.Add(ts.strID, ts);
        }

        public Textstring FindTextExact(string text)
        {
            for (int i = 0; i < m_Textstrings.Count; i++)
            {
                // Returns the first match in id order. text must not be null.
                if (text.Equals(m_Textstrings[i].strText))
                {
                    return m_Textstrings[i];
                }
            }
            return null;
        }

        public TextstringList FindText(string text, TextstringList tl)
        {
            // A null list searches all texts of this language. Passing an earlier result narrows
            // that result further.
            if (tl == null)
            {
                tl = m_Textstrings;
            }
            TextstringList tz = new TextstringList();
            for (int i = 0; i < tl.Count; i++)
            {
                // The match is a case-sensitive, ordinal substring test.
                if (tl[i].strText.Contains(text))
                {
                    tz.Add(tl[i].strID, tl[i]);
                }
            }
            return tz;

        }
        public void vDeleteFromID(string id)
        {
            for (int i = 0; i < m_Textstrings.Count; i++)
            {
                // Compares the full id, so unlike the lookups above, a value carrying a text
                // prefix does not match.
                if (m_Textstrings[i].strID.Equals(id))
                {
                    m_Textstrings.RemoveAt(i);
                    break;
                }
            }
        }
        public bool bIsEmpty
        {
            get
            {
                return m_Textstrings.Count == 0;
            }
        }
    }
}
