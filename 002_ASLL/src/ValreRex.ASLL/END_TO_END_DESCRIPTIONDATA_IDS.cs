/*
 * Writes and reads a list of POSITIVE_INTEGER values as DATA-ID child elements of one enclosing
 * element. ToXml wraps ToXmlCore and adds a line break. The string FromXml opens a scanner named
 * for DATA-IDS and passes it to the scanner-based FromXml, which reads consecutive DATA-ID
 * children until some other content appears. The list stays null when no child is read.
 */
using LimXmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_END_TO_END_DESCRIPTIONDATA_IDS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class END_TO_END_DESCRIPTIONDATA_IDS
    {
        public List<POSITIVE_INTEGER> DATA_ID
        {
            get { return m_DATA_ID; }
            set { m_DATA_ID = value; }
        }
        /// <summary>
        /// Backing field used directly by both the writer and the parser; null means no DATA-ID
        /// children.
        /// </summary>
        protected List<POSITIVE_INTEGER> m_DATA_ID;


        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {

            ToXmlCore(sbXml, sTag);
            sbXml.Write('\r', '\n');

        }

        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
        {

            // Reserves five units beyond the tag length for the '<', '>' and CRLF written next,
            // e.g. 13 for an 8-character tag.
            int initialLength = 5 + sTag.Length;
            sbXml.EnsureBuffer((uint)initialLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (null != m_DATA_ID)
            {
                foreach (var _m_DATA_ID in m_DATA_ID)
                {
                    // Null entries are skipped, so a list of [a, null, b] emits two DATA-ID
                    // elements.
                    if (null != _m_DATA_ID)
                        _m_DATA_ID.ToXml(sbXml, "DATA-ID", "POSITIVE-INTEGER");
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static END_TO_END_DESCRIPTIONDATA_IDS FromXml(string sXml)
        {
            using (LimXmlStreamReader cLimXmlStreamReader = new LimXmlStreamReader(sXml, "DATA-IDS", false))
            {
                bool bScanEndTag;
                return FromXml(cLimXmlStreamReader, out bScanEndTag);
            }
        }

        unsafe internal static END_TO_END_DESCRIPTIONDATA_IDS FromXml(LimXmlStreamReader s, out bool bScanEndTag)
        {
            END_TO_END_DESCRIPTIONDATA_IDS oRetValue = new END_TO_END_DESCRIPTIONDATA_IDS();
            bScanEndTag = true;
            // A '>' here closes the opening tag; otherwise ScanEndTag decides, and when it returns
            // false no members are scanned and the list stays null.
            if (s.m_pValue[s.m_nPos] == '>')
                s.m_nPos++;
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {   // Scan Members
                // Pushes DATA-ID on the scanner's tag stack for the loop; the decrement after the
                // loop pops it, so the two must stay paired.
                s.m_nTagStack++;
                s.m_pTagStack[s.m_nTagStack] = "DATA-ID";
                do
                {
                    s.ConsumeWSP();
                    s.EnsureBuffer(9);
                    // The XOR/OR expression is zero only when every compared chunk equals its
                    // constant, testing several characters per read; any other content ends the
                    // loop.
                    if (s.m_pValue[s.m_nPos] == '<' &&
                        s.m_pValue[s.m_nPos + 1] == 'D' &&
                        (((*(long*)(s.m_pValue + s.m_nPos + 1) ^ 18296234267705412L) |
                        (((*(uint*)(s.m_pValue + s.m_nPos + (1 + 4))) ^ 4784173) |
                        ((*(ushort*)(s.m_pValue + s.m_nPos + 7)) ^ (ushort)'D'))) == 0) && s.SafeCheckBuffer(8))
                    {   // DATA-ID
                        // Skips '<DATA-ID' (8 units), leaving the rest of the start tag and the
                        // value for POSITIVE_INTEGER.READ.
                        s.m_nPos += 8;
                        // The list is created only on the first match.
                        if (oRetValue.m_DATA_ID == null)
                            oRetValue.m_DATA_ID = new List<POSITIVE_INTEGER>();
                        bool bScanEndTagDATA_IDS;
                        oRetValue.m_DATA_ID.Add(POSITIVE_INTEGER.READ(s, out bScanEndTagDATA_IDS));
                        if (bScanEndTagDATA_IDS)
                        {
                            s.EnsureBuffer("</DATA-ID>".Length);
                            // Same chunk test shifted past '</'; a mismatch throws through
                            // ThrowMissingEndTag.
                            if (((*(uint*)(s.m_pValue + s.m_nPos)) ^ (0 + (ushort)'<' + ((ushort)'/' << 16))) != 0 || ((((*(long*)(s.m_pValue + s.m_nPos + 2)) ^ 18296234267705412L) |
                                ((((*(uint*)(s.m_pValue + s.m_nPos + (2 + 4))) ^ 4784173)) |
                                ((int)(*(ushort*)(s.m_pValue + s.m_nPos + 8)) ^ (ushort)'D'))) != 0))
                                s.ThrowMissingEndTag("DATA-ID");
                            s.m_nPos += "</DATA-ID".Length;
                            // A '>' right after the name is consumed; otherwise ReadBeyondEndTag
                            // handles what follows.
                            if (s.m_pValue[s.m_nPos] == '>')
                                s.m_nPos++;
                            else
                                s.ReadBeyondEndTag();
                        }
                    }
                    else
                        break;
                } while (true);
                if (oRetValue.m_DATA_ID != null)
                {
                    // Drops spare capacity left by repeated Add calls.
                    oRetValue.m_DATA_ID.TrimExcess();
                }
                s.m_nTagStack--;
                s.ConsumeWSP();
            }
            else
            {
                // no change for NULLValue, but stay symmetric
                s.ConsumeWSP();
            }
            return oRetValue;
        }
    }

}
