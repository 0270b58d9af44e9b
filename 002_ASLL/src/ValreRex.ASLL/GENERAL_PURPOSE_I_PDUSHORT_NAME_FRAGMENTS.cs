/*
 * Writes and reads an XML element whose children are SHORT-NAME-FRAGMENT items, keeping them in a
 * list. ToXml calls serialize to write the opening tag, every non-null child and the end tag, then
 * adds a line break. FromXml wraps the string in a scanner rooted at "SHORT-NAME-FRAGMENTS" and
 * passes it to parse. parse moves the scanner's shared cursor s.p forward. It pushes the child tag
 * name onto s.sTag while reading children and pops it afterward, so s.iTags must stay balanced.
 */
using ValreRex.Xml.Dialects.File_GENERAL_PURPOSE_I_PDUSHORT_NAME_FRAGMENTS;
using System.Xml.Serialization;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region XML Serialization GENERAL-PURPOSE-I-PDUSHORT-NAME-FRAGMENTS
    public partial class GENERAL_PURPOSE_I_PDUSHORT_NAME_FRAGMENTS {
        #region Variables
        /// <summary>
        /// Stays null when nothing was parsed or assigned; serialize then writes an element with no
        /// children.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        #endregion

        #region Properties
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        #endregion

        #region Methods
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
		    serialize(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void serialize(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            // Reserves space for the fixed characters '<', '>', CR and LF plus the tag; for a
            // 3-character tag this is 8.
            int iMaxLenght = 5 + sTag.Length;
            sbXml.Ensure((uint)iMaxLenght);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // A null list and null entries are skipped rather than written as empty children.
            if (null != this.m_SHORT_NAME_FRAGMENT) {
                foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT s in this.m_SHORT_NAME_FRAGMENT) {
                    if (null != s) {
                        s.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static ValreRex.ASLL.GENERAL_PURPOSE_I_PDUSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            
		    using (global::Native.XmlStreamScanner sP = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                return parse(sP, out bool bScanEndTag);
            }
        }
        internal unsafe static ValreRex.ASLL.GENERAL_PURPOSE_I_PDUSHORT_NAME_FRAGMENTS parse(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            ValreRex.ASLL.GENERAL_PURPOSE_I_PDUSHORT_NAME_FRAGMENTS o = new ValreRex.ASLL.GENERAL_PURPOSE_I_PDUSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' right at the cursor closes the opening tag; otherwise qTagEnd decides, and
            // when it returns false no children are read.
            if (*(s.pData + s.p) == '>') {
                s.p += 1;
            } else {
                bScanEndTag = s.qTagEnd();
            }
            if (bScanEndTag) {
                s.iTags++;
                s.sTag[s.iTags] = "SHORT-NAME-FRAGMENT";
                while (true) {
                    s.SkipQuickParse();
                    // Guarantees at least 21 characters are available so the multi-byte reads
                    // below stay inside the buffer.
                    s.Ensure(21);
                    // Each chunk at the cursor is subtracted from a fixed constant and the results
                    // are ORed, so the sum is zero only when every chunk matches; s.Test(20) then
                    // checks the character after the match.
                    if (*(s.pData + s.p) == '<' && *(s.pData + s.p + 1) == 'S' && ((*(long*)(s.pData + (s.p + 1u)) - 23081287397408851L) | (*(long*)(s.pData + (s.p + 5u)) - 18296208496590932L) | (*(long*)(s.pData + (s.p + 9u)) - 19703441647796301L) | (*(long*)(s.pData + (s.p + 13u)) - 21673878153658450L) | (*(uint*)(s.pData + (s.p + 17u)) - 5111877u) | (*(ushort*)(s.pData + (s.p + 19u)) - 84)) == 0 && s.Test(20)) {
                        s.p += 20;
                        // The list is created only on the first matching child, so an element with
                        // no children leaves the field null.
                        if (null == o.m_SHORT_NAME_FRAGMENT) {
                            o.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        }
                        o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Parse(s, out bool sEndTag));
                        if (sEndTag) {
                            s.Ensure(22);
                            // When the child reports an end tag, the next 22 characters must match
                            // its closing form or Error is raised; the cursor then skips 21 and
                            // expects '>'.
                            if (((*(uint*)(s.pData + s.p) - 3080252u) | (*(long*)(s.pData + (s.p + 2u)) - 23081287397408851L) | (*(long*)(s.pData + (s.p + 6u)) - 18296208496590932L) | (*(long*)(s.pData + (s.p + 10u)) - 19703441647796301L) | (*(long*)(s.pData + (s.p + 14u)) - 21673878153658450L) | (*(uint*)(s.pData + (s.p + 18u)) - 5111877u) | (*(ushort*)(s.pData + (s.p + 20u)) - 84)) != 0) {
                                s.Error("SHORT-NAME-FRAGMENT");
                            }
                            s.p += 21;
                            if (*(s.pData + s.p) == '>') {
                                s.p += 1;
                            } else {
                                s.qError();
                            }
                        }
                    } else {
                        // Anything that is not a child start tag ends the loop.
                        break;
                    }
                }
                if (null != o.m_SHORT_NAME_FRAGMENT) {
                    // Drops unused list capacity once parsing is complete.
                    o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Pops the child tag pushed before the loop.
                s.iTags--;
                s.SkipQuickParse();
            } else {
                s.SkipQuickParse();
            }
            return o;
        }
        #endregion
    }
    #endregion
}
