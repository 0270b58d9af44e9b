/*
 * Writes and reads an element that holds at most one of two alternatives, a
 * CAN_CONTROLLER_CONFIGURATION or a CAN_CONTROLLER_CONFIGURATION_REQUIREMENTS, kept in m_Choice as
 * an ARObjectBase. ToXml writes the start tag, hands the body to whichever alternative m_Choice
 * holds, and then passes sTag to the writer again. FromXml wraps the string in an XmlStreamScanner
 * rooted at CAN-CONTROLLER-ATTRIBUTES and calls FromXml0. FromXml0 reads the scanner buffer
 * directly through PeekChar and IsAt, tries the alternatives in a fixed order and rejects a second
 * one.
 */
using ValreRex.Xml.Dialects.File_TTCAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES;
using Oop = ValreRex.Xml.Helper;

namespace ValreRex.ASLL {

public partial class TTCAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES {
	/// <summary>
	/// Holds one alternative or null; for null, or for any other ARObjectBase type, ToXml writes
	/// nothing between the tags.
	/// </summary>
	protected ARObjectBase    m_Choice;                     // ATTRIBUTE-TYPE = ANY-CHOICE

	public ARObjectBase Choice {
		get { return m_Choice; }
		set { m_Choice = value; }
	}

	public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
		d.h.oop.__n27e57941036901c1dd22e0d4(); ToXml0(sbXml, sTag); sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
	}
	internal void ToXml0(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
		// '<' and '>\r\n' take 4 of the 5; for example, sTag CAN-CONTROLLER-ATTRIBUTES (25 chars)
		// gives 30.
		int ixXml = 5 + sTag.Length;
		sbXml.__n25847212264bcb4a2fbc2383((uint)(ixXml)); // Ensure space
		sbXml.__n34ba19e9bfdbd1b774bd8080("<"); sbXml.__n34ba19e9bfdbd1b774bd8080(sTag); sbXml.__n34ba19e9bfdbd1b774bd8080(">\r\n");

		// The two casts are independent checks, so at most the one matching type writes its body.
		CAN_CONTROLLER_CONFIGURATION cAN_CONTROLLER_CONFIGURATION;
		cAN_CONTROLLER_CONFIGURATION = m_Choice as CAN_CONTROLLER_CONFIGURATION;
		if (cAN_CONTROLLER_CONFIGURATION != null) {
			cAN_CONTROLLER_CONFIGURATION.ToXml(sbXml, "CAN-CONTROLLER-CONFIGURATION", "CAN-CONTROLLER-CONFIGURATION");
		}
		CAN_CONTROLLER_CONFIGURATION_REQUIREMENTS cAN_CONTROLLER_CONFIGURATION_REQUIREMENTS;
		cAN_CONTROLLER_CONFIGURATION_REQUIREMENTS = m_Choice as CAN_CONTROLLER_CONFIGURATION_REQUIREMENTS;
		if (cAN_CONTROLLER_CONFIGURATION_REQUIREMENTS != null) {
			cAN_CONTROLLER_CONFIGURATION_REQUIREMENTS.ToXml(sbXml, "CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS", "CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS");
		}
		sbXml.__n6d83278b37037cb5896dce68(sTag);
	}

	public static TTCAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES FromXml(string sXml) {
		d.h.oop.__n27e57941036901c1dd22e0d4();
		// The scanner is disposed when the using block exits, also when FromXml0 throws; the
		// end-tag flag is dropped.
		using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "CAN-CONTROLLER-ATTRIBUTES", false)) {
			System.Boolean bScanEndTag;
			return FromXml0(xs, out bScanEndTag);
		}
	}

	// Character at the current scan position plus offset.
	static unsafe char PeekChar(global::Native.XmlStreamScanner xs, uint offset) {
		char* pBuf = (char*)(long)xs.__nc02178d24f5ed778c06f45b1;
		return pBuf[xs.__nfbf985a0b409cfd823ca7453 + offset];
	}

	// True if the text stands at the current scan position plus offset.
	static unsafe bool IsAt(global::Native.XmlStreamScanner xs, uint offset, string text) {
		char* pBuf = (char*)(long)xs.__nc02178d24f5ed778c06f45b1;
		uint ixStart = xs.__nfbf985a0b409cfd823ca7453 + offset;
		// Stops at the first differing char; an empty text returns true.
		for (int i = 0; i < text.Length; i++) {
			if (pBuf[ixStart + i] != text[i]) { return false; }
		}
		return true;
	}

	static internal TTCAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES FromXml0(global::Native.XmlStreamScanner xs, out System.Boolean bScanEndTag) { 
		TTCAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES obj = new TTCAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES();
		bScanEndTag = true;
		// A '>' right after the tag name is consumed here; otherwise the scanner call sets
		// bScanEndTag, and when it is false no children are read and Choice stays null.
		if (PeekChar(xs, 0) == '>') { xs.__nfbf985a0b409cfd823ca7453++; } else { bScanEndTag = xs.__nb20b79d72fb45f4d02c9b038(); }
		if (bScanEndTag) {
			xs.__n5e747b5623309ecb8547ce49(); // recover stack after scanning: CAN-CONTROLLER-ATTRIBUTES
			ARObjectBase objChoice = null;

			// Stores the alternative's name at the next slot of the scanner's name array; the
			// decrement after the if block undoes it whether or not the element matched.
			xs.__n422bc3492ff34cb974613531++; xs.__n47583fe7b7ca5a7c666238e6[xs.__n422bc3492ff34cb974613531] = "CAN-CONTROLLER-CONFIGURATION";  xs.__n25847212264bcb4a2fbc2383((30)); // Ensure space
			// '<' plus the 28-char name is 29 chars, the amount checked and then skipped; this
			// name is a prefix of CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS, so IsAt is true for
			// both.
			if (PeekChar(xs, 0) == '<' && IsAt(xs, 1, "CAN-CONTROLLER-CONFIGURATION") && xs.__nc8d19c0233e2ff22d8e08c18(29u)) {
				xs.__nfbf985a0b409cfd823ca7453 += 29u;
				if (objChoice != null) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.OBJECT_TYPE_USED_TWICE, "CAN-CONTROLLER-CONFIGURATION", xs.__nc56c8504fd170a4b9af90909); }
				bool bScanned0;
				objChoice = CAN_CONTROLLER_CONFIGURATION.bvv(xs, out bScanned0);
				if (bScanned0) {
				    // '</' plus the name is 30 chars, which are skipped below; 31 also covers the
				    // '>'.
				    xs.__n25847212264bcb4a2fbc2383((31)); // Ensure space
					if (!IsAt(xs, 0, "</CAN-CONTROLLER-CONFIGURATION")) { xs.__ne0e72642323c3b9944a1ee93("CAN-CONTROLLER-CONFIGURATION"); }
					xs.__nfbf985a0b409cfd823ca7453 += 30u;
					if (PeekChar(xs, 0) == '>') { xs.__nfbf985a0b409cfd823ca7453++; } else { xs.__nf4a8642634f5dd9ed1159f35(); }
				}
			}
			xs.__n422bc3492ff34cb974613531--;

			xs.__n422bc3492ff34cb974613531++; xs.__n47583fe7b7ca5a7c666238e6[xs.__n422bc3492ff34cb974613531] = "CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS";  xs.__n25847212264bcb4a2fbc2383((43)); // Ensure space
			// '<' plus the 41-char name gives 42; the closing '</' form is 43 chars, and 44 with
			// '>'.
			if (PeekChar(xs, 0) == '<' && IsAt(xs, 1, "CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS") && xs.__nc8d19c0233e2ff22d8e08c18(42u)) {
				xs.__nfbf985a0b409cfd823ca7453 += 42u;
				// This fires only when the first alternative already set objChoice, so an element
				// holding both alternatives fails here.
				if (objChoice != null) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.OBJECT_TYPE_USED_TWICE, "CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS", xs.__nc56c8504fd170a4b9af90909); }
				bool bScanned1;
				objChoice = CAN_CONTROLLER_CONFIGURATION_REQUIREMENTS.bvw(xs, out bScanned1);
				if (bScanned1) {
				    xs.__n25847212264bcb4a2fbc2383((44)); // Ensure space
					if (!IsAt(xs, 0, "</CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS")) { xs.__ne0e72642323c3b9944a1ee93("CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS"); }
					xs.__nfbf985a0b409cfd823ca7453 += 43u;
					if (PeekChar(xs, 0) == '>') { xs.__nfbf985a0b409cfd823ca7453++; } else { xs.__nf4a8642634f5dd9ed1159f35(); }
				}
			}
			xs.__n422bc3492ff34cb974613531--;

			// Null when neither child was found, which is accepted without error.
			obj.m_Choice = objChoice;

			xs.__n5e747b5623309ecb8547ce49(); // recover stack after scanning: CAN-CONTROLLER-ATTRIBUTES
		} else {
			xs.__n5e747b5623309ecb8547ce49(); // recover stack after scanning: CAN-CONTROLLER-ATTRIBUTES
		}

		return obj;
	}
} // class TTCAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES
} // namespace ValreRex.ASLL
