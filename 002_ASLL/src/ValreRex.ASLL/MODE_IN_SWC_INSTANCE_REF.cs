/*
 * Converts a MODE-IN-SWC-INSTANCE-REF element between its object form and XML text. ToXml writes
 * the start tag, the S and T attributes and then the four kinds of child element in a fixed order.
 * FromXml opens a scanner over a string, and ipw reads the attributes and then the children in
 * that same order, handing each child to its own type's parse method. While each child is being
 * read, its tag name is pushed onto the scanner's PEx stack with PEC as the top index, and it is
 * popped again afterwards. A child that appears out of that order is not matched by this parser.
 */
using ValreRex.Xml.Dialects.File_MODE_IN_SWC_INSTANCE_REF;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class MODE_IN_SWC_INSTANCE_REF
        : ARObjectBase
    {
        /// <summary>
        /// Stays null until the first CONTEXT-COMPONENT-REF child is parsed. An empty or null list
        /// writes no child elements.
        /// </summary>
        protected List<MODE_IN_SWC_INSTANCE_REFCONTEXT_COMPONENT_REF> m_CONTEXT_COMPONENT_REF;
        public List<MODE_IN_SWC_INSTANCE_REFCONTEXT_COMPONENT_REF> CONTEXT_COMPONENT_REF
        {
            get { return m_CONTEXT_COMPONENT_REF; }
            set { m_CONTEXT_COMPONENT_REF = value; }
        }
        /// <summary>
        /// The three single children below work the same way: null means the element is left out
        /// when writing, and it stays null when absent on read.
        /// </summary>
        protected MODE_IN_SWC_INSTANCE_REFCONTEXT_PORT_REF m_CONTEXT_PORT_REF;
        public MODE_IN_SWC_INSTANCE_REFCONTEXT_PORT_REF CONTEXT_PORT_REF
        {
            get { return m_CONTEXT_PORT_REF; }
            set { m_CONTEXT_PORT_REF = value; }
        }
        protected MODE_IN_SWC_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF;
        public MODE_IN_SWC_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF
        {
            get { return m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF; }
            set { m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF = value; }
        }
        protected MODE_IN_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF m_TARGET_MODE_DECLARATION_REF;
        public MODE_IN_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF TARGET_MODE_DECLARATION_REF
        {
            get { return m_TARGET_MODE_DECLARATION_REF; }
            set { m_TARGET_MODE_DECLARATION_REF = value; }
        }
        /// <summary>
        /// Public entry point. It writes the whole element and then a CR LF pair, so consecutive
        /// elements land on separate lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Throws InsufficientExecutionStackException rather than overflowing the stack when
            // elements are nested very deeply, since child ToXml calls recurse.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.Append('\r','\n');
        }

        /// <summary>
        /// Writes the start tag, attributes, children and closing tag without the trailing line
        /// break. The public ToXml adds that line break.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate that allows up to 8 output characters per attribute character for
            // escaping. Worked example: tag "MODE-IN-SWC-INSTANCE-REF" (24 characters) with S and
            // T null gives 5+24+5+0+5+0+24+12 = 75. Setting S to 10 characters adds 80, for 155.
            int nCapacity = 5 + sTag.Length + 5 + (m_S!=null ? (m_S.Length*8) : 0) + 5 + (m_T!=null ? (m_T.Length*8) : 0) + 24 + 12;
            sbXml.EnsureCapacity((uint)nCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            {
                // The xsi:type attribute is emitted only when the caller's expected type differs
                // from this element's own type name, for example when it is written in place of a
                // base type.
                if(sType!="MODE-IN-SWC-INSTANCE-REF") sbXml.Append(" xsi:type=\"MODE-IN-SWC-INSTANCE-REF\"");
            }
// Attributes whose value is null are omitted completely. Values pass through AppendEscaped so that
// quotes and markup characters cannot break the attribute.
if(m_S!=null)
{
sbXml.Append(" S=\"");
sbXml.AppendEscaped(m_S);
sbXml.Append('"');
}
if(m_T!=null)
{
sbXml.Append(" T=\"");
sbXml.AppendEscaped(m_T);
sbXml.Append('"');
}
sbXml.Append('>','\r','\n');
// Children are written in the same order that ipw expects them, so output from this method can be
// read back by FromXml.
if(m_CONTEXT_COMPONENT_REF!=null)
{
foreach(MODE_IN_SWC_INSTANCE_REFCONTEXT_COMPONENT_REF item in m_CONTEXT_COMPONENT_REF)
{
    // Null entries in the list are skipped silently rather than written as empty elements.
    if(item!=null) item.ToXml(sbXml, "CONTEXT-COMPONENT-REF","MODE-IN-SWC-INSTANCE-REFCONTEXT-COMPONENT-REF");
}
}
if(m_CONTEXT_PORT_REF!=null)
{
m_CONTEXT_PORT_REF.ToXml(sbXml, "CONTEXT-PORT-REF","MODE-IN-SWC-INSTANCE-REFCONTEXT-PORT-REF");
}
if(m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF!=null)
{
m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF.ToXml(sbXml, "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF","MODE-IN-SWC-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF");
}
if(m_TARGET_MODE_DECLARATION_REF!=null)
{
m_TARGET_MODE_DECLARATION_REF.ToXml(sbXml, "TARGET-MODE-DECLARATION-REF","MODE-IN-SWC-INSTANCE-REFTARGET-MODE-DECLARATION-REF");
}
// Called last, after every child has been written, with the same tag name that opened the element.
sbXml.AppendLimited(sTag);

        }

        
        
        /// <summary>
        /// Parses a complete XML string whose root is expected to be MODE-IN-SWC-INSTANCE-REF. The
        /// scanner is disposed by the using block even if parsing throws.
        /// </summary>
        public static MODE_IN_SWC_INSTANCE_REF FromXml(string sXml)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            using(var s = new global::Native.XmlStreamScanner(sXml, "MODE-IN-SWC-INSTANCE-REF", false))
            {
                bool bScanEndTag;
                return ipw(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads this element starting just after its start-tag name. bScanEndTag reports whether
        /// the start tag closed with '&gt;', meaning content and an end tag follow. The end tag
        /// itself is left for the caller, just as this method checks the flag for each of its own
        /// children.
        /// </summary>
        internal static unsafe MODE_IN_SWC_INSTANCE_REF ipw(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            MODE_IN_SWC_INSTANCE_REF v = new MODE_IN_SWC_INSTANCE_REF();
            // These flags catch a repeated S or T attribute within one start tag.
            bool bSSet = false;
            bool bTSet = false;


            // Attribute loop. Each pass consumes one attribute, and the loop stops at '>' or '/>'.
            while(true)
            {
                s.Prepare();
                s.EnsureCapacity(2);
// ADP holds the name of the attribute being scanned, and it is cleared once the attribute loop
// ends.
s.ADP = "S";
// Compares the next two UTF-16 characters in a single 32-bit read. pbUCI is a byte buffer indexed
// by IATT*2, so IATT counts characters. On a match it skips those two characters and reads the
// value with ScanAbsUri.
if (*((uint*)&s.pbUCI[s.IATT * 2]) == 3997779)
                {s.IATT += 2;
                    // A second S attribute throws XmlScanException with Error.AttrsAlreadySet
                    // instead of overwriting the first value.
                    if(bSSet) throw new XmlScanException(Error.AttrsAlreadySet, "S", s.UserData);
                    v.m_S = s.ScanAbsUri();
                    bSSet=true;
                    }
                else
                {
s.ADP = "T";
if (*((uint*)&s.pbUCI[s.IATT * 2]) == 3997780)
                    {s.IATT += 2;
                        if(bTSet) throw new XmlScanException(Error.AttrsAlreadySet, "T", s.UserData);
                        v.m_T = s.ScanAbsUri();
                        bTSet=true;
                        }
                    else
                    {if (*((ushort*)&s.pbUCI[s.IATT * 2]) == '>' || (*((ushort*)&s.pbUCI[s.IATT*2])=='/' && ( (ushort*)&s.pbUCI[s.IATT*2])[1] == '>')) break;
// An attribute that is neither S nor T is consumed by ScanUnknownAttribute, and the loop
// continues.
s.ScanUnknownAttribute();
                    }

                }
            }

            s.ADP = null;
            bScanEndTag = true;
            // A plain '>' is consumed directly. Any other ending, such as '/>', goes to
            // SkipAttributesAndEndOfStartTag, whose result decides whether children are read.
            if (*(ushort*)&s.pbUCI[s.IATT*2] == '>') s.IATT++; else bScanEndTag = s.SkipAttributesAndEndOfStartTag();
            if(bScanEndTag)
            {
                // The expected child name is pushed so the scanner knows what it is looking for
                // while matching. It is popped with PEC-- once that child kind is done.
                s.PEx[++s.PEC] = "CONTEXT-COMPONENT-REF";
                
                while(true)
                {s.Prepare();
                    // Reserves the characters needed for the tag-name test below, so the unsafe
                    // reads stay inside the buffer.
                    s.EnsureCapacity(23);
// Matches '<' plus the 21-character name, 22 characters in all. A one-character test at offset 9
// runs first, then 64-bit XOR comparisons check the rest. A repeated element loops back, and
// anything else breaks out.
if (*((ushort*)&s.pbUCI[s.IATT*2]) == '<'
 && ( (ushort*)&s.pbUCI[s.IATT*2])[9] == 'C'              && (*((long*)&s.pbUCI[(s.IATT+ 1) * 2]) ^ 23644233056321603L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 5) * 2]) ^ 12666734734999621L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 9) * 2]) ^ 22518328854511683L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 13) * 2]) ^ 21955344541286479L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 17) * 2]) ^ 19422125583302740L) == 0
              && ((uint)((ushort*)&s.pbUCI[(s.IATT+ 21) * 2])[0] ^ 'F') == 0 && s.IsAvailable(22))
                    {s.IATT+=22;
                    
                        // The list is created on first use, so an element with no such children
                        // leaves the property null.
                        if(v.m_CONTEXT_COMPONENT_REF==null) v.m_CONTEXT_COMPONENT_REF = new List<MODE_IN_SWC_INSTANCE_REFCONTEXT_COMPONENT_REF>();
                        bool bComponentEndTag;
                        // The child parser returns its own end-tag flag. The closing tag is
                        // checked here only when that flag is set.
                        v.m_CONTEXT_COMPONENT_REF.Add(MODE_IN_SWC_INSTANCE_REFCONTEXT_COMPONENT_REF.ips(s, out bComponentEndTag));
                        if(bComponentEndTag)
                        {s.EnsureCapacity(24);
// Checks the end tag "</" plus the name, 23 characters, by ORing the XOR of every chunk, so any
// difference gives a nonzero result. A mismatch is reported through ScanExpected with the expected
// name.
if(((long)(*((uint*)&s.pbUCI[s.IATT * 2]) ^ 3080252)
                            |(*((long*)&s.pbUCI[(s.IATT+ 2) * 2]) ^ 23644233056321603L)
              |(*((long*)&s.pbUCI[(s.IATT+ 6) * 2]) ^ 12666734734999621L)
              |(*((long*)&s.pbUCI[(s.IATT+ 10) * 2]) ^ 22518328854511683L)
              |(*((long*)&s.pbUCI[(s.IATT+ 14) * 2]) ^ 21955344541286479L)
              |(*((long*)&s.pbUCI[(s.IATT+ 18) * 2]) ^ 19422125583302740L)
              |((long)(((ushort*)&s.pbUCI[(s.IATT+ 22) * 2])[0] ^ 'F')))!=0) s.ScanExpected("CONTEXT-COMPONENT-REF");
                        s.IATT+=23;
                        // Accepts '>' right after the name. Otherwise SkipToEndOfEndTag moves past
                        // whatever comes before the closing '>'.
                        if (*(ushort*)&s.pbUCI[s.IATT*2] == '>') s.IATT++; else s.SkipToEndOfEndTag();
                        }
                    }
                    else break;
                }
                
                // Drops unused list capacity once no more component references follow.
                if(v.m_CONTEXT_COMPONENT_REF!=null) v.m_CONTEXT_COMPONENT_REF.TrimExcess();
                s.PEC--;
s.Prepare();
// At most one CONTEXT-PORT-REF is read: '<' plus 16 characters makes 17, and the end tag adds "</"
// for 18. If a second one appears it is not consumed here.
s.PEx[++s.PEC] = "CONTEXT-PORT-REF";
                s.EnsureCapacity(18);
if (*((ushort*)&s.pbUCI[s.IATT*2]) == '<'
 && ( (ushort*)&s.pbUCI[s.IATT*2])[9] == 'P'              && (*((long*)&s.pbUCI[(s.IATT+ 1) * 2]) ^ 23644233056321603L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 5) * 2]) ^ 12666734734999621L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 9) * 2]) ^ 23644250236190800L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 13) * 2]) ^ 19703544727863341L) == 0 && s.IsAvailable(17))
                {s.IATT+=17;
                bool bPortEndTag;
                // A later parse of the same property would overwrite this value, but the fixed
                // order means this point is reached only once per element.
                v.m_CONTEXT_PORT_REF = MODE_IN_SWC_INSTANCE_REFCONTEXT_PORT_REF.ipt(s, out bPortEndTag);
                if(bPortEndTag)
                {s.EnsureCapacity(19);
if(((long)(*((uint*)&s.pbUCI[s.IATT * 2]) ^ 3080252)
                    |(*((long*)&s.pbUCI[(s.IATT+ 2) * 2]) ^ 23644233056321603L)
              |(*((long*)&s.pbUCI[(s.IATT+ 6) * 2]) ^ 12666734734999621L)
              |(*((long*)&s.pbUCI[(s.IATT+ 10) * 2]) ^ 23644250236190800L)
              |(*((long*)&s.pbUCI[(s.IATT+ 14) * 2]) ^ 19703544727863341L))!=0) s.ScanExpected("CONTEXT-PORT-REF");
                    s.IATT+=18;
                    if (*(ushort*)&s.pbUCI[s.IATT*2] == '>') s.IATT++; else s.SkipToEndOfEndTag();
                }
            }

                s.PEC--;
s.Prepare();
s.PEx[++s.PEC] = "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF";
                s.EnsureCapacity(46);
// Same pattern for the 44-character group prototype name: 45 characters for the start tag and 46
// for the end tag.
if (*((ushort*)&s.pbUCI[s.IATT*2]) == '<'
 && ( (ushort*)&s.pbUCI[s.IATT*2])[9] == 'M'              && (*((long*)&s.pbUCI[(s.IATT+ 1) * 2]) ^ 23644233056321603L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 5) * 2]) ^ 12666734734999621L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 9) * 2]) ^ 19422065455988813L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 13) * 2]) ^ 18859119796813869L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 17) * 2]) ^ 18296225677770828L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 21) * 2]) ^ 21955387490631764L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 25) * 2]) ^ 22236875352113197L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 29) * 2]) ^ 22518191415623765L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 33) * 2]) ^ 22236883942572114L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 37) * 2]) ^ 19422116996251732L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 41) * 2]) ^ 19703544727863341L) == 0 && s.IsAvailable(45))
                {s.IATT+=45;
                bool bGroupEndTag;
                v.m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF = MODE_IN_SWC_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF.ipu(s, out bGroupEndTag);
                if(bGroupEndTag)
                {s.EnsureCapacity(47);
if(((long)(*((uint*)&s.pbUCI[s.IATT * 2]) ^ 3080252)
                    |(*((long*)&s.pbUCI[(s.IATT+ 2) * 2]) ^ 23644233056321603L)
              |(*((long*)&s.pbUCI[(s.IATT+ 6) * 2]) ^ 12666734734999621L)
              |(*((long*)&s.pbUCI[(s.IATT+ 10) * 2]) ^ 19422065455988813L)
              |(*((long*)&s.pbUCI[(s.IATT+ 14) * 2]) ^ 18859119796813869L)
              |(*((long*)&s.pbUCI[(s.IATT+ 18) * 2]) ^ 18296225677770828L)
              |(*((long*)&s.pbUCI[(s.IATT+ 22) * 2]) ^ 21955387490631764L)
              |(*((long*)&s.pbUCI[(s.IATT+ 26) * 2]) ^ 22236875352113197L)
              |(*((long*)&s.pbUCI[(s.IATT+ 30) * 2]) ^ 22518191415623765L)
              |(*((long*)&s.pbUCI[(s.IATT+ 34) * 2]) ^ 22236883942572114L)
              |(*((long*)&s.pbUCI[(s.IATT+ 38) * 2]) ^ 19422116996251732L)
              |(*((long*)&s.pbUCI[(s.IATT+ 42) * 2]) ^ 19703544727863341L))!=0) s.ScanExpected("CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF");
                    s.IATT+=46;
                    if (*(ushort*)&s.pbUCI[s.IATT*2] == '>') s.IATT++; else s.SkipToEndOfEndTag();
                }
            }

                s.PEC--;
s.Prepare();
s.PEx[++s.PEC] = "TARGET-MODE-DECLARATION-REF";
                s.EnsureCapacity(29);
// Same pattern for TARGET-MODE-DECLARATION-REF: 28 characters for the start tag and 29 for the end
// tag. This is the last child kind recognised.
if (*((ushort*)&s.pbUCI[s.IATT*2]) == '<'
 && ( (ushort*)&s.pbUCI[s.IATT*2])[9] == 'O'              && (*((long*)&s.pbUCI[(s.IATT+ 1) * 2]) ^ 19985075538034772L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 5) * 2]) ^ 21673766485753925L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 9) * 2]) ^ 12666670309179471L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 13) * 2]) ^ 21392385997340740L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 17) * 2]) ^ 23644177221943361L) == 0
              && (*((long*)&s.pbUCI[(s.IATT+ 21) * 2]) ^ 12666708964606025L) == 0
              && (((long)(*((uint*)&s.pbUCI[(s.IATT+ 25) * 2]) ^ 4522066))
              |((long)(((ushort*)&s.pbUCI[(s.IATT+ 27) * 2])[0] ^ 'F')))== 0 && s.IsAvailable(28))
                {s.IATT+=28;
                bool bTargetEndTag;
                v.m_TARGET_MODE_DECLARATION_REF = MODE_IN_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF.ipv(s, out bTargetEndTag);
                if(bTargetEndTag)
                {s.EnsureCapacity(30);
if(((long)(*((uint*)&s.pbUCI[s.IATT * 2]) ^ 3080252)
                    |(*((long*)&s.pbUCI[(s.IATT+ 2) * 2]) ^ 19985075538034772L)
              |(*((long*)&s.pbUCI[(s.IATT+ 6) * 2]) ^ 21673766485753925L)
              |(*((long*)&s.pbUCI[(s.IATT+ 10) * 2]) ^ 12666670309179471L)
              |(*((long*)&s.pbUCI[(s.IATT+ 14) * 2]) ^ 21392385997340740L)
              |(*((long*)&s.pbUCI[(s.IATT+ 18) * 2]) ^ 23644177221943361L)
              |(*((long*)&s.pbUCI[(s.IATT+ 22) * 2]) ^ 12666708964606025L)
              |((long)(*((uint*)&s.pbUCI[(s.IATT+ 26) * 2]) ^ 4522066))
              |((long)(((ushort*)&s.pbUCI[(s.IATT+ 28) * 2])[0] ^ 'F')))!=0) s.ScanExpected("TARGET-MODE-DECLARATION-REF");
                    s.IATT+=29;
                    if (*(ushort*)&s.pbUCI[s.IATT*2] == '>') s.IATT++; else s.SkipToEndOfEndTag();
                }
            }

                // Pops the last expected name so PEC is back to its value on entry, which keeps
                // the stack balanced for the caller.
                s.PEC--;
s.Prepare();
}
            else s.Prepare();
            // Returns the populated object. Missing optional children and an absent S or T leave
            // their fields null.
            return v;
        }
    }
}
