using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SHORT_NAMEType;
using System;
using System.Linq;
using ValreRex.Xml.Helper;
using cc  = ValreRex.Xml.Helper;
using c   = ValreRex.MDXLL;
using cls = ValreRex.MDXLL;

namespace ValreRex.MDXLL
{
    public partial class SHORT_NAMEType
    {
        #region Properties
        protected  String              m_S;
        protected  String              m_SI;
        protected  String              m_T;
        protected  String              m_VIEW;
        protected  String              m_Value;
        public     String      S     
        {
            get { return m_S; }
            set { m_S = value; }
        }

        public     String      SI     
        {
            get { return m_SI; }
            set { m_SI = value; }
        }

        public     String      T     
        {
            get { return m_T; }
            set { m_T = value; }
        }

        public     String      VIEW     
        {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }

        public     String      Value     
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        #endregion // Properties

        #region XML Serialization
        public void ToXml(XmlStreamWriter sbXml , String sTag)
        {
            AppendToXml(sbXml, sTag);
            sbXml.Append((char)13, (char)10);
        }
        internal void AppendToXml(XmlStreamWriter sbXml , String sTag)
        {

            Int32 nLen_SHORT_NAMEType = 5 + sTag.Length;

            nLen_SHORT_NAMEType = nLen_SHORT_NAMEType + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0);

            nLen_SHORT_NAMEType = nLen_SHORT_NAMEType + 6 + (this.m_SI != null ? this.m_SI.Length * 8 : 0);

            nLen_SHORT_NAMEType = nLen_SHORT_NAMEType + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0);

            nLen_SHORT_NAMEType = nLen_SHORT_NAMEType + 8 + (this.m_VIEW != null ? this.m_VIEW.Length * 8 : 0);

            sbXml.SetInitialLength((UInt32) nLen_SHORT_NAMEType);

            sbXml.Append('<');
            sbXml.Append(sTag);

            if (this.m_S != null)
            {
                sbXml.Append((String)" S=" + (char)34);
                sbXml.AppendXml(this.m_S);
                sbXml.Append('"');

            }

            if (this.m_SI != null)
            {
                sbXml.Append((String)" SI=" + (char)34);
                sbXml.AppendXml(this.m_SI);
                sbXml.Append('"');

            }

            if (this.m_T != null)
            {
                sbXml.Append((String)" T=" + (char)34);
                sbXml.AppendXml(this.m_T);
                sbXml.Append('"');

            }

            if (this.m_VIEW != null)
            {
                sbXml.Append((String)" VIEW=" + (char)34);
                sbXml.AppendXml(this.m_VIEW);
                sbXml.Append('"');

            }

            sbXml.Append('>');

            if (this.m_Value != null)
                sbXml.AppendXml(this.m_Value);

            sbXml.Append((String)"</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }
        public static c.SHORT_NAMEType FromXml(String sXml)
        {
            bool bScanEndTag;

            using (XmlScanner scan = new XmlScanner(sXml, (String)"SHORT-NAMEType", false))
            {
                return c.SHORT_NAMEType.FromScan(scan, out bScanEndTag);
            }
        }

        internal static c.SHORT_NAMEType FromScan(XmlScanner scan, out bool bScanEndTag)
        {
            c.SHORT_NAMEType newObj = new c.SHORT_NAMEType();

            bool bScanExit_S = false;
            bool bScanExit_SI = false;
            bool bScanExit_T = false;
            bool bScanExit_VIEW = false;

            unsafe
            {
                for (;;)
                {
                    scan.ScanNextXmlTag();

                    scan.ScanAhead(5);

                    scan.Description = (String)"S";
                    if (((UInt32*)((UInt16*)scan.Ptr+scan.Position))[0] == 3997779U)
                    {
                        scan.Position += 2;
                        if (bScanExit_S)
                            throw new XmlScanException(Error.MultipleTags, (String)"S", scan.File);

                        newObj.m_S = scan.ScanCData();


                        bScanExit_S = true;
                        continue;

                    }
                    scan.Description = (String)"SI";
                    if (((UInt32*)((UInt16*)scan.Ptr+scan.Position))[0] == 4784211U && ((UInt16*)scan.Ptr+scan.Position) [2] == (UInt16) '=')
                    {
                        scan.Position += 3;
                        if (bScanExit_SI)
                            throw new XmlScanException(Error.MultipleTags, (String)"SI", scan.File);

                        newObj.m_SI = scan.ScanCData();


                        bScanExit_SI = true;
                        continue;

                    }
                    scan.Description = (String)"T";
                    if (((UInt32*)((UInt16*)scan.Ptr+scan.Position))[0] == 3997780U)
                    {
                        scan.Position += 2;
                        if (bScanExit_T)
                            throw new XmlScanException(Error.MultipleTags, (String)"T", scan.File);

                        newObj.m_T = scan.ScanCData();


                        bScanExit_T = true;
                        continue;

                    }
                    scan.Description = (String)"VIEW";
                    if (((UInt64*)((UInt16*)scan.Ptr+scan.Position))[0] == 24488619331354710UL && ((UInt16*)scan.Ptr+scan.Position) [4] == (UInt16) '=')
                    {
                        scan.Position += 5;
                        if (bScanExit_VIEW)
                            throw new XmlScanException(Error.MultipleTags, (String)"VIEW", scan.File);

                        newObj.m_VIEW = scan.ScanCData();


                        bScanExit_VIEW = true;
                        continue;

                    }
                    if (((UInt16*)scan.Ptr+scan.Position) [0] == (UInt16) '>' || ((UInt16*)scan.Ptr+scan.Position) [0]  == (UInt16) '/' && ((UInt16*)scan.Ptr+scan.Position) [1] == (UInt16) '>')
                    {
                        break;
                    }


                    scan.SkipXmlTag();
                }



                scan.Description = null;

                bScanEndTag = true;

                if (((UInt16*)scan.Ptr+scan.Position) [0] == (UInt16) '>')
                {
                    scan.Position++;
                }
                else
                {
                    bScanEndTag = scan.ScanToEndOfTag();
                }

                if (bScanEndTag == true)
                {
                    String sVal;


                    sVal = scan.ScanToEndOfValue();

                    newObj.m_Value = sVal + scan.GetValue();

                    scan.ScanNextXmlTag();
                }
                else
                {
                    scan.ScanNextXmlTag();
                }

            }

            return newObj;
        }
    #endregion

    }

}

namespace ValreRex.MDXLL
{
    public partial class CATEGORYType
    {
        #region Properties
        protected  String              m_S;
        protected  String              m_SI;
        protected  String              m_T;
        protected  String              m_VIEW;
        protected  String              m_Value;
        public     String      S     
        {
            get { return m_S; }
            set { m_S = value; }
        }

        public     String      SI     
        {
            get { return m_SI; }
            set { m_SI = value; }
        }

        public     String      T     
        {
            get { return m_T; }
            set { m_T = value; }
        }

        public     String      VIEW     
        {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }

        public     String      Value     
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        #endregion // Properties

        #region XML Serialization
        public void ToXml(XmlStreamWriter sbXml , String sTag)
        {
            AppendToXml(sbXml, sTag);
            sbXml.Append((char)13, (char)10);
        }
        internal void AppendToXml(XmlStreamWriter sbXml , String sTag)
        {

            Int32 nLen_CATEGORYType = 5 + sTag.Length;

            nLen_CATEGORYType = nLen_CATEGORYType + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0);

            nLen_CATEGORYType = nLen_CATEGORYType + 6 + (this.m_SI != null ? this.m_SI.Length * 8 : 0);

            nLen_CATEGORYType = nLen_CATEGORYType + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0);

            nLen_CATEGORYType = nLen_CATEGORYType + 8 + (this.m_VIEW != null ? this.m_VIEW.Length * 8 : 0);

            sbXml.SetInitialLength((UInt32) nLen_CATEGORYType);

            sbXml.Append('<');
            sbXml.Append(sTag);

            if (this.m_S != null)
            {
                sbXml.Append((String)" S=" + (char)34);
                sbXml.AppendXml(this.m_S);
                sbXml.Append('"');

            }

            if (this.m_SI != null)
            {
                sbXml.Append((String)" SI=" + (char)34);
                sbXml.AppendXml(this.m_SI);
                sbXml.Append('"');

            }

            if (this.m_T != null)
            {
                sbXml.Append((String)" T=" + (char)34);
                sbXml.AppendXml(this.m_T);
                sbXml.Append('"');

            }

            if (this.m_VIEW != null)
            {
                sbXml.Append((String)" VIEW=" + (char)34);
                sbXml.AppendXml(this.m_VIEW);
                sbXml.Append('"');

            }

            sbXml.Append('>');

            if (this.m_Value != null)
                sbXml.AppendXml(this.m_Value);

            sbXml.Append((String)"</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }
        public static c.CATEGORYType FromXml(String sXml)
        {
            bool bScanEndTag;

            using (XmlScanner scan = new XmlScanner(sXml, (String)"CATEGORYType", false))
            {
                return c.CATEGORYType.FromScan(scan, out bScanEndTag);
            }
        }

        internal static c.CATEGORYType FromScan(XmlScanner scan, out bool bScanEndTag)
        {
            c.CATEGORYType newObj = new c.CATEGORYType();

            bool bScanExit_S = false;
            bool bScanExit_SI = false;
            bool bScanExit_T = false;
            bool bScanExit_VIEW = false;

            unsafe
            {
                for (;;)
                {
                    scan.ScanNextXmlTag();

                    scan.ScanAhead(5);

                    scan.Description = (String)"S";
                    if (((UInt32*)((UInt16*)scan.Ptr+scan.Position))[0] == 3997779U)
                    {
                        scan.Position += 2;
                        if (bScanExit_S)
                            throw new XmlScanException(Error.MultipleTags, (String)"S", scan.File);

                        newObj.m_S = scan.ScanCData();


                        bScanExit_S = true;
                        continue;

                    }
                    scan.Description = (String)"SI";
                    if (((UInt32*)((UInt16*)scan.Ptr+scan.Position))[0] == 4784211U && ((UInt16*)scan.Ptr+scan.Position) [2] == (UInt16) '=')
                    {
                        scan.Position += 3;
                        if (bScanExit_SI)
                            throw new XmlScanException(Error.MultipleTags, (String)"SI", scan.File);

                        newObj.m_SI = scan.ScanCData();


                        bScanExit_SI = true;
                        continue;

                    }
                    scan.Description = (String)"T";
                    if (((UInt32*)((UInt16*)scan.Ptr+scan.Position))[0] == 3997780U)
                    {
                        scan.Position += 2;
                        if (bScanExit_T)
                            throw new XmlScanException(Error.MultipleTags, (String)"T", scan.File);

                        newObj.m_T = scan.ScanCData();


                        bScanExit_T = true;
                        continue;

                    }
                    scan.Description = (String)"VIEW";
                    if (((UInt64*)((UInt16*)scan.Ptr+scan.Position))[0] == 24488619331354710UL && ((UInt16*)scan.Ptr+scan.Position) [4] == (UInt16) '=')
                    {
                        scan.Position += 5;
                        if (bScanExit_VIEW)
                            throw new XmlScanException(Error.MultipleTags, (String)"VIEW", scan.File);

                        newObj.m_VIEW = scan.ScanCData();


                        bScanExit_VIEW = true;
                        continue;

                    }
                    if (((UInt16*)scan.Ptr+scan.Position) [0] == (UInt16) '>' || ((UInt16*)scan.Ptr+scan.Position) [0]  == (UInt16) '/' && ((UInt16*)scan.Ptr+scan.Position) [1] == (UInt16) '>')
                    {
                        break;
                    }


                    scan.SkipXmlTag();
                }



                scan.Description = null;

                bScanEndTag = true;

                if (((UInt16*)scan.Ptr+scan.Position) [0] == (UInt16) '>')
                {
                    scan.Position++;
                }
                else
                {
                    bScanEndTag = scan.ScanToEndOfTag();
                }

                if (bScanEndTag == true)
                {
                    String sVal;


                    sVal = scan.ScanToEndOfValue();

                    newObj.m_Value = sVal + scan.GetValue();

                    scan.ScanNextXmlTag();
                }
                else
                {
                    scan.ScanNextXmlTag();
                }

            }

            return newObj;
        }
    #endregion

    }

}

namespace ValreRex.MDXLL
{
    public partial class LANGUAGEType
    {
        #region Properties
        protected  String              m_S;
        protected  String              m_SI;
        protected  String              m_T;
        protected  String              m_VIEW;
        protected  String              m_Value;
        public     String      S     
        {
            get { return m_S; }
            set { m_S = value; }
        }

        public     String      SI     
        {
            get { return m_SI; }
            set { m_SI = value; }
        }

        public     String      T     
        {
            get { return m_T; }
            set { m_T = value; }
        }

        public     String      VIEW     
        {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }

        public     String      Value     
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        #endregion // Properties

        #region XML Serialization
        public void ToXml(XmlStreamWriter sbXml , String sTag)
        {
            AppendToXml(sbXml, sTag);
            sbXml.Append((char)13, (char)10);
        }
        internal void AppendToXml(XmlStreamWriter sbXml , String sTag)
        {

            Int32 nLen_LANGUAGEType = 5 + sTag.Length;

            nLen_LANGUAGEType = nLen_LANGUAGEType + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0);

            nLen_LANGUAGEType = nLen_LANGUAGEType + 6 + (this.m_SI != null ? this.m_SI.Length * 8 : 0);

            nLen_LANGUAGEType = nLen_LANGUAGEType + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0);

            nLen_LANGUAGEType = nLen_LANGUAGEType + 8 + (this.m_VIEW != null ? this.m_VIEW.Length * 8 : 0);

            sbXml.SetInitialLength((UInt32) nLen_LANGUAGEType);

            sbXml.Append('<');
            sbXml.Append(sTag);

            if (this.m_S != null)
            {
                sbXml.Append((String)" S=" + (char)34);
                sbXml.AppendXml(this.m_S);
                sbXml.Append('"');

            }

            if (this.m_SI != null)
            {
                sbXml.Append((String)" SI=" + (char)34);
                sbXml.AppendXml(this.m_SI);
                sbXml.Append('"');

            }

            if (this.m_T != null)
            {
                sbXml.Append((String)" T=" + (char)34);
                sbXml.AppendXml(this.m_T);
                sbXml.Append('"');

            }

            if (this.m_VIEW != null)
            {
                sbXml.Append((String)" VIEW=" + (char)34);
                sbXml.AppendXml(this.m_VIEW);
                sbXml.Append('"');

            }

            sbXml.Append('>');

            if (this.m_Value != null)
                sbXml.AppendXml(this.m_Value);

            sbXml.Append((String)"</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }
        public static c.LANGUAGEType FromXml(String sXml)
        {
            bool bScanEndTag;

            using (XmlScanner scan = new XmlScanner(sXml, (String)"LANGUAGEType", false))
            {
                return c.LANGUAGEType.FromScan(scan, out bScanEndTag);
            }
        }

        internal static c.LANGUAGEType FromScan(XmlScanner scan, out bool bScanEndTag)
        {
            c.LANGUAGEType newObj = new c.LANGUAGEType();

            bool bScanExit_S = false;
            bool bScanExit_SI = false;
            bool bScanExit_T = false;
            bool bScanExit_VIEW = false;

            unsafe
            {
                for (;;)
                {
                    scan.ScanNextXmlTag();

                    scan.ScanAhead(5);

                    scan.Description = (String)"S";
                    if (((UInt32*)((UInt16*)scan.Ptr+scan.Position))[0] == 3997779U)
                    {
                        scan.Position += 2;
                        if (bScanExit_S)
                            throw new XmlScanException(Error.MultipleTags, (String)"S", scan.File);

                        newObj.m_S = scan.ScanCData();


                        bScanExit_S = true;
                        continue;

                    }
                    scan.Description = (String)"SI";
                    if (((UInt32*)((UInt16*)scan.Ptr+scan.Position))[0] == 4784211U && ((UInt16*)scan.Ptr+scan.Position) [2] == (UInt16) '=')
                    {
                        scan.Position += 3;
                        if (bScanExit_SI)
                            throw new XmlScanException(Error.MultipleTags, (String)"SI", scan.File);

                        newObj.m_SI = scan.ScanCData();


                        bScanExit_SI = true;
                        continue;

                    }
                    scan.Description = (String)"T";
                    if (((UInt32*)((UInt16*)scan.Ptr+scan.Position))[0] == 3997780U)
                    {
                        scan.Position += 2;
                        if (bScanExit_T)
                            throw new XmlScanException(Error.MultipleTags, (String)"T", scan.File);

                        newObj.m_T = scan.ScanCData();


                        bScanExit_T = true;
                        continue;

                    }
                    scan.Description = (String)"VIEW";
                    if (((UInt64*)((UInt16*)scan.Ptr+scan.Position))[0] == 24488619331354710UL && ((UInt16*)scan.Ptr+scan.Position) [4] == (UInt16) '=')
                    {
                        scan.Position += 5;
                        if (bScanExit_VIEW)
                            throw new XmlScanException(Error.MultipleTags, (String)"VIEW", scan.File);

                        newObj.m_VIEW = scan.ScanCData();


                        bScanExit_VIEW = true;
                        continue;

                    }
                    if (((UInt16*)scan.Ptr+scan.Position) [0] == (UInt16) '>' || ((UInt16*)scan.Ptr+scan.Position) [0]  == (UInt16) '/' && ((UInt16*)scan.Ptr+scan.Position) [1] == (UInt16) '>')
                    {
                        break;
                    }


                    scan.SkipXmlTag();
                }



                scan.Description = null;

                bScanEndTag = true;


                if (((UInt16*)scan.Ptr+scan.Position) [0] == (UInt16) '>')
                {
                    scan.Position++;
                }
                else
                {
                    bScanEndTag = scan.ScanToEndOfTag();
                }

                if (bScanEndTag == true)
                {
                    String sVal;


                    sVal = scan.ScanToEndOfValue();

                    newObj.m_Value = sVal + scan.GetValue();

                    scan.ScanNextXmlTag();
                }
                else
                {
                    scan.ScanNextXmlTag();
                }

            }

            return newObj;
        }
    #endregion

    }

}
