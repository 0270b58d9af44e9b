/*
 * Converts a list of MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF entries, stored as
 * DISABLED-IN-MODE-IREF children, to and from XML. ToXml checks the license and delegates to
 * __ToXml, which writes the container element with each non-null entry serialized by the entry
 * type. FromXml(string) builds an XmlStreamScanner and calls the scanner overload. That overload
 * reads matching child elements in a loop, delegates each to the entry type's FromXml, and
 * verifies the child's end tag, while leaving its own end tag for the caller.
 */
using ValreRex.Xml.Dialects.File_BSW_MODE_MANAGER_ERROR_EVENTDISABLED_IN_MODE_IREFS;
using System;
using Fast = ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;
namespace ValreRex.ASLL
{
    public partial class BSW_MODE_MANAGER_ERROR_EVENTDISABLED_IN_MODE_IREFS
    {
        // Multiplicity 0..*

        //Multiplicity 0..*  List [1..16777215]
        protected System.Collections.Generic.List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF> m_DISABLED_IN_MODE_IREF;
        /// <summary>
        /// Null after parsing when the element had no DISABLED-IN-MODE-IREF children; __ToXml then
        /// writes an empty container.
        /// </summary>
        public System.Collections.Generic.List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF> DISABLED_IN_MODE_IREF
        {
            get
            {
                return m_DISABLED_IN_MODE_IREF;
            }
            set
            {
                m_DISABLED_IN_MODE_IREF = value;
            }
        }


        /// <summary>
        /// Creates XML from class.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ASLL.ASLL_SaveAndLoadBase.CheckLicense();
            

            __ToXml(sbXml, sTag);
            sbXml.NewLine();
        }
        
        internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Pre-sizes the writer for the opening tag and line break; the tag
            // "DISABLED-IN-MODE-IREFS" (22 characters) reserves 27.
            int iMinSize = 5+sTag.Length;
            sbXml.CapacityAdd((uint)iMinSize);
            
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            
            {
                // Multiplicity *
                if(m_DISABLED_IN_MODE_IREF!=null)
                {
                    foreach(MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF var in m_DISABLED_IN_MODE_IREF)
                    {
                        // Null entries are not written, so a later read returns a shorter list.
                        if(var != null)
                        {
                            var.ToXml(sbXml, "DISABLED-IN-MODE-IREF", "MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REF");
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
        public static BSW_MODE_MANAGER_ERROR_EVENTDISABLED_IN_MODE_IREFS FromXml(string sXml)
        {
            ASLL.ASLL_SaveAndLoadBase.CheckLicense();
            // The root tag name given here is what the scanner expects; the using block disposes
            // the scanner whether parsing succeeds or fails.
            using (global::Native.XmlStreamScanner stack = new global::Native.XmlStreamScanner(sXml, "DISABLED-IN-MODE-IREFS", false))
            {
                bool bScanEndTag;
                return FromXml(stack, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Called with the scanner just past the element name. It sets bScanEndTag to true when a
        /// body follows, so that the caller checks the end tag afterwards.
        /// </summary>
        internal unsafe static BSW_MODE_MANAGER_ERROR_EVENTDISABLED_IN_MODE_IREFS FromXml(global::Native.XmlStreamScanner stack, out bool bScanEndTag)
        {
            BSW_MODE_MANAGER_ERROR_EVENTDISABLED_IN_MODE_IREFS var = new BSW_MODE_MANAGER_ERROR_EVENTDISABLED_IN_MODE_IREFS();
            
            // Some Declarations
            bScanEndTag = true;
            // '>' means a body follows. Otherwise TryScanNextEndOfSelfClosingTag decides, and a
            // false result skips child parsing entirely.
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
                
                stack.ActualTag++;
                // The tag stack entry names the child element being parsed inside this element,
                // and it is removed after the loop.
                stack.TagStack[stack.ActualTag] = "DISABLED-IN-MODE-IREF";
                while(true)
                {
                    stack.AdvanceCharacters();
                    stack.CapacityNegative(23);
                    // A child opening tag is recognised by '<', its first letter, and packed
                    // comparisons of the following characters against constants, with TestString0
                    // checking the end of the 22-character prefix. A mismatch, such as the
                    // parent's own end tag, breaks the loop.
                    if( *(stack.pChar + stack.offset) == '<' && *(stack.pChar + stack.offset + 1) == 'D' && (*(Int64*)(stack.pChar + stack.offset + 1) - 18296229973262404L | *(Int64*)(stack.pChar + stack.offset + 5) - 19140594774048834L | *(Int64*)(stack.pChar + stack.offset + 9) - 12666708964212781L | *(Int64*)(stack.pChar + stack.offset + 13) - 19422065455988813L | *(Int64*)(stack.pChar + stack.offset + 17) - 19422125585137709L | (*(UInt16*)(stack.pChar + stack.offset + 21) - 70)) == 0 && stack.TestString0(22))
                    {
                        stack.offset += 22;
                        
                        if(var.m_DISABLED_IN_MODE_IREF == null)
                        {
                            // Created only when the first child appears.
                            var.m_DISABLED_IN_MODE_IREF = new System.Collections.Generic.List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF>();
                        }
                        
                        bool bScanEndTag0;
                        var.m_DISABLED_IN_MODE_IREF.Add(MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF.FromXml(stack, out bScanEndTag0));
                        
                        
                        
                        
                        
                        // When the entry had a body, this loop, not the entry parser, verifies its
                        // end tag. A mismatch goes to UnexpectCloseTag, then 23 characters are
                        // skipped and a '>' must follow.
                        if(bScanEndTag0)
                        {
                            stack.CapacityNegative(24);
                            if( (*(UInt32*)(stack.pChar + stack.offset) - 3080252u) != 0 || ((*(Int64*)(stack.pChar + stack.offset + 2) - 18296229973262404L | *(Int64*)(stack.pChar + stack.offset + 6) - 19140594774048834L | *(Int64*)(stack.pChar + stack.offset + 10) - 12666708964212781L | *(Int64*)(stack.pChar + stack.offset + 14) - 19422065455988813L | *(Int64*)(stack.pChar + stack.offset + 18) - 19422125585137709L | (*(UInt16*)(stack.pChar + stack.offset + 22) - 70)) != 0))
                            {
                                stack.UnexpectCloseTag("DISABLED-IN-MODE-IREF");
                            }
                            stack.offset += 23;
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
                if(var.m_DISABLED_IN_MODE_IREF != null)
                {
                    // Drops unused list capacity after the last child.
                    var.m_DISABLED_IN_MODE_IREF.TrimExcess();
                }
                // Restores the tag stack depth and skips ahead to where this element's end tag is
                // expected.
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
