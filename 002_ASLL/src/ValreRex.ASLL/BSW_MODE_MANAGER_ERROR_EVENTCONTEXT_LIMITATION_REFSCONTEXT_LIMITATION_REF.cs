/*
 * Serializes and parses one reference element that has a required DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. ToXml checks the license
 * and then calls __ToXml, which reserves buffer space and writes the start tag, attributes,
 * content and end tag. The public FromXml wraps the string in a scanner and passes it to the
 * internal overload. That overload reads attributes in a loop, rejects repeats, skips unknown
 * names, requires DEST and then reads content up to the end tag. DEST text is mapped in both
 * directions through the same table, c.e.di.
 */
using ValreRex.Xml.Dialects.File_BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF;
using System;
using Fast = ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Only DEST and the content text are declared here. The S, T, BASE, BLUEPRINT-VALUE and INDEX
    /// fields that both directions use are inherited from ARRefBase.
    /// </summary>
    public class BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF : ARRefBase
    {
        // Attribute

        //Attribute DEST of type [BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM]
        protected BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// The setter accepts any enum value without checks. When serializing, only values below 1
        /// produce text inside the DEST quotes.
        /// </summary>
        public BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        //Attribute Content
        protected string m_Value;
        /// <summary>
        /// Holds the element's text content. Parsing a self-closing tag leaves it null, and a null
        /// value writes nothing between the start and end tags.
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// Creates XML from class.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            ASLL.ASLL_SaveAndLoadBase.CheckLicense();
            __ToXml(sbXml, sTag, sType);
            // __ToXml writes no line break itself, so the newline after the end tag comes only
            // through this public entry point.
            sbXml.NewLine();
        }
        
        internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is a size estimate for the buffer: fixed overheads plus eight units per
            // character of each non-null attribute. For example, with tag "X" and every optional
            // attribute null, it is 5+1+8+27+5+5+8+19+9+73+12 = 172. A two-character S value adds
            // 16, giving 188.
            int iMinSize = 5+sTag.Length+8+27+(5+(m_S!=null?m_S.Length*8:0))+(5+(m_T!=null?m_T.Length*8:0))+(8+(m_BASE!=null?m_BASE.Length*8:0))+(19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0))+(9+(m_INDEX!=null?m_INDEX.Length*8:0))+73+12;
            sbXml.CapacityAdd((uint)iMinSize);
            
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type name.
            if(sType!="BSW-MODE-MANAGER-ERROR-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF")
            {
                sbXml.Append(" xsi:type=\"BSW-MODE-MANAGER-ERROR-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF\"");
            }
            
            // Saving Attribute DEST, HasSub:False
            sbXml.Append(" DEST=\"");if((int)m_DEST < 1){sbXml.Append(c.e.di[(int)m_DEST]);}
            // DEST is written on every call. Text from c.e.di goes inside the quotes only when the
            // enum's integer value is below 1. For 1 or more, the attribute is written with empty
            // quotes.
            sbXml.Append('"');
            // Saving Attribute S of type [String], Attr.Type NUMERIC
            
            if(m_S!=null)
            {
                // Each optional attribute is written only when its field is non-null. An empty
                // string still produces the attribute with empty quotes. Values are appended as
                // they are.
                sbXml.Append(" S=\"");
                sbXml.Append(m_S);
                sbXml.Append('"');
            }
            
            // Saving Attribute T of type [String], Attr.Type NUMERIC
            
            if(m_T!=null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append(m_T);
                sbXml.Append('"');
            }
            
            // Saving Attribute BASE of type [String], Attr.Type REF
            
            if(m_BASE!=null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append(m_BASE);
                sbXml.Append('"');
            }
            
            // Saving Attribute BLUEPRINT-VALUE of type [String], Attr.Type IDENTIFIER
            
            if(m_BLUEPRINT_VALUE!=null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            
            // Saving Attribute INDEX of type [String], Attr.Type NUMERIC
            
            if(m_INDEX!=null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append(m_INDEX);
                sbXml.Append('"');
            }
            
            // The start tag is always closed with '>' and never self-closed, even when the content
            // is null.
            sbXml.Append('>');
            
            // Content
            {
                if(m_Value!=null)
                {sbXml.Append(m_Value);}
            }
            // The end tag uses the same sTag as the start tag, so an element with null content
            // comes out as an empty start/end pair.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Creates class from XML.
        /// </summary>
        /// <param name="sXml">XML text</param>
        public static BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF FromXml(string sXml)
        {
            ASLL.ASLL_SaveAndLoadBase.CheckLicense();
            // The using block disposes the scanner once parsing returns or throws. The string
            // "CONTEXT-LIMITATION-REF" is passed to the scanner as the tag name.
            using (global::Native.XmlStreamScanner stack = new global::Native.XmlStreamScanner(sXml, "CONTEXT-LIMITATION-REF", false))
            {
                bool bScanEndTag;
                // The end-tag flag matters only to callers that parse nested elements, so this
                // entry point discards it.
                return FromXml(stack, out bScanEndTag);
            }
        }
        
        internal unsafe static BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF FromXml(global::Native.XmlStreamScanner stack, out bool bScanEndTag)
        {
            BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF var = new BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF();
            
            // Some Declarations
            bool bDEST = false;
            // There is one flag per attribute. Each is set after a successful read, and a second
            // occurrence of the same attribute raises DoubleAttribute.
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while(true)
            {
                stack.AdvanceCharacters();
                // The longest name test below, for BLUEPRINT-VALUE, reads 16 characters starting
                // at offset. This call runs before any of those reads.
                stack.CapacityNegative(16);
                stack.CurrentWord = "DEST";
                // Each test compares several characters at once through pointer casts. When a test
                // matches, offset moves past the name and '=', here by 5.
                if( *(stack.pChar + stack.offset + 1) == 'E' && *(Int64*)(stack.pChar + stack.offset) == 23644254530502724L && (*(UInt16*)(stack.pChar + stack.offset + 4) - '=') == 0)
                {
                    // Attribute DEST, HasSub:False
                    stack.offset += 5;
                    // A repeated DEST throws. Otherwise the value is found in c.e.di by binary
                    // search and cast to the enum, which is the reverse of the lookup in __ToXml.
                    if(bDEST)
                        throw new Fast.XmlScanException(Fast.Error.DoubleAttribute, "DEST", stack.RestString);
                    //Special Enum
                    var.m_DEST = (BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM) stack.ScanEnumValueBinarySearch(c.e.di);
                    bDEST = true;
                    continue;
                }
                stack.CurrentWord = "S";
                // S and T each match with a single 32-bit read covering two characters: the
                // one-letter name and '='. Offset then moves by 2.
                if( *(UInt32*)(stack.pChar + stack.offset) == 3997779)
                {
                    // Attribute S of type [String], Attr.Type NUMERIC
                    stack.offset += 2;
                    
                    
                    if(bS)
                        throw new Fast.XmlScanException(Fast.Error.DoubleAttribute, "S", stack.RestString);
                    
                    // AttributeValueType: String
                    var.m_S = stack.ScanNextAttributeValue();
                    
                    bS = true;
                    continue;
                }
                stack.CurrentWord = "T";
                if( *(UInt32*)(stack.pChar + stack.offset) == 3997780)
                {
                    // Attribute T of type [String], Attr.Type NUMERIC
                    stack.offset += 2;
                    
                    
                    if(bT)
                        throw new Fast.XmlScanException(Fast.Error.DoubleAttribute, "T", stack.RestString);
                    
                    // AttributeValueType: String
                    var.m_T = stack.ScanNextAttributeValue();
                    
                    bT = true;
                    continue;
                }
                stack.CurrentWord = "BASE";
                // BASE and BLUEPRINT-VALUE share a first character. The second-character check
                // ('A' versus 'L') separates them before the wider comparisons run.
                if( *(stack.pChar + stack.offset + 1) == 'A' && *(Int64*)(stack.pChar + stack.offset) == 19422129879580738L && (*(UInt16*)(stack.pChar + stack.offset + 4) - '=') == 0)
                {
                    // Attribute BASE of type [String], Attr.Type REF
                    stack.offset += 5;
                    
                    
                    if(bBASE)
                        throw new Fast.XmlScanException(Fast.Error.DoubleAttribute, "BASE", stack.RestString);
                    
                    // AttributeValueType: String
                    var.m_BASE = stack.ScanNextAttributeValue();
                    
                    bBASE = true;
                    continue;
                }
                stack.CurrentWord = "BLUEPRINT-VALUE";
                // Four overlapping 64-bit reads cover all 16 characters of the name plus '='.
                // Offset then moves by 16.
                if( *(stack.pChar + stack.offset + 1) == 'L' && *(Int64*)(stack.pChar + stack.offset) == 19422138470236226L && *(Int64*)(stack.pChar + stack.offset + 4) == 21955361721417808L && *(Int64*)(stack.pChar + stack.offset + 8) == 18296242856329300L && *(Int64*)(stack.pChar + stack.offset + 12) == 17170269937664076L)
                {
                    // Attribute BLUEPRINT-VALUE of type [String], Attr.Type IDENTIFIER
                    stack.offset += 16;
                    
                    
                    if(bBLUEPRINT_VALUE)
                        throw new Fast.XmlScanException(Fast.Error.DoubleAttribute, "BLUEPRINT-VALUE", stack.RestString);
                    
                    // AttributeValueType: String
                    var.m_BLUEPRINT_VALUE = stack.ScanNextAttributeValue();
                    
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                stack.CurrentWord = "INDEX";
                // One 64-bit read and one 32-bit read cover the 6 characters of the name plus '='.
                if( *(stack.pChar + stack.offset + 1) == 'N' && *(Int64*)(stack.pChar + stack.offset) == 19422065455923273L && (*(UInt32*)(stack.pChar + stack.offset + 4) - 3997784) == 0)
                {
                    // Attribute INDEX of type [String], Attr.Type NUMERIC
                    stack.offset += 6;
                    
                    
                    if(bINDEX)
                        throw new Fast.XmlScanException(Fast.Error.DoubleAttribute, "INDEX", stack.RestString);
                    
                    // AttributeValueType: String
                    var.m_INDEX = stack.ScanNextAttributeValue();
                    
                    bINDEX = true;
                    continue;
                }
                // The loop ends when the scanner reaches '>' or '/>'. Anything else that matched
                // no known name is passed to ScanUnknownAttributeOrTag, and the loop tries again.
                if( *(stack.pChar + stack.offset) == '/' && *(stack.pChar + stack.offset + 1) == '>' || *(stack.pChar + stack.offset) == '>')
                {
                    break;
                }
                
                // Skipping unknown tags or attributes
                stack.ScanUnknownAttributeOrTag();
            }
            stack.CurrentWord = null;
            // DEST is the only required attribute. If the tag ends without it, parsing throws
            // MissingAttribute, naming the element type.
            if(!bDEST)
                throw new Fast.XmlScanException(Fast.Error.MissingAttribute, "BSW-MODE-MANAGER-ERROR-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF", stack.RestString);
            bScanEndTag = true;
            // A plain '>' means content follows, so the character is consumed. Otherwise the
            // scanner checks for a self-closing end, and its result decides whether content is
            // read.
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
                // Content
                String hh = stack.ScanNextContentOfMixedTag();
                // ScanNextContentOfMixedTag must run before ScanEndingXmlTag because both consume
                // from the same scanner position. Their joined results become the content text.
                var.m_Value = hh + stack.ScanEndingXmlTag(); //have always this order!
                stack.AdvanceCharacters();
            }
            else
            {
                // self closing tag
                stack.AdvanceCharacters();
            }
            // After a self-closing tag, the returned object keeps Value as null. The optional
            // attributes that did not appear also stay null.
            return var;
        }
    }
}
