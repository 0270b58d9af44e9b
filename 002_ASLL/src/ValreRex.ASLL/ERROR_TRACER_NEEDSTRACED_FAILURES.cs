/*
 * Reads and writes an XML element whose content is a mixed run of DEVELOPMENT-ERROR, RUNTIME-ERROR
 * and TRANSIENT-FAULT children, kept in document order in one list of ARIdentifiable. Writing
 * tests each entry's runtime type and lets the matching class write itself under its tag. Reading
 * enters at FromXml, or at WalkXml when a parent reader stands just past this element's name. For
 * each child, WalkXml tries the three start tags in a fixed order and calls the matching class's
 * WalkXml. It consumes that child's end tag itself and stops at the first text that matches none
 * of them.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ERROR_TRACER_NEEDSTRACED_FAILURES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ERROR_TRACER_NEEDSTRACED_FAILURES
    {
        /// <summary>
        /// TRACED-FAILURES
        /// </summary>
        protected System.Collections.Generic.List<ARIdentifiable> m_Choice;
        
        /// <summary>
        /// TRACED-FAILURES
        /// </summary>
        public System.Collections.Generic.List<ARIdentifiable> Choice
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
        /// TRACED-FAILURES serializer
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml , string sTag)
        {
            RuntimeAssert.Verify();
            {
                ToXmlNoExpensiveAssert(sbXml , sTag);
                sbXml.WriteChar('\r', '\n');
            }
        }
    
        /// <summary>
        /// TRACED-FAILURES serializer
        /// </summary>
        internal void ToXmlNoExpensiveAssert(XmlStreamWriter sbXml , string sTag)
        {
            // Reserves room for '<', the tag, '>' and CR LF plus one spare char; for
            // "TRACED-FAILURES" (15 chars) that is 20.
            int BufferRequirementChars = 5 + sTag.Length;
            sbXml.AssureChars((uint)BufferRequirementChars);
            sbXml.WriteChar('<');
            sbXml.WriteChar(sTag);
            sbXml.WriteChar('>', '\r', '\n');
            // A null list still yields an empty element with an open and an end tag.
            if (m_Choice != null)
            {
                // Each entry is tested against the three types in turn and written under the tag
                // of each type it matches; an entry matching none of them, null included, writes
                // nothing.
                foreach (ARIdentifiable ARObject in m_Choice)
                {
                    if (ARObject is DEVELOPMENT_ERROR)
                    {
                        (ARObject as DEVELOPMENT_ERROR).ToXml(sbXml, "DEVELOPMENT-ERROR", "DEVELOPMENT-ERROR");
                    }
                    if (ARObject is RUNTIME_ERROR)
                    {
                        (ARObject as RUNTIME_ERROR).ToXml(sbXml, "RUNTIME-ERROR", "RUNTIME-ERROR");
                    }
                    if (ARObject is TRANSIENT_FAULT)
                    {
                        (ARObject as TRANSIENT_FAULT).ToXml(sbXml, "TRANSIENT-FAULT", "TRANSIENT-FAULT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        
        /// <summary>
        /// TRACED-FAILURES deserializer
        /// </summary>
        public static ERROR_TRACER_NEEDSTRACED_FAILURES FromXml(string sXml)
        {
            RuntimeAssert.Verify();
            // The reader starts on the root element TRACED-FAILURES; the out flag from WalkXml is
            // not used here.
            using (XmlStreamReader reader = new XmlStreamReader(sXml, "TRACED-FAILURES", false))
            {
                bool bScanEndTag;
                return WalkXml(reader, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// ERROR_TRACER_NEEDSTRACED_FAILURES deserializer
        /// </summary>
        internal static ERROR_TRACER_NEEDSTRACED_FAILURES WalkXml(XmlStreamReader ARReader , out bool bScanEndTag)
        {
            ERROR_TRACER_NEEDSTRACED_FAILURES AROject = new ERROR_TRACER_NEEDSTRACED_FAILURES();
            bScanEndTag = true;
            // A '>' here means the start tag is complete and content follows; otherwise the result
            // of ScanElement decides whether content and an end tag follow.
            if (CurrentChar(ARReader) == '>')
            {
                ARReader.m_posPrimitive++;
            }
            else
            {
                bScanEndTag = ARReader.ScanElement();
            }
            // Without content the object comes back with a null list, not an empty one.
            if (!bScanEndTag)
            {
                ARReader.ScanIgnoreWhiteChars();
                return AROject;
            }
            // Each pass reads one child of any of the three kinds, so an input of RUNTIME-ERROR,
            // DEVELOPMENT-ERROR, RUNTIME-ERROR gives a three-entry list in that order.
            while (true)
            {
                ARReader.ScanIgnoreWhiteChars();
                // obj stays null until some alternative matches, and each later alternative is
                // tried only while it is still null.
                ARIdentifiable obj = null;

                // Entering tag <DEVELOPMENT-ERROR>
                ARReader.m_nTopTag++;
                ARReader.m_pstrTagStack[ARReader.m_nTopTag] = "DEVELOPMENT-ERROR";
                // 19 chars cover the 18-char prefix "<DEVELOPMENT-ERROR" plus one; the
                // RUNTIME-ERROR and TRANSIENT-FAULT attempts below use 15 for 14 and 17 for 16 in
                // the same way.
                ARReader.AssureChars(19);
                if (IsTextAt(ARReader, "<DEVELOPMENT-ERROR") && ARReader.AssurePrimitiveChars(18u))
                {
                    // The position moves past the element name only, since the child's WalkXml
                    // expects to start right after it, as this class's WalkXml does.
                    ARReader.m_posPrimitive += 18u;
                    bool bScanEndTag2;
                    obj = DEVELOPMENT_ERROR.WalkXml(ARReader, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // When the child reports content, its end tag is consumed here rather than
                        // by the child.
                        ScanChildEndTag(ARReader, "DEVELOPMENT-ERROR");
                    }
                }

                // Leaving tag <DEVELOPMENT-ERROR>
                ARReader.m_nTopTag--;
                // RUNTIME-ERROR is tried only when DEVELOPMENT-ERROR did not match; the push
                // before and the pop after each attempt leave m_nTopTag as it was, whether or not
                // the tag matched.
                if (obj == null)
                {

                    // Entering tag <RUNTIME-ERROR>
                    ARReader.m_nTopTag++;
                    ARReader.m_pstrTagStack[ARReader.m_nTopTag] = "RUNTIME-ERROR";
                    ARReader.AssureChars(15);
                    if (IsTextAt(ARReader, "<RUNTIME-ERROR") && ARReader.AssurePrimitiveChars(14u))
                    {
                        ARReader.m_posPrimitive += 14u;
                        bool bScanEndTag3;
                        obj = RUNTIME_ERROR.WalkXml(ARReader, out bScanEndTag3);
                        if (bScanEndTag3)
                        {
                            ScanChildEndTag(ARReader, "RUNTIME-ERROR");
                        }
                    }

                    // Leaving tag <RUNTIME-ERROR>
                    ARReader.m_nTopTag--;
                }
                // TRANSIENT-FAULT is tried last, only when neither earlier tag matched.
                if (obj == null)
                {

                    // Entering tag <TRANSIENT-FAULT>
                    ARReader.m_nTopTag++;
                    ARReader.m_pstrTagStack[ARReader.m_nTopTag] = "TRANSIENT-FAULT";
                    ARReader.AssureChars(17);
                    if (IsTextAt(ARReader, "<TRANSIENT-FAULT") && ARReader.AssurePrimitiveChars(16u))
                    {
                        ARReader.m_posPrimitive += 16u;
                        bool bScanEndTag4;
                        obj = TRANSIENT_FAULT.WalkXml(ARReader, out bScanEndTag4);
                        if (bScanEndTag4)
                        {
                            ScanChildEndTag(ARReader, "TRANSIENT-FAULT");
                        }
                    }

                    // Leaving tag <TRANSIENT-FAULT>
                    ARReader.m_nTopTag--;
                }
                // No alternative matched, so the run of children ends; the text left, normally
                // this element's own end tag, is not consumed by WalkXml.
                if (obj == null)
                {
                    break;
                }
                // The list is created only on the first matched child, so an element with no
                // recognised children also yields null.
                if (AROject.m_Choice == null)
                {
                    AROject.m_Choice = new List<ARIdentifiable>();
                }
                AROject.m_Choice.Add(obj);
            }
            if (AROject.m_Choice != null)
            {
                // Drops spare list capacity once no further entries can be added.
                AROject.m_Choice.TrimExcess();
            }
            ARReader.ScanIgnoreWhiteChars();
            return AROject;
        }

        /// <summary>
        /// Character at the current reader position
        /// </summary>
        private static unsafe ushort CurrentChar(XmlStreamReader ARReader)
        {
            // Reads the UTF-16 code unit at index m_posPrimitive of m_pszBuffer, counted in 2-byte
            // units.
            return *((ushort*)ARReader.m_pszBuffer + ARReader.m_posPrimitive);
        }

        /// <summary>
        /// Checks whether the given text stands at the current reader position
        /// </summary>
        private static unsafe bool IsTextAt(XmlStreamReader ARReader, string sText)
        {
            ushort* pChars = (ushort*)ARReader.m_pszBuffer + ARReader.m_posPrimitive;
            // Compares code unit by code unit without moving the position; callers call
            // AssureChars with at least the text length first.
            for (int i = 0; i < sText.Length; i++)
            {
                if (pChars[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Scans the end tag of a child element
        /// </summary>
        private static void ScanChildEndTag(XmlStreamReader ARReader, string sTag)
        {
            // Reserves "</", the tag and '>'; for "DEVELOPMENT-ERROR" (17 chars) that is 20, then
            // the position moves 19 past "</" and the name before '>' is checked.
            ARReader.AssureChars((uint)(sTag.Length + 3));
            if (!IsTextAt(ARReader, "</" + sTag))
            {
                ARReader.ErrorExpectEndTag(sTag);
            }
            ARReader.m_posPrimitive += (uint)(sTag.Length + 2);
            if (CurrentChar(ARReader) == '>')
            {
                ARReader.m_posPrimitive++;
            }
            else
            {
                ARReader.ErrorExceptGT();
            }
        }
    }
}
