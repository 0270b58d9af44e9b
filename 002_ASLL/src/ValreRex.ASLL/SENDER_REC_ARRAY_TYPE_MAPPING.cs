/*
 * Reads and writes the XML form of a SENDER-REC-ARRAY-TYPE-MAPPING element, which has optional S
 * and T attributes and up to three optional child elements. _ToXml appends the start tag, the
 * attributes and whichever children are set to an XmlStreamWriter, always in one fixed order, and
 * ToXml adds a line break after it. FromXml wraps a string in an XmlStreamScanner and calls
 * _FromXml. _FromXml walks the scanner's buffer by index, reads the attributes in a loop, and then
 * looks for each child once, in the same order the writer uses. Children are parsed by their own
 * types' scan methods, which share the scanner's position and its tag-history stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_REC_ARRAY_TYPE_MAPPING;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
public partial class SENDER_REC_ARRAY_TYPE_MAPPING : ARObjectBase
{
/// <summary>
/// These children are optional. A null field is skipped by _ToXml, and a field stays null when
/// _FromXml finds no matching child at its turn.
/// </summary>
protected SENDER_REC_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS m_ARRAY_ELEMENT_MAPPINGS;
protected TEXT_TABLE_MAPPING m_SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING;
protected TEXT_TABLE_MAPPING m_SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING;

public	 SENDER_REC_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS ARRAY_ELEMENT_MAPPINGS
{
	get
	{
		return m_ARRAY_ELEMENT_MAPPINGS;
	}
	set
	{
		m_ARRAY_ELEMENT_MAPPINGS = value;
	}
} // END - ARRAY_ELEMENT_MAPPINGS

public	 TEXT_TABLE_MAPPING SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING
{
	get
	{
		return m_SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING;
	}
	set
	{
		m_SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING = value;
	}
} // END - SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING

public	 TEXT_TABLE_MAPPING SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING
{
	get
	{
		return m_SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING;
	}
	set
	{
		m_SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING = value;
	}
} // END - SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING

/// <summary>
/// Produces the same output as _ToXml, followed by a line break.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
	_ToXml(sbXml, sTag, sType);
	sbXml.Append("\r\n");
}

internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
	// This only reserves space in the writer. For example, a 10-character tag with a 3-character S
	// and a null T gives 5+10+5+24+5+0+29+12 = 90.
	int nDesiredCapacity = 5 + sTag.Length + 5	+ ((m_S != null) ? m_S.Length * 8 : 0) + 5	+ ((m_T != null) ? m_T.Length * 8 : 0)	+ 29 + 12;
	sbXml.EnsureSize((uint)nDesiredCapacity);
	sbXml.Append('<');
	sbXml.Append(sTag);
	// We cannot know if the type is derived or not so we
	// need the check - the check is cheap - the call isn't...
	if (sType != "SENDER-REC-ARRAY-TYPE-MAPPING")
	{
		sbXml.Append(" xsi:type=\"SENDER-REC-ARRAY-TYPE-MAPPING\"");
	}
	// S and T are written only when they are non-null, so an empty string still produces an empty
	// attribute.
	if (null != m_S)
	{
		sbXml.Append(" S=\"");
		#region _INLINESTRINGATTRIBUTEVALUE_
		sbXml.AppendAttributeValue(m_S);
		#endregion
		sbXml.Append('"');
	}
	if (null != m_T)
	{
		sbXml.Append(" T=\"");
		#region _INLINESTRINGATTRIBUTEVALUE_
		sbXml.AppendAttributeValue(m_T);
		#endregion
		sbXml.Append('"');
	}
	sbXml.Append(">\r\n");
	// Children are written in the order _FromXml looks for them. Each child gets its element name,
	// and the two text table mappings also get the declared type name.
	if (null != m_ARRAY_ELEMENT_MAPPINGS)
	{
		m_ARRAY_ELEMENT_MAPPINGS.ToXml(sbXml, "ARRAY-ELEMENT-MAPPINGS");
	}
	if (null != m_SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING)
	{
		m_SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING.ToXml(sbXml, "SENDER-TO-SIGNAL-TEXT-TABLE-MAPPING", "TEXT-TABLE-MAPPING");
	}
	if (null != m_SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING)
	{
		m_SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING.ToXml(sbXml, "SIGNAL-TO-RECEIVER-TEXT-TABLE-MAPPING", "TEXT-TABLE-MAPPING");
	}
	sbXml.AppendEndTag(sTag);
}
#region _SCANNERSTUFF
public static SENDER_REC_ARRAY_TYPE_MAPPING FromXml(string sXml)
{
		// The using block disposes the scanner when _FromXml returns or throws. The end-tag flag
		// is discarded.
		using (XmlScanner s = new XmlScanner(sXml, "SENDER-REC-ARRAY-TYPE-MAPPING", false))
		return _FromXml(s, out bool bScanEndTag);
}

/// <summary>
/// Returns a new instance filled from the scanner's current position. A true bScanEndTag tells the
/// caller that it must still match the element's end tag, as the child handling below does.
/// </summary>
internal static unsafe SENDER_REC_ARRAY_TYPE_MAPPING _FromXml(XmlScanner s, out bool bScanEndTag)
{
	#region _CREATELOCALVARIABLES_
	SENDER_REC_ARRAY_TYPE_MAPPING e = new SENDER_REC_ARRAY_TYPE_MAPPING();
	// These flags catch a repeated attribute, so a second S or T throws ELEMENT_ALREADY_DEFINED
	// instead of overwriting the first value.
	bool S_found = false;
	bool T_found = false;
	#endregion
	#region _SCANMAINLOOP_
	while (true)
	{
		s.ScanWhiteSpace();
		// Makes sure two units are available before the two-unit peeks below.
		s.extend(2);
		s.sCurrentQuery = "S";
		// This is a two-unit match on the attribute name and its separator. On a match both units
		// are skipped and scan_astring reads the value.
		if (*(s.nb + s.nIndx) == 83 && *(s.nb + (s.nIndx + 1)) == 61)
		{
			s.nIndx += 2;
			if (S_found)
			{
				throw new XmlScanException(Error.ELEMENT_ALREADY_DEFINED, "S", s.sCurrentWhat);
			}
			e.m_S = s.scan_astring();
			S_found = true;
		}
		else
		{
			s.sCurrentQuery = "T";
			if (*(s.nb + s.nIndx) == 84 && *(s.nb + (s.nIndx + 1)) == 61)
			{
				s.nIndx += 2;
				if (T_found)
				{
					throw new XmlScanException(Error.ELEMENT_ALREADY_DEFINED, "T", s.sCurrentWhat);
				}
				e.m_T = s.scan_astring();
				T_found = true;
			}
			// Unknown attributes are skipped
			else
			{
				// Either of two terminator forms ends the attribute loop. Anything else is treated
				// as an unknown attribute, walked past, and the loop starts again.
				if (*(s.nb + s.nIndx) == 62 || (*(s.nb + s.nIndx) == 47 && *(s.nb + (s.nIndx + 1)) == 62))
				{
					break;
				}
				else
				{
					s.walk_past_unknown_attribute();
					continue;
				}
			}
		}
	} // End of while(truw)
	#endregion
	s.sCurrentQuery = null;
	// The flag stays true when the start tag closes with the single-unit form, so the children are
	// scanned. For the other form scan_end_tag decides, and a false result skips the child
	// section.
	bScanEndTag = true; // Initialization
	if (*(s.nb + s.nIndx) == 62)
	{
		++s.nIndx;
	}
	else
	{
		bScanEndTag = s.scan_end_tag();
	}
	if (bScanEndTag)
	{
		s.ScanWhiteSpace();
		// Pushes the child name onto the tag history for the duration of this child check. The
		// matching decrement runs whether or not the child was present.
		s.sSTagHistory[++s.nIndexCurrentClass] = "ARRAY-ELEMENT-MAPPINGS";
		// 24
		s.extend(24);
		// The single-unit tests run first, then the remaining units are compared together. Each
		// difference is zero only on a match, so their OR is zero only when every unit agrees. The
		// name is 22 units long, so the opening bracket plus the name makes the 23 units skipped
		// below.
		if (*(s.nb + s.nIndx) == 60 && *(s.nb + (s.nIndx + 2)) == 82 && ((*(long*)(s.nb + (s.nIndx + 1)) - 0x0041005200520041L) | (*(long*)(s.nb + (s.nIndx + 5)) - 0x004C0045002D0059L) | (*(long*)(s.nb + (s.nIndx + 9)) - 0x004E0045004D0045L) | (*(long*)(s.nb + (s.nIndx + 13)) - 0x0041004D002D0054L) | (*(long*)(s.nb + (s.nIndx + 17)) - 0x004E004900500050L) | ((long)*(uint*)(s.nb + (s.nIndx + 21)) - 5439559)) == 0 && s.try_extend(23))
		{
			s.nIndx += 23;
			// The child scan continues from just past its name and reads its own attributes and
			// start-tag terminator.
			e.m_ARRAY_ELEMENT_MAPPINGS = SENDER_REC_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS.scan(s, out bool bScanEndTagSub);
			if (bScanEndTagSub)
			{
				// The closing-tag check covers 24 units, a two-unit prefix plus the 22-unit name.
				// The 25th unit must be the terminator, otherwise scan_closing_bracket_error is
				// called.
				s.extend(25);
				if ((((long)*(uint*)(s.nb + s.nIndx) - 3080252) | (*(long*)(s.nb + (s.nIndx + 2)) - 0x0041005200520041L) | (*(long*)(s.nb + (s.nIndx + 6)) - 0x004C0045002D0059L) | (*(long*)(s.nb + (s.nIndx + 10)) - 0x004E0045004D0045L) | (*(long*)(s.nb + (s.nIndx + 14)) - 0x0041004D002D0054L) | (*(long*)(s.nb + (s.nIndx + 18)) - 0x004E004900500050L) | ((long)*(uint*)(s.nb + (s.nIndx + 22)) - 5439559)) != 0)
				{
					s.scan_expected_end_tag_error("ARRAY-ELEMENT-MAPPINGS");
				}
				s.nIndx += 24;
				if (*(s.nb + s.nIndx) == 62)
				{
					++s.nIndx;
				}
				else
				{
					s.scan_closing_bracket_error();
				}
			}
		}
		s.nIndexCurrentClass--;
		s.ScanWhiteSpace();
		s.sSTagHistory[++s.nIndexCurrentClass] = "SENDER-TO-SIGNAL-TEXT-TABLE-MAPPING";
		// 37
		s.extend(37);
		// Same pattern for a 35-unit name: 36 units are skipped on the open tag and 37 on the
		// close, with 38 ensured so the terminator can be read.
		if (*(s.nb + s.nIndx) == 60 && *(s.nb + (s.nIndx + 2)) == 69 && ((*(long*)(s.nb + (s.nIndx + 1)) - 0x0044004E00450053L) | (*(long*)(s.nb + (s.nIndx + 5)) - 0x0054002D00520045L) | (*(long*)(s.nb + (s.nIndx + 9)) - 0x00490053002D004FL) | (*(long*)(s.nb + (s.nIndx + 13)) - 0x004C0041004E0047L) | (*(long*)(s.nb + (s.nIndx + 17)) - 0x005800450054002DL) | (*(long*)(s.nb + (s.nIndx + 21)) - 0x00410054002D0054L) | (*(long*)(s.nb + (s.nIndx + 25)) - 0x002D0045004C0042L) | (*(long*)(s.nb + (s.nIndx + 29)) - 0x005000500041004DL) | ((long)*(uint*)(s.nb + (s.nIndx + 33)) - 5111881) | (*(ushort*)(s.nb + (s.nIndx + 35)) - 71)) == 0 && s.try_extend(36))
		{
			s.nIndx += 36;
			// Always non null strings are always instanciated - value types have a null default
			e.m_SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING = TEXT_TABLE_MAPPING._FromXml(s, out bool bScanEndTagSub);
			if (bScanEndTagSub)
			{
				s.extend(38);
				if ((((long)*(uint*)(s.nb + s.nIndx) - 3080252) | (*(long*)(s.nb + (s.nIndx + 2)) - 0x0044004E00450053L) | (*(long*)(s.nb + (s.nIndx + 6)) - 0x0054002D00520045L) | (*(long*)(s.nb + (s.nIndx + 10)) - 0x00490053002D004FL) | (*(long*)(s.nb + (s.nIndx + 14)) - 0x004C0041004E0047L) | (*(long*)(s.nb + (s.nIndx + 18)) - 0x005800450054002DL) | (*(long*)(s.nb + (s.nIndx + 22)) - 0x00410054002D0054L) | (*(long*)(s.nb + (s.nIndx + 26)) - 0x002D0045004C0042L) | (*(long*)(s.nb + (s.nIndx + 30)) - 0x005000500041004DL) | ((long)*(uint*)(s.nb + (s.nIndx + 34)) - 5111881) | (*(ushort*)(s.nb + (s.nIndx + 36)) - 71)) != 0)
				{
					s.scan_expected_end_tag_error("SENDER-TO-SIGNAL-TEXT-TABLE-MAPPING");
				}
				s.nIndx += 37;
				if (*(s.nb + s.nIndx) == 62)
				{
					++s.nIndx;
				}
				else
				{
					s.scan_closing_bracket_error();
				}
			}
		}
		s.nIndexCurrentClass--;
		s.ScanWhiteSpace();
		s.sSTagHistory[++s.nIndexCurrentClass] = "SIGNAL-TO-RECEIVER-TEXT-TABLE-MAPPING";
		// 39
		s.extend(39);
		// Same pattern for a 37-unit name: 38 units are skipped on the open tag and 39 on the
		// close, with 40 ensured.
		if (*(s.nb + s.nIndx) == 60 && *(s.nb + (s.nIndx + 2)) == 73 && ((*(long*)(s.nb + (s.nIndx + 1)) - 0x004E004700490053L) | (*(long*)(s.nb + (s.nIndx + 5)) - 0x0054002D004C0041L) | (*(long*)(s.nb + (s.nIndx + 9)) - 0x00450052002D004FL) | (*(long*)(s.nb + (s.nIndx + 13)) - 0x0056004900450043L) | (*(long*)(s.nb + (s.nIndx + 17)) - 0x0054002D00520045L) | (*(long*)(s.nb + (s.nIndx + 21)) - 0x002D005400580045L) | (*(long*)(s.nb + (s.nIndx + 25)) - 0x004C004200410054L) | (*(long*)(s.nb + (s.nIndx + 29)) - 0x0041004D002D0045L) | (*(long*)(s.nb + (s.nIndx + 33)) - 0x004E004900500050L) | ((long)*(ushort*)(s.nb + (s.nIndx + 37)) - 71)) == 0 && s.try_extend(38))
		{
			s.nIndx += 38;
			// Always non null strings are always instanciated - value types have a null default
			e.m_SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING = TEXT_TABLE_MAPPING._FromXml(s, out bool bScanEndTagSub);
			if (bScanEndTagSub)
			{
				s.extend(40);
				if ((((long)*(uint*)(s.nb + s.nIndx) - 3080252) | (*(long*)(s.nb + (s.nIndx + 2)) - 0x004E004700490053L) | (*(long*)(s.nb + (s.nIndx + 6)) - 0x0054002D004C0041L) | (*(long*)(s.nb + (s.nIndx + 10)) - 0x00450052002D004FL) | (*(long*)(s.nb + (s.nIndx + 14)) - 0x0056004900450043L) | (*(long*)(s.nb + (s.nIndx + 18)) - 0x0054002D00520045L) | (*(long*)(s.nb + (s.nIndx + 22)) - 0x002D005400580045L) | (*(long*)(s.nb + (s.nIndx + 26)) - 0x004C004200410054L) | (*(long*)(s.nb + (s.nIndx + 30)) - 0x0041004D002D0045L) | (*(long*)(s.nb + (s.nIndx + 34)) - 0x004E004900500050L) | ((long)*(ushort*)(s.nb + (s.nIndx + 38)) - 71)) != 0)
				{
					s.scan_expected_end_tag_error("SIGNAL-TO-RECEIVER-TEXT-TABLE-MAPPING");
				}
				s.nIndx += 39;
				if (*(s.nb + s.nIndx) == 62)
				{
					++s.nIndx;
				}
				else
				{
					s.scan_closing_bracket_error();
				}
			}
		}
		s.nIndexCurrentClass--;
		s.ScanWhiteSpace();
	}
	else
	{
		s.ScanWhiteSpace();
	}
	#region _APRIORITAGSOCCURRANCE_
	#endregion
	// Each child is looked for only once, in this fixed order. Content that doesn't match at its
	// turn is left unread at the scanner's position for the caller.
	return e;
}
#endregion

} // END - class SENDER_REC_ARRAY_TYPE_MAPPING
#region _ADDITIONALLIBRARYFUNCTIONS_

#endregion
#region _SCANNERSTUFFNOCLASS_

#endregion
} // END - namespace ValreRex.ASLL
