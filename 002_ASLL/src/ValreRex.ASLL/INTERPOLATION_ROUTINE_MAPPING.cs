/*
 * Reads and writes one INTERPOLATION-ROUTINE-MAPPING XML element that has optional S and T
 * attributes and two optional children, INTERPOLATION-ROUTINES followed by SW-RECORD-LAYOUT-REF.
 * ToXml writes the start tag and attributes, hands each non-null child to that child type's own
 * ToXml, then closes the tag. FromXml walks a shared XmlScanner: it reads attributes, then matches
 * each child's opening tag by comparing raw buffer words and lets the child type's FromXml parse
 * the body. Both public entry points call RuntimeGuard.Check before any other work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INTERPOLATION_ROUTINE_MAPPING;
using System.Xml.Schema;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds the parsed children as plain fields; the S and T values read and written here live in
    /// the inherited m_S and m_T fields.
    /// </summary>
    public class INTERPOLATION_ROUTINE_MAPPING : ARObjectBase
    {
         /// <summary>
         /// Stays null when the element is absent, and WriteXml then omits it.
         /// </summary>
         protected INTERPOLATION_ROUTINE_MAPPINGINTERPOLATION_ROUTINES m_INTERPOLATION_ROUTINES;
         protected INTERPOLATION_ROUTINE_MAPPINGSW_RECORD_LAYOUT_REF m_SW_RECORD_LAYOUT_REF;
        public  INTERPOLATION_ROUTINE_MAPPINGINTERPOLATION_ROUTINES INTERPOLATION_ROUTINES
        {
            get { return m_INTERPOLATION_ROUTINES; }
            set { m_INTERPOLATION_ROUTINES = value; }
        }     
        public  INTERPOLATION_ROUTINE_MAPPINGSW_RECORD_LAYOUT_REF SW_RECORD_LAYOUT_REF
        {
            get { return m_SW_RECORD_LAYOUT_REF; }
            set { m_SW_RECORD_LAYOUT_REF = value; }
        }     
        /// <summary>
        /// Writes the element and then a CRLF, so consecutive elements end up on separate lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            this.WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }        
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate counts eight bytes per character of S and T plus fixed overhead. For
            // example, with a 29-character tag, S null and T "ab": 5+29+5+0+5+16+29+12 = 101.
            int dwLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 29 + 12;
            sbXml.SetNextAvailableBytes((uint)dwLength);
            sbXml.Append((char)0x3c);
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type.
            if (sType != "INTERPOLATION-ROUTINE-MAPPING")
                sbXml.Append((" xsi:type=\"INTERPOLATION-ROUTINE-MAPPING\""));
            if (m_S != null)
            {
                sbXml.Append((" S=\""));
                sbXml.AppendEscaped((m_S));
                sbXml.Append((char)0x22);
            }
            if (m_T != null)
            {
                sbXml.Append((" T=\""));
                sbXml.AppendEscaped((m_T));
                sbXml.Append((char)0x22);
            }
            sbXml.Append((char)0x3e, '\r', '\n');
            // Children are written in the same order that FromXml looks for them.
            if (m_INTERPOLATION_ROUTINES != null)
                m_INTERPOLATION_ROUTINES.ToXml(sbXml, "INTERPOLATION-ROUTINES");
            if (m_SW_RECORD_LAYOUT_REF != null)
                m_SW_RECORD_LAYOUT_REF.ToXml(sbXml, "SW-RECORD-LAYOUT-REF", "INTERPOLATION-ROUTINE-MAPPINGSW-RECORD-LAYOUT-REF");
            sbXml.SetEndTag(sTag);
        }     
        /// <summary>
        /// Parses a complete XML string; the scanner is disposed by the using block, and the
        /// end-tag flag is discarded.
        /// </summary>
        public static INTERPOLATION_ROUTINE_MAPPING FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner oScanner = new XmlScanner(sXml, "INTERPOLATION-ROUTINE-MAPPING", false))
                return( INTERPOLATION_ROUTINE_MAPPING.FromXml(oScanner, out _));
        }
        /// <summary>
        /// On return, bScanEndTag tells the caller whether content and an end tag followed the
        /// start tag; a missing child leaves its field null.
        /// </summary>
        unsafe internal static INTERPOLATION_ROUTINE_MAPPING FromXml(XmlScanner s, out bool bScanEndTag)
        {
            INTERPOLATION_ROUTINE_MAPPING m = new INTERPOLATION_ROUTINE_MAPPING();
            bool bSFlag = false;
            bool bTFlag = false;
            // Each pass either consumes one attribute and continues, or stops at the end of the
            // start tag; any unrecognised attribute goes to FewScanAttributeValue.
            while (true)
            {
                s.CheckBytes();
                s.CheckBytes(2);
                // sTokenTemp names the attribute being tested and is cleared once the attribute
                // loop ends.
                s.sTokenTemp = "S";
                if (*(uint*)(s.pBuf + s.ci) == 3997779u)
                {
                    s.ci += 2;
                    // A second S attribute raises XmlScanException instead of overwriting the
                    // first value.
                    if (bSFlag)
                        throw new XmlScanException(Error.ds_i32_DuplicatedAttribute, "S", s.szFileName);
                    m.m_S = s.ScanAttributeValue();
                    bSFlag = true;
                    continue;
                }
                s.sTokenTemp = "T";
                if (*(uint*)(s.pBuf + s.ci) == 3997780u)
                {
                    s.ci += 2;
                    if (bTFlag)
                        throw new XmlScanException(Error.ds_i32_DuplicatedAttribute, "T", s.szFileName);
                    m.m_T = s.ScanAttributeValue();
                    bTFlag = true;
                    continue;
                }
                if (*(ushort*)(s.pBuf + s.ci) == 62 ||
                    *(ushort*)(s.pBuf + s.ci) == 47 && *(ushort*)(s.pBuf + s.ci + 1) == 62)
                    break;
                s.FewScanAttributeValue();     
            }
            s.sTokenTemp = null;
            bScanEndTag = true;
            // A plain close of the start tag means content follows; otherwise ScanRestSTag decides
            // whether there is content to scan.
            if (*(ushort*)(s.pBuf + s.ci) == 62)
            {
                s.ci++;
            }
            else
            {
                bScanEndTag = s.ScanRestSTag();
            }
            if (bScanEndTag)
            {
                s.CheckBytes();
                // The expected child name is pushed onto arrTagName at depth n32_iElement and
                // popped after the attempt, so the depth stays balanced whether or not the child
                // is present.
                s.n32_iElement++;
                s.arrTagName[s.n32_iElement] = "INTERPOLATION-ROUTINES";    
                s.CheckBytes(24);
                // The OR of all differences is zero only when every compared word matches, and
                // CanBufferQty(23) must also hold before the 23 bytes of the opening name are
                // skipped.
                if (*(ushort*)(s.pBuf+s.ci) == 0x3c && *(ushort*)(s.pBuf+s.ci+1) == 0x49 && 
                    ((*(long*)(s.pBuf+s.ci+1) -    19422134175400009L) |
                    (*(long*)(s.pBuf+s.ci+5) -    21392437537669202L) |
                    (*(long*)(s.pBuf+s.ci+9) -    22236836698259521L) |
                    (*(long*)(s.pBuf+s.ci+13) -   22236875350409294L) |
                    (*(long*)(s.pBuf+s.ci+17) -   21955361721548885L) |
                    ((uint)(*(uint*)(s.pBuf+s.ci+21)) - 5439557u)) == 0 &&
                    s.CanBufferQty(23))
                {
                    s.ci += 23;
                    bool bScanEndTagEx;
                    m.m_INTERPOLATION_ROUTINES = INTERPOLATION_ROUTINE_MAPPINGINTERPOLATION_ROUTINES.FromXml(s, out bScanEndTagEx);
                    // When the child reports content, its end tag must match the same fixed words;
                    // otherwise ErrorUnexpectedData is reported, and the 24 end-tag bytes are then
                    // skipped.
                    if (bScanEndTagEx)
                    {
                        s.CheckBytes(25);
                        if ( (((uint)(*(uint*)(s.pBuf+s.ci)) - 3080252u) |
                            (*(long*)(s.pBuf+s.ci+2) -   19422134175400009L) |
                            (*(long*)(s.pBuf+s.ci+6) -   21392437537669202L) |
                            (*(long*)(s.pBuf+s.ci+10) -  22236836698259521L) |
                            (*(long*)(s.pBuf+s.ci+14) -  22236875350409294L) |
                            (*(long*)(s.pBuf+s.ci+18) -  21955361721548885L) |
                            ((uint)(*(uint*)(s.pBuf+s.ci+22)) - 5439557u)) != 0)
                            s.ErrorUnexpectedData("INTERPOLATION-ROUTINES");
                        s.ci += 24;
                        // Either a single byte closes the end tag, or ScanEndTag consumes the rest
                        // of it.
                        if (*(ushort*)(s.pBuf+s.ci) == 62)
                        {
                            s.ci++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                    s.n32_iElement--;
                s.CheckBytes();
                s.n32_iElement++;
                s.arrTagName[s.n32_iElement] = "SW-RECORD-LAYOUT-REF";    
                s.CheckBytes(22);
                // This child is tried only after INTERPOLATION-ROUTINES, so it is recognised only
                // in that order.
                if (*(ushort*)(s.pBuf+s.ci) == 0x3c && *(ushort*)(s.pBuf+s.ci+1) == 0x53 && 
                    ((*(long*)(s.pBuf+s.ci+1) -   23081141369503827L) |
                    (*(long*)(s.pBuf+s.ci+5) -   23081287397081157L) |
                    (*(long*)(s.pBuf+s.ci+9) -   18296199906656324L) |
                    (*(long*)(s.pBuf+s.ci+13) -  23644263121092697L) |
                    (*(long*)(s.pBuf+s.ci+17) -  19703544727863341L)) == 0 &&
                    s.CanBufferQty(21))
                {
                    s.ci += 21;
                    bool bScanEndTagEx;
                    m.m_SW_RECORD_LAYOUT_REF = INTERPOLATION_ROUTINE_MAPPINGSW_RECORD_LAYOUT_REF.FromXml(s, out bScanEndTagEx);
                    if (bScanEndTagEx)
                    {
                        // Like the first child, the end tag is checked against fixed words before
                        // its 22 bytes are skipped.
                        s.CheckBytes(23);
                        if ( (((uint)(*(uint*)(s.pBuf+s.ci)) - 3080252u) |
                            (*(long*)(s.pBuf+s.ci+2) -   23081141369503827L) |
                            (*(long*)(s.pBuf+s.ci+6) -   23081287397081157L) |
                            (*(long*)(s.pBuf+s.ci+10) -  18296199906656324L) |
                            (*(long*)(s.pBuf+s.ci+14) -  23644263121092697L) |
                            (*(long*)(s.pBuf+s.ci+18) -  19703544727863341L)) != 0)
                            s.ErrorUnexpectedData("SW-RECORD-LAYOUT-REF");
                        s.ci += 22;
                        if (*(ushort*)(s.pBuf+s.ci) == 62)
                        {
                            s.ci++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                // This pop balances the push for SW-RECORD-LAYOUT-REF.
                s.n32_iElement--;
                s.CheckBytes();
            }
            else
            {
                // With no content after the start tag, no children are parsed, and both child
                // fields stay null.
                s.CheckBytes();
            }       
            return( m );
        }
    }
}
