/*
 * Keeps an optional list of child items, serialises it as a single element with every non-null
 * child under one fixed tag, and parses that shape back from text. Parsing walks a UTF-16 buffer
 * through pointer reads at a shared cursor and matches a run of child start tags, each followed by
 * an optional closing check. The public ToXml and FromXml wrap the _Internal methods, which a
 * caller that already owns a writer or scanner can use directly. The scanner's counter and string
 * array are raised and lowered around the child loop.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERIDSM_INSTANCES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERIDSM_INSTANCES
    {
        /// <summary>
        /// A null list and an empty parse mean the same thing to both methods: no child elements.
        /// </summary>
        protected List<IDSM_INSTANCE_REF_CONDITIONAL> m_IDSM_INSTANCE_REF_CONDITIONAL;
        public List<IDSM_INSTANCE_REF_CONDITIONAL> IDSM_INSTANCE_REF_CONDITIONAL { get { return m_IDSM_INSTANCE_REF_CONDITIONAL; } set { m_IDSM_INSTANCE_REF_CONDITIONAL = value; } }
        /// <summary>
        /// Adds a carriage return and line feed after the element that ToXml_Internal writes.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            ToXml_Internal(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
        {
            // Five plus the tag length goes to the writer first; "IDSM-INSTANCES" (14 characters)
            // gives 19.
            var m = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)m);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Null entries are passed over via ?., and each remaining child is written with the
            // fixed tag in both tag arguments.
            if (m_IDSM_INSTANCE_REF_CONDITIONAL != null)
                foreach (var item in m_IDSM_INSTANCE_REF_CONDITIONAL)
                    item?.ToXml(sbXml, "IDSM-INSTANCE-REF-CONDITIONAL", "IDSM-INSTANCE-REF-CONDITIONAL");
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        public static SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERIDSM_INSTANCES FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner gets the input, a fixed tag string and false, and is disposed by using
            // after one FromXml_Internal call. The end-tag flag is discarded.
            using (var s = new __n6045912dfca806d1449910ff(sXml, "IDSM-INSTANCES", false))
                return FromXml_Internal(s, out bool _);
        }
        internal unsafe static SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERIDSM_INSTANCES FromXml_Internal(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            var x = new SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERIDSM_INSTANCES();
            bScanEndTag = true;
            // The pointer is the buffer base plus index times two, one UTF-16 unit per step. A 62
            // here is skipped and the flag stays true; otherwise the flag comes from
            // __nb20b79d72fb45f4d02c9b038.
            if (*(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            // A false flag skips the loop and returns an object whose list is still null.
            if (bScanEndTag)
            {
                // Raises the counter and records the child tag in that slot; the decrement after
                // the loop must stay paired with this.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "IDSM-INSTANCE-REF-CONDITIONAL";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    // Passes 31 before the checks read 30 units.
                    s.__n25847212264bcb4a2fbc2383(31u);
                    // Reads the unit at the cursor, then the unit at +1 as a quick reject, then
                    // units +1 to +29 as seven longs and a ushort. All differences are ORed, so
                    // only an exact match of every chunk gives zero. Any failed test ends the loop
                    // without the cursor moving in these reads.
                    if (*(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 60)
                        if (*(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 73)
                            if ((*(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 21673929693462601 | *(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2)) - 23362758079217709 | *(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2)) - 18859158451322964 | *(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2)) - 19422125583302725 | *(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2)) - 22236810925899846 | *(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2)) - 23644211580764238 | *(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 25u) * 2)) - 18296208498819145 | *(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 29u) * 2)) - 76) == 0)
                                if (s.__nc8d19c0233e2ff22d8e08c18(30u))
                                {
                                    // Skips the 30 matched units once
                                    // __nc8d19c0233e2ff22d8e08c18(30u) also agrees, and hands the
                                    // cursor to the child parser.
                                    s.__nfbf985a0b409cfd823ca7453 += 30u;
                                    // The list is created lazily, so an element without children
                                    // parses back to a null list.
                                    if (x.m_IDSM_INSTANCE_REF_CONDITIONAL == null)
                                        x.m_IDSM_INSTANCE_REF_CONDITIONAL = new List<IDSM_INSTANCE_REF_CONDITIONAL>();
                                    x.m_IDSM_INSTANCE_REF_CONDITIONAL.Add(global::ValreRex.ASLL.IDSM_INSTANCE_REF_CONDITIONAL.FromXml_Internal(s, out bool endTag));
                                    // A false endTag from the child skips the closing check and
                                    // the cursor advance.
                                    if (endTag)
                                    {
                                        // Passes 32, covering 31 compared units (a uint at +0,
                                        // seven longs from +2 and a ushort at +30) plus the unit
                                        // read after them.
                                        s.__n25847212264bcb4a2fbc2383(32u);
                                        // A mismatch calls __ne0e72642323c3b9944a1ee93 with the
                                        // child tag; the cursor still moves on by 31.
                                        if ((*(uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252 | *(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 21673929693462601 | *(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2)) - 23362758079217709 | *(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2)) - 18859158451322964 | *(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2)) - 19422125583302725 | *(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2)) - 22236810925899846 | *(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2)) - 23644211580764238 | *(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 26u) * 2)) - 18296208498819145 | *(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 30u) * 2)) - 76) != 0)
                                            s.__ne0e72642323c3b9944a1ee93("IDSM-INSTANCE-REF-CONDITIONAL");
                                        s.__nfbf985a0b409cfd823ca7453 += 31u;
                                        // Consumes a 62 after the 31 units, and otherwise calls
                                        // __nf4a8642634f5dd9ed1159f35.
                                        if (*(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                                            s.__nfbf985a0b409cfd823ca7453++;
                                        else
                                            s.__nf4a8642634f5dd9ed1159f35();
                                    }
                                }
                                else break;
                            else break;
                        else break;
                    else break;
                }
                // Trims unused list capacity after the last child.
                if (x.m_IDSM_INSTANCE_REF_CONDITIONAL != null)
                    x.m_IDSM_INSTANCE_REF_CONDITIONAL.TrimExcess();
                // Lowers the counter raised before the loop, then the scanner routine runs as it
                // does on the empty path.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else s.__n5e747b5623309ecb8547ce49();
            return x;
        }
    }
}
