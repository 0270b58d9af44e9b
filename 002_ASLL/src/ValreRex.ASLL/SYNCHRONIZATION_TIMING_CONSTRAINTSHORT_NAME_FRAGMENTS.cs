/*
 * Three classes here read and write AUTOSAR-style XML: two list containers (SHORT-NAME-FRAGMENTS
 * and TRACE-REFS) and the TRACE-REF reference element that TRACE-REFS holds. Writing goes through
 * ToXml, which calls WriteXml and then adds CR LF; each container writes its open tag, then every
 * non-null item through that item's own ToXml, then its end tag. Reading goes from the string
 * FromXml, which wraps the text in an XmlStreamScanner, into the scanner-based FromXml, which
 * matches tags character by character while moving scanner.pos forward. Container parsers push the
 * expected child tag onto scanner.tagStack through currentSep and pop it after their loop. After a
 * child parser returns, the scanner must sit at that child's closing tag, because the container
 * matches that tag next.
 */
using ValreRex.Xml.Dialects.File_SYNCHRONIZATION_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	/// <summary>AUTOSAR class SYNCHRONIZATION_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS.</summary>
	public partial class SYNCHRONIZATION_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS
	{

        /// <summary>
        /// Stays null until the parser sees a first SHORT-NAME-FRAGMENT, so an empty container
        /// reads back as a null list, not an empty one.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}
		

		/// <summary>
		/// Writes the element and then a CR LF line break. WriteXml writes the same element without
		/// the trailing break.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
		{
			WriteXml( sbXml,sTag );
			sbXml.Write( '\r', '\n' );
		}
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
		{
			// Reserves writer space for '<', the tag, '>', CR and LF before writing. With the tag
			// "SHORT-NAME-FRAGMENTS" (20 chars) this is 25.
			int iLength = 5 + sTag.Length;
			sbXml.EnsureCapacity( unchecked((uint)iLength) );
			sbXml.Write( '<' );
			sbXml.Write( sTag );
			sbXml.Write( '>', '\r', '\n' );


			// A null list writes only the open and end tags. Null entries are skipped, so they do
			// not survive a write and read round trip.
			if ( m_SHORT_NAME_FRAGMENT != null )
			{
				foreach (SHORT_NAME_FRAGMENT loopVar in m_SHORT_NAME_FRAGMENT)
				{
					if ( loopVar != null )
					{
						loopVar.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
					}
				}
			}
			sbXml.WriteEndTag( sTag );
		}

		public static SYNCHRONIZATION_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS FromXml( string sXml )
		{
			// Parses a standalone fragment whose root element is SHORT-NAME-FRAGMENTS. The end-tag
			// flag from the inner parser is ignored here.
			using (var scanner = new global::Native.XmlStreamScanner(sXml,  "SHORT-NAME-FRAGMENTS" ,false) )
			{
				bool bScanEndTag;
				return FromXml( scanner, out bScanEndTag );
			}
		}
		/// <summary>
		/// Expects scanner.pos just past the element name, at '&gt;' or at the attributes.
		/// bScanEndTag tells the caller whether children and a closing tag follow that it must
		/// match.
		/// </summary>
		internal static unsafe SYNCHRONIZATION_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
		{
			SYNCHRONIZATION_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS value = new SYNCHRONIZATION_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS();;
			bScanEndTag = true;
			// A '>' right after the name means there are no attributes. Otherwise the attributes
			// are skipped without being stored, and the skip result decides whether content
			// follows.
			if (scanner.m_c[scanner.pos] == '>' )
			{
				++ scanner.pos;
			}
			else
			{
				bScanEndTag = scanner.SkipAttributesUntilTagEnd();
			}
			if ( bScanEndTag)
			{
				// Pushes the child tag name. This push must stay paired with the decrement after
				// the loop, or the tag stack drifts for the enclosing parsers.
				++ scanner.currentSep ;
				scanner.tagStack[scanner.currentSep ] = "SHORT-NAME-FRAGMENT";
				while (true )
				{
					scanner.Whitespace();
					// 21 chars is the 20 of "<SHORT-NAME-FRAGMENT" plus one more for the name-end
					// check at offset 20. That check stops a longer name such as
					// "<SHORT-NAME-FRAGMENTX" from matching. The comparison is case-sensitive.
					scanner.EnsureBuffer( 21 );
					if (scanner.m_c[scanner.pos]  != '<' ||
					    scanner.m_c[scanner.pos + 1]  != 'S' ||
					    scanner.m_c[scanner.pos + 2]  != 'H' ||
					    scanner.m_c[scanner.pos + 3]  != 'O' ||
					    scanner.m_c[scanner.pos + 4]  != 'R' ||
					    scanner.m_c[scanner.pos + 5]  != 'T' ||
					    scanner.m_c[scanner.pos + 6]  != '-' ||
					    scanner.m_c[scanner.pos + 7]  != 'N' ||
					    scanner.m_c[scanner.pos + 8]  != 'A' ||
					    scanner.m_c[scanner.pos + 9]  != 'M' ||
					    scanner.m_c[scanner.pos + 10]  != 'E' ||
					    scanner.m_c[scanner.pos + 11]  != '-' ||
					    scanner.m_c[scanner.pos + 12]  != 'F' ||
					    scanner.m_c[scanner.pos + 13]  != 'R' ||
					    scanner.m_c[scanner.pos + 14]  != 'A' ||
					    scanner.m_c[scanner.pos + 15]  != 'G' ||
					    scanner.m_c[scanner.pos + 16]  != 'M' ||
					    scanner.m_c[scanner.pos + 17]  != 'E' ||
					    scanner.m_c[scanner.pos + 18]  != 'N' ||
					    scanner.m_c[scanner.pos + 19]  != 'T' ||
					    !scanner.IsTagNameEnd( 20 ) )
					{
						// Anything else ends the loop, including the container's own closing tag,
						// which is left for the caller to consume.
						break;
					}
					// Steps over "<SHORT-NAME-FRAGMENT" so the child parser starts at its
					// attributes or '>'.
					scanner.pos += 20;
					if ( value.m_SHORT_NAME_FRAGMENT == null )
					{
						value.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bItemEndTag;
					value.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml( scanner, out bItemEndTag ) );
               if(bItemEndTag)
               {
						// 22 chars is the 21 of "</SHORT-NAME-FRAGMENT" plus the next char, which
						// is tested for '>' after the advance.
						scanner.EnsureBuffer( 22 );
						if (scanner.m_c[scanner.pos + 0]  != '<' ||
						    scanner.m_c[scanner.pos + 1]  != '/' ||
						    scanner.m_c[scanner.pos + 2]  != 'S' ||
						    scanner.m_c[scanner.pos + 3]  != 'H' ||
						    scanner.m_c[scanner.pos + 4]  != 'O' ||
						    scanner.m_c[scanner.pos + 5]  != 'R' ||
						    scanner.m_c[scanner.pos + 6]  != 'T' ||
						    scanner.m_c[scanner.pos + 7]  != '-' ||
						    scanner.m_c[scanner.pos + 8]  != 'N' ||
						    scanner.m_c[scanner.pos + 9]  != 'A' ||
						    scanner.m_c[scanner.pos + 10]  != 'M' ||
						    scanner.m_c[scanner.pos + 11]  != 'E' ||
						    scanner.m_c[scanner.pos + 12]  != '-' ||
						    scanner.m_c[scanner.pos + 13]  != 'F' ||
						    scanner.m_c[scanner.pos + 14]  != 'R' ||
						    scanner.m_c[scanner.pos + 15]  != 'A' ||
						    scanner.m_c[scanner.pos + 16]  != 'G' ||
						    scanner.m_c[scanner.pos + 17]  != 'M' ||
						    scanner.m_c[scanner.pos + 18]  != 'E' ||
						    scanner.m_c[scanner.pos + 19]  != 'N' ||
						    scanner.m_c[scanner.pos + 20]  != 'T' )
						{
							// A closing tag with a different name goes to ReportTagMismatch, with
							// the expected name.
							scanner.ReportTagMismatch( "SHORT-NAME-FRAGMENT" );
						}
						scanner.pos += 21;
						// A '>' directly after the name is consumed here. Any other text before
						// the close is left to ScanEndTag.
						if (scanner.m_c[scanner.pos] == '>' )
						{
							++ scanner.pos;
						}
						else
						{
							scanner.ScanEndTag();
						}
					}
					
				}
				if ( value.m_SHORT_NAME_FRAGMENT != null )
				{
					// Shrinks the list capacity to its final count once all items are read.
					value.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Pops the tag pushed before the loop and skips trailing whitespace before
				// returning to the parent.
				-- scanner.currentSep;
				scanner.Whitespace();
			}
			else
			{
				scanner.Whitespace();
			}
			return value;
		}
      
	}
        
	/// <summary>AUTOSAR class SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFSTRACE_REF.</summary>
	public class SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFSTRACE_REF : ARRefBase
	{

        /// <summary>
        /// DEST is required when reading. Its value is stored as an index into the packed DEST name
        /// table.
        /// </summary>
        protected TRACEABLE__SUBTYPES_ENUM m_DEST;
		public TRACEABLE__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}
        /// <summary>
        /// Holds the element's text content. It stays null when the element is self-closed, and the
        /// writer then puts nothing between the tags.
        /// </summary>
        protected string m_Value;
		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}
		
		/// <summary>
		/// Writes the reference element and then a CR LF line break. sType is the type name the
		/// caller expects.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType  )
		{
			WriteXml( sbXml,sTag , sType  );
			sbXml.Write( '\r', '\n' );
		}
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag , string sType)
        {
        // Estimates buffer room by adding fixed allowances for the tag, attribute names and
        // xsi:type text, plus 8 per character of each non-null inherited attribute value. For tag
        // "TRACE-REF" with all optional values null, this is 5+9+8+33+5+5+8+19+9+52+12 = 165.
        int iLength =  5 + sTag.Length + 8 + 33 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 52+12
        ;
		sbXml.EnsureCapacity( unchecked((uint)iLength) );
		sbXml.Write( '<');
		sbXml.Write( sTag );
		// The xsi:type attribute is written only when the caller expects a different type.
		// TRACE-REFS passes exactly this name, so its items never get xsi:type.
		if( sType != "SYNCHRONIZATION-TIMING-CONSTRAINTTRACE-REFSTRACE-REF" )
		{
			sbXml.Write( " xsi:type=\"SYNCHRONIZATION-TIMING-CONSTRAINTTRACE-REFSTRACE-REF\"" );
		}
		sbXml.Write( " DEST=\"" );
 		// The DEST text comes from the same packed table the reader uses, indexed by the enum
 		// value. Values of 18 or more leave the attribute as DEST="".
 		if( (int)m_DEST < 18 ) sbXml.WriteRaw( packed_SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFSTRACE_REF_DEST.items[(int)m_DEST] );
        sbXml.Write( '"' );
		// Optional attributes are written only when non-null, in the fixed order S, T, BASE,
		// BLUEPRINT-VALUE, INDEX, and escaped through WriteXmlValue.
		if ( m_S != null )
		{
			sbXml.Write( " S=\"" );
			sbXml.WriteXmlValue( m_S );
			sbXml.Write( '"' );
		}
		if ( m_T != null )
		{
			sbXml.Write( " T=\"" );
			sbXml.WriteXmlValue( m_T );
			sbXml.Write( '"' );
		}
		if ( m_BASE != null )
		{
			sbXml.Write( " BASE=\"" );
			sbXml.WriteXmlValue( m_BASE );
			sbXml.Write( '"' );
		}
		if ( m_BLUEPRINT_VALUE != null )
		{
			sbXml.Write( " BLUEPRINT-VALUE=\"" );
			sbXml.WriteXmlValue( m_BLUEPRINT_VALUE );
			sbXml.Write( '"' );
		}
		if ( m_INDEX != null )
		{
			sbXml.Write( " INDEX=\"" );
			sbXml.WriteXmlValue( m_INDEX );
			sbXml.Write( '"' );
		}
		sbXml.Write( '>' );
        if ( m_Value != null ) 
		{
			sbXml.WriteXmlValue( m_Value );
		}
		sbXml.WriteEndTag( sTag );

        }
		
		/// <summary>
		/// Parses a standalone fragment whose root element is TRACE-REF.
		/// </summary>
		public static SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFSTRACE_REF FromXml( string sXml )
		{
			using (var scanner = new global::Native.XmlStreamScanner(sXml,  "TRACE-REF" ,false) )
			{
				bool bScanEndTag;
				return FromXml( scanner, out bScanEndTag );
			}
		}
		/// <summary>
		/// Reads attributes in a loop until '&gt;' or "/&gt;", and then reads the text content.
		/// Each bHave flag records one attribute, so a repeat can be rejected and the missing
		/// required DEST can be detected.
		/// </summary>
		internal static unsafe SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFSTRACE_REF FromXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
		{
			SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFSTRACE_REF value = new SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFSTRACE_REF();;
			bool bHaveDEST = false;
			bool bHaveS = false;
			bool bHaveT = false;
			bool bHaveBASE = false;
			bool bHaveBLUEPRINT_VALUE = false;
			bool bHaveINDEX = false;
			while (true )
			{
				scanner.Whitespace();
				// 16 chars covers the longest name tested, "BLUEPRINT-VALUE=", so every comparison
				// in one pass stays inside the buffer.
				scanner.EnsureBuffer( 16 );
				scanner.attribute = "DEST";
				// A name matches only with '=' directly after it, so "DEST =" is not taken as DEST
				// and falls through to SkipAttribute.
				if (scanner.m_c[scanner.pos]  == 'D' &&
				    scanner.m_c[scanner.pos + 1]  == 'E' &&
				    scanner.m_c[scanner.pos + 2]  == 'S' &&
				    scanner.m_c[scanner.pos + 3]  == 'T' &&
				    scanner.m_c[scanner.pos + 4]  == '=' )
				{
					scanner.pos += 5;
					if ( bHaveDEST )
					{
						// A second DEST throws ERR_DUPLICATE_ATTRIBUTE with the scanner location.
						// The other attributes below follow the same rule.
						throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ERR_DUPLICATE_ATTRIBUTE, "DEST", scanner.location);
					}
					// ScanEnum returns the position of the scanned text in the packed table, which
					// is cast straight to the enum. This keeps reading consistent with the
					// writer's table lookup.
					value.m_DEST = ( TRACEABLE__SUBTYPES_ENUM) scanner.ScanEnum( packed_SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFSTRACE_REF_DEST.items );
					bHaveDEST = true;
				}
				else 
				{
					scanner.attribute = "S";
					// "S=" and "T=" are tested as two characters, so longer names that begin with
					// S or T still reach the later tests or SkipAttribute.
					if (scanner.m_c[scanner.pos]  == 'S' &&
					    scanner.m_c[scanner.pos + 1]  == '=' )
					{
						scanner.pos += 2;
						if ( bHaveS )
						{
							throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ERR_DUPLICATE_ATTRIBUTE, "S", scanner.location);
						}
						value.m_S = scanner.ScanXmlValue();
						bHaveS = true;
					}
					else 
					{
						scanner.attribute = "T";
						if (scanner.m_c[scanner.pos]  == 'T' &&
						    scanner.m_c[scanner.pos + 1]  == '=' )
						{
							scanner.pos += 2;
							if ( bHaveT )
							{
								throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ERR_DUPLICATE_ATTRIBUTE, "T", scanner.location);
							}
							value.m_T = scanner.ScanXmlValue();
							bHaveT = true;
						}
						else 
						{
							scanner.attribute = "BASE";
							// BASE and BLUEPRINT-VALUE share the first letter but differ at the
							// second, so the order of these tests does not matter.
							if (scanner.m_c[scanner.pos]  == 'B' &&
							    scanner.m_c[scanner.pos + 1]  == 'A' &&
							    scanner.m_c[scanner.pos + 2]  == 'S' &&
							    scanner.m_c[scanner.pos + 3]  == 'E' &&
							    scanner.m_c[scanner.pos + 4]  == '=' )
							{
								scanner.pos += 5;
								if ( bHaveBASE )
								{
									throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ERR_DUPLICATE_ATTRIBUTE, "BASE", scanner.location);
								}
								value.m_BASE = scanner.ScanXmlValue();
								bHaveBASE = true;
							}
							else 
							{
								scanner.attribute = "BLUEPRINT-VALUE";
								if (scanner.m_c[scanner.pos]  == 'B' &&
								    scanner.m_c[scanner.pos + 1]  == 'L' &&
								    scanner.m_c[scanner.pos + 2]  == 'U' &&
								    scanner.m_c[scanner.pos + 3]  == 'E' &&
								    scanner.m_c[scanner.pos + 4]  == 'P' &&
								    scanner.m_c[scanner.pos + 5]  == 'R' &&
								    scanner.m_c[scanner.pos + 6]  == 'I' &&
								    scanner.m_c[scanner.pos + 7]  == 'N' &&
								    scanner.m_c[scanner.pos + 8]  == 'T' &&
								    scanner.m_c[scanner.pos + 9]  == '-' &&
								    scanner.m_c[scanner.pos + 10]  == 'V' &&
								    scanner.m_c[scanner.pos + 11]  == 'A' &&
								    scanner.m_c[scanner.pos + 12]  == 'L' &&
								    scanner.m_c[scanner.pos + 13]  == 'U' &&
								    scanner.m_c[scanner.pos + 14]  == 'E' &&
								    scanner.m_c[scanner.pos + 15]  == '=' )
								{
									scanner.pos += 16;
									if ( bHaveBLUEPRINT_VALUE )
									{
										throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ERR_DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", scanner.location);
									}
									value.m_BLUEPRINT_VALUE = scanner.ScanXmlValue();
									bHaveBLUEPRINT_VALUE = true;
								}
								else 
								{
									scanner.attribute = "INDEX";
									if (scanner.m_c[scanner.pos]  == 'I' &&
									    scanner.m_c[scanner.pos + 1]  == 'N' &&
									    scanner.m_c[scanner.pos + 2]  == 'D' &&
									    scanner.m_c[scanner.pos + 3]  == 'E' &&
									    scanner.m_c[scanner.pos + 4]  == 'X' &&
									    scanner.m_c[scanner.pos + 5]  == '=' )
									{
										scanner.pos += 6;
										if ( bHaveINDEX )
										{
											throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ERR_DUPLICATE_ATTRIBUTE, "INDEX", scanner.location);
										}
										value.m_INDEX = scanner.ScanXmlValue();
										bHaveINDEX = true;
									}
									else if (scanner.m_c[scanner.pos] == '>' ||
									         scanner.m_c[scanner.pos] == '/' && scanner.m_c[scanner.pos + 1] == '>' )
									{
											break;
									}
									else
									{
										// Unknown attributes are skipped and dropped, so they do
										// not survive a round trip.
										scanner.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			// Clears the attribute name recorded during the loop now that attribute parsing is
			// over.
			scanner.attribute = null;
			// A missing DEST throws ERR_ATTRIBUTE_REQUIRED. The error names the element type, not
			// the attribute.
			if ( !bHaveDEST )
			{
				throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ERR_ATTRIBUTE_REQUIRED, "SYNCHRONIZATION-TIMING-CONSTRAINTTRACE-REFSTRACE-REF"  , scanner.location );
			}
			bScanEndTag = true;
			// A '>' means text follows. Otherwise ScanTagClose consumes the close, and its result
			// tells whether text and a closing tag follow.
			if (scanner.m_c[scanner.pos] == '>' )
			{
				++ scanner.pos;
			}
			else
			{
				bScanEndTag = scanner.ScanTagClose();
			}
			if ( bScanEndTag)
			{
				// Value is the result of CopyXmlValue joined with CopyRemainingXmlValue. When no
				// content follows, Value stays null.
				string sRef = scanner.CopyXmlValue();
				value.m_Value = sRef + scanner.CopyRemainingXmlValue();
				scanner.Whitespace();
			}
			else
			{
				scanner.Whitespace();
			}
			return value;
		}
      
	}
        
	/// <summary>AUTOSAR class SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFS.</summary>
	public partial class SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFS
	{

        /// <summary>
        /// Stays null until a first TRACE-REF child is read, just like the fragment list above.
        /// </summary>
        protected List<SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFSTRACE_REF> m_TRACE_REF;
		public List<SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFSTRACE_REF> TRACE_REF
		{
			get
			{
				return m_TRACE_REF;
			}
			set
			{
				m_TRACE_REF = value;
			}
		}
		

		/// <summary>
		/// Writes the container element and then a CR LF line break.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
		{
			WriteXml( sbXml,sTag );
			sbXml.Write( '\r', '\n' );
		}
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
		{
			// Same reservation as the fragment container: '<', tag, '>', CR, LF. With "TRACE-REFS"
			// this is 15.
			int iLength = 5 + sTag.Length;
			sbXml.EnsureCapacity( unchecked((uint)iLength) );
			sbXml.Write( '<' );
			sbXml.Write( sTag );
			sbXml.Write( '>', '\r', '\n' );


			if ( m_TRACE_REF != null )
			{
				foreach (SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFSTRACE_REF loopVar in m_TRACE_REF)
				{
					if ( loopVar != null )
					{
						// Passing the item's own type name makes each TRACE-REF skip the xsi:type
						// attribute.
						loopVar.ToXml( sbXml, "TRACE-REF", "SYNCHRONIZATION-TIMING-CONSTRAINTTRACE-REFSTRACE-REF" );
					}
				}
			}
			sbXml.WriteEndTag( sTag );
		}

		public static SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFS FromXml( string sXml )
		{
			// Parses a standalone fragment whose root element is TRACE-REFS.
			using (var scanner = new global::Native.XmlStreamScanner(sXml,  "TRACE-REFS" ,false) )
			{
				bool bScanEndTag;
				return FromXml( scanner, out bScanEndTag );
			}
		}
		internal static unsafe SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFS FromXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
		{
			SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFS value = new SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFS();;
			bScanEndTag = true;
			if (scanner.m_c[scanner.pos] == '>' )
			{
				++ scanner.pos;
			}
			else
			{
				// Container attributes are skipped and not kept.
				bScanEndTag = scanner.SkipAttributesUntilTagEnd();
			}
			if ( bScanEndTag)
			{
				++ scanner.currentSep ;
				// Pushes "TRACE-REF" for the length of the loop. It is popped after TrimExcess.
				scanner.tagStack[scanner.currentSep ] = "TRACE-REF";
				while (true )
				{
					scanner.Whitespace();
					// 11 chars is the 10 of "<TRACE-REF" plus the name-end check at offset 10,
					// which rejects longer names such as "<TRACE-REFS".
					scanner.EnsureBuffer( 11 );
					if (scanner.m_c[scanner.pos]  != '<' ||
					    scanner.m_c[scanner.pos + 1]  != 'T' ||
					    scanner.m_c[scanner.pos + 2]  != 'R' ||
					    scanner.m_c[scanner.pos + 3]  != 'A' ||
					    scanner.m_c[scanner.pos + 4]  != 'C' ||
					    scanner.m_c[scanner.pos + 5]  != 'E' ||
					    scanner.m_c[scanner.pos + 6]  != '-' ||
					    scanner.m_c[scanner.pos + 7]  != 'R' ||
					    scanner.m_c[scanner.pos + 8]  != 'E' ||
					    scanner.m_c[scanner.pos + 9]  != 'F' ||
					    !scanner.IsTagNameEnd( 10 ) )
					{
						break;
					}
					// Steps over "<TRACE-REF" so the item parser starts at DEST and the other
					// attributes.
					scanner.pos += 10;
					if ( value.m_TRACE_REF == null )
					{
						value.m_TRACE_REF = new List<SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFSTRACE_REF>();
					}
					bool bItemEndTag;
					value.m_TRACE_REF.Add( ValreRex.ASLL.SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFSTRACE_REF.FromXml( scanner, out bItemEndTag ) );
               if(bItemEndTag)
               {
						// 12 chars is the 11 of "</TRACE-REF" plus the following char, which is
						// tested for '>'.
						scanner.EnsureBuffer( 12 );
						if (scanner.m_c[scanner.pos + 0]  != '<' ||
						    scanner.m_c[scanner.pos + 1]  != '/' ||
						    scanner.m_c[scanner.pos + 2]  != 'T' ||
						    scanner.m_c[scanner.pos + 3]  != 'R' ||
						    scanner.m_c[scanner.pos + 4]  != 'A' ||
						    scanner.m_c[scanner.pos + 5]  != 'C' ||
						    scanner.m_c[scanner.pos + 6]  != 'E' ||
						    scanner.m_c[scanner.pos + 7]  != '-' ||
						    scanner.m_c[scanner.pos + 8]  != 'R' ||
						    scanner.m_c[scanner.pos + 9]  != 'E' ||
						    scanner.m_c[scanner.pos + 10]  != 'F' )
						{
							scanner.ReportTagMismatch( "TRACE-REF" );
						}
						scanner.pos += 11;
						if (scanner.m_c[scanner.pos] == '>' )
						{
							++ scanner.pos;
						}
						else
						{
							// Text other than '>' after the closing name is left to ScanEndTag.
							scanner.ScanEndTag();
						}
					}
					
				}
				if ( value.m_TRACE_REF != null )
				{
					// Shrinks the list to its final count.
					value.m_TRACE_REF.TrimExcess();
				}
				// Pops the pushed tag, balancing the push before the loop.
				-- scanner.currentSep;
				scanner.Whitespace();
			}
			else
			{
				scanner.Whitespace();
			}
			return value;
		}
      
	}
        
}
