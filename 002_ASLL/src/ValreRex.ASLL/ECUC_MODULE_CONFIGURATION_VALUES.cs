/*
 * Maps one ECUC-MODULE-CONFIGURATION-VALUES element to an object and back again. ToXml passes the
 * work to WriteXml, which writes the start tag with an optional xsi:type and the S, T and UUID
 * attributes, then each non-null child in a fixed order, then the end tag; ToXml then adds a line
 * break. FromXml wraps the input string in a scanner and hands it to Parse. Parse reads the
 * attributes, then tries each child tag exactly once, in the same fixed order, by comparing raw
 * characters at the scanner position, and lets that child type's own Parse read the child's
 * content. A child field stays null when its tag is absent, except SHORT-NAME, whose absence
 * throws, so the writer's child order and the parser's probe order must stay aligned.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_MODULE_CONFIGURATION_VALUES;
using System;
using System.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	///    Represents the XML element ECUC-MODULE-CONFIGURATION-VALUES.
	/// </summary>
	public class ECUC_MODULE_CONFIGURATION_VALUES : ARIdentifiable
	{
		/// <summary>
		///    Direct mapping from the property
		///    ECUC_MODULE_CONFIGURATION_VALUES.SHORT-NAME-FRAGMENTS.
		/// </summary>
		protected ECUC_MODULE_CONFIGURATION_VALUESSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		///    Direct mapping from the property
		///    ECUC_MODULE_CONFIGURATION_VALUES.VARIATION-POINT.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		///    Direct mapping from the property
		///    ECUC_MODULE_CONFIGURATION_VALUES.DEFINITION-REF.
		/// </summary>
		protected ECUC_MODULE_CONFIGURATION_VALUESDEFINITION_REF m_DEFINITION_REF;

		/// <summary>
		///    Direct mapping from the property
		///    ECUC_MODULE_CONFIGURATION_VALUES.ECUC-DEF-EDITION.
		/// </summary>
		protected REVISION_LABEL_STRING m_ECUC_DEF_EDITION;

		/// <summary>
		///    Direct mapping from the property
		///    ECUC_MODULE_CONFIGURATION_VALUES.IMPLEMENTATION-CONFIG-VARIANT.
		/// </summary>
		protected ECUC_CONFIGURATION_VARIANT_ENUM m_IMPLEMENTATION_CONFIG_VARIANT;

		/// <summary>
		///    Direct mapping from the property
		///    ECUC_MODULE_CONFIGURATION_VALUES.MODULE-DESCRIPTION-REF.
		/// </summary>
		protected ECUC_MODULE_CONFIGURATION_VALUESMODULE_DESCRIPTION_REF
			m_MODULE_DESCRIPTION_REF;

		/// <summary>
		///    Direct mapping from the property
		///    ECUC_MODULE_CONFIGURATION_VALUES.POST-BUILD-VARIANT-USED.
		/// </summary>
		protected BOOLEAN m_POST_BUILD_VARIANT_USED;

		/// <summary>
		///    Direct mapping from the property
		///    ECUC_MODULE_CONFIGURATION_VALUES.CONTAINERS.
		/// </summary>
		protected ECUC_MODULE_CONFIGURATION_VALUESCONTAINERS m_CONTAINERS;

		/// <summary>
		///    Direct mapping to the
		///    AR-PACKAGE.ELEMENTS.ECUC-MODULE-CONFIGURATION-VALUES.SHORT-NAME-FRAGMENTS.
		/// </summary>
		public ECUC_MODULE_CONFIGURATION_VALUESSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			// Setters store the value as given. WriteXml leaves out any child whose field is null,
			// and Parse leaves a field null when its tag is absent, so null means "not present" on
			// both paths.
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		/// <summary>
		///    Direct mapping to the
		///    AR-PACKAGE.ELEMENTS.ECUC-MODULE-CONFIGURATION-VALUES.VARIATION-POINT.
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		///    Direct mapping to the
		///    AR-PACKAGE.ELEMENTS.ECUC-MODULE-CONFIGURATION-VALUES.DEFINITION-REF.
		/// </summary>
		public ECUC_MODULE_CONFIGURATION_VALUESDEFINITION_REF DEFINITION_REF
		{
			get { return m_DEFINITION_REF; }
			set { m_DEFINITION_REF = value; }
		}

		/// <summary>
		///    Direct mapping to the
		///    AR-PACKAGE.ELEMENTS.ECUC-MODULE-CONFIGURATION-VALUES.ECUC-DEF-EDITION.
		/// </summary>
		public REVISION_LABEL_STRING ECUC_DEF_EDITION
		{
			get { return m_ECUC_DEF_EDITION; }
			set { m_ECUC_DEF_EDITION = value; }
		}

		/// <summary>
		///    Direct mapping to the
		///    AR-PACKAGE.ELEMENTS.ECUC-MODULE-CONFIGURATION-VALUES.IMPLEMENTATION-CONFIG-VARIANT.
		/// </summary>
		public ECUC_CONFIGURATION_VARIANT_ENUM IMPLEMENTATION_CONFIG_VARIANT
		{
			get { return m_IMPLEMENTATION_CONFIG_VARIANT; }
			set { m_IMPLEMENTATION_CONFIG_VARIANT = value; }
		}

		/// <summary>
		///    Direct mapping to the
		///    AR-PACKAGE.ELEMENTS.ECUC-MODULE-CONFIGURATION-VALUES.MODULE-DESCRIPTION-REF.
		/// </summary>
		public ECUC_MODULE_CONFIGURATION_VALUESMODULE_DESCRIPTION_REF
			MODULE_DESCRIPTION_REF
		{
			get { return m_MODULE_DESCRIPTION_REF; }
			// Like the other children, MODULE-DESCRIPTION-REF is written with a type name that
			// combines this element's name and the child's tag, matching the child class Parse
			// uses for it.
			set { m_MODULE_DESCRIPTION_REF = value; }
		}

		/// <summary>
		///    Direct mapping to the
		///    AR-PACKAGE.ELEMENTS.ECUC-MODULE-CONFIGURATION-VALUES.POST-BUILD-VARIANT-USED.
		/// </summary>
		public BOOLEAN POST_BUILD_VARIANT_USED
		{
			get { return m_POST_BUILD_VARIANT_USED; }
			set { m_POST_BUILD_VARIANT_USED = value; }
		}

		/// <summary>
		///    Direct mapping to the
		///    AR-PACKAGE.ELEMENTS.ECUC-MODULE-CONFIGURATION-VALUES.CONTAINERS.
		/// </summary>
		public ECUC_MODULE_CONFIGURATION_VALUESCONTAINERS CONTAINERS
		{
			get { return m_CONTAINERS; }
			set { m_CONTAINERS = value; }
		}

		/// <summary>
		///    Creates the XML representation of this instance for use in our AutoSAR XML files.
		/// </summary>
		/// <remarks>
		///    ToXml() is a recursive function. It writes the start tag of the element <c>ECUC-MODULE-CONFIGURATION-VALUES</c> together with its attributes. Then it calls ToXml() on all non-empty members (properties whose value is not null). Finally it writes the end tag followed by a line break.<br/>
		///    Both, the start and end tag, are built with the same name, which is provided by the caller using the <paramref name="sTag"/> parameter.
		/// </remarks>
		/// <param name="sbXml">
		///    Required. Is the <c>ValreRex.Xml.Helper.XmlStreamWriter</c> object
		///    where the XML is written into.
		/// </param>
		/// <param name="sTag">
		///    Required. Contains the XML tag intended for the start and end tag
		///    of this element.
		/// </param>
		/// <param name="sType">
		///    Required. Contains the XML type expected by the caller. If it
		///    differs from ECUC-MODULE-CONFIGURATION-VALUES an xsi:type
		///    attribute is written.
		/// </param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The guard runs on both public entry points, here before anything is written and in
			// FromXml before the scanner is built.
			Protection.RuntimeGuard.Check();
			WriteXml(sbXml, sTag, sType);
			// WriteXml stops right after the end tag, so the line break added here is the only
			// thing that separates this element from whatever the caller writes next.
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the element without a trailing line break. sTag names both the start and the end
		/// tag; sType is only compared and never written. The S, T and UUID attributes and the
		/// SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS fields
		/// come from ARIdentifiable, because this class does not declare them.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// <ECUC-MODULE-CONFIGURATION-VALUES xsi:type=""/>
			int len1 = 5 + sTag.Length
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
				+ 32 + 12;
			// len1 adds fixed allowances, the tag length and eight units per character of each
			// attribute value that is present. The constant 32 equals the length of the literal
			// written as the xsi:type value. For sTag "ECUC-MODULE-CONFIGURATION-VALUES" (32
			// characters) and no attributes: 5+32+5+5+8+32+12 = 99.
			sbXml.Reserve((uint)len1);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The comparison is an exact ordinal string match. Any difference, including letter
			// case, adds the xsi:type attribute; when the caller passes this element's own name,
			// nothing is added.
			if (sType != "ECUC-MODULE-CONFIGURATION-VALUES")
			{
				sbXml.Append(" xsi:type=\"");
				sbXml.Append("ECUC-MODULE-CONFIGURATION-VALUES");
				sbXml.Append('\"');
			}

			// Each attribute is written only when its field is non-null, so an empty string still
			// produces S="". Values go through AppendEscaped, while attribute names and the type
			// literal are appended as they are.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}

			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}

			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('\"');
			}

			// The line break after '>' puts the first child on a new line. Each child's own ToXml
			// decides how it ends.
			sbXml.Append('>', '\r', '\n');
			// Children follow the order that Parse probes them in: the inherited members first,
			// with SHORT-NAME-FRAGMENTS placed between SHORT-NAME and LONG-NAME, then the members
			// this class declares. The SHORT-NAME-FRAGMENTS, ANNOTATIONS and CONTAINERS calls pass
			// no type argument.
			if (m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC != null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY != null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA != null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if (m_DEFINITION_REF != null)
				m_DEFINITION_REF.ToXml(sbXml, "DEFINITION-REF",
					"ECUC-MODULE-CONFIGURATION-VALUESDEFINITION-REF");
			if (m_ECUC_DEF_EDITION != null)
				m_ECUC_DEF_EDITION.ToXml(sbXml, "ECUC-DEF-EDITION",
					"REVISION-LABEL-STRING");
			if (m_IMPLEMENTATION_CONFIG_VARIANT != null)
				m_IMPLEMENTATION_CONFIG_VARIANT.ToXml(sbXml,
					"IMPLEMENTATION-CONFIG-VARIANT", "ECUC-CONFIGURATION-VARIANT-ENUM");
			if (m_MODULE_DESCRIPTION_REF != null)
				m_MODULE_DESCRIPTION_REF.ToXml(sbXml, "MODULE-DESCRIPTION-REF",
					"ECUC-MODULE-CONFIGURATION-VALUESMODULE-DESCRIPTION-REF");
			if (m_POST_BUILD_VARIANT_USED != null)
				m_POST_BUILD_VARIANT_USED.ToXml(sbXml, "POST-BUILD-VARIANT-USED",
					"BOOLEAN");
			if (m_CONTAINERS != null)
				m_CONTAINERS.ToXml(sbXml, "CONTAINERS");

			// The end tag uses the same sTag as the start tag, so the pair stays matched whatever
			// name the caller chose.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		///    Returns a new object of this class created from its XML
		///    representation.
		/// </summary>
		/// <remarks>
		///    FromXml() creates a new object of this class and keeps reading from
		///    the XML string which is passed as the only parameter. It returns the
		///    new object once this instance has been parsed successfully. If a
		///    reading error occurs an exception is thrown indicating the error
		///    position inside the provided string. The start tag is expected to be
		///    "<ECUC-MODULE-CONFIGURATION-VALUES>". Then depending on encountered
		///    tags the members are read in their schema order.
		/// </remarks>
		/// <param name="sXml">
		///    Required. The XML string of the element to be created.
		/// </param>
		public static ECUC_MODULE_CONFIGURATION_VALUES FromXml(string sXml)
		{
			// Only FromXml builds a scanner. Parse expects a scanner that is already positioned
			// just past the element's tag name, as the child calls in Parse show.
			Protection.RuntimeGuard.Check();
			// The using block disposes the scanner both when Parse returns and when it throws.
			using (XmlScanner scanner =
				new XmlScanner(sXml, "ECUC-MODULE-CONFIGURATION-VALUES",
					false))
			{
				bool bScanEndTag;

				// FromXml ignores bScanEndTag and does no end-tag check of its own after Parse
				// returns.
				return Parse(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Builds an instance from a scanner that sits just after this element's start-tag name.
		/// bScanEndTag is true when the start tag ended in '&gt;' or ScanTagEnd returned true. In
		/// that case the children are read and the caller must still consume the end tag, as this
		/// method does for its own children. When it is false, no child is read.
		/// </summary>
		internal static unsafe ECUC_MODULE_CONFIGURATION_VALUES Parse(
			XmlScanner s, out bool bScanEndTag)
		{
			// Any field not matched below keeps its default null.
			ECUC_MODULE_CONFIGURATION_VALUES thiz = new ECUC_MODULE_CONFIGURATION_VALUES();
			// These flags record which attributes were already read, so a second S, T or UUID in
			// the same start tag throws DuplicateAttribute instead of overwriting the first value.
			bool __S = false;
			bool __T = false;
			bool __UUID = false;
			while (true)
			{
				// Each pass skips whitespace, then tries the three known names at Position. On a
				// match it consumes the name and '=', reads the value and starts the next pass.
				s.SkipWhitespace();

				// handle attributes
				s.Reserve(5);
				// The Reserve(5) above covers the widest probe, UUID, which reads its four name
				// characters and '=' at offsets 0 to 4. Reads index Buffer at Position * 2 because
				// each character takes two elements there and is read as one ushort.
				s.CurrentAttribute = "S";
				// A name matches only when '=' follows it directly. For example, "ST=" fails here
				// because 'T' is not '=', fails the T and UUID probes because it starts with 'S',
				// and goes on to SkipAttribute. Position += 2 then consumes the name and '='.
				if (*(ushort*)&s.Buffer[s.Position * 2] == 'S' &&
					*(ushort*)&s.Buffer[(s.Position + 1) * 2] == '=')
				{
					s.Position += 2;
					if (__S)
						throw new XmlScanException(Error.DuplicateAttribute, "S",
							s.Location);
					thiz.m_S = s.ReadAttributeValue();
					__S = true;
					continue;
				}

				s.CurrentAttribute = "T";
				if (*(ushort*)&s.Buffer[s.Position * 2] == 'T' &&
					*(ushort*)&s.Buffer[(s.Position + 1) * 2] == '=')
				{
					s.Position += 2;
					if (__T)
						throw new XmlScanException(Error.DuplicateAttribute, "T",
							s.Location);
					thiz.m_T = s.ReadAttributeValue();
					__T = true;
					continue;
				}

				s.CurrentAttribute = "UUID";
				// The one-character test turns away most input before the long compare. That
				// compare reads the four characters at offsets 0 to 3 in one step, '=' must then
				// follow at offset 4, and Position += 5 consumes all five.
				if (*(ushort*)&s.Buffer[s.Position * 2] == 'U' &&
					*(long*)&s.Buffer[s.Position * 2] == 19140611954507861L &&
					*(ushort*)&s.Buffer[(s.Position + 4) * 2] == '=')
				{
					s.Position += 5;
					if (__UUID)
						throw new XmlScanException(Error.DuplicateAttribute, "UUID",
							s.Location);
					thiz.m_UUID = s.ReadAttributeValue();
					__UUID = true;
					continue;
				}

				// no attribute found
				if (*(ushort*)&s.Buffer[s.Position * 2] == '>' ||
					*(ushort*)&s.Buffer[s.Position * 2] == '/' &&
					*(ushort*)&s.Buffer[(s.Position + 1) * 2] == '>')
					break;
				// Any other attribute is skipped without being stored, and the next pass looks
				// again. Because && binds tighter than ||, the exit test above is either '>' alone
				// or '/' followed by '>'.
				s.SkipAttribute();
			}

			// The attribute name is cleared once the start tag's attributes are done, so no stale
			// name remains while the children are read.
			s.CurrentAttribute = null;

			// scan tag end
			bScanEndTag = true;
			// A '>' means the element has content. The only other way out of the loop is at '/',
			// and that case is left to ScanTagEnd, whose result decides whether the children are
			// read.
			if (*(ushort*)&s.Buffer[s.Position * 2] == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}

			// Without content only whitespace is skipped and every child stays null, so even the
			// required SHORT-NAME is not checked for an element with no content.
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Every child probe follows one pattern. It raises Depth and records the candidate
				// name in TagStack, reserves characters, compares the start tag at fixed offsets
				// and calls the child's Parse. If that reports content, it compares the end tag
				// and moves past its '>'. Depth is lowered again before the next candidate.
				s.Depth++;
				s.TagStack[s.Depth] = "SHORT-NAME";
				// Reserve(12) covers '<', the ten name characters and the one character that
				// IsTagNameEnd(11) checks. The SHORT-NAME and SHORT-NAME-FRAGMENTS probes share
				// their first two long constants, so IsTagNameEnd is what keeps
				// "<SHORT-NAME-FRAGMENTS" from being taken as SHORT-NAME.
				s.Reserve(12);
				if (*(ushort*)&s.Buffer[s.Position * 2] == '<' &&
					*(ushort*)&s.Buffer[(s.Position + 1) * 2] == 'S' &&
					*(long*)&s.Buffer[(s.Position + 1) * 2] == 23081287397408851L &&
					*(long*)&s.Buffer[(s.Position + 5) * 2] == 18296208496590932L &&
					*(uint*)&s.Buffer[(s.Position + 9) * 2] == 4522061U &&
					s.IsTagNameEnd(11))
				{
					// This moves past '<' and the name, 1 + 10 = 11 characters, and leaves
					// Position where the child's Parse starts reading.
					s.Position += 11;
					bool bRetVal;
					thiz.m_SHORT_NAME = IDENTIFIER.Parse(s, out bRetVal);
					// When bRetVal is false the child had no content and needs no end tag, so
					// nothing more is consumed for it.
					if (bRetVal)
					{
						s.Reserve(13);
						// The end tag is checked at the start-tag offsets shifted by one: first a
						// uint covering its two leading characters, then the same name constants.
						// Reserve(13) spans those two characters, the ten name characters and the
						// character checked for '>'. Any mismatch throws through
						// ThrowUnexpectedEndTag.
						if (*(uint*)&s.Buffer[s.Position * 2] != 3080252U ||
							*(long*)&s.Buffer[(s.Position + 2) * 2] != 23081287397408851L ||
							*(long*)&s.Buffer[(s.Position + 6) * 2] != 18296208496590932L ||
							*(uint*)&s.Buffer[(s.Position + 10) * 2] != 4522061U)
							s.ThrowUnexpectedEndTag("SHORT-NAME");
						s.Position += 12;

						// scan tag end
						if (*(ushort*)&s.Buffer[s.Position * 2] == '>')
						{
							s.Position++;
						}
						else
						{
							// When '>' does not follow the name directly, SkipToTagEnd moves on
							// from whatever lies between the name and the end of the tag.
							s.SkipToTagEnd();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child. Content that does not start with it
					// throws MissingSubTag, while every later probe just leaves its field null
					// when it does not match.
					throw new XmlScanException(Error.MissingSubTag, "SHORT-NAME",
						s.Location);
				}

				// Depth is restored before the next probe. Whitespace between children is skipped
				// so that each probe compares from the next tag.
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
				// Reserve(22) covers '<', the 20 name characters of SHORT-NAME-FRAGMENTS and the
				// IsTagNameEnd(21) check. A missing SHORT-NAME-FRAGMENTS tag is not an error.
				s.Reserve(22);
				if (*(ushort*)&s.Buffer[s.Position * 2] == '<' &&
					*(ushort*)&s.Buffer[(s.Position + 1) * 2] == 'S' &&
					*(long*)&s.Buffer[(s.Position + 1) * 2] == 23081287397408851L &&
					*(long*)&s.Buffer[(s.Position + 5) * 2] == 18296208496590932L &&
					*(long*)&s.Buffer[(s.Position + 9) * 2] == 19703441647796301L &&
					*(long*)&s.Buffer[(s.Position + 13) * 2] == 21673878153658450L &&
					*(long*)&s.Buffer[(s.Position + 17) * 2] == 23362783849349189L &&
					s.IsTagNameEnd(21))
				{
					s.Position += 21;
					bool bRetVal;
					// Each optional child is probed only once and only at this point. A
					// SHORT-NAME-FRAGMENTS placed after LONG-NAME, for example, is never matched
					// and is left unconsumed by this method.
					thiz.m_SHORT_NAME_FRAGMENTS =
						ECUC_MODULE_CONFIGURATION_VALUESSHORT_NAME_FRAGMENTS.Parse(
							s, out bRetVal);
					if (bRetVal)
					{
						s.Reserve(23);
						if (*(uint*)&s.Buffer[s.Position * 2] != 3080252U ||
							*(long*)&s.Buffer[(s.Position + 2) * 2] != 23081287397408851L ||
							*(long*)&s.Buffer[(s.Position + 6) * 2] != 18296208496590932L ||
							*(long*)&s.Buffer[(s.Position + 10) * 2] != 19703441647796301L ||
							*(long*)&s.Buffer[(s.Position + 14) * 2] != 21673878153658450L ||
							*(long*)&s.Buffer[(s.Position + 18) * 2] != 23362783849349189L)
							s.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENTS");
						s.Position += 22;

						// scan tag end
						if (*(ushort*)&s.Buffer[s.Position * 2] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "LONG-NAME";
				s.Reserve(11);
				// LONG-NAME has nine name characters. Two longs cover offsets 1 to 8, so the final
				// character at offset 9 is compared alone, and Reserve(11) above reaches the
				// IsTagNameEnd(10) check.
				if (*(ushort*)&s.Buffer[s.Position * 2] == '<' &&
					*(ushort*)&s.Buffer[(s.Position + 1) * 2] == 'L' &&
					*(long*)&s.Buffer[(s.Position + 1) * 2] == 19985058359083084L &&
					*(long*)&s.Buffer[(s.Position + 5) * 2] == 21673852384706605L &&
					*(ushort*)&s.Buffer[(s.Position + 9) * 2] == 'E' &&
					s.IsTagNameEnd(10))
				{
					s.Position += 10;
					bool bRetVal;
					thiz.m_LONG_NAME =
						MULTILANGUAGE_LONG_NAME.Parse(s, out bRetVal);
					if (bRetVal)
					{
						s.Reserve(12);
						if (*(uint*)&s.Buffer[s.Position * 2] != 3080252U ||
							*(long*)&s.Buffer[(s.Position + 2) * 2] != 19985058359083084L ||
							*(long*)&s.Buffer[(s.Position + 6) * 2] != 21673852384706605L ||
							*(ushort*)&s.Buffer[(s.Position + 10) * 2] != 'E')
							s.ThrowUnexpectedEndTag("LONG-NAME");
						s.Position += 11;

						// scan tag end
						if (*(ushort*)&s.Buffer[s.Position * 2] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "DESC";
				s.Reserve(6);
				// The four name characters fit in one long at offset 1, so DESC needs no other
				// compare. Reserve(6) ends with the character that IsTagNameEnd(5) checks.
				if (*(ushort*)&s.Buffer[s.Position * 2] == '<' &&
					*(ushort*)&s.Buffer[(s.Position + 1) * 2] == 'D' &&
					*(long*)&s.Buffer[(s.Position + 1) * 2] == 18859179926421572L &&
					s.IsTagNameEnd(5))
				{
					s.Position += 5;
					bool bRetVal;
					thiz.m_DESC =
						MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Parse(s, out bRetVal);
					if (bRetVal)
					{
						s.Reserve(7);
						if (*(uint*)&s.Buffer[s.Position * 2] != 3080252U ||
							*(long*)&s.Buffer[(s.Position + 2) * 2] != 18859179926421572L)
							s.ThrowUnexpectedEndTag("DESC");
						s.Position += 6;

						// scan tag end
						if (*(ushort*)&s.Buffer[s.Position * 2] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "CATEGORY";
				s.Reserve(10);
				// Eight name characters take exactly two longs, at offsets 1 and 5. Reserve(10)
				// adds '<' and the end check at offset 9.
				if (*(ushort*)&s.Buffer[s.Position * 2] == '<' &&
					*(ushort*)&s.Buffer[(s.Position + 1) * 2] == 'C' &&
					*(long*)&s.Buffer[(s.Position + 1) * 2] == 19422134174548035L &&
					*(long*)&s.Buffer[(s.Position + 5) * 2] == 25051625119744071L &&
					s.IsTagNameEnd(9))
				{
					s.Position += 9;
					bool bRetVal;
					thiz.m_CATEGORY = CATEGORY_STRING.Parse(s, out bRetVal);
					if (bRetVal)
					{
						s.Reserve(11);
						if (*(uint*)&s.Buffer[s.Position * 2] != 3080252U ||
							*(long*)&s.Buffer[(s.Position + 2) * 2] != 19422134174548035L ||
							*(long*)&s.Buffer[(s.Position + 6) * 2] != 25051625119744071L)
							s.ThrowUnexpectedEndTag("CATEGORY");
						s.Position += 10;

						// scan tag end
						if (*(ushort*)&s.Buffer[s.Position * 2] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "ADMIN-DATA";
				s.Reserve(12);
				// Ten name characters: two longs plus a uint at offset 9. This is the same layout
				// as SHORT-NAME, and IsTagNameEnd(11) again follows the name.
				if (*(ushort*)&s.Buffer[s.Position * 2] == '<' &&
					*(ushort*)&s.Buffer[(s.Position + 1) * 2] == 'A' &&
					*(long*)&s.Buffer[(s.Position + 1) * 2] == 20548004016816193L &&
					*(long*)&s.Buffer[(s.Position + 5) * 2] == 18296165546917966L &&
					*(uint*)&s.Buffer[(s.Position + 9) * 2] == 4259924U &&
					s.IsTagNameEnd(11))
				{
					s.Position += 11;
					bool bRetVal;
					thiz.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Parse(s, out bRetVal);
					if (bRetVal)
					{
						s.Reserve(13);
						if (*(uint*)&s.Buffer[s.Position * 2] != 3080252U ||
							*(long*)&s.Buffer[(s.Position + 2) * 2] != 20548004016816193L ||
							*(long*)&s.Buffer[(s.Position + 6) * 2] != 18296165546917966L ||
							*(uint*)&s.Buffer[(s.Position + 10) * 2] != 4259924U)
							s.ThrowUnexpectedEndTag("ADMIN-DATA");
						s.Position += 12;

						// scan tag end
						if (*(ushort*)&s.Buffer[s.Position * 2] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "INTRODUCTION";
				s.Reserve(14);
				// Twelve name characters fill three longs. Position += 13 below skips '<' and the
				// name, and the end-tag step advances 14.
				if (*(ushort*)&s.Buffer[s.Position * 2] == '<' &&
					*(ushort*)&s.Buffer[(s.Position + 1) * 2] == 'I' &&
					*(long*)&s.Buffer[(s.Position + 1) * 2] == 23081308872638537L &&
					*(long*)&s.Buffer[(s.Position + 5) * 2] == 18859188516290639L &&
					*(long*)&s.Buffer[(s.Position + 9) * 2] == 21955387490631764L &&
					s.IsTagNameEnd(13))
				{
					s.Position += 13;
					bool bRetVal;
					thiz.m_INTRODUCTION =
						DOCUMENTATION_BLOCK.Parse(s, out bRetVal);
					if (bRetVal)
					{
						s.Reserve(15);
						if (*(uint*)&s.Buffer[s.Position * 2] != 3080252U ||
							*(long*)&s.Buffer[(s.Position + 2) * 2] != 23081308872638537L ||
							*(long*)&s.Buffer[(s.Position + 6) * 2] != 18859188516290639L ||
							*(long*)&s.Buffer[(s.Position + 10) * 2] != 21955387490631764L)
							s.ThrowUnexpectedEndTag("INTRODUCTION");
						s.Position += 14;

						// scan tag end
						if (*(ushort*)&s.Buffer[s.Position * 2] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "ANNOTATIONS";
				s.Reserve(13);
				// ANNOTATIONS has eleven characters: two longs, a uint for offsets 9 and 10, and a
				// final single character at offset 11.
				if (*(ushort*)&s.Buffer[s.Position * 2] == '<' &&
					*(ushort*)&s.Buffer[(s.Position + 1) * 2] == 'A' &&
					*(long*)&s.Buffer[(s.Position + 1) * 2] == 22236858172702785L &&
					*(long*)&s.Buffer[(s.Position + 5) * 2] == 20548034081390676L &&
					*(uint*)&s.Buffer[(s.Position + 9) * 2] == 5111887U &&
					*(ushort*)&s.Buffer[(s.Position + 11) * 2] == 'S' &&
					s.IsTagNameEnd(12))
				{
					s.Position += 12;
					bool bRetVal;
					thiz.m_ANNOTATIONS =
						ValreRex.ASLL.ANNOTATIONS.Parse(s, out bRetVal);
					if (bRetVal)
					{
						s.Reserve(14);
						if (*(uint*)&s.Buffer[s.Position * 2] != 3080252U ||
							*(long*)&s.Buffer[(s.Position + 2) * 2] != 22236858172702785L ||
							*(long*)&s.Buffer[(s.Position + 6) * 2] != 20548034081390676L ||
							*(uint*)&s.Buffer[(s.Position + 10) * 2] != 5111887U ||
							*(ushort*)&s.Buffer[(s.Position + 12) * 2] != 'S')
							s.ThrowUnexpectedEndTag("ANNOTATIONS");
						s.Position += 13;

						// scan tag end
						if (*(ushort*)&s.Buffer[s.Position * 2] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				// VARIATION-POINT is the first of the children this class declares itself. From
				// here on the probes follow the field order used in WriteXml.
				s.TagStack[s.Depth] = "VARIATION-POINT";
				s.Reserve(17);
				if (*(ushort*)&s.Buffer[s.Position * 2] == '<' &&
					*(ushort*)&s.Buffer[(s.Position + 1) * 2] == 'V' &&
					*(long*)&s.Buffer[(s.Position + 1) * 2] == 20548025491456086L &&
					*(long*)&s.Buffer[(s.Position + 5) * 2] == 22236836698259521L &&
					*(long*)&s.Buffer[(s.Position + 9) * 2] == 22236866760474702L &&
					*(uint*)&s.Buffer[(s.Position + 13) * 2] == 5111881U &&
					*(ushort*)&s.Buffer[(s.Position + 15) * 2] == 'T' &&
					s.IsTagNameEnd(16))
				{
					s.Position += 16;
					bool bRetVal;
					// The qualified name selects the type ValreRex.ASLL.VARIATION_POINT, which has
					// the same name as this class's VARIATION_POINT property.
					thiz.m_VARIATION_POINT =
						ValreRex.ASLL.VARIATION_POINT.Parse(s, out bRetVal);
					if (bRetVal)
					{
						s.Reserve(18);
						if (*(uint*)&s.Buffer[s.Position * 2] != 3080252U ||
							*(long*)&s.Buffer[(s.Position + 2) * 2] != 20548025491456086L ||
							*(long*)&s.Buffer[(s.Position + 6) * 2] != 22236836698259521L ||
							*(long*)&s.Buffer[(s.Position + 10) * 2] != 22236866760474702L ||
							*(uint*)&s.Buffer[(s.Position + 14) * 2] != 5111881U ||
							*(ushort*)&s.Buffer[(s.Position + 16) * 2] != 'T')
							s.ThrowUnexpectedEndTag("VARIATION-POINT");
						s.Position += 17;

						// scan tag end
						if (*(ushort*)&s.Buffer[s.Position * 2] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "DEFINITION-REF";
				s.Reserve(16);
				if (*(ushort*)&s.Buffer[s.Position * 2] == '<' &&
					*(ushort*)&s.Buffer[(s.Position + 1) * 2] == 'D' &&
					*(long*)&s.Buffer[(s.Position + 1) * 2] == 20547973952110660L &&
					*(long*)&s.Buffer[(s.Position + 5) * 2] == 20548034081914958L &&
					*(long*)&s.Buffer[(s.Position + 9) * 2] == 23081141368913999L &&
					*(uint*)&s.Buffer[(s.Position + 13) * 2] == 4587589U &&
					s.IsTagNameEnd(15))
				{
					// DEFINITION-REF has 14 name characters, so the position moves by 15 here and
					// by 16 after the end-tag check.
					s.Position += 15;
					bool bRetVal;
					thiz.m_DEFINITION_REF =
						ECUC_MODULE_CONFIGURATION_VALUESDEFINITION_REF.Parse(
							s, out bRetVal);
					if (bRetVal)
					{
						s.Reserve(17);
						if (*(uint*)&s.Buffer[s.Position * 2] != 3080252U ||
							*(long*)&s.Buffer[(s.Position + 2) * 2] != 20547973952110660L ||
							*(long*)&s.Buffer[(s.Position + 6) * 2] != 20548034081914958L ||
							*(long*)&s.Buffer[(s.Position + 10) * 2] != 23081141368913999L ||
							*(uint*)&s.Buffer[(s.Position + 14) * 2] != 4587589U)
							s.ThrowUnexpectedEndTag("DEFINITION-REF");
						s.Position += 16;

						// scan tag end
						if (*(ushort*)&s.Buffer[s.Position * 2] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "ECUC-DEF-EDITION";
				// Reserve(18) is '<', the 16 name characters of ECUC-DEF-EDITION and the
				// IsTagNameEnd(17) character. Four longs cover the whole name.
				s.Reserve(18);
				if (*(ushort*)&s.Buffer[s.Position * 2] == '<' &&
					*(ushort*)&s.Buffer[(s.Position + 1) * 2] == 'E' &&
					*(long*)&s.Buffer[(s.Position + 1) * 2] == 18859188516225093L &&
					*(long*)&s.Buffer[(s.Position + 5) * 2] == 19703544726945837L &&
					*(long*)&s.Buffer[(s.Position + 9) * 2] == 20547965362176045L &&
					*(long*)&s.Buffer[(s.Position + 13) * 2] == 21955387490631764L &&
					s.IsTagNameEnd(17))
				{
					s.Position += 17;
					bool bRetVal;
					thiz.m_ECUC_DEF_EDITION =
						REVISION_LABEL_STRING.Parse(s, out bRetVal);
					if (bRetVal)
					{
						s.Reserve(19);
						if (*(uint*)&s.Buffer[s.Position * 2] != 3080252U ||
							*(long*)&s.Buffer[(s.Position + 2) * 2] != 18859188516225093L ||
							*(long*)&s.Buffer[(s.Position + 6) * 2] != 19703544726945837L ||
							*(long*)&s.Buffer[(s.Position + 10) * 2] != 20547965362176045L ||
							*(long*)&s.Buffer[(s.Position + 14) * 2] != 21955387490631764L)
							s.ThrowUnexpectedEndTag("ECUC-DEF-EDITION");
						s.Position += 18;

						// scan tag end
						if (*(ushort*)&s.Buffer[s.Position * 2] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "IMPLEMENTATION-CONFIG-VARIANT";
				// The longest name, IMPLEMENTATION-CONFIG-VARIANT, has 29 characters. Seven longs
				// cover offsets 1 to 28 and a single compare covers offset 29, so Reserve(31)
				// reaches the IsTagNameEnd(30) check.
				s.Reserve(31);
				if (*(ushort*)&s.Buffer[s.Position * 2] == '<' &&
					*(ushort*)&s.Buffer[(s.Position + 1) * 2] == 'I' &&
					*(long*)&s.Buffer[(s.Position + 1) * 2] == 21392441832439881L &&
					*(long*)&s.Buffer[(s.Position + 5) * 2] == 21955344541220933L &&
					*(long*)&s.Buffer[(s.Position + 9) * 2] == 20548034081390676L &&
					*(long*)&s.Buffer[(s.Position + 13) * 2] == 18859016718254159L &&
					*(long*)&s.Buffer[(s.Position + 17) * 2] == 20547973952700495L &&
					*(long*)&s.Buffer[(s.Position + 21) * 2] == 18296242856329287L &&
					*(long*)&s.Buffer[(s.Position + 25) * 2] == 21955327361089618L &&
					*(ushort*)&s.Buffer[(s.Position + 29) * 2] == 'T' &&
					s.IsTagNameEnd(30))
				{
					// 30 is '<' plus the 29 name characters. The end-tag step below advances 31
					// because the end tag has two leading characters.
					s.Position += 30;
					bool bRetVal;
					thiz.m_IMPLEMENTATION_CONFIG_VARIANT =
						ECUC_CONFIGURATION_VARIANT_ENUM.Parse(s, out bRetVal);
					if (bRetVal)
					{
						s.Reserve(32);
						if (*(uint*)&s.Buffer[s.Position * 2] != 3080252U ||
							*(long*)&s.Buffer[(s.Position + 2) * 2] != 21392441832439881L ||
							*(long*)&s.Buffer[(s.Position + 6) * 2] != 21955344541220933L ||
							*(long*)&s.Buffer[(s.Position + 10) * 2] != 20548034081390676L ||
							*(long*)&s.Buffer[(s.Position + 14) * 2] != 18859016718254159L ||
							*(long*)&s.Buffer[(s.Position + 18) * 2] != 20547973952700495L ||
							*(long*)&s.Buffer[(s.Position + 22) * 2] != 18296242856329287L ||
							*(long*)&s.Buffer[(s.Position + 26) * 2] != 21955327361089618L ||
							*(ushort*)&s.Buffer[(s.Position + 30) * 2] != 'T')
							s.ThrowUnexpectedEndTag(
								"IMPLEMENTATION-CONFIG-VARIANT");
						s.Position += 31;

						// scan tag end
						if (*(ushort*)&s.Buffer[s.Position * 2] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "MODULE-DESCRIPTION-REF";
				// MODULE-DESCRIPTION-REF has 22 name characters, checked by five longs and a uint.
				// Reserve(24) adds '<' and the IsTagNameEnd(23) character.
				s.Reserve(24);
				if (*(ushort*)&s.Buffer[s.Position * 2] == '<' &&
					*(ushort*)&s.Buffer[(s.Position + 1) * 2] == 'M' &&
					*(long*)&s.Buffer[(s.Position + 1) * 2] == 23925665083359309L &&
					*(long*)&s.Buffer[(s.Position + 5) * 2] == 19140491694374988L &&
					*(long*)&s.Buffer[(s.Position + 9) * 2] == 23081235858522181L &&
					*(long*)&s.Buffer[(s.Position + 13) * 2] == 20548034082373705L &&
					*(long*)&s.Buffer[(s.Position + 17) * 2] == 23081141368913999L &&
					*(uint*)&s.Buffer[(s.Position + 21) * 2] == 4587589U &&
					s.IsTagNameEnd(23))
				{
					s.Position += 23;
					bool bRetVal;
					thiz.m_MODULE_DESCRIPTION_REF =
						ECUC_MODULE_CONFIGURATION_VALUESMODULE_DESCRIPTION_REF.Parse(
							s, out bRetVal);
					if (bRetVal)
					{
						s.Reserve(25);
						if (*(uint*)&s.Buffer[s.Position * 2] != 3080252U ||
							*(long*)&s.Buffer[(s.Position + 2) * 2] != 23925665083359309L ||
							*(long*)&s.Buffer[(s.Position + 6) * 2] != 19140491694374988L ||
							*(long*)&s.Buffer[(s.Position + 10) * 2] != 23081235858522181L ||
							*(long*)&s.Buffer[(s.Position + 14) * 2] != 20548034082373705L ||
							*(long*)&s.Buffer[(s.Position + 18) * 2] != 23081141368913999L ||
							*(uint*)&s.Buffer[(s.Position + 22) * 2] != 4587589U)
							s.ThrowUnexpectedEndTag(
								"MODULE-DESCRIPTION-REF");
						s.Position += 24;

						// scan tag end
						if (*(ushort*)&s.Buffer[s.Position * 2] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "POST-BUILD-VARIANT-USED";
				// POST-BUILD-VARIANT-USED has 23 name characters: five longs, a uint and a final
				// single character at offset 23.
				s.Reserve(25);
				if (*(ushort*)&s.Buffer[s.Position * 2] == '<' &&
					*(ushort*)&s.Buffer[(s.Position + 1) * 2] == 'P' &&
					*(long*)&s.Buffer[(s.Position + 1) * 2] == 23644254531158096L &&
					*(long*)&s.Buffer[(s.Position + 5) * 2] == 20548038376423469L &&
					*(long*)&s.Buffer[(s.Position + 9) * 2] == 24207041275101260L &&
					*(long*)&s.Buffer[(s.Position + 13) * 2] == 18296187024179265L &&
					*(long*)&s.Buffer[(s.Position + 17) * 2] == 23925566299439182L &&
					*(uint*)&s.Buffer[(s.Position + 21) * 2] == 4522067U &&
					*(ushort*)&s.Buffer[(s.Position + 23) * 2] == 'D' &&
					s.IsTagNameEnd(24))
				{
					s.Position += 24;
					bool bRetVal;
					// BOOLEAN.Parse reads the child content. As with every child, the returned
					// object is stored even when bRetVal is false.
					thiz.m_POST_BUILD_VARIANT_USED =
						BOOLEAN.Parse(s, out bRetVal);
					if (bRetVal)
					{
						s.Reserve(26);
						if (*(uint*)&s.Buffer[s.Position * 2] != 3080252U ||
							*(long*)&s.Buffer[(s.Position + 2) * 2] != 23644254531158096L ||
							*(long*)&s.Buffer[(s.Position + 6) * 2] != 20548038376423469L ||
							*(long*)&s.Buffer[(s.Position + 10) * 2] != 24207041275101260L ||
							*(long*)&s.Buffer[(s.Position + 14) * 2] != 18296187024179265L ||
							*(long*)&s.Buffer[(s.Position + 18) * 2] != 23925566299439182L ||
							*(uint*)&s.Buffer[(s.Position + 22) * 2] != 4522067U ||
							*(ushort*)&s.Buffer[(s.Position + 24) * 2] != 'D')
							s.ThrowUnexpectedEndTag(
								"POST-BUILD-VARIANT-USED");
						s.Position += 25;

						// scan tag end
						if (*(ushort*)&s.Buffer[s.Position * 2] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				// CONTAINERS is the last child probed. Nothing after it in the content is consumed
				// by this method.
				s.TagStack[s.Depth] = "CONTAINERS";
				s.Reserve(12);
				if (*(ushort*)&s.Buffer[s.Position * 2] == '<' &&
					*(ushort*)&s.Buffer[(s.Position + 1) * 2] == 'C' &&
					*(long*)&s.Buffer[(s.Position + 1) * 2] == 23644233056321603L &&
					*(long*)&s.Buffer[(s.Position + 5) * 2] == 19422108405268545L &&
					*(uint*)&s.Buffer[(s.Position + 9) * 2] == 5439570U &&
					s.IsTagNameEnd(11))
				{
					s.Position += 11;
					bool bRetVal;
					thiz.m_CONTAINERS =
						ECUC_MODULE_CONFIGURATION_VALUESCONTAINERS.Parse(s,
							out bRetVal);
					if (bRetVal)
					{
						s.Reserve(13);
						if (*(uint*)&s.Buffer[s.Position * 2] != 3080252U ||
							*(long*)&s.Buffer[(s.Position + 2) * 2] != 23644233056321603L ||
							*(long*)&s.Buffer[(s.Position + 6) * 2] != 19422108405268545L ||
							*(uint*)&s.Buffer[(s.Position + 10) * 2] != 5439570U)
							s.ThrowUnexpectedEndTag("CONTAINERS");
						s.Position += 12;

						// scan tag end
						if (*(ushort*)&s.Buffer[s.Position * 2] == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}

				// After the last probe, Position sits past any trailing whitespace. With
				// well-formed content in schema order, that is this element's own end tag, which
				// is left for the caller to check.
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				// we need to move to the end tag
				s.SkipWhitespace();
			}

			// The object is returned whether or not any optional child matched. Every unmatched
			// child remains null.
			return thiz;
		}
	}
}
