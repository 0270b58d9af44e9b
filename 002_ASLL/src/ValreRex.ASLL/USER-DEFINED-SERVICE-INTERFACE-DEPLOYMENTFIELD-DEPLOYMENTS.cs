/*
 * Reads and writes an element whose content is a repeated choice among three field deployment
 * kinds, all held in one ARIdentifiable list. ToXml writes the caller's tag, passes each list
 * entry to its own type's ToXml according to its runtime type, and then closes the tag. FromXml
 * wraps a string in a scanner and calls FromXmlInternal. FromXmlInternal loops over the child
 * elements, tries the three start tags in a fixed order, and hands each child's body to that
 * type's FromXmlInternal. The scanner's position, indent and sId stack are shared by these nested
 * calls, so each child parser resumes where the previous one stopped.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL {
    public partial class USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS {
    /// <summary>
    /// Contains possible choices
    /// </summary>
        protected List< ARIdentifiable >  m_Choice;

        /// <summary>
        /// Returns and replaces the list itself, with no copy. A null list means that no children
        /// were read or set, and ToXmlInternal then writes an empty element.
        /// </summary>
        public List< ARIdentifiable > Choice { get { return m_Choice; } set { m_Choice = value; } }

        /// <summary>
        /// Public entry point for writing. It delegates to ToXmlInternal and then appends CR LF
        /// after the closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            // Raises the System.Diagnostics debug-output indent level by one. This has no effect
            // on the XML that is written.
            Debug.Indent();
            ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
    
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag) {
            // Reserves room for '<', the tag, '>', CR and LF, which together take the tag length
            // plus four. The constant 5 covers that with one character to spare: a 17-character
            // tag reserves 22.
            int iEstimatedLength = 5 + sTag.Length;
            sbXml.Grow((uint)(iEstimatedLength));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
    
            // When the list is null, the opening tag is followed directly by the end tag, with no
            // children between them.
            if (m_Choice != null) {
                // Entries are written in list order, and each one is tested against all three
                // types. An entry that is none of them writes nothing. The tag passed to each
                // child is the same name that FromXmlInternal matches when reading.
                foreach (ARIdentifiable obj in m_Choice) {
                    DDS_FIELD_DEPLOYMENT obj0 = obj as DDS_FIELD_DEPLOYMENT;
                    if (obj0 != null) {
                        obj0.ToXml(sbXml, "DDS-FIELD-DEPLOYMENT", "DDS-FIELD-DEPLOYMENT");
                    }
                    SOMEIP_FIELD_DEPLOYMENT obj1 = obj as SOMEIP_FIELD_DEPLOYMENT;
                    if (obj1 != null) {
                        obj1.ToXml(sbXml, "SOMEIP-FIELD-DEPLOYMENT", "SOMEIP-FIELD-DEPLOYMENT");
                    }
                    USER_DEFINED_FIELD_DEPLOYMENT obj2 = obj as USER_DEFINED_FIELD_DEPLOYMENT;
                    if (obj2 != null) {
                        obj2.ToXml(sbXml, "USER-DEFINED-FIELD-DEPLOYMENT", "USER-DEFINED-FIELD-DEPLOYMENT");
                    }
                }
            }
            // Closes the element with the same sTag that was used for the opening tag.
            sbXml.AppendEndTag(sTag);
        }
    
        /// <summary>
        /// Builds a scanner over sXml with the name FIELD-DEPLOYMENTS and false, then parses it.
        /// The using block disposes the scanner on return or on an exception. The out end-tag flag
        /// is not used here.
        /// </summary>
        public static USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS FromXml(string sXml) {
            Debug.Indent();
    
            using (XmlScanStream s = new XmlScanStream(sXml, "FIELD-DEPLOYMENTS", false)) {
                bool bScanEndTag;
                return FromXmlInternal(s, out bScanEndTag);
            }
        }
    
        /// <summary>
        /// Expects the scanner to sit just after this element's start-tag name, which is where the
        /// callers below leave it. It consumes the rest of the start tag and then the children. The
        /// closing tag is left for the caller, which uses bScanEndTag to decide whether to check
        /// for one.
        /// </summary>
        internal static unsafe USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS FromXmlInternal(XmlScanStream s, out bool bScanEndTag) {
            USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS result = new USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS();
    
            // A '>' at the current position ends the start tag, and content follows. Any other
            // character goes to ScanTagEnd, and its result decides whether children and an end tag
            // exist.
            bScanEndTag = true;
            if (s.pXmlIn[s.iXmlPos] == '>') {
                s.iXmlPos += 1;
            }
            else {
                bScanEndTag = s.ScanTagEnd();
            }
            // When bScanEndTag is false, no children are read. Only whitespace is skipped, and the
            // empty result is returned.
            if (bScanEndTag != false) {
                // Each pass reads at most one child. The alternatives are tried in the order DDS,
                // SOMEIP, USER-DEFINED, and the first start tag that matches is parsed. A pass
                // that matches none ends the loop without advancing, so the next tag, such as the
                // closing one, stays for the caller.
                do {
                    s.ScanWhiteChar();
                    ARIdentifiable @choice_0 = null;
    
                    // The candidate name is pushed into sId one indent level deeper while this
                    // alternative is tried. It is popped right after the attempt, whether or not
                    // it matched.
                    ++s.indent;
                    s.sId[s.indent] = "DDS-FIELD-DEPLOYMENT";
                    // Grow(22) is requested before the unchecked pointer reads below. Those reads
                    // span positions 0 to 20, and NextEquals is given offset 21.
                    s.Grow(22);
                    // The cheap tests for '<' and the first letter run first. The remaining
                    // characters are compared in fixed-size windows by XOR against constants, and
                    // the results are OR-ed together. The whole expression is zero only if every
                    // window matches exactly, and NextEquals(21) must also succeed.
                    if (s.pXmlIn[s.iXmlPos + 0] == '<' && s.pXmlIn[s.iXmlPos + 1] == 'D' && (*((Int64 *)(s.pXmlIn + (s.iXmlPos + 1))) ^ (Int64)(12666730438721604)
                    | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 5))) ^ (Int64)(21392394587537478)
                    | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 9))) ^ (Int64)(19422065453760580)
                    | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 13))) ^ (Int64)(25051612234645584)
                    | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 17))) ^ (Int64)(23644233055666253)
                    ) == 0 && s.NextEquals(21)) {
                        // Steps over '<' and the 20-character name, which leaves the position
                        // where the child's FromXmlInternal expects the rest of its start tag.
                        s.iXmlPos += 21;
                        if (@choice_0 != null) {
                            throw new XmlScanException(Error.CHOICE, "DDS-FIELD-DEPLOYMENT", s.sErrId);
                        }
                        bool bScanEndTag_0;
                        // The child parser consumes the rest of its own start tag and its content.
                        // Its flag reports whether an end tag must follow.
                        @choice_0 = DDS_FIELD_DEPLOYMENT.FromXmlInternal(s, out bScanEndTag_0);
                        if (bScanEndTag_0 != false) {
                            // The end tag is '</' plus the 20-character name, 22 characters in
                            // all. Grow(23) leaves one more character for the '>' test.
                            s.Grow(23);
                            if ( ((long)*((Int32 *)(s.pXmlIn + (s.iXmlPos + 0))) ^ (Int64)(3080252)
                             | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 2))) ^ (Int64)(12666730438721604)
                             | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 6))) ^ (Int64)(21392394587537478)
                             | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 10))) ^ (Int64)(19422065453760580)
                             | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 14))) ^ (Int64)(25051612234645584)
                             | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 18))) ^ (Int64)(23644233055666253)
                            ) != 0) {
                                // Reached when any window of the expected end tag differs.
                                s.GenerateEndTagError("DDS-FIELD-DEPLOYMENT");
                            }
                            // After stepping past '</' and the name, a '>' at once is consumed
                            // here. Any other character goes to ScanEndTagEnd.
                            s.iXmlPos += 22;
                            if (s.pXmlIn[s.iXmlPos] == '>') {
                                ++s.iXmlPos;
                            }
                            else {
                                s.ScanEndTagEnd();
                            }
                        }
                    }
                    --s.indent;
                    // Later alternatives are tried only while nothing has matched on this pass.
                    if (@choice_0 == null) {
                        ++s.indent;
                        s.sId[s.indent] = "SOMEIP-FIELD-DEPLOYMENT";
                        s.Grow(25);
                        // Uses the same matching scheme for the 23-character name. The final
                        // windows shrink to a 4-byte read and a 2-byte read, so the comparison
                        // stops at the name's end, and NextEquals gets offset 24.
                        if (s.pXmlIn[s.iXmlPos + 0] == '<' && s.pXmlIn[s.iXmlPos + 1] == 'S' && (*((Int64 *)(s.pXmlIn + (s.iXmlPos + 1))) ^ (Int64)(19422104110694483)
                        | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 5))) ^ (Int64)(19703441648517193)
                        | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 9))) ^ (Int64)(19140624838361161)
                        | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 13))) ^ (Int64)(22518294494052397)
                        | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 17))) ^ (Int64)(21673955463987276)
                        | ((long)*((UInt32 *)(s.pXmlIn + (s.iXmlPos + 21))) ^ (Int64)(5111877))
                        | ((long)*((UInt16 *)(s.pXmlIn + (s.iXmlPos + 23))) ^ (Int64)(84))
                        ) == 0 && s.NextEquals(24)) {
                            s.iXmlPos += 24;
                            if (@choice_0 != null) {
                                throw new XmlScanException(Error.CHOICE, "SOMEIP-FIELD-DEPLOYMENT", s.sErrId);
                            }
                            bool bScanEndTag_1;
                            @choice_0 = SOMEIP_FIELD_DEPLOYMENT.FromXmlInternal(s, out bScanEndTag_1);
                            if (bScanEndTag_1 != false) {
                                // The end tag is '</' plus 23 characters, 25 in all. Grow(26) also
                                // covers the following '>' test.
                                s.Grow(26);
                                if ( ((long)*((Int32 *)(s.pXmlIn + (s.iXmlPos + 0))) ^ (Int64)(3080252)
                                 | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 2))) ^ (Int64)(19422104110694483)
                                 | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 6))) ^ (Int64)(19703441648517193)
                                 | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 10))) ^ (Int64)(19140624838361161)
                                 | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 14))) ^ (Int64)(22518294494052397)
                                 | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 18))) ^ (Int64)(21673955463987276)
                                 | ((long)*((UInt32 *)(s.pXmlIn + (s.iXmlPos + 22))) ^ (Int64)(5111877))
                                 | ((long)*((UInt16 *)(s.pXmlIn + (s.iXmlPos + 24))) ^ (Int64)(84))
                                ) != 0) {
                                    s.GenerateEndTagError("SOMEIP-FIELD-DEPLOYMENT");
                                }
                                s.iXmlPos += 25;
                                if (s.pXmlIn[s.iXmlPos] == '>') {
                                    ++s.iXmlPos;
                                }
                                else {
                                    s.ScanEndTagEnd();
                                }
                            }
                        }
                        --s.indent;
                    }
                    if (@choice_0 == null) {
                        ++s.indent;
                        s.sId[s.indent] = "USER-DEFINED-FIELD-DEPLOYMENT";
                        s.Grow(31);
                        // USER-DEFINED-FIELD-DEPLOYMENT has 29 characters, so the start-tag match
                        // covers 30 positions and ends with a 2-byte read. NextEquals gets offset
                        // 30, and Grow(31) leaves room for it.
                        if (s.pXmlIn[s.iXmlPos + 0] == '<' && s.pXmlIn[s.iXmlPos + 1] == 'U' && (*((Int64 *)(s.pXmlIn + (s.iXmlPos + 1))) ^ (Int64)(23081244448456789)
                        | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 5))) ^ (Int64)(19703544726945837)
                        | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 9))) ^ (Int64)(19140594774179913)
                        | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 13))) ^ (Int64)(19422086930235437)
                        | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 17))) ^ (Int64)(19140491694309452)
                        | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 21))) ^ (Int64)(22236849582899269)
                        | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 25))) ^ (Int64)(21955344541220953)
                        | (long)*((UInt16 *)(s.pXmlIn + (s.iXmlPos + 29))) ^ (Int64)(84)
                        ) == 0 && s.NextEquals(30)) {
                            s.iXmlPos += 30;
                            if (@choice_0 != null) {
                                throw new XmlScanException(Error.CHOICE, "USER-DEFINED-FIELD-DEPLOYMENT", s.sErrId);
                            }
                            bool bScanEndTag_2;
                            @choice_0 = USER_DEFINED_FIELD_DEPLOYMENT.FromXmlInternal(s, out bScanEndTag_2);
                            if (bScanEndTag_2 != false) {
                                s.Grow(32);
                                // Checks '</' plus the 29-character name, which is why the
                                // position later advances by 31.
                                if ( ((long)*((Int32 *)(s.pXmlIn + (s.iXmlPos + 0))) ^ (Int64)(3080252)
                                 | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 2))) ^ (Int64)(23081244448456789)
                                 | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 6))) ^ (Int64)(19703544726945837)
                                 | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 10))) ^ (Int64)(19140594774179913)
                                 | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 14))) ^ (Int64)(19422086930235437)
                                 | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 18))) ^ (Int64)(19140491694309452)
                                 | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 22))) ^ (Int64)(22236849582899269)
                                 | *((Int64 *)(s.pXmlIn + (s.iXmlPos + 26))) ^ (Int64)(21955344541220953)
                                 | (long)*((UInt16 *)(s.pXmlIn + (s.iXmlPos + 30))) ^ (Int64)(84)
                                ) != 0) {
                                    s.GenerateEndTagError("USER-DEFINED-FIELD-DEPLOYMENT");
                                }
                                s.iXmlPos += 31;
                                if (s.pXmlIn[s.iXmlPos] == '>') {
                                    ++s.iXmlPos;
                                }
                                else {
                                    s.ScanEndTagEnd();
                                }
                            }
                        }
                        --s.indent;
                    }
                    // No alternative matched on this pass, so the child list is complete.
                    if (@choice_0 == null) {
                        break;
                    }
                    else {
                        // The list is created only when the first child arrives, so an element
                        // with no children keeps Choice null rather than an empty list.
                        if (result.Choice == null) {
                            result.Choice = new List< ARIdentifiable >();
                        }
                        result.Choice.Add(@choice_0);
                    }
                }
                while (true);
                if (result.Choice != null) {
                    // Drops unused list capacity once every child has been added.
                    result.Choice.TrimExcess();
                }
                // Skips whitespace so that the caller's end-tag comparison, which reads straight
                // from the current position, starts at '<'.
                s.ScanWhiteChar();
            }
            else {
                s.ScanWhiteChar();
            }
            return (result);
        }
    }
}
