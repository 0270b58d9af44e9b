/*
 * Keeps a list of SHORT_NAME_FRAGMENT items and converts it to and from XML, with one
 * SHORT-NAME-FRAGMENT child element per item inside a wrapper tag. ToXml writes the wrapper and
 * has each non-null item write itself. __FromXmlElement starts just after the wrapper's tag name.
 * It reads consecutive children through SHORT_NAME_FRAGMENT.__FromXmlElement and matches each
 * child's closing tag itself.
 */
using ValreRex.Xml.Dialects.File_EVALUATED_VARIANT_SETSHORT_NAME_FRAGMENTS;
using System.Xml.XPath;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class EVALUATED_VARIANT_SETSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null until a child is parsed or a list is assigned. A null list writes an empty wrapper.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			____ToXmlElement(sbXml, sTag);
			sbXml.Append("\r\n");
		}
		
		internal void ____ToXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int len = 5 + sTag.Length;
			sbXml.EnsureFree((uint)len);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			// (Serialize) list as child elements

			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT	temp in m_SHORT_NAME_FRAGMENT)
				{
					if (temp != null)
					{
						temp.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.EndTag(sTag);
		}
		
		
		public static EVALUATED_VARIANT_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using(global::Native.XmlStreamScanner sm = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return __FromXmlElement(sm, out bScanEndTag);
			}
		}
		
		unsafe internal static EVALUATED_VARIANT_SETSHORT_NAME_FRAGMENTS __FromXmlElement(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			EVALUATED_VARIANT_SETSHORT_NAME_FRAGMENTS me = new EVALUATED_VARIANT_SETSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (s.p[s.pos] == '>')
				s.pos += 1;
			else
				bScanEndTag = s.____ScanEndTagRest();
			if (bScanEndTag)
			{
				// (Deserialize) list as child elements
				// there can be multiple list items, each list item is encapsulated in its own tag
				s.fDifferentObjects++;
				s.sContext[s.fDifferentObjects] = "SHORT-NAME-FRAGMENT";
				for (;;)
				{
					s.ScanWhitespace();
					s.EnsureRead(21);
					// Compares '<' plus the 19-character name using four 64-bit compares, one
					// 32-bit compare and one 16-bit compare. IsTagEnd(20) must also accept the
					// character right after the name. Any other content, including the wrapper's
					// closing tag, ends the loop.
					if (s.p[s.pos] != '<'
					 || s.p[s.pos + 1] != 'S'
					 || (*(long*)(s.p + s.pos + 1) ^ 0x0052004f00480053L /* SHOR */
					   | *(long*)(s.p + s.pos + 5) ^ 0x0041004e002d0054L /* T-NA */
					   | *(long*)(s.p + s.pos + 9) ^ 0x0046002d0045004dL /* ME-F */
					   | *(long*)(s.p + s.pos + 13) ^ 0x004d004700410052L /* RAGM */
					   | *(uint*)(s.p + s.pos + 17) ^ 0x004e0045 /* EN */
					   | *(ushort*)(s.p + s.pos + 19) ^ 'T'
					     ) != 0L || !s.IsTagEnd(20))
						break;
					// Skips '<' and the name (20 characters), so the item parser starts at the
					// attributes.
					s.pos += 20;
					if (me.m_SHORT_NAME_FRAGMENT == null)
						me.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					bool bChildScannedEndTag;
					// Fully qualified because inside this class the simple name
					// SHORT_NAME_FRAGMENT binds to the list property, not the item type.
					me.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXmlElement(s, out bChildScannedEndTag));
					// A true flag means the item left its closing tag unread. It must be
					// '</SHORT-NAME-FRAGMENT' (21 characters), or ThrowEndTagMismatch is called;
					// then '>' or the rest of the tag is consumed.
					if (bChildScannedEndTag)
					{
						s.EnsureRead(22);
						if ((*(uint*)(s.p + s.pos) ^ 0x002f003c /* </ */
						  | *(long*)(s.p + s.pos + 2) ^ 0x0052004f00480053L /* SHOR */
						  | *(long*)(s.p + s.pos + 6) ^ 0x0041004e002d0054L /* T-NA */
						  | *(long*)(s.p + s.pos + 10) ^ 0x0046002d0045004dL /* ME-F */
						  | *(long*)(s.p + s.pos + 14) ^ 0x004d004700410052L /* RAGM */
						  | *(uint*)(s.p + s.pos + 18) ^ 0x004e0045 /* EN */
						  | *(ushort*)(s.p + s.pos + 20) ^ 'T') != 0L)
							s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
						s.pos += 21;
						if (s.p[s.pos] == '>')
							s.pos += 1;
						else
							s.____ScanEndTagRest();
					}
				}
				if (me.m_SHORT_NAME_FRAGMENT != null)
					me.m_SHORT_NAME_FRAGMENT.TrimExcess();
				// Pops the context pushed before the loop. With no children the list stays null
				// rather than empty.
				s.fDifferentObjects--;
				s.ScanWhitespace();
			}
			else
				s.ScanWhitespace();
			return me;
		}
	}
}
