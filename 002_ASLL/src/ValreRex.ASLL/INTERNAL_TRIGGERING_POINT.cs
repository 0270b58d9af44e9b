/*
 * Converts one INTERNAL-TRIGGERING-POINT element between its object form and XML text in both
 * directions. ToXml and WriteXmlContent write the start tag with its optional S, T and UUID
 * attributes and then each non-null child in a fixed order. FromXml wraps a string in a scanner
 * and hands it to ScanFromXml. ScanFromXml reads the attributes in any order, then tries each
 * child element in that same fixed order, moving a shared character cursor forward as it matches.
 * Because reading only accepts that order, the write order and the read order have to stay in
 * step.
 */
using XmlMemScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INTERNAL_TRIGGERING_POINT;
using System;
using System.CodeDom.Compiler;

using System.Linq;

using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class INTERNAL_TRIGGERING_POINT : ARIdentifiable
{
        /// <summary>
        /// Holds the parsed SHORT-NAME-FRAGMENTS child. ScanFromXml assigns it and WriteXmlContent
        /// writes it only when it is not null, so null means the element was absent.
        /// </summary>
        protected INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Filled only when a RETURN-VALUE-PROVISION element is present in the scanned XML.
        /// </summary>
        protected RTE_API_RETURN_VALUE_PROVISION_ENUM m_RETURN_VALUE_PROVISION;
        /// <summary>
        /// Filled only when an SW-IMPL-POLICY element is present in the scanned XML.
        /// </summary>
        protected SW_IMPL_POLICY_ENUM m_SW_IMPL_POLICY;
        /// <summary>
        /// Filled only when a VARIATION-POINT element is present in the scanned XML; it is the last
        /// child read and written.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;


        public INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get {
              return this.m_SHORT_NAME_FRAGMENTS;
            }
            set {
              this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        public RTE_API_RETURN_VALUE_PROVISION_ENUM RETURN_VALUE_PROVISION
        {
            get {
              return this.m_RETURN_VALUE_PROVISION;
            }
            set {
              this.m_RETURN_VALUE_PROVISION = value;
            }
        }
        public SW_IMPL_POLICY_ENUM SW_IMPL_POLICY
        {
            get {
              return this.m_SW_IMPL_POLICY;
            }
            set {
              this.m_SW_IMPL_POLICY = value;
            }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get {
              return this.m_VARIATION_POINT;
            }
            set {
              this.m_VARIATION_POINT = value;
            }
        }


        /// <summary>Write the content of the INTERNAL_TRIGGERING_POINT object to the stream. 
        /// After successful writing, the stream will be positioned at the beginning of the next line.</summary>
        /// <param name="sbXml"> Stream on which the XML content must be written.</param>
        /// <param name="sTag">XML tag corresponding to this object.</param>
        /// <param name="sType"> Type of the reference to which the object statisfies.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before any output is produced, so nothing is written for this element if the
            // check does not return normally.
            RuntimeGuard.Check();
            // Writes the start tag, the attributes, every non-null child and the closing part
            // through WriteXmlContent.
            this.WriteXmlContent(sbXml, sTag, sType);
            // Writes CR LF after the element, which places the stream at the start of the next
            // line as the summary states.
            sbXml.Write((Char)0x0D, (Char)0x0A);
        }

        internal void WriteXmlContent(XmlStreamWriter sbXml, string  sTag, string sType)
        {
            // Estimates the characters needed for the start tag only, since each child writes
            // through its own ToXml. Each attribute value is weighted by 8 per char, and the fixed
            // terms cover the markup. Example: a 25-char tag, S and T null, and a 36-char UUID
            // give 5+25+5+0+5+0+8+288+25+12 = 373.
            int nCalcCapacity = 5 + sTag.Length + 5 + (this.m_S == null ? 0 : (this.m_S.Length * 8)) + 5 + (this.m_T == null ? 0 : (this.m_T.Length * 8)) + 8 + (this.m_UUID == null ? 0 : (this.m_UUID.Length * 8)) + 25 + 12;

            // Reserves the estimated capacity before the start tag is written. It is paired with
            // the EndWrite(sTag) call at the end of this method.
            sbXml.BeginWrite((uint)nCalcCapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);

            // The xsi:type attribute is added only when the expected type given by the caller
            // differs from this element's own type. A plain INTERNAL-TRIGGERING-POINT reference
            // therefore carries no type attribute.
            if ( sType != "INTERNAL-TRIGGERING-POINT" )
            {
                sbXml.Write(" xsi:type=\"INTERNAL-TRIGGERING-POINT\"");
            }

            // Each of S, T and UUID is written only when it is non-null, and its value goes
            // through WriteEscaped. A null attribute is left out entirely rather than written
            // empty.
            if ( this.m_S!=null )
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(this.m_S);
                sbXml.Write('"');
            }

            if ( this.m_T!=null )
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(this.m_T);
                sbXml.Write('"');
            }

            if ( this.m_UUID!=null )
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(this.m_UUID);
                sbXml.Write('"');
            }

            // Ends the start tag and breaks the line, so each child begins on its own line.
            sbXml.Write('>', (Char)0x0D, (Char)0x0A);

            // Children are written in the same order that ScanFromXml expects them. If this order
            // is changed without changing the scan, the output cannot be read back, because the
            // scan does not look back for an element it has already passed.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // This call passes only the tag, with no type argument, unlike most sibling calls. The
            // same two-argument form is used for ANNOTATIONS.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            // RETURN-VALUE-PROVISION and SW-IMPL-POLICY are written with their enum type names as
            // the expected type.
            if (m_RETURN_VALUE_PROVISION != null)
            {
                m_RETURN_VALUE_PROVISION.ToXml(sbXml, "RETURN-VALUE-PROVISION", "RTE-API-RETURN-VALUE-PROVISION-ENUM");
            }

            if (m_SW_IMPL_POLICY != null)
            {
                m_SW_IMPL_POLICY.ToXml(sbXml, "SW-IMPL-POLICY", "SW-IMPL-POLICY-ENUM");
            }

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            // Closes the element opened after BeginWrite, using the same tag name that was written
            // in the start tag.
            sbXml.EndWrite(sTag);
        }

        /// <summary>Create a INTERNAL_TRIGGERING_POINT object from an XML string.</summary>
        /// <param name="sXml">The XML string to build the INTERNAL_TRIGGERING_POINT object upon.</param>
        /// <returns>The INTERNAL_TRIGGERING_POINT object read from the XML string.</returns>
        public new static INTERNAL_TRIGGERING_POINT FromXml( string sXml )
        {
            // The same check as ToXml runs before any scanning.
            RuntimeGuard.Check();
            // The scanner is built over the whole string with the expected root name. The using
            // block disposes of it after the object has been built, or when scanning throws.
            using ( XmlMemScan s = new XmlMemScan(sXml, "INTERNAL-TRIGGERING-POINT", false) )
            {
                bool bScanEndTag;
                // Only the built object is returned. Whether the root start tag had content
                // (bScanEndTag) is not used further here.
                return INTERNAL_TRIGGERING_POINT.ScanFromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads one element, starting with the cursor just after the tag name. It returns the new
        /// object and reports in bScanEndTag whether a closing tag must follow. The caller consumes
        /// that closing tag, as the parent blocks below do for each child.
        /// </summary>
        internal static unsafe INTERNAL_TRIGGERING_POINT ScanFromXml(XmlMemScan s, out bool bScanEndTag)
        {

            // A new object is created for each call. Any attribute or child that is not found
            // stays at its default.
            INTERNAL_TRIGGERING_POINT e = new INTERNAL_TRIGGERING_POINT();

            // These flags record which attributes have already been read, so that a repeated S, T
            // or UUID throws XmlMoreThanOnceError instead of silently replacing the earlier value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;

            // Attribute loop. Each pass skips whitespace and then tries S, T and UUID in turn, so
            // the attributes may appear in any order. The loop leaves only at the end of the start
            // tag.
            while ( true )
            {

                s.SkipWhiteSpace();
                // m_sCurrScanName is set before each test so the scanner knows which attribute is
                // being examined. For S, a single 32-bit read compares two chars at once. On a
                // match the cursor moves 2 chars before mScanAttValue reads the value.
                s.EinScan(5 ); s.m_sCurrScanName="S"; if (*(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor)) == 0x3d0053) { s.m_uSectionCursor += 2; if (bS == true) { throw new XmlScanException(Error.XmlMoreThanOnceError, "S", s.m_sDoc); };e.m_S = s.mScanAttValue();bS=true;}
                else 
                {
                    // T works like S: a 2-char match, a duplicate check, then the value read.
                    s.m_sCurrScanName="T"; if (*(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor)) == 0x3d0054) { s.m_uSectionCursor += 2; if (bT == true) { throw new XmlScanException(Error.XmlMoreThanOnceError, "T", s.m_sDoc); };e.m_T = s.mScanAttValue();bT=true;}
                    else 
                    {
                        // UUID needs a match on the first char, a 64-bit read of four chars and
                        // one more char at offset 4. Only then does the cursor move 5 chars before
                        // the value is read.
                        s.m_sCurrScanName="UUID"; if (*(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == 'U' && *(Int64*) (s.m_pTokenChars+(s.m_uSectionCursor)) == 0x0044004900550055 && *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor + 4)) == 0x3d) { s.m_uSectionCursor += 5; if (bUUID == true) { throw new XmlScanException(Error.XmlMoreThanOnceError, "UUID", s.m_sDoc); };e.m_UUID = s.mScanAttValue();bUUID=true;}
                        else 
                        {    if ( *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor))=='>' || (*(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor))=='/' && *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor + 1))=='>'))
                            {
                                // The loop stops on either '>' or '/>', and the cursor is left on
                                // that character so the code below can tell the two apart.
                                break;
                            }
    
                            // Any other token inside the start tag goes to mScanError. The loop
                            // only continues if that call returns.
                            s.mScanError();
                        }
                    }
                }
            }

            // Clears the attribute name, since attribute scanning is over.
            s.m_sCurrScanName = null;
            // bScanEndTag defaults to true for the '>' case, meaning the element has content and a
            // closing tag.
            bScanEndTag = true;


            // A plain '>' is consumed here. Otherwise fScanEndOfStartTag handles what remains, and
            // its result decides whether any children are read.
            if (*(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor))== '>')
            {
                s.m_uSectionCursor++;
            }
            else
            {
                 bScanEndTag = s.fScanEndOfStartTag();
            }

           
            // Children are read only when the start tag ended with content. For an empty element,
            // the whole child sequence is skipped, including the SHORT-NAME requirement.
            if ( bScanEndTag == true ) 
            {
    
            
                // From here each child follows one pattern. Skip whitespace, push the tag name on
                // m_saTagNameStack one level deeper, then compare the next chars against the
                // expected start tag. On a match the matching type's ScanFromXml is called and the
                // closing tag is checked. In every case the depth is popped again.
                s.SkipWhiteSpace();
                // The depth is raised before the match attempt and lowered at 261 whether or not
                // the element matched, so the stack stays balanced.
                s.m_cCurrDepth++; s.m_saTagNameStack[s.m_cCurrDepth]="SHORT-NAME";
                // The count passed is always one more than the number of chars the next comparison
                // reads: 12 here, against 11 chars compared.
                s.EinScan(12);
                // Several chars are compared at once through 16, 32 and 64-bit reads of the UTF-16
                // buffer. mfTestTagLen(11) then checks the tag length at 11 chars, so a longer
                // name that starts with the same text is not taken as SHORT-NAME.
                if ((*(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '<' && *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 'S' && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 0x0052004F00480053 && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 5)) == 0x0041004E002D0054 && *(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor + 9)) == 0x0045004D && s.mfTestTagLen(11)))
                {
                    // 11 is '<' plus the 10 chars of SHORT-NAME. The child scanner starts just
                    // after the name, at the same point where this method was entered.
                    s.m_uSectionCursor += 11;
                    bool bRetVal;
                    // bRetVal reports whether the child had content. When it is false (an empty
                    // child), no closing tag is expected, and the block below is skipped.
                    e.m_SHORT_NAME = IDENTIFIER.ScanFromXml(s, out bRetVal);

                    if ( bRetVal == true ) 
                    { 
                        // Before the closing-tag check, one more char is prepared than the 12 it
                        // compares.
                        s.EinScan(13);
                        // This checks the '</' pair together with the name as a whole. A mismatch
                        // is reported through mError, with the element name used in the message.
                        if ((*(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor)) != 0x002F003C || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 2)) != 0x0052004F00480053 || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 6)) != 0x0041004E002D0054 || *(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor + 10)) != 0x0045004D))
                        {
                            s.mError("SHORT-NAME");
                        };
                        // 12 is '</' plus the 10 name chars, which leaves the cursor at what
                        // follows the name.
                        s.m_uSectionCursor += 12;
                        // An immediate '>' is consumed directly. Anything else, such as whitespace
                        // before '>', is left to mScanClosingTag.
                        if ( *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '>')
                        {
                            s.m_uSectionCursor++;
                        }
                        else
                        {
                            s.mScanClosingTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child in this sequence. When the element has
                    // content but does not start with it, an XmlMissingElement error is thrown and
                    // no later child is tried.
                    throw new XmlScanException(Error.XmlMissingElement,"SHORT-NAME", s.m_sDoc);
                }
    
                // Pops the SHORT-NAME level pushed at 230.
                s.m_cCurrDepth--;

            
                // The optional children from here on have no else branch. When one is absent, the
                // cursor is left where it was, and the next expected element is tried at the same
                // position.
                s.SkipWhiteSpace();
                s.m_cCurrDepth++; s.m_saTagNameStack[s.m_cCurrDepth]="SHORT-NAME-FRAGMENTS";
                s.EinScan(22);
                // Tag length here is 21: '<' plus the 20 chars of SHORT-NAME-FRAGMENTS, checked by
                // mfTestTagLen(21). The shared SHORT-NAME prefix is why the length test matters in
                // both blocks.
                if ((*(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '<' && *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 'S' && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 0x0052004F00480053 && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 5)) == 0x0041004E002D0054 && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 9)) == 0x0046002D0045004D && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 13)) == 0x004D004700410052 && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 17)) == 0x00530054004E0045 && s.mfTestTagLen(21)))
                {
                    s.m_uSectionCursor += 21;
                    bool bRetVal;
                    e.m_SHORT_NAME_FRAGMENTS = INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS.ScanFromXml(s, out bRetVal);

                    if ( bRetVal == true ) 
                    { 
                        s.EinScan(23);
                        // The closing check covers 22 chars: '</' plus the 20-char name, matching
                        // the advance at 280.
                        if ((*(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor)) != 0x002F003C || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 2)) != 0x0052004F00480053 || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 6)) != 0x0041004E002D0054 || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 10)) != 0x0046002D0045004D || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 14)) != 0x004D004700410052 || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 18)) != 0x00530054004E0045))
                        {
                            s.mError("SHORT-NAME-FRAGMENTS");
                        };
                        s.m_uSectionCursor += 22;
                        if ( *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '>')
                        {
                            s.m_uSectionCursor++;
                        }
                        else
                        {
                            s.mScanClosingTag();
                        }
                    }
                }
                // Pops SHORT-NAME-FRAGMENTS whether or not it was present.
                s.m_cCurrDepth--;

            
                s.SkipWhiteSpace();
                s.m_cCurrDepth++; s.m_saTagNameStack[s.m_cCurrDepth]="LONG-NAME";
                s.EinScan(11);
                // The LONG-NAME start tag is 10 chars: '<' plus 9. The last char is checked with a
                // single 16-bit read.
                if ((*(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '<' && *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 'L' && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 0x0047004E004F004C && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 5)) == 0x004D0041004E002D && *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor + 9)) == 0x45 && s.mfTestTagLen(10)))
                {
                    s.m_uSectionCursor += 10;
                    bool bRetVal;
                    e.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanFromXml(s, out bRetVal);

                    if ( bRetVal == true ) 
                    { 
                        s.EinScan(12);
                        // The closing tag is 11 chars, matching the advance at 310 and the
                        // EinScan(12) before it.
                        if ((*(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor)) != 0x002F003C || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 2)) != 0x0047004E004F004C || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 6)) != 0x004D0041004E002D || *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor + 10)) != 0x45))
                        {
                            s.mError("LONG-NAME");
                        };
                        s.m_uSectionCursor += 11;
                        if ( *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '>')
                        {
                            s.m_uSectionCursor++;
                        }
                        else
                        {
                            s.mScanClosingTag();
                        }
                    }
                }
                // Pops the LONG-NAME level.
                s.m_cCurrDepth--;

            
                s.SkipWhiteSpace();
                s.m_cCurrDepth++; s.m_saTagNameStack[s.m_cCurrDepth]="DESC";
                s.EinScan(6);
                // The DESC start tag is 5 chars and is matched with one 64-bit read at offset 1
                // plus the length test.
                if ((*(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '<' && *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 'D' && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 0x0043005300450044 && s.mfTestTagLen(5)))
                {
                    s.m_uSectionCursor += 5;
                    bool bRetVal;
                    e.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanFromXml(s, out bRetVal);

                    if ( bRetVal == true ) 
                    { 
                        s.EinScan(7);
                        // The closing tag is '</' plus 4 chars, matching the advance of 6 at 340.
                        if ((*(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor)) != 0x002F003C || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 2)) != 0x0043005300450044))
                        {
                            s.mError("DESC");
                        };
                        s.m_uSectionCursor += 6;
                        if ( *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '>')
                        {
                            s.m_uSectionCursor++;
                        }
                        else
                        {
                            s.mScanClosingTag();
                        }
                    }
                }
                // Pops the DESC level.
                s.m_cCurrDepth--;

            
                s.SkipWhiteSpace();
                s.m_cCurrDepth++; s.m_saTagNameStack[s.m_cCurrDepth]="CATEGORY";
                s.EinScan(10);
                // The CATEGORY start tag is 9 chars. Its value is read as a CATEGORY_STRING by the
                // child scanner.
                if ((*(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '<' && *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 'C' && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 0x0045005400410043 && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 5)) == 0x00590052004F0047 && s.mfTestTagLen(9)))
                {
                    s.m_uSectionCursor += 9;
                    bool bRetVal;
                    e.m_CATEGORY = CATEGORY_STRING.ScanFromXml(s, out bRetVal);

                    if ( bRetVal == true ) 
                    { 
                        s.EinScan(11);
                        // The closing tag is 10 chars, matching the advance at 370.
                        if ((*(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor)) != 0x002F003C || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 2)) != 0x0045005400410043 || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 6)) != 0x00590052004F0047))
                        {
                            s.mError("CATEGORY");
                        };
                        s.m_uSectionCursor += 10;
                        if ( *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '>')
                        {
                            s.m_uSectionCursor++;
                        }
                        else
                        {
                            s.mScanClosingTag();
                        }
                    }
                }
                // Pops the CATEGORY level.
                s.m_cCurrDepth--;

            
                s.SkipWhiteSpace();
                s.m_cCurrDepth++; s.m_saTagNameStack[s.m_cCurrDepth]="ADMIN-DATA";
                s.EinScan(12);
                // The ADMIN-DATA start tag is 11 chars, the same length as SHORT-NAME. The
                // first-char test and the wide reads tell the two apart.
                if ((*(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '<' && *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 'A' && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 0x0049004D00440041 && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 5)) == 0x00410044002D004E && *(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor + 9)) == 0x00410054 && s.mfTestTagLen(11)))
                {
                    s.m_uSectionCursor += 11;
                    bool bRetVal;
                    e.m_ADMIN_DATA = ADMIN_DATA.ScanFromXml(s, out bRetVal);

                    if ( bRetVal == true ) 
                    { 
                        s.EinScan(13);
                        // The closing tag is 12 chars, matching the advance at 400.
                        if ((*(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor)) != 0x002F003C || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 2)) != 0x0049004D00440041 || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 6)) != 0x00410044002D004E || *(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor + 10)) != 0x00410054))
                        {
                            s.mError("ADMIN-DATA");
                        };
                        s.m_uSectionCursor += 12;
                        if ( *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '>')
                        {
                            s.m_uSectionCursor++;
                        }
                        else
                        {
                            s.mScanClosingTag();
                        }
                    }
                }
                // Pops the ADMIN-DATA level.
                s.m_cCurrDepth--;

            
                s.SkipWhiteSpace();
                s.m_cCurrDepth++; s.m_saTagNameStack[s.m_cCurrDepth]="INTRODUCTION";
                s.EinScan(14);
                // The INTRODUCTION start tag is 13 chars. Its content is scanned as a
                // DOCUMENTATION_BLOCK.
                if ((*(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '<' && *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 'I' && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 0x00520054004E0049 && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 5)) == 0x004300550044004F && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 9)) == 0x004E004F00490054 && s.mfTestTagLen(13)))
                {
                    s.m_uSectionCursor += 13;
                    bool bRetVal;
                    e.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanFromXml(s, out bRetVal);

                    if ( bRetVal == true ) 
                    { 
                        s.EinScan(15);
                        // The closing tag is 14 chars, matching the advance at 430.
                        if ((*(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor)) != 0x002F003C || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 2)) != 0x00520054004E0049 || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 6)) != 0x004300550044004F || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 10)) != 0x004E004F00490054))
                        {
                            s.mError("INTRODUCTION");
                        };
                        s.m_uSectionCursor += 14;
                        if ( *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '>')
                        {
                            s.m_uSectionCursor++;
                        }
                        else
                        {
                            s.mScanClosingTag();
                        }
                    }
                }
                // Pops the INTRODUCTION level.
                s.m_cCurrDepth--;

            
                s.SkipWhiteSpace();
                s.m_cCurrDepth++; s.m_saTagNameStack[s.m_cCurrDepth]="ANNOTATIONS";
                s.EinScan(13);
                // The ANNOTATIONS start tag is 12 chars, checked with 64, 64, 32 and 16-bit reads
                // after the '<'.
                if ((*(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '<' && *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 'A' && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 0x004F004E004E0041 && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 5)) == 0x0049005400410054 && *(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor + 9)) == 0x004E004F && *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor + 11)) == 0x53 && s.mfTestTagLen(12)))
                {
                    s.m_uSectionCursor += 12;
                    bool bRetVal;
                    e.m_ANNOTATIONS = ANNOTATIONS.ScanFromXml(s, out bRetVal);

                    if ( bRetVal == true ) 
                    { 
                        s.EinScan(14);
                        // The closing tag is 13 chars, matching the advance at 460.
                        if ((*(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor)) != 0x002F003C || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 2)) != 0x004F004E004E0041 || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 6)) != 0x0049005400410054 || *(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor + 10)) != 0x004E004F || *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor + 12)) != 0x53))
                        {
                            s.mError("ANNOTATIONS");
                        };
                        s.m_uSectionCursor += 13;
                        if ( *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '>')
                        {
                            s.m_uSectionCursor++;
                        }
                        else
                        {
                            s.mScanClosingTag();
                        }
                    }
                }
                // Pops the ANNOTATIONS level.
                s.m_cCurrDepth--;

            
                s.SkipWhiteSpace();
                s.m_cCurrDepth++; s.m_saTagNameStack[s.m_cCurrDepth]="RETURN-VALUE-PROVISION";
                s.EinScan(24);
                // The RETURN-VALUE-PROVISION start tag is 23 chars, the longest in the sequence,
                // which is why EinScan(24) comes before it.
                if ((*(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '<' && *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 'R' && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 0x0055005400450052 && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 5)) == 0x0056002D004E0052 && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 9)) == 0x00450055004C0041 && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 13)) == 0x004F00520050002D && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 17)) == 0x0049005300490056 && *(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor + 21)) == 0x004E004F && s.mfTestTagLen(23)))
                {
                    s.m_uSectionCursor += 23;
                    bool bRetVal;
                    e.m_RETURN_VALUE_PROVISION = RTE_API_RETURN_VALUE_PROVISION_ENUM.ScanFromXml(s, out bRetVal);

                    if ( bRetVal == true ) 
                    { 
                        s.EinScan(25);
                        // The closing tag is 24 chars, matching the advance at 490 and the
                        // EinScan(25).
                        if ((*(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor)) != 0x002F003C || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 2)) != 0x0055005400450052 || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 6)) != 0x0056002D004E0052 || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 10)) != 0x00450055004C0041 || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 14)) != 0x004F00520050002D || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 18)) != 0x0049005300490056 || *(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor + 22)) != 0x004E004F))
                        {
                            s.mError("RETURN-VALUE-PROVISION");
                        };
                        s.m_uSectionCursor += 24;
                        if ( *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '>')
                        {
                            s.m_uSectionCursor++;
                        }
                        else
                        {
                            s.mScanClosingTag();
                        }
                    }
                }
                // Pops the RETURN-VALUE-PROVISION level.
                s.m_cCurrDepth--;

            
                s.SkipWhiteSpace();
                s.m_cCurrDepth++; s.m_saTagNameStack[s.m_cCurrDepth]="SW-IMPL-POLICY";
                s.EinScan(16);
                // The SW-IMPL-POLICY start tag is 15 chars: '<' plus 14.
                if ((*(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '<' && *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 'S' && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 0x0049002D00570053 && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 5)) == 0x002D004C0050004D && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 9)) == 0x0049004C004F0050 && *(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor + 13)) == 0x00590043 && s.mfTestTagLen(15)))
                {
                    s.m_uSectionCursor += 15;
                    bool bRetVal;
                    e.m_SW_IMPL_POLICY = SW_IMPL_POLICY_ENUM.ScanFromXml(s, out bRetVal);

                    if ( bRetVal == true ) 
                    { 
                        s.EinScan(17);
                        // The closing tag is 16 chars, matching the advance at 520.
                        if ((*(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor)) != 0x002F003C || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 2)) != 0x0049002D00570053 || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 6)) != 0x002D004C0050004D || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 10)) != 0x0049004C004F0050 || *(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor + 14)) != 0x00590043))
                        {
                            s.mError("SW-IMPL-POLICY");
                        };
                        s.m_uSectionCursor += 16;
                        if ( *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '>')
                        {
                            s.m_uSectionCursor++;
                        }
                        else
                        {
                            s.mScanClosingTag();
                        }
                    }
                }
                // Pops the SW-IMPL-POLICY level.
                s.m_cCurrDepth--;

            
                s.SkipWhiteSpace();
                s.m_cCurrDepth++; s.m_saTagNameStack[s.m_cCurrDepth]="VARIATION-POINT";
                s.EinScan(17);
                // The VARIATION-POINT start tag is 16 chars. This is the last child tried, so any
                // element still left after it is not read by this method.
                if ((*(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '<' && *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 'V' && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 1)) == 0x0049005200410056 && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 5)) == 0x004F004900540041 && *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 9)) == 0x004F0050002D004E && *(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor + 13)) == 0x004E0049 && *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor + 15)) == 0x54 && s.mfTestTagLen(16)))
                {
                    s.m_uSectionCursor += 16;
                    bool bRetVal;
                    e.m_VARIATION_POINT = VARIATION_POINT.ScanFromXml(s, out bRetVal);

                    if ( bRetVal == true ) 
                    { 
                        s.EinScan(18);
                        // The closing tag is 17 chars, matching the advance at 550.
                        if ((*(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor)) != 0x002F003C || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 2)) != 0x0049005200410056 || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 6)) != 0x004F004900540041 || *(UInt64*) (s.m_pTokenChars+(s.m_uSectionCursor + 10)) != 0x004F0050002D004E || *(UInt32*) (s.m_pTokenChars+(s.m_uSectionCursor + 14)) != 0x004E0049 || *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor + 16)) != 0x54))
                        {
                            s.mError("VARIATION-POINT");
                        };
                        s.m_uSectionCursor += 17;
                        if ( *(UInt16*) (s.m_pTokenChars+(s.m_uSectionCursor)) == '>')
                        {
                            s.m_uSectionCursor++;
                        }
                        else
                        {
                            s.mScanClosingTag();
                        }
                    }
                }
                // Pops the last child level. Every push in this method has now been matched by a
                // pop.
                s.m_cCurrDepth--;
                // Skips whitespace so the caller's closing-tag check starts right at '</'.
                s.SkipWhiteSpace();
            }
            else
            {
                // For an empty element, only whitespace is skipped. All children stay null.
                s.SkipWhiteSpace();
            }

            // Returns the object even when optional children are missing. Only the missing
            // SHORT-NAME case at 258 ends the scan with an exception.
            return e;
        }
    }
} // End of namespace ValreRex.ASLL
