/*
 * Represents one ACL-PERMISSION element and converts it to and from XML text. The write path emits
 * a start tag with optional S, T and UUID attributes, then each non-null child element in a fixed
 * order, then the end tag. The read path starts at FromXml, which wraps the string in a scanner
 * and calls ScanXml. ScanXml reads the attributes, then tries each child in the same order the
 * writer uses, and only SHORT-NAME is required. The scanner's cursor m_Cur and its tag stack
 * m_Tags/m_TagIndex are shared state: every ScanStartTag call pushes a name, and ScanXml pops it
 * afterwards whether or not the tag matched.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ACL_PERMISSION;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public class ACL_PERMISSION : ARATPBluePrint
	{
		/// <summary>
		/// Child elements specific to this type; a null field means the element is absent, and
		/// WriteXmlContent skips it.
		/// </summary>
		protected ACL_PERMISSIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected ACL_PERMISSIONBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
		protected ACL_PERMISSIONACL_CONTEXTS m_ACL_CONTEXTS;
		protected ACL_PERMISSIONACL_OBJECT_REFS m_ACL_OBJECT_REFS;
		protected ACL_PERMISSIONACL_OPERATION_REFS m_ACL_OPERATION_REFS;
		protected ACL_PERMISSIONACL_ROLE_REFS m_ACL_ROLE_REFS;
		protected ACL_SCOPE_ENUM m_ACL_SCOPE;
		public ACL_PERMISSIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		public ACL_PERMISSIONBLUEPRINT_POLICYS BLUEPRINT_POLICYS
		{
			get
			{
				return this.m_BLUEPRINT_POLICYS;
			}
			set
			{
				this.m_BLUEPRINT_POLICYS = value;
			}
		}
		public ACL_PERMISSIONACL_CONTEXTS ACL_CONTEXTS
		{
			get
			{
				return this.m_ACL_CONTEXTS;
			}
			set
			{
				this.m_ACL_CONTEXTS = value;
			}
		}
		public ACL_PERMISSIONACL_OBJECT_REFS ACL_OBJECT_REFS
		{
			get
			{
				return this.m_ACL_OBJECT_REFS;
			}
			set
			{
				this.m_ACL_OBJECT_REFS = value;
			}
		}
		public ACL_PERMISSIONACL_OPERATION_REFS ACL_OPERATION_REFS
		{
			get
			{
				return this.m_ACL_OPERATION_REFS;
			}
			set
			{
				this.m_ACL_OPERATION_REFS = value;
			}
		}
		public ACL_PERMISSIONACL_ROLE_REFS ACL_ROLE_REFS
		{
			get
			{
				return this.m_ACL_ROLE_REFS;
			}
			set
			{
				this.m_ACL_ROLE_REFS = value;
			}
		}
		public ACL_SCOPE_ENUM ACL_SCOPE
		{
			get
			{
				return this.m_ACL_SCOPE;
			}
			set
			{
				this.m_ACL_SCOPE = value;
			}
		}
		/// <summary>
		/// Writes the whole element and then a CRLF after its end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			this.WriteXmlContent(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Reserves buffer space for the start tag only, counting each attribute value at eight
		/// characters per source character. For example, with sTag "ACL-PERMISSION" (14 chars), S
		/// of 3 chars and no T or UUID, the estimate is 5+14+5+24+5+8+14+12 = 87.
		/// </summary>
		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			uint capacity = 5U;
			capacity += (uint)(sTag.Length);
			capacity += 5U;
			capacity += (uint)(((this.m_S != null) ? (this.m_S.Length * 8) : 0));
			capacity += 5U;
			capacity += (uint)(((this.m_T != null) ? (this.m_T.Length * 8) : 0));
			capacity += 8U;
			capacity += (uint)(((this.m_UUID != null) ? (this.m_UUID.Length * 8) : 0));
			capacity += 14U;
			capacity += 12U;
			sbXml.EnsureCapacity(capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's declared type name differs;
			// passing "ACL-PERMISSION" omits it.
			if (sType != "ACL-PERMISSION")
			{
				sbXml.Append(" xsi:type=\"ACL-PERMISSION\"");
			}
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
			// The start tag is always closed with '>' and CRLF, so even an element with no
			// children is written as a start and end tag pair, never as a self-closing tag.
			sbXml.Append('>', '\r', '\n');
			// Children are emitted in the exact order that ScanXml tries them; changing the order
			// here needs the same change there.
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
			if (this.m_BLUEPRINT_POLICYS != null)
			{
				this.m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
			}
			if (this.m_SHORT_NAME_PATTERN != null)
			{
				this.m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
			}
			if (this.m_ACL_CONTEXTS != null)
			{
				this.m_ACL_CONTEXTS.ToXml(sbXml, "ACL-CONTEXTS");
			}
			if (this.m_ACL_OBJECT_REFS != null)
			{
				this.m_ACL_OBJECT_REFS.ToXml(sbXml, "ACL-OBJECT-REFS");
			}
			if (this.m_ACL_OPERATION_REFS != null)
			{
				this.m_ACL_OPERATION_REFS.ToXml(sbXml, "ACL-OPERATION-REFS");
			}
			if (this.m_ACL_ROLE_REFS != null)
			{
				this.m_ACL_ROLE_REFS.ToXml(sbXml, "ACL-ROLE-REFS");
			}
			if (this.m_ACL_SCOPE != null)
			{
				this.m_ACL_SCOPE.ToXml(sbXml, "ACL-SCOPE", "ACL-SCOPE-ENUM");
			}
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// The end-tag flag returned by ScanXml is discarded here.
		/// </summary>
		public static ACL_PERMISSION FromXml(string sXml)
		{
			using (XmlStreamReader xrs = new XmlStreamReader(sXml, "ACL-PERMISSION", false))
			{
				bool scanEndTag;
				return ScanXml(xrs, out scanEndTag);
			}
		}

		/// <summary>
		/// Expects the cursor just after the element name, at the attribute list. On return,
		/// bScanEndTag tells the caller whether child content and an end tag follow, so the caller
		/// knows whether to scan a closing tag.
		/// </summary>
		internal static ACL_PERMISSION ScanXml(XmlStreamReader xrs, out bool bScanEndTag)
		{
			ACL_PERMISSION permission = new ACL_PERMISSION();
			// These flags turn a second occurrence of the same attribute into a TagRepetition
			// error instead of silently overwriting the first value.
			bool hasS = false;
			bool hasT = false;
			bool hasUuid = false;
			// EnsureCapacity(5) covers the longest attribute prefix tested, "UUID=". An attribute
			// that matches none of the three names is passed over by SkipAttribute, and the loop
			// continues until the cursor reaches '>' or "/>".
			while (true)
			{
				xrs.SkipWhitespace();
				xrs.EnsureCapacity(5U);
				xrs.m_ExpectedName = "S";
				if (IsAt(xrs, 0U, "S="))
				{
					// The cursor moves past "S=" before the duplicate check, so ReadAttributeValue
					// starts at the opening quote.
					xrs.m_Cur += 2U;
					if (hasS)
					{
						throw new XmlScanException(Error.TagRepetition, "S", xrs.m_SourceData);
					}
					permission.m_S = xrs.ReadAttributeValue();
					hasS = true;
					continue;
				}
				xrs.m_ExpectedName = "T";
				if (IsAt(xrs, 0U, "T="))
				{
					xrs.m_Cur += 2U;
					if (hasT)
					{
						throw new XmlScanException(Error.TagRepetition, "T", xrs.m_SourceData);
					}
					permission.m_T = xrs.ReadAttributeValue();
					hasT = true;
					continue;
				}
				xrs.m_ExpectedName = "UUID";
				if (IsAt(xrs, 0U, "UUID="))
				{
					xrs.m_Cur += 5U;
					if (hasUuid)
					{
						throw new XmlScanException(Error.TagRepetition, "UUID", xrs.m_SourceData);
					}
					permission.m_UUID = xrs.ReadAttributeValue();
					hasUuid = true;
					continue;
				}
				// For input such as <ACL-PERMISSION S="a" T="b">, the loop reads S and then T, and
				// stops at '>'.
				if (CharAt(xrs, 0U) == '>' || IsAt(xrs, 0U, "/>"))
				{
					break;
				}
				xrs.SkipAttribute();
			}
			xrs.m_ExpectedName = null;
			bScanEndTag = true;
			// A plain '>' is consumed here and children are expected. Any other close, such as
			// "/>", is handed to ScanStartTagEnd, whose result decides whether children are
			// scanned.
			if (CharAt(xrs, 0U) == '>')
			{
				xrs.m_Cur++;
			}
			else
			{
				bScanEndTag = xrs.ScanStartTagEnd();
			}
			if (bScanEndTag)
			{
				bool endTag;
				// SHORT-NAME is mandatory and must come first; if it is missing, a
				// NestedTagNotFound error is thrown. Every later child is optional.
				if (ScanStartTag(xrs, "SHORT-NAME"))
				{
					permission.m_SHORT_NAME = IDENTIFIER.ScanXml(xrs, out endTag);
					if (endTag)
					{
						ScanEndTag(xrs, "SHORT-NAME");
					}
				}
				else
				{
					throw new XmlScanException(Error.NestedTagNotFound, "SHORT-NAME", xrs.m_SourceData);
				}
				// This pop is needed after every attempt, because ScanStartTag pushes onto the tag
				// stack even when the tag does not match; without it the stack would grow by one
				// for each child tried.
				xrs.m_TagIndex--;
				if (ScanStartTag(xrs, "SHORT-NAME-FRAGMENTS"))
				{
					permission.m_SHORT_NAME_FRAGMENTS = ACL_PERMISSIONSHORT_NAME_FRAGMENTS.ScanXml(xrs, out endTag);
					if (endTag)
					{
						ScanEndTag(xrs, "SHORT-NAME-FRAGMENTS");
					}
				}
				xrs.m_TagIndex--;
				if (ScanStartTag(xrs, "LONG-NAME"))
				{
					permission.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(xrs, out endTag);
					if (endTag)
					{
						ScanEndTag(xrs, "LONG-NAME");
					}
				}
				xrs.m_TagIndex--;
				if (ScanStartTag(xrs, "DESC"))
				{
					permission.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(xrs, out endTag);
					if (endTag)
					{
						ScanEndTag(xrs, "DESC");
					}
				}
				xrs.m_TagIndex--;
				if (ScanStartTag(xrs, "CATEGORY"))
				{
					permission.m_CATEGORY = CATEGORY_STRING.ScanXml(xrs, out endTag);
					if (endTag)
					{
						ScanEndTag(xrs, "CATEGORY");
					}
				}
				xrs.m_TagIndex--;
				if (ScanStartTag(xrs, "ADMIN-DATA"))
				{
					permission.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(xrs, out endTag);
					if (endTag)
					{
						ScanEndTag(xrs, "ADMIN-DATA");
					}
				}
				xrs.m_TagIndex--;
				if (ScanStartTag(xrs, "INTRODUCTION"))
				{
					permission.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(xrs, out endTag);
					if (endTag)
					{
						ScanEndTag(xrs, "INTRODUCTION");
					}
				}
				xrs.m_TagIndex--;
				if (ScanStartTag(xrs, "ANNOTATIONS"))
				{
					permission.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(xrs, out endTag);
					if (endTag)
					{
						ScanEndTag(xrs, "ANNOTATIONS");
					}
				}
				xrs.m_TagIndex--;
				if (ScanStartTag(xrs, "VARIATION-POINT"))
				{
					permission.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(xrs, out endTag);
					if (endTag)
					{
						ScanEndTag(xrs, "VARIATION-POINT");
					}
				}
				xrs.m_TagIndex--;
				if (ScanStartTag(xrs, "BLUEPRINT-POLICYS"))
				{
					permission.m_BLUEPRINT_POLICYS = ACL_PERMISSIONBLUEPRINT_POLICYS.ScanXml(xrs, out endTag);
					if (endTag)
					{
						ScanEndTag(xrs, "BLUEPRINT-POLICYS");
					}
				}
				xrs.m_TagIndex--;
				if (ScanStartTag(xrs, "SHORT-NAME-PATTERN"))
				{
					permission.m_SHORT_NAME_PATTERN = STRING.ScanXml(xrs, out endTag);
					if (endTag)
					{
						ScanEndTag(xrs, "SHORT-NAME-PATTERN");
					}
				}
				xrs.m_TagIndex--;
				if (ScanStartTag(xrs, "ACL-CONTEXTS"))
				{
					permission.m_ACL_CONTEXTS = ACL_PERMISSIONACL_CONTEXTS.ScanXml(xrs, out endTag);
					if (endTag)
					{
						ScanEndTag(xrs, "ACL-CONTEXTS");
					}
				}
				xrs.m_TagIndex--;
				if (ScanStartTag(xrs, "ACL-OBJECT-REFS"))
				{
					permission.m_ACL_OBJECT_REFS = ACL_PERMISSIONACL_OBJECT_REFS.ScanXml(xrs, out endTag);
					if (endTag)
					{
						ScanEndTag(xrs, "ACL-OBJECT-REFS");
					}
				}
				xrs.m_TagIndex--;
				if (ScanStartTag(xrs, "ACL-OPERATION-REFS"))
				{
					permission.m_ACL_OPERATION_REFS = ACL_PERMISSIONACL_OPERATION_REFS.ScanXml(xrs, out endTag);
					if (endTag)
					{
						ScanEndTag(xrs, "ACL-OPERATION-REFS");
					}
				}
				xrs.m_TagIndex--;
				if (ScanStartTag(xrs, "ACL-ROLE-REFS"))
				{
					permission.m_ACL_ROLE_REFS = ACL_PERMISSIONACL_ROLE_REFS.ScanXml(xrs, out endTag);
					if (endTag)
					{
						ScanEndTag(xrs, "ACL-ROLE-REFS");
					}
				}
				xrs.m_TagIndex--;
				if (ScanStartTag(xrs, "ACL-SCOPE"))
				{
					permission.m_ACL_SCOPE = ACL_SCOPE_ENUM.ScanXml(xrs, out endTag);
					if (endTag)
					{
						ScanEndTag(xrs, "ACL-SCOPE");
					}
				}
				xrs.m_TagIndex--;
			}
			// Trailing whitespace is skipped so the caller's next tag check starts at markup.
			xrs.SkipWhitespace();
			return permission;
		}

		/// <summary>
		/// Pushes sTag onto the tag stack, then tests for '&lt;', the exact name, and a name-ending
		/// character as judged by IsTagNameEnd. On a match the cursor stops right after the name,
		/// where the child's own ScanXml expects to read attributes. For example, on "&lt;DESC&gt;"
		/// the cursor advances 5 and lands on '&gt;'. On a mismatch the cursor does not move.
		/// </summary>
		private static bool ScanStartTag(XmlStreamReader xrs, string sTag)
		{
			xrs.SkipWhitespace();
			xrs.m_TagIndex++;
			xrs.m_Tags[xrs.m_TagIndex] = sTag;
			xrs.EnsureCapacity((uint)sTag.Length + 2U);
			if (CharAt(xrs, 0U) == '<' && IsAt(xrs, 1U, sTag) && xrs.IsTagNameEnd((uint)sTag.Length + 1U))
			{
				xrs.m_Cur += (uint)sTag.Length + 1U;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Requires "&lt;/" followed by the name, and reports any other text through
		/// EndTagMismatch. For "&lt;/DESC&gt;" the cursor advances 6 to the '&gt;', which is
		/// consumed directly; any other following text is left to ScanTagClose.
		/// </summary>
		private static void ScanEndTag(XmlStreamReader xrs, string sTag)
		{
			xrs.EnsureCapacity((uint)sTag.Length + 3U);
			if (!IsAt(xrs, 0U, "</") || !IsAt(xrs, 2U, sTag))
			{
				xrs.EndTagMismatch(sTag);
			}
			xrs.m_Cur += (uint)sTag.Length + 2U;
			if (CharAt(xrs, 0U) == '>')
			{
				xrs.m_Cur++;
			}
			else
			{
				xrs.ScanTagClose();
			}
		}

		/// <summary>
		/// Reads one UTF-16 character straight from the scanner's buffer at cursor plus offset,
		/// with no bounds check. Callers call EnsureCapacity first so that the position is within
		/// the buffer.
		/// </summary>
		private static unsafe char CharAt(XmlStreamReader xrs, uint offset)
		{
			char* p = (char*)xrs.m_Buffer;
			return p[xrs.m_Cur + offset];
		}

		/// <summary>
		/// Compares text character by character from cursor plus offset and returns false at the
		/// first difference. An empty text always matches, and on a mismatch the cursor is left
		/// where it was.
		/// </summary>
		private static unsafe bool IsAt(XmlStreamReader xrs, uint offset, string text)
		{
			char* p = (char*)xrs.m_Buffer + xrs.m_Cur + offset;
			for (int i = 0; i < text.Length; i++)
			{
				if (p[i] != text[i])
				{
					return false;
				}
			}
			return true;
		}
	}
}
