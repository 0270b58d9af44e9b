/*
 * Reads and writes an XML element whose content is one of two port instance references, held as an
 * ARObjectBase in Choice. Writing goes from ToXml to XmlSerializer_, which emits the open tag,
 * then the child if m_Choice is one of the two child types, then the end tag. Reading goes from
 * FromXml to DeserializeXml, which moves the shared scanner s through the element. It tests for
 * the P child first and the R child second, and hands each child's attributes and content to that
 * type's own DeserializeXml. The parent matches each child's start-tag name and end tag itself;
 * the child reads only what lies between them.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DELEGATION_SW_CONNECTORINNER_PORT_IREF;
using System.Text;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
    public partial class DELEGATION_SW_CONNECTORINNER_PORT_IREF {

        /// <summary>
        /// Holds the single child. It is null after reading an empty element or one where neither
        /// child name was found, and when null the element is written with no child.
        /// </summary>
        protected ARObjectBase m_Choice;


        // CHOICE ELEMENT (P_PORT_IN_COMPOSITION_INSTANCE_REF, R_PORT_IN_COMPOSITION_INSTANCE_REF)
        public ARObjectBase Choice {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        /// <summary>
        /// Public entry point for writing: appends the whole element, then a line break after its
        /// end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter /*StringBuilder*/ sbXml, string sTag) {
            AR.DEBUG_StartProfilingPoint();
            XmlSerializer_(sbXml, sTag);
            sbXml.Append(AR.CRLF);
        }

        /// <summary>
        /// Writes the open tag and a line break, then tests m_Choice against each child type with
        /// as; a null or unmatched m_Choice yields an element with no child. Each child is given
        /// its element name as both its tag and its type argument.
        /// </summary>
        internal void XmlSerializer_(XmlStreamWriter /*StringBuilder*/ sbXml, string sTag) {
            // size
            int nSize =  5 + sTag.Length;                                      // <INNER-PORT-IREF>

            // The capacity hint covers only the open tag, 5 plus the tag length, for example 20
            // for the 15-character INNER-PORT-IREF.
            sbXml.SetCapacity((uint)nSize);               // preallocate
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">" + AR.CRLF);

            // Choice Element

            // P_PORT_IN_COMPOSITION_INSTANCE_REF
            P_PORT_IN_COMPOSITION_INSTANCE_REF ChoiceP_PORT_IN_COMPOSITION_INSTANCE_REF = m_Choice as P_PORT_IN_COMPOSITION_INSTANCE_REF;
            if (ChoiceP_PORT_IN_COMPOSITION_INSTANCE_REF != null)
                ChoiceP_PORT_IN_COMPOSITION_INSTANCE_REF.ToXml(sbXml, "P-PORT-IN-COMPOSITION-INSTANCE-REF", "P-PORT-IN-COMPOSITION-INSTANCE-REF");


            // R_PORT_IN_COMPOSITION_INSTANCE_REF
            R_PORT_IN_COMPOSITION_INSTANCE_REF ChoiceR_PORT_IN_COMPOSITION_INSTANCE_REF = m_Choice as R_PORT_IN_COMPOSITION_INSTANCE_REF;
            if (ChoiceR_PORT_IN_COMPOSITION_INSTANCE_REF != null)
                ChoiceR_PORT_IN_COMPOSITION_INSTANCE_REF.ToXml(sbXml, "R-PORT-IN-COMPOSITION-INSTANCE-REF", "R-PORT-IN-COMPOSITION-INSTANCE-REF");

            // Closes the element with the same tag name it was opened with.
            sbXml.XmlEndTag(sTag);
        }

        // Non-list deserializer
        public static DELEGATION_SW_CONNECTORINNER_PORT_IREF FromXml(string sXml)
        {
            AR.DEBUG_StartProfilingPoint();
            // Wraps the string in a scanner rooted at INNER-PORT-IREF, which the using block
            // disposes once parsing returns; the out flag is not passed on by this entry point.
            using (XmlStreamReader s = new XmlStreamReader(sXml, "INNER-PORT-IREF", false)) {
                return DeserializeXml(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// On entry s.i is at the character after the start-tag name, as left by the parent's skip.
        /// bScanEndTag reports whether the element has content; when it is false, no child is
        /// tested and Choice stays null.
        /// </summary>
        internal static unsafe DELEGATION_SW_CONNECTORINNER_PORT_IREF DeserializeXml(XmlStreamReader/*!*/ s, out bool bScanEndTag)
        {
            DELEGATION_SW_CONNECTORINNER_PORT_IREF obj = new DELEGATION_SW_CONNECTORINNER_PORT_IREF();

            bScanEndTag = true; 
            // A '>' means content follows; anything else goes to ScanEmptyTag, whose result
            // decides whether content follows.
            if (s.pc[s.i] == '>')
                s.i++;
            else
                bScanEndTag = s.ScanEmptyTag();

            // CHOICE ELEMENT
            if (bScanEndTag)
            {
                s.ScanAttribute();

                ARObjectBase Choice = null;

                // Records the expected child name in the next slot of s.aEle while this child is
                // tried; the decrement after the test restores the depth whether or not the child
                // was found.
                s.iEle++; s.aEle[(int)s.iEle]="P-PORT-IN-COMPOSITION-INSTANCE-REF";

                // 36 covers '<', the 34-character name and the character after it. The test below
                // rejects quickly on '<' and 'P', then ORs the differences of nine four-character
                // chunks and one two-character chunk against fixed values; the OR is zero only
                // when every chunk matches.
                s.ScanMinSize(36);

                // Element P-PORT-IN-COMPOSITION-INSTANCE-REF
                if (s.pc[s.i] == '<' && s.pc[s.i+1] == 'P' && 
                        ((*(long*)(s.pc+(s.i+ 1)) - 22236866760474704L) |            // "P-PO"
                         (*(long*)(s.pc+(s.i+ 5)) - 20547866578911314L) |            // "RT-I"
                         (*(long*)(s.pc+(s.i+ 9)) - 22236810925899854L) |            // "N-CO"
                         (*(long*)(s.pc+(s.i+13)) - 23362762374643789L) |            // "MPOS"
                         (*(long*)(s.pc+(s.i+17)) - 22236836698259529L) |            // "ITIO"
                         (*(long*)(s.pc+(s.i+21)) - 21955361718992974L) |            // "N-IN"
                         (*(long*)(s.pc+(s.i+25)) - 21955327361810515L) |            // "STAN"
                         (*(long*)(s.pc+(s.i+29)) - 23081141368324163L) |            // "CE-R"
                         (long)(*(uint *)(s.pc+(s.i+33)) - 4587589u)) == 0L &&       // "EF"
                        s.CheckMinSize(35)) {
                    // Skips '<' plus the 34-character name, so the child parser starts at the
                    // character after the name.
                    s.i += 35;
                    if (Choice != null)
                        throw new XmlScanException(Error.StruktErrMoreThanOneElementInChoice, "P-PORT-IN-COMPOSITION-INSTANCE-REF", s.FileName);

                    bool bP_PORT_IN_COMPOSITION_INSTANCE_REF;
                    // The child reads its own attributes and content; its out flag says whether an
                    // end tag follows that this method must consume.
                    Choice = P_PORT_IN_COMPOSITION_INSTANCE_REF.DeserializeXml(s, out bP_PORT_IN_COMPOSITION_INSTANCE_REF);
                    if (bP_PORT_IN_COMPOSITION_INSTANCE_REF) {
                        // 37 covers '</', the 34-character name and the closing character after
                        // it. The same chunk comparison as for the start tag, shifted by one for
                        // the '/', decides whether the general ScanEndTag is called with the
                        // expected name.
                        s.ScanMinSize(37);

                        // Test if correct ending tag is there: </P-PORT-IN-COMPOSITION-INSTANCE-REF>
                        if (((long)(*(uint *)(s.pc+(s.i+ 0)) - 3080252u) |                  // "</"
                                 (*(long*)(s.pc+(s.i+ 2)) - 22236866760474704L) | 
                                 (*(long*)(s.pc+(s.i+ 6)) - 20547866578911314L) | 
                                 (*(long*)(s.pc+(s.i+10)) - 22236810925899854L) | 
                                 (*(long*)(s.pc+(s.i+14)) - 23362762374643789L) | 
                                 (*(long*)(s.pc+(s.i+18)) - 22236836698259529L) | 
                                 (*(long*)(s.pc+(s.i+22)) - 21955361718992974L) | 
                                 (*(long*)(s.pc+(s.i+26)) - 21955327361810515L) | 
                                 (*(long*)(s.pc+(s.i+30)) - 23081141368324163L) | 
                                 (long)(*(uint *)(s.pc+(s.i+34)) - 4587589u)) != 0L)
                            s.ScanEndTag("P-PORT-IN-COMPOSITION-INSTANCE-REF");
                        // Skips the 36 characters of '</' and the name, then takes '>' directly or
                        // leaves the remainder to ScanLongEmptyTag.
                        s.i += 36;
                        if (s.pc[s.i] == '>')
                            s.i++;
                        else
                            s.ScanLongEmptyTag();
                    }
                }
                s.iEle--;

                // The R child is tried next at the scanner's current position, which after a P
                // child is the text following P's end tag.
                s.iEle++; s.aEle[(int)s.iEle]="R-PORT-IN-COMPOSITION-INSTANCE-REF";

                s.ScanMinSize(36);

                // Element R-PORT-IN-COMPOSITION-INSTANCE-REF
                if (s.pc[s.i] == '<' && s.pc[s.i+1] == 'R' && 
                        ((*(long*)(s.pc+(s.i+ 1)) - 22236866760474706L) |            // "R-PO"
                         (*(long*)(s.pc+(s.i+ 5)) - 20547866578911314L) |            // "RT-I"
                         (*(long*)(s.pc+(s.i+ 9)) - 22236810925899854L) |            // "N-CO"
                         (*(long*)(s.pc+(s.i+13)) - 23362762374643789L) |            // "MPOS"
                         (*(long*)(s.pc+(s.i+17)) - 22236836698259529L) |            // "ITIO"
                         (*(long*)(s.pc+(s.i+21)) - 21955361718992974L) |            // "N-IN"
                         (*(long*)(s.pc+(s.i+25)) - 21955327361810515L) |            // "STAN"
                         (*(long*)(s.pc+(s.i+29)) - 23081141368324163L) |            // "CE-R"
                         (long)(*(uint *)(s.pc+(s.i+33)) - 4587589u)) == 0L &&       // "EF"
                        s.CheckMinSize(35)) {
                    s.i += 35;
                    // A P child already read at this point ends parsing with
                    // StruktErrMoreThanOneElementInChoice, so at most one of the two children is
                    // accepted.
                    if (Choice != null)
                        throw new XmlScanException(Error.StruktErrMoreThanOneElementInChoice, "R-PORT-IN-COMPOSITION-INSTANCE-REF", s.FileName);

                    bool bR_PORT_IN_COMPOSITION_INSTANCE_REF;
                    Choice = R_PORT_IN_COMPOSITION_INSTANCE_REF.DeserializeXml(s, out bR_PORT_IN_COMPOSITION_INSTANCE_REF);
                    if (bR_PORT_IN_COMPOSITION_INSTANCE_REF) {
                        s.ScanMinSize(37);

                        // Test if correct ending tag is there: </R-PORT-IN-COMPOSITION-INSTANCE-REF>
                        if (((long)(*(uint *)(s.pc+(s.i+ 0)) - 3080252u) |                  // "</"
                                 (*(long*)(s.pc+(s.i+ 2)) - 22236866760474706L) | 
                                 (*(long*)(s.pc+(s.i+ 6)) - 20547866578911314L) | 
                                 (*(long*)(s.pc+(s.i+10)) - 22236810925899854L) | 
                                 (*(long*)(s.pc+(s.i+14)) - 23362762374643789L) | 
                                 (*(long*)(s.pc+(s.i+18)) - 22236836698259529L) | 
                                 (*(long*)(s.pc+(s.i+22)) - 21955361718992974L) | 
                                 (*(long*)(s.pc+(s.i+26)) - 21955327361810515L) | 
                                 (*(long*)(s.pc+(s.i+30)) - 23081141368324163L) | 
                                 (long)(*(uint *)(s.pc+(s.i+34)) - 4587589u)) != 0L)
                            s.ScanEndTag("R-PORT-IN-COMPOSITION-INSTANCE-REF");
                        s.i += 36;
                        if (s.pc[s.i] == '>')
                            s.i++;
                        else
                            s.ScanLongEmptyTag();
                    }
                }
                s.iEle--;
                // Stores whichever child was matched, or null if neither name was found where it
                // was tested.
                obj.m_Choice = Choice;
                s.ScanAttribute();
            }
            else
            {
                // An empty element skips both child tests.
                s.ScanAttribute();
            }

            return obj;
        }
    }
}
