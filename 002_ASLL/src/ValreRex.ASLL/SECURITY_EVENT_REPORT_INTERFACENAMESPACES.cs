/*
 * Writes a list of SYMBOL_PROPS items between an opening and closing tag, and reads the same
 * layout back from a scanner. ToXml writes the wrapper and hands each item to SYMBOL_PROPS.ToXml.
 * FromXml builds a scanner over a string and passes it to kza, which loops over matching child
 * tags and hands each one to SYMBOL_PROPS.mli. Both paths read or write the one list field.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_REPORT_INTERFACENAMESPACES;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class SECURITY_EVENT_REPORT_INTERFACENAMESPACES
    {
        protected List<SYMBOL_PROPS>                   m_SYMBOL_PROPS;
        public List<SYMBOL_PROPS>                  SYMBOL_PROPS { get { return m_SYMBOL_PROPS; } set { m_SYMBOL_PROPS = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            kyz(sbXml, sTag); sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void kyz(XmlStreamWriter sbXml, string sTag)
        {
            // The count is 5 plus the tag length, so a ten-character tag such as "NAMESPACES"
            // gives 15. It is passed as an unsigned value before any tag text is written.
            int defaultCapacity = (2 * 1 + 1 + 1 + 1) + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)defaultCapacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            // SYMBOL_PROPS container
            if (m_SYMBOL_PROPS != null)
            {
                // Null entries are skipped, so a list holding nulls reads back without them.
                foreach (SYMBOL_PROPS item in m_SYMBOL_PROPS)
                {
                    if (item != null)
                        item.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                }
            }

            // The closing tag reuses sTag, so it always matches the opening tag.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static SECURITY_EVENT_REPORT_INTERFACENAMESPACES FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The using block disposes the scanner once kza returns, including when parsing
            // throws.
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "NAMESPACES", false))
            {
                bool scanEndTag;                    //  Scan end tag
                // The end-tag flag from kza is not used here.
                return kza(reader, out scanEndTag);
            }
        }

        /// <summary>
        /// Always returns a new object. When a '&gt;' follows the start tag the flag stays true;
        /// otherwise the attribute call decides it. When the flag is false no children are read and
        /// the list stays null.
        /// </summary>
        internal unsafe static SECURITY_EVENT_REPORT_INTERFACENAMESPACES kza(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            //      <tag>
            SECURITY_EVENT_REPORT_INTERFACENAMESPACES result = new SECURITY_EVENT_REPORT_INTERFACENAMESPACES();
            bScanEndTag = true;                 //  스캔한 엘리먼트의 엔드 태그를 처리하도록 플래그 설정
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')                                         // '>'
                s.__nfbf985a0b409cfd823ca7453++;
            else                                // parse attributes starting here
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();

            if (bScanEndTag)
            {
                // The counter goes up and "SYMBOL-PROPS" is stored at the new index. The decrement
                // after the loop must stay paired with it.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SYMBOL-PROPS";
                //
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();                    // move to text

                    s.__n25847212264bcb4a2fbc2383(14);
                    // A child is accepted only if '<' and 'S' lead and the three 8-byte reads at
                    // offsets 1, 5 and 9 all equal their constants. OR-ing the three differences
                    // gives zero only when every one is zero. Any other text ends the loop.
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'S' && (long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0042004D00590053L| *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x0050002D004C004FL| *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x00530050004F0052L) == 0 && s.__nc8d19c0233e2ff22d8e08c18(13))
                    {
                    }
                    else
                        break;

                    // Skips the 13 characters the test above matched.
                    s.__nfbf985a0b409cfd823ca7453 += 13;                    //  Skip tag name

                    // The list is made only for the first match, so an element with no children
                    // keeps it null.
                    if (result.m_SYMBOL_PROPS == null)
                        result.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
                    bool itemScanEndTag;
                    result.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.mli(s, out itemScanEndTag));
                    if (itemScanEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(15);
                        // On a mismatch, the call below receives the expected tag name.
                        if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252 == 0 && (long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0042004D00590053L| *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x0050002D004C004FL| *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x00530050004F0052L) == 0)
                        {
                        }
                        else
                            s.__ne0e72642323c3b9944a1ee93("SYMBOL-PROPS");

                        // Skips 14 characters of the end tag, then either a '>' or whatever the
                        // next call handles.
                        s.__nfbf985a0b409cfd823ca7453 += 14;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // Shrinks the list's capacity to its count once no more items can be added.
                if (result.m_SYMBOL_PROPS != null)
                    result.m_SYMBOL_PROPS.TrimExcess();

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();                    // move to text
            }
            else
                s.__n5e747b5623309ecb8547ce49();                    // move to text

            return result;
        }
    }
}
