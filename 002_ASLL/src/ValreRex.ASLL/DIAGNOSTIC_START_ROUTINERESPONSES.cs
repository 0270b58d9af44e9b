/*
 * Converts a responses element and its list of diagnostic parameter children to and from XML text.
 * WriteXml reserves buffer space, writes the opening tag, passes each non-null child to that
 * child's own ToXml, then writes the closing tag. FromXml consumes the opening tag and reads
 * consecutive child elements until some other content appears.
 */
using XmlStreamParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_START_ROUTINERESPONSES;
using System.Xml.Serialization;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_START_ROUTINERESPONSES
	{
		protected List<DIAGNOSTIC_PARAMETER> m_DIAGNOSTIC_PARAMETER;
		public List<DIAGNOSTIC_PARAMETER> DIAGNOSTIC_PARAMETER { get { return m_DIAGNOSTIC_PARAMETER; } set { m_DIAGNOSTIC_PARAMETER = value; } }

		public void ToXml( XmlStreamWriter sbXml, string sTag )
			{
			WriteXml( sbXml, sTag );
			sbXml.Append( "\r\n" );
			}

		internal void WriteXml( XmlStreamWriter sbXml, string sTag )
			{
			#region persistence stream length computing	
			// The reserved size covers the opening tag text, which is the tag name plus a fixed
			// count; a 9-character tag reserves 14.
			uint nStreamLength = 5 +
				(uint) sTag.Length;
			#endregion

			#region persistence ToXml
			sbXml.AddSize( nStreamLength );
			sbXml.Append( "<" );
			sbXml.Append( sTag );
			sbXml.Append( ">\r\n" );
			
			if( m_DIAGNOSTIC_PARAMETER != null )
				foreach( DIAGNOSTIC_PARAMETER obj in m_DIAGNOSTIC_PARAMETER )
					if( obj != null )
						obj.ToXml( sbXml, "DIAGNOSTIC-PARAMETER", "DIAGNOSTIC-PARAMETER" );
			
			sbXml.AppendEndTag( sTag );
			#endregion
			}
		
		public static DIAGNOSTIC_START_ROUTINERESPONSES FromXml( string sXml )
			{
			using( XmlStreamParser s = new XmlStreamParser( sXml, "RESPONSES", false ) )
				{
				bool bScanEndTag;
				return FromXml( s, out bScanEndTag );
				}
			}
		
		internal unsafe static DIAGNOSTIC_START_ROUTINERESPONSES FromXml( XmlStreamParser s, out bool bScanEndTag )
			{
			DIAGNOSTIC_START_ROUTINERESPONSES ret = new DIAGNOSTIC_START_ROUTINERESPONSES();
			
			bScanEndTag = true;

			// A '>' here means the opening tag has no attributes and is simply consumed; otherwise
			// ScanTag decides whether children are parsed at all.
			if( s.pData[s.pos] == '>' )
				s.pos++;
			else
				bScanEndTag = s.ScanTag();

			if( bScanEndTag )
				{
				s.ValueCountArray++;
				// Pushes the expected child name onto the parser's value stack; it is popped after
				// the loop.
				s.ValueArray[s.ValueCountArray] = "DIAGNOSTIC-PARAMETER";
				while( true )
					{
					s.SkipWhitespaces();

					if( !s.Compare( "<DIAGNOSTIC-PARAMETER", 22 ) )
						break;

					// Moves past the 21-character "<DIAGNOSTIC-PARAMETER" so the child parser
					// starts at the rest of its own tag.
					s.pos += 21;
					// Created lazily, so an element with no children leaves the list null, and
					// WriteXml skips a null list.
					if( ret.m_DIAGNOSTIC_PARAMETER == null )
						ret.m_DIAGNOSTIC_PARAMETER = new List<DIAGNOSTIC_PARAMETER>();
					bool bFound;
					ret.m_DIAGNOSTIC_PARAMETER.Add( ValreRex.ASLL.DIAGNOSTIC_PARAMETER.FromXml( s, out bFound ) );
					
					// bFound set by the child means its explicit end tag must follow and is
					// asserted.
					if( bFound )
						{
						s.Assert( "</DIAGNOSTIC-PARAMETER>", 23 );
						s.pos += 22;
						if( s.pData[s.pos] == '>' )
							s.pos++;
						else
							s.ScanUnknownTag();
						}
					}
				if( ret.m_DIAGNOSTIC_PARAMETER != null )
					ret.m_DIAGNOSTIC_PARAMETER.TrimExcess();
				s.ValueCountArray--;
				}

			s.SkipWhitespaces();
			
			return ret;
			}
		
		}
	}
