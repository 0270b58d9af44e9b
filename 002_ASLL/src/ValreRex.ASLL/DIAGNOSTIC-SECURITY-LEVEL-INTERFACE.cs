/*
 * Reads and writes one DIAGNOSTIC-SECURITY-LEVEL-INTERFACE XML element as an object whose fields
 * each hold an optional child element, some declared here and some in the base class. ToXml writes
 * a length value, then the opening tag with whichever of the S, T and UUID attributes are set,
 * then each non-null child in a fixed order, then the end tag. FromXml works on an
 * XmlStreamScanner over a character buffer. It reads attributes until the opening tag ends, then
 * tries each child slot once, in the same order the writer uses, matching tag names by comparing
 * raw characters against constants. Because writer and reader share that order, a field added to
 * one must be added to the other at the matching position.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_LEVEL_INTERFACE;
namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_SECURITY_LEVEL_INTERFACE: ARATPBluePrint
    {
		/// <summary>
		/// Each of these fields holds one optional child element. It stays null until FromXml finds
		/// that element or a setter assigns it, and ToXml skips any field that is null.
		/// </summary>
		protected DIAGNOSTIC_SECURITY_LEVEL_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		protected VARIATION_POINT m_VARIATION_POINT = null;
		protected DIAGNOSTIC_SECURITY_LEVEL_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS = null;
		protected BOOLEAN m_IS_SERVICE = null;
		protected DIAGNOSTIC_SECURITY_LEVEL_INTERFACENAMESPACES m_NAMESPACES = null;
		protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND = null;

		/// <summary>
		/// The properties below only pass values through to the fields; nothing is checked or
		/// converted on set.
		/// </summary>
		public DIAGNOSTIC_SECURITY_LEVEL_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		public DIAGNOSTIC_SECURITY_LEVEL_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
		{
			get { return m_BLUEPRINT_POLICYS; }
			set { m_BLUEPRINT_POLICYS = value; }
		}

		public BOOLEAN IS_SERVICE
		{
			get { return m_IS_SERVICE; }
			set { m_IS_SERVICE = value; }
		}

		public DIAGNOSTIC_SECURITY_LEVEL_INTERFACENAMESPACES NAMESPACES
		{
			get { return m_NAMESPACES; }
			set { m_NAMESPACES = value; }
		}

		public SERVICE_PROVIDER_ENUM SERVICE_KIND
		{
			get { return m_SERVICE_KIND; }
			set { m_SERVICE_KIND = value; }
		}

        /// <summary>
        /// Writes the element and then a CRLF line break. ToXml_ writes the same element without
        /// the trailing break.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
			ToXml_(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
        }

		internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The value is fixed terms plus the tag length plus eight per character of each
			// attribute that is set. Example: a 10-character tag, S and T null, and a 36-character
			// UUID give 5+10+5+0+5+0+8+288+35+12 = 368.
			var nLength = 5 + sTag.Length + 5 + (m_S != null? m_S.Length * 8: 0) + 5 + (m_T != null? m_T.Length * 8: 0) + 8 + (m_UUID != null? m_UUID.Length * 8: 0) + 35 + 12;
			// The value is written as an unsigned 32-bit number ahead of the opening tag. It
			// depends only on the tag and the three attributes, never on the child elements.
			sbXml.WriteUInt32((uint)nLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this element's own type name.
			if(sType != "DIAGNOSTIC-SECURITY-LEVEL-INTERFACE") sbXml.Write(" xsi:type=\"DIAGNOSTIC-SECURITY-LEVEL-INTERFACE\"");
			// Each attribute is written only when its field is non-null, and its value is escaped.
			if(null != m_S) { sbXml.Write(" S=\""); sbXml.WriteEscaped(m_S); sbXml.Write('"'); }
			if(null != m_T) { sbXml.Write(" T=\""); sbXml.WriteEscaped(m_T); sbXml.Write('"'); }
			if(null != m_UUID) { sbXml.Write(" UUID=\""); sbXml.WriteEscaped(m_UUID); sbXml.Write('"'); }
			// The opening tag always ends with a CRLF. This holds even when every child is null,
			// so an empty element still gets a separate end tag.
			sbXml.Write('>', '\r', '\n');
			// Children follow a fixed sequence that interleaves base-class fields with this
			// class's own. FromXml tests its slots in exactly this sequence, so reordering here
			// breaks reading back.
			if(null != m_SHORT_NAME) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if(null != m_SHORT_NAME_FRAGMENTS) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if(null != m_LONG_NAME) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if(null != m_DESC) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if(null != m_CATEGORY) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if(null != m_ADMIN_DATA) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if(null != m_INTRODUCTION) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if(null != m_ANNOTATIONS) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if(null != m_VARIATION_POINT) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if(null != m_BLUEPRINT_POLICYS) m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
			if(null != m_SHORT_NAME_PATTERN) m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
			if(null != m_IS_SERVICE) m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
			if(null != m_NAMESPACES) m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
			if(null != m_SERVICE_KIND) m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
			// The end tag uses the same tag name the caller passed in, not the type name.
			sbXml.WriteEndTag(sTag);
		}

        /// <summary>
        /// Parses a whole XML string whose root is this element. The using block disposes the
        /// scanner even when parsing throws. The end-tag flag from the inner overload is not needed
        /// at the root, so it is discarded.
        /// </summary>
        public static DIAGNOSTIC_SECURITY_LEVEL_INTERFACE FromXml(string sXml)
        {
            using (var xrXmlReader = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-SECURITY-LEVEL-INTERFACE", false))
            {
				var anonymousExtension = false; return FromXml(xrXmlReader, out anonymousExtension);
			}
        }

        /// <summary>
        /// Parses this element from a scanner whose offset is just past the opening tag name, as
        /// the callers in this file set it. On return, bScanEndTag true means the caller still has
        /// to read and check this element's end tag. False means this method found none to read.
        /// </summary>
        internal unsafe static DIAGNOSTIC_SECURITY_LEVEL_INTERFACE FromXml(global::Native.XmlStreamScanner xr, out bool bScanEndTag)
        {
			// Every field of the result starts null; only the parts that are matched get set.
			var anonymousExtension = new DIAGNOSTIC_SECURITY_LEVEL_INTERFACE();
			// These flags detect an attribute that appears twice.
			bool objectFoundS = false, objectFoundT = false, objectFoundUUID = false;
			// Each pass reads one known attribute, skips one unknown attribute, or stops at the
			// end of the opening tag.
			while(true)
			{
				xr.ScanForward();
				// Five characters is the widest read in the loop: the UUID test reads four
				// characters through a long and a fifth at offset+4. This one bound therefore
				// covers every comparison below.
				xr.AssertPointerInBounds(5);
				// currentMember is set before each attribute test and cleared after the loop ends.
				xr.currentMember = "S";
				// The uint read compares two characters at once. On a match, offset advances by 2
				// so that ReadAttributeString starts at the value.
				if(3997779u == *((uint*)((ushort*)xr.pXml + xr.offset)))
				{
					xr.offset += 2u;
					// A repeated attribute throws ConstraintDuplicateKey instead of overwriting
					// the first value.
					if(objectFoundS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ConstraintDuplicateKey, "S", xr.xmlFile);
					anonymousExtension.m_S = xr.ReadAttributeString();
					objectFoundS = true;
					continue;
				}

				xr.currentMember = "T";
				if(3997780u == *((uint*)((ushort*)xr.pXml + xr.offset)))
				{
					xr.offset += 2u;
					if(objectFoundT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ConstraintDuplicateKey, "T", xr.xmlFile);
					anonymousExtension.m_T = xr.ReadAttributeString();
					objectFoundT = true;
					continue;
				}

				xr.currentMember = "UUID";
				// The first character is tested alone before the wider reads. The long and the
				// character at +4 then cover five characters, and a match advances offset by 5.
				if(85 == *((ushort*)xr.pXml + xr.offset) &&
					0 == ((*((long*)((ushort*)xr.pXml + xr.offset)) ^ 19140611954507861L) | (((ushort*)xr.pXml)[xr.offset + 4u] ^ 61)))
				{
					xr.offset += 5u;
					if(objectFoundUUID) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ConstraintDuplicateKey, "UUID", xr.xmlFile);
					anonymousExtension.m_UUID = xr.ReadAttributeString();
					objectFoundUUID = true;
					continue;
				}

				// The loop stops on one fixed character, or on a specific pair of characters.
				// Anything else at this point is treated as an attribute not listed above.
				if(62 == *((ushort*)xr.pXml + xr.offset) || 47 == *((ushort*)xr.pXml + xr.offset) && 62 == ((ushort*)xr.pXml)[xr.offset + 1u]) break;
				// Unknown attributes are stepped over, not rejected.
				xr.SkipSingleAttribute();
			}
			xr.currentMember = null;
			// The flag starts true. The single-character stop steps past that character and keeps
			// it true. The two-character stop lets ScanEndTag decide the flag.
			bScanEndTag = true;
			if(62 == *((ushort*)xr.pXml + xr.offset)) xr.offset++;
			else bScanEndTag = xr.ScanEndTag();
			// When the flag is false, no child slot is tried and every child field stays null.
			// SHORT-NAME is not required in that case either.
			if(bScanEndTag)
			{
				xr.ScanForward();
				// Each slot pushes its element name on positionStack before testing and pops it
				// afterwards, whether or not the element was present.
				xr.positionStack[++xr.positionStackPointer] = "SHORT-NAME";
				// The comparisons read characters 0 through 10 from offset. The bound of 12 allows
				// one more character, at +11, which is the position passed to IsTagNameEnd.
				xr.AssertPointerInBounds(12);
				// The two long comparisons here also open the SHORT-NAME-FRAGMENTS and
				// SHORT-NAME-PATTERN tests below. IsTagNameEnd(11u) is the check that keeps this
				// slot from taking one of those longer tags.
				if(60 == ((ushort*)xr.pXml)[xr.offset] && 83 == ((ushort*)xr.pXml)[xr.offset + 1u] &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 1u)) ^ 23081287397408851L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 5u)) ^ 18296208496590932L) &&
					0 == (*((uint*)((ushort*)xr.pXml + xr.offset + 9u)) ^ 4522061u) &&
					xr.IsTagNameEnd(11u))
				{
					// Moves past the tag name so the child parser starts right after it, the same
					// contract this method has with its own caller.
					xr.offset += 11u;
					// The out flag tells whether the child left its end tag unread. If so, it is
					// read and checked right here.
					anonymousExtension.m_SHORT_NAME = IDENTIFIER.FromXml(xr, out var anonymous_IDENTIFIER);
					if(anonymous_IDENTIFIER)
					{
						// The end-tag test reads up to +11, and after offset advances by 12 the
						// character at that position is read, so 13 characters must be in bounds.
						xr.AssertPointerInBounds(13);
						// The end tag is checked as a two-character lead, tested by the uint,
						// followed by the opening comparisons shifted one character further. A
						// mismatch goes to ConstraintViolation.
						if(0 != (*((uint*)((ushort*)xr.pXml + xr.offset)) ^ 3080252u) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 2u)) ^ 23081287397408851L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 6u)) ^ 18296208496590932L) ||
							0 != (*((uint*)((ushort*)xr.pXml + xr.offset + 10u)) ^ 4522061u))
							xr.ConstraintViolation("SHORT-NAME");
						// Steps past the end-tag name. If the next character is not the closing
						// one, SkipToEndTag moves the scanner forward instead.
						xr.offset += 12u;
						if(62 == *((ushort*)xr.pXml + xr.offset))
						{
							xr.offset++;
						}
						else xr.SkipToEndTag();
					}
				}
				else
				{
					// SHORT-NAME is the only required child. When it is missing,
					// MissingRequiredElement is thrown before its positionStack entry is popped.
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingRequiredElement, "SHORT-NAME", xr.xmlFile);
				}
				// Pop the SHORT-NAME entry before the next slot pushes its own.
				xr.positionStackPointer--;
				xr.ScanForward();
				xr.positionStack[++xr.positionStackPointer] = "SHORT-NAME-FRAGMENTS";
				xr.AssertPointerInBounds(22);
				// This slot is optional. When the tag does not match, the field stays null and
				// offset does not move, so the next slot tests the same position.
				if(60 == ((ushort*)xr.pXml)[xr.offset] && 83 == ((ushort*)xr.pXml)[xr.offset + 1u] &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 1u)) ^ 23081287397408851L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 5u)) ^ 18296208496590932L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 9u)) ^ 19703441647796301L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 13u)) ^ 21673878153658450L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 17u)) ^ 23362783849349189L) &&
					xr.IsTagNameEnd(21u))
				{
					xr.offset += 21u;
					// Uses a factory named after the fragment type instead of FromXml, but returns
					// the same end-tag flag.
					anonymousExtension.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_SECURITY_LEVEL_INTERFACESHORT_NAME_FRAGMENTS.DIAGNOSTIC_SECURITY_LEVEL_INTERFACESHORT_NAME_FRAGMENTSFromXml(xr, out var anonymous_DIAGNOSTIC_SECURITY_LEVEL_INTERFACESHORT_NAME_FRAGMENTS);
					if(anonymous_DIAGNOSTIC_SECURITY_LEVEL_INTERFACESHORT_NAME_FRAGMENTS)
					{
						xr.AssertPointerInBounds(23);
						// Same pattern as SHORT-NAME: a two-character lead, then the opening
						// comparisons shifted by one, with 22 characters consumed on success.
						if(0 != (*((uint*)((ushort*)xr.pXml + xr.offset)) ^ 3080252u) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 2u)) ^ 23081287397408851L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 6u)) ^ 18296208496590932L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 10u)) ^ 19703441647796301L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 14u)) ^ 21673878153658450L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 18u)) ^ 23362783849349189L))
							xr.ConstraintViolation("SHORT-NAME-FRAGMENTS");
						xr.offset += 22u;
						if(62 == *((ushort*)xr.pXml + xr.offset))
						{
							xr.offset++;
						}
						else xr.SkipToEndTag();
					}
				}
				xr.positionStackPointer--;
				xr.ScanForward();
				// LONG-NAME is optional, like every slot after SHORT-NAME.
				xr.positionStack[++xr.positionStackPointer] = "LONG-NAME";
				xr.AssertPointerInBounds(11);
				// Besides the two longs, single characters are tested at +1 and +9, and
				// IsTagNameEnd(10u) confirms that the name ends there.
				if(60 == ((ushort*)xr.pXml)[xr.offset] && 76 == ((ushort*)xr.pXml)[xr.offset + 1u] &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 1u)) ^ 19985058359083084L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 5u)) ^ 21673852384706605L) &&
					69 == ((ushort*)xr.pXml)[xr.offset + 9u] &&
					xr.IsTagNameEnd(10u))
				{
					xr.offset += 10u;
					// The child parser fills a base-class field. The matching ToXml call writes it
					// with type name MULTILANGUAGE-LONG-NAME.
					anonymousExtension.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(xr, out var anonymous_MULTILANGUAGE_LONG_NAME);
					if(anonymous_MULTILANGUAGE_LONG_NAME)
					{
						xr.AssertPointerInBounds(12);
						if(0 != (*((uint*)((ushort*)xr.pXml + xr.offset)) ^ 3080252u) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 2u)) ^ 19985058359083084L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 6u)) ^ 21673852384706605L) ||
							69 != ((ushort*)xr.pXml)[xr.offset + 10u])
							xr.ConstraintViolation("LONG-NAME");
						xr.offset += 11u;
						if(62 == *((ushort*)xr.pXml + xr.offset))
						{
							xr.offset++;
						}
						else xr.SkipToEndTag();
					}
				}
				xr.positionStackPointer--;
				xr.ScanForward();
				// DESC has the shortest name here, so only one long and the first two characters
				// are compared, and the bound is 6.
				xr.positionStack[++xr.positionStackPointer] = "DESC";
				xr.AssertPointerInBounds(6);
				if(60 == ((ushort*)xr.pXml)[xr.offset] && 68 == ((ushort*)xr.pXml)[xr.offset + 1u] &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 1u)) ^ 18859179926421572L) &&
					xr.IsTagNameEnd(5u))
				{
					xr.offset += 5u;
					// The DESC field is written with type MULTI-LANGUAGE-OVERVIEW-PARAGRAPH, and
					// its value is read back here.
					anonymousExtension.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(xr, out var anonymous_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH);
					if(anonymous_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH)
					{
						xr.AssertPointerInBounds(7);
						if(0 != (*((uint*)((ushort*)xr.pXml + xr.offset)) ^ 3080252u) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 2u)) ^ 18859179926421572L))
							xr.ConstraintViolation("DESC");
						xr.offset += 6u;
						if(62 == *((ushort*)xr.pXml + xr.offset))
						{
							xr.offset++;
						}
						else xr.SkipToEndTag();
					}
				}
				xr.positionStackPointer--;
				xr.ScanForward();
				xr.positionStack[++xr.positionStackPointer] = "CATEGORY";
				xr.AssertPointerInBounds(10);
				// Two longs starting at +1 and +5 cover the name. IsTagNameEnd(9u) rejects any
				// longer name with the same start.
				if(60 == ((ushort*)xr.pXml)[xr.offset] && 67 == ((ushort*)xr.pXml)[xr.offset + 1u] &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 1u)) ^ 19422134174548035L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 5u)) ^ 25051625119744071L) &&
					xr.IsTagNameEnd(9u))
				{
					xr.offset += 9u;
					anonymousExtension.m_CATEGORY = CATEGORY_STRING.FromXml(xr, out var anonymous_CATEGORY_STRING);
					if(anonymous_CATEGORY_STRING)
					{
						xr.AssertPointerInBounds(11);
						if(0 != (*((uint*)((ushort*)xr.pXml + xr.offset)) ^ 3080252u) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 2u)) ^ 19422134174548035L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 6u)) ^ 25051625119744071L))
							xr.ConstraintViolation("CATEGORY");
						xr.offset += 10u;
						if(62 == *((ushort*)xr.pXml + xr.offset))
						{
							xr.offset++;
						}
						else xr.SkipToEndTag();
					}
				}
				xr.positionStackPointer--;
				xr.ScanForward();
				xr.positionStack[++xr.positionStackPointer] = "ADMIN-DATA";
				xr.AssertPointerInBounds(12);
				if(60 == ((ushort*)xr.pXml)[xr.offset] && 65 == ((ushort*)xr.pXml)[xr.offset + 1u] &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 1u)) ^ 20548004016816193L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 5u)) ^ 18296165546917966L) &&
					0 == (*((uint*)((ushort*)xr.pXml + xr.offset + 9u)) ^ 4259924u) &&
					xr.IsTagNameEnd(11u))
				{
					xr.offset += 11u;
					// The type name is fully qualified so that it is resolved as the type rather
					// than a member named ADMIN_DATA.
					anonymousExtension.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(xr, out var anonymous_ADMIN_DATA);
					if(anonymous_ADMIN_DATA)
					{
						xr.AssertPointerInBounds(13);
						if(0 != (*((uint*)((ushort*)xr.pXml + xr.offset)) ^ 3080252u) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 2u)) ^ 20548004016816193L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 6u)) ^ 18296165546917966L) ||
							0 != (*((uint*)((ushort*)xr.pXml + xr.offset + 10u)) ^ 4259924u))
							xr.ConstraintViolation("ADMIN-DATA");
						xr.offset += 12u;
						if(62 == *((ushort*)xr.pXml + xr.offset))
						{
							xr.offset++;
						}
						else xr.SkipToEndTag();
					}
				}
				xr.positionStackPointer--;
				xr.ScanForward();
				xr.positionStack[++xr.positionStackPointer] = "INTRODUCTION";
				xr.AssertPointerInBounds(14);
				// The name spans three longs, and the end-tag check below shifts each of them by
				// one character.
				if(60 == ((ushort*)xr.pXml)[xr.offset] && 73 == ((ushort*)xr.pXml)[xr.offset + 1u] &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 1u)) ^ 23081308872638537L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 5u)) ^ 18859188516290639L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 9u)) ^ 21955387490631764L) &&
					xr.IsTagNameEnd(13u))
				{
					xr.offset += 13u;
					anonymousExtension.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(xr, out var anonymous_DOCUMENTATION_BLOCK);
					if(anonymous_DOCUMENTATION_BLOCK)
					{
						xr.AssertPointerInBounds(15);
						if(0 != (*((uint*)((ushort*)xr.pXml + xr.offset)) ^ 3080252u) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 2u)) ^ 23081308872638537L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 6u)) ^ 18859188516290639L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 10u)) ^ 21955387490631764L))
							xr.ConstraintViolation("INTRODUCTION");
						xr.offset += 14u;
						if(62 == *((ushort*)xr.pXml + xr.offset))
						{
							xr.offset++;
						}
						else xr.SkipToEndTag();
					}
				}
				xr.positionStackPointer--;
				xr.ScanForward();
				xr.positionStack[++xr.positionStackPointer] = "ANNOTATIONS";
				xr.AssertPointerInBounds(13);
				// A trailing single character at +11 completes the name that the longs and the
				// uint leave off, and the end-tag check tests it at +12.
				if(60 == ((ushort*)xr.pXml)[xr.offset] && 65 == ((ushort*)xr.pXml)[xr.offset + 1u] &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 1u)) ^ 22236858172702785L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 5u)) ^ 20548034081390676L) &&
					0 == (*((uint*)((ushort*)xr.pXml + xr.offset + 9u)) ^ 5111887u) &&
					83 == ((ushort*)xr.pXml)[xr.offset + 11u] &&
					xr.IsTagNameEnd(12u))
				{
					xr.offset += 12u;
					anonymousExtension.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(xr, out var anonymous_ANNOTATIONS);
					if(anonymous_ANNOTATIONS)
					{
						xr.AssertPointerInBounds(14);
						if(0 != (*((uint*)((ushort*)xr.pXml + xr.offset)) ^ 3080252u) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 2u)) ^ 22236858172702785L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 6u)) ^ 20548034081390676L) ||
							0 != (*((uint*)((ushort*)xr.pXml + xr.offset + 10u)) ^ 5111887u) ||
							83 != ((ushort*)xr.pXml)[xr.offset + 12u])
							xr.ConstraintViolation("ANNOTATIONS");
						xr.offset += 13u;
						if(62 == *((ushort*)xr.pXml + xr.offset))
						{
							xr.offset++;
						}
						else xr.SkipToEndTag();
					}
				}
				xr.positionStackPointer--;
				xr.ScanForward();
				xr.positionStack[++xr.positionStackPointer] = "VARIATION-POINT";
				xr.AssertPointerInBounds(17);
				if(60 == ((ushort*)xr.pXml)[xr.offset] && 86 == ((ushort*)xr.pXml)[xr.offset + 1u] &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 1u)) ^ 20548025491456086L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 5u)) ^ 22236836698259521L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 9u)) ^ 22236866760474702L) &&
					0 == (*((uint*)((ushort*)xr.pXml + xr.offset + 13u)) ^ 5111881u) &&
					84 == ((ushort*)xr.pXml)[xr.offset + 15u] &&
					xr.IsTagNameEnd(16u))
				{
					xr.offset += 16u;
					// The type is fully qualified because this class also has a property named
					// VARIATION_POINT.
					anonymousExtension.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(xr, out var anonymous_VARIATION_POINT);
					if(anonymous_VARIATION_POINT)
					{
						xr.AssertPointerInBounds(18);
						if(0 != (*((uint*)((ushort*)xr.pXml + xr.offset)) ^ 3080252u) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 2u)) ^ 20548025491456086L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 6u)) ^ 22236836698259521L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 10u)) ^ 22236866760474702L) ||
							0 != (*((uint*)((ushort*)xr.pXml + xr.offset + 14u)) ^ 5111881u) ||
							84 != ((ushort*)xr.pXml)[xr.offset + 16u])
							xr.ConstraintViolation("VARIATION-POINT");
						xr.offset += 17u;
						if(62 == *((ushort*)xr.pXml + xr.offset))
						{
							xr.offset++;
						}
						else xr.SkipToEndTag();
					}
				}
				xr.positionStackPointer--;
				xr.ScanForward();
				xr.positionStack[++xr.positionStackPointer] = "BLUEPRINT-POLICYS";
				xr.AssertPointerInBounds(19);
				// The longs and the character at +17 cover the name, then IsTagNameEnd(18u)
				// confirms that it ends there.
				if(60 == ((ushort*)xr.pXml)[xr.offset] && 66 == ((ushort*)xr.pXml)[xr.offset + 1u] &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 1u)) ^ 19422138470236226L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 5u)) ^ 21955361721417808L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 9u)) ^ 22236866760474708L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 13u)) ^ 25051560694841420L) &&
					83 == ((ushort*)xr.pXml)[xr.offset + 17u] &&
					xr.IsTagNameEnd(18u))
				{
					xr.offset += 18u;
					// As with SHORT-NAME-FRAGMENTS, this slot calls a type-named factory with the
					// same end-tag flag contract.
					anonymousExtension.m_BLUEPRINT_POLICYS = DIAGNOSTIC_SECURITY_LEVEL_INTERFACEBLUEPRINT_POLICYS.DIAGNOSTIC_SECURITY_LEVEL_INTERFACEBLUEPRINT_POLICYSFromXml(xr, out var anonymous_DIAGNOSTIC_SECURITY_LEVEL_INTERFACEBLUEPRINT_POLICYS);
					if(anonymous_DIAGNOSTIC_SECURITY_LEVEL_INTERFACEBLUEPRINT_POLICYS)
					{
						xr.AssertPointerInBounds(20);
						if(0 != (*((uint*)((ushort*)xr.pXml + xr.offset)) ^ 3080252u) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 2u)) ^ 19422138470236226L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 6u)) ^ 21955361721417808L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 10u)) ^ 22236866760474708L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 14u)) ^ 25051560694841420L) ||
							83 != ((ushort*)xr.pXml)[xr.offset + 18u])
							xr.ConstraintViolation("BLUEPRINT-POLICYS");
						xr.offset += 19u;
						if(62 == *((ushort*)xr.pXml + xr.offset))
						{
							xr.offset++;
						}
						else xr.SkipToEndTag();
					}
				}
				xr.positionStackPointer--;
				xr.ScanForward();
				xr.positionStack[++xr.positionStackPointer] = "SHORT-NAME-PATTERN";
				xr.AssertPointerInBounds(20);
				// This shares its first longs with SHORT-NAME. It only differs from
				// SHORT-NAME-FRAGMENTS from +9 onward, which is where the third long decides
				// between them.
				if(60 == ((ushort*)xr.pXml)[xr.offset] && 83 == ((ushort*)xr.pXml)[xr.offset + 1u] &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 1u)) ^ 23081287397408851L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 5u)) ^ 18296208496590932L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 9u)) ^ 22518191414902861L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 13u)) ^ 19422134175793217L) &&
					0 == (*((uint*)((ushort*)xr.pXml + xr.offset + 17u)) ^ 5111890u) &&
					xr.IsTagNameEnd(19u))
				{
					xr.offset += 19u;
					anonymousExtension.m_SHORT_NAME_PATTERN = STRING.FromXml(xr, out var anonymous_STRING);
					if(anonymous_STRING)
					{
						xr.AssertPointerInBounds(21);
						if(0 != (*((uint*)((ushort*)xr.pXml + xr.offset)) ^ 3080252u) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 2u)) ^ 23081287397408851L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 6u)) ^ 18296208496590932L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 10u)) ^ 22518191414902861L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 14u)) ^ 19422134175793217L) ||
							0 != (*((uint*)((ushort*)xr.pXml + xr.offset + 18u)) ^ 5111890u))
							xr.ConstraintViolation("SHORT-NAME-PATTERN");
						xr.offset += 20u;
						if(62 == *((ushort*)xr.pXml + xr.offset))
						{
							xr.offset++;
						}
						else xr.SkipToEndTag();
					}
				}
				xr.positionStackPointer--;
				xr.ScanForward();
				xr.positionStack[++xr.positionStackPointer] = "IS-SERVICE";
				xr.AssertPointerInBounds(12);
				if(60 == ((ushort*)xr.pXml)[xr.offset] && 73 == ((ushort*)xr.pXml)[xr.offset + 1u] &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 1u)) ^ 23362616345952329L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 5u)) ^ 20548042672439365L) &&
					0 == (*((uint*)((ushort*)xr.pXml + xr.offset + 9u)) ^ 4522051u) &&
					xr.IsTagNameEnd(11u))
				{
					xr.offset += 11u;
					// The parsed BOOLEAN object is kept as is. No default is set when the element
					// is absent.
					anonymousExtension.m_IS_SERVICE = BOOLEAN.FromXml(xr, out var anonymous_BOOLEAN);
					if(anonymous_BOOLEAN)
					{
						xr.AssertPointerInBounds(13);
						if(0 != (*((uint*)((ushort*)xr.pXml + xr.offset)) ^ 3080252u) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 2u)) ^ 23362616345952329L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 6u)) ^ 20548042672439365L) ||
							0 != (*((uint*)((ushort*)xr.pXml + xr.offset + 10u)) ^ 4522051u))
							xr.ConstraintViolation("IS-SERVICE");
						xr.offset += 12u;
						if(62 == *((ushort*)xr.pXml + xr.offset))
						{
							xr.offset++;
						}
						else xr.SkipToEndTag();
					}
				}
				xr.positionStackPointer--;
				xr.ScanForward();
				xr.positionStack[++xr.positionStackPointer] = "NAMESPACES";
				xr.AssertPointerInBounds(12);
				// IsTagNameEnd(11u) rejects any tag that starts with this name but continues past
				// it.
				if(60 == ((ushort*)xr.pXml)[xr.offset] && 78 == ((ushort*)xr.pXml)[xr.offset + 1u] &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 1u)) ^ 19422104109776974L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 5u)) ^ 18859102617731155L) &&
					0 == (*((uint*)((ushort*)xr.pXml + xr.offset + 9u)) ^ 5439557u) &&
					xr.IsTagNameEnd(11u))
				{
					xr.offset += 11u;
					anonymousExtension.m_NAMESPACES = DIAGNOSTIC_SECURITY_LEVEL_INTERFACENAMESPACES.FromXml(xr, out var anonymous_DIAGNOSTIC_SECURITY_LEVEL_INTERFACENAMESPACES);
					if(anonymous_DIAGNOSTIC_SECURITY_LEVEL_INTERFACENAMESPACES)
					{
						xr.AssertPointerInBounds(13);
						if(0 != (*((uint*)((ushort*)xr.pXml + xr.offset)) ^ 3080252u) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 2u)) ^ 19422104109776974L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 6u)) ^ 18859102617731155L) ||
							0 != (*((uint*)((ushort*)xr.pXml + xr.offset + 10u)) ^ 5439557u))
							xr.ConstraintViolation("NAMESPACES");
						xr.offset += 12u;
						if(62 == *((ushort*)xr.pXml + xr.offset))
						{
							xr.offset++;
						}
						else xr.SkipToEndTag();
					}
				}
				xr.positionStackPointer--;
				xr.ScanForward();
				xr.positionStack[++xr.positionStackPointer] = "SERVICE-KIND";
				xr.AssertPointerInBounds(14);
				// Three longs from +1 cover the name, and the bound of 14 leaves room for the
				// IsTagNameEnd check at +13.
				if(60 == ((ushort*)xr.pXml)[xr.offset] && 83 == ((ushort*)xr.pXml)[xr.offset + 1u] &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 1u)) ^ 24207200188956755L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 5u)) ^ 12666670309113929L) &&
					0 == (*((long*)((ushort*)xr.pXml + xr.offset + 9u)) ^ 19140633428557899L) &&
					xr.IsTagNameEnd(13u))
				{
					xr.offset += 13u;
					anonymousExtension.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.FromXml(xr, out var anonymous_SERVICE_PROVIDER_ENUM);
					if(anonymous_SERVICE_PROVIDER_ENUM)
					{
						xr.AssertPointerInBounds(15);
						if(0 != (*((uint*)((ushort*)xr.pXml + xr.offset)) ^ 3080252u) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 2u)) ^ 24207200188956755L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 6u)) ^ 12666670309113929L) ||
							0 != (*((long*)((ushort*)xr.pXml + xr.offset + 10u)) ^ 19140633428557899L))
							xr.ConstraintViolation("SERVICE-KIND");
						xr.offset += 14u;
						if(62 == *((ushort*)xr.pXml + xr.offset))
						{
							xr.offset++;
						}
						else xr.SkipToEndTag();
					}
				}
				// Pop the last slot. Each slot is tried only once, so any element that arrives out
				// of this order, or any unknown one, is not consumed here.
				xr.positionStackPointer--;
				// This leaves the scanner at the next content, which for a well-formed element is
				// this element's own end tag for the caller to check.
				xr.ScanForward();
			}
			else xr.ScanForward();
			// The object is returned with only the matched fields set; all other fields stay null.
			return anonymousExtension;
		}
    }
}
