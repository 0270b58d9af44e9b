/*
 * Serializes and parses a list of transfer references as XML. The collection writes an opening
 * tag, hands each non-null item to the item's ToXml under the TRANSFER-REF tag, then closes the
 * element. Each item writes a DEST attribute, any optional attributes from its base type that are
 * non-null, and its text Value. Parsing shares one XmlScanner cursor: the collection finds each
 * child start tag and calls the item's ReadXml, which starts just past the tag name. The
 * collection then checks the child's closing tag itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_PACKAGE_STORINGTRANSFER_REFS_Xml;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL;

/// <summary>
/// Holds a DEST enum and a text Value. S, T, BASE, BLUEPRINT-VALUE and INDEX come from the base
/// type and are written only when non-null.
/// </summary>
public class SOFTWARE_PACKAGE_STORINGTRANSFER_REFSTRANSFER_REF : ARRefBase
{
	/// <summary>
	/// Required when parsing, because ReadXml throws if DEST is absent. A newly constructed
	/// instance holds the enum's zero value.
	/// </summary>
	protected SOFTWARE_PACKAGE__SUBTYPES_ENUM m_DEST;

	protected string m_Value;

	public SOFTWARE_PACKAGE__SUBTYPES_ENUM DEST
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
	/// Adds a CRLF after the element, while ToXmlContent writes the element alone.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		LicenseGuard.Check();
		ToXmlContent(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}

	internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Estimate passed to Reserve: fixed overhead plus eight per character of each non-null
		// attribute. With tag "TRANSFER-REF" (12 characters) and no optional attributes, the size
		// is 148.
		int size = 5 + sTag.Length + 8 + 16 + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_BASE == null) ? 0 : (m_BASE.Length * 8)) + 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : (m_BLUEPRINT_VALUE.Length * 8)) + 9 + ((m_INDEX == null) ? 0 : (m_INDEX.Length * 8)) + 49 + 12;
		sbXml.Reserve((uint)size);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// The collection passes exactly this type name, so items written through it never get an
		// xsi:type attribute.
		if (sType != "SOFTWARE-PACKAGE-STORINGTRANSFER-REFSTRANSFER-REF")
		{
			sbXml.Append(" xsi:type=\"SOFTWARE-PACKAGE-STORINGTRANSFER-REFSTRANSFER-REF\"");
		}
		sbXml.Append(" DEST=\"");
		if ((int)m_DEST < 1)
		{
			sbXml.AppendName(EnumStrings.SoftwarePackageSubtypes[(int)m_DEST]);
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

	public static SOFTWARE_PACKAGE_STORINGTRANSFER_REFSTRANSFER_REF FromXml(string sXml)
	{
		LicenseGuard.Check();
		using XmlScanner xmlScanner = new XmlScanner(sXml, "TRANSFER-REF", false);
		bool bScanEndTag;
		return ReadXml(xmlScanner, out bScanEndTag);
	}

	internal static unsafe SOFTWARE_PACKAGE_STORINGTRANSFER_REFSTRANSFER_REF ReadXml(XmlScanner s, out bool bScanEndTag)
	{
		SOFTWARE_PACKAGE_STORINGTRANSFER_REFSTRANSFER_REF result = new SOFTWARE_PACKAGE_STORINGTRANSFER_REFSTRANSFER_REF();
		bool hasDest = false;
		bool hasS = false;
		bool hasT = false;
		bool hasBase = false;
		bool hasBlueprintValue = false;
		bool hasIndex = false;
		while (true)
		{
			s.SkipWhitespace();
			// The widest comparison below reads eight bytes at an offset of twelve characters, so
			// sixteen characters must be buffered.
			s.EnsureAvailable(16u);
			s.CurrAttr = "DEST";
			// Compares several characters in one pointer read against a constant. The cheap
			// single-character test short-circuits before the wider read, and a match advances the
			// cursor past the name and the equals sign.
			if (s._XmlPtr[s._Curr + 1u] == 'E' && (*(long*)(s._XmlPtr + s._Curr) - 23644254530502724L | (long)(ulong)(uint)(s._XmlPtr[s._Curr + 4u] - 61)) == 0L)
			{
				s._Curr += 5u;
				// Each known attribute may appear once. A second occurrence throws, with the name
				// recorded in CurrAttr.
				if (hasDest)
				{
					throw new XmlScanException(Error.XML_DUPLICATE_ATTR, "DEST", s.StartPositionLength);
				}
				result.m_DEST = (SOFTWARE_PACKAGE__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumStrings.SoftwarePackageSubtypes);
				hasDest = true;
				continue;
			}
			s.CurrAttr = "S";
			if (*(uint*)(s._XmlPtr + s._Curr) == 3997779u)
			{
				s._Curr += 2u;
				if (hasS)
				{
					throw new XmlScanException(Error.XML_DUPLICATE_ATTR, "S", s.StartPositionLength);
				}
				result.m_S = s.ReadAttributeValue();
				hasS = true;
				continue;
			}
			s.CurrAttr = "T";
			if (*(uint*)(s._XmlPtr + s._Curr) == 3997780u)
			{
				s._Curr += 2u;
				if (hasT)
				{
					throw new XmlScanException(Error.XML_DUPLICATE_ATTR, "T", s.StartPositionLength);
				}
				result.m_T = s.ReadAttributeValue();
				hasT = true;
				continue;
			}
			s.CurrAttr = "BASE";
			if (s._XmlPtr[s._Curr + 1u] == 'A' && (*(long*)(s._XmlPtr + s._Curr) - 19422129879580738L | (long)(ulong)(uint)(s._XmlPtr[s._Curr + 4u] - 61)) == 0L)
			{
				s._Curr += 5u;
				if (hasBase)
				{
					throw new XmlScanException(Error.XML_DUPLICATE_ATTR, "BASE", s.StartPositionLength);
				}
				result.m_BASE = s.ReadAttributeValue();
				hasBase = true;
				continue;
			}
			s.CurrAttr = "BLUEPRINT-VALUE";
			// Four overlapping eight-byte reads cover sixteen characters, the same amount the
			// cursor then advances.
			if (s._XmlPtr[s._Curr + 1u] == 'L' && (*(long*)(s._XmlPtr + s._Curr) - 19422138470236226L | *(long*)(s._XmlPtr + s._Curr + 4u) - 21955361721417808L | *(long*)(s._XmlPtr + s._Curr + 8u) - 18296242856329300L | *(long*)(s._XmlPtr + s._Curr + 12u) - 17170269937664076L) == 0L)
			{
				s._Curr += 16u;
				if (hasBlueprintValue)
				{
					throw new XmlScanException(Error.XML_DUPLICATE_ATTR, "BLUEPRINT-VALUE", s.StartPositionLength);
				}
				result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
				hasBlueprintValue = true;
				continue;
			}
			s.CurrAttr = "INDEX";
			if (s._XmlPtr[s._Curr + 1u] == 'N' && (*(long*)(s._XmlPtr + s._Curr) - 19422065455923273L | (long)(ulong)(*(uint*)(s._XmlPtr + s._Curr + 4u) - 3997784u)) == 0L)
			{
				s._Curr += 6u;
				if (hasIndex)
				{
					throw new XmlScanException(Error.XML_DUPLICATE_ATTR, "INDEX", s.StartPositionLength);
				}
				result.m_INDEX = s.ReadAttributeValue();
				hasIndex = true;
			}
			else
			{
				// Attribute scanning ends at '>' or '/>'. Any other unrecognized text is skipped
				// as an unknown attribute, and the loop repeats.
				if (s._XmlPtr[s._Curr] == '>' || (s._XmlPtr[s._Curr] == '/' && s._XmlPtr[s._Curr + 1u] == '>'))
				{
					break;
				}
				s.SkipUnknownAttribute();
			}
		}
		s.CurrAttr = null;
		// DEST is checked only after all attributes are read, so it may appear in any position.
		if (!hasDest)
		{
			throw new XmlScanException(Error.XML_ELEM_MISSING, "SOFTWARE-PACKAGE-STORINGTRANSFER-REFSTRANSFER-REF", s.StartPositionLength);
		}
		bScanEndTag = true;
		// A plain '>' means content follows. Otherwise ScanTagClose decides, and when it returns
		// false no text is read and Value stays null.
		if (s._XmlPtr[s._Curr] == '>')
		{
			s._Curr++;
		}
		else
		{
			bScanEndTag = s.ScanTagClose();
		}
		if (bScanEndTag)
		{
			string leadingText = s.ReadText();
			// The text before and after whatever ReadText stops at is joined, so Value holds the
			// full text up to the end tag. The caller consumes that end tag.
			result.m_Value = leadingText + s.ReadTextToEndTag();
			s.SkipWhitespace();
		}
		else
		{
			s.SkipWhitespace();
		}
		return result;
	}

	public SOFTWARE_PACKAGE_STORINGTRANSFER_REFSTRANSFER_REF()
	{
	}
}
public partial class SOFTWARE_PACKAGE_STORINGTRANSFER_REFS
{
	protected List<SOFTWARE_PACKAGE_STORINGTRANSFER_REFSTRANSFER_REF> m_TRANSFER_REF;

	public List<SOFTWARE_PACKAGE_STORINGTRANSFER_REFSTRANSFER_REF> TRANSFER_REF
	{
		get
		{
			return m_TRANSFER_REF;
		}
		set
		{
			m_TRANSFER_REF = value;
		}
	}

	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		LicenseGuard.Check();
		ToXmlContent(sbXml, sTag);
		sbXml.Append('\r', '\n');
	}

	internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
	{
		// Reserves room only for the opening tag. Each item reserves its own space.
		int size = 5 + sTag.Length;
		sbXml.Reserve((uint)size);
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');
		// A null list produces an empty element, and null entries are skipped.
		if (m_TRANSFER_REF != null)
		{
			foreach (SOFTWARE_PACKAGE_STORINGTRANSFER_REFSTRANSFER_REF item in m_TRANSFER_REF)
			{
				item?.ToXml(sbXml, "TRANSFER-REF", "SOFTWARE-PACKAGE-STORINGTRANSFER-REFSTRANSFER-REF");
			}
		}
		sbXml.AppendEndTag(sTag);
	}

	public static SOFTWARE_PACKAGE_STORINGTRANSFER_REFS FromXml(string sXml)
	{
		LicenseGuard.Check();
		using XmlScanner xmlScanner = new XmlScanner(sXml, "TRANSFER-REFS", false);
		bool bScanEndTag;
		return ReadXml(xmlScanner, out bScanEndTag);
	}

	internal static unsafe SOFTWARE_PACKAGE_STORINGTRANSFER_REFS ReadXml(XmlScanner s, out bool bScanEndTag)
	{
		SOFTWARE_PACKAGE_STORINGTRANSFER_REFS result = new SOFTWARE_PACKAGE_STORINGTRANSFER_REFS();
		// Same close handling as the item. When bScanEndTag is false, the method returns an empty
		// instance and leaves the list null.
		bScanEndTag = true;
		if (s._XmlPtr[s._Curr] == '>')
		{
			s._Curr++;
		}
		else
		{
			bScanEndTag = s.ScanContainerTagClose();
		}
		if (bScanEndTag)
		{
			// Pushes a tag level naming the child being read. It is popped after the loop, so the
			// level stays balanced on a normal exit.
			s._TagLevel++;
			s._TagPath[s._TagLevel] = "TRANSFER-REF";
			while (true)
			{
				s.SkipWhitespace();
				s.EnsureAvailable(14u);
				// Stops at the first sibling that is not a TRANSFER-REF start tag.
				// IsTagNameEnd(13) rejects longer names that share this prefix.
				if (s._XmlPtr[s._Curr] != '<' || s._XmlPtr[s._Curr + 1u] != 'T' || *(long*)(s._XmlPtr + s._Curr + 1u) - 21955327361679444L != 0L || *(long*)(s._XmlPtr + s._Curr + 5u) - 23081244447604819L != 0L || *(long*)(s._XmlPtr + s._Curr + 9u) - 19703544727863341L != 0L || !s.IsTagNameEnd(13u))
				{
					break;
				}
				s._Curr += 13u;
				// The list is created lazily, so a container with no children keeps a null list.
				if (result.m_TRANSFER_REF == null)
				{
					result.m_TRANSFER_REF = new List<SOFTWARE_PACKAGE_STORINGTRANSFER_REFSTRANSFER_REF>();
				}
				// The child reports whether it left a closing tag to consume. When it does, the
				// tag is checked here.
				result.m_TRANSFER_REF.Add(SOFTWARE_PACKAGE_STORINGTRANSFER_REFSTRANSFER_REF.ReadXml(s, out var bChildEndTag));
				if (bChildEndTag)
				{
					s.EnsureAvailable(15u);
					// The closing tag must match exactly, or ThrowEndTagExpected reports it. After
					// the fourteen-character match, any trailing characters up to '>' are skipped.
					if (*(uint*)(s._XmlPtr + s._Curr) != 3080252u || *(long*)(s._XmlPtr + s._Curr + 2u) - 21955327361679444L != 0L || *(long*)(s._XmlPtr + s._Curr + 6u) - 23081244447604819L != 0L || *(long*)(s._XmlPtr + s._Curr + 10u) - 19703544727863341L != 0L)
					{
						s.ThrowEndTagExpected("TRANSFER-REF");
					}
					s._Curr += 14u;
					if (s._XmlPtr[s._Curr] == '>')
					{
						s._Curr++;
					}
					else
					{
						s.SkipToTagEnd();
					}
				}
			}
			if (result.m_TRANSFER_REF != null)
			{
				// Drops spare capacity left by repeated Add calls.
				result.m_TRANSFER_REF.TrimExcess();
			}
			s._TagLevel--;
			s.SkipWhitespace();
		}
		else
		{
			// Leaves this container's own closing tag for the caller, which is signalled through
			// bScanEndTag.
			s.SkipWhitespace();
		}
		return result;
	}

	public SOFTWARE_PACKAGE_STORINGTRANSFER_REFS()
	{
	}
}
