/*
 * Reads and writes one XML element that carries optional S, T and L attributes and an ordered mix
 * of text and inline child elements, including nested copies of itself under the tag FT. ToXml
 * writes through ToXmlCore, which emits the start tag and its attributes and then hands each child
 * in Choice to that child type's own writer. FromXml does the reverse with a character scanner,
 * matching attribute and child tag names by comparing two-byte characters straight from the
 * scanner buffer. Both public entry points call VToolbox.INSTANCE.require() before doing any work.
 * L and its LSpecified flag travel together: L is written only when the flag is set, and parsing L
 * sets the flag.
 */
using ValreRex.Xml.Dialects.File_SL_OVERVIEW_PARAGRAPH;
namespace ValreRex.ASLL {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.ComponentModel.Design.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using ValreRex.Xml.Helper;

    /// <summary>
    /// Remark/Additional Information for Picture/Graphic, Figure, Example, Paragraph and List Item
    /// 
    /// </summary>
    /// <remarks />
    public class SL_OVERVIEW_PARAGRAPH : ARObjectBase {
        
        /// <summary>
        /// Backing value for L; it is only written out when m_LSpecified is true, so its default
        /// value alone never appears in the output.
        /// </summary>
        protected L_ENUM__SIMPLE m_L;
        
        /// <summary>
        /// Set by the L setter and by parsing an L attribute; clearing it through LSpecified keeps
        /// m_L but stops it from being written.
        /// </summary>
        protected bool m_LSpecified;
        
        /// <summary>
        /// Ordered children as plain objects; it stays null when no children were parsed, so both
        /// writing and parsing check for null before use.
        /// </summary>
        protected System.Collections.Generic.List<object> m_Choice;
        
        /// <remarks />
        public L_ENUM__SIMPLE L {
            // Returns the stored value even when LSpecified is false, so callers that care whether
            // L was given must check LSpecified.
            get {
                return this.m_L;
            }
            // Assigning any value, including the enum default, marks L as specified.
            set {
                this.m_L = value;
                this.m_LSpecified = true;
            }
        }
        
        /// <remarks />
        public bool LSpecified {
            // Reports whether L will be written as an attribute by ToXmlCore.
            get {
                return this.m_LSpecified;
            }
            // Setting false hides L from the output without resetting m_L; setting true makes the
            // current m_L be written.
            set {
                this.m_LSpecified = value;
            }
        }
        
        /// <remarks />
        public System.Collections.Generic.List<object> Choice {
            // Returns the live list, so changes made by the caller are seen by the next ToXmlCore
            // call.
            get {
                return this.m_Choice;
            }
            // Accepts null, which ToXmlCore treats as having no children.
            set {
                this.m_Choice = value;
            }
        }

        /// <summary>
        /// Converts the object to its corresponding Xml representation.
        /// </summary>
        /// <param name="sbXml">Stream to write the Xml to.</param>
        /// <param name="sTag">The optional tag to use instead of the default tag.</param>
        /// <param name="sType">The optional type to indicate in the optional 'xsi:type' attribute.</param>
        /// <remarks>
        /// Uses the default tag unless the optional tag argument is not null.
        /// The optional type argument overrules the built-in type when written in the Xml 'xsi:type' attribute.
        /// </remarks>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // Runs the toolbox requirement before writing, then delegates to ToXmlCore and ends
            // with a CR LF pair, so only top-level output gets a line break while nested FT
            // children written through ToXmlCore do not.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the Xml representation of the object without a trailing line break.
        /// </summary>
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType) {
            // The size handed to Cubage sums fixed amounts for the markup and eight per character
            // of S and T; for tag "FT" with S and T null it is 5+2+5+0+5+0+5+7+21+12 = 62.
            sbXml.Cubage((uint)(5 
                        + sTag.Length
                        + 5 
                        + ((m_S==null)?0:m_S.Length*8)
                        + 5 
                        + ((m_T==null)?0:m_T.Length*8)
                        + 5 
                        + 7 
                        + 21 
                        + 12));
            sbXml.Write('<');
            sbXml.Write(sTag);
            
            // Nested FT children pass "SL-OVERVIEW-PARAGRAPH" as sType, so they skip the xsi:type
            // attribute; any other sType, including null, causes the class's own type name to be
            // written, not sType.
            if (sType!="SL-OVERVIEW-PARAGRAPH") {
                    sbXml.Write(" xsi:type=\"SL-OVERVIEW-PARAGRAPH\"");
            }

            // S and T are written only when non-null and go through WriteEncode, so their text is
            // escaped inside the quoted attribute.
            if (m_S!=null) {
                sbXml.Write(" S=\"");
                sbXml.WriteEncode(m_S);
                sbXml.Write('"');
            }
            if (m_T!=null) {
                sbXml.Write(" T=\"");
                sbXml.WriteEncode(m_T);
                sbXml.Write('"');
            }
            // The enum is written by its name from the same table that parsing uses, keeping
            // output and input in step; the value is looked up only when its integer is below 137,
            // the bound of that lookup.
            if (m_LSpecified) {
                sbXml.Write(" L=\"");
                if ((int)m_L < 137) sbXml.WriteValue(c.e.pi[(int)m_L]);
                sbXml.Write('"');
            }
            // The start tag is always closed with a separate end tag, even when Choice is null or
            // empty, so the element is never written in self-closing form.
            sbXml.Write('>');
            //Write Child Elements
            if (m_Choice != null) {
                // Each item is tested against every known child type in turn and written with the
                // tag that FromXml expects for it; an item of any other type matches no test and
                // writes nothing, and list order is kept in the output.
                foreach (object Choice in m_Choice) {
                    BR oChoice_BR = Choice as BR; if (oChoice_BR!=null) oChoice_BR.__n2db1beb22c24b1d2b270bcc3(sbXml, "BR","BR");
                    // A nested paragraph is written through ToXmlCore with the matching type name,
                    // so it gets no xsi:type and no trailing line break.
                    SL_OVERVIEW_PARAGRAPH oChoice_FT = Choice as SL_OVERVIEW_PARAGRAPH; if (oChoice_FT!=null) oChoice_FT.ToXmlCore(sbXml, "FT","SL-OVERVIEW-PARAGRAPH");
                    SL_OVERVIEW_PARAGRAPHTRACE_REF oChoice_TRACE_REF = Choice as SL_OVERVIEW_PARAGRAPHTRACE_REF; if (oChoice_TRACE_REF!=null) oChoice_TRACE_REF.__n2db1beb22c24b1d2b270bcc3(sbXml, "TRACE-REF","SL-OVERVIEW-PARAGRAPHTRACE-REF");
                    TT oChoice_TT = Choice as TT; if (oChoice_TT!=null) oChoice_TT.ToXmlx(sbXml, "TT","TT");
                    XREF oChoice_XREF = Choice as XREF; if (oChoice_XREF!=null) oChoice_XREF.WriteXml(sbXml, "XREF","XREF");
                    XREF_TARGET oChoice_XREF_TARGET = Choice as XREF_TARGET; if (oChoice_XREF_TARGET!=null) oChoice_XREF_TARGET.ToXml2(sbXml, "XREF-TARGET","XREF-TARGET");
                    EMPHASIS_TEXT oChoice_E = Choice as EMPHASIS_TEXT; if (oChoice_E!=null) oChoice_E.InternalToXml(sbXml, "E","EMPHASIS-TEXT");
                    SUPSCRIPT oChoice_SUP = Choice as SUPSCRIPT; if (oChoice_SUP!=null) oChoice_SUP.ToXmlx(sbXml, "SUP","SUPSCRIPT");
                    SUBSCRIPT oChoice_SUB = Choice as SUBSCRIPT; if (oChoice_SUB!=null) oChoice_SUB.ToXmlx(sbXml, "SUB","SUBSCRIPT");
                    INDEX_ENTRY oChoice_IE = Choice as INDEX_ENTRY; if (oChoice_IE!=null) oChoice_IE.ToXmlContent(sbXml, "IE","INDEX-ENTRY");
                    // Plain text items are escaped with WriteEncode and written in place between
                    // the child elements.
                    if (Choice is XString) { XString oChoice_XString = (XString)Choice; sbXml.WriteEncode(oChoice_XString); }
                }
            }
            //End Element
            sbXml.WriteEndTag(sTag);
        }


        /// <summary>
        /// Gets an OARObject from the Xml body.
        /// </summary>
        /// <param name="sXml">The Xml body of the OARObject to return.</param>
        /// <returns>Returns the OARObjectfrom the Xml body, if successful.</returns>
        public static SL_OVERVIEW_PARAGRAPH FromXml(string sXml) {
            // Runs the toolbox requirement, then parses the whole string as one
            // SL-OVERVIEW-PARAGRAPH root; the using block disposes the scanner, and the end-tag
            // flag from the inner call is discarded.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SL-OVERVIEW-PARAGRAPH", false))
                return FromXml(s,out bool b);
        }

        /// <summary>
        /// Parses attributes, then child content, starting just after the element name and leaving
        /// the scanner in front of this element's end tag for the caller to check. Each attribute
        /// is matched by reading the next two characters as one uint; an attribute seen twice
        /// throws XmlScanException, and unknown attributes are skipped. Children are matched in a
        /// fixed order, and the first match wins each round; a round with no match ends the loop.
        /// Nested FT elements recurse into this same method.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainablity", "CA1502:AvoidExcessiveComplexity")]
        internal static unsafe SL_OVERVIEW_PARAGRAPH FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            // A fresh object per call, so attributes and children never leak between parsed
            // elements.
            SL_OVERVIEW_PARAGRAPH co = new SL_OVERVIEW_PARAGRAPH();
            // One flag per known attribute, used only to reject duplicates.
            bool bS=false;
            bool bT=false;
            bool bL=false;
            for(;;) {
                //Skip Next
                s.SkipWhitespace();
		        s.Cubage(2);
                // CurrentName is set before each test so any error raised while reading names that
                // attribute.
                s.CurrentName = "S";
                // Position counts characters, so Position<<1 turns it into a byte offset into
                // Buffer; reading a uint there compares two characters at once.
                if (*(uint*)(s.Buffer + (s.Position<<1)) == 3997779u) { //Attribute Name="S";
                    // Skips the two characters just compared, leaving the scanner at the attribute
                    // value for ReadAttributeString.
                    s.Position+=2;
                    if (bS) throw new XmlScanException(Error.XmlScanAttribute, "S", s.Location);
                    co.m_S = s.ReadAttributeString();
                    bS=true;
                    continue;
                }
                s.CurrentName = "T";
                if (*(uint*)(s.Buffer + (s.Position<<1)) == 3997780u) { //Attribute Name="T";
                    s.Position+=2;
                    if (bT) throw new XmlScanException(Error.XmlScanAttribute, "T", s.Location);
                    co.m_T = s.ReadAttributeString();
                    bT=true;
                    continue;
                }
                s.CurrentName = "L";
                if (*(uint*)(s.Buffer + (s.Position<<1)) == 3997772u) { //Attribute Name="L";
                    s.Position+=2;
                    if (bL) throw new XmlScanException(Error.XmlScanAttribute, "L", s.Location);
                    // Reads the value by looking it up in the same table ToXmlCore writes from,
                    // then marks L as specified so a parsed L is written back.
                    co.m_L = (L_ENUM__SIMPLE) s.ReadAttributeEnum(c.e.pi);
                    co.m_LSpecified = true;
                    bL=true;
                    continue;
                }
                // The loop ends at a plain start-tag close or at the two-character self-closing
                // form; anything else that no name test matched is skipped as an unknown
                // attribute.
                if ((*(ushort*)(s.Buffer + (s.Position<<1)) == 62) || (*(ushort*)(s.Buffer + (s.Position<<1)) == 47 &&
                    *(ushort*)(s.Buffer + ((1u+s.Position) << 1)) == 62)) //end Attribute
                    break;//end Attributes
                s.SkipAttribute();
            }
            // Cleared once attributes are done, so later errors are not reported against the last
            // attribute name tried.
            s.CurrentName = null;
            
            bScanEndTag = true;
            // A plain close means content follows, so the scanner steps past it and bScanEndTag
            // stays true; otherwise ScanShortEnd decides the flag for the self-closing form.
            bool bStartTagT = (*(ushort*)(s.Buffer + (s.Position << 1)) ==62);//Short-FlavourF
            if (bStartTagT) s.Position += 1;//Short-FlavourF Attribute End/Start Tag '>'
            else {
                bScanEndTag=s.ScanShortEnd();
            }

            // Content is parsed only when the element was not self-closing; each round yields at
            // most one child or one text item.
            if (bScanEndTag) {
                for(;;) {
                    //Skip Next
                    String sInnerText = s.ReadInnerText();
                    object oChoice_Next = null;
                    // Depth and ElementPath are raised around each child test so scanner errors
                    // carry the path to the child; every branch lowers Depth again before the next
                    // test.
                    s.Depth += 1;
                    s.ElementPath[s.Depth] = "BR";
                    s.Cubage(4);
                    // The first character and the two name characters after it are compared, and
                    // IsTagEnd is given the offset just past the name, so a longer name with the
                    // same prefix is not taken as this tag.
                    if (*(ushort*)(s.Buffer + (s.Position << 1)) == 60 && //"<BR>" (Leafs("BR"))
                        *(uint*)(s.Buffer + ((uint)(1u+s.Position) << 1)) == 5374018u &&
                        s.IsTagEnd(2 + 1)) {
                        s.Position += 2+1;//"<BR>" (Leafs("BR"))
                        if (null != oChoice_Next) throw new XmlScanException(Error.XmlScanLeaf, "BR", s.Location);
                        oChoice_Next = BR.FromXml(s, out bool bScanEndTag_of_BR);
                        // When the child reported an end tag, its closing tag is compared word by
                        // word here and a mismatch throws through ThrowEndTagMismatch; afterwards
                        // the scanner moves past the closing character, or SkipToTagEnd is used
                        // when that character is not directly next.
                        if (bScanEndTag_of_BR) { 
                            //End Element
                            s.Cubage(5);
                            if (*(uint*)(s.Buffer + ((s.Position) << 1)) != 3080252U ||
                                *(uint*)(s.Buffer + ((2+s.Position) << 1)) !=   5374018U) s.ThrowEndTagMismatch("BR");

                            s.Position += 4;//>
                            if (*(ushort*)(s.Buffer + (s.Position << 1))==62) s.Position++; else s.SkipToTagEnd();
                        }
                    }
                
                    s.Depth -= 1;
                    // Each later test runs only while nothing has matched yet, which gives the
                    // fixed order BR, FT, TRACE-REF, TT, XREF, XREF-TARGET, E, SUP, SUB, IE and
                    // then text.
                    if (null == oChoice_Next) {
                        s.Depth += 1;
                        s.ElementPath[s.Depth] = "FT";
                        s.Cubage(4);
                        if (*(ushort*)(s.Buffer + (s.Position << 1)) == 60 && //"<FT>" (Object<6>C[SL-OVERVIEW-PARAGRAPH])
                            *(uint*)(s.Buffer + ((uint)(1u+s.Position) << 1)) == 5505094u &&
                            s.IsTagEnd(2 + 1)) {
                            s.Position += 2+1;//"<FT>" (Object<6>C[SL-OVERVIEW-PARAGRAPH])
                            if (null != oChoice_Next) throw new XmlScanException(Error.XmlScanLeaf, "FT", s.Location);
                            // A nested paragraph is parsed by this same method, so arbitrarily
                            // deep FT nesting is handled by recursion.
                            oChoice_Next = SL_OVERVIEW_PARAGRAPH.FromXml(s, out bool bScanEndTag_of_SL_OVERVIEW_PARAGRAPH);
                            if (bScanEndTag_of_SL_OVERVIEW_PARAGRAPH) { 
                                //End Element
                                s.Cubage(5);
                                if (*(uint*)(s.Buffer + ((s.Position) << 1)) != 3080252U ||
                                    *(uint*)(s.Buffer + ((2+s.Position) << 1)) !=   5505094U) s.ThrowEndTagMismatch("FT");

                                s.Position += 4;//>
                                if (*(ushort*)(s.Buffer + (s.Position << 1))==62) s.Position++; else s.SkipToTagEnd();
                            }
                        }
                    
                        s.Depth -= 1;
                    }
                    if (null == oChoice_Next) {
                        s.Depth += 1;
                        s.ElementPath[s.Depth] = "TRACE-REF";
                        s.Cubage(11);
                        // Longer names are compared by subtracting each expected word from the
                        // word read and OR-ing the differences; the result is zero only when every
                        // part equals, so one branch tests the whole name, and the
                        // single-character test first rejects most other tags early.
                        if (*(ushort*)(s.Buffer + (s.Position << 1)) == 60 && //"<TRACE-REF>" (Leafs("TRACE-REF"))
                            *(ushort*)(s.Buffer + ((3u+s.Position) << 1)) == 65 && 
                            (*(long*)(s.Buffer + ((uint)(1u+s.Position) << 1))-18859102617862228L | 
                             *(long*)(s.Buffer + ((uint)(5u+s.Position) << 1))-19422125583302725L |
                             (ushort)(*(ushort*)(s.Buffer + ((uint)(9u+s.Position) << 1))-70)) == 0 &&
                             s.IsTagEnd(5 + 4 + 1)) {
                            s.Position += 5+4+1;//"<TRACE-REF>" (Leafs("TRACE-REF"))
                            if (null != oChoice_Next) throw new XmlScanException(Error.XmlScanLeaf, "TRACE-REF", s.Location);
                            oChoice_Next = SL_OVERVIEW_PARAGRAPHTRACE_REF.FromXml(s, out bool bScanEndTag_of_SL_OVERVIEW_PARAGRAPHTRACE_REF);
                            if (bScanEndTag_of_SL_OVERVIEW_PARAGRAPHTRACE_REF) { 
                                //End Element
                                s.Cubage(12);
                                // The closing tag is checked with the same subtract-and-OR scheme,
                                // covering the end-tag lead-in, both eight-byte blocks and the
                                // last character.
                                if (((uint)(*(uint*)(s.Buffer + ((s.Position) << 1))-3080252U) | 
                                     (ulong)(*(ulong*)(s.Buffer + ((2+s.Position) << 1))-18859102617862228UL) | 
                                     (ulong)(*(ulong*)(s.Buffer + ((6+s.Position) << 1))-19422125583302725UL) |
                                     (ulong)(ushort)(*(ushort*)(s.Buffer + ((10+s.Position) << 1)) - 70)) != 0) s.ThrowEndTagMismatch("TRACE-REF");

                                s.Position += 11;//>
                                if (*(ushort*)(s.Buffer + (s.Position << 1))==62) s.Position++; else s.SkipToTagEnd();
                            }
                        }
                    
                        s.Depth -= 1;
                    }
                    if (null == oChoice_Next) {
                        s.Depth += 1;
                        s.ElementPath[s.Depth] = "TT";
                        s.Cubage(4);
                        if (*(ushort*)(s.Buffer + (s.Position << 1)) == 60 && //"<TT>" (Leafs("TT"))
                            *(uint*)(s.Buffer + ((uint)(1u+s.Position) << 1)) == 5505108u &&
                            s.IsTagEnd(2 + 1)) {
                            s.Position += 2+1;//"<TT>" (Leafs("TT"))
                            if (null != oChoice_Next) throw new XmlScanException(Error.XmlScanLeaf, "TT", s.Location);
                            oChoice_Next = TT.FromXml(s, out bool bScanEndTag_of_TT);
                            if (bScanEndTag_of_TT) { 
                                //End Element
                                s.Cubage(5);
                                if (*(uint*)(s.Buffer + ((s.Position) << 1)) != 3080252U ||
                                    *(uint*)(s.Buffer + ((2+s.Position) << 1)) !=   5505108U) s.ThrowEndTagMismatch("TT");

                                s.Position += 4;//>
                                if (*(ushort*)(s.Buffer + (s.Position << 1))==62) s.Position++; else s.SkipToTagEnd();
                            }
                        }
                    
                        s.Depth -= 1;
                    }
                    if (null == oChoice_Next) {
                        s.Depth += 1;
                        s.ElementPath[s.Depth] = "XREF";
                        s.Cubage(6);
                        // The character at offset 3 is tested alone before the eight-byte compare
                        // over offsets 1 to 4, which also covers it.
                        if (*(ushort*)(s.Buffer + (s.Position << 1)) == 60 && //"<XREF>" (Leafs("XREF"))
                            *(ushort*)(s.Buffer + ((3u+s.Position) << 1)) == 69 && 
                            (*(long*)(s.Buffer + ((uint)(1u+s.Position) << 1))-19703544727863384L) == 0 &&
                             s.IsTagEnd(4 + 1)) {
                            s.Position += 4+1;//"<XREF>" (Leafs("XREF"))
                            if (null != oChoice_Next) throw new XmlScanException(Error.XmlScanLeaf, "XREF", s.Location);
                            oChoice_Next = XREF.FromXml(s, out bool bScanEndTag_of_XREF);
                            if (bScanEndTag_of_XREF) { 
                                //End Element
                                s.Cubage(7);
                                if (((uint)(*(uint*)(s.Buffer + ((s.Position) << 1))-3080252U) | 
                                     (ulong)(*(ulong*)(s.Buffer + ((2+s.Position) << 1))-19703544727863384UL)) != 0) s.ThrowEndTagMismatch("XREF");

                                s.Position += 6;//>
                                if (*(ushort*)(s.Buffer + (s.Position << 1))==62) s.Position++; else s.SkipToTagEnd();
                            }
                        }
                    
                        s.Depth -= 1;
                    }
                    if (null == oChoice_Next) {
                        s.Depth += 1;
                        s.ElementPath[s.Depth] = "XREF-TARGET";
                        s.Cubage(13);
                        // Uses the same prefix as XREF plus more words, and IsTagEnd at offset 12
                        // separates it from XREF.
                        if (*(ushort*)(s.Buffer + (s.Position << 1)) == 60 && //"<XREF-TARGET>" (Leafs("XREF-TARGET"))
                            *(ushort*)(s.Buffer + ((3u+s.Position) << 1)) == 69 && 
                            (*(long*)(s.Buffer + ((uint)(1u+s.Position) << 1))-19703544727863384L | 
                             *(long*)(s.Buffer + ((uint)(5u+s.Position) << 1))-23081227268653101L |
                             (long)(*(uint*)(s.Buffer + ((uint)(9u+s.Position) << 1))-4522055u) | 
                             (ushort)(*(ushort*)(s.Buffer + ((uint)(11u+s.Position) << 1))-84)) == 0 &&
                             s.IsTagEnd(7 + 4 + 1)) {
                            s.Position += 7+4+1;//"<XREF-TARGET>" (Leafs("XREF-TARGET"))
                            if (null != oChoice_Next) throw new XmlScanException(Error.XmlScanLeaf, "XREF-TARGET", s.Location);
                            oChoice_Next = XREF_TARGET.FromXml(s, out bool bScanEndTag_of_XREF_TARGET);
                            if (bScanEndTag_of_XREF_TARGET) { 
                                //End Element
                                s.Cubage(14);
                                if (((uint)(*(uint*)(s.Buffer + ((s.Position) << 1))-3080252U) | 
                                     (ulong)(*(ulong*)(s.Buffer + ((2+s.Position) << 1))-19703544727863384UL) | 
                                     (ulong)(*(ulong*)(s.Buffer + ((6+s.Position) << 1))-23081227268653101UL) |
                                     (ulong)(*(uint*)(s.Buffer + ((10+s.Position) << 1)) - 4522055) |
                                     (ushort)(*(ushort*)(s.Buffer + ((12+s.Position) << 1)) - 84)) != 0) s.ThrowEndTagMismatch("XREF-TARGET");

                                s.Position += 13;//>
                                if (*(ushort*)(s.Buffer + (s.Position << 1))==62) s.Position++; else s.SkipToTagEnd();
                            }
                        }
                    
                        s.Depth -= 1;
                    }
                    if (null == oChoice_Next) {
                        s.Depth += 1;
                        s.ElementPath[s.Depth] = "E";
                        s.Cubage(3);
                        // A one-character name needs a single two-byte compare, and IsTagEnd at
                        // offset 2 keeps longer names that start with the same letter from
                        // matching.
                        if (*(ushort*)(s.Buffer + (s.Position << 1)) == 60 && //"<E>" (Leafs("E"))
                            *(ushort*)(s.Buffer + ((uint)(1u+s.Position) << 1)) == 69 &&
                            s.IsTagEnd(1 + 1)) {
                            s.Position += 1+1;//"<E>" (Leafs("E"))
                            if (null != oChoice_Next) throw new XmlScanException(Error.XmlScanLeaf, "E", s.Location);
                            oChoice_Next = EMPHASIS_TEXT.FromXml(s, out bool bScanEndTag_of_EMPHASIS_TEXT);
                            if (bScanEndTag_of_EMPHASIS_TEXT) { 
                                //End Element
                                s.Cubage(4);
                                if (*(uint*)(s.Buffer + ((s.Position) << 1)) !=  3080252U ||
                                    *(ushort*)(s.Buffer + ((2+s.Position) << 1)) !=       69U) s.ThrowEndTagMismatch("E");

                                s.Position += 3;//>
                                if (*(ushort*)(s.Buffer + (s.Position << 1))==62) s.Position++; else s.SkipToTagEnd();
                            }
                        }
                    
                        s.Depth -= 1;
                    }
                    if (null == oChoice_Next) {
                        s.Depth += 1;
                        s.ElementPath[s.Depth] = "SUP";
                        s.Cubage(5);
                        // SUP and SUB share their first two name characters, so the third
                        // character at offset 3 tells them apart before the full compare.
                        if (*(ushort*)(s.Buffer + (s.Position << 1)) == 60 && //"<SUP>" (Leafs("SUP"))
                            *(ushort*)(s.Buffer + ((uint)(3u+s.Position) << 1)) == 80 && 
                            ((int)(*(uint*)(s.Buffer + ((uint)(1u+s.Position) << 1))-5570643U) | 
                            (ushort)(*(ushort*)(s.Buffer + ((uint)(3u+s.Position) << 1))-80)) == 0 &&
                             s.IsTagEnd(3 + 1)) {
                            s.Position += 3+1;//"<SUP>" (Leafs("SUP"))
                            if (null != oChoice_Next) throw new XmlScanException(Error.XmlScanLeaf, "SUP", s.Location);
                            oChoice_Next = SUPSCRIPT.FromXml(s, out bool bScanEndTag_of_SUPSCRIPT);
                            if (bScanEndTag_of_SUPSCRIPT) { 
                                //End Element
                                s.Cubage(6);
                                if (((int)(*(uint*)(s.Buffer + ((s.Position) << 1))-3080252U) | 
                                     (int)(*(uint*)(s.Buffer + ((2+s.Position) << 1))-5570643U) |
                                     (ushort)(*(ushort*)(s.Buffer + ((4+s.Position) << 1)) - 80)) != 0) s.ThrowEndTagMismatch("SUP");

                                s.Position += 5;//>
                                if (*(ushort*)(s.Buffer + (s.Position << 1))==62) s.Position++; else s.SkipToTagEnd();
                            }
                        }
                    
                        s.Depth -= 1;
                    }
                    if (null == oChoice_Next) {
                        s.Depth += 1;
                        s.ElementPath[s.Depth] = "SUB";
                        s.Cubage(5);
                        // Same layout as SUP; only the third name character differs.
                        if (*(ushort*)(s.Buffer + (s.Position << 1)) == 60 && //"<SUB>" (Leafs("SUB"))
                            *(ushort*)(s.Buffer + ((uint)(3u+s.Position) << 1)) == 66 && 
                            ((int)(*(uint*)(s.Buffer + ((uint)(1u+s.Position) << 1))-5570643U) | 
                            (ushort)(*(ushort*)(s.Buffer + ((uint)(3u+s.Position) << 1))-66)) == 0 &&
                             s.IsTagEnd(3 + 1)) {
                            s.Position += 3+1;//"<SUB>" (Leafs("SUB"))
                            if (null != oChoice_Next) throw new XmlScanException(Error.XmlScanLeaf, "SUB", s.Location);
                            oChoice_Next = SUBSCRIPT.FromXml(s, out bool bScanEndTag_of_SUBSCRIPT);
                            if (bScanEndTag_of_SUBSCRIPT) { 
                                //End Element
                                s.Cubage(6);
                                if (((int)(*(uint*)(s.Buffer + ((s.Position) << 1))-3080252U) | 
                                     (int)(*(uint*)(s.Buffer + ((2+s.Position) << 1))-5570643U) |
                                     (ushort)(*(ushort*)(s.Buffer + ((4+s.Position) << 1)) - 66)) != 0) s.ThrowEndTagMismatch("SUB");

                                s.Position += 5;//>
                                if (*(ushort*)(s.Buffer + (s.Position << 1))==62) s.Position++; else s.SkipToTagEnd();
                            }
                        }
                    
                        s.Depth -= 1;
                    }
                    if (null == oChoice_Next) {
                        s.Depth += 1;
                        s.ElementPath[s.Depth] = "IE";
                        s.Cubage(4);
                        if (*(ushort*)(s.Buffer + (s.Position << 1)) == 60 && //"<IE>" (Leafs("IE"))
                            *(uint*)(s.Buffer + ((uint)(1u+s.Position) << 1)) == 4522057u && 
                             s.IsTagEnd(2 + 1)) {
                            s.Position += 2+1;//"<IE>" (Leafs("IE"))
                            if (null != oChoice_Next) throw new XmlScanException(Error.XmlScanLeaf, "IE", s.Location);
                            oChoice_Next = INDEX_ENTRY.FromXml(s, out bool bScanEndTag_of_INDEX_ENTRY);
                            if (bScanEndTag_of_INDEX_ENTRY) { 
                                //End Element
                                s.Cubage(5);
                                if (*(uint*)(s.Buffer + ((s.Position) << 1)) !=  3080252U ||
                                    *(uint*)(s.Buffer + ((2+s.Position) << 1)) !=  4522057U) s.ThrowEndTagMismatch("IE");

                                s.Position += 4;//>
                                if (*(ushort*)(s.Buffer + (s.Position << 1))==62) s.Position++; else s.SkipToTagEnd();
                            }
                        }
                    
                        s.Depth -= 1;
                    }
                    if (null == oChoice_Next) {
                        s.Depth += 1;
                        s.ElementPath[s.Depth] = "XString";
                        s.Cubage(1);
                        // Any content that does not start a tag is read as text; at the start of
                        // an unmatched tag, such as the parent's end tag, nothing matches and the
                        // loop ends.
                        if (*(ushort*)(s.Buffer + (s.Position<<1)) != 60) {
                            if (null != oChoice_Next) throw new XmlScanException(Error.XmlScanLeaf, "", s.Location);
                            // Text captured at the top of the round goes in front of the XString
                            // value, so the stored item holds the full text run, for example "ab"
                            // when "a" was captured and "b" was read here.
                            if (null!=sInnerText) {
                                XString s_XString = s.ReadXString();
                                s_XString.m_Value=sInnerText+s_XString.m_Value;
                                oChoice_Next=s_XString;
                            }
                            else oChoice_Next = s.ReadXString();
                        }
                    
                        s.Depth -= 1;
                    }
                    // A round that matched neither a child nor text ends the content; the scanner
                    // is left at that point for the caller's end-tag check.
                    if (null == oChoice_Next) break;
                    // The list is created lazily, so an element with no children keeps Choice
                    // null.
                    if (co.m_Choice == null) co.m_Choice = new System.Collections.Generic.List<object>();
                    co.m_Choice.Add(oChoice_Next);
                }
                // Trims the list's spare capacity once parsing is done, since no more items are
                // added here.
                if (co.m_Choice != null) co.m_Choice.TrimExcess();
                //Check EndTag End
                s.SkipWhitespace();
            }
            else //Short-FlavourF EndElement
                s.SkipWhitespace();
            // The object is returned with the scanner past any whitespace, either before this
            // element's end tag or after its self-closing form.
            return co;
        }
    }
}
