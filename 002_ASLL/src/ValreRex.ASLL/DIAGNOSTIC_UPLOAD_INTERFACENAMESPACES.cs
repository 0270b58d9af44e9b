/*
 * Writes a DIAGNOSTIC_UPLOAD_INTERFACENAMESPACES, a list of SYMBOL_PROPS children, as XML text and
 * reads it back. ToXml wraps ToXmlBody, which writes the start tag, each non-null child through
 * SYMBOL_PROPS.ToXml, and the end tag. FromXml opens a scanner over the string and passes it to
 * FromEmcXmlInternal. That method moves the scanner's iPos past the open tag, then reads children
 * one after another by calling SYMBOL_PROPS.FromEmcXmlInternal. The scanner position is shared
 * state: each step expects the previous one to have left iPos just past the markup it consumed.
 */
using UnsafeXmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_UPLOAD_INTERFACENAMESPACES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_UPLOAD_INTERFACENAMESPACES
    {
        /// <summary>
        /// Stays null until a child is parsed or the property is set; null and empty both produce
        /// no child output.
        /// </summary>
        protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;
        public List<SYMBOL_PROPS> SYMBOL_PROPS
        {
            get { return m_SYMBOL_PROPS; }
            set { m_SYMBOL_PROPS = value; }
        }

        /// <summary>
        /// The CRLF after the end tag puts a following sibling on a new line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlBody(sbXml, sTag);
            // Zeilenumbruch 
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlBody(XmlStreamWriter sbXml, string sTag)
        {
            // Five plus the tag length covers '<', the tag, '>' and CRLF with one spare; a
            // 10-character tag reserves 15.
            uint uFixedSize = 5u;
            uFixedSize += (uint)sTag.Length;
            sbXml.CheckCapacity(uFixedSize);

            // Start tag erzeugen	
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            // Childelemente ausgeben

            if (m_SYMBOL_PROPS != null)
            {
                foreach (SYMBOL_PROPS element in m_SYMBOL_PROPS)
                {
                    // Null entries are skipped, so fewer children can be written than the list
                    // holds.
                    if (element != null)
                    {
                        element.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                    }
                }
            }

            // End-tag erzeugen
            sbXml.WriteEndTag(sTag);
        }

        public static DIAGNOSTIC_UPLOAD_INTERFACENAMESPACES FromXml(string sXml)
        {
            // The using block disposes the scanner even if parsing throws.
            using (UnsafeXmlParser src = new UnsafeXmlParser(sXml, "NAMESPACES", false))
            {
                bool bScanEndTag;
                // The end-tag flag is not needed here and is discarded.
                DIAGNOSTIC_UPLOAD_INTERFACENAMESPACES weltevik = FromEmcXmlInternal(src, out bScanEndTag);

                return weltevik;
            }
        }

        internal unsafe static DIAGNOSTIC_UPLOAD_INTERFACENAMESPACES FromEmcXmlInternal(UnsafeXmlParser emc_src, out bool bScanEndTag)
        {
            DIAGNOSTIC_UPLOAD_INTERFACENAMESPACES weltevik = new DIAGNOSTIC_UPLOAD_INTERFACENAMESPACES();
            bScanEndTag = true;
            // Anything other than '>' is handed to ReadTagTail, whose result decides whether
            // children are read at all.
            if (emc_src.acGet(emc_src.iPos) != '>')
            {
                bScanEndTag = emc_src.ReadTagTail();
            }
            else
            {
                emc_src.iPos++;
            }

            // Die einzelnen Tags auslesen und wenn vorhanden einlesen
            if (bScanEndTag)
            {
                emc_src.DEBUG_PUSH_EMC_XML_TAG("SYMBOL-PROPS");


                while (true)
                {
                    emc_src.SkipEmptyBytesAndCheckForNextTagLength();
                    emc_src.CheckCapacity(14u);

                    // Subtracting each 8-byte read from its constant and OR-ing the results gives
                    // zero only when all three match, so a single comparison tests them together;
                    // any mismatch ends the child loop.
                    if (emc_src.acGet(emc_src.iPos + 0) != '<' ||
                        emc_src.acGet(emc_src.iPos + 1) != 'S' ||
                        (emc_src.iGet64(emc_src.iPos + 1) -  18577679181217875L |
                         emc_src.iGet64(emc_src.iPos + 5) -  22518191415361615L |
                         emc_src.iGet64(emc_src.iPos + 9) -  23362766669545554L) != 0 ||
                        emc_src.CheckSize(0u + 13u) == false)
                    {
                        break;
                    }

                    // Sprung zum '>'
                    emc_src.iPos += 13u;

                    // The list is created lazily, so an element without children keeps a null
                    // list.
                    if (weltevik.m_SYMBOL_PROPS == null)
                    {
                        weltevik.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
                    }

                    bool bRet;
                    weltevik.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.FromEmcXmlInternal(emc_src, out bRet));

                    // True means the child left its closing markup unread, so it is consumed here.
                    if (bRet)
                    {
                        emc_src.CheckCapacity(15u);

                        // This uses the same subtract-and-OR test; on a mismatch SetException is
                        // called, and if it returns, iPos still advances by 14.
                        if (((long)emc_src.iGet(emc_src.iPos + 0) - 0x2F003CL |
                            emc_src.iGet64(emc_src.iPos + 2) -  18577679181217875L |
                            emc_src.iGet64(emc_src.iPos + 6) -  22518191415361615L |
                            emc_src.iGet64(emc_src.iPos + 10) -  23362766669545554L) != 0)
                        {
                            emc_src.SetException("SYMBOL-PROPS");
                        }

                        emc_src.iPos += 14u;

                        // After the fixed bytes comes either '>' directly or extra content, which
                        // SkipToTagEnd passes over.
                        if (emc_src.acGet(emc_src.iPos) == '>')
                        {
                            emc_src.iPos++;
                        }
                        else
                        {
                            emc_src.SkipToTagEnd();
                        }
                    }
                }

                if (weltevik.m_SYMBOL_PROPS != null)
                {
                    // Spare capacity is released because the list no longer grows.
                    weltevik.m_SYMBOL_PROPS.TrimExcess();
                }

                // Balances the push made before the loop.
                emc_src.DEBUG_POP_EMC_XML_TAG();

                // Both branches skip whitespace so the caller finds the scanner at the next tag.
                emc_src.SkipEmptyBytesAndCheckForNextTagLength();
            }
            else
            {
                emc_src.SkipEmptyBytesAndCheckForNextTagLength();
            }

            return weltevik;
        }

    }
}
