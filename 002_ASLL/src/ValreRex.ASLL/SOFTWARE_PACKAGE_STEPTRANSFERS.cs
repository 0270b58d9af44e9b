/*
 * Serializes and parses a container element that holds any number of SOFTWARE-PACKAGE-STORING
 * children. ToXml wraps _ToXml_, which writes the start tag, each non-null child, and the end tag.
 * _FromXml_ reads children one at a time through SOFTWARE_PACKAGE_STORING._FromXml_ and checks
 * each closing tag itself. While it reads, it pushes the child name onto the scanner's end-tag
 * array and pops it afterwards.
 */
using ValreRex.Xml.Dialects.File_SOFTWARE_PACKAGE_STEPTRANSFERS;
using System;
using System.Collections.Generic;
namespace ValreRex.ASLL
{
    public partial class SOFTWARE_PACKAGE_STEPTRANSFERS
    {
        #region Members
        /// <summary>
        /// Stays null when parsing finds no children; the list is created only when the first child
        /// is read.
        /// </summary>
        protected List<SOFTWARE_PACKAGE_STORING> m_SOFTWARE_PACKAGE_STORING;
        #endregion

        #region Properties

        public List<SOFTWARE_PACKAGE_STORING> SOFTWARE_PACKAGE_STORING
        {
            get { return m_SOFTWARE_PACKAGE_STORING; }
            set { m_SOFTWARE_PACKAGE_STORING = value; }
        }
        #endregion

        #region METHOD REGION ....................................................
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			StaticInit._Init_();
			_ToXml_(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		/// <summary>
		/// A null list, or null entries in it, produce an element with no children. Each non-null
		/// child is written with SOFTWARE-PACKAGE-STORING as both its tag and its type.
		/// </summary>
		internal void _ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int iBufLen = 5 + sTag.Length;
			sbXml.CheckBuffer((uint)iBufLen);
			sbXml.Write('<');   sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_SOFTWARE_PACKAGE_STORING !=null)
			{
				foreach (var v in m_SOFTWARE_PACKAGE_STORING)
				{
					if(v!=null){v.ToXml(sbXml, "SOFTWARE-PACKAGE-STORING", "SOFTWARE-PACKAGE-STORING");}
				}
			}

			sbXml.WriteEndTag(sTag);
		}

		public static SOFTWARE_PACKAGE_STEPTRANSFERS FromXml(string sXml)
		{
			StaticInit._Init_();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TRANSFERS", false))
			{
				return (_FromXml_(s, out bool b_));
			}
		}

		/// <summary>
		/// When the start tag closes with '&gt;' it is consumed here; otherwise ScanElementEndTag
		/// decides whether children follow.
		/// </summary>
		internal static unsafe SOFTWARE_PACKAGE_STEPTRANSFERS _FromXml_(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SOFTWARE_PACKAGE_STEPTRANSFERS p = new SOFTWARE_PACKAGE_STEPTRANSFERS();
			bScanEndTag = true;
			if (*(UInt16*)(s.m_BufPtr + s.m_BufIdx * 2) == '>')
			{
				s.m_BufIdx++;
			}
			else bScanEndTag = s.ScanElementEndTag();
			if (bScanEndTag)
			{
				// Pushes the expected child end-tag name. The decrement at the end of the loop
				// pops it, so the push and the pop must stay paired.
				s.m_EndTagIdx++;
				s.m_EndTagArray[s.m_EndTagIdx] = "SOFTWARE-PACKAGE-STORING";

				for (; ; )
				{
					s.SkipSpace();
					s.CheckBuffer(26);
					// A child is recognised by '<' plus the 24-character name, checked with six
					// 64-bit reads, followed by a name end. Anything else ends the loop.
					if (*(UInt16*)(s.m_BufPtr + s.m_BufIdx * 2) != 0x3C    // "<"
					    || *(UInt16*)(s.m_BufPtr + (s.m_BufIdx + 1) * 2) != 0x53   // "S"
					    || ((*(Int64*)(s.m_BufPtr + (s.m_BufIdx + 1) * 2)
					        - 0x00540046004F0053 // SOFT
					        | *(Int64*)(s.m_BufPtr + (s.m_BufIdx + 5) * 2)
					        - 0x0045005200410057 // WARE
					        | *(Int64*)(s.m_BufPtr + (s.m_BufIdx + 9) * 2)
					        - 0x004300410050002D // -PAC
					        | *(Int64*)(s.m_BufPtr + (s.m_BufIdx + 13) * 2)
					        - 0x004500470041004B // KAGE
					        | *(Int64*)(s.m_BufPtr + (s.m_BufIdx + 17) * 2)
					        - 0x004F00540053002D // -STO
					        | *(Int64*)(s.m_BufPtr + (s.m_BufIdx + 21) * 2)
					        - 0x0047004E00490052 // RING
					        ) != 0) || !s.IsNameEnd(25u))
					{
						break;
					}
					// Steps past "<SOFTWARE-PACKAGE-STORING" (25 characters), leaving the scanner
					// on the child's attributes.
					s.m_BufIdx += 25;
					if (p.m_SOFTWARE_PACKAGE_STORING == null)
					{
						p.m_SOFTWARE_PACKAGE_STORING = new List<ValreRex.ASLL.SOFTWARE_PACKAGE_STORING>();
					}
					p.m_SOFTWARE_PACKAGE_STORING.Add(ValreRex.ASLL.SOFTWARE_PACKAGE_STORING._FromXml_(s, out bool bChildScanEndTag));
					// Only a child with content needs its closing tag matched here: "</" plus the
					// name, 26 characters.
					if (bChildScanEndTag)
					{
						s.CheckBuffer(27);
						if (*(UInt32*)(s.m_BufPtr + s.m_BufIdx * 2)
						    != 0x2F003C  // </
						    || ((*(Int64*)(s.m_BufPtr + (s.m_BufIdx + 2) * 2)
						        - 0x00540046004F0053 // SOFT
						        | *(Int64*)(s.m_BufPtr + (s.m_BufIdx + 6) * 2)
						        - 0x0045005200410057 // WARE
						        | *(Int64*)(s.m_BufPtr + (s.m_BufIdx + 10) * 2)
						        - 0x004300410050002D // -PAC
						        | *(Int64*)(s.m_BufPtr + (s.m_BufIdx + 14) * 2)
						        - 0x004500470041004B // KAGE
						        | *(Int64*)(s.m_BufPtr + (s.m_BufIdx + 18) * 2)
						        - 0x004F00540053002D // -STO
						        | *(Int64*)(s.m_BufPtr + (s.m_BufIdx + 22) * 2)
						        - 0x0047004E00490052) != 0)) // RING
						{
							// A mismatched closing tag is passed to _StoreXmlError with the child
							// name, and parsing goes on.
							s._StoreXmlError("SOFTWARE-PACKAGE-STORING");
						}
						s.m_BufIdx += 26;
						// A '>' right after the name is consumed directly; anything else is
						// handled by _ParseEndOfTag.
						if (*(UInt16*)(s.m_BufPtr + s.m_BufIdx * 2) == '>')
						{
							s.m_BufIdx++;
						}
						else s._ParseEndOfTag();
					}
				}

				if (p.m_SOFTWARE_PACKAGE_STORING != null)
				{
					// Drops unused list capacity once every child has been added.
					p.m_SOFTWARE_PACKAGE_STORING.TrimExcess();
				}
				s.m_EndTagIdx--;
				s.SkipSpace();
			}
			else s.SkipSpace();
			return p;
		}
	#endregion
    }
}
