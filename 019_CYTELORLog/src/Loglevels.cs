namespace CYTELOR.Log
{
    /// <summary>
    /// Loglevel: je kleiner die Zahl, desto wichtiger der Eintrag.
    /// </summary>
    public enum Loglevels
    {
        Fehler = 10
    }
}
