/*
 * Converts a LOCAL-SUPERVISION XML element to and from an object. ToXml and WriteXml write a start
 * tag with optional S, T and UUID attributes, then each non-null child in a fixed order. FromXml
 * wraps the string in an XmlScanReader and hands it to Scan. Scan reads the attributes in any
 * order, then reads the children in the same fixed order that WriteXml emits, matching each tag by
 * comparing raw buffer reads at sr.iBuf against integer constants. Each child type's own Scan
 * reports through an out flag whether a closing tag is still to be read, and this Scan offers its
 * callers the same contract through the reader's shared cursor and tag stack.
 */
using XmlScanReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LOCAL_SUPERVISION;
using System;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    public partial class LOCAL_SUPERVISION : ARIdentifiable
    {
 #region public properties
        /// <summary>
        /// Like the other five fields below, this one is written only when non-null and stays null
        /// after Scan when its tag is absent.
        /// </summary>
        protected LOCAL_SUPERVISIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public LOCAL_SUPERVISIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return this.m_SHORT_NAME_FRAGMENTS;}
            set { this.m_SHORT_NAME_FRAGMENTS = value;}
        }
        protected LOCAL_SUPERVISIONALIVE_SUPERVISIONS m_ALIVE_SUPERVISIONS;
        public LOCAL_SUPERVISIONALIVE_SUPERVISIONS ALIVE_SUPERVISIONS
        {
            get { return this.m_ALIVE_SUPERVISIONS;}
            set { this.m_ALIVE_SUPERVISIONS = value;}
        }
        protected LOCAL_SUPERVISIONDEADLINE_SUPERVISIONS m_DEADLINE_SUPERVISIONS;
        public LOCAL_SUPERVISIONDEADLINE_SUPERVISIONS DEADLINE_SUPERVISIONS
        {
            get { return this.m_DEADLINE_SUPERVISIONS;}
            set { this.m_DEADLINE_SUPERVISIONS = value;}
        }
        /// <summary>
        /// Unlike the other five fields here, its ToXml call also passes a type name,
        /// "POSITIVE-INTEGER", and Scan fills it through POSITIVE_INTEGER.Scan.
        /// </summary>
        protected POSITIVE_INTEGER m_FAILED_SUPERVISION_CYCLES_TOLERANCE;
        public POSITIVE_INTEGER FAILED_SUPERVISION_CYCLES_TOLERANCE
        {
            get { return this.m_FAILED_SUPERVISION_CYCLES_TOLERANCE;}
            set { this.m_FAILED_SUPERVISION_CYCLES_TOLERANCE = value;}
        }
        protected LOCAL_SUPERVISIONLOGICAL_SUPERVISIONS m_LOGICAL_SUPERVISIONS;
        public LOCAL_SUPERVISIONLOGICAL_SUPERVISIONS LOGICAL_SUPERVISIONS
        {
            get { return this.m_LOGICAL_SUPERVISIONS;}
            set { this.m_LOGICAL_SUPERVISIONS = value;}
        }
        protected LOCAL_SUPERVISIONTRANSITIONS m_TRANSITIONS;
        public LOCAL_SUPERVISIONTRANSITIONS TRANSITIONS
        {
            get { return this.m_TRANSITIONS;}
            set { this.m_TRANSITIONS = value;}
        }
 #endregion public properties

        #region Serialization
        /// <summary>
        /// Writes the element and then a CR LF pair, which WriteXml does not write after WriteEnd.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Runs before anything is written, so if it throws, this method has put nothing into
            // sbXml.
            Protection.Check();
            this.WriteXml(sbXml, sTag, sType);
            sbXml.Write((char)13, (char)10);
        }

        /// <summary>
        /// sTag is the element name used for both the start tag and WriteEnd. sType is compared
        /// against LOCAL-SUPERVISION to decide whether an xsi:type attribute is needed.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // sTag must be non-null because its Length is read. Example: sTag "LOCAL-SUPERVISION"
            // (17 characters), S and T null, and a 36-character UUID give 5+17+5+0+5+0+8+288+17+12
            // = 357.
            UInt32 uSize= 5 + (UInt32)sTag.Length +
                          5 + (this.m_S == null ? 0U : (UInt32)this.m_S.Length * 8U) +
                          5 + (this.m_T == null ? 0U : (UInt32)this.m_T.Length * 8U) +
                          8 + (this.m_UUID == null ? 0U : (UInt32)this.m_UUID.Length * 8U) +
                          17 + 12;
            sbXml.Reserve(uSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // With sType "LOCAL-SUPERVISION" no attribute is added. Any other value, including
            // null, adds xsi:type="LOCAL-SUPERVISION".
            if (sType != "LOCAL-SUPERVISION")
                sbXml.Write(" xsi:type=\"LOCAL-SUPERVISION\"");
            // Attributes are always written in the order S, T, UUID, whatever order Scan read them
            // in, and each one only when non-null.
            if (this.m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteAttr(this.m_S);
                sbXml.Write('\"');
            }
            if (this.m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteAttr(this.m_T);
                sbXml.Write('\"');
            }
            if (this.m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteAttr(this.m_UUID);
                sbXml.Write('\"');
            }
            // The start tag is always closed with '>' and a line break, even when every child is
            // null, so it is never written self-closing.
            sbXml.Write('>', (char)13, (char)10);
            // The children are written in the same fixed order in which Scan tests for them.
            // Reordering these calls would make the output differ from Scan's reading order.
            if (this.m_SHORT_NAME != null)
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // The wrapper types declared for this element get only a tag name, while the typed
            // values around it also get a type name.
            if (this.m_SHORT_NAME_FRAGMENTS != null)
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (this.m_LONG_NAME != null)
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (this.m_DESC != null)
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (this.m_CATEGORY != null)
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (this.m_ADMIN_DATA != null)
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (this.m_INTRODUCTION != null)
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (this.m_ANNOTATIONS != null)
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            if (this.m_ALIVE_SUPERVISIONS != null)
                this.m_ALIVE_SUPERVISIONS.ToXml(sbXml, "ALIVE-SUPERVISIONS");
            if (this.m_DEADLINE_SUPERVISIONS != null)
                this.m_DEADLINE_SUPERVISIONS.ToXml(sbXml, "DEADLINE-SUPERVISIONS");
            if (this.m_FAILED_SUPERVISION_CYCLES_TOLERANCE != null)
                this.m_FAILED_SUPERVISION_CYCLES_TOLERANCE.ToXml(sbXml, "FAILED-SUPERVISION-CYCLES-TOLERANCE", "POSITIVE-INTEGER");
            if (this.m_LOGICAL_SUPERVISIONS != null)
                this.m_LOGICAL_SUPERVISIONS.ToXml(sbXml, "LOGICAL-SUPERVISIONS");
            if (this.m_TRANSITIONS != null)
                this.m_TRANSITIONS.ToXml(sbXml, "TRANSITIONS");
            // WriteEnd gets the same sTag, so the closing tag matches whatever name the caller
            // chose for the start tag.
            sbXml.WriteEnd(sTag);
        }

        /// <summary>
        /// The reader is built for the expected root LOCAL-SUPERVISION, and the using block
        /// disposes it whether Scan returns or throws.
        /// </summary>
        public static LOCAL_SUPERVISION FromXml(String sXml)
        {
            Protection.Check();
            using (XmlScanReader xsr1= new XmlScanReader(sXml, "LOCAL-SUPERVISION", false))
            {
                Boolean bEnd;
                // The end-tag flag is not used here. Only callers that embed this element inside a
                // parent act on it.
                return Scan((XmlScanReader)xsr1, out bEnd);
            }
        }

        /// <summary>
        /// The cursor must sit inside the start tag just after the element name, because the loop
        /// starts with attributes. bScanEndTag is set true when content follows, and the caller
        /// must then check this element's closing tag. When it is false, obj holds attributes only.
        /// </summary>
        internal static unsafe LOCAL_SUPERVISION Scan(XmlScanReader sr, out Boolean bScanEndTag)
        {
            // A fresh object, so every field whose attribute or child is not found stays null.
            LOCAL_SUPERVISION obj= new LOCAL_SUPERVISION();
            // One flag per attribute lets a second occurrence of the same attribute in one start
            // tag be caught.
            Boolean bAttUUID= false;
            Boolean bAttT= false;
            Boolean bAttS= false;
            // Runs once per attribute. Each pass tests for S, then T, then UUID, then the end of
            // the start tag, and otherwise skips an unknown attribute, so attributes may appear in
            // any order.
            for (;;)
            {
                unsafe
                {
                    // Lets blanks separate attributes and stand before the end of the start tag.
                    sr.SkipBlank();
                    // Reserve comes before the raw pointer reads, which look several elements past
                    // sr.iBuf. AttrName is updated before each test and cleared once the start tag
                    // ends.
                    sr.Reserve(5); sr.AttrName= "S";
                    if (*(UInt32*)(sr.pBuf + sr.iBuf) == 3997779U) { //S=
                        // Advances 2 elements past the matched name before ScanData reads the
                        // value. A second S throws XmlAttRepeat with sr.path.
                        sr.iBuf+= 2; if (bAttS) throw new XmlScanException(Error.XmlAttRepeat, "S", sr.path);
                        obj.m_S= sr.ScanData(); bAttS= true; }
                    else { sr.AttrName= "T";
                    if (*(UInt32*)(sr.pBuf + sr.iBuf) == 3997780U) { //T=
                        sr.iBuf+= 2; if (bAttT) throw new XmlScanException(Error.XmlAttRepeat, "T", sr.path);
                        obj.m_T= sr.ScanData(); bAttT= true; }
                    else { sr.AttrName= "UUID";
                    // UUID is matched with three reads, a 16-bit read, a 64-bit read and a 16-bit
                    // read at offset 4, and the advance of 5 below skips exactly the span these
                    // checks cover.
                    if (*(UInt16*)(sr.pBuf + sr.iBuf) == 85 && *(Int64*)(sr.pBuf + sr.iBuf) == 19140611954507861L && *(UInt16*)(sr.pBuf + sr.iBuf + 4) == 61) { //UUID=
                        sr.iBuf+= 5; if (bAttUUID) throw new XmlScanException(Error.XmlAttRepeat, "UUID", sr.path);
                        obj.m_UUID= sr.ScanData(); bAttUUID= true; }
                    else if (*(UInt16*)(sr.pBuf + sr.iBuf) == 62 || *(UInt16*)(sr.pBuf + sr.iBuf) == 47 && *(UInt16*)(sr.pBuf + sr.iBuf + 1) == 62)
                    { sr.AttrName= null; break; } //>  />
                    else sr.SkipUnknownAttr();
                    } }
                } //unsafe
            }
            sr.AttrName= null;
            // A one-element end of the start tag means content follows: the cursor moves past it
            // and the caller is told to expect a closing tag. Any other ending goes to
            // BackSlashGT, whose result decides both the flag and whether children are read.
            if (*(UInt16*)(sr.pBuf + sr.iBuf) == 62) { //>
                sr.iBuf+= 1;
                bScanEndTag= true;
            }
            else
                bScanEndTag= sr.BackSlashGT();
            // Children are looked for only when content follows. Otherwise Scan just skips blanks
            // and returns obj with its attributes.
            if (bScanEndTag) {
                sr.SkipBlank();

/*SHORT-NAME*/      { sr.iStack++; sr.stack[sr.iStack]= "SHORT-NAME"; sr.Reserve(12);
                // SHORT-NAME is the only required child: without this tag Scan throws XmlMissEle,
                // whereas every later block just leaves its field null. The overlapping reads at
                // offsets 0, 1, 4, 5 and 9 plus IsTagEnd(11) cover offsets 0 through 11, hence
                // Reserve(12).
                if (*(UInt16*)(sr.pBuf + sr.iBuf) == 60 && *(UInt16*)(sr.pBuf + sr.iBuf + 4) == 82 && *(Int64*)(sr.pBuf + sr.iBuf + 1) == 23081287397408851L && *(Int64*)(sr.pBuf + sr.iBuf + 5) == 18296208496590932L && *(UInt32*)(sr.pBuf + sr.iBuf + 9) == 4522061U && sr.IsTagEnd(11)) { // <SHORT-NAME>
                    // Skips the 11-element opening tag. IDENTIFIER.Scan parses the content and
                    // sets bEle when the closing tag is still to be read here.
                    sr.iBuf+= 11; Boolean bEle; obj.m_SHORT_NAME= IDENTIFIER.Scan(sr, out bEle);
                    if (bEle) { //IDENTIFIER
                        // The closing tag is compared without its final element: 12 elements are
                        // checked and skipped, and the last one is tested separately, so a wrong
                        // name goes to ErrEnd and a wrong final element goes to ErrGT.
                        sr.Reserve(13); if (*(UInt32*)(sr.pBuf + sr.iBuf) != 3080252U || *(Int64*)(sr.pBuf + sr.iBuf + 2) != 23081287397408851L || *(Int64*)(sr.pBuf + sr.iBuf + 6) != 18296208496590932L || *(UInt32*)(sr.pBuf + sr.iBuf + 10) != 4522061U) //</SHORT-NAME>
                            sr.ErrEnd("SHORT-NAME"); sr.iBuf+= 12;
                        // Worked through for SHORT-NAME: 11 elements for the opening tag, then the
                        // content, then 12 plus this 1 for the closing tag.
                        if (*(UInt16*)(sr.pBuf + sr.iBuf) == 62) sr.iBuf++; else sr.ErrGT(); //>
                    }
                }
                else throw new XmlScanException(Error.XmlMissEle, "SHORT-NAME", sr.path);
                } sr.iStack--; sr.SkipBlank();

/*SHORT-NAME-FRAGMENTS*/   { sr.iStack++; sr.stack[sr.iStack]= "SHORT-NAME-FRAGMENTS"; sr.Reserve(22);
                // When this optional tag is absent, the block only pops the stack and skips
                // blanks, and the next block tests the same cursor position.
                if (*(UInt16*)(sr.pBuf + sr.iBuf) == 60 && *(UInt16*)(sr.pBuf + sr.iBuf + 4) == 82 && *(Int64*)(sr.pBuf + sr.iBuf + 1) == 23081287397408851L && *(Int64*)(sr.pBuf + sr.iBuf + 5) == 18296208496590932L && *(Int64*)(sr.pBuf + sr.iBuf + 9) == 19703441647796301L && *(Int64*)(sr.pBuf + sr.iBuf + 13) == 21673878153658450L && *(Int64*)(sr.pBuf + sr.iBuf + 17) == 23362783849349189L && sr.IsTagEnd(21)) { // <SHORT-NAME-FRAGMENTS>
                    // The wrapper's Scan follows the same bEle contract. The closing check
                    // reserves 23 for a 22-element compare plus the final element.
                    sr.iBuf+= 21; Boolean bEle; obj.m_SHORT_NAME_FRAGMENTS= LOCAL_SUPERVISIONSHORT_NAME_FRAGMENTS.Scan(sr, out bEle);
                    if (bEle) { //LOCAL-SUPERVISION.SHORT-NAME_FRAGMENTS
                        sr.Reserve(23); if (*(UInt32*)(sr.pBuf + sr.iBuf) != 3080252U || *(Int64*)(sr.pBuf + sr.iBuf + 2) != 23081287397408851L || *(Int64*)(sr.pBuf + sr.iBuf + 6) != 18296208496590932L || *(Int64*)(sr.pBuf + sr.iBuf + 10) != 19703441647796301L || *(Int64*)(sr.pBuf + sr.iBuf + 14) != 21673878153658450L || *(Int64*)(sr.pBuf + sr.iBuf + 18) != 23362783849349189L) //</SHORT-NAME-FRAGMENTS>
                            sr.ErrEnd("SHORT-NAME-FRAGMENTS"); sr.iBuf+= 22;
                        if (*(UInt16*)(sr.pBuf + sr.iBuf) == 62) sr.iBuf++; else sr.ErrGT(); //>
                    }
                }
                }  sr.iStack--; sr.SkipBlank();

/*LONG-NAME*/       { sr.iStack++; sr.stack[sr.iStack]= "LONG-NAME"; sr.Reserve(11);
                // LONG-NAME's content goes to MULTILANGUAGE_LONG_NAME.Scan: the cursor advances 10
                // past the opening tag, then 11 plus 1 past the closing tag.
                if (*(UInt16*)(sr.pBuf + sr.iBuf) == 60 && *(UInt16*)(sr.pBuf + sr.iBuf + 4) == 71 && *(Int64*)(sr.pBuf + sr.iBuf + 1) == 19985058359083084L && *(Int64*)(sr.pBuf + sr.iBuf + 5) == 21673852384706605L && *(UInt16*)(sr.pBuf + sr.iBuf + 9) == 69 && sr.IsTagEnd(10)) { // <LONG-NAME>
                    sr.iBuf+= 10; Boolean bEle; obj.m_LONG_NAME= MULTILANGUAGE_LONG_NAME.Scan(sr, out bEle);
                    if (bEle) { //MULTILANGUAGE-LONG-NAME
                        sr.Reserve(12); if (*(UInt32*)(sr.pBuf + sr.iBuf) != 3080252U || *(Int64*)(sr.pBuf + sr.iBuf + 2) != 19985058359083084L || *(Int64*)(sr.pBuf + sr.iBuf + 6) != 21673852384706605L || *(UInt16*)(sr.pBuf + sr.iBuf + 10) != 69) //</LONG-NAME>
                            sr.ErrEnd("LONG-NAME"); sr.iBuf+= 11;
                        if (*(UInt16*)(sr.pBuf + sr.iBuf) == 62) sr.iBuf++; else sr.ErrGT(); //>
                    }
                }
                }  sr.iStack--; sr.SkipBlank();
/*DESC*/            { sr.iStack++; sr.stack[sr.iStack]= "DESC"; sr.Reserve(6);
                // DESC has the shortest tag here: 16-bit reads at offsets 0 and 4, one 64-bit read
                // at offset 1, and IsTagEnd(5), then an advance of 5.
                if (*(UInt16*)(sr.pBuf + sr.iBuf) == 60 && *(UInt16*)(sr.pBuf + sr.iBuf + 4) == 67 && *(Int64*)(sr.pBuf + sr.iBuf + 1) == 18859179926421572L && sr.IsTagEnd(5)) { // <DESC>
                    sr.iBuf+= 5; Boolean bEle; obj.m_DESC= MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(sr, out bEle);
                    if (bEle) { //MULTI-LANGUAGE-OVERVIEW-PARAGRAPH
                        sr.Reserve(7); if (*(UInt32*)(sr.pBuf + sr.iBuf) != 3080252U || *(Int64*)(sr.pBuf + sr.iBuf + 2) != 18859179926421572L) //</DESC>
                            sr.ErrEnd("DESC"); sr.iBuf+= 6;
                        if (*(UInt16*)(sr.pBuf + sr.iBuf) == 62) sr.iBuf++; else sr.ErrGT(); //>
                    }
                }
                }  sr.iStack--; sr.SkipBlank();
/*CATEGORY*/        { sr.iStack++; sr.stack[sr.iStack]= "CATEGORY"; sr.Reserve(10);
                // CATEGORY's content is parsed by CATEGORY_STRING.Scan, with 9 elements skipped
                // for the opening tag and 10 plus 1 for the closing tag.
                if (*(UInt16*)(sr.pBuf + sr.iBuf) == 60 && *(UInt16*)(sr.pBuf + sr.iBuf + 4) == 69 && *(Int64*)(sr.pBuf + sr.iBuf + 1) == 19422134174548035L && *(Int64*)(sr.pBuf + sr.iBuf + 5) == 25051625119744071L && sr.IsTagEnd(9)) { // <CATEGORY>
                    sr.iBuf+= 9; Boolean bEle; obj.m_CATEGORY= CATEGORY_STRING.Scan(sr, out bEle);
                    if (bEle) { //CATEGORY-STRING
                        sr.Reserve(11); if (*(UInt32*)(sr.pBuf + sr.iBuf) != 3080252U || *(Int64*)(sr.pBuf + sr.iBuf + 2) != 19422134174548035L || *(Int64*)(sr.pBuf + sr.iBuf + 6) != 25051625119744071L) //</CATEGORY>
                            sr.ErrEnd("CATEGORY"); sr.iBuf+= 10;
                        if (*(UInt16*)(sr.pBuf + sr.iBuf) == 62) sr.iBuf++; else sr.ErrGT(); //>
                    }
                }
                }  sr.iStack--; sr.SkipBlank();
/*ADMIN-DATA*/      { sr.iStack++; sr.stack[sr.iStack]= "ADMIN-DATA"; sr.Reserve(12);
                // The call names the type by its full path, ValreRex.ASLL.ADMIN_DATA, so it
                // resolves to the type in this namespace. The advances are 11 for the opening tag
                // and 12 plus 1 for the closing tag.
                if (*(UInt16*)(sr.pBuf + sr.iBuf) == 60 && *(UInt16*)(sr.pBuf + sr.iBuf + 4) == 73 && *(Int64*)(sr.pBuf + sr.iBuf + 1) == 20548004016816193L && *(Int64*)(sr.pBuf + sr.iBuf + 5) == 18296165546917966L && *(UInt32*)(sr.pBuf + sr.iBuf + 9) == 4259924U && sr.IsTagEnd(11)) { // <ADMIN-DATA>
                    sr.iBuf+= 11; Boolean bEle; obj.m_ADMIN_DATA= ValreRex.ASLL.ADMIN_DATA.Scan(sr, out bEle);
                    if (bEle) { //ADMIN-DATA
                        sr.Reserve(13); if (*(UInt32*)(sr.pBuf + sr.iBuf) != 3080252U || *(Int64*)(sr.pBuf + sr.iBuf + 2) != 20548004016816193L || *(Int64*)(sr.pBuf + sr.iBuf + 6) != 18296165546917966L || *(UInt32*)(sr.pBuf + sr.iBuf + 10) != 4259924U) //</ADMIN-DATA>
                            sr.ErrEnd("ADMIN-DATA"); sr.iBuf+= 12;
                        if (*(UInt16*)(sr.pBuf + sr.iBuf) == 62) sr.iBuf++; else sr.ErrGT(); //>
                    }
                }
                }  sr.iStack--; sr.SkipBlank();
/*INTRODUCTION*/    { sr.iStack++; sr.stack[sr.iStack]= "INTRODUCTION"; sr.Reserve(14);
                // INTRODUCTION's content goes to DOCUMENTATION_BLOCK.Scan, and its closing check
                // reserves 15 for a 14-element compare plus the final element.
                if (*(UInt16*)(sr.pBuf + sr.iBuf) == 60 && *(UInt16*)(sr.pBuf + sr.iBuf + 4) == 82 && *(Int64*)(sr.pBuf + sr.iBuf + 1) == 23081308872638537L && *(Int64*)(sr.pBuf + sr.iBuf + 5) == 18859188516290639L && *(Int64*)(sr.pBuf + sr.iBuf + 9) == 21955387490631764L && sr.IsTagEnd(13)) { // <INTRODUCTION>
                    sr.iBuf+= 13; Boolean bEle; obj.m_INTRODUCTION= DOCUMENTATION_BLOCK.Scan(sr, out bEle);
                    if (bEle) { //DOCUMENTATION-BLOCK
                        sr.Reserve(15); if (*(UInt32*)(sr.pBuf + sr.iBuf) != 3080252U || *(Int64*)(sr.pBuf + sr.iBuf + 2) != 23081308872638537L || *(Int64*)(sr.pBuf + sr.iBuf + 6) != 18859188516290639L || *(Int64*)(sr.pBuf + sr.iBuf + 10) != 21955387490631764L) //</INTRODUCTION>
                            sr.ErrEnd("INTRODUCTION"); sr.iBuf+= 14;
                        if (*(UInt16*)(sr.pBuf + sr.iBuf) == 62) sr.iBuf++; else sr.ErrGT(); //>
                    }
                }
                }  sr.iStack--; sr.SkipBlank();
/*ANNOTATIONS*/     { sr.iStack++; sr.stack[sr.iStack]= "ANNOTATIONS"; sr.Reserve(13);
                // ANNOTATIONS ends its opening match with a 16-bit read at offset 11 and
                // IsTagEnd(12), so Reserve(13) covers offsets 0 through 12.
                if (*(UInt16*)(sr.pBuf + sr.iBuf) == 60 && *(UInt16*)(sr.pBuf + sr.iBuf + 4) == 79 && *(Int64*)(sr.pBuf + sr.iBuf + 1) == 22236858172702785L && *(Int64*)(sr.pBuf + sr.iBuf + 5) == 20548034081390676L && *(UInt32*)(sr.pBuf + sr.iBuf + 9) == 5111887U && *(UInt16*)(sr.pBuf + sr.iBuf + 11) == 83 && sr.IsTagEnd(12)) { // <ANNOTATIONS>
                    sr.iBuf+= 12; Boolean bEle; obj.m_ANNOTATIONS= ValreRex.ASLL.ANNOTATIONS.Scan(sr, out bEle);
                    if (bEle) { //ANNOTATIONS
                        sr.Reserve(14); if (*(UInt32*)(sr.pBuf + sr.iBuf) != 3080252U || *(Int64*)(sr.pBuf + sr.iBuf + 2) != 22236858172702785L || *(Int64*)(sr.pBuf + sr.iBuf + 6) != 20548034081390676L || *(UInt32*)(sr.pBuf + sr.iBuf + 10) != 5111887U || *(UInt16*)(sr.pBuf + sr.iBuf + 12) != 83) //</ANNOTATIONS>
                            sr.ErrEnd("ANNOTATIONS"); sr.iBuf+= 13;
                        if (*(UInt16*)(sr.pBuf + sr.iBuf) == 62) sr.iBuf++; else sr.ErrGT(); //>
                    }
                }
                }  sr.iStack--; sr.SkipBlank();
/*ALIVE-SUPERVISIONS*/  { sr.iStack++; sr.stack[sr.iStack]= "ALIVE-SUPERVISIONS"; sr.Reserve(20);
                // The stack entry pushed just before stays on sr.stack while the wrapper's Scan
                // runs, and it is popped after the closing tag is checked.
                if (*(UInt16*)(sr.pBuf + sr.iBuf) == 60 && *(UInt16*)(sr.pBuf + sr.iBuf + 4) == 86 && *(Int64*)(sr.pBuf + sr.iBuf + 1) == 24207161534709825L && *(Int64*)(sr.pBuf + sr.iBuf + 5) == 23925729505640517L && *(Int64*)(sr.pBuf + sr.iBuf + 9) == 24207200188956752L && *(Int64*)(sr.pBuf + sr.iBuf + 13) == 22236836698193993L && *(UInt32*)(sr.pBuf + sr.iBuf + 17) == 5439566U && sr.IsTagEnd(19)) { // <ALIVE-SUPERVISIONS>
                    sr.iBuf+= 19; Boolean bEle; obj.m_ALIVE_SUPERVISIONS= LOCAL_SUPERVISIONALIVE_SUPERVISIONS.Scan(sr, out bEle);
                    if (bEle) { //LOCAL-SUPERVISION.ALIVE_SUPERVISIONS
                        sr.Reserve(21); if (*(UInt32*)(sr.pBuf + sr.iBuf) != 3080252U || *(Int64*)(sr.pBuf + sr.iBuf + 2) != 24207161534709825L || *(Int64*)(sr.pBuf + sr.iBuf + 6) != 23925729505640517L || *(Int64*)(sr.pBuf + sr.iBuf + 10) != 24207200188956752L || *(Int64*)(sr.pBuf + sr.iBuf + 14) != 22236836698193993L || *(UInt32*)(sr.pBuf + sr.iBuf + 18) != 5439566U) //</ALIVE-SUPERVISIONS>
                            sr.ErrEnd("ALIVE-SUPERVISIONS"); sr.iBuf+= 20;
                        if (*(UInt16*)(sr.pBuf + sr.iBuf) == 62) sr.iBuf++; else sr.ErrGT(); //>
                    }
                }
                }  sr.iStack--; sr.SkipBlank();
/*DEADLINE-SUPERVISIONS*/ { sr.iStack++; sr.stack[sr.iStack]= "DEADLINE-SUPERVISIONS"; sr.Reserve(23);
                // DEADLINE-SUPERVISIONS advances 22 past the opening tag, and its closing check
                // reserves 24 for a 23-element compare plus the final element.
                if (*(UInt16*)(sr.pBuf + sr.iBuf) == 60 && *(UInt16*)(sr.pBuf + sr.iBuf + 4) == 68 && *(Int64*)(sr.pBuf + sr.iBuf + 1) == 19140577593720900L && *(Int64*)(sr.pBuf + sr.iBuf + 5) == 19422108405268556L && *(Int64*)(sr.pBuf + sr.iBuf + 9) == 22518363214512173L && *(Int64*)(sr.pBuf + sr.iBuf + 13) == 20548042672439365L && *(Int64*)(sr.pBuf + sr.iBuf + 17) == 21955387490631763L && *(UInt16*)(sr.pBuf + sr.iBuf + 21) == 83 && sr.IsTagEnd(22)) { // <DEADLINE-SUPERVISIONS>
                    sr.iBuf+= 22; Boolean bEle; obj.m_DEADLINE_SUPERVISIONS= LOCAL_SUPERVISIONDEADLINE_SUPERVISIONS.Scan(sr, out bEle);
                    if (bEle) { //LOCAL-SUPERVISION.DEADLINE_SUPERVISIONS
                        sr.Reserve(24); if (*(UInt32*)(sr.pBuf + sr.iBuf) != 3080252U || *(Int64*)(sr.pBuf + sr.iBuf + 2) != 19140577593720900L || *(Int64*)(sr.pBuf + sr.iBuf + 6) != 19422108405268556L || *(Int64*)(sr.pBuf + sr.iBuf + 10) != 22518363214512173L || *(Int64*)(sr.pBuf + sr.iBuf + 14) != 20548042672439365L || *(Int64*)(sr.pBuf + sr.iBuf + 18) != 21955387490631763L || *(UInt16*)(sr.pBuf + sr.iBuf + 22) != 83) //</DEADLINE-SUPERVISIONS>
                            sr.ErrEnd("DEADLINE-SUPERVISIONS"); sr.iBuf+= 23;
                        if (*(UInt16*)(sr.pBuf + sr.iBuf) == 62) sr.iBuf++; else sr.ErrGT(); //>
                    }
                }
                }  sr.iStack--; sr.SkipBlank();
/*FAILED-SUPERVISION-CYCLES-TOLERANCE*/ { sr.iStack++; sr.stack[sr.iStack]= "FAILED-SUPERVISION-CYCLES-TOLERANCE"; sr.Reserve(37);
                // This is the longest tag in the sequence: Reserve(37) covers reads up to
                // IsTagEnd(36), and the closing check compares 37 elements before the separate
                // final test.
                if (*(UInt16*)(sr.pBuf + sr.iBuf) == 60 && *(UInt16*)(sr.pBuf + sr.iBuf + 4) == 76 && *(Int64*)(sr.pBuf + sr.iBuf + 1) == 21392411766882374L && *(Int64*)(sr.pBuf + sr.iBuf + 5) == 23362616344969285L && *(Int64*)(sr.pBuf + sr.iBuf + 9) == 23081244448260181L && *(Int64*)(sr.pBuf + sr.iBuf + 13) == 20548029786947670L && *(Int64*)(sr.pBuf + sr.iBuf + 17) == 18859016718254159L && *(Int64*)(sr.pBuf + sr.iBuf + 21) == 19422099814940761L && *(Int64*)(sr.pBuf + sr.iBuf + 25) == 22236883940343891L && *(Int64*)(sr.pBuf + sr.iBuf + 29) == 18296225678032972L && *(UInt32*)(sr.pBuf + sr.iBuf + 33) == 4390990U && *(UInt16*)(sr.pBuf + sr.iBuf + 35) == 69 && sr.IsTagEnd(36)) { // <FAILED-SUPERVISION-CYCLES-TOLERANCE>
                    // The value is parsed by POSITIVE_INTEGER.Scan, the same type WriteXml writes
                    // with the explicit POSITIVE-INTEGER type name.
                    sr.iBuf+= 36; Boolean bEle; obj.m_FAILED_SUPERVISION_CYCLES_TOLERANCE= POSITIVE_INTEGER.Scan(sr, out bEle);
                    if (bEle) { //POSITIVE-INTEGER
                        sr.Reserve(38); if (*(UInt32*)(sr.pBuf + sr.iBuf) != 3080252U || *(Int64*)(sr.pBuf + sr.iBuf + 2) != 21392411766882374L || *(Int64*)(sr.pBuf + sr.iBuf + 6) != 23362616344969285L || *(Int64*)(sr.pBuf + sr.iBuf + 10) != 23081244448260181L || *(Int64*)(sr.pBuf + sr.iBuf + 14) != 20548029786947670L || *(Int64*)(sr.pBuf + sr.iBuf + 18) != 18859016718254159L || *(Int64*)(sr.pBuf + sr.iBuf + 22) != 19422099814940761L || *(Int64*)(sr.pBuf + sr.iBuf + 26) != 22236883940343891L || *(Int64*)(sr.pBuf + sr.iBuf + 30) != 18296225678032972L || *(UInt32*)(sr.pBuf + sr.iBuf + 34) != 4390990U || *(UInt16*)(sr.pBuf + sr.iBuf + 36) != 69) //</FAILED-SUPERVISION-CYCLES-TOLERANCE>
                            sr.ErrEnd("FAILED-SUPERVISION-CYCLES-TOLERANCE"); sr.iBuf+= 37;
                        if (*(UInt16*)(sr.pBuf + sr.iBuf) == 62) sr.iBuf++; else sr.ErrGT(); //>
                    }
                }
                }  sr.iStack--; sr.SkipBlank();
/*LOGICAL-SUPERVISIONS*/  { sr.iStack++; sr.stack[sr.iStack]= "LOGICAL-SUPERVISIONS"; sr.Reserve(22);
                // LOGICAL-SUPERVISIONS uses five 64-bit reads at offsets 1, 5, 9, 13 and 17, then
                // IsTagEnd(21) and an advance of 21.
                if (*(UInt16*)(sr.pBuf + sr.iBuf) == 60 && *(UInt16*)(sr.pBuf + sr.iBuf + 4) == 73 && *(Int64*)(sr.pBuf + sr.iBuf + 1) == 20547978247733324L && *(Int64*)(sr.pBuf + sr.iBuf + 5) == 12666700373753923L && *(Int64*)(sr.pBuf + sr.iBuf + 9) == 19422116995989587L && *(Int64*)(sr.pBuf + sr.iBuf + 13) == 23362736605233234L && *(Int64*)(sr.pBuf + sr.iBuf + 17) == 23362758079610953L && sr.IsTagEnd(21)) { // <LOGICAL-SUPERVISIONS>
                    sr.iBuf+= 21; Boolean bEle; obj.m_LOGICAL_SUPERVISIONS= LOCAL_SUPERVISIONLOGICAL_SUPERVISIONS.Scan(sr, out bEle);
                    if (bEle) { //LOCAL-SUPERVISION.LOGICAL_SUPERVISIONS
                        sr.Reserve(23); if (*(UInt32*)(sr.pBuf + sr.iBuf) != 3080252U || *(Int64*)(sr.pBuf + sr.iBuf + 2) != 20547978247733324L || *(Int64*)(sr.pBuf + sr.iBuf + 6) != 12666700373753923L || *(Int64*)(sr.pBuf + sr.iBuf + 10) != 19422116995989587L || *(Int64*)(sr.pBuf + sr.iBuf + 14) != 23362736605233234L || *(Int64*)(sr.pBuf + sr.iBuf + 18) != 23362758079610953L) //</LOGICAL-SUPERVISIONS>
                            sr.ErrEnd("LOGICAL-SUPERVISIONS"); sr.iBuf+= 22;
                        if (*(UInt16*)(sr.pBuf + sr.iBuf) == 62) sr.iBuf++; else sr.ErrGT(); //>
                    }
                }
                }  sr.iStack--; sr.SkipBlank();
/*TRANSITIONS*/     { sr.iStack++; sr.stack[sr.iStack]= "TRANSITIONS"; sr.Reserve(13);
                // TRANSITIONS is the last child tested. Anything after it is left at the cursor
                // for the caller, which reads this element's closing tag when bScanEndTag is true.
                if (*(UInt16*)(sr.pBuf + sr.iBuf) == 60 && *(UInt16*)(sr.pBuf + sr.iBuf + 4) == 78 && *(Int64*)(sr.pBuf + sr.iBuf + 1) == 21955327361679444L && *(Int64*)(sr.pBuf + sr.iBuf + 5) == 20548034081914963L && *(UInt32*)(sr.pBuf + sr.iBuf + 9) == 5111887U && *(UInt16*)(sr.pBuf + sr.iBuf + 11) == 83 && sr.IsTagEnd(12)) { // <TRANSITIONS>
                    sr.iBuf+= 12; Boolean bEle; obj.m_TRANSITIONS= LOCAL_SUPERVISIONTRANSITIONS.Scan(sr, out bEle);
                    if (bEle) { //LOCAL-SUPERVISION.TRANSITIONS
                        sr.Reserve(14); if (*(UInt32*)(sr.pBuf + sr.iBuf) != 3080252U || *(Int64*)(sr.pBuf + sr.iBuf + 2) != 21955327361679444L || *(Int64*)(sr.pBuf + sr.iBuf + 6) != 20548034081914963L || *(UInt32*)(sr.pBuf + sr.iBuf + 10) != 5111887U || *(UInt16*)(sr.pBuf + sr.iBuf + 12) != 83) //</TRANSITIONS>
                            sr.ErrEnd("TRANSITIONS"); sr.iBuf+= 13;
                        if (*(UInt16*)(sr.pBuf + sr.iBuf) == 62) sr.iBuf++; else sr.ErrGT(); //>
                    }
                }
                }  sr.iStack--; sr.SkipBlank();
                } else sr.SkipBlank();
            // Returned whether or not children were read. The caller uses bScanEndTag to decide
            // whether it must consume this element's closing tag.
            return obj;
        }
        #endregion Serialization
    }
}
