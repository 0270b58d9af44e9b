/*
 * Writes and reads one reference element whose required DEST attribute is an enumeration and whose
 * text content becomes Value. The optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes come
 * from fields of the base class. ToXml delegates to __ToXml and then adds a CR LF. FromXml(string)
 * opens a scanner over the text and hands it to the scanner-based overload. That overload parses
 * the attributes in a loop, then the text. It leaves the closing tag for its caller when it
 * reports bScanEndTag as true.
 */
using ValreRex.Xml.Dialects.File_MACHINE_DESIGNETH_IP_PROPS_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class MACHINE_DESIGNETH_IP_PROPS_REF : ARRefBase
	{
		#region Public Fields
		protected ETH_IP_PROPS__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		#endregion

		#region Properties
		public ETH_IP_PROPS__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }
		#endregion

		#region Methods

		#region Public
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			__ToXml(sbXml, sTag, sType);
			sbXml
				.Append('\r').Append('\n')
			;
		}
		#endregion

		#region Internal
		#region Pseudo Virtuals
		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Worked example for the size hint: with tag "ETH-IP-PROPS-REF" (16 chars) and every
			// optional string null, 21+8+12+5+5+8+19+9+30 = 117, and the next line adds 12 to make
			// 129. Each present string adds its length times 8 as headroom for escaping.
			int cbLen =
				(sTag.Length + 5) + 8 +
				12 +
				5 + (m_S != null ? m_S.Length * 8 : 0) +
				5 + (m_T != null ? m_T.Length * 8 : 0) +
				8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
				19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
				9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
				30;
			cbLen += 12;
			sbXml
				.Reserve((uint)(cbLen))
				.Append('<')
				.Append(sTag)
			;
			// The xsi:type attribute appears only when the caller's expected type differs from
			// this element's own type name.
			if (sType != "MACHINE-DESIGNETH-IP-PROPS-REF")
			{
				sbXml
					.Append(" xsi:type=\"MACHINE-DESIGNETH-IP-PROPS-REF\"")
				;
			}
			sbXml
				.Append(" DEST=\"")
			;
			// A lookup entry is written only when the enum's integer value is below 1; for any
			// other value the DEST attribute is emitted with empty quotes.
			if ((((int)(m_DEST)) < 1))
			{
				sbXml.AppendUnsafe(g.ETH_IP_PROPS__SUBTYPES_ENUM_UnsafeLookup[((int)m_DEST)]);
			}
			sbXml
				.Append('"')
			;
			// Each optional attribute is written only when its field is non-null, and its value
			// goes through AppendEscape.
			if (m_S != null)
			{
				sbXml
					.Append(" S=\"")
					.AppendEscape(m_S)
					.Append('"')
				;
			}
			if (m_T != null)
			{
				sbXml
					.Append(" T=\"")
					.AppendEscape(m_T)
					.Append('"')
				;
			}
			if (m_BASE != null)
			{
				sbXml
					.Append(" BASE=\"")
					.AppendEscape(m_BASE)
					.Append('"')
				;
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml
					.Append(" BLUEPRINT-VALUE=\"")
					.AppendEscape(m_BLUEPRINT_VALUE)
					.Append('"')
				;
			}
			if (m_INDEX != null)
			{
				sbXml
					.Append(" INDEX=\"")
					.AppendEscape(m_INDEX)
					.Append('"')
				;
			}
			sbXml
				.Append('>');
			// A null Value still yields an open tag followed directly by the end tag.
			if (m_Value != null)
			{
				sbXml
					.AppendEscape(m_Value)
				;
			}
			sbXml
				.AppendEndTag(sTag);
		}
		#endregion
		#endregion

		#region Static
		#region Public
		public static MACHINE_DESIGNETH_IP_PROPS_REF FromXml(string sXml)
		{
			// The using block disposes the scanner once parsing returns; the end-tag flag from the
			// inner call is discarded here.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ETH-IP-PROPS-REF", false))
			{
				bool __ScanEndTag;
				return FromXml(s, out __ScanEndTag);
			}
		}
		#endregion

		#region Internal
		#region Pseudo Virtuals
		internal static unsafe MACHINE_DESIGNETH_IP_PROPS_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			MACHINE_DESIGNETH_IP_PROPS_REF obj = new MACHINE_DESIGNETH_IP_PROPS_REF();
			bool bFound_DEST = false;
			bool bFound_S = false;
			bool bFound_T = false;
			bool bFound_BASE = false;
			bool bFound_BLUEPRINT_VALUE = false;
			bool bFound_INDEX = false;

			// Attribute names are tested in a fixed order on each pass, and each match consumes
			// the name plus '=' before the value is scanned. s_ExceptionTag is updated before each
			// test and cleared after the loop.
			for (;;)
			{
				s.SkipBlanks();
				// Sixteen characters is the longest look-ahead below: BLUEPRINT-VALUE= read as
				// four 64-bit chunks of four UTF-16 characters each.
				s.Reserve(16);
				s.s_ExceptionTag = "DEST";
				// A single-character test at offset 1 rejects most non-matches cheaply. After it,
				// the XOR/OR combination is zero only when all compared characters equal the
				// expected name and '='.
				if ((s.m_Current[(uint)(s.m_CurrentOffset + 1)] == 'E') && (((*(long*)(s.m_Current + s.m_CurrentOffset) ^ 0x0054005300450044L) | (long)(s.m_Current[(uint)(s.m_CurrentOffset + 4)] ^ '=')) == 0))
				{
					s.m_CurrentOffset += 5;
					// A repeated attribute is an error rather than overwriting the earlier value.
					if (bFound_DEST)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.m_Position);
					}
					obj.m_DEST = (ETH_IP_PROPS__SUBTYPES_ENUM)s.ScanEnum(g.ETH_IP_PROPS__SUBTYPES_ENUM_UnsafeLookup);
					bFound_DEST = true;
					continue;
				}
				s.s_ExceptionTag = "S";
				if (((s.m_Current[(uint)(s.m_CurrentOffset + 0)] == 'S') && ((s.m_Current[(uint)(s.m_CurrentOffset + 1)]) == '=')))
				{
					s.m_CurrentOffset += 2;
					if (bFound_S)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_Position);
					}
					obj.m_S = s.ScanLiteral();
					bFound_S = true;
					continue;
				}
				s.s_ExceptionTag = "T";
				if (((s.m_Current[(uint)(s.m_CurrentOffset + 0)] == 'T') && ((s.m_Current[(uint)(s.m_CurrentOffset + 1)]) == '=')))
				{
					s.m_CurrentOffset += 2;
					if (bFound_T)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_Position);
					}
					obj.m_T = s.ScanLiteral();
					bFound_T = true;
					continue;
				}
				s.s_ExceptionTag = "BASE";
				if ((s.m_Current[(uint)(s.m_CurrentOffset + 1)] == 'A') && (((*(long*)(s.m_Current + s.m_CurrentOffset) ^ 0x0045005300410042L) | (long)(s.m_Current[(uint)(s.m_CurrentOffset + 4)] ^ '=')) == 0))
				{
					s.m_CurrentOffset += 5;
					if (bFound_BASE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.m_Position);
					}
					obj.m_BASE = s.ScanLiteral();
					bFound_BASE = true;
					continue;
				}
				s.s_ExceptionTag = "BLUEPRINT-VALUE";
				// Four 8-byte reads compare sixteen characters, which is why the offset then
				// advances by 16.
				if ((s.m_Current[(uint)(s.m_CurrentOffset + 1)] == 'L') && (((*(long*)(s.m_Current + s.m_CurrentOffset) ^ 0x00450055004C0042L) | (*(long*)(s.m_Current + s.m_CurrentOffset + 4) ^ 0x004E004900520050L) | (*(long*)(s.m_Current + s.m_CurrentOffset + 8) ^ 0x00410056002D0054L) | (*(long*)(s.m_Current + s.m_CurrentOffset + 12) ^ 0x003D00450055004CL)) == 0))
				{
					s.m_CurrentOffset += 16;
					if (bFound_BLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.m_Position);
					}
					obj.m_BLUEPRINT_VALUE = s.ScanLiteral();
					bFound_BLUEPRINT_VALUE = true;
					continue;
				}
				s.s_ExceptionTag = "INDEX";
				// Here one 64-bit read (four characters) plus one 32-bit read (two characters)
				// covers six characters, matching the advance of 6.
				if ((s.m_Current[(uint)(s.m_CurrentOffset + 1)] == 'N') && (((*(long*)(s.m_Current + s.m_CurrentOffset) ^ 0x00450044004E0049L) | (long)(*(uint*)(s.m_Current + s.m_CurrentOffset + 4) ^ 0x003D0058u)) == 0))
				{
					s.m_CurrentOffset += 6;
					if (bFound_INDEX)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.m_Position);
					}
					obj.m_INDEX = s.ScanLiteral();
					bFound_INDEX = true;
					continue;
				}
				// The attribute list ends at '>' or '/>'; the cursor is left on that character for
				// the end-of-start-tag handling below.
				if (((s.m_Current[(uint)s.m_CurrentOffset + 0] == '>') || ((s.m_Current[(uint)s.m_CurrentOffset + 0] == '/') && (s.m_Current[(uint)s.m_CurrentOffset + 1]) == '>')))
				{
					break;
				}
				// Anything not recognised as one of the listed attributes is skipped, so unknown
				// attributes do not stop parsing.
				s.SkipUnknown();
			}

			s.s_ExceptionTag = null;
			// DEST is the only mandatory attribute; the error names the element rather than the
			// attribute.
			if (!bFound_DEST)
			{
				throw new XmlScanException(Error.MissingAttribute, "MACHINE-DESIGNETH-IP-PROPS-REF", s.m_Position);
			}

			// With '>' there is content to read. Otherwise ScanSimpleTag's result decides whether
			// content and an end tag follow.
			bScanEndTag = true;
			if (s.m_Current[(uint)s.m_CurrentOffset] == '>')
			{
				++s.m_CurrentOffset;
			}
			else
			{
				bScanEndTag = s.ScanSimpleTag();
			}

			if (bScanEndTag)
			{
				// Value is the scanned text concatenated with the CDATA result, so it is non-null
				// whenever content was expected, even if empty.
				string sLiteral = s.ScanText();
				obj.m_Value = sLiteral + s.CDATA();
				s.SkipBlanks();
			}
			else
			{
				s.SkipBlanks();
			}

			return obj;
		}
		#endregion
		#endregion
		#endregion
		#endregion
	}
}
