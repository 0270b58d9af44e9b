/*
 * Converts one element type between objects and XML text. WriteElement writes the start tag with
 * optional S, T and UUID attributes, then each non-null child in a fixed order. FromXmlScan reads
 * the same shape back from a shared XmlScan cursor. It matches attribute and tag names by
 * comparing raw UTF-16 buffer memory against packed integer constants rather than building
 * strings. The reader tries each child once, in sequence, so both directions must keep the same
 * child order. FromXml wraps FromXmlScan for a standalone string, while nested parsing calls
 * FromXmlScan directly and acts on its end-tag flag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPING;
using System;
using ValreRex.Xml.Helper;
/**********************************************
 * W A R N I N G                              *
 * ---------------                            *
 * THIS IS A GENERATED FILE.                  *
 *                                            *
 * CHANGES TO IT WILL BE OVERWRITTEN          *
 **********************************************/

namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds a variation point, a port prototype instance reference, a process reference and a file
	/// storage reference to the inherited members. The S, T, UUID, SHORT_NAME, LONG_NAME, DESC,
	/// CATEGORY, ADMIN_DATA, INTRODUCTION and ANNOTATIONS fields used below are not declared in
	/// this class.
	/// </summary>
	public class PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPING : ValreRex.ASLL.ARIdentifiable
	{
		/// <summary>
		/// Each child field stays null until it is set or parsed. WriteElement skips null fields,
		/// so null means the element is left out of the output.
		/// </summary>
		protected ValreRex.ASLL.PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected ValreRex.ASLL.VARIATION_POINT m_VARIATION_POINT;
		protected ValreRex.ASLL.PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF m_PORT_PROTOTYPE_IREF;
		protected ValreRex.ASLL.PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGPROCESS_REF m_PROCESS_REF;
		protected ValreRex.ASLL.PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGFILE_STORAGE_REF m_FILE_STORAGE_REF;
		/// <summary>
		/// These accessors do no validation; assigning null removes the child from the next
		/// WriteElement output.
		/// </summary>
		public ValreRex.ASLL.PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return(this.m_SHORT_NAME_FRAGMENTS);
			}
			set
			{
				 this.m_SHORT_NAME_FRAGMENTS = value;
			}
		}
		public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return(this.m_VARIATION_POINT);
			}
			set
			{
				 this.m_VARIATION_POINT = value;
			}
		}
		public ValreRex.ASLL.PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF PORT_PROTOTYPE_IREF
		{
			get
			{
				return(this.m_PORT_PROTOTYPE_IREF);
			}
			set
			{
				 this.m_PORT_PROTOTYPE_IREF = value;
			}
		}
		public ValreRex.ASLL.PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGPROCESS_REF PROCESS_REF
		{
			get
			{
				return(this.m_PROCESS_REF);
			}
			set
			{
				 this.m_PROCESS_REF = value;
			}
		}
		public ValreRex.ASLL.PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGFILE_STORAGE_REF FILE_STORAGE_REF
		{
			get
			{
				return(this.m_FILE_STORAGE_REF);
			}
			set
			{
				 this.m_FILE_STORAGE_REF = value;
			}
		}
		/// <summary>
		/// Adds a line break after the element, which WriteElement itself does not write.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Guard.Check();
			WriteElement(sbXml,sTag,sType);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// sTag is the element name to emit and sType is the type name the parent expects, so the
		/// same object can be written under different tag names.
		/// </summary>
		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Attribute values count eight units per character, leaving room for escaped output.
			// For example, a 10-unit tag with S and T null and a 36-unit UUID gives
			// 5+10+5+0+5+0+8+288+50+12 = 383.
			int cnMaxString = 5 + sTag.Length + 5 + (null==m_S ? 0 : m_S.Length*8) + 5 + (null==m_T ? 0 : m_T.Length*8) + 8 + (null==m_UUID ? 0 : m_UUID.Length*8) + 50 + 12;
			// This reservation covers only the start tag and its attributes; each child's ToXml
			// call writes its own output afterwards.
			sbXml.Reserve((uint)cnMaxString);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// When the parent expects a different type name, an xsi:type attribute records the
			// actual type of this element.
			if (sType != "PERSISTENCY-PORT-PROTOTYPE-TO-FILE-STORAGE-MAPPING")
			{
				sbXml.Append(" xsi:type=\"PERSISTENCY-PORT-PROTOTYPE-TO-FILE-STORAGE-MAPPING\"");
			}
			// Attribute values go through AppendEscaped while fixed markup uses Append. A null
			// attribute is omitted entirely, but an empty string still writes an empty attribute.
			if (null != m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (null != m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (null != m_UUID)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children follow in exactly the order FromXmlScan probes for them. If these blocks
			// were reordered, a child would arrive after its probe had already passed, and that
			// block would not pick it up.
			if (null != m_SHORT_NAME)
			{
				m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
			}
			// This call and the ANNOTATIONS call pass only a tag name, with no type name, unlike
			// the other children.
			if (null != m_SHORT_NAME_FRAGMENTS)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
			}
			if (null != m_LONG_NAME)
			{
				m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
			}
			if (null != m_DESC)
			{
				m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (null != m_CATEGORY)
			{
				m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
			}
			if (null != m_ADMIN_DATA)
			{
				m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
			}
			if (null != m_INTRODUCTION)
			{
				m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
			}
			if (null != m_ANNOTATIONS)
			{
				m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
			}
			if (null != m_VARIATION_POINT)
			{
				m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
			}
			if (null != m_PORT_PROTOTYPE_IREF)
			{
				m_PORT_PROTOTYPE_IREF.ToXml(sbXml,"PORT-PROTOTYPE-IREF","PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF");
			}
			if (null != m_PROCESS_REF)
			{
				m_PROCESS_REF.ToXml(sbXml,"PROCESS-REF","PERSISTENCY-PORT-PROTOTYPE-TO-FILE-STORAGE-MAPPINGPROCESS-REF");
			}
			if (null != m_FILE_STORAGE_REF)
			{
				m_FILE_STORAGE_REF.ToXml(sbXml,"FILE-STORAGE-REF","PERSISTENCY-PORT-PROTOTYPE-TO-FILE-STORAGE-MAPPINGFILE-STORAGE-REF");
			}
			// Closes with the same sTag that opened the element, so the start and end tags always
			// agree.
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Parses a complete string whose element name is given to the scanner. The using block
		/// disposes the scanner whether parsing returns or throws. The end-tag flag is ignored
		/// because no parent is left to consume an end tag.
		/// </summary>
		public static PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPING FromXml (string sXml)
		{
			Guard.Check();
			using (XmlScan s = new XmlScan(sXml, "PERSISTENCY-PORT-PROTOTYPE-TO-FILE-STORAGE-MAPPING", false))
			{
				bool bScanEndTagIgnored;
				return FromXmlScan(s,out bScanEndTagIgnored);
			}
		}
		/// <summary>
		/// Expects the cursor just past the tag name of this element's start tag, with attributes
		/// next. It returns the filled object. bScanEndTag is set true when the element has
		/// content, in which case the caller must check this element's end tag, as the child blocks
		/// below do for their own children.
		/// </summary>
		internal static unsafe PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPING FromXmlScan (XmlScan s, out bool bScanEndTag)
		{
			// Every field whose attribute or child element is missing stays null.
			PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPING result = new PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPING();
			// These flags make a repeated S, T or UUID attribute throw REDUNDANT_TAG instead of
			// silently overwriting the first value.
			bool bScanStartTag_S = false;
			bool bScanStartTag_T = false;
			bool bScanStartTag_UUID = false;
			// Each pass consumes one attribute or stops at the start tag's closing sequence, so
			// attributes may appear in any order.
			for (;;)
			{
				s.SkipWhiteSpace();
				// Reserve(5) matches the widest test in this loop: the UUID test reads five UTF-16
				// units, from Position through Position+4.
				s.Reserve(5);
				// CurrentAttribute is updated before each test so the scanner holds the attribute
				// name being tried; it is cleared once the loop ends.
				s.CurrentAttribute = "S";
				// Position<<1 turns a UTF-16 unit index into a byte offset, so this uint read
				// compares two units at once.
				if (3997779u == *(uint*)(((byte*)s.Buffer) + ((((uint)(s.Position))<<1))))
				{
					// Moves past the two matched units before the value is read.
					s.Position += 2;
					if (bScanStartTag_S)
					{
						throw new XmlScanException(ValreRex.Xml.Helper.Error.REDUNDANT_TAG, "S", s.Location);
					}
					// ReadAttributeValue starts from the advanced position.
					result.m_S = s.ReadAttributeValue();
					bScanStartTag_S = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (3997780u == *(uint*)(((byte*)s.Buffer) + ((((uint)(s.Position))<<1))))
				{
					s.Position += 2;
					if (bScanStartTag_T)
					{
						throw new XmlScanException(ValreRex.Xml.Helper.Error.REDUNDANT_TAG, "T", s.Location);
					}
					result.m_T = s.ReadAttributeValue();
					bScanStartTag_T = true;
					continue;
				}
				s.CurrentAttribute = "UUID";
				// Checks one unit, then four units as a long starting at the same position, then
				// the unit at Position+4. Together these cover five units, which is why the
				// position moves by 5.
				if (85 == *((ushort*)s.Buffer + (s.Position)) && 0 == *(long*)(((byte*)s.Buffer) + ((((uint)(s.Position))<<1))) - 19140611954507861L && 61 == *((ushort*)s.Buffer + (s.Position + 4)))
				{
					s.Position += 5;
					if (bScanStartTag_UUID)
					{
						throw new XmlScanException(ValreRex.Xml.Helper.Error.REDUNDANT_TAG, "UUID", s.Location);
					}
					result.m_UUID = s.ReadAttributeValue();
					bScanStartTag_UUID = true;
					continue;
				}
				// Either closing sequence ends the loop without being consumed; the code after the
				// loop decides which form was found.
				if (62 == *((ushort*)s.Buffer + (s.Position)))
					break;
				if (47 == *((ushort*)s.Buffer + (s.Position)) && 62 == *((ushort*)s.Buffer + (s.Position + 1)))
					break;
				// Any other attribute is skipped rather than rejected, so unknown attributes do
				// not stop parsing.
				s.SkipAttribute();
			}

			s.CurrentAttribute = null;
			// bScanEndTag starts true because the single-unit close means content follows.
			// Otherwise ScanStartTagClose handles the longer form, and its result decides whether
			// any child block runs.
			bScanEndTag = true;
			if (62 == *((ushort*)s.Buffer + (s.Position)))
				s.Position++;
			else bScanEndTag = s.ScanStartTagClose();
			// Every block below runs only when the element has content and probes for one child at
			// the cursor, in fixed order. SHORT-NAME is the only required child; every other block
			// does nothing when its tag is absent.
			if (bScanEndTag)
			{
				s.SkipWhiteSpace();
				// TagDepth and TagStack are raised before the probe and lowered after it, whether
				// or not the child matched, so nested parsers see this child's name on the stack.
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "SHORT-NAME";
				// Reserve(12) covers the opening unit, the ten units of SHORT-NAME, and the unit
				// that IsTagNameEnd(11u) inspects.
				s.Reserve(12);
				// The unit at Position+1 is tested on its own first and then again inside the long
				// read at offset 1. IsTagNameEnd is asked about the unit just after the name.
				if (
					60 == *((ushort*)s.Buffer + (s.Position)) &&
					83 == *((ushort*)s.Buffer + (s.Position + 1)) &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 1)<<1)) - 23081287397408851L &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 5)<<1)) - 18296208496590932L &&
					4522061 == *(uint*) (((byte*)s.Buffer) + ((uint)((s.Position) + 9)<<1))
					&& s.IsTagNameEnd(11u))
				{

					// Skips the opening unit and the ten name units, leaving the cursor where a
					// child's FromXmlScan expects attributes.
					s.Position += 11;

					bool bScanEndTagSignal;
					result.m_SHORT_NAME = IDENTIFIER.FromXmlScan(s,out bScanEndTagSignal);
					// A true signal means the child had content, so its end tag is verified here;
					// a false signal means nothing more is read for this child.
					if (bScanEndTagSignal)
					{
						// The end tag's prefix is one unit longer, so every name comparison shifts
						// by one. The same long constants are read at offsets 2 and 6 instead of 1
						// and 5, and Reserve grows to 13.
						s.Reserve(13);

						if (
							3080252u != *(uint*) (((byte*)s.Buffer) + ((((uint)(s.Position))<<1))) ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 2)<<1)) - 23081287397408851L ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 6)<<1)) - 18296208496590932L ||
							4522061 != *(uint*) (((byte*)s.Buffer) + ((uint)((s.Position) + 10)<<1))
						) s.ThrowExpectedEndTag("SHORT-NAME");
						// Skips the 12 units just compared. Then either the single closing unit is
						// consumed directly or ScanEndTagClose handles the rest.
						s.Position += 12;
						if (62 == *((ushort*)s.Buffer + (s.Position)))
							s.Position++;
						else s.ScanEndTagClose();
					}
				}
				else
					throw new XmlScanException(ValreRex.Xml.Helper.Error.EXPECTED_TAG, "SHORT-NAME", s.Location);
				s.TagDepth--;
			}
			// SHORT-NAME-FRAGMENTS has no else branch: if its tag is absent, the cursor stays
			// after the skipped whitespace for the next probe.
			if (bScanEndTag)
			{
				s.SkipWhiteSpace();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "SHORT-NAME-FRAGMENTS";
				// Reserve(22) covers the opening unit, the 20 name units and the unit
				// IsTagNameEnd(21u) looks at; the five longs at offsets 1 to 17 span units 1
				// through 20.
				s.Reserve(22);
				if (
					60 == *((ushort*)s.Buffer + (s.Position)) &&
					83 == *((ushort*)s.Buffer + (s.Position + 1)) &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 1)<<1)) - 23081287397408851L &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 5)<<1)) - 18296208496590932L &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 9)<<1)) - 19703441647796301L &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 13)<<1)) - 21673878153658450L &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 17)<<1)) - 23362783849349189L
					&& s.IsTagNameEnd(21u))
				{

					s.Position += 21;
					bool bScanEndTagSignal;
					result.m_SHORT_NAME_FRAGMENTS = PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS.FromXmlScan(s,out bScanEndTagSignal);
					if (bScanEndTagSignal)
					{
						// Reserve(23) matches the end-tag check: it reads through Position+21, and
						// after the 22-unit advance it reads one more unit.
						s.Reserve(23);
						if (
							3080252u != *(uint*) (((byte*)s.Buffer) + ((uint)(s.Position)<<1)) ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 2)<<1)) - 23081287397408851L ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 6)<<1)) - 18296208496590932L ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 10)<<1)) - 19703441647796301L ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 14)<<1)) - 21673878153658450L ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 18)<<1)) - 23362783849349189L
						) s.ThrowExpectedEndTag("SHORT-NAME-FRAGMENTS");
						s.Position += 22;
						if (62 == *((ushort*)s.Buffer + (s.Position)))
							s.Position++;
						else s.ScanEndTagClose();
					}
				}
				s.TagDepth--;
			}
			if (bScanEndTag)
			{
				s.SkipWhiteSpace();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "LONG-NAME";
				// LONG-NAME has nine units, matched by two longs at offsets 1 and 5 plus one unit
				// at offset 9; adding the opening unit and the unit after the name gives
				// Reserve(11).
				s.Reserve(11);
				if (
					60 == *((ushort*)s.Buffer + (s.Position)) &&
					76 == *((ushort*)s.Buffer + (s.Position + 1)) &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 1)<<1)) - 19985058359083084L &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 5)<<1)) - 21673852384706605L &&
					69 == *((ushort*)s.Buffer + (s.Position + 9))
					&& s.IsTagNameEnd(10u))
				{

					s.Position += 10;
					bool bScanEndTagSignal;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlScan(s,out bScanEndTagSignal);
					if (bScanEndTagSignal)
					{
						s.Reserve(12);
						if (
							3080252u != *(uint*) (((byte*)s.Buffer) + ((((uint)(s.Position))<<1))) ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 2)<<1)) - 19985058359083084L ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 6)<<1)) - 21673852384706605L ||
							69 != *((ushort*)s.Buffer + (s.Position + 10))
						) s.ThrowExpectedEndTag("LONG-NAME");
						s.Position += 11;
						if (62 == *((ushort*)s.Buffer + (s.Position)))
							s.Position++;
						else s.ScanEndTagClose();
					}
				}
				s.TagDepth--;
			}
			if (bScanEndTag)
			{
				s.SkipWhiteSpace();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "DESC";
				// DESC has only four units, which fit in the single long at offset 1, so
				// Reserve(6) and an advance of 5 are enough.
				s.Reserve(6);
				if (
					60 == *((ushort*)s.Buffer + (s.Position)) &&
					68 == *((ushort*)s.Buffer + (s.Position + 1)) &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 1)<<1)) - 18859179926421572L
					&& s.IsTagNameEnd(5u))
				{

					s.Position += 5;
					bool bScanEndTagSignal;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlScan(s,out bScanEndTagSignal);
					if (bScanEndTagSignal)
					{
						s.Reserve(7);
						if (
							3080252u != *(uint*) (((byte*)s.Buffer) + ((((uint)(s.Position))<<1))) ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 2)<<1)) - 18859179926421572L
						) s.ThrowExpectedEndTag("DESC");
						s.Position += 6;
						if (62 == *((ushort*)s.Buffer + (s.Position)))
							s.Position++;
						else s.ScanEndTagClose();
					}
				}
				s.TagDepth--;
			}
			if (bScanEndTag)
			{
				s.SkipWhiteSpace();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "CATEGORY";
				// CATEGORY's eight units are matched by exactly two longs, with no trailing uint
				// or single-unit check.
				s.Reserve(10);
				if (
					60 == *((ushort*)s.Buffer + (s.Position)) &&
					67 == *((ushort*)s.Buffer + (s.Position + 1)) &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 1)<<1)) - 19422134174548035L &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 5)<<1)) - 25051625119744071L
					&& s.IsTagNameEnd(9u))
				{

					s.Position += 9;
					bool bScanEndTagSignal;
					result.m_CATEGORY = CATEGORY_STRING.FromXmlScan(s,out bScanEndTagSignal);
					if (bScanEndTagSignal)
					{
						s.Reserve(11);
						if (
							3080252u != *(uint*) (((byte*)s.Buffer) + ((((uint)(s.Position))<<1))) ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 2)<<1)) - 19422134174548035L ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 6)<<1)) - 25051625119744071L
						) s.ThrowExpectedEndTag("CATEGORY");
						s.Position += 10;
						if (62 == *((ushort*)s.Buffer + (s.Position)))
							s.Position++;
						else s.ScanEndTagClose();
					}
				}
				s.TagDepth--;
			}
			if (bScanEndTag)
			{
				s.SkipWhiteSpace();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "ADMIN-DATA";
				s.Reserve(12);
				if (
					60 == *((ushort*)s.Buffer + (s.Position)) &&
					65 == *((ushort*)s.Buffer + (s.Position + 1)) &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 1)<<1)) - 20548004016816193L &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 5)<<1)) - 18296165546917966L &&
					4259924 == *(uint*) (((byte*)s.Buffer) + ((uint)((s.Position) + 9)<<1))
					&& s.IsTagNameEnd(11u))
				{

					s.Position += 11;
					bool bScanEndTagSignal;
					// Qualified with the namespace because the member name and the type name are
					// the same.
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlScan(s,out bScanEndTagSignal);
					if (bScanEndTagSignal)
					{
						s.Reserve(13);
						if (
							3080252u != *(uint*) (((byte*)s.Buffer) + ((((uint)(s.Position))<<1))) ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 2)<<1)) - 20548004016816193L ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 6)<<1)) - 18296165546917966L ||
							4259924u != *(uint*) (((byte*)s.Buffer) + ((uint)((s.Position) + 10)<<1))
						) s.ThrowExpectedEndTag("ADMIN-DATA");
						s.Position += 12;
						if (62 == *((ushort*)s.Buffer + (s.Position)))
							s.Position++;
						else s.ScanEndTagClose();
					}
				}
				s.TagDepth--;
			}
			if (bScanEndTag)
			{
				s.SkipWhiteSpace();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "INTRODUCTION";
				// INTRODUCTION's twelve units are matched by three longs at offsets 1, 5 and 9.
				s.Reserve(14);
				if (
					60 == *((ushort*)s.Buffer + (s.Position)) &&
					73 == *((ushort*)s.Buffer + (s.Position + 1)) &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 1)<<1)) - 23081308872638537L &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 5)<<1)) - 18859188516290639L &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 9)<<1)) - 21955387490631764L
					&& s.IsTagNameEnd(13u))
				{

					s.Position += 13;
					bool bScanEndTagSignal;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlScan(s,out bScanEndTagSignal);
					if (bScanEndTagSignal)
					{
						s.Reserve(15);
						if (
							3080252u != *(uint*) (((byte*)s.Buffer) + ((((uint)(s.Position))<<1))) ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 2)<<1)) - 23081308872638537L ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 6)<<1)) - 18859188516290639L ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 10)<<1)) - 21955387490631764L
						) s.ThrowExpectedEndTag("INTRODUCTION");
						s.Position += 14;
						if (62 == *((ushort*)s.Buffer + (s.Position)))
							s.Position++;
						else s.ScanEndTagClose();
					}
				}
				s.TagDepth--;
			}
			if (bScanEndTag)
			{
				s.SkipWhiteSpace();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "ANNOTATIONS";
				// ANNOTATIONS has eleven units: two longs, a uint at offset 9 and a final unit at
				// offset 11, so IsTagNameEnd looks at offset 12.
				s.Reserve(13);
				if (
					60 == *((ushort*)s.Buffer + (s.Position)) &&
					65 == *((ushort*)s.Buffer + (s.Position + 1)) &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 1)<<1)) - 22236858172702785L &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 5)<<1)) - 20548034081390676L &&
					5111887 == *(uint*) (((byte*)s.Buffer) + ((uint)((s.Position) + 9)<<1)) &&
					83 == *((ushort*)s.Buffer + (s.Position + 11))
					&& s.IsTagNameEnd(12u))
				{

					s.Position += 12;
					bool bScanEndTagSignal;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlScan(s,out bScanEndTagSignal);
					if (bScanEndTagSignal)
					{
						s.Reserve(14);
						if (
							3080252u != *(uint*) (((byte*)s.Buffer) + ((((uint)(s.Position))<<1))) ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 2)<<1)) - 22236858172702785L ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 6)<<1)) - 20548034081390676L ||
							5111887u != *(uint*) (((byte*)s.Buffer) + ((uint)((s.Position) + 10)<<1)) ||
							83 != *((ushort*)s.Buffer + (s.Position + 12))
						) s.ThrowExpectedEndTag("ANNOTATIONS");
						s.Position += 13;
						if (62 == *((ushort*)s.Buffer + (s.Position)))
							s.Position++;
						else s.ScanEndTagClose();
					}
				}
				s.TagDepth--;
			}
			if (bScanEndTag)
			{
				s.SkipWhiteSpace();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "VARIATION-POINT";
				s.Reserve(17);
				if (
					60 == *((ushort*)s.Buffer + (s.Position)) &&
					86 == *((ushort*)s.Buffer + (s.Position + 1)) &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 1)<<1)) - 20548025491456086L &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 5)<<1)) - 22236836698259521L &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 9)<<1)) - 22236866760474702L &&
					5111881 == *(uint*) (((byte*)s.Buffer) + ((uint)((s.Position) + 13)<<1)) &&
					84 == *((ushort*)s.Buffer + (s.Position + 15))
					&& s.IsTagNameEnd(16u))
				{

					s.Position += 16;
					bool bScanEndTagSignal;
					// The type name is qualified because this class also has a property called
					// VARIATION_POINT, which would otherwise be found first.
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlScan(s,out bScanEndTagSignal);
					if (bScanEndTagSignal)
					{
						s.Reserve(18);
						if (
							3080252u != *(uint*) (((byte*)s.Buffer) + ((((uint)(s.Position))<<1))) ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 2)<<1)) - 20548025491456086L ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 6)<<1)) - 22236836698259521L ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 10)<<1)) - 22236866760474702L ||
							5111881u != *(uint*) (((byte*)s.Buffer) + ((uint)((s.Position) + 14)<<1)) ||
							84 != *((ushort*)s.Buffer + (s.Position + 16))
						) s.ThrowExpectedEndTag("VARIATION-POINT");
						s.Position += 17;
						if (62 == *((ushort*)s.Buffer + (s.Position)))
							s.Position++;
						else s.ScanEndTagClose();
					}
				}
				s.TagDepth--;
			}
			if (bScanEndTag)
			{
				s.SkipWhiteSpace();
				s.TagDepth++;
				// The tag name PORT-PROTOTYPE-IREF differs from the type that parses it, matching
				// the tag and type pair passed in WriteElement.
				s.TagStack[s.TagDepth] = "PORT-PROTOTYPE-IREF";
				s.Reserve(21);
				if (
					60 == *((ushort*)s.Buffer + (s.Position)) &&
					80 == *((ushort*)s.Buffer + (s.Position + 1)) &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 1)<<1)) - 23644250236190800L &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 5)<<1)) - 22236875352703021L &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 9)<<1)) - 25051633709678676L &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 13)<<1)) - 20547866577928272L &&
					4522066 == *(uint*) (((byte*)s.Buffer) + ((uint)((s.Position) + 17)<<1)) &&
					70 == *((ushort*)s.Buffer + (s.Position + 19))
					&& s.IsTagNameEnd(20u))
				{

					s.Position += 20;
					bool bScanEndTagSignal;
					result.m_PORT_PROTOTYPE_IREF = PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF.FromXmlScan(s,out bScanEndTagSignal);
					if (bScanEndTagSignal)
					{
						s.Reserve(22);
						if (
							3080252u != *(uint*) (((byte*)s.Buffer) + ((((uint)(s.Position))<<1))) ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 2)<<1)) - 23644250236190800L ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 6)<<1)) - 22236875352703021L ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 10)<<1)) - 25051633709678676L ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 14)<<1)) - 20547866577928272L ||
							4522066u != *(uint*) (((byte*)s.Buffer) + ((uint)((s.Position) + 18)<<1)) ||
							70 != *((ushort*)s.Buffer + (s.Position + 20))
						) s.ThrowExpectedEndTag("PORT-PROTOTYPE-IREF");
						s.Position += 21;
						if (62 == *((ushort*)s.Buffer + (s.Position)))
							s.Position++;
						else s.ScanEndTagClose();
					}
				}
				s.TagDepth--;
			}
			if (bScanEndTag)
			{
				s.SkipWhiteSpace();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "PROCESS-REF";
				s.Reserve(13);
				if (
					60 == *((ushort*)s.Buffer + (s.Position)) &&
					80 == *((ushort*)s.Buffer + (s.Position + 1)) &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 1)<<1)) - 18859162747404368L &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 5)<<1)) - 12666730439704645L &&
					4522066 == *(uint*) (((byte*)s.Buffer) + ((uint)((s.Position) + 9)<<1)) &&
					70 == *((ushort*)s.Buffer + (s.Position + 11))
					&& s.IsTagNameEnd(12u))
				{

					s.Position += 12;
					bool bScanEndTagSignal;
					// The content is parsed by the class-prefixed reference type, the same type
					// named in WriteElement's type string for PROCESS-REF.
					result.m_PROCESS_REF = PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGPROCESS_REF.FromXmlScan(s,out bScanEndTagSignal);
					if (bScanEndTagSignal)
					{
						s.Reserve(14);
						if (
							3080252u != *(uint*) (((byte*)s.Buffer) + ((((uint)(s.Position))<<1))) ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 2)<<1)) - 18859162747404368L ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 6)<<1)) - 12666730439704645L ||
							4522066u != *(uint*) (((byte*)s.Buffer) + ((uint)((s.Position) + 10)<<1)) ||
							70 != *((ushort*)s.Buffer + (s.Position + 12))
						) s.ThrowExpectedEndTag("PROCESS-REF");
						s.Position += 13;
						if (62 == *((ushort*)s.Buffer + (s.Position)))
							s.Position++;
						else s.ScanEndTagClose();
					}
				}
				s.TagDepth--;
			}
			// FILE-STORAGE-REF is the last child probed; any element still at the cursor after
			// this block is left for the caller.
			if (bScanEndTag)
			{
				s.SkipWhiteSpace();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "FILE-STORAGE-REF";
				s.Reserve(18);
				if (
					60 == *((ushort*)s.Buffer + (s.Position)) &&
					70 == *((ushort*)s.Buffer + (s.Position + 1)) &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 1)<<1)) - 19422099815333958L &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 5)<<1)) - 22236883942834221L &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 9)<<1)) - 19422078339973202L &&
					0 == *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 13)<<1)) - 19703544727863341L
					&& s.IsTagNameEnd(17u))
				{

					s.Position += 17;
					bool bScanEndTagSignal;
					result.m_FILE_STORAGE_REF = PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGFILE_STORAGE_REF.FromXmlScan(s,out bScanEndTagSignal);
					if (bScanEndTagSignal)
					{
						s.Reserve(19);
						if (
							3080252u != *(uint*) (((byte*)s.Buffer) + ((((uint)(s.Position))<<1))) ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 2)<<1)) - 19422099815333958L ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 6)<<1)) - 22236883942834221L ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 10)<<1)) - 19422078339973202L ||
							0 != *(long*) (((byte*)s.Buffer) + ((uint)((s.Position) + 14)<<1)) - 19703544727863341L
						) s.ThrowExpectedEndTag("FILE-STORAGE-REF");
						s.Position += 18;
						if (62 == *((ushort*)s.Buffer + (s.Position)))
							s.Position++;
						else s.ScanEndTagClose();
					}
				}
				s.TagDepth--;
			}
			// Consumes whitespace before the parent's view of this element's end tag. The end tag
			// itself is not read here; the caller checks it when bScanEndTag is true.
			s.SkipWhiteSpace();
			return result;
		}
	}
}
