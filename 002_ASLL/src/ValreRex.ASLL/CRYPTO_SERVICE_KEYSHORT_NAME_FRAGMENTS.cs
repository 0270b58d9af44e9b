/*
 * Serializes and parses an XML element that holds a list of SHORT_NAME_FRAGMENT children. ToXml
 * wraps WriteXmlElement and adds a trailing CRLF. WriteXmlElement writes the start tag, hands each
 * non-null child to that child's own ToXml, and then calls EndSubTag. The string FromXml opens a
 * MessageString over the text and passes it to the reader overload. That overload reads raw UTF-16
 * code units through m_pbSource and m_nParsePointer, and matches each child tag by comparing
 * fixed-width blocks against the constants below. Each child body is parsed by
 * SHORT_NAME_FRAGMENT.FromXml.
 */
using MessageString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_SERVICE_KEYSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CRYPTO_SERVICE_KEYSHORT_NAME_FRAGMENTS
    {
        // UTF-16 code units of "SHORT-NAME-FRAGMENT", read as 64/32/16 bit blocks
        private const long SHORT_NAME_FRAGMENT_UTF16_0 = 23081287397408851L;
        private const long SHORT_NAME_FRAGMENT_UTF16_1 = 18296208496590932L;
        private const long SHORT_NAME_FRAGMENT_UTF16_2 = 19703441647796301L;
        private const long SHORT_NAME_FRAGMENT_UTF16_3 = 21673878153658450L;
        private const uint SHORT_NAME_FRAGMENT_UTF16_4 = 5111877u;
        private const int SHORT_NAME_FRAGMENT_UTF16_5 = 84;
        // UTF-16 code units of "</"
        private const uint END_TAG_OPEN_UTF16 = 3080252u;
        // Length of "<SHORT-NAME-FRAGMENT"
        private const int START_TAG_NCHAR = 20;
        // Length of "</SHORT-NAME-FRAGMENT"
        private const int END_TAG_NCHAR = 21;

        /// <summary>
        /// Stays null until a child is parsed or a caller sets it, and both a null list and an
        /// empty one serialize as an element with no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXmlElement(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag)
        {
            int nEstimatedXmlTagLength = sTag.Length + 5;
            // The length hint counts only the tag name, not the child output written after it.
            sbXml.EstimateXmlLength((uint)nEstimatedXmlTagLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r','\n');
            // Null lists and null entries are skipped rather than written, so neither survives a
            // round trip as a distinct value.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT oELMT_ in m_SHORT_NAME_FRAGMENT)
                {
                    if (oELMT_ != null)
                    {
                        oELMT_.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.EndSubTag(sTag);
        }

        public static CRYPTO_SERVICE_KEYSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            CRYPTO_SERVICE_KEYSHORT_NAME_FRAGMENTS s_ole_str;
            // The using block disposes the reader once the element is read, and this overload
            // discards bScanEndTag.
            using (MessageString str3 = new MessageString(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                s_ole_str = FromXml(str3, out bScanEndTag);
            }
            return s_ole_str;
        }

        internal unsafe static CRYPTO_SERVICE_KEYSHORT_NAME_FRAGMENTS FromXml(MessageString xMLReader, out bool bScanEndTag)
        {
            CRYPTO_SERVICE_KEYSHORT_NAME_FRAGMENTS result = new CRYPTO_SERVICE_KEYSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // Reads the code unit at the parse pointer straight from the source buffer, with the
            // offset being the pointer times two bytes. On a match that single unit is consumed,
            // and otherwise ReadTagComplete decides whether a body follows.
            if (*(ushort*)((long)xMLReader.m_pbSource + xMLReader.m_nParsePointer * (long)sizeof(ushort)) == 62)
            {
                xMLReader.m_nParsePointer++;
            }
            else
            {
                bScanEndTag = xMLReader.ReadTagComplete();
            }
            if (bScanEndTag)
            {                          
                // Pushes the child tag name onto the reader's tag stack, and the decrement after
                // the loop pops it, so the two must stay paired.
                xMLReader.m_naTags[++xMLReader.m_nCurrentTag] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    xMLReader.SkipWhiteSpaces();
                    xMLReader.ParseXml(21);
                    // OR-ing the differences yields zero only when every block equals its
                    // constant, so one test covers all twenty code units, and the one-unit checks
                    // before it reject most other tags early. Any mismatch ends the loop and
                    // leaves the pointer at the unmatched tag.
                    if ( *(ushort*)((long)xMLReader.m_pbSource + xMLReader.m_nParsePointer * (long)sizeof(ushort)) != 60
                      || *(ushort*)((long)xMLReader.m_pbSource + (xMLReader.m_nParsePointer + 1) * (long)sizeof(ushort)) != 'S' 
                      || (*(long*)((long)xMLReader.m_pbSource + (xMLReader.m_nParsePointer + 1) * (long)sizeof(ushort)) - SHORT_NAME_FRAGMENT_UTF16_0 
                        | *(long*)((long)xMLReader.m_pbSource + (xMLReader.m_nParsePointer + 5) * (long)sizeof(ushort)) - SHORT_NAME_FRAGMENT_UTF16_1 
                        | *(long*)((long)xMLReader.m_pbSource + (xMLReader.m_nParsePointer + 9) * (long)sizeof(ushort)) - SHORT_NAME_FRAGMENT_UTF16_2 
                        | *(long*)((long)xMLReader.m_pbSource + (xMLReader.m_nParsePointer + 13) * (long)sizeof(ushort)) - SHORT_NAME_FRAGMENT_UTF16_3 
                        | *(uint*)((long)xMLReader.m_pbSource + (xMLReader.m_nParsePointer + 17) * (long)sizeof(ushort)) - SHORT_NAME_FRAGMENT_UTF16_4 
                        | *(ushort*)((long)xMLReader.m_pbSource + (xMLReader.m_nParsePointer + 19) * (long)sizeof(ushort)) - SHORT_NAME_FRAGMENT_UTF16_5) != 0L
                      || !xMLReader.CheckRemainingBytes(START_TAG_NCHAR))
                    {
                        break;
                    }
                    // Consumes the whole start tag name, so the child parser begins right after
                    // it.
                    xMLReader.m_nParsePointer += START_TAG_NCHAR;
                    if (result.m_SHORT_NAME_FRAGMENT == null)
                    {
                        result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bScanStartTag;
                    // The child's FromXml reports through bScanStartTag whether this loop must
                    // still consume a closing tag.
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(xMLReader, out bScanStartTag));
                    if (bScanStartTag)
                    {
                        xMLReader.ParseXml(22);
                        // Repeats the block comparison shifted two code units to the right,
                        // because the end tag carries the two-unit prefix before the name.
                        if ((*(uint*)((long)xMLReader.m_pbSource + xMLReader.m_nParsePointer * (long)sizeof(ushort)) - END_TAG_OPEN_UTF16 
                          | *(long*)((long)xMLReader.m_pbSource + (xMLReader.m_nParsePointer + 2) * (long)sizeof(ushort)) - SHORT_NAME_FRAGMENT_UTF16_0 
                          | *(long*)((long)xMLReader.m_pbSource + (xMLReader.m_nParsePointer + 6) * (long)sizeof(ushort)) - SHORT_NAME_FRAGMENT_UTF16_1 
                          | *(long*)((long)xMLReader.m_pbSource + (xMLReader.m_nParsePointer + 10) * (long)sizeof(ushort)) - SHORT_NAME_FRAGMENT_UTF16_2
                          | *(long*)((long)xMLReader.m_pbSource + (xMLReader.m_nParsePointer + 14) * (long)sizeof(ushort)) - SHORT_NAME_FRAGMENT_UTF16_3 
                          | *(uint*)((long)xMLReader.m_pbSource + (xMLReader.m_nParsePointer + 18) * (long)sizeof(ushort)) - SHORT_NAME_FRAGMENT_UTF16_4 
                          | *(ushort*)((long)xMLReader.m_pbSource + (xMLReader.m_nParsePointer + 20) * (long)sizeof(ushort)) - SHORT_NAME_FRAGMENT_UTF16_5) != 0L)
                        {
                            // If this call returns, the pointer is still advanced by the full end
                            // tag length below.
                            xMLReader.OnInvalidEndTag("SHORT-NAME-FRAGMENT");
                        }
                        xMLReader.m_nParsePointer += END_TAG_NCHAR;
                        // The same one-unit check as on entry: that unit is consumed, or
                        // whitespace is skipped before the next child test.
                        if (*(ushort*)((long)xMLReader.m_pbSource + xMLReader.m_nParsePointer * (long)sizeof(ushort)) == 62)
                        {
                            xMLReader.m_nParsePointer++;
                        }
                        else
                        {
                            xMLReader.SkipWhiteSpaces();
                        }
                    }
                }
                if (result.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare capacity once no more children can be added.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Pops the child tag name pushed before the loop.
                xMLReader.m_nCurrentTag--;                
                xMLReader.SkipWhiteSpaces();
            }
            else
            {
                // With no body to read, the list stays null.
                xMLReader.SkipWhiteSpaces();
            }
            return result;
        }
    }
}
