/*
 * Writes and reads a container element that holds a list of SOCKET-CONNECTION-IPDU-IDENTIFIER
 * children. ToXml writes the start tag, each non-null child and the end tag. FromXml ignores the
 * container's attributes, then reads consecutive children with that exact name. Each child is
 * handed to the child type's parser, and FromXml consumes the child's closing tag itself when the
 * child reports one pending. The list stays null when no child is found.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_CONNECTIONPDUS;
using static ValreRex.Xml.Dialects.File_SOCKET_CONNECTIONPDUS.DialectFunctions;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	//
	// Types
	//
	public unsafe partial class SOCKET_CONNECTIONPDUS
	{
		//
		// Fields
		//

		protected List<SOCKET_CONNECTION_IPDU_IDENTIFIER> m_SOCKET_CONNECTION_IPDU_IDENTIFIER;

		//
		// Properties
		//

		public List<SOCKET_CONNECTION_IPDU_IDENTIFIER> SOCKET_CONNECTION_IPDU_IDENTIFIER
		{
			get
			{
				return m_SOCKET_CONNECTION_IPDU_IDENTIFIER;
			}
			set
			{
				m_SOCKET_CONNECTION_IPDU_IDENTIFIER = value;
			}
		}

		//
		// Instance methods
		//

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Verify();
			_ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void _ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// The reservation covers only the start tag; each child reserves its own space when
			// written.
			int nLen = 5 /* <{0}> */ + sTag.Length;
			sbXml.Reserve(nLen);

			sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>', '\r', '\n');

			if (m_SOCKET_CONNECTION_IPDU_IDENTIFIER != null) {
				foreach(SOCKET_CONNECTION_IPDU_IDENTIFIER obj in m_SOCKET_CONNECTION_IPDU_IDENTIFIER)
				{
				// Null entries are skipped. A null or empty list writes an element whose content
				// is only a CRLF.
				if (obj != null)
					obj.ToXml(sbXml, "SOCKET-CONNECTION-IPDU-IDENTIFIER", "SOCKET-CONNECTION-IPDU-IDENTIFIER");
				}
			}

			sbXml.WriteEndTag(sTag);

		}

		//
		// Static methods
		//

		public static SOCKET_CONNECTIONPDUS FromXml(string sXml)
		{
			RuntimeGuard.Verify();
			using(XmlScanner lZ = new XmlScanner(sXml, "PDUS", false))
			{
				bool bScanEndTag;
				return FromXml(lZ, out bScanEndTag);
			}
		}

		internal static SOCKET_CONNECTIONPDUS FromXml(XmlScanner lZ, out bool bScanEndTag)
		{
			SOCKET_CONNECTIONPDUS lReturn = new SOCKET_CONNECTIONPDUS();

			bScanEndTag = true;
			if(lZ.Here[0] == '>')
			{
				lZ.Position++;
			}
			else
			{
				// A false result means the tag closed itself, so no children are read.
				bScanEndTag = lZ.SkipAttributesToTagEnd();
			}

			if (bScanEndTag) {
				// The expected child name is pushed for the duration of the loop, and Depth is
				// restored afterwards to keep the stack balanced.
				lZ.TagStack[++lZ.Depth] = "SOCKET-CONNECTION-IPDU-IDENTIFIER";
				while(true)
				{
					lZ.SkipWhitespace();
					// 35 characters cover '<', the 33-character name and one more character for
					// the name-end test.
					lZ.Reserve(35);
					// IsNameEnd rejects longer element names that merely start with this name.
					if(lZ.Here[0] == '<' && lZ.Here[1] == 'S' && eq(lZ.Current(), 1, 'S', 'O', 'C', 'K', 'E', 'T', '-', 'C', 'O', 'N', 'N', 'E', 'C', 'T', 'I', 'O', 'N', '-', 'I', 'P', 'D', 'U', '-', 'I', 'D', 'E', 'N', 'T', 'I', 'F', 'I', 'E', 'R')
				 && lZ.IsNameEnd(34))
					{
						lZ.Position += 34;
						if(lReturn.m_SOCKET_CONNECTION_IPDU_IDENTIFIER == null) lReturn.m_SOCKET_CONNECTION_IPDU_IDENTIFIER = new List<SOCKET_CONNECTION_IPDU_IDENTIFIER>();
						bool bLaidScan;
						lReturn.m_SOCKET_CONNECTION_IPDU_IDENTIFIER.Add(ValreRex.ASLL.SOCKET_CONNECTION_IPDU_IDENTIFIER.FromXml(lZ, out bLaidScan));
						// When the child leaves its end tag pending, "</" plus the name (35
						// characters) must follow; otherwise an exception is raised.
						// ScanEndTagClose handles any closing-tag text other than an immediate
						// '>'.
						if (bLaidScan) {
							lZ.Reserve(35 + 1);
							if(eq(lZ.Current(), 0, '<', '/', 'S', 'O', 'C', 'K', 'E', 'T', '-', 'C', 'O', 'N', 'N', 'E', 'C', 'T', 'I', 'O', 'N', '-', 'I', 'P', 'D', 'U', '-', 'I', 'D', 'E', 'N', 'T', 'I', 'F', 'I', 'E', 'R') == false)	
								lZ.RaiseUnexpectedEndTag("SOCKET-CONNECTION-IPDU-IDENTIFIER");	//raise XmlScanException
							lZ.Position += 35;
							if(lZ.Buffer[lZ.Position] == '>')
							{
								lZ.Position++;
							}
							else
							{
								lZ.ScanEndTagClose();
							}
						}
					}
					else break;
				}
				// The loop ends at the first content that is not a matching child, and the list
				// capacity is then trimmed to its count.
				if(lReturn.m_SOCKET_CONNECTION_IPDU_IDENTIFIER != null) lReturn.m_SOCKET_CONNECTION_IPDU_IDENTIFIER.TrimExcess();
				lZ.Depth--;	//REM: close section opened by lZ.TagStack[++lZ.Depth]
				lZ.SkipWhitespace();
			} else lZ.SkipWhitespace();
			
			return lReturn;
		}

	}
}
