/*
 * Converts one data object to and from XML text. ToXml and WriteXmlElement write a start tag with
 * the optional S, T and UUID attributes, then each non-null child in a fixed order, then the end
 * tag. FromXml and Scan read that same layout back: the attributes may come in any order, but the
 * child elements must come in the fixed order, and only SHORT-NAME is required. Both directions
 * use the same fields, partly declared here and partly taken from the ARIdentifiable base, so the
 * write order and the read order must be changed together.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_RESET_CLASS;
using System;
using ValreRex.Xml.Helper;

using ValreRex.ASLL;

namespace ValreRex.ASLL
{
	#pragma warning disable CS0169, CS0649, CS1591, IDE0005, IDE0044, IDE0051, IDE0052, IDE0059, IDE0060, IDE1006

	/// <summary>
	/// Holds the children specific to this element alongside the base fields, such as m_S, m_T,
	/// m_UUID, m_SHORT_NAME, m_LONG_NAME and m_DESC, which both WriteXmlElement and Scan use
	/// directly.
	/// </summary>
	public class DIAGNOSTIC_ECU_RESET_CLASS : ARIdentifiable
	{
		/// <summary>
		/// Each of these fields stays null when its element is absent, and WriteXmlElement leaves
		/// out every null field. Scan sets a field only when it matches that field's element.
		/// </summary>
		protected DIAGNOSTIC_ECU_RESET_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DIAGNOSTIC_ECU_RESET_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
		protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;
		protected DIAGNOSTIC_RESPONSE_TO_ECU_RESET_ENUM m_RESPOND_TO_RESET;

		public DIAGNOSTIC_ECU_RESET_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		public DIAGNOSTIC_ECU_RESET_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
		{
			get { return m_ACCESS_PERMISSION_REF; }
			set { m_ACCESS_PERMISSION_REF = value; }
		}

		public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY
		{
			get { return m_ACCESS_PERMISSION_VALIDITY; }
			set { m_ACCESS_PERMISSION_VALIDITY = value; }
		}

		public DIAGNOSTIC_RESPONSE_TO_ECU_RESET_ENUM RESPOND_TO_RESET
		{
			get { return m_RESPOND_TO_RESET; }
			set { m_RESPOND_TO_RESET = value; }
		}

		/// <summary>
		/// Writes the whole element and then a line break after its end tag, so sibling elements
		/// written one after another each start on a new line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Core.Runtime.Guard.Check();
			WriteXmlElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag and its attributes, then one child per non-null field, then the end
		/// tag. sTag is the element name to use, and sType is the type the caller expects, which
		/// decides whether xsi:type is written.
		/// </summary>
		internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves space before any appends. Each present attribute adds eight units per
			// character on top of the fixed terms. Example: with sTag "X", m_S "ab" and T and UUID
			// null, the total is 5+1+5+16+5+0+8+0+26+12 = 78.
			int capacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 26 + 12;
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this class's own type name. A caller that passes the exact name gets a start tag
			// without it.
			if (sType != "DIAGNOSTIC-ECU-RESET-CLASS")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-ECU-RESET-CLASS\"");
			}
			// Null attributes are left out completely, not written as empty strings. Values go
			// through AppendEscaped, and the literal attribute names and quotes do not.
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
			// The start tag is closed and followed by a line break even when no child follows.
			sbXml.Append('>', '\r', '\n');
			// Scan throws MissingElement when SHORT-NAME is absent, so XML written while
			// m_SHORT_NAME is null cannot be read back by Scan.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// The children are written in the same order that Scan probes for them. If any two of
			// these blocks are swapped, the later element is no longer matched when the output is
			// read back.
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
			if (m_ACCESS_PERMISSION_REF != null)
			{
				// The second argument is the expected type name that this child's ToXml receives,
				// in the same way WriteXmlElement itself receives sType.
				m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-ECU-RESET-CLASSACCESS-PERMISSION-REF");
			}
			if (m_ACCESS_PERMISSION_VALIDITY != null)
			{
				m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
			}
			if (m_RESPOND_TO_RESET != null)
			{
				m_RESPOND_TO_RESET.ToXml(sbXml, "RESPOND-TO-RESET", "DIAGNOSTIC-RESPONSE-TO-ECU-RESET-ENUM");
			}
			// The end tag uses the same sTag as the start tag, so a caller that renames the
			// element still gets a matching pair.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a string whose root element is this type. The scanner is disposed when the method
		/// returns, including when Scan throws.
		/// </summary>
		public static DIAGNOSTIC_ECU_RESET_CLASS FromXml(string sXml)
		{
			Core.Runtime.Guard.Check();
			using XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-ECU-RESET-CLASS", false);
			// The flag that says whether child content was read is discarded here because there is
			// no enclosing end tag for this method to check.
			return Scan(s, out _);
		}

		/// <summary>
		/// Reads from the scanner's current position, just after the start-tag name. It returns a
		/// new object and reports through bScanEndTag whether the start tag left content open, in
		/// which case the caller must consume the matching end tag. Children are read by calling
		/// each child type's own Scan with this same scanner.
		/// </summary>
		internal static unsafe DIAGNOSTIC_ECU_RESET_CLASS Scan(XmlScanner s, out bool bScanEndTag)
		{
			// A fresh object is filled in place; any child that is not present keeps its null
			// default.
			DIAGNOSTIC_ECU_RESET_CLASS result = new DIAGNOSTIC_ECU_RESET_CLASS();
			// These flags turn a repeated S, T or UUID attribute into a RedefinedAttribute error
			// instead of letting the later value overwrite the earlier one.
			bool bScannedS = false;
			bool bScannedT = false;
			bool bScannedUUID = false;
			while (true)
			{
				// Each pass of this loop consumes one attribute, or stops at the end of the start
				// tag. Because every attribute is probed on every pass, attributes may appear in
				// any order.
				s.SkipWhitespace();
				// The widest probe in this loop, the one for UUID, reads a 64-bit value at
				// Position (four 2-byte characters) plus one more character at Position+4. That is
				// five characters, the amount requested here.
				s.EnsureCapacity(5u);
				s.CurrentAttribute = "S";
				// Reads the two characters at Position as one 32-bit value and compares them with
				// a packed constant. A match consumes both characters, and ReadAttributeValue then
				// reads the quoted value.
				if (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) == 3997779u)
				{
					s.Position += 2u;
					// Position has already moved past the name, so the error location points just
					// after the repeated attribute name.
					if (bScannedS)
					{
						throw new XmlScanException(Error.RedefinedAttribute, "S", s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					bScannedS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				// This is the same two-character probe as for S, with its own constant and its own
				// duplicate flag.
				if (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) == 3997780u)
				{
					s.Position += 2u;
					if (bScannedT)
					{
						throw new XmlScanException(Error.RedefinedAttribute, "T", s.Location);
					}
					result.m_T = s.ReadAttributeValue();
					bScannedT = true;
					continue;
				}
				s.CurrentAttribute = "UUID";
				// The first character is tested on its own so that a mismatch is rejected early.
				// Then the differences for characters 0 to 3 (one 64-bit read) and character 4 are
				// OR-ed together, and the result is zero only if every difference is zero, so all
				// five characters must match before Position advances by 5.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 85 && (*(long*)((nint)s.Buffer + (nint)(s.Position * 2)) - 19140611954507861L | (long)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) - 61)) == 0L)
				{
					s.Position += 5u;
					if (bScannedUUID)
					{
						throw new XmlScanException(Error.RedefinedAttribute, "UUID", s.Location);
					}
					result.m_UUID = s.ReadAttributeValue();
					bScannedUUID = true;
				}
				else
				{
					// No known attribute matched. The loop ends on either of two tested sequences,
					// one of one character and one of two characters, and leaves Position on it
					// for the code after the loop.
					if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
					{
						break;
					}
					if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 47 && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 62)
					{
						break;
					}
					// Any other attribute is skipped, so unknown attributes are tolerated and
					// dropped, never stored.
					s.SkipAttribute();
				}
			}
			// CurrentAttribute is set before each probe and cleared once attribute parsing is
			// over.
			s.CurrentAttribute = null;
			// The default is true, meaning content follows. The one-character form is consumed
			// here; otherwise ScanStartTagEnd decides the flag.
			bScanEndTag = true;
			if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
			{
				s.Position++;
			}
			else
			{
				// When this returns false, the child block below is skipped entirely, and the
				// object keeps only its attributes, with SHORT-NAME not required.
				bScanEndTag = s.ScanStartTagEnd();
			}
			// Each child is handled the same way: skip whitespace, push its name onto ElementPath
			// at Depth+1, probe for its start tag, call the child's Scan, then check the child's
			// end tag if the child reported one. Depth is restored after each child, whether it
			// was found or not.
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// ElementPath gets the child's name before the probe, so even the MissingElement
				// error below is raised while the path names the child that was expected.
				s.Depth++;
				s.ElementPath[s.Depth] = "SHORT-NAME";
				// Requests 12 characters: one leading character, the 10 characters of the name,
				// and one more for the IsNameEnd check at offset 11.
				s.EnsureCapacity(12u);
				// The first two packed values here are the same constants used by the
				// SHORT-NAME-FRAGMENTS probe below, so only IsNameEnd(11) keeps a
				// SHORT-NAME-FRAGMENTS tag from being taken as SHORT-NAME.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 83 && (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 23081287397408851L | *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 18296208496590932L | (long)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 9) * 2)) - 4522061)) == 0L && s.IsNameEnd(11u))
				{
					s.Position += 11u;
					bool bScanEndTagOfSHORT_NAME;
					// The child's Scan starts right after the name, reads that child's attributes
					// and content, and reports whether an end tag follows.
					result.m_SHORT_NAME = IDENTIFIER.Scan(s, out bScanEndTagOfSHORT_NAME);
					// A false flag means the child's start tag closed it completely, so there is
					// no end tag to compare.
					if (bScanEndTagOfSHORT_NAME)
					{
						s.EnsureCapacity(13u);
						// The end tag is compared as two leading characters, read as one 32-bit
						// value, followed by the same packed name constants shifted by one
						// character. For that reason 13 characters were requested and 12 are
						// consumed.
						if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 23081287397408851L | *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 18296208496590932L | *(long*)((nint)s.Buffer + (nint)((s.Position + 10) * 2)) - 4522061) != 0L)
						{
							s.ReportUnexpectedEndTag("SHORT-NAME");
						}
						// Position advances by the same 12 characters whether or not the
						// comparison above matched.
						s.Position += 12u;
						// If the single tested character follows, it is consumed directly.
						// Otherwise ScanEndTagClose handles the rest of the end tag.
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence raises an error. Every later
					// child is optional and is simply left null.
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Location);
				}
				// Depth goes back before the next child's SkipWhitespace, so each child is pushed
				// at the same depth.
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.EnsureCapacity(22u);
				// This child is optional. Five packed 64-bit values cover the 20-character name
				// starting one character in, and IsNameEnd(21) is checked just past it.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 83 && (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 23081287397408851L | *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 18296208496590932L | *(long*)((nint)s.Buffer + (nint)((s.Position + 9) * 2)) - 19703441647796301L | *(long*)((nint)s.Buffer + (nint)((s.Position + 13) * 2)) - 21673878153658450L | *(long*)((nint)s.Buffer + (nint)((s.Position + 17) * 2)) - 23362783849349189L) == 0L && s.IsNameEnd(21u))
				{
					s.Position += 21u;
					bool bScanEndTagOfSHORT_NAME_FRAGMENTS;
					result.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_ECU_RESET_CLASSSHORT_NAME_FRAGMENTS.Scan(s, out bScanEndTagOfSHORT_NAME_FRAGMENTS);
					if (bScanEndTagOfSHORT_NAME_FRAGMENTS)
					{
						s.EnsureCapacity(23u);
						if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 23081287397408851L | *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 18296208496590932L | *(long*)((nint)s.Buffer + (nint)((s.Position + 10) * 2)) - 19703441647796301L | *(long*)((nint)s.Buffer + (nint)((s.Position + 14) * 2)) - 21673878153658450L | *(long*)((nint)s.Buffer + (nint)((s.Position + 18) * 2)) - 23362783849349189L) != 0L)
						{
							s.ReportUnexpectedEndTag("SHORT-NAME-FRAGMENTS");
						}
						s.Position += 22u;
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "LONG-NAME";
				s.EnsureCapacity(11u);
				// This optional child uses two 64-bit values and one 16-bit value to cover its
				// 9-character name. It consumes 10 characters on a match and 11 at its end tag.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 76 && (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 19985058359083084L | *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 21673852384706605L | (long)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 9) * 2)) - 69)) == 0L && s.IsNameEnd(10u))
				{
					s.Position += 10u;
					bool bScanEndTagOfLONG_NAME;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bScanEndTagOfLONG_NAME);
					if (bScanEndTagOfLONG_NAME)
					{
						s.EnsureCapacity(12u);
						if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 19985058359083084L | *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 21673852384706605L | (long)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 10) * 2)) - 69)) != 0L)
						{
							s.ReportUnexpectedEndTag("LONG-NAME");
						}
						s.Position += 11u;
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "DESC";
				s.EnsureCapacity(6u);
				// The name is four characters long, so one 64-bit value at Position+1 covers all
				// of it, and 6 characters are requested for the leading character, the name and
				// the IsNameEnd check.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 68 && *(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 18859179926421572L == 0L && s.IsNameEnd(5u))
				{
					s.Position += 5u;
					bool bScanEndTagOfDESC;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bScanEndTagOfDESC);
					if (bScanEndTagOfDESC)
					{
						s.EnsureCapacity(7u);
						if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 18859179926421572L) != 0L)
						{
							s.ReportUnexpectedEndTag("DESC");
						}
						s.Position += 6u;
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "CATEGORY";
				s.EnsureCapacity(10u);
				// This follows the same pattern with an 8-character name covered by two 64-bit
				// values. If it is absent, m_CATEGORY stays null and the next probe starts at the
				// same position.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 67 && (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 19422134174548035L | *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 25051625119744071L) == 0L && s.IsNameEnd(9u))
				{
					s.Position += 9u;
					bool bScanEndTagOfCATEGORY;
					result.m_CATEGORY = CATEGORY_STRING.Scan(s, out bScanEndTagOfCATEGORY);
					if (bScanEndTagOfCATEGORY)
					{
						s.EnsureCapacity(11u);
						if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 19422134174548035L | *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 25051625119744071L) != 0L)
						{
							s.ReportUnexpectedEndTag("CATEGORY");
						}
						s.Position += 10u;
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ADMIN-DATA";
				s.EnsureCapacity(12u);
				// The type name is written out in full here, and the same is done for ANNOTATIONS
				// and VARIATION_POINT below.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 65 && (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 20548004016816193L | *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 18296165546917966L | (long)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 9) * 2)) - 4259924)) == 0L && s.IsNameEnd(11u))
				{
					s.Position += 11u;
					bool bScanEndTagOfADMIN_DATA;
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bScanEndTagOfADMIN_DATA);
					if (bScanEndTagOfADMIN_DATA)
					{
						s.EnsureCapacity(13u);
						if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 20548004016816193L | *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 18296165546917966L | (long)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 10) * 2)) - 4259924)) != 0L)
						{
							s.ReportUnexpectedEndTag("ADMIN-DATA");
						}
						s.Position += 12u;
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "INTRODUCTION";
				s.EnsureCapacity(14u);
				// For this 12-character name, three 64-bit values cover the whole name, so no
				// trailing 16-bit or 32-bit read is needed.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 73 && (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 23081308872638537L | *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 18859188516290639L | *(long*)((nint)s.Buffer + (nint)((s.Position + 9) * 2)) - 21955387490631764L) == 0L && s.IsNameEnd(13u))
				{
					s.Position += 13u;
					bool bScanEndTagOfINTRODUCTION;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bScanEndTagOfINTRODUCTION);
					if (bScanEndTagOfINTRODUCTION)
					{
						s.EnsureCapacity(15u);
						if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 23081308872638537L | *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 18859188516290639L | *(long*)((nint)s.Buffer + (nint)((s.Position + 10) * 2)) - 21955387490631764L) != 0L)
						{
							s.ReportUnexpectedEndTag("INTRODUCTION");
						}
						s.Position += 14u;
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ANNOTATIONS";
				s.EnsureCapacity(13u);
				// When this optional child is missing, m_ANNOTATIONS stays null, and
				// WriteXmlElement then leaves it out of the output again.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 65 && (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 22236858172702785L | *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 20548034081390676L | (long)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 9) * 2)) - 5111887) | (long)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 11) * 2)) - 83)) == 0L && s.IsNameEnd(12u))
				{
					s.Position += 12u;
					bool bScanEndTagOfANNOTATIONS;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bScanEndTagOfANNOTATIONS);
					if (bScanEndTagOfANNOTATIONS)
					{
						s.EnsureCapacity(14u);
						if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 22236858172702785L | *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 20548034081390676L | (long)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 10) * 2)) - 5111887) | (long)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 12) * 2)) - 83)) != 0L)
						{
							s.ReportUnexpectedEndTag("ANNOTATIONS");
						}
						s.Position += 13u;
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "VARIATION-POINT";
				s.EnsureCapacity(17u);
				// The 15-character name is covered by three 64-bit values, one 32-bit value and
				// one 16-bit value. That makes 16 characters consumed including the leading one,
				// and 17 requested.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 86 && (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 20548025491456086L | *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 22236836698259521L | *(long*)((nint)s.Buffer + (nint)((s.Position + 9) * 2)) - 22236866760474702L | (long)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 13) * 2)) - 5111881) | (long)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 15) * 2)) - 84)) == 0L && s.IsNameEnd(16u))
				{
					s.Position += 16u;
					bool bScanEndTagOfVARIATION_POINT;
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bScanEndTagOfVARIATION_POINT);
					if (bScanEndTagOfVARIATION_POINT)
					{
						s.EnsureCapacity(18u);
						if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 20548025491456086L | *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 22236836698259521L | *(long*)((nint)s.Buffer + (nint)((s.Position + 10) * 2)) - 22236866760474702L | (long)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 14) * 2)) - 5111881) | (long)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 16) * 2)) - 84)) != 0L)
						{
							s.ReportUnexpectedEndTag("VARIATION-POINT");
						}
						s.Position += 17u;
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ACCESS-PERMISSION-REF";
				s.EnsureCapacity(23u);
				// The first four packed values match those of the ACCESS-PERMISSION-VALIDITY probe
				// below. The two probes first differ at the fifth value, at Position+17.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 65 && (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 19422061160235073L | *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 22518191415820371L | *(long*)((nint)s.Buffer + (nint)((s.Position + 9) * 2)) - 20548004017733701L | *(long*)((nint)s.Buffer + (nint)((s.Position + 13) * 2)) - 22236836698194003L | *(long*)((nint)s.Buffer + (nint)((s.Position + 17) * 2)) - 19422125583302734L | (long)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 21) * 2)) - 70)) == 0L && s.IsNameEnd(22u))
				{
					s.Position += 22u;
					bool bScanEndTagOfACCESS_PERMISSION_REF;
					result.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_ECU_RESET_CLASSACCESS_PERMISSION_REF.Scan(s, out bScanEndTagOfACCESS_PERMISSION_REF);
					if (bScanEndTagOfACCESS_PERMISSION_REF)
					{
						s.EnsureCapacity(24u);
						if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 19422061160235073L | *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 22518191415820371L | *(long*)((nint)s.Buffer + (nint)((s.Position + 10) * 2)) - 20548004017733701L | *(long*)((nint)s.Buffer + (nint)((s.Position + 14) * 2)) - 22236836698194003L | *(long*)((nint)s.Buffer + (nint)((s.Position + 18) * 2)) - 19422125583302734L | (long)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 22) * 2)) - 70)) != 0L)
						{
							s.ReportUnexpectedEndTag("ACCESS-PERMISSION-REF");
						}
						s.Position += 23u;
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ACCESS-PERMISSION-VALIDITY";
				s.EnsureCapacity(28u);
				// This probe has the longest name in the sequence, 26 characters, so it requests
				// 28 characters here and 29 for its end tag.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 65 && (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 19422061160235073L | *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 22518191415820371L | *(long*)((nint)s.Buffer + (nint)((s.Position + 9) * 2)) - 20548004017733701L | *(long*)((nint)s.Buffer + (nint)((s.Position + 13) * 2)) - 22236836698194003L | *(long*)((nint)s.Buffer + (nint)((s.Position + 17) * 2)) - 18296242856329294L | *(long*)((nint)s.Buffer + (nint)((s.Position + 21) * 2)) - 20547965362438220L | (long)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 25) * 2)) - 5832788)) == 0L && s.IsNameEnd(27u))
				{
					s.Position += 27u;
					bool bScanEndTagOfACCESS_PERMISSION_VALIDITY;
					result.m_ACCESS_PERMISSION_VALIDITY = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.Scan(s, out bScanEndTagOfACCESS_PERMISSION_VALIDITY);
					if (bScanEndTagOfACCESS_PERMISSION_VALIDITY)
					{
						s.EnsureCapacity(29u);
						if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 19422061160235073L | *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 22518191415820371L | *(long*)((nint)s.Buffer + (nint)((s.Position + 10) * 2)) - 20548004017733701L | *(long*)((nint)s.Buffer + (nint)((s.Position + 14) * 2)) - 22236836698194003L | *(long*)((nint)s.Buffer + (nint)((s.Position + 18) * 2)) - 18296242856329294L | *(long*)((nint)s.Buffer + (nint)((s.Position + 22) * 2)) - 20547965362438220L | (long)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 26) * 2)) - 5832788)) != 0L)
						{
							s.ReportUnexpectedEndTag("ACCESS-PERMISSION-VALIDITY");
						}
						s.Position += 28u;
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "RESPOND-TO-RESET";
				s.EnsureCapacity(18u);
				// This is the last child in the fixed order. Any element still in place after this
				// probe is not consumed here.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 82 && (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 22518354623660114L | *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 12666666014867535L | *(long*)((nint)s.Buffer + (nint)((s.Position + 9) * 2)) - 23081141368979540L | *(long*)((nint)s.Buffer + (nint)((s.Position + 13) * 2)) - 23644194401878085L) == 0L && s.IsNameEnd(17u))
				{
					s.Position += 17u;
					bool bScanEndTagOfRESPOND_TO_RESET;
					result.m_RESPOND_TO_RESET = DIAGNOSTIC_RESPONSE_TO_ECU_RESET_ENUM.Scan(s, out bScanEndTagOfRESPOND_TO_RESET);
					if (bScanEndTagOfRESPOND_TO_RESET)
					{
						s.EnsureCapacity(19u);
						if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 22518354623660114L | *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 12666666014867535L | *(long*)((nint)s.Buffer + (nint)((s.Position + 10) * 2)) - 23081141368979540L | *(long*)((nint)s.Buffer + (nint)((s.Position + 14) * 2)) - 23644194401878085L) != 0L)
						{
							s.ReportUnexpectedEndTag("RESPOND-TO-RESET");
						}
						s.Position += 18u;
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				// Scan returns without consuming this element's own end tag. That is left to the
				// caller, which checks it when bScanEndTag is true, as this method does for each
				// child above.
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				// The start tag closed the element, so only the whitespace after it is skipped.
				s.SkipWhitespace();
			}
			// Any child that was not found is null in the result, and so are any of S, T and UUID
			// that were not found.
			return result;
		}
	}

	#pragma warning restore CS0169, CS0649, CS1591, IDE0005, IDE0044, IDE0051, IDE0052, IDE0059, IDE0060, IDE1006
}
