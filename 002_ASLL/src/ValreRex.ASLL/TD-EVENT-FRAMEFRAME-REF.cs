/*
 * Writes and reads one XML element whose DEST attribute is an enumeration value and whose text
 * content is kept in Value, along with the optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes. WriteXml builds the element into an XmlStreamWriter, and ToXml adds a line break
 * after it. FromXml opens a scanner on a string and hands it to FromScanner. FromScanner matches
 * attributes by comparing raw characters in the scanner buffer, then reads the element text. Both
 * directions use the same EnumStrings.FrameSubtypes table, so DEST text round-trips through the
 * enum index.
 */
using ValreRex.Xml.Dialects.File_TD_EVENT_FRAMEFRAME_REF;
namespace ValreRex.ASLL;

using System;
using ValreRex.Xml.Helper;

public partial class TD_EVENT_FRAMEFRAME_REF : ARRefBase
{
	/// <summary>
	/// Written as the FrameSubtypes entry at this index, and only for values below 12; any other
	/// value gives an empty DEST="" attribute.
	/// </summary>
	protected FRAME__SUBTYPES_ENUM m_DEST;

	/// <summary>
	/// Holds the element text; null writes nothing between the tags, and FromScanner leaves it null
	/// for a self-closing element.
	/// </summary>
	protected string m_Value;

	public FRAME__SUBTYPES_ENUM DEST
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
	/// WriteXml on its own stops right after the end tag; ToXml adds the CR LF pair after it.
	/// </summary>
	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		RuntimeGuard.Check();
		WriteXml(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}

	internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Estimates the buffer size before any appends. The fixed numbers add to 130 plus
		// sTag.Length, and each non-null optional attribute adds 8 per character; for example,
		// "FRAME-REF" with no optional attributes gives 139.
		int capacity = 5 + sTag.Length + 8 + 27 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 23 + 12;
		sbXml.EnsureCapacity((uint)capacity);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// The xsi:type attribute appears only when the caller's expected type name differs from
		// this element's own type.
		if (sType != "TD-EVENT-FRAMEFRAME-REF")
		{
			sbXml.Append(" xsi:type=\"TD-EVENT-FRAMEFRAME-REF\"");
		}
		sbXml.Append(" DEST=\"");
		if ((int)m_DEST < 12)
		{
			sbXml.AppendRaw(EnumStrings.FrameSubtypes[(int)m_DEST]);
		}
		sbXml.Append('"');
		// Each optional attribute is written only when its field is non-null, in the fixed order
		// S, T, BASE, BLUEPRINT-VALUE, INDEX, with its value escaped.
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

	/// <summary>
	/// The scanner is disposed when parsing returns or throws; the end-tag flag from FromScanner is
	/// discarded here.
	/// </summary>
	public static TD_EVENT_FRAMEFRAME_REF FromXml(string sXml)
	{
		RuntimeGuard.Check();
		using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "FRAME-REF", false))
		{
			bool bScanEndTag;
			return FromScanner(scanner, out bScanEndTag);
		}
	}

	/// <summary>
	/// Parses the attribute list of a start tag, requires DEST, then reads the text content;
	/// bScanEndTag reports whether content was read.
	/// </summary>
	internal static unsafe TD_EVENT_FRAMEFRAME_REF FromScanner(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
	{
		TD_EVENT_FRAMEFRAME_REF item = new TD_EVENT_FRAMEFRAME_REF();
		bool bDest = false;
		bool bS = false;
		bool bT = false;
		bool bBase = false;
		bool bBlueprintValue = false;
		bool bIndex = false;
		// Each pass tests the attribute names in a fixed order. A match reads that attribute;
		// otherwise the loop either stops at the end of the start tag or skips an attribute it
		// does not know.
		while (true)
		{
			scanner.SkipWhitespace();
			// The longest name test reads p[0] through p[15], so 16 characters must be available
			// before any test runs.
			scanner.EnsureCapacity(16u);
			char* p = (char*)scanner.Buffer + scanner.Position;
			scanner.CurrentAttribute = "DEST";
			// A single-character pre-check comes first, then the differences of whole 64-bit words
			// and of p[4] against '=' are ORed together, which gives zero only when every compared
			// part matches.
			if (p[1] == 'E' && ((*(long*)p - 23644254530502724L) | (long)(uint)(p[4] - '=')) == 0L)
			{
				// Advances past the four name characters plus one more character, as the test
				// above checks.
				scanner.Position += 5u;
				// A second DEST in the same tag is rejected instead of overwriting the first.
				if (bDest)
				{
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "DEST", scanner.Location);
				}
				// Uses the same table as WriteXml, so the stored enum is the index of the matched
				// string.
				item.m_DEST = (FRAME__SUBTYPES_ENUM)scanner.ReadEnumAttribute(EnumStrings.FrameSubtypes);
				bDest = true;
			}
			else
			{
				scanner.CurrentAttribute = "S";
				// Compares two characters at once as one 32-bit word, then advances 2.
				if (*(uint*)p == 3997779u)
				{
					scanner.Position += 2u;
					if (bS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "S", scanner.Location);
					}
					item.m_S = scanner.ReadAttributeValue();
					bS = true;
				}
				else
				{
					scanner.CurrentAttribute = "T";
					if (*(uint*)p == 3997780u)
					{
						scanner.Position += 2u;
						if (bT)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "T", scanner.Location);
						}
						item.m_T = scanner.ReadAttributeValue();
						bT = true;
					}
					else
					{
						scanner.CurrentAttribute = "BASE";
						if (p[1] == 'A' && ((*(long*)p - 19422129879580738L) | (long)(uint)(p[4] - '=')) == 0L)
						{
							scanner.Position += 5u;
							if (bBase)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "BASE", scanner.Location);
							}
							item.m_BASE = scanner.ReadAttributeValue();
							bBase = true;
						}
						else
						{
							scanner.CurrentAttribute = "BLUEPRINT-VALUE";
							// Compares 16 characters as four 64-bit words, so the position moves
							// by 16.
							if (p[1] == 'L' && ((*(long*)p - 19422138470236226L) | (*(long*)(p + 4) - 21955361721417808L) | (*(long*)(p + 8) - 18296242856329300L) | (*(long*)(p + 12) - 17170269937664076L)) == 0L)
							{
								scanner.Position += 16u;
								if (bBlueprintValue)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "BLUEPRINT-VALUE", scanner.Location);
								}
								item.m_BLUEPRINT_VALUE = scanner.ReadAttributeValue();
								bBlueprintValue = true;
							}
							else
							{
								scanner.CurrentAttribute = "INDEX";
								if (p[1] == 'N' && ((*(long*)p - 19422065455923273L) | (long)(*(uint*)(p + 4) - 3997784u)) == 0L)
								{
									scanner.Position += 6u;
									if (bIndex)
									{
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "INDEX", scanner.Location);
									}
									item.m_INDEX = scanner.ReadAttributeValue();
									bIndex = true;
								}
								else
								{
									// Only '>' or "/>" ends the loop; anything else unmatched is
									// skipped, so unknown attributes are ignored.
									if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
									{
										break;
									}
									scanner.SkipUnknownAttribute();
								}
							}
						}
					}
				}
			}
		}
		scanner.CurrentAttribute = null;
		// DEST is the only required attribute; the error names the element type rather than the
		// attribute.
		if (!bDest)
		{
			throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute, "TD-EVENT-FRAMEFRAME-REF", scanner.Location);
		}
		bScanEndTag = true;
		// A plain '>' means content follows; otherwise ReadTagClose decides, and for a
		// self-closing tag no text is read.
		if (((char*)scanner.Buffer)[scanner.Position] == '>')
		{
			scanner.Position++;
		}
		else
		{
			bScanEndTag = scanner.ReadTagClose();
		}
		if (bScanEndTag)
		{
			string text = scanner.ReadText();
			// The text is built from two scanner reads joined together, so m_Value holds both
			// parts.
			item.m_Value = text + scanner.ReadTextToEndTag();
			scanner.SkipWhitespace();
		}
		else
		{
			scanner.SkipWhitespace();
		}
		return item;
	}
}
