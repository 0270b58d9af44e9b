/*
 * Reads and writes one SOFTWARE-CLUSTER XML element for an in-memory object model. The class holds
 * the element's child values, ToXml and ToXmlInner write them through an XmlStreamWriter, and
 * FromXml and Scan parse them back with a pointer-based scanner. Writer and parser share one fixed
 * child order: first the identity children held by ARIdentifiable, then the cluster's own children
 * from VARIATION-POINT to VERSION. Scan reads the S, T and UUID attributes, tries each child once
 * at its own slot, and hands the child's content to that child type's Scan. A null field means the
 * element is absent: the writer skips it, and the parser leaves it null when the element is not
 * found.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER;
using ValreRex.Xml.Helper;
using System;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Only the cluster's own children are declared here. m_S, m_T, m_UUID and the identity
    /// children, m_SHORT_NAME through m_ANNOTATIONS, are used without being declared in this class,
    /// so they are inherited from ARIdentifiable. The static Scan has the same (scanner, out bool)
    /// shape as the Scan methods this class calls on every child type, so it can be nested in the
    /// same way.
    /// </summary>
    public class SOFTWARE_CLUSTER:ARIdentifiable
    {
        /// <summary>
        /// Each field holds one optional child element and stays null until a setter or Scan
        /// assigns it. Both ToXmlInner and Scan treat null as an absent element. CONFLICTS_TO and
        /// DEPENDS_ON have the same dependency-formula type, so only their tag names tell them
        /// apart. Wrapper types whose names end in REFS, FRAGMENTS or ADDRESSS are written with a
        /// tag only. The other fields are written with a tag and a type name.
        /// </summary>
        protected SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;protected VARIATION_POINT m_VARIATION_POINT;protected SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFS m_CLAIMED_FUNCTION_GROUP_REFS;protected SOFTWARE_CLUSTER_DEPENDENCY_FORMULA m_CONFLICTS_TO;protected SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFS m_CONTAINED_AR_ELEMENT_REFS;protected SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFS m_CONTAINED_FIBEX_ELEMENT_REFS;protected SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFS m_CONTAINED_PACKAGE_ELEMENT_REFS;protected SOFTWARE_CLUSTERCONTAINED_PROCESS_REFS m_CONTAINED_PROCESS_REFS;protected SOFTWARE_CLUSTER_DEPENDENCY_FORMULA m_DEPENDS_ON;protected SOFTWARE_CLUSTERDESIGN_REFS m_DESIGN_REFS;protected SOFTWARE_CLUSTERDIAGNOSTIC_ADDRESSS m_DIAGNOSTIC_ADDRESSS;protected SOFTWARE_CLUSTERDIAGNOSTIC_EXTRACT_REF m_DIAGNOSTIC_EXTRACT_REF;protected SOFTWARE_CLUSTERLICENSE_REFS m_LICENSE_REFS;protected SOFTWARE_CLUSTERMODULE_INSTANTIATION_REFS m_MODULE_INSTANTIATION_REFS;protected SOFTWARE_CLUSTERRELEASE_NOTES_REF m_RELEASE_NOTES_REF;protected STRING m_TYPE_APPROVAL;protected POSITIVE_INTEGER m_VENDOR_ID;protected SOFTWARE_CLUSTERVENDOR_SIGNATURE_REF m_VENDOR_SIGNATURE_REF;protected STRONG_REVISION_LABEL_STRING m_VERSION;public SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            // None of the accessors check or copy anything. The getter returns the stored
            // reference, so changes made through it show up in a later ToXml. A setter can store
            // null to remove the element from the output.
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                // Scan looks for SHORT-NAME-FRAGMENTS only directly after the required inherited
                // SHORT-NAME, and ToXmlInner writes it at that same place.
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }public VARIATION_POINT VARIATION_POINT
        {
            // VARIATION-POINT is the first of the cluster's own children. In both ToXmlInner and
            // Scan it comes right after the inherited ANNOTATIONS element.
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }public SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFS CLAIMED_FUNCTION_GROUP_REFS
        {
            get
            {
                return m_CLAIMED_FUNCTION_GROUP_REFS;
            }
            set
            {
                m_CLAIMED_FUNCTION_GROUP_REFS = value;
            }
        }public SOFTWARE_CLUSTER_DEPENDENCY_FORMULA CONFLICTS_TO
        {
            // CONFLICTS_TO has the same type as DEPENDS_ON. Only the tag that ToXmlInner writes
            // and Scan matches decides which field holds a formula, so swapping the two fields
            // swaps their meaning in the file.
            get
            {
                return m_CONFLICTS_TO;
            }
            set
            {
                m_CONFLICTS_TO = value;
            }
        }public SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFS CONTAINED_AR_ELEMENT_REFS
        {
            // All four CONTAINED-... elements start with the same characters. Scan tells them
            // apart by comparing the full name and then calling IsNameEnd. Because Scan tries them
            // in a fixed order, AR, FIBEX, PACKAGE, PROCESS, this order must stay the same in both
            // directions.
            get
            {
                return m_CONTAINED_AR_ELEMENT_REFS;
            }
            set
            {
                m_CONTAINED_AR_ELEMENT_REFS = value;
            }
        }public SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFS CONTAINED_FIBEX_ELEMENT_REFS
        {
            get
            {
                return m_CONTAINED_FIBEX_ELEMENT_REFS;
            }
            set
            {
                m_CONTAINED_FIBEX_ELEMENT_REFS = value;
            }
        }public SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFS CONTAINED_PACKAGE_ELEMENT_REFS
        {
            get
            {
                return m_CONTAINED_PACKAGE_ELEMENT_REFS;
            }
            set
            {
                m_CONTAINED_PACKAGE_ELEMENT_REFS = value;
            }
        }public SOFTWARE_CLUSTERCONTAINED_PROCESS_REFS CONTAINED_PROCESS_REFS
        {
            get
            {
                return m_CONTAINED_PROCESS_REFS;
            }
            set
            {
                m_CONTAINED_PROCESS_REFS = value;
            }
        }public SOFTWARE_CLUSTER_DEPENDENCY_FORMULA DEPENDS_ON
        {
            get
            {
                return m_DEPENDS_ON;
            }
            set
            {
                m_DEPENDS_ON = value;
            }
        }public SOFTWARE_CLUSTERDESIGN_REFS DESIGN_REFS
        {
            get
            {
                return m_DESIGN_REFS;
            }
            set
            {
                m_DESIGN_REFS = value;
            }
        }public SOFTWARE_CLUSTERDIAGNOSTIC_ADDRESSS DIAGNOSTIC_ADDRESSS
        {
            // The tag keeps the triple S spelling in both directions. ToXmlInner writes
            // DIAGNOSTIC-ADDRESSS and Scan matches that same name, so renaming it on one side only
            // would break round trips.
            get
            {
                return m_DIAGNOSTIC_ADDRESSS;
            }
            set
            {
                m_DIAGNOSTIC_ADDRESSS = value;
            }
        }public SOFTWARE_CLUSTERDIAGNOSTIC_EXTRACT_REF DIAGNOSTIC_EXTRACT_REF
        {
            get
            {
                return m_DIAGNOSTIC_EXTRACT_REF;
            }
            set
            {
                m_DIAGNOSTIC_EXTRACT_REF = value;
            }
        }public SOFTWARE_CLUSTERLICENSE_REFS LICENSE_REFS
        {
            get
            {
                return m_LICENSE_REFS;
            }
            set
            {
                m_LICENSE_REFS = value;
            }
        }public SOFTWARE_CLUSTERMODULE_INSTANTIATION_REFS MODULE_INSTANTIATION_REFS
        {
            get
            {
                return m_MODULE_INSTANTIATION_REFS;
            }
            set
            {
                m_MODULE_INSTANTIATION_REFS = value;
            }
        }public SOFTWARE_CLUSTERRELEASE_NOTES_REF RELEASE_NOTES_REF
        {
            get
            {
                return m_RELEASE_NOTES_REF;
            }
            set
            {
                m_RELEASE_NOTES_REF = value;
            }
        }public STRING TYPE_APPROVAL
        {
            // This field uses the shared STRING type. Its content is read by STRING.Scan and
            // written with the type name STRING, unlike the reference fields, which use
            // cluster-specific wrapper types.
            get
            {
                return m_TYPE_APPROVAL;
            }
            set
            {
                m_TYPE_APPROVAL = value;
            }
        }public POSITIVE_INTEGER VENDOR_ID
        {
            // POSITIVE_INTEGER.Scan parses the element content. This class does no range check,
            // and the setter accepts any instance or null.
            get
            {
                return m_VENDOR_ID;
            }
            set
            {
                m_VENDOR_ID = value;
            }
        }public SOFTWARE_CLUSTERVENDOR_SIGNATURE_REF VENDOR_SIGNATURE_REF
        {
            get
            {
                return m_VENDOR_SIGNATURE_REF;
            }
            set
            {
                m_VENDOR_SIGNATURE_REF = value;
            }
        }public STRONG_REVISION_LABEL_STRING VERSION
        {
            // VERSION is the last child in both directions. Scan stops looking for children after
            // it and returns once the trailing whitespace is skipped.
            get
            {
                return m_VERSION;
            }
            set
            {
                m_VERSION = value;
            }
        }

        /// <summary>
        /// Writes the element and then a CR LF pair. sType is the type the caller's schema expects
        /// at sTag. The internal ToXmlInner writes the same element without the trailing line
        /// break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            
            ToXmlInner(sbXml, sTag, sType);
            // The line break follows the end tag that TagEnd writes, so consecutive clusters
            // written through ToXml end up on separate lines.
            sbXml.Append( '\r', '\n');
        }
        /// <summary>
        /// Writes the start tag, with its optional xsi:type and the S, T and UUID attributes. It
        /// then asks each non-null child, in Scan's order, to write itself, and closes with TagEnd
        /// on sTag. Children size and write their own output, so the estimate below covers only the
        /// start tag.
        /// </summary>
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate gives 8 buffer units per attribute character, plus fixed allowances for
            // the tag, the xsi:type attribute and punctuation. Example: sTag "SOFTWARE-CLUSTER"
            // (16), S and T null, UUID of 36 characters gives 5+16 + 5 + 5 + 8+288 + 16 + 12 =
            // 355.
            var iLenEl = 5 + sTag.Length      // <.../>
                + 5 + (m_S==null? 0 : m_S.Length*8)
                + 5 + (m_T==null? 0 : m_T.Length*8)
                + 8 + (m_UUID==null? 0 : m_UUID.Length*8)
                + 16                    // attribut xsi tag
                + 12                    // fixed extra stuff
            ;
            // Every term is a length or a positive constant, so the sum is never negative and the
            // cast to uint keeps its value for any realistic length.
            sbXml.Assure((uint)iLenEl);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // C# string != compares by value. If the caller expects exactly this type, no
            // attribute is written. For any other expected name, such as a base type, xsi:type
            // names SOFTWARE-CLUSTER so the concrete type can be read back.
            if(sType != "SOFTWARE-CLUSTER")
                sbXml.Append(" xsi:type=\"SOFTWARE-CLUSTER\"");
            // Each attribute is written only when its field is non-null, and its value goes
            // through AppendEscaped. An empty string still produces the attribute with an empty
            // value, and only null leaves it out.
            if(m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if(m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if(m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('\"');
            }
            // The start tag is always closed here, even when no child follows, so this method
            // never writes the element in self-closing form.
            sbXml.Append('>','\r','\n');

            // Children are written in the same order Scan reads them. Scan tries each name only at
            // its own slot, so an element written out of order would not be read back into its
            // field. Scan throws when SHORT-NAME is missing, so output meant to be read back needs
            // m_SHORT_NAME set.
            if(m_SHORT_NAME!=null)m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME"	,"IDENTIFIER");
            // Wrapper children get only a tag, and the wrapper writes its own items. Single-value
            // children below also get the expected type name as the third argument.
            if(m_SHORT_NAME_FRAGMENTS!=null)m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
            if(m_LONG_NAME!=null)m_LONG_NAME.ToXml(sbXml,"LONG-NAME"	,"MULTILANGUAGE-LONG-NAME");
            if(m_DESC!=null)m_DESC.ToXml(sbXml,"DESC"	,"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if(m_CATEGORY!=null)m_CATEGORY.ToXml(sbXml,"CATEGORY"	,"CATEGORY-STRING");
            if(m_ADMIN_DATA!=null)m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA"	,"ADMIN-DATA");
            if(m_INTRODUCTION!=null)m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION"	,"DOCUMENTATION-BLOCK");
            if(m_ANNOTATIONS!=null)m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
            // From here on the class's own fields follow in the order their properties are
            // declared. SHORT-NAME-FRAGMENTS is the one exception and sits above, just after
            // SHORT-NAME.
            if(m_VARIATION_POINT!=null)m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT"	,"VARIATION-POINT");
            if(m_CLAIMED_FUNCTION_GROUP_REFS!=null)m_CLAIMED_FUNCTION_GROUP_REFS.ToXml(sbXml,"CLAIMED-FUNCTION-GROUP-REFS");
            // The formula type is passed explicitly for both CONFLICTS-TO and, below, DEPENDS-ON.
            // The two differ only in their tag.
            if(m_CONFLICTS_TO!=null)m_CONFLICTS_TO.ToXml(sbXml,"CONFLICTS-TO"	,"SOFTWARE-CLUSTER-DEPENDENCY-FORMULA");
            if(m_CONTAINED_AR_ELEMENT_REFS!=null)m_CONTAINED_AR_ELEMENT_REFS.ToXml(sbXml,"CONTAINED-AR-ELEMENT-REFS");
            if(m_CONTAINED_FIBEX_ELEMENT_REFS!=null)m_CONTAINED_FIBEX_ELEMENT_REFS.ToXml(sbXml,"CONTAINED-FIBEX-ELEMENT-REFS");
            if(m_CONTAINED_PACKAGE_ELEMENT_REFS!=null)m_CONTAINED_PACKAGE_ELEMENT_REFS.ToXml(sbXml,"CONTAINED-PACKAGE-ELEMENT-REFS");
            if(m_CONTAINED_PROCESS_REFS!=null)m_CONTAINED_PROCESS_REFS.ToXml(sbXml,"CONTAINED-PROCESS-REFS");
            if(m_DEPENDS_ON!=null)m_DEPENDS_ON.ToXml(sbXml,"DEPENDS-ON"	,"SOFTWARE-CLUSTER-DEPENDENCY-FORMULA");
            if(m_DESIGN_REFS!=null)m_DESIGN_REFS.ToXml(sbXml,"DESIGN-REFS");
            if(m_DIAGNOSTIC_ADDRESSS!=null)m_DIAGNOSTIC_ADDRESSS.ToXml(sbXml,"DIAGNOSTIC-ADDRESSS");
            // The three single-reference children are given type names that join the class name
            // with the element name and have no hyphen after CLUSTER. These mirror the C# wrapper
            // type names.
            if(m_DIAGNOSTIC_EXTRACT_REF!=null)m_DIAGNOSTIC_EXTRACT_REF.ToXml(sbXml,"DIAGNOSTIC-EXTRACT-REF"	,"SOFTWARE-CLUSTERDIAGNOSTIC-EXTRACT-REF");
            if(m_LICENSE_REFS!=null)m_LICENSE_REFS.ToXml(sbXml,"LICENSE-REFS");
            if(m_MODULE_INSTANTIATION_REFS!=null)m_MODULE_INSTANTIATION_REFS.ToXml(sbXml,"MODULE-INSTANTIATION-REFS");
            if(m_RELEASE_NOTES_REF!=null)m_RELEASE_NOTES_REF.ToXml(sbXml,"RELEASE-NOTES-REF"	,"SOFTWARE-CLUSTERRELEASE-NOTES-REF");
            // TYPE-APPROVAL and VENDOR-ID pass the generic type names STRING and POSITIVE-INTEGER
            // as their expected types.
            if(m_TYPE_APPROVAL!=null)m_TYPE_APPROVAL.ToXml(sbXml,"TYPE-APPROVAL"	,"STRING");
            if(m_VENDOR_ID!=null)m_VENDOR_ID.ToXml(sbXml,"VENDOR-ID"	,"POSITIVE-INTEGER");
            if(m_VENDOR_SIGNATURE_REF!=null)m_VENDOR_SIGNATURE_REF.ToXml(sbXml,"VENDOR-SIGNATURE-REF"	,"SOFTWARE-CLUSTERVENDOR-SIGNATURE-REF");
            if(m_VERSION!=null)m_VERSION.ToXml(sbXml,"VERSION"	,"STRONG-REVISION-LABEL-STRING");
            // TagEnd closes with sTag, the tag the caller passed in. This can differ from
            // SOFTWARE-CLUSTER when the element is nested under another name.
            sbXml.TagEnd( sTag);
        }

        /// <summary>
        /// Parses a string whose root should be this element. The scanner is built with that root
        /// name and false as its third argument. The using block disposes it even when Scan throws.
        /// The out flag is discarded here, while nested callers use it to decide whether to check a
        /// closing tag.
        /// </summary>
        public static SOFTWARE_CLUSTER FromXml(String sXml)
        {
            
            using (var s = new XmlScanner(sXml, "SOFTWARE-CLUSTER", false)){return Scan(s, out _);}
        }
        /// <summary>
        /// This contract is shared with every child Scan it calls. On entry the position is just
        /// past the element name inside the start tag, which is why callers advance by 1 plus the
        /// name length first. On return, bScanEndTag is true when children were scanned and the
        /// caller must check the closing tag. Any exception discards the partly filled m.
        /// </summary>
        internal static unsafe SOFTWARE_CLUSTER Scan(XmlScanner s, out bool bScanEndTag)
        {
            // A new instance is made per call. Fields left null mark children that were not
            // present.
            SOFTWARE_CLUSTER m = new SOFTWARE_CLUSTER();
            // Each attribute has one flag, set the first time it is seen. A second S, T or UUID
            // therefore throws ATTDEFMULT rather than overwriting the first value.
            bool   b_S = false;
            bool   b_T = false;
            bool   bUUID = false;
            // Loops over the start tag's attributes. The only ways out are the break on a tag
            // terminator and the exceptions. Whitespace is skipped on every pass, so attributes
            // may be separated by any amount of it.
            while(true)
            {
                s.SkipWhitespace();
                // Five positions cover the widest read in one pass: the UUID test reads a long
                // from offset 0 and a ushort at offset 4, which is five positions in all.
                s.Assure(5);
                // AttNameHash is set to the name of the attribute being tested before each
                // comparison and is reset to null after the loop. This method writes it but never
                // reads it.
                s.AttNameHash = "S";
                // A single uint read compares two positions at once: the attribute name and the
                // position after it. That is why the position moves on by 2 before Attribut reads
                // the value.
                if(*(uint*)(&s.pD[s.uiDPos + 0]) == 0x003D0053u )
                {
                    s.uiDPos += 2;
                    // The duplicate check runs after the position has moved on. The exception
                    // carries the attribute name and s.sFile.
                    if(b_S){ throw new XmlScanException( Error.ATTDEFMULT,"S",s.sFile); }
                    // Attribut reads the value from the current position, and the result is stored
                    // as returned. ToXmlInner passes it through AppendEscaped when writing.
                    m.m_S = s.Attribut();
                    b_S = true;
                }
                else
                {
                    // T is handled like S: a two-position name test, an advance of 2, a duplicate
                    // check, then the value.
                    s.AttNameHash = "T";
                    if(*(uint*)(&s.pD[s.uiDPos + 0]) == 0x003D0054u )
                    {
                        s.uiDPos += 2;
                        if(b_T){ throw new XmlScanException( Error.ATTDEFMULT,"T",s.sFile); }
                        m.m_T = s.Attribut();
                        b_T = true;
                    }
                    else
                    {
                        s.AttNameHash = "UUID";
                        // Three tests guard UUID. A quick single-position check comes first, then
                        // a long read over the four name positions, then a ushort at offset 4 for
                        // the position after the name. All three must pass before the position
                        // moves on by 5.
                        if(*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x0055 && 
                                (*(long*)(&s.pD[s.uiDPos + 0]) - 0x0044004900550055L) == 0 &&
                                (*(ushort*)(&s.pD[s.uiDPos + 4]) - 0x003D) == 0 )
                        {
                            s.uiDPos += 5;
                            if(bUUID){ throw new XmlScanException( Error.ATTDEFMULT,"UUID",s.sFile); }
                            m.m_UUID = s.Attribut();
                            bUUID = true;
                        }
                        else
                        {
                            // Both terminator forms are accepted, the one-unit form and the
                            // two-unit form. Either one stops the loop without being consumed,
                            // because the code after the loop needs to know which form ended the
                            // tag.
                            if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E ||
                                (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x002F && *(ushort*)(&s.pD[s.uiDPos + 1]) == 0x003E))
                                break;
                            // Anything else, such as an attribute this class does not know, goes
                            // to Forward. The loop then skips whitespace and tests again, and
                            // unknown attributes are never stored.
                            s.Forward();
                        }
                    }
                }
            }
            // AttNameHash is cleared once attribute parsing ends, so it does not carry an
            // attribute name into the child scanning below.
            s.AttNameHash = null;
            // The default is true. The one-unit terminator is consumed here and child scanning
            // follows. For the other form, ScanEndTag's result decides whether children are
            // scanned at all.
            bScanEndTag = true;
            if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                ++s.uiDPos;
            else
                bScanEndTag = s.ScanEndTag();
            // When bScanEndTag is false, nothing inside this block runs, and m is returned with
            // only its attributes set.
            if (bScanEndTag)
            {
                // Every child follows the same steps. First whitespace is skipped. The child's
                // name is pushed onto asScanStack, and Assure reserves enough positions. The start
                // tag is then compared. On a match, the position moves past the leading unit and
                // the name, and the child's Scan runs. The push and the pop bracket each attempt
                // whether or not it matches.
                s.SkipWhitespace();
                // The push comes before the comparison. On the throw paths below no pop happens,
                // so this entry is still on the stack when the exception leaves.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "SHORT-NAME";
                // The name has ten characters, so twelve positions are reserved: one leading unit,
                // ten name units, and one more for IsNameEnd(11) to check the position after the
                // name.
                s.Assure(12);
                // IsNameEnd(11) keeps this from matching SHORT-NAME-FRAGMENTS, whose first eleven
                // positions are the same. Without it, the fragments element would be passed to
                // IDENTIFIER.Scan. The single test at offset 3 lies inside the long read at offset
                // 1, so it only rejects early.
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x004F &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x0052004F00480053L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x0041004E002D0054L) == 0 &&
                    (*(uint*)(&s.pD[ s.uiDPos + 9]) - 0x0045004Du) == 0 &&
                    s.IsNameEnd(11) )
                {s.uiDPos += 11;
                    bool submTag;
                    // IDENTIFIER.Scan starts right after the name, inside the start tag. It
                    // reports through submTag whether the child had content. Only in that case
                    // does a closing tag follow that this method must check.
                    m.m_SHORT_NAME = IDENTIFIER.Scan(s, out submTag);
                    // When submTag is false, no closing tag is checked, and the position stays
                    // wherever the child's Scan left it.
                    if(submTag)
                    {
                        // Thirteen positions are reserved here: two leading units, the
                        // ten-character name, and the position after it that is tested next.
                        s.Assure(13);
                        // The closing tag must match exactly at the current position. The caller
                        // does no whitespace skip first, so the child's Scan has to end right at
                        // it. A mismatch is raised through s.XmlException with the element name.
                        if(
                            *(uint*)(&s.pD[ s.uiDPos + 0]) != 0x002F003Cu ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x0052004F00480053L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x0041004E002D0054L) != 0 ||
                            (*(uint*)(&s.pD[ s.uiDPos + 10]) - 0x0045004Du) != 0 )
                        { s.XmlException( "SHORT-NAME"); }
                        // The advance is 12: the two leading units plus the ten-character name.
                        s.uiDPos += 12;
                        // A one-unit terminator right after the name is consumed directly. Any
                        // other content is left to ScanEndTagCheck.
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                else
                    throw new XmlScanException( Error.SEQUENCE, "SHORT-NAME", s.sFile);
                // Pops SHORT-NAME. This line is reached only when the element was found, because a
                // missing SHORT-NAME throws SEQUENCE above. That makes it the only required child.
                --s.uiScansReady;
                s.SkipWhitespace();
                // Every child from here on is optional. A failed comparison leaves the position
                // unchanged and falls through to the pop, so the next name is tested at the same
                // place. Each name is tried once, in a fixed order, so a repeated or out-of-order
                // element is not consumed here and is left at the position returned to the caller.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "SHORT-NAME-FRAGMENTS";
                // The name has 20 characters, so 22 positions are reserved: the leading unit, the
                // 20 name units, and one for IsNameEnd(21).
                s.Assure(22);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x004F &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x0052004F00480053L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x0041004E002D0054L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 9]) - 0x0046002D0045004DL) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 13]) - 0x004D004700410052L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 17]) - 0x00530054004E0045L) == 0 &&
                    s.IsNameEnd(21) )
                {s.uiDPos += 21;
                    bool submTag;
                    m.m_SHORT_NAME_FRAGMENTS = SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(23);
                        if(
                            *(uint*)(&s.pD[ s.uiDPos + 0]) != 0x002F003Cu ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x0052004F00480053L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x0041004E002D0054L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 10]) - 0x0046002D0045004DL) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 14]) - 0x004D004700410052L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 18]) - 0x00530054004E0045L) != 0 )
                        { s.XmlException( "SHORT-NAME-FRAGMENTS"); }
                        // The advance is 22: the two leading units plus the 20-character name.
                        s.uiDPos += 22;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // LONG-NAME has nine characters, which gives Assure(11), IsNameEnd(10) and an
                // advance of 10. Each child derives these three numbers from its name length in
                // the same way.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "LONG-NAME";
                s.Assure(11);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x004E &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x0047004E004F004CL) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x004D0041004E002DL) == 0 &&
                    (*(ushort*)(&s.pD[ s.uiDPos + 9]) - 0x0045) == 0 &&
                    s.IsNameEnd(10) )
                {s.uiDPos += 10;
                    bool submTag;
                    // MULTILANGUAGE_LONG_NAME.Scan fills the inherited m_LONG_NAME. Inherited
                    // fields are filled by this class's Scan together with the class's own fields.
                    m.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(12);
                        if(
                            *(uint*)(&s.pD[ s.uiDPos + 0]) != 0x002F003Cu ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x0047004E004F004CL) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x004D0041004E002DL) != 0 ||
                            (*(ushort*)(&s.pD[ s.uiDPos + 10]) - 0x0045) != 0 )
                        { s.XmlException( "LONG-NAME"); }
                        s.uiDPos += 11;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // DESC is the shortest name. Assure(6) covers one leading unit, four name units,
                // and one position for IsNameEnd(5). The start comparison is a single long read at
                // offset 1.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "DESC";
                s.Assure(6);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x0053 &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x0043005300450044L) == 0 &&
                    s.IsNameEnd(5) )
                {s.uiDPos += 5;
                    bool submTag;
                    m.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(7);
                        // The closing test reads a uint at 0 and a long at 2, six positions in
                        // all, and the position then moves on by 6. The seventh position reserved
                        // by Assure(7) is the one checked next for the one-unit terminator.
                        if(
                            (*(uint*)(&s.pD[ s.uiDPos + 0]) - 0x002F003Cu) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x0043005300450044L) != 0  )
                        { s.XmlException( "DESC"); }
                        s.uiDPos += 6;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // CATEGORY_STRING.Scan fills the inherited m_CATEGORY. The eight-character name is
                // covered by two long reads, at offsets 1 and 5.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "CATEGORY";
                s.Assure(10);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x0054 &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x0045005400410043L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x00590052004F0047L) == 0 &&
                    s.IsNameEnd(9) )
                {s.uiDPos += 9;
                    bool submTag;
                    m.m_CATEGORY = CATEGORY_STRING.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(11);
                        if(
                            *(uint*)(&s.pD[ s.uiDPos + 0]) != 0x002F003Cu ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x0045005400410043L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x00590052004F0047L) != 0 )
                        { s.XmlException( "CATEGORY"); }
                        s.uiDPos += 10;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // ADMIN_DATA.Scan fills the inherited m_ADMIN_DATA. Its ten-character name uses
                // the same 12/11/13/12 numbers as SHORT-NAME, but unlike SHORT-NAME this element
                // is optional.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "ADMIN-DATA";
                s.Assure(12);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x004D &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x0049004D00440041L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x00410044002D004EL) == 0 &&
                    (*(uint*)(&s.pD[ s.uiDPos + 9]) - 0x00410054u) == 0 &&
                    s.IsNameEnd(11) )
                {s.uiDPos += 11;
                    bool submTag;
                    m.m_ADMIN_DATA = ADMIN_DATA.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(13);
                        if(
                            *(uint*)(&s.pD[ s.uiDPos + 0]) != 0x002F003Cu ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x0049004D00440041L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x00410044002D004EL) != 0 ||
                            (*(uint*)(&s.pD[ s.uiDPos + 10]) - 0x00410054u) != 0 )
                        { s.XmlException( "ADMIN-DATA"); }
                        s.uiDPos += 12;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // DOCUMENTATION_BLOCK.Scan fills m_INTRODUCTION. Like every child, it starts right
                // after the name, so any attributes on the block are read by that Scan.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "INTRODUCTION";
                s.Assure(14);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x0054 &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x00520054004E0049L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x004300550044004FL) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 9]) - 0x004E004F00490054L) == 0 &&
                    s.IsNameEnd(13) )
                {s.uiDPos += 13;
                    bool submTag;
                    m.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(15);
                        if(
                            (*(uint*)(&s.pD[ s.uiDPos + 0]) - 0x002F003Cu) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x00520054004E0049L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x004300550044004FL) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 10]) - 0x004E004F00490054L) != 0  )
                        { s.XmlException( "INTRODUCTION"); }
                        s.uiDPos += 14;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // ANNOTATIONS is the last inherited child. The next slot starts the cluster's own
                // fields.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "ANNOTATIONS";
                s.Assure(13);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x004E &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x004F004E004E0041L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x0049005400410054L) == 0 &&
                    (*(uint*)(&s.pD[ s.uiDPos + 9]) - 0x004E004Fu) == 0 &&
                    (*(ushort*)(&s.pD[ s.uiDPos + 11]) - 0x0053) == 0 &&
                    s.IsNameEnd(12) )
                {s.uiDPos += 12;
                    bool submTag;
                    m.m_ANNOTATIONS = ANNOTATIONS.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(14);
                        if(
                            (*(uint*)(&s.pD[ s.uiDPos + 0]) - 0x002F003Cu) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x004F004E004E0041L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x0049005400410054L) != 0 ||
                            (*(uint*)(&s.pD[ s.uiDPos + 10]) - 0x004E004Fu) != 0 ||
                            (*(ushort*)(&s.pD[ s.uiDPos + 12]) - 0x0053) != 0  )
                        { s.XmlException( "ANNOTATIONS"); }
                        s.uiDPos += 13;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // VARIATION-POINT is read by the VARIATION_POINT type's own Scan and goes into the
                // field of the same name. Its 15-character name needs Assure(17).
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "VARIATION-POINT";
                s.Assure(17);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x0052 &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x0049005200410056L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x004F004900540041L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 9]) - 0x004F0050002D004EL) == 0 &&
                    (*(uint*)(&s.pD[ s.uiDPos + 13]) - 0x004E0049u) == 0 &&
                    (*(ushort*)(&s.pD[ s.uiDPos + 15]) - 0x0054) == 0 &&
                    s.IsNameEnd(16) )
                {s.uiDPos += 16;
                    bool submTag;
                    m.m_VARIATION_POINT = VARIATION_POINT.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(18);
                        if(
                            (*(uint*)(&s.pD[ s.uiDPos + 0]) - 0x002F003Cu) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x0049005200410056L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x004F004900540041L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 10]) - 0x004F0050002D004EL) != 0 ||
                            (*(uint*)(&s.pD[ s.uiDPos + 14]) - 0x004E0049u) != 0 ||
                            (*(ushort*)(&s.pD[ s.uiDPos + 16]) - 0x0054) != 0  )
                        { s.XmlException( "VARIATION-POINT"); }
                        s.uiDPos += 17;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // At 27 characters this name needs Assure(29), six long reads, a uint, a ushort
                // and IsNameEnd(28), and an advance of 28. The closing check reserves 30 positions
                // and advances 29.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "CLAIMED-FUNCTION-GROUP-REFS";
                s.Assure(29);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x0041 &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x00490041004C0043L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x002D00440045004DL) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 9]) - 0x0043004E00550046L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 13]) - 0x004E004F00490054L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 17]) - 0x004F00520047002DL) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 21]) - 0x0052002D00500055L) == 0 &&
                    (*(uint*)(&s.pD[ s.uiDPos + 25]) - 0x00460045u) == 0 &&
                    (*(ushort*)(&s.pD[ s.uiDPos + 27]) - 0x0053) == 0 &&
                    s.IsNameEnd(28) )
                {s.uiDPos += 28;
                    bool submTag;
                    m.m_CLAIMED_FUNCTION_GROUP_REFS = SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFS.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(30);
                        if(
                            (*(uint*)(&s.pD[ s.uiDPos + 0]) - 0x002F003Cu) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x00490041004C0043L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x002D00440045004DL) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 10]) - 0x0043004E00550046L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 14]) - 0x004E004F00490054L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 18]) - 0x004F00520047002DL) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 22]) - 0x0052002D00500055L) != 0 ||
                            (*(uint*)(&s.pD[ s.uiDPos + 26]) - 0x00460045u) != 0 ||
                            (*(ushort*)(&s.pD[ s.uiDPos + 28]) - 0x0053) != 0  )
                        { s.XmlException( "CLAIMED-FUNCTION-GROUP-REFS"); }
                        s.uiDPos += 29;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // CONFLICTS-TO is filled by SOFTWARE_CLUSTER_DEPENDENCY_FORMULA.Scan, the same
                // parser DEPENDS-ON uses further down. Only the tag decides which field gets the
                // result.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "CONFLICTS-TO";
                s.Assure(14);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x004E &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x0046004E004F0043L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x005400430049004CL) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 9]) - 0x004F0054002D0053L) == 0 &&
                    s.IsNameEnd(13) )
                {s.uiDPos += 13;
                    bool submTag;
                    m.m_CONFLICTS_TO = SOFTWARE_CLUSTER_DEPENDENCY_FORMULA.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(15);
                        if(
                            (*(uint*)(&s.pD[ s.uiDPos + 0]) - 0x002F003Cu) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x0046004E004F0043L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x005400430049004CL) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 10]) - 0x004F0054002D0053L) != 0  )
                        { s.XmlException( "CONFLICTS-TO"); }
                        s.uiDPos += 14;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // The four CONTAINED children share their first name positions, so the test at
                // offset 3 and the long reads at offsets 1 and 5 pass for all four. The later
                // reads and IsNameEnd(26) pick out the exact one.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "CONTAINED-AR-ELEMENT-REFS";
                s.Assure(27);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x004E &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x0054004E004F0043L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x0045004E00490041L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 9]) - 0x00520041002D0044L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 13]) - 0x0045004C0045002DL) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 17]) - 0x0054004E0045004DL) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 21]) - 0x004600450052002DL) == 0 &&
                    (*(ushort*)(&s.pD[ s.uiDPos + 25]) - 0x0053) == 0 &&
                    s.IsNameEnd(26) )
                {s.uiDPos += 26;
                    bool submTag;
                    m.m_CONTAINED_AR_ELEMENT_REFS = SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFS.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(28);
                        if(
                            (*(uint*)(&s.pD[ s.uiDPos + 0]) - 0x002F003Cu) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x0054004E004F0043L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x0045004E00490041L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 10]) - 0x00520041002D0044L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 14]) - 0x0045004C0045002DL) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 18]) - 0x0054004E0045004DL) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 22]) - 0x004600450052002DL) != 0 ||
                            (*(ushort*)(&s.pD[ s.uiDPos + 26]) - 0x0053) != 0  )
                        { s.XmlException( "CONTAINED-AR-ELEMENT-REFS"); }
                        s.uiDPos += 27;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // This 28-character name gives Assure(30) and an advance of 29 on the start tag,
                // and an advance of 30 on the closing tag.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "CONTAINED-FIBEX-ELEMENT-REFS";
                s.Assure(30);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x004E &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x0054004E004F0043L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x0045004E00490041L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 9]) - 0x00490046002D0044L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 13]) - 0x002D005800450042L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 17]) - 0x004D0045004C0045L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 21]) - 0x002D0054004E0045L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 25]) - 0x0053004600450052L) == 0 &&
                    s.IsNameEnd(29) )
                {s.uiDPos += 29;
                    bool submTag;
                    m.m_CONTAINED_FIBEX_ELEMENT_REFS = SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFS.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(31);
                        if(
                            (*(uint*)(&s.pD[ s.uiDPos + 0]) - 0x002F003Cu) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x0054004E004F0043L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x0045004E00490041L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 10]) - 0x00490046002D0044L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 14]) - 0x002D005800450042L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 18]) - 0x004D0045004C0045L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 22]) - 0x002D0054004E0045L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 26]) - 0x0053004600450052L) != 0  )
                        { s.XmlException( "CONTAINED-FIBEX-ELEMENT-REFS"); }
                        s.uiDPos += 30;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // At 30 characters this is the longest name in this method: Assure(32),
                // IsNameEnd(31), an advance of 31, and an advance of 32 past the closing name.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "CONTAINED-PACKAGE-ELEMENT-REFS";
                s.Assure(32);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x004E &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x0054004E004F0043L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x0045004E00490041L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 9]) - 0x00410050002D0044L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 13]) - 0x00470041004B0043L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 17]) - 0x004C0045002D0045L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 21]) - 0x004E0045004D0045L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 25]) - 0x00450052002D0054L) == 0 &&
                    (*(uint*)(&s.pD[ s.uiDPos + 29]) - 0x00530046u) == 0 &&
                    s.IsNameEnd(31) )
                {s.uiDPos += 31;
                    bool submTag;
                    m.m_CONTAINED_PACKAGE_ELEMENT_REFS = SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFS.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(33);
                        if(
                            (*(uint*)(&s.pD[ s.uiDPos + 0]) - 0x002F003Cu) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x0054004E004F0043L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x0045004E00490041L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 10]) - 0x00410050002D0044L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 14]) - 0x00470041004B0043L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 18]) - 0x004C0045002D0045L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 22]) - 0x004E0045004D0045L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 26]) - 0x00450052002D0054L) != 0 ||
                            (*(uint*)(&s.pD[ s.uiDPos + 30]) - 0x00530046u) != 0  )
                        { s.XmlException( "CONTAINED-PACKAGE-ELEMENT-REFS"); }
                        s.uiDPos += 32;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // The last CONTAINED child, with 22 characters: Assure(24), IsNameEnd(23), and an
                // advance of 23.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "CONTAINED-PROCESS-REFS";
                s.Assure(24);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x004E &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x0054004E004F0043L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x0045004E00490041L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 9]) - 0x00520050002D0044L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 13]) - 0x005300450043004FL) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 17]) - 0x00450052002D0053L) == 0 &&
                    (*(uint*)(&s.pD[ s.uiDPos + 21]) - 0x00530046u) == 0 &&
                    s.IsNameEnd(23) )
                {s.uiDPos += 23;
                    bool submTag;
                    m.m_CONTAINED_PROCESS_REFS = SOFTWARE_CLUSTERCONTAINED_PROCESS_REFS.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(25);
                        if(
                            (*(uint*)(&s.pD[ s.uiDPos + 0]) - 0x002F003Cu) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x0054004E004F0043L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x0045004E00490041L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 10]) - 0x00520050002D0044L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 14]) - 0x005300450043004FL) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 18]) - 0x00450052002D0053L) != 0 ||
                            (*(uint*)(&s.pD[ s.uiDPos + 22]) - 0x00530046u) != 0  )
                        { s.XmlException( "CONTAINED-PROCESS-REFS"); }
                        s.uiDPos += 24;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // DEPENDS-ON has the same formula type as CONFLICTS-TO but sits in its own slot
                // after the CONTAINED children.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "DEPENDS-ON";
                s.Assure(12);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x0050 &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x0045005000450044L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x002D00530044004EL) == 0 &&
                    (*(uint*)(&s.pD[ s.uiDPos + 9]) - 0x004E004Fu) == 0 &&
                    s.IsNameEnd(11) )
                {s.uiDPos += 11;
                    bool submTag;
                    m.m_DEPENDS_ON = SOFTWARE_CLUSTER_DEPENDENCY_FORMULA.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(13);
                        if(
                            (*(uint*)(&s.pD[ s.uiDPos + 0]) - 0x002F003Cu) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x0045005000450044L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x002D00530044004EL) != 0 ||
                            (*(uint*)(&s.pD[ s.uiDPos + 10]) - 0x004E004Fu) != 0  )
                        { s.XmlException( "DEPENDS-ON"); }
                        s.uiDPos += 12;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // DESIGN-REFS is filled by its wrapper type's Scan. Eleven characters give
                // Assure(13) and IsNameEnd(12).
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "DESIGN-REFS";
                s.Assure(13);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x0053 &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x0049005300450044L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x0052002D004E0047L) == 0 &&
                    (*(uint*)(&s.pD[ s.uiDPos + 9]) - 0x00460045u) == 0 &&
                    (*(ushort*)(&s.pD[ s.uiDPos + 11]) - 0x0053) == 0 &&
                    s.IsNameEnd(12) )
                {s.uiDPos += 12;
                    bool submTag;
                    m.m_DESIGN_REFS = SOFTWARE_CLUSTERDESIGN_REFS.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(14);
                        if(
                            (*(uint*)(&s.pD[ s.uiDPos + 0]) - 0x002F003Cu) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x0049005300450044L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x0052002D004E0047L) != 0 ||
                            (*(uint*)(&s.pD[ s.uiDPos + 10]) - 0x00460045u) != 0 ||
                            (*(ushort*)(&s.pD[ s.uiDPos + 12]) - 0x0053) != 0  )
                        { s.XmlException( "DESIGN-REFS"); }
                        s.uiDPos += 13;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // The triple-S spelling makes this 19 characters: Assure(21), IsNameEnd(20), and
                // an advance of 20.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "DIAGNOSTIC-ADDRESSS";
                s.Assure(21);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x0041 &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x0047004100490044L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x00540053004F004EL) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 9]) - 0x0041002D00430049L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 13]) - 0x0045005200440044L) == 0 &&
                    (*(uint*)(&s.pD[ s.uiDPos + 17]) - 0x00530053u) == 0 &&
                    (*(ushort*)(&s.pD[ s.uiDPos + 19]) - 0x0053) == 0 &&
                    s.IsNameEnd(20) )
                {s.uiDPos += 20;
                    bool submTag;
                    m.m_DIAGNOSTIC_ADDRESSS = SOFTWARE_CLUSTERDIAGNOSTIC_ADDRESSS.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(22);
                        if(
                            (*(uint*)(&s.pD[ s.uiDPos + 0]) - 0x002F003Cu) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x0047004100490044L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x00540053004F004EL) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 10]) - 0x0041002D00430049L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 14]) - 0x0045005200440044L) != 0 ||
                            (*(uint*)(&s.pD[ s.uiDPos + 18]) - 0x00530053u) != 0 ||
                            (*(ushort*)(&s.pD[ s.uiDPos + 20]) - 0x0053) != 0  )
                        { s.XmlException( "DIAGNOSTIC-ADDRESSS"); }
                        s.uiDPos += 21;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // This name shares its first positions with DIAGNOSTIC-ADDRESSS but is tested only
                // after it. When ADDRESSS is absent, its failed comparison leaves the position
                // unchanged for this test.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "DIAGNOSTIC-EXTRACT-REF";
                s.Assure(24);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x0041 &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x0047004100490044L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x00540053004F004EL) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 9]) - 0x0045002D00430049L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 13]) - 0x0041005200540058L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 17]) - 0x0052002D00540043L) == 0 &&
                    (*(uint*)(&s.pD[ s.uiDPos + 21]) - 0x00460045u) == 0 &&
                    s.IsNameEnd(23) )
                {s.uiDPos += 23;
                    bool submTag;
                    m.m_DIAGNOSTIC_EXTRACT_REF = SOFTWARE_CLUSTERDIAGNOSTIC_EXTRACT_REF.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(25);
                        if(
                            (*(uint*)(&s.pD[ s.uiDPos + 0]) - 0x002F003Cu) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x0047004100490044L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x00540053004F004EL) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 10]) - 0x0045002D00430049L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 14]) - 0x0041005200540058L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 18]) - 0x0052002D00540043L) != 0 ||
                            (*(uint*)(&s.pD[ s.uiDPos + 22]) - 0x00460045u) != 0  )
                        { s.XmlException( "DIAGNOSTIC-EXTRACT-REF"); }
                        s.uiDPos += 24;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // LICENSE-REFS has twelve characters, which give Assure(14) and IsNameEnd(13).
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "LICENSE-REFS";
                s.Assure(14);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x0043 &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x004500430049004CL) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x002D00450053004EL) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 9]) - 0x0053004600450052L) == 0 &&
                    s.IsNameEnd(13) )
                {s.uiDPos += 13;
                    bool submTag;
                    m.m_LICENSE_REFS = SOFTWARE_CLUSTERLICENSE_REFS.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(15);
                        if(
                            (*(uint*)(&s.pD[ s.uiDPos + 0]) - 0x002F003Cu) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x004500430049004CL) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x002D00450053004EL) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 10]) - 0x0053004600450052L) != 0  )
                        { s.XmlException( "LICENSE-REFS"); }
                        s.uiDPos += 14;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // MODULE-INSTANTIATION-REFS has 25 characters, the same length as
                // CONTAINED-AR-ELEMENT-REFS, so the same 27/26/28/27 numbers apply.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "MODULE-INSTANTIATION-REFS";
                s.Assure(27);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x0044 &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x00550044004F004DL) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x0049002D0045004CL) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 9]) - 0x004100540053004EL) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 13]) - 0x004100490054004EL) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 17]) - 0x004E004F00490054L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 21]) - 0x004600450052002DL) == 0 &&
                    (*(ushort*)(&s.pD[ s.uiDPos + 25]) - 0x0053) == 0 &&
                    s.IsNameEnd(26) )
                {s.uiDPos += 26;
                    bool submTag;
                    m.m_MODULE_INSTANTIATION_REFS = SOFTWARE_CLUSTERMODULE_INSTANTIATION_REFS.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(28);
                        if(
                            (*(uint*)(&s.pD[ s.uiDPos + 0]) - 0x002F003Cu) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x00550044004F004DL) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x0049002D0045004CL) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 10]) - 0x004100540053004EL) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 14]) - 0x004100490054004EL) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 18]) - 0x004E004F00490054L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 22]) - 0x004600450052002DL) != 0 ||
                            (*(ushort*)(&s.pD[ s.uiDPos + 26]) - 0x0053) != 0  )
                        { s.XmlException( "MODULE-INSTANTIATION-REFS"); }
                        s.uiDPos += 27;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // RELEASE-NOTES-REF is a single reference, filled by its wrapper type's Scan.
                // Seventeen characters give Assure(19) and IsNameEnd(18).
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "RELEASE-NOTES-REF";
                s.Assure(19);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x004C &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x0045004C00450052L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x002D004500530041L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 9]) - 0x00450054004F004EL) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 13]) - 0x00450052002D0053L) == 0 &&
                    (*(ushort*)(&s.pD[ s.uiDPos + 17]) - 0x0046) == 0 &&
                    s.IsNameEnd(18) )
                {s.uiDPos += 18;
                    bool submTag;
                    m.m_RELEASE_NOTES_REF = SOFTWARE_CLUSTERRELEASE_NOTES_REF.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(20);
                        if(
                            (*(uint*)(&s.pD[ s.uiDPos + 0]) - 0x002F003Cu) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x0045004C00450052L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x002D004500530041L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 10]) - 0x00450054004F004EL) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 14]) - 0x00450052002D0053L) != 0 ||
                            (*(ushort*)(&s.pD[ s.uiDPos + 18]) - 0x0046) != 0  )
                        { s.XmlException( "RELEASE-NOTES-REF"); }
                        s.uiDPos += 19;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // TYPE-APPROVAL content is read by the generic STRING.Scan rather than by a
                // cluster-specific type.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "TYPE-APPROVAL";
                s.Assure(15);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x0050 &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x0045005000590054L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x005000500041002DL) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 9]) - 0x00410056004F0052L) == 0 &&
                    (*(ushort*)(&s.pD[ s.uiDPos + 13]) - 0x004C) == 0 &&
                    s.IsNameEnd(14) )
                {s.uiDPos += 14;
                    bool submTag;
                    m.m_TYPE_APPROVAL = STRING.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(16);
                        if(
                            (*(uint*)(&s.pD[ s.uiDPos + 0]) - 0x002F003Cu) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x0045005000590054L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x005000500041002DL) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 10]) - 0x00410056004F0052L) != 0 ||
                            (*(ushort*)(&s.pD[ s.uiDPos + 14]) - 0x004C) != 0  )
                        { s.XmlException( "TYPE-APPROVAL"); }
                        s.uiDPos += 15;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // This is tried before VENDOR-SIGNATURE-REF. The two share their first seven name
                // positions, so the long read at offset 5 and IsNameEnd(10) decide between them.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "VENDOR-ID";
                s.Assure(11);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x004E &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x0044004E00450056L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x0049002D0052004FL) == 0 &&
                    (*(ushort*)(&s.pD[ s.uiDPos + 9]) - 0x0044) == 0 &&
                    s.IsNameEnd(10) )
                {s.uiDPos += 10;
                    bool submTag;
                    // The parsed value is stored as returned, with no further check here.
                    m.m_VENDOR_ID = POSITIVE_INTEGER.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(12);
                        if(
                            (*(uint*)(&s.pD[ s.uiDPos + 0]) - 0x002F003Cu) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x0044004E00450056L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x0049002D0052004FL) != 0 ||
                            (*(ushort*)(&s.pD[ s.uiDPos + 10]) - 0x0044) != 0  )
                        { s.XmlException( "VENDOR-ID"); }
                        s.uiDPos += 11;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // VENDOR-SIGNATURE-REF is the next-to-last child. Twenty characters give
                // Assure(22), IsNameEnd(21), and an advance of 22 past the closing name.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "VENDOR-SIGNATURE-REF";
                s.Assure(22);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x004E &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x0044004E00450056L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 5]) - 0x0053002D0052004FL) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 9]) - 0x0041004E00470049L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 13]) - 0x0045005200550054L) == 0 &&
                    (*(long*)(&s.pD[ s.uiDPos + 17]) - 0x004600450052002DL) == 0 &&
                    s.IsNameEnd(21) )
                {s.uiDPos += 21;
                    bool submTag;
                    m.m_VENDOR_SIGNATURE_REF = SOFTWARE_CLUSTERVENDOR_SIGNATURE_REF.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(23);
                        if(
                            (*(uint*)(&s.pD[ s.uiDPos + 0]) - 0x002F003Cu) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x0044004E00450056L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 6]) - 0x0053002D0052004FL) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 10]) - 0x0041004E00470049L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 14]) - 0x0045005200550054L) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 18]) - 0x004600450052002DL) != 0  )
                        { s.XmlException( "VENDOR-SIGNATURE-REF"); }
                        s.uiDPos += 22;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                --s.uiScansReady;
                s.SkipWhitespace();
                // VERSION has seven characters: Assure(9), IsNameEnd(8), and an advance of 8.
                ++s.uiScansReady; s.asScanStack[s.uiScansReady] = "VERSION";
                s.Assure(9);
                if(
                    *(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003C &&     *(ushort*)(&s.pD[ s.uiDPos + 3]) == 0x0052 &&
                    (*(long*)(&s.pD[ s.uiDPos + 1]) - 0x0053005200450056L) == 0 &&
                    (*(uint*)(&s.pD[ s.uiDPos + 5]) - 0x004F0049u) == 0 &&
                    (*(ushort*)(&s.pD[ s.uiDPos + 7]) - 0x004E) == 0 &&
                    s.IsNameEnd(8) )
                {s.uiDPos += 8;
                    bool submTag;
                    m.m_VERSION = STRONG_REVISION_LABEL_STRING.Scan(s, out submTag);
                    if(submTag)
                    {
                        s.Assure(10);
                        if(
                            (*(uint*)(&s.pD[ s.uiDPos + 0]) - 0x002F003Cu) != 0 ||
                            (*(long*)(&s.pD[ s.uiDPos + 2]) - 0x0053005200450056L) != 0 ||
                            (*(uint*)(&s.pD[ s.uiDPos + 6]) - 0x004F0049u) != 0 ||
                            (*(ushort*)(&s.pD[ s.uiDPos + 8]) - 0x004E) != 0  )
                        { s.XmlException( "VERSION"); }
                        s.uiDPos += 9;
                        if (*(ushort*)(&s.pD[s.uiDPos + 0]) == 0x003E )
                            ++s.uiDPos;
                        else
                            s.ScanEndTagCheck();
                    }
                }
                // This is the final pop. After it, the scan stack depth is the same as it was on
                // entry.
                --s.uiScansReady;
                // The caller compares its closing tag at the current position without skipping
                // whitespace itself. This skip is what allows indentation to come before that
                // closing tag.
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            // m is returned in both branches. On the path where bScanEndTag is false, only the
            // attributes are set.
            return m;
        }        

    }
}
