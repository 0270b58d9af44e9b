/*
 * Converts a TD-EVENT-SERVICE-INSTANCE-EVENT XML element to an object and back. ToXml writes the
 * S, T and UUID attributes, then each non-null child element in a fixed sequence. FromXml and scan
 * read the same attributes and children from a scanner by comparing raw buffer contents against
 * constants, and hand each recognised child to that child type's own scan. scan tests each child
 * once, in the same sequence ToXmlInternal writes them, so the two methods must be changed
 * together. Nested scans share the scanner's Position, Depth and ElementStack, and the code after
 * each child call expects Position to sit at that child's end tag when the child reports one.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_EVENT;
#region

using System;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;


#endregion

namespace ValreRex.ASLL
{
	#region Class Declaration
public partial class TD_EVENT_SERVICE_INSTANCE_EVENT : 
					ValreRex.ASLL.ARIdentifiable
	{
	#endregion

	#region Member Declaration
	/// <summary>
	/// Child-element slots that scan fills and ToXmlInternal writes, alongside the other slots it
	/// uses such as m_SHORT_NAME; a null slot means the element is absent, and ToXmlInternal skips
	/// it.
	/// </summary>
	protected TD_EVENT_SERVICE_INSTANCE_EVENTSHORT_NAME_FRAGMENTS
		m_SHORT_NAME_FRAGMENTS;
	protected VARIATION_POINT m_VARIATION_POINT;
	protected TD_EVENT_OCCURRENCE_EXPRESSION m_OCCURRENCE_EXPRESSION;
	protected
		TD_EVENT_SERVICE_INSTANCE_EVENTSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF
		m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF;
	protected TD_EVENT_SERVICE_INSTANCE_EVENTEVENT_REF m_EVENT_REF;
	/// <summary>
	/// Compared with null in ToXmlInternal like every other slot, so leaving it unset omits the
	/// TD-EVENT-SERVICE-INSTANCE-EVENT-TYPE element from the output.
	/// </summary>
	protected TD_EVENT_SERVICE_INSTANCE_EVENT_TYPE_ENUM
		m_TD_EVENT_SERVICE_INSTANCE_EVENT_TYPE;
	#endregion

	#region Public Properties
    /// <summary>
    /// Plain accessors with no checks. scan assigns through these properties as it reads, and
    /// assigning null removes the element from the next ToXml output.
    /// </summary>
    public TD_EVENT_SERVICE_INSTANCE_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
        get
        {
            return this.m_SHORT_NAME_FRAGMENTS;
        }
        set
        {
            this.m_SHORT_NAME_FRAGMENTS = value;
        }
    }
    /// <summary>
    /// Filled by scan only when a VARIATION-POINT start tag follows ANNOTATIONS; otherwise it stays
    /// null.
    /// </summary>
    public VARIATION_POINT VARIATION_POINT
    {
        get
        {
            return this.m_VARIATION_POINT;
        }
        set
        {
            this.m_VARIATION_POINT = value;
        }
    }
    /// <summary>
    /// Filled from the OCCURRENCE-EXPRESSION child, which scan tests for right after
    /// VARIATION-POINT.
    /// </summary>
    public TD_EVENT_OCCURRENCE_EXPRESSION OCCURRENCE_EXPRESSION
    {
        get
        {
            return this.m_OCCURRENCE_EXPRESSION;
        }
        set
        {
            this.m_OCCURRENCE_EXPRESSION = value;
        }
    }
    /// <summary>
    /// Written with its own type name string as the second ToXml argument, so the child decides
    /// from that whether to add xsi:type.
    /// </summary>
    public TD_EVENT_SERVICE_INSTANCE_EVENTSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF
    {
        get
        {
            return this.m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF;
        }
        set
        {
            this.m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF = value;
        }
    }
    /// <summary>
    /// Read from the EVENT-REF child, which scan tests for after the mapping reference and before
    /// the type enum.
    /// </summary>
    public TD_EVENT_SERVICE_INSTANCE_EVENTEVENT_REF EVENT_REF
    {
        get
        {
            return this.m_EVENT_REF;
        }
        set
        {
            this.m_EVENT_REF = value;
        }
    }
    /// <summary>
    /// The last child, both in the written output and in the scan sequence.
    /// </summary>
    public TD_EVENT_SERVICE_INSTANCE_EVENT_TYPE_ENUM TD_EVENT_SERVICE_INSTANCE_EVENT_TYPE
    {
        get
        {
            return this.m_TD_EVENT_SERVICE_INSTANCE_EVENT_TYPE;
        }
        set
        {
            this.m_TD_EVENT_SERVICE_INSTANCE_EVENT_TYPE = value;
        }
    }
	#endregion

	#region Methods
	#region ToXml
	/// <summary>
	/// Public entry point. LicenseGuard.VERIFY_OP is called before anything is written, then
	/// ToXmlInternal writes the element, then a CR LF pair follows. ToXmlInternal itself stops at
	/// the closing tag and adds no line break.
	/// </summary>
	public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
	{
		LicenseGuard.VERIFY_OP ();
		this.ToXmlInternal (sbXml, sTag, sType);
		sbXml.Write ('\r', '\n');
	}

	/// <summary>
	/// sTag is the element name to write and sType the schema type name the caller expects in that
	/// position. The body writes the start tag with its attributes, then the children in the order
	/// scan reads them, then EndTag(sTag).
	/// </summary>
	internal void ToXmlInternal (XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Size estimate for the start tag: fixed amounts plus eight times the length of each
		// attribute value that is set. For example, a 31-character sTag, S null, a 4-character T
		// and a 36-character UUID give 5+31+5+0+5+32+8+288+31+12 = 417.
		uint __uSize = (uint) (5 + sTag.Length + 5 + ((null != m_S)? (m_S.Length<<3):0) + 
					5 + ((null != m_T)? (m_T.Length<<3):0) + 
					8 + ((null != m_UUID)? (m_UUID.Length<<3):0) + 31 + 12);
		// The estimate is passed to Ensure before any write. It covers the start tag and its
		// attributes; child content is not part of it.
		sbXml.Ensure (__uSize);
		sbXml.Write ('<');
		sbXml.Write (sTag);
		// xsi:type is written only when the caller's expected type differs from this class's
		// schema name. Called with "TD-EVENT-SERVICE-INSTANCE-EVENT" as sType, it is omitted;
		// called under any other type name, it records the concrete type.
		if (sType != "TD-EVENT-SERVICE-INSTANCE-EVENT")
		{
			sbXml.Write (" xsi:type=\"TD-EVENT-SERVICE-INSTANCE-EVENT\"");
		}
		// Each attribute appears only when its value is non-null. The value goes through
		// WriteEncoded, while the fixed attribute text around it goes through plain Write.
		if (null != m_S)
		{
			sbXml.Write (" S=\"");
			sbXml.WriteEncoded (m_S);
			sbXml.Write ('"');
		}
		if (null != m_T)
		{
			sbXml.Write (" T=\"");
			sbXml.WriteEncoded (m_T);
			sbXml.Write ('"');
		}
		if (null != m_UUID)
		{
			sbXml.Write (" UUID=\"");
			sbXml.WriteEncoded (m_UUID);
			sbXml.Write ('"');
		}
		// The start tag is always closed as an element with content and a CR LF, even when no
		// child is set. An object with no children is still written as a start tag followed by
		// EndTag.
		sbXml.Write ('>', '\r', '\n');
		// Children follow in a fixed sequence that scan checks in the same order. A child moved
		// here without moving its block in scan would not be matched there and would be left at
		// the cursor for the caller.
		if (null != this.m_SHORT_NAME)
		{
			// SHORT-NAME is optional when writing but required by scan, which throws
			// MissingExpectedElement when it is missing from an element with content. An object
			// written without it therefore cannot be read back by scan.
			this.m_SHORT_NAME.ToXml (sbXml,  "SHORT-NAME", "IDENTIFIER");
		}
		if (null != this.m_SHORT_NAME_FRAGMENTS)
		{
			// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written through an overload that takes no
			// type name; every other child gets one.
			this.m_SHORT_NAME_FRAGMENTS.ToXml (sbXml,  "SHORT-NAME-FRAGMENTS");
		}
		if (null != this.m_LONG_NAME)
		{
			this.m_LONG_NAME.ToXml (sbXml,  "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
		}
		if (null != this.m_DESC)
		{
			this.m_DESC.ToXml (sbXml,  "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		}
		if (null != this.m_CATEGORY)
		{
			this.m_CATEGORY.ToXml (sbXml,  "CATEGORY", "CATEGORY-STRING");
		}
		if (null != this.m_ADMIN_DATA)
		{
			this.m_ADMIN_DATA.ToXml (sbXml,  "ADMIN-DATA", "ADMIN-DATA");
		}
		if (null != this.m_INTRODUCTION)
		{
			this.m_INTRODUCTION.ToXml (sbXml,  "INTRODUCTION", "DOCUMENTATION-BLOCK");
		}
		if (null != this.m_ANNOTATIONS)
		{
			this.m_ANNOTATIONS.ToXml (sbXml,  "ANNOTATIONS");
		}
		if (null != this.m_VARIATION_POINT)
		{
			this.m_VARIATION_POINT.ToXml (sbXml,  "VARIATION-POINT", "VARIATION-POINT");
		}
		if (null != this.m_OCCURRENCE_EXPRESSION)
		{
			this.m_OCCURRENCE_EXPRESSION.ToXml (sbXml,  "OCCURRENCE-EXPRESSION", "TD-EVENT-OCCURRENCE-EXPRESSION");
		}
		if (null != this.m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF)
		{
			this.m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF.ToXml (sbXml,  "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF", "TD-EVENT-SERVICE-INSTANCE-EVENTSERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF");
		}
		if (null != this.m_EVENT_REF)
		{
			this.m_EVENT_REF.ToXml (sbXml,  "EVENT-REF", "TD-EVENT-SERVICE-INSTANCE-EVENTEVENT-REF");
		}
		// Last child written; its position here matches the last block in scan.
		if (null != this.m_TD_EVENT_SERVICE_INSTANCE_EVENT_TYPE)
		{
			this.m_TD_EVENT_SERVICE_INSTANCE_EVENT_TYPE.ToXml (sbXml,  "TD-EVENT-SERVICE-INSTANCE-EVENT-TYPE", "TD-EVENT-SERVICE-INSTANCE-EVENT-TYPE-ENUM");
		}
		// Closes the element named by sTag, pairing with the start tag written above.
		sbXml.EndTag (sTag);
	}

	#endregion

	#region FromXml
	/// <summary>
	/// Parses a whole string whose root should be TD-EVENT-SERVICE-INSTANCE-EVENT. The scanner is
	/// disposed by the using block, and bScanEndTag is discarded because nothing follows the root.
	/// </summary>
	public static ValreRex.ASLL.TD_EVENT_SERVICE_INSTANCE_EVENT FromXml (string sXml) {
		LicenseGuard.VERIFY_OP ();
		using (XmlScanner scanner = new XmlScanner (
			sXml,
			"TD-EVENT-SERVICE-INSTANCE-EVENT", 
			false))
		{
			bool bScanEndTag;
			return scan (scanner, 
					out bScanEndTag
			);
		}
	}

	/// <summary>
	/// Reads one element, starting right after its tag name: the attributes first, then the
	/// start-tag close, then the children in fixed order. bScanEndTag tells the caller whether
	/// content and a matching end tag follow; when it is false, every child slot stays null. unsafe
	/// is needed because the buffer is read through pointers at byte offset Position &lt;&lt; 1, so
	/// Position counts 2-byte units.
	/// </summary>
	internal static unsafe ValreRex.ASLL.TD_EVENT_SERVICE_INSTANCE_EVENT scan (
					XmlScanner scanner, 
					out bool bScanEndTag)
	{
		ValreRex.ASLL.TD_EVENT_SERVICE_INSTANCE_EVENT result = 
			new ValreRex.ASLL.TD_EVENT_SERVICE_INSTANCE_EVENT ();
		// These flags record which attributes have been seen. A repeated attribute throws
		// DuplicateAttribute instead of overwriting the first value.
		bool bFoundS = false;
		bool bFoundT = false;
		bool bFoundUUID = false;
		// scan loop for S, T and UUID attributes.
		while (true)
		{
			// Each pass skips whitespace and makes five units readable. The longest test below,
			// for UUID, reads units 0 to 4, so no pointer read goes past the guaranteed range.
			scanner.SkipWhitespace ();
			scanner.ensureRead (5);
			// CurrentAttribute is set before each test to the attribute being tried, and it is
			// cleared once the loop ends.
			scanner.CurrentAttribute = "S";
			// The S test compares two units at once as one 4-byte read against a constant. On a
			// match Position moves past both units, and ReadAttributeValue reads the value from
			// there.
			if (((uint*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 3997779)
			{
				scanner.Position += 2;
				if (bFoundS)
				{
					throw new XmlScanException (Error.DuplicateAttribute, "S", scanner.Location);
				}
				result.m_S = scanner.ReadAttributeValue ();
				bFoundS = true;
			}
			else
			{
				scanner.CurrentAttribute = "T";
				// The T test works the same way with its own constant and also consumes two units.
				if (((uint*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 3997780)
				{
					scanner.Position += 2;
					if (bFoundT)
					{
						throw new XmlScanException (Error.DuplicateAttribute, "T", scanner.Location);
					}
					result.m_T = scanner.ReadAttributeValue ();
					bFoundT = true;
				}
				else
				{
					scanner.CurrentAttribute = "UUID";
					// The UUID test first checks a single unit as a cheap filter. It then folds
					// two comparisons into one zero test: each read minus its expected constant is
					// zero only on a match, and OR-ing the differences is zero only when both are.
					// A match consumes five units.
					if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 85
						&& 0 == ((*(long*) ((byte*) scanner.Buffer + (scanner.Position << 1)) - 19140611954507861) |
							((long) (ulong) (uint) (((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 4) << 1)))[0] - 61))))
					{
						scanner.Position += 5;
						if (bFoundUUID)
						{
							throw new XmlScanException (Error.DuplicateAttribute, "UUID", scanner.Location);
						}
						result.m_UUID = scanner.ReadAttributeValue ();
						bFoundUUID = true;
					}
					else
					{
						// No attribute name matched. One of two end patterns at the cursor, either
						// a single unit or a two-unit sequence, ends the loop. Anything else is
						// treated as an unknown attribute and skipped, so unrecognised attributes
						// are ignored rather than rejected.
						if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 62
							|| ((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 47
							&& ((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)))[0] == 62)
							break;
						scanner.SkipAttribute ();
					}
				}
			}
		}
		// Cleared so that later errors are not tied to the last attribute tried.
		scanner.CurrentAttribute = null;
		bScanEndTag = true;
		// The single-unit exit pattern is consumed here, and bScanEndTag stays true. The two-unit
		// pattern goes to ScanStartTagClose, whose result decides whether any children are
		// scanned.
		if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 62)
		{
			scanner.Position += 1;
		}
		else
		{
			bScanEndTag = scanner.ScanStartTagClose ();
		}
		// Only an element with content has its children read. Every child block below follows the
		// same steps: push the expected name onto ElementStack, make enough units readable, test
		// the start tag, call the child's scan, check the end tag if the child reported one, then
		// pop.
		if (bScanEndTag)
		{
			scanner.SkipWhitespace ();
			scanner.Depth++;
			// ElementStack[Depth] names the element expected at this level while the child is
			// scanned. Each block increments Depth and decrements it afterwards, so every child is
			// tried one level below this element.
			scanner.ElementStack[scanner.Depth] = "SHORT-NAME";
			// Twelve units are made readable because the start-tag test reads units 0 to 10 and
			// IsTagNameEnd(11) examines unit 11.
			scanner.ensureRead (12);
			// Units 0 and 1 are checked one by one, then units 1 to 10 as two 8-byte chunks and
			// one 4-byte chunk through the subtract-and-OR zero test. The SHORT-NAME-FRAGMENTS
			// test below uses the same first two 8-byte constants, so the last chunk and
			// IsTagNameEnd are what keep that longer name from matching here.
			if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 60
				&& ((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)))[0] == 83
				&& 0 == ((*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)) - 23081287397408851) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 5) << 1)) - 18296208496590932) |
						((long) (ulong) (((uint*) ((byte*) scanner.Buffer + ((scanner.Position + 9) << 1)))[0] - 4522061u)))
				&& scanner.IsTagNameEnd (12 - 1))
			{
				// Position moves to unit 11, just after the tag name, where the child's scan
				// begins with its attribute loop.
				scanner.Position += 12 - 1;
				bool bChildEndTag;
				result.SHORT_NAME = IDENTIFIER.scan (scanner, out bChildEndTag);
				// When the child had content, its end tag must sit at Position. The end-tag test
				// starts with a 4-byte constant that is the same in every end-tag check, followed
				// by the name chunks one unit later than in the start-tag test. That extra unit is
				// why one more unit is made readable.
				if (bChildEndTag)
				{
					scanner.ensureRead (12 + 1);
					if (0 != (((long) (ulong) (((uint*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] - 3080252u)) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 2) << 1)) - 23081287397408851) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 6) << 1)) - 18296208496590932) |
							((long) (ulong) (((uint*) ((byte*) scanner.Buffer + ((scanner.Position + 10) << 1)))[0] - 4522061u))))
					{
						// A different element closing here aborts the whole scan through
						// ThrowEndTagMismatch.
						scanner.ThrowEndTagMismatch ("SHORT-NAME");
					}
					// After a matching end tag, Position sits on the unit after the name. If that
					// unit is the single-unit close pattern it is stepped over; otherwise
					// SkipToTagEnd is called to move on.
					scanner.Position += 12 + 1 - 1;
					if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 62)
					{
						scanner.Position += 1;
					}
					else
					{
						scanner.SkipToTagEnd ();
					}
				}
			}
			else
			{
				// SHORT-NAME is the only required child. Its absence throws, while every later
				// block simply leaves its slot null when its start tag does not match.
				throw new XmlScanException (
								Error.MissingExpectedElement, 
								"SHORT-NAME", 
								scanner.Location);
			}
			// The pop and the whitespace skip happen whether or not the child matched, so the next
			// test starts at the next non-whitespace unit at the same depth.
			scanner.Depth--;
			scanner.SkipWhitespace ();
			scanner.Depth++;
			scanner.ElementStack[scanner.Depth] = "SHORT-NAME-FRAGMENTS";
			// 22 units: the start-tag test reads up to unit 20 and IsTagNameEnd(21) checks unit
			// 21.
			scanner.ensureRead (22);
			if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 60
				&& ((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)))[0] == 83
				&& 0 == ((*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)) - 23081287397408851) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 5) << 1)) - 18296208496590932) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 9) << 1)) - 19703441647796301) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 13) << 1)) - 21673878153658450) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 17) << 1)) - 23362783849349189))
				&& scanner.IsTagNameEnd (22 - 1))
			{
				scanner.Position += 22 - 1;
				bool bChildEndTag;
				result.SHORT_NAME_FRAGMENTS = 
					TD_EVENT_SERVICE_INSTANCE_EVENTSHORT_NAME_FRAGMENTS.scan (scanner, out bChildEndTag);
				// Same end-tag handling as SHORT-NAME, with five 8-byte chunks shifted by one
				// unit.
				if (bChildEndTag)
				{
					scanner.ensureRead (22 + 1);
					if (0 != (((long) (ulong) (((uint*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] - 3080252u)) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 2) << 1)) - 23081287397408851) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 6) << 1)) - 18296208496590932) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 10) << 1)) - 19703441647796301) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 14) << 1)) - 21673878153658450) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 18) << 1)) - 23362783849349189)))
					{
						scanner.ThrowEndTagMismatch ("SHORT-NAME-FRAGMENTS");
					}
					scanner.Position += 22 + 1 - 1;
					if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 62)
					{
						scanner.Position += 1;
					}
					else
					{
						scanner.SkipToTagEnd ();
					}
				}
			}
			// From here on every child is optional. A non-matching start tag leaves its slot null
			// and the cursor where it was, ready for the next test.
			scanner.Depth--;
			scanner.SkipWhitespace ();
			scanner.Depth++;
			scanner.ElementStack[scanner.Depth] = "LONG-NAME";
			// 11 units. The last chunk is a single 2-byte unit at offset 9, widened to long so it
			// can join the OR; any mismatch still gives a non-zero value.
			scanner.ensureRead (11);
			if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 60
				&& ((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)))[0] == 76
				&& 0 == ((*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)) - 19985058359083084) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 5) << 1)) - 21673852384706605) |
						((long) (ulong) (uint) (((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 9) << 1)))[0] - 69)))
				&& scanner.IsTagNameEnd (11 - 1))
			{
				scanner.Position += 11 - 1;
				bool bChildEndTag;
				result.LONG_NAME = MULTILANGUAGE_LONG_NAME.scan (scanner, out bChildEndTag);
				if (bChildEndTag)
				{
					scanner.ensureRead (11 + 1);
					if (0 != (((long) (ulong) (((uint*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] - 3080252u)) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 2) << 1)) - 19985058359083084) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 6) << 1)) - 21673852384706605) |
							((long) (ulong) (uint) (((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 10) << 1)))[0] - 69))))
					{
						scanner.ThrowEndTagMismatch ("LONG-NAME");
					}
					scanner.Position += 11 + 1 - 1;
					if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 62)
					{
						scanner.Position += 1;
					}
					else
					{
						scanner.SkipToTagEnd ();
					}
				}
			}
			scanner.Depth--;
			scanner.SkipWhitespace ();
			scanner.Depth++;
			scanner.ElementStack[scanner.Depth] = "DESC";
			// DESC is the shortest name here. One 8-byte read covers units 1 to 4, so no OR is
			// needed, and IsTagNameEnd(5) rejects longer names that begin the same way.
			scanner.ensureRead (6);
			if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 60
				&& ((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)))[0] == 68
				&& 0 == (*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)) - 18859179926421572)
				&& scanner.IsTagNameEnd (6 - 1))
			{
				scanner.Position += 6 - 1;
				bool bChildEndTag;
				result.DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.scan (scanner, out bChildEndTag);
				if (bChildEndTag)
				{
					scanner.ensureRead (6 + 1);
					if (0 != (((long) (ulong) (((uint*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] - 3080252u)) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 2) << 1)) - 18859179926421572)))
					{
						scanner.ThrowEndTagMismatch ("DESC");
					}
					scanner.Position += 6 + 1 - 1;
					if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 62)
					{
						scanner.Position += 1;
					}
					else
					{
						scanner.SkipToTagEnd ();
					}
				}
			}
			scanner.Depth--;
			scanner.SkipWhitespace ();
			scanner.Depth++;
			scanner.ElementStack[scanner.Depth] = "CATEGORY";
			// Two 8-byte chunks cover units 1 to 8, and IsTagNameEnd(9) confirms that the name
			// ends there.
			scanner.ensureRead (10);
			if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 60
				&& ((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)))[0] == 67
				&& 0 == ((*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)) - 19422134174548035) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 5) << 1)) - 25051625119744071))
				&& scanner.IsTagNameEnd (10 - 1))
			{
				scanner.Position += 10 - 1;
				bool bChildEndTag;
				result.CATEGORY = CATEGORY_STRING.scan (scanner, out bChildEndTag);
				if (bChildEndTag)
				{
					scanner.ensureRead (10 + 1);
					if (0 != (((long) (ulong) (((uint*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] - 3080252u)) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 2) << 1)) - 19422134174548035) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 6) << 1)) - 25051625119744071)))
					{
						scanner.ThrowEndTagMismatch ("CATEGORY");
					}
					scanner.Position += 10 + 1 - 1;
					if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 62)
					{
						scanner.Position += 1;
					}
					else
					{
						scanner.SkipToTagEnd ();
					}
				}
			}
			scanner.Depth--;
			scanner.SkipWhitespace ();
			scanner.Depth++;
			scanner.ElementStack[scanner.Depth] = "ADMIN-DATA";
			// The child type is written fully qualified at its scan call, which keeps it apart
			// from the member of the same name.
			scanner.ensureRead (12);
			if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 60
				&& ((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)))[0] == 65
				&& 0 == ((*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)) - 20548004016816193) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 5) << 1)) - 18296165546917966) |
						((long) (ulong) (((uint*) ((byte*) scanner.Buffer + ((scanner.Position + 9) << 1)))[0] - 4259924u)))
				&& scanner.IsTagNameEnd (12 - 1))
			{
				scanner.Position += 12 - 1;
				bool bChildEndTag;
				result.ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.scan (scanner, out bChildEndTag);
				if (bChildEndTag)
				{
					scanner.ensureRead (12 + 1);
					if (0 != (((long) (ulong) (((uint*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] - 3080252u)) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 2) << 1)) - 20548004016816193) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 6) << 1)) - 18296165546917966) |
							((long) (ulong) (((uint*) ((byte*) scanner.Buffer + ((scanner.Position + 10) << 1)))[0] - 4259924u))))
					{
						scanner.ThrowEndTagMismatch ("ADMIN-DATA");
					}
					scanner.Position += 12 + 1 - 1;
					if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 62)
					{
						scanner.Position += 1;
					}
					else
					{
						scanner.SkipToTagEnd ();
					}
				}
			}
			scanner.Depth--;
			scanner.SkipWhitespace ();
			scanner.Depth++;
			scanner.ElementStack[scanner.Depth] = "INTRODUCTION";
			// Three 8-byte chunks cover units 1 to 12 for INTRODUCTION, and IsTagNameEnd(13)
			// closes the check.
			scanner.ensureRead (14);
			if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 60
				&& ((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)))[0] == 73
				&& 0 == ((*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)) - 23081308872638537) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 5) << 1)) - 18859188516290639) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 9) << 1)) - 21955387490631764))
				&& scanner.IsTagNameEnd (14 - 1))
			{
				scanner.Position += 14 - 1;
				bool bChildEndTag;
				result.INTRODUCTION = DOCUMENTATION_BLOCK.scan (scanner, out bChildEndTag);
				if (bChildEndTag)
				{
					scanner.ensureRead (14 + 1);
					if (0 != (((long) (ulong) (((uint*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] - 3080252u)) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 2) << 1)) - 23081308872638537) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 6) << 1)) - 18859188516290639) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 10) << 1)) - 21955387490631764)))
					{
						scanner.ThrowEndTagMismatch ("INTRODUCTION");
					}
					scanner.Position += 14 + 1 - 1;
					if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 62)
					{
						scanner.Position += 1;
					}
					else
					{
						scanner.SkipToTagEnd ();
					}
				}
			}
			scanner.Depth--;
			scanner.SkipWhitespace ();
			scanner.Depth++;
			scanner.ElementStack[scanner.Depth] = "ANNOTATIONS";
			// ANNOTATIONS uses the same first-unit filter value as ADMIN-DATA above. The 8-byte
			// chunks that follow are what tell the two apart.
			scanner.ensureRead (13);
			if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 60
				&& ((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)))[0] == 65
				&& 0 == ((*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)) - 22236858172702785) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 5) << 1)) - 20548034081390676) |
						((long) (ulong) (((uint*) ((byte*) scanner.Buffer + ((scanner.Position + 9) << 1)))[0] - 5111887u)) |
						((long) (ulong) (uint) (((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 11) << 1)))[0] - 83)))
				&& scanner.IsTagNameEnd (13 - 1))
			{
				scanner.Position += 13 - 1;
				bool bChildEndTag;
				result.ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.scan (scanner, out bChildEndTag);
				if (bChildEndTag)
				{
					scanner.ensureRead (13 + 1);
					if (0 != (((long) (ulong) (((uint*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] - 3080252u)) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 2) << 1)) - 22236858172702785) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 6) << 1)) - 20548034081390676) |
							((long) (ulong) (((uint*) ((byte*) scanner.Buffer + ((scanner.Position + 10) << 1)))[0] - 5111887u)) |
							((long) (ulong) (uint) (((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 12) << 1)))[0] - 83))))
					{
						scanner.ThrowEndTagMismatch ("ANNOTATIONS");
					}
					scanner.Position += 13 + 1 - 1;
					if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 62)
					{
						scanner.Position += 1;
					}
					else
					{
						scanner.SkipToTagEnd ();
					}
				}
			}
			scanner.Depth--;
			scanner.SkipWhitespace ();
			scanner.Depth++;
			scanner.ElementStack[scanner.Depth] = "VARIATION-POINT";
			// 17 units: three 8-byte chunks, one 4-byte chunk and one 2-byte chunk cover units 1
			// to 15, and IsTagNameEnd checks unit 16.
			scanner.ensureRead (17);
			if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 60
				&& ((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)))[0] == 86
				&& 0 == ((*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)) - 20548025491456086) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 5) << 1)) - 22236836698259521) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 9) << 1)) - 22236866760474702) |
						((long) (ulong) (((uint*) ((byte*) scanner.Buffer + ((scanner.Position + 13) << 1)))[0] - 5111881u)) |
						((long) (ulong) (uint) (((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 15) << 1)))[0] - 84)))
				&& scanner.IsTagNameEnd (17 - 1))
			{
				scanner.Position += 17 - 1;
				bool bChildEndTag;
				// Fully qualified like ADMIN_DATA and ANNOTATIONS, because this class also has a
				// VARIATION_POINT property.
				result.VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.scan (scanner, out bChildEndTag);
				if (bChildEndTag)
				{
					scanner.ensureRead (17 + 1);
					if (0 != (((long) (ulong) (((uint*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] - 3080252u)) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 2) << 1)) - 20548025491456086) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 6) << 1)) - 22236836698259521) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 10) << 1)) - 22236866760474702) |
							((long) (ulong) (((uint*) ((byte*) scanner.Buffer + ((scanner.Position + 14) << 1)))[0] - 5111881u)) |
							((long) (ulong) (uint) (((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 16) << 1)))[0] - 84))))
					{
						scanner.ThrowEndTagMismatch ("VARIATION-POINT");
					}
					scanner.Position += 17 + 1 - 1;
					if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 62)
					{
						scanner.Position += 1;
					}
					else
					{
						scanner.SkipToTagEnd ();
					}
				}
			}
			scanner.Depth--;
			scanner.SkipWhitespace ();
			scanner.Depth++;
			scanner.ElementStack[scanner.Depth] = "OCCURRENCE-EXPRESSION";
			// 23 units: five 8-byte chunks and a final 2-byte unit cover units 1 to 21, and
			// IsTagNameEnd checks unit 22.
			scanner.ensureRead (23);
			if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 60
				&& ((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)))[0] == 79
				&& 0 == ((*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)) - 23925660787605583) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 5) << 1)) - 21955344541548626) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 9) << 1)) - 19421966671085635) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 13) << 1)) - 19422125585596504) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 17) << 1)) - 22236836698194003) |
						((long) (ulong) (uint) (((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 21) << 1)))[0] - 78)))
				&& scanner.IsTagNameEnd (23 - 1))
			{
				scanner.Position += 23 - 1;
				bool bChildEndTag;
				result.OCCURRENCE_EXPRESSION = TD_EVENT_OCCURRENCE_EXPRESSION.scan (scanner, out bChildEndTag);
				if (bChildEndTag)
				{
					scanner.ensureRead (23 + 1);
					if (0 != (((long) (ulong) (((uint*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] - 3080252u)) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 2) << 1)) - 23925660787605583) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 6) << 1)) - 21955344541548626) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 10) << 1)) - 19421966671085635) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 14) << 1)) - 19422125585596504) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 18) << 1)) - 22236836698194003) |
							((long) (ulong) (uint) (((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 22) << 1)))[0] - 78))))
					{
						scanner.ThrowEndTagMismatch ("OCCURRENCE-EXPRESSION");
					}
					scanner.Position += 23 + 1 - 1;
					if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 62)
					{
						scanner.Position += 1;
					}
					else
					{
						scanner.SkipToTagEnd ();
					}
				}
			}
			scanner.Depth--;
			scanner.SkipWhitespace ();
			scanner.Depth++;
			scanner.ElementStack[scanner.Depth] = 
				"SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF";
			// The longest name in this element: eleven 8-byte chunks and one 4-byte chunk covering
			// units 1 to 46, all folded into one zero test, so the whole name costs a single
			// branch.
			scanner.ensureRead (48);
			if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 60
				&& ((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)))[0] == 83
				&& 0 == ((*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)) - 24207200188956755) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 5) << 1)) - 12666670309113929) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 9) << 1)) - 23644254531092553) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 13) << 1)) - 19422061160955969) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 17) << 1)) - 12666713259900973) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 21) << 1)) - 23644250236190800) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 25) << 1)) - 22236875352703021) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 29) << 1)) - 25051633709678676) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 33) << 1)) - 21673766484770896) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 37) << 1)) - 20548016902504513) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 41) << 1)) - 23081141368455246) |
						((long) (ulong) (((uint*) ((byte*) scanner.Buffer + ((scanner.Position + 45) << 1)))[0] - 4587589u)))
				&& scanner.IsTagNameEnd (48 - 1))
			{
				scanner.Position += 48 - 1;
				bool bChildEndTag;
				result.SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF = 
					TD_EVENT_SERVICE_INSTANCE_EVENTSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF.scan (
					scanner, out bChildEndTag);
				if (bChildEndTag)
				{
					// The end-tag check needs 49 readable units: the leading 4-byte chunk plus the
					// same twelve name chunks, each shifted one unit later.
					scanner.ensureRead (48 + 1);
					if (0 != (((long) (ulong) (((uint*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] - 3080252u)) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 2) << 1)) - 24207200188956755) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 6) << 1)) - 12666670309113929) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 10) << 1)) - 23644254531092553) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 14) << 1)) - 19422061160955969) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 18) << 1)) - 12666713259900973) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 22) << 1)) - 23644250236190800) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 26) << 1)) - 22236875352703021) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 30) << 1)) - 25051633709678676) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 34) << 1)) - 21673766484770896) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 38) << 1)) - 20548016902504513) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 42) << 1)) - 23081141368455246) |
							((long) (ulong) (((uint*) ((byte*) scanner.Buffer + ((scanner.Position + 46) << 1)))[0] - 4587589u))))
					{
						scanner.ThrowEndTagMismatch (
							"SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF");
					}
					scanner.Position += 48 + 1 - 1;
					if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 62)
					{
						scanner.Position += 1;
					}
					else
					{
						scanner.SkipToTagEnd ();
					}
				}
			}
			scanner.Depth--;
			scanner.SkipWhitespace ();
			scanner.Depth++;
			scanner.ElementStack[scanner.Depth] = "EVENT-REF";
			// 11 units, the same length as LONG-NAME but with a different first-unit filter and
			// different chunks.
			scanner.ensureRead (11);
			if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 60
				&& ((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)))[0] == 69
				&& 0 == ((*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)) - 21955344541810757) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 5) << 1)) - 19422125583302740) |
						((long) (ulong) (uint) (((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 9) << 1)))[0] - 70)))
				&& scanner.IsTagNameEnd (11 - 1))
			{
				scanner.Position += 11 - 1;
				bool bChildEndTag;
				result.EVENT_REF = 
					TD_EVENT_SERVICE_INSTANCE_EVENTEVENT_REF.scan (scanner, out bChildEndTag);
				if (bChildEndTag)
				{
					scanner.ensureRead (11 + 1);
					if (0 != (((long) (ulong) (((uint*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] - 3080252u)) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 2) << 1)) - 21955344541810757) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 6) << 1)) - 19422125583302740) |
							((long) (ulong) (uint) (((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 10) << 1)))[0] - 70))))
					{
						scanner.ThrowEndTagMismatch ("EVENT-REF");
					}
					scanner.Position += 11 + 1 - 1;
					if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 62)
					{
						scanner.Position += 1;
					}
					else
					{
						scanner.SkipToTagEnd ();
					}
				}
			}
			scanner.Depth--;
			scanner.SkipWhitespace ();
			scanner.Depth++;
			scanner.ElementStack[scanner.Depth] = 
				"TD-EVENT-SERVICE-INSTANCE-EVENT-TYPE";
			// 38 units: nine 8-byte chunks cover units 1 to 36, and IsTagNameEnd(37) makes sure
			// the name stops there.
			scanner.ensureRead (38);
			if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 60
				&& ((ushort*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)))[0] == 84
				&& 0 == ((*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 1) << 1)) - 19421966671020116) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 5) << 1)) - 23644233055666262) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 9) << 1)) - 23081244448456749) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 13) << 1)) - 19422061160628310) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 17) << 1)) - 23362758079217709) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 21) << 1)) - 18859158451322964) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 25) << 1)) - 24207144352809029) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 29) << 1)) - 12666734734344261) |
						(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 33) << 1)) - 19422116996251732))
				&& scanner.IsTagNameEnd (38 - 1))
			{
				scanner.Position += 38 - 1;
				bool bChildEndTag;
				result.TD_EVENT_SERVICE_INSTANCE_EVENT_TYPE = 
					TD_EVENT_SERVICE_INSTANCE_EVENT_TYPE_ENUM.scan (scanner, out bChildEndTag);
				if (bChildEndTag)
				{
					scanner.ensureRead (38 + 1);
					if (0 != (((long) (ulong) (((uint*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] - 3080252u)) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 2) << 1)) - 19421966671020116) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 6) << 1)) - 23644233055666262) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 10) << 1)) - 23081244448456749) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 14) << 1)) - 19422061160628310) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 18) << 1)) - 23362758079217709) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 22) << 1)) - 18859158451322964) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 26) << 1)) - 24207144352809029) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 30) << 1)) - 12666734734344261) |
							(*(long*) ((byte*) scanner.Buffer + ((scanner.Position + 34) << 1)) - 19422116996251732)))
					{
						scanner.ThrowEndTagMismatch (
							"TD-EVENT-SERVICE-INSTANCE-EVENT-TYPE");
					}
					scanner.Position += 38 + 1 - 1;
					if (((ushort*) ((byte*) scanner.Buffer + (scanner.Position << 1)))[0] == 62)
					{
						scanner.Position += 1;
					}
					else
					{
						scanner.SkipToTagEnd ();
					}
				}
			}
			// Final pop. The trailing whitespace skip leaves the cursor at this element's own end
			// tag, which the caller checks because bScanEndTag is true.
			scanner.Depth--;
			scanner.SkipWhitespace ();
		}
		else
		{
			// The start tag was closed without content. Only trailing whitespace is skipped, and
			// every child slot stays null, including the otherwise required SHORT-NAME.
			scanner.SkipWhitespace ();
		}
		// The object is returned with whatever children matched. An element found out of order is
		// left unconsumed at the cursor for the caller.
		return result;
	}
	#endregion
	#endregion

	#region Constructor
	/// <summary>
	/// Leaves every slot at its default null. scan creates instances through this constructor and
	/// then fills them.
	/// </summary>
	public TD_EVENT_SERVICE_INSTANCE_EVENT()
	{
	}
	#endregion
	}
}
