using XmlCharStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPU_SCALES;
namespace ValreRex.ASLL
{
  using ValreRex.Xml.Helper;
  using System.Diagnostics.Contracts;

    /// <summary>
    /// Auto-generated from DataTypes.xsd
    /// </summary>
    public class COMPU_SCALES : ARObjectBase
    {
        #region Data Model

        /// <summary>
        /// COMPU_SCALES
        /// </summary>
        protected COMPU_SCALESCOMPU_SCALES m_COMPU_SCALES1;

        #region Properties

        /// <summary>
        /// COMPU_SCALES 
        /// </summary>
        public COMPU_SCALESCOMPU_SCALES COMPU_SCALES1
        {
            get { return m_COMPU_SCALES1; }
            set
            {
                m_COMPU_SCALES1 = value;
            }
        }

        #endregion

        #endregion

        #region XML Ser- & Deserialization

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Contract.Requires(sTag != null);
            ToXml_INTERNAL(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        internal void ToXml_INTERNAL(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int nLen;
            nLen = 5 + sTag.Length; //<sTag>
            nLen += 5 + (m_S != null ? m_S.Length * 8 : 0); //S
            nLen += 5 + (m_T != null ? m_T.Length * 8 : 0); //T
            nLen += 12 + 12; //1-n

            sbXml.EnlargeBuffer((uint)nLen);
            sbXml.Add('<');
            sbXml.Add(sTag);
            if (sType != "COMPU-SCALES")
            {
                sbXml.Add(" xsi:type=\"COMPU-SCALES\"");
            }
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddEsc(m_S);
                sbXml.Add('"');
            }
            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddEsc(m_T);
                sbXml.Add('"');
            }
            sbXml.Add('>', '\r', '\n');

            if (m_COMPU_SCALES1 != null)
            {
                m_COMPU_SCALES1.ToXml(sbXml, "COMPU-SCALES");
            }

            // close node <sTag>
            sbXml.AddEndTag(sTag);
        }

        /// <param name="sXml">The XML to scan</param>
        public static COMPU_SCALES FromXml(string sXml)
        {
            Contract.Requires(sXml != null);
            bool bScanEndTag;
            using (var sr = new XmlCharStreamReader(sXml, "COMPU-SCALES",  /* bEncTrans= */ false))
            {
                return FromXml_INTERNAL(sr, out bScanEndTag);
            }
        }

        internal unsafe static COMPU_SCALES FromXml_INTERNAL(XmlCharStreamReader xsr, out bool bScanEndTag)
        {
            COMPU_SCALES obj = new COMPU_SCALES();

            bool bScanS = false;
            bool bScanT = false;
            

            while (true)
            {
                xsr.SkipWhitespace();
                xsr.EnsureBuffer(2u);
                xsr.CurrentElementName = "S";
                if (*(uint*)(xsr.__bufCurrent + xsr.__nIndex) == 3997779u)
                {
                    xsr.__nIndex += 2u;
                    if (bScanS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", xsr.__cLine);
                    }

                    obj.m_S = xsr.GetAttributeNoEnt();

                    bScanS = true;
                    continue;
                }
                xsr.CurrentElementName = "T";
                if (*(uint*)(xsr.__bufCurrent + xsr.__nIndex) == 3997780u)
                {
                    xsr.__nIndex += 2u;
                    if (bScanT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", xsr.__cLine);
                    }

                    obj.m_T = xsr.GetAttributeNoEnt();

                    bScanT = true;
                    continue;
                }
                if (*(ushort*)(xsr.__bufCurrent + xsr.__nIndex) == 62
                    || *(ushort*)(xsr.__bufCurrent + xsr.__nIndex) == 47 && *(ushort*)(xsr.__bufCurrent + xsr.__nIndex + 1) == 62)
                {
                    break;
                }
                xsr.ScanUnknownAttribute();
            }
            xsr.CurrentElementName = null;
            bScanEndTag = true;
            // Scan empty element (ends with />)
            if (*(ushort*)(xsr.__bufCurrent + xsr.__nIndex) == 62)
            {
                xsr.__nIndex++;
            }
            else
            {
                bScanEndTag = xsr.NoSharpClosingBracket();
            }

            if (bScanEndTag)
            {
                xsr.SkipWhitespace();
                xsr.__cCurrentDepth++;
                xsr.__strings[xsr.__cCurrentDepth] = "COMPU-SCALES";
                xsr.EnsureBuffer(1u + 13u);
                if ((*(ushort*)(xsr.__bufCurrent + xsr.__nIndex) == 60) &&
                    (*(ushort*)(xsr.__bufCurrent + xsr.__nIndex + 1) == 67) &&
                    (*(long*)(xsr.__bufCurrent + xsr.__nIndex + 1) ^ 22518328854511683L | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 5) ^ 18859179924848725L | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 9) ^ 23362719424708673L) == 0L  // "<COMPU-SCALES"
                    && xsr.NoDataInNormalFileSystem(13U))
                {
                    xsr.__nIndex += 13u;
                    bool bScan;
                    obj.m_COMPU_SCALES1 = COMPU_SCALESCOMPU_SCALES.FromXml_INTERNAL(xsr, out bScan);
                    if (bScan)
                    {
                        xsr.EnsureBuffer(2u + 12u + 1u);
                        if ((*(uint*)(xsr.__bufCurrent + xsr.__nIndex) ^ 3080252 | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 2) ^ 22518328854511683L | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 6) ^ 18859179924848725L | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 10) ^ 23362719424708673L) != 0L)     // "</COMPU-SCALES"
                        {
                            xsr.LogUnknownXmlElement("COMPU-SCALES");
                        }
                        xsr.__nIndex += 2u + 12u;
                        if (*(ushort*)(xsr.__bufCurrent + xsr.__nIndex) == 62)
                        {
                            xsr.__nIndex++;
                        }
                        else
                        {
                            xsr.SkipRestOfEndTag();
                        }
                    }
                }
                xsr.__cCurrentDepth--;
                xsr.SkipWhitespace();
            }
            else
            {
                xsr.SkipWhitespace();
            }


            return obj;
        }

        #endregion
    }
}
