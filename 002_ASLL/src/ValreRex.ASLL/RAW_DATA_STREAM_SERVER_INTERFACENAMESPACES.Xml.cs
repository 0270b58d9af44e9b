/*
 * Converts the namespace container to and from XML. ToXml writes a root element named by the
 * caller, then writes each non-null SYMBOL_PROPS entry as a SYMBOL-PROPS child, then closes the
 * root. FromXml wraps the string in a scanner, and FromXmlInternal reads consecutive SYMBOL-PROPS
 * children into a list. The body of each child is read by SYMBOL_PROPS.FromXmlInternal, and this
 * method then checks that child's end tag. All steps share the scanner's Position, Depth and
 * TagStack.
 */
using ValreRexXmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_SERVER_INTERFACENAMESPACES_Xml;
using System;
using System.Collections.Generic;
using System.Text;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class RAW_DATA_STREAM_SERVER_INTERFACENAMESPACES
    {
        /// <summary>
        /// Serializes the RAW_DATA_STREAM_SERVER_INTERFACENAMESPACES object to the StringBuilder passed with the 'sTag'
        /// element as the root.
        ///</summary>
        ///<param name="sTag">Tag to add to the start and end as root element</param>
        ///<param name="sbXml">XML StreamWriter</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            DevTools.RuntimeGuard.Check();
            ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            int lLen = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)lLen);
            // Root Start Element
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list produces an empty root element, and null entries inside the list are
            // skipped.
            if (m_SYMBOL_PROPS != null)
            {
                foreach (SYMBOL_PROPS item in SYMBOL_PROPS)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// Deserializes the XML string to a RAW_DATA_STREAM_SERVER_INTERFACENAMESPACES object
        /// </summary>
        public static RAW_DATA_STREAM_SERVER_INTERFACENAMESPACES FromXml(string sXml)
        {
            DevTools.RuntimeGuard.Check();
            using (ValreRexXmlParser sv = new ValreRexXmlParser(sXml, "NAMESPACES", false))
            {
                return FromXmlInternal(sv, out _);
            }
        }
        internal static unsafe RAW_DATA_STREAM_SERVER_INTERFACENAMESPACES FromXmlInternal(ValreRexXmlParser sv, out bool bScanEndTag)
        {
            RAW_DATA_STREAM_SERVER_INTERFACENAMESPACES o = new RAW_DATA_STREAM_SERVER_INTERFACENAMESPACES();
            bScanEndTag = true;
            // When bScanEndTag ends up false, no children are read here and the object comes back
            // empty.
            if (sv.Buffer[sv.Position] == '>')
                sv.Position++;
            else
                bScanEndTag = sv.ScanStartTagEnd();
            if (bScanEndTag == true)
            {
                sv.Depth++;
                sv.TagStack[sv.Depth] = "SYMBOL-PROPS";
                while (true)
                {
                    sv.SkipWhitespace();
                    // Fourteen characters cover the 13 of "<SYMBOL-PROPS" plus the one checked by
                    // IsTagNameEnd at offset 13.
                    sv.Require(14);
                    // The loop stops at the first token that is not a SYMBOL-PROPS start tag, such
                    // as the parent's end tag, and leaves that token unconsumed.
                    if (MatchesAt(sv.Buffer, sv.Position, "<SYMBOL-PROPS") && sv.IsTagNameEnd(13u))
                    {
                        sv.Position += 13;
                        // The list is created only on the first child, so an element with no
                        // children keeps SYMBOL_PROPS null.
                        if (o.SYMBOL_PROPS == null)
                            o.SYMBOL_PROPS = new List<SYMBOL_PROPS>();
                        o.SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.FromXmlInternal(sv, out bool z));
                        if (z == true)
                        {
                            // "</SYMBOL-PROPS" is 14 characters, and the fifteenth is the closing
                            // '>' checked below.
                            sv.Require(15);
                            if (MatchesAt(sv.Buffer, sv.Position, "</SYMBOL-PROPS") == false)
                                sv.ExpectedEndTag("SYMBOL-PROPS");
                            sv.Position += 14;
                            if (sv.Buffer[sv.Position] == '>')
                                sv.Position++;
                            else
                                sv.RaiseError();
                        }
                    }
                    else
                        break;
                }
                if (o.SYMBOL_PROPS != null)
                    o.SYMBOL_PROPS.TrimExcess();
                sv.Depth--;
                sv.SkipWhitespace();
            }
            else
            {
                sv.SkipWhitespace();
            }
            return o;
        }
        private static unsafe bool MatchesAt(char* buffer, uint position, string text)
        {
            // This reads text.Length characters straight from the buffer with no bounds check,
            // which is why each caller calls Require first.
            for (int i = 0; i < text.Length; i++)
            {
                if (buffer[position + (uint)i] != text[i])
                    return false;
            }
            return true;
        }
    }
}
