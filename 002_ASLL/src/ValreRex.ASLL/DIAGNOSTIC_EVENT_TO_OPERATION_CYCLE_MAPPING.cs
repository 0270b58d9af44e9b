/*
 * Converts one mapping element between an in-memory object and XML text. On output, ToXml and
 * WriteXml write the opening tag, the S, T and UUID attributes and then up to ten child elements
 * in a fixed order, leaving out each one whose field is null. On input, FromXml wraps the string
 * in a scanner and hands it to ReadXml, which reads the attributes in a loop and then probes for
 * each child in that same order. Each child type parses its own content, and the parent then
 * checks that child's closing tag. Both entry points call DynamicLoadFramework.StartUp before
 * doing any work. The parse shares the scanner's cursor (iIndex), nesting level (uLevel),
 * element-name stack (m_pszElements) and current-attribute name (m_sElement) with the child
 * parsers.
 */
using XmlFastScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPING;
namespace ValreRex.ASLL
{
	using System.Diagnostics.CodeAnalysis;
	using System.Xml.Serialization;
	using ValreRex.Toolbox.DevTools;
	using ValreRex.Xml.Helper;

    /// <summary>
    /// The identity fields (m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY,
    /// m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS) are not declared here, so they come from
    /// ARIdentifiable. This class adds four child values whose properties get and set without
    /// checks, and a null value means the element is left out when writing.
    /// </summary>
    public class DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPING : ARIdentifiable
	{
		protected DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGDIAGNOSTIC_EVENT_REF m_DIAGNOSTIC_EVENT_REF;
		protected DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGOPERATION_CYCLE_REF m_OPERATION_CYCLE_REF;

		public DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get {return this.m_SHORT_NAME_FRAGMENTS;}
			set {this.m_SHORT_NAME_FRAGMENTS = value;}
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get {return this.m_VARIATION_POINT;}
			set {this.m_VARIATION_POINT = value;}
		}

		public DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGDIAGNOSTIC_EVENT_REF DIAGNOSTIC_EVENT_REF
		{
			get {return this.m_DIAGNOSTIC_EVENT_REF;}
			set {this.m_DIAGNOSTIC_EVENT_REF = value;}
		}

		public DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGOPERATION_CYCLE_REF OPERATION_CYCLE_REF
		{
			get {return this.m_OPERATION_CYCLE_REF;}
			set {this.m_OPERATION_CYCLE_REF = value;}
		}

		/// <summary>
		/// Public write entry point: it starts the framework, writes the element, then ends the
		/// line with CR LF. WriteXml itself adds neither, so a caller that uses WriteXml directly
		/// must do both steps itself.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			DynamicLoadFramework.StartUp();
			this.WriteXml(sbXml, sTag, sType);
			sbXml.Append((char)'\r', (char)'\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves buffer room before appending: fixed overheads plus 8 units per character of
			// each non-null attribute. For example, tag "X" with a three-character S and null T
			// and UUID gives 5+1+5+24+5+0+8+0+43+12 = 103.
			uint uSize = (uint)(5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) + 43 + (12));
			sbXml.EnsureAdditional(uSize);
			sbXml.Append((char)'<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own name, so the element still states its real type when it sits
			// under a different declared type.
			if (sType != "DIAGNOSTIC-EVENT-TO-OPERATION-CYCLE-MAPPING")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-EVENT-TO-OPERATION-CYCLE-MAPPING\"");
			}
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendXCoded(this.m_S);
				sbXml.Append((char)'"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXCoded(this.m_T);
				sbXml.Append((char)'"');
			}
			if (this.m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendXCoded(this.m_UUID);
				sbXml.Append((char)'"');
			}
			// The start tag is closed and a line break added before any child is written.
			sbXml.Append((char)'>', (char)'\r', (char)'\n');
			// Children are written in a fixed order, and ReadXml probes them in exactly this
			// order; a change to the order here must be made there too, or the reader will skip
			// elements.
			if (this.m_SHORT_NAME != null)
			{
				this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (this.m_SHORT_NAME_FRAGMENTS != null)
			{
				// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written through a ToXml overload that
				// takes no type name, unlike the other children.
				this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (this.m_LONG_NAME != null)
			{
				this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (this.m_DESC != null)
			{
				this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (this.m_CATEGORY != null)
			{
				this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (this.m_ADMIN_DATA != null)
			{
				this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (this.m_INTRODUCTION != null)
			{
				this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (this.m_ANNOTATIONS != null)
			{
				this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (this.m_VARIATION_POINT != null)
			{
				this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (this.m_DIAGNOSTIC_EVENT_REF != null)
			{
				this.m_DIAGNOSTIC_EVENT_REF.ToXml(sbXml, "DIAGNOSTIC-EVENT-REF", "DIAGNOSTIC-EVENT-TO-OPERATION-CYCLE-MAPPINGDIAGNOSTIC-EVENT-REF");
			}
			if (this.m_OPERATION_CYCLE_REF != null)
			{
				this.m_OPERATION_CYCLE_REF.ToXml(sbXml, "OPERATION-CYCLE-REF", "DIAGNOSTIC-EVENT-TO-OPERATION-CYCLE-MAPPINGOPERATION-CYCLE-REF");
			}
			// The end tag reuses sTag, so it matches whatever name the caller chose for the
			// opening tag.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a complete XML string whose root should be this element. The scanner is disposed
		/// by the using block, and the end-tag flag from ReadXml is discarded because no enclosing
		/// element needs it.
		/// </summary>
		public static DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPING FromXml(string sXml)
		{
			DynamicLoadFramework.StartUp();
			using (XmlFastScanner xs = new XmlFastScanner(sXml, "DIAGNOSTIC-EVENT-TO-OPERATION-CYCLE-MAPPING", false))
			{
				bool bScanEndTag;
				return DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPING.ReadXml(xs, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the cursor to sit just after the element name inside its start tag. Reads the
		/// attributes first, then the children. When the start tag ends in '&gt;', it leaves the
		/// cursor before this element's closing tag, which the caller then checks.
		/// </summary>
		internal static unsafe DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPING ReadXml(XmlFastScanner xs, out bool bScanEndTag)
		{
			DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPING o = new DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPING();
			bool bS = false;
			bool bT = false;
			bool bUUID = false;

			// Each pass consumes one attribute. Known ones are matched by their leading
			// characters, a repeat of a known one throws DoubleOccurance, and any other attribute
			// goes to ScanAttribute. The loop ends only at '>' or "/>".
			while (true)
			{
				xs.SkipWhite();
				xs.EnsureCapacity(5);
				// m_sElement records which attribute is being tried, so the scanner state names it
				// while its value is read.
				xs.m_sElement = "S";
				// Matching the letter and '=' together ensures that an attribute whose name merely
				// starts with S is not taken for S; the cursor then moves past both characters to
				// the value.
				if (xs.m_pszXml[xs.iIndex] == 'S' && xs.m_pszXml[xs.iIndex + 1] == '=')
				{
					xs.iIndex += 2;
					if (bS) throw new XmlScanException(Error.DoubleOccurance, "S", xs.m_sFileName);
					o.m_S = xs.ReadAttributeValue();
					bS = true;
					continue;
				}

				xs.m_sElement = "T";
				if (xs.m_pszXml[xs.iIndex] == 'T' && xs.m_pszXml[xs.iIndex + 1] == '=')
				{
					xs.iIndex += 2;
					if (bT) throw new XmlScanException(Error.DoubleOccurance, "T", xs.m_sFileName);
					o.m_T = xs.ReadAttributeValue();
					bT = true;
					continue;
				}

				xs.m_sElement = "UUID";
				// After a one-character quick reject, the code reads four characters as one long
				// and one more as a ushort. It subtracts a constant from each and ORs the results,
				// so the whole test is zero only when all five characters match. The cursor then
				// advances by those five.
				if (xs.m_pszXml[xs.iIndex] == 'U' &&
					(*((long*)&xs.m_pszXml[xs.iIndex]) - 19140611954507861L | (uint)(*((ushort*)&xs.m_pszXml[xs.iIndex + 4]) - 61)) == 0)
				{
					xs.iIndex += 5;
					if (bUUID) throw new XmlScanException(Error.DoubleOccurance, "UUID", xs.m_sFileName);
					o.m_UUID = xs.ReadAttributeValue();
					bUUID = true;
					continue;
				}

				// A lone '>' closes a start tag that has content, and "/>" closes an empty
				// element. Anything else is treated as an unrecognised attribute.
				if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '>' || (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '/' && *((ushort*)&xs.m_pszXml[xs.iIndex + 1]) == '>')) break;
				xs.ScanAttribute();
			}
			// Cleared so that later scanner errors are not attributed to the last attribute tried.
			xs.m_sElement = null;

			// '>' sets the flag and is consumed here. For "/>", ScanEndTag's result decides. When
			// the flag is false, all child parsing is skipped, so an empty element yields an
			// object with attributes only and no missing SHORT-NAME error.
			if ((bScanEndTag = *((ushort*)&xs.m_pszXml[xs.iIndex]) == '>') == true)	xs.iIndex ++;
			else bScanEndTag = xs.ScanEndTag();

			if (bScanEndTag)
			{
				xs.SkipWhite();

				// Each child probe pushes a level and records the expected name in m_pszElements,
				// then pops it afterwards whether or not the child was found, which keeps the
				// element stack balanced.
				xs.uLevel++;
				xs.m_pszElements[xs.uLevel] = "SHORT-NAME";
				// Capacity is ensured before the raw reads so that the multi-character compares do
				// not run past the loaded text.
				xs.EnsureCapacity(12);
				// The first two tests are single-character rejects, and the OR of differences then
				// covers the rest of the name. SHORT-NAME has 10 characters, so the opening '<'
				// plus the name is 11 characters: the cursor advances 11 only if MoveForward(11)
				// also succeeds.
				if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '<' && *((ushort*)&xs.m_pszXml[xs.iIndex + 1]) == 'S' && (*((long*)&xs.m_pszXml[xs.iIndex + 1]) - 23081287397408851L | *((long*)&xs.m_pszXml[xs.iIndex + 5]) - 18296208496590932L | *((uint*)&xs.m_pszXml[xs.iIndex + 9]) - 4522061) == 0 && xs.MoveForward(11))
				{
					xs.iIndex += 11;
					bool bChildEndTag;
					// The child parser reports through bChildEndTag whether it ended on a full
					// start tag with content. Only then does a closing tag follow for this method
					// to check.
					o.m_SHORT_NAME = IDENTIFIER.ReadXml(xs, out bChildEndTag);
					if (bChildEndTag)
					{
						xs.EnsureCapacity(13);
						// Compares the closing tag against the same name constants. A mismatch is
						// reported through InvalidateTag, and the cursor then advances past the
						// closing tag's length of 12 characters either way.
						if ((*((uint*)&xs.m_pszXml[xs.iIndex]) - 3080252 | *((long*)&xs.m_pszXml[xs.iIndex + 2]) - 23081287397408851L | *((long*)&xs.m_pszXml[xs.iIndex + 6]) - 18296208496590932L | *((uint*)&xs.m_pszXml[xs.iIndex + 10]) - 4522061) != 0)
						{
							xs.InvalidateTag("SHORT-NAME");
						}
						xs.iIndex += 12;
						// A '>' straight after the name is consumed at once; otherwise
						// SkipToEndOfTag moves the cursor on.
						if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '>')	xs.iIndex ++;
						else xs.SkipToEndOfTag();
					}
				}
				else
				{
					// SHORT-NAME is the only required child: if it is missing, ZeroOccurance is
					// thrown. Every later child has no else branch, so an absent one leaves its
					// field null.
					throw new XmlScanException(Error.ZeroOccurance, "SHORT-NAME", xs.m_sFileName);
				}

				xs.uLevel--;
				xs.SkipWhite();

				xs.uLevel++;
				xs.m_pszElements[xs.uLevel] = "SHORT-NAME-FRAGMENTS";
				xs.EnsureCapacity(22);
				// Same probe pattern as for SHORT-NAME, with a 20-character name compared in five
				// long reads. The cursor advances 21 characters, the name plus the '<'.
				if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '<' && *((ushort*)&xs.m_pszXml[xs.iIndex + 1]) == 'S' && (*((long*)&xs.m_pszXml[xs.iIndex + 1]) - 23081287397408851L | *((long*)&xs.m_pszXml[xs.iIndex + 5]) - 18296208496590932L | *((long*)&xs.m_pszXml[xs.iIndex + 9]) - 19703441647796301L | *((long*)&xs.m_pszXml[xs.iIndex + 13]) - 21673878153658450L | *((long*)&xs.m_pszXml[xs.iIndex + 17]) - 23362783849349189L) == 0 && xs.MoveForward(21))
				{
					xs.iIndex += 21;
					bool bChildEndTag;
					o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGSHORT_NAME_FRAGMENTS.ReadXml(xs, out bChildEndTag);
					if (bChildEndTag)
					{
						xs.EnsureCapacity(23);
						if ((*((uint*)&xs.m_pszXml[xs.iIndex]) - 3080252 | *((long*)&xs.m_pszXml[xs.iIndex + 2]) - 23081287397408851L | *((long*)&xs.m_pszXml[xs.iIndex + 6]) - 18296208496590932L | *((long*)&xs.m_pszXml[xs.iIndex + 10]) - 19703441647796301L | *((long*)&xs.m_pszXml[xs.iIndex + 14]) - 21673878153658450L | *((long*)&xs.m_pszXml[xs.iIndex + 18]) - 23362783849349189L) != 0)
						{
							xs.InvalidateTag("SHORT-NAME-FRAGMENTS");
						}
						xs.iIndex += 22;
						if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '>')	xs.iIndex ++;
						else xs.SkipToEndOfTag();
					}
				}

				xs.uLevel--;
				xs.SkipWhite();

				xs.uLevel++;
				xs.m_pszElements[xs.uLevel] = "LONG-NAME";
				xs.EnsureCapacity(11);
				// LONG-NAME follows the same open, parse and close-check sequence, with a
				// two-long-plus-one-char compare for its 9-character name.
				if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '<' && *((ushort*)&xs.m_pszXml[xs.iIndex + 1]) == 'L' && (*((long*)&xs.m_pszXml[xs.iIndex + 1]) - 19985058359083084 | *((long*)&xs.m_pszXml[xs.iIndex + 5]) - 21673852384706605 | (uint)(*((ushort*)&xs.m_pszXml[xs.iIndex + 9]) - 69)) == 0 && xs.MoveForward(10))
				{
					xs.iIndex += 10;
					bool bChildEndTag;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXml(xs, out bChildEndTag);
					if (bChildEndTag)
					{
						xs.EnsureCapacity(12);
						if ((*((uint*)&xs.m_pszXml[xs.iIndex]) - 3080252 | *((long*)&xs.m_pszXml[xs.iIndex + 2]) - 19985058359083084 | *((long*)&xs.m_pszXml[xs.iIndex + 6]) - 21673852384706605 | (uint)(*((ushort*)&xs.m_pszXml[xs.iIndex + 10]) - 69)) != 0)
						{
							xs.InvalidateTag("LONG-NAME");
						}
						xs.iIndex += 11;
						if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '>')	xs.iIndex ++;
						else xs.SkipToEndOfTag();
					}
				}

				xs.uLevel--;
				xs.SkipWhite();

				xs.uLevel++;
				xs.m_pszElements[xs.uLevel] = "DESC";
				xs.EnsureCapacity(6);
				// DESC is short enough for one long compare to cover all four name characters, so
				// no OR chain is needed.
				if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '<' && *((ushort*)&xs.m_pszXml[xs.iIndex + 1]) == 'D' && *((long*)&xs.m_pszXml[xs.iIndex + 1]) - 18859179926421572 == 0 && xs.MoveForward(5))
				{
					xs.iIndex += 5;
					bool bChildEndTag;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml(xs, out bChildEndTag);
					if (bChildEndTag)
					{
						xs.EnsureCapacity(7);
						if ((*((uint*)&xs.m_pszXml[xs.iIndex]) - 3080252 | *((long*)&xs.m_pszXml[xs.iIndex + 2]) - 18859179926421572) != 0)
						{
							xs.InvalidateTag("DESC");
						}
						xs.iIndex += 6;
						if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '>')	xs.iIndex ++;
						else xs.SkipToEndOfTag();
					}
				}

				xs.uLevel--;
				xs.SkipWhite();

				xs.uLevel++;
				xs.m_pszElements[xs.uLevel] = "CATEGORY";
				xs.EnsureCapacity(10);
				// CATEGORY fits exactly into two long reads, eight characters, with no partial
				// tail compare.
				if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '<' && *((ushort*)&xs.m_pszXml[xs.iIndex + 1]) == 'C' && (*((long*)&xs.m_pszXml[xs.iIndex + 1]) - 19422134174548035 | *((long*)&xs.m_pszXml[xs.iIndex + 5]) - 25051625119744071) == 0 && xs.MoveForward(9))
				{
					xs.iIndex += 9;
					bool bChildEndTag;
					o.m_CATEGORY = CATEGORY_STRING.ReadXml(xs, out bChildEndTag);
					if (bChildEndTag)
					{
						xs.EnsureCapacity(11);
						if ((*((uint*)&xs.m_pszXml[xs.iIndex]) - 3080252 | *((long*)&xs.m_pszXml[xs.iIndex + 2]) - 19422134174548035 | *((long*)&xs.m_pszXml[xs.iIndex + 6]) - 25051625119744071) != 0)
						{
							xs.InvalidateTag("CATEGORY");
						}
						xs.iIndex += 10;
						if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '>')	xs.iIndex ++;
						else xs.SkipToEndOfTag();
					}
				}

				xs.uLevel--;
				xs.SkipWhite();

				xs.uLevel++;
				xs.m_pszElements[xs.uLevel] = "ADMIN-DATA";
				xs.EnsureCapacity(12);
				// ADMIN-DATA compares two longs plus a uint tail, ten characters in all, like
				// SHORT-NAME.
				if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '<' && *((ushort*)&xs.m_pszXml[xs.iIndex + 1]) == 'A' && (*((long*)&xs.m_pszXml[xs.iIndex + 1]) - 20548004016816193 | *((long*)&xs.m_pszXml[xs.iIndex + 5]) - 18296165546917966 | *((uint*)&xs.m_pszXml[xs.iIndex + 9]) - 4259924) == 0 && xs.MoveForward(11))
				{
					xs.iIndex += 11;
					bool bChildEndTag;
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadXml(xs, out bChildEndTag);
					if (bChildEndTag)
					{
						xs.EnsureCapacity(13);
						if ((*((uint*)&xs.m_pszXml[xs.iIndex]) - 3080252 | *((long*)&xs.m_pszXml[xs.iIndex + 2]) - 20548004016816193 | *((long*)&xs.m_pszXml[xs.iIndex + 6]) - 18296165546917966 | *((uint*)&xs.m_pszXml[xs.iIndex + 10]) - 4259924) != 0)
						{
							xs.InvalidateTag("ADMIN-DATA");
						}
						xs.iIndex += 12;
						if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '>')	xs.iIndex ++;
						else xs.SkipToEndOfTag();
					}
				}

				xs.uLevel--;
				xs.SkipWhite();

				xs.uLevel++;
				xs.m_pszElements[xs.uLevel] = "INTRODUCTION";
				xs.EnsureCapacity(14);
				// INTRODUCTION uses three long reads for its twelve characters.
				if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '<' && *((ushort*)&xs.m_pszXml[xs.iIndex + 1]) == 'I' && (*((long*)&xs.m_pszXml[xs.iIndex + 1]) - 23081308872638537 | *((long*)&xs.m_pszXml[xs.iIndex + 5]) - 18859188516290639 | *((long*)&xs.m_pszXml[xs.iIndex + 9]) - 21955387490631764) == 0 && xs.MoveForward(13))
				{
					xs.iIndex += 13;
					bool bChildEndTag;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml(xs, out bChildEndTag);
					if (bChildEndTag)
					{
						xs.EnsureCapacity(15);
						if ((*((uint*)&xs.m_pszXml[xs.iIndex]) - 3080252 | *((long*)&xs.m_pszXml[xs.iIndex + 2]) - 23081308872638537 | *((long*)&xs.m_pszXml[xs.iIndex + 6]) - 18859188516290639 | *((long*)&xs.m_pszXml[xs.iIndex + 10]) - 21955387490631764) != 0)
						{
							xs.InvalidateTag("INTRODUCTION");
						}
						xs.iIndex += 14;
						if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '>')	xs.iIndex ++;
						else xs.SkipToEndOfTag();
					}
				}

				xs.uLevel--;
				xs.SkipWhite();

				xs.uLevel++;
				xs.m_pszElements[xs.uLevel] = "ANNOTATIONS";
				xs.EnsureCapacity(13);
				// ANNOTATIONS ends its compare with a uint and a ushort to cover the odd eleventh
				// character.
				if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '<' && *((ushort*)&xs.m_pszXml[xs.iIndex + 1]) == 'A' && (*((long*)&xs.m_pszXml[xs.iIndex + 1]) - 22236858172702785 | *((long*)&xs.m_pszXml[xs.iIndex + 5]) - 20548034081390676 | *((uint*)&xs.m_pszXml[xs.iIndex + 9]) - 5111887 | (uint)(*((ushort*)&xs.m_pszXml[xs.iIndex + 11]) - 83)) == 0 && xs.MoveForward(12))
				{
					xs.iIndex += 12;
					bool bChildEndTag;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXml(xs, out bChildEndTag);
					if (bChildEndTag)
					{
						xs.EnsureCapacity(14);
						if ((*((uint*)&xs.m_pszXml[xs.iIndex]) - 3080252 | *((long*)&xs.m_pszXml[xs.iIndex + 2]) - 22236858172702785 | *((long*)&xs.m_pszXml[xs.iIndex + 6]) - 20548034081390676 | *((uint*)&xs.m_pszXml[xs.iIndex + 10]) - 5111887 | (uint)(*((ushort*)&xs.m_pszXml[xs.iIndex + 12]) - 83)) != 0)
						{
							xs.InvalidateTag("ANNOTATIONS");
						}
						xs.iIndex += 13;
						if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '>')	xs.iIndex ++;
						else xs.SkipToEndOfTag();
					}
				}

				xs.uLevel--;
				xs.SkipWhite();

				xs.uLevel++;
				xs.m_pszElements[xs.uLevel] = "VARIATION-POINT";
				xs.EnsureCapacity(17);
				// VARIATION-POINT, when present, fills the one optional field whose property is
				// declared in this class rather than inherited.
				if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '<' && *((ushort*)&xs.m_pszXml[xs.iIndex + 1]) == 'V' && (*((long*)&xs.m_pszXml[xs.iIndex + 1]) - 20548025491456086 | *((long*)&xs.m_pszXml[xs.iIndex + 5]) - 22236836698259521 | *((long*)&xs.m_pszXml[xs.iIndex + 9]) - 22236866760474702 | *((uint*)&xs.m_pszXml[xs.iIndex + 13]) - 5111881 | (uint)(*((ushort*)&xs.m_pszXml[xs.iIndex + 15]) - 84)) == 0 && xs.MoveForward(16))
				{
					xs.iIndex += 16;
					bool bChildEndTag;
					o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ReadXml(xs, out bChildEndTag);
					if (bChildEndTag)
					{
						xs.EnsureCapacity(18);
						if ((*((uint*)&xs.m_pszXml[xs.iIndex]) - 3080252 | *((long*)&xs.m_pszXml[xs.iIndex + 2]) - 20548025491456086 | *((long*)&xs.m_pszXml[xs.iIndex + 6]) - 22236836698259521 | *((long*)&xs.m_pszXml[xs.iIndex + 10]) - 22236866760474702 | *((uint*)&xs.m_pszXml[xs.iIndex + 14]) - 5111881 | (uint)(*((ushort*)&xs.m_pszXml[xs.iIndex + 16]) - 84)) != 0)
						{
							xs.InvalidateTag("VARIATION-POINT");
						}
						xs.iIndex += 17;
						if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '>')	xs.iIndex ++;
						else xs.SkipToEndOfTag();
					}
				}

				xs.uLevel--;
				xs.SkipWhite();

				xs.uLevel++;
				xs.m_pszElements[xs.uLevel] = "DIAGNOSTIC-EVENT-REF";
				xs.EnsureCapacity(22);
				// DIAGNOSTIC-EVENT-REF is parsed by its own nested reference type, using a
				// 20-character compare of five longs.
				if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '<' && *((ushort*)&xs.m_pszXml[xs.iIndex + 1]) == 'D' && (*((long*)&xs.m_pszXml[xs.iIndex + 1]) - 19985002524115012 | *((long*)&xs.m_pszXml[xs.iIndex + 5]) - 23644254531158094 | *((long*)&xs.m_pszXml[xs.iIndex + 9]) - 19421966670954569 | *((long*)&xs.m_pszXml[xs.iIndex + 13]) - 23644233055666262 | *((long*)&xs.m_pszXml[xs.iIndex + 17]) - 19703544727863341) == 0 && xs.MoveForward(21))
				{
					xs.iIndex += 21;
					bool bChildEndTag;
					o.m_DIAGNOSTIC_EVENT_REF = DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGDIAGNOSTIC_EVENT_REF.ReadXml(xs, out bChildEndTag);
					if (bChildEndTag)
					{
						xs.EnsureCapacity(23);
						if ((*((uint*)&xs.m_pszXml[xs.iIndex]) - 3080252 | *((long*)&xs.m_pszXml[xs.iIndex + 2]) - 19985002524115012 | *((long*)&xs.m_pszXml[xs.iIndex + 6]) - 23644254531158094 | *((long*)&xs.m_pszXml[xs.iIndex + 10]) - 19421966670954569 | *((long*)&xs.m_pszXml[xs.iIndex + 14]) - 23644233055666262 | *((long*)&xs.m_pszXml[xs.iIndex + 18]) - 19703544727863341) != 0)
						{
							xs.InvalidateTag("DIAGNOSTIC-EVENT-REF");
						}
						xs.iIndex += 22;
						if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '>')	xs.iIndex ++;
						else xs.SkipToEndOfTag();
					}
				}

				xs.uLevel--;
				xs.SkipWhite();

				xs.uLevel++;
				xs.m_pszElements[xs.uLevel] = "OPERATION-CYCLE-REF";
				xs.EnsureCapacity(21);
				// OPERATION-CYCLE-REF comes last in the fixed order, so a child placed after it in
				// the input is not read here.
				if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '<' && *((ushort*)&xs.m_pszXml[xs.iIndex + 1]) == 'O' && (*((long*)&xs.m_pszXml[xs.iIndex + 1]) - 23081244448260175 | *((long*)&xs.m_pszXml[xs.iIndex + 5]) - 22236836698259521 | *((long*)&xs.m_pszXml[xs.iIndex + 9]) - 25051560693006414 | *((long*)&xs.m_pszXml[xs.iIndex + 13]) - 12666670309703747 | *((uint*)&xs.m_pszXml[xs.iIndex + 17]) - 4522066 | (uint)(*((ushort*)&xs.m_pszXml[xs.iIndex + 19]) - 70)) == 0 && xs.MoveForward(20))
				{
					xs.iIndex += 20;
					bool bChildEndTag;
					o.m_OPERATION_CYCLE_REF = DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGOPERATION_CYCLE_REF.ReadXml(xs, out bChildEndTag);
					if (bChildEndTag)
					{
						xs.EnsureCapacity(22);
						if ((*((uint*)&xs.m_pszXml[xs.iIndex]) - 3080252 | *((long*)&xs.m_pszXml[xs.iIndex + 2]) - 23081244448260175 | *((long*)&xs.m_pszXml[xs.iIndex + 6]) - 22236836698259521 | *((long*)&xs.m_pszXml[xs.iIndex + 10]) - 25051560693006414 | *((long*)&xs.m_pszXml[xs.iIndex + 14]) - 12666670309703747 | *((uint*)&xs.m_pszXml[xs.iIndex + 18]) - 4522066 | (uint)(*((ushort*)&xs.m_pszXml[xs.iIndex + 20]) - 70)) != 0)
						{
							xs.InvalidateTag("OPERATION-CYCLE-REF");
						}
						xs.iIndex += 21;
						if (*((ushort*)&xs.m_pszXml[xs.iIndex]) == '>')	xs.iIndex ++;
						else xs.SkipToEndOfTag();
					}
				}

				// After the last probe the level is restored and whitespace skipped. This
				// element's own closing tag is left for the caller to check, just as this method
				// checks each child's.
				xs.uLevel--;
				xs.SkipWhite();
			}
			else
			{
				// For an element closed with "/>", only the trailing whitespace is consumed.
				xs.SkipWhite();
			}

			// Every field is left null unless it was found, apart from SHORT-NAME, which is set
			// whenever child parsing took place.
			return o;
		}
	}
}
