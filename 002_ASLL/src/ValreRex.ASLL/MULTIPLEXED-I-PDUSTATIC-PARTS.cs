/*
 * Writes and reads an XML container element that holds a list of STATIC_PART children. Writing
 * emits an opening tag, then each non-null child through its own ToXml, then a closing tag.
 * Reading walks a character buffer held by the scanner and compares each child start tag against
 * fixed packed constants. Each matching child is handed to STATIC_PART for parsing, and its end
 * tag is then checked. The list stays null until the first child is read, and both paths accept a
 * null list.
 */
using ValreRex.Xml.Dialects.File_MULTIPLEXED_I_PDUSTATIC_PARTS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace ValreRex.ASLL
{
    public partial class MULTIPLEXED_I_PDUSTATIC_PARTS
    {
        protected List<STATIC_PART> m_STATIC_PART;
        public List<STATIC_PART> STATIC_PART { get => m_STATIC_PART; set => m_STATIC_PART = value; }
        /// <summary>
        /// Runs a static call before writing the element, then appends a line break after it.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4(); //* (1)
            WriteXmlContent(sbXml, sTag); //* (2)
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n'); //* (3)
        }
        internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The count passed to the writer is 5 plus the tag length, so a 12-character tag gives
            // 17.
            int nTotalSize = 5 + sTag.Length; //* (1)
            sbXml.__n25847212264bcb4a2fbc2383((uint)nTotalSize); //* (2)
            sbXml.__n34ba19e9bfdbd1b774bd8080('<'); //* (3)
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag); //* (4)
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n'); //* (5)
            // A null list still writes the opening and closing tags with nothing between them, and
            // null entries are skipped.
            if (m_STATIC_PART != null) //* (6)
            {
                foreach (STATIC_PART mySTATIC_PART in m_STATIC_PART) //* (7)
                {
                    if (mySTATIC_PART != null) //* (8)
                    {
                        mySTATIC_PART.ToXml(sbXml, "STATIC-PART", "STATIC-PART"); //* (9)
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag); //* (10)
        }
        public static MULTIPLEXED_I_PDUSTATIC_PARTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4(); //* (1)
            // The scanner is disposed once ReadXml returns, and the end-tag flag that ReadXml
            // reports is discarded.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "STATIC-PARTS", false))
            {
                return ReadXml(s, out _); //* (2)
            }
        }
        internal unsafe static MULTIPLEXED_I_PDUSTATIC_PARTS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            MULTIPLEXED_I_PDUSTATIC_PARTS ret = new MULTIPLEXED_I_PDUSTATIC_PARTS(); //* (1)
            bScanEndTag = true; //* (2)
            char* pStr = (char*)(void*)s.__nc02178d24f5ed778c06f45b1;
            var nPos = s.__nfbf985a0b409cfd823ca7453;
            // A '>' is consumed and means the element has content. Otherwise the scanner decides,
            // and a false result skips the child loop and leaves the list null.
            if (pStr[nPos] == '>') //* (3)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038(); //* (4)
            }
            if (bScanEndTag) //* (5)
            {
                // The counter is raised and the expected child name is stored at that slot. The
                // decrement after the loop must pair with it.
                s.__n422bc3492ff34cb974613531++; //* (6)
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "STATIC-PART"; //* (7)
                while (true) //* (8)
                {
                    s.__n5e747b5623309ecb8547ce49(); //* (9)
                    s.__n25847212264bcb4a2fbc2383(13); //* (10)
                    pStr = (char*)(void*)s.__nc02178d24f5ed778c06f45b1;
                    nPos = s.__nfbf985a0b409cfd823ca7453;
                    // Compares the 12 characters at the position with fixed values through long
                    // and int reads. Any mismatch ends the loop, so any other content stops child
                    // parsing.
                    if ((pStr[nPos] == '<') && (pStr[nPos + 1] == 'S') && (((*(long*)(pStr + nPos + 1) - 23644177222074451L) | (*(long*)(pStr + nPos + 5) - 22518191414771785L) | (long)(*(uint*)(pStr + nPos + 9) - 5374017u) | (long)(uint)(pStr[nPos + 11] - 84)) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(12u)) //* (11)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 12u; //* (12)
                        bool bScanEndTag2;
                        if (ret.m_STATIC_PART == null)
                        {
                            ret.m_STATIC_PART = new List<STATIC_PART>(); //* (13)
                        }
                        // The child parser reports whether an end tag follows. When it reports
                        // false, nothing more is checked for that child.
                        ret.m_STATIC_PART.Add(ValreRex.ASLL.STATIC_PART.lxu(s, out bScanEndTag2)); //* (14)
                        if (bScanEndTag2) //* (15)
                        {
                            s.__n25847212264bcb4a2fbc2383(14); //* (16)
                            pStr = (char*)(void*)s.__nc02178d24f5ed778c06f45b1;
                            nPos = s.__nfbf985a0b409cfd823ca7453;
                            // Checks 13 characters against fixed values. On a mismatch the scanner
                            // call receives the child name, and the position still advances by 13
                            // afterwards.
                            if (((long)(*(uint*)(pStr + nPos) - 3080252u) | (*(long*)(pStr + nPos + 2) - 23644177222074451L) | (*(long*)(pStr + nPos + 6) - 22518191414771785L) | (long)(*(uint*)(pStr + nPos + 10) - 5374017u) | (long)(uint)(pStr[nPos + 12] - 84)) != 0L)
                            {
                                s.__ne0e72642323c3b9944a1ee93("STATIC-PART"); //* (17)
                            }
                            s.__nfbf985a0b409cfd823ca7453 += 13u; //* (18)
                            pStr = (char*)(void*)s.__nc02178d24f5ed778c06f45b1;
                            nPos = s.__nfbf985a0b409cfd823ca7453;
                            if (pStr[nPos] == '>')
                            {
                                s.__nfbf985a0b409cfd823ca7453++;
                            }
                            else
                            {
                                s.__nf4a8642634f5dd9ed1159f35(); //* (19)
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                if (ret.m_STATIC_PART != null)
                {
                    // Cuts spare capacity so the list holds exactly the parsed count.
                    ret.m_STATIC_PART.TrimExcess(); //* (20)
                }
                s.__n422bc3492ff34cb974613531--; //* (21)
                s.__n5e747b5623309ecb8547ce49(); //* (22)
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49(); //* (23)
            }
            // An instance is returned even when no child matched, and its list is then null.
            return ret; //(24)
        }
    }
}
