/*
 * Converts a list of SYMBOL_PROPS children to and from XML, and a null list writes an empty
 * wrapper element. ToXml writes the wrapper and asks each non-null child to write itself. _FromXml
 * reads child elements from a shared XmlStreamScanner, using a cursor over UTF-16 chars, until the
 * next element is not a SYMBOL-PROPS tag. The bool out parameter tells the caller whether it must
 * still consume the element's closing tag, the same contract this code applies to each child.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_INTERFACENAMESPACES;
namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_ROUTINE_INTERFACENAMESPACES
    {
        /// <summary>
        /// Stays null until the parser finds a first child, so an element without children parses
        /// to a null list.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.SYMBOL_PROPS> m_SYMBOL_PROPS;
        public System.Collections.Generic.List<ValreRex.ASLL.SYMBOL_PROPS> SYMBOL_PROPS
        {
            get
            {
                return m_SYMBOL_PROPS;
            }
            set
            {
                m_SYMBOL_PROPS = value;
            }
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            _ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag before appending; for a tag of "NAMESPACES" (10
            // chars) this is 15.
            int iTmp1 = 5 + sTag.Length;
            sbXml.Ensure((uint)iTmp1);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (this.m_SYMBOL_PROPS != null)
            {
                System.Collections.Generic.List<ValreRex.ASLL.SYMBOL_PROPS>.Enumerator enumerator = this.m_SYMBOL_PROPS.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ValreRex.ASLL.SYMBOL_PROPS __symbol_props_properties_collection = enumerator.Current;
                    // Null entries in the list are skipped, so they do not survive a round trip.
                    if ((__symbol_props_properties_collection != null))
                    {
                        __symbol_props_properties_collection.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                    }
                }
            }
            // PopTag writes the closing tag for sTag.
            sbXml.PopTag(sTag);
        }
        public static ValreRex.ASLL.DIAGNOSTIC_ROUTINE_INTERFACENAMESPACES FromXml(string sXml)
        {
            // The scanner is disposed once the single root element has been parsed.
            using (global::Native.XmlStreamScanner xsc = new global::Native.XmlStreamScanner(sXml, "NAMESPACES", false))
            {
                bool bScanEndTag;
                return _FromXml(xsc, out bScanEndTag);
            }
        }
        internal static unsafe ValreRex.ASLL.DIAGNOSTIC_ROUTINE_INTERFACENAMESPACES _FromXml(global::Native.XmlStreamScanner xsc, out bool bScanEndTag)
        {
            ValreRex.ASLL.DIAGNOSTIC_ROUTINE_INTERFACENAMESPACES _diagnostic_routine_interfacenamespaces_properties_collection = new ValreRex.ASLL.DIAGNOSTIC_ROUTINE_INTERFACENAMESPACES();
            bScanEndTag = true;
            // If the char at the cursor equals the fixed code, it is consumed and content follows;
            // otherwise ScanTagEnd decides whether content and a closing tag follow.
            if (*(((ushort*)(xsc.m_pchContent)) + ((nuint)((xsc.m_uiCurChar))))== 62)
            {
                xsc.m_uiCurChar++;
            }
            else
            {
                bScanEndTag = xsc.ScanTagEnd();
            }
            if (bScanEndTag)
            {
                xsc.m_uiNestLevel++;
                // Records the child tag name at the new nesting level before children are scanned.
                xsc.m_sTagNames[xsc.m_uiNestLevel] = "SYMBOL-PROPS";
                while (true)
                {
                    xsc.ScanWhitespaces();
                    xsc.Ensure(14);
                    // A fast path compares 13 chars, "<" plus the 12-char tag name, as packed
                    // integers and then confirms with Scan(13). Any mismatch ends the child loop,
                    // leaving the cursor at the unmatched element.
                    if ((*(((ushort*)(xsc.m_pchContent)) + ((nuint)((xsc.m_uiCurChar)))) != 60 || *(((ushort*)(xsc.m_pchContent)) + ((nuint)((xsc.m_uiCurChar + 1)))) != 83 || *(long*)(xsc.m_pchContent + xsc.m_uiCurChar + 1) != 18577679181217875 || *(long*)(xsc.m_pchContent + xsc.m_uiCurChar + 5) != 22518191415361615 || *(long*)(xsc.m_pchContent + xsc.m_uiCurChar + 9) != 23362766669545554 || xsc.Scan(13) == false))
                    {
                        break;
                    }
                    xsc.m_uiCurChar += 13;
                    if (_diagnostic_routine_interfacenamespaces_properties_collection.m_SYMBOL_PROPS == null)
                    {
                        _diagnostic_routine_interfacenamespaces_properties_collection.m_SYMBOL_PROPS = new System.Collections.Generic.List<ValreRex.ASLL.SYMBOL_PROPS>();
                    }
                    bool bChildScanEndTag;
                    // The child parses its own content and reports whether its closing tag is
                    // still unread.
                    _diagnostic_routine_interfacenamespaces_properties_collection.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS._FromXml(xsc, out bChildScanEndTag));
                    if (bChildScanEndTag)
                    {
                        xsc.Ensure(15);
                        // Checks the 14-char closing tag. If it does not match, AssertTagEnd
                        // handles the expected tag name before the cursor skips 14 chars.
                        if ((*(uint*)(xsc.m_pchContent + xsc.m_uiCurChar) != 3080252 || *(long*)(xsc.m_pchContent + xsc.m_uiCurChar + 2) != 18577679181217875 || *(long*)(xsc.m_pchContent + xsc.m_uiCurChar + 6) != 22518191415361615 || *(long*)(xsc.m_pchContent + xsc.m_uiCurChar + 10) != 23362766669545554))
                        {
                            xsc.AssertTagEnd("SYMBOL-PROPS");
                        }
                        xsc.m_uiCurChar += 14;
                        if (*(((ushort*)(xsc.m_pchContent)) + ((nuint)((xsc.m_uiCurChar))))== 62)
                        {
                            xsc.m_uiCurChar++;
                        }
                        else
                        {
                            xsc.AssertTagEndChar();
                        }
                    }
                }
                if (_diagnostic_routine_interfacenamespaces_properties_collection.m_SYMBOL_PROPS != null)
                {
                    // TrimExcess drops spare capacity left by growing the list during Add.
                    _diagnostic_routine_interfacenamespaces_properties_collection.m_SYMBOL_PROPS.TrimExcess();
                }
                // Restores the nesting level raised before the loop, so the caller's level is
                // intact.
                xsc.m_uiNestLevel--;
                xsc.ScanWhitespaces();
            }
            else
            {
                xsc.ScanWhitespaces();
            }
            return _diagnostic_routine_interfacenamespaces_properties_collection;
        }

        public DIAGNOSTIC_ROUTINE_INTERFACENAMESPACES()
        {
        }
    }
}
