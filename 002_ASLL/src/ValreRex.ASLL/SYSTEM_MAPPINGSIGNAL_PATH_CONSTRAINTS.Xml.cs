/*
 * Serializes and parses an XML element whose body is a repeated, ordered choice among four child
 * kinds: COMMON-, FORBIDDEN-, PERMISSIBLE- and SEPARATE-SIGNAL-PATH. ToXml hands off to mpp, which
 * writes the opening tag, then each entry of Choice through that entry's own ToXml, then the
 * closing tag. FromXml starts a scanner on the string at SIGNAL-PATH-CONSTRAINTS and hands off to
 * mpq. mpq reads one child per loop pass until none of the four names matches. Choice holds the
 * children in document order in both directions, and parsing leaves it null when no child was
 * read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGSIGNAL_PATH_CONSTRAINTS_Xml;
#region Using

using System;
using System.Collections.Generic;
using System.Xml.XPath;

using ValreRex.Xml.Helper;



#endregion

namespace ValreRex.ASLL
{
	#region SYSTEM_MAPPINGSIGNAL_PATH_CONSTRAINTS

	public partial class SYSTEM_MAPPINGSIGNAL_PATH_CONSTRAINTS
	{
		#region Public (Property)

		#region Choice

		/// <summary>
		/// Stays null unless at least one child is set or parsed; mpp and mpq both allow for null.
		/// </summary>
		protected List < ARObjectBase > m_Choice;

		public List < ARObjectBase > Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}

		#endregion
		#endregion
	}

	#endregion

	#region SYSTEM_MAPPINGSIGNAL_PATH_CONSTRAINTS

	public partial class SYSTEM_MAPPINGSIGNAL_PATH_CONSTRAINTS
	{
		#region Public

		#region ToXml
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			// Entered before writing, as FromXml and the other ToXml methods this code calls also
			// do.
			d.h.oop.EnterCodeT();
	
			mpp( sbXml, sTag );
	
			// mpp ends right after the closing tag, so the line break is added here and not inside
			// mpp.
			sbXml.Write( '\r', '\n' );
		}
		#endregion

		#region FromXml
		public static SYSTEM_MAPPINGSIGNAL_PATH_CONSTRAINTS FromXml( string sXml )
		{
			d.h.oop.EnterCodeT();
	
			using( var Scanner = new XmlScanner( sXml, "SIGNAL-PATH-CONSTRAINTS", false ) )
			{
				Boolean b;
	
				// FromXml does not use the flag for whether a body was scanned; only the parsed
				// object is returned.
				return SYSTEM_MAPPINGSIGNAL_PATH_CONSTRAINTS.mpq( Scanner, out b );
			}
		}
		#endregion
		#endregion
		#region Internal

		#region mpp
		unsafe internal void mpp( XmlStreamWriter sbXml, string sTag )
		{
			// Reserves room before the opening tag is written: for the 23-character tag
			// SIGNAL-PATH-CONSTRAINTS this is 28.
			int iT = 5 + sTag.Length;
			sbXml.EnsureAlloc( (UInt32)iT );
			sbXml.Write( '<' );
			sbXml.Write( sTag );
			sbXml.Write( '>', '\r', '\n' );
			
	
			// With a null Choice, only the opening tag, a line break and the closing tag are
			// written.
			if( m_Choice != null )
			{
				foreach ( ARObjectBase o in m_Choice )
				{
	    				// Each entry is tested against all four types in turn, and a match is
	    				// written under its own element name.
	    				COMMON_SIGNAL_PATH e1 = o as COMMON_SIGNAL_PATH;
				
	
					if( e1 != null )
					{
						e1.ToXml( sbXml, "COMMON-SIGNAL-PATH", "COMMON-SIGNAL-PATH" );
					}

	    				FORBIDDEN_SIGNAL_PATH e2 = o as FORBIDDEN_SIGNAL_PATH;
				
	
					if( e2 != null )
					{
						e2.ToXml( sbXml, "FORBIDDEN-SIGNAL-PATH", "FORBIDDEN-SIGNAL-PATH" );
					}

	    				PERMISSIBLE_SIGNAL_PATH e3 = o as PERMISSIBLE_SIGNAL_PATH;
				
	
					if( e3 != null )
					{
						e3.ToXml( sbXml, "PERMISSIBLE-SIGNAL-PATH", "PERMISSIBLE-SIGNAL-PATH" );
					}

	    				SEPARATE_SIGNAL_PATH e4 = o as SEPARATE_SIGNAL_PATH;
				
	
					if( e4 != null )
					{
						e4.ToXml( sbXml, "SEPARATE-SIGNAL-PATH", "SEPARATE-SIGNAL-PATH" );
					}

				}
			}
			sbXml.Write( "</", sTag, ">" );
		}
		#endregion

		#region mpq
		unsafe internal static SYSTEM_MAPPINGSIGNAL_PATH_CONSTRAINTS mpq( XmlScanner s, out bool bScanEndTag )
		{
			SYSTEM_MAPPINGSIGNAL_PATH_CONSTRAINTS V = new SYSTEM_MAPPINGSIGNAL_PATH_CONSTRAINTS();
	
			bScanEndTag = true;
	
			// The start tag's name has already been consumed, so this handles either an immediate
			// '>' or whatever aScanGreater accepts. When aScanGreater returns false, no children
			// are read and V comes back with Choice null.
			if( s.sCP[ s.iCP ] == '>' )
			{
				++(s.iCP);
			}
			else
			{
				bScanEndTag = s.aScanGreater();
			}
	
			if( bScanEndTag )
			{
				while( true )
				{
					s.abScanWhitespace();
	
					ARObjectBase o = null;
					s.aPushXPath( "COMMON-SIGNAL-PATH" );
					// '<' plus the 18 letters of COMMON-SIGNAL-PATH make 19 characters for bCheck,
					// and one more is needed for the bIsNameEnd(19) test. The later options follow
					// the same rule, for example 22 + 1 = 23 for FORBIDDEN.
					s.vEnsureScan( 20 );
	
			    		if( s.bCheck( '<', 'C', 'O', 'M', 'M', 'O', 'N', '-', 'S', 'I', 'G', 'N', 'A', 'L', '-', 'P', 'A', 'T', 'H' ) && s.bIsNameEnd( 19 ) )
					{
						s.vSkip( 19 );
						if( o != null )
						{
							throw new XmlScanException( Error.OneOfOptionsAlreadyScanned, "COMMON-SIGNAL-PATH", s.sLC );
						}
	
						bool bEnd2;
						// The child's parser reports through bEnd2 whether its closing tag still
						// has to be read here.
						o = COMMON_SIGNAL_PATH.ckc( s, out bEnd2 );
	
						//
						// best candidate, scan end tag
						//
						if( bEnd2 )
						{
						    // '</COMMON-SIGNAL-PATH' is 20 characters, plus the following '>' to
						    // test, so 21.
						    s.vEnsureScan( 21 );
						    if( !( s.bCheck( '<', '/', 'C', 'O', 'M', 'M', 'O', 'N', '-', 'S', 'I', 'G', 'N', 'A', 'L', '-', 'P', 'A', 'T', 'H' ) ) )
						    {
							s.aScanStartTag( "COMMON-SIGNAL-PATH" );
						    }
						    s.vSkip( 20 );
						    if ( s.sCP[ s.iCP ] == '>' )
						    {
							 ++( s.iCP );
						    }
						    else
						    {
							// A character other than '>' after the closing name goes to
							// vFailGreater.
							s.vFailGreater();
						    }
						}
					}
	
					s.aPopXPath();
	
					// A later option is tried only while o is still null, so each pass of the loop
					// reads at most one child.
					if( o == null )
					{
						s.aPushXPath( "FORBIDDEN-SIGNAL-PATH" );
						s.vEnsureScan( 23 );
	
			    			if( s.bCheck( '<', 'F', 'O', 'R', 'B', 'I', 'D', 'D', 'E', 'N', '-', 'S', 'I', 'G', 'N', 'A', 'L', '-', 'P', 'A', 'T', 'H' ) && s.bIsNameEnd( 22 ) )
						{
							s.vSkip( 22 );
							if( o != null )
							{
								throw new XmlScanException( Error.OneOfOptionsAlreadyScanned, "FORBIDDEN-SIGNAL-PATH", s.sLC );
							}
	
							bool bEnd2;
							o = FORBIDDEN_SIGNAL_PATH.gzl( s, out bEnd2 );
	
							//
							// best candidate, scan end tag
							//
							if( bEnd2 )
							{
							    s.vEnsureScan( 24 );
							    if( !( s.bCheck( '<', '/', 'F', 'O', 'R', 'B', 'I', 'D', 'D', 'E', 'N', '-', 'S', 'I', 'G', 'N', 'A', 'L', '-', 'P', 'A', 'T', 'H' ) ) )
							    {
								s.aScanStartTag( "FORBIDDEN-SIGNAL-PATH" );
							    }
							    s.vSkip( 23 );
							    if ( s.sCP[ s.iCP ] == '>' )
							    {
								 ++( s.iCP );
							    }
							    else
							    {
								s.vFailGreater();
							    }
							}
						}

						s.aPopXPath();
					}
	
					if( o == null )
					{
						s.aPushXPath( "PERMISSIBLE-SIGNAL-PATH" );
						s.vEnsureScan( 25 );
	
			    			if( s.bCheck( '<', 'P', 'E', 'R', 'M', 'I', 'S', 'S', 'I', 'B', 'L', 'E', '-', 'S', 'I', 'G', 'N', 'A', 'L', '-', 'P', 'A', 'T', 'H' ) && s.bIsNameEnd( 24 ) )
						{
							s.vSkip( 24 );
							if( o != null )
							{
								throw new XmlScanException( Error.OneOfOptionsAlreadyScanned, "PERMISSIBLE-SIGNAL-PATH", s.sLC );
							}
	
							bool bEnd2;
							o = PERMISSIBLE_SIGNAL_PATH.jha( s, out bEnd2 );
	
							//
							// best candidate, scan end tag
							//
							if( bEnd2 )
							{
							    s.vEnsureScan( 26 );
							    if( !( s.bCheck( '<', '/', 'P', 'E', 'R', 'M', 'I', 'S', 'S', 'I', 'B', 'L', 'E', '-', 'S', 'I', 'G', 'N', 'A', 'L', '-', 'P', 'A', 'T', 'H' ) ) )
							    {
								s.aScanStartTag( "PERMISSIBLE-SIGNAL-PATH" );
							    }
							    s.vSkip( 25 );
							    if ( s.sCP[ s.iCP ] == '>' )
							    {
								 ++( s.iCP );
							    }
							    else
							    {
								s.vFailGreater();
							    }
							}
						}

						s.aPopXPath();
					}
	
					if( o == null )
					{
						s.aPushXPath( "SEPARATE-SIGNAL-PATH" );
						s.vEnsureScan( 22 );
	
			    			if( s.bCheck( '<', 'S', 'E', 'P', 'A', 'R', 'A', 'T', 'E', '-', 'S', 'I', 'G', 'N', 'A', 'L', '-', 'P', 'A', 'T', 'H' ) && s.bIsNameEnd( 21 ) )
						{
							s.vSkip( 21 );
							if( o != null )
							{
								throw new XmlScanException( Error.OneOfOptionsAlreadyScanned, "SEPARATE-SIGNAL-PATH", s.sLC );
							}
	
							bool bEnd2;
							o = SEPARATE_SIGNAL_PATH.ldf( s, out bEnd2 );
	
							//
							// best candidate, scan end tag
							//
							if( bEnd2 )
							{
							    s.vEnsureScan( 23 );
							    if( !( s.bCheck( '<', '/', 'S', 'E', 'P', 'A', 'R', 'A', 'T', 'E', '-', 'S', 'I', 'G', 'N', 'A', 'L', '-', 'P', 'A', 'T', 'H' ) ) )
							    {
								s.aScanStartTag( "SEPARATE-SIGNAL-PATH" );
							    }
							    s.vSkip( 22 );
							    if ( s.sCP[ s.iCP ] == '>' )
							    {
								 ++( s.iCP );
							    }
							    else
							    {
								s.vFailGreater();
							    }
							}
						}

						s.aPopXPath();
					}
	
					// The loop stops at the first position where none of the four names starts,
					// for example at the parent's closing tag. That text is left for the caller to
					// scan.
					if( o == null )
					{
						break;
					}
					// The list is created only when the first child appears, which keeps Choice
					// null for an empty body.
					if ( V.m_Choice == null )
					{
						V.m_Choice = new List < ARObjectBase >();
					}

					V.m_Choice.Add( o );
				}
	
				if ( V.m_Choice != null )
				{
					// Trims the list's spare capacity once parsing has finished, since no more
					// children will be added during this parse.
					V.m_Choice.TrimExcess();
				}
	
				// Skips the whitespace after the last child so that the caller's closing-tag check
				// starts at '<'.
				s.abScanWhitespace();
			}
			else
			{
				s.abScanWhitespace();
			}
	
			return V;
		}
		#endregion
		#endregion
	}

	#endregion
}
