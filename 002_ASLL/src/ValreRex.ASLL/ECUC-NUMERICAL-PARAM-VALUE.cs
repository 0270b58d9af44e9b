/*
 * Converts an element with optional S and T attributes and six optional child elements (INDEX,
 * DEFINITION-REF, ANNOTATIONS, IS-AUTO-VALUE, VARIATION-POINT, VALUE) to and from XML text. On
 * output, ToXml calls WriteXml, which writes the start tag and attributes, hands each non-null
 * child to that child's own ToXml, and closes the tag. On input, FromXml wraps the string in an
 * XmlScanner and calls ScanECUC_NUMERICAL_PARAM_VALUE. That method reads the attributes, then
 * looks for each child in the fixed order above by comparing UTF-16 code units directly in the
 * scanner's buffer, and hands each child body to that child type's Scan method. The scanner's
 * Index, its Push/Pop name stack and ScanName are shared by all these calls, so each step must
 * leave Index just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_NUMERICAL_PARAM_VALUE;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECUC_NUMERICAL_PARAM_VALUE : ARObjectBase
    {
        /// <summary>
        /// Child values for this element; a null field means the child element is absent, so
        /// WriteXml skips it and the scanner leaves it null when the tag is not found.
        /// </summary>
        protected POSITIVE_INTEGER m_INDEX;
        protected ECUC_NUMERICAL_PARAM_VALUEDEFINITION_REF m_DEFINITION_REF;
        protected ANNOTATIONS m_ANNOTATIONS;
        protected BOOLEAN m_IS_AUTO_VALUE;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected NUMERICAL_VALUE_VARIATION_POINT m_VALUE;

        public POSITIVE_INTEGER INDEX
        {
            get { return m_INDEX; }
            set { m_INDEX = value; }
        }
        public ECUC_NUMERICAL_PARAM_VALUEDEFINITION_REF DEFINITION_REF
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
        public NUMERICAL_VALUE_VARIATION_POINT VALUE
        {
            get { return m_VALUE; }
            set { m_VALUE = value; }
        }

        /// <summary>
        /// Writes the full element and then a CRLF after its end tag; WriteXml alone writes no line
        /// break after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n'); //CRLF
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room for the start tag before anything is appended, allowing eight units
            // per character of S and T because both go through AppendEscaped. Example: tag "X", S
            // = "ab", T = null gives 5+1+5+16+5+0+26+12 = 70. Child output is not part of this
            // estimate.
            uint uiCap =
                5u + (uint)sTag.Length + 5u +
                (m_S == null ? 0u : ((uint)m_S.Length * 8u)) + 5u +
                (m_T == null ? 0u : ((uint)m_T.Length * 8u)) + 26u + 12u;
            sbXml.EnsureAdditionalSize(uiCap);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type.
            if(sType != "ECUC-NUMERICAL-PARAM-VALUE")
            {
                sbXml.Append(@" xsi:type=""ECUC-NUMERICAL-PARAM-VALUE""");
            }
            if(m_S != null)
            {
                sbXml.Append(@" S=""");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if(m_T != null)
            {
                sbXml.Append(@" T=""");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            // The start tag is always closed with '>' and CRLF, so an object with no children is
            // written as an open tag followed by an end tag, never as a self-closing tag.
            sbXml.Append('>', '\r', '\n');
            // Children are written in the same order in which ScanECUC_NUMERICAL_PARAM_VALUE looks
            // for them. The scanner tests each name only once, in that order, so a change to this
            // order must also be made in the scan method.
            if(m_INDEX != null)
            {
                m_INDEX.ToXml(sbXml, "INDEX", "POSITIVE-INTEGER");
            }
            if(m_DEFINITION_REF != null)
            {
                m_DEFINITION_REF.ToXml(sbXml, "DEFINITION-REF", "ECUC-NUMERICAL-PARAM-VALUEDEFINITION-REF");
            }
            if(m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if(m_IS_AUTO_VALUE != null)
            {
                m_IS_AUTO_VALUE.ToXml(sbXml, "IS-AUTO-VALUE", "BOOLEAN");
            }
            if(m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if(m_VALUE != null)
            {
                m_VALUE.ToXml(sbXml, "VALUE", "NUMERICAL-VALUE-VARIATION-POINT");
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The using block disposes the scanner after the parse, and the end-tag flag is discarded
        /// because no caller needs to consume a closing tag here.
        /// </summary>
        public static ECUC_NUMERICAL_PARAM_VALUE FromXml(string sXml)
        {
            using(XmlScanner s = new XmlScanner(sXml, "ECUC-NUMERICAL-PARAM-VALUE", false))
            {
                return ScanECUC_NUMERICAL_PARAM_VALUE(s, out _);
            }
        }

        /// <summary>
        /// Expects the scanner to be positioned just after the element name. Returns the filled
        /// object and sets bScanEndTag to true when the start tag ended with '&gt;' and children
        /// may follow. When the start tag did not end with a plain '&gt;', the flag takes the
        /// result of ScanEndOfTag instead. A caller that gets true still has to consume this
        /// element's end tag itself, just as this method does for its children.
        /// </summary>
        internal static unsafe ECUC_NUMERICAL_PARAM_VALUE ScanECUC_NUMERICAL_PARAM_VALUE(XmlScanner s, out bool bScanEndTag)
        {
            ECUC_NUMERICAL_PARAM_VALUE obj = new ECUC_NUMERICAL_PARAM_VALUE();
            // Flags that record whether S or T was already read; a repeated attribute throws
            // AttributeAlreadySet instead of overwriting the first value.
            bool bS = false;
            bool bT = false;
            while(true)
            {
                s.Skip();
                // EnsureAvailable(2) makes sure two characters exist before the 4-byte read that
                // follows.
                s.EnsureAvailable(2); s.ScanName = "S";
                // Index counts UTF-16 characters, hence the multiplication by 2 to get a byte
                // offset. The uint covers two characters, and on a little-endian machine the first
                // one sits in the low 16 bits, so this matches the text S=.
                if (*(uint*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                 == ('S' | ('=' << 16))) //S
                {
                    // Steps past S=, so ScanString starts at the quoted value.
                    s.Index += 2u;
                    if(bS)
                    {
                        throw new XmlScanException(Error.AttributeAlreadySet, "S", s.Extent);
                    }
                    obj.m_S = s.ScanString();
                    bS = true;
                    continue;
                }
                s.ScanName = "T";
                if (*(uint*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                 == ('T' | ('=' << 16))) //T
                {
                    s.Index += 2u;
                    if(bT)
                    {
                        throw new XmlScanException(Error.AttributeAlreadySet, "T", s.Extent);
                    }
                    obj.m_T = s.ScanString();
                    bT = true;
                    continue;
                }
                // A single '>' or the pair '/>' ends the attribute list; any other text is an
                // attribute this class does not store.
                if (*(ushort*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                 == '>' || (*(uint*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                 == '/' + ('>' << 16))) //>  and  />
                {
                    break;
                }
                // Consumes an unrecognised attribute so the loop can continue at the next one; its
                // value is dropped.
                s.ScanAnyAttribute();
            }
            // ScanName is cleared once the attributes are done; it was set before each attribute
            // comparison.
            s.ScanName = null;
            bScanEndTag = true;
            // A plain '>' is consumed here. The other case, which is '/>' per the loop exit, goes
            // to ScanEndOfTag, whose result decides whether any children are read.
            if (*(ushort*)((byte*)s.CursorPos + (s.Index * (ulong)2))
             == '>')
            {
                ++s.Index;
            }
            else
            {
                bScanEndTag = s.ScanEndOfTag();//bOk .. />
            }
            // Children are scanned only when the start tag left the element open; otherwise only
            // whitespace is skipped.
            if (bScanEndTag)
            {
                // Push names the child before the attempt, and Pop always follows whether or not
                // the child was found. EnsureAvailable asks for one character more than the six in
                // "<INDEX".
                s.Skip(); s.Push("INDEX"); s.EnsureAvailable(7);
                // Character 0 must be '<', the ulong at offset 1 covers the four characters at
                // positions 1 to 4, and position 5 must be 'X', which together spell "<INDEX". If
                // the test fails, m_INDEX stays null and scanning moves on to the next child name
                // without consuming anything.
                if (*(ushort*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                 == '<' && *(ushort*)((byte*)s.CursorPos + (s.Index + 3u)*2ul)
                 == 'D' && *(ulong*)((byte*)s.CursorPos + (s.Index + 1u)*2ul)
                 == ('I' | (ulong)'N' << 16 | (ulong)'D' << 32 | (ulong)'E' << 48) && *(ushort*)((byte*)s.CursorPos + (s.Index + 5u)*2ul)
                 == 'X' && s.HasAvailable(6u)) //<INDEX
                {
                    // Moves past "<INDEX", so the child's scanner starts at its own attributes or
                    // at the '>'.
                    s.Index += 6u;
                    obj.m_INDEX = POSITIVE_INTEGER.ScanPOSITIVE_INTEGER(s, out bool bChildEndTag);
                    // True means the child had content, so its closing tag must be consumed here
                    // before the next sibling is tested.
                    if (bChildEndTag)
                    {
                        s.EnsureAvailable(8);
                        // Checks for "</INDEX": "</" as one uint, "INDE" as a ulong at offset 2,
                        // and 'X' at offset 6. A mismatch is passed to StartEndTag with the
                        // expected name.
                        if (*(uint*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                         != ('<' | ('/' << 16)) || *(ulong*)((byte*)s.CursorPos + (s.Index + 2u)*2ul)
                         != ('I' | (ulong)'N' << 16 | (ulong)'D' << 32 | (ulong)'E' << 48) || *(ushort*)((byte*)s.CursorPos + (s.Index + 6u)*2ul)
                         != 'X') //</INDEX
                        {
                            s.StartEndTag("INDEX");
                        }
                        // Steps over the seven characters of "</INDEX". A '>' right after them is
                        // consumed directly; anything else is left to ScanEndTagRest.
                        s.Index += 7u;
                        if (*(ushort*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                         == '>')
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.ScanEndTagRest();
                        }
                    }
                }
                s.Pop();
                // "<DEFINITION-REF" is 15 characters, matched as '<', three ulongs covering
                // positions 1 to 12, and a uint for positions 13 and 14.
                s.Skip(); s.Push("DEFINITION-REF"); s.EnsureAvailable(16);
                if (*(ushort*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                 == '<' && *(ushort*)((byte*)s.CursorPos + (s.Index + 3u)*2ul)
                 == 'F' && *(ulong*)((byte*)s.CursorPos + (s.Index + 1u)*2ul)
                 == ('D' | (ulong)'E' << 16 | (ulong)'F' << 32 | (ulong)'I' << 48) && *(ulong*)((byte*)s.CursorPos + (s.Index + 5u)*2ul)
                 == ('N' | (ulong)'I' << 16 | (ulong)'T' << 32 | (ulong)'I' << 48) && *(ulong*)((byte*)s.CursorPos + (s.Index + 9u)*2ul)
                 == ('O' | (ulong)'N' << 16 | (ulong)'-' << 32 | (ulong)'R' << 48) && *(uint*)((byte*)s.CursorPos + (s.Index + 13u)*2ul)
                 == ('E' | ('F' << 16)) && s.HasAvailable(15u)) //<DEFINITION-REF
                {
                    s.Index += 15u;
                    // The child's own scanner reads the reference content; the flag it returns
                    // decides whether "</DEFINITION-REF" is consumed below.
                    obj.m_DEFINITION_REF = ECUC_NUMERICAL_PARAM_VALUEDEFINITION_REF.ScanECUC_NUMERICAL_PARAM_VALUEDEFINITION_REF(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.EnsureAvailable(17);
                        // "</DEFINITION-REF" is 16 characters: the "</" uint, three ulongs at
                        // offsets 2, 6 and 10, and the uint at 14 for "EF".
                        if (*(uint*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                         != ('<' | ('/' << 16)) || *(ulong*)((byte*)s.CursorPos + (s.Index + 2u)*2ul)
                         != ('D' | (ulong)'E' << 16 | (ulong)'F' << 32 | (ulong)'I' << 48) || *(ulong*)((byte*)s.CursorPos + (s.Index + 6u)*2ul)
                         != ('N' | (ulong)'I' << 16 | (ulong)'T' << 32 | (ulong)'I' << 48) || *(ulong*)((byte*)s.CursorPos + (s.Index + 10u)*2ul)
                         != ('O' | (ulong)'N' << 16 | (ulong)'-' << 32 | (ulong)'R' << 48) || *(uint*)((byte*)s.CursorPos + (s.Index + 14u)*2ul)
                         != ('E' | ('F' << 16))) //</DEFINITION-REF
                        {
                            s.StartEndTag("DEFINITION-REF");
                        }
                        s.Index += 16u;
                        if (*(ushort*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                         == '>')
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.ScanEndTagRest();
                        }
                    }
                }
                s.Pop();
                // "<ANNOTATIONS" is 12 characters: two ulongs cover positions 1 to 8, a uint
                // covers 9 and 10, and position 11 must be 'S'.
                s.Skip(); s.Push("ANNOTATIONS"); s.EnsureAvailable(13);
                if (*(ushort*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                 == '<' && *(ushort*)((byte*)s.CursorPos + (s.Index + 3u)*2ul)
                 == 'N' && *(ulong*)((byte*)s.CursorPos + (s.Index + 1u)*2ul)
                 == ('A' | (ulong)'N' << 16 | (ulong)'N' << 32 | (ulong)'O' << 48) && *(ulong*)((byte*)s.CursorPos + (s.Index + 5u)*2ul)
                 == ('T' | (ulong)'A' << 16 | (ulong)'T' << 32 | (ulong)'I' << 48) && *(uint*)((byte*)s.CursorPos + (s.Index + 9u)*2ul)
                 == ('O' | ('N' << 16)) && *(ushort*)((byte*)s.CursorPos + (s.Index + 11u)*2ul)
                 == 'S' && s.HasAvailable(12u)) //<ANNOTATIONS
                {
                    s.Index += 12u;
                    obj.m_ANNOTATIONS = ANNOTATIONS.ScanANNOTATIONS(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.EnsureAvailable(14);
                        // The closing "</ANNOTATIONS" is 13 characters, hence the advance by 13
                        // once it has been checked.
                        if (*(uint*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                         != ('<' | ('/' << 16)) || *(ulong*)((byte*)s.CursorPos + (s.Index + 2u)*2ul)
                         != ('A' | (ulong)'N' << 16 | (ulong)'N' << 32 | (ulong)'O' << 48) || *(ulong*)((byte*)s.CursorPos + (s.Index + 6u)*2ul)
                         != ('T' | (ulong)'A' << 16 | (ulong)'T' << 32 | (ulong)'I' << 48) || *(uint*)((byte*)s.CursorPos + (s.Index + 10u)*2ul)
                         != ('O' | ('N' << 16)) || *(ushort*)((byte*)s.CursorPos + (s.Index + 12u)*2ul)
                         != 'S') //</ANNOTATIONS
                        {
                            s.StartEndTag("ANNOTATIONS");
                        }
                        s.Index += 13u;
                        if (*(ushort*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                         == '>')
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.ScanEndTagRest();
                        }
                    }
                }
                s.Pop();
                // "<IS-AUTO-VALUE" is 14 characters; the dashes are part of the compared ulong
                // values, so IS, AUTO and VALUE must appear exactly with hyphens between them.
                s.Skip(); s.Push("IS-AUTO-VALUE"); s.EnsureAvailable(15);
                if (*(ushort*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                 == '<' && *(ushort*)((byte*)s.CursorPos + (s.Index + 3u)*2ul)
                 == '-' && *(ulong*)((byte*)s.CursorPos + (s.Index + 1u)*2ul)
                 == ('I' | (ulong)'S' << 16 | (ulong)'-' << 32 | (ulong)'A' << 48) && *(ulong*)((byte*)s.CursorPos + (s.Index + 5u)*2ul)
                 == ('U' | (ulong)'T' << 16 | (ulong)'O' << 32 | (ulong)'-' << 48) && *(ulong*)((byte*)s.CursorPos + (s.Index + 9u)*2ul)
                 == ('V' | (ulong)'A' << 16 | (ulong)'L' << 32 | (ulong)'U' << 48) && *(ushort*)((byte*)s.CursorPos + (s.Index + 13u)*2ul)
                 == 'E' && s.HasAvailable(14u)) //<IS-AUTO-VALUE
                {
                    s.Index += 14u;
                    obj.m_IS_AUTO_VALUE = BOOLEAN.ScanBOOLEAN(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.EnsureAvailable(16);
                        // "</IS-AUTO-VALUE" is 15 characters, checked as "</", three ulongs, and
                        // 'E' at offset 14.
                        if (*(uint*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                         != ('<' | ('/' << 16)) || *(ulong*)((byte*)s.CursorPos + (s.Index + 2u)*2ul)
                         != ('I' | (ulong)'S' << 16 | (ulong)'-' << 32 | (ulong)'A' << 48) || *(ulong*)((byte*)s.CursorPos + (s.Index + 6u)*2ul)
                         != ('U' | (ulong)'T' << 16 | (ulong)'O' << 32 | (ulong)'-' << 48) || *(ulong*)((byte*)s.CursorPos + (s.Index + 10u)*2ul)
                         != ('V' | (ulong)'A' << 16 | (ulong)'L' << 32 | (ulong)'U' << 48) || *(ushort*)((byte*)s.CursorPos + (s.Index + 14u)*2ul)
                         != 'E') //</IS-AUTO-VALUE
                        {
                            s.StartEndTag("IS-AUTO-VALUE");
                        }
                        s.Index += 15u;
                        if (*(ushort*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                         == '>')
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.ScanEndTagRest();
                        }
                    }
                }
                s.Pop();
                // "<VARIATION-POINT" is 16 characters. It is tested before "<VALUE", and the 'R'
                // required at position 3 keeps the two names from being mistaken for each other.
                s.Skip(); s.Push("VARIATION-POINT"); s.EnsureAvailable(17);
                if (*(ushort*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                 == '<' && *(ushort*)((byte*)s.CursorPos + (s.Index + 3u)*2ul)
                 == 'R' && *(ulong*)((byte*)s.CursorPos + (s.Index + 1u)*2ul)
                 == ('V' | (ulong)'A' << 16 | (ulong)'R' << 32 | (ulong)'I' << 48) && *(ulong*)((byte*)s.CursorPos + (s.Index + 5u)*2ul)
                 == ('A' | (ulong)'T' << 16 | (ulong)'I' << 32 | (ulong)'O' << 48) && *(ulong*)((byte*)s.CursorPos + (s.Index + 9u)*2ul)
                 == ('N' | (ulong)'-' << 16 | (ulong)'P' << 32 | (ulong)'O' << 48) && *(uint*)((byte*)s.CursorPos + (s.Index + 13u)*2ul)
                 == ('I' | ('N' << 16)) && *(ushort*)((byte*)s.CursorPos + (s.Index + 15u)*2ul)
                 == 'T' && s.HasAvailable(16u)) //<VARIATION-POINT
                {
                    s.Index += 16u;
                    obj.m_VARIATION_POINT = VARIATION_POINT.ScanVARIATION_POINT(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.EnsureAvailable(18);
                        // "</VARIATION-POINT" is 17 characters: "</", three ulongs at offsets 2, 6
                        // and 10, a uint at 14 for "IN", and 'T' at 16.
                        if (*(uint*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                         != ('<' | ('/' << 16)) || *(ulong*)((byte*)s.CursorPos + (s.Index + 2u)*2ul)
                         != ('V' | (ulong)'A' << 16 | (ulong)'R' << 32 | (ulong)'I' << 48) || *(ulong*)((byte*)s.CursorPos + (s.Index + 6u)*2ul)
                         != ('A' | (ulong)'T' << 16 | (ulong)'I' << 32 | (ulong)'O' << 48) || *(ulong*)((byte*)s.CursorPos + (s.Index + 10u)*2ul)
                         != ('N' | (ulong)'-' << 16 | (ulong)'P' << 32 | (ulong)'O' << 48) || *(uint*)((byte*)s.CursorPos + (s.Index + 14u)*2ul)
                         != ('I' | ('N' << 16)) || *(ushort*)((byte*)s.CursorPos + (s.Index + 16u)*2ul)
                         != 'T') //</VARIATION-POINT
                        {
                            s.StartEndTag("VARIATION-POINT");
                        }
                        s.Index += 17u;
                        if (*(ushort*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                         == '>')
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.ScanEndTagRest();
                        }
                    }
                }
                s.Pop();
                s.Skip(); s.Push("VALUE"); s.EnsureAvailable(7);
                // Last child: "<VALUE" is 6 characters, with 'L' at position 3 and 'E' at position
                // 5 around the ulong "VALU".
                if (*(ushort*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                 == '<' && *(ushort*)((byte*)s.CursorPos + (s.Index + 3u)*2ul)
                 == 'L' && *(ulong*)((byte*)s.CursorPos + (s.Index + 1u)*2ul)
                 == ('V' | (ulong)'A' << 16 | (ulong)'L' << 32 | (ulong)'U' << 48) && *(ushort*)((byte*)s.CursorPos + (s.Index + 5u)*2ul)
                 == 'E' && s.HasAvailable(6u)) //<VALUE
                {
                    s.Index += 6u;
                    // The numeric content and any variation data inside VALUE are read by the
                    // child type's own scanner.
                    obj.m_VALUE = NUMERICAL_VALUE_VARIATION_POINT.ScanNUMERICAL_VALUE_VARIATION_POINT(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.EnsureAvailable(8);
                        // "</VALUE" is 7 characters, checked as "</", the ulong "VALU" and 'E' at
                        // offset 6.
                        if (*(uint*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                         != ('<' | ('/' << 16)) || *(ulong*)((byte*)s.CursorPos + (s.Index + 2u)*2ul)
                         != ('V' | (ulong)'A' << 16 | (ulong)'L' << 32 | (ulong)'U' << 48) || *(ushort*)((byte*)s.CursorPos + (s.Index + 6u)*2ul)
                         != 'E') //</VALUE
                        {
                            s.StartEndTag("VALUE");
                        }
                        s.Index += 7u;
                        if (*(ushort*)((byte*)s.CursorPos + (s.Index * (ulong)2))
                         == '>')
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.ScanEndTagRest();
                        }
                    }
                }
                s.Pop();
                // Skips trailing whitespace so the caller finds this element's own end tag at
                // Index.
                s.Skip();
            }
            else
            {
                // The element was self-closed, so there are no children and only whitespace is
                // skipped.
                s.Skip();
            }
            // Fields whose tags were absent stay null, and WriteXml leaves those children out
            // again on output.
            return obj;
        }
    };
}
