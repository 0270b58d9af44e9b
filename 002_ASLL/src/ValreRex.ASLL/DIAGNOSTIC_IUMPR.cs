/*
 * Reads and writes one DIAGNOSTIC-IUMPR element as XML text, on top of the identifiable members it
 * inherits. ToXml hands the writer to an internal method that writes the opening tag with optional
 * S, T and UUID attributes, then each non-null child in a fixed sequence, then the closing tag.
 * FromXml opens a scanner over a string and passes it to eik, which reads the attributes in any
 * order and the children in that same sequence. OpenElement, CloseElement and LeaveElement share
 * the scanner's position, counter and tag array, so each OpenElement call must be followed by
 * exactly one LeaveElement call.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IUMPR;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public class DIAGNOSTIC_IUMPR : ARIdentifiable
	{
		/// <summary>
		/// A null child field is skipped by the writer and stays null after reading when its
		/// element is absent.
		/// </summary>
		protected DIAGNOSTIC_IUMPRSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DIAGNOSTIC_IUMPREVENT_REF m_EVENT_REF;
		public DIAGNOSTIC_IUMPRSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		public DIAGNOSTIC_IUMPREVENT_REF EVENT_REF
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
		/// After the element is written, a carriage return and line feed are appended.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Worked example: with sTag "DIAGNOSTIC-IUMPR" (16 characters) and S, T and UUID all
			// null, a = 5 + 16 + 5 + 5 + 8 + 16 + 12 = 67. Each non-null attribute adds 8 per
			// character of its value.
			int a = 5 + sTag.Length + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_UUID != null) ? (this.m_UUID.Length * 8) : 0) + 16 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)a);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs, so a
			// plain DIAGNOSTIC-IUMPR slot gets no type attribute.
			if (sType != "DIAGNOSTIC-IUMPR")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-IUMPR\"");
			}
			if (this.m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_UUID != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_UUID);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// The children are written in the same sequence that eik tries them, so written output
			// can be read back; keep both lists aligned when adding a child.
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
			if (this.m_EVENT_REF != null)
			{
				this.m_EVENT_REF.ToXml(sbXml, "EVENT-REF", "DIAGNOSTIC-IUMPREVENT-REF");
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// The scanEndTag result is not used here; the scanner is disposed when the using block
		/// ends, including when parsing throws.
		/// </summary>
		public static DIAGNOSTIC_IUMPR FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-IUMPR", false))
			{
				bool scanEndTag;
				return DIAGNOSTIC_IUMPR.eik(reader, out scanEndTag);
			}
		}
		/// <summary>
		/// Compares text.Length characters starting at the scanner's current position with text,
		/// without moving the position. Empty text returns true.
		/// </summary>
		private static unsafe bool IsAt(global::Native.XmlStreamScanner s, string text)
		{
			char* current = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
			for (int i = 0; i < text.Length; i++)
			{
				if (current[i] != text[i])
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// The counter is incremented and sTag is stored before the match is tested. A failed match
		/// therefore still needs LeaveElement to undo the increment, which is why eik calls
		/// LeaveElement after every child, present or not.
		/// </summary>
		private static bool OpenElement(global::Native.XmlStreamScanner s, string sTag)
		{
			s.__n422bc3492ff34cb974613531 += 1u;
			s.__n47583fe7b7ca5a7c666238e6[(int)s.__n422bc3492ff34cb974613531] = sTag;
			s.__n25847212264bcb4a2fbc2383((uint)(sTag.Length + 2));
			// On a match, the position moves past "<" and the tag name only, so the child parser
			// starts at its own attributes.
			if (DIAGNOSTIC_IUMPR.IsAt(s, "<" + sTag) && s.__nc8d19c0233e2ff22d8e08c18((uint)(sTag.Length + 1)))
			{
				s.__nfbf985a0b409cfd823ca7453 += (uint)(sTag.Length + 1);
				return true;
			}
			return false;
		}
		/// <summary>
		/// Ends a child that has content. If "&lt;/tag" is not at the position, sTag goes to the
		/// scanner's handler, and the position still moves forward by sTag.Length + 2.
		/// </summary>
		private static void CloseElement(global::Native.XmlStreamScanner s, string sTag)
		{
			s.__n25847212264bcb4a2fbc2383((uint)(sTag.Length + 3));
			if (!DIAGNOSTIC_IUMPR.IsAt(s, "</" + sTag))
			{
				s.__ne0e72642323c3b9944a1ee93(sTag);
			}
			s.__nfbf985a0b409cfd823ca7453 += (uint)(sTag.Length + 2);
			// A closing tag with no ">" right after its name goes to the scanner's other handler
			// instead of being skipped.
			if (DIAGNOSTIC_IUMPR.IsAt(s, ">"))
			{
				s.__nfbf985a0b409cfd823ca7453 += 1u;
			}
			else
			{
				s.__nf4a8642634f5dd9ed1159f35();
			}
		}
		private static void LeaveElement(global::Native.XmlStreamScanner s)
		{
			s.__n422bc3492ff34cb974613531 -= 1u;
			s.__n5e747b5623309ecb8547ce49();
		}
		/// <summary>
		/// The S, T and UUID attributes may come in any order, but each only once. Child elements
		/// must follow the fixed sequence below. A child out of that sequence is not matched,
		/// because each child is tried once, at the current position only.
		/// </summary>
		internal static DIAGNOSTIC_IUMPR eik(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_IUMPR result = new DIAGNOSTIC_IUMPR();
			bool hasS = false;
			bool hasT = false;
			bool hasUUID = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(5u);
				// The attribute name is stored on the scanner before each test and cleared once
				// the attribute loop ends.
				s.__n24ab43d3dfc57203cd8291af = "S";
				if (DIAGNOSTIC_IUMPR.IsAt(s, "S="))
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					// A second S attribute throws at once, after its "S=" has been skipped; T and
					// UUID follow the same rule.
					if (hasS)
					{
						throw new XmlScanException(ValreRex.Xml.Helper.Error.eb, "S", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_S = s.__n895a7a184db74916e849a5ff();
					hasS = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "T";
					if (DIAGNOSTIC_IUMPR.IsAt(s, "T="))
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (hasT)
						{
							throw new XmlScanException(ValreRex.Xml.Helper.Error.eb, "T", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_T = s.__n895a7a184db74916e849a5ff();
						hasT = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "UUID";
						if (DIAGNOSTIC_IUMPR.IsAt(s, "UUID="))
						{
							s.__nfbf985a0b409cfd823ca7453 += 5u;
							if (hasUUID)
							{
								throw new XmlScanException(ValreRex.Xml.Helper.Error.eb, "UUID", s.__nc56c8504fd170a4b9af90909);
							}
							result.m_UUID = s.__n895a7a184db74916e849a5ff();
							hasUUID = true;
						}
						else
						{
							// The loop stops without consuming ">" or "/>". Any other text at the
							// position goes to the scanner's method below, and the loop tests
							// again.
							if (DIAGNOSTIC_IUMPR.IsAt(s, ">") || DIAGNOSTIC_IUMPR.IsAt(s, "/>"))
							{
								break;
							}
							s.__n81a45d805e05f83160c284ff();
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			// After ">", the element has children to read, so bScanEndTag stays true. Otherwise
			// the "/>" case is left to the scanner, whose result decides whether children are
			// read.
			if (DIAGNOSTIC_IUMPR.IsAt(s, ">"))
			{
				s.__nfbf985a0b409cfd823ca7453 += 1u;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				// SHORT-NAME is the only required child: if it is not next, an exception names it.
				// Every later child is optional.
				if (DIAGNOSTIC_IUMPR.OpenElement(s, "SHORT-NAME"))
				{
					bool hasContent;
					result.m_SHORT_NAME = IDENTIFIER.aed(s, out hasContent);
					// CloseElement runs only when the child parser reports content. A child that
					// ended itself, such as a self-closing tag, has no separate closing tag to
					// consume.
					if (hasContent)
					{
						DIAGNOSTIC_IUMPR.CloseElement(s, "SHORT-NAME");
					}
				}
				else
				{
					throw new XmlScanException(ValreRex.Xml.Helper.Error.ij, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				}
				// Runs whether or not the child was found, keeping the counter balanced with the
				// increment in OpenElement.
				DIAGNOSTIC_IUMPR.LeaveElement(s);
				if (DIAGNOSTIC_IUMPR.OpenElement(s, "SHORT-NAME-FRAGMENTS"))
				{
					bool hasContent;
					result.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_IUMPRSHORT_NAME_FRAGMENTS.eii(s, out hasContent);
					if (hasContent)
					{
						DIAGNOSTIC_IUMPR.CloseElement(s, "SHORT-NAME-FRAGMENTS");
					}
				}
				DIAGNOSTIC_IUMPR.LeaveElement(s);
				if (DIAGNOSTIC_IUMPR.OpenElement(s, "LONG-NAME"))
				{
					bool hasContent;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out hasContent);
					if (hasContent)
					{
						DIAGNOSTIC_IUMPR.CloseElement(s, "LONG-NAME");
					}
				}
				DIAGNOSTIC_IUMPR.LeaveElement(s);
				if (DIAGNOSTIC_IUMPR.OpenElement(s, "DESC"))
				{
					bool hasContent;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out hasContent);
					if (hasContent)
					{
						DIAGNOSTIC_IUMPR.CloseElement(s, "DESC");
					}
				}
				DIAGNOSTIC_IUMPR.LeaveElement(s);
				if (DIAGNOSTIC_IUMPR.OpenElement(s, "CATEGORY"))
				{
					bool hasContent;
					result.m_CATEGORY = CATEGORY_STRING.afb(s, out hasContent);
					if (hasContent)
					{
						DIAGNOSTIC_IUMPR.CloseElement(s, "CATEGORY");
					}
				}
				DIAGNOSTIC_IUMPR.LeaveElement(s);
				if (DIAGNOSTIC_IUMPR.OpenElement(s, "ADMIN-DATA"))
				{
					bool hasContent;
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out hasContent);
					if (hasContent)
					{
						DIAGNOSTIC_IUMPR.CloseElement(s, "ADMIN-DATA");
					}
				}
				DIAGNOSTIC_IUMPR.LeaveElement(s);
				if (DIAGNOSTIC_IUMPR.OpenElement(s, "INTRODUCTION"))
				{
					bool hasContent;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out hasContent);
					if (hasContent)
					{
						DIAGNOSTIC_IUMPR.CloseElement(s, "INTRODUCTION");
					}
				}
				DIAGNOSTIC_IUMPR.LeaveElement(s);
				if (DIAGNOSTIC_IUMPR.OpenElement(s, "ANNOTATIONS"))
				{
					bool hasContent;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out hasContent);
					if (hasContent)
					{
						DIAGNOSTIC_IUMPR.CloseElement(s, "ANNOTATIONS");
					}
				}
				DIAGNOSTIC_IUMPR.LeaveElement(s);
				if (DIAGNOSTIC_IUMPR.OpenElement(s, "VARIATION-POINT"))
				{
					bool hasContent;
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out hasContent);
					if (hasContent)
					{
						DIAGNOSTIC_IUMPR.CloseElement(s, "VARIATION-POINT");
					}
				}
				DIAGNOSTIC_IUMPR.LeaveElement(s);
				if (DIAGNOSTIC_IUMPR.OpenElement(s, "EVENT-REF"))
				{
					bool hasContent;
					result.m_EVENT_REF = DIAGNOSTIC_IUMPREVENT_REF.eij(s, out hasContent);
					if (hasContent)
					{
						DIAGNOSTIC_IUMPR.CloseElement(s, "EVENT-REF");
					}
				}
				DIAGNOSTIC_IUMPR.LeaveElement(s);
			}
			else
			{
				// An element with no children still gets the same scanner call that LeaveElement
				// makes, without the counter decrement.
				s.__n5e747b5623309ecb8547ce49();
			}
			// Fields whose attributes or elements were absent remain null in the result.
			return result;
		}
	}
}
