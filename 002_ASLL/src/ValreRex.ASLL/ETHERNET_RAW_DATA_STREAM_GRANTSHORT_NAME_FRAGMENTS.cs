/*
 * Converts a wrapper element that holds a list of SHORT-NAME-FRAGMENT children. Writing emits the
 * wrapper tags around each non-null child, each written by that child's own ToXml. Reading
 * consumes the wrapper's start tag and collects consecutive SHORT-NAME-FRAGMENT children through
 * SHORT_NAME_FRAGMENT.FromXml. For each child reporting an open body, it consumes and checks the
 * child's closing tag. It stops at the first item that is not such a child and leaves the
 * wrapper's closing tag for the caller.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_RAW_DATA_STREAM_GRANTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;
#pragma warning disable 1591

namespace ValreRex.ASLL {
    public partial class ETHERNET_RAW_DATA_STREAM_GRANTSHORT_NAME_FRAGMENTS {
        #region Element Definitions
        /// <summary>
        /// The list stays null until the first child is read, so an empty wrapper reads back as
        /// null rather than an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT; //::0 upperBound INDEFINITE/INDEFINITE 
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        #endregion

        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            WriteXml(sbXml, sTag);
            sbXml.AppendLine();
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
            // The estimate covers only the wrapper tags; each child's ToXml reserves its own
            // space.
            int ilen = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)ilen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.AppendLine();
            // A null list, or null entries within it, write an empty wrapper or skip those
            // entries.
            if(m_SHORT_NAME_FRAGMENT != null)
            foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
            {
                if( obj != null)
                obj.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        public static ETHERNET_RAW_DATA_STREAM_GRANTSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using(XmlScan s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool bOptional;
                return FromXml(s, out bOptional);
            }
        }

        internal unsafe static ETHERNET_RAW_DATA_STREAM_GRANTSHORT_NAME_FRAGMENTS FromXml(XmlScan s, out bool bScanEndTag) {
            ETHERNET_RAW_DATA_STREAM_GRANTSHORT_NAME_FRAGMENTS self = new ETHERNET_RAW_DATA_STREAM_GRANTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A plain '>' means children follow. Otherwise ScanEndOfTag's result decides whether
            // there is a body to read.
            if (s.wptrData[s.wptrBufferIdx] == '>') {
                {s.wptrBufferIdx+=1;}
            }
            else {
                {bScanEndTag = s.ScanEndOfTag();}
            }
            if (bScanEndTag) {
                // Pushes the expected child name onto tagStack for the duration of the loop. It is
                // popped after the loop, so inTag stays balanced on normal exit.
                s.inTag += 1;
                s.tagStack[s.inTag] = "SHORT-NAME-FRAGMENT";
                while (true)
                {s.ScanWhiteSpace();
                {s.EnsureData(21);}
                if (
                    (s.wptrData[s.wptrBufferIdx + (0)] == '<'
                    && s.wptrData[s.wptrBufferIdx + (1)] == 'S'
                    && *(long*)(s.wptrData + (s.wptrBufferIdx + (1))) - 0x0052004F00480053 == 0 // "SHOR"
                    && *(long*)(s.wptrData + (s.wptrBufferIdx + (5))) - 0x0041004E002D0054 == 0 // "T-NA"
                    && *(long*)(s.wptrData + (s.wptrBufferIdx + (9))) - 0x0046002D0045004D == 0 // "ME-F"
                    && *(long*)(s.wptrData + (s.wptrBufferIdx + (13))) - 0x004D004700410052 == 0 // "RAGM"
                    && ((uint)(*(uint*)(s.wptrData + (s.wptrBufferIdx + (17)))) ^ 0x004E0045) == 0 // "EN"
                    && ((ushort)(*(ushort*)(s.wptrData + (s.wptrBufferIdx + (19)))) ^ 0x0054) == 0
                    )// "T"
                    && s.EnsureData(20)
                    ) {
                    // Skips '<' and the 19-character name, leaving the scanner at the child's
                    // attributes or '>' as the child's FromXml expects.
                    s.wptrBufferIdx+=20;
                    if (self.m_SHORT_NAME_FRAGMENT==null)
                    {self.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();}
                    
                    bool bOptional;
                    // bOptional comes back true when the child's start tag opened a body, so its
                    // closing tag must still be matched here.
                    self.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bOptional));
                    if (bOptional) {
                        // Buffers the 21-character closing name plus the character after it, which
                        // is checked for '>'.
                        s.EnsureData(22);

                        if (!(
                            ((uint)(*(uint*)(s.wptrData + (s.wptrBufferIdx + (0)))) ^ 0x002F003C) == 0 // "</"
                            && *(long*)(s.wptrData + (s.wptrBufferIdx + (2))) - 0x0052004F00480053 == 0 // "SHOR"
                            && *(long*)(s.wptrData + (s.wptrBufferIdx + (6))) - 0x0041004E002D0054 == 0 // "T-NA"
                            && *(long*)(s.wptrData + (s.wptrBufferIdx + (10))) - 0x0046002D0045004D == 0 // "ME-F"
                            && *(long*)(s.wptrData + (s.wptrBufferIdx + (14))) - 0x004D004700410052 == 0 // "RAGM"
                            && ((uint)(*(uint*)(s.wptrData + (s.wptrBufferIdx + (18)))) ^ 0x004E0045) == 0 // "EN"
                            && ((ushort)(*(ushort*)(s.wptrData + (s.wptrBufferIdx + (20)))) ^ 0x0054) == 0 // "T"
                            )) {
                            // Anything other than the expected closing tag at this point is
                            // reported as an end-of-tag error for this child.
                            s.ScanEndOfTagError("SHORT-NAME-FRAGMENT");
                        }
                        s.wptrBufferIdx+=21;
                        // A '>' directly after the name closes the tag. Otherwise ScanEndOfTag
                        // handles what comes before the '>'.
                        if (s.wptrData[s.wptrBufferIdx] == '>') {
                            {s.wptrBufferIdx+=1;}
                        }
                        else {
                            {s.ScanEndOfTag();}
                        }}
                }
                else {
                    // The first item that is not a SHORT-NAME-FRAGMENT start tag, including the
                    // wrapper's own closing tag, ends the loop without being consumed.
                    break;
                }
                }
                // The list grows one child at a time, so spare capacity is released once reading
                // is complete.
                if (self.m_SHORT_NAME_FRAGMENT!=null)
                {self.m_SHORT_NAME_FRAGMENT.TrimExcess();}
                
                s.inTag -= 1;
                {s.ScanWhiteSpace();}
            }
            else {
                {s.ScanWhiteSpace();}
            }
            // The caller consumes the wrapper's closing tag, guided by the returned bScanEndTag.
            return self;
        }
    }
}
#pragma warning restore 1591
