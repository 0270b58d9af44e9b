/*
 * Writes and reads one XML element that has optional S and T attributes and up to two child
 * elements, SO-CON-I-PDU-IDENTIFIER-REF followed by VARIATION-POINT, which must come in that
 * order. ToXml wraps ToXmlInternal and adds a trailing CRLF. FromXml(string) opens a scanner on
 * the text and hands it to the scanner overload. That overload reads attributes until '>' or '/>'.
 * If the element has a body, it tries each child once, in fixed order, and lets the child's own
 * FromXml parse it. When a child reports through bENDTAG that it has a body, this method consumes
 * that child's closing tag itself.
 */
using XmlScanContext = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL_Ext;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL : ARObjectBase
    {
        protected SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONALSO_CON_I_PDU_IDENTIFIER_REF m_SO_CON_I_PDU_IDENTIFIER_REF;
        public SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONALSO_CON_I_PDU_IDENTIFIER_REF SO_CON_I_PDU_IDENTIFIER_REF
        {
            get => m_SO_CON_I_PDU_IDENTIFIER_REF;
            set => m_SO_CON_I_PDU_IDENTIFIER_REF = value;
        }

        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT
        {
            get => m_VARIATION_POINT;
            set => m_VARIATION_POINT = value;
        }

        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            XmlSerializer.Initialize();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag, String sType)
        {
            int iXmlSize = 0;
            // Buffer estimate reserved before writing: fixed overheads, plus 8 per character of S
            // and T, plus the element type name (39 characters), plus 12. For example, tag "X"
            // with S and T null gives 5+1+5+0+5+0+39+12 = 67.
            iXmlSize += 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + "SO-CON-I-PDU-IDENTIFIER-REF-CONDITIONAL".Length + 12;
            sbXml.ExpectAdditional((uint)iXmlSize);

      sbXml.Append((char)('<'));
            sbXml.Append(sTag);
            // xsi:type is written only when the type the caller declares for this tag is some
            // other type.
            if (sType != "SO-CON-I-PDU-IDENTIFIER-REF-CONDITIONAL")
            {
        sbXml.Append((string) " xsi:type=\"SO-CON-I-PDU-IDENTIFIER-REF-CONDITIONAL\"");
      }
            if (null != m_S)
            {
        sbXml.Append((string) " S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append((char)('"'));
      }
            if (null != m_T)
            {
        sbXml.Append((string) " T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append((char)('"'));
      }
            sbXml.Append('>', '\r', '\n');
            // Null children are skipped. The order written here matches the fixed order in which
            // FromXml looks for the children.
            if (null != m_SO_CON_I_PDU_IDENTIFIER_REF)
            {
              m_SO_CON_I_PDU_IDENTIFIER_REF.ToXml(sbXml, "SO-CON-I-PDU-IDENTIFIER-REF", "SO-CON-I-PDU-IDENTIFIER-REF-CONDITIONALSO-CON-I-PDU-IDENTIFIER-REF");
            }

            if (null != m_VARIATION_POINT)
            {
              m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            sbXml.AppendEnd(sTag);
        }

        public static SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL FromXml(String sXml)
        {
            XmlSerializer.Initialize();
            // The out flag is discarded because no outer element is left whose closing tag would
            // need to be checked.
            using (var xsc = new XmlScanContext(sXml, "SO-CON-I-PDU-IDENTIFIER-REF-CONDITIONAL", false))
            {
                bool bScanEndTag;
                return FromXml(xsc, out bScanEndTag);
            }
        }

        internal static unsafe SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL FromXml(XmlScanContext s, out bool bScanEndTag)
        {
            SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL pInstance = new SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL();

            bool bxS = false;
            bool bxT = false;
            char* pc;
            while (true)
            {
                s.SkipWhitespace();

                // Two characters are made available so the following uint read can cover both
                // UTF-16 units.
                s.ExpectAdditional(2);
                pc = (char*)(void*)s.Start + s.Position;
                s.Tag = "S";
                // The packed comparison includes the '=', so a longer attribute name that starts
                // with S does not match here.
                if (*(uint*)pc == 0x003D0053u /*"S="*/)
                {
                    s.Position += 2;
                    // A repeated attribute throws instead of silently overwriting the first value.
                    if (bxS)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_REDECLARED, "S", s.Path);
                    }
                    pInstance.m_S = s.ScanAttributeValue();
                    bxS = true;
                }
                else
                {
                    s.Tag = "T";
                    if (*(uint*)pc == 0x003D0054u /*"T="*/)
                    {
                        s.Position += 2;
                        if (bxT)
                        {
                            throw new XmlScanException(Error.ATTRIBUTE_REDECLARED, "T", s.Path);
                        }
                        pInstance.m_T = s.ScanAttributeValue();
                        bxT = true;
                    }
                    else
                    {
                      // Attribute scanning ends at '>' or '/>'. Any other attribute is passed to
                      // ScanAttribute and not stored.
                      if (pc[0] == '>' || (pc[0] == '/' && pc[1] == '>'))
                        {
                            break;
                        }
                        else
                        {
                            s.ScanAttribute();
                        }
                    }
                }
            }
            s.Tag = null;

            // A plain '>' means a body follows. Otherwise ScanToTagEnd's result decides. A true
            // result also tells the caller to consume this element's closing tag.
            bScanEndTag = true;
            pc = (char*)(void*)s.Start + s.Position;
            if (pc[0] == '>')
            {
                ++s.Position;
            }
            else
            {
                bScanEndTag = s.ScanToTagEnd();
            }
            if (bScanEndTag)
            {
                s.SkipWhitespace();
        // Depth and PathElements name the candidate child before the test, so errors raised inside
        // the child carry this path. Depth is restored afterwards whether the child matched or
        // not.
        s.Depth++;
        s.PathElements[s.Depth] = "SO-CON-I-PDU-IDENTIFIER-REF";
        // 29 characters cover '<', the 27-character name and one more character. The cheap pc[1]
        // test runs before the packed compares.
        s.ExpectAdditional(29);
                pc = (char*)(void*)s.Start + s.Position;
            if (pc[0] == '<' && pc[1] == 'S'
        && *(long*)(pc + 1) == 0x0043002D004F0053L /*"SO-C"*/
        && *(long*)(pc + 5) == 0x0049002D004E004FL /*"ON-I"*/
        && *(long*)(pc + 9) == 0x005500440050002DL /*"-PDU"*/
        && *(long*)(pc + 13) == 0x004500440049002DL /*"-IDE"*/
        && *(long*)(pc + 17) == 0x004600490054004EL /*"NTIF"*/
        && *(long*)(pc + 21) == 0x002D005200450049L /*"IER-"*/
        && *(uint*)(pc + 25) == 0x00450052u /*"RE"*/
        && pc[27] == 'F'
        && s.ExpectDefault(28))
            {
              // Only '<' and the name are skipped, so the child's FromXml starts at its own
              // attributes.
              s.Position += 28;
              bool bENDTAG;
                   pInstance.m_SO_CON_I_PDU_IDENTIFIER_REF = SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONALSO_CON_I_PDU_IDENTIFIER_REF.FromXml(s, out bENDTAG);
                // The child returned with its body scanned, so "</" plus the 27-character name (29
                // characters) must follow, or ThrowMissingEndTag is called.
                if (bENDTAG)
                {
                    s.ExpectAdditional(30);
                    pc = (char*)(void*)s.Start + s.Position;
                    if (!(*(uint*)pc == 0x002F003Cu /*"</"*/
                        && *(long*)(pc + 2) == 0x0043002D004F0053L /*"SO-C"*/
                        && *(long*)(pc + 6) == 0x0049002D004E004FL /*"ON-I"*/
                        && *(long*)(pc + 10) == 0x005500440050002DL /*"-PDU"*/
                        && *(long*)(pc + 14) == 0x004500440049002DL /*"-IDE"*/
                        && *(long*)(pc + 18) == 0x004600490054004EL /*"NTIF"*/
                        && *(long*)(pc + 22) == 0x002D005200450049L /*"IER-"*/
                        && *(uint*)(pc + 26) == 0x00450052u /*"RE"*/
                        && pc[28] == 'F'))
                    {
                        s.ThrowMissingEndTag("SO-CON-I-PDU-IDENTIFIER-REF");
                    }
                    s.Position += 29;
                    pc = (char*)(void*)s.Start + s.Position;
                    // '>' directly after the name is consumed here. Anything else, such as
                    // whitespace, goes to ScanLTTagEnd.
                    if (pc[0] == '>')
                    {
                        ++s.Position;
                    }
                    else
                    {
                        s.ScanLTTagEnd();
                    }
                }
            }
                // An absent child is not an error. Scanning simply moves on to the next candidate
                // at the same position.
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.PathElements[s.Depth] = "VARIATION-POINT";
                // 17 characters cover '<', the 15-character VARIATION-POINT name and one more. The
                // end-tag check below needs 2+15 characters plus one, hence 18.
                s.ExpectAdditional(17);
                pc = (char*)(void*)s.Start + s.Position;
            if (pc[0] == '<' && pc[1] == 'V'
        && *(long*)(pc + 1) == 0x0049005200410056L /*"VARI"*/
        && *(long*)(pc + 5) == 0x004F004900540041L /*"ATIO"*/
        && *(long*)(pc + 9) == 0x004F0050002D004EL /*"N-PO"*/
        && *(uint*)(pc + 13) == 0x004E0049u /*"IN"*/
        && pc[15] == 'T'
        && s.ExpectDefault(16))
            {
              s.Position += 16;
              bool bENDTAG;
                   pInstance.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bENDTAG);
                if (bENDTAG)
                {
                    s.ExpectAdditional(18);
                    pc = (char*)(void*)s.Start + s.Position;
                    if (!(*(uint*)pc == 0x002F003Cu /*"</"*/
                        && *(long*)(pc + 2) == 0x0049005200410056L /*"VARI"*/
                        && *(long*)(pc + 6) == 0x004F004900540041L /*"ATIO"*/
                        && *(long*)(pc + 10) == 0x004F0050002D004EL /*"N-PO"*/
                        && *(uint*)(pc + 14) == 0x004E0049u /*"IN"*/
                        && pc[16] == 'T'))
                    {
                        s.ThrowMissingEndTag("VARIATION-POINT");
                    }
                    s.Position += 17;
                    pc = (char*)(void*)s.Start + s.Position;
                    if (pc[0] == '>')
                    {
                        ++s.Position;
                    }
                    else
                    {
                        s.ScanLTTagEnd();
                    }
                }
            }
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                // A self-closing element has no children, so only trailing whitespace is skipped.
                s.SkipWhitespace();
            }

            return pInstance;
        }
    }
}
