/*
 * Converts one element type between an object and XML text, in both directions. ToXml writes a
 * start tag with optional S, T and UUID attributes, then each non-null child in one fixed order,
 * then an end tag. FromXml opens a scanner over a string and passes it to cvm. cvm reads the
 * attributes in any order, then reads the children in that same fixed order by calling each child
 * type's static reader on the shared scanner. Every reader moves the scanner's cursor past what it
 * consumed, and the caller then checks the matching end tag, so the scanner's cursor, depth
 * counter and tag-name array are state that all readers share.
 */
using ValreRex.Xml.Dialects.File_COUPLING_PORT_SHAPER;
namespace ValreRex.ASLL {

    //****************************
    // ARXML to C# conversion for data type
    //    COUPLING-PORT-SHAPER
    //****************************
    public partial class COUPLING_PORT_SHAPER : ARIdentifiable {

        //---------
        // Members
        //---------
        protected COUPLING_PORT_SHAPERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Written as the IDLE-SLOPE child and filled by POSITIVE_INTEGER.odk during parsing; null
        /// means the child is left out of the output.
        /// </summary>
        protected POSITIVE_INTEGER m_IDLE_SLOPE;
        /// <summary>
        /// Written as the last child, PREDECESSOR-FIFO-REF, and read by the last child step in cvm;
        /// null means the child is absent.
        /// </summary>
        protected COUPLING_PORT_SHAPERPREDECESSOR_FIFO_REF m_PREDECESSOR_FIFO_REF;


        //------------
        // Properties
        //------------
        public COUPLING_PORT_SHAPERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            // Plain field access with no validation; a null set here makes ToXml skip the
            // SHORT-NAME-FRAGMENTS child.
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public POSITIVE_INTEGER IDLE_SLOPE {
            get { return m_IDLE_SLOPE; }
            set { m_IDLE_SLOPE = value; }
        }
        public COUPLING_PORT_SHAPERPREDECESSOR_FIFO_REF PREDECESSOR_FIFO_REF {
            get { return m_PREDECESSOR_FIFO_REF; }
            set { m_PREDECESSOR_FIFO_REF = value; }
        }

        //---------
        // Methods
        //---------
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Runs before any output; the rest of this method writes one complete element and then
            // a line break after its end tag.
            ValreRex.Toolbox.DevTools.HandledObjects.__n27e57941036901c1dd22e0d4();
            // The start tag, attributes, children and end tag are all written by this call, and
            // sType decides whether an xsi:type attribute is emitted.
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // The line break comes after the end tag that __n2db1beb22c24b1d2b270bcc3 finished
            // with, so each element written through ToXml ends its own line.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Writes the element without the trailing line break. Attributes come first, then the
        /// children in schema order, each only when its field is non-null, then the end tag named
        /// by sTag.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Adds a fixed amount per part plus 8 per character of each attribute value. For
            // example, with sTag "COUPLING-PORT-SHAPER" (20 characters), S and T null and a
            // 36-character UUID, the total is 5 + 25 + 5 + 5 + (8 + 288) + 20 + 12 = 368. An
            // absent attribute still adds its fixed part.
            int iSize = 5                   // "<" + "/" + ">"
              + (5 + sTag.Length)           // sTag
              + (5 + (m_S != null ? m_S.Length * 8 : 0))     // " S=\"" + S + "\""
              + (5 + (m_T != null ? m_T.Length * 8 : 0))     // " T=\"" + T + "\""
              + (8 + (m_UUID != null ? m_UUID.Length * 8 : 0))   // " UUID=\"" + UUID + "\""
              + 20          // " xsi:type=\"COUPLING-PORT-SHAPER\""
              + 12          // \r\n
              ;
            // The computed size is passed before any write, so it has to cover everything written
            // in this method up to the start-tag close.
            sbXml.__n25847212264bcb4a2fbc2383((uint)iSize);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The type attribute is only needed when the caller expected a different type name,
            // for example when the element sits in a slot typed by a base type; when the names
            // match, it is omitted.
            if (sType != "COUPLING-PORT-SHAPER")
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" xsi:type=""COUPLING-PORT-SHAPER""");
            // Attribute names and quotes go through __n34ba19e9bfdbd1b774bd8080, while the value
            // itself goes through __n3a49d911419a67196df561c9, and the same split is used for T
            // and UUID.
            if (m_S != null) { 
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" S=""");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null) { 
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" T=""");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_UUID != null) { 
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" UUID=""");
                sbXml.__n3a49d911419a67196df561c9(m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The start tag is always closed with content and a line break, even when every child
            // below is null, so an empty element is written as a start tag followed by an end tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Children are written in a fixed order that cvm expects when reading back. cvm checks
            // each child only once, in this same sequence, so reordering these blocks would make
            // written output unreadable by cvm.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            // The two children declared in this class come after all the children shared through
            // the base type.
            if (m_IDLE_SLOPE != null)
                m_IDLE_SLOPE.ToXml(sbXml, "IDLE-SLOPE", "POSITIVE-INTEGER");
            if (m_PREDECESSOR_FIFO_REF != null)
                m_PREDECESSOR_FIFO_REF.ToXml(sbXml, "PREDECESSOR-FIFO-REF", "COUPLING-PORT-SHAPERPREDECESSOR-FIFO-REF");
            // The end tag uses the caller's sTag and not the type name, matching the start tag
            // written above.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parses a whole string whose root element is expected to be this type.
        /// </summary>
        public static COUPLING_PORT_SHAPER FromXml(string sXml) {
            ValreRex.Toolbox.DevTools.HandledObjects.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed when parsing returns or throws; the root name and false are
            // passed to its constructor as given.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "COUPLING-PORT-SHAPER", false)) {
                bool bScanEndTag;
                // Whether an end tag was consumed matters only to nested readers, so the flag is
                // discarded here.
                return cvm(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads one element whose start-tag name the caller has already passed: first the
        /// attributes up to the end of the start tag, then the children if the tag has content.
        /// bScanEndTag tells the caller whether it still has to match an end tag.
        /// </summary>
        internal static unsafe COUPLING_PORT_SHAPER cvm(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Fields not found in the input stay null, which ToXml treats as absent.
            COUPLING_PORT_SHAPER o = new COUPLING_PORT_SHAPER();
            // These three flags reject a repeated attribute; without them a second S, T or UUID
            // would silently overwrite the first.
            bool bSAssigned = false;
            bool bTAssigned = false;
            bool bUUIDAssigned = false;
            // Each pass either consumes one attribute and continues, skips one unrecognised
            // attribute, or breaks at the end of the start tag.
            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                // Makes the same call with a requested size before the raw multi-byte reads below,
                // which read up to the size of a long past the cursor.
                s.__n25847212264bcb4a2fbc2383((uint)(4+1));
                // The name stored here is the one that an XmlScanException thrown during this
                // attribute reports; it is updated before each test.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // Reads the characters at the cursor as one integer and compares it to a constant,
                // so a single comparison checks several characters at once.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==3997779u) {
                    // Moves the cursor past the matched characters, so the value reader starts at
                    // the attribute value.
                    s.__nfbf985a0b409cfd823ca7453+=2;
                    // A second occurrence throws with Error.Attribute, the current attribute name
                    // and s.__nc56c8504fd170a4b9af90909.
                    if (bSAssigned) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                    o.m_S = s.__n895a7a184db74916e849a5ff();
                    bSAssigned = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==3997780u) {
                    s.__nfbf985a0b409cfd823ca7453+=2;
                    if (bTAssigned) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                    o.m_T = s.__n895a7a184db74916e849a5ff();
                    bTAssigned = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "UUID";
                // Tests a single character first, then a long and a ushort read at the cursor, so
                // the longer reads are only reached when the first character matches.
                if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+=0]==85&&*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-19140611954507861L==0L&&((long)*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+4)-61)==0L) {
                    // Advances by 5 here, compared with 2 for S and T, because the matched
                    // characters are longer.
                    s.__nfbf985a0b409cfd823ca7453+=0+5;
                    if (bUUIDAssigned) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                    o.m_UUID = s.__n895a7a184db74916e849a5ff();
                    bUUIDAssigned = true;
                    continue;
                }
                // Break at the end of the start tag, which is either a single closing character or
                // a two-character self-closing form; the test reads at most two characters.
                if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+0]==62||(int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+0]==47&&(int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1]==62) {
                    break;
                }
                // Any other attribute is passed to __n81a45d805e05f83160c284ff instead of raising
                // an error, and the loop then tries the known names again.
                s.__n81a45d805e05f83160c284ff(); 
            }
            // Clears the attribute name so errors raised after this point do not report a stale
            // attribute.
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // A single closing character means the element has content, so the cursor moves past
            // it and the flag stays true. Otherwise __nfe493f531edc16447b242354 decides the flag.
            if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]==62) s.__nfbf985a0b409cfd823ca7453+=1;
            else bScanEndTag = s.__nfe493f531edc16447b242354();
            // Only an element with content has children. For a self-closing element every child,
            // including the required SHORT-NAME, stays null and no error is raised.
            if (bScanEndTag) {
                s.__n5e747b5623309ecb8547ce49();
                // The depth counter and the name array stored at that depth record which child is
                // being read. Each child step raises the depth and then restores it afterwards.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // Requests one more than the 11 characters the opening-tag test compares, which
                // are SHORT-NAME's 10 characters plus one.
                s.__n25847212264bcb4a2fbc2383((uint)(11+1));
                // Tests two single characters, then the rest of the name as overlapping wide reads
                // OR-ed together, so the whole expression is zero only when every part matches.
                // __nc8d19c0233e2ff22d8e08c18(11) is evaluated last, and only when the name
                // matches.
                if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+0] == 60 && (int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 83 && (*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))-23081287397408851L | *(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5))-18296208496590932L | (long)*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9))-4522061)==0L&&s.__nc8d19c0233e2ff22d8e08c18(11)) {
                    // The cursor is moved past the matched opening text before the child reader
                    // starts, and the child reader reads the child's attributes from there.
                    s.__nfbf985a0b409cfd823ca7453+=11;
                    bool bScanEnd;
                    // The child reader shares the scanner and reports through bScanEnd whether its
                    // own content needs a closing tag matched here.
                    o.m_SHORT_NAME = IDENTIFIER.aed(s, out bScanEnd);
                    // A self-closing child has no end tag to check, so only children with content
                    // take this branch.
                    if (bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383((uint)(12+1));
                        // The closing tag is 12 characters, two more than the name, compared with
                        // the same OR-of-differences technique. A mismatch calls
                        // __ne0e72642323c3b9944a1ee93 with the expected name, and the cursor still
                        // advances by 12 afterwards.
                        if (((long)*(int*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-3080252L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2))-23081287397408851L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6))-18296208496590932L|(long)*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10))-4522061) != 0L) s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        // A closing character right after the name is consumed directly; anything
                        // else, such as whitespace before it, is left to
                        // __nf4a8642634f5dd9ed1159f35.
                        if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62) s.__nfbf985a0b409cfd823ca7453 += 1;
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                } else throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AnotherTag, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                // SHORT-NAME is the only child whose absence throws, with Error.AnotherTag. The
                // other children below are skipped when their opening tag does not match.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                s.__n25847212264bcb4a2fbc2383((uint)(21+1));
                // The same technique as for SHORT-NAME with a 21-character prefix. Because this
                // child is optional, a mismatch leaves the field null and moves on to the next
                // child without consuming anything.
                if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+0] == 60 && (int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 83 && (*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))-23081287397408851L | *(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5))-18296208496590932L | *(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9))-19703441647796301L | *(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13))-21673878153658450L | *(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17))-23362783849349189L)==0L&&s.__nc8d19c0233e2ff22d8e08c18(21)) {
                    s.__nfbf985a0b409cfd823ca7453+=21;
                    bool bScanEnd;
                    // Reading is delegated to the fragment type's cvk, so the nested parser is
                    // chosen by child name, not by any xsi:type attribute.
                    o.m_SHORT_NAME_FRAGMENTS = COUPLING_PORT_SHAPERSHORT_NAME_FRAGMENTS.cvk(s, out bScanEnd);
                    if (bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383((uint)(22+1));
                        if (((long)*(int*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-3080252L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2))-23081287397408851L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6))-18296208496590932L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10))-19703441647796301L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14))-21673878153658450L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18))-23362783849349189L) != 0L) s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        s.__nfbf985a0b409cfd823ca7453 += 22;
                        if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62) s.__nfbf985a0b409cfd823ca7453 += 1;
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // Each child step starts with this same restore, call, raise and record sequence,
                // so the depth stays balanced whether the child was present or not.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
                s.__n25847212264bcb4a2fbc2383((uint)(10+1));
                // LONG-NAME's check ends with a ushort read because its tail is shorter than a
                // full long. The widths of the reads follow the length of each name.
                if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+0] == 60 && (int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 76 && (*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))-19985058359083084L | *(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5))-21673852384706605L | (long)*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9))-69)==0L&&s.__nc8d19c0233e2ff22d8e08c18(10)) {
                    s.__nfbf985a0b409cfd823ca7453+=10;
                    bool bScanEnd;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bScanEnd);
                    if (bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383((uint)(11+1));
                        if (((long)*(int*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-3080252L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2))-19985058359083084L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6))-21673852384706605L|(long)*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10))-69) != 0L) s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        s.__nfbf985a0b409cfd823ca7453 += 11;
                        if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62) s.__nfbf985a0b409cfd823ca7453 += 1;
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
                s.__n25847212264bcb4a2fbc2383((uint)(5+1));
                // DESC's name is short enough that one long read after the two single-character
                // tests covers it.
                if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+0] == 60 && (int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 68 && *(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))-18859179926421572L==0L&&s.__nc8d19c0233e2ff22d8e08c18(5)) {
                    s.__nfbf985a0b409cfd823ca7453+=5;
                    bool bScanEnd;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bScanEnd);
                    if (bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383((uint)(6+1));
                        if (((long)*(int*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-3080252L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2))-18859179926421572L) != 0L) s.__ne0e72642323c3b9944a1ee93("DESC");
                        s.__nfbf985a0b409cfd823ca7453 += 6;
                        if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62) s.__nfbf985a0b409cfd823ca7453 += 1;
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
                s.__n25847212264bcb4a2fbc2383((uint)(9+1));
                if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+0] == 60 && (int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 67 && (*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))-19422134174548035L | *(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5))-25051625119744071L)==0L&&s.__nc8d19c0233e2ff22d8e08c18(9)) {
                    s.__nfbf985a0b409cfd823ca7453+=9;
                    bool bScanEnd;
                    o.m_CATEGORY = CATEGORY_STRING.afb(s, out bScanEnd);
                    if (bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383((uint)(10+1));
                        if (((long)*(int*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-3080252L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2))-19422134174548035L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6))-25051625119744071L) != 0L) s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        s.__nfbf985a0b409cfd823ca7453 += 10;
                        if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62) s.__nfbf985a0b409cfd823ca7453 += 1;
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                s.__n25847212264bcb4a2fbc2383((uint)(11+1));
                if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+0] == 60 && (int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 65 && (*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))-20548004016816193L | *(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5))-18296165546917966L | (long)*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9))-4259924)==0L&&s.__nc8d19c0233e2ff22d8e08c18(11)) {
                    s.__nfbf985a0b409cfd823ca7453+=11;
                    bool bScanEnd;
                    // The child types are called through their own static readers (agd, ohw, odk,
                    // cvl and so on), each returning a new object or throwing on malformed input.
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bScanEnd);
                    if (bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383((uint)(12+1));
                        if (((long)*(int*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-3080252L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2))-20548004016816193L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6))-18296165546917966L|(long)*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10))-4259924) != 0L) s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62) s.__nfbf985a0b409cfd823ca7453 += 1;
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                s.__n25847212264bcb4a2fbc2383((uint)(13+1));
                if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+0] == 60 && (int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 73 && (*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))-23081308872638537L | *(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5))-18859188516290639L | *(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9))-21955387490631764L)==0L&&s.__nc8d19c0233e2ff22d8e08c18(13)) {
                    s.__nfbf985a0b409cfd823ca7453+=13;
                    bool bScanEnd;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bScanEnd);
                    if (bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383((uint)(14+1));
                        if (((long)*(int*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-3080252L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2))-23081308872638537L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6))-18859188516290639L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10))-21955387490631764L) != 0L) s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        s.__nfbf985a0b409cfd823ca7453 += 14;
                        if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62) s.__nfbf985a0b409cfd823ca7453 += 1;
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                s.__n25847212264bcb4a2fbc2383((uint)(12+1));
                if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+0] == 60 && (int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 65 && (*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))-22236858172702785L | *(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5))-20548034081390676L | (long)*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9))-5111887 | (long)*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+11))-83)==0L&&s.__nc8d19c0233e2ff22d8e08c18(12)) {
                    s.__nfbf985a0b409cfd823ca7453+=12;
                    bool bScanEnd;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bScanEnd);
                    if (bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383((uint)(13+1));
                        if (((long)*(int*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-3080252L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2))-22236858172702785L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6))-20548034081390676L|(long)*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10))-5111887|(long)*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+12))-83) != 0L) s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        s.__nfbf985a0b409cfd823ca7453 += 13;
                        if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62) s.__nfbf985a0b409cfd823ca7453 += 1;
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "IDLE-SLOPE";
                s.__n25847212264bcb4a2fbc2383((uint)(11+1));
                // IDLE-SLOPE is read only after ANNOTATIONS. If it appeared before any of the
                // shared children, it would be tested after them and not where it stands in the
                // input.
                if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+0] == 60 && (int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 73 && (*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))-19422099815006281L | *(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5))-22236849583095853L | (long)*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9))-4522064)==0L&&s.__nc8d19c0233e2ff22d8e08c18(11)) {
                    s.__nfbf985a0b409cfd823ca7453+=11;
                    bool bScanEnd;
                    // The value is read by POSITIVE_INTEGER.odk; this method does not check the
                    // range itself.
                    o.m_IDLE_SLOPE = POSITIVE_INTEGER.odk(s, out bScanEnd);
                    if (bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383((uint)(12+1));
                        if (((long)*(int*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-3080252L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2))-19422099815006281L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6))-22236849583095853L|(long)*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10))-4522064) != 0L) s.__ne0e72642323c3b9944a1ee93("IDLE-SLOPE");
                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62) s.__nfbf985a0b409cfd823ca7453 += 1;
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PREDECESSOR-FIFO-REF";
                s.__n25847212264bcb4a2fbc2383((uint)(21+1));
                // The last child step. Whatever follows PREDECESSOR-FIFO-REF, including this
                // element's own end tag, is left for the caller to match.
                if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+0] == 60 && (int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 80 && (*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))-19140594774442064L | *(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5))-23362719424118853L | *(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9))-12666726144475219L | *(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13))-22236823812636742L | *(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17))-19703544727863341L)==0L&&s.__nc8d19c0233e2ff22d8e08c18(21)) {
                    s.__nfbf985a0b409cfd823ca7453+=21;
                    bool bScanEnd;
                    // The reference is parsed by its own type's cvl and stored without being
                    // resolved.
                    o.m_PREDECESSOR_FIFO_REF = COUPLING_PORT_SHAPERPREDECESSOR_FIFO_REF.cvl(s, out bScanEnd);
                    if (bScanEnd) {
                        s.__n25847212264bcb4a2fbc2383((uint)(22+1));
                        if (((long)*(int*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-3080252L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2))-19140594774442064L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6))-23362719424118853L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10))-12666726144475219L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14))-22236823812636742L|*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18))-19703544727863341L) != 0L) s.__ne0e72642323c3b9944a1ee93("PREDECESSOR-FIFO-REF");
                        s.__nfbf985a0b409cfd823ca7453 += 22;
                        if ((int)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62) s.__nfbf985a0b409cfd823ca7453 += 1;
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // Restores the depth to its level on entry, so the caller sees the counter
                // unchanged.
                s.__n422bc3492ff34cb974613531--;
                // Called once more after the children, as in every child step, before control
                // returns to the caller that checks this element's end tag.
                s.__n5e747b5623309ecb8547ce49();
            } else {
                // For a self-closing element, this call is the only step after the start tag.
                s.__n5e747b5623309ecb8547ce49();
            }
            // Returns the filled object even when optional children were absent; those fields stay
            // null.
            return o;
        }
    }
}
