/*
 * Converts an object that holds a list of END_2_END_METHOD_PROTECTION_PROPS children to and from
 * XML text. ToXml2 writes an opening tag, lets each non-null child write itself, and then writes
 * the end tag, and ToXml adds a line break after that. The string FromXml sets up a scanner for
 * the internal FromXml. That method loops over child opening tags, matched by comparing raw
 * character memory, lets each child parse itself, and verifies the child's closing tag when the
 * child asks for it. One reader position and one parser stack are shared by every call along this
 * path.
 */
using XmlRefStringReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REQUIRED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class REQUIRED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS
    {
        /// <summary>
        /// Remains null when no child was read, so callers must check for null rather than for an
        /// empty list.
        /// </summary>
        protected System.Collections.Generic.List<END_2_END_METHOD_PROTECTION_PROPS> m_END_2_END_METHOD_PROTECTION_PROPS;

        public System.Collections.Generic.List<END_2_END_METHOD_PROTECTION_PROPS> END_2_END_METHOD_PROTECTION_PROPS
        {
            get { return m_END_2_END_METHOD_PROTECTION_PROPS; }
            set { m_END_2_END_METHOD_PROTECTION_PROPS = value; }
        }


      public   void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml2(sbXml, sTag);
            sbXml.AddChar2('\r', '\n');
        }
        internal void ToXml2(XmlStreamWriter sbXml, string sTag)
        {
          
            // The count passed to AddLength ahead of the opening tag; for a 30-character tag it is
            // 2 + 3 + 30 = 35.
            int n = 2 + 3 + sTag.Length;
            sbXml.AddLength(n);
            sbXml.AddChar('<');
            sbXml.AddString(sTag);
            sbXml.AddChar2('>', '\r', '\n');

// A null list still yields an empty element, that is, an opening tag followed directly by the end
// tag; null list entries are not written.
if (m_END_2_END_METHOD_PROTECTION_PROPS != null)
{
foreach (var v in m_END_2_END_METHOD_PROTECTION_PROPS)
{
if (v != null)
{
v.ToXml(sbXml, "END-2-END-METHOD-PROTECTION-PROPS", "END-2-END-METHOD-PROTECTION-PROPS");
}
}
}




            sbXml.AddEndTag(sTag);
        }

        public static REQUIRED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS FromXml(string sXml)
        {
           
            using (XmlRefStringReader xmlReader = new XmlRefStringReader(sXml, "E-2-E-METHOD-PROTECTION-PROPSS", false))
            {
                bool bScanEndTag;
                // The out flag is ignored because no closing tag is checked at the top level.
                return FromXml(xmlReader, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts with the reader just after this element's tag name. The out flag tells the caller
        /// whether it still has to read this element's closing tag; the method itself leaves that
        /// tag unread.
        /// </summary>
        internal static unsafe REQUIRED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS FromXml(XmlRefStringReader xmlReader, out bool bScanEndTag)
        {
          
            REQUIRED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS xmlElement = new REQUIRED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS();
            bScanEndTag = true;
            if (xmlReader.pChars[xmlReader.pos] == '>')
            {
                xmlReader.pos++;
            }
            else
            {
                // If something other than '>' follows, ScanTagEnd decides whether the element has
                // content; false skips the loop and returns an object with a null list.
                bScanEndTag = xmlReader.ScanTagEnd();
            }
            if (bScanEndTag)
            {
                //ADD ELEMENT TO PARSER STACK
                xmlReader.ParserStackPointer++;
                // Pushed here and popped after the loop, so the stack depth is unchanged on
                // return.
                xmlReader.ParserStack[xmlReader.ParserStackPointer] = "END-2-END-METHOD-PROTECTION-PROPS";
                while (true)
                {
                    xmlReader.SkipWhitespace();
                    // The match below reads up to pos + 34, so 35 characters must be available
                    // first.
                    xmlReader.NeedChars(35);
                    // A child is recognised only by '<', eight ulong-sized chunks matching fixed
                    // constants, the character 'S' at offset 33, and a delimiter at offset 34; any
                    // other text, including this element's end tag, stops the loop.
                    if (xmlReader.pChars[xmlReader.pos] == '<' &&
                        (*(ulong*)(xmlReader.pChars + xmlReader.pos + 1) == 12666666014867525UL &&
                        *(ulong*)(xmlReader.pChars + xmlReader.pos + 5) == 21955344539123762UL &&
                        *(ulong*)(xmlReader.pChars + xmlReader.pos + 9) == 19422104108466244UL &&
                        *(ulong*)(xmlReader.pChars + xmlReader.pos + 13) == 19140637723459668UL &&
                        *(ulong*)(xmlReader.pChars + xmlReader.pos + 17) == 22236875352703021UL &&
                        *(ulong*)(xmlReader.pChars + xmlReader.pos + 21) == 23644185811026004UL &&
                        *(ulong*)(xmlReader.pChars + xmlReader.pos + 25) == 12666708964606025UL &&
                        *(ulong*)(xmlReader.pChars + xmlReader.pos + 29) == 22518337444642896UL && xmlReader.pChars[xmlReader.pos + 33] == 'S') && xmlReader.ConfirmTagDelim(34))
                    {
                        // Moves past '<' and the 33 name characters, leaving the child parser just
                        // after the name.
                        xmlReader.pos += 34;

if (xmlElement.m_END_2_END_METHOD_PROTECTION_PROPS == null)
{
xmlElement.m_END_2_END_METHOD_PROTECTION_PROPS = new List<END_2_END_METHOD_PROTECTION_PROPS>();
}
bool pushElement;
// Each parsed child is appended in order; pushElement says whether its closing tag follows and
// must be checked here.
xmlElement.m_END_2_END_METHOD_PROTECTION_PROPS.Add(ValreRex.ASLL.END_2_END_METHOD_PROTECTION_PROPS.FromXml(xmlReader,out pushElement));
if (pushElement)
{
xmlReader.NeedChars(36);
// The check spans 35 characters: a uint (2 chars), eight ulongs (32 chars) and 'S' at offset 34,
// which is why 36 were requested.
if (*(uint*)(xmlReader.pChars + xmlReader.pos) != 3080252U || *(ulong*)(xmlReader.pChars + xmlReader.pos + 2) != 12666666014867525UL ||
*(ulong*)(xmlReader.pChars + xmlReader.pos + 6) != 21955344539123762UL ||
*(ulong*)(xmlReader.pChars + xmlReader.pos + 10) != 19422104108466244UL ||
*(ulong*)(xmlReader.pChars + xmlReader.pos + 14) != 19140637723459668UL ||
*(ulong*)(xmlReader.pChars + xmlReader.pos + 18) != 22236875352703021UL ||
*(ulong*)(xmlReader.pChars + xmlReader.pos + 22) != 23644185811026004UL ||
*(ulong*)(xmlReader.pChars + xmlReader.pos + 26) != 12666708964606025UL ||
*(ulong*)(xmlReader.pChars + xmlReader.pos + 30) != 22518337444642896UL || xmlReader.pChars[xmlReader.pos + 34] != 'S')
{
xmlReader.ParserCurrentTagIsInvalidShouldBe("END-2-END-METHOD-PROTECTION-PROPS");
}
// Advances past the 35 checked characters; a trailing '>' is stepped over directly, and anything
// else goes through ScanTagEnd.
xmlReader.pos += 35;
if (xmlReader.pChars[xmlReader.pos] == '>')
{
xmlReader.pos++;
}
else
{
xmlReader.ScanTagEnd();
}
}
                    }
                    else
                    {
                        break;
                    }
                }



   if(xmlElement.m_END_2_END_METHOD_PROTECTION_PROPS != null)
{
// Frees unused list capacity now that parsing of the children is finished.
xmlElement.m_END_2_END_METHOD_PROTECTION_PROPS.TrimExcess();
}




                // Balances the push made before the loop; the trailing whitespace skip leaves pos
                // on the caller's next tag.
                xmlReader.ParserStackPointer--;
                xmlReader.SkipWhitespace();
            }
            else
            {
                xmlReader.SkipWhitespace();
            }

            return xmlElement;
        }

    }
}
