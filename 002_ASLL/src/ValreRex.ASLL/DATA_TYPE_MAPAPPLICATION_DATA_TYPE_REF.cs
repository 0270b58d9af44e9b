/*
 * Converts one XML reference element to an object and back: the required DEST attribute is held as
 * an enum, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes as strings, and the
 * element text as Value. ToXml checks the toolbox, then has ToXmlInternal write the start tag,
 * attributes, text and end tag. FromXml(string) opens a scanner over the string and passes it to
 * the internal FromXml, which reads attributes in a loop until the tag closes and then reads any
 * text.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_TYPE_MAPAPPLICATION_DATA_TYPE_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL{
public partial class DATA_TYPE_MAPAPPLICATION_DATA_TYPE_REF : ValreRex.ASLL.ARRefBase
{
	//Constructors

	public DATA_TYPE_MAPAPPLICATION_DATA_TYPE_REF()
	{
	}
	//Fields

	protected APPLICATION_DATA_TYPE__SUBTYPES_ENUM m_DEST;

	/// <summary>
	/// Element text. On parsing it is set only when bScanEndTag stays true, so the SkipCharCheckTag
	/// path that returns false leaves it null.
	/// </summary>
	protected string m_Value;

	//Properties

	
    public APPLICATION_DATA_TYPE__SUBTYPES_ENUM DEST 
    {
		get {return m_DEST;}
		set {m_DEST = value;}
	}

	
    public string Value 
    {
		get {return m_Value;}
		set {m_Value = value;}
	}

	
	/// <summary>Generate XML output</summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		ToXmlInternal(sbXml, sTag, sType);
		// ToXmlInternal writes no line break of its own, so the break after the element comes only
		// from this public path.
		sbXml.Append(AR.CRLF);
	}
	
	
	/// <summary>Generate XML output, internal-use only</summary>
	internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Capacity hint: fixed constants for the tag punctuation, the xsi:type text and the
		// attribute names, plus eight per character of each non-null string attribute. For
		// example, tag "X" with only S="ab" gives 5+1+8+31+5+16+5+8+19+9+38+12 = 157.
		int nLengthEstimate = 5 + sTag.Length + 8 + 31 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 38 + 12;
		sbXml.EnsureCapacity((uint)nLengthEstimate);
		sbXml.Append('<');
		sbXml.Append(sTag);
		
		// xsi:type is written only when the caller's expected type differs from this class's type
		// name.
		if(sType != "DATA-TYPE-MAPAPPLICATION-DATA-TYPE-REF")
		{
			sbXml.Append(" xsi:type=\"DATA-TYPE-MAPAPPLICATION-DATA-TYPE-REF\"");
		}

		sbXml.Append(" DEST");
		sbXml.Append("=\"");
		// DEST is always emitted. Values below 7 index the StaticData name table, and a value of 7
		// or more leaves the quotes empty.
		if((int)m_DEST < 7)
		{
			sbXml.Append(StaticData.APPLICATION_DATA_TYPE__SUBTYPES_ENUM[(int)m_DEST]);
		}
		sbXml.Append('"');

		// Each optional attribute is written only when it is non-null, escaped, and in the fixed
		// order S, T, BASE, BLUEPRINT-VALUE, INDEX. An empty string still yields the attribute
		// with an empty value.
		if(m_S != null)
		{
			sbXml.Append(" S");
			sbXml.Append("=\"");
			sbXml.AppendEscaped(m_S);
			sbXml.Append('"');
		}
		
		if(m_T != null)
		{
			sbXml.Append(" T");
			sbXml.Append("=\"");
			sbXml.AppendEscaped(m_T);
			sbXml.Append('"');
		}
		
		if(m_BASE != null)
		{
			sbXml.Append(" BASE");
			sbXml.Append("=\"");
			sbXml.AppendEscaped(m_BASE);
			sbXml.Append('"');
		}
		
		if(m_BLUEPRINT_VALUE != null)
		{
			sbXml.Append(" BLUEPRINT-VALUE");
			sbXml.Append("=\"");
			sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
			sbXml.Append('"');
		}
		
		if(m_INDEX != null)
		{
			sbXml.Append(" INDEX");
			sbXml.Append("=\"");
			sbXml.AppendEscaped(m_INDEX);
			sbXml.Append('"');
		}
		

		sbXml.Append('>');
		
		// When Value is null, the start tag is followed directly by the end tag.
		if(m_Value != null)
		{
			sbXml.AppendEscaped(m_Value);
		}

		sbXml.AppendEndTag(sTag);
	}

	/// <summary> Convert from XML input</summary>
	public static DATA_TYPE_MAPAPPLICATION_DATA_TYPE_REF FromXml(string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();

		// The scanner is created for the given string and element name and is disposed when
		// parsing ends. The end-tag flag from the internal parse is discarded.
		using(XmlScan scan = new XmlScan(sXml, "APPLICATION-DATA-TYPE-REF", false))
		{
			bool bDummy;

			return FromXml(scan, out bDummy);
		}
	}

	/// <summary> Convert from XML input, internal-use only </summary>
	internal static unsafe DATA_TYPE_MAPAPPLICATION_DATA_TYPE_REF FromXml(XmlScan s, out bool bScanEndTag)
	{
		DATA_TYPE_MAPAPPLICATION_DATA_TYPE_REF ret = new DATA_TYPE_MAPAPPLICATION_DATA_TYPE_REF();

		// There is one flag per attribute, used to reject a second occurrence. DEST's flag is also
		// checked after the loop to enforce its presence.
		bool bDEST_done = false;
		bool bS_done = false;
		bool bT_done = false;
		bool bBASE_done = false;
		bool bBLUEPRINT_VALUE_done = false;
		bool bINDEX_done = false;

		for(;;)
		{
			// Each pass moves the scanner to the next token and tests it against every known
			// attribute name in turn. A match advances CurrentPos past the name and '=', reads the
			// value and continues the loop.
			s.Scan();

			s.RequireBytes(16);
			
				// CurrentAttribute names the attribute being tried and is reset to null once the
				// loop exits.
				s.CurrentAttribute = "DEST";
				// The one-byte check at offset 1 rejects most names before the wider raw reads
				// compare against the text in the trailing comment. ORing the differences gives
				// zero only when every part matches.
				if(s.Buffer[s.CurrentPos + 1] == 69       && (*(long*)&s.Buffer[s.CurrentPos + 0] - 23644254530502724L                 | (s.Buffer[s.CurrentPos + 4] - 61)) == 0) // DEST=
				{ s.CurrentPos += 5;
					if(bDEST_done) throw new XmlScanException(Error.AttrAppearsTwice, "DEST", s.Col);
					// The enum value is read against the same name table that ToXmlInternal writes
					// from, and the result is cast to the enum.
					ret.m_DEST = (APPLICATION_DATA_TYPE__SUBTYPES_ENUM)s.GetEnumValue(StaticData.APPLICATION_DATA_TYPE__SUBTYPES_ENUM);
					bDEST_done = true; continue;
				}

				s.CurrentAttribute = "S";
				if(*(uint*)&s.Buffer[s.CurrentPos]          == 3997779U)       // S=
				{ s.CurrentPos += 2;
					if(bS_done) throw new XmlScanException(Error.AttrAppearsTwice, "S", s.Col);
					ret.m_S = s.ScanAttrValue();
					bS_done = true; continue;
				}

				s.CurrentAttribute = "T";
				if(*(uint*)&s.Buffer[s.CurrentPos]          == 3997780U)       // T=
				{ s.CurrentPos += 2;
					if(bT_done) throw new XmlScanException(Error.AttrAppearsTwice, "T", s.Col);
					ret.m_T = s.ScanAttrValue();
					bT_done = true; continue;
				}

				s.CurrentAttribute = "BASE";
				if(s.Buffer[s.CurrentPos + 1] == 65       && (*(long*)&s.Buffer[s.CurrentPos + 0] - 19422129879580738L                 | (s.Buffer[s.CurrentPos + 4] - 61)) == 0) // BASE=
				{ s.CurrentPos += 5;
					if(bBASE_done) throw new XmlScanException(Error.AttrAppearsTwice, "BASE", s.Col);
					ret.m_BASE = s.ScanAttrValue();
					bBASE_done = true; continue;
				}

				s.CurrentAttribute = "BLUEPRINT-VALUE";
				if(s.Buffer[s.CurrentPos + 1] == 76       && (*(long*)&s.Buffer[s.CurrentPos + 0] - 19422138470236226L | *(long*)&s.Buffer[s.CurrentPos + 4] - 21955361721417808L | *(long*)&s.Buffer[s.CurrentPos + 8] - 18296242856329300L | *(long*)&s.Buffer[s.CurrentPos + 12] - 17170269937664076L) == 0) // BLUEPRINT-VALUE=
				{ s.CurrentPos += 16;
					if(bBLUEPRINT_VALUE_done) throw new XmlScanException(Error.AttrAppearsTwice, "BLUEPRINT-VALUE", s.Col);
					ret.m_BLUEPRINT_VALUE = s.ScanAttrValue();
					bBLUEPRINT_VALUE_done = true; continue;
				}

				s.CurrentAttribute = "INDEX";
				if(s.Buffer[s.CurrentPos + 1] == 78       && (*(long*)&s.Buffer[s.CurrentPos + 0] - 19422065455923273L                 | (*(uint*)&s.Buffer[s.CurrentPos + 4] - 3997784U)) == 0) // INDEX=
				{ s.CurrentPos += 6;
					if(bINDEX_done) throw new XmlScanException(Error.AttrAppearsTwice, "INDEX", s.Col);
					ret.m_INDEX = s.ScanAttrValue();
					bINDEX_done = true; continue;
				}
			// No known name matched here. The loop ends at '>' or '/>', and any other attribute is
			// skipped.
			if(s.Buffer[s.CurrentPos] == '>' || s.Buffer[s.CurrentPos] == '/' && s.Buffer[s.CurrentPos + 1] == '>') break;

			s.SkipAttribute();
		} // for
		s.CurrentAttribute = null;

		// DEST is required, so a start tag without it throws MissingRequiredAttr naming the type.
		if(!bDEST_done) throw new XmlScanException(Error.MissingRequiredAttr, "DATA-TYPE-MAPAPPLICATION-DATA-TYPE-REF", s.Col);

		bScanEndTag = true;

		// After '>' the element content follows. Otherwise the tag ends with '/', and
		// SkipCharCheckTag decides whether text still has to be scanned.
		if(s.Buffer[s.CurrentPos] == '>')
		{
			s.CurrentPos ++;
		}
		else
		{
			// '/' alias for '</' + sTag + '>'
			bScanEndTag = s.SkipCharCheckTag();
		}

		if(bScanEndTag)
		{
			string sTag = s.GetText();
			// Value joins the text the scanner already holds with the rest read by ScanText. A
			// further Scan then advances the scanner.
			ret.m_Value = sTag + s.ScanText();
			s.Scan();
		}
		else
		{
			// '/' alias for '</' + sTag + '>'
			s.Scan();
		}
		return ret;
	}
} // class
} // namespace
