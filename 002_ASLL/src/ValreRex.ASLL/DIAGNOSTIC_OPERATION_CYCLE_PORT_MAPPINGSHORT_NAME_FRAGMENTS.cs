/*
 * Converts a SHORT-NAME-FRAGMENTS container between a list of SHORT_NAME_FRAGMENT objects and XML
 * markup. ToXml emits the start tag and a line break, has each non-null item write itself with the
 * child tag, then passes sTag to the closing call. FromXml wraps a string in a scanner and calls
 * emj; when the start tag has a body, emj reads consecutive children through
 * SHORT_NAME_FRAGMENT.aef. For each child with a body, emj checks its closing tag, and emj stops
 * at the first content that does not open another child. The reader's counter is raised before the
 * child loop and lowered after it, so these steps must stay paired.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// emj creates this list only when the first child matches, so a container without children
        /// parses to null rather than to an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            emi(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void emi(XmlStreamWriter sbXml, string sTag)
        {
            // The estimate covers only '<', sTag, '>' and the line break; the children are not
            // counted here.
            int length = 5;
            length += sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)length);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list and an empty list produce the same output: the start tag followed by the
            // closing call. Null entries are skipped, and the other children are written in list
            // order.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT)
                {
                    if (fragment != null)
                    {
                        fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        public static DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            {
                // The using block disposes the scanner after emj returns or throws; emj's out flag
                // is discarded.
                using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                {
                    bool scanEndTag;
                    return emj(reader, out scanEndTag);
                }
            }
        }
        internal unsafe static DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSHORT_NAME_FRAGMENTS emj(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
        {
            DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSHORT_NAME_FRAGMENTS result = new DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSHORT_NAME_FRAGMENTS();

            // A '>' is consumed directly; otherwise the reader call's result decides whether
            // children are read at all. A false result returns an object whose list is null.
            bScanEndTag = true;
            if (((char*)reader.__nc02178d24f5ed778c06f45b1)[reader.__nfbf985a0b409cfd823ca7453] == '>')
            {
                reader.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = reader.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // The child tag name goes into the slot at the incremented counter; the decrement
                // after the loop restores it for the enclosing parser.
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    reader.__n5e747b5623309ecb8547ce49();
                    reader.__n25847212264bcb4a2fbc2383(21);
                    char* buffer = (char*)reader.__nc02178d24f5ed778c06f45b1;
                    uint position = reader.__nfbf985a0b409cfd823ca7453;
                    // A child is recognised only if the char at position is '<' (60), the next has
                    // code 83, the constant comparison over the following chars gives zero, and
                    // the reader check with 20 returns true. Anything else ends the loop.
                    if ((int)buffer[position] == 60 && (int)buffer[(ulong)(position + 1)] == 83 && ((*(long*)(&buffer[position + 1]) ^ 23081287397408851L) | (*(long*)(&buffer[(ulong)(position + 5)]) ^ 18296208496590932L) | (*(long*)(&buffer[(ulong)(position + 9)]) ^ 19703441647796301L) | (*(long*)(&buffer[(ulong)(position + 13)]) ^ 21673878153658450L) | (long)((ulong)(*(uint*)(&buffer[(ulong)(position + 17)]) ^ 5111877u) | (uint)(ushort)((int)buffer[(ulong)(position + 19)] ^ 84))) == 0L && reader.__nc8d19c0233e2ff22d8e08c18(20u))
                    {
                        reader.__nfbf985a0b409cfd823ca7453 += 20u;
                        if (result.m_SHORT_NAME_FRAGMENT == null)
                        {
                            result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool childEndTag;
                        // aef parses the child starting after the 20-char span; its flag tells
                        // whether a separate closing tag must follow.
                        result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(reader, out childEndTag));
                        if (childEndTag)
                        {
                            reader.__n25847212264bcb4a2fbc2383(22);
                            buffer = (char*)reader.__nc02178d24f5ed778c06f45b1;
                            position = reader.__nfbf985a0b409cfd823ca7453;
                            // After a child with a body, the next chars must equal the closing-tag
                            // constants; a mismatch passes the child tag name to the reader call.
                            // Either way the position then moves on by 21.
                            if (((long)(*(uint*)(&buffer[position]) ^ 3080252u) | (*(long*)(&buffer[(ulong)(position + 2)]) ^ 23081287397408851L) | (*(long*)(&buffer[(ulong)(position + 6)]) ^ 18296208496590932L) | (*(long*)(&buffer[(ulong)(position + 10)]) ^ 19703441647796301L) | (*(long*)(&buffer[(ulong)(position + 14)]) ^ 21673878153658450L) | (long)((ulong)(*(uint*)(&buffer[(ulong)(position + 18)]) ^ 5111877u) | (uint)(ushort)((int)buffer[(ulong)(position + 20)] ^ 84))) != 0L)
                            {
                                reader.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                            }
                            reader.__nfbf985a0b409cfd823ca7453 += 21u;
                            buffer = (char*)reader.__nc02178d24f5ed778c06f45b1;
                            position = reader.__nfbf985a0b409cfd823ca7453;
                            // After the 21-char span, a '>' is consumed directly; anything else is
                            // left to the reader call.
                            if ((int)buffer[position] == 62)
                            {
                                reader.__nfbf985a0b409cfd823ca7453++;
                            }
                            else
                            {
                                reader.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                if (result.m_SHORT_NAME_FRAGMENT != null)
                {
                    // TrimExcess may shrink the list's spare capacity toward Count; the items
                    // themselves are unchanged.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                reader.__n422bc3492ff34cb974613531--;
                reader.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                reader.__n5e747b5623309ecb8547ce49();
            }

            return result;
        }
        
    }
}
