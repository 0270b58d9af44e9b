/*
 * Converts one reference element with a required DEST attribute of the
 * LIN_SLAVE_CONFIG_IDENT__SUBTYPES_ENUM type to and from XML. The element also carries optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX strings and optional text. Writing emits attributes in a
 * fixed order and reserves buffer space first. Reading accepts attributes in any order, rejects
 * duplicates and unknown tokens, and then reads content up to the end tag. FromXml builds a
 * scanner over a string, and FromXmlStream works on a scanner whose cursor other parsers can
 * share.
 */
using __XmlStreamReadHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ASSIGN_FRAME_ID_RANGEASSIGNED_LIN_SLAVE_CONFIG_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ASSIGN_FRAME_ID_RANGEASSIGNED_LIN_SLAVE_CONFIG_REF : ARRefBase
	{
		/// <summary>
		/// Parsing fails without it; writing names only value 0, using ENUM_STRINGS._DEST_1.
		/// </summary>
		protected global::ValreRex.ASLL.LIN_SLAVE_CONFIG_IDENT__SUBTYPES_ENUM m_DEST;

		public global::ValreRex.ASLL.LIN_SLAVE_CONFIG_IDENT__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		/// <summary>
		/// Null after parsing a "/&gt;" element whose ScanEmptyEndTag result is false; a null value
		/// writes no text.
		/// </summary>
		protected string m_Value;

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>
		/// Adds a CRLF after the element, which ToXmlCore does not do.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			ToXmlCore( sbXml, sTag, sType );
			sbXml.Append( '\r', '\n' );
		}

		internal void ToXmlCore( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Each present string adds eight times its length to fixed per-attribute amounts. For
			// example, with every string null and sTag "ASSIGNED-LIN-SLAVE-CONFIG-REF" (29
			// characters), iLenAttributes is 8+22+5+5+8+19+9 = 76 and iLen is 5+29+76+50+12 = 172.
			// A 10-character S would add another 80.
			int iLenAttributes = ( 8 + 22
					 + ( 5 + ( this.m_S != null ? this.m_S.Length*8 : 0 ) )
					 + ( 5 + ( this.m_T != null ? this.m_T.Length*8 : 0 ) )
					 + ( 8 + ( this.m_BASE != null ? this.m_BASE.Length*8 : 0 ) )
					 + ( 19 + ( this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length*8 : 0 ) )
					 + ( 9 + ( this.m_INDEX != null ? this.m_INDEX.Length*8 : 0 ) )
				 );

			int iLen = 5 + sTag.Length + iLenAttributes + 50 + 12;
			sbXml.Reserve( (uint)iLen );

			sbXml.Append( '<' );
			sbXml.Append( sTag );


			// Omitted when sType already equals this type's name.
			if ( sType != "ASSIGN-FRAME-ID-RANGEASSIGNED-LIN-SLAVE-CONFIG-REF" )
			{
				sbXml.Append( " xsi:type=\"ASSIGN-FRAME-ID-RANGEASSIGNED-LIN-SLAVE-CONFIG-REF\"" );
			}


			sbXml.Append( " DEST=\"" );
			// Enum values other than 0 produce DEST="" with nothing between the quotes.
			if ( (int)m_DEST < 1 )
			{
				sbXml.AppendAscii( ENUM_STRINGS._DEST_1[(int)m_DEST] );
			}
			sbXml.Append( '"' );


			// Attributes whose string is null are not written at all.
			if ( m_S != null )
			{
				sbXml.Append( " S=\"" );
				sbXml.AppendEscaped( m_S );
				sbXml.Append( '"' );
			}

			if ( m_T != null )
			{
				sbXml.Append( " T=\"" );
				sbXml.AppendEscaped( m_T );
				sbXml.Append( '"' );
			}

			if ( m_BASE != null )
			{
				sbXml.Append( " BASE=\"" );
				sbXml.AppendEscaped( m_BASE );
				sbXml.Append( '"' );
			}

			if ( m_BLUEPRINT_VALUE != null )
			{
				sbXml.Append( " BLUEPRINT-VALUE=\"" );
				sbXml.AppendEscaped( m_BLUEPRINT_VALUE );
				sbXml.Append( '"' );
			}

			if ( m_INDEX != null )
			{
				sbXml.Append( " INDEX=\"" );
				sbXml.AppendEscaped( m_INDEX );
				sbXml.Append( '"' );
			}


			sbXml.Append( '>' );
			if ( m_Value != null )
			{
				sbXml.AppendEscaped( m_Value );
			}
			sbXml.AppendEndTag( sTag );
		}

		/// <summary>
		/// Disposes the scanner after parsing and ignores whether an end tag was scanned.
		/// </summary>
		public static ASSIGN_FRAME_ID_RANGEASSIGNED_LIN_SLAVE_CONFIG_REF FromXml( string sXml )
		{
			using ( var oXmlStreamReadHelper = new __XmlStreamReadHelper ( sXml, @"ASSIGNED-LIN-SLAVE-CONFIG-REF", false ) )
			{
				bool bScanEndTag;
				return FromXmlStream( oXmlStreamReadHelper, out bScanEndTag );
			}
		}

		/// <summary>
		/// Starts with the cursor among the start tag's attributes. On return, bScanEndTag reports
		/// whether text and an end tag were consumed.
		/// </summary>
		internal static unsafe ASSIGN_FRAME_ID_RANGEASSIGNED_LIN_SLAVE_CONFIG_REF FromXmlStream( __XmlStreamReadHelper oXmlStreamReadHelper, out bool bScanEndTag )
		{
			var rec = new ASSIGN_FRAME_ID_RANGEASSIGNED_LIN_SLAVE_CONFIG_REF(  );

			bool iFound_DEST = false;
			bool iFound_S = false;
			bool iFound_T = false;
			bool iFound_BASE = false;
			bool iFound_BLUEPRINT_VALUE = false;
			bool iFound_INDEX = false;
			// Every attribute name is tried on each pass, so the input order of attributes is
			// free.
			for ( ;; )
			{
				oXmlStreamReadHelper.SkipWhiteSpaces();
				// Precedes every buffer read in this pass; the longest test spans 16 characters.
				oXmlStreamReadHelper.Check( 16 );

	            oXmlStreamReadHelper.m_sCurrentElement = "DEST";
				// Checking the second character first avoids the 64-bit compare for most names. A
				// match needs four characters equal to the constant's and the fifth to be '='.
				if ( oXmlStreamReadHelper.m_pC[ (int)oXmlStreamReadHelper.m_uiCurrent+1 ] == 'E' && ( *(long *)&(oXmlStreamReadHelper.m_pC[ (int)oXmlStreamReadHelper.m_uiCurrent+0 ]) - 23644254530502724/* 'DEST' */ | (long)(uint)( oXmlStreamReadHelper.m_pC[ (int)oXmlStreamReadHelper.m_uiCurrent+4 ] - '=' ) ) == 0 )
				{
					// Advancing happens before the duplicate check, so a second DEST fails with
					// the cursor already past its name.
					oXmlStreamReadHelper.m_uiCurrent += /* + n + */(uint)(4+1/* Len("DEST=") */);
					if ( iFound_DEST ) throw new XmlScanException( Error.AttributeOnlyOnce, "DEST", oXmlStreamReadHelper.m_uiLine );
					rec.m_DEST = (ValreRex.ASLL.LIN_SLAVE_CONFIG_IDENT__SUBTYPES_ENUM) oXmlStreamReadHelper.ScanEnum( ENUM_STRINGS._DEST_1 );
					iFound_DEST = true;
					continue;
				}


	            oXmlStreamReadHelper.m_sCurrentElement = "S";
				// The name and '=' are tested together as one 32-bit read.
				if ( *(uint *)&(oXmlStreamReadHelper.m_pC[ (int)oXmlStreamReadHelper.m_uiCurrent+0 ]) == 3997779/* 'S' + ('=' << 16) */ )
				{
					oXmlStreamReadHelper.m_uiCurrent += /* + n + */(uint)(2/* = Len("S=") */);
					if ( iFound_S ) throw new XmlScanException( Error.AttributeOnlyOnce, "S", oXmlStreamReadHelper.m_uiLine );
					rec.m_S = oXmlStreamReadHelper.ScanAttributeValue();
					iFound_S = true;
					continue;
				}


	            oXmlStreamReadHelper.m_sCurrentElement = "T";
				if ( *(uint *)&(oXmlStreamReadHelper.m_pC[ (int)oXmlStreamReadHelper.m_uiCurrent+0 ]) == 3997780/* 'T' + ('=' << 16) */ )
				{
					oXmlStreamReadHelper.m_uiCurrent += /* + n + */(uint)(2/* = Len("T=") */);
					if ( iFound_T ) throw new XmlScanException( Error.AttributeOnlyOnce, "T", oXmlStreamReadHelper.m_uiLine );
					rec.m_T = oXmlStreamReadHelper.ScanAttributeValue();
					iFound_T = true;
					continue;
				}


	            oXmlStreamReadHelper.m_sCurrentElement = "BASE";
				if ( oXmlStreamReadHelper.m_pC[ (int)oXmlStreamReadHelper.m_uiCurrent+1 ] == 'A' && ( *(long *)&(oXmlStreamReadHelper.m_pC[ (int)oXmlStreamReadHelper.m_uiCurrent+0 ]) - 19422129879580738/* 'BASE' */ | (long)(uint)( oXmlStreamReadHelper.m_pC[ (int)oXmlStreamReadHelper.m_uiCurrent+4 ] - '=' ) ) == 0 )
				{
					oXmlStreamReadHelper.m_uiCurrent += /* + n + */(uint)(4+1/* Len("BASE=") */);
					if ( iFound_BASE ) throw new XmlScanException( Error.AttributeOnlyOnce, "BASE", oXmlStreamReadHelper.m_uiLine );
					rec.m_BASE = oXmlStreamReadHelper.ScanAttributeValue();
					iFound_BASE = true;
					continue;
				}


	            oXmlStreamReadHelper.m_sCurrentElement = "BLUEPRINT-VALUE";
				// The name and '=' are compared in four 64-bit steps whose differences are OR-ed
				// together, so a single mismatch makes the result non-zero.
				if ( oXmlStreamReadHelper.m_pC[ (int)oXmlStreamReadHelper.m_uiCurrent+1 ] == 'L' && ( *(long *)&(oXmlStreamReadHelper.m_pC[ (int)oXmlStreamReadHelper.m_uiCurrent+ 0 ]) - 19422138470236226/* 'BLUE' */ | *(long *)&(oXmlStreamReadHelper.m_pC[ (int)oXmlStreamReadHelper.m_uiCurrent+ 4 ]) - 21955361721417808/* 'PRIN' */ | *(long *)&(oXmlStreamReadHelper.m_pC[ (int)oXmlStreamReadHelper.m_uiCurrent+ 8 ]) - 18296242856329300/* 'T-VA' */ | *(long *)&(oXmlStreamReadHelper.m_pC[ (int)oXmlStreamReadHelper.m_uiCurrent+12 ]) - 17170269937664076/* 'LUE=' */ ) == 0 )
				{
					oXmlStreamReadHelper.m_uiCurrent += /* + n + */(uint)(15+1/* Len("BLUEPRINT-VALUE=") */);
					if ( iFound_BLUEPRINT_VALUE ) throw new XmlScanException( Error.AttributeOnlyOnce, "BLUEPRINT-VALUE", oXmlStreamReadHelper.m_uiLine );
					rec.m_BLUEPRINT_VALUE = oXmlStreamReadHelper.ScanAttributeValue();
					iFound_BLUEPRINT_VALUE = true;
					continue;
				}


	            oXmlStreamReadHelper.m_sCurrentElement = "INDEX";
				// The check combines a 64-bit read of four characters with a 32-bit read of the
				// last letter and '='.
				if ( oXmlStreamReadHelper.m_pC[ (int)oXmlStreamReadHelper.m_uiCurrent+1 ] == 'N' && ( *(long *)&(oXmlStreamReadHelper.m_pC[ (int)oXmlStreamReadHelper.m_uiCurrent+ 0 ]) - 19422065455923273/* 'INDE' */ | (long)(*(uint *)&(oXmlStreamReadHelper.m_pC[ (int)oXmlStreamReadHelper.m_uiCurrent+ 4 ]) - 3997784u/* 'X' + ('=' << 16) */) ) == 0 )
				{
					oXmlStreamReadHelper.m_uiCurrent += /* + n + */(uint)(5+1/* Len("INDEX=") */);
					if ( iFound_INDEX ) throw new XmlScanException( Error.AttributeOnlyOnce, "INDEX", oXmlStreamReadHelper.m_uiLine );
					rec.m_INDEX = oXmlStreamReadHelper.ScanAttributeValue();
					iFound_INDEX = true;
					continue;
				}
				// The loop ends at '>' or "/>"; anything else goes to ThrowUnknownToken.
				if ( oXmlStreamReadHelper.m_pC[ (int)oXmlStreamReadHelper.m_uiCurrent ] == '>' || (oXmlStreamReadHelper.m_pC[ (int)oXmlStreamReadHelper.m_uiCurrent ] == '/' && oXmlStreamReadHelper.m_pC[ (int)oXmlStreamReadHelper.m_uiCurrent + 1 ] == '>') ) break;
				oXmlStreamReadHelper.ThrowUnknownToken();			}
			// Cleared once attribute scanning is over.
			oXmlStreamReadHelper.m_sCurrentElement = null;

			// Only DEST is mandatory; the other attributes may be absent and then stay null.
			if ( !iFound_DEST )
				throw new XmlScanException( Error.E_Missing, "ASSIGN-FRAME-ID-RANGEASSIGNED-LIN-SLAVE-CONFIG-REF", oXmlStreamReadHelper.m_uiLine );

			bScanEndTag = true;
			// A plain '>' is stepped over; "/>" goes to ScanEmptyEndTag, whose result decides
			// whether content follows.
			if ( oXmlStreamReadHelper.m_pC[ (int)oXmlStreamReadHelper.m_uiCurrent ] == '>' ) 
				oXmlStreamReadHelper.m_uiCurrent++;
			else
				bScanEndTag = oXmlStreamReadHelper.ScanEmptyEndTag();

			if ( bScanEndTag )
			{
				// Value is the character data plus whatever ScanEndTag returns, and whitespace
				// after the element is skipped in both branches.
				string sValuePre = oXmlStreamReadHelper.ScanCharacterData();
				rec.m_Value = sValuePre + oXmlStreamReadHelper.ScanEndTag();
				oXmlStreamReadHelper.SkipWhiteSpaces();
			}
			else
				oXmlStreamReadHelper.SkipWhiteSpaces();

			return rec;
		}
	}
}
