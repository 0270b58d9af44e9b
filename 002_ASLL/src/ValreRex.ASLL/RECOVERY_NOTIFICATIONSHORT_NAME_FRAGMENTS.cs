/*
 * Reads and writes a SHORT-NAME-FRAGMENTS container element that has no attributes and holds zero
 * or more SHORT-NAME-FRAGMENT children. ToXml wraps ToXmlInternal, which writes the start tag,
 * each non-null list entry through SHORT_NAME_FRAGMENT.ToXml, and the end tag. The scanner
 * overload of FromXml finishes the start tag and then reads consecutive SHORT-NAME-FRAGMENT
 * children until something else appears. It collects them into a list that stays null when there
 * are none.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RECOVERY_NOTIFICATIONSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class RECOVERY_NOTIFICATIONSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Complex type SHORT-NAME-FRAGMENT
        /// </summary>
         protected
    System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;


        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get => m_SHORT_NAME_FRAGMENT;
			set => m_SHORT_NAME_FRAGMENT = value;
		}





        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ProtectionGuard.ResetOnset();
            
            ToXmlInternal(sbXml, sTag);
            sbXml.Append((char)13, (char)10);

        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // This is only a size hint. For example, the tag "SHORT-NAME-FRAGMENTS" (20
            // characters) gives 25.
            int nLength = 5/*tag*/ + sTag.Length
                ;

            sbXml.PreAllocate((uint)nLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // A null list and an empty list both produce only the start and end tags. Null entries
            // inside the list are skipped rather than written.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
                {
                    if (o != null)
                    {
                        o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
			}

            sbXml.AppendEndTag(sTag);
  
        }



        /// <summary>
        /// Public read entry: it resets ProtectionGuard and scans text whose root element is
        /// expected to be SHORT-NAME-FRAGMENTS. The end-tag flag is discarded.
        /// </summary>
        public static RECOVERY_NOTIFICATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ProtectionGuard.ResetOnset();

            using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(scanner, out bScanEndTag);
            }
        }

        internal static unsafe RECOVERY_NOTIFICATIONSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            RECOVERY_NOTIFICATIONSHORT_NAME_FRAGMENTS _rec = new RECOVERY_NOTIFICATIONSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // s.pos is expected just past the element name. A '>' here means content follows.
            // Otherwise ScanEndOfElementNoAttributes decides, and when it returns false no
            // children are read.
            if (*(UInt16*)(s.sbPtr + (s.pos * 2)) == (UInt16)'>')   // "zzz>"
            {
                s.pos++;
            }
            else    // the ">" is not yet present -> scan the next parts of the string
            {
                bScanEndTag = s.ScanEndOfElementNoAttributes();
            }

            if (bScanEndTag)
            {
                s.iXmlLevel++;
                // The tag path is set once before the loop, because every item in the list shares
                // the same tag.
                s.strTagPath[s.iXmlLevel] = "SHORT-NAME-FRAGMENT";  // special case: there is a list
                while (true)
                {
                    // Tags are located in < SHORT-NAME-FRAGMENT >
                    s.ResetTextZero();

                    // "<SHORT-NAME-FRAGMENT" is '<' plus a 19-letter name, so 20 characters.
                    // Ensure(21) covers the character that CheckCompareEnd(20) examines just past
                    // the name.
                    s.Ensure(21);
                    if (*(UInt16*)(s.sbPtr + (s.pos * 2)) != (UInt16)'<' || // "<"
                        *(UInt16*)(s.sbPtr + ((s.pos + 1) * 2)) != (UInt16)'S' || // "SHORT-NAME-FRAGMENT>"
                        *(UInt64*)(s.sbPtr + ((s.pos + 1) * 2)) != 0x0052004F00480053ul || //SHOR
                        *(UInt64*)(s.sbPtr + ((s.pos + 5) * 2)) != 0x0041004E002D0054ul || //T-NA
                        *(UInt64*)(s.sbPtr + ((s.pos + 9) * 2)) != 0x0046002D0045004Dul || //ME-F
                        *(UInt64*)(s.sbPtr + ((s.pos + 13) * 2)) != 0x004D004700410052ul || //RAGM
                        *(UInt32*)(s.sbPtr + ((s.pos + 17) * 2)) != 0x004E0045u || //EN
                        *(UInt16*)(s.sbPtr + ((s.pos + 19) * 2)) != (UInt16)'T' ||   //T
                       !s.CheckCompareEnd(20))
                    {
                        // The first content that is not a SHORT-NAME-FRAGMENT start tag ends the
                        // list. It is left unconsumed at s.pos.
                        break;
                    }
                    s.pos += 20;
                    // The list is created only when the first item is found, so a container with
                    // no items keeps a null list.
                    if (_rec.m_SHORT_NAME_FRAGMENT == null)
                    {
                        _rec.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    // Each item is appended in document order. Its closing tag is checked only
                    // when the item parser reports that content follows.
                    _rec.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bEndFound));
                    if (bEndFound)
                    {
                        // "</SHORT-NAME-FRAGMENT" is 21 characters, and the 22nd is for the
                        // closing '>'.
                        s.Ensure(22);
                        if (*(UInt32*)(s.sbPtr + (s.pos * 2)) != 0x002F003Cu ||   // "</"
                            *(UInt64*)(s.sbPtr + ((s.pos + 2) * 2)) != 0x0052004F00480053ul || //SHOR
                            *(UInt64*)(s.sbPtr + ((s.pos + 6) * 2)) != 0x0041004E002D0054ul || //T-NA
                            *(UInt64*)(s.sbPtr + ((s.pos + 10) * 2)) != 0x0046002D0045004Dul ||  //ME-F
                            *(UInt64*)(s.sbPtr + ((s.pos + 14) * 2)) != 0x004D004700410052ul || //RAGM
                            *(UInt32*)(s.sbPtr + ((s.pos + 18) * 2)) != 0x004E0045u || //EN
                            *(UInt16*)(s.sbPtr + ((s.pos + 20) * 2)) != (UInt16)'T')   //T
                        {
                            s.ReportEndTagMissingOrWrong("SHORT-NAME-FRAGMENT");
                        }
                        s.pos += 21;
                        if (*(UInt16*)(s.sbPtr + (s.pos * 2)) == (UInt16)'>')   // "zzz>"
                        {
                            s.pos++;
                        }
                        else    // the ">" is not yet present -> scan the next parts of the string
                        {
                            s.ScanEndOfEndTag();
                        }
                    }
                }
                if (_rec.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Once no more items are expected, unused list capacity is released.
                    _rec.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // The level goes back to this container's depth after the last item, which
                // balances the single increment made before the loop.
                s.iXmlLevel--;
                s.ResetTextZero();
            }
            else
            {
                s.ResetTextZero();
            }
            return _rec;
        }


    }

}
