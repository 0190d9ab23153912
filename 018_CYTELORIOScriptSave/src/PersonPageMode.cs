namespace CYTELOR.IO.ScriptSave.Document.FieldCommands
{
	/// <summary>
	/// Seitenmodus eines Personenfeldes (017 SCObject.SetPersonPageMode vergleicht und speichert ihn nur).
	/// </summary>
	public enum PersonPageMode
	{
		Standard = 0
	}
}
