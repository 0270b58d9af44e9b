/*
 * Reads and writes an EMPTY-SIGNAL-MAPPING element with optional S and T attributes and at most
 * one SYSTEM-SIGNAL-REF child, which is kept in the one property. ToXml and FromXml first call
 * ModuleInit.Check and then hand off to the internal _ToXml and _FromXml, which parent parsers
 * call directly on a shared writer or scanner. _FromXml reads the attributes, then the end of the
 * start tag, then the optional child. Through its out flag it tells the caller whether this
 * element's closing tag still has to be consumed.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EMPTY_SIGNAL_MAPPING;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class EMPTY_SIGNAL_MAPPING : ARObjectBase
	{
		#region Members
		protected EMPTY_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF m_SYSTEM_SIGNAL_REF;
		public EMPTY_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF SYSTEM_SIGNAL_REF
		{
			get
			{
				return this.m_SYSTEM_SIGNAL_REF;
			}
			set
			{
				this.m_SYSTEM_SIGNAL_REF = value;
			}
		}
		#endregion
		#region Xml Serializing
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Start.
			ModuleInit.Check();
			// Write data.
			_ToXml( sbXml, sTag, sType );
			sbXml.AddDataNoCheck( '\r', '\n' );
		}
		internal void _ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Space is reserved up front so the AddDataNoCheck calls that follow need no capacity
			// checks: eight characters per attribute character plus fixed slack. For tag
			// EMPTY-SIGNAL-MAPPING (20 characters), an S of 2 characters and no T, this gives
			// 5+20+5+16+5+0+20+12 = 83.
			int iLen = 5 + sTag.Length + 5 + ( null != this.m_S ? this.m_S.Length : 0 ) * 8 + 5 + ( null != this.m_T ? this.m_T.Length : 0 ) * 8 + 20 + 12;
			sbXml.EnsureLength( (uint) iLen );
			sbXml.AddDataNoCheck( '<' );
			sbXml.AddDataNoCheck( sTag );
			// xsi:type is written only when the caller's expected type name differs from
			// EMPTY-SIGNAL-MAPPING, so a reader expecting another type still learns the concrete
			// one.
			if ( sType != "EMPTY-SIGNAL-MAPPING" )
			{
				sbXml.AddDataNoCheck( " xsi:type=\"EMPTY-SIGNAL-MAPPING\"" );
			}
			if ( null != this.m_S )
			{
				sbXml.AddDataNoCheck( " S=\"" );
				sbXml.AddDescape( this.m_S );
				sbXml.AddDataNoCheck( '\"' );
			}
			if ( null != this.m_T )
			{
				sbXml.AddDataNoCheck( " T=\"" );
				sbXml.AddDescape( this.m_T );
				sbXml.AddDataNoCheck( '\"' );
			}
			sbXml.AddDataNoCheck( '>', '\r', '\n' );
			// A null child is skipped, and the element is then written with only its start and end
			// tags.
			if ( null != m_SYSTEM_SIGNAL_REF )
			{
				m_SYSTEM_SIGNAL_REF.ToXml( sbXml, "SYSTEM-SIGNAL-REF", "EMPTY-SIGNAL-MAPPINGSYSTEM-SIGNAL-REF" );
			}
			sbXml.AddEndTag( sTag );
		}
		public static EMPTY_SIGNAL_MAPPING FromXml( string sXml )
		{
			// Start.
			ModuleInit.Check();
			// Scan.
			using ( XmlScan s = new XmlScan( sXml, "EMPTY-SIGNAL-MAPPING", false ) )
			{
				return _FromXml( s, out _ );
			}
		}
		unsafe internal static EMPTY_SIGNAL_MAPPING _FromXml( XmlScan s, out bool bScanEndTag )
		{
			EMPTY_SIGNAL_MAPPING obj = new EMPTY_SIGNAL_MAPPING();
			// These flags make a second S or T in one start tag throw DuplicateAttr instead of
			// overwriting the first value.
			bool bS = false;
			bool bT = false;
			while ( true )
			{
				s.SkipWhitespace();
				s.EnsureData( 2 );
				// _sAttr names the attribute being tried while it is scanned and is cleared once
				// the attribute loop ends.
				s._sAttr = "S";
				if ( *(uint*)( s._pdata + s._iptr ) == 3997779 )// "S="
				{
					s._iptr += 2;
					if ( bS )
					{
						throw new XmlScanException( Error.DuplicateAttr, "S", s._ipos );
					}
					obj.m_S = s.ScanAttrString();
					bS = true;
					continue;
				}
				s._sAttr = "T";
				if ( *(uint*)( s._pdata + s._iptr ) == 3997780 )// "T="
				{
					s._iptr += 2;
					if ( bT )
					{
						throw new XmlScanException( Error.DuplicateAttr, "T", s._ipos );
					}
					obj.m_T = s.ScanAttrString();
					bT = true;
					continue;
				}
				// Attributes end at '>' or '/>'. Any other attribute goes to ProcessUnknownAttr,
				// and the loop tries again.
				if ( *(ushort*)( s._pdata + s._iptr ) == '>' || *(ushort*)( s._pdata + s._iptr ) == '/' && *(ushort*)( s._pdata + s._iptr + 1 ) == '>' )
				{
					break;
				}
				s.ProcessUnknownAttr();
			}
			s._sAttr = null;
			// Scan '>' terminating the start tag.
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise ScanTagClose decides, and a false
			// result leaves no child or end tag to scan.
			if ( *(ushort*)( s._pdata + s._iptr ) == '>' )
			{
				s._iptr++;
			}
			else
			{
				bScanEndTag = s.ScanTagClose();
			}
			// Scan child elements.
			if ( bScanEndTag )
			{
				s.SkipWhitespace();
				// The expected child name is pushed at a new depth on the scanner's stack and must
				// be popped before returning.
				s._ilvl++;
				s._as[s._ilvl] = "SYSTEM-SIGNAL-REF";
				s.EnsureData( 19 );
				// The child is optional. All the packed comparisons are OR'd together so that one
				// zero test decides the match, and on a miss the property stays null. The skip of
				// 18 covers '<' plus the 17-character name.
				if ( *(ushort*)( s._pdata + s._iptr ) == 60 && *(ushort*)( s._pdata + s._iptr + 1 ) == 83 && ( *(long*)( s._pdata + s._iptr + 1 ) - 0x0054005300590053L
				| *(long*)( s._pdata + s._iptr + 5 ) - 0x0053002D004D0045L | *(long*)( s._pdata + s._iptr + 9 ) - 0x0041004E00470049L
				| *(long*)( s._pdata + s._iptr + 13 ) - 0x00450052002D004CL | (uint)( *(ushort*)( s._pdata + s._iptr + 17 ) - 70 ) ) == 0 && s.HasData( 18 ) )
				{
					s._iptr += 18;
					bool bfm0;
					obj.m_SYSTEM_SIGNAL_REF = EMPTY_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF._FromXml( s, out bfm0 );
					// The closing tag is consumed here only when the child reported content. A
					// name mismatch calls ThrowScanEndTag, and a missing '>' calls ThrowExpectGT.
					if ( bfm0 )
					{
						s.EnsureData( 20 );
						if ( ( (long)( *(uint*)( s._pdata + s._iptr ) - 3080252u )
						| *(long*)( s._pdata + s._iptr + 2 ) - 0x0054005300590053L | *(long*)( s._pdata + s._iptr + 6 ) - 0x0053002D004D0045L
						| *(long*)( s._pdata + s._iptr + 10 ) - 0x0041004E00470049L | *(long*)( s._pdata + s._iptr + 14 ) - 0x00450052002D004CL
						| (uint)( *(ushort*)( s._pdata + s._iptr + 18 ) - 70 ) ) != 0 )
						{
							s.ThrowScanEndTag( "SYSTEM-SIGNAL-REF" );
						}
						s._iptr += 19;
						if ( *(ushort*)( s._pdata + s._iptr ) == '>' )
						{
							s._iptr++;
						}
						else
						{
							s.ThrowExpectGT();
						}
					}
				}
				s._ilvl--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			// Exit.
			return obj;
		}
		#endregion
	}
}
