/*
 * Converts an ECUC-TEXTUAL-PARAM-VALUE XML element to and from an object that holds six optional
 * child values and the S and T attributes. ToXml writes the start tag with its attributes, then
 * each non-null child through that child's own ToXml, then the end tag. FromXml reads the
 * attributes in any order, then the children in one fixed order, passing each child to its type's
 * scanner-based FromXml. Nested calls share one XmlStreamWriter, or one XmlScanner with its cursor
 * (s.ic) and tag stack (s.tags, s.depth). A child absent from the XML stays null, and a null child
 * is not written, so absence survives a round trip.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_TEXTUAL_PARAM_VALUE;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
    public partial class ECUC_TEXTUAL_PARAM_VALUE : ARObjectBase
    {
        /// <summary>
        /// The fields are declared in the same order in which Generated_ToXml writes the children
        /// and FromXml looks for them. A null field means the element is absent.
        /// </summary>
        protected POSITIVE_INTEGER m_INDEX;
        protected ECUC_TEXTUAL_PARAM_VALUEDEFINITION_REF m_DEFINITION_REF;
        protected ANNOTATIONS m_ANNOTATIONS;
        protected BOOLEAN m_IS_AUTO_VALUE;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected VERBATIM_STRING m_VALUE;
        #region Properties
        /// <summary>
        /// The setters take any value, including null, without checks. Null leaves the child out of
        /// the next ToXml call.
        /// </summary>
        public POSITIVE_INTEGER INDEX
        {
            get { return m_INDEX; }
            set { m_INDEX = value; }
        }
        public ECUC_TEXTUAL_PARAM_VALUEDEFINITION_REF DEFINITION_REF
        {
            get { return m_DEFINITION_REF; }
            set { m_DEFINITION_REF = value; }
        }
        public ANNOTATIONS ANNOTATIONS
        {
            get { return m_ANNOTATIONS; }
            set { m_ANNOTATIONS = value; }
        }
        public BOOLEAN IS_AUTO_VALUE
        {
            get { return m_IS_AUTO_VALUE; }
            set { m_IS_AUTO_VALUE = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        public VERBATIM_STRING VALUE
        {
            get { return m_VALUE; }
            set { m_VALUE = value; }
        }
        #endregion

        /// <summary>Writes the content of this object as XML</summary>
        /// <param name="sbXml">Writer that will receive the XML</param>
        /// <param name="sTag">Tag name of the element to write</param>
        /// <param name="sType">XML type that this instance corresponds to, if any</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before any writing. Both FromXml paths make the same call before parsing.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // Generated_ToXml leaves the writer just after the end tag. The CRLF below puts the
            // next sibling on its own line.
            Generated_ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        /// <summary>Writes the content of this instance as XML text</summary>
        /// <param name="sbXml">Writer that will receive the XML</param>
        /// <param name="sTag">Tag name of the element to write</param>
        /// <param name="sType">XML type that this instance corresponds to, if any</param>
        internal unsafe void Generated_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            #region Compute the length of XML to be generated
            // Reserves room only for the start tag, its attributes and the end tag, with eight
            // characters per character of the S and T values. Children reserve their own space
            // when they write. Example: with sTag "ECUC-TEXTUAL-PARAM-VALUE" (24 chars) and both
            // attributes null, iMax = 5+24+5+0+5+0+24+12 = 75.
            int iMax = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 24 + 12;
            #endregion
            sbXml.EnsureCapacity((uint)iMax);

            #region Generated TO XML code for this type of object..
            #region Start tag with attributes
            sbXml.Append('<'); sbXml.Append(sTag);
            // xsi:type is emitted only when the caller's expected type differs from this element's
            // type. A null sType, or a base type name, adds the attribute. The exact name
            // "ECUC-TEXTUAL-PARAM-VALUE" omits it.
            if (sType != "ECUC-TEXTUAL-PARAM-VALUE")
            {
                sbXml.Append(" xsi:type=\"ECUC-TEXTUAL-PARAM-VALUE\"");
            }
            // A null S or T produces no attribute at all. An empty string still produces S="".
            if (m_S != null)
            {
                sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"');
            }
            // The start tag is always written as an open tag, never as "/>", even when every child
            // is null.
            sbXml.Append('>', '\r', '\n');
            #endregion
            #region INDEX
            // Each child gets its own tag name and expected type name. ANNOTATIONS is called
            // without a type argument.
            if (m_INDEX != null)
                m_INDEX.ToXml(sbXml, "INDEX", "POSITIVE-INTEGER");
            #endregion
            #region DEFINITION_REF
            if (m_DEFINITION_REF != null)
                m_DEFINITION_REF.ToXml(sbXml, "DEFINITION-REF", "ECUC-TEXTUAL-PARAM-VALUEDEFINITION-REF");
            #endregion
            #region ANNOTATIONS
            if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            #endregion
            #region IS_AUTO_VALUE
            if (m_IS_AUTO_VALUE != null)
                m_IS_AUTO_VALUE.ToXml(sbXml, "IS-AUTO-VALUE", "BOOLEAN");
            #endregion
            #region VARIATION_POINT
            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            #endregion
            #region VALUE
            if (m_VALUE != null)
                m_VALUE.ToXml(sbXml, "VALUE", "VERBATIM-STRING");
            #endregion

            #region End tag
            // The element is always closed with sTag, which matches the start tag written above.
            sbXml.AppendEndTag(sTag);
            #endregion
            #endregion
        }//end of Generated_ToXml method
        /// <summary>Scans the XML passed and reflects it into a new instance of this type</summary>
        /// <param name="sXml">The xml to parse</param>
        /// <returns>A new instance of this type</returns>
        public static ECUC_TEXTUAL_PARAM_VALUE FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is built over the whole string, with the root tag name given. The using
            // block releases it once parsing returns or throws.
            using (XmlScanner s = new XmlScanner(sXml, "ECUC-TEXTUAL-PARAM-VALUE", false))
            {
                bool bScanEndTag;
                // The end-tag flag is discarded here because the scanner is disposed right after.
                return FromXml(s, out bScanEndTag);
            }
        }//end of FromXml static method
        /// <summary>Common code that can be called from other parse methods</summary>
        /// <param name="s">The XmlScanner instance to parse with.</param>
        /// <param name="bScanEndTag">Returns true if the corresponding end tag has been parsed</param>
        /// <returns>A new instance of this type</returns>
        internal unsafe static ECUC_TEXTUAL_PARAM_VALUE FromXml(XmlScanner s, out bool bScanEndTag)
        {
            // The object starts with every field null. Only elements and attributes found below
            // are filled in.
            ECUC_TEXTUAL_PARAM_VALUE o = new ECUC_TEXTUAL_PARAM_VALUE();
            // These flags record whether S or T was already seen, so a repeated attribute raises
            // an error instead of overwriting the first value.
            bool bS = false;
            bool bT = false;

            #region Parse XML attributes
            // Each pass consumes one attribute or ends the loop at '>' or "/>". The attributes may
            // appear in either order.
            while (true)
            {
                #region Parse attributes of no specific ordering
                s.TrimAtSignificant();

                // Two UTF-16 characters must be readable, because the tests below read them
                // together as one 32-bit value.
                s.EnsureAvailable(2);

                s.sExpect = "S";
                // The uint compare checks both characters at once. The value is zero-padded UTF-16
                // for S followed by '=' in little-endian order.
                if (*(uint*)(s.p16 + s.ic) == 0x003D0053u /*S=*/)
                {
                    // Steps past the two characters of "S=" so that xs_string starts at the quoted
                    // value.
                    s.ic += (2);
                    #region Parse S attribute in starting tag
                    if (bS)
                        throw new XmlScanException(Error.AttributeAlreadySet, "S", s.sXml);
                    o.m_S = s.xs_string();
                    bS = true;
                    #endregion
                }
                else
                {
                    s.sExpect = "T";
                    if (*(uint*)(s.p16 + s.ic) == 0x003D0054u /*T=*/)
                    {
                        s.ic += (2);
                        #region Parse T attribute in starting tag
                        if (bT)
                            throw new XmlScanException(Error.AttributeAlreadySet, "T", s.sXml);
                        o.m_T = s.xs_string();
                        bT = true;
                        #endregion
                    }
                    else if (s.p16[s.ic] == '>' || (s.p16[s.ic] == '/' && s.p16[s.ic + 1] == '>'))
                    {
                        break;
                    }
                    else
                        s.Unexpected();
                }
                #endregion
            }
            #endregion

            // Attribute parsing is over, so no attribute name is expected any more.
            s.sExpect = null;
            // For '>', the content and a matching end tag must follow, so bScanEndTag is true.
            // Otherwise the "/>" case uses the result of s.TrimAfterEquals() to decide.
            if (s.p16[s.ic] == '>')
            {
                s.ic += (1);
                bScanEndTag = true;
            }
            else
            {
                // When this is false, the whole content block is skipped and every child stays
                // null.
                bScanEndTag = s.TrimAfterEquals();
            }
            if (bScanEndTag)
            {
                #region Parse content of ECUC-TEXTUAL-PARAM-VALUE
                s.TrimAtSignificant();

                // Pushes the name of the child being tried onto the scanner's tag stack. It is
                // popped after the attempt whether or not the child was present.
                s.tags[++s.depth] = "INDEX";
                // Seven characters must be available: the six of "<INDEX" plus one more.
                s.EnsureAvailable(7);
                #region INDEX
                // A quick one-character test runs first ('D' is index 3 of "<INDEX"). Then the
                // long subtraction compares four characters at once, and the OR of all the
                // differences is zero only if every character matches. AvailableOrFetch(6) runs
                // only after a match.
                if (s.p16[s.ic] == '<' && s.p16[s.ic + 3] == 'D'
                    && ((*(long*)(s.p16 + s.ic + 1) - 0x00450044004E0049L /*INDE*/)
                        | (uint)(s.p16[s.ic + 5] - 'X')) == 0L /*<INDEX*/
                    && s.AvailableOrFetch(6))
                {
                    // Skips "<INDEX", leaving the cursor at the child's attributes or at '>',
                    // where POSITIVE_INTEGER.FromXml expects it.
                    s.ic += 6;
                    bool bGot_INDEX;
                    o.m_INDEX = POSITIVE_INTEGER.FromXml(s, out bGot_INDEX);
                    // The child reports true only if it had content. In that case this method must
                    // consume "</INDEX" and the closing '>'. A self-closed child needs nothing
                    // more.
                    if (bGot_INDEX)
                    {
                        s.EnsureAvailable(8);
                        // Checks the seven characters "</INDEX" the same way: "</" as one uint,
                        // then "INDE" as one long, then 'X'. Any difference goes to s.Expected.
                        if (((*(uint*)(s.p16 + s.ic) - 0x002F003Cu /*</*/)
                            | (*(long*)(s.p16 + s.ic + 2) - 0x00450044004E0049L /*INDE*/)
                            | (uint)(s.p16[s.ic + 6] - 'X')) != 0L /*</INDEX*/)
                            s.Expected("INDEX");
                        s.ic += (7);
                        // After the tag name, either '>' comes at once or ScanUpToAfterTagEnd
                        // moves past the rest of the tag up to and including its '>'.
                        if (s.p16[s.ic] == '>')
                        {
                            s.ic += (1);
                        }
                        else
                        {
                            s.ScanUpToAfterTagEnd();
                        }
                    }
                }
                s.depth--;
                #endregion
                #region DEFINITION_REF
                // Each child is tried exactly once, in this fixed order. An element that appears
                // out of order or twice does not match its own test here.
                s.TrimAtSignificant();
                s.tags[++s.depth] = "DEFINITION-REF";
                // Sixteen characters are required, although only fifteen are compared. Index 3 of
                // "<DEFINITION-REF" is 'F', which gives the cheap pre-check.
                s.EnsureAvailable(16);
                if (s.p16[s.ic] == '<' && s.p16[s.ic + 3] == 'F'
                    && ((*(long*)(s.p16 + s.ic + 1) - 0x0049004600450044L /*DEFI*/)
                        | (*(long*)(s.p16 + s.ic + 5) - 0x004900540049004EL /*NITI*/)
                        | (*(long*)(s.p16 + s.ic + 9) - 0x0052002D004E004FL /*ON-R*/)
                        | (*(uint*)(s.p16 + s.ic + 13) - 0x00460045u /*EF*/)) == 0L /*<DEFINITION-REF*/
                    && s.AvailableOrFetch(15))
                {
                    s.ic += 15;
                    bool bGot_DEFINITION_REF;
                    o.m_DEFINITION_REF = ECUC_TEXTUAL_PARAM_VALUEDEFINITION_REF.FromXml(s, out bGot_DEFINITION_REF);
                    if (bGot_DEFINITION_REF)
                    {
                        s.EnsureAvailable(17);
                        // "</DEFINITION-REF" is 16 characters: "</" plus four 4-character blocks,
                        // the last of which is the uint pair "EF".
                        if (((*(uint*)(s.p16 + s.ic) - 0x002F003Cu /*</*/)
                            | (*(long*)(s.p16 + s.ic + 2) - 0x0049004600450044L /*DEFI*/)
                            | (*(long*)(s.p16 + s.ic + 6) - 0x004900540049004EL /*NITI*/)
                            | (*(long*)(s.p16 + s.ic + 10) - 0x0052002D004E004FL /*ON-R*/)
                            | (*(uint*)(s.p16 + s.ic + 14) - 0x00460045u /*EF*/)) != 0L /*</DEFINITION-REF*/)
                        {
                            s.Expected("DEFINITION-REF");
                        }
                        s.ic += (16);
                        if (s.p16[s.ic] == '>')
                        {
                            s.ic += (1);
                        }
                        else
                        {
                            s.ScanUpToAfterTagEnd();
                        }
                    }
                }
                s.depth--;
                #endregion
                #region ANNOTATIONS
                s.TrimAtSignificant();
                s.tags[++s.depth] = "ANNOTATIONS";
                s.EnsureAvailable(13);
                // 'N' at index 3 of "<ANNOTATIONS" is the pre-check. The remaining characters are
                // compared as two longs, one uint and one char.
                if (s.p16[s.ic] == '<' && s.p16[s.ic + 3] == 'N'
                    && ((*(long*)(s.p16 + s.ic + 1) - 0x004F004E004E0041L /*ANNO*/)
                        | (*(long*)(s.p16 + s.ic + 5) - 0x0049005400410054L /*TATI*/)
                        | (*(uint*)(s.p16 + s.ic + 9) - 0x004E004Fu /*ON*/)
                        | (uint)(s.p16[s.ic + 11] - 'S')) == 0L /*<ANNOTATIONS*/
                    && s.AvailableOrFetch(12))
                {
                    s.ic += 12;
                    bool bGot_ANNOTATIONS;
                    o.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bGot_ANNOTATIONS);
                    if (bGot_ANNOTATIONS)
                    {
                        s.EnsureAvailable(14);
                        if (((*(uint*)(s.p16 + s.ic) - 0x002F003Cu /*</*/)
                            | (*(long*)(s.p16 + s.ic + 2) - 0x004F004E004E0041L /*ANNO*/)
                            | (*(long*)(s.p16 + s.ic + 6) - 0x0049005400410054L /*TATI*/)
                            | (*(uint*)(s.p16 + s.ic + 10) - 0x004E004Fu /*ON*/)
                            | (uint)(s.p16[s.ic + 12] - 'S')) != 0L /*</ANNOTATIONS*/)
                        {
                            s.Expected("ANNOTATIONS");
                        }
                        s.ic += (13);
                        if (s.p16[s.ic] == '>')
                        {
                            s.ic += (1);
                        }
                        else
                        {
                            s.ScanUpToAfterTagEnd();
                        }
                    }
                }
                s.depth--;
                #endregion
                #region IS_AUTO_VALUE
                s.TrimAtSignificant();
                s.tags[++s.depth] = "IS-AUTO-VALUE";
                s.EnsureAvailable(15);
                // For "<IS-AUTO-VALUE" the pre-check character at index 3 is '-'.
                if (s.p16[s.ic] == '<' && s.p16[s.ic + 3] == '-'
                    && ((*(long*)(s.p16 + s.ic + 1) - 0x0041002D00530049L /*IS-A*/)
                        | (*(long*)(s.p16 + s.ic + 5) - 0x002D004F00540055L /*UTO-*/)
                        | (*(long*)(s.p16 + s.ic + 9) - 0x0055004C00410056L /*VALU*/)
                        | (uint)(s.p16[s.ic + 13] - 'E')) == 0L /*<IS-AUTO-VALUE*/
                    && s.AvailableOrFetch(14))
                {
                    s.ic += 14;
                    bool bGot_IS_AUTO_VALUE;
                    // BOOLEAN.FromXml reads the child's text. The end-tag check below runs only
                    // when that call reports content.
                    o.m_IS_AUTO_VALUE = BOOLEAN.FromXml(s, out bGot_IS_AUTO_VALUE);
                    if (bGot_IS_AUTO_VALUE)
                    {
                        s.EnsureAvailable(16);
                        if (((*(uint*)(s.p16 + s.ic) - 0x002F003Cu /*</*/)
                            | (*(long*)(s.p16 + s.ic + 2) - 0x0041002D00530049L /*IS-A*/)
                            | (*(long*)(s.p16 + s.ic + 6) - 0x002D004F00540055L /*UTO-*/)
                            | (*(long*)(s.p16 + s.ic + 10) - 0x0055004C00410056L /*VALU*/)
                            | (uint)(s.p16[s.ic + 14] - 'E')) != 0L /*</IS-AUTO-VALUE*/)
                        {
                            s.Expected("IS-AUTO-VALUE");
                        }
                        s.ic += (15);
                        if (s.p16[s.ic] == '>')
                        {
                            s.ic += (1);
                        }
                        else
                        {
                            s.ScanUpToAfterTagEnd();
                        }
                    }
                }
                s.depth--;
                #endregion
                #region VARIATION_POINT
                s.TrimAtSignificant();
                s.tags[++s.depth] = "VARIATION-POINT";
                s.EnsureAvailable(17);
                // For "<VARIATION-POINT", index 3 is 'R'. The 16-character name is matched as
                // three longs, one uint and one char.
                if (s.p16[s.ic] == '<' && s.p16[s.ic + 3] == 'R'
                    && ((*(long*)(s.p16 + s.ic + 1) - 0x0049005200410056L /*VARI*/)
                        | (*(long*)(s.p16 + s.ic + 5) - 0x004F004900540041L /*ATIO*/)
                        | (*(long*)(s.p16 + s.ic + 9) - 0x004F0050002D004EL /*N-PO*/)
                        | (*(uint*)(s.p16 + s.ic + 13) - 0x004E0049u /*IN*/)
                        | (uint)(s.p16[s.ic + 15] - 'T')) == 0L /*<VARIATION-POINT*/
                    && s.AvailableOrFetch(16))
                {
                    s.ic += 16;
                    bool bGot_VARIATION_POINT;
                    o.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bGot_VARIATION_POINT);
                    if (bGot_VARIATION_POINT)
                    {
                        s.EnsureAvailable(18);
                        if (((*(uint*)(s.p16 + s.ic) - 0x002F003Cu /*</*/)
                            | (*(long*)(s.p16 + s.ic + 2) - 0x0049005200410056L /*VARI*/)
                            | (*(long*)(s.p16 + s.ic + 6) - 0x004F004900540041L /*ATIO*/)
                            | (*(long*)(s.p16 + s.ic + 10) - 0x004F0050002D004EL /*N-PO*/)
                            | (*(uint*)(s.p16 + s.ic + 14) - 0x004E0049u /*IN*/)
                            | (uint)(s.p16[s.ic + 16] - 'T')) != 0L /*</VARIATION-POINT*/)
                        {
                            s.Expected("VARIATION-POINT");
                        }
                        s.ic += (17);
                        if (s.p16[s.ic] == '>')
                        {
                            s.ic += (1);
                        }
                        else
                        {
                            s.ScanUpToAfterTagEnd();
                        }
                    }
                }
                s.depth--;
                #endregion
                #region VALUE
                s.TrimAtSignificant();
                s.tags[++s.depth] = "VALUE";
                s.EnsureAvailable(7);
                // VALUE is the last child tried. Anything after it is left for the caller at this
                // element's end tag.
                if (s.p16[s.ic] == '<' && s.p16[s.ic + 3] == 'L'
                    && ((*(long*)(s.p16 + s.ic + 1) - 0x0055004C00410056L /*VALU*/)
                        | (uint)(s.p16[s.ic + 5] - 'E')) == 0L /*<VALUE*/
                    && s.AvailableOrFetch(6))
                {
                    s.ic += 6;
                    bool bGot_VALUE;
                    // VERBATIM_STRING.FromXml reads the text content. A missing VALUE leaves
                    // m_VALUE null.
                    o.m_VALUE = VERBATIM_STRING.FromXml(s, out bGot_VALUE);
                    if (bGot_VALUE)
                    {
                        s.EnsureAvailable(8);
                        if (((*(uint*)(s.p16 + s.ic) - 0x002F003Cu /*</*/)
                            | (*(long*)(s.p16 + s.ic + 2) - 0x0055004C00410056L /*VALU*/)
                            | (uint)(s.p16[s.ic + 6] - 'E')) != 0L /*</VALUE*/)
                            s.Expected("VALUE");
                        s.ic += (7);
                        if (s.p16[s.ic] == '>')
                        {
                            s.ic += (1);
                        }
                        else
                        {
                            s.ScanUpToAfterTagEnd();
                        }
                    }
                }
                #endregion

                // This pop belongs to the VALUE attempt. It sits outside that region, but it is
                // still the only pop for "VALUE".
                s.depth--;

                // Leaves the cursor at the next significant character, which the calling parser
                // expects to be this element's own end tag, since bScanEndTag is returned as true.
                s.TrimAtSignificant();
                #endregion
            }
            else
            {
                // Moves to the next significant character without reading any children.
                s.TrimAtSignificant();
            }

            // Returns the object with only the attributes and children found. The caller uses
            // bScanEndTag to decide whether it must consume this element's end tag.
            return o;
        }//end of FromXml method
    }//end of ECUC_TEXTUAL_PARAM_VALUE class
}//end of ASLL namespace
