/*
 * Writes one OBD-RATIO-DENOMINATOR-NEEDS element to XML and reads it back. ToXml writes the start
 * tag with the optional S, T and UUID attributes, then each non-null child in a fixed order.
 * FromXmlInternal accepts the attributes in any order, but expects the children in that same
 * order: SHORT-NAME is required and the rest are optional. Each child is handed to its own type's
 * ToXml or FromXmlInternal, which shares the one writer or scanner and moves its position forward.
 * Several fields are inherited from ARIdentifiable; this class adds audiences, requirement id,
 * security access level and denominator condition.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OBD_RATIO_DENOMINATOR_NEEDS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Holds the parsed child values. A null field means that element was absent, and ToXmlInternal
  /// does not write it.
  /// </summary>
  public class OBD_RATIO_DENOMINATOR_NEEDS : ARIdentifiable
  {
  	/// <summary>
  	/// These fields stay null until they are set or parsed. The properties below read and write
  	/// them with no checks, so assigning null removes that element from the next output.
  	/// </summary>
  	protected OBD_RATIO_DENOMINATOR_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

  	protected OBD_RATIO_DENOMINATOR_NEEDSAUDIENCES m_AUDIENCES;

  	protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT;

  	protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL;

  	protected DIAGNOSTIC_DENOMINATOR_CONDITION_ENUM m_DENOMINATOR_CONDITION;

  	public OBD_RATIO_DENOMINATOR_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
  	{
  		get { return m_SHORT_NAME_FRAGMENTS; }
  		set { m_SHORT_NAME_FRAGMENTS = value; }
  	}

  	public OBD_RATIO_DENOMINATOR_NEEDSAUDIENCES AUDIENCES
  	{
  		get { return m_AUDIENCES; }
  		set { m_AUDIENCES = value; }
  	}

  	public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT
  	{
  		get { return m_DIAG_REQUIREMENT; }
  		set { m_DIAG_REQUIREMENT = value; }
  	}

  	public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL
  	{
  		get { return m_SECURITY_ACCESS_LEVEL; }
  		set { m_SECURITY_ACCESS_LEVEL = value; }
  	}

  	public DIAGNOSTIC_DENOMINATOR_CONDITION_ENUM DENOMINATOR_CONDITION
  	{
  		get { return m_DENOMINATOR_CONDITION; }
  		set { m_DENOMINATOR_CONDITION = value; }
  	}

  	/// <summary>
  	/// Adds a CRLF after everything ToXmlInternal writes.
  	/// </summary>
  	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  	{
  		ToXmlInternal(sbXml, sTag, sType);
  		sbXml.Write('\r', '\n');
  	}

  	/// <summary>
  	/// sTag becomes the element name. sType is the type name the caller expects, and the concrete
  	/// type is written with xsi:type only when the two differ.
  	/// </summary>
  	internal void ToXmlInternal(XmlStreamWriter sbXml,
  				string sTag, string sType)
  	{
  		unsafe
  		{
  			// safety check to ensure, that sufficient XML characters are available
  			// in XmlStreamWriter buffer
  			int iMaxXmlChars = 5 + sTag.Length + 5 + (null != m_S ? m_S.Length : 0)*8
  				+ 5 + (null != m_T ? m_T.Length : 0)*8
  				+ 8 + (null != m_UUID ? m_UUID.Length : 0)*8
  				+ 27 + 12;
  			// Reserves room for the start tag and its attributes, with each attribute character
  			// budgeted at eight. Example: sTag of 27 characters, S of 2 characters, T and UUID
  			// null gives 5+27+5+16+5+0+8+0+27+12 = 105. The children below write through their own
  			// calls.
  			sbXml.CheckAvailable((uint)iMaxXmlChars);

  			// start the initial tag
  			sbXml.Write('<');
  			sbXml.Write(sTag);
  			// This is an exact string comparison. A caller that passes this element's own type
  			// name gets no xsi:type attribute; any other value adds it.
  			if (sType != "OBD-RATIO-DENOMINATOR-NEEDS")
  			{
  				sbXml.Write(" xsi:type=\"OBD-RATIO-DENOMINATOR-NEEDS\"");
  			}

  			// Null attributes are left out entirely. Present values go through WriteEscaped inside
  			// the double quotes.
  			if (null != m_S)
  			{
  				sbXml.Write(" S=\"");
  				sbXml.WriteEscaped(m_S);
  				sbXml.Write('"');
  			}

  			if (null != m_T)
  			{
  				sbXml.Write(" T=\"");
  				sbXml.WriteEscaped(m_T);
  				sbXml.Write('"');
  			}

  			if (null != m_UUID)
  			{
  				sbXml.Write(" UUID=\"");
  				sbXml.WriteEscaped(m_UUID);
  				sbXml.Write('"');
  			}

  			// The start tag is always closed with '>' and a line break, even when no child
  			// follows, so this method never writes the element self-closing.
  			sbXml.Write('>', '\r', '\n');

  			// write out all members
  			if (m_SHORT_NAME != null)
  			{
  				// Children are written in the order FromXmlInternal reads them. The reader looks
  				// for each element only at its own slot, so reordering these blocks would make the
  				// output fail to parse back.
  				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
  			}
  			if (m_SHORT_NAME_FRAGMENTS != null)
  			{
  				// The two list-type children, fragments and audiences, take no type name argument.
  				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
  			}
  			if (m_LONG_NAME != null)
  			{
  				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
  			}
  			if (m_DESC != null)
  			{
  				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
  			}
  			if (m_CATEGORY != null)
  			{
  				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
  			}
  			if (m_ADMIN_DATA != null)
  			{
  				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
  			}
  			if (m_INTRODUCTION != null)
  			{
  				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
  			}
  			if (m_ANNOTATIONS != null)
  			{
  				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
  			}
  			if (m_AUDIENCES != null)
  			{
  				m_AUDIENCES.ToXml(sbXml, "AUDIENCES");
  			}
  			if (m_DIAG_REQUIREMENT != null)
  			{
  				m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");
  			}
  			if (m_SECURITY_ACCESS_LEVEL != null)
  			{
  				m_SECURITY_ACCESS_LEVEL.ToXml(sbXml, "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER");
  			}
  			if (m_DENOMINATOR_CONDITION != null)
  			{
  				m_DENOMINATOR_CONDITION.ToXml(sbXml, "DENOMINATOR-CONDITION", "DIAGNOSTIC-DENOMINATOR-CONDITION-ENUM");
  			}

  			// end the initial tag
  			sbXml.WriteEndTag(sTag);
  		}
  	}

  	// convert back from XML
  	unsafe public static OBD_RATIO_DENOMINATOR_NEEDS FromXml(string sXml)
  	{
  		// The using block disposes the scanner when parsing ends, including when an exception is
  		// thrown. The flag that says whether an end tag remains is not used here.
  		using (XmlScanner s = new XmlScanner(sXml, "OBD-RATIO-DENOMINATOR-NEEDS", false))
  		{
  			bool bScanEndTag;
  			return FromXmlInternal(s, out bScanEndTag);
  		}
  	}

  	/// <summary>
  	/// Parses from the scanner's current position inside the start tag and leaves it after the last
  	/// child. bScanEndTag comes back false when ScanEndOfStartTag reports no content; then no
  	/// children are read, and the caller must not look for a closing tag.
  	/// </summary>
  	unsafe internal static OBD_RATIO_DENOMINATOR_NEEDS FromXmlInternal(XmlScanner s, out bool bScanEndTag)
  	{
  		OBD_RATIO_DENOMINATOR_NEEDS item = new OBD_RATIO_DENOMINATOR_NEEDS();
  		// These flags record which known attributes have been seen, so a second occurrence throws
  		// e_DuplicatedXmlAttribute.
  		bool b_S = false;
  		bool b_T = false;
  		bool b_UUID = false;
  		while (true)
  		{
  			// Each pass handles one attribute. CheckAvailable(5) makes sure the widest probe below
  			// has enough input before the pointer reads.
  			s.CheckEof();
  			s.CheckAvailable(5);
  			// CurrentScanState names the attribute being tried. It is cleared to null once the
  			// start tag ends.
  			s.CurrentScanState = "S";
  			// The text at the cursor is read as a single integer and compared to a packed
  			// constant, which tests several characters at once.
  			if (*( (uint*)(s.m_pCurrent + s.Index)) == 3997779u) // parsing 'S="'
  			{
  				s.Index += 2;
  				if (b_S) throw new XmlScanException(Error.e_DuplicatedXmlAttribute, "S", s.OriginString);
  				item.m_S = s.ScanAttributeValue();
  				b_S = true;
  				// continue restarts the probe chain at the next attribute, so the order of
  				// attributes in the input does not matter.
  				continue;
  			}

  			s.CurrentScanState = "T";
  			if (*( (uint*)(s.m_pCurrent + s.Index)) == 3997780u) // parsing 'T="'
  			{
  				s.Index += 2;
  				if (b_T) throw new XmlScanException(Error.e_DuplicatedXmlAttribute, "T", s.OriginString);
  				item.m_T = s.ScanAttributeValue();
  				b_T = true;
  				continue;
  			}

  			// parsing 'UUID="'
  			s.CurrentScanState = "UUID";
  			// A cheap single-character test runs first. Then each wider read is subtracted from
  			// its constant and the results are OR-ed together, which gives zero only when every
  			// part matches.
  			if (*( (ushort*)(s.m_pCurrent + s.Index)) == 'U'
  				&& (*(long*)(s.m_pCurrent + s.Index) - 19140611954507861L
  				| (uint)*( (ushort*)(s.m_pCurrent + s.Index+4)) - '=') == 0l
  				)
  			{
  				// The UUID match is longer than the S and T matches, so the cursor moves further
  				// before ScanAttributeValue.
  				s.Index += 5;
  				if (b_UUID) throw new XmlScanException(Error.e_DuplicatedXmlAttribute, "UUID", s.OriginString);
  				item.m_UUID = s.ScanAttributeValue();
  				b_UUID = true;
  				continue;
  			}

  			// Either '>' or '/>' ends the attribute list. The cursor is left on it for the code
  			// after the loop.
  			if (*( (ushort*)(s.m_pCurrent + s.Index)) == '>'
  				|| *( (ushort*)(s.m_pCurrent + s.Index)) == '/' && *((ushort*)(s.m_pCurrent + s.Index + 1)) == '>')
  			{
  				break; // end of start tag
  			}

  			// Any other attribute is consumed without being stored, so unknown attributes are
  			// tolerated rather than rejected.
  			s.ScanAnyAttributeValue();
  		}

  		// reset
  		s.CurrentScanState = null;

  		bScanEndTag = true;
  		// A plain '>' means content follows. Otherwise ScanEndOfStartTag decides, and a false
  		// result skips every child.
  		if (*( (ushort*)(s.m_pCurrent + s.Index)) == '>')
  		{
  			++s.Index;

  		}
  		else
  		{
  			bScanEndTag = s.ScanEndOfStartTag();
  		}

  		if (bScanEndTag)
  		{
  			// Every child follows the same steps. Push its name on the tag stack at Depth+1, match
  			// its start tag, and hand off to the child type's parser. When that parser reports
  			// bFound, require the matching end tag and '>'. Then pop the depth. If the start tag
  			// does not match, the cursor is untouched and the field stays null, so the next child
  			// is tried at the same position.
  			s.CheckEof();
  			s.Depth++;
  			// The name is pushed before any match is known, so the scanner's tag stack already
  			// names the element being tried.
  			s.m_aTagStack[s.Depth] = "SHORT-NAME";
  			s.CheckAvailable(12);

  			// parsing '<SHORT-NAME>'
  			if (*( (ushort*)(s.m_pCurrent + s.Index)) == '<'
  				&& *( (ushort*)(s.m_pCurrent + s.Index + 2)) == 'H'
  				&& (*(long*)(s.m_pCurrent + s.Index + 1) - 23081287397408851L
  				|*(long*)(s.m_pCurrent + s.Index + 5) - 18296208496590932L
  				|(uint)*( (uint*)(s.m_pCurrent + s.Index + 9)) - 4522061u) == 0l
  				&& s.Available(11))
  			{
  				// Skips the start tag checked by the comparison and Available above, so the child
  				// parser begins inside the element.
  				s.Index += 11;
  				bool bFound;
  				item.m_SHORT_NAME = IDENTIFIER.FromXmlInternal(s, out bFound);
  				// When bFound is false, the child left no separate closing tag to read, so none is
  				// checked.
  				if (bFound)
  				{
  					s.CheckAvailable(13);
  					// parsing '</SHORT-NAME>'
  					if (((uint)*( (uint*)(s.m_pCurrent + s.Index)) - 3080252u
  						| *(long*)(s.m_pCurrent + s.Index + 2) - 23081287397408851L
  						| *(long*)(s.m_pCurrent + s.Index + 6) - 18296208496590932L
  						| (uint)*((uint*)(s.m_pCurrent + s.Index + 10)) - 4522061u) != 0l) s.ScanEndTagNameException("SHORT-NAME");
  					// Steps over the end tag name. The closing '>' is checked separately below.
  					s.Index += 12;

  					// parsing '>'
  					if (*( (ushort*)(s.m_pCurrent + s.Index)) == '>') s.Index += 1;
  					else s.ScanGreaterThanException();
  				}
  			}
  			else throw new XmlScanException(Error.e_InvalidXmlStartTag, "SHORT-NAME", s.OriginString);

  			// SHORT-NAME is the only mandatory child: the else above throws e_InvalidXmlStartTag
  			// when it is not the first element. Depth is restored here before the next child is
  			// pushed.
  			s.Depth--;
  			s.CheckEof();
  			s.Depth++;
  			s.m_aTagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
  			s.CheckAvailable(22);

  			// parsing '<SHORT-NAME-FRAGMENTS>'
  			if (*( (ushort*)(s.m_pCurrent + s.Index)) == '<'
  				&& *( (ushort*)(s.m_pCurrent + s.Index + 2)) == 'H'
  				&& (*(long*)(s.m_pCurrent + s.Index + 1) - 23081287397408851L
  				|*(long*)(s.m_pCurrent + s.Index + 5) - 18296208496590932L
  				|*(long*)(s.m_pCurrent + s.Index + 9) - 19703441647796301L
  				|*(long*)(s.m_pCurrent + s.Index + 13) - 21673878153658450L
  				|*(long*)(s.m_pCurrent + s.Index + 17) - 23362783849349189L) == 0l
  				&& s.Available(21))
  			{
  				s.Index += 21;
  				bool bFound;
  				// The fragment list type belongs to this element, unlike the shared identifier and
  				// name types used for the other children.
  				item.m_SHORT_NAME_FRAGMENTS = OBD_RATIO_DENOMINATOR_NEEDSSHORT_NAME_FRAGMENTS.FromXmlInternal(s, out bFound);
  				if (bFound)
  				{
  					// CheckAvailable guards the pointer reads of the end tag. A mismatch raises
  					// ScanEndTagNameException with the expected name.
  					s.CheckAvailable(23);
  					// parsing '</SHORT-NAME-FRAGMENTS>'
  					if (((uint)*( (uint*)(s.m_pCurrent + s.Index)) - 3080252u
  						| *(long*)(s.m_pCurrent + s.Index + 2) - 23081287397408851L
  						| *(long*)(s.m_pCurrent + s.Index + 6) - 18296208496590932L
  						| *(long*)(s.m_pCurrent + s.Index + 10) - 19703441647796301L
  						| *(long*)(s.m_pCurrent + s.Index + 14) - 21673878153658450L
  						| *(long*)(s.m_pCurrent + s.Index + 18) - 23362783849349189L) != 0l) s.ScanEndTagNameException("SHORT-NAME-FRAGMENTS");
  					s.Index += 22;

  					// parsing '>'
  					if (*( (ushort*)(s.m_pCurrent + s.Index)) == '>') s.Index += 1;
  					else s.ScanGreaterThanException();
  				}
  			}

  			// Each child pushes and pops the same stack slot, so Depth returns to its starting
  			// value between children.
  			s.Depth--;
  			s.CheckEof();
  			s.Depth++;
  			s.m_aTagStack[s.Depth] = "LONG-NAME";
  			s.CheckAvailable(11);

  			// parsing '<LONG-NAME>'
  			if (*( (ushort*)(s.m_pCurrent + s.Index)) == '<'
  				&& *( (ushort*)(s.m_pCurrent + s.Index + 2)) == 'O'
  				&& (*(long*)(s.m_pCurrent + s.Index + 1) - 19985058359083084L
  				|*(long*)(s.m_pCurrent + s.Index + 5) - 21673852384706605L
  				|(uint)*( (ushort*)(s.m_pCurrent + s.Index + 9)) - 'E') == 0l
  				&& s.Available(10))
  			{
  				s.Index += 10;
  				bool bFound;
  				// The long name is optional. When absent, the cursor stays on whatever element
  				// comes next.
  				item.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal(s, out bFound);
  				if (bFound)
  				{
  					s.CheckAvailable(12);
  					// parsing '</LONG-NAME>'
  					if (((uint)*( (uint*)(s.m_pCurrent + s.Index)) - 3080252u
  						| *(long*)(s.m_pCurrent + s.Index + 2) - 19985058359083084L
  						| *(long*)(s.m_pCurrent + s.Index + 6) - 21673852384706605L
  						| (uint)*( (ushort*)(s.m_pCurrent + s.Index + 10)) - 'E') != 0l) s.ScanEndTagNameException("LONG-NAME");
  					s.Index += 11;

  					// parsing '>'
  					if (*( (ushort*)(s.m_pCurrent + s.Index)) == '>') s.Index += 1;
  					else s.ScanGreaterThanException();
  				}
  			}

  			s.Depth--;
  			s.CheckEof();
  			s.Depth++;
  			s.m_aTagStack[s.Depth] = "DESC";
  			s.CheckAvailable(6);

  			// parsing '<DESC>'
  			if (*( (ushort*)(s.m_pCurrent + s.Index)) == '<'
  				&& *( (ushort*)(s.m_pCurrent + s.Index + 2)) == 'E'
  				&& *(long*)(s.m_pCurrent + s.Index + 1) - 18859179926421572l == 0l
  				&& s.Available(5))
  			{
  				s.Index += 5;
  				bool bFound;
  				item.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(s, out bFound);
  				if (bFound)
  				{
  					s.CheckAvailable(7);
  					// parsing '</DESC>'
  					if (((uint)*( (uint*)(s.m_pCurrent + s.Index)) - 3080252u
  						| *(long*)(s.m_pCurrent + s.Index + 2) - 18859179926421572l) != 0l) s.ScanEndTagNameException("DESC");
  					s.Index += 6;

  					// parsing '>'
  					if (*( (ushort*)(s.m_pCurrent + s.Index)) == '>') s.Index += 1;
  					else s.ScanGreaterThanException();
  				}
  			}

  			s.Depth--;
  			s.CheckEof();
  			s.Depth++;
  			s.m_aTagStack[s.Depth] = "CATEGORY";
  			s.CheckAvailable(10);

  			// parsing '<CATEGORY>'
  			if (*( (ushort*)(s.m_pCurrent + s.Index)) == '<'
  				&& *( (ushort*)(s.m_pCurrent + s.Index + 2)) == 'A'
  				&& (*(long*)(s.m_pCurrent + s.Index + 1) - 19422134174548035l
  				|*(long*)(s.m_pCurrent + s.Index + 5) - 25051625119744071l) == 0l
  				&& s.Available(9))
  			{
  				s.Index += 9;
  				bool bFound;
  				item.m_CATEGORY = CATEGORY_STRING.FromXmlInternal(s, out bFound);
  				if (bFound)
  				{
  					s.CheckAvailable(11);
  					// parsing '</CATEGORY>'
  					if (((uint)*( (uint*)(s.m_pCurrent + s.Index)) - 3080252u
  						| *(long*)(s.m_pCurrent + s.Index + 2) - 19422134174548035l
  						| *(long*)(s.m_pCurrent + s.Index + 6) - 25051625119744071l) != 0l) s.ScanEndTagNameException("CATEGORY");
  					s.Index += 10;

  					// parsing '>'
  					if (*( (ushort*)(s.m_pCurrent + s.Index)) == '>') s.Index += 1;
  					else s.ScanGreaterThanException();
  				}
  			}

  			s.Depth--;
  			s.CheckEof();
  			s.Depth++;
  			s.m_aTagStack[s.Depth] = "ADMIN-DATA";
  			s.CheckAvailable(12);

  			// parsing '<ADMIN-DATA>'
  			if (*( (ushort*)(s.m_pCurrent + s.Index)) == '<'
  				&& *( (ushort*)(s.m_pCurrent + s.Index + 2)) == 'D'
  				&& (*(long*)(s.m_pCurrent + s.Index + 1) - 20548004016816193l
  				|*(long*)(s.m_pCurrent + s.Index + 5) - 18296165546917966l
  				|(uint)*( (uint*)(s.m_pCurrent + s.Index + 9)) - 4259924u) == 0l
  				&& s.Available(11))
  			{
  				s.Index += 11;
  				bool bFound;
  				// The type is qualified with its namespace; the parsed value goes into the
  				// inherited m_ADMIN_DATA field.
  				item.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInternal(s, out bFound);
  				if (bFound)
  				{
  					s.CheckAvailable(13);
  					// parsing '</ADMIN-DATA>'
  					if (((uint)*( (uint*)(s.m_pCurrent + s.Index)) - 3080252u
  						| *(long*)(s.m_pCurrent + s.Index + 2) - 20548004016816193l
  						| *(long*)(s.m_pCurrent + s.Index + 6) - 18296165546917966l
  						| (uint)*((uint*)(s.m_pCurrent + s.Index + 10)) - 4259924u) != 0l) s.ScanEndTagNameException("ADMIN-DATA");
  					s.Index += 12;

  					// parsing '>'
  					if (*( (ushort*)(s.m_pCurrent + s.Index)) == '>') s.Index += 1;
  					else s.ScanGreaterThanException();
  				}
  			}

  			s.Depth--;
  			s.CheckEof();
  			s.Depth++;
  			s.m_aTagStack[s.Depth] = "INTRODUCTION";
  			s.CheckAvailable(14);

  			// parsing '<INTRODUCTION>'
  			if (*( (ushort*)(s.m_pCurrent + s.Index)) == '<'
  				&& *( (ushort*)(s.m_pCurrent + s.Index + 2)) == 'N'
  				&& (*(long*)(s.m_pCurrent + s.Index + 1) - 23081308872638537l
  				|*(long*)(s.m_pCurrent + s.Index + 5) - 18859188516290639l
  				|*(long*)(s.m_pCurrent + s.Index + 9) - 21955387490631764l) == 0l
  				&& s.Available(13))
  			{
  				s.Index += 13;
  				bool bFound;
  				// The introduction is parsed as a documentation block. Its internal structure is
  				// handled entirely by that type.
  				item.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal(s, out bFound);
  				if (bFound)
  				{
  					s.CheckAvailable(15);
  					// parsing '</INTRODUCTION>'
  					if (((uint)*( (uint*)(s.m_pCurrent + s.Index)) - 3080252u
  						| *(long*)(s.m_pCurrent + s.Index + 2) - 23081308872638537l
  						| *(long*)(s.m_pCurrent + s.Index + 6) - 18859188516290639l
  						| *(long*)(s.m_pCurrent + s.Index + 10) - 21955387490631764l) != 0l) s.ScanEndTagNameException("INTRODUCTION");
  					s.Index += 14;

  					// parsing '>'
  					if (*( (ushort*)(s.m_pCurrent + s.Index)) == '>') s.Index += 1;
  					else s.ScanGreaterThanException();
  				}
  			}

  			s.Depth--;
  			s.CheckEof();
  			s.Depth++;
  			s.m_aTagStack[s.Depth] = "ANNOTATIONS";
  			s.CheckAvailable(13);

  			// parsing '<ANNOTATIONS>'
  			if (*( (ushort*)(s.m_pCurrent + s.Index)) == '<'
  				&& *( (ushort*)(s.m_pCurrent + s.Index + 2)) == 'N'
  				&& (*(long*)(s.m_pCurrent + s.Index + 1) - 22236858172702785l
  				|*(long*)(s.m_pCurrent + s.Index + 5) - 20548034081390676l
  				|(uint)*( (uint*)(s.m_pCurrent + s.Index + 9)) - 5111887u
  				|(uint)*( (ushort*)(s.m_pCurrent + s.Index + 11)) - 'S') == 0l
  				&& s.Available(12))
  			{
  				s.Index += 12;
  				bool bFound;
  				item.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInternal(s, out bFound);
  				if (bFound)
  				{
  					s.CheckAvailable(14);
  					// parsing '</ANNOTATIONS>'
  					if (((uint)*( (uint*)(s.m_pCurrent + s.Index)) - 3080252u
  						| *(long*)(s.m_pCurrent + s.Index + 2) - 22236858172702785l
  						| *(long*)(s.m_pCurrent + s.Index + 6) - 20548034081390676l
  						| (uint)*( (uint*)(s.m_pCurrent + s.Index + 10)) - 5111887u
  						| (uint)*((ushort*)(s.m_pCurrent + s.Index + 12)) - 'S') != 0l) s.ScanEndTagNameException("ANNOTATIONS");
  					s.Index += 13;

  					// parsing '>'
  					if (*( (ushort*)(s.m_pCurrent + s.Index)) == '>') s.Index += 1;
  					else s.ScanGreaterThanException();
  				}
  			}

  			s.Depth--;
  			s.CheckEof();
  			s.Depth++;
  			s.m_aTagStack[s.Depth] = "AUDIENCES";
  			s.CheckAvailable(11);

  			// parsing '<AUDIENCES>'
  			if (*( (ushort*)(s.m_pCurrent + s.Index)) == '<'
  				&& *( (ushort*)(s.m_pCurrent + s.Index + 2)) == 'U'
  				&& (*(long*)(s.m_pCurrent + s.Index + 1) - 20547965363224641l
  				|*(long*)(s.m_pCurrent + s.Index + 5) - 19422061160955973l
  				|(uint)*( (ushort*)(s.m_pCurrent + s.Index + 9)) - 'S') == 0l
  				&& s.Available(10))
  			{
  				s.Index += 10;
  				bool bFound;
  				// The audience list uses a type belonging to this element, like the fragments list
  				// above.
  				item.m_AUDIENCES = OBD_RATIO_DENOMINATOR_NEEDSAUDIENCES.FromXmlInternal(s, out bFound);
  				if (bFound)
  				{
  					s.CheckAvailable(12);
  					// parsing '</AUDIENCES>'
  					if (((uint)*( (uint*)(s.m_pCurrent + s.Index)) - 3080252u
  						| *(long*)(s.m_pCurrent + s.Index + 2) - 20547965363224641l
  						| *(long*)(s.m_pCurrent + s.Index + 6) - 19422061160955973l
  						| (uint)*( (ushort*)(s.m_pCurrent + s.Index + 10)) - 'S') != 0l) s.ScanEndTagNameException("AUDIENCES");
  					s.Index += 11;

  					// parsing '>'
  					if (*( (ushort*)(s.m_pCurrent + s.Index)) == '>') s.Index += 1;
  					else s.ScanGreaterThanException();
  				}
  			}

  			s.Depth--;
  			s.CheckEof();
  			s.Depth++;
  			s.m_aTagStack[s.Depth] = "DIAG-REQUIREMENT";
  			s.CheckAvailable(18);

  			// parsing '<DIAG-REQUIREMENT>'
  			if (*( (ushort*)(s.m_pCurrent + s.Index)) == '<'
  				&& *( (ushort*)(s.m_pCurrent + s.Index + 2)) == 'I'
  				&& (*(long*)(s.m_pCurrent + s.Index + 1) - 19985002524115012l
  				|*(long*)(s.m_pCurrent + s.Index + 5) - 22799769471680557l
  				|*(long*)(s.m_pCurrent + s.Index + 9) - 19422125585137749l
  				|*(long*)(s.m_pCurrent + s.Index + 13) - 23644233055666253l) == 0l
  				&& s.Available(17))
  			{
  				s.Index += 17;
  				bool bFound;
  				// The requirement id is read by DIAG_REQUIREMENT_ID_STRING. Any rule on its text
  				// format is applied there, not here.
  				item.m_DIAG_REQUIREMENT = DIAG_REQUIREMENT_ID_STRING.FromXmlInternal(s, out bFound);
  				if (bFound)
  				{
  					s.CheckAvailable(19);
  					// parsing '</DIAG-REQUIREMENT>'
  					if (((uint)*( (uint*)(s.m_pCurrent + s.Index)) - 3080252u
  						| *(long*)(s.m_pCurrent + s.Index + 2) - 19985002524115012l
  						| *(long*)(s.m_pCurrent + s.Index + 6) - 22799769471680557l
  						| *(long*)(s.m_pCurrent + s.Index + 10) - 19422125585137749l
  						| *(long*)(s.m_pCurrent + s.Index + 14) - 23644233055666253l) != 0l) s.ScanEndTagNameException("DIAG-REQUIREMENT");
  					s.Index += 18;

  					// parsing '>'
  					if (*( (ushort*)(s.m_pCurrent + s.Index)) == '>') s.Index += 1;
  					else s.ScanGreaterThanException();
  				}
  			}

  			s.Depth--;
  			s.CheckEof();
  			s.Depth++;
  			s.m_aTagStack[s.Depth] = "SECURITY-ACCESS-LEVEL";
  			s.CheckAvailable(23);

  			// parsing '<SECURITY-ACCESS-LEVEL>'
  			if (*( (ushort*)(s.m_pCurrent + s.Index)) == '<'
  				&& *( (ushort*)(s.m_pCurrent + s.Index + 2)) == 'E'
  				&& (*(long*)(s.m_pCurrent + s.Index + 1) - 23925660787736659l
  				|*(long*)(s.m_pCurrent + s.Index + 5) - 25051633709285458l
  				|*(long*)(s.m_pCurrent + s.Index + 9) -  18859111206682669l
  				|*(long*)(s.m_pCurrent + s.Index + 13) - 12666730439704645l
  				|*(long*)(s.m_pCurrent + s.Index + 17) - 19422142764744780l
  				|(uint)*( (ushort*)(s.m_pCurrent + s.Index + 21)) - 'L') == 0l
  				&& s.Available(22))
  			{
  				s.Index += 22;
  				bool bFound;
  				// Any check on the number's range happens in POSITIVE_INTEGER.FromXmlInternal, not
  				// in this method.
  				item.m_SECURITY_ACCESS_LEVEL = POSITIVE_INTEGER.FromXmlInternal(s, out bFound);
  				if (bFound)
  				{
  					s.CheckAvailable(24);
  					// parsing '</SECURITY-ACCESS-LEVEL>'
  					if (((uint)*( (uint*)(s.m_pCurrent + s.Index)) - 3080252u
  						| *(long*)(s.m_pCurrent + s.Index + 2) - 23925660787736659l
  						| *(long*)(s.m_pCurrent + s.Index + 6) - 25051633709285458l
  						| *(long*)(s.m_pCurrent + s.Index + 10) - 18859111206682669l
  						| *(long*)(s.m_pCurrent + s.Index + 14) - 12666730439704645l
  						| *(long*)(s.m_pCurrent + s.Index + 18) - 19422142764744780l
  						| (uint)*((ushort*)(s.m_pCurrent + s.Index + 22)) - 'L') != 0l) s.ScanEndTagNameException("SECURITY-ACCESS-LEVEL");
  					s.Index += 23;

  					// parsing '>'
  					if (*( (ushort*)(s.m_pCurrent + s.Index)) == '>') s.Index += 1;
  					else s.ScanGreaterThanException();
  				}
  			}

  			s.Depth--;
  			s.CheckEof();
  			s.Depth++;
  			s.m_aTagStack[s.Depth] = "DENOMINATOR-CONDITION";
  			s.CheckAvailable(23);

  			// parsing '<DENOMINATOR-CONDITION>'
  			if (*( (ushort*)(s.m_pCurrent + s.Index)) == '<'
  				&& *( (ushort*)(s.m_pCurrent + s.Index + 2)) == 'E'
  				&& (*(long*)(s.m_pCurrent + s.Index + 1) - 22236858172112964l
  				|*(long*)(s.m_pCurrent + s.Index + 5) - 18296208498425933l
  				|*(long*)(s.m_pCurrent + s.Index + 9) - 12666726144475220l
  				|*(long*)(s.m_pCurrent + s.Index + 13) - 19140633428951107l
  				|*(long*)(s.m_pCurrent + s.Index + 17) - 22236836698259529l
  				|(uint)*( (ushort*)(s.m_pCurrent + s.Index + 21)) - 'N') == 0l
  				&& s.Available(22))
  			{
  				s.Index += 22;
  				bool bFound;
  				// Last child in the sequence. Whatever follows it, normally the end tag of this
  				// element, is left for the caller to read.
  				item.m_DENOMINATOR_CONDITION = DIAGNOSTIC_DENOMINATOR_CONDITION_ENUM.FromXmlInternal(s, out bFound);
  				if (bFound)
  				{
  					s.CheckAvailable(24);
  					// parsing '</DENOMINATOR-CONDITION>'
  					if (((uint)*( (uint*)(s.m_pCurrent + s.Index)) - 3080252u
  						| *(long*)(s.m_pCurrent + s.Index + 2) - 22236858172112964l
  						| *(long*)(s.m_pCurrent + s.Index + 6) - 18296208498425933l
  						| *(long*)(s.m_pCurrent + s.Index + 10) -  12666726144475220l
  						| *(long*)(s.m_pCurrent + s.Index + 14) - 19140633428951107l
  						| *(long*)(s.m_pCurrent + s.Index + 18) - 22236836698259529l
  						| (uint)*( (ushort*)(s.m_pCurrent + s.Index + 22)) - 'N') != 0l) s.ScanEndTagNameException("DENOMINATOR-CONDITION");
  					s.Index += 23;

  					// parsing '>'
  					if (*( (ushort*)(s.m_pCurrent + s.Index)) == '>') s.Index += 1;
  					else s.ScanGreaterThanException();
  				}
  			}

  			// The final pop leaves Depth as it was on entry, so the caller's own tag is back at
  			// the top of the stack.
  			s.Depth--;
  			s.CheckEof();
  		}
  		else s.CheckEof();
  		// Fields for absent optional children stay null. When bScanEndTag is false, the item
  		// carries only its attributes.
  		return item;
  	}
  }
}
