/*
 * Writes and reads an XML container element whose children are COUPLING_PORT_CONNECTION items.
 * ToXml writes the opening tag under the caller's name, then each non-null child through the
 * child's own ToXml, then the closing tag, and ends with a CRLF that ToXmlInner leaves out.
 * FromXml(string) wraps the text in a scanner and hands it to the internal FromXml. The internal
 * FromXml steps past the opening tag and pushes the child tag name onto the scanner's tag stack.
 * It then parses children until the next text does not start one, and pops the stack before
 * returning.
 */
using ASLLXmlScanningHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_CLUSTER_CONDITIONALCOUPLING_PORT_CONNECTIONS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class ETHERNET_CLUSTER_CONDITIONALCOUPLING_PORT_CONNECTIONS
	{
		/// <summary>
		/// Stays null until a child is parsed; ToXmlInner checks for null, so a null list and an
		/// empty one both serialize to just the open and close tags.
		/// </summary>
		protected List<COUPLING_PORT_CONNECTION> m_COUPLING_PORT_CONNECTION;
		public List<COUPLING_PORT_CONNECTION> COUPLING_PORT_CONNECTION
		{
			get => m_COUPLING_PORT_CONNECTION;
			set => m_COUPLING_PORT_CONNECTION = value;
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlInner(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves five characters beyond the tag length; a 24-character tag asks for 29.
			int iLength = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if(m_COUPLING_PORT_CONNECTION != null)
			{
				foreach(COUPLING_PORT_CONNECTION item in m_COUPLING_PORT_CONNECTION)
				{
					// Null entries are skipped and so are lost on a round trip.
					if(item != null)
					{
						item.ToXml(sbXml, "COUPLING-PORT-CONNECTION", "COUPLING-PORT-CONNECTION");
					}
				}
			}
			sbXml.Append('<', '/');
			sbXml.Append(sTag);
			sbXml.Append('>');
		}

		public static ETHERNET_CLUSTER_CONDITIONALCOUPLING_PORT_CONNECTIONS FromXml(string sXml)
		{
			// The scanner is disposed after parsing, and the end-tag flag is discarded.
			using(ASLLXmlScanningHelper scanHelper = new ASLLXmlScanningHelper(sXml, "COUPLING-PORT-CONNECTIONS", false))
			{
				bool bScanEndTag;
				return FromXml(scanHelper, out bScanEndTag);
			}
		}

		internal unsafe static ETHERNET_CLUSTER_CONDITIONALCOUPLING_PORT_CONNECTIONS FromXml(ASLLXmlScanningHelper scanHelper, out bool bScanEndTag)
		{
			ETHERNET_CLUSTER_CONDITIONALCOUPLING_PORT_CONNECTIONS retVal = new ETHERNET_CLUSTER_CONDITIONALCOUPLING_PORT_CONNECTIONS();
			bScanEndTag = true;
			// The buffer holds UTF-16 characters, so a position is doubled into a byte offset; 62
			// is '>'.
			if(*(ushort*)((nint)scanHelper.pND + (nint)(scanHelper.iBufferPosition * 2)) == 62)
			{
				scanHelper.iBufferPosition += 1;
			}
			else
			{
				// If this returns false, the child loop is skipped and an empty object is
				// returned.
				bScanEndTag = scanHelper.FindTagClose();
			}
			if(bScanEndTag)
			{
				// Push of the child tag name; the decrement after the loop pops it, so the two
				// must stay paired on every path.
				scanHelper.iSaveCurrentTag += 1;
				scanHelper.SaveCurrentTag[scanHelper.iSaveCurrentTag] = "COUPLING-PORT-CONNECTION";
				while(true)
				{
					scanHelper.SkipWhiteSpace();
					// Makes the lookahead characters available before the raw pointer reads below.
					scanHelper.Ensure(26);
					// Requires '<' and the character 67, then compares the following characters as
					// 64-bit words against fixed constants. OR-ing the differences gives zero only
					// if every word matches, and Scan4Start(25) must also succeed. Any mismatch
					// ends the loop.
					if(*(ushort*)((nint)scanHelper.pND + (nint)((long)scanHelper.iBufferPosition * 2)) == 60 && *(ushort*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 1) * 2)) == 67 && (*(long*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 1) * 2)) - 22518363214250051L | *(long*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 5) * 2)) - 19985058358689868L | *(long*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 9) * 2)) - 23081287397933101L | *(long*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 13) * 2)) - 22236810925899860L | *(long*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 17) * 2)) - 18859119797469262L | *(long*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 21) * 2)) - 21955387490631764L) == 0 && scanHelper.Scan4Start(25))
					{
						scanHelper.iBufferPosition += 25;
						if(retVal.m_COUPLING_PORT_CONNECTION == null)
						{
							retVal.m_COUPLING_PORT_CONNECTION = new List<COUPLING_PORT_CONNECTION>();
						}
						bool bItemEndTag;
						// The child parser consumes its own content and reports whether a closing
						// tag follows.
						retVal.m_COUPLING_PORT_CONNECTION.Add(ValreRex.ASLL.COUPLING_PORT_CONNECTION.FromXml(scanHelper, out bItemEndTag));
						if(bItemEndTag)
						{
							scanHelper.Ensure(27);
							// Reads the first two characters as one 32-bit value and the rest as
							// 64-bit words; any difference reports an error naming the child tag.
							if(((long)(ulong)(*(uint*)((nint)scanHelper.pND + (nint)(scanHelper.iBufferPosition * 2))) - 3080252L | *(long*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 2) * 2)) - 22518363214250051L | *(long*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 6) * 2)) - 19985058358689868L | *(long*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 10) * 2)) - 23081287397933101L | *(long*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 14) * 2)) - 22236810925899860L | *(long*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 18) * 2)) - 18859119797469262L | *(long*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 22) * 2)) - 21955387490631764L) != 0)
							{
								scanHelper.Error("COUPLING-PORT-CONNECTION");
							}
							// After skipping the checked characters, either a bare '>' is consumed
							// or FindTagCloseWithContent finds the close.
							scanHelper.iBufferPosition += 26;
							if(*(ushort*)((nint)scanHelper.pND + (nint)(scanHelper.iBufferPosition * 2)) == 62)
							{
								scanHelper.iBufferPosition += 1;
							}
							else
							{
								scanHelper.FindTagCloseWithContent();
							}
						}
					}
					else
					{
						break;
					}
				}
				if(retVal.m_COUPLING_PORT_CONNECTION != null)
				{
					// Drops spare capacity once no more children will be added.
					retVal.m_COUPLING_PORT_CONNECTION.TrimExcess();
				}
				scanHelper.iSaveCurrentTag -= 1;
				scanHelper.SkipWhiteSpace();
			}
			else
			{
				scanHelper.SkipWhiteSpace();
			}
			return retVal;
		}
	}
}
