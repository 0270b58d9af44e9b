/*
 * Converts one VEHICLE-ROLLOUT-STEP XML element to and from this object: the S, T and UUID
 * attributes plus up to ten child elements in a fixed order. ToXml writes the start tag, each
 * non-null member in that order, then the end tag. FromXml wraps a string in a scanner and hands
 * it to __FromXml, which reads attributes in any order, then tests for each child in turn. Each
 * child's own __FromXml consumes that child's content. Every step shares the scanner's state: the
 * read position __spos, __Section, and the __BlockDepth/__BlockNames stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VEHICLE_ROLLOUT_STEP;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class VEHICLE_ROLLOUT_STEP : ARIdentifiable
	{
		/***********************************************************************/
		// Member data
		/***********************************************************************/
		protected VEHICLE_ROLLOUT_STEPSHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS;

		// OPTIONAL
		protected STRING	m_SAFETY_POLICY;

		// OPTIONAL
		protected VEHICLE_ROLLOUT_STEPUCM_PROCESSINGS	m_UCM_PROCESSINGS;

		/***********************************************************************/
		// Properties
		/***********************************************************************/
		public VEHICLE_ROLLOUT_STEPSHORT_NAME_FRAGMENTS	SHORT_NAME_FRAGMENTS { get { return( m_SHORT_NAME_FRAGMENTS ); } set { m_SHORT_NAME_FRAGMENTS = value; } }
		public STRING	SAFETY_POLICY { get { return( m_SAFETY_POLICY ); } set { m_SAFETY_POLICY = value; } }
		public VEHICLE_ROLLOUT_STEPUCM_PROCESSINGS	UCM_PROCESSINGS { get { return( m_UCM_PROCESSINGS ); } set { m_UCM_PROCESSINGS = value; } }

		/***********************************************************************/
		// Xml Conversions
		/***********************************************************************/
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			DevTools.Profile();
			__ToXml__( sbXml, sTag, sType );
			// Appends CR LF after the closing tag, so the next sibling starts on a new line.
			sbXml.Write( (char) 13, (char) 10 );
		}

		internal void __ToXml__( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// The size estimate covers only the start tag; children size their own output.
			// Attribute values count 8 per character to allow for escaping. Example: tag
			// "VEHICLE-ROLLOUT-STEP" (20 chars), S and T null, and a 36-character UUID give
			// 5+20+5+5+8+288+20+12 = 363.
			uint uXmlLen = (uint) (
				5 + sTag.Length +
				5 + ((m_S != null) ? m_S.Length * 8 : 0) +
				5 + ((m_T != null) ? m_T.Length * 8 : 0) +
				8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0) +
				20 + 12 );
			sbXml.Resize( uXmlLen );

			sbXml.Write( '<' );
			sbXml.Write( sTag );
			// xsi:type is written only when the caller's declared type differs. With sType
			// "VEHICLE-ROLLOUT-STEP" no xsi:type attribute appears.
			if (sType != "VEHICLE-ROLLOUT-STEP")
			{
				sbXml.Write( " xsi:type=\"VEHICLE-ROLLOUT-STEP\"" );
			}
			if (m_S != null)
			{
				sbXml.Write( " S=\"" );
				// Attribute values go through WriteEscaped, while the tag and attribute names are
				// fixed text written directly.
				sbXml.WriteEscaped( m_S );
				sbXml.Write( '"' );
			}
			if (m_T != null)
			{
				sbXml.Write( " T=\"" );
				sbXml.WriteEscaped( m_T );
				sbXml.Write( '"' );
			}
			if (m_UUID != null)
			{
				sbXml.Write( " UUID=\"" );
				sbXml.WriteEscaped( m_UUID );
				sbXml.Write( '"' );
			}
			// The start tag ends with '>' and CR LF; each child's ToXml then writes its own
			// line(s).
			sbXml.Write( '>',(char) 13, (char) 10 );
			// The child order here must match the order __FromXml tests for them. The parser
			// checks each name once, so a reordered element would not be read back into its field.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
			}
			if (m_SAFETY_POLICY != null)
			{
				m_SAFETY_POLICY.ToXml( sbXml, "SAFETY-POLICY", "STRING" );
			}
			if (m_UCM_PROCESSINGS != null)
			{
				m_UCM_PROCESSINGS.ToXml( sbXml, "UCM-PROCESSINGS" );
			}

			sbXml.EndTag( sTag );
		}

		/**********************************************************************/
		public static VEHICLE_ROLLOUT_STEP FromXml( string sXml )
		{
			DevTools.Profile();
			// The scanner is disposed when parsing ends. The end-tag flag from __FromXml is not
			// used here.
			using (XmlScanner S = new XmlScanner( sXml, "VEHICLE-ROLLOUT-STEP", false ))
			{
				bool bScanEndTag;
				return( __FromXml( S, out bScanEndTag ));
			}
		}

		/**********************************************************************/
		private static unsafe ushort CharAt( XmlScanner S, uint uOffset )
		{
			// Reads the 16-bit code unit at the scanner position plus uOffset. The byte address is
			// the buffer base plus (__spos + uOffset) * 2; for example, __spos 10 and offset 1
			// read bytes 22–23. No bounds check happens here; in __FromXml every read is preceded
			// by an S.Reserve call covering the offsets it touches.
			return( *(ushort *)((byte *)(void *)S.__AS + (S.__spos + uOffset) * 2) );
		}

		private static bool IsAt( XmlScanner S, uint uOffset, string sText )
		{
			// Compares character by character from uOffset and returns false at the first
			// mismatch. An empty sText returns true.
			for (int i = 0; i < sText.Length; i++)
			{
				if (CharAt( S, uOffset + (uint) i ) != sText[i])
				{
					return( false );
				}
			}
			return( true );
		}

		/**********************************************************************/
		internal static VEHICLE_ROLLOUT_STEP __FromXml( XmlScanner S, out bool bScanEndTag )
		{
			// Entered with the scanner just past "<" and the element name, so attributes come
			// first. For children, the caller advances __spos by the length of "<NAME" before
			// calling in.
			VEHICLE_ROLLOUT_STEP	xE = new VEHICLE_ROLLOUT_STEP();
			bool bSPresent = false;
			bool bTPresent = false;
			bool bUUIDPresent = false;
			// One attribute per pass. The loop exits only on '>' or "/>"; unrecognised attributes
			// are skipped, and a second S, T or UUID throws ATTR_ALREADY. __Section names the
			// attribute being tested.
			while (true)
			{
				S.SkipWhite();
				S.Reserve( 5 );

				S.__Section = "S";
				// The '=' is part of the match, so an attribute such as "SX=" does not match here
				// and falls through to SkipAttribute.
				if (IsAt( S, 0, "S=" ))
				{
					S.__spos += 2;
					if (bSPresent)
					{
						throw new XmlScanException( Error.ATTR_ALREADY, "S", S.CurTag );
					}
					xE.m_S = S.GetAttribute();
					bSPresent = true;
				}
				else
				{
					S.__Section = "T";
					if (IsAt( S, 0, "T=" ))
					{
						S.__spos += 2;
						if (bTPresent)
						{
							throw new XmlScanException( Error.ATTR_ALREADY, "T", S.CurTag );
						}
						xE.m_T = S.GetAttribute();
						bTPresent = true;
					}
					else
					{
						S.__Section = "UUID";
						// The single-character test on 'U' avoids the full five-character compare
						// for most other attributes.
						if (CharAt( S, 0 ) == 'U' &&
						    IsAt( S, 0, "UUID=" ))
						{
							S.__spos += 5;
							if (bUUIDPresent)
							{
								throw new XmlScanException( Error.ATTR_ALREADY, "UUID", S.CurTag );
							}
							xE.m_UUID = S.GetAttribute();
							bUUIDPresent = true;
						}
						else
						{
							// Both '>' and "/>" end the attribute list.
							if ((CharAt( S, 0 ) == '>') ||
							    ((CharAt( S, 0 ) == '/') &&
							     (CharAt( S, 1 ) == '>')) )
							{
								break;	/* all good attributes processed */
							}
							S.SkipAttribute();
						}
					}
				}
			}
			S.__Section = null;

			// bScanEndTag is returned to the caller and tells it whether to expect a closing tag.
			// After '>' it is true and children follow. For "/>", S.Next() decides.
			bScanEndTag = true;
			if (CharAt( S, 0 ) == '>')
			{
				S.__spos++;
			}
			else
			{
				bScanEndTag = S.Next();
			}

			if (bScanEndTag)
			{
				S.SkipWhite();
				// Each child block follows the same pattern. It pushes the child name onto
				// __BlockNames, then tests '<', the first letter and then the full name. It
				// advances past "<NAME" (11 chars for SHORT-NAME) and parses the content. If the
				// child reports an end tag, it checks "</NAME" (12 chars), then consumes '>' or
				// calls ScanToEndTag. Finally it pops the depth.
				S.__BlockDepth++;
				S.__BlockNames[S.__BlockDepth] = "SHORT-NAME";
				S.Reserve( 12 );
				if (CharAt( S, 0 ) == '<' &&
				    CharAt( S, 1 ) == 'S' &&
				    IsAt( S, 1, "SHORT-NAME" ) &&
				    S.Available( 11 ))
				{
					S.__spos += 11;

					xE.m_SHORT_NAME = IDENTIFIER.__FromXml( S, out bool __TmpRS0 );

					if (__TmpRS0)
					{
						// Reserve(13) covers "</SHORT-NAME" plus the following character, which is
						// tested for '>' after the 12-character advance.
						S.Reserve( 13 );
						if (!IsAt( S, 0, "</SHORT-NAME" ))
						{
							S.Error( "SHORT-NAME" );
						}
						S.__spos += 12;
						if (CharAt( S, 0 ) == '>')
						{
							S.__spos++;
						}
						else
						{
							S.ScanToEndTag();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child; its absence throws E_MISSING. Every
					// later child is optional and leaves its field null when not found.
					throw new XmlScanException( Error.E_MISSING, "SHORT-NAME", S.CurTag );
				}
				S.__BlockDepth--;

				// When an optional child is absent, the position is unchanged, so the next name is
				// tested at the same spot.
				S.SkipWhite();
				S.__BlockDepth++;
				S.__BlockNames[S.__BlockDepth] = "SHORT-NAME-FRAGMENTS";
				S.Reserve( 22 );
				if (CharAt( S, 0 ) == '<' &&
				    CharAt( S, 1 ) == 'S' &&
				    IsAt( S, 1, "SHORT-NAME-FRAGMENTS" ) &&
				    S.Available( 21 ))
				{
					S.__spos += 21;

					xE.m_SHORT_NAME_FRAGMENTS = VEHICLE_ROLLOUT_STEPSHORT_NAME_FRAGMENTS.__FromXml( S, out bool __TmpRS1 );

					if (__TmpRS1)
					{
						S.Reserve( 23 );
						if (!IsAt( S, 0, "</SHORT-NAME-FRAGMENTS" ))
						{
							S.Error( "SHORT-NAME-FRAGMENTS" );
						}
						S.__spos += 22;
						if (CharAt( S, 0 ) == '>')
						{
							S.__spos++;
						}
						else
						{
							S.ScanToEndTag();
						}
					}
				}
				S.__BlockDepth--;

				S.SkipWhite();
				S.__BlockDepth++;
				S.__BlockNames[S.__BlockDepth] = "LONG-NAME";
				S.Reserve( 11 );
				if (CharAt( S, 0 ) == '<' &&
				    CharAt( S, 1 ) == 'L' &&
				    IsAt( S, 1, "LONG-NAME" ) &&
				    S.Available( 10 ))
				{
					S.__spos += 10;

					xE.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__FromXml( S, out bool __TmpRS2 );

					if (__TmpRS2)
					{
						S.Reserve( 12 );
						if (!IsAt( S, 0, "</LONG-NAME" ))
						{
							S.Error( "LONG-NAME" );
						}
						S.__spos += 11;
						if (CharAt( S, 0 ) == '>')
						{
							S.__spos++;
						}
						else
						{
							S.ScanToEndTag();
						}
					}
				}
				S.__BlockDepth--;

				S.SkipWhite();
				S.__BlockDepth++;
				S.__BlockNames[S.__BlockDepth] = "DESC";
				S.Reserve( 6 );
				if (CharAt( S, 0 ) == '<' &&
				    CharAt( S, 1 ) == 'D' &&
				    IsAt( S, 1, "DESC" ) &&
				    S.Available( 5 ))
				{
					S.__spos += 5;

					xE.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__FromXml( S, out bool __TmpRS3 );

					if (__TmpRS3)
					{
						S.Reserve( 7 );
						if (!IsAt( S, 0, "</DESC" ))
						{
							S.Error( "DESC" );
						}
						S.__spos += 6;
						if (CharAt( S, 0 ) == '>')
						{
							S.__spos++;
						}
						else
						{
							S.ScanToEndTag();
						}
					}
				}
				S.__BlockDepth--;

				S.SkipWhite();
				S.__BlockDepth++;
				S.__BlockNames[S.__BlockDepth] = "CATEGORY";
				S.Reserve( 10 );
				if (CharAt( S, 0 ) == '<' &&
				    CharAt( S, 1 ) == 'C' &&
				    IsAt( S, 1, "CATEGORY" ) &&
				    S.Available( 9 ))
				{
					S.__spos += 9;

					xE.m_CATEGORY = CATEGORY_STRING.__FromXml( S, out bool __TmpRS4 );

					if (__TmpRS4)
					{
						S.Reserve( 11 );
						if (!IsAt( S, 0, "</CATEGORY" ))
						{
							S.Error( "CATEGORY" );
						}
						S.__spos += 10;
						if (CharAt( S, 0 ) == '>')
						{
							S.__spos++;
						}
						else
						{
							S.ScanToEndTag();
						}
					}
				}
				S.__BlockDepth--;

				S.SkipWhite();
				S.__BlockDepth++;
				S.__BlockNames[S.__BlockDepth] = "ADMIN-DATA";
				S.Reserve( 12 );
				if (CharAt( S, 0 ) == '<' &&
				    CharAt( S, 1 ) == 'A' &&
				    IsAt( S, 1, "ADMIN-DATA" ) &&
				    S.Available( 11 ))
				{
					S.__spos += 11;

					// ADMIN-DATA and ANNOTATIONS share the first letter 'A', so the full IsAt
					// comparison tells them apart.
					xE.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__FromXml( S, out bool __TmpRS5 );

					if (__TmpRS5)
					{
						S.Reserve( 13 );
						if (!IsAt( S, 0, "</ADMIN-DATA" ))
						{
							S.Error( "ADMIN-DATA" );
						}
						S.__spos += 12;
						if (CharAt( S, 0 ) == '>')
						{
							S.__spos++;
						}
						else
						{
							S.ScanToEndTag();
						}
					}
				}
				S.__BlockDepth--;

				S.SkipWhite();
				S.__BlockDepth++;
				S.__BlockNames[S.__BlockDepth] = "INTRODUCTION";
				S.Reserve( 14 );
				if (CharAt( S, 0 ) == '<' &&
				    CharAt( S, 1 ) == 'I' &&
				    IsAt( S, 1, "INTRODUCTION" ) &&
				    S.Available( 13 ))
				{
					S.__spos += 13;

					xE.m_INTRODUCTION = DOCUMENTATION_BLOCK.__FromXml( S, out bool __TmpRS6 );

					if (__TmpRS6)
					{
						S.Reserve( 15 );
						if (!IsAt( S, 0, "</INTRODUCTION" ))
						{
							S.Error( "INTRODUCTION" );
						}
						S.__spos += 14;
						if (CharAt( S, 0 ) == '>')
						{
							S.__spos++;
						}
						else
						{
							S.ScanToEndTag();
						}
					}
				}
				S.__BlockDepth--;

				S.SkipWhite();
				S.__BlockDepth++;
				S.__BlockNames[S.__BlockDepth] = "ANNOTATIONS";
				S.Reserve( 13 );
				if (CharAt( S, 0 ) == '<' &&
				    CharAt( S, 1 ) == 'A' &&
				    IsAt( S, 1, "ANNOTATIONS" ) &&
				    S.Available( 12 ))
				{
					S.__spos += 12;

					xE.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__FromXml( S, out bool __TmpRS7 );

					if (__TmpRS7)
					{
						S.Reserve( 14 );
						if (!IsAt( S, 0, "</ANNOTATIONS" ))
						{
							S.Error( "ANNOTATIONS" );
						}
						S.__spos += 13;
						if (CharAt( S, 0 ) == '>')
						{
							S.__spos++;
						}
						else
						{
							S.ScanToEndTag();
						}
					}
				}
				S.__BlockDepth--;

				S.SkipWhite();
				S.__BlockDepth++;
				// SAFETY-POLICY content is parsed as a STRING element.
				S.__BlockNames[S.__BlockDepth] = "SAFETY-POLICY";
				S.Reserve( 15 );
				if (CharAt( S, 0 ) == '<' &&
				    CharAt( S, 1 ) == 'S' &&
				    IsAt( S, 1, "SAFETY-POLICY" ) &&
				    S.Available( 14 ))
				{
					S.__spos += 14;

					xE.m_SAFETY_POLICY = STRING.__FromXml( S, out bool __TmpRS8 );

					if (__TmpRS8)
					{
						S.Reserve( 16 );
						if (!IsAt( S, 0, "</SAFETY-POLICY" ))
						{
							S.Error( "SAFETY-POLICY" );
						}
						S.__spos += 15;
						if (CharAt( S, 0 ) == '>')
						{
							S.__spos++;
						}
						else
						{
							S.ScanToEndTag();
						}
					}
				}
				S.__BlockDepth--;

				S.SkipWhite();
				S.__BlockDepth++;
				// UCM-PROCESSINGS is the last child tested. Any element still unmatched after this
				// block remains at the scanner position when this method returns.
				S.__BlockNames[S.__BlockDepth] = "UCM-PROCESSINGS";
				S.Reserve( 17 );
				if (CharAt( S, 0 ) == '<' &&
				    CharAt( S, 1 ) == 'U' &&
				    IsAt( S, 1, "UCM-PROCESSINGS" ) &&
				    S.Available( 16 ))
				{
					S.__spos += 16;

					xE.m_UCM_PROCESSINGS = VEHICLE_ROLLOUT_STEPUCM_PROCESSINGS.__FromXml( S, out bool __TmpRS9 );

					if (__TmpRS9)
					{
						S.Reserve( 18 );
						if (!IsAt( S, 0, "</UCM-PROCESSINGS" ))
						{
							S.Error( "UCM-PROCESSINGS" );
						}
						S.__spos += 17;
						if (CharAt( S, 0 ) == '>')
						{
							S.__spos++;
						}
						else
						{
							S.ScanToEndTag();
						}
					}
				}
				S.__BlockDepth--;

				// Skips whitespace before the parent's closing tag, which the caller then checks.
				S.SkipWhite();
			}
			else
			{
				// For a self-closed element with no children, only trailing whitespace is skipped
				// and the new object is returned with all children null.
				S.SkipWhite();
			}

			return( xE );
		}

	}
}
