/*
 * Writes and reads an INIT-VALUE element whose content is a single value specification, held as
 * one ARObjectBase in Choice and drawn from twelve alternative element types. ToXml wraps
 * ToXmlInternal, which writes the surrounding tag and then lets whichever listed type Choice is
 * write itself under its own element name. FromXml builds a scanner over the input string and
 * hands it to FromXmlInternal. FromXmlInternal consumes the start tag, tries each alternative's
 * start tag in a fixed order through ScanChoiceStartTag, parses a match with that type's
 * FromXmlInternal, and closes it with ScanChoiceEndTag. The scanner's position and its
 * pTags/nStartsProcessed tag stack are shared state that every step advances in place.
 */
using ValreRex.Xml.Dialects.File_I_SIGNALINIT_VALUE;
using System;
using System.Xml;
using ValreRex.Xml;
using ValreRex.Xml.Helper;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;


//------------------------------------------------------------------------------
// I_SIGNALINIT_VALUE
//                     
//------------------------------------------------------------------------------
namespace ValreRex.ASLL
{
    public partial class I_SIGNALINIT_VALUE
    {

        // INIT-VALUE
        //     
        protected ValreRex.ASLL.ARObjectBase m_Choice;
        /// <summary>
        /// Plain get/set with no type check, so any ARObjectBase can be stored. ToXmlInternal only
        /// writes content when the object is one of its twelve listed types; a null or other object
        /// gives an element with no child.
        /// </summary>
        public ValreRex.ASLL.ARObjectBase Choice
        {
            get
            {
                return m_Choice;
            }
            set
            {
                m_Choice = value; 
            }
        }


        //------------------------------------------------------------------------------
        //
        // ToXml
        //
        // Writes this element with the given tag into the xml stream writer.
        //------------------------------------------------------------------------------
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag)
        {
            // These asserts only run in debug builds; in release a null sTag fails instead at
            // sTag.Length inside ToXmlInternal.
            Debug.Assert(sbXml != null);
            Debug.Assert(sTag != null);
 
            // ToXmlInternal stops right after the closing '>', so the CR LF written next puts
            // whatever follows on a new line.
            this.ToXmlInternal(sbXml, sTag);
            //  Append a carriage return in the output xml buffer
            sbXml.Write('\r', '\n');
         }


        //------------------------------------------------------------------------------
        //
        // ToXmlInternal
        //
        // The data type related XML generation is surrounded by the given tag: 
        //                                  <sTag>
        //                                      ToXml
        //                                  </sTag>
        //------------------------------------------------------------------------------
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag)
        {
        	// Reserve space for the surrounding tag characters
        	sbXml.EnsureSpace((UInt32)(5 + sTag.Length));
 
            // The opening tag is followed by CR LF, so the chosen child starts on its own line.
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            {
                // Choice
                ValreRex.ASLL.APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION _96 = this.m_Choice as ValreRex.ASLL.APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION;
                // Each alternative is tested on its own with an 'as' cast and there is no else
                // chain, so the checks continue after a match. The element name is passed for both
                // of the child's tag arguments.
                if (_96 != null)
                {
                    _96.ToXml(sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                }
                ValreRex.ASLL.APPLICATION_RULE_BASED_VALUE_SPECIFICATION _97 = this.m_Choice as ValreRex.ASLL.APPLICATION_RULE_BASED_VALUE_SPECIFICATION;
                if (_97 != null)
                {
                    _97.ToXml(sbXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                }
                ValreRex.ASLL.APPLICATION_VALUE_SPECIFICATION _98 = this.m_Choice as ValreRex.ASLL.APPLICATION_VALUE_SPECIFICATION;
                if (_98 != null)
                {
                    _98.ToXml(sbXml, "APPLICATION-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION");
                }
                ValreRex.ASLL.ARRAY_VALUE_SPECIFICATION _99 = this.m_Choice as ValreRex.ASLL.ARRAY_VALUE_SPECIFICATION;
                if (_99 != null)
                {
                    _99.ToXml(sbXml, "ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION");
                }
                ValreRex.ASLL.COMPOSITE_RULE_BASED_VALUE_SPECIFICATION _100 = this.m_Choice as ValreRex.ASLL.COMPOSITE_RULE_BASED_VALUE_SPECIFICATION;
                if (_100 != null)
                {
                    _100.ToXml(sbXml, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                }
                // A CONSTANT-REFERENCE child is written by the same pattern as the value
                // specifications, under its own element name.
                ValreRex.ASLL.CONSTANT_REFERENCE _101 = this.m_Choice as ValreRex.ASLL.CONSTANT_REFERENCE;
                if (_101 != null)
                {
                    _101.ToXml(sbXml, "CONSTANT-REFERENCE", "CONSTANT-REFERENCE");
                }
                ValreRex.ASLL.NOT_AVAILABLE_VALUE_SPECIFICATION _102 = this.m_Choice as ValreRex.ASLL.NOT_AVAILABLE_VALUE_SPECIFICATION;
                if (_102 != null)
                {
                    _102.ToXml(sbXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", "NOT-AVAILABLE-VALUE-SPECIFICATION");
                }
                ValreRex.ASLL.NUMERICAL_RULE_BASED_VALUE_SPECIFICATION _103 = this.m_Choice as ValreRex.ASLL.NUMERICAL_RULE_BASED_VALUE_SPECIFICATION;
                if (_103 != null)
                {
                    _103.ToXml(sbXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                }
                ValreRex.ASLL.NUMERICAL_VALUE_SPECIFICATION _104 = this.m_Choice as ValreRex.ASLL.NUMERICAL_VALUE_SPECIFICATION;
                if (_104 != null)
                {
                    _104.ToXml(sbXml, "NUMERICAL-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION");
                }
                ValreRex.ASLL.RECORD_VALUE_SPECIFICATION _105 = this.m_Choice as ValreRex.ASLL.RECORD_VALUE_SPECIFICATION;
                if (_105 != null)
                {
                    _105.ToXml(sbXml, "RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION");
                }
                ValreRex.ASLL.REFERENCE_VALUE_SPECIFICATION _106 = this.m_Choice as ValreRex.ASLL.REFERENCE_VALUE_SPECIFICATION;
                if (_106 != null)
                {
                    _106.ToXml(sbXml, "REFERENCE-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION");
                }
                // After the last alternative the writer is positioned for the closing tag, whether
                // or not a child was written.
                ValreRex.ASLL.TEXT_VALUE_SPECIFICATION _107 = this.m_Choice as ValreRex.ASLL.TEXT_VALUE_SPECIFICATION;
                if (_107 != null)
                {
                    _107.ToXml(sbXml, "TEXT-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION");
                }
            }

            // No newline follows the closing tag here; the public ToXml adds one, while internal
            // callers get the bare element.
            sbXml.Write("</");
            sbXml.Write(sTag);
            sbXml.Write('>');
        }



        //------------------------------------------------------------------------------
        //
        // ParseXml
        //
        // In order to avoid too much string concatenation using the token indices, 
        // we perform a left to right processing of the incoming XML string related to
        // our data structures.
        //------------------------------------------------------------------------------
        public static ValreRex.ASLL.I_SIGNALINIT_VALUE FromXml(System.String sXml)
        {
            // The scanner is created for the root name "INIT-VALUE" and disposed by the using
            // block when FromXmlInternal returns or throws.
            Debug.Assert(sXml != null);
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "INIT-VALUE", false))
            {
                bool bScanEndTag;
                // The start-tag flag is not needed at the top level. When no start tag was found,
                // the result is still an instance, with a null Choice.
                return ValreRex.ASLL.I_SIGNALINIT_VALUE.FromXmlInternal(scanner, out bScanEndTag);
            }
        }

        //------------------------------------------------------------------------------
        //
        // ParseXml
        //
        // In order to avoid too much string concatenation using the token indices, 
        // we perform a left to right processing of the incoming XML string related to
        // our data structures.
        //------------------------------------------------------------------------------
        internal unsafe static ValreRex.ASLL.I_SIGNALINIT_VALUE FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // The result object exists before any scanning, so both branches below return a
            // non-null instance.
            ValreRex.ASLL.I_SIGNALINIT_VALUE current = new ValreRex.ASLL.I_SIGNALINIT_VALUE();
            // The flag stays true when '>' follows directly; otherwise ScanTag62 decides it.
            bScanEndTag = true;
            
            // Scan Tag >
            if (s.pBuffer[s.nPosition] == 62)
            {
                // Scan Tag >
                s.nPosition += 1;
            }
            else
            {
                // Scan Tag > 
                bScanEndTag = s.ScanTag62();
            }
            // The value 62 is the character code of '>'. When it sits right at the position, the
            // scanner just steps over it. When the flag ends up false, the children block is
            // skipped and Choice stays null.
            if (bScanEndTag)
            {
                // We found the respective Start-Tag -> Scan now the optional 
                // CHOICE children within this XML Instance/Section.
                s.ScanEx();
                // varchoice starts null and is passed to every ScanChoiceStartTag call. Once one
                // alternative has been parsed, a start tag for a later alternative raises an
                // XmlScanException instead of replacing the first.
                ValreRex.ASLL.ARObjectBase varchoice = null;
                bool bChildEndTag;

                // The candidate name is pushed onto the scanner's tag stack before the attempt and
                // popped afterwards, matched or not. This keeps nStartsProcessed at the same depth
                // across all twelve attempts.
                s.nStartsProcessed += 1;
                s.pTags[s.nStartsProcessed] = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
                // Example, with no whitespace between tags: for
                // "<INIT-VALUE><CONSTANT-REFERENCE>…</CONSTANT-REFERENCE></INIT-VALUE>" the first
                // five attempts fail on the name without moving. The sixth matches and the child
                // is parsed and closed. The last six then fail because the position is at "</",
                // where the character after '<' is '/'.
                if (ScanChoiceStartTag(s, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", varchoice))
                {
                    varchoice = ValreRex.ASLL.APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.FromXmlInternal(s, out bChildEndTag);
                    // Only when the child reports true is a matching "</name>" expected next. With
                    // false, no end tag is read for that child.
                    if (bChildEndTag)
                    {
                        ScanChoiceEndTag(s, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                    }
                }
                s.nStartsProcessed -= 1;

                s.nStartsProcessed += 1;
                s.pTags[s.nStartsProcessed] = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";
                // The order is fixed. An alternative listed earlier that appears after a later one
                // is not tried again in this method, because each name is tested exactly once.
                if (ScanChoiceStartTag(s, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", varchoice))
                {
                    varchoice = ValreRex.ASLL.APPLICATION_RULE_BASED_VALUE_SPECIFICATION.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        ScanChoiceEndTag(s, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                    }
                }
                s.nStartsProcessed -= 1;

                s.nStartsProcessed += 1;
                s.pTags[s.nStartsProcessed] = "APPLICATION-VALUE-SPECIFICATION";
                if (ScanChoiceStartTag(s, "APPLICATION-VALUE-SPECIFICATION", varchoice))
                {
                    varchoice = ValreRex.ASLL.APPLICATION_VALUE_SPECIFICATION.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        ScanChoiceEndTag(s, "APPLICATION-VALUE-SPECIFICATION");
                    }
                }
                s.nStartsProcessed -= 1;

                s.nStartsProcessed += 1;
                s.pTags[s.nStartsProcessed] = "ARRAY-VALUE-SPECIFICATION";
                if (ScanChoiceStartTag(s, "ARRAY-VALUE-SPECIFICATION", varchoice))
                {
                    varchoice = ValreRex.ASLL.ARRAY_VALUE_SPECIFICATION.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        ScanChoiceEndTag(s, "ARRAY-VALUE-SPECIFICATION");
                    }
                }
                s.nStartsProcessed -= 1;

                s.nStartsProcessed += 1;
                s.pTags[s.nStartsProcessed] = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";
                if (ScanChoiceStartTag(s, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", varchoice))
                {
                    varchoice = ValreRex.ASLL.COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        ScanChoiceEndTag(s, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                    }
                }
                s.nStartsProcessed -= 1;

                s.nStartsProcessed += 1;
                s.pTags[s.nStartsProcessed] = "CONSTANT-REFERENCE";
                // Among the alternatives, CONSTANT-REFERENCE follows the same push, test, parse,
                // close and pop sequence as the value specifications.
                if (ScanChoiceStartTag(s, "CONSTANT-REFERENCE", varchoice))
                {
                    varchoice = ValreRex.ASLL.CONSTANT_REFERENCE.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        ScanChoiceEndTag(s, "CONSTANT-REFERENCE");
                    }
                }
                s.nStartsProcessed -= 1;

                s.nStartsProcessed += 1;
                s.pTags[s.nStartsProcessed] = "NOT-AVAILABLE-VALUE-SPECIFICATION";
                if (ScanChoiceStartTag(s, "NOT-AVAILABLE-VALUE-SPECIFICATION", varchoice))
                {
                    varchoice = ValreRex.ASLL.NOT_AVAILABLE_VALUE_SPECIFICATION.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        ScanChoiceEndTag(s, "NOT-AVAILABLE-VALUE-SPECIFICATION");
                    }
                }
                s.nStartsProcessed -= 1;

                s.nStartsProcessed += 1;
                s.pTags[s.nStartsProcessed] = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";
                if (ScanChoiceStartTag(s, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", varchoice))
                {
                    varchoice = ValreRex.ASLL.NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        ScanChoiceEndTag(s, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                    }
                }
                s.nStartsProcessed -= 1;

                s.nStartsProcessed += 1;
                s.pTags[s.nStartsProcessed] = "NUMERICAL-VALUE-SPECIFICATION";
                if (ScanChoiceStartTag(s, "NUMERICAL-VALUE-SPECIFICATION", varchoice))
                {
                    varchoice = ValreRex.ASLL.NUMERICAL_VALUE_SPECIFICATION.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        ScanChoiceEndTag(s, "NUMERICAL-VALUE-SPECIFICATION");
                    }
                }
                s.nStartsProcessed -= 1;

                s.nStartsProcessed += 1;
                s.pTags[s.nStartsProcessed] = "RECORD-VALUE-SPECIFICATION";
                if (ScanChoiceStartTag(s, "RECORD-VALUE-SPECIFICATION", varchoice))
                {
                    varchoice = ValreRex.ASLL.RECORD_VALUE_SPECIFICATION.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        ScanChoiceEndTag(s, "RECORD-VALUE-SPECIFICATION");
                    }
                }
                s.nStartsProcessed -= 1;

                s.nStartsProcessed += 1;
                s.pTags[s.nStartsProcessed] = "REFERENCE-VALUE-SPECIFICATION";
                if (ScanChoiceStartTag(s, "REFERENCE-VALUE-SPECIFICATION", varchoice))
                {
                    varchoice = ValreRex.ASLL.REFERENCE_VALUE_SPECIFICATION.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        ScanChoiceEndTag(s, "REFERENCE-VALUE-SPECIFICATION");
                    }
                }
                s.nStartsProcessed -= 1;

                s.nStartsProcessed += 1;
                s.pTags[s.nStartsProcessed] = "TEXT-VALUE-SPECIFICATION";
                // TEXT-VALUE-SPECIFICATION is the last alternative tried; no further start tag is
                // tested after it.
                if (ScanChoiceStartTag(s, "TEXT-VALUE-SPECIFICATION", varchoice))
                {
                    varchoice = ValreRex.ASLL.TEXT_VALUE_SPECIFICATION.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        ScanChoiceEndTag(s, "TEXT-VALUE-SPECIFICATION");
                    }
                }
                s.nStartsProcessed -= 1;

                // Choice is assigned only after all twelve attempts, so it stays null when none of
                // the names matched.
                current.m_Choice = varchoice;

                // Scanning continues with ScanEx after the children, just as after the start tag.
                s.ScanEx();
            }
            else
            {
                // End-Tag is scanned before Start-Tag
                s.ScanEx();
            }

            // The same instance comes back from both branches; only the children branch can set
            // its Choice.
            return current;
        }

        //------------------------------------------------------------------------------
        //
        // ScanChoiceStartTag
        //
        // Checks for "<sTag" followed by the end of the start tag and moves behind the
        // tag name. A second choice element is rejected.
        //------------------------------------------------------------------------------
        private unsafe static bool ScanChoiceStartTag(global::Native.XmlStreamScanner s, System.String sTag, ValreRex.ASLL.ARObjectBase choice)
        {
            // The buffer must hold '<', the name and one following character before they are
            // indexed. For "TEXT-VALUE-SPECIFICATION" (24 characters) that is 26.
            s.EnsureSpace((UInt32)(sTag.Length + 2));
            // Testing the first character first cheaply rejects text and end tags before any name
            // comparison.
            if (s.pBuffer[s.nPosition] != '<')
            {
                return false;
            }
            // Characters are compared from offset 1, just after '<'. A mismatch returns false
            // without moving nPosition, so the next alternative tests the same spot.
            for (int i = 0; i < sTag.Length; i++)
            {
                if (s.pBuffer[s.nPosition + 1 + (uint)i] != sTag[i])
                {
                    return false;
                }
            }
            // The character after the name has to end the start tag; without this check a longer
            // element name sharing this prefix would also match.
            if (!s.ScanTag62((UInt32)(sTag.Length + 1)))
            {
                return false;
            }
            // Only '<' and the name are consumed. The rest of the start tag is left for the
            // child's FromXmlInternal, which, as in this class, begins by looking for '>'.
            s.nPosition += (UInt32)(sTag.Length + 1);
            // The duplicate check runs only after a complete name match, so the exception names a
            // second choice element that really is present.
            if (choice != null)
            {
                // This check is required in case of a choice with mixed PRIMITIVE, VALUE and SEQUENCE children
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceElement, sTag, s.sSource);
            }
            return true;
        }

        //------------------------------------------------------------------------------
        //
        // ScanChoiceEndTag
        //
        // Checks for "</sTag>" and moves behind it.
        //------------------------------------------------------------------------------
        private unsafe static void ScanChoiceEndTag(global::Native.XmlStreamScanner s, System.String sTag)
        {
            // Room is needed for '<', '/' and the name; for "ARRAY-VALUE-SPECIFICATION" (25
            // characters) that is 28.
            s.EnsureSpace((UInt32)(sTag.Length + 3));
            // bMatch is reused as the loop condition, so the comparison stops at the first
            // differing character.
            bool bMatch = (s.pBuffer[s.nPosition] == '<') && (s.pBuffer[s.nPosition + 1] == '/');
            for (int i = 0; bMatch && i < sTag.Length; i++)
            {
                bMatch = s.pBuffer[s.nPosition + 2 + (uint)i] == sTag[i];
            }
            if (!bMatch)
            {
                // The mismatch is reported through the scanner, which is given the expected tag
                // name.
                s.MissingEndTag(sTag);
            }
            // The position moves past "</" and the name, and then the closing '>' is consumed
            // directly or through ScanEndTag62.
            s.nPosition += (UInt32)(sTag.Length + 2);
            // Scan Tag >
            if (s.pBuffer[s.nPosition] == 62)
            {
                s.nPosition += 1;
            }
            else
            {
                s.ScanEndTag62();
            }
        }
    }
}
