/*
 * Converts a list of IDSM_INSTANCE_REF_CONDITIONAL children to and from XML. Writing goes ToXml,
 * then WriteXmlElement, then each non-null child's ToXml. Reading goes FromXml, then ReadXml, then
 * the child type's hnh method for each child. ReadXml matches child start and end tags by
 * comparing wide chunks of the scanner's 16-bit buffer against constants, and it moves the shared
 * cursor and depth counter around each child.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File___SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORIDSM_INSTANCES;
namespace ValreRex.ASLL {
    using System.Collections.Generic;

    using ValreRex.Xml.Helper;

    using static __ne1bf3cb5cc3d292e69c859c8;
    public partial class SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORIDSM_INSTANCES {
        /// <summary>
        /// A null value means no children: ReadXml only allocates the list on the first matched
        /// child, and WriteXmlElement writes nothing for null.
        /// </summary>
        protected List<IDSM_INSTANCE_REF_CONDITIONAL> m_IDSM_INSTANCE_REF_CONDITIONAL;
        /// <summary>Dall'XSD: maxOccurs=unbounded</summary>
        public List<IDSM_INSTANCE_REF_CONDITIONAL> IDSM_INSTANCE_REF_CONDITIONAL {
            get {
                return m_IDSM_INSTANCE_REF_CONDITIONAL;
            }
            set {
                m_IDSM_INSTANCE_REF_CONDITIONAL = value;
            }
        }
        /// <summary>
        /// Adds a CR LF pair after the element written by WriteXmlElement.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXmlElement(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag) {
            // Five plus the tag length goes to the writer first. For example, sTag
            // "IDSM-INSTANCES" has 14 characters and gives 19.
            int i = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383(((uint)(i)));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if ((m_IDSM_INSTANCE_REF_CONDITIONAL != null)) 
                {
                    // Null list entries are skipped, so the output can have fewer children than
                    // the list has entries.
                    foreach (IDSM_INSTANCE_REF_CONDITIONAL iOff in m_IDSM_INSTANCE_REF_CONDITIONAL) {
                        if ((iOff != null)) 
                            {
                                iOff.ToXml(sbXml, "IDSM-INSTANCE-REF-CONDITIONAL", "IDSM-INSTANCE-REF-CONDITIONAL");
                            }
                    }
                }
            // The writer gets sTag a second time after all children, pairing with the opening tag
            // written above.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>Parse Xml</summary>
        public static SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORIDSM_INSTANCES FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is given "IDSM-INSTANCES" and false, and the using block disposes it
            // after ReadXml returns.
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "IDSM-INSTANCES", false))
            {
                bool bTmpScan;
                return ReadXml(s, out bTmpScan);
            }
        }
        /// <summary>
        /// All buffer access is at byte offset cursor times two. The bScanEndTag flag tells the
        /// caller whether the child loop ran; if it is false, the returned object keeps a null
        /// list.
        /// </summary>
        internal static unsafe SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORIDSM_INSTANCES ReadXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag) {
            SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORIDSM_INSTANCES result = new SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORIDSM_INSTANCES();
            bScanEndTag = true;
            // A character equal to 62 at the cursor is consumed and the loop runs. Any other
            // character leaves the decision to the scanner call.
            if ((((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)))[0] == 62)) {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag) {
                // The expected child name is stored at the raised depth. It stays there until the
                // decrement after the loop.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "IDSM-INSTANCE-REF-CONDITIONAL";
                for (; ; ) {
                    s.__n5e747b5623309ecb8547ce49();
                    // 31 is one more than the 30 characters a start-tag match consumes.
                    s.__n25847212264bcb4a2fbc2383(31);
                    // Checks two single characters, then 29 characters from one past the cursor,
                    // as seven 64-bit chunks and one 16-bit chunk. The chunk differences are
                    // OR-ed, so any nonzero bit means a mismatch. A mismatch, or the scanner check
                    // with 30 failing, leaves the loop.
                    if (((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)))[0] != 60 || ((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))[0] != 73 || ((((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))[0] - 21673929693462601) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2)))[0] - 23362758079217709) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2)))[0] - 18859158451322964) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)*2)))[0] - 19422125583302725) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+17)*2)))[0] - 22236810925899846) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+21)*2)))[0] - 23644211580764238) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+25)*2)))[0] - 18296208498819145) | (((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+29)*2)))[0] - 76)) != 0 || (s.__nc8d19c0233e2ff22d8e08c18(30) == false)) {
                        break;
                    }
                    // 30 is one leading character plus the 29 characters of
                    // "IDSM-INSTANCE-REF-CONDITIONAL".
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 30);
                    if ((result.m_IDSM_INSTANCE_REF_CONDITIONAL == null)) {
                        result.m_IDSM_INSTANCE_REF_CONDITIONAL = new List<IDSM_INSTANCE_REF_CONDITIONAL>();
                    }
                    bool bScanEnd_3;
                    // hnh reads the child's content from the current cursor and reports through
                    // bScanEnd_3 whether an end tag remains to be consumed.
                    result.m_IDSM_INSTANCE_REF_CONDITIONAL.Add(ValreRex.ASLL.IDSM_INSTANCE_REF_CONDITIONAL.hnh(s, out bScanEnd_3));
                    if (bScanEnd_3) {
                        s.__n25847212264bcb4a2fbc2383(32);
                        // The end tag is 31 characters: a two-character 32-bit chunk, then the
                        // same 29-character chunk constants as the start tag. If the match fails,
                        // the scanner is called with the child name, and the 31-character advance
                        // below still happens.
                        if (((((uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)))[0] - 3080252) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)))[0] - 21673929693462601) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)))[0] - 23362758079217709) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2)))[0] - 18859158451322964) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)*2)))[0] - 19422125583302725) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+18)*2)))[0] - 22236810925899846) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+22)*2)))[0] - 23644211580764238) | (((long*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+26)*2)))[0] - 18296208498819145) | (((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+30)*2)))[0] - 76)) != 0) {
                            s.__ne0e72642323c3b9944a1ee93("IDSM-INSTANCE-REF-CONDITIONAL");
                        }
                        s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 31);
                        // A following character equal to 62 is skipped; otherwise the scanner call
                        // handles what follows.
                        if ((((ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)))[0] == 62)) {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                if ((result.m_IDSM_INSTANCE_REF_CONDITIONAL != null)) {
                    // Shrinks the list's capacity to its final count.
                    result.m_IDSM_INSTANCE_REF_CONDITIONAL.TrimExcess();
                }
                // Returns the depth counter to this element's level before the last scanner step.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else {
                // With no child loop, only the scanner step runs, and the result keeps a null
                // list.
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
    }
}
