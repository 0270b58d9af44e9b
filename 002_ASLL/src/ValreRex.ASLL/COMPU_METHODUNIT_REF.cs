/*
 * Writes and reads a reference element with a required DEST attribute holding an enum value, text
 * content kept as Value, and the optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX.
 * ToXml and FromXml call XmlRuntime.EnsureInitialized and then hand off to WriteXml and ReadXml,
 * which an enclosing element's code can call directly. DEST is turned into a name and back through
 * EnumTables.Unit.Names. ReadXml stops before the end tag and reports through bScanEndTag whether
 * one follows, leaving that tag to the caller.
 */
using ValreRex.Xml.Dialects.File_COMPU_METHODUNIT_REF;
using System;
using System.CodeDom;
using System.Resources;

namespace ValreRex.ASLL
{
    public class COMPU_METHODUNIT_REF : ARRefBase
    {
        #region Fields
        /// <summary>
        /// Required when reading: ReadXml throws MEMBER_MISSING if no DEST attribute appears.
        /// </summary>
        protected UNIT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; stays null when the start tag is not followed by a content section.
        /// </summary>
        protected string m_Value;
        #endregion Fields

        #region Properties

        public UNIT__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        #endregion Properties

        #region Methods

        #region ToXml
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlRuntime.EnsureInitialized();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves fixed overhead plus 8 units per character of each optional attribute value;
            // Value is not counted. For example, an 8-character tag with no optional attributes
            // reserves 95 + 8 = 103 units.
            int nTotalLen = 5 + sTag.Length + 8 + 4 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 20 + 12;
            sbXml.EnsureCapacity((uint)nTotalLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own type name.
            if (sType != "COMPU-METHODUNIT-REF")
                sbXml.Append(" xsi:type=\"COMPU-METHODUNIT-REF\"");
            sbXml.Append(" DEST=\"");

            // A name is looked up only for enum values below 1; for any other value DEST is
            // written with nothing between its quotes.
            if ((int)m_DEST < 1)
                sbXml.AppendName(EnumTables.Unit.Names[(int)m_DEST]);


            sbXml.Append('\"');
            // Each optional attribute is written only when set, in this fixed order, with its
            // value escaped.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('\"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('\"'); }
            if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('\"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('\"'); }
            if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('\"'); }
            sbXml.Append('>');
            // A null Value gives an element with no text between its tags.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }
        #endregion ToXml

        #region FromXml
        public static COMPU_METHODUNIT_REF FromXml(string sXml)
        {
            XmlRuntime.EnsureInitialized();
            // The scanner is built for a root named UNIT-REF and disposed once parsing ends. The
            // end-tag flag is ignored.
            using (global::Native.XmlStreamScanner sbXml = new global::Native.XmlStreamScanner(sXml, "UNIT-REF", false))
            {
                bool b;
                return ReadXml(sbXml, out b);
            }
        }

        internal static unsafe COMPU_METHODUNIT_REF ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            COMPU_METHODUNIT_REF obj = new COMPU_METHODUNIT_REF();

            // One flag per attribute: each attribute may appear in any order, and a second
            // occurrence throws ATTRIBUTE_DUPLICATED.
            bool bDestSet = false;
            bool bSSet = false;
            bool bTSet = false;
            bool bBASESet = false;
            bool bBLUEPRINTVALUESet = false;
            bool bINDEXSet = false;
            for (; ; )
            {
                s.SkipWhitespace();
                // 16 characters is the longest prefix tested below, the 15-character
                // BLUEPRINT-VALUE name plus '='.
                s.EnsureCapacity(16);

                s.CurrentAttribute = "DEST";
                // Each test matches the attribute name together with its '=', so a longer name
                // that merely starts the same way is not taken. A one-character check runs before
                // the packed comparison. For DEST, one long covers four characters and offset 4
                // must be '=', hence Position += 5.
                if (s.Buffer[s.Position + 1] == 'E' && ((*(long*)(s.Buffer + s.Position) ^ 0x0054005300450044) | (s.Buffer[s.Position + 4] ^ '=')) == 0)
                {
                    s.Position += 5;
                    if (bDestSet) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_DUPLICATED, "DEST", s.ErrorPosition);
                    obj.m_DEST = (UNIT__SUBTYPES_ENUM)s.ReadEnum(EnumTables.Unit.Names);
                    bDestSet = true;
                    continue;
                }

                s.CurrentAttribute = "S";
                // A single-letter attribute compares two characters, the letter and '=', in one
                // 32-bit read.
                if ((*(uint*)(s.Buffer + s.Position) ^ 0x003D0053u) == 0)
                {
                    s.Position += 2;
                    if (bSSet) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_DUPLICATED, "S", s.ErrorPosition);
                    obj.m_S = s.ReadAttributeValue();
                    bSSet = true;
                    continue;
                }

                s.CurrentAttribute = "T";
                if ((*(uint*)(s.Buffer + s.Position) ^ 0x003D0054u) == 0)
                {
                    s.Position += 2;
                    if (bTSet) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_DUPLICATED, "T", s.ErrorPosition);
                    obj.m_T = s.ReadAttributeValue();
                    bTSet = true;
                    continue;
                }

                s.CurrentAttribute = "BASE";
                if (s.Buffer[s.Position + 1] == 'A' && ((*(long*)(s.Buffer + s.Position) ^ 0x0045005300410042) | (s.Buffer[s.Position + 4] ^ '=')) == 0)
                {
                    s.Position += 5;
                    if (bBASESet) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_DUPLICATED, "BASE", s.ErrorPosition);
                    obj.m_BASE = s.ReadAttributeValue();
                    bBASESet = true;
                    continue;
                }

                s.CurrentAttribute = "BLUEPRINT-VALUE";
                // Four longs cover all 16 characters of name and '=', so no separate '=' check is
                // needed and Position advances by 16.
                if (s.Buffer[s.Position + 1] == 'L' && ((*(long*)(s.Buffer + s.Position) ^ 0x00450055004C0042) | (*(long*)(s.Buffer + s.Position + 4) ^ 0x004E004900520050) | (*(long*)(s.Buffer + s.Position + 8) ^ 0x00410056002D0054) | (*(long*)(s.Buffer + s.Position + 12) ^ 0x003D00450055004C)) == 0)
                {
                    s.Position += 16;
                    if (bBLUEPRINTVALUESet) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_DUPLICATED, "BLUEPRINT-VALUE", s.ErrorPosition);
                    obj.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    bBLUEPRINTVALUESet = true;
                    continue;
                }

                s.CurrentAttribute = "INDEX";
                if (s.Buffer[s.Position + 1] == 'N' && ((*(long*)(s.Buffer + s.Position) ^ 0x00450044004E0049) | (*(uint*)(s.Buffer + s.Position + 4) ^ 0x003D0058u)) == 0)
                {
                    s.Position += 6;
                    if (bINDEXSet) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_DUPLICATED, "INDEX", s.ErrorPosition);
                    obj.m_INDEX = s.ReadAttributeValue();
                    bINDEXSet = true;
                    continue;
                }

                // The loop ends at '>' or '/>'. Any other text that matches no known attribute
                // goes to UnknownAttribute.
                if (s.Buffer[s.Position] == '>' || (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>')) break;

                s.UnknownAttribute();
            }
            s.CurrentAttribute = null;
            // DEST is checked only after every attribute has been read, so its position among them
            // does not matter.
            if (!bDestSet) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MEMBER_MISSING, "COMPU-METHODUNIT-REF", s.ErrorPosition);
            bScanEndTag = true;
            // A bare '>' means content follows. Otherwise FinishAttributes decides, and when it
            // returns false no text is read and Value stays null.
            if (s.Buffer[s.Position] == '>') s.Position++;
            else bScanEndTag = s.FinishAttributes();
            if (bScanEndTag)
            {
                string sTmp = s.ReadText();
                // The text is built from ReadText followed by ReadTextTail, joined in that order.
                obj.m_Value = string.Concat(sTmp, s.ReadTextTail());
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return obj;
        }


        #endregion FromXml

        #endregion Methods
    }
}
