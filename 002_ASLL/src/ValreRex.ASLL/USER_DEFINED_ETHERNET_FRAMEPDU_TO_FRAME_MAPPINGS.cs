/*
 * Reads and writes an XML element whose only content is a list of PDU-TO-FRAME-MAPPING children,
 * each handled by PDU_TO_FRAME_MAPPING. nmd writes the opening tag, each non-null list item
 * through that item's own ToXml, and then the closing tag. FromXml builds a scanner for a root
 * named PDU-TO-FRAME-MAPPINGS and passes it to nme. nme keeps reading children while the next
 * characters match a child's opening tag. The list stays null until the first child is read, so an
 * element without children parses to a null property, not an empty list.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;
    using static __ne1bf3cb5cc3d292e69c859c8;

    public
    class USER_DEFINED_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS
    {
        /// <summary>
        /// Null and empty are written the same way: both give an opening tag followed straight by
        /// the closing tag.
        /// </summary>
        protected List<PDU_TO_FRAME_MAPPING> m_PDU_TO_FRAME_MAPPING;


		public List<PDU_TO_FRAME_MAPPING> PDU_TO_FRAME_MAPPING
		{
			get { return m_PDU_TO_FRAME_MAPPING;}
			set { m_PDU_TO_FRAME_MAPPING = value;}
		}

		/// <summary>
		/// The internal writer ends at the closing tag, and this entry adds CR LF after it.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
			d.h.oop.__n27e57941036901c1dd22e0d4();
            nmd(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)10);
        }
        internal void nmd(XmlStreamWriter sbXml, string sTag)
        {
            // The estimate covers only the bare opening tag, because each child sizes its own
            // output. For sTag "PDU-TO-FRAME-MAPPINGS" (21 characters) it is 26.
            int nSizeEstimate = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nSizeEstimate);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)62, (char)13, (char)10 );
            // Null items are skipped, so fewer children may be written than the list's Count.
            if (m_PDU_TO_FRAME_MAPPING != null)
            {
             foreach (PDU_TO_FRAME_MAPPING __ac in m_PDU_TO_FRAME_MAPPING)
                        {
             if (__ac != null)
                        {
                                __ac.ToXml(sbXml, "PDU-TO-FRAME-MAPPING", "PDU-TO-FRAME-MAPPING");
                            }
                        }
                    }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static USER_DEFINED_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS FromXml(string sXml)
        {
			d.h.oop.__n27e57941036901c1dd22e0d4();
            unsafe
            {
                // The using block disposes the scanner even when nme throws, and nme's end-tag
                // flag is ignored.
                using(__n6045912dfca806d1449910ff __scan__ = new __n6045912dfca806d1449910ff(sXml, "PDU-TO-FRAME-MAPPINGS", false))
                {
                    bool _tmp;
                    return nme(__scan__, out _tmp);
                }
            }
        }
        internal unsafe static USER_DEFINED_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS nme(__n6045912dfca806d1449910ff __scan__, out bool bScanEndTag)
        {
            USER_DEFINED_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS __this = new USER_DEFINED_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS();
            // The flag stays true when '>' shows that content follows. Otherwise it takes the
            // scanner call's result.
            bScanEndTag = true;
            if (*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+(__scan__.__nfbf985a0b409cfd823ca7453*2)) == '>')
            {
                __scan__.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag=__scan__.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // The depth is raised once for the whole list, and every child reuses the same
                // slot.
                __scan__.__n422bc3492ff34cb974613531++;
                __scan__.__n47583fe7b7ca5a7c666238e6[__scan__.__n422bc3492ff34cb974613531] = "PDU-TO-FRAME-MAPPING";
            while (true)
            {
                __scan__.__n5e747b5623309ecb8547ce49();
                // 22 is one more than the 21 characters, positions 0 to 20, that the test below
                // reads.
                __scan__.__n25847212264bcb4a2fbc2383(22);
                // Breaks out when the position is not '<' and 'P' followed by blocks that equal
                // their constants, or when the scanner call with 21 fails. The blocks are
                // subtracted and ORed, so a total of zero means every block matched.
                if (!((*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+(__scan__.__nfbf985a0b409cfd823ca7453*2)) == '<')&&(*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+1)*2)) == 'P') && (((*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+1)*2)) -12666739028656208L)
                | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+5)*2)) -19703441648451668L)
                | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+9)*2)) -19422104109776978L)
                | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+13)*2)) -22518277314773037L)
                | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+17)*2)) -19985058358689872L)) == 0L) && (__scan__.__nc8d19c0233e2ff22d8e08c18(21))))
                 {
                     break;
                    }
                __scan__.__nfbf985a0b409cfd823ca7453+=21;
                // The list is created on the first matched child, which is why an element with no
                // children leaves it null.
                if (__this.m_PDU_TO_FRAME_MAPPING == null)
                                {
                                    __this.m_PDU_TO_FRAME_MAPPING = new List<PDU_TO_FRAME_MAPPING>();
                                }
                bool __bPDU_TO_FRAME_MAPPING__;
                // jfm's result is added whether or not its flag is set. The flag only decides
                // whether a closing tag is matched next.
                __this.m_PDU_TO_FRAME_MAPPING.Add(ValreRex.ASLL.PDU_TO_FRAME_MAPPING.jfm(__scan__, out __bPDU_TO_FRAME_MAPPING__)); 
                if (__bPDU_TO_FRAME_MAPPING__)
                {
                    __scan__.__n25847212264bcb4a2fbc2383(23);
                    // Checks the 22 characters at the position against the closing-tag constants.
                    // A mismatch passes the child name to the scanner call below, and the position
                    // then moves 22 characters either way.
                    if ((((*(uint*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+(__scan__.__nfbf985a0b409cfd823ca7453*2))) -3080252L)
                    | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+2)*2)) -12666739028656208L)
                    | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+6)*2)) -19703441648451668L)
                    | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+10)*2)) -19422104109776978L)
                    | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+14)*2)) -22518277314773037L)
                    | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+18)*2)) -19985058358689872L)) != 0L)
                    {
                        __scan__.__ne0e72642323c3b9944a1ee93("PDU-TO-FRAME-MAPPING");
                    }
                    __scan__.__nfbf985a0b409cfd823ca7453+=22;
                    if (*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+(__scan__.__nfbf985a0b409cfd823ca7453*2)) == '>')
                    {
                        __scan__.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        __scan__.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            // Drops the list's spare capacity once no more children can be added.
            if (__this.m_PDU_TO_FRAME_MAPPING != null)
                            {
                                __this.m_PDU_TO_FRAME_MAPPING.TrimExcess();
                            }
                // Restores the depth raised before the loop, so the caller's counter is unchanged.
                __scan__.__n422bc3492ff34cb974613531--;
                __scan__.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // The no-content path makes a single scanner call and returns with the list still
                // null.
                __scan__.__n5e747b5623309ecb8547ce49();
            }
            return __this;
        }
    }
}
