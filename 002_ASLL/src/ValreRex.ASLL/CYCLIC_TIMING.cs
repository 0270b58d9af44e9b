/*
 * Reads and writes the CYCLIC-TIMING element. ToXml emits a start tag with optional S and T
 * attributes, then up to six optional children in one fixed order, each written by its own type's
 * ToXml, and closes the tag. FromXml wraps a string in a scanner and passes it to the scan method.
 * The scan method reads the attributes in any order, then tries each child once in that same
 * order, recursing into the child type's scan method and checking its end tag. The scanner's
 * cursor, tag stack and line number are shared state, advanced in place by every nested scan call.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CYCLIC_TIMING;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL;

public partial class CYCLIC_TIMING : ARObjectBase
{
	/// <summary>
	/// Each of the six child fields is optional. ToXml skips a field that is null, and after
	/// scanning a field stays null when its element was absent at its expected position.
	/// </summary>
	protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_DESC;

	protected CATEGORY_STRING m_CATEGORY;

	protected DOCUMENTATION_BLOCK m_INTRODUCTION;

	protected ADMIN_DATA m_ADMIN_DATA;

	protected TIME_RANGE_TYPE m_TIME_OFFSET;

	protected TIME_RANGE_TYPE m_TIME_PERIOD;

	/// <summary>
	/// The properties are plain accessors with no checks. Assigning null removes that child from
	/// the next ToXml output.
	/// </summary>
	public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC
	{
		get
		{
			return m_DESC;
		}
		set
		{
			m_DESC = value;
		}
	}

	public CATEGORY_STRING CATEGORY
	{
		get
		{
			return m_CATEGORY;
		}
		set
		{
			m_CATEGORY = value;
		}
	}

	public DOCUMENTATION_BLOCK INTRODUCTION
	{
		get
		{
			return m_INTRODUCTION;
		}
		set
		{
			m_INTRODUCTION = value;
		}
	}

	public ADMIN_DATA ADMIN_DATA
	{
		get
		{
			return m_ADMIN_DATA;
		}
		set
		{
			m_ADMIN_DATA = value;
		}
	}

	public TIME_RANGE_TYPE TIME_OFFSET
	{
		get
		{
			return m_TIME_OFFSET;
		}
		set
		{
			m_TIME_OFFSET = value;
		}
	}

	public TIME_RANGE_TYPE TIME_PERIOD
	{
		get
		{
			return m_TIME_PERIOD;
		}
		set
		{
			m_TIME_PERIOD = value;
		}
	}

	/// <summary>
	/// Writes the element followed by a CR LF pair after its closing tag, so consecutive siblings
	/// each start on a new line.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		LibraryRuntime.Init();
		ToXml_Open_Data_Reference_Array_Value_Type(sbXml, sTag, sType);
		sbXml.Write('\r', '\n');
	}

	/// <summary>
	/// Writes the start tag, the attributes, the children and the close tag. The child order here
	/// must match the order the scan method tests, or a round trip would drop children.
	/// </summary>
	internal void ToXml_Open_Data_Reference_Array_Value_Type(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// This is a size estimate passed to Grow before writing. Example: sTag "CYCLIC-TIMING" (13
		// chars), m_S of 4 chars and m_T null give 5+13+5+32+5+0+13+12 = 85.
		int bias = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 13 + 12;
		sbXml.Grow((uint)bias);
		sbXml.Write('<');
		sbXml.Write(sTag);
		// The xsi:type attribute is written only when the caller's expected type differs from
		// CYCLIC-TIMING, for example when this object sits in a slot declared with a base type.
		if (sType != "CYCLIC-TIMING")
		{
			sbXml.Write(" xsi:type=\"CYCLIC-TIMING\"");
		}
		// Attribute values pass through WriteWithXmlEncoding, but the attribute names are written
		// literally.
		if (m_S != null)
		{
			sbXml.Write(" S=\"");
			sbXml.WriteWithXmlEncoding(m_S);
			sbXml.Write('"');
		}
		if (m_T != null)
		{
			sbXml.Write(" T=\"");
			sbXml.WriteWithXmlEncoding(m_T);
			sbXml.Write('"');
		}
		sbXml.Write('>', '\r', '\n');
		if (m_DESC != null)
		{
			m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		}
		if (m_CATEGORY != null)
		{
			m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
		}
		if (m_INTRODUCTION != null)
		{
			m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		}
		if (m_ADMIN_DATA != null)
		{
			m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
		}
		if (m_TIME_OFFSET != null)
		{
			m_TIME_OFFSET.ToXml(sbXml, "TIME-OFFSET", "TIME-RANGE-TYPE");
		}
		if (m_TIME_PERIOD != null)
		{
			m_TIME_PERIOD.ToXml(sbXml, "TIME-PERIOD", "TIME-RANGE-TYPE");
		}
		// CloseTag receives the same sTag, so a renamed tag is closed consistently.
		sbXml.CloseTag(sTag);
	}

	/// <summary>
	/// Parses one CYCLIC-TIMING element from a complete string. The end-tag flag from the scan is
	/// discarded, and the using declaration disposes the scanner even when a scan exception
	/// propagates.
	/// </summary>
	public static CYCLIC_TIMING FromXml(string sXml)
	{
		LibraryRuntime.Init();
		using XmlScan xmlScan = new XmlScan(sXml, "CYCLIC-TIMING", false);
		return Scan_Open_Data_Reference_Array_Value_Type(xmlScan, out var _);
	}

	/// <summary>
	/// Fills a new object from the scanner, which is positioned inside the start tag. bScanEndTag
	/// reports whether the element has content whose end tag the caller must still consume. This
	/// method checks the end tags of its children but never its own.
	/// </summary>
	internal static unsafe CYCLIC_TIMING Scan_Open_Data_Reference_Array_Value_Type(XmlScan s, out bool bScanEndTag)
	{
		CYCLIC_TIMING rCTim = new CYCLIC_TIMING();
		bool bS_READ = false;
		bool bT_READ = false;
		// The attribute loop repeats until the end-of-attributes test succeeds, so S, T and
		// unknown attributes may appear in any order.
		while (true)
		{
			s.SetLineNumber();
			// Grow is called before each raw read with the number of 16-bit units about to be
			// inspected. The index is in code units, hence the multiplication by 2 to get a byte
			// offset.
			s.Grow(2);
			// m_sCurrentAttribute names the attribute being tested and is reset to null once the
			// loop ends.
			s.m_sCurrentAttribute = "S";
			// Two code units at the cursor are compared in one 32-bit read. On a match the cursor
			// skips those two units and ScanChars reads the value.
			if (*(uint*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) == 3997779)
			{
				s.m_iXmlStringScan += 2u;
				// A second S or a second T attribute throws ERR_701 with the current line number
				// rather than overwriting the first value.
				if (bS_READ)
				{
					throw new XmlScanException(Error.ERR_701_ATTRIBUTE_READ_TWICE, "S", s.m_iLineNumber);
				}
				rCTim.m_S = s.ScanChars();
				bS_READ = true;
				continue;
			}
			s.m_sCurrentAttribute = "T";
			if (*(uint*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) == 3997780)
			{
				s.m_iXmlStringScan += 2u;
				if (bT_READ)
				{
					throw new XmlScanException(Error.ERR_701_ATTRIBUTE_READ_TWICE, "T", s.m_iLineNumber);
				}
				rCTim.m_T = s.ScanChars();
				bT_READ = true;
			}
			else
			{
				// When neither attribute matched, this test ends the loop, checking one unit or a
				// two-unit pair. Anything else goes to ScanUnknownAttribute, which is expected to
				// move the cursor past it before the loop repeats.
				if (*(ushort*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) == 62 || (*(ushort*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) == 47 && *(ushort*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 1) * 2L) == 62))
				{
					break;
				}
				s.ScanUnknownAttribute();
			}
		}
		s.m_sCurrentAttribute = null;
		bScanEndTag = true;
		// One form of tag end is consumed here directly and leaves bScanEndTag true. Otherwise
		// ScanEndOfStartElement decides the flag.
		if (*(ushort*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) == 62)
		{
			s.m_iXmlStringScan++;
		}
		else
		{
			bScanEndTag = s.ScanEndOfStartElement();
		}
		// Children are read only when the start tag left content open. Otherwise the object keeps
		// just its attributes.
		if (bScanEndTag)
		{
			s.SetLineNumber();
			// The child's name is pushed onto the tag stack before its test and popped afterwards
			// whether or not it matched.
			s.m_iTagStackPointer++;
			s.m_sTagStack[s.m_iTagStackPointer] = "DESC";
			s.Grow(6);
			// Tag names are matched by subtracting packed constants from wide reads and requiring
			// zero, then ScanValueType is called with the count of units matched. The cursor
			// advances by that same count, and Grow always asks for one unit more: 6 and 5 here.
			if (*(ushort*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) == 60 && *(ushort*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 1) * 2L) == 68 && *(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 1) * 2L) - 18859179926421572L == 0L && s.ScanValueType(5))
			{
				s.m_iXmlStringScan += 5u;
				bool bDESC_READ;
				rCTim.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan_Open_Data_Reference_Array_Value_Type(s, out bDESC_READ);
				// The child's own end tag is checked here only when the child scan reports open
				// content. A self-closed child needs no check.
				if (bDESC_READ)
				{
					s.Grow(7);
					// Differences are OR-ed so a single nonzero test catches any mismatching word.
					// For DESC, Grow(7) covers the six units compared plus the one unit tested
					// after advancing by 6.
					if (((ulong)(*(uint*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) - 3080252u) | (ulong)(*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 2) * 2L) - 18859179926421572L)) != 0L)
					{
						s.ScanEndTagError("DESC");
					}
					s.m_iXmlStringScan += 6u;
					if (*(ushort*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) == 62)
					{
						s.m_iXmlStringScan++;
					}
					else
					{
						s.ScanEndOfTag();
					}
				}
			}
			s.m_iTagStackPointer--;
			s.SetLineNumber();
			s.m_iTagStackPointer++;
			s.m_sTagStack[s.m_iTagStackPointer] = "CATEGORY";
			s.Grow(10);
			// CATEGORY uses the same pattern and is tried only after DESC. A CATEGORY placed
			// before DESC is not matched by its own slot.
			if (*(ushort*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) == 60 && *(ushort*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 1) * 2L) == 67 && ((*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 1) * 2L) - 19422134174548035L) | (*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 5) * 2L) - 25051625119744071L)) == 0L && s.ScanValueType(9))
			{
				s.m_iXmlStringScan += 9u;
				bool bCATEGORY_READ;
				rCTim.m_CATEGORY = CATEGORY_STRING.Scan_Open_Data_Reference_Array_Value_Type(s, out bCATEGORY_READ);
				if (bCATEGORY_READ)
				{
					s.Grow(11);
					if (((ulong)(*(uint*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) - 3080252u) | (ulong)(*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 2) * 2L) - 19422134174548035L) | (ulong)(*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 6) * 2L) - 25051625119744071L)) != 0L)
					{
						s.ScanEndTagError("CATEGORY");
					}
					s.m_iXmlStringScan += 10u;
					if (*(ushort*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) == 62)
					{
						s.m_iXmlStringScan++;
					}
					else
					{
						s.ScanEndOfTag();
					}
				}
			}
			s.m_iTagStackPointer--;
			s.SetLineNumber();
			s.m_iTagStackPointer++;
			s.m_sTagStack[s.m_iTagStackPointer] = "INTRODUCTION";
			s.Grow(14);
			if (*(ushort*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) == 60 && *(ushort*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 1) * 2L) == 73 && ((*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 1) * 2L) - 23081308872638537L) | (*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 5) * 2L) - 18859188516290639L) | (*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 9) * 2L) - 21955387490631764L)) == 0L && s.ScanValueType(13))
			{
				s.m_iXmlStringScan += 13u;
				bool bINTRODUCTION_READ;
				rCTim.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan_Open_Data_Reference_Array_Value_Type(s, out bINTRODUCTION_READ);
				if (bINTRODUCTION_READ)
				{
					s.Grow(15);
					if (((ulong)(*(uint*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) - 3080252u) | (ulong)(*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 2) * 2L) - 23081308872638537L) | (ulong)(*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 6) * 2L) - 18859188516290639L) | (ulong)(*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 10) * 2L) - 21955387490631764L)) != 0L)
					{
						s.ScanEndTagError("INTRODUCTION");
					}
					s.m_iXmlStringScan += 14u;
					if (*(ushort*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) == 62)
					{
						s.m_iXmlStringScan++;
					}
					else
					{
						s.ScanEndOfTag();
					}
				}
			}
			s.m_iTagStackPointer--;
			s.SetLineNumber();
			s.m_iTagStackPointer++;
			s.m_sTagStack[s.m_iTagStackPointer] = "ADMIN-DATA";
			s.Grow(12);
			// ADMIN_DATA is fully qualified because inside this class the bare name refers to the
			// property.
			if (*(ushort*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) == 60 && *(ushort*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 1) * 2L) == 65 && ((*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 1) * 2L) - 20548004016816193L) | (*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 5) * 2L) - 18296165546917966L) | (long)(*(uint*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 9) * 2L) - 4259924u)) == 0L && s.ScanValueType(11))
			{
				s.m_iXmlStringScan += 11u;
				bool bADMIN_DATA_READ;
				rCTim.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan_Open_Data_Reference_Array_Value_Type(s, out bADMIN_DATA_READ);
				if (bADMIN_DATA_READ)
				{
					s.Grow(13);
					if (((ulong)(*(uint*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) - 3080252u) | (ulong)(*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 2) * 2L) - 20548004016816193L) | (ulong)(*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 6) * 2L) - 18296165546917966L) | (ulong)(*(uint*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 10) * 2L) - 4259924u)) != 0L)
					{
						s.ScanEndTagError("ADMIN-DATA");
					}
					s.m_iXmlStringScan += 12u;
					if (*(ushort*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) == 62)
					{
						s.m_iXmlStringScan++;
					}
					else
					{
						s.ScanEndOfTag();
					}
				}
			}
			s.m_iTagStackPointer--;
			s.SetLineNumber();
			s.m_iTagStackPointer++;
			s.m_sTagStack[s.m_iTagStackPointer] = "TIME-OFFSET";
			s.Grow(13);
			// TIME-OFFSET and TIME-PERIOD share their first compared word and both scan as
			// TIME_RANGE_TYPE. They are told apart by the later words, and each advances 12 units.
			if (*(ushort*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) == 60 && *(ushort*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 1) * 2L) == 84 && ((*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 1) * 2L) - 19422104110301268L) | (*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 5) * 2L) - 19703549022634029L) | (long)(*(uint*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 9) * 2L) - 4522067u) | (long)(*(ushort*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 11) * 2L) - 84)) == 0L && s.ScanValueType(12))
			{
				s.m_iXmlStringScan += 12u;
				bool bTIME_OFFSET_READ;
				rCTim.m_TIME_OFFSET = TIME_RANGE_TYPE.Scan_Open_Data_Reference_Array_Value_Type(s, out bTIME_OFFSET_READ);
				if (bTIME_OFFSET_READ)
				{
					s.Grow(14);
					if (((ulong)(*(uint*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) - 3080252u) | (ulong)(*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 2) * 2L) - 19422104110301268L) | (ulong)(*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 6) * 2L) - 19703549022634029L) | (ulong)(*(uint*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 10) * 2L) - 4522067u) | (ulong)(*(ushort*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 12) * 2L) - 84)) != 0L)
					{
						s.ScanEndTagError("TIME-OFFSET");
					}
					s.m_iXmlStringScan += 13u;
					if (*(ushort*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) == 62)
					{
						s.m_iXmlStringScan++;
					}
					else
					{
						s.ScanEndOfTag();
					}
				}
			}
			s.m_iTagStackPointer--;
			s.SetLineNumber();
			s.m_iTagStackPointer++;
			s.m_sTagStack[s.m_iTagStackPointer] = "TIME-PERIOD";
			s.Grow(13);
			if (*(ushort*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) == 60 && *(ushort*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 1) * 2L) == 84 && ((*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 1) * 2L) - 19422104110301268L) | (*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 5) * 2L) - 23081244448260141L) | (long)(*(uint*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 9) * 2L) - 5177417u) | (long)(*(ushort*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 11) * 2L) - 68)) == 0L && s.ScanValueType(12))
			{
				s.m_iXmlStringScan += 12u;
				bool bTIME_PERIOD_READ;
				rCTim.m_TIME_PERIOD = TIME_RANGE_TYPE.Scan_Open_Data_Reference_Array_Value_Type(s, out bTIME_PERIOD_READ);
				if (bTIME_PERIOD_READ)
				{
					s.Grow(14);
					if (((ulong)(*(uint*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) - 3080252u) | (ulong)(*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 2) * 2L) - 19422104110301268L) | (ulong)(*(long*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 6) * 2L) - 23081244448260141L) | (ulong)(*(uint*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 10) * 2L) - 5177417u) | (ulong)(*(ushort*)((byte*)s.m_pXmlStringScan + (s.m_iXmlStringScan + 12) * 2L) - 68)) != 0L)
					{
						s.ScanEndTagError("TIME-PERIOD");
					}
					s.m_iXmlStringScan += 13u;
					if (*(ushort*)((byte*)s.m_pXmlStringScan + (nint)s.m_iXmlStringScan * 2L) == 62)
					{
						s.m_iXmlStringScan++;
					}
					else
					{
						s.ScanEndOfTag();
					}
				}
			}
			s.m_iTagStackPointer--;
			s.SetLineNumber();
		}
		else
		{
			// With no content the line number is still updated, so later errors report the right
			// position.
			s.SetLineNumber();
		}
		// The object is returned even if no child matched. Content that matched no slot is left at
		// the cursor for the caller's end-tag check.
		return rCTim;
	}
}
