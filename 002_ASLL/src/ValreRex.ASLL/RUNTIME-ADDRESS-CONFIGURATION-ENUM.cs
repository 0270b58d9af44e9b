/*
 * Holds one of two enum values, IN_RAM or IN_ROM, together with optional S and T strings. It maps
 * that value to and from XML text through the CRuntimeAddressConfiguration table, brought in by
 * the static using of LabelTables. Writing goes from ToXml to ToXml__, which reserves space and
 * then appends the start tag, attributes, literal and end tag before ToXml adds CR LF. Reading
 * starts in FromXml, which scans a string expecting a RUNTIME-ADDRESS-CONFIGURATION-ENUM root, and
 * continues in FromXml__, which works directly on the scanner's character buffer through pointers.
 */
using ValreRex.Xml.Dialects.File_RUNTIME_ADDRESS_CONFIGURATION_ENUM;
using static ValreRex.Xml.Dialects.File_RUNTIME_ADDRESS_CONFIGURATION_ENUM.LabelTables;
using System.Xml;

namespace ValreRex
{
    namespace ASLL
    {
        public enum RUNTIME_ADDRESS_CONFIGURATION_ENUM__SIMPLE
        {
            IN_RAM,
            IN_ROM
        };

        public partial class RUNTIME_ADDRESS_CONFIGURATION_ENUM : ARObjectBase
        {
            /// <summary>
            /// Member values 0 and 1 double as indices into CRuntimeAddressConfiguration in both
            /// directions.
            /// </summary>
            protected RUNTIME_ADDRESS_CONFIGURATION_ENUM__SIMPLE m_Value;

            public RUNTIME_ADDRESS_CONFIGURATION_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }

            public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
            { unsafe {

                ToXml__(sbXml, sTag, sType);

                sbXml.Append((char)13, (char)10);
            } }

            internal void ToXml__(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
            { unsafe {
                // The reservation grows by 8 per character of S and T. With tag "A" and both
                // attributes null it is 5+1+5+5+34+12 = 62.
                int rlc = (5 + sTag.Length +
                    5 + ((m_S != null) ? m_S.Length*8 : 0) +
                    5 + ((m_T != null) ? m_T.Length*8 : 0) +
                    34 + 12);

                sbXml.ReserveWithLFConv((uint)rlc);

                sbXml.Append('<');
                sbXml.Append(sTag);

                if (sType != "RUNTIME-ADDRESS-CONFIGURATION-ENUM")
                {
                    sbXml.Append(" xsi:type=\"RUNTIME-ADDRESS-CONFIGURATION-ENUM\"");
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

                // Only indices 0 and 1 are looked up; any larger value leaves the element text
                // empty.
                if ((int) m_Value < 2) {sbXml.Append(CRuntimeAddressConfiguration[(int) m_Value],0);}

                sbXml.Append("</", sTag, '>');
            } }

            public static RUNTIME_ADDRESS_CONFIGURATION_ENUM FromXml(string sXml)
            { unsafe {
                // The scanner is disposed when parsing returns or throws; the end-tag flag from
                // FromXml__ is not used here.
                using (global::Native.XmlStreamScanner sp = new global::Native.XmlStreamScanner(sXml, "RUNTIME-ADDRESS-CONFIGURATION-ENUM", false))
                {
                    bool bScanEndTag;
                    return FromXml__(sp, out bScanEndTag);
                }
            } }

            internal static RUNTIME_ADDRESS_CONFIGURATION_ENUM FromXml__(global::Native.XmlStreamScanner sc, out bool bScanEndTag)
            { unsafe {
                RUNTIME_ADDRESS_CONFIGURATION_ENUM val = new RUNTIME_ADDRESS_CONFIGURATION_ENUM();

                bool S__AttrList = false;
                bool T__AttrList = false;

                while (true)
                {
                    sc.SkipBlanks();
                    sc.Get(2);

                    sc.Ident = "S";
                    // Compares the characters at p and p+1 in one 32-bit read of the UTF-16
                    // buffer, which matches 'S' then '=' on a little-endian machine.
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

                    // Unrecognised attributes are skipped rather than rejected, so extra
                    // attributes do not stop parsing.
                    sc.Skip(); continue;
                }

                sc.Ident = null;

                bScanEndTag = true;

                // After '>', p moves past it and the text is scanned; a '/' instead hands the
                // decision to CheckAndSkipChar__.
                if (*(ushort*)((byte*) sc.sSp + sc.p*2) == '>') {sc.p++;}
                else {bScanEndTag = sc.CheckAndSkipChar__('/');}

                if (bScanEndTag)
                {
                    sc.SkipBlanks();
                    val.m_Value = (RUNTIME_ADDRESS_CONFIGURATION_ENUM__SIMPLE)
                        sc.ScanSimpleType__(CRuntimeAddressConfiguration);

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
