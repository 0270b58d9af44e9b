/*
 * Converts an HW-ELEMENT-CONNECTOR XML element to and from this object. ToXml writes the start
 * tag, the optional S and T attributes, up to eight child elements in a fixed order, and the end
 * tag. FromXml reads S and T in any order and throws if either appears twice. It then tries each
 * of the same eight children once, in the same order, and hands each child's content to that child
 * type's own FromXml. A null child is not written, and a child not found while reading stays null.
 */
using ValreRex.Xml.Dialects.File_HW_ELEMENT_CONNECTOR;
using System.Linq;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
using _Scanner = global::Native.XmlStreamScanner;

	#pragma warning disable 1591

	public partial class HW_ELEMENT_CONNECTOR : ARObjectBase
	{
		/// <summary>
		/// Each child field stays null until it is set through its property or filled by FromXml;
		/// ToXml skips null children, so a null field leaves that element out of the output.
		/// </summary>
		protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH	m_DESC = null;
		protected CATEGORY_STRING	m_CATEGORY = null;
		protected DOCUMENTATION_BLOCK	m_INTRODUCTION = null;
		protected ADMIN_DATA	m_ADMIN_DATA = null;
		/// <summary>
		/// These three fields hold types whose ToXml takes only a tag name, while the other
		/// children also receive a type name.
		/// </summary>
		protected HW_ELEMENT_CONNECTORHW_ELEMENT_REFS	m_HW_ELEMENT_REFS = null;
		protected HW_ELEMENT_CONNECTORHW_PIN_GROUP_CONNECTIONS	m_HW_PIN_GROUP_CONNECTIONS = null;
		protected HW_ELEMENT_CONNECTORHW_PIN_CONNECTIONS	m_HW_PIN_CONNECTIONS = null;
		protected VARIATION_POINT	m_VARIATION_POINT = null;

		public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC
		{
			get { return m_DESC; }
			set { m_DESC = value; }
		}

		public CATEGORY_STRING CATEGORY
		{
			get { return m_CATEGORY; }
			set { m_CATEGORY = value; }
		}

		public DOCUMENTATION_BLOCK INTRODUCTION
		{
			get { return m_INTRODUCTION; }
			set { m_INTRODUCTION = value; }
		}

		public ADMIN_DATA ADMIN_DATA
		{
			get { return m_ADMIN_DATA; }
			set { m_ADMIN_DATA = value; }
		}

		public HW_ELEMENT_CONNECTORHW_ELEMENT_REFS HW_ELEMENT_REFS
		{
			get { return m_HW_ELEMENT_REFS; }
			set { m_HW_ELEMENT_REFS = value; }
		}

		public HW_ELEMENT_CONNECTORHW_PIN_GROUP_CONNECTIONS HW_PIN_GROUP_CONNECTIONS
		{
			get { return m_HW_PIN_GROUP_CONNECTIONS; }
			set { m_HW_PIN_GROUP_CONNECTIONS = value; }
		}

		public HW_ELEMENT_CONNECTORHW_PIN_CONNECTIONS HW_PIN_CONNECTIONS
		{
			get { return m_HW_PIN_CONNECTIONS; }
			set { m_HW_PIN_CONNECTIONS = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// Writes the whole element through the internal writer below, then a CR LF pair after its
		/// end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(
				sbXml, sTag, sType);

			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag with its attributes, then each non-null child through the child's
		/// own ToXml on the same writer, then the end tag through __n6d83278b37037cb5896dce68, so
		/// the children nest inside this element's tags.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(
			XmlStreamWriter sbXml,
			string sTag,
			string sType)
		{
				//	estimated length
			int iEstimatedLen = 5 + sTag.Length + 5
				+ (m_S != null ? 8 * m_S.Length : 0)
				+ 5
				+ (m_T != null ? 8 * m_T.Length : 0)
				+ 20 + 12;
			// Example: the tag "HW-ELEMENT-CONNECTOR" (20 characters) with no S or T gives
			// 5+20+5+5+20+12 = 67; an S of 10 characters adds 80, for 147. The sum counts only
			// this element's own tag and attributes, not its children.
			sbXml.__n25847212264bcb4a2fbc2383((uint)iEstimatedLen);

				//	start tag
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from HW-ELEMENT-CONNECTOR.
			if (sType != "HW-ELEMENT-CONNECTOR")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"HW-ELEMENT-CONNECTOR\"");
			}

			if (m_S != null)
			{	
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				// Attribute values go through __n3a49d911419a67196df561c9 instead of the call used
				// for literal markup, and their quotes are written separately around them.
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null)
			{	
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			// The start tag is always closed with '>' and a line break, even when no children
			// follow, so ToXml never produces the "/>" form that FromXml also accepts.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

				//	components

			if (m_DESC != null)
			{
				// Children are written in the order in which FromXml looks for them; if one order
				// is changed without the other, a moved element is no longer matched by FromXml's
				// fixed sequence.
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}

			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}

			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}

			if (m_HW_ELEMENT_REFS != null)
			{
				m_HW_ELEMENT_REFS.ToXml(sbXml, "HW-ELEMENT-REFS");
			}

			if (m_HW_PIN_GROUP_CONNECTIONS != null)
			{
				m_HW_PIN_GROUP_CONNECTIONS.ToXml(sbXml, "HW-PIN-GROUP-CONNECTIONS");
			}

			if (m_HW_PIN_CONNECTIONS != null)
			{
				m_HW_PIN_CONNECTIONS.ToXml(sbXml, "HW-PIN-CONNECTIONS");
			}

			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}

				//	end tag
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		#region Deserialization for class HW_ELEMENT_CONNECTOR

		/// <summary>
			///  Deserializes instance of HW_ELEMENT_CONNECTOR from given XML string.
			/// </summary>
			/// <param name="sXml">valid XML string with prolog and exactly one instance</param>
		public static HW_ELEMENT_CONNECTOR FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is created for the root name HW-ELEMENT-CONNECTOR, and the using block
			// disposes it whether parsing returns or throws.
			using (_Scanner s = new _Scanner(sXml, "HW-ELEMENT-CONNECTOR", false))
			{
				bool bScanEndTag;
				// The end-tag flag returned through the out parameter is ignored at this level.
				return FromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads one UTF-16 unit iOffset characters past the scanner's current position. The byte
		/// address is base + (position + iOffset) * 2, so position 100 with offset 1 reads bytes
		/// 202 and 203 past the base.
		/// </summary>
		private static unsafe ushort CharAt(_Scanner s, uint iOffset)
		{
			return *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + iOffset) * 2L);
		}

		private static unsafe uint UIntAt(_Scanner s, uint iOffset)
		{
			// Uses the same addressing as CharAt but reads two consecutive characters as one
			// 32-bit value, so a two-character pattern is tested in a single comparison.
			return *(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + iOffset) * 2L);
		}

		private static unsafe long LongAt(_Scanner s, uint iOffset)
		{
			// Reads four consecutive characters as one 64-bit value; the tag matchers below use it
			// to compare names four characters at a time.
			return *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + iOffset) * 2L);
		}

		/// <summary>
			///	remark: scanner is at the position under parent tag 
			///			  when object is scanned. Scanner never scans the 
			///			  end tag for root element when " />"
			/// </summary>
			/// <param name="bScanEndTag">set when the caller has to scan the end tag</param>
		internal static HW_ELEMENT_CONNECTOR FromXml(_Scanner s, out bool bScanEndTag)
		{
			HW_ELEMENT_CONNECTOR instance = new HW_ELEMENT_CONNECTOR();
			// These flags record whether S or T has been read already, so a second occurrence
			// throws duplicateAttribute instead of overwriting the first value.
			bool b_S = false;
			bool b_T = false;

			#region Scan attributes of HW_ELEMENT_CONNECTOR

			// Attributes may come in any order. The loop ends only at the break for '>' or "/>",
			// or when an exception is thrown.
			do
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(2);
				// The attribute name is stored on the scanner before each test; it is cleared to
				// null once the loop ends.
				s.__n24ab43d3dfc57203cd8291af = "S";
				if (UIntAt(s, 0) == 0x003D0053)	// "S="
				{
					// Advancing 2 characters moves past the attribute name and '=' before the
					// value is read.
					s.__nfbf985a0b409cfd823ca7453 += 2u;

					if (b_S)
						throw new XmlScanException(Error.duplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);

					instance.m_S = s.__n895a7a184db74916e849a5ff();
					b_S = true;
					continue;
				}

				s.__n24ab43d3dfc57203cd8291af = "T";
				if (UIntAt(s, 0) == 0x003D0054)	// "T="
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;

					if (b_T)
						throw new XmlScanException(Error.duplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);

					instance.m_T = s.__n895a7a184db74916e849a5ff();
					b_T = true;
					continue;
				}

					//	airbag for ignored undefined attributes
				if (CharAt(s, 0) == '>'
					|| CharAt(s, 0) == '/' && CharAt(s, 1) == '>')	// "/>"
						break;
				// Anything that is not S, T, '>' or "/>" is passed to this call, and then the loop
				// tests the next position.
				s.__n81a45d805e05f83160c284ff();
			} while (true);

			s.__n24ab43d3dfc57203cd8291af = null;
			// bScanEndTag starts true and stays true when a plain '>' is consumed. In the "/>"
			// case it takes the result of __nfe493f531edc16447b242354 instead.
			bScanEndTag = true;

			if (CharAt(s, 0) == '>')
				s.__nfbf985a0b409cfd823ca7453++;
			else
				bScanEndTag = s.__nfe493f531edc16447b242354();

			#endregion

			// Children are scanned only when bScanEndTag is true; otherwise the instance keeps
			// only its attributes.
			if (bScanEndTag)
			{
				#region Scanning components of HW_ELEMENT_CONNECTOR

				s.__n5e747b5623309ecb8547ce49();
				// The counter is raised and the child's name is stored at that index before the
				// match. The decrement after the block restores the counter whether or not the
				// child matched.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
				// The argument is one more than the number of characters the match compares:
				// "<DESC" is 5 characters and 6 is passed, and the end-tag check below passes 7
				// for "</DESC".
				s.__n25847212264bcb4a2fbc2383(6);
				// The same 64-bit constant is checked at offset 1 here and at offset 2 in the
				// end-tag test, because "</" is one character longer than "<". The last call
				// receives 5, the length just matched.
				if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'D'	// "<DESC"
					&& LongAt(s, 1) == 18859179926421572L
					&& s.__nc8d19c0233e2ff22d8e08c18(5u))
				{
					// After a match the position moves past "<DESC", so the child's FromXml begins
					// right after the name.
					s.__nfbf985a0b409cfd823ca7453 += 5u;

					// The child's FromXml reports through its out flag whether this method still
					// has to read the child's end tag.
					instance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(
						s, out bool bScanEndTag_DESC);
					if (bScanEndTag_DESC)
					{
						s.__n25847212264bcb4a2fbc2383(7);
						// If the end tag does not match, __ne0e72642323c3b9944a1ee93 receives the
						// expected name. The position then advances by 6, the length of "</DESC",
						// either way.
						if (UIntAt(s, 0) != 0x002F003C	// "</DESC"
							|| LongAt(s, 2) != 18859179926421572L)
						{
							s.__ne0e72642323c3b9944a1ee93("DESC");
						}
						s.__nfbf985a0b409cfd823ca7453 += 6u;

						// A '>' directly after the name is consumed; any other character goes to
						// __nf4a8642634f5dd9ed1159f35.
						if (CharAt(s, 0) == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
				s.__n25847212264bcb4a2fbc2383(10);
				// Follows the DESC pattern for the nine-character "<CATEGORY": '<' and 'C', then
				// two 64-bit reads cover characters 1 to 8.
				if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'C'	// "<CATEGORY"
					&& LongAt(s, 1) == 19422134174548035L
					&& LongAt(s, 5) == 25051625119744071L
					&& s.__nc8d19c0233e2ff22d8e08c18(9u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 9u;

					instance.m_CATEGORY = CATEGORY_STRING.FromXml(
						s, out bool bScanEndTag_CATEGORY);
					if (bScanEndTag_CATEGORY)
					{
						s.__n25847212264bcb4a2fbc2383(11);
						if (UIntAt(s, 0) != 0x002F003C	// "</CATEGORY"
							|| LongAt(s, 2) != 19422134174548035L
							|| LongAt(s, 6) != 25051625119744071L)
						{
							s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						}
						s.__nfbf985a0b409cfd823ca7453 += 10u;

						if (CharAt(s, 0) == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
				s.__n25847212264bcb4a2fbc2383(14);
				// "<INTRODUCTION" is 13 characters: three 64-bit reads at offsets 1, 5 and 9 cover
				// characters 1 through 12.
				if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'I'	// "<INTRODUCTION"
					&& LongAt(s, 1) == 23081308872638537L
					&& LongAt(s, 5) == 18859188516290639L
					&& LongAt(s, 9) == 21955387490631764L
					&& s.__nc8d19c0233e2ff22d8e08c18(13u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 13u;

					instance.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(
						s, out bool bScanEndTag_INTRODUCTION);
					if (bScanEndTag_INTRODUCTION)
					{
						s.__n25847212264bcb4a2fbc2383(15);
						if (UIntAt(s, 0) != 0x002F003C	// "</INTRODUCTION"
							|| LongAt(s, 2) != 23081308872638537L
							|| LongAt(s, 6) != 18859188516290639L
							|| LongAt(s, 10) != 21955387490631764L)
						{
							s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						}
						s.__nfbf985a0b409cfd823ca7453 += 14u;

						if (CharAt(s, 0) == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
				s.__n25847212264bcb4a2fbc2383(12);
				// When the name length is not a multiple of four, the match ends with a 32-bit
				// read. Here offsets 1 and 5 cover eight characters and UIntAt(9) covers the last
				// two of the 11-character "<ADMIN-DATA".
				if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'A'	// "<ADMIN-DATA"
					&& LongAt(s, 1) == 20548004016816193L
					&& LongAt(s, 5) == 18296165546917966L
					&& UIntAt(s, 9) == 4259924u
					&& s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11u;

					// The qualified name refers to the ADMIN_DATA type, which shares its name with
					// the property above.
					instance.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(
						s, out bool bScanEndTag_ADMIN_DATA);
					if (bScanEndTag_ADMIN_DATA)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						if (UIntAt(s, 0) != 0x002F003C	// "</ADMIN-DATA"
							|| LongAt(s, 2) != 20548004016816193L
							|| LongAt(s, 6) != 18296165546917966L
							|| UIntAt(s, 10) != 4259924u)
						{
							s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						}
						s.__nfbf985a0b409cfd823ca7453 += 12u;

						if (CharAt(s, 0) == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "HW-ELEMENT-REFS";
				s.__n25847212264bcb4a2fbc2383(17);
				// The 16 characters need three 64-bit reads, one 32-bit read at offset 13 and one
				// CharAt at offset 15. The end-tag test shifts every offset by one.
				if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'H'	// "<HW-ELEMENT-REFS"
					&& LongAt(s, 1) == 19421966672265288L
					&& LongAt(s, 5) == 19422104110039116L
					&& LongAt(s, 9) == 23081141369307214L
					&& UIntAt(s, 13) == 4587589u
					&& CharAt(s, 15) == 'S'
					&& s.__nc8d19c0233e2ff22d8e08c18(16u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16u;

					instance.m_HW_ELEMENT_REFS = HW_ELEMENT_CONNECTORHW_ELEMENT_REFS.FromXml(
						s, out bool bScanEndTag_HW_ELEMENT_REFS);
					if (bScanEndTag_HW_ELEMENT_REFS)
					{
						s.__n25847212264bcb4a2fbc2383(18);
						if (UIntAt(s, 0) != 0x002F003C	// "</HW-ELEMENT-REFS"
							|| LongAt(s, 2) != 19421966672265288L
							|| LongAt(s, 6) != 19422104110039116L
							|| LongAt(s, 10) != 23081141369307214L
							|| UIntAt(s, 14) != 4587589u
							|| CharAt(s, 16) != 'S')
						{
							s.__ne0e72642323c3b9944a1ee93("HW-ELEMENT-REFS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 17u;

						if (CharAt(s, 0) == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "HW-PIN-GROUP-CONNECTIONS";
				s.__n25847212264bcb4a2fbc2383(26);
				// The 25 characters are '<' plus six 64-bit reads at offsets 1 through 21, so no
				// shorter read is needed.
				if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'H'	// "<HW-PIN-GROUP-CONNECTIONS"
					&& LongAt(s, 1) == 22518191416082504L
					&& LongAt(s, 5) == 19984916625096777L
					&& LongAt(s, 9) == 22518363214250066L
					&& LongAt(s, 13) == 21955387490238509L
					&& LongAt(s, 17) == 23644185811025998L
					&& LongAt(s, 21) == 23362758079610953L
					&& s.__nc8d19c0233e2ff22d8e08c18(25u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 25u;

					instance.m_HW_PIN_GROUP_CONNECTIONS = HW_ELEMENT_CONNECTORHW_PIN_GROUP_CONNECTIONS.FromXml(
						s, out bool bScanEndTag_HW_PIN_GROUP_CONNECTIONS);
					if (bScanEndTag_HW_PIN_GROUP_CONNECTIONS)
					{
						s.__n25847212264bcb4a2fbc2383(27);
						if (UIntAt(s, 0) != 0x002F003C	// "</HW-PIN-GROUP-CONNECTIONS"
							|| LongAt(s, 2) != 22518191416082504L
							|| LongAt(s, 6) != 19984916625096777L
							|| LongAt(s, 10) != 22518363214250066L
							|| LongAt(s, 14) != 21955387490238509L
							|| LongAt(s, 18) != 23644185811025998L
							|| LongAt(s, 22) != 23362758079610953L)
						{
							s.__ne0e72642323c3b9944a1ee93("HW-PIN-GROUP-CONNECTIONS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 26u;

						if (CharAt(s, 0) == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "HW-PIN-CONNECTIONS";
				s.__n25847212264bcb4a2fbc2383(20);
				// The 19 characters are covered by four 64-bit reads for characters 1 to 16 and a
				// 32-bit read at offset 17.
				if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'H'	// "<HW-PIN-CONNECTIONS"
					&& LongAt(s, 1) == 22518191416082504L
					&& LongAt(s, 5) == 18859016718254153L
					&& LongAt(s, 9) == 19422108405596239L
					&& LongAt(s, 13) == 22236836698259523L
					&& UIntAt(s, 17) == 5439566u
					&& s.__nc8d19c0233e2ff22d8e08c18(19u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 19u;

					instance.m_HW_PIN_CONNECTIONS = HW_ELEMENT_CONNECTORHW_PIN_CONNECTIONS.FromXml(
						s, out bool bScanEndTag_HW_PIN_CONNECTIONS);
					if (bScanEndTag_HW_PIN_CONNECTIONS)
					{
						s.__n25847212264bcb4a2fbc2383(21);
						if (UIntAt(s, 0) != 0x002F003C	// "</HW-PIN-CONNECTIONS"
							|| LongAt(s, 2) != 22518191416082504L
							|| LongAt(s, 6) != 18859016718254153L
							|| LongAt(s, 10) != 19422108405596239L
							|| LongAt(s, 14) != 22236836698259523L
							|| UIntAt(s, 18) != 5439566u)
						{
							s.__ne0e72642323c3b9944a1ee93("HW-PIN-CONNECTIONS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 20u;

						if (CharAt(s, 0) == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
				s.__n25847212264bcb4a2fbc2383(17);
				// Uses the same read layout as "<HW-ELEMENT-REFS", since both names are 16
				// characters long.
				if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'V'	// "<VARIATION-POINT"
					&& LongAt(s, 1) == 20548025491456086L
					&& LongAt(s, 5) == 22236836698259521L
					&& LongAt(s, 9) == 22236866760474702L
					&& UIntAt(s, 13) == 5111881u
					&& CharAt(s, 15) == 'T'
					&& s.__nc8d19c0233e2ff22d8e08c18(16u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16u;

					instance.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(
						s, out bool bScanEndTag_VARIATION_POINT);
					if (bScanEndTag_VARIATION_POINT)
					{
						s.__n25847212264bcb4a2fbc2383(18);
						if (UIntAt(s, 0) != 0x002F003C	// "</VARIATION-POINT"
							|| LongAt(s, 2) != 20548025491456086L
							|| LongAt(s, 6) != 22236836698259521L
							|| LongAt(s, 10) != 22236866760474702L
							|| UIntAt(s, 14) != 5111881u
							|| CharAt(s, 16) != 'T')
						{
							s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						}
						s.__nfbf985a0b409cfd823ca7453 += 17u;

						if (CharAt(s, 0) == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;

				#endregion

				// This element's own end tag is not read here. bScanEndTag is true on this path,
				// so the caller reads it, just as this method does for each child above.
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// In the self-closing case the only step is this single scanner call before the
				// instance is returned.
				s.__n5e747b5623309ecb8547ce49();
			}

			return instance;
		}

		#endregion
	}
}
