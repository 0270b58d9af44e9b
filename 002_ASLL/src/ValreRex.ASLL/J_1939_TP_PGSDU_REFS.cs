using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_TP_PGSDU_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class J_1939_TP_PGSDU_REFS
    {
        #region members

        protected List<J_1939_TP_PGSDU_REFSSDU_REF> m_SDU_REF;

        // members

        #endregion

        #region properties

        public List<J_1939_TP_PGSDU_REFSSDU_REF> SDU_REF { get { return            m_SDU_REF; } set { m_SDU_REF =            value; } } 

        // properties

        #endregion
        #region ToXml

        // ToXml methods

        // Xml Tags for optional members need to be given in Xml schema order


        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            HelperFunctions.ThrowIfDevelopmentMode();

            ToXmlPriv(sbXml, sTag);

            sbXml.Append('\r', '\n');
        }

        internal void ToXmlPriv(XmlStreamWriter sbXml, string sTag)
        {
            // get memory capacity
            int capacity = 5 + sTag.Length;    // "<" + Tag + ">"   (m_tag may not be null because it is mandatory)


            sbXml.AssureFree((uint)capacity);

            sbXml.Append('<');
            sbXml.Append(sTag);

            sbXml.Append('>', '\r', '\n');

            if (m_SDU_REF != null)
            {
                foreach (J_1939_TP_PGSDU_REFSSDU_REF el in m_SDU_REF)
                {
                    if (el != null) el.ToXml(sbXml, "SDU-REF", "J-1939-TP-PGSDU-REFSSDU-REF");
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        #endregion
        #region FromXml

        // FromXml methods

        // convenience wrappers
        public static J_1939_TP_PGSDU_REFS FromXml(string sXml)
        {
            HelperFunctions.ThrowIfDevelopmentMode();
            
            using (XmlScan xmlScan = new XmlScan(sXml, "SDU-REFS", false))
            {
                return FromXmlPriv(xmlScan, out bool bScanEndTag);
            }
        }

        internal static unsafe J_1939_TP_PGSDU_REFS FromXmlPriv(XmlScan s, out bool bScanEndTag)
        {
            // create the instance
            J_1939_TP_PGSDU_REFS p = new J_1939_TP_PGSDU_REFS();

            bScanEndTag = true;

            // ignore attributes, should be none anyway
            if (s.ScanPeekChar() == '>') s.Skip();
            else bScanEndTag = s.ScanEndTagNested();


            if (bScanEndTag)
            {

                // go into details descend
                s.Descend("SDU-REF");

                while (true)
                {
                    s.SkipWhiteNoise();
                    s.AssureFree(9); // "<SDU-REF" + one character following the tag name

                    if (s.PeekUInt16() == ((ushort)'<') && s.PeekUInt16(1) == ((ushort)'S')
                           && s.PeekUInt64(1) == ((ulong)'S') + ((ulong)'D') * 65536 + ((ulong)'U') * 65536 * 65536 + ((ulong)'-') * 65536 * 65536 * 65536
                           && s.PeekUInt32(5) == ((uint)'R') + ((uint)'E') * 65536
                           && s.PeekUInt16(7) == ((ushort)'F')
                           && s.IsTagNameEnd(8))
                    {
                        // direct or indirect lisst of sub references
                        s.Skip(8);

                        if (p.m_SDU_REF == null)
                            p.m_SDU_REF = new List<J_1939_TP_PGSDU_REFSSDU_REF>();

                        bool bMulti;
                        p.m_SDU_REF.Add(J_1939_TP_PGSDU_REFSSDU_REF.FromXmlPriv(s, out bMulti));

                        if (bMulti)
                        {
                            // technically "SDU-REF>" would be enough to check but this
                            // serves also as debug code when things wrong
                            s.AssureFree(10);
                            if (s.PeekUInt32() != ((uint)'<') + ((uint)'/') * 65536 || s.PeekUInt64(2) != ((ulong)'S') + ((ulong)'D') * 65536 + ((ulong)'U') * 65536 * 65536
                                                    + ((ulong)'-') * 65536 * 65536 * 65536
                                                    || s.PeekUInt32(6) != ((uint)'R') + ((uint)'E') * 65536
                                                    || s.PeekUInt16(8) != ((ushort)'F'))
                                s.ScanError("SDU-REF");

                            s.Skip(9);

                            if (s.ScanPeekChar() == '>') s.Skip();        // this is allowed by schema
                            else s.ScanCloseTagEnd();
                        }
                    }
                    else break;
                }

                if (p.m_SDU_REF != null) p.m_SDU_REF.TrimExcess();
                s.Ascend();

                // skip any rubbish after member defs and before line end
                s.SkipWhiteNoise();
            }
            else
            {
                // skip any rubbish after member defs and before line end
               s.SkipWhiteNoise();
            }

            return p;
        }
        #endregion
      
    }

}
