/*
 * Maps an ECU-TIMING XML element to an object and back. ToXml writes the opening tag with optional
 * S, T and UUID attributes, then each non-null child in a fixed order. FromXml and ReadXml read
 * children in that same order with a forward-only scanner. The reader requires SHORT-NAME and
 * treats every other child as optional, and it probes each child once at its own slot, so a child
 * out of order is not read there. BeginChild, EndChild, Matches and CharAt read the scanner's
 * UTF-16 buffer at its current Position, and share its Depth and ElementPath, which each probe
 * raises and the caller lowers again.
 */
using ValreRex.Xml.Dialects.File_ECU_TIMING;
namespace ValreRex.ASLL
{
	using System;
	using ValreRex.Xml.Helper;

	public class ECU_TIMING : ARIdentifiable
	{
		/// <summary>
		/// Optional children specific to this element: a null field is left out by WriteXml and
		/// stays null when ReadXml finds no matching element.
		/// </summary>
		protected ECU_TIMINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected ECU_TIMINGTIMING_CONDITIONS m_TIMING_CONDITIONS;
		protected ECU_TIMINGTIMING_DESCRIPTIONS m_TIMING_DESCRIPTIONS;
		protected ECU_TIMINGTIMING_GUARANTEES m_TIMING_GUARANTEES;
		protected ECU_TIMINGTIMING_REQUIREMENTS m_TIMING_REQUIREMENTS;
		protected TIMING_EXTENSION_RESOURCE m_TIMING_RESOURCE;
		protected ECU_TIMINGECU_CONFIGURATION_REF m_ECU_CONFIGURATION_REF;

		public ECU_TIMINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set	{ m_SHORT_NAME_FRAGMENTS = value; }
		}
	
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set	{ m_VARIATION_POINT = value; }
		}
	
		public ECU_TIMINGTIMING_CONDITIONS TIMING_CONDITIONS
		{
			get { return m_TIMING_CONDITIONS; }
			set	{ m_TIMING_CONDITIONS = value; }
		}
	
		public ECU_TIMINGTIMING_DESCRIPTIONS TIMING_DESCRIPTIONS
		{
			get { return m_TIMING_DESCRIPTIONS; }
			set	{ m_TIMING_DESCRIPTIONS = value; }
		}
	
		public ECU_TIMINGTIMING_GUARANTEES TIMING_GUARANTEES
		{
			get { return m_TIMING_GUARANTEES; }
			set	{ m_TIMING_GUARANTEES = value; }
		}
	
		public ECU_TIMINGTIMING_REQUIREMENTS TIMING_REQUIREMENTS
		{
			get { return m_TIMING_REQUIREMENTS; }
			set	{ m_TIMING_REQUIREMENTS = value; }
		}
	
		public TIMING_EXTENSION_RESOURCE TIMING_RESOURCE
		{
			get { return m_TIMING_RESOURCE; }
			set	{ m_TIMING_RESOURCE = value; }
		}
	
		public ECU_TIMINGECU_CONFIGURATION_REF ECU_CONFIGURATION_REF
		{
			get { return m_ECU_CONFIGURATION_REF; }
			set	{ m_ECU_CONFIGURATION_REF = value; }
		}
	
		/// <summary>
		/// XmlRuntime.Verify runs before any output, and a CRLF follows the element's end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			XmlRuntime.Verify();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size hint made of fixed allowances, the tag length and eight per character of each
			// present attribute; with tag "ECU-TIMING" and no attributes it is 5+10+5+5+8+10+12 =
			// 55, and a 36-character UUID adds 288.
			int nCapacity = 5 + sTag.Length + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_UUID != null) ? (this.m_UUID.Length * 8) : 0) + 10 + 12;
			sbXml.Reserve((uint)nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's declared type differs, so an ECU-TIMING
			// written where one is expected carries no type attribute.
			if (sType != "ECU-TIMING") { sbXml.Append(" xsi:type=\"ECU-TIMING\""); }
			if (this.m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(this.m_S); sbXml.Append('"'); }
			if (this.m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(this.m_T); sbXml.Append('"'); }
			if (this.m_UUID != null) { sbXml.Append(" UUID=\""); sbXml.AppendEscaped(this.m_UUID); sbXml.Append('"'); }
			sbXml.Append('>', '\r', '\n');
			// Children must be written in the order ReadXml probes them, since the reader checks
			// each name only once at its slot.
			if(m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if(m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if(m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if(m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if(m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if(m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if(m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if(m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if(m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if(m_TIMING_CONDITIONS != null) m_TIMING_CONDITIONS.ToXml(sbXml, "TIMING-CONDITIONS");
			if(m_TIMING_DESCRIPTIONS != null) m_TIMING_DESCRIPTIONS.ToXml(sbXml, "TIMING-DESCRIPTIONS");
			if(m_TIMING_GUARANTEES != null) m_TIMING_GUARANTEES.ToXml(sbXml, "TIMING-GUARANTEES");
			if(m_TIMING_REQUIREMENTS != null) m_TIMING_REQUIREMENTS.ToXml(sbXml, "TIMING-REQUIREMENTS");
			if(m_TIMING_RESOURCE != null) m_TIMING_RESOURCE.ToXml(sbXml, "TIMING-RESOURCE", "TIMING-EXTENSION-RESOURCE");
			if(m_ECU_CONFIGURATION_REF != null) m_ECU_CONFIGURATION_REF.ToXml(sbXml, "ECU-CONFIGURATION-REF", "ECU-TIMINGECU-CONFIGURATION-REF");
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// The scanner is set up for a root named ECU-TIMING, the end-tag flag from ReadXml is
		/// discarded, and the scanner is disposed on return or throw.
		/// </summary>
		public static ECU_TIMING FromXml(string sXml)
		{
			XmlRuntime.Verify();
			using(global::Native.XmlStreamScanner oReader = new global::Native.XmlStreamScanner(sXml, "ECU-TIMING", false))
			{
				bool bScanEndTag;
				return ReadXml(oReader, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner just past the element name; reads attributes, then children, and
		/// reports through bScanEndTag whether the caller still has to consume a closing tag.
		/// </summary>
		internal static ECU_TIMING ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ECU_TIMING oResult = new ECU_TIMING();
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			for(;;)
			{
				s.SkipWhitespace();
				// Five matches the longest probe, "UUID=", which is checked at the current
				// position.
				s.Reserve(5);
				s.CurrentAttribute = "S";
				if(Matches(s, 0, "S="))
				{
					s.Position += 2;
					// A repeated S, T or UUID attribute throws AttributeRedefined rather than
					// overwriting the first value.
					if(bHasS)
						throw new XmlScanException(Error.AttributeRedefined, "S", s.Location);
					oResult.m_S = s.ReadAttributeValue();
					bHasS = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					if(Matches(s, 0, "T="))
					{
						s.Position += 2;
						if(bHasT)
							throw new XmlScanException(Error.AttributeRedefined, "T", s.Location);
						oResult.m_T = s.ReadAttributeValue();
						bHasT = true;
					}
					else
					{
						// Any other attribute, such as xsi:type, is skipped; the loop stops at '>'
						// or '/>' without consuming either.
						s.CurrentAttribute = "UUID";
						if(Matches(s, 0, "UUID="))
						{
							s.Position += 5;
							if(bHasUUID)
								throw new XmlScanException(Error.AttributeRedefined, "UUID", s.Location);
							oResult.m_UUID = s.ReadAttributeValue();
							bHasUUID = true;
						}
						else if(CharAt(s, 0) == '>' || (CharAt(s, 0) == '/' && CharAt(s, 1) == '>')) break;
						else s.SkipAttribute();
					}
				}
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// A plain '>' means content follows; otherwise ReadStartTagEnd decides, and when it
			// returns false no children are read.
			if(CharAt(s, 0) == '>') s.Position += 1;
			else
			{
				bScanEndTag = s.ReadStartTagEnd();
			}
			if(bScanEndTag)
			{
				bool bChildEnd;
				// SHORT-NAME is the only mandatory child; if it is absent, IdentifierMismatch is
				// thrown.
				if(BeginChild(s, "SHORT-NAME"))
				{
					oResult.m_SHORT_NAME = IDENTIFIER.ReadXml(s, out bChildEnd);
					if(bChildEnd) EndChild(s, "SHORT-NAME");
				}
				else
					throw new XmlScanException(Error.IdentifierMismatch, "SHORT-NAME", s.Location);
				// BeginChild raised Depth whether or not the name matched, so it is lowered after
				// every probe to return to this element's level.
				s.Depth -= 1;
				if(BeginChild(s, "SHORT-NAME-FRAGMENTS"))
				{
					oResult.m_SHORT_NAME_FRAGMENTS = ECU_TIMINGSHORT_NAME_FRAGMENTS.ReadXml(s, out bChildEnd);
					if(bChildEnd) EndChild(s, "SHORT-NAME-FRAGMENTS");
				}
				s.Depth -= 1;
				if(BeginChild(s, "LONG-NAME"))
				{
					oResult.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXml(s, out bChildEnd);
					if(bChildEnd) EndChild(s, "LONG-NAME");
				}
				s.Depth -= 1;
				if(BeginChild(s, "DESC"))
				{
					oResult.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml(s, out bChildEnd);
					if(bChildEnd) EndChild(s, "DESC");
				}
				s.Depth -= 1;
				if(BeginChild(s, "CATEGORY"))
				{
					oResult.m_CATEGORY = CATEGORY_STRING.ReadXml(s, out bChildEnd);
					if(bChildEnd) EndChild(s, "CATEGORY");
				}
				s.Depth -= 1;
				if(BeginChild(s, "ADMIN-DATA"))
				{
					oResult.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadXml(s, out bChildEnd);
					if(bChildEnd) EndChild(s, "ADMIN-DATA");
				}
				s.Depth -= 1;
				if(BeginChild(s, "INTRODUCTION"))
				{
					oResult.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml(s, out bChildEnd);
					if(bChildEnd) EndChild(s, "INTRODUCTION");
				}
				s.Depth -= 1;
				if(BeginChild(s, "ANNOTATIONS"))
				{
					oResult.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXml(s, out bChildEnd);
					if(bChildEnd) EndChild(s, "ANNOTATIONS");
				}
				s.Depth -= 1;
				if(BeginChild(s, "VARIATION-POINT"))
				{
					oResult.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ReadXml(s, out bChildEnd);
					if(bChildEnd) EndChild(s, "VARIATION-POINT");
				}
				s.Depth -= 1;
				if(BeginChild(s, "TIMING-CONDITIONS"))
				{
					oResult.m_TIMING_CONDITIONS = ECU_TIMINGTIMING_CONDITIONS.ReadXml(s, out bChildEnd);
					if(bChildEnd) EndChild(s, "TIMING-CONDITIONS");
				}
				s.Depth -= 1;
				if(BeginChild(s, "TIMING-DESCRIPTIONS"))
				{
					oResult.m_TIMING_DESCRIPTIONS = ECU_TIMINGTIMING_DESCRIPTIONS.ReadXml(s, out bChildEnd);
					if(bChildEnd) EndChild(s, "TIMING-DESCRIPTIONS");
				}
				s.Depth -= 1;
				if(BeginChild(s, "TIMING-GUARANTEES"))
				{
					oResult.m_TIMING_GUARANTEES = ECU_TIMINGTIMING_GUARANTEES.ReadXml(s, out bChildEnd);
					if(bChildEnd) EndChild(s, "TIMING-GUARANTEES");
				}
				s.Depth -= 1;
				if(BeginChild(s, "TIMING-REQUIREMENTS"))
				{
					oResult.m_TIMING_REQUIREMENTS = ECU_TIMINGTIMING_REQUIREMENTS.ReadXml(s, out bChildEnd);
					if(bChildEnd) EndChild(s, "TIMING-REQUIREMENTS");
				}
				s.Depth -= 1;
				if(BeginChild(s, "TIMING-RESOURCE"))
				{
					oResult.m_TIMING_RESOURCE = TIMING_EXTENSION_RESOURCE.ReadXml(s, out bChildEnd);
					if(bChildEnd) EndChild(s, "TIMING-RESOURCE");
				}
				s.Depth -= 1;
				if(BeginChild(s, "ECU-CONFIGURATION-REF"))
				{
					oResult.m_ECU_CONFIGURATION_REF = ECU_TIMINGECU_CONFIGURATION_REF.ReadXml(s, out bChildEnd);
					if(bChildEnd) EndChild(s, "ECU-CONFIGURATION-REF");
				}
				s.Depth -= 1;
				s.SkipWhitespace();
			}
			else s.SkipWhitespace();
			// After the last child only whitespace is skipped; the caller consumes this element's
			// end tag when bScanEndTag is true.
			return oResult;
		}

		/// <summary>
		/// Raises Depth and records sTag in ElementPath before testing, then succeeds only if
		/// '&lt;' plus sTag is followed by a name end; IsNameEnd keeps "SHORT-NAME" from matching
		/// the start of "&lt;SHORT-NAME-FRAGMENTS".
		/// </summary>
		private static bool BeginChild(global::Native.XmlStreamScanner s, string sTag)
		{
			s.SkipWhitespace();
			s.Depth += 1;
			s.ElementPath[s.Depth] = sTag;
			s.Reserve(sTag.Length + 2);
			uint nLength = (uint)sTag.Length + 1;
			if(CharAt(s, 0) == '<' && Matches(s, 1, sTag) && s.IsNameEnd(nLength))
			{
				// Advances past '<' and the name, e.g. 11 characters for "<SHORT-NAME", leaving
				// attributes and '>' for the child's ReadXml.
				s.Position += nLength;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Requires "&lt;/" plus sTag at the current position, else ThrowEndTagMismatch; a '&gt;'
		/// directly after the name is consumed here, and anything else is left to ReadEndTagClose.
		/// </summary>
		private static void EndChild(global::Native.XmlStreamScanner s, string sTag)
		{
			// Room for "</", the tag and '>'.
			s.Reserve(sTag.Length + 3);
			if(!(Matches(s, 0, "</") && Matches(s, 2, sTag)))
				s.ThrowEndTagMismatch(sTag);
			s.Position += (uint)sTag.Length + 2;
			if(CharAt(s, 0) == '>') s.Position += 1;
			else
			{
				s.ReadEndTagClose();
			}
		}

		/// <summary>
		/// Compares character by character from Position plus nOffset with no bounds check of its
		/// own, so callers reserve enough characters first.
		/// </summary>
		private static bool Matches(global::Native.XmlStreamScanner s, uint nOffset, string sText)
		{
			for(int i = 0; i < sText.Length; i++)
			{
				if(CharAt(s, nOffset + (uint)i) != sText[i]) return false;
			}
			return true;
		}

		/// <summary>
		/// Buffer holds two-byte characters and Position counts characters, so Position 10 with
		/// offset 1 reads the char at byte 22.
		/// </summary>
		private static unsafe char CharAt(global::Native.XmlStreamScanner s, uint nOffset)
		{
			return *(char*)((byte*)s.Buffer + (s.Position + nOffset) * 2);
		}
	}
}
