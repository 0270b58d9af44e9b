/*
 * Writes and reads an XML element whose children are a list of SYMBOL_PROPS items. ToXml wraps
 * ToXmlInternal, which writes the opening tag, each non-null item, and the end tag. FromXml builds
 * a scanner over a string and hands it to FromXmlInternal, which reads child elements by comparing
 * raw characters directly in the scanner's buffer. Each child's own FromXmlInternal consumes its
 * body, and the loop here consumes the closing tag.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_PROVIDER_INTERFACENAMESPACES;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

	public partial class CRYPTO_PROVIDER_INTERFACENAMESPACES
    {
        /// <summary>
        /// Stays null until a child is parsed or a list is assigned, so an element with no children
        /// yields null rather than an empty list.
        /// </summary>
        protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;

        public List<SYMBOL_PROPS> SYMBOL_PROPS
        {
            get { return m_SYMBOL_PROPS; }
            set { m_SYMBOL_PROPS = value; }
        }


        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlInternal(sbXml, sTag);
            // Adds a line break after the end tag, which nested writes through ToXmlInternal leave
            // out.
            sbXml.Append((char)13, (char)10);
        }


        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Covers '<', '>', CR, LF and one more character beyond the tag; for example, a
            // ten-character tag gives 15.
            System.Int32 recordLen = 0x00000005 + sTag.Length;
            sbXml.SetMinCapacity((System.UInt32)recordLen);
            sbXml.Append((char)0x3C);
            sbXml.Append(sTag);
            sbXml.Append((char)0x3E, (char)13, (char)10);
            if (m_SYMBOL_PROPS != null)
            {
                foreach (SYMBOL_PROPS symbol_props in m_SYMBOL_PROPS)
                {
                    // Null entries are skipped, so they do not survive a write and read round
                    // trip.
                    if (symbol_props != null) symbol_props.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                }
            }
            sbXml.EndTag(sTag);
        }


        public static CRYPTO_PROVIDER_INTERFACENAMESPACES FromXml(string sXml)
        {
            using (XmlParser xmlParser = new XmlParser(sXml, "NAMESPACES", false))
            {
                // The end-tag flag is discarded because the scanner is disposed right after this
                // call.
                return FromXmlInternal(xmlParser, out System.Boolean bScanEndTag);
            }
        }


        internal static unsafe CRYPTO_PROVIDER_INTERFACENAMESPACES FromXmlInternal(XmlParser self, out System.Boolean bScanEndTag)
        {
            CRYPTO_PROVIDER_INTERFACENAMESPACES Result = new CRYPTO_PROVIDER_INTERFACENAMESPACES();
            // Stays true only when the opening tag ends with '>' instead of closing itself; false
            // skips child parsing and returns an object whose list is null.
            bScanEndTag = true;
            if (self._sbXml[self._index] == 0x3E)
            {
                self._index += 1;
            }
            else
            {
                bScanEndTag = self.FindGreaterThan();
            }
            if (bScanEndTag)
            {
                self._iDepth += 1;
                // Raising the depth before the loop and lowering it afterwards keeps the tag path
                // matched to the nesting level.
                self._tagPath[self._iDepth] = "SYMBOL-PROPS";
                while (true)
                {
                    self.Fill();
                    // Ensures enough buffered characters for the multi-character reads below; the
                    // loop stops at the first non-matching element or when fewer than 13
                    // characters remain.
                    self.MinRemaining(14);
                    if (self._sbXml[self._index] != 0x3C ||
                        self._sbXml[self._index + 1] != 0x53 ||
                        *(long*)&self._sbXml[self._index + 1] != 0x0042004D00590053 ||
                        *(long*)&self._sbXml[self._index + 5] != 0x0050002D004C004F ||
                        *(long*)&self._sbXml[self._index + 9] != 0x00530050004F0052 ||
                        !self.Remaining(13)) break;
                    self._index += 13;
                    if (Result.m_SYMBOL_PROPS == null)
                        Result.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
                    Result.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.FromXmlInternal(self, out System.Boolean b_SYMBOL_PROPS));
                    // True means the child had a body, so its closing tag must be matched here; a
                    // mismatch calls FormatException.
                    if (b_SYMBOL_PROPS)
                    {
                        self.MinRemaining(15);
                        if (
                            *(int*)&self._sbXml[self._index] != 0x002F003C ||
                            *(long*)&self._sbXml[self._index + 2] != 0x0042004D00590053 ||
                            *(long*)&self._sbXml[self._index + 6] != 0x0050002D004C004F ||
                            *(long*)&self._sbXml[self._index + 10] != 0x00530050004F0052)
                            self.FormatException("SYMBOL-PROPS");
                        // After skipping the closing tag, either consumes '>' directly or scans
                        // ahead to find it.
                        self._index += 14;
                        if (self._sbXml[self._index] == 0x3E)
                            self._index += 1;
                        else
                            self.FindGreaterThanEnd();
                    }
                }
                if (Result.m_SYMBOL_PROPS != null)
                    Result.m_SYMBOL_PROPS.TrimExcess();
                self._iDepth -= 1;
                self.Fill();
            }
            else
                self.Fill();
            return Result;
        }
    }
}
