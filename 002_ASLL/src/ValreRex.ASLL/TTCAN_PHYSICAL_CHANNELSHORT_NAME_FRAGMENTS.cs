/*
 * Reads and writes an element whose content is a list of SHORT_NAME_FRAGMENT children, using the
 * same scheme as the other container types. WriteXml emits the children between the open and end
 * tags, and ReadXml gathers children from a shared scanner until the next text is not a
 * SHORT-NAME-FRAGMENT open tag. The list stays null when there are no children.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TTCAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL {
public partial class TTCAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS {
	protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
	public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
		get {
			return this.m_SHORT_NAME_FRAGMENT;
		}
		set {
			this.m_SHORT_NAME_FRAGMENT = value;
		}
	}
	public void ToXml(XmlStreamWriter sbXml, string sTag) {
		RuntimeGuard.Check();
		this.WriteXml(sbXml, sTag);
		sbXml.Append( '\r', '\n');
	}
	/// <summary>
	/// The reserved count covers '&lt;', the tag, '&gt;' and the line break; for example, a 20-char
	/// tag reserves 25 chars.
	/// </summary>
	internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
		int iCountChars = 5 + sTag.Length;
		sbXml.bAssureChars( (uint)iCountChars);
		sbXml.Append( '<');
		sbXml.Append( sTag);
		sbXml.Append( '>', '\r', '\n');
		if(this.m_SHORT_NAME_FRAGMENT != null) {
			foreach (SHORT_NAME_FRAGMENT child in this.m_SHORT_NAME_FRAGMENT) {
				if (child != null) {
					child.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
		}
		sbXml.AppendEndTag(sTag);
	}
	public static TTCAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS FromXml(string sXml) {
		RuntimeGuard.Check();
		// The root name passed to the scanner is fixed, so FromXml is only meant for strings that
		// start with this element.
		using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
			bool bScanEndTag;
			return ReadXml(s, out bScanEndTag);
		}
	}
	internal static unsafe TTCAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out bool bScanEndTag) {
		TTCAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS _Obj = new TTCAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS();
		bScanEndTag = true;
		if (*(ushort*)((byte*)s.pText + s.iTextChars * 2) == (ushort)'>')
			++s.iTextChars;
		else
			bScanEndTag = s.bJumpFindCloser();
		// If no content follows the open tag, the object is returned with a null list and
		// bScanEndTag is false.
		if (bScanEndTag) {
			++s.iNestedTags;
			s.sNestedTags[s.iNestedTags] = "SHORT-NAME-FRAGMENT";

			while (true) {
				s.bSkipWhiteSpace();
				s.bAssureChars(21u);
				// This matches '<' plus the 19-char name, 20 chars in all, by OR-ing the packed
				// differences. A non-zero result or a failed bAssureClose(20) ends the loop.
				if (*(ushort*)((byte*)s.pText + s.iTextChars * 2) != (ushort)'<'
				 || *(ushort*)((byte*)s.pText + (s.iTextChars + 1) * 2) != (ushort)'S'
				 || (*(long*)((byte*)s.pText + (s.iTextChars + 1) * 2) - 0x0052004F00480053L
				   | *(long*)((byte*)s.pText + (s.iTextChars + 5) * 2) - 0x0041004E002D0054L
				   | *(long*)((byte*)s.pText + (s.iTextChars + 9) * 2) - 0x0046002D0045004DL
				   | *(long*)((byte*)s.pText + (s.iTextChars + 13) * 2) - 0x004D004700410052L
				   | *(uint*)((byte*)s.pText + (s.iTextChars + 17) * 2) - 0x004E0045u
				   | *(ushort*)((byte*)s.pText + (s.iTextChars + 19) * 2) - (ushort)'T')
					!= 0 || !s.bAssureClose(20)) break;

				s.iTextChars += 20;
				if (_Obj.m_SHORT_NAME_FRAGMENT == null)
					_Obj.m_SHORT_NAME_FRAGMENT
					  = new List<SHORT_NAME_FRAGMENT>();

				// _Obj.SHORT_NAME_FRAGMENT
				_Obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out var bSubScanEndTag));
				// When the child had content, 21 chars ("</" plus the name) are checked for its
				// end tag, and bCheckErrMsisCloseTag is called on a mismatch.
				if (bSubScanEndTag) {
					s.bAssureChars(22u);
					if ((*(uint*)((byte*)s.pText + s.iTextChars * 2) - 0x002F003Cu
					  | *(long*)((byte*)s.pText + (s.iTextChars + 2) * 2) - 0x0052004F00480053L
					  | *(long*)((byte*)s.pText + (s.iTextChars + 6) * 2) - 0x0041004E002D0054L
					  | *(long*)((byte*)s.pText + (s.iTextChars + 10) * 2) - 0x0046002D0045004DL
					  | *(long*)((byte*)s.pText + (s.iTextChars + 14) * 2) - 0x004D004700410052L
					  | *(uint*)((byte*)s.pText + (s.iTextChars + 18) * 2) - 0x004E0045u
					  | *(ushort*)((byte*)s.pText + (s.iTextChars + 20) * 2) - (ushort)'T')
						!= 0) {
						s.bCheckErrMsisCloseTag("SHORT-NAME-FRAGMENT");
					}
					// The scan moves past "</" and the name, then past '>' or whatever precedes
					// it.
					s.iTextChars += 21;
					if (*(ushort*)((byte*)s.pText + s.iTextChars * 2) == (ushort)'>')
						++s.iTextChars;
					else
						s.bJumpLoadWhiteSpaceTagEnd();
				}
			}

			if (_Obj.m_SHORT_NAME_FRAGMENT != null)
				_Obj.m_SHORT_NAME_FRAGMENT.TrimExcess();

			// The nested-tag depth pushed before the loop is released here.
			--s.iNestedTags;
			s.bSkipWhiteSpace();
		} else
			s.bSkipWhiteSpace();
		return _Obj;
	}
}
}
