/*
 * Converts an object that holds a list of SHORT_NAME_FRAGMENT children to and from XML text.
 * Writing emits an opening tag, each non-null child, and an end tag. Reading goes from the string
 * FromXml, which creates the scanner, to the internal FromXml. That method repeatedly matches a
 * child's opening tag against fixed character constants, delegates to SHORT_NAME_FRAGMENT.FromXml,
 * and checks the child's closing tag when told to. The shared reader position and parser stack tie
 * these calls together.
 */
using XmlRefStringReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REQUIRED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class REQUIRED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until a child is parsed or a list is assigned; an element without children never
        /// gets an empty list.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }


      public   void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml2(sbXml, sTag);
            sbXml.AddChar2('\r', '\n');
        }
        internal void ToXml2(XmlStreamWriter sbXml, string sTag)
        {
          
            // The value passed to AddLength before the opening tag; a 20-character tag gives 2 + 3
            // + 20 = 25.
            int n = 2 + 3 + sTag.Length;
            sbXml.AddLength(n);
            sbXml.AddChar('<');
            sbXml.AddString(sTag);
            sbXml.AddChar2('>', '\r', '\n');

// A null list still writes an opening tag and an end tag, and null fragments are skipped.
if (m_SHORT_NAME_FRAGMENT != null)
{
foreach (var v in m_SHORT_NAME_FRAGMENT)
{
if (v != null)
{
v.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
}
}
}




            sbXml.AddEndTag(sTag);
        }

        public static REQUIRED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
           
            using (XmlRefStringReader xmlReader = new XmlRefStringReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(xmlReader, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the reader to sit after this element's name. It never reads its own closing tag
        /// and instead reports through bScanEndTag whether the caller has to.
        /// </summary>
        internal static unsafe REQUIRED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS FromXml(XmlRefStringReader xmlReader, out bool bScanEndTag)
        {
          
            REQUIRED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS xmlElement = new REQUIRED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (xmlReader.pChars[xmlReader.pos] == '>')
            {
                xmlReader.pos++;
            }
            else
            {
                // If '>' is not next, ScanTagEnd's result decides whether children are read at
                // all.
                bScanEndTag = xmlReader.ScanTagEnd();
            }
            if (bScanEndTag)
            {
                //ADD ELEMENT TO PARSER STACK
                xmlReader.ParserStackPointer++;
                xmlReader.ParserStack[xmlReader.ParserStackPointer] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    xmlReader.SkipWhitespace();
                    // The match below reads up to pos + 20, so 21 characters are requested first.
                    xmlReader.NeedChars(21);
                    // Matches '<', four ulongs and a uint against fixed constants, then 'T' at
                    // offset 19 and a delimiter at offset 20; any other text ends the loop.
                    if (xmlReader.pChars[xmlReader.pos] == '<' &&
                        (*(ulong*)(xmlReader.pChars + xmlReader.pos + 1) == 23081287397408851UL &&
                        *(ulong*)(xmlReader.pChars + xmlReader.pos + 5) == 18296208496590932UL &&
                        *(ulong*)(xmlReader.pChars + xmlReader.pos + 9) == 19703441647796301UL &&
                        *(ulong*)(xmlReader.pChars + xmlReader.pos + 13) == 21673878153658450UL &&
                        *(uint*)(xmlReader.pChars + xmlReader.pos + 17) == 5111877U && xmlReader.pChars[xmlReader.pos + 19] == 'T') && xmlReader.ConfirmTagDelim(20))
                    {
                        // Moves past '<' and the 19 name characters before the child parses
                        // itself.
                        xmlReader.pos += 20;

if (xmlElement.m_SHORT_NAME_FRAGMENT == null)
{
xmlElement.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
}
bool pushElement;
// Fragments are appended in document order; pushElement says whether a closing tag must be
// verified here.
xmlElement.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(xmlReader,out pushElement));
if (pushElement)
{
xmlReader.NeedChars(22);
// The closing check covers 21 characters, a uint, four ulongs, a uint and 'T' at offset 20, so 22
// were requested.
if (*(uint*)(xmlReader.pChars + xmlReader.pos) != 3080252U || *(ulong*)(xmlReader.pChars + xmlReader.pos + 2) != 23081287397408851UL ||
*(ulong*)(xmlReader.pChars + xmlReader.pos + 6) != 18296208496590932UL ||
*(ulong*)(xmlReader.pChars + xmlReader.pos + 10) != 19703441647796301UL ||
*(ulong*)(xmlReader.pChars + xmlReader.pos + 14) != 21673878153658450UL ||
*(uint*)(xmlReader.pChars + xmlReader.pos + 18) != 5111877U || xmlReader.pChars[xmlReader.pos + 20] != 'T')
{
xmlReader.ParserCurrentTagIsInvalidShouldBe("SHORT-NAME-FRAGMENT");
}
// Steps over those 21 characters, then over '>' directly or through ScanTagEnd.
xmlReader.pos += 21;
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



   if(xmlElement.m_SHORT_NAME_FRAGMENT != null)
{
// Drops spare capacity once no more fragments will be added.
xmlElement.m_SHORT_NAME_FRAGMENT.TrimExcess();
}




                // Pops the entry pushed before the loop and skips whitespace so the caller's next
                // tag starts at pos.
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
