/*
 * Reads and writes one reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes held in base-class fields, and text content. __ToXml writes
 * the attributes in that fixed order, leaving out null ones, followed by the escaped text.
 * __FromXml accepts attributes in any order and rejects duplicates. It fails if DEST is missing,
 * then reads the text unless the tag is self-closed. The scanner is shared with the caller, and on
 * return it sits after the start tag's content, with the end tag left for the parent to consume.
 */
using CharXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFSVENDOR_SPECIFIC_MODULE_DEF_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public class BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFSVENDOR_SPECIFIC_MODULE_DEF_REF : ARRefBase
{
	protected ECUC_MODULE_DEF__SUBTYPES_ENUM m_DEST;

	protected string m_Value;

	public ECUC_MODULE_DEF__SUBTYPES_ENUM DEST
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
		RuntimeGuard.Check();
		__ToXml(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}

	internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Fixed counts plus eight characters per character of each present attribute string;
		// Value's text is not part of the estimate. For a 30-character tag with only S="ab" set, n
		// = 211.
		int n = 5 + sTag.Length + 8 + 15 + 5 + (m_S?.Length ?? 0) * 8 + 5 + (m_T?.Length ?? 0) * 8 + 8 + (m_BASE?.Length ?? 0) * 8 + 19 + (m_BLUEPRINT_VALUE?.Length ?? 0) * 8 + 9 + (m_INDEX?.Length ?? 0) * 8 + 79 + 12;
		sbXml.EnsureCapacity((uint)n);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is written only when the caller expects another type name. The list owner
		// passes this exact name, so it is normally left out.
		if (sType != "BSW-IMPLEMENTATIONVENDOR-SPECIFIC-MODULE-DEF-REFSVENDOR-SPECIFIC-MODULE-DEF-REF")
		{
			sbXml.Append(" xsi:type=\"BSW-IMPLEMENTATIONVENDOR-SPECIFIC-MODULE-DEF-REFSVENDOR-SPECIFIC-MODULE-DEF-REF\"");
		}
		sbXml.Append(" DEST=\"");
		if ((int)m_DEST < 1)
		{
			sbXml.AppendFast(EnumNames.ECUC_MODULE_DEF__SUBTYPES_ENUM[(int)m_DEST]);
		}
		sbXml.Append('"');
		// A null attribute is left out entirely, while an empty string is written as an empty
		// attribute.
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendXml(m_S);
			sbXml.Append('"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendXml(m_T);
			sbXml.Append('"');
		}
		if (m_BASE != null)
		{
			sbXml.Append(" BASE=\"");
			sbXml.AppendXml(m_BASE);
			sbXml.Append('"');
		}
		if (m_BLUEPRINT_VALUE != null)
		{
			sbXml.Append(" BLUEPRINT-VALUE=\"");
			sbXml.AppendXml(m_BLUEPRINT_VALUE);
			sbXml.Append('"');
		}
		if (m_INDEX != null)
		{
			sbXml.Append(" INDEX=\"");
			sbXml.AppendXml(m_INDEX);
			sbXml.Append('"');
		}
		sbXml.Append('>');
		// A null Value produces an element with no text between the tags.
		if (m_Value != null)
		{
			sbXml.AppendXml(m_Value);
		}
		sbXml.AppendEndTag(sTag);
	}

	public static BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFSVENDOR_SPECIFIC_MODULE_DEF_REF FromXml(string sXml)
	{
		RuntimeGuard.Check();
		using (CharXmlScanner charXmlScanner = new CharXmlScanner(sXml, "VENDOR-SPECIFIC-MODULE-DEF-REF", false))
		{
			bool bScanEndTag;
			return __FromXml(charXmlScanner, out bScanEndTag);
		}
	}

	internal static BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFSVENDOR_SPECIFIC_MODULE_DEF_REF __FromXml(CharXmlScanner s, out bool bScanEndTag)
	{
		BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFSVENDOR_SPECIFIC_MODULE_DEF_REF reference = new BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFSVENDOR_SPECIFIC_MODULE_DEF_REF();
		bool hasDest = false;
		bool hasS = false;
		bool hasT = false;
		bool hasBase = false;
		bool hasBlueprintValue = false;
		bool hasIndex = false;
		// Each pass consumes one attribute. The name is matched with its '=', so "S=" cannot match
		// "ST=". EnsureCapacity(16) covers the longest name, "BLUEPRINT-VALUE=".
		while (true)
		{
			s.SkipWhitespace();
			s.EnsureCapacity(16u);
			s.CurrentAttribute = "DEST";
			if (IsAt(s, 0u, "DEST="))
			{
				s.Position += 5u;
				if (hasDest)
				{
					// A repeated attribute throws DuplicateAttribute instead of overwriting the
					// first value.
					throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
				}
				// The attribute text is looked up in the enum's name table, and the index found is
				// stored as the enum value.
				reference.m_DEST = (ECUC_MODULE_DEF__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumNames.ECUC_MODULE_DEF__SUBTYPES_ENUM);
				hasDest = true;
				continue;
			}
			s.CurrentAttribute = "S";
			if (IsAt(s, 0u, "S="))
			{
				s.Position += 2u;
				if (hasS)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
				}
				reference.m_S = s.ReadAttributeValue();
				hasS = true;
				continue;
			}
			s.CurrentAttribute = "T";
			if (IsAt(s, 0u, "T="))
			{
				s.Position += 2u;
				if (hasT)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
				}
				reference.m_T = s.ReadAttributeValue();
				hasT = true;
				continue;
			}
			s.CurrentAttribute = "BASE";
			if (IsAt(s, 0u, "BASE="))
			{
				s.Position += 5u;
				if (hasBase)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
				}
				reference.m_BASE = s.ReadAttributeValue();
				hasBase = true;
				continue;
			}
			s.CurrentAttribute = "BLUEPRINT-VALUE";
			if (IsAt(s, 0u, "BLUEPRINT-VALUE="))
			{
				s.Position += 16u;
				if (hasBlueprintValue)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
				}
				reference.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
				hasBlueprintValue = true;
				continue;
			}
			s.CurrentAttribute = "INDEX";
			if (IsAt(s, 0u, "INDEX="))
			{
				s.Position += 6u;
				if (hasIndex)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
				}
				reference.m_INDEX = s.ReadAttributeValue();
				hasIndex = true;
				continue;
			}
			// The loop ends at '>' or "/>". Any other name is skipped as unknown, so attributes
			// that are not recognised are dropped without error.
			if (CharAt(s, 0u) == '>' || (CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>'))
			{
				break;
			}
			s.SkipUnknownAttribute();
		}
		s.CurrentAttribute = null;
		// DEST is the only required attribute; the error reports the element type name, not the
		// attribute.
		if (!hasDest)
		{
			throw new XmlScanException(Error.MissingRequiredAttribute, "BSW-IMPLEMENTATIONVENDOR-SPECIFIC-MODULE-DEF-REFSVENDOR-SPECIFIC-MODULE-DEF-REF", s.Location);
		}
		bScanEndTag = true;
		// With no '>' here, EndStartTagForText finishes the start tag and returns false when no
		// text or end tag follows.
		if (CharAt(s, 0u) == '>')
		{
			s.Position++;
		}
		else
		{
			bScanEndTag = s.EndStartTagForText();
		}
		if (bScanEndTag)
		{
			// The text is read in two parts and joined. A self-closed element leaves Value null,
			// while an empty pair of tags gives whatever the two reads return.
			string text = s.ReadTextStart();
			reference.m_Value = text + s.ReadTextRest();
			s.SkipWhitespace();
		}
		else
		{
			s.SkipWhitespace();
		}
		return reference;
	}

	/// <summary>
	/// Same unchecked two-bytes-per-char read as the container's, so capacity must be ensured
	/// beforehand.
	/// </summary>
	private static unsafe char CharAt(CharXmlScanner s, uint offset)
	{
		return *(char*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
	}

	/// <summary>
	/// Ordinal prefix comparison that stops at the first mismatch.
	/// </summary>
	private static bool IsAt(CharXmlScanner s, uint offset, string text)
	{
		for (int i = 0; i < text.Length; i++)
		{
			if (CharAt(s, offset + (uint)i) != text[i])
			{
				return false;
			}
		}
		return true;
	}
}
}
