/*
 * Writes a TIMING_EVENT element as XML and parses one back from a scanner that reads UTF-16 text
 * through a raw pointer. ToXml writes the opening tag with the optional S, T and UUID attributes,
 * then each non-null child in a fixed order, then the end tag. FromXml wraps the string in a
 * scanner and calls Scan. Scan reads the attributes until the tag closes, then reads the children
 * through ScanChild in the same order the writer uses, looking for each child only at its own
 * slot. ScanChild, CharAt and IsAt read the scanner's buffer at its position, and the reads are
 * preceded by salloc calls sized to what they inspect.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIMING_EVENT;
namespace ValreRex.ASLL
{
	using ValreRex.Xml.Helper;

	using System;

	public partial class TIMING_EVENT : ARIdentifiable
	{
		/// <summary>
		/// Signature shared by the child parsers passed to ScanChild; bScanEndTag reports whether
		/// the caller still has to read the element's matching end tag.
		/// </summary>
		internal delegate T ScanMethod<T>(XmlScanner s, out bool bScanEndTag);

		protected TIMING_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;

		protected TIMING_EVENTDISABLED_MODE_IREFS m_DISABLED_MODE_IREFS;

		protected TIMING_EVENTSTART_ON_EVENT_REF m_START_ON_EVENT_REF;

		protected VARIATION_POINT m_VARIATION_POINT;

		protected TIME_VALUE m_OFFSET;

		protected TIME_VALUE m_PERIOD;

		public TIMING_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF
		{
			get { return m_ACTIVATION_REASON_REPRESENTATION_REF; }
			set { m_ACTIVATION_REASON_REPRESENTATION_REF = value; }
		}

		public TIMING_EVENTDISABLED_MODE_IREFS DISABLED_MODE_IREFS
		{
			get { return m_DISABLED_MODE_IREFS; }
			set { m_DISABLED_MODE_IREFS = value; }
		}

		public TIMING_EVENTSTART_ON_EVENT_REF START_ON_EVENT_REF
		{
			get { return m_START_ON_EVENT_REF; }
			set { m_START_ON_EVENT_REF = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		public TIME_VALUE OFFSET
		{
			get { return m_OFFSET; }
			set { m_OFFSET = value; }
		}

		public TIME_VALUE PERIOD
		{
			get { return m_PERIOD; }
			set { m_PERIOD = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXml_Identity_Content(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXml_Identity_Content(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to salloc before appending, with eight chars counted per
			// attribute char so escaped values fit. For example, sTag "TIMING-EVENT" (12 chars)
			// with a 3-char S and no T or UUID gives 5+12+5+24+5+0+8+0+12+12 = 83.
			int length = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 12 + 12;
			sbXml.salloc((UInt32)length);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The type attribute is added only when the caller expects a different declared type,
			// so a reader can tell the concrete type of the element.
			if (sType != "TIMING-EVENT")
			{
				sbXml.Append(" xsi:type=\"TIMING-EVENT\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('\"');
			}
			// Children follow in the exact order that Scan probes them; reordering them here would
			// make Scan skip the moved element.
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME != null)
			{
				// SHORT-NAME is the only child that Scan requires, so output without it cannot be
				// read back.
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
			if (m_ACTIVATION_REASON_REPRESENTATION_REF != null)
			{
				m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "TIMING-EVENTACTIVATION-REASON-REPRESENTATION-REF");
			}
			if (m_DISABLED_MODE_IREFS != null)
			{
				m_DISABLED_MODE_IREFS.ToXml(sbXml, "DISABLED-MODE-IREFS");
			}
			if (m_START_ON_EVENT_REF != null)
			{
				m_START_ON_EVENT_REF.ToXml(sbXml, "START-ON-EVENT-REF", "TIMING-EVENTSTART-ON-EVENT-REF");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_OFFSET != null)
			{
				m_OFFSET.ToXml(sbXml, "OFFSET", "TIME-VALUE");
			}
			if (m_PERIOD != null)
			{
				m_PERIOD.ToXml(sbXml, "PERIOD", "TIME-VALUE");
			}
			sbXml.AppendEndTag(sTag);
		}

		public static TIMING_EVENT FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner is opened on the root tag name and disposed when parsing ends or throws.
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "TIMING-EVENT", false))
			{
				bool bScanEndTag;
				return Scan(xmlScanner, out bScanEndTag);
			}
		}

		internal static TIMING_EVENT Scan(XmlScanner s, out bool bScanEndTag)
		{
			TIMING_EVENT lpInstance = new TIMING_EVENT();
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			// Loops over the attributes of the open tag. S, T and UUID are stored, a repeated one
			// throws, any other attribute is skipped, and the loop exits at '>' or "/>".
			while (true)
			{
				s.ScanChar();
				// Five chars cover the longest probe in this loop, "UUID=".
				s.salloc(5u);
				// m_sExpected names the attribute being tested at each step and is cleared once
				// the loop ends.
				s.m_sExpected = "S";
				if (IsAt(s, 0u, "S="))
				{
					s.pos += 2u;
					if (bHasS)
					{
						throw new XmlScanException(Error.AttributeOccurredTwice, "S", s.Location);
					}
					lpInstance.m_S = s.ScanAttributeValue();
					bHasS = true;
				}
				else
				{
					s.m_sExpected = "T";
					if (IsAt(s, 0u, "T="))
					{
						s.pos += 2u;
						if (bHasT)
						{
							throw new XmlScanException(Error.AttributeOccurredTwice, "T", s.Location);
						}
						lpInstance.m_T = s.ScanAttributeValue();
						bHasT = true;
					}
					else
					{
						s.m_sExpected = "UUID";
						if (IsAt(s, 0u, "UUID="))
						{
							s.pos += 5u;
							if (bHasUUID)
							{
								throw new XmlScanException(Error.AttributeOccurredTwice, "UUID", s.Location);
							}
							lpInstance.m_UUID = s.ScanAttributeValue();
							bHasUUID = true;
						}
						else
						{
							if (CharAt(s, 0u) == '>' || (CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>'))
							{
								break;
							}
							s.SkipAttribute();
						}
					}
				}
			}
			s.m_sExpected = null;
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise ScanTagClose consumes the rest of the
			// close, and its result decides whether children and an end tag follow.
			if (CharAt(s, 0u) == '>')
			{
				s.pos++;
			}
			else
			{
				bScanEndTag = s.ScanTagClose();
			}
			if (bScanEndTag)
			{
				IDENTIFIER shortName;
				// Passing true makes a missing SHORT-NAME throw ObjectDoesNotFitOpenTag. Every
				// later child is optional and is left null when absent.
				if (ScanChild(s, "SHORT-NAME", IDENTIFIER.Scan, true, out shortName))
				{
					lpInstance.m_SHORT_NAME = shortName;
				}
				TIMING_EVENTSHORT_NAME_FRAGMENTS shortNameFragments;
				if (ScanChild(s, "SHORT-NAME-FRAGMENTS", TIMING_EVENTSHORT_NAME_FRAGMENTS.FromXml, false, out shortNameFragments))
				{
					lpInstance.m_SHORT_NAME_FRAGMENTS = shortNameFragments;
				}
				MULTILANGUAGE_LONG_NAME longName;
				if (ScanChild(s, "LONG-NAME", MULTILANGUAGE_LONG_NAME.Scan, false, out longName))
				{
					lpInstance.m_LONG_NAME = longName;
				}
				MULTI_LANGUAGE_OVERVIEW_PARAGRAPH desc;
				if (ScanChild(s, "DESC", MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan, false, out desc))
				{
					lpInstance.m_DESC = desc;
				}
				CATEGORY_STRING category;
				if (ScanChild(s, "CATEGORY", CATEGORY_STRING.Scan, false, out category))
				{
					lpInstance.m_CATEGORY = category;
				}
				ADMIN_DATA adminData;
				if (ScanChild(s, "ADMIN-DATA", ValreRex.ASLL.ADMIN_DATA.Scan, false, out adminData))
				{
					lpInstance.m_ADMIN_DATA = adminData;
				}
				DOCUMENTATION_BLOCK introduction;
				if (ScanChild(s, "INTRODUCTION", DOCUMENTATION_BLOCK.Scan, false, out introduction))
				{
					lpInstance.m_INTRODUCTION = introduction;
				}
				ANNOTATIONS annotations;
				if (ScanChild(s, "ANNOTATIONS", ValreRex.ASLL.ANNOTATIONS.Scan, false, out annotations))
				{
					lpInstance.m_ANNOTATIONS = annotations;
				}
				TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF activationReasonRef;
				if (ScanChild(s, "ACTIVATION-REASON-REPRESENTATION-REF", TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF.FromXml, false, out activationReasonRef))
				{
					lpInstance.m_ACTIVATION_REASON_REPRESENTATION_REF = activationReasonRef;
				}
				TIMING_EVENTDISABLED_MODE_IREFS disabledModeIrefs;
				if (ScanChild(s, "DISABLED-MODE-IREFS", TIMING_EVENTDISABLED_MODE_IREFS.FromXml, false, out disabledModeIrefs))
				{
					lpInstance.m_DISABLED_MODE_IREFS = disabledModeIrefs;
				}
				TIMING_EVENTSTART_ON_EVENT_REF startOnEventRef;
				if (ScanChild(s, "START-ON-EVENT-REF", TIMING_EVENTSTART_ON_EVENT_REF.Scan, false, out startOnEventRef))
				{
					lpInstance.m_START_ON_EVENT_REF = startOnEventRef;
				}
				VARIATION_POINT variationPoint;
				if (ScanChild(s, "VARIATION-POINT", ValreRex.ASLL.VARIATION_POINT.Scan, false, out variationPoint))
				{
					lpInstance.m_VARIATION_POINT = variationPoint;
				}
				TIME_VALUE offset;
				if (ScanChild(s, "OFFSET", TIME_VALUE.Scan, false, out offset))
				{
					lpInstance.m_OFFSET = offset;
				}
				TIME_VALUE period;
				if (ScanChild(s, "PERIOD", TIME_VALUE.Scan, false, out period))
				{
					lpInstance.m_PERIOD = period;
				}
			}
			// This element's own end tag is not read here. It is left to the caller, as ScanChild
			// does for each child.
			s.ScanChar();
			return lpInstance;
		}

		/// <summary>
		/// Pushes sTag at the next depth, matches "&lt;sTag" followed by a name end, and runs scan
		/// on the rest. If scan reports an end tag, it then consumes "&lt;/sTag" and the closing
		/// '&gt;'. For sTag "OFFSET" (6 chars), salloc(8) covers '&lt;', the name and one char for
		/// the name-end check, and salloc(9) covers "&lt;/OFFSET&gt;". Depth is restored on return,
		/// but the throw path skips that step.
		/// </summary>
		private static bool ScanChild<T>(XmlScanner s, string sTag, ScanMethod<T> scan, bool bRequired, out T value)
		{
			uint nLength = (uint)sTag.Length;
			bool bFound = false;
			value = default(T);
			s.ScanChar();
			s.depth++;
			s.tagStack[s.depth] = sTag;
			s.salloc(nLength + 2u);
			// The IsNameEnd check keeps a longer name such as "<OFFSETX" from matching "OFFSET".
			if (CharAt(s, 0u) == '<' && IsAt(s, 1u, sTag) && s.IsNameEnd(nLength + 1u))
			{
				// Skips '<' and the name, leaving pos on the attributes or the close for scan.
				s.pos += nLength + 1u;
				bool bScanEndTag;
				value = scan(s, out bScanEndTag);
				if (bScanEndTag)
				{
					s.salloc(nLength + 3u);
					if (!IsAt(s, 0u, "</") || !IsAt(s, 2u, sTag))
					{
						s.EndTagMismatch(sTag);
					}
					// Skips "</" and the name. A '>' right after is taken directly, and anything
					// else goes to ScanEndTagClose.
					s.pos += nLength + 2u;
					if (CharAt(s, 0u) == '>')
					{
						s.pos++;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
				bFound = true;
			}
			else if (bRequired)
			{
				throw new XmlScanException(Error.ObjectDoesNotFitOpenTag, sTag, s.Location);
			}
			s.depth--;
			return bFound;
		}

		private static unsafe char CharAt(XmlScanner s, uint nOffset)
		{
			// Offsets count chars, and each char is two bytes from psrc. This method checks no
			// bounds, so callers run salloc over the span first.
			return *(char*)(s.psrc + (s.pos + nOffset) * 2uL);
		}

		private static unsafe bool IsAt(XmlScanner s, uint nOffset, string sText)
		{
			// Compares char by char from pos+nOffset, returns false at the first difference and
			// returns true for an empty sText.
			char* p = (char*)(s.psrc + (s.pos + nOffset) * 2uL);
			for (int i = 0; i < sText.Length; i++)
			{
				if (p[i] != sText[i])
				{
					return false;
				}
			}
			return true;
		}
	}
}
