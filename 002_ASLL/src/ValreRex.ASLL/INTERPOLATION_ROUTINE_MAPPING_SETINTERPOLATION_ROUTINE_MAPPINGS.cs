/*
 * Writes and reads an XML element whose only content is a sequence of
 * INTERPOLATION_ROUTINE_MAPPING children. Writing emits the start tag, each non-null child through
 * its own ToXml, then the end tag. Reading goes from the string FromXml into the scanner FromXml.
 * That method consumes children while the next input matches the child start tag, advancing the
 * shared position s.ci. It pushes the scanner's element stack before the loop and pops it after.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INTERPOLATION_ROUTINE_MAPPING_SETINTERPOLATION_ROUTINE_MAPPINGS;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox;

namespace ValreRex.ASLL
{
    public partial class INTERPOLATION_ROUTINE_MAPPING_SETINTERPOLATION_ROUTINE_MAPPINGS
    {
         /// <summary>
         /// Null when nothing was parsed or set; WriteXml and the parser both check for null before
         /// using it.
         /// </summary>
         protected List<INTERPOLATION_ROUTINE_MAPPING> m_INTERPOLATION_ROUTINE_MAPPING;
        public  List<INTERPOLATION_ROUTINE_MAPPING> INTERPOLATION_ROUTINE_MAPPING
        {
            get { return m_INTERPOLATION_ROUTINE_MAPPING; }
            set { m_INTERPOLATION_ROUTINE_MAPPING = value; }
        }     
        /// <summary>
        /// Runs RuntimeGuard.Check first, and adds CR LF after the end tag, which WriteXml itself
        /// does not write.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            this.WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }       
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves the tag length plus 5, e.g. 35 for a 30-character tag, ahead of '<', the
            // tag, '>' and CR LF.
            int dwLength = 5 + sTag.Length;
            sbXml.SetNextAvailableBytes((uint)dwLength);
            sbXml.Append((char)0x3c);
            sbXml.Append(sTag);
            sbXml.Append((char)0x3e, '\r', '\n');
            // A null list still yields the start and end tags; null items are skipped, not
            // written.
            if (m_INTERPOLATION_ROUTINE_MAPPING != null)
                foreach (INTERPOLATION_ROUTINE_MAPPING item in m_INTERPOLATION_ROUTINE_MAPPING)
                    if (item != null) item.ToXml(sbXml, "INTERPOLATION-ROUTINE-MAPPING", "INTERPOLATION-ROUTINE-MAPPING");
            sbXml.SetEndTag(sTag);
        }     
        public static INTERPOLATION_ROUTINE_MAPPING_SETINTERPOLATION_ROUTINE_MAPPINGS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner oScanner = new XmlScanner(sXml, "INTERPOLATION-ROUTINE-MAPPINGS", false))
                return( INTERPOLATION_ROUTINE_MAPPING_SETINTERPOLATION_ROUTINE_MAPPINGS.FromXml(oScanner, out _));
        }
        unsafe internal static INTERPOLATION_ROUTINE_MAPPING_SETINTERPOLATION_ROUTINE_MAPPINGS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            INTERPOLATION_ROUTINE_MAPPING_SETINTERPOLATION_ROUTINE_MAPPINGS m = new INTERPOLATION_ROUTINE_MAPPING_SETINTERPOLATION_ROUTINE_MAPPINGS();
            bScanEndTag = true;
            // 62 equals the (char)0x3e that WriteXml puts after a tag name. If it is present it is
            // consumed directly; otherwise ScanRestSTagNoAttributes reads on, and its result
            // decides whether children are parsed.
            if (*(ushort*)(s.pBuf + s.ci) == 62)
            {
                s.ci++;
            }
            else
            {
                bScanEndTag = s.ScanRestSTagNoAttributes();
            }
            if (bScanEndTag)
            {
                // Pushes one stack level naming the expected child; the decrement after the loop
                // must stay paired with it.
                s.n32_iElement++;
                s.arrTagName[s.n32_iElement] = "INTERPOLATION-ROUTINE-MAPPING";    
                while (true)
                {
                    s.CheckBytes();
                    s.CheckBytes(31);
                    // OR-ing the differences from fixed constants gives zero only when every
                    // compared word matches, so a single test checks the whole child start tag.
                    // CanBufferQty is evaluated only after such a match.
                    if (*(ushort*)(s.pBuf+s.ci) == 0x3c && *(ushort*)(s.pBuf+s.ci+1) == 0x49 && 
                        (((long)(*(long*)(s.pBuf+s.ci+1)) -    19422134175400009L) |
                        (*(long*)(s.pBuf+s.ci+5) -   21392437537669202L) |
                        (*(long*)(s.pBuf+s.ci+9) -   22236836698259521L) |
                        (*(long*)(s.pBuf+s.ci+13) -  22236875350409294L) |
                        (*(long*)(s.pBuf+s.ci+17) -  21955361721548885L) |
                        (*(long*)(s.pBuf+s.ci+21) -  18296204201623621L) |
                        (*(long*)(s.pBuf+s.ci+25) -  21955361721286736L) |
                        ((uint)(*(ushort*)(s.pBuf+s.ci+29)) - 71u)) == 0 &&
                        s.CanBufferQty(30))
                    {
                        // Skips the 30 matched positions, so the child's FromXml continues right
                        // after them.
                        s.ci += 30;
                        if (m.m_INTERPOLATION_ROUTINE_MAPPING == null)
                            m.m_INTERPOLATION_ROUTINE_MAPPING = new List<INTERPOLATION_ROUTINE_MAPPING>();
                        bool bScanEndTagEx;
                        m.m_INTERPOLATION_ROUTINE_MAPPING.Add(ValreRex.ASLL.INTERPOLATION_ROUTINE_MAPPING.FromXml(s, out bScanEndTagEx));
                        // When the child reports an end tag to read, its closing tag must come
                        // next. The 31 positions are compared at once, and a mismatch goes to
                        // ErrorUnexpectedData.
                        if (bScanEndTagEx)
                        {
                            s.CheckBytes(32);
                            if ( (((uint)(*(uint*)(s.pBuf+s.ci)) - 3080252u) |
                                (*(long*)(s.pBuf+s.ci+2) -   19422134175400009L) |
                                (*(long*)(s.pBuf+s.ci+6) -   21392437537669202L) |
                                (*(long*)(s.pBuf+s.ci+10) -  22236836698259521L) |
                                (*(long*)(s.pBuf+s.ci+14) -  22236875350409294L) |
                                (*(long*)(s.pBuf+s.ci+18) -  21955361721548885L) |
                                (*(long*)(s.pBuf+s.ci+22) -  18296204201623621L) |
                                (*(long*)(s.pBuf+s.ci+26) -  21955361721286736L) |
                                ((uint)(*(ushort*)(s.pBuf+s.ci+30)) - 71u)) != 0)
                                s.ErrorUnexpectedData("INTERPOLATION-ROUTINE-MAPPING");
                            s.ci += 31;
                            if (*(ushort*)(s.pBuf+s.ci) == 62)
                            {
                                s.ci++;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                        continue;
                    }
                    // The first input that is not a child start tag ends the sequence and is left
                    // for the caller.
                    break;
                }
                // Zero children leave the list null rather than empty.
                if (m.m_INTERPOLATION_ROUTINE_MAPPING != null)
                    m.m_INTERPOLATION_ROUTINE_MAPPING.TrimExcess();
                s.n32_iElement--;
                s.CheckBytes();
            }
            else
            {
                s.CheckBytes();
            }       
            return( m );
        }
    }
}
