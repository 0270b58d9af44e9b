/*
 * Writes and reads an element whose only content is a list of child reference elements. Writing
 * emits the start tag, hands each non-null list item to the item's own writer under a fixed child
 * tag and type name, then closes the tag. Reading wraps a string in a scanner, and the internal
 * reader consumes matching child elements one after another until the next element does not match.
 * The scanner's cursor (pos) and tag stack (iLastTag, saLastTags) are shared with the child
 * reader, so each child must leave pos where this loop can test for the child's closing tag.
 */
using ValreRex.Xml.Dialects.File_VIEW_MAPFIRST_ELEMENT_REFS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class VIEW_MAPFIRST_ELEMENT_REFS
	{
		/// <summary>
		/// Null until the first child is read or a list is assigned; a null list and an empty list
		/// both write no children.
		/// </summary>
		protected System.Collections.Generic.List<VIEW_MAPFIRST_ELEMENT_REFSFIRST_ELEMENT_REF> m_FIRST_ELEMENT_REF;

		public System.Collections.Generic.List<VIEW_MAPFIRST_ELEMENT_REFSFIRST_ELEMENT_REF> FIRST_ELEMENT_REF { get { return m_FIRST_ELEMENT_REF; } set { m_FIRST_ELEMENT_REF = value; } }

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
		{
			ToXml_VIEW_MAPFIRST_ELEMENT_REFS(sbXml, sTag);
			// The public writer adds CRLF after the end tag; the internal writer leaves it out.
			sbXml.Append((char)13, (char)10);
		}

		internal void ToXml_VIEW_MAPFIRST_ELEMENT_REFS(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
		{
			// Counts only the start tag: its fixed characters plus the tag name, so a 20-character
			// tag reserves 25.
			int iLen = 5 + sTag.Length;

			sbXml.EnsureExtraCapacity((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append((char)'>', (char)13, (char)10);
			if(m_FIRST_ELEMENT_REF != null)
			{
				foreach(VIEW_MAPFIRST_ELEMENT_REFSFIRST_ELEMENT_REF item in m_FIRST_ELEMENT_REF)
				{
					if(item != null)
						item.ToXml(sbXml, "FIRST-ELEMENT-REF", "VIEW-MAPFIRST-ELEMENT-REFSFIRST-ELEMENT-REF");
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		static unsafe public VIEW_MAPFIRST_ELEMENT_REFS FromXml(string sXml)
		{
			// The scanner is opened on the root tag name and disposed by the using block once
			// parsing returns.
			using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "FIRST-ELEMENT-REFS", false))
			{
				bool bScanEndTag;
				return FromXml_VIEW_MAPFIRST_ELEMENT_REFS(scan, out bScanEndTag);
			}
		}

		static unsafe internal VIEW_MAPFIRST_ELEMENT_REFS FromXml_VIEW_MAPFIRST_ELEMENT_REFS(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			VIEW_MAPFIRST_ELEMENT_REFS NEW = new VIEW_MAPFIRST_ELEMENT_REFS();
			bScanEndTag = true;
			// A '>' means content follows at once; otherwise ScanElementEnd decides, and a false
			// result skips the child loop, so the object comes back with a null list.
			if(s.pSource[s.pos] == '>')
				s.pos++;
			else
				bScanEndTag = s.ScanElementEnd();

			if(bScanEndTag)
			{
				// Pushes the expected child name onto the scanner's tag stack for the length of
				// the loop; it is popped after the loop.
				s.iLastTag++; s.saLastTags[s.iLastTag] = "FIRST-ELEMENT-REF";
				while(true)
				{
					s.SkipWhitesAndCommentAndPI();
					// Reserves 19 characters past pos so the unsafe reads up to pos + 18 stay
					// inside the buffer.
					s.EnsureExtraCapacity(19);
					// The first two character checks are quick filters; the 64-bit reads minus
					// fixed constants are ORed, so any difference gives nonzero. IsNameEnd(18)
					// also requires the name to end there, so a longer tag sharing the prefix is
					// not taken. A mismatch ends the loop and the list.
					if(s.pSource[s.pos] != '<' || s.pSource[s.pos + 1] != 'F'
						|| (*(long*)(s.pSource + s.pos + 1) - 0x0053005200490046L
						| *(long*)(s.pSource + s.pos + 5) - 0x004C0045002D0054L
						| *(long*)(s.pSource + s.pos + 9) - 0x004E0045004D0045L
						| *(long*)(s.pSource + s.pos + 13) - 0x00450052002D0054L
						| (long)(uint)(s.pSource[s.pos + 17] - 'F')) != 0L
						|| !s.IsNameEnd(18u)) break;
					s.pos += 18;
					if(NEW.m_FIRST_ELEMENT_REF == null)
						NEW.m_FIRST_ELEMENT_REF=new System.Collections.Generic.List<VIEW_MAPFIRST_ELEMENT_REFSFIRST_ELEMENT_REF>();
					bool lbScanEndTag3;
					// The child reader reports through lbScanEndTag3 whether its content was read
					// and a closing tag still follows.
					NEW.m_FIRST_ELEMENT_REF.Add(VIEW_MAPFIRST_ELEMENT_REFSFIRST_ELEMENT_REF.FromXml_VIEW_MAPFIRST_ELEMENT_REFSFIRST_ELEMENT_REF(s, out lbScanEndTag3));

					if(lbScanEndTag3)
					{
						s.EnsureExtraCapacity(20);
						// The same chunked comparison against the closing tag at pos; on any
						// mismatch, FinalizeScanSameContent is given the expected name.
						if(((long)(*(uint*)(s.pSource + s.pos) - 0x002F003Cu)
							| *(long*)(s.pSource + s.pos + 2) - 0x0053005200490046L
							| *(long*)(s.pSource + s.pos + 6) - 0x004C0045002D0054L
							| *(long*)(s.pSource + s.pos + 10) - 0x004E0045004D0045L
							| *(long*)(s.pSource + s.pos + 14) - 0x00450052002D0054L
							| (long)(uint)(s.pSource[s.pos + 18] - 'F')) != 0L)
							s.FinalizeScanSameContent("FIRST-ELEMENT-REF");
						// Skips the closing tag's characters matched above; '>' or
						// ScanElementStartEnd then finishes it.
						s.pos += 19;
						if(s.pSource[s.pos] == '>')
							s.pos++;
						else
							s.ScanElementStartEnd();
					}
				}
				// Drops spare capacity once every child has been added.
				if(NEW.m_FIRST_ELEMENT_REF != null)
					NEW.m_FIRST_ELEMENT_REF.TrimExcess();
				s.iLastTag--; s.SkipWhitesAndCommentAndPI();
			}
			else
				s.SkipWhitesAndCommentAndPI();

			return NEW;
		}
	}
}
