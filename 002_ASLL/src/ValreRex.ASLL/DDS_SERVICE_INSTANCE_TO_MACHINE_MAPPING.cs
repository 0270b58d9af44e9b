/*
 * Reads and writes one XML element that maps a DDS service instance to a machine, keeping its
 * child elements in fields that the properties get and set directly. ToXml writes the start tag,
 * with an optional xsi:type and the S, T and UUID attributes, then each non-null child in a fixed
 * order, then the end tag. FromXml reads the attributes in any order and rejects duplicates, then
 * reads the children in that same fixed order; SHORT-NAME is required and all other children are
 * optional. The parser steps through every child with OpenElement, CloseElement and IsAt, which
 * share the scanner's position and tag stack.
 */
using ValreRex.Xml.Dialects.File_DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

public class DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPING : ARIdentifiable
{
	/// <summary>
	/// Child elements belonging to this mapping type; a null field means the element is absent, so
	/// WriteXml skips it and FromXml leaves it null when the tag is not found.
	/// </summary>
	protected DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF m_COMMUNICATION_CONNECTOR_REF;
    protected DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS m_SEC_OC_COM_PROPS_FOR_MULTICAST_REFS;
    protected DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS m_SECURE_COM_PROPS_FOR_TCP_REFS;
    protected DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS m_SECURE_COM_PROPS_FOR_UDP_REFS;
    protected DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS m_SERVICE_INSTANCE_REFS;
    public DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
	{
		get => m_SHORT_NAME_FRAGMENTS;
        set => m_SHORT_NAME_FRAGMENTS = value;
    }

	public VARIATION_POINT VARIATION_POINT
	{
		get => m_VARIATION_POINT;
        set => m_VARIATION_POINT = value;
    }

	public DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF COMMUNICATION_CONNECTOR_REF
	{
		get => m_COMMUNICATION_CONNECTOR_REF;
        set => m_COMMUNICATION_CONNECTOR_REF = value;
    }

	public DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS SEC_OC_COM_PROPS_FOR_MULTICAST_REFS
	{
		get => m_SEC_OC_COM_PROPS_FOR_MULTICAST_REFS;
        set => m_SEC_OC_COM_PROPS_FOR_MULTICAST_REFS = value;
    }

	public DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS SECURE_COM_PROPS_FOR_TCP_REFS
	{
		get => m_SECURE_COM_PROPS_FOR_TCP_REFS;
        set => m_SECURE_COM_PROPS_FOR_TCP_REFS = value;
    }

	public DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS SECURE_COM_PROPS_FOR_UDP_REFS
	{
		get => m_SECURE_COM_PROPS_FOR_UDP_REFS;
        set => m_SECURE_COM_PROPS_FOR_UDP_REFS = value;
    }

	public DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS SERVICE_INSTANCE_REFS
	{
		get => m_SERVICE_INSTANCE_REFS;
        set => m_SERVICE_INSTANCE_REFS = value;
    }

    /// <summary>
    /// Runs RuntimeGuard.Check before writing, then adds CRLF after the end tag so that the next
    /// sibling starts on a new line.
    /// </summary>
    public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		RuntimeGuard.Check();
		WriteXml(sbXml, sTag, sType);
		sbXml.Write('\r', '\n');
	}

	internal void WriteXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Capacity estimate for the start tag and its attributes only, with 8 units per attribute
		// character; for example a 39-character tag with only a 36-character UUID gives
		// 5+39+5+5+8+288+39+12 = 401.
		int num = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 2 * 4) : 0) + 5 + ((m_T != null) ? (m_T.Length * 2 * 4) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 2 * 4) : 0) + 39 + 12;
		sbXml.EnsureCapacity((uint)num);
		sbXml.Write('<');
		sbXml.Write(sTag);
		// xsi:type is written only when the caller expects a different type name, so a reader can
		// tell the actual type of the element.
		if (sType != "DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPING")
		{
			sbXml.Write(" xsi:type=\"DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPING\"");
		}
		// The attributes are always written in the order S, T, UUID, and each value passes through
		// WriteXmlStringFromString.
		if (m_S != null)
		{
			sbXml.Write(" S=\"");
			sbXml.WriteXmlStringFromString(m_S);
			sbXml.Write('"');
		}
		if (m_T != null)
		{
			sbXml.Write(" T=\"");
			sbXml.WriteXmlStringFromString(m_T);
			sbXml.Write('"');
		}
		if (m_UUID != null)
		{
			sbXml.Write(" UUID=\"");
			sbXml.WriteXmlStringFromString(m_UUID);
			sbXml.Write('"');
		}
		sbXml.Write('>', '\r', '\n');
		// Base-class children come first, then the ones specific to this mapping; FromXml checks
		// for each tag once, in this same sequence, so changing this order would produce output it
		// does not read back the same way.
		if (m_SHORT_NAME != null)
		{
			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		}
		if (m_SHORT_NAME_FRAGMENTS != null)
		{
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
		if (m_VARIATION_POINT != null)
		{
			m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
		}
		if (m_COMMUNICATION_CONNECTOR_REF != null)
		{
			m_COMMUNICATION_CONNECTOR_REF.ToXml(sbXml, "COMMUNICATION-CONNECTOR-REF", "DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPINGCOMMUNICATION-CONNECTOR-REF");
		}
		if (m_SEC_OC_COM_PROPS_FOR_MULTICAST_REFS != null)
		{
			m_SEC_OC_COM_PROPS_FOR_MULTICAST_REFS.ToXml(sbXml, "SEC-OC-COM-PROPS-FOR-MULTICAST-REFS");
		}
		if (m_SECURE_COM_PROPS_FOR_TCP_REFS != null)
		{
			m_SECURE_COM_PROPS_FOR_TCP_REFS.ToXml(sbXml, "SECURE-COM-PROPS-FOR-TCP-REFS");
		}
		if (m_SECURE_COM_PROPS_FOR_UDP_REFS != null)
		{
			m_SECURE_COM_PROPS_FOR_UDP_REFS.ToXml(sbXml, "SECURE-COM-PROPS-FOR-UDP-REFS");
		}
		if (m_SERVICE_INSTANCE_REFS != null)
		{
			m_SERVICE_INSTANCE_REFS.ToXml(sbXml, "SERVICE-INSTANCE-REFS");
		}
		sbXml.WriteEndTag(sTag);
	}

	/// <summary>
	/// Builds a scanner over the string with the expected root name and disposes it when parsing
	/// ends; the end-tag flag is discarded because nothing encloses the root.
	/// </summary>
	public static DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPING FromXml(string sXml)
	{
		RuntimeGuard.Check();
		using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPING", false))
		{
			return FromXml(scan, out var _);
		}
	}

	/// <summary>
	/// Expects the scanner to be positioned just after this element's tag name, at the start of its
	/// attributes; it does not consume its own end tag, which is left for the caller.
	/// </summary>
	internal static DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPING FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPING mapping = new DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPING();
		bool hasS = false;
		bool hasT = false;
		bool hasUuid = false;
		// Each pass tries S=, T= and UUID= in that order, stops at > or />, and otherwise skips an
		// unknown attribute; ensurePosition(5) covers "UUID=", the longest text compared here.
		while (true)
		{
			s.SkipWhite();
			s.ensurePosition(5);
			// The attribute name is stored on the scanner before each probe and cleared once the
			// loop ends.
			s.CurrentAttribute = "S";
			if (IsAt(s, "S="))
			{
				s.m_nPos += 2u;
				// A repeated attribute throws, and the location reported is the one just past the
				// name.
				if (hasS)
				{
					throw new XmlScanException(Error.duplicate, "S", s.Location);
				}
				mapping.m_S = s.ScanXmlString();
				hasS = true;
			}
			else
			{
				s.CurrentAttribute = "T";
				if (IsAt(s, "T="))
				{
					s.m_nPos += 2u;
					if (hasT)
					{
						throw new XmlScanException(Error.duplicate, "T", s.Location);
					}
					mapping.m_T = s.ScanXmlString();
					hasT = true;
				}
				else
				{
					s.CurrentAttribute = "UUID";
					if (IsAt(s, "UUID="))
					{
						s.m_nPos += 5u;
						if (hasUuid)
						{
							throw new XmlScanException(Error.duplicate, "UUID", s.Location);
						}
						mapping.m_UUID = s.ScanXmlString();
						hasUuid = true;
					}
					else
					{
						// Breaking here leaves the position on > or /, which the code after the
						// loop handles.
						if (IsAt(s, ">") || IsAt(s, "/>"))
						{
							break;
						}
						s.SkipUnknownAttribute();
					}
				}
			}
		}
		s.CurrentAttribute = null;
		// A plain > means children and an end tag follow; for "/>" gotEndOfStartTag decides, and a
		// false result skips the child parsing entirely.
		bScanEndTag = true;
		if (IsAt(s, ">"))
		{
			s.m_nPos++;
		}
		else
		{
			bScanEndTag = s.gotEndOfStartTag();
		}
		if (bScanEndTag)
		{
			s.SkipWhite();
			// SHORT-NAME is the only required child; if its tag is not the next one,
			// missingStartTag is thrown.
			if (OpenElement(s, "SHORT-NAME"))
			{
				bool bScanEndTag3;
				mapping.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTag3);
				CloseElement(s, "SHORT-NAME", bScanEndTag3);
			}
			else
			{
				throw new XmlScanException(Error.missingStartTag, "SHORT-NAME", s.Location);
			}
			// OpenElement always pushes onto the tag stack, even when it does not match, so every
			// attempt is followed by exactly one decrement; if one were missing, the depth would
			// stay too high for the rest of the parse.
			s.m_nStackDepth--;
			s.SkipWhite();
			// Optional children: when the tag is not next, the field stays null and parsing moves
			// on to the next expected name.
			if (OpenElement(s, "SHORT-NAME-FRAGMENTS"))
			{
				bool bScanEndTag3;
				mapping.m_SHORT_NAME_FRAGMENTS = DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag3);
				CloseElement(s, "SHORT-NAME-FRAGMENTS", bScanEndTag3);
			}
			s.m_nStackDepth--;
			s.SkipWhite();
			if (OpenElement(s, "LONG-NAME"))
			{
				bool bScanEndTag3;
				mapping.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag3);
				CloseElement(s, "LONG-NAME", bScanEndTag3);
			}
			s.m_nStackDepth--;
			s.SkipWhite();
			if (OpenElement(s, "DESC"))
			{
				bool bScanEndTag3;
				mapping.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag3);
				CloseElement(s, "DESC", bScanEndTag3);
			}
			s.m_nStackDepth--;
			s.SkipWhite();
			if (OpenElement(s, "CATEGORY"))
			{
				bool bScanEndTag3;
				mapping.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTag3);
				CloseElement(s, "CATEGORY", bScanEndTag3);
			}
			s.m_nStackDepth--;
			s.SkipWhite();
			if (OpenElement(s, "ADMIN-DATA"))
			{
				bool bScanEndTag3;
				mapping.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanEndTag3);
				CloseElement(s, "ADMIN-DATA", bScanEndTag3);
			}
			s.m_nStackDepth--;
			s.SkipWhite();
			if (OpenElement(s, "INTRODUCTION"))
			{
				bool bScanEndTag3;
				mapping.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag3);
				CloseElement(s, "INTRODUCTION", bScanEndTag3);
			}
			s.m_nStackDepth--;
			s.SkipWhite();
			if (OpenElement(s, "ANNOTATIONS"))
			{
				bool bScanEndTag3;
				mapping.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEndTag3);
				CloseElement(s, "ANNOTATIONS", bScanEndTag3);
			}
			s.m_nStackDepth--;
			s.SkipWhite();
			if (OpenElement(s, "VARIATION-POINT"))
			{
				bool bScanEndTag3;
				mapping.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bScanEndTag3);
				CloseElement(s, "VARIATION-POINT", bScanEndTag3);
			}
			s.m_nStackDepth--;
			s.SkipWhite();
			// The children specific to this mapping follow the base-class ones, in the order
			// WriteXml uses.
			if (OpenElement(s, "COMMUNICATION-CONNECTOR-REF"))
			{
				bool bScanEndTag3;
				mapping.m_COMMUNICATION_CONNECTOR_REF = DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF.FromXml(s, out bScanEndTag3);
				CloseElement(s, "COMMUNICATION-CONNECTOR-REF", bScanEndTag3);
			}
			s.m_nStackDepth--;
			s.SkipWhite();
			if (OpenElement(s, "SEC-OC-COM-PROPS-FOR-MULTICAST-REFS"))
			{
				bool bScanEndTag3;
				mapping.m_SEC_OC_COM_PROPS_FOR_MULTICAST_REFS = DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS.FromXml(s, out bScanEndTag3);
				CloseElement(s, "SEC-OC-COM-PROPS-FOR-MULTICAST-REFS", bScanEndTag3);
			}
			s.m_nStackDepth--;
			s.SkipWhite();
			if (OpenElement(s, "SECURE-COM-PROPS-FOR-TCP-REFS"))
			{
				bool bScanEndTag3;
				mapping.m_SECURE_COM_PROPS_FOR_TCP_REFS = DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS.FromXml(s, out bScanEndTag3);
				CloseElement(s, "SECURE-COM-PROPS-FOR-TCP-REFS", bScanEndTag3);
			}
			s.m_nStackDepth--;
			s.SkipWhite();
			if (OpenElement(s, "SECURE-COM-PROPS-FOR-UDP-REFS"))
			{
				bool bScanEndTag3;
				mapping.m_SECURE_COM_PROPS_FOR_UDP_REFS = DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS.FromXml(s, out bScanEndTag3);
				CloseElement(s, "SECURE-COM-PROPS-FOR-UDP-REFS", bScanEndTag3);
			}
			s.m_nStackDepth--;
			s.SkipWhite();
			if (OpenElement(s, "SERVICE-INSTANCE-REFS"))
			{
				bool bScanEndTag3;
				mapping.m_SERVICE_INSTANCE_REFS = DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS.FromXml(s, out bScanEndTag3);
				CloseElement(s, "SERVICE-INSTANCE-REFS", bScanEndTag3);
			}
			s.m_nStackDepth--;
			// Trailing whitespace is skipped so that the caller's CloseElement finds this
			// element's end tag at the current position.
			s.SkipWhite();
		}
		else
		{
			s.SkipWhite();
		}
		return mapping;
	}

	/// <summary>
	/// Pushes the tag first, then matches "&lt;" plus the name and lets scanStartTag accept it; on
	/// success it moves past both, e.g. "LONG-NAME" (9 chars) ensures 11 and advances 10, leaving
	/// the child's FromXml at its attributes.
	/// </summary>
	private static bool OpenElement(global::Native.XmlStreamScanner s, string sTag)
	{
		s.m_nStackDepth++;
		s.m_asTagStack[s.m_nStackDepth] = sTag;
		s.ensurePosition(sTag.Length + 2);
		if (!IsAt(s, "<" + sTag) || !s.scanStartTag((uint)sTag.Length + 1u))
		{
			return false;
		}
		s.m_nPos += (uint)sTag.Length + 1u;
		return true;
	}

	/// <summary>
	/// Does nothing when the child had no end tag; otherwise requires "&lt;/" plus the name,
	/// throwing through ThrowUnexpectedEndTag if it is not there, and consumes either a plain &gt;
	/// or, through SkipEndTagRest, whatever comes before it, e.g. "DESC" ensures 7 and advances 6.
	/// </summary>
	private static void CloseElement(global::Native.XmlStreamScanner s, string sTag, bool bScanEndTag)
	{
		if (!bScanEndTag)
		{
			return;
		}
		s.ensurePosition(sTag.Length + 3);
		if (!IsAt(s, "</" + sTag))
		{
			s.ThrowUnexpectedEndTag(sTag);
		}
		s.m_nPos += (uint)sTag.Length + 2u;
		if (IsAt(s, ">"))
		{
			s.m_nPos++;
		}
		else
		{
			s.SkipEndTagRest();
		}
	}

	/// <summary>
	/// Compares UTF-16 units at m_nPos one by one and returns false at the first mismatch; the
	/// comparison is case-sensitive, an empty string matches, and it does not check the buffer
	/// length, so callers call ensurePosition first.
	/// </summary>
	private static unsafe bool IsAt(global::Native.XmlStreamScanner s, string sText)
	{
		ushort* pChars = (ushort*)s.m_au16Xml + s.m_nPos;
		for (int i = 0; i < sText.Length; i++)
		{
			if (pChars[i] != sText[i])
			{
				return false;
			}
		}
		return true;
	}
}
