/*
 * Converts a PDU_TO_FRAME_MAPPING object to and from XML text. ToXml and its internal helper write
 * one element: a start tag with the optional S, T and UUID attributes, then each non-null child
 * element in a fixed order, then the closing tag. FromXml wraps the text in an XmlStreamScanner
 * and passes it to jfm. jfm reads the attributes in any order, then makes one forward pass that
 * looks for the children in that same fixed order, parsing each with its own type's method. The
 * child order is shared by both directions, so a change on one side needs the same change on the
 * other, or ToXml will write children that jfm skips.
 */
using ValreRex.Xml.Dialects.File_PDU_TO_FRAME_MAPPING;
using System;

namespace ValreRex.ASLL
{
	public partial class PDU_TO_FRAME_MAPPING
	{
	
		/// <summary>
		/// Public entry point. The element is written by the internal helper, and a CR LF pair is
		/// then appended, so each call made through here ends on a new line. The helper itself adds
		/// nothing after the closing tag.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,String sTag,String sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
		} // ToXml()

		/// <summary>
		/// Writes the start tag, attributes, children and closing tag under the caller's tag name
		/// sTag. Every field is optional here: a null attribute or child is left out entirely
		/// rather than written as an empty item. Each child writes itself through its own ToXml,
		/// using the tag name and type name given here.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
		{

			// Size figure for the start tag only. It is fixed amounts for the markup, plus the tag
			// length, plus eight per character of each attribute value that is set. Example: sTag
			// "PDU-TO-FRAME-MAPPING" (20 characters), S and T null and a 36-character UUID give
			// 5+20+5+0+5+0+8+288+20+12 = 363. Child elements are not counted, because they go
			// through their own ToXml calls.
			var iWrEstimate = 5+sTag.Length+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_UUID!=null?m_UUID.Length*8:0)+20+12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)iWrEstimate);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is added only when the caller's type name differs from this
			// element's own type name. A caller passing "PDU-TO-FRAME-MAPPING" gets a plain tag,
			// and any other value gets the type written into the output.
			if(sType!="PDU-TO-FRAME-MAPPING")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PDU-TO-FRAME-MAPPING\"");
			}
			// Attribute values go through a different writer method from the literal markup around
			// them. An empty but non-null string still produces the attribute, with an empty value
			// between the quotes.
			if(m_S !=null  )  
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if(m_T !=null  )  
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if(m_UUID !=null  )  
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
				sbXml.__n3a49d911419a67196df561c9(m_UUID);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			// The start tag is always closed with '>' and a line break and is never self-closed,
			// even when every child field is null. '>' is one of the characters jfm checks for to
			// end its attribute loop.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
			// Children are written in the order in which jfm looks for them. SHORT-NAME is skipped
			// here when null, but jfm throws a Required error when that tag is missing from
			// content it scans. An object needs SHORT-NAME set for this output to read back
			// through FromXml.
			if(m_SHORT_NAME !=null)
			{
				m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
			}
			if(m_SHORT_NAME_FRAGMENTS !=null)
			{
				// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written through a ToXml overload that
				// takes only the tag name, with no type name.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
			}
			if(m_LONG_NAME !=null)
			{
				m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
			}
			if(m_DESC !=null)
			{
				m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if(m_CATEGORY !=null)
			{
				m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
			}
			if(m_ADMIN_DATA !=null)
			{
				m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
			}
			if(m_INTRODUCTION !=null)
			{
				m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
			}
			if(m_ANNOTATIONS !=null)
			{
				m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
			}
			if(m_PACKING_BYTE_ORDER !=null)
			{
				m_PACKING_BYTE_ORDER.ToXml(sbXml,"PACKING-BYTE-ORDER","BYTE-ORDER-ENUM");
			}
			if(m_PDU_REF !=null)
			{
				// The type name passed for PDU-REF joins this element's name with the child's
				// name. It matches the nested class PDU_TO_FRAME_MAPPINGPDU_REF that jfm uses to
				// read this child.
				m_PDU_REF.ToXml(sbXml,"PDU-REF","PDU-TO-FRAME-MAPPINGPDU-REF");
			}
			if(m_START_POSITION !=null)
			{
				// START-POSITION and UPDATE-INDICATION-BIT-POSITION are both written with type
				// INTEGER, and jfm reads both with INTEGER.obl.
				m_START_POSITION.ToXml(sbXml,"START-POSITION","INTEGER");
			}
			if(m_UPDATE_INDICATION_BIT_POSITION !=null)
			{
				m_UPDATE_INDICATION_BIT_POSITION.ToXml(sbXml,"UPDATE-INDICATION-BIT-POSITION","INTEGER");
			}
			if(m_VARIATION_POINT !=null)
			{
				m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
			}
			// Closes the element with the same sTag that opened it. The line break after it comes
			// from ToXml, not from here.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		} // __n2db1beb22c24b1d2b270bcc3()

		/// <summary>
		/// Parses a complete XML string whose element is expected to be PDU-TO-FRAME-MAPPING and
		/// returns the populated object. Errors raised by the scanner or by jfm, such as
		/// XmlScanException for a missing SHORT-NAME or a repeated attribute, propagate to the
		/// caller.
		/// </summary>
		public static PDU_TO_FRAME_MAPPING FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner both on a normal return and when the parse
			// throws.
			using(global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml,"PDU-TO-FRAME-MAPPING",false))
			{
				Boolean _bScanEndTag_;
				// jfm reports through the out flag whether content and a closing tag were found.
				// Nothing is checked after the element at this level, so the flag is discarded.
				return jfm(s, out _bScanEndTag_);
			}
		} // FromXml()  PDU_TO_FRAME_MAPPING


		/// <summary>
		/// Builds an instance starting from the scanner's cursor, which the callers in this file
		/// leave just after the element name inside its start tag. It reads attributes first, then
		/// child elements. Every test reads the scanner's text in place through a raw address. The
		/// out flag tells the caller whether it must still check the closing tag, which is the same
		/// protocol this method applies to each child it parses.
		/// </summary>
		internal static unsafe PDU_TO_FRAME_MAPPING jfm(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
		{
			var instance = new PDU_TO_FRAME_MAPPING();
		    // One flag per attribute, so that a second occurrence throws DuplicateAttribute
		    // instead of silently overwriting the first value.
		    Boolean bSFound=false, bTFound=false, bUUIDFound=false;
            /***********************************************************
             Scan attributes of the PARENT tag. Note that right or wrong 
             order does not matter
            ***********************************************************/
			for(;;)
			{
				// The same scanner call starts every attribute pass, and it also brackets each
				// child block further down.
				s.__n5e747b5623309ecb8547ce49();
				// The count 5 equals the widest attribute test below: the four UUID name units
				// plus the one unit after them.
				s.__n25847212264bcb4a2fbc2383(5);
				// The name of the attribute under test is stored on the scanner before each
				// comparison. It is cleared once the attribute list ends.
				s.__n24ab43d3dfc57203cd8291af="S";
				// Cursor arithmetic used throughout this method: the base address plus the cursor
				// shifted left by one, because each character unit is two bytes. A UInt32 read
				// compares two units in one step, and a UInt64 read compares four. Here the two
				// units at the cursor are compared against a single constant.
				if(  *(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))
					==0x003D0053)
				{
					// Skip the two matched units, so the value read starts right after them.
					s.__nfbf985a0b409cfd823ca7453+=2;
					// A second S in the same start tag throws DuplicateAttribute with the
					// attribute's name.
					if(bSFound)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,"S",s.__nc56c8504fd170a4b9af90909);
					// The next pass tests the following attribute at the cursor, so this read must
					// leave the cursor past the value.
					instance.m_S =s.__n895a7a184db74916e849a5ff();
					bSFound = true;
					// Restart at the first test. This is why S, T and UUID may appear in any
					// order.
					continue;
				} //  Yes - S found.

				// T follows the same pattern as S: record the name, compare two units, skip two,
				// and reject a duplicate.
				s.__n24ab43d3dfc57203cd8291af="T";
				if(  *(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))
					==0x003D0054)
				{
					s.__nfbf985a0b409cfd823ca7453+=2;
					if(bTFound)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,"T",s.__nc56c8504fd170a4b9af90909);
					instance.m_T =s.__n895a7a184db74916e849a5ff();
					bTFound = true;
					continue;
				} //  Yes - T found.

				s.__n24ab43d3dfc57203cd8291af="UUID";
				// UUID spans five units. A single-unit check on the first character fails fast,
				// the UInt64 read then compares all four name units, and the unit at offset 4 must
				// be '='.
				if(  *(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))
					==/*U*/0x55 && (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1)) - 0x0044004900550055) ==0x0 && (*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 4)<<1))-/*=*/0x3D) ==0x0)
				{
					// Five units are skipped: four for the name and one for '='.
					s.__nfbf985a0b409cfd823ca7453+=5;
					// A repeated UUID throws DuplicateAttribute, just as S and T do.
					if(bUUIDFound)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,"UUID",s.__nc56c8504fd170a4b9af90909);
					// The value read leaves the cursor for the next pass, as in the S branch.
					instance.m_UUID =s.__n895a7a184db74916e849a5ff();
					bUUIDFound = true;
					continue;
				} //  Yes - UUID found.

                /*******************************************************
                 End of the attribute list has been reached. Exit the loop
                *******************************************************/
				if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*>*/0x3E||(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*/*/0x2F && *(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453+1)<<1))==/*>*/0x3E))
					break;

                /*******************************************************
                 End of the attribute list has not been reached
                *******************************************************/
				s.__n81a45d805e05f83160c284ff();
			} // for(;;) attribute loop
			// Cleared so that no attribute name stays recorded while the children are scanned.
			s.__n24ab43d3dfc57203cd8291af=null;

            /*******************************************************
             End of start tag. We scan the end of the opening tag.
            *******************************************************/
			bScanEndTag=true;
			// A '>' directly at the cursor means the start tag is finished and content follows, so
			// the cursor only steps over it. Anything else, such as the '/' of '/>' that also ends
			// the loop, goes to the scanner method, and its result decides whether content is
			// read.
			if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*>*/0x3E)
				 s.__nfbf985a0b409cfd823ca7453++;
			else
				bScanEndTag=s.__nfe493f531edc16447b242354();// scan end of start tag
			// When the flag is false, none of the child blocks run and the object keeps only its
			// attributes. The Required check on SHORT-NAME is not applied in that case.
			if(bScanEndTag)
			{

	            /*******************************************************
	             Scan the contents of the PDU-TO-FRAME-MAPPING
	             tag. 
	            *******************************************************/
				{ // SHORT-NAME {IDENTIFIER}
					// Every child block has the same shape. It pushes the tag name, compares the
					// opening tag at the cursor, parses the child with its type's own method,
					// checks the closing tag when the child reports one, pops the name, and ends
					// with the same scanner call used at the top of each attribute pass.
					s.__n5e747b5623309ecb8547ce49();
					// The counter is raised and the tag name is stored at that index. The
					// decrement at the block's end restores the level before the next sibling is
					// tried.
					s.__n422bc3492ff34cb974613531 += 1; // SHORT-NAME
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME";
					// 12 is one more than the 11 units the opening match skips, which are '<' plus
					// the 10 characters of SHORT-NAME. Every block passes such a count before its
					// opening test.
					s.__n25847212264bcb4a2fbc2383(12);
					// Opening test: '<' at the cursor, then a single-unit check at offset 3 that
					// fails fast, then wide reads from offset 1 covering the name, and finally the
					// scanner method given the same length, 11. If any part fails, the block
					// throws Required, because SHORT-NAME is the only mandatory child here.
					if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*<*/0x3C 
						&& *(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 3)<<1))==/*O*/0x4F 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 1)<<1)) - 0x0052004F00480053) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 5)<<1)) - 0x0041004E002D0054) ==0x0 
						&& (*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 9)<<1)) - 0x0045004D) ==0x0 
						&& s.__nc8d19c0233e2ff22d8e08c18(11)) {
						// Skip '<' and the name, so the child's parser starts inside the child's
						// start tag, as this method itself does.
						s.__nfbf985a0b409cfd823ca7453+=11;
						// The child parser returns the object and, through its own out flag,
						// whether its closing tag is still to be consumed here.
						Boolean __bScanEndTag; instance.m_SHORT_NAME = IDENTIFIER.aed(s, out __bScanEndTag);
						if(__bScanEndTag)
						{
							// 13 is one more than the 12 units of the closing tag, which are two
							// units before the name plus its 10 characters.
							s.__n25847212264bcb4a2fbc2383(13);
							// The closing tag has one more unit before the name than the opening
							// tag, so its reads sit one unit later, at offsets 2, 6 and 10 instead
							// of 1, 5 and 9. A mismatch is handed to the scanner method with the
							// expected tag name. If that call returns, the cursor still advances
							// by 12.
							if(*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))!=0x002F003C 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 2)<<1)) - 0x0052004F00480053) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 6)<<1)) - 0x0041004E002D0054) !=0x0 
								|| (*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 10)<<1)) - 0x0045004D) !=0x0 )
								s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
							s.__nfbf985a0b409cfd823ca7453+=12;
							// After the closing name, a '>' at the cursor is stepped over. Any
							// other character is passed to the scanner method instead.
							if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*>*/0x3E) 
								 s.__nfbf985a0b409cfd823ca7453++;
							else 
								s.__nf4a8642634f5dd9ed1159f35(); 
						} // if %bScanEndTag%
					} // if Tag Yes found AND Scan-In sucesso
					else
			            	throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Required,"SHORT-NAME",s.__nc56c8504fd170a4b9af90909);
					// Pops SHORT-NAME before the next block pushes its own name.
					s.__n422bc3492ff34cb974613531 -= 1;
					s.__n5e747b5623309ecb8547ce49();
				} // SHORT-NAME

				{ // SHORT-NAME-FRAGMENTS {PDU_TO_FRAME_MAPPINGSHORT_NAME_FRAGMENTS}
					// From here on every child is optional. When the opening test fails, the field
					// stays null and the block only pops its name and returns to the shared
					// scanner call, with no error.
					s.__n422bc3492ff34cb974613531 += 1; // SHORT-NAME-FRAGMENTS
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME-FRAGMENTS";
					// 22 is 21 plus 1, where 21 is '<' plus the 20 characters of
					// SHORT-NAME-FRAGMENTS. Five UInt64 reads cover those 20 name units.
					s.__n25847212264bcb4a2fbc2383(22);
					if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*<*/0x3C 
						&& *(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 3)<<1))==/*O*/0x4F 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 1)<<1)) - 0x0052004F00480053) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 5)<<1)) - 0x0041004E002D0054) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 9)<<1)) - 0x0046002D0045004D) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 13)<<1)) - 0x004D004700410052) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 17)<<1)) - 0x00530054004E0045) ==0x0 
						&& s.__nc8d19c0233e2ff22d8e08c18(21)) {
						s.__nfbf985a0b409cfd823ca7453+=21;
						// jfk is the nested fragments type's parser. The closing check below
						// covers 22 units: two before the name plus the 20 name units.
						Boolean __bScanEndTag; instance.m_SHORT_NAME_FRAGMENTS = PDU_TO_FRAME_MAPPINGSHORT_NAME_FRAGMENTS.jfk(s, out __bScanEndTag);
						if(__bScanEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(23);
							if(*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))!=0x002F003C 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 2)<<1)) - 0x0052004F00480053) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 6)<<1)) - 0x0041004E002D0054) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 10)<<1)) - 0x0046002D0045004D) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 14)<<1)) - 0x004D004700410052) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 18)<<1)) - 0x00530054004E0045) !=0x0 )
								s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
							s.__nfbf985a0b409cfd823ca7453+=22;
							if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*>*/0x3E) 
								 s.__nfbf985a0b409cfd823ca7453++;
							else 
								s.__nf4a8642634f5dd9ed1159f35(); 
						} // if %bScanEndTag%
					} // if Tag Yes found AND Scan-In sucesso
					// Pops this level whether or not the fragments were present.
					s.__n422bc3492ff34cb974613531 -= 1;
					s.__n5e747b5623309ecb8547ce49();
				} // SHORT-NAME-FRAGMENTS

				{ // LONG-NAME {MULTILANGUAGE_LONG_NAME}
					s.__n422bc3492ff34cb974613531 += 1; // LONG-NAME
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="LONG-NAME";
					// 11 is one more than the 10 units skipped, which are '<' plus the 9
					// characters of LONG-NAME. Nine is not a multiple of four, so the last name
					// unit gets its own UInt16 read at offset 9.
					s.__n25847212264bcb4a2fbc2383(11);
					if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*<*/0x3C 
						&& *(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 3)<<1))==/*N*/0x4E 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 1)<<1)) - 0x0047004E004F004C) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 5)<<1)) - 0x004D0041004E002D) ==0x0 
						&& (*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 9)<<1))-/*E*/0x45) ==0x0 
						&& s.__nc8d19c0233e2ff22d8e08c18(10)) {
						s.__nfbf985a0b409cfd823ca7453+=10;
						// aeo parses the long name. Its out flag decides whether the 11-unit
						// closing check below runs.
						Boolean __bScanEndTag; instance.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out __bScanEndTag);
						if(__bScanEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(12);
							if(*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))!=0x002F003C 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 2)<<1)) - 0x0047004E004F004C) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 6)<<1)) - 0x004D0041004E002D) !=0x0 
								|| (*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 10)<<1))-/*E*/0x45) !=0x0 )
								s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
							// 11 is two units plus the 9-character name.
							s.__nfbf985a0b409cfd823ca7453+=11;
							if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*>*/0x3E) 
								 s.__nfbf985a0b409cfd823ca7453++;
							else 
								s.__nf4a8642634f5dd9ed1159f35(); 
						} // if %bScanEndTag%
					} // if Tag Yes found AND Scan-In sucesso
					s.__n422bc3492ff34cb974613531 -= 1;
					s.__n5e747b5623309ecb8547ce49();
				} // LONG-NAME

				{ // DESC {MULTI_LANGUAGE_OVERVIEW_PARAGRAPH}
					s.__n422bc3492ff34cb974613531 += 1; // DESC
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="DESC";
					// DESC is short enough for one UInt64 read at offset 1 to cover the whole
					// name. The opening skip is 5 units and the closing skip is 6.
					s.__n25847212264bcb4a2fbc2383(6);
					if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*<*/0x3C 
						&& *(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 3)<<1))==/*S*/0x53 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 1)<<1)) - 0x0043005300450044) ==0x0 
						&& s.__nc8d19c0233e2ff22d8e08c18(5)) {
						s.__nfbf985a0b409cfd823ca7453+=5;
						// afa parses the description content before the closing DESC check.
						Boolean __bScanEndTag; instance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out __bScanEndTag);
						if(__bScanEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(7);
							if(*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))!=0x002F003C 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 2)<<1)) - 0x0043005300450044) !=0x0 )
								s.__ne0e72642323c3b9944a1ee93("DESC");
							s.__nfbf985a0b409cfd823ca7453+=6;
							if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*>*/0x3E) 
								 s.__nfbf985a0b409cfd823ca7453++;
							else 
								s.__nf4a8642634f5dd9ed1159f35(); 
						} // if %bScanEndTag%
					} // if Tag Yes found AND Scan-In sucesso
					s.__n422bc3492ff34cb974613531 -= 1;
					s.__n5e747b5623309ecb8547ce49();
				} // DESC

				{ // CATEGORY {CATEGORY_STRING}
					s.__n422bc3492ff34cb974613531 += 1; // CATEGORY
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="CATEGORY";
					// The 8 characters of CATEGORY are covered exactly by two UInt64 reads at
					// offsets 1 and 5, so no narrower read is needed. The counts are 10, 9, 11 and
					// 10.
					s.__n25847212264bcb4a2fbc2383(10);
					if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*<*/0x3C 
						&& *(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 3)<<1))==/*T*/0x54 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 1)<<1)) - 0x0045005400410043) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 5)<<1)) - 0x00590052004F0047) ==0x0 
						&& s.__nc8d19c0233e2ff22d8e08c18(9)) {
						s.__nfbf985a0b409cfd823ca7453+=9;
						// afb parses the category value.
						Boolean __bScanEndTag; instance.m_CATEGORY = CATEGORY_STRING.afb(s, out __bScanEndTag);
						if(__bScanEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(11);
							if(*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))!=0x002F003C 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 2)<<1)) - 0x0045005400410043) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 6)<<1)) - 0x00590052004F0047) !=0x0 )
								s.__ne0e72642323c3b9944a1ee93("CATEGORY");
							s.__nfbf985a0b409cfd823ca7453+=10;
							if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*>*/0x3E) 
								 s.__nfbf985a0b409cfd823ca7453++;
							else 
								s.__nf4a8642634f5dd9ed1159f35(); 
						} // if %bScanEndTag%
					} // if Tag Yes found AND Scan-In sucesso
					s.__n422bc3492ff34cb974613531 -= 1;
					s.__n5e747b5623309ecb8547ce49();
				} // CATEGORY

				{ // ADMIN-DATA {ADMIN_DATA}
					s.__n422bc3492ff34cb974613531 += 1; // ADMIN-DATA
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="ADMIN-DATA";
					// ADMIN-DATA has the same 10-character length as SHORT-NAME, so the counts 12,
					// 11, 13 and 12 repeat, and only the compared constants differ.
					s.__n25847212264bcb4a2fbc2383(12);
					if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*<*/0x3C 
						&& *(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 3)<<1))==/*M*/0x4D 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 1)<<1)) - 0x0049004D00440041) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 5)<<1)) - 0x00410044002D004E) ==0x0 
						&& (*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 9)<<1)) - 0x00410054) ==0x0 
						&& s.__nc8d19c0233e2ff22d8e08c18(11)) {
						s.__nfbf985a0b409cfd823ca7453+=11;
						// agd parses the administrative data child.
						Boolean __bScanEndTag; instance.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out __bScanEndTag);
						if(__bScanEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(13);
							if(*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))!=0x002F003C 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 2)<<1)) - 0x0049004D00440041) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 6)<<1)) - 0x00410044002D004E) !=0x0 
								|| (*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 10)<<1)) - 0x00410054) !=0x0 )
								s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
							s.__nfbf985a0b409cfd823ca7453+=12;
							if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*>*/0x3E) 
								 s.__nfbf985a0b409cfd823ca7453++;
							else 
								s.__nf4a8642634f5dd9ed1159f35(); 
						} // if %bScanEndTag%
					} // if Tag Yes found AND Scan-In sucesso
					s.__n422bc3492ff34cb974613531 -= 1;
					s.__n5e747b5623309ecb8547ce49();
				} // ADMIN-DATA

				{ // INTRODUCTION {DOCUMENTATION_BLOCK}
					s.__n422bc3492ff34cb974613531 += 1; // INTRODUCTION
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="INTRODUCTION";
					// The 12 characters of INTRODUCTION take three UInt64 reads at offsets 1, 5
					// and 9. The counts are 14, 13, 15 and 14.
					s.__n25847212264bcb4a2fbc2383(14);
					if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*<*/0x3C 
						&& *(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 3)<<1))==/*T*/0x54 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 1)<<1)) - 0x00520054004E0049) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 5)<<1)) - 0x004300550044004F) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 9)<<1)) - 0x004E004F00490054) ==0x0 
						&& s.__nc8d19c0233e2ff22d8e08c18(13)) {
						s.__nfbf985a0b409cfd823ca7453+=13;
						// afx parses the documentation block.
						Boolean __bScanEndTag; instance.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out __bScanEndTag);
						if(__bScanEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(15);
							if(*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))!=0x002F003C 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 2)<<1)) - 0x00520054004E0049) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 6)<<1)) - 0x004300550044004F) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 10)<<1)) - 0x004E004F00490054) !=0x0 )
								s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
							s.__nfbf985a0b409cfd823ca7453+=14;
							if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*>*/0x3E) 
								 s.__nfbf985a0b409cfd823ca7453++;
							else 
								s.__nf4a8642634f5dd9ed1159f35(); 
						} // if %bScanEndTag%
					} // if Tag Yes found AND Scan-In sucesso
					s.__n422bc3492ff34cb974613531 -= 1;
					s.__n5e747b5623309ecb8547ce49();
				} // INTRODUCTION

				{ // ANNOTATIONS {ANNOTATIONS}
					s.__n422bc3492ff34cb974613531 += 1; // ANNOTATIONS
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="ANNOTATIONS";
					// The 11 characters of ANNOTATIONS are split as 4+4+2+1 across UInt64, UInt64,
					// UInt32 and UInt16 reads. The counts are 13, 12, 14 and 13.
					s.__n25847212264bcb4a2fbc2383(13);
					if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*<*/0x3C 
						&& *(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 3)<<1))==/*N*/0x4E 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 1)<<1)) - 0x004F004E004E0041) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 5)<<1)) - 0x0049005400410054) ==0x0 
						&& (*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 9)<<1)) - 0x004E004F) ==0x0 
						&& (*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 11)<<1))-/*S*/0x53) ==0x0 
						&& s.__nc8d19c0233e2ff22d8e08c18(12)) {
						s.__nfbf985a0b409cfd823ca7453+=12;
						// ohw parses the annotations list.
						Boolean __bScanEndTag; instance.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out __bScanEndTag);
						if(__bScanEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(14);
							if(*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))!=0x002F003C 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 2)<<1)) - 0x004F004E004E0041) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 6)<<1)) - 0x0049005400410054) !=0x0 
								|| (*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 10)<<1)) - 0x004E004F) !=0x0 
								|| (*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 12)<<1))-/*S*/0x53) !=0x0 )
								s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
							s.__nfbf985a0b409cfd823ca7453+=13;
							if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*>*/0x3E) 
								 s.__nfbf985a0b409cfd823ca7453++;
							else 
								s.__nf4a8642634f5dd9ed1159f35(); 
						} // if %bScanEndTag%
					} // if Tag Yes found AND Scan-In sucesso
					s.__n422bc3492ff34cb974613531 -= 1;
					s.__n5e747b5623309ecb8547ce49();
				} // ANNOTATIONS

				{ // PACKING-BYTE-ORDER {BYTE_ORDER_ENUM}
					s.__n422bc3492ff34cb974613531 += 1; // PACKING-BYTE-ORDER
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="PACKING-BYTE-ORDER";
					// The 18 characters of PACKING-BYTE-ORDER take four UInt64 reads plus one
					// UInt32 read. The counts are 20, 19, 21 and 20.
					s.__n25847212264bcb4a2fbc2383(20);
					if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*<*/0x3C 
						&& *(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 3)<<1))==/*C*/0x43 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 1)<<1)) - 0x004B004300410050) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 5)<<1)) - 0x002D0047004E0049) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 9)<<1)) - 0x0045005400590042) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 13)<<1)) - 0x00440052004F002D) ==0x0 
						&& (*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 17)<<1)) - 0x00520045) ==0x0 
						&& s.__nc8d19c0233e2ff22d8e08c18(19)) {
						s.__nfbf985a0b409cfd823ca7453+=19;
						// nwd reads the byte-order value.
						Boolean __bScanEndTag; instance.m_PACKING_BYTE_ORDER = BYTE_ORDER_ENUM.nwd(s, out __bScanEndTag);
						if(__bScanEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(21);
							if(*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))!=0x002F003C 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 2)<<1)) - 0x004B004300410050) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 6)<<1)) - 0x002D0047004E0049) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 10)<<1)) - 0x0045005400590042) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 14)<<1)) - 0x00440052004F002D) !=0x0 
								|| (*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 18)<<1)) - 0x00520045) !=0x0 )
								s.__ne0e72642323c3b9944a1ee93("PACKING-BYTE-ORDER");
							s.__nfbf985a0b409cfd823ca7453+=20;
							if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*>*/0x3E) 
								 s.__nfbf985a0b409cfd823ca7453++;
							else 
								s.__nf4a8642634f5dd9ed1159f35(); 
						} // if %bScanEndTag%
					} // if Tag Yes found AND Scan-In sucesso
					s.__n422bc3492ff34cb974613531 -= 1;
					s.__n5e747b5623309ecb8547ce49();
				} // PACKING-BYTE-ORDER

				{ // PDU-REF {PDU_TO_FRAME_MAPPINGPDU_REF}
					s.__n422bc3492ff34cb974613531 += 1; // PDU-REF
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="PDU-REF";
					// The 7 characters of PDU-REF are split as 4+2+1. The counts are 9, 8, 10 and
					// 9.
					s.__n25847212264bcb4a2fbc2383(9);
					if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*<*/0x3C 
						&& *(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 3)<<1))==/*U*/0x55 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 1)<<1)) - 0x002D005500440050) ==0x0 
						&& (*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 5)<<1)) - 0x00450052) ==0x0 
						&& (*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 7)<<1))-/*F*/0x46) ==0x0 
						&& s.__nc8d19c0233e2ff22d8e08c18(8)) {
						s.__nfbf985a0b409cfd823ca7453+=8;
						// jfl is the nested reference type's parser, the same type ToXml names for
						// this child.
						Boolean __bScanEndTag; instance.m_PDU_REF = PDU_TO_FRAME_MAPPINGPDU_REF.jfl(s, out __bScanEndTag);
						if(__bScanEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(10);
							if(*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))!=0x002F003C 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 2)<<1)) - 0x002D005500440050) !=0x0 
								|| (*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 6)<<1)) - 0x00450052) !=0x0 
								|| (*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 8)<<1))-/*F*/0x46) !=0x0 )
								s.__ne0e72642323c3b9944a1ee93("PDU-REF");
							s.__nfbf985a0b409cfd823ca7453+=9;
							if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*>*/0x3E) 
								 s.__nfbf985a0b409cfd823ca7453++;
							else 
								s.__nf4a8642634f5dd9ed1159f35(); 
						} // if %bScanEndTag%
					} // if Tag Yes found AND Scan-In sucesso
					s.__n422bc3492ff34cb974613531 -= 1;
					s.__n5e747b5623309ecb8547ce49();
				} // PDU-REF

				{ // START-POSITION {INTEGER}
					s.__n422bc3492ff34cb974613531 += 1; // START-POSITION
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="START-POSITION";
					// The 14 characters of START-POSITION take three UInt64 reads plus one UInt32
					// read. The counts are 16, 15, 17 and 16.
					s.__n25847212264bcb4a2fbc2383(16);
					if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*<*/0x3C 
						&& *(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 3)<<1))==/*A*/0x41 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 1)<<1)) - 0x0052004100540053) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 5)<<1)) - 0x004F0050002D0054) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 9)<<1)) - 0x0049005400490053) ==0x0 
						&& (*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 13)<<1)) - 0x004E004F) ==0x0 
						&& s.__nc8d19c0233e2ff22d8e08c18(15)) {
						s.__nfbf985a0b409cfd823ca7453+=15;
						// INTEGER.obl is also used for the next child. Each block writes to its
						// own field, so the two values never mix.
						Boolean __bScanEndTag; instance.m_START_POSITION = INTEGER.obl(s, out __bScanEndTag);
						if(__bScanEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(17);
							if(*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))!=0x002F003C 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 2)<<1)) - 0x0052004100540053) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 6)<<1)) - 0x004F0050002D0054) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 10)<<1)) - 0x0049005400490053) !=0x0 
								|| (*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 14)<<1)) - 0x004E004F) !=0x0 )
								s.__ne0e72642323c3b9944a1ee93("START-POSITION");
							s.__nfbf985a0b409cfd823ca7453+=16;
							if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*>*/0x3E) 
								 s.__nfbf985a0b409cfd823ca7453++;
							else 
								s.__nf4a8642634f5dd9ed1159f35(); 
						} // if %bScanEndTag%
					} // if Tag Yes found AND Scan-In sucesso
					s.__n422bc3492ff34cb974613531 -= 1;
					s.__n5e747b5623309ecb8547ce49();
				} // START-POSITION

				{ // UPDATE-INDICATION-BIT-POSITION {INTEGER}
					s.__n422bc3492ff34cb974613531 += 1; // UPDATE-INDICATION-BIT-POSITION
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="UPDATE-INDICATION-BIT-POSITION";
					// The 30 characters of UPDATE-INDICATION-BIT-POSITION take seven UInt64 reads
					// plus one UInt32 read. The counts are 32, 31, 33 and 32, the largest in this
					// method.
					s.__n25847212264bcb4a2fbc2383(32);
					if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*<*/0x3C 
						&& *(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 3)<<1))==/*D*/0x44 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 1)<<1)) - 0x0041004400500055) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 5)<<1)) - 0x0049002D00450054) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 9)<<1)) - 0x004300490044004E) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 13)<<1)) - 0x004F004900540041) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 17)<<1)) - 0x00490042002D004E) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 21)<<1)) - 0x004F0050002D0054) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 25)<<1)) - 0x0049005400490053) ==0x0 
						&& (*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 29)<<1)) - 0x004E004F) ==0x0 
						&& s.__nc8d19c0233e2ff22d8e08c18(31)) {
						s.__nfbf985a0b409cfd823ca7453+=31;
						// Same parser as START-POSITION, stored in the bit-position field.
						Boolean __bScanEndTag; instance.m_UPDATE_INDICATION_BIT_POSITION = INTEGER.obl(s, out __bScanEndTag);
						if(__bScanEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(33);
							if(*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))!=0x002F003C 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 2)<<1)) - 0x0041004400500055) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 6)<<1)) - 0x0049002D00450054) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 10)<<1)) - 0x004300490044004E) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 14)<<1)) - 0x004F004900540041) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 18)<<1)) - 0x00490042002D004E) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 22)<<1)) - 0x004F0050002D0054) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 26)<<1)) - 0x0049005400490053) !=0x0 
								|| (*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 30)<<1)) - 0x004E004F) !=0x0 )
								s.__ne0e72642323c3b9944a1ee93("UPDATE-INDICATION-BIT-POSITION");
							s.__nfbf985a0b409cfd823ca7453+=32;
							if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*>*/0x3E) 
								 s.__nfbf985a0b409cfd823ca7453++;
							else 
								s.__nf4a8642634f5dd9ed1159f35(); 
						} // if %bScanEndTag%
					} // if Tag Yes found AND Scan-In sucesso
					s.__n422bc3492ff34cb974613531 -= 1;
					s.__n5e747b5623309ecb8547ce49();
				} // UPDATE-INDICATION-BIT-POSITION

				{ // VARIATION-POINT {VARIATION_POINT}
					s.__n422bc3492ff34cb974613531 += 1; // VARIATION-POINT
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="VARIATION-POINT";
					// The 15 characters of VARIATION-POINT are split as 4+4+4+2+1. The counts are
					// 17, 16, 18 and 17.
					s.__n25847212264bcb4a2fbc2383(17);
					if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*<*/0x3C 
						&& *(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 3)<<1))==/*R*/0x52 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 1)<<1)) - 0x0049005200410056) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 5)<<1)) - 0x004F004900540041) ==0x0 
						&& (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 9)<<1)) - 0x004F0050002D004E) ==0x0 
						&& (*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 13)<<1)) - 0x004E0049) ==0x0 
						&& (*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 15)<<1))-/*T*/0x54) ==0x0 
						&& s.__nc8d19c0233e2ff22d8e08c18(16)) {
						s.__nfbf985a0b409cfd823ca7453+=16;
						// afy parses the last child this element can hold.
						Boolean __bScanEndTag; instance.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out __bScanEndTag);
						if(__bScanEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(18);
							if(*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))!=0x002F003C 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 2)<<1)) - 0x0049005200410056) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 6)<<1)) - 0x004F004900540041) !=0x0 
								|| (*(UInt64 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 10)<<1)) - 0x004F0050002D004E) !=0x0 
								|| (*(UInt32 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 14)<<1)) - 0x004E0049) !=0x0 
								|| (*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)(s.__nfbf985a0b409cfd823ca7453 + 16)<<1))-/*T*/0x54) !=0x0 )
								s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
							s.__nfbf985a0b409cfd823ca7453+=17;
							if(*(UInt16 *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+((Int32)s.__nfbf985a0b409cfd823ca7453<<1))==/*>*/0x3E) 
								 s.__nfbf985a0b409cfd823ca7453++;
							else 
								s.__nf4a8642634f5dd9ed1159f35(); 
						} // if %bScanEndTag%
					} // if Tag Yes found AND Scan-In sucesso
					// The last pop returns the counter to the level it had before the content was
					// scanned.
					s.__n422bc3492ff34cb974613531 -= 1;
					s.__n5e747b5623309ecb8547ce49();
				} // VARIATION-POINT

			}
			else
			{
				// With no content scanned, the same scanner call that ends every child block still
				// runs once, so both branches finish with that call.
				s.__n5e747b5623309ecb8547ce49();
			}

			// Fields for any attribute or child that was not found stay null. bScanEndTag tells
			// the caller whether this element's closing tag is still to be checked.
			return instance;
		} // jfm()  PDU_TO_FRAME_MAPPING

	} // PDU_TO_FRAME_MAPPING
} // namespace ValreRex.ASLL
