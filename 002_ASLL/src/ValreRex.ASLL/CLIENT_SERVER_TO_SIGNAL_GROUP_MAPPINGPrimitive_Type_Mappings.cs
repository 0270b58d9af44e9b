/*
 * Reads and writes an XML element holding a list of CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING children.
 * The public ToXml and string FromXml call g.oop.Initialize and delegate to ToXmlI and the
 * scanner-based FromXml, which nest inside a parent's processing. While reading, the child tag
 * name stays pushed on the scanner's tag stack for the whole loop. Each child parser reports
 * whether this code must still match that child's end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGPrimitive_Type_Mappings;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL 
{
    #region CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPING/Primitive_Type_Mappings
    public partial class CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGPRIMITIVE_TYPE_MAPPINGS
    {
        /// <summary>
        /// Children in document order. The list remains null if none were read.
        /// </summary>
        protected List<CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING> m_CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING;
        public List<CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING> CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING
        {
            get
            {
                return m_CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING;
            }
            set
            {
                m_CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING = value;
            }
        }

        /// <summary>
        /// Nested writers use ToXmlI instead, which has no initialization and no trailing CRLF.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            g.oop.Initialize();
            ToXmlI(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }


        internal void ToXmlI(XmlStreamWriter sbXml, string sTag)
        {
            // For sTag "PRIMITIVE-TYPE-MAPPINGS" (23 characters), this reserves 1 + 2 + 1 + 23 + 1
            // = 28.
            int nLenCTag = 1 + 2 + 1 + sTag.Length + 1;
            sbXml.EnsureCapacity((uint)nLenCTag);

            sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>'); sbXml.Append('\r', '\n');

            if (m_CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING != null) 
            {
                foreach (CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING xObj in m_CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING) 
                {
                    // Null entries in the list are skipped and produce no output.
                    if (xObj != null) 
                    {
                        xObj.ToXml(sbXml, "CLIENT-SERVER-PRIMITIVE-TYPE-MAPPING", "CLIENT-SERVER-PRIMITIVE-TYPE-MAPPING");
                    }
                }
            }

            sbXml.length_AppendEndTag(sTag);
        }

        /// <summary>
        /// Builds a scanner over the string for the root tag and disposes it after parsing. The
        /// end-tag flag is ignored.
        /// </summary>
        public static CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGPRIMITIVE_TYPE_MAPPINGS FromXml(string sXml)
        {
            CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGPRIMITIVE_TYPE_MAPPINGS obj;
            bool bScanEndTag;
            g.oop.Initialize();

            using (XmlScanner s = new  XmlScanner(sXml, "PRIMITIVE-TYPE-MAPPINGS", false))
            {
                obj = CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGPRIMITIVE_TYPE_MAPPINGS.FromXml(s, out bScanEndTag);
            }
            return obj;
        }

        /// <summary>
        /// Starts just past the start tag's name and leaves the element's own end tag for the
        /// caller to match when bScanEndTag is true. If StartTag_Closed returns false, the object
        /// is returned with a null list.
        /// </summary>
        internal static unsafe CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGPRIMITIVE_TYPE_MAPPINGS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGPRIMITIVE_TYPE_MAPPINGS obj = new  CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGPRIMITIVE_TYPE_MAPPINGS();
            bScanEndTag = true;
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
                // Unlike the choice-based reader, one push covers every child in the loop. The
                // single pop comes after the loop.
                s.iTagStack++;
                s.xTagStack[s.iTagStack] = "CLIENT-SERVER-PRIMITIVE-TYPE-MAPPING";
                for (;;) {
            s.SkipWs();
            s.EnsureCapacity(38);   // Ensure capacity up to spaces until ">"            
            // Reading stops at the first position where the character at +1, the fixed 64-bit
            // values at offsets 1 to 33, or StartTag_Valid(37) fails. A match consumes 37
            // characters.
            if (s.txt[s.iPos] != '<' || s.txt[s.iPos + 1] != 'C' || *(long*)(s.txt + s.iPos + 1) - 19422086930628675 != 0 || *(long*)(s.txt + s.iPos + 5) - 23362616346017870 != 0 || *(long*)(s.txt + s.iPos + 9) - 19422142765596741 != 0 || *(long*)(s.txt + s.iPos + 13) - 23081291690606674 != 0 || *(long*)(s.txt + s.iPos + 17) - 23644211581354057 != 0 || *(long*)(s.txt + s.iPos + 21) - 12666670310359113 != 0 || *(long*)(s.txt + s.iPos + 25) - 19422116996251732 != 0 || *(long*)(s.txt + s.iPos + 29) - 22518277314773037 != 0 || *(long*)(s.txt + s.iPos + 33) - 19985058358689872 != 0 || s.StartTag_Valid(37) == false) break;
            s.iPos += 37;
            // The list is created lazily, so an element with no matching children keeps a null
            // list.
            if (obj.m_CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING == null) obj.m_CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING = new List<CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING>();
            bool bObjScanEndTag;
            // Every matched child is appended in order. Repeated children are expected, and there
            // is no duplicate check.
            obj.m_CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING.Add(global::ValreRex.ASLL.CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING.FromXml(s, out bObjScanEndTag));
            // When the child had content, its end tag must follow. A mismatch calls
            // GenerateError_EndTag. Otherwise 38 characters are skipped, and '>' or EndTag_Closed
            // finishes the tag.
            if (bObjScanEndTag) 
            {
                s.EnsureCapacity(39);
                if ((*(UInt32*)(s.txt + s.iPos) - 3080252) != 0 ||  *(long*)(s.txt + s.iPos + 2) - 19422086930628675 != 0 || *(long*)(s.txt + s.iPos + 6) - 23362616346017870 != 0 || *(long*)(s.txt + s.iPos + 10) - 19422142765596741 != 0 || *(long*)(s.txt + s.iPos + 14) - 23081291690606674 != 0 || *(long*)(s.txt + s.iPos + 18) - 23644211581354057 != 0 || *(long*)(s.txt + s.iPos + 22) - 12666670310359113 != 0 || *(long*)(s.txt + s.iPos + 26) - 19422116996251732 != 0 || *(long*)(s.txt + s.iPos + 30) - 22518277314773037 != 0 || *(long*)(s.txt + s.iPos + 34) - 19985058358689872 != 0) 
                {
                    s.GenerateError_EndTag("CLIENT-SERVER-PRIMITIVE-TYPE-MAPPING");
                }
                s.iPos += 38;
                if (s.txt[s.iPos] == '>') {
    s.iPos ++;
} else {
    s.EndTag_Closed();
} 
            }
            }
            // Shrinks the list's capacity to its count once all children have been read.
            if (obj.m_CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING != null) obj.m_CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING.TrimExcess();
            s.iTagStack--;
            s.SkipWs();
        }

            return obj;
        }
    
    }
    #endregion
}
