/*
 * Serializes a list of SHORT_NAME_FRAGMENT items to XML and parses them back. ToXml writes an
 * opening tag, passes each non-null item to its own ToXml, then writes the end tag and a line
 * break. FromXml opens a scanner over the text and hands it to donotuse2. donotuse2 reads child
 * elements one after another by comparing raw characters at the scanner's index against fixed
 * constants. Each matching child goes to SHORT_NAME_FRAGMENT.donotuse2 with the same scanner, so
 * parent and child advance one shared position.
 */
using ValreRex.Xml.Dialects.File_GENERAL_PARAMETERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{

    public partial class GENERAL_PARAMETERSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            this.donotuse1(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        
        internal void donotuse1(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the tag plus a few fixed characters before the opening tag is
            // appended.
            int iTagForLength = sTag.Length + 5;
            sbXml.SetCapacityFor((uint)iTagForLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            
            // A null list still produces an empty element, and null entries are skipped rather
            // than written.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach(var item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                    
                } // foreach
            }
            
            
            sbXml.AppendEndTag(sTag);
        }
        public static GENERAL_PARAMETERSHORT_NAME_FRAGMENTS FromXml (string sXml)
        {
         
            // The result is fully built before the using block disposes the scanner.
            using (global::Native.XmlStreamScanner xml = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bSkip;
                return donotuse2(xml, out bSkip);
            }
        }
        
        internal static unsafe GENERAL_PARAMETERSHORT_NAME_FRAGMENTS donotuse2(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var oThis = new GENERAL_PARAMETERSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
                    // Characters are read two bytes each from ptrBOM at iIndex; on a match the
                    // index steps past one character, otherwise ScanToEndTag decides whether
                    // children are scanned.
                    if (*(ushort*)((long)s.ptrBOM + (long)((ulong)s.iIndex * 2UL)) == 62){ s.iIndex++;
}
else {bScanEndTag = s.ScanToEndTag();}
if (bScanEndTag)
{
// The expected child name is pushed on the scanner's stack and popped after the loop, so the push
// and pop must stay paired.
s.lsts[++s.istls] = "SHORT-NAME-FRAGMENT"; while (true)
                {   s.SeekNextItem();
                                        s.SetCapacityFor(21);
if (*(ushort*)((long)s.ptrBOM + (long)((ulong)s.iIndex * 2UL)) != 60){break;}
if (*(ushort*)((long)s.ptrBOM + (long)((ulong)(s.iIndex + 1) * 2UL)) != 83){ break;}
// All chunk differences are OR-ed into one value that is zero only when every chunk matches; any
// mismatch, or a false CheckRemainingBlockForEndTag, ends the loop.
if ((((*(long*)((long)s.ptrBOM + (long)((ulong)(s.iIndex + 1) * 2UL)) - 0x0052004F00480053L) | (*(long*)((long)s.ptrBOM + (long)((ulong)(s.iIndex + 5) * 2UL)) - 0x0041004E002D0054L) | (*(long*)((long)s.ptrBOM + (long)((ulong)(s.iIndex + 9) * 2UL)) - 0x0046002D0045004DL) | (*(long*)((long)s.ptrBOM + (long)((ulong)(s.iIndex + 13) * 2UL)) - 0x004D004700410052L) | (*(uint*)((long)s.ptrBOM + (long)((ulong)(s.iIndex + 17) * 2UL)) - 0x004E0045L) | (*(ushort*)((long)s.ptrBOM + (long)((ulong)(s.iIndex + 19) * 2UL)) - 84L)) != 0L)||!s.CheckRemainingBlockForEndTag(20)){ break;}
s.iIndex += 20;// get the object if already initialized, otherwise initialze one
// The list is created only when a child is found, so an element without children leaves it null.
if (oThis.m_SHORT_NAME_FRAGMENT == null){ oThis.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
} bool bScanEndTag2;
oThis.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.donotuse2(s, out bScanEndTag2));
// When the child still needs its end tag, the next characters are compared; on mismatch SkipEndTag
// runs, and the index then advances 21 characters either way.
if (bScanEndTag2)
{
s.SetCapacityFor(22);
if ((((*(uint*)((long)s.ptrBOM + (long)((ulong)s.iIndex * 2UL)) - 0x002F003CL) | (*(long*)((long)s.ptrBOM + (long)((ulong)(s.iIndex + 2) * 2UL)) - 0x0052004F00480053L) | (*(long*)((long)s.ptrBOM + (long)((ulong)(s.iIndex + 6) * 2UL)) - 0x0041004E002D0054L) | (*(long*)((long)s.ptrBOM + (long)((ulong)(s.iIndex + 10) * 2UL)) - 0x0046002D0045004DL) | (*(long*)((long)s.ptrBOM + (long)((ulong)(s.iIndex + 14) * 2UL)) - 0x004D004700410052L) | (*(uint*)((long)s.ptrBOM + (long)((ulong)(s.iIndex + 18) * 2UL)) - 0x004E0045L) | (*(ushort*)((long)s.ptrBOM + (long)((ulong)(s.iIndex + 20) * 2UL)) - 84L)) != 0L)){ s.SkipEndTag("SHORT-NAME-FRAGMENT");
}
s.iIndex += 21;
if (*(ushort*)((long)s.ptrBOM + (long)((ulong)s.iIndex * 2UL)) == 62){ s.iIndex++;
}
else { s.FindEndTag();
}}}
// TrimExcess releases unused list capacity once no more children follow.
if (oThis.m_SHORT_NAME_FRAGMENT != null){ oThis.m_SHORT_NAME_FRAGMENT.TrimExcess();
}
s.istls--;
s.SeekNextItem();
}
else { s.SeekNextItem();
}
            return oThis;
        }
    }
}
