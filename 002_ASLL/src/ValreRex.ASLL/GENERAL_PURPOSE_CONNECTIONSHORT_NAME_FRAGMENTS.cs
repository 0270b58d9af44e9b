/*
 * Reads and writes three XML element shapes over one shared writer and one shared scanner. The
 * shapes are a list of SHORT-NAME-FRAGMENT children, a reference element with a mandatory DEST
 * enum attribute, optional string attributes and text content, and a list of those references.
 * Each ToXml writes the start tag, then the children or attributes, then the closing tag and a
 * line break; the list types hand every non-null item to that item's own writer. Each internal
 * FromXml starts just after the tag name and returns through bScanEndTag whether the caller must
 * still match a closing tag.
 */
using ValreRex.Xml.Dialects.File_GENERAL_PURPOSE_CONNECTIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class GENERAL_PURPOSE_CONNECTIONSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the parser meets the first child or a caller assigns a list; the writer
		/// treats null and empty the same way.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
		/// <summary>
		/// Adds a CRLF after the element so that sibling elements written by a parent start on
		/// their own lines.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			StackCheck.Ensure();
			ToXmlInternal(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		/// <summary>
		/// Writes the start tag, each fragment, then the closing tag. An empty or null list still
		/// produces an open/close pair rather than a self-closing tag.
		/// </summary>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room only for the tag itself: two bracket pairs plus a slash, which is 5
			// characters, plus the name twice over via sTag.Length. The children reserve their own
			// space.
			int nLength = 5 + sTag.Length; // < > < / >
			sbXml.EnsureCapacity((uint)nLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(SHORT_NAME_FRAGMENT value in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped silently, so they disappear on a write/read round
					// trip.
					if(value != null)
					{
						value.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WriteClosingTag(sTag);
		}
		/// <summary>
		/// Opens a scanner on the whole string, giving it the expected root tag name, and delegates
		/// to the internal parser. The closing-tag flag is ignored here because the scanner is
		/// disposed right after.
		/// </summary>
		public static GENERAL_PURPOSE_CONNECTIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			StackCheck.Ensure();
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner positioned right after the element name. It consumes attributes and
		/// children but not this element's own closing tag; bScanEndTag tells the caller whether
		/// that tag still has to be matched.
		/// </summary>
		internal static unsafe GENERAL_PURPOSE_CONNECTIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			GENERAL_PURPOSE_CONNECTIONSHORT_NAME_FRAGMENTS __Object__ = new GENERAL_PURPOSE_CONNECTIONSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A bare '>' means there are no attributes. Otherwise the scanner skips them and
			// reports whether the element has content; false means the tag was self-closed, so no
			// children are read.
			if(*(s.__m_pBuffer + s.__m_nPos) == '>')
			{
				s.__m_nPos++;
			}
			else
			{
				bScanEndTag = s.ScanAttributesAndRightAngle();
			}
			if(bScanEndTag)
			{
				// Pushes the expected child name on the scanner's stack while the loop runs; it is
				// popped again after the loop.
				s.__m_Stack[++s.__m_nStackTop] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
					s.ScanWhiteSpaces();
					// The test below reads characters up to offset 20 from the current position,
					// so 21 must be buffered first.
					s.EnsureBufferReadable(21);
					// Compares several characters per 64-bit read against packed constants. The
					// single-character test in front rejects most other tags cheaply, and
					// ExcludesTerminator guards against a longer name that merely starts the same
					// way. Any other tag, or this element's closing tag, ends the loop.
					if(*(s.__m_pBuffer + s.__m_nPos) == '<' && *(s.__m_pBuffer + s.__m_nPos + 1) == 'S' && (*(long*)(s.__m_pBuffer + s.__m_nPos + 1) ^ 0x52004F00480053L | *(long*)(s.__m_pBuffer + s.__m_nPos + 5) ^ 0x41004E002D0054L | *(long*)(s.__m_pBuffer + s.__m_nPos + 9) ^ 0x46002D0045004DL | *(long*)(s.__m_pBuffer + s.__m_nPos + 13) ^ 0x4D004700410052L | *(uint*)(s.__m_pBuffer + s.__m_nPos + 17) ^ 0x4E0045 | *(s.__m_pBuffer + s.__m_nPos + 19) ^ 0x54) == 0 && s.ExcludesTerminator(20))
					{
						s.__m_nPos += 20;
						if(__Object__.m_SHORT_NAME_FRAGMENT == null)
						{
							__Object__.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool bScanEndTagSHORT_NAME_FRAGMENT;
						// The child parser starts right after the child's name and leaves the
						// position at the child's closing tag if it has one.
						__Object__.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTagSHORT_NAME_FRAGMENT));
						if(bScanEndTagSHORT_NAME_FRAGMENT)
						{
							// The closing-tag comparison reads offsets 0 to 20 and the '>' test
							// that follows reads offset 21, so 22 characters must be buffered.
							s.EnsureBufferReadable(22);
							// A mismatch here means the child was closed by some other tag name,
							// and that is reported as a scan error.
							if((*(uint*)(s.__m_pBuffer + s.__m_nPos) ^ 0x2F003C | *(long*)(s.__m_pBuffer + s.__m_nPos + 2) ^ 0x52004F00480053L | *(long*)(s.__m_pBuffer + s.__m_nPos + 6) ^ 0x41004E002D0054L | *(long*)(s.__m_pBuffer + s.__m_nPos + 10) ^ 0x46002D0045004DL | *(long*)(s.__m_pBuffer + s.__m_nPos + 14) ^ 0x4D004700410052L | *(uint*)(s.__m_pBuffer + s.__m_nPos + 18) ^ 0x4E0045 | *(s.__m_pBuffer + s.__m_nPos + 20) ^ 0x54) != 0)
							{
								s.ThrowClosingTagNameScanException("SHORT-NAME-FRAGMENT");
							}
							s.__m_nPos += 21;
							// Allows whitespace between the closing tag name and '>'.
							if(*(s.__m_pBuffer + s.__m_nPos) == '>')
							{
								s.__m_nPos++;
							}
							else
							{
								s.ScanWhiteSpacesAndRightAngle();
							}
						}
					}
					else
					{
						break;
					}
				}
				// Releases spare list capacity once all children are read; the list stays null if
				// no child was found.
				if(__Object__.m_SHORT_NAME_FRAGMENT != null)
				{
					__Object__.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Pops the child name pushed before the loop, so the stack depth matches what it
				// was on entry.
				s.__m_nStackTop--;
				s.ScanWhiteSpaces();
			}
			else
			{
				s.ScanWhiteSpaces();
			}
			return __Object__;
		}
	}

	/// <summary>
	/// A reference element whose text content is kept in Value. DEST is mandatory; the optional
	/// attributes S, T, BASE, BLUEPRINT-VALUE and INDEX are read and written here too.
	/// </summary>
	public class GENERAL_PURPOSE_CONNECTIONPDU_TRIGGERING_REFSPDU_TRIGGERING_REF : ARRefBase
	{
		/// <summary>
		/// Enum value read from or written to the DEST attribute. The parser fills it from its
		/// index in EnumNames.PDU_TRIGGERING__SUBTYPES.
		/// </summary>
		protected PDU_TRIGGERING__SUBTYPES_ENUM m_DEST;
		public PDU_TRIGGERING__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		/// <summary>
		/// Element text. When parsed, it is everything from after the start tag up to the next tag;
		/// null means no content was written.
		/// </summary>
		protected string m_Value;
		public string Value { get { return m_Value; } set { m_Value = value; } }
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			StackCheck.Ensure();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// An upper-bound reservation: the fixed markup lengths plus 8 per character of each
			// optional string, which leaves room for escaping.
			int nLength = 5 + sTag.Length + 8 + 14 + 5
				+ (m_S != null ? m_S.Length * 8 : 0)
				+ 5
				+ (m_T != null ? m_T.Length * 8 : 0)
				+ 8
				+ (m_BASE != null ? m_BASE.Length * 8 : 0)
				+ 19
				+ (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
				+ 9
				+ (m_INDEX != null ? m_INDEX.Length * 8 : 0)
				+ 63 + 12;
			sbXml.EnsureCapacity((uint)nLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the caller expects a different type. The
			// list writer passes exactly this name, so list items get no type attribute.
			if(sType != "GENERAL-PURPOSE-CONNECTIONPDU-TRIGGERING-REFSPDU-TRIGGERING-REF")
			{
				sbXml.Write(" xsi:type=\"GENERAL-PURPOSE-CONNECTIONPDU-TRIGGERING-REFSPDU-TRIGGERING-REF\"");
			}
			// DEST is always written, even if empty, because the parser treats it as mandatory.
			sbXml.Write(" DEST=\"");
			if((int) m_DEST < 1)
			{
				sbXml.WriteNegative(EnumNames.PDU_TRIGGERING__SUBTYPES[(int) m_DEST]);
			}
			sbXml.Write('"');
			// Each optional attribute is written only when its field is non-null, and the value is
			// XML-escaped.
			if(m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteWithXmlEscape(m_S);
				sbXml.Write('"');
			}
			if(m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteWithXmlEscape(m_T);
				sbXml.Write('"');
			}
			if(m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteWithXmlEscape(m_BASE);
				sbXml.Write('"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteWithXmlEscape(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if(m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteWithXmlEscape(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// Writing '>' unconditionally means even a null Value produces an open/close pair,
			// never a self-closing tag.
			if(m_Value != null)
			{
				sbXml.WriteWithXmlEscape(m_Value);
			}
			sbXml.WriteClosingTag(sTag);
		}
		public static GENERAL_PURPOSE_CONNECTIONPDU_TRIGGERING_REFSPDU_TRIGGERING_REF FromXml(string sXml)
		{
			StackCheck.Ensure();
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PDU-TRIGGERING-REF", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Parses attributes in any order until '&gt;' or '/&gt;', then the text content. It leaves
		/// the position at the closing tag, which the caller matches.
		/// </summary>
		internal static unsafe GENERAL_PURPOSE_CONNECTIONPDU_TRIGGERING_REFSPDU_TRIGGERING_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			GENERAL_PURPOSE_CONNECTIONPDU_TRIGGERING_REFSPDU_TRIGGERING_REF __Object__ = new GENERAL_PURPOSE_CONNECTIONPDU_TRIGGERING_REFSPDU_TRIGGERING_REF();
			// One flag per known attribute, used to reject duplicates and to check that DEST is
			// present.
			bool bM_DEST = false;
			bool bM_S = false;
			bool bM_T = false;
			bool bM_BASE = false;
			bool bM_BLUEPRINT_VALUE = false;
			bool bM_INDEX = false;

			// Each pass recognises one attribute and restarts. A name that matches none of the
			// known ones is skipped, so unknown attributes are tolerated.
			while(true)
			{
				s.ScanWhiteSpaces();
				s.EnsureBufferReadable(16);
				// Records the attribute currently being tested on the scanner; it is cleared to
				// null after the loop.
				s.__m_sAttributeName = "DEST";
				// Checks the second character first to reject cheaply, then compares the name and
				// the following '=' with one 64-bit read plus one character.
				if(*(s.__m_pBuffer + s.__m_nPos + 1) == 'E' && (*(long*)(s.__m_pBuffer + s.__m_nPos) ^ 0x54005300450044L | *(s.__m_pBuffer + s.__m_nPos + 4) ^ 0x3D) == 0)
				{
					s.__m_nPos += 5;
					if(bM_DEST)
					{
						throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "DEST", s.__m_nLine);
					}
					// Extracts the quoted value, maps it to its index in the names table and casts
					// that index to the enum.
					__Object__.m_DEST = (PDU_TRIGGERING__SUBTYPES_ENUM)  s.ExtractAttributeValue(EnumNames.PDU_TRIGGERING__SUBTYPES);
					bM_DEST = true;
					continue;
				}

				s.__m_sAttributeName = "S";
				// One 32-bit read compares two characters, the one-letter name and what follows
				// it. On a match the position skips both.
				if(*(uint*)(s.__m_pBuffer + s.__m_nPos) == 0x3D0053)
				{
					s.__m_nPos += 2;
					if(bM_S)
					{
						throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "S", s.__m_nLine);
					}
					__Object__.m_S = s.ExtractAttributeValue();
					bM_S = true;
					continue;
				}

				s.__m_sAttributeName = "T";
				if(*(uint*)(s.__m_pBuffer + s.__m_nPos) == 0x3D0054)
				{
					s.__m_nPos += 2;
					if(bM_T)
					{
						throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "T", s.__m_nLine);
					}
					__Object__.m_T = s.ExtractAttributeValue();
					bM_T = true;
					continue;
				}

				s.__m_sAttributeName = "BASE";
				if(*(s.__m_pBuffer + s.__m_nPos + 1) == 'A' && (*(long*)(s.__m_pBuffer + s.__m_nPos) ^ 0x45005300410042L | *(s.__m_pBuffer + s.__m_nPos + 4) ^ 0x3D) == 0)
				{
					s.__m_nPos += 5;
					if(bM_BASE)
					{
						throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "BASE", s.__m_nLine);
					}
					__Object__.m_BASE = s.ExtractAttributeValue();
					bM_BASE = true;
					continue;
				}

				s.__m_sAttributeName = "BLUEPRINT-VALUE";
				// Compares 16 characters in four 64-bit reads, covering the name and its '='.
				if(*(s.__m_pBuffer + s.__m_nPos + 1) == 'L' && (*(long*)(s.__m_pBuffer + s.__m_nPos) ^ 0x450055004C0042L | *(long*)(s.__m_pBuffer + s.__m_nPos + 4) ^ 0x4E004900520050L | *(long*)(s.__m_pBuffer + s.__m_nPos + 8) ^ 0x410056002D0054L | *(long*)(s.__m_pBuffer + s.__m_nPos + 12) ^ 0x3D00450055004CL) == 0)
				{
					s.__m_nPos += 16;
					if(bM_BLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "BLUEPRINT-VALUE", s.__m_nLine);
					}
					__Object__.m_BLUEPRINT_VALUE = s.ExtractAttributeValue();
					bM_BLUEPRINT_VALUE = true;
					continue;
				}

				s.__m_sAttributeName = "INDEX";
				if(*(s.__m_pBuffer + s.__m_nPos + 1) == 'N' && (*(long*)(s.__m_pBuffer + s.__m_nPos) ^ 0x450044004E0049L | *(uint*)(s.__m_pBuffer + s.__m_nPos + 4) ^ 0x3D0058) == 0)
				{
					s.__m_nPos += 6;
					if(bM_INDEX)
					{
						throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "INDEX", s.__m_nLine);
					}
					__Object__.m_INDEX = s.ExtractAttributeValue();
					bM_INDEX = true;
					continue;
				}
				// Both '>' and '/>' end the attribute list; which one it was is decided below.
				if(*(s.__m_pBuffer + s.__m_nPos) == '>' || *(s.__m_pBuffer + s.__m_nPos) == '/' && *(s.__m_pBuffer + s.__m_nPos + 1) == '>')
				{
					break;
				}
				// Anything else is consumed as an unrecognised attribute so the loop can move on.
				s.ScanUnknownAttribute();
			}
			s.__m_sAttributeName = null;
			// A missing DEST aborts the parse, even if every other attribute is present.
			if(!bM_DEST)
			{
				throw new XmlScanException(Error.MANDATORY_ATTRIBUTE_NOT_PRESENT, "GENERAL-PURPOSE-CONNECTIONPDU-TRIGGERING-REFSPDU-TRIGGERING-REF", s.__m_nLine);
			}
			bScanEndTag = true;
			if(*(s.__m_pBuffer + s.__m_nPos) == '>')
			{
				s.__m_nPos++;
			}
			else
			{
				// On '/>' the element is empty; bScanEndTag becomes false, so neither text nor a
				// closing tag is read.
				bScanEndTag = s.ScanRightAngleIfEmptyTag();
			}
			if(bScanEndTag)
			{
				// Joins characters the scanner has already collected with the text up to the next
				// '<'. An element written as open-and-close with nothing between the tags
				// presumably comes back as an empty string rather than null.
				string sCollected = s.CollectCharacters();
				__Object__.m_Value = sCollected + s.ScanTextToNextTag();
				s.ScanWhiteSpaces();
			}
			else
			{
				s.ScanWhiteSpaces();
			}
			return __Object__;
		}
	}

	public partial class GENERAL_PURPOSE_CONNECTIONPDU_TRIGGERING_REFS
	{
		/// <summary>
		/// List of references. Null means none were parsed or assigned.
		/// </summary>
		protected List<GENERAL_PURPOSE_CONNECTIONPDU_TRIGGERING_REFSPDU_TRIGGERING_REF> m_PDU_TRIGGERING_REF;
		public List<GENERAL_PURPOSE_CONNECTIONPDU_TRIGGERING_REFSPDU_TRIGGERING_REF> PDU_TRIGGERING_REF { get { return m_PDU_TRIGGERING_REF; } set { m_PDU_TRIGGERING_REF = value; } }
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			StackCheck.Ensure();
			ToXmlInternal(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			int nLength = 5 + sTag.Length; // < > < / >
			sbXml.EnsureCapacity((uint)nLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if(m_PDU_TRIGGERING_REF != null)
			{
				foreach(GENERAL_PURPOSE_CONNECTIONPDU_TRIGGERING_REFSPDU_TRIGGERING_REF value in m_PDU_TRIGGERING_REF)
				{
					if(value != null)
					{
						// Passes this item type's own name as sType, so the item writer leaves out
						// xsi:type.
						value.ToXml(sbXml, "PDU-TRIGGERING-REF", "GENERAL-PURPOSE-CONNECTIONPDU-TRIGGERING-REFSPDU-TRIGGERING-REF");
					}
				}
			}
			sbXml.WriteClosingTag(sTag);
		}
		public static GENERAL_PURPOSE_CONNECTIONPDU_TRIGGERING_REFS FromXml(string sXml)
		{
			StackCheck.Ensure();
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PDU-TRIGGERING-REFS", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Same loop structure as the fragment list above. It only accepts children whose name
		/// matches the packed comparison, and it stops at the first other tag.
		/// </summary>
		internal static unsafe GENERAL_PURPOSE_CONNECTIONPDU_TRIGGERING_REFS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			GENERAL_PURPOSE_CONNECTIONPDU_TRIGGERING_REFS __Object__ = new GENERAL_PURPOSE_CONNECTIONPDU_TRIGGERING_REFS();
			bScanEndTag = true;
			if(*(s.__m_pBuffer + s.__m_nPos) == '>')
			{
				s.__m_nPos++;
			}
			else
			{
				bScanEndTag = s.ScanAttributesAndRightAngle();
			}
			if(bScanEndTag)
			{
				// Pushes the child name for the duration of the loop; it is popped after the loop
				// ends.
				s.__m_Stack[++s.__m_nStackTop] = "PDU-TRIGGERING-REF";
				while(true)
				{
					s.ScanWhiteSpaces();
					s.EnsureBufferReadable(20);
					// Reads offsets up to 19, matching the 20 characters buffered above. On a
					// match the position advances past '<' and the name.
					if(*(s.__m_pBuffer + s.__m_nPos) == '<' && *(s.__m_pBuffer + s.__m_nPos + 1) == 'P' && (*(long*)(s.__m_pBuffer + s.__m_nPos + 1) ^ 0x2D005500440050L | *(long*)(s.__m_pBuffer + s.__m_nPos + 5) ^ 0x47004900520054L | *(long*)(s.__m_pBuffer + s.__m_nPos + 9) ^ 0x49005200450047L | *(long*)(s.__m_pBuffer + s.__m_nPos + 13) ^ 0x52002D0047004EL | *(uint*)(s.__m_pBuffer + s.__m_nPos + 17) ^ 0x460045) == 0 && s.ExcludesTerminator(19))
					{
						s.__m_nPos += 19;
						if(__Object__.m_PDU_TRIGGERING_REF == null)
						{
							__Object__.m_PDU_TRIGGERING_REF = new List<GENERAL_PURPOSE_CONNECTIONPDU_TRIGGERING_REFSPDU_TRIGGERING_REF>();
						}
						bool bScanEndTagPDU_TRIGGERING_REF;
						__Object__.m_PDU_TRIGGERING_REF.Add(GENERAL_PURPOSE_CONNECTIONPDU_TRIGGERING_REFSPDU_TRIGGERING_REF.FromXml(s, out bScanEndTagPDU_TRIGGERING_REF));
						if(bScanEndTagPDU_TRIGGERING_REF)
						{
							s.EnsureBufferReadable(21);
							// Compares the whole closing tag, including '</', against the same
							// packed name, and throws if it differs.
							if((*(uint*)(s.__m_pBuffer + s.__m_nPos) ^ 0x2F003C | *(long*)(s.__m_pBuffer + s.__m_nPos + 2) ^ 0x2D005500440050L | *(long*)(s.__m_pBuffer + s.__m_nPos + 6) ^ 0x47004900520054L | *(long*)(s.__m_pBuffer + s.__m_nPos + 10) ^ 0x49005200450047L | *(long*)(s.__m_pBuffer + s.__m_nPos + 14) ^ 0x52002D0047004EL | *(uint*)(s.__m_pBuffer + s.__m_nPos + 18) ^ 0x460045) != 0)
							{
								s.ThrowClosingTagNameScanException("PDU-TRIGGERING-REF");
							}
							s.__m_nPos += 20;
							if(*(s.__m_pBuffer + s.__m_nPos) == '>')
							{
								s.__m_nPos++;
							}
							else
							{
								s.ScanWhiteSpacesAndRightAngle();
							}
						}
					}
					else
					{
						break;
					}
				}
				// Trims spare capacity; an element with no children keeps a null list.
				if(__Object__.m_PDU_TRIGGERING_REF != null)
				{
					__Object__.m_PDU_TRIGGERING_REF.TrimExcess();
				}
				s.__m_nStackTop--;
				s.ScanWhiteSpaces();
			}
			else
			{
				s.ScanWhiteSpaces();
			}
			return __Object__;
		}
	}
}
