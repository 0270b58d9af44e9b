/*
 * Serializes and parses one element whose attributes are a required DEST enum and the optional
 * strings S, T, BASE, BLUEPRINT-VALUE and INDEX, and whose text body becomes Value. ToXml goes
 * through WriteElement, which reserves writer capacity and then appends the start tag, attributes,
 * escaped text and end tag. FromXml opens a scanner on a string and hands it to Scan. Scan reads
 * attributes in any order, skips unknown ones, rejects duplicates and a missing DEST, and then
 * reads the text body. Both public entry points call RuntimeCheck.State.Instance.Verify before any
 * other work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF;
using System;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
	public partial class FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF : ARRefBase
	{
		public MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM DEST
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
		/// Adds a CR LF pair after the element; WriteElement writes no line break of its own.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.State.Instance.Verify();
			this.WriteElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the output size before writing. Each present string counts 8 per
			// character, and each attribute adds a fixed term even when it is absent, such as 5
			// for the S=" text and its closing quote. With a 10-character tag and only m_S = "ab",
			// the sum is 5+10+8+32+5+16+5+8+19+9+99+12 = 228.
			int num = 5 + sTag.Length + 8 + 32 + 5 + ((this.m_S == null) ? 0 : (this.m_S.Length * 8)) + 5 + ((this.m_T == null) ? 0 : (this.m_T.Length * 8)) + 8 + ((this.m_BASE == null) ? 0 : (this.m_BASE.Length * 8)) + 19 + ((this.m_BLUEPRINT_VALUE == null) ? 0 : (this.m_BLUEPRINT_VALUE.Length * 8)) + 9 + ((this.m_INDEX == null) ? 0 : (this.m_INDEX.Length * 8)) + 99 + 12;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own type name.
			if (sType != "FUNCTION-GROUP-STATE-IN-FUNCTION-GROUP-SET-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF")
			{
				sbXml.Append(" xsi:type=\"FUNCTION-GROUP-STATE-IN-FUNCTION-GROUP-SET-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// A name from ModeDeclarationGroupPrototypeSubtypes is written only when the numeric
			// DEST value is below 1. Any other value leaves DEST with empty quotes.
			if ((int)this.m_DEST < 1)
			{
				sbXml.AppendRaw(EnumStrings.Values.ModeDeclarationGroupPrototypeSubtypes[(int)this.m_DEST]);
			}
			sbXml.Append('"');
			// A null string omits its attribute, while an empty string is still written, for
			// example as S="".
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('"');
			}
			if (this.m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(this.m_BASE);
				sbXml.Append('"');
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (this.m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(this.m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// With a null Value, nothing is written between the start tag and the end tag.
			if (this.m_Value != null)
			{
				sbXml.AppendEscaped(this.m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF FromXml(string sXml)
		{
			RuntimeCheck.State.Instance.Verify();
			FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF result;
			// The scanner is disposed once Scan returns, and the end-tag flag from Scan is not
			// used here.
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF", false))
			{
				bool scanEndTag;
				result = FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF.Scan(xmlScanner, out scanEndTag);
			}
			return result;
		}

		internal unsafe static FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF Scan(XmlScanner s, out bool bScanEndTag)
		{
			FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF result = new FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF();
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			for (;;)
			{
				s.SkipWhitespace();
				// The 16 matches the longest probe below, BLUEPRINT-VALUE followed by '=', which
				// is 16 characters.
				s.EnsureCapacity(16U);
				char* p = CurrentChar(s);
				s.CurrentAttribute = "DEST";
				// Each probe matches only when the name is followed directly by '=', so DEST with
				// a space before '=' falls through to SkipUnknownAttribute.
				if (IsAttribute(p, "DEST"))
				{
					// Skips the name plus '=': 4 + 1 = 5 characters. S and T skip 2, BASE 5,
					// BLUEPRINT-VALUE 16 and INDEX 6.
					s.Offset += 5U;
					if (hasDest)
					{
						// A repeated attribute throws DUPLICATEATTR naming that attribute; the
						// offset has already moved past its '='.
						throw new XmlScanException(Error.DUPLICATEATTR, "DEST", s.LineInfo);
					}
					result.m_DEST = (MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnumValue(EnumStrings.Values.ModeDeclarationGroupPrototypeSubtypes);
					hasDest = true;
				}
				else
				{
					s.CurrentAttribute = "S";
					if (IsAttribute(p, "S"))
					{
						s.Offset += 2U;
						if (hasS)
						{
							throw new XmlScanException(Error.DUPLICATEATTR, "S", s.LineInfo);
						}
						result.m_S = s.ReadAttributeValue();
						hasS = true;
					}
					else
					{
						s.CurrentAttribute = "T";
						if (IsAttribute(p, "T"))
						{
							s.Offset += 2U;
							if (hasT)
							{
								throw new XmlScanException(Error.DUPLICATEATTR, "T", s.LineInfo);
							}
							result.m_T = s.ReadAttributeValue();
							hasT = true;
						}
						else
						{
							s.CurrentAttribute = "BASE";
							if (IsAttribute(p, "BASE"))
							{
								s.Offset += 5U;
								if (hasBase)
								{
									throw new XmlScanException(Error.DUPLICATEATTR, "BASE", s.LineInfo);
								}
								result.m_BASE = s.ReadAttributeValue();
								hasBase = true;
							}
							else
							{
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								if (IsAttribute(p, "BLUEPRINT-VALUE"))
								{
									s.Offset += 16U;
									if (hasBlueprintValue)
									{
										throw new XmlScanException(Error.DUPLICATEATTR, "BLUEPRINT-VALUE", s.LineInfo);
									}
									result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									hasBlueprintValue = true;
								}
								else
								{
									s.CurrentAttribute = "INDEX";
									if (IsAttribute(p, "INDEX"))
									{
										s.Offset += 6U;
										if (hasIndex)
										{
											throw new XmlScanException(Error.DUPLICATEATTR, "INDEX", s.LineInfo);
										}
										result.m_INDEX = s.ReadAttributeValue();
										hasIndex = true;
									}
									else
									{
										// Attribute scanning stops at '>' or "/>". Any other text
										// that matches no known name is passed to
										// SkipUnknownAttribute and the loop repeats.
										if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
										{
											break;
										}
										s.SkipUnknownAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.CurrentAttribute = null;
			// DEST is the only required attribute; without it the scan throws MISSINGATTR naming
			// the element type.
			if (!hasDest)
			{
				throw new XmlScanException(Error.MISSINGATTR, "FUNCTION-GROUP-STATE-IN-FUNCTION-GROUP-SET-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF", s.LineInfo);
			}
			bScanEndTag = true;
			// A plain '>' is consumed and body text is read. Otherwise ScanTagClose decides
			// whether a body follows; when it returns false, m_Value stays null.
			if (*CurrentChar(s) == '>')
			{
				s.Offset += 1U;
			}
			else
			{
				bScanEndTag = s.ScanTagClose();
			}
			if (bScanEndTag)
			{
				string text = s.ReadText();
				// Value is the result of ReadText joined to the result of ReadTextToEndTag.
				result.m_Value = text + s.ReadTextToEndTag();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}

		private unsafe static char* CurrentChar(XmlScanner s)
		{
			// Pointer arithmetic on char* counts Offset in characters, not bytes.
			return (char*)(void*)s.Buffer + s.Offset;
		}

		private unsafe static bool IsAttribute(char* p, string name)
		{
			for (int i = 0; i < name.Length; i++)
			{
				if (p[i] != name[i])
				{
					return false;
				}
			}
			return p[name.Length] == '=';
		}

		public FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF()
		{
		}

		protected MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM m_DEST;

		protected string m_Value;
	}
}
