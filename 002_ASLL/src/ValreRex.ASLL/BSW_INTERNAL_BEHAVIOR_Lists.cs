/*
 * Reads and writes three XML list containers, each holding a sequence of one child element type,
 * plus a helper that matches a fixed name in the raw input buffer. Each class writes an opening
 * tag, delegates every non-null child to that child's own ToXml, then passes the tag to the
 * writer's AddString. Parsing runs on a shared XmlStreamScanner: FromXml wraps a string, and
 * FromXmlInternal continues from just after the container's start-tag name. It pushes the child
 * name onto the scanner's end-tag stack, loops while the next start tag matches that child, then
 * pops the name, so nested parsers must keep the push and pop balanced.
 */
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIOR_Lists;
using System.Collections.Generic;
using System.Xml;

namespace ValreRex.ASLL
{
    public  partial class  BSW_INTERNAL_BEHAVIORAR_TYPED_PER_INSTANCE_MEMORYS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned, so an element with no
        /// children reads back as null rather than as an empty list.
        /// </summary>
        protected List<VARIABLE_DATA_PROTOTYPE> m_VARIABLE_DATA_PROTOTYPE;
        public List<VARIABLE_DATA_PROTOTYPE> VARIABLE_DATA_PROTOTYPE { get { return (m_VARIABLE_DATA_PROTOTYPE); }   set { m_VARIABLE_DATA_PROTOTYPE = value;}}
    
        
        /// <summary>
        /// Checks with the shared toolbox instance before writing, then appends CR LF after the
        /// element so consecutive top-level writes land on separate lines.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml,  sTag);
            sbXml.Append('\r','\n');
        }
        unsafe
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iCode;
             
            // Space for '<', the tag, '>', CR and LF is four characters plus the tag length, so
            // five plus the length covers it; for example, "AR-TYPED-PER-INSTANCE-MEMORYS" (29
            // characters) reserves 34.
            iCode =  5 + sTag.Length;
            sbXml.Reserve((uint)iCode);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');
            if (m_VARIABLE_DATA_PROTOTYPE != null) 
            {
                foreach (VARIABLE_DATA_PROTOTYPE value in m_VARIABLE_DATA_PROTOTYPE)
                {
                    // Null entries in the list are skipped, so the written element can hold fewer
                    // children than the list has entries.
                    if(value != null) value.ToXml(sbXml, "VARIABLE-DATA-PROTOTYPE","VARIABLE-DATA-PROTOTYPE");
                }
            }
            sbXml.AddString( sTag);
        }
        /// <summary>
        /// The scanner is created over the whole string with the expected root tag name and
        /// disposed on return; whether an end tag was found is discarded because nothing follows
        /// the root.
        /// </summary>
        public static BSW_INTERNAL_BEHAVIORAR_TYPED_PER_INSTANCE_MEMORYS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner xr = new global::Native.XmlStreamScanner(sXml, "AR-TYPED-PER-INSTANCE-MEMORYS", false))
            {
                return (FromXmlInternal(xr, out _));
            } 
        }
        /// <summary>
        /// Expects the scanner index on the character just after the container's start-tag name;
        /// bScanEndTag tells the caller whether the element has content and an end tag, rather than
        /// being closed in its start tag.
        /// </summary>
        unsafe
        internal static BSW_INTERNAL_BEHAVIORAR_TYPED_PER_INSTANCE_MEMORYS FromXmlInternal(global::Native.XmlStreamScanner xr, out bool bScanEndTag)
        {
             
            bool bAHVLoc2;
             
            BSW_INTERNAL_BEHAVIORAR_TYPED_PER_INSTANCE_MEMORYS obj = new BSW_INTERNAL_BEHAVIORAR_TYPED_PER_INSTANCE_MEMORYS();
            bScanEndTag = true;
            // A '>' right after the name is the fast case; anything else, such as attributes or a
            // self-closing slash, goes to the slow check, which decides whether content follows.
            if (((char*)xr.psucInData)[xr.iInDataIndex] == '>')
            {
                xr.iInDataIndex++;
            }
            else
            {
                bScanEndTag=xr.consume_slow_check_for_endOfTag();
            }
            if (bScanEndTag == true)
            {
                // Pushing the child name here and popping it after the loop keeps the scanner's
                // stack of expected end-tag names matched to the nesting depth.
                xr.iEndTagTestPos++;
                xr.psucEndTagName[xr.iEndTagTestPos] = "VARIABLE-DATA-PROTOTYPE";
                for(;;)
                {
                    xr.consume_fast_toAndBeyondStartOfFastStartTag();
                    xr.consume_fast_ensureCapacity(25);
                    // At reads 24 characters, and the capacity of 25 also covers the character
                    // after the name that the scanner check looks at; the first element that fails
                    // either test ends the loop and is left in place for the caller.
                    if (!XmlNameMatch.At((char*)xr.psucInData + xr.iInDataIndex, "<VARIABLE-DATA-PROTOTYPE") || !xr.consume_fast_startTagWithSingleCharContentIsPresent(24u)) break;
                    // Skips exactly the 24 characters of "<VARIABLE-DATA-PROTOTYPE", leaving the
                    // index where the child parser expects it, on the character after the name,
                    // the same position this method starts from.
                    xr.iInDataIndex += 24u;
                    if (obj.m_VARIABLE_DATA_PROTOTYPE == null) obj.m_VARIABLE_DATA_PROTOTYPE= new List<VARIABLE_DATA_PROTOTYPE>();
                    obj.m_VARIABLE_DATA_PROTOTYPE.Add(ValreRex.ASLL.VARIABLE_DATA_PROTOTYPE.nqj(xr, out bAHVLoc2));
                    // When the child reports content with an end tag, its closing tag is consumed
                    // here, not by the child.
                    if (bAHVLoc2 == true)
                    {
                        xr.consume_fast_ensureCapacity(26);
                        // "</VARIABLE-DATA-PROTOTYPE" is 25 characters and the capacity is 26, so
                        // the following '>' can be tested; on a mismatch the scanner seeks to the
                        // matching end tag, and the same 25-character step is taken after either
                        // path.
                        if (!XmlNameMatch.At((char*)xr.psucInData + xr.iInDataIndex, "</VARIABLE-DATA-PROTOTYPE"))
                        {
                            xr.seek_transition_to_corresponding_end_tag("VARIABLE-DATA-PROTOTYPE");
                        }
                        xr.iInDataIndex += 25u;
                        if (((char*)xr.psucInData)[xr.iInDataIndex] == '>')
                        {
                            xr.iInDataIndex+=1;
                        }else{
                            // Whitespace or other text before '>' in the end tag is handled by the
                            // slower seek.
                            xr.seek_gt_after_end_tag();
                        }
                    }
                }
                // Frees spare capacity left by list growth, since the list is only read after
                // parsing.
                if (obj.m_VARIABLE_DATA_PROTOTYPE != null) obj.m_VARIABLE_DATA_PROTOTYPE.TrimExcess();
                // Pops the child name pushed before the loop.
                xr.iEndTagTestPos--;
                xr.consume_fast_toAndBeyondStartOfFastStartTag();
            }else{
                xr.consume_fast_toAndBeyondStartOfFastStartTag();
            }
            return (obj);
        }
    }
    public  partial class  BSW_INTERNAL_BEHAVIORBSW_PER_INSTANCE_MEMORY_POLICYS
    {
        /// <summary>
        /// As with the other containers, null means no children were read or assigned.
        /// </summary>
        protected List<BSW_PER_INSTANCE_MEMORY_POLICY> m_BSW_PER_INSTANCE_MEMORY_POLICY;
        public List<BSW_PER_INSTANCE_MEMORY_POLICY> BSW_PER_INSTANCE_MEMORY_POLICY { get { return (m_BSW_PER_INSTANCE_MEMORY_POLICY); }   set { m_BSW_PER_INSTANCE_MEMORY_POLICY = value;}}
    
        
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml,  sTag);
            sbXml.Append('\r','\n');
        }
        unsafe
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iCode;
             
            iCode =  5 + sTag.Length;
            sbXml.Reserve((uint)iCode);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');
            if (m_BSW_PER_INSTANCE_MEMORY_POLICY != null) 
            {
                foreach (BSW_PER_INSTANCE_MEMORY_POLICY value in m_BSW_PER_INSTANCE_MEMORY_POLICY)
                {
                    if(value != null) value.ToXml(sbXml, "BSW-PER-INSTANCE-MEMORY-POLICY","BSW-PER-INSTANCE-MEMORY-POLICY");
                }
            }
            sbXml.AddString( sTag);
        }
        public static BSW_INTERNAL_BEHAVIORBSW_PER_INSTANCE_MEMORY_POLICYS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner xr = new global::Native.XmlStreamScanner(sXml, "BSW-PER-INSTANCE-MEMORY-POLICYS", false))
            {
                return (FromXmlInternal(xr, out _));
            } 
        }
        unsafe
        internal static BSW_INTERNAL_BEHAVIORBSW_PER_INSTANCE_MEMORY_POLICYS FromXmlInternal(global::Native.XmlStreamScanner xr, out bool bScanEndTag)
        {
             
            bool bAHVLoc2;
             
            BSW_INTERNAL_BEHAVIORBSW_PER_INSTANCE_MEMORY_POLICYS obj = new BSW_INTERNAL_BEHAVIORBSW_PER_INSTANCE_MEMORY_POLICYS();
            bScanEndTag = true;
            if (((char*)xr.psucInData)[xr.iInDataIndex] == '>')
            {
                xr.iInDataIndex++;
            }
            else
            {
                bScanEndTag=xr.consume_slow_check_for_endOfTag();
            }
            if (bScanEndTag == true)
            {
                xr.iEndTagTestPos++;
                xr.psucEndTagName[xr.iEndTagTestPos] = "BSW-PER-INSTANCE-MEMORY-POLICY";
                for(;;)
                {
                    xr.consume_fast_toAndBeyondStartOfFastStartTag();
                    // "<BSW-PER-INSTANCE-MEMORY-POLICY" is 31 characters; one more is made
                    // available for the character after the name.
                    xr.consume_fast_ensureCapacity(32);
                    if (!XmlNameMatch.At((char*)xr.psucInData + xr.iInDataIndex, "<BSW-PER-INSTANCE-MEMORY-POLICY") || !xr.consume_fast_startTagWithSingleCharContentIsPresent(31u)) break;
                    xr.iInDataIndex += 31u;
                    if (obj.m_BSW_PER_INSTANCE_MEMORY_POLICY == null) obj.m_BSW_PER_INSTANCE_MEMORY_POLICY= new List<BSW_PER_INSTANCE_MEMORY_POLICY>();
                    obj.m_BSW_PER_INSTANCE_MEMORY_POLICY.Add(ValreRex.ASLL.BSW_PER_INSTANCE_MEMORY_POLICY.bnj(xr, out bAHVLoc2));
                    if (bAHVLoc2 == true)
                    {
                        xr.consume_fast_ensureCapacity(33);
                        if (!XmlNameMatch.At((char*)xr.psucInData + xr.iInDataIndex, "</BSW-PER-INSTANCE-MEMORY-POLICY"))
                        {
                            xr.seek_transition_to_corresponding_end_tag("BSW-PER-INSTANCE-MEMORY-POLICY");
                        }
                        // "</BSW-PER-INSTANCE-MEMORY-POLICY" is 32 characters, matching the
                        // capacity of 33 requested for the end-tag test.
                        xr.iInDataIndex += 32u;
                        if (((char*)xr.psucInData)[xr.iInDataIndex] == '>')
                        {
                            xr.iInDataIndex+=1;
                        }else{
                            xr.seek_gt_after_end_tag();
                        }
                    }
                }
                if (obj.m_BSW_PER_INSTANCE_MEMORY_POLICY != null) obj.m_BSW_PER_INSTANCE_MEMORY_POLICY.TrimExcess();
                xr.iEndTagTestPos--;
                xr.consume_fast_toAndBeyondStartOfFastStartTag();
            }else{
                xr.consume_fast_toAndBeyondStartOfFastStartTag();
            }
            return (obj);
        }
    }
    public  partial class  BSW_INTERNAL_BEHAVIORCLIENT_POLICYS
    {
        /// <summary>
        /// Null until a first child is parsed or a list is set.
        /// </summary>
        protected List<BSW_CLIENT_POLICY> m_BSW_CLIENT_POLICY;
        public List<BSW_CLIENT_POLICY> BSW_CLIENT_POLICY { get { return (m_BSW_CLIENT_POLICY); }   set { m_BSW_CLIENT_POLICY = value;}}
    
        
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml,  sTag);
            sbXml.Append('\r','\n');
        }
        unsafe
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iCode;
             
            // For the root tag "CLIENT-POLICYS" (14 characters) this reserves 19.
            iCode =  5 + sTag.Length;
            sbXml.Reserve((uint)iCode);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');
            if (m_BSW_CLIENT_POLICY != null) 
            {
                foreach (BSW_CLIENT_POLICY value in m_BSW_CLIENT_POLICY)
                {
                    if(value != null) value.ToXml(sbXml, "BSW-CLIENT-POLICY","BSW-CLIENT-POLICY");
                }
            }
            sbXml.AddString( sTag);
        }
        public static BSW_INTERNAL_BEHAVIORCLIENT_POLICYS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner xr = new global::Native.XmlStreamScanner(sXml, "CLIENT-POLICYS", false))
            {
                return (FromXmlInternal(xr, out _));
            } 
        }
        unsafe
        internal static BSW_INTERNAL_BEHAVIORCLIENT_POLICYS FromXmlInternal(global::Native.XmlStreamScanner xr, out bool bScanEndTag)
        {
             
            bool bAHVLoc2;
             
            BSW_INTERNAL_BEHAVIORCLIENT_POLICYS obj = new BSW_INTERNAL_BEHAVIORCLIENT_POLICYS();
            bScanEndTag = true;
            if (((char*)xr.psucInData)[xr.iInDataIndex] == '>')
            {
                xr.iInDataIndex++;
            }
            else
            {
                bScanEndTag=xr.consume_slow_check_for_endOfTag();
            }
            if (bScanEndTag == true)
            {
                xr.iEndTagTestPos++;
                xr.psucEndTagName[xr.iEndTagTestPos] = "BSW-CLIENT-POLICY";
                for(;;)
                {
                    xr.consume_fast_toAndBeyondStartOfFastStartTag();
                    // "<BSW-CLIENT-POLICY" is 18 characters, so 19 covers the name and the
                    // character after it.
                    xr.consume_fast_ensureCapacity(19);
                    if (!XmlNameMatch.At((char*)xr.psucInData + xr.iInDataIndex, "<BSW-CLIENT-POLICY") || !xr.consume_fast_startTagWithSingleCharContentIsPresent(18u)) break;
                    xr.iInDataIndex += 18u;
                    if (obj.m_BSW_CLIENT_POLICY == null) obj.m_BSW_CLIENT_POLICY= new List<BSW_CLIENT_POLICY>();
                    obj.m_BSW_CLIENT_POLICY.Add(ValreRex.ASLL.BSW_CLIENT_POLICY.azr(xr, out bAHVLoc2));
                    if (bAHVLoc2 == true)
                    {
                        xr.consume_fast_ensureCapacity(20);
                        if (!XmlNameMatch.At((char*)xr.psucInData + xr.iInDataIndex, "</BSW-CLIENT-POLICY"))
                        {
                            xr.seek_transition_to_corresponding_end_tag("BSW-CLIENT-POLICY");
                        }
                        // "</BSW-CLIENT-POLICY" is 19 characters; the capacity of 20 requested
                        // above also covers the '>' tested next.
                        xr.iInDataIndex += 19u;
                        if (((char*)xr.psucInData)[xr.iInDataIndex] == '>')
                        {
                            xr.iInDataIndex+=1;
                        }else{
                            xr.seek_gt_after_end_tag();
                        }
                    }
                }
                if (obj.m_BSW_CLIENT_POLICY != null) obj.m_BSW_CLIENT_POLICY.TrimExcess();
                xr.iEndTagTestPos--;
                xr.consume_fast_toAndBeyondStartOfFastStartTag();
            }else{
                xr.consume_fast_toAndBeyondStartOfFastStartTag();
            }
            return (obj);
        }
    }
    /// <summary>
    /// Compares a fixed name against raw characters in the scanner buffer without allocating.
    /// </summary>
    internal static class XmlNameMatch
    {
        /// <summary>
        /// Reads sText.Length characters from pcPos with no bounds check, so callers first ensure
        /// that many characters are buffered. It matches a prefix only: a longer name that begins
        /// with sText also returns true, and the parsers above rely on the scanner's check of the
        /// following character to tell them apart. An empty sText returns true.
        /// </summary>
        internal static unsafe bool At(char* pcPos, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (pcPos[i] != sText[i]) return false;
            }
            return true;
        }
    }}
