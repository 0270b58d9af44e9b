/*
 * Reads and writes an XML element that has optional S and T attributes and an ordered list of
 * child values, each of one of five element kinds. ToXml writes the start tag and the attributes,
 * then writes each child through that child's own ToXml, and ends with a closing tag. FromXml
 * builds a scanner over the text and passes it to FromXmlInternal. FromXmlInternal first loops
 * over the attributes, then loops over child elements until none of the five tags matches. The
 * nested FromXmlInternal calls share the scanner's position (lengthDone). Each one reports through
 * its out flag whether its caller must still consume a separate closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_VALUES;
namespace ValreRex.ASLL
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.Design;

	using ValreRex.Xml.Helper;


	public partial class SW_VALUES : ARObjectBase
	{
		#region Members
		/// <summary>
		/// Holds the children in document order. It stays null when the element had no recognized
		/// children, and a null list is written as an element with no children.
		/// </summary>
		protected List<ARObjectBase> m_Choice;
		#endregion Members
		
		#region Properties
		
		public List<ARObjectBase> Choice {
			get {
				return m_Choice;
			}
			set {
				m_Choice = value;
			}
		}
		#endregion Properties
		
		#region Methods
		
		/// <summary>Serialize this SW_VALUES to XML format.</summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ModuleLicense.Check.GetModul();

			ToXmlInternal( sbXml, sTag, sType);
			// The line break is written here after the closing tag, not in ToXmlInternal. So every
			// element written through ToXml, including each child below, ends its own line.
			sbXml.Write( '\x0D', '\x0A' );
		}
		
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This size estimate is reserved before writing: fixed allowances plus eight per
			// character of S and T. For example, tag "SW-VALUES" (9 chars) with S null and T "ab"
			// gives 5+9+5+0+5+16+9+12 = 61.
			Int32 nTagSetSize = 5 + sTag.Length + 5 + ( (null == m_S) ? 0 : m_S.Length << 3 ) + 5 + ( (null == m_T) ? 0 : m_T.Length << 3 ) + 9 + 12;
			sbXml.AdjustArrayContent_Setsize_CondAt16Byte( (UInt32)nTagSetSize );
			
			sbXml.Write( '<' );
			sbXml.Write( sTag );
			
			// When the caller passes a type name other than this element's own, the xsi:type
			// attribute records the actual type. Each child below is passed its own type name, so
			// it gets no such attribute.
			if ( "SW-VALUES" != sType ) {
				sbXml.Write( " xsi:type=\"SW-VALUES\"" );
			}
			if ( null != m_S ) {
				sbXml.Write( " S=\"" );
				sbXml.WriteEscaped( m_S );
				sbXml.Write( '"' );
			}
			if ( null != m_T ) {
				sbXml.Write( " T=\"" );
				sbXml.WriteEscaped( m_T );
				sbXml.Write( '"' );
			}
			sbXml.Write( '>', '\x0D', '\x0A' );
			
			if ( null != m_Choice ) {
				// Each item is tested against the five kinds and written under its own short tag.
				// An item of any other type produces no output.
				foreach ( ARObjectBase add in m_Choice ) {
					NUMERICAL_OR_TEXT nuot = add as NUMERICAL_OR_TEXT;
					if ( null != nuot ) { nuot.ToXml( sbXml, "VTF", "NUMERICAL-OR-TEXT" ); }
					NUMERICAL_VALUE_VARIATION_POINT nuva = add as NUMERICAL_VALUE_VARIATION_POINT;
					if ( null != nuva ) { nuva.ToXml( sbXml, "VF", "NUMERICAL-VALUE-VARIATION-POINT" ); }
					VERBATIM_STRING vest = add as VERBATIM_STRING;
					if ( null != vest ) { vest.ToXml( sbXml, "VT", "VERBATIM-STRING" ); }
					NUMERICAL_VALUE nuva_1 = add as NUMERICAL_VALUE;
					if ( null != nuva_1 ) { nuva_1.ToXml( sbXml, "V", "NUMERICAL-VALUE" ); }
					VALUE_GROUP vagr = add as VALUE_GROUP;
					if ( null != vagr ) { vagr.ToXml( sbXml, "VG", "VALUE-GROUP" ); }
				}
			}
			
			sbXml.WriteClosingTag( sTag );
		}
		
		public static SW_VALUES FromXml( string sXml )
		{
			ModuleLicense.Check.GetModul();

			// The scanner is disposed when parsing returns or throws. The end-tag flag is not
			// needed at this top level.
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "SW-VALUES", false))
			{
				bool bScanEndTag;
				return FromXmlInternal(xmlScanner, out bScanEndTag);
			}
		}
		
		internal static unsafe SW_VALUES FromXmlInternal( XmlScanner s, out bool bScanEndTag )
		{
			SW_VALUES xret = new SW_VALUES();
			
			bool bAttrib_S = false;
			bool bAttrib_T = false;
			// In the attribute loop, each pass matches at most one attribute at the current
			// position and then continues, so S and T may appear in either order. Seeing either
			// one twice throws.
			while ( true ) {
				s.OptionalEOL();
				// Two characters are enough here, because each single-letter check is one
				// four-byte read covering two characters.
				s.AdjustArrayContent_Setsize_Chars( 2 );
				s.expectedName = "S"; // this way wrong syntax can be diagnosed better
				if ( 3997779 == *(UInt32*)( s.expandableBufferLast + s.lengthDone ) ) {
					// Skips the two characters just compared, and GetUnescapedText reads the value
					// from that position.
					s.lengthDone += 2;
					if ( bAttrib_S ) {
						throw new XmlScanException( Error.AttributeSetMultipleTimes, "S", s.initialBuffer );
					}
					xret.m_S = s.GetUnescapedText();
					bAttrib_S = true;
					continue;
				}
				s.expectedName = "T"; // this way wrong syntax can be diagnosed better
				if ( 3997780 == *(UInt32*)( s.expandableBufferLast + s.lengthDone ) ) {
					s.lengthDone += 2;
					if ( bAttrib_T ) {
						throw new XmlScanException( Error.AttributeSetMultipleTimes, "T", s.initialBuffer );
					}
					xret.m_T = s.GetUnescapedText();
					bAttrib_T = true;
					continue;
				}
				// Because && binds tighter than ||, this stops on '>' alone or on '/' followed by
				// '>', which is the end of the start tag.
				if ( 62 == *(UInt16*)(s.expandableBufferLast + s.lengthDone) || 47 == *(UInt16*)(s.expandableBufferLast + s.lengthDone) && 62 == *(UInt16*)(s.expandableBufferLast + s.lengthDone + 1) ) {
					// none of the choice FOUND
					break;
				}
				// An attribute matching neither name is skipped and the loop tries again, so an
				// unknown attribute does not fail the parse.
				s.SkipInvalidAttribute();
			}
			s.expectedName = null;
			bScanEndTag = true;
			// A '>' ends the start tag and child content follows. Otherwise
			// TrySkipContentUntilTagEnd decides whether there is content and a separate closing
			// tag. Its result goes out to the caller, which looks for this element's closing tag
			// only when the result is true.
			if ( 62 == *(UInt16*)( s.expandableBufferLast + s.lengthDone ) ) {
				++s.lengthDone;
			} else {
				bScanEndTag = s.TrySkipContentUntilTagEnd();
			}
			if ( bScanEndTag ) {
				// In the child loop, each pass tries the tag names in the fixed order VTF, VF, VT,
				// V, VG and keeps the first that parses. When none matches, the loop ends with the
				// scanner left at that position.
				while ( true ) {
					s.OptionalEOL();

					ARObjectBase choice = null;

					// The expected name is pushed for error messages and popped right after the
					// attempt. This leaves the stack depth unchanged whether or not the tag
					// matched.
					++s.tokenMaskIndex;
					s.tokenMasksDef[ s.tokenMaskIndex ] = "VTF"; // this way wrong syntax can be diagnosed better
					s.AdjustArrayContent_Setsize_Chars( 5 );
					// VTF
					if ( '<' == *(UInt16*)( s.expandableBufferLast + s.lengthDone ) && 'V' == *(UInt16*)( s.expandableBufferLast + s.lengthDone + 1 ) && 5505110 == *(UInt32*)( s.expandableBufferLast + s.lengthDone + 1 ) && 70 == *(UInt16*)( s.expandableBufferLast + s.lengthDone + 3 ) && s.AdjustArrayContent_StartScan( 4 ) ) { 
						s.lengthDone += 4;
						if ( null != choice ) { throw new XmlScanException( Error.ChoiceOccuredMultipleTimes, "VTF", s.initialBuffer ); };
						bool bVTF;
						choice = NUMERICAL_OR_TEXT.FromXmlInternal(s, out bVTF);
						// A closing tag is consumed here only when the child reported a separate
						// one; a self-closed child leaves nothing to match.
						if (bVTF)
						{
							// Six characters cover the five of "</VTF" plus the '>' that may
							// follow. A mismatch throws, and a '>' that is not directly after the
							// name is left to SyncWaitEndTag.
							s.AdjustArrayContent_Setsize_Chars( 6 );
							if ( 3080252 != *(UInt32*)( s.expandableBufferLast + s.lengthDone ) || 5505110 != *(UInt32*)( s.expandableBufferLast + s.lengthDone + 2 ) || 70 != *(UInt16*)( s.expandableBufferLast + s.lengthDone + 4 ) ) {
								s.ThrowExpectedClosingTag("VTF");
							}
							s.lengthDone += 5;
							if ('>' == *(UInt16*)(s.expandableBufferLast + s.lengthDone) )
							{
								++s.lengthDone;
							}
							else
							{
								s.SyncWaitEndTag();
							}
						}
					}
					--s.tokenMaskIndex;
					// Each later alternative runs only while no earlier one has produced a child.
					if ( null == choice ) {
						++s.tokenMaskIndex;
						s.tokenMasksDef[ s.tokenMaskIndex ] = "VF"; // this way wrong syntax can be diagnosed better
						s.AdjustArrayContent_Setsize_Chars( 4 );
						// VF
						if ( '<' == *(UInt16*)( s.expandableBufferLast + s.lengthDone ) && 4587606 == *(UInt32*)( s.expandableBufferLast + s.lengthDone + 1 ) && s.AdjustArrayContent_StartScan( 3 ) ) { 
							s.lengthDone += 3;
							if ( null != choice ) { throw new XmlScanException( Error.ChoiceOccuredMultipleTimes, "VF", s.initialBuffer ); };
							bool bVF;
							choice = NUMERICAL_VALUE_VARIATION_POINT.FromXmlInternal(s, out bVF);
							if (bVF)
							{
								s.AdjustArrayContent_Setsize_Chars( 5 );
								if ( 3080252 != *(UInt32*)( s.expandableBufferLast + s.lengthDone ) || 4587606 != *(UInt32*)( s.expandableBufferLast + s.lengthDone + 2 ) ) {
									s.ThrowExpectedClosingTag("VF");
								}
								s.lengthDone += 4;
								if ('>' == *(UInt16*)(s.expandableBufferLast + s.lengthDone) )
								{
									++s.lengthDone;
								}
								else
								{
									s.SyncWaitEndTag();
								}
							}
						}
						--s.tokenMaskIndex;
					}
					if ( null == choice ) {
						++s.tokenMaskIndex;
						s.tokenMasksDef[ s.tokenMaskIndex ] = "VT"; // this way wrong syntax can be diagnosed better
						s.AdjustArrayContent_Setsize_Chars( 4 );
						// VT
						if ( '<' == *(UInt16*)( s.expandableBufferLast + s.lengthDone ) && 5505110 == *(UInt32*)( s.expandableBufferLast + s.lengthDone + 1 ) && s.AdjustArrayContent_StartScan( 3 ) ) { 
							s.lengthDone += 3;
							if ( null != choice ) { throw new XmlScanException( Error.ChoiceOccuredMultipleTimes, "VT", s.initialBuffer ); };
							bool bVT;
							choice = VERBATIM_STRING.FromXmlInternal(s, out bVT);
							if (bVT)
							{
								s.AdjustArrayContent_Setsize_Chars( 5 );
								if ( 3080252 != *(UInt32*)( s.expandableBufferLast + s.lengthDone ) || 5505110 != *(UInt32*)( s.expandableBufferLast + s.lengthDone + 2 ) ) {
									s.ThrowExpectedClosingTag("VT");
								}
								s.lengthDone += 4;
								if ('>' == *(UInt16*)(s.expandableBufferLast + s.lengthDone) )
								{
									++s.lengthDone;
								}
								else
								{
									s.SyncWaitEndTag();
								}
							}
						}
						--s.tokenMaskIndex;
					}
					if ( null == choice ) {
						++s.tokenMaskIndex;
						s.tokenMasksDef[ s.tokenMaskIndex ] = "V"; // this way wrong syntax can be diagnosed better
						s.AdjustArrayContent_Setsize_Chars( 3 );
						// V
						if ( '<' == *(UInt16*)( s.expandableBufferLast + s.lengthDone ) && 'V' == *(UInt16*)( s.expandableBufferLast + s.lengthDone + 1 ) && s.AdjustArrayContent_StartScan( 2 ) ) { 
							s.lengthDone += 2;
							if ( null != choice ) { throw new XmlScanException( Error.ChoiceOccuredMultipleTimes, "V", s.initialBuffer ); };
							bool bV;
							choice = NUMERICAL_VALUE.FromXmlInternal(s, out bV);
							if (bV)
							{
								s.AdjustArrayContent_Setsize_Chars( 4 );
								if ( 3080252 != *(UInt32*)( s.expandableBufferLast + s.lengthDone ) || 86 != *(UInt16*)( s.expandableBufferLast + s.lengthDone + 2 ) ) {
									s.ThrowExpectedClosingTag("V");
								}
								s.lengthDone += 3;
								if ('>' == *(UInt16*)(s.expandableBufferLast + s.lengthDone) )
								{
									++s.lengthDone;
								}
								else
								{
									s.SyncWaitEndTag();
								}
							}
						}
						--s.tokenMaskIndex;
					}
					if ( null == choice ) {
						++s.tokenMaskIndex;
						s.tokenMasksDef[ s.tokenMaskIndex ] = "VG"; // this way wrong syntax can be diagnosed better
						s.AdjustArrayContent_Setsize_Chars( 4 );
						// VG
						if ( '<' == *(UInt16*)( s.expandableBufferLast + s.lengthDone ) && 4653142 == *(UInt32*)( s.expandableBufferLast + s.lengthDone + 1 ) && s.AdjustArrayContent_StartScan( 3 ) ) { 
							s.lengthDone += 3;
							if ( null != choice ) { throw new XmlScanException( Error.ChoiceOccuredMultipleTimes, "VG", s.initialBuffer ); };
							bool bVG;
							choice = VALUE_GROUP.FromXmlInternal(s, out bVG);
							if (bVG)
							{
								s.AdjustArrayContent_Setsize_Chars( 5 );
								if ( 3080252 != *(UInt32*)( s.expandableBufferLast + s.lengthDone ) || 4653142 != *(UInt32*)( s.expandableBufferLast + s.lengthDone + 2 ) ) {
									s.ThrowExpectedClosingTag("VG");
								}
								s.lengthDone += 4;
								if ('>' == *(UInt16*)(s.expandableBufferLast + s.lengthDone) )
								{
									++s.lengthDone;
								}
								else
								{
									s.SyncWaitEndTag();
								}
							}
						}
						--s.tokenMaskIndex;
					}
					
					// When no tag matched on this pass, the element has no further children.
					if (null == choice) {
						break;
					}
					
					if ( null == xret.m_Choice )
						xret.m_Choice = new List<ARObjectBase>();
					xret.m_Choice.Add( choice );
				}
				
				if ( null != xret.m_Choice ) {
					// TrimExcess drops the spare capacity left over from growing the list while
					// adding.
					xret.m_Choice.TrimExcess();
				}
				s.OptionalEOL();
			} else {
				s.OptionalEOL();
			}
			
			return xret;
		}
		#endregion Methods
	}
}
