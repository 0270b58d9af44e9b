/*
 * Reads and writes a container element that holds a list of SHORT-NAME-FRAGMENT children. ToXml
 * writes the open tag, each non-null list item through its own ToXml, and the end tag. FromXml_A
 * reads children one at a time: it hands each to SHORT_NAME_FRAGMENT.FromXml_A, then checks for
 * and consumes that child's end tag, and stops at the first element that is not one.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATASHORT_NAME_FRAGMENTS;
using System.Linq;
using System.Collections.Generic;
using ValreRex.Xml.Helper;




namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATASHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null means no children. The parser creates the list only when it meets the first child.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
        public  void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Initialization.EnsureReady();
            ToXml_AA(sbXml,sTag);
            sbXml.Append('\r', '\n');
        }
		internal void ToXml_AA(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves space only for the container's own markup. For example, a 20-character sTag
			// gives 25.
			int iLen = 5 + sTag.Length; // '<' + '/' + '>' + CRLF;
			sbXml.EnsureCapacity((uint)iLen);
 			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT aData in m_SHORT_NAME_FRAGMENT)
                {
					// Null entries are skipped, so fewer children than Count may be written.
					if (aData != null) aData.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
			sbXml.AppendEndTag(sTag);
		}
        public static DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATASHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Initialization.EnsureReady();
            using (XmlScanner oScanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml_A(oScanner, out bScanEndTag);
            }
        }
        internal unsafe static DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATASHORT_NAME_FRAGMENTS FromXml_A(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATASHORT_NAME_FRAGMENTS aVal = new DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATASHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' is consumed directly. Otherwise CloseStartTag decides, and when it returns
            // false no children are read.
            if (s.pData[s.Pos] == '>') s.Pos++;
			else  bScanEndTag = s.CloseStartTag();
            if (bScanEndTag)
            {
	            // Depth and TagStack record the child tag being scanned. Depth is decremented
	            // again after the loop.
	            s.Depth++;
		        s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
	            for(;;)
	            {
		            s.SkipNoise();
		            // 21 characters cover '<', the 19-character name, and the one character after
		            // it that IsNameEnd(20) checks.
		            s.EnsureLength(21);
		            char* p = s.pData + s.Pos;
		            // Any other element or a closing tag ends the loop. IsNameEnd rejects longer
		            // names that start with this one.
		            if(p[0] != '<' || p[1] != 'S'
		                || *(long*)(p + 1) != 23081287397408851L   // SHOR
		                || *(long*)(p + 5) != 18296208496590932L   // T-NA
		                || *(long*)(p + 9) != 19703441647796301L   // ME-F
		                || *(long*)(p + 13) != 21673878153658450L  // RAGM
		                || *(uint*)(p + 17) != 5111877u            // EN
		                || p[19] != 'T'
		                || !s.IsNameEnd(20)) // <SHORT-NAME-FRAGMENT
		                break;
		            s.Pos += 20;
                    if (aVal.m_SHORT_NAME_FRAGMENT == null)
                        aVal.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bEndTag;
                    // The child parser reports in bEndTag whether its end tag still has to be
                    // consumed here.
                    aVal.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_A(s, out bEndTag));
		            if(bEndTag)
		            {
		                // 22 characters cover "</", the 19-character name, and the following
		                // character tested for '>'.
		                s.EnsureLength(22);
		                p = s.pData + s.Pos;
		                if(*(uint*)p != 3080252u                     // </
		                    || *(long*)(p + 2) != 23081287397408851L  // SHOR
		                    || *(long*)(p + 6) != 18296208496590932L  // T-NA
		                    || *(long*)(p + 10) != 19703441647796301L // ME-F
		                    || *(long*)(p + 14) != 21673878153658450L // RAGM
		                    || *(uint*)(p + 18) != 5111877u           // EN
		                    || p[20] != 'T') // </SHORT-NAME-FRAGMENT
		                    s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
		                // Steps past "</" and the name. A direct '>' is consumed; otherwise
		                // SkipToTagEnd moves past the rest of the tag.
		                s.Pos += 21;
						if(s.pData[s.Pos]=='>') s.Pos++;
						else s.SkipToTagEnd();
					}
		        }
                if (aVal.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare list capacity once all children have been added.
                    aVal.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
	            // The container's own end tag is left for the caller, as bScanEndTag signals.
	            s.Depth--;
	            s.SkipNoise();
	        }
	        else s.SkipNoise();
	        return aVal;
		}
	}
}
