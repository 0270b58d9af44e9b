/*
 * Reads and writes an EVENT-REF element that carries a required DEST enum attribute, optional
 * string attributes and a text value. ToXml appends the start tag with each set attribute, the
 * escaped value and the end tag. It adds an xsi:type marker when the caller expects a different
 * type. __MSC_FromXml first loops over attributes at the scanner's index and rejects duplicates.
 * It then requires DEST, reads the text content, and hands control back to the caller to match the
 * closing tag.
 */
using XmlElementScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TEST_RESULTEVENT_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public  partial class DIAGNOSTIC_TEST_RESULTEVENT_REF : ARRefBase
    {
        /// <summary>
        /// Required on read: parsing throws when the DEST attribute is absent.
        /// </summary>
        protected DIAGNOSTIC_EVENT__SUBTYPES_ENUM m_DEST;
        protected System.String m_Value;
        public DIAGNOSTIC_EVENT__SUBTYPES_ENUM DEST {get {return m_DEST;}set {m_DEST = value;}}
        public string Value {get {return m_Value;}set {m_Value = value;}}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			__MSC_ToXml(sbXml,sTag,sType);
			sbXml.Append("\r\n");
		}
		internal void __MSC_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room before writing. It uses fixed counts for tag punctuation and attribute
			// names, plus eight per character of each non-null string attribute.
			var nSize = 5 + sTag.Length + 8 + 16 + 5 + (m_S != null ? (m_S.Length*8) : 0) + 5 + (m_T != null ? (m_T.Length*8) : 0) + 8 + (m_BASE != null ? (m_BASE.Length*8) : 0) + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length*8) : 0) + 9 + (m_INDEX != null ? (m_INDEX.Length*8) : 0) + 31 + 12;
			sbXml.InsertSpace( (uint) nSize );
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type marker is written only when the caller's expected type differs, for
			// example when this reference fills a slot declared with another type.
			if(sType!="DIAGNOSTIC-TEST-RESULTEVENT-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-TEST-RESULTEVENT-REF\"");
			}
			sbXml.Append(" DEST=\"");if( (int)m_DEST <= 0 )
			{
				sbXml.AppendEnumValue(EnumStrings.s_arrDIAGNOSTIC_EVENT__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Optional attributes are written only when set, so a null field is read back later as
			// an absent attribute, which leaves it null.
			if( m_S != null )
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if( m_T != null )
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if( m_BASE != null )
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if( m_BLUEPRINT_VALUE != null )
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if( m_INDEX != null )
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if( m_Value != null )
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		public static DIAGNOSTIC_TEST_RESULTEVENT_REF FromXml(string sXml)
		{
			using(XmlElementScanner scanner = new XmlElementScanner( sXml, "EVENT-REF", false ))
			{
				bool bScanEndTag;
				return __MSC_FromXml(scanner,out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner just past the element name. It reads attributes first and then the
		/// text content. bScanEndTag reports whether content was read, and so whether a closing tag
		/// still has to be matched.
		/// </summary>
		internal static unsafe DIAGNOSTIC_TEST_RESULTEVENT_REF __MSC_FromXml(XmlElementScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_TEST_RESULTEVENT_REF me = new DIAGNOSTIC_TEST_RESULTEVENT_REF();
			bool bHadProp_4945197 = false;
			bool bHadProp_4956881 = false;
			bool bHadProp_1545182607 = false;
			bool bHadProp_5256527 = false;
			bool bHadProp_1314277956 = false;
			bool bHadProp_61958653 = false;
			// Each pass tries the known attribute names in a fixed order at the current index. A
			// second occurrence of the same name throws a duplicate error.
			for(;;)
			{
				s.SkipSpaces();
				// The 16-character request covers the longest name tried, BLUEPRINT-VALUE=,
				// because MatchesAt reads ahead without a bound check.
				s.InsertSpace(16);
				s.m_NAME = "DEST";
				if( MatchesAt(s, "DEST=") )
				{
					s.__MSC_i += 5;
					if(bHadProp_4945197)
					{
						throw new XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE,"DEST",s.__MSC_ScanStart);
					}
					me.m_DEST = (DIAGNOSTIC_EVENT__SUBTYPES_ENUM)s.ScanEnum(EnumStrings.s_arrDIAGNOSTIC_EVENT__SUBTYPES_ENUM);
					bHadProp_4945197 = true;
				}
				else
				{
				s.m_NAME = "S";
				if( MatchesAt(s, "S=") )
				{
					s.__MSC_i += 2;
					if(bHadProp_4956881)
					{
						throw new XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE,"S",s.__MSC_ScanStart);
					}
					me.m_S = s.ScanString();
					bHadProp_4956881 = true;
				}
				else
				{
				s.m_NAME = "T";
				if( MatchesAt(s, "T=") )
				{
					s.__MSC_i += 2;
					if(bHadProp_1545182607)
					{
						throw new XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE,"T",s.__MSC_ScanStart);
					}
					me.m_T = s.ScanString();
					bHadProp_1545182607 = true;
				}
				else
				{
				s.m_NAME = "BASE";
				if( MatchesAt(s, "BASE=") )
				{
					s.__MSC_i += 5;
					if(bHadProp_5256527)
					{
						throw new XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE,"BASE",s.__MSC_ScanStart);
					}
					me.m_BASE = s.ScanString();
					bHadProp_5256527 = true;
				}
				else
				{
				s.m_NAME = "BLUEPRINT-VALUE";
				if( MatchesAt(s, "BLUEPRINT-VALUE=") )
				{
					s.__MSC_i += 16;
					if(bHadProp_1314277956)
					{
						throw new XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE,"BLUEPRINT-VALUE",s.__MSC_ScanStart);
					}
					me.m_BLUEPRINT_VALUE = s.ScanString();
					bHadProp_1314277956 = true;
				}
				else
				{
				s.m_NAME = "INDEX";
				if( MatchesAt(s, "INDEX=") )
				{
					s.__MSC_i += 6;
					if(bHadProp_61958653)
					{
						throw new XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE,"INDEX",s.__MSC_ScanStart);
					}
					me.m_INDEX = s.ScanString();
					bHadProp_61958653 = true;
				}
				else
				{
				// When the text is neither a known name nor the end of the start tag,
				// ScanOtherAttribute skips that attribute and the loop goes on.
				if(s.__MSC_p[ s.__MSC_i ] == '>' || ( s.__MSC_p[ s.__MSC_i ] == '/' && s.__MSC_p[ s.__MSC_i + 1 ] == '>' ))
				{
				break;
				}
				s.ScanOtherAttribute();
				}
				}
				}
				}
				}
				}
			}
			// The loop has ended at '>' or '/>'. Only the DEST flag is checked here, because the
			// other attributes may be missing.
			s.m_NAME = null;
			if( !bHadProp_4945197 )
			{
				throw new XmlScanException(Error.XML_AUTOCLASSTYPE_ATTRIBUTE_NOT_FOUND,"DIAGNOSTIC-TEST-RESULTEVENT-REF",s.__MSC_ScanStart);
			}
			// A '>' right here means text content follows. Otherwise ScanValueTagEnd decides, and
			// a false result leaves Value null.
			bScanEndTag = true;
			if( s.__MSC_p[ s.__MSC_i ] == '>' )
			{
				s.__MSC_i ++;
			}
			else
			{
				bScanEndTag = s.ScanValueTagEnd();
			}
			if(bScanEndTag)
			{
				string sValue = s.ScanUntilElementEnd();
				// Value is the text up to the element end joined with whatever ScanRestValue
				// returns.
				me.m_Value=sValue+s.ScanRestValue();
				s.SkipSpaces();
			}
			else
			{
				s.SkipSpaces();
			}
			return me;
		}
		/// <summary>
		/// Compares sText at the current index without advancing it. The caller then adds the
		/// matched length to the index itself.
		/// </summary>
		private static unsafe bool MatchesAt(XmlElementScanner s, string sText)
		{
			for(int k = 0; k < sText.Length; k++)
			{
				if( s.__MSC_p[ s.__MSC_i + (uint)k ] != sText[k] )
				{
					return false;
				}
			}
			return true;
		}
    }
}
