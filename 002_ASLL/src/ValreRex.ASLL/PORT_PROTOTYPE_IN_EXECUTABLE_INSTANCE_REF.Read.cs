/*
 * Parses one PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF element from XML text with a character
 * scanner that compares tag names in place instead of tokenizing. FromXml opens the scanner on the
 * whole string and passes it to _FromXml. _FromXml reads the S and T attributes, then the children
 * in a fixed order: at most one CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF, any number of
 * CONTEXT-COMPONENT-PROTOTYPE-REF, and at most one TARGET-PORT-PROTOTYPE-REF. Each child is parsed
 * by its own type's _FromXml on the same scanner, so Index, Depth and Path are shared and must sit
 * after the child before the next name check.
 */
using ScanAUTOSAR = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF_Read;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
using System;


namespace ValreRex.ASLL {
    public partial class PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF {
        public static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF FromXml(string sXml) {
            // The toolbox check runs before any scanning. The out flag from _FromXml is not used
            // here, and the using block disposes the scanner even when parsing throws.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            
            using(var scan = new ScanAUTOSAR(sXml, "PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF", false)) {
                bool bScanEndTag;
                
                return _FromXml(scan, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Expects the scanner just after the element name, inside the start tag, as the child
        /// calls below arrange it. Returns the filled object. bScanEndTag tells the caller whether
        /// content and a matching end tag follow.
        /// </summary>
        internal static unsafe PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF _FromXml(ScanAUTOSAR s, out bool bScanEndTag) {
            var _this = new PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF();
            
            bool bHasS = false;
            bool bHasT = false;
            
            // Each pass tests for S= or T= at the cursor. If neither matches, the loop stops at
            // '>' or '/>', or skips one unknown attribute and tries again.
            while(true) {
                s.CheckGuard();
                s.EnsureCapacity(2);
                
                s.Tag = "S";
                
                // The two chars are read as one uint so both are compared in a single step. A
                // match advances past the name and '=', and ReadAttributeValue reads the value.
                if(*(uint*)(s.Chars + s.Index) == 0x003D0053U /* S= */) {
                    s.Index += 2u;
                    // A repeated S attribute throws instead of overwriting the first value; T
                    // below works the same way.
                    if(bHasS) throw new XmlScanException(Error.POSITION_OCCUPIED, "S", s.Position);
                    _this.m_S = s.ReadAttributeValue();
                    bHasS = true;
                } else {
                    s.Tag = "T";
                    
                    if(*(uint*)(s.Chars + s.Index) == 0x003D0054U /* T= */) {
                        s.Index += 2u;
                        if(bHasT) throw new XmlScanException(Error.POSITION_OCCUPIED, "T", s.Position);
                        _this.m_T = s.ReadAttributeValue();
                        bHasT = true;
                    } else {
                        if('>' == s.Chars[s.Index] || ('/' == s.Chars[s.Index] && '>' == s.Chars[s.Index + 1u])) break;
                        
                        // Unknown attributes are consumed and dropped, so the writer never emits
                        // them again.
                        s.SkipAttribute();
                    }
                }
            }
            
            // clear last temporary info
            s.Tag = null;
            
            // Empty-tag?
            bScanEndTag = true;
            // A plain '>' means the element has content. Otherwise ScanTagEnd consumes the rest of
            // the tag, and its result decides whether children are read.
            if('>' == s.Chars[s.Index]) s.Index++; else bScanEndTag = s.ScanTagEnd();
            
            // When the start tag already closed the element, no children are read and only the
            // guard check runs.
            if(bScanEndTag) {
                s.CheckGuard();
                s.Depth++;
                // Path holds the name expected at each depth. It is set before the name test, so
                // the slot reflects the child being looked for.
                s.Path[s.Depth] = "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF";
                // 41 chars are needed: '<', the 39-char name, and one more for the IsNameEnd test
                // at offset 40.
                s.EnsureCapacity(41);
                
                // The single char at offset 9 is a cheap pre-test. The XOR-OR chain is zero only
                // when every chunk of the name matches. IsNameEnd rejects longer names that share
                // this prefix.
                if(
                        '<' == s.Chars[s.Index] &&
                        'R' == s.Chars[s.Index + 9u] &&
                    (
                            *(ulong*)(s.Chars + s.Index + 1u) ^ 0x0054004E004F0043UL /* CONT */
                        | *(ulong*)(s.Chars + s.Index + 5u) ^ 0x002D005400580045UL /* EXT- */
                        | *(ulong*)(s.Chars + s.Index + 9u) ^ 0x0054004F004F0052UL /* ROOT */
                        | *(ulong*)(s.Chars + s.Index + 13u) ^ 0x002D00570053002DUL /* -SW- */
                        | *(ulong*)(s.Chars + s.Index + 17u) ^ 0x0050004D004F0043UL /* COMP */
                        | *(ulong*)(s.Chars + s.Index + 21u) ^ 0x004E0045004E004FUL /* ONEN */
                        | *(ulong*)(s.Chars + s.Index + 25u) ^ 0x00520050002D0054UL /* T-PR */
                        | *(ulong*)(s.Chars + s.Index + 29u) ^ 0x0054004F0054004FUL /* OTOT */
                        | *(ulong*)(s.Chars + s.Index + 33u) ^ 0x002D004500500059UL /* YPE- */
                        | *(uint*)(s.Chars + s.Index + 37u) ^ 0x00450052U /* RE */
                        | (ulong)(s.Chars[s.Index + 39u] ^ 'F')
                    ) == 0 &&
                    s.IsNameEnd(40u)
                ) {
                    // Skips '<' plus the name (1 + 39 = 40), so the child parser starts at its
                    // attributes.
                    s.Index += 40u;
                    _this.m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF = PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF._FromXml(s, out bool bRootEndTag);
                    
                    if(bRootEndTag) { // not truncated?
                        // 42 chars are needed: '</', the 39-char name ending at offset 40, and the
                        // char at offset 41 checked for '>'.
                        s.EnsureCapacity(42);
                        
                        if(
                            (
                                    *(uint*)(s.Chars + s.Index) ^ 0x002F003CU /* </ */
                                | *(ulong*)(s.Chars + s.Index + 2u) ^ 0x0054004E004F0043UL /* CONT */
                                | *(ulong*)(s.Chars + s.Index + 6u) ^ 0x002D005400580045UL /* EXT- */
                                | *(ulong*)(s.Chars + s.Index + 10u) ^ 0x0054004F004F0052UL /* ROOT */
                                | *(ulong*)(s.Chars + s.Index + 14u) ^ 0x002D00570053002DUL /* -SW- */
                                | *(ulong*)(s.Chars + s.Index + 18u) ^ 0x0050004D004F0043UL /* COMP */
                                | *(ulong*)(s.Chars + s.Index + 22u) ^ 0x004E0045004E004FUL /* ONEN */
                                | *(ulong*)(s.Chars + s.Index + 26u) ^ 0x00520050002D0054UL /* T-PR */
                                | *(ulong*)(s.Chars + s.Index + 30u) ^ 0x0054004F0054004FUL /* OTOT */
                                | *(ulong*)(s.Chars + s.Index + 34u) ^ 0x002D004500500059UL /* YPE- */
                                | *(uint*)(s.Chars + s.Index + 38u) ^ 0x00450052U /* RE */
                                | (ulong)(s.Chars[s.Index + 40u] ^ 'F')
                            ) != 0
                        ) s.ThrowEndTagMismatch("CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF");
                        
                        // Moves past '</' and the name. A '>' right there is consumed directly;
                        // anything else goes through SkipToTagEnd.
                        s.Index += 41u;
                        if('>' == s.Chars[s.Index]) ++s.Index; else s.SkipToTagEnd();
                    }
                }
                
                // Depth is lowered and raised again, so the same Path slot is reused for the next
                // sibling name.
                s.Depth--;
                s.Depth++;
                s.Path[s.Depth] = "CONTEXT-COMPONENT-PROTOTYPE-REF";
                
                // Reads consecutive CONTEXT-COMPONENT-PROTOTYPE-REF children. The loop breaks at
                // the first element that is not one and leaves it at the cursor for the TARGET
                // test below.
                for(;;) {
                    s.CheckGuard();
                    // 33 chars are needed: '<', the 31-char name, and the char after it for
                    // IsNameEnd.
                    s.EnsureCapacity(33);
                    
                    if(
                            '<' != s.Chars[s.Index] ||
                            'C' != s.Chars[s.Index + 9u] ||
                        (
                                *(ulong*)(s.Chars + s.Index + 1u) ^ 0x0054004E004F0043UL /* CONT */
                            | *(ulong*)(s.Chars + s.Index + 5u) ^ 0x002D005400580045UL /* EXT- */
                            | *(ulong*)(s.Chars + s.Index + 9u) ^ 0x0050004D004F0043UL /* COMP */
                            | *(ulong*)(s.Chars + s.Index + 13u) ^ 0x004E0045004E004FUL /* ONEN */
                            | *(ulong*)(s.Chars + s.Index + 17u) ^ 0x00520050002D0054UL /* T-PR */
                            | *(ulong*)(s.Chars + s.Index + 21u) ^ 0x0054004F0054004FUL /* OTOT */
                            | *(ulong*)(s.Chars + s.Index + 25u) ^ 0x002D004500500059UL /* YPE- */
                            | *(uint*)(s.Chars + s.Index + 29u) ^ 0x00450052U /* RE */
                            | (ulong)(s.Chars[s.Index + 31u] ^ 'F')
                        ) != 0 ||
                        !s.IsNameEnd(32u)
                    ) break;
                    
                    s.Index += 32u;
                    // The list is created on the first match, so it stays null when no such child
                    // is present.
                    if(_this.m_CONTEXT_COMPONENT_PROTOTYPE_REF == null) _this.m_CONTEXT_COMPONENT_PROTOTYPE_REF = new List<PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF>();
                    _this.m_CONTEXT_COMPONENT_PROTOTYPE_REF.Add(PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF._FromXml(s, out bool bComponentEndTag));
                    
                    if(bComponentEndTag) { // not truncated?
                        // 34 chars are needed: '</', the 31 name chars, and the char at offset 33
                        // checked for '>'.
                        s.EnsureCapacity(34);
                        
                        if(
                            (
                                    *(uint*)(s.Chars + s.Index) ^ 0x002F003CU /* </ */
                                | *(ulong*)(s.Chars + s.Index + 2u) ^ 0x0054004E004F0043UL /* CONT */
                                | *(ulong*)(s.Chars + s.Index + 6u) ^ 0x002D005400580045UL /* EXT- */
                                | *(ulong*)(s.Chars + s.Index + 10u) ^ 0x0050004D004F0043UL /* COMP */
                                | *(ulong*)(s.Chars + s.Index + 14u) ^ 0x004E0045004E004FUL /* ONEN */
                                | *(ulong*)(s.Chars + s.Index + 18u) ^ 0x00520050002D0054UL /* T-PR */
                                | *(ulong*)(s.Chars + s.Index + 22u) ^ 0x0054004F0054004FUL /* OTOT */
                                | *(ulong*)(s.Chars + s.Index + 26u) ^ 0x002D004500500059UL /* YPE- */
                                | *(uint*)(s.Chars + s.Index + 30u) ^ 0x00450052U /* RE */
                                | (ulong)(s.Chars[s.Index + 32u] ^ 'F')
                            ) != 0
                        ) s.ThrowEndTagMismatch("CONTEXT-COMPONENT-PROTOTYPE-REF");
                        
                        s.Index += 33u;
                        if('>' == s.Chars[s.Index]) ++s.Index; else s.SkipToTagEnd();
                    }
                }
                
                // Drops spare list capacity once the count is final.
                if(_this.m_CONTEXT_COMPONENT_PROTOTYPE_REF != null) _this.m_CONTEXT_COMPONENT_PROTOTYPE_REF.TrimExcess();
                
                s.Depth--;
                s.CheckGuard();
                s.Depth++;
                s.Path[s.Depth] = "TARGET-PORT-PROTOTYPE-REF";
                // 27 chars are needed: '<', the 25-char name, and the char after it for IsNameEnd.
                // The end tag below needs 28.
                s.EnsureCapacity(27);
                
                if(
                        '<' == s.Chars[s.Index] &&
                        'O' == s.Chars[s.Index + 9u] &&
                    (
                            *(ulong*)(s.Chars + s.Index + 1u) ^ 0x0047005200410054UL /* TARG */
                        | *(ulong*)(s.Chars + s.Index + 5u) ^ 0x0050002D00540045UL /* ET-P */
                        | *(ulong*)(s.Chars + s.Index + 9u) ^ 0x002D00540052004FUL /* ORT- */
                        | *(ulong*)(s.Chars + s.Index + 13u) ^ 0x0054004F00520050UL /* PROT */
                        | *(ulong*)(s.Chars + s.Index + 17u) ^ 0x005000590054004FUL /* OTYP */
                        | *(ulong*)(s.Chars + s.Index + 21u) ^ 0x00450052002D0045UL /* E-RE */
                        | (ulong)(s.Chars[s.Index + 25u] ^ 'F')
                    ) == 0 &&
                    s.IsNameEnd(26u)
                ) {
                    s.Index += 26u;
                    _this.m_TARGET_PORT_PROTOTYPE_REF = PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_PORT_PROTOTYPE_REF._FromXml(s, out bool bTargetEndTag);
                    
                    if(bTargetEndTag) { // not truncated?
                        s.EnsureCapacity(28);
                        
                        if(
                            (
                                    *(uint*)(s.Chars + s.Index) ^ 0x002F003CU /* </ */
                                | *(ulong*)(s.Chars + s.Index + 2u) ^ 0x0047005200410054UL /* TARG */
                                | *(ulong*)(s.Chars + s.Index + 6u) ^ 0x0050002D00540045UL /* ET-P */
                                | *(ulong*)(s.Chars + s.Index + 10u) ^ 0x002D00540052004FUL /* ORT- */
                                | *(ulong*)(s.Chars + s.Index + 14u) ^ 0x0054004F00520050UL /* PROT */
                                | *(ulong*)(s.Chars + s.Index + 18u) ^ 0x005000590054004FUL /* OTYP */
                                | *(ulong*)(s.Chars + s.Index + 22u) ^ 0x00450052002D0045UL /* E-RE */
                                | (ulong)(s.Chars[s.Index + 26u] ^ 'F')
                            ) != 0
                        ) s.ThrowEndTagMismatch("TARGET-PORT-PROTOTYPE-REF");
                        
                        s.Index += 27u;
                        if('>' == s.Chars[s.Index]) ++s.Index; else s.SkipToTagEnd();
                    }
                }
                
                // Returns to this element's depth; matching this element's own end tag is left to
                // the caller.
                s.Depth--;
                s.CheckGuard();
            } else s.CheckGuard();
            
            // Children that were absent leave their fields null.
            return _this;
        }
    }
}
