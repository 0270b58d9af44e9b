/*
 * Converts a ROUGH_ESTIMATE_HEAP_USAGE object to and from XML text. Writing goes from ToXml to
 * __n2db1beb22c24b1d2b270bcc3. That method emits the start tag with optional S, T and UUID
 * attributes, then each non-null child through the child's own ToXml in a fixed order, then the
 * end tag. Reading goes from FromXml to klt over one XmlScanBuffer, whose character cursor, depth
 * counter and depth-indexed name array are shared by every step and by the child parsers it calls.
 * So the attribute loop must finish before the child checks, and the child checks run in the same
 * order the writer emits children.
 */
using ValreRex.Xml.Dialects.File_ROUGH_ESTIMATE_HEAP_USAGE;
using System;
using System.Runtime.CompilerServices;
using XmlScanBuffer = global::Native.XmlStreamScanner;
using XmlStreamWriter = ValreRex.Xml.Helper.XmlStreamWriter;


#pragma warning disable CS0108 // hiding inherited member

namespace ValreRex.ASLL
{
	public partial class ROUGH_ESTIMATE_HEAP_USAGE: ARIdentifiable
	{
		/// <summary>
		/// Null means the element is absent: the writer skips it, and klt sets it only when its
		/// slot matches. The same holds for each field declared below.
		/// </summary>
		protected ROUGH_ESTIMATE_HEAP_USAGESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public ROUGH_ESTIMATE_HEAP_USAGESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		protected HARDWARE_CONFIGURATION m_HARDWARE_CONFIGURATION;
		public HARDWARE_CONFIGURATION HARDWARE_CONFIGURATION
		{
			get { return m_HARDWARE_CONFIGURATION; }
			set { m_HARDWARE_CONFIGURATION = value; }
		}
		/// <summary>
		/// Uses a type specific to this class; the writer passes that type's name,
		/// ROUGH-ESTIMATE-HEAP-USAGEHW-ELEMENT-REF, as sType when emitting it.
		/// </summary>
		protected ROUGH_ESTIMATE_HEAP_USAGEHW_ELEMENT_REF m_HW_ELEMENT_REF;
		public ROUGH_ESTIMATE_HEAP_USAGEHW_ELEMENT_REF HW_ELEMENT_REF
		{
			get { return m_HW_ELEMENT_REF; }
			set { m_HW_ELEMENT_REF = value; }
		}
		protected SOFTWARE_CONTEXT m_SOFTWARE_CONTEXT;
		public SOFTWARE_CONTEXT SOFTWARE_CONTEXT
		{
			get { return m_SOFTWARE_CONTEXT; }
			set { m_SOFTWARE_CONTEXT = value; }
		}
		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		/// <summary>
		/// Written and read as the last child, after VARIATION-POINT; klt fills it through
		/// POSITIVE_INTEGER.odk.
		/// </summary>
		protected POSITIVE_INTEGER m_MEMORY_CONSUMPTION;
		public POSITIVE_INTEGER MEMORY_CONSUMPTION
		{
			get { return m_MEMORY_CONSUMPTION; }
			set { m_MEMORY_CONSUMPTION = value; }
		}
		/// <summary>
		/// Public writing entry: writes the whole element through __n2db1beb22c24b1d2b270bcc3, then
		/// appends '\r' and '\n'. Consecutive calls therefore leave each element followed by a line
		/// break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r');
			sbXml.__n34ba19e9bfdbd1b774bd8080('\n');
		}
		/// <summary>
		/// Writes the element without the trailing line break, so the caller decides what follows.
		/// Children are emitted only when non-null and always in the order below, which is the
		/// order klt expects when reading back.
		/// </summary>
		internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Worked example: with sTag "ROUGH-ESTIMATE-HEAP-USAGE" (25 characters) and m_S, m_T
			// and m_UUID all null, the sum is 5+25+5+0+5+0+8+0+25+6+5+1 = 85. A three-character
			// m_S adds 3*8 = 24, giving 109. Each attribute value is weighted 8 per element of its
			// length.
			int iSize = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length) * 8 + 5 + (m_T == null ? 0 : m_T.Length) * 8 + 8 + (m_UUID == null ? 0 : m_UUID.Length) * 8 + 25 + 6 + 5 + 1;

			// The estimate is handed to the writer before anything is appended to it.
			sbXml.__n25847212264bcb4a2fbc2383((uint)iSize);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute appears only when the caller's expected type differs from
			// this one. ToXml(w, "X", "ROUGH-ESTIMATE-HEAP-USAGE") writes no attribute, while any
			// other sType string adds it.
			if (sType != "ROUGH-ESTIMATE-HEAP-USAGE")
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ROUGH-ESTIMATE-HEAP-USAGE\"");
			// Attribute values go through __n3a49d911419a67196df561c9, while markup pieces around
			// them use the plain append, so markup and values take separate paths.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			if (m_UUID != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
				sbXml.__n3a49d911419a67196df561c9(m_UUID);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r');
			sbXml.__n34ba19e9bfdbd1b774bd8080('\n');

			// m_SHORT_NAME and the fields down to m_ANNOTATIONS are not declared in this class.
			// Each call here fixes both the element name and the type name passed to the child.
			if (m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

			if (m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

			if (m_LONG_NAME != null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

			if (m_DESC != null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

			if (m_CATEGORY != null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

			if (m_ADMIN_DATA != null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

			if (m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

			if (m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

			// Fields declared in this class follow the inherited ones, in declaration order. This
			// order must stay in step with the slot order in klt, or written output would not read
			// back.
			if (m_HARDWARE_CONFIGURATION != null)
				m_HARDWARE_CONFIGURATION.ToXml(sbXml, "HARDWARE-CONFIGURATION", "HARDWARE-CONFIGURATION");

			if (m_HW_ELEMENT_REF != null)
				m_HW_ELEMENT_REF.ToXml(sbXml, "HW-ELEMENT-REF", "ROUGH-ESTIMATE-HEAP-USAGEHW-ELEMENT-REF");

			if (m_SOFTWARE_CONTEXT != null)
				m_SOFTWARE_CONTEXT.ToXml(sbXml, "SOFTWARE-CONTEXT", "SOFTWARE-CONTEXT");

			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

			if (m_MEMORY_CONSUMPTION != null)
				m_MEMORY_CONSUMPTION.ToXml(sbXml, "MEMORY-CONSUMPTION", "POSITIVE-INTEGER");

			// Closes with the same sTag that opened the element.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// Parses a whole XML string with the root name given to the scanner. The end-tag flag from
		/// klt is not needed here and is discarded. The using block disposes the scanner whether
		/// klt returns or throws.
		/// </summary>
		public static ROUGH_ESTIMATE_HEAP_USAGE FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (XmlScanBuffer s = new XmlScanBuffer(sXml, "ROUGH-ESTIMATE-HEAP-USAGE", false))
			{
				bool bScanEndTag; return klt(s,out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads attributes, then child elements, from a scanner positioned inside the start tag,
		/// and builds a fresh object. Callers use bScanEndTag the way this method uses the flag
		/// from each child parser: only when it is true do they check for a matching end tag.
		/// </summary>
		internal static unsafe ROUGH_ESTIMATE_HEAP_USAGE klt(XmlScanBuffer s, out bool bScanEndTag)
		{
			ROUGH_ESTIMATE_HEAP_USAGE ret = new ROUGH_ESTIMATE_HEAP_USAGE();
			// One flag per attribute: s_ for S, S_ for T and uUID_ for UUID. A second occurrence
			// of the same attribute throws XmlScanException with Error.Unexpected and the
			// scanner's __nc56c8504fd170a4b9af90909.
			bool s_;bool S_;bool uUID_;
			s_=S_=uUID_=false;
			// Each pass handles one attribute or ends the loop. Attribute order in the input is
			// free, because every pass tests all three names.
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(5);
				// The attribute name under test is stored on the scanner before each comparison
				// and cleared to null once the loop ends.
				s.__n24ab43d3dfc57203cd8291af="S";
				// Reads two UTF-16 characters at the cursor as one uint (base pointer plus cursor
				// times 2) and compares them with a packed constant. A match moves the cursor 2
				// before the value is read.
				if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==3997779)
				{
					s.__nfbf985a0b409cfd823ca7453+=2;
					if (s_)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Unexpected, "S",s.__nc56c8504fd170a4b9af90909);
					ret.m_S=s.__n895a7a184db74916e849a5ff();
					s_=true;
				}
				else 
				{
				s.__n24ab43d3dfc57203cd8291af="T";
				if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==3997780)
				{
					s.__nfbf985a0b409cfd823ca7453+=2;
					if (S_)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Unexpected, "T",s.__nc56c8504fd170a4b9af90909);
					ret.m_T=s.__n895a7a184db74916e849a5ff();
					S_=true;
				}
				else 
				{
				s.__n24ab43d3dfc57203cd8291af="UUID";
				// Checks five characters. The first is read as a ushort, characters 0–3 as one
				// long and character 4 as a ushort. Each subtraction is zero only on an exact
				// match, so OR-ing the differences and testing for zero checks every part at once.
				// The cursor then moves 5.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==85&&(*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)-19140611954507861|*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+4)*2)-61)==0)
				{
					s.__nfbf985a0b409cfd823ca7453+=5;
					if (uUID_)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Unexpected, "UUID",s.__nc56c8504fd170a4b9af90909);
					ret.m_UUID=s.__n895a7a184db74916e849a5ff();
					uUID_=true;
				}
				else 
				{
				// No known attribute matched. Code 62, or 47 followed by 62, at the cursor ends
				// the loop without consuming those characters. Anything else goes to
				// __n81a45d805e05f83160c284ff and the loop tests again.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==62||*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==47&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)==62)
				{
					break;
				}
				else
				{
					s.__n81a45d805e05f83160c284ff();
				}
				}
				}
				}
			}
			
			s.__n24ab43d3dfc57203cd8291af=null;

			
			// Code 62 right after the attributes is consumed and leaves bScanEndTag true;
			// otherwise __nfe493f531edc16447b242354 decides. When the result is false, no child
			// slot runs and ret keeps only its attributes.
			bScanEndTag=true;
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==62)
			{
				s.__nfbf985a0b409cfd823ca7453+=1;
			}
			else
				bScanEndTag = s.__nfe493f531edc16447b242354();
			if(bScanEndTag)
			{
				// SHORT-NAME is the only mandatory child: if its start check fails,
				// XmlScanException with Error.MandatoryElementExpected is thrown. Every later slot
				// is optional and leaves its field null on mismatch.
				s.__n5e747b5623309ecb8547ce49();
				// Depth goes up by one and the slot's element name is stored at that depth in
				// __n47583fe7b7ca5a7c666238e6. Depth goes down again after the slot, so sibling
				// slots reuse the same index.
				s.__n422bc3492ff34cb974613531+=1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME";
				// The count passed is two more than the element name's length (SHORT-NAME has 10
				// characters, so 12 is passed). Before the end check it is three more (13). Every
				// later slot follows the same rule.
				s.__n25847212264bcb4a2fbc2383(12);
				// Start check: code 60 at the cursor, code 83 next, then longs over characters 1–4
				// and 5–8 and a uint over 9–10, combined by the OR-of-differences test.
				// __nc8d19c0233e2ff22d8e08c18(11) must also return true. The single-character test
				// at position 1 rejects most other names before the wider reads.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==60&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)==83&&(*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)-23081287397408851|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+5)*2)-18296208496590932|((uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+9)*2))[0]-4522061u)==0&&s.__nc8d19c0233e2ff22d8e08c18(11))
				{
					s.__nfbf985a0b409cfd823ca7453+=11;
					// The child parser reports through _ whether it scanned a body; only then is
					// an end tag checked here.
					bool _;ret.m_SHORT_NAME=ValreRex.ASLL.IDENTIFIER.aed(s,out _);
					if(_)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						// End check: a uint over the first two characters against 3080252u, then
						// the same name constants as the start check, each shifted one position
						// further. On mismatch __ne0e72642323c3b9944a1ee93 receives the element
						// name. The cursor then moves 12, that is 2 + 10.
						if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)-3080252u)|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+2)*2)-23081287397408851|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+6)*2)-18296208496590932|((uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+10)*2))[0]-4522061u)!=0)
						s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						s.__nfbf985a0b409cfd823ca7453+=12;
						// Code 62 is consumed directly; any other character goes to
						// __nf4a8642634f5dd9ed1159f35.
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==62)
						{
							s.__nfbf985a0b409cfd823ca7453+=1;
						}
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				else
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MandatoryElementExpected,"SHORT-NAME",s.__nc56c8504fd170a4b9af90909);
				s.__n422bc3492ff34cb974613531-=1;
			
				// Slots are tried once each in this fixed order. A child that appears after a
				// later slot has already been passed is not revisited by this method.
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531+=1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME-FRAGMENTS";
				s.__n25847212264bcb4a2fbc2383(22);
				// Five longs cover characters 1–20, matching the cursor advance of 21 for a
				// 20-character name. Unlike SHORT-NAME, there is no else branch, so a mismatch
				// leaves the field null.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==60&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)==83&&(*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)-23081287397408851|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+5)*2)-18296208496590932|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+9)*2)-19703441647796301|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+13)*2)-21673878153658450|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+17)*2)-23362783849349189)==0&&s.__nc8d19c0233e2ff22d8e08c18(21))
				{
					s.__nfbf985a0b409cfd823ca7453+=21;
					bool _;ret.m_SHORT_NAME_FRAGMENTS=ValreRex.ASLL.ROUGH_ESTIMATE_HEAP_USAGESHORT_NAME_FRAGMENTS.klr(s,out _);
					if(_)
					{
						s.__n25847212264bcb4a2fbc2383(23);
						// Same end-check shape: a two-character uint, then the five start-check
						// constants shifted one further, then an advance of 22.
						if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)-3080252u)|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+2)*2)-23081287397408851|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+6)*2)-18296208496590932|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+10)*2)-19703441647796301|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+14)*2)-21673878153658450|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+18)*2)-23362783849349189)!=0)
						s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						s.__nfbf985a0b409cfd823ca7453+=22;
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==62)
						{
							s.__nfbf985a0b409cfd823ca7453+=1;
						}
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531-=1;
			
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531+=1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="LONG-NAME";
				s.__n25847212264bcb4a2fbc2383(11);
				// Two longs cover characters 1–8 and a ushort covers 9, for an advance of 10. The
				// parsed value comes from MULTILANGUAGE_LONG_NAME.aeo.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==60&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)==76&&(*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)-19985058359083084|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+5)*2)-21673852384706605|*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+9)*2)-69)==0&&s.__nc8d19c0233e2ff22d8e08c18(10))
				{
					s.__nfbf985a0b409cfd823ca7453+=10;
					bool _;ret.m_LONG_NAME=ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.aeo(s,out _);
					if(_)
					{
						s.__n25847212264bcb4a2fbc2383(12);
						if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)-3080252u)|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+2)*2)-19985058359083084|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+6)*2)-21673852384706605|*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+10)*2)-69)!=0)
						s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						s.__nfbf985a0b409cfd823ca7453+=11;
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==62)
						{
							s.__nfbf985a0b409cfd823ca7453+=1;
						}
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531-=1;
			
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531+=1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="DESC";
				s.__n25847212264bcb4a2fbc2383(6);
				// A single long covers characters 1–4, so DESC needs only one wide comparison
				// before moving the cursor 5.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==60&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)==68&&*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)-18859179926421572==0&&s.__nc8d19c0233e2ff22d8e08c18(5))
				{
					s.__nfbf985a0b409cfd823ca7453+=5;
					bool _;ret.m_DESC=ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s,out _);
					if(_)
					{
						s.__n25847212264bcb4a2fbc2383(7);
						if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)-3080252u)|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+2)*2)-18859179926421572)!=0)
						s.__ne0e72642323c3b9944a1ee93("DESC");
						s.__nfbf985a0b409cfd823ca7453+=6;
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==62)
						{
							s.__nfbf985a0b409cfd823ca7453+=1;
						}
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531-=1;
			
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531+=1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="CATEGORY";
				s.__n25847212264bcb4a2fbc2383(10);
				// Two longs cover characters 1–8, matching the advance of 9; the value comes from
				// CATEGORY_STRING.afb.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==60&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)==67&&(*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)-19422134174548035|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+5)*2)-25051625119744071)==0&&s.__nc8d19c0233e2ff22d8e08c18(9))
				{
					s.__nfbf985a0b409cfd823ca7453+=9;
					bool _;ret.m_CATEGORY=ValreRex.ASLL.CATEGORY_STRING.afb(s,out _);
					if(_)
					{
						s.__n25847212264bcb4a2fbc2383(11);
						if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)-3080252u)|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+2)*2)-19422134174548035|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+6)*2)-25051625119744071)!=0)
						s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						s.__nfbf985a0b409cfd823ca7453+=10;
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==62)
						{
							s.__nfbf985a0b409cfd823ca7453+=1;
						}
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531-=1;
			
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531+=1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="ADMIN-DATA";
				s.__n25847212264bcb4a2fbc2383(12);
				// Longs over 1–8 and a uint over 9–10 give the advance of 11; ADMIN_DATA.agd
				// parses the body.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==60&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)==65&&(*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)-20548004016816193|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+5)*2)-18296165546917966|*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+9)*2)-4259924u)==0&&s.__nc8d19c0233e2ff22d8e08c18(11))
				{
					s.__nfbf985a0b409cfd823ca7453+=11;
					bool _;ret.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.agd(s,out _);
					if(_)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)-3080252u)|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+2)*2)-20548004016816193|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+6)*2)-18296165546917966|((uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+10)*2))[0]-4259924u)!=0)
						s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						s.__nfbf985a0b409cfd823ca7453+=12;
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==62)
						{
							s.__nfbf985a0b409cfd823ca7453+=1;
						}
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531-=1;
			
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531+=1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="INTRODUCTION";
				s.__n25847212264bcb4a2fbc2383(14);
				// Three longs cover characters 1–12, matching the advance of 13;
				// DOCUMENTATION_BLOCK.afx parses the body.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==60&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)==73&&(*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)-23081308872638537|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+5)*2)-18859188516290639|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+9)*2)-21955387490631764)==0&&s.__nc8d19c0233e2ff22d8e08c18(13))
				{
					s.__nfbf985a0b409cfd823ca7453+=13;
					bool _;ret.m_INTRODUCTION=ValreRex.ASLL.DOCUMENTATION_BLOCK.afx(s,out _);
					if(_)
					{
						s.__n25847212264bcb4a2fbc2383(15);
						if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)-3080252u)|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+2)*2)-23081308872638537|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+6)*2)-18859188516290639|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+10)*2)-21955387490631764)!=0)
						s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						s.__nfbf985a0b409cfd823ca7453+=14;
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==62)
						{
							s.__nfbf985a0b409cfd823ca7453+=1;
						}
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531-=1;
			
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531+=1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="ANNOTATIONS";
				s.__n25847212264bcb4a2fbc2383(13);
				// Longs over 1–8, a uint over 9–10 and a ushort over 11 give the advance of 12.
				// ANNOTATIONS.ohw parses the body.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==60&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)==65&&(*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)-22236858172702785|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+5)*2)-20548034081390676|*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+9)*2)-5111887u|*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+11)*2)-83)==0&&s.__nc8d19c0233e2ff22d8e08c18(12))
				{
					s.__nfbf985a0b409cfd823ca7453+=12;
					bool _;ret.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.ohw(s,out _);
					if(_)
					{
						s.__n25847212264bcb4a2fbc2383(14);
						if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)-3080252u)|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+2)*2)-22236858172702785|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+6)*2)-20548034081390676|*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+10)*2)-5111887u|*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+12)*2)-83)!=0)
						s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						s.__nfbf985a0b409cfd823ca7453+=13;
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==62)
						{
							s.__nfbf985a0b409cfd823ca7453+=1;
						}
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531-=1;
			
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531+=1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="HARDWARE-CONFIGURATION";
				s.__n25847212264bcb4a2fbc2383(24);
				// Five longs over 1–20 and a uint over 21–22 cover the 22-character name, for an
				// advance of 23.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==60&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)==72&&(*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)-19140650607902792|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+5)*2)-19422125584613463|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+9)*2)-21955387490238509|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+13)*2)-23925677967867974|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+17)*2)-20548034081390674|*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+21)*2)-5111887u)==0&&s.__nc8d19c0233e2ff22d8e08c18(23))
				{
					s.__nfbf985a0b409cfd823ca7453+=23;
					bool _;ret.m_HARDWARE_CONFIGURATION=ValreRex.ASLL.HARDWARE_CONFIGURATION.hez(s,out _);
					if(_)
					{
						s.__n25847212264bcb4a2fbc2383(25);
						if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)-3080252u)|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+2)*2)-19140650607902792|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+6)*2)-19422125584613463|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+10)*2)-21955387490238509|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+14)*2)-23925677967867974|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+18)*2)-20548034081390674|((uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+22)*2))[0]-5111887u)!=0)
						s.__ne0e72642323c3b9944a1ee93("HARDWARE-CONFIGURATION");
						s.__nfbf985a0b409cfd823ca7453+=24;
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==62)
						{
							s.__nfbf985a0b409cfd823ca7453+=1;
						}
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531-=1;
			
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531+=1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="HW-ELEMENT-REF";
				s.__n25847212264bcb4a2fbc2383(16);
				// Three longs over 1–12 and a uint over 13–14 give the advance of 15. The body is
				// parsed by this class's own HW_ELEMENT_REF type through kls.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==60&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)==72&&(*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)-19421966672265288|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+5)*2)-19422104110039116|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+9)*2)-23081141369307214|*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+13)*2)-4587589u)==0&&s.__nc8d19c0233e2ff22d8e08c18(15))
				{
					s.__nfbf985a0b409cfd823ca7453+=15;
					bool _;ret.m_HW_ELEMENT_REF=ValreRex.ASLL.ROUGH_ESTIMATE_HEAP_USAGEHW_ELEMENT_REF.kls(s,out _);
					if(_)
					{
						s.__n25847212264bcb4a2fbc2383(17);
						if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)-3080252u)|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+2)*2)-19421966672265288|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+6)*2)-19422104110039116|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+10)*2)-23081141369307214|((uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+14)*2))[0]-4587589u)!=0)
						s.__ne0e72642323c3b9944a1ee93("HW-ELEMENT-REF");
						s.__nfbf985a0b409cfd823ca7453+=16;
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==62)
						{
							s.__nfbf985a0b409cfd823ca7453+=1;
						}
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531-=1;
			
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531+=1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SOFTWARE-CONTEXT";
				s.__n25847212264bcb4a2fbc2383(18);
				// Four longs cover characters 1–16 for the 16-character name, so the cursor moves
				// 17.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==60&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)==83&&(*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)-23644198696583251|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+5)*2)-19422125584613463|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+9)*2)-21955387490238509|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+13)*2)-23644276005339220)==0&&s.__nc8d19c0233e2ff22d8e08c18(17))
				{
					s.__nfbf985a0b409cfd823ca7453+=17;
					bool _;ret.m_SOFTWARE_CONTEXT=ValreRex.ASLL.SOFTWARE_CONTEXT.lqi(s,out _);
					if(_)
					{
						s.__n25847212264bcb4a2fbc2383(19);
						if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)-3080252u)|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+2)*2)-23644198696583251|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+6)*2)-19422125584613463|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+10)*2)-21955387490238509|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+14)*2)-23644276005339220)!=0)
						s.__ne0e72642323c3b9944a1ee93("SOFTWARE-CONTEXT");
						s.__nfbf985a0b409cfd823ca7453+=18;
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==62)
						{
							s.__nfbf985a0b409cfd823ca7453+=1;
						}
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531-=1;
			
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531+=1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="VARIATION-POINT";
				s.__n25847212264bcb4a2fbc2383(17);
				// Longs over 1–12, a uint over 13–14 and a ushort over 15 give the advance of 16;
				// VARIATION_POINT.afy parses the body.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==60&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)==86&&(*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)-20548025491456086|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+5)*2)-22236836698259521|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+9)*2)-22236866760474702|*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+13)*2)-5111881u|*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+15)*2)-84)==0&&s.__nc8d19c0233e2ff22d8e08c18(16))
				{
					s.__nfbf985a0b409cfd823ca7453+=16;
					bool _;ret.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.afy(s,out _);
					if(_)
					{
						s.__n25847212264bcb4a2fbc2383(18);
						if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)-3080252u)|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+2)*2)-20548025491456086|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+6)*2)-22236836698259521|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+10)*2)-22236866760474702|*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+14)*2)-5111881u|*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+16)*2)-84)!=0)
						s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						s.__nfbf985a0b409cfd823ca7453+=17;
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==62)
						{
							s.__nfbf985a0b409cfd823ca7453+=1;
						}
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531-=1;
			
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531+=1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="MEMORY-CONSUMPTION";
				s.__n25847212264bcb4a2fbc2383(20);
				// Last slot. Longs over 1–16 and a uint over 17–18 cover the 18-character name,
				// for an advance of 19; POSITIVE_INTEGER.odk parses the body.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==60&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)==77&&(*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+1)*2)-22236853877145677|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+5)*2)-18859016718975058|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+9)*2)-23925729507803215|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+13)*2)-20548034082373709|*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+17)*2)-5111887u)==0&&s.__nc8d19c0233e2ff22d8e08c18(19))
				{
					s.__nfbf985a0b409cfd823ca7453+=19;
					bool _;ret.m_MEMORY_CONSUMPTION=ValreRex.ASLL.POSITIVE_INTEGER.odk(s,out _);
					if(_)
					{
						s.__n25847212264bcb4a2fbc2383(21);
						if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)-3080252u)|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+2)*2)-22236853877145677|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+6)*2)-18859016718975058|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+10)*2)-23925729507803215|*(long*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+14)*2)-20548034082373709|((uint*)(s.__nc02178d24f5ed778c06f45b1+(nuint)(s.__nfbf985a0b409cfd823ca7453+18)*2))[0]-5111887u)!=0)
						s.__ne0e72642323c3b9944a1ee93("MEMORY-CONSUMPTION");
						s.__nfbf985a0b409cfd823ca7453+=20;
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(nuint)s.__nfbf985a0b409cfd823ca7453*2)==62)
						{
							s.__nfbf985a0b409cfd823ca7453+=1;
						}
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531-=1;
			
				// Closing call after the last slot, the same call that precedes every slot. The
				// else branch makes it too when no body was scanned.
				s.__n5e747b5623309ecb8547ce49();	
			}
			else
				s.__n5e747b5623309ecb8547ce49();
			// ret carries only the attributes and children that matched; all others stay null,
			// which the writer then skips.
			return ret;
		}
	}
}
