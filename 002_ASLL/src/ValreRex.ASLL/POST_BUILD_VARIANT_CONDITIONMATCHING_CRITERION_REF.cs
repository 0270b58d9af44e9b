/*
 * Writes and reads one reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and text content. ToXml wraps ToXmlInternal, which
 * reserves buffer space, writes the attributes in a fixed order and closes the tag. FromXml opens
 * a scanner over a string and passes it to FromXmlInternal. That method reads attributes in any
 * order straight from the scanner's character buffer, then reads the element text. Both public
 * entry points call VToolbox.INSTANCE.require() before doing any work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_POST_BUILD_VARIANT_CONDITIONMATCHING_CRITERION_REF;
using System;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Declares only DEST and the text value; the S, T, BASE, BLUEPRINT-VALUE and INDEX fields it
    /// reads and writes are not declared in this class.
    /// </summary>
    public class POST_BUILD_VARIANT_CONDITIONMATCHING_CRITERION_REF : ARRefBase
    {
        /// <summary>
        /// Only values below EMPTY are written by name; EMPTY or higher leaves the DEST attribute
        /// as empty quotes.
        /// </summary>
        protected POST_BUILD_VARIANT_CRITERION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Null writes no text; parsing sets it only when the element has content after its start
        /// tag.
        /// </summary>
        protected string m_Value;
        public POST_BUILD_VARIANT_CRITERION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml, sTag, sType);
            // Only ToXml adds CR LF after the element; ToXmlInternal writes none.
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Fixed lengths plus eight units per character of each non-null optional string.
            // Example: tag "X" with every optional value null gives 5+1+8+28+5+5+8+19+9+50+12 =
            // 150.
            int iNeeded =
            5 + sTag.Length +
            8 + 28 +
            5 + (m_S != null ? (m_S.Length * 8) : 0) +
            5 + (m_T != null ? (m_T.Length * 8) : 0) +
            8 + (m_BASE != null ? (m_BASE.Length * 8) : 0) +
            19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0) +
            9 + (m_INDEX != null ? (m_INDEX.Length * 8) : 0) +
            50 + 12;
            sbXml.EnsureCapacity((UInt32)iNeeded);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this one.
            if (sType != "POST-BUILD-VARIANT-CONDITIONMATCHING-CRITERION-REF")
                sbXml.Append(" xsi:type=\"POST-BUILD-VARIANT-CONDITIONMATCHING-CRITERION-REF\"");
            sbXml.Append(" DEST=\"");
            if (m_DEST < POST_BUILD_VARIANT_CRITERION__SUBTYPES_ENUM.EMPTY)
                sbXml.AppendName(c.e.rc[(int)m_DEST]);
            sbXml.Append('"');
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
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEncoded(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEncoded(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEncoded(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null)
                sbXml.AppendEncoded(m_Value);
            sbXml.EndTag(sTag);
        }
        public static POST_BUILD_VARIANT_CONDITIONMATCHING_CRITERION_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The using block disposes the scanner even when parsing throws, and the end-tag flag
            // is discarded.
            using (XmlScanner s = new XmlScanner(sXml, "MATCHING-CRITERION-REF", false))
            {
                return FromXmlInternal(s, out Boolean _);
            }
        }
        internal static unsafe POST_BUILD_VARIANT_CONDITIONMATCHING_CRITERION_REF FromXmlInternal(XmlScanner s, out Boolean bScanEndTag)
        {
            POST_BUILD_VARIANT_CONDITIONMATCHING_CRITERION_REF o = new POST_BUILD_VARIANT_CONDITIONMATCHING_CRITERION_REF();
            // One flag per attribute, so a second occurrence throws PARAMETER_REPEATED and a
            // missing DEST is caught after the loop.
            Boolean bDEST = false; Boolean bS = false; Boolean bT = false; Boolean bBASE = false; Boolean bBLUEPRINT_VALUE = false; Boolean bINDEX = false;
            while (true)
            {
                s.SkipSpace();
                // The widest comparison below reads sixteen characters (the Int64 at iPt+12 covers
                // characters 12 to 15), so that many must be available before any test.
                s.NeedChars(16);
                // sParameterName is set before each test and reset to null once the loop ends.
                s.sParameterName = "DEST";
                // The single-character check is a cheap prefilter; the wide reads then compare the
                // name and its following character in one expression that is zero only on a full
                // match, and iPt then moves past them.
                if (*(char*)(s.lpData + ((s.iPt + 1) * 2)) == 'E' && ((*(Int64*)(s.lpData + (s.iPt * 2)) ^ 23644254530502724L) | (*(Char*)(s.lpData + ((s.iPt + 4) * 2)) ^ 61)) == 0)
                {
                    s.iPt += 5;
                    if (bDEST is true)
                        throw new XmlScanException(Error.PARAMETER_REPEATED, "DEST", s.sFullXml);
                    // GetEnum takes the value as an enum index, and the cast stores it unchecked.
                    o.m_DEST = (POST_BUILD_VARIANT_CRITERION__SUBTYPES_ENUM)s.GetEnum(c.e.rc);
                    bDEST = true;
                    continue;
                }
                s.sParameterName = "S";
                // A two-character read that matches a one-letter name plus its following
                // character, so iPt advances by 2.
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
                s.sParameterName = "BASE";
                if (*(char*)(s.lpData + ((s.iPt + 1) * 2)) == 'A' && ((*(Int64*)(s.lpData + (s.iPt * 2)) ^ 19422129879580738L) | (*(Char*)(s.lpData + ((s.iPt + 4) * 2)) ^ 61)) == 0)
                {
                    s.iPt += 5;
                    if (bBASE is true)
                        throw new XmlScanException(Error.PARAMETER_REPEATED, "BASE", s.sFullXml);
                    o.m_BASE = s.GetParameterValue();
                    bBASE = true;
                    continue;
                }
                s.sParameterName = "BLUEPRINT-VALUE";
                if (*(char*)(s.lpData + ((s.iPt + 1) * 2)) == 'L' && ((*(Int64*)(s.lpData + (s.iPt * 2)) ^ 19422138470236226L) | (*(Int64*)(s.lpData + ((s.iPt + 4) * 2)) ^ 21955361721417808L) | (*(Int64*)(s.lpData + ((s.iPt + 8) * 2)) ^ 18296242856329300L) | (*(Int64*)(s.lpData + ((s.iPt + 12) * 2)) ^ 17170269937664076L)) == 0)
                {
                    s.iPt += 16;
                    if (bBLUEPRINT_VALUE is true)
                        throw new XmlScanException(Error.PARAMETER_REPEATED, "BLUEPRINT-VALUE", s.sFullXml);
                    o.m_BLUEPRINT_VALUE = s.GetParameterValue();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.sParameterName = "INDEX";
                if (*(char*)(s.lpData + ((s.iPt + 1) * 2)) == 'N' && ((*(Int64*)(s.lpData + (s.iPt * 2)) ^ 19422065455923273L) | (*(UInt32*)(s.lpData + ((s.iPt + 4) * 2)) ^ 3997784u)) == 0)
                {
                    s.iPt += 6;
                    if (bINDEX is true)
                        throw new XmlScanException(Error.PARAMETER_REPEATED, "INDEX", s.sFullXml);
                    o.m_INDEX = s.GetParameterValue();
                    bINDEX = true;
                    continue;
                }
                // Parsing stops at '>' or '/>' with iPt still on that character; anything else
                // unrecognised is skipped as an unknown attribute.
                if (*(Char*)(s.lpData + (s.iPt * 2)) == '>' || *(Char*)(s.lpData + (s.iPt * 2)) == '/' && *(Char*)(s.lpData + ((s.iPt + 1) * 2)) == '>')
                    break;
                s.SkipParameter();
            }
            s.sParameterName = null;
            // DEST is required, so a missing DEST throws MUST_BE_DEFINED.
            if (bDEST is false)
                throw new XmlScanException(Error.MUST_BE_DEFINED, "POST-BUILD-VARIANT-CONDITIONMATCHING-CRITERION-REF", s.sFullXml);
            bScanEndTag = true;
            // With '>' there is content to read; for '/>' ScanEnd decides whether any value
            // follows.
            if (*(Char*)(s.lpData + (s.iPt * 2)) == '>')
                s.iPt++;
            else
                bScanEndTag = s.ScanEnd();
            if (bScanEndTag is true)
            {
                String sValue = s.GetValue();
                // The text is GetValue's result joined with GetInterpretedValue's result. When no
                // content is scanned, m_Value stays null.
                o.m_Value = String.Concat(sValue, s.GetInterpretedValue());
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
