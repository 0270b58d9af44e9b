/*
 * Writes and reads one reference element that holds a required DEST enum attribute, the optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. The optional
 * attributes are stored in fields inherited from ARRefBase. ToXmlCore writes the attributes in a
 * fixed order and escapes each string. FromXmlCore accepts the attributes in any order, matching
 * each against packed character constants, rejects a repeat and requires DEST. It then reads the
 * text and leaves the end tag for the caller to check, as the container parser does.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF : ARRefBase
    {
        #region ATTRIUTE DEST
        /// <summary>
        /// Required on input: FromXmlCore throws Error.Missing when no DEST attribute appears.
        /// </summary>
        protected ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;
        public ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        #endregion

        #region ATTRIUTE VALUE
        /// <summary>
        /// Element text content. A null value writes nothing between the start and end tags.
        /// </summary>
        protected String m_Value;
        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion

        /// <summary>
        /// Calls VersionControl.Access, writes the element and then a line break. The container
        /// calls this once for each list entry.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            VersionControl.Access();

            ToXmlCore(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void ToXmlCore(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // The length hint adds fixed counts for tag punctuation, the xsi:type text and the
            // attribute names, plus 8 per character of each non-null attribute string. For
            // example, an S of length 2 adds 16 to the base.
            int nLength = 5 + sTag.Length + 8 + 25 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 78 + 12;
            sbXml.Length((uint)nLength);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // xsi:type is written only when the caller's expected type differs from this class's
            // name, so the container's call omits it.
            if (sType != "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF")
            {
                sbXml.Append(" xsi:type=\"CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF\"");
            }

            #region ATTRIUTE DEST
            sbXml.Append(" DEST=\"");
            // Values 0 to 2 index s_Names, the same table GetEnum reads. For a value of 3 or more,
            // DEST is written as an empty attribute.
            if ((int)m_DEST < 3) sbXml.AppendName(ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM_Extension.s_Names[(int)m_DEST]);
            sbXml.Append('"');
            #endregion

            #region ATTRIUTE S
            // Each optional attribute is written only when it is non-null. An empty string still
            // produces an empty attribute, which reads back as whatever NextText returns.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            #endregion

            #region ATTRIUTE T
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            #endregion

            #region ATTRIUTE BASE
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            #endregion

            #region ATTRIUTE BLUEPRINT_VALUE
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            #endregion

            #region ATTRIUTE INDEX
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            #endregion

            sbXml.Append('>');

            #region VALUE
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            #endregion

            sbXml.AppendEndTag(sTag);
        }

        public static CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF FromXml(String sXml)
        {
            VersionControl.Access();

            using (XmlScan s = new XmlScan(sXml, "SERVICE-INSTANCE-REF", false))
            {
                return FromXmlCore(s, out _);
            }
        }

        /// <summary>
        /// Called with s.i in the attribute area after the tag name. Each pass of the loop moves to
        /// the next token and tries every known attribute name. If none matches, it either ends at
        /// '&gt;' or '/&gt;' or skips the unknown attribute.
        /// </summary>
        internal unsafe static CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF FromXmlCore(XmlScan s, out bool bScanEndTag)
        {
            CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF x = new CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF();
            #region ATTRIUTE DEST
            // One flag per attribute records whether it has been seen. The flags drive the
            // Error.Duplicate checks, and the DEST flag drives the Error.Missing check.
            bool bScanAttrDEST = false;
            #endregion

            #region ATTRIUTE S
            bool bScanAttrS = false;
            #endregion

            #region ATTRIUTE T
            bool bScanAttrT = false;
            #endregion

            #region ATTRIUTE BASE
            bool bScanAttrBASE = false;
            #endregion

            #region ATTRIUTE BLUEPRINT_VALUE
            bool bScanAttrBLUEPRINT_VALUE = false;
            #endregion

            #region ATTRIUTE INDEX
            bool bScanAttrINDEX = false;
            #endregion

            while (true)
            {
                s.NextChar();
                // Requests enough lookahead for the longest test below, which reads characters s.i
                // through s.i + 15.
                s.Length(16);
                s.Current = "DEST";

                #region ATTRIUTE DEST
                // Checks one character cheaply, then does a four-character 64-bit compare plus a
                // check of the fifth character. A match consumes all five characters.
                if (s.Base[s.i + 1] == 'E' && (((*(ulong*)(s.Base + s.i + 0)) ^ 0x0054005300450044UL) | ((ulong)s.Base[s.i + 4] ^ 0x003dUL)) == 0)
                {
                    s.i += 5;
                    if (bScanAttrDEST)
                    {
                        throw new XmlScanException(Error.Duplicate, "DEST", s.Line);
                    }
                    // GetEnum turns the attribute text into an index into s_Names, the table that
                    // ToXmlCore writes from.
                    x.m_DEST = (ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM)s.GetEnum(ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM_Extension.s_Names);
                    bScanAttrDEST = true;
                    continue;
                }
                #endregion
 
                s.Current = "S";

                #region ATTRIUTE S
                // For single-character names, the name and the character after it are compared as
                // one 32-bit read, and both are consumed on a match.
                if ((*(uint*)(s.Base + s.i + 0)) == 0x003D0053u)
                {
                    s.i += 2;
                    if (bScanAttrS)
                    {
                        throw new XmlScanException(Error.Duplicate, "S", s.Line);
                    }
                    x.m_S = s.NextText();
                    bScanAttrS = true;
                    continue;
                }
                #endregion

                s.Current = "T";

                #region ATTRIUTE T
                if ((*(uint*)(s.Base + s.i + 0)) == 0x003D0054u)
                {
                    s.i += 2;
                    if (bScanAttrT)
                    {
                        throw new XmlScanException(Error.Duplicate, "T", s.Line);
                    }
                    x.m_T = s.NextText();
                    bScanAttrT = true;
                    continue;
                }
                #endregion

                s.Current = "BASE";

                #region ATTRIUTE BASE
                if (s.Base[s.i + 1] == 'A' && (((*(ulong*)(s.Base + s.i + 0)) ^ 0x0045005300410042UL) | ((ulong)s.Base[s.i + 4] ^ 0x003dUL)) == 0)
                {
                    s.i += 5;
                    if (bScanAttrBASE)
                    {
                        throw new XmlScanException(Error.Duplicate, "BASE", s.Line);
                    }
                    x.m_BASE = s.NextText();
                    bScanAttrBASE = true;
                    continue;
                }
                #endregion

                s.Current = "BLUEPRINT-VALUE";

                #region ATTRIUTE BLUEPRINT_VALUE
                // Same pattern: four 64-bit reads cover 16 characters, and all of them are
                // consumed on a match.
                if (s.Base[s.i + 1] == 'L' && (((*(ulong*)(s.Base + s.i + 0)) ^ 0x00450055004C0042UL) | ((*(ulong*)(s.Base + s.i + 4)) ^ 0x004E004900520050UL) | ((*(ulong*)(s.Base + s.i + 8)) ^ 0x00410056002D0054UL) | ((*(ulong*)(s.Base + s.i + 12)) ^ 0x003D00450055004CUL)) == 0)
                {
                    s.i += 16;
                    if (bScanAttrBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.Duplicate, "BLUEPRINT-VALUE", s.Line);
                    }
                    x.m_BLUEPRINT_VALUE = s.NextText();
                    bScanAttrBLUEPRINT_VALUE = true;
                    continue;
                }
                #endregion

                s.Current = "INDEX";

                #region ATTRIUTE INDEX
                // One 64-bit read plus one 32-bit read cover six characters, which are consumed on
                // a match.
                if (s.Base[s.i + 1] == 'N' && (((*(ulong*)(s.Base + s.i + 0)) ^ 0x00450044004E0049UL) | ((ulong)(*(uint*)(s.Base + s.i + 4)) ^ 0x003D0058u)) == 0)
                {
                    s.i += 6;
                    if (bScanAttrINDEX)
                    {
                        throw new XmlScanException(Error.Duplicate, "INDEX", s.Line);
                    }
                    x.m_INDEX = s.NextText();
                    bScanAttrINDEX = true;
                    continue;
                }
                #endregion

                // No attribute matched. '>' or '/>' ends the start tag; anything else is treated
                // as an unknown attribute and skipped by SkipAttribute.
                if (s.Base[s.i] == '>' || (s.Base[s.i] == '/' && s.Base[s.i + 1] == '>'))
                {
                    s.Current = null;
                    // DEST is checked only here, after every attribute has been read, so its place
                    // among the attributes does not matter.
                    if (!bScanAttrDEST) throw new XmlScanException(Error.Missing, "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF", s.Line);
                    bScanEndTag = true;
                    if (s.Base[s.i] == '>')
                    {
                        s.i += 1;
                    }
                    else
                        bScanEndTag = s.SkipToValue();
                    if (bScanEndTag)
                    {
                        #region VALUE
                        String sValue = s.NextValue();
                        // Value is the text from NextValue followed by whatever FlushString
                        // returns. The end tag stays at s.i for the caller to check.
                        x.m_Value = sValue + s.FlushString();
                        #endregion
                        s.NextChar();
                    }
                    else
                        s.NextChar();
                    return x;
                }
                else
                    s.SkipAttribute();
            }
        }
    }
}
