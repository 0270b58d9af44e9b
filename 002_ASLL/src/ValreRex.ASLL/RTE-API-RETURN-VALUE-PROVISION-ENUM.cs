/*
 * Holds one value of a two-member enumeration and converts it to and from an XML element whose
 * text is a literal from a fixed name table. ToXml writes the opening tag with optional xsi:type,
 * S and T attributes, then the literal for the current value and the closing tag. FromXml builds a
 * scanner over a string and hands it to FromXml__, which reads the attributes and then the element
 * text. Both directions share the Clb table, so the position of each name must match the integer
 * value of the enum member it stands for.
 */
using ValreRex.Xml.Dialects.File_RTE_API_RETURN_VALUE_PROVISION_ENUM;
using System.Xml;

namespace ValreRex
{
    namespace ASLL
    {
        public enum RTE_API_RETURN_VALUE_PROVISION_ENUM__SIMPLE
        {
            RTE__ALWAYS,
            RTE__ON_REQUEST
        };

        public partial class RTE_API_RETURN_VALUE_PROVISION_ENUM : ARObjectBase
        {
            /// <summary>
            /// Starts as RTE__ALWAYS (value 0) and stays there if FromXml__ reaches no element text
            /// to scan.
            /// </summary>
            protected RTE_API_RETURN_VALUE_PROVISION_ENUM__SIMPLE m_Value;
            // XML names of the literals (index = enum value)
            static readonly string[] Clb = { "NO-RETURN-VALUE-PROVIDED", "RETURN-VALUE-PROVIDED" };

            public RTE_API_RETURN_VALUE_PROVISION_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }

            /// <summary>
            /// Public entry point: writes the element via ToXml__ and then ends the line with CR
            /// LF, so consecutive elements land on separate lines.
            /// </summary>
            public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
            { unsafe {
                global::ValreRex.ASLL.VToolbox.INSTANCE.require();
                ToXml__(sbXml, sTag, sType);

                sbXml.Append((char)13, (char)10);
            } }

            internal void ToXml__(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
            { unsafe {
                // Space reserved before writing: the tag length, 8 per character of S and T, and
                // fixed amounts. For tag "X", S "ab" and no T it is 5+1+5+16+5+0+35+12 = 79.
                int rlc = (5 + sTag.Length +
                    5 + ((m_S != null) ? m_S.Length*8 : 0) +
                    5 + ((m_T != null) ? m_T.Length*8 : 0) +
                    35 + 12);

                sbXml.ReserveWithLFConv((uint)rlc);

                sbXml.Append('<');
                sbXml.Append(sTag);

                // The type attribute is written only when the caller's expected type differs;
                // passing "RTE-API-RETURN-VALUE-PROVISION-ENUM" as sType produces no xsi:type
                // attribute.
                if (sType != "RTE-API-RETURN-VALUE-PROVISION-ENUM")
                {
                    sbXml.Append(" xsi:type=\"RTE-API-RETURN-VALUE-PROVISION-ENUM\"");
                }

                if (m_S != null)
                {
                    sbXml.Append(" S=\"");
                    sbXml.AppendCleanUp(m_S);
                    sbXml.Append('\"');
                }

                if (m_T != null)
                {
                    sbXml.Append(" T=\"");
                    sbXml.AppendCleanUp(m_T);
                    sbXml.Append('\"');
                }

                sbXml.Append('>');

                // A value of 2 or more has no table entry, so no text is written and the element
                // is empty.
                if ((int) m_Value < 2) {sbXml.Append(Clb[(int) m_Value],0);}

                sbXml.Append("</", sTag, '>');
            } }

            public static RTE_API_RETURN_VALUE_PROVISION_ENUM FromXml(string sXml)
            { unsafe {
                using (global::Native.XmlStreamScanner sp = new global::Native.XmlStreamScanner(sXml, "RTE-API-RETURN-VALUE-PROVISION-ENUM", false))
                {
                    bool bScanEndTag;
                    return FromXml__(sp, out bScanEndTag);
                }
            } }

            internal static RTE_API_RETURN_VALUE_PROVISION_ENUM FromXml__(global::Native.XmlStreamScanner sc, out bool bScanEndTag)
            { unsafe {
                RTE_API_RETURN_VALUE_PROVISION_ENUM val = new RTE_API_RETURN_VALUE_PROVISION_ENUM();

                bool S__AttrList = false;
                bool T__AttrList = false;

                while (true)
                {
                    sc.SkipBlanks();
                    sc.Get(2);

                    sc.Ident = "S";
                    // Reads the next two UTF-16 characters as one 32-bit value; on a little-endian
                    // machine this matches 'S' followed by '=' in a single compare.
                    if (*(uint*)((byte*) sc.sSp + sc.p*2) == ('=' << 16 | 'S'))
                    {
                        sc.p += 2;
                        if (S__AttrList) {throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", sc.Line);}
                        val.m_S = sc.Ident__();
                        S__AttrList = true;
                        continue;
                    }

                    sc.Ident = "T";
                    if (*(uint*)((byte*) sc.sSp + sc.p*2) == ('=' << 16 | 'T'))
                    {
                        sc.p += 2;
                        if (T__AttrList) {throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", sc.Line);}
                        val.m_T = sc.Ident__();
                        T__AttrList = true;
                        continue;
                    }

                    if (*(ushort*)((byte*) sc.sSp + sc.p*2) == '>' ||
                        *(ushort*)((byte*) sc.sSp + sc.p*2) == '/' && *(ushort*)((byte*) sc.sSp + (sc.p+1)*2) == '>') {break;}

                    sc.Skip(); continue;
                }

                sc.Ident = null;

                bScanEndTag = true;

                // A '>' means content follows, so it is consumed and the value is scanned.
                // Otherwise CheckAndSkipChar__ decides, and a false result leaves m_Value at its
                // default.
                if (*(ushort*)((byte*) sc.sSp + sc.p*2) == '>') {sc.p++;}
                else {bScanEndTag = sc.CheckAndSkipChar__('/');}

                if (bScanEndTag)
                {
                    sc.SkipBlanks();
                    val.m_Value = (RTE_API_RETURN_VALUE_PROVISION_ENUM__SIMPLE)
                        sc.ScanSimpleType__(Clb);

                    sc.SkipBlanks();
                }
                else
                {
                    sc.SkipBlanks();
                }

                return val;
            } }
        };
    };
};
