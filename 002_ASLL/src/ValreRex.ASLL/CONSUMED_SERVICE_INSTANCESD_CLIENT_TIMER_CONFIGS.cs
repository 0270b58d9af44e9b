/*
 * Writes and reads an element whose only content is a list of
 * SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL children. Writing goes through csw,
 * which emits the open tag, delegates each non-null entry to the child's ToXml with the same name
 * for both tag arguments, and closes the tag. Reading goes through csx on a scanner whose
 * position, tag depth and tag stack are shared with the child parser lte. lte parses each child
 * body, and csx then verifies and skips the child's closing tag when lte says it is still pending.
 */
using ValreRex.Xml.Dialects.File_CONSUMED_SERVICE_INSTANCESD_CLIENT_TIMER_CONFIGS;
using System.Collections.Generic;
namespace ValreRex.ASLL
{
    public class CONSUMED_SERVICE_INSTANCESD_CLIENT_TIMER_CONFIGS
    {
        protected List<SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL> m_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL;
        public List<SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL> SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL
        {
            get { return m_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL; }
            set { m_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL = value; }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            csw(sbXml, sTag);
            sbXml.WriteChar('\r', '\n');
        }
        /// <summary>
        /// Room for the opening tag is reserved first; for the tag "SD-CLIENT-TIMER-CONFIGS" (23
        /// characters) that is 28. Entries that are null are skipped, not written as empty tags.
        /// </summary>
        internal void csw(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iTagLen = 5 + sTag.Length;
            sbXml.CheckBufferLength((uint)iTagLen);
            sbXml.WriteChar('<');
            sbXml.WriteString(sTag);
            sbXml.WriteChar('>', '\r', '\n');

            if (m_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL != null)
            {
                foreach (var m_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALElement in m_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL)
                {
                    if (m_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALElement != null)
                    {
                        m_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALElement.ToXml(sbXml, "SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL", "SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL");
                    }
                }
            }
            sbXml.WriteCloseTag(sTag);
        }

        /// <summary>
        /// The scanner lives only inside the using block. Only the parsed object leaves it, and the
        /// end-tag flag is discarded.
        /// </summary>
        public static CONSUMED_SERVICE_INSTANCESD_CLIENT_TIMER_CONFIGS FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SD-CLIENT-TIMER-CONFIGS", false))
            {
                return csx(s, out _);
            }
        }

        /// <summary>
        /// Called with the position just past this element's name. The out flag reports whether the
        /// caller still has to read this element's closing tag. It is false only when
        /// ScanAttributes returned false, in which case no children are read.
        /// </summary>
        internal static unsafe CONSUMED_SERVICE_INSTANCESD_CLIENT_TIMER_CONFIGS csx(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                CONSUMED_SERVICE_INSTANCESD_CLIENT_TIMER_CONFIGS retVal = new CONSUMED_SERVICE_INSTANCESD_CLIENT_TIMER_CONFIGS();
                bScanEndTag = true;
                if ((*(ushort*)((ushort*)s.m_pDoc + s.m_iPos) == '>'))
                {
                    s.m_iPos += 1;
                }
                else
                {
                    bScanEndTag = s.ScanAttributes();
                }

                // When children may follow, the child name is stored at the next depth. Depth is
                // decremented after the loop so the caller sees its own level again.
                if (bScanEndTag)
                {
                    s.m_iTagDepth += 1;
                    s.m_Tags[s.m_iTagDepth] = "SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL";
                    while (true)
                    {
                        s.SkipWhitespace();
                        // Needs 58 characters: '<', the 56-character name and one character for
                        // IsNameEnd.
                        s.CheckRemainingDocStillHasCharactersElseThrowDifferentMessage(58);
                        // Compares '<', then 56 name characters as fourteen 64-bit reads at
                        // offsets 1 to 53. The XOR results are OR-ed so a single differing
                        // character makes the test fail. IsNameEnd(57) stops a longer tag with the
                        // same prefix from matching.
                        if (((*(ushort*)((ushort*)s.m_pDoc + s.m_iPos) == (ushort)'<') && (*(ushort*)((ushort*)s.m_pDoc + s.m_iPos + 1) == (ushort)('S')) && (((*(long*)((ushort*)s.m_pDoc + s.m_iPos + 1)) ^ 19422104110694483L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 5)) ^ 23362616345755721L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 9)) ^ 21392385995767876L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 13)) ^ 23644233055666249L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 17)) ^ 23081244448456749L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 21)) ^ 19422061160628310L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 25)) ^ 23362758079217709L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 29)) ^ 18859158451322964L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 33)) ^ 22236810925899845L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 37)) ^ 19985036883656782L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 41)) ^ 19703544727863341L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 45)) ^ 21955387490238509L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 49)) ^ 20548034081914948L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 53)) ^ 21392377407995983L) == 0) && s.IsNameEnd(57)))
                        {
                            s.m_iPos += 57;
                            // The list exists only once a child has been seen; with no children it
                            // stays null.
                            if (retVal.m_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL == null) retVal.m_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL = new List<SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL>();
                            bool bScanSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALEnd;
                            retVal.m_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL.Add(ValreRex.ASLL.SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL.lte(s, out bScanSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALEnd));
                            // lte leaves the closing tag to this loop when its flag is true. That
                            // needs 59 characters for '</', the name and '>'. The first two
                            // characters are tested as one 32-bit value, the name at offsets 2 to
                            // 55, and a mismatch throws.
                            if (bScanSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALEnd)
                            {
                                s.CheckRemainingDocStillHasCharactersElseThrowDifferentMessage(59);
                                if (((((long)((ulong)*(uint*)((ushort*)s.m_pDoc + s.m_iPos) ^ 3080252)) | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 2)) ^ 19422104110694483L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 6)) ^ 23362616345755721L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 10)) ^ 21392385995767876L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 14)) ^ 23644233055666249L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 18)) ^ 23081244448456749L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 22)) ^ 19422061160628310L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 26)) ^ 23362758079217709L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 30)) ^ 18859158451322964L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 34)) ^ 22236810925899845L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 38)) ^ 19985036883656782L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 42)) ^ 19703544727863341L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 46)) ^ 21955387490238509L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 50)) ^ 20548034081914948L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 54)) ^ 21392377407995983L) != 0)) s.ThrowEndTagMismatch("SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL");
                                // 58 moves past '</' and the name. If '>' is not next,
                                // SkipToTagClose moves on to the tag's end.
                                s.m_iPos += 58;
                                if ((*(ushort*)((ushort*)s.m_pDoc + s.m_iPos) == '>')) s.m_iPos += 1;
                                else
                                {
                                    s.SkipToTagClose();
                                }
                            }
                        }
                        else
                        {
                            // The first content that is not this child, such as the parent's
                            // closing tag, ends the loop without being consumed.
                            break;
                        }
                    }

                    // Drops spare list capacity left from growth while adding children.
                    if (retVal.m_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL != null)
                        retVal.m_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL.TrimExcess();
                    s.m_iTagDepth -= 1;
                    s.SkipWhitespace();
                }
                else
                    s.SkipWhitespace();
                return retVal;
            }
        }
    }
}
