/*
 * Converts one EOC-EXECUTABLE-ENTITY-REF XML element to and from an object whose child elements
 * are nullable typed fields. ToXml fixes the culture, writes the start tag with its optional S, T
 * and UUID attributes, and then writes each non-null child in one fixed order by calling that
 * child's own ToXml. FromXml walks a shared XmlScan scanner. It reads the attributes in any order,
 * then tests for each child in that same fixed order by comparing raw UTF-16 characters at the
 * scanner position. Each child's FromXml consumes the child's content before this code checks and
 * consumes the child's closing tag. The scanner's position, nesting level and tag stack are shared
 * state that every step advances, so the child blocks depend on running in sequence.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REF;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class EOC_EXECUTABLE_ENTITY_REF : ARIdentifiable
    {
        /// <summary>
        /// These six child elements are specific to this element. Null means the element is absent:
        /// ToXml skips it, and FromXml leaves it null when its opening tag is not found at its
        /// turn.
        /// </summary>
        protected EOC_EXECUTABLE_ENTITY_REFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFS m_DIRECT_SUCCESSOR_REFS;
        protected EOC_EXECUTABLE_ENTITY_REFBSW_MODULE_INSTANCE_REF m_BSW_MODULE_INSTANCE_REF;
        protected COMPONENT_IN_COMPOSITION_INSTANCE_REF m_COMPONENT_IREF;
        protected EOC_EXECUTABLE_ENTITY_REFEXECUTABLE_REF m_EXECUTABLE_REF;
        protected EOC_EXECUTABLE_ENTITY_REFSUCCESSOR_REFS m_SUCCESSOR_REFS;

        public EOC_EXECUTABLE_ENTITY_REFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value;}
        }

        public EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFS DIRECT_SUCCESSOR_REFS
        {
            get { return m_DIRECT_SUCCESSOR_REFS; }
            set { m_DIRECT_SUCCESSOR_REFS = value;}
        }

        public EOC_EXECUTABLE_ENTITY_REFBSW_MODULE_INSTANCE_REF BSW_MODULE_INSTANCE_REF
        {
            get { return m_BSW_MODULE_INSTANCE_REF; }
            set { m_BSW_MODULE_INSTANCE_REF = value;}
        }

        public COMPONENT_IN_COMPOSITION_INSTANCE_REF COMPONENT_IREF
        {
            get { return m_COMPONENT_IREF; }
            set { m_COMPONENT_IREF = value;}
        }

        public EOC_EXECUTABLE_ENTITY_REFEXECUTABLE_REF EXECUTABLE_REF
        {
            get { return m_EXECUTABLE_REF; }
            set { m_EXECUTABLE_REF = value;}
        }

        public EOC_EXECUTABLE_ENTITY_REFSUCCESSOR_REFS SUCCESSOR_REFS
        {
            get { return m_SUCCESSOR_REFS; }
            set { m_SUCCESSOR_REFS = value;}
        }

        /// <summary>
        /// Public entry point for writing. It calls ASLLRoot.SetInvariantCulture before any text is
        /// produced and writes CR LF after the element; ____ToXml____ adds no trailing line break
        /// of its own.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
        {
            ASLLRoot.SetInvariantCulture();
            ____ToXml____(sbXml,sTag,sType);
            sbXml.Write('\r','\n');
        }
        internal void ____ToXml____(XmlStreamWriter sbXml,string sTag,string sType)
        {

            // This estimates only the start tag and its attributes, at eight units per attribute
            // character plus fixed overheads; children are not counted. Example: sTag
            // "EOC-EXECUTABLE-ENTITY-REF" (25 characters), S and T null, and a 36-character UUID
            // give 5+25+5+0+0+8+288+25+12 = 368.
            int iSize = 5                                   // <
            + sTag.Length                                   // tag
            + 5                                             // >\r\n
            +(m_S == null ? 0 : m_S.Length * 8)             // S
            +(m_T == null ? 0 : m_T.Length * 8)             // T
            +   8  +                                        // UUID
            (m_UUID == null ? 0 : m_UUID.Length * 8)        // UUID
            + 25 + 12
            ;
            // The estimate is reserved up front, before anything is written.
            sbXml.SetCapacity((uint)iSize);

            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is added only when the caller's expected type name differs from
            // EOC-EXECUTABLE-ENTITY-REF. When the two are equal, the tag carries no type
            // attribute.
            if(sType != "EOC-EXECUTABLE-ENTITY-REF")
                sbXml.Write(" xsi:type=\"" + "EOC-EXECUTABLE-ENTITY-REF" + "\"");
            // Attribute values pass through WriteAsXml. A null attribute is left out entirely
            // rather than written with an empty value.
            if(m_S != null) {
                sbXml.Write(" S=\"");
                sbXml.WriteAsXml(m_S);
                sbXml.Write('\"');
            }
            if(m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.WriteAsXml(m_T);
                sbXml.Write('\"');
            }
            if(m_UUID != null) {
                sbXml.Write(" UUID=\"");
                sbXml.WriteAsXml(m_UUID);
                sbXml.Write('\"');
            }
            // The start tag is always ended with '>' and a line break, even when no child follows,
            // so the element is never written in self-closing form.
            sbXml.Write('>', '\r', '\n');
            // Children are written in the exact order FromXml tests for them, with the name,
            // description and annotation members interleaved with this class's own fields; for
            // example, SHORT-NAME-FRAGMENTS comes right after SHORT-NAME. Since the reader checks
            // each tag only at its own turn, reordering these blocks alone would produce output
            // FromXml does not recognize.
            if(m_SHORT_NAME  != null) {
                m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
            }
            if(m_SHORT_NAME_FRAGMENTS  != null) {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
            }
            if(m_LONG_NAME  != null) {
                m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
            }
            if(m_DESC  != null) {
                m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if(m_CATEGORY  != null) {
                m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
            }
            if(m_ADMIN_DATA  != null) {
                m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
            }
            if(m_INTRODUCTION  != null) {
                m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
            }
            if(m_ANNOTATIONS  != null) {
                m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
            }
            if(m_DIRECT_SUCCESSOR_REFS  != null) {
                m_DIRECT_SUCCESSOR_REFS.ToXml(sbXml,"DIRECT-SUCCESSOR-REFS");
            }
            if(m_BSW_MODULE_INSTANCE_REF  != null) {
                m_BSW_MODULE_INSTANCE_REF.ToXml(sbXml,"BSW-MODULE-INSTANCE-REF","EOC-EXECUTABLE-ENTITY-REFBSW-MODULE-INSTANCE-REF");
            }
            if(m_COMPONENT_IREF  != null) {
                m_COMPONENT_IREF.ToXml(sbXml,"COMPONENT-IREF","COMPONENT-IN-COMPOSITION-INSTANCE-REF");
            }
            if(m_EXECUTABLE_REF  != null) {
                m_EXECUTABLE_REF.ToXml(sbXml,"EXECUTABLE-REF","EOC-EXECUTABLE-ENTITY-REFEXECUTABLE-REF");
            }
            if(m_SUCCESSOR_REFS  != null) {
                m_SUCCESSOR_REFS.ToXml(sbXml,"SUCCESSOR-REFS");
            }
            // CloseTag uses the same sTag the caller passed in, so the end tag matches the name
            // written at the start.
            sbXml.CloseTag(sTag);
        }

        /// <summary>
        /// Parses a standalone XML string whose root element is EOC-EXECUTABLE-ENTITY-REF. The
        /// end-tag flag from the core parser is not used here.
        /// </summary>
        public static EOC_EXECUTABLE_ENTITY_REF FromXml(string sXml)
        {
            ASLLRoot.SetInvariantCulture();
            // The using block disposes the scanner even when an XmlScanException escapes during
            // parsing.
            using(XmlScan s = new XmlScan(sXml, "EOC-EXECUTABLE-ENTITY-REF",false))
            {
                bool bScan;
                return FromXml(s,out bScan);
            }
        }

        /// <summary>
        /// Core parser, shared with parsers that meet this element as a child. It consumes this
        /// element's attributes and children but leaves the element's own closing tag to the
        /// caller. bScanEndTag tells the caller whether a closing tag is still to come; it is false
        /// when ScanSimpleClose reports none.
        /// </summary>
        internal static unsafe EOC_EXECUTABLE_ENTITY_REF FromXml(XmlScan s, out bool bScanEndTag)
        {
            EOC_EXECUTABLE_ENTITY_REF eoc=new EOC_EXECUTABLE_ENTITY_REF();

            #region S,T,UUID
            // Each flag records that its attribute has already been read. A second occurrence
            // therefore throws TagDoubled instead of overwriting the first value.
            bool bScanS = false;
            bool bScanT = false;
            bool bScanUUID = false;
// Each pass skips blanks and tries S, then T, then UUID. If none matches, it either stops at '>'
// or '/>' or skips one unknown attribute and loops again.
while(true)
{
    s.SkipBlanks();
    // Five characters is the widest read in one pass: the UUID test reads four characters as an
    // Int64 plus one more at offset 4.
    s.SetMinCapacity(5);
    s.m_sTag = "S";
    // Two UTF-16 characters are read as one UInt32, so the one-letter name and the '=' after it
    // are matched in a single compare. m_pXmlData is addressed in bytes, two per character, hence
    // m_iPos * 2.
    if(*(UInt32*)(&s.m_pXmlData[s.m_iPos * 2]) == 0x003D0053) // S="''
    {
	// Moves past the name and its '=' so that GetAttribute starts at the quoted value.
	s.m_iPos += 2;
	if(bScanS)
	    throw new XmlScanException(Error.TagDoubled,"S",s.m_sFilePath);
	eoc.m_S = s.GetAttribute();
	bScanS = true;
    }
    else
    {
	s.m_sTag = "T";
	if(*(UInt32*)(&s.m_pXmlData[s.m_iPos * 2]) == 0x003D0054) // T="''
	{
	    s.m_iPos += 2;
	    if(bScanT)
		throw new XmlScanException(Error.TagDoubled,"T",s.m_sFilePath);
	    eoc.m_T = s.GetAttribute();
	    bScanT = true;
	}
	else
	{
	    s.m_sTag = "UUID";
	    // The single 'U' is checked first as a cheap filter. Then four characters are compared as
	    // one Int64, where an XOR result of zero means equal, and finally the '=' at offset 4 is
	    // checked.
	    if(*(UInt16*)(&s.m_pXmlData[s.m_iPos*2]) == 'U' &&
	     ((*(Int64*)(&s.m_pXmlData[s.m_iPos*2])) ^ 0x0044004900550055) == 0 &&
	      (*(UInt16*)(&s.m_pXmlData[(s.m_iPos+4) * 2])) == '=')
	    {
		// Skips five characters: four for the name plus the '='.
		s.m_iPos += 5;
		if(bScanUUID)
		    throw new XmlScanException(Error.TagDoubled,"UUID",s.m_sFilePath);
		eoc.m_UUID = s.GetAttribute();
		bScanUUID = true;
	    }
	    else
	    {
		// '>' or '/>' ends the start tag. The break leaves the position on that character for the
		// end-tag handling below.
		if(*(UInt16*)(&s.m_pXmlData[s.m_iPos * 2]) == '>' ||
		(*(UInt16*)(&s.m_pXmlData[s.m_iPos * 2]) == '/' &&
		 *(UInt16*)(&s.m_pXmlData[(s.m_iPos+1)*2]) == '>'))
		{
		    break;
		}
		// Any other attribute is one this class does not model. It is skipped, so unknown
		// attributes do not stop the parse.
		s.SkipUnknownAttribute();
	    }
	}
    }
}
s.m_sTag = null;
            #endregion
            #region OPT
            // bScanEndTag is true when the start tag ends in a plain '>'. Otherwise
            // ScanSimpleClose handles the remaining form, and its result decides whether children
            // are read.
            bScanEndTag = true;
            if(*(UInt16*)(&s.m_pXmlData[s.m_iPos * 2]) == '>')
                s.m_iPos++;
            else
                bScanEndTag = s.ScanSimpleClose();
            // Children are scanned only when a body follows the start tag. Otherwise every child
            // stays null, so the SHORT-NAME requirement below applies only to elements with
            // content.
            if(bScanEndTag)
            {
	s.SkipBlanks();
    // Each child block pushes its tag name at m_iLevel + 1 and pops it afterwards, keeping m_asTag
    // in step with the nesting while the child parses. SetMinCapacity receives the length of the
    // full opening tag, here 12 for '<SHORT-NAME>'.
    s.m_iLevel++;s.m_asTag[s.m_iLevel]="SHORT-NAME";s.SetMinCapacity(12);
            // Matches the opening tag. It checks '<', then the second name character as a quick
            // filter, then the whole name in Int64 chunks of four characters with a UInt32 tail.
            // HaveChars(11) covers the 11 characters of '<SHORT-NAME'.
            if(((*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) == '<' &&
            (*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) == 'H' &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 1)  * 2])) ^ 0x0052004F00480053L) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 5) * 2])) ^ 0x0041004E002D0054L) == 0 &&
            ((*(UInt32*)(&s.m_pXmlData[(s.m_iPos + 9) * 2])) ^ 0x0045004D) == 0) && s.HaveChars(11))
            {
            // Skips '<SHORT-NAME' so that the child parser starts at the child's attributes.
            s.m_iPos += 11;
            bool b;
            // b is true when IDENTIFIER.FromXml left a closing tag to consume. Only then are the
            // next 13 characters tested as '</SHORT-NAME>'.
            eoc.m_SHORT_NAME = IDENTIFIER.FromXml(s,out b);if(b){s.SetMinCapacity(13);
            // The closing-tag test mirrors the opening one, shifted by one character: '</' is
            // compared as a single Int32. On a mismatch, GetTagEnd is called with the expected
            // name before the position moves on.
            if(((*(Int32*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) ^ 0x002F003C) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) ^ 0x0052004F00480053L) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 6) * 2])) ^ 0x0041004E002D0054L) != 0 ||
            ((*(UInt32*)(&s.m_pXmlData[(s.m_iPos + 10) * 2])) ^ 0x0045004D) != 0)
            s.GetTagEnd("SHORT-NAME");
            // Steps over the 12 characters of '</SHORT-NAME'. A '>' directly after is consumed
            // here; anything else goes through SkipTillAfterEndBracket.
            s.m_iPos += 12;
            if(*(Int16*)(&s.m_pXmlData[s.m_iPos * 2]) == '>')
                    s.m_iPos++;
                else
                    s.SkipTillAfterEndBracket();
            }}
            else
            {
                // SHORT-NAME is the only required child. If its opening tag is not at this
                // position, the parse fails with NeedTag; every later child is optional and simply
                // stays null.
                throw new XmlScanException(Error.NeedTag,"SHORT-NAME",s.m_sFilePath);
            }
            // Pops the tag stack and skips blanks so the next block's test finds its '<' exactly
            // at m_iPos.
            s.m_iLevel--;s.SkipBlanks();
    // This block and every one after it repeat the SHORT-NAME pattern without the NeedTag branch;
    // only the name, the lengths and the chunk constants differ. The 20-character name gives 21
    // for '<SHORT-NAME-FRAGMENTS' and 22 with its '>'.
    s.m_iLevel++;s.m_asTag[s.m_iLevel]="SHORT-NAME-FRAGMENTS";s.SetMinCapacity(22);
            if(((*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) == '<' &&
            (*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) == 'H' &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 1)  * 2])) ^ 0x0052004F00480053L) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 5) * 2])) ^ 0x0041004E002D0054L) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 9) * 2])) ^ 0x0046002D0045004DL) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 13) * 2])) ^ 0x004D004700410052L) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 17) * 2])) ^ 0x00530054004E0045L) == 0) && s.HaveChars(21))
            {
            s.m_iPos += 21;
            bool b;
            // The closing check after this child needs 23 characters, '</' plus the name plus '>'.
            // This is why SetMinCapacity grows by one over the opening value.
            eoc.m_SHORT_NAME_FRAGMENTS = EOC_EXECUTABLE_ENTITY_REFSHORT_NAME_FRAGMENTS.FromXml(s,out b);if(b){s.SetMinCapacity(23);
            if(((*(Int32*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) ^ 0x002F003C) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) ^ 0x0052004F00480053L) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 6) * 2])) ^ 0x0041004E002D0054L) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 10) * 2])) ^ 0x0046002D0045004DL) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 14) * 2])) ^ 0x004D004700410052L) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 18) * 2])) ^ 0x00530054004E0045L) != 0)
            s.GetTagEnd("SHORT-NAME-FRAGMENTS");
            s.m_iPos += 22;
            if(*(Int16*)(&s.m_pXmlData[s.m_iPos * 2]) == '>')
                    s.m_iPos++;
                else
                    s.SkipTillAfterEndBracket();
            }}
            s.m_iLevel--;s.SkipBlanks();
    // The 9-character name is matched as '<' + Int64 + Int64 + UInt16, which is 1 + 4 + 4 + 1 = 10
    // characters. That gives HaveChars(10), an 11-character '</LONG-NAME' and 12 with '>'.
    s.m_iLevel++;s.m_asTag[s.m_iLevel]="LONG-NAME";s.SetMinCapacity(11);
            if(((*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) == '<' &&
            (*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) == 'O' &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 1)  * 2])) ^ 0x0047004E004F004CL) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 5) * 2])) ^ 0x004D0041004E002DL) == 0 &&
           ((*(UInt16*)(&s.m_pXmlData[(s.m_iPos+9) * 2])) ^ 0x45) == 0) && s.HaveChars(10))
            {
            s.m_iPos += 10;
            bool b;
            eoc.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s,out b);if(b){s.SetMinCapacity(12);
            if(((*(Int32*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) ^ 0x002F003C) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) ^ 0x0047004E004F004CL) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 6) * 2])) ^ 0x004D0041004E002DL) != 0 ||
            ((*(UInt16*)(&s.m_pXmlData[(s.m_iPos+10) * 2])) ^ 0x45) != 0)
            s.GetTagEnd("LONG-NAME");
            s.m_iPos += 11;
            if(*(Int16*)(&s.m_pXmlData[s.m_iPos * 2]) == '>')
                    s.m_iPos++;
                else
                    s.SkipTillAfterEndBracket();
            }}
            s.m_iLevel--;s.SkipBlanks();
    // The four-character name fits exactly one Int64 chunk, so '<DESC' is 5 characters and
    // '</DESC' is 6.
    s.m_iLevel++;s.m_asTag[s.m_iLevel]="DESC";s.SetMinCapacity(6);
            if(((*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) == '<' &&
            (*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) == 'E' &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 1)  * 2])) ^ 0x0043005300450044L) == 0) && s.HaveChars(5))
            {
            s.m_iPos += 5;
            bool b;
            eoc.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s,out b);if(b){s.SetMinCapacity(7);
            if(((*(Int32*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) ^ 0x002F003C) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) ^ 0x0043005300450044L) != 0)
            s.GetTagEnd("DESC");
            s.m_iPos += 6;
            if(*(Int16*)(&s.m_pXmlData[s.m_iPos * 2]) == '>')
                    s.m_iPos++;
                else
                    s.SkipTillAfterEndBracket();
            }}
            s.m_iLevel--;s.SkipBlanks();
    // The eight-character name is exactly two Int64 chunks, giving 9 for '<CATEGORY' and 10 for
    // '</CATEGORY'.
    s.m_iLevel++;s.m_asTag[s.m_iLevel]="CATEGORY";s.SetMinCapacity(10);
            if(((*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) == '<' &&
            (*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) == 'A' &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 1)  * 2])) ^ 0x0045005400410043L) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 5) * 2])) ^ 0x00590052004F0047L) == 0) && s.HaveChars(9))
            {
            s.m_iPos += 9;
            bool b;
            eoc.m_CATEGORY = CATEGORY_STRING.FromXml(s,out b);if(b){s.SetMinCapacity(11);
            if(((*(Int32*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) ^ 0x002F003C) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) ^ 0x0045005400410043L) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 6) * 2])) ^ 0x00590052004F0047L) != 0)
            s.GetTagEnd("CATEGORY");
            s.m_iPos += 10;
            if(*(Int16*)(&s.m_pXmlData[s.m_iPos * 2]) == '>')
                    s.m_iPos++;
                else
                    s.SkipTillAfterEndBracket();
            }}
            s.m_iLevel--;s.SkipBlanks();
    s.m_iLevel++;s.m_asTag[s.m_iLevel]="ADMIN-DATA";s.SetMinCapacity(12);
            if(((*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) == '<' &&
            (*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) == 'D' &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 1)  * 2])) ^ 0x0049004D00440041L) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 5) * 2])) ^ 0x00410044002D004EL) == 0 &&
            ((*(UInt32*)(&s.m_pXmlData[(s.m_iPos + 9) * 2])) ^ 0x00410054) == 0) && s.HaveChars(11))
            {
            s.m_iPos += 11;
            bool b;
            eoc.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s,out b);if(b){s.SetMinCapacity(13);
            if(((*(Int32*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) ^ 0x002F003C) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) ^ 0x0049004D00440041L) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 6) * 2])) ^ 0x00410044002D004EL) != 0 ||
            ((*(UInt32*)(&s.m_pXmlData[(s.m_iPos + 10) * 2])) ^ 0x00410054) != 0)
            s.GetTagEnd("ADMIN-DATA");
            s.m_iPos += 12;
            if(*(Int16*)(&s.m_pXmlData[s.m_iPos * 2]) == '>')
                    s.m_iPos++;
                else
                    s.SkipTillAfterEndBracket();
            }}
            s.m_iLevel--;s.SkipBlanks();
    s.m_iLevel++;s.m_asTag[s.m_iLevel]="INTRODUCTION";s.SetMinCapacity(14);
            if(((*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) == '<' &&
            (*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) == 'N' &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 1)  * 2])) ^ 0x00520054004E0049L) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 5) * 2])) ^ 0x004300550044004FL) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 9) * 2])) ^ 0x004E004F00490054L) == 0) && s.HaveChars(13))
            {
            s.m_iPos += 13;
            bool b;
            eoc.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s,out b);if(b){s.SetMinCapacity(15);
            if(((*(Int32*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) ^ 0x002F003C) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) ^ 0x00520054004E0049L) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 6) * 2])) ^ 0x004300550044004FL) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 10) * 2])) ^ 0x004E004F00490054L) != 0)
            s.GetTagEnd("INTRODUCTION");
            s.m_iPos += 14;
            if(*(Int16*)(&s.m_pXmlData[s.m_iPos * 2]) == '>')
                    s.m_iPos++;
                else
                    s.SkipTillAfterEndBracket();
            }}
            s.m_iLevel--;s.SkipBlanks();
    // The 11-character name is matched as Int64 + Int64 + UInt32 + UInt16 (4 + 4 + 2 + 1), so
    // '<ANNOTATIONS' is 12 characters.
    s.m_iLevel++;s.m_asTag[s.m_iLevel]="ANNOTATIONS";s.SetMinCapacity(13);
            if(((*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) == '<' &&
            (*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) == 'N' &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 1)  * 2])) ^ 0x004F004E004E0041L) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 5) * 2])) ^ 0x0049005400410054L) == 0 &&
            ((*(UInt32*)(&s.m_pXmlData[(s.m_iPos + 9) * 2])) ^ 0x004E004F) == 0 &&
           ((*(UInt16*)(&s.m_pXmlData[(s.m_iPos+11) * 2])) ^ 0x53) == 0) && s.HaveChars(12))
            {
            s.m_iPos += 12;
            bool b;
            eoc.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s,out b);if(b){s.SetMinCapacity(14);
            if(((*(Int32*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) ^ 0x002F003C) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) ^ 0x004F004E004E0041L) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 6) * 2])) ^ 0x0049005400410054L) != 0 ||
            ((*(UInt32*)(&s.m_pXmlData[(s.m_iPos + 10) * 2])) ^ 0x004E004F) != 0 ||
            ((*(UInt16*)(&s.m_pXmlData[(s.m_iPos+12) * 2])) ^ 0x53) != 0)
            s.GetTagEnd("ANNOTATIONS");
            s.m_iPos += 13;
            if(*(Int16*)(&s.m_pXmlData[s.m_iPos * 2]) == '>')
                    s.m_iPos++;
                else
                    s.SkipTillAfterEndBracket();
            }}
            s.m_iLevel--;s.SkipBlanks();
    // The 21-character name takes five Int64 chunks plus one UInt16. The closing test reads up to
    // offset 22, which requires 24 available characters including '>'.
    s.m_iLevel++;s.m_asTag[s.m_iLevel]="DIRECT-SUCCESSOR-REFS";s.SetMinCapacity(23);
            if(((*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) == '<' &&
            (*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) == 'I' &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 1)  * 2])) ^ 0x0045005200490044L) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 5) * 2])) ^ 0x0053002D00540043L) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 9) * 2])) ^ 0x0045004300430055L) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 13) * 2])) ^ 0x0052004F00530053L) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 17) * 2])) ^ 0x004600450052002DL) == 0 &&
           ((*(UInt16*)(&s.m_pXmlData[(s.m_iPos+21) * 2])) ^ 0x53) == 0) && s.HaveChars(22))
            {
            s.m_iPos += 22;
            bool b;
            eoc.m_DIRECT_SUCCESSOR_REFS = EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFS.FromXml(s,out b);if(b){s.SetMinCapacity(24);
            if(((*(Int32*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) ^ 0x002F003C) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) ^ 0x0045005200490044L) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 6) * 2])) ^ 0x0053002D00540043L) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 10) * 2])) ^ 0x0045004300430055L) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 14) * 2])) ^ 0x0052004F00530053L) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 18) * 2])) ^ 0x004600450052002DL) != 0 ||
            ((*(UInt16*)(&s.m_pXmlData[(s.m_iPos+22) * 2])) ^ 0x53) != 0)
            s.GetTagEnd("DIRECT-SUCCESSOR-REFS");
            s.m_iPos += 23;
            if(*(Int16*)(&s.m_pXmlData[s.m_iPos * 2]) == '>')
                    s.m_iPos++;
                else
                    s.SkipTillAfterEndBracket();
            }}
            s.m_iLevel--;s.SkipBlanks();
    // The 23-character name is matched as five Int64 chunks, one UInt32 and one UInt16 (20 + 2 +
    // 1). With '<' this makes 24 characters, and the closing form needs 26.
    s.m_iLevel++;s.m_asTag[s.m_iLevel]="BSW-MODULE-INSTANCE-REF";s.SetMinCapacity(25);
            if(((*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) == '<' &&
            (*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) == 'S' &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 1)  * 2])) ^ 0x002D005700530042L) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 5) * 2])) ^ 0x00550044004F004DL) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 9) * 2])) ^ 0x0049002D0045004CL) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 13) * 2])) ^ 0x004100540053004EL) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 17) * 2])) ^ 0x002D00450043004EL) == 0 &&
            ((*(UInt32*)(&s.m_pXmlData[(s.m_iPos + 21) * 2])) ^ 0x00450052) == 0 &&
           ((*(UInt16*)(&s.m_pXmlData[(s.m_iPos+23) * 2])) ^ 0x46) == 0) && s.HaveChars(24))
            {
            s.m_iPos += 24;
            bool b;
            eoc.m_BSW_MODULE_INSTANCE_REF = EOC_EXECUTABLE_ENTITY_REFBSW_MODULE_INSTANCE_REF.FromXml(s,out b);if(b){s.SetMinCapacity(26);
            if(((*(Int32*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) ^ 0x002F003C) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) ^ 0x002D005700530042L) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 6) * 2])) ^ 0x00550044004F004DL) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 10) * 2])) ^ 0x0049002D0045004CL) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 14) * 2])) ^ 0x004100540053004EL) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 18) * 2])) ^ 0x002D00450043004EL) != 0 ||
            ((*(UInt32*)(&s.m_pXmlData[(s.m_iPos + 22) * 2])) ^ 0x00450052) != 0 ||
            ((*(UInt16*)(&s.m_pXmlData[(s.m_iPos+24) * 2])) ^ 0x46) != 0)
            s.GetTagEnd("BSW-MODULE-INSTANCE-REF");
            s.m_iPos += 25;
            if(*(Int16*)(&s.m_pXmlData[s.m_iPos * 2]) == '>')
                    s.m_iPos++;
                else
                    s.SkipTillAfterEndBracket();
            }}
            s.m_iLevel--;s.SkipBlanks();
    // The 14-character name is three Int64 chunks plus a UInt32, so the opening part is 15
    // characters and the closing part is 16.
    s.m_iLevel++;s.m_asTag[s.m_iLevel]="COMPONENT-IREF";s.SetMinCapacity(16);
            if(((*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) == '<' &&
            (*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) == 'O' &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 1)  * 2])) ^ 0x0050004D004F0043L) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 5) * 2])) ^ 0x004E0045004E004FL) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 9) * 2])) ^ 0x00520049002D0054L) == 0 &&
            ((*(UInt32*)(&s.m_pXmlData[(s.m_iPos + 13) * 2])) ^ 0x00460045) == 0) && s.HaveChars(15))
            {
            s.m_iPos += 15;
            bool b;
            eoc.m_COMPONENT_IREF = COMPONENT_IN_COMPOSITION_INSTANCE_REF.FromXml(s,out b);if(b){s.SetMinCapacity(17);
            if(((*(Int32*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) ^ 0x002F003C) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) ^ 0x0050004D004F0043L) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 6) * 2])) ^ 0x004E0045004E004FL) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 10) * 2])) ^ 0x00520049002D0054L) != 0 ||
            ((*(UInt32*)(&s.m_pXmlData[(s.m_iPos + 14) * 2])) ^ 0x00460045) != 0)
            s.GetTagEnd("COMPONENT-IREF");
            s.m_iPos += 16;
            if(*(Int16*)(&s.m_pXmlData[s.m_iPos * 2]) == '>')
                    s.m_iPos++;
                else
                    s.SkipTillAfterEndBracket();
            }}
            s.m_iLevel--;s.SkipBlanks();
    s.m_iLevel++;s.m_asTag[s.m_iLevel]="EXECUTABLE-REF";s.SetMinCapacity(16);
            if(((*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) == '<' &&
            (*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) == 'X' &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 1)  * 2])) ^ 0x0043004500580045L) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 5) * 2])) ^ 0x0042004100540055L) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 9) * 2])) ^ 0x0052002D0045004CL) == 0 &&
            ((*(UInt32*)(&s.m_pXmlData[(s.m_iPos + 13) * 2])) ^ 0x00460045) == 0) && s.HaveChars(15))
            {
            s.m_iPos += 15;
            bool b;
            eoc.m_EXECUTABLE_REF = EOC_EXECUTABLE_ENTITY_REFEXECUTABLE_REF.FromXml(s,out b);if(b){s.SetMinCapacity(17);
            if(((*(Int32*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) ^ 0x002F003C) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) ^ 0x0043004500580045L) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 6) * 2])) ^ 0x0042004100540055L) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 10) * 2])) ^ 0x0052002D0045004CL) != 0 ||
            ((*(UInt32*)(&s.m_pXmlData[(s.m_iPos + 14) * 2])) ^ 0x00460045) != 0)
            s.GetTagEnd("EXECUTABLE-REF");
            s.m_iPos += 16;
            if(*(Int16*)(&s.m_pXmlData[s.m_iPos * 2]) == '>')
                    s.m_iPos++;
                else
                    s.SkipTillAfterEndBracket();
            }}
            s.m_iLevel--;s.SkipBlanks();
    // This is the last child block and uses the same 14-character layout as EXECUTABLE-REF.
    // Anything after it is left unread for the caller.
    s.m_iLevel++;s.m_asTag[s.m_iLevel]="SUCCESSOR-REFS";s.SetMinCapacity(16);
            if(((*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) == '<' &&
            (*(UInt16*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) == 'U' &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 1)  * 2])) ^ 0x0043004300550053L) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 5) * 2])) ^ 0x004F005300530045L) == 0 &&
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 9) * 2])) ^ 0x00450052002D0052L) == 0 &&
            ((*(UInt32*)(&s.m_pXmlData[(s.m_iPos + 13) * 2])) ^ 0x00530046) == 0) && s.HaveChars(15))
            {
            s.m_iPos += 15;
            bool b;
            eoc.m_SUCCESSOR_REFS = EOC_EXECUTABLE_ENTITY_REFSUCCESSOR_REFS.FromXml(s,out b);if(b){s.SetMinCapacity(17);
            if(((*(Int32*)(&s.m_pXmlData[(s.m_iPos + 0)  * 2])) ^ 0x002F003C) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 2)  * 2])) ^ 0x0043004300550053L) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 6) * 2])) ^ 0x004F005300530045L) != 0 ||
            ((*(Int64*)(&s.m_pXmlData[(s.m_iPos + 10) * 2])) ^ 0x00450052002D0052L) != 0 ||
            ((*(UInt32*)(&s.m_pXmlData[(s.m_iPos + 14) * 2])) ^ 0x00530046) != 0)
            s.GetTagEnd("SUCCESSOR-REFS");
            s.m_iPos += 16;
            if(*(Int16*)(&s.m_pXmlData[s.m_iPos * 2]) == '>')
                    s.m_iPos++;
                else
                    s.SkipTillAfterEndBracket();
            }}
            // After the last optional child, the position stays on whatever follows, normally this
            // element's own closing tag. The caller consumes that tag when bScanEndTag is true.
            s.m_iLevel--;s.SkipBlanks();
            }
            else
            {
            // With a self-closed start tag, only trailing blanks are skipped, so the object
            // carries just its attributes.
            s.SkipBlanks();
            }
            #endregion
            // The result may have every child null. SHORT-NAME is enforced only when the element
            // has a body.
            return eoc;
        }
    }
}
