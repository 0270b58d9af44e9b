/*
 * Serializes and parses three XML element types: two list wrappers that each hold a sequence of
 * one child element kind, and a reference element with a required DEST enum attribute, optional
 * string attributes and a text value. Writing runs from ToXml to WriteXml, which reserves writer
 * capacity, emits the start tag, then the children or the attributes and text, then the end tag;
 * ToXml then adds a line break. Reading runs from FromXml, which opens a Native.XmlStreamScanner
 * on the string, to ReadXml, which works on that scanner's shared Position, Depth, TagStack and
 * CurrentAttribute. Each ReadXml starts with Position just after the element's tag name and ends
 * after the element and any following whitespace, so a parent reader can call a child reader in
 * sequence.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Xml;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null when no child element was read; WriteXml then writes only the start and end
		/// tags.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
	        {
		    get { return this.m_SHORT_NAME_FRAGMENT;  }
		    set { this.m_SHORT_NAME_FRAGMENT = value; }
		}
		/// <summary>
		/// After WriteXml, a line break is appended, so consecutive elements end on separate lines.
		/// </summary>
		public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			{
				// Capacity estimate of the tag length plus 5; for the tag "SHORT-NAME-FRAGMENTS"
				// (20 characters) this reserves 25.
				int num = sTag.Length;
				num += 5;
				sbXml.Reserve((uint)num);

				sbXml.Append('<');
				sbXml.Append(sTag);

				sbXml.Append('>', '\r', '\n');

				if (m_SHORT_NAME_FRAGMENT != null)
				{
					foreach (SHORT_NAME_FRAGMENT current in m_SHORT_NAME_FRAGMENT)
					{
						// Null entries are skipped, so a list holding nulls writes fewer elements
						// than its Count and reads back without them.
						if (current == null)
						{
							continue;
						}
						current.ToXml(sbXml, "SHORT-NAME-FRAGMENT",
							"SHORT-NAME-FRAGMENT");
					}
				}
				sbXml.AppendEndTag(sTag);
			}
		}
		/// <summary>
		/// No enclosing reader continues after this call, so the out flag from ReadXml is ignored;
		/// the using block disposes the scanner once the result is built.
		/// </summary>
		public static DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITSHORT_NAME_FRAGMENTS FromXml(
				string sXml)
		{
			RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner reader =
					new global::Native.XmlStreamScanner(sXml,
						"SHORT-NAME-FRAGMENTS", false))
			{
				DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITSHORT_NAME_FRAGMENTS result;
				bool bScanEndTag;
				result = ReadXml(reader, out bScanEndTag
				);
				return result;
			}
		}
		/// <summary>
		/// Children are read one after another until the next token is not a SHORT-NAME-FRAGMENT
		/// start tag; that token is left unconsumed for the caller. bScanEndTag tells the caller
		/// whether it still has to match this element's end tag.
		/// </summary>
		internal unsafe static
			DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITSHORT_NAME_FRAGMENTS
			ReadXml(
				global::Native.XmlStreamScanner s, out bool
				bScanEndTag)
		{
			DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITSHORT_NAME_FRAGMENTS result =
					new DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;
			// The buffer holds UTF-16 units, so Position is doubled to get a byte offset. Fast
			// path: when the unit at Position equals the fixed value, Position steps past it and
			// bScanEndTag stays true; any other unit is passed to ScanStartTagEnd, whose result
			// decides whether a body is read.
			if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2UL)) != 62)
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			else
			{
				s.Position++;
			}
			if (bScanEndTag)
			{
				// Depth and TagStack record the child element expected at the new level before any
				// child is parsed; the Depth decrement after the loop must stay paired with this.
				s.Depth++;
				s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhitespace();
					// Requests enough buffered characters for the unsafe reads below, which reach
					// Position+19.
					s.Reserve(21);
					// The first two units are tested alone as a cheap filter, then the rest is
					// compared in 64-bit chunks of four characters. Each chunk minus its constant
					// is OR-ed with the others, so the whole expression is zero only when every
					// chunk matches. IsTagNameEnd(20) must also hold for the unit after the match.
					if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2UL)) == 60
						&& *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1UL) * 2UL)) == 83
						&& (*(long*)((nint)s.Buffer + (nint)((s.Position + 1UL) * 2UL)) - 23081287397408851L
						| *(long*)((nint)s.Buffer + (nint)((s.Position + 5UL) * 2UL)) - 18296208496590932L
						| *(long*)((nint)s.Buffer + (nint)((s.Position + 9UL) * 2UL)) - 19703441647796301L
						| *(long*)((nint)s.Buffer + (nint)((s.Position + 13UL) * 2UL)) - 21673878153658450L
						| (long)(ulong)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 17UL) * 2UL)) - 5111877U)
						| (long)(ulong)(uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 19UL) * 2UL)) - 84)) == 0L
						&& s.IsTagNameEnd(20U))
					{
						// Step past the 20 matched characters so the child's ReadXml starts right
						// after its tag name.
						s.Position += 20UL;
						// Created lazily on the first matching child, so an element with no
						// children leaves the list null.
						if (result.m_SHORT_NAME_FRAGMENT == null)
						{
							result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool item;
						result.m_SHORT_NAME_FRAGMENT.Add(global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.
							ReadXml(s, out item));
						// When item is true the child had a body and its end tag must be matched
						// here; when false the loop moves straight on to the next sibling.
						if (item)
						{
							s.Reserve(22);
							// Uses the same chunked OR comparison as the start tag, but over 21
							// units: the leading 32-bit read covers two units before the repeated
							// tag name. Any difference throws through ThrowEndTagMismatch, which
							// names the expected element.
							if (((long)(ulong)(*(uint*)((nint)s.Buffer + (nint)(s.Position * 2UL)) - 3080252U)
								| *(long*)((nint)s.Buffer + (nint)((s.Position + 2UL) * 2UL)) - 23081287397408851L
								| *(long*)((nint)s.Buffer + (nint)((s.Position + 6UL) * 2UL)) - 18296208496590932L
								| *(long*)((nint)s.Buffer + (nint)((s.Position + 10UL) * 2UL)) - 19703441647796301L
								| *(long*)((nint)s.Buffer + (nint)((s.Position + 14UL) * 2UL)) - 21673878153658450L
								| (long)(ulong)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 18UL) * 2UL)) - 5111877U)
								| (long)(ulong)(uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 20UL) * 2UL)) - 84)) != 0L)
							{
								s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
							}
							// Skip the 21 matched units. The same one-unit fast path then closes
							// the end tag, and ScanEndTagClose handles any other unit.
							s.Position += 21UL;
							if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2UL)) != 62)
							{
								s.ScanEndTagClose();
							}
							else
							{
								s.Position++;
							}
						}
					}
					else
					{
						break;
					}
				}
				// Drops unused list capacity once this element is fully parsed.
				if (result.m_SHORT_NAME_FRAGMENT != null)
				{
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Restores the depth raised before the loop and skips whitespace so the caller
				// starts at the next token.
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				// Without a body nothing is pushed on TagStack and the list stays null.
				s.SkipWhitespace();
			}
			return result;
		}
	}
	public partial class DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITFUNCTION_IDENTIFIER_REF :
			ARRefBase
	{
		/// <summary>
		/// DEST is always written, and ReadXml throws MissingAttribute when it is absent.
		/// </summary>
		protected DIAGNOSTIC_FUNCTION_IDENTIFIER__SUBTYPES_ENUM
				m_DEST;
		/// <summary>
		/// Text content; it is null when the element had no body, and a null value writes nothing
		/// between the tags.
		/// </summary>
		protected string m_Value;
		public DIAGNOSTIC_FUNCTION_IDENTIFIER__SUBTYPES_ENUM DEST
		{
			get {   return this.m_DEST; }
			set {   this.m_DEST = value; }
		}
		public string Value
		{
			get {   return this.m_Value;    }
			set {   this.m_Value = value;   }
		}
		/// <summary>
		/// sType is the type name expected at this position; WriteXml compares it with this class's
		/// name to decide whether xsi:type is needed.
		/// </summary>
		public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag,
				string sType)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(
				global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			{
				int num = sTag.Length;
				num += 5;
				// Adds fixed overhead plus eight times the length of each optional attribute that
				// is set. For the 23-character tag "FUNCTION-IDENTIFIER-REF" with no optional
				// attribute: 23 + 5 + 38 + 5 + 5 + 8 + 19 + 9 + 73 = 185.
				num += 8 + 30
					+ 5 + (m_S != null ? m_S.Length * 8 : 0)
					+ 5 + (m_T != null ? m_T.Length * 8 : 0)
					+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
					+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
					+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
					+ 61 + 12;
				sbXml.Reserve((uint)num);

				sbXml.Append('<');
				sbXml.Append(sTag);

				// xsi:type is written only when the expected type differs from this class's name,
				// so an element in its declared slot carries no type attribute.
				if (sType != "DIAGNOSTIC-FUNCTION-IDENTIFIER-INHIBITFUNCTION-IDENTIFIER-REF")
				{
					sbXml.Append(" xsi:type=\"DIAGNOSTIC-FUNCTION-IDENTIFIER-INHIBITFUNCTION-IDENTIFIER-REF\"");
				}
				// The DEST name comes from the same EnumNames table that ReadXml passes to
				// ReadEnumAttribute.
				sbXml.Append(" DEST=\"");
				if ((int)m_DEST < 1)
				{
					sbXml.AppendChars(EnumNames.DiagnosticFunctionIdentifierSubtypes[(int)m_DEST]);
				}
				sbXml.Append('"');
				// Optional attributes are written only when non-null, always in the order S, T,
				// BASE, BLUEPRINT-VALUE, INDEX, and each is escaped by AppendEscaped.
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
				if (m_BASE != null)
				{
					sbXml.Append(" BASE=\"");
					sbXml.AppendEscaped(m_BASE);
					sbXml.Append('"');
				}
				if (m_BLUEPRINT_VALUE != null)
				{
					sbXml.Append(" BLUEPRINT-VALUE=\"");
					sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
					sbXml.Append('"');
				}
				if (m_INDEX != null)
				{
					sbXml.Append(" INDEX=\"");
					sbXml.AppendEscaped(m_INDEX);
					sbXml.Append('"');
				}
				sbXml.Append('>');

				if (m_Value != null)
				{
					sbXml.AppendEscaped(m_Value);
				}
				sbXml.AppendEndTag(sTag);
			}
		}
		/// <summary>
		/// Parses a standalone FUNCTION-IDENTIFIER-REF element; the scanner is disposed when the
		/// using block ends.
		/// </summary>
		public static DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITFUNCTION_IDENTIFIER_REF FromXml(
				string sXml)
		{
			RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner reader =
					new global::Native.XmlStreamScanner(sXml,
						"FUNCTION-IDENTIFIER-REF", false))
			{
				DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITFUNCTION_IDENTIFIER_REF result;
				bool bScanEndTag;
				result = ReadXml(reader, out bScanEndTag
				);
				return result;
			}
		}
		/// <summary>
		/// Reads attributes first, then the text body. Attributes may come in any order; each known
		/// one is read at most once, unknown ones are skipped, and the loop stops at the terminator
		/// patterns tested at the end of the chain.
		/// </summary>
		internal unsafe static
			DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITFUNCTION_IDENTIFIER_REF
			ReadXml(
				global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITFUNCTION_IDENTIFIER_REF result =
					new DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITFUNCTION_IDENTIFIER_REF();

			// One flag per attribute records whether it was seen, so a repeated attribute throws
			// DuplicateAttribute instead of overwriting the first value.
			bool dest = false;
			bool s2 = false;
			bool t = false;
			bool @base = false;
			bool blueprintValue = false;
			bool iNDEX = false;
			while (true)
			{
				s.SkipWhitespace();
				// The BLUEPRINT-VALUE test is the longest in the chain and reads 16 units from
				// Position. CurrentAttribute is updated before each candidate test and reset to
				// null after the loop.
				s.Reserve(16);
				s.CurrentAttribute = "DEST";
				// DEST is matched by one unit tested alone as a filter, then one 64-bit chunk plus
				// one more unit, five units in all, which Position then skips.
				if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1UL) * 2UL)) == 69
						&& (*(long*)((nint)s.Buffer + (nint)(s.Position * 2UL)) - 23644254530502724L
						| (long)(ulong)(uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 4UL) * 2UL)) - 61)) == 0L)
				{
					s.Position += 5UL;
					if (dest)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
					}
					result.m_DEST = (DIAGNOSTIC_FUNCTION_IDENTIFIER__SUBTYPES_ENUM)s.
						ReadEnumAttribute(EnumNames.DiagnosticFunctionIdentifierSubtypes);
					dest = true;
				}
				else
				{
					s.CurrentAttribute = "S";
					// S and T are each matched by a single 32-bit read covering two units, which
					// Position then skips.
					if (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2UL)) == 3997779U)
					{
						s.Position += 2UL;
						if (s2)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
						}
						result.m_S = s.ReadAttributeValue();
						s2 = true;
					}
					else
					{
						s.CurrentAttribute = "T";
						if (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2UL)) == 3997780U)
						{
							s.Position += 2UL;
							if (t)
							{
								throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
							}
							result.m_T = s.ReadAttributeValue();
							t = true;
						}
						else
						{
							s.CurrentAttribute = "BASE";
							// BASE uses the same filter-then-chunk pattern as DEST over five
							// units; INDEX below does the same over six.
							if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1UL) * 2UL)) == 65
									&& (*(long*)((nint)s.Buffer + (nint)(s.Position * 2UL)) - 19422129879580738L
									| (long)(ulong)(uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 4UL) * 2UL)) - 61)) == 0L)
							{
								s.Position += 5UL;
								if (@base)
								{
									throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
								}
								result.m_BASE = s.ReadAttributeValue();
								@base = true;
							}
							else
							{
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								// BLUEPRINT-VALUE needs four 64-bit chunks, 16 units, the most in
								// this chain.
								if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1UL) * 2UL)) == 76
										&& (*(long*)((nint)s.Buffer + (nint)(s.Position * 2UL)) - 19422138470236226L
										| *(long*)((nint)s.Buffer + (nint)((s.Position + 4UL) * 2UL)) - 21955361721417808L
										| *(long*)((nint)s.Buffer + (nint)((s.Position + 8UL) * 2UL)) - 18296242856329300L
										| *(long*)((nint)s.Buffer + (nint)((s.Position + 12UL) * 2UL)) - 17170269937664076L) == 0L)
								{
									s.Position += 16UL;
									if (blueprintValue)
									{
										throw new XmlScanException(Error.DuplicateAttribute,
											"BLUEPRINT-VALUE", s.Location);
									}
									result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									blueprintValue = true;
								}
								else
								{
									s.CurrentAttribute = "INDEX";
									if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1UL) * 2UL)) == 78
										&& (*(long*)((nint)s.Buffer + (nint)(s.Position * 2UL)) - 19422065455923273L
										| (long)(ulong)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 4UL) * 2UL)) - 3997784U)) == 0L)
									{
										s.Position += 6UL;
										if (iNDEX)
										{
											throw new XmlScanException(Error.DuplicateAttribute,
												"INDEX", s.Location);
										}
										result.m_INDEX = s.ReadAttributeValue();
										iNDEX = true;
									}
									else
									{
										// Nothing matched. If Position is at one of the terminator
										// patterns (one fixed unit, or a fixed pair) the loop
										// stops without consuming it; anything else is an
										// attribute this class does not know, and SkipAttribute
										// passes over it.
										if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2UL)) == 62
											|| *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2UL)) == 47
											&& *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1UL) * 2UL)) == 62)
										{
											break;
										}
										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.CurrentAttribute = null;
			// DEST is checked only after all attributes are read, so its place among them does not
			// matter.
			if (!dest)
			{
				throw new XmlScanException(Error.MissingAttribute,
						"DIAGNOSTIC-FUNCTION-IDENTIFIER-INHIBITFUNCTION-IDENTIFIER-REF", s.Location);
			}
			// Same one-unit fast path as in the list readers, but here ScanTextStartTagEnd is used
			// because the body is text.
			bScanEndTag = true;
			if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2UL)) != 62)
			{
				bScanEndTag = s.ScanTextStartTagEnd();
			}
			else
			{
				s.Position++;
			}
			if (bScanEndTag)
			{
				string text = s.ReadText();
				// The body is read in two parts, ReadText then ReadTextToEndTag, and joined. When
				// bScanEndTag is false no text is read and m_Value stays null.
				result.m_Value = string.Concat(text, s.ReadTextToEndTag());
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}
	public partial class DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITINHIBIT_SOURCES
	{
		/// <summary>
		/// Stays null until ReadXml sees the first DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE element;
		/// WriteXml treats null as no children and skips null entries.
		/// </summary>
		protected
			System.Collections.Generic.List<DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE>
				m_DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE;
		public System.Collections.Generic.List<DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE>
				DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE
		{
			get {   return this.m_DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE;    }
			set {   this.m_DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE = value;   }
		}
		public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			{
				int num = sTag.Length;
				num += 5;
				sbXml.Reserve((uint)num);

				sbXml.Append('<');
				sbXml.Append(sTag);

				sbXml.Append('>', '\r', '\n');

				if (m_DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE != null)
				{
					foreach (DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE current in m_DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE)
					{
						if (current == null)
						{
							continue;
						}
						current.ToXml(sbXml, "DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE",
							"DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE");
					}
				}
				sbXml.AppendEndTag(sTag);
			}
		}
		public static DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITINHIBIT_SOURCES FromXml(
				string sXml)
		{
			RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner reader =
					new global::Native.XmlStreamScanner(sXml,
						"INHIBIT-SOURCES", false))
			{
				DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITINHIBIT_SOURCES result;
				bool bScanEndTag;
				result = ReadXml(reader, out bScanEndTag
				);
				return result;
			}
		}
		/// <summary>
		/// Same structure as the SHORT-NAME-FRAGMENTS reader, with a 35-character child start
		/// pattern in place of 20.
		/// </summary>
		internal unsafe static
			DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITINHIBIT_SOURCES
			ReadXml(
				global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITINHIBIT_SOURCES result = new
					DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITINHIBIT_SOURCES();

			bScanEndTag = true;
			if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2UL)) != 62)
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			else
			{
				s.Position++;
			}
			if (bScanEndTag)
			{
				s.Depth++;
				s.TagStack[s.Depth] = "DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE";
				while (true)
				{
					s.SkipWhitespace();
					// The start tag test reads units Position through Position+34.
					s.Reserve(36);
					if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2UL)) == 60
						&& *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1UL) * 2UL)) == 68
						&& (*(long*)((nint)s.Buffer + (nint)((s.Position + 1UL) * 2UL)) - 19985002524115012L
						| *(long*)((nint)s.Buffer + (nint)((s.Position + 5UL) * 2UL)) - 23644254531158094L
						| *(long*)((nint)s.Buffer + (nint)((s.Position + 9UL) * 2UL)) - 19703441647665225L
						| *(long*)((nint)s.Buffer + (nint)((s.Position + 13UL) * 2UL)) - 23644185811615829L
						| *(long*)((nint)s.Buffer + (nint)((s.Position + 17UL) * 2UL)) - 12666708964606025L
						| *(long*)((nint)s.Buffer + (nint)((s.Position + 21UL) * 2UL)) - 20547982542635081L
						| *(long*)((nint)s.Buffer + (nint)((s.Position + 25UL) * 2UL)) - 12666734734016578L
						| *(long*)((nint)s.Buffer + (nint)((s.Position + 29UL) * 2UL)) - 23081313167671379L
						| (long)(ulong)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 33UL) * 2UL)) - 4522051U)) == 0L
						&& s.IsTagNameEnd(35U))
					{
						// Step past the 35 matched units, leaving Position right after the child's
						// name for its ReadXml.
						s.Position += 35UL;
						if (result.m_DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE == null)
						{
							result.m_DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE = new List<
								DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE>();
						}
						bool item;
						result.m_DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE.Add(global::ValreRex.
							ASLL.DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE.ReadXml
							(s, out item));
						if (item)
						{
							// The end tag test spans 36 units: a two-unit lead-in, then the same
							// 34 name units that the start tag test matched after its first unit.
							s.Reserve(37);
							if (((long)(ulong)(*(uint*)((nint)s.Buffer + (nint)(s.Position * 2UL)) - 3080252U)
								| *(long*)((nint)s.Buffer + (nint)((s.Position + 2UL) * 2UL)) - 19985002524115012L
								| *(long*)((nint)s.Buffer + (nint)((s.Position + 6UL) * 2UL)) - 23644254531158094L
								| *(long*)((nint)s.Buffer + (nint)((s.Position + 10UL) * 2UL)) - 19703441647665225L
								| *(long*)((nint)s.Buffer + (nint)((s.Position + 14UL) * 2UL)) - 23644185811615829L
								| *(long*)((nint)s.Buffer + (nint)((s.Position + 18UL) * 2UL)) - 12666708964606025L
								| *(long*)((nint)s.Buffer + (nint)((s.Position + 22UL) * 2UL)) - 20547982542635081L
								| *(long*)((nint)s.Buffer + (nint)((s.Position + 26UL) * 2UL)) - 12666734734016578L
								| *(long*)((nint)s.Buffer + (nint)((s.Position + 30UL) * 2UL)) - 23081313167671379L
								| (long)(ulong)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 34UL) * 2UL)) - 4522051U)) != 0L)
							{
								s.ThrowEndTagMismatch(
									"DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE");
							}
							// Skip the 36 matched units before closing the end tag.
							s.Position += 36UL;
							if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2UL)) != 62)
							{
								s.ScanEndTagClose();
							}
							else
							{
								s.Position++;
							}
						}
					}
					else
					{
						break;
					}
				}
				if (result.m_DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE != null)
				{
					result.m_DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE.TrimExcess();
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}
}
