/*
 * Converts a DATA-CONSTR element between its object form and XML text, in both directions.
 * WriteXml emits the start tag with the optional S, T and UUID attributes, then each non-null
 * child in a fixed order, then closes the node; ToXml wraps it and ends the line. FromXml moves a
 * character cursor through a scanner. It reads the attributes in any order, then tries each child
 * once, in the same order the writer uses, hands each child to its type's FromXml, and consumes
 * the matching end tag. The writer and the reader must keep the same child order; otherwise this
 * reader leaves unread the children the writer emitted out of place.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_CONSTR;
using System;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Definition of a data constraint to which a data prototype shall conform.
    /// </summary>
    public class DATA_CONSTR : ARATPBluePrint
    {
        /// <summary>
        /// These are the four children this class declares. The other children it writes and reads
        /// (SHORT-NAME, LONG-NAME, DESC and the rest) and the S, T and UUID attributes are
        /// inherited fields. A null field means the child is left out on write, or was absent on
        /// read.
        /// </summary>
        protected DATA_CONSTRSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected DATA_CONSTRBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        protected DATA_CONSTRDATA_CONSTR_RULES m_DATA_CONSTR_RULES;

        public DATA_CONSTRSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public DATA_CONSTRBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get { return m_BLUEPRINT_POLICYS; }
            set { m_BLUEPRINT_POLICYS = value; }
        }

        public DATA_CONSTRDATA_CONSTR_RULES DATA_CONSTR_RULES
        {
            get { return m_DATA_CONSTR_RULES; }
            set { m_DATA_CONSTR_RULES = value; }
        }

        /// <summary>
        /// This is the public entry for writing. It runs Guard.Check, writes the element through
        /// WriteXml, and then adds CR LF, which WriteXml itself never adds.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate adds fixed counts to the tag length and 8 per character of each
            // non-null attribute. For example, sTag "DATA-CONSTR" (11 characters), with S and T
            // null and a 36-character UUID, gives 5+11+5+0+5+0+8+288+11+12 = 345.
            int sizeOfTag = 5 + sTag.Length + 5 + (null != m_S ? 8 * m_S.Length : 0) + 5 + (null != m_T ? 8 * m_T.Length : 0) + 8 + (null != m_UUID ? 8 * m_UUID.Length : 0) + 11 + 12;
            // NewNode gets the estimate before any text of the node is added, and EndNode closes
            // the same node at the end, so every path through WriteXml reaches both.
            sbXml.NewNode((uint)sizeOfTag);
            sbXml.Add("<");
            sbXml.Add(sTag);
            // The xsi:type attribute is written only when the type the caller expects differs from
            // DATA-CONSTR. With sType "DATA-CONSTR" it is left out. On reading, the attribute loop
            // passes over it with SkipAttribute.
            if (sType != "DATA-CONSTR") sbXml.Add(" xsi:type=\"DATA-CONSTR\"");

            // Attributes go out in the order S, T, UUID, each only when non-null. Values pass
            // through AddAttributeValue, while the names and quotes are added as they stand.
            if (null != m_S) { sbXml.Add(@" S="""); sbXml.AddAttributeValue(m_S); sbXml.Add("\""); }

            if (null != m_T) { sbXml.Add(@" T="""); sbXml.AddAttributeValue(m_T); sbXml.Add("\""); }

            if (null != m_UUID) { sbXml.Add(@" UUID="""); sbXml.AddAttributeValue(m_UUID); sbXml.Add("\""); }
            sbXml.Add(">\r\n");

            // The start tag always ends with '>' and never with "/>". When read back, FromXml
            // therefore always takes the content path, where SHORT-NAME is required, so
            // m_SHORT_NAME must be set for the output to parse with this class.
            if (null != m_SHORT_NAME) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

            if (null != m_SHORT_NAME_FRAGMENTS) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

            if (null != m_LONG_NAME) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

            if (null != m_DESC) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

            if (null != m_CATEGORY) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

            if (null != m_ADMIN_DATA) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

            if (null != m_INTRODUCTION) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

            if (null != m_ANNOTATIONS) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

            if (null != m_VARIATION_POINT) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

            if (null != m_BLUEPRINT_POLICYS) m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");

            if (null != m_SHORT_NAME_PATTERN) m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");

            if (null != m_DATA_CONSTR_RULES) m_DATA_CONSTR_RULES.ToXml(sbXml, "DATA-CONSTR-RULES");

            // EndNode is given the same sTag used for the start tag, so a caller-chosen tag name
            // is closed consistently.
            sbXml.EndNode(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root is DATA-CONSTR. The using block disposes the scanner
        /// when parsing ends, including when it ends by an exception. The end-tag flag from the
        /// inner overload is discarded.
        /// </summary>
        public static DATA_CONSTR FromXml(string sXml)
        {
            Guard.Check();
            using (XmlScanner xs = new XmlScanner(sXml, "DATA-CONSTR", false))
            {
                return FromXml(xs, out _);
            }
        }

        /// <summary>
        /// Compares text with the characters at the cursor without moving the cursor, and returns
        /// false at the first mismatch. It reads text.Length characters through a raw pointer at
        /// s.m_a + s.m_i and checks no bounds itself, so each call in this class follows an
        /// EnsureChars call with at least that count.
        /// </summary>
        private static unsafe bool Match(XmlScanner s, string text)
        {
            char* p = s.m_a + s.m_i;
            for (int k = 0; k < text.Length; k++)
            {
                if (p[k] != text[k]) return false;
            }
            return true;
        }

        /// <summary>
        /// Reads one DATA-CONSTR element, starting with the cursor just past its name. bScanEndTag
        /// returns true when the element had content. The caller then consumes the closing tag
        /// itself, the same way this method does for each child whose FromXml reports found.
        /// </summary>
        internal unsafe static DATA_CONSTR FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DATA_CONSTR typedObject = new DATA_CONSTR();

            // These flags record which attributes have been seen, so a repeated S, T or UUID
            // throws instead of overwriting the first value.
            bool b_s = false;
            bool b_t = false;
            bool b_UUID = false;

            //
            // Optional Attributes
            //
            while (true)
            {
                s.SetCallEnv();
                // Five characters cover the longest text tested in this loop, "UUID=".
                s.EnsureChars(5);

                // m_sben holds the name of the attribute being tried and is set back to null once
                // the loop ends.
                s.m_sben = "S";
                // Matching "S=" with its equals sign keeps a longer name such as "SX=" from being
                // taken as S, because 'X' fails against '='. The cursor then moves past the name
                // and the '=', and GetAttributeValue reads the value.
                if (Match(s, "S="))
                {
                    s.m_i += 2;
                    if (b_s) throw new XmlScanException(Error.Insert71_XmlAttribute_QMark_at_Position_QMark_of_File_QMark_multiple, "S", s.m_oscc1);
                    typedObject.m_S = s.GetAttributeValue();
                    b_s = true;
                    continue;
                }
                s.m_sben = "T";
                if (Match(s, "T="))
                {
                    s.m_i += 2;
                    if (b_t) throw new XmlScanException(Error.Insert71_XmlAttribute_QMark_at_Position_QMark_of_File_QMark_multiple, "T", s.m_oscc1);
                    typedObject.m_T = s.GetAttributeValue();
                    b_t = true;
                    continue;
                }
                s.m_sben = "UUID";
                if (Match(s, "UUID="))
                {
                    s.m_i += 5;
                    if (b_UUID) throw new XmlScanException(Error.Insert71_XmlAttribute_QMark_at_Position_QMark_of_File_QMark_multiple, "UUID", s.m_oscc1);
                    typedObject.m_UUID = s.GetAttributeValue();
                    b_UUID = true;
                    continue;
                }
                // The loop ends only at '>' or "/>". Any other attribute is skipped, and the loop
                // tests the next position again.
                if (s.m_a[s.m_i] == '>' || Match(s, "/>"))
                {
                    break;
                }

                s.SkipAttribute();
                continue;
            }
            s.m_sben = null;

            // bScanEndTag starts true, since a plain '>' means content follows. Otherwise the loop
            // broke on "/>", and the result of ScanToEndOfTag decides. When it is false, no child
            // section runs and the caller is told not to look for a closing tag.
            bScanEndTag = true;
            if (s.m_a[s.m_i] == '>')
            {
                s.m_i++;
            }
            else
            {
                bScanEndTag = s.ScanToEndOfTag();
            }
            if (bScanEndTag)
            {
                //
                // Single SHORT-NAME
                //
                {
                    s.SetCallEnv();
                    // Each section raises m_level and stores its child name in m_path at that
                    // depth, then lowers m_level when done, so the depth is back where it started
                    // before the next section runs.
                    s.m_level++;
                    s.m_path[s.m_level] = "SHORT-NAME";
                    // The count of 12 covers the 11 characters of "<SHORT-NAME" plus one more at
                    // offset 11 for TestNameEnd. Match alone would also accept
                    // "<SHORT-NAME-FRAGMENTS" and "<SHORT-NAME-PATTERN", so the test just past the
                    // name is needed to keep those out of this section.
                    s.EnsureChars(12);
                    if (Match(s, "<SHORT-NAME") && s.TestNameEnd(11u))
                    {
                        s.m_i += 11;

                        // The child parser starts just past the name. Only when it reports found
                        // is the end tag consumed here; otherwise the child closed itself.
                        typedObject.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool s_SHORT_NAME_found);
                        if (s_SHORT_NAME_found)
                        {
                            // The count of 13 covers "</SHORT-NAME" (12 characters) plus the
                            // character checked for '>'. If that text is not at the cursor,
                            // ScanEndTag is called with the name. The cursor then moves 12
                            // characters and either steps over '>' or lets ScanEndOfXmlTag finish
                            // the tag.
                            s.EnsureChars(13);
                            if (Match(s, "</SHORT-NAME") == false) s.ScanEndTag("SHORT-NAME");
                            s.m_i += 12;

                            if (s.m_a[s.m_i] == '>')
                            {
                                s.m_i++;
                            }
                            else
                            {
                                s.ScanEndOfXmlTag();
                            }
                        }
                    }
                    else
                    {
                        // SHORT-NAME is the only mandatory child. If it is not the first thing
                        // after a '>'-closed start tag, the scan fails with this error, giving the
                        // position s.m_oscc1.
                        throw new XmlScanException(Error.Scan_started_but_Stag_for_QMark_not_found_in_XML, "SHORT-NAME", s.m_oscc1);
                    }
                    s.m_level--;
                }

                //
                // Single SHORT-NAME-FRAGMENTS
                //
                {
                    // This and every later section is optional. When the tag is not at the cursor,
                    // the field stays null and nothing is consumed.
                    s.SetCallEnv();
                    s.m_level++;
                    s.m_path[s.m_level] = "SHORT-NAME-FRAGMENTS";
                    // The counts follow one rule. For "<SHORT-NAME-FRAGMENTS" (21 characters) the
                    // rule gives 22 before Match, and for the 22-character closing text it gives
                    // 23.
                    s.EnsureChars(22);
                    if (Match(s, "<SHORT-NAME-FRAGMENTS") && s.TestNameEnd(21u))
                    {
                        s.m_i += 21;

                        typedObject.m_SHORT_NAME_FRAGMENTS = DATA_CONSTRSHORT_NAME_FRAGMENTS.FromXml(s, out bool s_SHORT_NAME_FRAGMENTS_found);
                        if (s_SHORT_NAME_FRAGMENTS_found)
                        {
                            s.EnsureChars(23);
                            if (Match(s, "</SHORT-NAME-FRAGMENTS") == false) s.ScanEndTag("SHORT-NAME-FRAGMENTS");
                            s.m_i += 22;

                            if (s.m_a[s.m_i] == '>')
                            {
                                s.m_i++;
                            }
                            else
                            {
                                s.ScanEndOfXmlTag();
                            }
                        }
                    }
                    s.m_level--;
                }

                //
                // Single LONG-NAME
                //
                {
                    // Each section is tried exactly once and in sequence. So a LONG-NAME that
                    // appears after DESC in the input is never matched here.
                    s.SetCallEnv();
                    s.m_level++;
                    s.m_path[s.m_level] = "LONG-NAME";
                    s.EnsureChars(11);
                    if (Match(s, "<LONG-NAME") && s.TestNameEnd(10u))
                    {
                        s.m_i += 10;

                        typedObject.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool s_LONG_NAME_found);
                        if (s_LONG_NAME_found)
                        {
                            s.EnsureChars(12);
                            if (Match(s, "</LONG-NAME") == false) s.ScanEndTag("LONG-NAME");
                            s.m_i += 11;

                            if (s.m_a[s.m_i] == '>')
                            {
                                s.m_i++;
                            }
                            else
                            {
                                s.ScanEndOfXmlTag();
                            }
                        }
                    }
                    s.m_level--;
                }

                //
                // Single DESC
                //
                {
                    // DESC is read as MULTI-LANGUAGE-OVERVIEW-PARAGRAPH, the same type name
                    // WriteXml passes when writing it.
                    s.SetCallEnv();
                    s.m_level++;
                    s.m_path[s.m_level] = "DESC";
                    s.EnsureChars(6);
                    if (Match(s, "<DESC") && s.TestNameEnd(5u))
                    {
                        s.m_i += 5;

                        typedObject.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool s_DESC_found);
                        if (s_DESC_found)
                        {
                            s.EnsureChars(7);
                            if (Match(s, "</DESC") == false) s.ScanEndTag("DESC");
                            s.m_i += 6;

                            if (s.m_a[s.m_i] == '>')
                            {
                                s.m_i++;
                            }
                            else
                            {
                                s.ScanEndOfXmlTag();
                            }
                        }
                    }
                    s.m_level--;
                }

                //
                // Single CATEGORY
                //
                {
                    s.SetCallEnv();
                    s.m_level++;
                    s.m_path[s.m_level] = "CATEGORY";
                    s.EnsureChars(10);
                    if (Match(s, "<CATEGORY") && s.TestNameEnd(9u))
                    {
                        s.m_i += 9;

                        typedObject.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool s_CATEGORY_found);
                        if (s_CATEGORY_found)
                        {
                            s.EnsureChars(11);
                            if (Match(s, "</CATEGORY") == false) s.ScanEndTag("CATEGORY");
                            s.m_i += 10;

                            if (s.m_a[s.m_i] == '>')
                            {
                                s.m_i++;
                            }
                            else
                            {
                                s.ScanEndOfXmlTag();
                            }
                        }
                    }
                    s.m_level--;
                }

                //
                // Single ADMIN-DATA
                //
                {
                    // ADMIN-DATA uses "<ADMIN-DATA" (11 characters), so the start check needs 12
                    // characters and the end check 13, the same counts as SHORT-NAME.
                    s.SetCallEnv();
                    s.m_level++;
                    s.m_path[s.m_level] = "ADMIN-DATA";
                    s.EnsureChars(12);
                    if (Match(s, "<ADMIN-DATA") && s.TestNameEnd(11u))
                    {
                        s.m_i += 11;

                        typedObject.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool s_ADMIN_DATA_found);
                        if (s_ADMIN_DATA_found)
                        {
                            s.EnsureChars(13);
                            if (Match(s, "</ADMIN-DATA") == false) s.ScanEndTag("ADMIN-DATA");
                            s.m_i += 12;

                            if (s.m_a[s.m_i] == '>')
                            {
                                s.m_i++;
                            }
                            else
                            {
                                s.ScanEndOfXmlTag();
                            }
                        }
                    }
                    s.m_level--;
                }

                //
                // Single INTRODUCTION
                //
                {
                    s.SetCallEnv();
                    s.m_level++;
                    s.m_path[s.m_level] = "INTRODUCTION";
                    s.EnsureChars(14);
                    if (Match(s, "<INTRODUCTION") && s.TestNameEnd(13u))
                    {
                        s.m_i += 13;

                        typedObject.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool s_INTRODUCTION_found);
                        if (s_INTRODUCTION_found)
                        {
                            s.EnsureChars(15);
                            if (Match(s, "</INTRODUCTION") == false) s.ScanEndTag("INTRODUCTION");
                            s.m_i += 14;

                            if (s.m_a[s.m_i] == '>')
                            {
                                s.m_i++;
                            }
                            else
                            {
                                s.ScanEndOfXmlTag();
                            }
                        }
                    }
                    s.m_level--;
                }

                //
                // Single ANNOTATIONS
                //
                {
                    s.SetCallEnv();
                    s.m_level++;
                    s.m_path[s.m_level] = "ANNOTATIONS";
                    s.EnsureChars(13);
                    if (Match(s, "<ANNOTATIONS") && s.TestNameEnd(12u))
                    {
                        s.m_i += 12;

                        typedObject.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool s_ANNOTATIONS_found);
                        if (s_ANNOTATIONS_found)
                        {
                            s.EnsureChars(14);
                            if (Match(s, "</ANNOTATIONS") == false) s.ScanEndTag("ANNOTATIONS");
                            s.m_i += 13;

                            if (s.m_a[s.m_i] == '>')
                            {
                                s.m_i++;
                            }
                            else
                            {
                                s.ScanEndOfXmlTag();
                            }
                        }
                    }
                    s.m_level--;
                }

                //
                // Single VARIATION-POINT
                //
                {
                    // VARIATION-POINT fills a field this class declares itself, as do
                    // SHORT-NAME-FRAGMENTS, BLUEPRINT-POLICYS and DATA-CONSTR-RULES. The other
                    // sections fill inherited fields.
                    s.SetCallEnv();
                    s.m_level++;
                    s.m_path[s.m_level] = "VARIATION-POINT";
                    s.EnsureChars(17);
                    if (Match(s, "<VARIATION-POINT") && s.TestNameEnd(16u))
                    {
                        s.m_i += 16;

                        typedObject.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bool s_VARIATION_POINT_found);
                        if (s_VARIATION_POINT_found)
                        {
                            s.EnsureChars(18);
                            if (Match(s, "</VARIATION-POINT") == false) s.ScanEndTag("VARIATION-POINT");
                            s.m_i += 17;

                            if (s.m_a[s.m_i] == '>')
                            {
                                s.m_i++;
                            }
                            else
                            {
                                s.ScanEndOfXmlTag();
                            }
                        }
                    }
                    s.m_level--;
                }

                //
                // Single BLUEPRINT-POLICYS
                //
                {
                    s.SetCallEnv();
                    s.m_level++;
                    s.m_path[s.m_level] = "BLUEPRINT-POLICYS";
                    s.EnsureChars(19);
                    if (Match(s, "<BLUEPRINT-POLICYS") && s.TestNameEnd(18u))
                    {
                        s.m_i += 18;

                        typedObject.m_BLUEPRINT_POLICYS = DATA_CONSTRBLUEPRINT_POLICYS.FromXml(s, out bool s_BLUEPRINT_POLICYS_found);
                        if (s_BLUEPRINT_POLICYS_found)
                        {
                            s.EnsureChars(20);
                            if (Match(s, "</BLUEPRINT-POLICYS") == false) s.ScanEndTag("BLUEPRINT-POLICYS");
                            s.m_i += 19;

                            if (s.m_a[s.m_i] == '>')
                            {
                                s.m_i++;
                            }
                            else
                            {
                                s.ScanEndOfXmlTag();
                            }
                        }
                    }
                    s.m_level--;
                }

                //
                // Single SHORT-NAME-PATTERN
                //
                {
                    // SHORT-NAME-PATTERN comes after BLUEPRINT-POLICYS here, just as WriteXml
                    // emits it, even though it belongs to the inherited group of fields.
                    s.SetCallEnv();
                    s.m_level++;
                    s.m_path[s.m_level] = "SHORT-NAME-PATTERN";
                    s.EnsureChars(20);
                    if (Match(s, "<SHORT-NAME-PATTERN") && s.TestNameEnd(19u))
                    {
                        s.m_i += 19;

                        typedObject.m_SHORT_NAME_PATTERN = STRING.FromXml(s, out bool s_SHORT_NAME_PATTERN_found);
                        if (s_SHORT_NAME_PATTERN_found)
                        {
                            s.EnsureChars(21);
                            if (Match(s, "</SHORT-NAME-PATTERN") == false) s.ScanEndTag("SHORT-NAME-PATTERN");
                            s.m_i += 20;

                            if (s.m_a[s.m_i] == '>')
                            {
                                s.m_i++;
                            }
                            else
                            {
                                s.ScanEndOfXmlTag();
                            }
                        }
                    }
                    s.m_level--;
                }

                //
                // Single DATA-CONSTR-RULES
                //
                {
                    // DATA-CONSTR-RULES is the last child tried. Whatever follows it, including
                    // this element's own closing tag, stays at the cursor for the caller, which
                    // reads that tag when bScanEndTag is true.
                    s.SetCallEnv();
                    s.m_level++;
                    s.m_path[s.m_level] = "DATA-CONSTR-RULES";
                    s.EnsureChars(19);
                    if (Match(s, "<DATA-CONSTR-RULES") && s.TestNameEnd(18u))
                    {
                        s.m_i += 18;

                        typedObject.m_DATA_CONSTR_RULES = DATA_CONSTRDATA_CONSTR_RULES.FromXml(s, out bool s_DATA_CONSTR_RULES_found);
                        if (s_DATA_CONSTR_RULES_found)
                        {
                            s.EnsureChars(20);
                            if (Match(s, "</DATA-CONSTR-RULES") == false) s.ScanEndTag("DATA-CONSTR-RULES");
                            s.m_i += 19;

                            if (s.m_a[s.m_i] == '>')
                            {
                                s.m_i++;
                            }
                            else
                            {
                                s.ScanEndOfXmlTag();
                            }
                        }
                    }
                    s.m_level--;
                }
                // SetCallEnv is called on both branches before returning, just as at the start of
                // the attribute loop and of each child section.
                s.SetCallEnv();
            }
            else
            {
                // For an element without content, no child section runs, so even SHORT-NAME is not
                // required. Only the attributes are filled in.
                s.SetCallEnv();
            }
            // Any attribute or child not found keeps its default null in the returned object.
            return typedObject;
        }
    }
}
