using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_CERTIFICATE_REF;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_CERTIFICATE_REF : ARRefBase
    {
#region Properties

        protected CRYPTO_CERTIFICATE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public CRYPTO_CERTIFICATE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }
#endregion Properties

#region Methodes
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            Xml(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void Xml(XmlStreamWriter sbXml, string sTag, string sType) {
            int iLength =
                5 + sTag.Length +
                8 + 18 +
                5 + (m_S != null ? m_S.Length*8 : 0) +
				5 + (m_T != null ? m_T.Length*8 : 0) +
				8 + (m_BASE != null ? m_BASE.Length*8 : 0) +
				19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) +
				9 + (m_INDEX != null ? m_INDEX.Length*8 : 0) +
				67 +
                4 + 2*sTag.Length + 3;

            sbXml.Alloc((uint)iLength);
            sbXml.Append('<');
            sbXml.Append( sTag);
			if(sType != "CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPINGCRYPTO-CERTIFICATE-REF")
			{
            	sbXml.Append(" xsi:type=\"CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPINGCRYPTO-CERTIFICATE-REF\"");
			}
            sbXml.Append( " DEST=\"");
			if(m_DEST < (CRYPTO_CERTIFICATE__SUBTYPES_ENUM)1)
			{
            	sbXml.Append(CRYPTO_CERTIFICATE__SUBTYPES_Enum.Names[(int)m_DEST]);
			}
			sbXml.Append('"');
            if(m_S != null)
            {
                sbXml.Append( " S=\"");
                sbXml.Append(m_S);
                sbXml.Append('"');
            }
			if(m_T != null)
            {
                sbXml.Append( " T=\"");
                sbXml.Append(m_T);
                sbXml.Append('"');
            }
			if(m_BASE != null)
            {
                sbXml.Append( " BASE=\"");
                sbXml.Append(m_BASE);
                sbXml.Append('"');
            }
			if(m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append( " BLUEPRINT-VALUE=\"");
                sbXml.Append(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
			if(m_INDEX != null)
            {
                sbXml.Append( " INDEX=\"");
                sbXml.Append(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
			if(m_Value != null)
            {
                sbXml.Append(m_Value);
            }
            sbXml.Append("</");
            sbXml.Append( sTag);
            sbXml.Append('>');
        }

        public static CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_CERTIFICATE_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "CRYPTO-CERTIFICATE-REF", false))
                return FromXml(s, out _);
        }

        internal static unsafe CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_CERTIFICATE_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_CERTIFICATE_REF x = new CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_CERTIFICATE_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            while (true)
            {
                s.SkipWsp();
                s.CheckRoom(16);
                s.TagName = "DEST";
                if (s.p[s.ix+1] == 'E' && ((*(long*)(s.p + s.ix) - 0x0054005300450044L) | (s.p[s.ix+4] - 0x3d)) == 0)
                {
                    s.ix += 5;
                    if (bDEST)
                        throw new XmlScanException(Error.ERR_2ND_OCC_OF_ATTRIBUTE, "DEST" , s.sXml);

                    x.m_DEST = (CRYPTO_CERTIFICATE__SUBTYPES_ENUM)s.ScanEnum(CRYPTO_CERTIFICATE__SUBTYPES_Enum.Names);
                    bDEST = true;
                    continue;
                }
                s.TagName = "S";
                if (*(uint*)(s.p + s.ix) == 0x003D0053)
                {
                    s.ix += 2;
                    if (bS)
                        throw new XmlScanException(Error.ERR_2ND_OCC_OF_ATTRIBUTE, "S", s.sXml);
                
                    x.m_S = s.ScanStringNoEntity();
                    bS = true;
                    continue;
                }
                s.TagName = "T";
                if (*(uint*)(s.p + s.ix) == 0x003D0054)
                {
                    s.ix += 2;
                    if (bT)
                        throw new XmlScanException(Error.ERR_2ND_OCC_OF_ATTRIBUTE, "T", s.sXml);
                
                    x.m_T = s.ScanStringNoEntity();
                    bT = true;
                    continue;
                }
                s.TagName = "BASE";
                if (*(ushort*)(s.p + s.ix+1) == 'A' && ((*(long*)(s.p + s.ix) - 0x0045005300410042L) | (s.p[s.ix+4] - 0x3d)) == 0)
                {
                    s.ix += 5;
                    if (bBASE)
                        throw new XmlScanException(Error.ERR_2ND_OCC_OF_ATTRIBUTE, "BASE" , s.sXml);
                
                    x.m_BASE = s.ScanStringNoEntity();
                    bBASE = true;
                    continue;
                }
                s.TagName = "BLUEPRINT-VALUE";
                if (*(ushort*)(s.p + s.ix+1) == 'L' && ((*(long*)(s.p + s.ix) - 0x00450055004C0042L) | (*(long*)(s.p + s.ix+4) - 0x004E004900520050L) | (*(long*)(s.p + s.ix+8) - 0x00410056002D0054L) | (*(long*)(s.p + s.ix+12) - 0x003D00450055004CL))  == 0)
                {
                    s.ix += 16;
                    if (bBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.ERR_2ND_OCC_OF_ATTRIBUTE, "BLUEPRINT-VALUE" , s.sXml);

                    x.m_BLUEPRINT_VALUE = s.ScanStringNoEntity();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.TagName = "INDEX";
                if (*(ushort*)(s.p + s.ix+1) == 'N' && ((*(long*)(s.p + s.ix) - 0x00450044004E0049L) | (*(uint*)(s.p + s.ix+4) - 0x003D0058))  == 0)
                {
                    s.ix += 6;
                    if (bINDEX)
                        throw new XmlScanException(Error.ERR_2ND_OCC_OF_ATTRIBUTE, "INDEX" , s.sXml);
                
                    x.m_INDEX = s.ScanStringNoEntity();
                    bINDEX = true;
                    continue;
                }
                if (*(ushort*)(s.p + s.ix) == '>' || (*(ushort*)(s.p + s.ix) == '/' && *(ushort*)(s.p + s.ix+1) == '>'))
                    break;
                s.SkipUnknownAttribute();
            }

            s.TagName = null;

            if (!bDEST)
                throw new XmlScanException(Error.ERR_MANDATORY_ATTRIBUTE, "CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPINGCRYPTO-CERTIFICATE-REF", s.sXml);
            
            bScanEndTag = true;
            if (*(ushort*)(s.p + s.ix) == '>')
                s.ix++;
            else
                bScanEndTag = s.SkipToTagEnd();
            if (bScanEndTag)
            {
                string sTagContent = s.ScanStringNoEntity();
                x.m_Value = sTagContent + s.ScanString();
                // Ignore whitespaces within tags with simple type content
                s.SkipWsp();
            }
            else {
                s.SkipWsp();
            }

            return x;        
        }
#endregion
    }
}
