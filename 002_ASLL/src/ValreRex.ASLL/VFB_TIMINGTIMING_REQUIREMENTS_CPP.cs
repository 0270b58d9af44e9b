/*
 * Converts a timing-requirements element to and from XML text, keeping its children as one ordered
 * list of ARIdentifiable objects, each of one of twelve concrete constraint or event-triggering
 * types. For writing, the public ToXml emits an opening tag, asks each child of a listed type to
 * write itself under a fixed element name, then closes the tag. For reading, FromXml(string) opens
 * a scanner and hands it to the scanner-based FromXml, which reads children in document order and
 * passes each body to that child type's FromXml. All these calls share the scanner's position I,
 * level iLvl and Tags array.
 */
using ValreRex.Xml.Dialects.File_VFB_TIMINGTIMING_REQUIREMENTS_CPP;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public  partial class VFB_TIMINGTIMING_REQUIREMENTS // complexType
	{
        /// <summary>
        /// Stays null until the first recognized child is read; FromXml creates it lazily and trims
        /// its capacity at the end. ToXml treats null like an empty list and writes only the
        /// opening and end tags. Entries keep document order, and ToXml writes them back in that
        /// order.
        /// </summary>
        protected System.Collections.Generic.List<ARIdentifiable> m_Choice = null;
        /// <summary>
        /// Hands out the list reference itself, so entries added through the getter are exactly
        /// what ToXml writes; assigning null removes all children from the output.
        /// </summary>
        public System.Collections.Generic.List<ARIdentifiable> Choice { get => m_Choice; set => m_Choice = value; }


        /// <summary>
        /// Writes the whole element named sTag through the internal overload and then ends the
        /// output with a carriage return and line feed after the end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            DevTools.DebugSupport.CheckCaller();
            // Supplying the third argument selects the internal overload, which writes the opening
            // tag, the children and the end tag but nothing after it.
            ToXml(sbXml, sTag, true);
            // Only this entry point adds the line break after the end tag; the internal overload
            // stops right after AppendEndTag.
            sbXml.Append('\r', '\n');
        }


		/// <summary>
		/// Writes the opening tag plus a line break, then each child whose runtime type is one of
		/// the twelve listed types, then the end tag for the same sTag, and appends nothing after
		/// that.
		/// </summary>
		internal void ToXml(XmlStreamWriter sbXml, string sTag, bool bDummy)
		{
			// Requests one character more than the opening tag needs. For sTag
			// "TIMING-REQUIREMENTS" (19 characters) the opening writes '<', the name, '>', CR and
			// LF, which is 23 characters, and 5 + 19 gives 24. A null sTag throws on Length here,
			// before anything is written.
			int iRequired = 5 + sTag.Length;
			sbXml.Reserve((uint)iRequired);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // This line break is written even when m_Choice is null or empty, so the opening tag
            // always ends its own line.
            sbXml.Append('>', '\r', '\n');
            // With a null list no children are written, but the end tag below still follows the
            // opening tag.
            if (m_Choice != null)
            {
                // Walks the list in stored order, so a list filled by FromXml is written back in
                // the order it was read.
                foreach (ARIdentifiable obj in m_Choice)
                {
                    // Every entry is tested against each listed type with separate if statements,
                    // not else-if. A null entry fails every is test and is skipped. An entry whose
                    // type is not among the twelve listed here produces no output at all.
                    if (obj is AGE_CONSTRAINT)
                        (obj as AGE_CONSTRAINT).ToXml(sbXml, "AGE-CONSTRAINT", "AGE-CONSTRAINT");
                    // Each child receives its fixed element name, passed twice; the name written
                    // for a child depends only on its runtime type and never on sTag.
                    if (obj is ARBITRARY_EVENT_TRIGGERING)
                        (obj as ARBITRARY_EVENT_TRIGGERING).ToXml(sbXml, "ARBITRARY-EVENT-TRIGGERING", "ARBITRARY-EVENT-TRIGGERING");
                    if (obj is BURST_PATTERN_EVENT_TRIGGERING)
                        (obj as BURST_PATTERN_EVENT_TRIGGERING).ToXml(sbXml, "BURST-PATTERN-EVENT-TRIGGERING", "BURST-PATTERN-EVENT-TRIGGERING");
                    if (obj is CONCRETE_PATTERN_EVENT_TRIGGERING)
                        (obj as CONCRETE_PATTERN_EVENT_TRIGGERING).ToXml(sbXml, "CONCRETE-PATTERN-EVENT-TRIGGERING", "CONCRETE-PATTERN-EVENT-TRIGGERING");
                    if (obj is EXECUTION_ORDER_CONSTRAINT)
                        (obj as EXECUTION_ORDER_CONSTRAINT).ToXml(sbXml, "EXECUTION-ORDER-CONSTRAINT", "EXECUTION-ORDER-CONSTRAINT");
                    if (obj is EXECUTION_TIME_CONSTRAINT)
                        (obj as EXECUTION_TIME_CONSTRAINT).ToXml(sbXml, "EXECUTION-TIME-CONSTRAINT", "EXECUTION-TIME-CONSTRAINT");
                    if (obj is LATENCY_TIMING_CONSTRAINT)
                        (obj as LATENCY_TIMING_CONSTRAINT).ToXml(sbXml, "LATENCY-TIMING-CONSTRAINT", "LATENCY-TIMING-CONSTRAINT");
                    if (obj is OFFSET_TIMING_CONSTRAINT)
                        (obj as OFFSET_TIMING_CONSTRAINT).ToXml(sbXml, "OFFSET-TIMING-CONSTRAINT", "OFFSET-TIMING-CONSTRAINT");
                    if (obj is PERIODIC_EVENT_TRIGGERING)
                        (obj as PERIODIC_EVENT_TRIGGERING).ToXml(sbXml, "PERIODIC-EVENT-TRIGGERING", "PERIODIC-EVENT-TRIGGERING");
                    if (obj is SPORADIC_EVENT_TRIGGERING)
                        (obj as SPORADIC_EVENT_TRIGGERING).ToXml(sbXml, "SPORADIC-EVENT-TRIGGERING", "SPORADIC-EVENT-TRIGGERING");
                    // SYNCHRONIZATION_POINT_CONSTRAINT and SYNCHRONIZATION_TIMING_CONSTRAINT are
                    // separate types with separate element names, and the runtime type of obj
                    // alone decides which name is written.
                    if (obj is SYNCHRONIZATION_POINT_CONSTRAINT)
                        (obj as SYNCHRONIZATION_POINT_CONSTRAINT).ToXml(sbXml, "SYNCHRONIZATION-POINT-CONSTRAINT", "SYNCHRONIZATION-POINT-CONSTRAINT");
                    if (obj is SYNCHRONIZATION_TIMING_CONSTRAINT)
                        (obj as SYNCHRONIZATION_TIMING_CONSTRAINT).ToXml(sbXml, "SYNCHRONIZATION-TIMING-CONSTRAINT", "SYNCHRONIZATION-TIMING-CONSTRAINT");
                }
            }
            // Closes with the same sTag used for the opening tag; no line break is added at this
            // level.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses XML text into a new object. The scanner is created with the root tag name
        /// TIMING-REQUIREMENTS and its third argument set to false before it is handed to the
        /// scanner-based overload.
        /// </summary>
        public static VFB_TIMINGTIMING_REQUIREMENTS FromXml(string sXml)
        {
            DevTools.DebugSupport.CheckCaller();

            // The using block disposes the scanner after parsing, both when FromXml returns and
            // when it throws.
            using (global::Native.XmlStreamScanner xss = new global::Native.XmlStreamScanner(sXml, "TIMING-REQUIREMENTS", false))
            {
                // The end-tag flag reported by the inner parser is not used at this level; only
                // the object is returned.
                return FromXml(xss, out bool bScanEndTag);
            }
        }
        /// <summary>
        /// Parses the body of an element whose '&lt;' and name the caller has already passed,
        /// starting at xss.I. It returns the object and sets bScanEndTag to tell the caller whether
        /// an end tag is still left to consume. This is the same contract the method relies on
        /// below when it calls each child type's FromXml.
        /// </summary>
        internal unsafe static VFB_TIMINGTIMING_REQUIREMENTS FromXml(global::Native.XmlStreamScanner xss, out bool bScanEndTag)
        {
            // A fresh object is returned even when the element has no children; its m_Choice then
            // stays null.
            VFB_TIMINGTIMING_REQUIREMENTS oResult = new VFB_TIMINGTIMING_REQUIREMENTS();
            // Defaults to true for the case where the opening tag closes right after the name.
            bScanEndTag = true;
            // A '>' directly after the name is consumed here. Otherwise EoScanComplexElemTag deals
            // with the rest of the opening tag, and its result decides whether children and an end
            // tag follow.
            if (xss.Xss[xss.I] == '>')
                xss.I++;
            else
                bScanEndTag = xss.EoScanComplexElemTag();
            // When bScanEndTag is false there is no child content to read, so only
            // EoScanComplexElemText runs and the result keeps a null list.
            if (bScanEndTag)
            {
                // Each pass reads at most one child. It tries the twelve tags in a fixed order,
                // takes the first match, appends that child and starts over; a pass that matches
                // none of them ends the loop.
                while (true)
                {
                // Runs at the top of every pass, before the tag tests, so every test starts from
                // the position this call leaves.
                xss.EoScanComplexElemText();
                // Reset on every pass. It stays null unless a tag test below succeeds, and each
                // later block is guarded by oChoice == null, so only the first matching block
                // reads a child.
                ARIdentifiable oChoice = null;
                // Raises the level for this attempt and stores the candidate name there. The
                // decrement after the block undoes it whether or not the tag matched, so iLvl is
                // the same before and after every attempt.
                xss.iLvl++;
                xss.Tags[xss.iLvl] = "AGE-CONSTRAINT";
                // Requests 16 characters, one more than the 15 that the opening test reads and the
                // advance skips: '<' plus the 14-character name, before the raw pointer reads
                // below.
                xss.Reserve((uint)(2 * 8));
                // Compares through raw char pointers. Each long read checks four 16-bit characters
                // at once, an int read checks two, and a difference of zero means equal. The '<'
                // check and the single character at I+2 come first, so the && chain usually stops
                // before the wider reads. Longs at I+1, I+5 and I+9 and an int at I+13 cover the
                // 14 characters after '<', and EoScanSExpected2(15) is reached only when all of
                // them match.
                if (
                    *(xss.Xss + xss.I) == '<' && *(xss.Xss + xss.I + 2) == 'G' &&
                      ((*((long*)((xss.Xss + xss.I + 1)))) - 0x2D004500470041L) == 0 &&
                      ((*((long*)((xss.Xss + xss.I + 5)))) - 0x53004E004F0043L) == 0 &&
                      ((*((long*)((xss.Xss + xss.I + 9)))) - 0x49004100520054L) == 0 &&
                      ((*((int*)((xss.Xss + xss.I + 13)))) - 0x54004E) == 0 &&
                      xss.EoScanSExpected2(15))
                {
                    // Moves past '<' and the 14-character name, leaving the position where the
                    // child's own opening tag continues, which is what FromXml expects on entry.
                    xss.I += 15;
                    if (oChoice != null)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnidentifiedXDescXExpectedXFoundXFoundXFound, "AGE-CONSTRAINT", xss.sXml);
                    bool _bScanEndTag;
                    // The child parses its own tag remainder, content and nested elements, and
                    // reports through _bScanEndTag whether its end tag is still left for this
                    // method to consume.
                    oChoice = AGE_CONSTRAINT.FromXml(xss, out _bScanEndTag);
                    // When the child reports false it has already finished its element, so no
                    // end-tag test runs and the position is left where the child stopped.
                    if (_bScanEndTag)
                    {
                        // 17 characters are requested, one more than the 16 that the end-tag test
                        // reads and skips: two leading characters plus the 14-character name.
                        xss.Reserve((uint)17);
                        // Unlike the opening test, the differences are OR-ed together, so a
                        // mismatch anywhere makes the whole value nonzero and BreakCheck receives
                        // the expected name. The first int covers the two characters before the
                        // name and is widened through uint, so its value is zero-extended and not
                        // sign-extended before the subtraction.
                        if (
                            (((long)((uint)*((int*)((xss.Xss + xss.I)))) - 0x2F003C) |
                            ((*((long*)((xss.Xss + xss.I + 2)))) - 0x2D004500470041L) |
                            ((*((long*)((xss.Xss + xss.I + 6)))) - 0x53004E004F0043L) |
                            ((*((long*)((xss.Xss + xss.I + 10)))) - 0x49004100520054L) |
                            ((*((int*)((xss.Xss + xss.I + 14)))) - 0x54004E)) != 0
                            ) xss.BreakCheck("AGE-CONSTRAINT");
                        // Skips the 16 characters of the end tag. A '>' right after them is
                        // consumed directly, and anything else is left to EoScanEndElemTag.
                        xss.I += 16;
                        if (xss.Xss[xss.I] == '>')
                            xss.I++;
                        else
                            xss.EoScanEndElemTag();
                    }
                }
                // Undoes the increment made for this attempt, whether or not the tag matched.
                xss.iLvl--;

                // Entered only when no earlier block produced a child; the order of these blocks
                // fixes which tag is tried first.
                if (oChoice == null)
                {
                    xss.iLvl++;
                    xss.Tags[xss.iLvl] = "ARBITRARY-EVENT-TRIGGERING";
                    // 2 * 14 = 28, one more than the 27 characters of '<' plus the 26-character
                    // name.
                    xss.Reserve((uint)(2 * 14));
                    // Six longs starting at I+1 cover 24 characters and the int at I+25 covers the
                    // last two, 26 in all after '<'. The position used by EoScanSExpected2 is 27,
                    // just past the name.
                    if (
                        *(xss.Xss + xss.I) == '<' && *(xss.Xss + xss.I + 2) == 'R' &&
                          ((*((long*)((xss.Xss + xss.I + 1)))) - 0x49004200520041L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 5)))) - 0x52004100520054L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 9)))) - 0x560045002D0059L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 13)))) - 0x2D0054004E0045L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 17)))) - 0x47004900520054L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 21)))) - 0x49005200450047L) == 0 &&
                          ((*((int*)((xss.Xss + xss.I + 25)))) - 0x47004E) == 0 &&
                          xss.EoScanSExpected2(27))
                    {
                        xss.I += 27;
                        if (oChoice != null)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnidentifiedXDescXExpectedXFoundXFoundXFound, "ARBITRARY-EVENT-TRIGGERING", xss.sXml);
                        bool _bScanEndTag;
                        // Child parsing and the end-tag handling that follows it work the same way
                        // as in the first block, with the longer name.
                        oChoice = ARBITRARY_EVENT_TRIGGERING.FromXml(xss, out _bScanEndTag);
                        if (_bScanEndTag)
                        {
                            // 29 is one more than the 28 characters of the end tag: two leading
                            // characters plus 26 for the name.
                            xss.Reserve((uint)29);
                            if (
                                (((long)((uint)*((int*)((xss.Xss + xss.I)))) - 0x2F003C) |
                                ((*((long*)((xss.Xss + xss.I + 2)))) - 0x49004200520041L) |
                                ((*((long*)((xss.Xss + xss.I + 6)))) - 0x52004100520054L) |
                                ((*((long*)((xss.Xss + xss.I + 10)))) - 0x560045002D0059L) |
                                ((*((long*)((xss.Xss + xss.I + 14)))) - 0x2D0054004E0045L) |
                                ((*((long*)((xss.Xss + xss.I + 18)))) - 0x47004900520054L) |
                                ((*((long*)((xss.Xss + xss.I + 22)))) - 0x49005200450047L) |
                                ((*((int*)((xss.Xss + xss.I + 26)))) - 0x47004E)) != 0
                                ) xss.BreakCheck("ARBITRARY-EVENT-TRIGGERING");
                            // Skips those 28 characters; a '>' right after them is consumed here,
                            // and anything else goes to EoScanEndElemTag.
                            xss.I += 28;
                            if (xss.Xss[xss.I] == '>')
                                xss.I++;
                            else
                                xss.EoScanEndElemTag();
                        }
                    }
                    // Restores iLvl for the next candidate.
                    xss.iLvl--;
                }

                if (oChoice == null)
                {
                    xss.iLvl++;
                    xss.Tags[xss.iLvl] = "BURST-PATTERN-EVENT-TRIGGERING";
                    // 2 * 16 = 32, one more than the 31 characters of '<' plus the 30-character
                    // name.
                    xss.Reserve((uint)(2 * 16));
                    // Seven longs cover 28 characters after '<' and the int at I+29 covers the
                    // last two, 30 in all.
                    if (
                        *(xss.Xss + xss.I) == '<' && *(xss.Xss + xss.I + 2) == 'U' &&
                          ((*((long*)((xss.Xss + xss.I + 1)))) - 0x53005200550042L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 5)))) - 0x410050002D0054L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 9)))) - 0x52004500540054L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 13)))) - 0x560045002D004EL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 17)))) - 0x2D0054004E0045L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 21)))) - 0x47004900520054L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 25)))) - 0x49005200450047L) == 0 &&
                          ((*((int*)((xss.Xss + xss.I + 29)))) - 0x47004E) == 0 &&
                          xss.EoScanSExpected2(31))
                    {
                        xss.I += 31;
                        if (oChoice != null)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnidentifiedXDescXExpectedXFoundXFoundXFound, "BURST-PATTERN-EVENT-TRIGGERING", xss.sXml);
                        bool _bScanEndTag;
                        oChoice = BURST_PATTERN_EVENT_TRIGGERING.FromXml(xss, out _bScanEndTag);
                        if (_bScanEndTag)
                        {
                            // 33 is the 32 end-tag characters (two leading plus 30 for the name)
                            // plus one.
                            xss.Reserve((uint)33);
                            if (
                                (((long)((uint)*((int*)((xss.Xss + xss.I)))) - 0x2F003C) |
                                ((*((long*)((xss.Xss + xss.I + 2)))) - 0x53005200550042L) |
                                ((*((long*)((xss.Xss + xss.I + 6)))) - 0x410050002D0054L) |
                                ((*((long*)((xss.Xss + xss.I + 10)))) - 0x52004500540054L) |
                                ((*((long*)((xss.Xss + xss.I + 14)))) - 0x560045002D004EL) |
                                ((*((long*)((xss.Xss + xss.I + 18)))) - 0x2D0054004E0045L) |
                                ((*((long*)((xss.Xss + xss.I + 22)))) - 0x47004900520054L) |
                                ((*((long*)((xss.Xss + xss.I + 26)))) - 0x49005200450047L) |
                                ((*((int*)((xss.Xss + xss.I + 30)))) - 0x47004E)) != 0
                                ) xss.BreakCheck("BURST-PATTERN-EVENT-TRIGGERING");
                            // Skips the 32-character end tag before looking for its closing '>'.
                            xss.I += 32;
                            if (xss.Xss[xss.I] == '>')
                                xss.I++;
                            else
                                xss.EoScanEndElemTag();
                        }
                    }
                    xss.iLvl--;
                }

                if (oChoice == null)
                {
                    xss.iLvl++;
                    xss.Tags[xss.iLvl] = "CONCRETE-PATTERN-EVENT-TRIGGERING";
                    // 35 is one more than the 34 characters of '<' plus the 33-character name.
                    xss.Reserve((uint)35);
                    // Eight longs cover 32 characters after '<'. Because the name has an odd
                    // length, the last character is checked alone at I+33 instead of with an int
                    // read.
                    if (
                        *(xss.Xss + xss.I) == '<' && *(xss.Xss + xss.I + 2) == 'O' &&
                          ((*((long*)((xss.Xss + xss.I + 1)))) - 0x43004E004F0043L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 5)))) - 0x45005400450052L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 9)))) - 0x5400410050002DL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 13)))) - 0x4E005200450054L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 17)))) - 0x4500560045002DL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 21)))) - 0x54002D0054004EL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 25)))) - 0x47004700490052L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 29)))) - 0x4E004900520045L) == 0 &&
                          (*(xss.Xss + xss.I + 33) - 'G') == 0 &&
                          xss.EoScanSExpected2(34))
                    {
                        xss.I += 34;
                        if (oChoice != null)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnidentifiedXDescXExpectedXFoundXFoundXFound, "CONCRETE-PATTERN-EVENT-TRIGGERING", xss.sXml);
                        bool _bScanEndTag;
                        oChoice = CONCRETE_PATTERN_EVENT_TRIGGERING.FromXml(xss, out _bScanEndTag);
                        if (_bScanEndTag)
                        {
                            // 2 * 18 = 36, one more than the 35 end-tag characters.
                            xss.Reserve((uint)(2 * 18));
                            // The odd length again leaves a single-character check, here at I+34
                            // because the end tag has two leading characters instead of one.
                            if (
                                (((long)((uint)*((int*)((xss.Xss + xss.I)))) - 0x2F003C) |
                                ((*((long*)((xss.Xss + xss.I + 2)))) - 0x43004E004F0043L) |
                                ((*((long*)((xss.Xss + xss.I + 6)))) - 0x45005400450052L) |
                                ((*((long*)((xss.Xss + xss.I + 10)))) - 0x5400410050002DL) |
                                ((*((long*)((xss.Xss + xss.I + 14)))) - 0x4E005200450054L) |
                                ((*((long*)((xss.Xss + xss.I + 18)))) - 0x4500560045002DL) |
                                ((*((long*)((xss.Xss + xss.I + 22)))) - 0x54002D0054004EL) |
                                ((*((long*)((xss.Xss + xss.I + 26)))) - 0x47004700490052L) |
                                ((*((long*)((xss.Xss + xss.I + 30)))) - 0x4E004900520045L) |
                                (*(xss.Xss + xss.I + 34) - 'G')) != 0
                                ) xss.BreakCheck("CONCRETE-PATTERN-EVENT-TRIGGERING");
                            // Skips the 35 characters of the end tag.
                            xss.I += 35;
                            if (xss.Xss[xss.I] == '>')
                                xss.I++;
                            else
                                xss.EoScanEndElemTag();
                        }
                    }
                    xss.iLvl--;
                }

                if (oChoice == null)
                {
                    xss.iLvl++;
                    xss.Tags[xss.iLvl] = "EXECUTION-ORDER-CONSTRAINT";
                    // 2 * 14 = 28 covers '<' plus the 26-character name plus one.
                    xss.Reserve((uint)(2 * 14));
                    // The character at I+2 and the first two long constants are the same as in the
                    // EXECUTION-TIME-CONSTRAINT test below. The two tests only differ from the
                    // read at I+9 on, so the full comparison is what tells them apart.
                    if (
                        *(xss.Xss + xss.I) == '<' && *(xss.Xss + xss.I + 2) == 'X' &&
                          ((*((long*)((xss.Xss + xss.I + 1)))) - 0x43004500580045L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 5)))) - 0x4F004900540055L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 9)))) - 0x52004F002D004EL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 13)))) - 0x2D005200450044L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 17)))) - 0x53004E004F0043L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 21)))) - 0x49004100520054L) == 0 &&
                          ((*((int*)((xss.Xss + xss.I + 25)))) - 0x54004E) == 0 &&
                          xss.EoScanSExpected2(27))
                    {
                        xss.I += 27;
                        if (oChoice != null)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnidentifiedXDescXExpectedXFoundXFoundXFound, "EXECUTION-ORDER-CONSTRAINT", xss.sXml);
                        bool _bScanEndTag;
                        oChoice = EXECUTION_ORDER_CONSTRAINT.FromXml(xss, out _bScanEndTag);
                        if (_bScanEndTag)
                        {
                            // 29 is the 28 end-tag characters plus one.
                            xss.Reserve((uint)29);
                            if (
                                (((long)((uint)*((int*)((xss.Xss + xss.I)))) - 0x2F003C) |
                                ((*((long*)((xss.Xss + xss.I + 2)))) - 0x43004500580045L) |
                                ((*((long*)((xss.Xss + xss.I + 6)))) - 0x4F004900540055L) |
                                ((*((long*)((xss.Xss + xss.I + 10)))) - 0x52004F002D004EL) |
                                ((*((long*)((xss.Xss + xss.I + 14)))) - 0x2D005200450044L) |
                                ((*((long*)((xss.Xss + xss.I + 18)))) - 0x53004E004F0043L) |
                                ((*((long*)((xss.Xss + xss.I + 22)))) - 0x49004100520054L) |
                                ((*((int*)((xss.Xss + xss.I + 26)))) - 0x54004E)) != 0
                                ) xss.BreakCheck("EXECUTION-ORDER-CONSTRAINT");
                            // Skips the 28-character end tag.
                            xss.I += 28;
                            if (xss.Xss[xss.I] == '>')
                                xss.I++;
                            else
                                xss.EoScanEndElemTag();
                        }
                    }
                    xss.iLvl--;
                }

                if (oChoice == null)
                {
                    xss.iLvl++;
                    xss.Tags[xss.iLvl] = "EXECUTION-TIME-CONSTRAINT";
                    // 27 is '<' plus the 25-character name, 26, plus one.
                    xss.Reserve((uint)27);
                    // Six longs cover 24 characters after '<' and the 25th is checked alone at
                    // I+25; EoScanSExpected2 then gets 26.
                    if (
                        *(xss.Xss + xss.I) == '<' && *(xss.Xss + xss.I + 2) == 'X' &&
                          ((*((long*)((xss.Xss + xss.I + 1)))) - 0x43004500580045L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 5)))) - 0x4F004900540055L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 9)))) - 0x490054002D004EL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 13)))) - 0x43002D0045004DL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 17)))) - 0x540053004E004FL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 21)))) - 0x4E004900410052L) == 0 &&
                          (*(xss.Xss + xss.I + 25) - 'T') == 0 &&
                          xss.EoScanSExpected2(26))
                    {
                        xss.I += 26;
                        if (oChoice != null)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnidentifiedXDescXExpectedXFoundXFoundXFound, "EXECUTION-TIME-CONSTRAINT", xss.sXml);
                        bool _bScanEndTag;
                        // Reached only when the EXECUTION-ORDER-CONSTRAINT test above did not
                        // match at this position.
                        oChoice = EXECUTION_TIME_CONSTRAINT.FromXml(xss, out _bScanEndTag);
                        if (_bScanEndTag)
                        {
                            // 2 * 14 = 28, one more than the 27 end-tag characters.
                            xss.Reserve((uint)(2 * 14));
                            if (
                                (((long)((uint)*((int*)((xss.Xss + xss.I)))) - 0x2F003C) |
                                ((*((long*)((xss.Xss + xss.I + 2)))) - 0x43004500580045L) |
                                ((*((long*)((xss.Xss + xss.I + 6)))) - 0x4F004900540055L) |
                                ((*((long*)((xss.Xss + xss.I + 10)))) - 0x490054002D004EL) |
                                ((*((long*)((xss.Xss + xss.I + 14)))) - 0x43002D0045004DL) |
                                ((*((long*)((xss.Xss + xss.I + 18)))) - 0x540053004E004FL) |
                                ((*((long*)((xss.Xss + xss.I + 22)))) - 0x4E004900410052L) |
                                (*(xss.Xss + xss.I + 26) - 'T')) != 0
                                ) xss.BreakCheck("EXECUTION-TIME-CONSTRAINT");
                            // Skips the 27-character end tag before the closing '>'.
                            xss.I += 27;
                            if (xss.Xss[xss.I] == '>')
                                xss.I++;
                            else
                                xss.EoScanEndElemTag();
                        }
                    }
                    xss.iLvl--;
                }

                if (oChoice == null)
                {
                    xss.iLvl++;
                    xss.Tags[xss.iLvl] = "LATENCY-TIMING-CONSTRAINT";
                    // Same sizes as the previous tag: 25 characters, so 27 are requested for the
                    // opening test.
                    xss.Reserve((uint)27);
                    // Six longs plus the single character at I+25 cover the 25 characters after
                    // '<'.
                    if (
                        *(xss.Xss + xss.I) == '<' && *(xss.Xss + xss.I + 2) == 'A' &&
                          ((*((long*)((xss.Xss + xss.I + 1)))) - 0x4500540041004CL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 5)))) - 0x2D00590043004EL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 9)))) - 0x49004D00490054L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 13)))) - 0x43002D0047004EL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 17)))) - 0x540053004E004FL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 21)))) - 0x4E004900410052L) == 0 &&
                          (*(xss.Xss + xss.I + 25) - 'T') == 0 &&
                          xss.EoScanSExpected2(26))
                    {
                        xss.I += 26;
                        if (oChoice != null)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnidentifiedXDescXExpectedXFoundXFoundXFound, "LATENCY-TIMING-CONSTRAINT", xss.sXml);
                        bool _bScanEndTag;
                        oChoice = LATENCY_TIMING_CONSTRAINT.FromXml(xss, out _bScanEndTag);
                        if (_bScanEndTag)
                        {
                            // 28 is one more than the 27 characters read and skipped by the
                            // end-tag test.
                            xss.Reserve((uint)(2 * 14));
                            if (
                                (((long)((uint)*((int*)((xss.Xss + xss.I)))) - 0x2F003C) |
                                ((*((long*)((xss.Xss + xss.I + 2)))) - 0x4500540041004CL) |
                                ((*((long*)((xss.Xss + xss.I + 6)))) - 0x2D00590043004EL) |
                                ((*((long*)((xss.Xss + xss.I + 10)))) - 0x49004D00490054L) |
                                ((*((long*)((xss.Xss + xss.I + 14)))) - 0x43002D0047004EL) |
                                ((*((long*)((xss.Xss + xss.I + 18)))) - 0x540053004E004FL) |
                                ((*((long*)((xss.Xss + xss.I + 22)))) - 0x4E004900410052L) |
                                (*(xss.Xss + xss.I + 26) - 'T')) != 0
                                ) xss.BreakCheck("LATENCY-TIMING-CONSTRAINT");
                            // Skips the 27-character end tag.
                            xss.I += 27;
                            if (xss.Xss[xss.I] == '>')
                                xss.I++;
                            else
                                xss.EoScanEndElemTag();
                        }
                    }
                    xss.iLvl--;
                }

                if (oChoice == null)
                {
                    xss.iLvl++;
                    xss.Tags[xss.iLvl] = "OFFSET-TIMING-CONSTRAINT";
                    // 2 * 13 = 26, one more than the 25 characters of '<' plus the 24-character
                    // name.
                    xss.Reserve((uint)(2 * 13));
                    // The 24-character name fills exactly six longs, so this test has no int or
                    // single-character tail.
                    if (
                        *(xss.Xss + xss.I) == '<' && *(xss.Xss + xss.I + 2) == 'F' &&
                          ((*((long*)((xss.Xss + xss.I + 1)))) - 0x5300460046004FL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 5)))) - 0x54002D00540045L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 9)))) - 0x4E0049004D0049L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 13)))) - 0x4F0043002D0047L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 17)))) - 0x5200540053004EL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 21)))) - 0x54004E00490041L) == 0 &&
                          xss.EoScanSExpected2(25))
                    {
                        xss.I += 25;
                        if (oChoice != null)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnidentifiedXDescXExpectedXFoundXFoundXFound, "OFFSET-TIMING-CONSTRAINT", xss.sXml);
                        bool _bScanEndTag;
                        oChoice = OFFSET_TIMING_CONSTRAINT.FromXml(xss, out _bScanEndTag);
                        if (_bScanEndTag)
                        {
                            // 27 is one more than the 26 end-tag characters, two leading plus 24.
                            xss.Reserve((uint)27);
                            // Here too the end-tag test is made only of the leading int and six
                            // longs, with no trailing piece.
                            if (
                                (((long)((uint)*((int*)((xss.Xss + xss.I)))) - 0x2F003C) |
                                ((*((long*)((xss.Xss + xss.I + 2)))) - 0x5300460046004FL) |
                                ((*((long*)((xss.Xss + xss.I + 6)))) - 0x54002D00540045L) |
                                ((*((long*)((xss.Xss + xss.I + 10)))) - 0x4E0049004D0049L) |
                                ((*((long*)((xss.Xss + xss.I + 14)))) - 0x4F0043002D0047L) |
                                ((*((long*)((xss.Xss + xss.I + 18)))) - 0x5200540053004EL) |
                                ((*((long*)((xss.Xss + xss.I + 22)))) - 0x54004E00490041L)) != 0
                                ) xss.BreakCheck("OFFSET-TIMING-CONSTRAINT");
                            // Skips the 26-character end tag.
                            xss.I += 26;
                            if (xss.Xss[xss.I] == '>')
                                xss.I++;
                            else
                                xss.EoScanEndElemTag();
                        }
                    }
                    xss.iLvl--;
                }

                if (oChoice == null)
                {
                    xss.iLvl++;
                    xss.Tags[xss.iLvl] = "PERIODIC-EVENT-TRIGGERING";
                    // Requests 27 for '<' plus the 25-character name, plus one.
                    xss.Reserve((uint)27);
                    // This test shares its last four long constants and its final single-character
                    // check with the SPORADIC-EVENT-TRIGGERING test below; the two differ in the
                    // character at I+2 and the first two longs.
                    if (
                        *(xss.Xss + xss.I) == '<' && *(xss.Xss + xss.I + 2) == 'E' &&
                          ((*((long*)((xss.Xss + xss.I + 1)))) - 0x49005200450050L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 5)))) - 0x4300490044004FL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 9)))) - 0x4500560045002DL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 13)))) - 0x54002D0054004EL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 17)))) - 0x47004700490052L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 21)))) - 0x4E004900520045L) == 0 &&
                          (*(xss.Xss + xss.I + 25) - 'G') == 0 &&
                          xss.EoScanSExpected2(26))
                    {
                        xss.I += 26;
                        if (oChoice != null)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnidentifiedXDescXExpectedXFoundXFoundXFound, "PERIODIC-EVENT-TRIGGERING", xss.sXml);
                        bool _bScanEndTag;
                        oChoice = PERIODIC_EVENT_TRIGGERING.FromXml(xss, out _bScanEndTag);
                        if (_bScanEndTag)
                        {
                            // 28 is one more than the 27-character end tag.
                            xss.Reserve((uint)(2 * 14));
                            if (
                                (((long)((uint)*((int*)((xss.Xss + xss.I)))) - 0x2F003C) |
                                ((*((long*)((xss.Xss + xss.I + 2)))) - 0x49005200450050L) |
                                ((*((long*)((xss.Xss + xss.I + 6)))) - 0x4300490044004FL) |
                                ((*((long*)((xss.Xss + xss.I + 10)))) - 0x4500560045002DL) |
                                ((*((long*)((xss.Xss + xss.I + 14)))) - 0x54002D0054004EL) |
                                ((*((long*)((xss.Xss + xss.I + 18)))) - 0x47004700490052L) |
                                ((*((long*)((xss.Xss + xss.I + 22)))) - 0x4E004900520045L) |
                                (*(xss.Xss + xss.I + 26) - 'G')) != 0
                                ) xss.BreakCheck("PERIODIC-EVENT-TRIGGERING");
                            // Skips the 27-character end tag.
                            xss.I += 27;
                            if (xss.Xss[xss.I] == '>')
                                xss.I++;
                            else
                                xss.EoScanEndElemTag();
                        }
                    }
                    xss.iLvl--;
                }

                if (oChoice == null)
                {
                    xss.iLvl++;
                    xss.Tags[xss.iLvl] = "SPORADIC-EVENT-TRIGGERING";
                    // Same sizes as the previous block, since both names are 25 characters long.
                    xss.Reserve((uint)27);
                    if (
                        *(xss.Xss + xss.I) == '<' && *(xss.Xss + xss.I + 2) == 'P' &&
                          ((*((long*)((xss.Xss + xss.I + 1)))) - 0x52004F00500053L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 5)))) - 0x43004900440041L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 9)))) - 0x4500560045002DL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 13)))) - 0x54002D0054004EL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 17)))) - 0x47004700490052L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 21)))) - 0x4E004900520045L) == 0 &&
                          (*(xss.Xss + xss.I + 25) - 'G') == 0 &&
                          xss.EoScanSExpected2(26))
                    {
                        xss.I += 26;
                        if (oChoice != null)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnidentifiedXDescXExpectedXFoundXFoundXFound, "SPORADIC-EVENT-TRIGGERING", xss.sXml);
                        bool _bScanEndTag;
                        oChoice = SPORADIC_EVENT_TRIGGERING.FromXml(xss, out _bScanEndTag);
                        if (_bScanEndTag)
                        {
                            // 28 covers the 27-character end tag plus one.
                            xss.Reserve((uint)(2 * 14));
                            if (
                                (((long)((uint)*((int*)((xss.Xss + xss.I)))) - 0x2F003C) |
                                ((*((long*)((xss.Xss + xss.I + 2)))) - 0x52004F00500053L) |
                                ((*((long*)((xss.Xss + xss.I + 6)))) - 0x43004900440041L) |
                                ((*((long*)((xss.Xss + xss.I + 10)))) - 0x4500560045002DL) |
                                ((*((long*)((xss.Xss + xss.I + 14)))) - 0x54002D0054004EL) |
                                ((*((long*)((xss.Xss + xss.I + 18)))) - 0x47004700490052L) |
                                ((*((long*)((xss.Xss + xss.I + 22)))) - 0x4E004900520045L) |
                                (*(xss.Xss + xss.I + 26) - 'G')) != 0
                                ) xss.BreakCheck("SPORADIC-EVENT-TRIGGERING");
                            // Skips the 27-character end tag.
                            xss.I += 27;
                            if (xss.Xss[xss.I] == '>')
                                xss.I++;
                            else
                                xss.EoScanEndElemTag();
                        }
                    }
                    xss.iLvl--;
                }

                if (oChoice == null)
                {
                    xss.iLvl++;
                    xss.Tags[xss.iLvl] = "SYNCHRONIZATION-POINT-CONSTRAINT";
                    // 2 * 17 = 34, one more than the 33 characters of '<' plus the 32-character
                    // name.
                    xss.Reserve((uint)(2 * 17));
                    // The character at I+2 and the first four long constants are the same as in
                    // the SYNCHRONIZATION-TIMING-CONSTRAINT test below. This test runs first and
                    // fails at the read from I+17 on that other element, which then falls through
                    // to the last block.
                    if (
                        *(xss.Xss + xss.I) == '<' && *(xss.Xss + xss.I + 2) == 'Y' &&
                          ((*((long*)((xss.Xss + xss.I + 1)))) - 0x43004E00590053L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 5)))) - 0x4E004F00520048L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 9)))) - 0x540041005A0049L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 13)))) - 0x2D004E004F0049L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 17)))) - 0x4E0049004F0050L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 21)))) - 0x4F0043002D0054L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 25)))) - 0x5200540053004EL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 29)))) - 0x54004E00490041L) == 0 &&
                          xss.EoScanSExpected2(33))
                    {
                        xss.I += 33;
                        if (oChoice != null)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnidentifiedXDescXExpectedXFoundXFoundXFound, "SYNCHRONIZATION-POINT-CONSTRAINT", xss.sXml);
                        bool _bScanEndTag;
                        oChoice = SYNCHRONIZATION_POINT_CONSTRAINT.FromXml(xss, out _bScanEndTag);
                        if (_bScanEndTag)
                        {
                            // 35 is one more than the 34 end-tag characters.
                            xss.Reserve((uint)35);
                            if (
                                (((long)((uint)*((int*)((xss.Xss + xss.I)))) - 0x2F003C) |
                                ((*((long*)((xss.Xss + xss.I + 2)))) - 0x43004E00590053L) |
                                ((*((long*)((xss.Xss + xss.I + 6)))) - 0x4E004F00520048L) |
                                ((*((long*)((xss.Xss + xss.I + 10)))) - 0x540041005A0049L) |
                                ((*((long*)((xss.Xss + xss.I + 14)))) - 0x2D004E004F0049L) |
                                ((*((long*)((xss.Xss + xss.I + 18)))) - 0x4E0049004F0050L) |
                                ((*((long*)((xss.Xss + xss.I + 22)))) - 0x4F0043002D0054L) |
                                ((*((long*)((xss.Xss + xss.I + 26)))) - 0x5200540053004EL) |
                                ((*((long*)((xss.Xss + xss.I + 30)))) - 0x54004E00490041L)) != 0
                                ) xss.BreakCheck("SYNCHRONIZATION-POINT-CONSTRAINT");
                            // Skips the 34-character end tag.
                            xss.I += 34;
                            if (xss.Xss[xss.I] == '>')
                                xss.I++;
                            else
                                xss.EoScanEndElemTag();
                        }
                    }
                    xss.iLvl--;
                }

                if (oChoice == null)
                {
                    xss.iLvl++;
                    xss.Tags[xss.iLvl] = "SYNCHRONIZATION-TIMING-CONSTRAINT";
                    // 35 is '<' plus the 33-character name, 34, plus one.
                    xss.Reserve((uint)35);
                    // Eight longs cover 32 characters after '<' and the odd 33rd is checked alone
                    // at I+33.
                    if (
                        *(xss.Xss + xss.I) == '<' && *(xss.Xss + xss.I + 2) == 'Y' &&
                          ((*((long*)((xss.Xss + xss.I + 1)))) - 0x43004E00590053L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 5)))) - 0x4E004F00520048L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 9)))) - 0x540041005A0049L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 13)))) - 0x2D004E004F0049L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 17)))) - 0x49004D00490054L) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 21)))) - 0x43002D0047004EL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 25)))) - 0x540053004E004FL) == 0 &&
                          ((*((long*)((xss.Xss + xss.I + 29)))) - 0x4E004900410052L) == 0 &&
                          (*(xss.Xss + xss.I + 33) - 'T') == 0 &&
                          xss.EoScanSExpected2(34))
                    {
                        xss.I += 34;
                        if (oChoice != null)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnidentifiedXDescXExpectedXFoundXFoundXFound, "SYNCHRONIZATION-TIMING-CONSTRAINT", xss.sXml);
                        bool _bScanEndTag;
                        oChoice = SYNCHRONIZATION_TIMING_CONSTRAINT.FromXml(xss, out _bScanEndTag);
                        if (_bScanEndTag)
                        {
                            // 2 * 18 = 36, one more than the 35-character end tag.
                            xss.Reserve((uint)(2 * 18));
                            if (
                                (((long)((uint)*((int*)((xss.Xss + xss.I)))) - 0x2F003C) |
                                ((*((long*)((xss.Xss + xss.I + 2)))) - 0x43004E00590053L) |
                                ((*((long*)((xss.Xss + xss.I + 6)))) - 0x4E004F00520048L) |
                                ((*((long*)((xss.Xss + xss.I + 10)))) - 0x540041005A0049L) |
                                ((*((long*)((xss.Xss + xss.I + 14)))) - 0x2D004E004F0049L) |
                                ((*((long*)((xss.Xss + xss.I + 18)))) - 0x49004D00490054L) |
                                ((*((long*)((xss.Xss + xss.I + 22)))) - 0x43002D0047004EL) |
                                ((*((long*)((xss.Xss + xss.I + 26)))) - 0x540053004E004FL) |
                                ((*((long*)((xss.Xss + xss.I + 30)))) - 0x4E004900410052L) |
                                (*(xss.Xss + xss.I + 34) - 'T')) != 0
                                ) xss.BreakCheck("SYNCHRONIZATION-TIMING-CONSTRAINT");
                            // Skips the 35-character end tag.
                            xss.I += 35;
                            if (xss.Xss[xss.I] == '>')
                                xss.I++;
                            else
                                xss.EoScanEndElemTag();
                        }
                    }
                    // Restores iLvl after the last candidate, so the level on leaving the pass
                    // matches the level on entry.
                    xss.iLvl--;
                }

                // None of the twelve tests produced a child at this position, so reading children
                // stops here.
                if (oChoice == null)
                    break;
                // Created lazily, so an element without recognized children keeps m_Choice null
                // instead of an empty list.
                if (oResult.m_Choice == null)
                    oResult.m_Choice = new System.Collections.Generic.List<ARIdentifiable>();

                // Appended in the order the children appear, which is the order ToXml writes them
                // back.
                oResult.m_Choice.Add(oChoice);
                }
                // Trims spare capacity once, after the last Add, so the stored list keeps no
                // growth slack.
                if (oResult.m_Choice != null) oResult.m_Choice.TrimExcess();
                // Runs once more after the last child, before control returns to the caller, which
                // then consumes this element's end tag because bScanEndTag is true on this path.
                xss.EoScanComplexElemText();
            }
            else
                xss.EoScanComplexElemText();
            // bScanEndTag is set only at the start, so it carries the value decided there and
            // nothing in the loop changes it.
            return oResult;
        }


    } //class VFB_TIMINGTIMING_REQUIREMENTS
} // namespace ValreRex.ASLL
