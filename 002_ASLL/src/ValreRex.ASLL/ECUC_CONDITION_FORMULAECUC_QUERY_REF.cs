/*
 * Writes and reads one XML reference element with a mandatory enum attribute DEST, optional string
 * attributes and text content. ToXml calls AppendXml and then ends the line. FromXml wraps a
 * string in a scanner and passes it to FromScanner. FromScanner loops over the attributes, fills a
 * new instance, and then reads the text content into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_CONDITION_FORMULAECUC_QUERY_REF;
using System;
using ValreRex.Xml.Helper;




namespace ValreRex.ASLL
{
public partial class ECUC_CONDITION_FORMULAECUC_QUERY_REF : ARRefBase
{
	/// <summary>
	/// Written as the DEST attribute; FromScanner throws if the input has no DEST.
	/// </summary>
	protected ECUC_QUERY__SUBTYPES_ENUM m_DEST;
	/// <summary>
	/// Text content of the element. It stays null after parsing when ScanEndTag returns false, and
	/// when it is null nothing is written between the start and end tags.
	/// </summary>
	protected string m_Value;

	public ECUC_QUERY__SUBTYPES_ENUM DEST
	{
		get
		{
			return this.m_DEST;
		}
		set
		{
			this.m_DEST = value;
		}
	}
	public string Value
	{
		get
		{
			return this.m_Value;
		}
		set
		{
			this.m_Value = value;
		}
	}


	
	
	
	/// <summary>
	/// Adds a CR LF after the element so each element written this way ends its own line.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		RuntimeGuard.Check();
		this.AppendXml(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}

	
	internal void AppendXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Estimates the space needed: fixed overhead per attribute plus eight per character of
		// each non-null optional value. For example, an sTag of length 3 with every optional value
		// null gives 120, and an S of length 4 adds 32, for 152.
		int captacity = 5 + sTag.Length + 8 + 10 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 36 + 12;
		sbXml.EnsureCapacity((uint)captacity);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is added only when the caller's expected type name differs from this class's
		// element type name.
		if (sType != "ECUC-CONDITION-FORMULAECUC-QUERY-REF")
		{
			sbXml.Append(" xsi:type=\"ECUC-CONDITION-FORMULAECUC-QUERY-REF\"");
		}
		sbXml.Append(" DEST=\"");
		if ((int)m_DEST < 1)
		{
			sbXml.AppendRaw(EnumNames.ECUC_QUERY__SUBTYPES[(int)m_DEST]);
		}
		sbXml.Append('"');
		// Each optional attribute is written only when non-null, with its value escaped, so an
		// empty string still yields the attribute with empty quotes.
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendEscaped(m_S);
			sbXml.Append('"');
		}
		if (this.m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendEscaped(this.m_T);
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
	/// Parses a whole XML string. The using block disposes the scanner on return or exception, and
	/// FromScanner's end-tag flag is discarded.
	/// </summary>
	unsafe

	
	
	
	public static ECUC_CONDITION_FORMULAECUC_QUERY_REF FromXml(string sXml)
	{
		RuntimeGuard.Check();
		using (XmlScanner xmlScanner = new XmlScanner(sXml, "ECUC-QUERY-REF", false))
		{
			bool flag;
			return ECUC_CONDITION_FORMULAECUC_QUERY_REF.FromScanner(xmlScanner, out flag);
		}
	}

	/// <summary>
	/// Reads attributes from the scanner's current position, then the content. bScanEndTag is the
	/// ScanEndTag result, or true when the start tag ended in the plain form.
	/// </summary>
	unsafe

	
	
	
	internal static ECUC_CONDITION_FORMULAECUC_QUERY_REF FromScanner(XmlScanner xmlScanner, out bool bScanEndTag)
	{
		ECUC_CONDITION_FORMULAECUC_QUERY_REF result = new ECUC_CONDITION_FORMULAECUC_QUERY_REF();
		// One flag per recognised attribute so that repeats can be rejected; flag_NAME tracks
		// DEST.
		bool flag_NAME = false;
		bool flag_S = false;
		bool flag_T = false;
		bool flag_BASE = false;
		bool flag_BLUEPRINT_VALUE = false;
		bool flag_INDEX = false;
		for (;;)
		{
			// EnsureLength(16) is needed because the longest name test below reads characters
			// Position through Position+15.
			xmlScanner.ScanAttr();
			xmlScanner.EnsureLength(16);
			xmlScanner.CurrentAttribute = "DEST";
			// Each name test reads several characters at once, subtracts fixed constants and ORs
			// the differences, so the result is zero only if every part matches. The one-character
			// check at Position+1 rejects most mismatches before the wider reads. On a match,
			// Position skips the matched characters (5 here).
			if (*(ushort*)((byte*)xmlScanner.Buffer + (xmlScanner.Position + 1U) * 2UL) == 69 && (*(long*)((byte*)xmlScanner.Buffer + xmlScanner.Position * 2UL) - 23644254530502724L | (long)((ulong)((int)(*(ushort*)((byte*)xmlScanner.Buffer + (xmlScanner.Position + 4U) * 2UL) - 61)))) == 0L)
			{
				xmlScanner.Position += 5U;
				// A repeated attribute throws with the current line number instead of overwriting
				// the first value.
				if (flag_NAME)
				{
					throw new XmlScanException(Error.DuplicatedAttribute, "DEST", xmlScanner.LineNumber);
				}
				result.m_DEST = (ECUC_QUERY__SUBTYPES_ENUM)xmlScanner.ScanEnum(EnumNames.ECUC_QUERY__SUBTYPES);
				flag_NAME = true;
			}
			else
			{
				xmlScanner.CurrentAttribute = "S";
				if (*(int*)((byte*)xmlScanner.Buffer + xmlScanner.Position * 2UL) == 3997779)
				{
					xmlScanner.Position += 2U;
					if (flag_S)
					{
						throw new XmlScanException(Error.DuplicatedAttribute, "S", xmlScanner.LineNumber);
					}
					result.m_S = xmlScanner.ScanString();
					flag_S = true;
				}
				else
				{
					xmlScanner.CurrentAttribute = "T";
					if (*(int*)((byte*)xmlScanner.Buffer + xmlScanner.Position * 2UL) == 3997780)
					{
						xmlScanner.Position += 2U;
						if (flag_T)
						{
							throw new XmlScanException(Error.DuplicatedAttribute, "T", xmlScanner.LineNumber);
						}
						result.m_T = xmlScanner.ScanString();
						flag_T = true;
					}
					else
					{
						xmlScanner.CurrentAttribute = "BASE";
						if (*(ushort*)((byte*)xmlScanner.Buffer + (xmlScanner.Position + 1U) * 2UL) == 65 && (*(long*)((byte*)xmlScanner.Buffer + xmlScanner.Position * 2UL) - 19422129879580738L | (long)((ulong)((int)(*(ushort*)((byte*)xmlScanner.Buffer + (xmlScanner.Position + 4U) * 2UL) - 61)))) == 0L)
						{
							xmlScanner.Position += 5U;
							if (flag_BASE)
							{
								throw new XmlScanException(Error.DuplicatedAttribute, "BASE", xmlScanner.LineNumber);
							}
							result.m_BASE = xmlScanner.ScanString();
							flag_BASE = true;
						}
						else
						{
							xmlScanner.CurrentAttribute = "BLUEPRINT-VALUE";
							if (*(ushort*)((byte*)xmlScanner.Buffer + (xmlScanner.Position + 1U) * 2UL) == 76 && (*(long*)((byte*)xmlScanner.Buffer + xmlScanner.Position * 2UL) - 19422138470236226L | *(long*)((byte*)xmlScanner.Buffer + (xmlScanner.Position + 4U) * 2UL) - 21955361721417808L | *(long*)((byte*)xmlScanner.Buffer + (xmlScanner.Position + 8U) * 2UL) - 18296242856329300L | *(long*)((byte*)xmlScanner.Buffer + (xmlScanner.Position + 12U) * 2UL) - 17170269937664076L) == 0L)
							{
								xmlScanner.Position += 16U;
								if (flag_BLUEPRINT_VALUE)
								{
									throw new XmlScanException(Error.DuplicatedAttribute, "BLUEPRINT-VALUE", xmlScanner.LineNumber);
								}
								result.m_BLUEPRINT_VALUE = xmlScanner.ScanString();
								flag_BLUEPRINT_VALUE = true;
							}
							else
							{
								xmlScanner.CurrentAttribute = "INDEX";
								if (*(ushort*)((byte*)xmlScanner.Buffer + (xmlScanner.Position + 1U) * 2UL) == 78 && (*(long*)((byte*)xmlScanner.Buffer + xmlScanner.Position * 2UL) - 19422065455923273L | (long)((ulong)((int)(*(int*)((byte*)xmlScanner.Buffer + (xmlScanner.Position + 4U) * 2UL) - 3997784)))) == 0L)
								{
									xmlScanner.Position += 6U;
									if (flag_INDEX)
									{
										throw new XmlScanException(Error.DuplicatedAttribute, "INDEX", xmlScanner.LineNumber);
									}
									result.m_INDEX = xmlScanner.ScanString();
									flag_INDEX = true;
								}
								else
								{
									// When no known name matches, the loop ends only at one of two
									// terminator sequences. Any other attribute is skipped without
									// error and its value is dropped.
									if (*(ushort*)((byte*)xmlScanner.Buffer + xmlScanner.Position * 2UL) == 62 || (*(ushort*)((byte*)xmlScanner.Buffer + xmlScanner.Position * 2UL) == 47 && *(ushort*)((byte*)xmlScanner.Buffer + (xmlScanner.Position + 1U) * 2UL) == 62))
									{
										break;
									}
									xmlScanner.SkipAttrValue();
								}
							}
						}
					}
				}
			}
		}
		xmlScanner.CurrentAttribute = null;
		// The exception for a missing DEST names the element type, not the attribute.
		if (!flag_NAME)
		{
			throw new XmlScanException(Error.MissingMandatoryAttribute, "ECUC-CONDITION-FORMULAECUC-QUERY-REF", xmlScanner.LineNumber);
		}
		bScanEndTag = true;
		// A single terminator character is consumed directly; otherwise ScanEndTag decides whether
		// content follows.
		if (*(ushort*)((byte*)xmlScanner.Buffer + xmlScanner.Position * 2UL) == 62)
		{
			xmlScanner.Position += 1U;
		}
		else
		{
			bScanEndTag = xmlScanner.ScanEndTag();
		}
		if (bScanEndTag)
		{
			string text = xmlScanner.ScanValue();
			// Value joins what ScanValue and ScanRemainingValue return; ScanAttr is called
			// afterwards on both branches.
			result.m_Value = text + xmlScanner.ScanRemainingValue();
			xmlScanner.ScanAttr();
		}
		else
		{
			xmlScanner.ScanAttr();
		}
		return result;
	}
}
}
