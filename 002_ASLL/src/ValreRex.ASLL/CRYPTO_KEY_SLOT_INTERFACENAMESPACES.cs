/*
 * Serializes and parses an element whose body is a run of SYMBOL-PROPS children, kept as a list of
 * SYMBOL_PROPS. ToXml writes a caller-named wrapper with each non-null entry inside it. FromXml
 * builds a scanner over a string with NAMESPACES as the root. FromXmlInternal reads consecutive
 * SYMBOL-PROPS elements, passing each body to SYMBOL_PROPS.FromXmlInternal, until the next tag is
 * something else.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_KEY_SLOT_INTERFACENAMESPACES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CRYPTO_KEY_SLOT_INTERFACENAMESPACES
    {

        /// <summary>
        /// Null when the parsed element had no SYMBOL-PROPS children; the writer skips both a null
        /// list and null entries.
        /// </summary>
        protected System.Collections.Generic.List<SYMBOL_PROPS> m_SYMBOL_PROPS;
        public System.Collections.Generic.List<SYMBOL_PROPS> SYMBOL_PROPS
        {
            set { m_SYMBOL_PROPS = value; }
            get
            {
                return m_SYMBOL_PROPS;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlInternal(sbXml, sTag);
            sbXml.WriteUWrite('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves five characters for "<></>" plus the tag name, although the closing tag
            // below is written with Append.
            int iTagOverhead = "<></>".Length;
            int iTaglength = iTagOverhead + sTag.Length;
            sbXml.EnsureSafeAccess((uint)iTaglength);
            sbXml.WriteUWrite('<');
            sbXml.WriteUWrite(sTag);
            sbXml.WriteUWrite('>', '\r', '\n');
            if (m_SYMBOL_PROPS != null) {
				foreach (SYMBOL_PROPS obj in m_SYMBOL_PROPS)
				{
					if (obj != null) { obj.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS"); }
				}
            }

            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">");
        }

        public static CRYPTO_KEY_SLOT_INTERFACENAMESPACES FromXml(string sXml)
        {
            using (XmlScan xsr = new XmlScan(sXml, "NAMESPACES", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(xsr, out bScanEndTag);
            }
        }

        internal static unsafe CRYPTO_KEY_SLOT_INTERFACENAMESPACES FromXmlInternal(XmlScan xsr, out bool bScanEndTag)
        {
            CRYPTO_KEY_SLOT_INTERFACENAMESPACES parsedObject = new CRYPTO_KEY_SLOT_INTERFACENAMESPACES();

            bScanEndTag = true;
            if (*(xsr.p + xsr.i) == '>') ++xsr.i;
            else bScanEndTag = xsr.SkipGT();

            if (bScanEndTag)
            {
                xsr.n++;
                xsr.e[xsr.n] = "SYMBOL-PROPS";
                // The child name is pushed once for the whole loop and popped after it, since
                // every pass expects the same tag.
                do
                {
                    xsr.SkipToNonWhiteSpaceIfPresent();
                    xsr.EnsureSafeAccess(3 + 11);
                    // A mismatch in '<', in the first name character 'S' or in the packed
                    // constants, or a failing ScanNext, ends the loop and leaves the cursor on the
                    // unmatched text.
                    if (*(xsr.p + xsr.i) != '<' || *(xsr.p + xsr.i + 1u) != 'S' ||
                        (*(long*)(xsr.p + xsr.i + 1u) - 18577679181217875L |
                        *(long*)(xsr.p + xsr.i + 5u) - 22518191415361615L |
                        *(long*)(xsr.p + xsr.i + 9u) - 23362766669545554L) != 0 ||
                        !xsr.ScanNext(13u))
                    { break; }
                    else
                    {
                        // Skips '<' plus the 12-character name: 1 + 12 = 13.
                        xsr.i += 13u;
                        if (parsedObject.m_SYMBOL_PROPS == null) parsedObject.m_SYMBOL_PROPS = new System.Collections.Generic.List<SYMBOL_PROPS>();
						bool bScanEndTagSYMBOL_PROPS;
						parsedObject.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.FromXmlInternal(xsr, out bScanEndTagSYMBOL_PROPS));
                        if (bScanEndTagSYMBOL_PROPS)
                        {
                            xsr.EnsureSafeAccess(3 + 12);
                            if ((*(uint*)(xsr.p + xsr.i) - 3080252u |
                                *(long*)(xsr.p + xsr.i + 2u) - 18577679181217875L |
                                *(long*)(xsr.p + xsr.i + 6u) - 22518191415361615L |
                                *(long*)(xsr.p + xsr.i + 10u) - 23362766669545554L) != 0)
                            { xsr.Fail("SYMBOL-PROPS"); }
                            // Skips '</' plus the 12-character name, 2 + 12 = 14, then consumes
                            // the '>'.
                            xsr.i += 14u;
                            if (*(xsr.p + xsr.i) == '>') ++xsr.i;
                            else xsr.SkipGT();
                        }
                    }
                }
                while (true);
                // Trims spare capacity and then pops the child name that was pushed before the
                // loop.
                if (parsedObject.m_SYMBOL_PROPS != null) parsedObject.m_SYMBOL_PROPS.TrimExcess();
                xsr.n--;

                xsr.SkipToNonWhiteSpaceIfPresent();
            }
            else
            { xsr.SkipToNonWhiteSpaceIfPresent(); }

            return parsedObject;
        }
    }
}
