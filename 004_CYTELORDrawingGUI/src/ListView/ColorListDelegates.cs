namespace CYTELOR.Drawing.GUI.ListView
{
    /// <summary>Doppelklick auf die Zeile index (ColorListCtrl).</summary>
    public delegate void OnDblClick(int index);

    /// <summary>Rechtsklick bei markierter Zeile index (ColorListCtrl).</summary>
    public delegate void OnRClick(int index);

    /// <summary>Zeile index wurde markiert oder nicht mehr markiert (ColorListCtrl).</summary>
    public delegate void OnItemSelectionChanged(int index, bool selected);

    /// <summary>Häkchen der Zeile index wurde gesetzt oder entfernt (ColorListCtrl).</summary>
    public delegate void OnItemCheckChanged(int index, bool check);
}
