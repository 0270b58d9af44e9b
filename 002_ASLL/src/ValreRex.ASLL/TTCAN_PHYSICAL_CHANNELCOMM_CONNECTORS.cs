/*
 * Converts an element that holds a list of COMMUNICATION_CONNECTOR_REF_CONDITIONAL children to and
 * from XML text. WriteXml writes the open tag, then each non-null child under the child tag name,
 * then the end tag. FromXml opens a scanner on the string with a fixed root name and passes it to
 * ReadXml. ReadXml moves the scanner's shared position (iTextChars) and its nested-tag stack as it
 * reads children. Each child is parsed by the child type's own ReadXml from the same scanner
 * position, and the loop stops at the first text that is not a matching child open tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TTCAN_PHYSICAL_CHANNELCOMM_CONNECTORS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL {
public partial class TTCAN_PHYSICAL_CHANNELCOMM_CONNECTORS {
	/// <summary>
	/// This stays null until a child is read or a list is assigned; a null list writes an element
	/// with no children.
	/// </summary>
	protected List<COMMUNICATION_CONNECTOR_REF_CONDITIONAL> m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL;
	public List<COMMUNICATION_CONNECTOR_REF_CONDITIONAL> COMMUNICATION_CONNECTOR_REF_CONDITIONAL {
		get {
			return this.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL;
		}
		set {
			this.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL = value;
		}
	}
	/// <summary>
	/// RuntimeGuard.Check runs before writing, and a CRLF follows the end tag that WriteXml emits.
	/// </summary>
	public void ToXml(XmlStreamWriter sbXml, string sTag) {
		RuntimeGuard.Check();
		this.WriteXml(sbXml, sTag);
		sbXml.Append( '\r', '\n');
	}
	internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
		// This reserves room for '<', the tag, '>' and CRLF; for example, a 14-char tag reserves
		// 19 chars.
		int iCountChars = 5 + sTag.Length;
		sbXml.bAssureChars( (uint)iCountChars);
		sbXml.Append( '<');
		sbXml.Append( sTag);
		sbXml.Append( '>', '\r', '\n');
		if(this.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL != null) {
			foreach (COMMUNICATION_CONNECTOR_REF_CONDITIONAL child in this.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL) {
				if (child != null) {
					child.ToXml(sbXml, "COMMUNICATION-CONNECTOR-REF-CONDITIONAL", "COMMUNICATION-CONNECTOR-REF-CONDITIONAL");
				}
			}
		}
		sbXml.AppendEndTag(sTag);
	}
	public static TTCAN_PHYSICAL_CHANNELCOMM_CONNECTORS FromXml(string sXml) {
		RuntimeGuard.Check();
		// Disposing the scanner ends its use once ReadXml returns, and the bScanEndTag result is
		// discarded.
		using (XmlScanner s = new XmlScanner(sXml, "COMM-CONNECTORS", false)) {
			bool bScanEndTag;
			return ReadXml(s, out bScanEndTag);
		}
	}
	/// <summary>
	/// Reading starts right after the element name: a '&gt;' there is consumed directly, and
	/// otherwise bJumpFindCloser decides whether the element has content.
	/// </summary>
	internal static unsafe TTCAN_PHYSICAL_CHANNELCOMM_CONNECTORS ReadXml(XmlScanner s, out bool bScanEndTag) {
		TTCAN_PHYSICAL_CHANNELCOMM_CONNECTORS _Obj = new TTCAN_PHYSICAL_CHANNELCOMM_CONNECTORS();
		bScanEndTag = true;
		if (*(ushort*)((byte*)s.pText + s.iTextChars * 2) == (ushort)'>')
			++s.iTextChars;
		else
			bScanEndTag = s.bJumpFindCloser();
		// If bScanEndTag is false, no children are read, the list stays null, and the caller gets
		// false so it does not look for this element's end tag.
		if (bScanEndTag) {
			// The expected child name is pushed onto the scanner's nested-tag stack while children
			// are read and popped after the loop.
			++s.iNestedTags;
			s.sNestedTags[s.iNestedTags] = "COMMUNICATION-CONNECTOR-REF-CONDITIONAL";

			while (true) {
				s.bSkipWhiteSpace();
				s.bAssureChars(41u);
				// The characters are compared as UTF-16 units in packed 8-, 4- and 2-byte reads,
				// and the differences are OR'd so any mismatch gives a non-zero value. '<' plus
				// the 39-char child name spans 40 chars, and the 41 chars assured above cover
				// them. Any other text ends the loop.
				if (*(ushort*)((byte*)s.pText + s.iTextChars * 2) != (ushort)'<'
				 || *(ushort*)((byte*)s.pText + (s.iTextChars + 1) * 2) != (ushort)'C'
				 || (*(long*)((byte*)s.pText + (s.iTextChars + 1) * 2) - 0x004D004D004F0043L
				   | *(long*)((byte*)s.pText + (s.iTextChars + 5) * 2) - 0x00430049004E0055L
				   | *(long*)((byte*)s.pText + (s.iTextChars + 9) * 2) - 0x004F004900540041L
				   | *(long*)((byte*)s.pText + (s.iTextChars + 13) * 2) - 0x004F0043002D004EL
				   | *(long*)((byte*)s.pText + (s.iTextChars + 17) * 2) - 0x00430045004E004EL
				   | *(long*)((byte*)s.pText + (s.iTextChars + 21) * 2) - 0x002D0052004F0054L
				   | *(long*)((byte*)s.pText + (s.iTextChars + 25) * 2) - 0x002D004600450052L
				   | *(long*)((byte*)s.pText + (s.iTextChars + 29) * 2) - 0x0044004E004F0043L
				   | *(long*)((byte*)s.pText + (s.iTextChars + 33) * 2) - 0x004F004900540049L
				   | *(uint*)((byte*)s.pText + (s.iTextChars + 37) * 2) - 0x0041004Eu
				   | *(ushort*)((byte*)s.pText + (s.iTextChars + 39) * 2) - (ushort)'L')
					!= 0 || !s.bAssureClose(40)) break;

				// This skips '<' and the name so the child's ReadXml starts at its '>' or whatever
				// follows the name.
				s.iTextChars += 40;
				if (_Obj.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL == null)
					_Obj.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL
					  = new List<COMMUNICATION_CONNECTOR_REF_CONDITIONAL>();

				// _Obj.COMMUNICATION_CONNECTOR_REF_CONDITIONAL
				_Obj.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL.Add(ValreRex.ASLL.COMMUNICATION_CONNECTOR_REF_CONDITIONAL.ReadXml(s, out var bSubScanEndTag));
				// A child end tag is expected only when the child reported content; "</" plus the
				// name is 41 chars.
				if (bSubScanEndTag) {
					s.bAssureChars(42u);
					if ((*(uint*)((byte*)s.pText + s.iTextChars * 2) - 0x002F003Cu
					  | *(long*)((byte*)s.pText + (s.iTextChars + 2) * 2) - 0x004D004D004F0043L
					  | *(long*)((byte*)s.pText + (s.iTextChars + 6) * 2) - 0x00430049004E0055L
					  | *(long*)((byte*)s.pText + (s.iTextChars + 10) * 2) - 0x004F004900540041L
					  | *(long*)((byte*)s.pText + (s.iTextChars + 14) * 2) - 0x004F0043002D004EL
					  | *(long*)((byte*)s.pText + (s.iTextChars + 18) * 2) - 0x00430045004E004EL
					  | *(long*)((byte*)s.pText + (s.iTextChars + 22) * 2) - 0x002D0052004F0054L
					  | *(long*)((byte*)s.pText + (s.iTextChars + 26) * 2) - 0x002D004600450052L
					  | *(long*)((byte*)s.pText + (s.iTextChars + 30) * 2) - 0x0044004E004F0043L
					  | *(long*)((byte*)s.pText + (s.iTextChars + 34) * 2) - 0x004F004900540049L
					  | *(uint*)((byte*)s.pText + (s.iTextChars + 38) * 2) - 0x0041004Eu
					  | *(ushort*)((byte*)s.pText + (s.iTextChars + 40) * 2) - (ushort)'L')
						!= 0) {
						s.bCheckErrMsisCloseTag("COMMUNICATION-CONNECTOR-REF-CONDITIONAL");
					}
					s.iTextChars += 41;
					// Either a '>' follows the name directly, or bJumpLoadWhiteSpaceTagEnd handles
					// whatever comes before the tag end.
					if (*(ushort*)((byte*)s.pText + s.iTextChars * 2) == (ushort)'>')
						++s.iTextChars;
					else
						s.bJumpLoadWhiteSpaceTagEnd();
				}
			}

			// TrimExcess drops unused capacity left from growing the list while it was filled.
			if (_Obj.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL != null)
				_Obj.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL.TrimExcess();

			// Popping restores the parent's depth before control returns to it.
			--s.iNestedTags;
			s.bSkipWhiteSpace();
		} else
			s.bSkipWhiteSpace();
		return _Obj;
	}
}
}
