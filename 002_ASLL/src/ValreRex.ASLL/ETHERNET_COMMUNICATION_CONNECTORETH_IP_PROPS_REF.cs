/*
 * Reads and writes a reference element: a required DEST enumeration attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and the text content kept in Value. ToXml
 * wraps GEN_IToXml, which reserves buffer space from the attribute lengths and writes the
 * attributes in a fixed order before the text and end tag. GEN_FromXml scans attributes in any
 * order until the start tag ends, rejects a repeated or missing DEST, and then reads the text
 * content. Unknown attributes are skipped rather than rejected.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_COMMUNICATION_CONNECTORETH_IP_PROPS_REF;
namespace ValreRex.ASLL
{
	using System.Diagnostics;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using ValreRex.Xml.Helper;
	using ValreRex.ASLL;
	
	public partial class ETHERNET_COMMUNICATION_CONNECTORETH_IP_PROPS_REF : ARRefBase
	{
		protected ETH_IP_PROPS__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text content between the tags; stays null when the element is self-closing.
		/// </summary>
		protected string m_Value;
		// Auto Generated Properties
	
public ETH_IP_PROPS__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
public string Value { get { return m_Value; } set { m_Value = value; } }
	
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Trace.Assert(sbXml != null);
			GEN_IToXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		
		internal void GEN_IToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Upper estimate of output size that allows 8 per character for each optional
			// attribute; with tag "ETH-IP-PROPS-REF" (16 chars) and all five optional fields null
			// it is 147, and an S of 3 chars raises it to 171. The text content is not part of the
			// estimate.
			int __l = 5 + sTag.Length + 8 + 12 + 5 + ( m_S == null ? 0 : m_S.Length*8) + 5 + ( m_T == null ? 0 : m_T.Length*8) + 8 + ( m_BASE == null ? 0 : m_BASE.Length*8) + 19 + ( m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length*8) + 9 + ( m_INDEX == null ? 0 : m_INDEX.Length*8) + 48 + 12;
			sbXml.CheckBufferCapacity((uint)__l);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type annotation is written only when the caller's expected type name differs
			// from this class's own element type.
			if(sType != "ETHERNET-COMMUNICATION-CONNECTORETH-IP-PROPS-REF")
				sbXml.Write(" xsi:type=\"ETHERNET-COMMUNICATION-CONNECTORETH-IP-PROPS-REF\"");
			sbXml.Write(" DEST=\"");
			// The enumeration string is looked up only for integer values below 1; for any other
			// value the attribute is written as an empty DEST="".
			if((int)m_DEST < 1)
				sbXml.WriteString(XmlEnumStrings.EthIpPropsSubtypes[(int)m_DEST]);
			sbXml.Write('"');
			if(m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteStringEncoded(m_S);
				sbXml.Write('"');
			}
			if(m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteStringEncoded(m_T);
				sbXml.Write('"');
			}
			if(m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteStringEncoded(m_BASE);
				sbXml.Write('"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteStringEncoded(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if(m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteStringEncoded(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// A null Value writes no text, giving an empty element rather than a self-closing one.
			if(m_Value != null)
				sbXml.WriteStringEncoded(m_Value);
			sbXml.WriteEndTag(sTag);
		}
		
		public static ETHERNET_COMMUNICATION_CONNECTORETH_IP_PROPS_REF FromXml(string sXml)
		{
			Trace.Assert(sXml != null);
			using (XmlScanner xsr = new XmlScanner(sXml, "ETH-IP-PROPS-REF", false))
			{
				bool __bSr;
				return GEN_FromXml(xsr, out __bSr);
			}
		}
		
		internal static unsafe ETHERNET_COMMUNICATION_CONNECTORETH_IP_PROPS_REF GEN_FromXml(XmlScanner xsr, out bool bScanEndTag)
		{
			ETHERNET_COMMUNICATION_CONNECTORETH_IP_PROPS_REF __obj = new ETHERNET_COMMUNICATION_CONNECTORETH_IP_PROPS_REF();
			// One flag per attribute: set when the attribute is read, used to reject a second
			// copy, and for DEST checked as required after the loop.
			bool __bDEST = false;
			bool __bS = false;
			bool __bT = false;
			bool __bBASE = false;
			bool __bBLUEPRINT_VALUE = false;
			bool __bINDEX = false;
			while(true)
			{
				xsr.AssignTagOrSkipComment();
				// Sixteen characters cover the longest comparison in this chain, so every
				// lookahead below stays within the checked span.
				xsr.CheckBufferSize(16);
				// Records which attribute is being tried before each test, so the scanner knows
				// the current attribute while it reads the value.
				xsr.sCurrentAttribute = "DEST";
				if (xsr.sbXML[xsr.nXmlPointer + 1] == 'E' && ((*(long*)(xsr.sbXML + xsr.nXmlPointer + 0) - 23644254530502724L) | (long)(uint)(xsr.sbXML[xsr.nXmlPointer + 4] - 61)) == 0L)
				{
					// Moves past the matched name (5 characters) so ScanEnumeration starts at the
					// value.
					xsr.nXmlPointer = xsr.nXmlPointer + 5;
					if(__bDEST)
						throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "DEST", xsr.nLineNumber);
					// The scanned index is cast directly to the enum, so the order of
					// XmlEnumStrings.EthIpPropsSubtypes sets the enum values.
					__obj.m_DEST = (ETH_IP_PROPS__SUBTYPES_ENUM)xsr.ScanEnumeration(XmlEnumStrings.EthIpPropsSubtypes);
					__bDEST = true;
				}
				else
				{
					xsr.sCurrentAttribute = "S";
					// For a one-letter name a single 4-byte read is enough, so only 2 characters
					// are consumed on a match.
					if (*(uint*)(xsr.sbXML + xsr.nXmlPointer + 0) == 3997779u)
					{
						xsr.nXmlPointer = xsr.nXmlPointer + 2;
						if(__bS)
							throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "S", xsr.nLineNumber);
						__obj.m_S = xsr.ScanStringEncoded();
						__bS = true;
					}
					else
					{
						xsr.sCurrentAttribute = "T";
						if (*(uint*)(xsr.sbXML + xsr.nXmlPointer + 0) == 3997780u)
						{
							xsr.nXmlPointer = xsr.nXmlPointer + 2;
							if(__bT)
								throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "T", xsr.nLineNumber);
							__obj.m_T = xsr.ScanStringEncoded();
							__bT = true;
						}
						else
						{
							xsr.sCurrentAttribute = "BASE";
							if (xsr.sbXML[xsr.nXmlPointer + 1] == 'A' && ((*(long*)(xsr.sbXML + xsr.nXmlPointer + 0) - 19422129879580738L) | (long)(uint)(xsr.sbXML[xsr.nXmlPointer + 4] - 61)) == 0L)
							{
								xsr.nXmlPointer = xsr.nXmlPointer + 5;
								if(__bBASE)
									throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "BASE", xsr.nLineNumber);
								__obj.m_BASE = xsr.ScanStringEncoded();
								__bBASE = true;
							}
							else
							{
								xsr.sCurrentAttribute = "BLUEPRINT-VALUE";
								// This name needs four 8-byte chunks, so it is the reason the
								// buffer check asks for 16 characters.
								if (xsr.sbXML[xsr.nXmlPointer + 1] == 'L' && ((*(long*)(xsr.sbXML + xsr.nXmlPointer + 0) - 19422138470236226L) | (*(long*)(xsr.sbXML + xsr.nXmlPointer + 4) - 21955361721417808L) | (*(long*)(xsr.sbXML + xsr.nXmlPointer + 8) - 18296242856329300L) | (*(long*)(xsr.sbXML + xsr.nXmlPointer + 12) - 17170269937664076L)) == 0L)
								{
									xsr.nXmlPointer = xsr.nXmlPointer + 16;
									if(__bBLUEPRINT_VALUE)
										throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "BLUEPRINT-VALUE", xsr.nLineNumber);
									__obj.m_BLUEPRINT_VALUE = xsr.ScanStringEncoded();
									__bBLUEPRINT_VALUE = true;
								}
								else
								{
									xsr.sCurrentAttribute = "INDEX";
									if (xsr.sbXML[xsr.nXmlPointer + 1] == 'N' && ((*(long*)(xsr.sbXML + xsr.nXmlPointer + 0) - 19422065455923273L) | (long)(*(uint*)(xsr.sbXML + xsr.nXmlPointer + 4) - 3997784u)) == 0L)
									{
										xsr.nXmlPointer = xsr.nXmlPointer + 6;
										if(__bINDEX)
											throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "INDEX", xsr.nLineNumber);
										__obj.m_INDEX = xsr.ScanStringEncoded();
										__bINDEX = true;
									}
									else
									{
										// Neither '>' nor '/>' means an attribute this class does
										// not know, so it is skipped and the loop goes on.
										if (xsr.sbXML[xsr.nXmlPointer + 0] == '>' || (xsr.sbXML[xsr.nXmlPointer + 0] == '/' && xsr.sbXML[xsr.nXmlPointer + 1] == '>'))
											break;
										else
										xsr.ScanNextAttributeEqual();
									}
								}
							}
						}
					}
				}
			}
			// Clears the current attribute so later scanning is not linked to the last name tried.
			xsr.sCurrentAttribute = null;
			// DEST is the only attribute whose absence is an error; the exception names the
			// element type.
			if(!__bDEST)
				throw new XmlScanException(Error.MISSING_REQUIRE_ATTRIBUTE, "ETHERNET-COMMUNICATION-CONNECTORETH-IP-PROPS-REF", xsr.nLineNumber);
			bScanEndTag = true;
			if (xsr.sbXML[xsr.nXmlPointer]== '>')
				xsr.nXmlPointer++;
			else
				bScanEndTag = xsr.ScanEndOfStartTagText();
			// For a self-closing element no text is read and Value stays null.
			if(bScanEndTag)
			{
				string s = xsr.ScanString();
				// Value joins the two scanner reads in order; both take part in the result.
				__obj.m_Value = s + xsr.ScanStringSource();
				xsr.AssignTagOrSkipComment();
			}
			else
				xsr.AssignTagOrSkipComment();
			return __obj;
		}
	}
}
