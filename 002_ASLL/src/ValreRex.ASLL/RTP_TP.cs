/*
 * Writes an RTP_TP object as XML and reads it back. ToXml writes the start tag with the optional S
 * and T attributes, then the SSRC and TCP-UDP-CONFIG children through their own ToXml, then the
 * closing tag. FromXml opens a scanner over a string and hands it to ScanXmlElement.
 * ScanXmlElement reads the attributes, then each child in the same fixed order by calling the
 * child type's ScanXmlElement. All parsing shares the scanner's position nChar and its tag stack
 * asTags at nTagDepth.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RTP_TP;
using System;

using ValreRex.Xml.Helper;

#pragma warning disable IDE0059, IDE0060

namespace ValreRex.ASLL
{
	public partial class RTP_TP : ARObjectBase
	{
		protected POSITIVE_INTEGER m_SSRC;
		protected RTP_TPTCP_UDP_CONFIG m_TCP_UDP_CONFIG;

		public POSITIVE_INTEGER SSRC
		{
			get { return m_SSRC; }
			set { m_SSRC = value;  }
		}

		public RTP_TPTCP_UDP_CONFIG TCP_UDP_CONFIG
		{
			get { return m_TCP_UDP_CONFIG; }
			set { m_TCP_UDP_CONFIG = value;  }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXmlBase(sbXml, sTag, sType);
			sbXml.WriteChar('\r', '\n');
		}

		internal void ToXmlBase(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This length is passed to CheckLength and counts only this element's start and
			// closing tags: fixed markup counts, the tag name, and 8 per attribute character. For
			// sTag "TP" with a 4-character S and no T, it is 5+2+5+32+5+0+6+12 = 67. Children size
			// their own output.
			Int32 nLength = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : m_S.Length * 8) + 5 + ((m_T == null) ? 0 : m_T.Length * 8) + 6 + 12;
			sbXml.CheckLength((UInt32)nLength);
			sbXml.WriteChar('<');
			sbXml.WriteString(sTag);
			// The type attribute is written only when the caller expects a type other than RTP-TP,
			// so an element in a slot already declared as RTP-TP carries none.
			if(sType != "RTP-TP")
			{
				sbXml.WriteString(" xsi:type=\"RTP-TP\"");
			}
			if(m_S != null)
			{
				sbXml.WriteString(" S=\"");
				sbXml.WriteSafe(m_S);
				sbXml.WriteChar('"');
			}
			if(m_T != null)
			{
				sbXml.WriteString(" T=\"");
				sbXml.WriteSafe(m_T);
				sbXml.WriteChar('"');
			}
			sbXml.WriteChar('>', '\r', '\n');
			// Null children are left out. SSRC is written before TCP-UDP-CONFIG because
			// ScanXmlElement reads them in that order.
			if(m_SSRC != null)
			{
				m_SSRC.ToXml(sbXml, "SSRC", "POSITIVE-INTEGER");
			}
			if(m_TCP_UDP_CONFIG != null)
			{
				m_TCP_UDP_CONFIG.ToXml(sbXml, "TCP-UDP-CONFIG");
			}
			sbXml.WriteClosingTag(sTag);
		}

		public static RTP_TP FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The using block disposes the scanner even if scanning throws. The end-tag flag is
			// not needed at the top level.
			using(XmlScanner s = new XmlScanner(sXml, "RTP-TP", false))
			{
				Boolean bScanEndTag;
				return ScanXmlElement(s, out bScanEndTag);
			}
		}

		internal new static unsafe RTP_TP ScanXmlElement(XmlScanner s, out Boolean bScanEndTag)
		{
			RTP_TP pResult = new RTP_TP();
			Boolean bReceivedAttribute_S = false, bReceivedAttribute_T = false;
			// Reads attributes until the start tag ends. Each known attribute name is compared
			// with one 32-bit read covering two UTF-16 characters. A repeated S or T throws
			// ElementOccurrence, and any other name goes to ReadUnknownAttributeName.
			while(true)
			{
				s.RemoveWhitespace();
				s.CheckLength(2);
				s.sAttribute = "S";
				if(*((UInt32*) (s.pch + (s.nChar << 1))) == 0x003D0053U) // "S="
				{
					s.nChar += 2;
					if(bReceivedAttribute_S) throw new XmlScanException(Error.ElementOccurrence, "S", s.nPositionError);
					pResult.m_S = s.ScanAttributeValue();
					bReceivedAttribute_S = true;
					continue;
				}
				s.sAttribute = "T";
				if(*((UInt32*) (s.pch + (s.nChar << 1))) == 0x003D0054U) // "T="
				{
					s.nChar += 2;
					if(bReceivedAttribute_T) throw new XmlScanException(Error.ElementOccurrence, "T", s.nPositionError);
					pResult.m_T = s.ScanAttributeValue();
					bReceivedAttribute_T = true;
					continue;
				}
				if(*((UInt16*) (s.pch + (s.nChar << 1))) == 0x003E || (*((UInt16*) (s.pch + (s.nChar << 1))) == 0x002F && *((UInt16*) (s.pch + ((s.nChar + 1) << 1))) == 0x003E)) break;
				s.ReadUnknownAttributeName();
			}
			s.sAttribute = null;
			// bScanEndTag stays true when the start tag closes normally. Otherwise GetEndTag's
			// result decides, and false skips all child parsing.
			bScanEndTag = true;
			if(*((UInt16*) (s.pch + (s.nChar << 1))) == 0x003E)
			{
				s.nChar += 1;
			}
			else
			{
				bScanEndTag = s.GetEndTag();
			}
			if(bScanEndTag)
			{
				s.RemoveWhitespace();
				s.nTagDepth++;
				s.asTags[s.nTagDepth] = "SSRC";
				s.CheckLength(6);
				// Both children are optional. If the characters do not match, the field stays null
				// and nChar is left where it was for the next child.
				if(*((UInt16*) (s.pch + (s.nChar << 1))) == 0x003C && *((UInt16*) (s.pch + ((s.nChar + 1) << 1))) == 0x0053 && *((Int64*) (s.pch + ((s.nChar + 1) << 1))) - 0x0043005200530053L == 0L && s.CheckString(5))
				{
					s.nChar += 5;
					Boolean b_A1;
					pResult.m_SSRC = POSITIVE_INTEGER.ScanXmlElement(s, out b_A1);
					// The closing tag is checked only when the child reported that it has content.
					// A mismatch goes to ReadClosingTag. nChar then skips 6 characters (bracket,
					// slash and the four-letter name) before the final character.
					if(b_A1)
					{
						s.CheckLength(7);
						if(((Int64) (UInt32) (*((UInt32*) (s.pch + (s.nChar << 1))) - 0x002F003CU) | *((Int64*) (s.pch + ((s.nChar + 2) << 1))) - 0x0043005200530053L) != 0L) s.ReadClosingTag("SSRC");
						s.nChar += 6;
						if(*((UInt16*) (s.pch + (s.nChar << 1))) == 0x003E) s.nChar++; else s.ReadElementEndCharacter();
					}
				}
				s.nTagDepth--;
				s.RemoveWhitespace();
				s.nTagDepth++;
				s.asTags[s.nTagDepth] = "TCP-UDP-CONFIG";
				s.CheckLength(16);
				if(*((UInt16*) (s.pch + (s.nChar << 1))) == 0x003C && *((UInt16*) (s.pch + ((s.nChar + 1) << 1))) == 0x0054 && (*((Int64*) (s.pch + ((s.nChar + 1) << 1))) - 0x002D005000430054L | *((Int64*) (s.pch + ((s.nChar + 5) << 1))) - 0x002D005000440055L | *((Int64*) (s.pch + ((s.nChar + 9) << 1))) - 0x0046004E004F0043L | (Int64) (UInt32) (*((UInt32*) (s.pch + ((s.nChar + 13) << 1))) - 0x00470049U)) == 0L && s.CheckString(15))
				{
					s.nChar += 15;
					Boolean b_A2;
					pResult.m_TCP_UDP_CONFIG = RTP_TPTCP_UDP_CONFIG.ScanXmlElement(s, out b_A2);
					if(b_A2)
					{
						s.CheckLength(17);
						// This is the same check for TCP-UDP-CONFIG: bracket and slash plus the
						// 14-character name make the 16 characters skipped.
						if(((Int64) (UInt32) (*((UInt32*) (s.pch + (s.nChar << 1))) - 0x002F003CU) | *((Int64*) (s.pch + ((s.nChar + 2) << 1))) - 0x002D005000430054L | *((Int64*) (s.pch + ((s.nChar + 6) << 1))) - 0x002D005000440055L | *((Int64*) (s.pch + ((s.nChar + 10) << 1))) - 0x0046004E004F0043L | (Int64) (UInt32) (*((UInt32*) (s.pch + ((s.nChar + 14) << 1))) - 0x00470049U)) != 0L) s.ReadClosingTag("TCP-UDP-CONFIG");
						s.nChar += 16;
						if(*((UInt16*) (s.pch + (s.nChar << 1))) == 0x003E) s.nChar++; else s.ReadElementEndCharacter();
					}
				}
				s.nTagDepth--;
			}
			s.RemoveWhitespace();
			return pResult;
		}
	}
}
