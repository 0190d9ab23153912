using System;
using System.ComponentModel;
using System.Globalization;

namespace CYTELOR.Drawing.GUI.PropertiesGrid
{
    /// <summary>
    /// Konverter der PropTree-Knoten: ein Knoten klappt im Grid auf und zeigt seine Kinder; die
    /// Zeile des Knotens selbst bleibt ohne Wert.
    /// </summary>
    public class PropertyListConverter : ExpandableObjectConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is PropTree)
                return "";
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    /// <summary>
    /// Konverter eines PCombobox: bietet die festen Einträge zur Auswahl; freier Text nur, wenn
    /// der Eintrag editierbar ist.
    /// </summary>
    public class PropertyStringConverter : StringConverter
    {
        private string[] m_strEntries;
        private bool m_bEditable;

        public PropertyStringConverter(string[] entries, bool editable)
        {
            m_strEntries = entries;
            m_bEditable = editable;
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return !m_bEditable;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(m_strEntries);
        }
    }
}
