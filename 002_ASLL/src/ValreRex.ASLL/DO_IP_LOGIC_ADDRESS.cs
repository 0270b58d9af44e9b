using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_LOGIC_ADDRESS;
// GENERATED FILE, DO NOT MODIFY!!
using System;
using System.Text;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DO_IP_LOGIC_ADDRESS : ARIdentifiable
    {
        protected DO_IP_LOGIC_ADDRESSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected INTEGER m_ADDRESS;
        protected DO_IP_LOGIC_ADDRESSDO_IP_LOGIC_ADDRESS_PROPS m_DO_IP_LOGIC_ADDRESS_PROPS;

        public DO_IP_LOGIC_ADDRESSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS 
        {
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
        }

        public INTEGER ADDRESS 
        {
            set
            {
                m_ADDRESS = value;
            }
            get
            {
                return m_ADDRESS;
            }
        }

        public DO_IP_LOGIC_ADDRESSDO_IP_LOGIC_ADDRESS_PROPS DO_IP_LOGIC_ADDRESS_PROPS 
        {
            set
            {
                m_DO_IP_LOGIC_ADDRESS_PROPS = value;
            }
            get
            {
                return m_DO_IP_LOGIC_ADDRESS_PROPS;
            }
        }

        public override void ToXml(
          XmlStreamWriter sbXml, 
          String sTag, 
          String sType)
        {
            #if DOTNET_CORE
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
            #endif
            ToXml__(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml__(
          XmlStreamWriter sbXml, 
          String sTag, 
          String sType)
        {
            Int32 nXmlOutLen = 0;
            nXmlOutLen = 
                5 + sTag.Length + 
                5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 
                5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 
                8 + (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) + 
                19 + 
                12;
            sbXml.Prepare((UInt32) nXmlOutLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "DO-IP-LOGIC-ADDRESS")
            {
                sbXml.Append(" xsi:type=\"DO-IP-LOGIC-ADDRESS\"");
            }
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append_Escape(this.m_S);
                sbXml.Append('\"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append_Escape(this.m_T);
                sbXml.Append('\"');
            }
            if (this.m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.Append_Escape(this.m_UUID);
                sbXml.Append('\"');
            }
            sbXml.Append('>', '\r', '\n');
            if (this.m_SHORT_NAME != null) 
            {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (this.m_SHORT_NAME_FRAGMENTS != null) 
            {
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (this.m_LONG_NAME != null) 
            {
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (this.m_DESC != null) 
            {
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (this.m_CATEGORY != null) 
            {
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (this.m_ADMIN_DATA != null) 
            {
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (this.m_INTRODUCTION != null) 
            {
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (this.m_ANNOTATIONS != null) 
            {
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (this.m_ADDRESS != null) 
            {
                this.m_ADDRESS.ToXml(sbXml, "ADDRESS", "INTEGER");
            }
            if (this.m_DO_IP_LOGIC_ADDRESS_PROPS != null) 
            {
                this.m_DO_IP_LOGIC_ADDRESS_PROPS.ToXml(sbXml, "DO-IP-LOGIC-ADDRESS-PROPS");
            }
            sbXml.Append('<', '/');
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        /// <summary>
        /// Scans a XML input string to load an element of the type "DO-IP-LOGIC-ADDRESS" 
        /// </summary>
        /// <param name="sXml">The XML input</param>
        /// <returns>The loaded object</returns>
        public static ValreRex.ASLL.DO_IP_LOGIC_ADDRESS FromXml(String sXml)
        {
            #if DOTNET_CORE
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
            #endif
            ValreRex.ASLL.DO_IP_LOGIC_ADDRESS obj;
            Boolean bScanEndTag;
            using (XmlStreamReader s = new XmlStreamReader(sXml, "DO-IP-LOGIC-ADDRESS", false))
            {
                obj = DO_IP_LOGIC_ADDRESS.FromXml(s, out bScanEndTag);
            }
            return obj;
        }

        /// <summary>
        /// Scans a XML input stream to load an element of the type "DO-IP-LOGIC-ADDRESS" 
        /// </summary>
        /// <param name="s">The stream to scan</param>
        /// <param name="bScanEndTag">Returns if a closing tag has been read</param>
        /// <returns>The loaded object</returns>
        internal static unsafe ValreRex.ASLL.DO_IP_LOGIC_ADDRESS FromXml(XmlStreamReader s, out Boolean bScanEndTag)
        {
            ValreRex.ASLL.DO_IP_LOGIC_ADDRESS obj = new ValreRex.ASLL.DO_IP_LOGIC_ADDRESS();
            Boolean bSCAN_S = false;
            Boolean bSCAN_T = false;
            Boolean bSCAN_UUID = false;
            for (;;)
            {
                s.SkipWhitespaces();
                s.EnsureAtLeast(5);
                s.m_szDbg = "S";
                if (*(UInt32*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 3997779) 
                {
                    s.m_nPos += 2;
                    if (bSCAN_S)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_IN_DATA_ELEMENT, "S", s.LineAndColumn);
                    }
                    obj.m_S = s.ScanQuotedString();
                    bSCAN_S = true;
                }
                else 
                {
                    s.m_szDbg = "T";
                    if (*(UInt32*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 3997780) 
                    {
                        s.m_nPos += 2;
                        if (bSCAN_T)
                        {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_IN_DATA_ELEMENT, "T", s.LineAndColumn);
                        }
                        obj.m_T = s.ScanQuotedString();
                        bSCAN_T = true;
                    }
                    else 
                    {
                        s.m_szDbg = "UUID";
                        if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 85 && 
                            ((*(Int64*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) - 19140611954507861L) | 
                             (*(UInt16*) ((Byte*) s.m_cpBeg + (s.m_nPos + 4) * 2) - 61)) == 0) 
                        {
                            s.m_nPos += 5;
                            if (bSCAN_UUID)
                            {
                                throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_IN_DATA_ELEMENT, "UUID", s.LineAndColumn);
                            }
                            obj.m_UUID = s.ScanQuotedString();
                            bSCAN_UUID = true;
                        }
                        else 
                        {
                            if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 62 ||
                              *(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 47 && *(UInt16*) ((Byte*) s.m_cpBeg + (s.m_nPos + 1) * 2) == 62)
                            {
                                break;
                            }
                            else 
                            {
                                s.SkipUnknownAttribute();
                            }
                        }
                    }
                }
            }
            s.m_szDbg = null;
            bScanEndTag = true;
            // Token ">" or "/>" scanned ...
            if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 62) 
            {
                s.m_nPos++;
            }
            else 
            {
                // Token "/>"" scanned ...
                bScanEndTag = s.ScanEmptyTagEnd();
            }
            if (bScanEndTag == true) // Tag is not closed yet
            {
                s.SkipWhitespaces();
                s.m_nSp++;
                s.m_saTag[s.m_nSp] = "SHORT-NAME";
                s.EnsureAtLeast(12);
                if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 60 && 
                    *(UInt16*) ((Byte*) s.m_cpBeg + (s.m_nPos + 3) * 2) == 79 && 
                    (*(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 1) * 2) - 23081287397408851L | 
                     *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 5) * 2) - 18296208496590932L | 
                     (*(UInt32*) ((Byte*) s.m_cpBeg + (s.m_nPos + 9) * 2) - 4522061)) == 0 &&
                    s.CanScanForward(11)) 
                {
                    s.m_nPos += 11;
                    Boolean bOptionalElementScanned;
                    obj.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromXml(s, out bOptionalElementScanned);
                    if (bOptionalElementScanned) 
                    {
                        s.EnsureAtLeast(13);
                        if ((*(UInt32*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) - 3080252 | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 2) * 2) - 23081287397408851L | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 6) * 2) - 18296208496590932L | 
                             (*(UInt32*) ((Byte*) s.m_cpBeg + (s.m_nPos + 10) * 2) - 4522061)) != 0) 
                        {
                            s.ScanEndTagError("SHORT-NAME");
                        }
                        s.m_nPos += 12;
                        if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 62) 
                        {
                            s.m_nPos++;
                        }
                        else 
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                else
                {
                    throw new XmlScanException(Error.MULTIPLE_SUBTAGS, "SHORT-NAME", s.LineAndColumn);
                }
                s.m_nSp--;
                s.SkipWhitespaces();
                s.m_nSp++;
                s.m_saTag[s.m_nSp] = "SHORT-NAME-FRAGMENTS";
                s.EnsureAtLeast(22);
                if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 60 && 
                    *(UInt16*) ((Byte*) s.m_cpBeg + (s.m_nPos + 3) * 2) == 79 && 
                    (*(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 1) * 2) - 23081287397408851L | 
                     *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 5) * 2) - 18296208496590932L | 
                     *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 9) * 2) - 19703441647796301L | 
                     *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 13) * 2) - 21673878153658450L | 
                     *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 17) * 2) - 23362783849349189L) == 0 &&
                    s.CanScanForward(21)) 
                {
                    s.m_nPos += 21;
                    Boolean bOptionalElementScanned;
                    obj.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.DO_IP_LOGIC_ADDRESSSHORT_NAME_FRAGMENTS.FromXml(s, out bOptionalElementScanned);
                    if (bOptionalElementScanned) 
                    {
                        s.EnsureAtLeast(23);
                        if ((*(UInt32*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) - 3080252 | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 2) * 2) - 23081287397408851L | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 6) * 2) - 18296208496590932L | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 10) * 2) - 19703441647796301L | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 14) * 2) - 21673878153658450L | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 18) * 2) - 23362783849349189L) != 0) 
                        {
                            s.ScanEndTagError("SHORT-NAME-FRAGMENTS");
                        }
                        s.m_nPos += 22;
                        if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 62) 
                        {
                            s.m_nPos++;
                        }
                        else 
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nSp--;
                s.SkipWhitespaces();
                s.m_nSp++;
                s.m_saTag[s.m_nSp] = "LONG-NAME";
                s.EnsureAtLeast(11);
                if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 60 && 
                    *(UInt16*) ((Byte*) s.m_cpBeg + (s.m_nPos + 3) * 2) == 78 && 
                    (*(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 1) * 2) - 19985058359083084L | 
                     *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 5) * 2) - 21673852384706605L | 
                     (*(UInt16*) ((Byte*) s.m_cpBeg + (s.m_nPos + 9) * 2) - 69)) == 0 &&
                    s.CanScanForward(10)) 
                {
                    s.m_nPos += 10;
                    Boolean bOptionalElementScanned;
                    obj.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXml(s, out bOptionalElementScanned);
                    if (bOptionalElementScanned) 
                    {
                        s.EnsureAtLeast(12);
                        if ((*(UInt32*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) - 3080252 | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 2) * 2) - 19985058359083084L | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 6) * 2) - 21673852384706605L | 
                             (*(UInt16*) ((Byte*) s.m_cpBeg + (s.m_nPos + 10) * 2) - 69)) != 0) 
                        {
                            s.ScanEndTagError("LONG-NAME");
                        }
                        s.m_nPos += 11;
                        if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 62) 
                        {
                            s.m_nPos++;
                        }
                        else 
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nSp--;
                s.SkipWhitespaces();
                s.m_nSp++;
                s.m_saTag[s.m_nSp] = "DESC";
                s.EnsureAtLeast(6);
                if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 60 && 
                    *(UInt16*) ((Byte*) s.m_cpBeg + (s.m_nPos + 3) * 2) == 83 && 
                    *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 1) * 2) - 18859179926421572L == 0 &&
                    s.CanScanForward(5)) 
                {
                    s.m_nPos += 5;
                    Boolean bOptionalElementScanned;
                    obj.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bOptionalElementScanned);
                    if (bOptionalElementScanned) 
                    {
                        s.EnsureAtLeast(7);
                        if ((*(UInt32*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) - 3080252 | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 2) * 2) - 18859179926421572L) != 0) 
                        {
                            s.ScanEndTagError("DESC");
                        }
                        s.m_nPos += 6;
                        if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 62) 
                        {
                            s.m_nPos++;
                        }
                        else 
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nSp--;
                s.SkipWhitespaces();
                s.m_nSp++;
                s.m_saTag[s.m_nSp] = "CATEGORY";
                s.EnsureAtLeast(10);
                if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 60 && 
                    *(UInt16*) ((Byte*) s.m_cpBeg + (s.m_nPos + 3) * 2) == 84 && 
                    (*(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 1) * 2) - 19422134174548035L | 
                     *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 5) * 2) - 25051625119744071L) == 0 &&
                    s.CanScanForward(9)) 
                {
                    s.m_nPos += 9;
                    Boolean bOptionalElementScanned;
                    obj.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromXml(s, out bOptionalElementScanned);
                    if (bOptionalElementScanned) 
                    {
                        s.EnsureAtLeast(11);
                        if ((*(UInt32*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) - 3080252 | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 2) * 2) - 19422134174548035L | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 6) * 2) - 25051625119744071L) != 0) 
                        {
                            s.ScanEndTagError("CATEGORY");
                        }
                        s.m_nPos += 10;
                        if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 62) 
                        {
                            s.m_nPos++;
                        }
                        else 
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nSp--;
                s.SkipWhitespaces();
                s.m_nSp++;
                s.m_saTag[s.m_nSp] = "ADMIN-DATA";
                s.EnsureAtLeast(12);
                if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 60 && 
                    *(UInt16*) ((Byte*) s.m_cpBeg + (s.m_nPos + 3) * 2) == 77 && 
                    (*(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 1) * 2) - 20548004016816193L | 
                     *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 5) * 2) - 18296165546917966L | 
                     (*(UInt32*) ((Byte*) s.m_cpBeg + (s.m_nPos + 9) * 2) - 4259924)) == 0 &&
                    s.CanScanForward(11)) 
                {
                    s.m_nPos += 11;
                    Boolean bOptionalElementScanned;
                    obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bOptionalElementScanned);
                    if (bOptionalElementScanned) 
                    {
                        s.EnsureAtLeast(13);
                        if ((*(UInt32*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) - 3080252 | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 2) * 2) - 20548004016816193L | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 6) * 2) - 18296165546917966L | 
                             (*(UInt32*) ((Byte*) s.m_cpBeg + (s.m_nPos + 10) * 2) - 4259924)) != 0) 
                        {
                            s.ScanEndTagError("ADMIN-DATA");
                        }
                        s.m_nPos += 12;
                        if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 62) 
                        {
                            s.m_nPos++;
                        }
                        else 
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nSp--;
                s.SkipWhitespaces();
                s.m_nSp++;
                s.m_saTag[s.m_nSp] = "INTRODUCTION";
                s.EnsureAtLeast(14);
                if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 60 && 
                    *(UInt16*) ((Byte*) s.m_cpBeg + (s.m_nPos + 3) * 2) == 84 && 
                    (*(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 1) * 2) - 23081308872638537L | 
                     *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 5) * 2) - 18859188516290639L | 
                     *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 9) * 2) - 21955387490631764L) == 0 &&
                    s.CanScanForward(13)) 
                {
                    s.m_nPos += 13;
                    Boolean bOptionalElementScanned;
                    obj.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXml(s, out bOptionalElementScanned);
                    if (bOptionalElementScanned) 
                    {
                        s.EnsureAtLeast(15);
                        if ((*(UInt32*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) - 3080252 | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 2) * 2) - 23081308872638537L | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 6) * 2) - 18859188516290639L | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 10) * 2) - 21955387490631764L) != 0) 
                        {
                            s.ScanEndTagError("INTRODUCTION");
                        }
                        s.m_nPos += 14;
                        if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 62) 
                        {
                            s.m_nPos++;
                        }
                        else 
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nSp--;
                s.SkipWhitespaces();
                s.m_nSp++;
                s.m_saTag[s.m_nSp] = "ANNOTATIONS";
                s.EnsureAtLeast(13);
                if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 60 && 
                    *(UInt16*) ((Byte*) s.m_cpBeg + (s.m_nPos + 3) * 2) == 78 && 
                    (*(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 1) * 2) - 22236858172702785L | 
                     *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 5) * 2) - 20548034081390676L | 
                     (*(UInt32*) ((Byte*) s.m_cpBeg + (s.m_nPos + 9) * 2) - 5111887) | 
                     (*(UInt16*) ((Byte*) s.m_cpBeg + (s.m_nPos + 11) * 2) - 83)) == 0 &&
                    s.CanScanForward(12)) 
                {
                    s.m_nPos += 12;
                    Boolean bOptionalElementScanned;
                    obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bOptionalElementScanned);
                    if (bOptionalElementScanned) 
                    {
                        s.EnsureAtLeast(14);
                        if ((*(UInt32*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) - 3080252 | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 2) * 2) - 22236858172702785L | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 6) * 2) - 20548034081390676L | 
                             (*(UInt32*) ((Byte*) s.m_cpBeg + (s.m_nPos + 10) * 2) - 5111887) | 
                             (*(UInt16*) ((Byte*) s.m_cpBeg + (s.m_nPos + 12) * 2) - 83)) != 0) 
                        {
                            s.ScanEndTagError("ANNOTATIONS");
                        }
                        s.m_nPos += 13;
                        if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 62) 
                        {
                            s.m_nPos++;
                        }
                        else 
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nSp--;
                s.SkipWhitespaces();
                s.m_nSp++;
                s.m_saTag[s.m_nSp] = "ADDRESS";
                s.EnsureAtLeast(9);
                if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 60 && 
                    *(UInt16*) ((Byte*) s.m_cpBeg + (s.m_nPos + 3) * 2) == 68 && 
                    (*(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 1) * 2) - 23081240152506433L | 
                     (*(UInt32*) ((Byte*) s.m_cpBeg + (s.m_nPos + 5) * 2) - 5439557) | 
                     (*(UInt16*) ((Byte*) s.m_cpBeg + (s.m_nPos + 7) * 2) - 83)) == 0 &&
                    s.CanScanForward(8)) 
                {
                    s.m_nPos += 8;
                    Boolean bOptionalElementScanned;
                    obj.m_ADDRESS = ValreRex.ASLL.INTEGER.FromXml(s, out bOptionalElementScanned);
                    if (bOptionalElementScanned) 
                    {
                        s.EnsureAtLeast(10);
                        if ((*(UInt32*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) - 3080252 | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 2) * 2) - 23081240152506433L | 
                             (*(UInt32*) ((Byte*) s.m_cpBeg + (s.m_nPos + 6) * 2) - 5439557) | 
                             (*(UInt16*) ((Byte*) s.m_cpBeg + (s.m_nPos + 8) * 2) - 83)) != 0) 
                        {
                            s.ScanEndTagError("ADDRESS");
                        }
                        s.m_nPos += 9;
                        if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 62) 
                        {
                            s.m_nPos++;
                        }
                        else 
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nSp--;
                s.SkipWhitespaces();
                s.m_nSp++;
                s.m_saTag[s.m_nSp] = "DO-IP-LOGIC-ADDRESS-PROPS";
                s.EnsureAtLeast(27);
                if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 60 && 
                    *(UInt16*) ((Byte*) s.m_cpBeg + (s.m_nPos + 3) * 2) == 45 && 
                    (*(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 1) * 2) - 20547866578583620L | 
                     *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 5) * 2) - 22236849580605520L | 
                     *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 9) * 2) - 12666661719572551L | 
                     *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 13) * 2) - 23081240152506433L | 
                     *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 17) * 2) - 12666730439704645L | 
                     *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 21) * 2) - 22518337444642896L | 
                     (*(UInt16*) ((Byte*) s.m_cpBeg + (s.m_nPos + 25) * 2) - 83)) == 0 &&
                    s.CanScanForward(26)) 
                {
                    s.m_nPos += 26;
                    Boolean bOptionalElementScanned;
                    obj.m_DO_IP_LOGIC_ADDRESS_PROPS = ValreRex.ASLL.DO_IP_LOGIC_ADDRESSDO_IP_LOGIC_ADDRESS_PROPS.FromXml(s, out bOptionalElementScanned);
                    if (bOptionalElementScanned) 
                    {
                        s.EnsureAtLeast(28);
                        if ((*(UInt32*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) - 3080252 | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 2) * 2) - 20547866578583620L | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 6) * 2) - 22236849580605520L | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 10) * 2) - 12666661719572551L | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 14) * 2) - 23081240152506433L | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 18) * 2) - 12666730439704645L | 
                             *(Int64*) ((Byte*) s.m_cpBeg + (s.m_nPos + 22) * 2) - 22518337444642896L | 
                             (*(UInt16*) ((Byte*) s.m_cpBeg + (s.m_nPos + 26) * 2) - 83)) != 0) 
                        {
                            s.ScanEndTagError("DO-IP-LOGIC-ADDRESS-PROPS");
                        }
                        s.m_nPos += 27;
                        if (*(UInt16*) ((Byte*) s.m_cpBeg + s.m_nPos * 2) == 62) 
                        {
                            s.m_nPos++;
                        }
                        else 
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nSp--;
                s.SkipWhitespaces();
            }
            else
            {
                // /> scanned
                s.SkipWhitespaces();
            }
            return obj;
        }
    }
}
