/*
 * Holds a list of SHORT-NAME-FRAGMENT child elements inside a wrapper element and converts it to
 * and from XML. WriteXmlBody writes the wrapper start tag, each non-null child through its own
 * ToXml, and the end tag. ParseXml reads child start tags one after another, hands each to
 * SHORT_NAME_FRAGMENT.ParseXml, and checks the matching end tag. It stops at the first content
 * that is not such a child.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROOT_SW_COMPOSITION_PROTOTYPESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using Microsoft.Win32;
using ValreRex.Xml.Helper;
using IntPtr = System.IntPtr;
using Int16 = System.Int16;
using UInt16 = System.UInt16;
using Int32 = System.Int32;
using UInt32 = System.UInt32;
using Int64 = System.Int64;
using UInt64 = System.UInt64;
using Single = System.Single;
using Double = System.Double;
using String = System.String;
using Boolean = System.Boolean;
using Thread = System.Threading.Thread;
using DateTime = System.DateTime;
using Object = System.Object;
using Exception = System.Exception;
using Array = System.Array;

namespace ValreRex.ASLL {
	public partial class ROOT_SW_COMPOSITION_PROTOTYPESHORT_NAME_FRAGMENTS {

		/// <summary>
		/// Stays null until the first child is parsed, so a wrapper with no children yields a null
		/// list rather than an empty one.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
		public void ToXml( XmlStreamWriter sbXml, string sTag ) {
			AppGuard.LiveRoutine();
			WriteXmlBody( sbXml, sTag );
			sbXml.Write( '\r', '\n' );
			}

		internal void WriteXmlBody( XmlStreamWriter sbXml, string sTag ) {
			// Reserves room for '<', the tag, '>' and CRLF, plus one spare character. For a
			// 20-character tag, this reserves 25.
			int iChar = 5 + sTag.Length;
			sbXml.Prepare((uint) iChar );
			sbXml.Write( '<' );
			sbXml.Write( sTag );
			sbXml.Write( '>', '\r', '\n' );
			// A null list produces an empty wrapper, and null entries are skipped, so list
			// positions are not preserved on output.
			if ( m_SHORT_NAME_FRAGMENT != null ) {
				foreach( SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT ) {
					if ( item != null ) {
						item.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
						}
					}
				}
			sbXml.WriteEndTag( sTag );
			}


		public static ROOT_SW_COMPOSITION_PROTOTYPESHORT_NAME_FRAGMENTS FromXml( string sXml ) {
			AppGuard.LiveRoutine();
			using ( XmlScan s = new XmlScan( sXml, "SHORT-NAME-FRAGMENTS", false ) ) {
				return ParseXml( s, out bool bScanEndTag );
				}
			}

		internal unsafe static ROOT_SW_COMPOSITION_PROTOTYPESHORT_NAME_FRAGMENTS ParseXml( XmlScan s, out bool bScanEndTag ) {
			ROOT_SW_COMPOSITION_PROTOTYPESHORT_NAME_FRAGMENTS a = new ROOT_SW_COMPOSITION_PROTOTYPESHORT_NAME_FRAGMENTS();
			// A plain '>' means children follow. Otherwise CloseStartTag handles the rest of the
			// tag, and its result decides whether children are read.
			bScanEndTag = true;
			if ( s.pChars[ s.iChar ] == '>' ) {
				s.iChar++;
				}
			else {
				bScanEndTag = s.CloseStartTag();
				}
			if ( bScanEndTag ) {
				// Children are tracked one level deeper under this element name. The depth is
				// restored after the loop.
				s.iDepth++;
				s.aTags[ s.iDepth ] = "SHORT-NAME-FRAGMENT";
				while ( true ) {
					s.SkipWhitespace();
					s.Prepare(21);
					// This matches '<' and the child element name with packed wide compares.
					// IsNameEnd ensures the name ends here, so a longer name sharing the same
					// prefix is not taken.
					if ( s.pChars[ s.iChar ] == '<' && s.pChars[ s.iChar + 1 ] == 'S' && ((*(ulong*)( s.pChars + s.iChar + 1 )^0x0052004F00480053UL) | (*(ulong*)( s.pChars + s.iChar + 5 )^0x0041004E002D0054UL) | (*(ulong*)( s.pChars + s.iChar + 9 )^0x0046002D0045004DUL) | (*(ulong*)( s.pChars + s.iChar + 13 )^0x004D004700410052UL) | (*(uint*)( s.pChars + s.iChar + 17 )^0x004E0045u) | (uint) (s.pChars[ s.iChar + 19 ]^'T')) == 0UL && s.IsNameEnd(20) ) {
						s.iChar += 20;
						if ( a.m_SHORT_NAME_FRAGMENT == null ) {
							a.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
							}
						a.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.ParseXml( s, out bool r1 ) );
						// r1 reports whether the child has an end tag still to be consumed. If it
						// does not, the loop moves straight to the next child.
						if ( r1 ) {
							s.Prepare(22);
							// A mismatched closing tag is reported, but the cursor still advances
							// the full length of the expected end tag.
							if ( ((*(uint*)( s.pChars + s.iChar )^0x002F003Cu) | (*(ulong*)( s.pChars + s.iChar + 2 )^0x0052004F00480053UL) | (*(ulong*)( s.pChars + s.iChar + 6 )^0x0041004E002D0054UL) | (*(ulong*)( s.pChars + s.iChar + 10 )^0x0046002D0045004DUL) | (*(ulong*)( s.pChars + s.iChar + 14 )^0x004D004700410052UL) | (*(uint*)( s.pChars + s.iChar + 18 )^0x004E0045u) | (uint) (s.pChars[ s.iChar + 20 ]^'T')) != 0UL )
								s.ReportMissingEndTag("SHORT-NAME-FRAGMENT");
							s.iChar += 21;
							// Anything between the end-tag name and '>' is passed over by
							// SkipToTagClose.
							if ( s.pChars[ s.iChar ] == '>' ) {
								s.iChar++;
								}
							else {
								s.SkipToTagClose();
								}
							}
						continue;
						}
					// The first content that is not a child start tag, such as the wrapper's own
					// end tag, ends the loop. That content is left unconsumed for the caller.
					break;
					}
				// Shrinks the list's capacity to its count once all children are read.
				if ( a.m_SHORT_NAME_FRAGMENT != null )
					a.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.iDepth--;
				s.SkipWhitespace();
				}
			else {
				s.SkipWhitespace();
				}
			return a; }
		}
	}
