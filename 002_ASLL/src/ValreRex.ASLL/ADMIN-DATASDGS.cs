/*
 * Reads and writes the SDGS wrapper, an element with no attributes that holds a list of SDG
 * children. WriteXmlContent writes each non-null list entry through SDG's own ToXml. ScanXml
 * collects SDG elements one after another until the next tag no longer matches, using the same
 * depth index, name slot and subtract-and-OR tag tests as ADMIN_DATA.ScanXml. A null list and an
 * empty list both write an empty element, and both read back as a null list.
 */
using ValreRex.Xml.Dialects.File_ADMIN_DATASDGS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
namespace ValreRex.ASLL
{
    public class ADMIN_DATASDGS
    {
        /// <summary>
        /// The list stays null until ScanXml meets the first SDG. Null entries are skipped on
        /// write, so they do not survive a round trip.
        /// </summary>
        protected System.Collections.Generic.List<SDG> m_SDG;
        public System.Collections.Generic.List<SDG> SDG { get => m_SDG; set => m_SDG = value; }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXmlContent(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // For tag SDGS (4 characters) this is 9; there are no attributes to allow for.
            int capacity = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_SDG != null)
            {
                foreach (SDG element in m_SDG)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "SDG", "SDG");
                    }
                }
            }

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static ADMIN_DATASDGS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SDGS", false))
            {
                return ScanXml(scanner, out bool scanEndTag);
            }
        }

        /// <summary>
        /// Has no attribute loop and starts at the end of the start tag. The non-62 form goes to
        /// __nb20b79d72fb45f4d02c9b038, where ADMIN_DATA uses __nfe493f531edc16447b242354.
        /// </summary>
        internal unsafe static ADMIN_DATASDGS ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ADMIN_DATASDGS result = new ADMIN_DATASDGS();
            bScanEndTag = true;
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }

            if (bScanEndTag)
            {
                // Depth is raised once for the whole list, not per element, and the slot holds SDG
                // throughout.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[(int)s.__n422bc3492ff34cb974613531] = "SDG";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(5);
                    // Any mismatch in the four-unit opening pattern, or false from
                    // __nc8d19c0233e2ff22d8e08c18(4u), ends the list and leaves whatever stands
                    // there unconsumed.
                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453 * 2)) != 60 || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) != 83 || (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 4456531 | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 3) * 2)) - 71) != 0 || !s.__nc8d19c0233e2ff22d8e08c18(4u))
                    {
                        break;
                    }

                    s.__nfbf985a0b409cfd823ca7453 += 4u;
                    // The list is created only on the first match, so input with no SDG elements
                    // leaves it null rather than empty.
                    if (result.m_SDG == null)
                    {
                        result.m_SDG = new System.Collections.Generic.List<SDG>();
                    }

                    bool elementEndTag;
                    // Whatever SDG.ScanXml returns is added unchanged, in input order.
                    result.m_SDG.Add(ValreRex.ASLL.SDG.ScanXml(s, out elementEndTag));
                    if (elementEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(6);
                        // The closing pattern spans the 5 units skipped next, one less than the 6
                        // passed above.
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252 | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 4456531 | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 71) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SDG");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 5u;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                if (result.m_SDG != null)
                {
                    // Releases spare capacity once no more elements can be added.
                    result.m_SDG.TrimExcess();
                }

                // Restores the depth raised for the list before the final call.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }

            return result;
        }
    }

}
