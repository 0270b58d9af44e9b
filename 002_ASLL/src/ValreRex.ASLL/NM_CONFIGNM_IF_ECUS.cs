/*
 * Serializes and parses a container that holds a repeated list of a single child element kind,
 * kept as NM_ECU objects. ToXml goes through isr, which writes the start tag, every non-null entry
 * and the end tag. FromXml creates a scanner and calls iss, which appends matching children until
 * the next tag is something else.
 */
using ValreRex.Xml.Dialects.File_NM_CONFIGNM_IF_ECUS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;


    /// <summary>Holds the NM-ECU elements of an NM-IF-ECUS element.</summary>
    public partial class NM_CONFIGNM_IF_ECUS
    {
        /// <summary>
        /// Null when nothing was parsed or assigned, and isr then writes an empty element.
        /// </summary>
        protected List<NM_ECU> m_NM_ECU;

        public List<NM_ECU> NM_ECU { get => m_NM_ECU; set => m_NM_ECU = value; }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            isr(sbXml, sTag);
            sbXml.Push('\r', '\n');
        }


        internal void isr(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iCharCount = 5;
            iCharCount += sTag.Length;
            sbXml.ReserveChars((uint)iCharCount);
            sbXml.Push('<');
            sbXml.Push(sTag);
            sbXml.Push('>', '\r', '\n');
            if (m_NM_ECU != null)
            {
                foreach (NM_ECU oC in m_NM_ECU)
                {
                    // Null entries are skipped, so they disappear when the list is written and
                    // read back.
                    if (oC != null)
                    {
                        oC.ToXml(sbXml, "NM-ECU", "NM-ECU");
                    }
                }
            }
            sbXml.PushEndTagString(sTag);
        }


        public static ValreRex.ASLL.NM_CONFIGNM_IF_ECUS FromXml(string sXml)
        {
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner iScanner = new global::Native.XmlStreamScanner(sXml, "NM-IF-ECUS", false))
            {
                return iss(iScanner, out bool bDummy);
            }
        }


        /// <summary>
        /// Uses the same rule as the coupling parser for where content starts. A '&gt;' means
        /// children follow. Otherwise ShortCircuit's result decides, and it is returned through
        /// bScanEndTag.
        /// </summary>
        internal unsafe static ValreRex.ASLL.NM_CONFIGNM_IF_ECUS iss(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.NM_CONFIGNM_IF_ECUS oRet = new ValreRex.ASLL.NM_CONFIGNM_IF_ECUS();
            bScanEndTag = true;
            if (((ushort*)s.m_pXmlString)[s.m_uiXmlPos] == (ushort)(uint)'>')
            {
                ++s.m_uiXmlPos;
            }
            else
            {
                bScanEndTag = s.ShortCircuit();
            }
            if (bScanEndTag)
            {
                // Only one child name is possible here, so the depth and name are set once around
                // the whole loop rather than for each attempt.
                s.m_uiNodeDepthPos += 1;
                s.m_arrNodeNames[s.m_uiNodeDepthPos] = "NM-ECU";
                while (true)
                {
                    s.ScanSomeTags();
                    // Needs 8 characters: '<', 6 name characters at offsets 1 to 6, and the
                    // character that IsTagNameEnd examines at offset 7.
                    s.ReserveChars(8);
                    // Any mismatch ends the loop without consuming input, including a longer name
                    // that shares the same start. The chunk test works as in the coupling parser.
                    if (((ushort*)s.m_pXmlString)[s.m_uiXmlPos] != (ushort)(uint)'<' || ((ushort*)s.m_pXmlString)[s.m_uiXmlPos + 1] != (ushort)(uint)'N' ||
                        ((*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 1) - (ulong)0x0045002D004D004Eu) |
                         (*(uint*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 5) - (uint)0x00550043u)) != 0 ||
                        !s.IsTagNameEnd(7u))
                    {
                        break;
                    }
                    s.m_uiXmlPos += 7;
                    if (oRet.m_NM_ECU == null)
                    {
                        oRet.m_NM_ECU = new List<NM_ECU>();
                    }
                    // Each child is appended as soon as it is parsed, before its closing tag is
                    // checked.
                    oRet.m_NM_ECU.Add(ValreRex.ASLL.NM_ECU.itf(s, out bool bScanEndTag2));
                    if (bScanEndTag2)
                    {
                        // '</' plus 6 name characters fill offsets 0 to 7. Offset 8 is then
                        // checked for '>'.
                        s.ReserveChars(9);
                        if (((*(uint*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos) - (uint)0x002F003Cu) |
                             (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 2) - (ulong)0x0045002D004D004Eu) |
                             (*(uint*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 6) - (uint)0x00550043u)) != 0)
                        {
                            s.ThrowMissingEndTag("NM-ECU");
                        }
                        s.m_uiXmlPos += 8;
                        if (((ushort*)s.m_pXmlString)[s.m_uiXmlPos] == (ushort)(uint)'>')
                        {
                            ++s.m_uiXmlPos;
                        }
                        else
                        {
                            s.SkipTagEnd();
                        }
                    }
                }
                if (oRet.m_NM_ECU != null)
                {
                    oRet.m_NM_ECU.TrimExcess();
                }
                // Lowers the depth raised before the loop. The empty-element path never raised it,
                // so it does not lower it either.
                s.m_uiNodeDepthPos -= 1;
                s.ScanSomeTags();
            }
            else
            {
                s.ScanSomeTags();
            }
            return oRet;
        }
    }
}
