/*
 * Converts a BINARY-MANIFEST-PROVIDE-RESOURCE XML element to and from an object that holds its S,
 * T and UUID attributes and a fixed sequence of child elements. ToXml writes the start tag with
 * any non-null attributes, then each non-null child in a set order, then the end tag.
 * FromXml(string) wraps the text in a scanner and hands it to the scanner-based FromXml. That
 * method first reads attributes in any order, then reads the children in the same order ToXml
 * writes them. Reordering children in one method without the other breaks round trips, because the
 * parser tries each child tag only once, at its own position.
 */
using ValreRex.Xml.Dialects.File_BINARY_MANIFEST_PROVIDE_RESOURCE;
using System.Diagnostics;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds the resource-specific children to the identity data used by ToXml and FromXml (S, T,
    /// UUID, SHORT-NAME and the rest), which come from ARIdentifiable since this class does not
    /// declare them.
    /// </summary>
    public class BINARY_MANIFEST_PROVIDE_RESOURCE : ARIdentifiable                    ///< a:AR-IDENTIFIABLE as BINARY_MANIFEST_PROVIDE_RESOURCE
    {
        /// <summary>
        /// A null field stands for an absent element: ToXml skips it, and FromXml leaves it null
        /// when its tag is not found at its position.
        /// </summary>
        protected BINARY_MANIFEST_PROVIDE_RESOURCESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;  ///< -ref ->SHORT_NAME_FRAGMENTS
        protected POSITIVE_INTEGER m_GLOBAL_RESOURCE_ID;                                        ///< attribute
        protected BINARY_MANIFEST_PROVIDE_RESOURCEITEMS m_ITEMS;                               ///< -ref ->ITEMS
        protected BINARY_MANIFEST_PROVIDE_RESOURCERESOURCE_DEFINITION_REF m_RESOURCE_DEFINITION_REF;  ///< attribute
        protected STRING m_RESOURCE_GUARD_VALUE;                                               ///< attribute
        protected BINARY_MANIFEST_PROVIDE_RESOURCERESOURCE_REF m_RESOURCE_REF;                   ///< attribute
        protected POSITIVE_INTEGER m_NUMBER_OF_NOTIFIER_SETS;                                   ///< attribute
        protected BOOLEAN m_SUPPORTS_MULTIPLE_NOTIFIER_SETS;                                   ///< attribute
        /// <summary>
        /// The properties below read and write their fields directly, with no validation and no
        /// null checks.
        /// </summary>
        public BINARY_MANIFEST_PROVIDE_RESOURCESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public POSITIVE_INTEGER GLOBAL_RESOURCE_ID
        {
            get { return m_GLOBAL_RESOURCE_ID; }
            set { m_GLOBAL_RESOURCE_ID = value; }
        }
        public BINARY_MANIFEST_PROVIDE_RESOURCEITEMS ITEMS
        {
            get { return m_ITEMS; }
            set { m_ITEMS = value; }
        }
        public BINARY_MANIFEST_PROVIDE_RESOURCERESOURCE_DEFINITION_REF RESOURCE_DEFINITION_REF
        {
            get { return m_RESOURCE_DEFINITION_REF; }
            set { m_RESOURCE_DEFINITION_REF = value; }
        }
        public STRING RESOURCE_GUARD_VALUE
        {
            get { return m_RESOURCE_GUARD_VALUE; }
            set { m_RESOURCE_GUARD_VALUE = value; }
        }
        public BINARY_MANIFEST_PROVIDE_RESOURCERESOURCE_REF RESOURCE_REF
        {
            get { return m_RESOURCE_REF; }
            set { m_RESOURCE_REF = value; }
        }
        public POSITIVE_INTEGER NUMBER_OF_NOTIFIER_SETS
        {
            get { return m_NUMBER_OF_NOTIFIER_SETS; }
            set { m_NUMBER_OF_NOTIFIER_SETS = value; }
        }
        public BOOLEAN SUPPORTS_MULTIPLE_NOTIFIER_SETS
        {
            get { return m_SUPPORTS_MULTIPLE_NOTIFIER_SETS; }
            set { m_SUPPORTS_MULTIPLE_NOTIFIER_SETS = value; }
        }

        /// <summary>
        /// Public entry point; it always uses the multi-line layout, ending the start and end tags
        /// with CR LF.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml(sbXml, sTag, sType, false);
        }
        /// <summary>
        /// bSingleLine only changes whether the start and end tags are followed by CR LF; children
        /// serialize themselves with their own layout either way.
        /// </summary>
        internal void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType, bool bSingleLine)
        {
            // Used both as the xsi:type value and to check whether that attribute is needed.
            string m_name = "BINARY-MANIFEST-PROVIDE-RESOURCE";
            System.Diagnostics.Debug.Assert(sTag != null && sType != null, "Null arguments not allowed");
            // Reserves buffer space for the start tag before anything is written, allowing eight
            // characters per attribute character plus fixed overhead. Example: tag "ELEMENT" (7
            // characters), S and T null, UUID of 36 characters gives 5+7+5+0+5+0+8+288+32+12 =
            // 362.
            int iSizeIntermediate = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 32 + 6 * 2;
            sbXml.EnsureFreeSpace((uint)iSizeIntermediate);
            sbXml.WriteChar('<');

            // the tag
            sbXml.Write(sTag);

            // No need to write abstract type.
            if (sType != m_name)
            {
                sbXml.Write(" xsi:type=\"");
                sbXml.Write(m_name);
                sbXml.WriteChar('\"');
            }
            // attributes
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteStringContent_XmlEntities(m_S);
                sbXml.WriteChar('\"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteStringContent_XmlEntities(m_T);
                sbXml.WriteChar('\"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteStringContent_XmlEntities(m_UUID);
                sbXml.WriteChar('\"');
            }

            if (bSingleLine == false)
            {
                sbXml.Write(">\r\n");
            }
            else
            {
                sbXml.WriteChar('>');
            }

            // Inherited identity children come first, then this class's own children. FromXml
            // expects exactly this order, with SHORT-NAME compulsory on read even though it is
            // skipped here when null.
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // SHORT-NAME-FRAGMENTS, ANNOTATIONS and ITEMS are written with a tag only and no type
            // name, unlike the other children.
            if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            // This class's own children follow, again in the same order FromXml reads them.
            if (m_GLOBAL_RESOURCE_ID != null) m_GLOBAL_RESOURCE_ID.ToXml(sbXml, "GLOBAL-RESOURCE-ID", "POSITIVE-INTEGER");
            if (m_ITEMS != null) m_ITEMS.ToXml(sbXml, "ITEMS");
            if (m_RESOURCE_DEFINITION_REF != null) m_RESOURCE_DEFINITION_REF.ToXml(sbXml, "RESOURCE-DEFINITION-REF", "BINARY-MANIFEST-PROVIDE-RESOURCERESOURCE-DEFINITION-REF");
            if (m_RESOURCE_GUARD_VALUE != null) m_RESOURCE_GUARD_VALUE.ToXml(sbXml, "RESOURCE-GUARD-VALUE", "STRING");
            if (m_RESOURCE_REF != null) m_RESOURCE_REF.ToXml(sbXml, "RESOURCE-REF", "BINARY-MANIFEST-PROVIDE-RESOURCERESOURCE-REF");
            if (m_NUMBER_OF_NOTIFIER_SETS != null) m_NUMBER_OF_NOTIFIER_SETS.ToXml(sbXml, "NUMBER-OF-NOTIFIER-SETS", "POSITIVE-INTEGER");
            if (m_SUPPORTS_MULTIPLE_NOTIFIER_SETS != null) m_SUPPORTS_MULTIPLE_NOTIFIER_SETS.ToXml(sbXml, "SUPPORTS-MULTIPLE-NOTIFIER-SETS", "BOOLEAN");

            // The end tag mirrors the start tag's layout, so single-line output stays on one line.
            if (bSingleLine == false)
            {
                sbXml.Write("</");
                sbXml.Write(sTag);
                sbXml.Write(">\r\n");
            }
            else
            {
                sbXml.Write("</");
                sbXml.Write(sTag);
                sbXml.WriteChar('>');
            }
        }

        /// <summary>
        /// Parses a complete element from a string; the scanner is created for the tag name
        /// BINARY-MANIFEST-PROVIDE-RESOURCE and disposed when parsing ends.
        /// </summary>
        public static BINARY_MANIFEST_PROVIDE_RESOURCE FromXml(string sXml)
        {
            System.Diagnostics.Debug.Assert(sXml != null, "Null argument not allowed");
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "BINARY-MANIFEST-PROVIDE-RESOURCE", false))
            {
                bool b;
                // The end-tag flag is not needed here and is dropped; only the built instance is
                // returned.
                return (FromXml(s, out b));
            }
        }
        /// <summary>
        /// Expects the scanner to be positioned just after the element name, in its attribute
        /// section. On return, bScanEndTag tells the caller whether the element had content, so
        /// that the caller consumes the matching end tag.
        /// </summary>
        internal static BINARY_MANIFEST_PROVIDE_RESOURCE FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Starts from a fresh instance; any field whose tag is not found stays null.
            var inst = new BINARY_MANIFEST_PROVIDE_RESOURCE();
            // These flags catch a repeated attribute: a second S, T or UUID throws
            // DUPLICATE_ATTRIBUTE_INSTANCE instead of silently overwriting the first value.
            bool bDetectS = false;
            bool bDetectT = false;
            bool bDetectUUID = false;
            // The attribute loop matches names case-sensitively, including the "=". It stops at
            // ">" or "/>", and any other attribute is skipped, so attribute order does not matter.
            while (true)
            {
                s.EnsureTokenSpace(5); s.m_ScanMarker = "S";           if (s.MatchStringCaseSensitive("S=", 2)) { if (bDetectS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE_INSTANCE, "S", s.m_StreamErrorLocation); inst.m_S = s.ScanAttributeString(); bDetectS = true; continue; }
                s.EnsureTokenSpace(5); s.m_ScanMarker = "T";           if (s.MatchStringCaseSensitive("T=", 2)) { if (bDetectT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE_INSTANCE, "T", s.m_StreamErrorLocation); inst.m_T = s.ScanAttributeString(); bDetectT = true; continue; }
                s.EnsureTokenSpace(5); s.m_ScanMarker = "UUID";        if (s.MatchStringCaseSensitive("UUID=", 5)) { if (bDetectUUID) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE_INSTANCE, "UUID", s.m_StreamErrorLocation); inst.m_UUID = s.ScanAttributeString(); bDetectUUID = true; continue; }
                if (s.MatchString(">", 1) || (s.MatchString("/>", 2)))
                    break;
                else
                    s.SkipAttribute();
            }
            // The scan marker is reset once attributes are done; the child section sets it again
            // per tag.
            s.m_ScanMarker = null;

            // A plain ">" means the element has content, so children are read. Otherwise
            // ScanTagEnd decides, and when it returns false the child block is skipped and only
            // attributes are kept.
            bScanEndTag = true;
            if (s.MatchString(">", 1)) s.Advance(1);
            else bScanEndTag = s.ScanTagEnd();
            if (bScanEndTag)
            {
                // Each child step follows the same pattern: reserve room for the full start tag,
                // open an error scope named after the child, try to match the tag, then close the
                // scope whether or not it matched.
                s.EnsureTokenSpace(12); s.m_ScanMarker = "SHORT-NAME";
                s.PushErrorInformationScope("SHORT-NAME", s.m_NextCharOfXmlString);
                // Children are tried once each, in order; a child that appears out of this order
                // is not matched at its position and stays null.
                if (s.MatchString("<SHORT-NAME>", 12))
                {
                    // Advancing one less than the tag length (11 of the 12 characters in
                    // "<SHORT-NAME>") leaves the closing ">" for the child's FromXml, which ends
                    // its attribute loop on it just as this method does.
                    s.Advance(11);
                    bool b;
                    inst.m_SHORT_NAME = IDENTIFIER.FromXml(s, out b);
                    // When the child reports content, its end tag is consumed here. The token
                    // space is one larger because "</SHORT-NAME>" has 13 characters against 12 for
                    // the start tag.
                    if (b)
                    {
                        s.EnsureTokenSpace(13);
                        PRODUCTION_VIOLATION.RFromXml(s, "SHORT-NAME");
                        // Skips "</SHORT-NAME" (12 characters) and leaves the final ">" for the
                        // next line, which either consumes it directly or uses ScanTagEnd.
                        s.Advance(12);
                        if (s.MatchChar('>')) s.Advance(1);
                        else s.ScanTagEnd();
                    }
                }
                else
                {
                    // SHORT-NAME is the only compulsory child; without it parsing stops with
                    // COMPULSORY_SUBELEMENT_MISSING.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.COMPULSORY_SUBELEMENT_MISSING, "SHORT-NAME", s.m_StreamErrorLocation);
                }
                // Closes the scope opened for SHORT-NAME so that the next child gets its own
                // scope.
                s.PopErrorInformationScope();


                // From here on every child is optional; if its tag is missing, nothing is consumed
                // and the next tag is tried at the same position.
                s.EnsureTokenSpace(22); s.m_ScanMarker = "SHORT-NAME-FRAGMENTS";
                s.PushErrorInformationScope("SHORT-NAME-FRAGMENTS", s.m_NextCharOfXmlString);
                if (s.MatchString("<SHORT-NAME-FRAGMENTS>", 22))
                {
                    s.Advance(21);
                    bool b;
                    // Only the child's own FromXml result is stored; its flag b decides whether
                    // this method consumes the "</SHORT-NAME-FRAGMENTS>" end tag.
                    inst.m_SHORT_NAME_FRAGMENTS = BINARY_MANIFEST_PROVIDE_RESOURCESHORT_NAME_FRAGMENTS.FromXml(s, out b);
                    if (b)
                    {
                        s.EnsureTokenSpace(23);
                        PRODUCTION_VIOLATION.RFromXml(s, "SHORT-NAME-FRAGMENTS");
                        s.Advance(22);
                        if (s.MatchChar('>')) s.Advance(1);
                        else s.ScanTagEnd();
                    }
                }
                s.PopErrorInformationScope();


                s.EnsureTokenSpace(11); s.m_ScanMarker = "LONG-NAME";
                s.PushErrorInformationScope("LONG-NAME", s.m_NextCharOfXmlString);
                if (s.MatchString("<LONG-NAME>", 11))
                {
                    s.Advance(10);
                    bool b;
                    inst.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out b);
                    if (b)
                    {
                        s.EnsureTokenSpace(12);
                        PRODUCTION_VIOLATION.RFromXml(s, "LONG-NAME");
                        s.Advance(11);
                        if (s.MatchChar('>')) s.Advance(1);
                        else s.ScanTagEnd();
                    }
                }
                s.PopErrorInformationScope();


                s.EnsureTokenSpace(6); s.m_ScanMarker = "DESC";
                s.PushErrorInformationScope("DESC", s.m_NextCharOfXmlString);
                if (s.MatchString("<DESC>", 6))
                {
                    s.Advance(5);
                    bool b;
                    inst.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out b);
                    if (b)
                    {
                        s.EnsureTokenSpace(7);
                        PRODUCTION_VIOLATION.RFromXml(s, "DESC");
                        s.Advance(6);
                        if (s.MatchChar('>')) s.Advance(1);
                        else s.ScanTagEnd();
                    }
                }
                s.PopErrorInformationScope();


                s.EnsureTokenSpace(10); s.m_ScanMarker = "CATEGORY";
                s.PushErrorInformationScope("CATEGORY", s.m_NextCharOfXmlString);
                if (s.MatchString("<CATEGORY>", 10))
                {
                    s.Advance(9);
                    bool b;
                    inst.m_CATEGORY = CATEGORY_STRING.FromXml(s, out b);
                    if (b)
                    {
                        s.EnsureTokenSpace(11);
                        PRODUCTION_VIOLATION.RFromXml(s, "CATEGORY");
                        s.Advance(10);
                        if (s.MatchChar('>')) s.Advance(1);
                        else s.ScanTagEnd();
                    }
                }
                s.PopErrorInformationScope();


                s.EnsureTokenSpace(12); s.m_ScanMarker = "ADMIN-DATA";
                s.PushErrorInformationScope("ADMIN-DATA", s.m_NextCharOfXmlString);
                if (s.MatchString("<ADMIN-DATA>", 12))
                {
                    s.Advance(11);
                    bool b;
                    inst.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out b);
                    if (b)
                    {
                        s.EnsureTokenSpace(13);
                        PRODUCTION_VIOLATION.RFromXml(s, "ADMIN-DATA");
                        s.Advance(12);
                        if (s.MatchChar('>')) s.Advance(1);
                        else s.ScanTagEnd();
                    }
                }
                s.PopErrorInformationScope();


                s.EnsureTokenSpace(14); s.m_ScanMarker = "INTRODUCTION";
                s.PushErrorInformationScope("INTRODUCTION", s.m_NextCharOfXmlString);
                if (s.MatchString("<INTRODUCTION>", 14))
                {
                    s.Advance(13);
                    bool b;
                    inst.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out b);
                    if (b)
                    {
                        s.EnsureTokenSpace(15);
                        PRODUCTION_VIOLATION.RFromXml(s, "INTRODUCTION");
                        s.Advance(14);
                        if (s.MatchChar('>')) s.Advance(1);
                        else s.ScanTagEnd();
                    }
                }
                s.PopErrorInformationScope();


                s.EnsureTokenSpace(13); s.m_ScanMarker = "ANNOTATIONS";
                s.PushErrorInformationScope("ANNOTATIONS", s.m_NextCharOfXmlString);
                if (s.MatchString("<ANNOTATIONS>", 13))
                {
                    s.Advance(12);
                    bool b;
                    inst.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out b);
                    if (b)
                    {
                        s.EnsureTokenSpace(14);
                        PRODUCTION_VIOLATION.RFromXml(s, "ANNOTATIONS");
                        s.Advance(13);
                        if (s.MatchChar('>')) s.Advance(1);
                        else s.ScanTagEnd();
                    }
                }
                s.PopErrorInformationScope();


                // The resource-specific children start here, in the order ToXml writes them.
                s.EnsureTokenSpace(20); s.m_ScanMarker = "GLOBAL-RESOURCE-ID";
                s.PushErrorInformationScope("GLOBAL-RESOURCE-ID", s.m_NextCharOfXmlString);
                if (s.MatchString("<GLOBAL-RESOURCE-ID>", 20))
                {
                    // 19 of the 20 characters in "<GLOBAL-RESOURCE-ID>" are skipped, leaving ">"
                    // for POSITIVE_INTEGER.FromXml.
                    s.Advance(19);
                    bool b;
                    inst.m_GLOBAL_RESOURCE_ID = POSITIVE_INTEGER.FromXml(s, out b);
                    if (b)
                    {
                        s.EnsureTokenSpace(21);
                        PRODUCTION_VIOLATION.RFromXml(s, "GLOBAL-RESOURCE-ID");
                        s.Advance(20);
                        if (s.MatchChar('>')) s.Advance(1);
                        else s.ScanTagEnd();
                    }
                }
                s.PopErrorInformationScope();


                // ITEMS is read into a type of its own, and "<ITEMS>" is matched with its
                // 7-character length.
                s.EnsureTokenSpace(7); s.m_ScanMarker = "ITEMS";
                s.PushErrorInformationScope("ITEMS", s.m_NextCharOfXmlString);
                if (s.MatchString("<ITEMS>", 7))
                {
                    s.Advance(6);
                    bool b;
                    inst.m_ITEMS = BINARY_MANIFEST_PROVIDE_RESOURCEITEMS.FromXml(s, out b);
                    if (b)
                    {
                        s.EnsureTokenSpace(8);
                        PRODUCTION_VIOLATION.RFromXml(s, "ITEMS");
                        s.Advance(7);
                        if (s.MatchChar('>')) s.Advance(1);
                        else s.ScanTagEnd();
                    }
                }
                s.PopErrorInformationScope();


                // The two reference children use their own types and are read in the fixed order
                // definition reference, guard value, resource reference.
                s.EnsureTokenSpace(25); s.m_ScanMarker = "RESOURCE-DEFINITION-REF";
                s.PushErrorInformationScope("RESOURCE-DEFINITION-REF", s.m_NextCharOfXmlString);
                if (s.MatchString("<RESOURCE-DEFINITION-REF>", 25))
                {
                    s.Advance(24);
                    bool b;
                    inst.m_RESOURCE_DEFINITION_REF = BINARY_MANIFEST_PROVIDE_RESOURCERESOURCE_DEFINITION_REF.FromXml(s, out b);
                    if (b)
                    {
                        s.EnsureTokenSpace(26);
                        PRODUCTION_VIOLATION.RFromXml(s, "RESOURCE-DEFINITION-REF");
                        s.Advance(25);
                        if (s.MatchChar('>')) s.Advance(1);
                        else s.ScanTagEnd();
                    }
                }
                s.PopErrorInformationScope();


                s.EnsureTokenSpace(22); s.m_ScanMarker = "RESOURCE-GUARD-VALUE";
                s.PushErrorInformationScope("RESOURCE-GUARD-VALUE", s.m_NextCharOfXmlString);
                if (s.MatchString("<RESOURCE-GUARD-VALUE>", 22))
                {
                    s.Advance(21);
                    bool b;
                    inst.m_RESOURCE_GUARD_VALUE = STRING.FromXml(s, out b);
                    if (b)
                    {
                        s.EnsureTokenSpace(23);
                        PRODUCTION_VIOLATION.RFromXml(s, "RESOURCE-GUARD-VALUE");
                        s.Advance(22);
                        if (s.MatchChar('>')) s.Advance(1);
                        else s.ScanTagEnd();
                    }
                }
                s.PopErrorInformationScope();


                s.EnsureTokenSpace(14); s.m_ScanMarker = "RESOURCE-REF";
                s.PushErrorInformationScope("RESOURCE-REF", s.m_NextCharOfXmlString);
                if (s.MatchString("<RESOURCE-REF>", 14))
                {
                    s.Advance(13);
                    bool b;
                    inst.m_RESOURCE_REF = BINARY_MANIFEST_PROVIDE_RESOURCERESOURCE_REF.FromXml(s, out b);
                    if (b)
                    {
                        s.EnsureTokenSpace(15);
                        PRODUCTION_VIOLATION.RFromXml(s, "RESOURCE-REF");
                        s.Advance(14);
                        if (s.MatchChar('>')) s.Advance(1);
                        else s.ScanTagEnd();
                    }
                }
                s.PopErrorInformationScope();


                s.EnsureTokenSpace(25); s.m_ScanMarker = "NUMBER-OF-NOTIFIER-SETS";
                s.PushErrorInformationScope("NUMBER-OF-NOTIFIER-SETS", s.m_NextCharOfXmlString);
                if (s.MatchString("<NUMBER-OF-NOTIFIER-SETS>", 25))
                {
                    s.Advance(24);
                    bool b;
                    inst.m_NUMBER_OF_NOTIFIER_SETS = POSITIVE_INTEGER.FromXml(s, out b);
                    if (b)
                    {
                        s.EnsureTokenSpace(26);
                        PRODUCTION_VIOLATION.RFromXml(s, "NUMBER-OF-NOTIFIER-SETS");
                        s.Advance(25);
                        if (s.MatchChar('>')) s.Advance(1);
                        else s.ScanTagEnd();
                    }
                }
                s.PopErrorInformationScope();


                // Last child. Its 33-character tag needs the largest token reservation in this
                // method, and 34 for its end tag.
                s.EnsureTokenSpace(33); s.m_ScanMarker = "SUPPORTS-MULTIPLE-NOTIFIER-SETS";
                s.PushErrorInformationScope("SUPPORTS-MULTIPLE-NOTIFIER-SETS", s.m_NextCharOfXmlString);
                if (s.MatchString("<SUPPORTS-MULTIPLE-NOTIFIER-SETS>", 33))
                {
                    s.Advance(32);
                    bool b;
                    inst.m_SUPPORTS_MULTIPLE_NOTIFIER_SETS = BOOLEAN.FromXml(s, out b);
                    if (b)
                    {
                        s.EnsureTokenSpace(34);
                        PRODUCTION_VIOLATION.RFromXml(s, "SUPPORTS-MULTIPLE-NOTIFIER-SETS");
                        s.Advance(33);
                        if (s.MatchChar('>')) s.Advance(1);
                        else s.ScanTagEnd();
                    }
                }
                s.PopErrorInformationScope();
                // After the last child, token space is reserved and the marker is cleared before
                // returning. Content after the last matched child is not read here but left to the
                // caller.
                s.EnsureTokenSpace(5); s.m_ScanMarker = null;
            }
            else
                s.EnsureTokenSpace(5);

            // The caller uses bScanEndTag to decide whether this element's own end tag still has
            // to be consumed.
            return inst;
        }
    }
}
