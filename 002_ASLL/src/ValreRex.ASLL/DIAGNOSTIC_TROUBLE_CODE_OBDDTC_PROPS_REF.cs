/*
 * Converts a reference element with a DEST attribute and a text value between this object and XML.
 * ToXml and ToXmlInner write the start tag, an optional xsi:type, DEST, any non-null S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, then the escaped text and the end tag. FromXml opens a
 * scanner on a string and hands it to fcg. fcg expects the scanner to sit just after the tag name,
 * reads the attributes in any order and requires DEST. It then reads the text and reports through
 * bScanEndTag whether the caller still has to consume the closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_OBDDTC_PROPS_REF;
using ValreRex.Xml.Helper;
using System;
using c = ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_OBDDTC_PROPS_REF.Common;
// ReSharper disable RedundantCast
// ReSharper disable UseNullPropagation
// ReSharper disable RedundantToStringCall
// ReSharper disable MergeConditionalExpression

namespace ValreRex.ASLL
{
public partial class DIAGNOSTIC_TROUBLE_CODE_OBDDTC_PROPS_REF : ARRefBase
{
	#region Fields
	/// <summary>
	/// Used as an index into the c.e.le name table when writing, and filled from that same table
	/// when fcg reads the DEST attribute.
	/// </summary>
	protected DIAGNOSTIC_TROUBLE_CODE_PROPS__SUBTYPES_ENUM m_DEST;
	protected string m_Value;
	#endregion

	#region Properties
	public DIAGNOSTIC_TROUBLE_CODE_PROPS__SUBTYPES_ENUM DEST
	{
		get { return this.m_DEST; }
		set { this.m_DEST = value; }
	}
	public string Value
	{
		get { return this.m_Value; }
		set { this.m_Value = value; }
	}
	#endregion

	#region Serialization
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		XmlIndent.Do();
		this.ToXmlInner(sbXml, sTag, sType);
		sbXml.Write((char)0x0d, (char)0x0a);
	}

	internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
	{
		int gal = sTag.Length;
		// Capacity estimate reserved before writing: each non-null optional value counts 8 per
		// character. For example, a one-character tag with every optional value null gives 141,
		// and an m_S of length 3 raises that to 165.
		int lvh = 5 + gal + 8 + 29 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 40 + 12;
		sbXml.Reserve((uint)lvh);
		sbXml.Write('<');
		sbXml.Write(sTag);
		// The xsi:type attribute is written only when the caller's expected type name differs from
		// this type's own name.
		if (sType != "DIAGNOSTIC-TROUBLE-CODE-OBDDTC-PROPS-REF")
		{
			sbXml.Write(" xsi:type=\"DIAGNOSTIC-TROUBLE-CODE-OBDDTC-PROPS-REF\"");
		}
		sbXml.Write(" DEST=\"");
		if (((int)m_DEST) < 1)
		{sbXml.WriteRaw(c.e.le[(int)m_DEST]);}
		sbXml.Write('"');
		if (m_S != null)
		{
			sbXml.Write(" S=\"");
			sbXml.WriteEscaped(m_S);
			sbXml.Write('"');
		}
		if (m_T != null)
		{
			sbXml.Write(" T=\"");
			sbXml.WriteEscaped(m_T);
			sbXml.Write('"');
		}
		if (m_BASE != null)
		{
			sbXml.Write(" BASE=\"");
			sbXml.WriteEscaped(m_BASE);
			sbXml.Write('"');
		}
		if (m_BLUEPRINT_VALUE != null)
		{
			sbXml.Write(" BLUEPRINT-VALUE=\"");
			sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
			sbXml.Write('"');
		}
		if (m_INDEX != null)
		{
			sbXml.Write(" INDEX=\"");
			sbXml.WriteEscaped(m_INDEX);
			sbXml.Write('"');
		}
		sbXml.Write('>');
		if (m_Value != null)
		{
			sbXml.WriteEscaped(m_Value);
		}
		sbXml.WriteEndTag(sTag);
	}

	#endregion

	#region Deserialization
	/// <summary>
	/// Converts this object's members serialized in XML format into a new <see cref="DIAGNOSTIC_TROUBLE_CODE_OBDDTC_PROPS_REF"/> instance.
	/// </summary>
	/// <param name="sXml">The XML string</param>
	/// <returns>The new <see cref="DIAGNOSTIC_TROUBLE_CODE_OBDDTC_PROPS_REF"/> instance.</returns>
	/// <exception cref="XmlScanException">Error during conversion</exception>
	public static DIAGNOSTIC_TROUBLE_CODE_OBDDTC_PROPS_REF FromXml(string sXml)
	{
		XmlIndent.Do();
		using (XmlScanner s = new XmlScanner(sXml, "DTC-PROPS-REF", false))
		{
			bool bScanEndTag;
			// The end-tag flag is not needed at this level; the using block disposes the scanner
			// whether fcg returns or throws.
			return fcg(s, out bScanEndTag);
		}
	}

	internal static unsafe DIAGNOSTIC_TROUBLE_CODE_OBDDTC_PROPS_REF fcg(XmlScanner s, out bool bScanEndTag)
	{
		DIAGNOSTIC_TROUBLE_CODE_OBDDTC_PROPS_REF me = new DIAGNOSTIC_TROUBLE_CODE_OBDDTC_PROPS_REF();
		bool bmDEST = false;
		bool bmS    = false;
		bool bmT    = false;
		bool bmBase = false;
		bool bmBV   = false;
		bool bmIndex= false;
		while (true)
		{
		s.ScanWhiteSpace();
		// 16 characters of lookahead covers the longest name compared below, "BLUEPRINT-VALUE=",
		// before IsText reads through the raw pointer.
		s.Reserve(16);
		s.lpsAttrName = "DEST";
		// Names are tried in a fixed order against the text at ipstr. A match skips the name and
		// its '=' (5 characters here) before the quoted value is scanned.
		if (IsText(s.pstr + s.ipstr, "DEST="))
		{
			s.ipstr += 5;
			// Each attribute has its own seen-flag, so a second occurrence throws instead of
			// silently overwriting the first value.
			if (bmDEST)
				throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.sXml);
			me.m_DEST = (DIAGNOSTIC_TROUBLE_CODE_PROPS__SUBTYPES_ENUM)s.ScanEnumValueEqQuotes(c.e.le);
			bmDEST = true;

		}
		else
		{
		s.lpsAttrName = "S";
		if (IsText(s.pstr + s.ipstr, "S="))
		{
			s.ipstr+=2;
			if (bmS)
				throw new XmlScanException(Error.DuplicateAttribute, "S", s.sXml);
			me.m_S = s.ScanValueEqQuotes();
			bmS = true;
			
		}
		else
		{
		s.lpsAttrName = "T";
		if (IsText(s.pstr + s.ipstr, "T="))
		{
			s.ipstr+=2;
			if (bmT)
				throw new XmlScanException(Error.DuplicateAttribute, "T", s.sXml);
			me.m_T = s.ScanValueEqQuotes();
			bmT = true;
			
		}
		else
		{
		s.lpsAttrName = "BASE";
		if (IsText(s.pstr + s.ipstr, "BASE="))
		{
			s.ipstr += 5;
			if (bmBase)
				throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.sXml);
			me.m_BASE = s.ScanValueEqQuotes();
			bmBase = true;

		}
		else
		{
		s.lpsAttrName = "BLUEPRINT-VALUE";
		if (IsText(s.pstr + s.ipstr, "BLUEPRINT-VALUE="))
		{
			s.ipstr += 16;
			if (bmBV)
				throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.sXml);
			me.m_BLUEPRINT_VALUE = s.ScanValueEqQuotes();
			bmBV = true;

		}
		else
		{
		s.lpsAttrName = "INDEX";
		if (IsText(s.pstr + s.ipstr, "INDEX="))
		{
			s.ipstr += 6;
			if (bmIndex)
				throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.sXml);
			me.m_INDEX = s.ScanValueEqQuotes();
			bmIndex = true;

		}
		else
		{
		// Only '>' or "/>" ends the attribute list; any other text that matches no known name
		// throws through ThrowInvalidAttribute.
		if (s.pstr[s.ipstr] == '>' || ((s.pstr[s.ipstr] == '/') && (s.pstr[s.ipstr + 1] == '>')))
		{
			break;
		}
		s.ThrowInvalidAttribute();
		}
		}
		}
		}
		}
		}
		}
		s.lpsAttrName = null;
		// DEST is the only required attribute; S, T, BASE, BLUEPRINT-VALUE and INDEX stay null
		// when absent.
		if (!bmDEST)
		{
			throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-TROUBLE-CODE-OBDDTC-PROPS-REF", s.sXml);
		}

		// After a plain '>' content follows. Otherwise the scanner call decides; a false result
		// means no text is read and the caller skips the end tag.
		bScanEndTag = true;
		if (s.pstr[s.ipstr] == '>')
		{
			s.ipstr++;
		}
		else
		{
			bScanEndTag = s.ScanGtUShortWhiteSpaceValueCharRef();
		}

		if (bScanEndTag)
		{
			// The text value is the plain run joined with whatever character-reference text the
			// second scan returns.
			string occ = s.ScanValue();
			me.m_Value = String.Concat(occ, s.ScanValueCharRef());
			s.ScanWhiteSpace();
		}
		else
		{
			s.ScanWhiteSpace();

		}

		return me;
	}

	/// <summary>
	/// Compares each character of sText with the memory at p, without any bounds check, so callers
	/// reserve enough lookahead first. An empty sText yields true.
	/// </summary>
	private static unsafe bool IsText(char* p, string sText)
	{
		for (int i = 0; i < sText.Length; i++)
		{
			if (p[i] != sText[i])
				return false;
		}
		return true;
	}
	#endregion

	#region Constructors
	public DIAGNOSTIC_TROUBLE_CODE_OBDDTC_PROPS_REF()
	{
	}
	#endregion
}
}
