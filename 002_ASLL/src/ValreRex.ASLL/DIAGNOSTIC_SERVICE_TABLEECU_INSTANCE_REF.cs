/*
 * Maps an element that has a required DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX string attributes, and text content. _ToXml writes the start tag, adding xsi:type when
 * the caller expects a different type name. It always writes DEST, writes each optional attribute
 * only when it is non-null, and then writes the escaped text and the end tag. _ScanXml reads
 * attributes in any order, matching each name with wide compares, rejecting duplicates and
 * skipping unknown ones. It then requires DEST and reads the text content through the end tag.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF;
using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF : ARRefBase
    {
        /// <summary>
        /// Starts at the enum's zero value; reading requires the attribute, so a scanned element
        /// always sets it explicitly.
        /// </summary>
        protected ECU_INSTANCE__SUBTYPES_ENUM m_DEST;
        public ECU_INSTANCE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Element text; it stays null when scanning finds no content after the start tag, and it
        /// is written escaped between the tags.
        /// </summary>
        protected String m_Value;
        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Overrides the base writer; only this entry point adds the trailing CRLF after the
        /// element.
        /// </summary>
        public override unsafe void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlAttributeKeyCache.Init();
            _ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal unsafe void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The capacity estimate uses fixed amounts for the tag, the brackets and each
            // attribute name, plus eight units per character of every non-null string attribute.
            // For the tag "ECU-INSTANCE-REF" (16 characters) with all optional strings null, it is
            // 139; an S of "ab" adds 16, giving 155.
            UInt32 iLen = (UInt32)(5 + sTag.Length + 8 + 12 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 40 + 12);
            sbXml.Reserve(iLen);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // When the caller's expected type name differs from this class's own, xsi:type records
            // this type in the output.
            if (sType != "DIAGNOSTIC-SERVICE-TABLEECU-INSTANCE-REF")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-SERVICE-TABLEECU-INSTANCE-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // DEST is always written, but only values below 1 are looked up in the enum table; any
            // value of 1 or more writes an empty DEST="".
            if ((Int32)m_DEST < 1)
                sbXml.AppendRaw(XmlEnumTables.ECU_INSTANCE__SUBTYPES[(Int32)m_DEST]);
            sbXml.Append('\"');
            // Optional attributes are written only when non-null; an empty string still writes the
            // attribute with an empty value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            // A null Value gives an empty element body; the end tag is written either way.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// The scanner is built with the expected root name "ECU-INSTANCE-REF" and disposed
        /// afterwards; the end-tag flag is discarded.
        /// </summary>
        public static unsafe DIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF FromXml(string sXml)
        {
            XmlAttributeKeyCache.Init();
            using (XmlStringScanner sXmlScan = new XmlStringScanner(sXml, "ECU-INSTANCE-REF", false))
            {
                bool bScanEndTag;
                return _ScanXml(sXmlScan, out bScanEndTag);
            }
        }
        /// <summary>Primitively scan for the specified element, limited to its parent, and decode it and all descendants.</summary>
        /// <param name="s">XML scanning parser context, amongst other things containing the XML to scan.</param>
        /// <param name="bScanEndTag">Returns whether the caller may scan the end tag itself, or not.</param>
        /// <returns>The scanned, decoded, deserialized element.</returns>
        internal static unsafe DIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF _ScanXml(XmlStringScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF sDIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF = new DIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF();

            // There is one flag per attribute, so a second occurrence of any known attribute
            // throws Error.AttrScanned, and a missing DEST can be detected after the loop.
            Boolean bDESTScanned = false;
            Boolean bSScanned = false;
            Boolean bTScanned = false;
            Boolean bBASEScanned = false;
            Boolean bBLUEPRINT_VALUEScanned = false;
            Boolean bINDEXScanned = false;

            while (true)
            {
                s.SkipWhitespace();
                // The count 16 covers the longest name tested, "BLUEPRINT-VALUE=" including its
                // '='. Each test includes the '=', so a longer name that shares a prefix, such as
                // "DESTX=", fails every test and falls through to SkipUnknownAttr. s.sName is set
                // to the candidate name before each test.
                s.SureFit(16);
                s.sName = "DEST";
                // The second-character check is a quick reject before the Int64 compare of four
                // characters and the '=' check. On a match the offset moves past "DEST=" (5
                // characters), and ScanEnumStringBuiltin maps the value through the same table the
                // writer uses.
                if (s.pXml[s.iOffs + 1] == 'E' && (*(Int64*)(s.pXml + s.iOffs) - 0x0054005300450044L/*DEST*/ | (Int64)(s.pXml[s.iOffs + 4] - '=')) == 0L)
                {
                    s.iOffs += 5;
                    if (bDESTScanned)
                        throw new XmlScanException(Error.AttrScanned, "DEST", s.nPosition);
                    sDIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF.m_DEST = (ECU_INSTANCE__SUBTYPES_ENUM)s.ScanEnumStringBuiltin(XmlEnumTables.ECU_INSTANCE__SUBTYPES);
                    bDESTScanned = true;
                    continue;
                }
                s.sName = "S";
                // A single UInt32 read compares both characters of "S=" at once; the T test below
                // works the same way.
                if (*(UInt32*)(s.pXml + s.iOffs) == 0x003D0053u/*S=*/)
                {
                    s.iOffs += 2;
                    if (bSScanned)
                        throw new XmlScanException(Error.AttrScanned, "S", s.nPosition);
                    sDIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF.m_S = s.ScanString();
                    bSScanned = true;
                    continue;
                }
                s.sName = "T";
                if (*(UInt32*)(s.pXml + s.iOffs) == 0x003D0054u/*T=*/)
                {
                    s.iOffs += 2;
                    if (bTScanned)
                        throw new XmlScanException(Error.AttrScanned, "T", s.nPosition);
                    sDIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF.m_T = s.ScanString();
                    bTScanned = true;
                    continue;
                }
                s.sName = "BASE";
                if (s.pXml[s.iOffs + 1] == 'A' && (*(Int64*)(s.pXml + s.iOffs) - 0x0045005300410042L/*BASE*/ | (Int64)(s.pXml[s.iOffs + 4] - '=')) == 0L)
                {
                    s.iOffs += 5;
                    if (bBASEScanned)
                        throw new XmlScanException(Error.AttrScanned, "BASE", s.nPosition);
                    sDIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF.m_BASE = s.ScanString();
                    bBASEScanned = true;
                    continue;
                }
                s.sName = "BLUEPRINT-VALUE";
                // Four Int64 reads cover all 16 characters, '=' included, so the offset then moves
                // by 16.
                if (s.pXml[s.iOffs + 1] == 'L' && (*(Int64*)(s.pXml + s.iOffs) - 0x00450055004C0042L/*BLUE*/ | *(Int64*)(s.pXml + s.iOffs + 4) - 0x004E004900520050L/*PRIN*/ | *(Int64*)(s.pXml + s.iOffs + 8) - 0x00410056002D0054L/*T-VA*/ | *(Int64*)(s.pXml + s.iOffs + 12) - 0x003D00450055004CL/*LUE=*/) == 0L)
                {
                    s.iOffs += 16;
                    if (bBLUEPRINT_VALUEScanned)
                        throw new XmlScanException(Error.AttrScanned, "BLUEPRINT-VALUE", s.nPosition);
                    sDIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF.m_BLUEPRINT_VALUE = s.ScanString();
                    bBLUEPRINT_VALUEScanned = true;
                    continue;
                }
                s.sName = "INDEX";
                // "INDEX=" is six characters: an Int64 read covers the first four and a UInt32
                // read covers "X=", so the offset then moves by 6.
                if (s.pXml[s.iOffs + 1] == 'N' && (*(Int64*)(s.pXml + s.iOffs) - 0x00450044004E0049L/*INDE*/ | (Int64)(*(UInt32*)(s.pXml + s.iOffs + 4) - 0x003D0058u)/*X=*/) == 0L)
                {
                    s.iOffs += 6;
                    if (bINDEXScanned)
                        throw new XmlScanException(Error.AttrScanned, "INDEX", s.nPosition);
                    sDIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF.m_INDEX = s.ScanString();
                    bINDEXScanned = true;
                    continue;
                }

                // The attribute loop ends only at '>' or "/>"; anything else is passed to
                // SkipUnknownAttr and the loop repeats. For example, ` T="a" FOO="b" DEST=...>`
                // sets T, skips FOO, sets DEST, then breaks at '>'.
                if (s.pXml[s.iOffs] == '>' || (s.pXml[s.iOffs] == '/' && s.pXml[s.iOffs + 1] == '>'))
                    break;
                s.SkipUnknownAttr();
            }
            s.sName = null; //to help catch bugs
            if (!bDESTScanned) //Required / not defaulted or not nillable - this would be an XSD violation!
                throw new XmlScanException(Error.AbsentAttr, "DIAGNOSTIC-SERVICE-TABLEECU-INSTANCE-REF", s.nPosition);
            bScanEndTag = true;
            // A '>' right here leads directly into content; otherwise ScanGTnowhite decides, and a
            // false result leaves Value null.
            if (s.pXml[s.iOffs] == '>')
                s.iOffs++;
            else
                bScanEndTag = s.ScanGTnowhite();
            if (bScanEndTag)
            {
                // Value becomes the text from s.Value() followed by whatever ScanEndTag returns as
                // it consumes the end tag.
                String sInnerXmlStolenFromValue = s.Value();
                sDIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF.m_Value = sInnerXmlStolenFromValue + s.ScanEndTag();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return sDIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF;
        }
    }
}
