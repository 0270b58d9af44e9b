/*
 * Writes an MSR-QUERY-PROPS element as XML text and parses one back. WriteXml emits the start tag
 * with optional S and T attributes, then an optional MSR-QUERY-NAME, any number of MSR-QUERY-ARG
 * elements and an optional COMMENT, in that order. FromXml reads in the same order: attributes
 * first, then each child. It moves a shared scanner position forward, uses IsAt to peek at literal
 * text and uses SkipTagClose to consume the '>' of each closing tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MSR_QUERY_PROPS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class MSR_QUERY_PROPS : ARObjectBase
	{
		protected STRING m_MSR_QUERY_NAME;
		public STRING MSR_QUERY_NAME { get { return m_MSR_QUERY_NAME; } set { m_MSR_QUERY_NAME = value; } }
		/// <summary>
		/// Stays null when no MSR-QUERY-ARG element was parsed, so nothing is written for it.
		/// </summary>
		protected List<MSR_QUERY_ARG> m_MSR_QUERY_ARG;
		public List<MSR_QUERY_ARG> MSR_QUERY_ARG { get { return m_MSR_QUERY_ARG; } set { m_MSR_QUERY_ARG = value; } }
		protected STRING m_COMMENT;
		public STRING COMMENT { get { return m_COMMENT; } set { m_COMMENT = value; } }
		public MSR_QUERY_PROPS()
		{
		}
		/// <summary>
		/// Appends a CRLF after the element, so each nested element written through ToXml ends its
		/// own line.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			Guard.Check();
			WriteXml( sbXml, sTag, sType );
			sbXml.Append( '\r', '\n' );
		}
		internal void WriteXml( XmlStreamWriter sbXml, string sTag, string sType ) // internal
		{
			// This size estimate is passed to Preflight. It counts 8 per character of S and T, and
			// 15 for the length of "MSR-QUERY-PROPS". For sTag "MSR-QUERY-PROPS", no S and a
			// two-character T, it is 5+15+5+0+5+16+15+12 = 73.
			int xmlSize = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 15 + 12;
			sbXml.Preflight( (uint)xmlSize );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			// The xsi:type attribute is written only when the type the caller expects differs from
			// this one.
			if ( sType != "MSR-QUERY-PROPS" )
			{
				sbXml.Append( " xsi:type=\"MSR-QUERY-PROPS\"" );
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
			if ( m_MSR_QUERY_NAME != null )
			{
				m_MSR_QUERY_NAME.ToXml( sbXml, "MSR-QUERY-NAME", "STRING" );
			}
			if ( m_MSR_QUERY_ARG != null )
			{
				foreach( MSR_QUERY_ARG var in m_MSR_QUERY_ARG )
				{
					// Null list entries are skipped rather than written.
					if ( var == null )
					{
						continue;
					}
					var.ToXml( sbXml, "MSR-QUERY-ARG", "MSR-QUERY-ARG" );
				}
			}
			if ( m_COMMENT != null )
			{
				m_COMMENT.ToXml( sbXml, "COMMENT", "STRING" );
			}
			sbXml.AppendEndTag( sTag );
		}
		public static MSR_QUERY_PROPS FromXml( string sXml )
		{
			Guard.Check();
			using ( XmlScan s = new XmlScan( sXml, "MSR-QUERY-PROPS", false ) )
			{
				bool bScanEndTag;
				return FromXml( s, out bScanEndTag );
			}
		}
		/// <summary>
		/// Expects the scanner just past the element name. It reads attributes until '&gt;' or
		/// '/&gt;', then reads the children. bScanEndTag tells the caller whether it must still
		/// match this element's closing tag.
		/// </summary>
		internal static unsafe MSR_QUERY_PROPS FromXml( XmlScan s, out bool bScanEndTag ) // internal
		{
			MSR_QUERY_PROPS var = new MSR_QUERY_PROPS();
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
					// Each attribute may appear once, and a repeat throws MemberTwice. Any other
					// text before '>' or '/>' is passed to Unexpected.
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
			// Children follow a plain '>'. Otherwise IsEndTag decides, and a false result skips
			// all child scanning.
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
				s.MemberStack[s.MemberDepth] = "MSR-QUERY-NAME";
				// Covers the 15 compared characters plus the one at offset 15 that IsNameEnd
				// checks.
				s.Preflight( 16 );
				// scan if start with <MSR-QUERY-NAME
				if ( IsAt( s, "<MSR-QUERY-NAME" ) && s.IsNameEnd( 15u ) )
				{
					s.Position += 15;
					bool b;
					var.m_MSR_QUERY_NAME = STRING.FromXml( s, out b );
					// The child parser left its closing tag for this method. "</MSR-QUERY-NAME" is
					// 16 characters, and SkipTagClose then takes the '>'.
					if ( b )
					{
						s.Preflight( 17 );
						if ( !IsAt( s, "</MSR-QUERY-NAME" ) )
						{
							s.ScanMissing( "MSR-QUERY-NAME" );
						}
						s.Position += 16;
						SkipTagClose( s );
					}
				}
				s.MemberDepth--;

				s.MemberDepth++;
				s.MemberStack[s.MemberDepth] = "MSR-QUERY-ARG";
				// Takes consecutive MSR-QUERY-ARG elements until the next text is something else.
				while( true )
				{
					s.SkipSpaces();
					s.Preflight( 15 );
					// while start with <MSR-QUERY-ARG
					if ( !IsAt( s, "<MSR-QUERY-ARG" ) || !s.IsNameEnd( 14u ) )
					{
						break;
					}
					s.Position += 14;
					// The list is created only on the first match, which keeps it null when there
					// are none.
					if ( var.m_MSR_QUERY_ARG == null )
					{
						var.m_MSR_QUERY_ARG = new List<MSR_QUERY_ARG>();
					}
					bool b;
					var.m_MSR_QUERY_ARG.Add( ValreRex.ASLL.MSR_QUERY_ARG.FromXml( s, out b ) );
					if ( b )
					{
						s.Preflight( 16 );
						if ( !IsAt( s, "</MSR-QUERY-ARG" ) )
						{
							s.ScanMissing( "MSR-QUERY-ARG" );
						}
						s.Position += 15;
						SkipTagClose( s );
					}
				} // while
				if ( var.m_MSR_QUERY_ARG != null )
				{
					var.m_MSR_QUERY_ARG.TrimExcess();
				}
				s.MemberDepth--;
				s.SkipSpaces();

				s.MemberDepth++;
				s.MemberStack[s.MemberDepth] = "COMMENT";
				s.Preflight( 9 );
				// scan if start with <COMMENT
				if ( IsAt( s, "<COMMENT" ) && s.IsNameEnd( 8u ) )
				{
					s.Position += 8;
					bool b;
					var.m_COMMENT = STRING.FromXml( s, out b );
					if ( b )
					{
						s.Preflight( 10 );
						if ( !IsAt( s, "</COMMENT" ) )
						{
							s.ScanMissing( "COMMENT" );
						}
						s.Position += 9;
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
		/// Compares the text at the current position without moving the position and without bounds
		/// checks. It relies on a prior Preflight covering sText.Length characters.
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
		/// A '&gt;' at the current position is consumed directly; anything else goes to the
		/// scanner's ScanTagClose.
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
