/*
 * Reads and writes an XML element whose children can be either CLIENT_SERVER_ARRAY_TYPE_MAPPING or
 * CLIENT_SERVER_RECORD_TYPE_MAPPING objects, mixed in any order, and keeps them together in one
 * list. ToXml and the string FromXml are the public entry points, and both call g.oop.Initialize
 * first. They hand off to the internal ToXmlI and the scanner-based FromXml, which nest inside a
 * parent's parsing or writing. On reading, the scanner position and its tag stack are shared with
 * each child's own FromXml. That child parser returns a flag telling this code whether it still
 * has to match the child's end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGComposite_Type_Mappings;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL 
{
    #region CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPING/Composite_Type_Mappings
    public partial class CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGCOMPOSITE_TYPE_MAPPINGS
    {
        /// <summary>
        /// Holds the parsed children in document order. It stays null when the element has no
        /// matching children, and ToXmlI then writes only the opening and closing tags.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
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

        /// <summary>
        /// Writes this element and then a trailing CRLF. Nested writers call ToXmlI directly, which
        /// skips both the initialization and the trailing line break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            g.oop.Initialize();
            ToXmlI(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }


        internal void ToXmlI(XmlStreamWriter sbXml, string sTag)
        {
            // Capacity is reserved from the tag length. For sTag "COMPOSITE-TYPE-MAPPINGS" (23
            // characters), this gives 1 + 2 + 1 + 23 + 1 = 28.
            int nLenCTag = 1 + 2 + 1 + sTag.Length + 1;
            sbXml.EnsureCapacity((uint)nLenCTag);

            sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>'); sbXml.Append('\r', '\n');

            if (m_Choice != null) 
            {
                // Each entry is tested against both types. Null entries and objects of any other
                // ARObjectBase type write nothing.
                foreach (ARObjectBase xObj in m_Choice) {
            CLIENT_SERVER_ARRAY_TYPE_MAPPING obj1 = xObj as CLIENT_SERVER_ARRAY_TYPE_MAPPING;
            if (obj1 != null) {
                obj1.ToXml(sbXml, "CLIENT-SERVER-ARRAY-TYPE-MAPPING", "CLIENT-SERVER-ARRAY-TYPE-MAPPING");
            }

            CLIENT_SERVER_RECORD_TYPE_MAPPING obj2 = xObj as CLIENT_SERVER_RECORD_TYPE_MAPPING;
            if (obj2 != null) {
                obj2.ToXml(sbXml, "CLIENT-SERVER-RECORD-TYPE-MAPPING", "CLIENT-SERVER-RECORD-TYPE-MAPPING");
            }
        }
            }

            sbXml.length_AppendEndTag(sTag);
        }

        /// <summary>
        /// Wraps the string in a scanner that expects the given root tag and disposes it
        /// afterwards. The returned bScanEndTag is not used here.
        /// </summary>
        public static CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGCOMPOSITE_TYPE_MAPPINGS FromXml(string sXml)
        {
            CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGCOMPOSITE_TYPE_MAPPINGS obj;
            bool bScanEndTag;
            g.oop.Initialize();

            using (XmlScanner s = new  XmlScanner(sXml, "COMPOSITE-TYPE-MAPPINGS", false))
            {
                obj = CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGCOMPOSITE_TYPE_MAPPINGS.FromXml(s, out bScanEndTag);
            }
            return obj;
        }

        /// <summary>
        /// Expects s.iPos to sit just past the start tag's name. It reads children until none
        /// matches and leaves the element's own end tag for the caller, which must check it when
        /// bScanEndTag is true. If StartTag_Closed returns false, no children are read and m_Choice
        /// stays null.
        /// </summary>
        internal static unsafe CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGCOMPOSITE_TYPE_MAPPINGS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGCOMPOSITE_TYPE_MAPPINGS obj = new CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGCOMPOSITE_TYPE_MAPPINGS();
            bScanEndTag = true;
            // A '>' right after the name closes the start tag at once. Any other character is
            // handled by StartTag_Closed, which decides whether content follows.
            if (s.txt[s.iPos] == '>') {
            s.iPos ++;
        } else {
            bScanEndTag = s.StartTag_Closed();
        }

            if (bScanEndTag == false) 
            {
                s.SkipWs();
            }
            else 
            {
                // Each pass reads at most one child, trying the array type first and then the
                // record type. The loop ends on the first pass where neither matches.
                for (;;) {
            s.SkipWs();
            ARObjectBase xObj = null;
            // The child's tag name is pushed onto xTagStack before its parser runs and is popped
            // again whether or not it matched.
            s.iTagStack++;
            s.xTagStack[s.iTagStack] = "CLIENT-SERVER-ARRAY-TYPE-MAPPING";
            // Makes sure enough characters are loaded for the pointer reads below before they
            // dereference s.txt.
            s.EnsureCapacity(34);
            // Matches the start tag by checking the character at +15 and fixed 64-bit values at
            // offsets 1 to 29. StartTag_Valid(33) then checks what follows. On success, 33
            // characters are consumed.
            if (s.txt[s.iPos] == '<' && s.txt[s.iPos + 15] == 'A' && *(long*)(s.txt + s.iPos + 1) - 19422086930628675 == 0 && *(long*)(s.txt + s.iPos + 5) - 23362616346017870 == 0 && *(long*)(s.txt + s.iPos + 9) - 19422142765596741 == 0 && *(long*)(s.txt + s.iPos + 13) - 23081227266097234 == 0 && *(long*)(s.txt + s.iPos + 17) - 12666756208328786 == 0 && *(long*)(s.txt + s.iPos + 21) - 19422116996251732 == 0 && *(long*)(s.txt + s.iPos + 25) - 22518277314773037 == 0 && *(long*)(s.txt + s.iPos + 29) - 19985058358689872 == 0 && s.StartTag_Valid(33) == true) 
            {
                s.iPos += 33;
                if (xObj != null) throw new XmlScanException(Error.XML_DUPLICATED_DATA, "CLIENT-SERVER-ARRAY-TYPE-MAPPING", s.sTarget);
                bool bObjScanEndTag;
                xObj = CLIENT_SERVER_ARRAY_TYPE_MAPPING.FromXml(s, out bObjScanEndTag);
                // When the child was not self-closed, its end tag must follow. A mismatch calls
                // GenerateError_EndTag. Otherwise 34 characters are skipped, and then either '>'
                // or EndTag_Closed finishes the tag.
                if (bObjScanEndTag) 
                {
                    s.EnsureCapacity(35);
                    if ((*(UInt32*)(s.txt + s.iPos) - 3080252) != 0 ||  *(long*)(s.txt + s.iPos + 2) - 19422086930628675 != 0 || *(long*)(s.txt + s.iPos + 6) - 23362616346017870 != 0 || *(long*)(s.txt + s.iPos + 10) - 19422142765596741 != 0 || *(long*)(s.txt + s.iPos + 14) - 23081227266097234 != 0 || *(long*)(s.txt + s.iPos + 18) - 12666756208328786 != 0 || *(long*)(s.txt + s.iPos + 22) - 19422116996251732 != 0 || *(long*)(s.txt + s.iPos + 26) - 22518277314773037 != 0 || *(long*)(s.txt + s.iPos + 30) - 19985058358689872 != 0) 
                    {
                        s.GenerateError_EndTag("CLIENT-SERVER-ARRAY-TYPE-MAPPING");
                    }
                    s.iPos += 34;
                    if (s.txt[s.iPos] == '>') {
    s.iPos ++;
} else {
    s.EndTag_Closed();
} 
                }
            }

            s.iTagStack--;
            // The record form is tried only when the array form did not match on this pass.
            if (xObj == null) 
            {
                s.iTagStack++;
                s.xTagStack[s.iTagStack] = "CLIENT-SERVER-RECORD-TYPE-MAPPING";
                s.EnsureCapacity(35);
                // Uses the same pattern as the array check. Here the character at +15, the 64-bit
                // values, and the single character at +33 must all match before StartTag_Valid(34)
                // runs.
                if (s.txt[s.iPos] == '<' && s.txt[s.iPos + 15] == 'R' && *(long*)(s.txt + s.iPos + 1) - 19422086930628675 == 0 && *(long*)(s.txt + s.iPos + 5) - 23362616346017870 == 0 && *(long*)(s.txt + s.iPos + 9) - 19422142765596741 == 0 && *(long*)(s.txt + s.iPos + 13) - 19422125583302738 == 0 && *(long*)(s.txt + s.iPos + 17) - 19140650608820291 == 0 && *(long*)(s.txt + s.iPos + 21) - 22518380394446893 == 0 && *(long*)(s.txt + s.iPos + 25) - 18296204201623621 == 0 && *(long*)(s.txt + s.iPos + 29) - 21955361721286736 == 0 && s.txt[s.iPos + 33] - 71 == 0 && s.StartTag_Valid(34) == true) 
                {
                    s.iPos += 34;
                    if (xObj != null) throw new XmlScanException(Error.XML_DUPLICATED_DATA, "CLIENT-SERVER-RECORD-TYPE-MAPPING", s.sTarget);
                    bool bObjScanEndTag;
                    xObj = CLIENT_SERVER_RECORD_TYPE_MAPPING.FromXml(s, out bObjScanEndTag);
                    if (bObjScanEndTag) 
                    {
                        s.EnsureCapacity(36);
                        if ((*(UInt32*)(s.txt + s.iPos) - 3080252) != 0 ||  *(long*)(s.txt + s.iPos + 2) - 19422086930628675 != 0 || *(long*)(s.txt + s.iPos + 6) - 23362616346017870 != 0 || *(long*)(s.txt + s.iPos + 10) - 19422142765596741 != 0 || *(long*)(s.txt + s.iPos + 14) - 19422125583302738 != 0 || *(long*)(s.txt + s.iPos + 18) - 19140650608820291 != 0 || *(long*)(s.txt + s.iPos + 22) - 22518380394446893 != 0 || *(long*)(s.txt + s.iPos + 26) - 18296204201623621 != 0 || *(long*)(s.txt + s.iPos + 30) - 21955361721286736 != 0 || s.txt[s.iPos + 34] - 71 != 0) 
                        {
                            s.GenerateError_EndTag("CLIENT-SERVER-RECORD-TYPE-MAPPING");
                        }
                        s.iPos += 35;
                        if (s.txt[s.iPos] == '>') {
    s.iPos ++;
} else {
    s.EndTag_Closed();
} 
                    }
                }

                s.iTagStack--;
                }

            // No known child starts at the current position, so reading stops. The remaining text
            // is left for the caller.
            if (xObj == null) break;
            // The list is created only when the first child arrives, so empty content keeps
            // m_Choice null.
            if (obj.m_Choice == null) obj.m_Choice = new List<ARObjectBase>();
            obj.m_Choice.Add(xObj);
            }
            if (obj.m_Choice != null) obj.m_Choice.TrimExcess();
        s.SkipWs();
    }

            return obj;
        }
    
    }
    #endregion
}
