/*
 * Writes and reads an XML element that holds a list of SHORT_NAME_FRAGMENT children, using
 * XmlStreamWriter for output and a pointer-based scanner for input. WriteXmlElement emits the
 * opening tag, each non-null child via its own ToXml, then a closing call with the same tag; ToXml
 * wraps it and appends a line break. FromXml builds a scanner over the string with the root name
 * "SHORT-NAME-FRAGMENTS" and hands it to ReadXml, which moves the scanner's cursor index forward
 * as it matches fixed character runs and collects each child that SHORT_NAME_FRAGMENT.aef returns.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
    using System.Collections.Generic;

    using ValreRex.Xml.Helper;

    using static __ne1bf3cb5cc3d292e69c859c8;
    public partial class SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORSHORT_NAME_FRAGMENTS {
        /// <summary>
        /// Stays null until a setter assigns it or ReadXml meets the first child, so readers and
        /// writers check for null rather than for an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>Dall'XSD: maxOccurs=unbounded</summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return m_SHORT_NAME_FRAGMENT;
            }
            set {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXmlElement(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag) {
            // The value passed on is the tag length plus 5, so a tag of "ABC" gives 8.
            int i = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383(((uint)(i)));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list writes only the opening and closing parts, the same output as an empty
            // list.
            if ((m_SHORT_NAME_FRAGMENT != null)) 
                {
                    foreach (SHORT_NAME_FRAGMENT iOff in m_SHORT_NAME_FRAGMENT) {
                        // Null entries are skipped, so a list with nulls writes fewer children
                        // than its Count.
                        if ((iOff != null)) 
                            {
                                iOff.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                            }
                    }
                }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>Parse Xml</summary>
        public static SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bTmpScan;
                return ReadXml(s, out bTmpScan);
            }
        }
        internal static unsafe SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORSHORT_NAME_FRAGMENTS ReadXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag) {
            SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORSHORT_NAME_FRAGMENTS result = new SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // Reads the UTF-16 code unit at the cursor: the base pointer plus the cursor index
            // times 2 bytes. If it equals 62, the same value as '>', the cursor steps past it;
            // otherwise the flag comes from the scanner call.
            if ((((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)))[0] == 62)) {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            // When the flag is false no children are read and the result keeps a null list.
            if (bScanEndTag) {
                // The counter raised here is lowered again after the loop, so the name stored at
                // this slot is only in place while the children are being read.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                for (; ; ) {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(21);
                    // The first two code units are compared to 60 and 83, then 18 more are
                    // compared as packed long, uint and ushort values; any nonzero difference, or
                    // a false result from the call with 20, ends the loop.
                    if (((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)))[0] != 60 || ((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))[0] != 83 || ((((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))[0] - 23081287397408851) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2)))[0] - 18296208496590932) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2)))[0] - 19703441647796301) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)*2)))[0] - 21673878153658450) | (((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+17)*2)))[0] - 5111877) | (((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+19)*2)))[0] - 84)) != 0 || (s.__nc8d19c0233e2ff22d8e08c18(20) == false)) {
                        break;
                    }
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 20);
                    // The list is created only when the first child matches.
                    if ((result.m_SHORT_NAME_FRAGMENT == null)) {
                        result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bScanEnd_3;
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bScanEnd_3));
                    if (bScanEnd_3) {
                        s.__n25847212264bcb4a2fbc2383(22);
                        // After a child, the 21 code units at the cursor are compared the same
                        // packed way; a mismatch triggers the call with the child name before the
                        // cursor still moves on by 21.
                        if (((((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)))[0] - 3080252) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)))[0] - 23081287397408851) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)))[0] - 18296208496590932) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2)))[0] - 19703441647796301) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)*2)))[0] - 21673878153658450) | (((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+18)*2)))[0] - 5111877) | (((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+20)*2)))[0] - 84)) != 0) {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        }
                        s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 21);
                        // As at the start, a following 62 is stepped over directly, else the
                        // scanner call runs instead.
                        if ((((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)))[0] == 62)) {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // TrimExcess drops unused capacity left over from growing the list one Add at a
                // time.
                if ((result.m_SHORT_NAME_FRAGMENT != null)) {
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else {
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
    }
}
