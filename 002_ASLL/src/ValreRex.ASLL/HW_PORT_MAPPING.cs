/*
 * Converts an HW-PORT-MAPPING element between an object and XML text. ToXml writes the element
 * through WriteXmlContent: first the start tag with an optional xsi:type and the S and T
 * attributes, then each non-null reference child through that child's own ToXml, then the end tag.
 * FromXml wraps a string in an XmlStreamScanner and hands it to Scan. Scan accepts the attributes
 * in any order, then looks for the two optional child elements in a fixed order and hands each one
 * to the child class's Scan. Both directions begin with LicenseGuard.Current.Check().
 */
using ValreRex.Xml.Dialects.File_HW_PORT_MAPPING;
// *******************************************************************************************
// Version     : v49.0.0.0
// File        : HW_PORT_MAPPING.cs
// Description : Definition file for the class HW_PORT_MAPPING
// *******************************************************************************************

using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class HW_PORT_MAPPING.
	/// </summary>
	public partial class HW_PORT_MAPPING : ARObjectBase
	{
		/// <summary>
		/// Null when the COMMUNICATION-CONNECTOR-REF child is absent. WriteXmlContent then leaves
		/// the child out, and Scan sets the field only when it finds the child.
		/// </summary>
		protected HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF m_COMMUNICATION_CONNECTOR_REF;
		/// <summary>
		/// Optional property COMMUNICATION_CONNECTOR_REF.
		/// </summary>
		/// <value>
		/// Value HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF.
		/// </value>
		public HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF COMMUNICATION_CONNECTOR_REF { get {return m_COMMUNICATION_CONNECTOR_REF;} set {m_COMMUNICATION_CONNECTOR_REF=value;} } 

		/// <summary>
		/// Null when the HW-COMMUNICATION-PORT-REF child is absent, with the same handling as the
		/// connector reference above.
		/// </summary>
		protected HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF m_HW_COMMUNICATION_PORT_REF;
		/// <summary>
		/// Optional property HW_COMMUNICATION_PORT_REF.
		/// </summary>
		/// <value>
		/// Value HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF.
		/// </value>
		public HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF HW_COMMUNICATION_PORT_REF { get {return m_HW_COMMUNICATION_PORT_REF;} set {m_HW_COMMUNICATION_PORT_REF=value;} } 
		/// <param name="sbXml">current XML</param>
		/// <param name="sTag">Suggested XML tag name</param>
		/// <param name="sType">Suggested XML type</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LicenseGuard.Current.Check();
			WriteXmlContent(sbXml, sTag, sType);
			// WriteXmlContent stops right after the end tag, and the line break is added only
			// here, so each element written through ToXml, including the nested references, ends
			// its own line.
			sbXml.Append('\r', '\n');
		}

		internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			int num = default(int);
			// Estimates the size before writing, with 8 counted per character of the escaped S and
			// T values. For example, tag "HW-PORT-MAPPING" (15 characters), S null and T "abc"
			// give 5+15+5+0+5+24+15+12 = 81.
			num = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 15 + 12;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's suggested type differs from this class's
			// type. The parent passes this class's type, so in the usual nested case the attribute
			// is left out.
			if (sType != "HW-PORT-MAPPING")
			{
				sbXml.Append(" xsi:type=");
				sbXml.Append('"');
				sbXml.Append("HW-PORT-MAPPING");
				sbXml.Append('"');
			}
			if (m_S != null)
			{
				sbXml.Append(" S=");
				sbXml.Append('"');
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=");
				sbXml.Append('"');
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			// The start tag ends with a line break because the content is child elements, not
			// text.
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same order that Scan expects them, so the output can be
			// read back.
			if (m_COMMUNICATION_CONNECTOR_REF != null)
			{
				m_COMMUNICATION_CONNECTOR_REF.ToXml(sbXml, "COMMUNICATION-CONNECTOR-REF", "HW-PORT-MAPPINGCOMMUNICATION-CONNECTOR-REF");
			}
			if (m_HW_COMMUNICATION_PORT_REF != null)
			{
				m_HW_COMMUNICATION_PORT_REF.ToXml(sbXml, "HW-COMMUNICATION-PORT-REF", "HW-PORT-MAPPINGHW-COMMUNICATION-PORT-REF");
			}
			sbXml.AppendEndTag(sTag);
		}

		public static HW_PORT_MAPPING FromXml(string sXml)
		{
			LicenseGuard.Current.Check();
			// The scanner is built for the element name and disposed when the block ends; the
			// end-tag flag from Scan is not used here.
			using (global::Native.XmlStreamScanner variable = new global::Native.XmlStreamScanner(sXml, "HW-PORT-MAPPING", false))
			{
				bool scan;
				return Scan(variable, out scan);
			}
		}

		/// <summary>
		/// Expects the cursor inside the start tag just after the element name and returns a new
		/// object. bScanEndTag is set to true when the caller still has to read and check the
		/// closing tag, as this method does for its own children after each child Scan.
		/// </summary>
		internal unsafe static HW_PORT_MAPPING Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			HW_PORT_MAPPING hW_PORT_MAPPING = new HW_PORT_MAPPING();
			// flag records that S was seen and flag2 that T was seen, so a second occurrence
			// throws DuplicateAttribute.
			bool flag = default(bool);
			bool flag2 = default(bool);
			while (true)
			{
				s.SkipWhitespace();
				// Makes sure the two characters read by the packed comparison below are in the
				// buffer.
				s.EnsureCapacity(2);
				s.CurrentAttribute = "S";
				// Compares two characters at once as one 32-bit read. On a match the cursor skips
				// them and ReadAttributeValue reads the value.
				if (*(uint*)((byte*)s.Buffer + (s.Position << 1)) == 3997779)
				{
					s.Position += 2u;
					if (flag)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
					}
					hW_PORT_MAPPING.m_S = s.ReadAttributeValue();
					flag = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (*(uint*)((byte*)s.Buffer + (s.Position << 1)) == 3997780)
				{
					s.Position += 2u;
					if (flag2)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
					}
					hW_PORT_MAPPING.m_T = s.ReadAttributeValue();
					flag2 = true;
					continue;
				}
				// Not at '>' or '/>', so this is an unrecognised attribute. It is skipped instead
				// of rejected, and the loop goes on.
				if (s.Buffer[s.Position] != '>' && (s.Buffer[s.Position] != '/' || s.Buffer[s.Position + 1] != '>'))
				{
					s.SkipAttribute();
					continue;
				}
				break;
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise ReadStartTagEnd handles the rest of the
			// tag and its result decides whether children and an end tag follow.
			if (s.Buffer[s.Position] == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ReadStartTagEnd();
			}
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Depth goes up and TagStack names the child looked for at that depth. Depth is
				// lowered again once that child has been handled.
				s.Depth++;
				s.TagStack[s.Depth] = "COMMUNICATION-CONNECTOR-REF";
				// Covers '<', the 27-character name and the one character after it that IsNameEnd
				// checks.
				s.EnsureCapacity(29);
				// Differences of several packed reads are ORed so one zero test matches the whole
				// name. IsNameEnd(28) keeps a longer name with the same start from matching.
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'C' && ((*(long*)((byte*)s.Buffer + ((s.Position + 1u) << 1)) - 21673903924379715L) | (*(long*)((byte*)s.Buffer + ((s.Position + 5u) << 1)) - 18859136977338453L) | (*(long*)((byte*)s.Buffer + ((s.Position + 9u) << 1)) - 22236836698259521L) | (*(long*)((byte*)s.Buffer + ((s.Position + 13u) << 1)) - 22236810925899854L) | (*(long*)((byte*)s.Buffer + ((s.Position + 17u) << 1)) - 18859119797469262L) | (*(long*)((byte*)s.Buffer + ((s.Position + 21u) << 1)) - 12666726144475220L) | (*(uint*)((byte*)s.Buffer + ((s.Position + 25u) << 1)) - 4522066u) | (s.Buffer[s.Position + 27u] - 70)) == 0L && s.IsNameEnd(28u))
				{
					s.Position += 28u;
					bool scan = default(bool);
					hW_PORT_MAPPING.m_COMMUNICATION_CONNECTOR_REF = HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF.Scan(s, out scan);
					// The child's start tag was not self-closing, so its closing tag must be
					// consumed here.
					if (scan)
					{
						s.EnsureCapacity(30);
						// Checks the closing tag the same way, offset by two characters, and
						// throws through ThrowEndTagMismatch on any difference.
						if (((*(uint*)((byte*)s.Buffer + (s.Position << 1)) - 3080252u) | (*(long*)((byte*)s.Buffer + ((s.Position + 2u) << 1)) - 21673903924379715L) | (*(long*)((byte*)s.Buffer + ((s.Position + 6u) << 1)) - 18859136977338453L) | (*(long*)((byte*)s.Buffer + ((s.Position + 10u) << 1)) - 22236836698259521L) | (*(long*)((byte*)s.Buffer + ((s.Position + 14u) << 1)) - 22236810925899854L) | (*(long*)((byte*)s.Buffer + ((s.Position + 18u) << 1)) - 18859119797469262L) | (*(long*)((byte*)s.Buffer + ((s.Position + 22u) << 1)) - 12666726144475220L) | (*(uint*)((byte*)s.Buffer + ((s.Position + 26u) << 1)) - 4522066u) | (s.Buffer[s.Position + 28u] - 70)) != 0L)
						{
							s.ThrowEndTagMismatch("COMMUNICATION-CONNECTOR-REF");
						}
						s.Position += 29u;
						// Either the name ends directly in '>' or SkipEndTag consumes whatever
						// remains of the end tag.
						if (s.Buffer[s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "HW-COMMUNICATION-PORT-REF";
				s.EnsureCapacity(27);
				// The second child is looked for only after the first. If it is missing, its field
				// stays null.
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'H' && ((*(long*)((byte*)s.Buffer + ((s.Position + 1u) << 1)) - 18859016718843976L) | (*(long*)((byte*)s.Buffer + ((s.Position + 5u) << 1)) - 23925703737933903L) | (*(long*)((byte*)s.Buffer + ((s.Position + 9u) << 1)) - 18296161253785678L) | (*(long*)((byte*)s.Buffer + ((s.Position + 13u) << 1)) - 21955387490631764L) | (*(long*)((byte*)s.Buffer + ((s.Position + 17u) << 1)) - 23081287397933101L) | (*(long*)((byte*)s.Buffer + ((s.Position + 21u) << 1)) - 19422125583302740L) | (s.Buffer[s.Position + 25u] - 70)) == 0L && s.IsNameEnd(26u))
				{
					s.Position += 26u;
					bool scan2 = default(bool);
					hW_PORT_MAPPING.m_HW_COMMUNICATION_PORT_REF = HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF.Scan(s, out scan2);
					if (scan2)
					{
						s.EnsureCapacity(28);
						if (((*(uint*)((byte*)s.Buffer + (s.Position << 1)) - 3080252u) | (*(long*)((byte*)s.Buffer + ((s.Position + 2u) << 1)) - 18859016718843976L) | (*(long*)((byte*)s.Buffer + ((s.Position + 6u) << 1)) - 23925703737933903L) | (*(long*)((byte*)s.Buffer + ((s.Position + 10u) << 1)) - 18296161253785678L) | (*(long*)((byte*)s.Buffer + ((s.Position + 14u) << 1)) - 21955387490631764L) | (*(long*)((byte*)s.Buffer + ((s.Position + 18u) << 1)) - 23081287397933101L) | (*(long*)((byte*)s.Buffer + ((s.Position + 22u) << 1)) - 19422125583302740L) | (s.Buffer[s.Position + 26u] - 70)) != 0L)
						{
							s.ThrowEndTagMismatch("HW-COMMUNICATION-PORT-REF");
						}
						s.Position += 27u;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				// Restores the depth and leaves the cursor at this element's own end tag for the
				// caller.
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				// A self-closing element has no children, so both reference fields stay null.
				s.SkipWhitespace();
			}
			return hW_PORT_MAPPING;
		}
	} // class HW_PORT_MAPPING
} // namespace ValreRex.ASLL
