/*
 * Serializes and parses one reference element. It carries a required DEST enum attribute, the
 * inherited optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content
 * held in Value. WriteXml sizes the buffer, writes the attributes and then the escaped text.
 * ReadXml loops over the attributes, matching each name at the cursor in a fixed order and
 * rejecting repeats. It requires DEST, then reads the text content unless the tag is empty.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ARBITRARY_EVENT_TRIGGERINGTRACE_REFSTRACE_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public class ARBITRARY_EVENT_TRIGGERINGTRACE_REFSTRACE_REF : ARRefBase
	{

		/// <summary>
		/// Holds the enum's zero value until DEST is read.
		/// </summary>
		protected TRACEABLE__SUBTYPES_ENUM m_DEST;

		public TRACEABLE__SUBTYPES_ENUM DEST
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
		/// <summary>
		/// Null writes an element with no text.
		/// </summary>
		protected string m_Value;

		public string Value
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
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
            JitHelper.TryJit();
            WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
			return;
		}
		internal unsafe void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Fixed markup counts plus eight times each non-null attribute length, leaving room
			// for escaping. With tag "TRACE-REF" (9) and only S set to four characters, the fixed
			// amounts sum to 158, 32 is added for S, and the total is 190.
			int iLength = ((5) + sTag.Length + (8) + (33) + (5) + (m_S != null ? m_S.Length*8 : 0) + (5) + (m_T != null ? m_T.Length*8 : 0) + (8) + (m_BASE != null ? m_BASE.Length*8 : 0) + (19) + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) + (9) + (m_INDEX != null ? m_INDEX.Length*8 : 0) + (45) + (12));
			sbXml.Reserve((uint)(iLength));
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller declared a different type name.
			if(sType != "ARBITRARY-EVENT-TRIGGERINGTRACE-REFSTRACE-REF")
			{
				sbXml.Append(" xsi:type=\"ARBITRARY-EVENT-TRIGGERINGTRACE-REFSTRACE-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// A value of 18 or more writes DEST as an empty string.
			if((int)m_DEST < 18)
			{
				sbXml.AppendAscii(ENUM_Strings.aNames[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Each optional attribute appears only when non-null, with its value escaped.
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if(m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if(m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if(m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.EndTag(sTag);
			return;
		}
		public static ARBITRARY_EVENT_TRIGGERINGTRACE_REFSTRACE_REF FromXml(string sXml)
		{
            JitHelper.TryJit();
            using (XmlScanner __s = new XmlScanner(sXml, "TRACE-REF", false))
			{
				bool bScanEndTag;
				return ReadXml(__s, out bScanEndTag);
			}
		}
		internal static unsafe ARBITRARY_EVENT_TRIGGERINGTRACE_REFSTRACE_REF ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			ARBITRARY_EVENT_TRIGGERINGTRACE_REFSTRACE_REF instance = new ARBITRARY_EVENT_TRIGGERINGTRACE_REFSTRACE_REF();
			// One flag per attribute; a second occurrence throws DupAttribute.
			bool bDEST = false;
			bool S = false;
			bool T = false;
			bool BASE = false;
			bool BLUEPRINT_VALUE = false;
			bool INDEX = false;
			while(true)
			{
				s.SkipWS();
				s.Reserve(16);
				// tagCur names the attribute being tested and is cleared once the loop ends.
				s.tagCur = "DEST";
				// The single-position check runs first, and && short-circuits the wider compare.
				if('E' == *(s.view+s.iStart+1) && 23644254530502724L == (*(Int64*)(s.view+s.iStart)) && (ulong)((*(UInt16*)(s.view+s.iStart+4)) - 61) == 0L)
				{
					s.iStart += 5;
					if(bDEST)
					{
						throw new XmlScanException(Error.DupAttribute, "DEST", s.m_source);
					}
					// TryIndexOf looks up the attribute value in aNames and casts the resulting
					// index to the enum.
					instance.m_DEST = (TRACEABLE__SUBTYPES_ENUM)s.TryIndexOf(ENUM_Strings.aNames);
					bDEST = true;
				}
				else
				{
				s.tagCur = "S";
				// S and T each match with one 32-bit compare and consume 2 positions.
				if(3997779u == (*(UInt32*)(s.view+s.iStart)))
				{
					s.iStart += 2;
					if(S)
					{
						throw new XmlScanException(Error.DupAttribute, "S", s.m_source);
					}
					instance.m_S = s.GetAttrHref();
					S = true;
				}
				else
				{
				s.tagCur = "T";
				if(3997780u == (*(UInt32*)(s.view+s.iStart)))
				{
					s.iStart += 2;
					if(T)
					{
						throw new XmlScanException(Error.DupAttribute, "T", s.m_source);
					}
					instance.m_T = s.GetAttrHref();
					T = true;
				}
				else
				{
				s.tagCur = "BASE";
				if('A' == *(s.view+s.iStart+1) && 19422129879580738L == (*(Int64*)(s.view+s.iStart)) && (ulong)((*(UInt16*)(s.view+s.iStart+4)) - 61) == 0L)
				{
					s.iStart += 5;
					if(BASE)
					{
						throw new XmlScanException(Error.DupAttribute, "BASE", s.m_source);
					}
					instance.m_BASE = s.GetAttrHref();
					BASE = true;
				}
				else
				{
				s.tagCur = "BLUEPRINT-VALUE";
				if('L' == *(s.view+s.iStart+1) && 19422138470236226L == (*(Int64*)(s.view+s.iStart)) && 21955361721417808L == (*(Int64*)(s.view+s.iStart+4)) && 18296242856329300L == (*(Int64*)(s.view+s.iStart+8)) && 17170269937664076L == (*(Int64*)(s.view+s.iStart+12)))
				{
					s.iStart += 16;
					if(BLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.DupAttribute, "BLUEPRINT-VALUE", s.m_source);
					}
					instance.m_BLUEPRINT_VALUE = s.GetAttrHref();
					BLUEPRINT_VALUE = true;
				}
				else
				{
				s.tagCur = "INDEX";
				if('N' == *(s.view+s.iStart+1) && 19422065455923273L == (*(Int64*)(s.view+s.iStart)) && (ulong)((*(UInt32*)(s.view+s.iStart+4)) - 3997784u) == 0L)
				{
					s.iStart += 6;
					if(INDEX)
					{
						throw new XmlScanException(Error.DupAttribute, "INDEX", s.m_source);
					}
					instance.m_INDEX = s.GetAttrHref();
					INDEX = true;
				}
				else
				{
				// Only '>' or '/>' ends the loop; an attribute that matches no known name is
				// skipped through SkipAttrVal.
				if('>' == *(s.view+s.iStart) || '/' == *(s.view+s.iStart) && '>' == *(s.view+s.iStart+1))
				{
					break;
				}
				s.SkipAttrVal();
				}
				}
				}
				}
				}
				}
			}
			s.tagCur = null;
			// DEST is mandatory; the error names this type rather than the attribute.
			if(!bDEST)
			{
				throw new XmlScanException(Error.MissingRequiredAttribute, "ARBITRARY-EVENT-TRIGGERINGTRACE-REFSTRACE-REF", s.m_source);
			}
			bScanEndTag = true;
			if('>' == *(s.view+s.iStart))
			{
				s.iStart += 1;
			}
			else
			{
				// When FinishEmptyTag returns false there is no content, so Value stays null.
				bScanEndTag = s.FinishEmptyTag();
			}
				if(bScanEndTag)
				{
					string raw = s.GetCData();
					// Value is the CData read so far joined with what TrimEndCData returns.
					instance.m_Value = raw + s.TrimEndCData();
					s.SkipWS();
				}
				else
				{
					s.SkipWS();
				}
			return instance;
		}
	}
}
