/*
 * Maps a SHORT-NAME-FRAGMENTS XML element to a list of SHORT_NAME_FRAGMENT children and back.
 * ToXml110EE5 writes the opening tag, lets each child write itself, then closes the tag, and ToXml
 * adds a trailing CRLF. FromXml1FFD50 reads child elements one after another through
 * SHORT_NAME_FRAGMENT.FromXml114C34, matches each child's closing tag itself, and stops at the
 * first content that is not a child tag. While reading children, the scanner's depth and elemStack
 * record the expected child name.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml110EE5(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml110EE5(XmlStreamWriter sbXml, string sTag)
        {
            // Capacity is reserved only for the opening tag, because each child reserves its own
            // space as it writes.
            sbXml.CheckCapacity(5 + sTag.Length);
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list or null entries are skipped, so an empty list and a null list both give
            // an element with no children.
            if (m_SHORT_NAME_FRAGMENT != null)
            foreach (var item in m_SHORT_NAME_FRAGMENT)
                if (item != null) item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            sbXml.EndTag(sTag);
        }

        public static DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlScan s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false)) return FromXml1FFD50(s, out bool _IGNORE_);
        }

        internal static unsafe DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGSHORT_NAME_FRAGMENTS FromXml1FFD50(XmlScan s, out bool bScanEndTag)
        {
            DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGSHORT_NAME_FRAGMENTS Obj = new DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            // A plain '>' means children may follow; otherwise CheckTagGT decides, and a false
            // result skips the whole child loop.
            if (*(ushort*)(s.pTag + s.idxTag) == '>')
            { s.idxTag++; }
            else bScanEndTag = s.CheckTagGT();

            if (bScanEndTag)
            {
                // The element stack gets SHORT-NAME-FRAGMENT at the new depth, and the depth is
                // restored once the loop ends.
                s.depth++; s.elemStack[s.depth] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.ScanWS1FF777();
                    // 21 covers "<SHORT-NAME-FRAGMENT" (20 characters) plus the next character
                    // that IsTagNameEnd(20) checks, so a longer name sharing that prefix is not
                    // matched.
                    s.CheckCapacity(21);

                    if (*(ushort*)(s.pTag + s.idxTag) == '<'
                    && *(ushort*)(s.pTag + s.idxTag + 1) == 'S'
                    && ((*(long*)(s.pTag + s.idxTag + 1) - 23081287397408851L // SHOR
                       | *(long*)(s.pTag + s.idxTag + 5) - 18296208496590932L // T-NA
                       | *(long*)(s.pTag + s.idxTag + 9) - 19703441647796301L // ME-F
                       | *(long*)(s.pTag + s.idxTag + 13) - 21673878153658450L // RAGM
                       | *(uint*)(s.pTag + s.idxTag + 17) - 5111877L // EN
                       | *(ushort*)(s.pTag + s.idxTag + 19) - 84 // T
                       ) == 0) && s.IsTagNameEnd(20))
                    {
                        s.idxTag += 20;

                        // The list is created on the first child only, so an element with no
                        // children leaves the field null.
                        if (Obj.m_SHORT_NAME_FRAGMENT == null) Obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        Obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml114C34(s, out var _IGNORE_0));

                        // A true flag from the child means it had content, so
                        // "</SHORT-NAME-FRAGMENT" must follow; 22 covers those 21 characters plus
                        // the one after them.
                        if (_IGNORE_0)
                        {
                            s.CheckCapacity(22);

                            if (*(uint*)(s.pTag + s.idxTag) != 3080252 // </
                            || *(long*)(s.pTag + s.idxTag + 2) != 23081287397408851 // SHOR
                            || *(long*)(s.pTag + s.idxTag + 6) != 18296208496590932 // T-NA
                            || *(long*)(s.pTag + s.idxTag + 10) != 19703441647796301 // ME-F
                            || *(long*)(s.pTag + s.idxTag + 14) != 21673878153658450 // RAGM
                            || *(uint*)(s.pTag + s.idxTag + 18) != 5111877 // EN
                            || *(ushort*)(s.pTag + s.idxTag + 20) != 'T')
                            {
                                s.ErrorEndTag("SHORT-NAME-FRAGMENT");
                            }

                            s.idxTag += 21;

                            // The closing '>' is consumed directly when it is next; otherwise
                            // ScanEndTag reads the rest of the end tag.
                            if (*(ushort*)(s.pTag + s.idxTag) == '>')
                            { s.idxTag++; }
                            else s.ScanEndTag();
                        }
                        continue;
                    }
                    // The first content that is not a child tag ends the loop, and the outer
                    // closing tag is left for the caller.
                    break;
                }

                // TrimExcess drops unused list capacity once the number of children is final.
                if (Obj.m_SHORT_NAME_FRAGMENT != null) Obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.depth--;

                s.ScanWS1FF777();
            }
            else s.ScanWS1FF777();

            return Obj;
        }
    }
}
