/*
 * Holds one conditional user-defined transformation element, with optional S and T attributes and
 * four optional child values, and converts it to and from XML text. Writing goes from ToXml to
 * __n2db1beb22c24b1d2b270bcc3, which writes the start tag and the attributes, then each non-null
 * child through that child's own ToXml in a fixed order, then a final call with the tag name.
 * Reading goes from FromXml to npd, which works on one shared XmlStreamScanner. A loop consumes
 * the attributes, and then each child is tried once, in the same order the writer uses. The
 * scanner's position and its name array are shared with the child parse methods, so each step
 * starts where the previous one left the position.
 */
using ValreRex.Xml.Dialects.File_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL;
namespace ValreRex.ASLL
{
    public partial class USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL : ARObjectBase
    {
        /// <summary>
        /// Each of the four child fields stays null until it is set or parsed. The writer leaves
        /// null children out of the output, and npd leaves a field null when its child element is
        /// not matched at its turn.
        /// </summary>
        protected CS_TRANSFORMER_ERROR_REACTION_ENUM m_CS_ERROR_REACTION;
        protected USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS m_DATA_PROTOTYPE_TRANSFORMATION_PROPSS;
        protected USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF m_TRANSFORMER_REF;
        protected VARIATION_POINT m_VARIATION_POINT;

        public CS_TRANSFORMER_ERROR_REACTION_ENUM CS_ERROR_REACTION
        {
            get => m_CS_ERROR_REACTION;
            set => m_CS_ERROR_REACTION = value;
        }

        public USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS DATA_PROTOTYPE_TRANSFORMATION_PROPSS
        {
            get => m_DATA_PROTOTYPE_TRANSFORMATION_PROPSS;
            set => m_DATA_PROTOTYPE_TRANSFORMATION_PROPSS = value;
        }

        public USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF TRANSFORMER_REF
        {
            get => m_TRANSFORMER_REF;
            set => m_TRANSFORMER_REF = value;
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get => m_VARIATION_POINT;
            set => m_VARIATION_POINT = value;
        }

        /// <summary>
        /// Public entry for writing. sTag is the element name to write and sType is the type the
        /// caller expects, which decides whether an xsi:type attribute is added.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // The line break after the element is written here rather than in
            // __n2db1beb22c24b1d2b270bcc3, so a call to the internal writer alone ends without
            // one.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the element in a fixed order: '&lt;' and sTag, an optional xsi:type attribute, S
        /// and T when they are non-null, the end of the start tag and a line break, the non-null
        /// children, and finally __n6d83278b37037cb5896dce68 with sTag. sTag must not be null,
        /// because its Length is read first.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to the writer before anything is written. It allows 8 per
            // character of S and T plus fixed amounts. For example, a 10-character sTag, a null S
            // and a 4-character T give 5+10+5+0+5+32+54+12 = 123.
            int capacity = 5 + sTag.Length + 5 + ((this.m_S != null) ? (this.m_S.Length *8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8):0) + 54 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // When the caller already expects this element's own type, no xsi:type attribute is
            // written. Any other sType string, null included, adds the attribute naming this type.
            if (sType != "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL") {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL\"");
            }
            // The S and T values go through __n3a49d911419a67196df561c9, not through the literal
            // writer __n34ba19e9bfdbd1b774bd8080 used for the quotes and markup around them.
            if (this.m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Children are written in the same order in which npd tries them: CS-ERROR-REACTION,
            // DATA-PROTOTYPE-TRANSFORMATION-PROPSS, TRANSFORMER-REF, VARIATION-POINT. Keep both
            // sides in step when reordering, or a round trip will drop values. An object with
            // every child null writes only the start tag, the line break and the final call.
            if (this.m_CS_ERROR_REACTION != null)
            {
                this.m_CS_ERROR_REACTION.ToXml(sbXml, "CS-ERROR-REACTION", "CS-TRANSFORMER-ERROR-REACTION-ENUM");
            }
            if (this.m_DATA_PROTOTYPE_TRANSFORMATION_PROPSS != null)
            {
                // Unlike the other three children, this child's ToXml takes only the tag name and
                // no type argument.
                this.m_DATA_PROTOTYPE_TRANSFORMATION_PROPSS.ToXml(sbXml, "DATA-PROTOTYPE-TRANSFORMATION-PROPSS");
            }
            if (this.m_TRANSFORMER_REF != null)
            {
                this.m_TRANSFORMER_REF.ToXml(sbXml, "TRANSFORMER-REF", "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONALTRANSFORMER-REF");
            }
            if (this.m_VARIATION_POINT != null)
            {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a whole XML string whose root is this element. It returns a new instance holding
        /// only the attributes and children that were matched.
        /// </summary>
        public static USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is built from the text, this element's name and false. The using block
            // disposes it even if npd throws.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL", false))
            {
                bool bScanEndTag;
                // The end-tag flag is not needed at the top level and is discarded.
                return USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL.npd(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Parses this element from the scanner's current position, which must be inside the start
        /// tag after the name. bScanEndTag tells the caller whether child content and an end tag
        /// were consumed, so the caller knows whether to match a closing tag.
        /// </summary>
        internal unsafe static USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL npd(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // A fresh instance is filled field by field. Any child not matched at its turn stays
            // null.
            USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL result = new USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL();
            // Track which attributes were already read, so that a repeated S or T throws instead
            // of silently overwriting the first value.
            bool hasS = false;
            bool hasT = false;
            for (; ; )
            {
                // Each pass first calls __n5e747b5623309ecb8547ce49. It then passes 2 to
                // __n25847212264bcb4a2fbc2383 before the two-unit read below, the same pattern
                // used with larger counts before every longer read.
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2U);
                s.__n24ab43d3dfc57203cd8291af = "S";
                // The buffer holds 16-bit units, so the byte offset is position*2. Two units are
                // compared at once as a single 32-bit value. On a match the position steps over
                // both units before the value is read.
                if (*(int*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 3997779)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2U;
                    if (hasS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeConflict, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The attribute value comes from __n895a7a184db74916e849a5ff, which reads from
                    // the position just past the matched units.
                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    hasS = true;
                }
                else
                {
                    // The attribute name kept on the scanner is switched to "T" before the T test,
                    // so it names whichever attribute is being tried.
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    if (*(int*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 3997780)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2U;
                        if (hasT)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeConflict, "T", s.__nc56c8504fd170a4b9af90909);
                        }
                        result.m_T = s.__n895a7a184db74916e849a5ff();
                        hasT = true;
                    }
                    else
                    {
                        // The loop ends when the position holds either a single-unit terminator or
                        // a two-unit terminator. The single-unit constant is the same one tested
                        // after the loop.
                        if (*(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 62 || (*(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 47 && *(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL)) == 62))
                        {
                            break;
                        }
                        // Any other attribute is handed to __n81a45d805e05f83160c284ff, and the
                        // loop then repeats. That call must move the position or throw, or the
                        // loop would never end.
                        s.__n81a45d805e05f83160c284ff();
                    }
                }
            }
            // The attribute name is cleared once attribute scanning is over.
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // On the single-unit terminator the position steps past it and child content is
            // expected. Otherwise __nfe493f531edc16447b242354 decides the flag.
            if (*(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            // Children are scanned only when the flag is true. Otherwise the element is finished
            // at the else branch and only the attributes are set.
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // The depth counter is raised and the expected child name is stored at that index.
                // The matching decrement after this child's block undoes it, so the counter
                // returns to its old value.
                s.__n422bc3492ff34cb974613531 += 1U;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CS-ERROR-REACTION";
                // The counts follow the 17-character name: the opening match consumes 18 units,
                // which is the name plus one, and the closing match consumes 19, which is the name
                // plus two.
                s.__n25847212264bcb4a2fbc2383(19U);
                // The first two units are tested alone so that most mismatches fail early. Then
                // four 16-bit units at a time are read as 64-bit values and a constant is
                // subtracted from each. ORing the differences gives zero only when every chunk
                // matches. __nc8d19c0233e2ff22d8e08c18 must also accept the same count before the
                // match counts.
                if (*(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 60 && *(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL)) == 67 && (*(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL)) - 19421966672003139L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5U) * 2UL)) - 23081287398064210L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9U) * 2UL)) - 18296169844310061L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 13U) * 2UL)) - 22236836698259523L | (long)((ulong)(uint)(*(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 17U) * 2UL)) - 78))) == 0L && s.__nc8d19c0233e2ff22d8e08c18(18U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 18U;
                    bool bCsErrorReactionEndTag;
                    // The child type's parse method continues from the advanced position and
                    // reports through its flag whether a closing tag for this child must be
                    // matched here.
                    result.m_CS_ERROR_REACTION = CS_TRANSFORMER_ERROR_REACTION_ENUM.nxa(s, out bCsErrorReactionEndTag);
                    if (bCsErrorReactionEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(20U);
                        // The closing check covers one more unit than the opening one, starting at
                        // the position with a 32-bit read. On a mismatch
                        // __ne0e72642323c3b9944a1ee93 gets the child's name. Either way, the
                        // position then moves by 19.
                        if (((long)((ulong)(*(int*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2UL)) - 3080252)) | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2U) * 2UL)) - 19421966672003139L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6U) * 2UL)) - 23081287398064210L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10U) * 2UL)) - 18296169844310061L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 14U) * 2UL)) - 22236836698259523L | (long)((ulong)(uint)(*(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 18U) * 2UL)) - 78))) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CS-ERROR-REACTION");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 19U;
                        // After the closing name, the single-unit terminator is stepped over
                        // directly. Anything else goes to __nf4a8642634f5dd9ed1159f35.
                        if (*(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // The previous child's name is popped before __n5e747b5623309ecb8547ce49 runs and
                // the next name is pushed, so the counter stays one above the element's own level
                // while each child is tried.
                s.__n422bc3492ff34cb974613531 -= 1U;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1U;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DATA-PROTOTYPE-TRANSFORMATION-PROPSS";
                s.__n25847212264bcb4a2fbc2383(38U);
                // Same pattern for a 36-character name: 38 units are reserved, the opening match
                // consumes 37, and nine 64-bit chunks cover units 1 through 36.
                if (*(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 60 && *(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL)) == 68 && (*(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL)) - 18296234267705412L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5U) * 2UL)) - 22236875352703021L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9U) * 2UL)) - 25051633709678676L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 13U) * 2UL)) - 23644091321745488L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 17U) * 2UL)) - 23362758078693458L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 21U) * 2UL)) - 21673925399216198L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 25U) * 2UL)) - 22236836698259521L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 29U) * 2UL)) - 23081291690606670L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 33U) * 2UL)) - 23362779554512975L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(37U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 37U;
                    bool bPropssEndTag;
                    result.m_DATA_PROTOTYPE_TRANSFORMATION_PROPSS = USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS.npb(s, out bPropssEndTag);
                    if (bPropssEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(39U);
                        // The closing match for this child consumes 38 units, which is the name
                        // plus two.
                        if (((long)((ulong)(*(int*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2UL)) - 3080252)) | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2U) * 2UL)) - 18296234267705412L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6U) * 2UL)) - 22236875352703021L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10U) * 2UL)) - 25051633709678676L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 14U) * 2UL)) - 23644091321745488L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 18U) * 2UL)) - 23362758078693458L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 22U) * 2UL)) - 21673925399216198L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 26U) * 2UL)) - 22236836698259521L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 30U) * 2UL)) - 23081291690606670L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 34U) * 2UL)) - 23362779554512975L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("DATA-PROTOTYPE-TRANSFORMATION-PROPSS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 38U;
                        if (*(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1U;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1U;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TRANSFORMER-REF";
                s.__n25847212264bcb4a2fbc2383(17U);
                // For the 15-character name, 16 units are matched. After three 64-bit chunks, the
                // tail is read as a 32-bit value plus one 16-bit unit, because the count does not
                // split into whole 64-bit reads.
                if (*(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 60 && *(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL)) == 84 && (*(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL)) - 21955327361679444L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5U) * 2UL)) - 23081287397277779L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9U) * 2UL)) - 12666726143819853L | (long)(((ulong)(uint)(*(int*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 13U) * 2UL)) - 4522066)) | (ulong)(uint)(*(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 15U) * 2UL)) - 70))) == 0L && s.__nc8d19c0233e2ff22d8e08c18(16U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16U;
                    bool bTransformerRefEndTag;
                    // If TRANSFORMER-REF appears before either earlier child, those earlier steps
                    // have already passed, so they are not matched later in this method.
                    result.m_TRANSFORMER_REF = USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF.npc(s, out bTransformerRefEndTag);
                    if (bTransformerRefEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(18U);
                        if (((long)((ulong)(*(int*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2UL)) - 3080252)) | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2U) * 2UL)) - 21955327361679444L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6U) * 2UL)) - 23081287397277779L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10U) * 2UL)) - 12666726143819853L | (long)(((ulong)(uint)(*(int*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 14U) * 2UL)) - 4522066)) | (ulong)(uint)(*(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 16U) * 2UL)) - 70))) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("TRANSFORMER-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 17U;
                        if (*(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1U;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1U;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                s.__n25847212264bcb4a2fbc2383(17U);
                // Same shape as the TRANSFORMER-REF check, also 15 characters, so the counts are
                // 16 to open and 17 to close.
                if (*(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 60 && *(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL)) == 86 && (*(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL)) - 20548025491456086L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5U) * 2UL)) - 22236836698259521L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9U) * 2UL)) - 22236866760474702L | (long)(((ulong)(uint)(*(int*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 13U) * 2UL)) - 5111881)) | (ulong)(uint)(*(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 15U) * 2UL)) - 84))) == 0L && s.__nc8d19c0233e2ff22d8e08c18(16U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16U;
                    bool bVariationPointEndTag;
                    // This child is parsed by VARIATION_POINT.afy, through the same position and
                    // flag contract as the other child parse methods.
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bVariationPointEndTag);
                    if (bVariationPointEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(18U);
                        if (((long)((ulong)(*(int*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2UL)) - 3080252)) | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2U) * 2UL)) - 20548025491456086L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6U) * 2UL)) - 22236836698259521L | *(long*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10U) * 2UL)) - 22236866760474702L | (long)(((ulong)(uint)(*(int*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 14U) * 2UL)) - 5111881)) | (ulong)(uint)(*(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 16U) * 2UL)) - 84))) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 17U;
                        if (*(short*)((byte*)((void*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // The final pop returns the depth counter to the value it had before the first
                // child was pushed.
                s.__n422bc3492ff34cb974613531 -= 1U;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // With no child content, only __n5e747b5623309ecb8547ce49 runs, and the result
                // carries at most the S and T attributes.
                s.__n5e747b5623309ecb8547ce49();
            }
            // The caller uses bScanEndTag to decide whether it still has to match this element's
            // closing tag.
            return result;
        }

    }
}
