/*
 * Serializes and parses a list of MC_DATA_INSTANCE children in the same way as the
 * parameter-instances element, but FromXml requires the root MC-VARIABLE-INSTANCES. Public ToXml
 * and FromXml run ProtectionCheck.Verify and then delegate to the Inner methods, which work on a
 * writer or scanner passed in. The parser moves the shared scanner's position and depth, calls the
 * child parser for each matching start tag, and checks each child's end tag itself. Null entries
 * are skipped on write.
 */
using FromXmlContainer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_SUPPORT_DATAMC_VARIABLE_INSTANCES;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;


#pragma warning disable 1591

namespace ValreRex.ASLL
{
    public partial class MC_SUPPORT_DATAMC_VARIABLE_INSTANCES
    {
        /// <summary>
        /// Null until the first child is parsed; null entries are ignored when writing.
        /// </summary>
        protected System.Collections.Generic.List<MC_DATA_INSTANCE> m_MC_DATA_INSTANCE;

        public System.Collections.Generic.List<MC_DATA_INSTANCE> MC_DATA_INSTANCE
        {
            get
            {
                return m_MC_DATA_INSTANCE;
            }
            set
            {
                this.m_MC_DATA_INSTANCE = value;
            }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ProtectionCheck.Verify();

            // The Inner method writes no trailing line break, so only this top-level call appends
            // CRLF after the end tag.
            this.ToXmlInner(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Room for '<', the name, '>' and CRLF, plus one more character; for example, a
            // 21-character tag reserves 26.
            int kLength = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)kLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // When the list is null, the open and close tags are written with only a line break
            // between them.
            if (this.m_MC_DATA_INSTANCE != null)
            {
                foreach (MC_DATA_INSTANCE mc_DATA_INSTANCE_Item in this.m_MC_DATA_INSTANCE)
                {
                    if (mc_DATA_INSTANCE_Item != null)
                        mc_DATA_INSTANCE_Item.ToXml(sbXml, "MC-DATA-INSTANCE", "MC-DATA-INSTANCE");
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static MC_SUPPORT_DATAMC_VARIABLE_INSTANCES FromXml(string sXml)
        {
            ProtectionCheck.Verify();

            // Disposal runs even if FromXmlInner throws; the end-tag flag is unused at top level.
            using (FromXmlContainer hXmlContainer = new FromXmlContainer(sXml, "MC-VARIABLE-INSTANCES", false))
            {
                bool scanEndTag;
                return FromXmlInner(hXmlContainer, out scanEndTag);
            }
        }

        internal static unsafe MC_SUPPORT_DATAMC_VARIABLE_INSTANCES FromXmlInner(FromXmlContainer s, out bool scanEndTag)
        {
            MC_SUPPORT_DATAMC_VARIABLE_INSTANCES instance = new MC_SUPPORT_DATAMC_VARIABLE_INSTANCES();

            scanEndTag = true;
            // A '>' right after the name means there are no attributes. Otherwise ScanStartTagEnd
            // consumes the tag and returns false when no content follows, which skips the child
            // loop.
            if (*((char*)s.pBuffer + s.nPos) == '>')
            {
                s.nPos++;
            }
            else
            {
                scanEndTag = s.ScanStartTagEnd();
            }
            if (scanEndTag)
            {
                // The depth and the tag-stack entry for this level are set before the children are
                // read and undone after the loop.
                s.nDepth++;
                s.aTagStack[s.nDepth] = "MC-DATA-INSTANCE";

                while (true)
                {
                    s.SkipWhitespace();

                    // Makes sure 18 characters can be read from the current position, since the
                    // packed comparison reads through offset 16.
                    s.EnsureCapacity(18);
                    char* p = (char*)s.pBuffer + s.nPos;
                    // The check uses '<' and the first letter as cheap filters, then packed 64-bit
                    // comparisons, then IsNameEnd at 17. Any non-matching content, such as this
                    // element's own end tag, breaks the loop.
                    if (p[0] != '<' || p[1] != 'M' ||
                        (*(long*)(p + 1) - 0x0044002D0043004DL | *(long*)(p + 5) - 0x002D004100540041L |
                        *(long*)(p + 9) - 0x00540053004E0049L | *(long*)(p + 13) - 0x00450043004E0041L) != 0L ||
                        !s.IsNameEnd(17u))
                    {
                        break;
                    }
                    // Moves past '<' and the name so that the child parser starts at its
                    // attributes.
                    s.nPos += 17u;

                    if (instance.m_MC_DATA_INSTANCE == null)
                        instance.m_MC_DATA_INSTANCE = new System.Collections.Generic.List<MC_DATA_INSTANCE>();

                    bool scanEndTagm_MC_DATA_INSTANCE;
                    instance.m_MC_DATA_INSTANCE.Add(ValreRex.ASLL.MC_DATA_INSTANCE.FromXmlInner(s, out scanEndTagm_MC_DATA_INSTANCE));
                    // If the child had content, its end tag is checked here and a mismatch throws.
                    // The next 18 characters are consumed, then the closing '>', directly or via
                    // SkipEndTagClose.
                    if (scanEndTagm_MC_DATA_INSTANCE)
                    {
                        s.EnsureCapacity(19);
                        p = (char*)s.pBuffer + s.nPos;
                        if (((long)*(uint*)p - 0x002F003CL | *(long*)(p + 2) - 0x0044002D0043004DL |
                            *(long*)(p + 6) - 0x002D004100540041L | *(long*)(p + 10) - 0x00540053004E0049L |
                            *(long*)(p + 14) - 0x00450043004E0041L) != 0L)
                            s.ThrowEndTagMismatch("MC-DATA-INSTANCE");
                        s.nPos += 18u;
                        if (*((char*)s.pBuffer + s.nPos) == '>')
                            s.nPos++;
                        else
                            s.SkipEndTagClose();
                    }
                }

                // Frees the unused list capacity left by growth.
                if (instance.m_MC_DATA_INSTANCE != null)
                    instance.m_MC_DATA_INSTANCE.TrimExcess();
                s.nDepth--;
                s.SkipWhitespace();
            }
            else
            {
                // Self-closing element: no children are read.
                s.SkipWhitespace();
            }
            return instance;
        }

        public MC_SUPPORT_DATAMC_VARIABLE_INSTANCES()
        {
        }
    }
}

#pragma warning restore 1591
