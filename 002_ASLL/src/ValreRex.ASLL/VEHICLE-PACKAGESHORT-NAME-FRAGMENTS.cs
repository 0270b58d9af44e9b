/*
 * Maps a SHORT-NAME-FRAGMENTS container to a list of SHORT-NAME-FRAGMENT items, with the same flow
 * as the driver notification container. ToXml writes a bare start tag, every non-null item and the
 * end tag. ScanPriv reads consecutive item elements after a start tag with no attributes. It
 * parses each item with SHORT_NAME_FRAGMENT.ScanPriv, and when that call reports a full start tag,
 * it consumes the item's closing tag itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VEHICLE_PACKAGESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;


///////////////////////////////////////////////////////////////////////////////
// THIS CODE IS GENERATED. DO NOT CHANGE, MODIFY OR DELETE THIS CODE.        //
// IF CHANGES ARE NECESSARY, ADAPT THE CODE GENERATOR AND REGENERATE IT      //
// FOR YOUR PARTICULAR NEEDS.                                                //
///////////////////////////////////////////////////////////////////////////////

namespace ValreRex.ASLL {
public partial class VEHICLE_PACKAGESHORT_NAME_FRAGMENTS {
	/// <summary>
	/// Null when no fragment was read; writing treats null and empty alike.
	/// </summary>
	protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

	public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
		get { return m_SHORT_NAME_FRAGMENT; }
		set { m_SHORT_NAME_FRAGMENT = value; }
	}
	public void ToXml(XmlStreamWriter sbXml, string sTag) {
		// Class VEHICLE_PACKAGESHORT_NAME_FRAGMENTS
		Toolbox.GlobalSharedData.TrackStackInFinal();
		ToXmlPriv(sbXml, sTag);
		sbXml.Append('\r', '\n');
	}
	internal void 
		ToXmlPriv(XmlStreamWriter sbXml, string sTag) {
		// Class VEHICLE_PACKAGESHORT_NAME_FRAGMENTS
		int iReserve = 5 + sTag.Length;	// Sum up 
		// For example, tag "SHORT-NAME-FRAGMENTS" (20 chars) reserves 25; the fragments reserve
		// their own space when written.
		sbXml.Reserve((uint)iReserve);

		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');
		// Null entries are skipped and leave no trace in the output.
		if (m_SHORT_NAME_FRAGMENT != null) 
			foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT) 
				if (obj != null) 
					obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
		sbXml.AppendEndTag(sTag);
	}
	public static VEHICLE_PACKAGESHORT_NAME_FRAGMENTS FromXml(string sXml) {
		// Static class VEHICLE_PACKAGESHORT_NAME_FRAGMENTS
		Toolbox.GlobalSharedData.TrackStackInFinal();
		using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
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
	internal static unsafe VEHICLE_PACKAGESHORT_NAME_FRAGMENTS 
		ScanPriv(XmlScanner s, out bool bScanEndTag) {
		// Static class VEHICLE_PACKAGESHORT_NAME_FRAGMENTS
		VEHICLE_PACKAGESHORT_NAME_FRAGMENTS obj = new VEHICLE_PACKAGESHORT_NAME_FRAGMENTS();
		bScanEndTag = true;
		// A '>' right after the name means fragments may follow; otherwise
		// ScanEndOfStartTagNoAttributes decides whether the loop runs.
		if (s.m_ptrBuf[s.m_iCurentScanPos] == '>')
			s.m_iCurentScanPos++;
		else
			bScanEndTag = s.ScanEndOfStartTagNoAttributes();
		if (bScanEndTag) {
			++s.m_iCurrentTagIndex;
			s.m_aTagStack[s.m_iCurrentTagIndex] = "SHORT-NAME-FRAGMENT";
			while (true) {
				s.MoveForward();
				// 21 is '<' plus the 19-char name plus the char that IsTagNameEnd(20) reads.
				s.CheckBufferAccess(21);
				if (s.m_ptrBuf[s.m_iCurentScanPos] != '<' // "<S"
					|| s.m_ptrBuf[s.m_iCurentScanPos + 1] != 'S'
					|| !MatchName(s, 1, "SHORT-NAME-FRAGMENT")
					|| !s.IsTagNameEnd(20))
					break;
				s.m_iCurentScanPos += 20;
				if (obj.m_SHORT_NAME_FRAGMENT == null)
					obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
				bool bScanEmpty;
				obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanPriv(s, out bScanEmpty));
				if (bScanEmpty) {
					// 22 covers "</SHORT-NAME-FRAGMENT" (21 chars) and the char after it, which is
					// '>' in the direct case.
					s.CheckBufferAccess(22);
					if (s.m_ptrBuf[s.m_iCurentScanPos] != '<' // "</"
					 || s.m_ptrBuf[s.m_iCurentScanPos + 1] != '/'
					 || !MatchName(s, 2, "SHORT-NAME-FRAGMENT"))
						s.ThrowEndTagExceptionExcept("SHORT-NAME-FRAGMENT");
					s.m_iCurentScanPos += 21;
					if (s.m_ptrBuf[s.m_iCurentScanPos] != '>')
						s.ScanForward();
					else
						s.m_iCurentScanPos++;
				}
			}
			if (obj.m_SHORT_NAME_FRAGMENT != null)
				obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
			// Popping after the loop restores the tag stack depth the caller had.
			--s.m_iCurrentTagIndex;
			s.MoveForward();
		}
		else
			s.MoveForward();
		return obj;
	}
}

}
