/*
 * Holds a list of COMMUNICATION_CONNECTOR_REF_CONDITIONAL children for a COMM-CONNECTORS element.
 * It writes them as repeated child elements and reads them back in one pass over a shared scanner.
 * InternalFromXml consumes the end of the start tag and collects consecutive matching child tags
 * until the first non-match. For each child it delegates to that type's InternalFromXml and then
 * checks the child's closing tag.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_PHYSICAL_CHANNELCOMM_CONNECTORS;
using System.Collections.Generic;
using System.Linq;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class CAN_PHYSICAL_CHANNELCOMM_CONNECTORS
	{
		/// <summary>
		/// The list stays null until the first child is parsed, so an element without children
		/// yields null rather than an empty list.
		/// </summary>
		protected List<COMMUNICATION_CONNECTOR_REF_CONDITIONAL> m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL;
	
		/// <summary>
		/// Optional Accessor for optional element COMMUNICATION-CONNECTOR-REF-CONDITIONAL &lt;COMMUNICATION_CONNECTOR_REF_CONDITIONAL&gt;
		/// </summary>
		public List<COMMUNICATION_CONNECTOR_REF_CONDITIONAL> COMMUNICATION_CONNECTOR_REF_CONDITIONAL { set { m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL = value; } get { return m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL; } }

		/// <summary>
		/// RuntimeGuard.Check runs only on this public entry; the CR LF follows the end tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();

			InternalToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		
		internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
		{
			// The size estimate covers only the start tag. For sTag "COMM-CONNECTORS", 5 + 15 =
			// 20.
			int nCount = 0;
			nCount += 5 + sTag.Length; // <TAG>

			sbXml.SetLength((uint)nCount );
			sbXml.Append( '<' );
			sbXml.Append(sTag);
			sbXml.Append( '>', '\r', '\n');
	
	
			// Null items are skipped, so they do not survive a write and re-read. Each item gets
			// the element name as both its tag and its type.
			if (null != m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL)
			{
				foreach (var COMMUNICATION_CONNECTOR_REF_CONDITIONAL_item in m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL)
				{
					if (null != COMMUNICATION_CONNECTOR_REF_CONDITIONAL_item)
						COMMUNICATION_CONNECTOR_REF_CONDITIONAL_item.ToXml(sbXml, "COMMUNICATION-CONNECTOR-REF-CONDITIONAL", "COMMUNICATION-CONNECTOR-REF-CONDITIONAL");
				}
			}


			// Closing Tag
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// The scanner is opened on the COMM-CONNECTORS root and disposed after the parse;
		/// bScanEndTag is discarded.
		/// </summary>
		public static CAN_PHYSICAL_CHANNELCOMM_CONNECTORS FromXml(string sXml)
		{
			RuntimeGuard.Check();

			using (XmlStreamReader sbXml = new XmlStreamReader(sXml, "COMM-CONNECTORS", false))
			{
				bool bScanEndTag;				
				return InternalFromXml(sbXml, out bScanEndTag);
			}
		}

		internal static unsafe CAN_PHYSICAL_CHANNELCOMM_CONNECTORS InternalFromXml(XmlStreamReader sbXml, out bool bScanEndTag)
		{
			CAN_PHYSICAL_CHANNELCOMM_CONNECTORS p = new CAN_PHYSICAL_CHANNELCOMM_CONNECTORS();
			// A single end character is stepped over. Otherwise SkipToStartTagEnd decides, and
			// false means no children are scanned.
			bScanEndTag = true;
			if (*((ushort*)(sbXml.XmlPointer + sbXml.XmlPos * 2)) == (ushort)62)
			{
				sbXml.XmlPos++;
			}
			else
			{
				bScanEndTag = sbXml.SkipToStartTagEnd();
			}
			if (bScanEndTag)
			{
				// Pushes the child name for the whole loop. It is popped once, after the loop
				// ends.
				sbXml.TagLevel++;
				sbXml.TagStack[sbXml.TagLevel] = "COMMUNICATION-CONNECTOR-REF-CONDITIONAL";
			while (true)
			{
				sbXml.SkipWhiteSpace();
				sbXml.Reserve(41);
				// Matches the whole opening child tag word by word, plus Match(40). The first
				// mismatch ends the list, so any other element between items stops collection
				// there.
				if (!(*((ushort*)(sbXml.XmlPointer + sbXml.XmlPos * 2)) == (ushort)60
						  && *((ushort*)(sbXml.XmlPointer + ((sbXml.XmlPos + 1) * 2))) == (ushort)67
						  && *((long*)(sbXml.XmlPointer + ((sbXml.XmlPos + 1) * 2))) == 0x004D004D004F0043
						  && *((long*)(sbXml.XmlPointer + ((sbXml.XmlPos + 5) * 2))) == 0x00430049004E0055
						  && *((long*)(sbXml.XmlPointer + ((sbXml.XmlPos + 9) * 2))) == 0x004F004900540041
						  && *((long*)(sbXml.XmlPointer + ((sbXml.XmlPos + 13) * 2))) == 0x004F0043002D004E
						  && *((long*)(sbXml.XmlPointer + ((sbXml.XmlPos + 17) * 2))) == 0x00430045004E004E
						  && *((long*)(sbXml.XmlPointer + ((sbXml.XmlPos + 21) * 2))) == 0x002D0052004F0054
						  && *((long*)(sbXml.XmlPointer + ((sbXml.XmlPos + 25) * 2))) == 0x002D004600450052
						  && *((long*)(sbXml.XmlPointer + ((sbXml.XmlPos + 29) * 2))) == 0x0044004E004F0043
						  && *((long*)(sbXml.XmlPointer + ((sbXml.XmlPos + 33) * 2))) == 0x004F004900540049
						  && *((uint*)(sbXml.XmlPointer + ((sbXml.XmlPos + 37) * 2))) == 0x0041004Eu
						  && *((ushort*)(sbXml.XmlPointer + ((sbXml.XmlPos + 39) * 2))) == (ushort)76
					&& sbXml.Match(40))) // "<COMMUNICATION-CONNECTOR-REF-CONDITIONAL>"
				{
					break;
				}
				// Advancing 40 of the 41 characters leaves the start tag's last character for the
				// child's own InternalFromXml.
				sbXml.XmlPos += 40;
				if (p.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL == null)
					p.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL = new List<COMMUNICATION_CONNECTOR_REF_CONDITIONAL>();
				bool bChildEndTag;
				p.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL.Add(ValreRex.ASLL.COMMUNICATION_CONNECTOR_REF_CONDITIONAL.InternalFromXml(sbXml, out bChildEndTag));
				// The closing tag (42 characters) is checked by OR-ing word differences. A nonzero
				// result goes to VerifyEndTag. XmlPos then moves 41 and the last character is
				// stepped over or passed to SkipForwardEndTag.
				if (bChildEndTag)
				{
					sbXml.Reserve(42);
					if ((*((uint*)(sbXml.XmlPointer + sbXml.XmlPos*2)) - 0x002F003Cu
						 | *((long*)(sbXml.XmlPointer + (sbXml.XmlPos + 2) * 2)) - 0x004D004D004F0043
						 | *((long*)(sbXml.XmlPointer + (sbXml.XmlPos + 6) * 2)) - 0x00430049004E0055
						 | *((long*)(sbXml.XmlPointer + (sbXml.XmlPos + 10) * 2)) - 0x004F004900540041
						 | *((long*)(sbXml.XmlPointer + (sbXml.XmlPos + 14) * 2)) - 0x004F0043002D004E
						 | *((long*)(sbXml.XmlPointer + (sbXml.XmlPos + 18) * 2)) - 0x00430045004E004E
						 | *((long*)(sbXml.XmlPointer + (sbXml.XmlPos + 22) * 2)) - 0x002D0052004F0054
						 | *((long*)(sbXml.XmlPointer + (sbXml.XmlPos + 26) * 2)) - 0x002D004600450052
						 | *((long*)(sbXml.XmlPointer + (sbXml.XmlPos + 30) * 2)) - 0x0044004E004F0043
						 | *((long*)(sbXml.XmlPointer + (sbXml.XmlPos + 34) * 2)) - 0x004F004900540049
						 | *((uint*)(sbXml.XmlPointer + (sbXml.XmlPos + 38) * 2)) - 0x0041004Eu
						 | *((ushort*)(sbXml.XmlPointer + (sbXml.XmlPos + 40) * 2)) - 76) != 0)
					{						
						sbXml.VerifyEndTag("COMMUNICATION-CONNECTOR-REF-CONDITIONAL");
					}
					sbXml.XmlPos += 41;
					if (*((ushort*)(sbXml.XmlPointer + sbXml.XmlPos * 2)) == (ushort)62)
						sbXml.XmlPos++;
					else
						sbXml.SkipForwardEndTag();
				}
			}
			// TrimExcess drops spare list capacity once the count is final.
			if (p.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL != null)
				p.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL.TrimExcess();
				sbXml.TagLevel--;
				sbXml.SkipWhiteSpace();
			}
			else
			{
				sbXml.SkipWhiteSpace();
			}
	
			return p;
		}
	}
}
