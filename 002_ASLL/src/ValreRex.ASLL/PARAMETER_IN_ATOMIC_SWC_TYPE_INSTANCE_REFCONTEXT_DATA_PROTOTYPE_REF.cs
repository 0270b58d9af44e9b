/*
 * Converts one reference element to and from XML text. ToXml writes a start tag with a required
 * DEST enum attribute and the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, then the
 * Value text and a closing tag. FromXml reverses this: it matches attribute names at the scanner
 * cursor with raw pointer reads, rejects repeated attributes and a missing DEST, and reads text
 * content into Value. The public FromXml wraps a string in a scanner and passes it to the internal
 * overload, which also reports through bScanEndTag whether element content was read.
 */
using XmlScanReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF;
namespace ValreRex.ASLL
{
	using ValreRex.Xml.Helper;

	unsafe public partial class PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF : ARRefBase
	{
		//%Class Declarations
		//Members
		protected APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST = default;
		/// <summary>
		/// Text content of the element; it stays null when a parsed element has no content, and
		/// while null ToXmlBody writes no text between the tags.
		/// </summary>
		protected string m_Value;
		//Properties
		public APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		//%PrototypeToXml
		public override void ToXml ( XmlStreamWriter sbXml, string sTag, string sType )
		{
			RuntimeCheck.Verify();

			// The line break after the closing tag is added only here, so a caller that uses
			// ToXmlBody directly gets the element without it.
			ToXmlBody ( sbXml, sTag, sType );

			//Closing space
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlBody ( XmlStreamWriter sbXml, string sTag, string sType )
		{
			//CALC size
			int iSize = 5 + sTag.Length + 8 + 44 + 5 + (m_S!=null?m_S.Length*8:0) + 5 + (m_T!=null?m_T.Length*8:0) + 8 + (m_BASE!=null?m_BASE.Length*8:0) + 19 + (m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0) + 9 + (m_INDEX!=null?m_INDEX.Length*8:0) 
					+ 67 + 12;
			// The estimate is fixed overhead plus the sTag length plus 8 per character of each
			// non-null optional attribute; for sTag "X" with every optional attribute null it is
			// 5+1+8+44+5+5+8+19+9+67+12 = 183, and an S of 3 characters adds 24.
			sbXml.EnsureCapacity(( uint)iSize);

			#region Open the 'TagPrefixType' tag
	sbXml.Write('<');
	sbXml.Write(sTag);
	if ( sType != "PARAMETER-IN-ATOMIC-SWC-TYPE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF" ) sbXml.Write(" xsi:type=\"PARAMETER-IN-ATOMIC-SWC-TYPE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF\"");
	sbXml.Write(" DEST=\"");
	// DEST is always written, but a value of 4 or more has no table entry here, so the attribute
	// comes out empty as DEST="".
	if ( (int)m_DEST < 4 ) sbXml.WriteRaw(APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM_Enum.ASLL[(int)m_DEST]);
	
	sbXml.Write('"');
	// Optional attributes are emitted only when non-null, always in this order, and their values
	// go through WriteFast, as Value does below.
	if ( m_S != null ) { sbXml.Write(" S=\""); sbXml.WriteFast(m_S); sbXml.Write('"'); }
	if ( m_T != null ) { sbXml.Write(" T=\""); sbXml.WriteFast(m_T); sbXml.Write('"'); }
	if ( m_BASE != null ) { sbXml.Write(" BASE=\""); sbXml.WriteFast(m_BASE); sbXml.Write('"'); }
	if ( m_BLUEPRINT_VALUE != null ) { sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.WriteFast(m_BLUEPRINT_VALUE); sbXml.Write('"'); }
	if ( m_INDEX != null ) { sbXml.Write(" INDEX=\""); sbXml.WriteFast(m_INDEX); sbXml.Write('"'); }
	sbXml.Write('>');
			#endregion

			if( m_Value!=null ) sbXml.WriteFast(m_Value);
			
			sbXml.WriteClosing(sTag);
		}
		//%End
		
		//%PrototypeFromXml
		public static PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			// The scanner is created for the expected element name and disposed after this single
			// parse; the end-tag flag is not needed by this caller.
			using(var s = new XmlScanReader(sXml, "CONTEXT-DATA-PROTOTYPE-REF", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}
		internal static PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF FromXml(XmlScanReader s, out bool bScanEndTag)
		{
			PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF oXml = new PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF();
			//Attributes
			uint uiCheck1 = 0;		//<DEST>
			// Each uiCheck flag becomes 1 once its attribute is read, so a second occurrence
			// throws DuplicatedAttribute; the DEST flag also drives the missing-attribute check
			// after the loop.
			uint uiCheck2 = 0;		//<S>
			uint uiCheck3 = 0;		//<T>
			uint uiCheck4 = 0;		//<BASE>
			uint uiCheck5 = 0;		//<BLUEPRINT-VALUE>
			uint uiCheck6 = 0;		//<INDEX>
			while(true)
			{
				s.SkipWhiteSpaces();
				// Requests 16 characters of room before the raw reads below, which address m_pf
				// plus m_uiSize shifted left by one because characters are two bytes; the longest
				// name test reads 32 bytes, i.e. 16 characters.
				s.EnsureCapacity(16);
				// m_sAttributeName holds the name currently being tried and is cleared to null
				// after the loop.
				s.m_sAttributeName = "DEST";
				// On a match, m_uiSize moves past the matched characters (5 here) before the value
				// is read; DEST is converted through the same ASLL table that ToXmlBody writes
				// from.
				if ( *((ushort*)s.m_pf+s.m_uiSize+1) == 69 && (*((long*)(s.m_pf+(s.m_uiSize<<1)))-23644254530502724|(uint)( *((ushort*)s.m_pf+s.m_uiSize+4)-61)) == 0 ) { s.m_uiSize += 5; if ( uiCheck1 != 0 ) { throw new XmlScanException(Error.DuplicatedAttribute, "DEST", s.m_sXml); }; oXml.m_DEST = (APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnum(APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM_Enum.ASLL); uiCheck1 = 1;
				} else
				{
				s.m_sAttributeName = "S";
				if ( *((uint*)(s.m_pf+(s.m_uiSize<<1))) == 3997779 ) { s.m_uiSize += 2; if ( uiCheck2 != 0 ) { throw new XmlScanException(Error.DuplicatedAttribute, "S", s.m_sXml); }; oXml.m_S = s.ReadAttributeString(); uiCheck2 = 1;
				} else
				{
				s.m_sAttributeName = "T";
				if ( *((uint*)(s.m_pf+(s.m_uiSize<<1))) == 3997780 ) { s.m_uiSize += 2; if ( uiCheck3 != 0 ) { throw new XmlScanException(Error.DuplicatedAttribute, "T", s.m_sXml); }; oXml.m_T = s.ReadAttributeString(); uiCheck3 = 1;
				} else
				{
				s.m_sAttributeName = "BASE";
				if ( *((ushort*)s.m_pf+s.m_uiSize+1) == 65 && (*((long*)(s.m_pf+(s.m_uiSize<<1)))-19422129879580738|(uint)( *((ushort*)s.m_pf+s.m_uiSize+4)-61)) == 0 ) { s.m_uiSize += 5; if ( uiCheck4 != 0 ) { throw new XmlScanException(Error.DuplicatedAttribute, "BASE", s.m_sXml); }; oXml.m_BASE = s.ReadAttributeString(); uiCheck4 = 1;
				} else
				{
				s.m_sAttributeName = "BLUEPRINT-VALUE";
				// Four 8-byte differences are ORed so that a single zero check covers all 16
				// characters, which are then skipped.
				if ( *((ushort*)s.m_pf+s.m_uiSize+1) == 76 && (*((long*)(s.m_pf+(s.m_uiSize<<1)))-19422138470236226|*((long*)(s.m_pf+(s.m_uiSize<<1)+8))-21955361721417808|*((long*)(s.m_pf+(s.m_uiSize<<1)+16))-18296242856329300|*((long*)(s.m_pf+(s.m_uiSize<<1)+24))-17170269937664076) == 0 ) { s.m_uiSize += 16; if ( uiCheck5 != 0 ) { throw new XmlScanException(Error.DuplicatedAttribute, "BLUEPRINT-VALUE", s.m_sXml); }; oXml.m_BLUEPRINT_VALUE = s.ReadAttributeString(); uiCheck5 = 1;
				} else
				{
				s.m_sAttributeName = "INDEX";
				if ( *((ushort*)s.m_pf+s.m_uiSize+1) == 78 && (*((long*)(s.m_pf+(s.m_uiSize<<1)))-19422065455923273|(uint)( *((uint*)(s.m_pf+(s.m_uiSize<<1)+8))-3997784)) == 0 ) { s.m_uiSize += 6; if ( uiCheck6 != 0 ) { throw new XmlScanException(Error.DuplicatedAttribute, "INDEX", s.m_sXml); }; oXml.m_INDEX = s.ReadAttributeString(); uiCheck6 = 1;
				} else
				{
				// When no known name matches, the loop ends if the cursor is at one of the two
				// tag-end forms tested here; anything else goes to SkipUnknownAttribute, so
				// unrecognised attributes are dropped rather than rejected.
				if ( *(ushort*)(s.m_pf+(s.m_uiSize<<1)) == 62 || *(ushort*)(s.m_pf+(s.m_uiSize<<1)) == 47 && *(ushort*)(s.m_pf+(s.m_uiSize<<1)+2) == 62 ) { break; } else { s.SkipUnknownAttribute(); }
                    }}}}}}
			}
			s.m_sAttributeName = null;
			// Only DEST is required; without it MissingAttribute is thrown naming this type, while
			// the other attributes may stay null.
			if ( uiCheck1 == 0 ) { throw new XmlScanException(Error.MissingAttribute, "PARAMETER-IN-ATOMIC-SWC-TYPE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF", s.m_sXml); }
			
			
			#region Read Data
			bScanEndTag = true;
			// For the one-character form the cursor steps past it and content is read; otherwise
			// ScanCloseTag sets the flag, and a false result leaves Value null.
			if ( *(ushort*)(s.m_pf+(s.m_uiSize<<1)) == 62 ) s.m_uiSize += 1; else bScanEndTag = s.ScanCloseTag();
			if ( bScanEndTag )
			{
				// Scan closing tag: <tag>Data</tag>
				string sUnused;
				sUnused = s.ReadContentUntilNextTag();
				// Value is whatever ReadContentUntilNextTag returns followed by the text read up
				// to the end tag.
				oXml.m_Value = sUnused + s.ReadTextUntilEndTag();
				
				s.SkipWhiteSpaces();
			}else{
				s.SkipWhiteSpaces();
			}

			
			#endregion
			return oXml;
		}
		//%End
	}
}
