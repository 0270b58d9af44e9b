/*
 * Reads and writes one XML element that carries a required enum attribute DEST, five optional
 * string attributes and a text value. ToXml calls ToXmlBody and appends a CRLF. ToXmlBody sizes
 * the writer, emits the start tag with only the attributes that are set, then the escaped text and
 * the end tag. FromXml wraps the string in a scanner and calls FromXmlBody. FromXmlBody matches
 * attributes in any order straight from the scanner's UTF-16 buffer, then reads the text and
 * leaves the closing tag to its caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGPROCESS_REF_xmlhelper;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Besides its own DEST and Value, this class reads and writes m_S, m_T, m_BASE,
	/// m_BLUEPRINT_VALUE and m_INDEX, which it does not declare itself.
	/// </summary>
	public class PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGPROCESS_REF : ARRefBase
	{
		protected PROCESS__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public PROCESS__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }
		/// <summary>
		/// ToXmlBody writes the element with no trailing line break, and ToXml adds CRLF after it.
		/// </summary>
		public override void ToXml ( XmlStreamWriter sbXml, string sTag, string sType )
		{
			ToXmlBody ( sbXml, sTag, sType );
			sbXml.Append ( '\r', '\n' );
		}

		internal void ToXmlBody ( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// This is a capacity estimate, not an exact length: fixed markup counts plus 8 units
			// per character of each present attribute, so escaping cannot outgrow it. For example,
			// tag "X" with only m_S = "ab" gives 5+1+8+7+(5+16)+5+8+19+9+66+12 = 161.
			int nLength_PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGPROCESS_REF = 5 + sTag.Length
			                                                                             + 8 + 7
			                                                                             + 5 + ( m_S != null ? m_S.Length * 8 : 0 )
			                                                                             + 5 + ( m_T != null ? m_T.Length * 8 : 0 )
			                                                                             + 8 + ( m_BASE != null ? m_BASE.Length * 8 : 0 )
			                                                                             + 19 + ( m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0 )
			                                                                             + 9 + ( m_INDEX != null ? m_INDEX.Length * 8 : 0 )
			                                                                             + 66
			                                                                             + 12;
			sbXml.EnsureCapacity ( (uint)nLength_PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGPROCESS_REF );
			sbXml.Append ( '<' );
			sbXml.Append ( sTag );
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own type name.
			if ( sType != "PERSISTENCY-PORT-PROTOTYPE-TO-KEY-VALUE-STORAGE-MAPPINGPROCESS-REF" )
				sbXml.Append ( " xsi:type=\"PERSISTENCY-PORT-PROTOTYPE-TO-KEY-VALUE-STORAGE-MAPPINGPROCESS-REF\"" );
			sbXml.Append ( " DEST=\"" );
			// The enum's integer value is used as an index into PROCESS__SUBTYPES_ENUM_DICT to get
			// the text placed between the quotes.
			if ( (int)m_DEST < 1 )
				sbXml.AppendRaw ( EnumDictionary.PROCESS__SUBTYPES_ENUM_DICT[(int)m_DEST] );
			sbXml.Append ( '\"' );

			// A null attribute is left out entirely, but an empty string is still written, as
			// S="".
			if ( m_S != null )
			{
				sbXml.Append ( " S=\"" );
				sbXml.AppendEscaped ( m_S );
				sbXml.Append ( '\"' );
			}

			if ( m_T != null )
			{
				sbXml.Append ( " T=\"" );
				sbXml.AppendEscaped ( m_T );
				sbXml.Append ( '\"' );
			}

			if ( m_BASE != null )
			{
				sbXml.Append ( " BASE=\"" );
				sbXml.AppendEscaped ( m_BASE );
				sbXml.Append ( '\"' );
			}

			if ( m_BLUEPRINT_VALUE != null )
			{
				sbXml.Append ( " BLUEPRINT-VALUE=\"" );
				sbXml.AppendEscaped ( m_BLUEPRINT_VALUE );
				sbXml.Append ( '\"' );
			}

			if ( m_INDEX != null )
			{
				sbXml.Append ( " INDEX=\"" );
				sbXml.AppendEscaped ( m_INDEX );
				sbXml.Append ( '\"' );
			}

			sbXml.Append ( '>' );
			// A null Value and an empty Value both produce an empty element with the start and end
			// tags next to each other.
			if ( m_Value != null )
			{
				sbXml.AppendEscaped ( m_Value );
			}
			sbXml.AppendEndTag ( sTag );
		}

		public static PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGPROCESS_REF FromXml ( string sXml )
		{
			// The using block disposes the scanner after parsing. The end-tag flag is dropped
			// because no outer element is waiting for it.
			using ( XmlScanner _XmlScanner = new XmlScanner ( sXml, "PROCESS-REF", false ) )
			{
				bool Xml_bScanEndTag;
				return FromXmlBody ( _XmlScanner, out Xml_bScanEndTag );
			}
		}

		internal unsafe static PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGPROCESS_REF FromXmlBody ( XmlScanner _sXmlScanner, out bool bScanEndTag )
		{
			PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGPROCESS_REF _PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGPROCESS_REF;
			_PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGPROCESS_REF = new PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGPROCESS_REF ();
			// These flags catch repeated attributes and, for DEST, a missing one.
			bool bAttributeXml_DEST = false;
			bool bAttributeXml_S = false;
			bool bAttributeXml_T = false;
			bool bAttributeXml_BASE = false;
			bool bAttributeXml_BLUEPRINT_VALUE = false;
			bool bAttributeXml_INDEX = false;
			for ( ; ; )
			{
				// Each pass skips whitespace and then tries each known attribute in turn. A match
				// consumes the attribute and its value, and the loop starts again.
				_sXmlScanner.ScanWhiteSpace ();
				// The widest probe below reads 16 UTF-16 units from iXml, so that many must be
				// present in the buffer.
				_sXmlScanner.EnsureRemainingBytes ( 16 );
				// sXml_CityHashLast holds the attribute name being tried. It is reset to null once
				// the start tag has been scanned.
				_sXmlScanner.sXml_CityHashLast = "DEST";
				// One character is checked first, so the wider reads run only for likely matches.
				// Then packed UTF-16 words are subtracted from constants and OR-ed together, and
				// the result is zero only when every word matches.
				if ( *(ushort*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 1 ) * 2 ) ) == 'E'
						&& ( ( *(long*)( _sXmlScanner.pXml + ( _sXmlScanner.iXml     * 2 ) ) - 0x0054005300450044  ) |
							( (long)(ulong)( *(ushort*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 4 ) * 2 ) ) - 0x3D  ) ) ) == 0 )
				{
					_sXmlScanner.iXml += 5;
					// A repeated attribute is rejected even though the loop would otherwise just
					// overwrite the field.
					if ( bAttributeXml_DEST )
						throw new XmlScanException ( Error.DuplicateAttribute, "DEST", _sXmlScanner.sXml );
					// ScanEnum turns the quoted text into the enum's integer value using the same
					// dictionary that ToXmlBody writes from.
					_PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGPROCESS_REF.m_DEST = (PROCESS__SUBTYPES_ENUM)_sXmlScanner.ScanEnum ( EnumDictionary.PROCESS__SUBTYPES_ENUM_DICT );
					bAttributeXml_DEST = true;
					continue;
				}
				_sXmlScanner.sXml_CityHashLast = "S";
				if ( *(uint*)( _sXmlScanner.pXml + ( _sXmlScanner.iXml     * 2 ) ) == 0x3D0053U )
				{
					_sXmlScanner.iXml += 2;
					if ( bAttributeXml_S )
						throw new XmlScanException ( Error.DuplicateAttribute, "S", _sXmlScanner.sXml );
					_PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGPROCESS_REF.m_S = _sXmlScanner.ScanAttributeValue ();
					bAttributeXml_S = true;
					continue;
				}
				_sXmlScanner.sXml_CityHashLast = "T";
				if ( *(uint*) ( _sXmlScanner.pXml + ( _sXmlScanner.iXml     * 2 ) ) == 0x3D0054U )
				{
					_sXmlScanner.iXml += 2;
					if ( bAttributeXml_T )
						throw new XmlScanException ( Error.DuplicateAttribute, "T", _sXmlScanner.sXml );
					_PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGPROCESS_REF.m_T = _sXmlScanner.ScanAttributeValue ();
					bAttributeXml_T = true;
					continue;
				}
				_sXmlScanner.sXml_CityHashLast = "BASE";
				if ( *(ushort*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 1 ) * 2 ) ) == 'A'
						&& ( ( *(long*)( _sXmlScanner.pXml + ( _sXmlScanner.iXml     * 2 ) ) - 0x0045005300410042  ) |
							( (long)(ulong)( *(ushort*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 4 ) * 2 ) ) - 0x3D  ) ) ) == 0 )
				{
					_sXmlScanner.iXml += 5;
					if ( bAttributeXml_BASE )
						throw new XmlScanException ( Error.DuplicateAttribute, "BASE", _sXmlScanner.sXml );
					_PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGPROCESS_REF.m_BASE = _sXmlScanner.ScanAttributeValue ();
					bAttributeXml_BASE = true;
					continue;
				}
				_sXmlScanner.sXml_CityHashLast = "BLUEPRINT-VALUE";
				if ( *(ushort*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 1 ) * 2 ) ) == 'L'
						&& ( ( *(long*)( _sXmlScanner.pXml + ( _sXmlScanner.iXml     * 2 ) ) - 0x00450055004C0042  ) |
							( *(long*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 4 ) * 2 ) ) - 0x004E004900520050  ) |
							( *(long*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 8 ) * 2 ) ) - 0x00410056002D0054  ) |
							( *(long*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 12 ) * 2 ) ) - 0x003D00450055004C  ) ) == 0 )
				{
					_sXmlScanner.iXml += 16;
					if ( bAttributeXml_BLUEPRINT_VALUE )
						throw new XmlScanException ( Error.DuplicateAttribute, "BLUEPRINT-VALUE", _sXmlScanner.sXml );
					_PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGPROCESS_REF.m_BLUEPRINT_VALUE = _sXmlScanner.ScanAttributeValue ();
					bAttributeXml_BLUEPRINT_VALUE = true;
					continue;
				}
				_sXmlScanner.sXml_CityHashLast = "INDEX";
				if ( *(ushort*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 1 ) * 2 ) ) == 'N'
						&& ( ( *(long*)( _sXmlScanner.pXml + ( _sXmlScanner.iXml     * 2 ) ) - 0x00450044004E0049  ) |
							( (long)(ulong)( *(uint*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 4 ) * 2 ) ) - 0x3D0058U  ) ) ) == 0 )
				{
					_sXmlScanner.iXml += 6;
					if ( bAttributeXml_INDEX )
						throw new XmlScanException ( Error.DuplicateAttribute, "INDEX", _sXmlScanner.sXml );
					_PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGPROCESS_REF.m_INDEX = _sXmlScanner.ScanAttributeValue ();
					bAttributeXml_INDEX = true;
					continue;
				}
				// The attribute list ends at '>' or '/>'. Anything else that is not a known
				// attribute goes to E_Xml_AttributeNotExpected.
				if ( *(ushort*)( _sXmlScanner.pXml + ( _sXmlScanner.iXml        * 2 ) ) == '>'
						|| *(ushort*)( _sXmlScanner.pXml + ( _sXmlScanner.iXml        * 2 ) ) == '/'
							&& *(ushort*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 1 ) * 2 ) ) == '>'
				)
					break;
				_sXmlScanner.E_Xml_AttributeNotExpected ();
			}
			_sXmlScanner.sXml_CityHashLast = null;
			// DEST is checked only after the whole attribute list has been read, and the error
			// names the element rather than the attribute.
			if ( !bAttributeXml_DEST )
				throw new XmlScanException ( Error.MissingAttribute, "PERSISTENCY-PORT-PROTOTYPE-TO-KEY-VALUE-STORAGE-MAPPINGPROCESS-REF", _sXmlScanner.sXml );
			// bScanEndTag tells the caller whether a closing tag still follows that it must
			// consume itself.
			bScanEndTag = true;
			if ( *(ushort*)( _sXmlScanner.pXml + ( _sXmlScanner.iXml     * 2 ) ) == '>' )
			{
				_sXmlScanner.iXml += 1;
			}
			else
			{
				// Any form other than '>' is handed to ScanClose, and its result decides whether
				// text and a closing tag follow.
				bScanEndTag = _sXmlScanner.ScanClose ();
			}

			if ( bScanEndTag )
			{
				// The text is put together from ScanText and ScanTextRest, and the cursor is left
				// at the closing tag.
				string sText = _sXmlScanner.ScanText ();
				_PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGPROCESS_REF.m_Value = sText + _sXmlScanner.ScanTextRest ();
				_sXmlScanner.ScanWhiteSpace ();
			}
			else
			{
				_sXmlScanner.ScanWhiteSpace ();
			}
			return _PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGPROCESS_REF;
		}
	}
}
