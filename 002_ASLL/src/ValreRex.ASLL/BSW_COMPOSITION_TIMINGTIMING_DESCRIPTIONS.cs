/*
 * Converts a TIMING-DESCRIPTIONS element to a list of child objects and back. Writing goes through
 * ToXml: it emits the opening tag, then tests each list entry against a fixed set of 22 element
 * classes and hands it to that class's own ToXml under its element name, then writes the closing
 * tag. Reading goes through FromXml, which wraps the input string in a scanner and calls
 * _SWV_FromXml. That method keeps trying every known child start tag at the scanner's current
 * position. When one matches, it lets the matching class parse the body, checks the child's
 * closing tag and appends the result. The scanner xsp is state shared by all these calls: this
 * code and each child parser move its index, tag-scope stack and buffer forward in place, so the
 * steps must run in the order written.
 */
using XmlScanPointer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_COMPOSITION_TIMINGTIMING_DESCRIPTIONS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds the children of one TIMING-DESCRIPTIONS element in document order. Instances come from
    /// _SWV_FromXml, or from a caller that fills Choice before calling ToXml.
    /// </summary>
    public class BSW_COMPOSITION_TIMINGTIMING_DESCRIPTIONS
    {
        /// <summary>
        /// Children in the order they were read or will be written. The list stays null when the
        /// element had no recognized children, and ToXml then writes an empty element.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;

        /// <summary>
        /// Hands out and replaces the list itself with no copy, so a caller's edits change what
        /// ToXml writes. On output, any entry whose runtime type is not one of the 22 classes
        /// tested in _SWV_ToXml is skipped.
        /// </summary>
        public List<ARIdentifiable> Choice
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


        /// <summary>
        /// Writes the whole element followed by one CRLF after its closing tag. LockCheck.bSaveLock
        /// is called before anything is written.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            LockCheck.bSaveLock();
            _SWV_ToXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

       /// <summary>
       /// Writes the element without the trailing line break, so a parent can place its own
       /// separator after it. With two children the output is "&lt;TAG&gt;", CRLF, child one, child
       /// two, then the end tag from WriteEndTag.
       /// </summary>
       internal void _SWV_ToXml(XmlStreamWriter sbXml, String sTag)
        {

            // The size passed to vCheckSize is the tag length plus 5. For sTag
            // "TIMING-DESCRIPTIONS" (19 characters) that is 24, which covers '<', the name, '>',
            // CR and LF at 23 characters.
            UInt32 uiLen = (UInt32)sTag.Length + 5;
            sbXml.vCheckSize(uiLen);

            //    Write sTag to your text stream as XML
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The line break comes straight after the opening tag, so the first child starts on a
            // new line.
            sbXml.Write('>', '\r', '\n');

            // A null list and an empty list give the same output: the opening tag followed
            // directly by the end tag.
            if (m_Choice != null)
            {
                // Entries are written in list order, which is the order in which _SWV_FromXml met
                // them in the input.
                foreach (var value in m_Choice)
                {
                    {
                        // Each block is a separate type test, not an else chain. A null entry
                        // fails every test and is skipped, and an entry matching none of the types
                        // writes nothing. An entry matching more than one type would be written
                        // once per match, in block order.
                        var spec = value as TD_EVENT_BSW_INTERNAL_BEHAVIOR;
                        // The element name is passed for both tag arguments of the child's ToXml.
                        if (spec != null) spec.ToXml(sbXml, "TD-EVENT-BSW-INTERNAL-BEHAVIOR", "TD-EVENT-BSW-INTERNAL-BEHAVIOR");
                    }
                    {
                        var spec = value as TD_EVENT_BSW_MODE_DECLARATION;
                        if (spec != null) spec.ToXml(sbXml, "TD-EVENT-BSW-MODE-DECLARATION", "TD-EVENT-BSW-MODE-DECLARATION");
                    }
                    {
                        var spec = value as TD_EVENT_BSW_MODULE;
                        if (spec != null) spec.ToXml(sbXml, "TD-EVENT-BSW-MODULE", "TD-EVENT-BSW-MODULE");
                    }
                    {
                        var spec = value as TD_EVENT_COMPLEX;
                        if (spec != null) spec.ToXml(sbXml, "TD-EVENT-COMPLEX", "TD-EVENT-COMPLEX");
                    }
                    {
                        var spec = value as TD_EVENT_FR_CLUSTER_CYCLE_START;
                        if (spec != null) spec.ToXml(sbXml, "TD-EVENT-FR-CLUSTER-CYCLE-START", "TD-EVENT-FR-CLUSTER-CYCLE-START");
                    }
                    {
                        var spec = value as TD_EVENT_FRAME;
                        if (spec != null) spec.ToXml(sbXml, "TD-EVENT-FRAME", "TD-EVENT-FRAME");
                    }
                    {
                        var spec = value as TD_EVENT_FRAME_ETHERNET;
                        if (spec != null) spec.ToXml(sbXml, "TD-EVENT-FRAME-ETHERNET", "TD-EVENT-FRAME-ETHERNET");
                    }
                    {
                        var spec = value as TD_EVENT_I_PDU;
                        if (spec != null) spec.ToXml(sbXml, "TD-EVENT-I-PDU", "TD-EVENT-I-PDU");
                    }
                    {
                        var spec = value as TD_EVENT_I_SIGNAL;
                        if (spec != null) spec.ToXml(sbXml, "TD-EVENT-I-SIGNAL", "TD-EVENT-I-SIGNAL");
                    }
                    {
                        var spec = value as TD_EVENT_MODE_DECLARATION;
                        if (spec != null) spec.ToXml(sbXml, "TD-EVENT-MODE-DECLARATION", "TD-EVENT-MODE-DECLARATION");
                    }
                    {
                        var spec = value as TD_EVENT_OPERATION;
                        if (spec != null) spec.ToXml(sbXml, "TD-EVENT-OPERATION", "TD-EVENT-OPERATION");
                    }
                    {
                        var spec = value as TD_EVENT_SERVICE_INSTANCE_DISCOVERY;
                        if (spec != null) spec.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-DISCOVERY", "TD-EVENT-SERVICE-INSTANCE-DISCOVERY");
                    }
                    {
                        var spec = value as TD_EVENT_SERVICE_INSTANCE_EVENT;
                        if (spec != null) spec.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-EVENT", "TD-EVENT-SERVICE-INSTANCE-EVENT");
                    }
                    {
                        var spec = value as TD_EVENT_SERVICE_INSTANCE_FIELD;
                        if (spec != null) spec.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-FIELD", "TD-EVENT-SERVICE-INSTANCE-FIELD");
                    }
                    {
                        var spec = value as TD_EVENT_SERVICE_INSTANCE_METHOD;
                        if (spec != null) spec.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-METHOD", "TD-EVENT-SERVICE-INSTANCE-METHOD");
                    }
                    {
                        var spec = value as TD_EVENT_SWC_INTERNAL_BEHAVIOR;
                        if (spec != null) spec.ToXml(sbXml, "TD-EVENT-SWC-INTERNAL-BEHAVIOR", "TD-EVENT-SWC-INTERNAL-BEHAVIOR");
                    }
                    {
                        var spec = value as TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE;
                        if (spec != null) spec.ToXml(sbXml, "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE");
                    }
                    {
                        var spec = value as TD_EVENT_TRIGGER;
                        if (spec != null) spec.ToXml(sbXml, "TD-EVENT-TRIGGER", "TD-EVENT-TRIGGER");
                    }
                    {
                        var spec = value as TD_EVENT_TT_CAN_CYCLE_START;
                        if (spec != null) spec.ToXml(sbXml, "TD-EVENT-TT-CAN-CYCLE-START", "TD-EVENT-TT-CAN-CYCLE-START");
                    }
                    {
                        var spec = value as TD_EVENT_VARIABLE_DATA_PROTOTYPE;
                        if (spec != null) spec.ToXml(sbXml, "TD-EVENT-VARIABLE-DATA-PROTOTYPE", "TD-EVENT-VARIABLE-DATA-PROTOTYPE");
                    }
                    {
                        var spec = value as TD_EVENT_VFB_REFERENCE;
                        if (spec != null) spec.ToXml(sbXml, "TD-EVENT-VFB-REFERENCE", "TD-EVENT-VFB-REFERENCE");
                    }
                    {
                        // This is the only type here whose element name does not start with
                        // TD-EVENT, and it is tested last.
                        var spec = value as TIMING_DESCRIPTION_EVENT_CHAIN;
                        if (spec != null) spec.ToXml(sbXml, "TIMING-DESCRIPTION-EVENT-CHAIN", "TIMING-DESCRIPTION-EVENT-CHAIN");
                    }
                }
            }

            // Closes the element whatever the list held, so the opening tag written above always
            // gets its end tag.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete string whose root element is TIMING-DESCRIPTIONS. The using block
        /// disposes the scanner when parsing ends, including when an XmlScanException escapes.
        /// </summary>
        public static BSW_COMPOSITION_TIMINGTIMING_DESCRIPTIONS FromXml(String sXml)
        {
            LockCheck.bSaveLock();
            // Every nested _SWV_FromXml call reads from the scanner built here and moves it
            // forward.
            using (var xsp = new XmlScanPointer(sXml, "TIMING-DESCRIPTIONS", false))
            {
                bool b;
                // The flag that says whether an end tag still has to be read is dropped here, and
                // only the parsed object is returned.
                return _SWV_FromXml(xsp, out b);
            }
        }

        /// <summary>
        /// Compares sText against the characters at pch one at a time and stops at the first
        /// mismatch. It reads exactly sText.Length characters and looks at nothing after them, so
        /// "&lt;TD-EVENT-FRAME" also matches the input "&lt;TD-EVENT-FRAME-ETHERNET&gt;". Callers
        /// therefore add bIsTagEnd after a start name and a '&gt;' test after a closing name. An
        /// empty sText returns true.
        /// </summary>
        private static unsafe bool bMatch(Char* pch, String sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (pch[i] != sText[i]) return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the body of one TIMING-DESCRIPTIONS element. On entry xsp.iIndex sits on the
        /// character right after the element name, the same position this method leaves a child in
        /// before calling its _SWV_FromXml. bScanEndTag tells the caller whether a closing tag
        /// still has to be consumed. In that case the scanner returns positioned on it, with
        /// whitespace already skipped.
        /// </summary>
        internal unsafe static BSW_COMPOSITION_TIMINGTIMING_DESCRIPTIONS _SWV_FromXml(XmlScanPointer xsp, out bool bScanEndTag)
        {
            var spec = new BSW_COMPOSITION_TIMINGTIMING_DESCRIPTIONS();
            // Set to true up front so the plain '>' path below needs no assignment of its own.
            bScanEndTag = true;

            // A '>' right after the name means an ordinary start tag with no attributes. Any other
            // character hands the rest of the tag to _SWV_ScanTag, whose result decides whether
            // content and an end tag follow.
            if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
            else bScanEndTag = xsp._SWV_ScanTag();

            // When there is nothing more to read, no children are parsed and the returned object
            // keeps a null Choice.
            if (bScanEndTag)
            {
                // Each pass reads at most one child element. The candidates are tried in a fixed
                // order and the first whose start tag matches at the current position is parsed.
                // Children may appear in any order and any number of times, and none is required.
                for (;;)
                {
                    // Whitespace between children is dropped so that each tag comparison starts on
                    // '<'.
                    xsp.vSkipWhitespace();

                    // Reset on every pass. If it is still null after all candidates, the current
                    // position holds no known child start tag and the loop ends.
                    ARIdentifiable spec1_Choice = null;
                    // Pushes the candidate name onto the scanner's tag stack for the duration of
                    // this attempt, so calls made while parsing it see it as the current scope.
                    // The decrement after the if pops it whether or not the tag matched, which
                    // keeps the depth balanced.
                    xsp.iTagScope++;
                    xsp.m_astrTags[xsp.iTagScope] = "TD-EVENT-BSW-INTERNAL-BEHAVIOR";
                    // 32 is the 31 characters of "<TD-EVENT-BSW-INTERNAL-BEHAVIOR" plus the one
                    // after them, at the offset bIsTagEnd(31) is given. Each later candidate
                    // requests its own length plus one in the same way.
                    xsp.vCheckSize(32);

                    // Both tests are needed: bMatch compares only the prefix, and bIsTagEnd is
                    // checked at offset 31, right after the name, so that a longer name sharing
                    // this prefix is not taken for this one.
                    if (bMatch(xsp.Ch + xsp.iIndex, "<TD-EVENT-BSW-INTERNAL-BEHAVIOR") && xsp.bIsTagEnd(31))
                    {
                        // Steps past the name only, leaving the index on '>' or on what follows
                        // the name. That is the entry position the child's _SWV_FromXml expects.
                        xsp.iIndex += 31;

                        if (spec1_Choice != null)
                            throw new XmlScanException(Error.WrongOccurance, "TD-EVENT-BSW-INTERNAL-BEHAVIOR", xsp.sInput);

                        // The child parser consumes the rest of its start tag and its content.
                        // When it reports bScan as false, no closing tag is read here.
                        spec1_Choice = TD_EVENT_BSW_INTERNAL_BEHAVIOR._SWV_FromXml(xsp, out bool bScan);

                        if (bScan)
                        {
                            // 33 covers "</TD-EVENT-BSW-INTERNAL-BEHAVIOR" (32 characters) plus
                            // the '>' tested after it.
                            xsp.vCheckSize(33);
                            // Any other text at this point means the child's content ended
                            // somewhere other than its own closing tag, and parsing stops through
                            // vThrowExceptionWrongTag.
                            if (!bMatch(xsp.Ch + xsp.iIndex, "</TD-EVENT-BSW-INTERNAL-BEHAVIOR"))
                                xsp.vThrowExceptionWrongTag("TD-EVENT-BSW-INTERNAL-BEHAVIOR");//wrong tag

                            // Moves past the 32-character closing name. A closing name that only
                            // starts the same way leaves the index on something other than '>' and
                            // is passed to vHandleUnexpectedTag.
                            xsp.iIndex += 32;

                            // Only a '>' directly after the closing name is accepted as the end of
                            // that tag.
                            if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                            else xsp.vHandleUnexpectedTag();
                        }
                    }


                    // Pops the scope pushed for this candidate before the next candidate pushes
                    // its own name, so the stack holds one candidate at a time.
                    xsp.iTagScope--;

                    //NEXT
                    if (spec1_Choice == null)
                    {

                        // This block and every later one run only while nothing has matched yet,
                        // so at most one child is parsed per pass and the first candidate that
                        // matches wins.
                        xsp.iTagScope++;
                        xsp.m_astrTags[xsp.iTagScope] = "TD-EVENT-BSW-MODE-DECLARATION";
                        // 31 is the 30 characters of "<TD-EVENT-BSW-MODE-DECLARATION" plus one for
                        // the character after them.
                        xsp.vCheckSize(31);

                        if (bMatch(xsp.Ch + xsp.iIndex, "<TD-EVENT-BSW-MODE-DECLARATION") && xsp.bIsTagEnd(30))
                        {
                            xsp.iIndex += 30;

                            if (spec1_Choice != null)
                                throw new XmlScanException(Error.WrongOccurance, "TD-EVENT-BSW-MODE-DECLARATION", xsp.sInput);

                            // The returned object is stored as ARIdentifiable and later written
                            // back by the matching type test in _SWV_ToXml.
                            spec1_Choice = TD_EVENT_BSW_MODE_DECLARATION._SWV_FromXml(xsp, out bool bScan);

                            if (bScan)
                            {
                                xsp.vCheckSize(32);
                                if (!bMatch(xsp.Ch + xsp.iIndex, "</TD-EVENT-BSW-MODE-DECLARATION"))
                                    xsp.vThrowExceptionWrongTag("TD-EVENT-BSW-MODE-DECLARATION");//wrong tag

                                xsp.iIndex += 31;

                                if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                                else xsp.vHandleUnexpectedTag();
                            }
                        }


                        xsp.iTagScope--;
                    }

                    //NEXT
                    if (spec1_Choice == null)
                    {

                        xsp.iTagScope++;
                        xsp.m_astrTags[xsp.iTagScope] = "TD-EVENT-BSW-MODULE";
                        // "<TD-EVENT-BSW-MODULE" is 20 characters, so 21 are requested and
                        // bIsTagEnd is checked at offset 20.
                        xsp.vCheckSize(21);

                        if (bMatch(xsp.Ch + xsp.iIndex, "<TD-EVENT-BSW-MODULE") && xsp.bIsTagEnd(20))
                        {
                            xsp.iIndex += 20;

                            if (spec1_Choice != null)
                                throw new XmlScanException(Error.WrongOccurance, "TD-EVENT-BSW-MODULE", xsp.sInput);

                            spec1_Choice = TD_EVENT_BSW_MODULE._SWV_FromXml(xsp, out bool bScan);

                            if (bScan)
                            {
                                xsp.vCheckSize(22);
                                if (!bMatch(xsp.Ch + xsp.iIndex, "</TD-EVENT-BSW-MODULE"))
                                    xsp.vThrowExceptionWrongTag("TD-EVENT-BSW-MODULE");//wrong tag

                                // The closing name is one character longer than the start name
                                // because of the '/', so the closing offsets are 21 and 22 where
                                // the start offsets were 20 and 21.
                                xsp.iIndex += 21;

                                if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                                else xsp.vHandleUnexpectedTag();
                            }
                        }


                        xsp.iTagScope--;
                    }

                    //NEXT
                    if (spec1_Choice == null)
                    {

                        xsp.iTagScope++;
                        xsp.m_astrTags[xsp.iTagScope] = "TD-EVENT-COMPLEX";
                        // "<TD-EVENT-COMPLEX" is 17 characters; the same numbers appear in the
                        // TD-EVENT-TRIGGER block, whose name has the same length.
                        xsp.vCheckSize(18);

                        if (bMatch(xsp.Ch + xsp.iIndex, "<TD-EVENT-COMPLEX") && xsp.bIsTagEnd(17))
                        {
                            xsp.iIndex += 17;

                            if (spec1_Choice != null)
                                throw new XmlScanException(Error.WrongOccurance, "TD-EVENT-COMPLEX", xsp.sInput);

                            spec1_Choice = TD_EVENT_COMPLEX._SWV_FromXml(xsp, out bool bScan);

                            if (bScan)
                            {
                                xsp.vCheckSize(19);
                                if (!bMatch(xsp.Ch + xsp.iIndex, "</TD-EVENT-COMPLEX"))
                                    xsp.vThrowExceptionWrongTag("TD-EVENT-COMPLEX");//wrong tag

                                xsp.iIndex += 18;

                                if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                                else xsp.vHandleUnexpectedTag();
                            }
                        }


                        xsp.iTagScope--;
                    }

                    //NEXT
                    if (spec1_Choice == null)
                    {

                        xsp.iTagScope++;
                        xsp.m_astrTags[xsp.iTagScope] = "TD-EVENT-FR-CLUSTER-CYCLE-START";
                        // The start name is 32 characters here and the closing name 33, so the
                        // lookahead requests are 33 and 34. A change to this tag name must update
                        // every number in its block.
                        xsp.vCheckSize(33);

                        if (bMatch(xsp.Ch + xsp.iIndex, "<TD-EVENT-FR-CLUSTER-CYCLE-START") && xsp.bIsTagEnd(32))
                        {
                            xsp.iIndex += 32;

                            if (spec1_Choice != null)
                                throw new XmlScanException(Error.WrongOccurance, "TD-EVENT-FR-CLUSTER-CYCLE-START", xsp.sInput);

                            spec1_Choice = TD_EVENT_FR_CLUSTER_CYCLE_START._SWV_FromXml(xsp, out bool bScan);

                            if (bScan)
                            {
                                xsp.vCheckSize(34);
                                if (!bMatch(xsp.Ch + xsp.iIndex, "</TD-EVENT-FR-CLUSTER-CYCLE-START"))
                                    xsp.vThrowExceptionWrongTag("TD-EVENT-FR-CLUSTER-CYCLE-START");//wrong tag

                                xsp.iIndex += 33;

                                if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                                else xsp.vHandleUnexpectedTag();
                            }
                        }


                        xsp.iTagScope--;
                    }

                    //NEXT
                    if (spec1_Choice == null)
                    {

                        xsp.iTagScope++;
                        xsp.m_astrTags[xsp.iTagScope] = "TD-EVENT-FRAME";
                        xsp.vCheckSize(16);

                        // "<TD-EVENT-FRAME" is also the first 15 characters of
                        // "<TD-EVENT-FRAME-ETHERNET", which is tried next. For input
                        // "<TD-EVENT-FRAME-ETHERNET>" bMatch succeeds here and the character at
                        // offset 15 is '-', so bIsTagEnd(15) must reject it for the input to reach
                        // the next block.
                        if (bMatch(xsp.Ch + xsp.iIndex, "<TD-EVENT-FRAME") && xsp.bIsTagEnd(15))
                        {
                            xsp.iIndex += 15;

                            if (spec1_Choice != null)
                                throw new XmlScanException(Error.WrongOccurance, "TD-EVENT-FRAME", xsp.sInput);

                            spec1_Choice = TD_EVENT_FRAME._SWV_FromXml(xsp, out bool bScan);

                            if (bScan)
                            {
                                xsp.vCheckSize(17);
                                // The closing test has the same overlap: "</TD-EVENT-FRAME"
                                // matches the start of "</TD-EVENT-FRAME-ETHERNET", and only the
                                // '>' test after it tells the two apart.
                                if (!bMatch(xsp.Ch + xsp.iIndex, "</TD-EVENT-FRAME"))
                                    xsp.vThrowExceptionWrongTag("TD-EVENT-FRAME");//wrong tag

                                xsp.iIndex += 16;

                                if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                                else xsp.vHandleUnexpectedTag();
                            }
                        }


                        xsp.iTagScope--;
                    }

                    //NEXT
                    if (spec1_Choice == null)
                    {

                        xsp.iTagScope++;
                        xsp.m_astrTags[xsp.iTagScope] = "TD-EVENT-FRAME-ETHERNET";
                        xsp.vCheckSize(25);

                        // Reached only when the shorter TD-EVENT-FRAME candidate above did not
                        // take the input.
                        if (bMatch(xsp.Ch + xsp.iIndex, "<TD-EVENT-FRAME-ETHERNET") && xsp.bIsTagEnd(24))
                        {
                            xsp.iIndex += 24;

                            if (spec1_Choice != null)
                                throw new XmlScanException(Error.WrongOccurance, "TD-EVENT-FRAME-ETHERNET", xsp.sInput);

                            spec1_Choice = TD_EVENT_FRAME_ETHERNET._SWV_FromXml(xsp, out bool bScan);

                            if (bScan)
                            {
                                xsp.vCheckSize(26);
                                if (!bMatch(xsp.Ch + xsp.iIndex, "</TD-EVENT-FRAME-ETHERNET"))
                                    xsp.vThrowExceptionWrongTag("TD-EVENT-FRAME-ETHERNET");//wrong tag

                                xsp.iIndex += 25;

                                if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                                else xsp.vHandleUnexpectedTag();
                            }
                        }


                        xsp.iTagScope--;
                    }

                    //NEXT
                    if (spec1_Choice == null)
                    {

                        xsp.iTagScope++;
                        xsp.m_astrTags[xsp.iTagScope] = "TD-EVENT-I-PDU";
                        xsp.vCheckSize(16);

                        // "<TD-EVENT-I-PDU" has the same length, 15, as "<TD-EVENT-FRAME", which
                        // is why this block uses the same offsets.
                        if (bMatch(xsp.Ch + xsp.iIndex, "<TD-EVENT-I-PDU") && xsp.bIsTagEnd(15))
                        {
                            xsp.iIndex += 15;

                            if (spec1_Choice != null)
                                throw new XmlScanException(Error.WrongOccurance, "TD-EVENT-I-PDU", xsp.sInput);

                            spec1_Choice = TD_EVENT_I_PDU._SWV_FromXml(xsp, out bool bScan);

                            if (bScan)
                            {
                                xsp.vCheckSize(17);
                                if (!bMatch(xsp.Ch + xsp.iIndex, "</TD-EVENT-I-PDU"))
                                    xsp.vThrowExceptionWrongTag("TD-EVENT-I-PDU");//wrong tag

                                xsp.iIndex += 16;

                                if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                                else xsp.vHandleUnexpectedTag();
                            }
                        }


                        xsp.iTagScope--;
                    }

                    //NEXT
                    if (spec1_Choice == null)
                    {

                        xsp.iTagScope++;
                        xsp.m_astrTags[xsp.iTagScope] = "TD-EVENT-I-SIGNAL";
                        xsp.vCheckSize(19);

                        // 18 characters for "<TD-EVENT-I-SIGNAL"; the closing form
                        // "</TD-EVENT-I-SIGNAL" is 19, checked with 20.
                        if (bMatch(xsp.Ch + xsp.iIndex, "<TD-EVENT-I-SIGNAL") && xsp.bIsTagEnd(18))
                        {
                            xsp.iIndex += 18;

                            if (spec1_Choice != null)
                                throw new XmlScanException(Error.WrongOccurance, "TD-EVENT-I-SIGNAL", xsp.sInput);

                            spec1_Choice = TD_EVENT_I_SIGNAL._SWV_FromXml(xsp, out bool bScan);

                            if (bScan)
                            {
                                xsp.vCheckSize(20);
                                if (!bMatch(xsp.Ch + xsp.iIndex, "</TD-EVENT-I-SIGNAL"))
                                    xsp.vThrowExceptionWrongTag("TD-EVENT-I-SIGNAL");//wrong tag

                                xsp.iIndex += 19;

                                if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                                else xsp.vHandleUnexpectedTag();
                            }
                        }


                        xsp.iTagScope--;
                    }

                    //NEXT
                    if (spec1_Choice == null)
                    {

                        xsp.iTagScope++;
                        xsp.m_astrTags[xsp.iTagScope] = "TD-EVENT-MODE-DECLARATION";
                        xsp.vCheckSize(27);

                        // "<TD-EVENT-MODE-DECLARATION" is 26 characters, four fewer than the BSW
                        // mode declaration name tried earlier, and neither name is a prefix of the
                        // other.
                        if (bMatch(xsp.Ch + xsp.iIndex, "<TD-EVENT-MODE-DECLARATION") && xsp.bIsTagEnd(26))
                        {
                            xsp.iIndex += 26;

                            if (spec1_Choice != null)
                                throw new XmlScanException(Error.WrongOccurance, "TD-EVENT-MODE-DECLARATION", xsp.sInput);

                            spec1_Choice = TD_EVENT_MODE_DECLARATION._SWV_FromXml(xsp, out bool bScan);

                            if (bScan)
                            {
                                xsp.vCheckSize(28);
                                if (!bMatch(xsp.Ch + xsp.iIndex, "</TD-EVENT-MODE-DECLARATION"))
                                    xsp.vThrowExceptionWrongTag("TD-EVENT-MODE-DECLARATION");//wrong tag

                                xsp.iIndex += 27;

                                if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                                else xsp.vHandleUnexpectedTag();
                            }
                        }


                        xsp.iTagScope--;
                    }

                    //NEXT
                    if (spec1_Choice == null)
                    {

                        xsp.iTagScope++;
                        xsp.m_astrTags[xsp.iTagScope] = "TD-EVENT-OPERATION";
                        xsp.vCheckSize(20);

                        // 19 characters for "<TD-EVENT-OPERATION", so bIsTagEnd is checked at
                        // offset 19.
                        if (bMatch(xsp.Ch + xsp.iIndex, "<TD-EVENT-OPERATION") && xsp.bIsTagEnd(19))
                        {
                            xsp.iIndex += 19;

                            if (spec1_Choice != null)
                                throw new XmlScanException(Error.WrongOccurance, "TD-EVENT-OPERATION", xsp.sInput);

                            spec1_Choice = TD_EVENT_OPERATION._SWV_FromXml(xsp, out bool bScan);

                            if (bScan)
                            {
                                xsp.vCheckSize(21);
                                if (!bMatch(xsp.Ch + xsp.iIndex, "</TD-EVENT-OPERATION"))
                                    xsp.vThrowExceptionWrongTag("TD-EVENT-OPERATION");//wrong tag

                                xsp.iIndex += 20;

                                if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                                else xsp.vHandleUnexpectedTag();
                            }
                        }


                        xsp.iTagScope--;
                    }

                    //NEXT
                    if (spec1_Choice == null)
                    {

                        xsp.iTagScope++;
                        xsp.m_astrTags[xsp.iTagScope] = "TD-EVENT-SERVICE-INSTANCE-DISCOVERY";
                        xsp.vCheckSize(37);

                        // "<TD-EVENT-SERVICE-INSTANCE-DISCOVERY" is 36 characters, so 37 are
                        // requested for the start tag and 38 for the closing tag.
                        if (bMatch(xsp.Ch + xsp.iIndex, "<TD-EVENT-SERVICE-INSTANCE-DISCOVERY") && xsp.bIsTagEnd(36))
                        {
                            xsp.iIndex += 36;

                            if (spec1_Choice != null)
                                throw new XmlScanException(Error.WrongOccurance, "TD-EVENT-SERVICE-INSTANCE-DISCOVERY", xsp.sInput);

                            spec1_Choice = TD_EVENT_SERVICE_INSTANCE_DISCOVERY._SWV_FromXml(xsp, out bool bScan);

                            if (bScan)
                            {
                                xsp.vCheckSize(38);
                                if (!bMatch(xsp.Ch + xsp.iIndex, "</TD-EVENT-SERVICE-INSTANCE-DISCOVERY"))
                                    xsp.vThrowExceptionWrongTag("TD-EVENT-SERVICE-INSTANCE-DISCOVERY");//wrong tag

                                xsp.iIndex += 37;

                                if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                                else xsp.vHandleUnexpectedTag();
                            }
                        }


                        xsp.iTagScope--;
                    }

                    //NEXT
                    if (spec1_Choice == null)
                    {

                        xsp.iTagScope++;
                        xsp.m_astrTags[xsp.iTagScope] = "TD-EVENT-SERVICE-INSTANCE-EVENT";
                        xsp.vCheckSize(33);

                        // TD-EVENT-SERVICE-INSTANCE-EVENT and TD-EVENT-SERVICE-INSTANCE-FIELD have
                        // names of equal length, so their two blocks use the same numbers, 32
                        // through 34.
                        if (bMatch(xsp.Ch + xsp.iIndex, "<TD-EVENT-SERVICE-INSTANCE-EVENT") && xsp.bIsTagEnd(32))
                        {
                            xsp.iIndex += 32;

                            if (spec1_Choice != null)
                                throw new XmlScanException(Error.WrongOccurance, "TD-EVENT-SERVICE-INSTANCE-EVENT", xsp.sInput);

                            spec1_Choice = TD_EVENT_SERVICE_INSTANCE_EVENT._SWV_FromXml(xsp, out bool bScan);

                            if (bScan)
                            {
                                xsp.vCheckSize(34);
                                if (!bMatch(xsp.Ch + xsp.iIndex, "</TD-EVENT-SERVICE-INSTANCE-EVENT"))
                                    xsp.vThrowExceptionWrongTag("TD-EVENT-SERVICE-INSTANCE-EVENT");//wrong tag

                                xsp.iIndex += 33;

                                if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                                else xsp.vHandleUnexpectedTag();
                            }
                        }


                        xsp.iTagScope--;
                    }

                    //NEXT
                    if (spec1_Choice == null)
                    {

                        xsp.iTagScope++;
                        xsp.m_astrTags[xsp.iTagScope] = "TD-EVENT-SERVICE-INSTANCE-FIELD";
                        xsp.vCheckSize(33);

                        if (bMatch(xsp.Ch + xsp.iIndex, "<TD-EVENT-SERVICE-INSTANCE-FIELD") && xsp.bIsTagEnd(32))
                        {
                            xsp.iIndex += 32;

                            if (spec1_Choice != null)
                                throw new XmlScanException(Error.WrongOccurance, "TD-EVENT-SERVICE-INSTANCE-FIELD", xsp.sInput);

                            spec1_Choice = TD_EVENT_SERVICE_INSTANCE_FIELD._SWV_FromXml(xsp, out bool bScan);

                            if (bScan)
                            {
                                xsp.vCheckSize(34);
                                if (!bMatch(xsp.Ch + xsp.iIndex, "</TD-EVENT-SERVICE-INSTANCE-FIELD"))
                                    xsp.vThrowExceptionWrongTag("TD-EVENT-SERVICE-INSTANCE-FIELD");//wrong tag

                                xsp.iIndex += 33;

                                if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                                else xsp.vHandleUnexpectedTag();
                            }
                        }


                        xsp.iTagScope--;
                    }

                    //NEXT
                    if (spec1_Choice == null)
                    {

                        xsp.iTagScope++;
                        xsp.m_astrTags[xsp.iTagScope] = "TD-EVENT-SERVICE-INSTANCE-METHOD";
                        xsp.vCheckSize(34);

                        // "<TD-EVENT-SERVICE-INSTANCE-METHOD" is 33 characters, one longer than
                        // the EVENT and FIELD names before it.
                        if (bMatch(xsp.Ch + xsp.iIndex, "<TD-EVENT-SERVICE-INSTANCE-METHOD") && xsp.bIsTagEnd(33))
                        {
                            xsp.iIndex += 33;

                            if (spec1_Choice != null)
                                throw new XmlScanException(Error.WrongOccurance, "TD-EVENT-SERVICE-INSTANCE-METHOD", xsp.sInput);

                            spec1_Choice = TD_EVENT_SERVICE_INSTANCE_METHOD._SWV_FromXml(xsp, out bool bScan);

                            if (bScan)
                            {
                                xsp.vCheckSize(35);
                                if (!bMatch(xsp.Ch + xsp.iIndex, "</TD-EVENT-SERVICE-INSTANCE-METHOD"))
                                    xsp.vThrowExceptionWrongTag("TD-EVENT-SERVICE-INSTANCE-METHOD");//wrong tag

                                xsp.iIndex += 34;

                                if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                                else xsp.vHandleUnexpectedTag();
                            }
                        }


                        xsp.iTagScope--;
                    }

                    //NEXT
                    if (spec1_Choice == null)
                    {

                        xsp.iTagScope++;
                        xsp.m_astrTags[xsp.iTagScope] = "TD-EVENT-SWC-INTERNAL-BEHAVIOR";
                        xsp.vCheckSize(32);

                        // "<TD-EVENT-SWC-INTERNAL-BEHAVIOR" is a prefix of
                        // "<TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", which is tried next.
                        // bIsTagEnd(31) must reject the longer tag so that it reaches the
                        // following block.
                        if (bMatch(xsp.Ch + xsp.iIndex, "<TD-EVENT-SWC-INTERNAL-BEHAVIOR") && xsp.bIsTagEnd(31))
                        {
                            xsp.iIndex += 31;

                            if (spec1_Choice != null)
                                throw new XmlScanException(Error.WrongOccurance, "TD-EVENT-SWC-INTERNAL-BEHAVIOR", xsp.sInput);

                            spec1_Choice = TD_EVENT_SWC_INTERNAL_BEHAVIOR._SWV_FromXml(xsp, out bool bScan);

                            if (bScan)
                            {
                                xsp.vCheckSize(33);
                                // The same prefix overlap applies to the closing names; the '>'
                                // test after this one is what separates them.
                                if (!bMatch(xsp.Ch + xsp.iIndex, "</TD-EVENT-SWC-INTERNAL-BEHAVIOR"))
                                    xsp.vThrowExceptionWrongTag("TD-EVENT-SWC-INTERNAL-BEHAVIOR");//wrong tag

                                xsp.iIndex += 32;

                                if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                                else xsp.vHandleUnexpectedTag();
                            }
                        }


                        xsp.iTagScope--;
                    }

                    //NEXT
                    if (spec1_Choice == null)
                    {

                        xsp.iTagScope++;
                        xsp.m_astrTags[xsp.iTagScope] = "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE";
                        xsp.vCheckSize(42);

                        // This is the longest candidate: 41 characters for the start name and 42
                        // for the closing name.
                        if (bMatch(xsp.Ch + xsp.iIndex, "<TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE") && xsp.bIsTagEnd(41))
                        {
                            xsp.iIndex += 41;

                            if (spec1_Choice != null)
                                throw new XmlScanException(Error.WrongOccurance, "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", xsp.sInput);

                            spec1_Choice = TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE._SWV_FromXml(xsp, out bool bScan);

                            if (bScan)
                            {
                                xsp.vCheckSize(43);
                                if (!bMatch(xsp.Ch + xsp.iIndex, "</TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE"))
                                    xsp.vThrowExceptionWrongTag("TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE");//wrong tag

                                xsp.iIndex += 42;

                                if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                                else xsp.vHandleUnexpectedTag();
                            }
                        }


                        xsp.iTagScope--;
                    }

                    //NEXT
                    if (spec1_Choice == null)
                    {

                        xsp.iTagScope++;
                        xsp.m_astrTags[xsp.iTagScope] = "TD-EVENT-TRIGGER";
                        xsp.vCheckSize(18);

                        // "<TD-EVENT-TRIGGER" is 17 characters, the same length as
                        // "<TD-EVENT-COMPLEX".
                        if (bMatch(xsp.Ch + xsp.iIndex, "<TD-EVENT-TRIGGER") && xsp.bIsTagEnd(17))
                        {
                            xsp.iIndex += 17;

                            if (spec1_Choice != null)
                                throw new XmlScanException(Error.WrongOccurance, "TD-EVENT-TRIGGER", xsp.sInput);

                            spec1_Choice = TD_EVENT_TRIGGER._SWV_FromXml(xsp, out bool bScan);

                            if (bScan)
                            {
                                xsp.vCheckSize(19);
                                if (!bMatch(xsp.Ch + xsp.iIndex, "</TD-EVENT-TRIGGER"))
                                    xsp.vThrowExceptionWrongTag("TD-EVENT-TRIGGER");//wrong tag

                                xsp.iIndex += 18;

                                if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                                else xsp.vHandleUnexpectedTag();
                            }
                        }


                        xsp.iTagScope--;
                    }

                    //NEXT
                    if (spec1_Choice == null)
                    {

                        xsp.iTagScope++;
                        xsp.m_astrTags[xsp.iTagScope] = "TD-EVENT-TT-CAN-CYCLE-START";
                        xsp.vCheckSize(29);

                        // "<TD-EVENT-TT-CAN-CYCLE-START" is 28 characters, so 29 are requested
                        // before the comparison.
                        if (bMatch(xsp.Ch + xsp.iIndex, "<TD-EVENT-TT-CAN-CYCLE-START") && xsp.bIsTagEnd(28))
                        {
                            xsp.iIndex += 28;

                            if (spec1_Choice != null)
                                throw new XmlScanException(Error.WrongOccurance, "TD-EVENT-TT-CAN-CYCLE-START", xsp.sInput);

                            spec1_Choice = TD_EVENT_TT_CAN_CYCLE_START._SWV_FromXml(xsp, out bool bScan);

                            if (bScan)
                            {
                                xsp.vCheckSize(30);
                                if (!bMatch(xsp.Ch + xsp.iIndex, "</TD-EVENT-TT-CAN-CYCLE-START"))
                                    xsp.vThrowExceptionWrongTag("TD-EVENT-TT-CAN-CYCLE-START");//wrong tag

                                xsp.iIndex += 29;

                                if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                                else xsp.vHandleUnexpectedTag();
                            }
                        }


                        xsp.iTagScope--;
                    }

                    //NEXT
                    if (spec1_Choice == null)
                    {

                        xsp.iTagScope++;
                        xsp.m_astrTags[xsp.iTagScope] = "TD-EVENT-VARIABLE-DATA-PROTOTYPE";
                        xsp.vCheckSize(34);

                        // "<TD-EVENT-VARIABLE-DATA-PROTOTYPE" is 33 characters, and the closing
                        // name is 34.
                        if (bMatch(xsp.Ch + xsp.iIndex, "<TD-EVENT-VARIABLE-DATA-PROTOTYPE") && xsp.bIsTagEnd(33))
                        {
                            xsp.iIndex += 33;

                            if (spec1_Choice != null)
                                throw new XmlScanException(Error.WrongOccurance, "TD-EVENT-VARIABLE-DATA-PROTOTYPE", xsp.sInput);

                            spec1_Choice = TD_EVENT_VARIABLE_DATA_PROTOTYPE._SWV_FromXml(xsp, out bool bScan);

                            if (bScan)
                            {
                                xsp.vCheckSize(35);
                                if (!bMatch(xsp.Ch + xsp.iIndex, "</TD-EVENT-VARIABLE-DATA-PROTOTYPE"))
                                    xsp.vThrowExceptionWrongTag("TD-EVENT-VARIABLE-DATA-PROTOTYPE");//wrong tag

                                xsp.iIndex += 34;

                                if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                                else xsp.vHandleUnexpectedTag();
                            }
                        }


                        xsp.iTagScope--;
                    }

                    //NEXT
                    if (spec1_Choice == null)
                    {

                        xsp.iTagScope++;
                        xsp.m_astrTags[xsp.iTagScope] = "TD-EVENT-VFB-REFERENCE";
                        xsp.vCheckSize(24);

                        // "<TD-EVENT-VFB-REFERENCE" is 23 characters, so bIsTagEnd is checked at
                        // offset 23.
                        if (bMatch(xsp.Ch + xsp.iIndex, "<TD-EVENT-VFB-REFERENCE") && xsp.bIsTagEnd(23))
                        {
                            xsp.iIndex += 23;

                            if (spec1_Choice != null)
                                throw new XmlScanException(Error.WrongOccurance, "TD-EVENT-VFB-REFERENCE", xsp.sInput);

                            spec1_Choice = TD_EVENT_VFB_REFERENCE._SWV_FromXml(xsp, out bool bScan);

                            if (bScan)
                            {
                                xsp.vCheckSize(25);
                                if (!bMatch(xsp.Ch + xsp.iIndex, "</TD-EVENT-VFB-REFERENCE"))
                                    xsp.vThrowExceptionWrongTag("TD-EVENT-VFB-REFERENCE");//wrong tag

                                xsp.iIndex += 24;

                                if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                                else xsp.vHandleUnexpectedTag();
                            }
                        }


                        xsp.iTagScope--;
                    }

                    //NEXT
                    if (spec1_Choice == null)
                    {

                        xsp.iTagScope++;
                        xsp.m_astrTags[xsp.iTagScope] = "TIMING-DESCRIPTION-EVENT-CHAIN";
                        xsp.vCheckSize(32);

                        // This is the last candidate. If it does not match either, spec1_Choice
                        // stays null and the check after the blocks ends the loop.
                        if (bMatch(xsp.Ch + xsp.iIndex, "<TIMING-DESCRIPTION-EVENT-CHAIN") && xsp.bIsTagEnd(31))
                        {
                            xsp.iIndex += 31;

                            if (spec1_Choice != null)
                                throw new XmlScanException(Error.WrongOccurance, "TIMING-DESCRIPTION-EVENT-CHAIN", xsp.sInput);

                            spec1_Choice = TIMING_DESCRIPTION_EVENT_CHAIN._SWV_FromXml(xsp, out bool bScan);

                            if (bScan)
                            {
                                xsp.vCheckSize(33);
                                if (!bMatch(xsp.Ch + xsp.iIndex, "</TIMING-DESCRIPTION-EVENT-CHAIN"))
                                    xsp.vThrowExceptionWrongTag("TIMING-DESCRIPTION-EVENT-CHAIN");//wrong tag

                                xsp.iIndex += 32;

                                if (*(xsp.Ch + xsp.iIndex) == '>') xsp.iIndex++;
                                else xsp.vHandleUnexpectedTag();
                            }
                        }


                        // This pop is the last change to the tag stack in the pass, so the stack
                        // is back at the depth it had on entry to the loop.
                        xsp.iTagScope--;
                    }


                    // Stops at the first position that is not a known child start tag, normally
                    // the parent's closing tag, which is left unread for the caller. An unknown
                    // element ends the loop in the same way.
                    if (spec1_Choice == null)
                        break;

                    // The list is created for the first child only, so an element with no
                    // recognized children keeps Choice null rather than holding an empty list.
                    if (spec.m_Choice == null)
                        spec.m_Choice = new List<ARIdentifiable>();

                    // Children are appended in document order, and the next pass starts right
                    // after whatever this child consumed.
                    spec.m_Choice.Add(spec1_Choice);
                }

                // Shrinks the list's capacity down to its count once all children are read.
                if (spec.m_Choice != null)
                    spec.m_Choice.TrimExcess();

                // Leaves the index on the '<' of whatever follows, so the caller's closing-tag
                // comparison starts there.
                xsp.vSkipWhitespace();
            }//ScanEndTag
            else
                xsp.vSkipWhitespace();

            // The object is returned even when no child matched, in which case its Choice is null.
            return spec;
        }
    }
}
