/*
 * Converts a DLT-LOG-CHANNEL-DESIGN XML element to an object and back. Writing starts at ToXml,
 * which calls ToXmlBegin. ToXmlBegin emits the start tag with the optional S, T and UUID
 * attributes, then each non-null child in a fixed order, then closes the element with EndElement.
 * Reading starts at FromXml(string), which opens a scanner and calls the internal FromXml. That
 * method consumes the attributes, then tests for each child in the same fixed order by comparing
 * raw buffer units with constants, and hands each child's content to that child type's FromXml.
 * The scanner's buffer index, element stack and CurrentChild are shared state advanced in place,
 * so a child out of that order is not matched here.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DLT_LOG_CHANNEL_DESIGN;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// The S, T, UUID, SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and
	/// ANNOTATIONS fields are inherited from ARIdentifiable. The three fields declared here are the
	/// log-channel children.
	/// </summary>
	public class DLT_LOG_CHANNEL_DESIGN: ARIdentifiable
	{
		/// <summary>
		/// The fields are protected so FromXml can assign them directly. The properties pass values
		/// through with no checks, and a null value means the child is not written.
		/// </summary>
		protected DLT_LOG_CHANNEL_DESIGNSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public DLT_LOG_CHANNEL_DESIGNSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value;}
		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value;}
		protected DLT_LOG_CHANNEL_DESIGNDLT_MESSAGE_REFS m_DLT_MESSAGE_REFS;
		public DLT_LOG_CHANNEL_DESIGNDLT_MESSAGE_REFS DLT_MESSAGE_REFS { get => m_DLT_MESSAGE_REFS; set => m_DLT_MESSAGE_REFS = value;}
		protected DLT_LOG_CHANNEL_DESIGNENDPOINT_CONFIGURATION_REF m_ENDPOINT_CONFIGURATION_REF;
		public DLT_LOG_CHANNEL_DESIGNENDPOINT_CONFIGURATION_REF ENDPOINT_CONFIGURATION_REF { get => m_ENDPOINT_CONFIGURATION_REF; set => m_ENDPOINT_CONFIGURATION_REF = value;}
		/// <summary>
		/// ToXmlBegin already writes the children and the end tag, so the CRLF appended here only
		/// separates this element from whatever the caller writes next.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlBegin(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Writes the start tag, the attributes, the children and the end tag, but no trailing line
		/// break. ToXml adds that break.
		/// </summary>
		internal void ToXmlBegin(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves 8 units per attribute character plus fixed overheads. Example: sTag
			// "DLT-LOG-CHANNEL-DESIGN" (22 units), S and UUID null, T "ab" gives
			// 5+22+5+0+5+16+8+0+22+12 = 95.
			int size = 5 + sTag.Length + 5 + (m_S!=null?m_S.Length*8:0) + 5 + (m_T!=null?m_T.Length*8:0) + 8 + (m_UUID!=null?m_UUID.Length*8:0) + 22 + 12;
			// The reservation is made once before the start-tag appends below. The cast to uint
			// assumes the sum is not negative.
			sbXml.CheckFree ((uint)size);
			sbXml.Append("<" + sTag);
			// The type attribute is written only when the caller's expected type name differs from
			// this element's own type name.
			if (sType != "DLT-LOG-CHANNEL-DESIGN")
				sbXml.Append(" xsi:type=\"DLT-LOG-CHANNEL-DESIGN\"");
			// A null attribute is omitted entirely. An empty string is still written, as an
			// attribute with an empty value.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			sbXml.Append(">\r\n");
			// Children are written in the same order in which FromXml tests for them. Reordering
			// these blocks would produce output that FromXml does not fully read back. A null
			// SHORT-NAME yields an element that FromXml rejects with MANDATORY_TAG_MISSING.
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
			if (m_DLT_MESSAGE_REFS != null)
			{
				m_DLT_MESSAGE_REFS.ToXml(sbXml, "DLT-MESSAGE-REFS");
			}
			if (m_ENDPOINT_CONFIGURATION_REF != null)
			{
				// Unlike the other children, the reference is written with a type name built from
				// this class and the child, passed as the third argument.
				m_ENDPOINT_CONFIGURATION_REF.ToXml(sbXml, "ENDPOINT-CONFIGURATION-REF", "DLT-LOG-CHANNEL-DESIGNENDPOINT-CONFIGURATION-REF");
			}
			sbXml.EndElement(sTag);
		}
		/// <summary>
		/// Public entry point for parsing a complete string. The using block disposes the scanner
		/// even if parsing throws. Whether an end tag was scanned is ignored, because no caller
		/// needs to match one.
		/// </summary>
		public static DLT_LOG_CHANNEL_DESIGN FromXml (string sXml)
		{
			using (XmlScan s = new XmlScan (sXml, "DLT-LOG-CHANNEL-DESIGN", false))
			{
				bool bScanEndTag;
				// The scanner is expected to be positioned where this element's attributes begin.
				// The internal overload reads from that position.
				return FromXml (s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner just past the element name, the same spot this method leaves each of
		/// its own children at. On return, bScanEndTag is true when the element had content whose
		/// closing tag the caller must still match.
		/// </summary>
		internal unsafe static DLT_LOG_CHANNEL_DESIGN FromXml(XmlScan s, out bool bScanEndTag)
		{
			DLT_LOG_CHANNEL_DESIGN dLOG_CHANNEL_DESIGN = new DLT_LOG_CHANNEL_DESIGN ();
			// One flag per known attribute. A second occurrence of the same attribute throws
			// DUPLICATE_TAG instead of overwriting the first value.
			bool S = false;
			bool T = false;
			bool UUID = false;
			// Each pass handles exactly one attribute or leaves the loop at the end of the start
			// tag.
			for (;;)
			{
				s.UpdateRealPos ();
				// Five units are made available because the longest test below, for UUID, reads
				// units 0 through 4.
				s.CheckFree (5);
				// CurrentChild names the attribute being tested, which gives the scanner context
				// while that attribute is checked. It is cleared once attributes are done.
				s.CurrentChild = "S";
				// A single uint read compares two units at once against the name and equals sign
				// given in the trailing comment. The index then advances by 2 so ScanString starts
				// at the value.
				if (*((uint*)(s.pBuf + s.iBuf)) == 3997779)     // S=
				{
					s.iBuf += 2;
					if (S)
						throw new XmlScanException (Error.DUPLICATE_TAG, "S", s.XmlPos);
					dLOG_CHANNEL_DESIGN.m_S = s.ScanString();
					S = true;
				}
				else
				{
					s.CurrentChild = "T";
					if (*((uint*)(s.pBuf + s.iBuf)) == 3997780)     // T=
					{
						s.iBuf += 2;
						if (T)
							throw new XmlScanException (Error.DUPLICATE_TAG, "T", s.XmlPos);
						dLOG_CHANNEL_DESIGN.m_T = s.ScanString();
						T = true;
					}
					else
					{
						s.CurrentChild = "UUID";
						// The first-unit test rejects most input cheaply. The long read then
						// covers units 0 to 3 and the last test covers unit 4, matching the five
						// units of the trailing comment. The index then skips all five.
						if (*((ushort*)(s.pBuf + s.iBuf)) == 85 && (*((long*)(s.pBuf + s.iBuf)) - 19140611954507861) == 0 && *((ushort*)(s.pBuf + s.iBuf) + 4) == 61)     // UUID=
						{
							s.iBuf += 5;
							if (UUID)
								throw new XmlScanException (Error.DUPLICATE_TAG, "UUID", s.XmlPos);
							dLOG_CHANNEL_DESIGN.m_UUID = s.ScanString();
							UUID = true;
						}
						else
						{
							// Stops at either of the two start-tag terminators tested here: a
							// single unit, or a two-unit pair.
							if (*((ushort*)(s.pBuf + s.iBuf)) == 62 || *((ushort*)(s.pBuf + s.iBuf)) == 47 && *((ushort*)(s.pBuf + s.iBuf) + 1) == 62)
								break;
							// Any other attribute is consumed by ScanAttribute so the loop can
							// continue. Its value is not stored on the object.
							s.ScanAttribute ();
						}
					}
				}
			}
			s.CurrentChild = null;
			bScanEndTag = true;
			// The single-unit terminator is consumed here and leaves bScanEndTag true, so children
			// follow. The two-unit form is left to ScanEndTag, whose result decides whether
			// children are read.
			if (*((ushort*)(s.pBuf + s.iBuf)) == 62)
				s.iBuf++;
			else
				bScanEndTag = s.ScanEndTag ();
			// When this is false, no children are read and the object carries only its attributes.
			if (bScanEndTag)
			{
				s.UpdateRealPos ();
				// Each child's name is pushed before its test and popped afterwards. This keeps
				// the stack depth balanced, so every child reuses the same slot.
				s.iElementStack++;
				s.ElementStack [s.iElementStack] = "SHORT-NAME";
				// Twelve units are made available, one more than the eleven that the comparisons
				// and CheckBufferOnNext(11) cover.
				s.CheckFree (12);
				// SHORT-NAME is the only required child. If the tag does not match here, the else
				// branch throws MANDATORY_TAG_MISSING.
				if (*((ushort*)(s.pBuf + s.iBuf)) == 60 && *((ushort*)(s.pBuf + s.iBuf) + 1) == 83 && (*((long*)(s.pBuf + s.iBuf + 1)) - 23081287397408851) == 0 && (*((long*)(s.pBuf + s.iBuf + 5)) - 18296208496590932) == 0 && *((uint*)(s.pBuf + s.iBuf + 9)) == 4522061 && s.CheckBufferOnNext(11))     // <SHORT-NAME>
				{
					// Advances 11 units, the tag without its closing unit. The child's FromXml
					// then reads its own attributes and terminator, just as this method does.
					s.iBuf += 11;
					bool bScanEnd_SHORT_NAME;
					dLOG_CHANNEL_DESIGN.m_SHORT_NAME = IDENTIFIER.FromXml (s, out bScanEnd_SHORT_NAME);
					// The closing tag is matched only when the child reported content. A child
					// whose start tag ends with the two-unit terminator has no separate closing
					// tag.
					if (bScanEnd_SHORT_NAME)
					{
						s.CheckFree (13);
						// A closing tag other than the one in the trailing comment aborts the scan
						// and names the expected element.
						if (*((uint*)(s.pBuf + s.iBuf)) != 3080252 || (*((long*)(s.pBuf + s.iBuf + 2)) - 23081287397408851) != 0 || (*((long*)(s.pBuf + s.iBuf + 6)) - 18296208496590932) != 0 || (*((uint*)(s.pBuf + s.iBuf + 10)) - 4522061) != 0)														// </SHORT-NAME>
							s.AbortScan ("SHORT-NAME");
						// Skips the 12 units of the closing tag before its final unit. That unit
						// is consumed directly when it is next; otherwise SkipToTagEnd moves past
						// it.
						s.iBuf += 12;
						if (*((ushort*)(s.pBuf + s.iBuf)) == 62)
							s.iBuf++;
						else
							s.SkipToTagEnd ();
					}
				}
				else
					throw new XmlScanException (Error.MANDATORY_TAG_MISSING, "SHORT-NAME", s.XmlPos);
				// The pop restores the depth before the next child is pushed into the same slot.
				s.iElementStack--;
				s.UpdateRealPos ();
				s.iElementStack++;
				s.ElementStack [s.iElementStack] = "SHORT-NAME-FRAGMENTS";
				s.CheckFree (22);
				// The same pattern repeats for each optional child. If the tag does not match,
				// nothing is consumed, the field stays null and the next child is tested at the
				// same position.
				if (*((ushort*)(s.pBuf + s.iBuf)) == 60 && *((ushort*)(s.pBuf + s.iBuf) + 1) == 83 && (*((long*)(s.pBuf + s.iBuf + 1)) - 23081287397408851) == 0 && (*((long*)(s.pBuf + s.iBuf + 5)) - 18296208496590932) == 0 && (*((long*)(s.pBuf + s.iBuf + 9)) - 19703441647796301) == 0 && (*((long*)(s.pBuf + s.iBuf + 13)) - 21673878153658450) == 0 && (*((long*)(s.pBuf + s.iBuf + 17)) - 23362783849349189) == 0 && s.CheckBufferOnNext(21))     // <SHORT-NAME-FRAGMENTS>
				{
					s.iBuf += 21;
					bool bScanEnd_SHORT_NAME_FRAGMENTS;
					dLOG_CHANNEL_DESIGN.m_SHORT_NAME_FRAGMENTS = DLT_LOG_CHANNEL_DESIGNSHORT_NAME_FRAGMENTS.FromXml (s, out bScanEnd_SHORT_NAME_FRAGMENTS);
					if (bScanEnd_SHORT_NAME_FRAGMENTS)
					{
						s.CheckFree (23);
						if (*((uint*)(s.pBuf + s.iBuf)) != 3080252 || (*((long*)(s.pBuf + s.iBuf + 2)) - 23081287397408851) != 0 || (*((long*)(s.pBuf + s.iBuf + 6)) - 18296208496590932) != 0 || (*((long*)(s.pBuf + s.iBuf + 10)) - 19703441647796301) != 0 || (*((long*)(s.pBuf + s.iBuf + 14)) - 21673878153658450) != 0 || (*((long*)(s.pBuf + s.iBuf + 18)) - 23362783849349189) != 0)														// </SHORT-NAME-FRAGMENTS>
							s.AbortScan ("SHORT-NAME-FRAGMENTS");
						s.iBuf += 22;
						if (*((ushort*)(s.pBuf + s.iBuf)) == 62)
							s.iBuf++;
						else
							s.SkipToTagEnd ();
					}
				}
				s.iElementStack--;
				s.UpdateRealPos ();
				s.iElementStack++;
				s.ElementStack [s.iElementStack] = "LONG-NAME";
				s.CheckFree (11);
				// The units compared here, 10 in all, are one fewer than the 11 made available by
				// CheckFree, as with the other children.
				if (*((ushort*)(s.pBuf + s.iBuf)) == 60 && *((ushort*)(s.pBuf + s.iBuf) + 1) == 76 && (*((long*)(s.pBuf + s.iBuf + 1)) - 19985058359083084) == 0 && (*((long*)(s.pBuf + s.iBuf + 5)) - 21673852384706605) == 0 && (*((ushort*)(s.pBuf + s.iBuf) + 9) - 69) == 0 && s.CheckBufferOnNext(10))     // <LONG-NAME>
				{
					s.iBuf += 10;
					bool bScanEnd_LONG_NAME;
					dLOG_CHANNEL_DESIGN.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml (s, out bScanEnd_LONG_NAME);
					if (bScanEnd_LONG_NAME)
					{
						s.CheckFree (12);
						if (*((uint*)(s.pBuf + s.iBuf)) != 3080252 || (*((long*)(s.pBuf + s.iBuf + 2)) - 19985058359083084) != 0 || (*((long*)(s.pBuf + s.iBuf + 6)) - 21673852384706605) != 0 || (*((ushort*)(s.pBuf + s.iBuf) + 10) - 69) != 0)														// </LONG-NAME>
							s.AbortScan ("LONG-NAME");
						s.iBuf += 11;
						if (*((ushort*)(s.pBuf + s.iBuf)) == 62)
							s.iBuf++;
						else
							s.SkipToTagEnd ();
					}
				}
				s.iElementStack--;
				s.UpdateRealPos ();
				s.iElementStack++;
				s.ElementStack [s.iElementStack] = "DESC";
				s.CheckFree (6);
				if (*((ushort*)(s.pBuf + s.iBuf)) == 60 && *((ushort*)(s.pBuf + s.iBuf) + 1) == 68 && (*((long*)(s.pBuf + s.iBuf + 1)) - 18859179926421572) == 0 && s.CheckBufferOnNext(5))     // <DESC>
				{
					s.iBuf += 5;
					bool bScanEnd_DESC;
					dLOG_CHANNEL_DESIGN.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml (s, out bScanEnd_DESC);
					if (bScanEnd_DESC)
					{
						s.CheckFree (7);
						if (*((uint*)(s.pBuf + s.iBuf)) != 3080252 || (*((long*)(s.pBuf + s.iBuf + 2)) - 18859179926421572) != 0)														// </DESC>
							s.AbortScan ("DESC");
						s.iBuf += 6;
						if (*((ushort*)(s.pBuf + s.iBuf)) == 62)
							s.iBuf++;
						else
							s.SkipToTagEnd ();
					}
				}
				s.iElementStack--;
				s.UpdateRealPos ();
				s.iElementStack++;
				s.ElementStack [s.iElementStack] = "CATEGORY";
				s.CheckFree (10);
				if (*((ushort*)(s.pBuf + s.iBuf)) == 60 && *((ushort*)(s.pBuf + s.iBuf) + 1) == 67 && (*((long*)(s.pBuf + s.iBuf + 1)) - 19422134174548035) == 0 && (*((long*)(s.pBuf + s.iBuf + 5)) - 25051625119744071) == 0 && s.CheckBufferOnNext(9))     // <CATEGORY>
				{
					s.iBuf += 9;
					bool bScanEnd_CATEGORY;
					dLOG_CHANNEL_DESIGN.m_CATEGORY = CATEGORY_STRING.FromXml (s, out bScanEnd_CATEGORY);
					if (bScanEnd_CATEGORY)
					{
						s.CheckFree (11);
						if (*((uint*)(s.pBuf + s.iBuf)) != 3080252 || (*((long*)(s.pBuf + s.iBuf + 2)) - 19422134174548035) != 0 || (*((long*)(s.pBuf + s.iBuf + 6)) - 25051625119744071) != 0)														// </CATEGORY>
							s.AbortScan ("CATEGORY");
						s.iBuf += 10;
						if (*((ushort*)(s.pBuf + s.iBuf)) == 62)
							s.iBuf++;
						else
							s.SkipToTagEnd ();
					}
				}
				s.iElementStack--;
				s.UpdateRealPos ();
				s.iElementStack++;
				s.ElementStack [s.iElementStack] = "ADMIN-DATA";
				s.CheckFree (12);
				if (*((ushort*)(s.pBuf + s.iBuf)) == 60 && *((ushort*)(s.pBuf + s.iBuf) + 1) == 65 && (*((long*)(s.pBuf + s.iBuf + 1)) - 20548004016816193) == 0 && (*((long*)(s.pBuf + s.iBuf + 5)) - 18296165546917966) == 0 && *((uint*)(s.pBuf + s.iBuf + 9)) == 4259924 && s.CheckBufferOnNext(11))     // <ADMIN-DATA>
				{
					s.iBuf += 11;
					bool bScanEnd_ADMIN_DATA;
					dLOG_CHANNEL_DESIGN.m_ADMIN_DATA = ADMIN_DATA.FromXml (s, out bScanEnd_ADMIN_DATA);
					if (bScanEnd_ADMIN_DATA)
					{
						s.CheckFree (13);
						if (*((uint*)(s.pBuf + s.iBuf)) != 3080252 || (*((long*)(s.pBuf + s.iBuf + 2)) - 20548004016816193) != 0 || (*((long*)(s.pBuf + s.iBuf + 6)) - 18296165546917966) != 0 || (*((uint*)(s.pBuf + s.iBuf + 10)) - 4259924) != 0)														// </ADMIN-DATA>
							s.AbortScan ("ADMIN-DATA");
						s.iBuf += 12;
						if (*((ushort*)(s.pBuf + s.iBuf)) == 62)
							s.iBuf++;
						else
							s.SkipToTagEnd ();
					}
				}
				s.iElementStack--;
				s.UpdateRealPos ();
				s.iElementStack++;
				s.ElementStack [s.iElementStack] = "INTRODUCTION";
				s.CheckFree (14);
				if (*((ushort*)(s.pBuf + s.iBuf)) == 60 && *((ushort*)(s.pBuf + s.iBuf) + 1) == 73 && (*((long*)(s.pBuf + s.iBuf + 1)) - 23081308872638537) == 0 && (*((long*)(s.pBuf + s.iBuf + 5)) - 18859188516290639) == 0 && (*((long*)(s.pBuf + s.iBuf + 9)) - 21955387490631764) == 0 && s.CheckBufferOnNext(13))     // <INTRODUCTION>
				{
					s.iBuf += 13;
					bool bScanEnd_INTRODUCTION;
					dLOG_CHANNEL_DESIGN.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml (s, out bScanEnd_INTRODUCTION);
					if (bScanEnd_INTRODUCTION)
					{
						s.CheckFree (15);
						if (*((uint*)(s.pBuf + s.iBuf)) != 3080252 || (*((long*)(s.pBuf + s.iBuf + 2)) - 23081308872638537) != 0 || (*((long*)(s.pBuf + s.iBuf + 6)) - 18859188516290639) != 0 || (*((long*)(s.pBuf + s.iBuf + 10)) - 21955387490631764) != 0)														// </INTRODUCTION>
							s.AbortScan ("INTRODUCTION");
						s.iBuf += 14;
						if (*((ushort*)(s.pBuf + s.iBuf)) == 62)
							s.iBuf++;
						else
							s.SkipToTagEnd ();
					}
				}
				s.iElementStack--;
				s.UpdateRealPos ();
				s.iElementStack++;
				s.ElementStack [s.iElementStack] = "ANNOTATIONS";
				s.CheckFree (13);
				if (*((ushort*)(s.pBuf + s.iBuf)) == 60 && *((ushort*)(s.pBuf + s.iBuf) + 1) == 65 && (*((long*)(s.pBuf + s.iBuf + 1)) - 22236858172702785) == 0 && (*((long*)(s.pBuf + s.iBuf + 5)) - 20548034081390676) == 0 && (*((uint*)(s.pBuf + s.iBuf + 9)) - 5111887) == 0 && (*((ushort*)(s.pBuf + s.iBuf) + 11) - 83) == 0 && s.CheckBufferOnNext(12))     // <ANNOTATIONS>
				{
					s.iBuf += 12;
					bool bScanEnd_ANNOTATIONS;
					dLOG_CHANNEL_DESIGN.m_ANNOTATIONS = ANNOTATIONS.FromXml (s, out bScanEnd_ANNOTATIONS);
					if (bScanEnd_ANNOTATIONS)
					{
						s.CheckFree (14);
						if (*((uint*)(s.pBuf + s.iBuf)) != 3080252 || (*((long*)(s.pBuf + s.iBuf + 2)) - 22236858172702785) != 0 || (*((long*)(s.pBuf + s.iBuf + 6)) - 20548034081390676) != 0 || (*((uint*)(s.pBuf + s.iBuf + 10)) - 5111887) != 0 || (*((ushort*)(s.pBuf + s.iBuf) + 12) - 83) != 0)														// </ANNOTATIONS>
							s.AbortScan ("ANNOTATIONS");
						s.iBuf += 13;
						if (*((ushort*)(s.pBuf + s.iBuf)) == 62)
							s.iBuf++;
						else
							s.SkipToTagEnd ();
					}
				}
				s.iElementStack--;
				s.UpdateRealPos ();
				s.iElementStack++;
				s.ElementStack [s.iElementStack] = "VARIATION-POINT";
				s.CheckFree (17);
				if (*((ushort*)(s.pBuf + s.iBuf)) == 60 && *((ushort*)(s.pBuf + s.iBuf) + 1) == 86 && (*((long*)(s.pBuf + s.iBuf + 1)) - 20548025491456086) == 0 && (*((long*)(s.pBuf + s.iBuf + 5)) - 22236836698259521) == 0 && (*((long*)(s.pBuf + s.iBuf + 9)) - 22236866760474702) == 0 && (*((uint*)(s.pBuf + s.iBuf + 13)) - 5111881) == 0 && (*((ushort*)(s.pBuf + s.iBuf) + 15) - 84) == 0 && s.CheckBufferOnNext(16))     // <VARIATION-POINT>
				{
					s.iBuf += 16;
					bool bScanEnd_VARIATION_POINT;
					dLOG_CHANNEL_DESIGN.m_VARIATION_POINT = VARIATION_POINT.FromXml (s, out bScanEnd_VARIATION_POINT);
					if (bScanEnd_VARIATION_POINT)
					{
						s.CheckFree (18);
						if (*((uint*)(s.pBuf + s.iBuf)) != 3080252 || (*((long*)(s.pBuf + s.iBuf + 2)) - 20548025491456086) != 0 || (*((long*)(s.pBuf + s.iBuf + 6)) - 22236836698259521) != 0 || (*((long*)(s.pBuf + s.iBuf + 10)) - 22236866760474702) != 0 || (*((uint*)(s.pBuf + s.iBuf + 14)) - 5111881) != 0 || (*((ushort*)(s.pBuf + s.iBuf) + 16) - 84) != 0)														// </VARIATION-POINT>
							s.AbortScan ("VARIATION-POINT");
						s.iBuf += 17;
						if (*((ushort*)(s.pBuf + s.iBuf)) == 62)
							s.iBuf++;
						else
							s.SkipToTagEnd ();
					}
				}
				s.iElementStack--;
				s.UpdateRealPos ();
				s.iElementStack++;
				s.ElementStack [s.iElementStack] = "DLT-MESSAGE-REFS";
				s.CheckFree (18);
				// Four long reads after the first two units cover the 17-unit tag name. The index
				// then advances 17, and the closing check needs 19 units.
				if (*((ushort*)(s.pBuf + s.iBuf)) == 60 && *((ushort*)(s.pBuf + s.iBuf) + 1) == 68 && (*((long*)(s.pBuf + s.iBuf + 1)) - 12666734734213188) == 0 && (*((long*)(s.pBuf + s.iBuf + 5)) - 23362779553792077) == 0 && (*((long*)(s.pBuf + s.iBuf + 9)) - 12666670309376065) == 0 && (*((long*)(s.pBuf + s.iBuf + 13)) - 23362723719217234) == 0 && s.CheckBufferOnNext(17))     // <DLT-MESSAGE-REFS>
				{
					s.iBuf += 17;
					bool bScanEnd_DLT_MESSAGE_REFS;
					dLOG_CHANNEL_DESIGN.m_DLT_MESSAGE_REFS = DLT_LOG_CHANNEL_DESIGNDLT_MESSAGE_REFS.FromXml (s, out bScanEnd_DLT_MESSAGE_REFS);
					if (bScanEnd_DLT_MESSAGE_REFS)
					{
						s.CheckFree (19);
						if (*((uint*)(s.pBuf + s.iBuf)) != 3080252 || (*((long*)(s.pBuf + s.iBuf + 2)) - 12666734734213188) != 0 || (*((long*)(s.pBuf + s.iBuf + 6)) - 23362779553792077) != 0 || (*((long*)(s.pBuf + s.iBuf + 10)) - 12666670309376065) != 0 || (*((long*)(s.pBuf + s.iBuf + 14)) - 23362723719217234) != 0)														// </DLT-MESSAGE-REFS>
							s.AbortScan ("DLT-MESSAGE-REFS");
						s.iBuf += 18;
						if (*((ushort*)(s.pBuf + s.iBuf)) == 62)
							s.iBuf++;
						else
							s.SkipToTagEnd ();
					}
				}
				s.iElementStack--;
				s.UpdateRealPos ();
				s.iElementStack++;
				s.ElementStack [s.iElementStack] = "ENDPOINT-CONFIGURATION-REF";
				s.CheckFree (28);
				// The longest child tag covers 27 units, read as two units, six longs and a final
				// uint. CheckFree(28) covers it, and the closing tag needs 29.
				if (*((ushort*)(s.pBuf + s.iBuf)) == 60 && *((ushort*)(s.pBuf + s.iBuf) + 1) == 69 && (*((long*)(s.pBuf + s.iBuf + 1)) - 22518290199740485) == 0 && (*((long*)(s.pBuf + s.iBuf + 5)) - 23644233055928399) == 0 && (*((long*)(s.pBuf + s.iBuf + 9)) - 21955387490238509) == 0 && (*((long*)(s.pBuf + s.iBuf + 13)) - 23925677967867974) == 0 && (*((long*)(s.pBuf + s.iBuf + 17)) - 20548034081390674) == 0 && (*((long*)(s.pBuf + s.iBuf + 21)) - 23081141368913999) == 0 && (*((uint*)(s.pBuf + s.iBuf + 25)) - 4587589) == 0 && s.CheckBufferOnNext(27))     // <ENDPOINT-CONFIGURATION-REF>
				{
					s.iBuf += 27;
					bool bScanEnd_ENDPOINT_CONFIGURATION_REF;
					dLOG_CHANNEL_DESIGN.m_ENDPOINT_CONFIGURATION_REF = DLT_LOG_CHANNEL_DESIGNENDPOINT_CONFIGURATION_REF.FromXml (s, out bScanEnd_ENDPOINT_CONFIGURATION_REF);
					if (bScanEnd_ENDPOINT_CONFIGURATION_REF)
					{
						s.CheckFree (29);
						if (*((uint*)(s.pBuf + s.iBuf)) != 3080252 || (*((long*)(s.pBuf + s.iBuf + 2)) - 22518290199740485) != 0 || (*((long*)(s.pBuf + s.iBuf + 6)) - 23644233055928399) != 0 || (*((long*)(s.pBuf + s.iBuf + 10)) - 21955387490238509) != 0 || (*((long*)(s.pBuf + s.iBuf + 14)) - 23925677967867974) != 0 || (*((long*)(s.pBuf + s.iBuf + 18)) - 20548034081390674) != 0 || (*((long*)(s.pBuf + s.iBuf + 22)) - 23081141368913999) != 0 || (*((uint*)(s.pBuf + s.iBuf + 26)) - 4587589) != 0)														// </ENDPOINT-CONFIGURATION-REF>
							s.AbortScan ("ENDPOINT-CONFIGURATION-REF");
						s.iBuf += 28;
						if (*((ushort*)(s.pBuf + s.iBuf)) == 62)
							s.iBuf++;
						else
							s.SkipToTagEnd ();
					}
				}
				// This last pop returns the element stack to its depth on entry. Content after the
				// final tested child is left in the buffer for the caller.
				s.iElementStack--;
				s.UpdateRealPos ();
			}
			else
				s.UpdateRealPos ();
			// Any child whose tag was not matched stays null on the returned object.
			return dLOG_CHANNEL_DESIGN;
		}
	}
}
