/*
 * Reads and writes an element holding a list of SHORT-NAME-FRAGMENT children, each converted by
 * SHORT_NAME_FRAGMENT. Output is the opening tag, every non-null item in list order, then the
 * closing tag. Parsing runs over the native scanner's UTF-16 buffer and compares the 19-character
 * child name in packed chunks. It adds one item per matching child until another tag appears.
 * Depth and Path on the shared scanner are raised for the children and restored afterwards, so
 * nested readers and the caller see consistent state.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_NEEDSSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_ROUTINE_NEEDSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until the first child is parsed; an element without children therefore reads back
        /// as a null list, not an empty one.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ASLL_NativeMethods.EnsureInitialized();
            WriteXml ( sbXml, sTag);
            sbXml.Append ( '\r' , '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves writer space before the opening tag is appended.
            sbXml.Commit((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    // The first argument is the element name and the second the type name; null
                    // items are skipped silently.
                    if (item != null)
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }

            sbXml.AppendCloseTag(sTag);
        }

        public static DIAGNOSTIC_ROUTINE_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ASLL_NativeMethods.EnsureInitialized();
            using (global::Native.XmlStreamScanner Scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                // The end-tag flag returned by ReadXml is not used by this entry point.
                bool bScanEndTag; return ReadXml(Scanner, out bScanEndTag);
            }
        }

        internal static unsafe DIAGNOSTIC_ROUTINE_NEEDSSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner Scanner, out bool bScanEndTag)
        {
            DIAGNOSTIC_ROUTINE_NEEDSSHORT_NAME_FRAGMENTS This = new DIAGNOSTIC_ROUTINE_NEEDSSHORT_NAME_FRAGMENTS();

            bScanEndTag = true; // Er we going to scan past the end tag. - initially assume we do.

            // The byte offset is Index * 2 because Data holds UTF-16 characters. A '>' means the
            // start tag closes here and children may follow.
            if (*(UInt16*)((IntPtr)Scanner.Data + (Int32)(Scanner.Index * 2)) == 62)
                Scanner.Index++;
            else
                bScanEndTag = Scanner.ScanEndOfTag();

            // A false result from ScanEndOfTag skips the child loop, and the list stays null.
            if (bScanEndTag)
            {
                Scanner.Depth++;
                // Path at the new depth names the child being looked for, and the Depth-- below
                // undoes the increment.
                Scanner.Path[Scanner.Depth] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    Scanner.MapChildTagText();

                    // Ensures the following pointer reads stay within the committed characters.
                    Scanner.Commit(21); // "<SHORT-NAME-FRAGMENT>".Length

                    // The name is 19 characters. Four 64-bit reads at offsets 1, 5, 9 and 13 cover
                    // 16 of them, the 32-bit read at 17 covers two more and the 16-bit read at 19
                    // covers the last. The OR of the differences is zero only for an exact match,
                    // and the '<' and 'S' tests filter first.
                    if (*(UInt16*)((IntPtr)Scanner.Data + (Int32)(Scanner.Index * 2)) == 60 && // "<"
                        *(UInt16*)((IntPtr)Scanner.Data + (Int32)((Scanner.Index + 1) * 2)) == 83 && // "S"
                             ((*(Int64*)((IntPtr)Scanner.Data + (Int32)((Scanner.Index + 1) * 2))) - 0X52004F00480053 |     // "SHOR"
                              (*(Int64*)((IntPtr)Scanner.Data + (Int32)((Scanner.Index + 5) * 2))) - 0X41004E002D0054 | // "T-NA"
                              (*(Int64*)((IntPtr)Scanner.Data + (Int32)((Scanner.Index + 9) * 2))) - 0X46002D0045004D | // "ME-F"
                               (*(Int64*)((IntPtr)Scanner.Data + (Int32)((Scanner.Index + 13) * 2))) - 0X4D004700410052 |   // "RAGM"
                               (*(Int32*)((IntPtr)Scanner.Data + (Int32)((Scanner.Index + 17) * 2))) - 0X4E0045 |             // "EN"
                               (*(UInt16*)((IntPtr)Scanner.Data + (Int32)((Scanner.Index + 19) * 2))) - 84) == 0 &&           // "T"
                               Scanner.Check(20))
                    {
                        // 20 is '<' plus the 19-character name, which leaves the child reader at
                        // the remainder of its start tag.
                        Scanner.Index += 20;
                        if (This.m_SHORT_NAME_FRAGMENT == null)
                            This.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

                        // The out flag says whether the child had content and therefore a separate
                        // closing tag.
                        bool bScanEnd; This.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(Scanner, out bScanEnd));

                        if (bScanEnd)
                        {
                            Scanner.Commit(22);  // "</SHORT-NAME-FRAGMENT>".Length

                            // The same packed comparison is shifted by one for the leading "</",
                            // checking 21 characters within the 22 committed above.
                            if ((*(UInt32*)((IntPtr)Scanner.Data + (Int32)((Scanner.Index) * 2)) - 0X2F003C | // "</"
                                    (*(Int64*)((IntPtr)Scanner.Data + (Int32)((Scanner.Index + 2) * 2))) - 0X52004F00480053 | // "SHOR"
                                    (*(Int64*)((IntPtr)Scanner.Data + (Int32)((Scanner.Index + 6) * 2))) - 0X41004E002D0054 | // "T-NA"
                                    (*(Int64*)((IntPtr)Scanner.Data + (Int32)((Scanner.Index + 10) * 2))) - 0X46002D0045004D | // "ME-F"
                                    (*(Int64*)((IntPtr)Scanner.Data + (Int32)((Scanner.Index + 14) * 2))) - 0X4D004700410052 |   // "RAGM"
                                    (*(Int32*)((IntPtr)Scanner.Data + (Int32)((Scanner.Index + 18) * 2))) - 0X4E0045 |             // "EN"
                                   (*(UInt16*)((IntPtr)Scanner.Data + (Int32)((Scanner.Index + 20) * 2))) - 84) != 0)               // "T"
                            {
                                // The error is reported, and parsing continues by stepping over
                                // the expected length anyway.
                                Scanner.ReportMustStartWithError("SHORT-NAME-FRAGMENT");
                            }
                            // 21 skips "</SHORT-NAME-FRAGMENT", so the next character must be the
                            // closing '>'.
                            Scanner.Index += 21;

                            if (*(UInt16*)((IntPtr)Scanner.Data + (Int32)(Scanner.Index * 2)) == 62)
                                Scanner.Index++;
                            else
                                Scanner.ReportMustHaveCloseTagError();
                        }
                    }
                    else
                        break;
                }
                // Runs once the loop exits at the first non-matching tag, trimming the list to its
                // item count.
                if (This.m_SHORT_NAME_FRAGMENT != null) This.m_SHORT_NAME_FRAGMENT.TrimExcess();

                Scanner.Depth--;

                // Called again after Depth is restored, so any text following the last child is
                // handled at the parent's level.
                Scanner.MapChildTagText();
            }
            else
                Scanner.MapChildTagText();

            return This;
        }
    }
}
