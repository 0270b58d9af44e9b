/*
 * Reads and writes one SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG XML element and holds its
 * optional children. ToXml and ToXmlInternal write a start tag with optional xsi:type, S, T and
 * UUID attributes, then each non-null child in a fixed order, then the end tag. FromXml wraps a
 * string in a scanner and hands it to ScanFromXmlInternal. That method reads the attributes in any
 * order, then the child elements in the same fixed order the writer uses. The two sides share m_S,
 * m_T, m_UUID, m_SHORT_NAME and the other name and documentation fields, which are declared
 * outside this file, plus the three fields declared here.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Referenced by AR4-->AR-PACKAGE-->IDENTIFIABLE-->ARIDENTIFIABLE -->SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG
	/// </summary>
	/// <remarks>
	/// SWS_SD_00237
	/// Configures all timing related times regarding an event group.
	/// </remarks>
	public class SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG : ARIdentifiable
	{
		/// <summary>
		/// Referenced by AR4-->AR-PACKAGE-->IDENTIFIABLE-->ARIDENTIFIABLE -->SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-->SHORT-NAME-FRAGMENTS
		/// </summary>
		protected SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// Referenced by AR4-->AR-PACKAGE-->IDENTIFIABLE-->ARIDENTIFIABLE -->SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-->VARIATION-POINT
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// Referenced by AR4-->AR-PACKAGE-->IDENTIFIABLE-->ARIDENTIFIABLE -->SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-->REQUEST-RESPONSE-DELAY
		/// </summary>
		protected REQUEST_RESPONSE_DELAY m_REQUEST_RESPONSE_DELAY;

		/// <summary>
		/// This is the get accessor of the <c>SHORT_NAME_FRAGMENTS</c> property.
		/// Refer to AR4-->AR-PACKAGE-->IDENTIFIABLE-->ARIDENTIFIABLE -->SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-->SHORT-NAME-FRAGMENTS for info about this property.
		/// </summary>
		/// <returns>A property of type <c>SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS</c></returns>
		public SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			// Plain field access with no checks; a null value makes ToXmlInternal skip
			// SHORT-NAME-FRAGMENTS, and the scanner leaves it null when that element is absent.
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		/// <summary>
		/// This is the get accessor of the <c>VARIATION_POINT</c> property.
		/// Refer to AR4-->AR-PACKAGE-->IDENTIFIABLE-->ARIDENTIFIABLE -->SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-->VARIATION-POINT for info about this property.
		/// </summary>
		/// <returns>A property of type <c>VARIATION_POINT</c></returns>
		public VARIATION_POINT VARIATION_POINT
		{
			// No validation; null means ToXmlInternal writes no VARIATION-POINT child.
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// This is the get accessor of the <c>REQUEST_RESPONSE_DELAY</c> property.
		/// Refer to AR4-->AR-PACKAGE-->IDENTIFIABLE-->ARIDENTIFIABLE -->SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-->REQUEST-RESPONSE-DELAY for info about this property.
		/// </summary>
		/// <returns>A property of type <c>REQUEST_RESPONSE_DELAY</c></returns>
		public REQUEST_RESPONSE_DELAY REQUEST_RESPONSE_DELAY
		{
			// No validation; null means ToXmlInternal writes no REQUEST-RESPONSE-DELAY child.
			get { return m_REQUEST_RESPONSE_DELAY; }
			set { m_REQUEST_RESPONSE_DELAY = value; }
		}

		/// <summary>
		/// Converts our object structure to XML and outputs this to the passed <c>XmlStreamWriter</c>.
		/// </summary>
		/// <param name="sbXml"><c>XmlStreamWriter</c> to write our content to.</param>
		/// <param name="sTag">Tag for us.</param>
		/// <param name="sType">Type for us.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
            // Runs before anything is written, so if it throws, this call leaves sbXml untouched.
            ValreRex.ASLL.ASLLAssertionException.IfFail();
            ToXmlInternal(sbXml, sTag, sType);
			// ToXmlInternal ends right after the end tag; only this public entry adds the trailing
			// CRLF.
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// At the time of calling, this function *assumes* that sbXml has been positioned correctly.
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter to write our content to.</param>
		/// <param name="sTag">Tag for us.</param>
		/// <param name="sType">Type for us.</param>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimate size for string.
			int iSize = (5 + sTag.Length + 5
						+ (m_S != null ? m_S.Length * 8 : 0) + 5
						+ (m_T != null ? m_T.Length * 8 : 0) + 8
						+ (m_UUID != null ? m_UUID.Length * 8 : 0)
						+ 42 + 12);
			// The estimate covers only the start tag and its attributes, allowing eight per
			// attribute character; children are not counted. Example: a 40-character tag with S of
			// 10 characters and no T or UUID gives 5+40+5+80+5+0+8+0+42+12 = 197.
			sbXml.Reserve((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the type the caller expects differs from
			// this element's own type name. If the two names are equal, it is left out.
			if (sType != "SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG")
			{
				sbXml.Append(" xsi:type=\"SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG\"");
			}
			// Each attribute is written only when non-null and is XML-escaped; an empty string
			// still produces S="".
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendXmlEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXmlEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendXmlEscaped(m_UUID);
				sbXml.Append('"');
			}
			// Children are written in the same order ScanFromXmlInternal reads them. The reader
			// checks each slot once in sequence, so reordering these blocks would stop written
			// output from being read back into the same fields.
			sbXml.Append('>', '\r', '\n');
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
			if (m_REQUEST_RESPONSE_DELAY != null)
			{
				m_REQUEST_RESPONSE_DELAY.ToXml(sbXml, "REQUEST-RESPONSE-DELAY", "REQUEST-RESPONSE-DELAY");
			}

			// The end tag uses the same sTag as the start tag, so the caller's chosen tag name
			// frames the whole element.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses the "SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG" object using the <c>XmlScanner</c> class and paths for error diagnostics.
		/// </summary>
		/// <param name="sXml">The XML blob to convert to a <c>SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG</c>.</param>
		/// <returns><c>SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG</c> or throws.</returns>
		public static SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG FromXml(string sXml)
        {
            ValreRex.ASLL.ASLLAssertionException.IfFail();
            // The scanner is given the expected root name. The end-tag flag from
            // ScanFromXmlInternal is discarded, so this method does not itself match a closing
            // root tag.
            using (XmlScanner s = new XmlScanner(sXml, "SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG", false))
			{
				bool bScanEndTag;
				return ScanFromXmlInternal(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// This function assumes that the opening tag has been scanned by the caller.
		/// </summary>
		/// <param name="s">The scanner.</param>
		/// <param name="bScanEndTag">True if the element has content and an end tag that still has to be scanned.</param>
		/// <returns>The scanned element.</returns>
		internal static SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG ScanFromXmlInternal(XmlScanner s, out bool bScanEndTag)
		{
			// One flag per known attribute lets a repeated S, T or UUID be reported instead of
			// silently overwriting the first value.
			SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG ret = new SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG();
			bool bFoundS = false;
			bool bFoundT = false;
			bool bFoundUUID = false;

			// Each pass skips whitespace and tries S, T and UUID in turn. It leaves the loop at
			// the tag end, and an unrecognised attribute has its value skipped. Example: for <X
			// T="a" foo="c" S="b"> it reads T, skips foo, reads S, then stops at '>'.
			for (; ; )
			{
				s.SwallowWs();

				s.MarkPosition(5);

				// s.Tag names the attribute currently being tried; it is cleared after the loop so
				// later scanning does not refer to it.
				s.Tag = "S";
				if (s.IsAs("S"))
				{
					// A second S throws XS_DUPLICATE_ATTRIBUTE with the current line number; T and
					// UUID follow the same rule below.
					if (bFoundS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XS_DUPLICATE_ATTRIBUTE, "S", s.LineNumber);
					ret.m_S = s.ScanAttributeValue();
					bFoundS = true;
					continue;
				}

				s.Tag = "T";
				if (s.IsAs("T"))
				{
					if (bFoundT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XS_DUPLICATE_ATTRIBUTE, "T", s.LineNumber);
					ret.m_T = s.ScanAttributeValue();
					bFoundT = true;
					continue;
				}

				s.Tag = "UUID";
				if (s.IsAs("UUID"))
				{
					if (bFoundUUID) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XS_DUPLICATE_ATTRIBUTE, "UUID", s.LineNumber);
					ret.m_UUID = s.ScanAttributeValue();
					bFoundUUID = true;
					continue;
				}

				// Both '>' and an empty-element ending leave the loop; which one it was is
				// resolved just below.
				if (s.IsClose() || s.IsEmptyElement())
				{
					break;
				}
				s.SkipUnknownAttributeValue();
			}
			s.Tag = null;

			// When the tag ends with '>', it is consumed and the flag stays true. Otherwise
			// ScanIsEmptyElement decides it. The flag both gates child scanning here and is
			// returned to the caller, which then deals with the closing tag.
			bScanEndTag = true;
			if (s.IsClose())
            {
				s.incr();
			}
			else
			{
				bScanEndTag = s.ScanIsEmptyElement(); // "/>" at the end
			}

			// Children are matched in one fixed sequence, each at most once. IsTagEnd and incr
			// take the length of '<' plus the name. For SHORT-NAME that is 1+10 = 11, and the
			// closing "</SHORT-NAME" is 12 before its '>'.
			if (bScanEndTag)
			{
				s.SwallowWs();

				/////////
				// SHORT_NAME: IDENTIFIER ARIdentifiable
				/////////
				s.PushTag("SHORT-NAME");
				s.MarkPosition(12);
				if (s.IsOpen() && s.IsTag("SHORT-NAME") && s.IsTagEnd(11))
				{
					s.incr(11);
					bool bScan;
					// The child parser reports through bScan whether it has content, and only then
					// is its closing tag matched here.
					ret.m_SHORT_NAME = IDENTIFIER.ScanFromXmlInternal(s, out bScan);
					if (bScan)
					{
						s.MarkPosition(13);
						if (!s.IsClose("SHORT-NAME")) { s.ErrorWhileScanning("SHORT-NAME"); }
						s.incr(12);
						if (s.IsClose())
						{
							s.incr();
						}
						else
						{
							// Reached when the closing name matched but no '>' follows, as in
							// "</SHORT-NAMEX>".
							s.RevertAfterMarkAndParseError();
						}
					}
				}
				else
				{
                    // SHORT-NAME is the only child whose absence throws; every later child that is
                    // missing just leaves its field null.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XS_CHILD_ELM_EXPECTED, "SHORT-NAME", s.LineNumber);
                }
				s.PopTag();

		s.SwallowWs();

				/////////
				/// SHORT_NAME_FRAGMENTS: SHORT-NAME-FRAGMENTS? 
				/////////
				s.PushTag("SHORT-NAME-FRAGMENTS");
				s.MarkPosition(22);
				if (s.IsOpen() && s.IsTag("SHORT-NAME-FRAGMENTS") && s.IsTagEnd(21))
				{
					s.incr(21);
					bool bScan;
					// SHORT-NAME-FRAGMENTS is optional and is only looked for right after
					// SHORT-NAME.
					ret.m_SHORT_NAME_FRAGMENTS = SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS.ScanFromXmlInternal(s, out bScan);
					if (bScan)
					{
						s.MarkPosition(23);
						if (!s.IsClose("SHORT-NAME-FRAGMENTS")) { s.ErrorWhileScanning("SHORT-NAME-FRAGMENTS"); }
						s.incr(22);
						if (s.IsClose())
						{
							s.incr();
						}
						else
						{
							s.RevertAfterMarkAndParseError();
						}
					}
				}
				s.PopTag();

		s.SwallowWs();

				/////////
				/// LANG_OPTIONAL_LONG_NAME: LANG-OPTIONAL-LONG-NAME
				/////////
				s.PushTag("LONG-NAME"); s.MarkPosition(11);
				// "LONG-NAME" is 9 characters, so the open prefix is 10 and the closing prefix 11.
				if (s.IsOpen() && s.IsTag("LONG-NAME") && s.IsTagEnd(10))
				{
					s.incr(10);
					bool bScan;
					ret.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanFromXmlInternal(s, out bScan);
					if (bScan)
					{
						s.MarkPosition(12);
						if (!s.IsClose("LONG-NAME")) { s.ErrorWhileScanning("LONG-NAME"); }
						s.incr(11);
						if (s.IsClose())
						{
							s.incr();
						}
						else
						{
							s.RevertAfterMarkAndParseError();
						}
					}
				}
				s.PopTag();

				s.SwallowWs();

				///////////
				/// LANG_OPTIONAL_DESC_OPTIONAL: LANG-OPTIONAL-DESC*
				///////////
				s.PushTag("DESC");
				s.MarkPosition(6);
				// A single DESC element is read into m_DESC at this position.
				if (s.IsOpen() && s.IsTag("DESC") && s.IsTagEnd(5))
				{
					s.incr(5);
					bool bScan;
					ret.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanFromXmlInternal(s, out bScan);
					if (bScan)
					{
						s.MarkPosition(7);
						if (!s.IsClose("DESC")) { s.ErrorWhileScanning("DESC"); }
						s.incr(6);
						if (s.IsClose())
						{
							s.incr();
						}
						else
						{
							s.RevertAfterMarkAndParseError();
						}
					}
				}
				s.PopTag();

		s.SwallowWs();

				/////////
				/// CATEGORY: CATEGORY? CATEGORY.STRING
				/////////
				s.PushTag("CATEGORY");
				s.MarkPosition(10);
				// CATEGORY has 8 characters, giving 9 for "<CATEGORY" and 10 for "</CATEGORY".
				if (s.IsOpen() && s.IsTag("CATEGORY") && s.IsTagEnd(9))
				{
					s.incr(9);
					bool bScan;
					ret.m_CATEGORY = CATEGORY_STRING.ScanFromXmlInternal(s, out bScan);
					if (bScan)
                    {
						s.MarkPosition(11);
						if (!s.IsClose("CATEGORY")) { s.ErrorWhileScanning("CATEGORY"); }
						s.incr(10);
						if (s.IsClose())
						{
							s.incr();
						}
						else
						{
							s.RevertAfterMarkAndParseError();
						}
					}
				}
				s.PopTag();

		s.SwallowWs();

				///////////
				/// ADMIN_DATA: ADMIN-DATA?
				///////////
				s.PushTag("ADMIN-DATA");
				s.MarkPosition(12);
				if (s.IsOpen() && s.IsTag("ADMIN-DATA") && s.IsTagEnd(11))
				{
					s.incr(11);
					bool bScan;
					// The type is fully qualified because the bare name ADMIN_DATA could also mean
					// the inherited field-related member in this scope.
					ret.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanFromXmlInternal(s, out bScan);
					if (bScan)
					{
						s.MarkPosition(13);
						if (!s.IsClose("ADMIN-DATA")) { s.ErrorWhileScanning("ADMIN-DATA"); }
						s.incr(12);
						if (s.IsClose())
						{
							s.incr();
						}
						else
						{
							s.RevertAfterMarkAndParseError();
						}
					}
				}
				s.PopTag();

		s.SwallowWs();

				///////////
				/// INTRODUCTION: INTRODUCTION?
				///////////
				s.PushTag("INTRODUCTION");
				s.MarkPosition(14);
				if (s.IsOpen() && s.IsTag("INTRODUCTION") && s.IsTagEnd(13))
				{
					s.incr(13);
					bool bScan;
					ret.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanFromXmlInternal(s, out bScan);
					if (bScan)
					{
						s.MarkPosition(15);
						if (!s.IsClose("INTRODUCTION")) { s.ErrorWhileScanning("INTRODUCTION"); }
						s.incr(14);
						if (s.IsClose())
						{
							s.incr();
						}
						else
						{
							s.RevertAfterMarkAndParseError();
						}
					}
				}
				s.PopTag();

		s.SwallowWs();

				///////////
				/// ANNOTATIONS: ANNOTATIONS?
				///////////
				s.PushTag("ANNOTATIONS");
				s.MarkPosition(13);
				if (s.IsOpen() && s.IsTag("ANNOTATIONS") && s.IsTagEnd(12))
				{
					s.incr(12);
					bool bScan;
					// Fully qualified for the same reason as ADMIN_DATA, since ANNOTATIONS is also
					// a member name here.
					ret.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanFromXmlInternal(s, out bScan);
					if (bScan)
					{
						s.MarkPosition(14);
						if (!s.IsClose("ANNOTATIONS")) { s.ErrorWhileScanning("ANNOTATIONS"); }
						s.incr(13);
						if (s.IsClose())
						{
							s.incr();
						}
						else
						{
							s.RevertAfterMarkAndParseError();
						}
					}
				}
				s.PopTag();

		s.SwallowWs();

				///////////
				/// VARIATION-POINT: VARIATION-POINT
				///////////
				s.PushTag("VARIATION-POINT");
				s.MarkPosition(17);
				// VARIATION-POINT has no throw on absence, unlike SHORT-NAME, despite its grammar
				// line showing no '?'.
				if (s.IsOpen() && s.IsTag("VARIATION-POINT") && s.IsTagEnd(16))
				{
					s.incr(16);
					bool bScan;
					// Qualified with the namespace because this class has a property named
					// VARIATION_POINT, which would otherwise shadow the type.
					ret.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanFromXmlInternal(s, out bScan);
					if (bScan)
					{
						s.MarkPosition(18);
						if (!s.IsClose("VARIATION-POINT")) { s.ErrorWhileScanning("VARIATION-POINT"); }
						s.incr(17);
						if (s.IsClose())
						{
							s.incr();
						}
						else
						{
							s.RevertAfterMarkAndParseError();
						}
					}
				}
				s.PopTag();

		s.SwallowWs();

				///////////
				/// REQUEST-RESPONSE-DELAY: REQUEST-RESPONSE-DELAY?
				///////////
				s.PushTag("REQUEST-RESPONSE-DELAY");
				s.MarkPosition(24);
				if (s.IsOpen() && s.IsTag("REQUEST-RESPONSE-DELAY") && s.IsTagEnd(23))
				{
					s.incr(23);
					bool bScan;
					// Qualified because the REQUEST_RESPONSE_DELAY property shadows the type name
					// inside this class.
					ret.m_REQUEST_RESPONSE_DELAY = ValreRex.ASLL.REQUEST_RESPONSE_DELAY.ScanFromXmlInternal(s, out bScan);
					if (bScan)
					{
						s.MarkPosition(25);
						if (!s.IsClose("REQUEST-RESPONSE-DELAY")) { s.ErrorWhileScanning("REQUEST-RESPONSE-DELAY"); }
						s.incr(24);
						if (s.IsClose())
						{
							s.incr();
						}
						else
						{
							s.RevertAfterMarkAndParseError();
						}
					}
				}
				s.PopTag();
				// Only trailing whitespace is consumed here; the element's own closing tag is left
				// for the caller, guided by bScanEndTag.
				s.SwallowWs();
			}
			else
			{
				// On this path no children are scanned, so every child field of the new object
				// stays null.
				s.SwallowWs();
			}

			// The object is returned even if some optional children were absent; only attribute
			// duplicates, a missing SHORT-NAME and malformed closing tags stop the scan here.
			return ret;
		}
	}
}
