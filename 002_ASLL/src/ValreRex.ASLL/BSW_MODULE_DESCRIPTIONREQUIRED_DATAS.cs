/*
 * Converts two list-wrapper XML elements to and from objects: REQUIRED-DATAS holds
 * VARIABLE-DATA-PROTOTYPE children and INTERNAL-BEHAVIORS holds BSW-INTERNAL-BEHAVIOR children.
 * Writing emits the open tag, then each non-null child through the child's own ToXml, then the end
 * tag. Reading shares one XmlStreamReader cursor (s.idx) and tag stack (s.Tag, s.iTag) with the
 * child parsers. Each parser expects the cursor just past its own tag name, and the wrapper
 * advances past the child's name before handing over. Both classes repeat the same pattern, each
 * with its own private tag-matching helpers.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODULE_DESCRIPTIONREQUIRED_DATAS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class BSW_MODULE_DESCRIPTIONREQUIRED_DATAS
    {
        /// <summary>
        /// Stays null until a child is parsed or the property is set; ToXmlOptimized treats null
        /// the same as an empty list.
        /// </summary>
        protected List<VARIABLE_DATA_PROTOTYPE> m_VARIABLE_DATA_PROTOTYPE;
        public  List<VARIABLE_DATA_PROTOTYPE> VARIABLE_DATA_PROTOTYPE
        {
            get { return m_VARIABLE_DATA_PROTOTYPE; }
            set { m_VARIABLE_DATA_PROTOTYPE = value; }
        }
        /// <summary>
        /// ToXmlOptimized stops right after the end tag, and this public entry adds the CR LF after
        /// it.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            unsafe
            {
                DevTools.AddCall();
            }
            ToXmlOptimized(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void ToXmlOptimized(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the name, '>' and CR LF before the writes below; for
            // "REQUIRED-DATAS" that is 14 + 5 = 19 characters.
            int length = 5 + sTag.Length// tag <xxxx>
                ;
            sbXml.CheckBuffer((uint)length);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_VARIABLE_DATA_PROTOTYPE != null)
            {
                // Null entries are skipped, so the list count can be larger than the number of
                // elements written.
                foreach (VARIABLE_DATA_PROTOTYPE key in m_VARIABLE_DATA_PROTOTYPE)
                {
                    if (key != null)
                    {
                        key.ToXml(sbXml, "VARIABLE-DATA-PROTOTYPE", "VARIABLE-DATA-PROTOTYPE");
                    }
                }
            }

            
            sbXml.Write_EndTag(sTag);
        }
        public static BSW_MODULE_DESCRIPTIONREQUIRED_DATAS FromXml(string sXml)
        {
            unsafe
            {
                DevTools.AddCall();
            }
            // The reader is disposed once parsing returns, and the end-tag flag is discarded at
            // this top level.
            using (XmlStreamReader streamReader = new XmlStreamReader(sXml, "REQUIRED-DATAS", false))
            {
                return FromXmlOptimized(streamReader, out bool bScanEndTag);
            }
        }
        internal static unsafe BSW_MODULE_DESCRIPTIONREQUIRED_DATAS FromXmlOptimized(XmlStreamReader s, out bool bScanEndTag)
        {
            BSW_MODULE_DESCRIPTIONREQUIRED_DATAS Value = new BSW_MODULE_DESCRIPTIONREQUIRED_DATAS();
			// If the next character is '>', the start tag ends here. Otherwise FindEndTag moves
			// through the rest of the start tag, and when it returns false no children are read
			// and the list stays null.
			bScanEndTag = true;
			// ">"
			if (s.pXml[s.idx] == 62)//>
             {
                s.idx++;
            }
            else
            {
                bScanEndTag = s.FindEndTag();
            }
            if (bScanEndTag)
            {
                // Pushes the expected child name onto the reader's tag stack; the pop after the
                // loop must stay paired with this push.
                s.iTag++;
                s.Tag[s.iTag] = "VARIABLE-DATA-PROTOTYPE";
                while (true)
                {
                    s.GoToNextTag();
                    // 25 covers '<', the 23-character "VARIABLE-DATA-PROTOTYPE" and one more
                    // character for IsTagNameEnd to inspect.
                    s.CheckBuffer(25);
                    if (!IsTagOpen(s, "VARIABLE-DATA-PROTOTYPE"))
                    {
                        break;
                    }
                    // Skips '<' plus the 23-character name, so the child parser starts on '>' or
                    // on attributes, as this class's own parser does.
                    s.idx += 24;
                    // The list is created only when a first child is found, so an element without
                    // children yields null rather than an empty list.
                    if (Value.m_VARIABLE_DATA_PROTOTYPE == null)
                    {
                        Value.m_VARIABLE_DATA_PROTOTYPE = new List<VARIABLE_DATA_PROTOTYPE>();
                    }
                    bool bItemEndTag;
                    Value.m_VARIABLE_DATA_PROTOTYPE.Add(ValreRex.ASLL.VARIABLE_DATA_PROTOTYPE.FromXmlOptimized(s, out bItemEndTag));
                    // A closing tag is required only when the child reports it had content;
                    // anything else at the cursor throws through ExceptionOnBadToken.
                    if (bItemEndTag)
                    {
                        // check if "</VARIABLE-DATA-PROTOTYPE"
                        s.CheckBuffer(26);
                        // 26 covers "</", the 23-character name and the closing '>'.
                        if (!IsEndTag("VARIABLE-DATA-PROTOTYPE", s.pXml, s.idx))
                        {
                            s.ExceptionOnBadToken("VARIABLE-DATA-PROTOTYPE");
                        }
                        // Steps over "</" and the name (2 + 23); the following '>' is consumed
                        // directly, or FindStartTag handles whatever comes instead.
                        s.idx += 25;
                        // ">"
                        if (s.pXml[s.idx] == 62)//>
                         {
                            s.idx++;
                        }
                        else
                        {
                            s.FindStartTag();
                        }
                    }
                }
                if (Value.m_VARIABLE_DATA_PROTOTYPE != null)
                {
                    // Drops unused list capacity once no more children will be added.
                    Value.m_VARIABLE_DATA_PROTOTYPE.TrimExcess();
                }
                // Pops the child name pushed before the loop, then moves to the tag that follows
                // this element.
                s.iTag--;
                s.GoToNextTag();
            }
            else
            {
                s.GoToNextTag();
            }
            return Value;
        }
        /// <summary>
        /// Matches '&lt;' followed by the exact name, then leaves the check of the character after
        /// the name to IsTagNameEnd at offset name length + 1.
        /// </summary>
        private static unsafe bool IsTagOpen(XmlStreamReader s, string sTag)
        {
            // "<" followed by the tag name
            if (s.pXml[s.idx] != '<')
            {
                return false;
            }
            for (int i = 0; i < sTag.Length; i++)
            {
                if (s.pXml[s.idx + 1 + i] != sTag[i])
                {
                    return false;
                }
            }
            return s.IsTagNameEnd((uint)(sTag.Length + 1));
        }
        /// <summary>
        /// Checks only "&lt;/" and the name characters; the caller handles the '&gt;' that follows.
        /// </summary>
        private static unsafe bool IsEndTag(string sTag, char* pXml, uint idx)
        {
            // "</" followed by the tag name
            if (pXml[idx] != '<' || pXml[idx + 1] != '/')
            {
                return false;
            }
            for (int i = 0; i < sTag.Length; i++)
            {
                if (pXml[idx + 2 + i] != sTag[i])
                {
                    return false;
                }
            }
            return true;
        }
    }/* class BSW_MODULE_DESCRIPTIONREQUIRED_DATAS */
    public partial class BSW_MODULE_DESCRIPTIONINTERNAL_BEHAVIORS
    {
        /// <summary>
        /// Same null-until-first-child rule as the REQUIRED-DATAS list.
        /// </summary>
        protected List<BSW_INTERNAL_BEHAVIOR> m_BSW_INTERNAL_BEHAVIOR;
        public  List<BSW_INTERNAL_BEHAVIOR> BSW_INTERNAL_BEHAVIOR
        {
            get { return m_BSW_INTERNAL_BEHAVIOR; }
            set { m_BSW_INTERNAL_BEHAVIOR = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            unsafe
            {
                DevTools.AddCall();
            }
            ToXmlOptimized(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void ToXmlOptimized(XmlStreamWriter sbXml, string sTag)
        {
            // For "INTERNAL-BEHAVIORS" this reserves 18 + 5 = 23 characters.
            int length = 5 + sTag.Length// tag <xxxx>
                ;
            sbXml.CheckBuffer((uint)length);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_BSW_INTERNAL_BEHAVIOR != null)
            {
                foreach (BSW_INTERNAL_BEHAVIOR key in m_BSW_INTERNAL_BEHAVIOR)
                {
                    if (key != null)
                    {
                        key.ToXml(sbXml, "BSW-INTERNAL-BEHAVIOR", "BSW-INTERNAL-BEHAVIOR");
                    }
                }
            }

            
            sbXml.Write_EndTag(sTag);
        }
        public static BSW_MODULE_DESCRIPTIONINTERNAL_BEHAVIORS FromXml(string sXml)
        {
            unsafe
            {
                DevTools.AddCall();
            }
            using (XmlStreamReader streamReader = new XmlStreamReader(sXml, "INTERNAL-BEHAVIORS", false))
            {
                return FromXmlOptimized(streamReader, out bool bScanEndTag);
            }
        }
        /// <summary>
        /// Follows the same sequence as the REQUIRED-DATAS parser above, with the 21-character
        /// child name "BSW-INTERNAL-BEHAVIOR".
        /// </summary>
        internal static unsafe BSW_MODULE_DESCRIPTIONINTERNAL_BEHAVIORS FromXmlOptimized(XmlStreamReader s, out bool bScanEndTag)
        {
            BSW_MODULE_DESCRIPTIONINTERNAL_BEHAVIORS Value = new BSW_MODULE_DESCRIPTIONINTERNAL_BEHAVIORS();
			bScanEndTag = true;
			// ">"
			if (s.pXml[s.idx] == 62)//>
             {
                s.idx++;
            }
            else
            {
                bScanEndTag = s.FindEndTag();
            }
            if (bScanEndTag)
            {
                s.iTag++;
                s.Tag[s.iTag] = "BSW-INTERNAL-BEHAVIOR";
                while (true)
                {
                    s.GoToNextTag();
                    // 23 covers '<', the 21-character name and one character for IsTagNameEnd.
                    s.CheckBuffer(23);
                    if (!IsTagOpen(s, "BSW-INTERNAL-BEHAVIOR"))
                    {
                        break;
                    }
                    // Skips '<' plus the 21-character name before the child parser takes over.
                    s.idx += 22;
                    if (Value.m_BSW_INTERNAL_BEHAVIOR == null)
                    {
                        Value.m_BSW_INTERNAL_BEHAVIOR = new List<BSW_INTERNAL_BEHAVIOR>();
                    }
                    bool bItemEndTag;
                    Value.m_BSW_INTERNAL_BEHAVIOR.Add(ValreRex.ASLL.BSW_INTERNAL_BEHAVIOR.FromXmlOptimized(s, out bItemEndTag));
                    if (bItemEndTag)
                    {
                        // check if "</BSW-INTERNAL-BEHAVIOR"
                        s.CheckBuffer(24);
                        // The buffer check above covers "</", 21 name characters and '>', which is
                        // 24.
                        if (!IsEndTag("BSW-INTERNAL-BEHAVIOR", s.pXml, s.idx))
                        {
                            s.ExceptionOnBadToken("BSW-INTERNAL-BEHAVIOR");
                        }
                        // Steps over "</" and the name (2 + 21).
                        s.idx += 23;
                        // ">"
                        if (s.pXml[s.idx] == 62)//>
                         {
                            s.idx++;
                        }
                        else
                        {
                            s.FindStartTag();
                        }
                    }
                }
                if (Value.m_BSW_INTERNAL_BEHAVIOR != null)
                {
                    Value.m_BSW_INTERNAL_BEHAVIOR.TrimExcess();
                }
                // Pops the tag pushed before the loop; it must stay paired with that push, or
                // later lookups on the shared stack see the wrong level.
                s.iTag--;
                s.GoToNextTag();
            }
            else
            {
                s.GoToNextTag();
            }
            return Value;
        }
        private static unsafe bool IsTagOpen(XmlStreamReader s, string sTag)
        {
            // "<" followed by the tag name
            if (s.pXml[s.idx] != '<')
            {
                return false;
            }
            for (int i = 0; i < sTag.Length; i++)
            {
                if (s.pXml[s.idx + 1 + i] != sTag[i])
                {
                    return false;
                }
            }
            return s.IsTagNameEnd((uint)(sTag.Length + 1));
        }
        private static unsafe bool IsEndTag(string sTag, char* pXml, uint idx)
        {
            // "</" followed by the tag name
            if (pXml[idx] != '<' || pXml[idx + 1] != '/')
            {
                return false;
            }
            for (int i = 0; i < sTag.Length; i++)
            {
                if (pXml[idx + 2 + i] != sTag[i])
                {
                    return false;
                }
            }
            return true;
        }
    }/* class BSW_MODULE_DESCRIPTIONINTERNAL_BEHAVIORS */
}
