/*
 * Writes a list of SYMBOL_PROPS children as XML and reads them back from a NAMESPACES element.
 * ToXml writes the start tag, each non-null item, the end tag and a CRLF, and FromXml opens a
 * scanner over the string and hands it to Instance. Instance moves the scanner's shared cursor s.i
 * past the start tag, then reads consecutive child elements, passing each to
 * SYMBOL_PROPS.Instance. The child list stays null when no child is read.
 */
using XmlStringReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_RESET_INTERFACENAMESPACES;
using System.Collections.Generic;



using ValreRex.Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_ECU_RESET_INTERFACENAMESPACES
    {
        /// <summary>
        /// Null means no children; Instance creates the list only when it reads the first child.
        /// </summary>
        protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;

            public List<SYMBOL_PROPS> SYMBOL_PROPS
            {
                get { return m_SYMBOL_PROPS; }
                set { m_SYMBOL_PROPS = value; }
            }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            DataDebugMode.DebugCheck();
            _ToXml(sbXml, sTag);
            sbXml._Append('\r', '\n');
        }

        internal void _ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves buffer room for the characters the next three appends write.
            int l = 5 + sTag.Length;
            sbXml._Size((uint)l);
            sbXml._Append('<');
            sbXml._Append(sTag);
            sbXml._Append('>', '\r', '\n');

            if (m_SYMBOL_PROPS != null)
            {
                foreach (SYMBOL_PROPS item in m_SYMBOL_PROPS)
                {
                    // Null entries are skipped, so a list of [a, null, b] gives two child
                    // elements.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                    }
                }
            }
            sbXml._EndTag(sTag);
        }
        /// <summary>
        /// Creates an object from an xml string with the root tag '<NAMESPACES>'.
        /// </summary>
        /// <param name="sXml">The XML string.</param>
        /// <returns>A DIAGNOSTIC_ECU_RESET_INTERFACENAMESPACES object.</returns>
        public static DIAGNOSTIC_ECU_RESET_INTERFACENAMESPACES FromXml(string sXml)
        {
            DataDebugMode.DebugCheck();
            
            using (XmlStringReader s = new XmlStringReader(sXml, "NAMESPACES", false))
            {
                {
                    bool bEndTag;
                    // The end-tag flag is not used, so FromXml returns whatever Instance built.
                    return DIAGNOSTIC_ECU_RESET_INTERFACENAMESPACES.Instance(s, out bEndTag);
                }
            }
        }
        internal static unsafe DIAGNOSTIC_ECU_RESET_INTERFACENAMESPACES Instance(XmlStringReader s, out bool bScanEndTag)
        {
            DIAGNOSTIC_ECU_RESET_INTERFACENAMESPACES result = new DIAGNOSTIC_ECU_RESET_INTERFACENAMESPACES();
            bScanEndTag = true;
            // A '>' at the cursor means there are no attributes and only that character is
            // consumed; otherwise ScanGreaterThanSkipUnused skips past the attributes, and its
            // result decides whether any children are scanned.
            if(s.chars[s.i]==XmlTag.GreaterThan)//!no attributes!
            {
                ++s.i;
            }
            else
            {
                bScanEndTag = s.ScanGreaterThanSkipUnused();
            }
            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's look-ahead stack; the
                // decrement after the loop pops it, so the two must stay paired.
                s.lifMaxLookAhead[++s.iiLocalTags] = "SYMBOL-PROPS";
                while (true)
                {
                    s.CheckBufferForOverflow();
                    s._Size(2 + "SYMBOL-PROPS".Length);
                    // The loop stops unless the cursor is on '<' and 'S', the following
                    // characters, read as 64-bit words through pointers, equal the fixed
                    // constants, and ScanGreaterThanSkipUnused accepts the tag. Any other element
                    // ends the child list without an error.
                    if (s.chars[s.i] != '<' || s.chars[s.i + 1] != 'S' || (((*(long*)(s.pch + s.i + 1)) - 0x0042004D00590053L) | ((*(long*)(s.pch + s.i + 5)) - 0x0050002D004C004FL) | ((*(long*)(s.pch + s.i + 9)) - 0x00530050004F0052L)) != 0 || !s.ScanGreaterThanSkipUnused(1 + (uint)"SYMBOL-PROPS".Length))
                    {
                        break;
                    }
                    // Skips '<' and the name, so the child parser starts at its attributes or '>'.
                    s.i += (uint)(1 + "SYMBOL-PROPS".Length);
                    if (result.m_SYMBOL_PROPS == null)
                    {
                        result.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
                    }
                    bool bItemEndTag;
                    result.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.Instance(s, out bItemEndTag));
                    if (bItemEndTag)
                    {
                        s._Size(3 + "SYMBOL-PROPS".Length);
                        // The following characters must match the closing-tag constants; a
                        // mismatch is reported through BadScanString.
                        if ((((*(uint*)(s.pch + s.i)) - 0x002f003cu) | ((*(long*)(s.pch + s.i + 2)) - 0x0042004D00590053L) | ((*(long*)(s.pch + s.i + 6)) - 0x0050002D004C004FL) | ((*(long*)(s.pch + s.i + 10)) - 0x00530050004F0052L)) != 0)
                        {
                            s.BadScanString("SYMBOL-PROPS");
                        }
                        s.i += (uint)(2 + "SYMBOL-PROPS".Length);

                        if (s.chars[s.i] == XmlTag.GreaterThan)//!no attributes!
                        {
                            ++s.i;
                        }
                        else
                        {
                            // Anything between the closing name and '>' is skipped here.
                            s.SkipUnusedEndTag();
                        }
                    }
                    
                }
                if (result.m_SYMBOL_PROPS != null)
                {
                    // Releases the unused capacity left over from growing the list one child at a
                    // time.
                    result.m_SYMBOL_PROPS.TrimExcess();
                }
                s.iiLocalTags -= 1;

                s.CheckBufferForOverflow();
            }
            else
            {
                s.CheckBufferForOverflow();
            }
            return result;
        }
    }
}
