/*
 * Writes a J-1939-NM-ECU element that carries only the optional S and T attributes, and reads one
 * back. ToXml wraps WriteXml and adds a trailing line break. FromXml opens a scanner on the string
 * and passes it to ScanXml, which starts just after the element name, fills in the attributes it
 * recognises and skips the rest.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_NM_ECU;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL;

public partial class J_1939_NM_ECU : ARObjectBase
{
	[DebuggerStepThrough]
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		AssemblyGuard.Check();
		WriteXml(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}

	[DebuggerStepThrough]
	internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Capacity hint: fixed overhead plus eight per character of each present string. With a
		// 3-character tag, S of length 2 and T null it is 5+3+5+16+5+0+13+12 = 59.
		int expectedLength = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 13 + 12;
		sbXml.EnsureCapacity((uint)expectedLength);
		sbXml.Append('<');
		sbXml.Append(sTag);
		if (sType != "J-1939-NM-ECU")
		{
			sbXml.Append(" xsi:type=\"J-1939-NM-ECU\"");
		}
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendEscaped(m_S);
			sbXml.Append('"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendEscaped(m_T);
			sbXml.Append('"');
		}
		sbXml.Append('/', '>', '\r', '\n');
	}

	[DebuggerStepThrough]
	public static J_1939_NM_ECU FromXml(string sXml)
	{
		AssemblyGuard.Check();
		using XmlStreamReader s = new XmlStreamReader(sXml, "J-1939-NM-ECU", overloadSwitch: false);
		return ScanXml(s, out var bScanEndTag);
	}

	[DebuggerStepThrough]
	internal unsafe static J_1939_NM_ECU ScanXml(XmlStreamReader s, out bool bScanEndTag)
	{
		J_1939_NM_ECU o = new J_1939_NM_ECU();
		bool _ = false;
		bool _2 = false;
		while (true)
		{
			s.SkipWhitespace();
			s.EnsureTailLength(2u);
			s._char_pos_cache = "S";
			// Reads the next two UTF-16 characters as one 32-bit value. A match consumes both
			// characters, and a second occurrence of the attribute throws.
			if (*(uint*)((nint)s._sptr_base + (nint)(s.sptr * 2u)) == 3997779)
			{
				s.sptr += 2u;
				if (_)
				{
					throw new XmlScanException(Error.Attribute_Must_Occur_Once_Only, "S", s._error_position_cache);
				}
				o.m_S = s.ScanAttribute();
				_ = true;
				continue;
			}
			s._char_pos_cache = "T";
			if (*(uint*)((nint)s._sptr_base + (nint)(s.sptr * 2u)) == 3997780)
			{
				s.sptr += 2u;
				if (_2)
				{
					throw new XmlScanException(Error.Attribute_Must_Occur_Once_Only, "T", s._error_position_cache);
				}
				o.m_T = s.ScanAttribute();
				_2 = true;
				continue;
			}
			// Any attribute that is neither S nor T is skipped through SkipSingleAttribute, so
			// only the end of the start tag breaks the loop.
			if (*(ushort*)((nint)s._sptr_base + (nint)(s.sptr * 2u)) != 62 && (*(ushort*)((nint)s._sptr_base + (nint)(s.sptr * 2u)) != 47 || *(ushort*)((nint)s._sptr_base + (nint)((s.sptr + 1) * 2u)) != 62))
			{
				s.SkipSingleAttribute();
				continue;
			}
			break;
		}
		s._char_pos_cache = null;
		bScanEndTag = true;
		// bScanEndTag tells the caller whether content and a close tag follow. It is true when the
		// single terminating character is consumed here; otherwise SkipTagEnd decides.
		if (*(ushort*)((nint)s._sptr_base + (nint)(s.sptr * 2u)) == 62)
		{
			s.sptr++;
		}
		else
		{
			bScanEndTag = s.SkipTagEnd();
		}
		s.SkipWhitespace();
		return o;
	}
}
