/*
 * Converts the ARRAY-ELEMENT-MAPPINGS wrapper element to and from XML; the wrapper holds a list of
 * sender-receiver array element mappings and has no attributes of its own. ToXml writes each
 * non-null entry through the entry type's ToXml. FromXmlEx reads entries one after another on the
 * shared scanner until the next tag is something else, delegating each entry to
 * SENDER_REC_ARRAY_ELEMENT_MAPPING.FromXmlEx.
 */
using ValreRex.Xml.Dialects.File_SENDER_REC_ARRAY_TYPE_MAPPING_ARRAY_ELEMENT_MAPPINGS;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Xml;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
#region SENDER_REC_ARRAY_TYPE_MAPPING_ARRAY_ELEMENT_MAPPINGS
	public partial class SENDER_REC_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS
	{
		protected List<SENDER_REC_ARRAY_ELEMENT_MAPPING> m_SENDER_REC_ARRAY_ELEMENT_MAPPING;
		public List<SENDER_REC_ARRAY_ELEMENT_MAPPING> SENDER_REC_ARRAY_ELEMENT_MAPPING
		{
			get
			{
				return m_SENDER_REC_ARRAY_ELEMENT_MAPPING;
			}
			set
			{
				m_SENDER_REC_ARRAY_ELEMENT_MAPPING = value;
			}
		}
		/// <summary>
		/// Adds a line break after the closing tag, the same as the entry type's ToXml.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			this.ToXmlEx(sbXml, sTag);
			sbXml.m_AppendChar('\r', '\n');
		}
		internal void ToXmlEx(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Only the open tag is counted: with sTag "ARRAY-ELEMENT-MAPPINGS" (22 characters), 5
			// + 22 = 27.
			int iOpenClose = 5 + sTag.Length;
			sbXml.m_Prepare((uint) iOpenClose);
			sbXml.m_AppendChar('<');
			sbXml.m_AppendNoChecks(sTag);
			sbXml.m_AppendChar('>', '\r', '\n');
			// A null list and null entries are both skipped. Tag and type are passed the same
			// value so that no xsi:type is written for entries.
			if (m_SENDER_REC_ARRAY_ELEMENT_MAPPING != null)
			{
				foreach (SENDER_REC_ARRAY_ELEMENT_MAPPING oSENDER_REC_ARRAY_ELEMENT_MAPPING in m_SENDER_REC_ARRAY_ELEMENT_MAPPING)
				{
					if (oSENDER_REC_ARRAY_ELEMENT_MAPPING != null) { oSENDER_REC_ARRAY_ELEMENT_MAPPING.ToXml(sbXml, "SENDER-REC-ARRAY-ELEMENT-MAPPING", "SENDER-REC-ARRAY-ELEMENT-MAPPING"); }
				}
			}
			sbXml.m_AppendClose(sTag);
		}
		public static SENDER_REC_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ARRAY-ELEMENT-MAPPINGS", false))
			{
				bool bScanEndTag;
				return SENDER_REC_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS.FromXmlEx(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// No attribute loop: a bare '&gt;' means children follow; otherwise m_ScanToTagEnd
		/// decides, and false leaves the list null.
		/// </summary>
		internal unsafe static SENDER_REC_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS FromXmlEx(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SENDER_REC_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS o = new SENDER_REC_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS();
			bScanEndTag = true;
			if (*(ushort*) (s.m_pszXml + s.m_xml) == (ushort) '>')
			{
				s.m_xml++;
			}
			else
			{
				bScanEndTag = s.m_ScanToTagEnd();
			}
			if (bScanEndTag)
			{
				// The entry tag is pushed once for the whole loop and popped after it, unlike the
				// per-child push and pop in the entry type.
				s.m_currentElement++;
				s.m_elementTag[s.m_currentElement] = "SENDER-REC-ARRAY-ELEMENT-MAPPING";
				for (; ;)
				{
					s.m_ScanBlanks();
					s.m_Check(34);
					// Stops at the first tag that is not an entry. Each candidate checks 34
					// characters ('<', the 32-character name and one more) and then advances 33.
					if (((*(ushort*) (s.m_pszXml + s.m_xml) != (ushort) '<') || (*(ushort*) (s.m_pszXml + (s.m_xml + 1)) != (ushort) 'S')) || ((((*(long*) (s.m_pszXml + (s.m_xml + 1))) - 19140633428295763L) | ((*(long*) (s.m_pszXml + (s.m_xml + 5))) - 23081141369176133L) | ((*(long*) (s.m_pszXml + (s.m_xml + 9))) - 18296066764111941L) | ((*(long*) (s.m_pszXml + (s.m_xml + 13))) - 25051552105496658L) | ((*(long*) (s.m_pszXml + (s.m_xml + 17))) - 19422099815071789L) | ((*(long*) (s.m_pszXml + (s.m_xml + 21))) - 23644233055666253L) | ((*(long*) (s.m_pszXml + (s.m_xml + 25))) - 22518277314773037L) | ((*(long*) (s.m_pszXml + (s.m_xml + 29))) - 19985058358689872L)) != 0L) || !s.m_TagNameEndsAt(33)) { break; }
					s.m_xml += 33;
					// The list is created on the first match, so a wrapper with no entries keeps
					// it null rather than empty.
					if (o.m_SENDER_REC_ARRAY_ELEMENT_MAPPING == null) { o.m_SENDER_REC_ARRAY_ELEMENT_MAPPING = new List<SENDER_REC_ARRAY_ELEMENT_MAPPING>(); }
					bool bScanEnd_SENDER_REC_ARRAY_ELEMENT_MAPPING;
					o.m_SENDER_REC_ARRAY_ELEMENT_MAPPING.Add(ValreRex.ASLL.SENDER_REC_ARRAY_ELEMENT_MAPPING.FromXmlEx(s, out bScanEnd_SENDER_REC_ARRAY_ELEMENT_MAPPING));
					// An entry with content must be followed by its 33-character closing tag, so
					// 35 characters are checked and 34 consumed.
					if (bScanEnd_SENDER_REC_ARRAY_ELEMENT_MAPPING)
					{
						s.m_Check(35);
						if ((((long) (*(uint*) (s.m_pszXml + s.m_xml) - 3080252u)) | ((*(long*) (s.m_pszXml + (s.m_xml + 2))) - 19140633428295763L) | ((*(long*) (s.m_pszXml + (s.m_xml + 6))) - 23081141369176133L) | ((*(long*) (s.m_pszXml + (s.m_xml + 10))) - 18296066764111941L) | ((*(long*) (s.m_pszXml + (s.m_xml + 14))) - 25051552105496658L) | ((*(long*) (s.m_pszXml + (s.m_xml + 18))) - 19422099815071789L) | ((*(long*) (s.m_pszXml + (s.m_xml + 22))) - 23644233055666253L) | ((*(long*) (s.m_pszXml + (s.m_xml + 26))) - 22518277314773037L) | ((*(long*) (s.m_pszXml + (s.m_xml + 30))) - 19985058358689872L)) != 0L) { s.m_ClosingTagError("SENDER-REC-ARRAY-ELEMENT-MAPPING"); }
						s.m_xml += 34;
						if (*(ushort*) (s.m_pszXml + s.m_xml) == (ushort) '>')
						{
							s.m_xml++;
						}
						else
						{
							s.m_ScanRestOfBeginTag();
						}
					}
				}
				// Trims the list's spare capacity once no more entries can be added.
				if (o.m_SENDER_REC_ARRAY_ELEMENT_MAPPING != null) { o.m_SENDER_REC_ARRAY_ELEMENT_MAPPING.TrimExcess(); }
				s.m_currentElement--;
				s.m_ScanBlanks();
			}
			else
			{
				s.m_ScanBlanks();
			}
			return o;
		}
	}
#endregion
}
