/*
 * Converts three kinds of XML element to and from objects: two wrappers that hold a list of child
 * elements, and one reference element that has attributes and text content. For each type, ToXml
 * calls VToolbox.INSTANCE.require(), writes through ToXml_internal and then adds a CRLF. FromXml
 * does the same check, opens an XmlStreamScanner on a string for a given root tag and hands off to
 * FromScanner_internal. The internal scanners read the scanner's UTF-16 buffer through unsafe
 * pointers at the shared cursor s.i, and they leave the cursor where a parent parser can continue.
 * Each wrapper pushes an entry onto the scanner's ignoredEndTagstack while it reads its children
 * and pops it afterwards, so pushes and pops must stay paired.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IO_CONTROL_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_IO_CONTROL_NEEDSSHORT_NAME_FRAGMENTS
    { 
        /// <summary>
        /// Stays null until a child is parsed or the property is set. A null list and an empty list
        /// both serialize as an element with no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get {return m_SHORT_NAME_FRAGMENT;}
            set {m_SHORT_NAME_FRAGMENT = value;} 
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_internal(sbXml, sTag);
            // Only the public entry point adds this CRLF after the closing tag. Nested writers
            // call ToXml_internal and get no trailing newline.
            sbXml.WriteStr("\r\n");
        }
        internal void ToXml_internal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // A reserve estimate that depends only on the tag. For sTag "SHORT-NAME-FRAGMENTS" (20
            // chars) it reserves 5 + 20 = 25. Children reserve their own space as they are
            // written.
            int iEstSize = 5+ sTag.Length;
            sbXml.SwReserve((uint)iEstSize);
            sbXml.WriteAsciiChar('<');
            sbXml.WriteStr(sTag);
            sbXml.WriteAsciiChar('>');
            sbXml.WriteAsciiChar('\r');
            sbXml.WriteAsciiChar('\n');
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in this.m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they are dropped when the list is written out
                    // and read back.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            } 
            sbXml.SwEndElement(sTag); 
        } 
        public static DIAGNOSTIC_IO_CONTROL_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require(); 
            // The out flag is not used here. The using block disposes the scanner once the object
            // is built.
            using(global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool IgnorableEndTag;
                return FromScanner_internal(s, out IgnorableEndTag);
            } 
        }
        /// <summary>
        /// Expects s.i to sit just after the element name. bScanEndTag tells the caller whether the
        /// element had a body, which means a closing tag is still waiting to be consumed.
        /// </summary>
        internal unsafe static DIAGNOSTIC_IO_CONTROL_NEEDSSHORT_NAME_FRAGMENTS FromScanner_internal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_IO_CONTROL_NEEDSSHORT_NAME_FRAGMENTS ins=new DIAGNOSTIC_IO_CONTROL_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' means a body follows. Otherwise IsEmptySourceIgnorable decides whether a body
            // is read at all.
            if (*((ushort *)s.ci+s.i) == 0x3E/*'>'*/){s.i++;} 
            else {bScanEndTag = s.IsEmptySourceIgnorable();}
            if(bScanEndTag)
            {
                s.ignoredEndTagstack_ini++;
                s.ignoredEndTagstack[s.ignoredEndTagstack_ini] = "SHORT-NAME-FRAGMENT";
                // Reads children one at a time. The loop stops at the first position that does not
                // begin the child tag, such as the parent's closing tag, and leaves it for the
                // caller.
                for(;;)
                {
                    s.SkipWhitespace();
                    // Asks for one character more than the comparison below reads, which is s.i
                    // through s.i+19.
                    s.Scan4Chars(21);
                    // The cheap checks on the first two characters go first. Each packed read is
                    // then subtracted from its constant and the differences are OR-ed, so the
                    // result is zero only if every chunk matches. After that EqualsN(20) is
                    // checked too.
                    if(*((ushort *)s.ci+s.i) == 0x3C/*'<'*/ && *((ushort *)s.ci+s.i+1) == 0x53/*'S'*/ && ((*(long *)((ushort *)s.ci+s.i+1) - 23081287397408851L)|(*(long *)((ushort *)s.ci+s.i+5) - 18296208496590932L)|(*(long *)((ushort *)s.ci+s.i+9) - 19703441647796301L)|(*(long *)((ushort *)s.ci+s.i+13) - 21673878153658450L)|(*(uint *)((ushort *)s.ci+s.i+17) - 5111877U)|(uint)(*((ushort *)s.ci+s.i+19) - 84)) == 0 && s.EqualsN(20))
                    {
                        s.i+=20;
                        // The list is made lazily, so a body with no children keeps the field
                        // null.
                        if(ins.m_SHORT_NAME_FRAGMENT == null)
                        {ins.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();}
                        bool can;
                        // The child parser moves the cursor past its own content. can reports
                        // whether its closing tag must be consumed here.
                        ins.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromScanner_internal(s, out can));
                        if(can)
                        {
                            s.Scan4Chars(22);
                            // Checks the 21 characters from s.i, which is the closing-tag text,
                            // against packed constants in the same OR-of-differences style. Any
                            // mismatch calls ScanTagError with the child name.
                            if(((*(uint *)((ushort *)s.ci+s.i) - 3080252U)|(*(long *)((ushort *)s.ci+s.i+2) - 23081287397408851L)|(*(long *)((ushort *)s.ci+s.i+6) - 18296208496590932L)|(*(long *)((ushort *)s.ci+s.i+10) - 19703441647796301L)|(*(long *)((ushort *)s.ci+s.i+14) - 21673878153658450L)|(*(uint *)((ushort *)s.ci+s.i+18) - 5111877U)|(uint)(*((ushort *)s.ci+s.i+20) - 84)) != 0)
                            {s.ScanTagError("SHORT-NAME-FRAGMENT");}
                            s.i+=21;
                            // If no '>' directly follows the closing name, SkipUnsuccessfulEndTag
                            // handles the rest of that tag.
                            if(*((ushort *)s.ci+s.i) == 0x3E/*'>'*/){s.i++;} 
                            else {s.SkipUnsuccessfulEndTag();}
                        }
                    }
                    else{break;}
                }
                // Drops the spare capacity left over from growing the list one child at a time.
                if(ins.m_SHORT_NAME_FRAGMENT != null){ins.m_SHORT_NAME_FRAGMENT.TrimExcess();}
                // Pops the entry pushed before the loop, so the stack depth matches again on
                // return.
                s.ignoredEndTagstack_ini--;
                s.SkipWhitespace();
            }
            else
            {s.SkipWhitespace();}
            return ins;
        }
    }
    public partial class DIAGNOSTIC_IO_CONTROL_NEEDSAUDIENCES
    { 
        protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;
        
        public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE
        {
            get {return m_AUDIENCE;}
            set {m_AUDIENCE = value;} 
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_internal(sbXml, sTag);
            sbXml.WriteStr("\r\n");
        }
        internal void ToXml_internal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iEstSize = 5+ sTag.Length;
            sbXml.SwReserve((uint)iEstSize);
            sbXml.WriteAsciiChar('<');
            sbXml.WriteStr(sTag);
            sbXml.WriteAsciiChar('>');
            sbXml.WriteAsciiChar('\r');
            sbXml.WriteAsciiChar('\n');
            if (this.m_AUDIENCE != null)
            {
                foreach (DIAGNOSTIC_AUDIENCE_ENUM item in this.m_AUDIENCE)
                {
                    if (item != null)
                    {
                        // Each item is written with element name AUDIENCE and type name
                        // DIAGNOSTIC-AUDIENCE-ENUM.
                        item.ToXml(sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM");
                    }
                }
            } 
            sbXml.SwEndElement(sTag); 
        } 
        public static DIAGNOSTIC_IO_CONTROL_NEEDSAUDIENCES FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require(); 
            using(global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml, "AUDIENCES", false))
            {
                bool IgnorableEndTag;
                return FromScanner_internal(s, out IgnorableEndTag);
            } 
        }
        internal unsafe static DIAGNOSTIC_IO_CONTROL_NEEDSAUDIENCES FromScanner_internal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_IO_CONTROL_NEEDSAUDIENCES ins=new DIAGNOSTIC_IO_CONTROL_NEEDSAUDIENCES();
            bScanEndTag = true;
            if (*((ushort *)s.ci+s.i) == 0x3E/*'>'*/){s.i++;} 
            else {bScanEndTag = s.IsEmptySourceIgnorable();}
            if(bScanEndTag)
            {
                s.ignoredEndTagstack_ini++;
                // Pushes the child name for the length of the loop, the same way the fragment
                // wrapper does. It is popped after the loop.
                s.ignoredEndTagstack[s.ignoredEndTagstack_ini] = "AUDIENCE";
                for(;;)
                {
                    s.SkipWhitespace();
                    s.Scan4Chars(10);
                    // Reads the characters at s.i through s.i+8, the opening '<' and eight more.
                    // On a match, those 9 characters are consumed.
                    if(*((ushort *)s.ci+s.i) == 0x3C/*'<'*/ && *((ushort *)s.ci+s.i+1) == 0x41/*'A'*/ && ((*(long *)((ushort *)s.ci+s.i+1) - 20547965363224641L)|(*(long *)((ushort *)s.ci+s.i+5) - 19422061160955973L)) == 0 && s.EqualsN(9))
                    {
                        s.i+=9;
                        if(ins.m_AUDIENCE == null)
                        {ins.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>();}
                        bool can;
                        ins.m_AUDIENCE.Add(DIAGNOSTIC_AUDIENCE_ENUM.FromScanner_internal(s, out can));
                        if(can)
                        {
                            s.Scan4Chars(11);
                            // Checks 10 characters for the closing tag. This is why Scan4Chars(11)
                            // comes just before it.
                            if(((*(uint *)((ushort *)s.ci+s.i) - 3080252U)|(*(long *)((ushort *)s.ci+s.i+2) - 20547965363224641L)|(*(long *)((ushort *)s.ci+s.i+6) - 19422061160955973L)) != 0)
                            {s.ScanTagError("AUDIENCE");}
                            s.i+=10;
                            if(*((ushort *)s.ci+s.i) == 0x3E/*'>'*/){s.i++;} 
                            else {s.SkipUnsuccessfulEndTag();}
                        }
                    }
                    else{break;}
                }
                if(ins.m_AUDIENCE != null){ins.m_AUDIENCE.TrimExcess();}
                s.ignoredEndTagstack_ini--;
                s.SkipWhitespace();
            }
            else
            {s.SkipWhitespace();}
            return ins;
        }
    }
    public partial class DIAGNOSTIC_IO_CONTROL_NEEDSCURRENT_VALUE_REF : ValreRex.ASLL.ARRefBase
    { 
        /// <summary>
        /// Required when parsing. FromScanner_internal throws if the DEST attribute is missing.
        /// </summary>
        protected DIAGNOSTIC_VALUE_NEEDS__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        
        public DIAGNOSTIC_VALUE_NEEDS__SUBTYPES_ENUM DEST
        {
            get {return m_DEST;}
            set {m_DEST = value;} 
        }
        public string Value
        {
            get {return m_Value;}
            set {m_Value = value;} 
        }
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_internal(sbXml, sTag, sType);
            sbXml.WriteStr("\r\n");
        }
        internal void ToXml_internal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // A rough size from fixed per-attribute overheads plus 8 per character of each
            // non-null attribute. Tag "CURRENT-VALUE-REF" (17 chars) with no optional attributes
            // gives 154. An S of "abc" adds 24, for 178. m_Value is not counted.
            int iEstSize = 5+ sTag.Length+ 8+22+ 5+ (m_S==null?0:m_S.Length*8)+ 5+ (m_T==null?0:m_T.Length*8)+ 8+ (m_BASE==null?0:m_BASE.Length*8)+ 19+ (m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length*8)+ 9+ (m_INDEX==null?0:m_INDEX.Length*8)+ 44+ 12;
            sbXml.SwReserve((uint)iEstSize);
            sbXml.WriteAsciiChar('<');
            sbXml.WriteStr(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // class's, so the concrete type is kept when the element sits in a slot of another
            // declared type.
            if (sType != "DIAGNOSTIC-IO-CONTROL-NEEDSCURRENT-VALUE-REF")
            {
                sbXml.WriteStr(" xsi:type=\"DIAGNOSTIC-IO-CONTROL-NEEDSCURRENT-VALUE-REF\"");
            }
            sbXml.WriteStr(" DEST=\"");
            if ((int)(m_DEST) < 1)
            {
                sbXml.WriteAsciiStr(ValreRex.ASLL.Compiled.g_arDIAGNOSTIC_VALUE_NEEDS__SUBTYPES_ENUM_enumvalues[(int)(m_DEST)]);
            }
            sbXml.WriteAsciiChar('\"');
            // The optional attributes come out in a fixed order, S, T, BASE, BLUEPRINT-VALUE and
            // INDEX, and each is written only if it is non-null. These fields are not declared in
            // this part of the class.
            if (m_S!=null)
            {
                sbXml.WriteStr(" S=\"");
                sbXml.SwWriteAttributeKnown(m_S);
                sbXml.WriteAsciiChar('\"');
            }
            if (m_T!=null)
            {
                sbXml.WriteStr(" T=\"");
                sbXml.SwWriteAttributeKnown(m_T);
                sbXml.WriteAsciiChar('\"');
            }
            if (m_BASE!=null)
            {
                sbXml.WriteStr(" BASE=\"");
                sbXml.SwWriteAttributeKnown(m_BASE);
                sbXml.WriteAsciiChar('\"');
            }
            if (m_BLUEPRINT_VALUE!=null)
            {
                sbXml.WriteStr(" BLUEPRINT-VALUE=\"");
                sbXml.SwWriteAttributeKnown(m_BLUEPRINT_VALUE);
                sbXml.WriteAsciiChar('\"');
            }
            if (m_INDEX!=null)
            {
                sbXml.WriteStr(" INDEX=\"");
                sbXml.SwWriteAttributeKnown(m_INDEX);
                sbXml.WriteAsciiChar('\"');
            }
            sbXml.WriteAsciiChar('>');
            // With a null Value the element is written with an empty body.
            if (this.m_Value != null)
            {
                sbXml.SwWriteAttributeKnown(this.m_Value);
            }
            sbXml.SwEndElement(sTag); 
        } 
        public new static DIAGNOSTIC_IO_CONTROL_NEEDSCURRENT_VALUE_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require(); 
            using(global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml, "CURRENT-VALUE-REF", false))
            {
                bool IgnorableEndTag;
                return FromScanner_internal(s, out IgnorableEndTag);
            } 
        }
        internal unsafe static DIAGNOSTIC_IO_CONTROL_NEEDSCURRENT_VALUE_REF FromScanner_internal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_IO_CONTROL_NEEDSCURRENT_VALUE_REF ins=new DIAGNOSTIC_IO_CONTROL_NEEDSCURRENT_VALUE_REF();
            // One flag per attribute. A second occurrence of any attribute throws
            // EDuplicateAttribute with the current line count.
            bool sDEST001=false, sS002=false, sT003=false, sBASE004=false, sBLUEPRINT_VALUE005=false, sINDEX006=false; 
            for(;;)
            {
                s.SkipWhitespace();
                s.Scan4Chars(16);
                // sScannedAttribute names the attribute being tested at each step and is cleared
                // once the loop ends.
                s.sScannedAttribute = "DEST";
                // Compares four characters with one 64-bit read and the fifth on its own. On a
                // match, all five are consumed before the value is scanned.
                if(*((ushort *)s.ci+s.i+1) == 0x45/*'E'*/ && ((*(long *)((ushort *)s.ci+s.i) - 23644254530502724L)|(uint)(*((ushort *)s.ci+s.i+4) - 61)) == 0)
                {
                    s.i+=5;/* DEST */
                    if(sDEST001)
                    {throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EDuplicateAttribute, "DEST", s.lineCount);}
                    // The value is looked up in the shared enum value table, and the index
                    // returned is cast to the enum.
                    ins.m_DEST = (DIAGNOSTIC_VALUE_NEEDS__SUBTYPES_ENUM)s.ScanEnum(ValreRex.ASLL.Compiled.g_arDIAGNOSTIC_VALUE_NEEDS__SUBTYPES_ENUM_enumvalues);
                    sDEST001 = true;
                }
                else
                {
                    s.sScannedAttribute = "S";
                    // A single 32-bit read compares two characters at once. The same is done for T
                    // below.
                    if(*(uint *)((ushort *)s.ci+s.i) == 3997779U)
                    {
                        s.i+=2;/* S */
                        if(sS002)
                        {throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EDuplicateAttribute, "S", s.lineCount);}
                        ins.m_S = s.ScanAttrValueNormalized();
                        sS002 = true;
                    }
                    else
                    {
                        s.sScannedAttribute = "T";
                        if(*(uint *)((ushort *)s.ci+s.i) == 3997780U)
                        {
                            s.i+=2;/* T */
                            if(sT003)
                            {throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EDuplicateAttribute, "T", s.lineCount);}
                            ins.m_T = s.ScanAttrValueNormalized();
                            sT003 = true;
                        }
                        else
                        {
                            s.sScannedAttribute = "BASE";
                            if(*((ushort *)s.ci+s.i+1) == 0x41/*'A'*/ && ((*(long *)((ushort *)s.ci+s.i) - 19422129879580738L)|(uint)(*((ushort *)s.ci+s.i+4) - 61)) == 0)
                            {
                                s.i+=5;/* BASE */
                                if(sBASE004)
                                {throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EDuplicateAttribute, "BASE", s.lineCount);}
                                ins.m_BASE = s.ScanAttrValueNormalized();
                                sBASE004 = true;
                            }
                            else
                            {
                                s.sScannedAttribute = "BLUEPRINT-VALUE";
                                // Four 64-bit reads cover 16 characters, and on a match all 16 are
                                // consumed.
                                if(*((ushort *)s.ci+s.i+1) == 0x4C/*'L'*/ && ((*(long *)((ushort *)s.ci+s.i) - 19422138470236226L)|(*(long *)((ushort *)s.ci+s.i+4) - 21955361721417808L)|(*(long *)((ushort *)s.ci+s.i+8) - 18296242856329300L)|(*(long *)((ushort *)s.ci+s.i+12) - 17170269937664076L)) == 0)
                                {
                                    s.i+=16;
                                    if(sBLUEPRINT_VALUE005)
                                    {throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EDuplicateAttribute, "BLUEPRINT-VALUE", s.lineCount);}
                                    ins.m_BLUEPRINT_VALUE = s.ScanAttrValueNormalized();
                                    sBLUEPRINT_VALUE005 = true;
                                }
                                else
                                {
                                    s.sScannedAttribute = "INDEX";
                                    if(*((ushort *)s.ci+s.i+1) == 0x4E/*'N'*/ && ((*(long *)((ushort *)s.ci+s.i) - 19422065455923273L)|(*(uint *)((ushort *)s.ci+s.i+4) - 3997784U)) == 0)
                                    {
                                        s.i+=6;
                                        if(sINDEX006)
                                        {throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EDuplicateAttribute, "INDEX", s.lineCount);}
                                        ins.m_INDEX = s.ScanAttrValueNormalized();
                                        sINDEX006 = true;
                                    }
                                    else {if(*((ushort *)s.ci+s.i) == 0x3E/*'>'*/ || *((ushort *)s.ci+s.i) == 0x2F/*'/'*/ && *((ushort *)s.ci+s.i+1) == 0x3E/*'>'*/){break;} else {s.ScanAttributeName();continue;}}
                                }
                            }
                        }
                    }
                }         
            }
            s.sScannedAttribute = null;
            // DEST is the only required attribute. The error names the type and not the attribute.
            if(!sDEST001)
            {throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EMissingRequiredAttribute, "DIAGNOSTIC-IO-CONTROL-NEEDSCURRENT-VALUE-REF", s.lineCount);}
            bScanEndTag = true;
            // A '>' means a text body follows. Otherwise SkipIsNotEmptyTag decides whether there
            // is a body whose closing tag the caller must consume.
            if (*((ushort *)s.ci+s.i) == 0x3E/*'>'*/){s.i++;} 
            else {bScanEndTag = s.SkipIsNotEmptyTag();}
            if(bScanEndTag)
            {
                // The text up to the next tag is joined with whatever ScanNextTagContinue returns.
                // With no body, m_Value stays null.
                string content =s.Scan4NextTag(); 
                ins.m_Value = content + s.ScanNextTagContinue(); 
                s.SkipWhitespace();
            }
            else
            {s.SkipWhitespace();}
            return ins;
        }
    }
}
