/*
 * Converts the GATEWAY element between an in-memory object and XML text. ToXml and ToXmlElement
 * write the start tag with optional S, T and UUID attributes, then each non-null child in a fixed
 * order, then the end tag. FromXml reads the same shape back in one forward pass with a
 * pointer-based scanner, matching names by comparing wide integer reads against constants. The
 * scanner's position m_i, its element name stack and its m_sLast field are shared state that each
 * step advances or restores before handing off to a child's FromXml. Because reading expects the
 * children in the same sequence that writing produces, the order of the blocks in both methods has
 * to stay in step.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GATEWAY;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Represents the element "GATEWAY".
	///
	/// Documentation:
	/// This meta-class represents the ability to describe an Autosar Gateway.
	/// </summary>
	public class GATEWAY : ARIdentifiable
	{
		// The part of the name that is shared between all fragments of a variant object with short name fragments.
		protected GATEWAYSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		// Optional element of type VARIATION_POINT
		// For details, see documentation of type VARIATION_POINT
		protected VARIATION_POINT m_VARIATION_POINT;

		// Reference to an ecu.
		protected GATEWAYECU_REF m_ECU_REF;

		/// <summary>
		/// Null means the FRAME-MAPPINGS element is left out when writing, and it stays null after
		/// reading when that element is absent.
		/// </summary>
		protected GATEWAYFRAME_MAPPINGS m_FRAME_MAPPINGS;

		/// <summary>
		/// Null means the I-PDU-MAPPINGS element is left out when writing, and it stays null after
		/// reading when that element is absent.
		/// </summary>
		protected GATEWAYI_PDU_MAPPINGS m_I_PDU_MAPPINGS;

		/// <summary>
		/// Null means the SIGNAL-MAPPINGS element is left out when writing, and it stays null after
		/// reading when that element is absent.
		/// </summary>
		protected GATEWAYSIGNAL_MAPPINGS m_SIGNAL_MAPPINGS;

		/// <summary>
		/// Returns the attribute SHORT_NAME_FRAGMENTS.
		/// </summary>
		public GATEWAYSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			// The setter stores the value as given; assigning null makes ToXmlElement skip this
			// child.
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		/// <summary>
		/// Returns the attribute VARIATION_POINT.
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}

		/// <summary>
		/// Returns the attribute ECU_REF.
		/// </summary>
		public GATEWAYECU_REF ECU_REF
		{
			get
			{
				return m_ECU_REF;
			}
			set
			{
				m_ECU_REF = value;
			}
		}

		/// <summary>
		/// Returns the attribute FRAME_MAPPINGS.
		/// </summary>
		public GATEWAYFRAME_MAPPINGS FRAME_MAPPINGS
		{
			get
			{
				return m_FRAME_MAPPINGS;
			}
			set
			{
				m_FRAME_MAPPINGS = value;
			}
		}

		/// <summary>
		/// Returns the attribute I_PDU_MAPPINGS.
		/// </summary>
		public GATEWAYI_PDU_MAPPINGS I_PDU_MAPPINGS
		{
			get
			{
				return m_I_PDU_MAPPINGS;
			}
			set
			{
				m_I_PDU_MAPPINGS = value;
			}
		}

		/// <summary>
		/// Returns the attribute SIGNAL_MAPPINGS.
		/// </summary>
		public GATEWAYSIGNAL_MAPPINGS SIGNAL_MAPPINGS
		{
			get
			{
				return m_SIGNAL_MAPPINGS;
			}
			set
			{
				m_SIGNAL_MAPPINGS = value;
			}
		}

		/// <summary>
		/// Writes the whole element and then a line break after its end tag. Parents write their
		/// children through ToXml, so every nested element also ends on its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This is just a convenience override to generate a trailer.
			ToXmlElement(sbXml, sTag, sType);
			// The trailer goes after the end tag that ToXmlElement writes, not inside the element.
			sbXml.AppendCommonUnicode('\r');
			sbXml.AppendCommonUnicode('\n');
		}

		/// <summary>
		/// Writes the start tag, then the inherited identifiable children, then the gateway
		/// children, then the end tag. m_S, m_T, m_UUID, m_SHORT_NAME and the other inherited
		/// fields are not declared in this class, so they come from the base class.
		/// </summary>
		internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room for the start tag and its attributes only; each child reserves its own
			// space when it is written. Worked example: with sTag "GATEWAY" (length 7) and all
			// three attributes null, the total is 5+7+5+5+8+7+12 = 49. A 3-character m_S adds 3*8
			// = 24, giving 73.
			int MemoryAllocationInBytes =
				  5
				+ sTag.Length
				+ 5
				+ (m_S == null ? 0 : m_S.Length * 8)
				+ 5
				+ (m_T == null ? 0 : m_T.Length * 8)
				+ 8
				+ (m_UUID == null ? 0 : m_UUID.Length * 8)
				+ 7
				// Line break at the end of the element start tag +  all child elements which will provide their linebreaks
				+ 12;

			// Space is reserved once, before any of the start-tag appends that follow.
			sbXml.EnsureFreeSpace((uint)MemoryAllocationInBytes);

			sbXml.AppendCommonUnicode('<');
			sbXml.AppendCommonUnicode(sTag);
			// sType is the type name the caller expects at this position. The xsi:type attribute
			// is written only when that name differs from GATEWAY; for example, a caller passing
			// "GATEWAY" gets no type attribute.
			if(sType != "GATEWAY")
				sbXml.AppendCommonUnicode(" xsi:type=\"GATEWAY\"");

			// A null attribute is left out entirely, while an empty string is still written as an
			// empty attribute. Values go through the XML-encoding append, and the quotes around
			// them are written raw.
			if(m_S != null)
			{
				sbXml.AppendCommonUnicode(" S=\"");
				sbXml.AppendCommonUnicodeXmlEncoded(m_S);
				sbXml.AppendCommonUnicode('\"');
			}

			if(m_T != null)
			{
				sbXml.AppendCommonUnicode(" T=\"");
				sbXml.AppendCommonUnicodeXmlEncoded(m_T);
				sbXml.AppendCommonUnicode('\"');
			}

			if(m_UUID != null)
			{
				sbXml.AppendCommonUnicode(" UUID=\"");
				sbXml.AppendCommonUnicodeXmlEncoded(m_UUID);
				sbXml.AppendCommonUnicode('\"');
			}

			// The start tag always ends with a line break, so children start on a fresh line. An
			// element with no children still gets a separate end tag here; it is never written in
			// self-closing form.
			sbXml.AppendCommonUnicode('>');
			sbXml.AppendCommonUnicode('\r');
			sbXml.AppendCommonUnicode('\n');

			// The children are written in exactly the order that FromXml tries them. If this order
			// is changed, output written here will no longer be fully read back.
			if(m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

			if(m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

			if(m_LONG_NAME != null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

			if(m_DESC != null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

			if(m_CATEGORY != null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

			if(m_ADMIN_DATA != null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

			if(m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

			if(m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

			// VARIATION-POINT is the first gateway-specific child and follows the last inherited
			// one, ANNOTATIONS, in both writing and reading.
			if(m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

			// Unlike the mapping children, ECU-REF is passed an explicit type name, as are the
			// other children called with three arguments.
			if(m_ECU_REF != null)
				m_ECU_REF.ToXml(sbXml, "ECU-REF", "GATEWAYECU-REF");

			if(m_FRAME_MAPPINGS != null)
				m_FRAME_MAPPINGS.ToXml(sbXml, "FRAME-MAPPINGS");

			if(m_I_PDU_MAPPINGS != null)
				m_I_PDU_MAPPINGS.ToXml(sbXml, "I-PDU-MAPPINGS");

			if(m_SIGNAL_MAPPINGS != null)
				m_SIGNAL_MAPPINGS.ToXml(sbXml, "SIGNAL-MAPPINGS");

			// The end tag repeats sTag, so a caller that chose a different tag name gets a
			// matching close.
			sbXml.AppendCommonUnicode("</");
			sbXml.AppendCommonUnicode(sTag);
			sbXml.AppendCommonUnicode('>');
		}

		/// <summary>
		/// Parses a complete GATEWAY document held in a string and returns the populated object.
		/// </summary>
		public static GATEWAY FromXml(string sXml)
		{
			unsafe
			{
				// The using block disposes the scanner even when parsing throws an
				// XmlScanException.
				using(XmlScanner s = new XmlScanner(sXml, "GATEWAY", false))
				{
					bool bScanEndTag;
					// Whether the top-level element had a separate end tag is not needed here, so
					// the out value is discarded.
					return FromXml(s, out bScanEndTag);
				}
			}
		}

		/// <summary>
		/// Reads attributes, then children, from a scanner positioned just past the element name in
		/// its start tag, in the same way the child blocks below position themselves before calling
		/// a child's FromXml. bScanEndTag tells the caller whether it must still match this
		/// element's end tag.
		/// </summary>
		internal unsafe static GATEWAY FromXml(XmlScanner s, out bool bScanEndTag)
		{
			// Fields whose elements or attributes are absent stay null on this new object.
			GATEWAY obj = new GATEWAY();
			// Optional attribute "S"
			bool bScanned_S = false;

			// Optional attribute "T"
			bool bScanned_T = false;

			// Optional attribute "UUID"
			bool bScanned_UUID = false;

			// This loop can only be left through the break or through an exception; each
			// successful attribute read ends with continue.
			while(true)
			{
				// Skip whitespaces
				s.SkipWhites();

				// Make sure there are enough characters to read an attribute name
				s.MoveOn(5);
				// m_sLast is set to each candidate name before it is compared, so the scanner
				// holds the name currently being tested.
				s.m_sLast = "S";

				// Read attribute name "S"
				if(*(uint*)(s.m_pWork + s.m_i) == 3997779)
				{
					// Skips the matched prefix before reading the value: 2 positions for S and T,
					// 5 for UUID.
					s.m_i += 2;
					// A repeated attribute is an error, not an overwrite: the second S throws
					// Error._29_DuplicateAttribute.
					if(bScanned_S)
						throw new XmlScanException(Error._29_DuplicateAttribute, "S", s.m_sFileName);
					// ReadUnicodeString reads the attribute value and leaves m_i after it, ready
					// for the next iteration.
					obj.m_S = s.ReadUnicodeString();
					bScanned_S = true;
					continue;
				}

				s.m_sLast = "T";

				// Read attribute name "T"
				if(*(uint*)(s.m_pWork + s.m_i) == 3997780)
				{
					s.m_i += 2;
					if(bScanned_T)
						throw new XmlScanException(Error._29_DuplicateAttribute, "T", s.m_sFileName);
					obj.m_T = s.ReadUnicodeString();
					bScanned_T = true;
					continue;
				}

				s.m_sLast = "UUID";

				// Read attribute name "UUID"
				if(*(ushort*)(s.m_pWork + s.m_i) == 85 && ((*(long*)(s.m_pWork + s.m_i) - 19140611954507861L) | (uint)(*(ushort*)(s.m_pWork + s.m_i + 4) - 61)) == 0)
				{
					// The narrow first check filters out most other names before the wider
					// combined comparison runs; && short-circuits.
					s.m_i += 5;
					if(bScanned_UUID)
						throw new XmlScanException(Error._29_DuplicateAttribute, "UUID", s.m_sFileName);
					obj.m_UUID = s.ReadUnicodeString();
					bScanned_UUID = true;
					continue;
				}

				else if(*(ushort*)(s.m_pWork + s.m_i) == 62 || (*(ushort*)(s.m_pWork + s.m_i) == 47 && *(ushort*)(s.m_pWork + s.m_i + 1) == 62))
				{
					// The loop stops without consuming anything, so the code after the loop can
					// look at the same position.
					break;
				}

				// If we get here, an unknown attribute name was found 
				s.UnknownElementNameFound();
			}

			// m_sLast is cleared once the attribute names have been handled.
			s.m_sLast = null;

			// Scan closing of start tag
			bScanEndTag = true;
			// When the fast check matches, one position is consumed and the children follow.
			// Otherwise TestForClosingStartTag decides, and a false result means no children are
			// read; only whitespace is skipped.
			if(*(ushort*)(s.m_pWork + s.m_i) == 62)
				++s.m_i;
			else
				bScanEndTag = s.TestForClosingStartTag();

			// Each child block below pushes its name, tests for its start tag, delegates to the
			// child's FromXml, matches the child's end tag, and then pops.
			if(bScanEndTag)
			{
				// Parsing of required element "SHORT-NAME" of type "IDENTIFIER"
				s.SkipWhites();
				// Pushes are paired with the pop after each block, so the stack depth is back at
				// the caller's level when this method returns normally.
				s.m_iElementStack += 1;
				s.m_pElementStack[s.m_iElementStack] = "SHORT-NAME";
				
				s.MoveOn(12);
				// There are three tests. First a narrow check on one position. Then an OR of
				// differences, which is zero only when every packed read equals its constant,
				// because any nonzero difference has at least one set bit. Finally
				// TestForOpeningStartTag checks what follows the name.
				if(*(ushort*)(s.m_pWork + s.m_i) == 60 && *(ushort*)(s.m_pWork + s.m_i+2) == 72
				&& ((*(long*)(s.m_pWork + s.m_i+1) - 23081287397408851L) | (*(long*)(s.m_pWork + s.m_i+5) - 18296208496590932L) | (*(uint*)(s.m_pWork + s.m_i+9) - 4522061u)) == 0
				&& s.TestForOpeningStartTag(11))
				{
					// The offsets follow the name length: SHORT-NAME has 10 characters, so the
					// opening prefix is 11 positions and the closing prefix checked later is 12.
					// MoveOn asks for one more position than each prefix.
					s.m_i += 11;
					bool bScanned_SHORT_NAME;
					// The child parser starts right after its name, just as this method does for
					// GATEWAY.
					obj.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanned_SHORT_NAME);
					// A false result means the child had no separate end tag, so there is nothing
					// more to match for it here.
					if(bScanned_SHORT_NAME)
					{
						s.MoveOn(13);
						// Any mismatch in the end-tag prefix is reported through
						// ExpectedClosingTagOfElement with this child's name.
						if(((*(uint*)(s.m_pWork + s.m_i) - 3080252u) | (*(long*)(s.m_pWork + s.m_i+2) - 23081287397408851L) | (*(long*)(s.m_pWork + s.m_i+6) - 18296208496590932L) | (*(uint*)(s.m_pWork + s.m_i+10) - 4522061u)) != 0)
							s.ExpectedClosingTagOfElement("SHORT-NAME");
						// After the prefix, one more position must close the end tag; otherwise
						// ExpectedClosingOfCurrentStartTag is called.
						s.m_i += 12;
						if(*(ushort*)(s.m_pWork + s.m_i) == 62)
							++s.m_i;
						else
							s.ExpectedClosingOfCurrentStartTag();
					}
				}
				else
					throw new XmlScanException(Error._9_MissingOpeningTagOfRequiredElement, "SHORT-NAME", s.m_sFileName);
				// SHORT-NAME is required: if its start tag is not found, the else branch throws
				// Error._9_MissingOpeningTagOfRequiredElement before this pop runs.
				s.m_iElementStack -= 1;

				// Parsing of optional element "SHORT-NAME-FRAGMENTS" of type "GATEWAYSHORT_NAME_FRAGMENTS"
				s.SkipWhites();
				// This child is optional: if its start tag is not found, only whitespace has been
				// consumed, the field stays null, and the next block tests the same position.
				s.m_iElementStack += 1;
				s.m_pElementStack[s.m_iElementStack] = "SHORT-NAME-FRAGMENTS";
				
				s.MoveOn(22);
				// SHORT-NAME-FRAGMENTS has 20 characters, giving an opening prefix of 21 and a
				// closing advance of 22. The first two wide constants are the same as in the
				// SHORT-NAME test.
				if(*(ushort*)(s.m_pWork + s.m_i) == 60 && *(ushort*)(s.m_pWork + s.m_i+2) == 72
				&& ((*(long*)(s.m_pWork + s.m_i+1) - 23081287397408851L) | (*(long*)(s.m_pWork + s.m_i+5) - 18296208496590932L) | (*(long*)(s.m_pWork + s.m_i+9) - 19703441647796301L) | (*(long*)(s.m_pWork + s.m_i+13) - 21673878153658450L) | (*(long*)(s.m_pWork + s.m_i+17) - 23362783849349189L)) == 0
				&& s.TestForOpeningStartTag(21))
				{
					s.m_i += 21;
					bool bScanned_SHORT_NAME_FRAGMENTS;
					obj.m_SHORT_NAME_FRAGMENTS = GATEWAYSHORT_NAME_FRAGMENTS.FromXml(s, out bScanned_SHORT_NAME_FRAGMENTS);
					if(bScanned_SHORT_NAME_FRAGMENTS)
					{
						s.MoveOn(23);
						if(((*(uint*)(s.m_pWork + s.m_i) - 3080252u) | (*(long*)(s.m_pWork + s.m_i+2) - 23081287397408851L) | (*(long*)(s.m_pWork + s.m_i+6) - 18296208496590932L) | (*(long*)(s.m_pWork + s.m_i+10) - 19703441647796301L) | (*(long*)(s.m_pWork + s.m_i+14) - 21673878153658450L) | (*(long*)(s.m_pWork + s.m_i+18) - 23362783849349189L)) != 0)
							s.ExpectedClosingTagOfElement("SHORT-NAME-FRAGMENTS");
						s.m_i += 22;
						if(*(ushort*)(s.m_pWork + s.m_i) == 62)
							++s.m_i;
						else
							s.ExpectedClosingOfCurrentStartTag();
					}
				}
				// The pop runs whether or not the optional child was found.
				s.m_iElementStack -= 1;

				// Parsing of optional element "LONG-NAME" of type "MULTILANGUAGE_LONG_NAME"
				s.SkipWhites();
				s.m_iElementStack += 1;
				s.m_pElementStack[s.m_iElementStack] = "LONG-NAME";
				
				s.MoveOn(11);
				if(*(ushort*)(s.m_pWork + s.m_i) == 60 && *(ushort*)(s.m_pWork + s.m_i+2) == 79
				&& ((*(long*)(s.m_pWork + s.m_i+1) - 19985058359083084L) | (*(long*)(s.m_pWork + s.m_i+5) - 21673852384706605L) | (*(ushort*)(s.m_pWork + s.m_i+9) - 69u)) == 0
				&& s.TestForOpeningStartTag(10))
				{
					s.m_i += 10;
					bool bScanned_LONG_NAME;
					obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanned_LONG_NAME);
					if(bScanned_LONG_NAME)
					{
						s.MoveOn(12);
						if(((*(uint*)(s.m_pWork + s.m_i) - 3080252u) | (*(long*)(s.m_pWork + s.m_i+2) - 19985058359083084L) | (*(long*)(s.m_pWork + s.m_i+6) - 21673852384706605L) | (*(ushort*)(s.m_pWork + s.m_i+10) - 69u)) != 0)
							s.ExpectedClosingTagOfElement("LONG-NAME");
						s.m_i += 11;
						if(*(ushort*)(s.m_pWork + s.m_i) == 62)
							++s.m_i;
						else
							s.ExpectedClosingOfCurrentStartTag();
					}
				}
				s.m_iElementStack -= 1;

				// Parsing of optional element "DESC" of type "MULTI_LANGUAGE_OVERVIEW_PARAGRAPH"
				s.SkipWhites();
				s.m_iElementStack += 1;
				s.m_pElementStack[s.m_iElementStack] = "DESC";
				
				s.MoveOn(6);
				if(*(ushort*)(s.m_pWork + s.m_i) == 60 && *(ushort*)(s.m_pWork + s.m_i+2) == 69
				&& ((*(long*)(s.m_pWork + s.m_i+1) - 18859179926421572L)) == 0
				&& s.TestForOpeningStartTag(5))
				{
					s.m_i += 5;
					bool bScanned_DESC;
					obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanned_DESC);
					if(bScanned_DESC)
					{
						s.MoveOn(7);
						if(((*(uint*)(s.m_pWork + s.m_i) - 3080252u) | (*(long*)(s.m_pWork + s.m_i+2) - 18859179926421572L)) != 0)
							s.ExpectedClosingTagOfElement("DESC");
						s.m_i += 6;
						if(*(ushort*)(s.m_pWork + s.m_i) == 62)
							++s.m_i;
						else
							s.ExpectedClosingOfCurrentStartTag();
					}
				}
				s.m_iElementStack -= 1;

				// Parsing of optional element "CATEGORY" of type "CATEGORY_STRING"
				s.SkipWhites();
				s.m_iElementStack += 1;
				s.m_pElementStack[s.m_iElementStack] = "CATEGORY";
				
				s.MoveOn(10);
				if(*(ushort*)(s.m_pWork + s.m_i) == 60 && *(ushort*)(s.m_pWork + s.m_i+2) == 65
				&& ((*(long*)(s.m_pWork + s.m_i+1) - 19422134174548035L) | (*(long*)(s.m_pWork + s.m_i+5) - 25051625119744071L)) == 0
				&& s.TestForOpeningStartTag(9))
				{
					s.m_i += 9;
					bool bScanned_CATEGORY;
					obj.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanned_CATEGORY);
					if(bScanned_CATEGORY)
					{
						s.MoveOn(11);
						if(((*(uint*)(s.m_pWork + s.m_i) - 3080252u) | (*(long*)(s.m_pWork + s.m_i+2) - 19422134174548035L) | (*(long*)(s.m_pWork + s.m_i+6) - 25051625119744071L)) != 0)
							s.ExpectedClosingTagOfElement("CATEGORY");
						s.m_i += 10;
						if(*(ushort*)(s.m_pWork + s.m_i) == 62)
							++s.m_i;
						else
							s.ExpectedClosingOfCurrentStartTag();
					}
				}
				s.m_iElementStack -= 1;

				// Parsing of optional element "ADMIN-DATA" of type "ADMIN_DATA"
				s.SkipWhites();
				s.m_iElementStack += 1;
				s.m_pElementStack[s.m_iElementStack] = "ADMIN-DATA";
				
				s.MoveOn(12);
				if(*(ushort*)(s.m_pWork + s.m_i) == 60 && *(ushort*)(s.m_pWork + s.m_i+2) == 68
				&& ((*(long*)(s.m_pWork + s.m_i+1) - 20548004016816193L) | (*(long*)(s.m_pWork + s.m_i+5) - 18296165546917966L) | (*(uint*)(s.m_pWork + s.m_i+9) - 4259924u)) == 0
				&& s.TestForOpeningStartTag(11))
				{
					s.m_i += 11;
					bool bScanned_ADMIN_DATA;
					obj.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bScanned_ADMIN_DATA);
					if(bScanned_ADMIN_DATA)
					{
						s.MoveOn(13);
						if(((*(uint*)(s.m_pWork + s.m_i) - 3080252u) | (*(long*)(s.m_pWork + s.m_i+2) - 20548004016816193L) | (*(long*)(s.m_pWork + s.m_i+6) - 18296165546917966L) | (*(uint*)(s.m_pWork + s.m_i+10) - 4259924u)) != 0)
							s.ExpectedClosingTagOfElement("ADMIN-DATA");
						s.m_i += 12;
						if(*(ushort*)(s.m_pWork + s.m_i) == 62)
							++s.m_i;
						else
							s.ExpectedClosingOfCurrentStartTag();
					}
				}
				s.m_iElementStack -= 1;

				// Parsing of optional element "INTRODUCTION" of type "DOCUMENTATION_BLOCK"
				s.SkipWhites();
				s.m_iElementStack += 1;
				s.m_pElementStack[s.m_iElementStack] = "INTRODUCTION";
				
				s.MoveOn(14);
				if(*(ushort*)(s.m_pWork + s.m_i) == 60 && *(ushort*)(s.m_pWork + s.m_i+2) == 78
				&& ((*(long*)(s.m_pWork + s.m_i+1) - 23081308872638537L) | (*(long*)(s.m_pWork + s.m_i+5) - 18859188516290639L) | (*(long*)(s.m_pWork + s.m_i+9) - 21955387490631764L)) == 0
				&& s.TestForOpeningStartTag(13))
				{
					s.m_i += 13;
					bool bScanned_INTRODUCTION;
					obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanned_INTRODUCTION);
					if(bScanned_INTRODUCTION)
					{
						s.MoveOn(15);
						if(((*(uint*)(s.m_pWork + s.m_i) - 3080252u) | (*(long*)(s.m_pWork + s.m_i+2) - 23081308872638537L) | (*(long*)(s.m_pWork + s.m_i+6) - 18859188516290639L) | (*(long*)(s.m_pWork + s.m_i+10) - 21955387490631764L)) != 0)
							s.ExpectedClosingTagOfElement("INTRODUCTION");
						s.m_i += 14;
						if(*(ushort*)(s.m_pWork + s.m_i) == 62)
							++s.m_i;
						else
							s.ExpectedClosingOfCurrentStartTag();
					}
				}
				s.m_iElementStack -= 1;

				// Parsing of optional element "ANNOTATIONS" of type "ANNOTATIONS"
				s.SkipWhites();
				s.m_iElementStack += 1;
				s.m_pElementStack[s.m_iElementStack] = "ANNOTATIONS";
				
				s.MoveOn(13);
				if(*(ushort*)(s.m_pWork + s.m_i) == 60 && *(ushort*)(s.m_pWork + s.m_i+2) == 78
				&& ((*(long*)(s.m_pWork + s.m_i+1) - 22236858172702785L) | (*(long*)(s.m_pWork + s.m_i+5) - 20548034081390676L) | (*(uint*)(s.m_pWork + s.m_i+9) - 5111887u) | (*(ushort*)(s.m_pWork + s.m_i+11) - 83u)) == 0
				&& s.TestForOpeningStartTag(12))
				{
					s.m_i += 12;
					bool bScanned_ANNOTATIONS;
					obj.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bScanned_ANNOTATIONS);
					if(bScanned_ANNOTATIONS)
					{
						s.MoveOn(14);
						if(((*(uint*)(s.m_pWork + s.m_i) - 3080252u) | (*(long*)(s.m_pWork + s.m_i+2) - 22236858172702785L) | (*(long*)(s.m_pWork + s.m_i+6) - 20548034081390676L) | (*(uint*)(s.m_pWork + s.m_i+10) - 5111887u) | (*(ushort*)(s.m_pWork + s.m_i+12) - 83u)) != 0)
							s.ExpectedClosingTagOfElement("ANNOTATIONS");
						s.m_i += 13;
						if(*(ushort*)(s.m_pWork + s.m_i) == 62)
							++s.m_i;
						else
							s.ExpectedClosingOfCurrentStartTag();
					}
				}
				s.m_iElementStack -= 1;

				// Parsing of optional element "VARIATION-POINT" of type "VARIATION_POINT"
				s.SkipWhites();
				s.m_iElementStack += 1;
				s.m_pElementStack[s.m_iElementStack] = "VARIATION-POINT";
				
				s.MoveOn(17);
				if(*(ushort*)(s.m_pWork + s.m_i) == 60 && *(ushort*)(s.m_pWork + s.m_i+2) == 65
				&& ((*(long*)(s.m_pWork + s.m_i+1) - 20548025491456086L) | (*(long*)(s.m_pWork + s.m_i+5) - 22236836698259521L) | (*(long*)(s.m_pWork + s.m_i+9) - 22236866760474702L) | (*(uint*)(s.m_pWork + s.m_i+13) - 5111881u) | (*(ushort*)(s.m_pWork + s.m_i+15) - 84u)) == 0
				&& s.TestForOpeningStartTag(16))
				{
					s.m_i += 16;
					bool bScanned_VARIATION_POINT;
					obj.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bScanned_VARIATION_POINT);
					if(bScanned_VARIATION_POINT)
					{
						s.MoveOn(18);
						if(((*(uint*)(s.m_pWork + s.m_i) - 3080252u) | (*(long*)(s.m_pWork + s.m_i+2) - 20548025491456086L) | (*(long*)(s.m_pWork + s.m_i+6) - 22236836698259521L) | (*(long*)(s.m_pWork + s.m_i+10) - 22236866760474702L) | (*(uint*)(s.m_pWork + s.m_i+14) - 5111881u) | (*(ushort*)(s.m_pWork + s.m_i+16) - 84u)) != 0)
							s.ExpectedClosingTagOfElement("VARIATION-POINT");
						s.m_i += 17;
						if(*(ushort*)(s.m_pWork + s.m_i) == 62)
							++s.m_i;
						else
							s.ExpectedClosingOfCurrentStartTag();
					}
				}
				s.m_iElementStack -= 1;

				// Parsing of optional element "ECU-REF" of type "GATEWAYECU_REF"
				s.SkipWhites();
				s.m_iElementStack += 1;
				s.m_pElementStack[s.m_iElementStack] = "ECU-REF";
				
				s.MoveOn(9);
				// ECU-REF has 7 characters, so the offsets are 8 for the opening prefix and 9 for
				// the closing advance, with MoveOn asking for 9 and 10.
				if(*(ushort*)(s.m_pWork + s.m_i) == 60 && *(ushort*)(s.m_pWork + s.m_i+2) == 67
				&& ((*(long*)(s.m_pWork + s.m_i+1) - 12666739028590661L) | (*(uint*)(s.m_pWork + s.m_i+5) - 4522066u) | (*(ushort*)(s.m_pWork + s.m_i+7) - 70u)) == 0
				&& s.TestForOpeningStartTag(8))
				{
					s.m_i += 8;
					bool bScanned_ECU_REF;
					obj.m_ECU_REF = GATEWAYECU_REF.FromXml(s, out bScanned_ECU_REF);
					if(bScanned_ECU_REF)
					{
						s.MoveOn(10);
						if(((*(uint*)(s.m_pWork + s.m_i) - 3080252u) | (*(long*)(s.m_pWork + s.m_i+2) - 12666739028590661L) | (*(uint*)(s.m_pWork + s.m_i+6) - 4522066u) | (*(ushort*)(s.m_pWork + s.m_i+8) - 70u)) != 0)
							s.ExpectedClosingTagOfElement("ECU-REF");
						s.m_i += 9;
						if(*(ushort*)(s.m_pWork + s.m_i) == 62)
							++s.m_i;
						else
							s.ExpectedClosingOfCurrentStartTag();
					}
				}
				s.m_iElementStack -= 1;

				// Parsing of optional element "FRAME-MAPPINGS" of type "GATEWAYFRAME_MAPPINGS"
				s.SkipWhites();
				s.m_iElementStack += 1;
				s.m_pElementStack[s.m_iElementStack] = "FRAME-MAPPINGS";
				
				s.MoveOn(16);
				if(*(ushort*)(s.m_pWork + s.m_i) == 60 && *(ushort*)(s.m_pWork + s.m_i+2) == 82
				&& ((*(long*)(s.m_pWork + s.m_i+1) - 21673852384968774L) | (*(long*)(s.m_pWork + s.m_i+5) - 18296204201623621L) | (*(long*)(s.m_pWork + s.m_i+9) - 21955361721286736L) | (*(uint*)(s.m_pWork + s.m_i+13) - 5439559u)) == 0
				&& s.TestForOpeningStartTag(15))
				{
					s.m_i += 15;
					bool bScanned_FRAME_MAPPINGS;
					obj.m_FRAME_MAPPINGS = GATEWAYFRAME_MAPPINGS.FromXml(s, out bScanned_FRAME_MAPPINGS);
					if(bScanned_FRAME_MAPPINGS)
					{
						s.MoveOn(17);
						if(((*(uint*)(s.m_pWork + s.m_i) - 3080252u) | (*(long*)(s.m_pWork + s.m_i+2) - 21673852384968774L) | (*(long*)(s.m_pWork + s.m_i+6) - 18296204201623621L) | (*(long*)(s.m_pWork + s.m_i+10) - 21955361721286736L) | (*(uint*)(s.m_pWork + s.m_i+14) - 5439559u)) != 0)
							s.ExpectedClosingTagOfElement("FRAME-MAPPINGS");
						s.m_i += 16;
						if(*(ushort*)(s.m_pWork + s.m_i) == 62)
							++s.m_i;
						else
							s.ExpectedClosingOfCurrentStartTag();
					}
				}
				s.m_iElementStack -= 1;

				// Parsing of optional element "I-PDU-MAPPINGS" of type "GATEWAYI_PDU_MAPPINGS"
				s.SkipWhites();
				s.m_iElementStack += 1;
				s.m_pElementStack[s.m_iElementStack] = "I-PDU-MAPPINGS";
				
				s.MoveOn(16);
				// I-PDU-MAPPINGS and FRAME-MAPPINGS both have 14 characters and share their last
				// wide constants, so their offsets (15, 16, 17) and tail comparisons are the same.
				if(*(ushort*)(s.m_pWork + s.m_i) == 60 && *(ushort*)(s.m_pWork + s.m_i+2) == 45
				&& ((*(long*)(s.m_pWork + s.m_i+1) - 19140642016657481L) | (*(long*)(s.m_pWork + s.m_i+5) - 18296204201623637L) | (*(long*)(s.m_pWork + s.m_i+9) - 21955361721286736L) | (*(uint*)(s.m_pWork + s.m_i+13) - 5439559u)) == 0
				&& s.TestForOpeningStartTag(15))
				{
					s.m_i += 15;
					bool bScanned_I_PDU_MAPPINGS;
					obj.m_I_PDU_MAPPINGS = GATEWAYI_PDU_MAPPINGS.FromXml(s, out bScanned_I_PDU_MAPPINGS);
					if(bScanned_I_PDU_MAPPINGS)
					{
						s.MoveOn(17);
						if(((*(uint*)(s.m_pWork + s.m_i) - 3080252u) | (*(long*)(s.m_pWork + s.m_i+2) - 19140642016657481L) | (*(long*)(s.m_pWork + s.m_i+6) - 18296204201623637L) | (*(long*)(s.m_pWork + s.m_i+10) - 21955361721286736L) | (*(uint*)(s.m_pWork + s.m_i+14) - 5439559u)) != 0)
							s.ExpectedClosingTagOfElement("I-PDU-MAPPINGS");
						s.m_i += 16;
						if(*(ushort*)(s.m_pWork + s.m_i) == 62)
							++s.m_i;
						else
							s.ExpectedClosingOfCurrentStartTag();
					}
				}
				s.m_iElementStack -= 1;

				// Parsing of optional element "SIGNAL-MAPPINGS" of type "GATEWAYSIGNAL_MAPPINGS"
				s.SkipWhites();
				s.m_iElementStack += 1;
				s.m_pElementStack[s.m_iElementStack] = "SIGNAL-MAPPINGS";
				
				s.MoveOn(17);
				// SIGNAL-MAPPINGS is the last child tried. Any element after it, or any element
				// out of the order above, is not consumed by this method.
				if(*(ushort*)(s.m_pWork + s.m_i) == 60 && *(ushort*)(s.m_pWork + s.m_i+2) == 73
				&& ((*(long*)(s.m_pWork + s.m_i+1) - 21955353130893395L) | (*(long*)(s.m_pWork + s.m_i+5) - 21673766485229633L) | (*(long*)(s.m_pWork + s.m_i+9) - 20548016902504513L) | (*(uint*)(s.m_pWork + s.m_i+13) - 4653134u) | (*(ushort*)(s.m_pWork + s.m_i+15) - 83u)) == 0
				&& s.TestForOpeningStartTag(16))
				{
					s.m_i += 16;
					bool bScanned_SIGNAL_MAPPINGS;
					obj.m_SIGNAL_MAPPINGS = GATEWAYSIGNAL_MAPPINGS.FromXml(s, out bScanned_SIGNAL_MAPPINGS);
					if(bScanned_SIGNAL_MAPPINGS)
					{
						s.MoveOn(18);
						if(((*(uint*)(s.m_pWork + s.m_i) - 3080252u) | (*(long*)(s.m_pWork + s.m_i+2) - 21955353130893395L) | (*(long*)(s.m_pWork + s.m_i+6) - 21673766485229633L) | (*(long*)(s.m_pWork + s.m_i+10) - 20548016902504513L) | (*(uint*)(s.m_pWork + s.m_i+14) - 4653134u) | (*(ushort*)(s.m_pWork + s.m_i+16) - 83u)) != 0)
							s.ExpectedClosingTagOfElement("SIGNAL-MAPPINGS");
						s.m_i += 17;
						if(*(ushort*)(s.m_pWork + s.m_i) == 62)
							++s.m_i;
						else
							s.ExpectedClosingOfCurrentStartTag();
					}
				}
				// After the last child, whitespace is skipped so that the caller, when bScanEndTag
				// is true, finds GATEWAY's own end tag at m_i.
				s.m_iElementStack -= 1;

				// Skip whitespaces
				s.SkipWhites();
			}
			else
				s.SkipWhites();

			// The object is returned with every child that was matched; children that were absent
			// remain null.
			return obj;
		}
	}
}
