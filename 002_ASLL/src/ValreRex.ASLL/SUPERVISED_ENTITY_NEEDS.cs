/*
 * Holds the supervision needs of an entity and converts them to and from XML. The needs are the
 * activation flags, three alive-cycle times, a count of tolerated failed cycles and a checkpoint
 * collection, and they sit on top of inherited identity fields. ToXml and WriteElement write a
 * start tag with the S, T and UUID attributes, then each non-null child in a fixed order, then the
 * end tag. FromXml and Scan read the same shape: attributes first, then the children in that same
 * order, each parsed by its own type's Scan. The two orders must stay aligned, because Scan tries
 * each child only once, at its own slot.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SUPERVISED_ENTITY_NEEDS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/** This meta–class represents the ability to express the needs of a supervised entity in terms of
	  * cyclic aliveness in specified checkpoints.
	  */
	public class SUPERVISED_ENTITY_NEEDS : ARIdentifiable
	{
		/// <summary>
		/// A null field means the element is absent. WriteElement leaves out null fields, and Scan
		/// leaves a field null when its element is not found.
		/// </summary>
		protected SUPERVISED_ENTITY_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		public SUPERVISED_ENTITY_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		protected BOOLEAN m_ACTIVATE_AT_START;

		public BOOLEAN ACTIVATE_AT_START
		{
			get { return m_ACTIVATE_AT_START; }
			set { m_ACTIVATE_AT_START = value; }
		}

		protected SUPERVISED_ENTITY_NEEDSCHECKPOINTSS m_CHECKPOINTSS;

		public SUPERVISED_ENTITY_NEEDSCHECKPOINTSS CHECKPOINTSS
		{
			get { return m_CHECKPOINTSS; }
			set { m_CHECKPOINTSS = value; }
		}

		protected BOOLEAN m_ENABLE_DEACTIVATION;

		public BOOLEAN ENABLE_DEACTIVATION
		{
			get { return m_ENABLE_DEACTIVATION; }
			set { m_ENABLE_DEACTIVATION = value; }
		}

		/// <summary>
		/// The three alive-cycle times all use the TIME-VALUE type name and differ only in their
		/// tags.
		/// </summary>
		protected TIME_VALUE m_EXPECTED_ALIVE_CYCLE;

		public TIME_VALUE EXPECTED_ALIVE_CYCLE
		{
			get { return m_EXPECTED_ALIVE_CYCLE; }
			set { m_EXPECTED_ALIVE_CYCLE = value; }
		}

		protected TIME_VALUE m_MAX_ALIVE_CYCLE;

		public TIME_VALUE MAX_ALIVE_CYCLE
		{
			get { return m_MAX_ALIVE_CYCLE; }
			set { m_MAX_ALIVE_CYCLE = value; }
		}

		protected TIME_VALUE m_MIN_ALIVE_CYCLE;

		public TIME_VALUE MIN_ALIVE_CYCLE
		{
			get { return m_MIN_ALIVE_CYCLE; }
			set { m_MIN_ALIVE_CYCLE = value; }
		}

		protected POSITIVE_INTEGER m_TOLERATED_FAILED_CYCLES;

		public POSITIVE_INTEGER TOLERATED_FAILED_CYCLES
		{
			get { return m_TOLERATED_FAILED_CYCLES; }
			set { m_TOLERATED_FAILED_CYCLES = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			RuntimeGuard.Check();
			WriteElement(sbXml, sTag, sType);
			// WriteElement stops right after the end tag, so this CRLF is what puts anything
			// written next onto a new line.
			sbXml.Append('\r', '\n');
		}

		internal void WriteElement(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Sizes only the start tag: fixed amounts for the markup, plus eight per character of
			// each attribute value. Child elements are not counted. Example: tag
			// SUPERVISED-ENTITY-NEEDS (23 chars), no S or T, and a 36-char UUID give
			// 5+23+5+5+8+288+23+12 = 369.
			int iLength = 5 + sTag.Length
						+ 5 + (m_S != null ? m_S.Length * 8 : 0)
						+ 5 + (m_T != null ? m_T.Length * 8 : 0)
						+ 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
						+ 23 + 12;

			sbXml.Ensure((uint)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the type name the caller passes differs
			// from this class's own XML type name.
			if( sType != "SUPERVISED-ENTITY-NEEDS" )
			{
				sbXml.Append(" xsi:type=\"SUPERVISED-ENTITY-NEEDS\"");
			}
			if( m_S != null )
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if( m_T != null )
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if( m_UUID != null )
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			// After the start tag only a CRLF is written; each child writes its own text and the
			// end tag follows the last child.
			sbXml.Append('>', '\r', '\n');

			// The children are written in exactly the order Scan expects them. Scan throws when
			// SHORT-NAME is missing, so an object that will be read back needs m_SHORT_NAME set.
			if( m_SHORT_NAME != null )
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// The fragment, annotation and checkpoint collections are written with a tag only,
			// without a type name.
			if( m_SHORT_NAME_FRAGMENTS != null )
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if( m_LONG_NAME != null )
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if( m_DESC != null )
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if( m_CATEGORY != null )
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if( m_ADMIN_DATA != null )
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if( m_INTRODUCTION != null )
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if( m_ANNOTATIONS != null )
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if( m_ACTIVATE_AT_START != null )
			{
				m_ACTIVATE_AT_START.ToXml(sbXml, "ACTIVATE-AT-START", "BOOLEAN");
			}
			if( m_CHECKPOINTSS != null )
			{
				m_CHECKPOINTSS.ToXml(sbXml, "CHECKPOINTSS");
			}
			if( m_ENABLE_DEACTIVATION != null )
			{
				m_ENABLE_DEACTIVATION.ToXml(sbXml, "ENABLE-DEACTIVATION", "BOOLEAN");
			}
			if( m_EXPECTED_ALIVE_CYCLE != null )
			{
				m_EXPECTED_ALIVE_CYCLE.ToXml(sbXml, "EXPECTED-ALIVE-CYCLE", "TIME-VALUE");
			}
			if( m_MAX_ALIVE_CYCLE != null )
			{
				m_MAX_ALIVE_CYCLE.ToXml(sbXml, "MAX-ALIVE-CYCLE", "TIME-VALUE");
			}
			if( m_MIN_ALIVE_CYCLE != null )
			{
				m_MIN_ALIVE_CYCLE.ToXml(sbXml, "MIN-ALIVE-CYCLE", "TIME-VALUE");
			}
			if( m_TOLERATED_FAILED_CYCLES != null )
			{
				m_TOLERATED_FAILED_CYCLES.ToXml(sbXml, "TOLERATED-FAILED-CYCLES", "POSITIVE-INTEGER");
			}
			sbXml.AppendEndTag(sTag);
		}

		public static SUPERVISED_ENTITY_NEEDS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The using block disposes the scanner even when Scan throws. The end-tag flag from
			// Scan is not used here, so this method does not match a closing tag for the root.
			using(XmlScanner sc = new XmlScanner(sXml, "SUPERVISED-ENTITY-NEEDS", false))
			{
				bool bScanEndTag;
				return Scan(sc, out bScanEndTag);
			}
		}

		/// <summary>
		/// Compares sText with the buffer at the current position without moving it. The raw
		/// pointer has no bounds check of its own. Every call in Scan therefore follows an Ensure
		/// for at least sText.Length characters; for example, Ensure(5) comes before the test for
		/// UUID=, which is 5 characters.
		/// </summary>
		private static unsafe bool IsAt(XmlScanner s, string sText)
		{
			char* pText = (char*)s.Buffer + s.Position;
			for( int i = 0; i < sText.Length; i++ )
			{
				if( pText[i] != sText[i] ) return false;
			}
			return true;
		}

		/// <summary>
		/// Expects the scanner just past the element's name, as the child calls below leave it, and
		/// returns a new object. bScanEndTag tells the caller whether content and an end tag
		/// follow. The caller must then match that end tag, as this method does for each child.
		/// </summary>
		internal static SUPERVISED_ENTITY_NEEDS Scan(XmlScanner s, out bool bScanEndTag)
		{
			SUPERVISED_ENTITY_NEEDS self  = new SUPERVISED_ENTITY_NEEDS();

			// These flags record which attributes have been seen, so that a repeat throws
			// DuplicateNamedAttribute instead of silently replacing the value.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			#region Attributes
			while(true)
			{
				s.SkipWhitespace();
				s.Ensure(5);
				s.CurrentAttribute = "S";
				// An attribute name must be followed directly by '='. Otherwise, for instance with
				// a space before '=', the attribute falls through to SkipAttribute like an unknown
				// one.
				if( IsAt(s, "S=") )
				{
					s.Position += 2;
					if( bS ) throw new XmlScanException(Error.DuplicateNamedAttribute, "S", s.Location);
					self.m_S = s.ReadAttributeValue();
					bS = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					if( IsAt(s, "T=") )
					{
						s.Position += 2;
						if( bT ) throw new XmlScanException(Error.DuplicateNamedAttribute, "T", s.Location);
						self.m_T = s.ReadAttributeValue();
						bT = true;
					}
					else
					{
						s.CurrentAttribute = "UUID";
						if( IsAt(s, "UUID=") )
						{
							s.Position += 5;
							if( bUUID ) throw new XmlScanException(Error.DuplicateNamedAttribute, "UUID", s.Location);
							self.m_UUID = s.ReadAttributeValue();
							bUUID = true;
						}
						else
						{
							// The loop stops at '>' or '/>' without consuming it. Any other
							// attribute is skipped, so unknown attributes do not stop the parse.
							if( IsAt(s, ">") || IsAt(s, "/>") )
							{
								break;
							}
							else s.SkipAttribute();
						}
					}
				}
			}
			#endregion
			// Clears the attribute name, which was set before each test above.
			s.CurrentAttribute = null;
			// A plain '>' is consumed here and means content follows. For anything else, the
			// result of CloseStartTag decides whether content and an end tag follow.
			bScanEndTag = true;
			if( IsAt(s, ">") )
			{
				s.Position += 1;
			}
			else
			{
				bScanEndTag = s.CloseStartTag();
			}

			if( bScanEndTag )
			{
				#region Elements
				// Each child is tried once, in WriteElement's order. Depth is raised and
				// ElementPath at that depth is set to the child's name around the attempt, then
				// Depth is lowered again. A child that is out of order or repeated is not matched
				// here and stays at the scanner position for the caller.
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "SHORT-NAME";
				s.Ensure(12);
				// SHORT-NAME is the only child whose absence throws MissingElement. Ensure(12)
				// covers the 11-character <SHORT-NAME and the character at offset 11 given to
				// IsNameEnd. That next character is what separates this tag from
				// <SHORT-NAME-FRAGMENTS, which has the same prefix.
				if( IsAt(s, "<SHORT-NAME") && s.IsNameEnd(11) )
				{
					s.Position += 11;

					bool iSHORT_NAME;
					self.m_SHORT_NAME = IDENTIFIER.Scan(s, out iSHORT_NAME);
					if( iSHORT_NAME )
					{
						s.Ensure(13);
						// This runs only when the child reported an end tag. Ensure(13) covers
						// </SHORT-NAME (12 characters) and the '>' after it. If another character
						// follows the name, SkipToTagClose advances the position instead of the
						// one-step move.
						if( !IsAt(s, "</SHORT-NAME") ) s.ThrowEndTagMismatch("SHORT-NAME");
						s.Position += 12;
						if( IsAt(s, ">") ) {s.Position += 1;} else s.SkipToTagClose();
					}
				}
				else throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Location);
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.Ensure(22);
				if( IsAt(s, "<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21) )
				{
					s.Position += 21;

					bool iSHORT_NAME_FRAGMENTS;
					// The fragments, checkpoints and annotations are parsed by their own types'
					// Scan. The end tag is matched here in the same way as for single-valued
					// children.
					self.m_SHORT_NAME_FRAGMENTS = SUPERVISED_ENTITY_NEEDSSHORT_NAME_FRAGMENTS.Scan(s, out iSHORT_NAME_FRAGMENTS);
					if( iSHORT_NAME_FRAGMENTS )
					{
						s.Ensure(23);
						if( !IsAt(s, "</SHORT-NAME-FRAGMENTS") ) s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
						s.Position += 22;
						if( IsAt(s, ">") ) {s.Position += 1;} else s.SkipToTagClose();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "LONG-NAME";
				s.Ensure(11);
				if( IsAt(s, "<LONG-NAME") && s.IsNameEnd(10) )
				{
					s.Position += 10;

					bool iLONG_NAME;
					self.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out iLONG_NAME);
					if( iLONG_NAME )
					{
						s.Ensure(12);
						if( !IsAt(s, "</LONG-NAME") ) s.ThrowEndTagMismatch("LONG-NAME");
						s.Position += 11;
						if( IsAt(s, ">") ) {s.Position += 1;} else s.SkipToTagClose();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "DESC";
				s.Ensure(6);
				if( IsAt(s, "<DESC") && s.IsNameEnd(5) )
				{
					s.Position += 5;

					bool iDESC;
					self.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out iDESC);
					if( iDESC )
					{
						s.Ensure(7);
						if( !IsAt(s, "</DESC") ) s.ThrowEndTagMismatch("DESC");
						s.Position += 6;
						if( IsAt(s, ">") ) {s.Position += 1;} else s.SkipToTagClose();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "CATEGORY";
				s.Ensure(10);
				if( IsAt(s, "<CATEGORY") && s.IsNameEnd(9) )
				{
					s.Position += 9;

					bool iCATEGORY;
					self.m_CATEGORY = CATEGORY_STRING.Scan(s, out iCATEGORY);
					if( iCATEGORY )
					{
						s.Ensure(11);
						if( !IsAt(s, "</CATEGORY") ) s.ThrowEndTagMismatch("CATEGORY");
						s.Position += 10;
						if( IsAt(s, ">") ) {s.Position += 1;} else s.SkipToTagClose();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ADMIN-DATA";
				s.Ensure(12);
				if( IsAt(s, "<ADMIN-DATA") && s.IsNameEnd(11) )
				{
					s.Position += 11;

					bool iADMIN_DATA;
					self.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out iADMIN_DATA);
					if( iADMIN_DATA )
					{
						s.Ensure(13);
						if( !IsAt(s, "</ADMIN-DATA") ) s.ThrowEndTagMismatch("ADMIN-DATA");
						s.Position += 12;
						if( IsAt(s, ">") ) {s.Position += 1;} else s.SkipToTagClose();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "INTRODUCTION";
				s.Ensure(14);
				if( IsAt(s, "<INTRODUCTION") && s.IsNameEnd(13) )
				{
					s.Position += 13;

					bool iINTRODUCTION;
					self.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out iINTRODUCTION);
					if( iINTRODUCTION )
					{
						s.Ensure(15);
						if( !IsAt(s, "</INTRODUCTION") ) s.ThrowEndTagMismatch("INTRODUCTION");
						s.Position += 14;
						if( IsAt(s, ">") ) {s.Position += 1;} else s.SkipToTagClose();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ANNOTATIONS";
				s.Ensure(13);
				if( IsAt(s, "<ANNOTATIONS") && s.IsNameEnd(12) )
				{
					s.Position += 12;

					bool iANNOTATIONS;
					self.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out iANNOTATIONS);
					if( iANNOTATIONS )
					{
						s.Ensure(14);
						if( !IsAt(s, "</ANNOTATIONS") ) s.ThrowEndTagMismatch("ANNOTATIONS");
						s.Position += 13;
						if( IsAt(s, ">") ) {s.Position += 1;} else s.SkipToTagClose();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ACTIVATE-AT-START";
				s.Ensure(19);
				if( IsAt(s, "<ACTIVATE-AT-START") && s.IsNameEnd(18) )
				{
					s.Position += 18;

					bool iACTIVATE_AT_START;
					// ACTIVATE-AT-START and ENABLE-DEACTIVATION both go through BOOLEAN.Scan; only
					// their tags and slots differ.
					self.m_ACTIVATE_AT_START = BOOLEAN.Scan(s, out iACTIVATE_AT_START);
					if( iACTIVATE_AT_START )
					{
						s.Ensure(20);
						if( !IsAt(s, "</ACTIVATE-AT-START") ) s.ThrowEndTagMismatch("ACTIVATE-AT-START");
						s.Position += 19;
						if( IsAt(s, ">") ) {s.Position += 1;} else s.SkipToTagClose();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "CHECKPOINTSS";
				s.Ensure(14);
				if( IsAt(s, "<CHECKPOINTSS") && s.IsNameEnd(13) )
				{
					s.Position += 13;

					bool iCHECKPOINTSS;
					self.m_CHECKPOINTSS = SUPERVISED_ENTITY_NEEDSCHECKPOINTSS.Scan(s, out iCHECKPOINTSS);
					if( iCHECKPOINTSS )
					{
						s.Ensure(15);
						if( !IsAt(s, "</CHECKPOINTSS") ) s.ThrowEndTagMismatch("CHECKPOINTSS");
						s.Position += 14;
						if( IsAt(s, ">") ) {s.Position += 1;} else s.SkipToTagClose();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ENABLE-DEACTIVATION";
				s.Ensure(21);
				if( IsAt(s, "<ENABLE-DEACTIVATION") && s.IsNameEnd(20) )
				{
					s.Position += 20;

					bool iENABLE_DEACTIVATION;
					self.m_ENABLE_DEACTIVATION = BOOLEAN.Scan(s, out iENABLE_DEACTIVATION);
					if( iENABLE_DEACTIVATION )
					{
						s.Ensure(22);
						if( !IsAt(s, "</ENABLE-DEACTIVATION") ) s.ThrowEndTagMismatch("ENABLE-DEACTIVATION");
						s.Position += 21;
						if( IsAt(s, ">") ) {s.Position += 1;} else s.SkipToTagClose();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				// The alive-cycle times must appear in the order EXPECTED, MAX, MIN, the same
				// order WriteElement uses, or the later ones are not picked up here.
				s.ElementPath[s.Depth] = "EXPECTED-ALIVE-CYCLE";
				s.Ensure(22);
				if( IsAt(s, "<EXPECTED-ALIVE-CYCLE") && s.IsNameEnd(21) )
				{
					s.Position += 21;

					bool iEXPECTED_ALIVE_CYCLE;
					self.m_EXPECTED_ALIVE_CYCLE = TIME_VALUE.Scan(s, out iEXPECTED_ALIVE_CYCLE);
					if( iEXPECTED_ALIVE_CYCLE )
					{
						s.Ensure(23);
						if( !IsAt(s, "</EXPECTED-ALIVE-CYCLE") ) s.ThrowEndTagMismatch("EXPECTED-ALIVE-CYCLE");
						s.Position += 22;
						if( IsAt(s, ">") ) {s.Position += 1;} else s.SkipToTagClose();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "MAX-ALIVE-CYCLE";
				s.Ensure(17);
				if( IsAt(s, "<MAX-ALIVE-CYCLE") && s.IsNameEnd(16) )
				{
					s.Position += 16;

					bool iMAX_ALIVE_CYCLE;
					self.m_MAX_ALIVE_CYCLE = TIME_VALUE.Scan(s, out iMAX_ALIVE_CYCLE);
					if( iMAX_ALIVE_CYCLE )
					{
						s.Ensure(18);
						if( !IsAt(s, "</MAX-ALIVE-CYCLE") ) s.ThrowEndTagMismatch("MAX-ALIVE-CYCLE");
						s.Position += 17;
						if( IsAt(s, ">") ) {s.Position += 1;} else s.SkipToTagClose();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "MIN-ALIVE-CYCLE";
				s.Ensure(17);
				if( IsAt(s, "<MIN-ALIVE-CYCLE") && s.IsNameEnd(16) )
				{
					s.Position += 16;

					bool iMIN_ALIVE_CYCLE;
					self.m_MIN_ALIVE_CYCLE = TIME_VALUE.Scan(s, out iMIN_ALIVE_CYCLE);
					if( iMIN_ALIVE_CYCLE )
					{
						s.Ensure(18);
						if( !IsAt(s, "</MIN-ALIVE-CYCLE") ) s.ThrowEndTagMismatch("MIN-ALIVE-CYCLE");
						s.Position += 17;
						if( IsAt(s, ">") ) {s.Position += 1;} else s.SkipToTagClose();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "TOLERATED-FAILED-CYCLES";
				// Ensure(25) covers the 24-character <TOLERATED-FAILED-CYCLES plus the character
				// checked by IsNameEnd(24).
				s.Ensure(25);
				if( IsAt(s, "<TOLERATED-FAILED-CYCLES") && s.IsNameEnd(24) )
				{
					s.Position += 24;

					bool iTOLERATED_FAILED_CYCLES;
					self.m_TOLERATED_FAILED_CYCLES = POSITIVE_INTEGER.Scan(s, out iTOLERATED_FAILED_CYCLES);
					if( iTOLERATED_FAILED_CYCLES )
					{
						s.Ensure(26);
						if( !IsAt(s, "</TOLERATED-FAILED-CYCLES") ) s.ThrowEndTagMismatch("TOLERATED-FAILED-CYCLES");
						s.Position += 25;
						if( IsAt(s, ">") ) {s.Position += 1;} else s.SkipToTagClose();
					}
				}
				s.Depth--;
				// Whitespace after the last child is skipped, so the caller lands directly on the
				// element's end tag or on whatever was not consumed.
				s.SkipWhitespace();
				#endregion
			}
			else s.SkipWhitespace();

			// Every attribute and child that was not found is still null in the returned object.
			return self;
		}
	}
}
