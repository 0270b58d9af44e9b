/*
 * Maps a VEHICLE-DRIVER-NOTIFICATION element to an object with two optional child values,
 * APPROVAL-REQUIRED and NOTIFICATION-STATE, plus the S and T attributes it inherits. ToXml writes
 * the start tag and its attributes, then each non-null child, then the end tag. FromXml wraps a
 * string in a scanner and hands it to ScanPriv. ScanPriv starts just after the tag name, reads the
 * attributes and then the children in a fixed order, pushing each child name onto the scanner's
 * tag stack while that child is tried. Parent scanners call ScanPriv directly and consume this
 * element's end tag themselves when it reports one.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VEHICLE_DRIVER_NOTIFICATION;
using System.Linq;
using ValreRex.Xml.Helper;


///////////////////////////////////////////////////////////////////////////////
// THIS CODE IS GENERATED. DO NOT CHANGE, MODIFY OR DELETE THIS CODE.        //
// IF CHANGES ARE NECESSARY, ADAPT THE CODE GENERATOR AND REGENERATE IT      //
// FOR YOUR PARTICULAR NEEDS.                                                //
///////////////////////////////////////////////////////////////////////////////

namespace ValreRex.ASLL {
public class VEHICLE_DRIVER_NOTIFICATION : 
	ARObjectBase {
	protected BOOLEAN m_APPROVAL_REQUIRED;
	protected VEHICLE_DRIVER_NOTIFICATION_ENUM m_NOTIFICATION_STATE;

	public BOOLEAN APPROVAL_REQUIRED {
		get { return m_APPROVAL_REQUIRED; }
		set { m_APPROVAL_REQUIRED = value; }
	}
	public VEHICLE_DRIVER_NOTIFICATION_ENUM NOTIFICATION_STATE {
		get { return m_NOTIFICATION_STATE; }
		set { m_NOTIFICATION_STATE = value; }
	}
	/// <summary>
	/// The collection classes call this rather than ToXmlPriv, so every element they write ends
	/// with its own CRLF.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
		// Class VEHICLE_DRIVER_NOTIFICATION
		Toolbox.GlobalSharedData.TrackStackInFinal();
		ToXmlPriv(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}
	internal void 
		ToXmlPriv(XmlStreamWriter sbXml, string sTag, string sType) {
		// Class VEHICLE_DRIVER_NOTIFICATION
		// Derived from ARObjectBase
		int iReserve = 5 + sTag.Length	// Sum up 
			+ 5 + (m_S == null ? 0 : m_S.Length * 8)
			+ 5 + (m_T == null ? 0 : m_T.Length * 8)
			+ 18 + 9
			+ 12;	// End of sum
		// This is a size estimate that counts each escaped attribute character as eight, e.g. tag
		// "X" with a 3-char S and no T gives 5+1+5+24+5+0+18+9+12 = 79.
		sbXml.Reserve((uint)iReserve);

		sbXml.Append('<');
		sbXml.Append(sTag);
		// The collection passes this exact type name, so its items carry no xsi:type.
		if (sType != "VEHICLE-DRIVER-NOTIFICATION")
			sbXml.Append(@" xsi:type=""VEHICLE-DRIVER-NOTIFICATION""");
		// The null test, not the length, decides whether the attribute is written, so an empty S
		// still appears as S="".
		if (m_S != null) {
			sbXml.Append(@" S=""");
			sbXml.AppendEscapeXml(m_S);
			sbXml.Append('"');
		}
		if (m_T != null) {
			sbXml.Append(@" T=""");
			sbXml.AppendEscapeXml(m_T);
			sbXml.Append('"');
		}
		sbXml.Append('>', '\r', '\n');
		// Children are written in the order ScanPriv expects, and a null child is simply left out,
		// which the reader allows.
		if (m_APPROVAL_REQUIRED != null) 
			m_APPROVAL_REQUIRED.ToXml(sbXml, "APPROVAL-REQUIRED", "BOOLEAN");
		if (m_NOTIFICATION_STATE != null) 
			m_NOTIFICATION_STATE.ToXml(sbXml, "NOTIFICATION-STATE", "VEHICLE-DRIVER-NOTIFICATION-ENUM");
		sbXml.AppendEndTag(sTag);
	}
	public static VEHICLE_DRIVER_NOTIFICATION FromXml(string sXml) {
		// Static class VEHICLE_DRIVER_NOTIFICATION
		Toolbox.GlobalSharedData.TrackStackInFinal();
		using (XmlScanner s = new XmlScanner(sXml, "VEHICLE-DRIVER-NOTIFICATION", false)) {
			bool bScanEndTag;
			return ScanPriv(s, out bScanEndTag);
		}
	}
	/// <summary>
	/// Reads the buffer with no bounds check, so callers first call CheckBufferAccess for at least
	/// offset plus name length; an empty name always matches.
	/// </summary>
	private static unsafe bool MatchName(XmlScanner s, uint iOffset, string sName) {
		// Compares the scan buffer at the given offset with a tag name
		for (int i = 0; i < sName.Length; i++)
			if (s.m_ptrBuf[s.m_iCurentScanPos + iOffset + (uint)i] != sName[i])
				return false;
		return true;
	}
	/// <summary>
	/// Expects the cursor right after the tag name. bScanEndTag is true when the start tag closed
	/// with '&gt;' and the children were scanned, which tells the caller that the closing tag still
	/// has to be consumed.
	/// </summary>
	internal static unsafe VEHICLE_DRIVER_NOTIFICATION 
		ScanPriv(XmlScanner s, out bool bScanEndTag) {
		// Static class VEHICLE_DRIVER_NOTIFICATION
		VEHICLE_DRIVER_NOTIFICATION obj = new VEHICLE_DRIVER_NOTIFICATION();
		bool bS = false;
		bool bT = false;
		// Loop for tag attributes
		while (true) {
			s.MoveForward();
			s.CheckBufferAccess(2);
			s.m_sLastTokenText = "S";
			if (s.m_ptrBuf[s.m_iCurentScanPos] == 'S'
				&& s.m_ptrBuf[s.m_iCurentScanPos + 1] == '=') { // S=
				s.m_iCurentScanPos += 2;
				// A repeated attribute throws XmlMultipleAttribute instead of overwriting the
				// first value.
				if (bS)
					throw new XmlScanException(Error.XmlMultipleAttribute, "S", s.m_iLineNumber);
				obj.m_S = s.ScanAndDecodeAttribute();
				bS = true;
				continue;
			}
			s.m_sLastTokenText = "T";
			if (s.m_ptrBuf[s.m_iCurentScanPos] == 'T'
				&& s.m_ptrBuf[s.m_iCurentScanPos + 1] == '=') { // T=
				s.m_iCurentScanPos += 2;
				if (bT)
					throw new XmlScanException(Error.XmlMultipleAttribute, "T", s.m_iLineNumber);
				obj.m_T = s.ScanAndDecodeAttribute();
				bT = true;
				continue;
			}
			// Because && binds tighter than ||, this accepts '>' alone or the pair '/>'; any other
			// text is rejected as an unknown attribute.
			if (s.m_ptrBuf[s.m_iCurentScanPos] == '>'
			 || s.m_ptrBuf[s.m_iCurentScanPos] == '/' 
				 && s.m_ptrBuf[s.m_iCurentScanPos + 1] == '>')
				break;
			s.ThrowAttributeException();
		}
		s.m_sLastTokenText = null;
		bScanEndTag = true;
		if (s.m_ptrBuf[s.m_iCurentScanPos] == '>')
			s.m_iCurentScanPos++;
		else
			bScanEndTag = s.ScanEndOfStartTag();
		if (bScanEndTag) {
			s.MoveForward();
			++s.m_iCurrentTagIndex;
			s.m_aTagStack[s.m_iCurrentTagIndex] = "APPROVAL-REQUIRED";
			s.CheckBufferAccess(19);
			// If the next element is not APPROVAL-REQUIRED, the child stays null and the cursor is
			// not moved. When the two children come in reverse order, only NOTIFICATION-STATE is
			// read here.
			if (s.m_ptrBuf[s.m_iCurentScanPos] == '<' // "<A"
				&& s.m_ptrBuf[s.m_iCurentScanPos + 1] == 'A'
				&& MatchName(s, 1, "APPROVAL-REQUIRED")
				&& s.IsTagNameEnd(18)) {
				s.m_iCurentScanPos += 18;
				bool bScanEmpty;
				obj.m_APPROVAL_REQUIRED = BOOLEAN.ScanPriv(s, out bScanEmpty);
				// True means the child's start tag ended with '>', so "</APPROVAL-REQUIRED" (19
				// chars) must follow; 20 covers it plus the next char.
				if (bScanEmpty) {
					s.CheckBufferAccess(20);
					if (s.m_ptrBuf[s.m_iCurentScanPos] != '<' // "</"
						|| s.m_ptrBuf[s.m_iCurentScanPos + 1] != '/'
						|| !MatchName(s, 2, "APPROVAL-REQUIRED"))
						s.ThrowEndTagExceptionExcept("APPROVAL-REQUIRED");
					s.m_iCurentScanPos += 19;
					if (s.m_ptrBuf[s.m_iCurentScanPos] != '>')
						s.ScanForward();
					else
						s.m_iCurentScanPos++;
				}
			}
			--s.m_iCurrentTagIndex;
			s.MoveForward();
			++s.m_iCurrentTagIndex;
			s.m_aTagStack[s.m_iCurrentTagIndex] = "NOTIFICATION-STATE";
			// 20 is '<' plus the 18-char name plus the char at offset 19 that IsTagNameEnd
			// inspects.
			s.CheckBufferAccess(20);
			if (s.m_ptrBuf[s.m_iCurentScanPos] == '<' // "<N"
				&& s.m_ptrBuf[s.m_iCurentScanPos + 1] == 'N'
				&& MatchName(s, 1, "NOTIFICATION-STATE")
				&& s.IsTagNameEnd(19)) {
				s.m_iCurentScanPos += 19;
				bool bScanEmpty;
				obj.m_NOTIFICATION_STATE = VEHICLE_DRIVER_NOTIFICATION_ENUM.FromXmlPriv(s, out bScanEmpty);
				if (bScanEmpty) {
					s.CheckBufferAccess(21);
					if (s.m_ptrBuf[s.m_iCurentScanPos] != '<' // "</"
						|| s.m_ptrBuf[s.m_iCurentScanPos + 1] != '/'
						|| !MatchName(s, 2, "NOTIFICATION-STATE"))
						s.ThrowEndTagExceptionExcept("NOTIFICATION-STATE");
					s.m_iCurentScanPos += 20;
					if (s.m_ptrBuf[s.m_iCurentScanPos] != '>')
						s.ScanForward();
					else
						s.m_iCurentScanPos++;
				}
			}
			--s.m_iCurrentTagIndex;
			s.MoveForward();
		}
		else
			s.MoveForward();
		return obj;
	}
}

}
