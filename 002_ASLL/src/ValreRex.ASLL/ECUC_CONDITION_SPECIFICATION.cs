/*
 * Converts two model classes to and from XML text: one element with three optional child elements,
 * and one reference element with a required DEST attribute, optional attributes and a text body.
 * Writing starts at ToXml, which makes the oop call and then runs the internal writer, which emits
 * the start tag, attributes, children or text, and the end tag through the XmlStreamWriter.
 * Reading starts at FromXml, which opens a Native.XmlStreamScanner on the string and hands it to
 * ScanXml. ScanXml matches attribute and child names by reading UTF-16 characters straight from
 * the scanner's buffer through unsafe pointers. The reader tries each child once, in the order the
 * writer emits them, and a repeated attribute throws XmlScanException.
 */
using ValreRex.Xml.Dialects.File_ECUC_CONDITION_SPECIFICATION;
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
	// ECUC-CONDITION-SPECIFICATION
	public partial class ECUC_CONDITION_SPECIFICATION : ARObjectBase
	{
		/// <summary>
		/// Each of the three child values is optional: null means the writer omits that child
		/// element, and ScanXml leaves it null when the child is not found at its place.
		/// </summary>
		protected ECUC_CONDITION_FORMULA m_CONDITION_FORMULA;
		protected ECUC_CONDITION_SPECIFICATIONECUC_QUERYS m_ECUC_QUERYS;
		protected ML_FORMULA m_INFORMAL_FORMULA;

		public ECUC_CONDITION_FORMULA CONDITION_FORMULA
		{
			get { return m_CONDITION_FORMULA; }
			set { m_CONDITION_FORMULA = value; }
		}

		public ECUC_CONDITION_SPECIFICATIONECUC_QUERYS ECUC_QUERYS
		{
			get { return m_ECUC_QUERYS; }
			set { m_ECUC_QUERYS = value; }
		}

		public ML_FORMULA INFORMAL_FORMULA
		{
			get { return m_INFORMAL_FORMULA; }
			set { m_INFORMAL_FORMULA = value; }
		}

		/// <summary>
		/// Writes the element through the internal writer and then appends CR LF after it; the oop
		/// call runs first on every write.
		/// </summary>
		override public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x0D, (char)0x0A);
		}

		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Length estimate passed to the writer before any output: fixed overheads plus 8 per
			// character of S and T. For example, sTag "ECUC-CONDITION-SPECIFICATION" (28 chars), S
			// "abc" and T null give 5+28 + 5+24 + 5+0 + 40 = 107. sTag must not be null, because
			// its Length is read here.
			int nEstLen = (5 + sTag.Length + 
				5+(m_S == null ? 0 : m_S.Length * 8) + 
				5+(m_T == null ? 0 : m_T.Length * 8) + (28 + 12));

			sbXml.__n25847212264bcb4a2fbc2383((uint)nEstLen);
			sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x3c);
			sbXml.__n34ba19e9bfdbd1b774bd8080( sTag);
			// The xsi:type attribute is added only when the type name the caller expects differs
			// from this class's type name, so the concrete type is recorded in that case.
			if(sType != "ECUC-CONDITION-SPECIFICATION") { sbXml.__n34ba19e9bfdbd1b774bd8080(@" xsi:type=""ECUC-CONDITION-SPECIFICATION"""); 
			}
			if(m_S != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(@" S="""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x22);
			}
			if(m_T != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(@" T="""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x22);
			}
			// The start tag closes with '>' and CR LF, so the first child starts on a new line.
			sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x3E, (char)0x0D, (char)0x0A);

			// Children are written in a fixed order, each only when it is non-null; ScanXml looks
			// for them in this same order.
			if(m_CONDITION_FORMULA != null) {
				m_CONDITION_FORMULA.ToXml(sbXml, "CONDITION-FORMULA", "ECUC-CONDITION-FORMULA");
			}
			if(m_ECUC_QUERYS != null) {
				m_ECUC_QUERYS.ToXml(sbXml, "ECUC-QUERYS");
			}
			if(m_INFORMAL_FORMULA != null) {
				m_INFORMAL_FORMULA.ToXml(sbXml, "INFORMAL-FORMULA", "ML-FORMULA");
			}

			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Parses one element from a string. The scanner is created with the expected root name and
		/// disposed by the using block, and the end-tag flag from ScanXml is discarded.
		/// </summary>
		public static ECUC_CONDITION_SPECIFICATION FromXml(string sXml)
		{
			oop.__n27e57941036901c1dd22e0d4();
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ECUC-CONDITION-SPECIFICATION", false)) {
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}

		internal unsafe static ECUC_CONDITION_SPECIFICATION ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// The attribute loop tests the text at the cursor against each known name followed by
			// '='. The cursor is a character index, and shifting it left by one gives a byte
			// offset because the buffer holds 2-byte characters.
			ECUC_CONDITION_SPECIFICATION r = new ECUC_CONDITION_SPECIFICATION();
			bool bIsFoundS = false;
			bool bIsFoundT = false;

			while(true) {
				s.__n5e747b5623309ecb8547ce49();

				s.__n25847212264bcb4a2fbc2383(2);
				// The name being tried is stored in the scanner before each test and cleared after
				// the loop.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// Reads two characters as one uint. On a little-endian host 'S' is the low half
				// and '=' the high half, so a single compare matches "S=", and the cursor then
				// moves past both characters.
				if((*(uint*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == '=' * 0x10000u + 'S') {
					s.__nfbf985a0b409cfd823ca7453 += 2;
					// The duplicate check runs after the cursor has moved past the name, so a
					// second S throws AttributeDuplicated before its value is read.
					if(bIsFoundS) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "S", s.__nc56c8504fd170a4b9af90909); }
					r.m_S = s.__n895a7a184db74916e849a5ff();
					bIsFoundS = true;
					continue;
				}
				
				s.__n24ab43d3dfc57203cd8291af = "T";
				if((*(uint*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == '=' * 0x10000u + 'T') {
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if(bIsFoundT) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "T", s.__nc56c8504fd170a4b9af90909); }
					r.m_T = s.__n895a7a184db74916e849a5ff();
					bIsFoundT = true;
					continue;
				}

				// The loop ends only at '>' or "/>". Any other text at the cursor goes to the
				// scanner call below, and the tests run again.
				if((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == '>' 
				|| ((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == '/' && (*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) == '>')) { break; }
				s.__n81a45d805e05f83160c284ff();
			}

			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			// A plain '>' is stepped over, and the body is then read. Otherwise, as with "/>", the
			// scanner call sets the flag, and the body section is skipped when it returns false.
			if((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == '>') { s.__nfbf985a0b409cfd823ca7453 ++; }
			else { bScanEndTag = s.__nfe493f531edc16447b242354(); }
			// Body: before each child is tried, the depth field is incremented and the child's
			// name is stored in the scanner's array at that depth. The depth is decremented again
			// afterwards.
			if(bScanEndTag) {
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 ++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONDITION-FORMULA";
				s.__n25847212264bcb4a2fbc2383(19);
				// Checks '<' and the first letter first, then compares the rest of the name as
				// packed 64-bit words. Each difference is OR-ed in, so the result is zero only
				// when every word matches. The constants, the counts and the advance below must
				// all change together if the name changes.
				if((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == '<' && (*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) == 'C' && (
					((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) - 19140633428951107L) | 
					((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1))) - 22236836698259529L) |
					((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1))) - 22236823810801742L) | 
					((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1))) - 21392463307276370L) | 
					(long)(uint)((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 17) << 1))) - 'A')) == 0 && s.__nc8d19c0233e2ff22d8e08c18(18)) {
					// 18 = '<' plus the 17 characters of CONDITION-FORMULA; the child parser
					// continues from this position.
					s.__nfbf985a0b409cfd823ca7453 += 18;

					bool CONDITION_FORMULA_b;
					// When the child parser's out flag is true, the closing tag is matched here;
					// when it is false, no end tag is read.
					r.m_CONDITION_FORMULA = ECUC_CONDITION_FORMULA.fre(s, out CONDITION_FORMULA_b);
					if(CONDITION_FORMULA_b) {
						s.__n25847212264bcb4a2fbc2383(20);
							// Matches the closing tag: the first uint covers the two characters
							// before the name, and the longs cover the name. Any mismatch calls
							// the scanner method with the expected name.
							if(((long)((*(uint*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252u) | 
							((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1))) - 19140633428951107L) | 
							((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1))) - 22236836698259529L) |
							((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1))) - 22236823810801742L) | 
							((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 14) << 1))) - 21392463307276370L) | 
							(long)(uint)((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 18) << 1))) - 'A')) != 0) { s.__ne0e72642323c3b9944a1ee93("CONDITION-FORMULA"); 
						}
						// 19 = the two characters before the name plus its 17 characters. After
						// that, a '>' is stepped over, and anything else goes to the scanner call.
						s.__nfbf985a0b409cfd823ca7453 += 19;
						if((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == '>') { s.__nfbf985a0b409cfd823ca7453 ++; }
						else { s.__nf4a8642634f5dd9ed1159f35(); }
					}
				}
				// Pop the depth, run the scanner step, then push the next child's name; every
				// child repeats this pattern.
				s.__n422bc3492ff34cb974613531 --;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 ++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ECUC-QUERYS";
				s.__n25847212264bcb4a2fbc2383(13);
				if((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == '<' && (*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) == 'E' && (
					((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) - 18859188516225093L) | 
					((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1))) - 19422138470563885L) | 
					(long)((*(uint*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1))) - 5832786u) | 
					(long)(uint)((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 11) << 1))) - 'S')) == 0 && s.__nc8d19c0233e2ff22d8e08c18(12)) {
					// 12 = '<' plus the 11 characters of ECUC-QUERYS; the matching advance for the
					// closing tag below is 13.
					s.__nfbf985a0b409cfd823ca7453 += 12;

					bool ECUC_QUERYS_b;
					r.m_ECUC_QUERYS = ECUC_CONDITION_SPECIFICATIONECUC_QUERYS.frg(s, out ECUC_QUERYS_b);
					if(ECUC_QUERYS_b) {
						s.__n25847212264bcb4a2fbc2383(14);
							if(((long)((*(uint*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252u) | 
							((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1))) - 18859188516225093L) | 
							((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1))) - 19422138470563885L) | 
							(long)((*(uint*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1))) - 5832786u) | 
							(long)(uint)((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 12) << 1))) - 'S')) != 0) { s.__ne0e72642323c3b9944a1ee93("ECUC-QUERYS"); 
						}
						s.__nfbf985a0b409cfd823ca7453 += 13;
						if((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == '>') { s.__nfbf985a0b409cfd823ca7453 ++; }
						else { s.__nf4a8642634f5dd9ed1159f35(); }
					}
				}
				s.__n422bc3492ff34cb974613531 --;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 ++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INFORMAL-FORMULA";
				s.__n25847212264bcb4a2fbc2383(18);
				if((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == '<' && (*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) == 'I' && (
					((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) - 22236823812964425L) | 
					((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1))) - 21392377407930450L) | 
					((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1))) - 23081287397277741L) | 
					((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1))) - 18296199909277773L)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(17)) {
					// 17 = '<' plus the 16 characters of INFORMAL-FORMULA. The four longs cover
					// all 16 name characters, so no trailing ushort term is needed.
					s.__nfbf985a0b409cfd823ca7453 += 17;

					bool INFORMAL_FORMULA_b;
					r.m_INFORMAL_FORMULA = ML_FORMULA.ing(s, out INFORMAL_FORMULA_b);
					if(INFORMAL_FORMULA_b) {
						s.__n25847212264bcb4a2fbc2383(19);
							if(((long)((*(uint*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252u) | 
							((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1))) - 22236823812964425L) | 
							((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1))) - 21392377407930450L) | 
							((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1))) - 23081287397277741L) | 
							((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 14) << 1))) - 18296199909277773L)) != 0) { s.__ne0e72642323c3b9944a1ee93("INFORMAL-FORMULA"); 
						}
						s.__nfbf985a0b409cfd823ca7453 += 18;
						if((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == '>') { s.__nfbf985a0b409cfd823ca7453 ++; }
						else { s.__nf4a8642634f5dd9ed1159f35(); }
					}
				}
				s.__n422bc3492ff34cb974613531 --;
				s.__n5e747b5623309ecb8547ce49();
			}
			else { s.__n5e747b5623309ecb8547ce49(); }

			// r is returned even when no child was found; missing children stay null.
			return r;
		}
	}
}

namespace ValreRex.ASLL
{
	// ECUC-CONFIGURATION-CLASS-AFFECTIONAFFECTED-REFSAFFECTED-REF
	public partial class ECUC_CONFIGURATION_CLASS_AFFECTIONAFFECTED_REFSAFFECTED_REF : ARRefBase
	{
		/// <summary>
		/// Leaves DEST at its default enum value and every string null until it is set or scanned.
		/// </summary>
		public ECUC_CONFIGURATION_CLASS_AFFECTIONAFFECTED_REFSAFFECTED_REF()
		{
		}
		
		/// <summary>
		/// DEST is always written by the writer, and ScanXml requires it.
		/// </summary>
		protected ECUC_COMMON_ATTRIBUTES__SUBTYPES_ENUM m_DEST;
		public ECUC_COMMON_ATTRIBUTES__SUBTYPES_ENUM DEST {
			get {	return m_DEST;	}
			set {	m_DEST = value;	}
		}

		/// <summary>
		/// Text content between the start and end tags; null writes an empty body.
		/// </summary>
		protected string m_Value;
		public string Value { 
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>
		/// Same write sequence as the other class: the oop call, the element, then CR LF.
		/// </summary>
		override public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x0D, (char)0x0A);
		}

		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// DEST gets a fixed 8+36, and each optional attribute gets its name overhead plus 8
			// per character; Value is not counted. For example, sTag "AFFECTED-REF" (12) with only
			// S = "x" set gives 17 + 44 + 13 + 5 + 8 + 19 + 9 + 71 = 186.
			int nEstLen = (5 + sTag.Length + 
				8+36 + 
				5+(m_S == null ? 0 : m_S.Length * 8) + 
				5+(m_T == null ? 0 : m_T.Length * 8) + 
				8+(m_BASE == null ? 0 : m_BASE.Length * 8) + 
				19+(m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 
				9+(m_INDEX == null ? 0 : m_INDEX.Length * 8) + 
				(59 + 12));

			sbXml.__n25847212264bcb4a2fbc2383((uint)nEstLen);
			sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x3c);
			sbXml.__n34ba19e9bfdbd1b774bd8080( sTag);
			if(sType != "ECUC-CONFIGURATION-CLASS-AFFECTIONAFFECTED-REFSAFFECTED-REF") { sbXml.__n34ba19e9bfdbd1b774bd8080(@" xsi:type=""ECUC-CONFIGURATION-CLASS-AFFECTIONAFFECTED-REFSAFFECTED-REF"""); }
			
			// DEST is always emitted. Its text comes from c.e.mg only when the enum value is below
			// 21; for other values, DEST="" is written.
			sbXml.__n34ba19e9bfdbd1b774bd8080(@" DEST=""");
			if((int)m_DEST < 21) { sbXml.__nb34cdb7d35bdf9c33b336216(c.e.mg[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x22);

			if(m_S != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(@" S="""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x22);
			}
			if(m_T != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(@" T="""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x22);
			}
			if(m_BASE != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(@" BASE="""); sbXml.__n3a49d911419a67196df561c9(m_BASE); sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x22);
			}
			if(m_BLUEPRINT_VALUE != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(@" BLUEPRINT-VALUE="""); sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE); sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x22);
			}
			if(m_INDEX != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(@" INDEX="""); sbXml.__n3a49d911419a67196df561c9(m_INDEX); sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x22);
			}
			// Unlike the other class, no line break follows '>', so Value sits directly between
			// the tags.
			sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x3E);
			if(m_Value != null) { sbXml.__n3a49d911419a67196df561c9(m_Value); }

			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Expects the root element name AFFECTED-REF, not the type name that xsi:type carries.
		/// </summary>
		public static ECUC_CONFIGURATION_CLASS_AFFECTIONAFFECTED_REFSAFFECTED_REF FromXml(string sXml)
		{
			oop.__n27e57941036901c1dd22e0d4();
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "AFFECTED-REF", false)) {
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}

		internal unsafe static ECUC_CONFIGURATION_CLASS_AFFECTIONAFFECTED_REFSAFFECTED_REF ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ECUC_CONFIGURATION_CLASS_AFFECTIONAFFECTED_REFSAFFECTED_REF r = new ECUC_CONFIGURATION_CLASS_AFFECTIONAFFECTED_REFSAFFECTED_REF();
			// One flag per attribute catches duplicates, and the DEST flag also enforces that DEST
			// is present.
			bool bIsFoundDEST = false;
			bool bIsFoundS = false;
			bool bIsFoundT = false;
			bool bIsFoundBASE = false;
			bool bIsFoundBLUEPRINT_VALUE = false;
			bool bIsFoundINDEX = false;

			while(true) {
				s.__n5e747b5623309ecb8547ce49();

				s.__n25847212264bcb4a2fbc2383(16);
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// Tests the second character first as a cheap filter. It then compares four
				// characters as one long and the fifth against '='; a match skips 5 characters.
				if((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) == 'E' && 
				(((*(long*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) - 23644254530502724L) | 
				(long)(uint)((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1))) - '=')) == 0) {
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if(bIsFoundDEST) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "DEST", s.__nc56c8504fd170a4b9af90909); }
					// The scanner converts DEST's text using the same c.e.mg table that the writer
					// indexes, and the result is cast to the enum.
					r.m_DEST = (ECUC_COMMON_ATTRIBUTES__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.mg);
					bIsFoundDEST = true;
					continue;
				}
				
				s.__n24ab43d3dfc57203cd8291af = "S";
				if((*(uint*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == '=' * 0x10000u + 'S') {
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if(bIsFoundS) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "S", s.__nc56c8504fd170a4b9af90909); }
					r.m_S = s.__n895a7a184db74916e849a5ff();
					bIsFoundS = true;
					continue;
				}
				
				s.__n24ab43d3dfc57203cd8291af = "T";
				if((*(uint*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == '=' * 0x10000u + 'T') {
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if(bIsFoundT) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "T", s.__nc56c8504fd170a4b9af90909); }
					r.m_T = s.__n895a7a184db74916e849a5ff();
					bIsFoundT = true;
					continue;
				}
				
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				if((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) == 'A' && 
				(((*(long*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) - 19422129879580738L) | 
				(long)(uint)((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1))) - '=')) == 0) {
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if(bIsFoundBASE) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "BASE", s.__nc56c8504fd170a4b9af90909); }
					r.m_BASE = s.__n895a7a184db74916e849a5ff();
					bIsFoundBASE = true;
					continue;
				}
				
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				// 16 = the 15 characters of BLUEPRINT-VALUE plus '='.
				if((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) == 'L' && 
				(((*(long*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) - 19422138470236226L) | 
				((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1))) - 21955361721417808L) | 
				((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 8) << 1))) - 18296242856329300L) | 
				((*(long*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 12) << 1))) - 17170269937664076L)) == 0) {
					s.__nfbf985a0b409cfd823ca7453 += 16;
					if(bIsFoundBLUEPRINT_VALUE) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909); }
					r.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					bIsFoundBLUEPRINT_VALUE = true;
					continue;
				}
				
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				// The long covers four characters and the uint covers the next two, ending with
				// '='; 6 = INDEX plus '='.
				if((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) == 'N' && 
				(((*(long*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) - 19422065455923273L) | 
				(long)((*(uint*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1))) - 3997784u)) == 0) {
					s.__nfbf985a0b409cfd823ca7453 += 6;
					if(bIsFoundINDEX) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "INDEX", s.__nc56c8504fd170a4b9af90909); }
					r.m_INDEX = s.__n895a7a184db74916e849a5ff();
					bIsFoundINDEX = true;
					continue;
				}
				
				if((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == '>' 
				|| ((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == '/' && (*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) == '>')) { break; }
				s.__n81a45d805e05f83160c284ff();
			}

			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is checked after the loop, so a missing DEST throws MissingAttribute before any
			// body is read.
			if(!bIsFoundDEST) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute, "ECUC-CONFIGURATION-CLASS-AFFECTIONAFFECTED-REFSAFFECTED-REF", s.__nc56c8504fd170a4b9af90909); }
			bScanEndTag = true;
			if((*(ushort*)((s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1))) == '>') { s.__nfbf985a0b409cfd823ca7453 ++; }
			else { bScanEndTag = s.__nfe493f531edc16447b242354(); }
			if(bScanEndTag) {
				// Value is the two scanner results joined in this order. When the element has no
				// body, Value stays null.
				string sComment = s.__n07a82d4871b7af9b64a27f37(); 
				r.m_Value = sComment + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else { s.__n5e747b5623309ecb8547ce49(); }

			return r;
		}
	}
}
