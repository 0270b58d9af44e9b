/*
 * Writes and reads a container element holding a list of mode instance references. The writer
 * emits the container tag, each non-null entry under a fixed child tag and type, and then the end
 * tag. The reader moves past the container's start tag. It then matches child start tags one after
 * another and hands each to the child parser, checking the child's closing tag when the child
 * reports one. It stops at the first tag that does not match and leaves the cursor there for the
 * caller.
 */
using ReadXmlStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_MODE_IREFS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_MODE_IREFS
    {
        /// <summary>
        /// Stays null when parsing finds no children. Null and empty lists both write an empty
        /// container.
        /// </summary>
        protected List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> m_DISABLED_MODE_IREF;
        public List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> DISABLED_MODE_IREF { get => m_DISABLED_MODE_IREF; set => m_DISABLED_MODE_IREF = value; }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            AccessCheck.Verify();
            ToXmlBody(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void ToXmlBody(XmlStreamWriter sbXml, string sTag)
        {
            // Covers only the start tag. The children reserve their own space.
            sbXml.Reserve((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_DISABLED_MODE_IREF != null)
                foreach (R_MODE_IN_ATOMIC_SWC_INSTANCE_REF r in m_DISABLED_MODE_IREF)
                    if (r != null)
                        r.ToXml(sbXml, "DISABLED-MODE-IREF", "R-MODE-IN-ATOMIC-SWC-INSTANCE-REF");
            sbXml.EndTag(sTag);
        }

        public static EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_MODE_IREFS FromXml(string sXml)
        {
            AccessCheck.Verify();
            // The scanner covers the whole string, and the end-tag flag is discarded.
            using (ReadXmlStream scXml = new ReadXmlStream(sXml, "DISABLED-MODE-IREFS", false))
                return FromXmlStream(scXml, out _);
        }

        internal static unsafe EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_MODE_IREFS FromXmlStream(ReadXmlStream s, out bool bScanEndTag)
        {
            EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_MODE_IREFS r = new EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_MODE_IREFS();
            // '>' means children may follow. Otherwise bScanForClosingEndTag decides whether there
            // is a body to scan.
            if (*(s.sSBase + s.iPos) == '>')
            {
                s.iPos++;
                bScanEndTag = true;
            }
            else
                bScanEndTag = s.bScanForClosingEndTag();
            if (bScanEndTag)
            {
                // Pushes the child tag name for the duration of the loop and pops it afterwards.
                s.iTagStackPos++;
                s.asTagStack[s.iTagStackPos] = "DISABLED-MODE-IREF";
                while (true)
                {
                    s.SkipWhite();
                    // The match below reads the '<' and the 18-character child name, and
                    // bIsTagNameEnd looks at offset 19. Reserving 20 keeps those reads inside the
                    // buffer.
                    s.Reserve(20);
                    // Any mismatch ends the loop without consuming input, so the caller sees the
                    // next tag, such as the container's end tag.
                    if (*(s.sSBase + s.iPos) != '<' || *(s.sSBase + s.iPos + 1) != 'D'
                        || *(long*)(s.sSBase + s.iPos + 1) != 18296229973262404L
                        || *(long*)(s.sSBase + s.iPos + 5) != 19140594774048834L
                        || *(long*)(s.sSBase + s.iPos + 9) != 19140637723787309L
                        || *(long*)(s.sSBase + s.iPos + 13) != 23081261625835589L
                        || *(uint*)(s.sSBase + s.iPos + 17) != 4587589u
                        || !s.bIsTagNameEnd(19u))
                        break;
                    // Skips '<' plus the 18-character child name.
                    s.iPos += 19;
                    if (r.m_DISABLED_MODE_IREF == null)
                        r.m_DISABLED_MODE_IREF = new List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF>();
                    r.m_DISABLED_MODE_IREF.Add(R_MODE_IN_ATOMIC_SWC_INSTANCE_REF.kai(s, out bool bChildEndTag));
                    // The child parser's flag says a closing tag follows. "</" plus 18 characters
                    // makes 20, then '>' as the 21st character, which is what Reserve(21) covers.
                    if (bChildEndTag)
                    {
                        s.Reserve(21);
                        if (*(uint*)(s.sSBase + s.iPos) != 3080252u
                            || *(long*)(s.sSBase + s.iPos + 2) != 18296229973262404L
                            || *(long*)(s.sSBase + s.iPos + 6) != 19140594774048834L
                            || *(long*)(s.sSBase + s.iPos + 10) != 19140637723787309L
                            || *(long*)(s.sSBase + s.iPos + 14) != 23081261625835589L
                            || *(uint*)(s.sSBase + s.iPos + 18) != 4587589u)
                            s.vScanErrorWithTagName("DISABLED-MODE-IREF");
                        s.iPos += 20;
                        if (*(s.sSBase + s.iPos) == '>')
                            s.iPos++;
                        else
                            s.vScanErrorEndTagBracket();
                    }
                }
                // Drops spare list capacity once all children are in.
                if (r.m_DISABLED_MODE_IREF != null)
                    r.m_DISABLED_MODE_IREF.TrimExcess();
                s.iTagStackPos--;
                s.SkipWhite();
            }
            else
                s.SkipWhite();
            return r;
        }

    }
}
