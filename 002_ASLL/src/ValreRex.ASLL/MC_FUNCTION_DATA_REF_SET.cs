/*
 * Serialises and parses the MC-FUNCTION-DATA-REF-SET element. ToXml writes the start tag with
 * optional S and T attributes, then the optional variants child through that type's ToXml, then
 * the end tag. FromXml wraps a native scanner around the text and calls FromXml_. FromXml_ reads
 * the attributes, parses the variants child through that type's FromXml_, and consumes that
 * child's closing tag itself. Each public entry runs the license check first.
 */
using ValreRex.Xml.Dialects.File_MC_FUNCTION_DATA_REF_SET;
namespace ValreRex.ASLL
{
    public partial class MC_FUNCTION_DATA_REF_SET : ARObjectBase
    {
        /// <summary>
        /// Null means the variants child is not written, or that it was not found when parsing.
        /// </summary>
        protected MC_FUNCTION_DATA_REF_SETMC_FUNCTION_DATA_REF_SET_VARIANTS m_MC_FUNCTION_DATA_REF_SET_VARIANTS;
        public MC_FUNCTION_DATA_REF_SETMC_FUNCTION_DATA_REF_SET_VARIANTS MC_FUNCTION_DATA_REF_SET_VARIANTS
        {
            get
            {
                return this.m_MC_FUNCTION_DATA_REF_SET_VARIANTS;
            }
            set
            {
                this.m_MC_FUNCTION_DATA_REF_SET_VARIANTS = value;
            }
        }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.Xml.Helper.XmlLicense.Check();
            this.ToXml_(sbXml, sTag, sType);
            sbXml.AppendCharCrLf('\r', '\n');
        }

        internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room for the start tag up front. For example, a 24-character tag with a
            // 3-character S and no T gives 5 + 24 + (5 + 24) + (5 + 0) + 36 = 99, since each
            // attribute character is budgeted as eight output characters.
            int nAppendCapacity = 1 + 4;  // must overestimate the capacity
            nAppendCapacity += sTag.Length;
            nAppendCapacity += 5 + (!ReferenceEquals(this.m_S, null) ? this.m_S.Length * 8 : 0);
            nAppendCapacity += 5 + (!ReferenceEquals(this.m_T, null) ? this.m_T.Length * 8 : 0);
            nAppendCapacity += 24 + 12;
            sbXml.EnsureCapacity((uint)nAppendCapacity);
            sbXml.AppendChar('<');
            sbXml.AppendString(sTag);
            // xsi:type is written only when the caller expects a different type name, so an
            // element written under its own name goes without it.
            if (sType != "MC-FUNCTION-DATA-REF-SET")
            {
                sbXml.AppendStringLen(" xsi:type=\"MC-FUNCTION-DATA-REF-SET\"");
            }

            // Null attributes are left out, and absent ones stay null when parsed, so the two
            // round-trip the same way.
            if (!ReferenceEquals(this.m_S, null))
            {
                sbXml.AppendStringLen(" S=\"");
                sbXml.AppendStringXmlAttribute(this.m_S);
                sbXml.AppendChar('\"');
            }

            if (!ReferenceEquals(this.m_T, null))
            {
                sbXml.AppendStringLen(" T=\"");
                sbXml.AppendStringXmlAttribute(this.m_T);
                sbXml.AppendChar('\"');
            }

            sbXml.AppendCharLen('>', '\r', '\n');
            if (this.m_MC_FUNCTION_DATA_REF_SET_VARIANTS is object)
            {
                this.m_MC_FUNCTION_DATA_REF_SET_VARIANTS.ToXml(sbXml, "MC-FUNCTION-DATA-REF-SET-VARIANTS");
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The using block disposes the scanner, and the end-tag flag from FromXml_ is ignored
        /// here.
        /// </summary>
        public unsafe static MC_FUNCTION_DATA_REF_SET FromXml(string sXml)
        {
            global::ValreRex.Xml.Helper.XmlLicense.Check();
            using (var scanner = new global::Native.XmlStreamScanner(sXml, "MC-FUNCTION-DATA-REF-SET", false))
            {
                bool bScanEndTag;
                return FromXml_(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just past this element's tag name. When the element has
        /// content, it returns with the element's own closing tag still unread, for the caller to
        /// consume.
        /// </summary>
        internal unsafe static MC_FUNCTION_DATA_REF_SET FromXml_(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var obj = new MC_FUNCTION_DATA_REF_SET();
            bool bFoundAttS = false;
            bool bFoundAttT = false;
            // Attributes may come in either order. The loop stops at the end of the start tag, and
            // any other text raises a scan exception.
            while (true)
            {
                s.ScanWhitespace();
                // Two characters must be buffered for the lookahead at nPos + 1.
                s.EnsureCapacity(2);
                s.TokenName = "S";
                if ((int)s.StrToken[s.nPos] == 83 && (int)s.StrToken[s.nPos + 1] == 61) // S=
                {
                    s.nPos += 2;
                    // A repeated S throws DuplicateAttribute instead of replacing the first value,
                    // and T is handled the same way.
                    if (bFoundAttS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.tagname);
                    }

                    obj.m_S = s.ScanStringAsString();
                    bFoundAttS = true;
                }
                else
                {
                    s.TokenName = "T";
                    if ((int)s.StrToken[s.nPos] == 84 && (int)s.StrToken[s.nPos + 1] == 61) // T=
                    {
                        s.nPos += 2;
                        if (bFoundAttT)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.tagname);
                        }

                        obj.m_T = s.ScanStringAsString();
                        bFoundAttT = true;
                    }
                    else if ((int)s.StrToken[s.nPos] == 62 || (int)s.StrToken[s.nPos] == 47 && (int)s.StrToken[s.nPos + 1] == 62)
                    {
                        break;
                    }
                    else
                    {
                        s.ThrowScanException();
                    }
                }
            }

            s.TokenName = null;
            // Stays true when the start tag ended with '>', meaning content follows; otherwise
            // ScanEndTagAfterAttributes decides.
            bScanEndTag = true;
            if ((int)s.StrToken[s.nPos] == 62)   // >
            {
                s.nPos += 1;
            }
            else
            {
                bScanEndTag = s.ScanEndTagAfterAttributes();
            }

            if (bScanEndTag)
            {
                s.ScanWhitespace();
                // Pushes the expected child name onto the scanner's tag stack, and it is popped
                // after the child is handled.
                s.nCurTag += 1;
                s.stTag[s.nCurTag] = "MC-FUNCTION-DATA-REF-SET-VARIANTS";
                s.EnsureCapacity(1 + (uint)"<MC-FUNCTION-DATA-REF-SET-VARIANTS".Length);
                // 34 is the length of the opening text. IsTagNameEnd rejects a longer name that
                // only starts with it, and when nothing matches the child stays null.
                if (new string(s.StrToken, (int)s.nPos, 34) == "<MC-FUNCTION-DATA-REF-SET-VARIANTS" && s.IsTagNameEnd(34))
                {
                    s.nPos += 34;
                    bool _b5;
                    obj.m_MC_FUNCTION_DATA_REF_SET_VARIANTS = MC_FUNCTION_DATA_REF_SETMC_FUNCTION_DATA_REF_SET_VARIANTS.FromXml_(s, out _b5);
                    // When the child had content, its 35-character closing tag is checked and
                    // consumed here, and a mismatch throws with the child's name.
                    if (_b5)
                    {
                        s.EnsureCapacity(1 + (uint)"</MC-FUNCTION-DATA-REF-SET-VARIANTS".Length);
                        if (new string(s.StrToken, (int)s.nPos, 35) != "</MC-FUNCTION-DATA-REF-SET-VARIANTS")
                        {
                            s.ThrowScanException("MC-FUNCTION-DATA-REF-SET-VARIANTS");
                        }

                        s.nPos += 35;
                        if ((int)s.StrToken[s.nPos] == 62)   // >
                        {
                            s.nPos += 1;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.nCurTag -= 1;
                s.ScanWhitespace();
            }
            else
            {
                s.ScanWhitespace();
            }

            return obj;
        }
    }
}
