/*
 * Writes and reads an element that holds a list of child reference items, handing each child's own
 * markup to that child type's ToXml and FromXml. ToXml writes the opening tag, then every non-null
 * list item under the child tag name, then the closing tag. FromXml over a string builds a scanner
 * and calls the scanner overload. That overload repeatedly matches a child opening tag at the
 * cursor and lets the child parser read its attributes and text. It then checks the child's
 * closing tag here before looking for the next child. The list stays null until a first child is
 * found, so an element with no children reads back as a null list, not an empty one.
 */
using StateMachine = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFS;
using System;
using System.Collections;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// ===================================================================
    /// Part{3827}: 'SOFTWARE-CLUSTER-DESIGN-REQUIREMENTS'
    /// fileName: 'SOFTWARE-CLUSTER-DESIGN-REQUIREMENTS'
    /// sWithXsd: True
    /// Root element name: 'REQUIRED-PACKAGE-ELEMENT-REFS'
    /// schemaValidation: False
    /// xml_Format:    indent='true' omit-xml-declaration='no' encoding='UTF-8'
    /// ===================================================================
    /// </summary>
    public partial class SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFS
    {
        /// <summary>
        /// BasicType: Uncertain Sequence
        /// XmlCharacter <REQUIRED-PACKAGE-ELEMENT-REF TUPLE = S7{10776}> SOFTWARE-CLUSTER-DESIGNREQUIRED-PACKAGE-ELEMENT-REFSREQUIRED-PACKAGE-ELEMENT-REF
        /// </summary>
        protected System.Collections.Generic.List<SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFSREQUIRED_PACKAGE_ELEMENT_REF> m_REQUIRED_PACKAGE_ELEMENT_REF;

        /// <summary>
        /// BasicType: Uncertain Sequence
        /// XmlCharacter <REQUIRED-PACKAGE-ELEMENT-REF TUPLE = S7{10776}> SOFTWARE-CLUSTER-DESIGNREQUIRED-PACKAGE-ELEMENT-REFSREQUIRED-PACKAGE-ELEMENT-REF
        /// XmlName: 'REQUIRED-PACKAGE-ELEMENT-REF'
        /// </summary>
        public System.Collections.Generic.List<SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFSREQUIRED_PACKAGE_ELEMENT_REF> REQUIRED_PACKAGE_ELEMENT_REF
        {
            get
            {
                return m_REQUIRED_PACKAGE_ELEMENT_REF;
            }
            set
            {
                this.m_REQUIRED_PACKAGE_ELEMENT_REF = value;
            }
        }

        /// <summary>
        /// Public entry point: writes the element through ToXml_Inner and then adds a line break,
        /// which ToXml_Inner itself does not write.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Helpers.AddToCallStack();

            ToXml_Inner(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        internal void ToXml_Inner(XmlStreamWriter sbXml, string sTag)
        {
            {
                // Five plus the tag length covers '<', the tag and the three characters of '>'
                // '\r' '\n' appended below. For a 28-character tag that reserves 33.
                int idxSaveLength = 5 + sTag.Length;//$"<{sTag}"
                sbXml.CheckReserve((uint)idxSaveLength);
            }
            sbXml.Append('<');//idxSaveLength = 1
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            //-----------------
            {
                //Sequence
                //Write OutSequ: BasicType::Uncertain Sequence;
                if (m_REQUIRED_PACKAGE_ELEMENT_REF != null)
                {
                    foreach (SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFSREQUIRED_PACKAGE_ELEMENT_REF item in m_REQUIRED_PACKAGE_ELEMENT_REF)
                    {
                        // Null entries are skipped, so they disappear on write instead of failing.
                        if (item == null) { continue; }
                        // The child's own type name is passed as sType, so the child's writer sees
                        // a match and leaves out its xsi:type attribute.
                        item.ToXml(sbXml, "REQUIRED-PACKAGE-ELEMENT-REF", "SOFTWARE-CLUSTER-DESIGNREQUIRED-PACKAGE-ELEMENT-REFSREQUIRED-PACKAGE-ELEMENT-REF");
                    }
                }
            }
            sbXml.Append("</", sTag, '>');
        }
        public static SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFS FromXml(string sXml)
        {
            Helpers.AddToCallStack();

            // The scanner is disposed as soon as parsing returns. The end-tag flag from the inner
            // call is not needed at the top level and is dropped.
            using (StateMachine s = new StateMachine(sXml, "REQUIRED-PACKAGE-ELEMENT-REFS", false))
            {
                return FromXml(s, out bool scanEndTag);
            }
        }
        internal unsafe static SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFS FromXml(StateMachine s, out bool bScanEndTag)
        {
            SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFS o = new SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFS();
            //-----------------
            bScanEndTag = true;//false at the end of the Object
            // The cursor sits just after the element name. A '>' means content follows. Otherwise
            // SkipToElementEnd decides, and a false result skips the child loop and returns an
            // object with a null list.
            if (s.Ptr[s.idx] == '>') { s.idx++; }
            else { bScanEndTag = s.SkipToElementEnd(); }
            if (bScanEndTag)
            {
                // Pushes the child name for the duration of the loop. The matching pop comes after
                // the loop, so the stack stays balanced only if the loop exits through its break.
                s.Stack[++s.ls_idx] = "REQUIRED-PACKAGE-ELEMENT-REF";
                while (true)//SeqName: REQUIRED-PACKAGE-ELEMENT-REF
                {
                    s.ScanNextNames();
                    // Called before the fixed-width reads below, which look up to 29 positions
                    // past the cursor.
                    s.CheckReserve(30);
                    // The first position must be '<' and the second 'R', and each 64-bit read
                    // minus its constant must be zero. The differences are ORed, so any one
                    // mismatch gives a nonzero result. That mismatch, or a failed nessInCall(29),
                    // ends the loop, which is how the parent's own closing tag or any other
                    // element stops the list.
                    if (s.Ptr[s.idx] != '<' || s.Ptr[1 + s.idx] != 'R'
                            || ((*(long*)(s.Ptr + s.idx + 1) - 23925720917278802L)
                                | (*(long*)(s.Ptr + s.idx + 5) - 19140594774442057L)
                                | (*(long*)(s.Ptr + s.idx + 9) - 18859102617731117L)
                                | (*(long*)(s.Ptr + s.idx + 13) - 19422078339973195L)
                                | (*(long*)(s.Ptr + s.idx + 17) - 19422099815071789L)
                                | (*(long*)(s.Ptr + s.idx + 21) - 23644233055666253L)
                                | (*(long*)(s.Ptr + s.idx + 25) - 19703544727863341L)) != 0
                            || !s.nessInCall(29))
                    {
                        break;
                    }
                    // Skips the matched opening tag name so the child parser starts at its
                    // attributes.
                    s.idx += 29;//28+1
                    // The list is created lazily on the first matched child.
                    if (o.m_REQUIRED_PACKAGE_ELEMENT_REF == null)
                    {
                        o.m_REQUIRED_PACKAGE_ELEMENT_REF = new List<SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFSREQUIRED_PACKAGE_ELEMENT_REF>();
                    }

                    bool bItemScanEndTag;
                    o.m_REQUIRED_PACKAGE_ELEMENT_REF.Add(SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFSREQUIRED_PACKAGE_ELEMENT_REF.FromXml(s, out bItemScanEndTag));
                    // A true flag means the child had content and its parser stopped at its
                    // closing tag. That tag is checked here. A false flag means the child was
                    // self-closing and has no closing tag.
                    if (bItemScanEndTag)
                    {
                        s.CheckReserve(31);
                        // Same OR-of-differences check: one 4-byte read and seven 8-byte reads
                        // must all equal their constants, or Ptr_ThrowEndMissmatch reports the
                        // child name.
                        if (((*(int*)(s.Ptr + s.idx) - 3080252)
                                    | (*(long*)(s.Ptr + s.idx + 2) - 23925720917278802L)
                                    | (*(long*)(s.Ptr + s.idx + 6) - 19140594774442057L)
                                    | (*(long*)(s.Ptr + s.idx + 10) - 18859102617731117L)
                                    | (*(long*)(s.Ptr + s.idx + 14) - 19422078339973195L)
                                    | (*(long*)(s.Ptr + s.idx + 18) - 19422099815071789L)
                                    | (*(long*)(s.Ptr + s.idx + 22) - 23644233055666253L)
                                    | (*(long*)(s.Ptr + s.idx + 26) - 19703544727863341L)) != 0)
                        { s.Ptr_ThrowEndMissmatch("REQUIRED-PACKAGE-ELEMENT-REF"); }

                        s.idx += 30;//28+2
                        // After the 30 matched positions the tag should end with '>'. Anything
                        // else is handed to OnElementSkipEnd.
                        if (s.Ptr[s.idx] == '>') { s.idx++; }
                        else { s.OnElementSkipEnd(); }
                    }
                }

                if (o.m_REQUIRED_PACKAGE_ELEMENT_REF != null)
                {
                    // Drops spare capacity once the list is complete.
                    o.m_REQUIRED_PACKAGE_ELEMENT_REF.TrimExcess();
                }
                // Pops the name pushed before the loop, then advances the cursor to the next
                // markup for the caller.
                s.ls_idx--;
                s.ScanNextNames();
            }
            else
            {
                // No content: only advance past the element for the caller.
                s.ScanNextNames();
            }

            return o;
        }
    }
}
