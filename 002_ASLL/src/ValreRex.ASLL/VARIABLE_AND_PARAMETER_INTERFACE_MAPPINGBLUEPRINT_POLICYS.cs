/*
 * Two container types are written to and read from XML: one holds a list of blueprint policy
 * objects that may be any of three element kinds, the other holds a list of data prototype
 * mappings. Writing goes from ToXml to ToXmlElement, which emits the start tag, has each child
 * write itself, and closes the element with End. Reading starts in FromXml, which wraps the string
 * in an XmlScanner and hands it to the internal parser. The parser moves s.CharsUsed through
 * s.Buffer, matches child start tags with IsAtText, lets each child type parse its own body, and
 * then consumes the child's closing tag. s.TagStackIndex and s.ParsePath are shared with the child
 * parsers and are pushed and popped in matching pairs around each child.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGBLUEPRINT_POLICYS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Holds the parsed children in document order; stays null when the parser finds no child,
        /// and on writing only entries of the three policy types produce output.
        /// </summary>
        protected System.Collections.Generic.List<ARObjectBase> m_Choice;

        /// <summary>
        /// The container for the blueprint policies.
        /// </summary>
        public System.Collections.Generic.List<ARObjectBase> Choice
        {
            get { return this.m_Choice; }
            set { this.m_Choice = value; }
        }


        /// <summary>Create instance document as xml string</summary>
        /// <param name='sbXml'>ref param for writing the xml output to.</param>
        /// <param name='sTag'>Name of the xml element (tag) to be created for this attribute</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlElement(sbXml, sTag);
            sbXml.Append((char)13, (char)10);
        }

        /// <summary>Create instance document as xml string</summary>
        internal void ToXmlElement(XmlStreamWriter sbXml, string sTag)
        {
            // The reserved length covers '<', the tag, '>' and CR LF, which is the tag length plus
            // four. For example, "BLUEPRINT-POLICYS" (17 chars) reserves 22.
            int nLen = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', (char)13, (char)10);
            // With a null list the element is written with only its start and end tags.
            if (m_Choice != null)
                foreach (ARObjectBase oChild in m_Choice)
                {
                    {
                        // Each child is tested against all three types in turn, and each test sits
                        // in its own block so that item can be declared again. A child that
                        // matches none of the types writes nothing.
                        var item = oChild as ValreRex.ASLL.BLUEPRINT_POLICY_LIST;
                        if (item != null) item.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }
                    {
                        var item = oChild as ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE;
                        if (item != null) item.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    {
                        var item = oChild as ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE;
                        if (item != null) item.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }

                } // foreach
            sbXml.End(sTag);
        }


        /// <summary>Creates a c# object representing the content of a xml string</summary>
        /// <param name='sXml'>String or xmldocument containing the content of the desired instance document</param>
        /// <returns>Document instance</returns>
        public static VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGBLUEPRINT_POLICYS FromXml(string sXml)
        {
            // The scanner is disposed when the using block ends; the end-tag flag is not needed at
            // the top level.
            using (XmlScanner s = new XmlScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool bDummyScanEndTag;
                return VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGBLUEPRINT_POLICYSFromXml(s, out bDummyScanEndTag);
            } // using
        }

        /// <summary>
        /// Tests whether the scanner buffer holds the given text at the current position.
        /// </summary>
        private static unsafe bool IsAtText(XmlScanner s, string sText)
        {
            // The loop reads through a raw pointer with no bounds check, so callers first call
            // EnsureCapacity for at least the text length plus one. For example,
            // "<BLUEPRINT-POLICY-LIST" has 22 chars and its caller ensures 23.
            char* pChars = s.Buffer + s.CharsUsed;
            for (int i = 0; i < sText.Length; i++)
            {
                if (pChars[i] != sText[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the xml structure from the xml buffer and creates a corresponding C#/CLR instance tree;
        /// returns VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGBLUEPRINT_POLICYS
        /// </summary>
        internal static unsafe VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGBLUEPRINT_POLICYS VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGBLUEPRINT_POLICYSFromXml(XmlScanner s, out bool bScanEndTag)
        {
            VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGBLUEPRINT_POLICYS oInstance = new VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGBLUEPRINT_POLICYS();
            bScanEndTag = true;
            // On entry the scanner sits just after the element name, which the caller has already
            // consumed. A direct '>' means content follows; otherwise TestGT's result decides.
            // When bScanEndTag ends up false, no children are read and the caller skips matching a
            // closing tag.
            if (s.Buffer[s.CharsUsed] == '>') 
                s.CharsUsed += 1;
            else
                bScanEndTag = s.TestGT();
            if (bScanEndTag)
            {
                // Each pass tries the three alternatives in a fixed order and keeps the first
                // match. The loop stops at the first position where none matches, leaving that
                // text for the caller.
                while (true)
                {
                    s.SkipSpace();
                    ARObjectBase oChoice = null;
                    // The candidate name stays on ParsePath while this attempt and any nested
                    // parsing run, and it is popped afterwards whether or not the attempt matched.
                    s.ParsePath[++s.TagStackIndex] = "BLUEPRINT-POLICY-LIST";
                    // 23 is the 22 chars of "<BLUEPRINT-POLICY-LIST" plus the one character after
                    // the name, which TestChars(22) examines.
                    s.EnsureCapacity(23);
                    if (IsAtText(s, "<BLUEPRINT-POLICY-LIST")
                     && s.TestChars(22))
                    {
                        // Only the name is skipped, so the child parser starts in the same
                        // position this parser expects on entry.
                        s.CharsUsed += 22;
                        bool bScanEndTag2;
                        oChoice = BLUEPRINT_POLICY_LIST.BLUEPRINT_POLICY_LISTFromXml(s, out bScanEndTag2);
                        if (bScanEndTag2)
                        {
                            s.EnsureCapacity(24);
                            // A mismatch is reported through PostMortem. The 23-char advance
                            // covers "</BLUEPRINT-POLICY-LIST", and the final '>' is then consumed
                            // directly or handled by SkipNotGT.
                            if (!IsAtText(s, "</BLUEPRINT-POLICY-LIST"))
                                s.PostMortem("BLUEPRINT-POLICY-LIST");
                            s.CharsUsed += 23;
                            if (s.Buffer[s.CharsUsed] == '>') 
                                s.CharsUsed += 1;
                            else
                                s.SkipNotGT();
                        }
                    }
                    s.TagStackIndex -= 1;
                    // A later alternative is tried only when the earlier ones produced no object,
                    // and it reuses the same ParsePath slot.
                    if (oChoice == null)
                    {
                        s.TagStackIndex += 1;
                        s.ParsePath[s.TagStackIndex] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        // 33 is the 32-char name "<BLUEPRINT-POLICY-NOT-MODIFIABLE" plus one
                        // following character.
                        s.EnsureCapacity(33);
                        if (IsAtText(s, "<BLUEPRINT-POLICY-NOT-MODIFIABLE")
                         && s.TestChars(32))
                        {
                            s.CharsUsed += 32;
                            bool bScanEndTag3;
                            oChoice = BLUEPRINT_POLICY_NOT_MODIFIABLE.BLUEPRINT_POLICY_NOT_MODIFIABLEFromXml(s, out bScanEndTag3);
                            if (bScanEndTag3)
                            {
                                s.EnsureCapacity(34);
                                if (!IsAtText(s, "</BLUEPRINT-POLICY-NOT-MODIFIABLE"))
                                    s.PostMortem("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                // Skips the 33 chars of "</BLUEPRINT-POLICY-NOT-MODIFIABLE".
                                s.CharsUsed += 33;
                                if (s.Buffer[s.CharsUsed] == '>') 
                                    s.CharsUsed += 1;
                                else
                                    s.SkipNotGT();
                            }
                        }
                        s.TagStackIndex -= 1;
                    }
                    if (oChoice == null)
                    {
                        s.TagStackIndex += 1;
                        s.ParsePath[s.TagStackIndex] = "BLUEPRINT-POLICY-SINGLE";
                        // 25 is the 24-char name "<BLUEPRINT-POLICY-SINGLE" plus one following
                        // character.
                        s.EnsureCapacity(25);
                        if (IsAtText(s, "<BLUEPRINT-POLICY-SINGLE")
                         && s.TestChars(24))
                        {
                            s.CharsUsed += 24;
                            bool bScanEndTag4;
                            oChoice = BLUEPRINT_POLICY_SINGLE.BLUEPRINT_POLICY_SINGLEFromXml(s, out bScanEndTag4);
                            if (bScanEndTag4)
                            {
                                s.EnsureCapacity(26);
                                if (!IsAtText(s, "</BLUEPRINT-POLICY-SINGLE"))
                                    s.PostMortem("BLUEPRINT-POLICY-SINGLE");
                                // Skips the 25 chars of "</BLUEPRINT-POLICY-SINGLE".
                                s.CharsUsed += 25;
                                if (s.Buffer[s.CharsUsed] == '>') 
                                    s.CharsUsed += 1;
                                else
                                    s.SkipNotGT();
                            }
                        }
                        s.TagStackIndex -= 1;
                    }
                    // No alternative matched here, so the choice sequence has ended.
                    if (oChoice == null)
                        break;
                    // The list is created on first use, so an element with no children leaves it
                    // null, matching what ToXmlElement expects.
                    if (oInstance.m_Choice == null)
                        oInstance.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
                    oInstance.m_Choice.Add(oChoice);
                } // while for multiple choice
                // Shrinks the list's capacity to its count once parsing has finished.
                if (oInstance.m_Choice != null) oInstance.m_Choice.TrimExcess();
                s.SkipSpace();
            } // if bScanEndTag
            else
                s.SkipSpace();
            return oInstance;
        }
    }

    public partial class VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGDATA_MAPPINGS
    {
        /// <summary>
        /// Stays null when no mapping element is parsed; ToXmlElement then writes an empty
        /// container.
        /// </summary>
        protected System.Collections.Generic.List<DATA_PROTOTYPE_MAPPING> m_DATA_PROTOTYPE_MAPPING;

        /// <summary>
        /// The container for the data prototype mappings.
        /// </summary>
        public System.Collections.Generic.List<DATA_PROTOTYPE_MAPPING> DATA_PROTOTYPE_MAPPING
        {
            get { return m_DATA_PROTOTYPE_MAPPING; }
            set { this.m_DATA_PROTOTYPE_MAPPING = value; }
        }


        /// <summary>Create instance document as xml string</summary>
        /// <param name='sbXml'>ref param for writing the xml output to.</param>
        /// <param name='sTag'>Name of the xml element (tag) to be created for this attribute</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlElement(sbXml, sTag);
            sbXml.Append((char)13, (char)10);
        }

        /// <summary>Create instance document as xml string</summary>
        internal void ToXmlElement(XmlStreamWriter sbXml, string sTag)
        {
            int nLen = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', (char)13, (char)10);
            if (m_DATA_PROTOTYPE_MAPPING != null)
                foreach (DATA_PROTOTYPE_MAPPING oChild in m_DATA_PROTOTYPE_MAPPING)
                {
                    // Null entries are skipped when writing, so they leave no trace in the output.
                    if (oChild != null) oChild.ToXml(sbXml, "DATA-PROTOTYPE-MAPPING", "DATA-PROTOTYPE-MAPPING");
                } // foreach
            sbXml.End(sTag);
        }


        /// <summary>Creates a c# object representing the content of a xml string</summary>
        /// <param name='sXml'>String or xmldocument containing the content of the desired instance document</param>
        /// <returns>Document instance</returns>
        public static VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGDATA_MAPPINGS FromXml(string sXml)
        {
            using (XmlScanner s = new XmlScanner(sXml, "DATA-MAPPINGS", false))
            {
                bool bDummyScanEndTag;
                return VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGDATA_MAPPINGSFromXml(s, out bDummyScanEndTag);
            } // using
        }

        /// <summary>
        /// Tests whether the scanner buffer holds the given text at the current position.
        /// </summary>
        private static unsafe bool IsAtText(XmlScanner s, string sText)
        {
            char* pChars = s.Buffer + s.CharsUsed;
            for (int i = 0; i < sText.Length; i++)
            {
                if (pChars[i] != sText[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the xml structure from the xml buffer and creates a corresponding C#/CLR instance tree;
        /// returns VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGDATA_MAPPINGS
        /// </summary>
        internal static unsafe VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGDATA_MAPPINGS VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGDATA_MAPPINGSFromXml(XmlScanner s, out bool bScanEndTag)
        {
            VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGDATA_MAPPINGS oInstance = new VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGDATA_MAPPINGS();
            bScanEndTag = true;
            if (s.Buffer[s.CharsUsed] == '>') 
                s.CharsUsed += 1;
            else
                bScanEndTag = s.TestGT();
            if (bScanEndTag)
            {
                // There is only one possible child name, so the path entry is pushed once for the
                // whole loop rather than once per attempt.
                s.TagStackIndex += 1;
                s.ParsePath[s.TagStackIndex] = "DATA-PROTOTYPE-MAPPING";
                while (true)
                {
                    s.SkipSpace();
                    s.EnsureCapacity(24);
                    // The loop ends at the first text that does not start with the 23-char
                    // "<DATA-PROTOTYPE-MAPPING" or that fails TestChars, and the 24 ensured chars
                    // include the one after the name.
                    if (!IsAtText(s, "<DATA-PROTOTYPE-MAPPING")
                     || !s.TestChars(23))
                        break;
                    s.CharsUsed += 23;
                    if (oInstance.m_DATA_PROTOTYPE_MAPPING == null)
                        oInstance.m_DATA_PROTOTYPE_MAPPING = new System.Collections.Generic.List<DATA_PROTOTYPE_MAPPING>();
                    bool bSeqScanEndTag;
                    // The child parser's result is added without a null check, and its out flag
                    // tells whether a closing tag must be matched.
                    oInstance.m_DATA_PROTOTYPE_MAPPING.Add(ValreRex.ASLL.DATA_PROTOTYPE_MAPPING.DATA_PROTOTYPE_MAPPINGFromXml(s, out bSeqScanEndTag));
                    if (bSeqScanEndTag)
                    {
                        s.EnsureCapacity(25);
                        if (!IsAtText(s, "</DATA-PROTOTYPE-MAPPING"))
                            s.PostMortem("DATA-PROTOTYPE-MAPPING");
                        // 24 is the length of "</DATA-PROTOTYPE-MAPPING", and the closing '>' is
                        // handled just below.
                        s.CharsUsed += 24;
                        if (s.Buffer[s.CharsUsed] == '>') 
                            s.CharsUsed += 1;
                        else
                            s.SkipNotGT();
                    }
                } // while for multiple sequence element
                if (oInstance.m_DATA_PROTOTYPE_MAPPING != null) oInstance.m_DATA_PROTOTYPE_MAPPING.TrimExcess();
                // Pops the path entry pushed before the loop, restoring the caller's stack depth.
                s.TagStackIndex -= 1;
                s.SkipSpace();
            } // if bScanEndTag
            else
                s.SkipSpace();
            return oInstance;
        }
    }
}
