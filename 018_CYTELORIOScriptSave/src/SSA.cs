/*
 * Holds the parameters of one named attribute as a list of boxed values, which the SSO readers and
 * writers fill and serialise. Each typed getter looks up an index through pGet and converts
 * whatever type is stored there. A value loaded from an INI file is always a string, yet it reads
 * the same as a typed one. A missing index and a stored null both give the type's default: "", 0,
 * false, Color.Empty, PointF.Empty or null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace CYTELOR.IO.ScriptSave
{
	/// <summary>
	/// Benanntes Attribut eines SSO mit einer Liste typisierter Parameter
	/// (int, float, string, bool, Color, PointF, byte[]).
	/// Die Getter wandeln verträglich um (z.B. "1" aus einer INI-Datei für iGet/bGet);
	/// ein fehlender Index liefert den Vorgabewert.
	/// </summary>
	public class SSA
	{
		private string m_strName;
		/// <summary>
		/// Holds int, float, string, bool, Color, PointF, byte[] or null. The parsers add to it
		/// directly through pParameter, and the writers throw on any other type.
		/// </summary>
		private List<object> m_pParameter = new List<object>();

		public SSA(string name)
		{
			m_strName = name ?? "";
		}

		public string strName
		{
			get { return m_strName; }
		}

		public List<object> pParameter
		{
			get { return m_pParameter; }
		}

		/// <summary>Vergleicht den Namen ohne Beachtung der Groß-/Kleinschreibung.</summary>
		public bool bIsName(string name)
		{
			return string.Equals(m_strName, name, StringComparison.OrdinalIgnoreCase);
		}

		public void vAdd(int value) { m_pParameter.Add(value); }
		public void vAdd(float value) { m_pParameter.Add(value); }
		public void vAdd(string value) { m_pParameter.Add(value); }
		public void vAdd(bool value) { m_pParameter.Add(value); }
		public void vAdd(Color value) { m_pParameter.Add(value); }
		public void vAdd(PointF value) { m_pParameter.Add(value); }
		public void vAdd(byte[] value) { m_pParameter.Add(value); }

		private object pGet(int i)
		{
			if (i < 0 || i >= m_pParameter.Count)
				return null;
			return m_pParameter[i];
		}

		public string strGet(int i)
		{
			object o = pGet(i);
			if (o == null) return "";
			if (o is string) return (string)o;
			// The round-trip format with the invariant culture gives "1.5" for 1.5f whatever the
			// system culture is.
			if (o is float) return ((float)o).ToString("R", CultureInfo.InvariantCulture);
			if (o is byte[]) return SSO.strGetBAToHex((byte[])o);
			if (o is Color) return SSO.strColorToText((Color)o);
			if (o is PointF) return SSO.strPointToText((PointF)o);
			return Convert.ToString(o, CultureInfo.InvariantCulture);
		}

		public int iGet(int i)
		{
			object o = pGet(i);
			if (o is int) return (int)o;
			// Truncates toward zero: 2.9f gives 2 and -2.9f gives -2.
			if (o is float) return (int)(float)o;
			if (o is bool) return (bool)o ? 1 : 0;
			if (o is Color) return ((Color)o).ToArgb();
			int r;
			// Strings are trimmed and parsed invariantly as whole numbers only: " 12 " gives 12,
			// while "1.5" or "abc" give 0.
			if (o is string && int.TryParse(((string)o).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out r))
				return r;
			return 0;
		}

		public float fGet(int i)
		{
			object o = pGet(i);
			if (o is float) return (float)o;
			if (o is int) return (int)o;
			if (o is bool) return (bool)o ? 1 : 0;
			float r;
			if (o is string && float.TryParse(((string)o).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out r))
				return r;
			return 0;
		}

		public bool bGet(int i)
		{
			object o = pGet(i);
			if (o is bool) return (bool)o;
			if (o is int) return (int)o != 0;
			if (o is float) return (float)o != 0;
			if (o is string)
			{
				string s = ((string)o).Trim();
				// Only "true" in any case or a nonzero integer count as true; "false", "yes" and
				// "0.5" all give false.
				if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
				int r;
				return int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out r) && r != 0;
			}
			return false;
		}

		public Color colGet(int i)
		{
			object o = pGet(i);
			if (o is Color) return (Color)o;
			// An int is taken as a packed ARGB value, the inverse of what iGet returns for a
			// Color.
			if (o is int) return Color.FromArgb((int)o);
			if (o is string) return SSO.colTextToColor((string)o);
			return Color.Empty;
		}

		public PointF fpGet(int i)
		{
			object o = pGet(i);
			if (o is PointF) return (PointF)o;
			if (o is string) return SSO.fpTextToPoint((string)o);
			return PointF.Empty;
		}

		public byte[] blobGet(int i)
		{
			object o = pGet(i);
			if (o is byte[]) return (byte[])o;
			// A string is read as hex; an odd length or a non-hex character gives null.
			if (o is string) return SSO.pGetFromHex((string)o);
			return null;
		}
	}
}
