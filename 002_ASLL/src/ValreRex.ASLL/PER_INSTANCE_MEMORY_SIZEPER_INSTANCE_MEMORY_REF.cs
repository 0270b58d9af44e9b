/*
 * Serializes a reference holding a DEST subtype enum and a text value to XML, and parses it back.
 * ToXml and FromXml call VToolbox.INSTANCE.require() first, then hand off to the internal writer
 * or scanner routines, which other serializers can also call directly. The writer emits DEST, then
 * the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, then Value as element text. The
 * parser reads the same attributes in any order, rejects repeats, requires DEST and reads the text
 * after the start tag into Value.
 */
using ValreRex.Xml.Dialects.File_PER_INSTANCE_MEMORY_SIZEPER_INSTANCE_MEMORY_REF;
using System;
using System.Linq;
namespace ValreRex.ASLL
{
public 
 partial class PER_INSTANCE_MEMORY_SIZEPER_INSTANCE_MEMORY_REF : ARRefBase
{
	protected PER_INSTANCE_MEMORY__SUBTYPES_ENUM m_DEST;
	public PER_INSTANCE_MEMORY__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
	protected string m_Value;
	public string Value { get { return m_Value; } set { m_Value = value; } }

	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		ToXmlWithoutNamespacesAndEndMarker(sbXml, sTag, sType);
		// ergibt CR LF nach dem End-Tag, nur bei ToXml, nicht beim internen Aufruf.
		sbXml.Write('\r', '\n'); // ergibt CR LF beim Dateischreiben
	}

	internal
	void ToXmlWithoutNamespacesAndEndMarker(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Buffer size estimate: fixed markup lengths plus eight per character of each present
		// string. With a one-character tag and all strings null it comes to 138.
		int iCalcLength = 5 + sTag.Length + 8 + 19+ 5+ (m_S == null ? 0 : m_S.Length * 8)+ 5+ (m_T == null ? 0 : m_T.Length * 8)+ 8+ (m_BASE == null ? 0 : m_BASE.Length * 8)+ 19+ (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)+ 9+ (m_INDEX == null ? 0 : m_INDEX.Length * 8)+ 47 + 12;
		sbXml.Reserve((uint)iCalcLength);
		sbXml.Write('<'); sbXml.Write(sTag);
		// xsi:type is written only when the caller's expected type differs from this one.
		if (sType != "PER-INSTANCE-MEMORY-SIZEPER-INSTANCE-MEMORY-REF")
		{
			sbXml.Write(" xsi:type=\"PER-INSTANCE-MEMORY-SIZEPER-INSTANCE-MEMORY-REF\"");
		}
		sbXml.Write(" DEST=\"");
		// Only index 0 is looked up in the string table; any other DEST value leaves the attribute
		// as DEST="".
		if ((int)m_DEST < 1)
		sbXml.WriteRaw(EnumStrings.PerInstanceMemorySubtypes[(int)m_DEST]);
		sbXml.Write('\"');
		if (m_S != null)
		{
			sbXml.Write(" S=\""); sbXml.StringToXml(m_S); sbXml.Write('\"');
		}
		if (m_T != null)
		{
			sbXml.Write(" T=\""); sbXml.StringToXml(m_T); sbXml.Write('\"');
		}
		if (m_BASE != null)
		{
			sbXml.Write(" BASE=\""); sbXml.StringToXml(m_BASE); sbXml.Write('\"');
		}
		if (m_BLUEPRINT_VALUE != null)
		{
			sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.StringToXml(m_BLUEPRINT_VALUE); sbXml.Write('\"');
		}
		if (m_INDEX != null)
		{
			sbXml.Write(" INDEX=\""); sbXml.StringToXml(m_INDEX); sbXml.Write('\"');
		}
	sbXml.Write('>');
		// A null Value gives an empty element, which the parser reads back as a non-null (possibly
		// empty) string.
		if (m_Value != null)
		{
			sbXml.StringToXml(m_Value);
		}
		sbXml.EndTag(sTag);
	}

	public static
	PER_INSTANCE_MEMORY_SIZEPER_INSTANCE_MEMORY_REF FromXml(string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		// The scanner is disposed by the using block once the single object has been read.
		using(var result = new global::Native.XmlStreamScanner(sXml, "PER-INSTANCE-MEMORY-REF", false))
		{
			bool bDummy;
			return __FromXmlOnce(result, out bDummy);
		}
	}
	internal
	static unsafe PER_INSTANCE_MEMORY_SIZEPER_INSTANCE_MEMORY_REF __FromXmlOnce(global::Native.XmlStreamScanner result, out bool bScanEndTag)
	{
		var xxx = new PER_INSTANCE_MEMORY_SIZEPER_INSTANCE_MEMORY_REF();
		bool DEST_found = false;
		bool S_found = false;
		bool T_found = false;
		bool BASE_found = false;
		bool BLUEPRINT_VALUE_found = false;
		bool INDEX_found = false;
		for (;;)
		{
			// Each pass moves to the next attribute, and Reserve(16) keeps enough characters
			// buffered for the longest name test, "BLUEPRINT-VALUE=", which reads p[0] to p[15].
			result.Next();
			result.Reserve(16);
			char* p = result.Buffer + result.Pos;
			// Name holds the attribute being tried and is cleared after the loop.
			result.Name = "DEST";
			if (p[0] == 'D' && p[1] == 'E' && p[2] == 'S' && p[3] == 'T' && p[4] == '=')
			{
				result.Pos += 5;
				// A second occurrence of any attribute throws UnallowedMultiple; Pos has already
				// moved past the name.
				if (DEST_found){ throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnallowedMultiple, "DEST", result.Location); }
				xxx.m_DEST = (PER_INSTANCE_MEMORY__SUBTYPES_ENUM)result.ReadEnum(EnumStrings.PerInstanceMemorySubtypes);
				DEST_found = true;
				continue;
			}
			result.Name = "S";
			if (p[0] == 'S' && p[1] == '=')
			{result.Pos += 2;
				if (S_found){ throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnallowedMultiple, "S", result.Location); }
				{ xxx.m_S = result.ReadTextNoSubTags();  }
				S_found = true;
				continue;
			}
			result.Name = "T";
			if (p[0] == 'T' && p[1] == '=')
			{result.Pos += 2;
				if (T_found){ throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnallowedMultiple, "T", result.Location); }
				{ xxx.m_T = result.ReadTextNoSubTags();  }
				T_found = true;
				continue;
			}
			result.Name = "BASE";
			// BASE and BLUEPRINT-VALUE share the first letter but differ at p[1], so the test
			// order does not matter.
			if (p[0] == 'B' && p[1] == 'A' && p[2] == 'S' && p[3] == 'E' && p[4] == '=')
			{
				result.Pos += 5;
				if (BASE_found){ throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnallowedMultiple, "BASE", result.Location); }
				{ xxx.m_BASE = result.ReadTextNoSubTags();  }
				BASE_found = true;
				continue;
			}
			result.Name = "BLUEPRINT-VALUE";
			if (p[0] == 'B' && p[1] == 'L' && p[2] == 'U' && p[3] == 'E' && p[4] == 'P' && p[5] == 'R' && p[6] == 'I' && p[7] == 'N' && p[8] == 'T' && p[9] == '-' && p[10] == 'V' && p[11] == 'A' && p[12] == 'L' && p[13] == 'U' && p[14] == 'E' && p[15] == '=')
			{
				result.Pos += 16;
				if (BLUEPRINT_VALUE_found){ throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnallowedMultiple, "BLUEPRINT-VALUE", result.Location); }
				{ xxx.m_BLUEPRINT_VALUE = result.ReadTextNoSubTags();  }
				BLUEPRINT_VALUE_found = true;
				continue;
			}
			result.Name = "INDEX";
			if (p[0] == 'I' && p[1] == 'N' && p[2] == 'D' && p[3] == 'E' && p[4] == 'X' && p[5] == '=')
			{
				result.Pos += 6;
				if (INDEX_found){ throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnallowedMultiple, "INDEX", result.Location); }
				{ xxx.m_INDEX = result.ReadTextNoSubTags();  }
				INDEX_found = true;
				continue;
			}
			// '>' or "/>" ends the attribute list; any other, unknown attribute is passed over by
			// Skip.
			if (p[0] == '>' || p[0] == '/' && p[1] == '>')
			{
				break;
			}
			result.Skip();
		}
		result.Name = null;
		// DEST is the only required attribute.
		if (!DEST_found){ throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.RequiredTagMissing, "PER-INSTANCE-MEMORY-SIZEPER-INSTANCE-MEMORY-REF", result.Location); }
		bScanEndTag = true;
		// A plain '>' is consumed here and the text is read; otherwise ScanEndTag decides whether
		// there is text to read.
		if (result.Buffer[result.Pos] == '>')
		{ result.Pos++; } else { bScanEndTag = result.ScanEndTag(); }
		if (bScanEndTag)
		{
			string _o = result.GetSignificantText();
			// Value joins the significant text with the merged non-significant text that follows
			// it.
			xxx.m_Value = _o + result.GetMergedNonSignificantTextForNextSignificant();
			result.Next();
		}
		else
		{
			result.Next();
		}
		return xxx;
	}
}
}
