/*
 * Serializes and parses one XML reference element that has a required DEST attribute holding an
 * ECU partition subtype enum and text content held as a string. ToXml_ reserves an estimated
 * buffer size, then writes the start tag with its attributes, the encoded text and the end tag.
 * ToXml does the same and adds a CRLF. FromXml reads attributes in any order from an XmlScanner
 * positioned inside the start tag, rejects duplicates and a missing DEST, and then reads the text
 * content. The string overload builds its own scanner over the input and disposes it after
 * parsing.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATIONPARTITIONTOECUPARTITIONMAPPINGECUPARTITIONREF;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGECU_PARTITION_REF : ARRefBase
	{
		/// <summary>
		/// Index into EnumTables.ECU_PARTITION__SUBTYPES; FromXml sets it through ScanEnum over
		/// that same table.
		/// </summary>
		protected ECU_PARTITION__SUBTYPES_ENUM m_DEST;
		public ECU_PARTITION__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set
			{
				m_DEST = value;
			}
		}
		/// <summary>
		/// Element text content; null writes an empty body, and FromXml leaves it null when
		/// ScanEndTag reports false for a self-closing tag.
		/// </summary>
		protected string m_Value;
		public string Value
		{
			get { return m_Value; }
			set
			{
				m_Value = value;
			}
		}

		/// <summary>
		/// Writes the element followed by CRLF; ToXml_ writes the same element without the line
		/// break.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			ToXml_( sbXml, sTag, sType );
			sbXml.Append( '\r', '\n' );
		}

		internal void ToXml_( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Size estimate passed to Alloc before appending. Fixed counts cover the tag
			// punctuation and attribute names, and each optional string adds its length times 8.
			// For example, a 10-character S adds 5 + 80.
			int nSizeEstimate = 5 + sTag.Length + 8 + 13 +
				5 + (m_S != null ? m_S.Length * 8 : 0) +
				5 + (m_T != null ? m_T.Length * 8 : 0) +
				8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
				19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
				9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
				63 +
				12;
			sbXml.Alloc( (uint)nSizeEstimate );

			sbXml.Append( '<' );
			sbXml.Append( sTag );

			// xsi:type is written only when the caller's expected type name differs from this
			// element's own type name.
			if( sType != "APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPINGECU-PARTITION-REF" )
			{
				sbXml.Append( " xsi:type=\"APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPINGECU-PARTITION-REF\"" );
			}

			sbXml.Append( " DEST=\"" );
			if( (int)m_DEST < 1 )
			{
				sbXml.AppendRaw( EnumTables.ECU_PARTITION__SUBTYPES[(int)m_DEST] );
			}
			sbXml.Append( '"' );

			// Optional attributes are written only when non-null; an empty string still produces
			// an empty attribute.
			if( m_S != null )
			{
				sbXml.Append( " S=\"" );
				sbXml.AppendEncoded( m_S );
				sbXml.Append( '"' );
			}
			if( m_T != null )
			{
				sbXml.Append( " T=\"" );
				sbXml.AppendEncoded( m_T );
				sbXml.Append( '"' );
			}
			if( m_BASE != null )
			{
				sbXml.Append( " BASE=\"" );
				sbXml.AppendEncoded( m_BASE );
				sbXml.Append( '"' );
			}
			if( m_BLUEPRINT_VALUE != null )
			{
				sbXml.Append( " BLUEPRINT-VALUE=\"" );
				sbXml.AppendEncoded( m_BLUEPRINT_VALUE );
				sbXml.Append( '"' );
			}
			if( m_INDEX != null )
			{
				sbXml.Append( " INDEX=\"" );
				sbXml.AppendEncoded( m_INDEX );
				sbXml.Append( '"' );
			}

			sbXml.Append( '>' );
			if( m_Value != null )
			{
				sbXml.AppendEncoded( m_Value );
			}
			sbXml.AppendEndTag( sTag );
		}

		public static APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGECU_PARTITION_REF FromXml( string sXml )
		{
			// The scanner is disposed when parsing returns or throws; the end-tag flag from the
			// inner overload is discarded here.
			using( XmlScanner s = new XmlScanner( sXml, "ECU-PARTITION-REF", false ) )
			{
				bool bScanEndTag;
				return FromXml( s, out bScanEndTag );
			}
		}

		internal static unsafe APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGECU_PARTITION_REF FromXml( XmlScanner s, out bool bScanEndTag )
		{
			APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGECU_PARTITION_REF value = new APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGECU_PARTITION_REF();

			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;

			// Each pass matches one attribute by comparing raw characters at s.i, then advances
			// past the name and '=' and continues, so attribute order in the input does not
			// matter.
			for( ; ; )
			{
				s.ConsumeWhitespace();
				// 16 is the length of the longest probe, "BLUEPRINT-VALUE=", so every character
				// comparison below stays within the required range.
				s.Require( 16 );

				s.memcmpName = "DEST";
				if( s.pTag[s.i] == 'D' && s.pTag[s.i + 1] == 'E' && s.pTag[s.i + 2] == 'S' && s.pTag[s.i + 3] == 'T' && s.pTag[s.i + 4] == '=' )
				{
					s.i += 5;
					// A repeated attribute throws DuplicateAttribute instead of overwriting the
					// first value.
					if( bDEST )
						throw new XmlScanException( Error.DuplicateAttribute, "DEST", s.Location );
					value.m_DEST = (ECU_PARTITION__SUBTYPES_ENUM)s.ScanEnum( EnumTables.ECU_PARTITION__SUBTYPES );
					bDEST = true;
					continue;
				}

				s.memcmpName = "S";
				if( s.pTag[s.i] == 'S' && s.pTag[s.i + 1] == '=' )
				{
					s.i += 2;
					if( bS )
						throw new XmlScanException( Error.DuplicateAttribute, "S", s.Location );
					value.m_S = s.ReadAttributeValue();
					bS = true;
					continue;
				}

				s.memcmpName = "T";
				if( s.pTag[s.i] == 'T' && s.pTag[s.i + 1] == '=' )
				{
					s.i += 2;
					if( bT )
						throw new XmlScanException( Error.DuplicateAttribute, "T", s.Location );
					value.m_T = s.ReadAttributeValue();
					bT = true;
					continue;
				}

				s.memcmpName = "BASE";
				if( s.pTag[s.i] == 'B' && s.pTag[s.i + 1] == 'A' && s.pTag[s.i + 2] == 'S' && s.pTag[s.i + 3] == 'E' && s.pTag[s.i + 4] == '=' )
				{
					s.i += 5;
					if( bBASE )
						throw new XmlScanException( Error.DuplicateAttribute, "BASE", s.Location );
					value.m_BASE = s.ReadAttributeValue();
					bBASE = true;
					continue;
				}

				s.memcmpName = "BLUEPRINT-VALUE";
				if( s.pTag[s.i] == 'B' && s.pTag[s.i + 1] == 'L' && s.pTag[s.i + 2] == 'U' && s.pTag[s.i + 3] == 'E' &&
					s.pTag[s.i + 4] == 'P' && s.pTag[s.i + 5] == 'R' && s.pTag[s.i + 6] == 'I' && s.pTag[s.i + 7] == 'N' &&
					s.pTag[s.i + 8] == 'T' && s.pTag[s.i + 9] == '-' && s.pTag[s.i + 10] == 'V' && s.pTag[s.i + 11] == 'A' &&
					s.pTag[s.i + 12] == 'L' && s.pTag[s.i + 13] == 'U' && s.pTag[s.i + 14] == 'E' && s.pTag[s.i + 15] == '=' )
				{
					s.i += 16;
					if( bBLUEPRINT_VALUE )
						throw new XmlScanException( Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location );
					value.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					bBLUEPRINT_VALUE = true;
					continue;
				}

				s.memcmpName = "INDEX";
				if( s.pTag[s.i] == 'I' && s.pTag[s.i + 1] == 'N' && s.pTag[s.i + 2] == 'D' && s.pTag[s.i + 3] == 'E' && s.pTag[s.i + 4] == 'X' && s.pTag[s.i + 5] == '=' )
				{
					s.i += 6;
					if( bINDEX )
						throw new XmlScanException( Error.DuplicateAttribute, "INDEX", s.Location );
					value.m_INDEX = s.ReadAttributeValue();
					bINDEX = true;
					continue;
				}

				// The loop ends only at '>' or '/>'; any other text is passed to s.Trail().
				if( s.pTag[s.i] == '>' || (s.pTag[s.i] == '/' && s.pTag[s.i + 1] == '>') )
				{
					break;
				}

				s.Trail();
			} // for

			s.memcmpName = null;
			// DEST is the only required attribute; S, T, BASE, BLUEPRINT-VALUE and INDEX stay null
			// when absent.
			if( !bDEST )
				throw new XmlScanException( Error.RequiredAttributeMissing, "APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPINGECU-PARTITION-REF", s.Location );

			bScanEndTag = true;
			// After '>' content follows, so bScanEndTag stays true; for '/>' the result of
			// ScanEndTag decides whether content is read, and that result goes out to the caller.
			if( s.pTag[s.i] == '>' )
			{
				++s.i;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}

			if( bScanEndTag )
			{
				// The text value joins the first token with any further token bytes; whitespace
				// after the element is consumed in both branches.
				string sValue = s.FindNextTokenBytes();
				value.m_Value = sValue + s.FindMoreTokenBytes();
				s.ConsumeWhitespace();
			}
			else
			{
				s.ConsumeWhitespace();
			}

			return value;
		}
	}
}
