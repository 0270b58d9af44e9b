/*
 * Converts an XML element holding a list of SHORT-NAME-FRAGMENT children to and from text. ToXml
 * writes the opening tag, each non-null fragment and the end tag, then a CRLF. FromXml wraps the
 * string in a scanner and passes it to FromXmlNoHeader. FromXmlNoHeader reads consecutive fragment
 * children from the scanner's character buffer, working directly on the buffer, until it meets any
 * other content. While children are read, the scanner's shared nesting level is raised by one and
 * lowered again afterwards.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PSK_IDENTITY_TO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PSK_IDENTITY_TO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT 
        { 
      		get
            {
                    return m_SHORT_NAME_FRAGMENT; 
            }
            set
            {
            	m_SHORT_NAME_FRAGMENT = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlNoHeaderFooter(sbXml, sTag);
            sbXml.EnsureCapacity(2u);
            sbXml.Cat('\r','\n');
        }
        internal void ToXmlNoHeaderFooter(XmlStreamWriter sbXml, string sTag)
        {
            int BeginEndSize = sTag.Length + 5;
            sbXml.AddOverflowSize((uint)BeginEndSize);
            sbXml.Cat('<');
            sbXml.CatTag(sTag);
            sbXml.Cat('>', '\r', '\n');
			// A null list still produces an empty element, and null entries in the list are
			// skipped without any output.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT TempSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					if (null != TempSHORT_NAME_FRAGMENT)
					{
						TempSHORT_NAME_FRAGMENT.ToXml(sbXml,"SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
            sbXml.CatEndTag(sTag);
        }//ToXml
        unsafe public static PSK_IDENTITY_TO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using(XmlReader S = new XmlReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlNoHeader(S, out bScanEndTag);		
            }
        }
        unsafe internal static PSK_IDENTITY_TO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS FromXmlNoHeader(XmlReader S, out bool bScanEndTag)
        {
			var temp = new PSK_IDENTITY_TO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS();
			bScanEndTag=true;
			// If the opening tag closes at once, the parser steps past '>'. Otherwise
			// XmlHasNoAttribues decides whether a body follows; when it returns false, no children
			// are read and an empty object is returned.
			if(S.m_pBuff[S.m_nOffset]=='>')
			{
				S.m_nOffset++;
			}
			else
			{
				bScanEndTag = S.XmlHasNoAttribues();
			}
            if (bScanEndTag)
            {
                S.m_nXmlTagsLevel++;
                // Records the expected child name at the new nesting level in the scanner's shared
                // tag array.
                S.m_cTag[S.m_nXmlTagsLevel] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
			    S.SkipCrLfTab();
			    // Makes sure 21 characters are available before the multi-character reads below.
			    S.CheckOffset(21);
			    // Matches "<SHORT-NAME-FRAGMENT" by reading the UTF-16 buffer in 8-, 4- and 2-byte
			    // chunks. Each constant packs the expected characters at 16-bit steps, so a chunk
			    // minus its constant is zero only on a match, and the OR of all the differences is
			    // zero only when every chunk matches.
			    if('<'==S.m_pBuff[S.m_nOffset] && 'S'==S.m_pBuff[S.m_nOffset+1]
				    && 0 ==(
						    (*(long*)(&S.m_pBuff[S.m_nOffset+1])-('S'+((long)'H'<<16)+((long)'O'<<32)+((long)'R'<<48)))
							|(*(long*)(&S.m_pBuff[S.m_nOffset+1+ 4])-('T'+((long)'-'<<16)+((long)'N'<<32)+((long)'A'<<48)))
							|(*(long*)(&S.m_pBuff[S.m_nOffset+1+ 8])-('M'+((long)'E'<<16)+((long)'-'<<32)+((long)'F'<<48)))
							|(*(long*)(&S.m_pBuff[S.m_nOffset+1+12])-('R'+((long)'A'<<16)+((long)'G'<<32)+((long)'M'<<48)))
							|(*(((uint*)(&S.m_pBuff[S.m_nOffset+1+16])))-('E'+((long)'N'<<16)))
							|(*(((ushort*)(&S.m_pBuff[S.m_nOffset+1+18])))- 'T')
							) && S.CheckLt20Gt( 20))
			    {
			    	// Skips the 20 characters: '<' plus the 19-letter name.
			    	S.m_nOffset +=20;
                    // The list is created only when the first child appears, so an element with no
                    // children leaves the property null.
                    if (temp.m_SHORT_NAME_FRAGMENT == null)
                    {
                        temp.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
					bool bIsScanEndTag;
					temp.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlNoHeader(S, out bIsScanEndTag));
					// The child has read a body, so its closing tag must be consumed here.
					if(bIsScanEndTag)
					{
					S.CheckOffset(22); 
					// Applies the same chunked comparison to the 21 characters of
					// "</SHORT-NAME-FRAGMENT" and throws if they do not match.
					if ('<' != S.m_pBuff[S.m_nOffset] || '/' != S.m_pBuff[S.m_nOffset + 1] || 0 != ((*(long*)(&S.m_pBuff[S.m_nOffset + 1 + 1]) - ('S' + ((long)'H' << 16) + ((long)'O' << 32) + ((long)'R' << 48))) | (*(long*)(&S.m_pBuff[S.m_nOffset + 1 + 5]) - ('T' + ((long)'-' << 16) + ((long)'N' << 32) + ((long)'A' << 48))) | (*(long*)(&S.m_pBuff[S.m_nOffset + 1 + 9]) - ('M' + ((long)'E' << 16) + ((long)'-' << 32) + ((long)'F' << 48))) | (*(long*)(&S.m_pBuff[S.m_nOffset + 1 + 13]) - ('R' + ((long)'A' << 16) + ((long)'G' << 32) + ((long)'M' << 48))) | (*((uint*)(&S.m_pBuff[S.m_nOffset + 1 + 17])) - ('E' + ((long)'N' << 16))) | (*((ushort*)(&S.m_pBuff[S.m_nOffset + 1 + 19])) - 'T')))
					{
					S.ThrowExpectEndTag("SHORT-NAME-FRAGMENT");
					}
			    	S.m_nOffset+=21;
					if(S.m_pBuff[S.m_nOffset]=='>')
					{
						S.m_nOffset++;
					}
					else
					{
						S.XmlHasNoAttribues();
					}
					}
				}
				else
				{
					// Any other tag ends the loop, leaving the offset on that tag for the caller.
					break;
				}
                }
                if (temp.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare capacity that was left over from growing the list during
                    // parsing.
                    temp.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
            S.m_nXmlTagsLevel--;
            S.SkipCrLfTab();
            }
            else
            {
        		S.SkipCrLfTab();
			}
			return temp;
        }//FromXml
    }
}
