/*
 * Reads and writes two XML reference elements, one per class, each with a mandatory DEST
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. ToXml
 * hands the element to __n2db1beb22c24b1d2b270bcc3 and then appends CR LF. FromXml wraps the input
 * string in an XmlStreamScanner and passes it to ScanXml, which walks the attributes char by char
 * over the scanner's buffer. Writing and reading DEST both go through the same c.e member (at for
 * the first class, au for the second), so the two directions stay paired. The two classes differ
 * only in tag names, DEST enum type, that member, the DEST range test and two size constants.
 */
using ValreRex.Xml.Dialects.File_BURST_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF;
using ValreRex.Xml.Helper;

using R = System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
    public partial class BURST_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF:ARRefBase
    {
        /// <summary>
        /// Numeric value of DEST. ToXml writes it as an entry of c.e.at, ScanXml fills it through
        /// the same c.e.at, and it is the only attribute ScanXml requires.
        /// </summary>
        protected TIMING_CONDITION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content. When null, ToXml writes nothing between '&gt;' and the closing
        /// call; ScanXml sets it only when content follows the start tag.
        /// </summary>
        protected string m_Value;

        public TIMING_CONDITION__SUBTYPES_ENUM DEST { get { return m_DEST; } set {
            m_DEST = value;
            } }
        public string Value { get { return m_Value; } set {
            m_Value = value;
            } }

        /// <summary>
        /// Writes the element through __n2db1beb22c24b1d2b270bcc3 and then a CR LF pair, so each
        /// element written this way ends its own line; the d.h.oop call comes first, as it does in
        /// FromXml.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
            return ;
    }
        /// <summary>
        /// Writes one complete element in order: '&lt;', sTag, an optional xsi:type, DEST, the
        /// non-null optional attributes, '&gt;', the text, then the closing call with sTag; it adds
        /// no line break, which ToXml appends.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml,string sTag,string sType)
        {
            // Size estimate handed to the writer before any output: fixed counts for the markup
            // and each attribute's literal text, plus 8 per char of every non-null optional
            // string. With sTag "TIMING-CONDITION-REF" (20 chars) and m_S, m_T, m_BASE,
            // m_BLUEPRINT_VALUE and m_INDEX all null, cap is 137 + 20 = 157; an m_S of 3 chars
            // adds 24.
            int cap = 5+sTag.Length+8+16+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_BASE!=null?m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX!=null?m_INDEX.Length*8:0)+50+12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)cap);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The type name is written as xsi:type only when the caller's sType differs from it;
            // C# string != compares contents, and a null sType also counts as different, so it
            // gets the attribute.
            if(sType!="BURST-PATTERN-EVENT-TRIGGERINGTIMING-CONDITION-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"BURST-PATTERN-EVENT-TRIGGERINGTIMING-CONDITION-REF\"");
            }
            // DEST is always written, even when its value has no table entry, so the output always
            // carries the attribute ScanXml requires.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only values below 1 are looked up in c.e.at: for DEST 0 the entry c.e.at[0] is
            // written, and for DEST 1 or more the quotes close with nothing between them.
            if((int)(m_DEST)<1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.at[(int)(m_DEST)]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute appears only when its field is non-null, so an unset field
            // writes nothing, while an empty string still produces S="".
            if(m_S!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(m_T!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(m_BASE!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(m_BLUEPRINT_VALUE!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(m_INDEX!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The start tag is always closed with '>' and never self-closed, even when m_Value is
            // null.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if(m_Value!=null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            // Ends the element with a call given sTag, after any text.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
            }

        /// <summary>
        /// Parses one element from sXml; the scanner gets "TIMING-CONDITION-REF" and false as
        /// settings, the using block disposes it whether ScanXml returns or throws, and bScanEndTag
        /// is dropped since only the object is returned.
        /// </summary>
        public static BURST_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using(var s=new global::Native.XmlStreamScanner(sXml,"TIMING-CONDITION-REF",false))
            {
                bool bScanEndTag;
                return ScanXml(s,out bScanEndTag);
            }
        }

        /// <summary>
        /// Builds the object from the attributes at the scanner's position: each loop pass tests
        /// the text against one attribute name after another, reads the matching value, and stops
        /// at '&gt;' or "/&gt;". After the loop it enforces DEST, decides through bScanEndTag
        /// whether content follows, and reads that content into m_Value; the caller learns through
        /// the same flag whether content was consumed.
        /// </summary>
        internal unsafe static BURST_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF ScanXml(global::Native.XmlStreamScanner s,out bool bScanEndTag)
        {
            BURST_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF TIMING_CONDITION_REF1=new BURST_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF();
            // One flag per attribute, set after its first read, so a second occurrence throws
            // DUPLICATE_TAG; DEST_F also drives the mandatory check after the loop.
            bool DEST_F=false;
            bool S_F=false;
            bool T_F=false;
            bool BASE_F=false;
            bool BLUEPRINT_VALUE_F=false;
            bool INDEX_F=false;
            while(true)
            {
                // Every pass starts with this scanner call before any character test, including
                // the pass that ends the loop.
                s.__n5e747b5623309ecb8547ce49();
                // 16 equals the widest look-ahead below: the BLUEPRINT-VALUE test reads a long at
                // pos+12, spanning chars pos+12 to pos+15, so chars pos through pos+15 are read.
                s.__n25847212264bcb4a2fbc2383(16);
                // The name is stored on the scanner before each test, so anything that happens
                // while that attribute is tested or read has its name recorded; it is reset to
                // null after the loop.
                s.__n24ab43d3dfc57203cd8291af="DEST";
                // s.__nc02178d24f5ed778c06f45b1 is the buffer base and
                // s.__nfbf985a0b409cfd823ca7453 the position in chars; each char is two bytes, so
                // offsets are position*2 and a long read compares four chars at once. The
                // single-char test at pos+1 runs first, so && rejects most other names before the
                // wider reads, and '=' must sit right at pos+4, so a space before '=' does not
                // match here.
                if(*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+1u)*2))==(ushort)'E' && *(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+(s.__nfbf985a0b409cfd823ca7453*2))==23644254530502724L && *(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+4u)*2))==(ushort)'=')
                {
                    // Skips the four name chars and the '=', 5 in all, so the value read starts
                    // just after '='.
                    s.__nfbf985a0b409cfd823ca7453+=5;
                    if(DEST_F)
                    {
                        // The duplicate is detected after the position has already moved past the
                        // name; the exception carries s.__nc56c8504fd170a4b9af90909 from the
                        // scanner.
                        throw new XmlScanException(Error.DUPLICATE_TAG, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The value is read through c.e.at, the same member ToXml writes DEST from,
                    // and the int result is cast to the enum.
                    TIMING_CONDITION_REF1.m_DEST=(TIMING_CONDITION__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.at);
                    DEST_F=true;
                }
                else 
                {
                    s.__n24ab43d3dfc57203cd8291af="S";
                    // A uint read covers two chars, the one-letter name plus '=', which is why the
                    // position then advances by 2.
                    if(*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+(s.__nfbf985a0b409cfd823ca7453*2))==3997779)
                    {
                        s.__nfbf985a0b409cfd823ca7453+=2;
                        if(S_F)
                        {
                            throw new XmlScanException(Error.DUPLICATE_TAG, "S", s.__nc56c8504fd170a4b9af90909);
                        }
                        // S, T, BASE, BLUEPRINT-VALUE and INDEX all take their value from
                        // s.__n895a7a184db74916e849a5ff and store it unchanged; only DEST uses the
                        // call that takes c.e.at.
                        TIMING_CONDITION_REF1.m_S=s.__n895a7a184db74916e849a5ff();
                        S_F=true;
                    }
                    else 
                    {
                        s.__n24ab43d3dfc57203cd8291af="T";
                        // Same two-char test as S, with its own fixed value; the advance of 2
                        // skips the letter and '='.
                        if(*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+(s.__nfbf985a0b409cfd823ca7453*2))==3997780)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=2;
                            if(T_F)
                            {
                                throw new XmlScanException(Error.DUPLICATE_TAG, "T", s.__nc56c8504fd170a4b9af90909);
                            }
                            TIMING_CONDITION_REF1.m_T=s.__n895a7a184db74916e849a5ff();
                            T_F=true;
                        }
                        else 
                        {
                            s.__n24ab43d3dfc57203cd8291af="BASE";
                            // Same shape as the DEST test: char at pos+1, four chars at pos, then
                            // '=' at pos+4, and the advance of 5 covers the name and '='.
                            if(*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+1u)*2))==(ushort)'A' && *(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+(s.__nfbf985a0b409cfd823ca7453*2))==19422129879580738L && *(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+4u)*2))==(ushort)'=')
                            {
                                s.__nfbf985a0b409cfd823ca7453+=5;
                                if(BASE_F)
                                {
                                    throw new XmlScanException(Error.DUPLICATE_TAG, "BASE", s.__nc56c8504fd170a4b9af90909);
                                }
                                TIMING_CONDITION_REF1.m_BASE=s.__n895a7a184db74916e849a5ff();
                                BASE_F=true;
                            }
                            else 
                            {
                                s.__n24ab43d3dfc57203cd8291af="BLUEPRINT-VALUE";
                                // The longest test: char pos+1 first, then four longs covering
                                // chars pos to pos+15, the fifteen-char name plus '=', which is
                                // why the position advances by 16.
                                if(*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+1u)*2))==(ushort)'L' && *(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+(s.__nfbf985a0b409cfd823ca7453*2))==19422138470236226L && *(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+4u)*2))==21955361721417808L && *(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+8u)*2))==18296242856329300L && *(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+12u)*2))==17170269937664076L)
                                {
                                    s.__nfbf985a0b409cfd823ca7453+=16;
                                    if(BLUEPRINT_VALUE_F)
                                    {
                                        throw new XmlScanException(Error.DUPLICATE_TAG, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    }
                                    TIMING_CONDITION_REF1.m_BLUEPRINT_VALUE=s.__n895a7a184db74916e849a5ff();
                                    BLUEPRINT_VALUE_F=true;
                                }
                                else 
                                {
                                    s.__n24ab43d3dfc57203cd8291af="INDEX";
                                    // Four chars at pos as a long and two more at pos+4 as a uint,
                                    // six in all, matching the advance of 6 for the five-letter
                                    // name and '='.
                                    if(*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+1u)*2))==(ushort)'N' && *(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+(s.__nfbf985a0b409cfd823ca7453*2))==19422065455923273L && *(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+4u)*2))==3997784)
                                    {
                                        s.__nfbf985a0b409cfd823ca7453+=6;
                                        if(INDEX_F)
                                        {
                                            throw new XmlScanException(Error.DUPLICATE_TAG, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        }
                                        TIMING_CONDITION_REF1.m_INDEX=s.__n895a7a184db74916e849a5ff();
                                        INDEX_F=true;
                                    }
                                    else 
                                    {
                                        // No known name matched: '>' or "/>" ends the attribute
                                        // list, and the position is left on that char so the code
                                        // after the loop can tell the two apart.
                                        if(*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+(s.__nfbf985a0b409cfd823ca7453*2))==(ushort)'>')
                                        {
                                            break;
                                        }
                                        else if(*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+(s.__nfbf985a0b409cfd823ca7453*2))==(ushort)'/' && *(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+1u)*2))==(ushort)'>')
                                        {
                                            break;
                                        }
                                        // Any other text at the position goes to
                                        // s.__n81a45d805e05f83160c284ff, and the loop tries every
                                        // name again from the top.
                                        s.__n81a45d805e05f83160c284ff();
                                    }
                                }
                                }
                                }
                                }
                                }
                                }
                                // Clears the recorded attribute name, since the attribute list is
                                // finished.
                                s.__n24ab43d3dfc57203cd8291af=null;
                                // DEST is the only mandatory attribute; the error names the
                                // element type, not the attribute.
                                if(!DEST_F)
                                {
                                    throw new XmlScanException(Error.MISSING_MANDATORY_ATTRIBUTE, "BURST-PATTERN-EVENT-TRIGGERINGTIMING-CONDITION-REF", s.__nc56c8504fd170a4b9af90909);
                                }
                                // After '>' the element has content to scan, so the position just
                                // steps over it; for "/>" the flag comes from
                                // s.__nfe493f531edc16447b242354 instead.
                                bScanEndTag=true;
                                if(*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+(s.__nfbf985a0b409cfd823ca7453*2))==(ushort)'>')
                                {
                                    s.__nfbf985a0b409cfd823ca7453++;
                                }
                                else
                                {
                                    bScanEndTag=s.__nfe493f531edc16447b242354();
                                }
                                // When content follows, m_Value is the concatenation of two
                                // scanner reads in this order; otherwise m_Value stays as
                                // constructed.
                                if(bScanEndTag)
                                {
                                var Value=s.__n07a82d4871b7af9b64a27f37();
                                TIMING_CONDITION_REF1.m_Value=Value+s.__n2b556f842dd784d15915e97c();
                                s.__n5e747b5623309ecb8547ce49();
                                }
                                else 
                                {
                                // Both branches end with the same scanner call that opens each
                                // loop pass.
                                s.__n5e747b5623309ecb8547ce49();
                                }
                                return TIMING_CONDITION_REF1;
                                }
                                }
    public partial class BURST_PATTERN_EVENT_TRIGGERINGEVENT_REF:ARRefBase
    {
        /// <summary>
        /// Numeric DEST value of the EVENT-REF form, written from and read through c.e.au; ScanXml
        /// requires it.
        /// </summary>
        protected TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content, written between the tags when non-null and set by ScanXml only when
        /// content follows the start tag.
        /// </summary>
        protected string m_Value;

        public TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM DEST { get { return m_DEST; } set {
            m_DEST = value;
            } }
        public string Value { get { return m_Value; } set {
            m_Value = value;
            } }

        /// <summary>
        /// Same output steps as the TIMING-CONDITION-REF class: the element through
        /// __n2db1beb22c24b1d2b270bcc3, then CR LF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
            return ;
    }
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml,string sTag,string sType)
        {
            // The fixed part is 150 here: with sTag "EVENT-REF" (9 chars) and no optional strings,
            // cap is 159, and each char of any present optional string adds 8.
            int cap = 5+sTag.Length+8+40+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_BASE!=null?m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX!=null?m_INDEX.Length*8:0)+39+12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)cap);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type appears only when sType is not this class's type name, a null sType
            // included.
            if(sType!="BURST-PATTERN-EVENT-TRIGGERINGEVENT-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"BURST-PATTERN-EVENT-TRIGGERINGEVENT-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Values below 29 are looked up in c.e.au, so for DEST 5 the entry c.e.au[5] is
            // written; 29 or more leaves DEST="".
            if((int)(m_DEST)<29)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.au[(int)(m_DEST)]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Optional attributes follow in the fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX,
            // each only when non-null.
            if(m_S!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(m_T!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(m_BASE!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(m_BLUEPRINT_VALUE!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(m_INDEX!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The start tag is never self-closed, so a null m_Value still gives '>' followed
            // directly by the closing call.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if(m_Value!=null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
            }

        /// <summary>
        /// Same as the other FromXml, with "EVENT-REF" passed to the scanner, which is disposed on
        /// return or exception.
        /// </summary>
        public static BURST_PATTERN_EVENT_TRIGGERINGEVENT_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using(var s=new global::Native.XmlStreamScanner(sXml,"EVENT-REF",false))
            {
                bool bScanEndTag;
                return ScanXml(s,out bScanEndTag);
            }
        }

        /// <summary>
        /// Same attribute loop as the TIMING-CONDITION-REF reader; DEST is read through c.e.au and
        /// cast to TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM.
        /// </summary>
        internal unsafe static BURST_PATTERN_EVENT_TRIGGERINGEVENT_REF ScanXml(global::Native.XmlStreamScanner s,out bool bScanEndTag)
        {
            BURST_PATTERN_EVENT_TRIGGERINGEVENT_REF EVENT_REF1=new BURST_PATTERN_EVENT_TRIGGERINGEVENT_REF();
            bool DEST_F=false;
            bool S_F=false;
            bool T_F=false;
            bool BASE_F=false;
            bool BLUEPRINT_VALUE_F=false;
            bool INDEX_F=false;
            while(true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // Sixteen chars cover the BLUEPRINT-VALUE test, the widest read below.
                s.__n25847212264bcb4a2fbc2383(16);
                s.__n24ab43d3dfc57203cd8291af="DEST";
                // DEST test: a char at pos+1, four chars at pos as one long, and '=' at pos+4; the
                // advance of 5 skips them.
                if(*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+1u)*2))==(ushort)'E' && *(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+(s.__nfbf985a0b409cfd823ca7453*2))==23644254530502724L && *(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+4u)*2))==(ushort)'=')
                {
                    s.__nfbf985a0b409cfd823ca7453+=5;
                    if(DEST_F)
                    {
                        throw new XmlScanException(Error.DUPLICATE_TAG, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    EVENT_REF1.m_DEST=(TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.au);
                    DEST_F=true;
                }
                else 
                {
                    s.__n24ab43d3dfc57203cd8291af="S";
                    // Two chars as one uint, the letter and '='; the advance of 2 skips both.
                    if(*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+(s.__nfbf985a0b409cfd823ca7453*2))==3997779)
                    {
                        s.__nfbf985a0b409cfd823ca7453+=2;
                        if(S_F)
                        {
                            throw new XmlScanException(Error.DUPLICATE_TAG, "S", s.__nc56c8504fd170a4b9af90909);
                        }
                        EVENT_REF1.m_S=s.__n895a7a184db74916e849a5ff();
                        S_F=true;
                    }
                    else 
                    {
                        s.__n24ab43d3dfc57203cd8291af="T";
                        // Same two-char test as S with its own fixed value.
                        if(*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+(s.__nfbf985a0b409cfd823ca7453*2))==3997780)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=2;
                            if(T_F)
                            {
                                throw new XmlScanException(Error.DUPLICATE_TAG, "T", s.__nc56c8504fd170a4b9af90909);
                            }
                            EVENT_REF1.m_T=s.__n895a7a184db74916e849a5ff();
                            T_F=true;
                        }
                        else 
                        {
                            s.__n24ab43d3dfc57203cd8291af="BASE";
                            // Same shape as the DEST test, with an advance of 5.
                            if(*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+1u)*2))==(ushort)'A' && *(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+(s.__nfbf985a0b409cfd823ca7453*2))==19422129879580738L && *(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+4u)*2))==(ushort)'=')
                            {
                                s.__nfbf985a0b409cfd823ca7453+=5;
                                if(BASE_F)
                                {
                                    throw new XmlScanException(Error.DUPLICATE_TAG, "BASE", s.__nc56c8504fd170a4b9af90909);
                                }
                                EVENT_REF1.m_BASE=s.__n895a7a184db74916e849a5ff();
                                BASE_F=true;
                            }
                            else 
                            {
                                s.__n24ab43d3dfc57203cd8291af="BLUEPRINT-VALUE";
                                // Chars pos to pos+15 are compared, the name plus '=', matching
                                // the advance of 16.
                                if(*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+1u)*2))==(ushort)'L' && *(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+(s.__nfbf985a0b409cfd823ca7453*2))==19422138470236226L && *(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+4u)*2))==21955361721417808L && *(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+8u)*2))==18296242856329300L && *(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+12u)*2))==17170269937664076L)
                                {
                                    s.__nfbf985a0b409cfd823ca7453+=16;
                                    if(BLUEPRINT_VALUE_F)
                                    {
                                        throw new XmlScanException(Error.DUPLICATE_TAG, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    }
                                    EVENT_REF1.m_BLUEPRINT_VALUE=s.__n895a7a184db74916e849a5ff();
                                    BLUEPRINT_VALUE_F=true;
                                }
                                else 
                                {
                                    s.__n24ab43d3dfc57203cd8291af="INDEX";
                                    // Six chars in all, a long and a uint, matching the advance of
                                    // 6.
                                    if(*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+1u)*2))==(ushort)'N' && *(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+(s.__nfbf985a0b409cfd823ca7453*2))==19422065455923273L && *(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+4u)*2))==3997784)
                                    {
                                        s.__nfbf985a0b409cfd823ca7453+=6;
                                        if(INDEX_F)
                                        {
                                            throw new XmlScanException(Error.DUPLICATE_TAG, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        }
                                        EVENT_REF1.m_INDEX=s.__n895a7a184db74916e849a5ff();
                                        INDEX_F=true;
                                    }
                                    else 
                                    {
                                        // '>' or "/>" ends the list; the position stays on it for
                                        // the checks after the loop.
                                        if(*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+(s.__nfbf985a0b409cfd823ca7453*2))==(ushort)'>')
                                        {
                                            break;
                                        }
                                        else if(*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+(s.__nfbf985a0b409cfd823ca7453*2))==(ushort)'/' && *(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+((s.__nfbf985a0b409cfd823ca7453+1u)*2))==(ushort)'>')
                                        {
                                            break;
                                        }
                                        // Unmatched text goes to s.__n81a45d805e05f83160c284ff
                                        // before the next pass.
                                        s.__n81a45d805e05f83160c284ff();
                                    }
                                }
                                }
                                }
                                }
                                }
                                }
                                s.__n24ab43d3dfc57203cd8291af=null;
                                // A missing DEST throws with the element type name.
                                if(!DEST_F)
                                {
                                    throw new XmlScanException(Error.MISSING_MANDATORY_ATTRIBUTE, "BURST-PATTERN-EVENT-TRIGGERINGEVENT-REF", s.__nc56c8504fd170a4b9af90909);
                                }
                                bScanEndTag=true;
                                // '>' is consumed and content is scanned; otherwise bScanEndTag
                                // comes from s.__nfe493f531edc16447b242354.
                                if(*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1)+(s.__nfbf985a0b409cfd823ca7453*2))==(ushort)'>')
                                {
                                    s.__nfbf985a0b409cfd823ca7453++;
                                }
                                else
                                {
                                    bScanEndTag=s.__nfe493f531edc16447b242354();
                                }
                                // m_Value is set from the two scanner reads only when content
                                // follows.
                                if(bScanEndTag)
                                {
                                var Value=s.__n07a82d4871b7af9b64a27f37();
                                EVENT_REF1.m_Value=Value+s.__n2b556f842dd784d15915e97c();
                                s.__n5e747b5623309ecb8547ce49();
                                }
                                else 
                                {
                                s.__n5e747b5623309ecb8547ce49();
                                }
                                return EVENT_REF1;
                                }
        }
}
