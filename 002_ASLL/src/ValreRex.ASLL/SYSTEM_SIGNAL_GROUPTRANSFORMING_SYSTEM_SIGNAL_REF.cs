/*
 * Maps one reference element to and from XML text. DEST and the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, plus the element's text content in Value, are the only
 * state shared by the two directions. ToXml and its helper write one element from these fields.
 * FromXml opens a scanner on a string and hands it to mqn. mqn reads the attributes in any order,
 * rejects duplicates, requires DEST and then reads the text content into Value.
 */
using ValreRex.Xml.Dialects.File_SYSTEM_SIGNAL_GROUPTRANSFORMING_SYSTEM_SIGNAL_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SYSTEM_SIGNAL_GROUPTRANSFORMING_SYSTEM_SIGNAL_REF: ARRefBase
	{
		protected SYSTEM_SIGNAL__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public SYSTEM_SIGNAL__SUBTYPES_ENUM DEST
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
		/// Writes the element through the helper and then appends a carriage return and line feed.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			#pragma warning disable
			d.h.oop.__n27e57941036901c1dd22e0d4();
			#pragma warning restore
			__n2db1beb22c24b1d2b270bcc3( sbXml, sTag,sType );
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Sums fixed lengths with eight per character of each non-null optional attribute.
			// With a 30-character tag and every optional attribute null this gives 163; a
			// four-character S adds 32.
			int iCapacity = 5 + sTag.Length + 8 + 13 + 5 +
				((m_S != null) ? m_S.Length * 8 : 0) + 
				5 +((m_T != null) ? m_T.Length * 8 : 0) + 
				8 +((m_BASE != null) ? m_BASE.Length * 8 : 0) + 
				19 +((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 
				9 +((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 
				49 +12 ;

			// The size estimate goes to the writer before anything is written.
			sbXml.__n25847212264bcb4a2fbc2383((uint)iCapacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080( '<' );
			sbXml.__n34ba19e9bfdbd1b774bd8080( sTag );
			// The xsi:type attribute is added only when the caller expects a different type. This
			// lets a derived-type element be written where a base type is declared.
			if ( sType != "SYSTEM-SIGNAL-GROUPTRANSFORMING-SYSTEM-SIGNAL-REF" )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( " xsi:type=\"SYSTEM-SIGNAL-GROUPTRANSFORMING-SYSTEM-SIGNAL-REF\"" );
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080( " DEST=\"" );
			// The DEST text is written only when the enum's integer value is below 1; any other
			// value leaves DEST="" in the output.
			if ( (int)m_DEST < 1 ) { sbXml.__nb34cdb7d35bdf9c33b336216(c.e.bz[(int)m_DEST]); }
			sbXml.__n34ba19e9bfdbd1b774bd8080( '\"' );
			// Each optional attribute is written only when its field is non-null, so absent
			// attributes stay absent on a round trip.
			if ( m_S != null ) { sbXml.__n34ba19e9bfdbd1b774bd8080( " S=\"" ); sbXml.__n3a49d911419a67196df561c9( m_S ); sbXml.__n34ba19e9bfdbd1b774bd8080( '\"' ); }
			if ( m_T != null ) { sbXml.__n34ba19e9bfdbd1b774bd8080( " T=\"" ); sbXml.__n3a49d911419a67196df561c9( m_T ); sbXml.__n34ba19e9bfdbd1b774bd8080( '\"' ); }
			if ( m_BASE != null ) { sbXml.__n34ba19e9bfdbd1b774bd8080( " BASE=\"" ); sbXml.__n3a49d911419a67196df561c9( m_BASE ); sbXml.__n34ba19e9bfdbd1b774bd8080( '\"' ); }
			if ( m_BLUEPRINT_VALUE != null ) { sbXml.__n34ba19e9bfdbd1b774bd8080( " BLUEPRINT-VALUE=\"" ); sbXml.__n3a49d911419a67196df561c9( m_BLUEPRINT_VALUE ); sbXml.__n34ba19e9bfdbd1b774bd8080( '\"' ); }
			if ( m_INDEX != null ) { sbXml.__n34ba19e9bfdbd1b774bd8080( " INDEX=\"" ); sbXml.__n3a49d911419a67196df561c9( m_INDEX ); sbXml.__n34ba19e9bfdbd1b774bd8080( '\"' ); }
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// A null Value gives an empty element body; the closing tag is written either way.
			if ( m_Value != null) { sbXml.__n3a49d911419a67196df561c9(m_Value); }
			sbXml.__n6d83278b37037cb5896dce68( sTag );
		}

		public static SYSTEM_SIGNAL_GROUPTRANSFORMING_SYSTEM_SIGNAL_REF FromXml( string sXml )
		{
			#pragma warning disable
			d.h.oop.__n27e57941036901c1dd22e0d4();
			#pragma warning restore
			// The using block disposes the scanner even when parsing throws. The end-tag flag from
			// mqn is not used here.
			using( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "TRANSFORMING-SYSTEM-SIGNAL-REF", false ) )
			{
				bool bScanEndTag;
				return  mqn( s, out bScanEndTag );
			}
		}

		/// <summary>
		/// Parses the attributes and content of one element at the scanner's position. bScanEndTag
		/// reports whether content and an end tag were read, so callers that parse nested elements
		/// can tell how the element closed.
		/// </summary>
		internal static unsafe SYSTEM_SIGNAL_GROUPTRANSFORMING_SYSTEM_SIGNAL_REF mqn( global::Native.XmlStreamScanner s, out bool bScanEndTag )
		{
			SYSTEM_SIGNAL_GROUPTRANSFORMING_SYSTEM_SIGNAL_REF result = new SYSTEM_SIGNAL_GROUPTRANSFORMING_SYSTEM_SIGNAL_REF();
			// Each flag records that its attribute was already seen. A repeated attribute throws
			// DuplicateAttribute instead of overwriting the earlier value.
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			while( true )
			   {
			    s.__n5e747b5623309ecb8547ce49();
			    s.__n25847212264bcb4a2fbc2383(16);
				// The attribute name about to be tested is stored on the scanner before the match
				// and cleared after the loop.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
			    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 69 && *(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 0x0054005300450044L && 
							*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2)) == 61 )
			    { // DEST
			      // The position moves past the name and its equals sign; here that is 5
			      // characters.
			      s.__nfbf985a0b409cfd823ca7453 += 5;
			      if (bDEST) { throw new XmlScanException( Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909); }
			      // DEST is turned into an enum value through the shared table that ToXml also
			      // uses to write it.
			      result.m_DEST = (SYSTEM_SIGNAL__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.bz);
			      bDEST = true;
			    }
				else // DEST
			    {
					s.__n24ab43d3dfc57203cd8291af = "S";
					if ( *(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 0x003D0053u )
					{ // S
						s.__nfbf985a0b409cfd823ca7453 += 2;
						if (bS) { throw new XmlScanException( Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909); }
						result.m_S = s.__n895a7a184db74916e849a5ff();
						bS = true;
					}
					else // S
			    	{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if ( *(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 0x003D0054u )
						{ // T
							s.__nfbf985a0b409cfd823ca7453 += 2;
							if (bT) { throw new XmlScanException( Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909); }
							result.m_T = s.__n895a7a184db74916e849a5ff();
							bT = true;
						}
						else // T
			        			{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 65 && *(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 0x0045005300410042L && 
									*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2)) == 61 )
							{ // BASE
								s.__nfbf985a0b409cfd823ca7453 += 5;
								if (bBASE) { throw new XmlScanException( Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909); }
								result.m_BASE = s.__n895a7a184db74916e849a5ff();
								bBASE = true;
							}
							else // BASE
			        				{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 76 && *(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 0x00450055004C0042L && 
										*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2)) == 0x004E004900520050L && 
										*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+8)*2)) == 0x00410056002D0054L && 
										*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+12)*2)) == 0x003D00450055004CL )
								{ // BLUEPRINT-VALUE
									// The position moves 16 characters, covering the 15-character
									// name and its equals sign.
									s.__nfbf985a0b409cfd823ca7453 += 16;
									if (bBLUEPRINT_VALUE) { throw new XmlScanException( Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909); }
									result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									bBLUEPRINT_VALUE = true;
								}
								else // BLUEPRINT-VALUE
			        					{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 78 && *(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 0x00450044004E0049L && 
											*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2)) == 0x003D0058u )
									{ // INDEX
										// The position moves 6 characters, covering INDEX and its
										// equals sign.
										s.__nfbf985a0b409cfd823ca7453 += 6;
										if (bINDEX) { throw new XmlScanException( Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909); }
										result.m_INDEX = s.__n895a7a184db74916e849a5ff();
										bINDEX = true;
									}
									else // INDEX
			        						{
										// Reached when no known name matched. The loop ends
										// through this break only when the attribute list is
										// closed; any other attribute is skipped and the loop
										// continues.
										if ( *(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2) == 62 || ( *(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2) == 47 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2) == 62 ) )
										{
											break;
										}
										s.__n81a45d805e05f83160c284ff(); // unkown attribute.
									}
			        					}
			        				}
			        			}
			    	}
			    }
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is the only required attribute. Without it the parse throws MissingAttribute
			// and names this element type.
			if(!bDEST) { throw new XmlScanException( Error.MissingAttribute, "SYSTEM-SIGNAL-GROUPTRANSFORMING-SYSTEM-SIGNAL-REF", s.__nc56c8504fd170a4b9af90909); }
			bScanEndTag = true;
			// When the tag closes with content still to follow, the closing character is consumed
			// and content reading starts directly. Otherwise the scanner call decides whether
			// content and an end tag follow.
			if ( *(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2) == 62 )
			{
			  s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if(bScanEndTag)
			{
				string sValue = s.__n07a82d4871b7af9b64a27f37();
				// Value is formed by joining two scanner reads. It stays null when no content is
				// read.
				result.m_Value = sValue + s.__n2b556f842dd784d15915e97c();
			    s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}
