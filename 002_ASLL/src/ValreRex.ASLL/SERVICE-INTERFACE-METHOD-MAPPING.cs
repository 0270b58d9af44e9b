/*
 * Converts a service-interface method mapping object to and from its XML element form. WriteXml
 * writes the start tag with the optional S, T and UUID attributes, then each non-null child in a
 * fixed order, and each child writes itself. FromXml(string) opens a Scanner over the text and
 * passes it to FromXml(Scanner). That method reads the attributes, then the children in the same
 * fixed order, by comparing raw UTF-16 code units at the scanner position and handing each child
 * to its type's FromXml. Both public entry points call VToolbox.INSTANCE.require first, and the
 * nested FromXml leaves this element's own end tag for its caller to check.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_METHOD_MAPPING;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    /// <summary>
    /// Defines a mapping between two methods referenced from different service interfaces
    /// </summary>
    public partial class SERVICE_INTERFACE_METHOD_MAPPING : ARIdentifiable {
        #region Defined Properties with member accessdefined in all classes
        /// <summary>
        /// Identifies a mapping between two service interface methods in terms of concatenated strings which identify
        /// the association between the short names of the methods.
        /// </summary>
        protected SERVICE_INTERFACE_METHOD_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    
        /// <summary>
        /// short-name-fragments: Identifies a mapping between two service interface methods in terms of concatenated strings which identify
        /// the association between the short names of the methods.
        /// </summary>
        public SERVICE_INTERFACE_METHOD_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS{ 
            get{
                return m_SHORT_NAME_FRAGMENTS;
            }
            // Any value is accepted, including null; a null here makes WriteXml leave
            // SHORT-NAME-FRAGMENTS out, and FromXml leaves it null when that element is absent.
            set{
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
    
        /// <summary>
        /// Reference to the source method interfaceof the mapping
        /// </summary>
        protected SERVICE_INTERFACE_METHOD_MAPPINGSOURCE_METHOD_REF m_SOURCE_METHOD_REF;
    
        /// <summary>
        /// SOURCE-METHOD-REF: Reference to the source method interfaceof the mapping
        /// </summary>
        public SERVICE_INTERFACE_METHOD_MAPPINGSOURCE_METHOD_REF SOURCE_METHOD_REF{ 
            get{
                return m_SOURCE_METHOD_REF;
            }
            // Null makes WriteXml skip SOURCE-METHOD-REF; FromXml leaves it null when the element
            // does not appear in its turn.
            set{
                m_SOURCE_METHOD_REF = value;
            }
        }
    
        /// <summary>
        /// Reference to the target method interface of the mapping
        /// </summary>
        protected SERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF m_TARGET_METHOD_REF;
    
        /// <summary>
        /// TARGET-METHOD-REF: Reference to the target method interface of the mapping
        /// </summary>
        public SERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF TARGET_METHOD_REF{ 
            get{
                return m_TARGET_METHOD_REF;
            }
            // Null makes WriteXml skip TARGET-METHOD-REF; FromXml leaves it null when the element
            // does not appear in its turn.
            set{
                m_TARGET_METHOD_REF = value;
            }
        }
    
    #endregion
    
    #region Serializer
        /// <summary>
        /// Public writer for a whole element: require runs first, WriteXml emits the element, and
        /// CR and LF are appended after it.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require ();
    
            // WriteXml writes no line break after the closing tag, so the break that separates
            // this element from what follows comes only from the Append below.
            WriteXml (sbXml, sTag, sType);
    
            sbXml.Append ('\r', '\n');
        }
        /// <summary>
        /// Writes start tag, attributes, children and end tag. sTag is the element name to emit and
        /// may differ from the type name; sType is the type the caller declares for this slot and
        /// only controls whether xsi:type is written.
        /// </summary>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate for the start tag and attributes: fixed overheads plus eight per
            // character of each present attribute value. For example, with a 32-character sTag, S
            // and T null and a 36-character UUID, it is 5+32+5+0+5+0+8+288+32+12 = 387.
            int nLength = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 32 + 12;
    
            // The estimate is reserved before the first append; the int is cast to uint as is.
            sbXml.EnsureCapacity ((uint) nLength);
    
            sbXml.Append ('<');
            sbXml.Append (sTag);
    
            // A caller passing exactly "SERVICE-INTERFACE-METHOD-MAPPING" gets no type attribute.
            // Any other sType, including null, adds xsi:type naming this element type, so a reader
            // of the output can tell the concrete type.
            if (sType != "SERVICE-INTERFACE-METHOD-MAPPING") sbXml.Append (" xsi:type=\"SERVICE-INTERFACE-METHOD-MAPPING\"");
        
            // Each attribute is written only when its value is non-null. The value goes through
            // AppendEscaped, while the name, equals sign and quotes are plain appends.
            if (m_S != null)
            {
                sbXml.Append (" S=\"");
                sbXml.AppendEscaped (m_S);
                sbXml.Append ('\"');
            }
    
            if (m_T != null)
            {
                sbXml.Append (" T=\"");
                sbXml.AppendEscaped (m_T);
                sbXml.Append ('\"');
            }
    
            if (m_UUID != null)
            {
                sbXml.Append (" UUID=\"");
                sbXml.AppendEscaped (m_UUID);
                sbXml.Append ('\"');
            }
    
            // The start tag is always closed with '>' and a line break, even when every child
            // below is null.
            sbXml.Append ('>', '\r', '\n');
    
            // Children are written in the order FromXml reads them: SHORT-NAME,
            // SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION,
            // ANNOTATIONS, SOURCE-METHOD-REF, TARGET-METHOD-REF. Reordering these blocks would
            // break that match. FromXml requires SHORT-NAME on input, so an object meant to be
            // read back needs it set.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml (sbXml, "SHORT-NAME", "IDENTIFIER");
    
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag name only, while the
                // other children also receive a type name.
                m_SHORT_NAME_FRAGMENTS.ToXml (sbXml, "SHORT-NAME-FRAGMENTS");
    
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml (sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
    
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml (sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
    
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml (sbXml, "CATEGORY", "CATEGORY-STRING");
    
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml (sbXml, "ADMIN-DATA", "ADMIN-DATA");
    
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml (sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
    
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml (sbXml, "ANNOTATIONS");
    
            }
            if (m_SOURCE_METHOD_REF != null)
            {
                // The type names passed for the two method references join this element's name
                // with the child element's name.
                m_SOURCE_METHOD_REF.ToXml (sbXml, "SOURCE-METHOD-REF", "SERVICE-INTERFACE-METHOD-MAPPINGSOURCE-METHOD-REF");
    
            }
            if (m_TARGET_METHOD_REF != null)
            {
                m_TARGET_METHOD_REF.ToXml (sbXml, "TARGET-METHOD-REF", "SERVICE-INTERFACE-METHOD-MAPPINGTARGET-METHOD-REF");
            }
            
            // End receives sTag, so the closing tag matches whatever name the caller chose for the
            // start tag.
            sbXml.End (sTag);
        }
    
        /// <summary>
        /// Parses a standalone XML string. The Scanner is built over sXml with this element's name
        /// and false, and the using block disposes it even when parsing throws.
        /// </summary>
        public static SERVICE_INTERFACE_METHOD_MAPPING FromXml (string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require ();
    
            using (Scanner s = new Scanner (sXml, "SERVICE-INTERFACE-METHOD-MAPPING", false))
            {
                bool bScanEnd;
    
                // The end-tag flag from the nested parse is discarded. The object is returned once
                // the attributes and children have been read.
                return FromXml (s, out bScanEnd);
            }
        }
    
        /// <summary>
        /// Expects the scanner just past this element's tag name, the same way this method
        /// positions it before each child's FromXml. It reads attributes, then children, and sets
        /// bScanEndTag to tell the caller whether a closing tag still has to be read.
        /// </summary>
        internal unsafe static SERVICE_INTERFACE_METHOD_MAPPING FromXml (Scanner s, out bool bScanEndTag)
        {
            // Every attribute and child not found in the input stays at its default value.
            SERVICE_INTERFACE_METHOD_MAPPING sro = new SERVICE_INTERFACE_METHOD_MAPPING ();
    
            // These flags catch repeated attributes; each is set after its attribute's first value
            // is stored.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
    
            while (true)
            {
                // Each pass skips comments and makes sure five characters are available, enough
                // for the longest pattern tested in the loop, UUID=.
                s.ScanComment ();
                s.EnsureBuffer (5);
                // sErrorToken names the attribute under test while the scanner looks at it. It is
                // reset to null once the loop ends.
                s.sErrorToken = "S";
                // pBuffer is read in UTF-16 code units, and nIx counts characters, not bytes. A
                // uint read covers two characters and a long read covers four, so one comparison
                // tests a whole two-character pattern such as S=, and a match moves nIx by 2.
                if (*(uint*) (s.pBuffer + s.nIx) == 0x003d0053u) /* "S=" */
                {
                    s.nIx += 2;
    
                    // A second S attribute throws ATTRIBUTE_DUPLICATED with the input text; the
                    // value read first is already stored in m_S.
                    if (bS) throw new ValreRex.Xml.Helper.XmlScanException (Error.ATTRIBUTE_DUPLICATED, "S", s.sInput);
    
                    sro.m_S = s.ScanAttributeValue ();
    
                    bS = true;
                }
                else
                {
                    s.sErrorToken = "T";
                    if (*(uint*) (s.pBuffer + s.nIx) == 0x003d0054u) /* "T=" */
                    {
                        s.nIx += 2;
    
                        // A second T attribute throws the same way as a repeated S, and the first
                        // value stays.
                        if (bT) throw new ValreRex.Xml.Helper.XmlScanException (Error.ATTRIBUTE_DUPLICATED, "T", s.sInput);
    
                        sro.m_T = s.ScanAttributeValue ();
    
                        bT = true;
                    }
                    else
                    {
                        s.sErrorToken = "UUID";
                        // UUID= is tested in three steps: the first character alone, the four name
                        // characters as one long, and then the character at offset 4. A match
                        // therefore consumes 5 characters, within the five ensured above.
                        if (*(ushort*) (s.pBuffer + s.nIx) == 0x55 &&
                            *(long*) (s.pBuffer + s.nIx) == 0x0044004900550055L && /* "UUID" */
                            *(ushort*) (s.pBuffer + s.nIx + 4) == 0x3d) /* "=" */
                        {
                            s.nIx += 5; // skip "UUID="
    
                            // A second UUID attribute throws ATTRIBUTE_DUPLICATED.
                            if (bUUID) throw new ValreRex.Xml.Helper.XmlScanException (Error.ATTRIBUTE_DUPLICATED, "UUID", s.sInput);
    
                            sro.m_UUID = s.ScanAttributeValue ();
    
                            bUUID = true;
                        }
                        else if (*(ushort*) (s.pBuffer + s.nIx) == 0x3e || (*(ushort*) (s.pBuffer + s.nIx) == 0x2f && *(ushort*) (s.pBuffer + s.nIx + 1) == 0x3e))
                        {
                            // The loop ends only here, on either form of start-tag end; nIx is not
                            // moved, so the code below decides how to consume it.
                            break; // scan end-of-start-tag
                        }
                        else
                        {
                            // Any attribute other than S, T and UUID goes to ScanAttribute, and
                            // the loop tests again.
                            s.ScanAttribute ();
                        }
                    }
                }
            }
            
            s.sErrorToken = null;
    
            // The flag starts true for the plain '>' case; only ScanEndOfStartTag can turn it
            // false.
            bScanEndTag = true;
    
            if (*(ushort*) (s.pBuffer + s.nIx) == 0x3e)  // ">"
            {
                s.nIx++;
            }
            else
            {
                // Every other ending of the start tag goes to ScanEndOfStartTag, whose result
                // decides whether children are read.
                bScanEndTag = s.ScanEndOfStartTag ();
            }
    
            // With bScanEndTag false, no child is read: comments are skipped and the object
            // returns with its attributes only.
            if (!bScanEndTag)
            {
                s.ScanComment ();
            }
            else
            {
                s.ScanComment ();
                // Each child check pushes its name onto sTagStak first and pops it with nTagIx--
                // afterwards, whether or not that child was present.
                s.sTagStak [++s.nTagIx] = "SHORT-NAME"; // para stak por si error
                // Twelve characters cover '<', the ten characters of SHORT-NAME, and the one after
                // them at offset 11 that IsTagNameEnd(11u) inspects.
                s.EnsureBuffer (12);
                if (*(ushort*) (s.pBuffer + s.nIx    ) == 0x3c && /* "<" */ 
                    *(ushort*) (s.pBuffer + s.nIx + 1) == 0x53 && /* "S" */
                    *(long*)   (s.pBuffer + s.nIx + 1) == 0x0052004F00480053L && /* "SHOR" */
                    *(long*)   (s.pBuffer + s.nIx + 5) == 0x0041004E002D0054L && /* "T-NA" */
                    *(uint*)   (s.pBuffer + s.nIx + 9) == 0x0045004Du && /* "ME" */
                    s.IsTagNameEnd (11u))
                {
                    // A match moves nIx by 11, past '<' and the ten name characters, so
                    // IDENTIFIER.FromXml starts right after the name.
                    s.nIx += 11;
    
                    bool bScanEndTagSHORT_NAME;
                    IDENTIFIER sroSHORT_NAME = IDENTIFIER.FromXml (s, out bScanEndTagSHORT_NAME);
    
                    sro.m_SHORT_NAME = sroSHORT_NAME;
    
                    // When the child reports that its end tag is still open, this method checks
                    // it. Thirteen characters are ensured: '</', the ten name characters and the
                    // one after.
                    if (bScanEndTagSHORT_NAME)
                    {
                        s.EnsureBuffer (13);
                        if (!(*(uint*) (s.pBuffer + s.nIx     ) == 0x002f003cu && /* "</" */
                              *(long*) (s.pBuffer + s.nIx +  2) == 0x0052004F00480053L &&
                              *(long*) (s.pBuffer + s.nIx +  6) == 0x0041004E002D0054L &&
                              *(uint*) (s.pBuffer + s.nIx + 10) == 0x0045004Du)
                        ) s.ScanEndTagError ("SHORT-NAME");
                        // nIx moves past '</SHORT-NAME', 12 characters. A '>' right there is
                        // consumed directly; anything else goes to ScanEndOfEndTag.
                        s.nIx += 12;
    
                        if (*(ushort*) (s.pBuffer + s.nIx) == 0x3e) s.nIx++; // CHECK(62)
                        else s.ScanEndOfEndTag ();
                    }
                }
                else
                {
                    // SHORT-NAME is the one mandatory child. If it is absent,
                    // MANDATORY_ELEMENT_MISSED is thrown before its name is popped from sTagStak.
                    throw new ValreRex.Xml.Helper.XmlScanException (Error.MANDATORY_ELEMENT_MISSED, "SHORT-NAME", s.sInput);
                }
                s.nTagIx--;
                s.ScanComment ();
                s.sTagStak [++s.nTagIx] = "SHORT-NAME-FRAGMENTS"; // para stak por si error
                // Twenty-two characters: '<', the twenty-character name SHORT-NAME-FRAGMENTS, and
                // the one after it at offset 21 checked by IsTagNameEnd(21u).
                s.EnsureBuffer (22);
                // From here on every child is optional. When the next element does not match, no
                // element is consumed and the next check sees the same position.
                if (*(ushort*) (s.pBuffer + s.nIx    ) == 0x3c && /* "<" */ 
                    *(ushort*) (s.pBuffer + s.nIx + 1) == 0x53 && /* "S" */
                    *(long*)   (s.pBuffer + s.nIx + 1) == 0x0052004F00480053L && /* "SHOR" */
                    *(long*)   (s.pBuffer + s.nIx + 5) == 0x0041004E002D0054L && /* "T-NA" */
                    *(long*)   (s.pBuffer + s.nIx + 9) == 0x0046002D0045004DL && /* "ME-F" */
                    *(long*)   (s.pBuffer + s.nIx + 13) == 0x004D004700410052L && /* "RAGM" */
                    *(long*)   (s.pBuffer + s.nIx + 17) == 0x00530054004E0045L && /* "ENTS" */
                    s.IsTagNameEnd (21u))
                {
                    // 1 + 20 = 21 characters are skipped, past '<' and the name.
                    s.nIx += 21;
    
                    bool bScanEndTagSHORT_NAME_FRAGMENTS;
                    SERVICE_INTERFACE_METHOD_MAPPINGSHORT_NAME_FRAGMENTS sroSHORT_NAME_FRAGMENTS = SERVICE_INTERFACE_METHOD_MAPPINGSHORT_NAME_FRAGMENTS.FromXml (s, out bScanEndTagSHORT_NAME_FRAGMENTS);
    
                    sro.m_SHORT_NAME_FRAGMENTS = sroSHORT_NAME_FRAGMENTS;
    
                    if (bScanEndTagSHORT_NAME_FRAGMENTS)
                    {
                        s.EnsureBuffer (23);
                        if (!(*(uint*) (s.pBuffer + s.nIx     ) == 0x002f003cu && /* "</" */
                              *(long*) (s.pBuffer + s.nIx +  2) == 0x0052004F00480053L &&
                              *(long*) (s.pBuffer + s.nIx +  6) == 0x0041004E002D0054L &&
                              *(long*) (s.pBuffer + s.nIx + 10) == 0x0046002D0045004DL &&
                              *(long*) (s.pBuffer + s.nIx + 14) == 0x004D004700410052L &&
                              *(long*) (s.pBuffer + s.nIx + 18) == 0x00530054004E0045L)
                        ) s.ScanEndTagError ("SHORT-NAME-FRAGMENTS");
                        // The end tag '</SHORT-NAME-FRAGMENTS' is 2 + 20 = 22 characters.
                        s.nIx += 22;
    
                        if (*(ushort*) (s.pBuffer + s.nIx) == 0x3e) s.nIx++; // CHECK(62)
                        else s.ScanEndOfEndTag ();
                    }
                }
                s.nTagIx--;
                s.ScanComment ();
                s.sTagStak [++s.nTagIx] = "LONG-NAME"; // para stak por si error
                // Eleven characters: '<', the nine characters of LONG-NAME, and the one at offset
                // 10.
                s.EnsureBuffer (11);
                if (*(ushort*) (s.pBuffer + s.nIx    ) == 0x3c && /* "<" */ 
                    *(ushort*) (s.pBuffer + s.nIx + 1) == 0x4c && /* "L" */
                    *(long*)   (s.pBuffer + s.nIx + 1) == 0x0047004E004F004CL && /* "LONG" */
                    *(long*)   (s.pBuffer + s.nIx + 5) == 0x004D0041004E002DL && /* "-NAM" */
                    *(ushort*) (s.pBuffer + s.nIx + 9) == 0x45 && /* "E" */
                    s.IsTagNameEnd (10u))
                {
                    // On a match nIx moves 10; the closing-tag check below then moves 11 for
                    // '</LONG-NAME'.
                    s.nIx += 10;
    
                    bool bScanEndTagLONG_NAME;
                    MULTILANGUAGE_LONG_NAME sroLONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml (s, out bScanEndTagLONG_NAME);
    
                    sro.m_LONG_NAME = sroLONG_NAME;
    
                    if (bScanEndTagLONG_NAME)
                    {
                        s.EnsureBuffer (12);
                        if (!(*(uint*)   (s.pBuffer + s.nIx     ) == 0x002f003cu && /* "</" */
                              *(long*)   (s.pBuffer + s.nIx +  2) == 0x0047004E004F004CL &&
                              *(long*)   (s.pBuffer + s.nIx +  6) == 0x004D0041004E002DL &&
                              *(ushort*) (s.pBuffer + s.nIx + 10) == 0x45))
                        {
                            s.ScanEndTagError ("LONG-NAME");
                        }
                        s.nIx += 11;
                        
                        if (*(ushort*) (s.pBuffer + s.nIx) == 0x3e) s.nIx++; // CHECK(62)
                        else s.ScanEndOfEndTag ();
                    }
                }
                s.nTagIx--;
                s.ScanComment ();
                s.sTagStak [++s.nTagIx] = "DESC"; // para stak por si error
                // Six characters: '<', DESC compared as one long, and the character at offset 5.
                s.EnsureBuffer (6);
                if (*(ushort*) (s.pBuffer + s.nIx    ) == 0x3c && /* "<" */ 
                    *(ushort*) (s.pBuffer + s.nIx + 1) == 0x44 && /* "D" */
                    *(long*)   (s.pBuffer + s.nIx + 1) == 0x0043005300450044L && /* "DESC" */
                    s.IsTagNameEnd (5u))
                {
                    s.nIx += 5;
    
                    bool bScanEndTagDESC;
                    MULTI_LANGUAGE_OVERVIEW_PARAGRAPH sroDESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml (s, out bScanEndTagDESC);
    
                    sro.m_DESC = sroDESC;
    
                    if (bScanEndTagDESC)
                    {
                        s.EnsureBuffer (7);
                        if (!(*(uint*) (s.pBuffer + s.nIx    ) == 0x002f003cu && /* "</" */
                              *(long*) (s.pBuffer + s.nIx + 2) == 0x0043005300450044L)) s.ScanEndTagError ("DESC");
                        // '</DESC' is 6 characters.
                        s.nIx += 6;                        
    
                        if (*(ushort*) (s.pBuffer + s.nIx) == 0x3e) s.nIx++; // CHECK(62)
                        else s.ScanEndOfEndTag ();
                    }
                }
                s.nTagIx--;
                s.ScanComment ();
                s.sTagStak [++s.nTagIx] = "CATEGORY"; // para stak por si error
                // Ten characters: '<', the eight characters of CATEGORY as two longs, and the one
                // at offset 9.
                s.EnsureBuffer (10);
                if (*(ushort*) (s.pBuffer + s.nIx    ) == 0x3c && /* "<" */ 
                    *(ushort*) (s.pBuffer + s.nIx + 1) == 0x43 && /* "C" */
                    *(long*)   (s.pBuffer + s.nIx + 1) == 0x0045005400410043L && /* "CATE" */
                    *(long*)   (s.pBuffer + s.nIx + 5) == 0x00590052004F0047L && /* "GORY" */
                    s.IsTagNameEnd (9u))
                {
                    s.nIx += 9;
    
                    bool bScanEndTagCATEGORY;
                    CATEGORY_STRING sroCATEGORY = CATEGORY_STRING.FromXml (s, out bScanEndTagCATEGORY);
    
                    sro.m_CATEGORY = sroCATEGORY;
    
                    if (bScanEndTagCATEGORY)
                    {
                        s.EnsureBuffer (11);
                        if (!(*(uint*) (s.pBuffer + s.nIx    ) == 0x002f003cu && /* "</" */
                              *(long*) (s.pBuffer + s.nIx + 2) == 0x0045005400410043L &&
                              *(long*) (s.pBuffer + s.nIx + 6) == 0x00590052004F0047L))
                        {
                            s.ScanEndTagError ("CATEGORY");
                        }
                        // '</CATEGORY' is 10 characters.
                        s.nIx += 10;
    
                        if (*(ushort*) (s.pBuffer + s.nIx) == 0x3e) s.nIx++; // CHECK(62)
                        else s.ScanEndOfEndTag ();
                    }
                }
                s.nTagIx--;
                s.ScanComment ();
                s.sTagStak [++s.nTagIx] = "ADMIN-DATA"; // para stak por si error
                // Twelve characters: '<', the ten characters of ADMIN-DATA, and the one at offset
                // 11.
                s.EnsureBuffer (12);
                if (*(ushort*) (s.pBuffer + s.nIx    ) == 0x3c && /* "<" */ 
                    *(ushort*) (s.pBuffer + s.nIx + 1) == 0x41 && /* "A" */
                    *(long*)   (s.pBuffer + s.nIx + 1) == 0x0049004D00440041L && /* "ADMI" */
                    *(long*)   (s.pBuffer + s.nIx + 5) == 0x00410044002D004EL && /* "N-DA" */
                    *(uint*)   (s.pBuffer + s.nIx + 9) == 0x00410054u && /* "TA" */
                    s.IsTagNameEnd (11u))
                {
                    s.nIx += 11;
    
                    bool bScanEndTagADMIN_DATA;
                    ADMIN_DATA sroADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml (s, out bScanEndTagADMIN_DATA);
    
                    sro.m_ADMIN_DATA = sroADMIN_DATA;
    
                    if (bScanEndTagADMIN_DATA)
                    {
                        s.EnsureBuffer (13);
                        if (!(*(uint*) (s.pBuffer + s.nIx     ) == 0x002f003cu && /* "</" */
                              *(long*) (s.pBuffer + s.nIx +  2) == 0x0049004D00440041L &&
                              *(long*) (s.pBuffer + s.nIx +  6) == 0x00410044002D004EL &&
                              *(uint*) (s.pBuffer + s.nIx + 10) == 0x00410054u))
                        {
                            s.ScanEndTagError ("ADMIN-DATA");
                        }
                        // '</ADMIN-DATA' is 12 characters.
                        s.nIx += 12;
    
                        if (*(ushort*) (s.pBuffer + s.nIx) == 0x3e) s.nIx++; // CHECK(62)
                        else s.ScanEndOfEndTag ();
                    }
                }
                s.nTagIx--;
                s.ScanComment ();
                s.sTagStak [++s.nTagIx] = "INTRODUCTION"; // para stak por si error
                // Fourteen characters: '<', the twelve characters of INTRODUCTION as three longs,
                // and the one at offset 13.
                s.EnsureBuffer (14);
                if (*(ushort*) (s.pBuffer + s.nIx    ) == 0x3c && /* "<" */ 
                    *(ushort*) (s.pBuffer + s.nIx + 1) == 0x49 && /* "I" */
                    *(long*)   (s.pBuffer + s.nIx + 1) == 0x00520054004E0049L && /* "INTR" */
                    *(long*)   (s.pBuffer + s.nIx + 5) == 0x004300550044004FL && /* "ODUC" */
                    *(long*)   (s.pBuffer + s.nIx + 9) == 0x004E004F00490054L && /* "TION" */
                    s.IsTagNameEnd (13u))
                {
                    s.nIx += 13;
    
                    bool bScanEndTagINTRODUCTION;
                    DOCUMENTATION_BLOCK sroINTRODUCTION = DOCUMENTATION_BLOCK.FromXml (s, out bScanEndTagINTRODUCTION);
    
                    sro.m_INTRODUCTION = sroINTRODUCTION;
    
                    if (bScanEndTagINTRODUCTION)
                    {
                        s.EnsureBuffer (15);
                        if (!(*(uint*) (s.pBuffer + s.nIx     ) == 0x002f003cu && /* "</" */
                              *(long*) (s.pBuffer + s.nIx +  2) == 0x00520054004E0049L &&
                              *(long*) (s.pBuffer + s.nIx +  6) == 0x004300550044004FL &&
                              *(long*) (s.pBuffer + s.nIx + 10) == 0x004E004F00490054L))
                        {
                            s.ScanEndTagError ("INTRODUCTION");
                        }
                        // '</INTRODUCTION' is 14 characters.
                        s.nIx += 14;
    
                        if (*(ushort*) (s.pBuffer + s.nIx) == 0x3e) s.nIx++; // CHECK(62)
                        else s.ScanEndOfEndTag ();
                    }
                }
                s.nTagIx--;
                s.ScanComment ();
                s.sTagStak [++s.nTagIx] = "ANNOTATIONS"; // para stak por si error
                // Thirteen characters: '<', the eleven characters of ANNOTATIONS, and the one at
                // offset 12.
                s.EnsureBuffer (13);
                if (*(ushort*) (s.pBuffer + s.nIx    ) == 0x3c && /* "<" */ 
                    *(ushort*) (s.pBuffer + s.nIx + 1) == 0x41 && /* "A" */
                    *(long*)   (s.pBuffer + s.nIx + 1) == 0x004F004E004E0041L && /* "ANNO" */
                    *(long*)   (s.pBuffer + s.nIx + 5) == 0x0049005400410054L && /* "TATI" */
                    *(uint*)   (s.pBuffer + s.nIx + 9) == 0x004E004Fu && /* "ON" */
                    *(ushort*) (s.pBuffer + s.nIx + 11) == 0x53 && /* "S" */
                    s.IsTagNameEnd (12u))
                {
                    s.nIx += 12;
    
                    bool bScanEndTagANNOTATIONS;
                    ANNOTATIONS sroANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml (s, out bScanEndTagANNOTATIONS);
    
                    sro.m_ANNOTATIONS = sroANNOTATIONS;
    
                    if (bScanEndTagANNOTATIONS)
                    {
                        s.EnsureBuffer (14);
                        if (!(*(uint*)   (s.pBuffer + s.nIx     ) == 0x002f003cu && /* "</" */
                              *(long*)   (s.pBuffer + s.nIx +  2) == 0x004F004E004E0041L &&
                              *(long*)   (s.pBuffer + s.nIx +  6) == 0x0049005400410054L &&
                              *(uint*)   (s.pBuffer + s.nIx + 10) == 0x004E004Fu &&
                              *(ushort*) (s.pBuffer + s.nIx + 12) == 0x53))
                        {
                            s.ScanEndTagError ("ANNOTATIONS");
                        }
                        // '</ANNOTATIONS' is 13 characters.
                        s.nIx += 13;
    
                        if (*(ushort*) (s.pBuffer + s.nIx) == 0x3e) s.nIx++; // CHECK(62)
                        else s.ScanEndOfEndTag ();
                    }
                }
                s.nTagIx--;
                s.ScanComment ();
                s.sTagStak [++s.nTagIx] = "SOURCE-METHOD-REF"; // para stak por si error
                // Nineteen characters: '<', the seventeen characters of SOURCE-METHOD-REF, and the
                // one at offset 18.
                s.EnsureBuffer (19);
                if (*(ushort*) (s.pBuffer + s.nIx    ) == 0x3c && /* "<" */ 
                    *(ushort*) (s.pBuffer + s.nIx + 1) == 0x53 && /* "S" */
                    *(long*)   (s.pBuffer + s.nIx + 1) == 0x00520055004F0053L && /* "SOUR" */
                    *(long*)   (s.pBuffer + s.nIx + 5) == 0x004D002D00450043L && /* "CE-M" */
                    *(long*)   (s.pBuffer + s.nIx + 9) == 0x004F004800540045L && /* "ETHO" */
                    *(long*)   (s.pBuffer + s.nIx + 13) == 0x00450052002D0044L && /* "D-RE" */
                    *(ushort*) (s.pBuffer + s.nIx + 17) == 0x46 && /* "F" */
                    s.IsTagNameEnd (18u))
                {
                    s.nIx += 18;
    
                    bool bScanEndTagSOURCE_METHOD_REF;
                    SERVICE_INTERFACE_METHOD_MAPPINGSOURCE_METHOD_REF sroSOURCE_METHOD_REF = SERVICE_INTERFACE_METHOD_MAPPINGSOURCE_METHOD_REF.FromXml (s, out bScanEndTagSOURCE_METHOD_REF);
    
                    sro.m_SOURCE_METHOD_REF = sroSOURCE_METHOD_REF;
    
                    if (bScanEndTagSOURCE_METHOD_REF)
                    {
                        s.EnsureBuffer (20);
                        if (!(*(uint*)   (s.pBuffer + s.nIx     ) == 0x002f003cu && /* "</" */
                              *(long*)   (s.pBuffer + s.nIx +  2) == 0x00520055004F0053L &&
                              *(long*)   (s.pBuffer + s.nIx +  6) == 0x004D002D00450043L &&
                              *(long*)   (s.pBuffer + s.nIx + 10) == 0x004F004800540045L &&
                              *(long*)   (s.pBuffer + s.nIx + 14) == 0x00450052002D0044L &&
                              *(ushort*) (s.pBuffer + s.nIx + 18) == 0x46))
                        {
                            s.ScanEndTagError ("SOURCE-METHOD-REF");
                        }
                        // '</SOURCE-METHOD-REF' is 2 + 17 = 19 characters.
                        s.nIx += 19;
    
                        if (*(ushort*) (s.pBuffer + s.nIx) == 0x3e) s.nIx++; // CHECK(62)
                        else s.ScanEndOfEndTag ();
                    }
                }
                s.nTagIx--;
                s.ScanComment ();
                s.sTagStak [++s.nTagIx] = "TARGET-METHOD-REF"; // para stak por si error
                // Nineteen characters: '<', the seventeen characters of TARGET-METHOD-REF, and the
                // one at offset 18. The last three longs and the final character are the same as
                // for SOURCE-METHOD-REF; only the first two longs differ.
                s.EnsureBuffer (19);
                if (*(ushort*) (s.pBuffer + s.nIx    ) == 0x3c && /* "<" */ 
                    *(ushort*) (s.pBuffer + s.nIx + 1) == 0x54 && /* "T" */
                    *(long*)   (s.pBuffer + s.nIx + 1) == 0x0047005200410054L && /* "TARG" */
                    *(long*)   (s.pBuffer + s.nIx + 5) == 0x004D002D00540045L && /* "ET-M" */
                    *(long*)   (s.pBuffer + s.nIx + 9) == 0x004F004800540045L && /* "ETHO" */
                    *(long*)   (s.pBuffer + s.nIx + 13) == 0x00450052002D0044L && /* "D-RE" */
                    *(ushort*) (s.pBuffer + s.nIx + 17) == 0x46 && /* "F" */
                    s.IsTagNameEnd (18u))
                {
                    s.nIx += 18;
    
                    bool bScanEndTagTARGET_METHOD_REF;
                    SERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF sroTARGET_METHOD_REF = SERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF.FromXml (s, out bScanEndTagTARGET_METHOD_REF);
    
                    sro.m_TARGET_METHOD_REF = sroTARGET_METHOD_REF;
    
                    if (bScanEndTagTARGET_METHOD_REF)
                    {
                        s.EnsureBuffer (20);
                        if (!(*(uint*)   (s.pBuffer + s.nIx     ) == 0x002f003cu && /* "</" */
                              *(long*)   (s.pBuffer + s.nIx +  2) == 0x0047005200410054L &&
                              *(long*)   (s.pBuffer + s.nIx +  6) == 0x004D002D00540045L &&
                              *(long*)   (s.pBuffer + s.nIx + 10) == 0x004F004800540045L &&
                              *(long*)   (s.pBuffer + s.nIx + 14) == 0x00450052002D0044L &&
                              *(ushort*) (s.pBuffer + s.nIx + 18) == 0x46))
                        {
                            s.ScanEndTagError ("TARGET-METHOD-REF");
                        }
                        // '</TARGET-METHOD-REF' is 19 characters.
                        s.nIx += 19;
    
                        if (*(ushort*) (s.pBuffer + s.nIx) == 0x3e) s.nIx++; // CHECK(62)
                        else s.ScanEndOfEndTag ();
                    }
                }
                // After the last pop and comment skip, the scanner sits at whatever follows the
                // children. The caller reads this element's end tag there when bScanEndTag is
                // true.
                s.nTagIx--;
                s.ScanComment ();
            }
    
            // sro is returned with every optional child that was not found left null.
            return sro;
        }
    #endregion
    
    }
}
