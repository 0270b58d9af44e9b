/*
 * Serializes and parses an XML element whose content is a sequence of FRAME-PID children, held as
 * a list of FRAME_PID objects. ToXml writes the start tag, each non-null item through
 * FRAME_PID.ToXml, then the end tag and a line break. FromXml wraps the string in a scanner and
 * delegates to _FromXml, which advances the scanner's shared buffer position and element stack,
 * handing each matched child to FRAME_PID._FromXml. Both public entry points call
 * VToolbox.INSTANCE.require() first.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ASSIGN_FRAME_ID_RANGEFRAME_PIDS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region OpenSIDesign
	#endregion
	public partial class ASSIGN_FRAME_ID_RANGEFRAME_PIDS : Object
	{
		#region fields
		protected List <FRAME_PID> m_FRAME_PID;
		#endregion fields
		#region construction

		#endregion construction
		#region properties
		public List <FRAME_PID> FRAME_PID {
			get {
				return( m_FRAME_PID );
			}
			set {
				m_FRAME_PID = value;
			}
		}
		#endregion properties
		#region methods
		public void ToXml( XmlStreamWriter sbXml, String sTag	)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			_ToXml( sbXml, sTag );
			sbXml.Append( '\r', '\n' );
		}
		internal void
		_ToXml( XmlStreamWriter sbXml, String sTag )
		{
			unsafe
			{
				// Reserves room for the start tag with its delimiters and line break before
				// anything is appended.
				int ui32Length = 5 + sTag.Length;
				sbXml.EnsureCapacity( (UInt32) ui32Length );
			}
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( '>', '\r', '\n' );
			// A null list or null items produce an element with no children rather than an error.
			if( m_FRAME_PID != null )
			{
				foreach( FRAME_PID xObject in m_FRAME_PID )
				{
					if( xObject != null )
					{
						xObject.ToXml( sbXml, "FRAME-PID", "FRAME-PID" );
					}
				}
			}
			sbXml.AppendEndTag( sTag );
		}
		static public ASSIGN_FRAME_ID_RANGEFRAME_PIDS FromXml( String sXml )
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using( var xReader = new XmlReader( sXml, "FRAME-PIDS", false ) )
			{
				bool bScanEndTag;
				return _FromXml( xReader, out bScanEndTag );
			}
		}
		static internal unsafe ASSIGN_FRAME_ID_RANGEFRAME_PIDS _FromXml( XmlReader s, out bool bScanEndTag )
		{
			ASSIGN_FRAME_ID_RANGEFRAME_PIDS xObject = new ASSIGN_FRAME_ID_RANGEFRAME_PIDS();
			bScanEndTag = true;
			// A '>' here means child content follows; otherwise ScanTag finishes the start tag and
			// its result decides whether children and an end tag are read.
			if ( s.P_sBuffer[s.P_i32Position] == '>' )
				s.P_i32Position++;
			else
				bScanEndTag = s.ScanTag();
			if( bScanEndTag )
			{
				// The child name pushed here is popped once the loop ends.
				s.P_i32ElementIndex++;
				s.P_sElementStack[s.P_i32ElementIndex] = "FRAME-PID";
				for (; ; )
				{
					s.ScanWhiteSpace();
					// Guarantees the eleven characters read through the raw pointer below are
					// inside the buffer.
					s.ThrowOnInsufficientBuffer( 11 );
					var pChar = s.P_sBuffer + s.P_i32Position;
					if ( pChar[0] == '<' )
					if ( pChar[1] == 'F' )
					if ( pChar[2] == 'R' )
					if ( pChar[3] == 'A' )
					if ( pChar[4] == 'M' )
					if ( pChar[5] == 'E' )
					if ( pChar[6] == '-' )
					if ( pChar[7] == 'P' )
					if ( pChar[8] == 'I' )
					if ( pChar[9] == 'D' )
					if( s.HasAvailableInData( 10 ) )
					{
						s.P_i32Position += 10;
						// The list is created only when a first child appears, so an element
						// without children leaves it null.
						if( xObject.m_FRAME_PID == null )
							xObject.m_FRAME_PID = new List <FRAME_PID>();
						xObject.m_FRAME_PID.Add( ValreRex.ASLL.FRAME_PID._FromXml( s, out bool bScanEndTag1 ) );
						// A child that had content must be followed by its closing tag, or parsing
						// throws.
						if( bScanEndTag1 )
						{
							s.ThrowOnInsufficientBuffer( 12 );
							pChar = s.P_sBuffer + s.P_i32Position;
							if ( pChar[0] != '<' || pChar[1] != '/'
							|| pChar[2] != 'F' || pChar[3] != 'R'
							|| pChar[4] != 'A' || pChar[5] != 'M'
							|| pChar[6] != 'E' || pChar[7] != '-'
							|| pChar[8] != 'P' || pChar[9] != 'I'
							|| pChar[10] != 'D' )
								s.ThrowElementEndTagNotFound( "FRAME-PID" );
							s.P_i32Position += 11;
							if( s.P_sBuffer[s.P_i32Position] == '>' )
								s.P_i32Position++;
							else
								s.SkipToTagEnd();
						}
						continue;
					}
					// Any other markup ends the child sequence; the out flag tells the caller
					// whether the parent's end tag still needs matching.
					break;
				}
				if( xObject.m_FRAME_PID != null )
					xObject.m_FRAME_PID.TrimExcess();
				s.P_i32ElementIndex--;
				s.ScanWhiteSpace();
			}
			else
			{
				s.ScanWhiteSpace();
			}
			return xObject;
		}
		#endregion methods
	}
}
