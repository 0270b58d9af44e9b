/*
 * Turns a port prototype object into XML text and builds one back from XML. ToXml calls ToXmlBase,
 * which writes the start tag with the S, T, UUID and, when needed, xsi:type attributes, then each
 * non-null child through that child's own ToXml in a fixed order, then the end tag.
 * FromXml(string) wraps the text in a scanner and hands it to the internal FromXml. That method
 * reads attributes in a loop, then tries each child slot once, in the same order the writer uses,
 * by comparing packed character values at the scanner cursor pcIdx. Each matched child is parsed
 * by its type's FromXml, and its end tag is checked only when the child reports content. The
 * scanner's cursor, elemStack and elemIdx are shared by every nested FromXml call, so each block
 * has to leave the cursor just past what it consumed and the stack depth as it found it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PR_PORT_PROTOTYPE_corrected;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PR_PORT_PROTOTYPE : ARIdentifiable
    {

		#region PROPERTIES

		/// <summary>
		/// Written by ToXmlBase as the SHORT-NAME-FRAGMENTS child, right after SHORT-NAME. FromXml
		/// sets it only when that element appears in that position. Null means the element is left
		/// out on write.
		/// </summary>
		protected PR_PORT_PROTOTYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public PR_PORT_PROTOTYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		/// <summary>
		/// The first of the annotation children specific to this class. It is written after
		/// ANNOTATIONS, and FromXml tries it in the same position.
		/// </summary>
		protected PR_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS m_CLIENT_SERVER_ANNOTATIONS;
		public PR_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS CLIENT_SERVER_ANNOTATIONS
		{
			get { return m_CLIENT_SERVER_ANNOTATIONS; }
			set { m_CLIENT_SERVER_ANNOTATIONS = value; }
		}

		/// <summary>
		/// Written with both a tag and a declared type name, unlike the wrapper-typed annotation
		/// fields around it, which are written with a tag only.
		/// </summary>
		protected DELEGATED_PORT_ANNOTATION m_DELEGATED_PORT_ANNOTATION;
		public DELEGATED_PORT_ANNOTATION DELEGATED_PORT_ANNOTATION
		{
			get { return m_DELEGATED_PORT_ANNOTATION; }
			set { m_DELEGATED_PORT_ANNOTATION = value; }
		}

		/// <summary>
		/// Written and read between DELEGATED-PORT-ANNOTATION and MODE-PORT-ANNOTATIONS. Null means
		/// the element is left out.
		/// </summary>
		protected PR_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS m_IO_HW_ABSTRACTION_SERVER_ANNOTATIONS;
		public PR_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS IO_HW_ABSTRACTION_SERVER_ANNOTATIONS
		{
			get { return m_IO_HW_ABSTRACTION_SERVER_ANNOTATIONS; }
			set { m_IO_HW_ABSTRACTION_SERVER_ANNOTATIONS = value; }
		}

		protected PR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS m_MODE_PORT_ANNOTATIONS;
		public PR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS MODE_PORT_ANNOTATIONS
		{
			get { return m_MODE_PORT_ANNOTATIONS; }
			set { m_MODE_PORT_ANNOTATIONS = value; }
		}

		protected PR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS m_NV_DATA_PORT_ANNOTATIONS;
		public PR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS NV_DATA_PORT_ANNOTATIONS
		{
			get { return m_NV_DATA_PORT_ANNOTATIONS; }
			set { m_NV_DATA_PORT_ANNOTATIONS = value; }
		}

		protected PR_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS m_PARAMETER_PORT_ANNOTATIONS;
		public PR_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS PARAMETER_PORT_ANNOTATIONS
		{
			get { return m_PARAMETER_PORT_ANNOTATIONS; }
			set { m_PARAMETER_PORT_ANNOTATIONS = value; }
		}

		/// <summary>
		/// Written under tag PORT-PROTOTYPE-PROPS with the declared type R-PORT-PROTOTYPE-PROPS,
		/// and parsed back through R_PORT_PROTOTYPE_PROPS.FromXml.
		/// </summary>
		protected R_PORT_PROTOTYPE_PROPS m_PORT_PROTOTYPE_PROPS;
		public R_PORT_PROTOTYPE_PROPS PORT_PROTOTYPE_PROPS
		{
			get { return m_PORT_PROTOTYPE_PROPS; }
			set { m_PORT_PROTOTYPE_PROPS = value; }
		}

		protected PR_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS m_SENDER_RECEIVER_ANNOTATIONS;
		public PR_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS SENDER_RECEIVER_ANNOTATIONS
		{
			get { return m_SENDER_RECEIVER_ANNOTATIONS; }
			set { m_SENDER_RECEIVER_ANNOTATIONS = value; }
		}

		protected PR_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS m_TRIGGER_PORT_ANNOTATIONS;
		public PR_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS TRIGGER_PORT_ANNOTATIONS
		{
			get { return m_TRIGGER_PORT_ANNOTATIONS; }
			set { m_TRIGGER_PORT_ANNOTATIONS = value; }
		}

		/// <summary>
		/// Written after TRIGGER-PORT-ANNOTATIONS and before the two COM-SPECS children. A value
		/// found in any other position is not read back into this field.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// PROVIDED-COM-SPECS and REQUIRED-COM-SPECS are written and read in that order, one after
		/// the other.
		/// </summary>
		protected PR_PORT_PROTOTYPEPROVIDED_COM_SPECS m_PROVIDED_COM_SPECS;
		public PR_PORT_PROTOTYPEPROVIDED_COM_SPECS PROVIDED_COM_SPECS
		{
			get { return m_PROVIDED_COM_SPECS; }
			set { m_PROVIDED_COM_SPECS = value; }
		}

		protected PR_PORT_PROTOTYPEREQUIRED_COM_SPECS m_REQUIRED_COM_SPECS;
		public PR_PORT_PROTOTYPEREQUIRED_COM_SPECS REQUIRED_COM_SPECS
		{
			get { return m_REQUIRED_COM_SPECS; }
			set { m_REQUIRED_COM_SPECS = value; }
		}

		/// <summary>
		/// The last child in both write and read order. Nothing is scanned after it.
		/// </summary>
		protected PR_PORT_PROTOTYPEPROVIDED_REQUIRED_INTERFACE_TREF m_PROVIDED_REQUIRED_INTERFACE_TREF;
		public PR_PORT_PROTOTYPEPROVIDED_REQUIRED_INTERFACE_TREF PROVIDED_REQUIRED_INTERFACE_TREF
		{
			get { return m_PROVIDED_REQUIRED_INTERFACE_TREF; }
			set { m_PROVIDED_REQUIRED_INTERFACE_TREF = value; }
		}

		#endregion

		#region METHODS

		/// <summary>
		/// The public writing entry point. RuntimeGuard.Check runs before any output is written,
		/// then ToXmlBase writes the whole element, and a CR LF pair follows it.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            // ToXmlBase is also called directly inside the assembly. That path gets no CR LF from
            // this class after the end tag, because only this method appends one.
            ToXmlBase(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, then every non-null child, then the end tag named by sTag. The
        /// child order below must match the order of slots in FromXml, because FromXml tries each
        /// slot only once, in sequence. Swapping two writes would produce output in which the
        /// later-tried child is never matched on read.
        /// </summary>
        internal unsafe void ToXmlBase(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sums fixed terms, the tag length, and eight times each non-null attribute length
            // (<<3 multiplies by 8). The fixed terms are added even when an attribute is null.
            // Example: sTag "PR-PORT-PROTOTYPE" (17 characters), m_S of 3 characters, m_T null and
            // m_UUID of 36 characters give 5+17+5+24+5+0+8+288+17+12 = 381.
            int iLen =
                5 + sTag.Length + 5 +
                (m_S == null ? 0 : (m_S.Length << 3)) +
                5 +
                (m_T == null ? 0 : (m_T.Length << 3)) +
                8 +
                (m_UUID == null ? 0 : (m_UUID.Length << 3)) +
                17 +
                12;
            // The sum is passed on as a uint. Nothing else in this method reads iLen after this
            // call.
            sbXml.AddXmlTagLength((uint)iLen);
            sbXml.Add('<');
            sbXml.Add(sTag);

            // Compares sType to the literal type name. Passing "PR-PORT-PROTOTYPE" writes no
            // xsi:type, while any other string, including null, adds the attribute naming this
            // type.
            if (sType != "PR-PORT-PROTOTYPE")
            {
                sbXml.Add(" xsi:type=\"PR-PORT-PROTOTYPE\"");
            }

            // Each attribute is written only when its field is non-null, and its value goes
            // through AddXmlValue. An empty but non-null string still gets the attribute name and
            // both quotes.
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddXmlValue(m_S);
                sbXml.Add('"');
            }

            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddXmlValue(m_T);
                sbXml.Add('"');
            }

            // UUID follows the same pattern as S and T. The attribute order here (S, T, UUID) is
            // the output order, while the reader's loop accepts them in any order.
            if (m_UUID != null)
            {
                sbXml.Add(" UUID=\"");
                sbXml.AddXmlValue(m_UUID);
                sbXml.Add('"');
            }

            // Ends the start tag and breaks the line before the children. The start tag is never
            // written in self-closed form, even when every child below is null.
            sbXml.Add('>', '\r', '\n');

            // FromXml throws Err_0009 when SHORT-NAME is absent. Output read back through FromXml
            // therefore needs m_SHORT_NAME set.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // Calls with two arguments pass only the tag name. Calls with three arguments also
            // pass a declared type name, in the same role as the sType this method receives.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            // LONG-NAME, DESC, CATEGORY, ADMIN-DATA and INTRODUCTION follow SHORT-NAME-FRAGMENTS.
            // Each has its own declared type name.
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            // ANNOTATIONS closes the group of general children. The port-specific annotation
            // children follow.
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            // The port-specific annotation children are written in this sequence: client-server,
            // delegated, IO hardware abstraction, mode, NV data and parameter.
            // PORT-PROTOTYPE-PROPS comes next, then sender-receiver and trigger.
            if (m_CLIENT_SERVER_ANNOTATIONS != null)
            {
                m_CLIENT_SERVER_ANNOTATIONS.ToXml(sbXml, "CLIENT-SERVER-ANNOTATIONS");
            }

            if (m_DELEGATED_PORT_ANNOTATION != null)
            {
                m_DELEGATED_PORT_ANNOTATION.ToXml(sbXml, "DELEGATED-PORT-ANNOTATION", "DELEGATED-PORT-ANNOTATION");
            }

            if (m_IO_HW_ABSTRACTION_SERVER_ANNOTATIONS != null)
            {
                m_IO_HW_ABSTRACTION_SERVER_ANNOTATIONS.ToXml(sbXml, "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS");
            }

            if (m_MODE_PORT_ANNOTATIONS != null)
            {
                m_MODE_PORT_ANNOTATIONS.ToXml(sbXml, "MODE-PORT-ANNOTATIONS");
            }

            if (m_NV_DATA_PORT_ANNOTATIONS != null)
            {
                m_NV_DATA_PORT_ANNOTATIONS.ToXml(sbXml, "NV-DATA-PORT-ANNOTATIONS");
            }

            if (m_PARAMETER_PORT_ANNOTATIONS != null)
            {
                m_PARAMETER_PORT_ANNOTATIONS.ToXml(sbXml, "PARAMETER-PORT-ANNOTATIONS");
            }

            // The tag and the declared type differ here. FromXml does not check the type name; it
            // reads this element through R_PORT_PROTOTYPE_PROPS.FromXml.
            if (m_PORT_PROTOTYPE_PROPS != null)
            {
                m_PORT_PROTOTYPE_PROPS.ToXml(sbXml, "PORT-PROTOTYPE-PROPS", "R-PORT-PROTOTYPE-PROPS");
            }

            if (m_SENDER_RECEIVER_ANNOTATIONS != null)
            {
                m_SENDER_RECEIVER_ANNOTATIONS.ToXml(sbXml, "SENDER-RECEIVER-ANNOTATIONS");
            }

            if (m_TRIGGER_PORT_ANNOTATIONS != null)
            {
                m_TRIGGER_PORT_ANNOTATIONS.ToXml(sbXml, "TRIGGER-PORT-ANNOTATIONS");
            }

            // VARIATION-POINT passes the same string as both tag and type.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            // The two COM-SPECS wrappers are written with a tag only.
            if (m_PROVIDED_COM_SPECS != null)
            {
                m_PROVIDED_COM_SPECS.ToXml(sbXml, "PROVIDED-COM-SPECS");
            }

            if (m_REQUIRED_COM_SPECS != null)
            {
                m_REQUIRED_COM_SPECS.ToXml(sbXml, "REQUIRED-COM-SPECS");
            }

            // The last child. Its declared type string is passed exactly as shown.
            if (m_PROVIDED_REQUIRED_INTERFACE_TREF != null)
            {
                m_PROVIDED_REQUIRED_INTERFACE_TREF.ToXml(sbXml, "PROVIDED-REQUIRED-INTERFACE-TREF", "PR-PORT-PROTOTYPEPROVIDED-REQUIRED-INTERFACE-TREF");
            }

            // The end tag repeats sTag, the name used for the start tag, not the type name.
            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// Parses a single element from a string. The scanner is built with the element name and a
        /// false argument, and the using block disposes it even if parsing throws.
        /// </summary>
        public static PR_PORT_PROTOTYPE FromXml(string sXml)
        {
            // Runs before the scanner is created, so a throw here leaves nothing to dispose.
            RuntimeGuard.Check();
            using (XmlScanner scanner = new XmlScanner(sXml, "PR-PORT-PROTOTYPE", false))
            {
                // The end-tag flag is discarded. This overload returns as soon as the last child
                // slot has been tried, without scanning past it.
                return FromXml(scanner, out bool _);
            }
        }

        /// <summary>
        /// The child blocks below call their types' FromXml with the cursor just past the element
        /// name in the start tag, and this method expects the same. bScanEndTag is set to true when
        /// the element has content whose end tag the caller must still match. Each child block here
        /// does that matching with its own flag. The flag is false only when ElementClose returns
        /// false.
        /// </summary>
        internal static unsafe PR_PORT_PROTOTYPE FromXml(XmlScanner s, out bool bScanEndTag)
        {
            // Starts empty. Every field with no matching attribute or child stays null.
            PR_PORT_PROTOTYPE OBJ = new PR_PORT_PROTOTYPE();

            // One flag per attribute, so a repeated S, T or UUID throws Err_001D instead of
            // overwriting the first value.
            bool SFlag = false;
            bool TFlag = false;
            bool UUIDFlag = false;

            // Each pass skips whitespace and tests S, T and UUID in turn. A match consumes the
            // name and its value and restarts the loop. The loop ends only on a terminating
            // pattern; any other attribute goes to ScanAttrName first.
            while (true)
            {
                s.ScanWs();
                // Five characters cover the longest read in the tests below: the UUID check
                // reaches index 4 through the ushort read at +4.
                s.EnsureBuffer(5);

                #region EXTENSION Scanner 'S'

                // <autogen>
                s.argScanIdent = "S";
                // A ushort read covers one character, a uint two and a long four (long offsets
                // step by four elsewhere). This uint therefore compares the one-character name
                // together with the character after it.
                if ((*(uint*)&s.pc[s.pcIdx + 0]) == 3997779u)
                {
                    // Moves past both compared characters, so CreateString starts reading the
                    // value at the position the match left.
                    s.pcIdx += 2;
                    // The flag is checked after the name is matched, so the second occurrence of S
                    // throws with the scanner's sXml.
                    if (SFlag == true)
                        throw new XmlScanException(Error.Err_001D, "S", s.sXml);
                    // The value is read and stored in OBJ.m_S before SFlag is set. If reading the
                    // value throws, nothing else has changed.
                    OBJ.m_S = s.CreateString();
                    SFlag = true;
                    continue;
                }

                // </autogen>

                #endregion

                #region EXTENSION Scanner 'T'

                // <autogen>
                s.argScanIdent = "T";
                // Same shape as S: two characters are compared at once, the cursor moves 2, the
                // value is read, and a duplicate is rejected.
                if ((*(uint*)&s.pc[s.pcIdx + 0]) == 3997780u)
                {
                    s.pcIdx += 2;
                    if (TFlag == true)
                        throw new XmlScanException(Error.Err_001D, "T", s.sXml);
                    OBJ.m_T = s.CreateString();
                    TFlag = true;
                    continue;
                }

                // </autogen>

                #endregion

                #region EXTENSION Scanner 'UUID'

                // <autogen>
                s.argScanIdent = "UUID";
                // The ushort test at +0 rejects most non-matching names on one character. The long
                // then compares characters 0 to 3, and the ushort at +4 checks the character after
                // the four-character name.
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 85 &&
                    (*(long*)&s.pc[s.pcIdx + 0]) == 19140611954507861L &&
                    (*(ushort*)&s.pc[s.pcIdx + 4]) == 61)
                {
                    // 5 = name length 4 + 1, the same rule that gives 2 for S and T.
                    s.pcIdx += 5;
                    if (UUIDFlag == true)
                        throw new XmlScanException(Error.Err_001D, "UUID", s.sXml);
                    OBJ.m_UUID = s.CreateString();
                    UUIDFlag = true;
                    continue;
                }

                // </autogen>

                #endregion

                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62 ||
                    (*(ushort*)&s.pc[s.pcIdx + 0]) == 47 && (*(ushort*)&s.pc[s.pcIdx + 1]) == 62) break;

                // Reached only when no known attribute matched and neither terminating pattern
                // above ended the loop. In that test && binds tighter than ||, so the second
                // pattern needs both of its characters. The unmatched attribute goes to
                // ScanAttrName, and the loop starts over.
                s.ScanAttrName();
            }

            // Cleared once the attribute loop ends. Every attribute test above set it before
            // comparing.
            s.argScanIdent = null;

            // Defaults to true. Only the ElementClose path below can set it to false.
            bScanEndTag = true;
            // The single-character terminating pattern means the start tag ended normally: that
            // character is consumed, and the flag stays true. The two-character pattern goes to
            // ElementClose, whose result decides whether children are scanned.
            if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
            {
                s.pcIdx++;
            }
            else
            {
                bScanEndTag = s.ElementClose();
            }
            // Child slots are scanned only when content follows the start tag. Otherwise only
            // whitespace is skipped, and the object keeps just its attributes.
            if (bScanEndTag == true)
            {
                s.ScanWs();

                #region COMPLEX TYPE 'IDENTIFIER' SINGLE 'SHORT-NAME' ScanChildElements

                //<autogen>
                s.elemIdx++;
                // Every child block runs the same steps. It pushes the element name onto
                // elemStack, buffers enough characters, and matches the start tag by packed
                // comparisons. It then calls the child type's FromXml and, if that reports
                // content, matches the end tag and moves past it. Finally it pops the stack. The
                // name stays pushed while the child parses.
                s.elemStack[s.elemIdx] = "SHORT-NAME";
                // SHORT-NAME has 10 characters, and the start test reads indexes 0 to 10. Every
                // block buffers its name length plus two before the start test.
                s.EnsureBuffer(12);
                // The lone ushort at +1 fails fast before the long read covering the same
                // character. Longs at +1 and +5 and the uint at +9 cover indexes 1 to 10.
                // EnsureCharacters(11) runs only after every comparison has passed, because &&
                // short-circuits.
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 60 &&
                    (*(ushort*)&s.pc[s.pcIdx + 1]) == 83 &&
                    (*(long*)&s.pc[s.pcIdx + 1]) == 23081287397408851L &&
                    (*(long*)&s.pc[s.pcIdx + 5]) == 18296208496590932L &&
                    (*(uint*)&s.pc[s.pcIdx + 9]) == 4522061u &&
                    s.EnsureCharacters(11))
                {
                    // 11 = name length 10 + 1. This leaves the cursor where the child's own
                    // attribute loop begins, the same position this method expects.
                    s.pcIdx += 11;

                    bool IDENTIFIERFlag;
                    // IDENTIFIER.FromXml reads the rest of the start tag and any content. Its flag
                    // follows the same rule as bScanEndTag: true means this block must match the
                    // end tag.
                    OBJ.m_SHORT_NAME = IDENTIFIER.FromXml(s, out IDENTIFIERFlag);

                    // A false flag skips the end-tag check entirely, because there is no end tag
                    // left to match.
                    if (IDENTIFIERFlag == true)
                    {
                        // 13 = name length 10 + 3. This covers the end-tag test and the single
                        // character inspected after the cursor moves 12.
                        s.EnsureBuffer(13);
                        // Reuses the start-tag constants shifted one position right (+1 to +2, +5
                        // to +6, +9 to +10), after a uint at +0. Every end-tag test in this method
                        // shares that uint constant.
                        if ((*(uint*)&s.pc[s.pcIdx + 0]) != 3080252u ||
                            (*(long*)&s.pc[s.pcIdx + 2]) != 23081287397408851L ||
                            (*(long*)&s.pc[s.pcIdx + 6]) != 18296208496590932L ||
                            (*(uint*)&s.pc[s.pcIdx + 10]) != 4522061u)
                        {
                            // If ReportEndTagMismatch returns, the cursor still moves the full
                            // end-tag length on the next line.
                            s.ReportEndTagMismatch("SHORT-NAME");
                        }
                        // 12 = name length 10 + 2.
                        s.pcIdx += 12;

                        // If the character after the name is the closing one, it is consumed
                        // directly. Any other character goes to SkipToElementEnd, so the end tag
                        // is still finished before the next slot.
                        if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
                        {
                            s.pcIdx++;
                        }
                        else
                        {
                            s.SkipToElementEnd();
                        }
                    }
                }
                else
                {
                    // The only required child: a missing SHORT-NAME throws Err_0009. Every other
                    // block below leaves its field null when its tag is absent.
                    throw new XmlScanException(Error.Err_0009, "SHORT-NAME", s.sXml);
                }
                // Popped whether or not the element matched. This keeps elemIdx balanced for the
                // next slot.
                s.elemIdx--;

                // Skips whitespace between siblings, so the next start test begins at a tag.
                s.ScanWs();

                //</autogen>

                #endregion

                #region COMPLEX TYPE 'PR-PORT-PROTOTYPESHORT-NAME-FRAGMENTS' SINGLE 'SHORT-NAME-FRAGMENTS' ScanChildElements

                //<autogen>
                s.elemIdx++;
                // SHORT-NAME-FRAGMENTS has 20 characters, so the block buffers 22, moves 21 after
                // the start tag and 22 after the end tag. Unlike SHORT-NAME, a miss here leaves
                // the field null without throwing.
                s.elemStack[s.elemIdx] = "SHORT-NAME-FRAGMENTS";
                s.EnsureBuffer(22);
                // Five longs at +1, +5, +9, +13 and +17 cover indexes 1 to 20. The first two are
                // the same values SHORT-NAME compares, so a SHORT-NAME tag in this slot fails only
                // on the long at +9.
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 60 &&
                    (*(ushort*)&s.pc[s.pcIdx + 1]) == 83 &&
                    (*(long*)&s.pc[s.pcIdx + 1]) == 23081287397408851L &&
                    (*(long*)&s.pc[s.pcIdx + 5]) == 18296208496590932L &&
                    (*(long*)&s.pc[s.pcIdx + 9]) == 19703441647796301L &&
                    (*(long*)&s.pc[s.pcIdx + 13]) == 21673878153658450L &&
                    (*(long*)&s.pc[s.pcIdx + 17]) == 23362783849349189L &&
                    s.EnsureCharacters(21))
                {
                    s.pcIdx += 21;

                    bool SHORT_NAME_FRAGMENTSFlag;
                    // The wrapper type's FromXml parses the content, and its flag decides whether
                    // the end-tag check below runs.
                    OBJ.m_SHORT_NAME_FRAGMENTS = PR_PORT_PROTOTYPESHORT_NAME_FRAGMENTS.FromXml(s, out SHORT_NAME_FRAGMENTSFlag);

                    if (SHORT_NAME_FRAGMENTSFlag == true)
                    {
                        s.EnsureBuffer(23);
                        if ((*(uint*)&s.pc[s.pcIdx + 0]) != 3080252u ||
                            (*(long*)&s.pc[s.pcIdx + 2]) != 23081287397408851L ||
                            (*(long*)&s.pc[s.pcIdx + 6]) != 18296208496590932L ||
                            (*(long*)&s.pc[s.pcIdx + 10]) != 19703441647796301L ||
                            (*(long*)&s.pc[s.pcIdx + 14]) != 21673878153658450L ||
                            (*(long*)&s.pc[s.pcIdx + 18]) != 23362783849349189L)
                        {
                            // The same longs as the start test, shifted by one, after the shared
                            // uint at +0.
                            s.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        s.pcIdx += 22;

                        if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
                        {
                            s.pcIdx++;
                        }
                        else
                        {
                            s.SkipToElementEnd();
                        }
                    }
                }
                s.elemIdx--;

                s.ScanWs();

                //</autogen>

                #endregion

                #region COMPLEX TYPE 'MULTILANGUAGE-LONG-NAME' SINGLE 'LONG-NAME' ScanChildElements

                //<autogen>
                s.elemIdx++;
                // LONG-NAME has 9 characters: buffer 11, move 10 after the start tag, buffer 12
                // and move 11 after the end tag.
                s.elemStack[s.elemIdx] = "LONG-NAME";
                s.EnsureBuffer(11);
                // Two longs cover indexes 1 to 8, and the ushort at +9 checks the last character.
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 60 &&
                    (*(ushort*)&s.pc[s.pcIdx + 1]) == 76 &&
                    (*(long*)&s.pc[s.pcIdx + 1]) == 19985058359083084L &&
                    (*(long*)&s.pc[s.pcIdx + 5]) == 21673852384706605L &&
                    (*(ushort*)&s.pc[s.pcIdx + 9]) == 69 &&
                    s.EnsureCharacters(10))
                {
                    s.pcIdx += 10;

                    bool MULTILANGUAGE_LONG_NAMEFlag;
                    // Parsed as MULTILANGUAGE_LONG_NAME, the type whose name ToXmlBase passes as
                    // the declared type for this tag.
                    OBJ.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out MULTILANGUAGE_LONG_NAMEFlag);

                    if (MULTILANGUAGE_LONG_NAMEFlag == true)
                    {
                        s.EnsureBuffer(12);
                        if ((*(uint*)&s.pc[s.pcIdx + 0]) != 3080252u ||
                            (*(long*)&s.pc[s.pcIdx + 2]) != 19985058359083084L ||
                            (*(long*)&s.pc[s.pcIdx + 6]) != 21673852384706605L ||
                            (*(ushort*)&s.pc[s.pcIdx + 10]) != 69)
                        {
                            s.ReportEndTagMismatch("LONG-NAME");
                        }
                        s.pcIdx += 11;

                        if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
                        {
                            s.pcIdx++;
                        }
                        else
                        {
                            s.SkipToElementEnd();
                        }
                    }
                }
                s.elemIdx--;

                s.ScanWs();

                //</autogen>

                #endregion

                #region COMPLEX TYPE 'MULTI-LANGUAGE-OVERVIEW-PARAGRAPH' SINGLE 'DESC' ScanChildElements

                //<autogen>
                s.elemIdx++;
                // DESC has 4 characters, so one long at +1 covers the whole name. Buffer 6, move 5
                // after the start tag, buffer 7 and move 6 after the end tag.
                s.elemStack[s.elemIdx] = "DESC";
                s.EnsureBuffer(6);
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 60 &&
                    (*(ushort*)&s.pc[s.pcIdx + 1]) == 68 &&
                    (*(long*)&s.pc[s.pcIdx + 1]) == 18859179926421572L &&
                    s.EnsureCharacters(5))
                {
                    s.pcIdx += 5;

                    bool MULTI_LANGUAGE_OVERVIEW_PARAGRAPHFlag;
                    // Parsed as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, the type whose name ToXmlBase
                    // passes as the declared type for DESC.
                    OBJ.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out MULTI_LANGUAGE_OVERVIEW_PARAGRAPHFlag);

                    if (MULTI_LANGUAGE_OVERVIEW_PARAGRAPHFlag == true)
                    {
                        s.EnsureBuffer(7);
                        if ((*(uint*)&s.pc[s.pcIdx + 0]) != 3080252u ||
                            (*(long*)&s.pc[s.pcIdx + 2]) != 18859179926421572L)
                        {
                            s.ReportEndTagMismatch("DESC");
                        }
                        s.pcIdx += 6;

                        if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
                        {
                            s.pcIdx++;
                        }
                        else
                        {
                            s.SkipToElementEnd();
                        }
                    }
                }
                s.elemIdx--;

                s.ScanWs();

                //</autogen>

                #endregion

                #region COMPLEX TYPE 'CATEGORY-STRING' SINGLE 'CATEGORY' ScanChildElements

                //<autogen>
                s.elemIdx++;
                // CATEGORY has 8 characters, covered by longs at +1 and +5: buffer 10, move 9
                // after the start tag, buffer 11 and move 10 after the end tag.
                s.elemStack[s.elemIdx] = "CATEGORY";
                s.EnsureBuffer(10);
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 60 &&
                    (*(ushort*)&s.pc[s.pcIdx + 1]) == 67 &&
                    (*(long*)&s.pc[s.pcIdx + 1]) == 19422134174548035L &&
                    (*(long*)&s.pc[s.pcIdx + 5]) == 25051625119744071L &&
                    s.EnsureCharacters(9))
                {
                    s.pcIdx += 9;

                    bool CATEGORY_STRINGFlag;
                    // Parsed as CATEGORY_STRING, the type whose name ToXmlBase passes as the
                    // declared type for CATEGORY.
                    OBJ.m_CATEGORY = CATEGORY_STRING.FromXml(s, out CATEGORY_STRINGFlag);

                    if (CATEGORY_STRINGFlag == true)
                    {
                        s.EnsureBuffer(11);
                        if ((*(uint*)&s.pc[s.pcIdx + 0]) != 3080252u ||
                            (*(long*)&s.pc[s.pcIdx + 2]) != 19422134174548035L ||
                            (*(long*)&s.pc[s.pcIdx + 6]) != 25051625119744071L)
                        {
                            s.ReportEndTagMismatch("CATEGORY");
                        }
                        s.pcIdx += 10;

                        if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
                        {
                            s.pcIdx++;
                        }
                        else
                        {
                            s.SkipToElementEnd();
                        }
                    }
                }
                s.elemIdx--;

                s.ScanWs();

                //</autogen>

                #endregion

                #region COMPLEX TYPE 'ADMIN-DATA' SINGLE 'ADMIN-DATA' ScanChildElements

                //<autogen>
                s.elemIdx++;
                // ADMIN-DATA has 10 characters, like SHORT-NAME, so the numbers are the same:
                // buffer 12, move 11, end buffer 13, move 12.
                s.elemStack[s.elemIdx] = "ADMIN-DATA";
                s.EnsureBuffer(12);
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 60 &&
                    (*(ushort*)&s.pc[s.pcIdx + 1]) == 65 &&
                    (*(long*)&s.pc[s.pcIdx + 1]) == 20548004016816193L &&
                    (*(long*)&s.pc[s.pcIdx + 5]) == 18296165546917966L &&
                    (*(uint*)&s.pc[s.pcIdx + 9]) == 4259924u &&
                    s.EnsureCharacters(11))
                {
                    s.pcIdx += 11;

                    bool ADMIN_DATAFlag;
                    // The call is fully qualified, because the field m_ADMIN_DATA and its type
                    // share the name ADMIN_DATA.
                    OBJ.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out ADMIN_DATAFlag);

                    if (ADMIN_DATAFlag == true)
                    {
                        s.EnsureBuffer(13);
                        if ((*(uint*)&s.pc[s.pcIdx + 0]) != 3080252u ||
                            (*(long*)&s.pc[s.pcIdx + 2]) != 20548004016816193L ||
                            (*(long*)&s.pc[s.pcIdx + 6]) != 18296165546917966L ||
                            (*(uint*)&s.pc[s.pcIdx + 10]) != 4259924u)
                        {
                            s.ReportEndTagMismatch("ADMIN-DATA");
                        }
                        s.pcIdx += 12;

                        if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
                        {
                            s.pcIdx++;
                        }
                        else
                        {
                            s.SkipToElementEnd();
                        }
                    }
                }
                s.elemIdx--;

                s.ScanWs();

                //</autogen>

                #endregion

                #region COMPLEX TYPE 'DOCUMENTATION-BLOCK' SINGLE 'INTRODUCTION' ScanChildElements

                //<autogen>
                s.elemIdx++;
                // INTRODUCTION has 12 characters, covered by three longs at +1, +5 and +9: buffer
                // 14, move 13, end buffer 15, move 14.
                s.elemStack[s.elemIdx] = "INTRODUCTION";
                s.EnsureBuffer(14);
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 60 &&
                    (*(ushort*)&s.pc[s.pcIdx + 1]) == 73 &&
                    (*(long*)&s.pc[s.pcIdx + 1]) == 23081308872638537L &&
                    (*(long*)&s.pc[s.pcIdx + 5]) == 18859188516290639L &&
                    (*(long*)&s.pc[s.pcIdx + 9]) == 21955387490631764L &&
                    s.EnsureCharacters(13))
                {
                    s.pcIdx += 13;

                    bool DOCUMENTATION_BLOCKFlag;
                    // Parsed as DOCUMENTATION_BLOCK, the type whose name ToXmlBase passes as the
                    // declared type for INTRODUCTION.
                    OBJ.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out DOCUMENTATION_BLOCKFlag);

                    if (DOCUMENTATION_BLOCKFlag == true)
                    {
                        s.EnsureBuffer(15);
                        if ((*(uint*)&s.pc[s.pcIdx + 0]) != 3080252u ||
                            (*(long*)&s.pc[s.pcIdx + 2]) != 23081308872638537L ||
                            (*(long*)&s.pc[s.pcIdx + 6]) != 18859188516290639L ||
                            (*(long*)&s.pc[s.pcIdx + 10]) != 21955387490631764L)
                        {
                            s.ReportEndTagMismatch("INTRODUCTION");
                        }
                        s.pcIdx += 14;

                        if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
                        {
                            s.pcIdx++;
                        }
                        else
                        {
                            s.SkipToElementEnd();
                        }
                    }
                }
                s.elemIdx--;

                s.ScanWs();

                //</autogen>

                #endregion

                #region COMPLEX TYPE 'ANNOTATIONS' SINGLE 'ANNOTATIONS' ScanChildElements

                //<autogen>
                s.elemIdx++;
                // ANNOTATIONS has 11 characters. Two longs, a uint at +9 and a ushort at +11 cover
                // indexes 1 to 11: buffer 13, move 12, end buffer 14, move 13.
                s.elemStack[s.elemIdx] = "ANNOTATIONS";
                s.EnsureBuffer(13);
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 60 &&
                    (*(ushort*)&s.pc[s.pcIdx + 1]) == 65 &&
                    (*(long*)&s.pc[s.pcIdx + 1]) == 22236858172702785L &&
                    (*(long*)&s.pc[s.pcIdx + 5]) == 20548034081390676L &&
                    (*(uint*)&s.pc[s.pcIdx + 9]) == 5111887u &&
                    (*(ushort*)&s.pc[s.pcIdx + 11]) == 83 &&
                    s.EnsureCharacters(12))
                {
                    s.pcIdx += 12;

                    bool ANNOTATIONSFlag;
                    // Fully qualified for the same reason as ADMIN_DATA: the type name matches a
                    // member name.
                    OBJ.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out ANNOTATIONSFlag);

                    if (ANNOTATIONSFlag == true)
                    {
                        s.EnsureBuffer(14);
                        if ((*(uint*)&s.pc[s.pcIdx + 0]) != 3080252u ||
                            (*(long*)&s.pc[s.pcIdx + 2]) != 22236858172702785L ||
                            (*(long*)&s.pc[s.pcIdx + 6]) != 20548034081390676L ||
                            (*(uint*)&s.pc[s.pcIdx + 10]) != 5111887u ||
                            (*(ushort*)&s.pc[s.pcIdx + 12]) != 83)
                        {
                            s.ReportEndTagMismatch("ANNOTATIONS");
                        }
                        s.pcIdx += 13;

                        if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
                        {
                            s.pcIdx++;
                        }
                        else
                        {
                            s.SkipToElementEnd();
                        }
                    }
                }
                s.elemIdx--;

                s.ScanWs();

                //</autogen>

                #endregion

                #region COMPLEX TYPE 'PR-PORT-PROTOTYPECLIENT-SERVER-ANNOTATIONS' SINGLE 'CLIENT-SERVER-ANNOTATIONS' ScanChildElements

                //<autogen>
                s.elemIdx++;
                // CLIENT-SERVER-ANNOTATIONS has 25 characters. Six longs cover indexes 1 to 24 and
                // the ushort at +25 the last one: buffer 27, move 26, end buffer 28, move 27.
                s.elemStack[s.elemIdx] = "CLIENT-SERVER-ANNOTATIONS";
                s.EnsureBuffer(27);
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 60 &&
                    (*(ushort*)&s.pc[s.pcIdx + 1]) == 67 &&
                    (*(long*)&s.pc[s.pcIdx + 1]) == 19422086930628675L &&
                    (*(long*)&s.pc[s.pcIdx + 5]) == 23362616346017870L &&
                    (*(long*)&s.pc[s.pcIdx + 9]) == 19422142765596741L &&
                    (*(long*)&s.pc[s.pcIdx + 13]) == 21955327359254610L &&
                    (*(long*)&s.pc[s.pcIdx + 17]) == 18296234268622926L &&
                    (*(long*)&s.pc[s.pcIdx + 21]) == 21955387490631764L &&
                    (*(ushort*)&s.pc[s.pcIdx + 25]) == 83 &&
                    s.EnsureCharacters(26))
                {
                    s.pcIdx += 26;

                    bool PR_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONSFlag;
                    // The wrapper type's FromXml is called. Its flag alone decides whether this
                    // block then reads an end tag.
                    OBJ.m_CLIENT_SERVER_ANNOTATIONS = PR_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS.FromXml(s, out PR_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONSFlag);

                    if (PR_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONSFlag == true)
                    {
                        s.EnsureBuffer(28);
                        if ((*(uint*)&s.pc[s.pcIdx + 0]) != 3080252u ||
                            (*(long*)&s.pc[s.pcIdx + 2]) != 19422086930628675L ||
                            (*(long*)&s.pc[s.pcIdx + 6]) != 23362616346017870L ||
                            (*(long*)&s.pc[s.pcIdx + 10]) != 19422142765596741L ||
                            (*(long*)&s.pc[s.pcIdx + 14]) != 21955327359254610L ||
                            (*(long*)&s.pc[s.pcIdx + 18]) != 18296234268622926L ||
                            (*(long*)&s.pc[s.pcIdx + 22]) != 21955387490631764L ||
                            (*(ushort*)&s.pc[s.pcIdx + 26]) != 83)
                        {
                            s.ReportEndTagMismatch("CLIENT-SERVER-ANNOTATIONS");
                        }
                        s.pcIdx += 27;

                        if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
                        {
                            s.pcIdx++;
                        }
                        else
                        {
                            s.SkipToElementEnd();
                        }
                    }
                }
                s.elemIdx--;

                s.ScanWs();

                //</autogen>

                #endregion

                #region COMPLEX TYPE 'DELEGATED-PORT-ANNOTATION' SINGLE 'DELEGATED-PORT-ANNOTATION' ScanChildElements

                //<autogen>
                s.elemIdx++;
                // DELEGATED-PORT-ANNOTATION also has 25 characters, so the sizes match the
                // previous block (27, 26, 28, 27). Only the compared values differ.
                s.elemStack[s.elemIdx] = "DELEGATED-PORT-ANNOTATION";
                s.EnsureBuffer(27);
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 60 &&
                    (*(ushort*)&s.pc[s.pcIdx + 1]) == 68 &&
                    (*(long*)&s.pc[s.pcIdx + 1]) == 19422099815071812L &&
                    (*(long*)&s.pc[s.pcIdx + 5]) == 19422134174548039L &&
                    (*(long*)&s.pc[s.pcIdx + 9]) == 22236866760474692L &&
                    (*(long*)&s.pc[s.pcIdx + 13]) == 18296066765226066L &&
                    (*(long*)&s.pc[s.pcIdx + 17]) == 23644237351223374L &&
                    (*(long*)&s.pc[s.pcIdx + 21]) == 22236836698259521L &&
                    (*(ushort*)&s.pc[s.pcIdx + 25]) == 78 &&
                    s.EnsureCharacters(26))
                {
                    s.pcIdx += 26;

                    bool DELEGATED_PORT_ANNOTATIONFlag;
                    // Fully qualified, because the property DELEGATED_PORT_ANNOTATION has the same
                    // name as its type.
                    OBJ.m_DELEGATED_PORT_ANNOTATION = ValreRex.ASLL.DELEGATED_PORT_ANNOTATION.FromXml(s, out DELEGATED_PORT_ANNOTATIONFlag);

                    if (DELEGATED_PORT_ANNOTATIONFlag == true)
                    {
                        s.EnsureBuffer(28);
                        if ((*(uint*)&s.pc[s.pcIdx + 0]) != 3080252u ||
                            (*(long*)&s.pc[s.pcIdx + 2]) != 19422099815071812L ||
                            (*(long*)&s.pc[s.pcIdx + 6]) != 19422134174548039L ||
                            (*(long*)&s.pc[s.pcIdx + 10]) != 22236866760474692L ||
                            (*(long*)&s.pc[s.pcIdx + 14]) != 18296066765226066L ||
                            (*(long*)&s.pc[s.pcIdx + 18]) != 23644237351223374L ||
                            (*(long*)&s.pc[s.pcIdx + 22]) != 22236836698259521L ||
                            (*(ushort*)&s.pc[s.pcIdx + 26]) != 78)
                        {
                            s.ReportEndTagMismatch("DELEGATED-PORT-ANNOTATION");
                        }
                        s.pcIdx += 27;

                        if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
                        {
                            s.pcIdx++;
                        }
                        else
                        {
                            s.SkipToElementEnd();
                        }
                    }
                }
                s.elemIdx--;

                s.ScanWs();

                //</autogen>

                #endregion

                #region COMPLEX TYPE 'PR-PORT-PROTOTYPEIO-HW-ABSTRACTION-SERVER-ANNOTATIONS' SINGLE 'IO-HW-ABSTRACTION-SERVER-ANNOTATIONS' ScanChildElements

                //<autogen>
                s.elemIdx++;
                // IO-HW-ABSTRACTION-SERVER-ANNOTATIONS has 36 characters, the longest name here.
                // Nine longs cover indexes 1 to 36: buffer 38, move 37, end buffer 39, move 38.
                s.elemStack[s.elemIdx] = "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS";
                s.EnsureBuffer(38);
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 60 &&
                    (*(ushort*)&s.pc[s.pcIdx + 1]) == 73 &&
                    (*(long*)&s.pc[s.pcIdx + 1]) == 20266391601872969L &&
                    (*(long*)&s.pc[s.pcIdx + 5]) == 18577627638726743L &&
                    (*(long*)&s.pc[s.pcIdx + 9]) == 18296225679016019L &&
                    (*(long*)&s.pc[s.pcIdx + 13]) == 22236836698259523L &&
                    (*(long*)&s.pc[s.pcIdx + 17]) == 19422129878270030L &&
                    (*(long*)&s.pc[s.pcIdx + 21]) == 23081244448653394L &&
                    (*(long*)&s.pc[s.pcIdx + 25]) == 21955383195140141L &&
                    (*(long*)&s.pc[s.pcIdx + 29]) == 23644177222074447L &&
                    (*(long*)&s.pc[s.pcIdx + 33]) == 23362758079610953L &&
                    s.EnsureCharacters(37))
                {
                    s.pcIdx += 37;

                    bool PR_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONSFlag;
                    OBJ.m_IO_HW_ABSTRACTION_SERVER_ANNOTATIONS = PR_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS.FromXml(s, out PR_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONSFlag);

                    if (PR_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONSFlag == true)
                    {
                        // 39 characters is the largest buffer request in this method. It covers
                        // nine longs reaching index 37 and the character checked at 38 after
                        // moving.
                        s.EnsureBuffer(39);
                        if ((*(uint*)&s.pc[s.pcIdx + 0]) != 3080252u ||
                            (*(long*)&s.pc[s.pcIdx + 2]) != 20266391601872969L ||
                            (*(long*)&s.pc[s.pcIdx + 6]) != 18577627638726743L ||
                            (*(long*)&s.pc[s.pcIdx + 10]) != 18296225679016019L ||
                            (*(long*)&s.pc[s.pcIdx + 14]) != 22236836698259523L ||
                            (*(long*)&s.pc[s.pcIdx + 18]) != 19422129878270030L ||
                            (*(long*)&s.pc[s.pcIdx + 22]) != 23081244448653394L ||
                            (*(long*)&s.pc[s.pcIdx + 26]) != 21955383195140141L ||
                            (*(long*)&s.pc[s.pcIdx + 30]) != 23644177222074447L ||
                            (*(long*)&s.pc[s.pcIdx + 34]) != 23362758079610953L)
                        {
                            s.ReportEndTagMismatch("IO-HW-ABSTRACTION-SERVER-ANNOTATIONS");
                        }
                        s.pcIdx += 38;

                        if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
                        {
                            s.pcIdx++;
                        }
                        else
                        {
                            s.SkipToElementEnd();
                        }
                    }
                }
                s.elemIdx--;

                s.ScanWs();

                //</autogen>

                #endregion

                #region COMPLEX TYPE 'PR-PORT-PROTOTYPEMODE-PORT-ANNOTATIONS' SINGLE 'MODE-PORT-ANNOTATIONS' ScanChildElements

                //<autogen>
                s.elemIdx++;
                // MODE-PORT-ANNOTATIONS has 21 characters: five longs plus a ushort at +21, buffer
                // 23, move 22, end buffer 24, move 23.
                s.elemStack[s.elemIdx] = "MODE-PORT-ANNOTATIONS";
                s.EnsureBuffer(23);
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 60 &&
                    (*(ushort*)&s.pc[s.pcIdx + 1]) == 77 &&
                    (*(long*)&s.pc[s.pcIdx + 1]) == 19422065455988813L &&
                    (*(long*)&s.pc[s.pcIdx + 5]) == 23081287397933101L &&
                    (*(long*)&s.pc[s.pcIdx + 9]) == 21955327359254612L &&
                    (*(long*)&s.pc[s.pcIdx + 13]) == 18296234268622926L &&
                    (*(long*)&s.pc[s.pcIdx + 17]) == 21955387490631764L &&
                    (*(ushort*)&s.pc[s.pcIdx + 21]) == 83 &&
                    s.EnsureCharacters(22))
                {
                    s.pcIdx += 22;

                    bool PR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONSFlag;
                    // An element in this slot is matched only when the preceding annotation slots
                    // have already been tried. The order is fixed by the sequence of blocks.
                    OBJ.m_MODE_PORT_ANNOTATIONS = PR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS.FromXml(s, out PR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONSFlag);

                    if (PR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONSFlag == true)
                    {
                        s.EnsureBuffer(24);
                        if ((*(uint*)&s.pc[s.pcIdx + 0]) != 3080252u ||
                            (*(long*)&s.pc[s.pcIdx + 2]) != 19422065455988813L ||
                            (*(long*)&s.pc[s.pcIdx + 6]) != 23081287397933101L ||
                            (*(long*)&s.pc[s.pcIdx + 10]) != 21955327359254612L ||
                            (*(long*)&s.pc[s.pcIdx + 14]) != 18296234268622926L ||
                            (*(long*)&s.pc[s.pcIdx + 18]) != 21955387490631764L ||
                            (*(ushort*)&s.pc[s.pcIdx + 22]) != 83)
                        {
                            s.ReportEndTagMismatch("MODE-PORT-ANNOTATIONS");
                        }
                        s.pcIdx += 23;

                        if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
                        {
                            s.pcIdx++;
                        }
                        else
                        {
                            s.SkipToElementEnd();
                        }
                    }
                }
                s.elemIdx--;

                s.ScanWs();

                //</autogen>

                #endregion

                #region COMPLEX TYPE 'PR-PORT-PROTOTYPENV-DATA-PORT-ANNOTATIONS' SINGLE 'NV-DATA-PORT-ANNOTATIONS' ScanChildElements

                //<autogen>
                s.elemIdx++;
                // NV-DATA-PORT-ANNOTATIONS has 24 characters, covered exactly by six longs at +1
                // to +21: buffer 26, move 25, end buffer 27, move 26.
                s.elemStack[s.elemIdx] = "NV-DATA-PORT-ANNOTATIONS";
                s.EnsureBuffer(26);
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 60 &&
                    (*(ushort*)&s.pc[s.pcIdx + 1]) == 78 &&
                    (*(long*)&s.pc[s.pcIdx + 1]) == 19140491695489102L &&
                    (*(long*)&s.pc[s.pcIdx + 5]) == 12666653130358849L &&
                    (*(long*)&s.pc[s.pcIdx + 9]) == 23644250236190800L &&
                    (*(long*)&s.pc[s.pcIdx + 13]) == 21955383195140141L &&
                    (*(long*)&s.pc[s.pcIdx + 17]) == 23644177222074447L &&
                    (*(long*)&s.pc[s.pcIdx + 21]) == 23362758079610953L &&
                    s.EnsureCharacters(25))
                {
                    s.pcIdx += 25;

                    bool PR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONSFlag;
                    // A null result with a false flag leaves nothing more to read for this slot,
                    // and the stack is popped below.
                    OBJ.m_NV_DATA_PORT_ANNOTATIONS = PR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS.FromXml(s, out PR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONSFlag);

                    if (PR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONSFlag == true)
                    {
                        s.EnsureBuffer(27);
                        if ((*(uint*)&s.pc[s.pcIdx + 0]) != 3080252u ||
                            (*(long*)&s.pc[s.pcIdx + 2]) != 19140491695489102L ||
                            (*(long*)&s.pc[s.pcIdx + 6]) != 12666653130358849L ||
                            (*(long*)&s.pc[s.pcIdx + 10]) != 23644250236190800L ||
                            (*(long*)&s.pc[s.pcIdx + 14]) != 21955383195140141L ||
                            (*(long*)&s.pc[s.pcIdx + 18]) != 23644177222074447L ||
                            (*(long*)&s.pc[s.pcIdx + 22]) != 23362758079610953L)
                        {
                            s.ReportEndTagMismatch("NV-DATA-PORT-ANNOTATIONS");
                        }
                        s.pcIdx += 26;

                        if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
                        {
                            s.pcIdx++;
                        }
                        else
                        {
                            s.SkipToElementEnd();
                        }
                    }
                }
                s.elemIdx--;

                s.ScanWs();

                //</autogen>

                #endregion

                #region COMPLEX TYPE 'PR-PORT-PROTOTYPEPARAMETER-PORT-ANNOTATIONS' SINGLE 'PARAMETER-PORT-ANNOTATIONS' ScanChildElements

                //<autogen>
                s.elemIdx++;
                // PARAMETER-PORT-ANNOTATIONS has 26 characters. Six longs and a uint at +25 cover
                // indexes 1 to 26: buffer 28, move 27, end buffer 29, move 28.
                s.elemStack[s.elemIdx] = "PARAMETER-PORT-ANNOTATIONS";
                s.EnsureBuffer(28);
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 60 &&
                    (*(ushort*)&s.pc[s.pcIdx + 1]) == 80 &&
                    (*(long*)&s.pc[s.pcIdx + 1]) == 18296225677770832L &&
                    (*(long*)&s.pc[s.pcIdx + 5]) == 19422134174810189L &&
                    (*(long*)&s.pc[s.pcIdx + 9]) == 22236866760474706L &&
                    (*(long*)&s.pc[s.pcIdx + 13]) == 18296066765226066L &&
                    (*(long*)&s.pc[s.pcIdx + 17]) == 23644237351223374L &&
                    (*(long*)&s.pc[s.pcIdx + 21]) == 22236836698259521L &&
                    (*(uint*)&s.pc[s.pcIdx + 25]) == 5439566u &&
                    s.EnsureCharacters(27))
                {
                    s.pcIdx += 27;

                    bool PR_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONSFlag;
                    // The flag follows the same convention as bScanEndTag.
                    OBJ.m_PARAMETER_PORT_ANNOTATIONS = PR_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS.FromXml(s, out PR_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONSFlag);

                    if (PR_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONSFlag == true)
                    {
                        s.EnsureBuffer(29);
                        if ((*(uint*)&s.pc[s.pcIdx + 0]) != 3080252u ||
                            (*(long*)&s.pc[s.pcIdx + 2]) != 18296225677770832L ||
                            (*(long*)&s.pc[s.pcIdx + 6]) != 19422134174810189L ||
                            (*(long*)&s.pc[s.pcIdx + 10]) != 22236866760474706L ||
                            (*(long*)&s.pc[s.pcIdx + 14]) != 18296066765226066L ||
                            (*(long*)&s.pc[s.pcIdx + 18]) != 23644237351223374L ||
                            (*(long*)&s.pc[s.pcIdx + 22]) != 22236836698259521L ||
                            (*(uint*)&s.pc[s.pcIdx + 26]) != 5439566u)
                        {
                            s.ReportEndTagMismatch("PARAMETER-PORT-ANNOTATIONS");
                        }
                        s.pcIdx += 28;

                        if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
                        {
                            s.pcIdx++;
                        }
                        else
                        {
                            s.SkipToElementEnd();
                        }
                    }
                }
                s.elemIdx--;

                s.ScanWs();

                //</autogen>

                #endregion

                #region COMPLEX TYPE 'R-PORT-PROTOTYPE-PROPS' SINGLE 'PORT-PROTOTYPE-PROPS' ScanChildElements

                //<autogen>
                s.elemIdx++;
                // PORT-PROTOTYPE-PROPS has 20 characters, covered by five longs: buffer 22, move
                // 21, end buffer 23, move 22, the same sizes as SHORT-NAME-FRAGMENTS.
                s.elemStack[s.elemIdx] = "PORT-PROTOTYPE-PROPS";
                s.EnsureBuffer(22);
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 60 &&
                    (*(ushort*)&s.pc[s.pcIdx + 1]) == 80 &&
                    (*(long*)&s.pc[s.pcIdx + 1]) == 23644250236190800L &&
                    (*(long*)&s.pc[s.pcIdx + 5]) == 22236875352703021L &&
                    (*(long*)&s.pc[s.pcIdx + 9]) == 25051633709678676L &&
                    (*(long*)&s.pc[s.pcIdx + 13]) == 22518191414902864L &&
                    (*(long*)&s.pc[s.pcIdx + 17]) == 23362766669545554L &&
                    s.EnsureCharacters(21))
                {
                    s.pcIdx += 21;

                    bool PR_PORT_PROTOTYPER_PORT_PROTOTYPE_PROPSFlag;
                    // R_PORT_PROTOTYPE_PROPS.FromXml is called for the tag PORT-PROTOTYPE-PROPS,
                    // matching the declared type ToXmlBase writes for this field.
                    OBJ.m_PORT_PROTOTYPE_PROPS = R_PORT_PROTOTYPE_PROPS.FromXml(s, out PR_PORT_PROTOTYPER_PORT_PROTOTYPE_PROPSFlag);

                    if (PR_PORT_PROTOTYPER_PORT_PROTOTYPE_PROPSFlag == true)
                    {
                        s.EnsureBuffer(23);
                        if ((*(uint*)&s.pc[s.pcIdx + 0]) != 3080252u ||
                            (*(long*)&s.pc[s.pcIdx + 2]) != 23644250236190800L ||
                            (*(long*)&s.pc[s.pcIdx + 6]) != 22236875352703021L ||
                            (*(long*)&s.pc[s.pcIdx + 10]) != 25051633709678676L ||
                            (*(long*)&s.pc[s.pcIdx + 14]) != 22518191414902864L ||
                            (*(long*)&s.pc[s.pcIdx + 18]) != 23362766669545554L)
                        {
                            s.ReportEndTagMismatch("PORT-PROTOTYPE-PROPS");
                        }
                        s.pcIdx += 22;

                        if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
                        {
                            s.pcIdx++;
                        }
                        else
                        {
                            s.SkipToElementEnd();
                        }
                    }
                }
                s.elemIdx--;

                s.ScanWs();

                //</autogen>

                #endregion

                #region COMPLEX TYPE 'PR-PORT-PROTOTYPESENDER-RECEIVER-ANNOTATIONS' SINGLE 'SENDER-RECEIVER-ANNOTATIONS' ScanChildElements

                //<autogen>
                s.elemIdx++;
                // SENDER-RECEIVER-ANNOTATIONS has 27 characters. Six longs, a uint at +25 and a
                // ushort at +27 cover indexes 1 to 27: buffer 29, move 28, end buffer 30, move 29.
                s.elemStack[s.elemIdx] = "SENDER-RECEIVER-ANNOTATIONS";
                s.EnsureBuffer(29);
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 60 &&
                    (*(ushort*)&s.pc[s.pcIdx + 1]) == 83 &&
                    (*(long*)&s.pc[s.pcIdx + 1]) == 19140633428295763L &&
                    (*(long*)&s.pc[s.pcIdx + 5]) == 23081141369176133L &&
                    (*(long*)&s.pc[s.pcIdx + 9]) == 20547969657012293L &&
                    (*(long*)&s.pc[s.pcIdx + 13]) == 12666726143819862L &&
                    (*(long*)&s.pc[s.pcIdx + 17]) == 22236858172702785L &&
                    (*(long*)&s.pc[s.pcIdx + 21]) == 20548034081390676L &&
                    (*(uint*)&s.pc[s.pcIdx + 25]) == 5111887u &&
                    (*(ushort*)&s.pc[s.pcIdx + 27]) == 83 &&
                    s.EnsureCharacters(28))
                {
                    s.pcIdx += 28;

                    bool PR_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONSFlag;
                    // The result is stored even when the flag is false. The flag only controls
                    // whether an end tag follows.
                    OBJ.m_SENDER_RECEIVER_ANNOTATIONS = PR_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS.FromXml(s, out PR_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONSFlag);

                    if (PR_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONSFlag == true)
                    {
                        s.EnsureBuffer(30);
                        if ((*(uint*)&s.pc[s.pcIdx + 0]) != 3080252u ||
                            (*(long*)&s.pc[s.pcIdx + 2]) != 19140633428295763L ||
                            (*(long*)&s.pc[s.pcIdx + 6]) != 23081141369176133L ||
                            (*(long*)&s.pc[s.pcIdx + 10]) != 20547969657012293L ||
                            (*(long*)&s.pc[s.pcIdx + 14]) != 12666726143819862L ||
                            (*(long*)&s.pc[s.pcIdx + 18]) != 22236858172702785L ||
                            (*(long*)&s.pc[s.pcIdx + 22]) != 20548034081390676L ||
                            (*(uint*)&s.pc[s.pcIdx + 26]) != 5111887u ||
                            (*(ushort*)&s.pc[s.pcIdx + 28]) != 83)
                        {
                            s.ReportEndTagMismatch("SENDER-RECEIVER-ANNOTATIONS");
                        }
                        s.pcIdx += 29;

                        if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
                        {
                            s.pcIdx++;
                        }
                        else
                        {
                            s.SkipToElementEnd();
                        }
                    }
                }
                s.elemIdx--;

                s.ScanWs();

                //</autogen>

                #endregion

                #region COMPLEX TYPE 'PR-PORT-PROTOTYPETRIGGER-PORT-ANNOTATIONS' SINGLE 'TRIGGER-PORT-ANNOTATIONS' ScanChildElements

                //<autogen>
                s.elemIdx++;
                // TRIGGER-PORT-ANNOTATIONS has 24 characters, the same length as
                // NV-DATA-PORT-ANNOTATIONS, so the sizes are again 26, 25, 27 and 26.
                s.elemStack[s.elemIdx] = "TRIGGER-PORT-ANNOTATIONS";
                s.EnsureBuffer(26);
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 60 &&
                    (*(ushort*)&s.pc[s.pcIdx + 1]) == 84 &&
                    (*(long*)&s.pc[s.pcIdx + 1]) == 19985036884443220L &&
                    (*(long*)&s.pc[s.pcIdx + 5]) == 12666726143819847L &&
                    (*(long*)&s.pc[s.pcIdx + 9]) == 23644250236190800L &&
                    (*(long*)&s.pc[s.pcIdx + 13]) == 21955383195140141L &&
                    (*(long*)&s.pc[s.pcIdx + 17]) == 23644177222074447L &&
                    (*(long*)&s.pc[s.pcIdx + 21]) == 23362758079610953L &&
                    s.EnsureCharacters(25))
                {
                    s.pcIdx += 25;

                    bool PR_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONSFlag;
                    // The last annotation slot. After it comes VARIATION-POINT, then the specs and
                    // interface reference.
                    OBJ.m_TRIGGER_PORT_ANNOTATIONS = PR_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS.FromXml(s, out PR_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONSFlag);

                    if (PR_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONSFlag == true)
                    {
                        s.EnsureBuffer(27);
                        if ((*(uint*)&s.pc[s.pcIdx + 0]) != 3080252u ||
                            (*(long*)&s.pc[s.pcIdx + 2]) != 19985036884443220L ||
                            (*(long*)&s.pc[s.pcIdx + 6]) != 12666726143819847L ||
                            (*(long*)&s.pc[s.pcIdx + 10]) != 23644250236190800L ||
                            (*(long*)&s.pc[s.pcIdx + 14]) != 21955383195140141L ||
                            (*(long*)&s.pc[s.pcIdx + 18]) != 23644177222074447L ||
                            (*(long*)&s.pc[s.pcIdx + 22]) != 23362758079610953L)
                        {
                            s.ReportEndTagMismatch("TRIGGER-PORT-ANNOTATIONS");
                        }
                        s.pcIdx += 26;

                        if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
                        {
                            s.pcIdx++;
                        }
                        else
                        {
                            s.SkipToElementEnd();
                        }
                    }
                }
                s.elemIdx--;

                s.ScanWs();

                //</autogen>

                #endregion

                #region COMPLEX TYPE 'VARIATION-POINT' SINGLE 'VARIATION-POINT' ScanChildElements

                //<autogen>
                s.elemIdx++;
                // VARIATION-POINT has 15 characters. Three longs, a uint at +13 and a ushort at
                // +15 cover indexes 1 to 15: buffer 17, move 16, end buffer 18, move 17.
                s.elemStack[s.elemIdx] = "VARIATION-POINT";
                s.EnsureBuffer(17);
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 60 &&
                    (*(ushort*)&s.pc[s.pcIdx + 1]) == 86 &&
                    (*(long*)&s.pc[s.pcIdx + 1]) == 20548025491456086L &&
                    (*(long*)&s.pc[s.pcIdx + 5]) == 22236836698259521L &&
                    (*(long*)&s.pc[s.pcIdx + 9]) == 22236866760474702L &&
                    (*(uint*)&s.pc[s.pcIdx + 13]) == 5111881u &&
                    (*(ushort*)&s.pc[s.pcIdx + 15]) == 84 &&
                    s.EnsureCharacters(16))
                {
                    s.pcIdx += 16;

                    bool VARIATION_POINTFlag;
                    // Fully qualified, because the property VARIATION_POINT has the same name as
                    // its type.
                    OBJ.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out VARIATION_POINTFlag);

                    if (VARIATION_POINTFlag == true)
                    {
                        s.EnsureBuffer(18);
                        if ((*(uint*)&s.pc[s.pcIdx + 0]) != 3080252u ||
                            (*(long*)&s.pc[s.pcIdx + 2]) != 20548025491456086L ||
                            (*(long*)&s.pc[s.pcIdx + 6]) != 22236836698259521L ||
                            (*(long*)&s.pc[s.pcIdx + 10]) != 22236866760474702L ||
                            (*(uint*)&s.pc[s.pcIdx + 14]) != 5111881u ||
                            (*(ushort*)&s.pc[s.pcIdx + 16]) != 84)
                        {
                            s.ReportEndTagMismatch("VARIATION-POINT");
                        }
                        s.pcIdx += 17;

                        if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
                        {
                            s.pcIdx++;
                        }
                        else
                        {
                            s.SkipToElementEnd();
                        }
                    }
                }
                s.elemIdx--;

                s.ScanWs();

                //</autogen>

                #endregion

                #region COMPLEX TYPE 'PR-PORT-PROTOTYPEPROVIDED-COM-SPECS' SINGLE 'PROVIDED-COM-SPECS' ScanChildElements

                //<autogen>
                s.elemIdx++;
                // PROVIDED-COM-SPECS has 18 characters. Four longs and a uint at +17 cover indexes
                // 1 to 18: buffer 20, move 19, end buffer 21, move 20.
                s.elemStack[s.elemIdx] = "PROVIDED-COM-SPECS";
                s.EnsureBuffer(20);
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 60 &&
                    (*(ushort*)&s.pc[s.pcIdx + 1]) == 80 &&
                    (*(long*)&s.pc[s.pcIdx + 1]) == 24207187304906832L &&
                    (*(long*)&s.pc[s.pcIdx + 5]) == 19140594773524553L &&
                    (*(long*)&s.pc[s.pcIdx + 9]) == 21673912513527853L &&
                    (*(long*)&s.pc[s.pcIdx + 13]) == 19422116995858477L &&
                    (*(uint*)&s.pc[s.pcIdx + 17]) == 5439555u &&
                    s.EnsureCharacters(19))
                {
                    s.pcIdx += 19;

                    bool PR_PORT_PROTOTYPEPROVIDED_COM_SPECSFlag;
                    // A wrapper type parses the content. Its flag decides whether the end tag is
                    // matched here.
                    OBJ.m_PROVIDED_COM_SPECS = PR_PORT_PROTOTYPEPROVIDED_COM_SPECS.FromXml(s, out PR_PORT_PROTOTYPEPROVIDED_COM_SPECSFlag);

                    if (PR_PORT_PROTOTYPEPROVIDED_COM_SPECSFlag == true)
                    {
                        s.EnsureBuffer(21);
                        if ((*(uint*)&s.pc[s.pcIdx + 0]) != 3080252u ||
                            (*(long*)&s.pc[s.pcIdx + 2]) != 24207187304906832L ||
                            (*(long*)&s.pc[s.pcIdx + 6]) != 19140594773524553L ||
                            (*(long*)&s.pc[s.pcIdx + 10]) != 21673912513527853L ||
                            (*(long*)&s.pc[s.pcIdx + 14]) != 19422116995858477L ||
                            (*(uint*)&s.pc[s.pcIdx + 18]) != 5439555u)
                        {
                            s.ReportEndTagMismatch("PROVIDED-COM-SPECS");
                        }
                        s.pcIdx += 20;

                        if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
                        {
                            s.pcIdx++;
                        }
                        else
                        {
                            s.SkipToElementEnd();
                        }
                    }
                }
                s.elemIdx--;

                s.ScanWs();

                //</autogen>

                #endregion

                #region COMPLEX TYPE 'PR-PORT-PROTOTYPEREQUIRED-COM-SPECS' SINGLE 'REQUIRED-COM-SPECS' ScanChildElements

                //<autogen>
                s.elemIdx++;
                // REQUIRED-COM-SPECS is also 18 characters long, so the sizes repeat those of
                // PROVIDED-COM-SPECS. The last two longs and the uint are the same values used
                // there.
                s.elemStack[s.elemIdx] = "REQUIRED-COM-SPECS";
                s.EnsureBuffer(20);
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 60 &&
                    (*(ushort*)&s.pc[s.pcIdx + 1]) == 82 &&
                    (*(long*)&s.pc[s.pcIdx + 1]) == 23925720917278802L &&
                    (*(long*)&s.pc[s.pcIdx + 5]) == 19140594774442057L &&
                    (*(long*)&s.pc[s.pcIdx + 9]) == 21673912513527853L &&
                    (*(long*)&s.pc[s.pcIdx + 13]) == 19422116995858477L &&
                    (*(uint*)&s.pc[s.pcIdx + 17]) == 5439555u &&
                    s.EnsureCharacters(19))
                {
                    s.pcIdx += 19;

                    bool PR_PORT_PROTOTYPEREQUIRED_COM_SPECSFlag;
                    // Tried only after the PROVIDED-COM-SPECS slot, matching the write order in
                    // ToXmlBase.
                    OBJ.m_REQUIRED_COM_SPECS = PR_PORT_PROTOTYPEREQUIRED_COM_SPECS.FromXml(s, out PR_PORT_PROTOTYPEREQUIRED_COM_SPECSFlag);

                    if (PR_PORT_PROTOTYPEREQUIRED_COM_SPECSFlag == true)
                    {
                        s.EnsureBuffer(21);
                        if ((*(uint*)&s.pc[s.pcIdx + 0]) != 3080252u ||
                            (*(long*)&s.pc[s.pcIdx + 2]) != 23925720917278802L ||
                            (*(long*)&s.pc[s.pcIdx + 6]) != 19140594774442057L ||
                            (*(long*)&s.pc[s.pcIdx + 10]) != 21673912513527853L ||
                            (*(long*)&s.pc[s.pcIdx + 14]) != 19422116995858477L ||
                            (*(uint*)&s.pc[s.pcIdx + 18]) != 5439555u)
                        {
                            s.ReportEndTagMismatch("REQUIRED-COM-SPECS");
                        }
                        s.pcIdx += 20;

                        if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
                        {
                            s.pcIdx++;
                        }
                        else
                        {
                            s.SkipToElementEnd();
                        }
                    }
                }
                s.elemIdx--;

                s.ScanWs();

                //</autogen>

                #endregion

                #region COMPLEX TYPE 'PR-PORT-PROTOTYPEPROVIDED-REQUIRED-INTERFACE-TREF' SINGLE 'PROVIDED-REQUIRED-INTERFACE-TREF' ScanChildElements

                //<autogen>
                s.elemIdx++;
                // PROVIDED-REQUIRED-INTERFACE-TREF has 32 characters, covered by eight longs at +1
                // to +29: buffer 34, move 33, end buffer 35, move 34.
                s.elemStack[s.elemIdx] = "PROVIDED-REQUIRED-INTERFACE-TREF";
                s.EnsureBuffer(34);
                // The first two longs match those of the PROVIDED-COM-SPECS slot. After a
                // PROVIDED-COM-SPECS element, this test is the one that tells the two names apart.
                if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 60 &&
                    (*(ushort*)&s.pc[s.pcIdx + 1]) == 80 &&
                    (*(long*)&s.pc[s.pcIdx + 1]) == 24207187304906832L &&
                    (*(long*)&s.pc[s.pcIdx + 5]) == 19140594773524553L &&
                    (*(long*)&s.pc[s.pcIdx + 9]) == 22799769471680557L &&
                    (*(long*)&s.pc[s.pcIdx + 13]) == 19422125585137749L &&
                    (*(long*)&s.pc[s.pcIdx + 17]) == 21955361718992964L &&
                    (*(long*)&s.pc[s.pcIdx + 21]) == 19703600561586260L &&
                    (*(long*)&s.pc[s.pcIdx + 25]) == 12666670309113921L &&
                    (*(long*)&s.pc[s.pcIdx + 29]) == 19703544727863380L &&
                    s.EnsureCharacters(33))
                {
                    s.pcIdx += 33;

                    bool PR_PORT_PROTOTYPEPROVIDED_REQUIRED_INTERFACE_TREFFlag;
                    // The last slot. After it returns and whitespace is skipped, control leaves
                    // the content branch with the cursor wherever this block left it.
                    OBJ.m_PROVIDED_REQUIRED_INTERFACE_TREF = PR_PORT_PROTOTYPEPROVIDED_REQUIRED_INTERFACE_TREF.FromXml(s, out PR_PORT_PROTOTYPEPROVIDED_REQUIRED_INTERFACE_TREFFlag);

                    if (PR_PORT_PROTOTYPEPROVIDED_REQUIRED_INTERFACE_TREFFlag == true)
                    {
                        s.EnsureBuffer(35);
                        if ((*(uint*)&s.pc[s.pcIdx + 0]) != 3080252u ||
                            (*(long*)&s.pc[s.pcIdx + 2]) != 24207187304906832L ||
                            (*(long*)&s.pc[s.pcIdx + 6]) != 19140594773524553L ||
                            (*(long*)&s.pc[s.pcIdx + 10]) != 22799769471680557L ||
                            (*(long*)&s.pc[s.pcIdx + 14]) != 19422125585137749L ||
                            (*(long*)&s.pc[s.pcIdx + 18]) != 21955361718992964L ||
                            (*(long*)&s.pc[s.pcIdx + 22]) != 19703600561586260L ||
                            (*(long*)&s.pc[s.pcIdx + 26]) != 12666670309113921L ||
                            (*(long*)&s.pc[s.pcIdx + 30]) != 19703544727863380L)
                        {
                            s.ReportEndTagMismatch("PROVIDED-REQUIRED-INTERFACE-TREF");
                        }
                        s.pcIdx += 34;

                        if ((*(ushort*)&s.pc[s.pcIdx + 0]) == 62)
                        {
                            s.pcIdx++;
                        }
                        else
                        {
                            s.SkipToElementEnd();
                        }
                    }
                }
                s.elemIdx--;

                // The cursor is left after trailing whitespace. When this method was called by
                // another block, that block then matches this element's end tag, because
                // bScanEndTag is true.
                s.ScanWs();

                //</autogen>

                #endregion

            }
            else
            {
                // With no content there is nothing after the start tag to read, so only whitespace
                // is skipped.
                s.ScanWs();
            }

            // The object is returned whether or not any child was found. A child appearing after a
            // later slot has already been tried is not matched by its own block, so its field
            // stays null.
            return OBJ;
        }

        #endregion
    }
}
