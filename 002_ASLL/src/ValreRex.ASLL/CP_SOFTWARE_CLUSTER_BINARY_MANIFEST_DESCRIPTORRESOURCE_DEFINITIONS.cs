/*
 * Maps a RESOURCE-DEFINITIONS element to and from a list of BINARY_MANIFEST_RESOURCE_DEFINITION
 * children. WriteXml writes the open tag, then each non-null child through the child's ToXml, then
 * the end tag, and ToXml appends a CRLF. The string-based FromXml wraps the text in a scanner and
 * passes it to the scanner-based FromXml, which reads consecutive child start tags, delegates each
 * to the child's FromXml and checks its closing tag. The scanner's cursor (uPos), depth (uLevel)
 * and parent names (szParents) are shared state that each step advances or restores.
 */
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORRESOURCE_DEFINITIONS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
    public partial class CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORRESOURCE_DEFINITIONS {
        /// <summary>
        /// Stays null until the first child is parsed or a caller assigns it; null and empty lists
        /// produce the same output, an element with no children.
        /// </summary>
        protected List<BINARY_MANIFEST_RESOURCE_DEFINITION> m_BINARY_MANIFEST_RESOURCE_DEFINITION = null;

        // Properties
        // aggregate attribute : BINARY-MANIFEST-RESOURCE-DEFINITION, type BINARY-MANIFEST-RESOURCE-DEFINITION
        public List<BINARY_MANIFEST_RESOURCE_DEFINITION> BINARY_MANIFEST_RESOURCE_DEFINITION {
            get { return m_BINARY_MANIFEST_RESOURCE_DEFINITION; }
            set { m_BINARY_MANIFEST_RESOURCE_DEFINITION = value; }
        }

        // Default XML writer for parts without type
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            Decoder.NoDecodingNeeded();
            // WriteXml stops after the end tag, and the following CRLF separates this element from
            // the output that comes next.
            WriteXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }



        internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
            // For sTag "RESOURCE-DEFINITIONS" (20 chars) this reserves 5 + 20 = 25 characters.
            int iRequiredSize = 5 + sTag.Length; // <tag>...</tag> with new line
            sbXml.CheckForInsertion((uint)iRequiredSize);

            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            if (m_BINARY_MANIFEST_RESOURCE_DEFINITION != null) {
                foreach (BINARY_MANIFEST_RESOURCE_DEFINITION sbBINARY_MANIFEST_RESOURCEDEFINITION in m_BINARY_MANIFEST_RESOURCE_DEFINITION) {
                    if (sbBINARY_MANIFEST_RESOURCEDEFINITION != null) {
                        // Null entries are skipped, so they are not restored when the output is
                        // read back.
                        sbBINARY_MANIFEST_RESOURCEDEFINITION.ToXml(sbXml, "BINARY-MANIFEST-RESOURCE-DEFINITION", "BINARY-MANIFEST-RESOURCE-DEFINITION");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }


        /// <summary>
        /// The scanner is disposed on return or exception, and the end-tag flag is ignored at this
        /// level.
        /// </summary>
        unsafe static public CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORRESOURCE_DEFINITIONS FromXml(string sXml) {
            Decoder.NoDecodingNeeded();

            using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "RESOURCE-DEFINITIONS", false)) {
                return FromXml(xs, out bool bScanEndTag);
            }
        }

        unsafe static internal CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORRESOURCE_DEFINITIONS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORRESOURCE_DEFINITIONS xm = new CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORRESOURCE_DEFINITIONS();

            // Tells the caller whether a closing tag for this element still has to be consumed; it
            // stays true when the open tag ends with '>'.
            bScanEndTag = true;

            // Check for an empty element (may be if beginning tag is not on the same line as the end tag).
            if (*(s.uCheckPointer + s.uPos) == '>') {
                s.uPos++;
            } else {
                // A false result means no content, so the else branch returns an object whose list
                // is null.
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag) {
                s.uLevel++;
                // Stores the expected child name at the new depth; the decrement after the loop
                // restores the caller's depth.
                s.szParents[s.uLevel] = "BINARY-MANIFEST-RESOURCE-DEFINITION";

                while (true) {
                    // Skip Attributes and leading white space
                    s.SkipAttributesAndWhiteSpaces();

                    // Requires 37 characters after the cursor, because the check below reads up to
                    // offset 36.
                    s.CheckForMinimumDataInBuffer(37);
                    // Compares the characters at the cursor with fixed long, uint and ushort
                    // constants and runs the IsNotASCIIChar test at offset 36. Any mismatch ends
                    // the loop, including the parent's end tag, which fails the 'B' test.
                    if ((*(s.uCheckPointer + s.uPos) != '<') || (*(s.uCheckPointer + s.uPos + 1) != 'B') || (*(long*)(s.uCheckPointer + s.uPos + 1) != 18296208498425922L) || (*(long*)(s.uCheckPointer + s.uPos + 5) != 21673766486081618L) || (*(long*)(s.uCheckPointer + s.uPos + 9) != 19703561907470401L) || (*(long*)(s.uCheckPointer + s.uPos + 13) != 12666734734671941L) || (*(long*)(s.uCheckPointer + s.uPos + 17) != 22236879646949458L) || (*(long*)(s.uCheckPointer + s.uPos + 21) != 19422061161218133L) || (*(long*)(s.uCheckPointer + s.uPos + 25) != 19703544726945837L) || (*(long*)(s.uCheckPointer + s.uPos + 29) != 23644211581419593L) || (*(uint*)(s.uCheckPointer + s.uPos + 33) != 5177417u) || (*(ushort*)(s.uCheckPointer + s.uPos + 35) != 78) || !s.IsNotASCIIChar(36)) {
                        break;
                    }

                    // Steps over the 36 matched characters before the child parser runs.
                    s.uPos += 36;

                    if (xm.m_BINARY_MANIFEST_RESOURCE_DEFINITION == null) {
                        xm.m_BINARY_MANIFEST_RESOURCE_DEFINITION = new List<BINARY_MANIFEST_RESOURCE_DEFINITION>();
                    }

                    // The child parser advances the shared cursor, and bScanEndTag2 says whether a
                    // closing tag follows.
                    xm.m_BINARY_MANIFEST_RESOURCE_DEFINITION.Add(ValreRex.ASLL.BINARY_MANIFEST_RESOURCE_DEFINITION.FromXml(s, out bool bScanEndTag2));
                    // When the flag is false, no closing tag is read for this child.
                    if (bScanEndTag2) {
                        // Makes sure enough characters are loaded for the end-tag comparison,
                        // which starts two characters further on than the start-tag test.
                        s.CheckForMinimumDataInBuffer(38);
                        // A mismatch is passed to GenerateExceptionForWrongEndTag with the child's
                        // name, before the cursor moves.
                        if ((*(uint*)(s.uCheckPointer + s.uPos) != 0x2F003C) || (*(long*)(s.uCheckPointer + s.uPos + 2) != 18296208498425922L) || (*(long*)(s.uCheckPointer + s.uPos + 6) != 21673766486081618L) || (*(long*)(s.uCheckPointer + s.uPos + 10) != 19703561907470401L) || (*(long*)(s.uCheckPointer + s.uPos + 14) != 12666734734671941L) || (*(long*)(s.uCheckPointer + s.uPos + 18) != 22236879646949458L) || (*(long*)(s.uCheckPointer + s.uPos + 22) != 19422061161218133L) || (*(long*)(s.uCheckPointer + s.uPos + 26) != 19703544726945837L) || (*(long*)(s.uCheckPointer + s.uPos + 30) != 23644211581419593L) || (*(uint*)(s.uCheckPointer + s.uPos + 34) != 5177417u) || (*(ushort*)(s.uCheckPointer + s.uPos + 36) != 78)) {
                            s.GenerateExceptionForWrongEndTag("BINARY-MANIFEST-RESOURCE-DEFINITION");
                        }

                        // Skips the 37 checked characters, leaving the closing '>' or trailing
                        // attributes.
                        s.uPos += 37;

                        // Check for an empty element (may be if beginning tag is not on the same line as the end tag).
                        if (*(s.uCheckPointer + s.uPos) == '>') {
                            s.uPos++;
                        } else {
                            s.SkipToEndOfTag();
                        }
                    }
                }

                if (xm.m_BINARY_MANIFEST_RESOURCE_DEFINITION != null) {
                    // Drops spare capacity once all children have been read.
                    xm.m_BINARY_MANIFEST_RESOURCE_DEFINITION.TrimExcess();
                }

                // Restores the depth raised before the loop, so the parent's parser resumes at its
                // own level.
                s.uLevel--;
                s.SkipAttributesAndWhiteSpaces();

            } else {
                // No content means only attributes and whitespace are skipped, and the depth is
                // left unchanged.
                s.SkipAttributesAndWhiteSpaces();
            }
            return xm;
        }
    }

}
