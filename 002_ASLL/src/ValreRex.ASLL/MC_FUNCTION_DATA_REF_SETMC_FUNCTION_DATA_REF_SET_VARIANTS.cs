/*
 * Writes and reads a wrapper element that has no attributes and holds zero or more
 * MC-FUNCTION-DATA-REF-SET-CONDITIONAL children. ToXml_ writes each non-null list entry through
 * the entry's own ToXml. FromXml_ reads consecutive child elements through the entry type's
 * FromXml_ and consumes each child's closing tag itself. It leaves its own closing tag to the
 * caller.
 */
using ValreRex.Xml.Dialects.File_MC_FUNCTION_DATA_REF_SETMC_FUNCTION_DATA_REF_SET_VARIANTS;
using System.Collections.Generic;
namespace ValreRex.ASLL
{
    public class MC_FUNCTION_DATA_REF_SETMC_FUNCTION_DATA_REF_SET_VARIANTS
    {
        /// <summary>
        /// Null when no children were read; entries keep document order.
        /// </summary>
        protected List<MC_FUNCTION_DATA_REF_SET_CONDITIONAL> m_MC_FUNCTION_DATA_REF_SET_CONDITIONAL;
        public List<MC_FUNCTION_DATA_REF_SET_CONDITIONAL> MC_FUNCTION_DATA_REF_SET_CONDITIONAL
        {
            get
            {
                return this.m_MC_FUNCTION_DATA_REF_SET_CONDITIONAL;
            }
            set
            {
                this.m_MC_FUNCTION_DATA_REF_SET_CONDITIONAL = value;
            }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.Xml.Helper.XmlLicense.Check();
            this.ToXml_(sbXml, sTag);
            sbXml.AppendCharCrLf('\r', '\n');
        }

        internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The start tag has no attributes, so only the tag name and a fixed overhead are
            // reserved.
            int nAppendCapacity = 1 + 4;  // must overestimate the capacity
            nAppendCapacity += sTag.Length;
            sbXml.EnsureCapacity((uint)nAppendCapacity);
            sbXml.AppendChar('<');
            sbXml.AppendString(sTag);
            sbXml.AppendCharLen('>', '\r', '\n');
            // Null list entries are skipped, so they do not survive a write and re-read. An empty
            // or null list writes an element with no children.
            if (this.m_MC_FUNCTION_DATA_REF_SET_CONDITIONAL is object)
            {
                int i, loopTo;
                loopTo = this.m_MC_FUNCTION_DATA_REF_SET_CONDITIONAL.Count - 1;
                for (i = 0; i <= loopTo; i++)
                {
                    if (this.m_MC_FUNCTION_DATA_REF_SET_CONDITIONAL[i] is object)
                    {
                        this.m_MC_FUNCTION_DATA_REF_SET_CONDITIONAL[i].ToXml(sbXml, "MC-FUNCTION-DATA-REF-SET-CONDITIONAL", "MC-FUNCTION-DATA-REF-SET-CONDITIONAL");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        public unsafe static MC_FUNCTION_DATA_REF_SETMC_FUNCTION_DATA_REF_SET_VARIANTS FromXml(string sXml)
        {
            global::ValreRex.Xml.Helper.XmlLicense.Check();
            using (var scanner = new global::Native.XmlStreamScanner(sXml, "MC-FUNCTION-DATA-REF-SET-VARIANTS", false))
            {
                bool bScanEndTag;
                return FromXml_(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// There is no attribute loop here. If the start tag does not end with '&gt;' right away,
        /// AssertScanEndTag decides whether content follows.
        /// </summary>
        internal unsafe static MC_FUNCTION_DATA_REF_SETMC_FUNCTION_DATA_REF_SET_VARIANTS FromXml_(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var obj = new MC_FUNCTION_DATA_REF_SETMC_FUNCTION_DATA_REF_SET_VARIANTS();
            bScanEndTag = true;
            if ((int)s.StrToken[s.nPos] == 62)   // >
            {
                s.nPos += 1;
            }
            else
            {
                bScanEndTag = s.AssertScanEndTag();
            }

            if (bScanEndTag)
            {
                s.nCurTag += 1;
                // The child name is pushed once for the whole loop and popped after it.
                s.stTag[s.nCurTag] = "MC-FUNCTION-DATA-REF-SET-CONDITIONAL";
                while (true)
                {
                    s.ScanWhitespace();
                    s.EnsureCapacity(1 + (uint)"<MC-FUNCTION-DATA-REF-SET-CONDITIONAL".Length);
                    // 37 is the length of the opening text. The loop ends at the first text that
                    // is not this child, including the parent's own closing tag.
                    if (new string(s.StrToken, (int)s.nPos, 37) != "<MC-FUNCTION-DATA-REF-SET-CONDITIONAL" || !s.IsTagNameEnd(37))
                        break;
                    s.nPos += 37;
                    // The list is created only when the first child is found. An element with no
                    // children therefore leaves the property null, and an empty list that is
                    // written out reads back as null.
                    if (obj.m_MC_FUNCTION_DATA_REF_SET_CONDITIONAL is null)
                        obj.m_MC_FUNCTION_DATA_REF_SET_CONDITIONAL = new List<MC_FUNCTION_DATA_REF_SET_CONDITIONAL>();
                    bool _b2;
                    obj.m_MC_FUNCTION_DATA_REF_SET_CONDITIONAL.Add(ValreRex.ASLL.MC_FUNCTION_DATA_REF_SET_CONDITIONAL.FromXml_(s, out _b2));
                    // When the child had content, its 38-character closing tag must follow
                    // immediately, or a scan exception names the child.
                    if (_b2)
                    {
                        s.EnsureCapacity(1 + (uint)"</MC-FUNCTION-DATA-REF-SET-CONDITIONAL".Length);
                        if (new string(s.StrToken, (int)s.nPos, 38) != "</MC-FUNCTION-DATA-REF-SET-CONDITIONAL")
                        {
                            s.ThrowScanException("MC-FUNCTION-DATA-REF-SET-CONDITIONAL");
                        }

                        s.nPos += 38;
                        if ((int)s.StrToken[s.nPos] == 62)   // >
                        {
                            s.nPos += 1;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                // Drops spare list capacity once all children have been read.
                if (obj.m_MC_FUNCTION_DATA_REF_SET_CONDITIONAL is object)
                    obj.m_MC_FUNCTION_DATA_REF_SET_CONDITIONAL.TrimExcess();
                s.nCurTag -= 1;
                s.ScanWhitespace();
            }
            else
            {
                s.ScanWhitespace();
            }

            return obj;
        }
    }
}
