/*
 * Converts a TP_ADDRESS element to XML text and reads it back from a byte-level scanner. WriteXml
 * writes the start tag and the optional S, T and UUID attributes. It then writes each non-null
 * child element in a fixed order, and ToXml adds a line break after the end tag. The string
 * overload of FromXml opens a scanner and passes it to the scanner overload. That overload reads
 * the attributes, then tries each child in the same fixed order: SHORT-NAME is required and the
 * other children are skipped when absent. While the children are parsed, each name is pushed onto
 * the scanner's TagStack before its attempt and popped after it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TP_ADDRESS_Generated;
using System;
using System.IO;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TP_ADDRESS : ARIdentifiable
    {
        /// <summary>
        /// Holds the SHORT-NAME-FRAGMENTS child; null means the element is absent, and WriteXml
        /// then leaves it out.
        /// </summary>
        protected TP_ADDRESSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Holds the nested INTEGER element whose tag is TP-ADDRESS, the same name as the enclosing
        /// element. C# does not allow a member to share the name of its enclosing type, so the
        /// property carries a trailing 1.
        /// </summary>
        protected INTEGER m_TP_ADDRESS1;
        /// <summary>
        /// Holds the VARIATION-POINT child, which is the last child both written and read.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Every field starts null, and FromXml fills only the fields whose elements it matches.
        /// </summary>
        public TP_ADDRESS()
        {
        }

        public TP_ADDRESSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public INTEGER TP_ADDRESS1
        {
            get { return m_TP_ADDRESS1; }
            set { m_TP_ADDRESS1 = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        //-----------------------

        ///<summary>
        ///This methods writes an XML representation of this object.
        ///</summary>
        ///<param name="sbXml">Stream into which the object is serialized</param>
        ///<param name="sTag">XML tag used to identify this object</param>
        ///<param name="sType">Actual data type of the object</param>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            native.Stopper.FTrace();

            // The start tag, attributes, children and end tag all come from WriteXml; ToXml only
            // adds the line break after the end tag.
            WriteXml(sbXml, sTag, sType);

            sbXml.Append("\r\n");
        }

        internal void WriteXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Estimates the size of the start tag and its attributes, counting 8 per attribute
            // character. For example, sTag "TP-ADDRESS" (10 characters), S null, T of 3 characters
            // and UUID of 36 characters give 5+10 + 5+0 + 5+24 + 8+288 + 22 = 367. Child elements
            // are not counted.
            int length = 5 + sTag.Length +
                5 + (this.m_S == null ? 0 : this.m_S.Length * 8) +

                5 + (this.m_T == null ? 0 : this.m_T.Length * 8) +

                8 + (this.m_UUID == null ? 0 : this.m_UUID.Length * 8) +

                10 + 12;

            // Passes the estimate to Realloc before anything is appended. Each child is appended
            // later through its own ToXml.
            sbXml.Realloc((uint)length);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // Writes xsi:type only when the caller's declared type differs from TP-ADDRESS. An
            // element written with sType "TP-ADDRESS" therefore carries no type attribute.
            if (sType != "TP-ADDRESS")
            {
                sbXml.Append(" xsi:type=\"TP-ADDRESS\"");
            }

            // An attribute is written only when its field is non-null, and its value goes through
            // EscapeAppend. An empty string is non-null, so it is still written as an empty
            // attribute.
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.EscapeAppend(this.m_S);
                sbXml.Append('\"');
            }

            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.EscapeAppend(this.m_T);
                sbXml.Append('\"');
            }

            if (this.m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.EscapeAppend(this.m_UUID);
                sbXml.Append('\"');
            }

            // Ends the start tag with a line break even when no children follow. An element
            // without children therefore still gets a separate end tag from AppendEndTag.
            sbXml.Append('>', '\r', '\n');

            // Children are written in the order in which FromXml tries them. If the order changes,
            // the output no longer reads back into the same fields.
            if (this.m_SHORT_NAME != null) this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            if (this.m_SHORT_NAME_FRAGMENTS != null) this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (this.m_LONG_NAME != null) this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (this.m_DESC != null) this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (this.m_CATEGORY != null) this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (this.m_ADMIN_DATA != null) this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (this.m_INTRODUCTION != null) this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (this.m_ANNOTATIONS != null) this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            // Writes the INTEGER child under the tag TP-ADDRESS, which is the same tag the scanner
            // overload of FromXml looks for inside the element.
            if (this.m_TP_ADDRESS1 != null) this.m_TP_ADDRESS1.ToXml(sbXml, "TP-ADDRESS", "INTEGER");
            if (this.m_VARIATION_POINT != null) this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

            // The end tag uses the caller's sTag, matching the start tag, rather than a fixed
            // name.
            sbXml.AppendEndTag(sTag);
        }

        //-----------------------

        public static TP_ADDRESS FromXml(String sXml)
        {
            native.Stopper.FTrace();

            // The using block disposes the scanner when parsing returns or throws.
            using (XmlScanner scanner = new XmlScanner(sXml, "TP-ADDRESS", false))
            {
                Boolean bScanEndTag;
                // The end-tag flag is thrown away here, because this overload has no caller to
                // pass it on to.
                return FromXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Parses from the position just after the element's tag name. The caller has already
        /// matched that name and advanced Index past it. This overload does not read the element's
        /// own end tag. Instead, bScanEndTag tells the caller whether one still has to be read, in
        /// the same way that this method checks the end tags of its own children.
        /// </summary>
        internal static TP_ADDRESS FromXml(XmlScanner s, out Boolean bScanEndTag)
        {
            unsafe
            {
                TP_ADDRESS e = new TP_ADDRESS();

                // Keeps one flag per attribute, so a repeated name throws AttributeTwice instead
                // of overwriting the first value.
                Boolean bFoundS = false;
                Boolean bFoundT = false;
                Boolean bFoundUUID = false;

                // Runs once per attribute until the start tag ends. A name that matches none of
                // the three attributes goes to UnexpectedAttribute.
                while (true)
                {
                    s.Leadin();

                    // Five bytes is the longest look-ahead in the loop (the UUID test), so every
                    // comparison below reads only bytes that this request covers.
                    s.ReqAvail(5);

                    s.CurrentField = "S";
                    // The two bytes are the one-letter name plus its separator, which is why Index
                    // advances by 2 before the value is scanned.
                    if (s.Data[s.Index + 0] == 0x53 && s.Data[s.Index + 1] == 0x3d)
                    {
                        s.Index += 2;

                        // The duplicate check runs after Index has advanced, so the reported
                        // Position is just past the repeated name.
                        if (bFoundS) throw new XmlScanException(Error.AttributeTwice, "S", s.Position);

                        // ScanAttribute reads the value from the current position, after the name
                        // and separator have been consumed.
                        e.m_S = s.ScanAttribute();

                        bFoundS = true;
                    }
                    else
                    {
                        s.CurrentField = "T";
                        if (s.Data[s.Index + 0] == 0x54 && s.Data[s.Index + 1] == 0x3d)
                        {
                            s.Index += 2;

                            if (bFoundT) throw new XmlScanException(Error.AttributeTwice, "T", s.Position);

                            e.m_T = s.ScanAttribute();

                            bFoundT = true;
                        }
                        else
                        {
                            s.CurrentField = "UUID";
                            // Four name bytes plus the separator make five, which matches both the
                            // ReqAvail(5) above and the advance of 5 below.
                            if (s.Data[s.Index + 0] == 0x55 && s.Data[s.Index + 1] == 0x55 && s.Data[s.Index + 2] == 0x49 && s.Data[s.Index + 3] == 0x44 && s.Data[s.Index + 4] == 0x3d)
                            {
                                s.Index += 5;

                                if (bFoundUUID) throw new XmlScanException(Error.AttributeTwice, "UUID", s.Position);

                                e.m_UUID = s.ScanAttribute();

                                bFoundUUID = true;
                            }
                            else
                            {
                                // Neither breaking branch moves Index, so the code after the loop
                                // sees the same terminating byte and tells the plain start tag
                                // from the self-closing one.
                                if (s.Data[s.Index + 0] == 0x3e)
                                {
                                    break;
                                }
                                else if (s.Data[s.Index + 0] == 0x2f && s.Data[s.Index + 1] == 0x3e)
                                {
                                    break;
                                }
                                else
                                {
                                    s.UnexpectedAttribute();
                                }
                            }
                        }
                    }
                }

                // CurrentField stays null during child parsing; it is set only while attributes
                // are tried.
                s.CurrentField = null;

                // In the plain form, the closing byte is consumed and the flag becomes true, so
                // children and an end tag follow. In the self-closing form,
                // SkipAttributesAfterClose decides the flag.
                if (s.Data[s.Index + 0] == 0x3e)
                {
                    s.Index++;

                    bScanEndTag = true;
                }
                else
                {
                    // .../>

                    bScanEndTag = s.SkipAttributesAfterClose();
                }

                // When the flag is false, no child is read and all child fields stay null; only
                // Leadin runs before the return.
                if (bScanEndTag)
                {
                    s.Leadin();

                    // Each child attempt pushes its name onto TagStack and pops it afterwards,
                    // whether or not the child was found. On every path that does not throw,
                    // TagStackPtr therefore returns to its entry value.
                    s.TagStack[++s.TagStackPtr] = /*SHORT-NAME*/ @"SHORT-NAME";

                    // Requests 12 bytes: the 11 opening bytes compared below plus the byte that
                    // follows them. Every child uses the same pattern of one byte more than it
                    // compares.
                    s.ReqAvail(0x0000000C);

                    // SHORT-NAME is the only required child. If these bytes do not match,
                    // MissingTag is thrown instead of moving on to the next child.
                    if (s.Data[s.Index + 0] == 0x3c && s.Data[s.Index + 1] == 0x53 && s.Data[s.Index + 2] == 0x48 && s.Data[s.Index + 3] == 0x4f && s.Data[s.Index + 4] == 0x52 && s.Data[s.Index + 5] == 0x54 && s.Data[s.Index + 6] == 0x2d && s.Data[s.Index + 7] == 0x4e && s.Data[s.Index + 8] == 0x41 && s.Data[s.Index + 9] == 0x4d && s.Data[s.Index + 10] == 0x45 && s.EnsureAvail(0x0000000B))
                    {
                        // Skips only the opening of the tag. IDENTIFIER.FromXml then reads the
                        // child's attributes and content from this position, just as this method
                        // does for its own.
                        s.Index += 11;

                        Boolean bScanEndTag2;
                        e.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTag2);
                        // True means the child left its end tag for this method to check and skip.
                        if (bScanEndTag2)
                        {
                            s.ReqAvail(0x0000000D);
                            // On a mismatch, ScanEndTag receives the expected name "SHORT-NAME".
                            if (s.Data[s.Index + 0] != 0x3c || s.Data[s.Index + 1] != 0x2f || s.Data[s.Index + 2] != 0x53 || s.Data[s.Index + 3] != 0x48 || s.Data[s.Index + 4] != 0x4f || s.Data[s.Index + 5] != 0x52 || s.Data[s.Index + 6] != 0x54 || s.Data[s.Index + 7] != 0x2d || s.Data[s.Index + 8] != 0x4e || s.Data[s.Index + 9] != 0x41 || s.Data[s.Index + 10] != 0x4d || s.Data[s.Index + 11] != 0x45)
                            {
                                s.ScanEndTag("SHORT-NAME");
                            }

                            s.Index += 12;

                            // If the byte after the name closes the tag, Index steps over it.
                            // Otherwise SkipWhitespaceAndExpectEndToken handles whatever comes
                            // before the close.
                            if (s.Data[s.Index + 0] == 0x3e)
                            {
                                s.Index++;
                            }
                            else
                            {
                                s.SkipWhitespaceAndExpectEndToken();
                            }
                        }
                    }
                    else
                    {
                        // This throws before TagStackPtr is decremented, so the pushed name stays
                        // on the stack when SHORT-NAME is missing.
                        throw new XmlScanException(Error.MissingTag, "SHORT-NAME", s.Position);
                    }

                    s.TagStackPtr--;

                    s.Leadin();

                    s.TagStack[++s.TagStackPtr] = /*SHORT-NAME-FRAGMENTS*/ @"SHORT-NAME-FRAGMENTS";

                    // Requests 22 bytes: the 21 opening bytes compared plus one following byte.
                    s.ReqAvail(0x00000016);

                    // This child is optional and has no else branch. On a mismatch, Index is
                    // unchanged, the field stays null, and parsing moves on to the next child.
                    if (s.Data[s.Index + 0] == 0x3c && s.Data[s.Index + 1] == 0x53 && s.Data[s.Index + 2] == 0x48 && s.Data[s.Index + 3] == 0x4f && s.Data[s.Index + 4] == 0x52 && s.Data[s.Index + 5] == 0x54 && s.Data[s.Index + 6] == 0x2d && s.Data[s.Index + 7] == 0x4e && s.Data[s.Index + 8] == 0x41 && s.Data[s.Index + 9] == 0x4d && s.Data[s.Index + 10] == 0x45 && s.Data[s.Index + 11] == 0x2d && s.Data[s.Index + 12] == 0x46 && s.Data[s.Index + 13] == 0x52 && s.Data[s.Index + 14] == 0x41 && s.Data[s.Index + 15] == 0x47 && s.Data[s.Index + 16] == 0x4d && s.Data[s.Index + 17] == 0x45 && s.Data[s.Index + 18] == 0x4e && s.Data[s.Index + 19] == 0x54 && s.Data[s.Index + 20] == 0x53 && s.EnsureAvail(0x00000015))
                    {
                        s.Index += 21;

                        Boolean bScanEndTag2;
                        // Uses the same type, TP_ADDRESSSHORT_NAME_FRAGMENTS, that WriteXml
                        // serializes from this field.
                        e.m_SHORT_NAME_FRAGMENTS = TP_ADDRESSSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag2);
                        if (bScanEndTag2)
                        {
                            s.ReqAvail(0x00000017);
                            if (s.Data[s.Index + 0] != 0x3c || s.Data[s.Index + 1] != 0x2f || s.Data[s.Index + 2] != 0x53 || s.Data[s.Index + 3] != 0x48 || s.Data[s.Index + 4] != 0x4f || s.Data[s.Index + 5] != 0x52 || s.Data[s.Index + 6] != 0x54 || s.Data[s.Index + 7] != 0x2d || s.Data[s.Index + 8] != 0x4e || s.Data[s.Index + 9] != 0x41 || s.Data[s.Index + 10] != 0x4d || s.Data[s.Index + 11] != 0x45 || s.Data[s.Index + 12] != 0x2d || s.Data[s.Index + 13] != 0x46 || s.Data[s.Index + 14] != 0x52 || s.Data[s.Index + 15] != 0x41 || s.Data[s.Index + 16] != 0x47 || s.Data[s.Index + 17] != 0x4d || s.Data[s.Index + 18] != 0x45 || s.Data[s.Index + 19] != 0x4e || s.Data[s.Index + 20] != 0x54 || s.Data[s.Index + 21] != 0x53)
                            {
                                s.ScanEndTag("SHORT-NAME-FRAGMENTS");
                            }

                            s.Index += 22;

                            if (s.Data[s.Index + 0] == 0x3e)
                            {
                                s.Index++;
                            }
                            else
                            {
                                s.SkipWhitespaceAndExpectEndToken();
                            }
                        }
                    }

                    s.TagStackPtr--;

                    s.Leadin();

                    s.TagStack[++s.TagStackPtr] = /*LONG-NAME*/ @"LONG-NAME";

                    // Requests 11 bytes: 10 opening bytes compared plus one. The end-tag test
                    // below compares 11 and requests 12.
                    s.ReqAvail(0x0000000B);

                    if (s.Data[s.Index + 0] == 0x3c && s.Data[s.Index + 1] == 0x4c && s.Data[s.Index + 2] == 0x4f && s.Data[s.Index + 3] == 0x4e && s.Data[s.Index + 4] == 0x47 && s.Data[s.Index + 5] == 0x2d && s.Data[s.Index + 6] == 0x4e && s.Data[s.Index + 7] == 0x41 && s.Data[s.Index + 8] == 0x4d && s.Data[s.Index + 9] == 0x45 && s.EnsureAvail(0x0000000A))
                    {
                        s.Index += 10;

                        Boolean bScanEndTag2;
                        // The value is stored in the field that WriteXml writes with type
                        // MULTILANGUAGE-LONG-NAME.
                        e.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag2);
                        if (bScanEndTag2)
                        {
                            s.ReqAvail(0x0000000C);
                            if (s.Data[s.Index + 0] != 0x3c || s.Data[s.Index + 1] != 0x2f || s.Data[s.Index + 2] != 0x4c || s.Data[s.Index + 3] != 0x4f || s.Data[s.Index + 4] != 0x4e || s.Data[s.Index + 5] != 0x47 || s.Data[s.Index + 6] != 0x2d || s.Data[s.Index + 7] != 0x4e || s.Data[s.Index + 8] != 0x41 || s.Data[s.Index + 9] != 0x4d || s.Data[s.Index + 10] != 0x45)
                            {
                                s.ScanEndTag("LONG-NAME");
                            }

                            s.Index += 11;

                            if (s.Data[s.Index + 0] == 0x3e)
                            {
                                s.Index++;
                            }
                            else
                            {
                                s.SkipWhitespaceAndExpectEndToken();
                            }
                        }
                    }

                    s.TagStackPtr--;

                    s.Leadin();

                    s.TagStack[++s.TagStackPtr] = /*DESC*/ @"DESC";

                    s.ReqAvail(0x00000006);

                    // DESC has the shortest opening of all the children, at five bytes, so it
                    // requests 6 bytes here and 7 for its end tag.
                    if (s.Data[s.Index + 0] == 0x3c && s.Data[s.Index + 1] == 0x44 && s.Data[s.Index + 2] == 0x45 && s.Data[s.Index + 3] == 0x53 && s.Data[s.Index + 4] == 0x43 && s.EnsureAvail(0x00000005))
                    {
                        s.Index += 5;

                        Boolean bScanEndTag2;
                        // Stored in m_DESC, which WriteXml writes with type
                        // MULTI-LANGUAGE-OVERVIEW-PARAGRAPH.
                        e.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag2);
                        if (bScanEndTag2)
                        {
                            s.ReqAvail(0x00000007);
                            if (s.Data[s.Index + 0] != 0x3c || s.Data[s.Index + 1] != 0x2f || s.Data[s.Index + 2] != 0x44 || s.Data[s.Index + 3] != 0x45 || s.Data[s.Index + 4] != 0x53 || s.Data[s.Index + 5] != 0x43)
                            {
                                s.ScanEndTag("DESC");
                            }

                            s.Index += 6;

                            if (s.Data[s.Index + 0] == 0x3e)
                            {
                                s.Index++;
                            }
                            else
                            {
                                s.SkipWhitespaceAndExpectEndToken();
                            }
                        }
                    }

                    s.TagStackPtr--;

                    s.Leadin();

                    s.TagStack[++s.TagStackPtr] = /*CATEGORY*/ @"CATEGORY";

                    s.ReqAvail(0x0000000A);

                    // CATEGORY compares 9 opening bytes after a request for 10, then advances
                    // Index by 9. Its end tag compares 10 bytes after a request for 11.
                    if (s.Data[s.Index + 0] == 0x3c && s.Data[s.Index + 1] == 0x43 && s.Data[s.Index + 2] == 0x41 && s.Data[s.Index + 3] == 0x54 && s.Data[s.Index + 4] == 0x45 && s.Data[s.Index + 5] == 0x47 && s.Data[s.Index + 6] == 0x4f && s.Data[s.Index + 7] == 0x52 && s.Data[s.Index + 8] == 0x59 && s.EnsureAvail(0x00000009))
                    {
                        s.Index += 9;

                        Boolean bScanEndTag2;
                        // Stored in m_CATEGORY, which WriteXml writes with type CATEGORY-STRING.
                        e.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTag2);
                        if (bScanEndTag2)
                        {
                            s.ReqAvail(0x0000000B);
                            if (s.Data[s.Index + 0] != 0x3c || s.Data[s.Index + 1] != 0x2f || s.Data[s.Index + 2] != 0x43 || s.Data[s.Index + 3] != 0x41 || s.Data[s.Index + 4] != 0x54 || s.Data[s.Index + 5] != 0x45 || s.Data[s.Index + 6] != 0x47 || s.Data[s.Index + 7] != 0x4f || s.Data[s.Index + 8] != 0x52 || s.Data[s.Index + 9] != 0x59)
                            {
                                s.ScanEndTag("CATEGORY");
                            }

                            s.Index += 10;

                            if (s.Data[s.Index + 0] == 0x3e)
                            {
                                s.Index++;
                            }
                            else
                            {
                                s.SkipWhitespaceAndExpectEndToken();
                            }
                        }
                    }

                    s.TagStackPtr--;

                    s.Leadin();

                    s.TagStack[++s.TagStackPtr] = /*ADMIN-DATA*/ @"ADMIN-DATA";

                    s.ReqAvail(0x0000000C);

                    if (s.Data[s.Index + 0] == 0x3c && s.Data[s.Index + 1] == 0x41 && s.Data[s.Index + 2] == 0x44 && s.Data[s.Index + 3] == 0x4d && s.Data[s.Index + 4] == 0x49 && s.Data[s.Index + 5] == 0x4e && s.Data[s.Index + 6] == 0x2d && s.Data[s.Index + 7] == 0x44 && s.Data[s.Index + 8] == 0x41 && s.Data[s.Index + 9] == 0x54 && s.Data[s.Index + 10] == 0x41 && s.EnsureAvail(0x0000000B))
                    {
                        s.Index += 11;

                        Boolean bScanEndTag2;
                        // ADMIN_DATA is qualified with its namespace here, unlike the other child
                        // types.
                        e.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanEndTag2);
                        if (bScanEndTag2)
                        {
                            s.ReqAvail(0x0000000D);
                            if (s.Data[s.Index + 0] != 0x3c || s.Data[s.Index + 1] != 0x2f || s.Data[s.Index + 2] != 0x41 || s.Data[s.Index + 3] != 0x44 || s.Data[s.Index + 4] != 0x4d || s.Data[s.Index + 5] != 0x49 || s.Data[s.Index + 6] != 0x4e || s.Data[s.Index + 7] != 0x2d || s.Data[s.Index + 8] != 0x44 || s.Data[s.Index + 9] != 0x41 || s.Data[s.Index + 10] != 0x54 || s.Data[s.Index + 11] != 0x41)
                            {
                                s.ScanEndTag("ADMIN-DATA");
                            }

                            s.Index += 12;

                            if (s.Data[s.Index + 0] == 0x3e)
                            {
                                s.Index++;
                            }
                            else
                            {
                                s.SkipWhitespaceAndExpectEndToken();
                            }
                        }
                    }

                    s.TagStackPtr--;

                    s.Leadin();

                    s.TagStack[++s.TagStackPtr] = /*INTRODUCTION*/ @"INTRODUCTION";

                    s.ReqAvail(0x0000000E);

                    if (s.Data[s.Index + 0] == 0x3c && s.Data[s.Index + 1] == 0x49 && s.Data[s.Index + 2] == 0x4e && s.Data[s.Index + 3] == 0x54 && s.Data[s.Index + 4] == 0x52 && s.Data[s.Index + 5] == 0x4f && s.Data[s.Index + 6] == 0x44 && s.Data[s.Index + 7] == 0x55 && s.Data[s.Index + 8] == 0x43 && s.Data[s.Index + 9] == 0x54 && s.Data[s.Index + 10] == 0x49 && s.Data[s.Index + 11] == 0x4f && s.Data[s.Index + 12] == 0x4e && s.EnsureAvail(0x0000000D))
                    {
                        s.Index += 13;

                        Boolean bScanEndTag2;
                        // Stored in m_INTRODUCTION, which WriteXml writes with type
                        // DOCUMENTATION-BLOCK.
                        e.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag2);
                        if (bScanEndTag2)
                        {
                            s.ReqAvail(0x0000000F);
                            if (s.Data[s.Index + 0] != 0x3c || s.Data[s.Index + 1] != 0x2f || s.Data[s.Index + 2] != 0x49 || s.Data[s.Index + 3] != 0x4e || s.Data[s.Index + 4] != 0x54 || s.Data[s.Index + 5] != 0x52 || s.Data[s.Index + 6] != 0x4f || s.Data[s.Index + 7] != 0x44 || s.Data[s.Index + 8] != 0x55 || s.Data[s.Index + 9] != 0x43 || s.Data[s.Index + 10] != 0x54 || s.Data[s.Index + 11] != 0x49 || s.Data[s.Index + 12] != 0x4f || s.Data[s.Index + 13] != 0x4e)
                            {
                                s.ScanEndTag("INTRODUCTION");
                            }

                            s.Index += 14;

                            if (s.Data[s.Index + 0] == 0x3e)
                            {
                                s.Index++;
                            }
                            else
                            {
                                s.SkipWhitespaceAndExpectEndToken();
                            }
                        }
                    }

                    s.TagStackPtr--;

                    s.Leadin();

                    s.TagStack[++s.TagStackPtr] = /*ANNOTATIONS*/ @"ANNOTATIONS";

                    s.ReqAvail(0x0000000D);

                    if (s.Data[s.Index + 0] == 0x3c && s.Data[s.Index + 1] == 0x41 && s.Data[s.Index + 2] == 0x4e && s.Data[s.Index + 3] == 0x4e && s.Data[s.Index + 4] == 0x4f && s.Data[s.Index + 5] == 0x54 && s.Data[s.Index + 6] == 0x41 && s.Data[s.Index + 7] == 0x54 && s.Data[s.Index + 8] == 0x49 && s.Data[s.Index + 9] == 0x4f && s.Data[s.Index + 10] == 0x4e && s.Data[s.Index + 11] == 0x53 && s.EnsureAvail(0x0000000C))
                    {
                        s.Index += 12;

                        Boolean bScanEndTag2;
                        // Stored in m_ANNOTATIONS, which WriteXml writes without a type argument.
                        e.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bScanEndTag2);
                        if (bScanEndTag2)
                        {
                            s.ReqAvail(0x0000000E);
                            if (s.Data[s.Index + 0] != 0x3c || s.Data[s.Index + 1] != 0x2f || s.Data[s.Index + 2] != 0x41 || s.Data[s.Index + 3] != 0x4e || s.Data[s.Index + 4] != 0x4e || s.Data[s.Index + 5] != 0x4f || s.Data[s.Index + 6] != 0x54 || s.Data[s.Index + 7] != 0x41 || s.Data[s.Index + 8] != 0x54 || s.Data[s.Index + 9] != 0x49 || s.Data[s.Index + 10] != 0x4f || s.Data[s.Index + 11] != 0x4e || s.Data[s.Index + 12] != 0x53)
                            {
                                s.ScanEndTag("ANNOTATIONS");
                            }

                            s.Index += 13;

                            if (s.Data[s.Index + 0] == 0x3e)
                            {
                                s.Index++;
                            }
                            else
                            {
                                s.SkipWhitespaceAndExpectEndToken();
                            }
                        }
                    }

                    s.TagStackPtr--;

                    s.Leadin();

                    // The nested INTEGER element is recognized by the same tag name as the
                    // enclosing element, TP-ADDRESS.
                    s.TagStack[++s.TagStackPtr] = /*TP-ADDRESS*/ @"TP-ADDRESS";

                    s.ReqAvail(0x0000000C);

                    // Compares 11 opening bytes after a request for 12. The end-tag test below
                    // compares 12 and requests 13.
                    if (s.Data[s.Index + 0] == 0x3c && s.Data[s.Index + 1] == 0x54 && s.Data[s.Index + 2] == 0x50 && s.Data[s.Index + 3] == 0x2d && s.Data[s.Index + 4] == 0x41 && s.Data[s.Index + 5] == 0x44 && s.Data[s.Index + 6] == 0x44 && s.Data[s.Index + 7] == 0x52 && s.Data[s.Index + 8] == 0x45 && s.Data[s.Index + 9] == 0x53 && s.Data[s.Index + 10] == 0x53 && s.EnsureAvail(0x0000000B))
                    {
                        s.Index += 11;

                        Boolean bScanEndTag2;
                        // Stored in m_TP_ADDRESS1, which is exposed as the TP_ADDRESS1 property.
                        e.m_TP_ADDRESS1 = INTEGER.FromXml(s, out bScanEndTag2);
                        if (bScanEndTag2)
                        {
                            s.ReqAvail(0x0000000D);
                            if (s.Data[s.Index + 0] != 0x3c || s.Data[s.Index + 1] != 0x2f || s.Data[s.Index + 2] != 0x54 || s.Data[s.Index + 3] != 0x50 || s.Data[s.Index + 4] != 0x2d || s.Data[s.Index + 5] != 0x41 || s.Data[s.Index + 6] != 0x44 || s.Data[s.Index + 7] != 0x44 || s.Data[s.Index + 8] != 0x52 || s.Data[s.Index + 9] != 0x45 || s.Data[s.Index + 10] != 0x53 || s.Data[s.Index + 11] != 0x53)
                            {
                                s.ScanEndTag("TP-ADDRESS");
                            }

                            s.Index += 12;

                            if (s.Data[s.Index + 0] == 0x3e)
                            {
                                s.Index++;
                            }
                            else
                            {
                                s.SkipWhitespaceAndExpectEndToken();
                            }
                        }
                    }

                    s.TagStackPtr--;

                    s.Leadin();

                    s.TagStack[++s.TagStackPtr] = /*VARIATION-POINT*/ @"VARIATION-POINT";

                    s.ReqAvail(0x00000011);

                    // VARIATION-POINT is the last child tried; any element after it is not read
                    // into this object.
                    if (s.Data[s.Index + 0] == 0x3c && s.Data[s.Index + 1] == 0x56 && s.Data[s.Index + 2] == 0x41 && s.Data[s.Index + 3] == 0x52 && s.Data[s.Index + 4] == 0x49 && s.Data[s.Index + 5] == 0x41 && s.Data[s.Index + 6] == 0x54 && s.Data[s.Index + 7] == 0x49 && s.Data[s.Index + 8] == 0x4f && s.Data[s.Index + 9] == 0x4e && s.Data[s.Index + 10] == 0x2d && s.Data[s.Index + 11] == 0x50 && s.Data[s.Index + 12] == 0x4f && s.Data[s.Index + 13] == 0x49 && s.Data[s.Index + 14] == 0x4e && s.Data[s.Index + 15] == 0x54 && s.EnsureAvail(0x00000010))
                    {
                        s.Index += 16;

                        Boolean bScanEndTag2;
                        // Stored in m_VARIATION_POINT, the last child that WriteXml writes.
                        e.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bScanEndTag2);
                        if (bScanEndTag2)
                        {
                            s.ReqAvail(0x00000012);
                            if (s.Data[s.Index + 0] != 0x3c || s.Data[s.Index + 1] != 0x2f || s.Data[s.Index + 2] != 0x56 || s.Data[s.Index + 3] != 0x41 || s.Data[s.Index + 4] != 0x52 || s.Data[s.Index + 5] != 0x49 || s.Data[s.Index + 6] != 0x41 || s.Data[s.Index + 7] != 0x54 || s.Data[s.Index + 8] != 0x49 || s.Data[s.Index + 9] != 0x4f || s.Data[s.Index + 10] != 0x4e || s.Data[s.Index + 11] != 0x2d || s.Data[s.Index + 12] != 0x50 || s.Data[s.Index + 13] != 0x4f || s.Data[s.Index + 14] != 0x49 || s.Data[s.Index + 15] != 0x4e || s.Data[s.Index + 16] != 0x54)
                            {
                                s.ScanEndTag("VARIATION-POINT");
                            }

                            s.Index += 17;

                            if (s.Data[s.Index + 0] == 0x3e)
                            {
                                s.Index++;
                            }
                            else
                            {
                                s.SkipWhitespaceAndExpectEndToken();
                            }
                        }
                    }

                    // This pop brings TagStackPtr back to the value it had before the SHORT-NAME
                    // push.
                    s.TagStackPtr--;

                    // After this final Leadin, the caller checks this element's own end tag from
                    // the position Leadin leaves.
                    s.Leadin();
                }
                else
                {
                    // The self-closing path still calls Leadin before returning, just as the path
                    // with content does.
                    s.Leadin();
                }

                // Returns the object with only the matched fields set. Children that were not
                // found stay null, and WriteXml treats them as absent.
                return e;
            }
        }
    }
}
