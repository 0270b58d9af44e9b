/*
 * Converts an element holding repeated SHORT-NAME-FRAGMENT children to and from XML text. ToXml
 * wraps ToXml_ByteArray, which writes the start tag, each non-null child and the end tag.
 * FromXml(string) opens an XmlStreamScanner and hands it to the scanner overload. That overload
 * reads children in a loop while the next element matches, appending each one to a list it creates
 * on first use.
 */
using ValreRex.Xml.Dialects.File_ECU_STATE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	//ECU-STATE-MGR-USER-NEEDSSHORT-NAME-FRAGMENTS
	public partial class ECU_STATE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS
	{
		//SHORT-NAME-FRAGMENT
		protected System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get{ return m_SHORT_NAME_FRAGMENT;}
			set{m_SHORT_NAME_FRAGMENT = value;}
		}

		/// <summary>
		/// Xml serialize this instance.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXml_ByteArray(sbXml, sTag);
			// Only the public overload adds this line break, so the internal writer suits callers
			// that handle line breaks themselves.
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// Xml serialize this instance with no new line.
		/// </summary>
		internal void ToXml_ByteArray(XmlStreamWriter sbXml, string sTag)
		{
			sbXml.SetCapacity((uint)(1 + sTag.Length + 4));
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// A null list or null entries are skipped, so an element with no children is written
			// as a start tag directly followed by its end tag.
			if (m_SHORT_NAME_FRAGMENT != null)
				foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT i_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
					if (i_SHORT_NAME_FRAGMENT != null)
						i_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Deserialize xml to new ECU_STATE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS object.
		/// </summary>
		/// <param name="sXml">Xml string with start and end tag.</param>
		/// <returns>New object.</returns>
		public static ValreRex.ASLL.ECU_STATE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			// The using block disposes the scanner after parsing; the end-tag flag is not needed
			// at this top level and is discarded.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Deserialize xml to new ECU_STATE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS object.
		/// </summary>
		/// <param name="s">Xml stream.</param>
		/// <param name="bScanEndTag">Out true, end tag found, but not scan it, false end tag not found or not detected and scaned it.</param>
		/// <returns>New object.</returns>
		internal unsafe static ValreRex.ASLL.ECU_STATE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ValreRex.ASLL.ECU_STATE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS m = new ValreRex.ASLL.ECU_STATE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// If the start tag ends with '>', content follows; otherwise ScanEndTag's result
			// decides whether children are read, and when it is false the object is returned with
			// a null list.
			if (*((ushort*)(s.pb + s.i * 2)) == '>') { s.i += 1; /*Next.*/ }
			else					bScanEndTag = s.ScanEndTag();
			if (bScanEndTag)
			{
				// The pushed child name must be popped again at the TagLevel decrement below,
				// keeping the scanner's tag stack balanced.
				s.TagLevel++;
				s.TagArray[s.TagLevel] = "SHORT-NAME-FRAGMENT";
				for (; ; )
				{
					s.SkipWs();
					s.SetCapacity(21);
					// A child is taken only when all packed comparisons and s.IsName(20) pass;
					// anything else ends the loop.
					if (*((ushort*)(s.pb + s.i * 2)) == '<' && *((ushort*)(s.pb + (s.i + 1) * 2)) == 'S' && *((long*)(s.pb + (s.i + 1) * 2)) == 0x0052004F00480053 &&
						*((long*)(s.pb + (s.i + 5) * 2)) == 0x0041004E002D0054 && *((long*)(s.pb + (s.i + 9) * 2)) == 0x0046002D0045004D &&
						*((long*)(s.pb + (s.i + 13) * 2)) == 0x004D004700410052 && *((uint*)(s.pb + (s.i + 17) * 2)) == 0x004E0045 && *((ushort*)(s.pb + (s.i + 19) * 2)) == 'T' &&
						s.IsName(20))
					{
						// 20 characters are skipped: '<' plus the 19-character name.
						s.i += 20;
						if(m.m_SHORT_NAME_FRAGMENT == null)
							m.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
						bool bSST;
						m.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bSST));
						// A true flag means the child left its closing tag for this caller, which
						// matches '</' plus the 19-character name (21 characters) and then '>'.
						if (bSST)
						{
							s.SetCapacity(22);
							if (*((uint*)(s.pb + s.i * 2)) != 0x002F003C || *((long*)(s.pb + (s.i + 2) * 2)) != 0x0052004F00480053 || *((long*)(s.pb + (s.i + 6) * 2)) != 0x0041004E002D0054 ||
								*((long*)(s.pb + (s.i + 10) * 2)) != 0x0046002D0045004D || *((long*)(s.pb + (s.i + 14) * 2)) != 0x004D004700410052 || *((uint*)(s.pb + (s.i + 18) * 2)) != 0x004E0045 ||
								*((ushort*)(s.pb + (s.i + 20) * 2)) != 'T')
								s.ExpectedEndTag("SHORT-NAME-FRAGMENT");
							s.i += 21;
							if (*((ushort*)(s.pb + s.i * 2)) == '>') { s.i += 1; /*Next.*/ }
							else					s.ExpectedTagEnd();
						}
					}
					else break;
				}
				if (m.m_SHORT_NAME_FRAGMENT != null)
					m.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.TagLevel--;
				s.SkipWs();
			}
			else s.SkipWs();
			return m;
		}
	}
}
