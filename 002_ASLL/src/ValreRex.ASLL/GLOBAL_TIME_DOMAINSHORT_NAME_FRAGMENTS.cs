/*
 * Holds a list of SHORT-NAME-FRAGMENT children and converts it to and from XML. ToXml writes the
 * start tag, each non-null fragment in list order, and the end tag. The scanner-based FromXml
 * reads no attributes. It closes the start tag, then reads consecutive SHORT-NAME-FRAGMENT
 * children one Depth level deeper, passing each to SHORT_NAME_FRAGMENT.FromXml and consuming its
 * closing tag when that call reports content. Reading stops at the first content that is not such
 * a child, and the parent's end tag is left to the caller.
 */
using TokenScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.Contracts;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region GLOBAL-TIME-DOMAINSHORT-NAME-FRAGMENTS
	/// <summary>
	/// Unlike the other types here, it has no base class, no attributes and no xsi:type handling.
	/// </summary>
	public class GLOBAL_TIME_DOMAINSHORT_NAME_FRAGMENTS
	{

		// *** Element SHORT-NAME-FRAGMENTs type SHORT-NAME-FRAGMENT (multiple)
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		/// <summary>
		/// Null until the first fragment is parsed, so an element with no fragments yields null,
		/// not an empty list.
		/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get	{ return m_SHORT_NAME_FRAGMENT; }
			set	{ m_SHORT_NAME_FRAGMENT = value; } 
		}
	
	#region XML Output function

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{      
            Contract.Requires(sbXml != null);
            ToXml_GLOBAL_TIME_DOMAINSHORT_NAME_FRAGMENTS(sbXml, sTag);
			sbXml.Append("\r\n");
		}

		/// <summary>
		/// Only the start tag is sized up front; each fragment writes itself through its own ToXml.
		/// </summary>
		internal void ToXml_GLOBAL_TIME_DOMAINSHORT_NAME_FRAGMENTS(XmlStreamWriter sbXml, string sTag)
		{
			int nKapacitet = 5 + sTag.Length; // <sTAG

			sbXml.Pad((uint)nKapacitet);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");

			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var v in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they do not survive a write and read back.
					if (v != null)
					{
						v.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				} // m_SHORT_NAME_FRAGMENT
			} // if m_SHORT_NAME_FRAGMENT

			sbXml.BackboneEndTag(sTag);
		}

		/// <summary>
		/// The scanner expects SHORT-NAME-FRAGMENTS as the root tag.
		/// </summary>
		public static GLOBAL_TIME_DOMAINSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
            Contract.Requires(sXml != null);

			using(var xmls = new TokenScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return FromXml(xmls, out var bScanEndTag);
			}
		}

        /// <summary>
        /// Expects Offset right after the tag name. Anything other than '&gt;' goes straight to
        /// TryScanTerminateElement, so attributes are never parsed.
        /// </summary>
        internal static unsafe GLOBAL_TIME_DOMAINSHORT_NAME_FRAGMENTS FromXml(TokenScanner xmls, out bool bScanEndTag)
        {
            var						domObj					= new GLOBAL_TIME_DOMAINSHORT_NAME_FRAGMENTS();

            bScanEndTag	= true;
            if (xmls.Asc[xmls.Offset] == '>')
            {
                ++xmls.Offset;
            }
            else
            {
                bScanEndTag = xmls.TryScanTerminateElement();
            }
            
            if (bScanEndTag)
            {
                xmls.Depth++;
                // Tags records the child name expected at the new depth; Depth is restored after
                // the loop.
                xmls.Tags[xmls.Depth] = "SHORT-NAME-FRAGMENT";
                for (;;)
                {
                    xmls.ScanS();
                    // Reserves room for the fixed-width reads of the match below. That match
                    // compares '<' and the name in packed chunks, OR-s the differences, and also
                    // requires DoTagCheck(20).
                    xmls.EnsureMinLeft(21); // Enough for <SHORT-NAME-FRAGMENT/>

                    // Detect consecutive SHORT-NAME-FRAGMENT
                    if (xmls.Asc[xmls.Offset] == '<' && xmls.Asc[xmls.Offset+1] == 'S' &&
                        ((*(long*)(xmls.Asc + xmls.Offset + 1) - 23081287397408851L |		// "SHOR"
                          *(long*)(xmls.Asc + xmls.Offset + 5) - 18296208496590932L |		// "T-NA"
                          *(long*)(xmls.Asc + xmls.Offset + 9) - 19703441647796301L |		// "ME-F"
                          *(long*)(xmls.Asc + xmls.Offset + 13) - 21673878153658450L |		// "RAGM"
                          (*(uint*)(xmls.Asc + xmls.Offset + 17) - 5111877u) |				// "EN"
                          (xmls.Asc[xmls.Offset + 19] - 'T')) == 0 && xmls.DoTagCheck(20)))
                        {

                    // Entering SHORT-NAME-FRAGMENT									
                    xmls.Offset			+= 20; // Skip past tag name
                    
                    // The list is created lazily on the first matching child.
                    if(domObj.m_SHORT_NAME_FRAGMENT == null) 
                    { 
                        domObj.m_SHORT_NAME_FRAGMENT	= new List<SHORT_NAME_FRAGMENT>(); 
                    }
                    // bDeeper reports that the child's start tag ended with '>', so its closing
                    // tag is still to be consumed here.
                    domObj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(xmls, out bool bDeeper));
                    if(bDeeper) 
                      {
                        xmls.EnsureMinLeft(22); // Enough for </SHORT-NAME-FRAGMENT>
                        if (((*(uint*)(xmls.Asc + xmls.Offset) - 3080252u)						// "</"
                              | *(long*)(xmls.Asc + xmls.Offset + 2) - 23081287397408851L 
                              | *(long*)(xmls.Asc + xmls.Offset + 6) - 18296208496590932L 
                              | *(long*)(xmls.Asc + xmls.Offset + 10) - 19703441647796301L 
                              | *(long*)(xmls.Asc + xmls.Offset + 14) - 21673878153658450L 
                              | (*(uint*)(xmls.Asc + xmls.Offset + 18) - 5111877u) 
                              | (xmls.Asc[xmls.Offset + 20] - 'T') ) != 0	)// Not  </SHORT-NAME-FRAGMENT
                        {
                            // A closing tag that is not this child's goes to ScanExpected.
                            xmls.ScanExpected("SHORT-NAME-FRAGMENT");
                        }

                        // Skips '</' and the 19-character name, then steps over '>' or leaves the
                        // rest to ScanTerminate.
                        xmls.Offset			+= 21; // Skip </SHORT-NAME-FRAGMENT
                        if (xmls.Asc[xmls.Offset] == ('>'))
                        {
                            ++xmls.Offset;
                        }
                        else
                        {
                            xmls.ScanTerminate();
                        }
                      } // End: SHORT-NAME-FRAGMENT detected
                    }
                else break; 
                } // for SHORT-NAME-FRAGMENT
                
                // The loop ended at the first non-matching content. The list is trimmed to its
                // final count.
                if (domObj.m_SHORT_NAME_FRAGMENT != null)
                {
                    domObj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Depth is restored before returning to the caller's level.
                xmls.Depth--;

                xmls.ScanS();
            } // end  if bScanEndTag
            else xmls.ScanS();
            // When bScanEndTag is true, Offset sits on this element's closing tag for the caller
            // to consume.
            return domObj;
        }
	#endregion
	}
	#endregion
}
