/*
 * Converts one DESTINATION-REF reference element between the object and XML text: the DEST enum
 * attribute, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings, and the element's text
 * content. ToXml wraps ToXml_Body and adds a line break. FromXml opens a scanner over a string and
 * hands it to the Extract method, which matches attribute names by comparing several UTF-16 chars
 * at once through pointer reads. DEST is the one required attribute, and a repeated attribute is
 * an error.
 */
using ARXmlClassHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	#region ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF

	//************************************************************************************

	public partial class ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF : ARRefBase
	{
		/// <summary>
		/// Kept as a field so the Extract method can set it directly on the instance it builds.
		/// </summary>
		protected ECUC_PARAM_CONF_CONTAINER_DEF__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text between the start and end tags; null writes an empty body.
		/// </summary>
		protected string m_Value;

		public ECUC_PARAM_CONF_CONTAINER_DEF__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		
		//******************************************************************************
		//
		//   ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF.ToXml
		//   ----------------------------------------------------
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType )
		{

				// The body is written first, then a CRLF ends the element's line.
				this.ToXml_Body( sbXml, sTag, sType );

				sbXml.Add( '\r', '\n' );
    	}


		//******************************************************************************
		//
		//   ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF.ToXml_Body
		//   ----------------------------------------------------------
		internal void ToXml_Body(XmlStreamWriter sbXml, string sTag, string sType )
		{
			//----------------------------------------------------------------

			int iLength =
				5 + sTag.Length + 8
				+ 29
				+ 5 + ( m_S == null ? 0 : ( m_S.Length * 8 ) ) // S
				+ 5 + ( m_T == null ? 0 : ( m_T.Length * 8 ) ) // T
	+ 8 + ( m_BASE == null ? 0 : ( m_BASE.Length * 8 ) ) // BASE
	+ 19 + ( m_BLUEPRINT_VALUE == null ? 0 : ( m_BLUEPRINT_VALUE.Length * 8 ) ) // BLUEPRINT-VALUE
			+ 9 + ( m_INDEX == null ? 0 : ( m_INDEX.Length * 8 ) ) // INDEX
				+ 47
				+ 12;
			// Sums fixed counts plus eight per character of each optional string and passes the
			// total to Prepare before anything is written.
			sbXml.Prepare( (uint)iLength );
			//----------------------------------------------------------------
			sbXml.Add( '<' );
			sbXml.Add( sTag );

				// xsi:type is written only when the caller's expected type differs from this
				// element's type.
				if (sType != "ECUC-SYMBOLIC-NAME-REFERENCE-DEFDESTINATION-REF")
					sbXml.Add( " xsi:type=\"ECUC-SYMBOLIC-NAME-REFERENCE-DEFDESTINATION-REF\"" );

				sbXml.Add(" DEST=\"");
				if( ( int )m_DEST < 1 )
				{
					sbXml.AddEnumString(EnumTables.ECUC_PARAM_CONF_CONTAINER_DEF__SUBTYPES_ENUM_ValueTable[(int)m_DEST]);
				}
				sbXml.Add('"');


			// Each optional attribute is written only when non-null, and its value is XML-escaped.
			if( m_S != null )
			{
				sbXml.Add( " S=\"" );
				sbXml.AddXmlEscaped( m_S );
				sbXml.Add( '"' );
			}

			if( m_T != null )
			{
				sbXml.Add( " T=\"" );
				sbXml.AddXmlEscaped( m_T );
				sbXml.Add( '"' );
			}

			if (m_BASE != null)
			{
				sbXml.Add(" BASE=\"");
				sbXml.AddXmlEscaped(m_BASE);
				sbXml.Add('"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Add(" BLUEPRINT-VALUE=\"");
				sbXml.AddXmlEscaped(m_BLUEPRINT_VALUE);
				sbXml.Add('"');
			}

			if (m_INDEX != null)
			{
				sbXml.Add(" INDEX=\"");
				sbXml.AddXmlEscaped(m_INDEX);
				sbXml.Add('"');
			}


			// The start tag is always closed with '>' and an end tag follows, even when Value is
			// null.
			sbXml.Add( '>' );
			if (m_Value != null)
			{
				sbXml.AddXmlEscaped(m_Value);
			}
			sbXml.AddEndTag( sTag );
		}



		//******************************************************************************
		//
		//   ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF.FromXml
		//   -------------------------------------------------------
		public static ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF FromXml(string sXml)
		{
			// The scanner is disposed when the using block ends; the bScanEndTag result is not
			// used here.
			using( ARXmlClassHelper s = new ARXmlClassHelper( sXml, "DESTINATION-REF", false ) )
			{
				return Extract_ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF( s, out bool bScanEndTag );
			}
		}

		/// <summary>
		/// Starts at the attribute list of an already-opened start tag, reads attributes in any
		/// order, then reads the text body when the tag has one; bScanEndTag reports whether a body
		/// was read.
		/// </summary>
		internal static unsafe ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF Extract_ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF(ARXmlClassHelper s, out bool bScanEndTag)
		{

			//----------------------------------------------------------------
			// Prepare
			//----------------------------------------------------------------
			ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF _ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF = new ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF();

			// One flag per attribute marks it as seen, so a second occurrence throws
			// AttributeTwice; ck0 belongs to DEST.
			bool ck0 = false;
			bool bS1 = false;
			bool bT1 = false;
		    bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;

			//----------------------------------------------------------------
			// Get Attributes
			//----------------------------------------------------------------
			while( true )
			{
				s.JumpWhile_Space();
				// The widest comparison below reads sixteen chars from s.i, the length of
				// "BLUEPRINT-VALUE=".
				s.Prepare( 16 );

				//---------------
				// DEST=
				//---------------
				s.KeyWord = "DEST";
				// The single-char test on 'E' filters cheaply; then four chars are read as one
				// long, each char shifted by 16 bits on a little-endian layout, and the fifth char
				// must be '='. The ORed differences are zero only on an exact match, e.g. "DEST="
				// moves s.i by 5.
				if( ( s.c16[s.i + 1] == 'E' )
					&& ( ( *(long*)&s.c16[s.i] - ( 'D' + 'E' * 65536L + 'S' * 4294967296L + 'T' * 281474976710656L ) )
						| ( (long)s.c16[s.i + 4] - '=' ) ) == 0 )
				{
					s.i += 5;
					if( ck0 )
						throw new XmlScanException( Error.AttributeTwice, "DEST", s.Position );
					// The quoted text is looked up in the enum value table and cast back to the
					// enum.
					_ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF.m_DEST = (ECUC_PARAM_CONF_CONTAINER_DEF__SUBTYPES_ENUM)s.JumpTo_ValueWithQuotes_Of_StringConvertedEnum(EnumTables.ECUC_PARAM_CONF_CONTAINER_DEF__SUBTYPES_ENUM_ValueTable);
					ck0 = true;
					continue;
				}

				//---------------
				// S=
				//---------------
				s.KeyWord = "S";
				// Two chars read as one uint: 'S' in the low half, '=' in the high half.
				if( *(uint*)&s.c16[s.i] - ( 'S' + '=' * 65536u ) == 0 )
				{
					s.i += 2;
					if( bS1 )
						throw new XmlScanException( Error.AttributeTwice, "S", s.Position );
					_ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF.m_S = s.JumpTo_ValueWithQuotes_Of_String();
					bS1 = true;
					continue;
				}

				//---------------
				// T=
				//---------------
				s.KeyWord = "T";
				if( *(uint*)&s.c16[s.i] - ( 'T' + '=' * 65536u ) == 0 )
				{
					s.i += 2;
					if( bT1 )
						throw new XmlScanException( Error.AttributeTwice, "T", s.Position );
					_ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF.m_T = s.JumpTo_ValueWithQuotes_Of_String();
					bT1 = true;
					continue;
				}

				//---------------
				// BASE=
				//---------------
				s.KeyWord = "BASE";
				if( ( s.c16[s.i + 1] == 'A' )
					&& ( ( *(long*)&s.c16[s.i] - ( 'B' + 'A' * 65536L + 'S' * 4294967296L + 'E' * 281474976710656L ) )
						| ( (long)s.c16[s.i + 4] - '=' ) ) == 0 )
				{
					s.i += 5;
					if( bBASE )
						throw new XmlScanException( Error.AttributeTwice, "BASE", s.Position );
					_ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF.m_BASE = s.JumpTo_ValueWithQuotes_Of_String();
					bBASE = true;
					continue;
				}

				//---------------
				// BLUEPRINT-VALUE=
				//---------------
				s.KeyWord = "BLUEPRINT-VALUE";
				// Compares all sixteen chars of "BLUEPRINT-VALUE=" as four longs; any differing
				// char leaves a nonzero OR.
				if( ( s.c16[s.i + 1] == 'L' ) && 
				    (
					    (
					    		( *(long*)&s.c16[s.i]      - ( 'B' + 'L' * 65536L + 'U' * 4294967296L + 'E' * 281474976710656L ) ) |
							    ( *(long*)&s.c16[s.i + 4]  - ( 'P' + 'R' * 65536L + 'I' * 4294967296L + 'N' * 281474976710656L ) ) |
							    ( *(long*)&s.c16[s.i + 8]  - ( 'T' + '-' * 65536L + 'V' * 4294967296L + 'A' * 281474976710656L ) ) |
							    ( *(long*)&s.c16[s.i + 12] - ( 'L' + 'U' * 65536L + 'E' * 4294967296L + '=' * 281474976710656L ) ) 
				    )						    == 0 ) )
				{
					s.i += 16;
					if( bBLUEPRINT_VALUE )
						throw new XmlScanException( Error.AttributeTwice, "BLUEPRINT-VALUE", s.Position );
					_ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF.m_BLUEPRINT_VALUE = s.JumpTo_ValueWithQuotes_Of_String();
					bBLUEPRINT_VALUE = true;
					continue;
				}

				//---------------
				// INDEX=
				//---------------
				s.KeyWord = "INDEX";
				// "INDEX=" is six chars: one long for "INDE" and one uint for "X=".
				if( ( s.c16[s.i + 1] == 'N' )
					&& ( ( *(long*)&s.c16[s.i] - ( 'I' + 'N' * 65536L + 'D' * 4294967296L + 'E' * 281474976710656L ) )
					    | ( *(uint*)&s.c16[s.i + 4] - ( 'X' + '=' * 65536u ) ) ) == 0 )
				{
					s.i += 6;
					if( bINDEX )
						throw new XmlScanException( Error.AttributeTwice, "INDEX", s.Position );
					_ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF.m_INDEX = s.JumpTo_ValueWithQuotes_Of_String();
					bINDEX = true;
					continue;
				}

				//---------------
				// unexpected
				//---------------
				if( s.c16[s.i] == '>' ||
					( s.c16[s.i] == '/' && s.c16[s.i + 1] == '>' )
				)
				{
					// Both '>' and "/>" end the attribute loop; which one was seen is decided
					// after the check.
					break;
				}

				// Any other text goes to JumpThrough_SimpleUnknown_Or_KeywordTable, after which
				// the loop tries the names again.
				s.JumpThrough_SimpleUnknown_Or_KeywordTable();
			}

			//----------------------------------------------------------------
			// Check
			//----------------------------------------------------------------
			s.KeyWord = null;
			// DEST must be present; all other attributes may be absent and stay null.
			if( !ck0 )
				throw new XmlScanException( Error.MissingAttribute, "ECUC-SYMBOLIC-NAME-REFERENCE-DEFDESTINATION-REF", s.Position );

			//----------------------------------------------------------------
			// Main Body
			//----------------------------------------------------------------
			bScanEndTag = true;
			// A plain '>' means a body follows; otherwise JumpTo_EndOfTag decides, e.g. for a "/>"
			// tag.
			if( s.c16[s.i] == '>' )
				s.i++;
			else
				bScanEndTag = s.JumpTo_EndOfTag();

			if( bScanEndTag )
			{
				string Value = s.JumpTo_Text();
				// The body is the leading text joined with any CDATA section that follows it.
				_ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF.m_Value = Value + s.JumpTo_CData();
				s.JumpWhile_Space();
			}
			else
			{
				s.JumpWhile_Space();
			}
			return _ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF;
		}

	}

	#endregion
}
