using ValreRex.Xml.Dialects.File_TEXTUAL_CONDITION;
using System;
using System.Linq;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using XmlScan = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    public partial class TEXTUAL_CONDITION : ARObjectBase
    {

        protected STRING m_TEXT;
        public STRING TEXT
        {
            get
            {
                return m_TEXT;
            }
            set
            {
                m_TEXT = value;
            }
        }

        /// <summary>
        /// Provides serialization of this element instance as XML.
        /// </summary>
        /// <param name="sbXml">String Builder instance for XML output.</param>
        /// <param name="sTag">XML start tag for serialization, normally the element name.</param>
        /// <param name="sType">XML type for serialization, normally the element name in lower case plus "ref",
        /// or "STRING" for exceptional type STRING.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Provides serialization of inherited element instance data as XML, denoted as attributes and child objects.
        /// Normally not called by user, but only locally by 'ToXml' methods of derived classes.
        /// </summary>
        /// <param name="sbXml">String Builder instance for XML output.</param>
        /// <param name="sTag">XML start tag for serialization, normally the element name.</param>
        /// <param name="sType">XML type for serialization, normally the element name in lower case plus "ref",
        /// or "STRING" for exceptional type STRING.</param>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 17 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLen);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "TEXTUAL-CONDITION") sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TEXTUAL-CONDITION\"");
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_TEXT != null) m_TEXT.ToXml(sbXml, "TEXT", "STRING");
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        //-----------------------------------------------------------

        /// <summary>
        /// Scanner. Provides deserialization from XML, i.e., instantiation from XML.
        /// </summary>
        /// <param name="sXml">XML string to be deserialized.</param>
        public static TEXTUAL_CONDITION FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (XmlScan x = new XmlScan(sXml, "TEXTUAL-CONDITION", false))
            {
                bool bScanEndTag;
                return mxs(x, out bScanEndTag);
            }
        }

        /// <summary>
        /// Scanner for inherited members. Instantiates from XML used by 'FromXml()' methods of derived classes.
        /// </summary>
        /// <param name="x">Instance of XML scanner class 'XmlScan'.</param>
        /// <param name="bScanEndTag">'true' means: Start tag scanned, now scan end tag, pass back 'true' if end tag found.</param>
        internal static TEXTUAL_CONDITION mxs(XmlScan x, out bool bScanEndTag)
        {
            TEXTUAL_CONDITION o = new TEXTUAL_CONDITION();
            bool HasS = false;
            bool HasT = false;
            unsafe
            {
                while (true)
                {
                    x.__n5e747b5623309ecb8547ce49();
                    x.__n25847212264bcb4a2fbc2383(2);
                    x.__n24ab43d3dfc57203cd8291af = "S";
                    if (*((uint*)&x.__nc02178d24f5ed778c06f45b1[x.__nfbf985a0b409cfd823ca7453]) == 0x3D0053 /*', S='*/)
                    {
                        x.__nfbf985a0b409cfd823ca7453 += 2;

                        if (HasS) throw new XmlScanException(Error.DoubletAttribute, "S", x.__nc56c8504fd170a4b9af90909);
                        o.m_S = x.__n895a7a184db74916e849a5ff();
                        HasS = true;
                    }
                    else
                    {
                        x.__n24ab43d3dfc57203cd8291af = "T";
                        if (*((uint*)&x.__nc02178d24f5ed778c06f45b1[x.__nfbf985a0b409cfd823ca7453]) == 0x3D0054 /*', T='*/)
                        {
                            x.__nfbf985a0b409cfd823ca7453 += 2;

                            if (HasT) throw new XmlScanException(Error.DoubletAttribute, "T", x.__nc56c8504fd170a4b9af90909);
                            o.m_T = x.__n895a7a184db74916e849a5ff();
                            HasT = true;
                        }
                        else
                        {
                            if (*((char*)&x.__nc02178d24f5ed778c06f45b1[(int)x.__nfbf985a0b409cfd823ca7453]) == '>' ||
                                *((char*)&x.__nc02178d24f5ed778c06f45b1[(int)x.__nfbf985a0b409cfd823ca7453]) == '/' && *((char*)&x.__nc02178d24f5ed778c06f45b1[(int)x.__nfbf985a0b409cfd823ca7453 + 1]) == '>') break;
                            x.__n81a45d805e05f83160c284ff();
                        }
                    }
                }

                x.__n24ab43d3dfc57203cd8291af = null;

                bScanEndTag = true;
                if (*((char*)&x.__nc02178d24f5ed778c06f45b1[(int)x.__nfbf985a0b409cfd823ca7453]) == '>') x.__nfbf985a0b409cfd823ca7453++;
                else bScanEndTag = x.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                unsafe
                {
                    x.__n5e747b5623309ecb8547ce49();
                    x.__n422bc3492ff34cb974613531++;
                    x.__n47583fe7b7ca5a7c666238e6[(int)x.__n422bc3492ff34cb974613531] = "TEXT";
                    x.__n25847212264bcb4a2fbc2383(6);
                    if (*((char*)&x.__nc02178d24f5ed778c06f45b1[(int)x.__nfbf985a0b409cfd823ca7453]) == '<' &&
                        *((char*)&x.__nc02178d24f5ed778c06f45b1[(int)x.__nfbf985a0b409cfd823ca7453 + 1]) == 'T' &&
                        *((long*)&x.__nc02178d24f5ed778c06f45b1[x.__nfbf985a0b409cfd823ca7453 + 1]) == 0x0054005800450054L/* '<TEXT>' */ &&
                        x.__nc8d19c0233e2ff22d8e08c18(5))
                    {
                        x.__nfbf985a0b409cfd823ca7453 += 5;

                        bool bScanEndTag2;
                        o.m_TEXT = STRING.aee(x, out bScanEndTag2);
                        if (bScanEndTag2)
                        {
                            x.__n25847212264bcb4a2fbc2383(7);
                            if (*((long*)&x.__nc02178d24f5ed778c06f45b1[x.__nfbf985a0b409cfd823ca7453 + 2]) != 0x0054005800450054L ||
                                *((uint*)&x.__nc02178d24f5ed778c06f45b1[(int)x.__nfbf985a0b409cfd823ca7453]) != 0x2F003C /* '</TEXT>' */) x.__ne0e72642323c3b9944a1ee93("TEXT");
                            x.__nfbf985a0b409cfd823ca7453 += 6;

                            if (*((char*)&x.__nc02178d24f5ed778c06f45b1[(int)x.__nfbf985a0b409cfd823ca7453]) == '>') x.__nfbf985a0b409cfd823ca7453++;
                            else x.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                    x.__n422bc3492ff34cb974613531--;
                    x.__n5e747b5623309ecb8547ce49();
                }
            }
            else
            {
                x.__n5e747b5623309ecb8547ce49();
            }
            return o;
        }
    }
}
