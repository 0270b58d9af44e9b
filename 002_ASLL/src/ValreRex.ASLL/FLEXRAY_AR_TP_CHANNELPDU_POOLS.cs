/*
 * Wraps a list of N_PDU elements for a FlexRay TP channel's PDU-POOLS element and serializes it
 * both ways. Writing emits the tag, each non-null N_PDU under the name "N-PDU", and a closing tag.
 * Reading resumes after the parent's tag name, skips the attributes, and then loops over
 * consecutive `<N-PDU` start tags. Each element body is delegated to N_PDU.FromXml, and the end
 * tag is verified here. "N-PDU" is set as the current open tag during the loop and removed
 * afterwards.
 */
using ValreRexCodeScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CHANNELPDU_POOLS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public class FLEXRAY_AR_TP_CHANNELPDU_POOLS {
    
        /// <summary>
        /// Null until set or until the first N-PDU is parsed; an empty element yields null, not an
        /// empty list.
        /// </summary>
        protected List<N_PDU> m_N_PDU;
    
        /// <summary>N_PDU</summary>
        public List<N_PDU> N_PDU
        {
            get { return m_N_PDU; }
            set { m_N_PDU = value; }
        }
    
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            SplitTags.Check();
            WriteXmlContent(sbXml, sTag);
            sbXml.AppendChars('\r', '\n');
        }
    
        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves the tag length plus 5; for "PDU-POOLS" (9 characters) this is 14.
            int iLengthOfTag = 5 + sTag.Length;
            sbXml.Reserve((uint)iLengthOfTag);
    
            sbXml.AppendChar('<');
            sbXml.AppendString(sTag);
            sbXml.AppendChars('>', '\r', '\n');

            if (m_N_PDU != null)
            {
                foreach (N_PDU m_anontype0 in m_N_PDU)
                {
                    // Null list entries are silently left out of the output.
                    if (m_anontype0 != null)
                        m_anontype0.ToXml(sbXml, "N-PDU", "N-PDU");
                }
            }

            sbXml.AppendClosingTag(sTag);
        }
    
    
        public static FLEXRAY_AR_TP_CHANNELPDU_POOLS FromXml(string sXml) {
            SplitTags.Check();
            
            // The scanner is rooted at PDU-POOLS and disposed by the using block even if parsing
            // throws.
            using (ValreRexCodeScanner s = new ValreRexCodeScanner(sXml, "PDU-POOLS", false))
            {
                return FromXml(s, out  _);
            }
        }
    
        internal static unsafe FLEXRAY_AR_TP_CHANNELPDU_POOLS FromXml(ValreRexCodeScanner s, out bool bScanEndTag)
        {
            FLEXRAY_AR_TP_CHANNELPDU_POOLS o = new FLEXRAY_AR_TP_CHANNELPDU_POOLS();
            bScanEndTag = true;
            // Either the start tag closes here or SkipAttributesUntilTagEnd consumes the
            // attributes and reports whether there is content to scan.
            if (*((ushort*)(s.Buf + s.Pos)) == '>')
            {
                s.Pos ++;
            }
            else
            {
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            }
            
            if (bScanEndTag)
            {
                s.m_iCrntTag++;
                // Records the expected child name at the new nesting depth for the scanner's use
                // while children are read.
                s.m_sOpenTag[s.m_iCrntTag] = "N-PDU";
                 while (true)
                {
                    s.SkipWhiteSpace();
                    // Requests 7: the 6-character `<N-PDU` plus one following character.
                    s.RequestBytes(7); /*  <N-PDU */
                    // Stops at the first position that is not an N-PDU start tag, which ends the
                    // child list.
                    if (!(
                            *((ushort*)(s.Buf + s.Pos)) == '<' && 
                            *((ushort*)(s.Buf + s.Pos + 1)) == 'N' && 
                            (*((long*)(s.Buf + s.Pos + 1)) ^ 19140642016657486) == 0 && 
                            (*((ushort*)(s.Buf + s.Pos + 5)) ^ (ushort)'U') == 0 &&
                            s.HasChars(6)
                    ))
                        break;
                    
                    s.Pos+=6; /* <N-PDU */
                    if (o.m_N_PDU == null) o.m_N_PDU = new List<N_PDU>();
                    // Fully qualified because the property named N_PDU would otherwise shadow the
                    // type name.
                    o.m_N_PDU.Add(ValreRex.ASLL.N_PDU.FromXml(s, out bool bScanEndTag1));
    
                    if (bScanEndTag1)
                    {
                        s.RequestBytes(8);
                        // Builds one combined difference from "</" and the name chunks; a nonzero
                        // result throws.
                        if ((*((uint *) (s.Buf + s.Pos)) ^ (uint)(('<' | ((int)'/' << 16))) |
                             (*((long *) (s.Buf + s.Pos + 2)) ^ 19140642016657486) | // N-PDU
                             (*((ushort *) (s.Buf + s.Pos + 6)) ^ (ushort) 'U')) != 0)
                            s.ThrowException("N-PDU");
    
                        // Advances over the 7-character end tag name; 8 were requested so the
                        // following '>' check stays in range.
                        s.Pos += 7; /* </N-PDU */
                        // A direct '>' is consumed; anything else is left for SkipTagEnd to scan
                        // through.
                        if (*((ushort*)(s.Buf + s.Pos)) == '>')
                        {
                            s.Pos ++; /* End tag found */
                        }
                        else
                        {
                            s.SkipTagEnd(); /* End tag not found, search for it */
                        }
                    }
                        
                }
                

                if (o.m_N_PDU != null) o.m_N_PDU.TrimExcess();

    
                
                // Undoes the push made before the loop.
                s.m_iCrntTag--;
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            
            return o;
        }
    }
}
