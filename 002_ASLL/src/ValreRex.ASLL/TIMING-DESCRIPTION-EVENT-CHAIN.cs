/*
 * Reads and writes one TIMING-DESCRIPTION-EVENT-CHAIN XML element using a hand-written character
 * scanner and a stream writer. The public string overload of FromXml opens a reader and hands it
 * to the internal FromXml. That method first loops over the S, T and UUID attributes, then probes
 * each child element once in a fixed order and delegates each child to that child type's own
 * FromXml. ToXml and __ToXml write the same attributes and children in the same order, skipping
 * any member that is null, so a parsed element can be written back out. IsAt is the shared
 * primitive: it compares raw characters at the reader position.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIMING_DESCRIPTION_EVENT_CHAIN;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TIMING_DESCRIPTION_EVENT_CHAIN : ARIdentifiable
	{
		/// <summary>
		/// Child elements specific to this type. Each one stays null when its element is absent
		/// from the parsed XML, and __ToXml then leaves that element out.
		/// </summary>
		protected TIMING_DESCRIPTION_EVENT_CHAINSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected VARIATION_POINT m_VARIATION_POINT;

		protected TIMING_DESCRIPTION_EVENT_CHAINSTIMULUS_REF m_STIMULUS_REF;

		protected TIMING_DESCRIPTION_EVENT_CHAINRESPONSE_REF m_RESPONSE_REF;

		protected TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFS m_SEGMENT_REFS;

		public TIMING_DESCRIPTION_EVENT_CHAINSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		public TIMING_DESCRIPTION_EVENT_CHAINSTIMULUS_REF STIMULUS_REF
		{
			get { return m_STIMULUS_REF; }
			set { m_STIMULUS_REF = value; }
		}

		public TIMING_DESCRIPTION_EVENT_CHAINRESPONSE_REF RESPONSE_REF
		{
			get { return m_RESPONSE_REF; }
			set { m_RESPONSE_REF = value; }
		}

		public TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFS SEGMENT_REFS
		{
			get { return m_SEGMENT_REFS; }
			set { m_SEGMENT_REFS = value; }
		}

		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			// __ToXml does not emit a line break after the closing tag, so the top-level call adds
			// CRLF here.
			__ToXml( sbXml, sTag, sType ); sbXml.Append( '\r', '\n' );
		}

		// For derived elements mainly
		internal void __ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Estimates the size of the opening tag before reserving space. Each present attribute
			// value counts eight characters per source character. Example: tag "EVENT-CHAIN" (11
			// chars), S and T null, a 36-char UUID gives 5+11+5+0+5+0+8+288 = 322, plus 42 = 364.
			int nLength = 5 + sTag.Length + 5 + ( m_S != null ? m_S.Length * 8 : 0 ) + 5 + ( m_T != null ? m_T.Length * 8 : 0 ) + 8 + ( m_UUID != null ? m_UUID.Length * 8 : 0 );
			nLength += 30 + 12; // reserve for *TYPE* string and xml tags
			sbXml.ReserveLengthInclCapacity( (uint)nLength );

			sbXml.Append( '<' ); sbXml.Append( sTag );
			// xsi:type is written only when the caller's expected type name differs from this
			// element's, so the concrete type survives when it is written under a different
			// declared type.
			if( sType != "TIMING-DESCRIPTION-EVENT-CHAIN" ) sbXml.Append( " xsi:type=\"TIMING-DESCRIPTION-EVENT-CHAIN\"" );
			if( m_S != null ) { sbXml.Append( " S=\"" ); sbXml.AppendValueEscaped( m_S ); sbXml.Append( '\"' ); }
			if( m_T != null ) { sbXml.Append( " T=\"" ); sbXml.AppendValueEscaped( m_T ); sbXml.Append( '\"' ); }
			if( m_UUID != null ) { sbXml.Append( " UUID=\"" ); sbXml.AppendValueEscaped( m_UUID ); sbXml.Append( '\"' ); }
			// Children are written below in exactly the order FromXml probes them. Reordering
			// either side breaks round-tripping, because the reader matches each child only at its
			// fixed slot.
			sbXml.Append( '>', '\r', '\n' );


			// ANNOTATIONS, SHORT-NAME-FRAGMENTS and SEGMENT-REFS are written with a tag only and
			// no type name, unlike the other children.
			if( m_SHORT_NAME != null ) m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
			if( m_SHORT_NAME_FRAGMENTS != null ) m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );

			if( m_LONG_NAME != null ) m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
			if( m_DESC != null ) m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
			if( m_CATEGORY != null ) m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
			if( m_ADMIN_DATA != null ) m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
			if( m_INTRODUCTION != null ) m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
			
			if( m_ANNOTATIONS != null ) m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
			
			if( m_VARIATION_POINT != null ) m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
			
			if( m_STIMULUS_REF != null ) m_STIMULUS_REF.ToXml( sbXml, "STIMULUS-REF", "TIMING-DESCRIPTION-EVENT-CHAINSTIMULUS-REF" );
			if( m_RESPONSE_REF != null ) m_RESPONSE_REF.ToXml( sbXml, "RESPONSE-REF", "TIMING-DESCRIPTION-EVENT-CHAINRESPONSE-REF" );
			if( m_SEGMENT_REFS != null ) m_SEGMENT_REFS.ToXml( sbXml, "SEGMENT-REFS" );

			// Runs even when no child was written, so an element with only attributes still gets
			// an open tag followed by a closing tag.
			sbXml.AppendClosingTag( sTag );
		}

		public static TIMING_DESCRIPTION_EVENT_CHAIN FromXml( string sXml )
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The using block disposes the reader once parsing returns. The end-tag flag from the
			// internal overload is discarded here.
			using( XmlStreamReader s = new XmlStreamReader( sXml, "TIMING-DESCRIPTION-EVENT-CHAIN", false ) )
			{
				bool scanEndTag;
				return TIMING_DESCRIPTION_EVENT_CHAIN.FromXml( s, out scanEndTag );
			}
		}

		// True when the characters at the current read position plus nOffset equal sText exactly
		private static unsafe bool IsAt( XmlStreamReader xmlStream, uint nOffset, string sText )
		{
			// Points at the current position plus nOffset and reads characters directly, with no
			// length check of its own. For that reason every call site here is preceded by
			// EnsureSpareCapacity with a size at least the pattern length.
			char* p = xmlStream.m_pXml + xmlStream.m_nPos + nOffset;
			for( int i = 0; i < sText.Length; i++ )
			{
				// Returns at the first mismatch. An empty sText matches anywhere and returns true.
				if( p[i] != sText[i] ) return false;
			}
			return true;
		}

		internal static unsafe TIMING_DESCRIPTION_EVENT_CHAIN FromXml( XmlStreamReader xmlStream, out bool bScanEndTag )
		{
			TIMING_DESCRIPTION_EVENT_CHAIN elem = new TIMING_DESCRIPTION_EVENT_CHAIN();

			bool bHaveS = false;
			bool bHaveT = false;
			bool bHaveUUID = false;

			#region scan attributes: S T UUID
			// Accepts S, T and UUID in any order and leaves only at '>' or '/>'. A name seen twice
			// throws DoubleDefine, and any other attribute is handed to ScanUnknowSkip.
			for( ; ; )
			{
				// The capacity of 5 covers the longest pattern tested in this loop, "UUID=" (5
				// chars). ErrorContext names the attribute being tried so that a failure inside
				// ScanValue is labelled.
				xmlStream.SkipSpace(); xmlStream.EnsureSpareCapacity( 5 ); xmlStream.ErrorContext = "S";
				if( IsAt( xmlStream, 0, "S=" ) )
				{
					// The position moves past "S=" before the duplicate check, so ScanValue starts
					// right at the value.
					xmlStream.m_nPos += 2;
					if( bHaveS ) throw new XmlScanException( Error.DoubleDefine, "S", xmlStream.m_sXml );
					elem.m_S = xmlStream.ScanValue();
					bHaveS = true;
					continue;
				}

				xmlStream.ErrorContext = "T";
				if( IsAt( xmlStream, 0, "T=" ) )
				{
					xmlStream.m_nPos += 2;
					if( bHaveT ) throw new XmlScanException( Error.DoubleDefine, "T", xmlStream.m_sXml );
					elem.m_T = xmlStream.ScanValue();
					bHaveT = true;
					continue;
				}

				xmlStream.ErrorContext = "UUID";
				if( IsAt( xmlStream, 0, "UUID=" ) )
				{
					xmlStream.m_nPos += 5;
					if( bHaveUUID ) throw new XmlScanException( Error.DoubleDefine, "UUID", xmlStream.m_sXml );
					elem.m_UUID = xmlStream.ScanValue();
					bHaveUUID = true;
					continue;
				}

				// Neither '>' nor '/>' is consumed here; the code after the loop decides which
				// case applies.
				if( IsAt( xmlStream, 0, ">" ) ||
				    IsAt( xmlStream, 0, "/>" ) )
					break;

				xmlStream.ScanUnknowSkip();
			}
			#endregion

			// Cleared so that errors in child elements are not reported against the last attribute
			// tried.
			xmlStream.ErrorContext = null;

			// If '>' was seen, it is consumed and the children are scanned. Otherwise
			// ScanEndElement decides. Its result both becomes the caller's bScanEndTag and gates
			// the child scan, so an empty element skips all children.
			bScanEndTag = true;
			// For the short xml type cases <aaa bbb=".." />
			if( IsAt( xmlStream, 0, ">" ) ) { xmlStream.m_nPos += 1; } // Closing tag without "/" ; called by subtyped elements
			else bScanEndTag = xmlStream.ScanEndElement();


			if( bScanEndTag )
			{
				// Each child is bracketed the same way: its name is pushed on the reader's item
				// stack while it is probed and parsed, then popped before the next one. SHORT-NAME
				// is the only required child and throws MissingElement when absent. The capacity
				// of 12 covers "<SHORT-NAME" (11 chars).
				xmlStream.SkipSpace(); xmlStream._itemCount += 1; xmlStream._itemStack[xmlStream._itemCount] = "SHORT-NAME"; xmlStream.EnsureSpareCapacity( 12 );
				if( IsAt( xmlStream, 0, "<SHORT-NAME" ) && xmlStream.CheckCapacity( (UInt32)11 ) )
				{
					xmlStream.m_nPos += 11;
					bool ifnd;
					// ifnd is the child's own end-tag flag. When it is false, the child ended
					// without a separate closing tag, so no "</SHORT-NAME" is looked for.
					elem.m_SHORT_NAME = IDENTIFIER.FromXml( xmlStream, out ifnd ); if( ifnd )
					{
						xmlStream.EnsureSpareCapacity( 13 );
						// The capacity of 13 covers "</SHORT-NAME" (12 chars) plus the '>' tested
						// after advancing 12. A mismatch goes to ExceptionEndTag.
						if( !IsAt( xmlStream, 0, "</SHORT-NAME" ) ) xmlStream.ExceptionEndTag( "SHORT-NAME" );
						// A '>' right after the end-tag name is consumed directly; anything else
						// is left to ScanEndElementGT.
						xmlStream.m_nPos += 12; if( IsAt( xmlStream, 0, ">" ) ) { xmlStream.m_nPos += 1; } else xmlStream.ScanEndElementGT();
					}
				} // end scan element
				else throw new XmlScanException( Error.MissingElement, "SHORT-NAME", xmlStream.m_sXml );

				// From here on every child is optional: when the probe does not match, the field
				// stays null and scanning moves on. Each probe is tried only once, so a child out
				// of order is not consumed and the position remains in front of it.
				xmlStream._itemCount -= 1; xmlStream.SkipSpace(); xmlStream._itemCount += 1; xmlStream._itemStack[xmlStream._itemCount] = "SHORT-NAME-FRAGMENTS"; xmlStream.EnsureSpareCapacity( 22 );
				if( IsAt( xmlStream, 0, "<SHORT-NAME-FRAGMENTS" ) && xmlStream.CheckCapacity( (UInt32)21 ) )
				{
					xmlStream.m_nPos += 21;
					bool ifnd;
					elem.m_SHORT_NAME_FRAGMENTS = TIMING_DESCRIPTION_EVENT_CHAINSHORT_NAME_FRAGMENTS.FromXml( xmlStream, out ifnd ); if( ifnd )
					{
						xmlStream.EnsureSpareCapacity( 23 );
						if( !IsAt( xmlStream, 0, "</SHORT-NAME-FRAGMENTS" ) ) xmlStream.ExceptionEndTag( "SHORT-NAME-FRAGMENTS" );
						xmlStream.m_nPos += 22; if( IsAt( xmlStream, 0, ">" ) ) { xmlStream.m_nPos += 1; } else xmlStream.ScanEndElementGT();
					}
				} // end scan element

				// Same pattern for LONG-NAME: capacity 11 for "<LONG-NAME" (10 chars), then 12 for
				// "</LONG-NAME" plus '>'.
				xmlStream._itemCount -= 1; xmlStream.SkipSpace(); xmlStream._itemCount += 1; xmlStream._itemStack[xmlStream._itemCount] = "LONG-NAME"; xmlStream.EnsureSpareCapacity( 11 );
				if( IsAt( xmlStream, 0, "<LONG-NAME" ) && xmlStream.CheckCapacity( (UInt32)10 ) )
				{
					xmlStream.m_nPos += 10;
					bool ifnd;
					elem.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml( xmlStream, out ifnd ); if( ifnd )
					{
						xmlStream.EnsureSpareCapacity( 12 );
						if( !IsAt( xmlStream, 0, "</LONG-NAME" ) ) xmlStream.ExceptionEndTag( "LONG-NAME" );
						xmlStream.m_nPos += 11; if( IsAt( xmlStream, 0, ">" ) ) { xmlStream.m_nPos += 1; } else xmlStream.ScanEndElementGT();
					}
				} // end scan element

				xmlStream._itemCount -= 1; xmlStream.SkipSpace(); xmlStream._itemCount += 1; xmlStream._itemStack[xmlStream._itemCount] = "DESC"; xmlStream.EnsureSpareCapacity( 6 );
				if( IsAt( xmlStream, 0, "<DESC" ) && xmlStream.CheckCapacity( (UInt32)5 ) )
				{
					xmlStream.m_nPos += 5;
					bool ifnd;
					elem.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml( xmlStream, out ifnd ); if( ifnd )
					{
						xmlStream.EnsureSpareCapacity( 7 );
						if( !IsAt( xmlStream, 0, "</DESC" ) ) xmlStream.ExceptionEndTag( "DESC" );
						xmlStream.m_nPos += 6; if( IsAt( xmlStream, 0, ">" ) ) { xmlStream.m_nPos += 1; } else xmlStream.ScanEndElementGT();
					}
				} // end scan element

				xmlStream._itemCount -= 1; xmlStream.SkipSpace(); xmlStream._itemCount += 1; xmlStream._itemStack[xmlStream._itemCount] = "CATEGORY"; xmlStream.EnsureSpareCapacity( 10 );
				if( IsAt( xmlStream, 0, "<CATEGORY" ) && xmlStream.CheckCapacity( (UInt32)9 ) )
				{
					xmlStream.m_nPos += 9;
					bool ifnd;
					elem.m_CATEGORY = CATEGORY_STRING.FromXml( xmlStream, out ifnd ); if( ifnd )
					{
						xmlStream.EnsureSpareCapacity( 11 );
						if( !IsAt( xmlStream, 0, "</CATEGORY" ) ) xmlStream.ExceptionEndTag( "CATEGORY" );
						xmlStream.m_nPos += 10; if( IsAt( xmlStream, 0, ">" ) ) { xmlStream.m_nPos += 1; } else xmlStream.ScanEndElementGT();
					}
				} // end scan element

				// The type name is fully qualified here, as it is for ANNOTATIONS and
				// VARIATION-POINT, because the property of this class has the same name.
				xmlStream._itemCount -= 1; xmlStream.SkipSpace(); xmlStream._itemCount += 1; xmlStream._itemStack[xmlStream._itemCount] = "ADMIN-DATA"; xmlStream.EnsureSpareCapacity( 12 );
				if( IsAt( xmlStream, 0, "<ADMIN-DATA" ) && xmlStream.CheckCapacity( (UInt32)11 ) )
				{
					xmlStream.m_nPos += 11;
					bool ifnd;
					elem.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml( xmlStream, out ifnd ); if( ifnd )
					{
						xmlStream.EnsureSpareCapacity( 13 );
						if( !IsAt( xmlStream, 0, "</ADMIN-DATA" ) ) xmlStream.ExceptionEndTag( "ADMIN-DATA" );
						xmlStream.m_nPos += 12; if( IsAt( xmlStream, 0, ">" ) ) { xmlStream.m_nPos += 1; } else xmlStream.ScanEndElementGT();
					}
				} // end scan element

				xmlStream._itemCount -= 1; xmlStream.SkipSpace(); xmlStream._itemCount += 1; xmlStream._itemStack[xmlStream._itemCount] = "INTRODUCTION"; xmlStream.EnsureSpareCapacity( 14 );
				if( IsAt( xmlStream, 0, "<INTRODUCTION" ) && xmlStream.CheckCapacity( (UInt32)13 ) )
				{
					xmlStream.m_nPos += 13;
					bool ifnd;
					elem.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml( xmlStream, out ifnd ); if( ifnd )
					{
						xmlStream.EnsureSpareCapacity( 15 );
						if( !IsAt( xmlStream, 0, "</INTRODUCTION" ) ) xmlStream.ExceptionEndTag( "INTRODUCTION" );
						xmlStream.m_nPos += 14; if( IsAt( xmlStream, 0, ">" ) ) { xmlStream.m_nPos += 1; } else xmlStream.ScanEndElementGT();
					}
				} // end scan element

				xmlStream._itemCount -= 1; xmlStream.SkipSpace(); xmlStream._itemCount += 1; xmlStream._itemStack[xmlStream._itemCount] = "ANNOTATIONS"; xmlStream.EnsureSpareCapacity( 13 );
				if( IsAt( xmlStream, 0, "<ANNOTATIONS" ) && xmlStream.CheckCapacity( (UInt32)12 ) )
				{
					xmlStream.m_nPos += 12;
					bool ifnd;
					elem.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml( xmlStream, out ifnd ); if( ifnd )
					{
						xmlStream.EnsureSpareCapacity( 14 );
						if( !IsAt( xmlStream, 0, "</ANNOTATIONS" ) )
							xmlStream.ExceptionEndTag( "ANNOTATIONS" );
						xmlStream.m_nPos += 13; if( IsAt( xmlStream, 0, ">" ) ) { xmlStream.m_nPos += 1; } else xmlStream.ScanEndElementGT();
					}
				} // end scan element

				xmlStream._itemCount -= 1; xmlStream.SkipSpace(); xmlStream._itemCount += 1; xmlStream._itemStack[xmlStream._itemCount] = "VARIATION-POINT"; xmlStream.EnsureSpareCapacity( 17 );
				if( IsAt( xmlStream, 0, "<VARIATION-POINT" ) && xmlStream.CheckCapacity( (UInt32)16 ) )
				{
					xmlStream.m_nPos += 16;
					bool ifnd;
					elem.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml( xmlStream, out ifnd ); if( ifnd )
					{
						xmlStream.EnsureSpareCapacity( 18 );
						if( !IsAt( xmlStream, 0, "</VARIATION-POINT" ) )
							xmlStream.ExceptionEndTag( "VARIATION-POINT" );
						xmlStream.m_nPos += 17; if( IsAt( xmlStream, 0, ">" ) ) { xmlStream.m_nPos += 1; } else xmlStream.ScanEndElementGT();
					}
				} // end scan element

				// STIMULUS-REF, RESPONSE-REF and SEGMENT-REFS all have 12-character names, which
				// is why they share capacities of 14 and 15 and offsets of 13 and 14.
				xmlStream._itemCount -= 1; xmlStream.SkipSpace(); xmlStream._itemCount += 1; xmlStream._itemStack[xmlStream._itemCount] = "STIMULUS-REF"; xmlStream.EnsureSpareCapacity( 14 );
				if( IsAt( xmlStream, 0, "<STIMULUS-REF" ) && xmlStream.CheckCapacity( (UInt32)13 ) )
				{
					xmlStream.m_nPos += 13;
					bool ifnd;
					elem.m_STIMULUS_REF = TIMING_DESCRIPTION_EVENT_CHAINSTIMULUS_REF.FromXml( xmlStream, out ifnd ); if( ifnd )
					{
						xmlStream.EnsureSpareCapacity( 15 );
						if( !IsAt( xmlStream, 0, "</STIMULUS-REF" ) ) xmlStream.ExceptionEndTag( "STIMULUS-REF" );
						xmlStream.m_nPos += 14; if( IsAt( xmlStream, 0, ">" ) ) { xmlStream.m_nPos += 1; } else xmlStream.ScanEndElementGT();
					}
				} // end scan element

				xmlStream._itemCount -= 1; xmlStream.SkipSpace(); xmlStream._itemCount += 1; xmlStream._itemStack[xmlStream._itemCount] = "RESPONSE-REF"; xmlStream.EnsureSpareCapacity( 14 );
				if( IsAt( xmlStream, 0, "<RESPONSE-REF" ) && xmlStream.CheckCapacity( (UInt32)13 ) )
				{
					xmlStream.m_nPos += 13;
					bool ifnd;
					elem.m_RESPONSE_REF = TIMING_DESCRIPTION_EVENT_CHAINRESPONSE_REF.FromXml( xmlStream, out ifnd ); if( ifnd )
					{
						xmlStream.EnsureSpareCapacity( 15 );
						if( !IsAt( xmlStream, 0, "</RESPONSE-REF" ) ) xmlStream.ExceptionEndTag( "RESPONSE-REF" );
						xmlStream.m_nPos += 14; if( IsAt( xmlStream, 0, ">" ) ) { xmlStream.m_nPos += 1; } else xmlStream.ScanEndElementGT();
					}
				} // end scan element

				xmlStream._itemCount -= 1; xmlStream.SkipSpace(); xmlStream._itemCount += 1; xmlStream._itemStack[xmlStream._itemCount] = "SEGMENT-REFS"; xmlStream.EnsureSpareCapacity( 14 );
				if( IsAt( xmlStream, 0, "<SEGMENT-REFS" ) && xmlStream.CheckCapacity( (UInt32)13 ) )
				{
					xmlStream.m_nPos += 13;
					bool ifnd;
					// SEGMENT-REFS is parsed through mzm, not FromXml, but it follows the same
					// contract: it returns the child and sets ifnd.
					elem.m_SEGMENT_REFS = TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFS.mzm( xmlStream, out ifnd ); if( ifnd )
					{
						xmlStream.EnsureSpareCapacity( 15 );
						if( !IsAt( xmlStream, 0, "</SEGMENT-REFS" ) ) xmlStream.ExceptionEndTag( "SEGMENT-REFS" );
						xmlStream.m_nPos += 14; if( IsAt( xmlStream, 0, ">" ) ) { xmlStream.m_nPos += 1; } else xmlStream.ScanEndElementGT();
					}
				} // end scan element

				// The final pop returns _itemCount to its value on entry, so the caller's item
				// stack is unchanged.
				xmlStream._itemCount -= 1; xmlStream.SkipSpace();
			} // if bScanEndTag
			else xmlStream.SkipSpace();
			return elem;
		} // FromXml fn
	}
}
