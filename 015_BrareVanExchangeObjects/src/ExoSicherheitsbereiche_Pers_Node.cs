/*
 * Holds one record linking a personnel ID to a zone ID with a status value, and exposes these
 * fields through typed properties and a case-insensitive string indexer that hands unknown names
 * to the base class.
 */
#region

using System;

#endregion

namespace BrareVan.ExchangeObjects
{
[Serializable]
public class ExoSicherheitsbereiche_Pers_Node : ExoBase
{
// local variables

private int m_iPersonalID;
private int m_iVPSZoneID;
private int m_iStatus;

/// <summary>
/// Constructor.
/// </summary>
public ExoSicherheitsbereiche_Pers_Node()
{
// The table name is stored in the inherited field at construction.
m_strTable = "Sicherheitsbereiche_Pers_Node";
}

/// <summary>
/// For internal use only.
/// </summary>
public override void vSetData(ExoBase data)
{
base.vSetData(data);

// The base data is copied first; this cast throws if the source is another exchange type.
ExoSicherheitsbereiche_Pers_Node objConvert = (ExoSicherheitsbereiche_Pers_Node)data;
m_iPersonalID = objConvert.m_iPersonalID;
m_iVPSZoneID = objConvert.m_iVPSZoneID;
m_iStatus = objConvert.m_iStatus;
}

public override ExoBase pGetEmpty()
{
return new ExoSicherheitsbereiche_Pers_Node();
}

#region Public Properties

/// <summary>
///  Fremdschlüssel in die Tabelle Personal.
/// </summary>
public int iPersonalID
{
get { return m_iPersonalID; }
set
{
// The flag is only set on a real change and is never cleared here.
if (!this.m_iPersonalID.Equals(value))
m_bModified = true;
m_iPersonalID = value;
}
}
/// <summary>
/// Verweis auf die Zone.
/// </summary>
public int iVPSZoneID
{
get { return m_iVPSZoneID; }
set
{
if (!this.m_iVPSZoneID.Equals(value))
m_bModified = true;
m_iVPSZoneID = value;
}
}
/// <summary>
/// Merkt sich den Status der Gebäudesicherung.
/// </summary>
public int iStatus
{
get { return m_iStatus; }
set
{
if (!this.m_iStatus.Equals(value))
m_bModified = true;
m_iStatus = value;
}
}
#endregion

public override string this[string fieldname]
{
get
{
// With the name uppercased, "iStatus" and "ISTATUS" match alike, and the base indexer receives the
// uppercased name.
fieldname = fieldname.ToUpper();

if (fieldname.Equals("IPERSONALID"))
{
return iPersonalID.ToString();
}
if (fieldname.Equals("IVPSZONEID"))
{
return iVPSZoneID.ToString();
}
if (fieldname.Equals("ISTATUS"))
{
return iStatus.ToString();
}
return base[fieldname];
}
set
{
fieldname = fieldname.ToUpper();

// A null value converts to 0, while text such as "abc" throws a FormatException.
if (fieldname.Equals("IPERSONALID"))
iPersonalID = Convert.ToInt32(value);
else if (fieldname.Equals("IVPSZONEID"))
iVPSZoneID = Convert.ToInt32(value);
else if (fieldname.Equals("ISTATUS"))
iStatus = Convert.ToInt32(value);
else base[fieldname] = value;

}
}
}
}
