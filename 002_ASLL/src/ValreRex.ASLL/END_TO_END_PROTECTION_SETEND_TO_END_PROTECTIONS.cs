/*
 * Converts a collection of protection entries between an object holding a list and XML text.
 * Writing emits the opening tag, then each non-null entry through the entry type's own ToXml, then
 * the closing tag. Reading builds a scanner over the string and passes it to FromXmlCommon. That
 * method reads matching child elements in a loop and hands each one to the entry type's
 * FromXmlCommon on the same scanner, so position and depth are shared. The binding runtime is
 * initialised before either direction runs.
 */
using XmlParserRules_Array = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_END_TO_END_PROTECTION_SETEND_TO_END_PROTECTIONS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class END_TO_END_PROTECTION_SETEND_TO_END_PROTECTIONS
    {

        /// <summary>
        /// Stays null until parsing meets a first child element, so a read with no children leaves
        /// it null rather than empty.
        /// </summary>
        protected List<END_TO_END_PROTECTION> m_END_TO_END_PROTECTION;
        public List<END_TO_END_PROTECTION> END_TO_END_PROTECTION { get => m_END_TO_END_PROTECTION; set => m_END_TO_END_PROTECTION = value; }


        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            XmlBindingRuntime.EnsureInitialized();
            ToXmlNoDebug(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlNoDebug(XmlStreamWriter sbXml, string sTag)
        {
            // Covers '<', '/', '>', CR and LF plus the tag name; for a 22-character tag this
            // reserves 27 characters.
            int iLenClosingTag = 5 /*</>+cr+lf*/ + sTag.Length;
            sbXml.EnsureAvailableBuffer((uint)iLenClosingTag);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');


            // A null list, like a null entry below, produces only the opening and closing tags
            // with nothing between them.
            if (this.m_END_TO_END_PROTECTION != null)
            {
                foreach (END_TO_END_PROTECTION item in this.m_END_TO_END_PROTECTION)
                {
                    if (item != null)
                        item.ToXml(sbXml, "END-TO-END-PROTECTION", "END-TO-END-PROTECTION");
                }
            }


            sbXml.AppendClosingTag(sTag);
        }

        public static END_TO_END_PROTECTION_SETEND_TO_END_PROTECTIONS FromXml(string sXml)
        {
            XmlBindingRuntime.EnsureInitialized();
            using (XmlParserRules_Array parser = new XmlParserRules_Array(sXml, "END-TO-END-PROTECTIONS", false))
            {
                bool bScanEndTag; return FromXmlCommon(parser, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just after the opening tag's name; when bScanEndTag comes
        /// back false, no children are read and the new empty object is returned.
        /// </summary>
        internal static unsafe END_TO_END_PROTECTION_SETEND_TO_END_PROTECTIONS FromXmlCommon(XmlParserRules_Array parser, out bool bScanEndTag)
        {
            END_TO_END_PROTECTION_SETEND_TO_END_PROTECTIONS retVal = new END_TO_END_PROTECTION_SETEND_TO_END_PROTECTIONS();
            bScanEndTag = true;
            if (parser.xmlBuf[parser.position] == '>')
            {
                parser.position++;
            }
            else
            {
                bScanEndTag = parser.SkipToCompleteTag();
            }
            if (bScanEndTag)
            {
                // Depth is raised for the children and lowered again once the loop ends.
                parser.depth++; parser.tagStack[parser.depth] = "END-TO-END-PROTECTION";




                while (true)
                {
                    parser.SkipWhiteSpace();
                    // Reserves 23 characters because the test below reads up to position + 21 and
                    // TagEndsAt then checks offset 22.
                    parser.EnsureAvailableBuffer(23);
                    // Compares the buffer in 8-byte blocks of four 2-byte characters against fixed
                    // values and ORs the differences, so the whole expression is zero only when
                    // every block matches; any other element ends the loop.
                    if (parser.xmlBuf[parser.position] == '<' && parser.xmlBuf[parser.position + 1] == 'E' && (*((long*)(((byte*)parser.xmlBuf) + (parser.position + 1) * 2)) - 12666666014867525 | *((long*)(((byte*)parser.xmlBuf) + (parser.position + 5) * 2)) - 19421966671741012 | *((long*)(((byte*)parser.xmlBuf) + (parser.position + 9) * 2)) - 22518191414837326 | *((long*)(((byte*)parser.xmlBuf) + (parser.position + 13) * 2)) - 19422134175465554 | *((long*)(((byte*)parser.xmlBuf) + (parser.position + 17) * 2)) - 22236836698259523 | parser.xmlBuf[parser.position + 21] - 78) == 0 && parser.TagEndsAt(22u))
                    {
                        parser.position += 22;
                        if (retVal.m_END_TO_END_PROTECTION == null)
                            retVal.m_END_TO_END_PROTECTION = new List<END_TO_END_PROTECTION>();



                        bool bItemScanEndTag;
                        // The child parser continues from the same scanner position and reports
                        // through bItemScanEndTag whether its closing tag still has to be consumed
                        // here.
                        retVal.m_END_TO_END_PROTECTION.Add(ValreRex.ASLL.END_TO_END_PROTECTION.FromXmlCommon(parser, out bItemScanEndTag));



                        if (bItemScanEndTag)
                        {
                            parser.EnsureAvailableBuffer(24);
                            // Checks 2 characters through the uint, then five blocks of 4 and one
                            // final character, 23 in all. That is why position advances by 23, and
                            // why 24 characters were reserved: the check that follows needs one
                            // more. A mismatch is reported as malformed XML.
                            if ((*((uint*)(((byte*)parser.xmlBuf) + parser.position * 2)) - 3080252u | *((long*)(((byte*)parser.xmlBuf) + (parser.position + 2) * 2)) - 12666666014867525 | *((long*)(((byte*)parser.xmlBuf) + (parser.position + 6) * 2)) - 19421966671741012 | *((long*)(((byte*)parser.xmlBuf) + (parser.position + 10) * 2)) - 22518191414837326 | *((long*)(((byte*)parser.xmlBuf) + (parser.position + 14) * 2)) - 19422134175465554 | *((long*)(((byte*)parser.xmlBuf) + (parser.position + 18) * 2)) - 22236836698259523 | parser.xmlBuf[parser.position + 22] - 78) != 0)
                                parser.MalformedXml("END-TO-END-PROTECTION");
                            parser.position += 23;
                            if (parser.xmlBuf[parser.position] == '>')
                            {
                                parser.position++;
                            }
                            else
                            {
                                // Used when more than a bare '>' follows the closing tag's name.
                                parser.SkipUnknownClosingTag();
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }







                // Releases spare capacity once the list's final size is known.
                if (retVal.m_END_TO_END_PROTECTION != null)
                    retVal.m_END_TO_END_PROTECTION.TrimExcess();

                parser.depth--;
                parser.SkipWhiteSpace();
            }
            else
            {
                parser.SkipWhiteSpace();
            }
            return retVal;
        }
    }
}
