/*
 * Writes one XML element with optional S and T attributes and up to seven optional children, and
 * parses that element back into an object. ToXml and WriteRoot emit the start tag, then each
 * non-null child in a fixed order, then the end tag. FromXml reads attributes until the start tag
 * closes, then tries each child once, in the same order, working directly on the scanner's
 * character buffer and position. Each child step pushes its expected name onto the scanner's
 * shared tag-name stack and pops it afterward. A child found after one that comes later in this
 * order is not consumed here.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUILD_ACTION_IO_ELEMENT;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    public partial class BUILD_ACTION_IO_ELEMENT : ARObjectBase
    {
        /// <summary>
        /// A null child field means the child is absent; WriteRoot skips it, and FromXml leaves it
        /// null when the tag is not found.
        /// </summary>
        protected NMTOKEN_STRING m_CATEGORY;

        protected BUILD_ACTION_IO_ELEMENTSDGS m_SDGS;
        protected BUILD_ACTION_IO_ELEMENTECUC_DEFINITION_REF m_ECUC_DEFINITION_REF;

        protected BUILD_ENGINEERING_OBJECT m_ENGINEERING_OBJECT;

        protected FOREIGN_MODEL_REFERENCE m_FOREIGN_MODEL_REFERENCE;

        protected GENERIC_MODEL_REFERENCE m_MODEL_OBJECT_REFERENCE;

        protected IDENTIFIER m_ROLE;

        public NMTOKEN_STRING CATEGORY
        {
            get { return m_CATEGORY; }
            set { m_CATEGORY = value; }
        }

        public BUILD_ACTION_IO_ELEMENTSDGS SDGS
        {
            get { return m_SDGS; }
            set { m_SDGS = value; }
        }
        public BUILD_ACTION_IO_ELEMENTECUC_DEFINITION_REF ECUC_DEFINITION_REF
        {
            get { return m_ECUC_DEFINITION_REF; }
            set { m_ECUC_DEFINITION_REF = value; }
        }

        public BUILD_ENGINEERING_OBJECT ENGINEERING_OBJECT
        {
            get { return m_ENGINEERING_OBJECT; }
            set { m_ENGINEERING_OBJECT = value; }
        }

        public FOREIGN_MODEL_REFERENCE FOREIGN_MODEL_REFERENCE
        {
            get { return m_FOREIGN_MODEL_REFERENCE; }
            set { m_FOREIGN_MODEL_REFERENCE = value; }
        }

        public GENERIC_MODEL_REFERENCE MODEL_OBJECT_REFERENCE
        {
            get { return m_MODEL_OBJECT_REFERENCE; }
            set { m_MODEL_OBJECT_REFERENCE = value; }
        }

        public IDENTIFIER ROLE
        {
            get { return m_ROLE; }
            set { m_ROLE = value; }
        }


        /// <summary>
        /// The element is written by WriteRoot and followed by a CRLF line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            WriteRoot(sbXml, sTag, sType);
            sbXml.WriteBytes('\r', '\n');
        }


        internal void WriteRoot(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the start tag's size for Reserve, counting each S and T character as 8
            // bytes. For tag "ROOT" with no S or T: 5+4+5+0+5+0+23+12 = 54.
            int lenHD =
                5 + sTag.Length + 5 +
                (m_S == null ? 0 : m_S.Length * 8) + 5 +
                (m_T == null ? 0 : m_T.Length * 8) + 23 + (3 * 4);
            sbXml.Reserve((uint)lenHD);

            sbXml.WriteBytes('<');
            sbXml.WriteBytes(sTag);
            // The xsi:type attribute is written only when the type name passed by the caller
            // differs from this element's own.
            if (sType != "BUILD-ACTION-IO-ELEMENT")
            {
                sbXml.WriteBytes(" xsi:type=\"BUILD-ACTION-IO-ELEMENT\"");
            }
            if (m_S != null)
            {
                sbXml.WriteBytes(@" S=""");
                sbXml.WriteSGML(m_S);
                sbXml.WriteBytes('"');
            }
            if (m_T != null)
            {
                sbXml.WriteBytes(@" T=""");
                sbXml.WriteSGML(m_T);
                sbXml.WriteBytes('"');
            }
            // The start tag always closes with '>' and is never self-closed, so an element with no
            // children is still written with a separate end tag.
            sbXml.WriteBytes('>', '\r', '\n');

            // The order of these calls must match the order of the child steps in FromXml, or a
            // round trip drops the children that come out of order.
            if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "NMTOKEN-STRING"); }

            if (m_SDGS != null) { m_SDGS.ToXml(sbXml, "SDGS"); }
            if (m_ECUC_DEFINITION_REF != null) { m_ECUC_DEFINITION_REF.ToXml(sbXml, "ECUC-DEFINITION-REF", "BUILD-ACTION-IO-ELEMENTECUC-DEFINITION-REF"); }
            if (m_ENGINEERING_OBJECT != null) { m_ENGINEERING_OBJECT.ToXml(sbXml, "ENGINEERING-OBJECT", "BUILD-ENGINEERING-OBJECT"); }
            if (m_FOREIGN_MODEL_REFERENCE != null) { m_FOREIGN_MODEL_REFERENCE.ToXml(sbXml, "FOREIGN-MODEL-REFERENCE", "FOREIGN-MODEL-REFERENCE"); }
            if (m_MODEL_OBJECT_REFERENCE != null) { m_MODEL_OBJECT_REFERENCE.ToXml(sbXml, "MODEL-OBJECT-REFERENCE", "GENERIC-MODEL-REFERENCE"); }
            if (m_ROLE != null) { m_ROLE.ToXml(sbXml, "ROLE", "IDENTIFIER"); }

            sbXml.WriteETag(sTag);
        }

        /// <summary>
        /// The scanner is disposed when parsing ends, and the end-tag flag from the inner FromXml
        /// is discarded.
        /// </summary>
        public static BUILD_ACTION_IO_ELEMENT FromXml(string sXml)
        {
            using (XmlStreamReader scan = new XmlStreamReader(sXml, "BUILD-ACTION-IO-ELEMENT", false))
            {
                bool bScanEndTag; return FromXml(scan, out bScanEndTag);
            }
        }

        /// <summary>
        /// Compares only sText.Length characters at the pointer and does not check bounds, so
        /// callers first Reserve at least that many characters. The match is a prefix match, so it
        /// does not check where the tag name ends.
        /// </summary>
        private static unsafe bool IsText(char* pText, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (pText[i] != sText[i]) { return false; }
            }
            return true;
        }

        /// <summary>
        /// Expects the position to be just past the element's tag name. bScanEndTag is true when
        /// the start tag ended in '&gt;'; otherwise it is the result of ScanSTagEnd. When it is
        /// true, the caller must then scan the closing tag.
        /// </summary>
        internal static unsafe BUILD_ACTION_IO_ELEMENT FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            var element = new BUILD_ACTION_IO_ELEMENT();
            bool pres_s = false;
            bool pres_t = false;
            // Loops over attributes. S= and T= are stored, and any other content is passed to
            // SkipUnknownContent, until '>' or '/>' is reached.
            while (true)
            {
                s.SkipWhiteSpace();
                // Two characters are reserved so that both the "S=" and "T=" tests and the '/>'
                // test can read a second character.
                s.Reserve(2);
                s.m_pCurTagName = "S";
                if (IsText(s.m_pText + s.m_Position, "S="))
                {
                    s.m_Position += 2;
                    // A repeated S or T attribute throws, and the position reported is the one
                    // just after the name.
                    if (pres_s) { throw new XmlScanException(Error.AttributeAlreadyPresent, "S", s.Position); }
                    element.m_S = s.GetAutosarString();
                    pres_s = true;
                    continue;
                }
                s.m_pCurTagName = "T";
                if (IsText(s.m_pText + s.m_Position, "T="))
                {
                    s.m_Position += 2;
                    if (pres_t) { throw new XmlScanException(Error.AttributeAlreadyPresent, "T", s.Position); }
                    element.m_T = s.GetAutosarString();
                    pres_t = true;
                    continue;
                }
                // Breaking leaves the position on '>' or on the '/' of '/>', and the code below
                // decides which.
                if (s.m_pText[s.m_Position] == '>' || (s.m_pText[s.m_Position] == '/' && s.m_pText[s.m_Position + 1] == '>'))
                {
                    break;
                }

                s.SkipUnknownContent();
            }

            s.m_pCurTagName = null;

            bScanEndTag = true;
            if (s.m_pText[s.m_Position] == '>')
            {
                s.m_Position++;
            }
            else
            {
                bScanEndTag = s.ScanSTagEnd();
            }

            // Children are parsed only when the start tag had content. Otherwise only whitespace
            // is skipped and every child stays null.
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                // The expected name is pushed one level deeper before matching and popped after
                // the step, whether or not the child was present.
                s.m_TagDepth++;
                s.m_TagNames[s.m_TagDepth] = "CATEGORY";
                // Reserves the 9 characters of "<CATEGORY" plus one more, so CheckCurTagParm(9)
                // can inspect the character after the name.
                s.Reserve(10);
                if (IsText(s.m_pText + s.m_Position, "<CATEGORY") && s.CheckCurTagParm(9))
                {
                    // Advances past "<CATEGORY", so the child's FromXml begins at its attributes,
                    // as this method does.
                    s.m_Position += 9;
                    bool bCategoryEndTag;
                    element.m_CATEGORY = NMTOKEN_STRING.FromXml(s, out bCategoryEndTag);
                    if (bCategoryEndTag)
                    {
                        // Reserves the 10 characters of "</CATEGORY" plus the character that
                        // follows them.
                        s.Reserve(11);
                        if (!IsText(s.m_pText + s.m_Position, "</CATEGORY"))
                        {
                            s.ScanETagError("CATEGORY");
                        }

                        // Advances past "</CATEGORY". A '>' right there is consumed directly, and
                        // any other character is handled by ScanETagEnd.
                        s.m_Position += 10;
                        if (s.m_pText[s.m_Position] == '>') { s.m_Position++; } else { s.ScanETagEnd(); }
                    }
                }

                s.m_TagDepth--;

                s.SkipWhiteSpace();
                s.m_TagDepth++;
                s.m_TagNames[s.m_TagDepth] = "SDGS";
                // The SDGS step follows the same pattern with a 5-character open name: it reserves
                // 6 characters and checks CheckCurTagParm(5).
                s.Reserve(6);
                if (IsText(s.m_pText + s.m_Position, "<SDGS") && s.CheckCurTagParm(5))
                {
                    s.m_Position += 5;
                    bool bSdgsEndTag;
                    element.m_SDGS = BUILD_ACTION_IO_ELEMENTSDGS.FromXml(s, out bSdgsEndTag);
                    if (bSdgsEndTag)
                    {
                        s.Reserve(7);
                        if (!IsText(s.m_pText + s.m_Position, "</SDGS"))
                        {
                            s.ScanETagError("SDGS");
                        }

                        s.m_Position += 6;
                        if (s.m_pText[s.m_Position] == '>') { s.m_Position++; } else { s.ScanETagEnd(); }
                    }
                }

                s.m_TagDepth--;

                s.SkipWhiteSpace();
                s.m_TagDepth++;
                s.m_TagNames[s.m_TagDepth] = "ECUC-DEFINITION-REF";
                // "<ECUC-DEFINITION-REF" is 20 characters, so 21 are reserved. The closing
                // "</ECUC-DEFINITION-REF" is 21 characters, so 22 are reserved.
                s.Reserve(21);
                if (IsText(s.m_pText + s.m_Position, "<ECUC-DEFINITION-REF") && s.CheckCurTagParm(20))
                {
                    s.m_Position += 20;
                    bool bDefinitionRefEndTag;
                    element.m_ECUC_DEFINITION_REF = BUILD_ACTION_IO_ELEMENTECUC_DEFINITION_REF.FromXml(s, out bDefinitionRefEndTag);
                    if (bDefinitionRefEndTag)
                    {
                        s.Reserve(22);
                        if (!IsText(s.m_pText + s.m_Position, "</ECUC-DEFINITION-REF"))
                        {
                            s.ScanETagError("ECUC-DEFINITION-REF");
                        }

                        s.m_Position += 21;
                        if (s.m_pText[s.m_Position] == '>') { s.m_Position++; } else { s.ScanETagEnd(); }
                    }
                }

                s.m_TagDepth--;

                s.SkipWhiteSpace();
                s.m_TagDepth++;
                s.m_TagNames[s.m_TagDepth] = "ENGINEERING-OBJECT";
                // "<ENGINEERING-OBJECT" is 19 characters. Each reserve is the name length plus
                // one.
                s.Reserve(20);
                if (IsText(s.m_pText + s.m_Position, "<ENGINEERING-OBJECT") && s.CheckCurTagParm(19))
                {
                    s.m_Position += 19;
                    bool bEngineeringObjectEndTag;
                    element.m_ENGINEERING_OBJECT = BUILD_ENGINEERING_OBJECT.FromXml(s, out bEngineeringObjectEndTag);
                    if (bEngineeringObjectEndTag)
                    {
                        s.Reserve(21);
                        if (!IsText(s.m_pText + s.m_Position, "</ENGINEERING-OBJECT"))
                        {
                            s.ScanETagError("ENGINEERING-OBJECT");
                        }

                        s.m_Position += 20;
                        if (s.m_pText[s.m_Position] == '>') { s.m_Position++; } else { s.ScanETagEnd(); }
                    }
                }

                s.m_TagDepth--;

                s.SkipWhiteSpace();
                s.m_TagDepth++;
                s.m_TagNames[s.m_TagDepth] = "FOREIGN-MODEL-REFERENCE";
                // "<FOREIGN-MODEL-REFERENCE" is 24 characters, and the closing tag is 25.
                s.Reserve(25);
                if (IsText(s.m_pText + s.m_Position, "<FOREIGN-MODEL-REFERENCE") && s.CheckCurTagParm(24))
                {
                    s.m_Position += 24;
                    bool bForeignReferenceEndTag;
                    element.m_FOREIGN_MODEL_REFERENCE = FOREIGN_MODEL_REFERENCE.FromXml(s, out bForeignReferenceEndTag);
                    if (bForeignReferenceEndTag)
                    {
                        s.Reserve(26);
                        if (!IsText(s.m_pText + s.m_Position, "</FOREIGN-MODEL-REFERENCE"))
                        {
                            s.ScanETagError("FOREIGN-MODEL-REFERENCE");
                        }

                        s.m_Position += 25;
                        if (s.m_pText[s.m_Position] == '>') { s.m_Position++; } else { s.ScanETagEnd(); }
                    }
                }

                s.m_TagDepth--;

                s.SkipWhiteSpace();
                s.m_TagDepth++;
                s.m_TagNames[s.m_TagDepth] = "MODEL-OBJECT-REFERENCE";
                // "<MODEL-OBJECT-REFERENCE" is 23 characters. The child is parsed as a
                // GENERIC_MODEL_REFERENCE.
                s.Reserve(24);
                if (IsText(s.m_pText + s.m_Position, "<MODEL-OBJECT-REFERENCE") && s.CheckCurTagParm(23))
                {
                    s.m_Position += 23;
                    bool bModelReferenceEndTag;
                    element.m_MODEL_OBJECT_REFERENCE = GENERIC_MODEL_REFERENCE.FromXml(s, out bModelReferenceEndTag);
                    if (bModelReferenceEndTag)
                    {
                        s.Reserve(25);
                        if (!IsText(s.m_pText + s.m_Position, "</MODEL-OBJECT-REFERENCE"))
                        {
                            s.ScanETagError("MODEL-OBJECT-REFERENCE");
                        }

                        s.m_Position += 24;
                        if (s.m_pText[s.m_Position] == '>') { s.m_Position++; } else { s.ScanETagEnd(); }
                    }
                }

                s.m_TagDepth--;

                s.SkipWhiteSpace();
                s.m_TagDepth++;
                s.m_TagNames[s.m_TagDepth] = "ROLE";
                s.Reserve(6);
                // ROLE is the last child tried. Any content after it is left unconsumed for the
                // caller.
                if (IsText(s.m_pText + s.m_Position, "<ROLE") && s.CheckCurTagParm(5))
                {
                    s.m_Position += 5;
                    bool bRoleEndTag;
                    element.m_ROLE = IDENTIFIER.FromXml(s, out bRoleEndTag);
                    if (bRoleEndTag)
                    {
                        s.Reserve(7);
                        if (!IsText(s.m_pText + s.m_Position, "</ROLE"))
                        {
                            s.ScanETagError("ROLE");
                        }

                        s.m_Position += 6;
                        if (s.m_pText[s.m_Position] == '>') { s.m_Position++; } else { s.ScanETagEnd(); }
                    }
                }

                s.m_TagDepth--;

                // Trailing whitespace is skipped, so the caller's end-tag check starts at "</".
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            // The returned element has only the fields whose attributes or child tags were found.
            return element;
        }
    }
}
