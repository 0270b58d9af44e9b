/*
 * Converts a FIBEX_ELEMENT_REF_CONDITIONAL object to and from XML text. ToXml writes the start tag
 * with an optional xsi:type and the S and T attributes, hands each child that is present to that
 * child's own ToXml, and then closes the tag. FromXml reads the attributes in any order and
 * rejects repeats. Unless the element is self-closing, it then looks for a FIBEX-ELEMENT-REF child
 * followed by a VARIATION-POINT child and passes each one to the scanner-based FromXml of the
 * child's type. All parsing shares one scanner's position, nesting level and tag stack, so each
 * child parser must stop where its closing tag begins.
 */
using ValreRex.Xml.Dialects.File_FIBEX_ELEMENT_REF_CONDITIONAL;
using System;
using System.Linq;
using System.Text;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class FIBEX_ELEMENT_REF_CONDITIONAL: ARObjectBase
    {
        /// <summary>
        /// Holds the reference child. It stays null when the parsed element has no such child, and
        /// SerialToXml then leaves it out.
        /// </summary>
        protected FIBEX_ELEMENT_REF_CONDITIONALFIBEX_ELEMENT_REF m_FIBEX_ELEMENT_REF = null;
        /// <summary>
        /// Holds the optional VARIATION-POINT child. When it is null, no element is written for it.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT = null;
        
        public FIBEX_ELEMENT_REF_CONDITIONALFIBEX_ELEMENT_REF FIBEX_ELEMENT_REF
        {
              get
              {
                 return m_FIBEX_ELEMENT_REF;
              }
              set
              {
                 m_FIBEX_ELEMENT_REF = value;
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
        /// This method encodes the type FIBEX_ELEMENT_REF_CONDITIONAL into an XML string.
        /// </summary>
        /// <param name="sTag">The surrounding Tag. a valid Xml-Id.</param>
        /// <param name="sType">The type attribute for z.B. xsi:type=\"MySubType\" and bool IsABSTRACT is true. If not present use string.Empty.</param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag, System.String sType)
        {
            // Every public entry point, here and in FromXml, runs the toolbox check before any
            // output is written or any input is read.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            SerialToXml(sbXml, sTag, sType);
            // SerialToXml stops at the final '>' with no line break, so this wrapper adds CRLF.
            // Each child written through ToXml therefore ends on its own line.
            sbXml.Append('\r','\n');
        }
        
        /// <summary>
        /// Help method to fill the given StringBuilder with XML code.
        /// </summary>
        /// <param name="sbXml">The StringBuilder to be filled with XML code.</param>
        /// <param name="sTag">The surrounding Tag. a valid Xml-Id.</param>
        /// <param name="sType">The type attribute for z.B. xsi:type=\"MySubType\" and bool IsABSTRACT is true. If not present use string.Empty.</param>
        internal void SerialToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag, System.String sType)
        {
            // Reserves a worst-case size up front: fixed counts for punctuation, attribute names
            // and the type attribute, plus 8 per character of S and T to leave room for escaping.
            // Example: a 17-character sTag with S null and T "ab" gives 5+17+5+0+5+16+29+12 = 89.
            int nNeededCapacity =
                5 + sTag.Length + // <, >, </, >, " "
                5 + ((m_S == null) ? 0 : m_S.Length*8)+
                5 + ((m_T == null) ? 0 : m_T.Length*8)+
                29+
                12;
            
            sbXml.EnsureCapacity((uint)nNeededCapacity);

            sbXml.Append('<');
            sbXml.Append(sTag);
            
            // Adds xsi:type whenever the caller's expected type differs from this type name, so a
            // string.Empty sType always produces it. A caller that passes the exact name
            // suppresses it.
            if (sType != "FIBEX-ELEMENT-REF-CONDITIONAL") 
            {
                sbXml.Append(" xsi:type=\"FIBEX-ELEMENT-REF-CONDITIONAL\"");
            }
            
            // S and T are written only when non-null, in this order, with the value passed through
            // WriteEscaped. An empty string still produces an empty attribute.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Append('\"');
            }
            
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Append('\"');
            }
            // The start tag is always written in full form followed by CRLF, even when no child
            // follows, so the output never uses '/>'.
            sbXml.Append('>','\r','\n');
            // Children are written in the same order FromXml looks for them: the reference first,
            // then the variation point. The reference child's sType equals the name it checks
            // against, so it writes no xsi:type.
            if (m_FIBEX_ELEMENT_REF != null)
            {
                m_FIBEX_ELEMENT_REF.ToXml(sbXml, "FIBEX-ELEMENT-REF", "FIBEX-ELEMENT-REF-CONDITIONALFIBEX-ELEMENT-REF");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // Writes no line break here, because ToXml appends it.
            sbXml.Append('<', '/');
            sbXml.Append(sTag);
            sbXml.Append('>');
        }
        
        /// <summary>
        /// This method decodes an XML string into a FIBEX_ELEMENT_REF_CONDITIONAL.
        /// <param name="sXml">The source XML string</param>
        /// <returns>A FIBEX_ELEMENT_REF_CONDITIONAL instance</returns>
        public static FIBEX_ELEMENT_REF_CONDITIONAL FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // Creates a scanner over the whole string with the expected root tag name. The using
            // block disposes it even if parsing throws, and the end-tag flag from the inner parse
            // is discarded.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "FIBEX-ELEMENT-REF-CONDITIONAL", false))
                return FromXml(s, out bool bScanEndTag);
        }
        /// <summary>
        /// Parses from the current scanner position, which must be just after the tag name, so only
        /// attributes, the end of the start tag and the children remain. bScanEndTag tells the
        /// caller whether a closing tag follows that it must consume.
        /// </summary>
        internal static unsafe FIBEX_ELEMENT_REF_CONDITIONAL FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            FIBEX_ELEMENT_REF_CONDITIONAL theInst = new FIBEX_ELEMENT_REF_CONDITIONAL();
            
            // Each flag records whether its attribute was already read, so a second S or T throws
            // Found_Twice instead of overwriting the first value.
            bool bS_found = false;
            bool bT_found = false;
            // Each pass handles one attribute or one unrecognised token. The loop ends when the
            // start tag ends at '>' or '/>'.
            do
            {
                s.XmlSkipBlanks();
                s.EnsureCapacity(2);

                s.CurrentAttribute = "S";
                // Matches only the bare name followed directly by '=', so forms such as 'S =' or
                // 'SX=' fall through to the token skip below.
                if (s.CurrentChar == 'S' && s.Array[(s.Index) + 1] == '=')
                {
                    // Steps past the name and '=', leaving XmlScanWord at the value.
                    s.Index += 2;
                    if (bS_found)
                        throw new XmlScanException(Error.Found_Twice, "S", s.sSrcRemain);

                    theInst.m_S = s.XmlScanWord();
                    bS_found = true;
                    continue;
                }

                s.CurrentAttribute = "T";
                if (s.CurrentChar == 'T' && s.Array[(s.Index) + 1] == '=')
                {
                    s.Index += 2;
                    if (bT_found)
                        throw new XmlScanException(Error.Found_Twice, "T", s.sSrcRemain);

                    theInst.m_T = s.XmlScanWord();
                    bT_found = true;
                    continue;
                }

                // '/' counts as the end only when '>' follows it. Anything else not matched above
                // goes to XmlScanToken, and the loop continues.
                if (s.CurrentChar == '>' || s.CurrentChar == '/' && s.Array[(s.Index) + 1] == '>')
                    break;
                s.XmlScanToken();
            }
            while (true);
            s.CurrentAttribute = null;
            // A plain '>' means content follows. Otherwise XmlScanTagClose supplies the flag, and
            // a false result skips the child search entirely.
            bScanEndTag = true;
            if (s.CurrentChar == '>')
                ++s.Index; // Space over '>'
            else
                bScanEndTag = s.XmlScanTagClose();

            if (bScanEndTag)
            {
                s.XmlSkipBlanks();
                // The nesting level is raised, and the expected child name is pushed on TagStack,
                // for the length of each child attempt. The level is lowered again whether or not
                // the child was found.
                ++s.nXmlLevel;
                s.TagStack[s.nXmlLevel] = "FIBEX-ELEMENT-REF";
                // Makes room for '<', the 17 characters of FIBEX-ELEMENT-REF, and the one
                // character IsTagNameEnd(18) inspects: 1+17+1 = 19.
                s.EnsureCapacity(19);
                // Compares several UTF-16 characters at once by reading 64-bit words and
                // subtracting packed constants. OR-ing the differences gives zero only when every
                // word matches, and IsTagNameEnd then rejects longer names that share this prefix.
                if (s.CurrentChar == '<' && s.Array[(s.Index) + 1] == 'F' && (((*(ulong*)(s.pArray + s.Index + 1))-(ulong)0x0045004200490046) |
                                                                              ((*(ulong*)(s.pArray + s.Index + 5))-(ulong)0x004c0045002d0058) | 
                                                                              ((*(ulong*)(s.pArray + s.Index + 9))-(ulong)0x004e0045004d0045) |
                                                                              ((*(ulong*)(s.pArray + s.Index + 13))-(ulong)0x00450052002d0054) | 
                                                                              ((ulong)(*(ushort*)(s.pArray + s.Index + 17))-(ulong)0x00000046)) == 0 && s.IsTagNameEnd(18))
                {
                    // 18 is '<' plus 17 name characters, which leaves the child parser positioned
                    // at its attributes.
                    s.Index += 18;
                    theInst.m_FIBEX_ELEMENT_REF = FIBEX_ELEMENT_REF_CONDITIONALFIBEX_ELEMENT_REF.FromXml(s, out bool bScanEndTag1);
                    // Only a child that was not self-closing has a closing tag to consume here.
                    if (bScanEndTag1)
                    {
                        s.EnsureCapacity(20);
                        // Uses the same packed comparison to test for '</' plus the name at the
                        // current position. If it does not match, XmlScanSkipTillEndTag is called
                        // with that name before the 19 characters ('</' plus 17) are skipped.
                        if ((((ulong)(*(uint*)(s.pArray + s.Index))-(ulong)0x002f003c) |
                             ((*(ulong*)(s.pArray + s.Index + 2))-(ulong)0x0045004200490046) |
                             ((*(ulong*)(s.pArray + s.Index + 6))-(ulong)0x004c0045002d0058) | 
                             ((*(ulong*)(s.pArray + s.Index + 10))-(ulong)0x004e0045004d0045) |
                             ((*(ulong*)(s.pArray + s.Index + 14))-(ulong)0x00450052002d0054) | 
                             ((ulong)(*(ushort*)(s.pArray + s.Index + 18))-(ulong)0x00000046)) != 0)
                            s.XmlScanSkipTillEndTag("FIBEX-ELEMENT-REF");
                        s.Index += 19;
                        // If '>' does not directly follow the name, XmlScanSpaceOver handles the
                        // rest of the closing tag. Otherwise the '>' is simply stepped over.
                        if (s.CurrentChar != '>')
                            s.XmlScanSpaceOver();
                        else
                            ++s.Index;
                    }
                }
                --s.nXmlLevel;
                s.XmlSkipBlanks();
                ++s.nXmlLevel;
                s.TagStack[s.nXmlLevel] = "VARIATION-POINT";
                // Makes room for '<', the 15 characters of VARIATION-POINT, and the one character
                // IsTagNameEnd(16) inspects.
                s.EnsureCapacity(17);
                // This test runs once, after the reference child, so a VARIATION-POINT that
                // appears before FIBEX-ELEMENT-REF is not recognised at this position.
                if (s.CurrentChar == '<' && s.Array[(s.Index) + 1] == 'V' && (((*(ulong*)(s.pArray + s.Index + 1))-(ulong)0x0049005200410056) |
                                                                              ((*(ulong*)(s.pArray + s.Index + 5))-(ulong)0x004f004900540041) | 
                                                                              ((*(ulong*)(s.pArray + s.Index + 9))-(ulong)0x004f0050002d004e) |
                                                                              ((ulong)(*(uint*)(s.pArray + s.Index + 13))-(ulong)0x004e0049) | 
                                                                              ((ulong)(*(ushort*)(s.pArray + s.Index + 15))-(ulong)0x00000054)) == 0 && s.IsTagNameEnd(16))
                {
                    // 16 is '<' plus the 15 name characters.
                    s.Index += 16;
                    theInst.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bool bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.EnsureCapacity(18);
                        // Checks for the closing tag the same way as for the reference child. The
                        // skip of 17 below covers '</' and the 15 name characters.
                        if ((((ulong)(*(uint*)(s.pArray + s.Index))-(ulong)0x002f003c) |
                             ((*(ulong*)(s.pArray + s.Index + 2))-(ulong)0x0049005200410056) |
                             ((*(ulong*)(s.pArray + s.Index + 6))-(ulong)0x004f004900540041) | 
                             ((*(ulong*)(s.pArray + s.Index + 10))-(ulong)0x004f0050002d004e) |
                             ((ulong)(*(uint*)(s.pArray + s.Index + 14))-(ulong)0x004e0049) | 
                             ((ulong)(*(ushort*)(s.pArray + s.Index + 16))-(ulong)0x00000054)) != 0)
                            s.XmlScanSkipTillEndTag("VARIATION-POINT");
                        s.Index += 17;
                        if (s.CurrentChar != '>')
                            s.XmlScanSpaceOver();
                        else
                            ++s.Index;
                    }
                }
                // Restores the level raised for the second child, which puts the scanner back at
                // this element's own depth.
                --s.nXmlLevel;
                s.XmlSkipBlanks();
            }
            else
            {
                // A self-closing element has no children, so both child fields stay null.
                s.XmlSkipBlanks();
            }

            // No attribute or child is required, so an element with none of them yields an
            // instance with every field null.
            return theInst;
        }
    }
}
