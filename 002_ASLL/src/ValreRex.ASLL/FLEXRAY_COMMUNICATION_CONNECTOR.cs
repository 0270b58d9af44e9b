/*
 * Holds a connector element's child values and converts it to and from XML text. ToXml and
 * WriteXml write a start tag with optional S, T and UUID attributes, then every non-null child
 * through that child's own ToXml, in a fixed order, then the end tag. FromXml opens a scanner over
 * a string and passes it to ScanXml. ScanXml reads the attributes in any order, then reads the
 * child elements in the same fixed order the writer uses, calling each child type's ScanXml. The
 * scanner's position, depth and tag stack are shared state that every nested scan moves forward,
 * so each step starts where the previous one stopped.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_COMMUNICATION_CONNECTOR;
namespace ValreRex.ASLL
{
public partial class FLEXRAY_COMMUNICATION_CONNECTOR : ARIdentifiable {

	// elements
	protected FLEXRAY_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	/// <summary>
	/// Each element field stays null until it is assigned or scanned. WriteXml skips every null
	/// field, so null means the element is absent from the output, not that it is written empty.
	/// </summary>
	protected FLEXRAY_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF m_COMM_CONTROLLER_REF;
	protected BOOLEAN m_CREATE_ECU_WAKEUP_SOURCE;
	protected BOOLEAN m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED;
	protected FLEXRAY_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES m_ECU_COMM_PORT_INSTANCES;
	protected PNC_GATEWAY_TYPE_ENUM m_PNC_GATEWAY_TYPE;
	protected VARIATION_POINT m_VARIATION_POINT;
	protected FLOAT m_NM_READY_SLEEP_TIME;
	protected POSITIVE_UNLIMITED_INTEGER m_PNC_FILTER_DATA_MASK;
	protected BOOLEAN m_WAKE_UP_CHANNEL;

	/// <summary>
	/// Like the other properties below, this is a plain get/set with no checks. Assigning null
	/// removes the element from the next serialization.
	/// </summary>
	public FLEXRAY_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
	{
		get { return m_SHORT_NAME_FRAGMENTS; }
		set { m_SHORT_NAME_FRAGMENTS = value; }
	}

	public FLEXRAY_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF COMM_CONTROLLER_REF
	{
		get { return m_COMM_CONTROLLER_REF; }
		set { m_COMM_CONTROLLER_REF = value; }
	}

	public BOOLEAN CREATE_ECU_WAKEUP_SOURCE
	{
		get { return m_CREATE_ECU_WAKEUP_SOURCE; }
		set { m_CREATE_ECU_WAKEUP_SOURCE = value; }
	}

	public BOOLEAN DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED
	{
		get { return m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED; }
		set { m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED = value; }
	}

	public FLEXRAY_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES ECU_COMM_PORT_INSTANCES
	{
		get { return m_ECU_COMM_PORT_INSTANCES; }
		set { m_ECU_COMM_PORT_INSTANCES = value; }
	}

	public PNC_GATEWAY_TYPE_ENUM PNC_GATEWAY_TYPE
	{
		get { return m_PNC_GATEWAY_TYPE; }
		set { m_PNC_GATEWAY_TYPE = value; }
	}

	public VARIATION_POINT VARIATION_POINT
	{
		get { return m_VARIATION_POINT; }
		set { m_VARIATION_POINT = value; }
	}

	public FLOAT NM_READY_SLEEP_TIME
	{
		get { return m_NM_READY_SLEEP_TIME; }
		set { m_NM_READY_SLEEP_TIME = value; }
	}

	public POSITIVE_UNLIMITED_INTEGER PNC_FILTER_DATA_MASK
	{
		get { return m_PNC_FILTER_DATA_MASK; }
		set { m_PNC_FILTER_DATA_MASK = value; }
	}

	public BOOLEAN WAKE_UP_CHANNEL
	{
		get { return m_WAKE_UP_CHANNEL; }
		set { m_WAKE_UP_CHANNEL = value; }
	}

public override void ToXml(
	ValreRex.Xml.Helper.XmlStreamWriter		sbXml,
	string							sTag, 
	string							sType)
{
	// RuntimeCheck.Verify runs before any text is appended, so if it throws, nothing is written.
	RuntimeCheck.Verify();
	WriteXml(sbXml, sTag, sType);
	// Only ToXml adds the CRLF after the end tag. WriteXml leaves the writer positioned directly
	// after the closing tag.
	sbXml.Append('\r','\n');
}
//ToXml

internal void WriteXml(
	ValreRex.Xml.Helper.XmlStreamWriter		sbXml,
	string							sTag, 
	string							sType)
{
	// This estimate covers only the start tag and its attributes, not the children. It is 5 plus
	// the tag length, 5, 5 and 8 per attribute plus 8 per attribute character, plus 43, the length
	// of the xsi:type text. For example, with tag "FLEXRAY-COMMUNICATION-CONNECTOR" (31), S null,
	// T "ab" and UUID null, the sum is 5+31+5+0+5+16+8+0+43 = 113.
	uint uCapacity = 
5 + (uint)sTag.Length
+5 + (uint)(m_S != null ? m_S.Length * 8 : 0) 
+5 + (uint)(m_T != null ? m_T.Length * 8 : 0) 
+8 + (uint)(m_UUID != null ? m_UUID.Length * 8 : 0) 
+31+12;
	sbXml.EnsureCapacity(uCapacity);

	sbXml.Append('<');
	sbXml.Append(sTag);
	// The concrete type is named only when the caller's expected type differs. This lets the
	// element be written in a slot declared for another type.
	if (sType != "FLEXRAY-COMMUNICATION-CONNECTOR")
		sbXml.Append(" xsi:type=\"FLEXRAY-COMMUNICATION-CONNECTOR\"");
	// A null attribute is omitted entirely, while a non-null value, even an empty one, is written
	// and passed through AppendEscaped.
	if (m_S != null)
	{
		sbXml.Append(" S=\"");
		sbXml.AppendEscaped(m_S);
		sbXml.Append('\"');
	}	//S
	if (m_T != null)
	{
		sbXml.Append(" T=\"");
		sbXml.AppendEscaped(m_T);
		sbXml.Append('\"');
	}	//T
	if (m_UUID != null)
	{
		sbXml.Append(" UUID=\"");
		sbXml.AppendEscaped(m_UUID);
		sbXml.Append('\"');
	}	//UUID
	sbXml.Append('>', '\r', '\n');

	// elements
	if (m_SHORT_NAME != null)
	{
		// This write order must match the order ScanXml reads. ScanXml checks each child once, in
		// sequence, so reordering one side leaves written documents unreadable by the other.
		m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
	}	//SHORT_NAME 
	if (m_SHORT_NAME_FRAGMENTS != null)
	{
		// Some children receive only a tag and no type name, because their ToXml overload takes
		// two arguments.
		m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
	}	//SHORT_NAME_FRAGMENTS 
	if (m_LONG_NAME != null)
	{
		m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
	}	//LONG_NAME 
	if (m_DESC != null)
	{
		m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
	}	//DESC 
	if (m_CATEGORY != null)
	{
		m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
	}	//CATEGORY 
	if (m_ADMIN_DATA != null)
	{
		m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
	}	//ADMIN_DATA 
	if (m_INTRODUCTION != null)
	{
		m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
	}	//INTRODUCTION 
	if (m_ANNOTATIONS != null)
	{
		m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
	}	//ANNOTATIONS 
	if (m_COMM_CONTROLLER_REF != null)
	{
		m_COMM_CONTROLLER_REF.ToXml(sbXml, "COMM-CONTROLLER-REF", "FLEXRAY-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF");
	}	//COMM_CONTROLLER_REF 
	if (m_CREATE_ECU_WAKEUP_SOURCE != null)
	{
		m_CREATE_ECU_WAKEUP_SOURCE.ToXml(sbXml, "CREATE-ECU-WAKEUP-SOURCE", "BOOLEAN");
	}	//CREATE_ECU_WAKEUP_SOURCE 
	if (m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED != null)
	{
		m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED.ToXml(sbXml, "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED", "BOOLEAN");
	}	//DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED 
	if (m_ECU_COMM_PORT_INSTANCES != null)
	{
		m_ECU_COMM_PORT_INSTANCES.ToXml(sbXml, "ECU-COMM-PORT-INSTANCES");
	}	//ECU_COMM_PORT_INSTANCES 
	if (m_PNC_GATEWAY_TYPE != null)
	{
		m_PNC_GATEWAY_TYPE.ToXml(sbXml, "PNC-GATEWAY-TYPE", "PNC-GATEWAY-TYPE-ENUM");
	}	//PNC_GATEWAY_TYPE 
	if (m_VARIATION_POINT != null)
	{
		m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
	}	//VARIATION_POINT 
	if (m_NM_READY_SLEEP_TIME != null)
	{
		m_NM_READY_SLEEP_TIME.ToXml(sbXml, "NM-READY-SLEEP-TIME", "FLOAT");
	}	//NM_READY_SLEEP_TIME 
	if (m_PNC_FILTER_DATA_MASK != null)
	{
		m_PNC_FILTER_DATA_MASK.ToXml(sbXml, "PNC-FILTER-DATA-MASK", "POSITIVE-UNLIMITED-INTEGER");
	}	//PNC_FILTER_DATA_MASK 
	if (m_WAKE_UP_CHANNEL != null)
	{
		m_WAKE_UP_CHANNEL.ToXml(sbXml, "WAKE-UP-CHANNEL", "BOOLEAN");
	}	//WAKE_UP_CHANNEL 

	// The end tag reuses sTag, so the element closes with whatever name the caller opened it with.
	sbXml.AppendEndTag(sTag);
}	//WriteXml

//FromXml
public static FLEXRAY_COMMUNICATION_CONNECTOR FromXml(string sXml) 
{
	// The scanner is created for the root name "FLEXRAY-COMMUNICATION-CONNECTOR" and disposed by
	// the using block, even when scanning throws.
	RuntimeCheck.Verify();
	using(global::Native.XmlStreamScanner oXs = 
	new global::Native.XmlStreamScanner(sXml, "FLEXRAY-COMMUNICATION-CONNECTOR", false))
	{
		bool bScanEndTag;
		// Whether an end tag was consumed matters only to nested callers, so this out value is
		// dropped at the top level.
		return ScanXml(oXs, out bScanEndTag);
	}
}	//FromXml

// compares the text at the current scan position with sText
private static unsafe bool Match(
	global::Native.XmlStreamScanner	oXs,
	string				sText)
{
	// This reads sText.Length characters straight from the buffer at m_uPos without advancing.
	// Every caller first asks EnsureCapacity for at least that many characters; for example, it
	// requests 5 before testing "UUID=". An empty sText returns true.
	char* p = oXs.m_pBuffer + oXs.m_uPos;
	for (int i = 0; i < sText.Length; i++)
	{
		if (p[i] != sText[i])
			return false;
	}
	return true;
}	//Match

internal static unsafe FLEXRAY_COMMUNICATION_CONNECTOR ScanXml(
	global::Native.XmlStreamScanner oXs, 
	out bool			bScanEndTag) 
{
	// A fresh instance is built per call, so fields for elements that do not appear stay null.
	FLEXRAY_COMMUNICATION_CONNECTOR o = new FLEXRAY_COMMUNICATION_CONNECTOR();
	// These flags make a second occurrence of the same known attribute throw DuplicateAttribute
	// instead of silently overwriting the first value.
	bool bScan_S = false;
	bool bScan_T = false;
	bool bScan_UUID = false;
	while (true)
	{
		oXs.SkipSpaces();
		oXs.EnsureCapacity(5);
		oXs.m_sTagName = "S";

		// Only the exact form "S=" is recognized. "SX=" fails at 'X', and "S =" fails at the
		// space. Both fall through to SkipAttribute instead of being read.
		if (Match(oXs, "S="))
		{
			// The scan position moves past the name and '=' before ScanAttributeString reads the
			// quoted value.
			oXs.m_uPos+=2;
			if (bScan_S)
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", oXs.Location);
			o.m_S = oXs.ScanAttributeString();
			bScan_S = true;
		}//S
		else 
		{
			oXs.m_sTagName = "T";

			if (Match(oXs, "T="))
			{
				oXs.m_uPos+=2;
				if (bScan_T)
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", oXs.Location);
				o.m_T = oXs.ScanAttributeString();
				bScan_T = true;
			}//T
			else 
			{
				oXs.m_sTagName = "UUID";

				if (Match(oXs, "UUID="))
				{
					// "UUID=" is five characters, so the scan position advances by five, not two
					// as for S and T.
					oXs.m_uPos+=5;
					if (bScan_UUID)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", oXs.Location);
					o.m_UUID = oXs.ScanAttributeString();
					bScan_UUID = true;
				}//UUID
				else if (oXs.m_pBuffer[oXs.m_uPos] == 62 || 
						(oXs.m_pBuffer[oXs.m_uPos] == 47 && 
							oXs.m_pBuffer[oXs.m_uPos+1] == 62))
				{
					break;
				}
				else
				{
					// Unrecognized attributes are consumed and discarded. The loop then continues
					// until the tag closes.
					oXs.SkipAttribute();
				}
			}
		}
	}	// scan attributes

	oXs.m_sTagName = null;
	// After a plain '>', children and an end tag follow. Otherwise ScanTagClose consumes the
	// close, and its result decides whether any children are read. The caller receives that same
	// result through bScanEndTag.
	bScanEndTag = true;
	if (oXs.m_pBuffer[oXs.m_uPos] == 62) // >
	{
		oXs.m_uPos++;
	}
	else
	{
		bScanEndTag = oXs.ScanTagClose();
	}

	//ScanElement::
	if (bScanEndTag == true)
	{
		oXs.SkipSpaces();
		// Each child scan raises the depth and records the expected name on the tag stack, and
		// lowers the depth afterwards. This keeps the stack matched to the nesting while the
		// child's own ScanXml runs.
		oXs.m_iDepth++;
		oXs.m_asTagStack[oXs.m_iDepth] = "SHORT-NAME";
		// Twelve characters are 11 for "<SHORT-NAME" and one more for the character CheckTagEnd
		// inspects.
		oXs.EnsureCapacity(12);
		// Match alone would accept "<SHORT-NAME-FRAGMENTS" here, because one name is a prefix of
		// the other. The CheckTagEnd(11) test at the name's length is what tells them apart.
		if (Match(oXs, "<SHORT-NAME") && oXs.CheckTagEnd(11))
		{
			oXs.m_uPos+=11;
			bool bEndTag;
			o.m_SHORT_NAME = IDENTIFIER.ScanXml(oXs, out bEndTag);
			// The child's ScanXml reports whether an end tag must follow. It does not for a
			// self-closing child such as "<SHORT-NAME/>", so no closing text is expected then.
			if (bEndTag)
			{
				oXs.EnsureCapacity(13);
				if (!Match(oXs, "</SHORT-NAME"))
					oXs.ReportEndTagMismatch("SHORT-NAME");
				// "</SHORT-NAME" is 12 characters. After it, a '>' is consumed directly, and
				// anything else goes to SkipToTagEnd, for example whitespace before '>'.
				oXs.m_uPos+=12;
				if (oXs.m_pBuffer[oXs.m_uPos] == 62) // >
				{
					oXs.m_uPos++;
				}
				else
				{
					oXs.SkipToTagEnd();
				}
			}
		}
		else
		{
			// SHORT-NAME is the only child whose absence throws ElementExpected. Every later child
			// is optional and is simply left null when missing.
			throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementExpected, "SHORT-NAME", oXs.Location);
		}
		// The depth is restored here whether or not the element was found, so the next element is
		// pushed at the same level.
		oXs.m_iDepth--;//SHORT-NAME
		oXs.SkipSpaces();
		oXs.m_iDepth++;
		// From here on, a missing element leaves its field null, and scanning moves on to the next
		// name in the list. An element appearing out of order is not picked up here and stays at
		// the scan position.
		oXs.m_asTagStack[oXs.m_iDepth] = "SHORT-NAME-FRAGMENTS";
		oXs.EnsureCapacity(22);
		if (Match(oXs, "<SHORT-NAME-FRAGMENTS") && oXs.CheckTagEnd(21))
		{
			oXs.m_uPos+=21;
			bool bEndTag;
			o.m_SHORT_NAME_FRAGMENTS = FLEXRAY_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS.ScanXml(oXs, out bEndTag);
			if (bEndTag)
			{
				oXs.EnsureCapacity(23);
				if (!Match(oXs, "</SHORT-NAME-FRAGMENTS"))
					oXs.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
				oXs.m_uPos+=22;
				if (oXs.m_pBuffer[oXs.m_uPos] == 62) // >
				{
					oXs.m_uPos++;
				}
				else
				{
					oXs.SkipToTagEnd();
				}
			}
		}
		oXs.m_iDepth--;//SHORT-NAME-FRAGMENTS
		oXs.SkipSpaces();
		oXs.m_iDepth++;
		oXs.m_asTagStack[oXs.m_iDepth] = "LONG-NAME";
		oXs.EnsureCapacity(11);
		if (Match(oXs, "<LONG-NAME") && oXs.CheckTagEnd(10))
		{
			oXs.m_uPos+=10;
			bool bEndTag;
			o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(oXs, out bEndTag);
			if (bEndTag)
			{
				oXs.EnsureCapacity(12);
				if (!Match(oXs, "</LONG-NAME"))
					oXs.ReportEndTagMismatch("LONG-NAME");
				oXs.m_uPos+=11;
				if (oXs.m_pBuffer[oXs.m_uPos] == 62) // >
				{
					oXs.m_uPos++;
				}
				else
				{
					oXs.SkipToTagEnd();
				}
			}
		}
		oXs.m_iDepth--;//LONG-NAME
		oXs.SkipSpaces();
		oXs.m_iDepth++;
		oXs.m_asTagStack[oXs.m_iDepth] = "DESC";
		oXs.EnsureCapacity(6);
		if (Match(oXs, "<DESC") && oXs.CheckTagEnd(5))
		{
			oXs.m_uPos+=5;
			bool bEndTag;
			o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(oXs, out bEndTag);
			if (bEndTag)
			{
				oXs.EnsureCapacity(7);
				if (!Match(oXs, "</DESC"))
					oXs.ReportEndTagMismatch("DESC");
				oXs.m_uPos+=6;
				if (oXs.m_pBuffer[oXs.m_uPos] == 62) // >
				{
					oXs.m_uPos++;
				}
				else
				{
					oXs.SkipToTagEnd();
				}
			}
		}
		oXs.m_iDepth--;//DESC
		oXs.SkipSpaces();
		oXs.m_iDepth++;
		oXs.m_asTagStack[oXs.m_iDepth] = "CATEGORY";
		oXs.EnsureCapacity(10);
		if (Match(oXs, "<CATEGORY") && oXs.CheckTagEnd(9))
		{
			oXs.m_uPos+=9;
			bool bEndTag;
			o.m_CATEGORY = CATEGORY_STRING.ScanXml(oXs, out bEndTag);
			if (bEndTag)
			{
				oXs.EnsureCapacity(11);
				if (!Match(oXs, "</CATEGORY"))
					oXs.ReportEndTagMismatch("CATEGORY");
				oXs.m_uPos+=10;
				if (oXs.m_pBuffer[oXs.m_uPos] == 62) // >
				{
					oXs.m_uPos++;
				}
				else
				{
					oXs.SkipToTagEnd();
				}
			}
		}
		oXs.m_iDepth--;//CATEGORY
		oXs.SkipSpaces();
		oXs.m_iDepth++;
		oXs.m_asTagStack[oXs.m_iDepth] = "ADMIN-DATA";
		oXs.EnsureCapacity(12);
		if (Match(oXs, "<ADMIN-DATA") && oXs.CheckTagEnd(11))
		{
			oXs.m_uPos+=11;
			bool bEndTag;
			o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(oXs, out bEndTag);
			if (bEndTag)
			{
				oXs.EnsureCapacity(13);
				if (!Match(oXs, "</ADMIN-DATA"))
					oXs.ReportEndTagMismatch("ADMIN-DATA");
				oXs.m_uPos+=12;
				if (oXs.m_pBuffer[oXs.m_uPos] == 62) // >
				{
					oXs.m_uPos++;
				}
				else
				{
					oXs.SkipToTagEnd();
				}
			}
		}
		oXs.m_iDepth--;//ADMIN-DATA
		oXs.SkipSpaces();
		oXs.m_iDepth++;
		oXs.m_asTagStack[oXs.m_iDepth] = "INTRODUCTION";
		oXs.EnsureCapacity(14);
		if (Match(oXs, "<INTRODUCTION") && oXs.CheckTagEnd(13))
		{
			oXs.m_uPos+=13;
			bool bEndTag;
			o.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(oXs, out bEndTag);
			if (bEndTag)
			{
				oXs.EnsureCapacity(15);
				if (!Match(oXs, "</INTRODUCTION"))
					oXs.ReportEndTagMismatch("INTRODUCTION");
				oXs.m_uPos+=14;
				if (oXs.m_pBuffer[oXs.m_uPos] == 62) // >
				{
					oXs.m_uPos++;
				}
				else
				{
					oXs.SkipToTagEnd();
				}
			}
		}
		oXs.m_iDepth--;//INTRODUCTION
		oXs.SkipSpaces();
		oXs.m_iDepth++;
		oXs.m_asTagStack[oXs.m_iDepth] = "ANNOTATIONS";
		oXs.EnsureCapacity(13);
		if (Match(oXs, "<ANNOTATIONS") && oXs.CheckTagEnd(12))
		{
			oXs.m_uPos+=12;
			bool bEndTag;
			o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(oXs, out bEndTag);
			if (bEndTag)
			{
				oXs.EnsureCapacity(14);
				if (!Match(oXs, "</ANNOTATIONS"))
					oXs.ReportEndTagMismatch("ANNOTATIONS");
				oXs.m_uPos+=13;
				if (oXs.m_pBuffer[oXs.m_uPos] == 62) // >
				{
					oXs.m_uPos++;
				}
				else
				{
					oXs.SkipToTagEnd();
				}
			}
		}
		oXs.m_iDepth--;//ANNOTATIONS
		oXs.SkipSpaces();
		oXs.m_iDepth++;
		oXs.m_asTagStack[oXs.m_iDepth] = "COMM-CONTROLLER-REF";
		oXs.EnsureCapacity(21);
		if (Match(oXs, "<COMM-CONTROLLER-REF") && oXs.CheckTagEnd(20))
		{
			oXs.m_uPos+=20;
			bool bEndTag;
			// The reference child has its own ScanXml type. Its end-tag handling follows the same
			// pattern as the other children: match the closing text, advance by its length, then
			// consume '>'.
			o.m_COMM_CONTROLLER_REF = FLEXRAY_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF.ScanXml(oXs, out bEndTag);
			if (bEndTag)
			{
				oXs.EnsureCapacity(22);
				if (!Match(oXs, "</COMM-CONTROLLER-REF"))
					oXs.ReportEndTagMismatch("COMM-CONTROLLER-REF");
				oXs.m_uPos+=21;
				if (oXs.m_pBuffer[oXs.m_uPos] == 62) // >
				{
					oXs.m_uPos++;
				}
				else
				{
					oXs.SkipToTagEnd();
				}
			}
		}
		oXs.m_iDepth--;//COMM-CONTROLLER-REF
		oXs.SkipSpaces();
		oXs.m_iDepth++;
		oXs.m_asTagStack[oXs.m_iDepth] = "CREATE-ECU-WAKEUP-SOURCE";
		oXs.EnsureCapacity(26);
		if (Match(oXs, "<CREATE-ECU-WAKEUP-SOURCE") && oXs.CheckTagEnd(25))
		{
			oXs.m_uPos+=25;
			bool bEndTag;
			// BOOLEAN.ScanXml reads three different elements (this one,
			// DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED and WAKE-UP-CHANNEL); only the surrounding
			// tag name distinguishes them.
			o.m_CREATE_ECU_WAKEUP_SOURCE = BOOLEAN.ScanXml(oXs, out bEndTag);
			if (bEndTag)
			{
				oXs.EnsureCapacity(27);
				if (!Match(oXs, "</CREATE-ECU-WAKEUP-SOURCE"))
					oXs.ReportEndTagMismatch("CREATE-ECU-WAKEUP-SOURCE");
				oXs.m_uPos+=26;
				if (oXs.m_pBuffer[oXs.m_uPos] == 62) // >
				{
					oXs.m_uPos++;
				}
				else
				{
					oXs.SkipToTagEnd();
				}
			}
		}
		oXs.m_iDepth--;//CREATE-ECU-WAKEUP-SOURCE
		oXs.SkipSpaces();
		oXs.m_iDepth++;
		oXs.m_asTagStack[oXs.m_iDepth] = "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED";
		// Forty is the 39-character open tag plus one character for CheckTagEnd. The closing check
		// below uses 41 for the 40-character "</...".
		oXs.EnsureCapacity(40);
		if (Match(oXs, "<DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED") && oXs.CheckTagEnd(39))
		{
			oXs.m_uPos+=39;
			bool bEndTag;
			o.m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED = BOOLEAN.ScanXml(oXs, out bEndTag);
			if (bEndTag)
			{
				oXs.EnsureCapacity(41);
				if (!Match(oXs, "</DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED"))
					oXs.ReportEndTagMismatch("DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED");
				oXs.m_uPos+=40;
				if (oXs.m_pBuffer[oXs.m_uPos] == 62) // >
				{
					oXs.m_uPos++;
				}
				else
				{
					oXs.SkipToTagEnd();
				}
			}
		}
		oXs.m_iDepth--;//DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED
		oXs.SkipSpaces();
		oXs.m_iDepth++;
		oXs.m_asTagStack[oXs.m_iDepth] = "ECU-COMM-PORT-INSTANCES";
		oXs.EnsureCapacity(25);
		if (Match(oXs, "<ECU-COMM-PORT-INSTANCES") && oXs.CheckTagEnd(24))
		{
			oXs.m_uPos+=24;
			bool bEndTag;
			// The scan position passed in is just after the tag name, so the child's ScanXml
			// begins by reading that child's own attributes.
			o.m_ECU_COMM_PORT_INSTANCES = FLEXRAY_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES.ScanXml(oXs, out bEndTag);
			if (bEndTag)
			{
				oXs.EnsureCapacity(26);
				if (!Match(oXs, "</ECU-COMM-PORT-INSTANCES"))
					oXs.ReportEndTagMismatch("ECU-COMM-PORT-INSTANCES");
				oXs.m_uPos+=25;
				if (oXs.m_pBuffer[oXs.m_uPos] == 62) // >
				{
					oXs.m_uPos++;
				}
				else
				{
					oXs.SkipToTagEnd();
				}
			}
		}
		oXs.m_iDepth--;//ECU-COMM-PORT-INSTANCES
		oXs.SkipSpaces();
		oXs.m_iDepth++;
		oXs.m_asTagStack[oXs.m_iDepth] = "PNC-GATEWAY-TYPE";
		oXs.EnsureCapacity(18);
		if (Match(oXs, "<PNC-GATEWAY-TYPE") && oXs.CheckTagEnd(17))
		{
			oXs.m_uPos+=17;
			bool bEndTag;
			o.m_PNC_GATEWAY_TYPE = PNC_GATEWAY_TYPE_ENUM.ScanXml(oXs, out bEndTag);
			if (bEndTag)
			{
				oXs.EnsureCapacity(19);
				if (!Match(oXs, "</PNC-GATEWAY-TYPE"))
					oXs.ReportEndTagMismatch("PNC-GATEWAY-TYPE");
				oXs.m_uPos+=18;
				if (oXs.m_pBuffer[oXs.m_uPos] == 62) // >
				{
					oXs.m_uPos++;
				}
				else
				{
					oXs.SkipToTagEnd();
				}
			}
		}
		oXs.m_iDepth--;//PNC-GATEWAY-TYPE
		oXs.SkipSpaces();
		oXs.m_iDepth++;
		oXs.m_asTagStack[oXs.m_iDepth] = "VARIATION-POINT";
		oXs.EnsureCapacity(17);
		if (Match(oXs, "<VARIATION-POINT") && oXs.CheckTagEnd(16))
		{
			oXs.m_uPos+=16;
			bool bEndTag;
			o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(oXs, out bEndTag);
			if (bEndTag)
			{
				oXs.EnsureCapacity(18);
				if (!Match(oXs, "</VARIATION-POINT"))
					oXs.ReportEndTagMismatch("VARIATION-POINT");
				oXs.m_uPos+=17;
				if (oXs.m_pBuffer[oXs.m_uPos] == 62) // >
				{
					oXs.m_uPos++;
				}
				else
				{
					oXs.SkipToTagEnd();
				}
			}
		}
		oXs.m_iDepth--;//VARIATION-POINT
		oXs.SkipSpaces();
		oXs.m_iDepth++;
		oXs.m_asTagStack[oXs.m_iDepth] = "NM-READY-SLEEP-TIME";
		oXs.EnsureCapacity(21);
		if (Match(oXs, "<NM-READY-SLEEP-TIME") && oXs.CheckTagEnd(20))
		{
			oXs.m_uPos+=20;
			bool bEndTag;
			// As in every block, the position moves past the tag name before the child scan. The
			// child therefore never sees the '<' or the name itself.
			o.m_NM_READY_SLEEP_TIME = FLOAT.ScanXml(oXs, out bEndTag);
			if (bEndTag)
			{
				oXs.EnsureCapacity(22);
				if (!Match(oXs, "</NM-READY-SLEEP-TIME"))
					oXs.ReportEndTagMismatch("NM-READY-SLEEP-TIME");
				oXs.m_uPos+=21;
				if (oXs.m_pBuffer[oXs.m_uPos] == 62) // >
				{
					oXs.m_uPos++;
				}
				else
				{
					oXs.SkipToTagEnd();
				}
			}
		}
		oXs.m_iDepth--;//NM-READY-SLEEP-TIME
		oXs.SkipSpaces();
		oXs.m_iDepth++;
		oXs.m_asTagStack[oXs.m_iDepth] = "PNC-FILTER-DATA-MASK";
		oXs.EnsureCapacity(22);
		if (Match(oXs, "<PNC-FILTER-DATA-MASK") && oXs.CheckTagEnd(21))
		{
			oXs.m_uPos+=21;
			bool bEndTag;
			o.m_PNC_FILTER_DATA_MASK = POSITIVE_UNLIMITED_INTEGER.ScanXml(oXs, out bEndTag);
			if (bEndTag)
			{
				oXs.EnsureCapacity(23);
				if (!Match(oXs, "</PNC-FILTER-DATA-MASK"))
					oXs.ReportEndTagMismatch("PNC-FILTER-DATA-MASK");
				oXs.m_uPos+=22;
				if (oXs.m_pBuffer[oXs.m_uPos] == 62) // >
				{
					oXs.m_uPos++;
				}
				else
				{
					oXs.SkipToTagEnd();
				}
			}
		}
		oXs.m_iDepth--;//PNC-FILTER-DATA-MASK
		oXs.SkipSpaces();
		oXs.m_iDepth++;
		oXs.m_asTagStack[oXs.m_iDepth] = "WAKE-UP-CHANNEL";
		oXs.EnsureCapacity(17);
		// This is the last child checked. Anything after it is left for the caller, which expects
		// this element's end tag next.
		if (Match(oXs, "<WAKE-UP-CHANNEL") && oXs.CheckTagEnd(16))
		{
			oXs.m_uPos+=16;
			bool bEndTag;
			o.m_WAKE_UP_CHANNEL = BOOLEAN.ScanXml(oXs, out bEndTag);
			if (bEndTag)
			{
				oXs.EnsureCapacity(18);
				if (!Match(oXs, "</WAKE-UP-CHANNEL"))
					oXs.ReportEndTagMismatch("WAKE-UP-CHANNEL");
				oXs.m_uPos+=17;
				if (oXs.m_pBuffer[oXs.m_uPos] == 62) // >
				{
					oXs.m_uPos++;
				}
				else
				{
					oXs.SkipToTagEnd();
				}
			}
		}
		oXs.m_iDepth--;//WAKE-UP-CHANNEL
		// The final SkipSpaces leaves the position at the next markup, normally this element's own
		// end tag, which the caller verifies.
		oXs.SkipSpaces();
	}
	else
	{
		// In the self-closing case there are no children, so every element field, SHORT_NAME
		// included, stays null, and the required-element check never runs.
		oXs.SkipSpaces();
	}

	// The returned object holds only what was scanned, and the attributes are set directly on its
	// inherited fields.
	return o;
}//ScanXml

}//class FLEXRAY_COMMUNICATION_CONNECTOR
}//namespace ValreRex.ASLL
