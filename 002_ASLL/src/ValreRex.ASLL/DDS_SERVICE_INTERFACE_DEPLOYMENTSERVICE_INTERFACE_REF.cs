/*
 * Reads and writes two XML element types with a pointer-based scanner and a buffered writer: a
 * reference element with an enum DEST attribute, inherited string attributes and text content, and
 * a container holding a list of STRING children. Each public ToXml or FromXml runs
 * ARCASLStatics.ThrowIfUnavailable and then calls its AfterCheck variant. Nested parsers call the
 * AfterCheck variants directly on one shared scanner, whose m_uBufferIndex and tag stack advance
 * as each piece is consumed. Each FromXmlAfterCheck reports through bScanEndTag whether a body
 * followed the open tag, so the caller knows whether a closing tag remains to be read.
 */
using XmlMemoryScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class DDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF : ARRefBase
	{
		/// <summary>
		/// Values below 1 are written as an empty DEST value; FromXmlAfterCheck always assigns it
		/// or throws.
		/// </summary>
		protected SERVICE_INTERFACE__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		public SERVICE_INTERFACE__SUBTYPES_ENUM DEST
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

		/// <summary>
		/// ToXmlAfterCheck writes no trailing line end, so a nested writer can call it directly;
		/// this entry point adds the availability check and the line end.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ARCASLStatics.ThrowIfUnavailable();
			ToXmlAfterCheck(sbXml, sTag, sType);
			sbXml.WriteWinLineEnd();
		}

		internal void ToXmlAfterCheck(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sizes the buffer before writing: fixed markup counts plus 8 per character of each
			// non-null attribute. For example, with sTag "SERVICE-INTERFACE-REF" (21 chars) and
			// all optional attributes null, num is 5+21+8+17+5+5+8+19+9+53+12+8 = 170.
			int num = 5 + sTag.Length + 8 + 17 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 53 + 12 + 8;
			sbXml.EnsureBufferSpaceFor((uint)num);
			sbXml.WriteAsciiChar('<');
			sbXml.WriteAscii(sTag);
			// The xsi:type attribute is written only when the caller's declared type differs from
			// this element's own type name.
			if (sType != "DDS-SERVICE-INTERFACE-DEPLOYMENTSERVICE-INTERFACE-REF")
			{
				sbXml.WriteAscii(" xsi:type=\"DDS-SERVICE-INTERFACE-DEPLOYMENTSERVICE-INTERFACE-REF\"", 65);
			}
			sbXml.WriteAscii(" DEST=\"", 7);
			// The map is indexed by the enum's integer value, so only set values (1 and up) are
			// looked up; 0 leaves the quotes empty.
			if (m_DEST >= (SERVICE_INTERFACE__SUBTYPES_ENUM)1)
			{
				sbXml.WriteString(DDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REFStatics.m_PAS_DEST_VALUE_TO_XML_MAP[(int)m_DEST]);
			}
			sbXml.WriteAsciiChar('"');
			// Each optional attribute comes from the base class and is emitted only when non-null,
			// in a fixed order after DEST.
			if (m_S != null)
			{
				sbXml.WriteAscii(" S=\"", 4);
				sbXml.WriteString(m_S);
				sbXml.WriteAsciiChar('"');
			}
			if (m_T != null)
			{
				sbXml.WriteAscii(" T=\"", 4);
				sbXml.WriteString(m_T);
				sbXml.WriteAsciiChar('"');
			}
			if (m_BASE != null)
			{
				sbXml.WriteAscii(" BASE=\"", 7);
				sbXml.WriteString(m_BASE);
				sbXml.WriteAsciiChar('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.WriteAscii(" BLUEPRINT-VALUE=\"", 18);
				sbXml.WriteString(m_BLUEPRINT_VALUE);
				sbXml.WriteAsciiChar('"');
			}
			if (m_INDEX != null)
			{
				sbXml.WriteAscii(" INDEX=\"", 8);
				sbXml.WriteString(m_INDEX);
				sbXml.WriteAsciiChar('"');
			}
			sbXml.WriteAsciiChar('>');
			// A null m_Value produces an empty body between the start and end tags.
			if (m_Value != null)
			{
				sbXml.WriteString(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}

		public static DDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF FromXml(string sXml)
		{
			ARCASLStatics.ThrowIfUnavailable();
			// The scanner wraps the whole input string and is disposed after parsing; the body
			// flag is discarded because no enclosing parser needs it.
			using (XmlMemoryScanner s = new XmlMemoryScanner(sXml, "SERVICE-INTERFACE-REF", false))
			{
				return FromXmlAfterCheck(s, out var _);
			}
		}

		internal unsafe static DDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF FromXmlAfterCheck(XmlMemoryScanner s, out bool bScanEndTag)
		{
			DDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF dDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF = new DDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF();
			// The six flags track DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX in that order; a
			// second occurrence of any of them throws.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			while (true)
			{
				s.SkipWhiteSpace();
				// The widest comparison below, for BLUEPRINT-VALUE, reads 16 characters (offsets 0
				// to 15), so 16 characters must be available.
				s.EnsureScanSpaceFor(16);
				s.m_currMember = "DEST";
				// Several UTF-16 characters are read at once as integer words and compared with
				// constants; the differences are OR-ed, so the result is zero only when every word
				// matches. On a match the index skips the 5 matched characters before the value is
				// scanned.
				if (*(ushort*)((long)s.m_pBytesU + (long)((s.m_uBufferIndex + 1) * 2)) == 69 && ((*(long*)((long)s.m_pBytesU + (long)(s.m_uBufferIndex * 2)) - 23644254530502724L) | (*(ushort*)((long)s.m_pBytesU + (long)((s.m_uBufferIndex + 4) * 2)) - 61)) == 0L)
				{
					s.m_uBufferIndex += 5;
					if (flag)
					{
						throw new XmlScanException(Error.XML_ERROR_ASSIGNED_TO_ATTRIBUTE_TWICE, "DEST", s.pBytesBeg);
					}
					dDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF.m_DEST = (SERVICE_INTERFACE__SUBTYPES_ENUM)s.ScanEnumFromNonNullValues(DDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REFStatics.m_PAS_DEST_VALUE_FROM_XML_MAP);
					flag = true;
					continue;
				}
				s.m_currMember = "S";
				if (*(uint*)((long)s.m_pBytesU + (long)(s.m_uBufferIndex * 2)) == 3997779)
				{
					s.m_uBufferIndex += 2u;
					if (flag2)
					{
						throw new XmlScanException(Error.XML_ERROR_ASSIGNED_TO_ATTRIBUTE_TWICE, "S", s.pBytesBeg);
					}
					dDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF.m_S = s.ScanString();
					flag2 = true;
					continue;
				}
				s.m_currMember = "T";
				if (*(uint*)((long)s.m_pBytesU + (long)(s.m_uBufferIndex * 2)) == 3997780)
				{
					s.m_uBufferIndex += 2u;
					if (flag3)
					{
						throw new XmlScanException(Error.XML_ERROR_ASSIGNED_TO_ATTRIBUTE_TWICE, "T", s.pBytesBeg);
					}
					dDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF.m_T = s.ScanString();
					flag3 = true;
					continue;
				}
				s.m_currMember = "BASE";
				if (*(ushort*)((long)s.m_pBytesU + (long)((s.m_uBufferIndex + 1) * 2)) == 65 && ((*(long*)((long)s.m_pBytesU + (long)(s.m_uBufferIndex * 2)) - 19422129879580738L) | (*(ushort*)((long)s.m_pBytesU + (long)((s.m_uBufferIndex + 4) * 2)) - 61)) == 0L)
				{
					s.m_uBufferIndex += 5;
					if (flag4)
					{
						throw new XmlScanException(Error.XML_ERROR_ASSIGNED_TO_ATTRIBUTE_TWICE, "BASE", s.pBytesBeg);
					}
					dDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF.m_BASE = s.ScanString();
					flag4 = true;
					continue;
				}
				s.m_currMember = "BLUEPRINT-VALUE";
				if (*(ushort*)((long)s.m_pBytesU + (long)((s.m_uBufferIndex + 1) * 2)) == 76 && ((*(long*)((long)s.m_pBytesU + (long)(s.m_uBufferIndex * 2)) - 19422138470236226L) | (*(long*)((long)s.m_pBytesU + (long)((s.m_uBufferIndex + 4) * 2)) - 21955361721417808L) | (*(long*)((long)s.m_pBytesU + (long)((s.m_uBufferIndex + 8) * 2)) - 18296242856329300L) | (*(long*)((long)s.m_pBytesU + (long)((s.m_uBufferIndex + 12) * 2)) - 17170269937664076L)) == 0L)
				{
					s.m_uBufferIndex += 16;
					if (flag5)
					{
						throw new XmlScanException(Error.XML_ERROR_ASSIGNED_TO_ATTRIBUTE_TWICE, "BLUEPRINT-VALUE", s.pBytesBeg);
					}
					dDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF.m_BLUEPRINT_VALUE = s.ScanString();
					flag5 = true;
					continue;
				}
				s.m_currMember = "INDEX";
				if (*(ushort*)((long)s.m_pBytesU + (long)((s.m_uBufferIndex + 1) * 2)) == 78 && ((*(long*)((long)s.m_pBytesU + (long)(s.m_uBufferIndex * 2)) - 19422065455923273L) | (*(uint*)((long)s.m_pBytesU + (long)((s.m_uBufferIndex + 4) * 2)) - 3997784)) == 0L)
				{
					s.m_uBufferIndex += 6;
					if (flag6)
					{
						throw new XmlScanException(Error.XML_ERROR_ASSIGNED_TO_ATTRIBUTE_TWICE, "INDEX", s.pBytesBeg);
					}
					dDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF.m_INDEX = s.ScanString();
					flag6 = true;
					continue;
				}
				// This check ends the attribute loop at the end of the open tag; any other
				// attribute name is skipped, not rejected.
				if (*(ushort*)((long)s.m_pBytesU + (long)(s.m_uBufferIndex * 2)) == 62 || (*(ushort*)((long)s.m_pBytesU + (long)(s.m_uBufferIndex * 2)) == 47 && *(ushort*)((long)s.m_pBytesU + (long)((s.m_uBufferIndex + 1) * 2)) == 62))
				{
					break;
				}
				s.SkipUnknownMember();
			}
			s.m_currMember = null;
			// DEST is the only mandatory attribute; S, T, BASE, BLUEPRINT-VALUE and INDEX may be
			// absent and stay null.
			if (!flag)
			{
				throw new XmlScanException(Error.XML_ERROR_MANDATORY_ATTRIBUTE_MISSING, "DDS-SERVICE-INTERFACE-DEPLOYMENTSERVICE-INTERFACE-REF", s.pBytesBeg);
			}
			bScanEndTag = true;
			// A one-character tag end is consumed directly; otherwise ScanOpenTagEnd decides, and
			// when it returns false no body is read and m_Value stays null.
			if (*(ushort*)((long)s.m_pBytesU + (long)(s.m_uBufferIndex * 2)) == 62)
			{
				s.m_uBufferIndex++;
			}
			else
			{
				bScanEndTag = s.ScanOpenTagEnd();
			}
			if (bScanEndTag)
			{
				string startTag = s.GetStartTag();
				// The stored text is whatever GetStartTag returns followed by the scanned content,
				// not the content alone.
				dDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF.m_Value = startTag + s.ScanStringUpTo();
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return dDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF;
		}
	}
	public partial class DDS_SERVICE_INTERFACE_DEPLOYMENTTRANSPORT_PROTOCOLS
	{
		/// <summary>
		/// Stays null until the parser finds the first child element, so an element with no
		/// children leaves it null.
		/// </summary>
		protected List<STRING> m_TRANSPORT_PROTOCOL;

		public List<STRING> TRANSPORT_PROTOCOL
		{
			get
			{
				return m_TRANSPORT_PROTOCOL;
			}
			set
			{
				m_TRANSPORT_PROTOCOL = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ARCASLStatics.ThrowIfUnavailable();
			ToXmlAfterCheck(sbXml, sTag);
			sbXml.WriteWinLineEnd();
		}

		internal void ToXmlAfterCheck(XmlStreamWriter sbXml, string sTag)
		{
			// Only the container's own tags are reserved here. For sTag "TRANSPORT-PROTOCOLS" (19
			// chars) this is 5+19+8+70 = 102. Each child reserves its own space in its ToXml.
			int num = 5 + sTag.Length + 8 + 70;
			sbXml.EnsureBufferSpaceFor((uint)num);
			sbXml.WriteAsciiChar('<');
			sbXml.WriteAscii(sTag);
			sbXml.WriteAsciiChar('>');
			sbXml.WriteWinLineEnd();
			if (m_TRANSPORT_PROTOCOL != null)
			{
				foreach (STRING item in m_TRANSPORT_PROTOCOL)
				{
					// Null list entries are skipped, so they produce no child element.
					item?.ToXml(sbXml, "TRANSPORT-PROTOCOL", "STRING");
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static DDS_SERVICE_INTERFACE_DEPLOYMENTTRANSPORT_PROTOCOLS FromXml(string sXml)
		{
			ARCASLStatics.ThrowIfUnavailable();
			using (XmlMemoryScanner s = new XmlMemoryScanner(sXml, "TRANSPORT-PROTOCOLS", false))
			{
				return FromXmlAfterCheck(s, out var _);
			}
		}

		internal unsafe static DDS_SERVICE_INTERFACE_DEPLOYMENTTRANSPORT_PROTOCOLS FromXmlAfterCheck(XmlMemoryScanner s, out bool bScanEndTag)
		{
			DDS_SERVICE_INTERFACE_DEPLOYMENTTRANSPORT_PROTOCOLS dDS_SERVICE_INTERFACE_DEPLOYMENTTRANSPORT_PROTOCOLS = new DDS_SERVICE_INTERFACE_DEPLOYMENTTRANSPORT_PROTOCOLS();
			bScanEndTag = true;
			if (*(ushort*)((long)s.m_pBytesU + (long)(s.m_uBufferIndex * 2)) == 62)
			{
				s.m_uBufferIndex++;
			}
			else
			{
				bScanEndTag = s.ScanOpenTagEnd();
			}
			if (bScanEndTag)
			{
				// The child tag name is pushed at a new nesting level; the decrement after the
				// loop must stay paired with this push.
				s.m_uLevel++;
				s.m_TagStack[s.m_uLevel] = "TRANSPORT-PROTOCOL";
				while (true)
				{
					s.SkipWhiteSpace();
					s.EnsureScanSpaceFor(20);
					// The loop continues only while the next child open tag matches the 19
					// compared characters and ArrayCharMatchWS(19) accepts the character after it;
					// anything else, including the container's closing tag, ends the loop.
					if ((*(ushort*)((long)s.m_pBytesU + (long)(s.m_uBufferIndex * 2)) != 60 || ((*(long*)((long)s.m_pBytesU + (long)((s.m_uBufferIndex + 1) * 2)) - 21955327361679444L) | (*(long*)((long)s.m_pBytesU + (long)((s.m_uBufferIndex + 5) * 2)) - 23081287397933139L) | (*(long*)((long)s.m_pBytesU + (long)((s.m_uBufferIndex + 9) * 2)) - 23081291690606676L) | (*(long*)((long)s.m_pBytesU + (long)((s.m_uBufferIndex + 13) * 2)) - 18859162747535439L) | (*(uint*)((long)s.m_pBytesU + (long)((s.m_uBufferIndex + 17) * 2)) - 4980815)) != 0L) || !s.ArrayCharMatchWS(19))
					{
						break;
					}
					s.m_uBufferIndex += 19u;
					if (dDS_SERVICE_INTERFACE_DEPLOYMENTTRANSPORT_PROTOCOLS.m_TRANSPORT_PROTOCOL == null)
					{
						dDS_SERVICE_INTERFACE_DEPLOYMENTTRANSPORT_PROTOCOLS.m_TRANSPORT_PROTOCOL = new List<STRING>();
					}
					bool b;
					// Each child is parsed on the shared scanner and appended in document order,
					// including repeated entries.
					STRING item = STRING.FromXmlAfterCheck(s, out b);
					dDS_SERVICE_INTERFACE_DEPLOYMENTTRANSPORT_PROTOCOLS.m_TRANSPORT_PROTOCOL.Add(item);
					// A false flag means the child had no body, so there is no closing tag to
					// consume.
					if (!b)
					{
						continue;
					}
					s.EnsureScanSpaceFor(21);
					// The 20-character closing tag must match exactly, otherwise ScanCloseTagError
					// is called; the character after it is then checked and consumed.
					if (((*(uint*)((long)s.m_pBytesU + (long)(s.m_uBufferIndex * 2)) - 3080252) | (*(long*)((long)s.m_pBytesU + (long)((s.m_uBufferIndex + 2) * 2)) - 21955327361679444L) | (*(long*)((long)s.m_pBytesU + (long)((s.m_uBufferIndex + 6) * 2)) - 23081287397933139L) | (*(long*)((long)s.m_pBytesU + (long)((s.m_uBufferIndex + 10) * 2)) - 23081291690606676L) | (*(long*)((long)s.m_pBytesU + (long)((s.m_uBufferIndex + 14) * 2)) - 18859162747535439L) | (*(uint*)((long)s.m_pBytesU + (long)((s.m_uBufferIndex + 18) * 2)) - 4980815)) != 0L)
					{
						s.ScanCloseTagError("TRANSPORT-PROTOCOL");
					}
					s.m_uBufferIndex += 20;
					if (*(ushort*)((long)s.m_pBytesU + (long)(s.m_uBufferIndex * 2)) == 62)
					{
						s.m_uBufferIndex++;
					}
					else
					{
						s.ScanError_ClosingTagNotFound();
					}
				}
				if (dDS_SERVICE_INTERFACE_DEPLOYMENTTRANSPORT_PROTOCOLS.m_TRANSPORT_PROTOCOL != null)
				{
					// Releases unused list capacity once parsing is done; the list is null here
					// only when no child was found.
					dDS_SERVICE_INTERFACE_DEPLOYMENTTRANSPORT_PROTOCOLS.m_TRANSPORT_PROTOCOL.TrimExcess();
				}
				s.m_uLevel--;
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return dDS_SERVICE_INTERFACE_DEPLOYMENTTRANSPORT_PROTOCOLS;
		}
	}
}
