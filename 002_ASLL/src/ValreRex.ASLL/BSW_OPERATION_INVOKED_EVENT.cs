/*
 * Converts one BSW-OPERATION-INVOKED-EVENT element between an object and XML text, in both
 * directions. ToXml writes the start tag with the optional S, T and UUID attributes, then each
 * non-null child in a fixed order, then the end tag. FromXml opens a Native.XmlStreamScanner on a
 * string and hands it to bmv, which reads the attributes and then the children in that same fixed
 * order by comparing raw bytes at the scanner's cursor. Both directions share the child fields,
 * some declared here and some inherited through ARIdentifiable, and a null field means the element
 * is absent. Because bmv matches children only in sequence, the write order and the read order
 * must stay the same for output to read back.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_OPERATION_INVOKED_EVENT;
using System;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds seven child elements of its own to the inherited fields (S, T, UUID, SHORT-NAME,
	/// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS), and is filled either
	/// through the accessors or by bmv.
	/// </summary>
	public class BSW_OPERATION_INVOKED_EVENT : ARIdentifiable
	{
		#region Members
		/// <summary>
		/// Each child field stays null until it is set through its accessor or by bmv; ToXml skips
		/// null fields, and bmv leaves a field null when its element is absent.
		/// </summary>
		protected BSW_OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected BSW_OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;
		protected BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFS m_CONTEXT_LIMITATION_REFS;
		protected BSW_OPERATION_INVOKED_EVENTDISABLED_IN_MODE_IREFS m_DISABLED_IN_MODE_IREFS;
		protected BSW_OPERATION_INVOKED_EVENTSTARTS_ON_EVENT_REF m_STARTS_ON_EVENT_REF;
		/// <summary>
		/// VARIATION_POINT is the one field declared here whose type does not carry the
		/// BSW_OPERATION_INVOKED_EVENT prefix; it is written and read under the tag
		/// VARIATION-POINT.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		protected BSW_OPERATION_INVOKED_EVENTENTRY_REF m_ENTRY_REF;
		#endregion
		#region Accessors
		/// <summary>
		/// The accessors read and write the fields directly with no checks, so assigning null drops
		/// that child from the next ToXml output.
		/// </summary>
		public BSW_OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
		public BSW_OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF { get { return m_ACTIVATION_REASON_REPRESENTATION_REF; } set { m_ACTIVATION_REASON_REPRESENTATION_REF = value; } }
		public BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFS CONTEXT_LIMITATION_REFS { get { return m_CONTEXT_LIMITATION_REFS; } set { m_CONTEXT_LIMITATION_REFS = value; } }
		public BSW_OPERATION_INVOKED_EVENTDISABLED_IN_MODE_IREFS DISABLED_IN_MODE_IREFS { get { return m_DISABLED_IN_MODE_IREFS; } set { m_DISABLED_IN_MODE_IREFS = value; } }
		public BSW_OPERATION_INVOKED_EVENTSTARTS_ON_EVENT_REF STARTS_ON_EVENT_REF { get { return m_STARTS_ON_EVENT_REF; } set { m_STARTS_ON_EVENT_REF = value; } }
		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
		public BSW_OPERATION_INVOKED_EVENTENTRY_REF ENTRY_REF { get { return m_ENTRY_REF; } set { m_ENTRY_REF = value; } }
		#endregion
		#region Methods
		/// <summary>
		/// Writes the whole element through the internal writer and then one line break; sTag is
		/// the element name to emit, and sType is compared with this element's own type name to
		/// decide whether to add xsi:type.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Runs before any output is produced, which is also the first step FromXml takes.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			
			__n2db1beb22c24b1d2b270bcc3( sbXml, sTag, sType );
			
			// One CrLf after the root node.
			sbXml.Append( (char)'\r' );
			// Only ToXml appends this CR LF pair; the internal writer stops right after the end
			// tag, so a caller that uses it directly gets no trailing line break from it.
			sbXml.Append( (char)'\n' );
		}
		
		/// <summary>
		/// Writes the start tag, attributes, children and end tag into sbXml. sTag must not be
		/// null, because its Length is read in the first statement.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Computes a minimum char count for the start tag. The 5 ahead of m_S matches ' S="'
			// plus its closing quote, the next 5 does the same for T, and the 8 ahead of m_UUID
			// matches ' UUID="' plus its quote; each value char counts 8 so that escaped values
			// still fit. Example: a 27-char sTag, no S or T and a 4-char UUID give
			// 5+27+5+5+8+32+27+12 = 121.
			int c = 5 + sTag.Length + 5 + ( m_S != null ? m_S.Length * 8 : 0 ) + 5 + ( m_T != null ? m_T.Length * 8 : 0 ) + 8 + ( m_UUID != null ? m_UUID.Length * 8 : 0 ) + 27 +12 ;
						
			// Reserves the whole count in one call before anything is appended.
			sbXml.Require_CharAtLeast( (uint)c );
			
			sbXml.Append( (char)'<' );
			sbXml.Append( sTag );
			// Emits xsi:type only when sType differs from BSW-OPERATION-INVOKED-EVENT, for example
			// when the caller passes another type name for this slot; a matching sType leaves the
			// tag without the attribute.
			if ( sType != "BSW-OPERATION-INVOKED-EVENT" ) sbXml.Append( " xsi:type=\"BSW-OPERATION-INVOKED-EVENT\"" );
			// Attribute values go through Append_Escaped, while the names and quotes are appended
			// raw; a null value omits the attribute entirely.
			if ( m_S != null ) { sbXml.Append( " S=\"" ); sbXml.Append_Escaped( m_S ); sbXml.Append( '\"' ); }
			if ( m_T != null ) { sbXml.Append( " T=\"" ); sbXml.Append_Escaped( m_T ); sbXml.Append( '\"' ); }
			if ( m_UUID != null ) { sbXml.Append( " UUID=\"" ); sbXml.Append_Escaped( m_UUID ); sbXml.Append( '\"' ); }
			// This three-char overload closes the start tag and begins a new line before the first
			// child.
			sbXml.Append( '>', '\r', '\n' );
			// Children follow in the exact order bmv tests for them. SHORT-NAME is skipped when
			// null like the rest, but bmv throws when it is missing from an element with content,
			// so it must be set for the output to read back.
			if(m_SHORT_NAME!=null) m_SHORT_NAME.ToXml(sbXml , "SHORT-NAME","IDENTIFIER");	/* Type: IDENTIFIER */ 
			// Four children (SHORT-NAME-FRAGMENTS, ANNOTATIONS, CONTEXT-LIMITATION-REFS,
			// DISABLED-IN-MODE-IREFS) are written with a tag only; the others also get a type
			// name.
			if(m_SHORT_NAME_FRAGMENTS!=null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml , "SHORT-NAME-FRAGMENTS");	/* Type: BSW_OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS */ 
			if(m_LONG_NAME!=null) m_LONG_NAME.ToXml(sbXml , "LONG-NAME","MULTILANGUAGE-LONG-NAME");	/* Type: MULTILANGUAGE_LONG_NAME */ 
			if(m_DESC!=null) m_DESC.ToXml(sbXml , "DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");	/* Type: MULTI_LANGUAGE_OVERVIEW_PARAGRAPH */ 
			if(m_CATEGORY!=null) m_CATEGORY.ToXml(sbXml , "CATEGORY","CATEGORY-STRING");	/* Type: CATEGORY_STRING */ 
			if(m_ADMIN_DATA!=null) m_ADMIN_DATA.ToXml(sbXml , "ADMIN-DATA","ADMIN-DATA");	/* Type: ADMIN_DATA */ 
			if(m_INTRODUCTION!=null) m_INTRODUCTION.ToXml(sbXml , "INTRODUCTION","DOCUMENTATION-BLOCK");	/* Type: DOCUMENTATION_BLOCK */ 
			if(m_ANNOTATIONS!=null) m_ANNOTATIONS.ToXml(sbXml , "ANNOTATIONS");	/* Type: ANNOTATIONS */ 
			// The type names passed for the prefixed children are BSW-OPERATION-INVOKED-EVENT
			// joined to the child tag, mirroring their class names.
			if(m_ACTIVATION_REASON_REPRESENTATION_REF!=null) m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml , "ACTIVATION-REASON-REPRESENTATION-REF","BSW-OPERATION-INVOKED-EVENTACTIVATION-REASON-REPRESENTATION-REF");	/* Type: BSW_OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF */ 
			if(m_CONTEXT_LIMITATION_REFS!=null) m_CONTEXT_LIMITATION_REFS.ToXml(sbXml , "CONTEXT-LIMITATION-REFS");	/* Type: BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFS */ 
			if(m_DISABLED_IN_MODE_IREFS!=null) m_DISABLED_IN_MODE_IREFS.ToXml(sbXml , "DISABLED-IN-MODE-IREFS");	/* Type: BSW_OPERATION_INVOKED_EVENTDISABLED_IN_MODE_IREFS */ 
			if(m_STARTS_ON_EVENT_REF!=null) m_STARTS_ON_EVENT_REF.ToXml(sbXml , "STARTS-ON-EVENT-REF","BSW-OPERATION-INVOKED-EVENTSTARTS-ON-EVENT-REF");	/* Type: BSW_OPERATION_INVOKED_EVENTSTARTS_ON_EVENT_REF */ 
			if(m_VARIATION_POINT!=null) m_VARIATION_POINT.ToXml(sbXml , "VARIATION-POINT","VARIATION-POINT");	/* Type: VARIATION_POINT */ 
			if(m_ENTRY_REF!=null) m_ENTRY_REF.ToXml(sbXml , "ENTRY-REF","BSW-OPERATION-INVOKED-EVENTENTRY-REF");	/* Type: BSW_OPERATION_INVOKED_EVENTENTRY_REF */ 
			// Closes the element with the same sTag used for the start tag, after the last child.
			sbXml.Append_EndTag( sTag );
		}
		#endregion
		#region Scanner
		/// <summary>
		/// Parses a string that holds one element expected under the root name
		/// BSW-OPERATION-INVOKED-EVENT. The using block disposes the reader even when bmv throws.
		/// </summary>
		public static BSW_OPERATION_INVOKED_EVENT FromXml( string sXml )
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using( XmlStreamReader x = new XmlStreamReader( sXml, "BSW-OPERATION-INVOKED-EVENT", false ) )
			{
				// The out flag from bmv is discarded, so this method does not match the root's
				// closing tag itself.
				bool b; return bmv( x, out b );
			}
		}
		
		/// <summary>
		/// Parses from a cursor placed inside the start tag, at the attribute list, just as the
		/// child calls below place the cursor after a tag name before calling their parsers. It
		/// reads the attributes up to '&gt;' or '/&gt;' and then, only when the element has
		/// content, the children in fixed order. bScanEndTag tells the caller whether a closing tag
		/// for this element follows, and that closing tag is left unread. The unsafe context covers
		/// the byte reads through s.p.
		/// </summary>
		internal static unsafe BSW_OPERATION_INVOKED_EVENT bmv( XmlStreamReader s, out bool bScanEndTag )
		{
			// All fields start null; only the attributes and children found below get set.
			BSW_OPERATION_INVOKED_EVENT t = new BSW_OPERATION_INVOKED_EVENT();
			// There is one flag per known attribute, used to reject a second occurrence of the
			// same name.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			// Each pass consumes one known attribute, skips one unknown attribute, or breaks at
			// the end of the start tag; the only other way out is an exception.
			while( true )
			{
				s.SkipWhiteSpaces();
				s.Require_CharAtLeast( 5 );	// A minimum of 5 chars are required in order for this code to work properly.
				// Records which attribute is being tried at each test; it is reset to null once
				// the loop ends.
				s.__Diagnostics_CurrentElement = "S";
				// The name must be followed directly by '=': both "S =" and "SX=" fail this test
				// and end up in SkipUnknownAttribute.
				if ( s.p[ s.iCur ] == (byte)'S' && s.p[ s.iCur + 1 ] == (byte)'=' )
				{
					s.iCur += 2;	// As stated just above, at least 5 chars are available in the buffer.
					// The duplicate check runs after the cursor has moved past "S=", and it throws
					// with the attribute name and the source text.
					if( bS ) throw new XmlScanException( Error.XmlStreamReader_SameTagCannotBeFoundTwice, "S", s.sXml );
					// The result of rm becomes m_S, and the flag is set only after that call
					// returns.
					t.m_S = s.rm();
					bS = true;
					continue;
				}
				s.__Diagnostics_CurrentElement = "T";
				if ( s.p[ s.iCur ] == (byte)'T' && s.p[ s.iCur + 1 ] == (byte)'=' )
				{
					s.iCur += 2;	// As stated just above, at least 5 chars are available in the buffer.
					if( bT ) throw new XmlScanException( Error.XmlStreamReader_SameTagCannotBeFoundTwice, "T", s.sXml );
					t.m_T = s.rm();
					bT = true;
					continue;
				}
				s.__Diagnostics_CurrentElement = "UUID";
				// UUID needs all five tested bytes, which is why each pass demands 5 available
				// chars.
				if ( s.p[ s.iCur ] == (byte)'U' && s.p[ s.iCur + 1 ] == (byte)'U' && s.p[ s.iCur + 2 ] == (byte)'I' && s.p[ s.iCur + 3 ] == (byte)'D' && s.p[ s.iCur + 4 ] == (byte)'=' )
				{
					s.iCur += 5;	// As stated just above, at least 5 chars are available in the buffer.
					if( bUUID ) throw new XmlScanException( Error.XmlStreamReader_SameTagCannotBeFoundTwice, "UUID", s.sXml );
					t.m_UUID = s.rm();
					bUUID = true;
					continue;
				}
				// Reading iCur + 1 to find '/>' stays within the 5 chars required above.
				if ( s.p[ s.iCur ] == (byte)'>' || ( s.p[ s.iCur ] == (byte)'/' && s.p[ s.iCur + 1 ] == (byte)'>' ))
					break;
				// Every other name is passed over, e.g. "SX=", whose second byte is not '='; the
				// loop then tests again at the new position.
				s.SkipUnknownAttribute();
			}
			s.__Diagnostics_CurrentElement = null;
			
			// true means content and a closing tag follow this start tag.
			bScanEndTag = true;	// By default.
			// After '>' the flag stays true; otherwise the cursor sits on '/>' and the result of
			// ScanUntilEndOfTag sets the flag.
			if ( s.p[ s.iCur ] == (byte)'>' ) s.iCur++;
			else bScanEndTag = s.ScanUntilEndOfTag();
			
			// Children are read only when the start tag ended with '>' or when ScanUntilEndOfTag
			// returned true.
			if (bScanEndTag)
			{
				s.SkipWhiteSpaces();
				// Each child block pushes its tag onto aTagNestingLevel one level down and pops it
				// with iLevel-- afterwards, so the level returns to its entry value whether or not
				// the child was present.
				s.iLevel++;
				s.aTagNestingLevel[ s.iLevel ] = "SHORT-NAME";
				// 12 is the 11 bytes of "<SHORT-NAME" plus offset 11, the position passed to
				// ScanTagStart.
				s.Require_CharAtLeast( 12 );	// A minimum of 12 chars are required in order for this code to work properly.
				// The 11 bytes alone would also match the front of "<SHORT-NAME-FRAGMENTS", so
				// telling the two apart depends on ScanTagStart(11).
				if (s.p[ s.iCur ] == (byte)'<' && s.p[ s.iCur + 1 ] == (byte)'S' && s.p[ s.iCur + 2 ] == (byte)'H' && s.p[ s.iCur + 3 ] == (byte)'O' && s.p[ s.iCur + 4 ] == (byte)'R' && s.p[ s.iCur + 5 ] == (byte)'T' && s.p[ s.iCur + 6 ] == (byte)'-' && s.p[ s.iCur + 7 ] == (byte)'N' && s.p[ s.iCur + 8 ] == (byte)'A' && s.p[ s.iCur + 9 ] == (byte)'M' && s.p[ s.iCur + 10 ] == (byte)'E' && s.ScanTagStart(11))
				{
					// Moves past '<' and the name so the child parser starts right after the tag
					// name, the same place where bmv itself starts.
					s.iCur+=11;
					bool bScanEndTagOfIDENTIFIER;
					// The child parser's out flag says whether a "</SHORT-NAME" must be matched
					// here.
					t.m_SHORT_NAME =  IDENTIFIER.aed( s, out bScanEndTagOfIDENTIFIER );
					if( bScanEndTagOfIDENTIFIER )
					{	
						// 13 is the 12 bytes of "</SHORT-NAME" plus the byte after them, which is
						// read below to look for '>'.
						s.Require_CharAtLeast( 13 );	// A minimum of 13 chars are required in order for this code to work properly.
						// Any byte difference, including a difference of case, raises an error
						// naming SHORT-NAME.
						if ( s.p[ s.iCur + 0 ] != (byte)'<' || s.p[ s.iCur + 1 ] != (byte)'/' || s.p[ s.iCur + 2 ] != (byte)'S' || s.p[ s.iCur + 3 ] != (byte)'H' || s.p[ s.iCur + 4 ] != (byte)'O' || s.p[ s.iCur + 5 ] != (byte)'R' || s.p[ s.iCur + 6 ] != (byte)'T' || s.p[ s.iCur + 7 ] != (byte)'-' || s.p[ s.iCur + 8 ] != (byte)'N' || s.p[ s.iCur + 9 ] != (byte)'A' || s.p[ s.iCur + 10 ] != (byte)'M' || s.p[ s.iCur + 11 ] != (byte)'E' ) s.RaiseExceptionOnUnexpectedCaseSensitiveString( "SHORT-NAME" );
						s.iCur += 12;	// As stated just above, at least 13 chars are available in the buffer.
						// A '>' directly after the name is consumed here; any other byte at that
						// spot is left to ScanOverGeneric.
						if (s.p[ s.iCur ] == (byte)'>')
						{
							s.iCur++;
						}
						else
						{
							s.ScanOverGeneric();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws; every later block simply
					// leaves its field null.
					throw new XmlScanException( Error.XmlStreamReader_MissingXmlBlock, "SHORT-NAME", s.sXml );
				}
				// The level is popped even when the child parser reported no closing tag.
				s.iLevel--;
				s.SkipWhiteSpaces();
				s.iLevel++;
				// "<SHORT-NAME-FRAGMENTS" is 21 bytes, so 22 are required, ScanTagStart gets 21,
				// and the closing check compares 22 bytes after requiring 23.
				s.aTagNestingLevel[ s.iLevel ] = "SHORT-NAME-FRAGMENTS";
				s.Require_CharAtLeast( 22 );	// A minimum of 22 chars are required in order for this code to work properly.
				if (s.p[ s.iCur ] == (byte)'<' && s.p[ s.iCur + 1 ] == (byte)'S' && s.p[ s.iCur + 2 ] == (byte)'H' && s.p[ s.iCur + 3 ] == (byte)'O' && s.p[ s.iCur + 4 ] == (byte)'R' && s.p[ s.iCur + 5 ] == (byte)'T' && s.p[ s.iCur + 6 ] == (byte)'-' && s.p[ s.iCur + 7 ] == (byte)'N' && s.p[ s.iCur + 8 ] == (byte)'A' && s.p[ s.iCur + 9 ] == (byte)'M' && s.p[ s.iCur + 10 ] == (byte)'E' && s.p[ s.iCur + 11 ] == (byte)'-' && s.p[ s.iCur + 12 ] == (byte)'F' && s.p[ s.iCur + 13 ] == (byte)'R' && s.p[ s.iCur + 14 ] == (byte)'A' && s.p[ s.iCur + 15 ] == (byte)'G' && s.p[ s.iCur + 16 ] == (byte)'M' && s.p[ s.iCur + 17 ] == (byte)'E' && s.p[ s.iCur + 18 ] == (byte)'N' && s.p[ s.iCur + 19 ] == (byte)'T' && s.p[ s.iCur + 20 ] == (byte)'S' && s.ScanTagStart(21))
				{
					s.iCur+=21;
					bool bScanEndTagOfBSW_OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS;
					t.m_SHORT_NAME_FRAGMENTS =  BSW_OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS.bmm( s, out bScanEndTagOfBSW_OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS );
					if( bScanEndTagOfBSW_OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS )
					{	
						s.Require_CharAtLeast( 23 );	// A minimum of 23 chars are required in order for this code to work properly.
						if ( s.p[ s.iCur + 0 ] != (byte)'<' || s.p[ s.iCur + 1 ] != (byte)'/' || s.p[ s.iCur + 2 ] != (byte)'S' || s.p[ s.iCur + 3 ] != (byte)'H' || s.p[ s.iCur + 4 ] != (byte)'O' || s.p[ s.iCur + 5 ] != (byte)'R' || s.p[ s.iCur + 6 ] != (byte)'T' || s.p[ s.iCur + 7 ] != (byte)'-' || s.p[ s.iCur + 8 ] != (byte)'N' || s.p[ s.iCur + 9 ] != (byte)'A' || s.p[ s.iCur + 10 ] != (byte)'M' || s.p[ s.iCur + 11 ] != (byte)'E' || s.p[ s.iCur + 12 ] != (byte)'-' || s.p[ s.iCur + 13 ] != (byte)'F' || s.p[ s.iCur + 14 ] != (byte)'R' || s.p[ s.iCur + 15 ] != (byte)'A' || s.p[ s.iCur + 16 ] != (byte)'G' || s.p[ s.iCur + 17 ] != (byte)'M' || s.p[ s.iCur + 18 ] != (byte)'E' || s.p[ s.iCur + 19 ] != (byte)'N' || s.p[ s.iCur + 20 ] != (byte)'T' || s.p[ s.iCur + 21 ] != (byte)'S' ) s.RaiseExceptionOnUnexpectedCaseSensitiveString( "SHORT-NAME-FRAGMENTS" );
						s.iCur += 22;	// As stated just above, at least 23 chars are available in the buffer.
						if (s.p[ s.iCur ] == (byte)'>')
						{
							s.iCur++;
						}
						else
						{
							s.ScanOverGeneric();
						}
					}
				}
				// Reached whether or not the fragments were found; when they are absent, only
				// whitespace has been consumed.
				s.iLevel--;
				s.SkipWhiteSpaces();
				s.iLevel++;
				// "<LONG-NAME" is 10 bytes: 11 are required, ScanTagStart gets 10, and the closing
				// check requires 12.
				s.aTagNestingLevel[ s.iLevel ] = "LONG-NAME";
				s.Require_CharAtLeast( 11 );	// A minimum of 11 chars are required in order for this code to work properly.
				if (s.p[ s.iCur ] == (byte)'<' && s.p[ s.iCur + 1 ] == (byte)'L' && s.p[ s.iCur + 2 ] == (byte)'O' && s.p[ s.iCur + 3 ] == (byte)'N' && s.p[ s.iCur + 4 ] == (byte)'G' && s.p[ s.iCur + 5 ] == (byte)'-' && s.p[ s.iCur + 6 ] == (byte)'N' && s.p[ s.iCur + 7 ] == (byte)'A' && s.p[ s.iCur + 8 ] == (byte)'M' && s.p[ s.iCur + 9 ] == (byte)'E' && s.ScanTagStart(10))
				{
					s.iCur+=10;
					bool bScanEndTagOfMULTILANGUAGE_LONG_NAME;
					t.m_LONG_NAME =  MULTILANGUAGE_LONG_NAME.aeo( s, out bScanEndTagOfMULTILANGUAGE_LONG_NAME );
					if( bScanEndTagOfMULTILANGUAGE_LONG_NAME )
					{	
						s.Require_CharAtLeast( 12 );	// A minimum of 12 chars are required in order for this code to work properly.
						if ( s.p[ s.iCur + 0 ] != (byte)'<' || s.p[ s.iCur + 1 ] != (byte)'/' || s.p[ s.iCur + 2 ] != (byte)'L' || s.p[ s.iCur + 3 ] != (byte)'O' || s.p[ s.iCur + 4 ] != (byte)'N' || s.p[ s.iCur + 5 ] != (byte)'G' || s.p[ s.iCur + 6 ] != (byte)'-' || s.p[ s.iCur + 7 ] != (byte)'N' || s.p[ s.iCur + 8 ] != (byte)'A' || s.p[ s.iCur + 9 ] != (byte)'M' || s.p[ s.iCur + 10 ] != (byte)'E' ) s.RaiseExceptionOnUnexpectedCaseSensitiveString( "LONG-NAME" );
						s.iCur += 11;	// As stated just above, at least 12 chars are available in the buffer.
						if (s.p[ s.iCur ] == (byte)'>')
						{
							s.iCur++;
						}
						else
						{
							s.ScanOverGeneric();
						}
					}
				}
				s.iLevel--;
				s.SkipWhiteSpaces();
				s.iLevel++;
				// DESC is the shortest child tag: "<DESC" is 5 bytes, needing 6, and "</DESC" plus
				// one byte makes 7.
				s.aTagNestingLevel[ s.iLevel ] = "DESC";
				s.Require_CharAtLeast( 6 );	// A minimum of 6 chars are required in order for this code to work properly.
				if (s.p[ s.iCur ] == (byte)'<' && s.p[ s.iCur + 1 ] == (byte)'D' && s.p[ s.iCur + 2 ] == (byte)'E' && s.p[ s.iCur + 3 ] == (byte)'S' && s.p[ s.iCur + 4 ] == (byte)'C' && s.ScanTagStart(5))
				{
					s.iCur+=5;
					bool bScanEndTagOfMULTI_LANGUAGE_OVERVIEW_PARAGRAPH;
					t.m_DESC =  MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa( s, out bScanEndTagOfMULTI_LANGUAGE_OVERVIEW_PARAGRAPH );
					if( bScanEndTagOfMULTI_LANGUAGE_OVERVIEW_PARAGRAPH )
					{	
						s.Require_CharAtLeast( 7 );	// A minimum of 7 chars are required in order for this code to work properly.
						if ( s.p[ s.iCur + 0 ] != (byte)'<' || s.p[ s.iCur + 1 ] != (byte)'/' || s.p[ s.iCur + 2 ] != (byte)'D' || s.p[ s.iCur + 3 ] != (byte)'E' || s.p[ s.iCur + 4 ] != (byte)'S' || s.p[ s.iCur + 5 ] != (byte)'C' ) s.RaiseExceptionOnUnexpectedCaseSensitiveString( "DESC" );
						s.iCur += 6;	// As stated just above, at least 7 chars are available in the buffer.
						if (s.p[ s.iCur ] == (byte)'>')
						{
							s.iCur++;
						}
						else
						{
							s.ScanOverGeneric();
						}
					}
				}
				s.iLevel--;
				s.SkipWhiteSpaces();
				s.iLevel++;
				// "<CATEGORY" is 9 bytes, so 10 are required here and 11 for the closing check.
				s.aTagNestingLevel[ s.iLevel ] = "CATEGORY";
				s.Require_CharAtLeast( 10 );	// A minimum of 10 chars are required in order for this code to work properly.
				if (s.p[ s.iCur ] == (byte)'<' && s.p[ s.iCur + 1 ] == (byte)'C' && s.p[ s.iCur + 2 ] == (byte)'A' && s.p[ s.iCur + 3 ] == (byte)'T' && s.p[ s.iCur + 4 ] == (byte)'E' && s.p[ s.iCur + 5 ] == (byte)'G' && s.p[ s.iCur + 6 ] == (byte)'O' && s.p[ s.iCur + 7 ] == (byte)'R' && s.p[ s.iCur + 8 ] == (byte)'Y' && s.ScanTagStart(9))
				{
					s.iCur+=9;
					bool bScanEndTagOfCATEGORY_STRING;
					t.m_CATEGORY =  CATEGORY_STRING.afb( s, out bScanEndTagOfCATEGORY_STRING );
					if( bScanEndTagOfCATEGORY_STRING )
					{	
						s.Require_CharAtLeast( 11 );	// A minimum of 11 chars are required in order for this code to work properly.
						if ( s.p[ s.iCur + 0 ] != (byte)'<' || s.p[ s.iCur + 1 ] != (byte)'/' || s.p[ s.iCur + 2 ] != (byte)'C' || s.p[ s.iCur + 3 ] != (byte)'A' || s.p[ s.iCur + 4 ] != (byte)'T' || s.p[ s.iCur + 5 ] != (byte)'E' || s.p[ s.iCur + 6 ] != (byte)'G' || s.p[ s.iCur + 7 ] != (byte)'O' || s.p[ s.iCur + 8 ] != (byte)'R' || s.p[ s.iCur + 9 ] != (byte)'Y' ) s.RaiseExceptionOnUnexpectedCaseSensitiveString( "CATEGORY" );
						s.iCur += 10;	// As stated just above, at least 11 chars are available in the buffer.
						if (s.p[ s.iCur ] == (byte)'>')
						{
							s.iCur++;
						}
						else
						{
							s.ScanOverGeneric();
						}
					}
				}
				s.iLevel--;
				s.SkipWhiteSpaces();
				s.iLevel++;
				// "<ADMIN-DATA" is 11 bytes, the same length as "<SHORT-NAME", so the counts are
				// 12 and 13 as in that block.
				s.aTagNestingLevel[ s.iLevel ] = "ADMIN-DATA";
				s.Require_CharAtLeast( 12 );	// A minimum of 12 chars are required in order for this code to work properly.
				if (s.p[ s.iCur ] == (byte)'<' && s.p[ s.iCur + 1 ] == (byte)'A' && s.p[ s.iCur + 2 ] == (byte)'D' && s.p[ s.iCur + 3 ] == (byte)'M' && s.p[ s.iCur + 4 ] == (byte)'I' && s.p[ s.iCur + 5 ] == (byte)'N' && s.p[ s.iCur + 6 ] == (byte)'-' && s.p[ s.iCur + 7 ] == (byte)'D' && s.p[ s.iCur + 8 ] == (byte)'A' && s.p[ s.iCur + 9 ] == (byte)'T' && s.p[ s.iCur + 10 ] == (byte)'A' && s.ScanTagStart(11))
				{
					s.iCur+=11;
					bool bScanEndTagOfADMIN_DATA;
					t.m_ADMIN_DATA =  ADMIN_DATA.agd( s, out bScanEndTagOfADMIN_DATA );
					if( bScanEndTagOfADMIN_DATA )
					{	
						s.Require_CharAtLeast( 13 );	// A minimum of 13 chars are required in order for this code to work properly.
						if ( s.p[ s.iCur + 0 ] != (byte)'<' || s.p[ s.iCur + 1 ] != (byte)'/' || s.p[ s.iCur + 2 ] != (byte)'A' || s.p[ s.iCur + 3 ] != (byte)'D' || s.p[ s.iCur + 4 ] != (byte)'M' || s.p[ s.iCur + 5 ] != (byte)'I' || s.p[ s.iCur + 6 ] != (byte)'N' || s.p[ s.iCur + 7 ] != (byte)'-' || s.p[ s.iCur + 8 ] != (byte)'D' || s.p[ s.iCur + 9 ] != (byte)'A' || s.p[ s.iCur + 10 ] != (byte)'T' || s.p[ s.iCur + 11 ] != (byte)'A' ) s.RaiseExceptionOnUnexpectedCaseSensitiveString( "ADMIN-DATA" );
						s.iCur += 12;	// As stated just above, at least 13 chars are available in the buffer.
						if (s.p[ s.iCur ] == (byte)'>')
						{
							s.iCur++;
						}
						else
						{
							s.ScanOverGeneric();
						}
					}
				}
				s.iLevel--;
				s.SkipWhiteSpaces();
				s.iLevel++;
				// "<INTRODUCTION" is 13 bytes, giving 14 here and 15 for the closing check.
				s.aTagNestingLevel[ s.iLevel ] = "INTRODUCTION";
				s.Require_CharAtLeast( 14 );	// A minimum of 14 chars are required in order for this code to work properly.
				if (s.p[ s.iCur ] == (byte)'<' && s.p[ s.iCur + 1 ] == (byte)'I' && s.p[ s.iCur + 2 ] == (byte)'N' && s.p[ s.iCur + 3 ] == (byte)'T' && s.p[ s.iCur + 4 ] == (byte)'R' && s.p[ s.iCur + 5 ] == (byte)'O' && s.p[ s.iCur + 6 ] == (byte)'D' && s.p[ s.iCur + 7 ] == (byte)'U' && s.p[ s.iCur + 8 ] == (byte)'C' && s.p[ s.iCur + 9 ] == (byte)'T' && s.p[ s.iCur + 10 ] == (byte)'I' && s.p[ s.iCur + 11 ] == (byte)'O' && s.p[ s.iCur + 12 ] == (byte)'N' && s.ScanTagStart(13))
				{
					s.iCur+=13;
					bool bScanEndTagOfDOCUMENTATION_BLOCK;
					t.m_INTRODUCTION =  DOCUMENTATION_BLOCK.afx( s, out bScanEndTagOfDOCUMENTATION_BLOCK );
					if( bScanEndTagOfDOCUMENTATION_BLOCK )
					{	
						s.Require_CharAtLeast( 15 );	// A minimum of 15 chars are required in order for this code to work properly.
						if ( s.p[ s.iCur + 0 ] != (byte)'<' || s.p[ s.iCur + 1 ] != (byte)'/' || s.p[ s.iCur + 2 ] != (byte)'I' || s.p[ s.iCur + 3 ] != (byte)'N' || s.p[ s.iCur + 4 ] != (byte)'T' || s.p[ s.iCur + 5 ] != (byte)'R' || s.p[ s.iCur + 6 ] != (byte)'O' || s.p[ s.iCur + 7 ] != (byte)'D' || s.p[ s.iCur + 8 ] != (byte)'U' || s.p[ s.iCur + 9 ] != (byte)'C' || s.p[ s.iCur + 10 ] != (byte)'T' || s.p[ s.iCur + 11 ] != (byte)'I' || s.p[ s.iCur + 12 ] != (byte)'O' || s.p[ s.iCur + 13 ] != (byte)'N' ) s.RaiseExceptionOnUnexpectedCaseSensitiveString( "INTRODUCTION" );
						s.iCur += 14;	// As stated just above, at least 15 chars are available in the buffer.
						if (s.p[ s.iCur ] == (byte)'>')
						{
							s.iCur++;
						}
						else
						{
							s.ScanOverGeneric();
						}
					}
				}
				s.iLevel--;
				s.SkipWhiteSpaces();
				s.iLevel++;
				// "<ANNOTATIONS" is 12 bytes, giving 13 here and 14 for the closing check.
				s.aTagNestingLevel[ s.iLevel ] = "ANNOTATIONS";
				s.Require_CharAtLeast( 13 );	// A minimum of 13 chars are required in order for this code to work properly.
				if (s.p[ s.iCur ] == (byte)'<' && s.p[ s.iCur + 1 ] == (byte)'A' && s.p[ s.iCur + 2 ] == (byte)'N' && s.p[ s.iCur + 3 ] == (byte)'N' && s.p[ s.iCur + 4 ] == (byte)'O' && s.p[ s.iCur + 5 ] == (byte)'T' && s.p[ s.iCur + 6 ] == (byte)'A' && s.p[ s.iCur + 7 ] == (byte)'T' && s.p[ s.iCur + 8 ] == (byte)'I' && s.p[ s.iCur + 9 ] == (byte)'O' && s.p[ s.iCur + 10 ] == (byte)'N' && s.p[ s.iCur + 11 ] == (byte)'S' && s.ScanTagStart(12))
				{
					s.iCur+=12;
					bool bScanEndTagOfANNOTATIONS;
					t.m_ANNOTATIONS =  ANNOTATIONS.ohw( s, out bScanEndTagOfANNOTATIONS );
					if( bScanEndTagOfANNOTATIONS )
					{	
						s.Require_CharAtLeast( 14 );	// A minimum of 14 chars are required in order for this code to work properly.
						if ( s.p[ s.iCur + 0 ] != (byte)'<' || s.p[ s.iCur + 1 ] != (byte)'/' || s.p[ s.iCur + 2 ] != (byte)'A' || s.p[ s.iCur + 3 ] != (byte)'N' || s.p[ s.iCur + 4 ] != (byte)'N' || s.p[ s.iCur + 5 ] != (byte)'O' || s.p[ s.iCur + 6 ] != (byte)'T' || s.p[ s.iCur + 7 ] != (byte)'A' || s.p[ s.iCur + 8 ] != (byte)'T' || s.p[ s.iCur + 9 ] != (byte)'I' || s.p[ s.iCur + 10 ] != (byte)'O' || s.p[ s.iCur + 11 ] != (byte)'N' || s.p[ s.iCur + 12 ] != (byte)'S' ) s.RaiseExceptionOnUnexpectedCaseSensitiveString( "ANNOTATIONS" );
						s.iCur += 13;	// As stated just above, at least 14 chars are available in the buffer.
						if (s.p[ s.iCur ] == (byte)'>')
						{
							s.iCur++;
						}
						else
						{
							s.ScanOverGeneric();
						}
					}
				}
				s.iLevel--;
				s.SkipWhiteSpaces();
				s.iLevel++;
				s.aTagNestingLevel[ s.iLevel ] = "ACTIVATION-REASON-REPRESENTATION-REF";
				// The longest child tag: "<ACTIVATION-REASON-REPRESENTATION-REF" is 37 bytes, so
				// 38 are required and ScanTagStart gets 37.
				s.Require_CharAtLeast( 38 );	// A minimum of 38 chars are required in order for this code to work properly.
				if (s.p[ s.iCur ] == (byte)'<' && s.p[ s.iCur + 1 ] == (byte)'A' && s.p[ s.iCur + 2 ] == (byte)'C' && s.p[ s.iCur + 3 ] == (byte)'T' && s.p[ s.iCur + 4 ] == (byte)'I' && s.p[ s.iCur + 5 ] == (byte)'V' && s.p[ s.iCur + 6 ] == (byte)'A' && s.p[ s.iCur + 7 ] == (byte)'T' && s.p[ s.iCur + 8 ] == (byte)'I' && s.p[ s.iCur + 9 ] == (byte)'O' && s.p[ s.iCur + 10 ] == (byte)'N' && s.p[ s.iCur + 11 ] == (byte)'-' && s.p[ s.iCur + 12 ] == (byte)'R' && s.p[ s.iCur + 13 ] == (byte)'E' && s.p[ s.iCur + 14 ] == (byte)'A' && s.p[ s.iCur + 15 ] == (byte)'S' && s.p[ s.iCur + 16 ] == (byte)'O' && s.p[ s.iCur + 17 ] == (byte)'N' && s.p[ s.iCur + 18 ] == (byte)'-' && s.p[ s.iCur + 19 ] == (byte)'R' && s.p[ s.iCur + 20 ] == (byte)'E' && s.p[ s.iCur + 21 ] == (byte)'P' && s.p[ s.iCur + 22 ] == (byte)'R' && s.p[ s.iCur + 23 ] == (byte)'E' && s.p[ s.iCur + 24 ] == (byte)'S' && s.p[ s.iCur + 25 ] == (byte)'E' && s.p[ s.iCur + 26 ] == (byte)'N' && s.p[ s.iCur + 27 ] == (byte)'T' && s.p[ s.iCur + 28 ] == (byte)'A' && s.p[ s.iCur + 29 ] == (byte)'T' && s.p[ s.iCur + 30 ] == (byte)'I' && s.p[ s.iCur + 31 ] == (byte)'O' && s.p[ s.iCur + 32 ] == (byte)'N' && s.p[ s.iCur + 33 ] == (byte)'-' && s.p[ s.iCur + 34 ] == (byte)'R' && s.p[ s.iCur + 35 ] == (byte)'E' && s.p[ s.iCur + 36 ] == (byte)'F' && s.ScanTagStart(37))
				{
					s.iCur+=37;
					bool bScanEndTagOfBSW_OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF;
					t.m_ACTIVATION_REASON_REPRESENTATION_REF =  BSW_OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF.bmn( s, out bScanEndTagOfBSW_OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF );
					if( bScanEndTagOfBSW_OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF )
					{	
						s.Require_CharAtLeast( 39 );	// A minimum of 39 chars are required in order for this code to work properly.
						if ( s.p[ s.iCur + 0 ] != (byte)'<' || s.p[ s.iCur + 1 ] != (byte)'/' || s.p[ s.iCur + 2 ] != (byte)'A' || s.p[ s.iCur + 3 ] != (byte)'C' || s.p[ s.iCur + 4 ] != (byte)'T' || s.p[ s.iCur + 5 ] != (byte)'I' || s.p[ s.iCur + 6 ] != (byte)'V' || s.p[ s.iCur + 7 ] != (byte)'A' || s.p[ s.iCur + 8 ] != (byte)'T' || s.p[ s.iCur + 9 ] != (byte)'I' || s.p[ s.iCur + 10 ] != (byte)'O' || s.p[ s.iCur + 11 ] != (byte)'N' || s.p[ s.iCur + 12 ] != (byte)'-' || s.p[ s.iCur + 13 ] != (byte)'R' || s.p[ s.iCur + 14 ] != (byte)'E' || s.p[ s.iCur + 15 ] != (byte)'A' || s.p[ s.iCur + 16 ] != (byte)'S' || s.p[ s.iCur + 17 ] != (byte)'O' || s.p[ s.iCur + 18 ] != (byte)'N' || s.p[ s.iCur + 19 ] != (byte)'-' || s.p[ s.iCur + 20 ] != (byte)'R' || s.p[ s.iCur + 21 ] != (byte)'E' || s.p[ s.iCur + 22 ] != (byte)'P' || s.p[ s.iCur + 23 ] != (byte)'R' || s.p[ s.iCur + 24 ] != (byte)'E' || s.p[ s.iCur + 25 ] != (byte)'S' || s.p[ s.iCur + 26 ] != (byte)'E' || s.p[ s.iCur + 27 ] != (byte)'N' || s.p[ s.iCur + 28 ] != (byte)'T' || s.p[ s.iCur + 29 ] != (byte)'A' || s.p[ s.iCur + 30 ] != (byte)'T' || s.p[ s.iCur + 31 ] != (byte)'I' || s.p[ s.iCur + 32 ] != (byte)'O' || s.p[ s.iCur + 33 ] != (byte)'N' || s.p[ s.iCur + 34 ] != (byte)'-' || s.p[ s.iCur + 35 ] != (byte)'R' || s.p[ s.iCur + 36 ] != (byte)'E' || s.p[ s.iCur + 37 ] != (byte)'F' ) s.RaiseExceptionOnUnexpectedCaseSensitiveString( "ACTIVATION-REASON-REPRESENTATION-REF" );
						// After moving 38 bytes, the byte tested for '>' is at offset 38, the last
						// of the 39 required.
						s.iCur += 38;	// As stated just above, at least 39 chars are available in the buffer.
						if (s.p[ s.iCur ] == (byte)'>')
						{
							s.iCur++;
						}
						else
						{
							s.ScanOverGeneric();
						}
					}
				}
				s.iLevel--;
				s.SkipWhiteSpaces();
				s.iLevel++;
				// "<CONTEXT-LIMITATION-REFS" is 24 bytes, giving 25 here and 26 for the closing
				// check.
				s.aTagNestingLevel[ s.iLevel ] = "CONTEXT-LIMITATION-REFS";
				s.Require_CharAtLeast( 25 );	// A minimum of 25 chars are required in order for this code to work properly.
				if (s.p[ s.iCur ] == (byte)'<' && s.p[ s.iCur + 1 ] == (byte)'C' && s.p[ s.iCur + 2 ] == (byte)'O' && s.p[ s.iCur + 3 ] == (byte)'N' && s.p[ s.iCur + 4 ] == (byte)'T' && s.p[ s.iCur + 5 ] == (byte)'E' && s.p[ s.iCur + 6 ] == (byte)'X' && s.p[ s.iCur + 7 ] == (byte)'T' && s.p[ s.iCur + 8 ] == (byte)'-' && s.p[ s.iCur + 9 ] == (byte)'L' && s.p[ s.iCur + 10 ] == (byte)'I' && s.p[ s.iCur + 11 ] == (byte)'M' && s.p[ s.iCur + 12 ] == (byte)'I' && s.p[ s.iCur + 13 ] == (byte)'T' && s.p[ s.iCur + 14 ] == (byte)'A' && s.p[ s.iCur + 15 ] == (byte)'T' && s.p[ s.iCur + 16 ] == (byte)'I' && s.p[ s.iCur + 17 ] == (byte)'O' && s.p[ s.iCur + 18 ] == (byte)'N' && s.p[ s.iCur + 19 ] == (byte)'-' && s.p[ s.iCur + 20 ] == (byte)'R' && s.p[ s.iCur + 21 ] == (byte)'E' && s.p[ s.iCur + 22 ] == (byte)'F' && s.p[ s.iCur + 23 ] == (byte)'S' && s.ScanTagStart(24))
				{
					s.iCur+=24;
					bool bScanEndTagOfBSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFS;
					t.m_CONTEXT_LIMITATION_REFS =  BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFS.bmq( s, out bScanEndTagOfBSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFS );
					if( bScanEndTagOfBSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFS )
					{	
						s.Require_CharAtLeast( 26 );	// A minimum of 26 chars are required in order for this code to work properly.
						if ( s.p[ s.iCur + 0 ] != (byte)'<' || s.p[ s.iCur + 1 ] != (byte)'/' || s.p[ s.iCur + 2 ] != (byte)'C' || s.p[ s.iCur + 3 ] != (byte)'O' || s.p[ s.iCur + 4 ] != (byte)'N' || s.p[ s.iCur + 5 ] != (byte)'T' || s.p[ s.iCur + 6 ] != (byte)'E' || s.p[ s.iCur + 7 ] != (byte)'X' || s.p[ s.iCur + 8 ] != (byte)'T' || s.p[ s.iCur + 9 ] != (byte)'-' || s.p[ s.iCur + 10 ] != (byte)'L' || s.p[ s.iCur + 11 ] != (byte)'I' || s.p[ s.iCur + 12 ] != (byte)'M' || s.p[ s.iCur + 13 ] != (byte)'I' || s.p[ s.iCur + 14 ] != (byte)'T' || s.p[ s.iCur + 15 ] != (byte)'A' || s.p[ s.iCur + 16 ] != (byte)'T' || s.p[ s.iCur + 17 ] != (byte)'I' || s.p[ s.iCur + 18 ] != (byte)'O' || s.p[ s.iCur + 19 ] != (byte)'N' || s.p[ s.iCur + 20 ] != (byte)'-' || s.p[ s.iCur + 21 ] != (byte)'R' || s.p[ s.iCur + 22 ] != (byte)'E' || s.p[ s.iCur + 23 ] != (byte)'F' || s.p[ s.iCur + 24 ] != (byte)'S' ) s.RaiseExceptionOnUnexpectedCaseSensitiveString( "CONTEXT-LIMITATION-REFS" );
						s.iCur += 25;	// As stated just above, at least 26 chars are available in the buffer.
						if (s.p[ s.iCur ] == (byte)'>')
						{
							s.iCur++;
						}
						else
						{
							s.ScanOverGeneric();
						}
					}
				}
				s.iLevel--;
				s.SkipWhiteSpaces();
				s.iLevel++;
				// "<DISABLED-IN-MODE-IREFS" is 23 bytes, giving 24 here and 25 for the closing
				// check.
				s.aTagNestingLevel[ s.iLevel ] = "DISABLED-IN-MODE-IREFS";
				s.Require_CharAtLeast( 24 );	// A minimum of 24 chars are required in order for this code to work properly.
				if (s.p[ s.iCur ] == (byte)'<' && s.p[ s.iCur + 1 ] == (byte)'D' && s.p[ s.iCur + 2 ] == (byte)'I' && s.p[ s.iCur + 3 ] == (byte)'S' && s.p[ s.iCur + 4 ] == (byte)'A' && s.p[ s.iCur + 5 ] == (byte)'B' && s.p[ s.iCur + 6 ] == (byte)'L' && s.p[ s.iCur + 7 ] == (byte)'E' && s.p[ s.iCur + 8 ] == (byte)'D' && s.p[ s.iCur + 9 ] == (byte)'-' && s.p[ s.iCur + 10 ] == (byte)'I' && s.p[ s.iCur + 11 ] == (byte)'N' && s.p[ s.iCur + 12 ] == (byte)'-' && s.p[ s.iCur + 13 ] == (byte)'M' && s.p[ s.iCur + 14 ] == (byte)'O' && s.p[ s.iCur + 15 ] == (byte)'D' && s.p[ s.iCur + 16 ] == (byte)'E' && s.p[ s.iCur + 17 ] == (byte)'-' && s.p[ s.iCur + 18 ] == (byte)'I' && s.p[ s.iCur + 19 ] == (byte)'R' && s.p[ s.iCur + 20 ] == (byte)'E' && s.p[ s.iCur + 21 ] == (byte)'F' && s.p[ s.iCur + 22 ] == (byte)'S' && s.ScanTagStart(23))
				{
					s.iCur+=23;
					bool bScanEndTagOfBSW_OPERATION_INVOKED_EVENTDISABLED_IN_MODE_IREFS;
					t.m_DISABLED_IN_MODE_IREFS =  BSW_OPERATION_INVOKED_EVENTDISABLED_IN_MODE_IREFS.bms( s, out bScanEndTagOfBSW_OPERATION_INVOKED_EVENTDISABLED_IN_MODE_IREFS );
					if( bScanEndTagOfBSW_OPERATION_INVOKED_EVENTDISABLED_IN_MODE_IREFS )
					{	
						s.Require_CharAtLeast( 25 );	// A minimum of 25 chars are required in order for this code to work properly.
						if ( s.p[ s.iCur + 0 ] != (byte)'<' || s.p[ s.iCur + 1 ] != (byte)'/' || s.p[ s.iCur + 2 ] != (byte)'D' || s.p[ s.iCur + 3 ] != (byte)'I' || s.p[ s.iCur + 4 ] != (byte)'S' || s.p[ s.iCur + 5 ] != (byte)'A' || s.p[ s.iCur + 6 ] != (byte)'B' || s.p[ s.iCur + 7 ] != (byte)'L' || s.p[ s.iCur + 8 ] != (byte)'E' || s.p[ s.iCur + 9 ] != (byte)'D' || s.p[ s.iCur + 10 ] != (byte)'-' || s.p[ s.iCur + 11 ] != (byte)'I' || s.p[ s.iCur + 12 ] != (byte)'N' || s.p[ s.iCur + 13 ] != (byte)'-' || s.p[ s.iCur + 14 ] != (byte)'M' || s.p[ s.iCur + 15 ] != (byte)'O' || s.p[ s.iCur + 16 ] != (byte)'D' || s.p[ s.iCur + 17 ] != (byte)'E' || s.p[ s.iCur + 18 ] != (byte)'-' || s.p[ s.iCur + 19 ] != (byte)'I' || s.p[ s.iCur + 20 ] != (byte)'R' || s.p[ s.iCur + 21 ] != (byte)'E' || s.p[ s.iCur + 22 ] != (byte)'F' || s.p[ s.iCur + 23 ] != (byte)'S' ) s.RaiseExceptionOnUnexpectedCaseSensitiveString( "DISABLED-IN-MODE-IREFS" );
						s.iCur += 24;	// As stated just above, at least 25 chars are available in the buffer.
						if (s.p[ s.iCur ] == (byte)'>')
						{
							s.iCur++;
						}
						else
						{
							s.ScanOverGeneric();
						}
					}
				}
				s.iLevel--;
				s.SkipWhiteSpaces();
				s.iLevel++;
				// "<STARTS-ON-EVENT-REF" is 20 bytes, giving 21 here and 22 for the closing check.
				s.aTagNestingLevel[ s.iLevel ] = "STARTS-ON-EVENT-REF";
				s.Require_CharAtLeast( 21 );	// A minimum of 21 chars are required in order for this code to work properly.
				if (s.p[ s.iCur ] == (byte)'<' && s.p[ s.iCur + 1 ] == (byte)'S' && s.p[ s.iCur + 2 ] == (byte)'T' && s.p[ s.iCur + 3 ] == (byte)'A' && s.p[ s.iCur + 4 ] == (byte)'R' && s.p[ s.iCur + 5 ] == (byte)'T' && s.p[ s.iCur + 6 ] == (byte)'S' && s.p[ s.iCur + 7 ] == (byte)'-' && s.p[ s.iCur + 8 ] == (byte)'O' && s.p[ s.iCur + 9 ] == (byte)'N' && s.p[ s.iCur + 10 ] == (byte)'-' && s.p[ s.iCur + 11 ] == (byte)'E' && s.p[ s.iCur + 12 ] == (byte)'V' && s.p[ s.iCur + 13 ] == (byte)'E' && s.p[ s.iCur + 14 ] == (byte)'N' && s.p[ s.iCur + 15 ] == (byte)'T' && s.p[ s.iCur + 16 ] == (byte)'-' && s.p[ s.iCur + 17 ] == (byte)'R' && s.p[ s.iCur + 18 ] == (byte)'E' && s.p[ s.iCur + 19 ] == (byte)'F' && s.ScanTagStart(20))
				{
					s.iCur+=20;
					bool bScanEndTagOfBSW_OPERATION_INVOKED_EVENTSTARTS_ON_EVENT_REF;
					t.m_STARTS_ON_EVENT_REF =  BSW_OPERATION_INVOKED_EVENTSTARTS_ON_EVENT_REF.bmt( s, out bScanEndTagOfBSW_OPERATION_INVOKED_EVENTSTARTS_ON_EVENT_REF );
					if( bScanEndTagOfBSW_OPERATION_INVOKED_EVENTSTARTS_ON_EVENT_REF )
					{	
						s.Require_CharAtLeast( 22 );	// A minimum of 22 chars are required in order for this code to work properly.
						if ( s.p[ s.iCur + 0 ] != (byte)'<' || s.p[ s.iCur + 1 ] != (byte)'/' || s.p[ s.iCur + 2 ] != (byte)'S' || s.p[ s.iCur + 3 ] != (byte)'T' || s.p[ s.iCur + 4 ] != (byte)'A' || s.p[ s.iCur + 5 ] != (byte)'R' || s.p[ s.iCur + 6 ] != (byte)'T' || s.p[ s.iCur + 7 ] != (byte)'S' || s.p[ s.iCur + 8 ] != (byte)'-' || s.p[ s.iCur + 9 ] != (byte)'O' || s.p[ s.iCur + 10 ] != (byte)'N' || s.p[ s.iCur + 11 ] != (byte)'-' || s.p[ s.iCur + 12 ] != (byte)'E' || s.p[ s.iCur + 13 ] != (byte)'V' || s.p[ s.iCur + 14 ] != (byte)'E' || s.p[ s.iCur + 15 ] != (byte)'N' || s.p[ s.iCur + 16 ] != (byte)'T' || s.p[ s.iCur + 17 ] != (byte)'-' || s.p[ s.iCur + 18 ] != (byte)'R' || s.p[ s.iCur + 19 ] != (byte)'E' || s.p[ s.iCur + 20 ] != (byte)'F' ) s.RaiseExceptionOnUnexpectedCaseSensitiveString( "STARTS-ON-EVENT-REF" );
						s.iCur += 21;	// As stated just above, at least 22 chars are available in the buffer.
						if (s.p[ s.iCur ] == (byte)'>')
						{
							s.iCur++;
						}
						else
						{
							s.ScanOverGeneric();
						}
					}
				}
				s.iLevel--;
				s.SkipWhiteSpaces();
				s.iLevel++;
				// "<VARIATION-POINT" is 16 bytes, giving 17 here and 18 for the closing check.
				s.aTagNestingLevel[ s.iLevel ] = "VARIATION-POINT";
				s.Require_CharAtLeast( 17 );	// A minimum of 17 chars are required in order for this code to work properly.
				if (s.p[ s.iCur ] == (byte)'<' && s.p[ s.iCur + 1 ] == (byte)'V' && s.p[ s.iCur + 2 ] == (byte)'A' && s.p[ s.iCur + 3 ] == (byte)'R' && s.p[ s.iCur + 4 ] == (byte)'I' && s.p[ s.iCur + 5 ] == (byte)'A' && s.p[ s.iCur + 6 ] == (byte)'T' && s.p[ s.iCur + 7 ] == (byte)'I' && s.p[ s.iCur + 8 ] == (byte)'O' && s.p[ s.iCur + 9 ] == (byte)'N' && s.p[ s.iCur + 10 ] == (byte)'-' && s.p[ s.iCur + 11 ] == (byte)'P' && s.p[ s.iCur + 12 ] == (byte)'O' && s.p[ s.iCur + 13 ] == (byte)'I' && s.p[ s.iCur + 14 ] == (byte)'N' && s.p[ s.iCur + 15 ] == (byte)'T' && s.ScanTagStart(16))
				{
					s.iCur+=16;
					bool bScanEndTagOfVARIATION_POINT;
					t.m_VARIATION_POINT =  VARIATION_POINT.afy( s, out bScanEndTagOfVARIATION_POINT );
					if( bScanEndTagOfVARIATION_POINT )
					{	
						s.Require_CharAtLeast( 18 );	// A minimum of 18 chars are required in order for this code to work properly.
						if ( s.p[ s.iCur + 0 ] != (byte)'<' || s.p[ s.iCur + 1 ] != (byte)'/' || s.p[ s.iCur + 2 ] != (byte)'V' || s.p[ s.iCur + 3 ] != (byte)'A' || s.p[ s.iCur + 4 ] != (byte)'R' || s.p[ s.iCur + 5 ] != (byte)'I' || s.p[ s.iCur + 6 ] != (byte)'A' || s.p[ s.iCur + 7 ] != (byte)'T' || s.p[ s.iCur + 8 ] != (byte)'I' || s.p[ s.iCur + 9 ] != (byte)'O' || s.p[ s.iCur + 10 ] != (byte)'N' || s.p[ s.iCur + 11 ] != (byte)'-' || s.p[ s.iCur + 12 ] != (byte)'P' || s.p[ s.iCur + 13 ] != (byte)'O' || s.p[ s.iCur + 14 ] != (byte)'I' || s.p[ s.iCur + 15 ] != (byte)'N' || s.p[ s.iCur + 16 ] != (byte)'T' ) s.RaiseExceptionOnUnexpectedCaseSensitiveString( "VARIATION-POINT" );
						s.iCur += 17;	// As stated just above, at least 18 chars are available in the buffer.
						if (s.p[ s.iCur ] == (byte)'>')
						{
							s.iCur++;
						}
						else
						{
							s.ScanOverGeneric();
						}
					}
				}
				s.iLevel--;
				s.SkipWhiteSpaces();
				s.iLevel++;
				// ENTRY-REF is the last child tested: "<ENTRY-REF" is 10 bytes, giving 11 here and
				// 12 for the closing check.
				s.aTagNestingLevel[ s.iLevel ] = "ENTRY-REF";
				s.Require_CharAtLeast( 11 );	// A minimum of 11 chars are required in order for this code to work properly.
				if (s.p[ s.iCur ] == (byte)'<' && s.p[ s.iCur + 1 ] == (byte)'E' && s.p[ s.iCur + 2 ] == (byte)'N' && s.p[ s.iCur + 3 ] == (byte)'T' && s.p[ s.iCur + 4 ] == (byte)'R' && s.p[ s.iCur + 5 ] == (byte)'Y' && s.p[ s.iCur + 6 ] == (byte)'-' && s.p[ s.iCur + 7 ] == (byte)'R' && s.p[ s.iCur + 8 ] == (byte)'E' && s.p[ s.iCur + 9 ] == (byte)'F' && s.ScanTagStart(10))
				{
					s.iCur+=10;
					bool bScanEndTagOfBSW_OPERATION_INVOKED_EVENTENTRY_REF;
					t.m_ENTRY_REF =  BSW_OPERATION_INVOKED_EVENTENTRY_REF.bmu( s, out bScanEndTagOfBSW_OPERATION_INVOKED_EVENTENTRY_REF );
					if( bScanEndTagOfBSW_OPERATION_INVOKED_EVENTENTRY_REF )
					{	
						s.Require_CharAtLeast( 12 );	// A minimum of 12 chars are required in order for this code to work properly.
						if ( s.p[ s.iCur + 0 ] != (byte)'<' || s.p[ s.iCur + 1 ] != (byte)'/' || s.p[ s.iCur + 2 ] != (byte)'E' || s.p[ s.iCur + 3 ] != (byte)'N' || s.p[ s.iCur + 4 ] != (byte)'T' || s.p[ s.iCur + 5 ] != (byte)'R' || s.p[ s.iCur + 6 ] != (byte)'Y' || s.p[ s.iCur + 7 ] != (byte)'-' || s.p[ s.iCur + 8 ] != (byte)'R' || s.p[ s.iCur + 9 ] != (byte)'E' || s.p[ s.iCur + 10 ] != (byte)'F' ) s.RaiseExceptionOnUnexpectedCaseSensitiveString( "ENTRY-REF" );
						s.iCur += 11;	// As stated just above, at least 12 chars are available in the buffer.
						if (s.p[ s.iCur ] == (byte)'>')
						{
							s.iCur++;
						}
						else
						{
							s.ScanOverGeneric();
						}
					}
				}
				// Nothing after ENTRY-REF is read here; a child that appears out of order or a
				// second time is not matched by any later test and stays at the cursor for the
				// caller.
				s.iLevel--;
				s.SkipWhiteSpaces();
			}
			else
			{
				// For a self-closing element, every child field stays null, and SHORT-NAME is not
				// demanded.
				s.SkipWhiteSpaces();
			}
			// The cursor is left after the trailing whitespace, at whatever follows this element's
			// content.
			return t;
		}
		#endregion
	} // BSW_OPERATION_INVOKED_EVENT
} // ValreRex.ASLL
