/*
 * Writes and reads two XML container elements: one holds a list of SHORT_NAME_FRAGMENT children,
 * the other a sequence of policy elements, each of one of three alternative types. On the write
 * side, ToXml runs XmlRuntime.Check and then sToXml, which writes an opening tag, each child
 * through that child's own ToXml, and the closing tag. On the read side, the public
 * FromXml(string) wraps the text in a scanner rooted at the container tag and passes it to the
 * internal FromXml(XmlRoot, out bool), which a parent parser can also call with its own scanner.
 * Pos, Depth and TagStack are shared with the nested child parsers, so each step must leave Pos
 * just past what it consumed.
 */
using XmlRoot = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_IDENTIFIER_INTERFACESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{    
    public partial class DIAGNOSTIC_DATA_IDENTIFIER_INTERFACESHORT_NAME_FRAGMENTS
    {                    
        /// <summary>
        /// Stays null until the parser meets the first child, so an element with no children leaves
        /// it null rather than empty.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// The getter hands out the stored list itself, so changes made through it are seen by
        /// sToXml.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT;} set { m_SHORT_NAME_FRAGMENT = value; } }
                                       
    	/// <summary>
    	/// Public entry for writing. It adds a CR LF after the closing tag, which the internal
    	/// sToXml does not, so a parent writing nested elements calls sToXml or the child's own
    	/// ToXml instead.
    	/// </summary>
    	public void ToXml(XmlStreamWriter sbXml, string sTag)
        {     
            XmlRuntime.Check();                                                  
            sToXml(sbXml, sTag); 
            sbXml.Append('\r', '\n');                         
        }
        
        /// <summary>
        /// Writes the element as an opening tag, a line break, the children and an end tag. With a
        /// null list only the empty pair of tags is written.
        /// </summary>
        internal void sToXml(XmlStreamWriter sbXml, string sTag)
       	{                                       
            int a; 
            // Reserves room for the tag name plus the angle brackets and CR LF written next. For
            // example, a 20-character tag asks for 25 characters.
            a = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)a);                 
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.Append('\r', '\n');        
            
            
            // Null entries inside the list are skipped, so they produce no output, and they would
            // also not survive a write and read round trip.
            if(m_SHORT_NAME_FRAGMENT != null)
            {
                foreach(SHORT_NAME_FRAGMENT Item in m_SHORT_NAME_FRAGMENT)
                {
                    if(Item != null)
                        Item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
                                                                                                                  
			// WriteEndTag closes with the same sTag, so the caller's tag name sets both ends of
			// the element.
			sbXml.WriteEndTag(sTag); 
		}
        
        /// <summary>
        /// Parses a standalone XML string whose root must be a SHORT-NAME-FRAGMENTS element.
        /// Whether an end tag was scanned is thrown away here, because the scanner is disposed
        /// straight after.
        /// </summary>
        public static DIAGNOSTIC_DATA_IDENTIFIER_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            XmlRuntime.Check();
            using(var xrSource = new XmlRoot(sXml, "SHORT-NAME-FRAGMENTS", false))
            {        
                bool _bScanEndTag; 
                return FromXml(xrSource, out _bScanEndTag);
            }   
        }
                                              
        /// <summary>
        /// Expects Pos on the character right after the element name. It returns the parsed object
        /// and reports in bScanEndTag whether the caller must still match this element's end tag.
        /// The callers in this file do that by checking the end tag and then '&gt;'.
        /// </summary>
        internal static DIAGNOSTIC_DATA_IDENTIFIER_INTERFACESHORT_NAME_FRAGMENTS FromXml(XmlRoot s, out bool bScanEndTag)
        {                                           
            var V = new DIAGNOSTIC_DATA_IDENTIFIER_INTERFACESHORT_NAME_FRAGMENTS();
            // Defaults to true so that a bare '>' (no attributes) counts as an element with
            // content.
            bScanEndTag = true;    
            unsafe                           
            {                                                           
                if(*((UInt16*)s.Buffer + s.Pos) == '>')
                {
                    s.Pos++;
                }
                else
                {
                    // When ScanAttributes returns false, the block below is skipped and the object
                    // comes back with a null list.
                    bScanEndTag = s.ScanAttributes();
                }             
            }             
                                          
            if(bScanEndTag)
            {              
                // The child name is pushed once for the whole loop and popped after it, so errors
                // raised while scanning children report that name at this depth.
                s.Depth++;
                s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
                while(true)
                {                    
                    s.SkipWhitespace();  
                    // Twenty-one characters cover the 20 compared or skipped below plus the one
                    // after them that IsTagEnd examines.
                    s.EnsureCapacity(21);
                    unsafe                          
                    {
                        // Matches '<' followed by 19 UTF-16 units, compared 4, 4, 4, 4, 2 and 1
                        // units at a time against fixed constants. IsTagEnd(20) then requires the
                        // name to end there, so a longer name with the same prefix does not match.
                        // Any mismatch ends the child loop, leaving Pos on that character.
                        if(!(*((UInt16*)s.Buffer + s.Pos) == '<' && 
                             *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 1)) == 23081287397408851 &&
                             *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 1 + 4)) == 18296208496590932 &&
                             *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 1 + 8)) == 19703441647796301 &&
                             *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 1 + 12)) == 21673878153658450 &&
                             *(UInt32*)((UInt16*)s.Buffer + (s.Pos + 1 + 16)) == 5111877 &&
                             *(UInt16*)((UInt16*)s.Buffer + (s.Pos + 1 + 18)) == 84 &&
                             s.IsTagEnd(20)))
                        {
                            break;
                        }                      
                    }
                    // Skips '<' and the 19 matched units, so Pos lands where the child's FromXml
                    // expects it, right after the name.
                    s.Pos += 20; 
                      
                    if(V.m_SHORT_NAME_FRAGMENT  == null) 
                    {
                        V.m_SHORT_NAME_FRAGMENT  = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bScanEndTag3;
                    // The child parser moves Pos past the child's attributes and content, and
                    // reports through bScanEndTag3 whether its end tag is still to be read.
                    V.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTag3));
                                    
                    if(bScanEndTag3)
                    {
                        // The end tag is 2 leading units, the 19 name units and the closing '>',
                        // so 22 characters are made available.
                        s.EnsureCapacity(22); 
                        unsafe                           
                        {                                                        
                            // Compares two units at Pos against a fixed constant and then the same
                            // 19-unit name constants as the start-tag test. A mismatch throws,
                            // naming the expected child tag.
                            if(!(*(UInt32*)((UInt16*)s.Buffer + (s.Pos)) == 3080252U &&
                                 *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 2)) == 23081287397408851 &&
                                 *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 6)) == 18296208496590932 &&
                                 *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 10)) == 19703441647796301 &&
                                 *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 14)) == 21673878153658450 &&
                                 *(UInt32*)((UInt16*)s.Buffer + (s.Pos + 18)) == 5111877 &&
                                 *(UInt16*)((UInt16*)s.Buffer + (s.Pos + 20)) == 84))
                            {
                                s.ThrowExpectedEndTag("SHORT-NAME-FRAGMENT");
                            }
                        }             
                        // Skips the 2 leading units and the 19 name units, so Pos lands on the
                        // character that must be '>'.
                        s.Pos += 21;
                        unsafe                           
                        {                                    
                            // No whitespace is allowed between the name and '>' in the end tag;
                            // anything else raises ThrowExpectedClose.
                            if(*((UInt16*)s.Buffer + s.Pos) == '>')
                            {
                                s.Pos++;
                            }
                            else
                            {
                                s.ThrowExpectedClose();
                            }
                        }                                                        
                    }
                } 
                                                
                // Shrinks the list's spare capacity once all children are read. This changes
                // memory only, not the contents.
                if(V.m_SHORT_NAME_FRAGMENT != null)
                {
                    V.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.Depth--;
                // Leaves Pos on the first non-whitespace character after the children, which the
                // caller then checks as this element's end tag.
                s.SkipWhitespace();
            } 
            else
            {
                s.SkipWhitespace();
            } 
            return V; 
        } 
    }
    
    public partial class DIAGNOSTIC_DATA_IDENTIFIER_INTERFACEBLUEPRINT_POLICYS
    {                   
        /// <summary>
        /// Holds the policies in document order as ARObjectBase. Only BLUEPRINT_POLICY_LIST,
        /// BLUEPRINT_POLICY_NOT_MODIFIABLE and BLUEPRINT_POLICY_SINGLE are written back out by
        /// sToXml.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        public List<ARObjectBase> Choice { get { return m_Choice;} set { m_Choice = value; } }
                                       
    	public void ToXml(XmlStreamWriter sbXml, string sTag)
        {     
            XmlRuntime.Check();                                                  
            sToXml(sbXml, sTag); 
            sbXml.Append('\r', '\n');                         
        }
        
        /// <summary>
        /// Same framing as the other sToXml. Each child's tag name comes from its runtime type
        /// rather than from a stored name.
        /// </summary>
        internal void sToXml(XmlStreamWriter sbXml, string sTag)
       	{                                       
            int a; 
            a = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)a);                 
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.Append('\r', '\n');        
            
            
            if(m_Choice != null)
            {
                foreach(ARObjectBase Item in m_Choice)
                {
                    // The three type tests are independent ifs, so an item of none of these types
                    // writes nothing and a null item fails every test. Any item that matches one
                    // of them is written with its own tag.
                    if(Item is BLUEPRINT_POLICY_LIST)
                        ((BLUEPRINT_POLICY_LIST)Item).ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    if(Item is BLUEPRINT_POLICY_NOT_MODIFIABLE)
                        ((BLUEPRINT_POLICY_NOT_MODIFIABLE)Item).ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    if(Item is BLUEPRINT_POLICY_SINGLE)
                        ((BLUEPRINT_POLICY_SINGLE)Item).ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                }
            }
                                                                                                                  
			sbXml.WriteEndTag(sTag); 
		}
        
        /// <summary>
        /// Parses a standalone XML string whose root must be a BLUEPRINT-POLICYS element, then
        /// disposes the scanner.
        /// </summary>
        public static DIAGNOSTIC_DATA_IDENTIFIER_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            XmlRuntime.Check();
            using(var xrSource = new XmlRoot(sXml, "BLUEPRINT-POLICYS", false))
            {        
                bool _bScanEndTag; 
                return FromXml(xrSource, out _bScanEndTag);
            }   
        }
                                              
        /// <summary>
        /// Works like the fragment parser, but each pass of its loop reads one element that may be
        /// any of the three policy kinds, in any order and repeated.
        /// </summary>
        internal static DIAGNOSTIC_DATA_IDENTIFIER_INTERFACEBLUEPRINT_POLICYS FromXml(XmlRoot s, out bool bScanEndTag)
        {                                           
            var V = new DIAGNOSTIC_DATA_IDENTIFIER_INTERFACEBLUEPRINT_POLICYS();
            bScanEndTag = true;    
            unsafe                           
            {                                                           
                if(*((UInt16*)s.Buffer + s.Pos) == '>')
                {
                    s.Pos++;
                }
                else
                {
                    bScanEndTag = s.ScanAttributes();
                }             
            }             
                                          
            // Unlike the fragment parser, nothing is pushed here for the loop as a whole. Each
            // alternative below pushes and pops its own tag name.
            if(bScanEndTag)
            {              
                // Each pass tries the alternatives in a fixed order: list, not-modifiable, single.
                // For example, a body holding SINGLE, LIST, SINGLE runs three passes and stores
                // three items in that order; a fourth pass finds no match and stops.
                while(true)
                {                    
                    s.SkipWhitespace();  
                    // Reset on every pass. A non-null value tells the later alternatives that this
                    // pass has already consumed an element.
                    ARObjectBase _ChoiceItem = null;
                    // Pushing the candidate name before the test lets errors inside that child
                    // report it. The matching Depth-- runs whether or not the test matched.
                    s.Depth++;
                    s.TagStack[s.Depth] = "BLUEPRINT-POLICY-LIST";
                    // 23 characters cover '<', the 21-unit name and the one character checked by
                    // IsTagEnd(22).
                    s.EnsureCapacity(23);
                    unsafe                          
                    {
                        // Compares '<' and 21 units (4, 4, 4, 4, 4 and 1 at a time) against fixed
                        // constants. IsTagEnd(22) rejects longer names that share the prefix; this
                        // matters because the first 16 units are shared with the other two
                        // alternatives.
                        if(*((UInt16*)s.Buffer + s.Pos) == '<' && 
                            *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 1)) == 19422138470236226 &&
                            *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 1 + 4)) == 21955361721417808 &&
                            *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 1 + 8)) == 22236866760474708 &&
                            *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 1 + 12)) == 25051560694841420 &&
                            *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 1 + 16)) == 23362736604577837 &&
                            *(UInt16*)((UInt16*)s.Buffer + (s.Pos + 1 + 20)) == 84 &&
                            s.IsTagEnd(22))
                        {
                            // Skips '<' and the 21-unit name before handing over to the child
                            // parser.
                            s.Pos += 22;
                            if(_ChoiceItem != null)
                            {    
                                throw new XmlScanException(Error.ChoiceExceeded_X, "BLUEPRINT-POLICY-LIST", s.Context);
                            }
                            bool bScanEndTag1;
                            _ChoiceItem = BLUEPRINT_POLICY_LIST.FromXml(s, out bScanEndTag1);
                                
                            // The closing check mirrors the start test: two leading units, the 21
                            // name units, then '>'. That is 24 characters, hence
                            // EnsureCapacity(24).
                            if(bScanEndTag1)
                            {
                                s.EnsureCapacity(24); 
                                unsafe                           
                                {                                                        
                                    // A mismatch throws here rather than trying another
                                    // alternative, because this element's start tag has already
                                    // been consumed.
                                    if(!(*(UInt32*)((UInt16*)s.Buffer + (s.Pos)) == 3080252U &&
                                         *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 2)) == 19422138470236226 &&
                                         *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 6)) == 21955361721417808 &&
                                         *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 10)) == 22236866760474708 &&
                                         *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 14)) == 25051560694841420 &&
                                         *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 18)) == 23362736604577837 &&
                                         *(UInt16*)((UInt16*)s.Buffer + (s.Pos + 22)) == 84))
                                    {
                                        s.ThrowExpectedEndTag("BLUEPRINT-POLICY-LIST");
                                    }
                                }             
                                // Skips the 2 leading units and 21 name units, leaving Pos on the
                                // required '>'.
                                s.Pos += 23;
                                unsafe                           
                                {                                    
                                    if(*((UInt16*)s.Buffer + s.Pos) == '>')
                                    {
                                        s.Pos++;
                                    }
                                    else
                                    {
                                        s.ThrowExpectedClose();
                                    }
                                }                                                        
                            }
                        }
                    }
                    
                    // Pops the candidate name whether or not the list form matched, so Depth is
                    // the same on every path into the next alternative.
                    s.Depth--;

                    // Tried only when the list form did not match at this position.
                    if (_ChoiceItem == null)
                    {
                        s.Depth++;
                        s.TagStack[s.Depth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        // The not-modifiable tag is 31 units after '<', so 33 characters cover it
                        // plus the one examined by IsTagEnd(32).
                        s.EnsureCapacity(33);
                        unsafe                          
                        {
                            if(*((UInt16*)s.Buffer + s.Pos) == '<' && 
                                *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 1)) == 19422138470236226 &&
                                *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 1 + 4)) == 21955361721417808 &&
                                *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 1 + 8)) == 22236866760474708 &&
                                *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 1 + 12)) == 25051560694841420 &&
                                *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 1 + 16)) == 23644237351223341 &&
                                *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 1 + 20)) == 19140637723787309 &&
                                *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 1 + 24)) == 18296187023392841 &&
                                *(UInt32*)((UInt16*)s.Buffer + (s.Pos + 1 + 28)) == 4980802 &&
                                *(UInt16*)((UInt16*)s.Buffer + (s.Pos + 1 + 30)) == 69 &&
                                s.IsTagEnd(32))
                            {
                                // Skips '<' and the 31 matched units; the end tag check that
                                // follows is 34 characters long and ends with Pos += 33 before
                                // '>'.
                                s.Pos += 32;
                                if(_ChoiceItem != null)
                                {    
                                    throw new XmlScanException(Error.ChoiceExceeded_X, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.Context);
                                }
                                bool bScanEndTag1;
                                _ChoiceItem = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml(s, out bScanEndTag1);
                                    
                                if(bScanEndTag1)
                                {
                                    s.EnsureCapacity(34); 
                                    unsafe                           
                                    {                                                        
                                        // Shares its first 16 compared units with the other
                                        // alternatives and differs from the next 16 units on. A
                                        // mismatch throws ThrowExpectedEndTag.
                                        if(!(*(UInt32*)((UInt16*)s.Buffer + (s.Pos)) == 3080252U &&
                                             *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 2)) == 19422138470236226 &&
                                             *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 6)) == 21955361721417808 &&
                                             *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 10)) == 22236866760474708 &&
                                             *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 14)) == 25051560694841420 &&
                                             *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 18)) == 23644237351223341 &&
                                             *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 22)) == 19140637723787309 &&
                                             *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 26)) == 18296187023392841 &&
                                             *(UInt32*)((UInt16*)s.Buffer + (s.Pos + 30)) == 4980802 &&
                                             *(UInt16*)((UInt16*)s.Buffer + (s.Pos + 32)) == 69))
                                        {
                                            s.ThrowExpectedEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                        }
                                    }             
                                    s.Pos += 33;
                                    unsafe                           
                                    {                                    
                                        if(*((UInt16*)s.Buffer + s.Pos) == '>')
                                        {
                                            s.Pos++;
                                        }
                                        else
                                        {
                                            s.ThrowExpectedClose();
                                        }
                                    }                                                        
                                }
                            }
                        }

                        s.Depth--;
                    }

                    // Last alternative, reached only when neither earlier form matched.
                    if (_ChoiceItem == null)
                    {
                        s.Depth++;
                        s.TagStack[s.Depth] = "BLUEPRINT-POLICY-SINGLE";
                        // The single form's name is 23 units after '<': 24 characters plus one
                        // more for IsTagEnd(24).
                        s.EnsureCapacity(25);
                        unsafe                          
                        {
                            if(*((UInt16*)s.Buffer + s.Pos) == '<' && 
                                *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 1)) == 19422138470236226 &&
                                *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 1 + 4)) == 21955361721417808 &&
                                *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 1 + 8)) == 22236866760474708 &&
                                *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 1 + 12)) == 25051560694841420 &&
                                *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 1 + 16)) == 21955361721483309 &&
                                *(UInt32*)((UInt16*)s.Buffer + (s.Pos + 1 + 20)) == 4980807 &&
                                *(UInt16*)((UInt16*)s.Buffer + (s.Pos + 1 + 22)) == 69 &&
                                s.IsTagEnd(24))
                            {
                                // Skips '<' and the 23 name units. The end tag then needs 26
                                // characters and is skipped with Pos += 25 before the '>' check.
                                s.Pos += 24;
                                if(_ChoiceItem != null)
                                {    
                                    throw new XmlScanException(Error.ChoiceExceeded_X, "BLUEPRINT-POLICY-SINGLE", s.Context);
                                }
                                bool bScanEndTag1;
                                _ChoiceItem = BLUEPRINT_POLICY_SINGLE.FromXml(s, out bScanEndTag1);
                                    
                                if(bScanEndTag1)
                                {
                                    s.EnsureCapacity(26); 
                                    unsafe                           
                                    {                                                        
                                        // Same layout as the other end-tag checks: two units, then
                                        // the name constants used in the start test.
                                        if(!(*(UInt32*)((UInt16*)s.Buffer + (s.Pos)) == 3080252U &&
                                             *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 2)) == 19422138470236226 &&
                                             *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 6)) == 21955361721417808 &&
                                             *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 10)) == 22236866760474708 &&
                                             *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 14)) == 25051560694841420 &&
                                             *(UInt64*)((UInt16*)s.Buffer + (s.Pos + 18)) == 21955361721483309 &&
                                             *(UInt32*)((UInt16*)s.Buffer + (s.Pos + 22)) == 4980807 &&
                                             *(UInt16*)((UInt16*)s.Buffer + (s.Pos + 24)) == 69))
                                        {
                                            s.ThrowExpectedEndTag("BLUEPRINT-POLICY-SINGLE");
                                        }
                                    }             
                                    s.Pos += 25;
                                    unsafe                           
                                    {                                    
                                        if(*((UInt16*)s.Buffer + s.Pos) == '>')
                                        {
                                            s.Pos++;
                                        }
                                        else
                                        {
                                            s.ThrowExpectedClose();
                                        }
                                    }                                                        
                                }
                            }
                        }

                        s.Depth--;
                    }

                    // No alternative matched, so Pos sits on something that is not a policy start
                    // tag (normally the container's end tag) and the loop ends without consuming
                    // it.
                    if (_ChoiceItem == null)
                        break;

                    // Created lazily, so a container with no policies keeps a null Choice.
                    if(V.m_Choice == null) 
                    {
                        V.m_Choice = new List<ARObjectBase>();
                    }

                    // Items are appended in the order they appear in the document; repeated kinds
                    // are kept.
                    V.m_Choice.Add(_ChoiceItem);
                }                       
                                                
                if(V.m_Choice != null)
                {
                    V.m_Choice.TrimExcess();
                }
                // Leaves Pos on the first non-whitespace character after the last policy, where
                // the caller expects this element's end tag.
                s.SkipWhitespace();
            } 
            else
            {
                // Reached when ScanAttributes reported there is no content to read. Whitespace is
                // skipped and the empty object is returned.
                s.SkipWhitespace();
            } 
            // The returned object may have a null Choice; callers must handle that as well as an
            // empty list.
            return V; 
        } 
    }
}
