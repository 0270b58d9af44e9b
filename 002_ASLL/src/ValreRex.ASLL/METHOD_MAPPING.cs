/*
 * Reads and writes a METHOD-MAPPING element for the partial METHOD_MAPPING class. FromXml wraps an
 * XML string in a scanner and passes it to ScanXml. ScanXml walks the scanner's byte buffer: it
 * loops over the start tag's attributes, then tries each child tag once, in a fixed order. Each
 * child's content goes to that child type's own ScanXml, and ScanXml then consumes the child's end
 * tag. The scanner's Position, ElementDepth, ElementStack and CurrentAttribute are shared with
 * every nested ScanXml call. ToXml and WriteXmlElement go the other way, writing the attributes
 * and each non-null child in the same order into an XmlStreamWriter.
 */
using XmlStreamHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_METHOD_MAPPING;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL;

/////////////////////////////////////////////////////////////////////////////////////////////////////
/// <summary>
/// class definition of METHOD_MAPPING
/// </summary>
/// <remarks>
/// Is mapped to XML element named METHOD-MAPPING
/// </remarks>
public partial class METHOD_MAPPING : ARIdentifiable
{
	/// <summary>
	/// protected attribute with public get- and set-methods
	/// Is mapped to XML element named SHORT-NAME-FRAGMENTS
	/// </summary>
	protected METHOD_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

	/// <summary>
	/// protected attribute with public get- and set-methods
	/// Is mapped to XML element named CLIENT-SERVER-OPERATION-REF
	/// </summary>
	protected METHOD_MAPPINGCLIENT_SERVER_OPERATION_REF m_CLIENT_SERVER_OPERATION_REF;

	/// <summary>
	/// protected attribute with public get- and set-methods
	/// Is mapped to XML element named METHOD-REF
	/// </summary>
	protected METHOD_MAPPINGMETHOD_REF m_METHOD_REF;

	/// <summary>
	/// protected attribute with public get- and set-methods
	/// Is mapped to XML element named SHORT-NAME-FRAGMENTS
	/// </summary>
	public METHOD_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
	{
		get
		{
			return m_SHORT_NAME_FRAGMENTS;
		}
		// Accepts null; a null value makes WriteXmlElement leave the SHORT-NAME-FRAGMENTS element
		// out of the output entirely.
		set
		{
			m_SHORT_NAME_FRAGMENTS = value;
		}
	}

	/// <summary>
	/// protected attribute with public get- and set-methods
	/// Is mapped to XML element named CLIENT-SERVER-OPERATION-REF
	/// </summary>
	public METHOD_MAPPINGCLIENT_SERVER_OPERATION_REF CLIENT_SERVER_OPERATION_REF
	{
		get
		{
			return m_CLIENT_SERVER_OPERATION_REF;
		}
		// Accepts null; when null, WriteXmlElement writes no CLIENT-SERVER-OPERATION-REF element.
		set
		{
			m_CLIENT_SERVER_OPERATION_REF = value;
		}
	}

	/// <summary>
	/// protected attribute with public get- and set-methods
	/// Is mapped to XML element named METHOD-REF
	/// </summary>
	public METHOD_MAPPINGMETHOD_REF METHOD_REF
	{
		get
		{
			return m_METHOD_REF;
		}
		// Accepts null; when null, WriteXmlElement writes no METHOD-REF element.
		set
		{
			m_METHOD_REF = value;
		}
	}

	/// <summary>
	/// To scan a given XML string and create an instance of METHOD_MAPPING
	/// </summary>
	/// <param name="sXml">XML string to create METHOD_MAPPING from</param>
	/// <returns>the created METHOD_MAPPING object from XML string</returns>
	public static METHOD_MAPPING FromXml(string sXml)
	{
		// Runs before the scanner is created, so no XML is read if the check does not pass.
		RuntimeGuard.Check();
		using XmlStreamHelper xmlStreamHelper = new XmlStreamHelper(sXml, "METHOD-MAPPING", false);
		// The out value is discarded here: FromXml reads a single top-level element and has no
		// enclosing element whose end tag it must consume.
		bool bScanEndTag;
		return ScanXml(xmlStreamHelper, out bScanEndTag);
	}

	/// <summary>
	/// To scan a given XML string and create an instance of METHOD_MAPPING
	/// </summary>
	/// <param name="s">XML helper class to scan</param>
	/// <param name="bScanEndTag">if true the calling method has to scan the end-tag.</param>
	/// <returns>the created METHOD_MAPPING object from stream</returns>
	internal static unsafe METHOD_MAPPING ScanXml(XmlStreamHelper s, out bool bScanEndTag)
	{
		// Starts as an empty instance; only the attributes and children actually found in the
		// buffer are assigned, and everything else stays at its default.
		METHOD_MAPPING mapping = new METHOD_MAPPING();
		// One flag per recognised attribute, so a second occurrence of the same attribute name
		// raises DuplicateAttribute instead of silently overwriting the first value.
		bool bHasS = false;
		bool bHasT = false;
		bool bHasUUID = false;
		do
		{
			// Each pass of the loop handles exactly one attribute, or finds the end of the start
			// tag and leaves the loop.
			s.SkipWhitespace();
			// Five bytes is the longest prefix tested in this loop, the UUID check reading
			// Buffer[Position] through Buffer[Position + 4], so all the indexed reads below stay
			// inside the filled buffer.
			s.EnsureCapacity(5u);
			// CurrentAttribute is set before each test, so the scanner state names the attribute
			// being read while ReadAttributeValue runs; it is cleared once the loop ends.
			s.CurrentAttribute = "S";
			if (s.Buffer[s.Position] == 83 && s.Buffer[s.Position + 1] == 61)
			{
				// Skips the name and the byte after it, leaving Position at the quoted value that
				// ReadAttributeValue consumes.
				s.Position += 2u;
				if (bHasS)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
				}
				mapping.m_S = s.ReadAttributeValue();
				bHasS = true;
			}
			else
			{
				s.CurrentAttribute = "T";
				if (s.Buffer[s.Position] == 84 && s.Buffer[s.Position + 1] == 61)
				{
					s.Position += 2u;
					if (bHasT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
					}
					mapping.m_T = s.ReadAttributeValue();
					bHasT = true;
				}
				else
				{
					s.CurrentAttribute = "UUID";
					// Five bytes are compared here, the attribute name and the byte after it, so
					// Position advances by five on a match.
					if (s.Buffer[s.Position] == 85 && s.Buffer[s.Position + 1] == 85 && s.Buffer[s.Position + 2] == 73 && s.Buffer[s.Position + 3] == 68 && s.Buffer[s.Position + 4] == 61)
					{
						s.Position += 5u;
						if (bHasUUID)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Location);
						}
						mapping.m_UUID = s.ReadAttributeValue();
						bHasUUID = true;
					}
					else
					{
						// When none of the three attributes matched, these tests detect the end of
						// the start tag in either of its two forms; the second form needs two
						// bytes, which the earlier EnsureCapacity(5) already covers.
						if (s.Buffer[s.Position] == 62 || (s.Buffer[s.Position] == 47 && s.Buffer[s.Position + 1] == 62))
						{
							break;
						}
						// Any attribute other than the three handled above is skipped without
						// being stored, so unknown attributes do not stop the scan.
						s.SkipAttribute();
					}
				}
			}
		}
		while (true);
		// Clears the attribute context once the start tag has ended, so later errors are not
		// attributed to the last attribute tried.
		s.CurrentAttribute = null;
		// bScanEndTag tells the caller whether this element has content and an end tag that the
		// caller must consume; ScanXml never reads its own end tag.
		bScanEndTag = true;
		// A single matching byte means the start tag is closed normally and children may follow;
		// one byte is consumed and bScanEndTag stays true.
		if (s.Buffer[s.Position] == 62)
		{
			s.Position++;
		}
		else
		{
			// In the other case ScanStartTagEnd finishes the start tag, and its return value
			// decides whether any children are scanned at all.
			bScanEndTag = s.ScanStartTagEnd();
		}
		// Children are read only when the element has content; otherwise the else branch just
		// skips whitespace and the empty mapping with its attributes is returned.
		if (bScanEndTag)
		{
			s.SkipWhitespace();
			// For every child slot, ElementDepth goes up by one and ElementStack records the child
			// name being sought; depth is restored after the slot whether or not the child was
			// present.
			s.ElementDepth++;
			s.ElementStack[s.ElementDepth] = "SHORT-NAME";
			// Twelve bytes are needed: the eleven compared for the tag opening plus the one
			// IsNameEnd(11) inspects, which rejects a longer tag that merely begins with the same
			// bytes.
			s.EnsureCapacity(12u);
			if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1] == 83 && s.Buffer[s.Position + 2] == 72 && s.Buffer[s.Position + 3] == 79 && s.Buffer[s.Position + 4] == 82 && s.Buffer[s.Position + 5] == 84 && s.Buffer[s.Position + 6] == 45 && s.Buffer[s.Position + 7] == 78 && s.Buffer[s.Position + 8] == 65 && s.Buffer[s.Position + 9] == 77 && s.Buffer[s.Position + 10] == 69 && s.IsNameEnd(11u))
			{
				s.Position += 11u;
				// The child scanner reads the child's attributes and content and reports through
				// bScanChildEndTag whether this method still has to consume the child's end tag.
				mapping.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out var bScanChildEndTag);
				if (bScanChildEndTag)
				{
					// Thirteen bytes cover the twelve compared end-tag bytes plus the byte at
					// Position + 12 that is tested right after Position advances.
					s.EnsureCapacity(13u);
					if (s.Buffer[s.Position] != 60 || s.Buffer[s.Position + 1] != 47 || s.Buffer[s.Position + 2] != 83 || s.Buffer[s.Position + 3] != 72 || s.Buffer[s.Position + 4] != 79 || s.Buffer[s.Position + 5] != 82 || s.Buffer[s.Position + 6] != 84 || s.Buffer[s.Position + 7] != 45 || s.Buffer[s.Position + 8] != 78 || s.Buffer[s.Position + 9] != 65 || s.Buffer[s.Position + 10] != 77 || s.Buffer[s.Position + 11] != 69)
					{
						s.ReportMissingEndTag("SHORT-NAME");
					}
					// Position advances by the compared length; if the next byte does not close
					// the tag, SkipToTagClose consumes whatever follows up to the close.
					s.Position += 12u;
					if (s.Buffer[s.Position] == 62)
					{
						s.Position++;
					}
					else
					{
						s.SkipToTagClose();
					}
				}
			}
			else
			{
				// SHORT-NAME is the only child whose absence throws; every other slot below is
				// optional and is simply passed over when its tag does not match.
				throw new XmlScanException(Error.MissingMandatoryElement, "SHORT-NAME", s.Location);
			}
			s.ElementDepth--;
			s.SkipWhitespace();
			s.ElementDepth++;
			s.ElementStack[s.ElementDepth] = "SHORT-NAME-FRAGMENTS";
			// Same sizing rule as the SHORT-NAME slot: 21 compared bytes plus the one
			// IsNameEnd(21) reads gives 22, and the end-tag check needs 23.
			s.EnsureCapacity(22u);
			if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1] == 83 && s.Buffer[s.Position + 2] == 72 && s.Buffer[s.Position + 3] == 79 && s.Buffer[s.Position + 4] == 82 && s.Buffer[s.Position + 5] == 84 && s.Buffer[s.Position + 6] == 45 && s.Buffer[s.Position + 7] == 78 && s.Buffer[s.Position + 8] == 65 && s.Buffer[s.Position + 9] == 77 && s.Buffer[s.Position + 10] == 69 && s.Buffer[s.Position + 11] == 45 && s.Buffer[s.Position + 12] == 70 && s.Buffer[s.Position + 13] == 82 && s.Buffer[s.Position + 14] == 65 && s.Buffer[s.Position + 15] == 71 && s.Buffer[s.Position + 16] == 77 && s.Buffer[s.Position + 17] == 69 && s.Buffer[s.Position + 18] == 78 && s.Buffer[s.Position + 19] == 84 && s.Buffer[s.Position + 20] == 83 && s.IsNameEnd(21u))
			{
				s.Position += 21u;
				// Stored in the field behind the SHORT_NAME_FRAGMENTS property.
				mapping.m_SHORT_NAME_FRAGMENTS = METHOD_MAPPINGSHORT_NAME_FRAGMENTS.ScanXml(s, out var bScanChildEndTag);
				if (bScanChildEndTag)
				{
					s.EnsureCapacity(23u);
					if (s.Buffer[s.Position] != 60 || s.Buffer[s.Position + 1] != 47 || s.Buffer[s.Position + 2] != 83 || s.Buffer[s.Position + 3] != 72 || s.Buffer[s.Position + 4] != 79 || s.Buffer[s.Position + 5] != 82 || s.Buffer[s.Position + 6] != 84 || s.Buffer[s.Position + 7] != 45 || s.Buffer[s.Position + 8] != 78 || s.Buffer[s.Position + 9] != 65 || s.Buffer[s.Position + 10] != 77 || s.Buffer[s.Position + 11] != 69 || s.Buffer[s.Position + 12] != 45 || s.Buffer[s.Position + 13] != 70 || s.Buffer[s.Position + 14] != 82 || s.Buffer[s.Position + 15] != 65 || s.Buffer[s.Position + 16] != 71 || s.Buffer[s.Position + 17] != 77 || s.Buffer[s.Position + 18] != 69 || s.Buffer[s.Position + 19] != 78 || s.Buffer[s.Position + 20] != 84 || s.Buffer[s.Position + 21] != 83)
					{
						s.ReportMissingEndTag("SHORT-NAME-FRAGMENTS");
					}
					s.Position += 22u;
					if (s.Buffer[s.Position] == 62)
					{
						s.Position++;
					}
					else
					{
						s.SkipToTagClose();
					}
				}
			}
			// Slots are tried strictly in this order; a child appearing out of order fails to
			// match its slot and is not revisited, so the children must follow the sequence
			// WriteXmlElement produces.
			s.ElementDepth--;
			s.SkipWhitespace();
			s.ElementDepth++;
			s.ElementStack[s.ElementDepth] = "LONG-NAME";
			// Ten compared bytes plus one for IsNameEnd(10) gives 11; the end-tag check below
			// needs 12.
			s.EnsureCapacity(11u);
			if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1] == 76 && s.Buffer[s.Position + 2] == 79 && s.Buffer[s.Position + 3] == 78 && s.Buffer[s.Position + 4] == 71 && s.Buffer[s.Position + 5] == 45 && s.Buffer[s.Position + 6] == 78 && s.Buffer[s.Position + 7] == 65 && s.Buffer[s.Position + 8] == 77 && s.Buffer[s.Position + 9] == 69 && s.IsNameEnd(10u))
			{
				s.Position += 10u;
				mapping.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out var bScanChildEndTag);
				if (bScanChildEndTag)
				{
					s.EnsureCapacity(12u);
					if (s.Buffer[s.Position] != 60 || s.Buffer[s.Position + 1] != 47 || s.Buffer[s.Position + 2] != 76 || s.Buffer[s.Position + 3] != 79 || s.Buffer[s.Position + 4] != 78 || s.Buffer[s.Position + 5] != 71 || s.Buffer[s.Position + 6] != 45 || s.Buffer[s.Position + 7] != 78 || s.Buffer[s.Position + 8] != 65 || s.Buffer[s.Position + 9] != 77 || s.Buffer[s.Position + 10] != 69)
					{
						s.ReportMissingEndTag("LONG-NAME");
					}
					s.Position += 11u;
					if (s.Buffer[s.Position] == 62)
					{
						s.Position++;
					}
					else
					{
						s.SkipToTagClose();
					}
				}
			}
			s.ElementDepth--;
			s.SkipWhitespace();
			s.ElementDepth++;
			s.ElementStack[s.ElementDepth] = "DESC";
			// The shortest slot: five compared bytes plus one for IsNameEnd(5) gives 6, and the
			// end tag needs 7.
			s.EnsureCapacity(6u);
			if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1] == 68 && s.Buffer[s.Position + 2] == 69 && s.Buffer[s.Position + 3] == 83 && s.Buffer[s.Position + 4] == 67 && s.IsNameEnd(5u))
			{
				s.Position += 5u;
				mapping.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out var bScanChildEndTag);
				if (bScanChildEndTag)
				{
					s.EnsureCapacity(7u);
					if (s.Buffer[s.Position] != 60 || s.Buffer[s.Position + 1] != 47 || s.Buffer[s.Position + 2] != 68 || s.Buffer[s.Position + 3] != 69 || s.Buffer[s.Position + 4] != 83 || s.Buffer[s.Position + 5] != 67)
					{
						s.ReportMissingEndTag("DESC");
					}
					s.Position += 6u;
					if (s.Buffer[s.Position] == 62)
					{
						s.Position++;
					}
					else
					{
						s.SkipToTagClose();
					}
				}
			}
			s.ElementDepth--;
			s.SkipWhitespace();
			s.ElementDepth++;
			s.ElementStack[s.ElementDepth] = "CATEGORY";
			// Nine compared bytes plus one for IsNameEnd gives 10, and the end-tag check needs 11.
			s.EnsureCapacity(10u);
			if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1] == 67 && s.Buffer[s.Position + 2] == 65 && s.Buffer[s.Position + 3] == 84 && s.Buffer[s.Position + 4] == 69 && s.Buffer[s.Position + 5] == 71 && s.Buffer[s.Position + 6] == 79 && s.Buffer[s.Position + 7] == 82 && s.Buffer[s.Position + 8] == 89 && s.IsNameEnd(9u))
			{
				s.Position += 9u;
				mapping.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out var bScanChildEndTag);
				if (bScanChildEndTag)
				{
					s.EnsureCapacity(11u);
					if (s.Buffer[s.Position] != 60 || s.Buffer[s.Position + 1] != 47 || s.Buffer[s.Position + 2] != 67 || s.Buffer[s.Position + 3] != 65 || s.Buffer[s.Position + 4] != 84 || s.Buffer[s.Position + 5] != 69 || s.Buffer[s.Position + 6] != 71 || s.Buffer[s.Position + 7] != 79 || s.Buffer[s.Position + 8] != 82 || s.Buffer[s.Position + 9] != 89)
					{
						s.ReportMissingEndTag("CATEGORY");
					}
					s.Position += 10u;
					if (s.Buffer[s.Position] == 62)
					{
						s.Position++;
					}
					else
					{
						s.SkipToTagClose();
					}
				}
			}
			s.ElementDepth--;
			s.SkipWhitespace();
			s.ElementDepth++;
			s.ElementStack[s.ElementDepth] = "ADMIN-DATA";
			// Eleven compared bytes plus one for IsNameEnd gives 12. The type is named with its
			// full namespace here because an ADMIN_DATA member is also in scope.
			s.EnsureCapacity(12u);
			if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1] == 65 && s.Buffer[s.Position + 2] == 68 && s.Buffer[s.Position + 3] == 77 && s.Buffer[s.Position + 4] == 73 && s.Buffer[s.Position + 5] == 78 && s.Buffer[s.Position + 6] == 45 && s.Buffer[s.Position + 7] == 68 && s.Buffer[s.Position + 8] == 65 && s.Buffer[s.Position + 9] == 84 && s.Buffer[s.Position + 10] == 65 && s.IsNameEnd(11u))
			{
				s.Position += 11u;
				mapping.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out var bScanChildEndTag);
				if (bScanChildEndTag)
				{
					s.EnsureCapacity(13u);
					if (s.Buffer[s.Position] != 60 || s.Buffer[s.Position + 1] != 47 || s.Buffer[s.Position + 2] != 65 || s.Buffer[s.Position + 3] != 68 || s.Buffer[s.Position + 4] != 77 || s.Buffer[s.Position + 5] != 73 || s.Buffer[s.Position + 6] != 78 || s.Buffer[s.Position + 7] != 45 || s.Buffer[s.Position + 8] != 68 || s.Buffer[s.Position + 9] != 65 || s.Buffer[s.Position + 10] != 84 || s.Buffer[s.Position + 11] != 65)
					{
						s.ReportMissingEndTag("ADMIN-DATA");
					}
					s.Position += 12u;
					if (s.Buffer[s.Position] == 62)
					{
						s.Position++;
					}
					else
					{
						s.SkipToTagClose();
					}
				}
			}
			s.ElementDepth--;
			s.SkipWhitespace();
			s.ElementDepth++;
			s.ElementStack[s.ElementDepth] = "INTRODUCTION";
			// Thirteen compared bytes plus one for IsNameEnd gives 14; the end-tag check needs 15.
			s.EnsureCapacity(14u);
			if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1] == 73 && s.Buffer[s.Position + 2] == 78 && s.Buffer[s.Position + 3] == 84 && s.Buffer[s.Position + 4] == 82 && s.Buffer[s.Position + 5] == 79 && s.Buffer[s.Position + 6] == 68 && s.Buffer[s.Position + 7] == 85 && s.Buffer[s.Position + 8] == 67 && s.Buffer[s.Position + 9] == 84 && s.Buffer[s.Position + 10] == 73 && s.Buffer[s.Position + 11] == 79 && s.Buffer[s.Position + 12] == 78 && s.IsNameEnd(13u))
			{
				s.Position += 13u;
				mapping.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out var bScanChildEndTag);
				if (bScanChildEndTag)
				{
					s.EnsureCapacity(15u);
					if (s.Buffer[s.Position] != 60 || s.Buffer[s.Position + 1] != 47 || s.Buffer[s.Position + 2] != 73 || s.Buffer[s.Position + 3] != 78 || s.Buffer[s.Position + 4] != 84 || s.Buffer[s.Position + 5] != 82 || s.Buffer[s.Position + 6] != 79 || s.Buffer[s.Position + 7] != 68 || s.Buffer[s.Position + 8] != 85 || s.Buffer[s.Position + 9] != 67 || s.Buffer[s.Position + 10] != 84 || s.Buffer[s.Position + 11] != 73 || s.Buffer[s.Position + 12] != 79 || s.Buffer[s.Position + 13] != 78)
					{
						s.ReportMissingEndTag("INTRODUCTION");
					}
					s.Position += 14u;
					if (s.Buffer[s.Position] == 62)
					{
						s.Position++;
					}
					else
					{
						s.SkipToTagClose();
					}
				}
			}
			s.ElementDepth--;
			s.SkipWhitespace();
			s.ElementDepth++;
			s.ElementStack[s.ElementDepth] = "ANNOTATIONS";
			s.EnsureCapacity(13u);
			if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1] == 65 && s.Buffer[s.Position + 2] == 78 && s.Buffer[s.Position + 3] == 78 && s.Buffer[s.Position + 4] == 79 && s.Buffer[s.Position + 5] == 84 && s.Buffer[s.Position + 6] == 65 && s.Buffer[s.Position + 7] == 84 && s.Buffer[s.Position + 8] == 73 && s.Buffer[s.Position + 9] == 79 && s.Buffer[s.Position + 10] == 78 && s.Buffer[s.Position + 11] == 83 && s.IsNameEnd(12u))
			{
				s.Position += 12u;
				// Fully qualified for the same reason as ADMIN_DATA above, since ANNOTATIONS is
				// also a member name in scope.
				mapping.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out var bScanChildEndTag);
				if (bScanChildEndTag)
				{
					s.EnsureCapacity(14u);
					if (s.Buffer[s.Position] != 60 || s.Buffer[s.Position + 1] != 47 || s.Buffer[s.Position + 2] != 65 || s.Buffer[s.Position + 3] != 78 || s.Buffer[s.Position + 4] != 78 || s.Buffer[s.Position + 5] != 79 || s.Buffer[s.Position + 6] != 84 || s.Buffer[s.Position + 7] != 65 || s.Buffer[s.Position + 8] != 84 || s.Buffer[s.Position + 9] != 73 || s.Buffer[s.Position + 10] != 79 || s.Buffer[s.Position + 11] != 78 || s.Buffer[s.Position + 12] != 83)
					{
						s.ReportMissingEndTag("ANNOTATIONS");
					}
					s.Position += 13u;
					if (s.Buffer[s.Position] == 62)
					{
						s.Position++;
					}
					else
					{
						s.SkipToTagClose();
					}
				}
			}
			s.ElementDepth--;
			s.SkipWhitespace();
			s.ElementDepth++;
			s.ElementStack[s.ElementDepth] = "CLIENT-SERVER-OPERATION-REF";
			// The longest slot: 28 compared bytes plus one for IsNameEnd(28) gives 29, and the
			// end-tag check compares 29 bytes and reads one more, so it needs 30.
			s.EnsureCapacity(29u);
			if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1] == 67 && s.Buffer[s.Position + 2] == 76 && s.Buffer[s.Position + 3] == 73 && s.Buffer[s.Position + 4] == 69 && s.Buffer[s.Position + 5] == 78 && s.Buffer[s.Position + 6] == 84 && s.Buffer[s.Position + 7] == 45 && s.Buffer[s.Position + 8] == 83 && s.Buffer[s.Position + 9] == 69 && s.Buffer[s.Position + 10] == 82 && s.Buffer[s.Position + 11] == 86 && s.Buffer[s.Position + 12] == 69 && s.Buffer[s.Position + 13] == 82 && s.Buffer[s.Position + 14] == 45 && s.Buffer[s.Position + 15] == 79 && s.Buffer[s.Position + 16] == 80 && s.Buffer[s.Position + 17] == 69 && s.Buffer[s.Position + 18] == 82 && s.Buffer[s.Position + 19] == 65 && s.Buffer[s.Position + 20] == 84 && s.Buffer[s.Position + 21] == 73 && s.Buffer[s.Position + 22] == 79 && s.Buffer[s.Position + 23] == 78 && s.Buffer[s.Position + 24] == 45 && s.Buffer[s.Position + 25] == 82 && s.Buffer[s.Position + 26] == 69 && s.Buffer[s.Position + 27] == 70 && s.IsNameEnd(28u))
			{
				s.Position += 28u;
				// Stored in the field behind the CLIENT_SERVER_OPERATION_REF property.
				mapping.m_CLIENT_SERVER_OPERATION_REF = METHOD_MAPPINGCLIENT_SERVER_OPERATION_REF.ScanXml(s, out var bScanChildEndTag);
				if (bScanChildEndTag)
				{
					s.EnsureCapacity(30u);
					if (s.Buffer[s.Position] != 60 || s.Buffer[s.Position + 1] != 47 || s.Buffer[s.Position + 2] != 67 || s.Buffer[s.Position + 3] != 76 || s.Buffer[s.Position + 4] != 73 || s.Buffer[s.Position + 5] != 69 || s.Buffer[s.Position + 6] != 78 || s.Buffer[s.Position + 7] != 84 || s.Buffer[s.Position + 8] != 45 || s.Buffer[s.Position + 9] != 83 || s.Buffer[s.Position + 10] != 69 || s.Buffer[s.Position + 11] != 82 || s.Buffer[s.Position + 12] != 86 || s.Buffer[s.Position + 13] != 69 || s.Buffer[s.Position + 14] != 82 || s.Buffer[s.Position + 15] != 45 || s.Buffer[s.Position + 16] != 79 || s.Buffer[s.Position + 17] != 80 || s.Buffer[s.Position + 18] != 69 || s.Buffer[s.Position + 19] != 82 || s.Buffer[s.Position + 20] != 65 || s.Buffer[s.Position + 21] != 84 || s.Buffer[s.Position + 22] != 73 || s.Buffer[s.Position + 23] != 79 || s.Buffer[s.Position + 24] != 78 || s.Buffer[s.Position + 25] != 45 || s.Buffer[s.Position + 26] != 82 || s.Buffer[s.Position + 27] != 69 || s.Buffer[s.Position + 28] != 70)
					{
						s.ReportMissingEndTag("CLIENT-SERVER-OPERATION-REF");
					}
					s.Position += 29u;
					if (s.Buffer[s.Position] == 62)
					{
						s.Position++;
					}
					else
					{
						s.SkipToTagClose();
					}
				}
			}
			s.ElementDepth--;
			s.SkipWhitespace();
			s.ElementDepth++;
			s.ElementStack[s.ElementDepth] = "METHOD-REF";
			// Eleven compared bytes plus one for IsNameEnd gives 12; the end-tag check needs 13.
			s.EnsureCapacity(12u);
			if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1] == 77 && s.Buffer[s.Position + 2] == 69 && s.Buffer[s.Position + 3] == 84 && s.Buffer[s.Position + 4] == 72 && s.Buffer[s.Position + 5] == 79 && s.Buffer[s.Position + 6] == 68 && s.Buffer[s.Position + 7] == 45 && s.Buffer[s.Position + 8] == 82 && s.Buffer[s.Position + 9] == 69 && s.Buffer[s.Position + 10] == 70 && s.IsNameEnd(11u))
			{
				s.Position += 11u;
				// Stored in the field behind the METHOD_REF property; this is the last slot tried.
				mapping.m_METHOD_REF = METHOD_MAPPINGMETHOD_REF.ScanXml(s, out var bScanChildEndTag);
				if (bScanChildEndTag)
				{
					s.EnsureCapacity(13u);
					if (s.Buffer[s.Position] != 60 || s.Buffer[s.Position + 1] != 47 || s.Buffer[s.Position + 2] != 77 || s.Buffer[s.Position + 3] != 69 || s.Buffer[s.Position + 4] != 84 || s.Buffer[s.Position + 5] != 72 || s.Buffer[s.Position + 6] != 79 || s.Buffer[s.Position + 7] != 68 || s.Buffer[s.Position + 8] != 45 || s.Buffer[s.Position + 9] != 82 || s.Buffer[s.Position + 10] != 69 || s.Buffer[s.Position + 11] != 70)
					{
						s.ReportMissingEndTag("METHOD-REF");
					}
					s.Position += 12u;
					if (s.Buffer[s.Position] == 62)
					{
						s.Position++;
					}
					else
					{
						s.SkipToTagClose();
					}
				}
			}
			// After the last slot, whitespace is skipped so that Position rests on whatever
			// follows, normally this element's end tag, which the caller consumes because
			// bScanEndTag is true.
			s.ElementDepth--;
			s.SkipWhitespace();
		}
		else
		{
			// No children were scanned in this case and bScanEndTag is false, so the caller must
			// not look for an end tag.
			s.SkipWhitespace();
		}
		return mapping;
	}

	/// <summary>
	/// Writes the XML text for instance of type METHOD_MAPPING to the provided string builder.
	/// </summary>
	/// <param name="sbXml">the string builder to be used for writing the XML text</param>
	/// <param name="sTag">tag to use for creating the element</param>
	/// <param name="sType">overwrite tye to support subtypes</param>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string? sType)
	{
		// Performed before anything is written, so no partial output is produced if the check does
		// not pass.
		RuntimeGuard.Check();
		WriteXmlElement(sbXml, sTag, sType);
		// Appends two characters after the element's end tag; WriteXmlElement alone does not
		// append them.
		sbXml.Append((char)13, (char)10);
	}

	/// <summary>
	/// Writes the XML text for instance of type METHOD_MAPPING to the provided string builder.
	/// </summary>
	/// <param name="sbXml">the string builder to be used for writing the XML text</param>
	/// <param name="sTag">tag to use for creating the element</param>
	/// <param name="sType">overwrite tye to support subtypes</param>
	internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string? sType)
	{
		// Estimates the start tag size with fixed overheads plus 8 per character of each present
		// attribute value. For example, with sTag "METHOD-MAPPING" (14), only a 36-character UUID
		// set: 5+14+5+0+5+0+8+288+14+12 = 351.
		int nCapacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 14 + 12;
		// Reserves the estimated capacity up front; the children's own ToXml calls do their own
		// sizing.
		sbXml.EnsureCapacity((uint)nCapacity);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// Any sType other than this exact string, null included, adds the xsi:type attribute. For
		// example, ToXml(sb, "METHOD-MAPPING", null) still writes xsi:type because null differs
		// from "METHOD-MAPPING".
		if (sType != "METHOD-MAPPING")
		{
			sbXml.Append(" xsi:type=\"METHOD-MAPPING\"");
		}
		// Null attributes are left out entirely rather than written with an empty value.
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			// Values go through AppendEscaped so they can sit inside the double-quoted attribute.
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
		// The start tag is always closed with content following, even when every child is null, so
		// an empty mapping is written with a separate end tag.
		sbXml.Append('>', '\r', '\n');
		// Children are written in the same order ScanXml tries them; since ScanXml checks each
		// slot only once, changing this order would make the output unreadable by ScanXml.
		if (m_SHORT_NAME != null)
		{
			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		}
		// This child and ANNOTATIONS are written through a ToXml overload that takes no type name,
		// unlike the other children.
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
		if (m_CLIENT_SERVER_OPERATION_REF != null)
		{
			m_CLIENT_SERVER_OPERATION_REF.ToXml(sbXml, "CLIENT-SERVER-OPERATION-REF", "METHOD-MAPPINGCLIENT-SERVER-OPERATION-REF");
		}
		if (m_METHOD_REF != null)
		{
			m_METHOD_REF.ToXml(sbXml, "METHOD-REF", "METHOD-MAPPINGMETHOD-REF");
		}
		// Closes the element with the same tag name used for the start tag, so a caller-chosen
		// sTag is matched at both ends.
		sbXml.AppendEndTag(sTag);
	}
}
