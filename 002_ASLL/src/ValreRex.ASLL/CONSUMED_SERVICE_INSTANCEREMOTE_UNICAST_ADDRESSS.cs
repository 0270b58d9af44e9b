/*
 * Serializes and parses an element holding a list of APPLICATION-ENDPOINT-REF-CONDITIONAL
 * children. On output, the open tag, each non-null child through its own ToXml, and the close tag
 * are written in that order. On input, csv reads from the scanner's shared position, depth and tag
 * stack, hands each child body to aok, and consumes the child's closing tag itself when aok
 * reports one is pending. Whatever follows the last child is left at the scanner position for the
 * caller.
 */
using ValreRex.Xml.Dialects.File_CONSUMED_SERVICE_INSTANCEREMOTE_UNICAST_ADDRESSS;
using System.Collections.Generic;
namespace ValreRex.ASLL
{
    public class CONSUMED_SERVICE_INSTANCEREMOTE_UNICAST_ADDRESSS
    {
        protected List<APPLICATION_ENDPOINT_REF_CONDITIONAL> m_APPLICATION_ENDPOINT_REF_CONDITIONAL;
        public List<APPLICATION_ENDPOINT_REF_CONDITIONAL> APPLICATION_ENDPOINT_REF_CONDITIONAL
        {
            get { return m_APPLICATION_ENDPOINT_REF_CONDITIONAL; }
            set { m_APPLICATION_ENDPOINT_REF_CONDITIONAL = value; }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            csu(sbXml, sTag);
            sbXml.WriteChar('\r', '\n');
        }
        /// <summary>
        /// Reserves 5 plus the tag length before the character writes, e.g. 28 for a 23-character
        /// tag. A null list, or one holding only nulls, still yields an empty open/close pair.
        /// </summary>
        internal void csu(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iTagLen = 5 + sTag.Length;
            sbXml.CheckBufferLength((uint)iTagLen);
            sbXml.WriteChar('<');
            sbXml.WriteString(sTag);
            sbXml.WriteChar('>', '\r', '\n');

            if (m_APPLICATION_ENDPOINT_REF_CONDITIONAL != null)
            {
                foreach (var m_APPLICATION_ENDPOINT_REF_CONDITIONALElement in m_APPLICATION_ENDPOINT_REF_CONDITIONAL)
                {
                    if (m_APPLICATION_ENDPOINT_REF_CONDITIONALElement != null)
                    {
                        m_APPLICATION_ENDPOINT_REF_CONDITIONALElement.ToXml(sbXml, "APPLICATION-ENDPOINT-REF-CONDITIONAL", "APPLICATION-ENDPOINT-REF-CONDITIONAL");
                    }
                }
            }
            sbXml.WriteCloseTag(sTag);
        }

        public static CONSUMED_SERVICE_INSTANCEREMOTE_UNICAST_ADDRESSS FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "REMOTE-UNICAST-ADDRESSS", false))
            {
                // The end-tag flag from csv is dropped here, so this method never reads a closing
                // tag after the children.
                return csv(s, out _);
            }
        }

        /// <summary>
        /// Expects the scanner positioned just after this element's name. bScanEndTag tells the
        /// caller whether it must still read the closing tag. When ScanAttributes returns false, no
        /// children are parsed.
        /// </summary>
        internal static unsafe CONSUMED_SERVICE_INSTANCEREMOTE_UNICAST_ADDRESSS csv(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                CONSUMED_SERVICE_INSTANCEREMOTE_UNICAST_ADDRESSS retVal = new CONSUMED_SERVICE_INSTANCEREMOTE_UNICAST_ADDRESSS();
                bScanEndTag = true;
                // A '>' right after the name means there are no attributes, so ScanAttributes is
                // not called.
                if ((*(ushort*)((ushort*)s.m_pDoc + s.m_iPos) == '>'))
                {
                    s.m_iPos += 1;
                }
                else
                {
                    bScanEndTag = s.ScanAttributes();
                }

                if (bScanEndTag)
                {
                    // Pushes the expected child name for the duration of the loop. The decrement
                    // below restores the caller's depth before returning.
                    s.m_iTagDepth += 1;
                    s.m_Tags[s.m_iTagDepth] = "APPLICATION-ENDPOINT-REF-CONDITIONAL";
                    while (true)
                    {
                        s.SkipWhitespace();
                        // Needs 38 characters: '<', the 36-character name and one more for
                        // IsNameEnd.
                        s.CheckRemainingDocStillHasCharactersElseThrowDifferentMessage(38);
                        // Checks '<', then the name in nine 64-bit reads of four UTF-16 characters
                        // each (offsets 1 to 36), OR-ing the XOR differences so any mismatch is
                        // nonzero. IsNameEnd(37) rejects longer names sharing this prefix.
                        if (((*(ushort*)((ushort*)s.m_pDoc + s.m_iPos) == (ushort)'<') && (*(ushort*)((ushort*)s.m_pDoc + s.m_iPos + 1) == (ushort)('A')) && (((*(long*)((ushort*)s.m_pDoc + s.m_iPos + 1)) ^ 21392441832636481L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 5)) ^ 23644177220960329L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 9)) ^ 12666708964606025L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 13)) ^ 22518290199740485L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 17)) ^ 23644233055928399L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 21)) ^ 19703544727863341L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 25)) ^ 21955387490238509L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 29)) ^ 20548034081914948L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 33)) ^ 21392377407995983L) == 0) && s.IsNameEnd(37)))
                        {
                            s.m_iPos += 37;
                            // Created only on the first match, so an element without children
                            // keeps a null list.
                            if (retVal.m_APPLICATION_ENDPOINT_REF_CONDITIONAL == null) retVal.m_APPLICATION_ENDPOINT_REF_CONDITIONAL = new List<APPLICATION_ENDPOINT_REF_CONDITIONAL>();
                            bool bScanAPPLICATION_ENDPOINT_REF_CONDITIONALEnd;
                            retVal.m_APPLICATION_ENDPOINT_REF_CONDITIONAL.Add(ValreRex.ASLL.APPLICATION_ENDPOINT_REF_CONDITIONAL.aok(s, out bScanAPPLICATION_ENDPOINT_REF_CONDITIONALEnd));
                            if (bScanAPPLICATION_ENDPOINT_REF_CONDITIONALEnd)
                            {
                                s.CheckRemainingDocStillHasCharactersElseThrowDifferentMessage(39);
                                // Needs 39 characters for '</', the name and '>'. The first two
                                // are compared in one 32-bit read, and any difference throws.
                                if (((((long)((ulong)*(uint*)((ushort*)s.m_pDoc + s.m_iPos) ^ 3080252)) | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 2)) ^ 21392441832636481L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 6)) ^ 23644177220960329L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 10)) ^ 12666708964606025L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 14)) ^ 22518290199740485L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 18)) ^ 23644233055928399L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 22)) ^ 19703544727863341L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 26)) ^ 21955387490238509L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 30)) ^ 20548034081914948L | (*(long*)((ushort*)s.m_pDoc + s.m_iPos + 34)) ^ 21392377407995983L) != 0)) s.ThrowEndTagMismatch("APPLICATION-ENDPOINT-REF-CONDITIONAL");
                                s.m_iPos += 38;
                                if ((*(ushort*)((ushort*)s.m_pDoc + s.m_iPos) == '>')) s.m_iPos += 1;
                                else
                                {
                                    s.SkipToTagClose();
                                }
                            }
                        }
                        else
                        {
                            // Any other content, such as this element's closing tag, ends the list
                            // unconsumed.
                            break;
                        }
                    }

                    if (retVal.m_APPLICATION_ENDPOINT_REF_CONDITIONAL != null)
                        retVal.m_APPLICATION_ENDPOINT_REF_CONDITIONAL.TrimExcess();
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
