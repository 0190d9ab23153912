/*
 * Looks up installed font families by name, ignoring case, and keeps each answer in a static
 * dictionary guarded by a lock. The installed-font list is therefore enumerated at most once per
 * distinct name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;

namespace CYTELOR.IO.CacheManagement
{
    /// <summary>
    /// Liefert Schriftfamilien nach Namen, zwischengespeichert.
    /// </summary>
    public static class TempFont
    {
        private static Dictionary<string, FontFamily> m_pCache = new Dictionary<string, FontFamily>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Schriftfamilie mit dem Namen (Gross-/Kleinschreibung egal), null wenn sie nicht installiert ist.
        /// </summary>
        public static FontFamily pGetFontFamily(string strName)
        {
            lock (m_pCache)
            {
                FontFamily ff;
                // A cached null, meaning the name was not installed, is returned here too, so
                // misses are not searched again.
                if (m_pCache.TryGetValue(strName, out ff)) return ff;
                using (InstalledFontCollection fonts = new InstalledFontCollection())
                {
                    foreach (FontFamily f in fonts.Families)
                    {
                        if (string.Equals(f.Name, strName, StringComparison.OrdinalIgnoreCase))
                        {
                            ff = f;
                            break;
                        }
                    }
                }
                // Stores the result even when no family matched; ff is still null in that case.
                m_pCache[strName] = ff;
                return ff;
            }
        }
    }
}
