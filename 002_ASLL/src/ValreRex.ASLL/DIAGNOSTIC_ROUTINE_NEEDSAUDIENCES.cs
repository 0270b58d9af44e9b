/*
 * Reads and writes an element holding a list of AUDIENCE children, each converted by
 * DIAGNOSTIC_AUDIENCE_ENUM. Writing emits the opening tag, then every non-null item in list order,
 * then the closing tag. Reading walks the scanner's UTF-16 buffer in place. It matches each child
 * tag by comparing packed characters and collects children until a different tag appears. Both
 * public entry points call EnsureInitialized before they touch the writer or the scanner.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_NEEDSAUDIENCES;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_ROUTINE_NEEDSAUDIENCES
    {
        /// <summary>
        /// Stays null when no AUDIENCE child was read; WriteXml then emits an element with no
        /// children.
        /// </summary>
        protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;
        public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE { get { return m_AUDIENCE; } set { m_AUDIENCE = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ASLL_NativeMethods.EnsureInitialized();
            WriteXml ( sbXml, sTag);
            sbXml.Append ( '\r' , '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves writer space before the opening tag's characters are appended.
            sbXml.Commit((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_AUDIENCE != null)
            {
                foreach (DIAGNOSTIC_AUDIENCE_ENUM item in m_AUDIENCE)
                {
                    // Null entries are skipped, so they produce no output at all rather than an
                    // empty child.
                    if (item != null)
                        item.ToXml(sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM");
                }
            }

            sbXml.AppendCloseTag(sTag);
        }

        public static DIAGNOSTIC_ROUTINE_NEEDSAUDIENCES FromXml(string sXml)
        {
            ASLL_NativeMethods.EnsureInitialized();
            using (global::Native.XmlStreamScanner Scanner = new global::Native.XmlStreamScanner(sXml, "AUDIENCES", false))
            {
                // The end-tag flag is discarded here; only the parsed object is returned.
                bool bScanEndTag; return ReadXml(Scanner, out bScanEndTag);
            }
        }

        internal static unsafe DIAGNOSTIC_ROUTINE_NEEDSAUDIENCES ReadXml(global::Native.XmlStreamScanner Scanner, out bool bScanEndTag)
        {
            DIAGNOSTIC_ROUTINE_NEEDSAUDIENCES This = new DIAGNOSTIC_ROUTINE_NEEDSAUDIENCES();

            bScanEndTag = true; // Er we going to scan past the end tag. - initially assume we do.

            // Index counts UTF-16 characters, so the byte offset is Index * 2. A '>' here means
            // the start tag ends now and its content follows.
            if (*(UInt16*)((IntPtr)Scanner.Data + (Int32)(Scanner.Index * 2)) == 62)
                Scanner.Index++;
            else
                bScanEndTag = Scanner.ScanEndOfTag();

            // When false, no children are read and the object is returned with a null list.
            if (bScanEndTag)
            {
                // Depth and Path record the element being read; the Depth-- after the loop
                // restores the caller's level.
                Scanner.Depth++;
                Scanner.Path[Scanner.Depth] = "AUDIENCE";

                while (true)
                {
                    Scanner.MapChildTagText();

                    // Makes sure enough characters are available before the raw pointer reads
                    // below.
                    Scanner.Commit(10); // "<AUDIENCE>".Length

                    // The '<' and 'A' tests reject most tags cheaply. Each 64-bit read then covers
                    // four UTF-16 characters, and OR-ing the differences from the packed name
                    // gives zero only if all eight match.
                    if (*(UInt16*)((IntPtr)Scanner.Data + (Int32)(Scanner.Index * 2)) == 60 && // "<"
                        *(UInt16*)((IntPtr)Scanner.Data + (Int32)((Scanner.Index + 1) * 2)) == 65 && // "A"
                             ((*(Int64*)((IntPtr)Scanner.Data + (Int32)((Scanner.Index + 1) * 2))) - 0X49004400550041 |     // "AUDI"
                             (*(Int64*)((IntPtr)Scanner.Data + (Int32)((Scanner.Index + 5) * 2))) - 0X450043004E0045) == 0 && // "ENCE"
                               Scanner.Check(9))
                    {
                        // Skips "<AUDIENCE" (nine characters), so the child's ReadXml starts at
                        // the rest of its start tag.
                        Scanner.Index += 9;
                        if (This.m_AUDIENCE == null)
                            This.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>();

                        bool bScanEnd; This.m_AUDIENCE.Add(DIAGNOSTIC_AUDIENCE_ENUM.ReadXml(Scanner, out bScanEnd));

                        // A true result means the child had content, so its closing tag is
                        // consumed here rather than by the child.
                        if (bScanEnd)
                        {
                            Scanner.Commit(11);  // "</AUDIENCE>".Length

                            if ((*(UInt32*)((IntPtr)Scanner.Data + (Int32)((Scanner.Index) * 2)) - 0X2F003C | // "</"
                                    (*(Int64*)((IntPtr)Scanner.Data + (Int32)((Scanner.Index + 2) * 2))) - 0X49004400550041 |  // "AUDI"
                                    (*(Int64*)((IntPtr)Scanner.Data + (Int32)((Scanner.Index + 6) * 2))) - 0X450043004E0045) != 0)   // "ENCE"
                            {
                                // A mismatch is reported, but the index still advances by ten as
                                // if the closing tag were present.
                                Scanner.ReportMustStartWithError("AUDIENCE");
                            }
                            Scanner.Index += 10;

                            if (*(UInt16*)((IntPtr)Scanner.Data + (Int32)(Scanner.Index * 2)) == 62)
                                Scanner.Index++;
                            else
                                Scanner.ReportMustHaveCloseTagError();
                        }
                    }
                    else
                        break;
                }
                // Drops spare capacity once the loop stops at the first tag that is not AUDIENCE.
                if (This.m_AUDIENCE != null) This.m_AUDIENCE.TrimExcess();

                Scanner.Depth--;

                Scanner.MapChildTagText();
            }
            else
                Scanner.MapChildTagText();

            return This;
        }
    }
}
