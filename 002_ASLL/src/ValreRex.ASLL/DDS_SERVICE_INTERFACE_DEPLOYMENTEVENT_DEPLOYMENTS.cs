/*
 * Writes and reads an element whose children are event deployments of three kinds, kept together
 * in one list in document order. ToXml writes the open tag, then each list item under the element
 * name chosen by its runtime type, then the end tag. FromXml wraps a string in a scanner and hands
 * it to FromXmlIns, which loops: each pass skips whitespace and tries the three child kinds in a
 * fixed order. The first kind that matches parses the child through that type's FromXmlIns and
 * then checks its end tag. The loop stops when no kind matches, and the list stays null if no
 * child was found.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DDS_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS
    {
        /// <summary>
        /// Parsed children in document order, in any mix and count; null rather than empty when
        /// none were read. ToXml writes nothing for a null list and skips entries that are none of
        /// the three types.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;

        public List<ARIdentifiable> Choice { get { return m_Choice; } set { m_Choice = value; } }

        /// <summary>
        /// Writes the whole element, then a CRLF after its end tag so the next sibling starts on a
        /// new line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            EntryCheck.Run();
            ToXmlIns(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }


        #pragma warning disable 0162
        internal void ToXmlIns(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves five characters plus the tag length before writing; for the 17-character
            // tag "EVENT-DEPLOYMENTS" that is 22.
            int iTagLen = 5/*<></>*/ + sTag.Length;
            sbXml.EnsureCapacity((uint)iTagLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_Choice != null)
            {
                foreach (ARIdentifiable _SST_iChoice in m_Choice)
                {
                    // Each item is tested with "as" against all three types, and a null entry
                    // matches none, so it writes nothing.
                    DDS_EVENT_DEPLOYMENT isType0 = _SST_iChoice as DDS_EVENT_DEPLOYMENT;
                    if (isType0 != null)
                        isType0.ToXml(sbXml, "DDS-EVENT-DEPLOYMENT", "DDS-EVENT-DEPLOYMENT");
                    SOMEIP_EVENT_DEPLOYMENT isType1 = _SST_iChoice as SOMEIP_EVENT_DEPLOYMENT;
                    if (isType1 != null)
                        isType1.ToXml(sbXml, "SOMEIP-EVENT-DEPLOYMENT", "SOMEIP-EVENT-DEPLOYMENT");
                    USER_DEFINED_EVENT_DEPLOYMENT isType2 = _SST_iChoice as USER_DEFINED_EVENT_DEPLOYMENT;
                    if (isType2 != null)
                        isType2.ToXml(sbXml, "USER-DEFINED-EVENT-DEPLOYMENT", "USER-DEFINED-EVENT-DEPLOYMENT");
                }
            } // SST_Choice
            sbXml.AppendEndTag(sTag);
        }
        #pragma warning restore 0162
        public static DDS_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS FromXml(string sXml)
        {
            EntryCheck.Run();
            // The scanner is built from the string together with the expected root tag name and is
            // disposed when parsing ends; the end-tag flag from FromXmlIns is not used here.
            using (XmlParser fromXml = new XmlParser(sXml, "EVENT-DEPLOYMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlIns(fromXml, out bScanEndTag);
            }
        }

        internal static unsafe DDS_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS FromXmlIns(global::Native.XmlStreamScanner xmlParser, out bool bScanEndTag)
        {
            DDS_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS aThis = new DDS_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS();
            bScanEndTag = true;
            // On entry iPos is just past the start tag name. A '>' means content follows.
            // Otherwise AtEndTag sets bScanEndTag, and when that is false no children are read.
            // The flag is returned so the caller knows whether it must match a closing tag, as
            // this method does for its own children.
            if (xmlParser.pxXml[xmlParser.iPos] == '>')
                xmlParser.iPos++;
            else
                bScanEndTag = xmlParser.AtEndTag();
            if (bScanEndTag)
            {
                #pragma warning disable 0162
                do
                {
                    xmlParser.scan_w_space();
                    ARIdentifiable _SST_Result = null;
                    // The tag name is pushed by pre-incrementing iTagNested and popped after the
                    // attempt whether or not it matched, so the stack depth stays balanced across
                    // the three tries.
                    xmlParser.sTagNestedStack[++xmlParser.iTagNested] = "DDS-EVENT-DEPLOYMENT";
                    {
                        // Called before the wide reads below, which reach up to 21 characters past
                        // iPos.
                        xmlParser.EnsureLength(22);
                        // Cheap checks on '<' and the first letter come first. Then the
                        // differences of overlapping 64-bit reads, each covering four characters,
                        // are ORed with their constants; the result is zero only when every read
                        // matches. IsTagStop(21) then requires the name to end there, so a longer
                        // name with the same prefix is not accepted.
                        if (((xmlParser.pxXml[xmlParser.iPos] == '<') && (xmlParser.pxXml[xmlParser.iPos + 1] == 'D') && ((*(long*)(xmlParser.pxXml + xmlParser.iPos + 1) - 12666730438721604) | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 5) - 21955344541810757) | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 9) - 19422065453760596) | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 13) - 25051612234645584) | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 17) - 23644233055666253)) == 0) && (xmlParser.IsTagStop(21))) /*<DDS-EVENT-DEPLOYMENT/>*/
                        {
                            // Steps past '<' and the 20-character name, leaving the scanner where
                            // the child's FromXmlIns expects it.
                            xmlParser.iPos = xmlParser.iPos + 21;
                            if (_SST_Result != null)
                                throw new XmlScanException(Error.MULTI_ELEMENTS, "DDS-EVENT-DEPLOYMENT", xmlParser.iLine);
                            bool bLoopScanEndTag;
                            // bLoopScanEndTag reports whether the child has a separate closing tag
                            // that must be matched here.
                            _SST_Result = DDS_EVENT_DEPLOYMENT.FromXmlIns(xmlParser, out bLoopScanEndTag);
                            if (bLoopScanEndTag)
                            {
                                xmlParser.EnsureLength(23);
                                // The 32-bit read at iPos covers the two characters before the
                                // name, and the 64-bit reads repeat the start-tag constants
                                // shifted by one position. Any nonzero difference goes to
                                // EndTagError.
                                if (((*(uint*)(xmlParser.pxXml + xmlParser.iPos) - 3080252)
                                    | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 2) - 12666730438721604)
                                    | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 6) - 21955344541810757)
                                    | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 10) - 19422065453760596)
                                    | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 14) - 25051612234645584)
                                    | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 18) - 23644233055666253)) != 0) /*</DDS-EVENT-DEPLOYMENT>*/
                                    xmlParser.EndTagError("DDS-EVENT-DEPLOYMENT");
                                // Skips the two-character prefix plus the 20-character name, then
                                // requires '>' or calls EndTagCloseError.
                                xmlParser.iPos = xmlParser.iPos + 22;
                                if (xmlParser.pxXml[xmlParser.iPos] == '>')
                                    xmlParser.iPos++;
                                else
                                    xmlParser.EndTagCloseError();
                            } // Embrace
                        } // Embrace
                    } // SST_Choice
                    xmlParser.iTagNested--;

                    // Tried only when the first kind failed. A failed match leaves iPos unchanged,
                    // so every alternative sees the same text.
                    if (_SST_Result == null)
                    {
                        xmlParser.iTagNested++;
                        xmlParser.sTagNestedStack[xmlParser.iTagNested] = "SOMEIP-EVENT-DEPLOYMENT";
                        {
                            xmlParser.EnsureLength(25);
                            // The name is matched with 64-bit reads, a 32-bit read for two
                            // characters and a last single character. IsTagStop(24) requires the
                            // name to end right after '<' and its 23 characters.
                            if (((xmlParser.pxXml[xmlParser.iPos] == '<') && (xmlParser.pxXml[xmlParser.iPos + 1] == 'S') && ((*(long*)(xmlParser.pxXml + xmlParser.iPos + 1) - 19422104110694483) | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 5) - 19421966671806537) | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 9) - 23644233055666262) | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 13) - 22518294494052397) | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 17) - 21673955463987276) | (*(int*)(xmlParser.pxXml + xmlParser.iPos + 21) - 5111877) | (xmlParser.pxXml[xmlParser.iPos + 23] - 84)) == 0) && (xmlParser.IsTagStop(24))) /*<SOMEIP-EVENT-DEPLOYMENT/>*/
                            {
                                xmlParser.iPos = xmlParser.iPos + 24;
                                if (_SST_Result != null)
                                    throw new XmlScanException(Error.MULTI_ELEMENTS, "SOMEIP-EVENT-DEPLOYMENT", xmlParser.iLine);
                                bool bLoopScanEndTag;
                                _SST_Result = SOMEIP_EVENT_DEPLOYMENT.FromXmlIns(xmlParser, out bLoopScanEndTag);
                                if (bLoopScanEndTag)
                                {
                                    xmlParser.EnsureLength(26);
                                    if (((*(uint*)(xmlParser.pxXml + xmlParser.iPos) - 3080252)
                                        | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 2) - 19422104110694483)
                                        | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 6) - 19421966671806537)
                                        | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 10) - 23644233055666262)
                                        | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 14) - 22518294494052397)
                                        | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 18) - 21673955463987276)
                                        | (*(int*)(xmlParser.pxXml + xmlParser.iPos + 22) - 5111877)
                                        | (xmlParser.pxXml[xmlParser.iPos + 24] - 84)) != 0) /*</SOMEIP-EVENT-DEPLOYMENT>*/
                                        xmlParser.EndTagError("SOMEIP-EVENT-DEPLOYMENT");
                                    // 25 = the two-character prefix plus the 23-character name.
                                    xmlParser.iPos = xmlParser.iPos + 25;
                                    if (xmlParser.pxXml[xmlParser.iPos] == '>')
                                        xmlParser.iPos++;
                                    else
                                        xmlParser.EndTagCloseError();
                                } // Embrace
                            } // Embrace
                        } // SST_Choice
                        xmlParser.iTagNested--;
                    }

                    // Last alternative, reached only when neither earlier kind matched.
                    if (_SST_Result == null)
                    {
                        xmlParser.iTagNested++;
                        xmlParser.sTagNestedStack[xmlParser.iTagNested] = "USER-DEFINED-EVENT-DEPLOYMENT";
                        {
                            xmlParser.EnsureLength(31);
                            // Covers '<' plus a 29-character name: seven 64-bit reads and one
                            // final character, then IsTagStop(30).
                            if (((xmlParser.pxXml[xmlParser.iPos] == '<') && (xmlParser.pxXml[xmlParser.iPos + 1] == 'U') && ((*(long*)(xmlParser.pxXml + xmlParser.iPos + 1) - 23081244448456789) | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 5) - 19703544726945837) | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 9) - 19140594774179913) | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 13) - 19422142764744749) | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 17) - 19140491695358030) | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 21) - 22236849582899269) | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 25) - 21955344541220953) | (xmlParser.pxXml[xmlParser.iPos + 29] - 84)) == 0) && (xmlParser.IsTagStop(30))) /*<USER-DEFINED-EVENT-DEPLOYMENT/>*/
                            {
                                xmlParser.iPos = xmlParser.iPos + 30;
                                if (_SST_Result != null)
                                    throw new XmlScanException(Error.MULTI_ELEMENTS, "USER-DEFINED-EVENT-DEPLOYMENT", xmlParser.iLine);
                                bool bLoopScanEndTag;
                                _SST_Result = USER_DEFINED_EVENT_DEPLOYMENT.FromXmlIns(xmlParser, out bLoopScanEndTag);
                                if (bLoopScanEndTag)
                                {
                                    xmlParser.EnsureLength(32);
                                    if (((*(uint*)(xmlParser.pxXml + xmlParser.iPos) - 3080252)
                                        | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 2) - 23081244448456789)
                                        | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 6) - 19703544726945837)
                                        | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 10) - 19140594774179913)
                                        | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 14) - 19422142764744749)
                                        | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 18) - 19140491695358030)
                                        | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 22) - 22236849582899269)
                                        | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 26) - 21955344541220953)
                                        | (xmlParser.pxXml[xmlParser.iPos + 30] - 84)) != 0) /*</USER-DEFINED-EVENT-DEPLOYMENT>*/
                                        xmlParser.EndTagError("USER-DEFINED-EVENT-DEPLOYMENT");
                                    // 31 = the two-character prefix plus the 29-character name.
                                    xmlParser.iPos = xmlParser.iPos + 31;
                                    if (xmlParser.pxXml[xmlParser.iPos] == '>')
                                        xmlParser.iPos++;
                                    else
                                        xmlParser.EndTagCloseError();
                                } // Embrace
                            } // Embrace
                        } // SST_Choice
                        xmlParser.iTagNested--;
                    }

                    // When no kind matched, the loop ends with iPos left on the unrecognized text,
                    // normally the parent's end tag, for the caller to check.
                    if (_SST_Result == null) break;
                    if (aThis.m_Choice == null)
                        aThis.m_Choice = new List<ARIdentifiable>();
                    aThis.m_Choice.Add(_SST_Result);
                } while (true);
                #pragma warning restore 0162
                // Drops spare list capacity. Reached only when at least one child was added.
                if (aThis.m_Choice != null)
                    aThis.m_Choice.TrimExcess();
                // Skips whitespace after the last child so the caller's end-tag check starts on
                // the '<'.
                xmlParser.scan_w_space();
            }
            else
                xmlParser.scan_w_space();
            return aThis;
        }
    }
} // namespace ValreRex.ASLL
