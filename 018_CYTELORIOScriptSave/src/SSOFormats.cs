/*
 * Turns an SSO tree into bytes or text and back in the text, binary, INI and XML forms. On
 * loading, pParse picks the reader from the leading bytes of data that is already decrypted and
 * returns a new root, which the caller copies into itself. On saving, strSaveText picks the writer
 * from the bXML and bIni flags. The text and binary forms keep the whole tree and each parameter's
 * type, while INI keeps only root values and one level of sections, all as strings. Malformed
 * input throws InvalidDataException, and the load methods turn it into strError.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace CYTELOR.IO.ScriptSave
{
	/// <summary>
	/// Die vier Formen. Beim Laden wird die Form am Anfang der Daten erkannt:
	/// "SSOE" verschlüsselt, "SSOB" binär, "SSOT" Text, sonst INI; XML wird nur geschrieben.
	///
	/// Textform (eine Angabe je Zeile):
	///   SSOT 1
	///   O "Name" "Version"      Knoten beginnt
	///   A "Name" i:5 f:1.5 s:"Text" b:1 c:Black c:#FF102030 p:1.5;2 x:0AFF n   Attribut
	///   T "Text"                XML-Text des Knotens
	///   E                       Knoten endet
	/// </summary>
	public partial class SSO
	{
		private static readonly byte[] MAGIC_ENCRYPTED = Encoding.ASCII.GetBytes("SSOE");
		private static readonly byte[] MAGIC_BINARY = Encoding.ASCII.GetBytes("SSOB");
		private const string MAGIC_TEXT = "SSOT 1";

		/// <summary>
		/// Data shorter than the marker never matches, so a two-byte file falls through to the text
		/// reader instead of failing here.
		/// </summary>
		private static bool bStartsWith(byte[] data, byte[] magic)
		{
			if (data.Length < magic.Length)
				return false;
			for (int i = 0; i < magic.Length; i++)
			{
				if (data[i] != magic[i])
					return false;
			}
			return true;
		}

		private static SSO pParse(byte[] data)
		{
			if (bStartsWith(data, MAGIC_BINARY))
				return pParseBinary(data);
			// Anything without the binary marker is decoded as text, including INI files, which
			// have no marker at all.
			return pParseText(strDecode(data));
		}

		/// <summary>UTF-8 (mit oder ohne BOM); ist der Text kein gültiges UTF-8, Windows-1252 (ältere INI-Dateien).</summary>
		private static string strDecode(byte[] data)
		{
			int offset = 0;
			// The strict decoder throws DecoderFallbackException on the first invalid UTF-8
			// sequence, and that exception is what selects the Windows-1252 fallback.
			if (data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF)
				offset = 3;
			try
			{
				return new UTF8Encoding(false, true).GetString(data, offset, data.Length - offset);
			}
			catch (DecoderFallbackException)
			{
				return Encoding.GetEncoding(1252).GetString(data);
			}
		}

		private static SSO pParseText(string text)
		{
			// The marker must be the very first characters; any other text, even one with a
			// leading blank line, goes to the INI reader.
			if (text.StartsWith(MAGIC_TEXT))
				return pParseScript(text);
			return pParseIni(text);
		}

		private string strSaveText()
		{
			// XML takes precedence over INI when both flags are set; the marked text form is
			// written only when neither flag is set.
			if (m_bXML)
				return strSaveXML();
			if (m_bIni)
				return strSaveIni();
			StringBuilder sb = new StringBuilder();
			sb.Append(MAGIC_TEXT).Append('\n');
			vWriteScript(sb);
			return sb.ToString();
		}

		#region Textform

		private void vWriteScript(StringBuilder sb)
		{
			// Writes the node depth-first: its O line, its attributes, its T line, each child
			// recursively, then E. For example, root "Cfg" with version "2" and attribute Size 5
			// gives O "Cfg" "2", then A "Size" i:5, then E.
			sb.Append("O ").Append(strQuote(m_strName)).Append(' ').Append(strQuote(m_strVersion)).Append('\n');
			for (int i = 0; i < m_pAttribute.Count; i++)
			{
				SSA a = m_pAttribute[i];
				sb.Append("A ").Append(strQuote(a.strName));
				for (int j = 0; j < a.pParameter.Count; j++)
					sb.Append(' ').Append(strParamToText(a.pParameter[j]));
				sb.Append('\n');
			}
			// An empty XML text writes no T line, and the reader then leaves the text as "", so
			// the round trip still matches.
			if (m_strXMLText != "")
				sb.Append("T ").Append(strQuote(m_strXMLText)).Append('\n');
			for (int i = 0; i < m_pObjekte.Count; i++)
				m_pObjekte[i].vWriteScript(sb);
			sb.Append("E\n");
		}

		private static string strParamToText(object o)
		{
			// Each value gets a one-letter type prefix so that the reader can restore its exact
			// type; null is written as a bare n.
			if (o == null) return "n";
			if (o is int) return "i:" + ((int)o).ToString(CultureInfo.InvariantCulture);
			// The "R" format keeps every bit, so 0.1f reads back as the same float.
			if (o is float) return "f:" + ((float)o).ToString("R", CultureInfo.InvariantCulture);
			if (o is string) return "s:" + strQuote((string)o);
			if (o is bool) return (bool)o ? "b:1" : "b:0";
			if (o is Color) return "c:" + strColorToText((Color)o);
			if (o is PointF) return "p:" + strPointToText((PointF)o);
			if (o is byte[]) return "x:" + strGetBAToHex((byte[])o);
			throw new InvalidDataException("Parametertyp " + o.GetType().Name + " kann nicht gespeichert werden.");
		}

		private static string strQuote(string s)
		{
			StringBuilder sb = new StringBuilder(s.Length + 2);
			sb.Append('"');
			foreach (char c in s)
			{
				switch (c)
				{
					case '"': sb.Append("\\\""); break;
					case '\\': sb.Append("\\\\"); break;
					case '\n': sb.Append("\\n"); break;
					case '\r': sb.Append("\\r"); break;
					case '\t': sb.Append("\\t"); break;
					default:
						if (c < ' ')
							sb.Append("\\u").Append(((int)c).ToString("X4"));
						else
							sb.Append(c);
						break;
				}
			}
			sb.Append('"');
			return sb.ToString();
		}

		/// <summary>Liest die Textform; jede Abweichung ergibt eine InvalidDataException mit der Zeilennummer.</summary>
		private static SSO pParseScript(string text)
		{
			// Splitting on \n and then trimming \r accepts both LF and CRLF files. Index 0 holds
			// the marker, so reading starts at 1, and error messages use n + 1 as the 1-based line
			// number.
			string[] lines = text.Split('\n');
			// Holds the open nodes: its top receives the A, T and child O lines, and an E line
			// closes it.
			Stack<SSO> stack = new Stack<SSO>();
			SSO root = null;
			for (int n = 1; n < lines.Length; n++)
			{
				string line = lines[n].TrimEnd('\r');
				if (line == "")
					continue;
				// Every line starts with one letter and a separator, so its first argument begins
				// at index 2; the separator itself is not checked.
				int pos = 2;
				try
				{
					// Once the root has been closed, any further non-empty line is an error.
					if (root != null && stack.Count == 0)
						throw new InvalidDataException("Daten nach dem Ende der Wurzel");
					switch (line[0])
					{
						case 'O':
							SSO o = new SSO(strReadQuoted(line, ref pos), "");
							vSkipBlank(line, ref pos);
							o.m_strVersion = strReadQuoted(line, ref pos);
							if (stack.Count > 0)
								stack.Peek().m_pObjekte.Add(o);
							else
								root = o;
							stack.Push(o);
							break;
						case 'A':
							SSA a = new SSA(strReadQuoted(line, ref pos));
							// Each parameter must be preceded by exactly one space. A trailing
							// space makes pReadParam index past the end, and the line is rejected.
							while (pos < line.Length)
							{
								vSkipBlank(line, ref pos);
								a.pParameter.Add(pReadParam(line, ref pos));
							}
							// Peek and Pop on an empty stack throw InvalidOperationException, for
							// example on an A line before the first O. That exception is reported
							// as a statement outside a node.
							stack.Peek().m_pAttribute.Add(a);
							break;
						case 'T':
							stack.Peek().m_strXMLText = strReadQuoted(line, ref pos);
							break;
						case 'E':
							stack.Pop();
							break;
						default:
							throw new InvalidDataException("unbekannte Angabe");
					}
				}
				catch (InvalidOperationException)
				{
					throw new InvalidDataException("Zeile " + (n + 1) + ": Angabe außerhalb eines Knotens");
				}
				catch (Exception e) when (e is InvalidDataException || e is IndexOutOfRangeException || e is FormatException || e is OverflowException)
				{
					// Format and overflow errors come from bad numbers such as i:99999999999;
					// index errors come from lines that are cut short.
					throw new InvalidDataException("Zeile " + (n + 1) + ": " + e.Message);
				}
			}
			// A missing E leaves nodes on the stack, and a text holding only the marker leaves
			// root null; both count as incomplete data.
			if (root == null || stack.Count != 0)
				throw new InvalidDataException("Die Daten sind unvollständig.");
			return root;
		}

		private static void vSkipBlank(string line, ref int pos)
		{
			if (pos >= line.Length || line[pos] != ' ')
				throw new InvalidDataException("Leerzeichen erwartet");
			pos++;
		}

		private static string strReadQuoted(string line, ref int pos)
		{
			if (pos >= line.Length || line[pos] != '"')
				throw new InvalidDataException("Anführungszeichen erwartet");
			StringBuilder sb = new StringBuilder();
			pos++;
			while (true)
			{
				if (pos >= line.Length)
					throw new InvalidDataException("Text nicht abgeschlossen");
				char c = line[pos++];
				if (c == '"')
					return sb.ToString();
				if (c != '\\')
				{
					sb.Append(c);
					continue;
				}
				// A backslash as the last character makes this index past the end, and the caller
				// reports it as an error on that line.
				char e = line[pos++];
				switch (e)
				{
					case 'n': sb.Append('\n'); break;
					case 'r': sb.Append('\r'); break;
					case 't': sb.Append('\t'); break;
					case 'u':
						sb.Append((char)int.Parse(line.Substring(pos, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
						pos += 4;
						break;
					// Any other escaped character stands for itself, which covers \" and \\.
					default: sb.Append(e); break;
				}
			}
		}

		private static object pReadParam(string line, ref int pos)
		{
			char type = line[pos];
			if (type == 'n')
			{
				pos++;
				return null;
			}
			if (pos + 1 >= line.Length || line[pos + 1] != ':')
				throw new InvalidDataException("Parameter erwartet");
			pos += 2;
			if (type == 's')
				return strReadQuoted(line, ref pos);
			// Unquoted values run up to the next space, so only s: values can contain spaces.
			int end = line.IndexOf(' ', pos);
			if (end < 0)
				end = line.Length;
			string v = line.Substring(pos, end - pos);
			pos = end;
			switch (type)
			{
				case 'i': return int.Parse(v, NumberStyles.Integer, CultureInfo.InvariantCulture);
				case 'f': return float.Parse(v, NumberStyles.Float, CultureInfo.InvariantCulture);
				// Any text other than 1 reads as false.
				case 'b': return v == "1";
				// Unreadable colour text gives Color.Empty here rather than an error.
				case 'c': return colTextToColor(v);
				case 'p':
					string[] xy = v.Split(';');
					if (xy.Length != 2)
						throw new InvalidDataException("Punkt erwartet");
					return new PointF(float.Parse(xy[0], NumberStyles.Float, CultureInfo.InvariantCulture), float.Parse(xy[1], NumberStyles.Float, CultureInfo.InvariantCulture));
				case 'x':
					byte[] b = pGetFromHex(v);
					if (b == null)
						throw new InvalidDataException("Hex-Daten ungültig");
					return b;
			}
			throw new InvalidDataException("unbekannter Parametertyp '" + type + "'");
		}

		#endregion

		#region Binäre Form

		private byte[] pSaveBinary()
		{
			MemoryStream m = new MemoryStream();
			// The layout is the four marker bytes, a version byte of 1, then the root node.
			// Strings are length-prefixed UTF-8 and numbers are little-endian, as BinaryWriter
			// writes them.
			m.Write(MAGIC_BINARY, 0, MAGIC_BINARY.Length);
			BinaryWriter w = new BinaryWriter(m, new UTF8Encoding(false));
			w.Write((byte)1);
			vWriteBinary(w);
			w.Flush();
			return m.ToArray();
		}

		private void vWriteBinary(BinaryWriter w)
		{
			// Each node is written as its name, version and XML text, then the attribute count
			// with each attribute's name, parameter count and tagged parameters, then the child
			// count and each child recursively. pReadBinary reads the fields in exactly this
			// order.
			w.Write(m_strName);
			w.Write(m_strVersion);
			w.Write(m_strXMLText);
			w.Write(m_pAttribute.Count);
			for (int i = 0; i < m_pAttribute.Count; i++)
			{
				SSA a = m_pAttribute[i];
				w.Write(a.strName);
				w.Write(a.pParameter.Count);
				for (int j = 0; j < a.pParameter.Count; j++)
					vWriteParam(w, a.pParameter[j]);
			}
			w.Write(m_pObjekte.Count);
			for (int i = 0; i < m_pObjekte.Count; i++)
				m_pObjekte[i].vWriteBinary(w);
		}

		private static void vWriteParam(BinaryWriter w, object o)
		{
			if (o == null) { w.Write((byte)0); return; }
			if (o is int) { w.Write((byte)1); w.Write((int)o); return; }
			if (o is float) { w.Write((byte)2); w.Write((float)o); return; }
			if (o is string) { w.Write((byte)3); w.Write((string)o); return; }
			if (o is bool) { w.Write((byte)4); w.Write((bool)o); return; }
			if (o is Color)
			{
				Color c = (Color)o;
				// Named colours keep their name (tag 5) and other colours their ARGB value (tag
				// 6), so IsNamedColor survives a round trip.
				if (c.IsNamedColor) { w.Write((byte)5); w.Write(c.Name); }
				else { w.Write((byte)6); w.Write(c.ToArgb()); }
				return;
			}
			if (o is PointF) { w.Write((byte)7); w.Write(((PointF)o).X); w.Write(((PointF)o).Y); return; }
			if (o is byte[]) { w.Write((byte)8); w.Write(((byte[])o).Length); w.Write((byte[])o); return; }
			throw new InvalidDataException("Parametertyp " + o.GetType().Name + " kann nicht gespeichert werden.");
		}

		private static SSO pParseBinary(byte[] data)
		{
			// The stream starts after the marker. Its strict UTF-8 decoding throws on invalid
			// string bytes, and the caller reports that as unreadable data.
			BinaryReader r = new BinaryReader(new MemoryStream(data, MAGIC_BINARY.Length, data.Length - MAGIC_BINARY.Length), new UTF8Encoding(false, true));
			try
			{
				if (r.ReadByte() != 1)
					throw new InvalidDataException("Unbekannte Version der binären Form.");
				SSO root = pReadBinary(r, data.Length);
				// Bytes left over after the root mean the data is not a single tree.
				if (r.BaseStream.Position != r.BaseStream.Length)
					throw new InvalidDataException("Daten nach dem Ende der Wurzel.");
				return root;
			}
			catch (EndOfStreamException)
			{
				throw new InvalidDataException("Die binären Daten sind unvollständig.");
			}
		}

		private static SSO pReadBinary(BinaryReader r, int max)
		{
			SSO o = new SSO(r.ReadString(), r.ReadString());
			o.m_strXMLText = r.ReadString();
			int na = iReadCount(r, max);
			for (int i = 0; i < na; i++)
			{
				SSA a = new SSA(r.ReadString());
				int np = iReadCount(r, max);
				for (int j = 0; j < np; j++)
					a.pParameter.Add(pReadParam(r, max));
				o.m_pAttribute.Add(a);
			}
			int no = iReadCount(r, max);
			for (int i = 0; i < no; i++)
				o.m_pObjekte.Add(pReadBinary(r, max));
			return o;
		}

		private static int iReadCount(BinaryReader r, int max)
		{
			int n = r.ReadInt32();
			// The total data length caps every count, because each element takes at least one
			// byte. A larger count cannot be genuine, so it is rejected before any loop or
			// allocation uses it.
			if (n < 0 || n > max)
				throw new InvalidDataException("Ungültige Anzahl in den binären Daten.");
			return n;
		}

		private static object pReadParam(BinaryReader r, int max)
		{
			byte type = r.ReadByte();
			switch (type)
			{
				case 0: return null;
				case 1: return r.ReadInt32();
				case 2: return r.ReadSingle();
				case 3: return r.ReadString();
				case 4: return r.ReadBoolean();
				case 5: return Color.FromName(r.ReadString());
				case 6: return Color.FromArgb(r.ReadInt32());
				case 7: return new PointF(r.ReadSingle(), r.ReadSingle());
				case 8:
					int n = iReadCount(r, max);
					// ReadBytes returns fewer bytes at the end of the stream instead of throwing,
					// so a short result is turned into the same incomplete-data error.
					byte[] b = r.ReadBytes(n);
					if (b.Length != n)
						throw new EndOfStreamException();
					return b;
			}
			throw new InvalidDataException("Unbekannter Parametertyp " + type + " in den binären Daten.");
		}

		#endregion

		#region INI-Form

		/// <summary>Attribute der Wurzel als key=value, danach jedes Kind als [Name] mit seinen Attributen (erster Parameter).</summary>
		private string strSaveIni()
		{
			StringBuilder sb = new StringBuilder();
			// Only the root's attributes and its direct children are written. Deeper nodes,
			// versions, XML text and every parameter after the first are left out.
			vWriteIniValues(sb, this);
			for (int i = 0; i < m_pObjekte.Count; i++)
			{
				// A blank line separates sections, but none is written before the first section
				// when the root has no values.
				if (sb.Length > 0)
					sb.Append("\r\n");
				sb.Append('[').Append(m_pObjekte[i].m_strName).Append("]\r\n");
				vWriteIniValues(sb, m_pObjekte[i]);
			}
			return sb.ToString();
		}

		private static void vWriteIniValues(StringBuilder sb, SSO o)
		{
			for (int i = 0; i < o.m_pAttribute.Count; i++)
			{
				string v = o.m_pAttribute[i].strGet(0);
				// A line break would split the value over lines that the INI reader cannot join
				// again, so this throws and pSave or strSave report the error.
				if (v.IndexOf('\n') >= 0 || v.IndexOf('\r') >= 0)
					throw new InvalidDataException("Wert von '" + o.m_pAttribute[i].strName + "' ist mehrzeilig und passt nicht in eine INI-Datei.");
				sb.Append(o.m_pAttribute[i].strName).Append('=').Append(v).Append("\r\n");
			}
		}

		/// <summary>
		/// key=value vor dem ersten Abschnitt gehören zur Wurzel (Name ""), jeder [Abschnitt] wird ein Kind.
		/// Leerzeilen und Kommentare (; oder #) werden übersprungen, jede andere Zeile ist ein Fehler.
		/// </summary>
		private static SSO pParseIni(string text)
		{
			SSO root = new SSO("");
			SSO current = root;
			string[] lines = text.Split('\n');
			for (int n = 0; n < lines.Length; n++)
			{
				// Trim also drops the \r at the end of lines in CRLF files.
				string line = lines[n].Trim();
				if (line == "" || line[0] == ';' || line[0] == '#')
					continue;
				// Section names are trimmed, so "[ Main ]" becomes a child named Main; a repeated
				// section becomes a second child with the same name.
				if (line[0] == '[' && line[line.Length - 1] == ']')
				{
					current = new SSO(line.Substring(1, line.Length - 2).Trim());
					root.m_pObjekte.Add(current);
					continue;
				}
				// Only the first = splits the line, so "a=b=c" gives key a and value "b=c". A line
				// that starts with = has no key and is rejected.
				int eq = line.IndexOf('=');
				if (eq <= 0)
					throw new InvalidDataException("Zeile " + (n + 1) + " ist weder [Abschnitt] noch Schlüssel=Wert.");
				SSA a = new SSA(line.Substring(0, eq).Trim());
				// Values are always stored as strings; SSA's getters convert them when they are
				// read.
				a.vAdd(line.Substring(eq + 1).Trim());
				current.m_pAttribute.Add(a);
			}
			return root;
		}

		#endregion

		#region XML-Form

		/// <summary>Knoten als Elemente (im Namensraum der Wurzel), Attribute mit ihrem ersten Parameter, strXMLText als Elementtext.</summary>
		private string strSaveXML()
		{
			MemoryStream m = new MemoryStream();
			XmlWriterSettings s = new XmlWriterSettings();
			// Leaving out the BOM keeps a U+FEFF character out of the string decoded below.
			s.Encoding = new UTF8Encoding(false);
			s.Indent = true;
			s.NewLineChars = "\r\n";
			using (XmlWriter w = XmlWriter.Create(m, s))
			{
				w.WriteStartDocument();
				vWriteXML(w, m_strXMLNamespace);
				w.WriteEndDocument();
			}
			return new UTF8Encoding(false).GetString(m.ToArray());
		}

		private void vWriteXML(XmlWriter w, string ns)
		{
			// A node's own namespace replaces the inherited one for itself and all its
			// descendants; a node without one takes its parent's.
			if (m_strXMLNamespace != "")
				ns = m_strXMLNamespace;
			// A name that is not a valid XML name makes the writer throw, for example the empty
			// root name that the INI reader gives. strSave or pSave then report the error.
			w.WriteStartElement(m_strName, ns);
			for (int i = 0; i < m_pAttribute.Count; i++)
				w.WriteAttributeString(m_pAttribute[i].strName, m_pAttribute[i].strGet(0));
			if (m_strXMLText != "")
				w.WriteString(m_strXMLText);
			for (int i = 0; i < m_pObjekte.Count; i++)
				m_pObjekte[i].vWriteXML(w, ns);
			w.WriteEndElement();
		}

		#endregion
	}
}
