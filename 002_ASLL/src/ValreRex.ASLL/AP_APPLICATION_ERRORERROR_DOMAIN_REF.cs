/*
 * Maps one reference element to and from XML: a required DEST enum attribute, optional string
 * attributes, and a text value stored in Value. WriteXml pre-sizes the writer, then writes the
 * attributes and text. ReadXml expects the scanner to sit just after the tag name. It fills the
 * object attribute by attribute, reads the text, and leaves the closing tag to the caller. FromXml
 * and ToXml are the standalone entry points around these.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AP_APPLICATION_ERRORERROR_DOMAIN_REF;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class AP_APPLICATION_ERRORERROR_DOMAIN_REF : ARRefBase
	{
		protected AP_APPLICATION_ERROR_DOMAIN__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		public AP_APPLICATION_ERROR_DOMAIN__SUBTYPES_ENUM DEST
		{
			get
			{
				return this.m_DEST;
			}
			set
			{
				this.m_DEST = value;
			}
		}

		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}

		/// <summary>
		/// Public entry point; it adds a CRLF after the element, which the internal WriteXml leaves
		/// out.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			XmlRuntime.Initialize();
			this.WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves space once, before writing. Each present string counts 8 per character on
			// top of fixed amounts. With a 3-character tag and no strings present, this comes to
			// 137.
			int nCapacity = 5 + sTag.Length + 8 + 27 + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) + 36 + 12;
			sbXml.CheckCapacity((uint)nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// An xsi:type attribute is added only when the caller's expected type name differs
			// from this element's own.
			if (sType != "AP-APPLICATION-ERRORERROR-DOMAIN-REF")
			{
				sbXml.Append(" xsi:type=\"AP-APPLICATION-ERRORERROR-DOMAIN-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only enum values below 1 have their text written; any other value leaves DEST as an
			// empty quoted string.
			if ((int)this.m_DEST < 1)
			{
				sbXml.AppendToken(EnumTexts.AP_APPLICATION_ERROR_DOMAIN__SUBTYPES[(int)this.m_DEST]);
			}
			sbXml.Append('"');
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.EscapedAppend(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.EscapedAppend(this.m_T);
				sbXml.Append('"');
			}
			if (this.m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.EscapedAppend(this.m_BASE);
				sbXml.Append('"');
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.EscapedAppend(this.m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (this.m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.EscapedAppend(this.m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (this.m_Value != null)
			{
				sbXml.EscapedAppend(this.m_Value);
			}
			// The text value is escaped and written only when non-null; a null Value still
			// produces an open and close tag pair.
			sbXml.AppendEndTag(sTag);
		}

		public static AP_APPLICATION_ERRORERROR_DOMAIN_REF FromXml(string sXml)
		{
			XmlRuntime.Initialize();
			AP_APPLICATION_ERRORERROR_DOMAIN_REF result;
			// The scanner is disposed on exit; whether the end tag was found is not used here.
			using (XmlScanner scanner = new XmlScanner(sXml, "ERROR-DOMAIN-REF", false))
			{
				bool bScanEndTag;
				result = AP_APPLICATION_ERRORERROR_DOMAIN_REF.ReadXml(scanner, out bScanEndTag);
			}
			return result;
		}

		// Character at the given offset from the scanner's current position.
		private static unsafe ushort CharAt(XmlScanner s, uint offset)
		{
			// Reads one UTF-16 unit with no bounds check; the buffer must already hold Position +
			// offset.
			return *(ushort*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
		}

		// True if the input at the scanner's current position starts with the text.
		private static unsafe bool IsAt(XmlScanner s, string text)
		{
			// Compares raw UTF-16 units for text.Length positions, so the caller must have
			// buffered that many.
			ushort* p = (ushort*)((byte*)s.Buffer + s.Position * 2ul);
			for (int i = 0; i < text.Length; i++)
			{
				if (p[i] != text[i])
				{
					return false;
				}
			}
			return true;
		}

		internal static AP_APPLICATION_ERRORERROR_DOMAIN_REF ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			AP_APPLICATION_ERRORERROR_DOMAIN_REF result = new AP_APPLICATION_ERRORERROR_DOMAIN_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			while (true)
			{
				s.SkipWhitespace();
				// 16 is the length of "BLUEPRINT-VALUE=", the longest name tried, so every IsAt
				// below stays inside buffered input.
				s.CheckInput(16u);
				// CurrentAttribute is updated before each name is tried, so it always matches the
				// name being tested.
				s.CurrentAttribute = "DEST";
				if (IsAt(s, "DEST="))
				{
					s.Position += 5u;
					if (bDEST)
					{
						// A repeated attribute is rejected; each flag records that its attribute
						// was already read.
						throw new XmlScanException(Error.attribute_redefined, "DEST", s.LineInfo);
					}
					result.m_DEST = (AP_APPLICATION_ERROR_DOMAIN__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumTexts.AP_APPLICATION_ERROR_DOMAIN__SUBTYPES);
					bDEST = true;
				}
				else
				{
					s.CurrentAttribute = "S";
					if (IsAt(s, "S="))
					{
						s.Position += 2u;
						if (bS)
						{
							throw new XmlScanException(Error.attribute_redefined, "S", s.LineInfo);
						}
						result.m_S = s.ReadAttribute();
						bS = true;
					}
					else
					{
						s.CurrentAttribute = "T";
						if (IsAt(s, "T="))
						{
							s.Position += 2u;
							if (bT)
							{
								throw new XmlScanException(Error.attribute_redefined, "T", s.LineInfo);
							}
							result.m_T = s.ReadAttribute();
							bT = true;
						}
						else
						{
							s.CurrentAttribute = "BASE";
							if (IsAt(s, "BASE="))
							{
								s.Position += 5u;
								if (bBASE)
								{
									throw new XmlScanException(Error.attribute_redefined, "BASE", s.LineInfo);
								}
								result.m_BASE = s.ReadAttribute();
								bBASE = true;
							}
							else
							{
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								if (IsAt(s, "BLUEPRINT-VALUE="))
								{
									s.Position += 16u;
									if (bBLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.attribute_redefined, "BLUEPRINT-VALUE", s.LineInfo);
									}
									result.m_BLUEPRINT_VALUE = s.ReadAttribute();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.CurrentAttribute = "INDEX";
									if (IsAt(s, "INDEX="))
									{
										s.Position += 6u;
										if (bINDEX)
										{
											throw new XmlScanException(Error.attribute_redefined, "INDEX", s.LineInfo);
										}
										result.m_INDEX = s.ReadAttribute();
										bINDEX = true;
									}
									else
									{
										// The attribute list ends at '>' or '/>'; any other
										// unrecognised attribute is skipped and the loop
										// continues.
										if (CharAt(s, 0u) == '>' || (CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>'))
										{
											break;
										}
										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.CurrentAttribute = null;
			// DEST is the only attribute whose absence is an error, reported under the element's
			// name.
			if (!bDEST)
			{
				throw new XmlScanException(Error.element_not_found, "AP-APPLICATION-ERRORERROR-DOMAIN-REF", s.LineInfo);
			}
			bScanEndTag = true;
			if (CharAt(s, 0u) == '>')
			{
				s.Position += 1u;
			}
			else
			{
				// On anything other than '>', the scanner decides whether content and an end tag
				// follow.
				bScanEndTag = s.ScanValueElementEnd();
			}
			if (bScanEndTag)
			{
				string sText = s.ReadText();
				// The value is the first text chunk plus any remaining text. The closing tag is
				// not consumed here; a true bScanEndTag tells the caller to read it.
				result.m_Value = sText + s.ReadRemainingText();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}
}
