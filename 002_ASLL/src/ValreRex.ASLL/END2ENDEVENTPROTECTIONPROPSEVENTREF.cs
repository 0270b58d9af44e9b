/*
 * Converts an event reference element to and from XML text. The element has a mandatory DEST
 * attribute taken from the service event deployment subtypes, five optional string attributes and
 * text content in Value. Writing runs through ToXml and then ToXmlIntro, which emits the start
 * tag, the attributes, the escaped text and the end tag. Reading starts in FromXml, which builds a
 * scanner over a string, and continues in ScanFromXml, which loops over the attributes before
 * taking the text. XmlConsts.SERVICE_EVENT_DEPLOYMENT__SUBTYPES_List is the shared table that
 * gives DEST its textual form in both directions.
 */
using ValreRex.Xml.Dialects.File_END2ENDEVENTPROTECTIONPROPSEVENTREF;
namespace ValreRex.ASLL
{
	public partial class END_2_END_EVENT_PROTECTION_PROPSEVENT_REF : ARRefBase
	{
		/// <summary>
		/// Must be present when reading; when writing, its integer value indexes the subtypes list.
		/// </summary>
		protected SERVICE_EVENT_DEPLOYMENT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Null when no text was read or set; ToXmlIntro then writes an empty element body.
		/// </summary>
		protected string m_Value;

		public SERVICE_EVENT_DEPLOYMENT__SUBTYPES_ENUM DEST
		{
			get { return this.m_DEST; }
			set { this.m_DEST = value; }
		}
		public string Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}

		/// <summary>
		/// Appends a line break after the element produced by ToXmlIntro.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			this.ToXmlIntro(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlIntro(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The constant terms add up to 141, so the estimate is 141 plus the tag length plus
			// eight per character of each non-null optional attribute. For example, an 8-character
			// tag with a 4-character S and a 2-character INDEX gives 141 + 8 + 32 + 16 = 197.
			int iNew = 5 + sTag.Length + 8 + 29 + 5 + 5 + 8 + 19 + 9 + 41 + 12;
			if (this.m_S != null)
			{
				iNew += m_S.Length * 8;
			}
			if (this.m_T != null)
			{
				iNew += m_T.Length * 8;
			}
			if (this.m_BASE != null)
			{
				iNew += m_BASE.Length * 8;
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				iNew += m_BLUEPRINT_VALUE.Length * 8;
			}
			if (this.m_INDEX != null)
			{
				iNew += m_INDEX.Length * 8;
			}
			sbXml.Grow((uint)iNew);
			sbXml.Append("<");
			sbXml.Append(sTag);
			// Adds xsi:type only when the caller's expected type name is not this element's own
			// type name.
			if (sType != "END-2-END-EVENT-PROTECTION-PROPSEVENT-REF")
			{
				sbXml.Append(" xsi:type=\"END-2-END-EVENT-PROTECTION-PROPSEVENT-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Values 0 to 3 write the matching list entry; any larger value writes DEST with empty
			// quotes.
			if ((int)m_DEST < 4)
			{
				sbXml.AppendRaw(XmlConsts.SERVICE_EVENT_DEPLOYMENT__SUBTYPES_List[(int)m_DEST]);
			}
			sbXml.Append("\"");
			// Each optional attribute is skipped when null and escaped when present; the write
			// order is fixed whatever order they were read in.
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscapedXmlAttribute(m_S);
				sbXml.Append("\"");
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscapedXmlAttribute(m_T);
				sbXml.Append("\"");
			}
			if (this.m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscapedXmlAttribute(m_BASE);
				sbXml.Append("\"");
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscapedXmlAttribute(m_BLUEPRINT_VALUE);
				sbXml.Append("\"");
			}
			if (this.m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscapedXmlAttribute(m_INDEX);
				sbXml.Append("\"");
			}
			sbXml.Append(">");
			// Text is escaped with the attribute escaper before the end tag for sTag is appended.
			if (this.m_Value != null)
			{
				sbXml.AppendEscapedXmlAttribute(this.m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// The scanner gets "EVENT-REF" as its tag name. It is disposed by the using block, and
		/// only the parsed object is returned.
		/// </summary>
		public static END_2_END_EVENT_PROTECTION_PROPSEVENT_REF FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "EVENT-REF", false))
			{
				bool dummy;
				return END_2_END_EVENT_PROTECTION_PROPSEVENT_REF.ScanFromXml(s, out dummy);
			}
		}

		/// <summary>
		/// Returns a new object filled from the scanner's current start tag. Through bScanEndTag it
		/// tells the caller whether element content was scanned.
		/// </summary>
		internal static END_2_END_EVENT_PROTECTION_PROPSEVENT_REF ScanFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			END_2_END_EVENT_PROTECTION_PROPSEVENT_REF obj = new END_2_END_EVENT_PROTECTION_PROPSEVENT_REF();
			// This flag tracks DEST and also drives the mandatory check after the loop; the others
			// only catch duplicates.
			bool end_2_end_event_protection_propsevent_ref_fnd = false;
			bool s_fnd = false;
			bool t_fnd = false;
			bool base_fnd = false;
			bool blueprint_value_fnd = false;
			bool index_fnd = false;

			do
			{
				s.SkipWhitespace();
				// Ensures at least 16 characters, the length of BLUEPRINT-VALUE=, before any
				// prefix test.
				s.Ensure(16);
				s.m_sMember = "DEST";
				// Prefixes are tested in a fixed order at the current offset. A match advances the
				// offset by the prefix length, for instance 16 for BLUEPRINT-VALUE=, and restarts
				// the loop.
				if (s.CharAreEqualAtOffset(s.m_iOffset, 'D', 'E', 'S', 'T', '='))
				{
					s.m_iOffset += 5;
					if (end_2_end_event_protection_propsevent_ref_fnd)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_MEMBER, "DEST", s.m_iPosition);
					obj.m_DEST = (SERVICE_EVENT_DEPLOYMENT__SUBTYPES_ENUM)s.ScanEnum(XmlConsts.SERVICE_EVENT_DEPLOYMENT__SUBTYPES_List);
					end_2_end_event_protection_propsevent_ref_fnd = true;
					continue;
				}
				s.m_sMember = "S";
				if (s.CharAreEqualAtOffset(s.m_iOffset, 'S', '='))
				{
					s.m_iOffset += 2;
					if (s_fnd)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_MEMBER, "S", s.m_iPosition);
					obj.m_S = s.ScanQuotedValue();
					s_fnd = true;
					continue;
				}
				s.m_sMember = "T";
				if (s.CharAreEqualAtOffset(s.m_iOffset, 'T', '='))
				{
					s.m_iOffset += 2;
					if (t_fnd)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_MEMBER, "T", s.m_iPosition);
					obj.m_T = s.ScanQuotedValue();
					t_fnd = true;
					continue;
				}
				s.m_sMember = "BASE";
				if (s.CharAreEqualAtOffset(s.m_iOffset, 'B', 'A', 'S', 'E', '='))
				{
					s.m_iOffset += 5;
					if (base_fnd)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_MEMBER, "BASE", s.m_iPosition);
					obj.m_BASE = s.ScanQuotedValue();
					base_fnd = true;
					continue;
				}
				s.m_sMember = "BLUEPRINT-VALUE";
				if (s.CharAreEqualAtOffset(s.m_iOffset, 'B', 'L', 'U', 'E', 'P', 'R', 'I', 'N', 'T', '-', 'V', 'A', 'L', 'U', 'E', '='))
				{
					s.m_iOffset += 16;
					if (blueprint_value_fnd)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_MEMBER, "BLUEPRINT-VALUE", s.m_iPosition);
					obj.m_BLUEPRINT_VALUE = s.ScanQuotedValue();
					blueprint_value_fnd = true;
					continue;
				}
				s.m_sMember = "INDEX";
				if (s.CharAreEqualAtOffset(s.m_iOffset, 'I', 'N', 'D', 'E', 'X', '='))
				{
					s.m_iOffset += 6;
					if (index_fnd)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_MEMBER, "INDEX", s.m_iPosition);
					obj.m_INDEX = s.ScanQuotedValue();
					index_fnd = true;
					continue;
				}
				// The start tag is finished once '>' or '/>' is seen; anything else unrecognised
				// is passed to skipAttributes.
				if (s.CharAreEqualAtOffset(s.m_iOffset, '>') || s.CharAreEqualAtOffset(s.m_iOffset, '/', '>'))
				{
					break;
				}
				else
				{
					s.skipAttributes();
				}
			}
			while (true);

			s.m_sMember = null;
			// Thrown after all attributes are read when DEST never appeared.
			if (!end_2_end_event_protection_propsevent_ref_fnd)
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MANDATORY_MEMBER_NOT_FOUND, "END-2-END-EVENT-PROTECTION-PROPSEVENT-REF", s.m_iPosition);

			bScanEndTag = true;
			// A plain '>' is consumed and marks that content follows; any other ending is handed
			// to ScanToTagEnd.
			if (s.CharAreEqualAtOffset(s.m_iOffset, '>'))
			{
				s.m_iOffset++;
			}
			else
			{
				bScanEndTag = s.ScanToTagEnd();
			}
			if (bScanEndTag)
			{
				// The text before the next tag and the escaped data copy are concatenated into
				// Value, and trailing whitespace is skipped.
				string sTmp = s.ScanToTag();
				string sText = sTmp + s.ScanEscapedDataCopy();
				obj.m_Value = sText;
				s.SkipWhitespace();
			}
			else
			{
				// No text is read here, so Value stays null.
				s.SkipWhitespace();
			}

			return obj;
		}
	}
}
