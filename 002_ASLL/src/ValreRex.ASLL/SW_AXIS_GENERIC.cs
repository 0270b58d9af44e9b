/*
 * Maps an axis description element to and from XML text, with optional S and T attributes and up
 * to three optional child elements. ToXml hands the work to the internal writer method and then
 * adds a line break. That writer emits the start tag and attributes, then each non-null child
 * through the child's own ToXml, then the closing tag. FromXml opens a scanner on a complete
 * string and passes it to maj. maj reads attributes in any order, then reads the children only in
 * the fixed order the writer uses. Because of this, writer and reader must be kept in step
 * whenever a child is added or reordered.
 */
using ValreRex.Xml.Dialects.File_SW_AXIS_GENERIC;
namespace ValreRex.ASLL
{

	public partial class SW_AXIS_GENERIC:global::ValreRex.ASLL.ARObjectBase
	{
		/// <summary>
		/// Written first and read first. When it is null the element is left out on write, and it
		/// stays null when absent on read.
		/// </summary>
		protected global::ValreRex.ASLL.SW_AXIS_GENERICSW_AXIS_TYPE_REF m_SW_AXIS_TYPE_REF;

		public global::ValreRex.ASLL.SW_AXIS_GENERICSW_AXIS_TYPE_REF SW_AXIS_TYPE_REF
		{
			get
			{
				return m_SW_AXIS_TYPE_REF;
			}

			set
			{
				m_SW_AXIS_TYPE_REF = value;
			}
		}

		/// <summary>
		/// Second child in both write order and read order. Null leaves it out.
		/// </summary>
		protected global::ValreRex.ASLL.INTEGER_VALUE_VARIATION_POINT m_SW_NUMBER_OF_AXIS_POINTS;

		public global::ValreRex.ASLL.INTEGER_VALUE_VARIATION_POINT SW_NUMBER_OF_AXIS_POINTS
		{
			get
			{
				return m_SW_NUMBER_OF_AXIS_POINTS;
			}

			set
			{
				m_SW_NUMBER_OF_AXIS_POINTS = value;
			}
		}

		/// <summary>
		/// Third and last child. Null leaves it out.
		/// </summary>
		protected global::ValreRex.ASLL.SW_AXIS_GENERICSW_GENERIC_AXIS_PARAMS m_SW_GENERIC_AXIS_PARAMS;

		public global::ValreRex.ASLL.SW_AXIS_GENERICSW_GENERIC_AXIS_PARAMS SW_GENERIC_AXIS_PARAMS
		{
			get
			{
				return m_SW_GENERIC_AXIS_PARAMS;
			}

			set
			{
				m_SW_GENERIC_AXIS_PARAMS = value;
			}
		}

		/// <summary>
		/// sTag becomes the element name, and sType decides whether an xsi:type attribute is added.
		/// The trailing line break puts the next sibling on its own line.
		/// </summary>
		public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();

			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);

			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502")]
		internal void __n2db1beb22c24b1d2b270bcc3(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Each present attribute adds eight per character, since (3*8)+((len-3)*8) equals
			// len*8. For example, a 10-character tag with a 4-character S and no T gives
			// 5+10+5+32+5+0+15+12 = 84.
			int nReqSpace = 5 + sTag.Length + 5 + (m_S != null ? (3 * 8) + ((m_S.Length - 3) * 8) : 0) + 5 + (m_T != null ? (3 * 8) + ((m_T.Length - 3) * 8) : 0) + 15 + 12; // <tag att="...">
			// The estimate is passed as unsigned before any text is written.
			sbXml.__n25847212264bcb4a2fbc2383((uint)nReqSpace);

			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

			// xsi:type is added only when the caller's expected type differs from this class. A
			// caller passing "SW-AXIS-GENERIC" gets a plain tag.
			if (sType != "SW-AXIS-GENERIC")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SW-AXIS-GENERIC\"");
			}

			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				// Attribute values go through a different writer call from the literal text around
				// them.
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			// The start tag ends with a line break, so each child begins on a new line.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

			// This order must match maj, which tries each child once in sequence. A child written
			// out of order would not be picked up on read.
			if (m_SW_AXIS_TYPE_REF != null)
			{
				m_SW_AXIS_TYPE_REF.ToXml(sbXml, "SW-AXIS-TYPE-REF", "SW-AXIS-GENERICSW-AXIS-TYPE-REF");
			}

			if (m_SW_NUMBER_OF_AXIS_POINTS != null)
			{
				m_SW_NUMBER_OF_AXIS_POINTS.ToXml(sbXml, "SW-NUMBER-OF-AXIS-POINTS", "INTEGER-VALUE-VARIATION-POINT");
			}

			if (m_SW_GENERIC_AXIS_PARAMS != null)
			{
				// Unlike the two children above, this child's ToXml takes no type argument.
				m_SW_GENERIC_AXIS_PARAMS.ToXml(sbXml, "SW-GENERIC-AXIS-PARAMS");
			}

			// The closing tag reuses sTag, so it always matches the start tag written above.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// The scanner is disposed by the using block. The end-tag flag from maj is discarded
		/// because the whole string is one element.
		/// </summary>
		public static new global::ValreRex.ASLL.SW_AXIS_GENERIC FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();

			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-AXIS-GENERIC", false))
			{
				bool bScanEndTag;
				return maj(s, out bScanEndTag);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502")]
		internal static unsafe global::ValreRex.ASLL.SW_AXIS_GENERIC maj(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// Starts from an empty object. Any attribute or child not found leaves its field null.
			global::ValreRex.ASLL.SW_AXIS_GENERIC obj = new global::ValreRex.ASLL.SW_AXIS_GENERIC();

			// These flags remember which attributes were already seen so that a repeat can be
			// rejected.
			bool bAttS = false;
			bool bAttT = false;
			while (true)
			{
				// Each pass makes this scanner call before testing what is at the cursor.
				s.__n5e747b5623309ecb8547ce49();

				// The count passed covers every character the pointer reads below touch. The same
				// holds for every such call in this method.
				s.__n25847212264bcb4a2fbc2383(2);
				// The attribute being tried is stored in the scanner before each test and reset to
				// null after the loop ends.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// Two characters at the cursor are read as one uint and compared with a constant.
				// On a match, the cursor moves two characters forward.
				if (*(uint*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == 3997779)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					// A repeated S throws, carrying the scanner's position value.
					if (bAttS)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
					}

					// The value comes from a scanner call. The continue then restarts the loop at
					// the next attribute.
					obj.m_S = s.__n895a7a184db74916e849a5ff();
					bAttS = true;
					continue;
				}

				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == 3997780)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bAttT)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
					}

					obj.m_T = s.__n895a7a184db74916e849a5ff();
					bAttT = true;
					continue;
				}

				// The loop stops at '>' or "/>" without consuming them, so the code below can tell
				// the two apart.
				if (*(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>' || *(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '/' && *(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == '>')
				{
					break;
				}

				// Anything that matched no test above is handed to this call, and then the loop
				// repeats.
				s.__n81a45d805e05f83160c284ff();
			}

			s.__n24ab43d3dfc57203cd8291af = null;

			// bScanEndTag true means content and a closing tag follow. After '>' it stays true. In
			// the "/>" case it takes the result of the scanner call.
			bScanEndTag = true;

			if (*(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}

			// When this is false, no child is read and all three child fields stay null.
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();

				// The depth counter rises and the child name is stored in the slot at that depth
				// before matching. The counter drops again afterwards, so the slot is only current
				// while this child is tried.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-AXIS-TYPE-REF";
				s.__n25847212264bcb4a2fbc2383(18);
				// The '<' test and the single-character test reject cheaply first. Four 64-bit
				// reads are then each subtracted from a constant and ORed together, which gives
				// zero only if every word matches. The call with 17 must also succeed.
				if (*(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '<' && *(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 4] == 'A' && (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] - 18296066765422675L | *(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 5] - 12666730439049304L | *(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 9] - 19422116996251732L | *(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 13] - 19703544727863341L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(17))
				{
					// The cursor skips the 17 matched characters, and the child parser continues
					// from there.
					s.__nfbf985a0b409cfd823ca7453 += 17;
					bool bSubEndTag;
					obj.m_SW_AXIS_TYPE_REF = global::ValreRex.ASLL.SW_AXIS_GENERICSW_AXIS_TYPE_REF.mag(s, out bSubEndTag);
					// The child parser's own flag tells whether a separate closing tag must be
					// checked here.
					if (bSubEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(19);
						// The first word is XORed and the rest are subtracted, all ORed together.
						// Any nonzero result means the closing tag does not match, and the error
						// call receives the child name.
						if (((*(uint*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] ^ 3080252) | (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 2] - 18296066765422675L) | (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 6] - 12666730439049304L) | (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 10] - 19422116996251732L) | (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 14] - 19703544727863341L)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("SW-AXIS-TYPE-REF");
						}

						// After the 18 checked characters, '>' is skipped directly. Anything else
						// goes to the scanner call.
						s.__nfbf985a0b409cfd823ca7453 += 18;
						if (*(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
						{
							s.__nfbf985a0b409cfd823ca7453 += 1;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				// This restores the depth after the first child, whether or not it was present.
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				// The second child follows the same pattern with a 25-character opening match and
				// a 26-character closing match.
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-NUMBER-OF-AXIS-POINTS";
				s.__n25847212264bcb4a2fbc2383(26);
				if (*(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '<' && *(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 4] == 'N' && (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] - 21955241462661203L | *(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 5] - 19422056865923157L | *(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 9] - 19703587675111506L | *(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 13] - 20548051261259821L | *(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 17] - 22236866760474707L | *(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 21] - 23362783849349193L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(25))
				{
					s.__nfbf985a0b409cfd823ca7453 += 25;
					bool bSubEndTag;
					obj.m_SW_NUMBER_OF_AXIS_POINTS = global::ValreRex.ASLL.INTEGER_VALUE_VARIATION_POINT.hrm(s, out bSubEndTag);
					if (bSubEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(27);
						if (((*(uint*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] ^ 3080252) | (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 2] - 21955241462661203L) | (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 6] - 19422056865923157L) | (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 10] - 19703587675111506L) | (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 14] - 20548051261259821L) | (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 18] - 22236866760474707L) | (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 22] - 23362783849349193L)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("SW-NUMBER-OF-AXIS-POINTS");
						}

						s.__nfbf985a0b409cfd823ca7453 += 26;
						if (*(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
						{
							s.__nfbf985a0b409cfd823ca7453 += 1;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-GENERIC-AXIS-PARAMS";
				s.__n25847212264bcb4a2fbc2383(24);
				// The last four-character word is replaced by a uint XOR for the final two
				// characters, giving 23 characters in total.
				if (*(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '<' && *(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 4] == 'G' && (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] - 19984916625686611L | *(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 5] - 23081244448129093L | *(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 9] - 18296066764111945L | *(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 13] - 12666730439049304L | *(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 17] - 18296225677770832L | (*(uint*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 21] ^ 5439565)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(23))
				{
					s.__nfbf985a0b409cfd823ca7453 += 23;
					bool bSubEndTag;
					// The third child's parser is called in the same way as the two above.
					obj.m_SW_GENERIC_AXIS_PARAMS = global::ValreRex.ASLL.SW_AXIS_GENERICSW_GENERIC_AXIS_PARAMS.mai(s, out bSubEndTag);
					if (bSubEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(25);
						if (((*(uint*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] ^ 3080252) | (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 2] - 19984916625686611L) | (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 6] - 23081244448129093L) | (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 10] - 18296066764111945L) | (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 14] - 12666730439049304L) | (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 18] - 18296225677770832L) | (*(uint*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 22] ^ 5439565)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("SW-GENERIC-AXIS-PARAMS");
						}

						s.__nfbf985a0b409cfd823ca7453 += 24;
						if (*(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
						{
							s.__nfbf985a0b409cfd823ca7453 += 1;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				// After the last child the depth returns to its value on entry.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// Both branches end with the same scanner call before the object is returned.
				s.__n5e747b5623309ecb8547ce49();
			}

			// Children that were absent or out of order remain null.
			return obj;
		}
	}
}
