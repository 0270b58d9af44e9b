/*
 * Converts a PORT-INTERFACE-TO-DATA-TYPE-MAPPING XML element to and from an object derived from
 * ARIdentifiable. ToXml writes the opening tag with optional S, T and UUID attributes, then each
 * non-null child element in a fixed order. FromXml wraps a string in a scanner and passes it to
 * Scan, which reads the attributes and then the children in that same order; SHORT-NAME is the
 * only required child. The private helpers match raw buffer characters at the scanner's Position
 * and move it forward. ScanOpenTag raises Depth for every child it tries, and Scan lowers it again
 * after each one.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_INTERFACE_TO_DATA_TYPE_MAPPING;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL;
#pragma warning disable 1591
public class PORT_INTERFACE_TO_DATA_TYPE_MAPPING : ARIdentifiable
{
	/// <summary>
	/// Child elements specific to this type; m_S, m_T, m_UUID, m_SHORT_NAME and the other fields
	/// written below are inherited from the base class.
	/// </summary>
	protected PORT_INTERFACE_TO_DATA_TYPE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	protected VARIATION_POINT m_VARIATION_POINT;
	protected PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFS m_DATA_TYPE_MAPPING_SET_REFS;
	protected PORT_INTERFACE_TO_DATA_TYPE_MAPPINGPORT_INTERFACE_REF m_PORT_INTERFACE_REF;

	public PORT_INTERFACE_TO_DATA_TYPE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
	{
		get { return m_SHORT_NAME_FRAGMENTS; }
		set { m_SHORT_NAME_FRAGMENTS = value; }
	}

	public VARIATION_POINT VARIATION_POINT
	{
		get { return m_VARIATION_POINT; }
		set { m_VARIATION_POINT = value; }
	}

	public PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFS DATA_TYPE_MAPPING_SET_REFS
	{
		get { return m_DATA_TYPE_MAPPING_SET_REFS; }
		set { m_DATA_TYPE_MAPPING_SET_REFS = value; }
	}

	public PORT_INTERFACE_TO_DATA_TYPE_MAPPINGPORT_INTERFACE_REF PORT_INTERFACE_REF
	{
		get { return m_PORT_INTERFACE_REF; }
		set { m_PORT_INTERFACE_REF = value; }
	}

	/// <summary>
	/// Only this public entry adds CRLF after the closing tag, so nested writers that need no
	/// trailing line break can call ToXmlCore.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		RuntimeGuard.Check();
		ToXmlCore(sbXml, sTag, sType);
		sbXml.Add('\r', '\n');
	}

	internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Reserves 8 buffer units per character of each attribute value plus fixed overhead, e.g.
		// tag "X" with S "ab" and no T or UUID gives 5+1+5+16+5+0+8+0+35+12 = 87.
		int iMinLength = 5 + sTag.Length + 5
		  + (m_S != null ? m_S.Length * 8 : 0) + 5
		  + (m_T != null ? m_T.Length * 8 : 0) + 8
		  + (m_UUID != null ? m_UUID.Length * 8 : 0) + 35 + 12;
		sbXml.CheckBufferSize((uint)iMinLength);
		sbXml.Add('<');
		sbXml.Add(sTag);
		// The xsi:type attribute is written only when the caller expects a type name other than
		// this element's own.
		if (sType != "PORT-INTERFACE-TO-DATA-TYPE-MAPPING")
			sbXml.Add(" xsi:type=\"PORT-INTERFACE-TO-DATA-TYPE-MAPPING\"");
		if (m_S != null)
		{
			sbXml.Add(" S=\"");
			sbXml.AddEscaped(m_S);
			sbXml.Add('"');
		}
		if (m_T != null)
		{
			sbXml.Add(" T=\"");
			sbXml.AddEscaped(m_T);
			sbXml.Add('"');
		}
		if (m_UUID != null)
		{
			sbXml.Add(" UUID=\"");
			sbXml.AddEscaped(m_UUID);
			sbXml.Add('"');
		}
		sbXml.Add('>', '\r', '\n');

		// Scan reads children in exactly this order, so changing the order on one side breaks
		// reading back what was written.
		if (m_SHORT_NAME != null)
			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		if (m_SHORT_NAME_FRAGMENTS != null)
			m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
		if (m_LONG_NAME != null)
			m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
		if (m_DESC != null)
			m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		if (m_CATEGORY != null)
			m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
		if (m_ADMIN_DATA != null)
			m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
		if (m_INTRODUCTION != null)
			m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		if (m_ANNOTATIONS != null)
			m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
		if (m_VARIATION_POINT != null)
			m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
		if (m_DATA_TYPE_MAPPING_SET_REFS != null)
			m_DATA_TYPE_MAPPING_SET_REFS.ToXml(sbXml, "DATA-TYPE-MAPPING-SET-REFS");
		if (m_PORT_INTERFACE_REF != null)
			m_PORT_INTERFACE_REF.ToXml(sbXml, "PORT-INTERFACE-REF", "PORT-INTERFACE-TO-DATA-TYPE-MAPPINGPORT-INTERFACE-REF");

		sbXml.EndTag(sTag);
	}

	public static PORT_INTERFACE_TO_DATA_TYPE_MAPPING FromXml(string sXml)
	{
		RuntimeGuard.Check();

		using var s = new XmlScanner(sXml, "PORT-INTERFACE-TO-DATA-TYPE-MAPPING", false);
		return Scan(s, out _);
	}

	internal static unsafe PORT_INTERFACE_TO_DATA_TYPE_MAPPING Scan(XmlScanner s, out bool bScanEndTag)
	{
		var at = new PORT_INTERFACE_TO_DATA_TYPE_MAPPING();
		var bHasS = false;
		var bHasT = false;
		var bHasUUID = false;

		// Attributes may come in any order, but each of S, T and UUID may appear only once.
		// ActAttribute is set before each probe so that an error raised while reading names that
		// attribute. Unrecognised attributes are skipped, and the loop ends at '>' or '/>'.
		while (true)
		{
			s.Next();
			// Five characters covers the longest probe, "UUID=".
			s.CheckBufferSize(5);
			s.ActAttribute = "S";
			if (IsText(s, 0, "S="))
			{
				s.Position += 2;
				if (bHasS)
					throw new XmlScanException(Error.DoubleDefinition, "S", s.ActTag);
				at.m_S = s.ReadAttributeValue();
				bHasS = true;
			}
			else
			{
				s.ActAttribute = "T";
				if (IsText(s, 0, "T="))
				{
					s.Position += 2;
					if (bHasT)
						throw new XmlScanException(Error.DoubleDefinition, "T", s.ActTag);
					at.m_T = s.ReadAttributeValue();
					bHasT = true;
				}
				else
				{
					s.ActAttribute = "UUID";
					if (IsText(s, 0, "UUID="))
					{
						s.Position += 5;
						if (bHasUUID)
							throw new XmlScanException(Error.DoubleDefinition, "UUID", s.ActTag);
						at.m_UUID = s.ReadAttributeValue();
						bHasUUID = true;
					}
					else
					{
						if (s.Buffer[s.Position] == '>' || (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>'))
							break;
						s.SkipAttribute();
					}
				}
			}
		}
		s.ActAttribute = null;
		bScanEndTag = true;
		// A plain '>' means child content follows. Otherwise ScanOpenEnd decides the flag, which
		// is returned through bScanEndTag so the caller knows whether to call ScanCloseTag.
		if (s.Buffer[s.Position] == '>')
			s.Position++;
		else
			bScanEndTag = s.ScanOpenEnd();
		if (bScanEndTag)
		{
			// A missing SHORT-NAME throws MissingElement; every later child is optional.
			if (ScanOpenTag(s, "SHORT-NAME"))
			{
				at.m_SHORT_NAME = IDENTIFIER.Scan(s, out bool bEndTag);
				if (bEndTag)
					ScanCloseTag(s, "SHORT-NAME");
			}
			else
				throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.ActTag);
			// Depth is lowered whether or not the child matched, undoing the increment in
			// ScanOpenTag, and the next ScanOpenTag reuses that TagStack slot.
			s.Depth--;

			if (ScanOpenTag(s, "SHORT-NAME-FRAGMENTS"))
			{
				at.m_SHORT_NAME_FRAGMENTS = PORT_INTERFACE_TO_DATA_TYPE_MAPPINGSHORT_NAME_FRAGMENTS.Scan(s, out bool bEndTag);
				if (bEndTag)
					ScanCloseTag(s, "SHORT-NAME-FRAGMENTS");
			}
			s.Depth--;

			if (ScanOpenTag(s, "LONG-NAME"))
			{
				at.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bool bEndTag);
				if (bEndTag)
					ScanCloseTag(s, "LONG-NAME");
			}
			s.Depth--;

			if (ScanOpenTag(s, "DESC"))
			{
				at.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bool bEndTag);
				if (bEndTag)
					ScanCloseTag(s, "DESC");
			}
			s.Depth--;

			if (ScanOpenTag(s, "CATEGORY"))
			{
				at.m_CATEGORY = CATEGORY_STRING.Scan(s, out bool bEndTag);
				if (bEndTag)
					ScanCloseTag(s, "CATEGORY");
			}
			s.Depth--;

			if (ScanOpenTag(s, "ADMIN-DATA"))
			{
				at.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bool bEndTag);
				if (bEndTag)
					ScanCloseTag(s, "ADMIN-DATA");
			}
			s.Depth--;

			if (ScanOpenTag(s, "INTRODUCTION"))
			{
				at.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bool bEndTag);
				if (bEndTag)
					ScanCloseTag(s, "INTRODUCTION");
			}
			s.Depth--;

			if (ScanOpenTag(s, "ANNOTATIONS"))
			{
				at.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bool bEndTag);
				if (bEndTag)
					ScanCloseTag(s, "ANNOTATIONS");
			}
			s.Depth--;

			if (ScanOpenTag(s, "VARIATION-POINT"))
			{
				at.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bool bEndTag);
				if (bEndTag)
					ScanCloseTag(s, "VARIATION-POINT");
			}
			s.Depth--;

			if (ScanOpenTag(s, "DATA-TYPE-MAPPING-SET-REFS"))
			{
				at.m_DATA_TYPE_MAPPING_SET_REFS = PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFS.Scan(s, out bool bEndTag);
				if (bEndTag)
					ScanCloseTag(s, "DATA-TYPE-MAPPING-SET-REFS");
			}
			s.Depth--;

			if (ScanOpenTag(s, "PORT-INTERFACE-REF"))
			{
				at.m_PORT_INTERFACE_REF = PORT_INTERFACE_TO_DATA_TYPE_MAPPINGPORT_INTERFACE_REF.Scan(s, out bool bEndTag);
				if (bEndTag)
					ScanCloseTag(s, "PORT-INTERFACE-REF");
			}
			s.Depth--;

			s.Next();
		}
		else
			s.Next();
		return at;
	}

	/// <summary>
	/// On a match, Position moves past '&lt;' and the name, leaving it on the child's attributes or
	/// '&gt;' for the child's Scan. For example, "DESC" gives iLength 5 and Position advances by 5.
	/// On no match, Position is left after Next, so the next optional child can be tried at the
	/// same spot.
	/// </summary>
	private static unsafe bool ScanOpenTag(XmlScanner s, string sName)
	{
		s.Next();
		s.Depth++;
		s.TagStack[s.Depth] = sName;
		uint iLength = (uint)sName.Length + 1;
		s.CheckBufferSize(sName.Length + 2);
		if (s.Buffer[s.Position] == '<' && IsText(s, 1, sName) && s.IsBufferAvailable(iLength))
		{
			s.Position += iLength;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Expects "&lt;/name&gt;" and reports an error through the scanner otherwise. For "DESC", it
	/// ensures 7 characters, checks "&lt;/DESC", advances 6, then requires '&gt;'.
	/// </summary>
	private static unsafe void ScanCloseTag(XmlScanner s, string sName)
	{
		s.CheckBufferSize(sName.Length + 3);
		if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != '/' || !IsText(s, 2, sName))
			s.ScanEndError(sName);
		s.Position += (uint)sName.Length + 2;
		if (s.Buffer[s.Position] == '>')
			s.Position++;
		else
			s.ScanTagClosingError();
	}

	/// <summary>
	/// Performs no bounds check of its own, so callers must call CheckBufferSize for offset plus
	/// text length before using it.
	/// </summary>
	private static unsafe bool IsText(XmlScanner s, uint iOffset, string sText)
	{
		for (int i = 0; i < sText.Length; i++)
		{
			if (s.Buffer[s.Position + iOffset + (uint)i] != sText[i])
				return false;
		}
		return true;
	}
}

#pragma warning restore 1591
