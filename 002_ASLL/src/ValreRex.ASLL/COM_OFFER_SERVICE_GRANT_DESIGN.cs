/*
 * Converts an XML element of type COM-OFFER-SERVICE-GRANT-DESIGN to and from an object that
 * extends ARIdentifiable with four more child fields. Writing runs ToXml then ToXmlCore: the start
 * tag gets optional S, T and UUID attributes, and then each non-null child is written by its own
 * ToXml in a fixed order. Reading begins in FromXml(string), which opens an XmlScan over the text.
 * FromXml(XmlScan) then reads the attributes, followed by the children in that same order, and
 * hands each child to its type's FromXml. Private helpers read raw characters from the scanner
 * buffer and match tags, sharing the scanner's _pos, _depth and _tags state.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_OFFER_SERVICE_GRANT_DESIGN;
using ValreRex.Xml.Helper;

using ValreRex.Toolbox.DevTools;
namespace ValreRex.ASLL
{
	public class COM_OFFER_SERVICE_GRANT_DESIGN : ARIdentifiable
	{
		/// <summary>
		/// A null field means the element is absent: ToXmlCore skips it, and FromXml leaves it null
		/// when its child element does not appear.
		/// </summary>
		protected COM_OFFER_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected COM_OFFER_SERVICE_GRANT_DESIGNPROCESS_DESIGN_REF m_PROCESS_DESIGN_REF;
		protected P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF m_PROVIDED_SERVICE_PORT_IREF;
		public COM_OFFER_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get {
				return m_SHORT_NAME_FRAGMENTS;
			}
			set {
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get {
				return m_VARIATION_POINT;
			}
			set {
				m_VARIATION_POINT = value;
			}
		}
		public COM_OFFER_SERVICE_GRANT_DESIGNPROCESS_DESIGN_REF PROCESS_DESIGN_REF
		{
			get {
				return m_PROCESS_DESIGN_REF;
			}
			set {
				m_PROCESS_DESIGN_REF = value;
			}
		}
		public P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF PROVIDED_SERVICE_PORT_IREF
		{
			get {
				return m_PROVIDED_SERVICE_PORT_IREF;
			}
			set {
				m_PROVIDED_SERVICE_PORT_IREF = value;
			}
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Guard.Check();
			ToXmlCore(sbXml, sTag, sType);
			// Each element written through this public entry ends with CRLF; ToXmlCore alone does
			// not add it.
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves space based on tag and attribute lengths. For example, with all three
			// attributes null and a 10-character tag, the sum is 5+10+5+5+8+30+12 = 75.
			int nIndentSize = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 30 + 12;
			sbXml.EnsureCapacity((uint)nIndentSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller expects a different type name than this
			// element's own, so the exact type survives a later read.
			if (sType != "COM-OFFER-SERVICE-GRANT-DESIGN") sbXml.Append(" xsi:type=\"COM-OFFER-SERVICE-GRANT-DESIGN\"");
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('\"');
			}
			// Children are written in the same order that FromXml reads them; writing them in
			// another order would make FromXml skip or reject elements.
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_PROCESS_DESIGN_REF != null)
			{
				m_PROCESS_DESIGN_REF.ToXml(sbXml, "PROCESS-DESIGN-REF", "COM-OFFER-SERVICE-GRANT-DESIGNPROCESS-DESIGN-REF");
			}
			if (m_PROVIDED_SERVICE_PORT_IREF != null)
			{
				m_PROVIDED_SERVICE_PORT_IREF.ToXml(sbXml, "PROVIDED-SERVICE-PORT-IREF", "P-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF");
			}
			sbXml.AppendEndTag(sTag);
		}
		public static COM_OFFER_SERVICE_GRANT_DESIGN FromXml(string sXml)
		{
			Guard.Check();
			// The using block disposes the scanner even if parsing throws; the end-tag flag is
			// discarded because no enclosing element needs it.
			using (XmlScan s = new XmlScan(sXml, "COM-OFFER-SERVICE-GRANT-DESIGN", false))
			{
				return FromXml(s, out bool _);
			}
		}
		private static unsafe char CharAt(XmlScan s, uint nOffset)
		{
			// Reads one UTF-16 character by byte arithmetic, 2 bytes per char. For example, _pos
			// 10 plus offset 3 reads bytes 26 and 27. There is no bounds check, so callers call
			// EnsureCapacity first.
			return *(char*)((byte*)s._buffer + (s._pos + nOffset) * 2ul);
		}
		private static bool Matches(XmlScan s, uint nOffset, string sText)
		{
			// An empty sText matches at once; otherwise the first differing character returns
			// false.
			for (int i = 0; i < sText.Length; i++)
			{
				if (CharAt(s, nOffset + (uint)i) != sText[i]) return false;
			}
			return true;
		}
		private static bool ScanStartTag(XmlScan s, string sName)
		{
			// Depth and tag name are pushed before the match is tested, so every caller decrements
			// _depth afterwards, whether or not the tag matched.
			s._depth++;
			s._tags[s._depth] = sName;
			s.EnsureCapacity(sName.Length + 2);
			if (CharAt(s, 0) == '<' && Matches(s, 1, sName) && s.IsNameEnd((uint)sName.Length + 1))
			{
				// On a match, only '<' and the name are consumed, leaving attributes or '>' for
				// the child's FromXml. For example, "DESC" advances _pos by 5.
				s._pos += (uint)sName.Length + 1;
				return true;
			}
			return false;
		}
		private static void ReadEndTag(XmlScan s, string sName)
		{
			s.EnsureCapacity(sName.Length + 3);
			// The fast path checks for "</name" directly; any other text is left to the scanner's
			// ScanEndTag.
			if (!(CharAt(s, 0) == '<' && CharAt(s, 1) == '/' && Matches(s, 2, sName)))
				s.ScanEndTag(sName);
			// Skips '</' plus the name; a '>' right after is consumed here, and anything else goes
			// to ScanCloseTag_m.
			s._pos += (uint)sName.Length + 2;
			if (CharAt(s, 0) == '>')
			{
				s._pos++;
			}
			else
			{
				s.ScanCloseTag_m();
			}
		}
		internal static COM_OFFER_SERVICE_GRANT_DESIGN FromXml(XmlScan s, out bool bScanEndTag)
		{
			COM_OFFER_SERVICE_GRANT_DESIGN o = new COM_OFFER_SERVICE_GRANT_DESIGN();
			bool f__s = false;
			bool f__t = false;
			bool f__UUID = false;
			while (true)
			{
				s.ScanSpace();
				// Five characters cover the longest attribute prefix tested, "UUID=".
				s.EnsureCapacity(5);
				s._name = "S";
				// A match needs '=' directly after the name, so an attribute such as "SX=" does
				// not match here.
				if (Matches(s, 0, "S="))
				{
					s._pos += 2u;
					// Repeating S, T or UUID throws DuplicateAttribute instead of overwriting the
					// first value.
					if (f__s) throw new XmlScanException(Error.DuplicateAttribute, "S", s._loc);
					o.m_S = s.Scan_s();
					f__s = true;
				}
				else
				{
					s._name = "T";
					if (Matches(s, 0, "T="))
					{
						s._pos += 2u;
						if (f__t) throw new XmlScanException(Error.DuplicateAttribute, "T", s._loc);
						o.m_T = s.Scan_s();
						f__t = true;
					}
					else
					{
						s._name = "UUID";
						if (Matches(s, 0, "UUID="))
						{
							s._pos += 5u;
							if (f__UUID) throw new XmlScanException(Error.DuplicateAttribute, "UUID", s._loc);
							o.m_UUID = s.Scan_s();
							f__UUID = true;
						}
						else
						{
							// The attribute loop stops at '>' or '/>'. Any other attribute goes to
							// ScanExtraAttribute, which keeps the loop moving.
							if (CharAt(s, 0) == '>' || CharAt(s, 0) == '/' && CharAt(s, 1) == '>') break;
							s.ScanExtraAttribute();
						}
					}
				}
			}
			s._name = null;
			bScanEndTag = true;
			// After a plain '>' children follow. Otherwise ScanCloseTag decides, and a false
			// result means the element has no children or end tag to read.
			if (CharAt(s, 0) == '>')
			{
				s._pos++;
			}
			else
			{
				bScanEndTag = s.ScanCloseTag();
			}
			if (bScanEndTag)
			{
				s.ScanSpace();
				// Children are matched one at a time in a fixed order. A child that appears out of
				// order is not consumed at its own step and is left for the caller.
				if (ScanStartTag(s, "SHORT-NAME"))
				{
					o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bEnd);
					// bEnd tells whether the child's end tag still has to be read here.
					if (bEnd) ReadEndTag(s, "SHORT-NAME");
				}
				else
				{
					// SHORT-NAME is the only required child; all later ones are optional.
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s._loc);
				}
				s._depth--;
				s.ScanSpace();
				if (ScanStartTag(s, "SHORT-NAME-FRAGMENTS"))
				{
					o.m_SHORT_NAME_FRAGMENTS = COM_OFFER_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS.FromXml(s, out bool bEnd);
					if (bEnd) ReadEndTag(s, "SHORT-NAME-FRAGMENTS");
				}
				s._depth--;
				s.ScanSpace();
				if (ScanStartTag(s, "LONG-NAME"))
				{
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bEnd);
					if (bEnd) ReadEndTag(s, "LONG-NAME");
				}
				s._depth--;
				s.ScanSpace();
				if (ScanStartTag(s, "DESC"))
				{
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bEnd);
					if (bEnd) ReadEndTag(s, "DESC");
				}
				s._depth--;
				s.ScanSpace();
				if (ScanStartTag(s, "CATEGORY"))
				{
					o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bEnd);
					if (bEnd) ReadEndTag(s, "CATEGORY");
				}
				s._depth--;
				s.ScanSpace();
				if (ScanStartTag(s, "ADMIN-DATA"))
				{
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool bEnd);
					if (bEnd) ReadEndTag(s, "ADMIN-DATA");
				}
				s._depth--;
				s.ScanSpace();
				if (ScanStartTag(s, "INTRODUCTION"))
				{
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bEnd);
					if (bEnd) ReadEndTag(s, "INTRODUCTION");
				}
				s._depth--;
				s.ScanSpace();
				if (ScanStartTag(s, "ANNOTATIONS"))
				{
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool bEnd);
					if (bEnd) ReadEndTag(s, "ANNOTATIONS");
				}
				s._depth--;
				s.ScanSpace();
				if (ScanStartTag(s, "VARIATION-POINT"))
				{
					o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bool bEnd);
					if (bEnd) ReadEndTag(s, "VARIATION-POINT");
				}
				s._depth--;
				s.ScanSpace();
				if (ScanStartTag(s, "PROCESS-DESIGN-REF"))
				{
					o.m_PROCESS_DESIGN_REF = COM_OFFER_SERVICE_GRANT_DESIGNPROCESS_DESIGN_REF.FromXml(s, out bool bEnd);
					if (bEnd) ReadEndTag(s, "PROCESS-DESIGN-REF");
				}
				s._depth--;
				s.ScanSpace();
				if (ScanStartTag(s, "PROVIDED-SERVICE-PORT-IREF"))
				{
					o.m_PROVIDED_SERVICE_PORT_IREF = P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF.FromXml(s, out bool bEnd);
					if (bEnd) ReadEndTag(s, "PROVIDED-SERVICE-PORT-IREF");
				}
				s._depth--;
				s.ScanSpace();
			}
			else
			{
				// A childless element only has trailing whitespace skipped; all child fields stay
				// null.
				s.ScanSpace();
			}
			return o;
		}
		/// <summary>
		/// FromXml uses this parameterless constructor and then fills the fields directly.
		/// </summary>
		public COM_OFFER_SERVICE_GRANT_DESIGN()
		{
		}
	}
}
