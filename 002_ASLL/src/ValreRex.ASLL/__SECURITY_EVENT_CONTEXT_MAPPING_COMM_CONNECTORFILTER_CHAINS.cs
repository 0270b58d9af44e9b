/*
 * Holds a list of SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL children and converts it to and from
 * XML text. ToXml wraps WriteXmlElement, which writes an opening tag, each non-null child through
 * the child's own ToXml, and a final call with the same tag. FromXml builds a scanner over a
 * string and passes it to ReadXml. ReadXml walks the scanner's character buffer by index, matches
 * each repeated child start tag against fixed constants, hands the child body to the child type's
 * kyn method, and then consumes the child's end tag. ReadXml and the child reader share one
 * scanner cursor, depth counter and tag-name array, so ReadXml resumes from wherever the child
 * reader leaves the cursor.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File___SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORFILTER_CHAINS;
namespace ValreRex.ASLL {
    using System.Collections.Generic;

    using ValreRex.Xml.Helper;

    using static __ne1bf3cb5cc3d292e69c859c8;
    public partial class SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORFILTER_CHAINS {
        /// <summary>
        /// Stays null until a child is read or a list is assigned. WriteXmlElement skips a null
        /// list, and ReadXml creates the list lazily, so an element with no children parses to a
        /// null list rather than an empty one.
        /// </summary>
        protected List<SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL> m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL;
        /// <summary>Dall'XSD: maxOccurs=unbounded</summary>
        public List<SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL> SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL {
            get {
                return m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL;
            }
            set {
                m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL = value;
            }
        }
        /// <summary>
        /// Writes the element through WriteXmlElement and then a CR LF pair, so the next output
        /// starts on a new line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXmlElement(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag) {
            // The value is five plus the tag length and is passed to the writer before any text is
            // written. For example, sTag "FILTER-CHAINS" has 13 characters and gives 18.
            int i = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383(((uint)(i)));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if ((m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL != null)) 
                {
                    // Children are written in list order. Null entries are skipped, so they do not
                    // survive a write and re-read.
                    foreach (SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL iOff in m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL) {
                        if ((iOff != null)) 
                            {
                                // Both tag arguments get the same fixed child name, whatever sTag
                                // is.
                                iOff.ToXml(sbXml, "SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL", "SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL");
                            }
                    }
                }
            // sTag is passed to the writer again after the children, pairing with the opening tag
            // written above.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>Parse Xml</summary>
        public static SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORFILTER_CHAINS FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The using block disposes the scanner once ReadXml returns. The end-tag flag is
            // discarded because FromXml has no outer reader that needs it.
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "FILTER-CHAINS", false))
            {
                bool bTmpScan;
                return ReadXml(s, out bTmpScan);
            }
        }
        /// <summary>
        /// Reads the scanner's buffer as 16-bit characters, so every pointer offset is the cursor
        /// index times two bytes. bScanEndTag starts true. When it ends false, the child loop is
        /// skipped and an object with a null list is returned.
        /// </summary>
        internal static unsafe SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORFILTER_CHAINS ReadXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag) {
            SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORFILTER_CHAINS result = new SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORFILTER_CHAINS();
            bScanEndTag = true;
            // If the character at the cursor equals 62, the cursor steps over it and the loop
            // runs. Otherwise the scanner call decides whether it runs.
            if ((((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)))[0] == 62)) {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag) {
                // The depth counter is raised and the child name is stored at the new depth. The
                // decrement after the loop must undo this, or later readers on the same scanner
                // see the wrong depth.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL";
                for (; ; ) {
                    // Each pass runs the scanner step and then passes 45, which is one more than
                    // the 44 characters a start-tag match consumes.
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(45);
                    // The check compares one character, then a second, then 43 characters starting
                    // one past the cursor, in 64-, 32- and 16-bit chunks. Each chunk minus its
                    // constant is OR-ed in, so the result is zero only when every chunk matches. A
                    // mismatch, or the scanner check with 44 returning false, ends the loop, so
                    // the first element that does not match stops child reading.
                    if (((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)))[0] != 60 || ((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))[0] != 83 || ((((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))[0] - 23925660787736659) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2)))[0] - 25051633709285458) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2)))[0] - 19422142764744749) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)*2)))[0] - 19703441648779342) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+17)*2)))[0] - 19422134175268937) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+21)*2)))[0] - 20266486088925266) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+25)*2)))[0] - 12666708964212801) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+29)*2)))[0] - 12666674604212306) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+33)*2)))[0] - 19140633428951107) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+37)*2)))[0] - 22236836698259529) | (((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+41)*2)))[0] - 4259918) | (((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+43)*2)))[0] - 76)) != 0 || (s.__nc8d19c0233e2ff22d8e08c18(44) == false)) {
                        break;
                    }
                    // Skips 44 characters: one leading character plus the 43 characters of the
                    // child tag name.
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 44);
                    if ((result.m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL == null)) {
                        result.m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL = new List<SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL>();
                    }
                    bool bScanEnd_3;
                    // The child reader continues from the current cursor. It sets bScanEnd_3 to
                    // report whether its end tag still has to be consumed here.
                    result.m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL.Add(ValreRex.ASLL.SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL.kyn(s, out bScanEnd_3));
                    if (bScanEnd_3) {
                        s.__n25847212264bcb4a2fbc2383(46);
                        // The end-tag match spans 45 characters: a 32-bit chunk of two characters
                        // at the cursor, followed by 43 more that use the same chunk constants as
                        // the start tag. A mismatch calls the scanner with the expected child
                        // name, and the cursor still advances by 45.
                        if (((((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)))[0] - 3080252) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)))[0] - 23925660787736659) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)))[0] - 25051633709285458) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2)))[0] - 19422142764744749) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)*2)))[0] - 19703441648779342) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+18)*2)))[0] - 19422134175268937) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+22)*2)))[0] - 20266486088925266) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+26)*2)))[0] - 12666708964212801) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+30)*2)))[0] - 12666674604212306) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+34)*2)))[0] - 19140633428951107) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+38)*2)))[0] - 22236836698259529) | (((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+42)*2)))[0] - 4259918) | (((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+44)*2)))[0] - 76)) != 0) {
                            s.__ne0e72642323c3b9944a1ee93("SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL");
                        }
                        s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 45);
                        // As at the element start, a following character equal to 62 is stepped
                        // over; otherwise the scanner handles what comes next.
                        if ((((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)))[0] == 62)) {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                if ((result.m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL != null)) {
                    // Releases spare list capacity once all children have been read.
                    result.m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL.TrimExcess();
                }
                s.__n422bc3492ff34cb974613531--;
                // After the counter drops back to this element's level, the scanner step runs once
                // more before returning.
                s.__n5e747b5623309ecb8547ce49();
            }
            else {
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
    }
}
