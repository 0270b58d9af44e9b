/*
 * Serializes and parses two XML container elements: one holds a list of SHORT_NAME_FRAGMENT
 * children, the other a list whose items may each be one of three blueprint-policy types. ToXml
 * writes the opening tag, then each child through the child's own ToXml, then passes the tag to
 * AddEndTagLength. FromXml wraps a string in an XmlScanner and calls Implmnt_FromXml, which other
 * parsers can also call with a scanner sitting just after an element name. Parsing reads the
 * scanner's Buffer at the shared index pXml, moves it past each recognised child, and stops at the
 * first content no branch matches.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_RECOVERY_ACTION_INTERFACESHORT_NAME_FRAGMENTS_PHM_RECOVERY_ACTION_INTERFACEBLUEPRINT_POLICYS;
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class PHM_RECOVERY_ACTION_INTERFACESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the parser meets a first child, so a parsed element with no children
        /// leaves it null rather than empty.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// Exposes the list itself, so callers can change the children in place. The writer treats
        /// a null list the same as an empty one.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT{get{return m_SHORT_NAME_FRAGMENT;}set{m_SHORT_NAME_FRAGMENT=value;}}
        
        #region ToXml ()
        //---------------------------------------------------------
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Both arguments must be non-null. sTag is used as the element name and its length
            // feeds the length count in ToXml_Implmnt.
            Contract.Requires(sbXml != null);
            Contract.Requires(sTag != null);
            
            // The Implmnt variant writes no trailing line break, so this public entry adds the CR
            // LF after the element.
            ToXml_Implmnt(sbXml, sTag);
            sbXml.Write('\x000D', '\x000A');
        }
        //---------------------------------------------------------
        internal void ToXml_Implmnt(XmlStreamWriter sbXml, string sTag)
        {
            // Length count for the tag text plus a fixed overhead of 5. For example, a
            // 17-character tag gives 22, which is passed to AddLength before any character is
            // written.
            int iLength = 5/*'<'...'>'newline'</'*/ + sTag.Length;
            
            sbXml.AddLength((uint) iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The opening tag is followed by CR LF, so each child starts on a new line.
            sbXml.Write('>', '\x000D', '\x000A');
            
            {
                // A null list writes no children, only the opening tag and the end handling, just
                // like an empty list.
                if(m_SHORT_NAME_FRAGMENT != null)
                {
                    foreach(SHORT_NAME_FRAGMENT _SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                    {
                        // Null entries are skipped without output. Each child receives the element
                        // name twice, in the form its own ToXml takes.
                        if(_SHORT_NAME_FRAGMENT != null) _SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            
            // Called only after every child is written, so the end handling follows the last
            // child.
            sbXml.AddEndTagLength(sTag);
        }
        #endregion
        
        #region FromXml ()
        //---------------------------------------------------------
        public static PHM_RECOVERY_ACTION_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The string must be non-null. The scanner is built for the expected root name, and
            // the false argument is passed through as it stands.
            Contract.Requires(sXml != null);            
            
            // The using block disposes the scanner even when parsing throws, for example on a
            // missing close tag.
            using(XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                // The end-tag flag is discarded here, because this entry only returns the object.
                return Implmnt_FromXml(s, out bScanEndTag);
            }
        }
        //---------------
        internal static unsafe PHM_RECOVERY_ACTION_INTERFACESHORT_NAME_FRAGMENTS Implmnt_FromXml(XmlScanner s, out bool bScanEndTag)
        {
            Contract.Requires(s != null);
            
            PHM_RECOVERY_ACTION_INTERFACESHORT_NAME_FRAGMENTS iOM = new PHM_RECOVERY_ACTION_INTERFACESHORT_NAME_FRAGMENTS();
            
            bScanEndTag = true;
            
            // A bare '>' is consumed directly. Otherwise SkipAttributesUntilTagEnd steps over the
            // attributes, and its result decides whether any children are read.
            if(s.Buffer[s.pXml] == '>') s.pXml += 1;
            else bScanEndTag = s.SkipAttributesUntilTagEnd();
            
            // When the flag is false, no children are read, the list stays null and only spaces
            // are skipped.
            if(bScanEndTag == true)
            {
                // The child tag name is pushed once for the whole loop and popped after it, so the
                // push and pop stay balanced however many children appear.
                s.StackTag("SHORT-NAME-FRAGMENT");
                while(true)
                {    
                    s.SkipSpaces(); s.AssureForX5Element(21/*<S...<SHORT-NAME-FRAGMENT>*/);
                    // The test checks '<' at offset 0 and 'S' at offset 1, then checks the
                    // characters at offsets 1 to 19 as four 64-bit reads, one 32-bit read and one
                    // 16-bit read. The difference from each fixed constant is ORed, so the
                    // combined result is zero only when every chunk matches. That covers 20 UTF-16
                    // characters before SkipNByName(20) is tried.
                    if((*((ushort*) (s.Buffer) + s.pXml + 0) == (ushort) '<') && (*((ushort*) (s.Buffer) + s.pXml + 1) == (ushort) 'S') && ((*(long*) ((ushort*) (s.Buffer) + s.pXml + 1) - (long) 0x0052_004F_0048_0053) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 5) - (long) 0x0041_004E_002D_0054) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 9) - (long) 0x0046_002D_0045_004D) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 13) - (long) 0x004D_0047_0041_0052) | ((long) *(uint*) ((ushort*) (s.Buffer) + s.pXml + 17) - (long) 0x004E_0045) | ((long) *((ushort*) (s.Buffer) + s.pXml + 19) - (long) 'T')) == 0 && s.SkipNByName(20))
                    {    
                        // Moves past the 20 matched characters, leaving pXml where the child
                        // parser expects to find '>' or attributes.
                        s.pXml += 20;
                        // The list is created lazily, only when a first child matches.
                        if(iOM.m_SHORT_NAME_FRAGMENT == null) iOM.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        bool bSNFScanEndTag;
                        // The child parser moves pXml forward through the child's content. Its
                        // flag says whether a separate close tag must follow.
                        iOM.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.S_FromXml(s, out bSNFScanEndTag));
                        // When the child reports false, no closing tag is checked and the loop
                        // looks straight for the next sibling.
                        if(bSNFScanEndTag == true)
                        {
                            s.AssureForX5Element(22/*</SHORT-NAME-FRAGMENT>*/);
                            // The same OR-of-differences test runs over 21 characters: one 32-bit
                            // read at offset 0, four 64-bit reads from offset 2, a 32-bit read at
                            // 18 and a 16-bit read at 20. Any mismatch throws, naming the child
                            // tag.
                            if((((long) *(uint*) ((ushort*) (s.Buffer) + s.pXml) - (long) 0x002F_003C) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 2) - (long) 0x0052_004F_0048_0053) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 6) - (long) 0x0041_004E_002D_0054) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 10) - (long) 0x0046_002D_0045_004D) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 14) - (long) 0x004D_0047_0041_0052) | ((long) *(uint*) ((ushort*) (s.Buffer) + s.pXml + 18) - (long) 0x004E_0045) | ((long) *((ushort*) (s.Buffer) + s.pXml + 20) - (long) 'T')) != 0) s.ThrowCloseTagMissing("SHORT-NAME-FRAGMENT");
                            // Steps over the 21 checked characters, so the next character must be
                            // the closing '>'. Anything else raises ThrowCloseBracketMissing.
                            s.pXml += 21/*</S...</SHORT-NAME-FRAGMENT*/;
                            if(s.Buffer[s.pXml] == '>') s.pXml += 1;
                            else s.ThrowCloseBracketMissing();
                        }
                    }
                    else break;
                }
                // Trimming happens only for a list that was created, and it shrinks capacity to
                // the number of children read.
                if(iOM.m_SHORT_NAME_FRAGMENT != null) iOM.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.UnstackTag(); /* SHORT-NAME-FRAGMENT */
                // Leaves pXml after whitespace, so the caller finds this element's own close tag
                // next.
                s.SkipSpaces();
            }
            else s.SkipSpaces();
            
            return iOM;
        }
        #endregion
    }
    //=============================================================================
    public partial class PHM_RECOVERY_ACTION_INTERFACEBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Holds a mix of BLUEPRINT_POLICY_LIST, BLUEPRINT_POLICY_NOT_MODIFIABLE and
        /// BLUEPRINT_POLICY_SINGLE objects in document order. It is null when no child was parsed.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        /// <summary>
        /// Any ARObjectBase can be stored here, but the writer only outputs items of the three
        /// policy types.
        /// </summary>
        public List<ARObjectBase> Choice{get{return m_Choice;}set{m_Choice=value;}}
        
        #region ToXml ()
        //---------------------------------------------------------
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Contract.Requires(sbXml != null);
            Contract.Requires(sTag != null);
            
            ToXml_Implmnt(sbXml, sTag);
            sbXml.Write('\x000D', '\x000A');
        }
        //---------------------------------------------------------
        internal void ToXml_Implmnt(XmlStreamWriter sbXml, string sTag)
        {
            // Same length count as the other class: the tag length plus 5.
            int iLength = 5/*'<'...'>'newline'</'*/ + sTag.Length;
            
            sbXml.AddLength((uint) iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\x000D', '\x000A');
            
            {
                if(m_Choice != null)
                {
                    foreach(ARObjectBase _Choice in m_Choice)
                    {
                        // Each item is tested against all three types with 'as'. An item of
                        // another type, or a null item, writes nothing and is dropped without
                        // notice.
                        BLUEPRINT_POLICY_LIST BLUEPRINT_POLICY_LIST_ = _Choice as BLUEPRINT_POLICY_LIST;
                        if(BLUEPRINT_POLICY_LIST_ != null) BLUEPRINT_POLICY_LIST_.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                        
                        BLUEPRINT_POLICY_NOT_MODIFIABLE BLUEPRINT_POLICY_NOT_MODIFIABLE_ = _Choice as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                        if(BLUEPRINT_POLICY_NOT_MODIFIABLE_ != null) BLUEPRINT_POLICY_NOT_MODIFIABLE_.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                        
                        BLUEPRINT_POLICY_SINGLE BLUEPRINT_POLICY_SINGLE_ = _Choice as BLUEPRINT_POLICY_SINGLE;
                        if(BLUEPRINT_POLICY_SINGLE_ != null) BLUEPRINT_POLICY_SINGLE_.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            
            sbXml.AddEndTagLength(sTag);
        }
        #endregion
        
        #region FromXml ()
        //---------------------------------------------------------
        public static PHM_RECOVERY_ACTION_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            Contract.Requires(sXml != null);            
            
            using(XmlScanner s = new XmlScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool bScanEndTag;
                return Implmnt_FromXml(s, out bScanEndTag);
            }
        }
        //---------------
        internal static unsafe PHM_RECOVERY_ACTION_INTERFACEBLUEPRINT_POLICYS Implmnt_FromXml(XmlScanner s, out bool bScanEndTag)
        {
            Contract.Requires(s != null);
            
            PHM_RECOVERY_ACTION_INTERFACEBLUEPRINT_POLICYS iOM = new PHM_RECOVERY_ACTION_INTERFACEBLUEPRINT_POLICYS();
            
            bScanEndTag = true;
            
            if(s.Buffer[s.pXml] == '>') s.pXml += 1;
            else bScanEndTag = s.SkipAttributesUntilTagEnd();
            
            if(bScanEndTag == true)
            {        
                // Each pass reads at most one child. The three alternatives are tried in a fixed
                // order, and the loop ends when none of them matches at the current position.
                while(true)
                {    
                    s.SkipSpaces();
                    // This local shares the field's name but is a separate variable. It records
                    // which alternative matched on this pass, and null means no match yet.
                    ARObjectBase m_Choice = null;                                    
/* ITEM A */
                    s.StackTag("BLUEPRINT-POLICY-LIST");
                    s.AssureForX5Element(23/*<B...<BLUEPRINT-POLICY-LIST>*/);
                    // The check at offset 18 ('L' here, 'N' and 'S' in the other branches) is the
                    // character where the three candidate names differ. The long comparison then
                    // covers offsets 1 to 21, which is 22 characters in total.
                    if(*((ushort*) (s.Buffer) + s.pXml + 0) == (ushort) '<' && *((ushort*) (s.Buffer) + s.pXml + 18) == (ushort) 'L' && ((*(long*) ((ushort*) (s.Buffer) + s.pXml + 1) - (long) 0x0045_0055_004C_0042) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 5) - (long) 0x004E_0049_0052_0050) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 9) - (long) 0x004F_0050_002D_0054) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 13) - (long) 0x0059_0043_0049_004C) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 17) - (long) 0x0053_0049_004C_002D) | ((long) *((ushort*) (s.Buffer) + s.pXml + 21) - (long) 'T')) == 0 && s.SkipNByName(22))
                    {    
                        s.pXml += 22;
                        bool bPolicyListCollScanEndTag;
                        // On a match the parsed object becomes this pass's choice, which skips the
                        // later alternatives.
                        m_Choice = BLUEPRINT_POLICY_LIST.S_FromXml(s, out bPolicyListCollScanEndTag);
                        if(bPolicyListCollScanEndTag == true)
                        {        
                            s.AssureForX5Element(24/*</B...</BLUEPRINT-POLICY-LIST>*/);
                            // The close-tag test spans 23 characters, 0 to 22, and throws when any
                            // chunk differs.
                            if((((long) *(uint*) ((ushort*) (s.Buffer) + s.pXml) - (long) 0x002F_003C) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 2) - (long) 0x0045_0055_004C_0042) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 6) - (long) 0x004E_0049_0052_0050) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 10) - (long) 0x004F_0050_002D_0054) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 14) - (long) 0x0059_0043_0049_004C) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 18) - (long) 0x0053_0049_004C_002D) | ((long) *((ushort*) (s.Buffer) + s.pXml + 22) - (long) 'T')) != 0) s.ThrowCloseTagMissing("BLUEPRINT-POLICY-LIST");
                            s.pXml += 23/*</B...</BLUEPRINT-POLICY-LIST*/;
                            if(s.Buffer[s.pXml] == '>') s.pXml += 1;
                            else s.ThrowCloseBracketMissing();
                        }
                    }
                    // The pop happens whether or not the name matched, balancing the push made
                    // just before the attempt.
                    s.UnstackTag(); /* BLUEPRINT-POLICY-LIST */
                    
                    // The second alternative is tried only when the first did not match, so at
                    // most one child is consumed per pass.
                    if(m_Choice == null)
                    {
/* ITEM B */
                        s.StackTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                        s.AssureForX5Element(33/*<B...<BLUEPRINT-POLICY-NOT-MODIFIABLE>*/);
                        // This name runs 32 characters: seven 64-bit reads from offset 1, then a
                        // 32-bit read at 29 and a 16-bit read at 31.
                        if(*((ushort*) (s.Buffer) + s.pXml + 0) == (ushort) '<' && *((ushort*) (s.Buffer) + s.pXml + 18) == (ushort) 'N' && ((*(long*) ((ushort*) (s.Buffer) + s.pXml + 1) - (long) 0x0045_0055_004C_0042) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 5) - (long) 0x004E_0049_0052_0050) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 9) - (long) 0x004F_0050_002D_0054) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 13) - (long) 0x0059_0043_0049_004C) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 17) - (long) 0x0054_004F_004E_002D) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 21) - (long) 0x0044_004F_004D_002D) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 25) - (long) 0x0041_0049_0046_0049) | ((long) *(uint*) ((ushort*) (s.Buffer) + s.pXml + 29) - (long) 0x004C_0042) | ((long) *((ushort*) (s.Buffer) + s.pXml + 31) - (long) 'E')) == 0 && s.SkipNByName(32))
                        {    
                            s.pXml += 32;
                            bool bPolicyNotModifiableObjCollScanEndTag;
                            m_Choice = BLUEPRINT_POLICY_NOT_MODIFIABLE.S_FromXml(s, out bPolicyNotModifiableObjCollScanEndTag);
                            if(bPolicyNotModifiableObjCollScanEndTag == true)
                            {        
                                s.AssureForX5Element(34/*</B...</BLUEPRINT-POLICY-NOT-MODIFIABLE>*/);
                                // The closing form is 33 characters. After it, pXml moves by 33
                                // and a '>' must follow.
                                if((((long) *(uint*) ((ushort*) (s.Buffer) + s.pXml) - (long) 0x002F_003C) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 2) - (long) 0x0045_0055_004C_0042) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 6) - (long) 0x004E_0049_0052_0050) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 10) - (long) 0x004F_0050_002D_0054) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 14) - (long) 0x0059_0043_0049_004C) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 18) - (long) 0x0054_004F_004E_002D) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 22) - (long) 0x0044_004F_004D_002D) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 26) - (long) 0x0041_0049_0046_0049) | ((long) *(uint*) ((ushort*) (s.Buffer) + s.pXml + 30) - (long) 0x004C_0042) | ((long) *((ushort*) (s.Buffer) + s.pXml + 32) - (long) 'E')) != 0) s.ThrowCloseTagMissing("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                s.pXml += 33/*</B...</BLUEPRINT-POLICY-NOT-MODIFIABLE*/;
                                if(s.Buffer[s.pXml] == '>') s.pXml += 1;
                                else s.ThrowCloseBracketMissing();
                            }
                        }
                        // The pop runs on both paths, which keeps the tag stack balanced for the
                        // next alternative.
                        s.UnstackTag(); /* BLUEPRINT-POLICY-NOT-MODIFIABLE */
                    }
                    if(m_Choice == null)
                    {
/* ITEM C */
                        s.StackTag("BLUEPRINT-POLICY-SINGLE");
                        s.AssureForX5Element(25/*<B...<BLUEPRINT-POLICY-SINGLE>*/);
                        // The third name runs 24 characters: five 64-bit reads from offset 1, a
                        // 32-bit read at 21 and a 16-bit read at 23.
                        if(*((ushort*) (s.Buffer) + s.pXml + 0) == (ushort) '<' && *((ushort*) (s.Buffer) + s.pXml + 18) == (ushort) 'S' && ((*(long*) ((ushort*) (s.Buffer) + s.pXml + 1) - (long) 0x0045_0055_004C_0042) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 5) - (long) 0x004E_0049_0052_0050) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 9) - (long) 0x004F_0050_002D_0054) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 13) - (long) 0x0059_0043_0049_004C) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 17) - (long) 0x004E_0049_0053_002D) | ((long) *(uint*) ((ushort*) (s.Buffer) + s.pXml + 21) - (long) 0x004C_0047) | ((long) *((ushort*) (s.Buffer) + s.pXml + 23) - (long) 'E')) == 0 && s.SkipNByName(24))
                        {    
                            s.pXml += 24;
                            bool bPolicySingleObjCollScanEndTag;
                            m_Choice = BLUEPRINT_POLICY_SINGLE.S_FromXml(s, out bPolicySingleObjCollScanEndTag);
                            if(bPolicySingleObjCollScanEndTag == true)
                            {        
                                s.AssureForX5Element(26/*</B...</BLUEPRINT-POLICY-SINGLE>*/);
                                // A 25-character close-tag test. A mismatch throws
                                // ThrowCloseTagMissing with this child's name.
                                if((((long) *(uint*) ((ushort*) (s.Buffer) + s.pXml) - (long) 0x002F_003C) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 2) - (long) 0x0045_0055_004C_0042) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 6) - (long) 0x004E_0049_0052_0050) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 10) - (long) 0x004F_0050_002D_0054) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 14) - (long) 0x0059_0043_0049_004C) | (*(long*) ((ushort*) (s.Buffer) + s.pXml + 18) - (long) 0x004E_0049_0053_002D) | ((long) *(uint*) ((ushort*) (s.Buffer) + s.pXml + 22) - (long) 0x004C_0047) | ((long) *((ushort*) (s.Buffer) + s.pXml + 24) - (long) 'E')) != 0) s.ThrowCloseTagMissing("BLUEPRINT-POLICY-SINGLE");
                                s.pXml += 25/*</B...</BLUEPRINT-POLICY-SINGLE*/;
                                if(s.Buffer[s.pXml] == '>') s.pXml += 1;
                                else s.ThrowCloseBracketMissing();
                            }
                        }
                        s.UnstackTag(); /* BLUEPRINT-POLICY-SINGLE */
                    }
                    // No alternative matched, so the loop ends with pXml still at the unrecognised
                    // content.
                    if(m_Choice == null) break;
                    // The list is created only on the first recognised child, so an element with
                    // no matches yields a null list.
                    if(iOM.m_Choice == null) iOM.m_Choice = new List<ARObjectBase>();
                    iOM.m_Choice.Add(m_Choice);
                }
                // Capacity is trimmed to the count read, and only when at least one child was
                // added.
                if(iOM.m_Choice != null) iOM.m_Choice.TrimExcess();
                s.SkipSpaces();
            }
            else s.SkipSpaces();
            
            // Returned even with a null list. Callers see no difference between an empty element
            // and one whose content matched no alternative.
            return iOM;
        }
        #endregion
    }
}
