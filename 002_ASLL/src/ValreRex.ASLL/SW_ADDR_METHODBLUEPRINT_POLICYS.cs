/*
 * Serializes and parses an XML element whose children are a mixed sequence of three policy element
 * kinds, all held in one list of ARObjectBase. ToXml wraps ToXmlInternal, which writes the opening
 * tag, hands each list item to its own type's ToXml under the matching tag name, and finishes with
 * a call given sTag. FromXml builds a scanner over a string whose root is BLUEPRINT-POLICYS and
 * passes it to FromXmlInternal. FromXmlInternal loops, trying the three child tags in a fixed
 * order and appending each parsed child, and stops at the first position where none of them
 * matches. Nested FromXmlInternal calls report through their out flag whether the caller must
 * still match a closing tag.
 */
using ValreRex.Xml.Dialects.File_SW_ADDR_METHODBLUEPRINT_POLICYS;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class SW_ADDR_METHODBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Backing list for Choice. After parsing it stays null when no child element was read,
        /// rather than becoming an empty list, and ToXml writes no children when it is null.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        
        /// <summary>
        /// The getter hands out the list itself, so a caller that edits it changes what ToXml
        /// writes.
        /// </summary>
        public List<ARObjectBase> Choice
        {
            get
            {
                return m_Choice;
            }
            set
            {
                m_Choice = value;
            }
        }

            #region ToXml
        
        /// <summary>
        /// Runs Global.Check, writes the element, then writes a CR LF pair after the element's
        /// close.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Global.Check();
            
            ToXmlInternal(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
        	// The value passed before writing is derived from the tag length; for the 17-character
        	// tag BLUEPRINT-POLICYS it is 22.
        	int tmp = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)(tmp));
            
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list writes only the open tag and the final call given sTag.
            if (m_Choice != null)
            {
                // Each item is tested against all three policy types in turn and written under the
                // tag of the type it is. A null item, or an item of any other type, writes
                // nothing, and output order follows list order.
                foreach (ARObjectBase item in m_Choice)
                {
                    BLUEPRINT_POLICY_LIST policyList = item as BLUEPRINT_POLICY_LIST;
                    if (policyList != null)
                    {
                        policyList.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }
                    BLUEPRINT_POLICY_NOT_MODIFIABLE policyNotModifiable = item as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                    if (policyNotModifiable != null)
                    {
                        policyNotModifiable.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");

                    }
                    BLUEPRINT_POLICY_SINGLE policySingle = item as BLUEPRINT_POLICY_SINGLE;
                    if (policySingle != null)
                    {
                        policySingle.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            // Called with the same sTag as the opening tag, after every child has been written.
            sbXml.__n6d83278b37037cb5896dce68(sTag);

        }
        #endregion

        #region FromXml
        
        /// <summary>
        /// Parses a whole string whose root element is named BLUEPRINT-POLICYS, whatever tag ToXml
        /// was given. The using block disposes the scanner both on return and when an
        /// XmlScanException is thrown, and the end-tag flag from FromXmlInternal is discarded here.
        /// </summary>
        public static SW_ADDR_METHODBLUEPRINT_POLICYS FromXml(string sXml)
        {
            Global.Check();
            
            using (var s = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool scanEndTag;
                return FromXmlInternal(s, out scanEndTag);
            }
        }
        
        /// <summary>
        /// Expects the scanner to sit just after the element's own name. Sets bScanEndTag to tell
        /// the caller whether a closing tag still has to be matched; when the flag ends false, no
        /// children are read and the result has a null Choice.
        /// </summary>
        internal static SW_ADDR_METHODBLUEPRINT_POLICYS FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var val = new SW_ADDR_METHODBLUEPRINT_POLICYS();
            bScanEndTag = true;
            unsafe
            {
                
                // A '>' at the position index ends the open tag and is stepped over, leaving the
                // flag true. Any other character is handed to __nb20b79d72fb45f4d02c9b038, whose
                // result becomes the flag.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                {
                    s.__nfbf985a0b409cfd823ca7453++;
                }
                else
                {
                    bScanEndTag = s.__nb20b79d72fb45f4d02c9b038(); 
                }

                if (bScanEndTag)
                {

                    // Each pass reads at most one child. The three tags are tried in the order
                    // LIST, NOT-MODIFIABLE, SINGLE; the pass then either appends the child and
                    // repeats, or breaks out when none matched. Children may therefore come in any
                    // count and any mix, and they keep document order.
                    while (true)
                    {
                        s.__n5e747b5623309ecb8547ce49();
                        char* p;

                            // Holds the child parsed in this pass, whichever of the three types it
                            // is. Each later attempt runs only while this is still null, so at
                            // most one tag is consumed per pass.
                            ValreRex.ASLL.ARObjectBase _BLUEPRINT_POLICY_LIST = null;
                            {
                                // The counter is raised and the expected name is stored at that
                                // index for the length of this attempt. The decrement after the
                                // attempt must stay paired with this increment, or the counter
                                // drifts by one each pass.
                                s.__n422bc3492ff34cb974613531++;
                                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICY-LIST";
                                //parse "<BLUEPRINT-POLICY-LIST>"
                            s.__n25847212264bcb4a2fbc2383(23); 
                            // The call above passes 23, one more than the 22 characters of the
                            // open tag name that are compared and skipped here.
                            p = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                            // p[0] and p[18] are checked first as a cheap filter. The three
                            // sibling tags share their first 18 characters, and index 18 is where
                            // they differ (L, N or S). Each long read covers four UTF-16
                            // characters, so subtracting the expected value and OR-ing every
                            // difference gives zero only when all of them match.
                            if (p[0] == '<'
                                && p[18] == 'L'
                                && (*(long*)(p + 1) - 19422138470236226L         // "BLUE"
                                    | *(long*)(p + 5) - 21955361721417808L       // "PRIN"
                                    | *(long*)(p + 9) - 22236866760474708L       // "T-PO"
                                    | *(long*)(p + 13) - 25051560694841420L      // "LICY"
                                    | *(long*)(p + 17) - 23362736604577837L      // "-LIS"
                                    | (long)(uint)(p[21] - 'T')) == 0L
                                && s.__nc8d19c0233e2ff22d8e08c18(22))
                                {
                                    // Steps past the 22 characters of the open tag name; the
                                    // child's FromXmlInternal consumes the rest of the open tag.
                                    s.__nfbf985a0b409cfd823ca7453 += 22;

                                    if (_BLUEPRINT_POLICY_LIST != null) 
                                        throw new XmlScanException(Error.DuplicateElement, "BLUEPRINT-POLICY-LIST", s.__nc56c8504fd170a4b9af90909);

                                    bool bScanEndTagList;
                                    // The child parser reports through bScanEndTagList whether its
                                    // closing tag still has to be matched here; when the flag is
                                    // false, nothing more is consumed for this child.
                                    _BLUEPRINT_POLICY_LIST = BLUEPRINT_POLICY_LIST.FromXmlInternal(s, out bScanEndTagList); 
                                    if (bScanEndTagList)
                                    {
                                        // The closing tag name is 23 characters, matched from the
                                        // position index and skipped below, so 24 is passed here.
                                        s.__n25847212264bcb4a2fbc2383(24); 

                                        p = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                                        // The first four-byte read compares two characters at
                                        // once. Any nonzero difference sends the expected name to
                                        // __ne0e72642323c3b9944a1ee93.
                                        if (((long)(*(uint*)p - 3080252u)              // "</"
                                            | *(long*)(p + 2) - 19422138470236226L     // "BLUE"
                                            | *(long*)(p + 6) - 21955361721417808L     // "PRIN"
                                            | *(long*)(p + 10) - 22236866760474708L    // "T-PO"
                                            | *(long*)(p + 14) - 25051560694841420L    // "LICY"
                                            | *(long*)(p + 18) - 23362736604577837L    // "-LIS"
                                            | (long)(uint)(p[22] - 'T'))
                                            != 0L)
                                            s.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICY-LIST");        
                                        // Moves past the closing tag name, so the position index
                                        // sits on the character after it.
                                        s.__nfbf985a0b409cfd823ca7453 += 23;

                                        // A '>' right after the name is stepped over; any other
                                        // character goes to __nf4a8642634f5dd9ed1159f35.
                                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                                        {
                                            s.__nfbf985a0b409cfd823ca7453++;
                                        }
                                        else
                                        {
                                            s.__nf4a8642634f5dd9ed1159f35(); 
                                        }
                                    }
                                }
                                // Paired decrement of the counter raised for this attempt; it runs
                                // whether or not the tag matched.
                                s.__n422bc3492ff34cb974613531--; 
                            }
                            // Tried only when the LIST attempt consumed nothing in this pass.
                            if (_BLUEPRINT_POLICY_LIST == null)
                            {
                                s.__n422bc3492ff34cb974613531++; 
                                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                                //parse "<BLUEPRINT-POLICY-NOT-MODIFIABLE>"
                                s.__n25847212264bcb4a2fbc2383(33);
                                // The call above passes 33, one more than the 32 characters of
                                // this open tag name, which are compared and skipped below.
                                p = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                                // Same filter as the first attempt, with N at index 18. The last
                                // three characters are compared through a four-byte read and a
                                // two-byte read.
                                if (p[0] == '<'
                                    && p[18] == 'N'
                                    && (*(long*)(p + 1) - 19422138470236226L         // "BLUE"
                                        | *(long*)(p + 5) - 21955361721417808L       // "PRIN"
                                        | *(long*)(p + 9) - 22236866760474708L       // "T-PO"
                                        | *(long*)(p + 13) - 25051560694841420L      // "LICY"
                                        | *(long*)(p + 17) - 23644237351223341L      // "-NOT"
                                        | *(long*)(p + 21) - 19140637723787309L      // "-MOD"
                                        | *(long*)(p + 25) - 18296187023392841L      // "IFIA"
                                        | (long)(*(uint*)(p + 29) - 4980802u)        // "BL"
                                        | (long)(uint)(p[31] - 'E')) == 0L
                                    && s.__nc8d19c0233e2ff22d8e08c18(32))
                                {
                                    s.__nfbf985a0b409cfd823ca7453 += 32;
                                    if (_BLUEPRINT_POLICY_LIST != null) 
                                        throw new XmlScanException(Error.DuplicateElement, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.__nc56c8504fd170a4b9af90909);

                                    bool bScanEndTagNotModifiable;
                                    // The result goes into the same variable, so a successful
                                    // parse here also blocks the SINGLE attempt in this pass.
                                    _BLUEPRINT_POLICY_LIST = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlInternal(s, out bScanEndTagNotModifiable); 
                                    if (bScanEndTagNotModifiable)
                                    {
                                        // 34 is passed for the 33-character closing name that is
                                        // matched and skipped below.
                                        s.__n25847212264bcb4a2fbc2383(34); 
                                        p = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                                        if (((long)(*(uint*)p - 3080252u)              // "</"
                                            | *(long*)(p + 2) - 19422138470236226L     // "BLUE"
                                            | *(long*)(p + 6) - 21955361721417808L     // "PRIN"
                                            | *(long*)(p + 10) - 22236866760474708L    // "T-PO"
                                            | *(long*)(p + 14) - 25051560694841420L    // "LICY"
                                            | *(long*)(p + 18) - 23644237351223341L    // "-NOT"
                                            | *(long*)(p + 22) - 19140637723787309L    // "-MOD"
                                            | *(long*)(p + 26) - 18296187023392841L    // "IFIA"
                                            | (long)(*(uint*)(p + 30) - 4980802u)      // "BL"
                                            | (long)(uint)(p[32] - 'E'))
                                            != 0L)
                                            s.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICY-NOT-MODIFIABLE");        
                                        s.__nfbf985a0b409cfd823ca7453 += 33;

                                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                                        {
                                            s.__nfbf985a0b409cfd823ca7453++;
                                        }
                                        else
                                        {
                                            s.__nf4a8642634f5dd9ed1159f35(); 
                                        }
                                    }
                                }
                                s.__n422bc3492ff34cb974613531--; 
                            }
                            // Last alternative, reached only when neither earlier tag matched in
                            // this pass.
                            if (_BLUEPRINT_POLICY_LIST == null)
                            {
                                s.__n422bc3492ff34cb974613531++; 
                                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICY-SINGLE";
                                //parse "<BLUEPRINT-POLICY-SINGLE>"
                                s.__n25847212264bcb4a2fbc2383(25); 
                                // 25 is passed, one more than the 24-character open tag name.
                                p = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                                // S at index 18 selects this tag; the last three characters are
                                // again compared through a four-byte read and a two-byte read.
                                if (p[0] == '<'
                                    && p[18] == 'S'
                                    && (*(long*)(p + 1) - 19422138470236226L         // "BLUE"
                                        | *(long*)(p + 5) - 21955361721417808L       // "PRIN"
                                        | *(long*)(p + 9) - 22236866760474708L       // "T-PO"
                                        | *(long*)(p + 13) - 25051560694841420L      // "LICY"
                                        | *(long*)(p + 17) - 21955361721483309L      // "-SIN"
                                        | (long)(*(uint*)(p + 21) - 4980807u)        // "GL"
                                        | (long)(uint)(p[23] - 'E')) == 0L
                                    && s.__nc8d19c0233e2ff22d8e08c18(24))
                                {
                                    s.__nfbf985a0b409cfd823ca7453 += 24;
                                    if (_BLUEPRINT_POLICY_LIST != null) 
                                        throw new XmlScanException(Error.DuplicateElement, "BLUEPRINT-POLICY-SINGLE", s.__nc56c8504fd170a4b9af90909);

                                    bool bScanEndTagSingle;
                                    _BLUEPRINT_POLICY_LIST = BLUEPRINT_POLICY_SINGLE.FromXmlInternal(s, out bScanEndTagSingle); 
                                    if (bScanEndTagSingle)
                                    {
                                        // 26 is passed for the 25-character closing name.
                                        s.__n25847212264bcb4a2fbc2383(26); 
                                        p = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                                        if (((long)(*(uint*)p - 3080252u)              // "</"
                                            | *(long*)(p + 2) - 19422138470236226L     // "BLUE"
                                            | *(long*)(p + 6) - 21955361721417808L     // "PRIN"
                                            | *(long*)(p + 10) - 22236866760474708L    // "T-PO"
                                            | *(long*)(p + 14) - 25051560694841420L    // "LICY"
                                            | *(long*)(p + 18) - 21955361721483309L    // "-SIN"
                                            | (long)(*(uint*)(p + 22) - 4980807u)      // "GL"
                                            | (long)(uint)(p[24] - 'E'))
                                            != 0L)
                                            s.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICY-SINGLE");        
                                        s.__nfbf985a0b409cfd823ca7453 += 25;

                                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                                        {
                                            s.__nfbf985a0b409cfd823ca7453++;
                                        }
                                        else
                                        {
                                            s.__nf4a8642634f5dd9ed1159f35(); 
                                        }
                                    }
                                }
                                s.__n422bc3492ff34cb974613531--; 
                            }

                        // A parsed child creates the list on first use and is appended to it. A
                        // pass that parsed nothing ends the loop and leaves the position index on
                        // the first character where no tag matched.
                        if (_BLUEPRINT_POLICY_LIST != null)
                            {
                                if ((val.m_Choice == null))
                                    val.m_Choice = new List<ARObjectBase>();
                                val.m_Choice.Add(_BLUEPRINT_POLICY_LIST);
                                continue;
                            }
                        else
                        {
                            break;
                        }
                    } 
                    // TrimExcess shrinks the list's capacity to its count; a parse that found no
                    // children keeps Choice null.
                    if (val.m_Choice != null) 
                        val.m_Choice.TrimExcess(); 
                    s.__n5e747b5623309ecb8547ce49(); 
                } 
                else
                {
                    // When no children were read, the same call is still made once before
                    // returning.
                    s.__n5e747b5623309ecb8547ce49(); 
                } 
            } 
            return val;
        }
        #endregion
    }
}
