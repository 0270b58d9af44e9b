/*
 * Turns one TRIGGER-INTERFACE XML element into an object and back, using XmlStreamWriter for
 * output and XmlStreamScanner for input. ToXml writes the start tag with the S, T and UUID
 * attributes, then each non-null child from fifteen candidates in a fixed order, then the end tag.
 * ReadXml accepts those attributes in any order, then looks for the same children in the same
 * fixed order, matching tag names directly in the scanner's 16-bit buffer. While it reads, ReadXml
 * and each child's ReadXml move the scanner's shared Pos, Depth, Path and CurrentAttribute. Keep
 * the writer's and reader's child order identical, because ReadXml looks for each child only at
 * its own slot.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRIGGER_INTERFACE;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds seven element-specific children to the base class. The S, T and UUID attributes, and
	/// the other children written and read here, come from inherited fields.
	/// </summary>
	public class TRIGGER_INTERFACE : ARATPBluePrint
	{
		/// <summary>
		/// A null field means the element is absent. WriteXmlContent skips null fields, and ReadXml
		/// leaves a field null when its tag is not found at that slot.
		/// </summary>
		protected TRIGGER_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected TRIGGER_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
		protected BOOLEAN m_IS_SERVICE;
		protected TRIGGER_INTERFACENAMESPACES m_NAMESPACES;
		protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;
		protected TRIGGER_INTERFACETRIGGERS m_TRIGGERS;

		/// <summary>
		/// These accessors do no validation. Setting a property to null drops that element from the
		/// next ToXml output.
		/// </summary>
		public TRIGGER_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
		public TRIGGER_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS { get { return m_BLUEPRINT_POLICYS; } set { m_BLUEPRINT_POLICYS = value; } }
		public BOOLEAN IS_SERVICE { get { return m_IS_SERVICE; } set { m_IS_SERVICE = value; } }
		public TRIGGER_INTERFACENAMESPACES NAMESPACES { get { return m_NAMESPACES; } set { m_NAMESPACES = value; } }
		public SERVICE_PROVIDER_ENUM SERVICE_KIND { get { return m_SERVICE_KIND; } set { m_SERVICE_KIND = value; } }
		public TRIGGER_INTERFACETRIGGERS TRIGGERS { get { return m_TRIGGERS; } set { m_TRIGGERS = value; } }

		/// <summary>
		/// Public entry for writing: WriteXmlContent writes the whole element, then a CRLF is added
		/// after the end tag so sibling elements start on new lines.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();

			WriteXmlContent(sbXml, sTag, sType);

			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes in three steps: a size reservation, the start tag with its attributes, then the
		/// children in the order ReadXml expects, ending with AppendEndTag.
		/// </summary>
		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// CalWriteLen
			int len = 5 + sTag.Length + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_UUID ? m_UUID.Length * 8 : 0) + 17
				+ 12;
			// The estimate counts fixed overhead plus eight units per attribute character, so
			// values that AppendEscaped may expand still fit. Example: sTag "TRIGGER-INTERFACE"
			// (17), S and T null, UUID of 36 characters: 5+17+5+0+5+0+8+288+17+12 = 357.
			sbXml.Reserve((uint)len);

			// WriteXmlElemBeg
			sbXml.Append('<');
			// The element name comes from the caller, so the same object can be written under
			// whatever tag its container uses. xsi:type is added only when the caller's expected
			// type name differs from TRIGGER-INTERFACE.
			sbXml.Append(sTag);

			// WriteType
			if ("TRIGGER-INTERFACE" != sType) { sbXml.Append(" xsi:type=\"TRIGGER-INTERFACE\""); }

			// WriteXmlElemSpace
			if (null != m_S)
			{
				// A null attribute is left out entirely. An empty string still writes the
				// attribute with an empty, escaped value.
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (null != m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (null != m_UUID)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			// The start tag ends with a CRLF before the first child, whether or not any child
			// follows.
			sbXml.Append('>', '\r', '\n');

			// WriteXmlVarElem
			if (null != m_SHORT_NAME) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
			// List-style children such as this one receive only a tag name; single-value children
			// also receive their type name, for their own xsi:type check.
			if (null != m_SHORT_NAME_FRAGMENTS) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
			if (null != m_LONG_NAME) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
			if (null != m_DESC) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
			if (null != m_CATEGORY) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
			if (null != m_ADMIN_DATA) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
			if (null != m_INTRODUCTION) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
			if (null != m_ANNOTATIONS) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
			if (null != m_VARIATION_POINT) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
			if (null != m_BLUEPRINT_POLICYS) { m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS"); }
			if (null != m_SHORT_NAME_PATTERN) { m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING"); }
			if (null != m_IS_SERVICE) { m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN"); }
			if (null != m_NAMESPACES) { m_NAMESPACES.ToXml(sbXml, "NAMESPACES"); }
			if (null != m_SERVICE_KIND) { m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM"); }
			if (null != m_TRIGGERS) { m_TRIGGERS.ToXml(sbXml, "TRIGGERS"); }

			// WriteXmlElemEnd
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a whole string whose root must be this element.
		/// </summary>
		static public TRIGGER_INTERFACE FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The using block disposes the scanner even when ReadXml throws.
			using (XmlScanner s = new XmlScanner(sXml, "TRIGGER-INTERFACE", false))
			{
				// The end-tag flag is discarded here, so this method does not consume the root's
				// closing tag.
				return ReadXml(s, out bool _);
			}
		}

		/// <summary>
		/// Reads the attribute list, then the children in fixed order. bScanEndTag reports whether
		/// the element had content, so the caller knows it must still match this element's end tag.
		/// </summary>
		static internal unsafe TRIGGER_INTERFACE ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			TRIGGER_INTERFACE obj = new TRIGGER_INTERFACE();

			// The flags turn a repeated S, T or UUID into a DuplicateAttribute error instead of a
			// silent overwrite.
			bool bSeenS = false;
			bool bSeenT = false;
			bool bSeenUUID = false;

			while (true)
			{
				// Each pass skips whitespace, then tries S, T and UUID in turn. It stops at the
				// end of the attribute list and discards any other attribute.
				s.SkipWhitespace();

				// Five units cover the longest probe below, the UUID test, so every read stays
				// inside the buffer.
				s.Reserve(5);
				// CurrentAttribute is set before each probe, so a failure while reading a value is
				// reported against the attribute being tried.
				s.CurrentAttribute = "S";
				// One 32-bit read compares two 16-bit units at once; on a match Pos moves past
				// both, and ReadAttributeValue starts at the quoted value.
				if (0x003D0053U == *(uint*)((ushort*)s.Buffer + s.Pos))
				{
					s.Pos += 2;
					// The duplicate check runs after Pos has advanced, so the exception location
					// points just past the repeated attribute name.
					if (bSeenS) { throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location); }
					obj.m_S = s.ReadAttributeValue();
					bSeenS = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					if (0x003D0054U == *(uint*)((ushort*)s.Buffer + s.Pos))
					{
						s.Pos += 2;
						if (bSeenT) { throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location); }
						obj.m_T = s.ReadAttributeValue();
						bSeenT = true;
					}
					else
					{
						s.CurrentAttribute = "UUID";
						// The first unit is tested alone to reject quickly. A 64-bit read then
						// covers units 0–3 and a final unit check covers unit 4, so a match
						// advances Pos by 5.
						if (0x55 == ((ushort*)s.Buffer)[s.Pos]
							&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos) ^ 0x0044004900550055L)
							&& 0x3D == ((ushort*)s.Buffer)[s.Pos + 4])
						{
							s.Pos += 5;
							if (bSeenUUID) { throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Location); }
							obj.m_UUID = s.ReadAttributeValue();
							bSeenUUID = true;
						}
						else
						{
							// Unknown attributes are skipped without error. The loop ends only
							// when the current unit, or the current pair, closes the attribute
							// list; the pair test's second read is covered by the earlier
							// Reserve(5).
							if (0x3E == ((ushort*)s.Buffer)[s.Pos]
								|| 0x2F == ((ushort*)s.Buffer)[s.Pos] && 0x3E == ((ushort*)s.Buffer)[s.Pos + 1]) { break; }
							s.SkipAttribute();
						}
					}
				}
			}
			s.CurrentAttribute = null;

			// ReadXmlElemEndOpt()
			bScanEndTag = true;
			// A single-unit close consumes one unit and keeps bScanEndTag true. Otherwise
			// ReadStartTagEnd decides, and when it returns false no children are read.
			if (0x3E == ((ushort*)s.Buffer)[s.Pos]) { s.Pos++; }
			else { bScanEndTag = s.ReadStartTagEnd(); }

			// ReadXmlElems()
			if (bScanEndTag)
			{
				// ReadXmlVarElem()
				s.SkipWhitespace();

				// PushPos()
				s.Depth++;
				// Each child block pushes its name onto s.Path before matching, so errors from
				// this block or from the child's own ReadXml carry the element path. The block
				// pops the name afterwards.
				s.Path[s.Depth] = "SHORT-NAME";

				// The reservation covers one bracket unit, ten name units and one more unit for
				// IsNameEnd: 1 + 10 + 1 = 12.
				s.Reserve(12);

				// SHORT-NAME is the only required child; if it does not match here, the else
				// branch throws MissingElement. IsNameEnd(11) rejects tags that merely start the
				// same way: SHORT-NAME-FRAGMENTS and SHORT-NAME-PATTERN share these first 11
				// units.
				if (0x3C == ((ushort*)s.Buffer)[s.Pos]
					&& 0x53 == ((ushort*)s.Buffer)[s.Pos + 1]
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 1) ^ 0x0052004F00480053L)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 5) ^ 0x0041004E002D0054L)
					&& 0 == (*(uint*)((ushort*)s.Buffer + s.Pos + 9) ^ 0x0045004DU)
					&& s.IsNameEnd(11))
				{
					s.Pos += 11;

					// ReadXmlElemHead
					{
						bool bTagEnd;
						// The child's ReadXml consumes its attributes and content. bTagEnd comes
						// back true only when the child's end tag still has to be matched here,
						// which mirrors this method's bScanEndTag.
						obj.m_SHORT_NAME = IDENTIFIER.ReadXml(s, out bTagEnd);

						// ReadXmlElemTag
						if (bTagEnd)
						{
							// The end-tag check reads two opening units, ten name units and one
							// following unit: 2 + 10 + 1 = 13.
							s.Reserve(13);
							// The non-short-circuit | evaluates every chunk, and any nonzero XOR
							// means a different closing name and throws ThrowEndTagMismatch.
							if (false
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos) ^ 0x002F003CU)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 2) ^ 0x0052004F00480053L)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 6) ^ 0x0041004E002D0054L)
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos + 10) ^ 0x0045004DU))
							{ s.ThrowEndTagMismatch("SHORT-NAME"); }
							// Pos moves past the two opening units and the name (12). Then either
							// a single closing unit is consumed or ReadEndTagClose finishes the
							// tag.
							s.Pos += 12;

							// ReadXmlElemEndOpt
							if (0x3E == ((ushort*)s.Buffer)[s.Pos]) { s.Pos++; }
							else { s.ReadEndTagClose(); }
						}
					}
				}
				else { throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Location); }

				// PopPos()
				s.Depth--;


				// ReadXmlVarElem()
				s.SkipWhitespace();

				// PushPos()
				s.Depth++;
				// This and every later child is optional: no else branch, so a missing tag leaves
				// the field null and the scan moves on to the next slot.
				s.Path[s.Depth] = "SHORT-NAME-FRAGMENTS";

				// The name is 20 units, so the reservation is 1 + 20 + 1 = 22, and the compares
				// run in four-unit chunks at offsets 1, 5, 9, 13 and 17.
				s.Reserve(22);

				if (0x3C == ((ushort*)s.Buffer)[s.Pos]
					&& 0x53 == ((ushort*)s.Buffer)[s.Pos + 1]
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 1) ^ 0x0052004F00480053L)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 5) ^ 0x0041004E002D0054L)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 9) ^ 0x0046002D0045004DL)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 13) ^ 0x004D004700410052L)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 17) ^ 0x00530054004E0045L)
					&& s.IsNameEnd(21))
				{
					// Pos skips the bracket and the 20-unit name, leaving the child's ReadXml at
					// its attribute list.
					s.Pos += 21;

					// ReadXmlElemHead
					{
						bool bTagEnd;
						obj.m_SHORT_NAME_FRAGMENTS = TRIGGER_INTERFACESHORT_NAME_FRAGMENTS.ReadXml(s, out bTagEnd);

						// ReadXmlElemTag
						if (bTagEnd)
						{
							s.Reserve(23);
							if (false
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos) ^ 0x002F003CU)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 2) ^ 0x0052004F00480053L)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 6) ^ 0x0041004E002D0054L)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 10) ^ 0x0046002D0045004DL)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 14) ^ 0x004D004700410052L)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 18) ^ 0x00530054004E0045L))
							{ s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS"); }
							// Two opening units plus the 20-unit name make 22.
							s.Pos += 22;

							// ReadXmlElemEndOpt
							if (0x3E == ((ushort*)s.Buffer)[s.Pos]) { s.Pos++; }
							else { s.ReadEndTagClose(); }
						}
					}
				}

				// PopPos()
				s.Depth--;


				// ReadXmlVarElem()
				s.SkipWhitespace();

				// PushPos()
				s.Depth++;
				// Same pattern with a ten-unit name: two 64-bit chunks cover eight units and
				// single-unit compares cover the rest, so Reserve(11) = 1 + 10 + 1.
				s.Path[s.Depth] = "LONG-NAME";

				s.Reserve(11);

				if (0x3C == ((ushort*)s.Buffer)[s.Pos]
					&& 0x4C == ((ushort*)s.Buffer)[s.Pos + 1]
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 1) ^ 0x0047004E004F004CL)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 5) ^ 0x004D0041004E002DL)
					&& 0 == (((ushort*)s.Buffer)[s.Pos + 9] ^ 0x45)
					&& s.IsNameEnd(10))
				{
					s.Pos += 10;

					// ReadXmlElemHead
					{
						bool bTagEnd;
						obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXml(s, out bTagEnd);

						// ReadXmlElemTag
						if (bTagEnd)
						{
							s.Reserve(12);
							if (false
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos) ^ 0x002F003CU)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 2) ^ 0x0047004E004F004CL)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 6) ^ 0x004D0041004E002DL)
								| 0 != (((ushort*)s.Buffer)[s.Pos + 10] ^ 0x45))
							{ s.ThrowEndTagMismatch("LONG-NAME"); }
							// End tag: 2 + 10 = 11 units consumed before the close.
							s.Pos += 11;

							// ReadXmlElemEndOpt
							if (0x3E == ((ushort*)s.Buffer)[s.Pos]) { s.Pos++; }
							else { s.ReadEndTagClose(); }
						}
					}
				}

				// PopPos()
				s.Depth--;


				// ReadXmlVarElem()
				s.SkipWhitespace();

				// PushPos()
				s.Depth++;
				// The name here is four units, so one 64-bit compare at Pos + 1 covers it and
				// Reserve(6) = 1 + 4 + 1.
				s.Path[s.Depth] = "DESC";

				s.Reserve(6);

				if (0x3C == ((ushort*)s.Buffer)[s.Pos]
					&& 0x44 == ((ushort*)s.Buffer)[s.Pos + 1]
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 1) ^ 0x0043005300450044L)
					&& s.IsNameEnd(5))
				{
					s.Pos += 5;

					// ReadXmlElemHead
					{
						bool bTagEnd;
						obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml(s, out bTagEnd);

						// ReadXmlElemTag
						if (bTagEnd)
						{
							s.Reserve(7);
							if (false
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos) ^ 0x002F003CU)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 2) ^ 0x0043005300450044L))
							{ s.ThrowEndTagMismatch("DESC"); }
							// Two opening units plus four name units make 6.
							s.Pos += 6;

							// ReadXmlElemEndOpt
							if (0x3E == ((ushort*)s.Buffer)[s.Pos]) { s.Pos++; }
							else { s.ReadEndTagClose(); }
						}
					}
				}

				// PopPos()
				s.Depth--;


				// ReadXmlVarElem()
				s.SkipWhitespace();

				// PushPos()
				s.Depth++;
				// Eight-unit name: two 64-bit chunks at offsets 1 and 5; Reserve(10) = 1 + 8 + 1.
				s.Path[s.Depth] = "CATEGORY";

				s.Reserve(10);

				if (0x3C == ((ushort*)s.Buffer)[s.Pos]
					&& 0x43 == ((ushort*)s.Buffer)[s.Pos + 1]
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 1) ^ 0x0045005400410043L)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 5) ^ 0x00590052004F0047L)
					&& s.IsNameEnd(9))
				{
					s.Pos += 9;

					// ReadXmlElemHead
					{
						bool bTagEnd;
						obj.m_CATEGORY = CATEGORY_STRING.ReadXml(s, out bTagEnd);

						// ReadXmlElemTag
						if (bTagEnd)
						{
							s.Reserve(11);
							if (false
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos) ^ 0x002F003CU)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 2) ^ 0x0045005400410043L)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 6) ^ 0x00590052004F0047L))
							{ s.ThrowEndTagMismatch("CATEGORY"); }
							s.Pos += 10;

							// ReadXmlElemEndOpt
							if (0x3E == ((ushort*)s.Buffer)[s.Pos]) { s.Pos++; }
							else { s.ReadEndTagClose(); }
						}
					}
				}

				// PopPos()
				s.Depth--;


				// ReadXmlVarElem()
				s.SkipWhitespace();

				// PushPos()
				s.Depth++;
				// Ten-unit name checked as two 64-bit chunks and one 32-bit chunk; Reserve(12) = 1
				// + 10 + 1.
				s.Path[s.Depth] = "ADMIN-DATA";

				s.Reserve(12);

				if (0x3C == ((ushort*)s.Buffer)[s.Pos]
					&& 0x41 == ((ushort*)s.Buffer)[s.Pos + 1]
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 1) ^ 0x0049004D00440041L)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 5) ^ 0x00410044002D004EL)
					&& 0 == (*(uint*)((ushort*)s.Buffer + s.Pos + 9) ^ 0x00410054U)
					&& s.IsNameEnd(11))
				{
					s.Pos += 11;

					// ReadXmlElemHead
					{
						bool bTagEnd;
						// The namespace-qualified type name is used here and for ANNOTATIONS and
						// VARIATION_POINT.
						obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadXml(s, out bTagEnd);

						// ReadXmlElemTag
						if (bTagEnd)
						{
							s.Reserve(13);
							if (false
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos) ^ 0x002F003CU)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 2) ^ 0x0049004D00440041L)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 6) ^ 0x00410044002D004EL)
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos + 10) ^ 0x00410054U))
							{ s.ThrowEndTagMismatch("ADMIN-DATA"); }
							s.Pos += 12;

							// ReadXmlElemEndOpt
							if (0x3E == ((ushort*)s.Buffer)[s.Pos]) { s.Pos++; }
							else { s.ReadEndTagClose(); }
						}
					}
				}

				// PopPos()
				s.Depth--;


				// ReadXmlVarElem()
				s.SkipWhitespace();

				// PushPos()
				s.Depth++;
				// Twelve-unit name covered by three 64-bit chunks; Reserve(14) = 1 + 12 + 1.
				s.Path[s.Depth] = "INTRODUCTION";

				s.Reserve(14);

				if (0x3C == ((ushort*)s.Buffer)[s.Pos]
					&& 0x49 == ((ushort*)s.Buffer)[s.Pos + 1]
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 1) ^ 0x00520054004E0049L)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 5) ^ 0x004300550044004FL)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 9) ^ 0x004E004F00490054L)
					&& s.IsNameEnd(13))
				{
					s.Pos += 13;

					// ReadXmlElemHead
					{
						bool bTagEnd;
						obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml(s, out bTagEnd);

						// ReadXmlElemTag
						if (bTagEnd)
						{
							s.Reserve(15);
							if (false
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos) ^ 0x002F003CU)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 2) ^ 0x00520054004E0049L)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 6) ^ 0x004300550044004FL)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 10) ^ 0x004E004F00490054L))
							{ s.ThrowEndTagMismatch("INTRODUCTION"); }
							s.Pos += 14;

							// ReadXmlElemEndOpt
							if (0x3E == ((ushort*)s.Buffer)[s.Pos]) { s.Pos++; }
							else { s.ReadEndTagClose(); }
						}
					}
				}

				// PopPos()
				s.Depth--;


				// ReadXmlVarElem()
				s.SkipWhitespace();

				// PushPos()
				s.Depth++;
				// Eleven-unit name: two 64-bit chunks, one 32-bit chunk and one single unit;
				// Reserve(13) = 1 + 11 + 1.
				s.Path[s.Depth] = "ANNOTATIONS";

				s.Reserve(13);

				if (0x3C == ((ushort*)s.Buffer)[s.Pos]
					&& 0x41 == ((ushort*)s.Buffer)[s.Pos + 1]
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 1) ^ 0x004F004E004E0041L)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 5) ^ 0x0049005400410054L)
					&& 0 == (*(uint*)((ushort*)s.Buffer + s.Pos + 9) ^ 0x004E004FU)
					&& 0 == (((ushort*)s.Buffer)[s.Pos + 11] ^ 0x53)
					&& s.IsNameEnd(12))
				{
					s.Pos += 12;

					// ReadXmlElemHead
					{
						bool bTagEnd;
						obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXml(s, out bTagEnd);

						// ReadXmlElemTag
						if (bTagEnd)
						{
							s.Reserve(14);
							if (false
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos) ^ 0x002F003CU)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 2) ^ 0x004F004E004E0041L)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 6) ^ 0x0049005400410054L)
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos + 10) ^ 0x004E004FU)
								| 0 != (((ushort*)s.Buffer)[s.Pos + 12] ^ 0x53))
							{ s.ThrowEndTagMismatch("ANNOTATIONS"); }
							s.Pos += 13;

							// ReadXmlElemEndOpt
							if (0x3E == ((ushort*)s.Buffer)[s.Pos]) { s.Pos++; }
							else { s.ReadEndTagClose(); }
						}
					}
				}

				// PopPos()
				s.Depth--;


				// ReadXmlVarElem()
				s.SkipWhitespace();

				// PushPos()
				s.Depth++;
				// Fifteen-unit name; Reserve(17) = 1 + 15 + 1, and a match advances Pos by 16.
				s.Path[s.Depth] = "VARIATION-POINT";

				s.Reserve(17);

				if (0x3C == ((ushort*)s.Buffer)[s.Pos]
					&& 0x56 == ((ushort*)s.Buffer)[s.Pos + 1]
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 1) ^ 0x0049005200410056L)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 5) ^ 0x004F004900540041L)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 9) ^ 0x004F0050002D004EL)
					&& 0 == (*(uint*)((ushort*)s.Buffer + s.Pos + 13) ^ 0x004E0049U)
					&& 0 == (((ushort*)s.Buffer)[s.Pos + 15] ^ 0x54)
					&& s.IsNameEnd(16))
				{
					s.Pos += 16;

					// ReadXmlElemHead
					{
						bool bTagEnd;
						// The name is qualified because this class also has a property named
						// VARIATION_POINT, which would otherwise be confused with the type of the
						// same name.
						obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ReadXml(s, out bTagEnd);

						// ReadXmlElemTag
						if (bTagEnd)
						{
							s.Reserve(18);
							if (false
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos) ^ 0x002F003CU)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 2) ^ 0x0049005200410056L)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 6) ^ 0x004F004900540041L)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 10) ^ 0x004F0050002D004EL)
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos + 14) ^ 0x004E0049U)
								| 0 != (((ushort*)s.Buffer)[s.Pos + 16] ^ 0x54))
							{ s.ThrowEndTagMismatch("VARIATION-POINT"); }
							s.Pos += 17;

							// ReadXmlElemEndOpt
							if (0x3E == ((ushort*)s.Buffer)[s.Pos]) { s.Pos++; }
							else { s.ReadEndTagClose(); }
						}
					}
				}

				// PopPos()
				s.Depth--;


				// ReadXmlVarElem()
				s.SkipWhitespace();

				// PushPos()
				s.Depth++;
				// Seventeen-unit name; Reserve(19) = 1 + 17 + 1.
				s.Path[s.Depth] = "BLUEPRINT-POLICYS";

				s.Reserve(19);

				if (0x3C == ((ushort*)s.Buffer)[s.Pos]
					&& 0x42 == ((ushort*)s.Buffer)[s.Pos + 1]
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 1) ^ 0x00450055004C0042L)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 5) ^ 0x004E004900520050L)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 9) ^ 0x004F0050002D0054L)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 13) ^ 0x005900430049004CL)
					&& 0 == (((ushort*)s.Buffer)[s.Pos + 17] ^ 0x53)
					&& s.IsNameEnd(18))
				{
					s.Pos += 18;

					// ReadXmlElemHead
					{
						bool bTagEnd;
						obj.m_BLUEPRINT_POLICYS = TRIGGER_INTERFACEBLUEPRINT_POLICYS.ReadXml(s, out bTagEnd);

						// ReadXmlElemTag
						if (bTagEnd)
						{
							s.Reserve(20);
							if (false
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos) ^ 0x002F003CU)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 2) ^ 0x00450055004C0042L)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 6) ^ 0x004E004900520050L)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 10) ^ 0x004F0050002D0054L)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 14) ^ 0x005900430049004CL)
								| 0 != (((ushort*)s.Buffer)[s.Pos + 18] ^ 0x53))
							{ s.ThrowEndTagMismatch("BLUEPRINT-POLICYS"); }
							s.Pos += 19;

							// ReadXmlElemEndOpt
							if (0x3E == ((ushort*)s.Buffer)[s.Pos]) { s.Pos++; }
							else { s.ReadEndTagClose(); }
						}
					}
				}

				// PopPos()
				s.Depth--;


				// ReadXmlVarElem()
				s.SkipWhitespace();

				// PushPos()
				s.Depth++;
				// This tag shares its first eleven units with SHORT-NAME and SHORT-NAME-FRAGMENTS.
				// It is matched only at this later slot, after both of those have been tried.
				s.Path[s.Depth] = "SHORT-NAME-PATTERN";

				// Eighteen-unit name; Reserve(20) = 1 + 18 + 1, and the end-tag reservation is 2 +
				// 18 + 1 = 21.
				s.Reserve(20);

				if (0x3C == ((ushort*)s.Buffer)[s.Pos]
					&& 0x53 == ((ushort*)s.Buffer)[s.Pos + 1]
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 1) ^ 0x0052004F00480053L)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 5) ^ 0x0041004E002D0054L)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 9) ^ 0x0050002D0045004DL)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 13) ^ 0x0045005400540041L)
					&& 0 == (*(uint*)((ushort*)s.Buffer + s.Pos + 17) ^ 0x004E0052U)
					&& s.IsNameEnd(19))
				{
					s.Pos += 19;

					// ReadXmlElemHead
					{
						bool bTagEnd;
						obj.m_SHORT_NAME_PATTERN = STRING.ReadXml(s, out bTagEnd);

						// ReadXmlElemTag
						if (bTagEnd)
						{
							s.Reserve(21);
							if (false
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos) ^ 0x002F003CU)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 2) ^ 0x0052004F00480053L)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 6) ^ 0x0041004E002D0054L)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 10) ^ 0x0050002D0045004DL)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 14) ^ 0x0045005400540041L)
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos + 18) ^ 0x004E0052U))
							{ s.ThrowEndTagMismatch("SHORT-NAME-PATTERN"); }
							s.Pos += 20;

							// ReadXmlElemEndOpt
							if (0x3E == ((ushort*)s.Buffer)[s.Pos]) { s.Pos++; }
							else { s.ReadEndTagClose(); }
						}
					}
				}

				// PopPos()
				s.Depth--;


				// ReadXmlVarElem()
				s.SkipWhitespace();

				// PushPos()
				s.Depth++;
				// Ten-unit name; Reserve(12) = 1 + 10 + 1, the same layout as the SHORT-NAME
				// block.
				s.Path[s.Depth] = "IS-SERVICE";

				s.Reserve(12);

				if (0x3C == ((ushort*)s.Buffer)[s.Pos]
					&& 0x49 == ((ushort*)s.Buffer)[s.Pos + 1]
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 1) ^ 0x0053002D00530049L)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 5) ^ 0x0049005600520045L)
					&& 0 == (*(uint*)((ushort*)s.Buffer + s.Pos + 9) ^ 0x00450043U)
					&& s.IsNameEnd(11))
				{
					s.Pos += 11;

					// ReadXmlElemHead
					{
						bool bTagEnd;
						obj.m_IS_SERVICE = BOOLEAN.ReadXml(s, out bTagEnd);

						// ReadXmlElemTag
						if (bTagEnd)
						{
							s.Reserve(13);
							if (false
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos) ^ 0x002F003CU)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 2) ^ 0x0053002D00530049L)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 6) ^ 0x0049005600520045L)
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos + 10) ^ 0x00450043U))
							{ s.ThrowEndTagMismatch("IS-SERVICE"); }
							s.Pos += 12;

							// ReadXmlElemEndOpt
							if (0x3E == ((ushort*)s.Buffer)[s.Pos]) { s.Pos++; }
							else { s.ReadEndTagClose(); }
						}
					}
				}

				// PopPos()
				s.Depth--;


				// ReadXmlVarElem()
				s.SkipWhitespace();

				// PushPos()
				s.Depth++;
				// Ten-unit name with the same reservation arithmetic; the list-style child's
				// ReadXml reads its own entries.
				s.Path[s.Depth] = "NAMESPACES";

				s.Reserve(12);

				if (0x3C == ((ushort*)s.Buffer)[s.Pos]
					&& 0x4E == ((ushort*)s.Buffer)[s.Pos + 1]
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 1) ^ 0x0045004D0041004EL)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 5) ^ 0x0043004100500053L)
					&& 0 == (*(uint*)((ushort*)s.Buffer + s.Pos + 9) ^ 0x00530045U)
					&& s.IsNameEnd(11))
				{
					s.Pos += 11;

					// ReadXmlElemHead
					{
						bool bTagEnd;
						obj.m_NAMESPACES = TRIGGER_INTERFACENAMESPACES.ReadXml(s, out bTagEnd);

						// ReadXmlElemTag
						if (bTagEnd)
						{
							s.Reserve(13);
							if (false
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos) ^ 0x002F003CU)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 2) ^ 0x0045004D0041004EL)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 6) ^ 0x0043004100500053L)
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos + 10) ^ 0x00530045U))
							{ s.ThrowEndTagMismatch("NAMESPACES"); }
							s.Pos += 12;

							// ReadXmlElemEndOpt
							if (0x3E == ((ushort*)s.Buffer)[s.Pos]) { s.Pos++; }
							else { s.ReadEndTagClose(); }
						}
					}
				}

				// PopPos()
				s.Depth--;


				// ReadXmlVarElem()
				s.SkipWhitespace();

				// PushPos()
				s.Depth++;
				// Twelve-unit name covered by three 64-bit chunks; Reserve(14) = 1 + 12 + 1.
				s.Path[s.Depth] = "SERVICE-KIND";

				s.Reserve(14);

				if (0x3C == ((ushort*)s.Buffer)[s.Pos]
					&& 0x53 == ((ushort*)s.Buffer)[s.Pos + 1]
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 1) ^ 0x0056005200450053L)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 5) ^ 0x002D004500430049L)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 9) ^ 0x0044004E0049004BL)
					&& s.IsNameEnd(13))
				{
					s.Pos += 13;

					// ReadXmlElemHead
					{
						bool bTagEnd;
						obj.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.ReadXml(s, out bTagEnd);

						// ReadXmlElemTag
						if (bTagEnd)
						{
							s.Reserve(15);
							if (false
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos) ^ 0x002F003CU)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 2) ^ 0x0056005200450053L)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 6) ^ 0x002D004500430049L)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 10) ^ 0x0044004E0049004BL))
							{ s.ThrowEndTagMismatch("SERVICE-KIND"); }
							s.Pos += 14;

							// ReadXmlElemEndOpt
							if (0x3E == ((ushort*)s.Buffer)[s.Pos]) { s.Pos++; }
							else { s.ReadEndTagClose(); }
						}
					}
				}

				// PopPos()
				s.Depth--;


				// ReadXmlVarElem()
				s.SkipWhitespace();

				// PushPos()
				s.Depth++;
				// Last slot: eight-unit name; Reserve(10) = 1 + 8 + 1.
				s.Path[s.Depth] = "TRIGGERS";

				s.Reserve(10);

				if (0x3C == ((ushort*)s.Buffer)[s.Pos]
					&& 0x54 == ((ushort*)s.Buffer)[s.Pos + 1]
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 1) ^ 0x0047004900520054L)
					&& 0 == (*(long*)((ushort*)s.Buffer + s.Pos + 5) ^ 0x0053005200450047L)
					&& s.IsNameEnd(9))
				{
					s.Pos += 9;

					// ReadXmlElemHead
					{
						bool bTagEnd;
						obj.m_TRIGGERS = TRIGGER_INTERFACETRIGGERS.ReadXml(s, out bTagEnd);

						// ReadXmlElemTag
						if (bTagEnd)
						{
							s.Reserve(11);
							if (false
								| 0 != (*(uint*)((ushort*)s.Buffer + s.Pos) ^ 0x002F003CU)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 2) ^ 0x0047004900520054L)
								| 0 != (*(long*)((ushort*)s.Buffer + s.Pos + 6) ^ 0x0053005200450047L))
							{ s.ThrowEndTagMismatch("TRIGGERS"); }
							// Two opening units plus eight name units make 10.
							s.Pos += 10;

							// ReadXmlElemEndOpt
							if (0x3E == ((ushort*)s.Buffer)[s.Pos]) { s.Pos++; }
							else { s.ReadEndTagClose(); }
						}
					}
				}

				// PopPos()
				s.Depth--;

				// Trailing whitespace is skipped so that Pos rests on this element's own end tag
				// for the caller.
				s.SkipWhitespace();
			}
			else { s.SkipWhitespace(); }

			// Returns with Pos after the children, or after the start tag when none were read. The
			// caller then uses bScanEndTag, as the child blocks above do for their children.
			return obj;
		}
	}
}
