/*
 * Converts an XML element that holds a repeated list of mapping-reference children to and from a
 * list of objects. ToXml writes the opening tag, then each non-null child through the child type's
 * own ToXml, then the close tag. FromXml wraps a string in a scanner, and FromXmlImpl reads child
 * elements in a loop until the next token is not a matching child start tag. The scanner's index
 * and frame stack are shared with the child's FromXmlImpl, so each parser must leave the index
 * just past what it consumed.
 */
using ValreRex.Xml.Dialects.File_ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFS_Autogen;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    
    /// <summary>
    /// TAG: SW-COMP-TO-ECU-MAPPING-REFS
    /// XSDName: ECU-RESOURCE-ESTIMATION
    /// Parent: )NULL(
    /// Children: SW-COMP-TO-ECU-MAPPING-REF[*]
    /// Siblings: IMPOSED-SPEED?,IMPOSED-QUEUE-TYPE?,IMPOSED-MEMORY-SIZE?,CPU-TARGET-METRICS-SET?,COMPILER-OVERHEAD-METRICS-SET?,ANALYSIS-METH-ATTR-SET?,IGNORED-REALIZATION-LAYERS?,PRUNING-ELEMENTS?,PRUNING-TASKS?,CONFIGURED-ANALYSIS-TARGETS?
    /// </summary>
    public partial class ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFS
    {
        /// <summary>
        /// Stays null until it is assigned or the first child is parsed; when it is null, no child
        /// elements are written.
        /// </summary>
        protected List<ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFSSW_COMP_TO_ECU_MAPPING_REF> m_SW_COMP_TO_ECU_MAPPING_REF;

        public List<ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFSSW_COMP_TO_ECU_MAPPING_REF> SW_COMP_TO_ECU_MAPPING_REF
        {
            get
            {
                return m_SW_COMP_TO_ECU_MAPPING_REF;
            }
            set
            {
                m_SW_COMP_TO_ECU_MAPPING_REF = value;
            }
        }


        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ToXmlImpl( sbXml, sTag);
            // Only ToXml adds the trailing line break; ToXmlImpl leaves the writer right after the
            // close tag.
            sbXml.Append( "\r\n");
        }

        internal void ToXmlImpl(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
	        // Reserves room for the opening tag; for a 10-character tag this asks for 15.
	        int nLen = 5 + sTag.Length;
	        sbXml.SetMinimumLength((uint)nLen);
            sbXml.Append( '<');
            sbXml.Append( sTag);
            sbXml.Append( ">\r\n");

	        if(m_SW_COMP_TO_ECU_MAPPING_REF!=null)
	        {
		        foreach(ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFSSW_COMP_TO_ECU_MAPPING_REF oItem in m_SW_COMP_TO_ECU_MAPPING_REF)
		        {
			        // Null entries are skipped, so a list of [a, null, b] writes two child
			        // elements.
			        if(oItem!=null)
			        {
				        oItem.ToXml( sbXml,  "SW-COMP-TO-ECU-MAPPING-REF",  "ECU-RESOURCE-ESTIMATIONSW-COMP-TO-ECU-MAPPING-REFSSW-COMP-TO-ECU-MAPPING-REF");
			        }
		        }
	        }

	        sbXml.CloseTag(sTag);
        }

        public static ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFS FromXml( string sXml)
		{
		    using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "SW-COMP-TO-ECU-MAPPING-REFS", false))
		    {
				bool bScanEndTag;
				return FromXmlImpl( s, out bScanEndTag);
		    }
		}

        internal static ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFS FromXmlImpl(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
            ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFS v = new ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFS();
			bScanEndTag = true;
            // A '>' here means the start tag is already closed and content follows; otherwise
            // IdentifyTag decides, and a false result returns an empty object with no children
            // parsed.
            if (s.CharAt( s.m_nIndex) == '>')
            {
                s.m_nIndex++;
            }
            else
            {
                bScanEndTag = s.IdentifyTag();
            }

            if(bScanEndTag)
            {
		        s.m_nFrame++;
		        // Pushes the child tag name for the duration of the loop; it is popped again once
		        // the loop ends.
		        s.m_arrFrame[s.m_nFrame] = "SW-COMP-TO-ECU-MAPPING-REF";
		        while(true)
		        {
			        s.SkipWhiteSpace();
			        s.EnsureLongString(28);
			        // OR-ing the differences yields zero only when every compared chunk equals its
			        // constant; CheckCloseString then checks the character after the 27 matched
			        // ones. Any other token ends the loop.
			        if(s.CharAt( s.m_nIndex) == '<' && s.CharAt( s.m_nIndex + 1) == 'S' && (s.UInt64At( s.m_nIndex + 1) - 18859016718843987 | s.UInt64At( s.m_nIndex + 5) - 12666717554409551 | s.UInt64At( s.m_nIndex + 9) - 19421966671741012 | s.UInt64At( s.m_nIndex + 13) - 21673766485819459 | s.UInt64At( s.m_nIndex + 17) - 20548016902504513 | s.UInt64At( s.m_nIndex + 21) - 23081141368455246 | s.UInt32At( s.m_nIndex + 25) - 4587589) == 0 && s.CheckCloseString( 27))
			        {
						s.m_nIndex += 27;
						if(v.m_SW_COMP_TO_ECU_MAPPING_REF==null)
						{
							v.m_SW_COMP_TO_ECU_MAPPING_REF = new List<ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFSSW_COMP_TO_ECU_MAPPING_REF>();
						}

						bool bChildScanEndTag;
						// The child parser consumes the child's content and reports whether its
						// end tag still has to be read here.
						v.m_SW_COMP_TO_ECU_MAPPING_REF.Add(ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFSSW_COMP_TO_ECU_MAPPING_REF.FromXmlImpl(s, out bChildScanEndTag));
						if(bChildScanEndTag)
						{
							// Guaranteed at least space for SW-COMP-TO-ECU-MAPPING-REF tag
							s.EnsureLongString(29);
							// Checks the closing child tag the same way; any mismatch raises an
							// error naming the child tag.
							if((s.UInt32At( s.m_nIndex) - 3080252 | s.UInt64At( s.m_nIndex + 2) - 18859016718843987 | s.UInt64At( s.m_nIndex + 6) - 12666717554409551 | s.UInt64At( s.m_nIndex + 10) - 19421966671741012 | s.UInt64At( s.m_nIndex + 14) - 21673766485819459 | s.UInt64At( s.m_nIndex + 18) - 20548016902504513 | s.UInt64At( s.m_nIndex + 22) - 23081141368455246 | s.UInt32At( s.m_nIndex + 26) - 4587589) != 0)
							{
				                s.RaiseError( "SW-COMP-TO-ECU-MAPPING-REF");
							}
							s.m_nIndex += 28;
							if(s.CharAt( s.m_nIndex) == '>')
							{
								s.m_nIndex++;
							}
							else
							{
								// Anything other than an immediate '>' is skipped by
								// ScanPastEndTag.
								s.ScanPastEndTag();
							}
						}
			        }
			        else
			        {
				        break;
			        }
		        }
		        if(v.m_SW_COMP_TO_ECU_MAPPING_REF!=null)
		        {
			        // Shrinks the list's capacity to its final count once parsing is done.
			        v.m_SW_COMP_TO_ECU_MAPPING_REF.TrimExcess();
		        }

		        s.m_nFrame--;
		        s.SkipWhiteSpace();
            }
            else
            {
		        s.SkipWhiteSpace();
	        }
	        return v;
        }
    }
}
