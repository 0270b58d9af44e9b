/*
 * Reads and writes one INTERFACE-MAPPING-SET element as XML. It holds three child objects of its
 * own and uses inherited fields for the S, T and UUID attributes and the common identifiable
 * children. WriteXml emits the start tag, the optional attributes, then each non-null child in a
 * fixed order, and ToXml adds a trailing line break. FromXml wraps a string in a scanner and calls
 * ReadFrom, which consumes the attributes, then looks for each child once, in that same order, by
 * matching the raw character buffer. Each child's content is read by that child type's own
 * ReadFrom, so children must appear in the writer's order to be read back.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INTERFACE_MAPPING_SET;
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Fields such as m_S, m_T, m_UUID, m_SHORT_NAME and m_DESC are not declared here; they come
	/// from ARIdentifiable and are written and read alongside the three fields below.
	/// </summary>
	public class INTERFACE_MAPPING_SET : ARIdentifiable
	{
		/// <summary>
		/// Each of these three children is optional. A null value is skipped on write, and it stays
		/// null after a read when the element is absent.
		/// </summary>
		protected INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected INTERFACE_MAPPING_SETINTERFACE_MAPPINGS m_INTERFACE_MAPPINGS;
		public INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		public INTERFACE_MAPPING_SETINTERFACE_MAPPINGS INTERFACE_MAPPINGS
		{
			get
			{
				return this.m_INTERFACE_MAPPINGS;
			}
			set
			{
				this.m_INTERFACE_MAPPINGS = value;
			}
		}
		/// <summary>
		/// Writes the element followed by a CRLF; WriteXml alone leaves the line break to its
		/// caller.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			this.WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// The caller passes sTag as the element name and sType as the schema type it expects at
		/// that position. The end tag uses the same sTag.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room for the start tag and its attributes only; children are not counted.
			// Each attribute character is counted eight times. For example, with sTag
			// "INTERFACE-MAPPING-SET" (21 chars), S and T null and a 36-char UUID:
			// 5+21+5+0+5+0+8+288+21+12 = 365.
			int num = 5 + sTag.Length + 5 + 8 * ((this.m_S != null) ? this.m_S.Length : 0) + 5 + 8 * ((this.m_T != null) ? this.m_T.Length : 0) + 8 + 8 * ((this.m_UUID != null) ? this.m_UUID.Length : 0) + 21 + 12;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the expected type differs from this
			// class's type name, so the concrete type is recorded in the output.
			if (sType != "INTERFACE-MAPPING-SET")
			{
				sbXml.Append(" xsi:type=\"INTERFACE-MAPPING-SET\"");
			}
			// S, T and UUID are each written only when non-null, always in this order, with values
			// passed through AppendEscaped.
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('"');
			}
			if (this.m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(this.m_UUID);
				sbXml.Append('"');
			}
			// Closes the start tag and breaks the line before the children; an element is never
			// written in self-closing form here.
			sbXml.Append('>', '\r', '\n');
			// Children are written in the exact order ReadFrom checks for them: SHORT-NAME,
			// SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION,
			// ANNOTATIONS, VARIATION-POINT, INTERFACE-MAPPINGS. Reordering these writes would
			// leave elements that the reader does not pick up in their slots.
			if (this.m_SHORT_NAME != null)
			{
				this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (this.m_SHORT_NAME_FRAGMENTS != null)
			{
				this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (this.m_LONG_NAME != null)
			{
				this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (this.m_DESC != null)
			{
				this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (this.m_CATEGORY != null)
			{
				this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (this.m_ADMIN_DATA != null)
			{
				this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (this.m_INTRODUCTION != null)
			{
				this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (this.m_ANNOTATIONS != null)
			{
				this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (this.m_VARIATION_POINT != null)
			{
				this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (this.m_INTERFACE_MAPPINGS != null)
			{
				this.m_INTERFACE_MAPPINGS.ToXml(sbXml, "INTERFACE-MAPPINGS");
			}
			// The end tag repeats sTag, so the name matches whatever tag the start used.
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Parses a string whose root is expected to be INTERFACE-MAPPING-SET; the end-tag flag
		/// from ReadFrom is discarded here.
		/// </summary>
		public static INTERFACE_MAPPING_SET FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner is disposed when the using block ends, including when ReadFrom throws.
			using (XmlScan xmlScan = new XmlScan(sXml, "INTERFACE-MAPPING-SET", false))
			{
				bool bScanEndTag;
				return INTERFACE_MAPPING_SET.ReadFrom(xmlScan, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner to sit just after the element's tag name, in the attribute area. On
		/// return, bScanEndTag tells the caller whether content and an end tag follow. The caller
		/// must then match this element's closing tag, as this method does for each child when
		/// bChildEndTag is true.
		/// </summary>
		internal unsafe static INTERFACE_MAPPING_SET ReadFrom(XmlScan s, out bool bScanEndTag)
		{
			INTERFACE_MAPPING_SET result = new INTERFACE_MAPPING_SET();
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			// Consumes attributes until the start tag ends. Each pass tries S, then T, then UUID,
			// and skips any other attribute.
			for (;;)
			{
				s.SkipWhitespace();
				// At least five characters must be buffered before the multi-character reads below
				// compare chars at Position.
				s.EnsureCapacity(5);
				s.CurrentAttribute = "S";
				// Several characters are compared at once through a pointer read. On a match,
				// Position moves past the matched prefix before the value is read.
				if (*(uint*)(s.Buffer + s.Position) == 3997779U)
				{
					s.Position += 2U;
					// A second occurrence of the same attribute throws DuplicateAttribute instead
					// of overwriting the earlier value.
					if (bHasS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					bHasS = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					if (*(uint*)(s.Buffer + s.Position) == 3997780U)
					{
						s.Position += 2U;
						if (bHasT)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
						}
						result.m_T = s.ReadAttributeValue();
						bHasT = true;
					}
					else
					{
						s.CurrentAttribute = "UUID";
						// The first-character test and the combined subtraction must both succeed.
						// The combined value is zero only when every compared part is equal.
						if (s.Buffer[s.Position] == 'U' && (*(long*)(s.Buffer + s.Position) - 19140611954507861L | (long)((ulong)((uint)(s.Buffer[s.Position + 4U] - '=')))) == 0L)
						{
							s.Position += 5U;
							if (bHasUUID)
							{
								throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Location);
							}
							result.m_UUID = s.ReadAttributeValue();
							bHasUUID = true;
						}
						else
						{
							// The loop ends only at '>' or "/>"; everything else is treated as an
							// attribute to skip.
							if (s.Buffer[s.Position] == '>' || (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1U] == '>'))
							{
								break;
							}
							s.SkipAttribute();
						}
					}
				}
			}
			// Clears the attribute marker once attribute scanning is done, since from here on no
			// attribute is being read.
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise the tag ended with "/>", and
			// ReadStartTagEnd decides the flag; when that flag is false, no children are scanned.
			if (s.Buffer[s.Position] == '>')
			{
				s.Position += 1U;
			}
			else
			{
				bScanEndTag = s.ReadStartTagEnd();
			}
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Each child slot increments Depth and stores its name before matching, and
				// decrements Depth afterwards. The stack stays balanced whether the child is
				// present or not.
				s.Depth += 1U;
				s.TagStack[s.Depth] = "SHORT-NAME";
				s.EnsureCapacity(12);
				// Besides the buffer comparison, IsNameEnd(11) requires the name to end after
				// "<SHORT-NAME". This stops "<SHORT-NAME-FRAGMENTS" from being taken as
				// SHORT-NAME.
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1U] == 'S' && (*(long*)(s.Buffer + s.Position + 1U) - 23081287397408851L | *(long*)(s.Buffer + s.Position + 5U) - 18296208496590932L | (long)((ulong)(*(uint*)(s.Buffer + s.Position + 9U) - 4522061U))) == 0L && s.IsNameEnd(11U))
				{
					s.Position += 11U;
					bool bChildEndTag;
					result.m_SHORT_NAME = IDENTIFIER.ReadFrom(s, out bChildEndTag);
					// When the child reports an end tag, its closing tag is compared as a whole,
					// and a mismatch throws via ThrowEndTagMismatch. Position then advances by the
					// name length plus two, consumes a '>', or else calls SkipToTagEnd.
					if (bChildEndTag)
					{
						s.EnsureCapacity(13);
						if (((long)((ulong)(*(uint*)(s.Buffer + s.Position) - 3080252U)) | *(long*)(s.Buffer + s.Position + 2U) - 23081287397408851L | *(long*)(s.Buffer + s.Position + 6U) - 18296208496590932L | (long)((ulong)(*(uint*)(s.Buffer + s.Position + 10U) - 4522061U))) != 0L)
						{
							s.ThrowEndTagMismatch("SHORT-NAME");
						}
						s.Position += 12U;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position += 1U;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child that must be present; every later child is
					// optional and is simply left null when absent.
					throw new XmlScanException(Error.ElementExpected, "SHORT-NAME", s.Location);
				}
				s.Depth -= 1U;
				s.SkipWhitespace();
				s.Depth += 1U;
				s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.EnsureCapacity(22);
				// SHORT-NAME-FRAGMENTS follows the same pattern. It is looked for only once, right
				// after SHORT-NAME, so a later occurrence is not read into this slot.
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1U] == 'S' && (*(long*)(s.Buffer + s.Position + 1U) - 23081287397408851L | *(long*)(s.Buffer + s.Position + 5U) - 18296208496590932L | *(long*)(s.Buffer + s.Position + 9U) - 19703441647796301L | *(long*)(s.Buffer + s.Position + 13U) - 21673878153658450L | *(long*)(s.Buffer + s.Position + 17U) - 23362783849349189L) == 0L && s.IsNameEnd(21U))
				{
					s.Position += 21U;
					bool bChildEndTag;
					result.m_SHORT_NAME_FRAGMENTS = INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS.ReadFrom(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.EnsureCapacity(23);
						if (((long)((ulong)(*(uint*)(s.Buffer + s.Position) - 3080252U)) | *(long*)(s.Buffer + s.Position + 2U) - 23081287397408851L | *(long*)(s.Buffer + s.Position + 6U) - 18296208496590932L | *(long*)(s.Buffer + s.Position + 10U) - 19703441647796301L | *(long*)(s.Buffer + s.Position + 14U) - 21673878153658450L | *(long*)(s.Buffer + s.Position + 18U) - 23362783849349189L) != 0L)
						{
							s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
						}
						s.Position += 22U;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position += 1U;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth -= 1U;
				s.SkipWhitespace();
				s.Depth += 1U;
				s.TagStack[s.Depth] = "LONG-NAME";
				s.EnsureCapacity(11);
				// LONG-NAME through VARIATION-POINT repeat the same steps: match the open tag and
				// name end, delegate to the child type's ReadFrom, then check the closing tag when
				// the child reports one.
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1U] == 'L' && (*(long*)(s.Buffer + s.Position + 1U) - 19985058359083084L | *(long*)(s.Buffer + s.Position + 5U) - 21673852384706605L | (long)((ulong)((uint)(s.Buffer[s.Position + 9U] - 'E')))) == 0L && s.IsNameEnd(10U))
				{
					s.Position += 10U;
					bool bChildEndTag;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadFrom(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.EnsureCapacity(12);
						if (((long)((ulong)(*(uint*)(s.Buffer + s.Position) - 3080252U)) | *(long*)(s.Buffer + s.Position + 2U) - 19985058359083084L | *(long*)(s.Buffer + s.Position + 6U) - 21673852384706605L | (long)((ulong)((uint)(s.Buffer[s.Position + 10U] - 'E')))) != 0L)
						{
							s.ThrowEndTagMismatch("LONG-NAME");
						}
						s.Position += 11U;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position += 1U;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth -= 1U;
				s.SkipWhitespace();
				s.Depth += 1U;
				s.TagStack[s.Depth] = "DESC";
				s.EnsureCapacity(6);
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1U] == 'D' && *(long*)(s.Buffer + s.Position + 1U) - 18859179926421572L == 0L && s.IsNameEnd(5U))
				{
					s.Position += 5U;
					bool bChildEndTag;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadFrom(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.EnsureCapacity(7);
						if (((long)((ulong)(*(uint*)(s.Buffer + s.Position) - 3080252U)) | *(long*)(s.Buffer + s.Position + 2U) - 18859179926421572L) != 0L)
						{
							s.ThrowEndTagMismatch("DESC");
						}
						s.Position += 6U;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position += 1U;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth -= 1U;
				s.SkipWhitespace();
				s.Depth += 1U;
				s.TagStack[s.Depth] = "CATEGORY";
				s.EnsureCapacity(10);
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1U] == 'C' && (*(long*)(s.Buffer + s.Position + 1U) - 19422134174548035L | *(long*)(s.Buffer + s.Position + 5U) - 25051625119744071L) == 0L && s.IsNameEnd(9U))
				{
					s.Position += 9U;
					bool bChildEndTag;
					result.m_CATEGORY = CATEGORY_STRING.ReadFrom(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.EnsureCapacity(11);
						if (((long)((ulong)(*(uint*)(s.Buffer + s.Position) - 3080252U)) | *(long*)(s.Buffer + s.Position + 2U) - 19422134174548035L | *(long*)(s.Buffer + s.Position + 6U) - 25051625119744071L) != 0L)
						{
							s.ThrowEndTagMismatch("CATEGORY");
						}
						s.Position += 10U;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position += 1U;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth -= 1U;
				s.SkipWhitespace();
				s.Depth += 1U;
				s.TagStack[s.Depth] = "ADMIN-DATA";
				s.EnsureCapacity(12);
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1U] == 'A' && (*(long*)(s.Buffer + s.Position + 1U) - 20548004016816193L | *(long*)(s.Buffer + s.Position + 5U) - 18296165546917966L | (long)((ulong)(*(uint*)(s.Buffer + s.Position + 9U) - 4259924U))) == 0L && s.IsNameEnd(11U))
				{
					s.Position += 11U;
					bool bChildEndTag;
					// ADMIN_DATA and the similar calls below use full type names because this
					// class inherits properties with the same names.
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadFrom(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.EnsureCapacity(13);
						if (((long)((ulong)(*(uint*)(s.Buffer + s.Position) - 3080252U)) | *(long*)(s.Buffer + s.Position + 2U) - 20548004016816193L | *(long*)(s.Buffer + s.Position + 6U) - 18296165546917966L | (long)((ulong)(*(uint*)(s.Buffer + s.Position + 10U) - 4259924U))) != 0L)
						{
							s.ThrowEndTagMismatch("ADMIN-DATA");
						}
						s.Position += 12U;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position += 1U;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth -= 1U;
				s.SkipWhitespace();
				s.Depth += 1U;
				s.TagStack[s.Depth] = "INTRODUCTION";
				s.EnsureCapacity(14);
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1U] == 'I' && (*(long*)(s.Buffer + s.Position + 1U) - 23081308872638537L | *(long*)(s.Buffer + s.Position + 5U) - 18859188516290639L | *(long*)(s.Buffer + s.Position + 9U) - 21955387490631764L) == 0L && s.IsNameEnd(13U))
				{
					s.Position += 13U;
					bool bChildEndTag;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadFrom(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.EnsureCapacity(15);
						if (((long)((ulong)(*(uint*)(s.Buffer + s.Position) - 3080252U)) | *(long*)(s.Buffer + s.Position + 2U) - 23081308872638537L | *(long*)(s.Buffer + s.Position + 6U) - 18859188516290639L | *(long*)(s.Buffer + s.Position + 10U) - 21955387490631764L) != 0L)
						{
							s.ThrowEndTagMismatch("INTRODUCTION");
						}
						s.Position += 14U;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position += 1U;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth -= 1U;
				s.SkipWhitespace();
				s.Depth += 1U;
				s.TagStack[s.Depth] = "ANNOTATIONS";
				s.EnsureCapacity(13);
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1U] == 'A' && (*(long*)(s.Buffer + s.Position + 1U) - 22236858172702785L | *(long*)(s.Buffer + s.Position + 5U) - 20548034081390676L | (long)((ulong)(*(uint*)(s.Buffer + s.Position + 9U) - 5111887U)) | (long)((ulong)((uint)(s.Buffer[s.Position + 11U] - 'S')))) == 0L && s.IsNameEnd(12U))
				{
					s.Position += 12U;
					bool bChildEndTag;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadFrom(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.EnsureCapacity(14);
						if (((long)((ulong)(*(uint*)(s.Buffer + s.Position) - 3080252U)) | *(long*)(s.Buffer + s.Position + 2U) - 22236858172702785L | *(long*)(s.Buffer + s.Position + 6U) - 20548034081390676L | (long)((ulong)(*(uint*)(s.Buffer + s.Position + 10U) - 5111887U)) | (long)((ulong)((uint)(s.Buffer[s.Position + 12U] - 'S')))) != 0L)
						{
							s.ThrowEndTagMismatch("ANNOTATIONS");
						}
						s.Position += 13U;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position += 1U;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth -= 1U;
				s.SkipWhitespace();
				s.Depth += 1U;
				s.TagStack[s.Depth] = "VARIATION-POINT";
				s.EnsureCapacity(17);
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1U] == 'V' && (*(long*)(s.Buffer + s.Position + 1U) - 20548025491456086L | *(long*)(s.Buffer + s.Position + 5U) - 22236836698259521L | *(long*)(s.Buffer + s.Position + 9U) - 22236866760474702L | (long)((ulong)(*(uint*)(s.Buffer + s.Position + 13U) - 5111881U)) | (long)((ulong)((uint)(s.Buffer[s.Position + 15U] - 'T')))) == 0L && s.IsNameEnd(16U))
				{
					s.Position += 16U;
					bool bChildEndTag;
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ReadFrom(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.EnsureCapacity(18);
						if (((long)((ulong)(*(uint*)(s.Buffer + s.Position) - 3080252U)) | *(long*)(s.Buffer + s.Position + 2U) - 20548025491456086L | *(long*)(s.Buffer + s.Position + 6U) - 22236836698259521L | *(long*)(s.Buffer + s.Position + 10U) - 22236866760474702L | (long)((ulong)(*(uint*)(s.Buffer + s.Position + 14U) - 5111881U)) | (long)((ulong)((uint)(s.Buffer[s.Position + 16U] - 'T')))) != 0L)
						{
							s.ThrowEndTagMismatch("VARIATION-POINT");
						}
						s.Position += 17U;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position += 1U;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth -= 1U;
				s.SkipWhitespace();
				s.Depth += 1U;
				s.TagStack[s.Depth] = "INTERFACE-MAPPINGS";
				s.EnsureCapacity(20);
				// INTERFACE-MAPPINGS is the last slot checked. Any element after it is left in the
				// buffer for the caller.
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1U] == 'I' && (*(long*)(s.Buffer + s.Position + 1U) - 19422134175400009L | *(long*)(s.Buffer + s.Position + 5U) - 18859102617075794L | *(long*)(s.Buffer + s.Position + 9U) - 18296204201623621L | *(long*)(s.Buffer + s.Position + 13U) - 21955361721286736L | (long)((ulong)(*(uint*)(s.Buffer + s.Position + 17U) - 5439559U))) == 0L && s.IsNameEnd(19U))
				{
					s.Position += 19U;
					bool bChildEndTag;
					result.m_INTERFACE_MAPPINGS = INTERFACE_MAPPING_SETINTERFACE_MAPPINGS.ReadFrom(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.EnsureCapacity(21);
						if (((long)((ulong)(*(uint*)(s.Buffer + s.Position) - 3080252U)) | *(long*)(s.Buffer + s.Position + 2U) - 19422134175400009L | *(long*)(s.Buffer + s.Position + 6U) - 18859102617075794L | *(long*)(s.Buffer + s.Position + 10U) - 18296204201623621L | *(long*)(s.Buffer + s.Position + 14U) - 21955361721286736L | (long)((ulong)(*(uint*)(s.Buffer + s.Position + 18U) - 5439559U))) != 0L)
						{
							s.ThrowEndTagMismatch("INTERFACE-MAPPINGS");
						}
						s.Position += 20U;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position += 1U;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				// After the last slot, whitespace is skipped so the caller finds this element's
				// closing tag at Position.
				s.Depth -= 1U;
				s.SkipWhitespace();
			}
			else
			{
				// With no content to scan, only whitespace is consumed, and result keeps its
				// attributes with all children null.
				s.SkipWhitespace();
			}
			return result;
		}
	}
}
