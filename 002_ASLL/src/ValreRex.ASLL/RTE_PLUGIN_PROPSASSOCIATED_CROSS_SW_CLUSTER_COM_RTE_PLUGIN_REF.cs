/*
 * Each of the two classes writes one reference element to an XmlStreamWriter and reads it back
 * from an XmlStreamScanner; the element's text is stored in Value. The classes differ only in the
 * element and type names they use. WriteXml writes a start tag with the DEST, S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, then the escaped Value and an end tag. ToXml adds CRLF
 * after that output. ReadFromScan walks the attributes by comparing raw UTF-16 buffer contents,
 * requires DEST, and rejects any attribute given twice. FromXml wraps ReadFromScan in a scanner
 * built from a string.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RTE_PLUGIN_PROPSASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class RTE_PLUGIN_PROPSASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF : ARRefBase
{
	/// <summary>
	/// Always written as DEST and required when reading, where ReadEnumValue sets it from
	/// EnumTable.EnumStrings.
	/// </summary>
	protected ECUC_CONTAINER_VALUE__SUBTYPES_ENUM m_DEST;
	/// <summary>
	/// Element text content; null writes an empty element body, and it stays null when reading
	/// finds no content to read.
	/// </summary>
	protected string m_Value;

	public ECUC_CONTAINER_VALUE__SUBTYPES_ENUM DEST
	{
		set
		{
			m_DEST = value;
		}
		get
		{
			return m_DEST;
		}
	}

	public string Value
	{
		set
		{
			m_Value = value;
		}
		get
		{
			return m_Value;
		}
	}

	// Writes the fields of this object.
	// sbXml		Stream writer to write the xml into.
	// sTag			The name of the start tag.
	// sType		The expected xsi:type value; if it differs, the type attribute is written.

	public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		RuntimeGuard.Check();

		// WriteXml writes only the element; the CRLF below is added for the top-level ToXml call
		// alone.
		WriteXml(sbXml, sTag, sType);

		sbXml.Write((char)'\r', (char)'\n');
	}

	internal void WriteXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Size estimate passed to WriteBegin. Each fixed term matches an attribute's literal text
		// plus its closing quote: 8 for DEST, 5 each for S and T, 8 for BASE, 19 for
		// BLUEPRINT-VALUE, 9 for INDEX. Each character of an optional value counts 8. The final 62
		// + 12 is the type name's length plus the 12 characters around it in the xsi:type
		// attribute. Example: a 10-character tag with no optional attributes gives 163. Value is
		// not counted.
		int n = 5 + sTag.Length + 8 + 20 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 62 + 12;

		sbXml.WriteBegin((uint)n);

		sbXml.Write('<');

		sbXml.Write(sTag);

		// The xsi:type attribute is emitted only when the caller expects a different type name, so
		// a matching sType keeps the tag shorter.
		if (sType != "RTE-PLUGIN-PROPSASSOCIATED-CROSS-SW-CLUSTER-COM-RTE-PLUGIN-REF")
		{
			sbXml.Write(" xsi:type=\"RTE-PLUGIN-PROPSASSOCIATED-CROSS-SW-CLUSTER-COM-RTE-PLUGIN-REF\"");
		}

		sbXml.Write(" DEST=\"");

		// Only an enum value below 1 is looked up in EnumTable.EnumStrings; any other value leaves
		// DEST as an empty quoted string.
		if ((int)m_DEST < 1)
		{
			sbXml.WriteRaw(EnumTable.EnumStrings[(int)m_DEST]);
		}

		sbXml.Write((char)'\"');

		// Optional attributes are written only when non-null and always in this order; their
		// values go through WriteEscaped, while the DEST text uses WriteRaw.
		if (m_S != null)
		{
			sbXml.Write(" S=\"");
			sbXml.WriteEscaped(m_S);
			sbXml.Write((char)34);
		}

		if (m_T != null)
		{
			sbXml.Write(" T=\"");
			sbXml.WriteEscaped(m_T);
			sbXml.Write((char)34);
		}

		if (m_BASE != null)
		{
			sbXml.Write(" BASE=\"");
			sbXml.WriteEscaped(m_BASE);
			sbXml.Write((char)34);
		}

		if (m_BLUEPRINT_VALUE != null)
		{
			sbXml.Write(" BLUEPRINT-VALUE=\"");
			sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
			sbXml.Write((char)34);
		}

		if (m_INDEX != null)
		{
			sbXml.Write(" INDEX=\"");
			sbXml.WriteEscaped(m_INDEX);
			sbXml.Write((char)34);
		}

		sbXml.Write('>');

		if (m_Value != null)
		{
			sbXml.WriteEscaped(m_Value);
		}

		sbXml.WriteEndTag(sTag);
	}
	public static RTE_PLUGIN_PROPSASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF FromXml(string sXml)
	{
		RuntimeGuard.Check();

		// The scanner is created for the given root element name and disposed by the using block;
		// the end-tag flag from ReadFromScan is discarded.
		using (XmlScan s = new XmlScan(sXml, "ASSOCIATED-CROSS-SW-CLUSTER-COM-RTE-PLUGIN-REF", false))
		{
			bool b;

			return ReadFromScan(s, out b);
		}
	}

	/// <summary>
	/// Reads one start tag's attributes, then its content, from the scanner's current position,
	/// returning the new object. bScanEndTag reports whether content was read.
	/// </summary>
	internal static unsafe RTE_PLUGIN_PROPSASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF ReadFromScan(XmlScan s, out bool bScanEndTag)
	{
		RTE_PLUGIN_PROPSASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF o = new RTE_PLUGIN_PROPSASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF();

		// Per-attribute flags that turn a second occurrence into a DuplicateAttribute error and
		// let DEST be checked as mandatory after the loop.
		bool gDEST = false,
		     gS = false,
		     gT = false,
		     gBASE = false,
		     gBLUEPRINTVALUE = false,
		     gINDEX = false;

		while (true)
		{
			s.SkipWhitespace();

			// Sixteen characters is the widest span any comparison below reads: four 64-bit words
			// of two-byte characters for BLUEPRINT-VALUE.
			s.FetchChunk(16);

			// CurrentAttribute is set before each test, so it names the attribute being tried when
			// a read step fails.
			s.CurrentAttribute = "DEST";

			// A cheap test on the second character screens out most names before the full
			// comparison. Offsets are in characters, multiplied by 2 for bytes.
			if (*(ushort*)((byte*)s.Buffer + (s.Position + 1u) * 2ul) == 69)
			{
				// Subtracting the packed constants and OR-ing the differences gives zero only if
				// all compared characters match. That checks the name and the following '=' in one
				// branch.
				if ((*(long*)((byte*)s.Buffer + s.Position * 2ul) - 23644254530502724 | (long)*(ushort*)((byte*)s.Buffer + (s.Position + 4u) * 2ul) - '=') == 0)
				{
					// Skips the name and its '=' (5 characters) so ReadEnumValue starts at the
					// value.
					s.Position += 5;

					if (gDEST)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
					}

					o.m_DEST = (ECUC_CONTAINER_VALUE__SUBTYPES_ENUM)s.ReadEnumValue(EnumTable.EnumStrings);

					gDEST = true;

					continue;
				}
			}

			s.CurrentAttribute = "S";

			// A single 32-bit read compares both the one-letter name and the character after it;
			// on a match the position moves past those 2 characters.
			if (*(uint*)((byte*)s.Buffer + s.Position * 2ul) == 3997779)
			{
				s.Position += 2;

				if (gS)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
				}

				o.m_S = s.ReadAttributeValue();

				gS = true;

				continue;
			}

			s.CurrentAttribute = "T";

			if (*(uint*)((byte*)s.Buffer + s.Position * 2ul) == 3997780)
			{
				s.Position += 2;

				if (gT)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
				}

				o.m_T = s.ReadAttributeValue();

				gT = true;

				continue;
			}

			s.CurrentAttribute = "BASE";

			if (*(ushort*)((byte*)s.Buffer + (s.Position + 1u) * 2ul) == 65)
			{
				if ((*(long*)((byte*)s.Buffer + s.Position * 2ul) - 19422129879580738 | (long)*(ushort*)((byte*)s.Buffer + (s.Position + 4u) * 2ul) - '=') == 0)
				{
					s.Position += 5;

					if (gBASE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
					}

					o.m_BASE = s.ReadAttributeValue();

					gBASE = true;

					continue;
				}
			}

			s.CurrentAttribute = "BLUEPRINT-VALUE";

			if (*(ushort*)((byte*)s.Buffer + (s.Position + 1u) * 2ul) == 76)
			{
				// Four 64-bit reads cover all 16 characters of the name and its '='; the position
				// then advances by 16.
				if ((*(long*)((byte*)s.Buffer + s.Position * 2ul) - 19422138470236226 | *(long*)((byte*)s.Buffer + (s.Position + 4u) * 2ul) - 21955361721417808 | *(long*)((byte*)s.Buffer + (s.Position + 8u) * 2ul) - 18296242856329300 | *(long*)((byte*)s.Buffer + (s.Position + 12u) * 2ul) - 17170269937664076) == 0)
				{
					s.Position += 16;

					if (gBLUEPRINTVALUE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
					}

					o.m_BLUEPRINT_VALUE = s.ReadAttributeValue();

					gBLUEPRINTVALUE = true;

					continue;
				}
			}

			s.CurrentAttribute = "INDEX";

			if (*(ushort*)((byte*)s.Buffer + (s.Position + 1u) * 2ul) == 78)
			{
				// One 64-bit and one 32-bit read cover the 6 characters of the name and its '='.
				if ((*(long*)((byte*)s.Buffer + s.Position * 2ul) - 19422065455923273 | *(uint*)((byte*)s.Buffer + (s.Position + 4u) * 2ul) - 3997784) == 0)
				{
					s.Position += 6;

					if (gINDEX)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
					}

					o.m_INDEX = s.ReadAttributeValue();

					gINDEX = true;

					continue;
				}
			}

			// Ends the loop when the scanner sits on '>' or on the pair '/>', which are character
			// codes 62 and 47.
			if (*(ushort*)((byte*)s.Buffer + s.Position * 2ul) == 62 || (*(ushort*)((byte*)s.Buffer + s.Position * 2ul) == 47 && *(ushort*)((byte*)s.Buffer + (s.Position + 1u) * 2ul) == 62))
			{
				break;
			}

			// Any other attribute is skipped without error and the loop tries again from its end.
			s.SkipUnknownAttribute();
		}

		s.CurrentAttribute = null;

		// DEST is the only mandatory attribute; the error carries this element's type name.
		if (!gDEST)
		{
			throw new XmlScanException(Error.MissingElement, "RTE-PLUGIN-PROPSASSOCIATED-CROSS-SW-CLUSTER-COM-RTE-PLUGIN-REF", s.Location);
		}

		bScanEndTag = true;

		// When the tag ends with '>', content follows at once. Otherwise ScanBeyondTagTerm decides
		// whether there is content to read.
		if (*(ushort*)((byte*)s.Buffer + s.Position * 2ul) == 62)
		{
			s.Position += 1;
		}
		else
		{
			bScanEndTag = s.ScanBeyondTagTerm();
		}

		if (bScanEndTag)
		{
			// Value joins any partial string already held by the scanner with the content read
			// after it.
			string s1 = s.GetPartialString();

			o.m_Value = s1 + s.ReadContent();

			s.SkipWhitespace();
		}
		else
		{
			s.SkipWhitespace();
		}

		return o;
	}
}

public partial class RTE_PLUGIN_PROPSASSOCIATED_RTE_PLUGIN_REF : ARRefBase
{
	/// <summary>
	/// Same role as in the class above: written as DEST and required when reading.
	/// </summary>
	protected ECUC_CONTAINER_VALUE__SUBTYPES_ENUM m_DEST;
	protected string m_Value;

	public ECUC_CONTAINER_VALUE__SUBTYPES_ENUM DEST
	{
		set
		{
			m_DEST = value;
		}
		get
		{
			return m_DEST;
		}
	}

	public string Value
	{
		set
		{
			m_Value = value;
		}
		get
		{
			return m_Value;
		}
	}

	// Writes the fields of this object.
	// sbXml		Stream writer to write the xml into.
	// sTag			The name of the start tag.
	// sType		The expected xsi:type value; if it differs, the type attribute is written.

	public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		RuntimeGuard.Check();

		WriteXml(sbXml, sTag, sType);

		sbXml.Write((char)'\r', (char)'\n');
	}

	internal void WriteXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Same layout as the estimate above, but the 41 here is the length of this class's shorter
		// type name.
		int n = 5 + sTag.Length + 8 + 20 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 41 + 12;

		sbXml.WriteBegin((uint)n);

		sbXml.Write('<');

		sbXml.Write(sTag);

		// This class's own type name decides whether xsi:type is written.
		if (sType != "RTE-PLUGIN-PROPSASSOCIATED-RTE-PLUGIN-REF")
		{
			sbXml.Write(" xsi:type=\"RTE-PLUGIN-PROPSASSOCIATED-RTE-PLUGIN-REF\"");
		}

		sbXml.Write(" DEST=\"");

		if ((int)m_DEST < 1)
		{
			sbXml.WriteRaw(EnumTable.EnumStrings[(int)m_DEST]);
		}

		sbXml.Write((char)'\"');

		if (m_S != null)
		{
			sbXml.Write(" S=\"");
			sbXml.WriteEscaped(m_S);
			sbXml.Write((char)34);
		}

		if (m_T != null)
		{
			sbXml.Write(" T=\"");
			sbXml.WriteEscaped(m_T);
			sbXml.Write((char)34);
		}

		if (m_BASE != null)
		{
			sbXml.Write(" BASE=\"");
			sbXml.WriteEscaped(m_BASE);
			sbXml.Write((char)34);
		}

		if (m_BLUEPRINT_VALUE != null)
		{
			sbXml.Write(" BLUEPRINT-VALUE=\"");
			sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
			sbXml.Write((char)34);
		}

		if (m_INDEX != null)
		{
			sbXml.Write(" INDEX=\"");
			sbXml.WriteEscaped(m_INDEX);
			sbXml.Write((char)34);
		}

		sbXml.Write('>');

		if (m_Value != null)
		{
			sbXml.WriteEscaped(m_Value);
		}

		sbXml.WriteEndTag(sTag);
	}
	public static RTE_PLUGIN_PROPSASSOCIATED_RTE_PLUGIN_REF FromXml(string sXml)
	{
		RuntimeGuard.Check();

		// Same reading path as above, with this class's root element name.
		using (XmlScan s = new XmlScan(sXml, "ASSOCIATED-RTE-PLUGIN-REF", false))
		{
			bool b;

			return ReadFromScan(s, out b);
		}
	}

	/// <summary>
	/// Same attribute matching, duplicate checks and content handling as the first class. Only the
	/// type name in the missing-DEST error differs.
	/// </summary>
	internal static unsafe RTE_PLUGIN_PROPSASSOCIATED_RTE_PLUGIN_REF ReadFromScan(XmlScan s, out bool bScanEndTag)
	{
		RTE_PLUGIN_PROPSASSOCIATED_RTE_PLUGIN_REF o = new RTE_PLUGIN_PROPSASSOCIATED_RTE_PLUGIN_REF();

		bool gDEST = false,
		     gS = false,
		     gT = false,
		     gBASE = false,
		     gBLUEPRINTVALUE = false,
		     gINDEX = false;

		while (true)
		{
			s.SkipWhitespace();

			s.FetchChunk(16);

			s.CurrentAttribute = "DEST";

			if (*(ushort*)((byte*)s.Buffer + (s.Position + 1u) * 2ul) == 69)
			{
				if ((*(long*)((byte*)s.Buffer + s.Position * 2ul) - 23644254530502724 | (long)*(ushort*)((byte*)s.Buffer + (s.Position + 4u) * 2ul) - '=') == 0)
				{
					s.Position += 5;

					if (gDEST)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
					}

					o.m_DEST = (ECUC_CONTAINER_VALUE__SUBTYPES_ENUM)s.ReadEnumValue(EnumTable.EnumStrings);

					gDEST = true;

					continue;
				}
			}

			s.CurrentAttribute = "S";

			if (*(uint*)((byte*)s.Buffer + s.Position * 2ul) == 3997779)
			{
				s.Position += 2;

				if (gS)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
				}

				o.m_S = s.ReadAttributeValue();

				gS = true;

				continue;
			}

			s.CurrentAttribute = "T";

			if (*(uint*)((byte*)s.Buffer + s.Position * 2ul) == 3997780)
			{
				s.Position += 2;

				if (gT)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
				}

				o.m_T = s.ReadAttributeValue();

				gT = true;

				continue;
			}

			s.CurrentAttribute = "BASE";

			if (*(ushort*)((byte*)s.Buffer + (s.Position + 1u) * 2ul) == 65)
			{
				if ((*(long*)((byte*)s.Buffer + s.Position * 2ul) - 19422129879580738 | (long)*(ushort*)((byte*)s.Buffer + (s.Position + 4u) * 2ul) - '=') == 0)
				{
					s.Position += 5;

					if (gBASE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
					}

					o.m_BASE = s.ReadAttributeValue();

					gBASE = true;

					continue;
				}
			}

			s.CurrentAttribute = "BLUEPRINT-VALUE";

			if (*(ushort*)((byte*)s.Buffer + (s.Position + 1u) * 2ul) == 76)
			{
				if ((*(long*)((byte*)s.Buffer + s.Position * 2ul) - 19422138470236226 | *(long*)((byte*)s.Buffer + (s.Position + 4u) * 2ul) - 21955361721417808 | *(long*)((byte*)s.Buffer + (s.Position + 8u) * 2ul) - 18296242856329300 | *(long*)((byte*)s.Buffer + (s.Position + 12u) * 2ul) - 17170269937664076) == 0)
				{
					s.Position += 16;

					if (gBLUEPRINTVALUE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
					}

					o.m_BLUEPRINT_VALUE = s.ReadAttributeValue();

					gBLUEPRINTVALUE = true;

					continue;
				}
			}

			s.CurrentAttribute = "INDEX";

			if (*(ushort*)((byte*)s.Buffer + (s.Position + 1u) * 2ul) == 78)
			{
				if ((*(long*)((byte*)s.Buffer + s.Position * 2ul) - 19422065455923273 | *(uint*)((byte*)s.Buffer + (s.Position + 4u) * 2ul) - 3997784) == 0)
				{
					s.Position += 6;

					if (gINDEX)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
					}

					o.m_INDEX = s.ReadAttributeValue();

					gINDEX = true;

					continue;
				}
			}

			if (*(ushort*)((byte*)s.Buffer + s.Position * 2ul) == 62 || (*(ushort*)((byte*)s.Buffer + s.Position * 2ul) == 47 && *(ushort*)((byte*)s.Buffer + (s.Position + 1u) * 2ul) == 62))
			{
				break;
			}

			s.SkipUnknownAttribute();
		}

		s.CurrentAttribute = null;

		// A missing DEST reports this class's type name.
		if (!gDEST)
		{
			throw new XmlScanException(Error.MissingElement, "RTE-PLUGIN-PROPSASSOCIATED-RTE-PLUGIN-REF", s.Location);
		}

		bScanEndTag = true;

		if (*(ushort*)((byte*)s.Buffer + s.Position * 2ul) == 62)
		{
			s.Position += 1;
		}
		else
		{
			bScanEndTag = s.ScanBeyondTagTerm();
		}

		if (bScanEndTag)
		{
			string s1 = s.GetPartialString();

			o.m_Value = s1 + s.ReadContent();

			s.SkipWhitespace();
		}
		else
		{
			s.SkipWhitespace();
		}

		return o;
	}
}
}
