/*
 * Converts one CP-SOFTWARE-CLUSTER-BINARY-MANIFEST-DESCRIPTOR element between its object form and
 * XML text. WriteXmlElement writes the start tag with the optional S, T and UUID attributes, then
 * each non-null child in a fixed order, then the end tag; ToXml wraps it and adds a line break.
 * FromXml builds a scanner over a string and passes it to ScanXml. ScanXml reads the attributes,
 * then tries each child tag in the same fixed order, hands each child's body to that child type's
 * own ScanXml, and checks the child's end tag. Tag and attribute names are matched by comparing
 * several characters at once against packed integer constants, not by string comparison, and the
 * write order and scan order have to stay in step.
 */
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTOR;
using System;
using ValreRex.Xml.Helper;

#pragma warning disable CS0659 // Type overrides Object.Equals(object o) but does not override Object.GetHashCode()
#pragma warning disable CA1001 // Type owns disposable fields but is not disposable
#pragma warning disable CA1034 // Nested types should not be visible
#pragma warning disable CA1200 // Use XML comment
#pragma warning disable CA1307 // Specify StringComparison
#pragma warning disable CA1502 // Avoid excessive complexity
#pragma warning disable CA1507 // Use nameof to express symbol names
#pragma warning disable CA1508 // Avoid dead conditional code
#pragma warning disable CA1720 // Identifier contains type name
#pragma warning disable CA1822 // Mark members as static
#pragma warning disable CA1825 // Avoid zero-length array allocations. Use Array.Empty<T>() instead
#pragma warning disable CA1834 // Consider using 'StringBuilder.Append(char)' when applicable
#pragma warning disable CA2208 // Instantiate argument exceptions correctly

namespace ValreRex.ASLL
{
/// <summary>
/// An entry in the software cluster manifest description.
/// </summary>
public class CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTOR : ARIdentifiable {

	/// <summary>
	/// Backing fields for the properties below; a null field means the element is absent, so
	/// WriteXmlElement skips it and ScanXml leaves it null when the tag is not found. The fields
	/// written alongside these (m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME and the rest) are not
	/// declared in this class and come from ARIdentifiable or its ancestors.
	/// </summary>
	protected CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	protected VARIATION_POINT m_VARIATION_POINT;
	protected CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORCP_SOFTWARE_CLUSTER_REF m_CP_SOFTWARE_CLUSTER_REF;
	protected CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORMETA_DATA_FIELDS m_META_DATA_FIELDS;
	protected CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORPROVIDE_RESOURCES m_PROVIDE_RESOURCES;
	protected CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORREQUIRE_RESOURCES m_REQUIRE_RESOURCES;
	protected CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORRESOURCE_DEFINITIONS m_RESOURCE_DEFINITIONS;
	protected POSITIVE_INTEGER m_SOFTWARE_CLUSTER_ID;

	/// <summary>
	/// Optional shortName Elements (mostly used to optionally modify the auto-generated shortName of referencing packageable
	/// Instances in the context of this Spec Element).
	/// </summary>
	public CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => this.m_SHORT_NAME_FRAGMENTS; set => this.m_SHORT_NAME_FRAGMENTS = value; }
	/// <summary>
	/// Notification that a variation point is present at a specific place.
	/// </summary>
	public VARIATION_POINT VARIATION_POINT { get => this.m_VARIATION_POINT; set => this.m_VARIATION_POINT = value; }
	/// <summary>
	/// Reference to the CpSoftwareCluster for which building block is defined.
	/// </summary>
	public CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORCP_SOFTWARE_CLUSTER_REF CP_SOFTWARE_CLUSTER_REF { get => this.m_CP_SOFTWARE_CLUSTER_REF; set => this.m_CP_SOFTWARE_CLUSTER_REF = value; }
	/// <summary>
	/// This element represents the meta data for example for a vendor.
	/// </summary>
	public CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORMETA_DATA_FIELDS META_DATA_FIELDS { get => this.m_META_DATA_FIELDS; set => this.m_META_DATA_FIELDS = value; }
	/// <summary>
	/// Resources that are provided by a software cluster in compliance with this building block.
	/// </summary>
	public CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORPROVIDE_RESOURCES PROVIDE_RESOURCES { get => this.m_PROVIDE_RESOURCES; set => this.m_PROVIDE_RESOURCES = value; }
	/// <summary>
	/// Resources that must be provided by the user in order to use this software cluster.
	/// </summary>
	public CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORREQUIRE_RESOURCES REQUIRE_RESOURCES { get => this.m_REQUIRE_RESOURCES; set => this.m_REQUIRE_RESOURCES = value; }
	/// <summary>
	/// This element represents the specific interface of functions of the Software Cluster being exposed to external parties.
	/// </summary>
	public CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORRESOURCE_DEFINITIONS RESOURCE_DEFINITIONS { get => this.m_RESOURCE_DEFINITIONS; set => this.m_RESOURCE_DEFINITIONS = value; }
	/// <summary>
	/// This element represents the id that identifies the software cluster in the ECU e.g. SWCL4 = 4.
	/// </summary>
	public POSITIVE_INTEGER SOFTWARE_CLUSTER_ID { get => this.m_SOFTWARE_CLUSTER_ID; set => this.m_SOFTWARE_CLUSTER_ID = value; }

	/// <summary>
	/// VToolbox.INSTANCE.require() runs before anything is written. The element is then produced by
	/// WriteXmlElement with the caller's tag and type, followed by a CR LF pair, so the next
	/// element written to the same stream starts on its own line.
	/// </summary>
	public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType ) {
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		this.WriteXmlElement( sbXml, sTag, sType );
		sbXml.Append( '\r', '\n' );
	}

	/// <summary>
	/// sTag is the element name to write, and sType is the type name the surrounding context
	/// expects at this position; the two may differ when this descriptor fills a slot declared with
	/// another type.
	/// </summary>
	internal void WriteXmlElement( XmlStreamWriter sbXml, string sTag, string sType ) {
		// This length estimate is passed to Reserve before writing and depends only on the tag and
		// the three attribute values, not on child content. Example: a 10-character tag, null S
		// and T, and a 36-character UUID give 5+10+5+0+5+0+8+288+46+12 = 379.
		int cbLength =
			5 +
			sTag.Length +
			5 +
			( ( this.m_S != null ) ? ( 8 * this.m_S.Length ) : 0 ) +
			5 +
			( ( this.m_T != null ) ? ( 8 * this.m_T.Length ) : 0 ) +
			8 +
			( ( this.m_UUID != null ) ? ( 8 * this.m_UUID.Length ) : 0 ) +
			46 + 12;
		sbXml.Reserve( ( uint ) cbLength );
		sbXml.Append( '<' );
		sbXml.Append( sTag );
		// The xsi:type attribute is added only when the expected type differs from this element's
		// own type name. Writing with sType equal to that name leaves it out; any other sType puts
		// it in, so a reader can tell the concrete type.
		if ( sType != "CP-SOFTWARE-CLUSTER-BINARY-MANIFEST-DESCRIPTOR" ) {
			sbXml.Append( " xsi:type=\"CP-SOFTWARE-CLUSTER-BINARY-MANIFEST-DESCRIPTOR\"" );
		}
		// Each attribute is written only when its value is non-null, so an empty string still
		// produces an attribute with empty quotes. Values go through AppendEscaped, while the
		// attribute names and quotes are written as they are.
		if ( this.m_S != null ) {
			sbXml.Append( " S=\"" );
			sbXml.AppendEscaped( this.m_S );
			sbXml.Append( '"' );
		}
		if ( this.m_T != null ) {
			sbXml.Append( " T=\"" );
			sbXml.AppendEscaped( this.m_T );
			sbXml.Append( '"' );
		}
		if ( this.m_UUID != null ) {
			sbXml.Append( " UUID=\"" );
			sbXml.AppendEscaped( this.m_UUID );
			sbXml.Append( '"' );
		}
		// The start tag is always closed with '>' and a line break, even when no child follows, so
		// this method never writes a self-closing element; an empty descriptor comes out as a
		// start tag, a line break and an end tag.
		sbXml.Append( '>', '\r', '\n' );
		// Children are written in exactly the order ScanXml tries them, each only when its field
		// is non-null. If a child is moved here but not in ScanXml, the scanner may pass that
		// child's slot before it reaches the tag, and the child will not be read back.
		if ( this.m_SHORT_NAME != null ) {
			this.m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
		}
		if ( this.m_SHORT_NAME_FRAGMENTS != null ) {
			// Unlike most children, this call and the ANNOTATIONS, META-DATA-FIELDS,
			// PROVIDE-RESOURCES, REQUIRE-RESOURCES and RESOURCE-DEFINITIONS calls pass only the
			// tag name, with no type name argument.
			this.m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
		}
		if ( this.m_LONG_NAME != null ) {
			this.m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
		}
		if ( this.m_DESC != null ) {
			this.m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
		}
		if ( this.m_CATEGORY != null ) {
			this.m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
		}
		if ( this.m_ADMIN_DATA != null ) {
			this.m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
		}
		if ( this.m_INTRODUCTION != null ) {
			this.m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
		}
		if ( this.m_ANNOTATIONS != null ) {
			this.m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
		}
		if ( this.m_VARIATION_POINT != null ) {
			this.m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
		}
		if ( this.m_CP_SOFTWARE_CLUSTER_REF != null ) {
			// The type name passed here joins this class's element name with the child tag,
			// matching the nested reference type
			// CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORCP_SOFTWARE_CLUSTER_REF that ScanXml
			// builds for it.
			this.m_CP_SOFTWARE_CLUSTER_REF.ToXml( sbXml, "CP-SOFTWARE-CLUSTER-REF", "CP-SOFTWARE-CLUSTER-BINARY-MANIFEST-DESCRIPTORCP-SOFTWARE-CLUSTER-REF" );
		}
		if ( this.m_META_DATA_FIELDS != null ) {
			this.m_META_DATA_FIELDS.ToXml( sbXml, "META-DATA-FIELDS" );
		}
		if ( this.m_PROVIDE_RESOURCES != null ) {
			this.m_PROVIDE_RESOURCES.ToXml( sbXml, "PROVIDE-RESOURCES" );
		}
		if ( this.m_REQUIRE_RESOURCES != null ) {
			this.m_REQUIRE_RESOURCES.ToXml( sbXml, "REQUIRE-RESOURCES" );
		}
		if ( this.m_RESOURCE_DEFINITIONS != null ) {
			this.m_RESOURCE_DEFINITIONS.ToXml( sbXml, "RESOURCE-DEFINITIONS" );
		}
		if ( this.m_SOFTWARE_CLUSTER_ID != null ) {
			this.m_SOFTWARE_CLUSTER_ID.ToXml( sbXml, "SOFTWARE-CLUSTER-ID", "POSITIVE-INTEGER" );
		}
		// The element is closed with the same sTag used for the start tag, whichever tag name the
		// caller chose.
		sbXml.WriteEndTag( sTag );
	}

	/// <summary>
	/// Parses a complete XML string whose root is expected to be this element.
	/// VToolbox.INSTANCE.require() runs before the scanner is built, and the end-tag flag that
	/// ScanXml reports is discarded.
	/// </summary>
	public static CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTOR FromXml( string sXml ) {
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		// The using statement disposes the scanner whether ScanXml returns or throws one of its
		// XmlScanException errors.
		using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CP-SOFTWARE-CLUSTER-BINARY-MANIFEST-DESCRIPTOR", false))
			return ScanXml( s, out _);
	}

	/// <summary>
	/// Expects the scanner to be positioned just after the element name, before any attributes;
	/// each child branch below advances past '&lt;' and the name in the same way before calling a
	/// child ScanXml. bScanEndTag reports true when the start tag ended with '&gt;' and children
	/// were read. In that case the caller must then match this element's end tag, as this method
	/// does for each of its children.
	/// </summary>
	internal static unsafe CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTOR ScanXml( global::Native.XmlStreamScanner s, out bool bScanEndTag ) {
		// Every field of the new instance starts null, and only the attributes and children
		// actually found are assigned.
		CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTOR oInstance = new CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTOR();
		// These flags turn a second occurrence of S, T or UUID into
		// DuplicateAttributeTypeNotAllowed instead of silently overwriting the first value.
		bool bSAssigned = false;
		bool bTAssigned = false;
		bool bUUIDAssigned = false;
		// Each pass handles one attribute or ends at the close of the start tag; attribute order
		// in the input does not matter.
		for (;;) {
			s.SkipWhitespace();
			// Five characters cover the longest test in this loop: the UUID check reads four
			// characters as a long plus one more at offset 4.
			s.Reserve( 5 );
			// CurrentAttribute is set to the name under test before each comparison and is cleared
			// after the loop.
			s.CurrentAttribute = "S";
			// The uint read covers two characters and is compared against one packed constant. On
			// a match, Position skips those two characters and ReadAttributeValue reads the value
			// that follows.
			if ( *( uint* ) ( s.Buffer + s.Position ) == 3997779u ) {
				s.Position += 2u;
				// The exception carries the attribute name and s.Location.
				if ( bSAssigned ) {
					throw new XmlScanException( Error.DuplicateAttributeTypeNotAllowed, "S", s.Location );
				}
				oInstance.m_S = s.ReadAttributeValue();
				bSAssigned = true;
				continue;
			}
			s.CurrentAttribute = "T";
			if ( *( uint* ) ( s.Buffer + s.Position ) == 3997780u ) {
				s.Position += 2u;
				if ( bTAssigned ) {
					throw new XmlScanException( Error.DuplicateAttributeTypeNotAllowed, "T", s.Location );
				}
				oInstance.m_T = s.ReadAttributeValue();
				bTAssigned = true;
				continue;
			}
			s.CurrentAttribute = "UUID";
			// The cheap single-character test on 'U' rejects most input before the wide read. The
			// long covers four characters, and the fifth is compared with '='. Casting a negative
			// difference to uint wraps it to a large nonzero value ('<' - '=' = -1 becomes
			// 4294967295), so the OR is zero only if both parts match exactly. Position then moves
			// past all five characters.
			if ( s.Buffer[s.Position] == 'U' && ( *( long* ) ( s.Buffer + s.Position ) - 19140611954507861L | ( long ) ( uint ) ( s.Buffer[s.Position + 4] - '=' ) ) == 0L ) {
				s.Position += 5u;
				if ( bUUIDAssigned ) {
					throw new XmlScanException( Error.DuplicateAttributeTypeNotAllowed, "UUID", s.Location );
				}
				oInstance.m_UUID = s.ReadAttributeValue();
				bUUIDAssigned = true;
				continue;
			}
			// Only '>' or the pair '/>' end the loop; a lone '/' followed by anything else falls
			// through to SkipAttribute.
			if ( s.Buffer[s.Position] == '>' || s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>' ) {
				break;
			}
			// Attributes other than S, T and UUID are stepped over and not stored, so they are
			// lost if the object is written back.
			s.SkipAttribute();
		}
		// CurrentAttribute is reset so that later errors during child scanning are not reported
		// against an attribute.
		s.CurrentAttribute = null;
		bScanEndTag = true;
		// A plain '>' means content follows, so bScanEndTag stays true. Otherwise ReadStartTagEnd
		// handles the '/>' form and its result decides whether children and an end tag are read.
		if ( s.Buffer[s.Position] == '>' ) {
			s.Position++;
		} else {
			bScanEndTag = s.ReadStartTagEnd();
		}
		// Children are tried in a fixed sequence. Each block increments Depth, records the
		// expected name in TagStack at that depth, attempts the match, and then decrements Depth,
		// so Depth returns to its entry value after every child whether or not it was found.
		if ( bScanEndTag ) {
			s.SkipWhitespace();
			s.Depth++;
			s.TagStack[s.Depth] = "SHORT-NAME";
			// Twelve characters cover the reads below: '<' at offset 0, longs at 1 and 5, a uint
			// at 9 spanning 9–10, and the name-end check at 11.
			s.Reserve( 12 );
			// Each expected chunk is subtracted from the buffer read, and the differences are ORed
			// together, so the result is zero only if every chunk matches; this avoids one branch
			// per chunk. The single-character test at offset 4 rejects most non-matching tags
			// first. IsNameEnd is checked just past the compared characters, which matters because
			// SHORT-NAME and SHORT-NAME-FRAGMENTS begin alike.
			if ( s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 4] == 'R' &&
				( *( long* ) ( s.Buffer + s.Position + 1 ) - 23081287397408851L |
				  *( long* ) ( s.Buffer + s.Position + 5 ) - 18296208496590932L |
				  ( long ) ( *( uint* ) ( s.Buffer + s.Position + 9 ) - 4522061u ) ) == 0L && s.IsNameEnd( 11u ) ) {
				// Position moves past '<' and the ten name characters, so the child's ScanXml
				// starts at its attribute list.
				s.Position += 11u;
				bool bScanEndTag1;
				// When the child's ScanXml reports true, the child had content, and its end tag
				// has to be matched here.
				oInstance.m_SHORT_NAME = IDENTIFIER.ScanXml( s, out bScanEndTag1 );
				if ( bScanEndTag1 ) {
					// Thirteen characters cover the end-tag check: a uint at 0 spanning 0–1, longs
					// at 2 and 6, a uint at 10 spanning 10–11, and the '>' test at 12 after
					// Position advances by 12.
					s.Reserve( 13 );
					if ( ( ( long ) ( *( uint* ) ( s.Buffer + s.Position ) - 3080252u ) |
						*( long* ) ( s.Buffer + s.Position + 2 ) - 23081287397408851L |
						*( long* ) ( s.Buffer + s.Position + 6 ) - 18296208496590932L |
						( long ) ( *( uint* ) ( s.Buffer + s.Position + 10 ) - 4522061u ) ) != 0L ) {
						// On any difference, EndTagMismatch is called with the expected name, and
						// the code that follows still advances Position past the compared
						// characters.
						s.EndTagMismatch( "SHORT-NAME" );
					}
					// After the name, a '>' is consumed directly; anything else is left to
					// SkipToTagClose.
					s.Position += 12u;
					if ( s.Buffer[s.Position] == '>' ) {
						s.Position++;
					} else {
						s.SkipToTagClose();
					}
				}
			} else {
				// SHORT-NAME is the only child whose absence raises an error; every later child is
				// optional.
				throw new XmlScanException( Error.RequiredTagNotFound, "SHORT-NAME", s.Location );
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			// Optional children have no else branch, so when the tag is absent the field stays
			// null, nothing is consumed, and the scan goes on to the next expected name.
			s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
			s.Reserve( 22 );
			// A 20-character name takes five long reads at offsets 1, 5, 9, 13 and 17, with
			// IsNameEnd at 21; Reserve(22) covers offsets 0 through 21.
			if ( s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 4] == 'R' &&
				( *( long* ) ( s.Buffer + s.Position + 1 ) - 23081287397408851L |
				  *( long* ) ( s.Buffer + s.Position + 5 ) - 18296208496590932L |
				  *( long* ) ( s.Buffer + s.Position + 9 ) - 19703441647796301L |
				  *( long* ) ( s.Buffer + s.Position + 13 ) - 21673878153658450L |
				  *( long* ) ( s.Buffer + s.Position + 17 ) - 23362783849349189L ) == 0L && s.IsNameEnd( 21u ) ) {
				s.Position += 21u;
				bool bScanEndTag1;
				oInstance.m_SHORT_NAME_FRAGMENTS = CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORSHORT_NAME_FRAGMENTS.ScanXml( s, out bScanEndTag1 );
				if ( bScanEndTag1 ) {
					s.Reserve( 23 );
					if ( ( ( long ) ( *( uint* ) ( s.Buffer + s.Position ) - 3080252u ) |
						*( long* ) ( s.Buffer + s.Position + 2 ) - 23081287397408851L |
						*( long* ) ( s.Buffer + s.Position + 6 ) - 18296208496590932L |
						*( long* ) ( s.Buffer + s.Position + 10 ) - 19703441647796301L |
						*( long* ) ( s.Buffer + s.Position + 14 ) - 21673878153658450L |
						*( long* ) ( s.Buffer + s.Position + 18 ) - 23362783849349189L ) != 0L ) {
						s.EndTagMismatch( "SHORT-NAME-FRAGMENTS" );
					}
					s.Position += 22u;
					if ( s.Buffer[s.Position] == '>' ) {
						s.Position++;
					} else {
						s.SkipToTagClose();
					}
				}
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.TagStack[s.Depth] = "LONG-NAME";
			s.Reserve( 11 );
			// For a name of odd length, the last character is compared on its own as a char
			// difference, here at offset 9, after the two long reads.
			if ( s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 4] == 'G' &&
				( *( long* ) ( s.Buffer + s.Position + 1 ) - 19985058359083084L |
				  *( long* ) ( s.Buffer + s.Position + 5 ) - 21673852384706605L |
				  ( long ) ( uint ) ( s.Buffer[s.Position + 9] - 'E' ) ) == 0L && s.IsNameEnd( 10u ) ) {
				s.Position += 10u;
				bool bScanEndTag1;
				oInstance.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml( s, out bScanEndTag1 );
				if ( bScanEndTag1 ) {
					s.Reserve( 12 );
					if ( ( ( long ) ( *( uint* ) ( s.Buffer + s.Position ) - 3080252u ) |
						*( long* ) ( s.Buffer + s.Position + 2 ) - 19985058359083084L |
						*( long* ) ( s.Buffer + s.Position + 6 ) - 21673852384706605L |
						( long ) ( uint ) ( s.Buffer[s.Position + 10] - 'E' ) ) != 0L ) {
						s.EndTagMismatch( "LONG-NAME" );
					}
					s.Position += 11u;
					if ( s.Buffer[s.Position] == '>' ) {
						s.Position++;
					} else {
						s.SkipToTagClose();
					}
				}
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.TagStack[s.Depth] = "DESC";
			s.Reserve( 6 );
			// A four-character name fits in a single long read at offset 1, so one subtraction is
			// the whole test, and IsNameEnd runs at offset 5.
			if ( s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 4] == 'C' &&
				*( long* ) ( s.Buffer + s.Position + 1 ) - 18859179926421572L == 0L && s.IsNameEnd( 5u ) ) {
				s.Position += 5u;
				bool bScanEndTag1;
				oInstance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml( s, out bScanEndTag1 );
				if ( bScanEndTag1 ) {
					s.Reserve( 7 );
					if ( ( ( long ) ( *( uint* ) ( s.Buffer + s.Position ) - 3080252u ) |
						*( long* ) ( s.Buffer + s.Position + 2 ) - 18859179926421572L ) != 0L ) {
						s.EndTagMismatch( "DESC" );
					}
					s.Position += 6u;
					if ( s.Buffer[s.Position] == '>' ) {
						s.Position++;
					} else {
						s.SkipToTagClose();
					}
				}
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.TagStack[s.Depth] = "CATEGORY";
			s.Reserve( 10 );
			// An eight-character name takes two long reads at offsets 1 and 5, with IsNameEnd at
			// 9, so Reserve(10) is enough.
			if ( s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 4] == 'E' &&
				( *( long* ) ( s.Buffer + s.Position + 1 ) - 19422134174548035L |
				  *( long* ) ( s.Buffer + s.Position + 5 ) - 25051625119744071L ) == 0L && s.IsNameEnd( 9u ) ) {
				s.Position += 9u;
				bool bScanEndTag1;
				oInstance.m_CATEGORY = CATEGORY_STRING.ScanXml( s, out bScanEndTag1 );
				if ( bScanEndTag1 ) {
					s.Reserve( 11 );
					if ( ( ( long ) ( *( uint* ) ( s.Buffer + s.Position ) - 3080252u ) |
						*( long* ) ( s.Buffer + s.Position + 2 ) - 19422134174548035L |
						*( long* ) ( s.Buffer + s.Position + 6 ) - 25051625119744071L ) != 0L ) {
						s.EndTagMismatch( "CATEGORY" );
					}
					s.Position += 10u;
					if ( s.Buffer[s.Position] == '>' ) {
						s.Position++;
					} else {
						s.SkipToTagClose();
					}
				}
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.TagStack[s.Depth] = "ADMIN-DATA";
			s.Reserve( 12 );
			if ( s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 4] == 'I' &&
				( *( long* ) ( s.Buffer + s.Position + 1 ) - 20548004016816193L |
				  *( long* ) ( s.Buffer + s.Position + 5 ) - 18296165546917966L |
				  ( long ) ( *( uint* ) ( s.Buffer + s.Position + 9 ) - 4259924u ) ) == 0L && s.IsNameEnd( 11u ) ) {
				s.Position += 11u;
				bool bScanEndTag1;
				// The class is named with its full namespace because the inherited member
				// m_ADMIN_DATA's type shares its name with a member; the same holds for
				// ANNOTATIONS and VARIATION_POINT below.
				oInstance.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml( s, out bScanEndTag1 );
				if ( bScanEndTag1 ) {
					s.Reserve( 13 );
					if ( ( ( long ) ( *( uint* ) ( s.Buffer + s.Position ) - 3080252u ) |
						*( long* ) ( s.Buffer + s.Position + 2 ) - 20548004016816193L |
						*( long* ) ( s.Buffer + s.Position + 6 ) - 18296165546917966L |
						( long ) ( *( uint* ) ( s.Buffer + s.Position + 10 ) - 4259924u ) ) != 0L ) {
						s.EndTagMismatch( "ADMIN-DATA" );
					}
					s.Position += 12u;
					if ( s.Buffer[s.Position] == '>' ) {
						s.Position++;
					} else {
						s.SkipToTagClose();
					}
				}
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.TagStack[s.Depth] = "INTRODUCTION";
			s.Reserve( 14 );
			if ( s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 4] == 'R' &&
				( *( long* ) ( s.Buffer + s.Position + 1 ) - 23081308872638537L |
				  *( long* ) ( s.Buffer + s.Position + 5 ) - 18859188516290639L |
				  *( long* ) ( s.Buffer + s.Position + 9 ) - 21955387490631764L ) == 0L && s.IsNameEnd( 13u ) ) {
				s.Position += 13u;
				bool bScanEndTag1;
				oInstance.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml( s, out bScanEndTag1 );
				if ( bScanEndTag1 ) {
					s.Reserve( 15 );
					if ( ( ( long ) ( *( uint* ) ( s.Buffer + s.Position ) - 3080252u ) |
						*( long* ) ( s.Buffer + s.Position + 2 ) - 23081308872638537L |
						*( long* ) ( s.Buffer + s.Position + 6 ) - 18859188516290639L |
						*( long* ) ( s.Buffer + s.Position + 10 ) - 21955387490631764L ) != 0L ) {
						s.EndTagMismatch( "INTRODUCTION" );
					}
					s.Position += 14u;
					if ( s.Buffer[s.Position] == '>' ) {
						s.Position++;
					} else {
						s.SkipToTagClose();
					}
				}
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.TagStack[s.Depth] = "ANNOTATIONS";
			s.Reserve( 13 );
			if ( s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 4] == 'O' &&
				( *( long* ) ( s.Buffer + s.Position + 1 ) - 22236858172702785L |
				  *( long* ) ( s.Buffer + s.Position + 5 ) - 20548034081390676L |
				  ( long ) ( *( uint* ) ( s.Buffer + s.Position + 9 ) - 5111887u ) |
				  ( long ) ( uint ) ( s.Buffer[s.Position + 11] - 'S' ) ) == 0L && s.IsNameEnd( 12u ) ) {
				s.Position += 12u;
				bool bScanEndTag1;
				oInstance.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml( s, out bScanEndTag1 );
				if ( bScanEndTag1 ) {
					s.Reserve( 14 );
					if ( ( ( long ) ( *( uint* ) ( s.Buffer + s.Position ) - 3080252u ) |
						*( long* ) ( s.Buffer + s.Position + 2 ) - 22236858172702785L |
						*( long* ) ( s.Buffer + s.Position + 6 ) - 20548034081390676L |
						( long ) ( *( uint* ) ( s.Buffer + s.Position + 10 ) - 5111887u ) |
						( long ) ( uint ) ( s.Buffer[s.Position + 12] - 'S' ) ) != 0L ) {
						s.EndTagMismatch( "ANNOTATIONS" );
					}
					s.Position += 13u;
					if ( s.Buffer[s.Position] == '>' ) {
						s.Position++;
					} else {
						s.SkipToTagClose();
					}
				}
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.TagStack[s.Depth] = "VARIATION-POINT";
			s.Reserve( 17 );
			if ( s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 4] == 'I' &&
				( *( long* ) ( s.Buffer + s.Position + 1 ) - 20548025491456086L |
				  *( long* ) ( s.Buffer + s.Position + 5 ) - 22236836698259521L |
				  *( long* ) ( s.Buffer + s.Position + 9 ) - 22236866760474702L |
				  ( long ) ( *( uint* ) ( s.Buffer + s.Position + 13 ) - 5111881u ) |
				  ( long ) ( uint ) ( s.Buffer[s.Position + 15] - 'T' ) ) == 0L && s.IsNameEnd( 16u ) ) {
				s.Position += 16u;
				bool bScanEndTag1;
				oInstance.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml( s, out bScanEndTag1 );
				if ( bScanEndTag1 ) {
					s.Reserve( 18 );
					if ( ( ( long ) ( *( uint* ) ( s.Buffer + s.Position ) - 3080252u ) |
						*( long* ) ( s.Buffer + s.Position + 2 ) - 20548025491456086L |
						*( long* ) ( s.Buffer + s.Position + 6 ) - 22236836698259521L |
						*( long* ) ( s.Buffer + s.Position + 10 ) - 22236866760474702L |
						( long ) ( *( uint* ) ( s.Buffer + s.Position + 14 ) - 5111881u ) |
						( long ) ( uint ) ( s.Buffer[s.Position + 16] - 'T' ) ) != 0L ) {
						s.EndTagMismatch( "VARIATION-POINT" );
					}
					s.Position += 17u;
					if ( s.Buffer[s.Position] == '>' ) {
						s.Position++;
					} else {
						s.SkipToTagClose();
					}
				}
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			// This is the longest child name here: '<' plus 23 characters, checked with five
			// longs, a uint at 21 and a char at 23, with IsNameEnd at 24. That gives Reserve(25),
			// and the end tag needs Reserve(26), with its final '>' test at offset 25.
			s.TagStack[s.Depth] = "CP-SOFTWARE-CLUSTER-REF";
			s.Reserve( 25 );
			if ( s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 4] == 'S' &&
				( *( long* ) ( s.Buffer + s.Position + 1 ) - 23362616345755715L |
				  *( long* ) ( s.Buffer + s.Position + 5 ) - 24488683755667535L |
				  *( long* ) ( s.Buffer + s.Position + 9 ) - 12666670310096961L |
				  *( long* ) ( s.Buffer + s.Position + 13 ) - 23362788144185411L |
				  *( long* ) ( s.Buffer + s.Position + 17 ) - 12666726143819860L |
				  ( long ) ( *( uint* ) ( s.Buffer + s.Position + 21 ) - 4522066u ) |
				  ( long ) ( uint ) ( s.Buffer[s.Position + 23] - 'F' ) ) == 0L && s.IsNameEnd( 24u ) ) {
				s.Position += 24u;
				bool bScanEndTag1;
				// The reference child is read by its own nested type, which matches the type name
				// WriteXmlElement passes for it.
				oInstance.m_CP_SOFTWARE_CLUSTER_REF = CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORCP_SOFTWARE_CLUSTER_REF.ScanXml( s, out bScanEndTag1 );
				if ( bScanEndTag1 ) {
					s.Reserve( 26 );
					if ( ( ( long ) ( *( uint* ) ( s.Buffer + s.Position ) - 3080252u ) |
						*( long* ) ( s.Buffer + s.Position + 2 ) - 23362616345755715L |
						*( long* ) ( s.Buffer + s.Position + 6 ) - 24488683755667535L |
						*( long* ) ( s.Buffer + s.Position + 10 ) - 12666670310096961L |
						*( long* ) ( s.Buffer + s.Position + 14 ) - 23362788144185411L |
						*( long* ) ( s.Buffer + s.Position + 18 ) - 12666726143819860L |
						( long ) ( *( uint* ) ( s.Buffer + s.Position + 22 ) - 4522066u ) |
						( long ) ( uint ) ( s.Buffer[s.Position + 24] - 'F' ) ) != 0L ) {
						s.EndTagMismatch( "CP-SOFTWARE-CLUSTER-REF" );
					}
					s.Position += 25u;
					if ( s.Buffer[s.Position] == '>' ) {
						s.Position++;
					} else {
						s.SkipToTagClose();
					}
				}
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.TagStack[s.Depth] = "META-DATA-FIELDS";
			s.Reserve( 18 );
			if ( s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 4] == 'A' &&
				( *( long* ) ( s.Buffer + s.Position + 1 ) - 18296234267967565L |
				  *( long* ) ( s.Buffer + s.Position + 5 ) - 23644177221025837L |
				  *( long* ) ( s.Buffer + s.Position + 9 ) - 20547973950537793L |
				  *( long* ) ( s.Buffer + s.Position + 13 ) - 23362715129741381L ) == 0L && s.IsNameEnd( 17u ) ) {
				s.Position += 17u;
				bool bScanEndTag1;
				// META-DATA-FIELDS has 16 characters, which fills exactly four long reads with no
				// trailing uint or char compare.
				oInstance.m_META_DATA_FIELDS = CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORMETA_DATA_FIELDS.ScanXml( s, out bScanEndTag1 );
				if ( bScanEndTag1 ) {
					s.Reserve( 19 );
					if ( ( ( long ) ( *( uint* ) ( s.Buffer + s.Position ) - 3080252u ) |
						*( long* ) ( s.Buffer + s.Position + 2 ) - 18296234267967565L |
						*( long* ) ( s.Buffer + s.Position + 6 ) - 23644177221025837L |
						*( long* ) ( s.Buffer + s.Position + 10 ) - 20547973950537793L |
						*( long* ) ( s.Buffer + s.Position + 14 ) - 23362715129741381L ) != 0L ) {
						s.EndTagMismatch( "META-DATA-FIELDS" );
					}
					s.Position += 18u;
					if ( s.Buffer[s.Position] == '>' ) {
						s.Position++;
					} else {
						s.SkipToTagClose();
					}
				}
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.TagStack[s.Depth] = "PROVIDE-RESOURCES";
			s.Reserve( 19 );
			if ( s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 4] == 'V' &&
				( *( long* ) ( s.Buffer + s.Position + 1 ) - 24207187304906832L |
				  *( long* ) ( s.Buffer + s.Position + 5 ) - 12666670309179465L |
				  *( long* ) ( s.Buffer + s.Position + 9 ) - 22236879646949458L |
				  *( long* ) ( s.Buffer + s.Position + 13 ) - 19422061161218133L |
				  ( long ) ( uint ) ( s.Buffer[s.Position + 17] - 'S' ) ) == 0L && s.IsNameEnd( 18u ) ) {
				s.Position += 18u;
				bool bScanEndTag1;
				oInstance.m_PROVIDE_RESOURCES = CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORPROVIDE_RESOURCES.ScanXml( s, out bScanEndTag1 );
				if ( bScanEndTag1 ) {
					s.Reserve( 20 );
					if ( ( ( long ) ( *( uint* ) ( s.Buffer + s.Position ) - 3080252u ) |
						*( long* ) ( s.Buffer + s.Position + 2 ) - 24207187304906832L |
						*( long* ) ( s.Buffer + s.Position + 6 ) - 12666670309179465L |
						*( long* ) ( s.Buffer + s.Position + 10 ) - 22236879646949458L |
						*( long* ) ( s.Buffer + s.Position + 14 ) - 19422061161218133L |
						( long ) ( uint ) ( s.Buffer[s.Position + 18] - 'S' ) ) != 0L ) {
						s.EndTagMismatch( "PROVIDE-RESOURCES" );
					}
					s.Position += 19u;
					if ( s.Buffer[s.Position] == '>' ) {
						s.Position++;
					} else {
						s.SkipToTagClose();
					}
				}
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.TagStack[s.Depth] = "REQUIRE-RESOURCES";
			s.Reserve( 19 );
			// PROVIDE-RESOURCES and REQUIRE-RESOURCES have the same length and share their last
			// two long reads and their final char; only the first two long reads tell them apart.
			if ( s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 4] == 'U' &&
				( *( long* ) ( s.Buffer + s.Position + 1 ) - 23925720917278802L |
				  *( long* ) ( s.Buffer + s.Position + 5 ) - 12666670310096969L |
				  *( long* ) ( s.Buffer + s.Position + 9 ) - 22236879646949458L |
				  *( long* ) ( s.Buffer + s.Position + 13 ) - 19422061161218133L |
				  ( long ) ( uint ) ( s.Buffer[s.Position + 17] - 'S' ) ) == 0L && s.IsNameEnd( 18u ) ) {
				s.Position += 18u;
				bool bScanEndTag1;
				oInstance.m_REQUIRE_RESOURCES = CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORREQUIRE_RESOURCES.ScanXml( s, out bScanEndTag1 );
				if ( bScanEndTag1 ) {
					s.Reserve( 20 );
					if ( ( ( long ) ( *( uint* ) ( s.Buffer + s.Position ) - 3080252u ) |
						*( long* ) ( s.Buffer + s.Position + 2 ) - 23925720917278802L |
						*( long* ) ( s.Buffer + s.Position + 6 ) - 12666670310096969L |
						*( long* ) ( s.Buffer + s.Position + 10 ) - 22236879646949458L |
						*( long* ) ( s.Buffer + s.Position + 14 ) - 19422061161218133L |
						( long ) ( uint ) ( s.Buffer[s.Position + 18] - 'S' ) ) != 0L ) {
						s.EndTagMismatch( "REQUIRE-RESOURCES" );
					}
					s.Position += 19u;
					if ( s.Buffer[s.Position] == '>' ) {
						s.Position++;
					} else {
						s.SkipToTagClose();
					}
				}
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.TagStack[s.Depth] = "RESOURCE-DEFINITIONS";
			s.Reserve( 22 );
			if ( s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 4] == 'O' &&
				( *( long* ) ( s.Buffer + s.Position + 1 ) - 22236879646949458L |
				  *( long* ) ( s.Buffer + s.Position + 5 ) - 19422061161218133L |
				  *( long* ) ( s.Buffer + s.Position + 9 ) - 19703544726945837L |
				  *( long* ) ( s.Buffer + s.Position + 13 ) - 23644211581419593L |
				  *( long* ) ( s.Buffer + s.Position + 17 ) - 23362758079610953L ) == 0L && s.IsNameEnd( 21u ) ) {
				s.Position += 21u;
				bool bScanEndTag1;
				oInstance.m_RESOURCE_DEFINITIONS = CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORRESOURCE_DEFINITIONS.ScanXml( s, out bScanEndTag1 );
				if ( bScanEndTag1 ) {
					s.Reserve( 23 );
					if ( ( ( long ) ( *( uint* ) ( s.Buffer + s.Position ) - 3080252u ) |
						*( long* ) ( s.Buffer + s.Position + 2 ) - 22236879646949458L |
						*( long* ) ( s.Buffer + s.Position + 6 ) - 19422061161218133L |
						*( long* ) ( s.Buffer + s.Position + 10 ) - 19703544726945837L |
						*( long* ) ( s.Buffer + s.Position + 14 ) - 23644211581419593L |
						*( long* ) ( s.Buffer + s.Position + 18 ) - 23362758079610953L ) != 0L ) {
						s.EndTagMismatch( "RESOURCE-DEFINITIONS" );
					}
					s.Position += 22u;
					if ( s.Buffer[s.Position] == '>' ) {
						s.Position++;
					} else {
						s.SkipToTagClose();
					}
				}
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			// SOFTWARE-CLUSTER-ID is the last child tried. Its 19 characters take four longs, a
			// uint at 17 and a char at 19, with IsNameEnd at 20.
			s.TagStack[s.Depth] = "SOFTWARE-CLUSTER-ID";
			s.Reserve( 21 );
			if ( s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 4] == 'T' &&
				( *( long* ) ( s.Buffer + s.Position + 1 ) - 23644198696583251L |
				  *( long* ) ( s.Buffer + s.Position + 5 ) - 19422125584613463L |
				  *( long* ) ( s.Buffer + s.Position + 9 ) - 23925699442311213L |
				  *( long* ) ( s.Buffer + s.Position + 13 ) - 23081244448522323L |
				  ( long ) ( *( uint* ) ( s.Buffer + s.Position + 17 ) - 4784173u ) |
				  ( long ) ( uint ) ( s.Buffer[s.Position + 19] - 'D' ) ) == 0L && s.IsNameEnd( 20u ) ) {
				s.Position += 20u;
				bool bScanEndTag1;
				oInstance.m_SOFTWARE_CLUSTER_ID = POSITIVE_INTEGER.ScanXml( s, out bScanEndTag1 );
				if ( bScanEndTag1 ) {
					s.Reserve( 22 );
					if ( ( ( long ) ( *( uint* ) ( s.Buffer + s.Position ) - 3080252u ) |
						*( long* ) ( s.Buffer + s.Position + 2 ) - 23644198696583251L |
						*( long* ) ( s.Buffer + s.Position + 6 ) - 19422125584613463L |
						*( long* ) ( s.Buffer + s.Position + 10 ) - 23925699442311213L |
						*( long* ) ( s.Buffer + s.Position + 14 ) - 23081244448522323L |
						( long ) ( *( uint* ) ( s.Buffer + s.Position + 18 ) - 4784173u ) |
						( long ) ( uint ) ( s.Buffer[s.Position + 20] - 'D' ) ) != 0L ) {
						s.EndTagMismatch( "SOFTWARE-CLUSTER-ID" );
					}
					s.Position += 21u;
					if ( s.Buffer[s.Position] == '>' ) {
						s.Position++;
					} else {
						s.SkipToTagClose();
					}
				}
			}
			// After the last child, Position rests on whatever follows, normally this element's
			// own end tag. This method leaves that end tag unread and signals it to the caller
			// through bScanEndTag.
			s.Depth--;
			s.SkipWhitespace();
		} else {
			// For the self-closing form there are no children or end tag, so only the following
			// whitespace is skipped, and the instance holds just its attributes.
			s.SkipWhitespace();
		}
		// The returned instance has null for every child that was not found.
		return oInstance;
	}
}
} // namespace ValreRex.ASLL
