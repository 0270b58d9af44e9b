/*
 * Converts two nested reference elements between XML text and objects.
 * PORT_PROTOTYPE_BLUEPRINT_MAPPING holds optional PORT-PROTOTYPE-BLUEPRINT-REF and
 * DERIVED-PORT-PROTOTYPE-REF children, and the derived class holds a DEST enum, optional string
 * attributes and text content. Writing goes from ToXml to WriteXml, which reserves space, emits
 * only the attributes that are set, and has the parent call each child's ToXml. Reading goes from
 * FromXml to __esSkeleton, which loops over attributes by matching literal prefixes at the scanner
 * position through BlueprintMappingScan, then scans content. The parent's reader drives the child
 * readers, pushes each child tag on the scanner's tag stack, and consumes the child's end tag
 * after the child returns.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BlueprintMappingScan;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	internal static class BlueprintMappingScan
	{
		/// <summary>
		/// Reads the UTF-16 code unit nOffset characters past the scanner position directly from
		/// its buffer; callers call Require or Enough first so the characters they inspect are
		/// buffered.
		/// </summary>
		internal static unsafe ushort CharAt(XmlScanner s, uint nOffset)
		{
			return *(ushort*)((nint)s.m_pBuffer + (nint)((s.m_nPos + nOffset) * 2ul));
		}

		/// <summary>
		/// Returns true when sText appears character by character at that offset, and an empty
		/// sText matches. Prefixes in this file end in '=', so "S=" does not match an attribute
		/// named "SX".
		/// </summary>
		internal static bool Matches(XmlScanner s, uint nOffset, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
			{
				if (CharAt(s, nOffset + (uint)i) != sText[i])
				{
					return false;
				}
			}
			return true;
		}
	}

	/// <summary>
	/// One DERIVED-PORT-PROTOTYPE-REF element: DEST is required when reading, the inherited S, T,
	/// BASE, BLUEPRINT-VALUE and INDEX are optional attributes, and Value is the element text.
	/// </summary>
	public class PORT_PROTOTYPE_BLUEPRINT_MAPPINGDERIVED_PORT_PROTOTYPE_REF : ARRefBase
	{
		protected PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		public PORT_PROTOTYPE__SUBTYPES_ENUM DEST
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
		/// Writes the element followed by CRLF, so each child of the parent mapping ends on its own
		/// line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Guard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Space estimate passed to Require before any append: a fixed amount for each possible
			// attribute plus eight per character of each set string. With sTag
			// "DERIVED-PORT-PROTOTYPE-REF" (26 characters) and no optional attributes,
			// 5+26+8+32+5+5+8+19+9+58+12 gives 187.
			int capacity = 5 + sTag.Length + 8 + 32
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
				+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
				+ 58 + 12;
			sbXml.Require((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs; the
			// parent passes exactly this name, so nested output omits it.
			if (sType != "PORT-PROTOTYPE-BLUEPRINT-MAPPINGDERIVED-PORT-PROTOTYPE-REF")
			{
				sbXml.Append(" xsi:type=\"PORT-PROTOTYPE-BLUEPRINT-MAPPINGDERIVED-PORT-PROTOTYPE-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// An enum value of 6 or more leaves DEST empty instead of indexing
			// EnumNames.PortPrototypeSubtypes.
			if ((int)m_DEST < 6)
			{
				sbXml.AppendToken(EnumNames.PortPrototypeSubtypes[(int)m_DEST]);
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
			// A null Value writes nothing between the start tag and Close.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.Close(sTag);
		}

		/// <summary>
		/// Parses a standalone DERIVED-PORT-PROTOTYPE-REF string; the scanner is disposed when the
		/// using block ends, and the end-tag flag is ignored.
		/// </summary>
		public static PORT_PROTOTYPE_BLUEPRINT_MAPPINGDERIVED_PORT_PROTOTYPE_REF FromXml(string sXml)
		{
			Guard.Check();
			using (XmlScanner s = new XmlScanner(sXml, "DERIVED-PORT-PROTOTYPE-REF", false))
			{
				bool bScanEndTag;
				return __esSkeleton(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner to sit just past the element name, where the parent leaves it. It
		/// reports through bScanEndTag whether content and an end tag follow, so the caller knows
		/// whether to consume that end tag.
		/// </summary>
		internal static PORT_PROTOTYPE_BLUEPRINT_MAPPINGDERIVED_PORT_PROTOTYPE_REF __esSkeleton(XmlScanner s, out bool bScanEndTag)
		{
			PORT_PROTOTYPE_BLUEPRINT_MAPPINGDERIVED_PORT_PROTOTYPE_REF obj = new PORT_PROTOTYPE_BLUEPRINT_MAPPINGDERIVED_PORT_PROTOTYPE_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			do
			{
				// Require(16) covers the longest prefix, "BLUEPRINT-VALUE=", which is 16
				// characters.
				s.SkipSpaces();
				s.Require(16u);
				// m_sCurTag names the attribute being tried and is reset to null once the
				// attributes end.
				s.m_sCurTag = "DEST";
				if (BlueprintMappingScan.Matches(s, 0u, "DEST="))
				{
					s.m_nPos += 5u;
					if (bDEST)
					{
						// A second DEST in the same element throws DuplicateValue, and the same
						// rule holds for each attribute below.
						throw new XmlScanException(Error.DuplicateValue, "DEST", s.m_Location);
					}
					obj.m_DEST = (PORT_PROTOTYPE__SUBTYPES_ENUM)s.ScanEnum(EnumNames.PortPrototypeSubtypes);
					bDEST = true;
					continue;
				}
				s.m_sCurTag = "S";
				if (BlueprintMappingScan.Matches(s, 0u, "S="))
				{
					s.m_nPos += 2u;
					if (bS)
					{
						throw new XmlScanException(Error.DuplicateValue, "S", s.m_Location);
					}
					obj.m_S = s.ScanWord();
					bS = true;
					continue;
				}
				s.m_sCurTag = "T";
				if (BlueprintMappingScan.Matches(s, 0u, "T="))
				{
					s.m_nPos += 2u;
					if (bT)
					{
						throw new XmlScanException(Error.DuplicateValue, "T", s.m_Location);
					}
					obj.m_T = s.ScanWord();
					bT = true;
					continue;
				}
				s.m_sCurTag = "BASE";
				if (BlueprintMappingScan.Matches(s, 0u, "BASE="))
				{
					s.m_nPos += 5u;
					if (bBASE)
					{
						throw new XmlScanException(Error.DuplicateValue, "BASE", s.m_Location);
					}
					obj.m_BASE = s.ScanWord();
					bBASE = true;
					continue;
				}
				s.m_sCurTag = "BLUEPRINT-VALUE";
				if (BlueprintMappingScan.Matches(s, 0u, "BLUEPRINT-VALUE="))
				{
					s.m_nPos += 16u;
					if (bBLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.DuplicateValue, "BLUEPRINT-VALUE", s.m_Location);
					}
					obj.m_BLUEPRINT_VALUE = s.ScanWord();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				s.m_sCurTag = "INDEX";
				if (BlueprintMappingScan.Matches(s, 0u, "INDEX="))
				{
					s.m_nPos += 6u;
					if (bINDEX)
					{
						throw new XmlScanException(Error.DuplicateValue, "INDEX", s.m_Location);
					}
					obj.m_INDEX = s.ScanWord();
					bINDEX = true;
					continue;
				}
				// Attribute scanning stops at '>' or '/>'. Any other text, such as an unknown
				// attribute, goes to TreatAsUnknown, and the loop tries again.
				if (BlueprintMappingScan.CharAt(s, 0u) == '>' || (BlueprintMappingScan.CharAt(s, 0u) == '/' && BlueprintMappingScan.CharAt(s, 1u) == '>'))
				{
					break;
				}
				s.TreatAsUnknown();
			}
			while (true);
			s.m_sCurTag = null;
			// DEST is the one mandatory attribute; without it the scan throws MissingAttribute
			// with the element's type name.
			if (!bDEST)
			{
				throw new XmlScanException(Error.MissingAttribute, "PORT-PROTOTYPE-BLUEPRINT-MAPPINGDERIVED-PORT-PROTOTYPE-REF", s.m_Location);
			}
			bScanEndTag = true;
			// A '>' opens content, so an end tag must follow. Otherwise ScanPossibleEmptyScope
			// decides, and its false result marks a self-closed element.
			if (BlueprintMappingScan.CharAt(s, 0u) == '>')
			{
				s.m_nPos++;
			}
			else
			{
				bScanEndTag = s.ScanPossibleEmptyScope();
			}
			if (bScanEndTag)
			{
				// Leading text and the content up to the end tag are joined into Value; the parent
				// then matches the end tag itself.
				string sText = s.ScanLeadingText();
				obj.m_Value = sText + s.ScanContentTillEndTag();
				s.SkipSpaces();
				return obj;
			}
			s.SkipSpaces();
			return obj;
		}
	}

	public partial class PORT_PROTOTYPE_BLUEPRINT_MAPPING : ARObjectBase
	{
		/// <summary>
		/// The mapping element, with S and T attributes and two optional child references that are
		/// written and read in a fixed order.
		/// </summary>
		protected PORT_PROTOTYPE_BLUEPRINT_MAPPINGPORT_PROTOTYPE_BLUEPRINT_REF m_PORT_PROTOTYPE_BLUEPRINT_REF;

		protected PORT_PROTOTYPE_BLUEPRINT_MAPPINGDERIVED_PORT_PROTOTYPE_REF m_DERIVED_PORT_PROTOTYPE_REF;

		public PORT_PROTOTYPE_BLUEPRINT_MAPPINGPORT_PROTOTYPE_BLUEPRINT_REF PORT_PROTOTYPE_BLUEPRINT_REF
		{
			get
			{
				return m_PORT_PROTOTYPE_BLUEPRINT_REF;
			}
			set
			{
				m_PORT_PROTOTYPE_BLUEPRINT_REF = value;
			}
		}

		public PORT_PROTOTYPE_BLUEPRINT_MAPPINGDERIVED_PORT_PROTOTYPE_REF DERIVED_PORT_PROTOTYPE_REF
		{
			get
			{
				return m_DERIVED_PORT_PROTOTYPE_REF;
			}
			set
			{
				m_DERIVED_PORT_PROTOTYPE_REF = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Guard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Covers only the start tag with S and T, because each child reserves its own space in
			// its own ToXml call.
			int capacity = 5 + sTag.Length
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 32 + 12;
			sbXml.Require((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "PORT-PROTOTYPE-BLUEPRINT-MAPPING")
			{
				sbXml.Append(" xsi:type=\"PORT-PROTOTYPE-BLUEPRINT-MAPPING\"");
			}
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
			// The start tag ends with CRLF so that each child begins on a new line.
			sbXml.Append('>', '\r', '\n');
			// Children are written in the order the reader expects them: the blueprint reference
			// first, the derived reference second.
			if (m_PORT_PROTOTYPE_BLUEPRINT_REF != null)
			{
				m_PORT_PROTOTYPE_BLUEPRINT_REF.ToXml(sbXml, "PORT-PROTOTYPE-BLUEPRINT-REF", "PORT-PROTOTYPE-BLUEPRINT-MAPPINGPORT-PROTOTYPE-BLUEPRINT-REF");
			}
			if (m_DERIVED_PORT_PROTOTYPE_REF != null)
			{
				m_DERIVED_PORT_PROTOTYPE_REF.ToXml(sbXml, "DERIVED-PORT-PROTOTYPE-REF", "PORT-PROTOTYPE-BLUEPRINT-MAPPINGDERIVED-PORT-PROTOTYPE-REF");
			}
			sbXml.Close(sTag);
		}

		public static PORT_PROTOTYPE_BLUEPRINT_MAPPING FromXml(string sXml)
		{
			Guard.Check();
			using (XmlScanner s = new XmlScanner(sXml, "PORT-PROTOTYPE-BLUEPRINT-MAPPING", false))
			{
				bool bScanEndTag;
				return __esSkeleton(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads S and T, then the two children in order, so a blueprint reference placed after the
		/// derived one stays null. It returns without consuming its own end tag and uses
		/// bScanEndTag to tell the caller whether one follows.
		/// </summary>
		internal static PORT_PROTOTYPE_BLUEPRINT_MAPPING __esSkeleton(XmlScanner s, out bool bScanEndTag)
		{
			PORT_PROTOTYPE_BLUEPRINT_MAPPING obj = new PORT_PROTOTYPE_BLUEPRINT_MAPPING();
			bool bS = false;
			bool bT = false;
			do
			{
				s.SkipSpaces();
				// Require(2) is enough because "S=" and "T=" are the only prefixes matched here.
				s.Require(2u);
				s.m_sCurTag = "S";
				if (BlueprintMappingScan.Matches(s, 0u, "S="))
				{
					s.m_nPos += 2u;
					if (bS)
					{
						throw new XmlScanException(Error.DuplicateValue, "S", s.m_Location);
					}
					obj.m_S = s.ScanWord();
					bS = true;
					continue;
				}
				s.m_sCurTag = "T";
				if (BlueprintMappingScan.Matches(s, 0u, "T="))
				{
					s.m_nPos += 2u;
					if (bT)
					{
						throw new XmlScanException(Error.DuplicateValue, "T", s.m_Location);
					}
					obj.m_T = s.ScanWord();
					bT = true;
					continue;
				}
				if (BlueprintMappingScan.CharAt(s, 0u) == '>' || (BlueprintMappingScan.CharAt(s, 0u) == '/' && BlueprintMappingScan.CharAt(s, 1u) == '>'))
				{
					break;
				}
				s.TreatAsUnknown();
			}
			while (true);
			s.m_sCurTag = null;
			bScanEndTag = true;
			if (BlueprintMappingScan.CharAt(s, 0u) == '>')
			{
				s.m_nPos++;
			}
			else
			{
				bScanEndTag = s.ScanPossibleEmptyScope();
			}
			if (bScanEndTag)
			{
				s.SkipSpaces();
				// Depth is raised and the child name recorded on m_asTagStack before matching,
				// then lowered again whether or not the child was present.
				s.m_nDepth++;
				s.m_asTagStack[s.m_nDepth] = "PORT-PROTOTYPE-BLUEPRINT-REF";
				s.Require(30u);
				// "<PORT-PROTOTYPE-BLUEPRINT-REF" is 29 characters, so moving the position by 29
				// lands just after the name, where the child reader expects it.
				if (BlueprintMappingScan.Matches(s, 0u, "<PORT-PROTOTYPE-BLUEPRINT-REF") && s.Enough(29u))
				{
					s.m_nPos += 29u;
					bool bBlueprintEndTag;
					obj.m_PORT_PROTOTYPE_BLUEPRINT_REF = PORT_PROTOTYPE_BLUEPRINT_MAPPINGPORT_PROTOTYPE_BLUEPRINT_REF.__esSkeleton(s, out bBlueprintEndTag);
					// The end tag is consumed here only when the child had content: 30 characters
					// for "</PORT-PROTOTYPE-BLUEPRINT-REF", then either '>' or SkipToTagEnd.
					if (bBlueprintEndTag)
					{
						s.Require(31u);
						if (!BlueprintMappingScan.Matches(s, 0u, "</PORT-PROTOTYPE-BLUEPRINT-REF"))
						{
							s.ScanEndTag("PORT-PROTOTYPE-BLUEPRINT-REF");
						}
						s.m_nPos += 30u;
						if (BlueprintMappingScan.CharAt(s, 0u) == '>')
						{
							s.m_nPos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.m_nDepth--;
				s.SkipSpaces();
				s.m_nDepth++;
				s.m_asTagStack[s.m_nDepth] = "DERIVED-PORT-PROTOTYPE-REF";
				s.Require(28u);
				// Same steps for the derived reference: 27 characters for the start name and 28
				// for "</DERIVED-PORT-PROTOTYPE-REF".
				if (BlueprintMappingScan.Matches(s, 0u, "<DERIVED-PORT-PROTOTYPE-REF") && s.Enough(27u))
				{
					s.m_nPos += 27u;
					bool bDerivedEndTag;
					obj.m_DERIVED_PORT_PROTOTYPE_REF = PORT_PROTOTYPE_BLUEPRINT_MAPPINGDERIVED_PORT_PROTOTYPE_REF.__esSkeleton(s, out bDerivedEndTag);
					if (bDerivedEndTag)
					{
						s.Require(29u);
						if (!BlueprintMappingScan.Matches(s, 0u, "</DERIVED-PORT-PROTOTYPE-REF"))
						{
							s.ScanEndTag("DERIVED-PORT-PROTOTYPE-REF");
						}
						s.m_nPos += 28u;
						if (BlueprintMappingScan.CharAt(s, 0u) == '>')
						{
							s.m_nPos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.m_nDepth--;
				s.SkipSpaces();
			}
			else
			{
				// A self-closed mapping has no children, so both references stay null.
				s.SkipSpaces();
			}
			return obj;
		}
	}
}
