/*
 * Holds one BINARY-MANIFEST-ITEM element and converts it to and from XML text. ToXml writes the
 * start tag with optional S, T and UUID attributes, then each non-null child element in a fixed
 * order, and closes the tag. FromXml wraps a string in a scanner and hands it to FromXmlScanner.
 * FromXmlScanner reads the attributes in any order, then reads child elements only in the order
 * that ToXmlInternal writes them. The scanner's position and its tag stack are the state these
 * methods share: every child lookup pushes a tag name, and the caller pops it again whether or not
 * the child was found.
 */
using ValreRex.Xml.Dialects.File_BINARY_MANIFEST_ITEM;
using System.Runtime.CompilerServices;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
public partial class BINARY_MANIFEST_ITEM : ARIdentifiable
    {
        #region Data

        #region SHORT_NAME_FRAGMENTS
        /// <summary>
        /// Each child field holds one optional child element. When a field is null, ToXmlInternal
        /// writes nothing for it, and FromXmlScanner leaves it null when the element is absent.
        /// </summary>
        protected BINARY_MANIFEST_ITEMSHORT_NAME_FRAGMENTS            m_SHORT_NAME_FRAGMENTS;
        #endregion


        #region ADDRESS
        protected ADDRESS                                            m_ADDRESS;
        #endregion

        #region SYMBOL
        protected SYMBOL_STRING                                      m_SYMBOL;
        #endregion

        #region VALUE
        protected BINARY_MANIFEST_ITEMVALUE                           m_VALUE;
        #endregion

        #region DEFAULT_VALUE
        protected BINARY_MANIFEST_ITEMDEFAULT_VALUE                   m_DEFAULT_VALUE;
        #endregion

        #region AUXILIARY_FIELDS
        protected BINARY_MANIFEST_ITEMAUXILIARY_FIELDS                m_AUXILIARY_FIELDS;
        #endregion

        #endregion                            // Data

        #region Properties

        #region SHORT_NAME_FRAGMENTS
        /// <summary>
        /// Plain get/set with no validation. Setting null removes the SHORT-NAME-FRAGMENTS element
        /// from the next ToXml output.
        /// </summary>
        public BINARY_MANIFEST_ITEMSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        #endregion


        #region ADDRESS
        public ADDRESS ADDRESS
        {
            get
            {
                return m_ADDRESS;
            }
            set
            {
                m_ADDRESS = value;
            }
        }
        #endregion

        #region SYMBOL
        public SYMBOL_STRING SYMBOL
        {
            get
            {
                return m_SYMBOL;
            }
            set
            {
                m_SYMBOL = value;
            }
        }
        #endregion

        #region VALUE
        public BINARY_MANIFEST_ITEMVALUE VALUE
        {
            get
            {
                return m_VALUE;
            }
            set
            {
                m_VALUE = value;
            }
        }
        #endregion

        #region DEFAULT_VALUE
        public BINARY_MANIFEST_ITEMDEFAULT_VALUE DEFAULT_VALUE
        {
            get
            {
                return m_DEFAULT_VALUE;
            }
            set
            {
                m_DEFAULT_VALUE = value;
            }
        }
        #endregion

        #region AUXILIARY_FIELDS
        public BINARY_MANIFEST_ITEMAUXILIARY_FIELDS AUXILIARY_FIELDS
        {
            get
            {
                return m_AUXILIARY_FIELDS;
            }
            set
            {
                m_AUXILIARY_FIELDS = value;
            }
        }
        #endregion

        #endregion                            // Properties




        #region ToXml
        /// <summary>
        /// Updates the stack check, writes the whole element, then appends CRLF after the closing
        /// tag. ToXmlInternal does not add that line break itself.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            StackCheck.Update();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate for the start tag only, adding each attribute's length times 8 and
            // fixed amounts; children are not counted. Example: sTag "ITEM" with only a
            // 36-character UUID gives 5+4+5+0+5+0+8+288+20+12 = 347.
            int nTagLength =
                5 + sTag.Length +
                5 + (null != m_S ? m_S.Length * 8 : 0) +
                5 + (null != m_T ? m_T.Length * 8 : 0) +
                8 + (null != m_UUID ? m_UUID.Length * 8 : 0) +
                20 +
                12;
            sbXml.Preallocate((uint)nTagLength);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // xsi:type is written only when the caller's expected type differs from
            // BINARY-MANIFEST-ITEM.
            if (sType != "BINARY-MANIFEST-ITEM")
            {
                sbXml.Append(" xsi:type=\"BINARY-MANIFEST-ITEM\"");
            }
            // Each attribute is written only when its field is non-null. Its text goes through
            // EscapeContent before the closing quote.
            if (null != m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.EscapeContent(m_S);
                sbXml.Append('"');
            }
            if (null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.EscapeContent(m_T);
                sbXml.Append('"');
            }
            if (null != m_UUID)
            {
                sbXml.Append(" UUID=\"");
                sbXml.EscapeContent(m_UUID);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');

            // SHORT-NAME comes first and the rest follow in the order FromXmlScanner expects. That
            // reader never looks back, so moving a block here without moving its counterpart there
            // means the moved element is no longer read back.
            if (null != m_SHORT_NAME)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (null != m_SHORT_NAME_FRAGMENTS)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (null != m_LONG_NAME)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (null != m_DESC)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (null != m_CATEGORY)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (null != m_ADMIN_DATA)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (null != m_INTRODUCTION)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (null != m_ANNOTATIONS)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (null != m_ADDRESS)
            {
                m_ADDRESS.ToXml(sbXml, "ADDRESS", "ADDRESS");
            }
            if (null != m_SYMBOL)
            {
                m_SYMBOL.ToXml(sbXml, "SYMBOL", "SYMBOL-STRING");
            }
            if (null != m_VALUE)
            {
                m_VALUE.ToXml(sbXml, "VALUE");
            }
            if (null != m_DEFAULT_VALUE)
            {
                m_DEFAULT_VALUE.ToXml(sbXml, "DEFAULT-VALUE");
            }
            if (null != m_AUXILIARY_FIELDS)
            {
                m_AUXILIARY_FIELDS.ToXml(sbXml, "AUXILIARY-FIELDS");
            }
            
            // ToXmlFooter writes the closing tag for sTag.
            sbXml.ToXmlFooter(sTag);
        }
        #endregion

        #region FromXml
        /// <summary>
        /// Parses a string whose root element is BINARY-MANIFEST-ITEM. The using block disposes the
        /// scanner, and bScanEndTag is discarded.
        /// </summary>
        public static BINARY_MANIFEST_ITEM FromXml(string sXml)
        {
            StackCheck.Update();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "BINARY-MANIFEST-ITEM", false))
            {
                bool bScanEndTag;
                return FromXmlScanner(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts with the scanner at the attribute list, just after the element name. bScanEndTag
        /// is true when the start tag ended with a plain '&gt;'; otherwise it is whatever
        /// ScanStartTagEnd returns. When it is true, the caller still has to consume this element's
        /// closing tag, as this method does for its own children through ScanChildEnd.
        /// </summary>
        internal static unsafe BINARY_MANIFEST_ITEM FromXmlScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            BINARY_MANIFEST_ITEM bmiInstance = new BINARY_MANIFEST_ITEM();
            // These flags turn a repeated S, T or UUID attribute into an AttributeAlreadyExists
            // error, so a later value cannot overwrite an earlier one.
            bool bSset = false;
            bool bTset = false;
            bool bUUIDset = false;
            while (true)
            {
                s.ScanWhiteSpace();
                // Five characters cover the longest text compared in this loop, "UUID=". IsAt
                // itself reads the buffer without any bounds check.
                s.Preallocate(5);
                s.Tag = "S";
                if (IsAt(s, 0, "S="))
                {
                    // Skips the name and '=' (2 characters here, 5 for "UUID="), so s.Value()
                    // starts at the quoted value.
                    s.lPos += 2;

                    if (bSset)
                        throw new XmlScanException(Error.AttributeAlreadyExists, "S", s.Location);
                    bmiInstance.m_S = s.Value();
                    bSset = true;
                }
                else
                {
                    s.Tag = "T";
                    if (IsAt(s, 0, "T="))
                    {
                        s.lPos += 2;

                        if (bTset)
                            throw new XmlScanException(Error.AttributeAlreadyExists, "T", s.Location);
                        bmiInstance.m_T = s.Value();
                        bTset = true;
                    }
                    else
                    {
                        s.Tag = "UUID";
                        if (IsAt(s, 0, "UUID="))
                        {
                            s.lPos += 5;

                            if (bUUIDset)
                                throw new XmlScanException(Error.AttributeAlreadyExists, "UUID", s.Location);
                            bmiInstance.m_UUID = s.Value();
                            bUUIDset = true;
                        }
                        else if (s.pBuffer[s.lPos] == '>' || IsAt(s, 0, "/>"))
                            break;
                        else
                            s.SkipAttribute();
                    }
                }
            }

            s.Tag = null;
            bScanEndTag = true;

            // A plain '>' means children follow, so it is consumed here. Otherwise ScanStartTagEnd
            // handles the rest of the tag, and its result decides whether any children are
            // scanned. When it returns false, the item keeps only its attributes.
            if (s.pBuffer[s.lPos] == '>')
            {
                ++s.lPos;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }

            if (bScanEndTag)
            {
                bool bIll;

                // SHORT-NAME is the only required child: if it is not the next element, BadElement
                // is thrown. Every other child is optional, and its field stays null when the
                // element is absent.
                if (ScanChildStart(s, "SHORT-NAME"))
                {
                    bmiInstance.m_SHORT_NAME = IDENTIFIER.FromXmlScanner(s, out bIll);
                    // bIll is the child's own bScanEndTag. When it is true, the child's closing
                    // tag is still unread, so ScanChildEnd consumes it and checks its name.
                    if (bIll)
                        ScanChildEnd(s, "SHORT-NAME");
                }
                else
                    throw new XmlScanException(Error.BadElement, "SHORT-NAME", s.Location);
                // ScanChildStart always pushes the tag name, so the stack is popped after every
                // attempt, matched or not. This keeps tagSP balanced.
                --s.tagSP;

                // Example: after "<SHORT-NAME>..</SHORT-NAME>" followed by "<ADDRESS>", the
                // lookups for SHORT-NAME-FRAGMENTS through ANNOTATIONS each fail without consuming
                // the '<'. The ADDRESS lookup then matches.
                if (ScanChildStart(s, "SHORT-NAME-FRAGMENTS"))
                {
                    bmiInstance.m_SHORT_NAME_FRAGMENTS = BINARY_MANIFEST_ITEMSHORT_NAME_FRAGMENTS.FromXmlScanner(s, out bIll);
                    if (bIll)
                        ScanChildEnd(s, "SHORT-NAME-FRAGMENTS");
                }
                --s.tagSP;

                if (ScanChildStart(s, "LONG-NAME"))
                {
                    bmiInstance.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlScanner(s, out bIll);
                    if (bIll)
                        ScanChildEnd(s, "LONG-NAME");
                }
                --s.tagSP;

                if (ScanChildStart(s, "DESC"))
                {
                    bmiInstance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlScanner(s, out bIll);
                    if (bIll)
                        ScanChildEnd(s, "DESC");
                }
                --s.tagSP;

                if (ScanChildStart(s, "CATEGORY"))
                {
                    bmiInstance.m_CATEGORY = CATEGORY_STRING.FromXmlScanner(s, out bIll);
                    if (bIll)
                        ScanChildEnd(s, "CATEGORY");
                }
                --s.tagSP;

                if (ScanChildStart(s, "ADMIN-DATA"))
                {
                    bmiInstance.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlScanner(s, out bIll);
                    if (bIll)
                        ScanChildEnd(s, "ADMIN-DATA");
                }
                --s.tagSP;

                if (ScanChildStart(s, "INTRODUCTION"))
                {
                    bmiInstance.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlScanner(s, out bIll);
                    if (bIll)
                        ScanChildEnd(s, "INTRODUCTION");
                }
                --s.tagSP;

                if (ScanChildStart(s, "ANNOTATIONS"))
                {
                    bmiInstance.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlScanner(s, out bIll);
                    if (bIll)
                        ScanChildEnd(s, "ANNOTATIONS");
                }
                --s.tagSP;

                if (ScanChildStart(s, "ADDRESS"))
                {
                    bmiInstance.m_ADDRESS = ValreRex.ASLL.ADDRESS.FromXmlScanner(s, out bIll);
                    if (bIll)
                        ScanChildEnd(s, "ADDRESS");
                }
                --s.tagSP;

                if (ScanChildStart(s, "SYMBOL"))
                {
                    bmiInstance.m_SYMBOL = SYMBOL_STRING.FromXmlScanner(s, out bIll);
                    if (bIll)
                        ScanChildEnd(s, "SYMBOL");
                }
                --s.tagSP;

                if (ScanChildStart(s, "VALUE"))
                {
                    bmiInstance.m_VALUE = BINARY_MANIFEST_ITEMVALUE.FromXmlScanner(s, out bIll);
                    if (bIll)
                        ScanChildEnd(s, "VALUE");
                }
                --s.tagSP;

                if (ScanChildStart(s, "DEFAULT-VALUE"))
                {
                    bmiInstance.m_DEFAULT_VALUE = BINARY_MANIFEST_ITEMDEFAULT_VALUE.FromXmlScanner(s, out bIll);
                    if (bIll)
                        ScanChildEnd(s, "DEFAULT-VALUE");
                }
                --s.tagSP;

                if (ScanChildStart(s, "AUXILIARY-FIELDS"))
                {
                    bmiInstance.m_AUXILIARY_FIELDS = BINARY_MANIFEST_ITEMAUXILIARY_FIELDS.FromXmlScanner(s, out bIll);
                    if (bIll)
                        ScanChildEnd(s, "AUXILIARY-FIELDS");
                }
                --s.tagSP;

                // Skips whitespace after the last child, leaving the position at the next markup,
                // normally this element's closing tag.
                s.ScanWhiteSpace();
            }
            else
            {
                s.ScanWhiteSpace();
            }

            // Missing optional children leave their fields null. This element's own closing tag is
            // not consumed here.
            return bmiInstance;
        }

        /// <summary>
        /// Compares sText with the buffer at lPos + nOffset, one character at a time, without
        /// moving lPos. Callers call Preallocate with at least that many characters first. Example:
        /// IsAt(s, 1, "DESC") checks the four characters after the '&lt;' at lPos.
        /// </summary>
        private static unsafe bool IsAt(global::Native.XmlStreamScanner s, uint nOffset, string sText)
        {
            char* pText = s.pBuffer + s.lPos + nOffset;
            for (int i = 0; i < sText.Length; ++i)
            {
                if (pText[i] != sText[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Skips whitespace, then pushes sTag onto the tag stack before testing for it. The push
        /// therefore happens even when the child is absent, and the caller pops it.
        /// </summary>
        private static unsafe bool ScanChildStart(global::Native.XmlStreamScanner s, string sTag)
        {
            s.ScanWhiteSpace();
            ++s.tagSP;
            s.tagStack[s.tagSP] = sTag;

            // The tag length plus 2 covers '<', the name, and the one character just past the
            // name, whose offset is passed to ScanTagLimit.
            s.Preallocate(sTag.Length + 2);
            // IsAt alone matches only a prefix, so "<SHORT-NAME" would also match
            // "<SHORT-NAME-FRAGMENTS". ScanTagLimit is given the offset just past the name. On
            // success lPos lands right after the name, at the child's attribute list, which is
            // where the child's FromXmlScanner starts.
            if (s.pBuffer[s.lPos] == '<' && IsAt(s, 1, sTag) && s.ScanTagLimit((uint)sTag.Length + 1))
            {
                s.lPos += (uint)sTag.Length + 1;
                return true;
            }
            return false;
        }

        private static unsafe void ScanChildEnd(global::Native.XmlStreamScanner s, string sTag)
        {
            // The length plus 3 covers "</", the name and one more character. For "ADDRESS" that
            // is 10, exactly the length of "</ADDRESS>".
            s.Preallocate(sTag.Length + 3);
            // A closing tag that differs from sTag, or a missing one, goes to
            // ThrowClosingTagDifferent.
            if (!IsAt(s, 0, "</") || !IsAt(s, 2, sTag))
                s.ThrowClosingTagDifferent(sTag);
            s.lPos += (uint)sTag.Length + 2;

            // A '>' right after the name is consumed directly. Any other character is left to
            // ScanEndTag.
            if (s.pBuffer[s.lPos] == '>')
            {
                ++s.lPos;
            }
            else
            {
                s.ScanEndTag();
            }
        }
        #endregion

    }
}
