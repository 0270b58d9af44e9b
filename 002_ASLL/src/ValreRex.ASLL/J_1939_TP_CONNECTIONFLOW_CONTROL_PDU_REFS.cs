/*
 * Writes and reads an XML container element that holds a list of flow-control PDU reference
 * entries. Writing emits the container's start tag, passes each non-null entry to that entry's own
 * ToXml, and then writes the end tag. Reading moves a scanner cursor over the raw characters and
 * builds one entry each time the child start tag appears at the cursor. It stops at the first
 * position that does not match. Before the child loop the scanner's counter and tag-name slot are
 * raised, and after it they are lowered. The entry's out flag tells this loop whether it must
 * consume that entry's end tag itself.
 */
using ValreRex.Xml.Dialects.File_J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFS;
using System.Xml;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFS
    {
        /// <summary>
        /// Stays null until the first child is read or a caller assigns a list, so both the writer
        /// and the reader test for null rather than expect an empty list.
        /// </summary>
        protected System.Collections.Generic.List<J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFSFLOW_CONTROL_PDU_REF> m_FLOW_CONTROL_PDU_REF;


        public System.Collections.Generic.List<J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFSFLOW_CONTROL_PDU_REF> FLOW_CONTROL_PDU_REF
        {
            get { return m_FLOW_CONTROL_PDU_REF; }
            set { m_FLOW_CONTROL_PDU_REF = value; }
        }

        /// <summary>
        /// Public writer: it runs the d.h.oop call, writes the element, then appends a CR LF pair
        /// so the next output starts on a new line.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            _ToXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }


        internal void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The size estimate handed to the writer is 5 plus the tag length, so a 21-character
            // sTag gives 26; it covers only the start tag, because children are sized by their own
            // writers.
            int len = 5 + sTag.Length;

            sbXml.__n25847212264bcb4a2fbc2383((uint)len);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');


            // A null list produces only the start and end tags, which gives an empty container,
            // and null entries inside the list are skipped.
            if (m_FLOW_CONTROL_PDU_REF != null)
            {
                foreach (J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFSFLOW_CONTROL_PDU_REF item in m_FLOW_CONTROL_PDU_REF)
                {
                    // Passing this entry type's own name as sType makes the entry leave out its
                    // xsi:type attribute.
                    if(item != null) item.ToXml(sbXml, "FLOW-CONTROL-PDU-REF", "J-1939-TP-CONNECTIONFLOW-CONTROL-PDU-REFSFLOW-CONTROL-PDU-REF");
                }
            }



            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a standalone container from a string. The scanner is built with the container tag
        /// name and disposed on return, and the end-tag flag is discarded at this top level.
        /// </summary>
        public static J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "FLOW-CONTROL-PDU-REFS", false))
            {
                bool rescanFallback;
                return _FromXml(s, out rescanFallback);
            }
        }

        internal unsafe static J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFS _FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFS _this = new J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFS();

            bScanEndTag = true;
            // A '>' at the cursor means the start tag is closed and children may follow. Otherwise
            // the scanner call decides, and a false result skips the child loop, leaving the list
            // null.
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') s.__nfbf985a0b409cfd823ca7453++;
            else bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();

            if (bScanEndTag)
            {
                // Raises the scanner's counter and stores the child tag name in the slot it
                // selects; the decrement after the loop must stay paired with this increment.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FLOW-CONTROL-PDU-REF";

                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(22);
                    // The loop ends at the first position that is not a child start tag, so the
                    // container's own end tag or any other element stops it. The advance of 21
                    // equals '<' plus the 20-character child tag name, and the call with 21 must
                    // also return true.
                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) != '<'
                        || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != 'F'
                        || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) != 0x0057004F004C0046L
                        || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) != 0x004E004F0043002DL
                        || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) != 0x004C004F00520054L
                        || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13) != 0x005500440050002DL
                        || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17) != 0x004600450052002DL
                        || !s.__nc8d19c0233e2ff22d8e08c18(21u))
                    {
                        break;
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 21u;
                    // The list is created lazily, so a container with no children keeps a null
                    // list.
                    if (_this.m_FLOW_CONTROL_PDU_REF == null) _this.m_FLOW_CONTROL_PDU_REF = new System.Collections.Generic.List<J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFSFLOW_CONTROL_PDU_REF>();
                    bool rescanFall;
                    _this.m_FLOW_CONTROL_PDU_REF.Add(J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFSFLOW_CONTROL_PDU_REF._FromXml(s, out rescanFall));
                    // When the entry reports that its end tag is still pending, this loop consumes
                    // it. The 22 characters are '</' plus the child tag name, and a mismatch goes
                    // to the scanner call with the expected name. The cursor then steps past the
                    // name and the closing '>'.
                    if (rescanFall)
                    {
                        s.__n25847212264bcb4a2fbc2383(23);
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) != 0x002F003Cu || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) != 0x0057004F004C0046L
                           || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) != 0x004E004F0043002DL || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) != 0x004C004F00520054L
                           || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14) != 0x005500440050002DL || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18) != 0x004600450052002DL))
                        {
                            s.__ne0e72642323c3b9944a1ee93("FLOW-CONTROL-PDU-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 22u;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') s.__nfbf985a0b409cfd823ca7453++;
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // Releases the spare capacity left by the List growth once no more children can be
                // added.
                if (_this.m_FLOW_CONTROL_PDU_REF != null) _this.m_FLOW_CONTROL_PDU_REF.TrimExcess();
                // Undoes the increment made before the loop, so the scanner's counter is back at
                // the container's level.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else s.__n5e747b5623309ecb8547ce49();

            return _this;
        }
    }
}
