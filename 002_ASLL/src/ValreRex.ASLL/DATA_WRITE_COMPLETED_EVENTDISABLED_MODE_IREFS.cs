/*
 * Maps a wrapper element that holds a list of DISABLED-MODE-IREF children. Writing emits the
 * wrapper tag and each non-null list item through the item's own ToXml. Reading consumes
 * consecutive child elements until something else appears, and builds the list lazily. The
 * scanner's m_nLevel and m_sAllTags are raised for the children and restored before returning, so
 * nested parsers must run between those two steps.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_WRITE_COMPLETED_EVENTDISABLED_MODE_IREFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DATA_WRITE_COMPLETED_EVENTDISABLED_MODE_IREFS {

        protected List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> m_DISABLED_MODE_IREF;

        /// <summary>
        /// Null and empty are both valid. A parse that finds no children leaves this null rather
        /// than empty.
        /// </summary>
        public List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> DISABLED_MODE_IREF {
            get { return m_DISABLED_MODE_IREF; }
            set { m_DISABLED_MODE_IREF = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            RuntimeGuard.Check();
            ToXmlCore(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        /// <summary>
        /// Only the wrapper tag is counted in the capacity here; each child reserves its own space
        /// when it writes.
        /// </summary>
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag) {
            int nCapacity = (5 + sTag.Length);
            sbXml.EnsureCapacity((uint)nCapacity);
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            // Null items are skipped rather than written as empty elements, so list positions are
            // not preserved across a round trip.
            if (m_DISABLED_MODE_IREF != null) {
                foreach (R_MODE_IN_ATOMIC_SWC_INSTANCE_REF sRModeInAtomicSwcInstanceRef in m_DISABLED_MODE_IREF) {
                    if (sRModeInAtomicSwcInstanceRef != null) {
                        sRModeInAtomicSwcInstanceRef.ToXml(sbXml, "DISABLED-MODE-IREF", "R-MODE-IN-ATOMIC-SWC-INSTANCE-REF");
                    }
                }
            }
            sbXml.AppendClose(sTag);

        }
        public static DATA_WRITE_COMPLETED_EVENTDISABLED_MODE_IREFS FromXml(string sXml) {
            RuntimeGuard.Check();
            bool bScanEndTag;
            using (XmlScan s = new XmlScan(sXml, "DISABLED-MODE-IREFS", false)) {
                return FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Starts just after the wrapper name. If ScanEndTagClose reports no content, the object
        /// comes back with a null list and the level stack is left untouched.
        /// </summary>
        internal unsafe static DATA_WRITE_COMPLETED_EVENTDISABLED_MODE_IREFS FromXml(XmlScan s, out bool bScanEndTag) {
            DATA_WRITE_COMPLETED_EVENTDISABLED_MODE_IREFS o = new DATA_WRITE_COMPLETED_EVENTDISABLED_MODE_IREFS();
            bScanEndTag = true;
            if (s.m_pArr[s.m_uI] == '>') {
                s.m_uI++;
            } else {
                bScanEndTag = s.ScanEndTagClose();
            }
            if (bScanEndTag) {
                s.m_nLevel++;
                // Records the child tag expected at the new nesting level, presumably for the
                // scanner's own error reporting and tag checks.
                s.m_sAllTags[s.m_nLevel] = "DISABLED-MODE-IREF";
                while (true) {
                    s.SkipWhitespace();
                    // Reserves '<', the 18-character child name and one more character, so the
                    // compare and ScanTagCompleteUnsafe(19) stay in the buffer.
                    s.EnsureCapacity((18 + 2));
                    // Matches '<' plus the child name in wide chunks. ScanTagCompleteUnsafe then
                    // checks the name ends there, so a longer tag sharing this prefix is not taken
                    // as a child.
                    if (s.m_pArr[s.m_uI] == '<' &&
                        s.m_pArr[(s.m_uI + 1)] == 'D' &&
                        *((Int64*)(&s.m_pArr[(s.m_uI + 1)])) == 0x41005300490044L &&
                        *((Int64*)(&s.m_pArr[(s.m_uI + 1 + 4)])) == 0x440045004C0042L &&
                        *((Int64*)(&s.m_pArr[(s.m_uI + 1 + 8)])) == 0x44004F004D002DL &&
                        *((Int64*)(&s.m_pArr[(s.m_uI + 1 + 12)])) == 0x520049002D0045L &&
                        *((Int32*)(&s.m_pArr[(s.m_uI + 1 + 16)])) == 0x460045 &&
                        s.ScanTagCompleteUnsafe(18 + 1)) {
                        // Skips '<' and the 18-character name, leaving the child parser at its
                        // attributes.
                        s.m_uI += 19;
                        if (o.m_DISABLED_MODE_IREF == null) {
                            o.m_DISABLED_MODE_IREF = new List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF>();
                        }
                        bool t1;
                        o.m_DISABLED_MODE_IREF.Add(R_MODE_IN_ATOMIC_SWC_INSTANCE_REF.FromXml(s, out t1));
                        // The child reports whether it had content. Only then must an explicit
                        // close tag of '</' plus the name be verified and consumed.
                        if (t1) {
                            s.EnsureCapacity((18 + 2 + 1));
                            if (*((Int32*)(&s.m_pArr[s.m_uI])) != 0x2F003C ||
                                *((Int64*)(&s.m_pArr[(s.m_uI + 2)])) != 0x41005300490044L ||
                                *((Int64*)(&s.m_pArr[(s.m_uI + 6)])) != 0x440045004C0042L ||
                                *((Int64*)(&s.m_pArr[(s.m_uI + 10)])) != 0x44004F004D002DL ||
                                *((Int64*)(&s.m_pArr[(s.m_uI + 14)])) != 0x520049002D0045L ||
                                *((Int32*)(&s.m_pArr[(s.m_uI + 18)])) != 0x460045) {
                                s.RaiseExceptionWrongEndTag("DISABLED-MODE-IREF");
                            }
                            // Skips '</' and the 18-character name. A plain '>' is then taken
                            // directly; otherwise ScanTagCloseInc handles the rest.
                            s.m_uI += 20;
                            if (s.m_pArr[s.m_uI] == '>') {
                                s.m_uI++;
                            } else {
                                s.ScanTagCloseInc();
                            }
                        }
                    } else {
                        // The first non-matching token, normally the wrapper's own close tag,
                        // stops the loop and is left for the caller to consume.
                        break;
                    }
                }
                if (o.m_DISABLED_MODE_IREF != null) {
                    // Releases spare list capacity once no more children can be added.
                    o.m_DISABLED_MODE_IREF.TrimExcess();
                }
                s.m_nLevel -= 1;
                s.SkipWhitespace();
                return o;
            }
            s.SkipWhitespace();
            return o;
        }
    } 
}
