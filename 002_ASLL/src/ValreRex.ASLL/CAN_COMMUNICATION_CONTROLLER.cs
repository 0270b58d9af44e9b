/*
 * Serializes a CAN communication controller element to XML and parses it back, adding three child
 * elements to those inherited from ARIdentifiable. ToXml writes the start tag with S, T and UUID
 * attributes, then each non-null child in a fixed order, and closes the tag. FromXml(string) wraps
 * the text in a scanner and hands it to the scanner-based FromXml, which reads the same attributes
 * and then the same children in the same order into the same fields. Only SHORT-NAME is required
 * on input.
 */
using ValreRex.Xml.Dialects.File_CAN_COMMUNICATION_CONTROLLER;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class CAN_COMMUNICATION_CONTROLLER : ARIdentifiable
	{
		#region Attributes
		/// <summary>
		/// These three fields are the children this class adds to the inherited ones; each holds
		/// what FromXml parsed or a caller set, and ToXmlCore leaves out any that is null.
		/// </summary>
		protected CAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected CAN_COMMUNICATION_CONTROLLERCAN_COMMUNICATION_CONTROLLER_VARIANTS m_CAN_COMMUNICATION_CONTROLLER_VARIANTS;
		#endregion
		#region Property Accessors
		public CAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		public CAN_COMMUNICATION_CONTROLLERCAN_COMMUNICATION_CONTROLLER_VARIANTS CAN_COMMUNICATION_CONTROLLER_VARIANTS
		{
			get { return m_CAN_COMMUNICATION_CONTROLLER_VARIANTS; }
			set { m_CAN_COMMUNICATION_CONTROLLER_VARIANTS = value; }
		}
		#endregion
		/// <summary>
		/// Public entry point: writes the whole element and then a CRLF after its closing tag,
		/// while ToXmlCore stops right after the closing tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Integrity.Guard.Assert();
			ToXmlCore(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
		{
			  int nLength;
			// Estimates the characters needed before the first write: fixed counts for brackets
			// and attribute text, the tag name once, and eight per character of each present
			// attribute value. For example, tag CAN-COMMUNICATION-CONTROLLER (28 characters), no S
			// or T and a 36-character UUID give 5+28+5+5+8+288+28+12 = 379.
			nLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 28 + 12;
			sbXml.Ensure((uint)nLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when the caller's expected type differs from this element's
			// own type, so a slot typed as CAN-COMMUNICATION-CONTROLLER gets no type annotation
			// and any other slot records the actual type.
			if (sType != "CAN-COMMUNICATION-CONTROLLER")
			{
				sbXml.Write(" xsi:type=\"CAN-COMMUNICATION-CONTROLLER\"");
			}
			// Attribute values go through WriteEncoded, and an attribute is omitted entirely when
			// its field is null, so FromXml leaves that field null on reading it back.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEncoded(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEncoded(m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteEncoded(m_UUID);
				sbXml.Write('"');
			}
			// Children follow in the fixed order that FromXml expects, each skipped when null.
			// Reordering these writes needs the same change in FromXml, or the reader will not
			// assign the moved element.
			sbXml.Write('>', '\r', '\n');
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_CAN_COMMUNICATION_CONTROLLER_VARIANTS != null)
			{
				m_CAN_COMMUNICATION_CONTROLLER_VARIANTS.ToXml(sbXml, "CAN-COMMUNICATION-CONTROLLER-VARIANTS");
			}
			sbXml.Close(sTag);
		}
		public static CAN_COMMUNICATION_CONTROLLER FromXml(string sXml)
		{
			Integrity.Guard.Assert();
			// The using block disposes the scanner whether parsing returns or throws; the end-tag
			// flag from the inner FromXml is not used here.
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CAN-COMMUNICATION-CONTROLLER", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Compares sText character by character against the buffer at the current index without
		/// moving the index; callers run Ensure first with at least sText.Length characters so
		/// every compared position is loaded.
		/// </summary>
		private static unsafe bool Matches(global::Native.XmlStreamScanner s, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
			{
				if (s.s_Buffer[s.s_BufferIdx + (uint)i] != sText[i])
				{
					return false;
				}
			}
			return true;
		}
		internal static unsafe CAN_COMMUNICATION_CONTROLLER FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			  CAN_COMMUNICATION_CONTROLLER __res;
			 bool S;
			 bool T;
			 bool UUID;
			__res = new CAN_COMMUNICATION_CONTROLLER();
			S = false;
			T = false;
			UUID = false;
			// Each pass skips whitespace, then tests for S=, T= and UUID= at the current position.
			// A match advances past the name and equals sign, rejects a second occurrence with
			// DuplicateAttribute and reads the encoded value; any other attribute is skipped,
			// until the tag ends. AttributeName is set before each test and cleared after the
			// loop.
			for(; ; )
			{
				s.Skip();
				s.Ensure(5);
				s.AttributeName = "S";
				// The two codes are those of 'S' and '=', so only the exact name directly followed
				// by '=' matches and the index then moves past both.
				if(s.s_Buffer[s.s_BufferIdx] == 83 && s.s_Buffer[s.s_BufferIdx + 1] == 61)
				{
					s.s_BufferIdx = s.s_BufferIdx + 2;
					if(S)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.s_ErrorInfo);
					}
					__res.m_S = s.XmlEncoded();
					S = true;
					continue;
				}
				s.AttributeName = "T";
				if(s.s_Buffer[s.s_BufferIdx] == 84 && s.s_Buffer[s.s_BufferIdx + 1] == 61)
				{
					s.s_BufferIdx = s.s_BufferIdx + 2;
					if(T)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.s_ErrorInfo);
					}
					__res.m_T = s.XmlEncoded();
					T = true;
					continue;
				}
				s.AttributeName = "UUID";
				if(Matches(s, "UUID="))
				{
					s.s_BufferIdx = s.s_BufferIdx + 5;
					if(UUID)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.s_ErrorInfo);
					}
					__res.m_UUID = s.XmlEncoded();
					UUID = true;
					continue;
				}
				// The loop stops at '>' or at '/>', leaving the position on that character for the
				// code below.
				if(*((ushort*) (s.s_Buffer + s.s_BufferIdx)) == 62 || *((ushort*) (s.s_Buffer + s.s_BufferIdx)) == 47 && *((ushort*) (s.s_Buffer + s.s_BufferIdx + 1)) == 62)
				{
					break;
				}
				else
				{
					s.SkipAttribute();
				}
			}
			s.AttributeName = null;
			// bScanEndTag tells whether child content follows: a plain '>' means it does and is
			// consumed here; otherwise ScanEndTag decides, and when it returns false no children
			// are read and only whitespace is skipped.
			bScanEndTag = true;
			if(*((ushort*) (s.s_Buffer + s.s_BufferIdx)) == 62)
			{
				s.s_BufferIdx++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			if(bScanEndTag)
			{
				// Each child is looked for once, in the order ToXmlCore writes them. Its name is
				// pushed on the scanner's tag stack for the attempt and popped afterwards. Ensure
				// asks for one more than the length of the '<NAME' text so IsNameEnd can check the
				// character after the name: '<SHORT-NAME' is 11 characters, hence Ensure(12) and
				// IsNameEnd(11u).
				s.Skip();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "SHORT-NAME";
				s.Ensure(12);
				if(Matches(s, "<SHORT-NAME") && s.IsNameEnd(11u))
				{
					s.s_BufferIdx = s.s_BufferIdx + 11;
					bool bScanEnd;
					__res.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEnd);
					// When the child's parser reports that a closing tag follows, it must start
					// with '</SHORT-NAME' (12 characters, hence Ensure(13)); after those
					// characters a '>' is consumed directly and anything else is left to
					// SkipEndTagRest.
					if(bScanEnd)
					{
						s.Ensure(13);
						if(!Matches(s, "</SHORT-NAME"))
						{
							s.ThrowEndTagError("SHORT-NAME");
						}
						s.s_BufferIdx = s.s_BufferIdx + 12;
						if(*((ushort*) (s.s_Buffer + s.s_BufferIdx)) == 62)
						{
							s.s_BufferIdx++;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only mandatory child: its absence throws MissingElement,
					// while every later child is optional and leaves its field null when absent.
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.s_ErrorInfo);
				}
				s.TagDepth--;
				s.Skip();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "SHORT-NAME-FRAGMENTS";
				s.Ensure(22);
				// If this optional child is absent, the position does not move and the next child
				// is tried at the same place, so an element out of this order is not assigned
				// here.
				if(Matches(s, "<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21u))
				{
					s.s_BufferIdx = s.s_BufferIdx + 21;
					bool bScanEnd;
					__res.m_SHORT_NAME_FRAGMENTS = CAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEnd);
					if(bScanEnd)
					{
						s.Ensure(23);
						if(!Matches(s, "</SHORT-NAME-FRAGMENTS"))
						{
							s.ThrowEndTagError("SHORT-NAME-FRAGMENTS");
						}
						s.s_BufferIdx = s.s_BufferIdx + 22;
						if(*((ushort*) (s.s_Buffer + s.s_BufferIdx)) == 62)
						{
							s.s_BufferIdx++;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}
				s.TagDepth--;
				s.Skip();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "LONG-NAME";
				s.Ensure(11);
				if(Matches(s, "<LONG-NAME") && s.IsNameEnd(10u))
				{
					s.s_BufferIdx = s.s_BufferIdx + 10;
					bool bScanEnd;
					__res.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEnd);
					if(bScanEnd)
					{
						s.Ensure(12);
						if(!Matches(s, "</LONG-NAME"))
						{
							s.ThrowEndTagError("LONG-NAME");
						}
						s.s_BufferIdx = s.s_BufferIdx + 11;
						if(*((ushort*) (s.s_Buffer + s.s_BufferIdx)) == 62)
						{
							s.s_BufferIdx++;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}
				s.TagDepth--;
				s.Skip();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "DESC";
				s.Ensure(6);
				if(Matches(s, "<DESC") && s.IsNameEnd(5u))
				{
					s.s_BufferIdx = s.s_BufferIdx + 5;
					bool bScanEnd;
					__res.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEnd);
					if(bScanEnd)
					{
						s.Ensure(7);
						if(!Matches(s, "</DESC"))
						{
							s.ThrowEndTagError("DESC");
						}
						s.s_BufferIdx = s.s_BufferIdx + 6;
						if(*((ushort*) (s.s_Buffer + s.s_BufferIdx)) == 62)
						{
							s.s_BufferIdx++;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}
				s.TagDepth--;
				s.Skip();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "CATEGORY";
				s.Ensure(10);
				if(Matches(s, "<CATEGORY") && s.IsNameEnd(9u))
				{
					s.s_BufferIdx = s.s_BufferIdx + 9;
					bool bScanEnd;
					__res.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEnd);
					if(bScanEnd)
					{
						s.Ensure(11);
						if(!Matches(s, "</CATEGORY"))
						{
							s.ThrowEndTagError("CATEGORY");
						}
						s.s_BufferIdx = s.s_BufferIdx + 10;
						if(*((ushort*) (s.s_Buffer + s.s_BufferIdx)) == 62)
						{
							s.s_BufferIdx++;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}
				s.TagDepth--;
				s.Skip();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "ADMIN-DATA";
				s.Ensure(12);
				if(Matches(s, "<ADMIN-DATA") && s.IsNameEnd(11u))
				{
					s.s_BufferIdx = s.s_BufferIdx + 11;
					bool bScanEnd;
					__res.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanEnd);
					if(bScanEnd)
					{
						s.Ensure(13);
						if(!Matches(s, "</ADMIN-DATA"))
						{
							s.ThrowEndTagError("ADMIN-DATA");
						}
						s.s_BufferIdx = s.s_BufferIdx + 12;
						if(*((ushort*) (s.s_Buffer + s.s_BufferIdx)) == 62)
						{
							s.s_BufferIdx++;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}
				s.TagDepth--;
				s.Skip();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "INTRODUCTION";
				s.Ensure(14);
				if(Matches(s, "<INTRODUCTION") && s.IsNameEnd(13u))
				{
					s.s_BufferIdx = s.s_BufferIdx + 13;
					bool bScanEnd;
					__res.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEnd);
					if(bScanEnd)
					{
						s.Ensure(15);
						if(!Matches(s, "</INTRODUCTION"))
						{
							s.ThrowEndTagError("INTRODUCTION");
						}
						s.s_BufferIdx = s.s_BufferIdx + 14;
						if(*((ushort*) (s.s_Buffer + s.s_BufferIdx)) == 62)
						{
							s.s_BufferIdx++;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}
				s.TagDepth--;
				s.Skip();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "ANNOTATIONS";
				s.Ensure(13);
				if(Matches(s, "<ANNOTATIONS") && s.IsNameEnd(12u))
				{
					s.s_BufferIdx = s.s_BufferIdx + 12;
					bool bScanEnd;
					__res.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEnd);
					if(bScanEnd)
					{
						s.Ensure(14);
						if(!Matches(s, "</ANNOTATIONS"))
						{
							s.ThrowEndTagError("ANNOTATIONS");
						}
						s.s_BufferIdx = s.s_BufferIdx + 13;
						if(*((ushort*) (s.s_Buffer + s.s_BufferIdx)) == 62)
						{
							s.s_BufferIdx++;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}
				s.TagDepth--;
				s.Skip();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "VARIATION-POINT";
				s.Ensure(17);
				if(Matches(s, "<VARIATION-POINT") && s.IsNameEnd(16u))
				{
					s.s_BufferIdx = s.s_BufferIdx + 16;
					bool bScanEnd;
					__res.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bScanEnd);
					if(bScanEnd)
					{
						s.Ensure(18);
						if(!Matches(s, "</VARIATION-POINT"))
						{
							s.ThrowEndTagError("VARIATION-POINT");
						}
						s.s_BufferIdx = s.s_BufferIdx + 17;
						if(*((ushort*) (s.s_Buffer + s.s_BufferIdx)) == 62)
						{
							s.s_BufferIdx++;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}
				s.TagDepth--;
				s.Skip();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "CAN-COMMUNICATION-CONTROLLER-VARIANTS";
				s.Ensure(39);
				// This is the last child tried; after it only whitespace is skipped, leaving this
				// element's own closing tag for the caller, as the child blocks above do for their
				// children.
				if(Matches(s, "<CAN-COMMUNICATION-CONTROLLER-VARIANTS") && s.IsNameEnd(38u))
				{
					s.s_BufferIdx = s.s_BufferIdx + 38;
					bool bScanEnd;
					__res.m_CAN_COMMUNICATION_CONTROLLER_VARIANTS = CAN_COMMUNICATION_CONTROLLERCAN_COMMUNICATION_CONTROLLER_VARIANTS.FromXml(s, out bScanEnd);
					if(bScanEnd)
					{
						s.Ensure(40);
						if(!Matches(s, "</CAN-COMMUNICATION-CONTROLLER-VARIANTS"))
						{
							s.ThrowEndTagError("CAN-COMMUNICATION-CONTROLLER-VARIANTS");
						}
						s.s_BufferIdx = s.s_BufferIdx + 39;
						if(*((ushort*) (s.s_Buffer + s.s_BufferIdx)) == 62)
						{
							s.s_BufferIdx++;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}
				s.TagDepth--;
				s.Skip();
			}
			else
			{
				s.Skip();
			}
			// The result is returned even when no attributes or optional children were found;
			// fields for those stay null.
			return __res;
		}
	}
}
