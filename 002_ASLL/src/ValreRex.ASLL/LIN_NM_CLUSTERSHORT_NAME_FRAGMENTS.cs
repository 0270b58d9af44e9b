/*
 * Serializes and parses two AUTOSAR-style XML elements with a hand-written streaming writer and a
 * pointer-based scanner. The first class holds a list of SHORT_NAME_FRAGMENT children, and the
 * second holds a reference with a required DEST enum attribute, optional string attributes and a
 * text value. Writing goes ToXml, then WriteXmlContent, which reserves buffer space before
 * appending. Reading goes FromXml, which opens an XmlGenScanner, then ReadXml, which matches tag
 * and attribute names by comparing packed chars against fixed constants. Both readers share the
 * scanner's Pos, Depth and ExpectedTags state with the nested readers they call.
 */
using XmlGenScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_NM_CLUSTERSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class LIN_NM_CLUSTERSHORT_NAME_FRAGMENTS   
{
	/// <summary>
	/// Stays null when no list was set, and after reading an element that has no children.
	/// </summary>
	protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT; 
	public  List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
	{
		get { return m_SHORT_NAME_FRAGMENT; }
		set { m_SHORT_NAME_FRAGMENT = value; }
	}
	/// <summary>
	/// WriteXmlContent writes the element without the CR LF that ToXml appends after it.
	/// </summary>
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		RuntimeGuard.Check();
		WriteXmlContent(sbXml, sTag);
		sbXml.Append('\r', '\n');
	}
	internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
	{
		// Reserves room for '<', the tag, '>' and CR LF. For example, the tag
		// "SHORT-NAME-FRAGMENTS" (20 chars) reserves 25.
		int nLength = 5 + sTag.Length;
		sbXml.Reserve((uint)nLength);
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');
		// A null list produces only the start and end tags, and null entries inside the list are
		// skipped.
		if (m_SHORT_NAME_FRAGMENT !=null)
		{
			foreach (SHORT_NAME_FRAGMENT x_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
			{
				if (x_SHORT_NAME_FRAGMENT != null)
					x_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			}
		}
		sbXml.WriteEndTag(sTag);
	}
	
	public static LIN_NM_CLUSTERSHORT_NAME_FRAGMENTS FromXml(string sXml)
	{
		RuntimeGuard.Check();
		using (XmlGenScanner xscn = new XmlGenScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
		{
			bool bScanEndTag;
			return LIN_NM_CLUSTERSHORT_NAME_FRAGMENTS.ReadXml(xscn, out bScanEndTag);
		}
	}
	/// <summary>
	/// Expects the scanner right after the start tag's name, so it first reads either '&gt;' or the
	/// attributes.
	/// </summary>
	internal unsafe static LIN_NM_CLUSTERSHORT_NAME_FRAGMENTS ReadXml(XmlGenScanner xscn, out bool bScanEndTag)
	{
		//SEQ.NONE
		LIN_NM_CLUSTERSHORT_NAME_FRAGMENTS x = new LIN_NM_CLUSTERSHORT_NAME_FRAGMENTS();

		bScanEndTag = true;

		if (*((char*)xscn.Buffer + xscn.Pos) == '>') xscn.Pos++; // tag has no attributes
		else bScanEndTag = xscn.SkipAttributesUntilTagEnd();

		// A start tag with no content returns an object with a null list, and bScanEndTag=false
		// tells the caller there is no end tag to consume.
		if (!bScanEndTag) { xscn.SkipWhitespace(); return x; }
		// Child readers see this depth and expected name, and Depth is restored before returning.
		xscn.Depth++; xscn.ExpectedTags[xscn.Depth] = "SHORT-NAME-FRAGMENT";
		for (; ; )
		{
			xscn.SkipWhitespace();
			// The match below reads p[0] through p[19] and IsNameEnd checks index 20, which makes
			// 21 chars.
			xscn.Reserve(21);
			char* p = (char*)xscn.Buffer + xscn.Pos;
			
			// Any mismatch ends the loop and leaves the unmatched markup unconsumed for the
			// caller.
			if (p[0] != '<' || p[1] != 'S' ||
				((*(long*)(p + 1) - 23081287397408851L) |
				 (*(long*)(p + 5) - 18296208496590932L) |
				 (*(long*)(p + 9) - 19703441647796301L) |
				 (*(long*)(p + 13) - 21673878153658450L) |
				 (long)(*(uint*)(p + 17) - 5111877u) |
				 (long)(uint)(p[19] - 84))
				 != 0L || !xscn.IsNameEnd(20u))
				break;

			xscn.Pos += 20; // consume token
			if (x.m_SHORT_NAME_FRAGMENT == null) x.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
			bool bScanEnd;
			// The child reader reports in bScanEnd whether the child has an end tag that still
			// must be consumed here.
			x.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(xscn, out bScanEnd));
			if (bScanEnd)
			{
				// The check reads chars 0 to 20, and after Pos += 21 the next char is inspected,
				// which makes 22 chars.
				xscn.Reserve(22);
				p = (char*)xscn.Buffer + xscn.Pos;
				// A child whose end tag does not match here raises an expected-end-tag error
				// instead of being silently skipped.
				if (((long)(*(uint*)p - 3080252u) |
					 (*(long*)(p + 2) - 23081287397408851L) |
					 (*(long*)(p + 6) - 18296208496590932L) |
					 (*(long*)(p + 10) - 19703441647796301L) |
					 (*(long*)(p + 14) - 21673878153658450L) |
					 (long)(*(uint*)(p + 18) - 5111877u) |
					 (long)(uint)(p[20] - 84))
					 != 0L)
					 xscn.ThrowExpectedEndTag("SHORT-NAME-FRAGMENT");
				xscn.Pos += 21; // consume token
				if (*((char*)xscn.Buffer + xscn.Pos) == '>') xscn.Pos++;
				else xscn.SkipEndTag();
			}
		}
		// Shrinks the list's capacity to its count once reading has finished.
		if (x.m_SHORT_NAME_FRAGMENT != null) x.m_SHORT_NAME_FRAGMENT.TrimExcess();

		xscn.Depth--;
		xscn.SkipWhitespace();
		return x;
	}
}
	
    /// <summary>
    /// The DEST enum is required when reading, and S, T, BASE, BLUEPRINT-VALUE and INDEX are
    /// written as attributes only when they are non-null.
    /// </summary>
    public class LIN_NM_CLUSTERCOMMUNICATION_CLUSTER_REF : ARRefBase
{
	protected COMMUNICATION_CLUSTER__SUBTYPES_ENUM m_DEST; 
	public  COMMUNICATION_CLUSTER__SUBTYPES_ENUM DEST
	{
		get { return m_DEST; }
		set { m_DEST = value; }
	}
	protected string m_Value;  
	public  string Value
	{
		get { return m_Value; }
		set { m_Value = value; }
	}

	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		RuntimeGuard.Check();
		WriteXmlContent(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}
	internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Counts eight units per character of each present string. For example, tag "X" with no
		// optional strings reserves 5+1+8+21+5+5+8+19+9+39+12 = 132.
		int nLength = 5 + sTag.Length + 8 + 21 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 39 + 12;
		sbXml.Reserve((uint)nLength);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is added only when the caller's expected type differs from this class.
		if (sType != "LIN-NM-CLUSTERCOMMUNICATION-CLUSTER-REF") sbXml.Append(" xsi:type=\"LIN-NM-CLUSTERCOMMUNICATION-CLUSTER-REF\"");
		sbXml.Append(" DEST=\"");
		// Enum values of 9 or more write an empty DEST value.
		if((int)m_DEST < 9) sbXml.AppendRaw(EnumNames.COMMUNICATION_CLUSTER__SUBTYPES[(int)m_DEST]);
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
		sbXml.WriteEndTag(sTag);
	}
	
	public static LIN_NM_CLUSTERCOMMUNICATION_CLUSTER_REF FromXml(string sXml)
	{
		RuntimeGuard.Check();
		using (XmlGenScanner xscn = new XmlGenScanner(sXml, "COMMUNICATION-CLUSTER-REF", false))
		{
			bool bScanEndTag;
			return LIN_NM_CLUSTERCOMMUNICATION_CLUSTER_REF.ReadXml(xscn, out bScanEndTag);
		}
	}
	/// <summary>
	/// Reads attributes in any order, then the text content, and the element's end tag is consumed
	/// by ReadTextTail.
	/// </summary>
	internal unsafe static LIN_NM_CLUSTERCOMMUNICATION_CLUSTER_REF ReadXml(XmlGenScanner xscn, out bool bScanEndTag)
	{
		//SEQ.NONE
		LIN_NM_CLUSTERCOMMUNICATION_CLUSTER_REF x = new LIN_NM_CLUSTERCOMMUNICATION_CLUSTER_REF();

		bool bDEST = false;
		bool bS = false;
		bool bT = false;
		bool bBASE = false;
		bool bBLUEPRINT_VALUE = false;
		bool bINDEX = false;
		// scan attributes
		for (;;)
		{
			xscn.SkipWhitespace();
			// The longest comparison, for BLUEPRINT-VALUE, reads four longs from p to p+15, which
			// makes 16 chars.
			xscn.Reserve(16);
			// CurrentAttribute is updated before each name test and cleared once the attribute
			// loop ends.
			xscn.CurrentAttribute = "DEST";
			char* p = (char*)xscn.Buffer + xscn.Pos;
			if (p[1] == 'E' && 
				((*(long*)p - 23644254530502724L) |
				 (long)(uint)(p[4] - 61))
				 == 0L)
			{
				xscn.Pos += 5; // consume token
				// The flag is checked after the name is consumed, so a repeated attribute throws
				// with the scanner past its name.
				if (bDEST) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", xscn.Location);
				x.m_DEST = (COMMUNICATION_CLUSTER__SUBTYPES_ENUM)xscn.ReadEnumAttribute(EnumNames.COMMUNICATION_CLUSTER__SUBTYPES);
				bDEST = true;
			}
			else
			{
				xscn.CurrentAttribute = "S";
				if (*(uint*)p == 3997779u)
				{
					xscn.Pos += 2; // consume token
					if (bS) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", xscn.Location);
					x.m_S = xscn.ReadAttributeValue();
					bS = true;
				}
				else
				{
					xscn.CurrentAttribute = "T";
					if (*(uint*)p == 3997780u)
					{
						xscn.Pos += 2; // consume token
						if (bT) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", xscn.Location);
						x.m_T = xscn.ReadAttributeValue();
						bT = true;
					}
					else
					{
						xscn.CurrentAttribute = "BASE";
						if (p[1] == 'A' && 
							((*(long*)p - 19422129879580738L) |
							 (long)(uint)(p[4] - 61))
							 == 0L)
						{
							xscn.Pos += 5; // consume token
							if (bBASE) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", xscn.Location);
							x.m_BASE = xscn.ReadAttributeValue();
							bBASE = true;
						}
						else
						{
							xscn.CurrentAttribute = "BLUEPRINT-VALUE";
							if (p[1] == 'L' && 
								((*(long*)p - 19422138470236226L) |
								 (*(long*)(p + 4) - 21955361721417808L) |
								 (*(long*)(p + 8) - 18296242856329300L) |
								 (*(long*)(p + 12) - 17170269937664076L))
								 == 0L)
							{
								xscn.Pos += 16; // consume token
								if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", xscn.Location);
								x.m_BLUEPRINT_VALUE = xscn.ReadAttributeValue();
								bBLUEPRINT_VALUE = true;
							}
							else
							{
								xscn.CurrentAttribute = "INDEX";
								if (p[1] == 'N' && 
									((*(long*)p - 19422065455923273L) |
									 (long)(*(uint*)(p + 4) - 3997784u))
									 == 0L)
								{
									xscn.Pos += 6; // consume token
									if (bINDEX) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", xscn.Location);
									x.m_INDEX = xscn.ReadAttributeValue();
									bINDEX = true;
								}
								else
								{
									// Names that match none of the above are skipped, and the loop
									// stops only at '>' or "/>".
									if (  p[0] == '>'
										||(p[0] == '/' && p[1] == '>')
										) break;
									xscn.SkipAttribute();
								}
							}
						}
					}
				}
			}
		}
		xscn.CurrentAttribute = null;
		// DEST is required, and the error names the element rather than the attribute.
		if (!bDEST) throw new XmlScanException(Error.MISSING_ATTRIBUTE, "LIN-NM-CLUSTERCOMMUNICATION-CLUSTER-REF", xscn.Location);
		bScanEndTag = true;
		if (*((char*)xscn.Buffer + xscn.Pos) == '>') xscn.Pos++; // end of start tag
		else bScanEndTag = xscn.FinishStartTag();

		// With no content, Value stays null, and the writer then emits an empty element body.
		if (!bScanEndTag) { xscn.SkipWhitespace(); return x; }
		string sText = xscn.ReadText();
		// The text is built from two reads: ReadText's part is concatenated with ReadTextTail's
		// remainder.
		x.m_Value = sText + xscn.ReadTextTail();
		xscn.SkipWhitespace();
		return x;
	}
}
}
