/*
 * Reads and writes a reference element whose required DEST attribute is an enum value, whose text
 * content is the reference Value, and which has optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes. ToXml writes DEST through the shared label table, then each non-null optional
 * attribute, then Value as text. FromXmlInternal matches attribute names by fixed peek patterns,
 * maps DEST text back through the same label table, requires that DEST was seen, and then collects
 * the text up to the end tag as Value.
 */
using XmlArrayScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDSM_TRAFFIC_LIMITATION_REF_CONDITIONALIDSM_TRAFFIC_LIMITATION_REF;
using static ValreRex.Xml.Dialects.File_IDSM_TRAFFIC_LIMITATION_REF_CONDITIONALIDSM_TRAFFIC_LIMITATION_REF.LabelTables;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public class IDSM_TRAFFIC_LIMITATION_REF_CONDITIONALIDSM_TRAFFIC_LIMITATION_REF :ARRefBase
{
	#region Members
	/// <summary>
	/// The value is an index into IDSM_TRAFFIC_LIMITATION__SUBTYPES_ENUM__Xml in both directions.
	/// Parsing fails when DEST is absent.
	/// </summary>
	protected IDSM_TRAFFIC_LIMITATION__SUBTYPES_ENUM m_DEST; 
	protected string m_Value; 
	#endregion
	
	#region Properties
	public IDSM_TRAFFIC_LIMITATION__SUBTYPES_ENUM DEST
	{
		get {	return m_DEST; }
		set { m_DEST = value; }
	}
	
	public string Value
	{
		get { return m_Value; }
		set	{  m_Value = value; }
	}
	#endregion

	
	#region ToXml method
	public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType)
	{
		ToXmlInternal(sbXml, sTag, sType);
		sbXml.WriteC('\r', '\n');
	}
	
	internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag, string sType)
	{
		// With the 27-character tag and all optional attributes null: 5+27+8+23+5+5+8+19+9+66+12 =
		// 187. Each character of a non-null attribute adds 8.
		int iSize = 5; 
		iSize = iSize + sTag.Length;
		iSize = iSize + 8; 
		iSize = iSize + 23; 
		iSize = iSize + 5; 
		if ( m_S != null ) iSize = iSize + m_S.Length * 8; 
		iSize = iSize + 5; 
		if ( m_T != null ) iSize = iSize + m_T.Length * 8; 
		iSize = iSize + 8; 
		if ( m_BASE != null ) iSize = iSize + m_BASE.Length * 8; 
		iSize = iSize + 19; 
		if ( m_BLUEPRINT_VALUE != null ) iSize = iSize + m_BLUEPRINT_VALUE.Length * 8; 
		iSize = iSize + 9; 
		if ( m_INDEX != null ) iSize = iSize + m_INDEX.Length * 8; 
		iSize = iSize + 66; 
		iSize = iSize + 12; 
		sbXml.EnsureSpace((uint)iSize);
		sbXml.WriteC('<');
		sbXml.Write(sTag);
		if(sType != "IDSM-TRAFFIC-LIMITATION-REF-CONDITIONALIDSM-TRAFFIC-LIMITATION-REF") 
		{
			sbXml.Write(" xsi:type=\"IDSM-TRAFFIC-LIMITATION-REF-CONDITIONALIDSM-TRAFFIC-LIMITATION-REF\"");
		}
		// DEST is always emitted, unlike the optional attributes that follow.
		sbXml.Write(" DEST=\"");
		if(m_DEST < (IDSM_TRAFFIC_LIMITATION__SUBTYPES_ENUM)1)
		{
			// The enum's integer value is used directly as the position in the label table.
			sbXml.WriteEnumText(IDSM_TRAFFIC_LIMITATION__SUBTYPES_ENUM__Xml[(int)m_DEST]);
		}
		sbXml.WriteC('"');
		if(m_S != null)
		{
			sbXml.Write(" S=\"");
			sbXml.WriteX(m_S); 
			sbXml.WriteC('"');
		}
		if(m_T != null)
		{
			sbXml.Write(" T=\"");
			sbXml.WriteX(m_T); 
			sbXml.WriteC('"');
		}
		if(m_BASE != null)
		{
			sbXml.Write(" BASE=\"");
			sbXml.WriteX(m_BASE); 
			sbXml.WriteC('"');
		}
		if(m_BLUEPRINT_VALUE != null)
		{
			sbXml.Write(" BLUEPRINT-VALUE=\"");
			sbXml.WriteX(m_BLUEPRINT_VALUE); 
			sbXml.WriteC('"');
		}
		if(m_INDEX != null)
		{
			sbXml.Write(" INDEX=\"");
			sbXml.WriteX(m_INDEX); 
			sbXml.WriteC('"');
		}
		// Value goes directly between the start and end tags with no whitespace added, which is
		// what FromXmlInternal reads back as Value.
		sbXml.WriteC('>');
		if(m_Value != null )
		{
			sbXml.WriteX(m_Value);
		}
		sbXml.WriteEndTag(sTag);
	}
	#endregion ToXml

	#region FromXml method
	public static IDSM_TRAFFIC_LIMITATION_REF_CONDITIONALIDSM_TRAFFIC_LIMITATION_REF FromXml(string sXml)
	{
		// The scanner is created with the expected root element name, and the end-tag flag is not
		// used here.
		using ( XmlArrayScan s = new XmlArrayScan(sXml, "IDSM-TRAFFIC-LIMITATION-REF", false) )
		{
			bool bScanEndTag;
			return FromXmlInternal(s, out bScanEndTag);
		}
	}
	
	/// <summary>
	/// Parses attributes in any order and rejects duplicates. A missing DEST throws MISSINGATTR
	/// once the start tag has ended. Text content is read only when the tag has a body.
	/// </summary>
	internal static IDSM_TRAFFIC_LIMITATION_REF_CONDITIONALIDSM_TRAFFIC_LIMITATION_REF FromXmlInternal(XmlArrayScan s, out bool bScanEndTag)
	{
		IDSM_TRAFFIC_LIMITATION_REF_CONDITIONALIDSM_TRAFFIC_LIMITATION_REF returnValue = new IDSM_TRAFFIC_LIMITATION_REF_CONDITIONALIDSM_TRAFFIC_LIMITATION_REF();
		Boolean bFoundDEST = false;
		Boolean bFoundS = false;
		Boolean bFoundT = false;
		Boolean bFoundBASE = false;
		Boolean bFoundBLUEPRINT_VALUE = false;
		Boolean bFoundINDEX = false;
		
		for(;;)
		{
			s.nvIgnoreWhiteSpaceInsideTags();
			// 16 covers the longest match below, BLUEPRINT-VALUE: 15 name characters plus one
			// following character.
			s.EnsureData(16);
			s.LAST_ATTR_NAME="DEST";
			// The DEST match covers its 4-character name plus one following character, so the
			// position advances by 5. BASE below works the same way.
			if ( s.PeekOffset(1) == 69 && (s.PeekLong(0) ^ 23644254530502724L | s.PeekUShort(4) ^ 61) == 0 )
			{
				s.Position += 5;
				if (bFoundDEST) throw new XmlScanException(Error.DUPLICATEATTR, "DEST", s.LocationAsString);
				// ScanEnumTypeXMLList maps the attribute text to its position in the same table
				// that ToXml indexes.
				returnValue.m_DEST = (IDSM_TRAFFIC_LIMITATION__SUBTYPES_ENUM) s.ScanEnumTypeXMLList(IDSM_TRAFFIC_LIMITATION__SUBTYPES_ENUM__Xml); 
				bFoundDEST = true;
				continue;
			}
			s.LAST_ATTR_NAME="S";
			if ( s.PeekUInt(0) == 3997779 )
			{
				s.Position += 2;
				if (bFoundS) throw new XmlScanException(Error.DUPLICATEATTR, "S", s.LocationAsString);
				returnValue.m_S = s.ScanString();
				bFoundS = true;
				continue;
			}
			s.LAST_ATTR_NAME="T";
			if ( s.PeekUInt(0) == 3997780 )
			{
				s.Position += 2;
				if (bFoundT) throw new XmlScanException(Error.DUPLICATEATTR, "T", s.LocationAsString);
				returnValue.m_T = s.ScanString();
				bFoundT = true;
				continue;
			}
			s.LAST_ATTR_NAME="BASE";
			if ( s.PeekOffset(1) == 65 && (s.PeekLong(0) ^ 19422129879580738L | s.PeekUShort(4) ^ 61) == 0 )
			{
				s.Position += 5;
				if (bFoundBASE) throw new XmlScanException(Error.DUPLICATEATTR, "BASE", s.LocationAsString);
				returnValue.m_BASE = s.ScanString();
				bFoundBASE = true;
				continue;
			}
			s.LAST_ATTR_NAME="BLUEPRINT-VALUE";
			if ( s.PeekOffset(1) == 76 && (s.PeekLong(0) ^ 19422138470236226L | s.PeekLong(4) ^ 21955361721417808L | s.PeekLong(8) ^ 18296242856329300L | s.PeekLong(12) ^ 17170269937664076L) == 0 )
			{
				s.Position += 16;
				if (bFoundBLUEPRINT_VALUE) throw new XmlScanException(Error.DUPLICATEATTR, "BLUEPRINT-VALUE", s.LocationAsString);
				returnValue.m_BLUEPRINT_VALUE = s.ScanString();
				bFoundBLUEPRINT_VALUE = true;
				continue;
			}
			s.LAST_ATTR_NAME="INDEX";
			// INDEX is 5 name characters plus one following character, so the position advances by
			// 6.
			if ( s.PeekOffset(1) == 78 && (s.PeekLong(0) ^ 19422065455923273L | s.PeekUInt(4) ^ 3997784) == 0 )
			{
				s.Position += 6;
				if (bFoundINDEX) throw new XmlScanException(Error.DUPLICATEATTR, "INDEX", s.LocationAsString);
				returnValue.m_INDEX = s.ScanString();
				bFoundINDEX = true;
				continue;
			}
			// Any attribute not matched above is consumed by ScanWhiteSpaceAndParams without an
			// error.
			if ( s.PeekOffset(0) == 62 || s.PeekOffset(0) == 47 && s.PeekOffset(1) == 62 ) break;
			s.ScanWhiteSpaceAndParams();
		}
		s.LAST_ATTR_NAME=null;
		// Presence is checked only after every attribute has been read, so DEST may appear
		// anywhere in the start tag.
		if (!bFoundDEST) throw new XmlScanException(Error.MISSINGATTR, "IDSM-TRAFFIC-LIMITATION-REF-CONDITIONALIDSM-TRAFFIC-LIMITATION-REF", s.LocationAsString);
		bScanEndTag=true;
		if ( s.PeekOffset(0) == 62 ) 
		{s.Position++;
		}
		else
		{
			bScanEndTag=s.ScanUptoEndOfTag();
		}
		
		if ( bScanEndTag )
		{
			// Value joins the text before the end tag with any text ScanRemainingText returns.
			String dummy = s.ScanStringTilEndTag();
			returnValue.m_Value = dummy + s.ScanRemainingText();
			
			s.nvIgnoreWhiteSpaceInsideTags();
		}else
		{
			s.nvIgnoreWhiteSpaceInsideTags();
		}
		return returnValue;
	}
	#endregion FromXml
}
}
