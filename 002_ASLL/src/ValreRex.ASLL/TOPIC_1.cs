/*
 * Converts a TOPIC-1 XML element to and from an in-memory object that holds its attributes and
 * child content. ToXml and WriteXml write the start tag with each attribute that is present, then
 * the child elements in a fixed order, the Choice items in list order and VARIATION-POINT, then
 * the end tag. FromXml wraps a string in a scanner and calls Scan. Scan reads attributes in any
 * order, rejects any attribute that appears twice, then reads child elements in the same fixed
 * order the writer uses. The private helpers compare text directly at the scanner's Buffer plus
 * Position and move Position forward. Scan keeps the scanner's Depth and ElementPath in step with
 * each element it tries to enter.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TOPIC_1;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class TOPIC_1 : ARIdentifiable
    {
        /// <summary>
        /// Optional SI attribute text; null means the attribute is left out when writing.
        /// </summary>
        protected string m_SI;
        /// <summary>
        /// VIEW text. Only the VIEW setter applies the pattern check; Scan assigns this field
        /// directly, so parsed values are never checked.
        /// </summary>
        protected string m_VIEW;
        /// <summary>
        /// Because this is an enum value type, its default cannot mean absent; m_BREAKSpecified
        /// alone decides whether BREAK is written.
        /// </summary>
        protected CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;
        /// <summary>
        /// Set to true by the BREAK setter and by Scan when the attribute is read; WriteXml emits
        /// BREAK only when this is true.
        /// </summary>
        protected bool m_BREAKSpecified;
        /// <summary>
        /// Paired with m_KEEP_WITH_PREVIOUSSpecified in the same way as m_BREAK and
        /// m_BREAKSpecified.
        /// </summary>
        protected KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;
        protected bool m_KEEP_WITH_PREVIOUSSpecified;
        protected string m_HELP_ENTRY;
        protected TOPIC_1SHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Mixed list of body content items, kept in document order; it stays null when the element
        /// has none.
        /// </summary>
        protected List<Object> m_Choice;
        protected VARIATION_POINT m_VARIATION_POINT;

        public string SI
        {
            get
            {
                return m_SI;
            }
            set
            {
                m_SI = value;
            }
        }
        /// <summary>
        /// Returns the VIEW pattern without the ^ and $ anchors that VIEWCheck adds. With the
        /// anchors, "a -b  c_d" matches: words of letters or underscores, each with an optional
        /// leading hyphen, separated by one or more spaces. "a1", a lone "-", and text with a
        /// leading or trailing space fail.
        /// </summary>
        public string VIEWPattern
        {
            get
            {
                return "(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*";
            }
        }
        public string VIEW
        {
            get
            {
                return m_VIEW;
            }
            set
            {
                // Null is always accepted, and the check runs only when
                // XmlSettings.CheckPatternAtSet is on. When the check fails, the setter throws
                // before assigning, so the old value is kept.
                if (value != null && ValreRex.Xml.Helper.XmlSettings.CheckPatternAtSet && !VIEWCheck(value))
                { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_INVALID_VALUE, "VIEW"); }
                m_VIEW = value;
            }
        }
        public bool VIEWCheck(string s)
        {
            // Builds a new anchored Regex on every call; the whole string must match, not just
            // part of it.
            System.Text.RegularExpressions.Regex p = new System.Text.RegularExpressions.Regex("^(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*$");
            return p.IsMatch(s);
        }
        public CHAPTER_ENUM_BREAK__SIMPLE BREAK
        {
            get
            {
                return m_BREAK;
            }
            // Assigning any value, including the enum default, marks BREAK as specified; setting
            // BREAKSpecified to false afterwards suppresses it again without resetting the value.
            set
            {
                m_BREAK = value;
                m_BREAKSpecified = true;
            }
        }
        public bool BREAKSpecified
        {
            get
            {
                return m_BREAKSpecified;
            }
            // Setting this to true without ever assigning BREAK makes the writer output the name
            // of the enum's default value.
            set
            {
                m_BREAKSpecified = value;
            }
        }
        public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS
        {
            get
            {
                return m_KEEP_WITH_PREVIOUS;
            }
            // Like BREAK, assigning a value also marks the attribute as specified so WriteXml will
            // emit it.
            set
            {
                m_KEEP_WITH_PREVIOUS = value;
                m_KEEP_WITH_PREVIOUSSpecified = true;
            }
        }
        public bool KEEP_WITH_PREVIOUSSpecified
        {
            get
            {
                return m_KEEP_WITH_PREVIOUSSpecified;
            }
            set
            {
                m_KEEP_WITH_PREVIOUSSpecified = value;
            }
        }
        public string HELP_ENTRY
        {
            get
            {
                return m_HELP_ENTRY;
            }
            set
            {
                m_HELP_ENTRY = value;
            }
        }
        public TOPIC_1SHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
        /// <summary>
        /// Scan fills this with objects of the types listed in WriteXml. The writer ignores items
        /// of any other type, so they are lost on output.
        /// </summary>
        public List<Object> Choice
        {
            get
            {
                return m_Choice;
            }
            set
            {
                m_Choice = value;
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
        /// <summary>
        /// Runs RuntimeGuard.Check, writes the element, and then ends the line with CR LF after the
        /// end tag. WriteXml itself runs without the guard and without that trailing line break.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the start tag's size. It counts fixed amounts for tag punctuation and
            // attribute names, and 8 per character of each string value to leave room for
            // escaping. The enum attributes count as fixed sizes. Example: tag "TOPIC" with every
            // string null gives 5 + 5 + the constants (116) = 121; adding SI = "ab" gives 137.
            // Child elements are not counted here.
            int capacity = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 8)) + 6 + ((m_SI == null) ? 0 : (m_SI.Length * 8)) + 8 + ((m_VIEW == null) ? 0 : (m_VIEW.Length * 8)) + 9 + 8 + 22 + 7 + 14 + ((m_HELP_ENTRY == null) ? 0 : (m_HELP_ENTRY.Length * 8)) + 7 + 12;
            sbXml.Ensure((uint)(capacity));
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added whenever sType is anything other than "TOPIC-1",
            // including null; passing "TOPIC-1" leaves it out.
            if (sType != "TOPIC-1")
            {
                sbXml.Append(" xsi:type=\"TOPIC-1\"");
            }
            // Each string attribute is written only when its value is non-null; an empty string
            // still produces the attribute with an empty value.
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
            if (m_SI != null)
            {
                sbXml.Append(" SI=\"");
                sbXml.AppendEscaped(m_SI);
                sbXml.Append('"');
            }
            if (m_VIEW != null)
            {
                sbXml.Append(" VIEW=\"");
                sbXml.AppendEscaped(m_VIEW);
                sbXml.Append('"');
            }
            // Enum attributes are written only when their Specified flag is set, regardless of the
            // stored value.
            if (m_BREAKSpecified)
            {
                sbXml.Append(" BREAK=\"");
                // Only values 0 and 1 are looked up in EnumNames.ChapterBreak. Any other numeric
                // value writes BREAK="" with nothing between the quotes.
                if ((int)m_BREAK < 2) {sbXml.AppendName(EnumNames.ChapterBreak[(int)m_BREAK]);}
                sbXml.Append('"');
            }
            if (m_KEEP_WITH_PREVIOUSSpecified)
            {
                sbXml.Append(" KEEP-WITH-PREVIOUS=\"");
                // Same index guard as BREAK: values of 2 or more write an empty KEEP-WITH-PREVIOUS
                // value.
                if ((int)m_KEEP_WITH_PREVIOUS < 2) {sbXml.AppendName(EnumNames.KeepWithPrevious[(int)m_KEEP_WITH_PREVIOUS]);}
                sbXml.Append('"');
            }
            if (m_HELP_ENTRY != null)
            {
                sbXml.Append(" HELP-ENTRY=\"");
                sbXml.AppendEscaped(m_HELP_ENTRY);
                sbXml.Append('"');
            }
            // The start tag is always closed with ">" and CR LF, so this writer never produces a
            // self-closing element, even when nothing follows.
            sbXml.Append('>', '\r', '\n');
            // Child elements are written in the same order Scan expects them; changing this order
            // would stop the output from reading back through Scan.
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
            // The type tests are independent rather than else-if. An item is written once for each
            // listed type it is an instance of, and an item matching none is skipped without
            // error.
            if (m_Choice != null)
            {
                foreach (object item in m_Choice)
                {
                    MSR_QUERY_P_1 queryP1 = item as MSR_QUERY_P_1;
                    if (queryP1 != null)
                    {
                        queryP1.ToXml(sbXml, "MSR-QUERY-P-1", "MSR-QUERY-P-1");
                    }
                    MSR_QUERY_P_2 queryP2 = item as MSR_QUERY_P_2;
                    if (queryP2 != null)
                    {
                        queryP2.ToXml(sbXml, "MSR-QUERY-P-2", "MSR-QUERY-P-2");
                    }
                    MULTI_LANGUAGE_PARAGRAPH paragraph = item as MULTI_LANGUAGE_PARAGRAPH;
                    if (paragraph != null)
                    {
                        paragraph.ToXml(sbXml, "P", "MULTI-LANGUAGE-PARAGRAPH");
                    }
                    MULTI_LANGUAGE_VERBATIM verbatim = item as MULTI_LANGUAGE_VERBATIM;
                    if (verbatim != null)
                    {
                        verbatim.ToXml(sbXml, "VERBATIM", "MULTI-LANGUAGE-VERBATIM");
                    }
                    LIST list = item as LIST;
                    if (list != null)
                    {
                        list.ToXml(sbXml, "LIST", "LIST");
                    }
                    DEF_LIST defList = item as DEF_LIST;
                    if (defList != null)
                    {
                        defList.ToXml(sbXml, "DEF-LIST", "DEF-LIST");
                    }
                    LABELED_LIST labeledList = item as LABELED_LIST;
                    if (labeledList != null)
                    {
                        labeledList.ToXml(sbXml, "LABELED-LIST", "LABELED-LIST");
                    }
                    ML_FORMULA formula = item as ML_FORMULA;
                    if (formula != null)
                    {
                        formula.ToXml(sbXml, "FORMULA", "ML-FORMULA");
                    }
                    ML_FIGURE figure = item as ML_FIGURE;
                    if (figure != null)
                    {
                        figure.ToXml(sbXml, "FIGURE", "ML-FIGURE");
                    }
                    NOTE note = item as NOTE;
                    if (note != null)
                    {
                        note.ToXml(sbXml, "NOTE", "NOTE");
                    }
                    TRACEABLE_TEXT trace = item as TRACEABLE_TEXT;
                    if (trace != null)
                    {
                        trace.ToXml(sbXml, "TRACE", "TRACEABLE-TEXT");
                    }
                    STRUCTURED_REQ structuredReq = item as STRUCTURED_REQ;
                    if (structuredReq != null)
                    {
                        structuredReq.ToXml(sbXml, "STRUCTURED-REQ", "STRUCTURED-REQ");
                    }
                    TABLE table = item as TABLE;
                    if (table != null)
                    {
                        table.ToXml(sbXml, "TABLE", "TABLE");
                    }
                    TRACEABLE_TABLE traceableTable = item as TRACEABLE_TABLE;
                    if (traceableTable != null)
                    {
                        traceableTable.ToXml(sbXml, "TRACEABLE-TABLE", "TRACEABLE-TABLE");
                    }
                }
            }
            // VARIATION-POINT is written after all Choice items, matching its position in Scan.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // Closes with the same sTag used at the start, not with "TOPIC-1".
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// Runs RuntimeGuard.Check, scans from the start of sXml with "TOPIC-1" as the expected
        /// element, and disposes the scanner on return or on an exception. The end-tag flag from
        /// Scan is discarded.
        /// </summary>
        public static TOPIC_1 FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner s = new XmlScanner(sXml, "TOPIC-1", false))
            {
                bool b;
                return Scan(s, out b);
            }
        }

        /// <summary>
        /// Expects the scanner to be positioned just after the element name, at the attribute list.
        /// It returns the filled object. bScanEndTag is true when the start tag ended with "&gt;",
        /// meaning content follows and the caller must consume the end tag; otherwise it is
        /// whatever ScanTagEnd returned.
        /// </summary>
        internal static TOPIC_1 Scan(XmlScanner s, out bool bScanEndTag)
        {
            TOPIC_1 topic = new TOPIC_1();
            // One flag per attribute; a second occurrence of the same name throws
            // ERR_DUPLICATED_ATTRIBUTE with the scanner location.
            bool hasS = false, hasT = false, hasUUID = false, hasSI = false, hasVIEW = false, hasBREAK = false, hasKEEP_WITH_PREVIOUS = false, hasHELP_ENTRY = false;
            while (true)
            {
                s.SkipWhitespace();
                // 19 is the length of "KEEP-WITH-PREVIOUS=", the longest text compared in this
                // loop.
                s.Ensure(19);
                // AttributeName is set before each test so that anything the scanner reports while
                // reading names the attribute in progress.
                s.AttributeName = "S";
                // The name must be followed directly by "=", so "S =" does not match here and ends
                // up in HandleUnknownAttribute. "S=" cannot swallow "SI=" because the second
                // character must be "=".
                if (TakeText(s, "S="))
                {
                    if (hasS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ATTRIBUTE, "S", s.Location);
                    }
                    topic.m_S = s.ReadAttributeValue();
                    hasS = true;
                    continue;
                }
                s.AttributeName = "T";
                if (TakeText(s, "T="))
                {
                    if (hasT)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ATTRIBUTE, "T", s.Location);
                    }
                    topic.m_T = s.ReadAttributeValue();
                    hasT = true;
                    continue;
                }
                s.AttributeName = "UUID";
                if (TakeText(s, "UUID="))
                {
                    if (hasUUID)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ATTRIBUTE, "UUID", s.Location);
                    }
                    topic.m_UUID = s.ReadAttributeValue();
                    hasUUID = true;
                    continue;
                }
                s.AttributeName = "SI";
                if (TakeText(s, "SI="))
                {
                    if (hasSI)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ATTRIBUTE, "SI", s.Location);
                    }
                    topic.m_SI = s.ReadAttributeValue();
                    hasSI = true;
                    continue;
                }
                s.AttributeName = "VIEW";
                if (TakeText(s, "VIEW="))
                {
                    if (hasVIEW)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ATTRIBUTE, "VIEW", s.Location);
                    }
                    // Assigned straight to the field, so the VIEW pattern is not applied to parsed
                    // values.
                    topic.m_VIEW = s.ReadAttributeValue();
                    hasVIEW = true;
                    continue;
                }
                s.AttributeName = "BREAK";
                if (TakeText(s, "BREAK="))
                {
                    if (hasBREAK)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ATTRIBUTE, "BREAK", s.Location);
                    }
                    // ReadEnumAttribute resolves the text against the same EnumNames.ChapterBreak
                    // table the writer uses, and the result is cast to the enum.
                    topic.m_BREAK = (CHAPTER_ENUM_BREAK__SIMPLE)s.ReadEnumAttribute(EnumNames.ChapterBreak);
                    topic.m_BREAKSpecified = true;
                    hasBREAK = true;
                    continue;
                }
                s.AttributeName = "KEEP-WITH-PREVIOUS";
                if (TakeText(s, "KEEP-WITH-PREVIOUS="))
                {
                    if (hasKEEP_WITH_PREVIOUS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ATTRIBUTE, "KEEP-WITH-PREVIOUS", s.Location);
                    }
                    topic.m_KEEP_WITH_PREVIOUS = (KEEP_WITH_PREVIOUS_ENUM__SIMPLE)s.ReadEnumAttribute(EnumNames.KeepWithPrevious);
                    topic.m_KEEP_WITH_PREVIOUSSpecified = true;
                    hasKEEP_WITH_PREVIOUS = true;
                    continue;
                }
                s.AttributeName = "HELP-ENTRY";
                if (TakeText(s, "HELP-ENTRY="))
                {
                    if (hasHELP_ENTRY)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ATTRIBUTE, "HELP-ENTRY", s.Location);
                    }
                    topic.m_HELP_ENTRY = s.ReadAttributeValue();
                    hasHELP_ENTRY = true;
                    continue;
                }
                // The loop ends only at ">" or "/>". Anything else goes to HandleUnknownAttribute,
                // and the loop relies on that call moving Position or throwing.
                if (IsAt(s, 0, ">") || IsAt(s, 0, "/>"))
                {
                    break;
                }
                s.HandleUnknownAttribute();
            }
            // Cleared so that later errors are not tagged with the last attribute name.
            s.AttributeName = null;
            bScanEndTag = true;
            // A plain ">" is consumed here and means content follows; any other ending is left to
            // ScanTagEnd, whose result decides whether content is read.
            if (IsAt(s, 0, ">"))
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }
            if (bScanEndTag)
            {
                bool hasContent;

                // For each optional child, Depth is raised and ElementPath records the name before
                // testing, then Depth is lowered whether or not the child was found.
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "SHORT-NAME";
                if (StartsElement(s, "SHORT-NAME"))
                {
                    topic.m_SHORT_NAME = IDENTIFIER.Scan(s, out hasContent);
                    // When hasContent is false, the child was self-closing, so there is no end tag
                    // to consume.
                    if (hasContent)
                    {
                        EndElement(s, "SHORT-NAME");
                    }
                }
                else
                {
                    // SHORT-NAME is the only child that must be present; if anything else comes
                    // first, ERR_MISSING_ELEMENT is thrown.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_MISSING_ELEMENT, "SHORT-NAME", s.Location);
                }
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
                if (StartsElement(s, "SHORT-NAME-FRAGMENTS"))
                {
                    topic.m_SHORT_NAME_FRAGMENTS = TOPIC_1SHORT_NAME_FRAGMENTS.Scan(s, out hasContent);
                    if (hasContent)
                    {
                        EndElement(s, "SHORT-NAME-FRAGMENTS");
                    }
                }
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "LONG-NAME";
                if (StartsElement(s, "LONG-NAME"))
                {
                    topic.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out hasContent);
                    if (hasContent)
                    {
                        EndElement(s, "LONG-NAME");
                    }
                }
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "DESC";
                if (StartsElement(s, "DESC"))
                {
                    topic.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out hasContent);
                    if (hasContent)
                    {
                        EndElement(s, "DESC");
                    }
                }
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "CATEGORY";
                if (StartsElement(s, "CATEGORY"))
                {
                    topic.m_CATEGORY = CATEGORY_STRING.Scan(s, out hasContent);
                    if (hasContent)
                    {
                        EndElement(s, "CATEGORY");
                    }
                }
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "ADMIN-DATA";
                if (StartsElement(s, "ADMIN-DATA"))
                {
                    topic.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out hasContent);
                    if (hasContent)
                    {
                        EndElement(s, "ADMIN-DATA");
                    }
                }
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "INTRODUCTION";
                if (StartsElement(s, "INTRODUCTION"))
                {
                    topic.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out hasContent);
                    if (hasContent)
                    {
                        EndElement(s, "INTRODUCTION");
                    }
                }
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "ANNOTATIONS";
                if (StartsElement(s, "ANNOTATIONS"))
                {
                    topic.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out hasContent);
                    if (hasContent)
                    {
                        EndElement(s, "ANNOTATIONS");
                    }
                }
                s.Depth--;

                // Reads any number of body items, in any mix of the listed elements, and stops at
                // the first element that matches none of them.
                while (true)
                {
                    s.SkipWhitespace();
                    object choice = null;
                    // EnterElement raises Depth on every attempt, matched or not, so each attempt
                    // needs exactly one decrement. Once an item matches, choice is non-null and
                    // the later EnterElement calls are skipped by short-circuit, so they add no
                    // depth. Example: for "<P", the MSR-QUERY-P-1 and MSR-QUERY-P-2 attempts each
                    // go +1 and -1, P goes +1, scans, then -1, for a net change of zero.
                    if (choice == null && EnterElement(s, "MSR-QUERY-P-1"))
                    {
                        choice = MSR_QUERY_P_1.Scan(s, out hasContent);
                        if (hasContent)
                        {
                            EndElement(s, "MSR-QUERY-P-1");
                        }
                    }
                    // Both branches decrement, which balances the single EnterElement attempt
                    // above whether or not it matched.
                    if (choice == null) { s.Depth--; }
                    else { s.Depth--; }
                    if (choice == null && EnterElement(s, "MSR-QUERY-P-2"))
                    {
                        choice = MSR_QUERY_P_2.Scan(s, out hasContent);
                        if (hasContent)
                        {
                            EndElement(s, "MSR-QUERY-P-2");
                        }
                        s.Depth--;
                    }
                    else if (choice == null) { s.Depth--; }
                    if (choice == null && EnterElement(s, "P"))
                    {
                        choice = MULTI_LANGUAGE_PARAGRAPH.Scan(s, out hasContent);
                        if (hasContent)
                        {
                            EndElement(s, "P");
                        }
                        s.Depth--;
                    }
                    else if (choice == null) { s.Depth--; }
                    if (choice == null && EnterElement(s, "VERBATIM"))
                    {
                        choice = MULTI_LANGUAGE_VERBATIM.Scan(s, out hasContent);
                        if (hasContent)
                        {
                            EndElement(s, "VERBATIM");
                        }
                        s.Depth--;
                    }
                    else if (choice == null) { s.Depth--; }
                    if (choice == null && EnterElement(s, "LIST"))
                    {
                        choice = LIST.Scan(s, out hasContent);
                        if (hasContent)
                        {
                            EndElement(s, "LIST");
                        }
                        s.Depth--;
                    }
                    else if (choice == null) { s.Depth--; }
                    if (choice == null && EnterElement(s, "DEF-LIST"))
                    {
                        choice = DEF_LIST.Scan(s, out hasContent);
                        if (hasContent)
                        {
                            EndElement(s, "DEF-LIST");
                        }
                        s.Depth--;
                    }
                    else if (choice == null) { s.Depth--; }
                    if (choice == null && EnterElement(s, "LABELED-LIST"))
                    {
                        choice = LABELED_LIST.Scan(s, out hasContent);
                        if (hasContent)
                        {
                            EndElement(s, "LABELED-LIST");
                        }
                        s.Depth--;
                    }
                    else if (choice == null) { s.Depth--; }
                    if (choice == null && EnterElement(s, "FORMULA"))
                    {
                        choice = ML_FORMULA.Scan(s, out hasContent);
                        if (hasContent)
                        {
                            EndElement(s, "FORMULA");
                        }
                        s.Depth--;
                    }
                    else if (choice == null) { s.Depth--; }
                    if (choice == null && EnterElement(s, "FIGURE"))
                    {
                        choice = ML_FIGURE.Scan(s, out hasContent);
                        if (hasContent)
                        {
                            EndElement(s, "FIGURE");
                        }
                        s.Depth--;
                    }
                    else if (choice == null) { s.Depth--; }
                    if (choice == null && EnterElement(s, "NOTE"))
                    {
                        choice = NOTE.Scan(s, out hasContent);
                        if (hasContent)
                        {
                            EndElement(s, "NOTE");
                        }
                        s.Depth--;
                    }
                    else if (choice == null) { s.Depth--; }
                    if (choice == null && EnterElement(s, "TRACE"))
                    {
                        choice = TRACEABLE_TEXT.Scan(s, out hasContent);
                        if (hasContent)
                        {
                            EndElement(s, "TRACE");
                        }
                        s.Depth--;
                    }
                    else if (choice == null) { s.Depth--; }
                    if (choice == null && EnterElement(s, "STRUCTURED-REQ"))
                    {
                        choice = STRUCTURED_REQ.Scan(s, out hasContent);
                        if (hasContent)
                        {
                            EndElement(s, "STRUCTURED-REQ");
                        }
                        s.Depth--;
                    }
                    else if (choice == null) { s.Depth--; }
                    if (choice == null && EnterElement(s, "TABLE"))
                    {
                        choice = TABLE.Scan(s, out hasContent);
                        if (hasContent)
                        {
                            EndElement(s, "TABLE");
                        }
                        s.Depth--;
                    }
                    else if (choice == null) { s.Depth--; }
                    if (choice == null && EnterElement(s, "TRACEABLE-TABLE"))
                    {
                        choice = TRACEABLE_TABLE.Scan(s, out hasContent);
                        if (hasContent)
                        {
                            EndElement(s, "TRACEABLE-TABLE");
                        }
                        s.Depth--;
                    }
                    else if (choice == null) { s.Depth--; }
                    // StartsElement moves Position only on a match, so when nothing matched, the
                    // scanner is still at the unmatched tag for the steps that follow.
                    if (choice == null)
                    {
                        break;
                    }
                    if (topic.m_Choice == null)
                    {
                        // The list is created only when the first item is found, so a topic with
                        // no body items keeps Choice null.
                        topic.m_Choice = new List<Object>(); 
                    }
                    topic.m_Choice.Add(choice);
                }
                if (topic.m_Choice != null)
                {
                    // Trims the unused capacity left over from growing the list one item at a
                    // time.
                    topic.m_Choice.TrimExcess();
                }

                // VARIATION-POINT is optional and is the last child read.
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "VARIATION-POINT";
                if (StartsElement(s, "VARIATION-POINT"))
                {
                    topic.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out hasContent);
                    if (hasContent)
                    {
                        EndElement(s, "VARIATION-POINT");
                    }
                }
                s.Depth--;
            }
            // Trailing whitespace is skipped before returning; the closing tag of this element is
            // left for the caller.
            s.SkipWhitespace();
            return topic;
        }

        /// <summary>
        /// Raises Depth and records the tag in ElementPath before testing. The caller must lower
        /// Depth afterwards, whatever the result.
        /// </summary>
        private static bool EnterElement(XmlScanner s, string tag)
        {
            s.Depth++;
            s.ElementPath[s.Depth] = tag;
            return StartsElement(s, tag);
        }

        /// <summary>
        /// Matches "&lt;" followed by the tag name, then requires IsNameEnd just after the name,
        /// which separates a tag such as "P" from a longer name that begins with it. On success,
        /// Position moves past "&lt;" and the name, leaving the attributes for the child's Scan.
        /// </summary>
        private static bool StartsElement(XmlScanner s, string tag)
        {
            s.Ensure(tag.Length + 2);
            if (!IsAt(s, 0, "<") || !IsAt(s, 1, tag) || !s.IsNameEnd((uint)(tag.Length + 1)))
            {
                return false;
            }
            s.Position += (uint)(tag.Length + 1);
            return true;
        }

        /// <summary>
        /// Expects "&lt;/" plus the tag name; a mismatch goes to ReportEndTagMismatch. If that
        /// returns, Position still moves past "&lt;/" and the name. A directly following "&gt;" is
        /// consumed, and any other text before the close is passed to SkipToTagClose.
        /// </summary>
        private static void EndElement(XmlScanner s, string tag)
        {
            s.Ensure(tag.Length + 3);
            if (!IsAt(s, 0, "</") || !IsAt(s, 2, tag))
            {
                s.ReportEndTagMismatch(tag);
            }
            s.Position += (uint)(tag.Length + 2);
            if (IsAt(s, 0, ">"))
            {
                s.Position++;
            }
            else
            {
                s.SkipToTagClose();
            }
        }

        /// <summary>
        /// Moves past text only when it is found at the current position; otherwise Position is
        /// left unchanged.
        /// </summary>
        private static bool TakeText(XmlScanner s, string text)
        {
            if (!IsAt(s, 0, text))
            {
                return false;
            }
            s.Position += (uint)text.Length;
            return true;
        }

        /// <summary>
        /// Compares the characters at Buffer plus Position plus offset, one by one, and stops at
        /// the first difference. There is no length check, so callers call Ensure first for the
        /// longest text they compare. Empty text always matches.
        /// </summary>
        private static unsafe bool IsAt(XmlScanner s, uint offset, string text)
        {
            char* p = (char*)s.Buffer + s.Position + offset;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
