using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Record for one zone (table SKZone), made by ExoClassGenerator.pGet. No file names its
    /// columns; the linked records (SKZoneStatus, SKZone_Anweisung, SKZoneBegehung,
    /// SKZone_Pers_Node) refer to it by its id only, so it holds the fields of ExoBase.
    /// </summary>
    [Serializable]
    public class ExoSKZone : ExoBase
    {
        public ExoSKZone()
        {
            m_strTable = "SKZone";
        }
        public override ExoBase pGetEmpty()
        {
            return new ExoSKZone();
        }
    }
}
