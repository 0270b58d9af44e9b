/*
 * Writes a wrapper element holding SHORT-NAME-FRAGMENT children and reads one back from a
 * character scanner. ToXml and WriteXml pass the wrapper tag, each non-null child's own ToXml
 * output and a closing call to the shared writer. FromXml opens a scanner over a string and hands
 * it to ReadXml. ReadXml starts at the scanner's current position, matches each child opening tag
 * against raw UTF-16 memory, lets the child's ReadXml consume the body, and checks the child's
 * closing tag. The scanner's position, depth counter and per-depth name array are shared with the
 * child readers.
 */
using ScanXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TIMINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

#pragma warning disable 0108,1591

namespace ValreRex.ASLL { 
    public partial class SWC_TIMINGSHORT_NAME_FRAGMENTS { 
        
        /// <summary>
        /// Stays null until ReadXml meets a first child, so a wrapper without children reads back
        /// as null; WriteXml writes a null list and an empty list the same way.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT; 
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { 
            get { return m_SHORT_NAME_FRAGMENT; } 
            set { m_SHORT_NAME_FRAGMENT = value; }
            
        } 
        public void ToXml(XmlStreamWriter sbXml, string sTag) 
        { 
            d.h.oop.__n27e57941036901c1dd22e0d4(); 
            WriteXml(sbXml,sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag) 
        { 
            // Five plus the tag length, e.g. 25 for a 20-character tag, goes to the writer ahead
            // of the opening tag.
            int iLeng = 5 + sTag.Length; 
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLeng); 
            sbXml.__n34ba19e9bfdbd1b774bd8080('<'); 
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag); 
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT prop in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they do not survive a write followed by a read.
                    if (prop != null)
                    {
                        prop.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag); 
        }
        public static SWC_TIMINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        { 
            d.h.oop.__n27e57941036901c1dd22e0d4(); 
            // The scanner is disposed when ReadXml returns, and the end-tag flag that ReadXml
            // reports is dropped.
            using (ScanXml xmlScan = new ScanXml(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return ReadXml(xmlScan, out bScanEndTag);
            }
        }
        internal unsafe static SWC_TIMINGSHORT_NAME_FRAGMENTS ReadXml(ScanXml xmlScan, out bool bScanEndTag)
        { 
            SWC_TIMINGSHORT_NAME_FRAGMENTS item = new SWC_TIMINGSHORT_NAME_FRAGMENTS(); 
            bScanEndTag = true; 
            // A 62 at the position is stepped over; otherwise the result of the scanner call
            // decides, and false skips the child loop.
            if (*((ushort*)xmlScan.__nc02178d24f5ed778c06f45b1 + xmlScan.__nfbf985a0b409cfd823ca7453) == 62) 
            { 
                xmlScan.__nfbf985a0b409cfd823ca7453++; 
            } 
            else 
            { 
                bScanEndTag = xmlScan.__nb20b79d72fb45f4d02c9b038(); 
            } 
            if (bScanEndTag) 
            { 
                // Depth is raised before the child name is stored at it and lowered after the
                // loop, so the caller gets its own level back.
                xmlScan.__n422bc3492ff34cb974613531++; 
                xmlScan.__n47583fe7b7ca5a7c666238e6[xmlScan.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    xmlScan.__n5e747b5623309ecb8547ce49(); 
                    xmlScan.__n25847212264bcb4a2fbc2383(21); 
                    // Compares the 20 characters of "<SHORT-NAME-FRAGMENT": positions 0 and 1 are
                    // checked singly, then reads of 8, 8, 8, 8, 4 and 2 bytes are taken from
                    // position 1. Each read minus its packed constant, with the first character in
                    // the low 16 bits, is zero only on a match, so the OR of all differences is
                    // zero only if every character matches. Any mismatch, or false from the call
                    // given 20, ends the loop.
                    if (*(ushort*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + xmlScan.__nfbf985a0b409cfd823ca7453 * 2) != 60 ||
                        *(ushort*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 1) * 2) != 83 ||
                        ((*(long*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 1) * 2) - ((long)'S' | ((long)'H' << 16) | ((long)'O' << 32) | ((long)'R' << 48))) |
                         (*(long*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 5) * 2) - ((long)'T' | ((long)'-' << 16) | ((long)'N' << 32) | ((long)'A' << 48))) |
                         (*(long*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 9) * 2) - ((long)'M' | ((long)'E' << 16) | ((long)'-' << 32) | ((long)'F' << 48))) |
                         (*(long*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 13) * 2) - ((long)'R' | ((long)'A' << 16) | ((long)'G' << 32) | ((long)'M' << 48))) |
                         (long)(ulong)(*(uint*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 17) * 2) - ((uint)'E' | ((uint)'N' << 16))) |
                         (long)(ulong)(uint)(*(ushort*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 19) * 2) - (ushort)'T')) != 0 || 
                        !xmlScan.__nc8d19c0233e2ff22d8e08c18(20)) break;
                    // Moves past the 20 matched characters so the child's ReadXml starts right
                    // after its name.
                    xmlScan.__nfbf985a0b409cfd823ca7453 += 20; 
                    if (item.m_SHORT_NAME_FRAGMENT == null)
                    {
                        item.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bChildEndTag;
                    item.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(xmlScan, out bChildEndTag));
                    // When the child reports a separate closing tag, the 21 characters of
                    // "</SHORT-NAME-FRAGMENT" are tested the same way; a mismatch goes to the
                    // scanner call with the child name, and the position then moves on by 21.
                    if (bChildEndTag)
                    {
                        xmlScan.__n25847212264bcb4a2fbc2383(22); 
                        if (((long)(ulong)(*(uint*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + xmlScan.__nfbf985a0b409cfd823ca7453 * 2) - ((uint)'<' | ((uint)'/' << 16))) |
                             (*(long*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 2) * 2) - ((long)'S' | ((long)'H' << 16) | ((long)'O' << 32) | ((long)'R' << 48))) |
                             (*(long*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 6) * 2) - ((long)'T' | ((long)'-' << 16) | ((long)'N' << 32) | ((long)'A' << 48))) |
                             (*(long*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 10) * 2) - ((long)'M' | ((long)'E' << 16) | ((long)'-' << 32) | ((long)'F' << 48))) |
                             (*(long*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 14) * 2) - ((long)'R' | ((long)'A' << 16) | ((long)'G' << 32) | ((long)'M' << 48))) |
                             (long)(ulong)(*(uint*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 18) * 2) - ((uint)'E' | ((uint)'N' << 16))) |
                             (long)(ulong)(uint)(*(ushort*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 20) * 2) - (ushort)'T')) != 0) {
                            xmlScan.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        }
                        xmlScan.__nfbf985a0b409cfd823ca7453 += 21; 
                        // Past the closing name, 62 is stepped over directly and anything else
                        // goes to the scanner call.
                        if (*((ushort*)xmlScan.__nc02178d24f5ed778c06f45b1 + xmlScan.__nfbf985a0b409cfd823ca7453) == 62)
                        {
                            xmlScan.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {        
                            xmlScan.__nf4a8642634f5dd9ed1159f35(); 
                        }
                    }
                }
                if (item.m_SHORT_NAME_FRAGMENT != null) 
                    item.m_SHORT_NAME_FRAGMENT.TrimExcess();
                xmlScan.__n422bc3492ff34cb974613531--;
                xmlScan.__n5e747b5623309ecb8547ce49(); 
            } 
            else 
            {                
                xmlScan.__n5e747b5623309ecb8547ce49(); 
            } 
            return item; 
        } 
    } 
}
