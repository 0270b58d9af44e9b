/*
 * Writes and reads a POST-BUILD-VARIANT-CONDITION XML element with optional S and T attributes and
 * at most two children, MATCHING-CRITERION-REF then VALUE, in that fixed order. Public ToXml and
 * FromXml call VToolbox.INSTANCE.require() and then delegate to the internal methods. The internal
 * methods take a writer or scanner and let child types continue on the same stream. Parsing
 * advances the scanner's shared cursor iPt and keeps xmlLevel, sTags and sParameterName current
 * for error reporting.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_POST_BUILD_VARIANT_CONDITION;
using System;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class POST_BUILD_VARIANT_CONDITION : ARObjectBase
    {
        protected POST_BUILD_VARIANT_CONDITIONMATCHING_CRITERION_REF m_MATCHING_CRITERION_REF;
        protected INTEGER_VALUE_VARIATION_POINT m_VALUE;
        public POST_BUILD_VARIANT_CONDITIONMATCHING_CRITERION_REF MATCHING_CRITERION_REF
        {
            get { return m_MATCHING_CRITERION_REF; }
            set { m_MATCHING_CRITERION_REF = value; }
        }
        public INTEGER_VALUE_VARIATION_POINT VALUE
        {
            get { return m_VALUE; }
            set { m_VALUE = value; }
        }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves space before appending. Attribute text counts eight units per character.
            // With sTag "POST-BUILD-VARIANT-CONDITION" (28 chars) and both attributes null, this
            // is 5+28+5+5+28+12 = 83.
            int iNeeded =
            5 + sTag.Length +
            5 + (m_S != null ? (m_S.Length * 8) : 0) +
            5 + (m_T != null ? (m_T.Length * 8) : 0) +
            28 + 12;
            sbXml.EnsureCapacity((UInt32)iNeeded);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // own type name.
            if (sType != "POST-BUILD-VARIANT-CONDITION")
                sbXml.Append(" xsi:type=\"POST-BUILD-VARIANT-CONDITION\"");
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEncoded(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEncoded(m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            // Children are written only when set, and in the same order FromXmlInternal expects
            // them.
            if (m_MATCHING_CRITERION_REF != null)
                m_MATCHING_CRITERION_REF.ToXml(sbXml, "MATCHING-CRITERION-REF", "POST-BUILD-VARIANT-CONDITIONMATCHING-CRITERION-REF");
            if (m_VALUE != null)
                m_VALUE.ToXml(sbXml, "VALUE", "INTEGER-VALUE-VARIATION-POINT");
            sbXml.EndTag(sTag);
        }
        public static POST_BUILD_VARIANT_CONDITION FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "POST-BUILD-VARIANT-CONDITION", false))
            {
                // The discard receives the flag that tells whether the root element had content.
                return FromXmlInternal(s, out Boolean _);
            }
        }
        internal static unsafe POST_BUILD_VARIANT_CONDITION FromXmlInternal(XmlScanner s, out Boolean bScanEndTag)
        {
            POST_BUILD_VARIANT_CONDITION o = new POST_BUILD_VARIANT_CONDITION();
            // These flags make a second S or T attribute throw PARAMETER_REPEATED instead of
            // overwriting the first value.
            Boolean bS = false; Boolean bT = false;
            while (true)
            {
                s.SkipSpace();
                s.NeedChars(2);
                s.sParameterName = "S";
                // Reads the two UTF-16 characters at the cursor as one 32-bit value and compares
                // it with a fixed constant. On a match it consumes two characters and reads the
                // value into S.
                if (*(UInt32*)(s.lpData + (s.iPt * 2)) == 3997779u)
                {
                    s.iPt += 2;
                    if (bS is true)
                        throw new XmlScanException(Error.PARAMETER_REPEATED, "S", s.sFullXml);
                    o.m_S = s.GetParameterValue();
                    bS = true;
                    continue;
                }
                s.sParameterName = "T";
                if (*(UInt32*)(s.lpData + (s.iPt * 2)) == 3997780u)
                {
                    s.iPt += 2;
                    if (bT is true)
                        throw new XmlScanException(Error.PARAMETER_REPEATED, "T", s.sFullXml);
                    o.m_T = s.GetParameterValue();
                    bT = true;
                    continue;
                }
                // The attribute loop ends at '>' or at the two-character '/>'. Attributes it does
                // not recognise are passed over by SkipParameter.
                if (*(Char*)(s.lpData + (s.iPt * 2)) == '>' || *(Char*)(s.lpData + (s.iPt * 2)) == '/' && *(Char*)(s.lpData + ((s.iPt + 1) * 2)) == '>')
                    break;
                s.SkipParameter();
            }
            s.sParameterName = null;
            // A plain '>' means content follows, so the flag stays true. Otherwise ScanEnd decides
            // the flag after the '/'.
            bScanEndTag = true;
            if (*(Char*)(s.lpData + (s.iPt * 2)) == '>')
                s.iPt++;
            else
                bScanEndTag = s.ScanEnd();
            if (bScanEndTag is true)
            {
                s.SkipSpace();
                // Each child raises xmlLevel and records its tag name in sTags, then lowers
                // xmlLevel afterwards. A missing child leaves o's field null and parsing moves on.
                s.xmlLevel++;
                s.sTags[s.xmlLevel] = "MATCHING-CRITERION-REF";
                s.NeedChars(24);
                // After checking '<' and 'M', each 8-byte window is XORed with a constant and the
                // results are ORed. The tag matches only if every XOR is zero.
                if (*(Char*)(s.lpData + (s.iPt * 2)) == '<' && *(Char*)(s.lpData + ((s.iPt + 1) * 2)) == 'M' && ((*(Int64*)(s.lpData + ((s.iPt + 1) * 2)) ^ 18859184221126733L) | (*(Int64*)(s.lpData + ((s.iPt + 5) * 2)) ^ 19985058358689864L) | (*(Int64*)(s.lpData + ((s.iPt + 9) * 2)) ^ 20548025491587117L) | (*(Int64*)(s.lpData + ((s.iPt + 13) * 2)) ^ 20548025491718228L) | (*(Int64*)(s.lpData + ((s.iPt + 17) * 2)) ^ 23081141368913999L) | (*(UInt32*)(s.lpData + ((s.iPt + 21) * 2)) ^ 4587589u)) == 0 && s.NeedFromCache(23))
                {
                    // Skips 23 characters: one '<' plus the 22 characters of
                    // "MATCHING-CRITERION-REF". The cursor is left where the child's own attribute
                    // parsing begins.
                    s.iPt += 23;
                    o.m_MATCHING_CRITERION_REF = POST_BUILD_VARIANT_CONDITIONMATCHING_CRITERION_REF.FromXmlInternal(s, out Boolean bMATCHING_CRITERION_REF);
                    // The closing tag is consumed here only when the child reported content. A
                    // self-closing child needs nothing more.
                    if (bMATCHING_CRITERION_REF is true)
                    {
                        s.NeedChars(25);
                        if (((*(UInt32*)(s.lpData + (s.iPt * 2)) ^ 3080252u) | (*(Int64*)(s.lpData + ((s.iPt + 2) * 2)) ^ 18859184221126733L) | (*(Int64*)(s.lpData + ((s.iPt + 6) * 2)) ^ 19985058358689864L) | (*(Int64*)(s.lpData + ((s.iPt + 10) * 2)) ^ 20548025491587117L) | (*(Int64*)(s.lpData + ((s.iPt + 14) * 2)) ^ 20548025491718228L) | (*(Int64*)(s.lpData + ((s.iPt + 18) * 2)) ^ 23081141368913999L) | (*(UInt32*)(s.lpData + ((s.iPt + 22) * 2)) ^ 4587589u)) != 0)
                            s.ScanEndTagExpectingButFound("MATCHING-CRITERION-REF");
                        // Skips 24 characters: "</" plus the 22-character name. If '>' does not
                        // follow directly, SkipEndTagRest handles the remainder.
                        s.iPt += 24;
                        if (*(Char*)(s.lpData + (s.iPt * 2)) != '>')
                            s.SkipEndTagRest();
                        else
                            s.iPt++;
                    }
                }
                s.xmlLevel--;
                s.SkipSpace();
                s.xmlLevel++;
                s.sTags[s.xmlLevel] = "VALUE";
                s.NeedChars(7);
                // Same packed comparison as above, sized for "VALUE". The cursor moves past '<'
                // plus its 5 characters, 6 in all.
                if (*(Char*)(s.lpData + (s.iPt * 2)) == '<' && *(Char*)(s.lpData + ((s.iPt + 1) * 2)) == 'V' && ((*(Int64*)(s.lpData + ((s.iPt + 1) * 2)) ^ 23925699442180182L) | (*(Char*)(s.lpData + ((s.iPt + 5) * 2)) ^ 69u)) == 0 && s.NeedFromCache(6))
                {
                    s.iPt += 6;
                    o.m_VALUE = INTEGER_VALUE_VARIATION_POINT.FromXmlInternal(s, out Boolean bVALUE);
                    if (bVALUE is true)
                    {
                        s.NeedChars(8);
                        if (((*(UInt32*)(s.lpData + (s.iPt * 2)) ^ 3080252u) | (*(Int64*)(s.lpData + ((s.iPt + 2) * 2)) ^ 23925699442180182L) | (*(Char*)(s.lpData + ((s.iPt + 6) * 2)) ^ 69u)) != 0)
                            s.ScanEndTagExpectingButFound("VALUE");
                        // Skips 7 characters: "</" plus the 5 characters of "VALUE".
                        s.iPt += 7;
                        if (*(Char*)(s.lpData + (s.iPt * 2)) != '>')
                            s.SkipEndTagRest();
                        else
                            s.iPt++;
                    }
                }
                s.xmlLevel--;
                // Leaves the cursor after trailing space, just before this element's own end tag.
                // That end tag is consumed by whichever method called FromXmlInternal.
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }
            return o;
        }
    }
}
