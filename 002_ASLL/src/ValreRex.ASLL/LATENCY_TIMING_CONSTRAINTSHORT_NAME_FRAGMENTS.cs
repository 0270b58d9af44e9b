/*
 * Writes and reads an XML container element that holds a list of SHORT_NAME_FRAGMENT children.
 * ToXml_ writes the opening tag, then each non-null child under a fixed child tag, then the end
 * tag. FromXml wraps a string in a scanner and hands it to FromXml_, which reads children from the
 * scanner's shared cursor until it meets a token that does not match the child tag. Each child is
 * parsed by SHORT_NAME_FRAGMENT.FromXml_, and this method then consumes that child's closing tag.
 */
using UnSafeXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LATENCY_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS;

using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class LATENCY_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the first child is parsed or a list is assigned; a null list is written
		/// as an empty element.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}

		#region Xml

		public void ToXml( XmlStreamWriter sbXml, string sTag)
		{
			{
				ToXml_( sbXml, sTag);
			}
			sbXml.Write( '\r', '\n');
		}

		internal void ToXml_( XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the open and close tags only, for example 25 characters for a
			// 20-character tag; each child reserves its own space.
			int iExpectedXmlLength = 5 + sTag.Length;
			sbXml.EnsureCapacity( (uint)iExpectedXmlLength);

			sbXml.Write( '<');
			sbXml.Write( sTag);
			sbXml.Write( '>', '\r', '\n');

			if ( m_SHORT_NAME_FRAGMENT != null)
			{
				foreach ( SHORT_NAME_FRAGMENT oSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they do not survive a write and re-read.
					if ( oSHORT_NAME_FRAGMENT != null)
					{
						oSHORT_NAME_FRAGMENT.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.WriteEndTag( sTag);
		}

		public static LATENCY_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS FromXml( string sXml)
		{
			{
				// The using block disposes the scanner whether parsing returns or throws.
				using ( UnSafeXmlScanner oScanner = new UnSafeXmlScanner( sXml, "SHORT-NAME-FRAGMENTS", false))
				{
					bool bUnusedScanEndTag;
					return FromXml_( oScanner, out bUnusedScanEndTag);
				}
			}
		}

		unsafe internal static LATENCY_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS FromXml_( UnSafeXmlScanner s, out bool bScanEndTag)
		{
			LATENCY_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS oLATENCY_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS = new LATENCY_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;

			// A '>' at the cursor means the element has content; otherwise ScanEndTag decides, and
			// a false result skips the child loop and returns an empty object.
			if ( *((char*)s._pszBuffer + s._iPos) == '>')
			{
				s._iPos++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}

			if ( bScanEndTag)
			{
				// Pushes the child name onto the scanner's element stack for the whole loop; the
				// matching decrement below must stay paired with this push.
				s._iElementLevel++;
				s._arrElementNames[s._iElementLevel] = "SHORT-NAME-FRAGMENT";

				for ( ; ; )
				{
					s.ScanSpace();
					s.EnsureCapacity( 21);

					// The character at the cursor must be '<', followed by fixed characters
					// compared as word-sized constants, and FbsfScanData(20) must also succeed;
					// any other token ends the loop.
					if ( *((char*)s._pszBuffer + s._iPos) == '<' && *((char*)s._pszBuffer + s._iPos + 1) == 'S' && *(ulong*)((char*)s._pszBuffer + s._iPos + 1) == 23081287397408851UL && *(ulong*)((char*)s._pszBuffer + s._iPos + 5) == 18296208496590932UL && *(ulong*)((char*)s._pszBuffer + s._iPos + 9) == 19703441647796301UL && *(ulong*)((char*)s._pszBuffer + s._iPos + 13) == 21673878153658450UL && *(uint*)((char*)s._pszBuffer + s._iPos + 17) == 5111877U && *((char*)s._pszBuffer + s._iPos + 19) == 'T' && s.FbsfScanData( 20))
					{
						s._iPos += 20;
						if ( oLATENCY_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
						{
							oLATENCY_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}

						bool bUnusedScanEndTag_1;
						oLATENCY_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_( s, out bUnusedScanEndTag_1));
						// When the child reports content, its closing tag must come next; a
						// mismatch calls ExpectedElementError, otherwise the cursor skips it and
						// then consumes '>' or calls ScanClosingTag.
						if ( bUnusedScanEndTag_1)
						{
							s.EnsureCapacity( 22);

							if ( (*(uint*)((char*)s._pszBuffer + s._iPos) != 3080252U || *(ulong*)((char*)s._pszBuffer + s._iPos + 2) != 23081287397408851UL || *(ulong*)((char*)s._pszBuffer + s._iPos + 6) != 18296208496590932UL || *(ulong*)((char*)s._pszBuffer + s._iPos + 10) != 19703441647796301UL || *(ulong*)((char*)s._pszBuffer + s._iPos + 14) != 21673878153658450UL || *(uint*)((char*)s._pszBuffer + s._iPos + 18) != 5111877U || *((char*)s._pszBuffer + s._iPos + 20) != 'T'))
							{
								s.ExpectedElementError( "SHORT-NAME-FRAGMENT");
							}

							s._iPos += 21;

							if ( *((char*)s._pszBuffer + s._iPos) == '>')
							{
								s._iPos++;
							}
							else
							{
								s.ScanClosingTag();
							}
						}
					}
					else
					{
						break;
					}
				}

				if ( oLATENCY_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
				{
					// Releases list capacity left over from the parse.
					oLATENCY_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}

				s._iElementLevel--;

				s.ScanSpace();
			}
			else
			{
				s.ScanSpace();
			}

			return oLATENCY_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS;
		}

		#endregion Xml
	}
}
