/*
 * Writes two element types to XML and reads them back. The first holds a list of
 * SHORT_NAME_FRAGMENT children, and the second is a reference with a required DEST enum attribute,
 * optional string attributes and text content. Each public ToXml or FromXml validates licensing
 * and then hands off to an internal _ToXml or Scan that works directly on an XmlStreamWriter or
 * XmlStreamScanner. Scan reads the scanner's character buffer through pointers at s.pos and
 * advances it, sharing elementDepth and elementNames with the child scans it calls.
 */
using ValreRex.Xml.Dialects.File_EVENT_HANDLERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class EVENT_HANDLERSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the first child is scanned or a caller sets it, and _ToXml writes an
		/// empty wrapper element for both null and empty lists.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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
			Licensing.Current.Validate();
			_ToXml(sbXml, sTag);
			// The line break is added only by the public entry point, so nested _ToXml calls leave
			// line breaks to their callers.
			sbXml.WriteRaw('\r', '\n');
		}

		internal void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the opening tag; for example, a tag of 20 characters reserves 25.
			int num = 5 + sTag.Length;
			sbXml.EnsureFreeCapacity((uint)num);
			sbXml.WriteRaw('<');
			sbXml.WriteRaw(sTag);
			sbXml.WriteRaw('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped rather than written as empty elements.
					if (item != null)
					{
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WriteClosingTag(sTag);
		}

		public static EVENT_HANDLERSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Licensing.Current.Validate();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return Scan(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// On return, bScanEndTag is false when the element was closed without a separate end tag,
		/// so the caller must not look for a closing tag.
		/// </summary>
		internal unsafe static EVENT_HANDLERSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			EVENT_HANDLERSHORT_NAME_FRAGMENTS eVENT_HANDLERSHORT_NAME_FRAGMENTS = new EVENT_HANDLERSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A quick check of the current character; any other case is settled by
			// ScanCloseElementChar, which reports whether child content and an end tag follow.
			if (*(ushort*)((byte*)s.scanp + s.pos * 2) == 62)
			{
				s.pos++;
			}
			else
			{
				bScanEndTag = s.ScanCloseElementChar();
			}
			if (bScanEndTag)
			{
				// Pushes the child element name so that nested scans and errors see the right
				// depth; it is popped after the loop.
				s.elementDepth++;
				s.elementNames[s.elementDepth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.ScanCommentElement();
					s.EnsureMinLength(21);
					// Compares the buffered characters against the expected child start tag
					// several characters per 64-bit read, and only calls ScanElementAttributes if
					// they match. EnsureMinLength(21) above keeps these reads inside the buffer.
					// Any mismatch ends the child list.
					if (*(ushort*)((byte*)s.scanp + s.pos * 2) != 60 || *(ushort*)((byte*)s.scanp + (s.pos + 1) * 2) != 83 || (*(long*)((byte*)s.scanp + (s.pos + 1) * 2) - 23081287397408851L | *(long*)((byte*)s.scanp + (s.pos + 5) * 2) - 18296208496590932L | *(long*)((byte*)s.scanp + (s.pos + 9) * 2) - 19703441647796301L | *(long*)((byte*)s.scanp + (s.pos + 13) * 2) - 21673878153658450L | (long)(ulong)(*(uint*)((byte*)s.scanp + (s.pos + 17) * 2) - 5111877) | (long)(ulong)(uint)(*(ushort*)((byte*)s.scanp + (s.pos + 19) * 2) - 84)) != 0L || !s.ScanElementAttributes(20))
					{
						break;
					}
					s.pos += 20u;
					// The list is created lazily, so an element with no children keeps a null
					// list.
					if (eVENT_HANDLERSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
					{
						eVENT_HANDLERSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bScanEndTag2;
					eVENT_HANDLERSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(s, out bScanEndTag2));
					// Only children that had a separate end tag need their closing tag consumed
					// here.
					if (bScanEndTag2)
					{
						s.EnsureMinLength(22);
						// Fast comparison of the child's closing tag; on a mismatch,
						// ScanClosingTag handles the general case or reports the error.
						if (((long)(ulong)(*(uint*)((byte*)s.scanp + s.pos * 2) - 3080252) | *(long*)((byte*)s.scanp + (s.pos + 2) * 2) - 23081287397408851L | *(long*)((byte*)s.scanp + (s.pos + 6) * 2) - 18296208496590932L | *(long*)((byte*)s.scanp + (s.pos + 10) * 2) - 19703441647796301L | *(long*)((byte*)s.scanp + (s.pos + 14) * 2) - 21673878153658450L | (long)(ulong)(*(uint*)((byte*)s.scanp + (s.pos + 18) * 2) - 5111877) | (long)(ulong)(uint)(*(ushort*)((byte*)s.scanp + (s.pos + 20) * 2) - 84)) != 0L)
						{
							s.ScanClosingTag("SHORT-NAME-FRAGMENT");
						}
						s.pos += 21u;
						if (*(ushort*)((byte*)s.scanp + s.pos * 2) == 62)
						{
							s.pos++;
						}
						else
						{
							s.ScanOpenEndElementChar();
						}
					}
				}
				if (eVENT_HANDLERSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
				{
					// Drops the spare list capacity once parsing has finished.
					eVENT_HANDLERSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.elementDepth--;
				s.ScanCommentElement();
			}
			else
			{
				s.ScanCommentElement();
			}
			return eVENT_HANDLERSHORT_NAME_FRAGMENTS;
		}
	}
	public class EVENT_HANDLERAPPLICATION_ENDPOINT_REF : ARRefBase
	{
		/// <summary>
		/// Required when parsing; Scan throws if it is absent.
		/// </summary>
		protected APPLICATION_ENDPOINT__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		public APPLICATION_ENDPOINT__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}

		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			Licensing.Current.Validate();
			_ToXml(sbXml, sTag, sType);
			sbXml.WriteRaw('\r', '\n');
		}

		internal void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Upper bound for the writer buffer: fixed overhead plus 8 per character of each
			// optional attribute. With a 3-character tag and no optional attributes this gives
			// 131; adding a 4-character S adds 32, giving 163.
			int num = 5 + sTag.Length + 8 + 20 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 37 + 12;
			sbXml.EnsureFreeCapacity((uint)num);
			sbXml.WriteRaw('<');
			sbXml.WriteRaw(sTag);
			// The type attribute is written only when the caller expects a different type name, so
			// a plain element omits it.
			if (sType != "EVENT-HANDLERAPPLICATION-ENDPOINT-REF")
			{
				sbXml.WriteRaw(" xsi:type=\"EVENT-HANDLERAPPLICATION-ENDPOINT-REF\"");
			}
			sbXml.WriteRaw(" DEST=\"");
			if (m_DEST < (APPLICATION_ENDPOINT__SUBTYPES_ENUM)1)
			{
				sbXml.WriteEnumText(EnumTexts.ApplicationEndpointSubtypes[(int)m_DEST]);
			}
			sbXml.WriteRaw('"');
			if (m_S != null)
			{
				sbXml.WriteRaw(" S=\"");
				sbXml.WriteAttributeValue(m_S);
				sbXml.WriteRaw('"');
			}
			if (m_T != null)
			{
				sbXml.WriteRaw(" T=\"");
				sbXml.WriteAttributeValue(m_T);
				sbXml.WriteRaw('"');
			}
			if (m_BASE != null)
			{
				sbXml.WriteRaw(" BASE=\"");
				sbXml.WriteAttributeValue(m_BASE);
				sbXml.WriteRaw('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.WriteRaw(" BLUEPRINT-VALUE=\"");
				sbXml.WriteAttributeValue(m_BLUEPRINT_VALUE);
				sbXml.WriteRaw('"');
			}
			if (m_INDEX != null)
			{
				sbXml.WriteRaw(" INDEX=\"");
				sbXml.WriteAttributeValue(m_INDEX);
				sbXml.WriteRaw('"');
			}
			sbXml.WriteRaw('>');
			// A null Value yields an empty element body, while open and closing tags are still
			// written.
			if (m_Value != null)
			{
				sbXml.WriteAttributeValue(m_Value);
			}
			sbXml.WriteClosingTag(sTag);
		}

		public new static EVENT_HANDLERAPPLICATION_ENDPOINT_REF FromXml(string sXml)
		{
			Licensing.Current.Validate();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "APPLICATION-ENDPOINT-REF", false))
			{
				bool bScanEndTag;
				return Scan(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Loops over attributes in any order and matches each by a fast character comparison. A
		/// repeated attribute or a missing DEST throws, and text content is read only when the
		/// start tag did not close the element.
		/// </summary>
		internal unsafe static EVENT_HANDLERAPPLICATION_ENDPOINT_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			EVENT_HANDLERAPPLICATION_ENDPOINT_REF eVENT_HANDLERAPPLICATION_ENDPOINT_REF = new EVENT_HANDLERAPPLICATION_ENDPOINT_REF();
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			while (true)
			{
				s.ScanCommentElement();
				// Ensures that enough characters are buffered for the widest comparison below.
				s.EnsureMinLength(16);
				// attributeName is set before each test so that a duplicate error or a failure in
				// value scanning reports the attribute being matched.
				s.attributeName = "DEST";
				if (*(ushort*)((byte*)s.scanp + (s.pos + 1) * 2) == 69 && (*(long*)((byte*)s.scanp + s.pos * 2) - 23644254530502724L | (long)(ulong)(uint)(*(ushort*)((byte*)s.scanp + (s.pos + 4) * 2) - 61)) == 0L)
				{
					// Skips the name and the character after it in one step before the value is
					// scanned.
					s.pos += 5u;
					if (flag)
					{
						throw new XmlScanException(Error.MultipleAttributesSameName, s.attributeName, s.stream);
					}
					eVENT_HANDLERAPPLICATION_ENDPOINT_REF.m_DEST = (APPLICATION_ENDPOINT__SUBTYPES_ENUM)s.ScanEnumValue(EnumTexts.ApplicationEndpointSubtypes);
					flag = true;
					continue;
				}
				s.attributeName = "S";
				if (*(uint*)((byte*)s.scanp + s.pos * 2) == 3997779)
				{
					s.pos += 2u;
					if (flag2)
					{
						throw new XmlScanException(Error.MultipleAttributesSameName, s.attributeName, s.stream);
					}
					eVENT_HANDLERAPPLICATION_ENDPOINT_REF.m_S = s.ScanAttributeValueString();
					flag2 = true;
					continue;
				}
				s.attributeName = "T";
				if (*(uint*)((byte*)s.scanp + s.pos * 2) == 3997780)
				{
					s.pos += 2u;
					if (flag3)
					{
						throw new XmlScanException(Error.MultipleAttributesSameName, s.attributeName, s.stream);
					}
					eVENT_HANDLERAPPLICATION_ENDPOINT_REF.m_T = s.ScanAttributeValueString();
					flag3 = true;
					continue;
				}
				s.attributeName = "BASE";
				if (*(ushort*)((byte*)s.scanp + (s.pos + 1) * 2) == 65 && (*(long*)((byte*)s.scanp + s.pos * 2) - 19422129879580738L | (long)(ulong)(uint)(*(ushort*)((byte*)s.scanp + (s.pos + 4) * 2) - 61)) == 0L)
				{
					s.pos += 5u;
					if (flag4)
					{
						throw new XmlScanException(Error.MultipleAttributesSameName, s.attributeName, s.stream);
					}
					eVENT_HANDLERAPPLICATION_ENDPOINT_REF.m_BASE = s.ScanAttributeValueString();
					flag4 = true;
					continue;
				}
				s.attributeName = "BLUEPRINT-VALUE";
				if (*(ushort*)((byte*)s.scanp + (s.pos + 1) * 2) == 76 && (*(long*)((byte*)s.scanp + s.pos * 2) - 19422138470236226L | *(long*)((byte*)s.scanp + (s.pos + 4) * 2) - 21955361721417808L | *(long*)((byte*)s.scanp + (s.pos + 8) * 2) - 18296242856329300L | *(long*)((byte*)s.scanp + (s.pos + 12) * 2) - 17170269937664076L) == 0L)
				{
					s.pos += 16u;
					if (flag5)
					{
						throw new XmlScanException(Error.MultipleAttributesSameName, s.attributeName, s.stream);
					}
					eVENT_HANDLERAPPLICATION_ENDPOINT_REF.m_BLUEPRINT_VALUE = s.ScanAttributeValueString();
					flag5 = true;
					continue;
				}
				s.attributeName = "INDEX";
				if (*(ushort*)((byte*)s.scanp + (s.pos + 1) * 2) == 78 && (*(long*)((byte*)s.scanp + s.pos * 2) - 19422065455923273L | (long)(ulong)(*(uint*)((byte*)s.scanp + (s.pos + 4) * 2) - 3997784)) == 0L)
				{
					s.pos += 6u;
					if (flag6)
					{
						throw new XmlScanException(Error.MultipleAttributesSameName, s.attributeName, s.stream);
					}
					eVENT_HANDLERAPPLICATION_ENDPOINT_REF.m_INDEX = s.ScanAttributeValueString();
					flag6 = true;
					continue;
				}
				// The loop stops at the end of the start tag in either form; anything else that
				// matched no known attribute goes to ScanInvalidAttribute.
				if (*(ushort*)((byte*)s.scanp + s.pos * 2) == 62 || (*(ushort*)((byte*)s.scanp + s.pos * 2) == 47 && *(ushort*)((byte*)s.scanp + (s.pos + 1) * 2) == 62))
				{
					break;
				}
				s.ScanInvalidAttribute();
			}
			// Cleared so that later errors are not attributed to the last attribute.
			s.attributeName = null;
			if (!flag)
			{
				throw new XmlScanException(Error.RequiredAttributeMissing, "EVENT-HANDLERAPPLICATION-ENDPOINT-REF", s.stream);
			}
			bScanEndTag = true;
			if (*(ushort*)((byte*)s.scanp + s.pos * 2) == 62)
			{
				s.pos++;
			}
			else
			{
				bScanEndTag = s.ScanCloseEmptyElement();
			}
			if (bScanEndTag)
			{
				string text = s.ScanContentValue();
				// The content is read in two parts, the text before the closing tag and whatever
				// ScanClosingTagValue returns, and the two are concatenated into Value.
				eVENT_HANDLERAPPLICATION_ENDPOINT_REF.m_Value = text + s.ScanClosingTagValue();
				s.ScanCommentElement();
			}
			else
			{
				s.ScanCommentElement();
			}
			return eVENT_HANDLERAPPLICATION_ENDPOINT_REF;
		}
	}
}
