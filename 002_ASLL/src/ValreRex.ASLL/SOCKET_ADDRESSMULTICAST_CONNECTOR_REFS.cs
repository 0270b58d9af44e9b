/*
 * Writes and reads a container element whose only content is a list of multicast connector
 * reference children. ToXml writes the open tag, hands each non-null list item to the item class's
 * own ToXml, and closes with WriteEndTagSpecial. FromXml wraps a scanner around a string, and
 * FromXmlInternal consumes the container tag and then reads children for as long as the next
 * characters match the child start tag, passing each one to the item class's FromXmlInternal at
 * the current position. The scanner is shared state: its character index, level counter and
 * level-name slot are changed in place by both classes. Whenever the item parser reports an end
 * tag, this loop expects the scan position to be at that item's closing tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_ADDRESSMULTICAST_CONNECTOR_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class SOCKET_ADDRESSMULTICAST_CONNECTOR_REFS.
	/// </summary>
	public partial class SOCKET_ADDRESSMULTICAST_CONNECTOR_REFS
	{
		/// <summary>
		/// Stays null until the first child is parsed, so an element with no children reads back as
		/// null rather than an empty list. ToXmlInternal writes no children when it is null.
		/// </summary>
		protected List<SOCKET_ADDRESSMULTICAST_CONNECTOR_REFSMULTICAST_CONNECTOR_REF> m_MULTICAST_CONNECTOR_REF;
		/// <summary>
		/// Gets or sets the value of element list 'MULTICAST_CONNECTOR_REF'.
		/// </summary>
		public List<SOCKET_ADDRESSMULTICAST_CONNECTOR_REFSMULTICAST_CONNECTOR_REF> MULTICAST_CONNECTOR_REF
		{
			get
			{
				return m_MULTICAST_CONNECTOR_REF;
			}
			set
			{
				m_MULTICAST_CONNECTOR_REF = value;
			}
		}
		/// <summary>
		/// Write to XML buffer.
		/// </summary>
		/// <param name="sbXml">XML buffer.</param>
		/// <param name="sTag">Element name tag.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Empty.Check();
			ToXmlInternal(sbXml, sTag);
			// Adds a line break after the element, because ToXmlInternal ends at the end tag
			// without one.
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves only enough for the open tag and its line break. Each child reserves its
			// own space when its ToXmlInternal runs.
			int iSize =
				5 + sTag.Length;
			sbXml.EnsureSize((uint) iSize);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_MULTICAST_CONNECTOR_REF != null)
			{
				foreach (SOCKET_ADDRESSMULTICAST_CONNECTOR_REFSMULTICAST_CONNECTOR_REF a in m_MULTICAST_CONNECTOR_REF)
				{
					// Null entries are skipped. The type name passed here is the same string the
					// item class compares against, so no xsi:type attribute is written for these
					// children.
					a?.ToXml(sbXml, "MULTICAST-CONNECTOR-REF", "SOCKET-ADDRESSMULTICAST-CONNECTOR-REFSMULTICAST-CONNECTOR-REF");
				}
			}

			sbXml.WriteEndTagSpecial(sTag);
		}

		/// <summary>
		/// Restore class from XML string.
		/// </summary>
		/// <param name="sXml">XML string.</param>
		/// <returns>New restored object.</returns>
		public static SOCKET_ADDRESSMULTICAST_CONNECTOR_REFS FromXml(string sXml)
		{
			Empty.Check();
			using (XmlScan s = new XmlScan(sXml, "MULTICAST-CONNECTOR-REFS", false))
			{
				// The end-tag flag only matters to a parent scan, so it is discarded here.
				return FromXmlInternal(s, out bool _);
			}
		}

		internal static unsafe SOCKET_ADDRESSMULTICAST_CONNECTOR_REFS FromXmlInternal(XmlScan s, out bool bScanEndTag)
		{
			SOCKET_ADDRESSMULTICAST_CONNECTOR_REFS a = new SOCKET_ADDRESSMULTICAST_CONNECTOR_REFS();
			bScanEndTag = true;
			// pData is read as 16-bit characters, and shifting the index left by one turns it into
			// a byte offset. A '>' at the position ends the tag at once; otherwise ScanNoAttrTag
			// decides whether there is content to read.
			if (*(ushort*) ((nint) s.pData + (nint) (s.iChIndex << 1)) == '>')
				s.iChIndex++;
			else
				bScanEndTag = s.ScanNoAttrTag();
			if (bScanEndTag)
			{
				s.iLevel++;
				s.sLevelName[s.iLevel] = "MULTICAST-CONNECTOR-REF";
				for (; ; )
				{
					s.SkipWs();
					// Guarantees the buffer holds enough characters for the fixed-offset reads in
					// the test below.
					s.EnsureRemaining(25);
					// A single character is checked first so that most non-matching input is
					// rejected quickly. The rest subtracts the expected packed characters from
					// 64-, 32- and 16-bit reads and ORs the differences, so the whole result is
					// zero only when every character matches. Any mismatch, such as the
					// container's own closing tag, or a failed CheckExtraRemaining(24), ends the
					// child loop.
					if (*(ushort*) ((nint) s.pData + (nint) (s.iChIndex << 1)) != '<'
					    || *(ushort*) ((nint) s.pData + (nint) ((s.iChIndex + 1) << 1)) != 'M'
					    || ((*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 1) << 1)) - 0x0054004C0055004DL)
					        | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 5) << 1)) - 0x0053004100430049L)
					        | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 9) << 1)) - 0x004F0043002D0054L)
					        | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 13) << 1)) - 0x00430045004E004EL)
					        | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 17) << 1)) - 0x002D0052004F0054L)
					        | (*(uint*) ((nint) s.pData + (nint) ((s.iChIndex + 21) << 1)) - 0x00450052u)
					        | (*(ushort*) ((nint) s.pData + (nint) ((s.iChIndex + 23) << 1)) - 'F')) != 0
					    || !s.CheckExtraRemaining(24))
						break;
					// Steps past the matched start-tag prefix, so the item parser begins at the
					// item's attributes.
					s.iChIndex += 24;
					if (a.m_MULTICAST_CONNECTOR_REF == null)
						a.m_MULTICAST_CONNECTOR_REF = new List<SOCKET_ADDRESSMULTICAST_CONNECTOR_REFSMULTICAST_CONNECTOR_REF>();
					a.m_MULTICAST_CONNECTOR_REF.Add(SOCKET_ADDRESSMULTICAST_CONNECTOR_REFSMULTICAST_CONNECTOR_REF.FromXmlInternal(s, out bool bItemEndTag));
					// The closing tag is checked the same way. Any mismatch goes to
					// ScanEndTagError.
					if (bItemEndTag)
					{
						s.EnsureRemaining(26);
						if (((*(uint*) ((nint) s.pData + (nint) (s.iChIndex << 1)) - 0x002F003Cu)
						     | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 2) << 1)) - 0x0054004C0055004DL)
						     | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 6) << 1)) - 0x0053004100430049L)
						     | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 10) << 1)) -
						        0x004F0043002D0054L)
						     | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 14) << 1)) -
						        0x00430045004E004EL)
						     | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 18) << 1)) -
						        0x002D0052004F0054L)
						     | (*(uint*) ((nint) s.pData + (nint) ((s.iChIndex + 22) << 1)) - 0x00450052u)
						     | (*(ushort*) ((nint) s.pData + (nint) ((s.iChIndex + 24) << 1)) - 'F')) != 0)
							s.ScanEndTagError("MULTICAST-CONNECTOR-REF");
						// Skips the matched closing name, then either the '>' directly or, via
						// ScanEndTag, whatever precedes it.
						s.iChIndex += 25;
						if (*(ushort*) ((nint) s.pData + (nint) (s.iChIndex << 1)) == '>')
							s.iChIndex++;
						else
							s.ScanEndTag();
					}
				}
				if (a.m_MULTICAST_CONNECTOR_REF != null)
					a.m_MULTICAST_CONNECTOR_REF.TrimExcess();
				// Restores the level that was raised before the loop, so the parent's level name
				// applies again.
				s.iLevel--;
				s.SkipWs();
			}
			else
				s.SkipWs();
			return a;
		}
	}
}
