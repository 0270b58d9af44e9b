/*
 * Wraps a list of SHORT_NAME_FRAGMENT children in a container element. ToXmlBody writes the
 * opening tag, then each non-null child through the child's own ToXml, then the end tag.
 * FromXmlBody reads the container's start tag and then reads children for as long as the next tag
 * matches. It passes each child to SHORT_NAME_FRAGMENT.FromXmlBody and consumes that child's
 * closing tag itself when the child reports one. The container's own closing tag is left to the
 * caller, as the bScanEndTag flag signals.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS_xmlhelper;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
		public void ToXml ( XmlStreamWriter sbXml, string sTag )
		{
			ToXmlBody ( sbXml, sTag );
			sbXml.Append ( '\r', '\n' );
		}

		internal void ToXmlBody ( XmlStreamWriter sbXml, string sTag )
		{
			// Only the opening markup is reserved here, which is '<', the tag, '>' and CRLF. Each
			// child reserves its own space.
			int nLength_PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS = 5 + sTag.Length;
			sbXml.EnsureCapacity ( (uint)nLength_PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS );
			sbXml.Append ( '<' );
			sbXml.Append ( sTag );
			sbXml.Append ( '>', '\r', '\n' );
			// A null list writes an empty container, and null entries in the list are skipped.
			if ( m_SHORT_NAME_FRAGMENT != null )
				foreach ( SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENTElement in m_SHORT_NAME_FRAGMENT )
					if ( SHORT_NAME_FRAGMENTElement != null )
					{
						SHORT_NAME_FRAGMENTElement.ToXml ( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
					}
			sbXml.AppendEndTag ( sTag );
		}

		public static PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS FromXml ( string sXml )
		{
			using ( XmlScanner _XmlScanner = new XmlScanner ( sXml, "SHORT-NAME-FRAGMENTS", false ) )
			{
				bool Xml_bScanEndTag;
				return FromXmlBody ( _XmlScanner, out Xml_bScanEndTag );
			}
		}

		internal unsafe static PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS FromXmlBody ( XmlScanner _sXmlScanner, out bool bScanEndTag )
		{
			PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS _PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS;
			_PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS = new PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS ();
			bScanEndTag = true;
			// Both branches break, so this loop runs exactly once.
			for ( ; ; )
			{
				if ( *(ushort*)( _sXmlScanner.pXml + ( _sXmlScanner.iXml     * 2 ) ) == '>' )
				{
					_sXmlScanner.iXml += 1;
					break;
				}
				else
				{
					// When the start tag is not a plain '>', FScanClose decides whether children
					// and a closing tag follow.
					bScanEndTag = _sXmlScanner.FScanClose ();
					break;
				}
			}
			if ( bScanEndTag )
			{
				// The child name is pushed onto the scanner's name stack while children are read,
				// and it is popped at the end of this block.
				_sXmlScanner.iXml_NameStack_MAX += 1;
				_sXmlScanner.aXml_NameStack [ _sXmlScanner.iXml_NameStack_MAX ] = "SHORT-NAME-FRAGMENT";
				for ( ; ; )
				{
					_sXmlScanner.ScanWhiteSpace ();
					// The probe below reads '<' plus 20 more units, so 21 must be available.
					_sXmlScanner.EnsureRemainingBytes ( 21 );
					// A child is recognised by '<' followed by packed UTF-16 words that must all
					// match. FCheckRemainingBytes(20) is also required before the cursor moves.
					if ( *(ushort*)( _sXmlScanner.pXml + ( _sXmlScanner.iXml   * 2 ) ) == '<'
							&& *(ushort*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 1 ) * 2 ) ) == 'S'
							&& ( ( *(long*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 1 ) * 2 ) ) - 0x0052004F00480053  ) |
								( *(long*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 5 ) * 2 ) ) - 0x0041004E002D0054  ) |
								( *(long*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 9 ) * 2 ) ) - 0x0046002D0045004D  ) |
								( *(long*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 13 ) * 2 ) ) - 0x004D004700410052  ) |
								( (long)(ulong)( *(uint*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 17 ) * 2 ) ) - 0x4E0045U  ) ) |
								( (long)(ulong)( *(ushort*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 19 ) * 2 ) ) - 0x54  ) ) ) == 0
							&& _sXmlScanner.FCheckRemainingBytes ( 20 )
						)
					{
						// Skips the '<' and the 20 checked units, which leaves the cursor on the
						// child's attributes.
						_sXmlScanner.iXml += 20;
						// The list is created only on the first child, so a container with no
						// children keeps a null list.
						if ( _PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null )
							_PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT> ();
						bool Xml_bScanEndTagChild;
						_PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add ( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlBody ( _sXmlScanner, out Xml_bScanEndTagChild ) );
						// The child leaves its closing tag unread, so the parent checks it here.
						// The parent requires '</', the same name and '>', and reports a mismatch
						// through E_Xml_Error or Scan_Xml_Error.
						if ( Xml_bScanEndTagChild )
						{
							_sXmlScanner.EnsureRemainingBytes ( 22 );
							if ( ( ( *(uint*) ( _sXmlScanner.pXml + ( _sXmlScanner.iXml      * 2 ) ) - 0x2F003CU ) |
									( *(long*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 2 ) * 2 ) ) - 0x0052004F00480053  ) |
									( *(long*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 6 ) * 2 ) ) - 0x0041004E002D0054  ) |
									( *(long*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 10 ) * 2 ) ) - 0x0046002D0045004D  ) |
									( *(long*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 14 ) * 2 ) ) - 0x004D004700410052  ) |
									( (long)(ulong)( *(uint*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 18 ) * 2 ) ) - 0x4E0045U  ) ) |
									( (long)(ulong)( *(ushort*)( _sXmlScanner.pXml + ( ( _sXmlScanner.iXml + 20 ) * 2 ) ) - 0x54  ) ) ) != 0)
								_sXmlScanner.E_Xml_Error ( "SHORT-NAME-FRAGMENT" );
							_sXmlScanner.iXml += 21;
							if ( *(ushort*)( _sXmlScanner.pXml + ( _sXmlScanner.iXml     * 2 ) ) == '>' )
							{
								_sXmlScanner.iXml += 1;
							}
							else
							{
								_sXmlScanner.Scan_Xml_Error ();
							}
						}
						continue;
					}
					// The first thing that is not a matching child start tag ends the list,
					// usually the container's own closing tag.
					break;
				}
				// TrimExcess lets go of spare capacity that was left over from growing the list
				// during parsing.
				if ( _PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null )
					_PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess ();
				_sXmlScanner.iXml_NameStack_MAX -= 1;
				_sXmlScanner.ScanWhiteSpace ();
			}
			else
			{
				_sXmlScanner.ScanWhiteSpace ();
			}
			return _PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS;
		}
	}
}
