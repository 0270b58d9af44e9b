/*
 * Converts the MODE-DECLARATION-GROUP-PROTOTYPE XML element to an object and back. Writing goes
 * from ToXml to __ToXml, which emits the optional S, T and UUID attributes and then each non-null
 * child in a fixed order, handing every child to that child type's own ToXml. Reading goes from
 * FromXml to ScanXml, which walks the scanner's character buffer by pointer: first an attribute
 * loop, then the children in the same fixed order, with each child parsed by its type's ScanXml.
 * Each child reader reports through an out flag whether a closing tag is still to be consumed, and
 * the caller then consumes it. SHORT-NAME is the only child whose absence throws.
 */
using ValreRex.Xml.Dialects.File_MODE_DECLARATION_GROUP_PROTOTYPE;
using System;
#pragma warning disable 108


namespace ValreRex.ASLL
{
	// <MODE-DECLARATION-GROUP-PROTOTYPE>
	public partial class MODE_DECLARATION_GROUP_PROTOTYPE : ARIdentifiable
	{
		/// <summary>
		/// Children declared in this class. A null field is left out by __ToXml. ScanXml sets a
		/// field only when its element is found, so an absent element reads back as null.
		/// </summary>
		protected MODE_DECLARATION_GROUP_PROTOTYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected SW_CALIBRATION_ACCESS_ENUM m_SW_CALIBRATION_ACCESS;
		protected MODE_DECLARATION_GROUP_PROTOTYPETYPE_TREF m_TYPE_TREF;
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// These accessors do no checking. Assigning null drops the element from the next write.
		/// </summary>
		public MODE_DECLARATION_GROUP_PROTOTYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return this.m_SHORT_NAME_FRAGMENTS; }
			set { this.m_SHORT_NAME_FRAGMENTS = value; }
		}
		public SW_CALIBRATION_ACCESS_ENUM SW_CALIBRATION_ACCESS
		{
			get { return this.m_SW_CALIBRATION_ACCESS; }
			set { this.m_SW_CALIBRATION_ACCESS = value; }
		}
		public MODE_DECLARATION_GROUP_PROTOTYPETYPE_TREF TYPE_TREF
		{
			get { return this.m_TYPE_TREF; }
			set { this.m_TYPE_TREF = value; }
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get { return this.m_VARIATION_POINT; }
			set { this.m_VARIATION_POINT = value; }
		}

		// chained method to emit xml
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			IdealAutosar.DotNetEnvProvider.Call();
			// The trailing CRLF is added here rather than in __ToXml, so the internal writer emits
			// only the element itself.
			this.__ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		// die ToXml-Methode
		internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This is a capacity hint only: child content is not counted, and each attribute
			// character is allowed 8 slots for escaping. For example, sTag
			// "MODE-DECLARATION-GROUP-PROTOTYPE" (32 characters) with S, T and UUID all null gives
			// 5+32+5+5+8+32+12 = 99. A 36-character UUID adds 288, giving 387.
			int nEstimatedLength = 5 + sTag.Length + 5 + (null == this.m_S ? 0 : this.m_S.Length * 8) + 5 + (null == this.m_T ? 0 : this.m_T.Length * 8) + 8 + (null == this.m_UUID ? 0 : this.m_UUID.Length * 8) + 32 + 12;
			sbXml.Reserve((uint) nEstimatedLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// When the caller's expected type name differs from this class's element name,
			// xsi:type records the concrete type so a reader can tell which class was written.
			if (sType != "MODE-DECLARATION-GROUP-PROTOTYPE")
			{
				sbXml.Append(" xsi:type=\"MODE-DECLARATION-GROUP-PROTOTYPE\"");
			}
			// Each attribute is written only when non-null, and its value goes through
			// AppendEscaped so quotes and markup in the value cannot break the attribute.
			if (null != this.m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('"');
			}
			if (null != this.m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('"');
			}
			if (null != this.m_UUID)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(this.m_UUID);
				sbXml.Append('"');
			}
			// The start tag is always closed with a line break, even when no child is set. The
			// element is therefore never written self-closing, and AppendEndTag must always
			// follow.
			sbXml.Append('>', '\r', '\n');
			// Children are written in exactly the order in which ScanXml looks for them. A child
			// moved here must be moved there as well, or its own check will no longer match it on
			// reading.
			if (null != this.m_SHORT_NAME)
			{
				// ScanXml insists on this child whenever the element has content, so it must be
				// set for the output to read back.
				this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (null != this.m_SHORT_NAME_FRAGMENTS)
			{
				// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag name only; the other
				// children also receive a type name.
				this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (null != this.m_LONG_NAME)
			{
				this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (null != this.m_DESC)
			{
				this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (null != this.m_CATEGORY)
			{
				this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (null != this.m_ADMIN_DATA)
			{
				this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (null != this.m_INTRODUCTION)
			{
				this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (null != this.m_ANNOTATIONS)
			{
				this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (null != this.m_SW_CALIBRATION_ACCESS)
			{
				this.m_SW_CALIBRATION_ACCESS.ToXml(sbXml, "SW-CALIBRATION-ACCESS", "SW-CALIBRATION-ACCESS-ENUM");
			}
			if (null != this.m_TYPE_TREF)
			{
				this.m_TYPE_TREF.ToXml(sbXml, "TYPE-TREF", "MODE-DECLARATION-GROUP-PROTOTYPETYPE-TREF");
			}
			if (null != this.m_VARIATION_POINT)
			{
				this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			// Closes the element opened above with the same sTag, so nesting stays balanced
			// however many children were written.
			sbXml.AppendEndTag(sTag);
		}

		// singleton method to read xml
		public static MODE_DECLARATION_GROUP_PROTOTYPE FromXml(string sXml)
		{
			IdealAutosar.DotNetEnvProvider.Call();
			// The scanner is created for the whole string with the expected root name and is
			// disposed when reading ends, including when ScanXml throws.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "MODE-DECLARATION-GROUP-PROTOTYPE", false))
			{
				Boolean bScanEndTag; 
				// The end-tag flag is required by ScanXml's signature but is not examined here.
				return ScanXml(s, out bScanEndTag);
			}
		}
		// reader method for this class
		internal unsafe static MODE_DECLARATION_GROUP_PROTOTYPE ScanXml(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
		{
			// Callers move the cursor past the element's opening name before calling, as this
			// method does for each child, so scanning starts at the attribute list.
			MODE_DECLARATION_GROUP_PROTOTYPE o = new MODE_DECLARATION_GROUP_PROTOTYPE();
			// One flag per attribute, so that a second occurrence of the same attribute throws
			// DOUBLE_ATTRIBUTE instead of overwriting the first value.
			Boolean bS = false;
			Boolean bT = false;
			Boolean bUUID = false;
			for (;;)
			{
				// On each pass, blanks are skipped and S, T and UUID are tested in turn.
				// CurrentAttribute is set before each test, so the scanner's record names the
				// attribute being tested.
				s.SkipBlanks_Behaviour_FF_0A_0D_20();
				s.EnsureSpace(5);
				s.CurrentAttribute = "S";
				// S is matched with one 32-bit read spanning two positions. On a match the cursor
				// moves past those two positions, so ScanXmlString starts at the value.
				if (*(uint*) (s.m_pContent + s.m_nUnscannedPos) == 3997779u)
				{
					s.m_nUnscannedPos += 2;
					// The duplicate check comes after the cursor has advanced, so the reported
					// location lies just past the repeated name.
					if (bS)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DOUBLE_ATTRIBUTE, "S",  s.CurrentLocation);
					o.m_S = s.ScanXmlString();
					bS = true;
				} else {
					s.CurrentAttribute = "T";
					if (*(uint*) (s.m_pContent + s.m_nUnscannedPos) == 3997780u)
					{
						s.m_nUnscannedPos += 2;
						if (bT)
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DOUBLE_ATTRIBUTE, "T",  s.CurrentLocation);
						o.m_T = s.ScanXmlString();
						bT = true;
					} else {
						s.CurrentAttribute = "UUID";
						// UUID is tested by checking the first position alone, then a 64-bit read
						// over positions 0 to 3 OR'd with the difference at position 4. The result
						// is zero only if every part matches, which is why five positions are
						// consumed.
						if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 85 && (*(long*) (s.m_pContent + s.m_nUnscannedPos) - 19140611954507861L | (uint) (*(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 4)) - 61)) == 0L)
						{
							s.m_nUnscannedPos += 5;
							if (bUUID)
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DOUBLE_ATTRIBUTE, "UUID",  s.CurrentLocation);
							o.m_UUID = s.ScanXmlString();
							bUUID = true;
						} else {
							// The loop ends on either of two terminating forms: one position, or a
							// two-position sequence. Anything else goes to CheckAndSkip_xsi_type.
							// Because break is the loop's only normal exit, every pass that
							// reaches that call depends on it to advance the cursor or throw.
							if ((*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 62) || (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 47 && *(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 1)) == 62))
							{
								break;
							}
							s.CheckAndSkip_xsi_type();
						}
					}
				}
			}
			// The attribute phase is over, so the scanner no longer names any attribute.
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// The first terminating form means the start tag is closed and children follow. The
			// other form is handed to ScanComplexElementStart, whose result decides whether
			// children and an end tag are scanned.
			if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 62)
			{
				s.m_nUnscannedPos++;
			}
			else
			{
				bScanEndTag = s.ScanComplexElementStart();
			}
			// When no content follows, the object keeps only its attributes. In that case a
			// missing SHORT-NAME is not an error.
			if (bScanEndTag)
			{
				s.SkipBlanks_Behaviour_FF_0A_0D_20();
				// The tag is pushed onto the scanner's stack before the test and popped afterwards
				// whether or not it matched, so the stack names the element being sought only
				// while it is sought.
				s.XmlStack__m_nLevel++;
				s.XmlStack__m_aTags[s.XmlStack__m_nLevel] = "SHORT-NAME";
				s.EnsureSpace(12);
				// EnsureSpace is requested before the wide reads. Positions 0 and 1 are checked
				// singly, then reads at offsets 1 and 5 (64-bit) and 9 (32-bit) cover positions 1
				// through 10. The OR of their differences is zero only on a full match, which is
				// why the cursor advances 11. CheckSpace is evaluated last, after the match.
				if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 60 && *(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 1)) == 83 && (*(long*) (s.m_pContent + (s.m_nUnscannedPos + 1)) - 23081287397408851L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 5)) - 18296208496590932L | (*(uint*) (s.m_pContent + (s.m_nUnscannedPos + 9)) - 4522061u)) == 0L && s.CheckSpace(11))
				{
					s.m_nUnscannedPos += 11;
					Boolean bSHORT_NAME_SCAN_END_TAG;
					// The child reader sets its own flag. The closing tag is checked here only
					// when the child reports that one remains.
					o.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out bSHORT_NAME_SCAN_END_TAG);
					if (bSHORT_NAME_SCAN_END_TAG)
					{
						s.EnsureSpace(13);
						// The closing form spans 12 positions: a 32-bit read at 0, 64-bit reads at
						// 2 and 6, and a 32-bit read at 10. Any mismatch is passed to ScanEnd for
						// this tag name.
						if (((*(uint*) (s.m_pContent + s.m_nUnscannedPos) - 3080252u) | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 2)) - 23081287397408851L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 6)) - 18296208496590932L | (*(uint*) (s.m_pContent + (s.m_nUnscannedPos + 10)) - 4522061u)) != 0L)
						s.ScanEnd("SHORT-NAME");
						s.m_nUnscannedPos += 12;
						// A closing tag that ends at once is consumed by a single step. Any other
						// form is left to ScanComplexElementEnd.
						if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 62)
						{
							s.m_nUnscannedPos++;
						}
						else
						{
							s.ScanComplexElementEnd();
						}
					}
				} else {
					// SHORT-NAME is mandatory: if its start does not match at this point, scanning
					// stops with ELEMENT_NOT_FOUND.
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ELEMENT_NOT_FOUND, "SHORT-NAME",  s.CurrentLocation);
				}
				s.XmlStack__m_nLevel--;
				s.SkipBlanks_Behaviour_FF_0A_0D_20();
				s.XmlStack__m_nLevel++;
				// This child and the ones after it are optional. A failed match leaves the field
				// null and moves on to the next expected tag without throwing.
				s.XmlStack__m_aTags[s.XmlStack__m_nLevel] = "SHORT-NAME-FRAGMENTS";
				s.EnsureSpace(22);
				// The prefix is 21 positions: 64-bit reads at 1, 5, 9, 13 and 17 cover positions 1
				// through 20. The closing form below is one position longer, at 22.
				if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 60 && *(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 1)) == 83 && (*(long*) (s.m_pContent + (s.m_nUnscannedPos + 1)) - 23081287397408851L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 5)) - 18296208496590932L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 9)) - 19703441647796301L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 13)) - 21673878153658450L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 17)) - 23362783849349189L) == 0L && s.CheckSpace(21))
				{
					s.m_nUnscannedPos += 21;
					Boolean bSHORT_NAME_FRAGMENTS_SCAN_END_TAG;
					o.m_SHORT_NAME_FRAGMENTS = MODE_DECLARATION_GROUP_PROTOTYPESHORT_NAME_FRAGMENTS.ScanXml(s, out bSHORT_NAME_FRAGMENTS_SCAN_END_TAG);
					if (bSHORT_NAME_FRAGMENTS_SCAN_END_TAG)
					{
						s.EnsureSpace(23);
						if (((*(uint*) (s.m_pContent + s.m_nUnscannedPos) - 3080252u) | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 2)) - 23081287397408851L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 6)) - 18296208496590932L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 10)) - 19703441647796301L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 14)) - 21673878153658450L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 18)) - 23362783849349189L) != 0L)
						s.ScanEnd("SHORT-NAME-FRAGMENTS");
						s.m_nUnscannedPos += 22;
						if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 62)
						{
							s.m_nUnscannedPos++;
						}
						else
						{
							s.ScanComplexElementEnd();
						}
					}
				}
				s.XmlStack__m_nLevel--;
				s.SkipBlanks_Behaviour_FF_0A_0D_20();
				s.XmlStack__m_nLevel++;
				s.XmlStack__m_aTags[s.XmlStack__m_nLevel] = "LONG-NAME";
				s.EnsureSpace(11);
				// Here two 64-bit reads and one 16-bit read cover positions 1 through 9, so 10
				// positions are consumed.
				if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 60 && *(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 1)) == 76 && (*(long*) (s.m_pContent + (s.m_nUnscannedPos + 1)) - 19985058359083084L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 5)) - 21673852384706605L | (uint) (*(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 9)) - 69)) == 0L && s.CheckSpace(10))
				{
					s.m_nUnscannedPos += 10;
					Boolean bLONG_NAME_SCAN_END_TAG;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out bLONG_NAME_SCAN_END_TAG);
					if (bLONG_NAME_SCAN_END_TAG)
					{
						s.EnsureSpace(12);
						if (((*(uint*) (s.m_pContent + s.m_nUnscannedPos) - 3080252u) | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 2)) - 19985058359083084L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 6)) - 21673852384706605L | (uint) (*(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 10)) - 69)) != 0L)
						s.ScanEnd("LONG-NAME");
						s.m_nUnscannedPos += 11;
						if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 62)
						{
							s.m_nUnscannedPos++;
						}
						else
						{
							s.ScanComplexElementEnd();
						}
					}
				}
				s.XmlStack__m_nLevel--;
				s.SkipBlanks_Behaviour_FF_0A_0D_20();
				s.XmlStack__m_nLevel++;
				s.XmlStack__m_aTags[s.XmlStack__m_nLevel] = "DESC";
				s.EnsureSpace(6);
				// A single 64-bit read covers positions 1 through 4, so this shortest prefix
				// consumes 5.
				if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 60 && *(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 1)) == 68 && *(long*) (s.m_pContent + (s.m_nUnscannedPos + 1)) - 18859179926421572L == 0L && s.CheckSpace(5))
				{
					s.m_nUnscannedPos += 5;
					Boolean bDESC_SCAN_END_TAG;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bDESC_SCAN_END_TAG);
					if (bDESC_SCAN_END_TAG)
					{
						s.EnsureSpace(7);
						if (((*(uint*) (s.m_pContent + s.m_nUnscannedPos) - 3080252u) | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 2)) - 18859179926421572L) != 0L)
						s.ScanEnd("DESC");
						s.m_nUnscannedPos += 6;
						if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 62)
						{
							s.m_nUnscannedPos++;
						}
						else
						{
							s.ScanComplexElementEnd();
						}
					}
				}
				s.XmlStack__m_nLevel--;
				s.SkipBlanks_Behaviour_FF_0A_0D_20();
				s.XmlStack__m_nLevel++;
				s.XmlStack__m_aTags[s.XmlStack__m_nLevel] = "CATEGORY";
				s.EnsureSpace(10);
				// Two 64-bit reads cover positions 1 through 8, so the cursor moves 9.
				if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 60 && *(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 1)) == 67 && (*(long*) (s.m_pContent + (s.m_nUnscannedPos + 1)) - 19422134174548035L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 5)) - 25051625119744071L) == 0L && s.CheckSpace(9))
				{
					s.m_nUnscannedPos += 9;
					Boolean bCATEGORY_SCAN_END_TAG;
					o.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out bCATEGORY_SCAN_END_TAG);
					if (bCATEGORY_SCAN_END_TAG)
					{
						s.EnsureSpace(11);
						if (((*(uint*) (s.m_pContent + s.m_nUnscannedPos) - 3080252u) | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 2)) - 19422134174548035L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 6)) - 25051625119744071L) != 0L)
						s.ScanEnd("CATEGORY");
						s.m_nUnscannedPos += 10;
						if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 62)
						{
							s.m_nUnscannedPos++;
						}
						else
						{
							s.ScanComplexElementEnd();
						}
					}
				}
				s.XmlStack__m_nLevel--;
				s.SkipBlanks_Behaviour_FF_0A_0D_20();
				s.XmlStack__m_nLevel++;
				s.XmlStack__m_aTags[s.XmlStack__m_nLevel] = "ADMIN-DATA";
				s.EnsureSpace(12);
				if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 60 && *(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 1)) == 65 && (*(long*) (s.m_pContent + (s.m_nUnscannedPos + 1)) - 20548004016816193L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 5)) - 18296165546917966L | (*(uint*) (s.m_pContent + (s.m_nUnscannedPos + 9)) - 4259924u)) == 0L && s.CheckSpace(11))
				{
					s.m_nUnscannedPos += 11;
					Boolean bADMIN_DATA_SCAN_END_TAG;
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out bADMIN_DATA_SCAN_END_TAG);
					if (bADMIN_DATA_SCAN_END_TAG)
					{
						s.EnsureSpace(13);
						if (((*(uint*) (s.m_pContent + s.m_nUnscannedPos) - 3080252u) | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 2)) - 20548004016816193L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 6)) - 18296165546917966L | (*(uint*) (s.m_pContent + (s.m_nUnscannedPos + 10)) - 4259924u)) != 0L)
						s.ScanEnd("ADMIN-DATA");
						s.m_nUnscannedPos += 12;
						if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 62)
						{
							s.m_nUnscannedPos++;
						}
						else
						{
							s.ScanComplexElementEnd();
						}
					}
				}
				s.XmlStack__m_nLevel--;
				s.SkipBlanks_Behaviour_FF_0A_0D_20();
				s.XmlStack__m_nLevel++;
				s.XmlStack__m_aTags[s.XmlStack__m_nLevel] = "INTRODUCTION";
				s.EnsureSpace(14);
				if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 60 && *(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 1)) == 73 && (*(long*) (s.m_pContent + (s.m_nUnscannedPos + 1)) - 23081308872638537L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 5)) - 18859188516290639L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 9)) - 21955387490631764L) == 0L && s.CheckSpace(13))
				{
					s.m_nUnscannedPos += 13;
					Boolean bINTRODUCTION_SCAN_END_TAG;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out bINTRODUCTION_SCAN_END_TAG);
					if (bINTRODUCTION_SCAN_END_TAG)
					{
						s.EnsureSpace(15);
						if (((*(uint*) (s.m_pContent + s.m_nUnscannedPos) - 3080252u) | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 2)) - 23081308872638537L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 6)) - 18859188516290639L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 10)) - 21955387490631764L) != 0L)
						s.ScanEnd("INTRODUCTION");
						s.m_nUnscannedPos += 14;
						if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 62)
						{
							s.m_nUnscannedPos++;
						}
						else
						{
							s.ScanComplexElementEnd();
						}
					}
				}
				s.XmlStack__m_nLevel--;
				s.SkipBlanks_Behaviour_FF_0A_0D_20();
				s.XmlStack__m_nLevel++;
				s.XmlStack__m_aTags[s.XmlStack__m_nLevel] = "ANNOTATIONS";
				s.EnsureSpace(13);
				// The reads end with a 32-bit read at 9 and a 16-bit read at 11, covering
				// positions 1 through 11 for a 12-position prefix.
				if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 60 && *(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 1)) == 65 && (*(long*) (s.m_pContent + (s.m_nUnscannedPos + 1)) - 22236858172702785L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 5)) - 20548034081390676L | (*(uint*) (s.m_pContent + (s.m_nUnscannedPos + 9)) - 5111887u) | (uint) (*(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 11)) - 83)) == 0L && s.CheckSpace(12))
				{
					s.m_nUnscannedPos += 12;
					Boolean bANNOTATIONS_SCAN_END_TAG;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out bANNOTATIONS_SCAN_END_TAG);
					if (bANNOTATIONS_SCAN_END_TAG)
					{
						s.EnsureSpace(14);
						if (((*(uint*) (s.m_pContent + s.m_nUnscannedPos) - 3080252u) | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 2)) - 22236858172702785L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 6)) - 20548034081390676L | (*(uint*) (s.m_pContent + (s.m_nUnscannedPos + 10)) - 5111887u) | (uint) (*(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 12)) - 83)) != 0L)
						s.ScanEnd("ANNOTATIONS");
						s.m_nUnscannedPos += 13;
						if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 62)
						{
							s.m_nUnscannedPos++;
						}
						else
						{
							s.ScanComplexElementEnd();
						}
					}
				}
				s.XmlStack__m_nLevel--;
				s.SkipBlanks_Behaviour_FF_0A_0D_20();
				s.XmlStack__m_nLevel++;
				s.XmlStack__m_aTags[s.XmlStack__m_nLevel] = "SW-CALIBRATION-ACCESS";
				s.EnsureSpace(23);
				// This is the longest prefix: five 64-bit reads and a final 16-bit read at 21
				// cover 22 positions.
				if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 60 && *(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 1)) == 83 && (*(long*) (s.m_pContent + (s.m_nUnscannedPos + 1)) - 18859016718843987L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 5)) - 18577662000496705L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 9)) - 20548034081390674L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 13)) - 18296066764832847L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 17)) - 23362719424118851L | (uint) (*(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 21)) - 83)) == 0L && s.CheckSpace(22))
				{
					s.m_nUnscannedPos += 22;
					Boolean bSW_CALIBRATION_ACCESS_SCAN_END_TAG;
					o.m_SW_CALIBRATION_ACCESS = SW_CALIBRATION_ACCESS_ENUM.ScanXml(s, out bSW_CALIBRATION_ACCESS_SCAN_END_TAG);
					if (bSW_CALIBRATION_ACCESS_SCAN_END_TAG)
					{
						s.EnsureSpace(24);
						if (((*(uint*) (s.m_pContent + s.m_nUnscannedPos) - 3080252u) | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 2)) - 18859016718843987L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 6)) - 18577662000496705L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 10)) - 20548034081390674L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 14)) - 18296066764832847L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 18)) - 23362719424118851L | (uint) (*(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 22)) - 83)) != 0L)
						s.ScanEnd("SW-CALIBRATION-ACCESS");
						s.m_nUnscannedPos += 23;
						if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 62)
						{
							s.m_nUnscannedPos++;
						}
						else
						{
							s.ScanComplexElementEnd();
						}
					}
				}
				s.XmlStack__m_nLevel--;
				s.SkipBlanks_Behaviour_FF_0A_0D_20();
				s.XmlStack__m_nLevel++;
				s.XmlStack__m_aTags[s.XmlStack__m_nLevel] = "TYPE-TREF";
				s.EnsureSpace(11);
				// TYPE-TREF comes after SW-CALIBRATION-ACCESS, matching the write order in
				// __ToXml.
				if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 60 && *(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 1)) == 84 && (*(long*) (s.m_pContent + (s.m_nUnscannedPos + 1)) - 19422116996251732L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 5)) - 19422125585858605L | (uint) (*(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 9)) - 70)) == 0L && s.CheckSpace(10))
				{
					s.m_nUnscannedPos += 10;
					Boolean bTYPE_TREF_SCAN_END_TAG;
					o.m_TYPE_TREF = MODE_DECLARATION_GROUP_PROTOTYPETYPE_TREF.ScanXml(s, out bTYPE_TREF_SCAN_END_TAG);
					if (bTYPE_TREF_SCAN_END_TAG)
					{
						s.EnsureSpace(12);
						if (((*(uint*) (s.m_pContent + s.m_nUnscannedPos) - 3080252u) | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 2)) - 19422116996251732L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 6)) - 19422125585858605L | (uint) (*(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 10)) - 70)) != 0L)
						s.ScanEnd("TYPE-TREF");
						s.m_nUnscannedPos += 11;
						if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 62)
						{
							s.m_nUnscannedPos++;
						}
						else
						{
							s.ScanComplexElementEnd();
						}
					}
				}
				s.XmlStack__m_nLevel--;
				s.SkipBlanks_Behaviour_FF_0A_0D_20();
				s.XmlStack__m_nLevel++;
				s.XmlStack__m_aTags[s.XmlStack__m_nLevel] = "VARIATION-POINT";
				s.EnsureSpace(17);
				// Three 64-bit reads, a 32-bit read at 13 and a 16-bit read at 15 cover positions
				// 1 through 16.
				if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 60 && *(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 1)) == 86 && (*(long*) (s.m_pContent + (s.m_nUnscannedPos + 1)) - 20548025491456086L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 5)) - 22236836698259521L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 9)) - 22236866760474702L | (*(uint*) (s.m_pContent + (s.m_nUnscannedPos + 13)) - 5111881u) | (uint) (*(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 15)) - 84)) == 0L && s.CheckSpace(16))
				{
					s.m_nUnscannedPos += 16;
					Boolean bVARIATION_POINT_SCAN_END_TAG;
					o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out bVARIATION_POINT_SCAN_END_TAG);
					if (bVARIATION_POINT_SCAN_END_TAG)
					{
						s.EnsureSpace(18);
						if (((*(uint*) (s.m_pContent + s.m_nUnscannedPos) - 3080252u) | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 2)) - 20548025491456086L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 6)) - 22236836698259521L | *(long*) (s.m_pContent + (s.m_nUnscannedPos + 10)) - 22236866760474702L | (*(uint*) (s.m_pContent + (s.m_nUnscannedPos + 14)) - 5111881u) | (uint) (*(ushort*) (s.m_pContent + (s.m_nUnscannedPos + 16)) - 84)) != 0L)
						s.ScanEnd("VARIATION-POINT");
						s.m_nUnscannedPos += 17;
						if (*(ushort*) (s.m_pContent + s.m_nUnscannedPos) == 62)
						{
							s.m_nUnscannedPos++;
						}
						else
						{
							s.ScanComplexElementEnd();
						}
					}
				}
				// After the last child is popped and blanks are skipped, the cursor rests at
				// whatever follows the children. bScanEndTag stays true so the caller checks this
				// element's closing tag.
				s.XmlStack__m_nLevel--;
				s.SkipBlanks_Behaviour_FF_0A_0D_20();
			} else {
				// When there is no content, only the blanks after the start tag are skipped.
				s.SkipBlanks_Behaviour_FF_0A_0D_20();
			}
			// The result holds only what was found. Any child not matched in its place in the
			// sequence is null.
			return o;
		}
	} // MODE_DECLARATION_GROUP_PROTOTYPE
}
