/*
 * Holds one ML-FORMULA element's attributes and child objects, and converts them to and from XML
 * text. The BREAK and KEEP_WITH_PREVIOUS setters also raise their companion Specified flags, and
 * WriteXml writes those attributes only when the flags are set. ToXml and WriteXml write the start
 * tag with the non-null attributes, then each present child in a fixed order, each child writing
 * itself through its own ToXml. FromXml wraps a string in a scanner and calls Scan. Scan reads
 * attributes in any order, then reads children only in the same order that WriteXml writes them.
 */
using ValreRex.Xml.Dialects.File_ML_FORMULA;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ML_FORMULA : ARObjectBase
    {
        /// <summary>
        /// Written as the SI attribute only when not null; no content check is applied to it.
        /// </summary>
        protected string m_SI;

        /// <summary>
        /// The pattern check lives only in the VIEW setter, so Scan, which assigns this field
        /// directly, stores VIEW text read from XML unchecked.
        /// </summary>
        protected string m_VIEW;

        /// <summary>
        /// Its value reaches the output only while m_BREAKSpecified is true, so the enum default
        /// alone never produces a BREAK attribute.
        /// </summary>
        protected CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;

        protected bool m_BREAKSpecified;

        protected KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;

        protected bool m_KEEP_WITH_PREVIOUSSpecified;

        protected CAPTION m_FORMULA_CAPTION;

        /// <summary>
        /// Stays null when no L-GRAPHIC was read or assigned; WriteXml then writes no L-GRAPHIC
        /// elements at all.
        /// </summary>
        protected List<L_GRAPHIC> m_L_GRAPHIC;

        protected MULTI_LANGUAGE_VERBATIM m_VERBATIM;

        protected MULTI_LANGUAGE_PLAIN_TEXT m_TEX_MATH;

        protected MULTI_LANGUAGE_PLAIN_TEXT m_GENERIC_MATH;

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
        /// Unanchored form of the pattern; VIEWCheck adds ^ and $, so there the whole string must
        /// match.
        /// </summary>
        public string VIEWPattern
        {
            get { return "(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*"; }
        }

        public string VIEW
        {
            get
            {
                return m_VIEW;
            }
            set
            {
                // Null bypasses the check, and so does turning off XmlSettings.ValidatePatterns;
                // on failure it throws before assigning, so the old value stays.
                if (((value != null) && XmlSettings.ValidatePatterns) && (! VIEWCheck(value)))
                    throw new XmlScanException(Error.ATTRIBUTE_CONTENT_ERROR, "VIEW");
                m_VIEW = value;
            }
        }

        public bool VIEWCheck(string s)
        {
            // Tokens are letters or underscores, each with an optional leading '-', separated by
            // one or more spaces: "a  -b_c" matches, while "a-b", "x1" or a leading space do not.
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("^(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*$");
            return r.IsMatch(s);
        }

        public CHAPTER_ENUM_BREAK__SIMPLE BREAK
        {
            get
            {
                return m_BREAK;
            }
            set
            {
                // Any assignment, even of the enum's default value, marks the attribute as
                // specified so WriteXml writes it.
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
            set
            {
                // Setting false keeps m_BREAK but stops WriteXml from writing the BREAK attribute.
                m_BREAKSpecified = value;
            }
        }

        public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS
        {
            get
            {
                return m_KEEP_WITH_PREVIOUS;
            }
            set
            {
                // Same rule as BREAK: assigning marks the attribute for output.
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

        public CAPTION FORMULA_CAPTION
        {
            get
            {
                return m_FORMULA_CAPTION;
            }
            set
            {
                m_FORMULA_CAPTION = value;
            }
        }

        public List<L_GRAPHIC> L_GRAPHIC
        {
            get
            {
                return m_L_GRAPHIC;
            }
            set
            {
                m_L_GRAPHIC = value;
            }
        }

        public MULTI_LANGUAGE_VERBATIM VERBATIM
        {
            get
            {
                return m_VERBATIM;
            }
            set
            {
                m_VERBATIM = value;
            }
        }

        public MULTI_LANGUAGE_PLAIN_TEXT TEX_MATH
        {
            get
            {
                return m_TEX_MATH;
            }
            set
            {
                m_TEX_MATH = value;
            }
        }

        public MULTI_LANGUAGE_PLAIN_TEXT GENERIC_MATH
        {
            get
            {
                return m_GENERIC_MATH;
            }
            set
            {
                m_GENERIC_MATH = value;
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
        /// Writes the full element through WriteXml, then a CR LF after its end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves buffer room ahead of writing: fixed counts for the markup pieces plus eight
            // chars per char of each string attribute, leaving room for escaping. For sTag
            // "ML-FORMULA" (10 chars), SI "ab" and the other strings null, this gives 123. Child
            // elements are not counted.
            int i = 5 + sTag.Length + 5 + ((this.m_S == null) ? 0 : (this.m_S.Length << 3)) + 5 + ((this.m_T == null) ? 0 : (this.m_T.Length << 3)) + 6 + ((this.m_SI == null) ? 0 : (this.m_SI.Length << 3)) + 8 + ((this.m_VIEW == null) ? 0 : (this.m_VIEW.Length << 3)) + 9 + 8 + 22 + 7 + 10 + 12;
            sbXml.Reserve((uint) i);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // *** optional attribute, value is a const
            if ((("ML-FORMULA")) != sType)
                {
                    sbXml.Append(" xsi:type=\"ML-FORMULA\"");
                }
            if (this.m_S != null)
            {
                // *** optional attribute
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('\"');
            }
            if (this.m_T != null)
            {
                // *** optional attribute
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('\"');
            }
            if (this.m_SI != null)
            {
                // *** optional attribute
                sbXml.Append(" SI=\"");
                sbXml.AppendEscaped(this.m_SI);
                sbXml.Append('\"');
            }
            if (this.m_VIEW != null)
            {
                // *** optional attribute
                sbXml.Append(" VIEW=\"");
                sbXml.AppendEscaped(this.m_VIEW);
                sbXml.Append('\"');
            }
            if (this.m_BREAKSpecified)
            {
                // *** optional attribute
                sbXml.Append(" BREAK=\"");
                // Only enum values 0 and 1 have text in BreakValues; any other value writes
                // BREAK="" with an empty value.
                if ((int) this.m_BREAK < 2)
                {
                    sbXml.AppendConst(CXmlString.BreakValues[((int) this.m_BREAK)]);
                }
                sbXml.Append('\"');
            }
            if (this.m_KEEP_WITH_PREVIOUSSpecified)
            {
                // *** optional attribute
                sbXml.Append(" KEEP-WITH-PREVIOUS=\"");
                // Same bound as BREAK: only values 0 and 1 are looked up in
                // KeepWithPreviousValues.
                if ((int) this.m_KEEP_WITH_PREVIOUS < 2)
                {
                    sbXml.AppendConst(CXmlString.KeepWithPreviousValues[((int) this.m_KEEP_WITH_PREVIOUS)]);
                }
                sbXml.Append('\"');
            }
            // The start tag is always closed with '>' and a line break, so even an element with no
            // children is written with a separate end tag.
            sbXml.Append('>', '\r', '\n');
            if (this.m_FORMULA_CAPTION != null)
            {
                // *** optional element, complex
                this.m_FORMULA_CAPTION.ToXml(sbXml, "FORMULA-CAPTION", "CAPTION");
            }
            if (this.m_L_GRAPHIC != null)
            {
                // Elements are written in list order; null entries are skipped instead of written
                // empty.
                foreach (L_GRAPHIC t in this.m_L_GRAPHIC)
                {
                    if (t == null)
                        continue;
                    // *** element, complex class
                    t.ToXml(sbXml, "L-GRAPHIC", "L-GRAPHIC");
                }
            }
            if (this.m_VERBATIM != null)
            {
                // *** optional element, complex
                this.m_VERBATIM.ToXml(sbXml, "VERBATIM", "MULTI-LANGUAGE-VERBATIM");
            }
            if (this.m_TEX_MATH != null)
            {
                // *** optional element, complex
                this.m_TEX_MATH.ToXml(sbXml, "TEX-MATH", "MULTI-LANGUAGE-PLAIN-TEXT");
            }
            if (this.m_GENERIC_MATH != null)
            {
                // *** optional element, complex
                this.m_GENERIC_MATH.ToXml(sbXml, "GENERIC-MATH", "MULTI-LANGUAGE-PLAIN-TEXT");
            }
            if (this.m_VARIATION_POINT != null)
            {
                // *** optional element, complex
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The scanner is told to expect ML-FORMULA as the element name and is disposed when
        /// parsing ends; the end-tag flag from Scan is not used here.
        /// </summary>
        public static ML_FORMULA FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ML-FORMULA", false))
            {
                bool bScanEndTag;
                return Scan(s, out bScanEndTag);
            }
        }

        private static unsafe char CharAt(global::Native.XmlStreamScanner s, uint offset)
        {
            // Reads straight from the scanner buffer at Position plus offset, counted in chars,
            // with no bounds check here; each caller first calls Reserve for enough chars. In
            // Scan, 19 covers the longest attribute name, KEEP-WITH-PREVIOUS with 18 chars, plus
            // its '='.
            return *((char*)(void*)s.Buffer + s.Position + offset);
        }

        private static bool TextAt(global::Native.XmlStreamScanner s, uint offset, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (CharAt(s, offset + (uint)i) != text[i])
                    return false;
            }
            return true;
        }

        private static bool ScanAttributeName(global::Native.XmlStreamScanner s, string name, ref bool scanned)
        {
            s.CurrentAttribute = name;
            // The name must be followed directly by '='. For SI="x", the try for "S" fails because
            // 'I' follows, and the later try for "SI" matches. CurrentAttribute is set first so
            // errors raised while reading the value can name the attribute.
            if (!TextAt(s, 0u, name) || CharAt(s, (uint)name.Length) != '=')
                return false;
            s.Position += (uint)name.Length + 1u;
            // A repeated attribute is only detected after the first copy has set its flag, and it
            // then throws with the scanner's location.
            if (scanned)
                throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SCANNED, name, s.Location);
            scanned = true;
            return true;
        }

        private static bool ScanStartTag(global::Native.XmlStreamScanner s, string name)
        {
            uint length = (uint)name.Length;
            s.Reserve(length + 2u);
            // Reserve covers '<', the name and one more char; the IsNameEnd check there keeps a
            // longer tag that begins with the same text from matching.
            if (CharAt(s, 0u) != '<' || !TextAt(s, 1u, name) || !s.IsNameEnd(length + 1u))
                return false;
            s.Position += length + 1u;
            return true;
        }

        private static void ScanEndTag(global::Native.XmlStreamScanner s, string name)
        {
            uint length = (uint)name.Length;
            s.Reserve(length + 3u);
            // A mismatch is reported, but the position still moves past "</" and the name's
            // length, then past '>' or up to the tag's close.
            if (!TextAt(s, 0u, "</") || !TextAt(s, 2u, name))
                s.ReportEndTagMismatch(name);
            s.Position += length + 2u;
            if (CharAt(s, 0u) == '>')
                s.Position++;
            else
                s.SkipToEndTagClose();
        }

        /// <summary>
        /// Expects the scanner just past "&lt;ML-FORMULA". bScanEndTag comes back false when the
        /// tag closes without content, so the caller must not look for an end tag; when it is true,
        /// the scanner is left at the closing tag for the caller to read.
        /// </summary>
        internal static ML_FORMULA Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ML_FORMULA formula = new ML_FORMULA();
            bool scannedS = false;
            bool scannedT = false;
            bool scannedSI = false;
            bool scannedView = false;
            bool scannedBreak = false;
            bool scannedKeepWithPrevious = false;
            // Each pass tries every known name once. Unknown attributes are skipped, and the loop
            // ends at '>' or '/>'.
            while (true)
            {
                s.SkipWhitespace();
                s.Reserve(19u);
                if (ScanAttributeName(s, "S", ref scannedS))
                {
                    formula.m_S = s.ReadAttributeValue();
                    continue;
                }
                if (ScanAttributeName(s, "T", ref scannedT))
                {
                    formula.m_T = s.ReadAttributeValue();
                    continue;
                }
                if (ScanAttributeName(s, "SI", ref scannedSI))
                {
                    formula.m_SI = s.ReadAttributeValue();
                    continue;
                }
                if (ScanAttributeName(s, "VIEW", ref scannedView))
                {
                    formula.m_VIEW = s.ReadAttributeValue();
                    continue;
                }
                if (ScanAttributeName(s, "BREAK", ref scannedBreak))
                {
                    formula.m_BREAK = (CHAPTER_ENUM_BREAK__SIMPLE)s.ReadEnumValue(CXmlString.BreakValues);
                    formula.m_BREAKSpecified = true;
                    continue;
                }
                if (ScanAttributeName(s, "KEEP-WITH-PREVIOUS", ref scannedKeepWithPrevious))
                {
                    formula.m_KEEP_WITH_PREVIOUS = (KEEP_WITH_PREVIOUS_ENUM__SIMPLE)s.ReadEnumValue(CXmlString.KeepWithPreviousValues);
                    formula.m_KEEP_WITH_PREVIOUSSpecified = true;
                    continue;
                }
                if (CharAt(s, 0u) == '>' || (CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>'))
                    break;
                s.SkipAttribute();
            }
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // '>' means content follows; otherwise ScanTagClose handles the '/' form and decides
            // whether an end tag is expected.
            if (CharAt(s, 0u) == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanTagClose();
            }
            s.SkipWhitespace();
            if (!bScanEndTag)
                return formula;

            bool childEndTag;

            // Each child gets its own depth level and name on ElementStack before its start tag is
            // tried, and the depth is restored whether or not it matched. A child that appears out
            // of this order is not read by a later step.
            s.Depth++;
            s.ElementStack[s.Depth] = "FORMULA-CAPTION";
            if (ScanStartTag(s, "FORMULA-CAPTION"))
            {
                formula.m_FORMULA_CAPTION = CAPTION.Scan(s, out childEndTag);
                if (childEndTag)
                    ScanEndTag(s, "FORMULA-CAPTION");
            }
            s.Depth--;

            s.Depth++;
            s.ElementStack[s.Depth] = "L-GRAPHIC";
            // L-GRAPHIC may repeat, so tries continue until the next tag is something else.
            while (true)
            {
                s.SkipWhitespace();
                if (!ScanStartTag(s, "L-GRAPHIC"))
                    break;
                // The list is created only when the first L-GRAPHIC is found, so it stays null
                // when there are none.
                if (formula.m_L_GRAPHIC == null)
                {
                    formula.m_L_GRAPHIC = new List<L_GRAPHIC>();
                }
                formula.m_L_GRAPHIC.Add(ValreRex.ASLL.L_GRAPHIC.Scan(s, out childEndTag));
                if (childEndTag)
                    ScanEndTag(s, "L-GRAPHIC");
            }
            if (formula.m_L_GRAPHIC != null)
            {
                // Trims the list's spare capacity once reading is done, since no more items are
                // added.
                formula.m_L_GRAPHIC.TrimExcess();
            }
            s.Depth--;
            s.SkipWhitespace();

            s.Depth++;
            s.ElementStack[s.Depth] = "VERBATIM";
            if (ScanStartTag(s, "VERBATIM"))
            {
                formula.m_VERBATIM = MULTI_LANGUAGE_VERBATIM.Scan(s, out childEndTag);
                if (childEndTag)
                    ScanEndTag(s, "VERBATIM");
            }
            s.Depth--;
            s.SkipWhitespace();

            s.Depth++;
            s.ElementStack[s.Depth] = "TEX-MATH";
            if (ScanStartTag(s, "TEX-MATH"))
            {
                formula.m_TEX_MATH = MULTI_LANGUAGE_PLAIN_TEXT.Scan(s, out childEndTag);
                if (childEndTag)
                    ScanEndTag(s, "TEX-MATH");
            }
            s.Depth--;
            s.SkipWhitespace();

            s.Depth++;
            s.ElementStack[s.Depth] = "GENERIC-MATH";
            if (ScanStartTag(s, "GENERIC-MATH"))
            {
                formula.m_GENERIC_MATH = MULTI_LANGUAGE_PLAIN_TEXT.Scan(s, out childEndTag);
                if (childEndTag)
                    ScanEndTag(s, "GENERIC-MATH");
            }
            s.Depth--;
            s.SkipWhitespace();

            s.Depth++;
            s.ElementStack[s.Depth] = "VARIATION-POINT";
            if (ScanStartTag(s, "VARIATION-POINT"))
            {
                formula.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out childEndTag);
                if (childEndTag)
                    ScanEndTag(s, "VARIATION-POINT");
            }
            s.Depth--;
            s.SkipWhitespace();
            // Every child is optional, so an element with no children still yields an object
            // holding only its attributes.
            return formula;
        }
    }
}
