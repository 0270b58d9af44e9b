/*
 * Maps one XML element with optional S and T attributes and five child elements to an object and
 * back. ToXml writes the start tag, adds an xsi:type attribute when the caller's type name
 * differs, then writes each non-null child through its own ToXml in a fixed order and closes the
 * tag. FromXml wraps the text in a scanner, and FromXml_Impl walks it forward: it reads attributes
 * until the tag ends, then tries each child in that same fixed order, matching tag names by
 * comparing the scan buffer against constant words. The scanner's position, indentation and path
 * array are shared with each child's FromXml_Impl, so every child parse continues where the
 * previous one stopped. Only the first child is required; the others stay null when their tag does
 * not appear in its turn.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Represents a point in the basic software at which the results of a previously
    /// issued asynchronous server call are received. It refers to the corresponding
    /// asynchronous server call point.
    /// </summary>
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT : ARReferrable
    {
        #region Element-Variables

        /// <summary>
        /// Provides the possibility to assign a published name to a short name. If a
        /// referenced short name identifies a collection of objects, this role-based name
        /// can be used to assign a specific name to each of these objects by which the
        /// current context can refer to it.
        /// </summary>
        protected BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Defines the context in which an element can be used.
        /// </summary>
        protected BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFS m_CONTEXT_LIMITATION_REFS;

        /// <summary>
        /// An identifiable can be declared as a variation point.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Reference to the asynchronous server call point whose results are received
        /// </summary>
        protected BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF m_ASYNCHRONOUS_SERVER_CALL_POINT_REF;


        #endregion

        #region Public-Properties

        /// <summary>
        /// Provides the possibility to assign a published name to a short name. If a
        /// referenced short name identifies a collection of objects, this role-based name
        /// can be used to assign a specific name to each of these objects by which the
        /// current context can refer to it.
        /// </summary>
        public BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENTS;
            }
            // Stores the value as given; setting null makes ToXml_Impl leave the
            // SHORT-NAME-FRAGMENTS element out entirely.
            set
            {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        /// <summary>
        /// Defines the context in which an element can be used.
        /// </summary>
        public BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFS CONTEXT_LIMITATION_REFS
        {
            get
            {
                return this.m_CONTEXT_LIMITATION_REFS;
            }
            set
            {
                this.m_CONTEXT_LIMITATION_REFS = value;
            }
        }

        /// <summary>
        /// An identifiable can be declared as a variation point.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return this.m_VARIATION_POINT;
            }
            set
            {
                this.m_VARIATION_POINT = value;
            }
        }

        /// <summary>
        /// Reference to the asynchronous server call point whose results are received
        /// </summary>
        public BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF ASYNCHRONOUS_SERVER_CALL_POINT_REF
        {
            get
            {
                return this.m_ASYNCHRONOUS_SERVER_CALL_POINT_REF;
            }
            // Stores the value as given; a null reference is skipped on output rather than written
            // as an empty element.
            set
            {
                this.m_ASYNCHRONOUS_SERVER_CALL_POINT_REF = value;
            }
        }


        #endregion

        #region Serialization

        /// <summary>
        /// Serializes the content of this instance to a XML string
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            DevHelper.Enter();

            // The element body is written by ToXml_Impl, which is also reachable internally
            // without the trailing line break added below.
            this.ToXml_Impl(sbXml, sTag, sType);

            // A CR LF pair follows the closing tag, so consecutive elements written through ToXml
            // each end on their own line.
            sbXml.Append((char)'\r', '\n');
        }

        /*****************************************************************************/
        internal void ToXml_Impl(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate handed to Prepare before appending: fixed allowances for tag and
            // markup plus eight units per character of S and T, which are written escaped; e.g.
            // sTag "X" with S "abc" and no T gives 5+1+5+24+5+0+41+12 = 93.
            int iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 41 + 12;
            sbXml.Prepare((UInt32)iLen);

            sbXml.Append((char)'<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type, so it appears when this object sits in a slot declared with
            // another type.
            if (sType != "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT")
            {
                sbXml.Append(" xsi:type=\"BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT\"");
            }
            // S and T are optional attributes; a null value omits the attribute, while an empty
            // string still writes it with an empty value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append((char)'"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append((char)'"');
            }
            // The start tag is always closed with '>' and a line break, even when no child
            // follows, so output never uses the self-closing form.
            sbXml.Append((char)'>', '\r', '\n');

            // Children are written in the same order that FromXml_Impl expects them, since the
            // reader tries each tag only once and in sequence; reordering these blocks would make
            // written output unreadable by this class.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_CONTEXT_LIMITATION_REFS != null)
            {
                m_CONTEXT_LIMITATION_REFS.ToXml(sbXml, "CONTEXT-LIMITATION-REFS");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_ASYNCHRONOUS_SERVER_CALL_POINT_REF != null)
            {
                m_ASYNCHRONOUS_SERVER_CALL_POINT_REF.ToXml(sbXml, "ASYNCHRONOUS-SERVER-CALL-POINT-REF", "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINTASYNCHRONOUS-SERVER-CALL-POINT-REF");
            }

            // The end tag uses the caller's sTag, which matches whatever name was opened above.
            sbXml.AppendEndTag(sTag);
        }

        #endregion

        #region Deserialization

        /// <summary>
        /// Deserializes an instance of this class from an XML definition string
        /// </summary>
        public static BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT FromXml(string sXml)
        {
            DevHelper.Enter();

            // The scanner is given the expected root element name; the using block disposes it
            // after parsing, whether FromXml_Impl returns or throws.
            XmlScan cs = new XmlScan(sXml, "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT", false);
            using (cs)
            {
                Boolean bScanEndTag;
                // The end-tag flag only matters to nested callers; at the top level it is
                // discarded.
                return FromXml_Impl(cs, out bScanEndTag);
            }
        }

        /*****************************************************************************/
        internal unsafe static BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT FromXml_Impl(XmlScan cs,
                                                                                     out Boolean bScanEndTag)
        {
            // A fresh instance is filled in place; any child not found keeps its default null.
            BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT am = new BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT();
            // These flags record whether S or T has already been read, so a second occurrence is
            // rejected instead of overwriting the first.
            Boolean bAttrS = false;
            Boolean bAttrT = false;

            // scan element and optional attributes
            while (true)
            {
                // Each pass first advances past whatever LenientScanElement skips, then looks at
                // the next two characters, which is why Prepare(2) precedes the two-character
                // tests.
                cs.LenientScanElement();

                cs.Prepare(2);

                // The attribute name is recorded on the scanner while it is being tested.
                cs.m_sCurrentScanTag = "S";
                if (cs.m_pScanPtr[cs.m_uiScanIndex] == 'S' &&
                    cs.m_pScanPtr[cs.m_uiScanIndex + 1] == '=')
                {
                    cs.m_uiScanIndex += 2;

                    // A repeated S raises K_ATTRIBUTE_APPEARANCE_COUNT with the scanned data
                    // attached.
                    if (bAttrS)
                    {
                        throw new XmlScanException(Error.K_ATTRIBUTE_APPEARANCE_COUNT, "S", cs.m_sData);
                    }

                    // The scanner index already sits past the two matched characters, so
                    // ScanAttrValue starts at the value itself.
                    am.m_S = cs.ScanAttrValue();
                    bAttrS = true;
                    continue;
                }

                cs.m_sCurrentScanTag = "T";
                if (cs.m_pScanPtr[cs.m_uiScanIndex] == 'T' &&
                    cs.m_pScanPtr[cs.m_uiScanIndex + 1] == '=')
                {
                    cs.m_uiScanIndex += 2;

                    if (bAttrT)
                    {
                        throw new XmlScanException(Error.K_ATTRIBUTE_APPEARANCE_COUNT, "T", cs.m_sData);
                    }

                    am.m_T = cs.ScanAttrValue();
                    bAttrT = true;
                    continue;
                }

                // Either '>' or '/>' ends the attribute list; anything else is an attribute this
                // class does not map and is consumed by ScanAttribute, so unknown attributes are
                // passed over rather than rejected.
                if (cs.m_pScanPtr[cs.m_uiScanIndex] == '>' ||
                    (cs.m_pScanPtr[cs.m_uiScanIndex] == '/' &&
                     cs.m_pScanPtr[cs.m_uiScanIndex + 1] == '>'))
                {
                    break;
                }

                cs.ScanAttribute();
            }
            // Cleared so that later messages from the scanner are not tied to the last attribute
            // tested.
            cs.m_sCurrentScanTag = null;

            bScanEndTag = true;
            // A plain '>' means element content follows, so children are scanned; otherwise
            // ScanSingleTag decides whether there is a body, and a false result skips all child
            // parsing.
            if (cs.m_pScanPtr[cs.m_uiScanIndex] == '>')
            {
                cs.m_uiScanIndex++;
            }
            else
            {
                bScanEndTag = cs.ScanSingleTag();
            }

            // scan element children
            if (bScanEndTag)
            {
                cs.LenientScanElement();
                // Indentation rises by one for the child's depth and drops again after the child
                // block; unchecked keeps the counter from raising an overflow exception.
                unchecked { cs.m_iIndentation++; }
                // The expected child name is stored at the current depth in the path array so the
                // scanner holds the path of the element being read.
                cs.m_acs_path[cs.m_iIndentation] = "SHORT-NAME";

                cs.Prepare(12);
                // The single-character test on position 1 rejects other tags cheaply before the
                // wider word reads; the constants are compared as raw 64-bit and 32-bit words over
                // the buffer, and CloseStack(11) must also succeed before the 11-position prefix
                // is consumed.
                if (cs.m_pScanPtr[cs.m_uiScanIndex] == '<' &&
                    cs.m_pScanPtr[cs.m_uiScanIndex + 1] == 'S' &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 1] == 23081287397408851L &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 5] == 18296208496590932L &&
                    *(int*)&cs.m_pScanPtr[cs.m_uiScanIndex + 9] == 4522061 &&
                    cs.CloseStack(11))
                {
                    cs.m_uiScanIndex += 11;

                    Boolean bScanned;
                    // IDENTIFIER.FromXml_Impl parses the element body and reports through bScanned
                    // whether a separate closing tag still has to be read here.
                    am.m_SHORT_NAME = IDENTIFIER.FromXml_Impl(cs, out bScanned);
                    if (bScanned)
                    {
                        cs.Prepare(13);
                        // Each term is zero only when its word matches, so OR-ing the differences
                        // gives zero exactly when the whole closing tag matches; any mismatch goes
                        // to ScanChildElementError.
                        if (((*(int*)&cs.m_pScanPtr[cs.m_uiScanIndex] - 3080252) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 2] - 23081287397408851L) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 6] - 18296208496590932L) |
                            (*(int*)&cs.m_pScanPtr[cs.m_uiScanIndex + 10] - 4522061)) != 0L)
                        {
                            cs.ScanChildElementError("SHORT-NAME");
                        }
                        // The closing-tag prefix is one position longer than the opening prefix,
                        // 12 here against 11, and Prepare(13) above covers it plus one more.
                        cs.m_uiScanIndex += 12;

                        // After the name, '>' is consumed directly; any other character is handed
                        // to ScanEndTag to finish the closing tag.
                        if (cs.m_pScanPtr[cs.m_uiScanIndex] == '>')
                        {
                            cs.m_uiScanIndex++;
                        }
                        else
                        {
                            cs.ScanEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws; it must be the first
                    // child found at this point.
                    throw new XmlScanException(Error.K_MANDATORY_CHILD_MISSING, "SHORT-NAME", cs.m_sData);
                }
                unchecked { cs.m_iIndentation--; }

                cs.LenientScanElement();
                unchecked { cs.m_iIndentation++; }
                cs.m_acs_path[cs.m_iIndentation] = "SHORT-NAME-FRAGMENTS";

                cs.Prepare(22);
                // Same matching pattern as SHORT-NAME with a 21-position prefix; when the tag does
                // not match, the field stays null and scanning moves on to the next candidate
                // child.
                if (cs.m_pScanPtr[cs.m_uiScanIndex] == '<' &&
                    cs.m_pScanPtr[cs.m_uiScanIndex + 1] == 'S' &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 1] == 23081287397408851L &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 5] == 18296208496590932L &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 9] == 19703441647796301L &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 13] == 21673878153658450L &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 17] == 23362783849349189L &&
                    cs.CloseStack(21))
                {
                    cs.m_uiScanIndex += 21;

                    Boolean bScanned;
                    // The fragments object parses its own nested content from the shared scanner
                    // and reports whether a closing tag remains.
                    am.m_SHORT_NAME_FRAGMENTS = BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS.FromXml_Impl(cs, out bScanned);
                    if (bScanned)
                    {
                        cs.Prepare(23);
                        // Closing-tag check for the fragments element, 22 positions long; any
                        // nonzero difference triggers ScanChildElementError.
                        if (((*(int*)&cs.m_pScanPtr[cs.m_uiScanIndex] - 3080252) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 2] - 23081287397408851L) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 6] - 18296208496590932L) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 10] - 19703441647796301L) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 14] - 21673878153658450L) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 18] - 23362783849349189L)) != 0L)
                        {
                            cs.ScanChildElementError("SHORT-NAME-FRAGMENTS");
                        }
                        cs.m_uiScanIndex += 22;

                        if (cs.m_pScanPtr[cs.m_uiScanIndex] == '>')
                        {
                            cs.m_uiScanIndex++;
                        }
                        else
                        {
                            cs.ScanEndTag();
                        }
                    }
                }
                // Indentation drops back to this element's level, whether or not the optional
                // child was present.
                unchecked { cs.m_iIndentation--; }

                cs.LenientScanElement();
                unchecked { cs.m_iIndentation++; }
                cs.m_acs_path[cs.m_iIndentation] = "CONTEXT-LIMITATION-REFS";

                cs.Prepare(25);
                // The last position of this 24-position prefix is tested as a single character
                // because the word reads before it stop one short.
                if (cs.m_pScanPtr[cs.m_uiScanIndex] == '<' &&
                    cs.m_pScanPtr[cs.m_uiScanIndex + 1] == 'C' &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 1] == 23644233056321603L &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 5] == 12666734734999621L &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 9] == 20548004017143884L &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 13] == 20548034081390676L &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 17] == 23081141368913999L &&
                    *(int*)&cs.m_pScanPtr[cs.m_uiScanIndex + 21] == 4587589 &&
                    *(cs.m_pScanPtr + (cs.m_uiScanIndex + 23)) == 'S' &&
                    cs.CloseStack(24))
                {
                    cs.m_uiScanIndex += 24;

                    Boolean bScanned;
                    // This object handles the reference list's inner content; absence of the whole
                    // element leaves the field null.
                    am.m_CONTEXT_LIMITATION_REFS = BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFS.FromXml_Impl(cs, out bScanned);
                    if (bScanned)
                    {
                        cs.Prepare(26);
                        // The closing-tag test ends with the same single-character comparison,
                        // here at offset 24, so all 25 positions are checked before advancing.
                        if (((*(int*)&cs.m_pScanPtr[cs.m_uiScanIndex] - 3080252) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 2] - 23644233056321603L) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 6] - 12666734734999621L) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 10] - 20548004017143884L) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 14] - 20548034081390676L) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 18] - 23081141368913999L) |
                            (*(int*)&cs.m_pScanPtr[cs.m_uiScanIndex + 22] - 4587589) |
                            (*(cs.m_pScanPtr + (cs.m_uiScanIndex + 24)) - 'S')) != 0L)
                        {
                            cs.ScanChildElementError("CONTEXT-LIMITATION-REFS");
                        }
                        cs.m_uiScanIndex += 25;

                        if (cs.m_pScanPtr[cs.m_uiScanIndex] == '>')
                        {
                            cs.m_uiScanIndex++;
                        }
                        else
                        {
                            cs.ScanEndTag();
                        }
                    }
                }
                unchecked { cs.m_iIndentation--; }

                cs.LenientScanElement();
                unchecked { cs.m_iIndentation++; }
                cs.m_acs_path[cs.m_iIndentation] = "VARIATION-POINT";

                // The prefix is 16 positions, so Prepare asks for 17, one more than is consumed on
                // a match.
                cs.Prepare(17);
                if (cs.m_pScanPtr[cs.m_uiScanIndex] == '<' &&
                    cs.m_pScanPtr[cs.m_uiScanIndex + 1] == 'V' &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 1] == 20548025491456086L &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 5] == 22236836698259521L &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 9] == 22236866760474702L &&
                    *(int*)&cs.m_pScanPtr[cs.m_uiScanIndex + 13] == 5111881 &&
                    *(cs.m_pScanPtr + (cs.m_uiScanIndex + 15)) == 'T' &&
                    cs.CloseStack(16))
                {
                    cs.m_uiScanIndex += 16;

                    Boolean bScanned;
                    // Uses the shared VARIATION_POINT type, the same one written with that element
                    // name and type by ToXml_Impl.
                    am.m_VARIATION_POINT = VARIATION_POINT.FromXml_Impl(cs, out bScanned);
                    if (bScanned)
                    {
                        cs.Prepare(18);
                        // Eighteen positions are prepared for a 17-position closing-tag check that
                        // mixes word and single-character comparisons.
                        if (((*(int*)&cs.m_pScanPtr[cs.m_uiScanIndex] - 3080252) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 2] - 20548025491456086L) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 6] - 22236836698259521L) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 10] - 22236866760474702L) |
                            (*(int*)&cs.m_pScanPtr[cs.m_uiScanIndex + 14] - 5111881) |
                            (*(cs.m_pScanPtr + (cs.m_uiScanIndex + 16)) - 'T')) != 0L)
                        {
                            cs.ScanChildElementError("VARIATION-POINT");
                        }
                        cs.m_uiScanIndex += 17;

                        if (cs.m_pScanPtr[cs.m_uiScanIndex] == '>')
                        {
                            cs.m_uiScanIndex++;
                        }
                        else
                        {
                            cs.ScanEndTag();
                        }
                    }
                }
                unchecked { cs.m_iIndentation--; }

                cs.LenientScanElement();
                unchecked { cs.m_iIndentation++; }
                cs.m_acs_path[cs.m_iIndentation] = "ASYNCHRONOUS-SERVER-CALL-POINT-REF";

                cs.Prepare(36);
                // Longest child prefix, 35 positions, checked as one character, eight 64-bit words
                // and one 32-bit word before CloseStack(35).
                if (cs.m_pScanPtr[cs.m_uiScanIndex] == '<' &&
                    cs.m_pScanPtr[cs.m_uiScanIndex + 1] == 'A' &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 1] == 21955430440960065L &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 5] == 22236875352178755L &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 9] == 23362788144382030L &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 13] == 23081244448456749L &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 17] == 12666726143819862L &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 21] == 21392424651784259L &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 25] == 20548012607537197L &&
                    *(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 29] == 23081141369307214L &&
                    *(int*)&cs.m_pScanPtr[cs.m_uiScanIndex + 33] == 4587589 &&
                    cs.CloseStack(35))
                {
                    cs.m_uiScanIndex += 35;

                    Boolean bScanned;
                    // The reference type parses its own content, and bScanned tells whether a
                    // closing tag still follows.
                    am.m_ASYNCHRONOUS_SERVER_CALL_POINT_REF = BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF.FromXml_Impl(cs, out bScanned);
                    if (bScanned)
                    {
                        cs.Prepare(37);
                        // Closing tag for the reference, 36 positions long; the OR of all
                        // differences must be zero or ScanChildElementError is called.
                        if (((*(int*)&cs.m_pScanPtr[cs.m_uiScanIndex] - 3080252) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 2] - 21955430440960065L) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 6] - 22236875352178755L) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 10] - 23362788144382030L) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 14] - 23081244448456749L) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 18] - 12666726143819862L) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 22] - 21392424651784259L) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 26] - 20548012607537197L) |
                            (*(long*)&cs.m_pScanPtr[cs.m_uiScanIndex + 30] - 23081141369307214L) |
                            (*(int*)&cs.m_pScanPtr[cs.m_uiScanIndex + 34] - 4587589)) != 0L)
                        {
                            cs.ScanChildElementError("ASYNCHRONOUS-SERVER-CALL-POINT-REF");
                        }
                        cs.m_uiScanIndex += 36;

                        if (cs.m_pScanPtr[cs.m_uiScanIndex] == '>')
                        {
                            cs.m_uiScanIndex++;
                        }
                        else
                        {
                            cs.ScanEndTag();
                        }
                    }
                }
                unchecked { cs.m_iIndentation--; }

                // After the last known child, LenientScanElement runs once more before returning;
                // children out of the expected order are not revisited by this method.
                cs.LenientScanElement();
            }
            else
            {
                // The self-closing form skips all child handling, leaving every child field null,
                // with no error for the missing SHORT-NAME.
                cs.LenientScanElement();
            }

            // The caller's bScanEndTag has been set above and tells a parent whether this element
            // had a body.
            return am;
        }

        #endregion

    }
}
