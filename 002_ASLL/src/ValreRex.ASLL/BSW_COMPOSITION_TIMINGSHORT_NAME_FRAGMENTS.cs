/*
 * Holds a list of SHORT_NAME_FRAGMENT items and writes or reads them as a wrapper element that
 * contains repeated SHORT-NAME-FRAGMENT children. ToXml writes the wrapper start tag, each
 * non-null list entry, then the end tag. FromXml scans a string whose root is
 * SHORT-NAME-FRAGMENTS. FromXml_BSW_COMPOSITION_TIMINGSHORT_NAME_FRAGMENTS skips the wrapper's
 * attributes, then collects matching children until the next element is not a SHORT-NAME-FRAGMENT.
 * The list is created only when at least one fragment is found.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_COMPOSITION_TIMINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class BSW_COMPOSITION_TIMINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null when no fragments were parsed or set; null entries in the list are tolerated on
        /// write.
        /// </summary>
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
            ValreRex.Toolbox.DevTools.Registration.RegisterForDevTools();
		    ToXml_BSW_COMPOSITION_TIMINGSHORT_NAME_FRAGMENTS(sbXml, sTag);
	        sbXml.Append("\r\n");
	    }
        
        internal void ToXml_BSW_COMPOSITION_TIMINGSHORT_NAME_FRAGMENTS(XmlStreamWriter sbXml, string sTag)
        {
            // No attributes are written, so the reserve covers only '<', the tag, and '>' with
            // CRLF plus a little slack.
            int uiMinLength = 5 + sTag.Length;
            sbXml.AssureFreeBufferSpace((UInt32)uiMinLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (null != m_SHORT_NAME_FRAGMENT)
            {
                // Null entries are skipped silently, so the written element can hold fewer
                // children than the list has entries.
                foreach (SHORT_NAME_FRAGMENT vSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                if (null != vSHORT_NAME_FRAGMENT)
                {
                    vSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
	            }
            }
	        sbXml.EndElement(sTag);
        }
    
        /// <summary>
        /// The expected root name is SHORT-NAME-FRAGMENTS, not the class name.
        /// </summary>
        public static BSW_COMPOSITION_TIMINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ValreRex.Toolbox.DevTools.Registration.RegisterForDevTools();
            
            using (XmlScanner s = new XmlScanner(sXml, @"SHORT-NAME-FRAGMENTS", false))
            {
                Boolean bIgnore;
                return FromXml_BSW_COMPOSITION_TIMINGSHORT_NAME_FRAGMENTS(s, out bIgnore);
            }
        }
        
        internal unsafe static BSW_COMPOSITION_TIMINGSHORT_NAME_FRAGMENTS FromXml_BSW_COMPOSITION_TIMINGSHORT_NAME_FRAGMENTS(XmlScanner s, out Boolean bScanEndTag)
        {
            BSW_COMPOSITION_TIMINGSHORT_NAME_FRAGMENTS obj = new BSW_COMPOSITION_TIMINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // Unlike BSW_CLIENT_POLICY, no attribute is stored here; any attributes are passed
            // over by SkipAttributesAndScanEndOfStartTag.
            if ((*(UInt16*)((ushort*)s.pBuffer + s.iCurrent) == '>')) {
                s.iCurrent++;
            } else {
                bScanEndTag = s.SkipAttributesAndScanEndOfStartTag();
            }

                if (bScanEndTag) {
                ++s.iDepth; s.asExpected[s.iDepth] = "SHORT-NAME-FRAGMENT";
                // Each pass reads one SHORT-NAME-FRAGMENT. The loop ends at the first element or
                // text that does not match, and that input is left for the caller.
                while (true)
                { s.SkipWhites();
                    // The 20-unit start tag "<SHORT-NAME-FRAGMENT" must match fully, with
                    // BufferAvailable(20) confirming it is present; otherwise the loop exits.
                    s.AssureFreeBufferSpace(21); if ((*(UInt16*)((ushort*)s.pBuffer + s.iCurrent) != '<') || (*(UInt16*)((ushort*)s.pBuffer + s.iCurrent + 1) != 'S') || (((*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 1) - (unchecked((Int64)(((UInt64)('S' | ('H' << 16))) | (((UInt64)('O' | ('R' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 5) - (unchecked((Int64)(((UInt64)('T' | ('-' << 16))) | (((UInt64)('N' | ('A' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 9) - (unchecked((Int64)(((UInt64)('M' | ('E' << 16))) | (((UInt64)('-' | ('F' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 13) - (unchecked((Int64)(((UInt64)('R' | ('A' << 16))) | (((UInt64)('G' | ('M' << 16))) << 32))))) | ((Int64)(*(UInt32*)((ushort*)s.pBuffer + s.iCurrent + 17)) - (unchecked((Int64)'E' | ('N' << 16)))) | ((Int64)(*(UInt16*)((ushort*)s.pBuffer + s.iCurrent + 19)) - (unchecked((Int64)'T')))) != 0) || (!s.BufferAvailable(20))) break;
                    // The list is created only when the first fragment is found, so an empty
                    // wrapper leaves the property null rather than an empty list.
                    s.iCurrent += 20; if (obj.m_SHORT_NAME_FRAGMENT == null) obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); { Boolean bIgnore4; obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_SHORT_NAME_FRAGMENT(s, out bIgnore4));
                    // The 21-unit closing "</SHORT-NAME-FRAGMENT" is checked only when the
                    // fragment was not self-closing; a mismatch goes to ReportMismatch before the
                    // '>' is consumed.
                    if (bIgnore4) {s.AssureFreeBufferSpace(22); if ((((Int64)(*(UInt32*)((ushort*)s.pBuffer + s.iCurrent)) - (unchecked((Int64)'<' | ('/' << 16)))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 2) - (unchecked((Int64)(((UInt64)('S' | ('H' << 16))) | (((UInt64)('O' | ('R' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 6) - (unchecked((Int64)(((UInt64)('T' | ('-' << 16))) | (((UInt64)('N' | ('A' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 10) - (unchecked((Int64)(((UInt64)('M' | ('E' << 16))) | (((UInt64)('-' | ('F' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 14) - (unchecked((Int64)(((UInt64)('R' | ('A' << 16))) | (((UInt64)('G' | ('M' << 16))) << 32))))) | ((Int64)(*(UInt32*)((ushort*)s.pBuffer + s.iCurrent + 18)) - (unchecked((Int64)'E' | ('N' << 16)))) | ((Int64)(*(UInt16*)((ushort*)s.pBuffer + s.iCurrent + 20)) - (unchecked((Int64)'T')))) != 0) s.ReportMismatch("SHORT-NAME-FRAGMENT"); s.iCurrent += 21; if ((*(UInt16*)((ushort*)s.pBuffer + s.iCurrent) == '>')) {
                        s.iCurrent++; } else { s.ScanEndOfEndTag(); } } } }
                // TrimExcess shrinks the list's capacity to its count once reading stops. The
                // depth pop matches the single push made before the loop.
                if (obj.m_SHORT_NAME_FRAGMENT != null) obj.m_SHORT_NAME_FRAGMENT.TrimExcess();; --s.iDepth; s.SkipWhites(); } else { s.SkipWhites(); }
            return obj;
        }
    }
}
