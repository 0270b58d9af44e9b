/*
 * Converts a list of child reference elements to and from XML text. ToXml writes the opening tag,
 * each non-null child through the child's own ToXml, the end tag and a trailing line break, while
 * ToXml2 does the same without that final break. FromXml wraps a string in a stream reader and
 * passes it to FromXml2. FromXml2 handles the element's attributes, then repeatedly matches a
 * child start tag, hands parsing to the child's FromXml2 and checks the matching end tag. The
 * reader's tag position and nesting level are shared state that every step advances in place.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFS;
using ValreRex.Xml.Helper;

using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFS
    {
        /// <summary>
        /// Stays null until the first child is parsed or assigned, so null and empty both mean no
        /// children.
        /// </summary>
        protected List<CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFSRESOURCE_NEEDS_REF> m_RESOURCE_NEEDS_REF;
        public List<CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFSRESOURCE_NEEDS_REF> RESOURCE_NEEDS_REF { get => m_RESOURCE_NEEDS_REF; set => m_RESOURCE_NEEDS_REF = value;}
		
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
			Scope.Debug();
            this.ToXml2(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml2(XmlStreamWriter sbXml, string sTag)
        {
            // For a 10-character tag this reserves 15 characters: the name plus the opening tag's
            // punctuation and line break.
            int nLengthEstimation = 5 + sTag.Length;
            sbXml.Reserve((uint)nLengthEstimation);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list still produces an element, holding only its start and end tags.
            if(m_RESOURCE_NEEDS_REF != null)
            {
                foreach (CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFSRESOURCE_NEEDS_REF value in m_RESOURCE_NEEDS_REF)
                {
                    // Null entries are skipped, so they write nothing.
                    if (value!= null)
                    {
                        value.ToXml(sbXml, "RESOURCE-NEEDS-REF", "CP-SOFTWARE-CLUSTER-SERVICE-RESOURCERESOURCE-NEEDS-REFSRESOURCE-NEEDS-REF");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);

        }

        public static CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFS FromXml(string sXml)
        {
            Scope.Debug();
			
			using (XmlStreamReader stream = new XmlStreamReader(sXml, "RESOURCE-NEEDS-REFS", false))
            {
                // The end-tag flag is discarded at top level, since no outer parser consumes it.
                return FromXml2(stream, out bool bDummy);
            }
        }
        
        internal unsafe static CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFS FromXml2(XmlStreamReader s, out bool bScanEndTag)
        {
            CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFS self = new CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFS();
        
            bScanEndTag = true;
            // A '>' right after the tag name means there are no attributes; otherwise CheckOptAttr
            // decides whether children are scanned.
            if (s.m_pchBuffer[s.m_nTag] == '>')
                ++s.m_nTag;
            else
                bScanEndTag = s.CheckOptAttr();
        
            if (bScanEndTag)
            {
                // The level is raised before the loop and restored after it.
                ++s.m_nLevel;
                s.m_asTags[s.m_nLevel] = "RESOURCE-NEEDS-REF";
                while(true)
                {
                    s.ScanNext();
                    // At least 20 characters must be buffered before the unsafe multi-character
                    // reads below.
                    s.Reserve(20);

                    // Each block of the buffer is subtracted from a fixed constant and the
                    // differences are OR-ed, so the result is zero only if every block matches;
                    // any other element ends the loop.
                    if (s.m_pchBuffer[s.m_nTag] == '<' && s.m_pchBuffer[s.m_nTag + 1] == 'R'
                        && ((*(long*)(s.m_pchBuffer + s.m_nTag + 1) - 22236879646949458L)
                            | (*(long*)(s.m_pchBuffer + s.m_nTag + 5) - 19422061161218133L)
                            | (*(long*)(s.m_pchBuffer + s.m_nTag + 9) - 19422069750890541L)
                            | (*(long*)(s.m_pchBuffer + s.m_nTag + 13) - 23081141369241668L)
                            | (long)(*(uint*)(s.m_pchBuffer + s.m_nTag + 17) - 4587589u)) == 0L
                        && s.CheckTextLen(19u))
                    {
                        // Moves past the 19 characters of the matched start tag.
                        s.m_nTag = s.m_nTag + 19u;
                        if (self.m_RESOURCE_NEEDS_REF == null)
                            self.m_RESOURCE_NEEDS_REF = new List<CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFSRESOURCE_NEEDS_REF>();
                            
                        // The child reports whether an end tag is left for this loop to check.
                        self.m_RESOURCE_NEEDS_REF.Add(CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFSRESOURCE_NEEDS_REF.FromXml2(s, out bool bItemScanEndTag));
                        
                        if (bItemScanEndTag)
                        {
                            s.Reserve(21);

                            // Compares 20 characters of end tag; on mismatch CheckMissingTag is
                            // called, and the position still advances afterwards.
                            if (((long)(*(uint*)(s.m_pchBuffer + s.m_nTag) - 3080252u)
                                | (*(long*)(s.m_pchBuffer + s.m_nTag + 2) - 22236879646949458L)
                                | (*(long*)(s.m_pchBuffer + s.m_nTag + 6) - 19422061161218133L)
                                | (*(long*)(s.m_pchBuffer + s.m_nTag + 10) - 19422069750890541L)
                                | (*(long*)(s.m_pchBuffer + s.m_nTag + 14) - 23081141369241668L)
                                | (long)(*(uint*)(s.m_pchBuffer + s.m_nTag + 18) - 4587589u)) != 0L)
                                s.CheckMissingTag("RESOURCE-NEEDS-REF");
                                
                            s.m_nTag = s.m_nTag + 20u;

                            // Past the end-tag name comes either '>' or trailing attributes to
                            // skip.
                            if (s.m_pchBuffer[s.m_nTag] == '>')
                                ++s.m_nTag;
                            else
                                s.SkipOptAttr();
                        }
                    }
                    else
                        break;
                }
                // Frees the spare list capacity once parsing is done.
                if (self.m_RESOURCE_NEEDS_REF != null)
                    self.m_RESOURCE_NEEDS_REF.TrimExcess();
                    
                --s.m_nLevel;
                // Moves the reader on to the content after this element.
                s.ScanNext();
            }
            else
                s.ScanNext();

            return self;
        }

    }

}
