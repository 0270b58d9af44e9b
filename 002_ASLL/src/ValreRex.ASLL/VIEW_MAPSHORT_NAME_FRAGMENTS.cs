/*
 * Converts an element holding a list of SHORT-NAME-FRAGMENT children to and from XML. The writer
 * passes the same string as both the child tag and the type name to each item, while the reader
 * collects matching children in order and stops at the first element that does not match. The
 * scanner's cursor is handed to SHORT_NAME_FRAGMENT's reader for each child, and this loop then
 * checks and skips that child's closing tag.
 */
using ValreRex.Xml.Dialects.File_VIEW_MAPSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class VIEW_MAPSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null until the first child is read or a list is assigned; a null or empty list writes
		/// only the surrounding tags.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
		{
			ToXml_VIEW_MAPSHORT_NAME_FRAGMENTS(sbXml, sTag);
			sbXml.Append((char)13, (char)10);
		}

		internal void ToXml_VIEW_MAPSHORT_NAME_FRAGMENTS(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
		{
			// Counts the fixed start-tag characters plus the tag name, e.g. a 20-character tag
			// reserves 25.
			int iLen = 5 + sTag.Length;

			sbXml.EnsureExtraCapacity((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append((char)'>', (char)13, (char)10);
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					if(item != null)
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		static unsafe public VIEW_MAPSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXml_VIEW_MAPSHORT_NAME_FRAGMENTS(scan, out bScanEndTag);
			}
		}

		static unsafe internal VIEW_MAPSHORT_NAME_FRAGMENTS FromXml_VIEW_MAPSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			VIEW_MAPSHORT_NAME_FRAGMENTS NEW = new VIEW_MAPSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' opens the content; otherwise a false result from ScanElementEnd returns the
			// object with a null list.
			if(s.pSource[s.pos] == '>')
				s.pos++;
			else
				bScanEndTag = s.ScanElementEnd();

			if(bScanEndTag)
			{
				// The expected child name stays on the scanner's tag stack until the loop ends.
				s.iLastTag++; s.saLastTags[s.iLastTag] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
					s.SkipWhitesAndCommentAndPI();
					// Twenty-one characters cover the reads up to pos + 20.
					s.EnsureExtraCapacity(21);
					// Chunked reads minus constants are ORed, so any differing character leaves a
					// nonzero value; IsNameEnd(20) rejects a longer name with the same prefix, and
					// a failed test ends the list.
					if(s.pSource[s.pos] != '<' || s.pSource[s.pos + 1] != 'S'
						|| (*(long*)(s.pSource + s.pos + 1) - 0x0052004F00480053L
						| *(long*)(s.pSource + s.pos + 5) - 0x0041004E002D0054L
						| *(long*)(s.pSource + s.pos + 9) - 0x0046002D0045004DL
						| *(long*)(s.pSource + s.pos + 13) - 0x004D004700410052L
						| (long)(*(uint*)(s.pSource + s.pos + 17) - 0x004E0045u)
						| (long)(uint)(s.pSource[s.pos + 19] - 'T')) != 0L
						|| !s.IsNameEnd(20u)) break;
					s.pos += 20;
					if(NEW.m_SHORT_NAME_FRAGMENT == null)
						NEW.m_SHORT_NAME_FRAGMENT=new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					bool lbScanEndTag4;
					// lbScanEndTag4 tells whether the child's closing tag is still ahead of pos.
					NEW.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_SHORT_NAME_FRAGMENT(s, out lbScanEndTag4));
					if(lbScanEndTag4)
					{
						s.EnsureExtraCapacity(22);
						// The closing tag is compared the same way; a mismatch goes to
						// FinalizeScanSameContent with the expected name.
						if(((long)(*(uint*)(s.pSource + s.pos) - 0x002F003Cu)
							| *(long*)(s.pSource + s.pos + 2) - 0x0052004F00480053L
							| *(long*)(s.pSource + s.pos + 6) - 0x0041004E002D0054L
							| *(long*)(s.pSource + s.pos + 10) - 0x0046002D0045004DL
							| *(long*)(s.pSource + s.pos + 14) - 0x004D004700410052L
							| (long)(*(uint*)(s.pSource + s.pos + 18) - 0x004E0045u)
							| (long)(uint)(s.pSource[s.pos + 20] - 'T')) != 0L)
							s.FinalizeScanSameContent("SHORT-NAME-FRAGMENT");
						// Moves past the matched closing-tag characters before the final '>' is
						// consumed.
						s.pos += 21;
						if(s.pSource[s.pos] == '>')
							s.pos++;
						else
							s.ScanElementStartEnd();
					}

				}
				// Trims spare capacity after the last child.
				if(NEW.m_SHORT_NAME_FRAGMENT != null)
					NEW.m_SHORT_NAME_FRAGMENT.TrimExcess();
				// Pops the child name pushed before the loop.
				s.iLastTag--; s.SkipWhitesAndCommentAndPI();
			}
			else
				s.SkipWhitesAndCommentAndPI();

			return NEW;
		}
	}
}
