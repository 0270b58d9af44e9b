/*
 * Maps one BSW-VARIABLE-ACCESS XML element to an object and back. The object holds two optional
 * attributes, S and T, and five child elements in a fixed order: SHORT-NAME, SHORT-NAME-FRAGMENTS,
 * ACCESSED-VARIABLE-REF, CONTEXT-LIMITATION-REFS and VARIATION-POINT. ToXml writes the tag, the
 * attributes and each non-null child in that order through ToXmlElement. FromXml wraps a string in
 * a scanner and hands it to Scan, which reads attributes in any order and then children in the
 * same order the writer emits them. Scan matches tag names by comparing several UTF-16 characters
 * of the scanner's buffer at once, and keeps the scanner's depth counter and tag-name stack
 * balanced around each child.
 */
using ValreRex.Xml.Dialects.File_BSW_VARIABLE_ACCESS;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

    public partial class BSW_VARIABLE_ACCESS : ARReferrable {

        /// <summary>
        /// Child elements besides SHORT-NAME; each stays null when its element is absent from the
        /// input, and a null one is left out of the output.
        /// </summary>
        protected BSW_VARIABLE_ACCESSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected BSW_VARIABLE_ACCESSACCESSED_VARIABLE_REF m_ACCESSED_VARIABLE_REF;
        protected BSW_VARIABLE_ACCESSCONTEXT_LIMITATION_REFS m_CONTEXT_LIMITATION_REFS;
        protected VARIATION_POINT m_VARIATION_POINT;

        public BSW_VARIABLE_ACCESSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        }

        public BSW_VARIABLE_ACCESSACCESSED_VARIABLE_REF ACCESSED_VARIABLE_REF {
            get => m_ACCESSED_VARIABLE_REF;
            set => m_ACCESSED_VARIABLE_REF = value;
        }

        public BSW_VARIABLE_ACCESSCONTEXT_LIMITATION_REFS CONTEXT_LIMITATION_REFS {
            get => m_CONTEXT_LIMITATION_REFS;
            set => m_CONTEXT_LIMITATION_REFS = value;
        }

        public VARIATION_POINT VARIATION_POINT {
            get => m_VARIATION_POINT;
            set => m_VARIATION_POINT = value;
        }

        /// <summary>
        /// Writes the element through ToXmlElement and then ends the line with CR LF, so an element
        /// written this way sits on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            d.h.oop.PreCondition();
            ToXmlElement(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType) {
            // lenTotal is a size estimate handed to Prolog: the tag length plus fixed allowances,
            // plus eight per element of m_S and of m_T when present. For sTag
            // "BSW-VARIABLE-ACCESS" (19 characters) and no attributes: 5+19=24, +5=29, +5=34,
            // +19=53, +12=65.
            int lenTotal = 5 + sTag.Length;
            lenTotal += 5;
            if( m_S != null )
                lenTotal += m_S.Length * 8;
            lenTotal += 5;
            if( m_T != null )
                lenTotal += m_T.Length * 8;
            lenTotal += 19;
            lenTotal += 12;
            sbXml.Prolog((uint)lenTotal);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's declared type differs from
            // this one; with sType "BSW-VARIABLE-ACCESS" it is left out.
            if( sType != "BSW-VARIABLE-ACCESS" )
                sbXml.Write(" xsi:type=\"BSW-VARIABLE-ACCESS\"");
            if( m_S != null ) {
                sbXml.Write(" S=\"");
                sbXml.WriteAttributeValue(m_S);
                sbXml.Write('\"');
            }
            if( m_T != null ) {
                sbXml.Write(" T=\"");
                sbXml.WriteAttributeValue(m_T);
                sbXml.Write('\"');
            }
            // Children follow the order in which Scan reads them, and each null child is skipped
            // entirely.
            sbXml.Write('>', '\r', '\n');
            if( m_SHORT_NAME != null )
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            if( m_SHORT_NAME_FRAGMENTS != null )
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if( m_ACCESSED_VARIABLE_REF != null )
                m_ACCESSED_VARIABLE_REF.ToXml(sbXml, "ACCESSED-VARIABLE-REF", "BSW-VARIABLE-ACCESSACCESSED-VARIABLE-REF");
            if( m_CONTEXT_LIMITATION_REFS != null )
                m_CONTEXT_LIMITATION_REFS.ToXml(sbXml, "CONTEXT-LIMITATION-REFS");
            if( m_VARIATION_POINT != null )
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            // Epilog gets the same sTag that was used for the opening tag.
            sbXml.Epilog(sTag);
        }

        /// <summary>
        /// Parses a string whose root element is BSW-VARIABLE-ACCESS. The scanner is disposed when
        /// parsing ends, including when Scan throws, and the end-tag flag from Scan is discarded.
        /// </summary>
        public static BSW_VARIABLE_ACCESS FromXml(string sXml) {
            d.h.oop.PreCondition();
            using( var sr = new XmlScanner(sXml, "BSW-VARIABLE-ACCESS"
                , false)) {
                bool bScanEndTag;
                return Scan(sr, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads the start tag's attributes, then the children, and leaves the scanner after the
        /// last child. The out flag is true when the start tag ended with "&gt;". For "/&gt;" it
        /// takes whatever Guess returns. A caller that gets true consumes this element's closing
        /// tag itself, as this method does for each child.
        /// </summary>
        internal static unsafe BSW_VARIABLE_ACCESS Scan(XmlScanner sr_, out bool bScanEndTag) {
            var o = new BSW_VARIABLE_ACCESS();
            var bS = false;
            var bT = false;
            // Attribute loop: S and T may come in either order, each at most once. Any other token
            // goes to SkipToken, and the loop stops at ">" or "/>".
            while (true) {
                sr_.SkipComment();
                sr_.PreCheck(2);
                // sSTag names the attribute being tested and is cleared to null once the loop
                // ends.
                sr_.sSTag = "S";
                // Reading a uint compares two UTF-16 characters in one step: the buffer holds two
                // bytes per character, so character ich starts at byte ich*2. The value matches
                // the pair "S=", and both characters are skipped before the value is read.
                if( *(uint*)(sr_.buf + sr_.ich * 2) == 3997779 /*"S="*/) {
                    sr_.ich += 2;
                    // A second S attribute throws MultipleOccured instead of overwriting the first
                    // value; T is handled the same way below.
                    if( bS ) {
                        throw new XmlScanException(Error.MultipleOccured, "S", sr_.sXmlFile);
                    }
                    o.m_S = sr_.ScanFunction();
                    bS = true;
                    continue;
                }
                sr_.sSTag = "T";
                if( *(uint*)(sr_.buf + sr_.ich * 2) == 3997780 /*"T="*/) {
                    sr_.ich += 2;
                    if( bT ) {
                        throw new XmlScanException(Error.MultipleOccured, "T", sr_.sXmlFile);
                    }
                    o.m_T = sr_.ScanFunction();
                    bT = true;
                    continue;
                }
                // Only ">" or "/>" ends the attribute list; the second test also reads the
                // character after "/".
                if( *(ushort*)(sr_.buf + sr_.ich * 2) == 62 
                /*">"*/ ||
                    *(ushort*)(sr_.buf + sr_.ich * 2) == 47 
                    /*"/"*/ && *(ushort*)(sr_.buf + (sr_.ich+1) * 2) == 62 
                    /*">"*/)
                    break;
                sr_.SkipToken();
            }
            sr_.sSTag = null;
            bScanEndTag = true;
            // "/>" is not consumed here; Guess decides whether child scanning happens at all. With
            // ">" the character is skipped and the children are scanned.
            if( *(ushort*)(sr_.buf + sr_.ich * 2) == 62 /*">"*/)
                sr_.ich++;
            else
                bScanEndTag = sr_.Guess();

            // Each child block below follows one pattern: raise prev_issibling_, record the
            // expected name in Tnames_ at that level, and test for the opening tag. Then scan the
            // child, consume its closing tag when the flag asks for it, and lower prev_issibling_
            // again so the counter returns to its value before the block.
            if( bScanEndTag ) {
                sr_.SkipComment();
                sr_.prev_issibling_++;
                sr_.Tnames_[sr_.prev_issibling_] = "SHORT-NAME";
                sr_.PreCheck(12);
                // The "<" test and the first-letter test reject most tags cheaply. Each XOR of a
                // four-character chunk with its expected value is zero only on a match, so OR-ing
                // the chunks gives zero only if every chunk matches. The chunk at ich+1 overlaps
                // the first letter already tested.
                if (*(ushort*)(sr_.buf + sr_.ich * 2) == 60 /*"<"*/ 
                    // Early elimination
                    //"SHORT-NAME"
                    && *(ushort*)(sr_.buf + (sr_.ich + 1) * 2) == 83 //"S"
                    && ((*(long*)(sr_.buf + (sr_.ich + 1) * 2) ^ 0x0052004F00480053L) //"SHOR"
                    | (*(long*)(sr_.buf + (sr_.ich + 5) * 2) ^ 0x0041004E002D0054L) //"T-NA"
                    | (long)(*(uint*)(sr_.buf + (sr_.ich + 9) * 2) ^ 0x0045004Du) //"ME"
                    ) == 0 && sr_.PreCheckIf(11)) {
                    // Skips "<" plus the 10 characters of SHORT-NAME, 11 in all, so the child
                    // scanner starts at its attributes.
                    sr_.ich += 11;
                    bool bDiscard;
                    o.m_SHORT_NAME = IDENTIFIER.Scan(sr_, out bDiscard);
                    // A true flag means a closing tag follows the child's content. PreCheck asks
                    // for 13 characters: "</" plus the name plus ">".
                    if (bDiscard) {
                        sr_.PreCheck("SHORT-NAME".Length + 3);
                        // Same chunked comparison as for the opening tag, but offset by two for
                        // "</"; any mismatch goes to ScanError_Ending.
                        if (((long)(*(uint*)(sr_.buf + sr_.ich * 2) ^ 3080252u) //"</"
                            | (*(long*)(sr_.buf + (sr_.ich + 2) * 2) ^ 0x0052004F00480053L) //"SHOR"
                            | (*(long*)(sr_.buf + (sr_.ich + 6) * 2) ^ 0x0041004E002D0054L) //"T-NA"
                            | (long)(*(uint*)(sr_.buf + (sr_.ich + 10) * 2) ^ 0x0045004Du) //"ME"
                            ) != 0) {
                            // <=SHORT-NAME
                            sr_.ScanError_Ending("SHORT-NAME");
                        }
                        // Skips "</SHORT-NAME", 2+10=12 characters. A ">" right after it is
                        // consumed; otherwise Guess_NES handles what follows.
                        sr_.ich += 12;
                        if (*(ushort*)(sr_.buf + sr_.ich * 2) == 62 /*">"*/)
                            sr_.ich++;
                        else
                            sr_.Guess_NES();
                    }
                }
                else
                    throw new XmlScanException(Error.MissingOccurrence, "SHORT-NAME", sr_.sXmlFile);
                // SHORT-NAME is the one required child: without it the else branch above throws
                // MissingOccurrence. The four blocks below leave their field null when their tag
                // is absent.
                sr_.prev_issibling_--;

                sr_.SkipComment();
                sr_.prev_issibling_++;
                sr_.Tnames_[sr_.prev_issibling_] = "SHORT-NAME-FRAGMENTS";
                sr_.PreCheck(22);
                // SHORT-NAME-FRAGMENTS has 20 characters, so the opening tag takes 21 and the
                // closing tag 22. Children are tested in a fixed order, so a child placed after a
                // later sibling is not picked up by its block.
                if (*(ushort*)(sr_.buf + sr_.ich * 2) == 60 /*"<"*/ 
                    // Early elimination
                    //"SHORT-NAME-FRAGMENTS"
                    && *(ushort*)(sr_.buf + (sr_.ich + 1) * 2) == 83 //"S"
                    && ((*(long*)(sr_.buf + (sr_.ich + 1) * 2) ^ 0x0052004F00480053L) //"SHOR"
                    | (*(long*)(sr_.buf + (sr_.ich + 5) * 2) ^ 0x0041004E002D0054L) //"T-NA"
                    | (*(long*)(sr_.buf + (sr_.ich + 9) * 2) ^ 0x0046002D0045004DL) //"ME-F"
                    | (*(long*)(sr_.buf + (sr_.ich + 13) * 2) ^ 0x004D004700410052L) //"RAGM"
                    | (*(long*)(sr_.buf + (sr_.ich + 17) * 2) ^ 0x00530054004E0045L) //"ENTS"
                    ) == 0 && sr_.PreCheckIf(21)) {
                    sr_.ich += 21;
                    bool bDiscard;
                    o.m_SHORT_NAME_FRAGMENTS = BSW_VARIABLE_ACCESSSHORT_NAME_FRAGMENTS.Scan(sr_, out bDiscard);
                    if (bDiscard) {
                        sr_.PreCheck("SHORT-NAME-FRAGMENTS".Length + 3);
                        if (((long)(*(uint*)(sr_.buf + sr_.ich * 2) ^ 3080252u) //"</"
                            | (*(long*)(sr_.buf + (sr_.ich + 2) * 2) ^ 0x0052004F00480053L) //"SHOR"
                            | (*(long*)(sr_.buf + (sr_.ich + 6) * 2) ^ 0x0041004E002D0054L) //"T-NA"
                            | (*(long*)(sr_.buf + (sr_.ich + 10) * 2) ^ 0x0046002D0045004DL) //"ME-F"
                            | (*(long*)(sr_.buf + (sr_.ich + 14) * 2) ^ 0x004D004700410052L) //"RAGM"
                            | (*(long*)(sr_.buf + (sr_.ich + 18) * 2) ^ 0x00530054004E0045L) //"ENTS"
                            ) != 0) {
                            // <=SHORT-NAME-FRAGMENTS
                            sr_.ScanError_Ending("SHORT-NAME-FRAGMENTS");
                        }
                        sr_.ich += 22;
                        if (*(ushort*)(sr_.buf + sr_.ich * 2) == 62 /*">"*/)
                            sr_.ich++;
                        else
                            sr_.Guess_NES();
                    }
                }
                sr_.prev_issibling_--;

                sr_.SkipComment();
                sr_.prev_issibling_++;
                sr_.Tnames_[sr_.prev_issibling_] = "ACCESSED-VARIABLE-REF";
                sr_.PreCheck(23);
                // ACCESSED-VARIABLE-REF has 21 characters: 22 are skipped for the opening tag and
                // 23 for the closing one. The odd last character is compared as a single ushort.
                if (*(ushort*)(sr_.buf + sr_.ich * 2) == 60 /*"<"*/ 
                    // Early elimination
                    //"ACCESSED-VARIABLE-REF"
                    && *(ushort*)(sr_.buf + (sr_.ich + 1) * 2) == 65 //"A"
                    && ((*(long*)(sr_.buf + (sr_.ich + 1) * 2) ^ 0x0045004300430041L) //"ACCE"
                    | (*(long*)(sr_.buf + (sr_.ich + 5) * 2) ^ 0x0044004500530053L) //"SSED"
                    | (*(long*)(sr_.buf + (sr_.ich + 9) * 2) ^ 0x005200410056002DL) //"-VAR"
                    | (*(long*)(sr_.buf + (sr_.ich + 13) * 2) ^ 0x004C004200410049L) //"IABL"
                    | (*(long*)(sr_.buf + (sr_.ich + 17) * 2) ^ 0x00450052002D0045L) //"E-RE"
                    | (long)(*(ushort*)(sr_.buf + (sr_.ich + 21) * 2) ^ 70) //"F"
                    ) == 0 && sr_.PreCheckIf(22)) {
                    sr_.ich += 22;
                    bool bDiscard;
                    o.m_ACCESSED_VARIABLE_REF = BSW_VARIABLE_ACCESSACCESSED_VARIABLE_REF.Scan(sr_, out bDiscard);
                    if (bDiscard) {
                        sr_.PreCheck("ACCESSED-VARIABLE-REF".Length + 3);
                        if (((long)(*(uint*)(sr_.buf + sr_.ich * 2) ^ 3080252u) //"</"
                            | (*(long*)(sr_.buf + (sr_.ich + 2) * 2) ^ 0x0045004300430041L) //"ACCE"
                            | (*(long*)(sr_.buf + (sr_.ich + 6) * 2) ^ 0x0044004500530053L) //"SSED"
                            | (*(long*)(sr_.buf + (sr_.ich + 10) * 2) ^ 0x005200410056002DL) //"-VAR"
                            | (*(long*)(sr_.buf + (sr_.ich + 14) * 2) ^ 0x004C004200410049L) //"IABL"
                            | (*(long*)(sr_.buf + (sr_.ich + 18) * 2) ^ 0x00450052002D0045L) //"E-RE"
                            | (long)(*(ushort*)(sr_.buf + (sr_.ich + 22) * 2) ^ 70) //"F"
                            ) != 0) {
                            // <=ACCESSED-VARIABLE-REF
                            sr_.ScanError_Ending("ACCESSED-VARIABLE-REF");
                        }
                        sr_.ich += 23;
                        if (*(ushort*)(sr_.buf + sr_.ich * 2) == 62 /*">"*/)
                            sr_.ich++;
                        else
                            sr_.Guess_NES();
                    }
                }
                sr_.prev_issibling_--;

                sr_.SkipComment();
                sr_.prev_issibling_++;
                sr_.Tnames_[sr_.prev_issibling_] = "CONTEXT-LIMITATION-REFS";
                sr_.PreCheck(25);
                // CONTEXT-LIMITATION-REFS has 23 characters, so 24 and 25 are skipped. The tail is
                // split into a two-character and a one-character comparison.
                if (*(ushort*)(sr_.buf + sr_.ich * 2) == 60 /*"<"*/ 
                    // Early elimination
                    //"CONTEXT-LIMITATION-REFS"
                    && *(ushort*)(sr_.buf + (sr_.ich + 1) * 2) == 67 //"C"
                    && ((*(long*)(sr_.buf + (sr_.ich + 1) * 2) ^ 0x0054004E004F0043L) //"CONT"
                    | (*(long*)(sr_.buf + (sr_.ich + 5) * 2) ^ 0x002D005400580045L) //"EXT-"
                    | (*(long*)(sr_.buf + (sr_.ich + 9) * 2) ^ 0x0049004D0049004CL) //"LIMI"
                    | (*(long*)(sr_.buf + (sr_.ich + 13) * 2) ^ 0x0049005400410054L) //"TATI"
                    | (*(long*)(sr_.buf + (sr_.ich + 17) * 2) ^ 0x0052002D004E004FL) //"ON-R"
                    | (long)(*(uint*)(sr_.buf + (sr_.ich + 21) * 2) ^ 0x00460045u) //"EF"
                    | (long)(*(ushort*)(sr_.buf + (sr_.ich + 23) * 2) ^ 83) //"S"
                    ) == 0 && sr_.PreCheckIf(24)) {
                    sr_.ich += 24;
                    bool bDiscard;
                    o.m_CONTEXT_LIMITATION_REFS = BSW_VARIABLE_ACCESSCONTEXT_LIMITATION_REFS.Scan(sr_, out bDiscard);
                    if (bDiscard) {
                        sr_.PreCheck("CONTEXT-LIMITATION-REFS".Length + 3);
                        if (((long)(*(uint*)(sr_.buf + sr_.ich * 2) ^ 3080252u) //"</"
                            | (*(long*)(sr_.buf + (sr_.ich + 2) * 2) ^ 0x0054004E004F0043L) //"CONT"
                            | (*(long*)(sr_.buf + (sr_.ich + 6) * 2) ^ 0x002D005400580045L) //"EXT-"
                            | (*(long*)(sr_.buf + (sr_.ich + 10) * 2) ^ 0x0049004D0049004CL) //"LIMI"
                            | (*(long*)(sr_.buf + (sr_.ich + 14) * 2) ^ 0x0049005400410054L) //"TATI"
                            | (*(long*)(sr_.buf + (sr_.ich + 18) * 2) ^ 0x0052002D004E004FL) //"ON-R"
                            | (long)(*(uint*)(sr_.buf + (sr_.ich + 22) * 2) ^ 0x00460045u) //"EF"
                            | (long)(*(ushort*)(sr_.buf + (sr_.ich + 24) * 2) ^ 83) //"S"
                            ) != 0) {
                            // <=CONTEXT-LIMITATION-REFS
                            sr_.ScanError_Ending("CONTEXT-LIMITATION-REFS");
                        }
                        sr_.ich += 25;
                        if (*(ushort*)(sr_.buf + sr_.ich * 2) == 62 /*">"*/)
                            sr_.ich++;
                        else
                            sr_.Guess_NES();
                    }
                }
                sr_.prev_issibling_--;

                sr_.SkipComment();
                sr_.prev_issibling_++;
                sr_.Tnames_[sr_.prev_issibling_] = "VARIATION-POINT";
                sr_.PreCheck(17);
                // VARIATION-POINT has 15 characters, so 16 and 17 are skipped for the opening and
                // closing tags.
                if (*(ushort*)(sr_.buf + sr_.ich * 2) == 60 /*"<"*/ 
                    // Early elimination
                    //"VARIATION-POINT"
                    && *(ushort*)(sr_.buf + (sr_.ich + 1) * 2) == 86 //"V"
                    && ((*(long*)(sr_.buf + (sr_.ich + 1) * 2) ^ 0x0049005200410056L) //"VARI"
                    | (*(long*)(sr_.buf + (sr_.ich + 5) * 2) ^ 0x004F004900540041L) //"ATIO"
                    | (*(long*)(sr_.buf + (sr_.ich + 9) * 2) ^ 0x004F0050002D004EL) //"N-PO"
                    | (long)(*(uint*)(sr_.buf + (sr_.ich + 13) * 2) ^ 0x004E0049u) //"IN"
                    | (long)(*(ushort*)(sr_.buf + (sr_.ich + 15) * 2) ^ 84) //"T"
                    ) == 0 && sr_.PreCheckIf(16)) {
                    sr_.ich += 16;
                    bool bDiscard;
                    o.m_VARIATION_POINT = VARIATION_POINT.Scan(sr_, out bDiscard);
                    if (bDiscard) {
                        sr_.PreCheck("VARIATION-POINT".Length + 3);
                        if (((long)(*(uint*)(sr_.buf + sr_.ich * 2) ^ 3080252u) //"</"
                            | (*(long*)(sr_.buf + (sr_.ich + 2) * 2) ^ 0x0049005200410056L) //"VARI"
                            | (*(long*)(sr_.buf + (sr_.ich + 6) * 2) ^ 0x004F004900540041L) //"ATIO"
                            | (*(long*)(sr_.buf + (sr_.ich + 10) * 2) ^ 0x004F0050002D004EL) //"N-PO"
                            | (long)(*(uint*)(sr_.buf + (sr_.ich + 14) * 2) ^ 0x004E0049u) //"IN"
                            | (long)(*(ushort*)(sr_.buf + (sr_.ich + 16) * 2) ^ 84) //"T"
                            ) != 0) {
                            // <=VARIATION-POINT
                            sr_.ScanError_Ending("VARIATION-POINT");
                        }
                        sr_.ich += 17;
                        if (*(ushort*)(sr_.buf + sr_.ich * 2) == 62 /*">"*/)
                            sr_.ich++;
                        else
                            sr_.Guess_NES();
                    }
                }
                sr_.prev_issibling_--;
                // Comments after the last child are skipped before returning, on both branches, so
                // the caller sees the next tag directly.
                sr_.SkipComment();
            } else {
                sr_.SkipComment();
            }
            // Fields for absent optional children stay null, and S and T stay unset when their
            // attributes are missing.
            return o;
        }
    }
}
