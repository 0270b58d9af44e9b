/*
 * Writes and reads an XML element that refers to a diagnostic access permission. The element has a
 * required DEST enumeration attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string
 * attributes, and a text value. ToXml reserves writer capacity and writes the element through the
 * instance ASLL. FromXml opens a scanner on a string and passes it to the static ASLL, which
 * matches attribute names by reading raw UTF-16 characters at the scan offset as packed integers.
 * The static ASLL does not consume the closing tag; it returns bScanEndTag so its caller knows
 * whether one follows.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_ACCESS_CLASSAccessPermissionRef;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_SECURITY_ACCESS_CLASSACCESS_PERMISSION_REF : ARRefBase
    {

        /// <summary>
        /// Required
        /// </summary>
         
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
         
        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
         
        /// <summary>
        /// Element text. When null, nothing is written between the tags; parsing fills it with the
        /// text node followed by any CDATA.
        /// </summary>
        protected string m_Value;
         
        public string Value { get { return m_Value; } set { m_Value = value; } }
       
        /// <summary>
        /// Emits the element followed by a CRLF, after the toolbox require call.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ASLL(sbXml, sTag, sType);
            sbXml.Write('\r','\n');
        }

        internal void ASLL(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity to reserve before writing: fixed counts for brackets, attribute names and
            // type text, plus eight per character of each optional string that is present. With
            // sTag ACCESS-PERMISSION-REF (21 characters) and every optional string null, this is
            // 5+21+8+28+5+5+8+19+9+53+12 = 173.
            int iLenTags = 5 + sTag.Length + 8 + 28 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 53 + 12; //+5 for '<...>'
            sbXml.CapacityCheck((uint)iLenTags);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type name.
            if (sType != "DIAGNOSTIC-SECURITY-ACCESS-CLASSACCESS-PERMISSION-REF")
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-SECURITY-ACCESS-CLASSACCESS-PERMISSION-REF\"");
            sbXml.Write(" DEST=\"");
            if (m_DEST  < (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)1)
                sbXml.Write(XmlAcceleration.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES[(int)m_DEST]);
            sbXml.Write('"');
            // Optional attributes are written only when non-null, always in the order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX. An empty string still produces the attribute with an empty
            // value.
            if(m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteXml(m_S);
                sbXml.Write('"');
            }
            if(m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteXml(m_T);
                sbXml.Write('"');
            }
            if(m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteXml(m_BASE);
                sbXml.Write('"');
            }
            if(m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteXml(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if(m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteXml(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            if(m_Value != null)
            {
                sbXml.WriteXml(m_Value);
            }
            // A null value still produces a separate start and end tag, not a self-closing tag.
            sbXml.NoCapacityCheck_EndTag(sTag);
        }

        /// <summary>
        /// The scanner is disposed when the using block ends, and the end-tag flag from ASLL is
        /// discarded.
        /// </summary>
        public static DIAGNOSTIC_SECURITY_ACCESS_CLASSACCESS_PERMISSION_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner pXmlScan = new XmlScan(sXml, "ACCESS-PERMISSION-REF", false))
            {
                return ASLL(pXmlScan, out bool sbUseless);
            }
        }

        /// <summary>
        /// Expects the scan offset to sit on the first attribute after the element name. Each bScan
        /// flag records whether its attribute has been seen; the flags reject duplicates and
        /// enforce the required DEST.
        /// </summary>
        internal static unsafe DIAGNOSTIC_SECURITY_ACCESS_CLASSACCESS_PERMISSION_REF ASLL(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_SECURITY_ACCESS_CLASSACCESS_PERMISSION_REF aCls = new DIAGNOSTIC_SECURITY_ACCESS_CLASSACCESS_PERMISSION_REF();
            bool bScanDEST = false;
            bool bScanS = false;
            bool bScanT = false;
            bool bScanBASE = false;
            bool bScanBLUEPRINT_VALUE = false;
            bool bScanINDEX = false;
            //Attributes DIAGNOSTIC_SECURITY_ACCESS_CLASSACCESS_PERMISSION_REF					 
            while (true)
            {
                s.CapacityCheck();
                // Sixteen characters must be readable because the longest test below, for
                // BLUEPRINT-VALUE, reads four longs from the offset, which covers sixteen UTF-16
                // characters.
                s.CapacityCheck(16);
                //------------------------------------------------   ATTRIBUTE: 'DEST', 'DEST'
                s.NameOfLastAttributeScan = "DEST";
                // A single character is compared first as a cheap filter. Then a long (four
                // characters) and a short (one character) are each reduced by their expected
                // packed value, and the differences are ORed, so the result is zero only when
                // every part matches. A match moves past the name and its equals sign.
                if (*(char*)((byte*)s.pXml + (s.uiScanOffset + 1) * 2) == 'E' && ((*(long*)((byte*)s.pXml + s.uiScanOffset * 2)) - 23644254530502724 | (*(short*)((byte*)s.pXml + (s.uiScanOffset + 4) * 2)) - 61) == 0)
                {
                    s.uiScanOffset += 5;//"DEST=".Length
                    // A repeated attribute throws XmlAttributeDoubleFound instead of overwriting
                    // the earlier value.
                    if (bScanDEST)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlAttributeDoubleFound, "DEST", s.pXml);
                    // Get_Enum reads the quoted text against the same XmlAcceleration name table
                    // that the writer indexes, and the result is cast to the enum.
                    aCls.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.Get_Enum(XmlAcceleration.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES);
                    bScanDEST = true;
                }
                else
                {
                    s.NameOfLastAttributeScan = "S";
                    // Two characters are read as one int, so the single-letter name is matched
                    // together with the character after it. A longer name starting with S fails
                    // here and falls through to the next test.
                    if (*(int*)((byte*)s.pXml + s.uiScanOffset * 2) == 3997779 )//'S'
                    {
                        s.uiScanOffset += 2;//"S=".Length
                        if (bScanS)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlAttributeDoubleFound, "S", s.pXml);
                        aCls.m_S = s.ScanString();
                        bScanS = true;
                    }
                    else
                    {
                        s.NameOfLastAttributeScan = "T";
                        if (*(int*)((byte*)s.pXml + s.uiScanOffset * 2) == 3997780 )//'T'
                        {
                            s.uiScanOffset += 2;//"T=".Length
                            if (bScanT)
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlAttributeDoubleFound, "T", s.pXml);
                            aCls.m_T = s.ScanString();
                            bScanT = true;
                        }
                        else
                        {
                            s.NameOfLastAttributeScan = "BASE";
                            if (*(char*)((byte*)s.pXml + (s.uiScanOffset + 1) * 2) == 'A' && ((*(long*)((byte*)s.pXml + s.uiScanOffset * 2)) - 19422129879580738 | (*(short*)((byte*)s.pXml + (s.uiScanOffset + 4) * 2)) - 61) == 0 )//'BASE'
                            {
                                s.uiScanOffset += 5;//"BASE=".Length
                                if (bScanBASE)
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlAttributeDoubleFound, "BASE", s.pXml);
                                aCls.m_BASE = s.ScanString();
                                bScanBASE = true;
                            }
                            else
                            {
                                s.NameOfLastAttributeScan = "BLUEPRINT-VALUE";
                                // Four longs cover sixteen characters: the full name plus its
                                // equals sign, matching the advance of 16.
                                if (*(char*)((byte*)s.pXml + (s.uiScanOffset + 1) * 2) == 'L' && ((*(long*)((byte*)s.pXml + s.uiScanOffset * 2)) - 19422138470236226 | (*(long*)((byte*)s.pXml + (s.uiScanOffset + 4) * 2)) - 21955361721417808 | (*(long*)((byte*)s.pXml + (s.uiScanOffset + 8) * 2)) - 18296242856329300 | (*(long*)((byte*)s.pXml + (s.uiScanOffset + 12) * 2)) - 17170269937664076) == 0 )//'BLUEPRINT-VALUE'
                                {
                                    s.uiScanOffset += 16;//"BLUEPRINT-VALUE=".Length
                                    if (bScanBLUEPRINT_VALUE)
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlAttributeDoubleFound, "BLUEPRINT-VALUE", s.pXml);
                                    aCls.m_BLUEPRINT_VALUE = s.ScanString();
                                    bScanBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.NameOfLastAttributeScan = "INDEX";
                                    // A long and an int cover six characters: the five-letter name
                                    // and its equals sign.
                                    if (*(char*)((byte*)s.pXml + (s.uiScanOffset + 1) * 2) == 'N' && ((*(long*)((byte*)s.pXml + s.uiScanOffset * 2)) - 19422065455923273 | (*(int*)((byte*)s.pXml + (s.uiScanOffset + 4) * 2)) - 3997784) == 0 )//'INDEX'
                                    {
                                        s.uiScanOffset += 6;//"INDEX=".Length
                                        if (bScanINDEX)
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlAttributeDoubleFound, "INDEX", s.pXml);
                                        aCls.m_INDEX = s.ScanString();
                                        bScanINDEX = true;
                                    }
                                    else 
                                    {
                                        // The attribute loop ends only at '>' or '/>'. Anything
                                        // else that is unmatched goes to
                                        // SkipAllAttributesNotTested, so unknown attributes and
                                        // namespace declarations do not stop parsing.
                                        if (*(char*)((byte*)s.pXml + s.uiScanOffset * 2) == '>' || ( *(char*)((byte*)s.pXml + s.uiScanOffset * 2) == '/' && *(char*)((byte*)s.pXml + (s.uiScanOffset + 1) * 2) == '>'))
                                            break;
                                        //Not matched: ignore namespace or what ever starting with xml..                    
                                        s.SkipAllAttributesNotTested();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.NameOfLastAttributeScan = null;

            // DEST is the only required attribute. If it is missing, the parser throws with the
            // element type name.
            if (!bScanDEST)
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlNeededAndNotFoundAttributes, "DIAGNOSTIC-SECURITY-ACCESS-CLASSACCESS-PERMISSION-REF", s.pXml);

            bScanEndTag = true; //Determines whether you should scan end tag or namespaces
            // The loop above breaks only on '>' or '/>', so the else branch sees '/>'. The
            // helper's return value then decides whether content and a closing tag follow.
            if (*(char*)((byte*)s.pXml + s.uiScanOffset * 2) == '>')
                s.uiScanOffset++; //   for '>'
            else
                bScanEndTag = s.SkipUnparsedAttributes_SingleBow(); //...or scan till '>' in case of namespaces or other/unknown attributes

            if (bScanEndTag)
            {
                // Content is the plain text node joined with any CDATA section. The closing tag is
                // left to the caller, which bScanEndTag = true tells to scan it.
                string NodeValue_temp = s.ScanNodeValueString();
                aCls.m_Value = NodeValue_temp + s.ScanNodeValueStringCDATA();
                s.CapacityCheck();

            }
            else// other/unknown attributes/namespaces, bScanEndTag='False' 
            {
                s.CapacityCheck();
            }
            return aCls; 
        }
         
    }  
}
