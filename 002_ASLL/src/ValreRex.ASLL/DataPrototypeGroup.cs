/*
 * Converts a DATA-PROTOTYPE-GROUP element between its object form and XML text. ToXmlElement
 * writes a start tag with an optional xsi:type and the S, T and UUID attributes, then each
 * non-null child in a fixed order, then the end tag. The public FromXml opens a scanner over a
 * string and hands it to the internal FromXml. That method reads the attributes in any order, then
 * tries each child once, in the same order the writer uses. SHORT-NAME is required and every other
 * child is optional. All parsing state lives on the shared scanner: its position (uiPosition) and
 * its tag stack (iTagStack, aTagStack). Each step advances that state in place, so the order of
 * the steps matters.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DataPrototypeGroup;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    // ----------------------------------------------------------------
    // DATA-PROTOTYPE-GROUP

    public partial class DATA_PROTOTYPE_GROUP : ARIdentifiable
    {


        // ------------
        // Data members
        // ------------

        /// <summary>[1] Used to merge an identifiable according to its SHORT-NAME-PATH</summary>
        protected DATA_PROTOTYPE_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;

        /// <summary>[1] This represents the set of references to DATA-PROTOTYPEs contained in this group.  The role of the reference is REQUIRED and references to VARIABLE-DATA-PROTOTYPE and PARAMETER-DATA-PROTOTYPE can be present here if they are contained in a SENDER-RECEIVER-INTERFACE.</summary>
        protected DATA_PROTOTYPE_GROUPDATA_PROTOTYPE_GROUP_IREFS m_DATA_PROTOTYPE_GROUP_IREFS = null;

        /// <summary>[1] Explicit inclusion of implicit data access that result from client server IO-based operations involving the members of this group.  In the absence of any implicit accesses, one can omit this structure or indicate an empty IMPLICIT-DATA-ACCESS-IREFS.  The inverse references from IMPLICIT-DATA-ACCESS are not available for this as the elements of this group are not formally represented within AUTOSAR model.</summary>
        protected DATA_PROTOTYPE_GROUPIMPLICIT_DATA_ACCESS_IREFS m_IMPLICIT_DATA_ACCESS_IREFS = null;

        /// <summary>[0:32766] Introduces the support for variability in this structured element in terms of specifying a binding time, the list of permitted values and the default value as formalized in VARIATION-POINT</summary>
        protected VARIATION_POINT m_VARIATION_POINT = null;


        // ---------------------------------
        // Access functions for data members
        // ---------------------------------

        public DATA_PROTOTYPE_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            // The setters store the given reference without checks. A null value means
            // ToXmlElement leaves that child out, and FromXml leaves the field null when the child
            // is absent from the input.
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public DATA_PROTOTYPE_GROUPDATA_PROTOTYPE_GROUP_IREFS DATA_PROTOTYPE_GROUP_IREFS
        {
            get
            {
                return m_DATA_PROTOTYPE_GROUP_IREFS;
            }
            set
            {
                m_DATA_PROTOTYPE_GROUP_IREFS = value;
            }
        }

        public DATA_PROTOTYPE_GROUPIMPLICIT_DATA_ACCESS_IREFS IMPLICIT_DATA_ACCESS_IREFS
        {
            get
            {
                return m_IMPLICIT_DATA_ACCESS_IREFS;
            }
            set
            {
                m_IMPLICIT_DATA_ACCESS_IREFS = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }


        // --------------------------
        // Function for serialisation
        // --------------------------

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {

            // Perform garbage collection if necessary

            GarbageCollection.CollectIfNecessary();

            // Write the tag and type, plus attribute padding and line feed

            ToXmlElement(sbXml, sTag, sType);

            // Write the padding and line feed following the tag

            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Writes the whole element, from start tag to end tag, with no trailing line break; ToXml
        /// adds that break after calling this. The children are written in the same order FromXml
        /// expects them. Because FromXml tries each child only once and never goes back, any change
        /// of order here must also be made there.
        /// </summary>
        internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Calculate the space needed for the attributes

            int iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_UUID != null ? m_UUID.Length*8 : 0) + 20 + 12; // + <</>> + \r\n

            // Write the tag and type, plus attribute padding and line feed

            sbXml.EnsureCapacity((uint)iLength);
            // The capacity reserved just above allows 8 units for each character of S, T and UUID,
            // plus fixed amounts. For example, with tag DATA-PROTOTYPE-GROUP (20 characters), a
            // 36-character UUID and null S and T, the sum is 5+20+5+0+5+0+8+288+20+12 = 363. This
            // reservation covers the start tag; the children are written later by their own ToXml
            // calls.
            sbXml.Append('<');
            sbXml.Append(sTag);
            // When the caller passes sType "DATA-PROTOTYPE-GROUP", no xsi:type attribute is
            // written. Any other string, including a differently cased one, adds the attribute
            // naming this concrete type.
            if (sType != "DATA-PROTOTYPE-GROUP") { sbXml.Append(" xsi:type=\"DATA-PROTOTYPE-GROUP\""); }
            // Each attribute is written only when its field is non-null, and its value goes
            // through AppendAttributeString between quotes. An empty string still produces the
            // attribute, with an empty value.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendAttributeString(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendAttributeString(m_T); sbXml.Append('"'); }
            if (m_UUID != null) { sbXml.Append(" UUID=\""); sbXml.AppendAttributeString(m_UUID); sbXml.Append('"'); }
            // The start tag is always closed with '>' and a line break, even when every child is
            // null. So this writer never emits a self-closing tag; an empty group comes out as a
            // start tag followed directly by its end tag.
            sbXml.Append(">\r\n");

            // Build the XML data from the data members

            if (m_SHORT_NAME != null)
            {
                // SHORT-NAME is written only when set, but FromXml throws MissingXmlElement when
                // it is absent. So an object must have SHORT_NAME assigned if its output is to be
                // read back by this class.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // Some children are written with only a tag and no type string (SHORT-NAME-FRAGMENTS,
            // ANNOTATIONS and both IREFS groups), because their ToXml overloads take two
            // arguments.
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

            if (m_DATA_PROTOTYPE_GROUP_IREFS != null)
            {
                m_DATA_PROTOTYPE_GROUP_IREFS.ToXml(sbXml, "DATA-PROTOTYPE-GROUP-IREFS");
            }

            if (m_IMPLICIT_DATA_ACCESS_IREFS != null)
            {
                m_IMPLICIT_DATA_ACCESS_IREFS.ToXml(sbXml, "IMPLICIT-DATA-ACCESS-IREFS");
            }

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            // Write the end tag and type

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Wraps the string in a scanner whose expected root tag is DATA-PROTOTYPE-GROUP. The using
        /// block disposes the scanner both on return and when parsing throws an XmlScanException.
        /// </summary>
        public static DATA_PROTOTYPE_GROUP FromXml(String sXml)
        {
            // Perform garbage collection if necessary

            GarbageCollection.CollectIfNecessary();

            // Create a scan control

            using (XmlScan s = new XmlScan(sXml, "DATA-PROTOTYPE-GROUP", false))
            {

                // Scan the data members until the end tag of the element

                bool bScanForEndTag = false;

                // The end-tag flag returned here is discarded; this public entry point does not
                // read a closing tag after the element itself.
                return FromXml(s, out bScanForEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit inside the start tag, just after the element name, because
        /// the loop below reads attributes at once. It returns a new object. It sets bScanEndTag to
        /// true when the element has content, in which case the caller must still read this
        /// element's end tag. This method does the same for its own children in the bScanForEndTag
        /// blocks below.
        /// </summary>
        unsafe internal static DATA_PROTOTYPE_GROUP FromXml(XmlScan s, out bool bScanEndTag)
        {
            // Create a new object to process the incoming XML

            DATA_PROTOTYPE_GROUP xObject = new DATA_PROTOTYPE_GROUP();

            // Scan the attributes at the start tag into the data members

            bool bS = false, bT = false, bUUID = false;
            // Each pass consumes one attribute, and the loop leaves only at '>' or '/>'.
            // Recognised names are tested one after another. Each test sets sAttribute first, then
            // compares several characters at once by reading a wider integer through the pointer.
            for (; ; )
            {
                // The count passed to CheckTagLength is at least the number of characters the
                // comparisons below read. The UUID test reads 5 characters, and the count is 5.
                s.SkipWhitespace();
                s.CheckTagLength(5);

                // When the test matches, the position moves past the two characters covered by the
                // uint read, and then the quoted value is scanned. Finding S a second time throws
                // IncorrectXmlAttribute, because the flag bS stays set after the first one.
                s.sAttribute = "S"; if (*(uint*)(s.pStartOfData + s.uiPosition) == 3997779) { s.uiPosition += 2; if (bS) { throw new XmlScanException(Error.IncorrectXmlAttribute, "S", s.sSource); } xObject.m_S = s.ScanAttributeString(); bS = true; continue; }
                s.sAttribute = "T"; if (*(uint*)(s.pStartOfData + s.uiPosition) == 3997780) { s.uiPosition += 2; if (bT) { throw new XmlScanException(Error.IncorrectXmlAttribute, "T", s.sSource); } xObject.m_T = s.ScanAttributeString(); bT = true; continue; }

                // The single-character test against 'U' rejects most input before the wider reads.
                // A match consumes 5 characters before the value is scanned, and a second UUID
                // attribute throws just as a second S or T does.
                s.sAttribute = "UUID"; if (*(ushort*)(s.pStartOfData + s.uiPosition) == 'U' && (*(ulong*)(s.pStartOfData + s.uiPosition) - 19140611954507861) == 0 && (ushort)(*(ushort*)(s.pStartOfData + s.uiPosition + 4) - 61) == 0) { s.uiPosition += 5; if (bUUID) { throw new XmlScanException(Error.IncorrectXmlAttribute, "UUID", s.sSource); } xObject.m_UUID = s.ScanAttributeString(); bUUID = true; continue; }

                // Any other attribute name goes to ScanUnrecognizedAttribute, and the loop
                // continues. The '/' check reads the next character too, so that only the
                // two-character sequence '/>' ends the loop.
                if (*(ushort*)(s.pStartOfData + s.uiPosition) == '>' || (*(ushort*)(s.pStartOfData + s.uiPosition) == '/' && *(ushort*)(s.pStartOfData + s.uiPosition + 1) == '>')) { break; } s.ScanUnrecognizedAttribute();
            }

            // Scan the data members until the end tag of the element

            s.sAttribute = null;
            // sAttribute is cleared just above once the attributes are done. bScanEndTag starts as
            // true for the '>' case. In that case the '>' is consumed and children may follow.
            bScanEndTag = true;
            // For the other exit, '/>', the result of ScanEndTagStart decides whether a child
            // section and an end tag follow. Its return value becomes bScanEndTag, which is also
            // what this method reports to its caller.
            if (*(ushort*)(s.pStartOfData + s.uiPosition) == '>') { s.uiPosition++; } else { bScanEndTag = s.ScanEndTagStart(); }

            // Children are tried once each, in a fixed order. If a start tag does not match at the
            // current position, that child's field stays null and the next name is tried at the
            // same position. A child that appears out of order is therefore not consumed by this
            // method.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // The child's name is pushed onto the tag stack before the attempt and popped
                // after it, whether or not the child was found. iTagStack is incremented before
                // the slot is written, so the name lands one above the current top.
                s.iTagStack++; s.aTagStack[s.iTagStack] = "SHORT-NAME";
                s.CheckTagLength(12);
                // The start-tag test first checks for '<' and one character at offset 4, which
                // rejects most other tags cheaply. Wider comparisons then cover the rest of the
                // name, and ReadUnscannedValueEndTagStart is given the length of '<' plus the
                // name. Every condition must hold; the && chain stops at the first one that fails.
                if (*(ushort*)(s.pStartOfData + s.uiPosition) == '<' && *(ushort*)(s.pStartOfData + s.uiPosition + 4) == 'R' && (*(ulong*)(s.pStartOfData + s.uiPosition + 1) - 23081287397408851) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 5) - 18296208496590932) == 0 && (*(uint*)(s.pStartOfData + s.uiPosition + 9) - 4522061) == 0 && s.ReadUnscannedValueEndTagStart(11))
                {
                    // 11 is '<' plus the 10 characters of SHORT-NAME. The position now sits where
                    // IDENTIFIER.FromXml expects to find attributes.
                    s.uiPosition += 11;

                    // Call function FromXml to process the ReadValue

                    bool bScanForEndTag;

                    // The child parser reports, through bScanForEndTag, whether it left a closing
                    // tag for this method to check.
                    xObject.m_SHORT_NAME =
                        IDENTIFIER.FromXml(s, out bScanForEndTag);

                    // The end tag is one character longer at the front than the start tag ('</'
                    // against '<'). So the name comparisons reuse the start-tag constants at
                    // offsets shifted by one. The first read covers the opening characters.
                    if (bScanForEndTag)
                    {
                        s.CheckTagLength(13);
                        // If any comparison differs, ThrowExceptionIfEndTagDoesNotMatchStartTag is
                        // called with the expected name.
                        if ((*(uint*)(s.pStartOfData + s.uiPosition) - 3080252) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 2) - 23081287397408851) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 6) - 18296208496590932) != 0 || (*(uint*)(s.pStartOfData + s.uiPosition + 10) - 4522061) != 0) { s.ThrowExceptionIfEndTagDoesNotMatchStartTag("SHORT-NAME"); }
                        // 12 is the two opening characters plus the 10 of SHORT-NAME.
                        // CheckTagLength(13) above leaves room for the '>' read on the next line.
                        s.uiPosition += 12;

                        // The name must be followed directly by '>'. Otherwise
                        // ThrowExceptionIfNotAtTagClose is called.
                        if (*(ushort*)(s.pStartOfData + s.uiPosition) == '>') { s.uiPosition++; } else { s.ThrowExceptionIfNotAtTagClose(); }
                    }

                }
                else
                {
                    // This else branch is the only place where a missing child throws. Every child
                    // after SHORT-NAME is simply skipped when its start tag is absent.
                    throw new XmlScanException(Error.MissingXmlElement, "SHORT-NAME", s.sSource);
                }

                // The pop is placed outside the if, so the stack returns to its earlier depth
                // whether or not SHORT-NAME was found.
                s.iTagStack--;
                s.SkipWhitespace();
                // SHORT-NAME-FRAGMENTS has 20 characters, so the start tag consumes 21 and the end
                // tag 22. The checks use 22 and 23 to allow for the character read afterwards.
                s.iTagStack++; s.aTagStack[s.iTagStack] = "SHORT-NAME-FRAGMENTS";
                s.CheckTagLength(22);
                if (*(ushort*)(s.pStartOfData + s.uiPosition) == '<' && *(ushort*)(s.pStartOfData + s.uiPosition + 4) == 'R' && (*(ulong*)(s.pStartOfData + s.uiPosition + 1) - 23081287397408851) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 5) - 18296208496590932) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 9) - 19703441647796301) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 13) - 21673878153658450) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 17) - 23362783849349189) == 0 && s.ReadUnscannedValueEndTagStart(21))
                {
                    s.uiPosition += 21;

                    // Call function FromXml to process the ReadValue

                    bool bScanForEndTag;

                    // The fragments parser is specific to this group, like the two IREFS parsers
                    // below.
                    xObject.m_SHORT_NAME_FRAGMENTS =
                        DATA_PROTOTYPE_GROUPSHORT_NAME_FRAGMENTS.FromXml(s, out bScanForEndTag);

                    if (bScanForEndTag)
                    {
                        s.CheckTagLength(23);
                        if ((*(uint*)(s.pStartOfData + s.uiPosition) - 3080252) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 2) - 23081287397408851) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 6) - 18296208496590932) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 10) - 19703441647796301) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 14) - 21673878153658450) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 18) - 23362783849349189) != 0) { s.ThrowExceptionIfEndTagDoesNotMatchStartTag("SHORT-NAME-FRAGMENTS"); }
                        s.uiPosition += 22;

                        if (*(ushort*)(s.pStartOfData + s.uiPosition) == '>') { s.uiPosition++; } else { s.ThrowExceptionIfNotAtTagClose(); }
                    }

                }

                s.iTagStack--;
                s.SkipWhitespace();
                // LONG-NAME has 9 characters, so the counts used are 10 and 11.
                s.iTagStack++; s.aTagStack[s.iTagStack] = "LONG-NAME";
                s.CheckTagLength(11);
                if (*(ushort*)(s.pStartOfData + s.uiPosition) == '<' && *(ushort*)(s.pStartOfData + s.uiPosition + 4) == 'G' && (*(ulong*)(s.pStartOfData + s.uiPosition + 1) - 19985058359083084) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 5) - 21673852384706605) == 0 && (ushort)(*(ushort*)(s.pStartOfData + s.uiPosition + 9) - 69) == 0 && s.ReadUnscannedValueEndTagStart(10))
                {
                    s.uiPosition += 10;

                    // Call function FromXml to process the ReadValue

                    bool bScanForEndTag;

                    xObject.m_LONG_NAME =
                        MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanForEndTag);

                    if (bScanForEndTag)
                    {
                        s.CheckTagLength(12);
                        if ((*(uint*)(s.pStartOfData + s.uiPosition) - 3080252) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 2) - 19985058359083084) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 6) - 21673852384706605) != 0 || (ushort)(*(ushort*)(s.pStartOfData + s.uiPosition + 10) - 69) != 0) { s.ThrowExceptionIfEndTagDoesNotMatchStartTag("LONG-NAME"); }
                        s.uiPosition += 11;

                        if (*(ushort*)(s.pStartOfData + s.uiPosition) == '>') { s.uiPosition++; } else { s.ThrowExceptionIfNotAtTagClose(); }
                    }

                }

                s.iTagStack--;
                s.SkipWhitespace();
                // DESC has 4 characters, so the start tag consumes 5 and the end tag 6. The single
                // ulong comparison after the offset-4 check covers the rest of the name.
                s.iTagStack++; s.aTagStack[s.iTagStack] = "DESC";
                s.CheckTagLength(6);
                if (*(ushort*)(s.pStartOfData + s.uiPosition) == '<' && *(ushort*)(s.pStartOfData + s.uiPosition + 4) == 'C' && (*(ulong*)(s.pStartOfData + s.uiPosition + 1) - 18859179926421572) == 0 && s.ReadUnscannedValueEndTagStart(5))
                {
                    s.uiPosition += 5;

                    // Call function FromXml to process the ReadValue

                    bool bScanForEndTag;

                    xObject.m_DESC =
                        MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanForEndTag);

                    if (bScanForEndTag)
                    {
                        s.CheckTagLength(7);
                        if ((*(uint*)(s.pStartOfData + s.uiPosition) - 3080252) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 2) - 18859179926421572) != 0) { s.ThrowExceptionIfEndTagDoesNotMatchStartTag("DESC"); }
                        s.uiPosition += 6;

                        if (*(ushort*)(s.pStartOfData + s.uiPosition) == '>') { s.uiPosition++; } else { s.ThrowExceptionIfNotAtTagClose(); }
                    }

                }

                s.iTagStack--;
                s.SkipWhitespace();
                // CATEGORY has 8 characters, giving 9 and 10.
                s.iTagStack++; s.aTagStack[s.iTagStack] = "CATEGORY";
                s.CheckTagLength(10);
                if (*(ushort*)(s.pStartOfData + s.uiPosition) == '<' && *(ushort*)(s.pStartOfData + s.uiPosition + 4) == 'E' && (*(ulong*)(s.pStartOfData + s.uiPosition + 1) - 19422134174548035) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 5) - 25051625119744071) == 0 && s.ReadUnscannedValueEndTagStart(9))
                {
                    s.uiPosition += 9;

                    // Call function FromXml to process the ReadValue

                    bool bScanForEndTag;

                    xObject.m_CATEGORY =
                        CATEGORY_STRING.FromXml(s, out bScanForEndTag);

                    if (bScanForEndTag)
                    {
                        s.CheckTagLength(11);
                        if ((*(uint*)(s.pStartOfData + s.uiPosition) - 3080252) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 2) - 19422134174548035) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 6) - 25051625119744071) != 0) { s.ThrowExceptionIfEndTagDoesNotMatchStartTag("CATEGORY"); }
                        s.uiPosition += 10;

                        if (*(ushort*)(s.pStartOfData + s.uiPosition) == '>') { s.uiPosition++; } else { s.ThrowExceptionIfNotAtTagClose(); }
                    }

                }

                s.iTagStack--;
                s.SkipWhitespace();
                // ADMIN-DATA has 10 characters, giving 11 and 12.
                s.iTagStack++; s.aTagStack[s.iTagStack] = "ADMIN-DATA";
                s.CheckTagLength(12);
                if (*(ushort*)(s.pStartOfData + s.uiPosition) == '<' && *(ushort*)(s.pStartOfData + s.uiPosition + 4) == 'I' && (*(ulong*)(s.pStartOfData + s.uiPosition + 1) - 20548004016816193) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 5) - 18296165546917966) == 0 && (*(uint*)(s.pStartOfData + s.uiPosition + 9) - 4259924) == 0 && s.ReadUnscannedValueEndTagStart(11))
                {
                    s.uiPosition += 11;

                    // Call function FromXml to process the ReadValue

                    bool bScanForEndTag;

                    xObject.m_ADMIN_DATA =
                        ADMIN_DATA.FromXml(s, out bScanForEndTag);

                    if (bScanForEndTag)
                    {
                        s.CheckTagLength(13);
                        if ((*(uint*)(s.pStartOfData + s.uiPosition) - 3080252) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 2) - 20548004016816193) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 6) - 18296165546917966) != 0 || (*(uint*)(s.pStartOfData + s.uiPosition + 10) - 4259924) != 0) { s.ThrowExceptionIfEndTagDoesNotMatchStartTag("ADMIN-DATA"); }
                        s.uiPosition += 12;

                        if (*(ushort*)(s.pStartOfData + s.uiPosition) == '>') { s.uiPosition++; } else { s.ThrowExceptionIfNotAtTagClose(); }
                    }

                }

                s.iTagStack--;
                s.SkipWhitespace();
                // INTRODUCTION has 12 characters, giving 13 and 14.
                s.iTagStack++; s.aTagStack[s.iTagStack] = "INTRODUCTION";
                s.CheckTagLength(14);
                if (*(ushort*)(s.pStartOfData + s.uiPosition) == '<' && *(ushort*)(s.pStartOfData + s.uiPosition + 4) == 'R' && (*(ulong*)(s.pStartOfData + s.uiPosition + 1) - 23081308872638537) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 5) - 18859188516290639) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 9) - 21955387490631764) == 0 && s.ReadUnscannedValueEndTagStart(13))
                {
                    s.uiPosition += 13;

                    // Call function FromXml to process the ReadValue

                    bool bScanForEndTag;

                    xObject.m_INTRODUCTION =
                        DOCUMENTATION_BLOCK.FromXml(s, out bScanForEndTag);

                    if (bScanForEndTag)
                    {
                        s.CheckTagLength(15);
                        if ((*(uint*)(s.pStartOfData + s.uiPosition) - 3080252) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 2) - 23081308872638537) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 6) - 18859188516290639) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 10) - 21955387490631764) != 0) { s.ThrowExceptionIfEndTagDoesNotMatchStartTag("INTRODUCTION"); }
                        s.uiPosition += 14;

                        if (*(ushort*)(s.pStartOfData + s.uiPosition) == '>') { s.uiPosition++; } else { s.ThrowExceptionIfNotAtTagClose(); }
                    }

                }

                s.iTagStack--;
                s.SkipWhitespace();
                // ANNOTATIONS has 11 characters, giving 12 and 13.
                s.iTagStack++; s.aTagStack[s.iTagStack] = "ANNOTATIONS";
                s.CheckTagLength(13);
                if (*(ushort*)(s.pStartOfData + s.uiPosition) == '<' && *(ushort*)(s.pStartOfData + s.uiPosition + 4) == 'O' && (*(ulong*)(s.pStartOfData + s.uiPosition + 1) - 22236858172702785) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 5) - 20548034081390676) == 0 && (*(uint*)(s.pStartOfData + s.uiPosition + 9) - 5111887) == 0 && (ushort)(*(ushort*)(s.pStartOfData + s.uiPosition + 11) - 83) == 0 && s.ReadUnscannedValueEndTagStart(12))
                {
                    s.uiPosition += 12;

                    // Call function FromXml to process the ReadValue

                    bool bScanForEndTag;

                    xObject.m_ANNOTATIONS =
                        ANNOTATIONS.FromXml(s, out bScanForEndTag);

                    if (bScanForEndTag)
                    {
                        s.CheckTagLength(14);
                        if ((*(uint*)(s.pStartOfData + s.uiPosition) - 3080252) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 2) - 22236858172702785) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 6) - 20548034081390676) != 0 || (*(uint*)(s.pStartOfData + s.uiPosition + 10) - 5111887) != 0 || (ushort)(*(ushort*)(s.pStartOfData + s.uiPosition + 12) - 83) != 0) { s.ThrowExceptionIfEndTagDoesNotMatchStartTag("ANNOTATIONS"); }
                        s.uiPosition += 13;

                        if (*(ushort*)(s.pStartOfData + s.uiPosition) == '>') { s.uiPosition++; } else { s.ThrowExceptionIfNotAtTagClose(); }
                    }

                }

                s.iTagStack--;
                s.SkipWhitespace();
                // DATA-PROTOTYPE-GROUP-IREFS has 26 characters, so 27 are consumed for the start
                // tag and 28 for the end tag. Its last two wide constants are the same as those of
                // IMPLICIT-DATA-ACCESS-IREFS, because both names end the same way. The earlier
                // comparisons are what tell the two tags apart.
                s.iTagStack++; s.aTagStack[s.iTagStack] = "DATA-PROTOTYPE-GROUP-IREFS";
                s.CheckTagLength(28);
                if (*(ushort*)(s.pStartOfData + s.uiPosition) == '<' && *(ushort*)(s.pStartOfData + s.uiPosition + 4) == 'A' && (*(ulong*)(s.pStartOfData + s.uiPosition + 1) - 18296234267705412) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 5) - 22236875352703021) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 9) - 25051633709678676) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 13) - 19984916624506960) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 17) - 22518363214250066) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 21) - 19422125585137709) == 0 && (*(uint*)(s.pStartOfData + s.uiPosition + 25) - 5439558) == 0 && s.ReadUnscannedValueEndTagStart(27))
                {
                    s.uiPosition += 27;

                    // Call function FromXml to process the ReadValue

                    bool bScanForEndTag;

                    xObject.m_DATA_PROTOTYPE_GROUP_IREFS =
                        DATA_PROTOTYPE_GROUPDATA_PROTOTYPE_GROUP_IREFS.FromXml(s, out bScanForEndTag);

                    if (bScanForEndTag)
                    {
                        s.CheckTagLength(29);
                        if ((*(uint*)(s.pStartOfData + s.uiPosition) - 3080252) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 2) - 18296234267705412) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 6) - 22236875352703021) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 10) - 25051633709678676) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 14) - 19984916624506960) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 18) - 22518363214250066) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 22) - 19422125585137709) != 0 || (*(uint*)(s.pStartOfData + s.uiPosition + 26) - 5439558) != 0) { s.ThrowExceptionIfEndTagDoesNotMatchStartTag("DATA-PROTOTYPE-GROUP-IREFS"); }
                        s.uiPosition += 28;

                        if (*(ushort*)(s.pStartOfData + s.uiPosition) == '>') { s.uiPosition++; } else { s.ThrowExceptionIfNotAtTagClose(); }
                    }

                }

                s.iTagStack--;
                s.SkipWhitespace();
                // IMPLICIT-DATA-ACCESS-IREFS also has 26 characters, so the same counts, 27 and
                // 28, apply.
                s.iTagStack++; s.aTagStack[s.iTagStack] = "IMPLICIT-DATA-ACCESS-IREFS";
                s.CheckTagLength(28);
                if (*(ushort*)(s.pStartOfData + s.uiPosition) == '<' && *(ushort*)(s.pStartOfData + s.uiPosition + 4) == 'L' && (*(ulong*)(s.pStartOfData + s.uiPosition + 1) - 21392441832439881) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 5) - 23644211580698697) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 9) - 23644177221025837) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 13) - 18859102615437377) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 17) - 23362779553792067) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 21) - 19422125585137709) == 0 && (*(uint*)(s.pStartOfData + s.uiPosition + 25) - 5439558) == 0 && s.ReadUnscannedValueEndTagStart(27))
                {
                    s.uiPosition += 27;

                    // Call function FromXml to process the ReadValue

                    bool bScanForEndTag;

                    xObject.m_IMPLICIT_DATA_ACCESS_IREFS =
                        DATA_PROTOTYPE_GROUPIMPLICIT_DATA_ACCESS_IREFS.FromXml(s, out bScanForEndTag);

                    if (bScanForEndTag)
                    {
                        s.CheckTagLength(29);
                        if ((*(uint*)(s.pStartOfData + s.uiPosition) - 3080252) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 2) - 21392441832439881) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 6) - 23644211580698697) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 10) - 23644177221025837) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 14) - 18859102615437377) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 18) - 23362779553792067) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 22) - 19422125585137709) != 0 || (*(uint*)(s.pStartOfData + s.uiPosition + 26) - 5439558) != 0) { s.ThrowExceptionIfEndTagDoesNotMatchStartTag("IMPLICIT-DATA-ACCESS-IREFS"); }
                        s.uiPosition += 28;

                        if (*(ushort*)(s.pStartOfData + s.uiPosition) == '>') { s.uiPosition++; } else { s.ThrowExceptionIfNotAtTagClose(); }
                    }

                }

                s.iTagStack--;
                s.SkipWhitespace();
                // VARIATION-POINT has 15 characters, giving 16 and 17. The field holds a single
                // object, so only one VARIATION-POINT child is read at this position.
                s.iTagStack++; s.aTagStack[s.iTagStack] = "VARIATION-POINT";
                s.CheckTagLength(17);
                if (*(ushort*)(s.pStartOfData + s.uiPosition) == '<' && *(ushort*)(s.pStartOfData + s.uiPosition + 4) == 'I' && (*(ulong*)(s.pStartOfData + s.uiPosition + 1) - 20548025491456086) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 5) - 22236836698259521) == 0 && (*(ulong*)(s.pStartOfData + s.uiPosition + 9) - 22236866760474702) == 0 && (*(uint*)(s.pStartOfData + s.uiPosition + 13) - 5111881) == 0 && (ushort)(*(ushort*)(s.pStartOfData + s.uiPosition + 15) - 84) == 0 && s.ReadUnscannedValueEndTagStart(16))
                {
                    s.uiPosition += 16;

                    // Call function FromXml to process the ReadValue

                    bool bScanForEndTag;

                    xObject.m_VARIATION_POINT =
                        VARIATION_POINT.FromXml(s, out bScanForEndTag);

                    if (bScanForEndTag)
                    {
                        s.CheckTagLength(18);
                        if ((*(uint*)(s.pStartOfData + s.uiPosition) - 3080252) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 2) - 20548025491456086) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 6) - 22236836698259521) != 0 || (*(ulong*)(s.pStartOfData + s.uiPosition + 10) - 22236866760474702) != 0 || (*(uint*)(s.pStartOfData + s.uiPosition + 14) - 5111881) != 0 || (ushort)(*(ushort*)(s.pStartOfData + s.uiPosition + 16) - 84) != 0) { s.ThrowExceptionIfEndTagDoesNotMatchStartTag("VARIATION-POINT"); }
                        s.uiPosition += 17;

                        if (*(ushort*)(s.pStartOfData + s.uiPosition) == '>') { s.uiPosition++; } else { s.ThrowExceptionIfNotAtTagClose(); }
                    }

                }

                // After the last child the stack is back at its depth on entry. Skipping
                // whitespace leaves the position at whatever follows, which the caller checks as
                // this element's end tag when bScanEndTag is true.
                s.iTagStack--;
                s.SkipWhitespace();

            }
            else
            {
                // When ScanEndTagStart returned false, no children are scanned and every child
                // field stays null.
                s.SkipWhitespace();
            }

            // Return the object

            return xObject;
        }
    }
}
