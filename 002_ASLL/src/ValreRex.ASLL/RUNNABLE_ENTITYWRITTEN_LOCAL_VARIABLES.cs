/*
 * Writes and reads an element holding a list of VARIABLE_ACCESS children. ToXml wraps krh and adds
 * a line break; krh writes the open tag, each non-null child and the end tag. FromXml opens a
 * scanner on the string and passes it to kri. kri reads matching children in order, pushing a tag
 * name on the scanner's stack before the loop and popping it afterwards.
 */
using ReadState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYWRITTEN_LOCAL_VARIABLES;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class RUNNABLE_ENTITYWRITTEN_LOCAL_VARIABLES
{
	/// <summary>
	/// kri creates the list only on the first matched child, so it stays null when none is read;
	/// krh then writes just the open and end tags.
	/// </summary>
	protected List<VARIABLE_ACCESS> m_VARIABLE_ACCESS;
	public List<VARIABLE_ACCESS> VARIABLE_ACCESS { get { return m_VARIABLE_ACCESS; } set { m_VARIABLE_ACCESS = value; } }

	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		krh(sbXml, sTag); sbXml.Append("\r\n");
	}
	internal void krh(XmlStreamWriter sbXml, string sTag)
	{
		// Reserves the tag length plus 5 chars before writing the open tag, e.g. 8 for a
		// three-char tag.
		sbXml.Grow((uint)(5 + sTag.Length));
		sbXml.Append("<"); sbXml.Append(sTag); sbXml.Append(">\r\n");
		if (m_VARIABLE_ACCESS != null)
		{
			foreach (var ac in m_VARIABLE_ACCESS)
			{
				if (ac != null) { ac.ToXml(sbXml, "VARIABLE-ACCESS", "VARIABLE-ACCESS"); }
			}
		}
		sbXml.EndTag(sTag); 
	}
	public
	static RUNNABLE_ENTITYWRITTEN_LOCAL_VARIABLES FromXml(string sXml)
	{
		using (var s = new ReadState(sXml, "WRITTEN-LOCAL-VARIABLES", false))
		{
			return kri(s, out var unused1);
		}
	}
	internal static unsafe RUNNABLE_ENTITYWRITTEN_LOCAL_VARIABLES kri(ReadState s, out bool bScanEndTag)
	{
		var z = new RUNNABLE_ENTITYWRITTEN_LOCAL_VARIABLES();
		bScanEndTag = true;
		// A '>' at the position means content follows; otherwise the bool from SkipSpace decides
		// whether children are scanned.
		if (*(ushort*)(s.pXml + s.uiPosition) == '>') { s.uiPosition++; } else { bScanEndTag = s.SkipSpace(); }
		if (bScanEndTag)
		{
			s.uiLoop3++; s.aszTagStack[s.uiLoop3] = "VARIABLE-ACCESS";
			while (true)
			{
				s.ScanToTag(); s.NeedChars(17);
				// XOR-ing wide reads against constants and OR-ing the results gives zero only when
				// every char matches; the next char must then be whitespace or end.
				if ((*(ushort*)(s.pXml + s.uiPosition) == '<' &&
					*(ushort*)(s.pXml + s.uiPosition + 1) == 'V' &&
					((*(long*)(s.pXml + s.uiPosition + 1) ^ 0x0049005200410056) |
					(*(long*)(s.pXml + s.uiPosition + 5) ^ 0x0045004C00420041) |
					(*(long*)(s.pXml + s.uiPosition + 9) ^ 0x004300430041002D) |
					((*(uint*)(s.pXml + s.uiPosition + 13)) ^ 0x00530045) |
					((uint)(*(ushort*)(s.pXml + s.uiPosition + 15) ^ 'S'))) == 0 &&
						s.IsWhiteSpaceOrEnd(16)))
				{
					s.uiPosition += 16;
					if (z.m_VARIABLE_ACCESS is null) { z.m_VARIABLE_ACCESS = new List<VARIABLE_ACCESS>(); }
					z.m_VARIABLE_ACCESS.Add(ValreRex.ASLL.VARIABLE_ACCESS.nps(s, out bool ac));
					// When the out flag is set, the child's end tag must follow, and a mismatch
					// throws through PositionException.
					if (ac)
					{
						s.NeedChars(18);
						if (((*(uint*)(s.pXml + s.uiPosition) ^ 0x002F003C) |
							(*(long*)(s.pXml + s.uiPosition + 2) ^ 0x0049005200410056) |
							(*(long*)(s.pXml + s.uiPosition + 6) ^ 0x0045004C00420041) |
							(*(long*)(s.pXml + s.uiPosition + 10) ^ 0x004300430041002D) |
							((uint)((*(uint*)(s.pXml + s.uiPosition + 14)) ^ 0x00530045)) |
							((uint)(*(ushort*)(s.pXml + s.uiPosition + 16) ^ 'S'))) != 0)
						{
							s.PositionException("VARIABLE-ACCESS");
						}
						s.uiPosition += 17;
						if (*(ushort*)(s.pXml + s.uiPosition) == '>') { s.uiPosition++; }
						else { s.ScanTag(); }
					}
				}
				else { break; }
			}
			// Drops spare list capacity once reading ends.
			if (z.m_VARIABLE_ACCESS != null) { z.m_VARIABLE_ACCESS.TrimExcess(); }
			// Pops the name pushed before the loop, keeping the stack balanced.
			s.uiLoop3--; s.ScanToTag();
		}
		else
		{
			s.ScanToTag();
		}
		return z;
	}
}

} // ValreRex.ASLL
