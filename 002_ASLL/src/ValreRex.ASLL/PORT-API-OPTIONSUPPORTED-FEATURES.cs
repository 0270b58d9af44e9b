/*
 * Holds a list of COMMUNICATION_BUFFER_LOCKING children and converts it to and from XML.
 * ToXmlInner writes the start tag, each non-null child under the tag COMMUNICATION-BUFFER-LOCKING,
 * and the end tag. FromXml(string) wraps the text in a scanner for the scanner overload. That
 * overload consumes the end of the start tag, then repeatedly matches a child start tag, delegates
 * the child to COMMUNICATION_BUFFER_LOCKING.FromXml and checks the child's end tag. While children
 * are read, the child tag name is pushed onto the scanner's asTag stack and popped afterwards, so
 * those two steps must stay paired.
 */
using XmlTextReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_API_OPTIONSUPPORTED_FEATURES;
#pragma warning disable

namespace ValreRex.ASLL
{
    using System.Text;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    using ValreRex.Xml.Helper;

    /// <summary>
    /// PORT-API-OPTIONSUPPORTED-FEATURES
    /// </summary>
    public partial class PORT_API_OPTIONSUPPORTED_FEATURES
    {
        /// <summary>
        /// Null until the first child is parsed or a list is assigned; a null list writes an
        /// element with no children.
        /// </summary>
        protected List<COMMUNICATION_BUFFER_LOCKING> m_COMMUNICATION_BUFFER_LOCKING;

        public List<COMMUNICATION_BUFFER_LOCKING> COMMUNICATION_BUFFER_LOCKING
        {
            get { return m_COMMUNICATION_BUFFER_LOCKING; }
            set { m_COMMUNICATION_BUFFER_LOCKING = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlInner(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
        {
            // The estimate covers only the parent's own tags; the children are not counted.
            int iLen = 0;

            // 5=<></>
            iLen += 5 + sTag.Length;
            // Preformat StringBuilder
            sbXml.SetLength((uint)iLen);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_COMMUNICATION_BUFFER_LOCKING != null)
            {
                foreach (var iter in m_COMMUNICATION_BUFFER_LOCKING)
                {
                    // Null entries are skipped silently, so they do not appear in the output.
                    if (iter != null)
                    {
                        // The expected type and the tag are the same string, so the child is
                        // written without an xsi:type attribute.
                        iter.ToXml(sbXml, "COMMUNICATION-BUFFER-LOCKING", "COMMUNICATION-BUFFER-LOCKING");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The end-tag flag from the inner overload is discarded.
        /// </summary>
        public unsafe static PORT_API_OPTIONSUPPORTED_FEATURES FromXml(string sXml)
        {
            using (XmlTextReader memXml = new XmlTextReader(sXml, "SUPPORTED-FEATURES", false))
            {
                bool bScanEndTag;
                return PORT_API_OPTIONSUPPORTED_FEATURES.FromXml(memXml, out bScanEndTag);
            }
        }

        /// <summary>
        /// No attributes are read for this element, and the cursor is expected at the end of its
        /// start tag.
        /// </summary>
        unsafe internal static PORT_API_OPTIONSUPPORTED_FEATURES FromXml(XmlTextReader fec, out bool bScanEndTag)
        {
            PORT_API_OPTIONSUPPORTED_FEATURES item = new PORT_API_OPTIONSUPPORTED_FEATURES();
            {
                // ">"
                bScanEndTag = true;
                // A plain '>' is consumed directly; otherwise ScanEnd decides whether children and
                // an end tag follow.
                if (fec.pch[fec.iPos] == 62)
                {
                    fec.iPos++;
                }
                else
                {
                    bScanEndTag = fec.ScanEnd();
                }
                if (bScanEndTag == true)
                {
                    // The child tag name is pushed one level deeper onto the asTag stack before
                    // the children are scanned; it is popped after the loop.
                    fec.naTag++;
                    fec.asTag[fec.naTag] = "COMMUNICATION-BUFFER-LOCKING"; // "COMMUNICATION-BUFFER-LOCKING"

                    while (true)
                    {

                        fec.SkipWS();
                        // 30 characters are read: '<', the 28-character name, and the one position
                        // tested by IsEndOfName.
                        fec.Check(30);

                        // Matches '<', a single-character quick test, and then seven 8-byte blocks
                        // starting at iPos+1, which cover the 28-character child name.
                        // IsEndOfName(29) rejects a longer tag that merely shares this prefix.
                        if ((fec.pch[fec.iPos + 0] == 60) && (fec.pch[fec.iPos + 1] == 67) && (((*(long*)(fec.pch + fec.iPos + 1)) - 21673903924379715L |
                                                                                      (*(long*)(fec.pch + fec.iPos + 5)) - 18859136977338453L |
                                                                                      (*(long*)(fec.pch + fec.iPos + 9)) - 22236836698259521L |
                                                                                      (*(long*)(fec.pch + fec.iPos + 13)) - 23925656491196494L |
                                                                                      (*(long*)(fec.pch + fec.iPos + 17)) - 23081244447604806L |
                                                                                      (*(long*)(fec.pch + fec.iPos + 21)) - 18859162747011117L |
                                                                                      (*(long*)(fec.pch + fec.iPos + 25)) - 19985058358689867L) == 0)
                            && fec.IsEndOfName(29))
                        {
                            // Skips '<' plus the 28-character name, leaving the cursor inside the
                            // child start tag, as the child parser expects.
                            fec.iPos += 29;
                            // COMMUNICATION-BUFFER-LOCKING______________________________ LIST Sub Tag.
                            if (item.m_COMMUNICATION_BUFFER_LOCKING == null)
                            {
                                item.m_COMMUNICATION_BUFFER_LOCKING = new List<COMMUNICATION_BUFFER_LOCKING>();
                            }
                            bool bScanEndChild;
                            // The child parser reports whether the child had content; a
                            // self-closing child has no end tag to check.
                            item.m_COMMUNICATION_BUFFER_LOCKING.Add(ValreRex.ASLL.COMMUNICATION_BUFFER_LOCKING.FromXml(fec, out bScanEndChild));
                            if (bScanEndChild == true)
                            {
                                // 31 characters are read: the two-character opener, the
                                // 28-character name and the final '>' test.
                                fec.Check(31);
                                // The first two characters are compared as one 32-bit value, and
                                // the 28-character name from iPos+2 as seven 8-byte blocks. Any
                                // difference is reported as a missing end tag.
                                if ((*(uint*)(fec.pch + fec.iPos) != 3080252) || (((*(long*)(fec.pch + fec.iPos + 2)) - 21673903924379715L |
                                                                                              (*(long*)(fec.pch + fec.iPos + 6)) - 18859136977338453L |
                                                                                              (*(long*)(fec.pch + fec.iPos + 10)) - 22236836698259521L |
                                                                                              (*(long*)(fec.pch + fec.iPos + 14)) - 23925656491196494L |
                                                                                              (*(long*)(fec.pch + fec.iPos + 18)) - 23081244447604806L |
                                                                                              (*(long*)(fec.pch + fec.iPos + 22)) - 18859162747011117L |
                                                                                              (*(long*)(fec.pch + fec.iPos + 26)) - 19985058358689867L) != 0))
                                {
                                    fec.ErrorMissingEndTag("COMMUNICATION-BUFFER-LOCKING");
                                }
                                // Skips the two-character opener plus the 28-character name.
                                fec.iPos += 30;
                                // ">"
                                if (fec.pch[fec.iPos] == 62)
                                {
                                    fec.iPos++;
                                }
                                else
                                {
                                    // Anything other than a plain '>', such as whitespace before
                                    // it, is left to ScanEndTag.
                                    fec.ScanEndTag();
                                }
                            }
                        }
                        else
                        {
                            // Any tag other than this child, such as the parent end tag, ends the
                            // list.
                            break;
                        }
                    }
                    //** ELEMENT LIST Sub Tag  ***
                    if (item.m_COMMUNICATION_BUFFER_LOCKING != null)
                    {
                        // Shrinks the list capacity to the number of children read.
                        item.m_COMMUNICATION_BUFFER_LOCKING.TrimExcess();
                    }
                    // Pops the name pushed before the loop, keeping the tag stack balanced for the
                    // caller.
                    fec.naTag--;
                    fec.SkipWS();
                }
                else
                {
                    fec.SkipWS();
                }
            }

            return item;
        }
    }
}

#pragma warning restore
