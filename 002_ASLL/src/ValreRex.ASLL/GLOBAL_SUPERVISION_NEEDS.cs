/*
 * Converts one element between an in-memory object and XML text, in both directions. ToXml asserts
 * a root condition, then delegates to ToXml_Internal, which writes the start tag with its optional
 * attributes and then each non-null child in a fixed order. FromXml(string) wraps the text in a
 * scanner and hands it to the scanner overload. That overload reads attributes in a loop and then,
 * only when the start tag leaves content open, matches children in that same order. SHORT-NAME is
 * required on read; every other child is optional and stays null when absent.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_SUPERVISION_NEEDS;
//****************************************************
//***** ARXML ValreRex.ASLL
//***** Created by autogenerator.exe 
//***** from: AUTOSAR_4-1-0_STRICT_COLUMN_FIXED.xsd
//***** ATTENTION!! This file contains generated code. 
//***** No changes will be preserved
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Apart from the one field below, the attribute and child fields used here (m_S, m_T, m_UUID,
	/// m_SHORT_NAME and the rest) are inherited from ARIdentifiable; both directions read and write
	/// them directly.
	/// </summary>
	public class GLOBAL_SUPERVISION_NEEDS:ARIdentifiable 
	{
		/// <summary>
		/// Null means no SHORT-NAME-FRAGMENTS child is written, and FromXml leaves it null when
		/// that child is absent.
		/// </summary>
		protected GLOBAL_SUPERVISION_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public GLOBAL_SUPERVISION_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Debug.Assert is conditional on the DEBUG symbol, so in release builds this
			// RootElement call is not evaluated at all.
			global::System.Diagnostics.Debug.Assert(ASAL.ASAL.RootElement(ref sbXml), NotRootTagException.Message);
			ToXml_Internal(sbXml, sTag, sType);
			// The two fixed trailing characters are appended only at this top level; nested writes
			// through ToXml_Internal do not add them.
			sbXml.Append((char)0x0D, (char)0x0A);
		}
		internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// A rough size estimate, with eight per attribute character. Example: tag length 10, S
			// and T null, a 36-character UUID gives 5+10+5+5+8+288+24+12 = 357.
			int iCapacity = 5 + sTag.Length +
			+ 5 + (m_S == null ? 0 : (m_S.Length) * 8)
			+ 5 + (m_T == null ? 0 : (m_T.Length) * 8)
			+ 8 + (m_UUID == null ? 0 : (m_UUID.Length) * 8)
			+ 24 + 12;
			// Reserving room up front lets the appends below avoid repeated growth for the start
			// tag and attributes.
			sbXml.IncreaseCapacity((uint)iCapacity);
			sbXml.Append((char)'<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs from this element's
			// own type name, so a plain GLOBAL-SUPERVISION-NEEDS context gets no type attribute.
			if(sType != "GLOBAL-SUPERVISION-NEEDS")
			{
				sbXml.Append(" xsi:type=\"GLOBAL-SUPERVISION-NEEDS\"");
			}
			// Each attribute is emitted only when non-null, and its value goes through attribute
			// escaping so quotes in the value cannot end it early.
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendAttribEscaped(m_S);
				sbXml.Append((char)'\"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendAttribEscaped(m_T);
				sbXml.Append((char)'\"');
			}
			if(m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendAttribEscaped(m_UUID);
				sbXml.Append((char)'\"');
			}
			sbXml.Append((char)'>', (char)0x0D, (char)0x0A);
			// Children are written in the same order FromXml expects them; reordering these blocks
			// would produce output that the reader below does not match.
			if(m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, @"SHORT-NAME", @"IDENTIFIER");
			}
			if(m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, @"SHORT-NAME-FRAGMENTS");
			}
			if(m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, @"LONG-NAME", @"MULTILANGUAGE-LONG-NAME");
			}
			if(m_DESC != null)
			{
				m_DESC.ToXml(sbXml, @"DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if(m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, @"CATEGORY", @"CATEGORY-STRING");
			}
			if(m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, @"ADMIN-DATA", @"ADMIN-DATA");
			}
			if(m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, @"INTRODUCTION", @"DOCUMENTATION-BLOCK");
			}
			if(m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, @"ANNOTATIONS");
			}
			// Closes the element with the same tag name the caller passed in, not necessarily the
			// type name.
			sbXml.AppendXmlEndTag(sTag);
		}
		/// <summary>
		/// Reads a single element from a whole string; whether the element's content ends in a
		/// separate closing tag is discarded because nothing encloses it.
		/// </summary>
		public static GLOBAL_SUPERVISION_NEEDS FromXml(string sXml)
		{
			global::System.Diagnostics.Debug.Assert(ASAL.ASAL.RootElement(sXml), NotRootTagException.Message);
			// The using block disposes the scanner even when parsing throws.
			using (XmlScan scan = new XmlScan(sXml, "GLOBAL-SUPERVISION-NEEDS", false))
			{
				return FromXml(scan, out _);
			}
		}
		/// <summary>
		/// Parses from the scanner's current position, just after the element name, and returns the
		/// filled object. The out flag is true when the element still has a closing tag for the
		/// caller to consume, as this method itself does after each child below.
		/// </summary>
		internal static unsafe GLOBAL_SUPERVISION_NEEDS FromXml(XmlScan scan, out bool bScanEndTag)
		{   
			GLOBAL_SUPERVISION_NEEDS xArObj = new GLOBAL_SUPERVISION_NEEDS();
			// One flag per known attribute, so a second occurrence can be rejected instead of
			// silently overwriting the first value.
			bool b_S = false;
			bool b_T = false;
			bool b_UUID = false;
			while(true)
			{
				// Each pass handles one attribute or detects the end of the start tag, so
				// whitespace between attributes is skipped first.
				scan.SkipWhiteSpace ();
				scan.IncreaseCapacity(5);
				scan.Name = "S";
				// Reads a uint at the current position and compares it with one constant; on a
				// match the position advances two units past the name and separator to the value.
				if (*(uint*)(scan.PBuf + (scan.BufPos * 1)) == 0x00000000003D0053u ) 
				{
					scan.BufPos += 2;
					// A repeated S attribute throws E_DUPLICATE_ATTRIBUTE rather than keeping
					// either value.
					if(b_S)
					{
						throw new XmlScanException(Error.E_DUPLICATE_ATTRIBUTE, "S", scan.ScanCompilerInfo);
					}
					xArObj.m_S = scan.ReadStringAttributeValue();
					b_S = true;
					continue;
				}
				scan.Name = "T";
				if (*(uint*)(scan.PBuf + (scan.BufPos * 1)) == 0x00000000003D0054u ) 
				{
					scan.BufPos += 2;
					if(b_T)
					{
						throw new XmlScanException(Error.E_DUPLICATE_ATTRIBUTE, "T", scan.ScanCompilerInfo);
					}
					xArObj.m_T = scan.ReadStringAttributeValue();
					b_T = true;
					continue;
				}
				scan.Name = "UUID";
				// Subtracting each expected constant and OR-ing the results yields zero only if
				// every read matched, because any nonzero difference leaves bits set. The reads
				// here span five positions, matching the advance of five below.
				if (*(ushort*)(scan.PBuf + (scan.BufPos * 1)) == 0x0000000000000055u && ((*(ulong*)(scan.PBuf + (scan.BufPos * 1))) - 0x0044004900550055ul | (ulong)(*(ushort*)(scan.PBuf + (scan.BufPos + 4) * 1)) - 0x000000000000003Du) == 0 ) 
				{
					scan.BufPos += 5;
					if(b_UUID)
					{
						throw new XmlScanException(Error.E_DUPLICATE_ATTRIBUTE, "UUID", scan.ScanCompilerInfo);
					}
					xArObj.m_UUID = scan.ReadStringAttributeValue();
					b_UUID = true;
					continue;
				}
				// The loop ends on one of two fixed terminators: a single-position value or a
				// two-position pair. Anything else that is not a known attribute falls through to
				// the skip below.
				if (*(ushort*)(scan.PBuf + (scan.BufPos * 1)) == 0x000000000000003Eu || (*(ushort*)(scan.PBuf + (scan.BufPos * 1)) == 0x000000000000002Fu && *(ushort*)(scan.PBuf + (scan.BufPos + 1) * 1) == 0x000000000000003Eu)  ) 
				{ break; }
				// Unrecognised attributes are skipped, not rejected, so extra attributes do not
				// stop parsing.
				scan.SkipCaseInsensitiveAttribute ();
			}
			scan.Name = null;
			// Defaults to true so that the single-position terminator means content follows;
			// otherwise the scanner decides.
			bScanEndTag = true;
			if (*(ushort*)(scan.PBuf + (scan.BufPos * 1)) == 0x000000000000003Eu ) 
			{
				scan.BufPos += 1;
			}
			else
			{
				bScanEndTag = scan.NextTagIsEndTag ();
			}
			// Children are parsed only when the element has content; otherwise the object is
			// returned holding attributes alone.
			if(bScanEndTag == true)
			{
				bool bScanEndTagTmp;
				// Each child attempt is bracketed by AppendXmlStack and PopXmlStack, so the name
				// is on the stack while that child is matched or reported.
				scan.AppendXmlStack( "SHORT-NAME");
				// Capacity must cover every position read by the comparison below before any
				// pointer read happens.
				scan.IncreaseCapacity(12);
				// A ushort read covers one position, a uint two, a ulong four. This test reads
				// positions 0, then 1 through 4, 5 through 8 and 9 through 10: eleven positions,
				// matching the advance of 11. IncreaseCapacityLightweight sits inside the
				// condition, so a false result counts as no match.
				if (*(ushort*)(scan.PBuf + (scan.BufPos * 1)) == 0x000000000000003Cu && *(ushort*)(scan.PBuf + (scan.BufPos + 1) * 1) == 0x0000000000000053u && ((((*(ulong*)(scan.PBuf + (scan.BufPos + 1) * 1))) - 0x0052004F00480053ul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 5) * 1))) - 0x0041004E002D0054ul) | (ulong)(*(uint*)(scan.PBuf + (scan.BufPos + 9) * 1)) - 0x000000000045004Dul) == 0 && scan.IncreaseCapacityLightweight(11) ) 
				{
					scan.BufPos += 11;
					ValreRex.ASLL.IDENTIFIER xElement = ValreRex.ASLL.IDENTIFIER.FromXml(scan, out bScanEndTagTmp);
					xArObj.m_SHORT_NAME = xElement;
					// Only when the child reports an open closing tag does this method match it;
					// otherwise the child consumed its own end.
					if(bScanEndTagTmp)
					{
						scan.IncreaseCapacity(13);
						// The closing-tag test reads positions 0 through 11, twelve in all,
						// matching the advance of 12; capacity 13 also covers the single
						// terminator position checked after it.
						if ((((ulong)(*(uint*)(scan.PBuf + (scan.BufPos * 1))) - 0x00000000002F003Cul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 2) * 1))) - 0x0052004F00480053ul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 6) * 1))) - 0x0041004E002D0054ul) | (ulong)(*(uint*)(scan.PBuf + (scan.BufPos + 10) * 1)) - 0x000000000045004Dul) != 0 ) 
						{
							scan.BailOut("SHORT-NAME");
						}
						scan.BufPos += 12;
						// After the closing name, exactly the terminator must follow; anything
						// else goes to BailOutOnEndTagFailure.
						if (*(ushort*)(scan.PBuf + (scan.BufPos * 1)) == 0x000000000000003Eu ) 
						{
							scan.BufPos += 1;
						}
						else
						{
							scan.BailOutOnEndTagFailure();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child; its absence throws
					// E_MISSING_XML_ELEMENT rather than returning a partial object.
					throw new XmlScanException(Error.E_MISSING_XML_ELEMENT, @"SHORT-NAME", scan.ScanCompilerInfo);
				}
				scan.PopXmlStack ();
								scan.AppendXmlStack( "SHORT-NAME-FRAGMENTS");
				scan.IncreaseCapacity(22);
				// This and every later child are optional: a failed match leaves the field null
				// and moves on to the next name, so a child out of order is not picked up here.
				if (*(ushort*)(scan.PBuf + (scan.BufPos * 1)) == 0x000000000000003Cu && *(ushort*)(scan.PBuf + (scan.BufPos + 1) * 1) == 0x0000000000000053u && ((((*(ulong*)(scan.PBuf + (scan.BufPos + 1) * 1))) - 0x0052004F00480053ul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 5) * 1))) - 0x0041004E002D0054ul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 9) * 1))) - 0x0046002D0045004Dul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 13) * 1))) - 0x004D004700410052ul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 17) * 1))) - 0x00530054004E0045ul)) == 0 && scan.IncreaseCapacityLightweight(21) ) 
				{
					scan.BufPos += 21;
					// The out flag has the same meaning as this method's own bScanEndTag and
					// decides whether the closing tag is matched below.
					ValreRex.ASLL.GLOBAL_SUPERVISION_NEEDSSHORT_NAME_FRAGMENTS xFragment = ValreRex.ASLL.GLOBAL_SUPERVISION_NEEDSSHORT_NAME_FRAGMENTS.FromXml(scan, out var bReadFragmentAlternative_SHORT_NAME_FRAGMENTS);
					xArObj.m_SHORT_NAME_FRAGMENTS = xFragment;
					if (bReadFragmentAlternative_SHORT_NAME_FRAGMENTS)
					{
						scan.IncreaseCapacity(23);
						if ((((ulong)(*(uint*)(scan.PBuf + (scan.BufPos * 1))) - 0x00000000002F003Cul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 2) * 1))) - 0x0052004F00480053ul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 6) * 1))) - 0x0041004E002D0054ul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 10) * 1))) - 0x0046002D0045004Dul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 14) * 1))) - 0x004D004700410052ul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 18) * 1))) - 0x00530054004E0045ul)) != 0 ) 
						{
							scan.BailOut("SHORT-NAME-FRAGMENTS");
						}
						scan.BufPos += 22;
						if (*(ushort*)(scan.PBuf + (scan.BufPos * 1)) == 0x000000000000003Eu ) 
						{
							scan.BufPos += 1;
						}
						else
						{
							scan.BailOutOnEndTagFailure();
						}
					}
				}
				scan.PopXmlStack ();
								scan.AppendXmlStack( "LONG-NAME");
				scan.IncreaseCapacity(11);
				// Same pattern for LONG-NAME: eleven positions read, then an advance of 10 past
				// the opening name.
				if (*(ushort*)(scan.PBuf + (scan.BufPos * 1)) == 0x000000000000003Cu && *(ushort*)(scan.PBuf + (scan.BufPos + 1) * 1) == 0x000000000000004Cu && ((((*(ulong*)(scan.PBuf + (scan.BufPos + 1) * 1))) - 0x0047004E004F004Cul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 5) * 1))) - 0x004D0041004E002Dul) | (ulong)(*(ushort*)(scan.PBuf + (scan.BufPos + 9) * 1)) - 0x0000000000000045u) == 0 && scan.IncreaseCapacityLightweight(10) ) 
				{
					scan.BufPos += 10;
					ValreRex.ASLL.MULTILANGUAGE_LONG_NAME xFragment = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXml(scan, out var bReadFragmentAlternative_LONG_NAME);
					xArObj.m_LONG_NAME = xFragment;
					if (bReadFragmentAlternative_LONG_NAME)
					{
						scan.IncreaseCapacity(12);
						if ((((ulong)(*(uint*)(scan.PBuf + (scan.BufPos * 1))) - 0x00000000002F003Cul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 2) * 1))) - 0x0047004E004F004Cul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 6) * 1))) - 0x004D0041004E002Dul) | (ulong)(*(ushort*)(scan.PBuf + (scan.BufPos + 10) * 1)) - 0x0000000000000045u) != 0 ) 
						{
							scan.BailOut("LONG-NAME");
						}
						scan.BufPos += 11;
						if (*(ushort*)(scan.PBuf + (scan.BufPos * 1)) == 0x000000000000003Eu ) 
						{
							scan.BufPos += 1;
						}
						else
						{
							scan.BailOutOnEndTagFailure();
						}
					}
				}
				scan.PopXmlStack ();
								scan.AppendXmlStack( "DESC");
				scan.IncreaseCapacity(6);
				// The DESC test needs only one leading position plus a single ulong, five
				// positions in all.
				if (*(ushort*)(scan.PBuf + (scan.BufPos * 1)) == 0x000000000000003Cu && *(ushort*)(scan.PBuf + (scan.BufPos + 1) * 1) == 0x0000000000000044u && ((((*(ulong*)(scan.PBuf + (scan.BufPos + 1) * 1))) - 0x0043005300450044ul) ) == 0 && scan.IncreaseCapacityLightweight(5) ) 
				{
					scan.BufPos += 5;
					ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH xFragment = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(scan, out var bReadFragmentAlternative_DESC);
					xArObj.m_DESC = xFragment;
					if (bReadFragmentAlternative_DESC)
					{
						scan.IncreaseCapacity(7);
						if ((((ulong)(*(uint*)(scan.PBuf + (scan.BufPos * 1))) - 0x00000000002F003Cul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 2) * 1))) - 0x0043005300450044ul) ) != 0 ) 
						{
							scan.BailOut("DESC");
						}
						scan.BufPos += 6;
						if (*(ushort*)(scan.PBuf + (scan.BufPos * 1)) == 0x000000000000003Eu ) 
						{
							scan.BufPos += 1;
						}
						else
						{
							scan.BailOutOnEndTagFailure();
						}
					}
				}
				scan.PopXmlStack ();
								scan.AppendXmlStack( "CATEGORY");
				scan.IncreaseCapacity(10);
				if (*(ushort*)(scan.PBuf + (scan.BufPos * 1)) == 0x000000000000003Cu && *(ushort*)(scan.PBuf + (scan.BufPos + 1) * 1) == 0x0000000000000043u && ((((*(ulong*)(scan.PBuf + (scan.BufPos + 1) * 1))) - 0x0045005400410043ul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 5) * 1))) - 0x00590052004F0047ul)) == 0 && scan.IncreaseCapacityLightweight(9) ) 
				{
					scan.BufPos += 9;
					ValreRex.ASLL.CATEGORY_STRING xFragment = ValreRex.ASLL.CATEGORY_STRING.FromXml(scan, out var bReadFragmentAlternative_CATEGORY);
					xArObj.m_CATEGORY = xFragment;
					if (bReadFragmentAlternative_CATEGORY)
					{
						scan.IncreaseCapacity(11);
						if ((((ulong)(*(uint*)(scan.PBuf + (scan.BufPos * 1))) - 0x00000000002F003Cul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 2) * 1))) - 0x0045005400410043ul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 6) * 1))) - 0x00590052004F0047ul)) != 0 ) 
						{
							scan.BailOut("CATEGORY");
						}
						scan.BufPos += 10;
						if (*(ushort*)(scan.PBuf + (scan.BufPos * 1)) == 0x000000000000003Eu ) 
						{
							scan.BufPos += 1;
						}
						else
						{
							scan.BailOutOnEndTagFailure();
						}
					}
				}
				scan.PopXmlStack ();
								scan.AppendXmlStack( "ADMIN-DATA");
				scan.IncreaseCapacity(12);
				// The ADMIN-DATA closing test spans positions 0 through 11, hence the advance of
				// 12.
				if (*(ushort*)(scan.PBuf + (scan.BufPos * 1)) == 0x000000000000003Cu && *(ushort*)(scan.PBuf + (scan.BufPos + 1) * 1) == 0x0000000000000041u && ((((*(ulong*)(scan.PBuf + (scan.BufPos + 1) * 1))) - 0x0049004D00440041ul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 5) * 1))) - 0x00410044002D004Eul) | (ulong)(*(uint*)(scan.PBuf + (scan.BufPos + 9) * 1)) - 0x0000000000410054ul) == 0 && scan.IncreaseCapacityLightweight(11) ) 
				{
					scan.BufPos += 11;
					ValreRex.ASLL.ADMIN_DATA xFragment = ValreRex.ASLL.ADMIN_DATA.FromXml(scan, out var bReadFragmentAlternative_ADMIN_DATA);
					xArObj.m_ADMIN_DATA = xFragment;
					if (bReadFragmentAlternative_ADMIN_DATA)
					{
						scan.IncreaseCapacity(13);
						if ((((ulong)(*(uint*)(scan.PBuf + (scan.BufPos * 1))) - 0x00000000002F003Cul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 2) * 1))) - 0x0049004D00440041ul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 6) * 1))) - 0x00410044002D004Eul) | (ulong)(*(uint*)(scan.PBuf + (scan.BufPos + 10) * 1)) - 0x0000000000410054ul) != 0 ) 
						{
							scan.BailOut("ADMIN-DATA");
						}
						scan.BufPos += 12;
						if (*(ushort*)(scan.PBuf + (scan.BufPos * 1)) == 0x000000000000003Eu ) 
						{
							scan.BufPos += 1;
						}
						else
						{
							scan.BailOutOnEndTagFailure();
						}
					}
				}
				scan.PopXmlStack ();
								scan.AppendXmlStack( "INTRODUCTION");
				scan.IncreaseCapacity(14);
				if (*(ushort*)(scan.PBuf + (scan.BufPos * 1)) == 0x000000000000003Cu && *(ushort*)(scan.PBuf + (scan.BufPos + 1) * 1) == 0x0000000000000049u && ((((*(ulong*)(scan.PBuf + (scan.BufPos + 1) * 1))) - 0x00520054004E0049ul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 5) * 1))) - 0x004300550044004Ful) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 9) * 1))) - 0x004E004F00490054ul)) == 0 && scan.IncreaseCapacityLightweight(13) ) 
				{
					scan.BufPos += 13;
					ValreRex.ASLL.DOCUMENTATION_BLOCK xFragment = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXml(scan, out var bReadFragmentAlternative_INTRODUCTION);
					xArObj.m_INTRODUCTION = xFragment;
					if (bReadFragmentAlternative_INTRODUCTION)
					{
						scan.IncreaseCapacity(15);
						if ((((ulong)(*(uint*)(scan.PBuf + (scan.BufPos * 1))) - 0x00000000002F003Cul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 2) * 1))) - 0x00520054004E0049ul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 6) * 1))) - 0x004300550044004Ful) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 10) * 1))) - 0x004E004F00490054ul)) != 0 ) 
						{
							scan.BailOut("INTRODUCTION");
						}
						scan.BufPos += 14;
						if (*(ushort*)(scan.PBuf + (scan.BufPos * 1)) == 0x000000000000003Eu ) 
						{
							scan.BufPos += 1;
						}
						else
						{
							scan.BailOutOnEndTagFailure();
						}
					}
				}
				scan.PopXmlStack ();
								scan.AppendXmlStack( "ANNOTATIONS");
				scan.IncreaseCapacity(13);
				// ANNOTATIONS is the last child matched; whatever follows is left for the caller.
				if (*(ushort*)(scan.PBuf + (scan.BufPos * 1)) == 0x000000000000003Cu && *(ushort*)(scan.PBuf + (scan.BufPos + 1) * 1) == 0x0000000000000041u && ((((*(ulong*)(scan.PBuf + (scan.BufPos + 1) * 1))) - 0x004F004E004E0041ul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 5) * 1))) - 0x0049005400410054ul) | (ulong)(*(uint*)(scan.PBuf + (scan.BufPos + 9) * 1)) - 0x00000000004E004Ful | (ulong)(*(ushort*)(scan.PBuf + (scan.BufPos + 11) * 1)) - 0x0000000000000053u) == 0 && scan.IncreaseCapacityLightweight(12) ) 
				{
					scan.BufPos += 12;
					ValreRex.ASLL.ANNOTATIONS xFragment = ValreRex.ASLL.ANNOTATIONS.FromXml(scan, out var bReadFragmentAlternative_ANNOTATIONS);
					xArObj.m_ANNOTATIONS = xFragment;
					if (bReadFragmentAlternative_ANNOTATIONS)
					{
						scan.IncreaseCapacity(14);
						if ((((ulong)(*(uint*)(scan.PBuf + (scan.BufPos * 1))) - 0x00000000002F003Cul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 2) * 1))) - 0x004F004E004E0041ul) | (((*(ulong*)(scan.PBuf + (scan.BufPos + 6) * 1))) - 0x0049005400410054ul) | (ulong)(*(uint*)(scan.PBuf + (scan.BufPos + 10) * 1)) - 0x00000000004E004Ful | (ulong)(*(ushort*)(scan.PBuf + (scan.BufPos + 12) * 1)) - 0x0000000000000053u) != 0 ) 
						{
							scan.BailOut("ANNOTATIONS");
						}
						scan.BufPos += 13;
						if (*(ushort*)(scan.PBuf + (scan.BufPos * 1)) == 0x000000000000003Eu ) 
						{
							scan.BufPos += 1;
						}
						else
						{
							scan.BailOutOnEndTagFailure();
						}
					}
				}
				scan.PopXmlStack ();
								// Trailing whitespace is skipped in both branches so the caller
								// resumes at the next tag.
								scan.SkipWhiteSpace ();
			}
			else
			{
				scan.SkipWhiteSpace ();
			}
			// Fields for children that were not present stay null.
			return xArObj;
		}
	} // end of ArObject scope
} // end of namespace scope
