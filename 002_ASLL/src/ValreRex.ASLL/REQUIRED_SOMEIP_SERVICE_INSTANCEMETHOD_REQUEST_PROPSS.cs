/*
 * Converts an element holding a list of SOMEIP_METHOD_PROPS children to XML text and back. The
 * writer emits the caller's tag around each non-null entry's own output. The parser matches each
 * child's opening tag, delegates the body to SOMEIP_METHOD_PROPS.FromXmlInternal, then matches and
 * consumes its closing tag. The scanner's Position, Depth and ExpectedTags are shared through the
 * whole call chain.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REQUIRED_SOMEIP_SERVICE_INSTANCEMETHOD_REQUEST_PROPSS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class REQUIRED_SOMEIP_SERVICE_INSTANCEMETHOD_REQUEST_PROPSS
    {
        #region fields

        /// <summary>
        /// Stays null unless at least one child was parsed or a caller assigns a list.
        /// </summary>
        protected List<SOMEIP_METHOD_PROPS> m_SOMEIP_METHOD_PROPS;

        #endregion

        #region properties

        public List<SOMEIP_METHOD_PROPS> SOMEIP_METHOD_PROPS
        {
            get
            {
                return this.m_SOMEIP_METHOD_PROPS;
            }

            set
            {
                this.m_SOMEIP_METHOD_PROPS = value;
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Adds a line break after the element, which ToXmlInternal omits for nested use.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Guard.StackOverflowManager.EnterCriticalStack();
            this.ToXmlInternal(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // The tag "METHOD-REQUEST-PROPSS" (21 characters) reserves 26: the tag plus '<', '>'
            // and the line break.
            int length = 5 + sTag.Length;
            sbXml.EnsureFreeMemoryLength((uint)length);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // Without a list the element is still written, just empty.
            if (this.m_SOMEIP_METHOD_PROPS != null)
            {
                foreach (var item in this.m_SOMEIP_METHOD_PROPS)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SOMEIP-METHOD-PROPS", "SOMEIP-METHOD-PROPS");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        public static REQUIRED_SOMEIP_SERVICE_INSTANCEMETHOD_REQUEST_PROPSS FromXml(string sXml)
        {
            Guard.StackOverflowManager.EnterCriticalStack();

            // Parses from the element's opening tag inside the scanner. The using block releases
            // the scanner even if parsing throws.
            using (XmlScanner scanner = new XmlScanner(sXml, "METHOD-REQUEST-PROPSS", false))
            {
                bool scanEndTag;

                return FromXmlInternal(scanner, out scanEndTag);
            }
        }

        /// <summary>
        /// Starts with Position right after the element name. bScanEndTag = false means the opening
        /// tag ended without a body, so no children are read.
        /// </summary>
        internal unsafe static REQUIRED_SOMEIP_SERVICE_INSTANCEMETHOD_REQUEST_PROPSS FromXmlInternal(XmlScanner scanner, out bool bScanEndTag)
        {
            var result = new REQUIRED_SOMEIP_SERVICE_INSTANCEMETHOD_REQUEST_PROPSS();
            bScanEndTag = true;
            // A bare '>' is consumed directly, and anything else goes through the attribute
            // skipper.
            if (*(char*)(scanner.Buffer + scanner.Position * 2L) == '>')
            {
                scanner.Position++;
            }
            else
            {
                bScanEndTag = scanner.SkipAttributesUntilTagEnd();
            }

            if (bScanEndTag)
            {
                scanner.Depth++;
                // Names the child tag legal at this depth. Depth is decremented again once the
                // children end.
                scanner.ExpectedTags[scanner.Depth] = "SOMEIP-METHOD-PROPS";
                while (true)
                {
                    scanner.SkipWhitespace();
                    // 21 characters: '<', the 19-character name, and one more for IsTagEnd(20).
                    scanner.EnsureFreeMemoryLength(21);
                    // '<' and the first letter are tested first as a cheap reject. Offsets 1–19
                    // are then XOR-compared against constants in wide reads. Any other element,
                    // usually the parent's end tag, ends the loop with Position unchanged.
                    if (*(char*)(scanner.Buffer + scanner.Position * 2L) != '<' || *(char*)(scanner.Buffer + (scanner.Position + 1) * 2L) != 'S' || (*(long*)(scanner.Buffer + (scanner.Position + 1) * 2L) ^ 0x0045004D004F0053 | *(long*)(scanner.Buffer + (scanner.Position + 5) * 2L) ^ 0x004D002D00500049 | *(long*)(scanner.Buffer + (scanner.Position + 9) * 2L) ^ 0x004F004800540045 | *(long*)(scanner.Buffer + (scanner.Position + 13) * 2L) ^ 0x00520050002D0044 | (long)(*(uint*)(scanner.Buffer + (scanner.Position + 17) * 2L) ^ 0x0050004Fu) | (long)(*(char*)(scanner.Buffer + (scanner.Position + 19) * 2L) ^ 'S')) != 0 || !scanner.IsTagEnd(20))
                    {
                        break;
                    }

                    // Leaves Position on the child's '>' or its first attribute, as
                    // FromXmlInternal expects.
                    scanner.Position += 20;
                    // Created lazily, so an element with no children keeps the list null.
                    if (result.m_SOMEIP_METHOD_PROPS == null)
                    {
                        result.m_SOMEIP_METHOD_PROPS = new List<SOMEIP_METHOD_PROPS>();
                    }

                    bool hasEndTag;
                    result.m_SOMEIP_METHOD_PROPS.Add(ValreRex.ASLL.SOMEIP_METHOD_PROPS.FromXmlInternal(scanner, out hasEndTag));
                    // Self-closing children report false here, and their tag is already complete.
                    if (hasEndTag)
                    {
                        // 22 characters: the 21-character closing tag and the '>' checked after
                        // it.
                        scanner.EnsureFreeMemoryLength(22);
                        // Offsets 0–1 are read as one 32-bit value and 2–20 as the name. A
                        // mismatch raises an error naming the expected tag.
                        if (((long)(*(uint*)(scanner.Buffer + scanner.Position * 2L) ^ 0x002F003Cu) | *(long*)(scanner.Buffer + (scanner.Position + 2) * 2L) ^ 0x0045004D004F0053 | *(long*)(scanner.Buffer + (scanner.Position + 6) * 2L) ^ 0x004D002D00500049 | *(long*)(scanner.Buffer + (scanner.Position + 10) * 2L) ^ 0x004F004800540045 | *(long*)(scanner.Buffer + (scanner.Position + 14) * 2L) ^ 0x00520050002D0044 | (long)(*(uint*)(scanner.Buffer + (scanner.Position + 18) * 2L) ^ 0x0050004Fu) | (long)(*(char*)(scanner.Buffer + (scanner.Position + 20) * 2L) ^ 'S')) != 0)
                        {
                            scanner.ThrowUnexpectedEndTag(@"SOMEIP-METHOD-PROPS");
                        }

                        // 21 = the 2-character end-tag prefix plus the 19-character name.
                        scanner.Position += 21;
                        if (*(char*)(scanner.Buffer + scanner.Position * 2L) == '>')
                        {
                            scanner.Position++;
                        }
                        else
                        {
                            scanner.SkipToTagClose();
                        }
                    }
                }

                if (result.m_SOMEIP_METHOD_PROPS != null)
                {
                    // No further children can be added, so excess capacity is released.
                    result.m_SOMEIP_METHOD_PROPS.TrimExcess();
                }

                scanner.Depth--;
                scanner.SkipWhitespace();
            }
            else
            {
                scanner.SkipWhitespace();
            }

            return result;
        }
        #endregion
    }
}
