/*
 * Holds one CP-SOFTWARE-CLUSTER element, writes it as XML and reads it back with a character-level
 * scanner. ToXml writes the start tag with the optional S, T and UUID attributes, then each
 * non-null child element in a fixed order, then the end tag. FromXml reads the attributes in any
 * order and then looks for each child element exactly once, in that same order. The fields it uses
 * but does not declare (m_S, m_T, m_UUID, m_SHORT_NAME and others) come from the ARIdentifiable
 * base. Parsing shares scanner state across calls: the position m_iScan, the element stack
 * m_aElStack with its depth m_iElDepth, and m_sAttribute.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER;
using System;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// CP_SOFTWARE_CLUSTER.
	/// </summary>
	public class CP_SOFTWARE_CLUSTER
		: ARIdentifiable
	{
		/// <summary>
		/// SHORT_NAME_FRAGMENTS.
		/// </summary>
		protected CP_SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// VARIATION_POINT.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// SW_COMPONENT_ASSIGNMENTS.
		/// </summary>
		protected CP_SOFTWARE_CLUSTERSW_COMPONENT_ASSIGNMENTS m_SW_COMPONENT_ASSIGNMENTS;

		/// <summary>
		/// SW_COMPOSITIONS.
		/// </summary>
		protected CP_SOFTWARE_CLUSTERSW_COMPOSITIONS m_SW_COMPOSITIONS;

		/// <summary>
		/// SHORT_NAME_FRAGMENTS.
		/// </summary>
		public CP_SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		/// <summary>
		/// VARIATION_POINT.
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// SW_COMPONENT_ASSIGNMENTS.
		/// </summary>
		public CP_SOFTWARE_CLUSTERSW_COMPONENT_ASSIGNMENTS SW_COMPONENT_ASSIGNMENTS
		{
			get { return m_SW_COMPONENT_ASSIGNMENTS; }
			set { m_SW_COMPONENT_ASSIGNMENTS = value; }
		}

		/// <summary>
		/// SW_COMPOSITIONS.
		/// </summary>
		public CP_SOFTWARE_CLUSTERSW_COMPOSITIONS SW_COMPOSITIONS
		{
			get { return m_SW_COMPOSITIONS; }
			set { m_SW_COMPOSITIONS = value; }
		}

		/// <summary>
		/// Serializes to XML.
		/// </summary>
		/// <param name="sbXml">Producer of XML.</param>
		/// <param name="sTag">XML tag for this element.</param>
		/// <param name="sType">XML type for this element.</param>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// The internal writer ends at the end tag, and this public entry appends a CR LF after
			// it, so callers that use ToXml get a line break after the element.
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// Serializes to XML.
		/// </summary>
		/// <param name="sbXml">Producer of XML.</param>
		/// <param name="sTag">XML tag for this element.</param>
		/// <param name="sType">XML type for this element.</param>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// The capacity estimate covers only the start tag and reserves eight characters per
			// attribute character. Because of operator precedence, the +5 and +8 are added even
			// when S or UUID is null. For example, the tag "CP-SOFTWARE-CLUSTER" (19 characters)
			// with no S or T and a 36-character UUID gives 5+19+5+5+288+8+19+12 = 361.
			int iCapacity = 5
				+ sTag.Length
				+ 5 /* xsi:type="CP-SOFTWARE-CLUSTER"*/
				+ (this.m_S == null ? 0 : this.m_S.Length) * 8 + 5 /* S="..."*/
				+ (this.m_T == null ? 0 : this.m_T.Length) * 8 /* T="..."*/
				+ (m_UUID == null ? 0 : m_UUID.Length) * 8 + 8 /* UUID="..."*/
				+ 19 + 12;
			// Only the start tag is reserved here, and each child's ToXml makes its own
			// reservation.
			sbXml.EnsureCapacity((uint)iCapacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when the caller's expected type differs from this one, so a
			// typed slot such as a derived-type list gets the explicit type.
			if (sType != "CP-SOFTWARE-CLUSTER")
			{
				sbXml.Write(@" xsi:type=""CP-SOFTWARE-CLUSTER""");
			}
			// Attribute values go through WriteCooked, while the fixed markup around them goes
			// through plain Write.
			if (this.m_S != null)
			{
				sbXml.Write(@" S=""");
				sbXml.WriteCooked(this.m_S);
				sbXml.Write('"');
			}
			if (this.m_T != null)
			{
				sbXml.Write(@" T=""");
				sbXml.WriteCooked(this.m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(@" UUID=""");
				sbXml.WriteCooked(m_UUID);
				sbXml.Write('"');
			}
			// The start tag is always closed with '>' and an end tag follows, so even an element
			// with no children is never written in self-closing form.
			sbXml.Write('>', '\r', '\n');
			// Children are written in the same order FromXml reads them. The parser does one
			// forward pass with no backtracking, so reordering these blocks without also
			// reordering the parser makes the output unreadable by FromXml.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// The collection wrapper types take only a tag and no xsi type name.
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
			if (m_SW_COMPONENT_ASSIGNMENTS != null)
			{
				m_SW_COMPONENT_ASSIGNMENTS.ToXml(sbXml, "SW-COMPONENT-ASSIGNMENTS");
			}
			if (m_SW_COMPOSITIONS != null)
			{
				m_SW_COMPOSITIONS.ToXml(sbXml, "SW-COMPOSITIONS");
			}

			// The end tag is written from sTag, so it always matches the name used in the start
			// tag.
			sbXml.AddEndTag(sTag);
		}

		/// <summary>
		/// Reads from XML.
		/// </summary>
		/// <param name="sXml">String.</param>
		/// <returns>Instance.</returns>
		public static CP_SOFTWARE_CLUSTER FromXml(String sXml)
		{
			// The scanner is told the root name and is disposed when the using block exits.
			// Whether the element was self-closing (bScanEndTag) is not needed here and is
			// dropped.
			using (var s = new XmlScanner(sXml, "CP-SOFTWARE-CLUSTER", false))
			{
				bool bScanEndTag;
				CP_SOFTWARE_CLUSTER instance = FromXml(s, out bScanEndTag);
				return instance;
			}
		}

		/// <summary>
		/// Reads from XML.
		/// </summary>
		/// <param name="s">XML scanner.</param>
		/// <param name="bScanEndTag">Return whether the end tag must be scanned.</param>
		/// <returns>Instance.</returns>
		internal static CP_SOFTWARE_CLUSTER FromXml(XmlScanner s, out bool bScanEndTag)
		{
			// On entry the scanner must sit just after the element name, in the attribute area. On
			// return it sits after the element's content, before any closing tag, and the caller
			// must read that closing tag when bScanEndTag is true.
			CP_SOFTWARE_CLUSTER instance = new CP_SOFTWARE_CLUSTER();

			// One flag per attribute, in the order S, T, UUID, so that a repeated attribute throws
			// ATTRIBUTE_ALREADY_SCANNED instead of silently overwriting the earlier value.
			bool[] bAlreadyRead = {
			false, // S
			false, // T
			false, // UUID
			};

			for (; ; )
			{
				s.SkipWhite();
				// Five characters is the length of the longest prefix tested, "UUID=".
				s.EnsureCapacity(5);

				// m_sAttribute is set to each name before it is tested and cleared to null once
				// the attribute loop ends.
				s.m_sAttribute = @"S";
				if (s.IsChars('S', '='))
				{
					// This skips the two characters "S=" so that ScanAttributeValue starts at the
					// value.
					s.m_iScan += 2;
					if (bAlreadyRead[0]) { throw new XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_ALREADY_SCANNED, @"S", s.m_sScanSource); }
					instance.m_S = s.ScanAttributeValue();
					bAlreadyRead[0] = true;
				}
				else
				{
					s.m_sAttribute = @"T";
					if (s.IsChars('T', '='))
					{
						s.m_iScan += 2;
						if (bAlreadyRead[1]) { throw new XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_ALREADY_SCANNED, @"T", s.m_sScanSource); }
						instance.m_T = s.ScanAttributeValue();
						bAlreadyRead[1] = true;
					}
					else
					{
						s.m_sAttribute = @"UUID";
						if (s.IsChars('U', 'U', 'I', 'D', '='))
						{
							s.m_iScan += 5;
							if (bAlreadyRead[2]) { throw new XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_ALREADY_SCANNED, @"UUID", s.m_sScanSource); }
							instance.m_UUID = s.ScanAttributeValue();
							bAlreadyRead[2] = true;
						}
						else
						{
							// The loop ends at '>' or "/>". Any other character, including those
							// of attributes not handled here, is skipped one at a time.
							if (s.IsChar('>') || (s.IsChar('/') && s.IsChar('>', 1)))
							{
								break;
							}
							else
							{
								s.Skip();
							}
						}
					}
				}
			}
			s.m_sAttribute = null;
			// '>' means content follows. Otherwise ScanSingleEndTag handles the "/>" form, and its
			// result decides whether any child elements are read and whether the caller looks for
			// a closing tag.
			bScanEndTag = true;
			if (s.IsChar('>'))
			{
				++s.m_iScan;
			}
			else
			{
				bScanEndTag = s.ScanSingleEndTag();
			}

			// Each child block pushes the child's name onto the element stack, matches the
			// open-tag prefix, lets the child's FromXml read its attributes and content, checks
			// "</NAME" plus '>' when the child had content, and then pops the stack.
			if (bScanEndTag)
			{
				s.SkipWhite();

				s.m_iElDepth++;
				s.m_aElStack[s.m_iElDepth] = @"SHORT-NAME";
				// "<SHORT-NAME" is 11 characters, and the capacity of 12 also makes the character
				// after it available.
				s.EnsureCapacity(12);

				if (s.IsChars('<', 'S', 'H', 'O', 'R', 'T', '-', 'N', 'A', 'M', 'E')
					&& s.HasSpace(11))
				{
					s.m_iScan += 11;
					{
						bool bScanEndTag2;
						// bScanEndTag2 is false when the child was self-closing, and then no
						// closing tag is expected.
						instance.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTag2);
						if (bScanEndTag2)
						{
							// Thirteen characters is "</SHORT-NAME" (12) plus the closing '>'. The
							// prefix is consumed first, and then '>' is required separately.
							s.EnsureCapacity(13);
							if (s.IsChars('<', '/', 'S', 'H', 'O', 'R', 'T', '-', 'N', 'A', 'M', 'E')) { }
							else { s.ThrowEndTag(@"SHORT-NAME"); }
							s.m_iScan += 12;
							if (s.IsChar('>')) { s.m_iScan++; }
							else { s.ThrowEndTag(); }
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child. Every other child is optional: if its
					// prefix does not match, its field stays null and the scan position does not
					// move.
					throw new XmlScanException(ValreRex.Xml.Helper.Error.ELEMENT_REQUIRED, @"SHORT-NAME", s.m_sScanSource);
				}

				// The depth is restored whether or not the element was found, so the stack stays
				// balanced for the next child.
				s.m_iElDepth--;
			}
			if (bScanEndTag)
			{
				s.SkipWhite();

				s.m_iElDepth++;
				s.m_aElStack[s.m_iElDepth] = @"SHORT-NAME-FRAGMENTS";
				s.EnsureCapacity(22);

				// This block runs in the same pass as SHORT-NAME. If a child appears out of order,
				// it is not matched by any later block and is still unread when this method
				// returns.
				if (s.IsChars('<', 'S', 'H', 'O', 'R', 'T', '-', 'N', 'A', 'M', 'E', '-', 'F', 'R', 'A', 'G', 'M', 'E', 'N', 'T', 'S')
					&& s.HasSpace(21))
				{
					s.m_iScan += 21;
					{
						bool bScanEndTag2;
						instance.m_SHORT_NAME_FRAGMENTS = CP_SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag2);
						if (bScanEndTag2)
						{
							s.EnsureCapacity(23);
							if (s.IsChars('<', '/', 'S', 'H', 'O', 'R', 'T', '-', 'N', 'A', 'M', 'E', '-', 'F', 'R', 'A', 'G', 'M', 'E', 'N', 'T', 'S')) { }
							else { s.ThrowEndTag(@"SHORT-NAME-FRAGMENTS"); }
							s.m_iScan += 22;
							if (s.IsChar('>')) { s.m_iScan++; }
							else { s.ThrowEndTag(); }
						}
					}
				}

				s.m_iElDepth--;
			}
			if (bScanEndTag)
			{
				s.SkipWhite();

				s.m_iElDepth++;
				s.m_aElStack[s.m_iElDepth] = @"LONG-NAME";
				s.EnsureCapacity(11);

				if (s.IsChars('<', 'L', 'O', 'N', 'G', '-', 'N', 'A', 'M', 'E')
					&& s.HasSpace(10))
				{
					s.m_iScan += 10;
					{
						bool bScanEndTag2;
						// The rest of the child blocks follow the same pattern with different
						// lengths. Here "<LONG-NAME" is 10 characters, and "</LONG-NAME" is 11
						// plus '>'.
						instance.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag2);
						if (bScanEndTag2)
						{
							s.EnsureCapacity(12);
							if (s.IsChars('<', '/', 'L', 'O', 'N', 'G', '-', 'N', 'A', 'M', 'E')) { }
							else { s.ThrowEndTag(@"LONG-NAME"); }
							s.m_iScan += 11;
							if (s.IsChar('>')) { s.m_iScan++; }
							else { s.ThrowEndTag(); }
						}
					}
				}

				s.m_iElDepth--;
			}
			if (bScanEndTag)
			{
				s.SkipWhite();

				s.m_iElDepth++;
				s.m_aElStack[s.m_iElDepth] = @"DESC";
				s.EnsureCapacity(6);

				if (s.IsChars('<', 'D', 'E', 'S', 'C')
					&& s.HasSpace(5))
				{
					s.m_iScan += 5;
					{
						bool bScanEndTag2;
						instance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag2);
						if (bScanEndTag2)
						{
							s.EnsureCapacity(7);
							if (s.IsChars('<', '/', 'D', 'E', 'S', 'C')) { }
							else { s.ThrowEndTag(@"DESC"); }
							s.m_iScan += 6;
							if (s.IsChar('>')) { s.m_iScan++; }
							else { s.ThrowEndTag(); }
						}
					}
				}

				s.m_iElDepth--;
			}
			if (bScanEndTag)
			{
				s.SkipWhite();

				s.m_iElDepth++;
				s.m_aElStack[s.m_iElDepth] = @"CATEGORY";
				s.EnsureCapacity(10);

				if (s.IsChars('<', 'C', 'A', 'T', 'E', 'G', 'O', 'R', 'Y')
					&& s.HasSpace(9))
				{
					s.m_iScan += 9;
					{
						bool bScanEndTag2;
						// The category value is parsed as a CATEGORY_STRING and is written back
						// under the same CATEGORY tag and type.
						instance.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTag2);
						if (bScanEndTag2)
						{
							s.EnsureCapacity(11);
							if (s.IsChars('<', '/', 'C', 'A', 'T', 'E', 'G', 'O', 'R', 'Y')) { }
							else { s.ThrowEndTag(@"CATEGORY"); }
							s.m_iScan += 10;
							if (s.IsChar('>')) { s.m_iScan++; }
							else { s.ThrowEndTag(); }
						}
					}
				}

				s.m_iElDepth--;
			}
			if (bScanEndTag)
			{
				s.SkipWhite();

				s.m_iElDepth++;
				s.m_aElStack[s.m_iElDepth] = @"ADMIN-DATA";
				s.EnsureCapacity(12);

				if (s.IsChars('<', 'A', 'D', 'M', 'I', 'N', '-', 'D', 'A', 'T', 'A')
					&& s.HasSpace(11))
				{
					s.m_iScan += 11;
					{
						bool bScanEndTag2;
						instance.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bScanEndTag2);
						if (bScanEndTag2)
						{
							s.EnsureCapacity(13);
							if (s.IsChars('<', '/', 'A', 'D', 'M', 'I', 'N', '-', 'D', 'A', 'T', 'A')) { }
							else { s.ThrowEndTag(@"ADMIN-DATA"); }
							s.m_iScan += 12;
							if (s.IsChar('>')) { s.m_iScan++; }
							else { s.ThrowEndTag(); }
						}
					}
				}

				s.m_iElDepth--;
			}
			if (bScanEndTag)
			{
				s.SkipWhite();

				s.m_iElDepth++;
				s.m_aElStack[s.m_iElDepth] = @"INTRODUCTION";
				s.EnsureCapacity(14);

				if (s.IsChars('<', 'I', 'N', 'T', 'R', 'O', 'D', 'U', 'C', 'T', 'I', 'O', 'N')
					&& s.HasSpace(13))
				{
					s.m_iScan += 13;
					{
						bool bScanEndTag2;
						instance.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag2);
						if (bScanEndTag2)
						{
							s.EnsureCapacity(15);
							if (s.IsChars('<', '/', 'I', 'N', 'T', 'R', 'O', 'D', 'U', 'C', 'T', 'I', 'O', 'N')) { }
							else { s.ThrowEndTag(@"INTRODUCTION"); }
							s.m_iScan += 14;
							if (s.IsChar('>')) { s.m_iScan++; }
							else { s.ThrowEndTag(); }
						}
					}
				}

				s.m_iElDepth--;
			}
			if (bScanEndTag)
			{
				s.SkipWhite();

				s.m_iElDepth++;
				s.m_aElStack[s.m_iElDepth] = @"ANNOTATIONS";
				s.EnsureCapacity(13);

				if (s.IsChars('<', 'A', 'N', 'N', 'O', 'T', 'A', 'T', 'I', 'O', 'N', 'S')
					&& s.HasSpace(12))
				{
					s.m_iScan += 12;
					{
						bool bScanEndTag2;
						// ANNOTATIONS is read through its collection type's FromXml and written
						// back without an xsi type name.
						instance.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bScanEndTag2);
						if (bScanEndTag2)
						{
							s.EnsureCapacity(14);
							if (s.IsChars('<', '/', 'A', 'N', 'N', 'O', 'T', 'A', 'T', 'I', 'O', 'N', 'S')) { }
							else { s.ThrowEndTag(@"ANNOTATIONS"); }
							s.m_iScan += 13;
							if (s.IsChar('>')) { s.m_iScan++; }
							else { s.ThrowEndTag(); }
						}
					}
				}

				s.m_iElDepth--;
			}
			if (bScanEndTag)
			{
				s.SkipWhite();

				s.m_iElDepth++;
				s.m_aElStack[s.m_iElDepth] = @"VARIATION-POINT";
				s.EnsureCapacity(17);

				if (s.IsChars('<', 'V', 'A', 'R', 'I', 'A', 'T', 'I', 'O', 'N', '-', 'P', 'O', 'I', 'N', 'T')
					&& s.HasSpace(16))
				{
					s.m_iScan += 16;
					{
						bool bScanEndTag2;
						instance.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bScanEndTag2);
						if (bScanEndTag2)
						{
							s.EnsureCapacity(18);
							if (s.IsChars('<', '/', 'V', 'A', 'R', 'I', 'A', 'T', 'I', 'O', 'N', '-', 'P', 'O', 'I', 'N', 'T')) { }
							else { s.ThrowEndTag(@"VARIATION-POINT"); }
							s.m_iScan += 17;
							if (s.IsChar('>')) { s.m_iScan++; }
							else { s.ThrowEndTag(); }
						}
					}
				}

				s.m_iElDepth--;
			}
			if (bScanEndTag)
			{
				s.SkipWhite();

				s.m_iElDepth++;
				s.m_aElStack[s.m_iElDepth] = @"SW-COMPONENT-ASSIGNMENTS";
				s.EnsureCapacity(26);

				if (s.IsChars('<', 'S', 'W', '-', 'C', 'O', 'M', 'P', 'O', 'N', 'E', 'N', 'T', '-', 'A', 'S', 'S', 'I', 'G', 'N', 'M', 'E', 'N', 'T', 'S')
					&& s.HasSpace(25))
				{
					s.m_iScan += 25;
					{
						bool bScanEndTag2;
						// "<SW-COMPONENT-ASSIGNMENTS" is 25 characters, and its closing prefix is
						// 26 characters.
						instance.m_SW_COMPONENT_ASSIGNMENTS = CP_SOFTWARE_CLUSTERSW_COMPONENT_ASSIGNMENTS.FromXml(s, out bScanEndTag2);
						if (bScanEndTag2)
						{
							s.EnsureCapacity(27);
							if (s.IsChars('<', '/', 'S', 'W', '-', 'C', 'O', 'M', 'P', 'O', 'N', 'E', 'N', 'T', '-', 'A', 'S', 'S', 'I', 'G', 'N', 'M', 'E', 'N', 'T', 'S')) { }
							else { s.ThrowEndTag(@"SW-COMPONENT-ASSIGNMENTS"); }
							s.m_iScan += 26;
							if (s.IsChar('>')) { s.m_iScan++; }
							else { s.ThrowEndTag(); }
						}
					}
				}

				s.m_iElDepth--;
			}
			if (bScanEndTag)
			{
				s.SkipWhite();

				s.m_iElDepth++;
				s.m_aElStack[s.m_iElDepth] = @"SW-COMPOSITIONS";
				s.EnsureCapacity(17);

				if (s.IsChars('<', 'S', 'W', '-', 'C', 'O', 'M', 'P', 'O', 'S', 'I', 'T', 'I', 'O', 'N', 'S')
					&& s.HasSpace(16))
				{
					s.m_iScan += 16;
					{
						bool bScanEndTag2;
						// SW-COMPOSITIONS is the last child read. Anything after it is left for
						// the caller's closing-tag check.
						instance.m_SW_COMPOSITIONS = CP_SOFTWARE_CLUSTERSW_COMPOSITIONS.FromXml(s, out bScanEndTag2);
						if (bScanEndTag2)
						{
							s.EnsureCapacity(18);
							if (s.IsChars('<', '/', 'S', 'W', '-', 'C', 'O', 'M', 'P', 'O', 'S', 'I', 'T', 'I', 'O', 'N', 'S')) { }
							else { s.ThrowEndTag(@"SW-COMPOSITIONS"); }
							s.m_iScan += 17;
							if (s.IsChar('>')) { s.m_iScan++; }
							else { s.ThrowEndTag(); }
						}
					}
				}

				s.m_iElDepth--;
			}

			// Trailing whitespace is skipped so that the caller's closing-tag check starts
			// directly at '<'.
			s.SkipWhite();
			return instance;
		}
	}
}
