/*
 * Serializes and parses an element that holds a list of SERVICE-INSTANCE-REF children. Writing
 * emits the start tag, then each non-null list entry through the child type's ToXml, then the end
 * tag. Reading starts at FromXml, which wraps the input string in an XmlStreamScanner rooted at
 * SERVICE-INSTANCE-REFS. FromXml2 then repeatedly matches the child start tag and hands the
 * scanner to the child's FromXml2. When the child asks for it, FromXml2 checks the child's closing
 * tag. The scanner position s.i is shared state that both levels advance, so each level must leave
 * it just past what it consumed.
 */
using ValreRex.Xml.Dialects.File_DiagnosticServiceTABLESERVICEINSTANCEREFS;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;

namespace ValreRex.ASLL
{
    //------------------------------------------------------------------------
    // DIAGNOSTIC-SERVICE-TABLESERVICE-INSTANCE-REFS
    //------------------------------------------------------------------------
    public partial class DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFS
    {
        //------------------------------------------------------------------------
        // normal members
        //------------------------------------------------------------------------
        protected List<DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> m_SERVICE_INSTANCE_REF;
        /// <summary>
        /// Null and an empty list both serialize as an element with no children. FromXml2 leaves
        /// this null when no child element is found, so code reading it must handle null.
        /// </summary>
        public List<DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> SERVICE_INSTANCE_REF { get { return m_SERVICE_INSTANCE_REF; } set { m_SERVICE_INSTANCE_REF = value; } }
        //------------------------------------------------------------------------
        // ToXml()
        // write the XML representation of the object
        //------------------------------------------------------------------------
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            // ToXml2 writes the element without a trailing line break, and this public entry point
            // appends it.
            ToXml2(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml2(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {

            // Reserves room for the start tag only: the angle brackets and CR/LF take four
            // characters beyond the tag, plus one spare. For the tag SERVICE-INSTANCE-REFS (21
            // characters) this is 26. Children and the end tag are written after this by their own
            // calls.
            int iMaxLength = 0
                 + 5 + sTag.Length
             ;
            sbXml.Ensure((uint)iMaxLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SERVICE_INSTANCE_REF != null)
            {
                foreach (DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF t in m_SERVICE_INSTANCE_REF)
                {
                    // Null entries are skipped, so a list like [a, null, b] writes two child
                    // elements and reads back as a two-item list.
                    if (t != null)
                    {
                        // The type name passed as the third argument equals the child's own type
                        // name, so the child writes no xsi:type attribute.
                        t.ToXml(sbXml, "SERVICE-INSTANCE-REF", "DIAGNOSTIC-SERVICE-TABLESERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }
        //------------------------------------------------------------------------
        // FromXml()
        // The static FromXml method is used to create objects of this type.
        //------------------------------------------------------------------------
        public static DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is disposed whether parsing returns or throws. The end-tag flag from
            // FromXml2 is not needed at the top level and is discarded.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SERVICE-INSTANCE-REFS", false))
            {
                bool b;
                return FromXml2(s, out b);
            }
        }

        //------------------------------------------------------------------------
        // FromXml2()
        // This is the main method to deserialize this type from its XML representation.
        //------------------------------------------------------------------------
        internal unsafe static DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFS FromXml2(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFS r = new DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFS();

            bScanEndTag = true;
            // If the start tag closes with the single character tested here, that character is
            // consumed and content follows. Otherwise ScanEmptyStartTagEnd decides, and when it
            // returns false no children are read and the result keeps a null list.
            if (*(ushort*)((nint)s.p + s.i * 2) == 62)
            {
                s.i += 1u;
            }
            else
            {
                bScanEndTag = s.ScanEmptyStartTagEnd();
            }
            if (bScanEndTag)
            {
                s.Level++;
                // The child name sits on the scanner's tag stack for the whole loop. The Level--
                // after the loop must stay paired with this increment.
                s.TagStack[s.Level] = "SERVICE-INSTANCE-REF";
                while (true)
                {
                    s.SkipWhitespace();

                    // The 22 covers the 21 characters compared below plus one more. CanRead(21)
                    // also requires those 21 to be available before the match is accepted.
                    s.Ensure(22);
                    // The loop ends at the first position that does not start with the child tag,
                    // such as this element's own end tag. This method leaves that tag unconsumed
                    // and returns to its caller with bScanEndTag set to true.
                    if (
                        *(ushort*)((nint)s.p + s.i * 2) != 60
                        || *(ushort*)((nint)s.p + (s.i + 1) * 2) != 83
                        || (((long*)((nint)s.p + (s.i + 1) * 2))[0] - 24207200188956755L
                        | ((long*)((nint)s.p + (s.i + 5) * 2))[0] - 12666670309113929L
                        | ((long*)((nint)s.p + (s.i + 9) * 2))[0] - 23644254531092553L
                        | ((long*)((nint)s.p + (s.i + 13) * 2))[0] - 19422061160955969L
                        | ((long*)((nint)s.p + (s.i + 17) * 2))[0] - 19703544727863341L
                                ) != 0
                        || !s.CanRead(21u))
                        break;

                    // '<','S','E','R','V','I','C','E','-','I','N','S','T','A','N','C','E','-','R','E','F'
                    s.i += 21u;
                    // The list is created on the first child only, so an element without children
                    // yields null rather than an empty list.
                    if (r.m_SERVICE_INSTANCE_REF == null) r.m_SERVICE_INSTANCE_REF = new List<DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF>();
                    bool ad__0;
                    r.m_SERVICE_INSTANCE_REF.Add(DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.FromXml2(s, out ad__0));
                    // The child's out flag says whether a closing child tag must be checked here.
                    // When it is false, nothing more is read for that child.
                    if (ad__0)
                    {
                        // The closing tag spans the 22 characters listed below. If any of them
                        // differs, ThrowEndTagExpected reports the child name.
                        s.Ensure(23);
                        // '<','/','S','E','R','V','I','C','E','-','I','N','S','T','A','N','C','E','-','R','E','F'
                        if (
                            ((*(uint*)((nint)s.p + s.i * 2) - 3080252u)
                            | ((long*)((nint)s.p + (s.i + 2) * 2))[0] - 24207200188956755L
                            | ((long*)((nint)s.p + (s.i + 6) * 2))[0] - 12666670309113929L
                            | ((long*)((nint)s.p + (s.i + 10) * 2))[0] - 23644254531092553L
                            | ((long*)((nint)s.p + (s.i + 14) * 2))[0] - 19422061160955969L
                            | ((long*)((nint)s.p + (s.i + 18) * 2))[0] - 19703544727863341L
                                    ) != 0)
                        {
                            s.ThrowEndTagExpected("SERVICE-INSTANCE-REF");
                        }
                        // Steps past those 22 characters. It then consumes the tag's final
                        // character directly, or lets SkipToTagEnd move to the tag end when
                        // something else follows the name.
                        s.i += 22u;
                        if (*(ushort*)((nint)s.p + s.i * 2) == 62)
                        {
                            s.i += 1u;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                } // while(true)
                // Drops spare list capacity once all children are read.
                if (r.m_SERVICE_INSTANCE_REF != null) r.m_SERVICE_INSTANCE_REF.TrimExcess();
                s.Level--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return r;
        }
        public DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFS() { }

    }
}
