/*
 * Reads and writes one XML element as an AUTOSAR_VARIABLE_INSTANCE object. Writing goes from the
 * public ToXml through _ToXml, which emits the S, T and UUID attributes and then each non-null
 * child in a fixed order. Reading goes from FromXml(string) into the internal FromXml, which
 * parses the attributes in a loop and then probes for each child once, in that same order. The
 * probing compares raw scanner characters against constants. Both directions share the fields
 * declared here and those inherited from ARIdentifiable. The reader's order must stay in step with
 * the writer's order so that a written element can be read back in sequence.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AUTOSAR_VARIABLE_INSTANCE;
using System;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex
{
	namespace ASLL
	{
		#region public class AUTOSAR_VARIABLE_INSTANCE : ARIdentifiable
		/// <summary>
		/// Adds three optional members, SHORT-NAME-FRAGMENTS, VARIABLE-INSTANCE-IREF and
		/// VARIATION-POINT, to the identifiable data it inherits. Each member stays null when it is
		/// absent from the XML, and a null member is left out when writing.
		/// </summary>
		public class AUTOSAR_VARIABLE_INSTANCE : ARIdentifiable
		{
			#region protected AUTOSAR-VARIABLE-INSTANCESHORT-NAME-FRAGMENTS m_SHORT_NAME_FRAGMENTS
			/// <summary>
			/// Written second, right after SHORT-NAME, and with no type argument to its ToXml.
			/// FromXml fills it only when the matching child element is found.
			/// </summary>
			protected AUTOSAR_VARIABLE_INSTANCESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

			#region public AUTOSAR-VARIABLE-INSTANCESHORT-NAME-FRAGMENTS SHORT_NAME_FRAGMENTS
			public AUTOSAR_VARIABLE_INSTANCESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
			{
				get { return m_SHORT_NAME_FRAGMENTS; }
				set { m_SHORT_NAME_FRAGMENTS = value; }
			}
			#endregion
			#endregion

			#region protected VARIABLE-IN-COMPONENT-INSTANCE-REF m_VARIABLE_INSTANCE_IREF
			/// <summary>
			/// Written and parsed after ANNOTATIONS and before VARIATION-POINT. A null value means
			/// the child element is skipped.
			/// </summary>
			protected VARIABLE_IN_COMPONENT_INSTANCE_REF m_VARIABLE_INSTANCE_IREF;

			#region public VARIABLE-IN-COMPONENT-INSTANCE-REF VARIABLE_INSTANCE_IREF
			public VARIABLE_IN_COMPONENT_INSTANCE_REF VARIABLE_INSTANCE_IREF
			{
				get { return m_VARIABLE_INSTANCE_IREF; }
				set { m_VARIABLE_INSTANCE_IREF = value; }
			}
			#endregion
			#endregion

			#region protected VARIATION-POINT m_VARIATION_POINT
			/// <summary>
			/// Last child in both the writer and the reader. A null value means nothing is written
			/// for it.
			/// </summary>
			protected VARIATION_POINT m_VARIATION_POINT;

			#region public VARIATION-POINT VARIATION_POINT
			public VARIATION_POINT VARIATION_POINT
			{
				get { return m_VARIATION_POINT; }
				set { m_VARIATION_POINT = value; }
			}
			#endregion
			#endregion
			#region  public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
			/////////////////////////////////////////////////////////////////////////////////////////////////
			///<summary>
			// ToXml
			/////////////////////////////////////////////////////////////////////////////////////////////////
			public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
			{
				// ASLVersion.Check runs before any output is produced. It also runs at the start
				// of FromXml(string), so both public entry points perform it.
				ASLVersion.Check();
				_ToXml(sbXml, sTag, sType);
				// Only the public entry point adds this line break after the end tag. Calling
				// _ToXml directly leaves the output without it.
				sbXml.Append('\r', '\n');
			}
			#endregion
			#region internal override void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
			/////////////////////////////////////////////////////////////////////////////////////////////////
			///<summary>
			///_ToXml
			///</summary>
			/////////////////////////////////////////////////////////////////////////////////////////////////
			internal void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
			{
				// Estimates the space needed for the start tag and its attributes, allowing eight
				// units for each attribute character. Example: a 10-character tag, null S and T,
				// and a 36-character UUID give 5+10+5+0+5+0+8+288+25+12 = 358. The leading + is
				// unary and has no effect.
				int lMaxSize =
					 + 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0) + 25 + 12
				;
				
				// Reserves the estimated space before the Append calls. Child elements are written
				// later by their own ToXml calls.
				sbXml.ReserveExtra((UInt32)lMaxSize);
				sbXml.Append('<');
				sbXml.Append(sTag);
				// The xsi:type attribute is emitted only when the caller expected a different
				// type. For example, a caller passing sType "AUTOSAR-VARIABLE-INSTANCE" gets a
				// plain start tag.
				if (sType != "AUTOSAR-VARIABLE-INSTANCE")
				{
					sbXml.Append(" xsi:type=\"AUTOSAR-VARIABLE-INSTANCE\"");
				}
				// Each attribute is written only when non-null, and its value goes through
				// AppendEscaped. An empty string is still written, as S="".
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
				sbXml.Append('>', '\r', '\n');
				// Children are written in the same order that FromXml probes for them. Reordering
				// these blocks without also reordering the reader would break reading the output
				// back.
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
				if (m_VARIABLE_INSTANCE_IREF != null)
				{
					m_VARIABLE_INSTANCE_IREF.ToXml(sbXml, "VARIABLE-INSTANCE-IREF", "VARIABLE-IN-COMPONENT-INSTANCE-REF");
				}
				if (m_VARIATION_POINT != null)
				{
					m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
				}
				sbXml.AppendEndTag(sTag);
			}
			#endregion
			/// <summary>
			/// Parses a complete XML string whose root is expected to be AUTOSAR-VARIABLE-INSTANCE.
			/// The using block disposes the scanner on return or on an exception.
			/// </summary>
			public static AUTOSAR_VARIABLE_INSTANCE FromXml(string sXml) {
				ASLVersion.Check();
				using (XmlScan S = new XmlScan(sXml,"AUTOSAR-VARIABLE-INSTANCE", false))
				{
					Boolean bScanEndTag;
					// The end-tag flag is not needed at the top level, so it is discarded here.
					return FromXml(S, out bScanEndTag);
				}
			}
			/// <summary>
			/// Hides the base FromXml with the `new` modifier. It reads characters through raw
			/// pointers at pRead8, at two bytes per character, indexed by nRead. On return,
			/// bScanEndTag tells the caller whether a separate closing tag follows that the caller
			/// must check and consume; parent parsers rely on this, as the read_* flags below show.
			/// </summary>
			internal static new unsafe AUTOSAR_VARIABLE_INSTANCE FromXml(global::Native.XmlStreamScanner S, out Boolean bScanEndTag)
			{
				AUTOSAR_VARIABLE_INSTANCE AUTOSAR_VARIABLE_INSTANCE = new AUTOSAR_VARIABLE_INSTANCE();
				// These flags track which attributes have been seen, so that a repeated S, T or
				// UUID raises XsMultipleAttribute instead of silently overwriting the earlier
				// value.
				Boolean read_S = false;
				Boolean read_T = false;
				Boolean read_UUID = false;
				for (;;)
				{
					S.DoScanStep();
					// Makes at least five characters available, which matches the widest attribute
					// probe below: an eight-byte read plus one more character for UUID.
					S.ScanAhead(5);
					// sWhat names the attribute being probed before each test, and it is reset to
					// null once the attribute list ends.
					S.sWhat = "S";
					// A single 32-bit read compares two characters at once. On a match, nRead
					// skips those two characters so that GetAttributeString starts right after
					// them.
					if (*(UInt32*)(S.pRead8 + (S.nRead * 2)) == 0x003D0053U)
					{
						S.nRead += 2;
						if (read_S) throw new XmlScanException(Error.XsMultipleAttribute, "S", S.sXmlFileName);
						AUTOSAR_VARIABLE_INSTANCE.m_S = S.GetAttributeString();
						read_S = true;
					}
					else
					{
						S.sWhat = "T";
						if (*(UInt32*)(S.pRead8 + (S.nRead * 2)) == 0x003D0054U)
						{
							S.nRead += 2;
							if (read_T) throw new XmlScanException(Error.XsMultipleAttribute, "T", S.sXmlFileName);
							AUTOSAR_VARIABLE_INSTANCE.m_T = S.GetAttributeString();
							read_T = true;
						}
						else
						{
							S.sWhat = "UUID";
							// The first 16-bit test rejects most input cheaply before the 64-bit
							// read and the fifth-character check are made. A match skips five
							// characters.
							if (*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x0055 && *(Int64*)(S.pRead8 + (S.nRead * 2)) - 0x0044004900550055L == 0L && (*(UInt16*)(S.pRead8 + ((S.nRead + 4) * 2)) - 0x3DL) == 0L)
							{
								S.nRead += 5;
								if (read_UUID) throw new XmlScanException(Error.XsMultipleAttribute, "UUID", S.sXmlFileName);
								AUTOSAR_VARIABLE_INSTANCE.m_UUID = S.GetAttributeString();
								read_UUID = true;
							}
							else
							{
								// When no attribute pattern matches, the loop ends if the
								// characters here close the attribute list, in either of the two
								// forms tested. Any other character goes to ErrorInAttribute.
								if ((*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003E) || ((*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x002F) && (*(UInt16*)(S.pRead8 + ((S.nRead + 1) * 2)) == 0x003E)))
								{
									break;
								}
								S.ErrorInAttribute();
							}
						}
					}
				}
				S.sWhat = null;
				// bScanEndTag starts as true for the one-character close. For the other form,
				// FinishOpeningTag decides the value. When it is false, no children are probed and
				// only the attributes are filled.
				bScanEndTag = true;
				if (*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003E)
				{
					S.nRead++;
				}
				else
				{
					bScanEndTag = S.FinishOpeningTag();
				}
				if (bScanEndTag)
				{
					S.DoScanStep();
					// Each child probe pushes its tag name onto sTagStack at the next depth and
					// pops it afterwards. DoScanStep runs before every probe.
					S.nTagDepth++;
					S.sTagStack[S.nTagDepth] = "SHORT-NAME";
					// Asks for one character more than the span compared below. That extra
					// position is the index passed to ScanFollowingWhite. Here the compared span
					// is characters 0 through 10, so the request is 12 and the index is 11.
					S.ScanAhead(12);
					// Subtracts each chunk from its constant and ORs the differences together, so
					// the sum is zero only when every chunk matches. This replaces several
					// separate branches with one. The leading 16-bit tests short-circuit before
					// the wide reads.
					if ((*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003C && *(UInt16*)(S.pRead8 + ((S.nRead + 1) * 2)) == 0x0053 && ((*(Int64*)(S.pRead8 + ((S.nRead + 1) * 2)) - 0x0052004F00480053L | *(Int64*)(S.pRead8 + ((S.nRead + 5) * 2)) - 0x0041004E002D0054L | (UInt32)(*(UInt32*)(S.pRead8 + ((S.nRead + 9) * 2)) - 4522061L)) == 0L) && S.ScanFollowingWhite(11)))
					{
						S.nRead += 11;
						Boolean read_SHORT_NAME;
						// The child parser's own flag decides whether a closing tag has to be
						// checked here. When the flag is false, the child needs no closing tag of
						// its own.
						AUTOSAR_VARIABLE_INSTANCE.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromXml(S, out read_SHORT_NAME);
						if (read_SHORT_NAME)
						{
							S.ScanAhead(13);
							// The closing-tag check reuses the opening-tag constants, shifted one
							// character further. The first 32-bit word covers the two characters
							// that come before the name. A mismatch calls ErrorInEndTag with the
							// tag name.
							if ((*(UInt32*)(S.pRead8 + (S.nRead * 2)) - 3080252L) != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 2) * 2)) - 0x0052004F00480053L != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 6) * 2)) - 0x0041004E002D0054L != 0L || (UInt32)(*(UInt32*)(S.pRead8 + ((S.nRead + 10) * 2)) - 4522061L) != 0L)
							{
								S.ErrorInEndTag("SHORT-NAME");
							}
							// Moves past the closing name. A one-character close is consumed
							// directly, and anything else is handed to ScanInsidePrimitiveTag.
							S.nRead += 12;
							if (*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003E)
							{
								S.nRead++;
							}
							else
							{
								S.ScanInsidePrimitiveTag();
							}
						}
					}
					else
					{
						// SHORT-NAME is the only required child. Every other child probe just
						// leaves its field null when it does not match.
						throw new XmlScanException(Error.UnknownMember, "SHORT-NAME", S.sXmlFileName);
					}
					S.nTagDepth--;
					S.DoScanStep();
					S.nTagDepth++;
					S.sTagStack[S.nTagDepth] = "SHORT-NAME-FRAGMENTS";
					S.ScanAhead(22);
					// Same pattern as SHORT-NAME, with a 21-character name. ScanAhead(22) covers
					// the compared span plus the position checked by ScanFollowingWhite.
					if ((*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003C && *(UInt16*)(S.pRead8 + ((S.nRead + 1) * 2)) == 0x0053 && ((*(Int64*)(S.pRead8 + ((S.nRead + 1) * 2)) - 0x0052004F00480053L | *(Int64*)(S.pRead8 + ((S.nRead + 5) * 2)) - 0x0041004E002D0054L | *(Int64*)(S.pRead8 + ((S.nRead + 9) * 2)) - 0x0046002D0045004DL | *(Int64*)(S.pRead8 + ((S.nRead + 13) * 2)) - 0x004D004700410052L | *(Int64*)(S.pRead8 + ((S.nRead + 17) * 2)) - 0x00530054004E0045L) == 0L) && S.ScanFollowingWhite(21)))
					{
						S.nRead += 21;
						Boolean read_SHORT_NAME_FRAGMENTS;
						AUTOSAR_VARIABLE_INSTANCE.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.AUTOSAR_VARIABLE_INSTANCESHORT_NAME_FRAGMENTS.FromXml(S, out read_SHORT_NAME_FRAGMENTS);
						if (read_SHORT_NAME_FRAGMENTS)
						{
							S.ScanAhead(23);
							// The closing check spans 22 characters, so ScanAhead(23) covers it
							// plus the character inspected after nRead advances.
							if ((*(UInt32*)(S.pRead8 + (S.nRead * 2)) - 3080252L) != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 2) * 2)) - 0x0052004F00480053L != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 6) * 2)) - 0x0041004E002D0054L != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 10) * 2)) - 0x0046002D0045004DL != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 14) * 2)) - 0x004D004700410052L != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 18) * 2)) - 0x00530054004E0045L != 0L)
							{
								S.ErrorInEndTag("SHORT-NAME-FRAGMENTS");
							}
							S.nRead += 22;
							if (*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003E)
							{
								S.nRead++;
							}
							else
							{
								S.ScanInsidePrimitiveTag();
							}
						}
					}
					S.nTagDepth--;
					S.DoScanStep();
					S.nTagDepth++;
					S.sTagStack[S.nTagDepth] = "LONG-NAME";
					S.ScanAhead(11);
					// Where a name does not fill a whole 64-bit or 32-bit chunk, the last one or
					// two characters are compared with narrower reads, cast to UInt32 so that they
					// can join the OR.
					if ((*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003C && *(UInt16*)(S.pRead8 + ((S.nRead + 1) * 2)) == 0x004C && ((*(Int64*)(S.pRead8 + ((S.nRead + 1) * 2)) - 0x0047004E004F004CL | *(Int64*)(S.pRead8 + ((S.nRead + 5) * 2)) - 0x004D0041004E002DL | (UInt32)(*(UInt16*)(S.pRead8 + ((S.nRead + 9) * 2)) - 69L)) == 0L) && S.ScanFollowingWhite(10)))
					{
						S.nRead += 10;
						Boolean read_LONG_NAME;
						AUTOSAR_VARIABLE_INSTANCE.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXml(S, out read_LONG_NAME);
						if (read_LONG_NAME)
						{
							S.ScanAhead(12);
							if ((*(UInt32*)(S.pRead8 + (S.nRead * 2)) - 3080252L) != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 2) * 2)) - 0x0047004E004F004CL != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 6) * 2)) - 0x004D0041004E002DL != 0L || (UInt32)(*(UInt16*)(S.pRead8 + ((S.nRead + 10) * 2)) - 69L) != 0L)
							{
								S.ErrorInEndTag("LONG-NAME");
							}
							S.nRead += 11;
							if (*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003E)
							{
								S.nRead++;
							}
							else
							{
								S.ScanInsidePrimitiveTag();
							}
						}
					}
					S.nTagDepth--;
					S.DoScanStep();
					S.nTagDepth++;
					S.sTagStack[S.nTagDepth] = "DESC";
					S.ScanAhead(6);
					// The name fits in a single 64-bit read, so no OR is needed.
					// ScanFollowingWhite(5) checks the character just after it.
					if ((*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003C && *(UInt16*)(S.pRead8 + ((S.nRead + 1) * 2)) == 0x0044 && (*(Int64*)(S.pRead8 + ((S.nRead + 1) * 2)) - 0x0043005300450044L) == 0L && S.ScanFollowingWhite(5)))
					{
						S.nRead += 5;
						Boolean read_DESC;
						AUTOSAR_VARIABLE_INSTANCE.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(S, out read_DESC);
						if (read_DESC)
						{
							S.ScanAhead(7);
							if ((*(UInt32*)(S.pRead8 + (S.nRead * 2)) - 3080252L) != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 2) * 2)) - 0x0043005300450044L != 0L)
							{
								S.ErrorInEndTag("DESC");
							}
							S.nRead += 6;
							if (*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003E)
							{
								S.nRead++;
							}
							else
							{
								S.ScanInsidePrimitiveTag();
							}
						}
					}
					S.nTagDepth--;
					S.DoScanStep();
					S.nTagDepth++;
					S.sTagStack[S.nTagDepth] = "CATEGORY";
					S.ScanAhead(10);
					if ((*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003C && *(UInt16*)(S.pRead8 + ((S.nRead + 1) * 2)) == 0x0043 && ((*(Int64*)(S.pRead8 + ((S.nRead + 1) * 2)) - 0x0045005400410043L | *(Int64*)(S.pRead8 + ((S.nRead + 5) * 2)) - 0x00590052004F0047L) == 0L) && S.ScanFollowingWhite(9)))
					{
						S.nRead += 9;
						Boolean read_CATEGORY;
						AUTOSAR_VARIABLE_INSTANCE.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromXml(S, out read_CATEGORY);
						if (read_CATEGORY)
						{
							S.ScanAhead(11);
							if ((*(UInt32*)(S.pRead8 + (S.nRead * 2)) - 3080252L) != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 2) * 2)) - 0x0045005400410043L != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 6) * 2)) - 0x00590052004F0047L != 0L)
							{
								S.ErrorInEndTag("CATEGORY");
							}
							S.nRead += 10;
							if (*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003E)
							{
								S.nRead++;
							}
							else
							{
								S.ScanInsidePrimitiveTag();
							}
						}
					}
					S.nTagDepth--;
					S.DoScanStep();
					S.nTagDepth++;
					S.sTagStack[S.nTagDepth] = "ADMIN-DATA";
					S.ScanAhead(12);
					if ((*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003C && *(UInt16*)(S.pRead8 + ((S.nRead + 1) * 2)) == 0x0041 && ((*(Int64*)(S.pRead8 + ((S.nRead + 1) * 2)) - 0x0049004D00440041L | *(Int64*)(S.pRead8 + ((S.nRead + 5) * 2)) - 0x00410044002D004EL | (UInt32)(*(UInt32*)(S.pRead8 + ((S.nRead + 9) * 2)) - 4259924L)) == 0L) && S.ScanFollowingWhite(11)))
					{
						S.nRead += 11;
						Boolean read_ADMIN_DATA;
						AUTOSAR_VARIABLE_INSTANCE.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(S, out read_ADMIN_DATA);
						if (read_ADMIN_DATA)
						{
							S.ScanAhead(13);
							if ((*(UInt32*)(S.pRead8 + (S.nRead * 2)) - 3080252L) != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 2) * 2)) - 0x0049004D00440041L != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 6) * 2)) - 0x00410044002D004EL != 0L || (UInt32)(*(UInt32*)(S.pRead8 + ((S.nRead + 10) * 2)) - 4259924L) != 0L)
							{
								S.ErrorInEndTag("ADMIN-DATA");
							}
							S.nRead += 12;
							if (*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003E)
							{
								S.nRead++;
							}
							else
							{
								S.ScanInsidePrimitiveTag();
							}
						}
					}
					S.nTagDepth--;
					S.DoScanStep();
					S.nTagDepth++;
					S.sTagStack[S.nTagDepth] = "INTRODUCTION";
					S.ScanAhead(14);
					if ((*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003C && *(UInt16*)(S.pRead8 + ((S.nRead + 1) * 2)) == 0x0049 && ((*(Int64*)(S.pRead8 + ((S.nRead + 1) * 2)) - 0x00520054004E0049L | *(Int64*)(S.pRead8 + ((S.nRead + 5) * 2)) - 0x004300550044004FL | *(Int64*)(S.pRead8 + ((S.nRead + 9) * 2)) - 0x004E004F00490054L) == 0L) && S.ScanFollowingWhite(13)))
					{
						S.nRead += 13;
						Boolean read_INTRODUCTION;
						AUTOSAR_VARIABLE_INSTANCE.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXml(S, out read_INTRODUCTION);
						if (read_INTRODUCTION)
						{
							S.ScanAhead(15);
							if ((*(UInt32*)(S.pRead8 + (S.nRead * 2)) - 3080252L) != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 2) * 2)) - 0x00520054004E0049L != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 6) * 2)) - 0x004300550044004FL != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 10) * 2)) - 0x004E004F00490054L != 0L)
							{
								S.ErrorInEndTag("INTRODUCTION");
							}
							S.nRead += 14;
							if (*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003E)
							{
								S.nRead++;
							}
							else
							{
								S.ScanInsidePrimitiveTag();
							}
						}
					}
					S.nTagDepth--;
					S.DoScanStep();
					S.nTagDepth++;
					S.sTagStack[S.nTagDepth] = "ANNOTATIONS";
					S.ScanAhead(13);
					// The tail of this name is compared as one 32-bit chunk plus one 16-bit chunk,
					// which makes the scanned span 12 characters and ScanAhead(13).
					if ((*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003C && *(UInt16*)(S.pRead8 + ((S.nRead + 1) * 2)) == 0x0041 && ((*(Int64*)(S.pRead8 + ((S.nRead + 1) * 2)) - 0x004F004E004E0041L | *(Int64*)(S.pRead8 + ((S.nRead + 5) * 2)) - 0x0049005400410054L | (UInt32)(*(UInt32*)(S.pRead8 + ((S.nRead + 9) * 2)) - 5111887L) | (UInt32)(*(UInt16*)(S.pRead8 + ((S.nRead + 11) * 2)) - 83L)) == 0L) && S.ScanFollowingWhite(12)))
					{
						S.nRead += 12;
						Boolean read_ANNOTATIONS;
						AUTOSAR_VARIABLE_INSTANCE.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(S, out read_ANNOTATIONS);
						if (read_ANNOTATIONS)
						{
							S.ScanAhead(14);
							if ((*(UInt32*)(S.pRead8 + (S.nRead * 2)) - 3080252L) != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 2) * 2)) - 0x004F004E004E0041L != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 6) * 2)) - 0x0049005400410054L != 0L || (UInt32)(*(UInt32*)(S.pRead8 + ((S.nRead + 10) * 2)) - 5111887L) != 0L || (UInt32)(*(UInt16*)(S.pRead8 + ((S.nRead + 12) * 2)) - 83L) != 0L)
							{
								S.ErrorInEndTag("ANNOTATIONS");
							}
							S.nRead += 13;
							if (*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003E)
							{
								S.nRead++;
							}
							else
							{
								S.ScanInsidePrimitiveTag();
							}
						}
					}
					S.nTagDepth--;
					S.DoScanStep();
					S.nTagDepth++;
					S.sTagStack[S.nTagDepth] = "VARIABLE-INSTANCE-IREF";
					S.ScanAhead(24);
					// Fills the member declared in this class. The 23-character span is covered by
					// five 64-bit chunks and one 32-bit chunk, with ScanAhead(24) adding the
					// following position.
					if ((*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003C && *(UInt16*)(S.pRead8 + ((S.nRead + 1) * 2)) == 0x0056 && ((*(Int64*)(S.pRead8 + ((S.nRead + 1) * 2)) - 0x0049005200410056L | *(Int64*)(S.pRead8 + ((S.nRead + 5) * 2)) - 0x0045004C00420041L | *(Int64*)(S.pRead8 + ((S.nRead + 9) * 2)) - 0x0053004E0049002DL | *(Int64*)(S.pRead8 + ((S.nRead + 13) * 2)) - 0x0043004E00410054L | *(Int64*)(S.pRead8 + ((S.nRead + 17) * 2)) - 0x00520049002D0045L | (UInt32)(*(UInt32*)(S.pRead8 + ((S.nRead + 21) * 2)) - 4587589L)) == 0L) && S.ScanFollowingWhite(23)))
					{
						S.nRead += 23;
						Boolean read_VARIABLE_INSTANCE_IREF;
						AUTOSAR_VARIABLE_INSTANCE.m_VARIABLE_INSTANCE_IREF = ValreRex.ASLL.VARIABLE_IN_COMPONENT_INSTANCE_REF.FromXml(S, out read_VARIABLE_INSTANCE_IREF);
						if (read_VARIABLE_INSTANCE_IREF)
						{
							S.ScanAhead(25);
							if ((*(UInt32*)(S.pRead8 + (S.nRead * 2)) - 3080252L) != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 2) * 2)) - 0x0049005200410056L != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 6) * 2)) - 0x0045004C00420041L != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 10) * 2)) - 0x0053004E0049002DL != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 14) * 2)) - 0x0043004E00410054L != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 18) * 2)) - 0x00520049002D0045L != 0L || (UInt32)(*(UInt32*)(S.pRead8 + ((S.nRead + 22) * 2)) - 4587589L) != 0L)
							{
								S.ErrorInEndTag("VARIABLE-INSTANCE-IREF");
							}
							S.nRead += 24;
							if (*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003E)
							{
								S.nRead++;
							}
							else
							{
								S.ScanInsidePrimitiveTag();
							}
						}
					}
					S.nTagDepth--;
					S.DoScanStep();
					S.nTagDepth++;
					S.sTagStack[S.nTagDepth] = "VARIATION-POINT";
					S.ScanAhead(17);
					// This is the final probe. Once it finishes, the depth is restored and the
					// parsed object is returned with whichever optional members matched.
					if ((*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003C && *(UInt16*)(S.pRead8 + ((S.nRead + 1) * 2)) == 0x0056 && ((*(Int64*)(S.pRead8 + ((S.nRead + 1) * 2)) - 0x0049005200410056L | *(Int64*)(S.pRead8 + ((S.nRead + 5) * 2)) - 0x004F004900540041L | *(Int64*)(S.pRead8 + ((S.nRead + 9) * 2)) - 0x004F0050002D004EL | (UInt32)(*(UInt32*)(S.pRead8 + ((S.nRead + 13) * 2)) - 5111881L) | (UInt32)(*(UInt16*)(S.pRead8 + ((S.nRead + 15) * 2)) - 84L)) == 0L) && S.ScanFollowingWhite(16)))
					{
						S.nRead += 16;
						Boolean read_VARIATION_POINT;
						AUTOSAR_VARIABLE_INSTANCE.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(S, out read_VARIATION_POINT);
						if (read_VARIATION_POINT)
						{
							S.ScanAhead(18);
							if ((*(UInt32*)(S.pRead8 + (S.nRead * 2)) - 3080252L) != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 2) * 2)) - 0x0049005200410056L != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 6) * 2)) - 0x004F004900540041L != 0L || *(Int64*)(S.pRead8 + ((S.nRead + 10) * 2)) - 0x004F0050002D004EL != 0L || (UInt32)(*(UInt32*)(S.pRead8 + ((S.nRead + 14) * 2)) - 5111881L) != 0L || (UInt32)(*(UInt16*)(S.pRead8 + ((S.nRead + 16) * 2)) - 84L) != 0L)
							{
								S.ErrorInEndTag("VARIATION-POINT");
							}
							S.nRead += 17;
							if (*(UInt16*)(S.pRead8 + (S.nRead * 2)) == 0x003E)
							{
								S.nRead++;
							}
							else
							{
								S.ScanInsidePrimitiveTag();
							}
						}
					}
					S.nTagDepth--;
					// This step runs after the last child, which leaves the scanner ready for the
					// caller to check this element's own closing tag.
					S.DoScanStep();
				}
				else
				{
					// With no children to read, the scanner still advances one step before the
					// attribute-only object is returned.
					S.DoScanStep();
				}
				return AUTOSAR_VARIABLE_INSTANCE;
			}
		};
		#endregion //public class AUTOSAR-VARIABLE-INSTANCE : ARIdentifiable
	};
};
