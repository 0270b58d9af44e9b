/*
 * Reads and writes an XML element holding a list of SHORT_NAME_FRAGMENT children. ToXml writes the
 * opening tag, each non-null child and the end tag. FromXml reads the opening tag from an
 * XmlStreamScanner, then matches child start tags one after another. It hands each child's body to
 * SHORT_NAME_FRAGMENT.FromXml and checks that child's closing tag itself. Both sides depend on the
 * scanner's position and tag history, which each step advances in a fixed order.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

// Code generation: Class, method, interface

namespace ValreRex.ASLL
{
    // Generated
    public class SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS
    {
        // Generated fields
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// The list may be null, in which case ToXml writes no children; FromXml leaves it null
        /// when no child is found.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

        // Generated methods
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // ToXmlInner leaves out this trailing line break.
            ToXmlInner(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves 5 + tag length characters, e.g. 25 for a 20-character tag, covering the
            // open-tag characters appended next.
            sbXml.EnsureCapacity((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach(var it in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they do not survive a write and read back.
                    if(it != null)
                    {
                        it.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                } // foreach
            } // if

            sbXml.AppendEndTag(sTag);
        }

        // Static methods
        public static SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The discarded out value only reports whether an end tag was scanned.
            using (var reader = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                return FromXml(reader, out _);
        }

        internal unsafe static SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var linstance = new SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // ScanOpenTag
            if (*(ushort*)((nint)s.m_pBuffer + (nint)(s.m_nPosition * 2ul)) == 0x3E)
            {
                // When the opening tag already ends here, only that one character is consumed;
                // otherwise ScanOpenTag's result decides whether child content and an end tag are
                // scanned.
                ++s.m_nPosition;
            }
            else
            {
                bScanEndTag = s.ScanOpenTag();
            }
            if (bScanEndTag)
            {
                // The child name is pushed onto the tag history for the nested parse and popped
                // after the loop.
                s.m_aTagHistory[++s.m_nTagHistoryCount] = "SHORT-NAME-FRAGMENT";
                while(true) // for
                {
                    s.SkipWhiteSpaces();
                    // Ensures the 20 characters compared below, plus the one after them, can be
                    // read.
                    s.EnsureRemainingLength(21);
                    ushort* p = (ushort*)((nint)s.m_pBuffer + (nint)(s.m_nPosition * 2ul));
                    // The subtracted words are OR-ed so the result is zero only when all 20
                    // characters match; any mismatch or failed name-end check stops the loop at
                    // the first element that is not a child.
                    if (p[0] != 0x3C || p[1] != 0x53
                        || ((*(long*)(p + 1) - 0x0052004F00480053L)
                            | (*(long*)(p + 5) - 0x0041004E002D0054L)
                            | (*(long*)(p + 9) - 0x0046002D0045004DL)
                            | (*(long*)(p + 13) - 0x004D004700410052L)
                            | (long)(*(uint*)(p + 17) - 0x004E0045U)
                            | (long)(uint)(p[19] - 0x54)) != 0L
                        || !s.ScanNameWordUTF8(20U))
                        break;
                    s.m_nPosition += 20U;

                    // ScanList
                    if (linstance.m_SHORT_NAME_FRAGMENT == null)
                    {
                        // Created only on the first child, so an element without children keeps a
                        // null list.
                        linstance.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>() ;
                    }
                    linstance.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bScanEndTag_LocVarAdd1)); // AddLast
                    // A child that reported no end tag needs no closing tag check here.
                    if (bScanEndTag_LocVarAdd1)
                    {
                        s.EnsureRemainingLength(22);
                        p = (ushort*)((nint)s.m_pBuffer + (nint)(s.m_nPosition * 2ul));
                        if (((long)(*(uint*)p - 0x002F003CU)
                            | (*(long*)(p + 2) - 0x0052004F00480053L)
                            | (*(long*)(p + 6) - 0x0041004E002D0054L)
                            | (*(long*)(p + 10) - 0x0046002D0045004DL)
                            | (*(long*)(p + 14) - 0x004D004700410052L)
                            | (long)(*(uint*)(p + 18) - 0x004E0045U)
                            | (long)(uint)(p[20] - 0x54)) != 0L)
                            s.ScanCloseTag_ExceptionTagNotMatchXml("SHORT-NAME-FRAGMENT");
                        // Skips the 21 verified characters, then consumes one closing character
                        // directly or leaves the rest to ScanCloseTag.
                        s.m_nPosition += 21U;
                        // Out variable
                        if (*(ushort*)((nint)s.m_pBuffer + (nint)(s.m_nPosition * 2ul)) == 0x3E)
                        {
                            ++s.m_nPosition;
                        }
                        else
                        {
                            s.ScanCloseTag();
                        }
                    } // EndFunc && Close Xml
                } // WhileLoop && BreakLoop
                // TrimExcess releases spare capacity left from growth during Add.
                if (linstance.m_SHORT_NAME_FRAGMENT != null)
                    linstance.m_SHORT_NAME_FRAGMENT.TrimExcess();
                --s.m_nTagHistoryCount;


                s.SkipWhiteSpaces();
            } // ScanCloseTag
            else
            {
                // Without content there is no child or end tag to scan, so only whitespace is
                // skipped.
                s.SkipWhiteSpaces();
            }

            return linstance;
        }


    } // class
} // namespace
