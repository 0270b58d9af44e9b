/*
 * Holds an included mode declaration group set and converts it to and from XML text. ToXml writes
 * a start tag with the optional S and T attributes, and an xsi:type attribute when needed. It then
 * writes the MODE-DECLARATION-GROUP-REFS and PREFIX children in that order and closes the tag.
 * FromXml wraps a scanner around the input string and passes it to _FromXml. _FromXml reads the
 * attributes until the start tag closes, then tries each child once in the same order, leaving
 * each child's own parsing to that child type's _FromXml.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INCLUDED_MODE_DECLARATION_GROUP_SET;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class INCLUDED_MODE_DECLARATION_GROUP_SET : ARObjectBase
    {

        #region Member

        /// <summary>
        /// Null means the child is not written, and it stays null after parsing when the child
        /// element is absent.
        /// </summary>
        protected INCLUDED_MODE_DECLARATION_GROUP_SETMODE_DECLARATION_GROUP_REFS m_MODE_DECLARATION_GROUP_REFS;
        protected IDENTIFIER m_PREFIX;

        #endregion


        #region Public Property

        public INCLUDED_MODE_DECLARATION_GROUP_SETMODE_DECLARATION_GROUP_REFS MODE_DECLARATION_GROUP_REFS
        {
            get
            {
                return this.m_MODE_DECLARATION_GROUP_REFS;
            }

            set
            {
                this.m_MODE_DECLARATION_GROUP_REFS = value;
            }
        }
        
        public IDENTIFIER PREFIX
        {
            get
            {
                return this.m_PREFIX;
            }

            set
            {
                this.m_PREFIX = value;
            }
        }
        
        #endregion


        #region Public Method

        /// <summary>
        /// Writes the element through _ToXml and then ends the line with CR LF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            AttachMethod.SetLicenseKey();

            _ToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        
        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size hint for Reserve: fixed overhead plus 8 units per attribute character to leave
            // room for escaping; e.g. sTag "SET", S "ab" and T null give 5+3+5+16+5+0+35+12 = 81.
            int iLen = 5 + sTag.Length + 5
                + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5
                + (this.m_T != null ? this.m_T.Length * 8 : 0) + 35
                + 12;

            sbXml.Reserve((uint)iLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this class's element name.
            if (sType != "INCLUDED-MODE-DECLARATION-GROUP-SET")
                sbXml.Write(" xsi:type=\"INCLUDED-MODE-DECLARATION-GROUP-SET\"");
            if (this.m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(this.m_S);
                sbXml.Write('\"');
            }

            if (this.m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(this.m_T);
                sbXml.Write('\"');
            }
            
            // The start tag closes here and the children begin on a new line.
            sbXml.Write('>', '\r', '\n');

            // A child is written only when it is set, and the order here matches the order
            // _FromXml expects to read.
            if (this.m_MODE_DECLARATION_GROUP_REFS != null)
                this.m_MODE_DECLARATION_GROUP_REFS.ToXml(sbXml, "MODE-DECLARATION-GROUP-REFS");
            if (this.m_PREFIX != null)
                this.m_PREFIX.ToXml(sbXml, "PREFIX", "IDENTIFIER");
            sbXml.WriteEndTag(sTag);
        }
        
        /// <summary>
        /// The root element is expected to be INCLUDED-MODE-DECLARATION-GROUP-SET; the using block
        /// disposes the scanner on return or throw, and the end-tag flag is not used.
        /// </summary>
        public static INCLUDED_MODE_DECLARATION_GROUP_SET FromXml(string sXml)
        {
            AttachMethod.SetLicenseKey();

            using (XmlScanner scan = new XmlScanner(sXml, "INCLUDED-MODE-DECLARATION-GROUP-SET", false))
            {
                bool bScanEndTag;
                INCLUDED_MODE_DECLARATION_GROUP_SET obj = _FromXml(scan, out bScanEndTag);
                return obj;
            }
        }

        /// <summary>
        /// Attribute loop: at each position it compares the next characters against "S=" and "T=",
        /// read as packed integers. A repeated attribute throws AttributeAlreadyAppearedInTag, and
        /// any other name goes to UnknownChild. The loop ends at "&gt;" or "/&gt;".
        /// </summary>
        internal static unsafe INCLUDED_MODE_DECLARATION_GROUP_SET _FromXml(XmlScanner s, out bool bScanEndTag)
        {

            INCLUDED_MODE_DECLARATION_GROUP_SET obj = new INCLUDED_MODE_DECLARATION_GROUP_SET();
            bool bS = false;
            bool bT = false;

            for (; ; )
            {
                s.Skip();
                s.Reserve(2);
                s.to_Area = "S";
                if (*(uint*)(s.buffer + s.pos) == 0x003D0053u) // "S="
                {
                    s.pos += 2;
                    if (bS)
                        throw new XmlScanException(Error.AttributeAlreadyAppearedInTag, "S", s.emsg);
                    obj.m_S = s.GetAttribute(); bS = true;
                }
                else
                {
                    s.to_Area = "T";
                    if (*(uint*)(s.buffer + s.pos) == 0x003D0054u) // "T="
                    {
                        s.pos += 2;
                        if (bT)
                            throw new XmlScanException(Error.AttributeAlreadyAppearedInTag, "T", s.emsg);
                        obj.m_T = s.GetAttribute(); bT = true;
                    }
                    else
                    {
                        if (*(ushort*)(s.buffer + s.pos) == '>' || *(ushort*)(s.buffer + s.pos) == '/' && *(ushort*)(s.buffer + s.pos + 1) == '>')
                            break;
                        
                        s.UnknownChild();
                    }
                }
            }
            
            s.to_Area = null;
            // bScanEndTag tells the caller whether content and an end tag follow. ">" means yes;
            // otherwise CheckEndOfOpenTag decides, as for "/>".
            bScanEndTag = true;
            if (*(ushort*)(s.buffer + s.pos) == '>')
                s.pos++;
            else
                bScanEndTag = s.CheckEndOfOpenTag();
            
            if (bScanEndTag == true)
            {
                s.Skip();
                // tag[depth] holds the child name being tried, and depth is lowered again
                // afterwards whether the child matched or not.
                ++s.depth;
                s.tag[s.depth] = "MODE-DECLARATION-GROUP-REFS";
                // "MODE-DECLARATION-GROUP-REFS" has 27 characters, so 29 covers "<", the name and
                // one character beyond it.
                s.Reserve(29);
                if (*(ushort*)(s.buffer + s.pos) == '<' && *(ushort*)(s.buffer + s.pos + 1) == 'M'
                    && *(long*)(s.buffer + s.pos + 1) == 0x004500440044F004DL - 0x004500440044F004DL + 0x0045_0044_004F_004DL // "MODE"
                    && *(long*)(s.buffer + s.pos + 5) == 0x0043_0045_0044_002DL // "-DEC"
                    && *(long*)(s.buffer + s.pos + 9) == 0x0041_0052_0041_004CL // "LARA"
                    && *(long*)(s.buffer + s.pos + 13) == 0x004E_004F_0049_0054L // "TION"
                    && *(long*)(s.buffer + s.pos + 17) == 0x004F_0052_0047_002DL // "-GRO"
                    && *(long*)(s.buffer + s.pos + 21) == 0x0052_002D_0050_0055L // "UP-R"
                    && *(uint*)(s.buffer + s.pos + 25) == 0x0046_0045u // "EF"
                    && *(ushort*)(s.buffer + s.pos + 27) == 'S'
                    && s.GetStartDirect(28))
                {
                    // Skips "<" and the name so the child parser starts at its attributes.
                    s.pos += 28;
                    bool b;
                    obj.m_MODE_DECLARATION_GROUP_REFS = INCLUDED_MODE_DECLARATION_GROUP_SETMODE_DECLARATION_GROUP_REFS._FromXml(s, out b);
                    // When b is true, the child had content, so "</" plus the exact name must
                    // follow (29 characters), otherwise ThrowEndTagMismatchException; a closing
                    // ">" is then required, else ErrorInEndTag.
                    if (b == true)
                    {
                        s.Reserve(30);
                        if (*(uint*)(s.buffer + s.pos) != 0x002F003Cu // "</"
                            || *(long*)(s.buffer + s.pos + 2) != 0x0045_0044_004F_004DL
                            || *(long*)(s.buffer + s.pos + 6) != 0x0043_0045_0044_002DL
                            || *(long*)(s.buffer + s.pos + 10) != 0x0041_0052_0041_004CL
                            || *(long*)(s.buffer + s.pos + 14) != 0x004E_004F_0049_0054L
                            || *(long*)(s.buffer + s.pos + 18) != 0x004F_0052_0047_002DL
                            || *(long*)(s.buffer + s.pos + 22) != 0x0052_002D_0050_0055L
                            || *(uint*)(s.buffer + s.pos + 26) != 0x0046_0045u
                            || *(ushort*)(s.buffer + s.pos + 28) != 'S')
                            s.ThrowEndTagMismatchException("MODE-DECLARATION-GROUP-REFS");
                        s.pos += 29;
                        if (*(ushort*)(s.buffer + s.pos) == '>')
                            s.pos++;
                        else
                            s.ErrorInEndTag();
                    }
                }
                // If REFS was absent, the field stays null and the same position is tried as
                // PREFIX.
                --s.depth;
                s.Skip();
                ++s.depth;
                s.tag[s.depth] = "PREFIX";
                // 8 covers "<PREFIX" (7 characters) and one more.
                s.Reserve(8);
                if (*(ushort*)(s.buffer + s.pos) == '<' && *(ushort*)(s.buffer + s.pos + 1) == 'P'
                    && *(long*)(s.buffer + s.pos + 1) == 0x0046_0045_0052_0050L // "PREF"
                    && *(uint*)(s.buffer + s.pos + 5) == 0x0058_0049u // "IX"
                    && s.GetStartDirect(7))
                {
                    s.pos += 7;
                    bool b;
                    obj.m_PREFIX = IDENTIFIER._FromXml(s, out b);
                    // Same end-tag rule as for REFS: "</PREFIX" is 8 characters, and ">" must
                    // follow.
                    if (b == true)
                    {
                        s.Reserve(9);
                        if (*(uint*)(s.buffer + s.pos) != 0x002F003Cu
                            || *(long*)(s.buffer + s.pos + 2) != 0x0046_0045_0052_0050L
                            || *(uint*)(s.buffer + s.pos + 6) != 0x0058_0049u)
                            s.ThrowEndTagMismatchException("PREFIX");
                        s.pos += 8;
                        if (*(ushort*)(s.buffer + s.pos) == '>')
                            s.pos++;
                        else
                            s.ErrorInEndTag();
                    }
                }

                --s.depth;
                // Children are matched only in this order, so a PREFIX placed before REFS is not
                // taken by these checks.
                s.Skip();
            }
            else
                s.Skip();

            // Any child not found is left null.
            return obj;
        }
        #endregion
    }
}
