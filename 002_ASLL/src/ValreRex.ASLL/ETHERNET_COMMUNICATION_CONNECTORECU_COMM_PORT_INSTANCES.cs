/*
 * Reads and writes an element whose content is an ordered list of FRAME-PORT, I-PDU-PORT and
 * I-SIGNAL-PORT children, kept together in Choice as ARIdentifiable items. ToXml wraps GEN_IToXml,
 * which writes the start tag, hands each item to its own type's ToXml by runtime type, and then
 * closes the tag. FromXml opens a scanner on a string and passes it to GEN_FromXml, which moves
 * the scanner's pointer forward, sends each recognised child to that type's GEN_FromXml, and
 * collects the results until no child tag matches. The scanner's pointer, level and tagStack are
 * shared state that each nested GEN_FromXml advances in turn.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES;
namespace ValreRex.ASLL
{
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using ValreRex.Xml.Helper;
	using ValreRex.ASLL;
	
	public partial class ETHERNET_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES
	{
		/// <summary>
		/// Children in document order; stays null when the element has no recognised children,
		/// because the list is only created when the first item is parsed.
		/// </summary>
		protected List<ARIdentifiable> m_Choice;
		// Auto Generated Properties
	
public List<ARIdentifiable> Choice { get { return m_Choice; } set { m_Choice = value; } }
	
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Trace.Assert(sbXml != null);
			// The line break is added here, after the end tag, so GEN_IToXml itself writes no
			// trailing newline.
			GEN_IToXml(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		
		internal void GEN_IToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room only for the start tag, e.g. tag "ECU-COMM-PORT-INSTANCES" (23 chars)
			// gives 28; each child and the end tag are written by calls that handle their own
			// output.
			int __l = 5 + sTag.Length;
			sbXml.CheckBufferCapacity((uint)__l);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_Choice != null) {
				// Each item is tested against all three types in turn; an item that is none of
				// them writes nothing.
				foreach (ARIdentifiable item in m_Choice) {
					{
						FRAME_PORT __cast = item as FRAME_PORT;
						if (__cast != null)
						{
							__cast.ToXml(sbXml, "FRAME-PORT", "FRAME-PORT");
						}
					}
					{
						I_PDU_PORT __cast = item as I_PDU_PORT;
						if (__cast != null)
						{
							__cast.ToXml(sbXml, "I-PDU-PORT", "I-PDU-PORT");
						}
					}
					{
						I_SIGNAL_PORT __cast = item as I_SIGNAL_PORT;
						if (__cast != null)
						{
							__cast.ToXml(sbXml, "I-SIGNAL-PORT", "I-SIGNAL-PORT");
						}
					}
				}
			}
		
			sbXml.WriteEndTag(sTag);
		}
		
		public static ETHERNET_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES FromXml(string sXml)
		{
			Trace.Assert(sXml != null);
			// The scanner is disposed when parsing ends; the returned object does not depend on
			// it.
			using (XmlScanner xsr = new XmlScanner(sXml, "ECU-COMM-PORT-INSTANCES", false))
			{
				bool __bSr;
				// The end-tag flag is not needed at the top level, so it is discarded.
				return GEN_FromXml(xsr, out __bSr);
			}
		}
		
		internal static unsafe ETHERNET_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES GEN_FromXml(XmlScanner xsr, out bool bScanEndTag)
		{
			ETHERNET_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES __obj = new ETHERNET_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES();
			// True tells the caller it must still consume this element's closing tag, which is how
			// the child parses below use the flag they get back.
			bScanEndTag = true;
			if (xsr.sbXML[xsr.nXmlPointer] == '>')
				xsr.nXmlPointer++;
			else
				bScanEndTag = xsr.ScanEndOfStartTag();
			// When false, no content is scanned and Choice stays null.
			if(bScanEndTag)
			{
				while (true)
				{
					// Moves the pointer to the next tag, skipping comments, so each match test
					// starts at a '<'.
					xsr.AssignTagOrSkipComment();
					ARIdentifiable __item = null;
					// The level and tagStack entry are raised before each attempt and lowered
					// after it, so the stack is balanced whether or not the child matches.
					xsr.__level++;
					xsr.tagStack[xsr.__level] = "FRAME-PORT";
					// Makes sure 12 characters can be read from the pointer, the widest span this
					// comparison touches.
					xsr.CheckBufferSize(12);
					// A single-character check runs first, then packed chunks are compared by
					// subtracting constants and OR-ing the differences, which is zero only when
					// every chunk matches, and ScanStrictlyTagT must also accept the tag.
					if (xsr.sbXML[xsr.nXmlPointer + 0] == '<' && xsr.sbXML[xsr.nXmlPointer + 3] == 'A' && ((*(long*)(xsr.sbXML + xsr.nXmlPointer + 1) - 21673852384968774L) | (*(long*)(xsr.sbXML + xsr.nXmlPointer + 5) - 22236866760474693L) | (long)(*(uint*)(xsr.sbXML + xsr.nXmlPointer + 9) - 5505106u)) == 0L && xsr.ScanStrictlyTagT(11u))
					{
						xsr.nXmlPointer = xsr.nXmlPointer + 11;
						if (__item != null)
							throw new XmlScanException(Error.DUPLICATED_NODE, "FRAME-PORT", xsr.nLineNumber);
						// The child parser continues from the shared pointer and reports whether
						// its closing tag still has to be consumed.
						__item = FRAME_PORT.GEN_FromXml(xsr, out bool __bScanSubTag);
						if (__bScanSubTag)
						{
							xsr.CheckBufferSize(13);
							// Checks 13 characters of the closing tag in the same way; a mismatch
							// reports a scan error naming FRAME-PORT.
							if (((long)(*(uint*)(xsr.sbXML + xsr.nXmlPointer + 0) - 3080252u) | (*(long*)(xsr.sbXML + xsr.nXmlPointer + 2) - 21673852384968774L) | (*(long*)(xsr.sbXML + xsr.nXmlPointer + 6) - 22236866760474693L) | (long)(*(uint*)(xsr.sbXML + xsr.nXmlPointer + 10) - 5505106u)) != 0L)
								xsr.XmlScanError("FRAME-PORT");
							xsr.nXmlPointer = xsr.nXmlPointer + 12;
							if (xsr.sbXML[xsr.nXmlPointer]== '>')
								xsr.nXmlPointer++;
							else
								xsr.ScanEndOfEndTag();
						}
					}
					xsr.__level--;
					// The later child types are tried only when the earlier ones did not match at
					// this position.
					if (__item == null)
					{
						xsr.__level++;
						xsr.tagStack[xsr.__level] = "I-PDU-PORT";
						xsr.CheckBufferSize(12);
						if (xsr.sbXML[xsr.nXmlPointer + 0] == '<' && xsr.sbXML[xsr.nXmlPointer + 3] == 'P' && ((*(long*)(xsr.sbXML + xsr.nXmlPointer + 1) - 19140642016657481L) | (*(long*)(xsr.sbXML + xsr.nXmlPointer + 5) - 22236866760474709L) | (long)(*(uint*)(xsr.sbXML + xsr.nXmlPointer + 9) - 5505106u)) == 0L && xsr.ScanStrictlyTagT(11u))
						{
							xsr.nXmlPointer = xsr.nXmlPointer + 11;
							if (__item != null)
								throw new XmlScanException(Error.DUPLICATED_NODE, "I-PDU-PORT", xsr.nLineNumber);
							__item = I_PDU_PORT.GEN_FromXml(xsr, out bool __bScanSubTag2);
							if (__bScanSubTag2)
							{
								xsr.CheckBufferSize(13);
								if (((long)(*(uint*)(xsr.sbXML + xsr.nXmlPointer + 0) - 3080252u) | (*(long*)(xsr.sbXML + xsr.nXmlPointer + 2) - 19140642016657481L) | (*(long*)(xsr.sbXML + xsr.nXmlPointer + 6) - 22236866760474709L) | (long)(*(uint*)(xsr.sbXML + xsr.nXmlPointer + 10) - 5505106u)) != 0L)
									xsr.XmlScanError("I-PDU-PORT");
								xsr.nXmlPointer = xsr.nXmlPointer + 12;
								if (xsr.sbXML[xsr.nXmlPointer]== '>')
									xsr.nXmlPointer++;
								else
									xsr.ScanEndOfEndTag();
							}
						}
						xsr.__level--;
					}
					if (__item == null)
					{
						xsr.__level++;
						xsr.tagStack[xsr.__level] = "I-SIGNAL-PORT";
						xsr.CheckBufferSize(15);
						// This name is longer, so three 8-byte chunks and one single character are
						// compared, and 14 characters are consumed on a match.
						if (xsr.sbXML[xsr.nXmlPointer + 0] == '<' && xsr.sbXML[xsr.nXmlPointer + 3] == 'S' && ((*(long*)(xsr.sbXML + xsr.nXmlPointer + 1) - 20548029785112649L) | (*(long*)(xsr.sbXML + xsr.nXmlPointer + 5) - 21392377407995975L) | (*(long*)(xsr.sbXML + xsr.nXmlPointer + 9) - 23081287397933101L) | (long)(uint)(xsr.sbXML[xsr.nXmlPointer + 13] - 84)) == 0L && xsr.ScanStrictlyTagT(14u))
						{
							xsr.nXmlPointer = xsr.nXmlPointer + 14;
							if (__item != null)
								throw new XmlScanException(Error.DUPLICATED_NODE, "I-SIGNAL-PORT", xsr.nLineNumber);
							__item = I_SIGNAL_PORT.GEN_FromXml(xsr, out bool __bScanSubTag3);
							if (__bScanSubTag3)
							{
								xsr.CheckBufferSize(16);
								if (((long)(*(uint*)(xsr.sbXML + xsr.nXmlPointer + 0) - 3080252u) | (*(long*)(xsr.sbXML + xsr.nXmlPointer + 2) - 20548029785112649L) | (*(long*)(xsr.sbXML + xsr.nXmlPointer + 6) - 21392377407995975L) | (*(long*)(xsr.sbXML + xsr.nXmlPointer + 10) - 23081287397933101L) | (long)(uint)(xsr.sbXML[xsr.nXmlPointer + 14] - 84)) != 0L)
									xsr.XmlScanError("I-SIGNAL-PORT");
								xsr.nXmlPointer = xsr.nXmlPointer + 15;
								if (xsr.sbXML[xsr.nXmlPointer]== '>')
									xsr.nXmlPointer++;
								else
									xsr.ScanEndOfEndTag();
							}
						}
						xsr.__level--;
					}
					// No child matched here, so the list ends; the tag at the pointer is left for
					// the caller.
					if (__item == null)
						break;
					if (__obj.m_Choice == null)
						__obj.m_Choice = new List<ARIdentifiable>();
					__obj.m_Choice.Add(__item);
				}
				// Frees spare capacity, since the list is not appended to after parsing.
				if(__obj.m_Choice != null)
					__obj.m_Choice.TrimExcess();
				// Moves past trailing comments to the next tag for the parent parser.
				xsr.AssignTagOrSkipComment();
			}
			else
				xsr.AssignTagOrSkipComment();
			return __obj;
		}
	}
}
