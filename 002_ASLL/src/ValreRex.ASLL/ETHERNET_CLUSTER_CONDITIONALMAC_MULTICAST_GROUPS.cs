/*
 * Writes and reads an XML container element of MAC_MULTICAST_GROUP children, built the same way as
 * the coupling-port container. Serialization emits the caller-named tags around each non-null
 * child. Parsing steps past the opening tag and pushes the child name on the scanner's tag stack.
 * It then reads children while the text matches the child start tag, and pops the stack at the
 * end.
 */
using ASLLXmlScanningHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_CLUSTER_CONDITIONALMAC_MULTICAST_GROUPS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class ETHERNET_CLUSTER_CONDITIONALMAC_MULTICAST_GROUPS
	{
		/// <summary>
		/// Null until the first child is parsed; no child means the property stays null rather than
		/// empty.
		/// </summary>
		protected List<MAC_MULTICAST_GROUP> m_MAC_MULTICAST_GROUP;
		public List<MAC_MULTICAST_GROUP> MAC_MULTICAST_GROUP
		{
			get => m_MAC_MULTICAST_GROUP;
			set => m_MAC_MULTICAST_GROUP = value;
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlInner(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
		{
			// For a 20-character tag this reserves 25 characters before appending.
			int iLength = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if(m_MAC_MULTICAST_GROUP != null)
			{
				foreach(MAC_MULTICAST_GROUP item in m_MAC_MULTICAST_GROUP)
				{
					// Null items produce no output.
					if(item != null)
					{
						item.ToXml(sbXml, "MAC-MULTICAST-GROUP", "MAC-MULTICAST-GROUP");
					}
				}
			}
			sbXml.Append('<', '/');
			sbXml.Append(sTag);
			sbXml.Append('>');
		}

		public static ETHERNET_CLUSTER_CONDITIONALMAC_MULTICAST_GROUPS FromXml(string sXml)
		{
			// Disposing the scanner ends its use; only the parsed object is returned.
			using(ASLLXmlScanningHelper scanHelper = new ASLLXmlScanningHelper(sXml, "MAC-MULTICAST-GROUPS", false))
			{
				bool bScanEndTag;
				return FromXml(scanHelper, out bScanEndTag);
			}
		}

		internal unsafe static ETHERNET_CLUSTER_CONDITIONALMAC_MULTICAST_GROUPS FromXml(ASLLXmlScanningHelper scanHelper, out bool bScanEndTag)
		{
			ETHERNET_CLUSTER_CONDITIONALMAC_MULTICAST_GROUPS retVal = new ETHERNET_CLUSTER_CONDITIONALMAC_MULTICAST_GROUPS();
			bScanEndTag = true;
			// 62 is '>': the opening tag closes here, so one character is consumed.
			if(*(ushort*)((nint)scanHelper.pND + (nint)(scanHelper.iBufferPosition * 2)) == 62)
			{
				scanHelper.iBufferPosition += 1;
			}
			else
			{
				// A false result leaves the object with no children.
				bScanEndTag = scanHelper.FindTagClose();
			}
			if(bScanEndTag)
			{
				// Pushed for the loop and popped afterward; both steps must stay paired.
				scanHelper.iSaveCurrentTag += 1;
				scanHelper.SaveCurrentTag[scanHelper.iSaveCurrentTag] = "MAC-MULTICAST-GROUP";
				while(true)
				{
					scanHelper.SkipWhiteSpace();
					scanHelper.Ensure(21);
					// After '<' and the character 77, later characters are compared as 64-bit
					// words, then a 32-bit and a 16-bit tail, against fixed constants. The start
					// is accepted only when every difference is zero and Scan4Start(20) agrees.
					if(*(ushort*)((nint)scanHelper.pND + (nint)((long)scanHelper.iBufferPosition * 2)) == 60 && *(ushort*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 1) * 2)) == 77 && (*(long*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 1) * 2)) - 12666661719048269L | *(long*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 5) * 2)) - 23644224466780237L | *(long*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 9) * 2)) - 23362702244249673L | *(long*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 13) * 2)) - 23081253035901012L | (long)(ulong)(*(uint*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 17) * 2))) - 5570639L | (long)(ulong)(uint)(*(ushort*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 19) * 2)) - 80)) == 0 && scanHelper.Scan4Start(20))
					{
						// Moves past the 20 matched characters to the child's attributes or '>'.
						scanHelper.iBufferPosition += 20;
						if(retVal.m_MAC_MULTICAST_GROUP == null)
						{
							retVal.m_MAC_MULTICAST_GROUP = new List<MAC_MULTICAST_GROUP>();
						}
						bool bItemEndTag;
						// The child reports whether it stopped at its closing tag.
						retVal.m_MAC_MULTICAST_GROUP.Add(ValreRex.ASLL.MAC_MULTICAST_GROUP.FromXml(scanHelper, out bItemEndTag));
						if(bItemEndTag)
						{
							scanHelper.Ensure(22);
							// Any non-zero difference in the closing-tag check raises an error
							// naming the child tag.
							if(((long)(ulong)(*(uint*)((nint)scanHelper.pND + (nint)(scanHelper.iBufferPosition * 2))) - 3080252L | *(long*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 2) * 2)) - 12666661719048269L | *(long*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 6) * 2)) - 23644224466780237L | *(long*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 10) * 2)) - 23362702244249673L | *(long*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 14) * 2)) - 23081253035901012L | (long)(ulong)(*(uint*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 18) * 2))) - 5570639L | (long)(ulong)(uint)(*(ushort*)((nint)scanHelper.pND + (nint)((long)(scanHelper.iBufferPosition + 20) * 2)) - 80)) != 0)
							{
								scanHelper.Error("MAC-MULTICAST-GROUP");
							}
							// Skips 21 characters, then a bare '>' or whatever
							// FindTagCloseWithContent must cross.
							scanHelper.iBufferPosition += 21;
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
				if(retVal.m_MAC_MULTICAST_GROUP != null)
				{
					// Trimming happens only after the loop, so capacity is not released while
					// children are still being added.
					retVal.m_MAC_MULTICAST_GROUP.TrimExcess();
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
