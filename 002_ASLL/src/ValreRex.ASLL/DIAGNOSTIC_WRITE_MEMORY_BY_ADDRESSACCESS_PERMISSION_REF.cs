using ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF;
namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF : ARRefBase
    {
        // Member declarations of this class.
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        protected string m_Value = null;

        // Properties of this class.
        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }

        }

        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        /// <summary>Serialize this class into an existing stream/instance of the class XmlStreamWriter as tag 'ACCESS-PERMISSION-REF'.</summary>
        /// <param name="sbXml">Instance of the class XmlStreamWriter in which this class is written as an XML file.</param>
        /// <param name="sTag">Current Tag used for this class.</param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Initializer.Init();
            ToXmlEx(sbXml, sTag, sType);
            sbXml.AppendAscii('\r', '\n');
        }

        /// <summary>Serialize this class into an existing stream/instance of the class XmlStreamWriter as tag 'ACCESS-PERMISSION-REF'.</summary>
        /// <param name="sbXml">Instance of the class XmlStreamWriter in which this class is written as an XML file.</param>
        /// <param name="sTag">Current Tag used for this class.</param>
        internal void ToXmlEx(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iSize = 2 + 3 + sTag.Length + 8 + 28 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 55 + 12;
            sbXml.Reserve((uint)iSize);
            sbXml.AppendAscii('<');
            sbXml.AppendAscii(sTag);
            if (sType != "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESSACCESS-PERMISSION-REF")
            {
                sbXml.AppendAscii(" xsi:type=\"DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESSACCESS-PERMISSION-REF\"");
            }
            sbXml.AppendAscii(" DEST=\"");
            if (m_DEST < (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)1) sbXml.AppendEnumString(EnumStrings.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES[(int)m_DEST]);
            sbXml.AppendAscii('"');
            if (this.m_S != null)
            {
                sbXml.AppendAscii(" S=\"");
                sbXml.AppendEscape(this.m_S);
                sbXml.AppendAscii('"');
            }
            if (this.m_T != null)
            {
                sbXml.AppendAscii(" T=\"");
                sbXml.AppendEscape(this.m_T);
                sbXml.AppendAscii('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.AppendAscii(" BASE=\"");
                sbXml.AppendEscape(this.m_BASE);
                sbXml.AppendAscii('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.AppendAscii(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscape(this.m_BLUEPRINT_VALUE);
                sbXml.AppendAscii('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.AppendAscii(" INDEX=\"");
                sbXml.AppendEscape(this.m_INDEX);
                sbXml.AppendAscii('"');
            }
            sbXml.AppendAscii('>');

            if (this.m_Value != null)
            {
                sbXml.AppendEscape(this.m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>Read attributes and elements of the 'ACCESS-PERMISSION-REF' tag into this new instance of the class 'DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF'.</summary>
        /// <param name="sXml">XML string that is parsed for showing the attributes of this instance of the class 'DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF'.</param>
        /// <returns>New instance of the class 'DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF' that is automatically build from the XML.</returns>
		public static DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF FromXml(string sXml)
        {
            Initializer.Init();
            using (global::Native.XmlStreamScanner refXmlScanner = new global::Native.XmlStreamScanner(sXml, "ACCESS-PERMISSION-REF", false))
            {
                return FromXmlEx(refXmlScanner, out bool bScanEndTag);
            }
        }

        /// <summary>Read attributes and elements of the 'ACCESS-PERMISSION-REF' tag into this new instance of the class 'DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF'.</summary>
        /// <param name="s">XML stream (including class XmlScanner) that is parsed for showing the attributes of this instance of the class 'DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF'.</param>
        /// <param name="bScanEndTag">Return value for SCAN_END_TAG. True indicates to the calling function that the end tag still has to be scanned.</param>
        internal static unsafe DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF FromXmlEx(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF o = new DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF();

            bool bAttrDEST = false;
            bool bAttrS = false;
            bool bAttrT = false;
            bool bAttrBASE = false;
            bool bAttrBLUEPRINT_VALUE = false;
            bool bAttrINDEX = false;

            // Scan Attributes
            while (true)
            {
                s.SkipWhiteSpaceAndTextAndComments();
                s.SpaceFor(16);
                s.errorAttrParent = "DEST";
                // Parse attribute DEST.
                if (*(ushort*)(s.pData + (s.iPosData + 1) * 2) == 'E' && (*(long*)(s.pData + s.iPosData * 2) - 0x0054005300450044L | (*(ushort*)(s.pData + (s.iPosData + 4) * 2) - '=')) == 0)
                {
                    s.iPosData += 5;
                    if (bAttrDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.STREAM_TAG_WITH_ATTRIBUTE_ONLY_ONE_SINGLE_TIME, "DEST", s.szSetupParent); o.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ReadXsPredef_Dgi_44(EnumStrings.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES); bAttrDEST = true;
                    continue;
                }
                s.errorAttrParent = "S";
                // Parse attribute S.
                if (*(uint*)(s.pData + s.iPosData * 2) == 0x003D0053U)
                {
                    s.iPosData += 2;
                    if (bAttrS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.STREAM_TAG_WITH_ATTRIBUTE_ONLY_ONE_SINGLE_TIME, "S", s.szSetupParent); o.m_S = s.ReadXsString_Dzi_3(); bAttrS = true;
                    continue;
                }
                s.errorAttrParent = "T";
                // Parse attribute T.
                if (*(uint*)(s.pData + s.iPosData * 2) == 0x003D0054U)
                {
                    s.iPosData += 2;
                    if (bAttrT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.STREAM_TAG_WITH_ATTRIBUTE_ONLY_ONE_SINGLE_TIME, "T", s.szSetupParent); o.m_T = s.ReadXsString_Dzi_3(); bAttrT = true;
                    continue;
                }
                s.errorAttrParent = "BASE";
                // Parse attribute BASE.
                if (*(ushort*)(s.pData + (s.iPosData + 1) * 2) == 'A' && (*(long*)(s.pData + s.iPosData * 2) - 0x0045005300410042L | (*(ushort*)(s.pData + (s.iPosData + 4) * 2) - '=')) == 0)
                {
                    s.iPosData += 5;
                    if (bAttrBASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.STREAM_TAG_WITH_ATTRIBUTE_ONLY_ONE_SINGLE_TIME, "BASE", s.szSetupParent); o.m_BASE = s.ReadXsString_Dzi_3(); bAttrBASE = true;
                    continue;
                }
                s.errorAttrParent = "BLUEPRINT-VALUE";
                // Parse attribute BLUEPRINT-VALUE.
                if (*(ushort*)(s.pData + (s.iPosData + 1) * 2) == 'L' && (*(long*)(s.pData + s.iPosData * 2) - 0x00450055004C0042L | *(long*)(s.pData + (s.iPosData + 4) * 2) - 0x004E004900520050L | *(long*)(s.pData + (s.iPosData + 8) * 2) - 0x00410056002D0054L | *(long*)(s.pData + (s.iPosData + 12) * 2) - 0x003D00450055004CL) == 0)
                {
                    s.iPosData += 16;
                    if (bAttrBLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.STREAM_TAG_WITH_ATTRIBUTE_ONLY_ONE_SINGLE_TIME, "BLUEPRINT-VALUE", s.szSetupParent); o.m_BLUEPRINT_VALUE = s.ReadXsString_Dzi_3(); bAttrBLUEPRINT_VALUE = true;
                    continue;
                }
                s.errorAttrParent = "INDEX";
                // Parse attribute INDEX.
                if (*(ushort*)(s.pData + (s.iPosData + 1) * 2) == 'N' && (*(long*)(s.pData + s.iPosData * 2) - 0x00450044004E0049L | *(uint*)(s.pData + (s.iPosData + 4) * 2) - 0x003D0058L) == 0)
                {
                    s.iPosData += 6;
                    if (bAttrINDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.STREAM_TAG_WITH_ATTRIBUTE_ONLY_ONE_SINGLE_TIME, "INDEX", s.szSetupParent); o.m_INDEX = s.ReadXsString_Dzi_3(); bAttrINDEX = true;
                    continue;
                }
                if (*(ushort*)(s.pData + s.iPosData * 2) == '>' || *(ushort*)(s.pData + s.iPosData * 2) == '/' && *(ushort*)(s.pData + (s.iPosData + 1) * 2) == '>')
                {
                    break;
                }
                s.SkipUnknownAttribute();
            }
            s.errorAttrParent = null;
            // Check for mandatory attributes.
            if (!bAttrDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.STREAM_TAG_DOES_NOT_HAVE_MANDATORY_ATTRIBUTE, "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESSACCESS-PERMISSION-REF", s.szSetupParent);

            {
                // Tag start is not important, so simply skip it.
                bScanEndTag = true;
                if (*(ushort*)(s.pData + s.iPosData * 2) == '>')
                {
                    ++s.iPosData;
                }
                else
                {
                    bScanEndTag = s.SkipTagStartForValue();
                }
                if (bScanEndTag)
                {
                    string sOpaque = s.ReadOpaqueData();
                    o.m_Value = sOpaque + s.ScanRestOfTagName();

                    //== Scan for end of tag 
                    s.SkipWhiteSpaceAndTextAndComments();
                }
                else
                {
                    s.SkipWhiteSpaceAndTextAndComments();
                }
                return o;
            }
        }
    }
}
