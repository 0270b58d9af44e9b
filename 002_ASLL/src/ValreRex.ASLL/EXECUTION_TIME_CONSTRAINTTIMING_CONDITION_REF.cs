/*
 * Writes and parses two reference elements that differ only in the enum type of their required
 * DEST attribute, the table used to write and read it, and the type name they write or expect.
 * Each class's ToXml passes the work to an internal writer and then adds CR LF after the element.
 * The writer emits the tag, DEST, any non-null optional attributes and the text value. FromXml
 * wraps a string in a scanner and hands it to a static reader (gni or gnj). The reader matches
 * attribute names by comparing raw UTF-16 code units at the scanner's cursor, rejects repeated
 * attributes and a missing DEST, and then reads the element text.
 */
using ValreRex.Xml.Dialects.File_EXECUTION_TIME_CONSTRAINTTIMING_CONDITION_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class EXECUTION_TIME_CONSTRAINTTIMING_CONDITION_REF: ARRefBase
    {
        /// <summary>
        /// Required on read: gni throws if DEST never appears. On write, only enum values below 1
        /// produce text inside DEST's quotes.
        /// </summary>
        protected TIMING_CONDITION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. It stays null after parsing when the reader takes the branch that reads no
        /// text, and the writer skips it when it is null.
        /// </summary>
        protected string m_Value;
        public TIMING_CONDITION__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
        /// The internal writer produces only the element. This public entry point appends the CR LF
        /// pair after it, so a line break follows the element.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Attribute order is fixed: DEST, then S, T, BASE, BLUEPRINT-VALUE and INDEX. DEST is
        /// always written. The others appear only when non-null, and an empty string still yields
        /// an attribute with empty quotes.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate adds fixed counts to eight times the length of each non-null optional
            // attribute. Example: sTag "TIMING-CONDITION-REF" (20 chars) with every optional field
            // null gives 5+20+8+16+5+5+8+19+9+45+12 = 152, and an S of length 3 adds 24. It is
            // cast to uint and handed over before anything is written.
            int nCapacity = 5 + sTag.Length + 8 + 16 + 5 + (this.m_S!=null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T!=null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE!=null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE!=null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX!=null ? this.m_INDEX.Length * 8 : 0) + 45 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint) nCapacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // When the caller's expected type name differs from this class's own, the element
            // states its concrete type through xsi:type. When the names match, the attribute is
            // left out.
            if (sType != "EXECUTION-TIME-CONSTRAINTTIMING-CONDITION-REF")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"EXECUTION-TIME-CONSTRAINTTIMING-CONDITION-REF\"");
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // With the bound of 1, only enum value 0 indexes c.e.at. Any value of 1 or more writes
            // DEST with empty quotes, and the reader rejects that on the way back in.
            if ((int) this.m_DEST < 1)
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.at[(int)this.m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            if (this.m_S!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_T!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_BASE!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_BLUEPRINT_VALUE!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_INDEX!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The start tag is closed before any content, so an element whose Value is null still
            // gets an explicit close from the call on sTag.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if (this.m_Value!= null)
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// bEndTag is discarded. The scanner lives in a using block, so it is disposed when gni
        /// returns or throws.
        /// </summary>
        public static EXECUTION_TIME_CONSTRAINTTIMING_CONDITION_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TIMING-CONDITION-REF", false))
            {
            bool bEndTag;
            return EXECUTION_TIME_CONSTRAINTTIMING_CONDITION_REF.gni(scanner, out bEndTag);
            }
        }

        /// <summary>
        /// The reader loops once per attribute. Each known name is tried in turn and, on a match,
        /// consumed and parsed, with a continue to the next attribute. Unknown input is passed to
        /// s.__n81a45d805e05f83160c284ff. The loop exits on one of the end-of-tag code unit
        /// patterns. Afterwards it checks for DEST and reads the text. The out flag reports which
        /// end-of-tag path was taken.
        /// </summary>
        internal static unsafe EXECUTION_TIME_CONSTRAINTTIMING_CONDITION_REF gni(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            EXECUTION_TIME_CONSTRAINTTIMING_CONDITION_REF result = new EXECUTION_TIME_CONSTRAINTTIMING_CONDITION_REF();
            // One flag per attribute, so that a second occurrence of the same name raises
            // DUPLICATE_ATTRIBUTE instead of silently overwriting the first value.
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBlueprintValue = false;
            bool bIndex = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // The argument 16 equals the number of code units read by the widest comparison
                // below: four 8-byte reads at unit offsets 0, 4, 8 and 12.
                s.__n25847212264bcb4a2fbc2383(16);
                // The attribute name is stored on the scanner before each comparison. After the
                // loop it is reset to null.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // The buffer is read as 2-byte code units at the cursor index, so the byte offset
                // is index*2. One unit at cursor+1 is checked first as a cheap filter. Then each
                // wide read minus its constant is ORed together, and the total is zero only when
                // every part matches.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 69
                && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)
                                   - 23644254530502724L | (long)(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4u) * 2) - 61)) == 0)
                {
                    // The step equals the number of units the match covered: one 8-byte read (4
                    // units) plus the unit at +4 makes 5. Changing the comparison without changing
                    // the step desynchronizes the cursor.
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    // The duplicate check runs after the cursor has advanced past the matched
                    // name. The exception carries the attribute name and the scanner's
                    // s.__nc56c8504fd170a4b9af90909 value.
                    if (bDest)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", s.__nc56c8504fd170a4b9af90909);
                    // DEST is parsed against the same c.e.at table the writer indexes, and the
                    // returned int is cast straight to the enum.
                    result.m_DEST = (TIMING_CONDITION__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6(c.e.at);
                    bDest = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                // Single-letter attributes need only one 4-byte read covering 2 units, which is
                // why the cursor then moves by 2. T below differs from S only in the constant.
                if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (bS)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    bS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (bT)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
                    result.m_T = s.__n895a7a184db74916e849a5ff();
                    bT = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                // Same two-stage test and 5-unit width as the DEST check, with different
                // constants.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 65
                && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)
                                   - 19422129879580738L | (long)(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4u) * 2) - 61)) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (bBase)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", s.__nc56c8504fd170a4b9af90909);
                    result.m_BASE = s.__n895a7a184db74916e849a5ff();
                    bBase = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Four 8-byte reads at unit offsets 0, 4, 8 and 12 cover 16 units, matching the
                // 16-unit step that follows.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 76
                && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)
                                  - 19422138470236226L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2)
                                  - 21955361721417808L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8u) * 2)
                                  - 18296242856329300L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12u) * 2)
                                  - 17170269937664076L) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    if (bBlueprintValue)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bBlueprintValue = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                // An 8-byte read (4 units) plus a 4-byte read at +4 (2 units) covers 6 units,
                // hence the step of 6.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 78
                && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)
                                  - 19422065455923273L | (long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2) - 3997784u)) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6u;
                    if (bIndex)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    result.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bIndex = true;
                    continue;
                }
                // The end-of-tag test looks either for one code unit alone or for a two-unit pair
                // at the cursor. Only these break the loop. Everything else falls through to the
                // call below and loops again.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62
                || *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 47 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 62)
                    break;
                // Input that matches no known name and is not an end-of-tag pattern is handed to
                // this scanner call before the next iteration.
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // A missing DEST is reported under the element's type name rather than under "DEST".
            if (!bDest)
                throw new XmlScanException(Error.MISSING_ATTRIBUTE, "EXECUTION-TIME-CONSTRAINTTIMING-CONDITION-REF", s.__nc56c8504fd170a4b9af90909);
            bScanEndTag = true;
            // If the single unit at the cursor matches, the cursor steps past it and text reading
            // is assumed. Otherwise s.__nfe493f531edc16447b242354 decides whether any text
            // follows.
            if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nfe493f531edc16447b242354();
            if (bScanEndTag)
            {
                string sText = s.__n07a82d4871b7af9b64a27f37();
                // Value is built by concatenating two scanner reads. When bScanEndTag is false,
                // Value is never assigned and stays null.
                result.m_Value = sText + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
                s.__n5e747b5623309ecb8547ce49();
            // Both branches above end with the same scanner call, so the cursor state after return
            // is the same whichever path was taken.
            return result;
        }

    }

    public partial class EXECUTION_TIME_CONSTRAINTEXECUTABLE_REF: ARRefBase
    {
        /// <summary>
        /// Same role as the DEST field of the timing-condition reference, but typed by
        /// EXECUTABLE_ENTITY__SUBTYPES_ENUM and tied to table c.e.bb.
        /// </summary>
        protected EXECUTABLE_ENTITY__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public EXECUTABLE_ENTITY__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
        /// Same shape as the other ToXml: the internal writer followed by CR LF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Compared with the timing-condition writer, the fixed parts differ by +6 and −6, so
            // the totals match for the same tag length. Example: "EXECUTABLE-REF" (14 chars) with
            // no optional fields gives 146.
            int nCapacity = 5 + sTag.Length + 8 + 22 + 5 + (this.m_S!=null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T!=null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE!=null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE!=null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX!=null ? this.m_INDEX.Length * 8 : 0) + 39 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint) nCapacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The own type name here is EXECUTION-TIME-CONSTRAINTEXECUTABLE-REF, so xsi:type is
            // added whenever the caller expects any other name.
            if (sType != "EXECUTION-TIME-CONSTRAINTEXECUTABLE-REF")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"EXECUTION-TIME-CONSTRAINTEXECUTABLE-REF\"");
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The bound of 6 lets enum values 0 through 5 index c.e.bb. Values of 6 or more leave
            // DEST's quotes empty.
            if ((int) this.m_DEST < 6)
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.bb[(int)this.m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            if (this.m_S!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_T!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_BASE!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_BLUEPRINT_VALUE!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_INDEX!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if (this.m_Value!= null)
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The scanner is created for the EXECUTABLE-REF element name and disposed through the
        /// using block. The out flag from gnj is ignored.
        /// </summary>
        public static EXECUTION_TIME_CONSTRAINTEXECUTABLE_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "EXECUTABLE-REF", false))
            {
            bool bEndTag;
            return EXECUTION_TIME_CONSTRAINTEXECUTABLE_REF.gnj(scanner, out bEndTag);
            }
        }

        /// <summary>
        /// The attribute matching, cursor steps, duplicate and missing checks and text reading are
        /// identical to gni. Only the result type, the DEST table and the type name in the
        /// missing-attribute error differ.
        /// </summary>
        internal static unsafe EXECUTION_TIME_CONSTRAINTEXECUTABLE_REF gnj(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            EXECUTION_TIME_CONSTRAINTEXECUTABLE_REF result = new EXECUTION_TIME_CONSTRAINTEXECUTABLE_REF();
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBlueprintValue = false;
            bool bIndex = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 69
                && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)
                                   - 23644254530502724L | (long)(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4u) * 2) - 61)) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (bDest)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", s.__nc56c8504fd170a4b9af90909);
                    // DEST is resolved against c.e.bb, the same table the writer indexes, and cast
                    // to EXECUTABLE_ENTITY__SUBTYPES_ENUM.
                    result.m_DEST = (EXECUTABLE_ENTITY__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6(c.e.bb);
                    bDest = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (bS)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    bS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (bT)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
                    result.m_T = s.__n895a7a184db74916e849a5ff();
                    bT = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 65
                && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)
                                   - 19422129879580738L | (long)(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4u) * 2) - 61)) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (bBase)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", s.__nc56c8504fd170a4b9af90909);
                    result.m_BASE = s.__n895a7a184db74916e849a5ff();
                    bBase = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 76
                && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)
                                  - 19422138470236226L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2)
                                  - 21955361721417808L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8u) * 2)
                                  - 18296242856329300L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12u) * 2)
                                  - 17170269937664076L) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    if (bBlueprintValue)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bBlueprintValue = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 78
                && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)
                                  - 19422065455923273L | (long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2) - 3997784u)) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6u;
                    if (bIndex)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    result.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bIndex = true;
                    continue;
                }
                // The same two end-of-tag patterns as in gni stop the attribute loop.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62
                || *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 47 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 62)
                    break;
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // Without DEST the parse fails, with the error naming
            // EXECUTION-TIME-CONSTRAINTEXECUTABLE-REF.
            if (!bDest)
                throw new XmlScanException(Error.MISSING_ATTRIBUTE, "EXECUTION-TIME-CONSTRAINTEXECUTABLE-REF", s.__nc56c8504fd170a4b9af90909);
            bScanEndTag = true;
            if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nfe493f531edc16447b242354();
            // Value is set only on this branch. Otherwise it remains null, which the writer then
            // skips.
            if (bScanEndTag)
            {
                string sText = s.__n07a82d4871b7af9b64a27f37();
                result.m_Value = sText + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
                s.__n5e747b5623309ecb8547ce49();
            return result;
        }

    }
}
