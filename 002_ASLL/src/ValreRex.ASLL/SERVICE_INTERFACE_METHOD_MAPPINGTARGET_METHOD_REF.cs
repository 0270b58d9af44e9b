/*
 * Converts this reference type to and from XML. ToXml and ToXmlBody write one element: an optional
 * xsi:type, a DEST attribute taken from an enum string table, the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and Value as the text content. FromXml wraps a string in
 * an XmlInputCache and hands it to FromXmlBody. FromXmlBody scans the attributes in any order,
 * fills a new instance, and then reads the element text. RuntimeCheck.Verify runs before each
 * public entry point does any work.
 */
using XmlInputCache = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF : ARRefBase
	{
		/// <summary>
		/// Required on read: FromXmlBody throws FIELD_MISSING if no DEST attribute is found. On
		/// write it is an index into EnumStrings.ClientServerOperationSubtypes.
		/// </summary>
		protected CLIENT_SERVER_OPERATION__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Holds the element's text content. It stays null when the start tag closes without a
		/// body, and ToXmlBody then writes no text.
		/// </summary>
		protected string m_Value;
		public CLIENT_SERVER_OPERATION__SUBTYPES_ENUM DEST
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
		/// <summary>
		/// Writes the element through ToXmlBody and then appends a CR LF pair after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.Verify();
			ToXmlBody(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves buffer space up front: fixed lengths for the markup plus 8 per character of
			// each optional attribute string that is present, and m_Value is not counted. For
			// example, with tag "X" and every optional field null: 5+1+8+23+5+0+5+8+19+9+61 = 144.
			int num = 5 + sTag.Length + 8 + 23 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + (5 + ((m_T != null) ? (m_T.Length * 8) : 0)) + (8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0)) + (19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0)) + (9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0)) + (49 + 12);
			sbXml.HaveFreeCacheChars((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's declared type differs from
			// this type's own name.
			if (sType != "SERVICE-INTERFACE-METHOD-MAPPINGTARGET-METHOD-REF")
			{
				sbXml.Append(" xsi:type=\"SERVICE-INTERFACE-METHOD-MAPPINGTARGET-METHOD-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only enum values below 1 are looked up in the string table. Any other value leaves
			// DEST written as an empty attribute.
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRaw(EnumStrings.ClientServerOperationSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
			// The attributes from m_S through m_INDEX are not declared in this part of the class.
			// Each one is written, escaped, only when it is non-null.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.EndElement(sTag);
		}
		public static SERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			// The scanner is disposed after parsing, and the bScanEndTag result is discarded here.
			using (XmlInputCache s = new XmlInputCache(sXml, "TARGET-METHOD-REF", false))
			{
				bool bScanEndTag;
				return FromXmlBody(s, out bScanEndTag);
			}
		}
		internal unsafe static SERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF FromXmlBody(XmlInputCache s, out bool bScanEndTag)
		{
			SERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF sERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF = new SERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF();
			// There is one flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE,
			// INDEX. A flag that is already set makes a second occurrence throw DUPLICATED.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			while (true)
			{
				s.SkipWhitespace();
				// The widest comparison below reads the 16 characters at Position through
				// Position+15, so 16 characters must be available in the buffer.
				s.HaveFreeCacheChars(16u);
				// Each test compares raw characters at Position against packed constants.
				// CurrentAttribute names the attribute being tried, and on a match Position
				// advances past the matched characters before the value is read.
				s.CurrentAttribute = "DEST";
				if (*(ushort*)((nint)s.CharBuffer + (nint)((s.Position + 1u) * 2ul)) == 69 && (*(long*)((nint)s.CharBuffer + (nint)(s.Position * 2ul)) - 23644254530502724L | (long)(ulong)(uint)(*(ushort*)((nint)s.CharBuffer + (nint)((s.Position + 4u) * 2ul)) - 61)) == 0L)
				{
					s.Position += 5u;
					if (flag)
					{
						throw new XmlScanException(Error.DUPLICATED, "DEST", s.LineInfo);
					}
					sERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF.m_DEST = (CLIENT_SERVER_OPERATION__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumStrings.ClientServerOperationSubtypes);
					flag = true;
				}
				else
				{
					s.CurrentAttribute = "S";
					if (*(uint*)((nint)s.CharBuffer + (nint)(s.Position * 2ul)) == 3997779u)
					{
						s.Position += 2u;
						if (flag2)
						{
							throw new XmlScanException(Error.DUPLICATED, "S", s.LineInfo);
						}
						sERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF.m_S = s.ReadAttributeValue();
						flag2 = true;
					}
					else
					{
						s.CurrentAttribute = "T";
						if (*(uint*)((nint)s.CharBuffer + (nint)(s.Position * 2ul)) == 3997780u)
						{
							s.Position += 2u;
							if (flag3)
							{
								throw new XmlScanException(Error.DUPLICATED, "T", s.LineInfo);
							}
							sERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF.m_T = s.ReadAttributeValue();
							flag3 = true;
						}
						else
						{
							s.CurrentAttribute = "BASE";
							if (*(ushort*)((nint)s.CharBuffer + (nint)((s.Position + 1u) * 2ul)) == 65 && (*(long*)((nint)s.CharBuffer + (nint)(s.Position * 2ul)) - 19422129879580738L | (long)(ulong)(uint)(*(ushort*)((nint)s.CharBuffer + (nint)((s.Position + 4u) * 2ul)) - 61)) == 0L)
							{
								s.Position += 5u;
								if (flag4)
								{
									throw new XmlScanException(Error.DUPLICATED, "BASE", s.LineInfo);
								}
								sERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF.m_BASE = s.ReadAttributeValue();
								flag4 = true;
							}
							else
							{
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								if (*(ushort*)((nint)s.CharBuffer + (nint)((s.Position + 1u) * 2ul)) == 76 && (*(long*)((nint)s.CharBuffer + (nint)(s.Position * 2ul)) - 19422138470236226L | *(long*)((nint)s.CharBuffer + (nint)((s.Position + 4u) * 2ul)) - 21955361721417808L | *(long*)((nint)s.CharBuffer + (nint)((s.Position + 8u) * 2ul)) - 18296242856329300L | *(long*)((nint)s.CharBuffer + (nint)((s.Position + 12u) * 2ul)) - 17170269937664076L) == 0L)
								{
									s.Position += 16u;
									if (flag5)
									{
										throw new XmlScanException(Error.DUPLICATED, "BLUEPRINT-VALUE", s.LineInfo);
									}
									sERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									flag5 = true;
								}
								else
								{
									s.CurrentAttribute = "INDEX";
									if (*(ushort*)((nint)s.CharBuffer + (nint)((s.Position + 1u) * 2ul)) == 78 && (*(long*)((nint)s.CharBuffer + (nint)(s.Position * 2ul)) - 19422065455923273L | (long)(ulong)(*(uint*)((nint)s.CharBuffer + (nint)((s.Position + 4u) * 2ul)) - 3997784u)) == 0L)
									{
										s.Position += 6u;
										if (flag6)
										{
											throw new XmlScanException(Error.DUPLICATED, "INDEX", s.LineInfo);
										}
										sERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF.m_INDEX = s.ReadAttributeValue();
										flag6 = true;
									}
									else if (*(ushort*)((nint)s.CharBuffer + (nint)(s.Position * 2ul)) == 62 || (*(ushort*)((nint)s.CharBuffer + (nint)(s.Position * 2ul)) == 47 && *(ushort*)((nint)s.CharBuffer + (nint)((s.Position + 1u) * 2ul)) == 62))
									{
										break;
									}
									else
									{
										// Any attribute that matches none of the known names is
										// skipped, so unknown attributes never abort the parse.
										s.SkipUnknownAttribute();
									}
								}
							}
						}
					}
				}
			}
			// The attribute loop has ended, so CurrentAttribute is cleared to null before the DEST
			// check.
			s.CurrentAttribute = null;
			if (!flag)
			{
				throw new XmlScanException(Error.FIELD_MISSING, "SERVICE-INTERFACE-METHOD-MAPPINGTARGET-METHOD-REF", s.LineInfo);
			}
			// If the character at Position matches the constant, the start tag closes with a body
			// to read. Otherwise CloseStartTag decides whether a body follows.
			bScanEndTag = true;
			if (*(ushort*)((nint)s.CharBuffer + (nint)(s.Position * 2ul)) == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.CloseStartTag();
			}
			if (bScanEndTag)
			{
				// The text content is the concatenation of ReadUntilClose and ReadRemainingText.
				// This branch is the only place m_Value gets set while reading.
				string sUntilClose = s.ReadUntilClose();
				sERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF.m_Value = sUntilClose + s.ReadRemainingText();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return sERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF;
		}
	}
}
