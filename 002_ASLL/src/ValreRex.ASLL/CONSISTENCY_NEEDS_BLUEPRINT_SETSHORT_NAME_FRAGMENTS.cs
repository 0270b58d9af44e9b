/*
 * Serializes and parses an XML element holding a list of SHORT_NAME_FRAGMENT children. Writing
 * emits the start tag, each non-null fragment under a fixed tag, and the end tag. Reading works on
 * an XmlStreamScanner cursor that this method and each child's FromXml1 advance in turn. The loop
 * consumes child start and end tags by comparing characters in place against constants. It stops
 * at the first position that doesn't match the child start tag.
 */
using FromXmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSISTENCY_NEEDS_BLUEPRINT_SETSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CONSISTENCY_NEEDS_BLUEPRINT_SETSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Created only when the first child is parsed, so after FromXml1 it is either null or
        /// non-empty.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.log();
            ToXml1(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        
        internal void ToXml1(XmlStreamWriter sbXml, string sTag)
        {
            int iLength= 5 + sTag.Length;
            sbXml.EnsureFreeCapacity((uint)iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            
            // A null list or null entries produce a start tag followed directly by the end tag.
            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                    if (item != null)
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");

            sbXml.WriteEndTag(sTag);
        }
        
        public static CONSISTENCY_NEEDS_BLUEPRINT_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.log();
            using (FromXmlReader f = new FromXmlReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bChildsInhibited;
                // The result of FromXml1 is returned even though the flag saying whether a closing
                // tag remains is ignored.
                return FromXml1(f, out bChildsInhibited);
            }
        }
        
        internal static unsafe CONSISTENCY_NEEDS_BLUEPRINT_SETSHORT_NAME_FRAGMENTS FromXml1(FromXmlReader oSource, out bool bScanEndTag)
        {
            CONSISTENCY_NEEDS_BLUEPRINT_SETSHORT_NAME_FRAGMENTS oXml = new CONSISTENCY_NEEDS_BLUEPRINT_SETSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            
            if (*(char*)(oSource.m_pCurrent + oSource.m_iCurrent) == '>') 
                oSource.m_iCurrent++;
            else
                bScanEndTag = oSource.ScanEndTag();

            if(bScanEndTag)
            {
                oSource.m_iDepth++;
                // Records the child tag at the new depth so that ThrowMismatchTag can name it when
                // an end tag differs.
                oSource.m_NestingStack[oSource.m_iDepth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    oSource.SkipPseudoElementsBlanksVtabCommentsAndPis();

                    // The check below covers positions 0 through 19, and IsSignificant(20) reads
                    // one more position, so 21 positions are needed.
                    oSource.EnsureAvailableDistance(21);
                    
                    // The XOR/OR chain over long, uint and char reads is zero only when every
                    // compared position matches. A nonzero result, or a failed IsSignificant, ends
                    // the list.
                    if (*((char*)(oSource.m_pCurrent + oSource.m_iCurrent)) != '<' || *((char*)(oSource.m_pCurrent + oSource.m_iCurrent + 1)) != 'S' || ((*((long*)(oSource.m_pCurrent + oSource.m_iCurrent + 1)) ^ 23081287397408851L) | (*((long*)(oSource.m_pCurrent + oSource.m_iCurrent + 5)) ^ 18296208496590932L) | (*((long*)(oSource.m_pCurrent + oSource.m_iCurrent + 9)) ^ 19703441647796301L) | (*((long*)(oSource.m_pCurrent + oSource.m_iCurrent + 13)) ^ 21673878153658450L) | (long)(*((uint*)(oSource.m_pCurrent + oSource.m_iCurrent + 17)) ^ 5111877u) | (long)(*((char*)(oSource.m_pCurrent + oSource.m_iCurrent + 19)) ^ 'T')) != 0 || !oSource.IsSignificant(20))
                        break;

                    // Skips the 20 matched positions and leaves the cursor where a child parser
                    // first tests for '>', just as this method does at its start.
                    oSource.m_iCurrent += 20;

                    if (oXml.m_SHORT_NAME_FRAGMENT == null)
                        oXml.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    bool bScanEndTag2;
                    oXml.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml1(oSource, out bScanEndTag2));
                    if (bScanEndTag2)
                    {
                        // Positions 0 through 20 are compared and then position 21 is read for
                        // '>', so 22 must be available.
                        oSource.EnsureAvailableDistance(22);
                        if (((long)(*((uint*)(oSource.m_pCurrent + oSource.m_iCurrent)) ^ 3080252u) | (*((long*)(oSource.m_pCurrent + oSource.m_iCurrent + 2)) ^ 23081287397408851L) | (*((long*)(oSource.m_pCurrent + oSource.m_iCurrent + 6)) ^ 18296208496590932L) | (*((long*)(oSource.m_pCurrent + oSource.m_iCurrent + 10)) ^ 19703441647796301L) | (*((long*)(oSource.m_pCurrent + oSource.m_iCurrent + 14)) ^ 21673878153658450L) | (long)(*((uint*)(oSource.m_pCurrent + oSource.m_iCurrent + 18)) ^ 5111877u) | (long)(*((char*)(oSource.m_pCurrent + oSource.m_iCurrent + 20)) ^ 'T')) != 0)
                            oSource.ThrowMismatchTag(oSource.m_NestingStack[oSource.m_iDepth]);
                        // Moves past the 21 matched positions. If a '>' follows, it is consumed.
                        // Otherwise ScanEatOvershootingEndTag takes over.
                        oSource.m_iCurrent += 21;
                        if (*(char*)(oSource.m_pCurrent + oSource.m_iCurrent) == '>') 
                            oSource.m_iCurrent++;
                        else
                            oSource.ScanEatOvershootingEndTag();
                    }
                }
                
                // Releases spare capacity once the child count is final.
                if (oXml.m_SHORT_NAME_FRAGMENT != null)
                    oXml.m_SHORT_NAME_FRAGMENT.TrimExcess();

                oSource.m_iDepth--;
                oSource.SkipPseudoElementsBlanksVtabCommentsAndPis();
            }
            else
            {
                // Without child content, only the trailing blanks, comments and similar items are
                // skipped. The depth is left unchanged.
                oSource.SkipPseudoElementsBlanksVtabCommentsAndPis();
            }
            
            return oXml;
        }
    }
}
