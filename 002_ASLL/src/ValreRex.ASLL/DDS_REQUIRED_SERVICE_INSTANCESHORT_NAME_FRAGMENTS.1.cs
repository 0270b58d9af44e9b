/*
 * Maps an element containing SHORT_NAME_FRAGMENT children between object form and XML. Writing
 * produces the open tag, each non-null fragment through its own ToXml, and the end tag. Reading
 * goes through FromXmlNew, which matches each child start tag, delegates the body to
 * SHORT_NAME_FRAGMENT.FromXmlNew, and consumes the child's closing tag. The scanner's index and
 * level-indexed tag stack are shared state that must be left balanced for the caller.
 */
using xmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_REQUIRED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS_1;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;
using ValreRex.ASLL.Helper;
namespace ValreRex.ASLL
{
	/**
	 * SHORT-NAME-FRAGMENTS.
	 */
	public partial class DDS_REQUIRED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// This list is null unless at least one fragment was parsed or assigned.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		
		/// <summary>
        /// Add XML for DDS_REQUIRED_SERVICE_INSTANCE_SHORT_NAME_FRAGMENTS to a string builder instance.
        /// </summary>
        /// <param name="sbXml">XML string builder instance.</param>
        /// <param name="sTag">XML tag name of this member.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Appends the CRLF that ToXmlNew omits after the end tag.
			ToXmlNew(sbXml, sTag);
			sbXml.Append("\r\n");
		}

		internal unsafe void ToXmlNew(XmlStreamWriter sbXml, string sTag)
		{
			int nSize = 5 + sTag.Length;
			sbXml.Reserve((uint) nSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
            // Null lists and null entries produce no child output, leaving just the open and end
            // tags.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT val in m_SHORT_NAME_FRAGMENT)
                {
                    if (val != null)
                        val.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
			
			sbXml.AppendEndTag(sTag);
		}
		
        /// <summary>
        /// Create new instance of DDS_REQUIRED_SERVICE_INSTANCE_SHORT_NAME_FRAGMENTS from XML string.
        /// </summary>
        /// <param name="sXml">XML string.</param>
        /// <returns>Member instance.</returns>
		public static DDS_REQUIRED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			unsafe
			{
				// Disposal of the scanner is guaranteed by the using block.
				using (xmlScanner s = new xmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				{
					bool bScanEndTag;
					return FromXmlNew(s, out bScanEndTag);
				}
			}
		}

        /// <summary>
        /// The precondition is that s.index points just after this element's name inside its start
        /// tag. The out flag tells the caller whether a closing tag must be consumed.
        /// </summary>
        internal static unsafe DDS_REQUIRED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS FromXmlNew(xmlScanner s, out bool bScanEndTag)
		{
			DDS_REQUIRED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS pMember = new DDS_REQUIRED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// '>' is taken directly. Otherwise ScanEndOfTag's result decides whether any children
			// are read.
			if (s.text[s.index] == '>')
			{
				++s.index;
			}
			else
			{
				bScanEndTag = s.ScanEndOfTag();
			}
			if (bScanEndTag)
			{
				// The child name is pushed at a new level for the loop and popped by the level--
				// below.
				s.level++;
				s.tag[s.level] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipSpaces();
					// The match reads offsets 0 to 19, and IsEndOfName reads offset 20, hence 21
					// characters.
					s.Reserve(21);
                    // After the 'S' quick test, offsets 1 to 16 are compared in four 64-bit
                    // chunks, 17 and 18 as a 32-bit pair, and 19 alone against 'T'. The first
                    // non-matching tag ends the loop.
                    if ((s.text[s.index] != '<') || (s.text[s.index + 1] != 'S') || (((*(Int64*)&s.text[s.index + 1]) ^ (Int64) 0x0052004F00480053L) | ((*(Int64*)&s.text[s.index + 5]) ^ (Int64) 0x0041004E002D0054L) | ((*(Int64*)&s.text[s.index + 9]) ^ (Int64) 0x0046002D0045004DL) | ((*(Int64*)&s.text[s.index + 13]) ^ (Int64) 0x004D004700410052L) | (*(UInt32 *)&s.text[s.index + 17] ^ (UInt32) 0x4E0045) | (*(UInt16 *)&s.text[s.index + 19] ^ (Int32) 'T')) != 0 || !s.IsEndOfName(20))
					{
						break;
					}
					// 20 skips '<' and the 19 compared characters.
					s.index += 20;
					if (pMember.m_SHORT_NAME_FRAGMENT == null)
					{
						pMember.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bChildScanEndTag;
					pMember.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlNew(s, out bChildScanEndTag));
					if (bChildScanEndTag)
					{
						s.Reserve(22);
						// This checks offsets 0 to 20 as a 32-bit pair, four 64-bit chunks,
						// another pair and a final 'T'. Offset 21 is read after the advance, which
						// is why 22 characters were reserved.
						if (((*(UInt32 *)&s.text[s.index] ^ (UInt32) 0x2F003Cu) | (*(Int64*)&s.text[s.index + 2] ^ (Int64) 0x0052004F00480053L) | (*(Int64*)&s.text[s.index + 6] ^ (Int64) 0x0041004E002D0054L) | (*(Int64*)&s.text[s.index + 10] ^ (Int64) 0x0046002D0045004DL) | (*(Int64*)&s.text[s.index + 14] ^ (Int64) 0x004D004700410052L) | (*(UInt32 *)&s.text[s.index + 18] ^ (UInt32) 0x4E0045) | (*(UInt16 *)&s.text[s.index + 20] ^ (Int32) 'T')) != 0)
						{
							s.ScanEndTag("SHORT-NAME-FRAGMENT");
						}
						// This brings the index to the closing '>' that is checked next.
						s.index += 21;
						if (s.text[s.index] == '>')
						{
							++s.index;
						}
						else
						{
							s.ReportPunctuation();
						}
					}
				}
				if (pMember.m_SHORT_NAME_FRAGMENT != null)
				{
					// Trims spare list capacity once parsing of children has finished.
					pMember.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.level--;
				s.SkipSpaces();
			}
			else
			{
				s.SkipSpaces();
			}
			return pMember;
		}
	}
}
