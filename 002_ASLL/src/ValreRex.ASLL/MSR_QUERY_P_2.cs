/*
 * Writes an MSR-QUERY-P-2 element as XML text and parses one back. The element holds optional S
 * and T attributes, then an optional MSR-QUERY-PROPS child and an optional MSR-QUERY-RESULT-P-2
 * block, in that order. Writing and parsing each delegate to the child types' own ToXml and
 * FromXml. The parser shares one scanner with them, and the child's out flag decides whether this
 * method must consume the child's closing tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MSR_QUERY_P_2;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class MSR_QUERY_P_2 : ARObjectBase
	{
		protected MSR_QUERY_PROPS m_MSR_QUERY_PROPS;
		public MSR_QUERY_PROPS MSR_QUERY_PROPS { get { return m_MSR_QUERY_PROPS; } set { m_MSR_QUERY_PROPS = value; } }
		protected DOCUMENTATION_BLOCK m_MSR_QUERY_RESULT_P_2;
		public DOCUMENTATION_BLOCK MSR_QUERY_RESULT_P_2 { get { return m_MSR_QUERY_RESULT_P_2; } set { m_MSR_QUERY_RESULT_P_2 = value; } }
		public MSR_QUERY_P_2()
		{
		}
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			Guard.Check();
			WriteXml( sbXml, sTag, sType );
			sbXml.Append( '\r', '\n' );
		}
		internal void WriteXml( XmlStreamWriter sbXml, string sTag, string sType ) // internal
		{
			// 13 is the length of "MSR-QUERY-P-2". For sTag "MSR-QUERY-P-2", an S of one character
			// and no T, the estimate is 5+13+5+8+5+0+13+12 = 61.
			int xmlSize = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 13 + 12;
			sbXml.Preflight( (uint)xmlSize );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			// xsi:type is added only when the caller expects another type.
			if ( sType != "MSR-QUERY-P-2" )
			{
				sbXml.Append( " xsi:type=\"MSR-QUERY-P-2\"" );
			}
			if ( m_S != null )
			{
				sbXml.Append( " S=\"" );
				sbXml.AppendEx( m_S );
				sbXml.Append( '"' );
			}
			if ( m_T != null )
			{
				sbXml.Append( " T=\"" );
				sbXml.AppendEx( m_T );
				sbXml.Append( '"' );
			}
			sbXml.Append( '>', '\r', '\n' );
			if ( m_MSR_QUERY_PROPS != null )
			{
				m_MSR_QUERY_PROPS.ToXml( sbXml, "MSR-QUERY-PROPS", "MSR-QUERY-PROPS" );
			}
			if ( m_MSR_QUERY_RESULT_P_2 != null )
			{
				m_MSR_QUERY_RESULT_P_2.ToXml( sbXml, "MSR-QUERY-RESULT-P-2", "DOCUMENTATION-BLOCK" );
			}
			sbXml.AppendEndTag( sTag );
		}
		public static MSR_QUERY_P_2 FromXml( string sXml )
		{
			Guard.Check();
			using ( XmlScan s = new XmlScan( sXml, "MSR-QUERY-P-2", false ) )
			{
				bool bScanEndTag;
				return FromXml( s, out bScanEndTag );
			}
		}
		/// <summary>
		/// Expects the scanner just past the element name. bScanEndTag tells the caller whether it
		/// must still match "&lt;/" plus its own tag.
		/// </summary>
		internal static unsafe MSR_QUERY_P_2 FromXml( XmlScan s, out bool bScanEndTag ) // internal
		{
			MSR_QUERY_P_2 var = new MSR_QUERY_P_2();
			bool bS = false;
			bool bT = false;
			while( true )
			{ // {{{
				s.SkipSpaces();
				s.Preflight( 2 );

				#region Unsequenced Tags (XML Attributes)
				s.Member = "S";
				if ( IsAt( s, "S=" ) ) // optional
				{
					s.Position += 2;
					// A repeated S or T attribute throws MemberTwice, and unknown text before '>'
					// or '/>' goes to Unexpected.
					if ( bS )
					{
						throw new XmlScanException( Error.MemberTwice, s.Member, s.FilePath );
					}
					var.m_S = s.ScanString();
					bS = true;
					continue;
				}
				s.Member = "T";
				if ( IsAt( s, "T=" ) ) // optional
				{
					s.Position += 2;
					if ( bT )
					{
						throw new XmlScanException( Error.MemberTwice, s.Member, s.FilePath );
					}
					var.m_T = s.ScanString();
					bT = true;
					continue;
				}
				if ( IsAt( s, ">" ) || IsAt( s, "/>" ) )
				{
					break;
				}
				#endregion

				s.Unexpected();
			} // }}}
			s.Member = null;

			bScanEndTag = true;
			// After '>' the children are scanned. Otherwise IsEndTag's result decides whether they
			// are.
			if ( IsAt( s, ">" ) )
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.IsEndTag();
			}

			if( bScanEndTag )
			{
				s.SkipSpaces();
				s.MemberDepth++;
				s.MemberStack[s.MemberDepth] = "MSR-QUERY-PROPS";
				// 16 characters for "<MSR-QUERY-PROPS" plus one for the IsNameEnd check.
				s.Preflight( 17 );
				// scan if start with <MSR-QUERY-PROPS
				if ( IsAt( s, "<MSR-QUERY-PROPS" ) && s.IsNameEnd( 16u ) )
				{
					s.Position += 16;
					bool b;
					var.m_MSR_QUERY_PROPS = ValreRex.ASLL.MSR_QUERY_PROPS.FromXml( s, out b );
					// When the props parser reports an open element, this method matches
					// "</MSR-QUERY-PROPS" (17 characters) and then closes the tag.
					if ( b )
					{
						s.Preflight( 18 );
						if ( !IsAt( s, "</MSR-QUERY-PROPS" ) )
						{
							s.ScanMissing( "MSR-QUERY-PROPS" );
						}
						s.Position += 17;
						SkipTagClose( s );
					}
				}
				s.MemberDepth--;
				s.SkipSpaces();

				s.MemberDepth++;
				s.MemberStack[s.MemberDepth] = "MSR-QUERY-RESULT-P-2";
				s.Preflight( 22 );
				// scan if start with <MSR-QUERY-RESULT-P-2
				if ( IsAt( s, "<MSR-QUERY-RESULT-P-2" ) && s.IsNameEnd( 21u ) )
				{
					s.Position += 21;
					bool b;
					var.m_MSR_QUERY_RESULT_P_2 = DOCUMENTATION_BLOCK.FromXml( s, out b );
					if ( b )
					{
						s.Preflight( 23 );
						if ( !IsAt( s, "</MSR-QUERY-RESULT-P-2" ) )
						{
							s.ScanMissing( "MSR-QUERY-RESULT-P-2" );
						}
						// Skips the 22 characters of "</MSR-QUERY-RESULT-P-2" before the '>'.
						s.Position += 22;
						SkipTagClose( s );
					}
				}
				s.MemberDepth--;
				s.SkipSpaces();
			}
			else
			{
				s.SkipSpaces();
			}
			return var;
		}
		/// <summary>
		/// Peeks without moving the position and without bounds checks. It relies on a prior
		/// Preflight covering sText.Length characters.
		/// </summary>
		private static unsafe bool IsAt( XmlScan s, string sText )
		{
			char* p = (char*)s.Buffer + s.Position;
			for ( int i = 0; i < sText.Length; i++ )
			{
				if ( p[i] != sText[i] )
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Consumes a bare '&gt;' and leaves any other closing form to ScanTagClose.
		/// </summary>
		private static void SkipTagClose( XmlScan s )
		{
			if ( IsAt( s, ">" ) )
			{
				s.Position++;
			}
			else
			{
				s.ScanTagClose();
			}
		}
	}
}
