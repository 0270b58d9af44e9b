/*
 * Writes and reads an XML element whose children are an ordered mix of three blueprint policy
 * kinds, all held in one list of ARObjectBase. Writing goes ToXml → kcj, which emits the start
 * tag, tests each list item against the three types, lets a matching item write itself, and ends
 * with FinishElement. Reading goes FromXml → kck, which walks the scanner's character buffer by
 * raw pointer. On every pass it tries the three child tags in a fixed order and appends each
 * parsed child to the list until a pass matches nothing, so the list keeps document order.
 */
using ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_CLIENT_INTERFACEBLUEPRINT_POLICYS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /* Organization of blueprint mappings independent of a specific module. */
    /* This could be helpful for calibration tools →[WSC_Authoring_007] */ 
    public partial class RAW_DATA_STREAM_CLIENT_INTERFACEBLUEPRINT_POLICYS {
    
        /// <summary>
        /// Backing list for Choice. It stays null when parsing finds no child, and a null list is
        /// written as an element with no children.
        /// </summary>
        protected System.Collections.Generic.List<ARObjectBase> m_Choice;
    
        /// <summary>
        /// Hands out and replaces the list reference itself, so edits made through the returned
        /// list change what ToXml writes.
        /// </summary>
        public System.Collections.Generic.List<ARObjectBase> Choice {
            get {
            return this.m_Choice;
            }
            set {
                this.m_Choice = value;
            }
        }
  
        /// <summary>
        /// Public write entry: runs the VToolbox check first, then writes the element, then adds a
        /// CR LF after it.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) 
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            kcj(sbXml, sTag);
            sbXml.Add((int)'\r', (int)'\n');
        }

        internal void kcj(XmlStreamWriter sbXml, string sTag)
        {
            // Worked size: for sTag "BLUEPRINT-POLICYS" (17 chars) this reserves 22 chars, of
            // which '<', the tag, '>' and CR LF use 21.
            int _kcj__INT2 = 5 + sTag.Length;
            sbXml.Reserve((uint)_kcj__INT2);
            sbXml.Add((int)'<');
            sbXml.Add(sTag);
            sbXml.Add((int)'>', (int)'\r', (int)'\n');
            // A null list gives only the start tag and the FinishElement call.
            if (m_Choice != null)
            {
                // Each item passes through all three type tests. Items that are null or of none of
                // the three types write nothing and raise no error. The tag and the second
                // argument passed are the same name.
                foreach ( var _Item in m_Choice )
                {
                    var __cast1 = _Item as ValreRex.ASLL.BLUEPRINT_POLICY_LIST;
                    if (__cast1 != null) __cast1.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    var __cast2 = _Item as ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE;
                    if (__cast2 != null) __cast2.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    var __cast3 = _Item as ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE;
                    if (__cast3 != null) __cast3.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                }
            }
            sbXml.FinishElement(sTag);
        }

        /// <summary>
        /// Parses a standalone string whose root is expected to be "BLUEPRINT-POLICYS". The end-tag
        /// flag from kck is not used, and the scanner is disposed when the using block ends.
        /// </summary>
        public static RAW_DATA_STREAM_CLIENT_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml) 
        {
           global::ValreRex.ASLL.VToolbox.INSTANCE.require() ;
           using (global::Native.XmlStreamScanner fScanner = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
           {
                bool bScanEndTag;
                return RAW_DATA_STREAM_CLIENT_INTERFACEBLUEPRINT_POLICYS.kck(fScanner, out bScanEndTag);  
           }
        }

        /// <summary>
        /// Precondition: s.Index sits right after the start tag's name, on '&gt;' or on the short
        /// end-tag form. bScanEndTag tells the caller whether a body was read and a separate
        /// closing tag still has to be matched. False means an empty element, which is returned
        /// with Choice null.
        /// </summary>
        internal static unsafe RAW_DATA_STREAM_CLIENT_INTERFACEBLUEPRINT_POLICYS kck(global::Native.XmlStreamScanner s, out bool bScanEndTag) 
        {
            var liResult = new RAW_DATA_STREAM_CLIENT_INTERFACEBLUEPRINT_POLICYS();
            bScanEndTag = true;
            if (*((char*)s.ASCIIOrUnicodePChar + s.Index) == '>')
            {
                s.Index ++;
            }
            else  
            {
                bScanEndTag = s.TryShortEndTag();
            }

            // When TryShortEndTag reports the short form, no children are scanned and only
            // whitespace is skipped.
            if (bScanEndTag) 
            {
                // Each pass tries LIST, then NOT-MODIFIABLE, then SINGLE at the current position.
                // The first match is parsed and appended. A pass where nothing matches ends the
                // loop and leaves s.Index on the unmatched text.
                while (true) 
                {
                    s.SkipSpace();
                    ValreRex.ASLL.ARObjectBase __Element = null;
                    // The candidate tag name is recorded at a new ProtocollLevel before each
                    // attempt, and the level is dropped again right after it whether or not the
                    // tag matched. This keeps the level count balanced across all three attempts.
                    s.ProtocollLevel ++;
                    s.ProtocollSize[s.ProtocollLevel] = "BLUEPRINT-POLICY-LIST";
                    // Reserve(23) makes sure the 22 chars read below are available. The test first
                    // checks '<' and the char at offset 18, which is 'L', 'N' or 'S' in the three
                    // branches, so most non-matching tags are rejected before the wide compare.
                    // The wide compare ORs together XORs of eight-byte reads against fixed
                    // constants, and the result is zero only if every compared char equals its
                    // constant.
                    s.Reserve(23);
                    if (*((char*)s.ASCIIOrUnicodePChar + s.Index) == '<' && *((char*)s.ASCIIOrUnicodePChar + s.Index + 18) == 'L' && (*((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 1)) ^ 19422138470236226 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 5)) ^ 21955361721417808 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 9)) ^ 22236866760474708 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 13)) ^ 25051560694841420 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 17)) ^ 23362736604577837 | (long)(*((char*)s.ASCIIOrUnicodePChar + s.Index + 21) ^ 84u))== 0 && s.ReserveBytes(22))
                    {
                        // Consumes '<' plus the 21-char name, leaving the scanner at '>' or the
                        // short end form, the same position kck itself expects.
                        s.Index += 22;
                        if (__Element != null) throw new XmlScanException(Error.r3, "BLUEPRINT-POLICY-LIST", s.CurrPos);
                        __Element = ValreRex.ASLL.BLUEPRINT_POLICY_LIST.aww(s, out bool bListEndTag);
                        // A closing tag is expected here only when the child had a body.
                        if (bListEndTag) 
                        {
                            // The closing form is '</' plus the name, 23 chars, with one more
                            // reserved for the '>' check. A mismatch is only reported through
                            // AddErrorForEndTag, and the index still advances by 23, so scanning
                            // goes on as if the tag had matched.
                            s.Reserve(24);
                            if ((*((uint*)((char*)s.ASCIIOrUnicodePChar + s.Index))^3080252u | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 2))^19422138470236226 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 6))^21955361721417808 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 10))^22236866760474708 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 14))^25051560694841420 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 18))^23362736604577837 | (long)(*((char*)s.ASCIIOrUnicodePChar + s.Index + 22))^84u)!= 0)
                            {
                                s.AddErrorForEndTag("BLUEPRINT-POLICY-LIST");
                            }
                            s.Index += 23;
                            // Any char other than '>' after the closing name goes to
                            // CallParseError.
                            if (*((char*)s.ASCIIOrUnicodePChar + s.Index) == '>')
                            {
                                s.Index ++;
                            }
                            else  
                            {
                                s.CallParseError(); 
                            }
                        } 
                    }
                    s.ProtocollLevel --;
                    // Reached only when the LIST attempt produced no element.
                    if (__Element == null) 
                    {
                        s.ProtocollLevel ++;
                        s.ProtocollSize[s.ProtocollLevel] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        s.Reserve(33);
                        // Same pattern: 32 chars are '<' plus the 31-char name. The closing form
                        // is 33 chars, and each reserve is one larger than what is read.
                        if (*((char*)s.ASCIIOrUnicodePChar + s.Index) == '<' && *((char*)s.ASCIIOrUnicodePChar + s.Index + 18) == 'N' && (*((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 1)) ^ 19422138470236226 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 5)) ^ 21955361721417808 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 9)) ^ 22236866760474708 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 13)) ^ 25051560694841420 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 17)) ^ 23644237351223341 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 21)) ^ 19140637723787309 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 25)) ^ 18296187023392841 | (long)(*((uint*)((char*)s.ASCIIOrUnicodePChar + s.Index + 29)) ^ 4980802u) | (long)(*((char*)s.ASCIIOrUnicodePChar + s.Index + 31) ^ 69u))== 0 && s.ReserveBytes(32))
                        {
                            s.Index += 32;
                            if (__Element != null) throw new XmlScanException(Error.r3, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.CurrPos);
                            __Element = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.awx(s, out bool bNotModifiableEndTag);
                            if (bNotModifiableEndTag) 
                            {
                                s.Reserve(34);
                                if ((*((uint*)((char*)s.ASCIIOrUnicodePChar + s.Index))^3080252u | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 2))^19422138470236226 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 6))^21955361721417808 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 10))^22236866760474708 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 14))^25051560694841420 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 18))^23644237351223341 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 22))^19140637723787309 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 26))^18296187023392841 | (long)(*((uint*)((char*)s.ASCIIOrUnicodePChar + s.Index + 30))^4980802u) | (long)(*((char*)s.ASCIIOrUnicodePChar + s.Index + 32))^69u)!= 0)
                                {
                                    s.AddErrorForEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }
                                s.Index += 33;
                                if (*((char*)s.ASCIIOrUnicodePChar + s.Index) == '>')
                                {
                                    s.Index ++;
                                }
                                else  
                                {
                                    s.CallParseError(); 
                                }
                            } 
                        }
                        s.ProtocollLevel --;
                    }
                    if (__Element == null) 
                    {
                        s.ProtocollLevel ++;
                        s.ProtocollSize[s.ProtocollLevel] = "BLUEPRINT-POLICY-SINGLE";
                        s.Reserve(25);
                        // Same pattern for the 23-char name: 24 chars for the opening form and 25
                        // for the closing form.
                        if (*((char*)s.ASCIIOrUnicodePChar + s.Index) == '<' && *((char*)s.ASCIIOrUnicodePChar + s.Index + 18) == 'S' && (*((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 1)) ^ 19422138470236226 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 5)) ^ 21955361721417808 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 9)) ^ 22236866760474708 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 13)) ^ 25051560694841420 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 17)) ^ 21955361721483309 | (long)(*((uint*)((char*)s.ASCIIOrUnicodePChar + s.Index + 21)) ^ 4980807u) | (long)(*((char*)s.ASCIIOrUnicodePChar + s.Index + 23) ^ 69u))== 0 && s.ReserveBytes(24))
                        {
                            s.Index += 24;
                            if (__Element != null) throw new XmlScanException(Error.r3, "BLUEPRINT-POLICY-SINGLE", s.CurrPos);
                            __Element = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.awy(s, out bool bSingleEndTag);
                            if (bSingleEndTag) 
                            {
                                s.Reserve(26);
                                if ((*((uint*)((char*)s.ASCIIOrUnicodePChar + s.Index))^3080252u | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 2))^19422138470236226 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 6))^21955361721417808 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 10))^22236866760474708 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 14))^25051560694841420 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 18))^21955361721483309 | (long)(*((uint*)((char*)s.ASCIIOrUnicodePChar + s.Index + 22))^4980807u) | (long)(*((char*)s.ASCIIOrUnicodePChar + s.Index + 24))^69u)!= 0)
                                {
                                    s.AddErrorForEndTag("BLUEPRINT-POLICY-SINGLE");
                                }
                                s.Index += 25;
                                if (*((char*)s.ASCIIOrUnicodePChar + s.Index) == '>')
                                {
                                    s.Index ++;
                                }
                                else  
                                {
                                    s.CallParseError(); 
                                }
                            } 
                        }
                        s.ProtocollLevel --;
                    }
                    // The list is created lazily, so an element without recognised children yields
                    // Choice null rather than an empty list.
                    if (__Element != null)
                    {
                        if (liResult.m_Choice == null) liResult.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
                        liResult.m_Choice.Add(__Element);
                    }
                    else  
                    {
                        break;
                    }
                }
                // Shrinks capacity to the item count once reading is done. Whitespace after the
                // last child is skipped in both branches before returning.
                if (liResult.m_Choice != null) liResult.m_Choice.TrimExcess();
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }
            return liResult;
        }
    }
}
