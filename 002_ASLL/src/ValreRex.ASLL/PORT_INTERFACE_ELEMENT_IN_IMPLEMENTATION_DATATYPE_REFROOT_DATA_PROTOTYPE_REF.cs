/*
 * Two reference classes each read and write one XML element. The element carries a required DEST
 * attribute, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes held in fields
 * inherited from ARRefBase, and text content. Writing runs ToXml, then the internal helper, which
 * emits the start tag, the attributes, the content and the end tag in that order, and then ToXml
 * appends a line break. Reading runs FromXml, then Scan, which matches attribute names by
 * comparing raw UTF-16 chars in the scanner buffer, rejects repeats, requires DEST and reads
 * content when bScanEndTag ends up true. The two classes differ only in the DEST enum, the table
 * it indexes, the range bound, the tag names and the constants in the length estimate.
 */
using ValreRex.Xml.Dialects.File_PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFROOT_DATA_PROTOTYPE_REF;
namespace ValreRex.ASLL {

	/// <summary>
	/// Element whose DEST comes from AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM. A new instance holds
	/// the enum's zero value in m_DEST and null in m_Value until they are set or scanned.
	/// </summary>
	public class PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFROOT_DATA_PROTOTYPE_REF : ARRefBase {

		//15 Attributes
		protected AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Scan throws when the input lacks this attribute, so any instance returned by FromXml has
		/// DEST taken from the input.
		/// </summary>
		public AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

		//15.1 Content
		protected string m_Value;
		/// <summary>
		/// Null writes nothing between the tags, and Scan leaves it null when bScanEndTag is false.
		/// </summary>
		public string Value { get => m_Value; set => m_Value = value; }

		//Methods
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// The line break is added only here, so code that calls the internal helper directly
			// gets the element without a trailing break.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			// String lengths are multiplied by 8 through << 3 and added to fixed counts. With sTag
			// "ROOT-DATA-PROTOTYPE-REF" (23 chars) and every optional field null, the sum is
			// 5+23+8+24+5+5+8+19+9+19+57+12 = 194. A 3-char m_S would add 24 more, giving 218.
			int iCapacity = 5 + sTag.Length + 8 + 24 + 5 + (m_S == null ? 0 : m_S.Length << 3) + 5 + (m_T == null ? 0 : m_T.Length << 3) + 8 + (m_BASE == null ? 0 : m_BASE.Length << 3) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length << 3) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length << 3) + 19 + 57 + 12;
			sbXml.__n25847212264bcb4a2fbc2383(unchecked((uint)iCapacity));
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// Any sType other than this exact literal, including null, adds the xsi:type attribute
			// naming this class. Passing the literal writes the element without it.
			if (sType != "PORT-INTERFACE-ELEMENT-IN-IMPLEMENTATION-DATATYPE-REFROOT-DATA-PROTOTYPE-REF") {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PORT-INTERFACE-ELEMENT-IN-IMPLEMENTATION-DATATYPE-REFROOT-DATA-PROTOTYPE-REF\"");
			}
			//> DEST
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Casts 0 through 5 index ValreRex.ASLL.c.e.bn. A value of 6 or more skips the write,
			// so the output holds DEST="" with nothing inside the quotes.
			if (((int)m_DEST) < 6) {
				sbXml.__nb34cdb7d35bdf9c33b336216(ValreRex.ASLL.c.e.bn[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			//< DEST
			//> S
			if (m_S != null) {
				// Each optional attribute is written only when its inherited field is non-null. An
				// empty string is still written, for example S="".
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			//< S
			//> T
			if (m_T != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			//< T
			//> BASE
			if (m_BASE != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			//< BASE
			//> BLUEPRINT-VALUE
			if (m_BLUEPRINT_VALUE != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			//< BLUEPRINT-VALUE
			//> INDEX
			if (m_INDEX != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			//< INDEX
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (m_Value != null)
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			// The end tag is written with the same sTag used for the start tag, so the element
			// closes on the name it opened with.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// The scanner is built over the whole string with the tag name "ROOT-DATA-PROTOTYPE-REF"
		/// and false. The using block disposes it even when Scan throws, and the bScanEndTag result
		/// is discarded.
		/// </summary>
		public static PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFROOT_DATA_PROTOTYPE_REF FromXml(string sXml) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (var s = new global::Native.XmlStreamScanner(sXml, "ROOT-DATA-PROTOTYPE-REF", false)) {
				bool bScanEndTag;
				return Scan(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// The method loops over attribute positions until '&gt;' or '/&gt;' is reached. It then
		/// checks that DEST was seen and reads content. It writes straight into the protected
		/// fields of a fresh instance.
		/// </summary>
		internal unsafe static PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFROOT_DATA_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			var self = new PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFROOT_DATA_PROTOTYPE_REF();
			// Each flag turns true on its attribute's first match, so a second occurrence of the
			// same name throws. Only b__DEST is checked again after the loop.
			bool b__DEST = false, b__S = false, b__T = false, b__BASE = false, b__BLUEPRINT_VALUE = false, b__INDEX = false;
			while (true) {
				// Every pass starts with these two calls. Then, before each name test, the name
				// being tested is stored in s.__n24ab43d3dfc57203cd8291af.
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The index s.__nfbf985a0b409cfd823ca7453 is shifted left by one to turn a char
				// position into a byte offset into s.__nc02178d24f5ed778c06f45b1. The char at
				// index+1 is checked first, so most mismatches stop before the wider reads. The
				// long covers four chars and the fifth char must be '='. The OR of the two
				// differences is zero only when both are zero.
				if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == unchecked((ushort)'E')
					&& ((*(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 23644254530502724L)
					| unchecked((long)(ulong)(uint)(*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - unchecked((ushort)'=')))) == 0L) {
					// The advance of 5 equals the chars the comparison covered: four from the long
					// plus '='. It happens before the duplicate test.
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (b__DEST)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ATTRIBUTE, "DEST", s.__nc56c8504fd170a4b9af90909);
					// The same table, ValreRex.ASLL.c.e.bn, is handed to
					// s.__n94e3eb4631c0de35e1c1c7c6 here and indexed by the writer.
					self.m_DEST = (ValreRex.ASLL.AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(ValreRex.ASLL.c.e.bn);
					b__DEST = true;
				}
				else {
					s.__n24ab43d3dfc57203cd8291af = "S";
					// One uint read covers two chars, so a match advances 2. S and T differ only
					// in the compared constant.
					if (*((uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == 3997779U)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2;
						if (b__S)
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
						self.m_S = s.__n895a7a184db74916e849a5ff();
						b__S = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (*((uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == 3997780U)
						{
							s.__nfbf985a0b409cfd823ca7453 += 2;
							if (b__T)
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
							self.m_T = s.__n895a7a184db74916e849a5ff();
							b__T = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							// BASE uses a chain of && tests instead of the subtract-and-OR form,
							// with the same effect: the char at index+1, four chars from the long,
							// then '=' as the fifth char, for an advance of 5.
							if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == unchecked((ushort)'A')
								&& ((*(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == 19422129879580738L)
								&& ((*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1))) == unchecked((ushort)'=')))
							{
								s.__nfbf985a0b409cfd823ca7453 += 5;
								if (b__BASE)
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ATTRIBUTE, "BASE", s.__nc56c8504fd170a4b9af90909);
								self.m_BASE = s.__n895a7a184db74916e849a5ff();
								b__BASE = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								// Four long reads at offsets 0, 4, 8 and 12 cover 16 chars, and
								// every difference must be zero for the OR to be zero. This is why
								// the match advances 16.
								if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == unchecked((ushort)'L')
									&& ((*(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 19422138470236226L)
									| (*(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - 21955361721417808L)
									| (*(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 8) << 1)) - 18296242856329300L)
									| (*(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 12) << 1)) - 17170269937664076L)) == 0L)
								{
									s.__nfbf985a0b409cfd823ca7453 += 16;
									if (b__BLUEPRINT_VALUE)
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ATTRIBUTE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									self.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									b__BLUEPRINT_VALUE = true;
								}
								else
								{
									// INDEX compares a long plus a uint, six chars in all. If it
									// also fails, '>' or '/>' at the index ends the loop. Anything
									// else goes to s.__n81a45d805e05f83160c284ff, and the loop
									// runs again.
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == unchecked((ushort)'N')
										&& ((*(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 19422065455923273L)
										| unchecked((long)(ulong)(*(uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - 3997784U))) == 0L)
									{
										s.__nfbf985a0b409cfd823ca7453 += 6;
										if (b__INDEX)
											throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ATTRIBUTE, "INDEX", s.__nc56c8504fd170a4b9af90909);
										self.m_INDEX = s.__n895a7a184db74916e849a5ff();
										b__INDEX = true;
									}
									else if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == unchecked((ushort)'>')
										|| ((*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == unchecked((ushort)'/')
										&& (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) == unchecked((ushort)'>')))
										break;
									else
										s.__n81a45d805e05f83160c284ff();
								}
							}
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;

			// DEST is the only required attribute, and the error carries the element type string
			// rather than "DEST". The other five fields stay null when absent.
			if (!b__DEST)
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_MISSING_ATTRIBUTE, "PORT-INTERFACE-ELEMENT-IN-IMPLEMENTATION-DATATYPE-REFROOT-DATA-PROTOTYPE-REF", s.__nc56c8504fd170a4b9af90909);
			// The loop only exits on '>' or '/>'. On '>' the index steps past it and bScanEndTag
			// stays true. Otherwise the result of s.__nfe493f531edc16447b242354 decides whether
			// content is read.
			bScanEndTag = true;
			if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == unchecked((ushort)'>'))
				++s.__nfbf985a0b409cfd823ca7453;
			else
				bScanEndTag = s.__nfe493f531edc16447b242354();
			if (bScanEndTag) {
				var i_Value = s.__n07a82d4871b7af9b64a27f37();
				// i_Value is taken first, then the result of s.__n2b556f842dd784d15915e97c is
				// appended to form the content.
				self.m_Value = i_Value + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else {
				// Both outcomes end with s.__n5e747b5623309ecb8547ce49, the same call that opens
				// each attribute pass.
				s.__n5e747b5623309ecb8547ce49();
			}
			return self;
		}
		/// <summary>
		/// This constructor leaves every field at its default, and Scan relies on that when it
		/// creates self.
		/// </summary>
		public PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFROOT_DATA_PROTOTYPE_REF() {
		}
	}


	/// <summary>
	/// Same layout as the ROOT variant, but DEST comes from
	/// CPP_IMPLEMENTATION_DATA_TYPE_CONTEXT_TARGET__SUBTYPES_ENUM, indexes ValreRex.ASLL.c.e.hb and
	/// is bounded by 5.
	/// </summary>
	public class PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFTARGET_DATA_PROTOTYPE_REF : ARRefBase {

		//15 Attributes
		protected CPP_IMPLEMENTATION_DATA_TYPE_CONTEXT_TARGET__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Scan throws when the input lacks this attribute. When writing, only casts 0 through 4
		/// produce a name inside the quotes.
		/// </summary>
		public CPP_IMPLEMENTATION_DATA_TYPE_CONTEXT_TARGET__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

		//15.1 Content
		protected string m_Value;
		/// <summary>
		/// Null writes nothing between the tags, and Scan leaves it null when bScanEndTag is false.
		/// </summary>
		public string Value { get => m_Value; set => m_Value = value; }

		//Methods
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// The line break is added only here, so the internal helper on its own writes the
			// element with no trailing break.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			// With sTag "TARGET-DATA-PROTOTYPE-REF" (25 chars) and all optional fields null, the
			// sum is 5+25+8+43+5+5+8+19+9+18+60+12 = 217. Each non-null optional string adds 8 per
			// char.
			int iCapacity = 5 + sTag.Length + 8 + 43 + 5 + (m_S == null ? 0 : m_S.Length << 3) + 5 + (m_T == null ? 0 : m_T.Length << 3) + 8 + (m_BASE == null ? 0 : m_BASE.Length << 3) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length << 3) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length << 3) + 18 + 60 + 12;
			sbXml.__n25847212264bcb4a2fbc2383(unchecked((uint)iCapacity));
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// Any sType other than this literal, including null, adds the xsi:type attribute
			// naming the TARGET class.
			if (sType != "PORT-INTERFACE-ELEMENT-IN-IMPLEMENTATION-DATATYPE-REFTARGET-DATA-PROTOTYPE-REF") {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PORT-INTERFACE-ELEMENT-IN-IMPLEMENTATION-DATATYPE-REFTARGET-DATA-PROTOTYPE-REF\"");
			}
			//> DEST
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// A cast of 5 or more skips the lookup in ValreRex.ASLL.c.e.hb and writes DEST="".
			if (((int)m_DEST) < 5) {
				sbXml.__nb34cdb7d35bdf9c33b336216(ValreRex.ASLL.c.e.hb[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			//< DEST
			//> S
			if (m_S != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			//< S
			//> T
			if (m_T != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			//< T
			//> BASE
			if (m_BASE != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			//< BASE
			//> BLUEPRINT-VALUE
			if (m_BLUEPRINT_VALUE != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			//< BLUEPRINT-VALUE
			//> INDEX
			if (m_INDEX != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			//< INDEX
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (m_Value != null)
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			// Closes with the same sTag used for the start tag.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFTARGET_DATA_PROTOTYPE_REF FromXml(string sXml) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// Same flow as the ROOT FromXml, with the scanner built for
			// "TARGET-DATA-PROTOTYPE-REF". The bScanEndTag result is dropped.
			using (var s = new global::Native.XmlStreamScanner(sXml, "TARGET-DATA-PROTOTYPE-REF", false)) {
				bool bScanEndTag;
				return Scan(s, out bScanEndTag);
			}
		}
		internal unsafe static PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFTARGET_DATA_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			var self = new PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFTARGET_DATA_PROTOTYPE_REF();
			// One flag per attribute. A repeat of any name throws ERR_DUPLICATED_ATTRIBUTE, and
			// b__DEST must be true after the loop.
			bool b__DEST = false, b__S = false, b__T = false, b__BASE = false, b__BLUEPRINT_VALUE = false, b__INDEX = false;
			while (true) {
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// Same DEST test as the ROOT class: a char check at index+1, then a long of four
				// chars and '=' as the fifth char, for an advance of 5.
				if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == unchecked((ushort)'E')
					&& ((*(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 23644254530502724L)
					| unchecked((long)(ulong)(uint)(*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - unchecked((ushort)'=')))) == 0L) {
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (b__DEST)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ATTRIBUTE, "DEST", s.__nc56c8504fd170a4b9af90909);
					// The enum value comes from s.__n94e3eb4631c0de35e1c1c7c6 with
					// ValreRex.ASLL.c.e.hb, the table that the writer above indexes.
					self.m_DEST = (ValreRex.ASLL.CPP_IMPLEMENTATION_DATA_TYPE_CONTEXT_TARGET__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(ValreRex.ASLL.c.e.hb);
					b__DEST = true;
				}
				else {
					s.__n24ab43d3dfc57203cd8291af = "S";
					if (*((uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == 3997779U)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2;
						if (b__S)
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
						self.m_S = s.__n895a7a184db74916e849a5ff();
						b__S = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (*((uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == 3997780U)
						{
							s.__nfbf985a0b409cfd823ca7453 += 2;
							if (b__T)
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
							self.m_T = s.__n895a7a184db74916e849a5ff();
							b__T = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == unchecked((ushort)'A')
								&& ((*(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == 19422129879580738L)
								&& ((*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1))) == unchecked((ushort)'=')))
							{
								s.__nfbf985a0b409cfd823ca7453 += 5;
								if (b__BASE)
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ATTRIBUTE, "BASE", s.__nc56c8504fd170a4b9af90909);
								self.m_BASE = s.__n895a7a184db74916e849a5ff();
								b__BASE = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								// Four long reads cover 16 chars, after a quick check of the char
								// at index+1. The match advances 16.
								if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == unchecked((ushort)'L')
									&& ((*(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 19422138470236226L)
									| (*(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - 21955361721417808L)
									| (*(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 8) << 1)) - 18296242856329300L)
									| (*(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 12) << 1)) - 17170269937664076L)) == 0L)
								{
									s.__nfbf985a0b409cfd823ca7453 += 16;
									if (b__BLUEPRINT_VALUE)
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ATTRIBUTE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									self.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									b__BLUEPRINT_VALUE = true;
								}
								else
								{
									// After INDEX fails, only '>' or '/>' ends the loop. Other
									// positions are passed to s.__n81a45d805e05f83160c284ff.
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == unchecked((ushort)'N')
										&& ((*(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 19422065455923273L)
										| unchecked((long)(ulong)(*(uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - 3997784U))) == 0L)
									{
										s.__nfbf985a0b409cfd823ca7453 += 6;
										if (b__INDEX)
											throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ATTRIBUTE, "INDEX", s.__nc56c8504fd170a4b9af90909);
										self.m_INDEX = s.__n895a7a184db74916e849a5ff();
										b__INDEX = true;
									}
									else if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == unchecked((ushort)'>')
										|| ((*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == unchecked((ushort)'/')
										&& (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) == unchecked((ushort)'>')))
										break;
									else
										s.__n81a45d805e05f83160c284ff();
								}
							}
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;

			// The error names the element type string, and the five optional fields stay null when
			// their attributes are missing.
			if (!b__DEST)
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_MISSING_ATTRIBUTE, "PORT-INTERFACE-ELEMENT-IN-IMPLEMENTATION-DATATYPE-REFTARGET-DATA-PROTOTYPE-REF", s.__nc56c8504fd170a4b9af90909);
			bScanEndTag = true;
			// '>' is stepped over with bScanEndTag kept true. '/>' leaves the decision to
			// s.__nfe493f531edc16447b242354.
			if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == unchecked((ushort)'>'))
				++s.__nfbf985a0b409cfd823ca7453;
			else
				bScanEndTag = s.__nfe493f531edc16447b242354();
			if (bScanEndTag) {
				var i_Value = s.__n07a82d4871b7af9b64a27f37();
				// The content is the two scanner results joined in order, with i_Value first.
				self.m_Value = i_Value + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else {
				s.__n5e747b5623309ecb8547ce49();
			}
			return self;
		}
		/// <summary>
		/// Fields stay at their defaults until Scan or the setters fill them.
		/// </summary>
		public PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFTARGET_DATA_PROTOTYPE_REF() {
		}
	}

}
