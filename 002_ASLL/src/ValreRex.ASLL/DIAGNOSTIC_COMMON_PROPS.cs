/*
 * Maps three XML elements to classes that write themselves to an XmlStreamWriter and read
 * themselves back from an XmlStreamScanner. ToXml and FromXml are the public entry points.
 * WriteXml and ParseXml are the internal halves that nested types call on each other:
 * DIAGNOSTIC-COMMON-PROPS holds one optional VARIANTS wrapper, which holds a list of CONDITIONAL
 * entries, and the DEBOUNCE-ALGORITHM-PROPSS wrapper holds a list of
 * DIAGNOSTIC-DEBOUNCE-ALGORITHM-PROPS entries. All parsing shares one scanner, and each ParseXml
 * is entered just after its own element name has been consumed. It reports through bScanEndTag
 * whether the caller must still match the closing tag. Child names are matched by reading raw
 * UTF-16 text through unsafe pointer casts, so EnsureCapacity must come before each comparison.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_COMMON_PROPS;
#pragma warning disable // Disable all warnings
using System;
using System.Collections.Generic;
using static Protection;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Wrapper element with no attributes whose only content is a repeated CONDITIONAL child.
    /// </summary>
    public class DIAGNOSTIC_COMMON_PROPSDIAGNOSTIC_COMMON_PROPS_VARIANTS // Class for XML element DIAGNOSTIC-COMMON-PROPS-VARIANTS
	{
		/// <summary>
		/// Created by ParseXml only when the first child is found, so after parsing it is null
		/// rather than empty for a wrapper without children.
		/// </summary>
		protected List<DIAGNOSTIC_COMMON_PROPS_CONDITIONAL> m_DIAGNOSTIC_COMMON_PROPS_CONDITIONAL;
		// XML element DIAGNOSTIC-COMMON-PROPS-CONDITIONAL with multiple occurrence

		public List<DIAGNOSTIC_COMMON_PROPS_CONDITIONAL> DIAGNOSTIC_COMMON_PROPS_CONDITIONAL { get { return m_DIAGNOSTIC_COMMON_PROPS_CONDITIONAL; } set { m_DIAGNOSTIC_COMMON_PROPS_CONDITIONAL = value; } } // Multiple element DIAGNOSTIC-COMMON-PROPS-CONDITIONAL
        
		/// <summary>
		/// Runs RuntimeGuard.Check, writes the element through WriteXml, then ends the line with CR
		/// LF.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
            RuntimeGuard.Check();
			WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves writer space from the tag length alone. For the usual tag
			// DIAGNOSTIC-COMMON-PROPS-VARIANTS (32 characters), it reserves 37.
			int iXmlLength = 5 + sTag.Length; // Start and end tag
            sbXml.EnsureCapacity((uint)iXmlLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
			// A null list and null entries are both skipped, so an empty wrapper is written as
			// just its start and end tags.
			if (m_DIAGNOSTIC_COMMON_PROPS_CONDITIONAL != null)
			{
                foreach (DIAGNOSTIC_COMMON_PROPS_CONDITIONAL v in m_DIAGNOSTIC_COMMON_PROPS_CONDITIONAL)
				{
					if (v != null)
					{
                        // Each entry is written with the child name passed as both the tag and the
                        // type.
                        v.ToXml(sbXml, "DIAGNOSTIC-COMMON-PROPS-CONDITIONAL", "DIAGNOSTIC-COMMON-PROPS-CONDITIONAL");
					}
				}
			}
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Parses a standalone document whose root is this wrapper. The end-tag flag is not used at
        /// the top level, and the using block disposes the scanner.
        /// </summary>
        public static DIAGNOSTIC_COMMON_PROPSDIAGNOSTIC_COMMON_PROPS_VARIANTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-COMMON-PROPS-VARIANTS", false))
            {
                bool bScanEndTag;
                return ParseXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner to sit right after the element name. On return, bScanEndTag is true
        /// when the caller still has to match the closing tag.
        /// </summary>
        internal unsafe static DIAGNOSTIC_COMMON_PROPSDIAGNOSTIC_COMMON_PROPS_VARIANTS ParseXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_COMMON_PROPSDIAGNOSTIC_COMMON_PROPS_VARIANTS DIAGNOSTIC_COMMON_PROPS_VARIANTS_obj = new DIAGNOSTIC_COMMON_PROPSDIAGNOSTIC_COMMON_PROPS_VARIANTS(); // Constructor
            bScanEndTag = true;
            // A bare '>' is consumed directly. Otherwise ScanTagEnd decides, and false means the
            // element has no content, so the child loop is skipped.
            if (*(s.pszXmlText + s.iPos) == '>')
                s.iPos++;
            else
                bScanEndTag = s.ScanTagEnd();
            if (bScanEndTag)
            {
                s.iLevel++;
                s.aszScanEndTag[s.iLevel] = "DIAGNOSTIC-COMMON-PROPS-CONDITIONAL";
                // XML element DIAGNOSTIC-COMMON-PROPS-CONDITIONAL with multiple occurrence
                for (;;)
                {
                    s.SkipWhitespace();
                    // 37 characters are needed: '<', the 35-character child name, and one more
                    // character tested by IsNameEnd(36).
                    s.EnsureCapacity(37);
                    // Each long compares four UTF-16 characters and the uint compares two. Any
                    // mismatch, such as another element or this wrapper's own closing tag, ends
                    // the loop. IsNameEnd stops a longer name that shares this prefix from
                    // matching.
                    if (*(s.pszXmlText + s.iPos) != '<' ||
                        *(s.pszXmlText + s.iPos + 1) != 'D' ||
                        (*(long*)(s.pszXmlText + s.iPos + 1)) != 19985002524115012L /* "DIAG"*/ ||
                        (*(long*)(s.pszXmlText + s.iPos + 5)) != 23644254531158094L /* "NOST"*/ ||
                        (*(long*)(s.pszXmlText + s.iPos + 9)) != 18859016717533257L /* "IC-C"*/ ||
                        (*(long*)(s.pszXmlText + s.iPos + 13)) != 22236853877669967L /* "OMMO"*/ ||
                        (*(long*)(s.pszXmlText + s.iPos + 17)) != 23081291690606670L /* "N-PR"*/ ||
                        (*(long*)(s.pszXmlText + s.iPos + 21)) != 12666730439508047L /* "OPS-"*/ ||
                        (*(long*)(s.pszXmlText + s.iPos + 25)) != 19140633428951107L /* "COND"*/ ||
                        (*(long*)(s.pszXmlText + s.iPos + 29)) != 22236836698259529L /* "ITIO"*/ ||
                        (*(uint*)(s.pszXmlText + s.iPos + 33)) != 4259918U /* "NA"*/ ||
                        *(s.pszXmlText + s.iPos + 35) != 'L' ||
                        !s.IsNameEnd(36U))
                        break;
                    // Skips '<' plus the 35-character name, so the child parser starts at its
                    // attributes or '>'.
                    s.iPos += 36;
                    if (DIAGNOSTIC_COMMON_PROPS_VARIANTS_obj.m_DIAGNOSTIC_COMMON_PROPS_CONDITIONAL == null)
                        DIAGNOSTIC_COMMON_PROPS_VARIANTS_obj.m_DIAGNOSTIC_COMMON_PROPS_CONDITIONAL = new List<DIAGNOSTIC_COMMON_PROPS_CONDITIONAL>();
                    bool bLocalScanEndTag;
                    // The child parses its own attributes and content, and tells this loop whether
                    // its closing tag remains to be read.
                    DIAGNOSTIC_COMMON_PROPS_VARIANTS_obj.m_DIAGNOSTIC_COMMON_PROPS_CONDITIONAL.Add(ValreRex.ASLL.DIAGNOSTIC_COMMON_PROPS_CONDITIONAL.ParseXml(s, out bLocalScanEndTag));
                    if (bLocalScanEndTag)
                    {
                        // 38 characters cover "</", the 35-character name and the '>' checked
                        // after it.
                        s.EnsureCapacity(38);
                        if ((*(uint*)(s.pszXmlText + s.iPos)) != 3080252U /* "</"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 2)) != 19985002524115012L /* "DIAG"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 6)) != 23644254531158094L /* "NOST"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 10)) != 18859016717533257L /* "IC-C"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 14)) != 22236853877669967L /* "OMMO"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 18)) != 23081291690606670L /* "N-PR"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 22)) != 12666730439508047L /* "OPS-"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 26)) != 19140633428951107L /* "COND"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 30)) != 22236836698259529L /* "ITIO"*/ ||
                            (*(uint*)(s.pszXmlText + s.iPos + 34)) != 4259918U /* "NA"*/ ||
                            *(s.pszXmlText + s.iPos + 36) != 'L')
                            s.ExpectEndTag("DIAGNOSTIC-COMMON-PROPS-CONDITIONAL");
                        // Advances past "</" and the name, 37 characters. The next character must
                        // be '>', with no whitespace skipped before it, or ExpectTagClose is
                        // called.
                        s.iPos += 37;
                        if (*(s.pszXmlText + s.iPos) != '>')
                            s.ExpectTagClose();
                        else
                            s.iPos++;
                    }
                }
                // Shrinks the list's spare capacity once no more entries can be added.
                if (DIAGNOSTIC_COMMON_PROPS_VARIANTS_obj.m_DIAGNOSTIC_COMMON_PROPS_CONDITIONAL != null)
                    DIAGNOSTIC_COMMON_PROPS_VARIANTS_obj.m_DIAGNOSTIC_COMMON_PROPS_CONDITIONAL.TrimExcess();
                // Skipping whitespace leaves the scanner at the caller's closing tag or next
                // sibling.
                s.iLevel--; s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();

            // For a self-closing wrapper, the list is still null here.
            return DIAGNOSTIC_COMMON_PROPS_VARIANTS_obj;
        }
    } // class DIAGNOSTIC_COMMON_PROPSDIAGNOSTIC_COMMON_PROPS_VARIANTS
    public partial class DIAGNOSTIC_COMMON_PROPS : ARObjectBase // Class for XML element DIAGNOSTIC-COMMON-PROPS
	{
		/// <summary>
		/// Optional single child. It stays null when the VARIANTS element is absent from parsed
		/// input or was never set.
		/// </summary>
		protected DIAGNOSTIC_COMMON_PROPSDIAGNOSTIC_COMMON_PROPS_VARIANTS m_DIAGNOSTIC_COMMON_PROPS_VARIANTS;
		// XML element DIAGNOSTIC-COMMON-PROPS-VARIANTS with single occurrence

		public DIAGNOSTIC_COMMON_PROPSDIAGNOSTIC_COMMON_PROPS_VARIANTS DIAGNOSTIC_COMMON_PROPS_VARIANTS { get { return m_DIAGNOSTIC_COMMON_PROPS_VARIANTS; } set { m_DIAGNOSTIC_COMMON_PROPS_VARIANTS = value; } } // Single element DIAGNOSTIC-COMMON-PROPS-VARIANTS

        /// <summary>
        /// Runs RuntimeGuard.Check, writes the element, then ends the line with CR LF. sType is the
        /// element type the caller expects in this position.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
			WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sums fixed overheads with eight times each present attribute length. Example: a
			// 23-character tag, S = "ab" and T null give 5+23+5+16+5+0+23+12 = 89.
			int iXmlLength = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 23 + 12; // Begin and end tag
            sbXml.EnsureCapacity((uint)iXmlLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
			// The xsi:type attribute is added only when the expected type differs from this
			// element's own name.
			if (sType != "DIAGNOSTIC-COMMON-PROPS")
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-COMMON-PROPS\"");
            // Each attribute is written only when its value is non-null, and the value goes
            // through AppendEscaped.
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
            sbXml.Append('>', '\r', '\n');
			// Without a VARIANTS child, the start tag is followed directly by the end tag.
			if (m_DIAGNOSTIC_COMMON_PROPS_VARIANTS != null)
			{
				m_DIAGNOSTIC_COMMON_PROPS_VARIANTS.ToXml(sbXml, "DIAGNOSTIC-COMMON-PROPS-VARIANTS");
			}
			sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Parses a document whose root is DIAGNOSTIC-COMMON-PROPS. The end-tag flag is not used at
        /// the top level.
        /// </summary>
        public static DIAGNOSTIC_COMMON_PROPS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-COMMON-PROPS", false))
            {
                bool bScanEndTag;
                return ParseXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads attributes first, then the optional VARIANTS child. The scanner must sit right
        /// after the element name.
        /// </summary>
        internal unsafe static DIAGNOSTIC_COMMON_PROPS ParseXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_COMMON_PROPS DIAGNOSTIC_COMMON_PROPS_obj = new DIAGNOSTIC_COMMON_PROPS(); // Constructor

            // Track whether S and T have been read, so a repeat can be rejected.
            bool bScan_S = false;
            bool bScan_T = false;
            for (;;)
            {
                s.SkipWhitespace();
                // Two characters must be readable, because each test below reads them as one
                // 32-bit value.
                s.EnsureCapacity(2);
                s.CurrentAttribute = "S";
                if ((*(uint*)(s.pszXmlText + s.iPos)) == 3997779U /* "S="*/)
                {
                    s.iPos += 2;
                    if (bScan_S)
                        throw new XmlScanException(Error.AttributeOccursTwice, "S", s.XmlSource);
                    // ReadAttributeValue reads the value that follows the '='.
                    DIAGNOSTIC_COMMON_PROPS_obj.m_S = s.ReadAttributeValue();

                    bScan_S = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if ((*(uint*)(s.pszXmlText + s.iPos)) == 3997780U /* "T="*/)
                {
                    s.iPos += 2;
                    if (bScan_T)
                        throw new XmlScanException(Error.AttributeOccursTwice, "T", s.XmlSource);
                    DIAGNOSTIC_COMMON_PROPS_obj.m_T = s.ReadAttributeValue();

                    bScan_T = true;
                    continue;
                }
                // The attribute list ends at '>' or "/>". Anything else is treated as an unknown
                // attribute and skipped, and the loop tries again.
                if (*(s.pszXmlText + s.iPos) == '>' || *(s.pszXmlText + s.iPos) == '/' && *(s.pszXmlText + s.iPos + 1) == '>')
                    break;
                s.SkipUnknownAttribute();
            }
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // ScanTagEndAfterAttributes decides when the next character is not a bare '>'. False
            // means there is no content and no closing tag to read.
            if (*(s.pszXmlText + s.iPos) == '>')
                s.iPos++;
            else
                bScanEndTag = s.ScanTagEndAfterAttributes();
            if (bScanEndTag)
            {
                // Skips whitespace, then moves one nesting level down for the single optional
                // child.
                s.SkipWhitespace();
                s.iLevel++;
                s.aszScanEndTag[s.iLevel] = "DIAGNOSTIC-COMMON-PROPS-VARIANTS";
                // 34 characters cover '<', the 32-character VARIANTS name and the character tested
                // by IsNameEnd(33).
                s.EnsureCapacity(34);
                // When the child is absent, nothing is consumed here and the property keeps its
                // prior value.
                if (*(s.pszXmlText + s.iPos) == '<' &&
                    *(s.pszXmlText + s.iPos + 1) == 'D' &&
                    (*(long*)(s.pszXmlText + s.iPos + 1)) == 19985002524115012L /* "DIAG"*/ &&
                    (*(long*)(s.pszXmlText + s.iPos + 5)) == 23644254531158094L /* "NOST"*/ &&
                    (*(long*)(s.pszXmlText + s.iPos + 9)) == 18859016717533257L /* "IC-C"*/ &&
                    (*(long*)(s.pszXmlText + s.iPos + 13)) == 22236853877669967L /* "OMMO"*/ &&
                    (*(long*)(s.pszXmlText + s.iPos + 17)) == 23081291690606670L /* "N-PR"*/ &&
                    (*(long*)(s.pszXmlText + s.iPos + 21)) == 12666730439508047L /* "OPS-"*/ &&
                    (*(long*)(s.pszXmlText + s.iPos + 25)) == 20548025491456086L /* "VARI"*/ &&
                    (*(long*)(s.pszXmlText + s.iPos + 29)) == 23362783849349185L /* "ANTS"*/ &&
                    s.IsNameEnd(33U))
                {
                    // Skips '<' plus the 32-character name before the wrapper parses its own tag
                    // end.
                    s.iPos += 33;
                    bool bLocalScanEndTag;
                    DIAGNOSTIC_COMMON_PROPS_obj.m_DIAGNOSTIC_COMMON_PROPS_VARIANTS = DIAGNOSTIC_COMMON_PROPSDIAGNOSTIC_COMMON_PROPS_VARIANTS.ParseXml(s, out bLocalScanEndTag);
                    if (bLocalScanEndTag)
                    {
                        // 35 characters cover "</", the 32-character name and the following '>'.
                        s.EnsureCapacity(35);
                        if ((*(uint*)(s.pszXmlText + s.iPos)) != 3080252U /* "</"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 2)) != 19985002524115012L /* "DIAG"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 6)) != 23644254531158094L /* "NOST"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 10)) != 18859016717533257L /* "IC-C"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 14)) != 22236853877669967L /* "OMMO"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 18)) != 23081291690606670L /* "N-PR"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 22)) != 12666730439508047L /* "OPS-"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 26)) != 20548025491456086L /* "VARI"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 30)) != 23362783849349185L /* "ANTS"*/ )
                            s.ExpectEndTag("DIAGNOSTIC-COMMON-PROPS-VARIANTS");
                        // Moves past "</" and the name, then requires '>' at once.
                        s.iPos += 34;
                        if (*(s.pszXmlText + s.iPos) != '>')
                            s.ExpectTagClose();
                        else
                            s.iPos++;
                    }
                }
                // Restores the nesting level and skips trailing whitespace before returning to the
                // caller.
                s.iLevel--; s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();

            // Returns the object with whatever attributes and child were found.
            return DIAGNOSTIC_COMMON_PROPS_obj;
        }
    } // class DIAGNOSTIC_COMMON_PROPS
    public partial class DIAGNOSTIC_COMMON_PROPS_CONDITIONALDEBOUNCE_ALGORITHM_PROPSS // Class for XML element DEBOUNCE-ALGORITHM-PROPSS
	{
		/// <summary>
		/// Created only when the first child is parsed, so it is null for a wrapper without
		/// children.
		/// </summary>
		protected List<DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS> m_DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS;
		// XML element DIAGNOSTIC-DEBOUNCE-ALGORITHM-PROPS with multiple occurrence

		public List<DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS> DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS { get { return m_DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS; } set { m_DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS = value; } } // Multiple element DIAGNOSTIC-DEBOUNCE-ALGORITHM-PROPS
        
		/// <summary>
		/// Runs RuntimeGuard.Check, writes the element, then appends CR LF.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
            RuntimeGuard.Check();
			WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Example: for the tag DEBOUNCE-ALGORITHM-PROPSS (25 characters), it reserves 30
			// characters.
			int iXmlLength = 5 + sTag.Length; // Start and end tag
            sbXml.EnsureCapacity((uint)iXmlLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
			// Null lists and null entries are skipped.
			if (m_DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS != null)
			{
                foreach (DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS v in m_DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS)
				{
					if (v != null)
					{
                        v.ToXml(sbXml, "DIAGNOSTIC-DEBOUNCE-ALGORITHM-PROPS", "DIAGNOSTIC-DEBOUNCE-ALGORITHM-PROPS");
					}
				}
			}
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Parses a document rooted at DEBOUNCE-ALGORITHM-PROPSS. The end-tag result is not used.
        /// </summary>
        public static DIAGNOSTIC_COMMON_PROPS_CONDITIONALDEBOUNCE_ALGORITHM_PROPSS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner s = new XmlScanner(sXml, "DEBOUNCE-ALGORITHM-PROPSS", false))
            {
                bool bScanEndTag;
                return ParseXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Entered just after the element name. The out flag tells the caller whether to match the
        /// closing tag.
        /// </summary>
        internal unsafe static DIAGNOSTIC_COMMON_PROPS_CONDITIONALDEBOUNCE_ALGORITHM_PROPSS ParseXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_COMMON_PROPS_CONDITIONALDEBOUNCE_ALGORITHM_PROPSS DIAGNOSTIC_COMMON_PROPS_CONDITIONALDEBOUNCE_ALGORITHM_PROPSS_obj = new DIAGNOSTIC_COMMON_PROPS_CONDITIONALDEBOUNCE_ALGORITHM_PROPSS(); // Constructor
            bScanEndTag = true;
            // A bare '>' is consumed directly. Otherwise ScanTagEnd decides, and false means no
            // children are read.
            if (*(s.pszXmlText + s.iPos) == '>')
                s.iPos++;
            else
                bScanEndTag = s.ScanTagEnd();
            if (bScanEndTag)
            {
                s.iLevel++;
                s.aszScanEndTag[s.iLevel] = "DIAGNOSTIC-DEBOUNCE-ALGORITHM-PROPS";
                // XML element DIAGNOSTIC-DEBOUNCE-ALGORITHM-PROPS with multiple occurrence
                for (;;)
                {
                    s.SkipWhitespace();
                    // The child name is 35 characters, so 37 cover '<', the name and the IsNameEnd
                    // test.
                    s.EnsureCapacity(37);
                    // Compares the name in four-character and two-character chunks. Any mismatch
                    // or a longer name ends the loop.
                    if (*(s.pszXmlText + s.iPos) != '<' ||
                        *(s.pszXmlText + s.iPos + 1) != 'D' ||
                        (*(long*)(s.pszXmlText + s.iPos + 1)) != 19985002524115012L /* "DIAG"*/ ||
                        (*(long*)(s.pszXmlText + s.iPos + 5)) != 23644254531158094L /* "NOST"*/ ||
                        (*(long*)(s.pszXmlText + s.iPos + 9)) != 19140491694243913L /* "IC-D"*/ ||
                        (*(long*)(s.pszXmlText + s.iPos + 13)) != 23925712327147589L /* "EBOU"*/ ||
                        (*(long*)(s.pszXmlText + s.iPos + 17)) != 12666670309113934L /* "NCE-"*/ ||
                        (*(long*)(s.pszXmlText + s.iPos + 21)) != 22236828107800641L /* "ALGO"*/ ||
                        (*(long*)(s.pszXmlText + s.iPos + 25)) != 20266559105204306L /* "RITH"*/ ||
                        (*(long*)(s.pszXmlText + s.iPos + 29)) != 23081291690606669L /* "M-PR"*/ ||
                        (*(uint*)(s.pszXmlText + s.iPos + 33)) != 5242959U /* "OP"*/ ||
                        *(s.pszXmlText + s.iPos + 35) != 'S' ||
                        !s.IsNameEnd(36U))
                        break;
                    // Skips '<' and the 35-character name.
                    s.iPos += 36;
                    // The list is created lazily, keeping it null until a child is seen.
                    if (DIAGNOSTIC_COMMON_PROPS_CONDITIONALDEBOUNCE_ALGORITHM_PROPSS_obj.m_DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS == null)
                        DIAGNOSTIC_COMMON_PROPS_CONDITIONALDEBOUNCE_ALGORITHM_PROPSS_obj.m_DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS = new List<DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS>();
                    bool bLocalScanEndTag;
                    DIAGNOSTIC_COMMON_PROPS_CONDITIONALDEBOUNCE_ALGORITHM_PROPSS_obj.m_DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS.Add(ValreRex.ASLL.DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS.ParseXml(s, out bLocalScanEndTag));
                    if (bLocalScanEndTag)
                    {
                        // 38 characters cover "</", the name and '>'.
                        s.EnsureCapacity(38);
                        if ((*(uint*)(s.pszXmlText + s.iPos)) != 3080252U /* "</"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 2)) != 19985002524115012L /* "DIAG"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 6)) != 23644254531158094L /* "NOST"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 10)) != 19140491694243913L /* "IC-D"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 14)) != 23925712327147589L /* "EBOU"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 18)) != 12666670309113934L /* "NCE-"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 22)) != 22236828107800641L /* "ALGO"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 26)) != 20266559105204306L /* "RITH"*/ ||
                            (*(long*)(s.pszXmlText + s.iPos + 30)) != 23081291690606669L /* "M-PR"*/ ||
                            (*(uint*)(s.pszXmlText + s.iPos + 34)) != 5242959U /* "OP"*/ ||
                            *(s.pszXmlText + s.iPos + 36) != 'S')
                            s.ExpectEndTag("DIAGNOSTIC-DEBOUNCE-ALGORITHM-PROPS");
                        // Moves 37 characters past "</" and the name, then requires '>'.
                        s.iPos += 37;
                        if (*(s.pszXmlText + s.iPos) != '>')
                            s.ExpectTagClose();
                        else
                            s.iPos++;
                    }
                }
                // Releases unused list capacity after the last entry.
                if (DIAGNOSTIC_COMMON_PROPS_CONDITIONALDEBOUNCE_ALGORITHM_PROPSS_obj.m_DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS != null)
                    DIAGNOSTIC_COMMON_PROPS_CONDITIONALDEBOUNCE_ALGORITHM_PROPSS_obj.m_DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS.TrimExcess();
                // Restores the nesting level and skips whitespace so the caller sees the next tag.
                s.iLevel--; s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();

            // Returns the wrapper, whose list is null when no child was found.
            return DIAGNOSTIC_COMMON_PROPS_CONDITIONALDEBOUNCE_ALGORITHM_PROPSS_obj;
        }
    } // class DIAGNOSTIC_COMMON_PROPS_CONDITIONALDEBOUNCE_ALGORITHM_PROPSS
}
#pragma warning restore
