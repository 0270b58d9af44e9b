/*
 * Reads and writes an XML element whose content is a run of CONSISTENCY_NEEDS children kept in one
 * list. ToXml1 writes the start tag, each non-null item through its own ToXml, then the end tag,
 * and ToXml adds a line break after it. FromXml wraps a string in an XmlStreamScanner and calls
 * FromXml1. FromXml1 moves the scanner's shared cursor and depth stack, hands each child to
 * CONSISTENCY_NEEDS.FromXml1, and then reads that child's end tag itself.
 */
using FromXmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSISTENCY_NEEDS_BLUEPRINT_SETCONSISTENCY_NEEDSS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CONSISTENCY_NEEDS_BLUEPRINT_SETCONSISTENCY_NEEDSS
    {
        /// <summary>
        /// Stays null unless parsing finds a child, so an element with no children reads back as
        /// null rather than as an empty list.
        /// </summary>
        protected System.Collections.Generic.List<CONSISTENCY_NEEDS> m_CONSISTENCY_NEEDS;
        public System.Collections.Generic.List<CONSISTENCY_NEEDS> CONSISTENCY_NEEDS
        {
            get { return m_CONSISTENCY_NEEDS; }
            set { m_CONSISTENCY_NEEDS = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.log();
            ToXml1(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        
        internal void ToXml1(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves five more positions than the tag length. For example, a 4-char tag reserves
            // 9, enough for the '<', '>', CR and LF written next.
            int iLength= 5 + sTag.Length;
            sbXml.EnsureFreeCapacity((uint)iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            
            if (m_CONSISTENCY_NEEDS != null)
                foreach (CONSISTENCY_NEEDS item in m_CONSISTENCY_NEEDS)
                    if (item != null)
                        item.ToXml(sbXml, "CONSISTENCY-NEEDS", "CONSISTENCY-NEEDS");

            sbXml.WriteEndTag(sTag);
        }
        
        public static CONSISTENCY_NEEDS_BLUEPRINT_SETCONSISTENCY_NEEDSS FromXml(string sXml)
        {
            d.h.oop.log();
            using (FromXmlReader f = new FromXmlReader(sXml, "CONSISTENCY-NEEDSS", false))
            {
                bool bChildsInhibited;
                // The out flag is thrown away here, so this entry point never reads the outer
                // closing tag.
                return FromXml1(f, out bChildsInhibited);
            }
        }
        
        internal static unsafe CONSISTENCY_NEEDS_BLUEPRINT_SETCONSISTENCY_NEEDSS FromXml1(FromXmlReader oSource, out bool bScanEndTag)
        {
            CONSISTENCY_NEEDS_BLUEPRINT_SETCONSISTENCY_NEEDSS oXml = new CONSISTENCY_NEEDS_BLUEPRINT_SETCONSISTENCY_NEEDSS();
            bScanEndTag = true;
            
            // Either '>' sits right at the cursor, or ScanEndTag decides. A false result skips the
            // child loop and returns an object with a null list.
            if (*(char*)(oSource.m_pCurrent + oSource.m_iCurrent) == '>') 
                oSource.m_iCurrent++;
            else
                bScanEndTag = oSource.ScanEndTag();

            if(bScanEndTag)
            {
                oSource.m_iDepth++;
                oSource.m_NestingStack[oSource.m_iDepth] = "CONSISTENCY-NEEDS";
                while (true)
                {
                    oSource.SkipPseudoElementsBlanksVtabCommentsAndPis();

                    // The open-tag test reads positions 0 through 17, and IsSignificant looks at
                    // 18, so 19 positions must be loaded.
                    oSource.EnsureAvailableDistance(19);
                    
                    // Each block is XORed with a constant and the results are ORed. The total is
                    // zero only when every position matches. Any other text ends the loop.
                    if (*((char*)(oSource.m_pCurrent + oSource.m_iCurrent)) != '<' || *((char*)(oSource.m_pCurrent + oSource.m_iCurrent + 1)) != 'C' || ((*((long*)(oSource.m_pCurrent + oSource.m_iCurrent + 1)) ^ 23362758079610947L) | (*((long*)(oSource.m_pCurrent + oSource.m_iCurrent + 5)) ^ 19422134175727689L) | (*((long*)(oSource.m_pCurrent + oSource.m_iCurrent + 9)) ^ 12666756208459854L) | (*((long*)(oSource.m_pCurrent + oSource.m_iCurrent + 13)) ^ 19140594773590094L) | (long)(*((char*)(oSource.m_pCurrent + oSource.m_iCurrent + 17)) ^ 'S')) != 0 || !oSource.IsSignificant(18))
                        break;

                    oSource.m_iCurrent += 18;

                    if (oXml.m_CONSISTENCY_NEEDS == null)
                        oXml.m_CONSISTENCY_NEEDS = new System.Collections.Generic.List<CONSISTENCY_NEEDS>();
                    bool bScanEndTag2;
                    oXml.m_CONSISTENCY_NEEDS.Add(ValreRex.ASLL.CONSISTENCY_NEEDS.FromXml1(oSource, out bScanEndTag2));
                    // True means the child left its end tag unread. Positions 0 through 18 are
                    // compared, a mismatch throws, and then '>' is expected at offset 19.
                    if (bScanEndTag2)
                    {
                        oSource.EnsureAvailableDistance(20);
                        if (((long)(*((uint*)(oSource.m_pCurrent + oSource.m_iCurrent)) ^ 3080252u) | (*((long*)(oSource.m_pCurrent + oSource.m_iCurrent + 2)) ^ 23362758079610947L) | (*((long*)(oSource.m_pCurrent + oSource.m_iCurrent + 6)) ^ 19422134175727689L) | (*((long*)(oSource.m_pCurrent + oSource.m_iCurrent + 10)) ^ 12666756208459854L) | (*((long*)(oSource.m_pCurrent + oSource.m_iCurrent + 14)) ^ 19140594773590094L) | (long)(*((char*)(oSource.m_pCurrent + oSource.m_iCurrent + 18)) ^ 'S')) != 0)
                            oSource.ThrowMismatchTag(oSource.m_NestingStack[oSource.m_iDepth]);
                        oSource.m_iCurrent += 19;
                        if (*(char*)(oSource.m_pCurrent + oSource.m_iCurrent) == '>') 
                            oSource.m_iCurrent++;
                        else
                            oSource.ScanEatOvershootingEndTag();
                    }
                }
                
                if (oXml.m_CONSISTENCY_NEEDS != null)
                    oXml.m_CONSISTENCY_NEEDS.TrimExcess();

                // Undoes the earlier increment. When bScanEndTag is true, this element's own end
                // tag is left for the caller, the same way this loop reads its children's end
                // tags.
                oSource.m_iDepth--;
                oSource.SkipPseudoElementsBlanksVtabCommentsAndPis();
            }
            else
            {
                oSource.SkipPseudoElementsBlanksVtabCommentsAndPis();
            }
            
            return oXml;
        }
    }
}
