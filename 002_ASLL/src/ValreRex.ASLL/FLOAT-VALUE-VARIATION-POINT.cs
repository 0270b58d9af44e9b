/*
 * Holds the attributes and mixed content of a float variation point, and converts it to and from
 * XML text. ToXml writes the opening tag with each attribute that is set. It then writes each
 * Choice item as a SYSC-STRING-REF element, a SYSC-REF element or escaped text, followed by the
 * closing tag. FromXml wraps a string in a scanner and hands it to FromScan, which reads
 * attributes by comparing raw characters at the scanner's cursor and then collects content items
 * into Choice in document order. FromScan does not consume the element's own closing tag; a caller
 * that gets true for the end flag must check that tag itself.
 */
using Scan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLOAT_VALUE_VARIATION_POINT;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Xml.Schema;
using ValreRex.Xml;
using ValreRex.Xml.Helper;
using System.Text.RegularExpressions;

namespace ValreRex.ASLL
{
    /// <remarks/>
    public partial class FLOAT_VALUE_VARIATION_POINT : ARObjectBase
    {
        /// <remarks/>
        protected BINDING_TIME_ENUM__SIMPLE m_BINDING_TIME;
        /// <summary>
        /// Decides whether BINDING-TIME is written at all; an enum field always holds some value,
        /// so this flag is what marks the attribute as absent.
        /// </summary>
        protected bool m_BINDING_TIMESpecified;
        /// <remarks/>
        protected string m_BLUEPRINT_VALUE;
        /// <remarks/>
        protected string m_SD;
        /// <remarks/>
        protected string m_SHORT_LABEL;

        /// <remarks/>
        protected List<object> m_Choice;

        /// <remarks/>
        public BINDING_TIME_ENUM__SIMPLE BINDING_TIME
        {
            get { return m_BINDING_TIME; }
            // Assigning any value, including the enum's default, marks the attribute as present;
            // set BINDING_TIMESpecified to false afterwards to omit it.
            set
            {
                m_BINDING_TIME = value;
                m_BINDING_TIMESpecified = true;

            }
        }

        /// <remarks/>
        public bool BINDING_TIMESpecified
        {
            // ToSequence reads this flag, and FromScan sets it when the attribute is parsed;
            // setting it to false drops the attribute without changing the stored value.
            get { return m_BINDING_TIMESpecified; }
            set { m_BINDING_TIMESpecified = value; }
        }

        /// <remarks/>
        public string BLUEPRINT_VALUE
        {
            get { return m_BLUEPRINT_VALUE; }
            set { m_BLUEPRINT_VALUE = value; }
        }

        /// <remarks/>
        public string SD
        {
            get { return m_SD; }
            set { m_SD = value; }
        }

        /// <summary>
        /// Same pattern as in SHORT_LABELCheck but without the ^ and $ anchors; the setter checks
        /// through SHORT_LABELCheck, not this string.
        /// </summary>
        public string SHORT_LABELPattern
        {
            get { return @"[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?"; }
        }

        /// <remarks/>
        public string SHORT_LABEL
        {
            get { return m_SHORT_LABEL; }
            set
            {
                // Null always passes, and the pattern is tested only while
                // XmlSettings.PatternCheckEnabled is on. For example, "ab_c1" and "abc_" pass,
                // while "1abc" and "a__b" throw, because an underscore must be followed by a
                // letter or digit unless it is the last character.
                if (value != null && XmlSettings.PatternCheckEnabled && !SHORT_LABELCheck(value))
                    throw new XmlScanException(Error.PATTERN_MATCH_FAILED, "SHORT_LABEL");
                m_SHORT_LABEL = value;
            }
        }

        public bool SHORT_LABELCheck(string s)
        {
            // The anchors require the whole string to match, not just a part of it; a new Regex is
            // built on every call.
            var r = new Regex(@"^[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?$");
            return r.IsMatch(s);
        }

        /// <remarks/>
        public List<object> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        /// <summary>
        /// require() on the toolbox runs before any output; ToSequence writes the element without a
        /// line break, and the CRLF is added here.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToSequence(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void ToSequence(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimate handed to EnsureCapacity before writing: fixed widths for each attribute
            // name, quotes and tags, plus eight per character of each string attribute that is
            // present.
            int capacity =
                5 + sTag.Length
                + 5 + ((m_S != null) ? m_S.Length * 8 : 0) // S="XString"
                + 5 + ((m_T != null) ? m_T.Length * 8 : 0) // T="XString"
                + 16 + 20 // BINDING-TIME="..."
                + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) // BLUEPRINT-VALUE="XString"
                + 6 + ((m_SD != null) ? m_SD.Length * 8 : 0) // SD="XString"
                + 15 + ((m_SHORT_LABEL != null) ? m_SHORT_LABEL.Length * 8 : 0) // SHORT-LABEL="XString"
                + 27
                + 12
                ;
            sbXml.EnsureCapacity((uint)capacity);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from
            // FLOAT-VALUE-VARIATION-POINT, which marks the element's real type under a tag
            // declared for another one.
            var bTypeWritten = sType != "FLOAT-VALUE-VARIATION-POINT";
            if (bTypeWritten) sbXml.Append(" xsi:type=\"FLOAT-VALUE-VARIATION-POINT\"");
            // Attributes go out in a fixed order: S, T, BINDING-TIME, BLUEPRINT-VALUE, SD,
            // SHORT-LABEL. Each one appears only when it is non-null (or, for BINDING-TIME,
            // flagged), and string values are escaped.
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

            if (m_BINDING_TIMESpecified)
            {
                sbXml.Append(" BINDING-TIME=\"");
                // Only values 0 to 3 are looked up in the mapping table; any other cast value
                // leaves the quotes empty.
                if (((int)m_BINDING_TIME) < 4)
                    sbXml.Append(XmlMappings.BINDING_TIME_ENUM__SIMPLE_Value[(int)m_BINDING_TIME]);
                sbXml.Append('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            if (m_SD != null)
            {
                sbXml.Append(" SD=\"");
                sbXml.AppendEscaped(m_SD);
                sbXml.Append('"');
            }

            if (m_SHORT_LABEL != null)
            {
                sbXml.Append(" SHORT-LABEL=\"");
                sbXml.AppendEscaped(m_SHORT_LABEL);
                sbXml.Append('"');
            }

            // The opening tag is always closed with '>', even when Choice is null or empty, so an
            // element without content is written as an open and close tag pair.
            sbXml.Append('>');

            if (m_Choice != null)
            {
                // Items are written in list order. Each one is tested against SYSC_STRING_REF,
                // SYSC_REF and XString, and an item of any other type writes nothing.
                foreach (object i in m_Choice)
                {
                    var iSYSC_STRING_REF = i as SYSC_STRING_REF;
                    if (iSYSC_STRING_REF != null) iSYSC_STRING_REF.ToXml_impl(sbXml, "SYSC-STRING-REF", "SYSC-STRING-REF");
                    var iSYSC_REF = i as SYSC_REF;
                    if (iSYSC_REF != null) iSYSC_REF.ToXml_impl(sbXml, "SYSC-REF", "SYSC-REF");
                    if (i is XString)
                    {
                        var iXString = (XString)i;
                        sbXml.AppendEscaped(iXString);
                    }

                }
            }

            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        /// <summary>
        /// The scanner is opened with the expected root tag name and disposed when FromScan
        /// returns; the end-tag flag is discarded.
        /// </summary>
        public static FLOAT_VALUE_VARIATION_POINT FromXml(
            string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (var scan = new Scan(sXml, "FLOAT-VALUE-VARIATION-POINT", false))
            {
                return FromScan(scan, out var _);
            }
        }

        /// <summary>
        /// Callers in this document advance the cursor past the tag name before calling, so parsing
        /// starts at the attributes. The out flag tells the caller whether it must still match this
        /// element's closing tag.
        /// </summary>
        internal static unsafe FLOAT_VALUE_VARIATION_POINT FromScan(
            Scan s,
            out bool bScanEndTag)
        {
            // Each set_ flag records whether its attribute has already been read, so a repeated
            // attribute throws FIELD_APPEARS_ONCE instead of overwriting the first value.
            var refObj = new FLOAT_VALUE_VARIATION_POINT();
            var set_S = false;
            var set_T = false;
            var set_BINDING_TIME = false;
            var set_BLUEPRINT_VALUE = false;
            var set_SD = false;
            var set_SHORT_LABEL = false;
            while (true)
            {
                s.AssertSkipWS();
                // 16 characters cover the longest name tested, BLUEPRINT-VALUE= (15 letters plus
                // '='), so every comparison below reads inside the buffer.
                s.AssertEnough(16);
                s.m_FieldName = "S";
                // S= is matched as two characters read at once; after a match the cursor moves
                // past both and the quoted value is scanned.
                if (*(uint*)(s.m_Ptr + s.m_Scankt) == 3997779u /*S=*/)
                {
                    s.m_Scankt += 2;
                    if (set_S) throw new XmlScanException(Error.FIELD_APPEARS_ONCE, "S", s.m_FullScanktStr);
                    refObj.m_S = s.ScanXString();
                    set_S = true;
                }
                else
                {
                    s.m_FieldName = "T";
                    if (*(uint*)(s.m_Ptr + s.m_Scankt) == 3997780u /*T=*/)
                    {
                        s.m_Scankt += 2;
                        if (set_T) throw new XmlScanException(Error.FIELD_APPEARS_ONCE, "T", s.m_FullScanktStr);
                        refObj.m_T = s.ScanXString();
                        set_T = true;
                    }
                    else
                    {
                        s.m_FieldName = "BINDING-TIME";
                        // The single character at offset 1 ('I') is a quick filter. The full test
                        // subtracts each expected block and ORs the differences, so a single zero
                        // check confirms all 13 characters of BINDING-TIME= before the cursor
                        // moves 13.
                        if ((*(ushort*)(s.m_Ptr + s.m_Scankt + 1) == 73 /*I*/) &&
                            (((*(long*)(s.m_Ptr + s.m_Scankt) - 19140633428557890L /*BIND*/) |
                            (*(long*)(s.m_Ptr + s.m_Scankt + 4) - 12666678899769417L /*ING-*/) |
                            (*(long*)(s.m_Ptr + s.m_Scankt + 8) - 19422104110301268L /*TIME*/) |
                            (uint)(*(ushort*)(s.m_Ptr + s.m_Scankt + 12) - 61 /*=*/)) == 0L))
                        {
                            s.m_Scankt += 13;
                            if (set_BINDING_TIME) throw new XmlScanException(Error.FIELD_APPEARS_ONCE, "BINDING-TIME", s.m_FullScanktStr);
                            // ScanEnum maps the quoted text through the same table that ToSequence
                            // writes from, and the Specified flag is set so the attribute is
                            // written back out.
                            refObj.m_BINDING_TIME = (BINDING_TIME_ENUM__SIMPLE)s.ScanEnum(XmlMappings.BINDING_TIME_ENUM__SIMPLE_Value);
                            refObj.m_BINDING_TIMESpecified = true;
                            set_BINDING_TIME = true;
                        }
                        else
                        {
                            s.m_FieldName = "BLUEPRINT-VALUE";
                            // Same scheme as BINDING-TIME: 'L' at offset 1 filters, then blocks at
                            // offsets 0, 4, 8 and 12 cover all 16 characters of BLUEPRINT-VALUE=.
                            if ((*(ushort*)(s.m_Ptr + s.m_Scankt + 1) == 76 /*L*/) &&
                                (((*(long*)(s.m_Ptr + s.m_Scankt) - 19422138470236226L /*BLUE*/) |
                                (*(long*)(s.m_Ptr + s.m_Scankt + 4) - 21955361721417808L /*PRIN*/) |
                                (*(long*)(s.m_Ptr + s.m_Scankt + 8) - 18296242856329300L /*T-VA*/) |
                                (*(long*)(s.m_Ptr + s.m_Scankt + 12) - 17170269937664076L /*LUE=*/)) == 0L))
                            {
                                s.m_Scankt += 16;
                                if (set_BLUEPRINT_VALUE) throw new XmlScanException(Error.FIELD_APPEARS_ONCE, "BLUEPRINT-VALUE", s.m_FullScanktStr);
                                refObj.m_BLUEPRINT_VALUE = s.ScanXString();
                                set_BLUEPRINT_VALUE = true;
                            }
                            else
                            {
                                s.m_FieldName = "SD";

                                // SD takes two characters, with '=' at offset 2, so the cursor
                                // moves 3.
                                if (*(uint*)(s.m_Ptr + s.m_Scankt) == 4456531u /*SD*/ && *(ushort*)(s.m_Ptr + s.m_Scankt + 2) == 61 /*=*/)
                                {
                                    s.m_Scankt += 3;
                                    if (set_SD) throw new XmlScanException(Error.FIELD_APPEARS_ONCE, "SD", s.m_FullScanktStr);
                                    refObj.m_SD = s.ScanXString();
                                    set_SD = true;
                                }
                                else
                                {
                                    s.m_FieldName = "SHORT-LABEL";
                                    // 'H' at offset 1 filters, then blocks at offsets 0, 4 and 8
                                    // cover the 12 characters of SHORT-LABEL=.
                                    if ((*(ushort*)(s.m_Ptr + s.m_Scankt + 1) == 72 /*H*/) &&
                                        (((*(long*)(s.m_Ptr + s.m_Scankt) - 23081287397408851L /*SHOR*/) |
                                        (*(long*)(s.m_Ptr + s.m_Scankt + 4) - 18296199906656340L /*T-LA*/) |
                                        (*(long*)(s.m_Ptr + s.m_Scankt + 8) - 17170300001386562L /*BEL=*/)) == 0L))
                                    {
                                        s.m_Scankt += 12;
                                        if (set_SHORT_LABEL) throw new XmlScanException(Error.FIELD_APPEARS_ONCE, "SHORT-LABEL", s.m_FullScanktStr);
                                        // The field is assigned directly, so the pattern check in
                                        // the SHORT_LABEL setter does not run on parsed input.
                                        refObj.m_SHORT_LABEL = s.ScanXString();
                                        set_SHORT_LABEL = true;
                                    }
                                    else
                                    {
                                        // The attribute list ends at '>' or at "/>", and the
                                        // cursor is left on that character; anything else that
                                        // matched no attribute name goes to Except.
                                        if ((int)(*(ushort*)(s.m_Ptr + s.m_Scankt)) == 62 || ((int)(*(ushort*)(s.m_Ptr + s.m_Scankt)) == 47 /*/*/ && (int)(*(ushort*)(s.m_Ptr + s.m_Scankt + 1)) == 62 /*>*/))break;
                                        s.Except();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.m_FieldName = null;


            // After '>' the element has content to read. For "/>", the value comes from
            // ScanEndTag, and when that is false the content loop is skipped and the object
            // returns with only its attributes.
            bScanEndTag = true;
            if ((int)(*(ushort*)(s.m_Ptr + s.m_Scankt)) == 62 /*>*/)
                s.m_Scankt += 1;
            else
                bScanEndTag = s.ScanEndTag();

            if (bScanEndTag)
            {
                // Each pass reads one content item, trying SYSC-STRING-REF, then SYSC-REF, then
                // text. The loop stops at the first pass where none fits, such as the element's
                // own closing tag, which is left for the caller.
                while (true)
                {
                    // Text before the next item is taken first and is joined to a text node if one
                    // is read on this same pass.
                    var xXString_overChoice = s.ScanLeadingText();
                    object choice = null;
                    // The tag being tried is pushed on m_CallSite around each attempt and popped
                    // afterwards, whether or not it matched.
                    s.m_CallSiteNesting += 1;
                    s.m_CallSite[s.m_CallSiteNesting] = "SYSC-STRING-REF";
                    // 17 characters allow reading "<SYSC-STRING-REF" (16) plus the next character,
                    // which CheckTagEnd(16) inspects so that a longer tag name with the same
                    // prefix is not taken for this one.
                    s.AssertEnough(17);

                    //<SYSC-STRING-REF
                    if ((*(ushort*)(s.m_Ptr + s.m_Scankt) == 60 /*<*/) &&
                        (*(ushort*)(s.m_Ptr + s.m_Scankt + 6) == 83 /*S*/) &&
                            (((*(long*)(s.m_Ptr + s.m_Scankt + 1) - 18859179927732307L /*SYSC*/) |
                            (*(long*)(s.m_Ptr + s.m_Scankt + 5) - 23081308872966189L /*-STR*/) |
                            (*(long*)(s.m_Ptr + s.m_Scankt + 9) - 12666678899769417L /*ING-*/) |
                            (*(uint*)(s.m_Ptr + s.m_Scankt + 13) - 4522066u /*RE*/) |
                            (uint)(*(ushort*)(s.m_Ptr + s.m_Scankt + 15) - 70 /*F*/)) == 0L) &&
                            s.CheckTagEnd(16))
                    {
                        s.m_Scankt += 16;
                        if (choice != null) throw new XmlScanException(Error.CHOICE_APPEARS_ONCE, "SYSC-STRING-REF", s.m_FullScanktStr);
                        // The child parser continues from right after the tag name. When it
                        // reports content, "</SYSC-STRING-REF" (17 characters, 18 with the '>')
                        // must follow, or Except1 reports the mismatch.
                        choice = SYSC_STRING_REF.FromScan(s, out var scanEnd);
                        if (scanEnd)
                        {
                            s.AssertEnough(18);
                            if (((*(uint*)(s.m_Ptr + s.m_Scankt) - 3080252u /*</*/) |
                                (*(long*)(s.m_Ptr + s.m_Scankt + 2) - 18859179927732307L /*SYSC*/) |
                                (*(long*)(s.m_Ptr + s.m_Scankt + 6) - 23081308872966189L /*-STR*/) |
                                (*(long*)(s.m_Ptr + s.m_Scankt + 10) - 12666678899769417L /*ING-*/) |
                                (*(uint*)(s.m_Ptr + s.m_Scankt + 14) - 4522066u /*RE*/) |
                                (uint)(*(ushort*)(s.m_Ptr + s.m_Scankt + 16) - 70 /*F*/)) != 0L) s.Except1("SYSC-STRING-REF");
                            s.m_Scankt += 17;
                            // A closing tag that ends right at '>' is stepped over; otherwise
                            // Container_DesignatorScanEnd handles what follows the name.
                            if ((int)(*(ushort*)(s.m_Ptr + s.m_Scankt)) == 62 /*>*/)
                                s.m_Scankt += 1;
                            else
                                s.Container_DesignatorScanEnd();
                        }
                    }
                    s.m_CallSiteNesting -= 1;

                    if (choice == null)
                    {
                        s.m_CallSiteNesting += 1;
                        s.m_CallSite[s.m_CallSiteNesting] = "SYSC-REF";
                        // 10 characters cover "<SYSC-REF" (9) plus the character that
                        // CheckTagEnd(9) reads.
                        s.AssertEnough(10);

                        //<SYSC-REF
                        if ((*(ushort*)(s.m_Ptr + s.m_Scankt) == 60 /*<*/) &&
                            (*(ushort*)(s.m_Ptr + s.m_Scankt + 6) == 82 /*R*/) &&
                                (((*(long*)(s.m_Ptr + s.m_Scankt + 1) - 18859179927732307L /*SYSC*/) |
                                (*(long*)(s.m_Ptr + s.m_Scankt + 5) - 19703544727863341L /*-REF*/)) == 0L) &&
                                s.CheckTagEnd(9))
                        {
                            s.m_Scankt += 9;
                            if (choice != null) throw new XmlScanException(Error.CHOICE_APPEARS_ONCE, "SYSC-REF", s.m_FullScanktStr);
                            // Closing-tag handling matches the SYSC-STRING-REF branch, with
                            // "</SYSC-REF" taking 10 characters before the final '>'.
                            choice = SYSC_REF.FromScan(s, out var scanEnd);
                            if (scanEnd)
                            {
                                s.AssertEnough(11);
                                if (((*(uint*)(s.m_Ptr + s.m_Scankt) - 3080252u /*</*/) |
                                    (*(long*)(s.m_Ptr + s.m_Scankt + 2) - 18859179927732307L /*SYSC*/) |
                                    (*(long*)(s.m_Ptr + s.m_Scankt + 6) - 19703544727863341L /*-REF*/)) != 0L) s.Except1("SYSC-REF");
                                s.m_Scankt += 10;

                                if ((int)(*(ushort*)(s.m_Ptr + s.m_Scankt)) == 62 /*>*/)
                                    s.m_Scankt += 1;
                                else
                                    s.Container_DesignatorScanEnd();
                            }
                        }
                        s.m_CallSiteNesting -= 1;
                    }

                    if (choice == null)
                    {
                        s.m_CallSiteNesting += 1;
                        s.m_CallSite[s.m_CallSiteNesting] = "XString";
                        s.AssertEnough(1);
                        // Any character other than '<' starts a text node; a '<' here is an
                        // element that is neither alternative, or a closing tag, and it ends the
                        // loop.
                        if (*(ushort*)(s.m_Ptr + s.m_Scankt) != 60 /*<*/)
                        {
                            if (choice != null) throw new XmlScanException(Error.CHOICE_APPEARS_ONCE, "XString", s.m_FullScanktStr);
                            choice = s.ScanXStringNode();
                            // For example, leading text "a" followed by node text "b" gives one
                            // XString holding "ab".
                            if (xXString_overChoice != null) { ((XString)choice).m_String = xXString_overChoice + ((XString)choice).m_String; }
                        }
                        s.m_CallSiteNesting -= 1;
                    }

                    // No alternative matched, so the content is finished.
                    if (choice == null) break;


                    // The list is created on the first item only, so an element without content
                    // leaves Choice null rather than empty.
                    if (refObj.m_Choice == null) refObj.m_Choice = new List<object>();
                    refObj.m_Choice.Add(choice);
                }
                // Spare list capacity is released once all items are in.
                if (refObj.m_Choice != null) refObj.m_Choice.TrimExcess();
                s.AssertSkipWS();
            }
            else s.AssertSkipWS();
            return refObj;
        }
    }
}
