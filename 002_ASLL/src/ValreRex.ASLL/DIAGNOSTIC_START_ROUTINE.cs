/*
 * Converts a DIAGNOSTIC-START-ROUTINE element between XML text and a DIAGNOSTIC_START_ROUTINE
 * object, adding four child fields to those the ARIdentifiable base supplies. ToXml writes the S,
 * T and UUID attributes, then up to eleven child elements in a fixed order, handing each one to
 * the child type's own ToXml. FromXml wraps the text in an XmlStreamScanner and passes it to
 * FromXml_unsafe. That method reads the attributes in any order, then the children strictly in
 * that same fixed order, calling each child type's FromXml_unsafe on the shared scanner cursor.
 * The writer's order and the reader's order must stay in step, because the reader never goes back
 * for an element it has already passed.
 */
using XmlDoc = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_START_ROUTINE;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_START_ROUTINE : ARIdentifiable
	{
		/// <summary>
		/// Child values declared in this part of the class. All four are optional: each stays null
		/// when absent from the input, and ToXml skips it when null.
		/// </summary>
		protected DIAGNOSTIC_START_ROUTINESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected DIAGNOSTIC_START_ROUTINEACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
		protected DIAGNOSTIC_START_ROUTINEREQUESTS m_REQUESTS;
		protected DIAGNOSTIC_START_ROUTINERESPONSES m_RESPONSES;
		public DIAGNOSTIC_START_ROUTINESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get{return m_SHORT_NAME_FRAGMENTS;} set{m_SHORT_NAME_FRAGMENTS = value;} }
		public DIAGNOSTIC_START_ROUTINEACCESS_PERMISSION_REF ACCESS_PERMISSION_REF { get{return m_ACCESS_PERMISSION_REF;} set{m_ACCESS_PERMISSION_REF = value;} }
		public DIAGNOSTIC_START_ROUTINEREQUESTS REQUESTS { get{return m_REQUESTS;} set{m_REQUESTS = value;} }
		public DIAGNOSTIC_START_ROUTINERESPONSES RESPONSES { get{return m_RESPONSES;} set{m_RESPONSES = value;} }
		/// <summary>
		/// Calls RuntimeGuard.Check before any output is written. After the closing tag it appends
		/// a line break, so the next sibling written into sbXml starts on its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXml_unsafe(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal unsafe void ToXml_unsafe(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The bound is sTag.Length, plus fixed terms, plus eight times the length of each
			// non-null attribute value. For sTag DIAGNOSTIC-START-ROUTINE (24), S and T null and a
			// 36-character UUID, it is 5+24+5+0+5+0+8+288+24+6+6 = 371. That total is handed to
			// AppendMaxLength before anything is written.
			int len = 5 + sTag.Length + 5 + (m_S != null ? (m_S.Length << 3) : 0) + 5 + (m_T != null ? (m_T.Length << 3) : 0) + 8 + (m_UUID != null ? (m_UUID.Length << 3) : 0) + 24 + 6 + 6;	// (<Tag...>\r\n....</Tag>\r\n)
			sbXml.AppendMaxLength((uint)len);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the type the caller expects differs from this
			// element's own type name, so a plain DIAGNOSTIC-START-ROUTINE tag carries no type
			// attribute.
			if (sType != @"DIAGNOSTIC-START-ROUTINE")
			{
			sbXml.Append(@" xsi:type=""DIAGNOSTIC-START-ROUTINE""");
			}
			// S, T and UUID are not declared in this part of the class. Each is written only when
			// non-null, and its value passes through AppendEncode rather than being copied raw.
			if (m_S != null)
			{
				sbXml.Append(@" S=""");
				sbXml.AppendEncode(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(@" T=""");
				sbXml.AppendEncode(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(@" UUID=""");
				sbXml.AppendEncode(m_UUID);
				sbXml.Append('"');
			}
			// The start tag ends with a line break, and the children follow in exactly the order
			// FromXml_unsafe tests for them. Moving one here without moving its slot there would
			// stop it from being read back.
			sbXml.Append('>', '\r', '\n');
			// A null SHORT-NAME is skipped like every other child, even though FromXml_unsafe
			// treats SHORT-NAME as required when the element has content.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, @"SHORT-NAME", @"IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, @"SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, @"LONG-NAME", @"MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, @"DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, @"CATEGORY", @"CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, @"ADMIN-DATA", @"ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, @"INTRODUCTION", @"DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, @"ANNOTATIONS");
			}
			// REQUESTS, RESPONSES and the other list-like children are written with only a tag
			// name. ACCESS-PERMISSION-REF passes a type name specific to this element.
			if (m_ACCESS_PERMISSION_REF != null)
			{
				m_ACCESS_PERMISSION_REF.ToXml(sbXml, @"ACCESS-PERMISSION-REF", @"DIAGNOSTIC-START-ROUTINEACCESS-PERMISSION-REF");
			}
			if (m_REQUESTS != null)
			{
				m_REQUESTS.ToXml(sbXml, @"REQUESTS");
			}
			if (m_RESPONSES != null)
			{
				m_RESPONSES.ToXml(sbXml, @"RESPONSES");
			}
			// AppendEndTag closes sTag. The trailing line break is added by ToXml, not here.
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Parses a whole text whose root is expected to be DIAGNOSTIC-START-ROUTINE. The using
		/// block disposes the scanner even when parsing throws, and the end-tag flag from
		/// FromXml_unsafe is discarded.
		/// </summary>
		public static DIAGNOSTIC_START_ROUTINE FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using(XmlDoc xmlDoc = new XmlDoc(sXml, @"DIAGNOSTIC-START-ROUTINE", false))
			{
				bool bScanEndTag_;
				return FromXml_unsafe(xmlDoc, out bScanEndTag_);
			}
		}
		/// <summary>
		/// Reads one element, starting with the cursor just past the element name: first its
		/// attributes, then its children. bScanEndTag tells the caller whether content and a
		/// closing tag follow. The element's own closing tag is left for the caller to match, just
		/// as this method matches the closing tag of each child it reads.
		/// </summary>
		internal static unsafe DIAGNOSTIC_START_ROUTINE FromXml_unsafe(XmlDoc xmlDoc, out bool bScanEndTag)
		{
			DIAGNOSTIC_START_ROUTINE obj = new DIAGNOSTIC_START_ROUTINE();
			bool bS_ = false;
			bool bT_ = false;
			bool bUUID = false;
			// Each pass calls ScanS and then tests the cursor against the known attribute names. A
			// match reads the value and restarts the loop, so attributes may appear in any order.
			while (true)
			{
				xmlDoc.ScanS();
				// The raw pointer reads below reach up to five characters ahead of the cursor in
				// the UUID test, so Ensure(5) comes before any of them.
				xmlDoc.Ensure(5);
				// m_sTag names the attribute currently under test and is cleared to null once the
				// attribute list ends.
				xmlDoc.m_sTag = "S";
				if (*(uint*)(xmlDoc.m_p + xmlDoc.m_i) == 3997779)
				{
					xmlDoc.m_i += 2;
					// A second S is rejected with MULTIPLE_ATTRIBUTES instead of overwriting the
					// first value. T and UUID follow the same rule.
					if (bS_)
					{
						throw new XmlScanException(Error.MULTIPLE_ATTRIBUTES, "S", xmlDoc.m_sFileName);
					}
					obj.m_S = xmlDoc.ScanAttrValue();
					bS_ = true;
					continue;
				}
				xmlDoc.m_sTag = "T";
				if (*(uint*)(xmlDoc.m_p + xmlDoc.m_i) == 3997780)
				{
					xmlDoc.m_i += 2;
					if (bT_)
					{
						throw new XmlScanException(Error.MULTIPLE_ATTRIBUTES, "T", xmlDoc.m_sFileName);
					}
					obj.m_T = xmlDoc.ScanAttrValue();
					bT_ = true;
					continue;
				}
				xmlDoc.m_sTag = "UUID";
				// The first character is tested alone, so the wider comparison runs only when it
				// already matches. A match advances five characters: the name's four plus one.
				if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 85 && (*(ulong*)(xmlDoc.m_p + xmlDoc.m_i) - 0x0044004900550055ul | (uint)(*(ushort*)(xmlDoc.m_p + xmlDoc.m_i + 4) - 61)) == 0)
				{
					xmlDoc.m_i += 5;
					if (bUUID)
					{
						throw new XmlScanException(Error.MULTIPLE_ATTRIBUTES, "UUID", xmlDoc.m_sFileName);
					}
					obj.m_UUID = xmlDoc.ScanAttrValue();
					bUUID = true;
					continue;
				}
				// The loop ends at either form of start-tag close: a single character, or a
				// two-character form that ScanStartTagEnd resolves below.
				if ((*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 62) || (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 47 && *(ushort*)(xmlDoc.m_p + xmlDoc.m_i + 1) == 62))
				{
					break;
				}
				// Any other attribute is passed to SkipUnknownAttr, so unknown attributes do not
				// stop parsing.
				xmlDoc.SkipUnknownAttr();
			}
			xmlDoc.m_sTag = null;
			bScanEndTag = true;
			// After the single-character close, the element has content and bScanEndTag stays
			// true. Otherwise ScanStartTagEnd consumes the close and returns whether children and
			// a closing tag follow.
			if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 62)
			{
				xmlDoc.m_i += 1;
			}
			else
			{
				bScanEndTag = xmlDoc.ScanStartTagEnd();
			}
			// When there is no content, every field except S, T and UUID stays null, including
			// SHORT-NAME, and no MISSING_ELEMENT is thrown.
			if (bScanEndTag)
			{
				xmlDoc.ScanS();
				// m_iTag and m_asTag act as a stack of open element names. Each child slot pushes
				// its name before testing and pops it afterward, so the depth is unchanged when
				// the method returns.
				xmlDoc.m_iTag++;
				xmlDoc.m_asTag[xmlDoc.m_iTag] = "SHORT-NAME";
				{
					xmlDoc.Ensure(12);
					// The start-tag test compares raw characters at the cursor with SHORT-NAME,
					// checking single characters before the wide comparison, and also requires
					// Available(11). A match advances 11: the name's ten characters plus one.
					if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 60 && *(ushort*)(xmlDoc.m_p + xmlDoc.m_i + 4) == 82 && (*(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 1) - 0x0052004F00480053ul | *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 5) - 0x0041004E002D0054ul | *(uint*)(xmlDoc.m_p + xmlDoc.m_i + 9) - 0x0045004Du) == 0 && xmlDoc.Available(11))
					{
						xmlDoc.m_i += 11;
						bool bChildEndTag;
						// The child parser continues from the same cursor and reports through
						// bChildEndTag whether its closing tag still has to be matched here.
						obj.m_SHORT_NAME = IDENTIFIER.FromXml_unsafe(xmlDoc, out bChildEndTag);
						if (bChildEndTag)
						{
							xmlDoc.Ensure(13);
							// A closing tag naming anything other than SHORT-NAME goes to
							// ScanEndTagErr with the expected name. Afterward the cursor moves 12,
							// the name plus two characters, which is why Ensure(13) precedes the
							// check.
							if ((*(uint*)(xmlDoc.m_p + xmlDoc.m_i) - 0x2F003C ) != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 2) - 0x0052004F00480053ul != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 6) - 0x0041004E002D0054ul != 0 || *(uint*)(xmlDoc.m_p + xmlDoc.m_i + 10) - 0x0045004Du != 0)
							{
								xmlDoc.ScanEndTagErr("SHORT-NAME");
							}
							xmlDoc.m_i += 12;
							// A close right at the cursor costs one character. Anything else
							// before the close is left to SkipToGtOrGtErr.
							if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 62)
							{
								xmlDoc.m_i += 1;
							}
							else
							{
								xmlDoc.SkipToGtOrGtErr();
							}
						}
					}
					else
					{
						// SHORT-NAME is the only required child. When its start tag is not next,
						// parsing stops with MISSING_ELEMENT instead of leaving the field null.
						throw new XmlScanException(Error.MISSING_ELEMENT, "SHORT-NAME", xmlDoc.m_sFileName);
					}
				}
				xmlDoc.m_iTag--;
				xmlDoc.ScanS();
				xmlDoc.m_iTag++;
				xmlDoc.m_asTag[xmlDoc.m_iTag] = "SHORT-NAME-FRAGMENTS";
				{
					xmlDoc.Ensure(22);
					// This slot is optional, as is every slot after it: a failed match leaves the
					// field null and consumes nothing, so the next slot tests the same position.
					// Ensure is always one more than the start-tag advance, here 22 and 21, and
					// the closing tag advances one more again (22 against Ensure(23)).
					if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 60 && *(ushort*)(xmlDoc.m_p + xmlDoc.m_i + 4) == 82 && (*(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 1) - 0x0052004F00480053ul | *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 5) - 0x0041004E002D0054ul | *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 9) - 0x0046002D0045004Dul | *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 13) - 0x004D004700410052ul | *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 17) - 0x00530054004E0045ul) == 0 && xmlDoc.Available(21))
					{
						xmlDoc.m_i += 21;
						bool bChildEndTag;
						obj.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_START_ROUTINESHORT_NAME_FRAGMENTS.FromXml_unsafe(xmlDoc, out bChildEndTag);
						if (bChildEndTag)
						{
							xmlDoc.Ensure(23);
							if ((*(uint*)(xmlDoc.m_p + xmlDoc.m_i) - 0x2F003C ) != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 2) - 0x0052004F00480053ul != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 6) - 0x0041004E002D0054ul != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 10) - 0x0046002D0045004Dul != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 14) - 0x004D004700410052ul != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 18) - 0x00530054004E0045ul != 0)
							{
								xmlDoc.ScanEndTagErr("SHORT-NAME-FRAGMENTS");
							}
							xmlDoc.m_i += 22;
							if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 62)
							{
								xmlDoc.m_i += 1;
							}
							else
							{
								xmlDoc.SkipToGtOrGtErr();
							}
						}
					}
				}
				xmlDoc.m_iTag--;
				xmlDoc.ScanS();
				xmlDoc.m_iTag++;
				xmlDoc.m_asTag[xmlDoc.m_iTag] = "LONG-NAME";
				{
					xmlDoc.Ensure(11);
					// LONG-NAME has nine characters, so a match advances 10 and its closing tag
					// advances 11 under Ensure(12).
					if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 60 && *(ushort*)(xmlDoc.m_p + xmlDoc.m_i + 4) == 71 && (*(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 1) - 0x0047004E004F004Cul | *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 5) - 0x004D0041004E002Dul | (uint)(*(ushort*)(xmlDoc.m_p + xmlDoc.m_i + 9) - 69)) == 0 && xmlDoc.Available(10))
					{
						xmlDoc.m_i += 10;
						bool bChildEndTag;
						obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_unsafe(xmlDoc, out bChildEndTag);
						if (bChildEndTag)
						{
							xmlDoc.Ensure(12);
							if ((*(uint*)(xmlDoc.m_p + xmlDoc.m_i) - 0x2F003C ) != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 2) - 0x0047004E004F004Cul != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 6) - 0x004D0041004E002Dul != 0 || *(ushort*)(xmlDoc.m_p + xmlDoc.m_i + 10) != 69)
							{
								xmlDoc.ScanEndTagErr("LONG-NAME");
							}
							xmlDoc.m_i += 11;
							if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 62)
							{
								xmlDoc.m_i += 1;
							}
							else
							{
								xmlDoc.SkipToGtOrGtErr();
							}
						}
					}
				}
				xmlDoc.m_iTag--;
				xmlDoc.ScanS();
				xmlDoc.m_iTag++;
				xmlDoc.m_asTag[xmlDoc.m_iTag] = "DESC";
				{
					xmlDoc.Ensure(6);
					// DESC is the shortest name, at four characters: the start tag advances 5
					// under Ensure(6), and the closing tag advances 6 under Ensure(7).
					if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 60 && *(ushort*)(xmlDoc.m_p + xmlDoc.m_i + 4) == 67 && *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 1) - 0x0043005300450044ul == 0 && xmlDoc.Available(5))
					{
						xmlDoc.m_i += 5;
						bool bChildEndTag;
						obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_unsafe(xmlDoc, out bChildEndTag);
						if (bChildEndTag)
						{
							xmlDoc.Ensure(7);
							if ((*(uint*)(xmlDoc.m_p + xmlDoc.m_i) - 0x2F003C ) != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 2) - 0x0043005300450044ul != 0)
							{
								xmlDoc.ScanEndTagErr("DESC");
							}
							xmlDoc.m_i += 6;
							if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 62)
							{
								xmlDoc.m_i += 1;
							}
							else
							{
								xmlDoc.SkipToGtOrGtErr();
							}
						}
					}
				}
				xmlDoc.m_iTag--;
				xmlDoc.ScanS();
				xmlDoc.m_iTag++;
				xmlDoc.m_asTag[xmlDoc.m_iTag] = "CATEGORY";
				{
					xmlDoc.Ensure(10);
					if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 60 && *(ushort*)(xmlDoc.m_p + xmlDoc.m_i + 4) == 69 && (*(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 1) - 0x0045005400410043ul | *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 5) - 0x00590052004F0047ul) == 0 && xmlDoc.Available(9))
					{
						xmlDoc.m_i += 9;
						bool bChildEndTag;
						obj.m_CATEGORY = CATEGORY_STRING.FromXml_unsafe(xmlDoc, out bChildEndTag);
						if (bChildEndTag)
						{
							xmlDoc.Ensure(11);
							if ((*(uint*)(xmlDoc.m_p + xmlDoc.m_i) - 0x2F003C ) != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 2) - 0x0045005400410043ul != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 6) - 0x00590052004F0047ul != 0)
							{
								xmlDoc.ScanEndTagErr("CATEGORY");
							}
							xmlDoc.m_i += 10;
							if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 62)
							{
								xmlDoc.m_i += 1;
							}
							else
							{
								xmlDoc.SkipToGtOrGtErr();
							}
						}
					}
				}
				xmlDoc.m_iTag--;
				xmlDoc.ScanS();
				xmlDoc.m_iTag++;
				xmlDoc.m_asTag[xmlDoc.m_iTag] = "ADMIN-DATA";
				{
					xmlDoc.Ensure(12);
					if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 60 && *(ushort*)(xmlDoc.m_p + xmlDoc.m_i + 4) == 73 && (*(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 1) - 0x0049004D00440041ul | *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 5) - 0x00410044002D004Eul | *(uint*)(xmlDoc.m_p + xmlDoc.m_i + 9) - 0x00410054u) == 0 && xmlDoc.Available(11))
					{
						xmlDoc.m_i += 11;
						bool bChildEndTag;
						obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_unsafe(xmlDoc, out bChildEndTag);
						if (bChildEndTag)
						{
							xmlDoc.Ensure(13);
							if ((*(uint*)(xmlDoc.m_p + xmlDoc.m_i) - 0x2F003C ) != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 2) - 0x0049004D00440041ul != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 6) - 0x00410044002D004Eul != 0 || *(uint*)(xmlDoc.m_p + xmlDoc.m_i + 10) - 0x00410054u != 0)
							{
								xmlDoc.ScanEndTagErr("ADMIN-DATA");
							}
							xmlDoc.m_i += 12;
							if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 62)
							{
								xmlDoc.m_i += 1;
							}
							else
							{
								xmlDoc.SkipToGtOrGtErr();
							}
						}
					}
				}
				xmlDoc.m_iTag--;
				xmlDoc.ScanS();
				xmlDoc.m_iTag++;
				xmlDoc.m_asTag[xmlDoc.m_iTag] = @"INTRODUCTION";
				{
					xmlDoc.Ensure(14);
					if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 60 && *(ushort*)(xmlDoc.m_p + xmlDoc.m_i + 4) == 82 && (*(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 1) - 0x00520054004E0049ul | *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 5) - 0x004300550044004Ful | *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 9) - 0x004E004F00490054ul) == 0 && xmlDoc.Available(13))
					{
						xmlDoc.m_i += 13;
						bool bChildEndTag;
						obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_unsafe(xmlDoc, out bChildEndTag);
						if (bChildEndTag)
						{
							xmlDoc.Ensure(15);
							if ((*(uint*)(xmlDoc.m_p + xmlDoc.m_i) - 0x2F003C ) != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 2) - 0x00520054004E0049ul != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 6) - 0x004300550044004Ful != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 10) - 0x004E004F00490054ul != 0)
							{
								xmlDoc.ScanEndTagErr("INTRODUCTION");
							}
							xmlDoc.m_i += 14;
							if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 62)
							{
								xmlDoc.m_i += 1;
							}
							else
							{
								xmlDoc.SkipToGtOrGtErr();
							}
						}
					}
				}
				xmlDoc.m_iTag--;
				xmlDoc.ScanS();
				xmlDoc.m_iTag++;
				xmlDoc.m_asTag[xmlDoc.m_iTag] = @"ANNOTATIONS";
				{
					xmlDoc.Ensure(13);
					if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 60 && *(ushort*)(xmlDoc.m_p + xmlDoc.m_i + 4) == 79 && (*(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 1) - 0x004F004E004E0041ul | *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 5) - 0x0049005400410054ul | *(uint*)(xmlDoc.m_p + xmlDoc.m_i + 9) - 0x004E004Fu | (uint)(*(ushort*)(xmlDoc.m_p + xmlDoc.m_i + 11) - 83)) == 0 && xmlDoc.Available(12))
					{
						xmlDoc.m_i += 12;
						bool bChildEndTag;
						obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_unsafe(xmlDoc, out bChildEndTag);
						if (bChildEndTag)
						{
							xmlDoc.Ensure(14);
							if ((*(uint*)(xmlDoc.m_p + xmlDoc.m_i) - 0x2F003C ) != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 2) - 0x004F004E004E0041ul != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 6) - 0x0049005400410054ul != 0 || *(uint*)(xmlDoc.m_p + xmlDoc.m_i + 10) - 0x004E004Fu != 0 || *(ushort*)(xmlDoc.m_p + xmlDoc.m_i + 12) != 83)
							{
								xmlDoc.ScanEndTagErr("ANNOTATIONS");
							}
							xmlDoc.m_i += 13;
							if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 62)
							{
								xmlDoc.m_i += 1;
							}
							else
							{
								xmlDoc.SkipToGtOrGtErr();
							}
						}
					}
				}
				xmlDoc.m_iTag--;
				xmlDoc.ScanS();
				xmlDoc.m_iTag++;
				xmlDoc.m_asTag[xmlDoc.m_iTag] = @"ACCESS-PERMISSION-REF";
				{
					xmlDoc.Ensure(23);
					// ACCESS-PERMISSION-REF is the longest name, at 21 characters, so the start
					// tag advances 22 under Ensure(23) and the closing tag advances 23 under
					// Ensure(24).
					if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 60 && *(ushort*)(xmlDoc.m_p + xmlDoc.m_i + 4) == 69 && (*(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 1) - 0x0045004300430041ul | *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 5) - 0x0050002D00530053ul | *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 9) - 0x0049004D00520045ul | *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 13) - 0x004F004900530053ul | *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 17) - 0x00450052002D004Eul | (uint)(*(ushort*)(xmlDoc.m_p + xmlDoc.m_i + 21) - 70)) == 0 && xmlDoc.Available(22))
					{
						xmlDoc.m_i += 22;
						bool bChildEndTag;
						obj.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_START_ROUTINEACCESS_PERMISSION_REF.FromXml_unsafe(xmlDoc, out bChildEndTag);
						if (bChildEndTag)
						{
							xmlDoc.Ensure(24);
							if ((*(uint*)(xmlDoc.m_p + xmlDoc.m_i) - 0x2F003C ) != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 2) - 0x0045004300430041ul != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 6) - 0x0050002D00530053ul != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 10) - 0x0049004D00520045ul != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 14) - 0x004F004900530053ul != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 18) - 0x00450052002D004Eul != 0 || *(ushort*)(xmlDoc.m_p + xmlDoc.m_i + 22) != 70)
							{
								xmlDoc.ScanEndTagErr("ACCESS-PERMISSION-REF");
							}
							xmlDoc.m_i += 23;
							if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 62)
							{
								xmlDoc.m_i += 1;
							}
							else
							{
								xmlDoc.SkipToGtOrGtErr();
							}
						}
					}
				}
				xmlDoc.m_iTag--;
				xmlDoc.ScanS();
				xmlDoc.m_iTag++;
				xmlDoc.m_asTag[xmlDoc.m_iTag] = @"REQUESTS";
				{
					xmlDoc.Ensure(10);
					if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 60 && *(ushort*)(xmlDoc.m_p + xmlDoc.m_i + 4) == 85 && (*(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 1) - 0x0055005100450052ul | *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 5) - 0x0053005400530045ul) == 0 && xmlDoc.Available(9))
					{
						xmlDoc.m_i += 9;
						bool bChildEndTag;
						obj.m_REQUESTS = DIAGNOSTIC_START_ROUTINEREQUESTS.FromXml_unsafe(xmlDoc, out bChildEndTag);
						if (bChildEndTag)
						{
							xmlDoc.Ensure(11);
							if ((*(uint*)(xmlDoc.m_p + xmlDoc.m_i) - 0x2F003C ) != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 2) - 0x0055005100450052ul != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 6) - 0x0053005400530045ul != 0)
							{
								xmlDoc.ScanEndTagErr("REQUESTS");
							}
							xmlDoc.m_i += 10;
							if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 62)
							{
								xmlDoc.m_i += 1;
							}
							else
							{
								xmlDoc.SkipToGtOrGtErr();
							}
						}
					}
				}
				xmlDoc.m_iTag--;
				xmlDoc.ScanS();
				xmlDoc.m_iTag++;
				xmlDoc.m_asTag[xmlDoc.m_iTag] = "RESPONSES";
				{
					xmlDoc.Ensure(11);
					// RESPONSES is the last slot. Anything after it is not examined by this
					// method.
					if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 60 && *(ushort*)(xmlDoc.m_p + xmlDoc.m_i + 4) == 80 && (*(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 1) - 0x0050005300450052ul | *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 5) - 0x00450053004E004Ful | (uint)(*(ushort*)(xmlDoc.m_p + xmlDoc.m_i + 9) - 83)) == 0 && xmlDoc.Available(10))
					{
						xmlDoc.m_i += 10;
						bool bChildEndTag;
						obj.m_RESPONSES = DIAGNOSTIC_START_ROUTINERESPONSES.FromXml_unsafe(xmlDoc, out bChildEndTag);
						if (bChildEndTag)
						{
							xmlDoc.Ensure(12);
							if ((*(uint*)(xmlDoc.m_p + xmlDoc.m_i) - 0x2F003C ) != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 2) - 0x0050005300450052ul != 0 || *(ulong*)(xmlDoc.m_p + xmlDoc.m_i + 6) - 0x00450053004E004Ful != 0 || *(ushort*)(xmlDoc.m_p + xmlDoc.m_i + 10) != 83)
							{
								xmlDoc.ScanEndTagErr("RESPONSES");
							}
							xmlDoc.m_i += 11;
							if (*(ushort*)(xmlDoc.m_p + xmlDoc.m_i) == 62)
							{
								xmlDoc.m_i += 1;
							}
							else
							{
								xmlDoc.SkipToGtOrGtErr();
							}
						}
					}
				}
				// After the last slot, the stack is popped and ScanS runs. Any element no slot
				// consumed, whether out of order or repeated, is still at the cursor for the
				// caller to handle.
				xmlDoc.m_iTag--;
				xmlDoc.ScanS();
			}
			else
			{
				// When there is no content, only ScanS runs after the start tag; no child slots
				// are tried.
				xmlDoc.ScanS();
			}
			// obj holds every attribute and child that matched. When bScanEndTag is true, the
			// caller matches this element's closing tag.
			return obj;
		}
	}
}
