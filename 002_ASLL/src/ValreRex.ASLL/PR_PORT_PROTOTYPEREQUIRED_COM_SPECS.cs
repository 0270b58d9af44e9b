/*
 * Serializes and deserializes a container element whose content is an ordered run of child
 * elements, each of one of eight concrete types, kept as ARObjectBase items in the Choice list.
 * ToXml writes an opening tag, then each list item through that item's own ToXml under a fixed
 * element name, then the closing tag. FromXml wraps a string in the scanner and calls
 * FromXmlInternal. FromXmlInternal starts just past the container's begin-tag name and, in a loop,
 * tries the eight child names in a fixed order at the current position. Each match goes to that
 * type's FromXmlInternal, its end tag is checked, and the result is appended; the loop stops at
 * the first position where no name matches, leaving the container's own end tag unconsumed.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PR_PORT_PROTOTYPEREQUIRED_COM_SPECS;
using System.Collections.Generic;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;
using Xml;

namespace ValreRex.ASLL
{
    public partial class PR_PORT_PROTOTYPEREQUIRED_COM_SPECS
    {
        /// <summary>
        /// Backing list, null by default. FromXmlInternal creates it only when the first child is
        /// added, so an element with no recognized children also leaves it null rather than empty.
        /// </summary>
        protected List<ARObjectBase> m_Choice = null;
        /// <summary>
        /// Hands out and stores the list reference itself, so changes made through a list obtained
        /// here, or through a list assigned here, are what ToXml later writes.
        /// </summary>
        public List<ARObjectBase> Choice
        {
            // Returns the field as is, null included.
            get { return this.m_Choice; }
            // Accepts null, which ToXml treats the same as an empty list.
            set { this.m_Choice = value; }
        }
        /// <summary>
        /// Public write entry point: runs the toolbox call, writes the whole element under sTag,
        /// then appends one more line break after it.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Made before any output is written. ToXml_Internal does not make this call, so code
            // that reaches the internal method directly skips it.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // All tag and child output comes from the internal writer; this method only adds the
            // steps before and after it.
            ToXml_Internal(sbXml, sTag);
            // The internal writer already ends its closing tag with a line break, so the top-level
            // element is followed by a second one.
            sbXml.AppendHelper("\r\n");
        }
        /// <summary>
        /// Writes the element under the name sTag; the children are written under their own fixed
        /// names, independent of sTag. With a null or empty list the output is just the opening-tag
        /// line followed by the closing-tag line.
        /// </summary>
        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room before the two Fast appends that follow. The request is 5 plus the tag
            // length, e.g. 24 for a 19-character tag.
            sbXml.EnsureCapacity((uint)(5 + sTag.Length));
            sbXml.AppendHelperFast('<');
            sbXml.AppendHelperFast(sTag);
            // The opening tag gets its own line, so each child begins on a fresh line.
            sbXml.AppendHelper(">\r\n");
            #pragma warning disable 472
            // A null list writes no children. Null entries inside the list are tolerated as well,
            // because `as` yields null for them and every type test below fails.
            if( m_Choice!=null )
            {
                // Children are written in list order, which is the order in which FromXmlInternal
                // appended them, so parsing and then writing keeps the sequence.
                foreach( ARObjectBase oChoice in m_Choice )
                {
                    // The eight type tests are independent ifs, not an else-if chain. An item
                    // whose runtime type is none of the eight is left out of the output without
                    // any error.
                    CLIENT_COM_SPEC oCLIENT_COM_SPEC = oChoice as CLIENT_COM_SPEC;
                    if( oCLIENT_COM_SPEC!=null )
                    {
                        // The same element name is passed for both name arguments. This name is
                        // fixed per type, so ToXml_Internal's own sTag never reaches the children.
                        oCLIENT_COM_SPEC.ToXml( sbXml, "CLIENT-COM-SPEC", "CLIENT-COM-SPEC" );
                    }
                    // Same pattern for the second type: test with `as`, and write only if the cast
                    // succeeded.
                    CRYPTO_R_PORT_COM_SPEC oCRYPTO_R_PORT_COM_SPEC = oChoice as CRYPTO_R_PORT_COM_SPEC;
                    if( oCRYPTO_R_PORT_COM_SPEC!=null )
                    {
                        // Written under its fixed name, again passed twice.
                        oCRYPTO_R_PORT_COM_SPEC.ToXml( sbXml, "CRYPTO-R-PORT-COM-SPEC", "CRYPTO-R-PORT-COM-SPEC" );
                    }
                    // The third type test, run for every item regardless of the earlier results.
                    MODE_SWITCH_RECEIVER_COM_SPEC oMODE_SWITCH_RECEIVER_COM_SPEC = oChoice as MODE_SWITCH_RECEIVER_COM_SPEC;
                    if( oMODE_SWITCH_RECEIVER_COM_SPEC!=null )
                    {
                        // Fixed name for this type, passed twice.
                        oMODE_SWITCH_RECEIVER_COM_SPEC.ToXml( sbXml, "MODE-SWITCH-RECEIVER-COM-SPEC", "MODE-SWITCH-RECEIVER-COM-SPEC" );
                    }
                    // The fourth type test.
                    NONQUEUED_RECEIVER_COM_SPEC oNONQUEUED_RECEIVER_COM_SPEC = oChoice as NONQUEUED_RECEIVER_COM_SPEC;
                    if( oNONQUEUED_RECEIVER_COM_SPEC!=null )
                    {
                        // Fixed name for this type, passed twice.
                        oNONQUEUED_RECEIVER_COM_SPEC.ToXml( sbXml, "NONQUEUED-RECEIVER-COM-SPEC", "NONQUEUED-RECEIVER-COM-SPEC" );
                    }
                    // The fifth type test.
                    NV_REQUIRE_COM_SPEC oNV_REQUIRE_COM_SPEC = oChoice as NV_REQUIRE_COM_SPEC;
                    if( oNV_REQUIRE_COM_SPEC!=null )
                    {
                        // Fixed name for this type, passed twice.
                        oNV_REQUIRE_COM_SPEC.ToXml( sbXml, "NV-REQUIRE-COM-SPEC", "NV-REQUIRE-COM-SPEC" );
                    }
                    // The sixth type test.
                    PARAMETER_REQUIRE_COM_SPEC oPARAMETER_REQUIRE_COM_SPEC = oChoice as PARAMETER_REQUIRE_COM_SPEC;
                    if( oPARAMETER_REQUIRE_COM_SPEC!=null )
                    {
                        // Fixed name for this type, passed twice.
                        oPARAMETER_REQUIRE_COM_SPEC.ToXml( sbXml, "PARAMETER-REQUIRE-COM-SPEC", "PARAMETER-REQUIRE-COM-SPEC" );
                    }
                    // The seventh type test.
                    PERSISTENCY_DATA_REQUIRED_COM_SPEC oPERSISTENCY_DATA_REQUIRED_COM_SPEC = oChoice as PERSISTENCY_DATA_REQUIRED_COM_SPEC;
                    if( oPERSISTENCY_DATA_REQUIRED_COM_SPEC!=null )
                    {
                        // Fixed name for this type, passed twice.
                        oPERSISTENCY_DATA_REQUIRED_COM_SPEC.ToXml( sbXml, "PERSISTENCY-DATA-REQUIRED-COM-SPEC", "PERSISTENCY-DATA-REQUIRED-COM-SPEC" );
                    }
                    // The last of the eight type tests. An item that failed all of them has
                    // produced no output.
                    QUEUED_RECEIVER_COM_SPEC oQUEUED_RECEIVER_COM_SPEC = oChoice as QUEUED_RECEIVER_COM_SPEC;
                    if( oQUEUED_RECEIVER_COM_SPEC!=null )
                    {
                        // Fixed name for this type, passed twice.
                        oQUEUED_RECEIVER_COM_SPEC.ToXml( sbXml, "QUEUED-RECEIVER-COM-SPEC", "QUEUED-RECEIVER-COM-SPEC" );
                    }
                }
            }
            #pragma warning restore 472
            // The closing tag reuses the sTag from the opening tag, so the pair always matches
            // whatever name the caller chose.
            sbXml.AppendHelperFast("</");
            sbXml.AppendHelper(sTag);
            // Ends with a line break, like the opening tag.
            sbXml.AppendHelper(">\r\n");
        }
        /// <summary>
        /// Parses a complete string into a new instance. Unlike ToXml, which accepts any tag, the
        /// scanner here is always given the same fixed element name.
        /// </summary>
        public static PR_PORT_PROTOTYPEREQUIRED_COM_SPECS FromXml(string sXml)
        {
            // The same toolbox call as ToXml, made before the scanner is created.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // Declared outside the using block so the parsed instance survives the scanner's
            // disposal.
            PR_PORT_PROTOTYPEREQUIRED_COM_SPECS oInstance;
            // The scanner is disposed when the block exits, including when a parse error is thrown
            // from inside it.
            using( XmlScanStream xmlScan = new XmlScanStream(sXml, "REQUIRED-COM-SPECS", false) )
            {
                // Needed only to satisfy the out parameter; its value is never read here.
                bool bScanEndTag;
                // FromXml does no further end-tag check after this call; whatever FromXmlInternal
                // leaves unconsumed is ignored.
                oInstance = PR_PORT_PROTOTYPEREQUIRED_COM_SPECS.FromXmlInternal( xmlScan, out bScanEndTag );
            }
            // Returned after the scanner has been disposed.
            return oInstance;
        }
        /// <summary>
        /// Parses one container's content. The scanner position must already be just past the
        /// begin-tag name, as the child branches below arrange before they recurse. On return, the
        /// position is after the last recognized child and any trailing whitespace or comments,
        /// with this element's end tag not consumed. bScanEndTag tells the caller whether that end
        /// tag still has to be checked, the same protocol this method follows with bScanEndTag1 for
        /// its own children.
        /// </summary>
        internal static unsafe PR_PORT_PROTOTYPEREQUIRED_COM_SPECS FromXmlInternal(XmlScanStream xmlScan, out bool bScanEndTag)
        {
            // A fresh instance is always returned, even when no children are found.
            PR_PORT_PROTOTYPEREQUIRED_COM_SPECS oInstance = new PR_PORT_PROTOTYPEREQUIRED_COM_SPECS();
            // Defaults to true, so the '>' fast path below reports that content and an end tag
            // follow.
            bScanEndTag = true;
            // Fast path for a begin tag that is closed directly by '>'. Any other character goes
            // to ScanBeginTagEnd, whose result replaces the default.
            if( xmlScan.m_sSource[xmlScan.m_nCurrPos] == '>' )
            {
                // Steps over the '>' so the child loop starts inside the element.
                xmlScan.m_nCurrPos += 1;
            }
            else
            {
                // The returned flag decides whether any content is parsed at all.
                bScanEndTag = xmlScan.ScanBeginTagEnd();
            }
            // When false, no child loop runs: the result comes back with Choice null, and only
            // whitespace and comments are skipped.
            if( bScanEndTag!=false )
            {
                // Parses one child per iteration. The loop exits only through the break when
                // nothing matched, or through an exception from a scanner or child-parser call.
                while( true )
                {
                    // Runs before every attempt, so children may be separated by whitespace and
                    // comments.
                    xmlScan.ScanWhitespacesAndComments();
                    // Despite its name, this holds whichever of the eight types was parsed in this
                    // iteration. If it is still null after all eight attempts, no child starts at
                    // this position.
                    ARObjectBase T_CLIENT_COM_SPEC = null;
                    // Pushes the candidate name onto the scanner's begin-tag stack for the whole
                    // attempt, including the nested child parse. It is popped after the attempt
                    // whether or not the name matched, which keeps pushes and pops balanced.
                    xmlScan.m_nBeginTagsStackCount += 1;
                    xmlScan.m_arrBeginTagsStack[xmlScan.m_nBeginTagsStackCount] = "CLIENT-COM-SPEC";
                    // Requests 17 units, one more than the 16 that the comparison below reads.
                    xmlScan.EnsureCache( 17 );
                    // Reads the UTF-16 units at offsets 0 through 15 from the current position.
                    // Units 0 and 13 are tested alone first, so most mismatches short-circuit
                    // cheaply. Next, three 64-bit reads (units 1-4, 5-8, 9-12), a 32-bit read
                    // (13-14) and unit 15 are each subtracted from a constant, and the differences
                    // are OR-ed together; the OR is zero only if every part equals its constant.
                    // Match(16) must also succeed before the branch is taken.
                    if( *((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 0)==0x3c && *((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 13)==0x50 && ( (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 1)) - 0x00450049004c0043) | 
                                                                                                                                                                          (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 5)) - 0x0043002d0054004e) | 
                                                                                                                                                                          (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 9)) - 0x0053002d004d004f) | 
                                                                                                                                                                          ((long)(*((uint*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 13)) - 0x00450050u)) | 
                                                                                                                                                                          ((long)(*((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 15) - 0x0043)) )==0 && xmlScan.Match( 16 ) )
                    {
                        // Moves past the 16 compared units, so the child parser starts right after
                        // the name, as its precondition requires.
                        xmlScan.m_nCurrPos += 16;
                        if( T_CLIENT_COM_SPEC!=null )
                        {
                            throw new XmlScanException( Error.ParseDuplicateChoice, "CLIENT-COM-SPEC", xmlScan.PositionInfoFormatted );
                        }
                        bool bScanEndTag1;
                        // The child parser consumes the rest of the begin tag and the child's
                        // content. Through bScanEndTag1 it reports whether the child's end tag
                        // must be consumed here.
                        T_CLIENT_COM_SPEC = CLIENT_COM_SPEC.FromXmlInternal( xmlScan, out bScanEndTag1 );
                        // When false, there is no end tag to check, and the position stays where
                        // the child parser left it.
                        if( bScanEndTag1 )
                        {
                            // Requests 18 units for the 17-unit end-tag comparison below.
                            xmlScan.EnsureCache( 18 );
                            // The same subtract-and-OR test in its closing form, covering offsets
                            // 0-16: a 32-bit read of units 0-1, three 64-bit reads from unit 2 to
                            // 13, a 32-bit read of 14-15, and unit 16. Any nonzero part sends
                            // control to EndTagScanError.
                            if( ((long)(*((uint*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 0)) - 0x002f003cu) | 
                                (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 2)) - 0x00450049004c0043) | 
                                (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 6)) - 0x0043002d0054004e) | 
                                (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 10)) - 0x0053002d004d004f) | 
                                ((long)(*((uint*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 14)) - 0x00450050u)) | 
                                ((long)(*((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 16) - 0x0043)) )!=0 )
                            {
                                // Reports the mismatch under this child's name. The advance below
                                // runs only if this call returns.
                                xmlScan.EndTagScanError( "CLIENT-COM-SPEC" );
                            }
                            // Skips the 17 compared units. The end tag is then closed with the
                            // same '>' fast path used for begin tags.
                            xmlScan.m_nCurrPos +=17;
                            // The common case: '>' follows immediately.
                            if( xmlScan.m_sSource[xmlScan.m_nCurrPos] == '>' )
                            {
                                // Steps over the '>' so the next iteration starts after this
                                // child.
                                xmlScan.m_nCurrPos += 1;
                            }
                            else
                            {
                                // Any character other than an immediate '>' is left to
                                // ScanEndTagEnd.
                                xmlScan.ScanEndTagEnd();
                            }
                        }
                    }
                    // Pops the name pushed above, on both the match path and the no-match path.
                    xmlScan.m_nBeginTagsStackCount -= 1;
                    // Each later alternative runs only while no earlier one has matched. The order
                    // of these blocks is therefore the priority order, and at most one child is
                    // parsed per iteration.
                    if( T_CLIENT_COM_SPEC==null )
                    {
                        // The same push as for the first alternative, with this candidate's name.
                        xmlScan.m_nBeginTagsStackCount += 1;
                        xmlScan.m_arrBeginTagsStack[xmlScan.m_nBeginTagsStackCount] = "CRYPTO-R-PORT-COM-SPEC";
                        // Requests 24 units for a 23-unit comparison.
                        xmlScan.EnsureCache( 24 );
                        // Compares 23 units at offsets 0-22: units 0 and 13 first, then five
                        // 64-bit reads from offset 1 through 20 and a 32-bit read of 21-22.
                        // Match(23) completes the test.
                        if( *((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 0)==0x3c && *((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 13)==0x54 && ( (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 1)) - 0x0050005900520043) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 5)) - 0x0052002d004f0054) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 9)) - 0x0052004f0050002d) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 13)) - 0x004f0043002d0054) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 17)) - 0x00500053002d004d) | 
                                                                                                                                                                              ((long)(*((uint*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 21)) - 0x00430045u)) )==0 && xmlScan.Match( 23 ) )
                        {
                            // Advances by the 23 compared units, leaving the child parser just
                            // past the name.
                            xmlScan.m_nCurrPos += 23;
                            if( T_CLIENT_COM_SPEC!=null )
                            {
                                throw new XmlScanException( Error.ParseDuplicateChoice, "CRYPTO-R-PORT-COM-SPEC", xmlScan.PositionInfoFormatted );
                            }
                            bool bScanEndTag1;
                            // Stored in the shared variable, so every check after this block sees
                            // that a child was found and skips the remaining alternatives.
                            T_CLIENT_COM_SPEC = CRYPTO_R_PORT_COM_SPEC.FromXmlInternal( xmlScan, out bScanEndTag1 );
                            if( bScanEndTag1 )
                            {
                                // Requests 25 units for the 24-unit end-tag comparison at offsets
                                // 0-23.
                                xmlScan.EnsureCache( 25 );
                                // A 32-bit read of units 0-1, five 64-bit reads from unit 2
                                // through 21, and a 32-bit read of 22-23; any nonzero difference
                                // is an end-tag mismatch.
                                if( ((long)(*((uint*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 0)) - 0x002f003cu) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 2)) - 0x0050005900520043) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 6)) - 0x0052002d004f0054) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 10)) - 0x0052004f0050002d) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 14)) - 0x004f0043002d0054) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 18)) - 0x00500053002d004d) | 
                                    ((long)(*((uint*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 22)) - 0x00430045u)) )!=0 )
                                {
                                    // Reports the mismatch under this alternative's name.
                                    xmlScan.EndTagScanError( "CRYPTO-R-PORT-COM-SPEC" );
                                }
                                // Skips the 24 compared units before closing the end tag.
                                xmlScan.m_nCurrPos +=24;
                                if( xmlScan.m_sSource[xmlScan.m_nCurrPos] == '>' )
                                {
                                    xmlScan.m_nCurrPos += 1;
                                }
                                else
                                {
                                    // As in the first alternative, anything other than an
                                    // immediate '>' goes to ScanEndTagEnd.
                                    xmlScan.ScanEndTagEnd();
                                }
                            }
                        }
                        // Pops this alternative's name whether or not it matched.
                        xmlScan.m_nBeginTagsStackCount -= 1;
                    }
                    // The third alternative, tried only when neither earlier name matched.
                    if( T_CLIENT_COM_SPEC==null )
                    {
                        xmlScan.m_nBeginTagsStackCount += 1;
                        xmlScan.m_arrBeginTagsStack[xmlScan.m_nBeginTagsStackCount] = "MODE-SWITCH-RECEIVER-COM-SPEC";
                        // Requests 31 units for a 30-unit comparison.
                        xmlScan.EnsureCache( 31 );
                        // Reads 30 units: units 0 and 13 first, then seven 64-bit reads covering
                        // units 1-28, and unit 29 on its own. Match(30) must then succeed.
                        if( *((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 0)==0x3c && *((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 13)==0x52 && ( (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 1)) - 0x00450044004f004d) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 5)) - 0x004900570053002d) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 9)) - 0x002d004800430054) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 13)) - 0x0045004300450052) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 17)) - 0x0052004500560049) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 21)) - 0x004d004f0043002d) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 25)) - 0x004500500053002d) | 
                                                                                                                                                                              ((long)(*((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 29) - 0x0043)) )==0 && xmlScan.Match( 30 ) )
                        {
                            // Advances by the 30 compared units.
                            xmlScan.m_nCurrPos += 30;
                            if( T_CLIENT_COM_SPEC!=null )
                            {
                                throw new XmlScanException( Error.ParseDuplicateChoice, "MODE-SWITCH-RECEIVER-COM-SPEC", xmlScan.PositionInfoFormatted );
                            }
                            bool bScanEndTag1;
                            // The parsed child lands in the shared variable, ending the remaining
                            // attempts for this iteration.
                            T_CLIENT_COM_SPEC = MODE_SWITCH_RECEIVER_COM_SPEC.FromXmlInternal( xmlScan, out bScanEndTag1 );
                            if( bScanEndTag1 )
                            {
                                // Requests 32 units for the 31-unit end-tag comparison.
                                xmlScan.EnsureCache( 32 );
                                // A 32-bit read of units 0-1, seven 64-bit reads from unit 2
                                // through 29, and unit 30. The end tag must match exactly.
                                if( ((long)(*((uint*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 0)) - 0x002f003cu) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 2)) - 0x00450044004f004d) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 6)) - 0x004900570053002d) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 10)) - 0x002d004800430054) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 14)) - 0x0045004300450052) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 18)) - 0x0052004500560049) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 22)) - 0x004d004f0043002d) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 26)) - 0x004500500053002d) | 
                                    ((long)(*((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 30) - 0x0043)) )!=0 )
                                {
                                    // Mismatch reported under this alternative's name.
                                    xmlScan.EndTagScanError( "MODE-SWITCH-RECEIVER-COM-SPEC" );
                                }
                                // Skips the 31 compared units.
                                xmlScan.m_nCurrPos +=31;
                                if( xmlScan.m_sSource[xmlScan.m_nCurrPos] == '>' )
                                {
                                    xmlScan.m_nCurrPos += 1;
                                }
                                else
                                {
                                    xmlScan.ScanEndTagEnd();
                                }
                            }
                        }
                        // Balances the push for this alternative.
                        xmlScan.m_nBeginTagsStackCount -= 1;
                    }
                    // The fourth alternative, tried only if the first three failed.
                    if( T_CLIENT_COM_SPEC==null )
                    {
                        xmlScan.m_nBeginTagsStackCount += 1;
                        xmlScan.m_arrBeginTagsStack[xmlScan.m_nBeginTagsStackCount] = "NONQUEUED-RECEIVER-COM-SPEC";
                        // Requests 29 units for a 28-unit comparison.
                        xmlScan.EnsureCache( 29 );
                        // Reads 28 units: units 0 and 13, six 64-bit reads covering 1-24, a 32-bit
                        // read of 25-26, and unit 27.
                        if( *((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 0)==0x3c && *((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 13)==0x43 && ( (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 1)) - 0x0051004e004f004e) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 5)) - 0x0045005500450055) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 9)) - 0x00450052002d0044) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 13)) - 0x0056004900450043) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 17)) - 0x0043002d00520045) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 21)) - 0x0053002d004d004f) | 
                                                                                                                                                                              ((long)(*((uint*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 25)) - 0x00450050u)) | 
                                                                                                                                                                              ((long)(*((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 27) - 0x0043)) )==0 && xmlScan.Match( 28 ) )
                        {
                            // Advances by the 28 compared units.
                            xmlScan.m_nCurrPos += 28;
                            if( T_CLIENT_COM_SPEC!=null )
                            {
                                throw new XmlScanException( Error.ParseDuplicateChoice, "NONQUEUED-RECEIVER-COM-SPEC", xmlScan.PositionInfoFormatted );
                            }
                            bool bScanEndTag1;
                            T_CLIENT_COM_SPEC = NONQUEUED_RECEIVER_COM_SPEC.FromXmlInternal( xmlScan, out bScanEndTag1 );
                            if( bScanEndTag1 )
                            {
                                // Requests 30 units for the 29-unit end-tag comparison.
                                xmlScan.EnsureCache( 30 );
                                if( ((long)(*((uint*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 0)) - 0x002f003cu) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 2)) - 0x0051004e004f004e) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 6)) - 0x0045005500450055) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 10)) - 0x00450052002d0044) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 14)) - 0x0056004900450043) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 18)) - 0x0043002d00520045) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 22)) - 0x0053002d004d004f) | 
                                    ((long)(*((uint*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 26)) - 0x00450050u)) | 
                                    ((long)(*((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 28) - 0x0043)) )!=0 )
                                {
                                    // Mismatch reported under this alternative's name.
                                    xmlScan.EndTagScanError( "NONQUEUED-RECEIVER-COM-SPEC" );
                                }
                                // Skips the 29 compared units.
                                xmlScan.m_nCurrPos +=29;
                                if( xmlScan.m_sSource[xmlScan.m_nCurrPos] == '>' )
                                {
                                    xmlScan.m_nCurrPos += 1;
                                }
                                else
                                {
                                    xmlScan.ScanEndTagEnd();
                                }
                            }
                        }
                        // Balances the push for this alternative.
                        xmlScan.m_nBeginTagsStackCount -= 1;
                    }
                    // The fifth alternative.
                    if( T_CLIENT_COM_SPEC==null )
                    {
                        xmlScan.m_nBeginTagsStackCount += 1;
                        xmlScan.m_arrBeginTagsStack[xmlScan.m_nBeginTagsStackCount] = "NV-REQUIRE-COM-SPEC";
                        // Requests 21 units for a 20-unit comparison.
                        xmlScan.EnsureCache( 21 );
                        // Reads 20 units: units 0 and 13, four 64-bit reads covering 1-16, a
                        // 32-bit read of 17-18, and unit 19.
                        if( *((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 0)==0x3c && *((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 13)==0x4f && ( (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 1)) - 0x0052002d0056004e) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 5)) - 0x0049005500510045) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 9)) - 0x0043002d00450052) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 13)) - 0x0053002d004d004f) | 
                                                                                                                                                                              ((long)(*((uint*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 17)) - 0x00450050u)) | 
                                                                                                                                                                              ((long)(*((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 19) - 0x0043)) )==0 && xmlScan.Match( 20 ) )
                        {
                            // Advances by the 20 compared units.
                            xmlScan.m_nCurrPos += 20;
                            if( T_CLIENT_COM_SPEC!=null )
                            {
                                throw new XmlScanException( Error.ParseDuplicateChoice, "NV-REQUIRE-COM-SPEC", xmlScan.PositionInfoFormatted );
                            }
                            bool bScanEndTag1;
                            T_CLIENT_COM_SPEC = NV_REQUIRE_COM_SPEC.FromXmlInternal( xmlScan, out bScanEndTag1 );
                            if( bScanEndTag1 )
                            {
                                // Requests 22 units for the 21-unit end-tag comparison.
                                xmlScan.EnsureCache( 22 );
                                if( ((long)(*((uint*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 0)) - 0x002f003cu) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 2)) - 0x0052002d0056004e) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 6)) - 0x0049005500510045) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 10)) - 0x0043002d00450052) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 14)) - 0x0053002d004d004f) | 
                                    ((long)(*((uint*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 18)) - 0x00450050u)) | 
                                    ((long)(*((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 20) - 0x0043)) )!=0 )
                                {
                                    // Mismatch reported under this alternative's name.
                                    xmlScan.EndTagScanError( "NV-REQUIRE-COM-SPEC" );
                                }
                                // Skips the 21 compared units.
                                xmlScan.m_nCurrPos +=21;
                                if( xmlScan.m_sSource[xmlScan.m_nCurrPos] == '>' )
                                {
                                    xmlScan.m_nCurrPos += 1;
                                }
                                else
                                {
                                    xmlScan.ScanEndTagEnd();
                                }
                            }
                        }
                        // Balances the push for this alternative.
                        xmlScan.m_nBeginTagsStackCount -= 1;
                    }
                    // The sixth alternative.
                    if( T_CLIENT_COM_SPEC==null )
                    {
                        xmlScan.m_nBeginTagsStackCount += 1;
                        xmlScan.m_arrBeginTagsStack[xmlScan.m_nBeginTagsStackCount] = "PARAMETER-REQUIRE-COM-SPEC";
                        // Requests 28 units for a 27-unit comparison.
                        xmlScan.EnsureCache( 28 );
                        // Reads 27 units: units 0 and 13, six 64-bit reads covering 1-24, and a
                        // 32-bit read of 25-26; no single-unit tail is needed here.
                        if( *((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 0)==0x3c && *((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 13)==0x51 && ( (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 1)) - 0x0041005200410050) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 5)) - 0x004500540045004d) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 9)) - 0x00450052002d0052) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 13)) - 0x0052004900550051) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 17)) - 0x004f0043002d0045) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 21)) - 0x00500053002d004d) | 
                                                                                                                                                                              ((long)(*((uint*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 25)) - 0x00430045u)) )==0 && xmlScan.Match( 27 ) )
                        {
                            // Advances by the 27 compared units.
                            xmlScan.m_nCurrPos += 27;
                            if( T_CLIENT_COM_SPEC!=null )
                            {
                                throw new XmlScanException( Error.ParseDuplicateChoice, "PARAMETER-REQUIRE-COM-SPEC", xmlScan.PositionInfoFormatted );
                            }
                            bool bScanEndTag1;
                            T_CLIENT_COM_SPEC = PARAMETER_REQUIRE_COM_SPEC.FromXmlInternal( xmlScan, out bScanEndTag1 );
                            if( bScanEndTag1 )
                            {
                                // Requests 29 units for the 28-unit end-tag comparison.
                                xmlScan.EnsureCache( 29 );
                                if( ((long)(*((uint*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 0)) - 0x002f003cu) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 2)) - 0x0041005200410050) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 6)) - 0x004500540045004d) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 10)) - 0x00450052002d0052) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 14)) - 0x0052004900550051) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 18)) - 0x004f0043002d0045) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 22)) - 0x00500053002d004d) | 
                                    ((long)(*((uint*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 26)) - 0x00430045u)) )!=0 )
                                {
                                    // Mismatch reported under this alternative's name.
                                    xmlScan.EndTagScanError( "PARAMETER-REQUIRE-COM-SPEC" );
                                }
                                // Skips the 28 compared units.
                                xmlScan.m_nCurrPos +=28;
                                if( xmlScan.m_sSource[xmlScan.m_nCurrPos] == '>' )
                                {
                                    xmlScan.m_nCurrPos += 1;
                                }
                                else
                                {
                                    xmlScan.ScanEndTagEnd();
                                }
                            }
                        }
                        // Balances the push for this alternative.
                        xmlScan.m_nBeginTagsStackCount -= 1;
                    }
                    // The seventh alternative, which has the longest name of the eight.
                    if( T_CLIENT_COM_SPEC==null )
                    {
                        xmlScan.m_nBeginTagsStackCount += 1;
                        xmlScan.m_arrBeginTagsStack[xmlScan.m_nBeginTagsStackCount] = "PERSISTENCY-DATA-REQUIRED-COM-SPEC";
                        // Requests 36 units for a 35-unit comparison.
                        xmlScan.EnsureCache( 36 );
                        // Reads 35 units: units 0 and 13, eight 64-bit reads covering 1-32, and a
                        // 32-bit read of 33-34.
                        if( *((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 0)==0x3c && *((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 13)==0x44 && ( (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 1)) - 0x0053005200450050) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 5)) - 0x0045005400530049) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 9)) - 0x002d00590043004e) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 13)) - 0x0041005400410044) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 17)) - 0x005100450052002d) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 21)) - 0x0045005200490055) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 25)) - 0x004f0043002d0044) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 29)) - 0x00500053002d004d) | 
                                                                                                                                                                              ((long)(*((uint*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 33)) - 0x00430045u)) )==0 && xmlScan.Match( 35 ) )
                        {
                            // Advances by the 35 compared units.
                            xmlScan.m_nCurrPos += 35;
                            if( T_CLIENT_COM_SPEC!=null )
                            {
                                throw new XmlScanException( Error.ParseDuplicateChoice, "PERSISTENCY-DATA-REQUIRED-COM-SPEC", xmlScan.PositionInfoFormatted );
                            }
                            bool bScanEndTag1;
                            T_CLIENT_COM_SPEC = PERSISTENCY_DATA_REQUIRED_COM_SPEC.FromXmlInternal( xmlScan, out bScanEndTag1 );
                            if( bScanEndTag1 )
                            {
                                // Requests 37 units for the 36-unit end-tag comparison.
                                xmlScan.EnsureCache( 37 );
                                if( ((long)(*((uint*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 0)) - 0x002f003cu) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 2)) - 0x0053005200450050) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 6)) - 0x0045005400530049) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 10)) - 0x002d00590043004e) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 14)) - 0x0041005400410044) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 18)) - 0x005100450052002d) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 22)) - 0x0045005200490055) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 26)) - 0x004f0043002d0044) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 30)) - 0x00500053002d004d) | 
                                    ((long)(*((uint*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 34)) - 0x00430045u)) )!=0 )
                                {
                                    // Mismatch reported under this alternative's name.
                                    xmlScan.EndTagScanError( "PERSISTENCY-DATA-REQUIRED-COM-SPEC" );
                                }
                                // Skips the 36 compared units.
                                xmlScan.m_nCurrPos +=36;
                                if( xmlScan.m_sSource[xmlScan.m_nCurrPos] == '>' )
                                {
                                    xmlScan.m_nCurrPos += 1;
                                }
                                else
                                {
                                    xmlScan.ScanEndTagEnd();
                                }
                            }
                        }
                        // Balances the push for this alternative.
                        xmlScan.m_nBeginTagsStackCount -= 1;
                    }
                    // The last alternative, tried only when all seven earlier names failed.
                    if( T_CLIENT_COM_SPEC==null )
                    {
                        xmlScan.m_nBeginTagsStackCount += 1;
                        xmlScan.m_arrBeginTagsStack[xmlScan.m_nBeginTagsStackCount] = "QUEUED-RECEIVER-COM-SPEC";
                        // Requests 26 units for a 25-unit comparison.
                        xmlScan.EnsureCache( 26 );
                        // Reads 25 units: units 0 and 13, then six 64-bit reads covering 1-24 with
                        // no shorter tail read.
                        if( *((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 0)==0x3c && *((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 13)==0x56 && ( (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 1)) - 0x0055004500550051) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 5)) - 0x0052002d00440045) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 9)) - 0x0049004500430045) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 13)) - 0x002d005200450056) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 17)) - 0x002d004d004f0043) | 
                                                                                                                                                                              (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 21)) - 0x0043004500500053) )==0 && xmlScan.Match( 25 ) )
                        {
                            // Advances by the 25 compared units.
                            xmlScan.m_nCurrPos += 25;
                            if( T_CLIENT_COM_SPEC!=null )
                            {
                                throw new XmlScanException( Error.ParseDuplicateChoice, "QUEUED-RECEIVER-COM-SPEC", xmlScan.PositionInfoFormatted );
                            }
                            bool bScanEndTag1;
                            T_CLIENT_COM_SPEC = QUEUED_RECEIVER_COM_SPEC.FromXmlInternal( xmlScan, out bScanEndTag1 );
                            if( bScanEndTag1 )
                            {
                                // Requests 27 units for the 26-unit end-tag comparison.
                                xmlScan.EnsureCache( 27 );
                                if( ((long)(*((uint*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 0)) - 0x002f003cu) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 2)) - 0x0055004500550051) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 6)) - 0x0052002d00440045) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 10)) - 0x0049004500430045) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 14)) - 0x002d005200450056) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 18)) - 0x002d004d004f0043) | 
                                    (*((long*)((ushort*)xmlScan.m_pSource + (xmlScan.m_nCurrPos * 1) + 22)) - 0x0043004500500053) )!=0 )
                                {
                                    // Mismatch reported under this alternative's name.
                                    xmlScan.EndTagScanError( "QUEUED-RECEIVER-COM-SPEC" );
                                }
                                // Skips the 26 compared units.
                                xmlScan.m_nCurrPos +=26;
                                if( xmlScan.m_sSource[xmlScan.m_nCurrPos] == '>' )
                                {
                                    xmlScan.m_nCurrPos += 1;
                                }
                                else
                                {
                                    xmlScan.ScanEndTagEnd();
                                }
                            }
                        }
                        // Balances the push for this alternative. At this point every push in this
                        // iteration has been popped.
                        xmlScan.m_nBeginTagsStackCount -= 1;
                    }
                    // None of the eight names matched here, so the loop ends with the position on
                    // the first unmatched character.
                    if( T_CLIENT_COM_SPEC==null )
                    {
                        break;
                    }
                    // The list is created lazily, so an element without children keeps Choice null
                    // instead of an empty list.
                    if( oInstance.m_Choice == null )
                    {
                        oInstance.m_Choice = new List<ARObjectBase>();
                    }
                    // Appended in document order. Example: with a CLIENT child followed by a
                    // QUEUED child, the first iteration matches the first block; the second
                    // iteration fails seven attempts and matches the last; the third matches
                    // nothing and breaks, leaving a two-item list in that order.
                    oInstance.m_Choice.Add( T_CLIENT_COM_SPEC );
                }
                // Skipped when no child was found, so the null stays in place.
                if( oInstance.m_Choice!=null )
                {
                    // Shrinks the list's capacity to its count now that no more items will be
                    // added.
                    oInstance.m_Choice.TrimExcess();
                }
                // Leaves the position past any trailing whitespace and comments, ready for the
                // caller's end-tag check.
                xmlScan.ScanWhitespacesAndComments();
            }
            else
            {
                // The same skip on the no-content path, so both paths return at a comparable
                // position.
                xmlScan.ScanWhitespacesAndComments();
            }
            // Choice is either null or holds at least one element; it is never an empty list.
            return oInstance;
        }
    }
}
