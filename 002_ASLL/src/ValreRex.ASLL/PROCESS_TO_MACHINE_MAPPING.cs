/*
 * Reads and writes one PROCESS-TO-MACHINE-MAPPING XML element as an object holding the S, T and
 * UUID attributes and up to fourteen child objects, of which SHORT-NAME is the only one the parser
 * requires. Writing goes through ToXml into ToXmlImpl, which emits the start tag, the attributes,
 * each non-null child in a fixed order and then the end tag. Reading starts in FromXml(string),
 * which wraps the text in an XmlScanner and calls the scanner overload. That overload takes
 * attributes in any order and then probes for the child elements in the same fixed order the
 * writer uses. It hands each child to that child type's Parse or FromXml and then checks the
 * child's closing tag itself. All shared state lives on the scanner: the cursor DstPos over the
 * buffer at SrcPos, and the tag depth and tag stack that each child block pushes and pops.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESS_TO_MACHINE_MAPPING;
namespace ValreRex.ASLL
{
    using System;
    using System.Text;
    using ValreRex.Xml.Helper;

    
    public partial class PROCESS_TO_MACHINE_MAPPING:ARIdentifiable {
        
        /// <summary>
        /// Each of the seven fields declared here holds one optional child element, and null means
        /// the element is absent. ToXmlImpl writes nothing for a null field, and FromXml leaves the
        /// field null when the element is not found at its expected position.
        /// </summary>
        protected PROCESS_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        
        protected PROCESS_TO_MACHINE_MAPPINGDESIGN_REF m_DESIGN_REF;
        
        protected PROCESS_TO_MACHINE_MAPPINGMACHINE_REF m_MACHINE_REF;
        
        protected PROCESS_TO_MACHINE_MAPPINGNON_OS_MODULE_INSTANTIATION_REF m_NON_OS_MODULE_INSTANTIATION_REF;
        
        protected PROCESS_TO_MACHINE_MAPPINGPROCESS_REF m_PROCESS_REF;
        
        protected PROCESS_TO_MACHINE_MAPPINGSHALL_NOT_RUN_ON_REFS m_SHALL_NOT_RUN_ON_REFS;
        
        protected PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFS m_SHALL_RUN_ON_REFS;
        
        /// <summary>
        /// The properties return and store the fields directly with no checks. Assigning null
        /// through a setter therefore drops that element from the next ToXml output.
        /// </summary>
        public PROCESS_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get {
                return this.m_SHORT_NAME_FRAGMENTS;
            }
            set {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        
        public PROCESS_TO_MACHINE_MAPPINGDESIGN_REF DESIGN_REF {
            get {
                return this.m_DESIGN_REF;
            }
            set {
                this.m_DESIGN_REF = value;
            }
        }
        
        public PROCESS_TO_MACHINE_MAPPINGMACHINE_REF MACHINE_REF {
            get {
                return this.m_MACHINE_REF;
            }
            set {
                this.m_MACHINE_REF = value;
            }
        }
        
        public PROCESS_TO_MACHINE_MAPPINGNON_OS_MODULE_INSTANTIATION_REF NON_OS_MODULE_INSTANTIATION_REF {
            get {
                return this.m_NON_OS_MODULE_INSTANTIATION_REF;
            }
            set {
                this.m_NON_OS_MODULE_INSTANTIATION_REF = value;
            }
        }
        
        public PROCESS_TO_MACHINE_MAPPINGPROCESS_REF PROCESS_REF {
            get {
                return this.m_PROCESS_REF;
            }
            set {
                this.m_PROCESS_REF = value;
            }
        }
        
        public PROCESS_TO_MACHINE_MAPPINGSHALL_NOT_RUN_ON_REFS SHALL_NOT_RUN_ON_REFS {
            get {
                return this.m_SHALL_NOT_RUN_ON_REFS;
            }
            set {
                this.m_SHALL_NOT_RUN_ON_REFS = value;
            }
        }
        
        public PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFS SHALL_RUN_ON_REFS {
            get {
                return this.m_SHALL_RUN_ON_REFS;
            }
            set {
                this.m_SHALL_RUN_ON_REFS = value;
            }
        }
        
        /// <summary>
        /// Verify runs before anything is written, so no output is produced unless it returns
        /// normally. After that ToXmlImpl writes the whole element and a CRLF is appended.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            
			LicenseCheck.Verify();

            ToXmlImpl(sbXml, sTag, sType);
			// ToXmlImpl ends with the end tag and no line break, so the line break after this
			// element comes only from this public entry point.
			sbXml.Append('\r', '\n');
        }
        
        /// <summary>
        /// The order in which children are written here matches the order in which FromXml probes
        /// for them. Changing the order on one side only means the other side no longer finds the
        /// moved elements where it looks for them.
        /// </summary>
        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType) {

            // The estimate covers only the start tag and its attributes, allowing 8 per attribute
            // character plus fixed overheads. For example, with tag PROCESS-TO-MACHINE-MAPPING (26
            // characters), S and T null and a 36-character UUID, the sum is 5+26 + 5 + 5 + 8+288 +
            // 26+12 = 375. Children are not counted because they write their own output later.
            int size =
                5 + sTag.Length + // Tags
                5 + (m_S!=null ? m_S.Length * 8 : 0) + // Attribute "S"
                5 + (m_T!=null ? m_T.Length * 8 : 0) + // Attribute "T"
                8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + // Attribute "UUID"
                26 + 12; // Rest
            // The estimate is passed to EnsureCapacity before the first character of the start tag
            // is appended.
            sbXml.EnsureCapacity((uint)size);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // An xsi:type attribute naming this element's own type is added whenever the caller's
            // declared type name differs from it. The comparison is an exact ordinal string match,
            // so a null sType or any other spelling also triggers the attribute.
            if ( sType != "PROCESS-TO-MACHINE-MAPPING" )
                sbXml.Append(" xsi:type=\"PROCESS-TO-MACHINE-MAPPING\"");


            // Attributes are written only when non-null, always in the order S, T, UUID. An empty
            // string still produces the attribute with an empty value. The name and quotes are
            // literal text, and only the value goes through AppendAttribute.
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendAttribute(m_S);
                sbXml.Append('\"');
            }


            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendAttribute(m_T);
                sbXml.Append('\"');
            }


            if (m_UUID != null) {
                sbXml.Append(" UUID=\"");
                sbXml.AppendAttribute(m_UUID);
                sbXml.Append('\"');
            }

            // The start tag is closed and a line break added before any child, even when every
            // child is null. An element without children is therefore written as a start tag
            // followed by an end tag, never in self-closed form.
            sbXml.Append('>','\r','\n');
            
            // FromXml throws MissingElement when SHORT-NAME is absent. Output written from an
            // object whose SHORT-NAME is null can therefore not be read back by FromXml.
            if (m_SHORT_NAME != null) {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // SHORT-NAME-FRAGMENTS, ANNOTATIONS and the two RUN-ON-REFS children are written
            // through the overload that takes only the tag. The other children also pass a type
            // name.
            if (m_SHORT_NAME_FRAGMENTS != null) {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            
            if (m_LONG_NAME != null) {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            
            if (m_DESC != null) {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            
            if (m_CATEGORY != null) {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            
            if (m_ADMIN_DATA != null) {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            
            if (m_INTRODUCTION != null) {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            
            if (m_ANNOTATIONS != null) {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            
            // Each of the four single-reference children passes a type name formed from this
            // element's name followed by the child's tag. These match the nested class names used
            // for the fields.
            if (m_DESIGN_REF != null) {
                m_DESIGN_REF.ToXml(sbXml, "DESIGN-REF", "PROCESS-TO-MACHINE-MAPPINGDESIGN-REF");
            }
            
            if (m_MACHINE_REF != null) {
                m_MACHINE_REF.ToXml(sbXml, "MACHINE-REF", "PROCESS-TO-MACHINE-MAPPINGMACHINE-REF");
            }
            
            if (m_NON_OS_MODULE_INSTANTIATION_REF != null) {
                m_NON_OS_MODULE_INSTANTIATION_REF.ToXml(sbXml, "NON-OS-MODULE-INSTANTIATION-REF", "PROCESS-TO-MACHINE-MAPPINGNON-OS-MODULE-INSTANTIATION-REF");
            }
            
            if (m_PROCESS_REF != null) {
                m_PROCESS_REF.ToXml(sbXml, "PROCESS-REF", "PROCESS-TO-MACHINE-MAPPINGPROCESS-REF");
            }
            
            // The SHALL-NOT-RUN-ON-REFS child is written before SHALL-RUN-ON-REFS, matching the
            // parser, whose SHALL-NOT-RUN-ON-REFS probe comes first.
            if (m_SHALL_NOT_RUN_ON_REFS != null) {
                m_SHALL_NOT_RUN_ON_REFS.ToXml(sbXml, "SHALL-NOT-RUN-ON-REFS");
            }
            
            if (m_SHALL_RUN_ON_REFS != null) {
                m_SHALL_RUN_ON_REFS.ToXml(sbXml, "SHALL-RUN-ON-REFS");
            }

            // This closes the tag opened at the start of this method, using the same sTag the
            // caller supplied.
            sbXml.ToXmlEndTag(sTag);
        }
        
        /// <summary>
        /// This is the public entry point for a complete document string. The using block disposes
        /// the scanner whether parsing returns or throws. The bScanEndTag result is discarded, so
        /// nothing in this method checks that the root's closing tag follows.
        /// </summary>
        public static PROCESS_TO_MACHINE_MAPPING FromXml(string sXml) {

            LicenseCheck.Verify();

            using (XmlScanner s = new XmlScanner(sXml, "PROCESS-TO-MACHINE-MAPPING", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// This expects the cursor just past the element name, the same position the child blocks
        /// below leave for their own child parsers. It returns a new node, and it sets bScanEndTag
        /// to true when content and a closing tag follow. In that case the caller must check and
        /// consume the closing tag, because this method stops before it.
        /// </summary>
        internal unsafe static PROCESS_TO_MACHINE_MAPPING FromXml(XmlScanner s, out bool bScanEndTag) {

            // Every field of the new node starts null, and fields whose element or attribute is
            // never found stay null.
            var pNode = new PROCESS_TO_MACHINE_MAPPING();
            
            // These flags make a second S, T or UUID attribute raise DoubleAttribute instead of
            // silently replacing the value read first.
            bool bParsedAttributeS = false;
            bool bParsedAttributeT = false;
            bool bParsedAttributeUUID = false;
            // Each pass through the loop consumes one known attribute or hands one unknown item to
            // SkipObject. The loop ends only when the start tag's end is reached.
            for(;;) {

                s.CheckAndSkipWhitespaces();
                // Five units cover the widest probe below: the UUID test reads four units at the
                // cursor and one more at offset 4.
                s.EnsureBufferContainsData(5);
                
                // sDbgLastElement names the attribute currently being probed. It keeps that value
                // if an exception escapes, and it is cleared once the attribute loop ends.
                s.sDbgLastElement = "S";
                // DstPos counts 2-byte UTF-16 units, so it is doubled to get a byte offset from
                // SrcPos. This 4-byte read compares two units at once.
                if (*(UInt32*)(s.SrcPos + 2 * s.DstPos) == 0x3D0053u)
                {

                    // Moving past the two matched units makes GetString start at the attribute
                    // value.
                    s.DstPos = s.DstPos + 2;

                    if (bParsedAttributeS)
                        throw new XmlScanException(Error.DoubleAttribute, "S", s.sAnteAndLastXmlTag);

                    pNode.m_S = s.GetString();

                    bParsedAttributeS = true;

                    continue;
                }
                s.sDbgLastElement = "T";
                // The T probe uses the same two-unit compare and 2-unit advance as the S probe,
                // and has its own duplicate flag.
                if (*(UInt32*)(s.SrcPos + 2 * s.DstPos) == 0x3D0054u)
                {

                    s.DstPos = s.DstPos + 2;

                    if (bParsedAttributeT)
                        throw new XmlScanException(Error.DoubleAttribute, "T", s.sAnteAndLastXmlTag);

                    pNode.m_T = s.GetString();

                    bParsedAttributeT = true;

                    continue;
                }
                s.sDbgLastElement = "UUID";
                // The first 2-byte test is a cheap filter. Because && short-circuits, the 8-byte
                // read and the trailing 2-byte read at offset 4 happen only when the first unit
                // already matches. The whole probe spans 5 units, and a match advances the cursor
                // by 5.
                if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x55 &&
                    *(ulong*)(s.SrcPos + 2 * s.DstPos) == 0x0044004900550055UL &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 4)) == 0x3Du)
                {

                    s.DstPos = s.DstPos + 5;

                    if (bParsedAttributeUUID)
                        throw new XmlScanException(Error.DoubleAttribute, "UUID", s.sAnteAndLastXmlTag);

                    pNode.m_UUID = s.GetString();

                    bParsedAttributeUUID = true;

                    continue;
                }

                // The loop stops, without consuming anything, at the > that the comments below
                // mark as 0x3E, or at a two-unit sequence whose second unit is >. The code after
                // the loop decides which of the two forms ended the tag.
                if( (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3E) || (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x2F && *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x3E) ) {
                    break;
                }

                // Any other input, such as an attribute with a different name, goes to SkipObject.
                // The loop relies on SkipObject moving the cursor forward, or the next pass would
                // probe the same position again.
                s.SkipObject();
            }
            
            s.sDbgLastElement = null;
            
            // When the start tag ends with a single >, that unit is consumed and child elements
            // follow. In the other form, ScanEndTag decides the result. When it returns false, no
            // child block runs and the returned node holds only its attributes.
            bScanEndTag = true;
            if( *(UInt16*)(s.SrcPos + 2*s.DstPos) == 0x3E ) {
                s.DstPos = s.DstPos + 1;
            } else {
                bScanEndTag = s.ScanEndTag();
            }
            
            // Children are probed in a fixed order, one block each. An optional block that does
            // not match consumes nothing and leaves its field null. An element that is out of
            // order, repeated or unknown is therefore still at the cursor when the method returns.
            if(bScanEndTag) {
            
                
                // ELEMENT: SHORT-NAME

                s.CheckAndSkipWhitespaces();
                // Each block pushes its element name onto asXmlTagStack at the new depth before
                // probing, and lowers iXmlTagDepth afterwards whether or not the element matched.
                // The stack slot is overwritten by the next block rather than cleared.
                s.iXmlTagDepth++;
                s.asXmlTagStack[s.iXmlTagDepth] = "SHORT-NAME";
                // Twelve units are buffered: the opening < (1), the 10 name units and one more.
                // The probe reads units 0 through 10, and Check receives offset 11.
                s.EnsureBufferContainsData(12); // <SHORT-NAME>

                // The probe tests the first unit, then the first name unit as a filter. It then
                // reads two 8-byte chunks at offsets 1 and 5 (units 1 to 8) and a 4-byte chunk at
                // offset 9 (units 9 and 10), together covering all 10 name units. Check(11) runs
                // only after every chunk has matched.
                if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3C &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x53 && // S
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x0052004F00480053UL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 5)) == 0x0041004E002D0054UL &&
                    *(UInt32*)(s.SrcPos + 2 * (s.DstPos + 9)) == 0x0045004Du &&
                    s.Check(11))
                {

                    // Advancing 11 = 1 + 10 units puts the cursor just past the name. That is
                    // where IDENTIFIER.Parse must begin, at the child's attributes.
                    s.DstPos += 11;

                    // IDENTIFIER.Parse reports through bEndTag whether content and a closing tag
                    // follow. When it does, this method has to check and consume </SHORT-NAME>,
                    // because child parsers stop before their own closing tag, just as this one
                    // does.
                    pNode.m_SHORT_NAME= IDENTIFIER.Parse(s, out bool bEndTag);

                    if (bEndTag) {
                        // The closing tag needs 13 units: 2 for the </ pair, 10 for the name and 1
                        // for >. The first 4-byte compare covers the pair, so the name chunks
                        // start at offset 2, one later than in the opening probe.
                        s.EnsureBufferContainsData(13);
                        if (*(UInt32*)(s.SrcPos + 2 * s.DstPos) != 0x2F003Cu ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 2)) != 0x0052004F00480053UL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 6)) != 0x0041004E002D0054UL ||
                            *(UInt32*)(s.SrcPos + 2 * (s.DstPos + 10)) != 0x0045004Du)
                            s.HandleUnexpectedElement("SHORT-NAME");

                        // Advancing 12 = 2 + 10 units leaves the > for the separate check below.
                        s.DstPos += 12; // </SHORT-NAME

                        if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3E) // >
                            s.DstPos += 1;
                        else
                            s.HandleXmlSyntaxError();
                    }
                }
                else
                    throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.sAnteAndLastXmlTag);

                // The else branch above throws MissingElement before reaching this line. In that
                // case iXmlTagDepth is left one higher than it was when the SHORT-NAME block
                // started.
                s.iXmlTagDepth--;


                // ELEMENT: SHORT-NAME-FRAGMENTS

                s.CheckAndSkipWhitespaces();
                s.iXmlTagDepth++;
                s.asXmlTagStack[s.iXmlTagDepth] = "SHORT-NAME-FRAGMENTS";
                // The buffer must hold 22 units: the < (1), the 20 name units and one more. Five
                // 8-byte chunks at offsets 1, 5, 9, 13 and 17 cover units 1 to 20, and Check(21)
                // follows.
                s.EnsureBufferContainsData(22); // <SHORT-NAME-FRAGMENTS>

                if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3C &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x53 && // S
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x0052004F00480053UL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 5)) == 0x0041004E002D0054UL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 9)) == 0x0046002D0045004DUL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 13)) == 0x004D004700410052UL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 17)) == 0x00530054004E0045UL &&
                    s.Check(21))
                {

                    s.DstPos += 21;

                    // This child is read by the nested type's own FromXml. It has the same bEndTag
                    // contract as the Parse calls.
                    pNode.m_SHORT_NAME_FRAGMENTS= PROCESS_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out bool bEndTag);

                    if (bEndTag) {
                        // The closing tag needs 23 = 2 + 20 + 1 units. The cursor then advances 22
                        // to stop before the >.
                        s.EnsureBufferContainsData(23);
                        if (*(UInt32*)(s.SrcPos + 2 * s.DstPos) != 0x2F003Cu ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 2)) != 0x0052004F00480053UL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 6)) != 0x0041004E002D0054UL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 10)) != 0x0046002D0045004DUL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 14)) != 0x004D004700410052UL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 18)) != 0x00530054004E0045UL)
                            s.HandleUnexpectedElement("SHORT-NAME-FRAGMENTS");

                        s.DstPos += 22; // </SHORT-NAME-FRAGMENTS

                        if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3E) // >
                            s.DstPos += 1;
                        else
                            s.HandleXmlSyntaxError();
                    }
                }

                s.iXmlTagDepth--;


                // ELEMENT: LONG-NAME

                s.CheckAndSkipWhitespaces();
                s.iXmlTagDepth++;
                s.asXmlTagStack[s.iXmlTagDepth] = "LONG-NAME";
                // LONG-NAME has 9 name units, covered by chunks at offsets 1 and 5 plus a 2-byte
                // read at offset 9. The opening probe therefore needs 11 units and advances 10,
                // and the closing check needs 12 units and advances 11.
                s.EnsureBufferContainsData(11); // <LONG-NAME>

                if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3C &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x4C && // L
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x0047004E004F004CUL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 5)) == 0x004D0041004E002DUL &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 9)) == 0x45u &&
                    s.Check(10))
                {

                    s.DstPos += 10;

                    // MULTILANGUAGE_LONG_NAME.Parse reads the child's attributes and content. Its
                    // bEndTag result decides whether </LONG-NAME> is checked here.
                    pNode.m_LONG_NAME= MULTILANGUAGE_LONG_NAME.Parse(s, out bool bEndTag);

                    if (bEndTag) {
                        s.EnsureBufferContainsData(12);
                        if (*(UInt32*)(s.SrcPos + 2 * s.DstPos) != 0x2F003Cu ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 2)) != 0x0047004E004F004CUL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 6)) != 0x004D0041004E002DUL ||
                            *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 10)) != 0x45)
                            s.HandleUnexpectedElement("LONG-NAME");

                        s.DstPos += 11; // </LONG-NAME

                        if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3E) // >
                            s.DstPos += 1;
                        else
                            s.HandleXmlSyntaxError();
                    }
                }

                s.iXmlTagDepth--;


                // ELEMENT: DESC

                s.CheckAndSkipWhitespaces();
                s.iXmlTagDepth++;
                s.asXmlTagStack[s.iXmlTagDepth] = "DESC";
                s.EnsureBufferContainsData(6); // <DESC>

                // DESC has 4 name units, so a single 8-byte chunk at offset 1 covers the whole
                // name. The opening probe needs 6 units and advances 5, and the closing check
                // needs 7 units and advances 6.
                if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3C &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x44 && // D
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x0043005300450044UL &&
                    s.Check(5))
                {

                    s.DstPos += 5;

                    pNode.m_DESC= MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Parse(s, out bool bEndTag);

                    if (bEndTag) {
                        s.EnsureBufferContainsData(7);
                        if (*(UInt32*)(s.SrcPos + 2 * s.DstPos) != 0x2F003Cu ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 2)) != 0x0043005300450044UL)
                            s.HandleUnexpectedElement("DESC");

                        s.DstPos += 6; // </DESC

                        if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3E) // >
                            s.DstPos += 1;
                        else
                            s.HandleXmlSyntaxError();
                    }
                }

                s.iXmlTagDepth--;


                // ELEMENT: CATEGORY

                s.CheckAndSkipWhitespaces();
                s.iXmlTagDepth++;
                s.asXmlTagStack[s.iXmlTagDepth] = "CATEGORY";
                s.EnsureBufferContainsData(10); // <CATEGORY>

                // CATEGORY has 8 name units, matched by two 8-byte chunks. The opening probe needs
                // 10 units and advances 9, and the closing check needs 11 units and advances 10.
                if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3C &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x43 && // C
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x0045005400410043UL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 5)) == 0x00590052004F0047UL &&
                    s.Check(9))
                {

                    s.DstPos += 9;

                    pNode.m_CATEGORY= CATEGORY_STRING.Parse(s, out bool bEndTag);

                    if (bEndTag) {
                        s.EnsureBufferContainsData(11);
                        if (*(UInt32*)(s.SrcPos + 2 * s.DstPos) != 0x2F003Cu ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 2)) != 0x0045005400410043UL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 6)) != 0x00590052004F0047UL)
                            s.HandleUnexpectedElement("CATEGORY");

                        s.DstPos += 10; // </CATEGORY

                        if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3E) // >
                            s.DstPos += 1;
                        else
                            s.HandleXmlSyntaxError();
                    }
                }

                s.iXmlTagDepth--;


                // ELEMENT: ADMIN-DATA

                s.CheckAndSkipWhitespaces();
                s.iXmlTagDepth++;
                s.asXmlTagStack[s.iXmlTagDepth] = "ADMIN-DATA";
                s.EnsureBufferContainsData(12); // <ADMIN-DATA>

                // ADMIN-DATA has 10 name units with the same chunk layout as SHORT-NAME. It needs
                // 12 units to open and advances 11, then needs 13 to close and advances 12.
                if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3C &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x41 && // A
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x0049004D00440041UL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 5)) == 0x00410044002D004EUL &&
                    *(UInt32*)(s.SrcPos + 2 * (s.DstPos + 9)) == 0x00410054u &&
                    s.Check(11))
                {

                    s.DstPos += 11;

                    pNode.m_ADMIN_DATA= ValreRex.ASLL.ADMIN_DATA.Parse(s, out bool bEndTag);

                    if (bEndTag) {
                        s.EnsureBufferContainsData(13);
                        if (*(UInt32*)(s.SrcPos + 2 * s.DstPos) != 0x2F003Cu ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 2)) != 0x0049004D00440041UL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 6)) != 0x00410044002D004EUL ||
                            *(UInt32*)(s.SrcPos + 2 * (s.DstPos + 10)) != 0x00410054u)
                            s.HandleUnexpectedElement("ADMIN-DATA");

                        s.DstPos += 12; // </ADMIN-DATA

                        if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3E) // >
                            s.DstPos += 1;
                        else
                            s.HandleXmlSyntaxError();
                    }
                }

                s.iXmlTagDepth--;


                // ELEMENT: INTRODUCTION

                s.CheckAndSkipWhitespaces();
                s.iXmlTagDepth++;
                s.asXmlTagStack[s.iXmlTagDepth] = "INTRODUCTION";
                s.EnsureBufferContainsData(14); // <INTRODUCTION>

                // INTRODUCTION has 12 name units, covered by three 8-byte chunks at offsets 1, 5
                // and 9. It needs 14 units to open and advances 13, then needs 15 to close and
                // advances 14.
                if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3C &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x49 && // I
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x00520054004E0049UL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 5)) == 0x004300550044004FUL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 9)) == 0x004E004F00490054UL &&
                    s.Check(13))
                {

                    s.DstPos += 13;

                    pNode.m_INTRODUCTION= DOCUMENTATION_BLOCK.Parse(s, out bool bEndTag);

                    if (bEndTag) {
                        s.EnsureBufferContainsData(15);
                        if (*(UInt32*)(s.SrcPos + 2 * s.DstPos) != 0x2F003Cu ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 2)) != 0x00520054004E0049UL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 6)) != 0x004300550044004FUL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 10)) != 0x004E004F00490054UL)
                            s.HandleUnexpectedElement("INTRODUCTION");

                        s.DstPos += 14; // </INTRODUCTION

                        if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3E) // >
                            s.DstPos += 1;
                        else
                            s.HandleXmlSyntaxError();
                    }
                }

                s.iXmlTagDepth--;


                // ELEMENT: ANNOTATIONS

                s.CheckAndSkipWhitespaces();
                s.iXmlTagDepth++;
                s.asXmlTagStack[s.iXmlTagDepth] = "ANNOTATIONS";
                s.EnsureBufferContainsData(13); // <ANNOTATIONS>

                // ANNOTATIONS has 11 name units: two 8-byte chunks (8 units), a 4-byte chunk at
                // offset 9 (2 units) and a 2-byte read at offset 11 (1 unit). It needs 13 units to
                // open and advances 12, then needs 14 to close and advances 13.
                if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3C &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x41 && // A
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x004F004E004E0041UL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 5)) == 0x0049005400410054UL &&
                    *(UInt32*)(s.SrcPos + 2 * (s.DstPos + 9)) == 0x004E004Fu &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 11)) == 0x53u &&
                    s.Check(12))
                {

                    s.DstPos += 12;

                    pNode.m_ANNOTATIONS= ValreRex.ASLL.ANNOTATIONS.Parse(s, out bool bEndTag);

                    if (bEndTag) {
                        s.EnsureBufferContainsData(14);
                        if (*(UInt32*)(s.SrcPos + 2 * s.DstPos) != 0x2F003Cu ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 2)) != 0x004F004E004E0041UL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 6)) != 0x0049005400410054UL ||
                            *(UInt32*)(s.SrcPos + 2 * (s.DstPos + 10)) != 0x004E004Fu ||
                            *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 12)) != 0x53)
                            s.HandleUnexpectedElement("ANNOTATIONS");

                        s.DstPos += 13; // </ANNOTATIONS

                        if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3E) // >
                            s.DstPos += 1;
                        else
                            s.HandleXmlSyntaxError();
                    }
                }

                s.iXmlTagDepth--;


                // ELEMENT: DESIGN-REF

                s.CheckAndSkipWhitespaces();
                s.iXmlTagDepth++;
                s.asXmlTagStack[s.iXmlTagDepth] = "DESIGN-REF";
                s.EnsureBufferContainsData(12); // <DESIGN-REF>

                // DESIGN-REF has 10 name units with the SHORT-NAME chunk layout. It is read by the
                // nested type's FromXml, with the same 12/11 and 13/12 unit counts.
                if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3C &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x44 && // D
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x0049005300450044UL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 5)) == 0x0052002D004E0047UL &&
                    *(UInt32*)(s.SrcPos + 2 * (s.DstPos + 9)) == 0x00460045u &&
                    s.Check(11))
                {

                    s.DstPos += 11;

                    pNode.m_DESIGN_REF= PROCESS_TO_MACHINE_MAPPINGDESIGN_REF.FromXml(s, out bool bEndTag);

                    if (bEndTag) {
                        s.EnsureBufferContainsData(13);
                        if (*(UInt32*)(s.SrcPos + 2 * s.DstPos) != 0x2F003Cu ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 2)) != 0x0049005300450044UL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 6)) != 0x0052002D004E0047UL ||
                            *(UInt32*)(s.SrcPos + 2 * (s.DstPos + 10)) != 0x00460045u)
                            s.HandleUnexpectedElement("DESIGN-REF");

                        s.DstPos += 12; // </DESIGN-REF

                        if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3E) // >
                            s.DstPos += 1;
                        else
                            s.HandleXmlSyntaxError();
                    }
                }

                s.iXmlTagDepth--;


                // ELEMENT: MACHINE-REF

                s.CheckAndSkipWhitespaces();
                s.iXmlTagDepth++;
                s.asXmlTagStack[s.iXmlTagDepth] = "MACHINE-REF";
                s.EnsureBufferContainsData(13); // <MACHINE-REF>

                // MACHINE-REF has 11 name units with the ANNOTATIONS chunk layout, giving 13 units
                // to open with a 12-unit advance and 14 units to close with a 13-unit advance.
                if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3C &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x4D && // M
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x004800430041004DUL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 5)) == 0x002D0045004E0049UL &&
                    *(UInt32*)(s.SrcPos + 2 * (s.DstPos + 9)) == 0x00450052u &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 11)) == 0x46u &&
                    s.Check(12))
                {

                    s.DstPos += 12;

                    pNode.m_MACHINE_REF= PROCESS_TO_MACHINE_MAPPINGMACHINE_REF.FromXml(s, out bool bEndTag);

                    if (bEndTag) {
                        s.EnsureBufferContainsData(14);
                        if (*(UInt32*)(s.SrcPos + 2 * s.DstPos) != 0x2F003Cu ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 2)) != 0x004800430041004DUL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 6)) != 0x002D0045004E0049UL ||
                            *(UInt32*)(s.SrcPos + 2 * (s.DstPos + 10)) != 0x00450052u ||
                            *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 12)) != 0x46)
                            s.HandleUnexpectedElement("MACHINE-REF");

                        s.DstPos += 13; // </MACHINE-REF

                        if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3E) // >
                            s.DstPos += 1;
                        else
                            s.HandleXmlSyntaxError();
                    }
                }

                s.iXmlTagDepth--;


                // ELEMENT: NON-OS-MODULE-INSTANTIATION-REF

                s.CheckAndSkipWhitespaces();
                s.iXmlTagDepth++;
                s.asXmlTagStack[s.iXmlTagDepth] = "NON-OS-MODULE-INSTANTIATION-REF";
                // The 33-unit buffer check covers the largest read in this probe. Seven 8-byte
                // chunks (28 units), a 4-byte chunk at offset 29 (2 units) and a 2-byte read at
                // offset 31 (1 unit) match the 31 name units. The cursor then advances 32, and the
                // closing tag needs 34 units with a 33-unit advance.
                s.EnsureBufferContainsData(33); // <NON-OS-MODULE-INSTANTIATION-REF>

                if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3C &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x4E && // N
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x002D004E004F004EUL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 5)) == 0x004D002D0053004FUL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 9)) == 0x004C00550044004FUL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 13)) == 0x004E0049002D0045UL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 17)) == 0x004E004100540053UL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 21)) == 0x0054004100490054UL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 25)) == 0x002D004E004F0049UL &&
                    *(UInt32*)(s.SrcPos + 2 * (s.DstPos + 29)) == 0x00450052u &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 31)) == 0x46u &&
                    s.Check(32))
                {

                    s.DstPos += 32;

                    pNode.m_NON_OS_MODULE_INSTANTIATION_REF= PROCESS_TO_MACHINE_MAPPINGNON_OS_MODULE_INSTANTIATION_REF.FromXml(s, out bool bEndTag);

                    if (bEndTag) {
                        s.EnsureBufferContainsData(34);
                        if (*(UInt32*)(s.SrcPos + 2 * s.DstPos) != 0x2F003Cu ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 2)) != 0x002D004E004F004EUL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 6)) != 0x004D002D0053004FUL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 10)) != 0x004C00550044004FUL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 14)) != 0x004E0049002D0045UL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 18)) != 0x004E004100540053UL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 22)) != 0x0054004100490054UL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 26)) != 0x002D004E004F0049UL ||
                            *(UInt32*)(s.SrcPos + 2 * (s.DstPos + 30)) != 0x00450052u ||
                            *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 32)) != 0x46)
                            s.HandleUnexpectedElement("NON-OS-MODULE-INSTANTIATION-REF");

                        s.DstPos += 33; // </NON-OS-MODULE-INSTANTIATION-REF

                        if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3E) // >
                            s.DstPos += 1;
                        else
                            s.HandleXmlSyntaxError();
                    }
                }

                s.iXmlTagDepth--;


                // ELEMENT: PROCESS-REF

                s.CheckAndSkipWhitespaces();
                s.iXmlTagDepth++;
                s.asXmlTagStack[s.iXmlTagDepth] = "PROCESS-REF";
                // PROCESS-REF has 11 name units with the same layout and counts as MACHINE-REF: 13
                // and 12 to open, 14 and 13 to close.
                s.EnsureBufferContainsData(13); // <PROCESS-REF>

                if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3C &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x50 && // P
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x0043004F00520050UL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 5)) == 0x002D005300530045UL &&
                    *(UInt32*)(s.SrcPos + 2 * (s.DstPos + 9)) == 0x00450052u &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 11)) == 0x46u &&
                    s.Check(12))
                {

                    s.DstPos += 12;

                    pNode.m_PROCESS_REF= PROCESS_TO_MACHINE_MAPPINGPROCESS_REF.FromXml(s, out bool bEndTag);

                    if (bEndTag) {
                        s.EnsureBufferContainsData(14);
                        if (*(UInt32*)(s.SrcPos + 2 * s.DstPos) != 0x2F003Cu ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 2)) != 0x0043004F00520050UL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 6)) != 0x002D005300530045UL ||
                            *(UInt32*)(s.SrcPos + 2 * (s.DstPos + 10)) != 0x00450052u ||
                            *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 12)) != 0x46)
                            s.HandleUnexpectedElement("PROCESS-REF");

                        s.DstPos += 13; // </PROCESS-REF

                        if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3E) // >
                            s.DstPos += 1;
                        else
                            s.HandleXmlSyntaxError();
                    }
                }

                s.iXmlTagDepth--;


                // ELEMENT: SHALL-NOT-RUN-ON-REFS

                s.CheckAndSkipWhitespaces();
                s.iXmlTagDepth++;
                s.asXmlTagStack[s.iXmlTagDepth] = "SHALL-NOT-RUN-ON-REFS";
                // SHALL-NOT-RUN-ON-REFS has 21 name units: five 8-byte chunks plus a 2-byte read
                // at offset 21. It needs 23 units to open with Check(22) and a 22-unit advance,
                // then 24 units to close with a 23-unit advance.
                s.EnsureBufferContainsData(23); // <SHALL-NOT-RUN-ON-REFS>

                // The first 8-byte chunk here is the same as in the SHALL-RUN-ON-REFS probe below.
                // A SHALL-RUN-ON-REFS element first fails at the second chunk, consumes nothing,
                // and is left for the next block.
                if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3C &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x53 && // S
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x004C004100480053UL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 5)) == 0x004F004E002D004CUL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 9)) == 0x00550052002D0054UL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 13)) == 0x004E004F002D004EUL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 17)) == 0x004600450052002DUL &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 21)) == 0x53u &&
                    s.Check(22))
                {

                    s.DstPos += 22;

                    pNode.m_SHALL_NOT_RUN_ON_REFS= PROCESS_TO_MACHINE_MAPPINGSHALL_NOT_RUN_ON_REFS.FromXml(s, out bool bEndTag);

                    if (bEndTag) {
                        s.EnsureBufferContainsData(24);
                        if (*(UInt32*)(s.SrcPos + 2 * s.DstPos) != 0x2F003Cu ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 2)) != 0x004C004100480053UL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 6)) != 0x004F004E002D004CUL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 10)) != 0x00550052002D0054UL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 14)) != 0x004E004F002D004EUL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 18)) != 0x004600450052002DUL ||
                            *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 22)) != 0x53)
                            s.HandleUnexpectedElement("SHALL-NOT-RUN-ON-REFS");

                        s.DstPos += 23; // </SHALL-NOT-RUN-ON-REFS

                        if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3E) // >
                            s.DstPos += 1;
                        else
                            s.HandleXmlSyntaxError();
                    }
                }

                s.iXmlTagDepth--;


                // ELEMENT: SHALL-RUN-ON-REFS

                s.CheckAndSkipWhitespaces();
                s.iXmlTagDepth++;
                s.asXmlTagStack[s.iXmlTagDepth] = "SHALL-RUN-ON-REFS";
                // SHALL-RUN-ON-REFS has 17 name units: four 8-byte chunks plus a 2-byte read at
                // offset 17. It needs 19 units to open with Check(18) and an 18-unit advance, then
                // 20 units to close with a 19-unit advance.
                s.EnsureBufferContainsData(19); // <SHALL-RUN-ON-REFS>

                if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3C &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x53 && // S
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 1)) == 0x004C004100480053UL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 5)) == 0x00550052002D004CUL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 9)) == 0x004E004F002D004EUL &&
                    *(ulong*)(s.SrcPos + 2 * (s.DstPos + 13)) == 0x004600450052002DUL &&
                    *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 17)) == 0x53u &&
                    s.Check(18))
                {

                    s.DstPos += 18;

                    pNode.m_SHALL_RUN_ON_REFS= PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFS.FromXml(s, out bool bEndTag);

                    if (bEndTag) {
                        s.EnsureBufferContainsData(20);
                        if (*(UInt32*)(s.SrcPos + 2 * s.DstPos) != 0x2F003Cu ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 2)) != 0x004C004100480053UL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 6)) != 0x00550052002D004CUL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 10)) != 0x004E004F002D004EUL ||
                            *(ulong*)(s.SrcPos + 2 * (s.DstPos + 14)) != 0x004600450052002DUL ||
                            *(UInt16*)(s.SrcPos + 2 * (s.DstPos + 18)) != 0x53)
                            s.HandleUnexpectedElement("SHALL-RUN-ON-REFS");

                        s.DstPos += 19; // </SHALL-RUN-ON-REFS

                        if (*(UInt16*)(s.SrcPos + 2 * s.DstPos) == 0x3E) // >
                            s.DstPos += 1;
                        else
                            s.HandleXmlSyntaxError();
                    }
                }

                s.iXmlTagDepth--;

                // Whitespace after the last child is skipped so the cursor rests on the next
                // markup. Normally that is this element's closing tag, which the caller checks
                // because bScanEndTag is true.
                s.CheckAndSkipWhitespaces();

            }
            else
                s.CheckAndSkipWhitespaces();
            
            // Both branches skip whitespace before returning. When ScanEndTag reported no content,
            // the node carries only the attributes read in the loop.
            return pNode;
        }
    }
}
