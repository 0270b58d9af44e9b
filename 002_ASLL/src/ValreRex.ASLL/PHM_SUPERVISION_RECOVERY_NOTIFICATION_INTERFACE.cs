/*
 * Reads and writes one PHM-SUPERVISION-RECOVERY-NOTIFICATION-INTERFACE XML element and its fixed
 * sequence of child elements, using an object of the class below. ToXml writes up to three
 * attributes and then each non-null child in one fixed order. FromXml walks the scanner's 16-bit
 * character buffer by hand: it scans the attributes, then tries each child tag in that same order,
 * and hands each child to that child type's own FromXml. The children share the scanner's position
 * (nScanIndex) and its tag-name stack (sICurrentTag and iCurrentTag). Writer and parser have to
 * keep the same child order, or written output will not read back.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
#pragma warning disable
	/// <summary>
	/// Declares six child fields of its own and also uses inherited ones such as m_SHORT_NAME,
	/// m_DESC and the attribute strings m_S, m_T and m_UUID. ToXmlNoIndentation and FromXml handle
	/// the inherited and declared children in one merged order.
	/// </summary>
	public class PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACE : ARATPBluePrint
	{
		/// <summary>
		/// Each child field stays null when its element was absent from the parsed input, and
		/// ToXmlNoIndentation writes nothing for a null field.
		/// </summary>
		protected PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
		protected BOOLEAN m_IS_SERVICE;
		protected PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES m_NAMESPACES;
		protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;

		/// <summary>
		/// Like the five properties after it, this is a plain pass-through with no checks, so
		/// setting it to null removes the element from the next ToXml output.
		/// </summary>
		public PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get => m_SHORT_NAME_FRAGMENTS;
			set => m_SHORT_NAME_FRAGMENTS = value;
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get => m_VARIATION_POINT;
			set => m_VARIATION_POINT = value;
		}

		public PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
		{
			get => m_BLUEPRINT_POLICYS;
			set => m_BLUEPRINT_POLICYS = value;
		}

		public BOOLEAN IS_SERVICE
		{
			get => m_IS_SERVICE;
			set => m_IS_SERVICE = value;
		}

		public PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES NAMESPACES
		{
			get => m_NAMESPACES;
			set => m_NAMESPACES = value;
		}

		public SERVICE_PROVIDER_ENUM SERVICE_KIND
		{
			get => m_SERVICE_KIND;
			set => m_SERVICE_KIND = value;
		}

		/// <summary>
		/// Writes the complete element and then a CR LF pair, so whatever the caller writes next
		/// starts on a new line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlNoIndentation(sbXml, sTag, sType);
			sbXml.WriteCharacter('\r');
			sbXml.WriteCharacter('\n');
		}

		/// <summary>
		/// Writes the start tag, the attributes, each non-null child and the end tag, without the
		/// trailing CR LF. sTag is the element name the caller wants, and sType is the type name
		/// the caller expects at that position.
		/// </summary>
		internal void ToXmlNoIndentation(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Each attribute character is weighted by 8 and the rest are fixed addends, all summed
			// into one figure. Example: a 10-char sTag with all three attributes null gives
			// 5+10+5+0+5+0+8+0+47+12 = 92, and a 36-char m_UUID adds 288 for a total of 380.
			int c = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0) + 47 + 12;
			// The int is cast to uint with no check. Long attribute strings therefore only grow
			// the figure, which cannot go negative at realistic sizes.
			sbXml.WriteStartIndentationNextIndent((uint) c);
			sbXml.WriteCharacter('<');
			sbXml.WriteString(sTag);
			// xsi:type is written only when the caller's expected type differs from this element's
			// own type name. Nesting under the matching type name gives a bare tag.
			if (sType != "PHM-SUPERVISION-RECOVERY-NOTIFICATION-INTERFACE")
			{
				sbXml.WriteString(" xsi:type=\"PHM-SUPERVISION-RECOVERY-NOTIFICATION-INTERFACE\"");
			}
			if (m_S != null)
			{
				sbXml.WriteString(" S=\"");
				// Attribute values go through WriteStringWithEntity, while the fixed literals
				// around them use WriteString.
				sbXml.WriteStringWithEntity(m_S);
				sbXml.WriteCharacter('"');
			}
			if (m_T != null)
			{
				sbXml.WriteString(" T=\"");
				sbXml.WriteStringWithEntity(m_T);
				sbXml.WriteCharacter('"');
			}
			if (m_UUID != null)
			{
				sbXml.WriteString(" UUID=\"");
				sbXml.WriteStringWithEntity(m_UUID);
				sbXml.WriteCharacter('"');
			}
			// The start tag is closed and a CR LF is written, so the first child starts on its own
			// line.
			sbXml.WriteCharacter('>');
			sbXml.WriteCharacter('\r');
			sbXml.WriteCharacter('\n');
			// The children below are written in the exact order FromXml checks for them. Moving
			// one block here without moving the matching block in FromXml makes that element
			// unreadable on the way back in.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// Collection-style children take only the tag name. Their ToXml overloads have no
				// type argument.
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
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_BLUEPRINT_POLICYS != null)
			{
				m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
			}
			if (m_SHORT_NAME_PATTERN != null)
			{
				m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
			}
			if (m_IS_SERVICE != null)
			{
				m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
			}
			if (m_NAMESPACES != null)
			{
				m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
			}
			if (m_SERVICE_KIND != null)
			{
				m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
			}
			// The end tag uses sTag, the same name written in the start tag, whatever type name
			// was passed.
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses a complete XML string whose root is expected to be this element. The scanner is
		/// disposed when parsing ends, including when an exception is thrown.
		/// </summary>
		public static PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACE FromXml(string sXml)
		{
			using (XmlScanner xscan = new XmlScanner(sXml, "PHM-SUPERVISION-RECOVERY-NOTIFICATION-INTERFACE", false))
			{
				// The end-tag flag is dropped here, so nothing after the children, such as the
				// root's closing tag, is checked by this overload.
				return FromXml(xscan, out bool bNotUsed);
			}
		}

		/// <summary>
		/// Parses from the current scan position, which must sit just after the element name inside
		/// the start tag. On return, bScanEndTag tells the caller whether the element had content
		/// and its own "&lt;/...&gt;" still has to be consumed, which is what every child branch
		/// below does for its children.
		/// </summary>
		internal static unsafe PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACE FromXml(XmlScanner xscan, out bool bScanEndTag)
		{
			PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACE o = new PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACE();
			// One flag per known attribute lets a second occurrence of the same attribute raise
			// DuplicateAttribute instead of silently overwriting the first value.
			bool bSDone = false, bTDone = false, bUUIDDone = false;
			while (true)
			{
				xscan.SkipWhiteSpaceAndComment();
				// Five characters cover the widest read in this loop: "UUID=" as one 8-byte read
				// plus one 2-byte read.
				xscan.NeedChars(5);
				// sTracerParse names the attribute being tried and is reset to null once the
				// attribute loop ends.
				xscan.sTracerParse = "S";
				// The buffer is read in 16-bit units, so one 32-bit read compares two characters
				// at once. The name matches only when '=' comes right after it; "S =" with a space
				// fails here and ends up in SkipUnknownAttribute.
				if (*(uint*) (xscan.pc + xscan.nScanIndex) == /*S=*/0x003D0053U)
				{
					// Moves past the two characters "S=", so ScanAttributeSTRING starts at the
					// quoted value.
					xscan.nScanIndex += 2;
					// The duplicate test comes after the advance, so the exception is raised with
					// the scanner already past the name.
					if (bSDone) throw new XmlScanException(Error.DuplicateAttribute, "S", xscan.sTemp);
					o.m_S = xscan.ScanAttributeSTRING();
					bSDone = true;
					continue;
				}

				xscan.sTracerParse = "T";
				if (*(uint*) (xscan.pc + xscan.nScanIndex) == /*T=*/0x003D0054U)
				{
					xscan.nScanIndex += 2;
					if (bTDone) throw new XmlScanException(Error.DuplicateAttribute, "T", xscan.sTemp);
					o.m_T = xscan.ScanAttributeSTRING();
					bTDone = true;
					continue;
				}

				xscan.sTracerParse = "UUID";
				// A cheap one-character test goes first. Then each chunk is XORed with its
				// expected value and the results are ORed together, which gives zero only if all
				// five characters "UUID=" match, so the whole name costs one branch.
				if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*U*/0x55 && (*(long*) (xscan.pc + xscan.nScanIndex) ^ /*UUID*/0x0044004900550055L | *(ushort*) (xscan.pc + xscan.nScanIndex + 4) ^ /*=*/0x3D) == 0)
				{
					xscan.nScanIndex += 5;
					if (bUUIDDone) throw new XmlScanException(Error.DuplicateAttribute, "UUID", xscan.sTemp);
					o.m_UUID = xscan.ScanAttributeSTRING();
					bUUIDDone = true;
					continue;
				}

				// Attribute scanning stops at '>' or at "/>"; the 32-bit compare covers the
				// two-character form.
				if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*>*/0x3E || *(uint*) (xscan.pc + xscan.nScanIndex) == /*/>*/0x003E002FU)
				{
					break;
				}

				// Any other attribute is skipped through SkipUnknownAttribute and the loop goes
				// on, so foreign attributes are tolerated.
				xscan.SkipUnknownAttribute();
			}

			xscan.sTracerParse = null;
			// The default assumes a normal start tag with content and a matching end tag.
			bScanEndTag = true;
			if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*>*/0x3E)
			{
				// Consumes '>' so the child scan begins right after the start tag.
				xscan.nScanIndex += 1;
			}
			else
			{
				// Reached only for "/>". The result of NextIsEqualChar decides whether children
				// are scanned and what the caller is told.
				bScanEndTag = xscan.NextIsEqualChar();
			}

			// Children are tried in one fixed order, each at most once. An element that is out of
			// order or unknown is not consumed here and is still at nScanIndex when the method
			// returns.
			if (bScanEndTag)
			{
				xscan.SkipWhiteSpaceAndComment();
				// Pushes the expected child name onto the scanner's tag stack. Every such push is
				// paired with the iCurrentTag-- after its block.
				xscan.sICurrentTag[++xscan.iCurrentTag] = "SHORT-NAME";
				// Twelve characters cover "<SHORT-NAME", which is 11 characters, plus the one
				// character IsTagNameEnd looks at.
				xscan.NeedChars(12);
				// IsTagNameEnd(11) looks at the character just after "<SHORT-NAME". That keeps the
				// longer siblings "<SHORT-NAME-FRAGMENTS" and "<SHORT-NAME-PATTERN", which share
				// that prefix, from being taken as this element.
				if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*<*/0x3C && *(ushort*) (xscan.pc + xscan.nScanIndex + 1) == /*S*/0x53 && (*(long*) (xscan.pc + xscan.nScanIndex + 1) ^ /*SHOR*/0x0052004F00480053L | *(long*) (xscan.pc + xscan.nScanIndex + 5) ^ /*T-NA*/0x0041004E002D0054L | *(uint*) (xscan.pc + xscan.nScanIndex + 9) ^ /*ME*/0x0045004DU) == 0 && xscan.IsTagNameEnd(11))
				{
					xscan.nScanIndex += 11;
					// Only the 11-character "<SHORT-NAME" has been consumed, so the child parser
					// starts inside the start tag, exactly as this method expects for itself.
					o.m_SHORT_NAME = IDENTIFIER.FromXml(xscan, out bool bSHORT_NAME);
					if (bSHORT_NAME)
					{
						// When the child had content, its end tag "</SHORT-NAME>" must follow.
						// That is 12 characters before '>', so 13 are requested.
						xscan.NeedChars(13);
						if ((*(uint*) (xscan.pc + xscan.nScanIndex) ^ /*</*/0x002F003CU | *(long*) (xscan.pc + xscan.nScanIndex + 2) ^ /*SHOR*/0x0052004F00480053L | *(long*) (xscan.pc + xscan.nScanIndex + 6) ^ /*T-NA*/0x0041004E002D0054L | *(uint*) (xscan.pc + xscan.nScanIndex + 10) ^ /*ME*/0x0045004DU) != 0)
						{
							xscan.ThrowWrongEndTag("SHORT-NAME");
						}
						// Moves past "</SHORT-NAME" (2 + 10 characters) onto the expected '>'.
						xscan.nScanIndex += 12;
						if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*>*/0x3E)
						{
							xscan.nScanIndex += 1;
						}
						else
						{
							// Any character other than '>' right after the end-tag name fails,
							// including whitespace before '>'.
							xscan.ThrowMissingTagClose();
						}
					}
				}
				else
				{
					// SHORT-NAME is the one required child. Without it, parsing stops with
					// MissingRequiredTag, naming that tag.
					throw new XmlScanException(Error.MissingRequiredTag, "SHORT-NAME", xscan.sTemp);
				}

				// Pops SHORT-NAME before the next optional child is pushed.
				xscan.iCurrentTag--;
				xscan.SkipWhiteSpaceAndComment();
				xscan.sICurrentTag[++xscan.iCurrentTag] = "SHORT-NAME-FRAGMENTS";
				xscan.NeedChars(22);
				// Optional: if the tag does not match, m_SHORT_NAME_FRAGMENTS stays null and
				// scanning moves on to the next name. The match covers the 21 characters of
				// "<SHORT-NAME-FRAGMENTS" in five 4-character reads that start at index 1.
				if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*<*/0x3C && *(ushort*) (xscan.pc + xscan.nScanIndex + 1) == /*S*/0x53 && (*(long*) (xscan.pc + xscan.nScanIndex + 1) ^ /*SHOR*/0x0052004F00480053L | *(long*) (xscan.pc + xscan.nScanIndex + 5) ^ /*T-NA*/0x0041004E002D0054L | *(long*) (xscan.pc + xscan.nScanIndex + 9) ^ /*ME-F*/0x0046002D0045004DL | *(long*) (xscan.pc + xscan.nScanIndex + 13) ^ /*RAGM*/0x004D004700410052L | *(long*) (xscan.pc + xscan.nScanIndex + 17) ^ /*ENTS*/0x00530054004E0045L) == 0 && xscan.IsTagNameEnd(21))
				{
					xscan.nScanIndex += 21;
					o.m_SHORT_NAME_FRAGMENTS = PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS.FromXml(xscan, out bool bSHORT_NAME_FRAGMENTS);
					if (bSHORT_NAME_FRAGMENTS)
					{
						xscan.NeedChars(23);
						if ((*(uint*) (xscan.pc + xscan.nScanIndex) ^ /*</*/0x002F003CU | *(long*) (xscan.pc + xscan.nScanIndex + 2) ^ /*SHOR*/0x0052004F00480053L | *(long*) (xscan.pc + xscan.nScanIndex + 6) ^ /*T-NA*/0x0041004E002D0054L | *(long*) (xscan.pc + xscan.nScanIndex + 10) ^ /*ME-F*/0x0046002D0045004DL | *(long*) (xscan.pc + xscan.nScanIndex + 14) ^ /*RAGM*/0x004D004700410052L | *(long*) (xscan.pc + xscan.nScanIndex + 18) ^ /*ENTS*/0x00530054004E0045L) != 0)
						{
							xscan.ThrowWrongEndTag("SHORT-NAME-FRAGMENTS");
						}
						xscan.nScanIndex += 22;
						if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*>*/0x3E)
						{
							xscan.nScanIndex += 1;
						}
						else
						{
							xscan.ThrowMissingTagClose();
						}
					}
				}

				xscan.iCurrentTag--;
				xscan.SkipWhiteSpaceAndComment();
				xscan.sICurrentTag[++xscan.iCurrentTag] = "LONG-NAME";
				xscan.NeedChars(11);
				// The one-character 'L' test skips the wider reads for most non-matching tags. The
				// same pattern is used in every child block.
				if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*<*/0x3C && *(ushort*) (xscan.pc + xscan.nScanIndex + 1) == /*L*/0x4C && (*(long*) (xscan.pc + xscan.nScanIndex + 1) ^ /*LONG*/0x0047004E004F004CL | *(long*) (xscan.pc + xscan.nScanIndex + 5) ^ /*-NAM*/0x004D0041004E002DL | *(ushort*) (xscan.pc + xscan.nScanIndex + 9) ^ /*E*/0x0045) == 0 && xscan.IsTagNameEnd(10))
				{
					xscan.nScanIndex += 10;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(xscan, out bool bLONG_NAME);
					if (bLONG_NAME)
					{
						xscan.NeedChars(12);
						if ((*(uint*) (xscan.pc + xscan.nScanIndex) ^ /*</*/0x002F003CU | *(long*) (xscan.pc + xscan.nScanIndex + 2) ^ /*LONG*/0x0047004E004F004CL | *(long*) (xscan.pc + xscan.nScanIndex + 6) ^ /*-NAM*/0x004D0041004E002DL | *(ushort*) (xscan.pc + xscan.nScanIndex + 10) ^ /*E*/0x0045) != 0)
						{
							xscan.ThrowWrongEndTag("LONG-NAME");
						}
						xscan.nScanIndex += 11;
						if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*>*/0x3E)
						{
							xscan.nScanIndex += 1;
						}
						else
						{
							xscan.ThrowMissingTagClose();
						}
					}
				}

				xscan.iCurrentTag--;
				xscan.SkipWhiteSpaceAndComment();
				xscan.sICurrentTag[++xscan.iCurrentTag] = "DESC";
				xscan.NeedChars(6);
				// "DESC" fits in a single 8-byte read, so this match needs only one XOR besides
				// the leading characters.
				if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*<*/0x3C && *(ushort*) (xscan.pc + xscan.nScanIndex + 1) == /*D*/0x44 && (*(long*) (xscan.pc + xscan.nScanIndex + 1) ^ /*DESC*/0x0043005300450044L) == 0 && xscan.IsTagNameEnd(5))
				{
					xscan.nScanIndex += 5;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(xscan, out bool bDESC);
					if (bDESC)
					{
						xscan.NeedChars(7);
						if ((*(uint*) (xscan.pc + xscan.nScanIndex) ^ /*</*/0x002F003CU | *(long*) (xscan.pc + xscan.nScanIndex + 2) ^ /*DESC*/0x0043005300450044L) != 0)
						{
							xscan.ThrowWrongEndTag("DESC");
						}
						xscan.nScanIndex += 6;
						if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*>*/0x3E)
						{
							xscan.nScanIndex += 1;
						}
						else
						{
							xscan.ThrowMissingTagClose();
						}
					}
				}

				xscan.iCurrentTag--;
				xscan.SkipWhiteSpaceAndComment();
				xscan.sICurrentTag[++xscan.iCurrentTag] = "CATEGORY";
				xscan.NeedChars(10);
				if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*<*/0x3C && *(ushort*) (xscan.pc + xscan.nScanIndex + 1) == /*C*/0x43 && (*(long*) (xscan.pc + xscan.nScanIndex + 1) ^ /*CATE*/0x0045005400410043L | *(long*) (xscan.pc + xscan.nScanIndex + 5) ^ /*GORY*/0x00590052004F0047L) == 0 && xscan.IsTagNameEnd(9))
				{
					xscan.nScanIndex += 9;
					o.m_CATEGORY = CATEGORY_STRING.FromXml(xscan, out bool bCATEGORY);
					if (bCATEGORY)
					{
						xscan.NeedChars(11);
						if ((*(uint*) (xscan.pc + xscan.nScanIndex) ^ /*</*/0x002F003CU | *(long*) (xscan.pc + xscan.nScanIndex + 2) ^ /*CATE*/0x0045005400410043L | *(long*) (xscan.pc + xscan.nScanIndex + 6) ^ /*GORY*/0x00590052004F0047L) != 0)
						{
							xscan.ThrowWrongEndTag("CATEGORY");
						}
						xscan.nScanIndex += 10;
						if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*>*/0x3E)
						{
							xscan.nScanIndex += 1;
						}
						else
						{
							xscan.ThrowMissingTagClose();
						}
					}
				}

				xscan.iCurrentTag--;
				xscan.SkipWhiteSpaceAndComment();
				xscan.sICurrentTag[++xscan.iCurrentTag] = "ADMIN-DATA";
				xscan.NeedChars(12);
				if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*<*/0x3C && *(ushort*) (xscan.pc + xscan.nScanIndex + 1) == /*A*/0x41 && (*(long*) (xscan.pc + xscan.nScanIndex + 1) ^ /*ADMI*/0x0049004D00440041L | *(long*) (xscan.pc + xscan.nScanIndex + 5) ^ /*N-DA*/0x00410044002D004EL | *(uint*) (xscan.pc + xscan.nScanIndex + 9) ^ /*TA*/0x00410054U) == 0 && xscan.IsTagNameEnd(11))
				{
					xscan.nScanIndex += 11;
					// Like every optional child, ADMIN-DATA is read at most once. A second
					// ADMIN-DATA right after the first is left unconsumed because the scan has
					// moved past this block.
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(xscan, out bool bADMIN_DATA);
					if (bADMIN_DATA)
					{
						xscan.NeedChars(13);
						if ((*(uint*) (xscan.pc + xscan.nScanIndex) ^ /*</*/0x002F003CU | *(long*) (xscan.pc + xscan.nScanIndex + 2) ^ /*ADMI*/0x0049004D00440041L | *(long*) (xscan.pc + xscan.nScanIndex + 6) ^ /*N-DA*/0x00410044002D004EL | *(uint*) (xscan.pc + xscan.nScanIndex + 10) ^ /*TA*/0x00410054U) != 0)
						{
							xscan.ThrowWrongEndTag("ADMIN-DATA");
						}
						xscan.nScanIndex += 12;
						if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*>*/0x3E)
						{
							xscan.nScanIndex += 1;
						}
						else
						{
							xscan.ThrowMissingTagClose();
						}
					}
				}

				xscan.iCurrentTag--;
				xscan.SkipWhiteSpaceAndComment();
				xscan.sICurrentTag[++xscan.iCurrentTag] = "INTRODUCTION";
				xscan.NeedChars(14);
				if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*<*/0x3C && *(ushort*) (xscan.pc + xscan.nScanIndex + 1) == /*I*/0x49 && (*(long*) (xscan.pc + xscan.nScanIndex + 1) ^ /*INTR*/0x00520054004E0049L | *(long*) (xscan.pc + xscan.nScanIndex + 5) ^ /*ODUC*/0x004300550044004FL | *(long*) (xscan.pc + xscan.nScanIndex + 9) ^ /*TION*/0x004E004F00490054L) == 0 && xscan.IsTagNameEnd(13))
				{
					xscan.nScanIndex += 13;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(xscan, out bool bINTRODUCTION);
					if (bINTRODUCTION)
					{
						xscan.NeedChars(15);
						if ((*(uint*) (xscan.pc + xscan.nScanIndex) ^ /*</*/0x002F003CU | *(long*) (xscan.pc + xscan.nScanIndex + 2) ^ /*INTR*/0x00520054004E0049L | *(long*) (xscan.pc + xscan.nScanIndex + 6) ^ /*ODUC*/0x004300550044004FL | *(long*) (xscan.pc + xscan.nScanIndex + 10) ^ /*TION*/0x004E004F00490054L) != 0)
						{
							xscan.ThrowWrongEndTag("INTRODUCTION");
						}
						xscan.nScanIndex += 14;
						if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*>*/0x3E)
						{
							xscan.nScanIndex += 1;
						}
						else
						{
							xscan.ThrowMissingTagClose();
						}
					}
				}

				xscan.iCurrentTag--;
				xscan.SkipWhiteSpaceAndComment();
				xscan.sICurrentTag[++xscan.iCurrentTag] = "ANNOTATIONS";
				xscan.NeedChars(13);
				if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*<*/0x3C && *(ushort*) (xscan.pc + xscan.nScanIndex + 1) == /*A*/0x41 && (*(long*) (xscan.pc + xscan.nScanIndex + 1) ^ /*ANNO*/0x004F004E004E0041L | *(long*) (xscan.pc + xscan.nScanIndex + 5) ^ /*TATI*/0x0049005400410054L | *(uint*) (xscan.pc + xscan.nScanIndex + 9) ^ /*ON*/0x004E004FU | *(ushort*) (xscan.pc + xscan.nScanIndex + 11) ^ /*S*/0x0053) == 0 && xscan.IsTagNameEnd(12))
				{
					xscan.nScanIndex += 12;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(xscan, out bool bANNOTATIONS);
					if (bANNOTATIONS)
					{
						xscan.NeedChars(14);
						if ((*(uint*) (xscan.pc + xscan.nScanIndex) ^ /*</*/0x002F003CU | *(long*) (xscan.pc + xscan.nScanIndex + 2) ^ /*ANNO*/0x004F004E004E0041L | *(long*) (xscan.pc + xscan.nScanIndex + 6) ^ /*TATI*/0x0049005400410054L | *(uint*) (xscan.pc + xscan.nScanIndex + 10) ^ /*ON*/0x004E004FU | *(ushort*) (xscan.pc + xscan.nScanIndex + 12) ^ /*S*/0x0053) != 0)
						{
							xscan.ThrowWrongEndTag("ANNOTATIONS");
						}
						xscan.nScanIndex += 13;
						if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*>*/0x3E)
						{
							xscan.nScanIndex += 1;
						}
						else
						{
							xscan.ThrowMissingTagClose();
						}
					}
				}

				xscan.iCurrentTag--;
				xscan.SkipWhiteSpaceAndComment();
				xscan.sICurrentTag[++xscan.iCurrentTag] = "VARIATION-POINT";
				xscan.NeedChars(17);
				if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*<*/0x3C && *(ushort*) (xscan.pc + xscan.nScanIndex + 1) == /*V*/0x56 && (*(long*) (xscan.pc + xscan.nScanIndex + 1) ^ /*VARI*/0x0049005200410056L | *(long*) (xscan.pc + xscan.nScanIndex + 5) ^ /*ATIO*/0x004F004900540041L | *(long*) (xscan.pc + xscan.nScanIndex + 9) ^ /*N-PO*/0x004F0050002D004EL | *(uint*) (xscan.pc + xscan.nScanIndex + 13) ^ /*IN*/0x004E0049U | *(ushort*) (xscan.pc + xscan.nScanIndex + 15) ^ /*T*/0x0054) == 0 && xscan.IsTagNameEnd(16))
				{
					xscan.nScanIndex += 16;
					// The returned flag is handled the same way as for the other children: false
					// means the child had no content, so no end tag is expected for it.
					o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(xscan, out bool bVARIATION_POINT);
					if (bVARIATION_POINT)
					{
						xscan.NeedChars(18);
						if ((*(uint*) (xscan.pc + xscan.nScanIndex) ^ /*</*/0x002F003CU | *(long*) (xscan.pc + xscan.nScanIndex + 2) ^ /*VARI*/0x0049005200410056L | *(long*) (xscan.pc + xscan.nScanIndex + 6) ^ /*ATIO*/0x004F004900540041L | *(long*) (xscan.pc + xscan.nScanIndex + 10) ^ /*N-PO*/0x004F0050002D004EL | *(uint*) (xscan.pc + xscan.nScanIndex + 14) ^ /*IN*/0x004E0049U | *(ushort*) (xscan.pc + xscan.nScanIndex + 16) ^ /*T*/0x0054) != 0)
						{
							xscan.ThrowWrongEndTag("VARIATION-POINT");
						}
						xscan.nScanIndex += 17;
						if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*>*/0x3E)
						{
							xscan.nScanIndex += 1;
						}
						else
						{
							xscan.ThrowMissingTagClose();
						}
					}
				}

				xscan.iCurrentTag--;
				xscan.SkipWhiteSpaceAndComment();
				xscan.sICurrentTag[++xscan.iCurrentTag] = "BLUEPRINT-POLICYS";
				xscan.NeedChars(19);
				if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*<*/0x3C && *(ushort*) (xscan.pc + xscan.nScanIndex + 1) == /*B*/0x42 && (*(long*) (xscan.pc + xscan.nScanIndex + 1) ^ /*BLUE*/0x00450055004C0042L | *(long*) (xscan.pc + xscan.nScanIndex + 5) ^ /*PRIN*/0x004E004900520050L | *(long*) (xscan.pc + xscan.nScanIndex + 9) ^ /*T-PO*/0x004F0050002D0054L | *(long*) (xscan.pc + xscan.nScanIndex + 13) ^ /*LICY*/0x005900430049004CL | *(ushort*) (xscan.pc + xscan.nScanIndex + 17) ^ /*S*/0x0053) == 0 && xscan.IsTagNameEnd(18))
				{
					xscan.nScanIndex += 18;
					o.m_BLUEPRINT_POLICYS = PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS.FromXml(xscan, out bool bBLUEPRINT_POLICYS);
					if (bBLUEPRINT_POLICYS)
					{
						xscan.NeedChars(20);
						if ((*(uint*) (xscan.pc + xscan.nScanIndex) ^ /*</*/0x002F003CU | *(long*) (xscan.pc + xscan.nScanIndex + 2) ^ /*BLUE*/0x00450055004C0042L | *(long*) (xscan.pc + xscan.nScanIndex + 6) ^ /*PRIN*/0x004E004900520050L | *(long*) (xscan.pc + xscan.nScanIndex + 10) ^ /*T-PO*/0x004F0050002D0054L | *(long*) (xscan.pc + xscan.nScanIndex + 14) ^ /*LICY*/0x005900430049004CL | *(ushort*) (xscan.pc + xscan.nScanIndex + 18) ^ /*S*/0x0053) != 0)
						{
							xscan.ThrowWrongEndTag("BLUEPRINT-POLICYS");
						}
						xscan.nScanIndex += 19;
						if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*>*/0x3E)
						{
							xscan.nScanIndex += 1;
						}
						else
						{
							xscan.ThrowMissingTagClose();
						}
					}
				}

				xscan.iCurrentTag--;
				xscan.SkipWhiteSpaceAndComment();
				xscan.sICurrentTag[++xscan.iCurrentTag] = "SHORT-NAME-PATTERN";
				xscan.NeedChars(20);
				// "<SHORT-NAME-PATTERN" is 19 characters. The IsTagNameEnd(19) check keeps it
				// apart from any longer name with the same prefix.
				if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*<*/0x3C && *(ushort*) (xscan.pc + xscan.nScanIndex + 1) == /*S*/0x53 && (*(long*) (xscan.pc + xscan.nScanIndex + 1) ^ /*SHOR*/0x0052004F00480053L | *(long*) (xscan.pc + xscan.nScanIndex + 5) ^ /*T-NA*/0x0041004E002D0054L | *(long*) (xscan.pc + xscan.nScanIndex + 9) ^ /*ME-P*/0x0050002D0045004DL | *(long*) (xscan.pc + xscan.nScanIndex + 13) ^ /*ATTE*/0x0045005400540041L | *(uint*) (xscan.pc + xscan.nScanIndex + 17) ^ /*RN*/0x004E0052U) == 0 && xscan.IsTagNameEnd(19))
				{
					xscan.nScanIndex += 19;
					o.m_SHORT_NAME_PATTERN = STRING.FromXml(xscan, out bool bSHORT_NAME_PATTERN);
					if (bSHORT_NAME_PATTERN)
					{
						xscan.NeedChars(21);
						if ((*(uint*) (xscan.pc + xscan.nScanIndex) ^ /*</*/0x002F003CU | *(long*) (xscan.pc + xscan.nScanIndex + 2) ^ /*SHOR*/0x0052004F00480053L | *(long*) (xscan.pc + xscan.nScanIndex + 6) ^ /*T-NA*/0x0041004E002D0054L | *(long*) (xscan.pc + xscan.nScanIndex + 10) ^ /*ME-P*/0x0050002D0045004DL | *(long*) (xscan.pc + xscan.nScanIndex + 14) ^ /*ATTE*/0x0045005400540041L | *(uint*) (xscan.pc + xscan.nScanIndex + 18) ^ /*RN*/0x004E0052U) != 0)
						{
							xscan.ThrowWrongEndTag("SHORT-NAME-PATTERN");
						}
						xscan.nScanIndex += 20;
						if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*>*/0x3E)
						{
							xscan.nScanIndex += 1;
						}
						else
						{
							xscan.ThrowMissingTagClose();
						}
					}
				}

				xscan.iCurrentTag--;
				xscan.SkipWhiteSpaceAndComment();
				xscan.sICurrentTag[++xscan.iCurrentTag] = "IS-SERVICE";
				xscan.NeedChars(12);
				if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*<*/0x3C && *(ushort*) (xscan.pc + xscan.nScanIndex + 1) == /*I*/0x49 && (*(long*) (xscan.pc + xscan.nScanIndex + 1) ^ /*IS-S*/0x0053002D00530049L | *(long*) (xscan.pc + xscan.nScanIndex + 5) ^ /*ERVI*/0x0049005600520045L | *(uint*) (xscan.pc + xscan.nScanIndex + 9) ^ /*CE*/0x00450043U) == 0 && xscan.IsTagNameEnd(11))
				{
					xscan.nScanIndex += 11;
					// BOOLEAN.FromXml is used, so the value is parsed by that type, and the
					// end-tag check below still applies.
					o.m_IS_SERVICE = BOOLEAN.FromXml(xscan, out bool bIS_SERVICE);
					if (bIS_SERVICE)
					{
						xscan.NeedChars(13);
						if ((*(uint*) (xscan.pc + xscan.nScanIndex) ^ /*</*/0x002F003CU | *(long*) (xscan.pc + xscan.nScanIndex + 2) ^ /*IS-S*/0x0053002D00530049L | *(long*) (xscan.pc + xscan.nScanIndex + 6) ^ /*ERVI*/0x0049005600520045L | *(uint*) (xscan.pc + xscan.nScanIndex + 10) ^ /*CE*/0x00450043U) != 0)
						{
							xscan.ThrowWrongEndTag("IS-SERVICE");
						}
						xscan.nScanIndex += 12;
						if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*>*/0x3E)
						{
							xscan.nScanIndex += 1;
						}
						else
						{
							xscan.ThrowMissingTagClose();
						}
					}
				}

				xscan.iCurrentTag--;
				xscan.SkipWhiteSpaceAndComment();
				xscan.sICurrentTag[++xscan.iCurrentTag] = "NAMESPACES";
				xscan.NeedChars(12);
				if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*<*/0x3C && *(ushort*) (xscan.pc + xscan.nScanIndex + 1) == /*N*/0x4E && (*(long*) (xscan.pc + xscan.nScanIndex + 1) ^ /*NAME*/0x0045004D0041004EL | *(long*) (xscan.pc + xscan.nScanIndex + 5) ^ /*SPAC*/0x0043004100500053L | *(uint*) (xscan.pc + xscan.nScanIndex + 9) ^ /*ES*/0x00530045U) == 0 && xscan.IsTagNameEnd(11))
				{
					xscan.nScanIndex += 11;
					o.m_NAMESPACES = PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES.FromXml(xscan, out bool bNAMESPACES);
					if (bNAMESPACES)
					{
						xscan.NeedChars(13);
						if ((*(uint*) (xscan.pc + xscan.nScanIndex) ^ /*</*/0x002F003CU | *(long*) (xscan.pc + xscan.nScanIndex + 2) ^ /*NAME*/0x0045004D0041004EL | *(long*) (xscan.pc + xscan.nScanIndex + 6) ^ /*SPAC*/0x0043004100500053L | *(uint*) (xscan.pc + xscan.nScanIndex + 10) ^ /*ES*/0x00530045U) != 0)
						{
							xscan.ThrowWrongEndTag("NAMESPACES");
						}
						xscan.nScanIndex += 12;
						if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*>*/0x3E)
						{
							xscan.nScanIndex += 1;
						}
						else
						{
							xscan.ThrowMissingTagClose();
						}
					}
				}

				xscan.iCurrentTag--;
				xscan.SkipWhiteSpaceAndComment();
				xscan.sICurrentTag[++xscan.iCurrentTag] = "SERVICE-KIND";
				xscan.NeedChars(14);
				// SERVICE-KIND is the last child tried. Anything after it is left for the caller,
				// which is expected to find this element's own end tag there.
				if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*<*/0x3C && *(ushort*) (xscan.pc + xscan.nScanIndex + 1) == /*S*/0x53 && (*(long*) (xscan.pc + xscan.nScanIndex + 1) ^ /*SERV*/0x0056005200450053L | *(long*) (xscan.pc + xscan.nScanIndex + 5) ^ /*ICE-*/0x002D004500430049L | *(long*) (xscan.pc + xscan.nScanIndex + 9) ^ /*KIND*/0x0044004E0049004BL) == 0 && xscan.IsTagNameEnd(13))
				{
					xscan.nScanIndex += 13;
					o.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.FromXml(xscan, out bool bSERVICE_KIND);
					if (bSERVICE_KIND)
					{
						xscan.NeedChars(15);
						if ((*(uint*) (xscan.pc + xscan.nScanIndex) ^ /*</*/0x002F003CU | *(long*) (xscan.pc + xscan.nScanIndex + 2) ^ /*SERV*/0x0056005200450053L | *(long*) (xscan.pc + xscan.nScanIndex + 6) ^ /*ICE-*/0x002D004500430049L | *(long*) (xscan.pc + xscan.nScanIndex + 10) ^ /*KIND*/0x0044004E0049004BL) != 0)
						{
							xscan.ThrowWrongEndTag("SERVICE-KIND");
						}
						xscan.nScanIndex += 14;
						if (*(ushort*) (xscan.pc + xscan.nScanIndex) == /*>*/0x3E)
						{
							xscan.nScanIndex += 1;
						}
						else
						{
							xscan.ThrowMissingTagClose();
						}
					}
				}

				// The final pop brings iCurrentTag back to its value at entry, provided no
				// exception was thrown.
				xscan.iCurrentTag--;
				xscan.SkipWhiteSpaceAndComment();
			}
			else
			{
				// With no content, no child scan runs and every child field stays null, including
				// the otherwise required SHORT-NAME.
				xscan.SkipWhiteSpaceAndComment();
			}

			// The scan position is left right after the last consumed child. The caller matches
			// and consumes this element's end tag when bScanEndTag is true.
			return o;
		}
	}
#pragma warning restore
}
