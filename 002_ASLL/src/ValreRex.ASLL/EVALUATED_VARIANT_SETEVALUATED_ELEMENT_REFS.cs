/*
 * Keeps a list of EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFSEVALUATED_ELEMENT_REF items and
 * converts it to and from XML, with one EVALUATED-ELEMENT-REF child element per item inside a
 * wrapper tag. ToXml writes the wrapper, has each non-null item write itself, and then closes the
 * tag. __FromXmlElement starts just after the wrapper's tag name. It reads consecutive
 * EVALUATED-ELEMENT-REF children through the item class and matches each child's closing tag
 * itself.
 */
using ValreRex.Xml.Dialects.File_EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFS;
using System.Xml.XPath;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFS
	{
		/// <summary>
		/// Stays null until a child is parsed or a list is assigned. ToXml treats null as having no
		/// children.
		/// </summary>
		protected System.Collections.Generic.List<EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFSEVALUATED_ELEMENT_REF> m_EVALUATED_ELEMENT_REF;
		public System.Collections.Generic.List<EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFSEVALUATED_ELEMENT_REF> EVALUATED_ELEMENT_REF
		{
			get
			{
				return m_EVALUATED_ELEMENT_REF;
			}
			set
			{
				m_EVALUATED_ELEMENT_REF = value;
			}
		}
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			____ToXmlElement(sbXml, sTag);
			sbXml.Append("\r\n");
		}
		
		internal void ____ToXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag, '>\r\n' and one more character. Each child reserves
			// its own space when it writes.
			int len = 5 + sTag.Length;
			sbXml.EnsureFree((uint)len);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			// (Serialize) list as child elements

			if (m_EVALUATED_ELEMENT_REF != null)
			{
				foreach (EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFSEVALUATED_ELEMENT_REF	temp in m_EVALUATED_ELEMENT_REF)
				{
					if (temp != null)
					{
						// The item's own type name is passed as sType, so the item leaves out its
						// xsi:type attribute.
						temp.ToXml(sbXml, "EVALUATED-ELEMENT-REF", "EVALUATED-VARIANT-SETEVALUATED-ELEMENT-REFSEVALUATED-ELEMENT-REF");
					}
				}
			}

			sbXml.EndTag(sTag);
		}
		
		
		public static EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFS FromXml(string sXml)
		{
			using(global::Native.XmlStreamScanner sm = new global::Native.XmlStreamScanner(sXml, "EVALUATED-ELEMENT-REFS", false))
			{
				bool bScanEndTag;
				return __FromXmlElement(sm, out bScanEndTag);
			}
		}
		
		unsafe internal static EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFS __FromXmlElement(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFS me = new EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFS();
			bScanEndTag = true;
			// '>' here means content follows. Anything else goes to ____ScanEndTagRest, and its
			// result decides whether any children are read.
			if (s.p[s.pos] == '>')
				s.pos += 1;
			else
				bScanEndTag = s.____ScanEndTagRest();
			if (bScanEndTag)
			{
				// (Deserialize) list as child elements
				// there can be multiple list items, each list item is encapsulated in its own tag
				s.fDifferentObjects++;
				s.sContext[s.fDifferentObjects] = "EVALUATED-ELEMENT-REF";
				for (;;)
				{
					s.ScanWhitespace();
					s.EnsureRead(23);
					// Each long compares four UTF-16 characters. XOR against the expected text,
					// OR-ed together, is zero only for '<' plus the 21-character name. Any other
					// content, including the wrapper's closing tag, ends the loop.
					if (s.p[s.pos] != '<'
					 || s.p[s.pos + 1] != 'E'
					 || (*(long*)(s.p + s.pos + 1) ^ 0x004c004100560045L /* EVAL */
					   | *(long*)(s.p + s.pos + 5) ^ 0x0045005400410055L /* UATE */
					   | *(long*)(s.p + s.pos + 9) ^ 0x004c0045002d0044L /* D-EL */
					   | *(long*)(s.p + s.pos + 13) ^ 0x004e0045004d0045L /* EMEN */
					   | *(long*)(s.p + s.pos + 17) ^ 0x00450052002d0054L /* T-RE */
					   | *(ushort*)(s.p + s.pos + 21) ^ 'F')
					    != 0L || !s.EnsureRead(22))
						break;
					// Skips '<' and the 21-character name, so the item parser starts at the
					// attributes.
					s.pos += 22;
					if (me.m_EVALUATED_ELEMENT_REF == null)
						me.m_EVALUATED_ELEMENT_REF = new System.Collections.Generic.List<EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFSEVALUATED_ELEMENT_REF>();
					bool bChildScannedEndTag;
					me.m_EVALUATED_ELEMENT_REF.Add(EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFSEVALUATED_ELEMENT_REF.__FromXmlElement(s, out bChildScannedEndTag));
					// A true flag means the item read a body and left its closing tag unread. That
					// tag must be '</EVALUATED-ELEMENT-REF' (23 characters), followed by '>' or
					// the rest of the tag.
					if (bChildScannedEndTag)
					{
						s.EnsureRead(24);
						if ((*(uint*)(s.p + s.pos) ^ 0x002f003c /* </ */
						  | *(long*)(s.p + s.pos + 2) ^ 0x004c004100560045L /* EVAL */
						  | *(long*)(s.p + s.pos + 6) ^ 0x0045005400410055L /* UATE */
						  | *(long*)(s.p + s.pos + 10) ^ 0x004c0045002d0044L /* D-EL */
						  | *(long*)(s.p + s.pos + 14) ^ 0x004e0045004d0045L /* EMEN */
						  | *(long*)(s.p + s.pos + 18) ^ 0x00450052002d0054L /* T-RE */
						  | *(ushort*)(s.p + s.pos + 22) ^ 'F') !=
						    0L)
							s.ThrowEndTagMismatch("EVALUATED-ELEMENT-REF");
						s.pos += 23;
						if (s.p[s.pos] == '>')
							s.pos += 1;
						else
							s.____ScanEndTagRest();
					}
				}
				// With no children the list stays null, not empty.
				if (me.m_EVALUATED_ELEMENT_REF != null)
					me.m_EVALUATED_ELEMENT_REF.TrimExcess();
				s.fDifferentObjects--;
				s.ScanWhitespace();
			}
			else
				s.ScanWhitespace();
			return me;
		}
	}
}
