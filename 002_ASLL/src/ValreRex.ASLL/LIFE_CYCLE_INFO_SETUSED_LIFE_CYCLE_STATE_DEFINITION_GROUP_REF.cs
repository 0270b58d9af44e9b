/*
 * Maps one XML element to an object and back: a required DEST enum attribute, the optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and the element's text as Value. ToXml and
 * WriteXml write the element with a streaming writer. FromXml opens a scanner on a string and
 * hands it to FromScanner, which reads attributes in any order through the raw-buffer helpers
 * CharAt and IsAttribute, then reads the text content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIFE_CYCLE_INFO_SETUSED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF;
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Xml.XPath;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class LIFE_CYCLE_INFO_SETUSED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF : ARRefBase
	{
		protected LIFE_CYCLE_STATE_DEFINITION_GROUP__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		public LIFE_CYCLE_STATE_DEFINITION_GROUP__SUBTYPES_ENUM DEST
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

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ASLL_common.EnsureLibIsLoaded();
			WriteXml(sbXml, sTag, sType);
			// A CRLF follows the element only in the public entry point, not in WriteXml.
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: fixed markup overhead plus eight per character of each present
			// attribute string. For tag "X" with no optional attributes this is 166.
			int a = 5 + sTag.Length + 8 + 33 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 61 + 12;
			sbXml.EnsureCapacity((uint)a);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own.
			if (sType != "LIFE-CYCLE-INFO-SETUSED-LIFE-CYCLE-STATE-DEFINITION-GROUP-REF")
			{
				sbXml.Append(" xsi:type=\"LIFE-CYCLE-INFO-SETUSED-LIFE-CYCLE-STATE-DEFINITION-GROUP-REF\"");
			}
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.AppendUnescaped(EnumTables.LifeCycleStateDefinitionGroupSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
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
			sbXml.AppendEndTag(sTag);
		}

		public static LIFE_CYCLE_INFO_SETUSED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF FromXml(string sXml)
		{
			ASLL_common.EnsureLibIsLoaded();
			using XmlScanner s = new XmlScanner(sXml, "USED-LIFE-CYCLE-STATE-DEFINITION-GROUP-REF", false);
			return FromScanner(s, out var _);
		}

		private static unsafe char CharAt(XmlScanner s, uint offset)
		{
			// Reads the UTF-16 character that lies offset characters past the scanner's Position,
			// two bytes per character, with no bounds check of its own.
			return *(char*)((nint)s.Buffer + (nint)((s.Position + offset) * 2ul));
		}

		private static bool IsAttribute(XmlScanner s, string name)
		{
			for (int i = 0; i < name.Length; i++)
			{
				if (CharAt(s, (uint)i) != name[i])
				{
					return false;
				}
			}
			// A match also needs '=' right after the name. For the input SX="1" the name S matches
			// its first character, but the next character is X, so the test fails. Whitespace
			// before '=' is not accepted either.
			return CharAt(s, (uint)name.Length) == '=';
		}

		internal static LIFE_CYCLE_INFO_SETUSED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF FromScanner(XmlScanner s, out bool bScanEndTag)
		{
			LIFE_CYCLE_INFO_SETUSED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF result = new LIFE_CYCLE_INFO_SETUSED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF();
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			while (true)
			{
				s.SkipWhitespace();
				// Sixteen characters covers the longest name tested, BLUEPRINT-VALUE, plus its
				// '='. CharAt relies on this for its unchecked reads.
				s.EnsureCapacity(16u);
				s.CurrentAttribute = "DEST";
				if (IsAttribute(s, "DEST"))
				{
					// Moves past the name and its '=' (4 + 1 characters) before the value is read.
					s.Position += 5u;
					if (hasDest)
					{
						// Each attribute may appear once; a second occurrence throws with the
						// scanner's location.
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
					}
					result.m_DEST = (LIFE_CYCLE_STATE_DEFINITION_GROUP__SUBTYPES_ENUM)s.ReadEnumValue(EnumTables.LifeCycleStateDefinitionGroupSubtypes);
					hasDest = true;
					continue;
				}
				s.CurrentAttribute = "S";
				if (IsAttribute(s, "S"))
				{
					s.Position += 2u;
					if (hasS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					hasS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (IsAttribute(s, "T"))
				{
					s.Position += 2u;
					if (hasT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
					}
					result.m_T = s.ReadAttributeValue();
					hasT = true;
					continue;
				}
				s.CurrentAttribute = "BASE";
				if (IsAttribute(s, "BASE"))
				{
					s.Position += 5u;
					if (hasBase)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
					}
					result.m_BASE = s.ReadAttributeValue();
					hasBase = true;
					continue;
				}
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				if (IsAttribute(s, "BLUEPRINT-VALUE"))
				{
					s.Position += 16u;
					if (hasBlueprintValue)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
					}
					result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					hasBlueprintValue = true;
					continue;
				}
				s.CurrentAttribute = "INDEX";
				if (IsAttribute(s, "INDEX"))
				{
					s.Position += 6u;
					if (hasIndex)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
					}
					result.m_INDEX = s.ReadAttributeValue();
					hasIndex = true;
					continue;
				}
				// The loop stops at '>' or '/>'. Any other unrecognised attribute is skipped, so
				// unknown attributes are ignored rather than rejected.
				if (CharAt(s, 0u) == '>' || (CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>'))
				{
					break;
				}
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
			// DEST is the only required attribute; the error names the element, not the attribute.
			if (!hasDest)
			{
				throw new XmlScanException(Error.MissingAttribute, "LIFE-CYCLE-INFO-SETUSED-LIFE-CYCLE-STATE-DEFINITION-GROUP-REF", s.Location);
			}
			// bScanEndTag stays true after a plain '>', meaning content and an end tag follow. For
			// '/', ReadTagClose decides the result.
			bScanEndTag = true;
			if (CharAt(s, 0u) == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ReadTagClose();
			}
			if (bScanEndTag)
			{
				string text = s.ReadText();
				// Value joins the first text run with everything read up to the end tag. When no
				// content is read, Value stays null.
				result.m_Value = text + s.ReadTextToEndTag();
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
