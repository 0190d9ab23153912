/*
 * Attribute for properties; every instance generates its own new Guid, exposed read-only through
 * uidGuid.
 */
using System;

namespace CYTELOR.Drawing.GUI.PropertiesGrid
{
    [AttributeUsage(AttributeTargets.Property)]
    class DispNameAttribute: Attribute
    {
        private Guid m_uidGuid = Guid.NewGuid();
        public Guid uidGuid 
        { 
            get{ return m_uidGuid; }
        }  
    }
}
