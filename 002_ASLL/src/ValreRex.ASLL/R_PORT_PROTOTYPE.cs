/*
 * Converts an R-PORT-PROTOTYPE element between its object form and XML text. The properties hold
 * optional child elements. The writer emits them and the reader fills them from a character
 * buffer. ToXml and the internal writer emit the start tag with the S, T and UUID attributes, then
 * each non-null child in a fixed order, then the end tag. FromXml wraps the text in an
 * XmlStreamScanner and hands it to kbi, which matches attributes and child tags by comparing raw
 * UTF-16 chars at the reader's current offset and calls each child type's own parse method. Writer
 * and reader share one child order, and the reader takes each child only in its own slot.
 */
using ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPE;
using ValreRex.Xml.Helper;
using System.Diagnostics.CodeAnalysis;

namespace ValreRex.ASLL
{
    public partial class R_PORT_PROTOTYPE : ARIdentifiable
    {
        #region Properties

        /// <summary>
        /// Each backing field is protected, and kbi assigns the fields directly on the new instance
        /// rather than through the setters. A null field means the child element is absent, and the
        /// writer skips it.
        /// </summary>
        protected R_PORT_PROTOTYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public R_PORT_PROTOTYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        }

        /// <summary>
        /// Written and read under the CLIENT-SERVER-ANNOTATIONS tag; its ToXml is given only a tag
        /// name, no type string.
        /// </summary>
        protected R_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS m_CLIENT_SERVER_ANNOTATIONS;
        public R_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS CLIENT_SERVER_ANNOTATIONS
        {
            get => m_CLIENT_SERVER_ANNOTATIONS;
            set => m_CLIENT_SERVER_ANNOTATIONS = value;
        }

        /// <summary>
        /// Unlike most children here, this uses a type without the R_PORT_PROTOTYPE prefix. It is
        /// written with DELEGATED-PORT-ANNOTATION as both tag and type, and parsed by that type's
        /// dmm.
        /// </summary>
        protected DELEGATED_PORT_ANNOTATION m_DELEGATED_PORT_ANNOTATION;
        public DELEGATED_PORT_ANNOTATION DELEGATED_PORT_ANNOTATION
        {
            get => m_DELEGATED_PORT_ANNOTATION;
            set => m_DELEGATED_PORT_ANNOTATION = value;
        }

        /// <summary>
        /// The longest child tag in this element, so its read and close tests take the largest char
        /// counts in kbi (38 and 39).
        /// </summary>
        protected R_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS m_IO_HW_ABSTRACTION_SERVER_ANNOTATIONS;
        public R_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS IO_HW_ABSTRACTION_SERVER_ANNOTATIONS
        {
            get => m_IO_HW_ABSTRACTION_SERVER_ANNOTATIONS;
            set => m_IO_HW_ABSTRACTION_SERVER_ANNOTATIONS = value;
        }

        protected R_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS m_MODE_PORT_ANNOTATIONS;
        public R_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS MODE_PORT_ANNOTATIONS
        {
            get => m_MODE_PORT_ANNOTATIONS;
            set => m_MODE_PORT_ANNOTATIONS = value;
        }

        protected R_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS m_NV_DATA_PORT_ANNOTATIONS;
        public R_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS NV_DATA_PORT_ANNOTATIONS
        {
            get => m_NV_DATA_PORT_ANNOTATIONS;
            set => m_NV_DATA_PORT_ANNOTATIONS = value;
        }

        protected R_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS m_PARAMETER_PORT_ANNOTATIONS;
        public R_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS PARAMETER_PORT_ANNOTATIONS
        {
            get => m_PARAMETER_PORT_ANNOTATIONS;
            set => m_PARAMETER_PORT_ANNOTATIONS = value;
        }

        /// <summary>
        /// Written under tag PORT-PROTOTYPE-PROPS with type R-PORT-PROTOTYPE-PROPS, and read back
        /// by R_PORT_PROTOTYPE_PROPS.kbr.
        /// </summary>
        protected R_PORT_PROTOTYPE_PROPS m_PORT_PROTOTYPE_PROPS;
        public R_PORT_PROTOTYPE_PROPS PORT_PROTOTYPE_PROPS
        {
            get => m_PORT_PROTOTYPE_PROPS;
            set => m_PORT_PROTOTYPE_PROPS = value;
        }

        protected R_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS m_SENDER_RECEIVER_ANNOTATIONS;
        public R_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS SENDER_RECEIVER_ANNOTATIONS
        {
            get => m_SENDER_RECEIVER_ANNOTATIONS;
            set => m_SENDER_RECEIVER_ANNOTATIONS = value;
        }

        protected R_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS m_TRIGGER_PORT_ANNOTATIONS;
        public R_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS TRIGGER_PORT_ANNOTATIONS
        {
            get => m_TRIGGER_PORT_ANNOTATIONS;
            set => m_TRIGGER_PORT_ANNOTATIONS = value;
        }

        /// <summary>
        /// Shared VARIATION-POINT type, written with the same string as tag and type and parsed by
        /// its afy.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT
        {
            get => m_VARIATION_POINT;
            set => m_VARIATION_POINT = value;
        }

        /// <summary>
        /// This and REQUIRED_INTERFACE_TREF are the last two children, written and read after
        /// VARIATION-POINT.
        /// </summary>
        protected R_PORT_PROTOTYPEREQUIRED_COM_SPECS m_REQUIRED_COM_SPECS;
        public R_PORT_PROTOTYPEREQUIRED_COM_SPECS REQUIRED_COM_SPECS
        {
            get => m_REQUIRED_COM_SPECS;
            set => m_REQUIRED_COM_SPECS = value;
        }

        /// <summary>
        /// Written last, with its type string passed exactly as it stands, and read back by kbh in
        /// the final child slot.
        /// </summary>
        protected R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF m_REQUIRED_INTERFACE_TREF;
        public R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF REQUIRED_INTERFACE_TREF
        {
            get => m_REQUIRED_INTERFACE_TREF;
            set => m_REQUIRED_INTERFACE_TREF = value;
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Writes the whole element followed by CR LF. The internal writer emits start tag,
        /// children and end tag, and the final two-char append ends the line; the internal writer
        /// itself leaves that line break out.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\xD', '\xA');
        }

        /// <summary>
        /// Builds the element without a trailing line break. It first passes a size figure to the
        /// writer, then writes the start tag and attributes, a line break, each non-null child
        /// through its own ToXml in fixed order, and the end tag for sTag.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Only the start tag and attributes enter this figure, with each attribute value
            // counted at eight per char; children add nothing. A null attribute contributes 0, but
            // its fixed constant is still added. Example: sTag R-PORT-PROTOTYPE (16 chars), S and
            // T null and a 36-char UUID give 5+16+5+0+5+0+8+288+16+12 = 355.
            int nSize = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 8)) + 16 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nSize);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the caller's sType differs from R-PORT-PROTOTYPE. When
            // sType equals it, the tag carries no type attribute.
            if (sType != "R-PORT-PROTOTYPE")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"R-PORT-PROTOTYPE\"");
            }
            // Each attribute is written only when its field is non-null, so an empty string still
            // yields S="". The value goes through a different writer call from the literal text
            // around it. The order is S, T, UUID, though the reader accepts them in any order.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_UUID != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // Closes the start tag and ends the line, so the first child starts on a fresh line;
            // this happens even when no child follows.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\xD', '\xA');
            // SHORT-NAME is skipped here when null, yet kbi throws XmlElementMissing when it is
            // absent while scanning children. It must therefore be set for this output to be read
            // back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // Children follow the same fixed order kbi checks. kbi tests each child only in its
            // own slot, so reordering these calls needs the reader changed to match.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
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
            // Calls with a single string pass only the tag name. The two-string calls also pass a
            // type name, as with the SHORT-NAME, LONG-NAME and DESC children above.
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_CLIENT_SERVER_ANNOTATIONS != null)
            {
                m_CLIENT_SERVER_ANNOTATIONS.ToXml(sbXml, "CLIENT-SERVER-ANNOTATIONS");
            }
            if (m_DELEGATED_PORT_ANNOTATION != null)
            {
                m_DELEGATED_PORT_ANNOTATION.ToXml(sbXml, "DELEGATED-PORT-ANNOTATION", "DELEGATED-PORT-ANNOTATION");
            }
            if (m_IO_HW_ABSTRACTION_SERVER_ANNOTATIONS != null)
            {
                m_IO_HW_ABSTRACTION_SERVER_ANNOTATIONS.ToXml(sbXml, "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS");
            }
            if (m_MODE_PORT_ANNOTATIONS != null)
            {
                m_MODE_PORT_ANNOTATIONS.ToXml(sbXml, "MODE-PORT-ANNOTATIONS");
            }
            if (m_NV_DATA_PORT_ANNOTATIONS != null)
            {
                m_NV_DATA_PORT_ANNOTATIONS.ToXml(sbXml, "NV-DATA-PORT-ANNOTATIONS");
            }
            if (m_PARAMETER_PORT_ANNOTATIONS != null)
            {
                m_PARAMETER_PORT_ANNOTATIONS.ToXml(sbXml, "PARAMETER-PORT-ANNOTATIONS");
            }
            if (m_PORT_PROTOTYPE_PROPS != null)
            {
                m_PORT_PROTOTYPE_PROPS.ToXml(sbXml, "PORT-PROTOTYPE-PROPS", "R-PORT-PROTOTYPE-PROPS");
            }
            if (m_SENDER_RECEIVER_ANNOTATIONS != null)
            {
                m_SENDER_RECEIVER_ANNOTATIONS.ToXml(sbXml, "SENDER-RECEIVER-ANNOTATIONS");
            }
            if (m_TRIGGER_PORT_ANNOTATIONS != null)
            {
                m_TRIGGER_PORT_ANNOTATIONS.ToXml(sbXml, "TRIGGER-PORT-ANNOTATIONS");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_REQUIRED_COM_SPECS != null)
            {
                m_REQUIRED_COM_SPECS.ToXml(sbXml, "REQUIRED-COM-SPECS");
            }
            if (m_REQUIRED_INTERFACE_TREF != null)
            {
                m_REQUIRED_INTERFACE_TREF.ToXml(sbXml, "REQUIRED-INTERFACE-TREF", "R-PORT-PROTOTYPEREQUIRED-INTERFACE-TREF");
            }
            // Writes the end tag from the same sTag as the start tag, so the pair stays matched
            // even when xsi:type was added.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", Justification = "xxx")]
        public static R_PORT_PROTOTYPE FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "R-PORT-PROTOTYPE", false))
            {
                bool bScanEndTag;
                return kbi(reader, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads one element's attributes and then, if an end tag is to be scanned, each child in
        /// fixed order, and returns the new instance. It is unsafe because every test reads the
        /// reader's char buffer through raw pointers, including 4- and 8-byte reads at char
        /// offsets. cur is always the buffer pointer plus the reader's offset, and each match
        /// advances that offset by the matched length. bScanEndTag is true when the start tag ended
        /// with '&gt;'; otherwise it takes the reader's result for the '/' case.
        /// </summary>
        internal static unsafe R_PORT_PROTOTYPE kbi(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
        {
            R_PORT_PROTOTYPE result = new R_PORT_PROTOTYPE();
            // These flags reject a second occurrence of the same attribute. Each loop pass tests
            // all three names, so the attributes may come in any order.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            char* cur;

            // Each pass looks at one attribute position. The loop ends only at the break on '>' or
            // '/>', or by an exception.
            for (;;)
            {
                reader.__n5e747b5623309ecb8547ce49();
                // The number passed matches the widest test below: the UUID test reads five chars,
                // four as a long plus cur[4].
                reader.__n25847212264bcb4a2fbc2383(5);
                // The attribute name under test is stored on the reader before each test and
                // replaced for the next one. It is set back to null once the start tag ends.
                reader.__n24ab43d3dfc57203cd8291af = "S";
                cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // Reads two UTF-16 chars as one uint. On a little-endian machine the low half is
                // cur[0], so this matches 'S' directly followed by '='.
                if (*(uint*)cur == (uint)((int)'S' | (int)'=' << 16))
                {
                    // Steps past the name and '=' before the duplicate check. The reader call that
                    // follows supplies the value text stored in m_S.
                    reader.__nfbf985a0b409cfd823ca7453 += 2u;
                    // A second S attribute throws XmlAttributeDuplicate instead of overwriting the
                    // first value.
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.XmlAttributeDuplicate, "S", reader.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_S = reader.__n895a7a184db74916e849a5ff();
                    bHasS = true;
                }
                else
                {
                    reader.__n24ab43d3dfc57203cd8291af = "T";
                    // cur is not recomputed, so this tests the same two chars for 'T' followed by
                    // '='. The duplicate rule works as for S.
                    if (*(uint*)cur == (uint)((int)'T' | (int)'=' << 16))
                    {
                        reader.__nfbf985a0b409cfd823ca7453 += 2u;
                        if (bHasT)
                        {
                            throw new XmlScanException(Error.XmlAttributeDuplicate, "T", reader.__nc56c8504fd170a4b9af90909);
                        }
                        result.m_T = reader.__n895a7a184db74916e849a5ff();
                        bHasT = true;
                    }
                    else
                    {
                        reader.__n24ab43d3dfc57203cd8291af = "UUID";
                        // cur[0] is checked alone first as a quick reject. Next, four chars read
                        // as one long are compared against a constant, and cur[4] must be '='.
                        // OR-ing the two differences gives zero only when both match, and a match
                        // is five chars wide.
                        if (cur[0] == 'U' && (*(long*)cur - 19140611954507861L | (long)(cur[4] - '=')) == 0)
                        {
                            reader.__nfbf985a0b409cfd823ca7453 += 5u;
                            if (bHasUUID)
                            {
                                throw new XmlScanException(Error.XmlAttributeDuplicate, "UUID", reader.__nc56c8504fd170a4b9af90909);
                            }
                            result.m_UUID = reader.__n895a7a184db74916e849a5ff();
                            bHasUUID = true;
                        }
                        else
                        {
                            // && binds tighter than ||, so this is '>' alone or '/' followed by
                            // '>'. Either one ends the attribute list with cur still on that char.
                            if (cur[0] == '>' || cur[0] == '/' && cur[1] == '>')
                            {
                                break;
                            }
                            // Anything that matched none of the tests goes to this reader call,
                            // and the loop then tests again.
                            reader.__n81a45d805e05f83160c284ff();
                        }
                    }
                }
            }
            reader.__n24ab43d3dfc57203cd8291af = null;
            // Defaults to true; only the '/' path below can change it.
            bScanEndTag = true;
            // '>' means the start tag is open, so the offset steps over it and children follow.
            if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
            {
                reader.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                // Here the char is '/', and the reader call's boolean decides whether children are
                // scanned. When it returns false, kbi skips every child, including the otherwise
                // required SHORT-NAME, and returns an instance that holds only attributes.
                bScanEndTag = reader.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                // Before each child test this reader call runs. The index is then raised and the
                // expected child name stored at that slot, and it is lowered again once the
                // child's slot is done, so index and name stay paired per child.
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // Counts follow the tag name length L. The opening test inspects L+2 chars and
                // matches L+1, the '<' plus the name. The closing test is one char wider: it
                // inspects L+3 and matches L+2. For SHORT-NAME, L = 10, giving 12 here, 11
                // matched, then 13 and 12 for the close.
                reader.__n25847212264bcb4a2fbc2383(12);
                cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // cur[0] and cur[1] are tested alone as a quick reject. The rest is compared four
                // chars at a time as longs, and two at a time as a uint, against constants;
                // subtracting each constant and OR-ing the results is zero only when every chunk
                // matches. These compares cover only the first 11 chars. A longer tag that shares
                // them therefore passes, and only the reader check given the matched length can
                // still reject it.
                if (cur[0] == '<' && cur[1] == 'S' && (*(long*)(cur + 1) - 23081287397408851L | *(long*)(cur + 5) - 18296208496590932L | (long)(*(uint*)(cur + 9) - 4522061u)) == 0 && reader.__nc8d19c0233e2ff22d8e08c18(11u))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 11u;
                    // IDENTIFIER.aed parses the child's content. When its out flag is true, this
                    // method then has to match the child's closing tag.
                    result.m_SHORT_NAME = IDENTIFIER.aed(reader, out bool bShortNameEnd);
                    if (bShortNameEnd)
                    {
                        reader.__n25847212264bcb4a2fbc2383(13);
                        cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        // The closing test reuses the opening constants shifted one char along,
                        // behind a leading uint constant that is the same in every closing test. A
                        // mismatch goes to the reader's call together with the child name.
                        if (((long)(*(uint*)cur - 3080252u) | *(long*)(cur + 2) - 23081287397408851L | *(long*)(cur + 6) - 18296208496590932L | (long)(*(uint*)(cur + 10) - 4522061u)) != 0)
                        {
                            reader.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        }
                        // Steps past the closing name; a following '>' is consumed directly, and
                        // any other char goes to the reader's call.
                        reader.__nfbf985a0b409cfd823ca7453 += 12u;
                        if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws. Every other child below
                    // is optional and leaves its field null when its tag is not at this position.
                    throw new XmlScanException(Error.XmlElementMissing, "SHORT-NAME", reader.__nc56c8504fd170a4b9af90909);
                }
                // Lowers the index raised for SHORT-NAME so the next child's slot reuses the same
                // depth.
                reader.__n422bc3492ff34cb974613531--;
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                reader.__n25847212264bcb4a2fbc2383(22);
                cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // SHORT-NAME-FRAGMENTS (L = 20) is optional: 22 chars are inspected and 21
                // matched. Its first chunks use the same constants as the SHORT-NAME test, and
                // three more chunks carry the compare to the end of the longer name.
                if (cur[0] == '<' && cur[1] == 'S' && (*(long*)(cur + 1) - 23081287397408851L | *(long*)(cur + 5) - 18296208496590932L | *(long*)(cur + 9) - 19703441647796301L | *(long*)(cur + 13) - 21673878153658450L | *(long*)(cur + 17) - 23362783849349189L) == 0 && reader.__nc8d19c0233e2ff22d8e08c18(21u))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 21u;
                    // Parsed by R_PORT_PROTOTYPESHORT_NAME_FRAGMENTS.kaq. Its out flag decides
                    // whether the 23-char close test and the 22-char step follow.
                    result.m_SHORT_NAME_FRAGMENTS = R_PORT_PROTOTYPESHORT_NAME_FRAGMENTS.kaq(reader, out bool bFragmentsEnd);
                    if (bFragmentsEnd)
                    {
                        reader.__n25847212264bcb4a2fbc2383(23);
                        cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)cur - 3080252u) | *(long*)(cur + 2) - 23081287397408851L | *(long*)(cur + 6) - 18296208496590932L | *(long*)(cur + 10) - 19703441647796301L | *(long*)(cur + 14) - 21673878153658450L | *(long*)(cur + 18) - 23362783849349189L) != 0)
                        {
                            reader.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        }
                        reader.__nfbf985a0b409cfd823ca7453 += 22u;
                        if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                reader.__n422bc3492ff34cb974613531--;
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "LONG-NAME";
                reader.__n25847212264bcb4a2fbc2383(11);
                cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // LONG-NAME (L = 9): 11 chars inspected, 10 matched. The final single char is
                // compared as a char difference rather than in a chunk.
                if (cur[0] == '<' && cur[1] == 'L' && (*(long*)(cur + 1) - 19985058359083084L | *(long*)(cur + 5) - 21673852384706605L | (long)(cur[9] - 'E')) == 0 && reader.__nc8d19c0233e2ff22d8e08c18(10u))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 10u;
                    // MULTILANGUAGE_LONG_NAME.aeo fills m_LONG_NAME. When its flag is set, the
                    // close is 12 chars inspected and 11 stepped over.
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(reader, out bool bLongNameEnd);
                    if (bLongNameEnd)
                    {
                        reader.__n25847212264bcb4a2fbc2383(12);
                        cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)cur - 3080252u) | *(long*)(cur + 2) - 19985058359083084L | *(long*)(cur + 6) - 21673852384706605L | (long)(cur[10] - 'E')) != 0)
                        {
                            reader.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        }
                        reader.__nfbf985a0b409cfd823ca7453 += 11u;
                        if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                reader.__n422bc3492ff34cb974613531--;
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "DESC";
                reader.__n25847212264bcb4a2fbc2383(6);
                cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // DESC (L = 4) is short enough for one long compare after the quick reject: 6
                // chars inspected, 5 matched.
                if (cur[0] == '<' && cur[1] == 'D' && *(long*)(cur + 1) - 18859179926421572L == 0 && reader.__nc8d19c0233e2ff22d8e08c18(5u))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 5u;
                    // Parsed by MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa. The close test is the
                    // shared leading uint plus one long, 7 inspected and 6 stepped over.
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(reader, out bool bDescEnd);
                    if (bDescEnd)
                    {
                        reader.__n25847212264bcb4a2fbc2383(7);
                        cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)cur - 3080252u) | *(long*)(cur + 2) - 18859179926421572L) != 0)
                        {
                            reader.__ne0e72642323c3b9944a1ee93("DESC");
                        }
                        reader.__nfbf985a0b409cfd823ca7453 += 6u;
                        if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                reader.__n422bc3492ff34cb974613531--;
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "CATEGORY";
                reader.__n25847212264bcb4a2fbc2383(10);
                cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // CATEGORY (L = 8): two long chunks cover it exactly, with 10 chars inspected and
                // 9 matched.
                if (cur[0] == '<' && cur[1] == 'C' && (*(long*)(cur + 1) - 19422134174548035L | *(long*)(cur + 5) - 25051625119744071L) == 0 && reader.__nc8d19c0233e2ff22d8e08c18(9u))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 9u;
                    // CATEGORY_STRING.afb parses it. The close is 11 inspected and 10 stepped
                    // over.
                    result.m_CATEGORY = CATEGORY_STRING.afb(reader, out bool bCategoryEnd);
                    if (bCategoryEnd)
                    {
                        reader.__n25847212264bcb4a2fbc2383(11);
                        cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)cur - 3080252u) | *(long*)(cur + 2) - 19422134174548035L | *(long*)(cur + 6) - 25051625119744071L) != 0)
                        {
                            reader.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        }
                        reader.__nfbf985a0b409cfd823ca7453 += 10u;
                        if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                reader.__n422bc3492ff34cb974613531--;
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                reader.__n25847212264bcb4a2fbc2383(12);
                cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // ADMIN-DATA (L = 10) has the same chunk layout as SHORT-NAME, two longs and a
                // uint: 12 inspected, 11 matched.
                if (cur[0] == '<' && cur[1] == 'A' && (*(long*)(cur + 1) - 20548004016816193L | *(long*)(cur + 5) - 18296165546917966L | (long)(*(uint*)(cur + 9) - 4259924u)) == 0 && reader.__nc8d19c0233e2ff22d8e08c18(11u))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 11u;
                    // The fully qualified ADMIN_DATA type is named because the class has an
                    // inherited field with the same stem. Its agd parses the content, and the
                    // close is 13 inspected and 12 stepped over.
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(reader, out bool bAdminDataEnd);
                    if (bAdminDataEnd)
                    {
                        reader.__n25847212264bcb4a2fbc2383(13);
                        cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)cur - 3080252u) | *(long*)(cur + 2) - 20548004016816193L | *(long*)(cur + 6) - 18296165546917966L | (long)(*(uint*)(cur + 10) - 4259924u)) != 0)
                        {
                            reader.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        }
                        reader.__nfbf985a0b409cfd823ca7453 += 12u;
                        if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                reader.__n422bc3492ff34cb974613531--;
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                reader.__n25847212264bcb4a2fbc2383(14);
                cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // INTRODUCTION (L = 12): three long chunks, 14 chars inspected, 13 matched.
                if (cur[0] == '<' && cur[1] == 'I' && (*(long*)(cur + 1) - 23081308872638537L | *(long*)(cur + 5) - 18859188516290639L | *(long*)(cur + 9) - 21955387490631764L) == 0 && reader.__nc8d19c0233e2ff22d8e08c18(13u))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 13u;
                    // DOCUMENTATION_BLOCK.afx fills m_INTRODUCTION. The close is 15 inspected and
                    // 14 stepped over.
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(reader, out bool bIntroductionEnd);
                    if (bIntroductionEnd)
                    {
                        reader.__n25847212264bcb4a2fbc2383(15);
                        cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)cur - 3080252u) | *(long*)(cur + 2) - 23081308872638537L | *(long*)(cur + 6) - 18859188516290639L | *(long*)(cur + 10) - 21955387490631764L) != 0)
                        {
                            reader.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        }
                        reader.__nfbf985a0b409cfd823ca7453 += 14u;
                        if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                reader.__n422bc3492ff34cb974613531--;
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                reader.__n25847212264bcb4a2fbc2383(13);
                cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // ANNOTATIONS (L = 11): two longs, a uint and a final char, 13 inspected and 12
                // matched. The same constants reappear at the tail of the
                // SENDER-RECEIVER-ANNOTATIONS test.
                if (cur[0] == '<' && cur[1] == 'A' && (*(long*)(cur + 1) - 22236858172702785L | *(long*)(cur + 5) - 20548034081390676L | (long)(*(uint*)(cur + 9) - 5111887u) | (long)(cur[11] - 'S')) == 0 && reader.__nc8d19c0233e2ff22d8e08c18(12u))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 12u;
                    // ANNOTATIONS.ohw parses the content. The close is 14 inspected and 13 stepped
                    // over.
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(reader, out bool bAnnotationsEnd);
                    if (bAnnotationsEnd)
                    {
                        reader.__n25847212264bcb4a2fbc2383(14);
                        cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)cur - 3080252u) | *(long*)(cur + 2) - 22236858172702785L | *(long*)(cur + 6) - 20548034081390676L | (long)(*(uint*)(cur + 10) - 5111887u) | (long)(cur[12] - 'S')) != 0)
                        {
                            reader.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        }
                        reader.__nfbf985a0b409cfd823ca7453 += 13u;
                        if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                reader.__n422bc3492ff34cb974613531--;
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "CLIENT-SERVER-ANNOTATIONS";
                reader.__n25847212264bcb4a2fbc2383(27);
                cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // CLIENT-SERVER-ANNOTATIONS (L = 25): six longs and a final char, 27 inspected and
                // 26 matched. Only the first chunk's constant is shared with CATEGORY, so the
                // quick reject on 'C' alone does not separate the two.
                if (cur[0] == '<' && cur[1] == 'C' && (*(long*)(cur + 1) - 19422086930628675L | *(long*)(cur + 5) - 23362616346017870L | *(long*)(cur + 9) - 19422142765596741L | *(long*)(cur + 13) - 21955327359254610L | *(long*)(cur + 17) - 18296234268622926L | *(long*)(cur + 21) - 21955387490631764L | (long)(cur[25] - 'S')) == 0 && reader.__nc8d19c0233e2ff22d8e08c18(26u))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 26u;
                    // Parsed by R_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS.kas. The close is 28
                    // inspected and 27 stepped over.
                    result.m_CLIENT_SERVER_ANNOTATIONS = R_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS.kas(reader, out bool bClientServerEnd);
                    if (bClientServerEnd)
                    {
                        reader.__n25847212264bcb4a2fbc2383(28);
                        cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)cur - 3080252u) | *(long*)(cur + 2) - 19422086930628675L | *(long*)(cur + 6) - 23362616346017870L | *(long*)(cur + 10) - 19422142765596741L | *(long*)(cur + 14) - 21955327359254610L | *(long*)(cur + 18) - 18296234268622926L | *(long*)(cur + 22) - 21955387490631764L | (long)(cur[26] - 'S')) != 0)
                        {
                            reader.__ne0e72642323c3b9944a1ee93("CLIENT-SERVER-ANNOTATIONS");
                        }
                        reader.__nfbf985a0b409cfd823ca7453 += 27u;
                        if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                reader.__n422bc3492ff34cb974613531--;
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "DELEGATED-PORT-ANNOTATION";
                reader.__n25847212264bcb4a2fbc2383(27);
                cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // DELEGATED-PORT-ANNOTATION (L = 25): 27 inspected, 26 matched. Its chunks at
                // cur+13, cur+17 and cur+21 use the same constants as the
                // PARAMETER-PORT-ANNOTATIONS test.
                if (cur[0] == '<' && cur[1] == 'D' && (*(long*)(cur + 1) - 19422099815071812L | *(long*)(cur + 5) - 19422134174548039L | *(long*)(cur + 9) - 22236866760474692L | *(long*)(cur + 13) - 18296066765226066L | *(long*)(cur + 17) - 23644237351223374L | *(long*)(cur + 21) - 22236836698259521L | (long)(cur[25] - 'N')) == 0 && reader.__nc8d19c0233e2ff22d8e08c18(26u))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 26u;
                    // ValreRex.ASLL.DELEGATED_PORT_ANNOTATION.dmm parses it. The close is 28
                    // inspected and 27 stepped over.
                    result.m_DELEGATED_PORT_ANNOTATION = ValreRex.ASLL.DELEGATED_PORT_ANNOTATION.dmm(reader, out bool bDelegatedEnd);
                    if (bDelegatedEnd)
                    {
                        reader.__n25847212264bcb4a2fbc2383(28);
                        cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)cur - 3080252u) | *(long*)(cur + 2) - 19422099815071812L | *(long*)(cur + 6) - 19422134174548039L | *(long*)(cur + 10) - 22236866760474692L | *(long*)(cur + 14) - 18296066765226066L | *(long*)(cur + 18) - 23644237351223374L | *(long*)(cur + 22) - 22236836698259521L | (long)(cur[26] - 'N')) != 0)
                        {
                            reader.__ne0e72642323c3b9944a1ee93("DELEGATED-PORT-ANNOTATION");
                        }
                        reader.__nfbf985a0b409cfd823ca7453 += 27u;
                        if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                reader.__n422bc3492ff34cb974613531--;
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS";
                reader.__n25847212264bcb4a2fbc2383(38);
                cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // IO-HW-ABSTRACTION-SERVER-ANNOTATIONS (L = 36): nine long chunks cover it
                // exactly, with 38 chars inspected and 37 matched.
                if (cur[0] == '<' && cur[1] == 'I' && (*(long*)(cur + 1) - 20266391601872969L | *(long*)(cur + 5) - 18577627638726743L | *(long*)(cur + 9) - 18296225679016019L | *(long*)(cur + 13) - 22236836698259523L | *(long*)(cur + 17) - 19422129878270030L | *(long*)(cur + 21) - 23081244448653394L | *(long*)(cur + 25) - 21955383195140141L | *(long*)(cur + 29) - 23644177222074447L | *(long*)(cur + 33) - 23362758079610953L) == 0 && reader.__nc8d19c0233e2ff22d8e08c18(37u))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 37u;
                    // Parsed by R_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS.kau. The
                    // close is 39 inspected and 38 stepped over.
                    result.m_IO_HW_ABSTRACTION_SERVER_ANNOTATIONS = R_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS.kau(reader, out bool bIoHwEnd);
                    if (bIoHwEnd)
                    {
                        reader.__n25847212264bcb4a2fbc2383(39);
                        cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)cur - 3080252u) | *(long*)(cur + 2) - 20266391601872969L | *(long*)(cur + 6) - 18577627638726743L | *(long*)(cur + 10) - 18296225679016019L | *(long*)(cur + 14) - 22236836698259523L | *(long*)(cur + 18) - 19422129878270030L | *(long*)(cur + 22) - 23081244448653394L | *(long*)(cur + 26) - 21955383195140141L | *(long*)(cur + 30) - 23644177222074447L | *(long*)(cur + 34) - 23362758079610953L) != 0)
                        {
                            reader.__ne0e72642323c3b9944a1ee93("IO-HW-ABSTRACTION-SERVER-ANNOTATIONS");
                        }
                        reader.__nfbf985a0b409cfd823ca7453 += 38u;
                        if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                reader.__n422bc3492ff34cb974613531--;
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "MODE-PORT-ANNOTATIONS";
                reader.__n25847212264bcb4a2fbc2383(23);
                cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // MODE-PORT-ANNOTATIONS (L = 21): five longs and a final char, 23 inspected and 22
                // matched.
                if (cur[0] == '<' && cur[1] == 'M' && (*(long*)(cur + 1) - 19422065455988813L | *(long*)(cur + 5) - 23081287397933101L | *(long*)(cur + 9) - 21955327359254612L | *(long*)(cur + 13) - 18296234268622926L | *(long*)(cur + 17) - 21955387490631764L | (long)(cur[21] - 'S')) == 0 && reader.__nc8d19c0233e2ff22d8e08c18(22u))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 22u;
                    // R_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS.kaw fills this field. The close is 24
                    // inspected and 23 stepped over.
                    result.m_MODE_PORT_ANNOTATIONS = R_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS.kaw(reader, out bool bModeEnd);
                    if (bModeEnd)
                    {
                        reader.__n25847212264bcb4a2fbc2383(24);
                        cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)cur - 3080252u) | *(long*)(cur + 2) - 19422065455988813L | *(long*)(cur + 6) - 23081287397933101L | *(long*)(cur + 10) - 21955327359254612L | *(long*)(cur + 14) - 18296234268622926L | *(long*)(cur + 18) - 21955387490631764L | (long)(cur[22] - 'S')) != 0)
                        {
                            reader.__ne0e72642323c3b9944a1ee93("MODE-PORT-ANNOTATIONS");
                        }
                        reader.__nfbf985a0b409cfd823ca7453 += 23u;
                        if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                reader.__n422bc3492ff34cb974613531--;
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "NV-DATA-PORT-ANNOTATIONS";
                reader.__n25847212264bcb4a2fbc2383(26);
                cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // NV-DATA-PORT-ANNOTATIONS (L = 24): six longs, 26 inspected and 25 matched. The
                // last three constants are the same as in the TRIGGER-PORT-ANNOTATIONS test, so
                // the two differ only in their leading chunks.
                if (cur[0] == '<' && cur[1] == 'N' && (*(long*)(cur + 1) - 19140491695489102L | *(long*)(cur + 5) - 12666653130358849L | *(long*)(cur + 9) - 23644250236190800L | *(long*)(cur + 13) - 21955383195140141L | *(long*)(cur + 17) - 23644177222074447L | *(long*)(cur + 21) - 23362758079610953L) == 0 && reader.__nc8d19c0233e2ff22d8e08c18(25u))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 25u;
                    // Parsed by R_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS.kay. The close is 27
                    // inspected and 26 stepped over.
                    result.m_NV_DATA_PORT_ANNOTATIONS = R_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS.kay(reader, out bool bNvDataEnd);
                    if (bNvDataEnd)
                    {
                        reader.__n25847212264bcb4a2fbc2383(27);
                        cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)cur - 3080252u) | *(long*)(cur + 2) - 19140491695489102L | *(long*)(cur + 6) - 12666653130358849L | *(long*)(cur + 10) - 23644250236190800L | *(long*)(cur + 14) - 21955383195140141L | *(long*)(cur + 18) - 23644177222074447L | *(long*)(cur + 22) - 23362758079610953L) != 0)
                        {
                            reader.__ne0e72642323c3b9944a1ee93("NV-DATA-PORT-ANNOTATIONS");
                        }
                        reader.__nfbf985a0b409cfd823ca7453 += 26u;
                        if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                reader.__n422bc3492ff34cb974613531--;
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "PARAMETER-PORT-ANNOTATIONS";
                reader.__n25847212264bcb4a2fbc2383(28);
                cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // PARAMETER-PORT-ANNOTATIONS (L = 26): six longs and a trailing uint, 28 inspected
                // and 27 matched. It shares the quick-reject char with PORT-PROTOTYPE-PROPS, so
                // the chunk compares decide between them.
                if (cur[0] == '<' && cur[1] == 'P' && (*(long*)(cur + 1) - 18296225677770832L | *(long*)(cur + 5) - 19422134174810189L | *(long*)(cur + 9) - 22236866760474706L | *(long*)(cur + 13) - 18296066765226066L | *(long*)(cur + 17) - 23644237351223374L | *(long*)(cur + 21) - 22236836698259521L | (long)(*(uint*)(cur + 25) - 5439566u)) == 0 && reader.__nc8d19c0233e2ff22d8e08c18(27u))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 27u;
                    // R_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS.kba parses it. The close is 29
                    // inspected and 28 stepped over.
                    result.m_PARAMETER_PORT_ANNOTATIONS = R_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS.kba(reader, out bool bParameterEnd);
                    if (bParameterEnd)
                    {
                        reader.__n25847212264bcb4a2fbc2383(29);
                        cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)cur - 3080252u) | *(long*)(cur + 2) - 18296225677770832L | *(long*)(cur + 6) - 19422134174810189L | *(long*)(cur + 10) - 22236866760474706L | *(long*)(cur + 14) - 18296066765226066L | *(long*)(cur + 18) - 23644237351223374L | *(long*)(cur + 22) - 22236836698259521L | (long)(*(uint*)(cur + 26) - 5439566u)) != 0)
                        {
                            reader.__ne0e72642323c3b9944a1ee93("PARAMETER-PORT-ANNOTATIONS");
                        }
                        reader.__nfbf985a0b409cfd823ca7453 += 28u;
                        if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                reader.__n422bc3492ff34cb974613531--;
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "PORT-PROTOTYPE-PROPS";
                reader.__n25847212264bcb4a2fbc2383(22);
                cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // PORT-PROTOTYPE-PROPS (L = 20): five longs, 22 inspected and 21 matched.
                if (cur[0] == '<' && cur[1] == 'P' && (*(long*)(cur + 1) - 23644250236190800L | *(long*)(cur + 5) - 22236875352703021L | *(long*)(cur + 9) - 25051633709678676L | *(long*)(cur + 13) - 22518191414902864L | *(long*)(cur + 17) - 23362766669545554L) == 0 && reader.__nc8d19c0233e2ff22d8e08c18(21u))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 21u;
                    // Parsed by R_PORT_PROTOTYPE_PROPS.kbr. The close is 23 inspected and 22
                    // stepped over.
                    result.m_PORT_PROTOTYPE_PROPS = R_PORT_PROTOTYPE_PROPS.kbr(reader, out bool bPropsEnd);
                    if (bPropsEnd)
                    {
                        reader.__n25847212264bcb4a2fbc2383(23);
                        cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)cur - 3080252u) | *(long*)(cur + 2) - 23644250236190800L | *(long*)(cur + 6) - 22236875352703021L | *(long*)(cur + 10) - 25051633709678676L | *(long*)(cur + 14) - 22518191414902864L | *(long*)(cur + 18) - 23362766669545554L) != 0)
                        {
                            reader.__ne0e72642323c3b9944a1ee93("PORT-PROTOTYPE-PROPS");
                        }
                        reader.__nfbf985a0b409cfd823ca7453 += 22u;
                        if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                reader.__n422bc3492ff34cb974613531--;
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "SENDER-RECEIVER-ANNOTATIONS";
                reader.__n25847212264bcb4a2fbc2383(29);
                cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // SENDER-RECEIVER-ANNOTATIONS (L = 27): six longs, a uint and a final char, 29
                // inspected and 28 matched. Like SHORT-NAME it starts with 'S', so the quick
                // reject does not separate the two.
                if (cur[0] == '<' && cur[1] == 'S' && (*(long*)(cur + 1) - 19140633428295763L | *(long*)(cur + 5) - 23081141369176133L | *(long*)(cur + 9) - 20547969657012293L | *(long*)(cur + 13) - 12666726143819862L | *(long*)(cur + 17) - 22236858172702785L | *(long*)(cur + 21) - 20548034081390676L | (long)(*(uint*)(cur + 25) - 5111887u) | (long)(cur[27] - 'S')) == 0 && reader.__nc8d19c0233e2ff22d8e08c18(28u))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 28u;
                    // R_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS.kbc parses it. The close is 30
                    // inspected and 29 stepped over.
                    result.m_SENDER_RECEIVER_ANNOTATIONS = R_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS.kbc(reader, out bool bSenderReceiverEnd);
                    if (bSenderReceiverEnd)
                    {
                        reader.__n25847212264bcb4a2fbc2383(30);
                        cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)cur - 3080252u) | *(long*)(cur + 2) - 19140633428295763L | *(long*)(cur + 6) - 23081141369176133L | *(long*)(cur + 10) - 20547969657012293L | *(long*)(cur + 14) - 12666726143819862L | *(long*)(cur + 18) - 22236858172702785L | *(long*)(cur + 22) - 20548034081390676L | (long)(*(uint*)(cur + 26) - 5111887u) | (long)(cur[28] - 'S')) != 0)
                        {
                            reader.__ne0e72642323c3b9944a1ee93("SENDER-RECEIVER-ANNOTATIONS");
                        }
                        reader.__nfbf985a0b409cfd823ca7453 += 29u;
                        if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                reader.__n422bc3492ff34cb974613531--;
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "TRIGGER-PORT-ANNOTATIONS";
                reader.__n25847212264bcb4a2fbc2383(26);
                cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // TRIGGER-PORT-ANNOTATIONS (L = 24): six longs, 26 inspected and 25 matched.
                if (cur[0] == '<' && cur[1] == 'T' && (*(long*)(cur + 1) - 19985036884443220L | *(long*)(cur + 5) - 12666726143819847L | *(long*)(cur + 9) - 23644250236190800L | *(long*)(cur + 13) - 21955383195140141L | *(long*)(cur + 17) - 23644177222074447L | *(long*)(cur + 21) - 23362758079610953L) == 0 && reader.__nc8d19c0233e2ff22d8e08c18(25u))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 25u;
                    // Parsed by R_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS.kbe. The close is 27
                    // inspected and 26 stepped over.
                    result.m_TRIGGER_PORT_ANNOTATIONS = R_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS.kbe(reader, out bool bTriggerEnd);
                    if (bTriggerEnd)
                    {
                        reader.__n25847212264bcb4a2fbc2383(27);
                        cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)cur - 3080252u) | *(long*)(cur + 2) - 19985036884443220L | *(long*)(cur + 6) - 12666726143819847L | *(long*)(cur + 10) - 23644250236190800L | *(long*)(cur + 14) - 21955383195140141L | *(long*)(cur + 18) - 23644177222074447L | *(long*)(cur + 22) - 23362758079610953L) != 0)
                        {
                            reader.__ne0e72642323c3b9944a1ee93("TRIGGER-PORT-ANNOTATIONS");
                        }
                        reader.__nfbf985a0b409cfd823ca7453 += 26u;
                        if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                reader.__n422bc3492ff34cb974613531--;
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                reader.__n25847212264bcb4a2fbc2383(17);
                cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // VARIATION-POINT (L = 15): three longs, a uint and a final char, 17 inspected and
                // 16 matched.
                if (cur[0] == '<' && cur[1] == 'V' && (*(long*)(cur + 1) - 20548025491456086L | *(long*)(cur + 5) - 22236836698259521L | *(long*)(cur + 9) - 22236866760474702L | (long)(*(uint*)(cur + 13) - 5111881u) | (long)(cur[15] - 'T')) == 0 && reader.__nc8d19c0233e2ff22d8e08c18(16u))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 16u;
                    // ValreRex.ASLL.VARIATION_POINT.afy parses it. The close is 18 inspected and
                    // 17 stepped over.
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(reader, out bool bVariationPointEnd);
                    if (bVariationPointEnd)
                    {
                        reader.__n25847212264bcb4a2fbc2383(18);
                        cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)cur - 3080252u) | *(long*)(cur + 2) - 20548025491456086L | *(long*)(cur + 6) - 22236836698259521L | *(long*)(cur + 10) - 22236866760474702L | (long)(*(uint*)(cur + 14) - 5111881u) | (long)(cur[16] - 'T')) != 0)
                        {
                            reader.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        }
                        reader.__nfbf985a0b409cfd823ca7453 += 17u;
                        if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                reader.__n422bc3492ff34cb974613531--;
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "REQUIRED-COM-SPECS";
                reader.__n25847212264bcb4a2fbc2383(20);
                cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // REQUIRED-COM-SPECS (L = 18): four longs and a uint, 20 inspected and 19 matched.
                // Its first two chunk constants are the same as in the REQUIRED-INTERFACE-TREF
                // test, so the two tags diverge only from the third chunk on.
                if (cur[0] == '<' && cur[1] == 'R' && (*(long*)(cur + 1) - 23925720917278802L | *(long*)(cur + 5) - 19140594774442057L | *(long*)(cur + 9) - 21673912513527853L | *(long*)(cur + 13) - 19422116995858477L | (long)(*(uint*)(cur + 17) - 5439555u)) == 0 && reader.__nc8d19c0233e2ff22d8e08c18(19u))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 19u;
                    // Parsed by R_PORT_PROTOTYPEREQUIRED_COM_SPECS.kbg. The close is 21 inspected
                    // and 20 stepped over.
                    result.m_REQUIRED_COM_SPECS = R_PORT_PROTOTYPEREQUIRED_COM_SPECS.kbg(reader, out bool bComSpecsEnd);
                    if (bComSpecsEnd)
                    {
                        reader.__n25847212264bcb4a2fbc2383(21);
                        cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)cur - 3080252u) | *(long*)(cur + 2) - 23925720917278802L | *(long*)(cur + 6) - 19140594774442057L | *(long*)(cur + 10) - 21673912513527853L | *(long*)(cur + 14) - 19422116995858477L | (long)(*(uint*)(cur + 18) - 5439555u)) != 0)
                        {
                            reader.__ne0e72642323c3b9944a1ee93("REQUIRED-COM-SPECS");
                        }
                        reader.__nfbf985a0b409cfd823ca7453 += 20u;
                        if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                reader.__n422bc3492ff34cb974613531--;
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "REQUIRED-INTERFACE-TREF";
                reader.__n25847212264bcb4a2fbc2383(25);
                cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // REQUIRED-INTERFACE-TREF (L = 23): five longs, a uint and a final char, 25
                // inspected and 24 matched. This is the last child slot.
                if (cur[0] == '<' && cur[1] == 'R' && (*(long*)(cur + 1) - 23925720917278802L | *(long*)(cur + 5) - 19140594774442057L | *(long*)(cur + 9) - 23644233055928365L | *(long*)(cur + 13) - 18296174139277381L | *(long*)(cur + 17) - 23644091321745475L | (long)(*(uint*)(cur + 21) - 4522066u) | (long)(cur[23] - 'F')) == 0 && reader.__nc8d19c0233e2ff22d8e08c18(24u))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 24u;
                    // R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF.kbh parses it. The close is 26
                    // inspected and 25 stepped over.
                    result.m_REQUIRED_INTERFACE_TREF = R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF.kbh(reader, out bool bInterfaceTrefEnd);
                    if (bInterfaceTrefEnd)
                    {
                        reader.__n25847212264bcb4a2fbc2383(26);
                        cur = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                        if (((long)(*(uint*)cur - 3080252u) | *(long*)(cur + 2) - 23925720917278802L | *(long*)(cur + 6) - 19140594774442057L | *(long*)(cur + 10) - 23644233055928365L | *(long*)(cur + 14) - 18296174139277381L | *(long*)(cur + 18) - 23644091321745475L | (long)(*(uint*)(cur + 22) - 4522066u) | (long)(cur[24] - 'F')) != 0)
                        {
                            reader.__ne0e72642323c3b9944a1ee93("REQUIRED-INTERFACE-TREF");
                        }
                        reader.__nfbf985a0b409cfd823ca7453 += 25u;
                        if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            reader.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Brings the index back to where it stood before the first child, and one more
                // reader call follows the last child slot.
                reader.__n422bc3492ff34cb974613531--;
                reader.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // With no children to scan, only this reader call runs before the instance holding
                // just attributes is returned.
                reader.__n5e747b5623309ecb8547ce49();
            }
            // Returned whether or not children were scanned. When an XmlScanException is thrown,
            // no instance is returned.
            return result;
        }
        #endregion Methods
    }
}
