/*
 * Writes and reads a wrapper element whose children are TIMING-CONDITION elements. ToXml calls
 * WriteXml, which passes the wrapper tag and each non-null child's ToXml output to the shared
 * writer; FromXml opens a scanner over a string and passes it to ReadXml. ReadXml walks the
 * scanner's shared position, matching each child opening and closing tag in raw UTF-16 memory and
 * leaving the child body to TIMING_CONDITION.ReadXml.
 */
using ScanXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TIMINGTIMING_CONDITIONS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

#pragma warning disable 0108,1591

namespace ValreRex.ASLL { 
    public partial class SWC_TIMINGTIMING_CONDITIONS { 
        
        /// <summary>
        /// Null until the first child is read; an empty list and null write identically.
        /// </summary>
        protected List<TIMING_CONDITION> m_TIMING_CONDITION; 
        public List<TIMING_CONDITION> TIMING_CONDITION { 
            get { return m_TIMING_CONDITION; } 
            set { m_TIMING_CONDITION = value; }
            
        } 
        /// <summary>
        /// Makes the call through d.h.oop first and adds CR LF after what WriteXml writes.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) 
        { 
            d.h.oop.__n27e57941036901c1dd22e0d4(); 
            WriteXml(sbXml,sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag) 
        { 
            // For a 17-character tag such as "TIMING-CONDITIONS" this is 22.
            int iLeng = 5 + sTag.Length; 
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLeng); 
            sbXml.__n34ba19e9bfdbd1b774bd8080('<'); 
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag); 
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_TIMING_CONDITION != null)
            {
                foreach (TIMING_CONDITION prop in m_TIMING_CONDITION)
                {
                    // Null items are skipped when writing.
                    if (prop != null)
                    {
                        prop.ToXml(sbXml, "TIMING-CONDITION", "TIMING-CONDITION");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag); 
        }
        public static SWC_TIMINGTIMING_CONDITIONS FromXml(string sXml)
        { 
            d.h.oop.__n27e57941036901c1dd22e0d4(); 
            // The scanner lives only for the ReadXml call, and the end-tag flag is discarded.
            using (ScanXml xmlScan = new ScanXml(sXml, "TIMING-CONDITIONS", false))
            {
                bool bScanEndTag;
                return ReadXml(xmlScan, out bScanEndTag);
            }
        }
        internal unsafe static SWC_TIMINGTIMING_CONDITIONS ReadXml(ScanXml xmlScan, out bool bScanEndTag)
        { 
            SWC_TIMINGTIMING_CONDITIONS item = new SWC_TIMINGTIMING_CONDITIONS(); 
            bScanEndTag = true; 
            // If the unit at the position is 62 it is consumed and the child loop runs; otherwise
            // the scanner call decides whether it does.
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
                // The depth counter is raised and the child name is stored at that depth; the
                // counter is lowered after the loop, returning the caller to its own level.
                xmlScan.__n422bc3492ff34cb974613531++; 
                xmlScan.__n47583fe7b7ca5a7c666238e6[xmlScan.__n422bc3492ff34cb974613531] = "TIMING-CONDITION";
                while (true)
                {
                    xmlScan.__n5e747b5623309ecb8547ce49(); 
                    // 18 is one more than the 17 characters of "<TIMING-CONDITION" checked next.
                    xmlScan.__n25847212264bcb4a2fbc2383(18); 
                    // Checks positions 0 and 1 singly, then four 8-byte reads starting at position
                    // 1 cover the 16 letters; each read minus its packed constant is zero only on
                    // a match, and the ORed differences decide. Because || short-circuits, a wrong
                    // first or second character skips the wide reads; a false from the call given
                    // 17 also ends the loop.
                    if (*(ushort*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + xmlScan.__nfbf985a0b409cfd823ca7453 * 2) != 60 ||
                        *(ushort*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 1) * 2) != 84 ||
                        ((*(long*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 1) * 2) - ((long)'T' | ((long)'I' << 16) | ((long)'M' << 32) | ((long)'I' << 48))) |
                         (*(long*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 5) * 2) - ((long)'N' | ((long)'G' << 16) | ((long)'-' << 32) | ((long)'C' << 48))) |
                         (*(long*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 9) * 2) - ((long)'O' | ((long)'N' << 16) | ((long)'D' << 32) | ((long)'I' << 48))) |
                         (*(long*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 13) * 2) - ((long)'T' | ((long)'I' << 16) | ((long)'O' << 32) | ((long)'N' << 48)))) != 0 || 
                        !xmlScan.__nc8d19c0233e2ff22d8e08c18(17)) break;
                    xmlScan.__nfbf985a0b409cfd823ca7453 += 17; 
                    if (item.m_TIMING_CONDITION == null)
                    {
                        item.m_TIMING_CONDITION = new List<TIMING_CONDITION>();
                    }
                    bool bChildEndTag;
                    // The child reader advances the shared position through its body and sets
                    // bChildEndTag when a closing tag must follow.
                    item.m_TIMING_CONDITION.Add(ValreRex.ASLL.TIMING_CONDITION.ReadXml(xmlScan, out bChildEndTag));
                    if (bChildEndTag)
                    {
                        xmlScan.__n25847212264bcb4a2fbc2383(19); 
                        // Tests the 18 characters of "</TIMING-CONDITION" the same way; a mismatch
                        // goes to the scanner call with the child name, and the position still
                        // moves on by 18.
                        if (((long)(ulong)(*(uint*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + xmlScan.__nfbf985a0b409cfd823ca7453 * 2) - ((uint)'<' | ((uint)'/' << 16))) |
                             (*(long*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 2) * 2) - ((long)'T' | ((long)'I' << 16) | ((long)'M' << 32) | ((long)'I' << 48))) |
                             (*(long*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 6) * 2) - ((long)'N' | ((long)'G' << 16) | ((long)'-' << 32) | ((long)'C' << 48))) |
                             (*(long*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 10) * 2) - ((long)'O' | ((long)'N' << 16) | ((long)'D' << 32) | ((long)'I' << 48))) |
                             (*(long*)((byte*)xmlScan.__nc02178d24f5ed778c06f45b1 + (xmlScan.__nfbf985a0b409cfd823ca7453 + 14) * 2) - ((long)'T' | ((long)'I' << 16) | ((long)'O' << 32) | ((long)'N' << 48)))) != 0) {
                            xmlScan.__ne0e72642323c3b9944a1ee93("TIMING-CONDITION");
                        }
                        xmlScan.__nfbf985a0b409cfd823ca7453 += 18; 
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
                // The list is trimmed to its count once no further child matches.
                if (item.m_TIMING_CONDITION != null) 
                    item.m_TIMING_CONDITION.TrimExcess();
                xmlScan.__n422bc3492ff34cb974613531--;
                xmlScan.__n5e747b5623309ecb8547ce49(); 
            } 
            else 
            {                
                // Without children only this scanner call runs, and the list stays null.
                xmlScan.__n5e747b5623309ecb8547ce49(); 
            } 
            return item; 
        } 
    } 
}
