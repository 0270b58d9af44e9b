/*
 * Keeps a list of child fragments that may be null. It writes them as one element in which every
 * non-null fragment appears under the same tag, and it reads that element back from text. The
 * parser checks the shared scanner's UTF-16 buffer at its cursor with wide pointer reads, loops
 * while child start tags match, and lets each child parse itself. The counter and string array are
 * updated in a fixed order around that loop.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Left null when parsing finds no fragment, and skipped by the writer when null.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
        /// <summary>
        /// Same as ToXml_Internal, with a carriage return and line feed appended after it.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            ToXml_Internal(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
        {
            // The writer receives tag length plus five first; "SHORT-NAME-FRAGMENTS" (20
            // characters) gives 25.
            var m = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)m);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null fragment is skipped by ?.; the others each receive the fixed tag twice.
            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (var item in m_SHORT_NAME_FRAGMENT)
                    item?.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        public static SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // Builds a scanner from the input, a fixed tag string and false, and disposes it after
            // the single parse. The end-tag flag is ignored.
            using (var s = new __n6045912dfca806d1449910ff(sXml, "SHORT-NAME-FRAGMENTS", false))
                return FromXml_Internal(s, out bool _);
        }
        internal unsafe static SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERSHORT_NAME_FRAGMENTS FromXml_Internal(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            var x = new SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // Reads the unit at base plus index times two; a 62 is skipped, and any other value
            // defers the flag to __nb20b79d72fb45f4d02c9b038.
            if (*(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            // If the flag is false, only the trailing scanner call runs before an empty object
            // returns.
            if (bScanEndTag)
            {
                // The counter rise and the slot write are undone by the decrement after the loop,
                // and the two must stay in step.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    // Passes 21 before 20 units are read.
                    s.__n25847212264bcb4a2fbc2383(21u);
                    // Checks the unit at the cursor, then the one at +1, then units +1 to +19 as
                    // four longs, a uint and a ushort, ORing every difference so that zero means
                    // all chunks matched. Any miss breaks out of the loop.
                    if (*(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 60)
                        if (*(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 83)
                            if ((*(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 23081287397408851 | *(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2)) - 18296208496590932 | *(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2)) - 19703441647796301 | *(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2)) - 21673878153658450 | *(uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2)) - 5111877u | *(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 19u) * 2)) - 84) == 0)
                                if (s.__nc8d19c0233e2ff22d8e08c18(20u))
                                {
                                    // Moves past the 20 units once
                                    // __nc8d19c0233e2ff22d8e08c18(20u) also passes.
                                    s.__nfbf985a0b409cfd823ca7453 += 20u;
                                    // Allocates the list on the first fragment only.
                                    if (x.m_SHORT_NAME_FRAGMENT == null)
                                        x.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                                    x.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_Internal(s, out bool endTag));
                                    if (endTag)
                                    {
                                        // Passes 22 for the 21 compared units (a uint at +0, four
                                        // longs from +2, a uint at +18 and a ushort at +20) and
                                        // the unit that follows them.
                                        s.__n25847212264bcb4a2fbc2383(22u);
                                        // Reports a mismatch through __ne0e72642323c3b9944a1ee93;
                                        // the 21-unit advance happens regardless.
                                        if ((*(uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252 | *(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 23081287397408851 | *(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2)) - 18296208496590932 | *(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2)) - 19703441647796301 | *(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2)) - 21673878153658450 | *(uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2)) - 5111877u | *(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 20u) * 2)) - 84) != 0)
                                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                                        s.__nfbf985a0b409cfd823ca7453 += 21u;
                                        // Skips a 62 after the 21 units, and otherwise hands off
                                        // to __nf4a8642634f5dd9ed1159f35.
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
                // Trims the list to its final size.
                if (x.m_SHORT_NAME_FRAGMENT != null)
                    x.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // Lowers the counter raised before the loop, then finishes with the same scanner
                // call as the empty branch.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else s.__n5e747b5623309ecb8547ce49();
            return x;
        }
    }
}
