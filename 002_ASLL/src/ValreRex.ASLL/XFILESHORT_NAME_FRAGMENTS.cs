/*
 * Turns a wrapper element holding a list of SHORT-NAME-FRAGMENT children into XML text and back.
 * ToXml writes the wrapper start tag, then each non-null item through the item's own ToXml, then
 * the end tag and a line break. FromXml opens a scanner on a string and hands off to ReadXml,
 * which reads children in a loop until the next token is not a SHORT-NAME-FRAGMENT start tag. The
 * list stays null until a first child is read, so an empty wrapper comes back with a null list.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_XFILESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
	public partial class XFILESHORT_NAME_FRAGMENTS
	{
		#region rule: SHORT_NAME_FRAGMENTS

		/// <summary>
		/// Null means no children: WriteXml then writes only the wrapper tags, and ReadXml creates
		/// the list only on the first child it reads.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT>	m_SHORT_NAME_FRAGMENT = null;
		/// <summary>
		/// [0..*], maps to SHORT_NAME_FRAGMENT primitive, Name: SHORT-NAME-FRAGMENT 
		/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		////////////////////////////////////////////////////////////////////////////////////////////////////////////////
		//
		// User methods
		//
		////////////////////////////////////////////////////////////////////////////////////////////////////////////////


		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteXml(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// count chars
			int CharCount = 5 + sTag.Length;
			// reserve memory
			sbXml.Reserve((UInt32)CharCount);
			// write prolog
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// write SHORT_NAME_FRAGMENT
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT prim in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they drop out of the XML without leaving an
					// empty element behind.
					if (prim != null)
						prim.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			// write epilog
			sbXml.WriteEndTag(sTag);
		}

		public static XFILESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// open stream
			using (XmlScanner XmlReader = new XmlScanner(sXml,"SHORT-NAME-FRAGMENTS",false))
			{
				// call static ReadXml
				bool bScanEndTag;
				// The end-tag flag from ReadXml is not used here; only the built object is
				// returned.
				XFILESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS = ReadXml(XmlReader,out bScanEndTag);
				// return
				return SHORT_NAME_FRAGMENTS;
			}
		}

		internal static XFILESHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			// create object
			XFILESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS = new XFILESHORT_NAME_FRAGMENTS();
			// When ScanBeginTagEnd returns false, the element has no content to read, so the
			// object goes back with its list still null.
			bScanEndTag = true;
			// get next character
			if (s.CChar == '>') s.PInc();
			else bScanEndTag = s.ScanBeginTagEnd();
			if (bScanEndTag != true)
			{
				// get next character
				s.ScanWhiteSpace();
				return SHORT_NAME_FRAGMENTS;
			}

			// push stack
			s.PushTag("SHORT-NAME-FRAGMENT");

			// loop over primitive items
			while (true)
			{
				// skip, process or break on defaults
				s.ScanWhiteSpace();
				s.Reserve(21);
				// Matches the literal '<' followed by the 19-character name, 20 characters in all,
				// which is why exactly 20 are skipped afterward.
				if ( (s.CChar == '<') && (s.Ch1 == 'S') && (s.Ch2 == 'H') && (s.Ch3 == 'O') && (s.Ch4 == 'R') && ((s.Ch5 ^ 'T') == 0) && ((s.Ch6 ^ '-') == 0) && ((s.Ch7 ^ 'N') == 0) && ((s.Ch8 ^ 'A') == 0) && ((s.Ch9 ^ 'M') == 0) && ((s.Ch10 ^ 'E') == 0) && ((s.Ch11 ^ '-') == 0) && ((s.Ch12 ^ 'F') == 0) && ((s.Ch13 ^ 'R') == 0) && ((s.Ch14 ^ 'A') == 0) && ((s.Ch15 ^ 'G') == 0) && ((s.Ch16 ^ 'M') == 0) && ((s.Ch17 ^ 'E') == 0) && ((s.Ch18 ^ 'N') == 0) && ((s.Ch19 ^ 'T') == 0) && s.ReserveNext(20) )
				{
					s.Skip(20);

					// read as object and add to list
					if (SHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
						SHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool bScanEndTagPrim;
					// The child's reader reports through bScanEndTagPrim whether its closing tag
					// is still unread and must be consumed here.
					SHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bScanEndTagPrim));
					// check for end tag
					if (bScanEndTagPrim==true)
					{
						s.Reserve(22);
						// Ch2 through Ch20 must spell the 19-character name. Any mismatch raises
						// ScanException with the expected tag name, and on a match the name is
						// passed with Skip(21).
						if ( s.CBWChar4 != 3080252 || ((s.Ch2 ^ 'S') != 0) || ((s.Ch3 ^ 'H') != 0) || ((s.Ch4 ^ 'O') != 0) || ((s.Ch5 ^ 'R') != 0) || ((s.Ch6 ^ 'T') != 0) || ((s.Ch7 ^ '-') != 0) || ((s.Ch8 ^ 'N') != 0) || ((s.Ch9 ^ 'A') != 0) || ((s.Ch10 ^ 'M') != 0) || ((s.Ch11 ^ 'E') != 0) || ((s.Ch12 ^ '-') != 0) || ((s.Ch13 ^ 'F') != 0) || ((s.Ch14 ^ 'R') != 0) || ((s.Ch15 ^ 'A') != 0) || ((s.Ch16 ^ 'G') != 0) || ((s.Ch17 ^ 'M') != 0) || ((s.Ch18 ^ 'E') != 0) || ((s.Ch19 ^ 'N') != 0) || ((s.Ch20 ^ 'T') != 0) )
							s.ScanException("SHORT-NAME-FRAGMENT");
						s.Skip( 21 );
						// get next character
						if (s.CChar == '>') s.PInc();
						else s.ScanEndTagEnd();
					}
					continue;
				}
				// Any other token, such as the wrapper's own end tag, ends the loop. bScanEndTag
				// stays true, so that end tag is left for the caller.
				break;
			}

			// cut any excess from the collections
			if (SHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null) SHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();

			// pop stack
			s.PopTag();
			// get next character
			s.ScanWhiteSpace();
			return SHORT_NAME_FRAGMENTS;
		}
		#endregion

	}
}
