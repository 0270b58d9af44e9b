/*
 * Maps one reference element to and from XML. The element has a required enum DEST attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content held in
 * Value. ToXml and SubtypesToXml write the start tag, each non-null attribute, the escaped text
 * and the end tag into an XmlStreamWriter. FromXml wraps a string in a scanner for the internal
 * parser, which matches attribute names by comparing raw characters in place, rejects duplicates
 * and a missing DEST, then reads the text and end tag. DEST is written and parsed through the same
 * EnumStrings table.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSREQUEST_EMISSION_RELATED_DTC_CLASS_PERMANENT_STATUS_REF;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSREQUEST_EMISSION_RELATED_DTC_CLASS_PERMANENT_STATUS_REF : ARRefBase
	{
		/// <summary>
		/// Used as an index into the EnumStrings table: the parser sets it with StringToEnum, and
		/// the writer looks it up only when it is below 1.
		/// </summary>
		protected
 DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASS__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Null writes no text between the tags; the parser fills it only when the start tag is
		/// followed by content and a separate end tag.
		/// </summary>
		protected
 string m_Value;
/// <summary>Auto-generated from attribute DEST</summary>
		public
 DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASS__SUBTYPES_ENUM DEST
		{
			
			get
			{
				return m_DEST;
			}
			
			set
			{
				m_DEST = value;
			}
		}
/// <summary>Auto-generated from a value</summary>
		public
 string Value
		{
			
			get
			{
				return m_Value;
			}
			
			set
			{
				m_Value = value;
			}
		}
/// <summary>Auto-generated from ASLL container REQUEST-EMISSION-RELATED-DTC-CLASS-PERMANENT-STATUS-REF</summary>
		public
 override void ToXml(XmlStreamWriter sbXml, string sTag, string
 sType)
		{
			InstanceMethodCallingVerifier.ReportCall();
			SubtypesToXml(sbXml, sTag, sType);
			// Only ToXml appends the CRLF after the end tag; calling SubtypesToXml directly writes
			// no line break.
			sbXml.Append('\r', '\n');
		}
		internal void SubtypesToXml(XmlStreamWriter sbXml, string sTag, string
 sType)
		{
			
			// Reserves room up front from fixed amounts plus eight per character of each non-null
			// optional string. With sTag "REF" and all optional strings null this gives
			// 5+3+8+62+5+5+8+19+9+111+12 = 247.
			int iSize = 5+sTag.Length+8+62+5+((m_S!=null)?(m_S.Length*8):0)+5+((m_T!=null)?(m_T.Length*8):0)+8+((m_BASE!=null)?(m_BASE.Length*8):0)+19+((m_BLUEPRINT_VALUE!=null)?(m_BLUEPRINT_VALUE.Length*8):0)+9+((m_INDEX!=null)?(m_INDEX.Length*8):0)+111+12;
			sbXml.EnsureCapacity((uint)(iSize));
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this class's own.
			if(sType!="DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUSREQUEST-EMISSION-RELATED-DTC-CLASS-PERMANENT-STATUS-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUSREQUEST-EMISSION-RELATED-DTC-CLASS-PERMANENT-STATUS-REF\"");
			}
			
			sbXml.Append(" DEST=\"");
			// Only enum value 0 is turned into its table string here; a value of 1 or more leaves
			// DEST as an empty quoted value.
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRaw(EnumStrings.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASS__SUBTYPES_STRINGS[(int)m_DEST]);
			}
			sbXml.Append('"');
			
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
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			
			if (m_Value!=null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
			
		}
		public
 static new
 DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSREQUEST_EMISSION_RELATED_DTC_CLASS_PERMANENT_STATUS_REF
	FromXml(
string sXml)
		{
			InstanceMethodCallingVerifier.ReportCall();
			// The using block disposes the scanner after parsing, including when the parser
			// throws.
			using (XmlScanner s = new XmlScanner(sXml, "REQUEST-EMISSION-RELATED-DTC-CLASS-PERMANENT-STATUS-REF", false))
			{
				bool bScanEndTag;
				return DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSREQUEST_EMISSION_RELATED_DTC_CLASS_PERMANENT_STATUS_REF_FromXml(s, out bScanEndTag);
			}
		}
		internal unsafe static
 DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSREQUEST_EMISSION_RELATED_DTC_CLASS_PERMANENT_STATUS_REF
	DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSREQUEST_EMISSION_RELATED_DTC_CLASS_PERMANENT_STATUS_REF_FromXml(XmlScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSREQUEST_EMISSION_RELATED_DTC_CLASS_PERMANENT_STATUS_REF c=new DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSREQUEST_EMISSION_RELATED_DTC_CLASS_PERMANENT_STATUS_REF();
			// Each flag records whether its attribute has been seen, so a second occurrence throws
			// dupAttr and a missing DEST can be detected after the loop.
			bool DEST=false;
			bool S=false;
			bool T=false;
			bool BASE=false;
			bool BLUEPRINT_VALUE=false;
			bool INDEX=false;
			
			for (;;)
			{
				
				s.GetSkipSpaceForAssert();
				// Sixteen characters is the longest span any test below reads, "BLUEPRINT-VALUE="
				// starting at the current position.
				s.EnsureCapacity(16);
				s.sLastAttribAccessed="DEST";
				// A cheap check of the second character comes first. The 64-bit read then compares
				// four characters at once by subtraction, and a fifth character is checked the
				// same way. The OR of the differences is zero only when all of them match, and
				// then iScan moves past "DEST=".
				if (*(ushort*)(s.pszScan+s.iScan+1) == 'E' && (*(long*)(s.pszScan+s.iScan) - 0x0054005300450044L | (long)(ulong)((uint)(*(ushort*)(s.pszScan+s.iScan+4) - 61))) == 0)
				{
					s.iScan+=5;
					if (DEST) throw new XmlScanException(Error.dupAttr, "DEST", s.Filename);
					// The enum is parsed from the same string table that SubtypesToXml writes
					// from.
					c.m_DEST = (DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASS__SUBTYPES_ENUM)s.StringToEnum(EnumStrings.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASS__SUBTYPES_STRINGS);
					DEST=true;
				}
				else
				{
					s.sLastAttribAccessed="S";
					if (*(uint*)(s.pszScan+s.iScan) == 0x3D0053u) 
					{
						s.iScan+=2;
						if (S) throw new XmlScanException(Error.dupAttr, "S", s.Filename);
						c.m_S = s.ScanToFinalQuote();
						S=true;
					}
					else
					{
						s.sLastAttribAccessed="T";
						if (*(uint*)(s.pszScan+s.iScan) == 0x3D0054u) 
						{
							s.iScan+=2;
							if (T) throw new XmlScanException(Error.dupAttr, "T", s.Filename);
							c.m_T = s.ScanToFinalQuote();
							T=true;
						}
						else
						{
							s.sLastAttribAccessed="BASE";
							// BASE and BLUEPRINT-VALUE both start with B, so the second-character
							// test picks the branch before the wide compare.
							if (*(ushort*)(s.pszScan+s.iScan+1) == 'A' && (*(long*)(s.pszScan+s.iScan) - 0x0045005300410042L | (long)(ulong)((uint)(*(ushort*)(s.pszScan+s.iScan+4) - 61))) == 0)
							{
								s.iScan+=5;
								if (BASE) throw new XmlScanException(Error.dupAttr, "BASE", s.Filename);
								c.m_BASE = s.ScanToFinalQuote();
								BASE=true;
							}
							else
							{
								s.sLastAttribAccessed="BLUEPRINT-VALUE";
								if (*(ushort*)(s.pszScan+s.iScan+1) == 'L' && (*(long*)(s.pszScan+s.iScan) - 0x00450055004C0042L | *(long*)(s.pszScan+s.iScan+4) - 0x004E004900520050L | *(long*)(s.pszScan+s.iScan+8) - 0x00410056002D0054L | *(long*)(s.pszScan+s.iScan+12) - 0x003D00450055004CL) == 0)
								{
									s.iScan+=16;
									if (BLUEPRINT_VALUE) throw new XmlScanException(Error.dupAttr, "BLUEPRINT-VALUE", s.Filename);
									c.m_BLUEPRINT_VALUE = s.ScanToFinalQuote();
									BLUEPRINT_VALUE=true;
								}
								else
								{
									s.sLastAttribAccessed="INDEX";
									if (*(ushort*)(s.pszScan+s.iScan+1) == 'N' && (*(long*)(s.pszScan+s.iScan) - 0x00450044004E0049L | (long)(ulong)(*(uint*)(s.pszScan+s.iScan+4) - 0x3D0058u)) == 0)
									{
										s.iScan+=6;
										if (INDEX) throw new XmlScanException(Error.dupAttr, "INDEX", s.Filename);
										c.m_INDEX = s.ScanToFinalQuote();
										INDEX=true;
									}
									else if (*(ushort*)(s.pszScan+s.iScan) == '>' || *(ushort*)(s.pszScan+s.iScan) == '/' && *(ushort*)(s.pszScan+s.iScan+1) == '>') 
									{
										// Parsing of attributes ends at '>' or '/>'. Any other
										// text that matches no attribute name goes to ScanError.
										break;
									}
									else s.ScanError();
								}
							}
							
						}
					}
				}
			}
			s.sLastAttribAccessed=null;
			// DEST is required; S, T, BASE, BLUEPRINT-VALUE and INDEX may stay null.
			if (!DEST) throw new XmlScanException(Error.missingAttr, "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUSREQUEST-EMISSION-RELATED-DTC-CLASS-PERMANENT-STATUS-REF", s.Filename);
			bScanEndTag = true;
			// A plain '>' is consumed here and means content follows. Otherwise ScanTagClose
			// decides whether an end tag must be scanned.
			if (*(ushort*)(s.pszScan+s.iScan) == '>') { s.iScan++; } else bScanEndTag = s.ScanTagClose();
			if (bScanEndTag)
			{
				string sText = s.ScanText();
				// Value is the scanned text joined with whatever ScanGetEndTag returns.
				c.m_Value = sText+s.ScanGetEndTag();
				s.GetSkipSpaceForAssert();
			}
			else s.GetSkipSpaceForAssert();
			return c;
		}
	}
}
