/*
 * Writes an ASSEMBLY_SW_CONNECTOR object as an XML element and reads one back from a buffer of
 * UTF-16 code units. ToXml and ToXml1 write the optional S, T and UUID attributes, then each
 * non-null child in a fixed order by calling that child's own ToXml. FromXml opens a scanner and
 * passes it to FromScan. FromScan reads attributes in any order, then expects child elements in
 * the same fixed order, hands each one to the child type's FromScan and checks its end tag. The
 * scanner's Pos, Depth and ElementStack are shared state: each step advances Pos, and each child
 * step pushes and pops the element stack in matched pairs.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ASSEMBLY_SW_CONNECTOR;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ASSEMBLY_SW_CONNECTOR : ARIdentifiable
    {
        /// <summary>
        /// Each child field stays null when its element is absent on read, and a null field is left
        /// out on write.
        /// </summary>
        protected ASSEMBLY_SW_CONNECTORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected ASSEMBLY_SW_CONNECTORMAPPING_REF m_MAPPING_REF;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected P_PORT_IN_COMPOSITION_INSTANCE_REF m_PROVIDER_IREF;
        protected R_PORT_IN_COMPOSITION_INSTANCE_REF m_REQUESTER_IREF;

        public ASSEMBLY_SW_CONNECTORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        public ASSEMBLY_SW_CONNECTORMAPPING_REF MAPPING_REF { get { return m_MAPPING_REF; } set { m_MAPPING_REF = value; } }
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
        public P_PORT_IN_COMPOSITION_INSTANCE_REF PROVIDER_IREF { get { return m_PROVIDER_IREF; } set { m_PROVIDER_IREF = value; } }
        public R_PORT_IN_COMPOSITION_INSTANCE_REF REQUESTER_IREF { get { return m_REQUESTER_IREF; } set { m_REQUESTER_IREF = value; } }

		/// <summary>
		/// Public entry point for writing: it runs the library guard, writes the element through
		/// ToXml1 and ends with a CR LF pair, so the next element written starts on a new line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LibraryGuard.Check();

            ToXml1(sbXml, sTag, sType);

            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, attributes, children and end tag, with no guard check and no
        /// trailing line break.
        /// </summary>
        internal void ToXml1(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the output length up front so the writer can reserve once. It adds fixed
            // amounts for the tag punctuation and each attribute prefix, plus eight units per
            // attribute character. For example, a 21-character sTag, a 36-character UUID and no S
            // or T give 5+21+5+5+8+288+21+12 = 365.
            int xl = 5 + sTag.Length + 5;
            if (m_S != null) xl += m_S.Length * 8;
            xl += 5;
            if (m_T != null) xl += m_T.Length * 8;
            xl += 8;
            if (m_UUID != null) xl += m_UUID.Length * 8;
            xl += 21 + 12;
            // The estimate is passed once, cast to an unsigned count, before any Append.
            sbXml.Reserve((UInt32)xl);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute appears only when the type the caller declared differs from
            // this element's own type name.
            if (sType != "ASSEMBLY-SW-CONNECTOR")
            {
                sbXml.Append(" xsi:type=\"ASSEMBLY-SW-CONNECTOR\"");
            }
            // Each attribute value is escaped before it is written, and a null value leaves that
            // attribute out.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            // The start tag always closes in content form with a line break, even when no child
            // follows, so an object whose children are all null still gets a separate end tag.
            sbXml.Append('>', '\r', '\n');

			// Children are written in the same order FromScan expects them. If these blocks are
			// reordered, the output is not read back fully by this parser: a missing first
			// SHORT-NAME throws, and later children out of order are left unread.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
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
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_MAPPING_REF != null)
			{
				m_MAPPING_REF.ToXml(sbXml, "MAPPING-REF", "ASSEMBLY-SW-CONNECTORMAPPING-REF");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_PROVIDER_IREF != null)
			{
				m_PROVIDER_IREF.ToXml(sbXml, "PROVIDER-IREF", "P-PORT-IN-COMPOSITION-INSTANCE-REF");
			}
			if (m_REQUESTER_IREF != null)
			{
				m_REQUESTER_IREF.ToXml(sbXml, "REQUESTER-IREF", "R-PORT-IN-COMPOSITION-INSTANCE-REF");
			}

			// Closes the element named by sTag, matching the start tag opened above.
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses one ASSEMBLY-SW-CONNECTOR element from a string after the library guard check.
		/// </summary>
		public static ASSEMBLY_SW_CONNECTOR FromXml(string sXml)
        {
            LibraryGuard.Check();

			// The using block disposes the scanner whether FromScan returns or throws.
			using (XmlScan s = new XmlScan(sXml, "ASSEMBLY-SW-CONNECTOR", false))
			{
				bool bScanEndTag;

				// The end-tag flag is discarded, and FromScan does not consume the root's own end
				// tag, so nothing here checks that end tag.
				return FromScan(s, out bScanEndTag);
			}
		}

        /// <summary>
        /// Reads attributes and children, starting just after the element name in the start tag,
        /// and returns the filled object. bScanEndTag reports whether the element had content, and
        /// so an end tag still for the caller to check; false means no children were read.
        /// </summary>
        internal static unsafe ASSEMBLY_SW_CONNECTOR FromScan(XmlScan s, out bool bScanEndTag)
        {
            ASSEMBLY_SW_CONNECTOR d = new ASSEMBLY_SW_CONNECTOR();

            // These flags record which attributes were already seen, so a repeated S, T or UUID
            // throws DuplicateAttribute instead of overwriting the earlier value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;

            // Each pass skips whitespace and tests the next name against S, T and UUID by reading
            // raw code units straight from the buffer. The loop exits only at a start-tag
            // terminator, and any other attribute is passed to SkipAttribute.
            while (true)
            {
                s.SkipWhitespace();

                // Five units are reserved because the widest test below, for UUID, reads five code
                // units from Pos.
                s.Reserve(5);
                s.CurrentAttribute = "S";
                // Pos counts UTF-16 code units, so the byte offset is Pos * 2. A UInt32 read
                // compares two units in one step, and Pos then moves past both of them before
                // ReadAttributeValue runs.
                if (*(UInt32*)(s.Buffer + (s.Pos * 2)) == 3997779)
                {
                    s.Pos += 2;
                    // The duplicate check runs after Pos has moved, so the location in the
                    // exception points past the attribute name.
                    if (bS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    }
                    d.m_S = s.ReadAttributeValue();
                    bS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (*(UInt32*)(s.Buffer + (s.Pos * 2)) == 3997780)
                    {
                        s.Pos += 2;
                        if (bT)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                        }
                        d.m_T = s.ReadAttributeValue();
                        bT = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "UUID";
                        // The single-unit test is a cheap early exit. Only if it passes does the
                        // longer check run: the 64-bit difference ORed with the fifth unit's
                        // difference is zero only when all five units match.
                        if (*(UInt16*)(s.Buffer + (s.Pos * 2)) == 85 &&
                            (*(Int64*)(s.Buffer + (s.Pos * 2)) -
                                19140611954507861L |
                             (*(UInt16*)(s.Buffer + ((s.Pos + 4) * 2)) - 61)) == 0)
                        {
                            s.Pos += 5;
                            if (bUUID)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Location);
                            }
                            d.m_UUID = s.ReadAttributeValue();
                            bUUID = true;
                        }
                        else
                        {
                            // The loop ends at either of two terminators, a single unit 62 or unit
                            // 47 followed by 62. Both are left in place for the code after the
                            // loop.
                            if (*(UInt16*)(s.Buffer + (s.Pos * 2)) == 62 ||
                                (*(UInt16*)(s.Buffer + (s.Pos * 2)) == 47 &&
                                 *(UInt16*)(s.Buffer + ((s.Pos + 1) * 2)) == 62))
                            {
                                break;
                            }
                            else
                            {
                                // An attribute that is not recognised is consumed and ignored
                                // rather than matched.
                                s.SkipAttribute();
                            }
                        }
                    }
                }
            }

            // Clears CurrentAttribute so the child parsing below does not run with the last
            // attribute tested still set.
            s.CurrentAttribute = null;

            // If the start tag ended with the single terminator, the element has content and Pos
            // steps past it. For the two-unit terminator, CloseStartTag sets the flag and moves
            // Pos.
            bScanEndTag = true;
            if (*(UInt16*)(s.Buffer + (s.Pos * 2)) == 62)
            {
                s.Pos++;
            }
            else
            {
                bScanEndTag = s.CloseStartTag();
            }

            // Children are read only when the start tag left content; otherwise d keeps just its
            // attributes.
            if (bScanEndTag)
            {
                s.SkipWhitespace();

				// Each child block pushes the expected name onto ElementStack at the next depth
				// and reserves enough units for its widest read. It then tries the match and pops
				// the depth afterwards, whether or not the child was present.
				s.ElementStack[++s.Depth] = "SHORT-NAME";
				// Twelve units cover the eleven compared in the name test plus the unit at offset
				// 11 checked by IsNameEnd.
				s.Reserve(12);
				// The test first checks two single units as a cheap early exit. It then takes
				// several wide reads, subtracts a constant from each and ORs the differences, so
				// one zero check confirms that every group matched. IsNameEnd then rejects a
				// longer name that only shares this prefix.
				if (*(ushort*)(s.Buffer + (s.Pos * 2)) == 60 &&
					*(ushort*)(s.Buffer + ((s.Pos + 1) * 2)) == 83 &&
					(*(long*)(s.Buffer + ((s.Pos + 1) * 2)) - 23081287397408851L |
					 *(long*)(s.Buffer + ((s.Pos + 5) * 2)) - 18296208496590932L |
					 (*(uint*)(s.Buffer + ((s.Pos + 9) * 2)) - 4522061)) == 0 &&
					s.IsNameEnd(11))
				{
					s.Pos += 11;

					bool bScanEndTag1;
					// The child parser continues from just after the name and reports through
					// bScanEndTag1 whether its own end tag still needs checking.
					d.m_SHORT_NAME = IDENTIFIER.FromScan(s, out bScanEndTag1);

					// Only a child with content has an end tag to verify here; a self-closed child
					// needs nothing more.
					if (bScanEndTag1)
					{
						s.Reserve(13);
						// Verifies the end tag with the same subtract-and-OR method over twelve
						// units and calls ThrowEndTagMismatch if any group differs. Reserve(13)
						// also makes the unit after the name readable.
						if ((*(UInt32*)(s.Buffer + (s.Pos * 2)) - 3080252 |
							 *(Int64*)(s.Buffer + ((s.Pos + 2) * 2)) - 23081287397408851L |
							 *(Int64*)(s.Buffer + ((s.Pos + 6) * 2)) - 18296208496590932L |
							 (*(UInt32*)(s.Buffer + ((s.Pos + 10) * 2)) - 4522061)) != 0)
						{
							s.ThrowEndTagMismatch("SHORT-NAME");
						}
						// After the name, a unit 62 is stepped over directly; any other unit is
						// handed to SkipToTagEnd.
						s.Pos += 12;
						if (*(UInt16*)(s.Buffer + (s.Pos * 2)) == 62)
						{
							s.Pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child, and its absence here throws
					// ElementMissingOrDuplicate. Every later child is optional and is simply left
					// null.
					throw new XmlScanException(Error.ElementMissingOrDuplicate, "SHORT-NAME", s.Location);
				}
				// This pop mirrors the push above and runs on every path that does not throw,
				// keeping Depth balanced for the next child.
				s.Depth--;

				s.SkipWhitespace();

				// The remaining child blocks repeat the same pattern with their own names, lengths
				// and constants. Each start-tag Reserve is the matched length plus one, for
				// example 22 here for 21 units.
				s.ElementStack[++s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.Reserve(22);
				if (*(ushort*)(s.Buffer + (s.Pos * 2)) == 60 &&
					*(ushort*)(s.Buffer + ((s.Pos + 1) * 2)) == 83 &&
					(*(long*)(s.Buffer + ((s.Pos + 1) * 2)) - 23081287397408851L |
					 *(long*)(s.Buffer + ((s.Pos + 5) * 2)) - 18296208496590932L |
					 *(long*)(s.Buffer + ((s.Pos + 9) * 2)) - 19703441647796301L |
					 *(long*)(s.Buffer + ((s.Pos + 13) * 2)) - 21673878153658450L |
					 *(long*)(s.Buffer + ((s.Pos + 17) * 2)) - 23362783849349189L) == 0 &&
					s.IsNameEnd(21))
				{
					s.Pos += 21;

					bool bScanEndTag1;
					d.m_SHORT_NAME_FRAGMENTS = ASSEMBLY_SW_CONNECTORSHORT_NAME_FRAGMENTS.FromScan(s, out bScanEndTag1);

					if (bScanEndTag1)
					{
						s.Reserve(23);
						if ((*(UInt32*)(s.Buffer + (s.Pos * 2)) - 3080252 |
							 *(Int64*)(s.Buffer + ((s.Pos + 2) * 2)) - 23081287397408851L |
							 *(Int64*)(s.Buffer + ((s.Pos + 6) * 2)) - 18296208496590932L |
							 *(Int64*)(s.Buffer + ((s.Pos + 10) * 2)) - 19703441647796301L |
							 *(Int64*)(s.Buffer + ((s.Pos + 14) * 2)) - 21673878153658450L |
							 *(Int64*)(s.Buffer + ((s.Pos + 18) * 2)) - 23362783849349189L) != 0)
						{
							s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
						}
						s.Pos += 22;
						if (*(UInt16*)(s.Buffer + (s.Pos * 2)) == 62)
						{
							s.Pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				// An absent optional child leaves Pos unchanged, so the next block tests the same
				// position.
				s.Depth--;

				s.SkipWhitespace();

				s.ElementStack[++s.Depth] = "LONG-NAME";
				s.Reserve(11);
				if (*(ushort*)(s.Buffer + (s.Pos * 2)) == 60 &&
					*(ushort*)(s.Buffer + ((s.Pos + 1) * 2)) == 76 &&
					(*(long*)(s.Buffer + ((s.Pos + 1) * 2)) - 19985058359083084L |
					 *(long*)(s.Buffer + ((s.Pos + 5) * 2)) - 21673852384706605L |
					 (*(UInt16*)(s.Buffer + ((s.Pos + 9) * 2)) - 69)) == 0 &&
					s.IsNameEnd(10))
				{
					s.Pos += 10;

					bool bScanEndTag1;
					d.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromScan(s, out bScanEndTag1);

					if (bScanEndTag1)
					{
						s.Reserve(12);
						if ((*(UInt32*)(s.Buffer + (s.Pos * 2)) - 3080252 |
							 *(Int64*)(s.Buffer + ((s.Pos + 2) * 2)) - 19985058359083084L |
							 *(Int64*)(s.Buffer + ((s.Pos + 6) * 2)) - 21673852384706605L |
							 (*(UInt16*)(s.Buffer + ((s.Pos + 10) * 2)) - 69)) != 0)
						{
							s.ThrowEndTagMismatch("LONG-NAME");
						}
						s.Pos += 11;
						if (*(UInt16*)(s.Buffer + (s.Pos * 2)) == 62)
						{
							s.Pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;

				s.SkipWhitespace();

				s.ElementStack[++s.Depth] = "DESC";
				s.Reserve(6);
				if (*(ushort*)(s.Buffer + (s.Pos * 2)) == 60 &&
					*(ushort*)(s.Buffer + ((s.Pos + 1) * 2)) == 68 &&
					*(long*)(s.Buffer + ((s.Pos + 1) * 2)) - 18859179926421572L == 0 &&
					s.IsNameEnd(5))
				{
					s.Pos += 5;

					bool bScanEndTag1;
					d.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromScan(s, out bScanEndTag1);

					if (bScanEndTag1)
					{
						s.Reserve(7);
						if ((*(UInt32*)(s.Buffer + (s.Pos * 2)) - 3080252 |
							 *(Int64*)(s.Buffer + ((s.Pos + 2) * 2)) - 18859179926421572L) != 0)
						{
							s.ThrowEndTagMismatch("DESC");
						}
						s.Pos += 6;
						if (*(UInt16*)(s.Buffer + (s.Pos * 2)) == 62)
						{
							s.Pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;

				s.SkipWhitespace();

				s.ElementStack[++s.Depth] = "CATEGORY";
				s.Reserve(10);
				if (*(ushort*)(s.Buffer + (s.Pos * 2)) == 60 &&
					*(ushort*)(s.Buffer + ((s.Pos + 1) * 2)) == 67 &&
					(*(long*)(s.Buffer + ((s.Pos + 1) * 2)) - 19422134174548035L |
					 *(long*)(s.Buffer + ((s.Pos + 5) * 2)) - 25051625119744071L) == 0 &&
					s.IsNameEnd(9))
				{
					s.Pos += 9;

					bool bScanEndTag1;
					d.m_CATEGORY = CATEGORY_STRING.FromScan(s, out bScanEndTag1);

					if (bScanEndTag1)
					{
						s.Reserve(11);
						if ((*(UInt32*)(s.Buffer + (s.Pos * 2)) - 3080252 |
							 *(Int64*)(s.Buffer + ((s.Pos + 2) * 2)) - 19422134174548035L |
							 *(Int64*)(s.Buffer + ((s.Pos + 6) * 2)) - 25051625119744071L) != 0)
						{
							s.ThrowEndTagMismatch("CATEGORY");
						}
						s.Pos += 10;
						if (*(UInt16*)(s.Buffer + (s.Pos * 2)) == 62)
						{
							s.Pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;

				s.SkipWhitespace();

				s.ElementStack[++s.Depth] = "ADMIN-DATA";
				s.Reserve(12);
				if (*(ushort*)(s.Buffer + (s.Pos * 2)) == 60 &&
					*(ushort*)(s.Buffer + ((s.Pos + 1) * 2)) == 65 &&
					(*(long*)(s.Buffer + ((s.Pos + 1) * 2)) - 20548004016816193L |
					 *(long*)(s.Buffer + ((s.Pos + 5) * 2)) - 18296165546917966L |
					 (*(uint*)(s.Buffer + ((s.Pos + 9) * 2)) - 4259924)) == 0 &&
					s.IsNameEnd(11))
				{
					s.Pos += 11;

					bool bScanEndTag1;
					d.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromScan(s, out bScanEndTag1);

					if (bScanEndTag1)
					{
						s.Reserve(13);
						if ((*(UInt32*)(s.Buffer + (s.Pos * 2)) - 3080252 |
							 *(Int64*)(s.Buffer + ((s.Pos + 2) * 2)) - 20548004016816193L |
							 *(Int64*)(s.Buffer + ((s.Pos + 6) * 2)) - 18296165546917966L |
							 (*(uint*)(s.Buffer + ((s.Pos + 10) * 2)) - 4259924)) != 0)
						{
							s.ThrowEndTagMismatch("ADMIN-DATA");
						}
						s.Pos += 12;
						if (*(UInt16*)(s.Buffer + (s.Pos * 2)) == 62)
						{
							s.Pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;

				s.SkipWhitespace();

				s.ElementStack[++s.Depth] = "INTRODUCTION";
				s.Reserve(14);
				if (*(ushort*)(s.Buffer + (s.Pos * 2)) == 60 &&
					*(ushort*)(s.Buffer + ((s.Pos + 1) * 2)) == 73 &&
					(*(long*)(s.Buffer + ((s.Pos + 1) * 2)) - 23081308872638537L |
					 *(long*)(s.Buffer + ((s.Pos + 5) * 2)) - 18859188516290639L |
					 *(long*)(s.Buffer + ((s.Pos + 9) * 2)) - 21955387490631764L) == 0 &&
					s.IsNameEnd(13))
				{
					s.Pos += 13;

					bool bScanEndTag1;
					d.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromScan(s, out bScanEndTag1);

					if (bScanEndTag1)
					{
						s.Reserve(15);
						if ((*(UInt32*)(s.Buffer + (s.Pos * 2)) - 3080252 |
							 *(Int64*)(s.Buffer + ((s.Pos + 2) * 2)) - 23081308872638537L |
							 *(Int64*)(s.Buffer + ((s.Pos + 6) * 2)) - 18859188516290639L |
							 *(Int64*)(s.Buffer + ((s.Pos + 10) * 2)) - 21955387490631764L) != 0)
						{
							s.ThrowEndTagMismatch("INTRODUCTION");
						}
						s.Pos += 14;
						if (*(UInt16*)(s.Buffer + (s.Pos * 2)) == 62)
						{
							s.Pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;

				s.SkipWhitespace();

				s.ElementStack[++s.Depth] = "ANNOTATIONS";
				s.Reserve(13);
				if (*(ushort*)(s.Buffer + (s.Pos * 2)) == 60 &&
					*(ushort*)(s.Buffer + ((s.Pos + 1) * 2)) == 65 &&
					(*(long*)(s.Buffer + ((s.Pos + 1) * 2)) - 22236858172702785L |
					 *(long*)(s.Buffer + ((s.Pos + 5) * 2)) - 20548034081390676L |
					 (*(uint*)(s.Buffer + ((s.Pos + 9) * 2)) - 5111887) |
					 (*(UInt16*)(s.Buffer + ((s.Pos + 11) * 2)) - 83)) == 0 &&
					s.IsNameEnd(12))
				{
					s.Pos += 12;

					bool bScanEndTag1;
					d.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromScan(s, out bScanEndTag1);

					if (bScanEndTag1)
					{
						s.Reserve(14);
						if ((*(UInt32*)(s.Buffer + (s.Pos * 2)) - 3080252 |
							 *(Int64*)(s.Buffer + ((s.Pos + 2) * 2)) - 22236858172702785L |
							 *(Int64*)(s.Buffer + ((s.Pos + 6) * 2)) - 20548034081390676L |
							 (*(uint*)(s.Buffer + ((s.Pos + 10) * 2)) - 5111887) |
							 (*(UInt16*)(s.Buffer + ((s.Pos + 12) * 2)) - 83)) != 0)
						{
							s.ThrowEndTagMismatch("ANNOTATIONS");
						}
						s.Pos += 13;
						if (*(UInt16*)(s.Buffer + (s.Pos * 2)) == 62)
						{
							s.Pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;

				s.SkipWhitespace();

				s.ElementStack[++s.Depth] = "MAPPING-REF";
				s.Reserve(13);
				if (*(ushort*)(s.Buffer + (s.Pos * 2)) == 60 &&
					*(ushort*)(s.Buffer + ((s.Pos + 1) * 2)) == 77 &&
					(*(long*)(s.Buffer + ((s.Pos + 1) * 2)) - 22518341738496077L |
					 *(long*)(s.Buffer + ((s.Pos + 5) * 2)) - 12666678899769417L |
					 (*(uint*)(s.Buffer + ((s.Pos + 9) * 2)) - 4522066) |
					 (*(UInt16*)(s.Buffer + ((s.Pos + 11) * 2)) - 70)) == 0 &&
					s.IsNameEnd(12))
				{
					s.Pos += 12;

					bool bScanEndTag1;
					// The parsed reference is stored in a child type specific to this connector,
					// matching the type written by ToXml1.
					d.m_MAPPING_REF = ASSEMBLY_SW_CONNECTORMAPPING_REF.FromScan(s, out bScanEndTag1);

					if (bScanEndTag1)
					{
						s.Reserve(14);
						if ((*(UInt32*)(s.Buffer + (s.Pos * 2)) - 3080252 |
							 *(Int64*)(s.Buffer + ((s.Pos + 2) * 2)) - 22518341738496077L |
							 *(Int64*)(s.Buffer + ((s.Pos + 6) * 2)) - 12666678899769417L |
							 (*(uint*)(s.Buffer + ((s.Pos + 10) * 2)) - 4522066) |
							 (*(UInt16*)(s.Buffer + ((s.Pos + 12) * 2)) - 70)) != 0)
						{
							s.ThrowEndTagMismatch("MAPPING-REF");
						}
						s.Pos += 13;
						if (*(UInt16*)(s.Buffer + (s.Pos * 2)) == 62)
						{
							s.Pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;

				s.SkipWhitespace();

				s.ElementStack[++s.Depth] = "VARIATION-POINT";
				s.Reserve(17);
				if (*(ushort*)(s.Buffer + (s.Pos * 2)) == 60 &&
					*(ushort*)(s.Buffer + ((s.Pos + 1) * 2)) == 86 &&
					(*(long*)(s.Buffer + ((s.Pos + 1) * 2)) - 20548025491456086L |
					 *(long*)(s.Buffer + ((s.Pos + 5) * 2)) - 22236836698259521L |
					 *(long*)(s.Buffer + ((s.Pos + 9) * 2)) - 22236866760474702L |
					 (*(uint*)(s.Buffer + ((s.Pos + 13) * 2)) - 5111881) |
					 (*(UInt16*)(s.Buffer + ((s.Pos + 15) * 2)) - 84)) == 0 &&
					s.IsNameEnd(16))
				{
					s.Pos += 16;

					bool bScanEndTag1;
					d.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromScan(s, out bScanEndTag1);

					if (bScanEndTag1)
					{
						s.Reserve(18);
						if ((*(UInt32*)(s.Buffer + (s.Pos * 2)) - 3080252 |
							 *(Int64*)(s.Buffer + ((s.Pos + 2) * 2)) - 20548025491456086L |
							 *(Int64*)(s.Buffer + ((s.Pos + 6) * 2)) - 22236836698259521L |
							 *(Int64*)(s.Buffer + ((s.Pos + 10) * 2)) - 22236866760474702L |
							 (*(uint*)(s.Buffer + ((s.Pos + 14) * 2)) - 5111881) |
							 (*(UInt16*)(s.Buffer + ((s.Pos + 16) * 2)) - 84)) != 0)
						{
							s.ThrowEndTagMismatch("VARIATION-POINT");
						}
						s.Pos += 17;
						if (*(UInt16*)(s.Buffer + (s.Pos * 2)) == 62)
						{
							s.Pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;

				s.SkipWhitespace();

				s.ElementStack[++s.Depth] = "PROVIDER-IREF";
				s.Reserve(15);
				if (*(ushort*)(s.Buffer + (s.Pos * 2)) == 60 &&
					*(ushort*)(s.Buffer + ((s.Pos + 1) * 2)) == 80 &&
					(*(long*)(s.Buffer + ((s.Pos + 1) * 2)) - 24207187304906832L |
					 *(long*)(s.Buffer + ((s.Pos + 5) * 2)) - 23081244447473737L |
					 *(long*)(s.Buffer + ((s.Pos + 9) * 2)) - 19422125585137709L |
					 (*(UInt16*)(s.Buffer + ((s.Pos + 13) * 2)) - 70)) == 0 &&
					s.IsNameEnd(14))
				{
					s.Pos += 14;

					bool bScanEndTag1;
					d.m_PROVIDER_IREF = P_PORT_IN_COMPOSITION_INSTANCE_REF.FromScan(s, out bScanEndTag1);

					if (bScanEndTag1)
					{
						s.Reserve(16);
						if ((*(UInt32*)(s.Buffer + (s.Pos * 2)) - 3080252 |
							 *(Int64*)(s.Buffer + ((s.Pos + 2) * 2)) - 24207187304906832L |
							 *(Int64*)(s.Buffer + ((s.Pos + 6) * 2)) - 23081244447473737L |
							 *(Int64*)(s.Buffer + ((s.Pos + 10) * 2)) - 19422125585137709L |
							 (*(UInt16*)(s.Buffer + ((s.Pos + 14) * 2)) - 70)) != 0)
						{
							s.ThrowEndTagMismatch("PROVIDER-IREF");
						}
						s.Pos += 15;
						if (*(UInt16*)(s.Buffer + (s.Pos * 2)) == 62)
						{
							s.Pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;

				s.SkipWhitespace();

				// This is the last child block. Anything still unmatched after it, including a
				// child that appeared out of order, stays at Pos for the caller.
				s.ElementStack[++s.Depth] = "REQUESTER-IREF";
				s.Reserve(16);
				if (*(ushort*)(s.Buffer + (s.Pos * 2)) == 60 &&
					*(ushort*)(s.Buffer + ((s.Pos + 1) * 2)) == 82 &&
					(*(long*)(s.Buffer + ((s.Pos + 1) * 2)) - 23925720917278802L |
					 *(long*)(s.Buffer + ((s.Pos + 5) * 2)) - 19422134175727685L |
					 *(long*)(s.Buffer + ((s.Pos + 9) * 2)) - 23081261625835602L |
					 (*(uint*)(s.Buffer + ((s.Pos + 13) * 2)) - 4587589)) == 0 &&
					s.IsNameEnd(15))
				{
					s.Pos += 15;

					bool bScanEndTag1;
					d.m_REQUESTER_IREF = R_PORT_IN_COMPOSITION_INSTANCE_REF.FromScan(s, out bScanEndTag1);

					if (bScanEndTag1)
					{
						s.Reserve(17);
						if ((*(UInt32*)(s.Buffer + (s.Pos * 2)) - 3080252 |
							 *(Int64*)(s.Buffer + ((s.Pos + 2) * 2)) - 23925720917278802L |
							 *(Int64*)(s.Buffer + ((s.Pos + 6) * 2)) - 19422134175727685L |
							 *(Int64*)(s.Buffer + ((s.Pos + 10) * 2)) - 23081261625835602L |
							 (*(uint*)(s.Buffer + ((s.Pos + 14) * 2)) - 4587589)) != 0)
						{
							s.ThrowEndTagMismatch("REQUESTER-IREF");
						}
						s.Pos += 16;
						if (*(UInt16*)(s.Buffer + (s.Pos * 2)) == 62)
						{
							s.Pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;

                // Whitespace after the last child is skipped, so the caller's end-tag check starts
                // at the next markup.
                s.SkipWhitespace();
            }
            else
            {
                // In the self-closed case, trailing whitespace is also skipped before returning.
                s.SkipWhitespace();
            }

            // The object is returned with any absent optional child left null, and the element's
            // own end tag is not consumed here.
            return d;
        }
    }
}
