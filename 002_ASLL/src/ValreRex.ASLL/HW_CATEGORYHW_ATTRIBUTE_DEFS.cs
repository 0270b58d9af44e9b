/*
 * Serializes and parses an element whose only content is a list of HW-ATTRIBUTE-DEF child
 * elements, both via a shared toolbox check before the work starts. ToXml writes the start tag,
 * delegates each non-null item to its own ToXml, then closes the tag. FromXml opens a scanner on
 * the string and hands it to FromXmlInternal, which advances the shared stream position as it
 * matches child tags. Each child's FromXmlInternal reports through its out flag whether this
 * method must still consume that child's end tag.
 */
using ReadStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_CATEGORYHW_ATTRIBUTE_DEFS;
using System.Collections.Generic;
using System.Linq;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region Class HW_CATEGORYHW_ATTRIBUTE_DEFS

    // helper class. 
    public partial class HW_CATEGORYHW_ATTRIBUTE_DEFS
    {
        /// <summary>Generated Member for: HW_ATTRIBUTE_DEF</summary>
        protected List<HW_ATTRIBUTE_DEF> m_HW_ATTRIBUTE_DEF;

        public List<HW_ATTRIBUTE_DEF> HW_ATTRIBUTE_DEF
        {
            get { return m_HW_ATTRIBUTE_DEF; }
            set { m_HW_ATTRIBUTE_DEF = value; }
        }

        // serialize to xml-string
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // evaluate tag length
            // line formatting
            uint uiLen = (uint) (5 + sTag.Length);

            sbXml.ExtendSize(uiLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            // A null list writes an empty element, and null items inside the list are skipped.
            if (m_HW_ATTRIBUTE_DEF != null)
            {
                foreach (HW_ATTRIBUTE_DEF itemHW_ATTRIBUTE_DEF in m_HW_ATTRIBUTE_DEF)
                {
                    if (itemHW_ATTRIBUTE_DEF != null)
                    {
                        itemHW_ATTRIBUTE_DEF.ToXml(sbXml, "HW-ATTRIBUTE-DEF", "HW-ATTRIBUTE-DEF");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }


        // deserialize from xml-string
        public static HW_CATEGORYHW_ATTRIBUTE_DEFS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (ReadStream s = new ReadStream(sXml, "HW-ATTRIBUTE-DEFS", false))
            {
                return FromXmlInternal(s, out _);
            }
        }

        /// <summary>
        /// Returns an object with a null list when the element has no children; bScanEndTag tells
        /// the caller whether an end tag still follows.
        /// </summary>
        internal static unsafe HW_CATEGORYHW_ATTRIBUTE_DEFS FromXmlInternal(ReadStream s, out bool bScanEndTag)
        {
            HW_CATEGORYHW_ATTRIBUTE_DEFS r = new HW_CATEGORYHW_ATTRIBUTE_DEFS();
            bScanEndTag = true;

            // only evaluate end tag if no attributes existed
            if (*(ushort*) (s.CurrentChar) == '>')
            {
                s.StreamPos += 1;
            }
            else
            {
                bScanEndTag = s.SkipAttributesReturnTrueIfEndReached();
            }

            // When attribute skipping reports no end reached, there is no child content, so the
            // empty result is returned at once.
            if (!bScanEndTag)
            {
                s.SkipSpaces();
                return r;
            }

            // This push is paired with the LevelPop before the normal return, so both must stay
            // together.
            s.LevelPush("HW-ATTRIBUTE-DEF");
            while (true)
            {
                s.SkipSpaces();

                // The buffer must hold the 17 characters of "<" plus the child tag name before the
                // multi-character reads below are made.
                s.EnsureSafetyBuffer(18);
                if ((*(ushort*) (s.CurrentChar) == '<') &&
                    (*(long*) (&s.CurrentChar[1]) == 18296066765422664L /* "HW-A" */) &&
                    (*(long*) (&s.CurrentChar[5]) == 20548025492701268L /* "TTRI" */) &&
                    (*(long*) (&s.CurrentChar[9]) == 19422134175858754L /* "BUTE" */) &&
                    (*(long*) (&s.CurrentChar[13]) == 19703544726945837L /* "-DEF" */) &&
                    s.HasMore(17))
                {
                    // Skips the 17 matched characters so that the child parser starts at its
                    // attributes or its '>'.
                    s.StreamPos += 17;
                    // The list is created only when a first child is found, so an element with no
                    // children leaves it null.
                    r.HW_ATTRIBUTE_DEF ??= new List<HW_ATTRIBUTE_DEF>();
                    r.HW_ATTRIBUTE_DEF.Add(global::ValreRex.ASLL.HW_ATTRIBUTE_DEF.FromXmlInternal(s, out bool bAttributesEval));
                    // The child handled its content, so its closing tag (18 characters plus '>')
                    // is consumed here.
                    if (bAttributesEval)
                    {
                        s.EnsureSafetyBuffer(19);
                        // end tag?

                        if (!((*(uint*) (s.CurrentChar) == 3080252u /* "</" */) &&
                            (*(long*) (&s.CurrentChar[2]) == 18296066765422664L /* "HW-A" */) &&
                            (*(long*) (&s.CurrentChar[6]) == 20548025492701268L /* "TTRI" */) &&
                            (*(long*) (&s.CurrentChar[10]) == 19422134175858754L /* "BUTE" */) &&
                            (*(long*) (&s.CurrentChar[14]) == 19703544726945837L /* "-DEF" */)))
                        {
                            s.ReportEndTagException("HW-ATTRIBUTE-DEF");
                        }
                        s.StreamPos += 18;
                        // end start-tag
                        if (*(ushort*) (s.CurrentChar) == '>')
                        {
                            s.StreamPos += 1;
                        }
                        else
                        {
                            s.ReportEndTagRequestFailed();
                        }
                    }

                    continue;
                }

                // Stops at the first token that is not an HW-ATTRIBUTE-DEF start tag, such as the
                // parent's own end tag.
                break;
            }

            // Releases spare list capacity after the last add; skipped when no child was found.
            r.HW_ATTRIBUTE_DEF?.TrimExcess();
            s.LevelPop();
            s.SkipSpaces();
            return r;
        }
    }

    #endregion // ~Class HW_CATEGORYHW_ATTRIBUTE_DEFS
}
