/*
 * Converts an AP-APPLICATION-ERROR-DOMAIN element to and from XML text. ToXml and WriteXml write
 * its start tag, three escaped attributes and up to eleven child elements. FromXml and Scan build
 * an instance from a scanner positioned just after the element name. Writing and scanning walk the
 * children in the same fixed order, so WriteXml output comes in the sequence Scan expects. Scan
 * reads the scanner buffer as 2-byte code units through pointers and compares packed values
 * against constants instead of building strings. It passes each recognised child to that type's
 * own Scan, and each such call moves the shared Position forward.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AP_APPLICATION_ERROR_DOMAIN;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Declares only four child fields. The attribute fields and the other child fields read below
	/// are not declared in this class, so they come from ARIdentifiable.
	/// </summary>
	public class AP_APPLICATION_ERROR_DOMAIN : ARIdentifiable
	{
		#region private
		/// <summary>
		/// Each child field is optional: null means WriteXml leaves the element out and Scan did
		/// not find it.
		/// </summary>
		protected AP_APPLICATION_ERROR_DOMAINSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected AP_APPLICATION_ERROR_DOMAINNAMESPACES m_NAMESPACES;
		protected POSITIVE_UNLIMITED_INTEGER m_VALUE;
		#endregion

		#region public
		public AP_APPLICATION_ERROR_DOMAINSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS=value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT=value; }
		}

		public AP_APPLICATION_ERROR_DOMAINNAMESPACES NAMESPACES
		{
			get { return m_NAMESPACES; }
			set { m_NAMESPACES=value; }
		}

		public POSITIVE_UNLIMITED_INTEGER VALUE
		{
			get { return m_VALUE; }
			set { m_VALUE=value; }
		}
		#endregion

		/// <summary>
		/// Writes the complete element and then a line break. WriteXml is kept internal so that a
		/// parent element can write this one inline without the trailing break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Runs before any output is written, so if it throws, nothing reaches sbXml.
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			#region calculate size
			// A size estimate for the start tag and attributes only; the children reserve their
			// own space as they write. For example, with sTag "AP-APPLICATION-ERROR-DOMAIN" (27
			// chars), S and T null and a 36-char UUID, the sum is 5+27+5+5+8+288+27+12 = 377.
			int LEN = 5 + sTag.Length + 5 + (m_S != null?(m_S.Length * 8):0) + 5 + (m_T != null?(m_T.Length * 8):0) + 8 + (m_UUID != null?(m_UUID.Length * 8):0) + 27 + 12;

			sbXml.Reserve((uint)LEN);
			#endregion
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The type attribute is written only when the caller's expected type name differs from
			// this class's own name. Scan does not check for it, so the attribute affects only how
			// other readers see the element.
			if (sType != @"AP-APPLICATION-ERROR-DOMAIN")
				sbXml.Append(@" xsi:type=""AP-APPLICATION-ERROR-DOMAIN""");
			// Attribute values go through AppendEscaped so that quotes and markup characters
			// inside them cannot end the attribute early.
			if (m_S != null)
			{
				sbXml.Append(@" S=""");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}

			if (m_T != null)
			{
				sbXml.Append(@" T=""");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}

			if (m_UUID != null)
			{
				sbXml.Append(@" UUID=""");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}

			sbXml.Append('>', '\r', '\n');
			// The children must stay in this order. Scan tests for each one only once, at its
			// fixed place, and any out-of-order child is not matched where Scan expects it.
			if (m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, @"SHORT-NAME", @"IDENTIFIER");

			if (m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, @"SHORT-NAME-FRAGMENTS");

			if (m_LONG_NAME != null)
				m_LONG_NAME.ToXml(sbXml, @"LONG-NAME", @"MULTILANGUAGE-LONG-NAME");

			if (m_DESC != null)
				m_DESC.ToXml(sbXml, @"DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

			if (m_CATEGORY != null)
				m_CATEGORY.ToXml(sbXml, @"CATEGORY", @"CATEGORY-STRING");

			if (m_ADMIN_DATA != null)
				m_ADMIN_DATA.ToXml(sbXml, @"ADMIN-DATA", @"ADMIN-DATA");

			if (m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, @"INTRODUCTION", @"DOCUMENTATION-BLOCK");

			if (m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, @"ANNOTATIONS");

			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, @"VARIATION-POINT", @"VARIATION-POINT");

			if (m_NAMESPACES != null)
				m_NAMESPACES.ToXml(sbXml, @"NAMESPACES");

			if (m_VALUE != null)
				m_VALUE.ToXml(sbXml, @"VALUE", @"POSITIVE-UNLIMITED-INTEGER");

			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses a whole document whose root is this element. The using block disposes the scanner
		/// even when Scan throws. The end-tag flag is discarded because nothing follows the root.
		/// </summary>
		public static AP_APPLICATION_ERROR_DOMAIN FromXml(string sXml)
		{
			RuntimeGuard.Check();
			#region Start Scan
			using (XmlScan s = new XmlScan(sXml, @"AP-APPLICATION-ERROR-DOMAIN", false))
			{
				bool bScanEndTag;
				return Scan(s, out bScanEndTag);
			}
			#endregion
		}

		/// <param name="s">Scan Control</param>
		/// <param name="bScanEndTag">Flag to enable scanning end tag</param>
		internal unsafe static AP_APPLICATION_ERROR_DOMAIN Scan(XmlScan s, out bool bScanEndTag)
		{
			// Reads attributes first, then the children in a fixed sequence. Each child is matched
			// by comparing raw code units at Position and is then handed to its type's Scan.
			AP_APPLICATION_ERROR_DOMAIN o = new AP_APPLICATION_ERROR_DOMAIN();
			bool _RSC_ = false;
			bool _TSC_ = false;
			bool _UUIDSC_ = false;
			#region attributes
			// Loops until the start tag ends. A known attribute is read once and the loop
			// continues; an unknown one is passed over by SkipAttribute. The S/T/UUID flags turn a
			// repeated attribute into DuplicateAttribute.
			for ( ; ; )
			{
				s.SkipWhitespace();
				// Five code units is the widest window any test in this loop reads: the UUID test
				// reads up to Position+4.
				s.Ensure(5);
				// CurrentName is set before each test so that the scanner knows which attribute is
				// being tried if it reports an error.
				s.CurrentName = "S";
				// Reads two code units at once as a uint and compares them with a packed constant.
				// On a match, Position advances past both units and ReadAttributeValue continues
				// from there.
				if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 3997779)
				{
					s.Position += (uint)2;
					if (_RSC_)
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.LineColumn);
					o.m_S = s.ReadAttributeValue();
					_RSC_ = true;
					continue;
				}
				s.CurrentName = "T";
				if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 3997780)
				{
					s.Position += (uint)2;
					if (_TSC_)
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.LineColumn);
					o.m_T = s.ReadAttributeValue();
					_TSC_ = true;
					continue;
				}
				s.CurrentName = "UUID";
				// A single-unit check goes first and rejects most names cheaply. A long plus a
				// ushort then cover five units; the OR of their differences is zero only when
				// every part matches exactly.
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 85 && ((*(long*)((byte*)s.Buffer + s.Position * 2) - 19140611954507861L | (long)(uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 4) * 2) - 61)) == 0))
				{
					s.Position += (uint)5;
					if (_UUIDSC_)
						throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.LineColumn);
					o.m_UUID = s.ReadAttributeValue();
					_UUIDSC_ = true;
					continue;
				}
				// Stops at either form of tag close: a single-unit one, or a two-unit one.
				// Anything else is treated as an attribute to skip.
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62 || *(ushort*)((byte*)s.Buffer + s.Position * 2) == 47 && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 62)
					break;
				s.SkipAttribute();
			}
			#endregion
			s.CurrentName = null;
			bScanEndTag = true;
			// With the single-unit close, Position simply moves past it and the children are
			// scanned. Otherwise ScanTagClose decides whether child content follows.
			if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
				s.Position++;
			else
				bScanEndTag = s.ScanTagClose();
			// When the flag is false, no child is read and o is returned with only its attributes
			// set. The caller receives the same flag through bScanEndTag.
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Depth is raised around every child test so that ElementPath[Depth] names the
				// child being sought while its scan runs. Each matching Depth-- restores the
				// parent's level.
				s.Depth++;
				s.ElementPath[s.Depth] = @"SHORT-NAME";
				// For SHORT-NAME (10 chars), the open-tag test spans the 11 units of a one-unit
				// prefix plus the name, with one more unit for IsNameEnd(11). That makes 12.
				s.Ensure(12);
				// The name matches only when the packed comparisons are all zero and IsNameEnd
				// confirms that the name stops at offset 11, the same length that Position then
				// skips.
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60 && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 83 && ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 23081287397408851 | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 18296208496590932 | (*(uint*)((byte*)s.Buffer + (s.Position + 9) * 2) - 4522061u)) == 0) && s.IsNameEnd(11))
				{
					s.Position += (uint)11;
					bool bScanEndSHORT_NAME = false;
					o.m_SHORT_NAME = IDENTIFIER.Scan(s, out bScanEndSHORT_NAME);
					// The end tag is expected only when the child's Scan reports that content
					// followed its start tag.
					if (bScanEndSHORT_NAME)
					{
						s.Ensure(13);
						// The end tag is checked as a two-unit prefix and then the name, 12 units
						// in all. Ensure(13) also covers the unit examined after Position moves
						// 12.
						if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252u) | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 23081287397408851 | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 18296208496590932 | (*(uint*)((byte*)s.Buffer + (s.Position + 10) * 2) - 4522061u)) != 0)
							s.ThrowEndTagMismatch(@"SHORT-NAME");
						s.Position += (uint)12;
						// The closing tag is normally followed directly by its terminator.
						// SkipToTagEnd handles anything else before it, such as whitespace.
						if(*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
							s.Position++;
						else
							s.SkipToTagEnd();
					}
				}
				else
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.LineColumn);
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = @"SHORT-NAME-FRAGMENTS";
				// SHORT-NAME-FRAGMENTS uses the same pattern with a 20-char name: an open-tag
				// advance of 21, an end-tag advance of 22, and windows of 22 and 23 units.
				s.Ensure(22);
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60 && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 83 && ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 23081287397408851 | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 18296208496590932 | *(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 19703441647796301 | *(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 21673878153658450 | *(long*)((byte*)s.Buffer + (s.Position + 17) * 2) - 23362783849349189) == 0) && s.IsNameEnd(21))
				{
					s.Position += (uint)21;
					bool bScanEndSHORT_NAME_FRAGMENTS = false;
					o.m_SHORT_NAME_FRAGMENTS = AP_APPLICATION_ERROR_DOMAINSHORT_NAME_FRAGMENTS.Scan(s, out bScanEndSHORT_NAME_FRAGMENTS);
					if (bScanEndSHORT_NAME_FRAGMENTS)
					{
						s.Ensure(23);
						if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252u) | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 23081287397408851 | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 18296208496590932 | *(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 19703441647796301 | *(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 21673878153658450 | *(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 23362783849349189) != 0)
							s.ThrowEndTagMismatch(@"SHORT-NAME-FRAGMENTS");
						s.Position += (uint)22;
						if(*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
							s.Position++;
						else
							s.SkipToTagEnd();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = @"LONG-NAME";
				s.Ensure(11);
				// LONG-NAME ends its packed comparison with a single ushort, because 9 name units
				// do not fill whole longs.
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60 && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 76 && ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 19985058359083084 | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 21673852384706605 | (long)(uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 9) * 2) - 69)) == 0) && s.IsNameEnd(10))
				{
					s.Position += (uint)10;
					bool bScanEndLONG_NAME = false;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bScanEndLONG_NAME);
					if (bScanEndLONG_NAME)
					{
						s.Ensure(12);
						if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252u) | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 19985058359083084 | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 21673852384706605 | (long)(uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 10) * 2) - 69)) != 0)
							s.ThrowEndTagMismatch(@"LONG-NAME");
						s.Position += (uint)11;
						if(*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
							s.Position++;
						else
							s.SkipToTagEnd();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = @"DESC";
				s.Ensure(6);
				// DESC is short enough that one long after the first-unit check covers the whole
				// name.
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60 && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 68 && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 18859179926421572 == 0) && s.IsNameEnd(5))
				{
					s.Position += (uint)5;
					bool bScanEndDESC = false;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bScanEndDESC);
					if (bScanEndDESC)
					{
						s.Ensure(7);
						if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252u) | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 18859179926421572) != 0)
							s.ThrowEndTagMismatch(@"DESC");
						s.Position += (uint)6;
						if(*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
							s.Position++;
						else
							s.SkipToTagEnd();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = @"CATEGORY";
				s.Ensure(10);
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60 && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 67 && ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 19422134174548035 | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 25051625119744071) == 0) && s.IsNameEnd(9))
				{
					s.Position += (uint)9;
					bool bScanEndCATEGORY = false;
					o.m_CATEGORY = CATEGORY_STRING.Scan(s, out bScanEndCATEGORY);
					if (bScanEndCATEGORY)
					{
						s.Ensure(11);
						if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252u) | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 19422134174548035 | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 25051625119744071) != 0)
							s.ThrowEndTagMismatch(@"CATEGORY");
						s.Position += (uint)10;
						if(*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
							s.Position++;
						else
							s.SkipToTagEnd();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = @"ADMIN-DATA";
				s.Ensure(12);
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60 && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 65 && ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 20548004016816193 | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 18296165546917966 | (*(uint*)((byte*)s.Buffer + (s.Position + 9) * 2) - 4259924u)) == 0) && s.IsNameEnd(11))
				{
					s.Position += (uint)11;
					bool bScanEndADMIN_DATA = false;
					// The full namespace qualification selects the ADMIN_DATA type over the
					// inherited ADMIN_DATA member of the same name.
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bScanEndADMIN_DATA);
					if (bScanEndADMIN_DATA)
					{
						s.Ensure(13);
						if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252u) | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 20548004016816193 | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 18296165546917966 | (*(uint*)((byte*)s.Buffer + (s.Position + 10) * 2) - 4259924u)) != 0)
							s.ThrowEndTagMismatch(@"ADMIN-DATA");
						s.Position += (uint)12;
						if(*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
							s.Position++;
						else
							s.SkipToTagEnd();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = @"INTRODUCTION";
				s.Ensure(14);
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60 && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 73 && ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 23081308872638537 | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 18859188516290639 | *(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 21955387490631764) == 0) && s.IsNameEnd(13))
				{
					s.Position += (uint)13;
					bool bScanEndINTRODUCTION = false;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bScanEndINTRODUCTION);
					if (bScanEndINTRODUCTION)
					{
						s.Ensure(15);
						if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252u) | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 23081308872638537 | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 18859188516290639 | *(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 21955387490631764) != 0)
							s.ThrowEndTagMismatch(@"INTRODUCTION");
						s.Position += (uint)14;
						if(*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
							s.Position++;
						else
							s.SkipToTagEnd();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = @"ANNOTATIONS";
				s.Ensure(13);
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60 && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 65 && ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 22236858172702785 | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 20548034081390676 | (*(uint*)((byte*)s.Buffer + (s.Position + 9) * 2) - 5111887u) | (long)(uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 11) * 2) - 83)) == 0) && s.IsNameEnd(12))
				{
					s.Position += (uint)12;
					bool bScanEndANNOTATIONS = false;
					// ANNOTATIONS and VARIATION_POINT below are also fully qualified, because
					// members of this class share their names.
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bScanEndANNOTATIONS);
					if (bScanEndANNOTATIONS)
					{
						s.Ensure(14);
						if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252u) | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 22236858172702785 | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 20548034081390676 | (*(uint*)((byte*)s.Buffer + (s.Position + 10) * 2) - 5111887u) | (long)(uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 12) * 2) - 83)) != 0)
							s.ThrowEndTagMismatch(@"ANNOTATIONS");
						s.Position += (uint)13;
						if(*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
							s.Position++;
						else
							s.SkipToTagEnd();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = @"VARIATION-POINT";
				s.Ensure(17);
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60 && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 86 && ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 20548025491456086 | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 22236836698259521 | *(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 22236866760474702 | (*(uint*)((byte*)s.Buffer + (s.Position + 13) * 2) - 5111881u) | (long)(uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 15) * 2) - 84)) == 0) && s.IsNameEnd(16))
				{
					s.Position += (uint)16;
					bool bScanEndVARIATION_POINT = false;
					o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bScanEndVARIATION_POINT);
					if (bScanEndVARIATION_POINT)
					{
						s.Ensure(18);
						if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252u) | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 20548025491456086 | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 22236836698259521 | *(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 22236866760474702 | (*(uint*)((byte*)s.Buffer + (s.Position + 14) * 2) - 5111881u) | (long)(uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 16) * 2) - 84)) != 0)
							s.ThrowEndTagMismatch(@"VARIATION-POINT");
						s.Position += (uint)17;
						if(*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
							s.Position++;
						else
							s.SkipToTagEnd();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = @"NAMESPACES";
				s.Ensure(12);
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60 && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 78 && ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 19422104109776974 | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 18859102617731155 | (*(uint*)((byte*)s.Buffer + (s.Position + 9) * 2) - 5439557u)) == 0) && s.IsNameEnd(11))
				{
					s.Position += (uint)11;
					bool bScanEndNAMESPACES = false;
					// NAMESPACES and SHORT-NAME-FRAGMENTS use types specific to this element,
					// while the other children use shared types.
					o.m_NAMESPACES = AP_APPLICATION_ERROR_DOMAINNAMESPACES.Scan(s, out bScanEndNAMESPACES);
					if (bScanEndNAMESPACES)
					{
						s.Ensure(13);
						if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252u) | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 19422104109776974 | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 18859102617731155 | (*(uint*)((byte*)s.Buffer + (s.Position + 10) * 2) - 5439557u)) != 0)
							s.ThrowEndTagMismatch(@"NAMESPACES");
						s.Position += (uint)12;
						if(*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
							s.Position++;
						else
							s.SkipToTagEnd();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = @"VALUE";
				s.Ensure(7);
				// VALUE is the last child tested. Anything left before the closing tag is not
				// consumed here, and the caller meets it when it checks for this element's end
				// tag.
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60 && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 86 && ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 23925699442180182 | (long)(uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 5) * 2) - 69)) == 0) && s.IsNameEnd(6))
				{
					s.Position += (uint)6;
					bool bScanEndVALUE = false;
					o.m_VALUE = POSITIVE_UNLIMITED_INTEGER.Scan(s, out bScanEndVALUE);
					if (bScanEndVALUE)
					{
						s.Ensure(8);
						if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252u) | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 23925699442180182 | (long)(uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 6) * 2) - 69)) != 0)
							s.ThrowEndTagMismatch(@"VALUE");
						s.Position += (uint)7;
						if(*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
							s.Position++;
						else
							s.SkipToTagEnd();
					}
				}
				// Leaves Position at the next non-whitespace unit, which the caller expects to be
				// this element's own end tag.
				s.Depth--;
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			// Returns the instance, which may be only partly filled: optional children that were
			// absent stay null.
			return o;
		}
	}
}
