/*
 * Writes and reads a container element that holds a list of SHORT_NAME_FRAGMENT children. ToXml
 * wraps WriteXml, which emits the opening tag, each non-null child under the SHORT-NAME-FRAGMENT
 * name and then the end tag. FromXml builds a scanner over a string and hands it to ReadXml.
 * ReadXml shares the scanner's Position, Depth and TagStack with each child's own ReadXml,
 * advancing them while it consumes the repeated child elements.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;


namespace ValreRex.ASLL
{	public partial class SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the first matching child is read or a caller assigns it; WriteXml
		/// treats null as having no children.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		
		}
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
		{
			LibraryRuntime.EnsureInitialized();
			WriteXml(sbXml, sTag);
			// The line break is added only here, so WriteXml output ends right at the end tag.
			sbXml.Append((Char)13, (Char)10);
		
		}
		
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
		{
			// Covers '<', the tag, '>' and CR LF, which is 4 + length, so a tag of length 3
			// reserves 8.
			Int32 nLength = (5 + sTag.Length);
			sbXml.Reserve((UInt32)nLength);
			sbXml.Append((Char)60);
			sbXml.Append(sTag);
			sbXml.Append((Char)62, (Char)13, (Char)10);
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT itemX in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so the element can hold fewer children than Count.
					if (itemX != null)
						itemX.ToXml(sbXml, "SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.WriteEndTag(sTag);
		}
		
	
		public static SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONSHORT_NAME_FRAGMENTS FromXml(String sXml)
		{
			LibraryRuntime.EnsureInitialized();
			using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				Boolean bEndTag;
				return ReadXml(scanner, out bEndTag);
			}
		}
		internal unsafe static SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONSHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out Boolean bScanEndTag)
		{
			SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONSHORT_NAME_FRAGMENTS re = new SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONSHORT_NAME_FRAGMENTS();
			// Position is expected just past the element name. A '>' there means the element has
			// no attributes. Otherwise the skip result decides whether the children and the end
			// tag are scanned at all.
			bScanEndTag = true;
			if (((Char*)s.Buffer)[s.Position] == '>')
			{
				s.Position++;
			} else {
				bScanEndTag = s.SkipAttributesUntilTagEnd();
			}
			if (bScanEndTag)
			{
				s.Depth++;
				// Depth is raised and the child name recorded before the loop, and Depth is
				// lowered after it, so the scanner's nesting matches while the children parse.
				s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhitespace();
					s.Reserve(21);
					// After the two direct character checks, the fixed-width reads subtract packed
					// constants and OR the differences, so any mismatch is nonzero. A mismatch, or
					// a name running past offset 20, leaves the loop with Position still on that
					// '<'.
					if (((Char*)s.Buffer)[s.Position] != '<' || ((Char*)s.Buffer)[s.Position + 1] != 'S'
						|| ((*(Int64*)((Char*)s.Buffer + s.Position + 1) - 23081287397408851L)
						| (*(Int64*)((Char*)s.Buffer + s.Position + 5) - 18296208496590932L)
						| (*(Int64*)((Char*)s.Buffer + s.Position + 9) - 19703441647796301L)
						| (*(Int64*)((Char*)s.Buffer + s.Position + 13) - 21673878153658450L)
						| (Int64)(*(UInt32*)((Char*)s.Buffer + s.Position + 17) - 5111877u)
						| (Int64)(UInt32)(((Char*)s.Buffer)[s.Position + 19] - 84)) != 0L
						|| !s.IsNameEnd(20u)) break;
					s.Position += 20 /* 0x14 */ ;
					if (re.m_SHORT_NAME_FRAGMENT == null)
						re.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					Boolean bItemEndTag;
					// The child reader consumes the body and reports whether a closing tag must
					// still be matched here.
					re.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bItemEndTag));
					if (bItemEndTag)
					{
						s.Reserve(22);
						// The same subtract-and-OR test is applied to the expected closing tag;
						// anything else throws.
						if (((Int64)(*(UInt32*)((Char*)s.Buffer + s.Position) - 3080252u)
							| (*(Int64*)((Char*)s.Buffer + s.Position + 2) - 23081287397408851L)
							| (*(Int64*)((Char*)s.Buffer + s.Position + 6) - 18296208496590932L)
							| (*(Int64*)((Char*)s.Buffer + s.Position + 10) - 19703441647796301L)
							| (*(Int64*)((Char*)s.Buffer + s.Position + 14) - 21673878153658450L)
							| (Int64)(*(UInt32*)((Char*)s.Buffer + s.Position + 18) - 5111877u)
							| (Int64)(UInt32)(((Char*)s.Buffer)[s.Position + 20] - 84)) != 0L)
							s.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENT");
						s.Position += 21 /* 0x15 */ ;
						if (((Char*)s.Buffer)[s.Position] == '>')
						{
							s.Position++;
						} else {
							s.SkipToTagEnd();
						}
					}
				}
				if (re.m_SHORT_NAME_FRAGMENT != null)
					re.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.Depth--;
				s.SkipWhitespace();
			} else {
				s.SkipWhitespace();
			}
			return re;
		}
		
	

		public SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONSHORT_NAME_FRAGMENTS()
		{
		}
	}
}
