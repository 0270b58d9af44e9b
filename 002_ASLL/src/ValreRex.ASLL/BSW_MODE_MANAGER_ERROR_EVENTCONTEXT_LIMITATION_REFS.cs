/*
 * Holds a list of CONTEXT_LIMITATION_REF child objects and converts it to and from XML. Writing
 * runs from ToXml into __ToXml, which writes the opening tag, each non-null child through the
 * child's own ToXml, and then the end tag. Reading runs through the static FromXml overloads. The
 * string overload wraps the text in an XmlStreamScanner and passes it to the scanner overload,
 * which loops over consecutive matching child elements, parses each through the child's FromXml,
 * and checks each child's end tag itself. Both public entry points call CheckLicense before doing
 * any work.
 */
using ValreRex.Xml.Dialects.File_BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFS;
using System;
using Fast = ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;
namespace ValreRex.ASLL
{
    public partial class BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFS
    {
        // Multiplicity 0..*

        //Multiplicity 0..*  List [1..16777215]
        protected System.Collections.Generic.List<BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> m_CONTEXT_LIMITATION_REF;
        /// <summary>
        /// Stays null when no child element was read, so parsing an empty or self-closing element
        /// gives a null list rather than an empty one, and callers must check for null.
        /// </summary>
        public System.Collections.Generic.List<BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> CONTEXT_LIMITATION_REF
        {
            get
            {
                return m_CONTEXT_LIMITATION_REF;
            }
            set
            {
                m_CONTEXT_LIMITATION_REF = value;
            }
        }


        /// <summary>
        /// Creates XML from class.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ASLL.ASLL_SaveAndLoadBase.CheckLicense();
            

            // Only this public path adds the trailing newline; __ToXml leaves the writer right
            // after the end tag.
            __ToXml(sbXml, sTag);
            sbXml.NewLine();
        }
        
        internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room up front for '<', the tag, '>' and CR LF; for the tag
            // "CONTEXT-LIMITATION-REFS" (23 characters) this reserves 28.
            int iMinSize = 5+sTag.Length;
            sbXml.CapacityAdd((uint)iMinSize);
            
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            
            {
                // Multiplicity *
                if(m_CONTEXT_LIMITATION_REF!=null)
                {
                    foreach(BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF var in m_CONTEXT_LIMITATION_REF)
                    {
                        // Null entries in the list are skipped, so they do not survive a write
                        // followed by a read.
                        if(var != null)
                        {
                            var.ToXml(sbXml, "CONTEXT-LIMITATION-REF", "BSW-MODE-MANAGER-ERROR-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF");
                        }
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Creates class from XML.
        /// </summary>
        /// <param name="sXml">XML text</param>
        public static BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFS FromXml(string sXml)
        {
            ASLL.ASLL_SaveAndLoadBase.CheckLicense();
            // The scanner is created with the expected root tag name and is disposed when parsing
            // ends, even on an exception; the out flag from the inner call is discarded.
            using (global::Native.XmlStreamScanner stack = new global::Native.XmlStreamScanner(sXml, "CONTEXT-LIMITATION-REFS", false))
            {
                bool bScanEndTag;
                return FromXml(stack, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Expects the scanner to sit just after the element's tag name. bScanEndTag tells the
        /// caller whether the element had a body whose end tag the caller must still verify; this
        /// method never consumes its own end tag.
        /// </summary>
        internal unsafe static BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFS FromXml(global::Native.XmlStreamScanner stack, out bool bScanEndTag)
        {
            BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFS var = new BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFS();
            
            // Some Declarations
            bScanEndTag = true;
            // A '>' here means the element has content. Anything else goes to
            // TryScanNextEndOfSelfClosingTag, and its result decides whether a body is parsed.
            if( *(stack.pChar + stack.offset) == '>')
            {
                stack.offset++;
            }
            else
            {
                // a self closing tag /> hopefully
                bScanEndTag = stack.TryScanNextEndOfSelfClosingTag();
            }
            
            if(bScanEndTag == true)
            {
                
                // Pushes the expected child name onto the scanner's tag stack for the length of
                // the loop; it is popped after the loop.
                stack.ActualTag++;
                stack.TagStack[stack.ActualTag] = "CONTEXT-LIMITATION-REF";
                while(true)
                {
                    stack.AdvanceCharacters();
                    stack.CapacityNegative(24);
                    // Compares '<', the first letter, and then packed 64-bit and 32-bit blocks of
                    // the following characters against fixed constants. The OR of all differences
                    // is zero only on an exact match, and TestString0 then checks what follows the
                    // 23-character prefix. Any other content, including the parent's end tag, ends
                    // the loop.
                    if( *(stack.pChar + stack.offset) == '<' && *(stack.pChar + stack.offset + 1) == 'C' && (*(Int64*)(stack.pChar + stack.offset + 1) - 23644233056321603L | *(Int64*)(stack.pChar + stack.offset + 5) - 12666734734999621L | *(Int64*)(stack.pChar + stack.offset + 9) - 20548004017143884L | *(Int64*)(stack.pChar + stack.offset + 13) - 20548034081390676L | *(Int64*)(stack.pChar + stack.offset + 17) - 23081141368913999L | (*(UInt32*)(stack.pChar + stack.offset + 21) - 4587589)) == 0 && stack.TestString0(23))
                    {
                        stack.offset += 23;
                        
                        if(var.m_CONTEXT_LIMITATION_REF == null)
                        {
                            // The list is created on the first matching child, which is why it
                            // stays null when there are no children.
                            var.m_CONTEXT_LIMITATION_REF = new System.Collections.Generic.List<BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF>();
                        }
                        
                        bool bScanEndTag0;
                        var.m_CONTEXT_LIMITATION_REF.Add(BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.FromXml(stack, out bScanEndTag0));
                        
                        
                        
                        
                        
                        // When the child had a body, its end tag is checked here. The first two
                        // characters and the blocks after them must match, or UnexpectCloseTag is
                        // called with the child name. Then 24 characters are skipped and a '>' is
                        // required.
                        if(bScanEndTag0)
                        {
                            stack.CapacityNegative(25);
                            if( (*(UInt32*)(stack.pChar + stack.offset) - 3080252u) != 0 || ((*(Int64*)(stack.pChar + stack.offset + 2) - 23644233056321603L | *(Int64*)(stack.pChar + stack.offset + 6) - 12666734734999621L | *(Int64*)(stack.pChar + stack.offset + 10) - 20548004017143884L | *(Int64*)(stack.pChar + stack.offset + 14) - 20548034081390676L | *(Int64*)(stack.pChar + stack.offset + 18) - 23081141368913999L | (*(UInt32*)(stack.pChar + stack.offset + 22) - 4587589)) != 0))
                            {
                                stack.UnexpectCloseTag("CONTEXT-LIMITATION-REF");
                            }
                            stack.offset += 24;
                            if( *(stack.pChar + stack.offset) == '>')
                            {
                                stack.offset++;
                            }
                            else
                            {
                                stack.UnexpectTagEnding();
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                if(var.m_CONTEXT_LIMITATION_REF != null)
                {
                    // Shrinks the list's capacity to the number of children read.
                    var.m_CONTEXT_LIMITATION_REF.TrimExcess();
                }
                // Pops the child name and moves to the next content, so the caller can check this
                // element's end tag.
                stack.ActualTag--;
                stack.AdvanceCharacters();
            }
            else
            {
                // self closing tag
                stack.AdvanceCharacters();
            }
            return var;
        }
    }
}
