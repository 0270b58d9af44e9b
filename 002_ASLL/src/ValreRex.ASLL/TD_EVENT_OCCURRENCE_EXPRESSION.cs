/*
 * Serializes and parses two XML element types: an expression element with optional S and T
 * attributes and four optional child elements, and a reference element with a required DEST
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and text content. Writing
 * starts at ToXml, which builds the element through __n2db1beb22c24b1d2b270bcc3 and then appends
 * CR LF. Each child writes itself through its own ToXml. Reading starts at FromXml, which wraps
 * the string in a Native.XmlStreamScanner and hands it to ScanElement. ScanElement moves the
 * scanner's cursor through the attributes and then the children, passing the same scanner to each
 * child's scan method and continuing from wherever that method leaves the cursor.
 */
using ValreRex.Xml.Dialects.File_TD_EVENT_OCCURRENCE_EXPRESSION;
using System.Xml;

namespace ValreRex.ASLL
{
    public partial class TD_EVENT_OCCURRENCE_EXPRESSION : ARObjectBase
    {
        /// <summary>
        /// Null means the child was absent. ToXml then writes no ARGUMENTS element, and ScanElement
        /// leaves this null unless it matches an ARGUMENTS child in its expected position.
        /// </summary>
        protected TD_EVENT_OCCURRENCE_EXPRESSIONARGUMENTS m_ARGUMENTS;

        /// <summary>
        /// Null means no FORMULA child. When present, ToXml writes it with the explicit type name
        /// of the formula element, unlike the other three children.
        /// </summary>
        protected TD_EVENT_OCCURRENCE_EXPRESSION_FORMULA m_FORMULA;

        /// <summary>
        /// Null means no MODES child. ScanElement assigns it only after ARGUMENTS and FORMULA have
        /// had their turn.
        /// </summary>
        protected TD_EVENT_OCCURRENCE_EXPRESSIONMODES m_MODES;

        /// <summary>
        /// Null means no VARIABLES child. It is the last child both written and read, so it must
        /// follow the other three in the input.
        /// </summary>
        protected TD_EVENT_OCCURRENCE_EXPRESSIONVARIABLES m_VARIABLES;

        public TD_EVENT_OCCURRENCE_EXPRESSIONARGUMENTS ARGUMENTS
        {
            get
            {
                return this.m_ARGUMENTS;
            }
            set
            {
                this.m_ARGUMENTS = value;
            }
        }

        public TD_EVENT_OCCURRENCE_EXPRESSION_FORMULA FORMULA
        {
            get
            {
                return this.m_FORMULA;
            }
            set
            {
                this.m_FORMULA = value;
            }
        }

        public TD_EVENT_OCCURRENCE_EXPRESSIONMODES MODES
        {
            get
            {
                return this.m_MODES;
            }
            set
            {
                this.m_MODES = value;
            }
        }

        public TD_EVENT_OCCURRENCE_EXPRESSIONVARIABLES VARIABLES
        {
            get
            {
                return this.m_VARIABLES;
            }
            set
            {
                this.m_VARIABLES = value;
            }
        }

        /// <summary>
        /// Public entry for writing. It delegates the element body and then appends CR LF, so
        /// consecutive elements written by callers end up on separate lines.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // Writes the full element, from the opening '<' to the call that takes sTag after the
            // children.
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag with attributes, then each non-null child in the fixed order
        /// ARGUMENTS, FORMULA, MODES, VARIABLES, then passes sTag once more. The reader expects the
        /// children in this same order.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate handed to the writer before any output: fixed amounts plus 8 per
            // character of S and T. Example: with sTag "TD-EVENT-OCCURRENCE-EXPRESSION" (30
            // characters) and S and T null, 5+30+5+5+30+12 = 87; a 4-character T adds 32, giving
            // 119.
            int startCount = 5 + sTag.Length + 5 + ((this.m_S == null) ? 0 : (this.m_S.Length * 8)) + 5 + ((this.m_T == null) ? 0 : (this.m_T.Length * 8)) + 30 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)startCount);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is emitted only when the caller's sType differs from this
            // element's own type name, so a plain element carries no type attribute.
            if (sType != "TD-EVENT-OCCURRENCE-EXPRESSION")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TD-EVENT-OCCURRENCE-EXPRESSION\"");
            }
            // S and T are written only when non-null. An empty string still produces the attribute
            // with empty quotes.
            if (null != this.m_S)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (null != this.m_T)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // Unlike the reference element below, the start tag here is followed by CR LF, because
            // the content is child elements rather than text.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (null != this.m_ARGUMENTS)
            {
                this.m_ARGUMENTS.ToXml(sbXml, "ARGUMENTS");
            }
            if (null != this.m_FORMULA)
            {
                this.m_FORMULA.ToXml(sbXml, "FORMULA", "TD-EVENT-OCCURRENCE-EXPRESSION-FORMULA");
            }
            if (null != this.m_MODES)
            {
                this.m_MODES.ToXml(sbXml, "MODES");
            }
            if (null != this.m_VARIABLES)
            {
                this.m_VARIABLES.ToXml(sbXml, "VARIABLES");
            }
            // Passed sTag after all children. Children that were null contribute nothing, so an
            // element with no children still gets its start tag and this call.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Create instance from XML string.
        /// </summary>
        public static TD_EVENT_OCCURRENCE_EXPRESSION FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is created over the whole string with this element name and false, and
            // the using block disposes it once ScanElement returns.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TD-EVENT-OCCURRENCE-EXPRESSION", false))
            {
                bool bScanEndTag;
                // The bScanEndTag result is not needed by a top-level caller and is dropped.
                return ScanElement(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Parses attributes and then the optional children from the scanner's current position.
        /// bScanEndTag reports whether content follows the start tag; parent scanners receive it
        /// from the child scan methods and use it to decide whether to check a closing sequence.
        /// </summary>
        internal unsafe static TD_EVENT_OCCURRENCE_EXPRESSION ScanElement(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // A fresh instance is built on every call, so fields not found in the input stay null.
            TD_EVENT_OCCURRENCE_EXPRESSION o = new TD_EVENT_OCCURRENCE_EXPRESSION();
            // These flags record which attributes have been read, so a second occurrence of the
            // same attribute can be rejected.
            bool v__S_Set = false;
            bool v__T_Set = false;
            // Each pass either consumes one recognised attribute and continues, stops at the end
            // of the start tag, or hands the position to __n81a45d805e05f83160c284ff.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // Called with 2, which matches the widest read in this loop: the two code units of
                // the S or T comparison and the two units of the termination test.
                s.__n25847212264bcb4a2fbc2383(2);
                // Set to the name of the attribute about to be tested before each comparison, and
                // reset to null after the loop.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // The buffer is read as 16-bit units from the pointer __nc02178d24f5ed778c06f45b1
                // at offset __nfbf985a0b409cfd823ca7453. Reading a uint there compares two
                // consecutive units in a single test.
                if (3997779U == *(uint*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
                {
                    // The cursor is moved past the two matched units before the duplicate check.
                    // The exception therefore reports the scanner's state after the name.
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (v__S_Set)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The value is read by __n895a7a184db74916e849a5ff, which also determines
                    // where the cursor stands for the next pass.
                    o.m_S = s.__n895a7a184db74916e849a5ff();
                    v__S_Set = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (3997780U == *(uint*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (v__T_Set)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    o.m_T = s.__n895a7a184db74916e849a5ff();
                    v__T_Set = true;
                    continue;
                }
                // The loop ends on either of two patterns: a single unit, or a two-unit sequence
                // whose second unit equals that single unit.
                if (62 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] ||
                    (47 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] && 62 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1U]))
                {
                    break;
                }
                // Any position matching no known attribute and neither end pattern goes through
                // this call before the loop retries.
                s.__n81a45d805e05f83160c284ff();
            }
            // Cleared after the loop so that later errors are not tied to the last attribute
            // tested.
            s.__n24ab43d3dfc57203cd8291af = null;
            // In the single-unit form, the cursor is stepped past it and content is expected. In
            // the two-unit form, __nfe493f531edc16447b242354 decides instead.
            if (62 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453])
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
                bScanEndTag = true;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            // When false, no children are read and all four child fields stay null.
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // Before each child test, the counter __n422bc3492ff34cb974613531 is raised and
                // the child's name is stored at that index of __n47583fe7b7ca5a7c666238e6. The
                // counter is lowered again after the test, whether or not the child was found.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ARGUMENTS";
                // Always called with one more unit than the following test and cursor advance
                // consume: 11 here for a 10-unit match, 12 for the 11-unit closing check.
                s.__n25847212264bcb4a2fbc2383(11);
                // The opening test checks single units at offsets 0, 1 and 9, and two 8-byte reads
                // of four units each at offsets 1 and 5, then calls __nc8d19c0233e2ff22d8e08c18
                // with 10. All of these must hold before the child is parsed.
                if (60 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] &&
                    65 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1U] &&
                    (*(long*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1U) == 23925677968457793L &&
                    *(long*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5U) == 23644233055666253L &&
                    83U == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 9U]) &&
                    s.__nc8d19c0233e2ff22d8e08c18(10U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 10;
                    bool bScanED;
                    // Parsing of the child's attributes and content is delegated to muy with the
                    // same scanner, and this method resumes at whatever cursor position muy
                    // leaves.
                    o.m_ARGUMENTS = TD_EVENT_OCCURRENCE_EXPRESSIONARGUMENTS.muy(s, out bScanED);
                    // The closing sequence is checked only when the child reported content. A
                    // child without content needs no separate closing check here.
                    if (bScanED)
                    {
                        s.__n25847212264bcb4a2fbc2383(12);
                        // The closing test reuses the opening constants, shifted one unit later
                        // (offsets 2 and 6 instead of 1 and 5), behind a leading two-unit
                        // comparison. The whole test spans 11 units.
                        if (3080252U != *(uint*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ||
                            23925677968457793L != *(long*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2U) ||
                            23644233055666253L != *(long*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6U) ||
                            83U != ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 10U])
                        {
                            // On any mismatch, the child name is passed to
                            // __ne0e72642323c3b9944a1ee93.
                            s.__ne0e72642323c3b9944a1ee93("ARGUMENTS");
                        }
                        // The cursor moves past the 11 checked units. The next unit is then either
                        // stepped over or handed to __nf4a8642634f5dd9ed1159f35.
                        s.__nfbf985a0b409cfd823ca7453 += 11;
                        if (62 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453])
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // The counter is restored here, so each child occupies the same index of the name
                // array in turn.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                // FORMULA is tried only after ARGUMENTS. A FORMULA that appears earlier in the
                // input is not matched by that earlier test.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FORMULA";
                s.__n25847212264bcb4a2fbc2383(9);
                // Same pattern as ARGUMENTS, sized for FORMULA: the match spans 8 units and the
                // closing check spans 10.
                if (60 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] &&
                    70 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1U] &&
                    (*(long*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1U) == 21673925399216198L &&
                    4980821U == *(uint*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5U) &&
                    65U == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 7U]) &&
                    s.__nc8d19c0233e2ff22d8e08c18(8U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 8;
                    bool bScanED;
                    // Parsing is delegated to mvi, mirroring how ToXml hands FORMULA to its own
                    // writer.
                    o.m_FORMULA = TD_EVENT_OCCURRENCE_EXPRESSION_FORMULA.mvi(s, out bScanED);
                    if (bScanED)
                    {
                        s.__n25847212264bcb4a2fbc2383(10);
                        if (3080252U != *(uint*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ||
                            21673925399216198L != *(long*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2U) ||
                            4980821U != *(uint*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6U) ||
                            65U != ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 8U])
                        {
                            s.__ne0e72642323c3b9944a1ee93("FORMULA");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 9;
                        if (62 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453])
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MODES";
                // MODES uses 7 for the opening check, which matches 6 units, and 8 for the closing
                // check, which spans 7 units.
                s.__n25847212264bcb4a2fbc2383(7);
                if (60 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] &&
                    77 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1U] &&
                    (*(long*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1U) == 19422065455988813L &&
                    83U == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 5U]) &&
                    s.__nc8d19c0233e2ff22d8e08c18(6U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    bool bScanED;
                    // Delegated to mva. If no MODES child is matched, m_MODES stays null.
                    o.m_MODES = TD_EVENT_OCCURRENCE_EXPRESSIONMODES.mva(s, out bScanED);
                    if (bScanED)
                    {
                        s.__n25847212264bcb4a2fbc2383(8);
                        if (3080252U != *(uint*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ||
                            19422065455988813L != *(long*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2U) ||
                            83U != ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 6U])
                        {
                            s.__ne0e72642323c3b9944a1ee93("MODES");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 7;
                        if (62 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453])
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIABLES";
                // VARIABLES uses the same sizes as ARGUMENTS, 11 and 12, because both matched
                // sequences span 10 units.
                s.__n25847212264bcb4a2fbc2383(11);
                if (60 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] &&
                    86 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1U] &&
                    (*(long*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1U) == 20548025491456086L &&
                    *(long*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5U) == 19422099814875201L &&
                    83U == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 9U]) &&
                    s.__nc8d19c0233e2ff22d8e08c18(10U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 10;
                    bool bScanED;
                    // Delegated to mvc. This is the last child read, so whatever follows is left
                    // to the caller.
                    o.m_VARIABLES = TD_EVENT_OCCURRENCE_EXPRESSIONVARIABLES.mvc(s, out bScanED);
                    if (bScanED)
                    {
                        s.__n25847212264bcb4a2fbc2383(12);
                        if (3080252U != *(uint*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ||
                            20548025491456086L != *(long*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2U) ||
                            19422099814875201L != *(long*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6U) ||
                            83U != ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 10U])
                        {
                            s.__ne0e72642323c3b9944a1ee93("VARIABLES");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 11;
                        if (62 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453])
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // After the last child, the counter is lowered and __n5e747b5623309ecb8547ce49 is
                // called once more before returning.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // With no content, only this call is made before the object is returned.
                s.__n5e747b5623309ecb8547ce49();
            }
            // The caller receives the object along with bScanEndTag through the out parameter.
            return o;
        }
    }

    public partial class TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAARGUMENT_REF : ValreRex.ASLL.ARRefBase
    {
        /// <summary>
        /// Written on every ToXml call and required by ScanElement, which throws MissingAttribute
        /// when it is absent.
        /// </summary>
        protected ValreRex.ASLL.AUTOSAR_OPERATION_ARGUMENT_INSTANCE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Text content of the element, written straight after the start tag. ScanElement builds it
        /// from two scanner calls.
        /// </summary>
        protected string m_Value;

        public ValreRex.ASLL.AUTOSAR_OPERATION_ARGUMENT_INSTANCE__SUBTYPES_ENUM DEST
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
        /// Same shape as the expression element: body first, then CR LF.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Fixed amounts plus 8 per character of each optional string attribute. Example: sTag
            // "ARGUMENT-REF" (12 characters) with every string null gives
            // 5+12+8+35+5+5+8+19+9+50+12 = 168; an S of 3 characters adds 24, giving 192.
            int startCount = 5 + sTag.Length + 8 + 35 + 5 + ((this.m_S == null) ? 0 : (this.m_S.Length * 8)) + 5 + ((this.m_T == null) ? 0 : (this.m_T.Length * 8)) + 8 + ((this.m_BASE == null) ? 0 : (this.m_BASE.Length * 8)) + 19 + ((this.m_BLUEPRINT_VALUE == null) ? 0 : (this.m_BLUEPRINT_VALUE.Length * 8)) + 9 + ((this.m_INDEX == null) ? 0 : (this.m_INDEX.Length * 8)) + 50 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)startCount);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "TD-EVENT-OCCURRENCE-EXPRESSION-FORMULAARGUMENT-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TD-EVENT-OCCURRENCE-EXPRESSION-FORMULAARGUMENT-REF\"");
            }
            // The DEST attribute name and both quotes are always written, whatever the enum value.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The value text is written only when the enum's integer value is below 1, indexing cy
            // with it. For any other value the attribute appears with empty quotes.
            if ((int)this.m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(ValreRex.ASLL.c.e.cy[(int)this.m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            if (null != this.m_S)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (null != this.m_T)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (null != this.m_BASE)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (null != this.m_BLUEPRINT_VALUE)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (null != this.m_INDEX)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // Text is written directly after '>' with no line break, and null Value writes nothing
            // between the tags.
            if (null != this.m_Value)
            {
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Create instance from XML string.
        /// </summary>
        public static TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAARGUMENT_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is given "ARGUMENT-REF" as the element name here, not the type name used
            // for xsi:type in the writer.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ARGUMENT-REF", false))
            {
                bool bScanEndTag;
                return ScanElement(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Same structure as the expression scanner, but with six attributes, one of them required,
        /// and text content instead of children.
        /// </summary>
        internal unsafe static TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAARGUMENT_REF ScanElement(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAARGUMENT_REF o = new TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAARGUMENT_REF();
            // One flag per attribute. The DEST flag also drives the missing-attribute check after
            // the loop.
            bool v__DEST_Set = false;
            bool v__S_Set = false;
            bool v__T_Set = false;
            bool v__BASE_Set = false;
            bool v__BLUEPRINT_VALUE_Set = false;
            bool v__INDEX_Set = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // Called with 16, the span of the longest attribute comparison, which reads four
                // 8-byte blocks.
                s.__n25847212264bcb4a2fbc2383(16);
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // The unit at offset 1 is compared first, then the four-unit read at offset 0 and
                // the unit at offset 4, so most non-matching positions fail on one comparison.
                if (69 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1U] &&
                    23644254530502724L == *(long*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) &&
                    61U == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 4U])
                {
                    // The cursor advances 5 units, all that the test above compared.
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (v__DEST_Set)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The scanner call receives cy and its integer result is cast to the enum. The
                    // writer indexes the same cy with the enum value.
                    o.m_DEST = (ValreRex.ASLL.AUTOSAR_OPERATION_ARGUMENT_INSTANCE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(ValreRex.ASLL.c.e.cy);
                    v__DEST_Set = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                if (3997779U == *(uint*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (v__S_Set)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    o.m_S = s.__n895a7a184db74916e849a5ff();
                    v__S_Set = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (3997780U == *(uint*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (v__T_Set)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    o.m_T = s.__n895a7a184db74916e849a5ff();
                    v__T_Set = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                // Same shape as the DEST test: 5 units are compared and then skipped.
                if (65 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1U] &&
                    19422129879580738L == *(long*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) &&
                    61U == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 4U])
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (v__BASE_Set)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
                    }
                    o.m_BASE = s.__n895a7a184db74916e849a5ff();
                    v__BASE_Set = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Four consecutive four-unit reads at offsets 0, 4, 8 and 12 cover 16 units, after
                // a quick check of offset 1.
                if (76 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1U] &&
                    19422138470236226L == *(long*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) &&
                    21955361721417808L == *(long*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4U) &&
                    18296242856329300L == *(long*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 8U) &&
                    17170269937664076L == *(long*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12U))
                {
                    // The 16-unit advance equals the full span compared, which is why the buffer
                    // call at the top of the loop uses 16.
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    if (v__BLUEPRINT_VALUE_Set)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    }
                    o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    v__BLUEPRINT_VALUE_Set = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                // One four-unit read plus a two-unit read at offset 4 cover 6 units, and the
                // cursor then advances 6.
                if (78 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1U] &&
                    19422065455923273L == *(long*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) &&
                    3997784U == *(uint*)((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if (v__INDEX_Set)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    }
                    o.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    v__INDEX_Set = true;
                    continue;
                }
                // Same two end patterns as the expression scanner. Attributes may come in any
                // order because every test runs on each pass.
                if (62 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] ||
                    (47 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] && 62 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1U]))
                {
                    break;
                }
                // A position matching none of the six attributes is handed to this call instead of
                // raising an error here.
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // Checked only after all attributes are read, so DEST may appear anywhere among them.
            // The exception names the element type, not the attribute.
            if (!v__DEST_Set)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute, "TD-EVENT-OCCURRENCE-EXPRESSION-FORMULAARGUMENT-REF", s.__nc56c8504fd170a4b9af90909);
            }
            // Same end-of-start-tag handling as the expression scanner. bScanEndTag decides
            // whether text is read.
            if (62 == ((ushort*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453])
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
                bScanEndTag = true;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                // The text comes from two calls, and their results are concatenated in this order
                // to form Value.
                string strVal = s.__n07a82d4871b7af9b64a27f37();
                o.m_Value = strVal + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Without content, Value stays null, which the writer renders as an element with
                // nothing between the tags.
                s.__n5e747b5623309ecb8547ce49();
            }
            // bScanEndTag is returned so that a parent scanner can decide whether to check a
            // closing sequence.
            return o;
        }
    }
}
