/*
 * Serialises a DATA-TYPE-MAP element with two optional reference children, and a
 * SHORT-NAME-FRAGMENTS element holding a list of fragments, to and from XML text. Each public
 * ToXml writes the element through an internal __ToXml and then adds CR LF. Each public FromXml
 * opens a scanner on the string and hands it to __FromXml. __FromXml reads attributes, then child
 * elements in a fixed order, and passes the scanner on to the child types' own __FromXml. Tag
 * names are matched by comparing UTF-16 characters four at a time as 64-bit words.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_TYPE_MAP;
using System.Collections.Generic;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class DATA_TYPE_MAP : ARObjectBase
	{
		protected DATA_TYPE_MAPAPPLICATION_DATA_TYPE_REF m_APPLICATION_DATA_TYPE_REF = null;
		protected DATA_TYPE_MAPIMPLEMENTATION_DATA_TYPE_REF m_IMPLEMENTATION_DATA_TYPE_REF = null;

		public DATA_TYPE_MAPAPPLICATION_DATA_TYPE_REF APPLICATION_DATA_TYPE_REF
		{
			get { return this.m_APPLICATION_DATA_TYPE_REF; }
			set { this.m_APPLICATION_DATA_TYPE_REF = value; }
		}

		public DATA_TYPE_MAPIMPLEMENTATION_DATA_TYPE_REF IMPLEMENTATION_DATA_TYPE_REF
		{
			get { return this.m_IMPLEMENTATION_DATA_TYPE_REF; }
			set { this.m_IMPLEMENTATION_DATA_TYPE_REF = value; }
		}

		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Each public entry point calls require on the toolbox instance before doing any other
			// work.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			__ToXml( sbXml, sTag, sType );

			sbXml.Append((char)13, (char)10);
		}

		internal void __ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Size estimate passed to Reserve, budgeting eight units per character of S and T. For
			// example, tag "DATA-TYPE-MAP" (13), S null and T "ab" gives 5+13+5+0+5+16+13+12 = 69.
			int nLen = 5 + sTag.Length +
				5 + (m_S!=null ? m_S.Length * 8 : 0) +
				5 + (m_T!=null ? m_T.Length * 8 : 0) +
				13 + 12;

			sbXml.Reserve( (uint)nLen );

			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the declared type passed in differs from
			// this element's own type name.
			if(sType!="DATA-TYPE-MAP")
				sbXml.Append(" xsi:type=\"DATA-TYPE-MAP\"");
			if(m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped( m_S );
				sbXml.Append('\"');
			}
			if(m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped( m_T );
				sbXml.Append('\"');
			}

			sbXml.Append((char)'>', (char)13, (char)10);

			// Children are written in the order that __FromXml expects them, and a null child is
			// left out entirely.
			if(m_APPLICATION_DATA_TYPE_REF!=null)
				m_APPLICATION_DATA_TYPE_REF.ToXml( sbXml, "APPLICATION-DATA-TYPE-REF", "DATA-TYPE-MAPAPPLICATION-DATA-TYPE-REF" );

			if(m_IMPLEMENTATION_DATA_TYPE_REF!=null)
				m_IMPLEMENTATION_DATA_TYPE_REF.ToXml( sbXml, "IMPLEMENTATION-DATA-TYPE-REF", "DATA-TYPE-MAPIMPLEMENTATION-DATA-TYPE-REF" );

			sbXml.CloseTag( sTag );
		}

		public static DATA_TYPE_MAP FromXml( string sXml )
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using( XmlScanner sc = new XmlScanner( sXml, "DATA-TYPE-MAP", false ) )
			{
				bool bScanEndTag;
				return __FromXml( sc, out bScanEndTag );
			} // using( XmlScanner sc

		}

		/// <summary>
		/// Returns the parsed object. bScanEndTag reports whether the start tag left content and a
		/// closing tag to read, so that the caller knows to check for that closing tag.
		/// </summary>
		internal static unsafe DATA_TYPE_MAP __FromXml( XmlScanner s, out bool bScanEndTag )
		{
			DATA_TYPE_MAP obj = new DATA_TYPE_MAP();

			// These flags record that S or T has been seen, so a second occurrence throws instead
			// of overwriting the first value.
			bool __S = false;
			bool __T = false;


		while(true)
		{
			s.DebugSetPos();

			s.ChkReserveM( 2 );

			// strLastScannedAttribute is set before each test so the scanner knows which attribute
			// is being examined. It is cleared once the attribute loop ends.
			s.strLastScannedAttribute = "S";
			if( s.pBuffer[s.nPos] == 'S' &&
				s.pBuffer[s.nPos+1] == '=' )
			{
				s.nPos+= 2;

				if(__S) throw new XmlScanException( Error.AttributeCanOnlyBeUsedOnce, "S", s.pOrigin );

				obj.m_S = s.__ScanStringRightTrim();
				__S = true;
			}
			else
			{
				s.strLastScannedAttribute = "T";
				if( s.pBuffer[s.nPos] == 'T' &&
					s.pBuffer[s.nPos+1] == '=' )
				{
					s.nPos+= 2;

					if(__T) throw new XmlScanException( Error.AttributeCanOnlyBeUsedOnce, "T", s.pOrigin );

					obj.m_T = s.__ScanStringRightTrim();
					__T = true;
				}
				else
				{
					// Attributes that are neither S nor T are skipped. The loop ends only when '>'
					// or "/>" is reached.
					if( s.pBuffer[s.nPos] == '>' || (s.pBuffer[s.nPos]=='/' && s.pBuffer[s.nPos+1]=='>') )
						break;

					s.SkipUnknownAttribute();
				}
			}
		}

		s.strLastScannedAttribute = null;

		if ( s.pBuffer[s.nPos] == '>' )
		{
			s.nPos++;
			bScanEndTag = true;
		}
		else
		{
			// When the tag does not end with a plain '>', the result of ScanEndOfStartTag decides
			// whether child elements are read.
			bScanEndTag = s.ScanEndOfStartTag();
		}

		if( bScanEndTag )
		{
			s.DebugSetPos();

			// Pushes the expected child name onto the scanner's name stack. It is popped again
			// below whether or not the child was present.
			s.iCntElementNames++;
			s.asCntElementNames[s.iCntElementNames] = "APPLICATION-DATA-TYPE-REF";

			s.ChkReserveM(27);

			// Each long read covers four UTF-16 characters. The ORed XOR results are zero only
			// when every character matches. The 'A' at nPos+1 is checked twice: once on its own as
			// a quick test, and again inside the first word.
			if( s.pBuffer[s.nPos] == '<' && s.pBuffer[s.nPos+1] == 'A' && (
					(*(long*)&s.pBuffer[s.nPos+ 1] ^ 0x004C005000500041L) |	// "APPL"
					(*(long*)&s.pBuffer[s.nPos+ 5] ^ 0x0054004100430049L) |	// "ICAT"
					(*(long*)&s.pBuffer[s.nPos+ 9] ^ 0x002D004E004F0049L) |	// "ION-"
					(*(long*)&s.pBuffer[s.nPos+13] ^ 0x0041005400410044L) |	// "DATA"
					(*(long*)&s.pBuffer[s.nPos+17] ^ 0x005000590054002DL) |	// "-TYP"
					(*(long*)&s.pBuffer[s.nPos+21] ^ 0x00450052002D0045L) |	// "E-RE"
					(long)(s.pBuffer[s.nPos+25] ^ 'F') ) == 0 && s.CanReserve(26u) )
			{
				// Skips '<' plus the 25 characters of "APPLICATION-DATA-TYPE-REF". If the child is
				// absent, this field stays null and the scan moves on to the next child.
				s.nPos+=26;

				bool Dummy1;
				obj.m_APPLICATION_DATA_TYPE_REF = DATA_TYPE_MAPAPPLICATION_DATA_TYPE_REF.__FromXml( s, out Dummy1 );

				// Dummy1 is true when the child was not self-closing, so its closing tag must
				// follow. 27 is "</" plus the 25-character name.
				if(Dummy1)
				{
					s.ChkReserveM(28);

					if( ((long)(*(uint*)&s.pBuffer[s.nPos] ^ 0x002F003Cu) |	// "</"
						(*(long*)&s.pBuffer[s.nPos+ 2] ^ 0x004C005000500041L) |
						(*(long*)&s.pBuffer[s.nPos+ 6] ^ 0x0054004100430049L) |
						(*(long*)&s.pBuffer[s.nPos+10] ^ 0x002D004E004F0049L) |
						(*(long*)&s.pBuffer[s.nPos+14] ^ 0x0041005400410044L) |
						(*(long*)&s.pBuffer[s.nPos+18] ^ 0x005000590054002DL) |
						(*(long*)&s.pBuffer[s.nPos+22] ^ 0x00450052002D0045L) |
						(long)(s.pBuffer[s.nPos+26] ^ 'F') ) != 0 )	// "</APPLICATION-DATA-TYPE-REF"
						s.ThrowExpectedEndOfTag( "APPLICATION-DATA-TYPE-REF" );

					s.nPos+=27;
					// A '>' right after the name is consumed here. Any other character is left for
					// ScanEndOfEndTag to handle.
					if( s.pBuffer[s.nPos] == '>' )
						s.nPos++;
					else
						s.ScanEndOfEndTag();
				}
			}

			s.iCntElementNames--;



			s.DebugSetPos();

			s.iCntElementNames++;
			s.asCntElementNames[s.iCntElementNames] = "IMPLEMENTATION-DATA-TYPE-REF";

			s.ChkReserveM(30);

			// Same test as for the first child. "IMPLEMENTATION-DATA-TYPE-REF" has 28 characters,
			// so the seven words cover it exactly and no trailing single-character check is
			// needed.
			if( s.pBuffer[s.nPos] == '<' && s.pBuffer[s.nPos+1] == 'I' && (
					(*(long*)&s.pBuffer[s.nPos+ 1] ^ 0x004C0050004D0049L) |	// "IMPL"
					(*(long*)&s.pBuffer[s.nPos+ 5] ^ 0x004E0045004D0045L) |	// "EMEN"
					(*(long*)&s.pBuffer[s.nPos+ 9] ^ 0x0049005400410054L) |	// "TATI"
					(*(long*)&s.pBuffer[s.nPos+13] ^ 0x0044002D004E004FL) |	// "ON-D"
					(*(long*)&s.pBuffer[s.nPos+17] ^ 0x002D004100540041L) |	// "ATA-"
					(*(long*)&s.pBuffer[s.nPos+21] ^ 0x0045005000590054L) |	// "TYPE"
					(*(long*)&s.pBuffer[s.nPos+25] ^ 0x004600450052002DL) ) == 0 && s.CanReserve(29u) )	// "-REF"
			{
				// 29 is '<' plus the 28 characters of the name. The closing tag below is "</" plus
				// 28, which gives 30.
				s.nPos+=29;

				bool Dummy1;
				obj.m_IMPLEMENTATION_DATA_TYPE_REF = DATA_TYPE_MAPIMPLEMENTATION_DATA_TYPE_REF.__FromXml( s, out Dummy1 );

				if(Dummy1)
				{
					s.ChkReserveM(31);

					if( ((long)(*(uint*)&s.pBuffer[s.nPos] ^ 0x002F003Cu) |	// "</"
						(*(long*)&s.pBuffer[s.nPos+ 2] ^ 0x004C0050004D0049L) |
						(*(long*)&s.pBuffer[s.nPos+ 6] ^ 0x004E0045004D0045L) |
						(*(long*)&s.pBuffer[s.nPos+10] ^ 0x0049005400410054L) |
						(*(long*)&s.pBuffer[s.nPos+14] ^ 0x0044002D004E004FL) |
						(*(long*)&s.pBuffer[s.nPos+18] ^ 0x002D004100540041L) |
						(*(long*)&s.pBuffer[s.nPos+22] ^ 0x0045005000590054L) |
						(*(long*)&s.pBuffer[s.nPos+26] ^ 0x004600450052002DL) ) != 0 ) // "</IMPLEMENTATION-DATA-TYPE-REF"
						s.ThrowExpectedEndOfTag( "IMPLEMENTATION-DATA-TYPE-REF" );

					s.nPos+=30;
					if( s.pBuffer[s.nPos] == '>' )
						s.nPos++;
					else
						s.ScanEndOfEndTag();
				}
			}

			s.iCntElementNames--;


			s.DebugSetPos();

			// Both branches return the object. When bScanEndTag is false, no children are read and
			// both reference fields remain null.
			return obj;
		}
		else
		{
			s.DebugSetPos();

			return obj;
		}
	}

	} // public partial class DATA_TYPE_MAP : ARObjectBase


	public partial class DATA_TYPE_MAPPING_SETSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return this.m_SHORT_NAME_FRAGMENT; }
			set { this.m_SHORT_NAME_FRAGMENT = value; }
		}
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{

			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			__ToXml( sbXml, sTag );

			sbXml.Append((char)13, (char)10);

		}
		/// <summary>
		/// Writes a start tag without attributes, then each non-null fragment in list order, then
		/// the closing tag. A null list produces an element with no children.
		/// </summary>
		internal void __ToXml( XmlStreamWriter sbXml, string sTag )
		{
			int nLen = 5 + sTag.Length;

			sbXml.Reserve( (uint)nLen );

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append((char)'>', (char)13, (char)10);

			if(m_SHORT_NAME_FRAGMENT!=null)
			{
				foreach(var oListItem in m_SHORT_NAME_FRAGMENT)
					if(oListItem!=null) oListItem.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
			}
			sbXml.CloseTag( sTag );
		}

		public static DATA_TYPE_MAPPING_SETSHORT_NAME_FRAGMENTS FromXml( string sXml )
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using( XmlScanner sc = new XmlScanner( sXml, "SHORT-NAME-FRAGMENTS", false ) )
			{
				bool bScanEndTag;
				return __FromXml( sc, out bScanEndTag );
			} // using( XmlScanner sc

		}

		/// <summary>
		/// This element has no attribute loop. If the start tag is not closed by a plain '&gt;',
		/// ScanEndOfUnknownTag decides whether the content is read.
		/// </summary>
		internal static unsafe DATA_TYPE_MAPPING_SETSHORT_NAME_FRAGMENTS __FromXml( XmlScanner s, out bool bScanEndTag )
		{
			DATA_TYPE_MAPPING_SETSHORT_NAME_FRAGMENTS obj = new DATA_TYPE_MAPPING_SETSHORT_NAME_FRAGMENTS();

		bScanEndTag = true;

		if ( s.pBuffer[s.nPos] == '>' )
		{
			s.nPos++;
			bScanEndTag = true;
		}
		else
		{
			bScanEndTag = s.ScanEndOfUnknownTag();
		}

		if( bScanEndTag )
		{
			s.iCntElementNames++;
			s.asCntElementNames[s.iCntElementNames] = "SHORT-NAME-FRAGMENT";
			// Reads consecutive SHORT-NAME-FRAGMENT elements. The loop stops at the first position
			// that does not open one.
			while(true)
			{
				s.DebugSetPos();

				s.ChkReserveM(21);

				// "SHORT-NAME-FRAGMENT" has 19 characters. Four words cover 16 of them, a uint
				// covers the next two, and a single character covers the last. 20 is '<' plus 19.
				if( s.pBuffer[s.nPos] == '<' && s.pBuffer[s.nPos+1] == 'S' && (
						(*(long*)&s.pBuffer[s.nPos+ 1] ^ 0x0052004F00480053L) |	// "SHOR"
						(*(long*)&s.pBuffer[s.nPos+ 5] ^ 0x0041004E002D0054L) |	// "T-NA"
						(*(long*)&s.pBuffer[s.nPos+ 9] ^ 0x0046002D0045004DL) |	// "ME-F"
						(*(long*)&s.pBuffer[s.nPos+13] ^ 0x004D004700410052L) |	// "RAGM"
						(long)(*(uint*)&s.pBuffer[s.nPos+17] ^ 0x004E0045u) |	// "EN"
						(long)(s.pBuffer[s.nPos+19] ^ 'T') ) == 0 && s.CanReserve(20u) )
				{
					s.nPos+=20;

						// The list is created only on the first match, so an element with no
						// fragments leaves the property null rather than empty.
						if(obj.m_SHORT_NAME_FRAGMENT==null)
							obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

						bool Dummy1;
						obj.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml( s, out Dummy1 ) );

						if(Dummy1)
						{
							s.ChkReserveM(22);

							// "</" plus the 19-character name gives the 21 characters that are
							// skipped once the match succeeds.
							if( ((long)(*(uint*)&s.pBuffer[s.nPos] ^ 0x002F003Cu) |	// "</"
								(*(long*)&s.pBuffer[s.nPos+ 2] ^ 0x0052004F00480053L) |
								(*(long*)&s.pBuffer[s.nPos+ 6] ^ 0x0041004E002D0054L) |
								(*(long*)&s.pBuffer[s.nPos+10] ^ 0x0046002D0045004DL) |
								(*(long*)&s.pBuffer[s.nPos+14] ^ 0x004D004700410052L) |
								(long)(*(uint*)&s.pBuffer[s.nPos+18] ^ 0x004E0045u) |
								(long)(s.pBuffer[s.nPos+20] ^ 'T') ) != 0 ) // "</SHORT-NAME-FRAGMENT"
								s.ThrowExpectedEndOfTag( "SHORT-NAME-FRAGMENT" );

							s.nPos+=21;
							if( s.pBuffer[s.nPos] == '>' )
								s.nPos++;
							else
								s.ScanEndOfEndTag();
						}

				}
				else
					break;
			}

			// TrimExcess shrinks the list's capacity to its final count once no more fragments can
			// be added.
			if(obj.m_SHORT_NAME_FRAGMENT!=null)
				obj.m_SHORT_NAME_FRAGMENT.TrimExcess();


			s.iCntElementNames--;


			s.DebugSetPos();

			return obj;
		}
		else
		{
			s.DebugSetPos();

			return obj;
		}
	}

	} // public partial class DATA_TYPE_MAPPING_SETSHORT_NAME_FRAGMENTS
}
