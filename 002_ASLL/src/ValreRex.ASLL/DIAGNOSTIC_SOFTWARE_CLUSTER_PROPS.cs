/*
 * Converts one DIAGNOSTIC-SOFTWARE-CLUSTER-PROPS XML element to and from an object that holds
 * three child fields of its own, plus attributes and children whose fields are not declared in
 * this class. ToXml and FromXml first call XmlRuntime.Initialize. They then hand off to ToXml2 and
 * FromScanner, which write or read the attributes S, T and UUID followed by a fixed sequence of
 * child elements. Each child writes and reads itself through its own ToXml and FromScanner, which
 * are passed to ScanChild as method groups. Matching works directly on the scanner's character
 * buffer, so each match is preceded by a Reserve that covers the characters compared.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SOFTWARE_CLUSTER_PROPS;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_SOFTWARE_CLUSTER_PROPS : ARIdentifiable
    {
        /// <summary>
        /// Child elements specific to this type. A null field means the child is absent: it is not
        /// written, and it stays null unless scanning finds it.
        /// </summary>
        protected DIAGNOSTIC_SOFTWARE_CLUSTER_PROPSSHORT_NAME_FRAGMENTS  m_SHORT_NAME_FRAGMENTS  = null;
        protected VARIATION_POINT                                m_VARIATION_POINT                = null;
        protected POSITIVE_INTEGER                               m_DTC_STATUS_AVAILABILITY_MASK   = null;

        /// <summary>
        /// Has the shape of each child's FromScanner, so ScanChild can take them as method groups.
        /// The out flag reports whether an end tag is still left to be read for that child.
        /// </summary>
        private delegate T ScanMethod<T>(XmlScanner scanner, out bool bScanEndTag);

        #region ARIdentifiable Element Properties


        public DIAGNOSTIC_SOFTWARE_CLUSTER_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public POSITIVE_INTEGER DTC_STATUS_AVAILABILITY_MASK
        {
            get { return m_DTC_STATUS_AVAILABILITY_MASK; }
            set { m_DTC_STATUS_AVAILABILITY_MASK = value; }
        }
        #endregion

        #region Xml Serialization
        /// <summary>
        /// Writes this element and ends it with a CR LF pair, after XmlRuntime.Initialize has been
        /// called.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlRuntime.Initialize();
            ToXml2(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for the start tag: fixed overheads plus the tag length and eight units
            // per attribute character. For a 10-character tag with no attributes this gives
            // 5+10+5+5+8+33+12 = 78.
            int nLen = 5 + sTag.Length
                     + 5 + (m_S != null ? m_S.Length * 8 : 0)
                     + 5 + (m_T != null ? m_T.Length * 8 : 0)
                     + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
                     + 33 + 12;
            sbXml.Reserve((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the type the caller expects differs from
            // this element's own type name.
            if (sType != "DIAGNOSTIC-SOFTWARE-CLUSTER-PROPS")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-SOFTWARE-CLUSTER-PROPS\"");
            }
            // Each attribute is written only when set, and its value is passed through
            // AppendEscaped.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            // Children are written in the same fixed order in which FromScanner reads them, and
            // null members are skipped. If this order changes without a matching change in
            // FromScanner, the reordered children will go unmatched on reading.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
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
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_DTC_STATUS_AVAILABILITY_MASK != null)
            {
                m_DTC_STATUS_AVAILABILITY_MASK.ToXml(sbXml, "DTC-STATUS-AVAILABILITY-MASK", "POSITIVE-INTEGER");
            }
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// De-serializes an Xml string to a data element.
        /// </summary>
        /// <param name="sXml"> Xml string to de-serialize </param>
        public static DIAGNOSTIC_SOFTWARE_CLUSTER_PROPS FromXml(string sXml)
        {
            XmlRuntime.Initialize();

            // The scanner is created for the expected root tag name and disposed when parsing
            // ends, whether it returns or throws.
            using (XmlScanner scanner = new XmlScanner(sXml, "DIAGNOSTIC-SOFTWARE-CLUSTER-PROPS", false))
            {
                bool bScanEndTag;
                return FromScanner(scanner, out bScanEndTag);
            }
        }
        #endregion

        #region XML Deserialization
        /// <summary>
        /// Reads from just after the element name: first the attributes, then the end of the start
        /// tag, then the children. Returns the filled object, and bScanEndTag tells the caller
        /// whether it must still consume a closing tag.
        /// </summary>
        internal static DIAGNOSTIC_SOFTWARE_CLUSTER_PROPS FromScanner(XmlScanner scanner, out bool bScanEndTag)
        {
            var result = new DIAGNOSTIC_SOFTWARE_CLUSTER_PROPS();
            var bHasS = false;
            var bHasT = false;
            var bHasUUID = false;
            // Attributes may come in any order. Each of S, T and UUID may appear once; a repeat
            // throws AttributeAlreadyInUse, and any other attribute is skipped. The loop stops at
            // ">" or "/>" without consuming it.
            while(true)
            {
                scanner.SkipWhitespace();
                // Five characters cover the longest prefix tested here, "UUID=".
                scanner.Reserve(5u);
                scanner.CurrentAttribute = "S";
                if(Matches(scanner, "S=")) {
                    scanner.Position += 2u;
                    if(bHasS) {
                        throw new XmlScanException(Error.AttributeAlreadyInUse, "S", scanner.Location);
                    }
                    result.m_S = scanner.ReadAttributeValue();
                    bHasS = true;
                } else {
                    scanner.CurrentAttribute = "T";
                    if(Matches(scanner, "T=")) {
                        scanner.Position += 2u;
                        if(bHasT) {
                            throw new XmlScanException(Error.AttributeAlreadyInUse, "T", scanner.Location);
                        }
                        result.m_T = scanner.ReadAttributeValue();
                        bHasT = true;
                    } else {
                        scanner.CurrentAttribute = "UUID";
                        if(Matches(scanner, "UUID=")) {
                            scanner.Position += 5u;
                            if(bHasUUID) {
                                throw new XmlScanException(Error.AttributeAlreadyInUse, "UUID", scanner.Location);
                            }
                            result.m_UUID = scanner.ReadAttributeValue();
                            bHasUUID = true;
                        } else {
                            if(Matches(scanner, ">") || Matches(scanner, "/>")) {
                                break;
                            }
                            scanner.SkipAttribute();
                        }
                    }
                }
            }

            scanner.CurrentAttribute = null;
            bScanEndTag = true;
            // A plain ">" is consumed and means an end tag must follow. Otherwise ScanStartTagEnd
            // is called, and its result decides whether children are scanned.
            if(Matches(scanner, ">")) {
                scanner.Position++;
            }
            else {
                bScanEndTag = scanner.ScanStartTagEnd();
            }

            // Children are matched only in this sequence, and each call looks only at the next
            // tag, so a child out of place is not consumed by its call. SHORT-NAME is the only
            // required child; when it is absent, TagMissing is thrown.
            if(bScanEndTag) {
                ScanChild(scanner, "SHORT-NAME", IDENTIFIER.FromScanner, true, ref result.m_SHORT_NAME);
                ScanChild(scanner, "SHORT-NAME-FRAGMENTS", DIAGNOSTIC_SOFTWARE_CLUSTER_PROPSSHORT_NAME_FRAGMENTS.FromScanner, false, ref result.m_SHORT_NAME_FRAGMENTS);
                ScanChild(scanner, "LONG-NAME", MULTILANGUAGE_LONG_NAME.FromScanner, false, ref result.m_LONG_NAME);
                ScanChild(scanner, "DESC", MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromScanner, false, ref result.m_DESC);
                ScanChild(scanner, "CATEGORY", CATEGORY_STRING.FromScanner, false, ref result.m_CATEGORY);
                ScanChild(scanner, "ADMIN-DATA", ValreRex.ASLL.ADMIN_DATA.FromScanner, false, ref result.m_ADMIN_DATA);
                ScanChild(scanner, "INTRODUCTION", DOCUMENTATION_BLOCK.FromScanner, false, ref result.m_INTRODUCTION);
                ScanChild(scanner, "ANNOTATIONS", ValreRex.ASLL.ANNOTATIONS.FromScanner, false, ref result.m_ANNOTATIONS);
                ScanChild(scanner, "VARIATION-POINT", ValreRex.ASLL.VARIATION_POINT.FromScanner, false, ref result.m_VARIATION_POINT);
                ScanChild(scanner, "DTC-STATUS-AVAILABILITY-MASK", POSITIVE_INTEGER.FromScanner, false, ref result.m_DTC_STATUS_AVAILABILITY_MASK);
                scanner.SkipWhitespace();
            }
            else {
                scanner.SkipWhitespace();
            }

            return result;
        }

        /// <summary>
        /// Tries to read one child element at the current position and pushes its tag on TagStack
        /// while it does so. When the tag is not there, target is left unchanged.
        /// </summary>
        private static void ScanChild<T>(XmlScanner scanner, string sTag, ScanMethod<T> scan, bool bRequired, ref T target)
        {
            uint nTagLen = (uint)sTag.Length;
            scanner.SkipWhitespace();
            scanner.Depth++;
            scanner.TagStack[scanner.Depth] = sTag;
            // Covers "<", the tag and one more character for IsNameEnd. For "SHORT-NAME" (10
            // characters) that is 12: "<SHORT-NAME" is compared and the character at offset 11 is
            // checked, so a longer name such as "<SHORT-NAME-FRAGMENTS" is not taken as a match.
            scanner.Reserve(nTagLen + 2u);
            if(Matches(scanner, "<" + sTag) && scanner.IsNameEnd(nTagLen + 1u)) {
                scanner.Position += nTagLen + 1u;
                bool bChildEndTag;
                target = scan(scanner, out bChildEndTag);
                if(bChildEndTag) {
                    // Covers "</", the tag and the following character. For a 10-character tag, 12
                    // characters are compared and the 13th is tested for ">"; if it is not ">",
                    // SkipToTagClose is called.
                    scanner.Reserve(nTagLen + 3u);
                    if(!Matches(scanner, "</" + sTag)) {
                        scanner.ThrowEndTagMissing(sTag);
                    }
                    scanner.Position += nTagLen + 2u;
                    if(Matches(scanner, ">")) {
                        scanner.Position++;
                    }
                    else {
                        scanner.SkipToTagClose();
                    }
                }
            }
            else if(bRequired) {
                throw new XmlScanException(Error.TagMissing, sTag, scanner.Location);
            }
            scanner.Depth--;
        }

        /// <summary>
        /// Compares sText with the buffer at Position and does not move Position. It has no bounds
        /// check of its own and relies on the caller's earlier Reserve to make the characters
        /// available.
        /// </summary>
        private static unsafe bool Matches(XmlScanner scanner, string sText)
        {
            char* pCurrent = (char*)scanner.Buffer + scanner.Position;
            for(int i = 0; i < sText.Length; i++) {
                if(pCurrent[i] != sText[i]) {
                    return false;
                }
            }
            return true;
        }
        #endregion

    }

}
