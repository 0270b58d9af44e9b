/*
 * Reads and writes one CRYPTO-SERVICE-KEY XML element and holds the values of its optional child
 * elements. ToXml and ToXmlCore write the S, T and UUID attributes and then each non-null child,
 * in a fixed order. FromXml opens an XmlScanner on a string and hands it to Scanner. Scanner reads
 * the attributes and then tries each child tag once, in that same order, by comparing raw UTF-16
 * characters at the scanner's index. Each child type's own Scanner and ToXml handle that child's
 * content, so the order of the blocks in ToXmlCore and in Scanner must stay in step.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_SERVICE_KEY;
using System;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Describes a crypto key of a specific CRYPTO-ALGORITHM / CRYPTO-PROFILE (class level).
	/// </summary>
	public class CRYPTO_SERVICE_KEY : ARIdentifiable
	{
		/// <summary>
		/// Each field holds one optional child element; null means the element is absent, ToXmlCore
		/// then skips it, and Scanner assigns a field only when its tag is found.
		/// </summary>
		protected CRYPTO_SERVICE_KEYSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected STRING m_ALGORITHM_FAMILY;
		protected CRYPTO_SERVICE_KEYDEVELOPMENT_VALUE m_DEVELOPMENT_VALUE;
		protected CRYPTO_SERVICE_KEY_GENERATION_ENUM m_KEY_GENERATION;
		protected STRING m_KEY_STORAGE_TYPE;
		protected POSITIVE_INTEGER m_LENGTH;

		/// <summary>
		/// The accessors do no checks, so assigning null removes that element from the next ToXml
		/// output.
		/// </summary>
		public CRYPTO_SERVICE_KEYSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		public STRING ALGORITHM_FAMILY
		{
			get { return m_ALGORITHM_FAMILY; }
			set { m_ALGORITHM_FAMILY = value; }
		}

		public CRYPTO_SERVICE_KEYDEVELOPMENT_VALUE DEVELOPMENT_VALUE
		{
			get { return m_DEVELOPMENT_VALUE; }
			set { m_DEVELOPMENT_VALUE = value; }
		}

		public CRYPTO_SERVICE_KEY_GENERATION_ENUM KEY_GENERATION
		{
			get { return m_KEY_GENERATION; }
			set { m_KEY_GENERATION = value; }
		}

		public STRING KEY_STORAGE_TYPE
		{
			get { return m_KEY_STORAGE_TYPE; }
			set { m_KEY_STORAGE_TYPE = value; }
		}

		public POSITIVE_INTEGER LENGTH
		{
			get { return m_LENGTH; }
			set { m_LENGTH = value; }
		}

		/// <summary>
		/// Public entry for writing: it calls CRYPTO_SERVICE_KEYGC.Pool first, as FromXml does,
		/// then writes the element, then adds a CR LF after it.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			CRYPTO_SERVICE_KEYGC.Pool();
			ToXmlCore(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag with its attributes, then the children, then the end tag. Children
		/// are written only when non-null, in the same order in which Scanner expects them.
		/// </summary>
		internal void ToXmlCore(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Format
			// <tag xsi:type="type" {attributs}>
			// {inner xml}
			// </tag>\r\n

			int nSize = 5 + sTag.Length;

			// The estimate counts only the start tag and the attributes, at 8 units per attribute
			// character. For example, tag "KEY" with S of 4 characters and no T or UUID gives 5+3
			// + 5+32 + 5 + 8 + 30 = 88.
			nSize += 5 + (m_S == null ? 0 : m_S.Length * 8);
			nSize += 5 + (m_T == null ? 0 : m_T.Length * 8);
			nSize += 8 + (m_UUID == null ? 0 : m_UUID.Length * 8);

			// A fixed allowance added to the tag and attribute sums; the children are not part of
			// the estimate.
			nSize += 18 + 12;

			// Called once before anything is written; children size their own output when their
			// ToXml runs.
			sbXml.Resize((uint)nSize);

			sbXml.Write('<');
			sbXml.Write(sTag);

			// xsi:type is written only when the caller's expected type differs, so a parent that
			// already expects CRYPTO-SERVICE-KEY gets a bare tag.
			if (sType != "CRYPTO-SERVICE-KEY")
			{
				sbXml.Write(" xsi:type=\"CRYPTO-SERVICE-KEY\"");
			}

			// Each attribute value goes through WriteAttribute between literal quotes; a null
			// attribute is left out entirely rather than written empty.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteAttribute(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteAttribute(m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteAttribute(m_UUID);
				sbXml.Write('"');
			}

			// The start tag is closed and followed by CR LF before any child, so each child starts
			// on its own line.
			sbXml.Write('>', '\r', '\n');

			// Inner xml
			if (m_SHORT_NAME != null)
			{
				// SHORT-NAME is not checked here, so an object with a null SHORT_NAME writes XML
				// that Scanner rejects when read back.
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// SHORT-NAME-FRAGMENTS, ANNOTATIONS and DEVELOPMENT-VALUE are written with a tag
				// only and no type argument, unlike the other children.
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
			// The fields of this class follow the inherited ones, matching the order of the
			// scanning blocks.
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_ALGORITHM_FAMILY != null)
			{
				m_ALGORITHM_FAMILY.ToXml(sbXml, "ALGORITHM-FAMILY", "STRING");
			}
			if (m_DEVELOPMENT_VALUE != null)
			{
				m_DEVELOPMENT_VALUE.ToXml(sbXml, "DEVELOPMENT-VALUE");
			}
			if (m_KEY_GENERATION != null)
			{
				m_KEY_GENERATION.ToXml(sbXml, "KEY-GENERATION", "CRYPTO-SERVICE-KEY-GENERATION-ENUM");
			}
			if (m_KEY_STORAGE_TYPE != null)
			{
				m_KEY_STORAGE_TYPE.ToXml(sbXml, "KEY-STORAGE-TYPE", "STRING");
			}
			if (m_LENGTH != null)
			{
				m_LENGTH.ToXml(sbXml, "LENGTH", "POSITIVE-INTEGER");
			}

			// Closes the element with the same tag name the caller passed for the start tag.
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses a whole string whose root element is expected to be CRYPTO-SERVICE-KEY and
		/// returns the filled object.
		/// </summary>
		public static CRYPTO_SERVICE_KEY FromXml(string sXml)
		{
			CRYPTO_SERVICE_KEYGC.Pool();

			// The scanner is disposed by the using block even when Scanner throws.
			using (XmlScanner xs = new XmlScanner(sXml, "CRYPTO-SERVICE-KEY", false))
			{
				bool bScanEndTag;
				// At the top level the caller needs only the object, so the end-tag flag is
				// dropped.
				return Scanner(xs, out bScanEndTag);
			}
		}

		/// <summary>
		/// Called with the index just past the tag name. It reads attributes until '&gt;' or
		/// "/&gt;", then reads the children in a fixed order, and leaves the index after the last
		/// child and any whitespace. The flag reports whether the caller still has to match a
		/// closing tag.
		/// </summary>
		internal unsafe static CRYPTO_SERVICE_KEY Scanner(XmlScanner s, out bool bScanEndTag)
		{
			// One flag per attribute, so that a repeated S, T or UUID is rejected instead of being
			// overwritten.
			CRYPTO_SERVICE_KEY o = new CRYPTO_SERVICE_KEY();
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;

			while (true)
			{
				s.ScanWhiteSpace();

				// Five characters are the most any attribute test below reads, for the UUID case:
				// four letters plus '='.
				s.Match(5);
				// Set to the name being tried before each test and cleared after the loop.
				s.m_Attribute = "S";

				// S
				if (*(uint*)(s.m_pS + s.m_Index * 2) == ('=' << 16 | 'S'))
				{
					// Skips the two characters 'S' and '=' matched above; ScanCodeAttributeValue
					// then reads the value from there.
					s.m_Index += 2;
					// A second S throws ATTR_TWICE_ASSIGNED with the scanner's error context
					// instead of replacing the first value.
					if (bHasS) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ATTR_TWICE_ASSIGNED, "S", s.m_ErrorContext);
					o.m_S = s.ScanCodeAttributeValue();
					bHasS = true;
					// continue restarts the loop, so attributes may come in any order.
					continue;
				}

				s.m_Attribute = "T";

				// T
				if (*(uint*)(s.m_pS + s.m_Index * 2) == ('=' << 16 | 'T'))
				{
					// Same handling as S: skip 'T' and '=', reject a repeat, then read the value.
					s.m_Index += 2;
					if (bHasT) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ATTR_TWICE_ASSIGNED, "T", s.m_ErrorContext);
					o.m_T = s.ScanCodeAttributeValue();
					bHasT = true;
					continue;
				}

				s.m_Attribute = "UUID";

				// UUID
				if (*(ushort*)(s.m_pS + s.m_Index * 2) == 'U' &&
					*(long*)(s.m_pS + s.m_Index * 2) == 19140611954507861L &&
					*(ushort*)(s.m_pS + (s.m_Index + 4) * 2) == '=')
				{
					// Skips the five characters that were compared: the four-character name read
					// as one long, plus '=' at offset 4.
					s.m_Index += 5;
					if (bHasUUID) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ATTR_TWICE_ASSIGNED, "UUID", s.m_ErrorContext);
					o.m_UUID = s.ScanCodeAttributeValue();
					bHasUUID = true;
					continue;
				}

				// The loop stops at '>' without consuming it; the code after the loop checks the
				// same character again.
				if (*(ushort*)(s.m_pS + s.m_Index * 2) == '>')
				{
					break;
				}

				// "/>" also stops the loop unconsumed, so after the loop the index is at either
				// '>' or '/'.
				if (*(ushort*)(s.m_pS + s.m_Index * 2) == '/' && *(ushort*)(s.m_pS + (s.m_Index + 1) * 2) == '>')
				{
					break;
				}

				// Any attribute other than S, T or UUID is passed over by SkipAttribute, and the
				// loop goes on.
				s.SkipAttribute();
			}

			// Clears the attribute name before the children are read.
			s.m_Attribute = null;

			// REQUIRED <SHORT-NAME xsi:type="IDENTIFIER">
			// OPTIONAL <SHORT-NAME-FRAGMENTS>
			// OPTIONAL <LONG-NAME xsi:type="MULTILANGUAGE-LONG-NAME">
			// OPTIONAL <DESC xsi:type="MULTI-LANGUAGE-OVERVIEW-PARAGRAPH">
			// OPTIONAL <CATEGORY xsi:type="CATEGORY-STRING">
			// OPTIONAL <ADMIN-DATA xsi:type="ADMIN-DATA">
			// OPTIONAL <INTRODUCTION xsi:type="DOCUMENTATION-BLOCK">
			// OPTIONAL <ANNOTATIONS>
			// OPTIONAL <VARIATION-POINT xsi:type="VARIATION-POINT">
			// OPTIONAL <ALGORITHM-FAMILY xsi:type="STRING">
			// OPTIONAL <DEVELOPMENT-VALUE>
			// OPTIONAL <KEY-GENERATION xsi:type="CRYPTO-SERVICE-KEY-GENERATION-ENUM">
			// OPTIONAL <KEY-STORAGE-TYPE xsi:type="STRING">
			// OPTIONAL <LENGTH xsi:type="POSITIVE-INTEGER">

			bScanEndTag = true;

			// '>' means child content follows: consume it and read the children.
			if (*(ushort*)(s.m_pS + s.m_Index * 2) == '>')
			{
				++s.m_Index;
			}
			else // Attribute found
			{
				// Because the loop exits only at '>' or "/>", this branch is reached only at "/>".
				// If ScanEndTagAttributeSkip returns false, no children are read, the REQUIRED
				// SHORT-NAME check is skipped too, and the caller is told not to look for a
				// closing tag.
				bScanEndTag = s.ScanEndTagAttributeSkip();
			}

			//--
			if (bScanEndTag)
			{
				// SHORT-NAME (REQUIRED)
				s.ScanWhiteSpace();
				// Each child block follows the same steps: skip whitespace, push the tag name onto
				// m_TagStack, test for "<NAME", move past it, call the child's Scanner, and if
				// that returns true also match "</NAME" and then '>'. The depth is popped at the
				// end of the block.
				++s.m_TagDepth;
				s.m_TagStack[s.m_TagDepth] = "SHORT-NAME";
				s.Match(12);
				// The opening test compares 11 characters in 2, 8 and 4 byte chunks; Match is
				// passed one more than the count of characters compared here, and MatchTag is
				// passed the length of "<SHORT-NAME".
				if (*(ushort*)(s.m_pS + s.m_Index * 2) == '<' &&
					*(ushort*)(s.m_pS + (s.m_Index + 3) * 2) == 'O' &&
					*(long*)(s.m_pS + (s.m_Index + 1) * 2) == 23081287397408851L &&
					*(long*)(s.m_pS + (s.m_Index + 5) * 2) == 18296208496590932L &&
					*(uint*)(s.m_pS + (s.m_Index + 9) * 2) == 4522061 && s.MatchTag(11))
				{
					// "<SHORT-NAME" is 11 characters, so the index moves to just after the tag
					// name, where IDENTIFIER.Scanner expects to start reading attributes.
					s.m_Index += 11;

					bool bScanEndTagSHORT_NAME;
					// The child scanner sets the flag the same way this method does, which decides
					// whether a closing tag is looked for below.
					o.m_SHORT_NAME = IDENTIFIER.Scanner(s, out bScanEndTagSHORT_NAME);

					if (bScanEndTagSHORT_NAME)
					{
						// The closing test covers 12 characters, "</" plus the 10-character name,
						// so 13 is passed.
						s.Match(13);
						if ((*(uint*)(s.m_pS + s.m_Index * 2) != ('/' << 16 | '<') ||
							*(long*)(s.m_pS + (s.m_Index + 2) * 2) != 23081287397408851L ||
							*(long*)(s.m_pS + (s.m_Index + 6) * 2) != 18296208496590932L ||
							*(uint*)(s.m_pS + (s.m_Index + 10) * 2) != 4522061))
						{
							// Called with the expected name when any of the compared characters
							// differ.
							s.EndTagMismatch("SHORT-NAME");
						}
						// Moves past "</SHORT-NAME"; the closing '>' is handled next.
						s.m_Index += 12;

						// A '>' right after the name is consumed directly; anything else goes to
						// ScanStartTagEndAttributeToEndTagETC.
						if (*(ushort*)(s.m_pS + s.m_Index * 2) == '>')
						{
							++s.m_Index;
						}
						else
						{
							s.ScanStartTagEndAttributeToEndTagETC();
						}
					}
				}
				else
				{
					// SHORT-NAME is the one child whose absence throws; the exception carries
					// error code OPTIONAL_TAG_MISSING and the tag name.
					throw new Xml.Helper.XmlScanException(Xml.Helper.Error.OPTIONAL_TAG_MISSING, "SHORT-NAME", s.m_ErrorContext);
				}
				// Pops the tag name pushed above, so every block leaves m_TagDepth as it found it
				// when no exception occurs.
				--s.m_TagDepth;

				// SHORT-NAME-FRAGMENTS (OPTIONAL)
				s.ScanWhiteSpace();
				// From here on, every child is optional: when the opening test fails, nothing
				// throws, the field stays null, and only whitespace has been consumed.
				++s.m_TagDepth;
				s.m_TagStack[s.m_TagDepth] = "SHORT-NAME-FRAGMENTS";
				s.Match(22);
				if (*(ushort*)(s.m_pS + s.m_Index * 2) == '<' &&
					*(ushort*)(s.m_pS + (s.m_Index + 3) * 2) == 'O' &&
					*(long*)(s.m_pS + (s.m_Index + 1) * 2) == 23081287397408851L &&
					*(long*)(s.m_pS + (s.m_Index + 5) * 2) == 18296208496590932L &&
					*(long*)(s.m_pS + (s.m_Index + 9) * 2) == 19703441647796301L &&
					*(long*)(s.m_pS + (s.m_Index + 13) * 2) == 21673878153658450L &&
					*(long*)(s.m_pS + (s.m_Index + 17) * 2) == 23362783849349189L && s.MatchTag(21))
				{
					// SHORT-NAME-FRAGMENTS has 20 characters, so the opening tag is 21 and the
					// closing tag is 22.
					s.m_Index += 21;

					bool bScanEndTagSHORT_NAME_FRAGMENTS;
					o.m_SHORT_NAME_FRAGMENTS = CRYPTO_SERVICE_KEYSHORT_NAME_FRAGMENTS.Scanner(s, out bScanEndTagSHORT_NAME_FRAGMENTS);

					if (bScanEndTagSHORT_NAME_FRAGMENTS)
					{
						s.Match(23);
						if ((*(uint*)(s.m_pS + s.m_Index * 2) != ('/' << 16 | '<') ||
							*(long*)(s.m_pS + (s.m_Index + 2) * 2) != 23081287397408851L ||
							*(long*)(s.m_pS + (s.m_Index + 6) * 2) != 18296208496590932L ||
							*(long*)(s.m_pS + (s.m_Index + 10) * 2) != 19703441647796301L ||
							*(long*)(s.m_pS + (s.m_Index + 14) * 2) != 21673878153658450L ||
							*(long*)(s.m_pS + (s.m_Index + 18) * 2) != 23362783849349189L))
						{
							s.EndTagMismatch("SHORT-NAME-FRAGMENTS");
						}
						s.m_Index += 22;

						if (*(ushort*)(s.m_pS + s.m_Index * 2) == '>')
						{
							++s.m_Index;
						}
						else
						{
							s.ScanStartTagEndAttributeToEndTagETC();
						}
					}
				}
				--s.m_TagDepth;

				// LONG-NAME (OPTIONAL)
				s.ScanWhiteSpace();
				++s.m_TagDepth;
				s.m_TagStack[s.m_TagDepth] = "LONG-NAME";
				s.Match(11);
				// Names of odd length finish with a single ushort test for the last character,
				// here at offset 9.
				if (*(ushort*)(s.m_pS + s.m_Index * 2) == '<' &&
					*(ushort*)(s.m_pS + (s.m_Index + 3) * 2) == 'N' &&
					*(long*)(s.m_pS + (s.m_Index + 1) * 2) == 19985058359083084L &&
					*(long*)(s.m_pS + (s.m_Index + 5) * 2) == 21673852384706605L &&
					*(ushort*)(s.m_pS + (s.m_Index + 9) * 2) - 69 == 0 && s.MatchTag(10))
				{
					s.m_Index += 10;

					bool bScanEndTagLONG_NAME;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scanner(s, out bScanEndTagLONG_NAME);

					if (bScanEndTagLONG_NAME)
					{
						s.Match(12);
						if ((*(uint*)(s.m_pS + s.m_Index * 2) != ('/' << 16 | '<') ||
							*(long*)(s.m_pS + (s.m_Index + 2) * 2) != 19985058359083084L ||
							*(long*)(s.m_pS + (s.m_Index + 6) * 2) != 21673852384706605L ||
							*(ushort*)(s.m_pS + (s.m_Index + 10) * 2) != 69))
						{
							s.EndTagMismatch("LONG-NAME");
						}
						s.m_Index += 11;

						if (*(ushort*)(s.m_pS + s.m_Index * 2) == '>')
						{
							++s.m_Index;
						}
						else
						{
							s.ScanStartTagEndAttributeToEndTagETC();
						}
					}
				}
				--s.m_TagDepth;

				// DESC (OPTIONAL)
				s.ScanWhiteSpace();
				++s.m_TagDepth;
				s.m_TagStack[s.m_TagDepth] = "DESC";
				s.Match(6);
				if (*(ushort*)(s.m_pS + s.m_Index * 2) == '<' &&
					*(ushort*)(s.m_pS + (s.m_Index + 3) * 2) == 'S' &&
					*(long*)(s.m_pS + (s.m_Index + 1) * 2) - 18859179926421572L == 0 && s.MatchTag(5))
				{
					s.m_Index += 5;

					bool bScanEndTagDESC;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scanner(s, out bScanEndTagDESC);

					if (bScanEndTagDESC)
					{
						s.Match(7);
						if ((*(uint*)(s.m_pS + s.m_Index * 2) != ('/' << 16 | '<') ||
							*(long*)(s.m_pS + (s.m_Index + 2) * 2) - 18859179926421572L != 0))
						{
							s.EndTagMismatch("DESC");
						}
						s.m_Index += 6;

						if (*(ushort*)(s.m_pS + s.m_Index * 2) == '>')
						{
							++s.m_Index;
						}
						else
						{
							s.ScanStartTagEndAttributeToEndTagETC();
						}
					}
				}
				--s.m_TagDepth;

				// CATEGORY (OPTIONAL)
				s.ScanWhiteSpace();
				++s.m_TagDepth;
				s.m_TagStack[s.m_TagDepth] = "CATEGORY";
				s.Match(10);
				if (*(ushort*)(s.m_pS + s.m_Index * 2) == '<' &&
					*(ushort*)(s.m_pS + (s.m_Index + 3) * 2) == 'T' &&
					*(long*)(s.m_pS + (s.m_Index + 1) * 2) - 19422134174548035L == 0 &&
					*(long*)(s.m_pS + (s.m_Index + 5) * 2) - 25051625119744071L == 0 && s.MatchTag(9))
				{
					s.m_Index += 9;

					bool bScanEndTagCATEGORY;
					o.m_CATEGORY = CATEGORY_STRING.Scanner(s, out bScanEndTagCATEGORY);

					if (bScanEndTagCATEGORY)
					{
						s.Match(11);
						if ((*(uint*)(s.m_pS + s.m_Index * 2) != ('/' << 16 | '<') ||
							*(long*)(s.m_pS + (s.m_Index + 2) * 2) - 19422134174548035L != 0 ||
							*(long*)(s.m_pS + (s.m_Index + 6) * 2) - 25051625119744071L != 0))
						{
							s.EndTagMismatch("CATEGORY");
						}
						s.m_Index += 10;

						if (*(ushort*)(s.m_pS + s.m_Index * 2) == '>')
						{
							++s.m_Index;
						}
						else
						{
							s.ScanStartTagEndAttributeToEndTagETC();
						}
					}
				}
				--s.m_TagDepth;

				// ADMIN-DATA (OPTIONAL)
				s.ScanWhiteSpace();
				++s.m_TagDepth;
				s.m_TagStack[s.m_TagDepth] = "ADMIN-DATA";
				s.Match(12);
				if (*(ushort*)(s.m_pS + s.m_Index * 2) == '<' &&
					*(ushort*)(s.m_pS + (s.m_Index + 3) * 2) == 'M' &&
					*(long*)(s.m_pS + (s.m_Index + 1) * 2) - 20548004016816193L == 0 &&
					*(long*)(s.m_pS + (s.m_Index + 5) * 2) - 18296165546917966L == 0 &&
					*(uint*)(s.m_pS + (s.m_Index + 9) * 2) - 4259924 == 0 && s.MatchTag(11))
				{
					s.m_Index += 11;

					bool bScanEndTagADMIN_DATA;
					// Qualified with its namespace, as are ANNOTATIONS and VARIATION_POINT below.
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scanner(s, out bScanEndTagADMIN_DATA);

					if (bScanEndTagADMIN_DATA)
					{
						s.Match(13);
						if ((*(uint*)(s.m_pS + s.m_Index * 2) != ('/' << 16 | '<') ||
							*(long*)(s.m_pS + (s.m_Index + 2) * 2) - 20548004016816193L != 0 ||
							*(long*)(s.m_pS + (s.m_Index + 6) * 2) - 18296165546917966L != 0 ||
							*(uint*)(s.m_pS + (s.m_Index + 10) * 2) - 4259924 != 0))
						{
							s.EndTagMismatch("ADMIN-DATA");
						}
						s.m_Index += 12;

						if (*(ushort*)(s.m_pS + s.m_Index * 2) == '>')
						{
							++s.m_Index;
						}
						else
						{
							s.ScanStartTagEndAttributeToEndTagETC();
						}
					}
				}
				--s.m_TagDepth;

				// INTRODUCTION (OPTIONAL)
				s.ScanWhiteSpace();
				++s.m_TagDepth;
				s.m_TagStack[s.m_TagDepth] = "INTRODUCTION";
				s.Match(14);
				if (*(ushort*)(s.m_pS + s.m_Index * 2) == '<' &&
					*(ushort*)(s.m_pS + (s.m_Index + 3) * 2) == 'T' &&
					*(long*)(s.m_pS + (s.m_Index + 1) * 2) - 23081308872638537L == 0 &&
					*(long*)(s.m_pS + (s.m_Index + 5) * 2) - 18859188516290639L == 0 &&
					*(long*)(s.m_pS + (s.m_Index + 9) * 2) - 21955387490631764L == 0 && s.MatchTag(13))
				{
					s.m_Index += 13;

					bool bScanEndTagINTRODUCTION;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scanner(s, out bScanEndTagINTRODUCTION);

					if (bScanEndTagINTRODUCTION)
					{
						s.Match(15);
						if ((*(uint*)(s.m_pS + s.m_Index * 2) != ('/' << 16 | '<') ||
							*(long*)(s.m_pS + (s.m_Index + 2) * 2) - 23081308872638537L != 0 ||
							*(long*)(s.m_pS + (s.m_Index + 6) * 2) - 18859188516290639L != 0 ||
							*(long*)(s.m_pS + (s.m_Index + 10) * 2) - 21955387490631764L != 0))
						{
							s.EndTagMismatch("INTRODUCTION");
						}
						s.m_Index += 14;

						if (*(ushort*)(s.m_pS + s.m_Index * 2) == '>')
						{
							++s.m_Index;
						}
						else
						{
							s.ScanStartTagEndAttributeToEndTagETC();
						}
					}
				}
				--s.m_TagDepth;

				// ANNOTATIONS (OPTIONAL)
				s.ScanWhiteSpace();
				++s.m_TagDepth;
				s.m_TagStack[s.m_TagDepth] = "ANNOTATIONS";
				s.Match(13);
				if (*(ushort*)(s.m_pS + s.m_Index * 2) == '<' &&
					*(ushort*)(s.m_pS + (s.m_Index + 3) * 2) == 'N' &&
					*(long*)(s.m_pS + (s.m_Index + 1) * 2) - 22236858172702785L == 0 &&
					*(long*)(s.m_pS + (s.m_Index + 5) * 2) - 20548034081390676L == 0 &&
					*(uint*)(s.m_pS + (s.m_Index + 9) * 2) - 5111887 == 0 &&
					*(ushort*)(s.m_pS + (s.m_Index + 11) * 2) - 83 == 0 && s.MatchTag(12))
				{
					s.m_Index += 12;

					bool bScanEndTagANNOTATIONS;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scanner(s, out bScanEndTagANNOTATIONS);

					if (bScanEndTagANNOTATIONS)
					{
						s.Match(14);
						if ((*(uint*)(s.m_pS + s.m_Index * 2) != ('/' << 16 | '<') ||
							*(long*)(s.m_pS + (s.m_Index + 2) * 2) - 22236858172702785L != 0 ||
							*(long*)(s.m_pS + (s.m_Index + 6) * 2) - 20548034081390676L != 0 ||
							*(uint*)(s.m_pS + (s.m_Index + 10) * 2) - 5111887 != 0 ||
							*(ushort*)(s.m_pS + (s.m_Index + 12) * 2) - 83 != 0))
						{
							s.EndTagMismatch("ANNOTATIONS");
						}
						s.m_Index += 13;

						if (*(ushort*)(s.m_pS + s.m_Index * 2) == '>')
						{
							++s.m_Index;
						}
						else
						{
							s.ScanStartTagEndAttributeToEndTagETC();
						}
					}
				}
				--s.m_TagDepth;

				// VARIATION-POINT (OPTIONAL)
				s.ScanWhiteSpace();
				++s.m_TagDepth;
				s.m_TagStack[s.m_TagDepth] = "VARIATION-POINT";
				s.Match(17);
				if (*(ushort*)(s.m_pS + s.m_Index * 2) == '<' &&
					*(ushort*)(s.m_pS + (s.m_Index + 3) * 2) == 'R' &&
					*(long*)(s.m_pS + (s.m_Index + 1) * 2) - 20548025491456086L == 0 &&
					*(long*)(s.m_pS + (s.m_Index + 5) * 2) - 22236836698259521L == 0 &&
					*(long*)(s.m_pS + (s.m_Index + 9) * 2) - 22236866760474702L == 0 &&
					*(uint*)(s.m_pS + (s.m_Index + 13) * 2) - 5111881 == 0 &&
					*(ushort*)(s.m_pS + (s.m_Index + 15) * 2) - 84 == 0 && s.MatchTag(16))
				{
					s.m_Index += 16;

					bool bScanEndTagVARIATION_POINT;
					// The type is qualified because the class also has a property named
					// VARIATION_POINT.
					o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scanner(s, out bScanEndTagVARIATION_POINT);

					if (bScanEndTagVARIATION_POINT)
					{
						s.Match(18);
						if ((*(uint*)(s.m_pS + s.m_Index * 2) != ('/' << 16 | '<') ||
							*(long*)(s.m_pS + (s.m_Index + 2) * 2) - 20548025491456086L != 0 ||
							*(long*)(s.m_pS + (s.m_Index + 6) * 2) - 22236836698259521L != 0 ||
							*(long*)(s.m_pS + (s.m_Index + 10) * 2) - 22236866760474702L != 0 ||
							*(uint*)(s.m_pS + (s.m_Index + 14) * 2) - 5111881 != 0 ||
							*(ushort*)(s.m_pS + (s.m_Index + 16) * 2) - 84 != 0))
						{
							s.EndTagMismatch("VARIATION-POINT");
						}
						s.m_Index += 17;

						if (*(ushort*)(s.m_pS + s.m_Index * 2) == '>')
						{
							++s.m_Index;
						}
						else
						{
							s.ScanStartTagEndAttributeToEndTagETC();
						}
					}
				}
				--s.m_TagDepth;

				// ALGORITHM-FAMILY (OPTIONAL)
				s.ScanWhiteSpace();
				++s.m_TagDepth;
				s.m_TagStack[s.m_TagDepth] = "ALGORITHM-FAMILY";
				s.Match(18);
				if (*(ushort*)(s.m_pS + s.m_Index * 2) == '<' &&
					*(ushort*)(s.m_pS + (s.m_Index + 3) * 2) == 'G' &&
					*(long*)(s.m_pS + (s.m_Index + 1) * 2) - 22236828107800641L == 0 &&
					*(long*)(s.m_pS + (s.m_Index + 5) * 2) - 20266559105204306L == 0 &&
					*(long*)(s.m_pS + (s.m_Index + 9) * 2) - 18296174136852557L == 0 &&
					*(long*)(s.m_pS + (s.m_Index + 13) * 2) - 25051599349547085L == 0 && s.MatchTag(17))
				{
					s.m_Index += 17;

					bool bScanEndTagALGORITHM_FAMILY;
					// STRING.Scanner is shared by ALGORITHM-FAMILY and KEY-STORAGE-TYPE; only the
					// tag name tested differs.
					o.m_ALGORITHM_FAMILY = STRING.Scanner(s, out bScanEndTagALGORITHM_FAMILY);

					if (bScanEndTagALGORITHM_FAMILY)
					{
						s.Match(19);
						if ((*(uint*)(s.m_pS + s.m_Index * 2) != ('/' << 16 | '<') ||
							*(long*)(s.m_pS + (s.m_Index + 2) * 2) - 22236828107800641L != 0 ||
							*(long*)(s.m_pS + (s.m_Index + 6) * 2) - 20266559105204306L != 0 ||
							*(long*)(s.m_pS + (s.m_Index + 10) * 2) - 18296174136852557L != 0 ||
							*(long*)(s.m_pS + (s.m_Index + 14) * 2) - 25051599349547085L != 0))
						{
							s.EndTagMismatch("ALGORITHM-FAMILY");
						}
						s.m_Index += 18;

						if (*(ushort*)(s.m_pS + s.m_Index * 2) == '>')
						{
							++s.m_Index;
						}
						else
						{
							s.ScanStartTagEndAttributeToEndTagETC();
						}
					}
				}
				--s.m_TagDepth;

				// DEVELOPMENT-VALUE (OPTIONAL)
				s.ScanWhiteSpace();
				++s.m_TagDepth;
				s.m_TagStack[s.m_TagDepth] = "DEVELOPMENT-VALUE";
				s.Match(19);
				if (*(ushort*)(s.m_pS + s.m_Index * 2) == '<' &&
					*(ushort*)(s.m_pS + (s.m_Index + 3) * 2) == 'V' &&
					*(long*)(s.m_pS + (s.m_Index + 1) * 2) - 19422142764744772L == 0 &&
					*(long*)(s.m_pS + (s.m_Index + 5) * 2) - 21673916809281612L == 0 &&
					*(long*)(s.m_pS + (s.m_Index + 9) * 2) - 12666734734344261L == 0 &&
					*(long*)(s.m_pS + (s.m_Index + 13) * 2) - 23925699442180182L == 0 &&
					*(ushort*)(s.m_pS + (s.m_Index + 17) * 2) - 69 == 0 && s.MatchTag(18))
				{
					s.m_Index += 18;

					bool bScanEndTagDEVELOPMENT_VALUE;
					o.m_DEVELOPMENT_VALUE = CRYPTO_SERVICE_KEYDEVELOPMENT_VALUE.Scanner(s, out bScanEndTagDEVELOPMENT_VALUE);

					if (bScanEndTagDEVELOPMENT_VALUE)
					{
						s.Match(20);
						if ((*(uint*)(s.m_pS + s.m_Index * 2) != ('/' << 16 | '<') ||
							*(long*)(s.m_pS + (s.m_Index + 2) * 2) - 19422142764744772L != 0 ||
							*(long*)(s.m_pS + (s.m_Index + 6) * 2) - 21673916809281612L != 0 ||
							*(long*)(s.m_pS + (s.m_Index + 10) * 2) - 12666734734344261L != 0 ||
							*(long*)(s.m_pS + (s.m_Index + 14) * 2) - 23925699442180182L != 0 ||
							*(ushort*)(s.m_pS + (s.m_Index + 18) * 2) - 69 != 0))
						{
							s.EndTagMismatch("DEVELOPMENT-VALUE");
						}
						s.m_Index += 19;

						if (*(ushort*)(s.m_pS + s.m_Index * 2) == '>')
						{
							++s.m_Index;
						}
						else
						{
							s.ScanStartTagEndAttributeToEndTagETC();
						}
					}
				}
				--s.m_TagDepth;

				// KEY-GENERATION (OPTIONAL)
				s.ScanWhiteSpace();
				++s.m_TagDepth;
				s.m_TagStack[s.m_TagDepth] = "KEY-GENERATION";
				s.Match(16);
				// This test and the KEY-STORAGE-TYPE test use the same first 8-byte constant, so
				// the two tags are told apart only by the chunks after it.
				if (*(ushort*)(s.m_pS + s.m_Index * 2) == '<' &&
					*(ushort*)(s.m_pS + (s.m_Index + 3) * 2) == 'Y' &&
					*(long*)(s.m_pS + (s.m_Index + 1) * 2) - 12666756208590923L == 0 &&
					*(long*)(s.m_pS + (s.m_Index + 5) * 2) - 19422108405006407L == 0 &&
					*(long*)(s.m_pS + (s.m_Index + 9) * 2) - 20548034081390674L == 0 &&
					*(uint*)(s.m_pS + (s.m_Index + 13) * 2) - 5111887 == 0 && s.MatchTag(15))
				{
					s.m_Index += 15;

					bool bScanEndTagKEY_GENERATION;
					o.m_KEY_GENERATION = CRYPTO_SERVICE_KEY_GENERATION_ENUM.Scanner(s, out bScanEndTagKEY_GENERATION);

					if (bScanEndTagKEY_GENERATION)
					{
						s.Match(17);
						if ((*(uint*)(s.m_pS + s.m_Index * 2) != ('/' << 16 | '<') ||
							*(long*)(s.m_pS + (s.m_Index + 2) * 2) - 12666756208590923L != 0 ||
							*(long*)(s.m_pS + (s.m_Index + 6) * 2) - 19422108405006407L != 0 ||
							*(long*)(s.m_pS + (s.m_Index + 10) * 2) - 20548034081390674L != 0 ||
							*(uint*)(s.m_pS + (s.m_Index + 14) * 2) - 5111887 != 0))
						{
							s.EndTagMismatch("KEY-GENERATION");
						}
						s.m_Index += 16;

						if (*(ushort*)(s.m_pS + s.m_Index * 2) == '>')
						{
							++s.m_Index;
						}
						else
						{
							s.ScanStartTagEndAttributeToEndTagETC();
						}
					}
				}
				--s.m_TagDepth;

				// KEY-STORAGE-TYPE (OPTIONAL)
				s.ScanWhiteSpace();
				++s.m_TagDepth;
				s.m_TagStack[s.m_TagDepth] = "KEY-STORAGE-TYPE";
				s.Match(18);
				// Reached whether or not KEY-GENERATION was found, so a document may hold either
				// element alone.
				if (*(ushort*)(s.m_pS + s.m_Index * 2) == '<' &&
					*(ushort*)(s.m_pS + (s.m_Index + 3) * 2) == 'Y' &&
					*(long*)(s.m_pS + (s.m_Index + 1) * 2) - 12666756208590923L == 0 &&
					*(long*)(s.m_pS + (s.m_Index + 5) * 2) - 23081287398195283L == 0 &&
					*(long*)(s.m_pS + (s.m_Index + 9) * 2) - 12666670309376065L == 0 &&
					*(long*)(s.m_pS + (s.m_Index + 13) * 2) - 19422116996251732L == 0 && s.MatchTag(17))
				{
					s.m_Index += 17;

					bool bScanEndTagKEY_STORAGE_TYPE;
					o.m_KEY_STORAGE_TYPE = STRING.Scanner(s, out bScanEndTagKEY_STORAGE_TYPE);

					if (bScanEndTagKEY_STORAGE_TYPE)
					{
						s.Match(19);
						if ((*(uint*)(s.m_pS + s.m_Index * 2) != ('/' << 16 | '<') ||
							*(long*)(s.m_pS + (s.m_Index + 2) * 2) - 12666756208590923L != 0 ||
							*(long*)(s.m_pS + (s.m_Index + 6) * 2) - 23081287398195283L != 0 ||
							*(long*)(s.m_pS + (s.m_Index + 10) * 2) - 12666670309376065L != 0 ||
							*(long*)(s.m_pS + (s.m_Index + 14) * 2) - 19422116996251732L != 0))
						{
							s.EndTagMismatch("KEY-STORAGE-TYPE");
						}
						s.m_Index += 18;

						if (*(ushort*)(s.m_pS + s.m_Index * 2) == '>')
						{
							++s.m_Index;
						}
						else
						{
							s.ScanStartTagEndAttributeToEndTagETC();
						}
					}
				}
				--s.m_TagDepth;

				// LENGTH (OPTIONAL)
				s.ScanWhiteSpace();
				++s.m_TagDepth;
				s.m_TagStack[s.m_TagDepth] = "LENGTH";
				// LENGTH is 6 characters, so the opening and closing tags take 7 and 8.
				s.Match(8);
				if (*(ushort*)(s.m_pS + s.m_Index * 2) == '<' &&
					*(ushort*)(s.m_pS + (s.m_Index + 3) * 2) == 'N' &&
					*(long*)(s.m_pS + (s.m_Index + 1) * 2) - 19985058358427724L == 0 &&
					*(uint*)(s.m_pS + (s.m_Index + 5) * 2) - 4718676 == 0 && s.MatchTag(7))
				{
					s.m_Index += 7;

					bool bScanEndTagLENGTH;
					// The child type parses the value; this method only matches the tags around
					// it.
					o.m_LENGTH = POSITIVE_INTEGER.Scanner(s, out bScanEndTagLENGTH);

					if (bScanEndTagLENGTH)
					{
						s.Match(9);
						if ((*(uint*)(s.m_pS + s.m_Index * 2) != ('/' << 16 | '<') ||
							*(long*)(s.m_pS + (s.m_Index + 2) * 2) - 19985058358427724L != 0 ||
							*(uint*)(s.m_pS + (s.m_Index + 6) * 2) - 4718676 != 0))
						{
							s.EndTagMismatch("LENGTH");
						}
						s.m_Index += 8;

						if (*(ushort*)(s.m_pS + s.m_Index * 2) == '>')
						{
							++s.m_Index;
						}
						else
						{
							s.ScanStartTagEndAttributeToEndTagETC();
						}
					}
				}
				// After the last block the depth is back to its value on entry to the child
				// section.
				--s.m_TagDepth;

				// Trailing whitespace is skipped, so the caller's closing-tag test starts at '<'.
				// Any element left here that matched no block is not read by this method.
				s.ScanWhiteSpace();
			}
			else
			{
				// With no child content, only whitespace is skipped.
				s.ScanWhiteSpace();
			}
			// Attributes and children that were not found are left null on the returned object.
			return o;
		}
	}
}
