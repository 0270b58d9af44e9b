/*
 * Maps a PROVIDE-RESOURCES element to and from a list of BINARY_MANIFEST_PROVIDE_RESOURCE
 * children. WriteXml writes the open tag, then each non-null child through the child's own ToXml,
 * then the end tag, and ToXml adds a trailing CRLF. The string-based FromXml opens a scanner and
 * hands it to the scanner-based FromXml, which loops over consecutive child start tags, gives each
 * to the child's FromXml and checks its closing tag. The scanner's cursor (uPos), depth (uLevel)
 * and parent names (szParents) are shared state that each step advances or restores.
 */
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORPROVIDE_RESOURCES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
    public partial class CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORPROVIDE_RESOURCES {
        /// <summary>
        /// Stays null until the first child is parsed or a caller assigns it; a null list and an
        /// empty list both write an element with no children.
        /// </summary>
        protected List<BINARY_MANIFEST_PROVIDE_RESOURCE> m_BINARY_MANIFEST_PROVIDE_RESOURCE = null;

        // Properties
        // aggregate attribute : BINARY-MANIFEST-PROVIDE-RESOURCE, type BINARY-MANIFEST-PROVIDE-RESOURCE
        public List<BINARY_MANIFEST_PROVIDE_RESOURCE> BINARY_MANIFEST_PROVIDE_RESOURCE {
            get { return m_BINARY_MANIFEST_PROVIDE_RESOURCE; }
            set { m_BINARY_MANIFEST_PROVIDE_RESOURCE = value; }
        }

        // Default XML writer for parts without type
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            Decoder.NoDecodingNeeded();
            // WriteXml stops right after the end tag, so this CRLF is what separates the element
            // from the output that follows.
            WriteXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
            // Reserves room for the markup around the tag name: sTag "PROVIDE-RESOURCES" (17
            // chars) gives 5 + 17 = 22.
            int iRequiredSize = 5 + sTag.Length; // <tag>...</tag> with new line
            sbXml.CheckForInsertion((uint)iRequiredSize);

            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            if (m_BINARY_MANIFEST_PROVIDE_RESOURCE != null) {
                foreach (BINARY_MANIFEST_PROVIDE_RESOURCE sbBINARY_MANIFEST_PROVIDERESOURCE in m_BINARY_MANIFEST_PROVIDE_RESOURCE) {
                    if (sbBINARY_MANIFEST_PROVIDERESOURCE != null) {
                        // Null entries are skipped, so they are dropped on a write-then-read round
                        // trip.
                        sbBINARY_MANIFEST_PROVIDERESOURCE.ToXml(sbXml, "BINARY-MANIFEST-PROVIDE-RESOURCE", "BINARY-MANIFEST-PROVIDE-RESOURCE");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }


        /// <summary>
        /// The scanner is disposed when parsing returns or throws, and the end-tag flag is
        /// discarded because no caller needs it.
        /// </summary>
        unsafe static public CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORPROVIDE_RESOURCES FromXml(string sXml) {
            Decoder.NoDecodingNeeded();

            using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "PROVIDE-RESOURCES", false)) {
                return FromXml(xs, out bool bScanEndTag);
            }
        }

        unsafe static internal CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORPROVIDE_RESOURCES FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORPROVIDE_RESOURCES xm = new CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORPROVIDE_RESOURCES();

            // Tells the caller whether a closing tag for this element still has to be consumed; it
            // stays true when the open tag ends with a plain '>'.
            bScanEndTag = true;

            // Check for an empty element (may be if beginning tag is not on the same line as the end tag).
            if (*(s.uCheckPointer + s.uPos) == '>') {
                s.uPos++;
            } else {
                // A false result means the element has no content, so the else branch returns an
                // object whose list is null.
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag) {
                s.uLevel++;
                // Records the expected child name at the new depth; uLevel is decremented after
                // the loop so the caller sees its own depth again.
                s.szParents[s.uLevel] = "BINARY-MANIFEST-PROVIDE-RESOURCE";

                while (true) {
                    // Skip Attributes and leading white space
                    s.SkipAttributesAndWhiteSpaces();

                    // Makes sure 34 characters follow the cursor, because the test below reads
                    // offsets 0 through 33.
                    s.CheckForMinimumDataInBuffer(34);
                    // Compares the characters at the cursor with fixed constants and runs the
                    // IsNotASCIIChar test at offset 33. Any mismatch ends the loop, including the
                    // parent's end tag, whose '/' fails the 'B' check.
                    if ((*(s.uCheckPointer + s.uPos) != '<') || (*(s.uCheckPointer + s.uPos + 1) != 'B') || (*(long*)(s.uCheckPointer + s.uPos + 1) != 18296208498425922L) || (*(long*)(s.uCheckPointer + s.uPos + 5) != 21673766486081618L) || (*(long*)(s.uCheckPointer + s.uPos + 9) != 19703561907470401L) || (*(long*)(s.uCheckPointer + s.uPos + 13) != 12666734734671941L) || (*(long*)(s.uCheckPointer + s.uPos + 17) != 24207187304906832L) || (*(long*)(s.uCheckPointer + s.uPos + 21) != 12666670309179465L) || (*(long*)(s.uCheckPointer + s.uPos + 25) != 22236879646949458L) || (*(long*)(s.uCheckPointer + s.uPos + 29) != 19422061161218133L) || !s.IsNotASCIIChar(33)) {
                        break;
                    }

                    // Moves past the 33 matched characters so the child parser starts right after
                    // them.
                    s.uPos += 33;

                    if (xm.m_BINARY_MANIFEST_PROVIDE_RESOURCE == null) {
                        xm.m_BINARY_MANIFEST_PROVIDE_RESOURCE = new List<BINARY_MANIFEST_PROVIDE_RESOURCE>();
                    }

                    // The child parser moves the cursor through its own content, and bScanEndTag2
                    // reports whether a closing tag follows.
                    xm.m_BINARY_MANIFEST_PROVIDE_RESOURCE.Add(ValreRex.ASLL.BINARY_MANIFEST_PROVIDE_RESOURCE.FromXml(s, out bool bScanEndTag2));
                    // When the flag is false, no closing tag is read for this child.
                    if (bScanEndTag2) {
                        s.CheckForMinimumDataInBuffer(35);
                        // A mismatch is reported through GenerateExceptionForWrongEndTag with the
                        // child's name before the cursor moves.
                        if ((*(uint*)(s.uCheckPointer + s.uPos) != 0x2F003C) || (*(long*)(s.uCheckPointer + s.uPos + 2) != 18296208498425922L) || (*(long*)(s.uCheckPointer + s.uPos + 6) != 21673766486081618L) || (*(long*)(s.uCheckPointer + s.uPos + 10) != 19703561907470401L) || (*(long*)(s.uCheckPointer + s.uPos + 14) != 12666734734671941L) || (*(long*)(s.uCheckPointer + s.uPos + 18) != 24207187304906832L) || (*(long*)(s.uCheckPointer + s.uPos + 22) != 12666670309179465L) || (*(long*)(s.uCheckPointer + s.uPos + 26) != 22236879646949458L) || (*(long*)(s.uCheckPointer + s.uPos + 30) != 19422061161218133L)) {
                            s.GenerateExceptionForWrongEndTag("BINARY-MANIFEST-PROVIDE-RESOURCE");
                        }

                        // Skips the 34 checked characters; the '>' or any trailing attributes are
                        // handled next.
                        s.uPos += 34;

                        // Check for an empty element (may be if beginning tag is not on the same line as the end tag).
                        if (*(s.uCheckPointer + s.uPos) == '>') {
                            s.uPos++;
                        } else {
                            s.SkipToEndOfTag();
                        }
                    }
                }

                if (xm.m_BINARY_MANIFEST_PROVIDE_RESOURCE != null) {
                    // Shrinks the capacity to the number of children parsed, since no more are
                    // added.
                    xm.m_BINARY_MANIFEST_PROVIDE_RESOURCE.TrimExcess();
                }

                s.uLevel--;
                s.SkipAttributesAndWhiteSpaces();

            } else {
                // With no content, only attributes and whitespace are skipped, and the depth is
                // left unchanged.
                s.SkipAttributesAndWhiteSpaces();
            }
            return xm;
        }
    }

}
