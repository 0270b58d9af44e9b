/*
 * Writes and reads one reference element whose mandatory DEST attribute is a name from the
 * SERIALIZATION.sECUC_QUERY__SUBTYPES table, plus optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes and escaped text content. ToXml and FromXml each call VToolbox.INSTANCE.require() and
 * then delegate to ToXmlX and FromXmlX. Both directions translate DEST through the same table, so
 * a value written by ToXmlX is read back by FromXmlX as the same enum member.
 */
using XmlScanStr = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BLUEPRINT_FORMULAECUC_QUERY_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class BLUEPRINT_FORMULAECUC_QUERY_REF : ARRefBase
	{
		protected ECUC_QUERY__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public ECUC_QUERY__SUBTYPES_ENUM DEST
		{
			get => m_DEST;
			set => m_DEST = value;
		}
		public string Value
		{
			get => m_Value;
			set => m_Value = value;
		}
		/// <summary>
		/// ToXmlX writes no line break, so this wrapper adds a CR LF pair after the element.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			ToXmlX(sbXml,sTag,sType);

			sbXml.Append('\r','\n');
		}
		internal void ToXmlX(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The size estimate adds fixed overheads plus 8 per character of each non-null
			// optional attribute. For example, with sTag "REF" and every optional string null, it
			// is 5+3+8+10+5+5+8+19+9+31+12 = 115.
			uint uListSize = (uint)(
			5+sTag.Length+8
			+10
			+5+ (m_S != null ? m_S.Length*8 : 0)
			+5+ (m_T != null ? m_T.Length*8 : 0)
			+8+ (m_BASE != null ? m_BASE.Length*8 : 0)
			+19+ (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0)
			+9+ (m_INDEX != null ? m_INDEX.Length*8 : 0)
			+31
			+12);
			sbXml.Reserve(uListSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the type name the caller expects differs from this
			// element's own type.
			if (sType != "BLUEPRINT-FORMULAECUC-QUERY-REF") sbXml.Append(" xsi:type=\"BLUEPRINT-FORMULAECUC-QUERY-REF\"");
			sbXml.Append(" DEST=\"");

			// For DEST at or above UNKNOWN nothing is appended here, so the output holds an empty
			// DEST="" attribute.
			if(m_DEST < ECUC_QUERY__SUBTYPES_ENUM.UNKNOWN) sbXml.AppendString(SERIALIZATION.sECUC_QUERY__SUBTYPES[(int)m_DEST]);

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
			// A null Value gives an empty body, which is still closed by an explicit end tag.
			if(m_Value != null)
				sbXml.AppendEscaped(m_Value);
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// The end-tag flag from FromXmlX is discarded, and the using block disposes the scanner on
		/// return or on an exception.
		/// </summary>
		public static BLUEPRINT_FORMULAECUC_QUERY_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			using (XmlScanStr s = new XmlScanStr(sXml,"ECUC-QUERY-REF", false))
			{
				return FromXmlX(s, out var bScanEndTag);
			}
		}

		unsafe internal static BLUEPRINT_FORMULAECUC_QUERY_REF FromXmlX(XmlScanStr s, out bool bScanEndTag)
		{
			BLUEPRINT_FORMULAECUC_QUERY_REF me = new BLUEPRINT_FORMULAECUC_QUERY_REF();
			// Each attribute has one flag, so a repeated attribute throws
			// XSERR_DUPLICATE_VALUE_IN_TAG instead of overwriting the first value.
			bool bzDEST = false;
			bool bzS = false;
			bool bzT = false;
			bool bzBASE = false;
			bool bzBLUEPRINT_VALUE = false;
			bool bzINDEX = false;

			while(true)
			{
				s.SkipNSNL();
				// The widest test below reads a 64-bit word at offset 12, which reaches offset 15,
				// so 16 positions are requested before any comparison.
				s.Have(16);
				s.sTag = "DEST";
				// The single-character check rejects most mismatches before the word reads. OR-ing
				// the word differences gives zero only when every part matches, and on a match
				// uScanPos advances 5 positions.
				if (s.ushorts[s.uScanPos+1] == 69 && (*(long*)(s.ushorts+s.uScanPos)-(long)23644254530502724L|(s.ushorts[s.uScanPos+4]-(long)61)) == 0L)
				{
					s.uScanPos += 5;
	
					if(bzDEST) throw new XmlScanException(Error.XSERR_DUPLICATE_VALUE_IN_TAG,s.sTag, s.sXml);
					// FindIndex gives the position of the quoted name in the same table that
					// ToXmlX indexes, and that position is cast straight to the enum.
					me.m_DEST = (ECUC_QUERY__SUBTYPES_ENUM)s.FindIndex(SERIALIZATION.sECUC_QUERY__SUBTYPES);
					bzDEST = true;
					continue;
				}
				s.sTag = "S";
				if ((*(uint*)(s.ushorts+s.uScanPos)) == ((uint)3997779))
				{
					s.uScanPos += 2;
	
					if(bzS) throw new XmlScanException(Error.XSERR_DUPLICATE_VALUE_IN_TAG,s.sTag, s.sXml);
					me.m_S = s.GetStringWithoutEscapeExpansion();
					bzS = true;
					continue;
				}
				s.sTag = "T";
				if ((*(uint*)(s.ushorts+s.uScanPos)) == ((uint)3997780))
				{
					s.uScanPos += 2;
	
					if(bzT) throw new XmlScanException(Error.XSERR_DUPLICATE_VALUE_IN_TAG,s.sTag, s.sXml);
					me.m_T = s.GetStringWithoutEscapeExpansion();
					bzT = true;
					continue;
				}
				s.sTag = "BASE";
				if (s.ushorts[s.uScanPos+1] == 65 && (*(long*)(s.ushorts+s.uScanPos)-(long)19422129879580738L|(s.ushorts[s.uScanPos+4]-(long)61)) == 0L)
				{
					s.uScanPos += 5;
	
					if(bzBASE) throw new XmlScanException(Error.XSERR_DUPLICATE_VALUE_IN_TAG,s.sTag, s.sXml);
					me.m_BASE = s.GetStringWithoutEscapeExpansion();
					bzBASE = true;
					continue;
				}
				s.sTag = "BLUEPRINT-VALUE";
				if (s.ushorts[s.uScanPos+1] == 76 && (*(long*)(s.ushorts+s.uScanPos)-(long)19422138470236226L|*(long*)(s.ushorts+s.uScanPos+4)-(long)21955361721417808L|*(long*)(s.ushorts+s.uScanPos+8)-(long)18296242856329300L|*(long*)(s.ushorts+s.uScanPos+12)-(long)17170269937664076L) == 0L)
				{
					s.uScanPos += 16;
	
					if(bzBLUEPRINT_VALUE) throw new XmlScanException(Error.XSERR_DUPLICATE_VALUE_IN_TAG,s.sTag, s.sXml);
					me.m_BLUEPRINT_VALUE = s.GetStringWithoutEscapeExpansion();
					bzBLUEPRINT_VALUE = true;
					continue;
				}
				s.sTag = "INDEX";
				if (s.ushorts[s.uScanPos+1] == 78 && (*(long*)(s.ushorts+s.uScanPos)-(long)19422065455923273L|(*(uint*)(s.ushorts+s.uScanPos+4)-(long)3997784)) == 0L)
				{
					s.uScanPos += 6;
	
					if(bzINDEX) throw new XmlScanException(Error.XSERR_DUPLICATE_VALUE_IN_TAG,s.sTag, s.sXml);
					me.m_INDEX = s.GetStringWithoutEscapeExpansion();
					bzINDEX = true;
					continue;
				}

				// Input that matches no known attribute and is not code 62, or 47 followed by 62,
				// is skipped by ScanPastThisElement, and the loop tries again.
				if(s.ushorts[s.uScanPos] == 62 || (s.ushorts[s.uScanPos] == 47 && s.ushorts[s.uScanPos+1] == 62))
				{
					break;
				}
				s.ScanPastThisElement();
			}
		
			s.sTag = null;
		
			// DEST is the only mandatory attribute; the other five stay null when they are absent.
			if(!bzDEST) throw new XmlScanException(Error.XSERR_MANDATORY_TAG_IS_MISSING, "BLUEPRINT-FORMULAECUC-QUERY-REF", s.sXml);

			bScanEndTag = true;

			// Code 62 is consumed directly. Otherwise ScanEndTag sets bScanEndTag, and when it
			// returns false no text is read and Value stays null.
			if (s.ushorts[s.uScanPos] == 62) {
				s.uScanPos ++;
			} else {
				bScanEndTag = s.ScanEndTag();
			}
			if (bScanEndTag)
			{
				// Value is the raw tag value joined to whatever ExpandEscapedText returns.
				string sTagValue = s.GetTagValueWithoutEscapeExpansion();
				me.m_Value = sTagValue + s.ExpandEscapedText();
				s.SkipNSNL();
			}
			else
			{
				s.SkipNSNL();
			}

			return me;
		}
	}
}
