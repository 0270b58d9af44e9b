/*
 * Reads and writes one mapping element of an XML dialect. ToXml2 writes the start tag, an optional
 * xsi:type, the inherited S, T and UUID attributes and then each non-null child element in a fixed
 * order; ToXml adds a trailing line break. FromXml wraps a string in an XmlTurboScanner and calls
 * Scan, which fills a new instance by comparing raw code units at the scanner's Offset against
 * fixed constants. Scan reads attributes in any order, then children in the same fixed order the
 * writer uses. The scanner's Offset, m_sscanNode, m_sscanStack and m_iScanDepth are shared state
 * that Scan and each nested child Scan advance in turn. Only SHORT-NAME is required, and every
 * other child stays null when absent.
 */
using XmlTurboScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPING;
using ValreRex.Xml.Helper;

using System;

namespace ValreRex.ASLL {
	/// <summary>
	/// A DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING.
	/// </summary>
	public class DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPING : ARIdentifiable {
		/// <summary>
		/// The DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING.SHORT-NAME-FRAGMENTS element.
		/// </summary>
		protected DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// The DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING.VARIATION-POINT element.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// The DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING.DATA-ELEMENT-REF element.
		/// </summary>
		protected DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGDATA_ELEMENT_REF m_DATA_ELEMENT_REF;

		/// <summary>
		/// The DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING.SECURITY-EVENT-REF element.
		/// </summary>
		protected DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSECURITY_EVENT_REF m_SECURITY_EVENT_REF;

		/// <summary>
		/// Gets/Sets the DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING.SHORT-NAME-FRAGMENTS element.
		/// </summary>
		public DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			// The four fields behind these properties are plain slots with no validation. Null
			// means the child element is absent: ToXml2 then writes nothing for it, and Scan
			// leaves it null when the element is not found at its position.
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		/// <summary>
		/// Gets/Sets the DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING.VARIATION-POINT element.
		/// </summary>
		public VARIATION_POINT VARIATION_POINT {
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// Gets/Sets the DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING.DATA-ELEMENT-REF element.
		/// </summary>
		public DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGDATA_ELEMENT_REF DATA_ELEMENT_REF {
			// Setting this to null drops DATA-ELEMENT-REF from the output; no other member is
			// changed by the setter.
			get { return m_DATA_ELEMENT_REF; }
			set { m_DATA_ELEMENT_REF = value; }
		}

		/// <summary>
		/// Gets/Sets the DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING.SECURITY-EVENT-REF element.
		/// </summary>
		public DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSECURITY_EVENT_REF SECURITY_EVENT_REF {
			get { return m_SECURITY_EVENT_REF; }
			set { m_SECURITY_EVENT_REF = value; }
		}

		/// <summary>
		/// Emits the DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING to an XmlStreamWriter.
		/// </summary>
		/// <param name="sbXml">The XmlStreamWriter to emit to.</param>
		/// <param name="sTag">The XML tag to use.</param>
		/// <param name="sType">The XML type to use.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			DevTools.Assert();
			// ToXml2 writes the whole element including its end tag. This wrapper only adds the CR
			// LF after it, so a caller that uses ToXml2 directly gets no trailing line break.
			ToXml2(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Emits the DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING to an XmlStreamWriter.
		/// </summary>
		/// <param name="sbXml">The XmlStreamWriter to emit to.</param>
		/// <param name="sTag">The XML tag to use.</param>
		/// <param name="sType">The XML type to use.</param>
		internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType) {
			// Fixed parts plus the tag length, plus eight per character of each non-null attribute
			// value. For example, a 48-character tag with all three attributes null gives
			// 5+48+5+5+8+48+12 = 131, and an S value of 3 characters adds 24, giving 155.
			int Size = (int)5 + sTag.Length + (int)5 + (m_S != null ? (int)m_S.Length * (int)8 : (int)0) + (int)5 + (m_T != null ? (int)m_T.Length * (int)8 : (int)0) + (int)8 + (m_UUID != null ? (int)m_UUID.Length * (int)8 : (int)0) + (int)48 + (int)12;
			// The estimate is passed as a minimum capacity before any Append, so it only sizes the
			// writer and never limits what is written.
			sbXml.SetMinCapacity((uint)Size);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// When sType already names this element type, the type is implied and no xsi:type is
			// written. Any other value, including null, falls to default and adds the attribute.
			switch(sType) {
				case "DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING":
					break;
				default:
					sbXml.Append(" xsi:type=\"DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING\"");
					break;
			}
			// Each attribute is written only when non-null, always in the order S, T, UUID, with
			// its value passed through AppendXmlEscaped. An empty string is non-null and still
			// produces an attribute with an empty value.
			if(m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendXmlEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendXmlEscaped(m_T);
				sbXml.Append('"');
			}
			if(m_UUID != null) {
				sbXml.Append(" UUID=\"");
				sbXml.AppendXmlEscaped(m_UUID);
				sbXml.Append('"');
			}
			// The start tag is closed with CR LF even when no child follows, so the element is
			// never written self-closing. The matching end tag comes from AppendEndTag at the end.
			sbXml.Append('>', '\r', '\n');
			// Children are written in exactly the order Scan expects to find them. Scan never
			// looks back to an earlier slot, so changing the order here without changing Scan
			// breaks reading the output back.
			if(m_SHORT_NAME != null) {
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if(m_SHORT_NAME_FRAGMENTS != null) {
				// The SHORT-NAME-FRAGMENTS and ANNOTATIONS overloads take only a tag. The other
				// children also receive a type name.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if(m_LONG_NAME != null) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if(m_DESC != null) {
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if(m_CATEGORY != null) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if(m_ADMIN_DATA != null) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if(m_INTRODUCTION != null) {
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if(m_ANNOTATIONS != null) {
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if(m_VARIATION_POINT != null) {
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if(m_DATA_ELEMENT_REF != null) {
				// The type string for each reference is the concatenated element-type name, which
				// differs from the tag passed with it.
				m_DATA_ELEMENT_REF.ToXml(sbXml, "DATA-ELEMENT-REF", "DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPINGDATA-ELEMENT-REF");
			}
			if(m_SECURITY_EVENT_REF != null) {
				m_SECURITY_EVENT_REF.ToXml(sbXml, "SECURITY-EVENT-REF", "DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPINGSECURITY-EVENT-REF");
			}
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Converts a DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING from XML.
		/// </summary>
		/// <param name="sXml">The string that contains the XML to convert.</param>
		/// <returns>The converted DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING.</returns>
		public static DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPING FromXml(string sXml) {
			DevTools.Assert();
			// The using block disposes the scanner even when Scan throws. The out flag is not
			// needed here because no outer element has to close.
			using(XmlTurboScanner xs = new XmlTurboScanner(sXml, "DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING", false)) {
				bool bScanEndTag;
				return Scan(xs, out bScanEndTag);
			}
		}

		/// <summary>
		/// Converts a DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING from XML.
		/// </summary>
		/// <param name="xs">The XmlTurboScanner to use when scanning from XML.</param>
		/// <param name="bScanEndTag">Return by reference as true if the end XML tag still needs to be scanned.</param>
		/// <returns>The converted DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING.</returns>
		internal static unsafe DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPING Scan(XmlTurboScanner xs, out bool bScanEndTag) {
			// The instance is created first so that attribute values and children are stored
			// straight into it. Each attribute has a flag so that a second occurrence can be
			// rejected.
			DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPING Result = new DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPING();
			bool bScanned_S = false;
			bool bScanned_T = false;
			bool bScanned_UUID = false;
			// Attributes may come in any order. Each pass skips whitespace, tests S, T and UUID in
			// turn, and either stores a match and restarts, or stops at the end of the start tag,
			// or hands the text to ScanUnhandledXmlAttribute.
			while(true) {
				xs.WSCRLF();
				xs.ScanWhitespace(5);
				// m_sscanNode holds the name of the attribute currently being tested and is reset
				// to null once the loop ends.
				xs.m_sscanNode = "S";
				// A single 32-bit read at Offset is compared with one constant. On a match Offset
				// moves past the matched text before the duplicate check, and
				// GetCurrentAttributeValue then reads the value from the new position.
				if(*(UInt32*)(xs._ipStart + xs.Offset) == 3997779) {
					xs.Offset += 2;
					// A repeated attribute throws DuplicateAttribute and reports the name together
					// with xs.m_saStartXmlIdx instead of overwriting the first value.
					if(bScanned_S)
						throw new XmlScanException(Error.DuplicateAttribute, "S", xs.m_saStartXmlIdx);
					Result.m_S = xs.GetCurrentAttributeValue();
					bScanned_S = true;
					continue;
				}
				xs.m_sscanNode = "T";
				if(*(UInt32*)(xs._ipStart + xs.Offset) == 3997780) {
					xs.Offset += 2;
					if(bScanned_T)
						throw new XmlScanException(Error.DuplicateAttribute, "T", xs.m_saStartXmlIdx);
					Result.m_T = xs.GetCurrentAttributeValue();
					bScanned_T = true;
					continue;
				}
				xs.m_sscanNode = "UUID";
				// The first 16-bit compare short-circuits most non-matches cheaply. The rest ORs
				// together the differences of a 64-bit read and a further 16-bit read, which is
				// zero only when every part matches. For example, differences of 1 and 0 OR to 1,
				// so there is no match.
				if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)85 && (((long*)(xs._ipStart + xs.Offset))[0] - 19140611954507861L
						| (long)((uint)((ushort*)(xs._ipStart + xs.Offset))[4] - (uint)61)) == 0) {
					xs.Offset += 5;
					if(bScanned_UUID)
						throw new XmlScanException(Error.DuplicateAttribute, "UUID", xs.m_saStartXmlIdx);
					Result.m_UUID = xs.GetCurrentAttributeValue();
					bScanned_UUID = true;
					continue;
				}
				// The loop ends only on one of these two patterns, which are tested after the
				// three attributes so that an attribute is never mistaken for the tag end.
				if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)62 || (*(ushort*)(xs._ipStart + xs.Offset) == (ushort)47 && ((ushort*)(xs._ipStart + xs.Offset))[1] == (ushort)62))
					break;
				// Progress depends on this call moving Offset. If it does not, the same tests
				// repeat at the same position.
				xs.ScanUnhandledXmlAttribute();
			}
			xs.m_sscanNode = null;
			// bScanEndTag stays true on the single-unit form. Otherwise ScanTagClose decides it,
			// and false means that there are no children and no end tag to read.
			bScanEndTag = true;
			if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)62)
				xs.Offset++;
			else
				bScanEndTag = xs.ScanTagClose();
			// When false, Result carries only the attributes and the scanner skips trailing
			// whitespace.
			if(bScanEndTag) {
				xs.WSCRLF();
				// Each child slot pushes its name onto m_sscanStack before testing and pops it
				// afterwards, whether or not the element was found, so the depth matches its entry
				// value after every slot.
				xs.m_sscanStack[++xs.m_iScanDepth] = "SHORT-NAME";
				xs.ScanWhitespace(12);
				// SHORT-NAME is the only required child: if the raw compare or ScanStartTag fails,
				// RequiredElementMissing is thrown. ScanStartTag runs only after the raw compare
				// succeeds, because of the && short-circuit.
				if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)60 && ((ushort*)(xs._ipStart + xs.Offset))[4] == (ushort)82 && (*(long*)(xs._ipStart + xs.Offset + 1) - 23081287397408851L | *(long*)(xs._ipStart + xs.Offset + 5) - 18296208496590932L | (long)(*(uint*)(xs._ipStart + xs.Offset + 9) - 4522061u)) == 0
						&& xs.ScanStartTag(11)) {
					// The start match and the closing match use different fixed lengths (11 and 12
					// here). Each length must agree with the constants it checks, or Offset lands
					// in the middle of a token.
					xs.Offset += 11;
					Result.m_SHORT_NAME = IDENTIFIER.Scan(xs, out bool bScanEnded);
					// bScanEnded is true when the child left its closing tag for this method to
					// read. When it is false, the child has already finished and nothing more is
					// consumed.
					if(bScanEnded) {
						xs.ScanWhitespace(13);
						// The closing check uses the same OR-of-differences test as the start
						// check. Any nonzero part means the wrong end tag, and ScanError is called
						// with the element name.
						if(((long)(*(uint*)(xs._ipStart + xs.Offset) - 3080252u)
							| *(long*)(xs._ipStart + xs.Offset + 2) - 23081287397408851L | *(long*)(xs._ipStart + xs.Offset + 6) - 18296208496590932L | (long)(*(uint*)(xs._ipStart + xs.Offset + 10) - 4522061u)) != 0)
							xs.ScanError("SHORT-NAME");
						xs.Offset += 12;
						// After the closing name, either a single unit is skipped or CloseStartTag
						// finishes the tag.
						if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)62)
							xs.Offset++;
						else
							xs.CloseStartTag();
					}
				}
				else
					throw new XmlScanException(Error.RequiredElementMissing, "SHORT-NAME", xs.m_saStartXmlIdx);
				// The pop happens on every path that does not throw, which keeps m_sscanStack and
				// m_iScanDepth consistent for the next slot.
				xs.m_iScanDepth--;
				xs.WSCRLF();
				xs.m_sscanStack[++xs.m_iScanDepth] = "SHORT-NAME-FRAGMENTS";
				xs.ScanWhitespace(22);
				// This slot is optional and has no else branch. Absence leaves the field null and
				// the next slot tests again from the same Offset.
				if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)60 && ((ushort*)(xs._ipStart + xs.Offset))[4] == (ushort)82 && (*(long*)(xs._ipStart + xs.Offset + 1) - 23081287397408851L | *(long*)(xs._ipStart + xs.Offset + 5) - 18296208496590932L | *(long*)(xs._ipStart + xs.Offset + 9) - 19703441647796301L | *(long*)(xs._ipStart + xs.Offset + 13) - 21673878153658450L | *(long*)(xs._ipStart + xs.Offset + 17) - 23362783849349189L) == 0
						&& xs.ScanStartTag(21)) {
					xs.Offset += 21;
					Result.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSHORT_NAME_FRAGMENTS.Scan(xs, out bool bScanEnded);
					if(bScanEnded) {
						xs.ScanWhitespace(23);
						if(((long)(*(uint*)(xs._ipStart + xs.Offset) - 3080252u)
							| *(long*)(xs._ipStart + xs.Offset + 2) - 23081287397408851L | *(long*)(xs._ipStart + xs.Offset + 6) - 18296208496590932L | *(long*)(xs._ipStart + xs.Offset + 10) - 19703441647796301L | *(long*)(xs._ipStart + xs.Offset + 14) - 21673878153658450L | *(long*)(xs._ipStart + xs.Offset + 18) - 23362783849349189L) != 0)
							xs.ScanError("SHORT-NAME-FRAGMENTS");
						xs.Offset += 22;
						if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)62)
							xs.Offset++;
						else
							xs.CloseStartTag();
					}
				}
				xs.m_iScanDepth--;
				xs.WSCRLF();
				xs.m_sscanStack[++xs.m_iScanDepth] = "LONG-NAME";
				xs.ScanWhitespace(11);
				// LONG-NAME follows the same pattern, but its name ends in a single 16-bit compare
				// instead of a 32-bit one, so the test mixes 64-bit and 16-bit reads.
				if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)60 && ((ushort*)(xs._ipStart + xs.Offset))[4] == (ushort)71 && (*(long*)(xs._ipStart + xs.Offset + 1) - 19985058359083084L | *(long*)(xs._ipStart + xs.Offset + 5) - 21673852384706605L | (long)((uint)((ushort*)(xs._ipStart + xs.Offset))[9] - (uint)69)) == 0
						&& xs.ScanStartTag(10)) {
					xs.Offset += 10;
					Result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(xs, out bool bScanEnded);
					if(bScanEnded) {
						xs.ScanWhitespace(12);
						if(((long)(*(uint*)(xs._ipStart + xs.Offset) - 3080252u)
							| *(long*)(xs._ipStart + xs.Offset + 2) - 19985058359083084L | *(long*)(xs._ipStart + xs.Offset + 6) - 21673852384706605L | (long)((uint)((ushort*)(xs._ipStart + xs.Offset))[10] - (uint)69)) != 0)
							xs.ScanError("LONG-NAME");
						xs.Offset += 11;
						if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)62)
							xs.Offset++;
						else
							xs.CloseStartTag();
					}
				}
				xs.m_iScanDepth--;
				xs.WSCRLF();
				xs.m_sscanStack[++xs.m_iScanDepth] = "DESC";
				xs.ScanWhitespace(6);
				if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)60 && ((ushort*)(xs._ipStart + xs.Offset))[4] == (ushort)67 && *(long*)(xs._ipStart + xs.Offset + 1) - 18859179926421572L == 0
						&& xs.ScanStartTag(5)) {
					xs.Offset += 5;
					Result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(xs, out bool bScanEnded);
					if(bScanEnded) {
						xs.ScanWhitespace(7);
						if(((long)(*(uint*)(xs._ipStart + xs.Offset) - 3080252u)
							| *(long*)(xs._ipStart + xs.Offset + 2) - 18859179926421572L) != 0)
							xs.ScanError("DESC");
						xs.Offset += 6;
						if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)62)
							xs.Offset++;
						else
							xs.CloseStartTag();
					}
				}
				xs.m_iScanDepth--;
				xs.WSCRLF();
				xs.m_sscanStack[++xs.m_iScanDepth] = "CATEGORY";
				xs.ScanWhitespace(10);
				// CATEGORY is matched by two 64-bit reads after the leading and indexed 16-bit
				// checks; CATEGORY_STRING.Scan then reads its content.
				if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)60 && ((ushort*)(xs._ipStart + xs.Offset))[4] == (ushort)69 && (*(long*)(xs._ipStart + xs.Offset + 1) - 19422134174548035L | *(long*)(xs._ipStart + xs.Offset + 5) - 25051625119744071L) == 0
						&& xs.ScanStartTag(9)) {
					xs.Offset += 9;
					Result.m_CATEGORY = CATEGORY_STRING.Scan(xs, out bool bScanEnded);
					if(bScanEnded) {
						xs.ScanWhitespace(11);
						if(((long)(*(uint*)(xs._ipStart + xs.Offset) - 3080252u)
							| *(long*)(xs._ipStart + xs.Offset + 2) - 19422134174548035L | *(long*)(xs._ipStart + xs.Offset + 6) - 25051625119744071L) != 0)
							xs.ScanError("CATEGORY");
						xs.Offset += 10;
						if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)62)
							xs.Offset++;
						else
							xs.CloseStartTag();
					}
				}
				xs.m_iScanDepth--;
				xs.WSCRLF();
				xs.m_sscanStack[++xs.m_iScanDepth] = "ADMIN-DATA";
				xs.ScanWhitespace(12);
				if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)60 && ((ushort*)(xs._ipStart + xs.Offset))[4] == (ushort)73 && (*(long*)(xs._ipStart + xs.Offset + 1) - 20548004016816193L | *(long*)(xs._ipStart + xs.Offset + 5) - 18296165546917966L | (long)(*(uint*)(xs._ipStart + xs.Offset + 9) - 4259924u)) == 0
						&& xs.ScanStartTag(11)) {
					xs.Offset += 11;
					Result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(xs, out bool bScanEnded);
					if(bScanEnded) {
						xs.ScanWhitespace(13);
						if(((long)(*(uint*)(xs._ipStart + xs.Offset) - 3080252u)
							| *(long*)(xs._ipStart + xs.Offset + 2) - 20548004016816193L | *(long*)(xs._ipStart + xs.Offset + 6) - 18296165546917966L | (long)(*(uint*)(xs._ipStart + xs.Offset + 10) - 4259924u)) != 0)
							xs.ScanError("ADMIN-DATA");
						xs.Offset += 12;
						if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)62)
							xs.Offset++;
						else
							xs.CloseStartTag();
					}
				}
				xs.m_iScanDepth--;
				xs.WSCRLF();
				xs.m_sscanStack[++xs.m_iScanDepth] = "INTRODUCTION";
				xs.ScanWhitespace(14);
				// INTRODUCTION content is read as a DOCUMENTATION_BLOCK. This type differs from
				// the tag name, just as the writer passes "DOCUMENTATION-BLOCK" for it.
				if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)60 && ((ushort*)(xs._ipStart + xs.Offset))[4] == (ushort)82 && (*(long*)(xs._ipStart + xs.Offset + 1) - 23081308872638537L | *(long*)(xs._ipStart + xs.Offset + 5) - 18859188516290639L | *(long*)(xs._ipStart + xs.Offset + 9) - 21955387490631764L) == 0
						&& xs.ScanStartTag(13)) {
					xs.Offset += 13;
					Result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(xs, out bool bScanEnded);
					if(bScanEnded) {
						xs.ScanWhitespace(15);
						if(((long)(*(uint*)(xs._ipStart + xs.Offset) - 3080252u)
							| *(long*)(xs._ipStart + xs.Offset + 2) - 23081308872638537L | *(long*)(xs._ipStart + xs.Offset + 6) - 18859188516290639L | *(long*)(xs._ipStart + xs.Offset + 10) - 21955387490631764L) != 0)
							xs.ScanError("INTRODUCTION");
						xs.Offset += 14;
						if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)62)
							xs.Offset++;
						else
							xs.CloseStartTag();
					}
				}
				xs.m_iScanDepth--;
				xs.WSCRLF();
				xs.m_sscanStack[++xs.m_iScanDepth] = "ANNOTATIONS";
				xs.ScanWhitespace(13);
				if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)60 && ((ushort*)(xs._ipStart + xs.Offset))[4] == (ushort)79 && (*(long*)(xs._ipStart + xs.Offset + 1) - 22236858172702785L | *(long*)(xs._ipStart + xs.Offset + 5) - 20548034081390676L | (long)(*(uint*)(xs._ipStart + xs.Offset + 9) - 5111887u) | (long)((uint)((ushort*)(xs._ipStart + xs.Offset))[11] - (uint)83)) == 0
						&& xs.ScanStartTag(12)) {
					xs.Offset += 12;
					Result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(xs, out bool bScanEnded);
					if(bScanEnded) {
						xs.ScanWhitespace(14);
						if(((long)(*(uint*)(xs._ipStart + xs.Offset) - 3080252u)
							| *(long*)(xs._ipStart + xs.Offset + 2) - 22236858172702785L | *(long*)(xs._ipStart + xs.Offset + 6) - 20548034081390676L | (long)(*(uint*)(xs._ipStart + xs.Offset + 10) - 5111887u) | (long)((uint)((ushort*)(xs._ipStart + xs.Offset))[12] - (uint)83)) != 0)
							xs.ScanError("ANNOTATIONS");
						xs.Offset += 13;
						if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)62)
							xs.Offset++;
						else
							xs.CloseStartTag();
					}
				}
				xs.m_iScanDepth--;
				xs.WSCRLF();
				xs.m_sscanStack[++xs.m_iScanDepth] = "VARIATION-POINT";
				xs.ScanWhitespace(17);
				if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)60 && ((ushort*)(xs._ipStart + xs.Offset))[4] == (ushort)73 && (*(long*)(xs._ipStart + xs.Offset + 1) - 20548025491456086L | *(long*)(xs._ipStart + xs.Offset + 5) - 22236836698259521L | *(long*)(xs._ipStart + xs.Offset + 9) - 22236866760474702L | (long)(*(uint*)(xs._ipStart + xs.Offset + 13) - 5111881u) | (long)((uint)((ushort*)(xs._ipStart + xs.Offset))[15] - (uint)84)) == 0
						&& xs.ScanStartTag(16)) {
					xs.Offset += 16;
					// VARIATION_POINT is both a property and a type in this class. Writing the
					// namespace-qualified name makes this call name the type.
					Result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(xs, out bool bScanEnded);
					if(bScanEnded) {
						xs.ScanWhitespace(18);
						if(((long)(*(uint*)(xs._ipStart + xs.Offset) - 3080252u)
							| *(long*)(xs._ipStart + xs.Offset + 2) - 20548025491456086L | *(long*)(xs._ipStart + xs.Offset + 6) - 22236836698259521L | *(long*)(xs._ipStart + xs.Offset + 10) - 22236866760474702L | (long)(*(uint*)(xs._ipStart + xs.Offset + 14) - 5111881u) | (long)((uint)((ushort*)(xs._ipStart + xs.Offset))[16] - (uint)84)) != 0)
							xs.ScanError("VARIATION-POINT");
						xs.Offset += 17;
						if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)62)
							xs.Offset++;
						else
							xs.CloseStartTag();
					}
				}
				xs.m_iScanDepth--;
				xs.WSCRLF();
				xs.m_sscanStack[++xs.m_iScanDepth] = "DATA-ELEMENT-REF";
				xs.ScanWhitespace(18);
				// DATA-ELEMENT-REF is read with a reference type belonging to this mapping, the
				// same type the property exposes.
				if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)60 && ((ushort*)(xs._ipStart + xs.Offset))[4] == (ushort)65 && (*(long*)(xs._ipStart + xs.Offset + 1) - 18296234267705412L | *(long*)(xs._ipStart + xs.Offset + 5) - 19422099815071789L | *(long*)(xs._ipStart + xs.Offset + 9) - 23644233055666253L | *(long*)(xs._ipStart + xs.Offset + 13) - 19703544727863341L) == 0
						&& xs.ScanStartTag(17)) {
					xs.Offset += 17;
					Result.m_DATA_ELEMENT_REF = DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGDATA_ELEMENT_REF.Scan(xs, out bool bScanEnded);
					if(bScanEnded) {
						xs.ScanWhitespace(19);
						if(((long)(*(uint*)(xs._ipStart + xs.Offset) - 3080252u)
							| *(long*)(xs._ipStart + xs.Offset + 2) - 18296234267705412L | *(long*)(xs._ipStart + xs.Offset + 6) - 19422099815071789L | *(long*)(xs._ipStart + xs.Offset + 10) - 23644233055666253L | *(long*)(xs._ipStart + xs.Offset + 14) - 19703544727863341L) != 0)
							xs.ScanError("DATA-ELEMENT-REF");
						xs.Offset += 18;
						if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)62)
							xs.Offset++;
						else
							xs.CloseStartTag();
					}
				}
				xs.m_iScanDepth--;
				xs.WSCRLF();
				xs.m_sscanStack[++xs.m_iScanDepth] = "SECURITY-EVENT-REF";
				xs.ScanWhitespace(20);
				// SECURITY-EVENT-REF is the last slot. Anything after it is left unread for the
				// caller, which resumes from Offset.
				if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)60 && ((ushort*)(xs._ipStart + xs.Offset))[4] == (ushort)85 && (*(long*)(xs._ipStart + xs.Offset + 1) - 23925660787736659L | *(long*)(xs._ipStart + xs.Offset + 5) - 25051633709285458L | *(long*)(xs._ipStart + xs.Offset + 9) - 19422142764744749L | *(long*)(xs._ipStart + xs.Offset + 13) - 23081141369307214L | (long)(*(uint*)(xs._ipStart + xs.Offset + 17) - 4587589u)) == 0
						&& xs.ScanStartTag(19)) {
					xs.Offset += 19;
					Result.m_SECURITY_EVENT_REF = DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSECURITY_EVENT_REF.Scan(xs, out bool bScanEnded);
					if(bScanEnded) {
						xs.ScanWhitespace(21);
						if(((long)(*(uint*)(xs._ipStart + xs.Offset) - 3080252u)
							| *(long*)(xs._ipStart + xs.Offset + 2) - 23925660787736659L | *(long*)(xs._ipStart + xs.Offset + 6) - 25051633709285458L | *(long*)(xs._ipStart + xs.Offset + 10) - 19422142764744749L | *(long*)(xs._ipStart + xs.Offset + 14) - 23081141369307214L | (long)(*(uint*)(xs._ipStart + xs.Offset + 18) - 4587589u)) != 0)
							xs.ScanError("SECURITY-EVENT-REF");
						xs.Offset += 20;
						if(*(ushort*)(xs._ipStart + xs.Offset) == (ushort)62)
							xs.Offset++;
						else
							xs.CloseStartTag();
					}
				}
				// The final pop returns m_iScanDepth to the value it had when Scan began its
				// children.
				xs.m_iScanDepth--;
				// Trailing whitespace is skipped on both branches, so the caller finds Offset at
				// the next token.
				xs.WSCRLF();
			}
			else
				xs.WSCRLF();
			// Fields whose elements were not found remain null, which ToXml2 treats as absent when
			// writing.
			return Result;
		}


		/// <summary>
		/// Initializes a new instance of the DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPING class.
		/// </summary>
		public DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPING() {
		}
	}

} // namespace ValreRex.ASLL
