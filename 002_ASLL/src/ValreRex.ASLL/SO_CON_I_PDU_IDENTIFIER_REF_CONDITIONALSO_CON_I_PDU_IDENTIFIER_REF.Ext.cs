/*
 * Writes and reads a reference element. It has a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and text content held in Value. ToXml always writes
 * a start tag, an end tag and the escaped text between them. The scanner FromXml reads attributes
 * in a loop and throws if DEST never appeared. It then reads the text body and returns with
 * bScanEndTag set, leaving the closing tag to the caller. SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL
 * is one such caller and checks "</SO-CON-I-PDU-IDENTIFIER-REF" itself.
 */
using XmlScanContext = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONALSO_CON_I_PDU_IDENTIFIER_REF_Ext;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONALSO_CON_I_PDU_IDENTIFIER_REF : ARRefBase
    {
        /// <summary>
        /// Required on read: FromXml throws MISSING_REQUIRED_ATTRIBUTE if DEST is absent.
        /// </summary>
        protected SO_CON_I_PDU_IDENTIFIER__SUBTYPES_ENUM m_DEST;
        public SO_CON_I_PDU_IDENTIFIER__SUBTYPES_ENUM DEST
        {
            get => m_DEST;
            set => m_DEST = value;
        }

        /// <summary>
        /// Element text content. It stays null when the element is self-closing.
        /// </summary>
        protected String m_Value;
        public String Value
        {
            get => m_Value;
            set => m_Value = value;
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
            // Reservation made before writing. For tag "SO-CON-I-PDU-IDENTIFIER-REF" (27
            // characters) with all optional attributes null: 5+27+8+23+5+5+8+19+9+66+12 = 187,
            // where 66 is the type name's length. Each non-null attribute adds 8 per character.
            iXmlSize += 5 + sTag.Length + 8 + 23 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + "SO-CON-I-PDU-IDENTIFIER-REF-CONDITIONALSO-CON-I-PDU-IDENTIFIER-REF".Length + 12;
            sbXml.ExpectAdditional((uint)iXmlSize);

      sbXml.Append((char)('<'));
            sbXml.Append(sTag);
            if (sType != "SO-CON-I-PDU-IDENTIFIER-REF-CONDITIONALSO-CON-I-PDU-IDENTIFIER-REF")
            {
        sbXml.Append((string) " xsi:type=\"SO-CON-I-PDU-IDENTIFIER-REF-CONDITIONALSO-CON-I-PDU-IDENTIFIER-REF\"");
      }
            sbXml.Append((string) " DEST=\"");
            // DEST is always written. The long name is looked up only for enum value 0, so any
            // value of 1 or more is written as DEST="".
            if ((int)m_DEST < 1)
            {
                sbXml.AppendName(SO_CON_I_PDU_IDENTIFIER__SUBTYPES_ENUM_s.m_LongNames[(int)m_DEST]);
            }
            sbXml.Append((char)('"'));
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
      if (null != m_BASE)
      {
        sbXml.Append((string) " BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append((char)('"'));
      }
      if (null != m_BLUEPRINT_VALUE)
      {
        sbXml.Append((string) " BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append((char)('"'));
      }
      if (null != m_INDEX)
      {
        sbXml.Append((string) " INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append((char)('"'));
      }
            // No self-closing form is used: '>' and the end tag are written even when Value is
            // null.
            sbXml.Append((char)('>'));

            if (null != m_Value)
            {
              sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEnd(sTag);
        }

        public static SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONALSO_CON_I_PDU_IDENTIFIER_REF FromXml(String sXml)
        {
            XmlSerializer.Initialize();
            using (var xsc = new XmlScanContext(sXml, "SO-CON-I-PDU-IDENTIFIER-REF", false))
            {
                bool bScanEndTag;
                return FromXml(xsc, out bScanEndTag);
            }
        }

        internal static unsafe SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONALSO_CON_I_PDU_IDENTIFIER_REF FromXml(XmlScanContext s, out bool bScanEndTag)
        {
            SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONALSO_CON_I_PDU_IDENTIFIER_REF pInstance = new SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONALSO_CON_I_PDU_IDENTIFIER_REF();

            bool bxDEST = false;
            bool bxS = false;
            bool bxT = false;
            bool bxBASE = false;
            bool bxBLUEPRINT_VALUE = false;
            bool bxINDEX = false;
            char* pc;
            while (true)
            {
                s.SkipWhitespace();

                // 16 characters are ensured because the longest pattern tested,
                // "BLUEPRINT-VALUE=", is 16 characters.
                s.ExpectAdditional(16);
                pc = (char*)(void*)s.Start + s.Position;
                s.Tag = "DEST";
                // The pc[1] test rejects most names before the 8-byte compare. Requiring '=' at
                // pc[4] keeps longer names that begin with DEST from matching.
                if (pc[1] == 'E'
                    && *(long*)pc == 0x0054005300450044L /*"DEST"*/
                    && pc[4] == '=')
                {
                    s.Position += 5;
                    if (bxDEST)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_REDECLARED, "DEST", s.Path);
                    }
                    // The scanned value is matched against m_LongNames, and the resulting index is
                    // cast to the enum.
                    pInstance.m_DEST = (SO_CON_I_PDU_IDENTIFIER__SUBTYPES_ENUM)s.ScanEnumAttributeValue(SO_CON_I_PDU_IDENTIFIER__SUBTYPES_ENUM_s.m_LongNames);
                    bxDEST = true;
                }
                else
                {
                    s.Tag = "S";
                    if (*(uint*)pc == 0x003D0053u /*"S="*/)
                    {
                        s.Position += 2;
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
                            s.Tag = "BASE";
                            if (pc[1] == 'A'
                                && *(long*)pc == 0x0045005300410042L /*"BASE"*/
                                && pc[4] == '=')
                            {
                                s.Position += 5;
                                if (bxBASE)
                                {
                                    throw new XmlScanException(Error.ATTRIBUTE_REDECLARED, "BASE", s.Path);
                                }
                                pInstance.m_BASE = s.ScanAttributeValue();
                                bxBASE = true;
                            }
                            else
                            {
                                s.Tag = "BLUEPRINT-VALUE";
                                if (pc[1] == 'L'
                                    && *(long*)pc == 0x00450055004C0042L /*"BLUE"*/
                                    && *(long*)(pc + 4) == 0x004E004900520050L /*"PRIN"*/
                                    && *(long*)(pc + 8) == 0x00410056002D0054L /*"T-VA"*/
                                    && *(long*)(pc + 12) == 0x003D00450055004CL /*"LUE="*/)
                                {
                                    // 16 skips the 15-character name and its '='.
                                    s.Position += 16;
                                    if (bxBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.ATTRIBUTE_REDECLARED, "BLUEPRINT-VALUE", s.Path);
                                    }
                                    pInstance.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                                    bxBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.Tag = "INDEX";
                                    if (pc[1] == 'N'
                                        && *(long*)pc == 0x00450044004E0049L /*"INDE"*/
                                        && *(uint*)(pc + 4) == 0x003D0058u /*"X="*/)
                                    {
                                        // 6 skips "INDEX=".
                                        s.Position += 6;
                                        if (bxINDEX)
                                        {
                                            throw new XmlScanException(Error.ATTRIBUTE_REDECLARED, "INDEX", s.Path);
                                        }
                                        pInstance.m_INDEX = s.ScanAttributeValue();
                                        bxINDEX = true;
                                    }
                                    else
                                    {
                                      // '>' or '/>' ends attribute scanning. Anything unrecognised
                                      // goes to ScanAttribute and is not stored.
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
                        }
                    }
                }
            }
            s.Tag = null;

            // This check runs after all attributes are read, so DEST may appear anywhere among
            // them. It runs before any body is read.
            if (!bxDEST)
            {
                throw new XmlScanException(Error.MISSING_REQUIRED_ATTRIBUTE, "SO-CON-I-PDU-IDENTIFIER-REF-CONDITIONALSO-CON-I-PDU-IDENTIFIER-REF", s.Path);
            }

            // True means a body follows. For a start tag that is not a plain '>', ScanToTagEnd
            // decides.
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
                // Value joins two scanner results in order: ScanText, then
                // ScanLTStringToTagEndUnescaped.
                String ed = s.ScanText();
                pInstance.m_Value = ed + s.ScanLTStringToTagEndUnescaped();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            // When bScanEndTag is true, the caller must still verify and consume the closing tag.
            return pInstance;
        }
    }
}
