/*
 * Converts one XML element to an object and back: `ToXml` writes the S, T and UUID attributes and
 * up to fourteen child elements, and `FromXml` rebuilds the object from a forward-only scanner by
 * comparing characters in place. Six of the child values are held in fields declared here; the
 * attributes and the other children live in inherited fields that both directions read and set
 * directly. Writer and reader share one fixed child order, so changing the order in one place
 * without the other makes documents from the writer unreadable. Each `FromXml` reports through an
 * out flag whether a closing tag still follows, and the caller consumes that tag, which is how
 * nested elements hand the scan position to one another.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds six child values to what `ARATPBluePrint` provides; fields such as `m_S`, `m_T`,
	/// `m_UUID`, `m_SHORT_NAME` and `m_ANNOTATIONS` are not declared in this class and come from
	/// the base type.
	/// </summary>
	public class DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE : ARATPBluePrint
	{
		/// <summary>
		/// A null value means the element is left out on output and was absent on input; `ToXml`
		/// writes it with the two-argument form, so no type name is passed for it.
		/// </summary>
		protected DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// Null when the optional VARIATION-POINT child was absent; otherwise written with both tag
		/// and type name `"VARIATION-POINT"`.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// Null when absent; like SHORT-NAME-FRAGMENTS it is written through the two-argument
		/// `ToXml` form, carrying only the tag name.
		/// </summary>
		protected DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;

		/// <summary>
		/// Held as a `BOOLEAN` object that `ToXml` compares with null, so "element absent" (null)
		/// stays distinct from whatever value the object carries.
		/// </summary>
		protected BOOLEAN m_IS_SERVICE;

		/// <summary>
		/// Null when the optional NAMESPACES child was absent; written with the two-argument
		/// `ToXml` form.
		/// </summary>
		protected DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACENAMESPACES m_NAMESPACES;

		/// <summary>
		/// `ToXml` compares this with null, so a null value means no SERVICE-KIND element is
		/// written; when parsed, it is the last child this class reads.
		/// </summary>
		protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;

		/// <summary>
		/// All six properties pass the field through unchanged, with no checks; assigning null
		/// makes `ToXmlThisOnly` skip that child element entirely.
		/// </summary>
		public DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}

		public DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
		{
			get
			{
				return m_BLUEPRINT_POLICYS;
			}
			set
			{
				m_BLUEPRINT_POLICYS = value;
			}
		}

		public BOOLEAN IS_SERVICE
		{
			get
			{
				return m_IS_SERVICE;
			}
			set
			{
				m_IS_SERVICE = value;
			}
		}

		public DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACENAMESPACES NAMESPACES
		{
			get
			{
				return m_NAMESPACES;
			}
			set
			{
				m_NAMESPACES = value;
			}
		}

		public SERVICE_PROVIDER_ENUM SERVICE_KIND
		{
			get
			{
				return m_SERVICE_KIND;
			}
			set
			{
				m_SERVICE_KIND = value;
			}
		}

		/// <summary>
		/// Writes the whole element and then a line break; the `sType` argument decides whether an
		/// `xsi:type` attribute is needed, as explained in `ToXmlThisOnly`.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlThisOnly(sbXml, sTag, sType);
			// The CRLF goes after the closing tag, so consecutive siblings each start on their own
			// line; `ToXmlThisOnly` itself ends without one.
			sbXml.AppendAscii("\r\n");
		}

		/// <exclude />
		internal void ToXmlThisOnly(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves space for the opening tag's pieces only: fixed amounts for the markup plus
			// eight per attribute character, with 47 matching the length of the type name. For
			// example, with a one-character tag, S null, T "ab" and UUID null, the reservation is
			// 5+1+5+0+5+16+8+0+47+12 = 99. Child output is not counted here. A null `sTag` would
			// fail at `sTag.Length` before anything is written.
			sbXml.Grow(5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 47 + 12);
			sbXml.AppendAscii('<');
			sbXml.AppendAscii(sTag);
			// When the caller's expected type differs from this element's own type name, the
			// actual type is recorded so a reader can tell which class to build; when they match,
			// no attribute is written.
			if (sType != "DIAGNOSTIC-DO-IP-GROUP-IDENTIFICATION-INTERFACE")
			{
				sbXml.AppendAscii(" xsi:type=\"DIAGNOSTIC-DO-IP-GROUP-IDENTIFICATION-INTERFACE\"");
			}
			// Each of the three attributes appears only when its value is non-null, so a null and
			// an omitted attribute look the same in the output.
			if (m_S != null)
			{
				sbXml.AppendAscii(" S=\"");
				// Values go through `AppendEscaped` rather than `AppendAscii`, so characters such
				// as quotes in the value do not end the attribute early.
				sbXml.AppendEscaped(m_S);
				sbXml.AppendAscii('"');
			}
			if (m_T != null)
			{
				sbXml.AppendAscii(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.AppendAscii('"');
			}
			if (m_UUID != null)
			{
				sbXml.AppendAscii(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.AppendAscii('"');
			}
			// The opening tag always ends with `>` and a line break, even when no child follows,
			// so this writer never produces the `/>` form that `FromXml` also accepts.
			sbXml.AppendAscii(">\r\n");
			// Children are written in the same fixed order that `FromXml` expects: SHORT-NAME
			// first, then the optional ones down to SERVICE-KIND. Null children are skipped, which
			// is how optional elements are left out.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// List-like children (SHORT-NAME-FRAGMENTS, ANNOTATIONS, BLUEPRINT-POLICYS,
				// NAMESPACES) get only a tag name. The others also receive the declared type name,
				// so they can decide on their own `xsi:type`.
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
			if (m_BLUEPRINT_POLICYS != null)
			{
				m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
			}
			if (m_SHORT_NAME_PATTERN != null)
			{
				m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
			}
			// The null test is on the object, not on its value, so a present IS-SERVICE element is
			// written whatever boolean it carries.
			if (m_IS_SERVICE != null)
			{
				m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
			}
			if (m_NAMESPACES != null)
			{
				m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
			}
			if (m_SERVICE_KIND != null)
			{
				m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
			}
			// The closing tag echoes `sTag`, not the type name, matching whatever tag the caller
			// chose for the opening.
			sbXml.AppendAscii("</");
			sbXml.AppendAscii(sTag);
			sbXml.AppendAscii(">");
		}

		/// <exclude />
		public static DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE FromXml(string sXml)
		{
			// The scanner is created for the given text with this element's name as the expected
			// root, and the `using` block disposes it once parsing returns or throws.
			using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-DO-IP-GROUP-IDENTIFICATION-INTERFACE", false))
			{
				// The end-tag flag is discarded because, at the top level, nothing remains for
				// this method to match after the element's content.
				return FromXml(s, out var _);
			}
		}

		/// <exclude />
		internal static unsafe DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE FromXml(XmlScanner s, out bool bScanEndTag)
		{
			// The new object starts with every field null; each field is set only when its
			// attribute or child is found, so absent items stay null.
			DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE result = new DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE();
			// These three flags make a repeated S, T or UUID attribute an error instead of
			// silently keeping the last value.
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			while (true)
			{
				s.SkipWS();
				// Five characters are the longest attribute prefix tested below (`UUID=`), so all
				// the fixed-offset reads in this loop stay inside the buffered text.
				s.Need(5);
				// `wWhere` names the attribute currently being tried; it is reassigned before each
				// test and cleared to null after the loop.
				s.wWhere = "S";
				// The match requires the name to be followed directly by `=`. For example, `S="x"`
				// matches, but `S ="x"` or an attribute such as `SX="x"` does not, and falls
				// through to the later tests.
				if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 83 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) == 61)
				{
					// The position moves past the name and `=` before the duplicate test, so
					// `DoAttrText` starts at the value's opening quote. On a duplicate, the
					// exception carries the element name from `s.acName`.
					s.iBuffer += 2u;
					if (bHasS)
					{
						throw new XmlScanException(Error.DUPTAG, "S", s.acName);
					}
					// `DoAttrText` reads the attribute value and leaves the scanner after it, so
					// the next loop pass starts at the following attribute or the tag end.
					result.m_S = s.DoAttrText();
					bHasS = true;
					continue;
				}
				s.wWhere = "T";
				if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 84 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) == 61)
				{
					s.iBuffer += 2u;
					if (bHasT)
					{
						throw new XmlScanException(Error.DUPTAG, "T", s.acName);
					}
					result.m_T = s.DoAttrText();
					bHasT = true;
					continue;
				}
				s.wWhere = "UUID";
				// UUID needs five matching characters (four letters plus `=`), which is why the
				// buffer was topped up to five at the start of each pass.
				if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 85 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) == 85 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) == 73 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) == 68 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) == 61)
				{
					s.iBuffer += 5u;
					if (bHasUUID)
					{
						throw new XmlScanException(Error.DUPTAG, "UUID", s.acName);
					}
					result.m_UUID = s.DoAttrText();
					bHasUUID = true;
					continue;
				}
				// The loop stops at `>` or `/>`, the two ways an opening tag can end; the position
				// is left on that character for the code below.
				if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 62 || (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 47 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) == 62))
				{
					break;
				}
				// Any attribute other than S, T or UUID is stepped over and dropped, so the loop
				// keeps going until the tag end instead of failing on unknown attributes.
				s.SkipAttr();
			}
			s.wWhere = null;
			// The flag starts true for the `>` case, in which content and a closing tag follow.
			// For `/>`, it takes whatever `DoAttrEnd` returns.
			bScanEndTag = true;
			if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 62)
			{
				s.iBuffer++;
			}
			else
			{
				bScanEndTag = s.DoAttrEnd();
			}
			// Children are parsed only when the tag was not self-closing; an empty element yields
			// an object with only its attributes set.
			if (bScanEndTag)
			{
				s.SkipWS();
				// Each child test is wrapped in a matching `Push`/`Pop`, so the scanner's name
				// stack is balanced whether or not the child is present.
				s.Push("SHORT-NAME");
				// Twelve characters are `<`, the ten letters of SHORT-NAME and one more, enough
				// for the comparisons and the `hasMore(11u)` check that follow.
				s.Need(12);
				// The comparison tests `<` followed by the tag name at fixed offsets in the
				// buffer, without building a string; the `hasMore` call must also succeed at
				// offset 11.
				if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 60 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) == 83 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) == 72 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) == 79 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) == 82 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) == 84 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) == 45 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) == 78 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) == 65 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) == 77 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) == 69 && s.hasMore(11u))
				{
					// Skipping eleven characters leaves the position just after the name, at the
					// child's attributes or its `>`, where the child's own `FromXml` starts
					// scanning.
					s.iBuffer += 11u;
					bool bChildEndTag;
					// The child reports, through `bChildEndTag`, the same self-closing distinction
					// this method reports to its own caller.
					result.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bChildEndTag);
					// Only a child that had content leaves a closing tag to consume; after a `/>`
					// child, the parent moves straight on to the next sibling.
					if (bChildEndTag)
					{
						// Thirteen characters cover `</`, the ten-letter name and one trailing
						// character.
						s.Need(13);
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) != 60 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) != 47 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) != 83 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) != 72 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) != 79 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) != 82 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) != 84 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) != 45 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) != 78 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) != 65 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) != 77 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 11u) != 69)
						{
							// A closing tag that differs from `</SHORT-NAME` is handed to
							// `s.RequireTag` with the expected name, and matching continues only
							// after that call returns.
							s.RequireTag("SHORT-NAME");
						}
						// Twelve characters (`</` plus the name) are consumed; a `>` right after
						// is skipped, and anything else is passed to `DoAttrEnd`.
						s.iBuffer += 12u;
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 62)
						{
							s.iBuffer++;
						}
						else
						{
							s.DoAttrEnd();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only mandatory child: if the next element is anything
					// else, parsing stops with `UNSEQCHILD`. All children after it are optional.
					throw new XmlScanException(Error.UNSEQCHILD, "SHORT-NAME", s.acName);
				}
				// The `Pop` runs on every path that did not throw, closing the `Push` above before
				// the next child is tried.
				s.Pop();
				s.SkipWS();
				// From here on, each child follows the same pattern with no `else`: if the
				// expected tag is not next, the field stays null and the same position is tried
				// against the following child name.
				s.Push("SHORT-NAME-FRAGMENTS");
				// The count is `<` plus the 20-letter name plus one, sized exactly as for
				// SHORT-NAME; each later `Need` call follows the same rule for its own name
				// length.
				s.Need(22);
				if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 60 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) == 83 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) == 72 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) == 79 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) == 82 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) == 84 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) == 45 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) == 78 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) == 65 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) == 77 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) == 69 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 11u) == 45 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 12u) == 70 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 13u) == 82 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 14u) == 65 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 15u) == 71 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 16u) == 77 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 17u) == 69 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 18u) == 78 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 19u) == 84 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 20u) == 83 && s.hasMore(21u))
				{
					s.iBuffer += 21u;
					bool bChildEndTag;
					// The child type is specific to this element, matching the two-argument
					// `ToXml` call used on output.
					result.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACESHORT_NAME_FRAGMENTS.FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Need(23);
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) != 60 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) != 47 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) != 83 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) != 72 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) != 79 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) != 82 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) != 84 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) != 45 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) != 78 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) != 65 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) != 77 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 11u) != 69 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 12u) != 45 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 13u) != 70 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 14u) != 82 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 15u) != 65 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 16u) != 71 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 17u) != 77 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 18u) != 69 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 19u) != 78 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 20u) != 84 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 21u) != 83)
						{
							s.RequireTag("SHORT-NAME-FRAGMENTS");
						}
						s.iBuffer += 22u;
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 62)
						{
							s.iBuffer++;
						}
						else
						{
							s.DoAttrEnd();
						}
					}
				}
				s.Pop();
				s.SkipWS();
				// LONG-NAME is tried only after SHORT-NAME-FRAGMENTS, so an input that lists it
				// earlier does not match there and is left unread.
				s.Push("LONG-NAME");
				s.Need(11);
				if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 60 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) == 76 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) == 79 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) == 78 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) == 71 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) == 45 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) == 78 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) == 65 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) == 77 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) == 69 && s.hasMore(10u))
				{
					s.iBuffer += 10u;
					bool bChildEndTag;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Need(12);
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) != 60 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) != 47 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) != 76 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) != 79 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) != 78 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) != 71 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) != 45 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) != 78 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) != 65 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) != 77 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) != 69)
						{
							s.RequireTag("LONG-NAME");
						}
						s.iBuffer += 11u;
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 62)
						{
							s.iBuffer++;
						}
						else
						{
							s.DoAttrEnd();
						}
					}
				}
				s.Pop();
				s.SkipWS();
				s.Push("DESC");
				// DESC has four letters: six characters cover `<`, the name and one more, and the
				// closing check needs seven for `</`, the name and one more.
				s.Need(6);
				if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 60 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) == 68 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) == 69 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) == 83 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) == 67 && s.hasMore(5u))
				{
					s.iBuffer += 5u;
					bool bChildEndTag;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Need(7);
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) != 60 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) != 47 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) != 68 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) != 69 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) != 83 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) != 67)
						{
							s.RequireTag("DESC");
						}
						s.iBuffer += 6u;
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 62)
						{
							s.iBuffer++;
						}
						else
						{
							s.DoAttrEnd();
						}
					}
				}
				s.Pop();
				s.SkipWS();
				s.Push("CATEGORY");
				s.Need(10);
				// CATEGORY is read as `CATEGORY_STRING`, the same type name `ToXml` passes when
				// writing it.
				if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 60 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) == 67 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) == 65 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) == 84 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) == 69 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) == 71 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) == 79 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) == 82 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) == 89 && s.hasMore(9u))
				{
					s.iBuffer += 9u;
					bool bChildEndTag;
					result.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Need(11);
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) != 60 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) != 47 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) != 67 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) != 65 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) != 84 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) != 69 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) != 71 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) != 79 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) != 82 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) != 89)
						{
							s.RequireTag("CATEGORY");
						}
						s.iBuffer += 10u;
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 62)
						{
							s.iBuffer++;
						}
						else
						{
							s.DoAttrEnd();
						}
					}
				}
				s.Pop();
				s.SkipWS();
				s.Push("ADMIN-DATA");
				s.Need(12);
				// ADMIN-DATA's element type has the same name as its tag, so the call below goes
				// to that type's own `FromXml`.
				if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 60 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) == 65 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) == 68 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) == 77 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) == 73 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) == 78 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) == 45 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) == 68 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) == 65 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) == 84 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) == 65 && s.hasMore(11u))
				{
					s.iBuffer += 11u;
					bool bChildEndTag;
					result.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Need(13);
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) != 60 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) != 47 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) != 65 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) != 68 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) != 77 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) != 73 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) != 78 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) != 45 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) != 68 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) != 65 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) != 84 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 11u) != 65)
						{
							s.RequireTag("ADMIN-DATA");
						}
						s.iBuffer += 12u;
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 62)
						{
							s.iBuffer++;
						}
						else
						{
							s.DoAttrEnd();
						}
					}
				}
				s.Pop();
				s.SkipWS();
				s.Push("INTRODUCTION");
				s.Need(14);
				if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 60 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) == 73 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) == 78 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) == 84 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) == 82 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) == 79 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) == 68 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) == 85 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) == 67 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) == 84 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) == 73 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 11u) == 79 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 12u) == 78 && s.hasMore(13u))
				{
					s.iBuffer += 13u;
					bool bChildEndTag;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Need(15);
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) != 60 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) != 47 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) != 73 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) != 78 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) != 84 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) != 82 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) != 79 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) != 68 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) != 85 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) != 67 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) != 84 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 11u) != 73 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 12u) != 79 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 13u) != 78)
						{
							s.RequireTag("INTRODUCTION");
						}
						s.iBuffer += 14u;
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 62)
						{
							s.iBuffer++;
						}
						else
						{
							s.DoAttrEnd();
						}
					}
				}
				s.Pop();
				s.SkipWS();
				s.Push("ANNOTATIONS");
				s.Need(13);
				// ANNOTATIONS is a list-like child written without a type name; it is read here
				// through its own `FromXml` with the same end-tag contract.
				if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 60 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) == 65 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) == 78 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) == 78 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) == 79 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) == 84 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) == 65 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) == 84 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) == 73 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) == 79 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) == 78 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 11u) == 83 && s.hasMore(12u))
				{
					s.iBuffer += 12u;
					bool bChildEndTag;
					result.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Need(14);
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) != 60 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) != 47 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) != 65 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) != 78 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) != 78 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) != 79 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) != 84 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) != 65 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) != 84 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) != 73 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) != 79 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 11u) != 78 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 12u) != 83)
						{
							s.RequireTag("ANNOTATIONS");
						}
						s.iBuffer += 13u;
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 62)
						{
							s.iBuffer++;
						}
						else
						{
							s.DoAttrEnd();
						}
					}
				}
				s.Pop();
				s.SkipWS();
				s.Push("VARIATION-POINT");
				s.Need(17);
				// VARIATION-POINT is the first child stored in a field declared in this class
				// rather than in the base type.
				if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 60 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) == 86 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) == 65 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) == 82 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) == 73 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) == 65 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) == 84 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) == 73 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) == 79 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) == 78 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) == 45 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 11u) == 80 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 12u) == 79 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 13u) == 73 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 14u) == 78 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 15u) == 84 && s.hasMore(16u))
				{
					s.iBuffer += 16u;
					bool bChildEndTag;
					result.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Need(18);
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) != 60 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) != 47 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) != 86 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) != 65 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) != 82 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) != 73 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) != 65 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) != 84 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) != 73 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) != 79 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) != 78 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 11u) != 45 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 12u) != 80 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 13u) != 79 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 14u) != 73 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 15u) != 78 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 16u) != 84)
						{
							s.RequireTag("VARIATION-POINT");
						}
						s.iBuffer += 17u;
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 62)
						{
							s.iBuffer++;
						}
						else
						{
							s.DoAttrEnd();
						}
					}
				}
				s.Pop();
				s.SkipWS();
				s.Push("BLUEPRINT-POLICYS");
				s.Need(19);
				if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 60 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) == 66 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) == 76 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) == 85 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) == 69 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) == 80 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) == 82 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) == 73 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) == 78 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) == 84 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) == 45 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 11u) == 80 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 12u) == 79 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 13u) == 76 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 14u) == 73 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 15u) == 67 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 16u) == 89 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 17u) == 83 && s.hasMore(18u))
				{
					s.iBuffer += 18u;
					bool bChildEndTag;
					result.m_BLUEPRINT_POLICYS = DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACEBLUEPRINT_POLICYS.FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Need(20);
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) != 60 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) != 47 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) != 66 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) != 76 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) != 85 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) != 69 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) != 80 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) != 82 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) != 73 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) != 78 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) != 84 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 11u) != 45 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 12u) != 80 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 13u) != 79 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 14u) != 76 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 15u) != 73 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 16u) != 67 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 17u) != 89 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 18u) != 83)
						{
							s.RequireTag("BLUEPRINT-POLICYS");
						}
						s.iBuffer += 19u;
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 62)
						{
							s.iBuffer++;
						}
						else
						{
							s.DoAttrEnd();
						}
					}
				}
				s.Pop();
				s.SkipWS();
				s.Push("SHORT-NAME-PATTERN");
				s.Need(20);
				if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 60 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) == 83 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) == 72 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) == 79 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) == 82 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) == 84 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) == 45 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) == 78 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) == 65 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) == 77 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) == 69 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 11u) == 45 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 12u) == 80 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 13u) == 65 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 14u) == 84 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 15u) == 84 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 16u) == 69 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 17u) == 82 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 18u) == 78 && s.hasMore(19u))
				{
					s.iBuffer += 19u;
					bool bChildEndTag;
					// SHORT-NAME-PATTERN fills an inherited field and is read as a `STRING`,
					// matching the type name `ToXml` passes.
					result.m_SHORT_NAME_PATTERN = STRING.FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Need(21);
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) != 60 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) != 47 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) != 83 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) != 72 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) != 79 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) != 82 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) != 84 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) != 45 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) != 78 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) != 65 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) != 77 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 11u) != 69 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 12u) != 45 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 13u) != 80 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 14u) != 65 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 15u) != 84 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 16u) != 84 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 17u) != 69 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 18u) != 82 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 19u) != 78)
						{
							s.RequireTag("SHORT-NAME-PATTERN");
						}
						s.iBuffer += 20u;
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 62)
						{
							s.iBuffer++;
						}
						else
						{
							s.DoAttrEnd();
						}
					}
				}
				s.Pop();
				s.SkipWS();
				s.Push("IS-SERVICE");
				s.Need(12);
				if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 60 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) == 73 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) == 83 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) == 45 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) == 83 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) == 69 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) == 82 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) == 86 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) == 73 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) == 67 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) == 69 && s.hasMore(11u))
				{
					s.iBuffer += 11u;
					bool bChildEndTag;
					// IS-SERVICE becomes a `BOOLEAN` object. When the element is missing, the
					// field stays null rather than holding a false value.
					result.m_IS_SERVICE = BOOLEAN.FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Need(13);
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) != 60 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) != 47 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) != 73 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) != 83 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) != 45 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) != 83 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) != 69 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) != 82 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) != 86 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) != 73 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) != 67 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 11u) != 69)
						{
							s.RequireTag("IS-SERVICE");
						}
						s.iBuffer += 12u;
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 62)
						{
							s.iBuffer++;
						}
						else
						{
							s.DoAttrEnd();
						}
					}
				}
				s.Pop();
				s.SkipWS();
				s.Push("NAMESPACES");
				s.Need(12);
				if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 60 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) == 78 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) == 65 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) == 77 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) == 69 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) == 83 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) == 80 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) == 65 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) == 67 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) == 69 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) == 83 && s.hasMore(11u))
				{
					s.iBuffer += 11u;
					bool bChildEndTag;
					result.m_NAMESPACES = DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACENAMESPACES.FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Need(13);
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) != 60 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) != 47 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) != 78 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) != 65 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) != 77 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) != 69 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) != 83 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) != 80 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) != 65 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) != 67 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) != 69 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 11u) != 83)
						{
							s.RequireTag("NAMESPACES");
						}
						s.iBuffer += 12u;
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 62)
						{
							s.iBuffer++;
						}
						else
						{
							s.DoAttrEnd();
						}
					}
				}
				s.Pop();
				s.SkipWS();
				s.Push("SERVICE-KIND");
				s.Need(14);
				// SERVICE-KIND is the last child this method looks for; any element still left
				// after it is not consumed here, and the caller's closing-tag comparison meets it
				// next.
				if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 60 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) == 83 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) == 69 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) == 82 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) == 86 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) == 73 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) == 67 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) == 69 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) == 45 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) == 75 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) == 73 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 11u) == 78 && Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 12u) == 68 && s.hasMore(13u))
				{
					s.iBuffer += 13u;
					bool bChildEndTag;
					result.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Need(15);
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) != 60 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 1u) != 47 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 2u) != 83 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 3u) != 69 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 4u) != 82 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 5u) != 86 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 6u) != 73 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 7u) != 67 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 8u) != 69 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 9u) != 45 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 10u) != 75 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 11u) != 73 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 12u) != 78 || Unsafe.GetAsciiAt(s.pChars, s.iBuffer, 13u) != 68)
						{
							s.RequireTag("SERVICE-KIND");
						}
						s.iBuffer += 14u;
						if (Unsafe.GetAsciiAt(s.pChars, s.iBuffer) == 62)
						{
							s.iBuffer++;
						}
						else
						{
							s.DoAttrEnd();
						}
					}
				}
				s.Pop();
				// Trailing whitespace before the parent's closing tag is skipped, so the caller's
				// fixed-offset comparison starts right at `</`.
				s.SkipWS();
			}
			else
			{
				// For a self-closing element, only whitespace is skipped; no child fields are
				// touched and all of them stay null.
				s.SkipWS();
			}
			// The object is returned with `bScanEndTag` already set, telling the caller whether it
			// must now match this element's closing tag.
			return result;
		}
	}
}
