namespace ScriptViewer
{
	// Types the managed files only pass on or hold; the native part (Module1.cs, MFC) filled
	// them, and no managed file reads a member of them.

	/// <summary>File details of an SCDocument (GetFileData).</summary>
	class CFileData
	{
	}

	/// <summary>Fonts that SCPage.Draw hands to the objects.</summary>
	class FontHolder
	{
	}

	/// <summary>Printer setup (CScriptFormHelper.GetPrinterSetup).</summary>
	class CPrinterSetup2
	{
	}

	/// <summary>The form editor window (CScriptFormHelper.PreTranslateMessage).</summary>
	class CFormEditWnd
	{
	}

	/// <summary>State of a menu or button command (CScriptFormHelper.OnUpdate*).</summary>
	class CCmdUI
	{
	}
}
