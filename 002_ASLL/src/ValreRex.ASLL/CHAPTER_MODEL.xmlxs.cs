/*
 * Converts a CHAPTER-MODEL element between an object and XML text. ToXml writes the element with
 * its optional S and T attributes, then the children held in three object lists, in the order
 * Choice, Choice2, Choice3. FromXml wraps a string in a scanner and hands it to ScanXml. ScanXml
 * reads the attributes and then three child groups in that same order, working on the scanner's
 * buffer through unsafe pointer reads and advancing the shared index __nfbf985a0b409cfd823ca7453
 * past whatever it matched. Each recognised child start tag is passed to that child class's own
 * static reader, which reports through a flag whether the closing tag is still to be matched here.
 * Lists stay null until their first child is read, and the writer skips null lists.
 */
using ValreRex.Xml.Dialects.File_CHAPTER_MODEL_xmlxs;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Keeps the two attributes in m_S and m_T and the children in three lists typed as object. It
    /// is marked unsafe because ScanXml reads the scanner's character data through raw ushort, uint
    /// and long pointers instead of through string methods.
    /// </summary>
    public unsafe class CHAPTER_MODEL : ValreRex.ASLL.ARObjectBase
    {
        /// <summary>
        /// Children of the first group, in document order. ScanXml fills it with objects of fifteen
        /// element classes, from MSR_QUERY_P_1 through PRMS. ToXml writes back only items of those
        /// same fifteen classes, so an object of any other type placed here produces no output. The
        /// list is null when no element of this group was read.
        /// </summary>
        protected System.Collections.Generic.List<object> m_Choice;
        /// <summary>
        /// Children of the second group, in document order. ScanXml stores only TOPIC_1 and
        /// MSR_QUERY_TOPIC_1 objects here, and ToXml writes only those two types. It is null when
        /// the group was empty on input.
        /// </summary>
        protected System.Collections.Generic.List<object> m_Choice2;
        /// <summary>
        /// Children of the third group, in document order. ScanXml stores CHAPTER and
        /// MSR_QUERY_CHAPTER objects here, and ToXml writes only those two types. These are emitted
        /// after both other groups.
        /// </summary>
        protected System.Collections.Generic.List<object> m_Choice3;

        /// <summary>
        /// Gets or replaces the list object itself, without copying. Items added through the getter
        /// therefore show up in the next ToXml call. Assigning null makes ToXml skip the whole
        /// group.
        /// </summary>
        public System.Collections.Generic.List<object> Choice
        {
            get
            {
                return this.m_Choice;
            }
            set
            {
                this.m_Choice = value;
            }
        }

        /// <summary>
        /// Same pass-through access for the second group. A list containing items of other types is
        /// accepted, but those items are ignored when writing.
        /// </summary>
        public System.Collections.Generic.List<object> Choice2
        {
            get
            {
                return this.m_Choice2;
            }
            set
            {
                this.m_Choice2 = value;
            }
        }

        /// <summary>
        /// Same pass-through access for the third group. Setting it to an empty list and setting it
        /// to null give the same XML, because ToXml only loops over the items.
        /// </summary>
        public System.Collections.Generic.List<object> Choice3
        {
            get
            {
                return this.m_Choice3;
            }
            set
            {
                this.m_Choice3 = value;
            }
        }



        #pragma warning disable 0219
        /// <summary>
        /// Public entry for writing. sTag is the element name to use and sType is the type name the
        /// caller expects. The body is written by the internal method, and this wrapper adds a line
        /// end after the complete element.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
        {
            // FromXml makes this same call as its first step, so both directions run it before
            // touching any data.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // Writes the start tag, attributes, all three child groups and the final sTag call, in
            // that order.
            this.__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
            // The line end is appended only here. Code that calls the internal writer directly
            // gets no trailing line end after the element.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
        }
        #pragma warning restore 0219

        /// <summary>
        /// Writes one element. The start tag is sTag plus attributes. Children follow in fixed
        /// group order: every item of m_Choice, then m_Choice2, then m_Choice3. Each child writes
        /// itself through its own ToXml with a literal tag name and type name. A null sTag would
        /// fail at the Length in the first statement, so callers must pass a name.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
        {
            // The size figure depends only on the tag and the attributes, with each attribute
            // character counted eight times. Example: sTag "CHAPTER-MODEL" (13 characters), m_S of
            // length 3, m_T null gives 5+13+5+24+5+0+13+12 = 77. Children are not included; they
            // are written by their own ToXml calls.
            int n=5+sTag.Length+5+((m_S is null)?0:m_S.Length*8)+5+((m_T is null)?0:m_T.Length*8)+13+12;
            // The figure is handed to the writer before any character of this element is written.
            sbXml.__n25847212264bcb4a2fbc2383((uint)(n));
            // The start tag is assembled piece by piece: the opening character, then the caller's
            // tag name, then optional attributes.
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is added whenever the caller's expected type name differs
            // from this element's own type. For example, a parent that passes a different sType
            // gets the concrete type named in the output, while passing "CHAPTER-MODEL" leaves the
            // attribute out.
            if((sType!="CHAPTER-MODEL"))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CHAPTER-MODEL\"");
            }
            // S is written only when set. Its value goes through a separate call from the literal
            // text around it, while the quote characters are written directly.
            if((m_S is not null))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            // T follows S, so when both are set the attribute order is always S then T.
            if((m_T is not null))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            // The start tag is closed and a line end follows even when all three lists are null or
            // empty. An empty model still produces an open tag on its own line, followed by the
            // final sTag call.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
            // A null list writes nothing. An empty list runs the loop zero times with the same
            // result.
            if((m_Choice is not null))
            {
                // Items are written in list order, which is the order ScanXml read them in.
                foreach(var o in m_Choice)
                {
                    // Each item is tested against all fifteen classes with an independent as-cast
                    // and no else. An item whose class is none of them produces no output and no
                    // error.
                    ValreRex.ASLL.MSR_QUERY_P_1 p=o as ValreRex.ASLL.MSR_QUERY_P_1;
                    if((p is not null))
                    {
                        // The first argument is the element name and the second the type name, the
                        // same pair this class's own sTag and sType receive.
                        p.ToXml(sbXml,"MSR-QUERY-P-1","MSR-QUERY-P-1");
                    }
                    ValreRex.ASLL.MSR_QUERY_P_2 p1=o as ValreRex.ASLL.MSR_QUERY_P_2;
                    if((p1 is not null))
                    {
                        p1.ToXml(sbXml,"MSR-QUERY-P-2","MSR-QUERY-P-2");
                    }
                    ValreRex.ASLL.MULTI_LANGUAGE_PARAGRAPH p2=o as ValreRex.ASLL.MULTI_LANGUAGE_PARAGRAPH;
                    if((p2 is not null))
                    {
                        // Here the element name "P" differs from the type name
                        // "MULTI-LANGUAGE-PARAGRAPH", so the tag text in the output is not the
                        // class name.
                        p2.ToXml(sbXml,"P","MULTI-LANGUAGE-PARAGRAPH");
                    }
                    ValreRex.ASLL.MULTI_LANGUAGE_VERBATIM p3=o as ValreRex.ASLL.MULTI_LANGUAGE_VERBATIM;
                    if((p3 is not null))
                    {
                        // Also uses a short element name, "VERBATIM", with a longer type name.
                        p3.ToXml(sbXml,"VERBATIM","MULTI-LANGUAGE-VERBATIM");
                    }
                    ValreRex.ASLL.LIST p4=o as ValreRex.ASLL.LIST;
                    if((p4 is not null))
                    {
                        p4.ToXml(sbXml,"LIST","LIST");
                    }
                    ValreRex.ASLL.DEF_LIST p5=o as ValreRex.ASLL.DEF_LIST;
                    if((p5 is not null))
                    {
                        p5.ToXml(sbXml,"DEF-LIST","DEF-LIST");
                    }
                    ValreRex.ASLL.LABELED_LIST p6=o as ValreRex.ASLL.LABELED_LIST;
                    if((p6 is not null))
                    {
                        p6.ToXml(sbXml,"LABELED-LIST","LABELED-LIST");
                    }
                    ValreRex.ASLL.ML_FORMULA p7=o as ValreRex.ASLL.ML_FORMULA;
                    if((p7 is not null))
                    {
                        // The element name is "FORMULA" while the type name carries an extra
                        // prefix. ScanXml matches the same short name when reading.
                        p7.ToXml(sbXml,"FORMULA","ML-FORMULA");
                    }
                    ValreRex.ASLL.ML_FIGURE p8=o as ValreRex.ASLL.ML_FIGURE;
                    if((p8 is not null))
                    {
                        p8.ToXml(sbXml,"FIGURE","ML-FIGURE");
                    }
                    ValreRex.ASLL.NOTE p9=o as ValreRex.ASLL.NOTE;
                    if((p9 is not null))
                    {
                        p9.ToXml(sbXml,"NOTE","NOTE");
                    }
                    ValreRex.ASLL.TRACEABLE_TEXT p10=o as ValreRex.ASLL.TRACEABLE_TEXT;
                    if((p10 is not null))
                    {
                        // The tag written is "TRACE" for a TRACEABLE_TEXT object. This is the name
                        // ScanXml looks for when it recreates that class.
                        p10.ToXml(sbXml,"TRACE","TRACEABLE-TEXT");
                    }
                    ValreRex.ASLL.STRUCTURED_REQ p11=o as ValreRex.ASLL.STRUCTURED_REQ;
                    if((p11 is not null))
                    {
                        p11.ToXml(sbXml,"STRUCTURED-REQ","STRUCTURED-REQ");
                    }
                    ValreRex.ASLL.TABLE p12=o as ValreRex.ASLL.TABLE;
                    if((p12 is not null))
                    {
                        p12.ToXml(sbXml,"TABLE","TABLE");
                    }
                    ValreRex.ASLL.TRACEABLE_TABLE p13=o as ValreRex.ASLL.TRACEABLE_TABLE;
                    if((p13 is not null))
                    {
                        p13.ToXml(sbXml,"TRACEABLE-TABLE","TRACEABLE-TABLE");
                    }
                    ValreRex.ASLL.PRMS p14=o as ValreRex.ASLL.PRMS;
                    if((p14 is not null))
                    {
                        p14.ToXml(sbXml,"PRMS","PRMS");
                    }
                }
            }
            // The second group is written only after every first-group item. This matches ScanXml,
            // which stops looking for first-group elements once it moves on.
            if((m_Choice2 is not null))
            {
                // Items other than TOPIC_1 and MSR_QUERY_TOPIC_1 are skipped without notice.
                foreach(var p in m_Choice2)
                {
                    ValreRex.ASLL.TOPIC_1 q=p as ValreRex.ASLL.TOPIC_1;
                    if((q is not null))
                    {
                        q.ToXml(sbXml,"TOPIC-1","TOPIC-1");
                    }
                    ValreRex.ASLL.MSR_QUERY_TOPIC_1 q1=p as ValreRex.ASLL.MSR_QUERY_TOPIC_1;
                    if((q1 is not null))
                    {
                        q1.ToXml(sbXml,"MSR-QUERY-TOPIC-1","MSR-QUERY-TOPIC-1");
                    }
                }
            }
            // The third group comes last, after both other groups.
            if((m_Choice3 is not null))
            {
                foreach(var q in m_Choice3)
                {
                    // The same independent cast pattern: CHAPTER and MSR_QUERY_CHAPTER are tested
                    // separately for each item.
                    ValreRex.ASLL.CHAPTER r=q as ValreRex.ASLL.CHAPTER;
                    if((r is not null))
                    {
                        r.ToXml(sbXml,"CHAPTER","CHAPTER");
                    }
                    ValreRex.ASLL.MSR_QUERY_CHAPTER r1=q as ValreRex.ASLL.MSR_QUERY_CHAPTER;
                    if((r1 is not null))
                    {
                        r1.ToXml(sbXml,"MSR-QUERY-CHAPTER","MSR-QUERY-CHAPTER");
                    }
                }
            }
            // The final call receives sTag again, after every child has been written.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a whole string whose element is expected to be CHAPTER-MODEL and returns the new
        /// object. The scanner is created and disposed here. The end-tag flag from ScanXml is
        /// discarded.
        /// </summary>
        public static ValreRex.ASLL.CHAPTER_MODEL FromXml(string sXml)
        {
            // The same first call that ToXml makes.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner gets the source string, the expected element name and false. The using
            // declaration disposes it when FromXml returns or throws.
            using var s= new global::Native.XmlStreamScanner(sXml,"CHAPTER-MODEL",false);
            // The flag is received into a local and not used, so FromXml returns the object
            // whether or not an end tag was pending.
            return ScanXml(s,out bool bScanEndTag__);
        }

        /// <summary>
        /// Reads one CHAPTER-MODEL from the scanner, starting inside the start tag just after its
        /// name. It reads S and T, decides whether content follows, and then reads the three child
        /// groups in order. It leaves the scanner index after the last recognised child, without
        /// consuming this element's own closing tag. bScanEndTag tells the caller whether that
        /// closing tag still has to be matched. The child blocks below do exactly this for their
        /// own children.
        /// </summary>
        internal static  ValreRex.ASLL.CHAPTER_MODEL ScanXml(global::Native.XmlStreamScanner s,out bool bScanEndTag)
        {
            // The object starts with all three lists null. They are only created when a child of
            // that group is actually read.
            ValreRex.ASLL.CHAPTER_MODEL obj=new ValreRex.ASLL.CHAPTER_MODEL();
            // The flags record whether each attribute has been seen, so a repeated S or T can be
            // rejected.
            bool bAttributeS=false;
            bool bAttributeT=false;
            // The attribute loop runs until the end of the start tag is seen. Each pass either
            // consumes one known attribute, stops, or calls __n81a45d805e05f83160c284ff for
            // anything else.
            do
            {
                // Called at the top of every pass, before the index is examined.
                s.__n5e747b5623309ecb8547ce49();
                // The argument 2 matches the width of the two-unit read in the test just below.
                s.__n25847212264bcb4a2fbc2383(2);
                // This scanner field holds the name of the attribute being tried. It is switched
                // to "T" for the second test and cleared to null after the loop.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // The index counts 16-bit units, so it is doubled to get a byte offset into the
                // buffer. One uint read compares two units at once against the constant that
                // selects attribute S.
                if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==3997779))
                {
                    // The two compared units are consumed before the value is read.
                    s.__nfbf985a0b409cfd823ca7453+=2;
                    // A second S in the same start tag throws DuplicateAttribute with the name "S"
                    // and the scanner's __nc56c8504fd170a4b9af90909 field. The first value has
                    // already been stored by then.
                    if(bAttributeS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,"S",s.__nc56c8504fd170a4b9af90909);
                    }
                    // The value returned by __n895a7a184db74916e849a5ff is stored in m_S. Its flag
                    // is set only after this call returns.
                    obj.m_S=s.__n895a7a184db74916e849a5ff();
                    bAttributeS=true;
                }
                else
                {
                    // The attribute name is switched before the T test, so anything raised during
                    // that test refers to "T".
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    // Same two-unit test with the constant for T, followed by the same duplicate
                    // rule.
                    if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==3997780))
                    {
                        s.__nfbf985a0b409cfd823ca7453+=2;
                        if(bAttributeT)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,"T",s.__nc56c8504fd170a4b9af90909);
                        }
                        obj.m_T=s.__n895a7a184db74916e849a5ff();
                        bAttributeT=true;
                    }
                    else
                    {
                        // The loop ends on either of two forms: one unit equal to 62, or a unit
                        // equal to 47 followed by a unit equal to 62. Neither form is consumed
                        // here. The code after the loop decides how to advance.
                        if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62)||((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==47)&&(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==62)))
                        {
                            break;
                        }
                        // Any other content in the start tag goes to this call and the loop
                        // repeats. The loop's only way out is the break above, unless a call
                        // throws.
                        s.__n81a45d805e05f83160c284ff();
                    }
                }
            }
            while(true);
            // Cleared once attributes are done, so the name no longer refers to S or T while
            // children are scanned.
            s.__n24ab43d3dfc57203cd8291af = null;
            // It defaults to true. The single-unit ending keeps that value, and content scanning
            // then follows.
            bScanEndTag=true;
            // For the single-unit form the index is advanced by one and child scanning begins.
            if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62))
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                // For the two-unit form the result of __nfe493f531edc16447b242354 decides whether
                // child scanning runs. When it is false, no lists are created and the else branch
                // near the end runs instead.
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            // Children are scanned only when the flag is true. The same value is returned to the
            // caller.
            if(bScanEndTag)
            {
                // One flag is shared by every child reader call below. Each reader overwrites it,
                // and it is tested immediately after that reader returns.
                bool bChildEndTag=false;
                // The first group loop. Each pass recognises at most one child start tag, trying
                // fifteen names in a fixed order. It exits at the first pass where none of them
                // matches.
                do
                {
                    // Called at the start of every pass, before any name test.
                    s.__n5e747b5623309ecb8547ce49();
                    // o holds the child read in this pass. Each name test below runs only while o
                    // is still null, so the first name that matches wins and the rest are skipped.
                    object o=null;
                    // The depth counter is raised and the candidate name is stored at the new
                    // depth. It is lowered again right after the attempt, whether or not the name
                    // matched, so the counter ends each attempt where it started.
                    s.__n422bc3492ff34cb974613531++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="MSR-QUERY-P-1";
                    // The count is name length plus two: "MSR-QUERY-P-1" has 13 characters, giving
                    // 15. Every open test below follows this rule.
                    s.__n25847212264bcb4a2fbc2383(15);
                    // The && chain checks the first unit against '<' and the second against the
                    // initial letter before any wide reads, so most mismatches stop early. Each
                    // wide read is subtracted from its constant and the differences are ORed
                    // together. The result is zero only if every part matches. Three longs cover
                    // twelve units and the final ushort one more, thirteen in all. The last
                    // conjunct calls __nc8d19c0233e2ff22d8e08c18 with the name length plus one.
                    if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==((ushort)('<')))&&((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==((ushort)('M')))&&(((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))-(+12666726144737357L)|
                      ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2)))-(+23081244448587857L))|
                      ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2)))-(+12666717552312409L))|
                      ((long)(ulong)(((uint)((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)*2))-49))))))==0)&&(s.__nc8d19c0233e2ff22d8e08c18((uint)14))))
                    {
                        // The index moves past the '<' and the 13-character name, 1 + 13 = 14
                        // units, leaving it where the child reader expects to begin.
                        s.__nfbf985a0b409cfd823ca7453+=14;
                        if(!(o is null))
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement,"MSR-QUERY-P-1",s.__nc56c8504fd170a4b9af90909);
                        }
                        // The child class's static reader builds the object and sets bChildEndTag
                        // the same way this method sets bScanEndTag for its caller.
                        o=ValreRex.ASLL.MSR_QUERY_P_1.irm(s,out bChildEndTag);
                        // When the reader reports a pending end tag, its closing tag is matched
                        // here. Otherwise the element needs no separate closing tag.
                        if(bChildEndTag)
                        {
                            // The closing count is name length plus three, here 16.
                            s.__n25847212264bcb4a2fbc2383(16);
                            // The closing check reads two fixed units as one uint and then the
                            // name starting two units in. The same long constants as the open test
                            // appear, shifted by one unit. Any nonzero difference means the
                            // closing tag does not match.
                            if(((((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-3080252)))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)))-(+12666726144737357L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)))-(+23081244448587857L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2)))-(+12666717552312409L))|
                              ((long)(ulong)(((uint)((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)*2))-49)))))))!=0)
                            {
                                // A mismatch passes the expected name to
                                // __ne0e72642323c3b9944a1ee93. Whether scanning continues
                                // afterwards depends on that call.
                                s.__ne0e72642323c3b9944a1ee93("MSR-QUERY-P-1");
                            }
                            // The index skips the two fixed units and the name, 2 + 13 = 15 units.
                            s.__nfbf985a0b409cfd823ca7453+=15;
                            // If the next unit is 62 it is consumed directly. Anything else is
                            // left to __nf4a8642634f5dd9ed1159f35.
                            if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62))
                            {
                                s.__nfbf985a0b409cfd823ca7453++;
                            }
                            else
                            {
                                s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                    }
                    // This lowers the depth raised for MSR-QUERY-P-1. It runs whether or not the
                    // name matched.
                    s.__n422bc3492ff34cb974613531--;
                    // Each following candidate is tried only if every earlier one failed, which
                    // makes the order of these blocks the order of precedence.
                    if((o is null))
                    {
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="MSR-QUERY-P-2";
                        s.__n25847212264bcb4a2fbc2383(15);
                        // The three long constants are the same as in the MSR-QUERY-P-1 test. Only
                        // the constant for the last unit differs, so these two names are told
                        // apart by their final character alone.
                        if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==((ushort)('<')))&&((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==((ushort)('M')))&&(((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))-(+12666726144737357L)|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2)))-(+23081244448587857L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2)))-(+12666717552312409L))|
                              ((long)(ulong)(((uint)((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)*2))-50))))))==0)&&(s.__nc8d19c0233e2ff22d8e08c18((uint)14))))
                        {
                            s.__nfbf985a0b409cfd823ca7453+=14;
                            if(!(o is null))
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement,"MSR-QUERY-P-2",s.__nc56c8504fd170a4b9af90909);
                            }
                            // Same reader contract as above. The closing check that follows
                            // likewise differs from MSR-QUERY-P-1 only in its last-unit constant.
                            o=ValreRex.ASLL.MSR_QUERY_P_2.afw(s,out bChildEndTag);
                            if(bChildEndTag)
                            {
                                s.__n25847212264bcb4a2fbc2383(16);
                                if(((((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-3080252)))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)))-(+12666726144737357L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)))-(+23081244448587857L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2)))-(+12666717552312409L))|
                              ((long)(ulong)(((uint)((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)*2))-50)))))))!=0)
                                {
                                    s.__ne0e72642323c3b9944a1ee93("MSR-QUERY-P-2");
                                }
                                s.__nfbf985a0b409cfd823ca7453+=15;
                                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62))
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
                    // The one-character name "P" gets the shortest test. Its count is 1 + 2 = 3.
                    if((o is null))
                    {
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="P";
                        s.__n25847212264bcb4a2fbc2383(3);
                        // With a single-character name there are no wide reads. The tag is
                        // recognised from '<', the letter and the __nc8d19c0233e2ff22d8e08c18(2)
                        // check, and then both units are consumed.
                        if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==((ushort)('<')))&&((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==((ushort)('P')))&&(s.__nc8d19c0233e2ff22d8e08c18((uint)2))))
                        {
                            s.__nfbf985a0b409cfd823ca7453+=2;
                            if(!(o is null))
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement,"P",s.__nc56c8504fd170a4b9af90909);
                            }
                            // The object created for "P" is a MULTI_LANGUAGE_PARAGRAPH, matching
                            // the tag-to-class pairing that ToXml uses.
                            o=ValreRex.ASLL.MULTI_LANGUAGE_PARAGRAPH.irq(s,out bChildEndTag);
                            if(bChildEndTag)
                            {
                                // The closing count is 1 + 3 = 4.
                                s.__n25847212264bcb4a2fbc2383(4);
                                // The closing check is one uint for the two fixed units plus one
                                // ushort for the name.
                                if((((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-3080252)))|((ulong)(((uint)((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2))-80))))))!=0)
                                {
                                    s.__ne0e72642323c3b9944a1ee93("P");
                                }
                                // The index skips three units: two fixed units plus the
                                // one-character name.
                                s.__nfbf985a0b409cfd823ca7453+=3;
                                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62))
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
                    if((o is null))
                    {
                        s.__n422bc3492ff34cb974613531++;
                        // "VERBATIM" has 8 characters, so the open count is 10 and two long reads
                        // cover the whole name.
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="VERBATIM";
                        s.__n25847212264bcb4a2fbc2383(10);
                        if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==((ushort)('<')))&&((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==((ushort)('V')))&&(((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))-(+18577700654743638L)|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2)))-(+21673886744838209L)))==0)&&(s.__nc8d19c0233e2ff22d8e08c18((uint)9))))
                        {
                            // The index advances 1 + 8 = 9 units before the reader is called.
                            s.__nfbf985a0b409cfd823ca7453+=9;
                            if(!(o is null))
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement,"VERBATIM",s.__nc56c8504fd170a4b9af90909);
                            }
                            o=ValreRex.ASLL.MULTI_LANGUAGE_VERBATIM.irr(s,out bChildEndTag);
                            if(bChildEndTag)
                            {
                                s.__n25847212264bcb4a2fbc2383(11);
                                if(((((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-3080252)))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)))-(+18577700654743638L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)))-(+21673886744838209L))))!=0)
                                {
                                    s.__ne0e72642323c3b9944a1ee93("VERBATIM");
                                }
                                // The index skips 2 + 8 = 10 units after a matched closing tag.
                                s.__nfbf985a0b409cfd823ca7453+=10;
                                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62))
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
                    if((o is null))
                    {
                        s.__n422bc3492ff34cb974613531++;
                        // "LIST" is 4 characters: count 6, one long read, advance 5 to open and 6
                        // after a closing tag.
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="LIST";
                        s.__n25847212264bcb4a2fbc2383(6);
                        if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==((ushort)('<')))&&((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==((ushort)('L')))&&(((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))-(+23644254530764876L))==0)&&(s.__nc8d19c0233e2ff22d8e08c18((uint)5))))
                        {
                            s.__nfbf985a0b409cfd823ca7453+=5;
                            if(!(o is null))
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement,"LIST",s.__nc56c8504fd170a4b9af90909);
                            }
                            o=ValreRex.ASLL.LIST.igd(s,out bChildEndTag);
                            if(bChildEndTag)
                            {
                                s.__n25847212264bcb4a2fbc2383(7);
                                if((((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-3080252)))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)))-(+23644254530764876L)))!=0)
                                {
                                    s.__ne0e72642323c3b9944a1ee93("LIST");
                                }
                                s.__nfbf985a0b409cfd823ca7453+=6;
                                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62))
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
                    // This test runs only after "LIST" failed. The two names start with different
                    // letters, so the initial-letter check separates them before any wide read.
                    if((o is null))
                    {
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="DEF-LIST";
                        // "DEF-LIST" has 8 characters: count 10, two long reads, advance 9 to open
                        // and 10 after a closing tag.
                        s.__n25847212264bcb4a2fbc2383(10);
                        if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==((ushort)('<')))&&((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==((ushort)('D')))&&((((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))-(+12666674604212292L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2)))-(+23644254530764876L)))==0)&&(s.__nc8d19c0233e2ff22d8e08c18((uint)9))))
                        {
                            s.__nfbf985a0b409cfd823ca7453+=9;
                            if(!(o is null))
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement,"DEF-LIST",s.__nc56c8504fd170a4b9af90909);
                            }
                            o=ValreRex.ASLL.DEF_LIST.dmk(s,out bChildEndTag);
                            if(bChildEndTag)
                            {
                                s.__n25847212264bcb4a2fbc2383(11);
                                if(((((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-3080252)))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)))-(+12666674604212292L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)))-(+23644254530764876L))))!=0)
                                {
                                    s.__ne0e72642323c3b9944a1ee93("DEF-LIST");
                                }
                                s.__nfbf985a0b409cfd823ca7453+=10;
                                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62))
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
                    if((o is null))
                    {
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="LABELED-LIST";
                        // "LABELED-LIST" has 12 characters: count 14, three long reads, advance 13
                        // to open and 15... rather 14 after a closing tag.
                        s.__n25847212264bcb4a2fbc2383(14);
                        // This shares its initial letter with the LIST test above, which already
                        // failed at this point, so only the wide reads decide the match here.
                        if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==((ushort)('<')))&&((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==((ushort)('L')))&&((((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))-(+19422056865136716L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2)))-(+12666666014277708L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2)))-(+23644254530764876L)))==0)&&(s.__nc8d19c0233e2ff22d8e08c18((uint)13))))
                        {
                            s.__nfbf985a0b409cfd823ca7453+=13;
                            if(!(o is null))
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement,"LABELED-LIST",s.__nc56c8504fd170a4b9af90909);
                            }
                            o=ValreRex.ASLL.LABELED_LIST.hzt(s,out bChildEndTag);
                            if(bChildEndTag)
                            {
                                s.__n25847212264bcb4a2fbc2383(15);
                                if(((((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-3080252)))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)))-(+19422056865136716L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)))-(+12666666014277708L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2)))-(+23644254530764876L))))!=0)
                                {
                                    s.__ne0e72642323c3b9944a1ee93("LABELED-LIST");
                                }
                                s.__nfbf985a0b409cfd823ca7453+=14;
                                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62))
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
                    if((o is null))
                    {
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="FORMULA";
                        // "FORMULA" has 7 characters: one long for four units, a uint for two and
                        // a ushort for the last, 4 + 2 + 1 = 7.
                        s.__n25847212264bcb4a2fbc2383(9);
                        if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==((ushort)('<')))&&((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==((ushort)('F')))&&((((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))-(+21673925399216198L))|
                              ((long)(ulong)(((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2))-4980821)))))|
                              ((long)(ulong)(((uint)((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+7)*2))-65))))))==0)&&(s.__nc8d19c0233e2ff22d8e08c18((uint)8))))
                        {
                            s.__nfbf985a0b409cfd823ca7453+=8;
                            if(!(o is null))
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement,"FORMULA",s.__nc56c8504fd170a4b9af90909);
                            }
                            // The tag "FORMULA" yields an ML_FORMULA object.
                            o=ValreRex.ASLL.ML_FORMULA.ing(s,out bChildEndTag);
                            if(bChildEndTag)
                            {
                                s.__n25847212264bcb4a2fbc2383(10);
                                if(((((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-3080252)))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)))-(+21673925399216198L))|
                              ((long)(ulong)(((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2))-4980821)))))|
                              ((long)(ulong)(((uint)((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+8)*2))-65)))))))!=0)
                                {
                                    s.__ne0e72642323c3b9944a1ee93("FORMULA");
                                }
                                s.__nfbf985a0b409cfd823ca7453+=9;
                                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62))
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
                    if((o is null))
                    {
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="FIGURE";
                        // "FIGURE" has 6 characters: one long plus one uint, with count 8 and an
                        // opening advance of 7.
                        s.__n25847212264bcb4a2fbc2383(8);
                        // FORMULA and FIGURE share the initial letter. FORMULA is tried first and
                        // must fail on its wide reads before this test runs.
                        if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==((ushort)('<')))&&((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==((ushort)('F')))&&((((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))-(+23925677967867974L))|
                              ((long)(ulong)(((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2))-4522066))))))==0)&&(s.__nc8d19c0233e2ff22d8e08c18((uint)7))))
                        {
                            s.__nfbf985a0b409cfd823ca7453+=7;
                            if(!(o is null))
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement,"FIGURE",s.__nc56c8504fd170a4b9af90909);
                            }
                            o=ValreRex.ASLL.ML_FIGURE.inf(s,out bChildEndTag);
                            if(bChildEndTag)
                            {
                                s.__n25847212264bcb4a2fbc2383(9);
                                if(((((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-3080252)))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)))-(+23925677967867974L))|
                              ((long)(ulong)(((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2))-4522066)))))))!=0)
                                {
                                    s.__ne0e72642323c3b9944a1ee93("FIGURE");
                                }
                                s.__nfbf985a0b409cfd823ca7453+=8;
                                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62))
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
                    if((o is null))
                    {
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="NOTE";
                        // "NOTE" has 4 characters: count 6, one long read, advance 5 to open and 6
                        // after a closing tag.
                        s.__n25847212264bcb4a2fbc2383(6);
                        if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==((ushort)('<')))&&((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==((ushort)('N')))&&(((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))-(+19422134175465550L))==0)&&(s.__nc8d19c0233e2ff22d8e08c18((uint)5))))
                        {
                            s.__nfbf985a0b409cfd823ca7453+=5;
                            if(!(o is null))
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement,"NOTE",s.__nc56c8504fd170a4b9af90909);
                            }
                            o=ValreRex.ASLL.NOTE.iut(s,out bChildEndTag);
                            if(bChildEndTag)
                            {
                                s.__n25847212264bcb4a2fbc2383(7);
                                if((((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-3080252)))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)))-(+19422134175465550L)))!=0)
                                {
                                    s.__ne0e72642323c3b9944a1ee93("NOTE");
                                }
                                s.__nfbf985a0b409cfd823ca7453+=6;
                                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62))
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
                    if((o is null))
                    {
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="TRACE";
                        // "TRACE" has 5 characters: one long plus one ushort, with count 7.
                        s.__n25847212264bcb4a2fbc2383(7);
                        // The first wide read uses the same constant as the TRACEABLE-TABLE test
                        // further down, so only the later parts of this condition tell those two
                        // tags apart. Keep that in mind when reordering these blocks.
                        if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==((ushort)('<')))&&((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==((ushort)('T')))&&((((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))-(+18859102617862228L))|
                              ((long)(ulong)(((uint)((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2))-69))))))==0)&&(s.__nc8d19c0233e2ff22d8e08c18((uint)6))))
                        {
                            s.__nfbf985a0b409cfd823ca7453+=6;
                            if(!(o is null))
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement,"TRACE",s.__nc56c8504fd170a4b9af90909);
                            }
                            // The tag "TRACE" yields a TRACEABLE_TEXT object, the pairing ToXml
                            // writes back.
                            o=ValreRex.ASLL.TRACEABLE_TEXT.ndp(s,out bChildEndTag);
                            if(bChildEndTag)
                            {
                                s.__n25847212264bcb4a2fbc2383(8);
                                if(((((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-3080252)))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)))-(+18859102617862228L))|
                              ((long)(ulong)(((uint)((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2))-69)))))))!=0)
                                {
                                    s.__ne0e72642323c3b9944a1ee93("TRACE");
                                }
                                s.__nfbf985a0b409cfd823ca7453+=7;
                                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62))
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
                    if((o is null))
                    {
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="STRUCTURED-REQ";
                        // "STRUCTURED-REQ" has 14 characters: three longs plus one uint, with
                        // count 16 and an opening advance of 15.
                        s.__n25847212264bcb4a2fbc2383(16);
                        if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==((ushort)('<')))&&((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==((ushort)('S')))&&((((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))-(+23925725213229139L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2)))-(+23081313167999043L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2)))-(+23081141368258629L))|
                              ((long)(ulong)(((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)*2))-5308485))))))==0)&&(s.__nc8d19c0233e2ff22d8e08c18((uint)15))))
                        {
                            s.__nfbf985a0b409cfd823ca7453+=15;
                            if(!(o is null))
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement,"STRUCTURED-REQ",s.__nc56c8504fd170a4b9af90909);
                            }
                            o=ValreRex.ASLL.STRUCTURED_REQ.lzb(s,out bChildEndTag);
                            if(bChildEndTag)
                            {
                                s.__n25847212264bcb4a2fbc2383(17);
                                if(((((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-3080252)))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)))-(+23925725213229139L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)))-(+23081313167999043L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2)))-(+23081141368258629L))|
                              ((long)(ulong)(((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)*2))-5308485)))))))!=0)
                                {
                                    s.__ne0e72642323c3b9944a1ee93("STRUCTURED-REQ");
                                }
                                s.__nfbf985a0b409cfd823ca7453+=16;
                                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62))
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
                    if((o is null))
                    {
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="TABLE";
                        // "TABLE" has 5 characters, the same length as "TRACE" with the same
                        // initial letter. The long constant is what separates them.
                        s.__n25847212264bcb4a2fbc2383(7);
                        if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==((ushort)('<')))&&((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==((ushort)('T')))&&((((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))-(+21392381702111316L))|
                              ((long)(ulong)(((uint)((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2))-69))))))==0)&&(s.__nc8d19c0233e2ff22d8e08c18((uint)6))))
                        {
                            s.__nfbf985a0b409cfd823ca7453+=6;
                            if(!(o is null))
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement,"TABLE",s.__nc56c8504fd170a4b9af90909);
                            }
                            o=ValreRex.ASLL.TABLE.mrb(s,out bChildEndTag);
                            if(bChildEndTag)
                            {
                                s.__n25847212264bcb4a2fbc2383(8);
                                if(((((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-3080252)))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)))-(+21392381702111316L))|
                              ((long)(ulong)(((uint)((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2))-69)))))))!=0)
                                {
                                    s.__ne0e72642323c3b9944a1ee93("TABLE");
                                }
                                s.__nfbf985a0b409cfd823ca7453+=7;
                                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62))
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
                    if((o is null))
                    {
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="TRACEABLE-TABLE";
                        // "TRACEABLE-TABLE" has 15 characters: three longs, one uint and one
                        // ushort, 12 + 2 + 1 = 15, with count 17.
                        s.__n25847212264bcb4a2fbc2383(17);
                        if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==((ushort)('<')))&&((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==((ushort)('T')))&&((((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))-(+18859102617862228L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2)))-(+21392381702111301L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2)))-(+18296234266394693L))|
                              ((long)(ulong)(uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)*2)))-4980802))|
                              ((long)(ulong)(((uint)((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+15)*2))-69))))))==0)&&(s.__nc8d19c0233e2ff22d8e08c18((uint)16))))
                        {
                            // The index advances 1 + 15 = 16 units before TRACEABLE_TABLE's reader
                            // takes over.
                            s.__nfbf985a0b409cfd823ca7453+=16;
                            if(!(o is null))
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement,"TRACEABLE-TABLE",s.__nc56c8504fd170a4b9af90909);
                            }
                            o=ValreRex.ASLL.TRACEABLE_TABLE.ndj(s,out bChildEndTag);
                            if(bChildEndTag)
                            {
                                s.__n25847212264bcb4a2fbc2383(18);
                                if(((((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-3080252)))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)))-(+18859102617862228L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)))-(+21392381702111301L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2)))-(+18296234266394693L))|
                              ((long)(ulong)(uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)*2)))-4980802))|
                              ((long)(ulong)(((uint)((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+16)*2))-69)))))))!=0)
                                {
                                    s.__ne0e72642323c3b9944a1ee93("TRACEABLE-TABLE");
                                }
                                // After a matched closing tag the index skips 2 + 15 = 17 units.
                                s.__nfbf985a0b409cfd823ca7453+=17;
                                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62))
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
                    if((o is null))
                    {
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="PRMS";
                        // "PRMS" is the last candidate of the first group: 4 characters, count 6,
                        // one long read.
                        s.__n25847212264bcb4a2fbc2383(6);
                        if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==((ushort)('<')))&&((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==((ushort)('P')))&&(((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))-(+23362753784840272L))==0)&&(s.__nc8d19c0233e2ff22d8e08c18((uint)5))))
                        {
                            s.__nfbf985a0b409cfd823ca7453+=5;
                            if(!(o is null))
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement,"PRMS",s.__nc56c8504fd170a4b9af90909);
                            }
                            o=ValreRex.ASLL.PRMS.jvc(s,out bChildEndTag);
                            if(bChildEndTag)
                            {
                                s.__n25847212264bcb4a2fbc2383(7);
                                if((((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-3080252)))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)))-(+23362753784840272L)))!=0)
                                {
                                    s.__ne0e72642323c3b9944a1ee93("PRMS");
                                }
                                s.__nfbf985a0b409cfd823ca7453+=6;
                                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62))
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
                    // If no first-group name matched, the loop ends and control moves to the
                    // second group. The unmatched content is left at the current index for the
                    // next loop to examine.
                    if((o is null))
                    {
                        break;
                    }
                    // The list is created lazily, so a model with no first-group children keeps
                    // m_Choice null. ToXml treats that the same as empty.
                    if(obj.m_Choice is null)
                    {
                        obj.m_Choice=new System.Collections.Generic.List<object>();
                    }
                    // Children are appended in the order found, which is the order ToXml later
                    // writes them.
                    obj.m_Choice.Add(o);
                }
                while(true);
                // The list's spare capacity is released once the group is complete.
                if(obj.m_Choice is not null)
                {
                    obj.m_Choice.TrimExcess();
                }
                // The second group loop, the same scheme with two candidates. Once it ends,
                // first-group elements are no longer looked for, so a first-group element
                // appearing after a topic element is not added to m_Choice.
                do
                {
                    s.__n5e747b5623309ecb8547ce49();
                    object o=null;
                    s.__n422bc3492ff34cb974613531++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="TOPIC-1";
                    // "TOPIC-1" has 7 characters: count 9, then one long, one uint and one ushort
                    // covering 4 + 2 + 1 = 7 units.
                    s.__n25847212264bcb4a2fbc2383(9);
                    if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==((ushort)('<')))&&((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==((ushort)('T')))&&((((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))-(+20548016902438996L))|
                      ((long)(ulong)(uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2)))-2949187))|
                      ((long)(ulong)(((uint)((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+7)*2))-49))))))==0)&&(s.__nc8d19c0233e2ff22d8e08c18((uint)8))))
                    {
                        s.__nfbf985a0b409cfd823ca7453+=8;
                        if(!(o is null))
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement,"TOPIC-1",s.__nc56c8504fd170a4b9af90909);
                        }
                        // The TOPIC_1 reader follows the same contract as the first-group readers,
                        // reporting a pending closing tag through bChildEndTag.
                        o=ValreRex.ASLL.TOPIC_1.nct(s,out bChildEndTag);
                        if(bChildEndTag)
                        {
                            s.__n25847212264bcb4a2fbc2383(10);
                            if(((((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-3080252)))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)))-(+20548016902438996L))|
                              ((long)(ulong)(uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)))-2949187))|
                              ((long)(ulong)(((uint)((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+8)*2))-49)))))))!=0)
                            {
                                s.__ne0e72642323c3b9944a1ee93("TOPIC-1");
                            }
                            s.__nfbf985a0b409cfd823ca7453+=9;
                            if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62))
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
                    if((o is null))
                    {
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="MSR-QUERY-TOPIC-1";
                        // "MSR-QUERY-TOPIC-1" has 17 characters: count 19, four longs and one
                        // ushort, 16 + 1 = 17 units.
                        s.__n25847212264bcb4a2fbc2383(19);
                        // The first two long constants are the same as in the MSR-QUERY-P-1 tests.
                        // The names part at the third wide read.
                        if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==((ushort)('<')))&&((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==((ushort)('M')))&&((((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))-(+12666726144737357L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2)))-(+23081244448587857L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2)))-(+22236883940343897L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)*2)))-(+12666661719572560L))|
                              ((long)(ulong)(((uint)((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+17)*2))-49))))))==0)&&(s.__nc8d19c0233e2ff22d8e08c18((uint)18))))
                        {
                            s.__nfbf985a0b409cfd823ca7453+=18;
                            if(!(o is null))
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement,"MSR-QUERY-TOPIC-1",s.__nc56c8504fd170a4b9af90909);
                            }
                            o=ValreRex.ASLL.MSR_QUERY_TOPIC_1.irp(s,out bChildEndTag);
                            if(bChildEndTag)
                            {
                                s.__n25847212264bcb4a2fbc2383(20);
                                if(((((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-3080252)))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)))-(+12666726144737357L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)))-(+23081244448587857L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2)))-(+22236883940343897L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)*2)))-(+12666661719572560L))|
                              ((long)(ulong)(((uint)((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+18)*2))-49)))))))!=0)
                                {
                                    s.__ne0e72642323c3b9944a1ee93("MSR-QUERY-TOPIC-1");
                                }
                                // The index skips 2 + 17 = 19 units after a matched closing tag.
                                s.__nfbf985a0b409cfd823ca7453+=19;
                                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62))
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
                    // No topic name matched, so the loop ends and scanning moves to the third
                    // group.
                    if((o is null))
                    {
                        break;
                    }
                    // Created lazily, like m_Choice.
                    if(obj.m_Choice2 is null)
                    {
                        obj.m_Choice2=new System.Collections.Generic.List<object>();
                    }
                    obj.m_Choice2.Add(o);
                }
                while(true);
                // Trimmed only when at least one topic child was read.
                if(obj.m_Choice2 is not null)
                {
                    obj.m_Choice2.TrimExcess();
                }
                // The third group loop, tried after all topic elements. It takes CHAPTER elements
                // first and MSR-QUERY-CHAPTER second.
                do
                {
                    s.__n5e747b5623309ecb8547ce49();
                    object o=null;
                    s.__n422bc3492ff34cb974613531++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="CHAPTER";
                    // "CHAPTER" has 7 characters: count 9, then one long, one uint and one ushort.
                    s.__n25847212264bcb4a2fbc2383(9);
                    if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==((ushort)('<')))&&((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==((ushort)('C')))&&((((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))-(+22518277314445379L))|
                      ((long)(ulong)(((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2))-4522068)))))|
                      ((long)(ulong)(((uint)((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+7)*2))-82))))))==0)&&(s.__nc8d19c0233e2ff22d8e08c18((uint)8))))
                    {
                        s.__nfbf985a0b409cfd823ca7453+=8;
                        if(!(o is null))
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement,"CHAPTER",s.__nc56c8504fd170a4b9af90909);
                        }
                        // A CHAPTER child is read by CHAPTER's own reader, which builds a separate
                        // object that may hold its own nested content.
                        o=ValreRex.ASLL.CHAPTER.cac(s,out bChildEndTag);
                        if(bChildEndTag)
                        {
                            s.__n25847212264bcb4a2fbc2383(10);
                            if(((((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-3080252)))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)))-(+22518277314445379L))|
                              ((long)(ulong)(((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2))-4522068)))))|
                              ((long)(ulong)(((uint)((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+8)*2))-82)))))))!=0)
                            {
                                s.__ne0e72642323c3b9944a1ee93("CHAPTER");
                            }
                            s.__nfbf985a0b409cfd823ca7453+=9;
                            if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62))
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
                    if((o is null))
                    {
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="MSR-QUERY-CHAPTER";
                        // "MSR-QUERY-CHAPTER" has 17 characters, the same count of 19 and the same
                        // read widths as MSR-QUERY-TOPIC-1.
                        s.__n25847212264bcb4a2fbc2383(19);
                        // The first two long constants again match the other MSR-QUERY tests. The
                        // name is decided by the last three wide reads and the final unit.
                        if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==((ushort)('<')))&&((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==((ushort)('M')))&&((((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)))-(+12666726144737357L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2)))-(+23081244448587857L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2)))-(+20266486088925273L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)*2)))-(+19422134175531073L))|
                              ((long)(ulong)(((uint)((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+17)*2))-82))))))==0)&&(s.__nc8d19c0233e2ff22d8e08c18((uint)18))))
                        {
                            s.__nfbf985a0b409cfd823ca7453+=18;
                            if(!(o is null))
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement,"MSR-QUERY-CHAPTER",s.__nc56c8504fd170a4b9af90909);
                            }
                            o=ValreRex.ASLL.MSR_QUERY_CHAPTER.irl(s,out bChildEndTag);
                            if(bChildEndTag)
                            {
                                s.__n25847212264bcb4a2fbc2383(20);
                                if(((((uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-3080252)))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)))-(+12666726144737357L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)))-(+23081244448587857L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2)))-(+20266486088925273L))|
                              ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)*2)))-(+19422134175531073L))|
                              ((long)(ulong)(((uint)((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+18)*2))-82)))))))!=0)
                                {
                                    s.__ne0e72642323c3b9944a1ee93("MSR-QUERY-CHAPTER");
                                }
                                // The index skips 2 + 17 = 19 units after a matched closing tag.
                                s.__nfbf985a0b409cfd823ca7453+=19;
                                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62))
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
                    // An unmatched element ends the last group. Whatever follows is left at the
                    // current index.
                    if((o is null))
                    {
                        break;
                    }
                    // Created lazily, so a model without chapters keeps m_Choice3 null.
                    if(obj.m_Choice3 is null)
                    {
                        obj.m_Choice3=new System.Collections.Generic.List<object>();
                    }
                    obj.m_Choice3.Add(o);
                }
                while(true);
                // Trimmed only when at least one chapter child was read.
                if(obj.m_Choice3 is not null)
                {
                    obj.m_Choice3.TrimExcess();
                }
                // After all three groups the same call is made once more. The index is then left
                // for the caller, who matches this element's closing tag when bScanEndTag is true.
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Without content scanning this call is the only step taken. All three lists stay
                // null and only S and T may be set.
                s.__n5e747b5623309ecb8547ce49();
            }
            // The object is returned even if no attribute or child was found. Callers judge
            // completeness from the flag and from the null lists.
            return obj;
        }
    }
}
