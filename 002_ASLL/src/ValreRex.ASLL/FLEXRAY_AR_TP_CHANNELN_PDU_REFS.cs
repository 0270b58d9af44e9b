/*
 * Holds a list of N-PDU-REF child entries and converts it to and from XML. ToXml writes an opening
 * tag, each non-null entry through the entry type's own ToXml, and then a closing tag. The
 * scanner-based FromXml starts just after the parent's tag name and consumes the attributes. It
 * then keeps matching `<N-PDU-REF` start tags, hands each element body to the entry type's
 * FromXml, and checks the matching end tag itself. The child name is pushed onto the scanner's
 * open-tag stack before this loop and popped after it, so the nesting stays balanced.
 */
using ValreRexCodeScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CHANNELN_PDU_REFS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public class FLEXRAY_AR_TP_CHANNELN_PDU_REFS {
    
        /// <summary>
        /// Stays null until a caller sets it or the first child is parsed; while it is null, no
        /// children are written.
        /// </summary>
        protected List<FLEXRAY_AR_TP_CHANNELN_PDU_REFSN_PDU_REF> m_N_PDU_REF;
    
        /// <summary>N_PDU_REF</summary>
        public List<FLEXRAY_AR_TP_CHANNELN_PDU_REFSN_PDU_REF> N_PDU_REF
        {
            get { return m_N_PDU_REF; }
            set { m_N_PDU_REF = value; }
        }
    
        /// <summary>
        /// Runs SplitTags.Check before any output, then writes the element and a trailing line
        /// break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            SplitTags.Check();
            WriteXmlContent(sbXml, sTag);
            sbXml.AppendChars('\r', '\n');
        }
    
        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves 5 more than the tag length before the opening tag is written; for
            // "N-PDU-REFS" (10 characters) that is 15.
            int iLengthOfTag = 5 + sTag.Length;
            sbXml.Reserve((uint)iLengthOfTag);
    
            sbXml.AppendChar('<');
            sbXml.AppendString(sTag);
            sbXml.AppendChars('>', '\r', '\n');

            // Null entries are skipped, so they do not survive a write and re-read.
            if (m_N_PDU_REF != null)
            {
                foreach (FLEXRAY_AR_TP_CHANNELN_PDU_REFSN_PDU_REF m_anontype0 in m_N_PDU_REF)
                {
                    if (m_anontype0 != null)
                        m_anontype0.ToXml(sbXml, "N-PDU-REF", "FLEXRAY-AR-TP-CHANNELN-PDU-REFSN-PDU-REF");
                }
            }

            sbXml.AppendClosingTag(sTag);
        }
    
    
        /// <summary>
        /// Parses a standalone string with a scanner rooted at N-PDU-REFS, disposes the scanner
        /// afterwards and discards the end-tag flag.
        /// </summary>
        public static FLEXRAY_AR_TP_CHANNELN_PDU_REFS FromXml(string sXml) {
            SplitTags.Check();
            
            using (ValreRexCodeScanner s = new ValreRexCodeScanner(sXml, "N-PDU-REFS", false))
            {
                return FromXml(s, out  _);
            }
        }
    
        internal static unsafe FLEXRAY_AR_TP_CHANNELN_PDU_REFS FromXml(ValreRexCodeScanner s, out bool bScanEndTag)
        {
            FLEXRAY_AR_TP_CHANNELN_PDU_REFS o = new FLEXRAY_AR_TP_CHANNELN_PDU_REFS();
            bScanEndTag = true;
            // A '>' here closes the start tag; otherwise the attributes are skipped, and the
            // result says whether a body and end tag follow.
            if (*((ushort*)(s.Buf + s.Pos)) == '>')
            {
                s.Pos ++;
            }
            else
            {
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            }
            
            // If there is no body to scan, no children are read and only whitespace is skipped.
            if (bScanEndTag)
            {
                s.m_iCrntTag++;
                s.m_sOpenTag[s.m_iCrntTag] = "N-PDU-REF";
                 while (true)
                {
                    s.SkipWhiteSpace();
                    // Requests 11, one more than the 10-character start tag, so the character
                    // after the name can be read once Pos moves past it.
                    s.RequestBytes(11); /*  <N-PDU-REF */
                    // Any other element or the parent's end tag fails this match and ends the
                    // list; HasChars(10) confirms the compared characters are really present.
                    if (!(
                            *((ushort*)(s.Buf + s.Pos)) == '<' && 
                            *((ushort*)(s.Buf + s.Pos + 1)) == 'N' && 
                            (*((long*)(s.Buf + s.Pos + 1)) ^ 19140642016657486) == 0 && 
                            (*((long*)(s.Buf + s.Pos + 5)) ^ 19422125583302741) == 0 && 
                            (*((ushort*)(s.Buf + s.Pos + 9)) ^ (ushort)'F') == 0 &&
                            s.HasChars(10)
                    ))
                        break;
                    
                    s.Pos+=10; /* <N-PDU-REF */
                    if (o.m_N_PDU_REF == null) o.m_N_PDU_REF = new List<FLEXRAY_AR_TP_CHANNELN_PDU_REFSN_PDU_REF>();
                    // The child's FromXml consumes its own attributes and body, leaving Pos at its
                    // end tag if it has one.
                    o.m_N_PDU_REF.Add(FLEXRAY_AR_TP_CHANNELN_PDU_REFSN_PDU_REF.FromXml(s, out bool bScanEndTag1));
    
                    if (bScanEndTag1)
                    {
                        s.RequestBytes(12);
                        // The XOR differences are OR-ed together, so the value is zero only when
                        // "</" and every name chunk match; otherwise ThrowException reports the
                        // expected tag.
                        if ((*((uint *) (s.Buf + s.Pos)) ^ (uint)(('<' | ((int)'/' << 16))) |
                             (*((long *) (s.Buf + s.Pos + 2)) ^ 19140642016657486) | // N-PDU-REF
                             (*((long *) (s.Buf + s.Pos + 6)) ^ 19422125583302741) |
                             (*((ushort *) (s.Buf + s.Pos + 10)) ^ (ushort) 'F')) != 0)
                            s.ThrowException("N-PDU-REF");
    
                        // Skips the 11-character end tag name; 12 were requested so the next
                        // character is readable.
                        s.Pos += 11; /* </N-PDU-REF */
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
                
    
                    


                // Shrinks capacity to the parsed count once no further children match.
                if (o.m_N_PDU_REF != null) o.m_N_PDU_REF.TrimExcess();

    
                
                // Pops the child name pushed before the loop, restoring the parent's nesting
                // level.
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
