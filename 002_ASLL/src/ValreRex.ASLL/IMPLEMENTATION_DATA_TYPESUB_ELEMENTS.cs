/*
 * Writes and reads an XML element that holds a list of child elements. ToXml writes the start tag,
 * then each non-null child through the child's own ToXml, then the end tag. FromXml wraps the text
 * in a scanner rooted at "SUB-ELEMENTS" and calls FromXmlInner. FromXmlInner finds each child
 * start tag by comparing raw UTF-16 code units at the scanner's cursor and hands the child to the
 * child type's FromXmlInner. It then checks the child's closing tag. Both parse methods share the
 * scanner's cursor (iTxtPos) and its element stack.
 */
using ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class IMPLEMENTATION_DATA_TYPESUB_ELEMENTS
    {
        /// <summary>
        /// This stays null until a child is parsed or a list is assigned. A null list and an empty
        /// list both produce an element with no children.
        /// </summary>
        protected List<IMPLEMENTATION_DATA_TYPE_ELEMENT> m_IMPLEMENTATION_DATA_TYPE_ELEMENT;

        public List<IMPLEMENTATION_DATA_TYPE_ELEMENT> IMPLEMENTATION_DATA_TYPE_ELEMENT { get => m_IMPLEMENTATION_DATA_TYPE_ELEMENT; set => m_IMPLEMENTATION_DATA_TYPE_ELEMENT = value; }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // ToXml adds only the trailing line break, so callers that nest this element can use
            // ToXmlInner directly.
            ToXmlInner( sbXml, sTag );
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInner( XmlStreamWriter sbXml, string sTag )
        {
            // Reserves room for the start tag and its line break. For example, "SUB-ELEMENTS"
            // gives 5 + 12 = 17.
            int lenSizeGuess = 5+sTag.Length;
            sbXml.EnsureCanWrite((uint)lenSizeGuess);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if ( m_IMPLEMENTATION_DATA_TYPE_ELEMENT != null) {
                foreach (var tmpIMPLEMENTATION_DATA_TYPE_ELEMENT in (m_IMPLEMENTATION_DATA_TYPE_ELEMENT))
                {
                    // Null entries in the list are skipped, not written as empty elements.
                    if ( tmpIMPLEMENTATION_DATA_TYPE_ELEMENT != null ) {
                        tmpIMPLEMENTATION_DATA_TYPE_ELEMENT.ToXml(sbXml, "IMPLEMENTATION-DATA-TYPE-ELEMENT", "IMPLEMENTATION-DATA-TYPE-ELEMENT");
                    }
                }
            }
            sbXml.WriteEndElement(sTag);
        }

        public static IMPLEMENTATION_DATA_TYPESUB_ELEMENTS FromXml(string sXml)
        {
            // The using block disposes the scanner whether parsing returns or throws, and the
            // end-tag flag is discarded.
            using (var scanInfoXml = new global::Native.XmlStreamScanner(sXml,"SUB-ELEMENTS",false))
            {
                return FromXmlInner( scanInfoXml, out _);
            }
        }

        internal unsafe static IMPLEMENTATION_DATA_TYPESUB_ELEMENTS FromXmlInner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            IMPLEMENTATION_DATA_TYPESUB_ELEMENTS result = new IMPLEMENTATION_DATA_TYPESUB_ELEMENTS();

            // If the character after the tag name is '>', the start tag ends here. Otherwise
            // IsXmlBlankOrReturn decides the flag, and when it returns false no children are read.
            bScanEndTag = true;
            if (s.xmlText[s.iTxtPos] == (char)'>') {
                s.iTxtPos++;
            } else {
                bScanEndTag = s.IsXmlBlankOrReturn();
            }
            if (bScanEndTag)
            {
                // Pushes the expected child name for the length of the loop. It is popped again
                // below, so the stack depth stays balanced.
                s.iStackDepth++;
                s.xmlElementStack[s.iStackDepth] = "IMPLEMENTATION-DATA-TYPE-ELEMENT";
                while (true)
                {
                    s.SkipXmlBlankInElement();
                    s.EnsureCanWrite(34);
                    // One UInt16 and eight Int64 reads compare 1 + 8×4 = 33 UTF-16 characters at
                    // the cursor against fixed values. Any mismatch ends the loop, so the first
                    // content that does not match stops the list.
                    if (*((UInt16*)((byte*)s.xmlText + (s.iTxtPos * 2))) == 60 &&
                        ((Int64*)((byte*)s.xmlText + ((s.iTxtPos+1) * 2)))[0] == 21392441832439881L &&
                        ((Int64*)((byte*)s.xmlText + ((s.iTxtPos+5) * 2)))[0] == 21955344541220933L &&
                        ((Int64*)((byte*)s.xmlText + ((s.iTxtPos+9) * 2)))[0] == 20548034081390676L &&
                        ((Int64*)((byte*)s.xmlText + ((s.iTxtPos+13) * 2)))[0] == 19140491694964815L &&
                        ((Int64*)((byte*)s.xmlText + ((s.iTxtPos+17) * 2)))[0] == 12666653130358849L &&
                        ((Int64*)((byte*)s.xmlText + ((s.iTxtPos+21) * 2)))[0] == 19422116996251732L &&
                        ((Int64*)((byte*)s.xmlText + ((s.iTxtPos+25) * 2)))[0] == 19422099815071789L &&
                        ((Int64*)((byte*)s.xmlText + ((s.iTxtPos+29) * 2)))[0] == 23644233055666253L ) 
                    {
                        // 33 is the same character count that the comparison above covered.
                        if ( s.MoveBeyondXmlStartTag(33) )
                        {
                            s.iTxtPos += 33;
                            if (result.m_IMPLEMENTATION_DATA_TYPE_ELEMENT == null) {
                                result.m_IMPLEMENTATION_DATA_TYPE_ELEMENT = new List<IMPLEMENTATION_DATA_TYPE_ELEMENT>();
                            }
                            // The child parser moves the cursor past the child's content, and its
                            // flag tells whether an explicit closing tag still follows.
                            result.m_IMPLEMENTATION_DATA_TYPE_ELEMENT.Add( ValreRex.ASLL.IMPLEMENTATION_DATA_TYPE_ELEMENT.FromXmlInner( s, out bool __bScanEndTag ) ); 
                            if ( __bScanEndTag )
                            {
                                s.EnsureCanWrite(35);
                                // The UInt32 covers 2 characters and the eight Int64 cover 32
                                // more, 34 in all, which matches the advance below. Any mismatch
                                // throws through the scanner.
                                if (*((UInt32*)((byte*)s.xmlText + (s.iTxtPos * 2))) != 3080252 ||
                                    ((Int64*)((byte*)s.xmlText + ((s.iTxtPos+2) * 2)))[0] != 21392441832439881L ||
                                    ((Int64*)((byte*)s.xmlText + ((s.iTxtPos+6) * 2)))[0] != 21955344541220933L ||
                                    ((Int64*)((byte*)s.xmlText + ((s.iTxtPos+10) * 2)))[0] != 20548034081390676L ||
                                    ((Int64*)((byte*)s.xmlText + ((s.iTxtPos+14) * 2)))[0] != 19140491694964815L ||
                                    ((Int64*)((byte*)s.xmlText + ((s.iTxtPos+18) * 2)))[0] != 12666653130358849L ||
                                    ((Int64*)((byte*)s.xmlText + ((s.iTxtPos+22) * 2)))[0] != 19422116996251732L ||
                                    ((Int64*)((byte*)s.xmlText + ((s.iTxtPos+26) * 2)))[0] != 19422099815071789L ||
                                    ((Int64*)((byte*)s.xmlText + ((s.iTxtPos+30) * 2)))[0] != 23644233055666253L ) 
                                {
                                    s.As400_ThrowExceptionOnMissing_EndTag("IMPLEMENTATION-DATA-TYPE-ELEMENT");
                                }
                                s.iTxtPos += 34;

                                // After the closing name comes either '>' directly or content that
                                // MoveBeyondXmlEndTag skips.
                                if ( s.xmlText[s.iTxtPos] == (char)'>') {
                                    s.iTxtPos++;
                                } else {
                                    s.MoveBeyondXmlEndTag();
                                }
                            }
                        }
                        else
                        {
                            // When the start tag cannot be passed, parsing of the list stops with
                            // the cursor left at that tag.
                            break;
                        }
                    } else {
                        break;
                    }
                }
                if (result.m_IMPLEMENTATION_DATA_TYPE_ELEMENT != null) {
                    // Shrinks the list's capacity to its count once no more children can be added.
                    result.m_IMPLEMENTATION_DATA_TYPE_ELEMENT.TrimExcess();
                }
                s.iStackDepth--;
                s.SkipXmlBlankInElement();
            }
            else
            {
                // This path is taken when the start tag has no content; only blanks are skipped.
                s.SkipXmlBlankInElement();
            }
            return result;
        }
    }
}
