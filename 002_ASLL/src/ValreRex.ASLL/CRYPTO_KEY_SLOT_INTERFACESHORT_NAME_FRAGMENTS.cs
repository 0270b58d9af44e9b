/*
 * Writes a wrapper element that holds a list of SHORT-NAME-FRAGMENT children, and reads it back
 * from a native XmlStreamScanner. ToXmlCore writes the opening tag, each non-null item and the
 * closing tag. FromXml builds a scanner over a string and passes it to FromScanner, which ignores
 * any attributes and collects consecutive children.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.Tb1_CRYPTO_KEY_SLOT_INTERFACESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class CRYPTO_KEY_SLOT_INTERFACESHORT_NAME_FRAGMENTS
	{
		public void ToXml( XmlStreamWriter/*!*/sbXml, string/*!*/sTag )
		{
			this.ToXmlCore( sbXml, sTag );

			sbXml.Append( '\r', '\n' );
		}

		
		internal void ToXmlCore( XmlStreamWriter/*!*/sbXml, string/*!*/sTag )
		{	
			// Reserves space only for the wrapper tag: for "SHORT-NAME-FRAGMENTS" that is 5 + 20 =
			// 25.
			int nLen = ( 5 + sTag.Length );
			sbXml.RepairCapacity( (uint)nLen );

			sbXml.Append( '<' );
			sbXml.Append( sTag );

			sbXml.Append( '>', '\r', '\n' );

			if (null != m_SHORT_NAME_FRAGMENT)
			{
				foreach ( SHORT_NAME_FRAGMENT/*!*/ item in m_SHORT_NAME_FRAGMENT )
				{
					// Null entries are skipped, so they do not survive a write and read round
					// trip.
					if (null != item)
					{
						item.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
					}
				}
			}
			


			sbXml.WriteClosingTag( sTag );

		}

		public static CRYPTO_KEY_SLOT_INTERFACESHORT_NAME_FRAGMENTS/*!*/ FromXml(string/*!*/sXml)
		{
			CRYPTO_KEY_SLOT_INTERFACESHORT_NAME_FRAGMENTS obj;
			using ( XmlScanner scanner = new XmlScanner( sXml, "SHORT-NAME-FRAGMENTS", false ) )
			{
				obj = FromScanner( scanner, out bool b );
			}
			return obj;
		}



		internal static unsafe CRYPTO_KEY_SLOT_INTERFACESHORT_NAME_FRAGMENTS/*!*/ FromScanner( XmlScanner/*!*/s, out bool bScanEndTag )
		{
			CRYPTO_KEY_SLOT_INTERFACESHORT_NAME_FRAGMENTS obj = new CRYPTO_KEY_SLOT_INTERFACESHORT_NAME_FRAGMENTS();
			char* pc;

			// Attributes on the wrapper are not stored. A bare '>' is consumed directly; otherwise
			// SkipAttributesAndScanStartTagEnd steps over the attributes and reports whether
			// content follows.
			bScanEndTag = true;
			if ( s.m_pBuffer[ s._p_ScanLength ] == '>' )
			{
				s._p_ScanLength++;
			}
			else
			{
				bScanEndTag = s.SkipAttributesAndScanStartTagEnd();
			}

			if ( bScanEndTag == true )
			{
				s.m_nXmlDepth++;
				s.m_ascElements[ s.m_nXmlDepth ] = "SHORT-NAME-FRAGMENT";
				while ( true )
				{
					s.RepairList();
					s.RepairPos(21);
					pc = s.m_pBuffer + s._p_ScanLength;
					// The loop continues only while the next element matches '<', 'S', the fixed
					// constants and a name end after 20 characters. Any other element or closing
					// tag ends it.
					if ( ( pc[0] == '<' && pc[1] == 'S'
						&& *(long*)( pc + 1 ) == 23081287397408851L
						&& *(long*)( pc + 5 ) == 18296208496590932L
						&& *(long*)( pc + 9 ) == 19703441647796301L
						&& *(long*)( pc + 13 ) == 21673878153658450L
						&& *(uint*)( pc + 17 ) == 5111877u
						&& pc[19] == 'T'
						&& s.IsNameEnd(20u) == true ) == false )
					{
						break;
					}

					s._p_ScanLength += 20;
					// The list is created only when a child is found, so it stays null if there
					// are none. TrimExcess after the loop drops spare capacity.
					if ( obj.m_SHORT_NAME_FRAGMENT == null ) obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					obj.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromScanner(s, out bool bs ) );
					if(bs == true)
					{
						s.RepairPos(22);
						pc = s.m_pBuffer + s._p_ScanLength;
						// Compares the 21 characters after each child to its closing tag, and
						// calls SkipElement on a mismatch.
						if ( ( *(uint*)pc == 3080252u
							&& *(long*)( pc + 2 ) == 23081287397408851L
							&& *(long*)( pc + 6 ) == 18296208496590932L
							&& *(long*)( pc + 10 ) == 19703441647796301L
							&& *(long*)( pc + 14 ) == 21673878153658450L
							&& *(uint*)( pc + 18 ) == 5111877u
							&& pc[20] == 'T' ) == false )
						{
							s.SkipElement("SHORT-NAME-FRAGMENT");
						}
						s._p_ScanLength += 21;

						if ( s.m_pBuffer[ s._p_ScanLength ] == '>' )
						{
							s._p_ScanLength++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}

				}
				if (obj.m_SHORT_NAME_FRAGMENT != null) obj.m_SHORT_NAME_FRAGMENT.TrimExcess();

				s.m_nXmlDepth--;
				s.RepairList();
			}
			else
			{
				s.RepairList();
			}

			return obj;
		}
	}
}
