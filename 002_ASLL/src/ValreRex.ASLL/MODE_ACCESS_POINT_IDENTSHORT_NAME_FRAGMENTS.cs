/*
 * Holds a list of SHORT-NAME-FRAGMENT entries and converts it to and from XML. ToXml writes the
 * tag and each non-null list item in list order, so a null or empty list produces only the opening
 * and closing tags. FromXml reads any number of consecutive SHORT-NAME-FRAGMENT children and
 * creates the list only on the first match, so a parsed element with no fragments keeps a null
 * list.
 */
using ValreRex.Xml.Dialects.File_MODE_ACCESS_POINT_IDENTSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
	public partial class MODE_ACCESS_POINT_IDENTSHORT_NAME_FRAGMENTS
	{
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT;}
			set { m_SHORT_NAME_FRAGMENT = value;}
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			__ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			 // The size hint covers only the tag and its punctuation; for SHORT-NAME-FRAGMENTS (20
			 // characters) it is 25.
			 int sbLen = 5 + sTag.Length;
			sbXml.AddLength((uint)sbLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(SHORT_NAME_FRAGMENT itm in m_SHORT_NAME_FRAGMENT)
				{
					// Null items are skipped, so after writing and reading back the list no longer
					// contains them.
					if(itm != null)
					{
						itm.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		public static MODE_ACCESS_POINT_IDENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using( global::Native.XmlStreamScanner xmlscan = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false) )
			{
				bool bScanEndTag;
				return FromXml(xmlscan, out bScanEndTag);
			}
		}
		/// <summary>
		/// This element has no attributes, so s.iPos must already sit at '&gt;' or at the rest of
		/// the opening tag, which ScanEndTag handles.
		/// </summary>
		internal static unsafe MODE_ACCESS_POINT_IDENTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			MODE_ACCESS_POINT_IDENTSHORT_NAME_FRAGMENTS elem = new MODE_ACCESS_POINT_IDENTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if(s.cTag[s.iPos] == '>')
			{
				s.iPos++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}

			if(bScanEndTag)
			{
				s.iAryTag++;
				// A single push covers the whole repeat loop and is popped once the loop ends.
				s.aTag[s.iAryTag] = "SHORT-NAME-FRAGMENT";
				// Each pass takes one fragment; the first position that does not match ends the
				// loop and is not consumed.
				while(true)
				{
					s.ScanWhitespace();
					s.Check(21);
					// Same chunked comparison as for single children: every chunk difference must
					// be zero, and then CheckNameEnd tests the character after the name.
					if(s.cTag[s.iPos] == '<' && s.cTag[s.iPos + 1] == 'S' &&
						((*(long*)(s.cTag + s.iPos + 1) - 0x0052004F00480053L) |
						(*(long*)(s.cTag + s.iPos + 5) - 0x0041004E002D0054L) |
						(*(long*)(s.cTag + s.iPos + 9) - 0x0046002D0045004DL) |
						(*(long*)(s.cTag + s.iPos + 13) - 0x004D004700410052L) |
						(*(uint*)(s.cTag + s.iPos + 17) - 0x004E0045u) |
						(s.cTag[s.iPos + 19] - 0x0054L)) == 0 &&
						s.CheckNameEnd(20))
					{
						s.iPos += 20;
						bool bEnd;
						if(elem.m_SHORT_NAME_FRAGMENT == null)
						{
							elem.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
						}
						elem.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bEnd));
						// The closing tag is required only when the fragment had content;
						// Check(22) covers '</', the name and '>'.
						if(bEnd)
						{
							s.Check(22);
							if(
								((*(uint*)(s.cTag + s.iPos) - 0x002F003Cu) |
								(*(long*)(s.cTag + s.iPos + 2) - 0x0052004F00480053L) |
								(*(long*)(s.cTag + s.iPos + 6) - 0x0041004E002D0054L) |
								(*(long*)(s.cTag + s.iPos + 10) - 0x0046002D0045004DL) |
								(*(long*)(s.cTag + s.iPos + 14) - 0x004D004700410052L) |
								(*(uint*)(s.cTag + s.iPos + 18) - 0x004E0045u) |
								(s.cTag[s.iPos + 20] - 0x0054L)) != 0)
							{
								s.ErrorExpectedEndTag("SHORT-NAME-FRAGMENT");
							}
							s.iPos += 21;
							if(s.cTag[s.iPos] == '>')
							{
								s.iPos++;
							}
							else
							{
								s.ErrorExpectedGraterThan();
							}
						}
						continue;
					}
					break;
				}
				if(elem.m_SHORT_NAME_FRAGMENT != null)
				{
					// TrimExcess drops spare capacity once reading is done; a list created in the
					// loop always holds at least one item.
					elem.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}

				s.iAryTag--;

				s.ScanWhitespace();
			}
			else
			{
				s.ScanWhitespace();
			}

			return elem;
		}
	}
}
