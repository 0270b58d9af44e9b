/*
 * Maps a DRIVER-NOTIFICATIONS container to a list of VEHICLE-DRIVER-NOTIFICATION items. ToXml
 * writes a bare start tag, each non-null item through the item's own ToXml, and the end tag.
 * FromXml scans a string whose root is DRIVER-NOTIFICATIONS. ScanPriv takes no attributes and then
 * reads consecutive item elements until one does not match. It hands each item to
 * VEHICLE_DRIVER_NOTIFICATION.ScanPriv and consumes that item's end tag when the call reports one.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VEHICLE_PACKAGEDRIVER_NOTIFICATIONS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;


///////////////////////////////////////////////////////////////////////////////
// THIS CODE IS GENERATED. DO NOT CHANGE, MODIFY OR DELETE THIS CODE.        //
// IF CHANGES ARE NECESSARY, ADAPT THE CODE GENERATOR AND REGENERATE IT      //
// FOR YOUR PARTICULAR NEEDS.                                                //
///////////////////////////////////////////////////////////////////////////////

namespace ValreRex.ASLL {
public partial class VEHICLE_PACKAGEDRIVER_NOTIFICATIONS {
	/// <summary>
	/// Stays null when the input had no items; ToXmlPriv writes the same output for a null list and
	/// an empty one.
	/// </summary>
	protected List<VEHICLE_DRIVER_NOTIFICATION> m_VEHICLE_DRIVER_NOTIFICATION;

	public List<VEHICLE_DRIVER_NOTIFICATION> VEHICLE_DRIVER_NOTIFICATION {
		get { return m_VEHICLE_DRIVER_NOTIFICATION; }
		set { m_VEHICLE_DRIVER_NOTIFICATION = value; }
	}
	public void ToXml(XmlStreamWriter sbXml, string sTag) {
		// Class VEHICLE_PACKAGEDRIVER_NOTIFICATIONS
		Toolbox.GlobalSharedData.TrackStackInFinal();
		ToXmlPriv(sbXml, sTag);
		sbXml.Append('\r', '\n');
	}
	internal void 
		ToXmlPriv(XmlStreamWriter sbXml, string sTag) {
		// Class VEHICLE_PACKAGEDRIVER_NOTIFICATIONS
		int iReserve = 5 + sTag.Length;	// Sum up 
		// Only the start tag is reserved here, e.g. "DRIVER-NOTIFICATIONS" (20 chars) reserves 25;
		// each item reserves its own space.
		sbXml.Reserve((uint)iReserve);

		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');
		if (m_VEHICLE_DRIVER_NOTIFICATION != null) 
			foreach (VEHICLE_DRIVER_NOTIFICATION obj in m_VEHICLE_DRIVER_NOTIFICATION) 
				if (obj != null) 
					obj.ToXml(sbXml, "VEHICLE-DRIVER-NOTIFICATION", "VEHICLE-DRIVER-NOTIFICATION");
		sbXml.AppendEndTag(sTag);
	}
	public static VEHICLE_PACKAGEDRIVER_NOTIFICATIONS FromXml(string sXml) {
		// Static class VEHICLE_PACKAGEDRIVER_NOTIFICATIONS
		Toolbox.GlobalSharedData.TrackStackInFinal();
		using (XmlScanner s = new XmlScanner(sXml, "DRIVER-NOTIFICATIONS", false)) {
			bool bScanEndTag;
			return ScanPriv(s, out bScanEndTag);
		}
	}
	private static unsafe bool MatchName(XmlScanner s, uint iOffset, string sName) {
		// Compares the scan buffer at the given offset with a tag name
		for (int i = 0; i < sName.Length; i++)
			if (s.m_ptrBuf[s.m_iCurentScanPos + iOffset + (uint)i] != sName[i])
				return false;
		return true;
	}
	internal static unsafe VEHICLE_PACKAGEDRIVER_NOTIFICATIONS 
		ScanPriv(XmlScanner s, out bool bScanEndTag) {
		// Static class VEHICLE_PACKAGEDRIVER_NOTIFICATIONS
		VEHICLE_PACKAGEDRIVER_NOTIFICATIONS obj = new VEHICLE_PACKAGEDRIVER_NOTIFICATIONS();
		bScanEndTag = true;
		if (s.m_ptrBuf[s.m_iCurentScanPos] == '>')
			s.m_iCurentScanPos++;
		else
			bScanEndTag = s.ScanEndOfStartTagNoAttributes();
		if (bScanEndTag) {
			// The item name is pushed once for the whole loop and popped after it, so every item
			// is scanned one level deeper than the container.
			++s.m_iCurrentTagIndex;
			s.m_aTagStack[s.m_iCurrentTagIndex] = "VEHICLE-DRIVER-NOTIFICATION";
			while (true) {
				s.MoveForward();
				// 29 is '<' plus the 27-char name plus the char that IsTagNameEnd(28) reads.
				s.CheckBufferAccess(29);
				// The first element that is not an item ends the loop and leaves the cursor on it
				// for the caller.
				if (s.m_ptrBuf[s.m_iCurentScanPos] != '<' // "<V"
					|| s.m_ptrBuf[s.m_iCurentScanPos + 1] != 'V'
					|| !MatchName(s, 1, "VEHICLE-DRIVER-NOTIFICATION")
					|| !s.IsTagNameEnd(28))
					break;
				s.m_iCurentScanPos += 28;
				// The list is created only on the first item, so an empty container leaves it
				// null.
				if (obj.m_VEHICLE_DRIVER_NOTIFICATION == null)
					obj.m_VEHICLE_DRIVER_NOTIFICATION = new List<VEHICLE_DRIVER_NOTIFICATION>();
				bool bScanEmpty;
				obj.m_VEHICLE_DRIVER_NOTIFICATION.Add(ValreRex.ASLL.VEHICLE_DRIVER_NOTIFICATION.ScanPriv(s, out bScanEmpty));
				// 30 covers "</VEHICLE-DRIVER-NOTIFICATION" (29 chars) plus one more char; this
				// end tag is needed only when the item's start tag ended with '>'.
				if (bScanEmpty) {
					s.CheckBufferAccess(30);
					if (s.m_ptrBuf[s.m_iCurentScanPos] != '<' // "</"
					 || s.m_ptrBuf[s.m_iCurentScanPos + 1] != '/'
					 || !MatchName(s, 2, "VEHICLE-DRIVER-NOTIFICATION"))
						s.ThrowEndTagExceptionExcept("VEHICLE-DRIVER-NOTIFICATION");
					s.m_iCurentScanPos += 29;
					if (s.m_ptrBuf[s.m_iCurentScanPos] != '>')
						s.ScanForward();
					else
						s.m_iCurentScanPos++;
				}
			}
			if (obj.m_VEHICLE_DRIVER_NOTIFICATION != null)
				obj.m_VEHICLE_DRIVER_NOTIFICATION.TrimExcess();
			--s.m_iCurrentTagIndex;
			s.MoveForward();
		}
		else
			s.MoveForward();
		return obj;
	}
}

}
