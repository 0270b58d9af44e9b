/*
 * Encodes a PROCESSOR-CORE element to XML text and decodes one back, covering the S, T and UUID
 * attributes and nine child elements: SHORT-NAME, SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY,
 * ADMIN-DATA, INTRODUCTION, ANNOTATIONS and CORE-ID. ToXml and FromXml each call
 * d.h.oop.__n27e57941036901c1dd22e0d4 first. ToXml then hands off to the internal content writer,
 * and FromXml hands off to the static scanner routine jxh. The writer emits the attributes and
 * then the children in a fixed order, skipping any that are null. jxh accepts the attributes in
 * any order, then looks for the children in that same fixed order, with SHORT-NAME required and
 * the rest optional.
 */
using ValreRex.Xml.Dialects.File_PROCESSOR_CORE;
namespace ValreRex.ASLL
{
	/// <summary>Simplified class for the PROCESSOR-CORE class.</summary>
	public partial class PROCESSOR_CORE: ARIdentifiable
	{
		/// <summary>SHORT-NAME-FRAGMENTS for the PROCESSOR-CORE class.</summary>
		protected PROCESSOR_CORESHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS;
	
		/// <summary>SHORT-NAME-FRAGMENTS field for the PROCESSOR-CORE class.</summary>
		public	PROCESSOR_CORESHORT_NAME_FRAGMENTS		SHORT_NAME_FRAGMENTS
		{
			// The property does no checking and allows null. A null value makes the encoder skip
			// the SHORT-NAME-FRAGMENTS element, and jxh leaves the field null when that optional
			// element is absent from the input.
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		/// <summary>CORE-ID for the PROCESSOR-CORE class.</summary>
		protected POSITIVE_INTEGER	m_CORE_ID;
	
		/// <summary>CORE-ID field for the PROCESSOR-CORE class.</summary>
		public	POSITIVE_INTEGER		CORE_ID
		{
			// The same holds for CORE_ID: null means no CORE-ID element is written, and jxh leaves
			// it null when the input has none.
			get { return m_CORE_ID; }
			set { m_CORE_ID = value; }
		}

		/// <summary>Encode this instance to the Xml Format.</summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
		   // This call runs before any output is produced. The content writer then emits the whole
		   // element, and this method ends it with a carriage return and line feed.
		   d.h.oop.__n27e57941036901c1dd22e0d4();
		   __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
		   sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
		}


		/// <summary>Encode the contents of this instance to the Xml Format.</summary>
		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
		   // Adds a fixed amount for each literal piece plus eight per character of each attribute
		   // value that is present. The terms 5, 5 and 8 equal the lengths of the S, T and UUID
		   // prefixes plus their closing quote, and they are counted even when the attribute is
		   // null, so iLen is never below 49 plus the tag length. Example: tag "PROCESSOR-CORE"
		   // (14 characters), S and T null, a 36-character UUID gives 5+14+5+5+8+288+14+12 = 351.
		   int iLen = 5+sTag.Length+5+((m_S!=null)?(m_S.Length*8):0)
			   +5+((m_T!=null)?(m_T.Length*8):0)
			   +8+((m_UUID!=null)?(m_UUID.Length*8):0)
			   +14
			   +12;
		   // The total is passed as an unsigned value before any character of the element is
		   // written.
		   sbXml.__n25847212264bcb4a2fbc2383((uint)iLen);
		   sbXml.__n34ba19e9bfdbd1b774bd8080('<');
		   sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		   // The xsi:type attribute is added only when the caller's expected type name differs.
		   // Writing into a slot declared as PROCESSOR-CORE leaves it out.
		   if (sType!="PROCESSOR-CORE")
		      sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PROCESSOR-CORE\"");
		
		   // Each attribute is written only when its string is non-null, so an empty string still
		   // produces the attribute with an empty value. Values go through
		   // __n3a49d911419a67196df561c9, while the literal parts use __n34ba19e9bfdbd1b774bd8080.
		   if (m_S!=null)
		   {
		      sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
		      sbXml.__n3a49d911419a67196df561c9(m_S);
		      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		   }
		
		   if (m_T!=null)
		   {
		      sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
		      sbXml.__n3a49d911419a67196df561c9(m_T);
		      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		   }
		
		   if (m_UUID!=null)
		   {
		      sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
		      sbXml.__n3a49d911419a67196df561c9(m_UUID);
		      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		   }
		
		   // The start tag is always closed with '>' and a line break, never self-closed, even
		   // when no child follows.
		   sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r','\n');
		   // Children are written in the order jxh checks for them. jxh looks for each child once,
		   // in this order, so changing the sequence here breaks round trips.
		   if (m_SHORT_NAME!=null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		   // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag only, without a type
		   // name.
		   if (m_SHORT_NAME_FRAGMENTS!=null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
		   if (m_LONG_NAME!=null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
		   if (m_DESC!=null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		   if (m_CATEGORY!=null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
		   if (m_ADMIN_DATA!=null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
		   if (m_INTRODUCTION!=null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		   if (m_ANNOTATIONS!=null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
		   if (m_CORE_ID!=null) m_CORE_ID.ToXml(sbXml, "CORE-ID", "POSITIVE-INTEGER");
		   // __n6d83278b37037cb5896dce68 receives the same tag that opened the element, which
		   // keeps the opening and closing tags paired.
		   sbXml.__n6d83278b37037cb5896dce68(sTag);

		}

	
		/// <summary>Decode the Xml Document to a PROCESSOR-CORE instance.</summary>
		public static PROCESSOR_CORE FromXml(string sXml)
		{
		   // This is the same first call as in ToXml, made before the scanner is built.
		   d.h.oop.__n27e57941036901c1dd22e0d4();
		   // The scanner is created over the whole string with the root name and false. The using
		   // block disposes of it after jxh returns or throws.
		   using(global::Native.XmlStreamScanner sxr = new global::Native.XmlStreamScanner(sXml, "PROCESSOR-CORE", false))
		   {
		      bool bScanEndTag;
		      // The end-tag flag is not used here and is dropped. Any XmlScanException from jxh
		      // passes straight to the caller.
		      return jxh(sxr, out bScanEndTag);
		   }
		}


		/// <summary>Decode the Xml Reader to a PROCESSOR-CORE instance.</summary>
		internal static unsafe PROCESSOR_CORE jxh(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
		   // The result is built in place: attribute values and children are stored directly into
		   // this instance's fields, and anything the input lacks stays null.
		   PROCESSOR_CORE aod = new PROCESSOR_CORE();
		   // These flags catch a repeated attribute. A second S, T or UUID throws
		   // DuplicateAttribute instead of overwriting the first value.
		   bool bSFound = false;
		   bool bTFound = false;
		   bool bUUIDFound = false;

		   // Each pass reads one attribute. The loop ends only when the cursor is on '>' or on '/'
		   // followed by '>'.
		   while(true)
		   {
		      // Each pass calls __n5e747b5623309ecb8547ce49 and __n25847212264bcb4a2fbc2383(5),
		      // then records the name being tried in __n24ab43d3dfc57203cd8291af before each test.
		      s.__n5e747b5623309ecb8547ce49();
		      s.__n25847212264bcb4a2fbc2383(5);
		      s.__n24ab43d3dfc57203cd8291af = "S";
		      // The characters at the cursor are read as one unsigned integer and compared with a
		      // single constant. On a match, the cursor moves two positions past them and
		      // __n895a7a184db74916e849a5ff reads the value.
		      if(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==0x003D0053)
		      {  s.__nfbf985a0b409cfd823ca7453 += 2;
		         // The exception carries the attribute name and the scanner's
		         // __nc56c8504fd170a4b9af90909.
		         if(bSFound) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,"S",s.__nc56c8504fd170a4b9af90909);
		         aod.m_S = s.__n895a7a184db74916e849a5ff();
		         bSFound = true;
		      }
		      else
		      {  s.__n24ab43d3dfc57203cd8291af = "T";
		         // T gets the same two-position test, tried only when S did not match.
		         if(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==0x003D0054)
		         {  s.__nfbf985a0b409cfd823ca7453 += 2;
		            if(bTFound) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,"T",s.__nc56c8504fd170a4b9af90909);
		            aod.m_T = s.__n895a7a184db74916e849a5ff();
		            bTFound = true;
		         }
		         else
		         {  s.__n24ab43d3dfc57203cd8291af = "UUID";
		            // The longer name is tested in two steps. First comes a single-position check.
		            // Only if it passes, && evaluates a combined test that subtracts each expected
		            // constant and ORs the differences; that result is zero only when every piece
		            // matches. The cursor then skips five positions.
		            if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==0x0055
		            && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x0044004900550055
		              | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) - 0x003D) == 0)
		            {  s.__nfbf985a0b409cfd823ca7453 += 5;
		               if(bUUIDFound) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,"UUID",s.__nc56c8504fd170a4b9af90909);
		               aod.m_UUID = s.__n895a7a184db74916e849a5ff();
		               bUUIDFound = true;
		            }
		            else if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==(ushort)'>'
		            || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==(ushort)'/' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)==(ushort)'>')
		               break;
		            else
		               s.__n81a45d805e05f83160c284ff();
		         }
		      }
		   }


		   // Clears the attribute name recorded during the loop before any child element is read.
		   s.__n24ab43d3dfc57203cd8291af = null;

		   // A plain '>' means content follows, so the cursor steps past it and the flag stays
		   // true. Otherwise the loop stopped on '/', and __nfe493f531edc16447b242354 sets the
		   // flag, which is also returned to the caller.
		   bScanEndTag = true;
		   if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==(ushort)'>')  { s.__nfbf985a0b409cfd823ca7453 ++; }
		   else  bScanEndTag = s.__nfe493f531edc16447b242354();

		   // Children are read only when the flag is true. When it is false, the method makes the
		   // final __n5e747b5623309ecb8547ce49 call and returns an instance holding attributes
		   // alone.
		   if(bScanEndTag)
		   {  s.__n5e747b5623309ecb8547ce49();

		      // Every child block follows one pattern. It increments __n422bc3492ff34cb974613531,
		      // stores the child's name in __n47583fe7b7ca5a7c666238e6 at that index, and calls
		      // __n25847212264bcb4a2fbc2383 with one more than the length the opening test matches
		      // (12 against 11 here). The increment is undone after the block.
		      s.__n422bc3492ff34cb974613531 ++;
		      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
		      s.__n25847212264bcb4a2fbc2383(12);

		      // SHORT-NAME is required. The test checks two single positions, then ORs the
		      // differences from the packed constants, and finally calls
		      // __nc8d19c0233e2ff22d8e08c18 with the matched length, 11. If any part fails,
		      // MissingElement is thrown.
		      if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==0x003C
		      && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)==0x0053
		      && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0052004F00480053
		        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x0041004E002D0054
		        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x0045004Du) == 0
		      && s.__nc8d19c0233e2ff22d8e08c18(11))
		      {  s.__nfbf985a0b409cfd823ca7453 += 11;
		         bool bShortNameEnd;
		         // The child type's decoder reads the element and reports through bShortNameEnd
		         // whether a closing tag must still be matched here.
		         aod.m_SHORT_NAME = IDENTIFIER.aed(s, out bShortNameEnd);

		         if(bShortNameEnd)
		         {  s.__n25847212264bcb4a2fbc2383(13);
		            // The closing tag is checked with the same OR-of-differences test. A mismatch
		            // calls __ne0e72642323c3b9944a1ee93 with the expected name, and the cursor
		            // then skips 12 positions, one more than the opening span.
		            if((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x002F003Cu
		            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0052004F00480053
		            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x0041004E002D0054
		            | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x0045004Du) != 0)
		               s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
		            s.__nfbf985a0b409cfd823ca7453 += 12;
		            // After the closing name, a '>' is stepped over directly; anything else is
		            // handed to __nf4a8642634f5dd9ed1159f35.
		            if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==(ushort)'>')  { s.__nfbf985a0b409cfd823ca7453 ++; }
		            else  s.__nf4a8642634f5dd9ed1159f35();
		         }

		      }

		      else  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingElement,"SHORT-NAME",s.__nc56c8504fd170a4b9af90909);
		      // Undoing the increment from the start of the block lets the next child's name land
		      // in the same array slot.
		      s.__n422bc3492ff34cb974613531 --;
		      s.__n5e747b5623309ecb8547ce49();

		      s.__n422bc3492ff34cb974613531 ++;
		      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
		      s.__n25847212264bcb4a2fbc2383(22);

		      // SHORT-NAME-FRAGMENTS is optional. If this test fails, nothing is assigned, no
		      // error is raised, the field stays null, and scanning moves on to the next child.
		      if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==0x003C
		      && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)==0x0053
		      && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0052004F00480053
		        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x0041004E002D0054
		        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x0046002D0045004D
		        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13) - 0x004D004700410052
		        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17) - 0x00530054004E0045) == 0
		      && s.__nc8d19c0233e2ff22d8e08c18(21))
		      {  s.__nfbf985a0b409cfd823ca7453 += 21;
		         bool bFragmentsEnd;
		         // The element is decoded by PROCESSOR_CORESHORT_NAME_FRAGMENTS.jxg, the type the
		         // SHORT_NAME_FRAGMENTS property exposes.
		         aod.m_SHORT_NAME_FRAGMENTS = PROCESSOR_CORESHORT_NAME_FRAGMENTS.jxg(s, out bFragmentsEnd);

		         if(bFragmentsEnd)
		         {  s.__n25847212264bcb4a2fbc2383(23);
		            // The closing check spans 22 positions and uses the same constants as the
		            // opening test, shifted by one position. The cursor then skips those 22.
		            if((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x002F003Cu
		            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0052004F00480053
		            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x0041004E002D0054
		            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x0046002D0045004D
		            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14) - 0x004D004700410052
		            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18) - 0x00530054004E0045) != 0)
		               s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
		            s.__nfbf985a0b409cfd823ca7453 += 22;
		            if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==(ushort)'>')  { s.__nfbf985a0b409cfd823ca7453 ++; }
		            else  s.__nf4a8642634f5dd9ed1159f35();
		         }

		      }

		      s.__n422bc3492ff34cb974613531 --;
		      // As at the start of every child block, __n5e747b5623309ecb8547ce49 is called before
		      // the next test.
		      s.__n5e747b5623309ecb8547ce49();

		      s.__n422bc3492ff34cb974613531 ++;
		      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
		      s.__n25847212264bcb4a2fbc2383(11);

		      // LONG-NAME is optional and matches a span of 10. The last piece is a
		      // single-position ushort read, not a full long.
		      if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==0x003C
		      && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)==0x004C
		      && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0047004E004F004C
		        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x004D0041004E002D
		        | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x0045) == 0
		      && s.__nc8d19c0233e2ff22d8e08c18(10))
		      {  s.__nfbf985a0b409cfd823ca7453 += 10;
		         bool bLongNameEnd;
		         // The type decoded here matches the type name ToXml passes for LONG-NAME.
		         aod.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bLongNameEnd);

		         if(bLongNameEnd)
		         {  s.__n25847212264bcb4a2fbc2383(12);
		            if((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x002F003Cu
		            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0047004E004F004C
		            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x004D0041004E002D
		            | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x0045) != 0)
		               s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
		            s.__nfbf985a0b409cfd823ca7453 += 11;
		            if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==(ushort)'>')  { s.__nfbf985a0b409cfd823ca7453 ++; }
		            else  s.__nf4a8642634f5dd9ed1159f35();
		         }

		      }

		      s.__n422bc3492ff34cb974613531 --;
		      s.__n5e747b5623309ecb8547ce49();

		      s.__n422bc3492ff34cb974613531 ++;
		      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
		      s.__n25847212264bcb4a2fbc2383(6);

		      // DESC has the shortest name. After the two single-position checks, the whole
		      // comparison is one packed constant, and the matched span is 5.
		      if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==0x003C
		      && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)==0x0044
		      && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0043005300450044 == 0
		      && s.__nc8d19c0233e2ff22d8e08c18(5))
		      {  s.__nfbf985a0b409cfd823ca7453 += 5;
		         bool bDescEnd;
		         aod.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bDescEnd);

		         if(bDescEnd)
		         {  s.__n25847212264bcb4a2fbc2383(7);
		            if((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x002F003Cu
		            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0043005300450044) != 0)
		               s.__ne0e72642323c3b9944a1ee93("DESC");
		            s.__nfbf985a0b409cfd823ca7453 += 6;
		            if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==(ushort)'>')  { s.__nfbf985a0b409cfd823ca7453 ++; }
		            else  s.__nf4a8642634f5dd9ed1159f35();
		         }

		      }

		      s.__n422bc3492ff34cb974613531 --;
		      s.__n5e747b5623309ecb8547ce49();

		      s.__n422bc3492ff34cb974613531 ++;
		      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
		      s.__n25847212264bcb4a2fbc2383(10);

		      // CATEGORY is optional and compared with two longs over a span of 9.
		      if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==0x003C
		      && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)==0x0043
		      && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0045005400410043
		        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x00590052004F0047) == 0
		      && s.__nc8d19c0233e2ff22d8e08c18(9))
		      {  s.__nfbf985a0b409cfd823ca7453 += 9;
		         bool bCategoryEnd;
		         aod.m_CATEGORY = CATEGORY_STRING.afb(s, out bCategoryEnd);

		         if(bCategoryEnd)
		         {  s.__n25847212264bcb4a2fbc2383(11);
		            if((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x002F003Cu
		            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0045005400410043
		            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x00590052004F0047) != 0)
		               s.__ne0e72642323c3b9944a1ee93("CATEGORY");
		            s.__nfbf985a0b409cfd823ca7453 += 10;
		            if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==(ushort)'>')  { s.__nfbf985a0b409cfd823ca7453 ++; }
		            else  s.__nf4a8642634f5dd9ed1159f35();
		         }

		      }

		      s.__n422bc3492ff34cb974613531 --;
		      s.__n5e747b5623309ecb8547ce49();

		      s.__n422bc3492ff34cb974613531 ++;
		      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
		      s.__n25847212264bcb4a2fbc2383(12);

		      // ADMIN-DATA is optional. Its span of 11 is covered by two longs and one uint.
		      if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==0x003C
		      && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)==0x0041
		      && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0049004D00440041
		        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x00410044002D004E
		        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x00410054u) == 0
		      && s.__nc8d19c0233e2ff22d8e08c18(11))
		      {  s.__nfbf985a0b409cfd823ca7453 += 11;
		         bool bAdminDataEnd;
		         aod.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bAdminDataEnd);

		         if(bAdminDataEnd)
		         {  s.__n25847212264bcb4a2fbc2383(13);
		            if((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x002F003Cu
		            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0049004D00440041
		            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x00410044002D004E
		            | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x00410054u) != 0)
		               s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
		            s.__nfbf985a0b409cfd823ca7453 += 12;
		            if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==(ushort)'>')  { s.__nfbf985a0b409cfd823ca7453 ++; }
		            else  s.__nf4a8642634f5dd9ed1159f35();
		         }

		      }

		      s.__n422bc3492ff34cb974613531 --;
		      s.__n5e747b5623309ecb8547ce49();

		      s.__n422bc3492ff34cb974613531 ++;
		      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
		      s.__n25847212264bcb4a2fbc2383(14);

		      // INTRODUCTION is optional. Its span of 13 is covered by three longs after the
		      // single-position checks.
		      if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==0x003C
		      && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)==0x0049
		      && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x00520054004E0049
		        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x004300550044004F
		        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x004E004F00490054) == 0
		      && s.__nc8d19c0233e2ff22d8e08c18(13))
		      {  s.__nfbf985a0b409cfd823ca7453 += 13;
		         bool bIntroductionEnd;
		         aod.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bIntroductionEnd);

		         if(bIntroductionEnd)
		         {  s.__n25847212264bcb4a2fbc2383(15);
		            if((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x002F003Cu
		            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x00520054004E0049
		            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x004300550044004F
		            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x004E004F00490054) != 0)
		               s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
		            s.__nfbf985a0b409cfd823ca7453 += 14;
		            if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==(ushort)'>')  { s.__nfbf985a0b409cfd823ca7453 ++; }
		            else  s.__nf4a8642634f5dd9ed1159f35();
		         }

		      }

		      s.__n422bc3492ff34cb974613531 --;
		      s.__n5e747b5623309ecb8547ce49();

		      s.__n422bc3492ff34cb974613531 ++;
		      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
		      s.__n25847212264bcb4a2fbc2383(13);

		      // ANNOTATIONS is optional. Its span of 12 mixes long, uint and ushort reads so that
		      // no read goes past the name.
		      if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==0x003C
		      && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)==0x0041
		      && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x004F004E004E0041
		        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x0049005400410054
		        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x004E004Fu
		        | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 11) - 0x0053) == 0
		      && s.__nc8d19c0233e2ff22d8e08c18(12))
		      {  s.__nfbf985a0b409cfd823ca7453 += 12;
		         bool bAnnotationsEnd;
		         // ANNOTATIONS.ohw is called with its full namespace, like ADMIN_DATA.agd above.
		         aod.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bAnnotationsEnd);

		         if(bAnnotationsEnd)
		         {  s.__n25847212264bcb4a2fbc2383(14);
		            if((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x002F003Cu
		            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x004F004E004E0041
		            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x0049005400410054
		            | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x004E004Fu
		            | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12) - 0x0053) != 0)
		               s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
		            s.__nfbf985a0b409cfd823ca7453 += 13;
		            if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==(ushort)'>')  { s.__nfbf985a0b409cfd823ca7453 ++; }
		            else  s.__nf4a8642634f5dd9ed1159f35();
		         }

		      }

		      s.__n422bc3492ff34cb974613531 --;
		      s.__n5e747b5623309ecb8547ce49();

		      s.__n422bc3492ff34cb974613531 ++;
		      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CORE-ID";
		      s.__n25847212264bcb4a2fbc2383(9);

		      // CORE-ID is the last child checked and is optional. Its span of 8 is covered by a
		      // long, a uint and a ushort.
		      if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==0x003C
		      && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)==0x0043
		      && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x00450052004F0043
		        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x0049002Du
		        | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 7) - 0x0044) == 0
		      && s.__nc8d19c0233e2ff22d8e08c18(8))
		      {  s.__nfbf985a0b409cfd823ca7453 += 8;
		         bool bCoreIdEnd;
		         // The value is decoded by POSITIVE_INTEGER.odk into the field behind the CORE_ID
		         // property.
		         aod.m_CORE_ID = POSITIVE_INTEGER.odk(s, out bCoreIdEnd);

		         if(bCoreIdEnd)
		         {  s.__n25847212264bcb4a2fbc2383(10);
		            if((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x002F003Cu
		            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x00450052004F0043
		            | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x0049002Du
		            | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 8) - 0x0044) != 0)
		               s.__ne0e72642323c3b9944a1ee93("CORE-ID");
		            s.__nfbf985a0b409cfd823ca7453 += 9;
		            if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==(ushort)'>')  { s.__nfbf985a0b409cfd823ca7453 ++; }
		            else  s.__nf4a8642634f5dd9ed1159f35();
		         }

		      }

		      // This is the last undo of the counter. No closing tag for this element is matched
		      // in this method: callers of child decoders in this file match it themselves when
		      // the flag is true, and FromXml ignores the flag.
		      s.__n422bc3492ff34cb974613531 --;
		      s.__n5e747b5623309ecb8547ce49();
		   }

		   else  s.__n5e747b5623309ecb8547ce49();

		   // Absent optional children leave their fields null. In this method, a missing
		   // SHORT-NAME and a repeated attribute are the cases that throw directly.
		   return aod;
		}
	}
}
