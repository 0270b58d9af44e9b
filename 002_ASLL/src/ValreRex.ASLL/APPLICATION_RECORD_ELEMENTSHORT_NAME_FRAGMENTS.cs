/*
 * Serializes and parses two XML element types: a container holding a list of SHORT-NAME-FRAGMENT
 * children, and a reference element with a mandatory DEST enum attribute, several optional string
 * attributes and a text value. ToXml calls WriteXml and then appends CRLF, and WriteXml reserves
 * an estimated byte count on the XmlStreamWriter before it appends. FromXml opens a scan session
 * over the string and calls ReadXml, which reads the session's UTF-16 buffer through pointers at
 * the current offset and advances that offset as it consumes text. The container's reader hands
 * each child to SHORT_NAME_FRAGMENT.ReadXml on the same session, so the offset and the
 * expected-tag stack carry across the nested calls.
 */
using ScanSession = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_RECORD_ELEMENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

public partial class APPLICATION_RECORD_ELEMENTSHORT_NAME_FRAGMENTS
{
	/// <summary>
	/// Null until a first child is read or a list is assigned; WriteXml treats null as having no
	/// children and writes only the start and end tags.
	/// </summary>
	protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

	public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
	{
		get
		{
			return m_SHORT_NAME_FRAGMENT;
		}
		set
		{
			m_SHORT_NAME_FRAGMENT = value;
		}
	}

	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		WriteXml(sbXml, sTag);
		sbXml.Append('\r', '\n');
	}

	internal void WriteXml(XmlStreamWriter sbXml, string sTag)
	{
		// Reserves a fixed 5 plus the tag length, so a 20-character tag reserves 25; the children
		// are not counted here.
		int iNeededBytes = 5 + sTag.Length;
		sbXml.IncreaseEstimatedNeededBytes((uint)iNeededBytes);
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');
		if (m_SHORT_NAME_FRAGMENT != null)
		{
			List<SHORT_NAME_FRAGMENT>.Enumerator enumerator = m_SHORT_NAME_FRAGMENT.GetEnumerator();
			while (enumerator.MoveNext())
			{
				SHORT_NAME_FRAGMENT fragment = enumerator.Current;
				// Null entries are skipped, so only non-null fragments are written, each with both
				// tag and type passed as SHORT-NAME-FRAGMENT.
				if (fragment != null)
				{
					fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
		}
		sbXml.AppendEndTag(sTag);
	}

	/// <summary>
	/// The end-tag flag is discarded, and the session is disposed when the method returns.
	/// </summary>
	public static APPLICATION_RECORD_ELEMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
	{
		using ScanSession scanSession = new ScanSession(sXml, "SHORT-NAME-FRAGMENTS", false);
		return ReadXml(scanSession, out var _);
	}

	internal unsafe static APPLICATION_RECORD_ELEMENTSHORT_NAME_FRAGMENTS ReadXml(ScanSession s, out bool bScanEndTag)
	{
		APPLICATION_RECORD_ELEMENTSHORT_NAME_FRAGMENTS result = new APPLICATION_RECORD_ELEMENTSHORT_NAME_FRAGMENTS();
		bScanEndTag = true;
		// A '>' here means the start tag closes at once; otherwise the result of MoveToTagEnd
		// decides whether children and an end tag are scanned at all.
		if (*(char*)((byte*)s.m_pchSource + (nint)s.m_iOffset * 2L) == '>')
		{
			s.m_iOffset++;
		}
		else
		{
			bScanEndTag = s.MoveToTagEnd();
		}
		if (bScanEndTag)
		{
			// Pushes the expected child name for this depth; it is popped after the loop, so the
			// push and the pop must stay paired.
			s.m_iMaxTag++;
			s.m_TagExpected[s.m_iMaxTag] = "SHORT-NAME-FRAGMENT";
			while (true)
			{
				s.MoveToNextTag();
				s.IncreaseScanNeededBytes(21);
				// Leaves the loop unless the tag starts with '<' and 'S' and the packed character
				// groups at offsets 1 to 19 match their constants, and DoCheckLen(20) succeeds;
				// subtracting each expected value and OR-ing the differences lets one zero test
				// reject any mismatch, so any other tag ends the child list.
				if (*(char*)((byte*)s.m_pchSource + (nint)s.m_iOffset * 2L) != '<' || *(char*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 1) * 2L) != 'S' || (*(long*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 1) * 2L) - 23081287397408851L | *(long*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 5) * 2L) - 18296208496590932L | *(long*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 9) * 2L) - 19703441647796301L | *(long*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 13) * 2L) - 21673878153658450L | (long)(*(uint*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 17) * 2L) - 5111877u) | (long)(*(char*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 19) * 2L) - 'T')) != 0L || !s.DoCheckLen(20u))
				{
					break;
				}
				// Skips the '<' and the 19 matched characters, so the child reader starts just
				// after the tag name.
				s.m_iOffset += 20u;
				// The list is created lazily, so an element with no children keeps a null list.
				if (result.m_SHORT_NAME_FRAGMENT == null)
				{
					result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
				}
				result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bool bFragmentEndTag));
				// When the child had content, its end tag is checked here: a uint, four longs, a
				// uint and a char cover 21 characters from the offset, and any difference goes to
				// the end-tag error.
				if (bFragmentEndTag)
				{
					s.IncreaseScanNeededBytes(22);
					if (((long)(*(uint*)((byte*)s.m_pchSource + (nint)s.m_iOffset * 2L) - 3080252u) | *(long*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 2) * 2L) - 23081287397408851L | *(long*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 6) * 2L) - 18296208496590932L | *(long*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 10) * 2L) - 19703441647796301L | *(long*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 14) * 2L) - 21673878153658450L | (long)(*(uint*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 18) * 2L) - 5111877u) | (long)(*(char*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 20) * 2L) - 'T')) != 0L)
					{
						s.ScanException_EndTagEitherEmptyOrWrong("SHORT-NAME-FRAGMENT");
					}
					s.m_iOffset += 21u;
					// Only '>' may follow the end-tag name; any other character goes to the
					// reserved-character error.
					if (*(char*)((byte*)s.m_pchSource + (nint)s.m_iOffset * 2L) == '>')
					{
						s.m_iOffset++;
					}
					else
					{
						s.ScanException_SGMLReservedCharacterNotAllowed();
					}
				}
			}
			if (result.m_SHORT_NAME_FRAGMENT != null)
			{
				// Drops the spare capacity left over from list growth once all children are read.
				result.m_SHORT_NAME_FRAGMENT.TrimExcess();
			}
			// Pops the expected-tag entry pushed before the loop, then moves on to the next tag.
			s.m_iMaxTag--;
			s.MoveToNextTag();
		}
		else
		{
			s.MoveToNextTag();
		}
		return result;
	}
}

public partial class APPLICATION_RECORD_ELEMENTTYPE_TREF : ARRefBase
{
	/// <summary>
	/// Mandatory on read: ReadXml throws MandatoryAttributeMissing when it is absent.
	/// </summary>
	protected APPLICATION_DATA_TYPE__SUBTYPES_ENUM m_DEST;

	protected string m_Value;

	public APPLICATION_DATA_TYPE__SUBTYPES_ENUM DEST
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
		WriteXml(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}

	internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Adds fixed allowances for the delimiters and attribute names to the tag length, plus 8
		// per character of each optional attribute that is present; m_Value is not counted.
		// Example: a 9-character tag with every optional attribute null gives
		// 5+9+8+31+5+5+8+19+9+35+12 = 146.
		int iNeededBytes = 5 + sTag.Length + 8 + 31 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 35 + 12;
		sbXml.IncreaseEstimatedNeededBytes((uint)iNeededBytes);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is written only when the caller's expected type name differs from this
		// element's own.
		if (sType != "APPLICATION-RECORD-ELEMENTTYPE-TREF")
		{
			sbXml.Append(" xsi:type=\"APPLICATION-RECORD-ELEMENTTYPE-TREF\"");
		}
		sbXml.Append(" DEST=\"");
		// Enum values of 7 or more are not looked up, so DEST is written as an empty string.
		if ((int)m_DEST < 7)
		{
			sbXml.AppendUnescaped(EnumNameTables.DataTypeSubtypes[(int)m_DEST]);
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
		// A null Value writes an empty body; the attribute values and the text are escaped, but
		// the DEST name from the table is appended unescaped.
		if (m_Value != null)
		{
			sbXml.AppendEscaped(m_Value);
		}
		sbXml.AppendEndTag(sTag);
	}

	public static APPLICATION_RECORD_ELEMENTTYPE_TREF FromXml(string sXml)
	{
		using ScanSession scanSession = new ScanSession(sXml, "TYPE-TREF", false);
		return ReadXml(scanSession, out var _);
	}

	internal unsafe static APPLICATION_RECORD_ELEMENTTYPE_TREF ReadXml(ScanSession s, out bool bScanEndTag)
	{
		APPLICATION_RECORD_ELEMENTTYPE_TREF result = new APPLICATION_RECORD_ELEMENTTYPE_TREF();
		// Each flag detects a repeated attribute, which throws DuplicateAttribute; bDestFound is
		// also checked after the loop because DEST is required.
		bool bDestFound = false;
		bool bSFound = false;
		bool bTFound = false;
		bool bBaseFound = false;
		bool bBlueprintValueFound = false;
		bool bIndexFound = false;
		while (true)
		{
			s.MoveToNextTag();
			s.IncreaseScanNeededBytes(16);
			// m_tagAttrib is set before each test so the session holds the name of the attribute
			// being tried; it is cleared after the loop.
			s.m_tagAttrib = "DEST";
			// Testing one character first rejects most non-matches before the wider packed compare
			// of five characters (a long plus a short); on a match the offset skips those five.
			if (*(char*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 1) * 2L) == 'E' && (*(long*)((byte*)s.m_pchSource + (nint)s.m_iOffset * 2L) - 23644254530502724L | (*(short*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 4) * 2L) - 61)) == 0L)
			{
				s.m_iOffset += 5u;
				if (bDestFound)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.m_iErrorOffset);
				}
				// ScanEnum is given the same name table that WriteXml uses for output.
				result.m_DEST = (APPLICATION_DATA_TYPE__SUBTYPES_ENUM)s.ScanEnum(EnumNameTables.DataTypeSubtypes);
				bDestFound = true;
				continue;
			}
			s.m_tagAttrib = "S";
			// A two-character prefix fits in one int, so a single compare tests it, and the offset
			// then skips both characters.
			if (*(int*)((byte*)s.m_pchSource + (nint)s.m_iOffset * 2L) == 3997779)
			{
				s.m_iOffset += 2u;
				if (bSFound)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_iErrorOffset);
				}
				result.m_S = s.ScanAttrValueEscaped();
				bSFound = true;
				continue;
			}
			s.m_tagAttrib = "T";
			if (*(int*)((byte*)s.m_pchSource + (nint)s.m_iOffset * 2L) == 3997780)
			{
				s.m_iOffset += 2u;
				if (bTFound)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_iErrorOffset);
				}
				result.m_T = s.ScanAttrValueEscaped();
				bTFound = true;
				continue;
			}
			s.m_tagAttrib = "BASE";
			if (*(char*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 1) * 2L) == 'A' && (*(long*)((byte*)s.m_pchSource + (nint)s.m_iOffset * 2L) - 19422129879580738L | (*(short*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 4) * 2L) - 61)) == 0L)
			{
				s.m_iOffset += 5u;
				if (bBaseFound)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.m_iErrorOffset);
				}
				result.m_BASE = s.ScanAttrValueEscaped();
				bBaseFound = true;
				continue;
			}
			s.m_tagAttrib = "BLUEPRINT-VALUE";
			// Sixteen characters are compared as four longs and then skipped.
			if (*(char*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 1) * 2L) == 'L' && (*(long*)((byte*)s.m_pchSource + (nint)s.m_iOffset * 2L) - 19422138470236226L | *(long*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 4) * 2L) - 21955361721417808L | *(long*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 8) * 2L) - 18296242856329300L | *(long*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 12) * 2L) - 17170269937664076L) == 0L)
			{
				s.m_iOffset += 16u;
				if (bBlueprintValueFound)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.m_iErrorOffset);
				}
				result.m_BLUEPRINT_VALUE = s.ScanAttrValueEscaped();
				bBlueprintValueFound = true;
				continue;
			}
			s.m_tagAttrib = "INDEX";
			// Six characters are compared as a long of four plus a uint of two.
			if (*(char*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 1) * 2L) == 'N' && (*(long*)((byte*)s.m_pchSource + (nint)s.m_iOffset * 2L) - 19422065455923273L | (*(uint*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 4) * 2L) - 3997784u)) == 0L)
			{
				s.m_iOffset += 6u;
				if (bIndexFound)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.m_iErrorOffset);
				}
				result.m_INDEX = s.ScanAttrValueEscaped();
				bIndexFound = true;
				continue;
			}
			// Stops at '>' or '/>'; any other text where an attribute name is expected goes to
			// ScanException_AttributeNameExpected.
			if (*(char*)((byte*)s.m_pchSource + (nint)s.m_iOffset * 2L) == '>' || (*(char*)((byte*)s.m_pchSource + (nint)s.m_iOffset * 2L) == '/' && *(char*)((byte*)s.m_pchSource + (nint)(s.m_iOffset + 1) * 2L) == '>'))
			{
				break;
			}
			s.ScanException_AttributeNameExpected();
		}
		s.m_tagAttrib = null;
		if (!bDestFound)
		{
			throw new XmlScanException(Error.MandatoryAttributeMissing, "APPLICATION-RECORD-ELEMENTTYPE-TREF", s.m_iErrorOffset);
		}
		bScanEndTag = true;
		// '>' means content follows; otherwise AttrListEndFound decides, and a false result leaves
		// Value null.
		if (*(char*)((byte*)s.m_pchSource + (nint)s.m_iOffset * 2L) == '>')
		{
			s.m_iOffset++;
		}
		else
		{
			bScanEndTag = s.AttrListEndFound();
		}
		if (bScanEndTag)
		{
			// Value joins the result of ScanTopElementName and the result of ReadTextElementValue,
			// in that order.
			string sElementName = s.ScanTopElementName();
			result.m_Value = sElementName + s.ReadTextElementValue();
			s.MoveToNextTag();
		}
		else
		{
			s.MoveToNextTag();
		}
		return result;
	}
}
