/*
 * Reads and writes one UCM-MODULE-INSTANTIATION XML element: its S, T and UUID attributes plus a
 * fixed sequence of child elements. ToXml writes the start tag, then each non-null child in a
 * fixed order, then the closing tag. FromXml wraps the text in the aliased scanner and hands it to
 * njh. njh reads the attributes in any order and then the children in the same order that ToXml
 * writes them. CharAt, IsAt and the child parsers all share the scanner's current offset and its
 * indexed array of element names, so each step must leave the offset just past what it consumed.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UCM_MODULE_INSTANTIATION;
using System;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{ 
   /// <summary>
   /// Adds three optional children to the identifiable base: SHORT-NAME-FRAGMENTS, IDENTIFIER and
   /// MAX-NUMBER-OF-PARALLEL-TRANSFERS.
   /// </summary>
   public class UCM_MODULE_INSTANTIATION: ARIdentifiable
   { 
		 /// <summary>
		 /// A null field means the element is absent: ToXml skips it, and njh leaves it null when
		 /// the tag is not found at its turn.
		 /// </summary>
		 protected UCM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
     protected STRING m_IDENTIFIER;
     protected POSITIVE_INTEGER m_MAX_NUMBER_OF_PARALLEL_TRANSFERS;
     /// <summary>
     /// These properties are plain pass-throughs with no checks, so setting one to null drops that
     /// element from the next ToXml output.
     /// </summary>
     public UCM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
     {
       get{ return m_SHORT_NAME_FRAGMENTS; }
       set{ m_SHORT_NAME_FRAGMENTS = value; }
     }
     public STRING IDENTIFIER
     {
       get{ return m_IDENTIFIER; }
       set{ m_IDENTIFIER = value; }
     }
     public POSITIVE_INTEGER MAX_NUMBER_OF_PARALLEL_TRANSFERS
     {
       get{ return m_MAX_NUMBER_OF_PARALLEL_TRANSFERS; }
       set{ m_MAX_NUMBER_OF_PARALLEL_TRANSFERS = value; }
     }

      /// <summary>
      /// The CR LF is written after the whole element, including its closing tag, so it ends the
      /// element's line rather than sitting inside the element.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
      {
         d.h.oop.__n27e57941036901c1dd22e0d4();
         this.__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType); 
         sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
      }
      internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Worked example: for sTag "UCM-MODULE-INSTANTIATION" (24 chars) with S, T and UUID all
         // null, the sum is 5+24+5+5+8+24+12 = 83. Each non-null attribute adds 8 per character,
         // so a 36-character UUID adds 288.
         int iArraySize = 5 + sTag.Length + 5 + ((m_S==null) ? 0 : m_S.Length*8) + 5 + ((m_T==null) ? 0 : m_T.Length*8) + 8 + ((m_UUID==null) ? 0 : m_UUID.Length*8) + 4*6 + 12;
         sbXml.__n25847212264bcb4a2fbc2383((uint)iArraySize); 
		   sbXml.__n34ba19e9bfdbd1b774bd8080('<'); sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
         // The xsi:type attribute is written only when the caller's type name differs from this
         // element's own name. When the names match it is omitted.
         if(sType!="UCM-MODULE-INSTANTIATION")
		   {sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"UCM-MODULE-INSTANTIATION\"");}
         // A null attribute is left out entirely rather than written as an empty value. S, T and
         // UUID are always written in this order.
         if(m_S != null)
		   {sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
		   sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"');}
         if(m_T != null)
		   {sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
		   sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"');}
         if(m_UUID != null)
		   {sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
		   sbXml.__n3a49d911419a67196df561c9(m_UUID); sbXml.__n34ba19e9bfdbd1b774bd8080('"');}
         // The start tag is closed and followed by a line break even when no child is non-null.
         sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
         // The child order here must match the order njh checks for tags, because njh looks for
         // each tag once, in sequence, and never goes back.
         if(m_SHORT_NAME!=null)
         {
            m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
         }
         // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with only a tag name, while the other
         // children also get a type name.
         if(m_SHORT_NAME_FRAGMENTS!=null)
         {
            m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
         }
         if(m_LONG_NAME!=null)
         {
            m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
         }
         if(m_DESC!=null)
         {
            m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
         }
         if(m_CATEGORY!=null)
         {
            m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
         }
         if(m_ADMIN_DATA!=null)
         {
            m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
         }
         if(m_INTRODUCTION!=null)
         {
            m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
         }
         if(m_ANNOTATIONS!=null)
         {
            m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
         }
         if(m_IDENTIFIER!=null)
         {
            m_IDENTIFIER.ToXml(sbXml,"IDENTIFIER","STRING");
         }
         if(m_MAX_NUMBER_OF_PARALLEL_TRANSFERS!=null)
         {
            m_MAX_NUMBER_OF_PARALLEL_TRANSFERS.ToXml(sbXml,"MAX-NUMBER-OF-PARALLEL-TRANSFERS","POSITIVE-INTEGER");
         }
		   sbXml.__n6d83278b37037cb5896dce68(sTag);
      }
		
		/// <summary>
		/// The using block disposes of the scanner even when njh throws. FromXml discards the
		/// end-tag flag, because no enclosing element has to read a closing tag for the root.
		/// </summary>
		public static UCM_MODULE_INSTANTIATION FromXml(string sXml)
		{
		   d.h.oop.__n27e57941036901c1dd22e0d4();
		   using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "UCM-MODULE-INSTANTIATION", false))
		   {
				return njh(s, out bool bScanEndTag);
	      }
	   }

		/// <summary>
		/// CharAt reads the character at the scanner's current offset plus iOffset, directly
		/// through the scanner's pointer. It never moves the offset.
		/// </summary>
		private static unsafe char CharAt(__n6045912dfca806d1449910ff s, uint iOffset)
		{
			return ((char*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + iOffset];
		}

		/// <summary>
		/// IsAt compares sText character by character from the current offset, without advancing.
		/// Callers add the matched length to the offset themselves. An empty sText returns true.
		/// </summary>
		private static bool IsAt(__n6045912dfca806d1449910ff s, string sText)
		{
			for(int i = 0; i < sText.Length; i++)
			{
				if(CharAt(s, (uint)i) != sText[i])
				{
					return false;
				}
			}
			return true;
		}
	   
		/// <summary>
		/// njh builds the object from a scanner positioned just after the element name. bScanEndTag
		/// tells the caller whether it still has to read this element's closing tag, the same way
		/// this method treats bEndTag for each of its own children.
		/// </summary>
		internal static UCM_MODULE_INSTANTIATION njh(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			UCM_MODULE_INSTANTIATION oReturnValue = new UCM_MODULE_INSTANTIATION();
         // One flag per attribute, so that a repeated attribute can be rejected.
         Boolean bAttribute_S = false;
         Boolean bAttribute_T = false;
         Boolean bAttribute_UUID = false;
			// Each pass tries S, then T, then UUID, and stops at '>' or '/>'; anything else goes
			// to __n81a45d805e05f83160c284ff. For example, with T="a" S="b"> the first pass reads
			// T, the second reads S, and the third stops at '>'. The scanner field is set to each
			// candidate name before it is tested, so an exception reports the attribute that was
			// being matched.
			while(true) //attribute scan
			{
			   s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(5);
				s.__n24ab43d3dfc57203cd8291af = "S";
				// The match needs '=' to follow the name directly, with nothing between them.
				if(IsAt(s, "S="))
				{
				   // The offset is moved past the 2 matched characters before the value is read.
				   // The UUID branch moves 5 characters.
				   s.__nfbf985a0b409cfd823ca7453 += 2;
					// A second S throws XML_DuplicateAttribute, even if its value is the same as
					// the first.
					if(bAttribute_S == true)
					{
						throw new XmlScanException(Error.XML_DuplicateAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					}
					oReturnValue.m_S = s.__n895a7a184db74916e849a5ff();
				   bAttribute_S = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "T";
					if(IsAt(s, "T="))
					{
					   s.__nfbf985a0b409cfd823ca7453 += 2;
						if(bAttribute_T == true)
						{
							throw new XmlScanException(Error.XML_DuplicateAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
						}
						oReturnValue.m_T = s.__n895a7a184db74916e849a5ff();
					   bAttribute_T = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "UUID";
						if(IsAt(s, "UUID="))
						{
						   s.__nfbf985a0b409cfd823ca7453 += 5;
							if(bAttribute_UUID == true)
							{
								throw new XmlScanException(Error.XML_DuplicateAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
							}
						   oReturnValue.m_UUID = s.__n895a7a184db74916e849a5ff();
						   bAttribute_UUID = true;
						}
						else if(CharAt(s, 0) == '>' || 
						((CharAt(s, 0) == '/') && (CharAt(s, 1) == '>')))
						{
							break;
						}
						else
							s.__n81a45d805e05f83160c284ff();
					}
				}
			}
			// The attribute name is cleared once all attributes are read.
			s.__n24ab43d3dfc57203cd8291af = null;

			// A '>' means the element has a body: the '>' is consumed and bScanEndTag stays true.
			// Otherwise the scanner call decides, and when it returns false all child parsing is
			// skipped.
			bScanEndTag = true;
			if(CharAt(s, 0) == '>')
			{s.__nfbf985a0b409cfd823ca7453++;}
			else
			{
			   bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if(bScanEndTag)
			{
			   s.__n5e747b5623309ecb8547ce49();
				// The index is raised and the child's name is stored at the new slot. It is
				// lowered again after that child, which keeps the array in step with the nesting.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME";
				s.__n25847212264bcb4a2fbc2383(12);
				// SHORT-NAME is the only mandatory child: when it is absent,
				// XML_MandatoryElementMissing is thrown. Every later child is optional.
				if(IsAt(s, "<SHORT-NAME") && s.__nc8d19c0233e2ff22d8e08c18(11))
				{
				   // The offset moves past the 11 characters of "<SHORT-NAME", so the child parser
				   // starts at its attributes.
				   s.__nfbf985a0b409cfd823ca7453 += 11;
				   bool bEndTag;
				   oReturnValue.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.aed(s,out bEndTag);
					// When the child has a body, its closing tag "</SHORT-NAME" (12 characters) is
					// checked. A mismatch goes to __ne0e72642323c3b9944a1ee93. After the check,
					// the offset moves 12 and then either consumes '>' or calls
					// __nf4a8642634f5dd9ed1159f35.
					if(bEndTag)
					{
					   s.__n25847212264bcb4a2fbc2383(13);
						if(!IsAt(s, "</SHORT-NAME"))
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						}
						s.__nfbf985a0b409cfd823ca7453+= 12;
						if(CharAt(s, 0) == '>')
						{s.__nfbf985a0b409cfd823ca7453++;}
						else
						{s.__nf4a8642634f5dd9ed1159f35();}
					}
				}
				else
				{
					throw new XmlScanException(Error.XML_MandatoryElementMissing, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				}
				// The index is lowered to match the raise before SHORT-NAME.
				s.__n422bc3492ff34cb974613531--;
			   s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME-FRAGMENTS";
				s.__n25847212264bcb4a2fbc2383(22);
				// When this tag is not found, the field stays null and the offset is unchanged, so
				// the next check runs at the same spot.
				if(IsAt(s, "<SHORT-NAME-FRAGMENTS") && s.__nc8d19c0233e2ff22d8e08c18(21))
				{
				   s.__nfbf985a0b409cfd823ca7453 += 21;
				   bool bEndTag;
				   oReturnValue.m_SHORT_NAME_FRAGMENTS = UCM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS.njg(s,out bEndTag);
					if(bEndTag)
					{
					   s.__n25847212264bcb4a2fbc2383(23);
						if(!IsAt(s, "</SHORT-NAME-FRAGMENTS"))
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						}
						s.__nfbf985a0b409cfd823ca7453+= 22;
						if(CharAt(s, 0) == '>')
						{s.__nfbf985a0b409cfd823ca7453++;}
						else
						{s.__nf4a8642634f5dd9ed1159f35();}
					}
				}
				s.__n422bc3492ff34cb974613531--;
			   s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="LONG-NAME";
				s.__n25847212264bcb4a2fbc2383(11);
				if(IsAt(s, "<LONG-NAME") && s.__nc8d19c0233e2ff22d8e08c18(10))
				{
				   s.__nfbf985a0b409cfd823ca7453 += 10;
				   bool bEndTag;
				   // The same read-child-then-check-closing-tag pattern repeats for each optional
				   // child, with the lengths taken from its tag name.
				   oReturnValue.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s,out bEndTag);
					if(bEndTag)
					{
					   s.__n25847212264bcb4a2fbc2383(12);
						if(!IsAt(s, "</LONG-NAME"))
						{
							s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						}
						s.__nfbf985a0b409cfd823ca7453+= 11;
						if(CharAt(s, 0) == '>')
						{s.__nfbf985a0b409cfd823ca7453++;}
						else
						{s.__nf4a8642634f5dd9ed1159f35();}
					}
				}
				s.__n422bc3492ff34cb974613531--;
			   s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="DESC";
				s.__n25847212264bcb4a2fbc2383(6);
				if(IsAt(s, "<DESC") && s.__nc8d19c0233e2ff22d8e08c18(5))
				{
				   s.__nfbf985a0b409cfd823ca7453 += 5;
				   bool bEndTag;
				   oReturnValue.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s,out bEndTag);
					if(bEndTag)
					{
					   s.__n25847212264bcb4a2fbc2383(7);
						if(!IsAt(s, "</DESC"))
						{
							s.__ne0e72642323c3b9944a1ee93("DESC");
						}
						s.__nfbf985a0b409cfd823ca7453+= 6;
						if(CharAt(s, 0) == '>')
						{s.__nfbf985a0b409cfd823ca7453++;}
						else
						{s.__nf4a8642634f5dd9ed1159f35();}
					}
				}
				s.__n422bc3492ff34cb974613531--;
			   s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="CATEGORY";
				s.__n25847212264bcb4a2fbc2383(10);
				if(IsAt(s, "<CATEGORY") && s.__nc8d19c0233e2ff22d8e08c18(9))
				{
				   s.__nfbf985a0b409cfd823ca7453 += 9;
				   bool bEndTag;
				   // "<CATEGORY" is 9 characters and "</CATEGORY" is 10, so the offset moves 9 and
				   // then 10.
				   oReturnValue.m_CATEGORY = CATEGORY_STRING.afb(s,out bEndTag);
					if(bEndTag)
					{
					   s.__n25847212264bcb4a2fbc2383(11);
						if(!IsAt(s, "</CATEGORY"))
						{
							s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						}
						s.__nfbf985a0b409cfd823ca7453+= 10;
						if(CharAt(s, 0) == '>')
						{s.__nfbf985a0b409cfd823ca7453++;}
						else
						{s.__nf4a8642634f5dd9ed1159f35();}
					}
				}
				s.__n422bc3492ff34cb974613531--;
			   s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="ADMIN-DATA";
				s.__n25847212264bcb4a2fbc2383(12);
				if(IsAt(s, "<ADMIN-DATA") && s.__nc8d19c0233e2ff22d8e08c18(11))
				{
				   s.__nfbf985a0b409cfd823ca7453 += 11;
				   bool bEndTag;
				   oReturnValue.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s,out bEndTag);
					if(bEndTag)
					{
					   s.__n25847212264bcb4a2fbc2383(13);
						if(!IsAt(s, "</ADMIN-DATA"))
						{
							s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						}
						s.__nfbf985a0b409cfd823ca7453+= 12;
						if(CharAt(s, 0) == '>')
						{s.__nfbf985a0b409cfd823ca7453++;}
						else
						{s.__nf4a8642634f5dd9ed1159f35();}
					}
				}
				s.__n422bc3492ff34cb974613531--;
			   s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="INTRODUCTION";
				s.__n25847212264bcb4a2fbc2383(14);
				if(IsAt(s, "<INTRODUCTION") && s.__nc8d19c0233e2ff22d8e08c18(13))
				{
				   s.__nfbf985a0b409cfd823ca7453 += 13;
				   bool bEndTag;
				   oReturnValue.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s,out bEndTag);
					if(bEndTag)
					{
					   s.__n25847212264bcb4a2fbc2383(15);
						if(!IsAt(s, "</INTRODUCTION"))
						{
							s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						}
						s.__nfbf985a0b409cfd823ca7453+= 14;
						if(CharAt(s, 0) == '>')
						{s.__nfbf985a0b409cfd823ca7453++;}
						else
						{s.__nf4a8642634f5dd9ed1159f35();}
					}
				}
				s.__n422bc3492ff34cb974613531--;
			   s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="ANNOTATIONS";
				s.__n25847212264bcb4a2fbc2383(13);
				if(IsAt(s, "<ANNOTATIONS") && s.__nc8d19c0233e2ff22d8e08c18(12))
				{
				   s.__nfbf985a0b409cfd823ca7453 += 12;
				   bool bEndTag;
				   // ANNOTATIONS is read through ANNOTATIONS.ohw, and its field stays null when
				   // the tag is absent.
				   oReturnValue.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s,out bEndTag);
					if(bEndTag)
					{
					   s.__n25847212264bcb4a2fbc2383(14);
						if(!IsAt(s, "</ANNOTATIONS"))
						{
							s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						}
						s.__nfbf985a0b409cfd823ca7453+= 13;
						if(CharAt(s, 0) == '>')
						{s.__nfbf985a0b409cfd823ca7453++;}
						else
						{s.__nf4a8642634f5dd9ed1159f35();}
					}
				}
				s.__n422bc3492ff34cb974613531--;
			   s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="IDENTIFIER";
				s.__n25847212264bcb4a2fbc2383(12);
				if(IsAt(s, "<IDENTIFIER") && s.__nc8d19c0233e2ff22d8e08c18(11))
				{
				   s.__nfbf985a0b409cfd823ca7453 += 11;
				   bool bEndTag;
				   oReturnValue.m_IDENTIFIER = STRING.aee(s,out bEndTag);
					if(bEndTag)
					{
					   s.__n25847212264bcb4a2fbc2383(13);
						if(!IsAt(s, "</IDENTIFIER"))
						{
							s.__ne0e72642323c3b9944a1ee93("IDENTIFIER");
						}
						s.__nfbf985a0b409cfd823ca7453+= 12;
						if(CharAt(s, 0) == '>')
						{s.__nfbf985a0b409cfd823ca7453++;}
						else
						{s.__nf4a8642634f5dd9ed1159f35();}
					}
				}
				s.__n422bc3492ff34cb974613531--;
			   s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="MAX-NUMBER-OF-PARALLEL-TRANSFERS";
				s.__n25847212264bcb4a2fbc2383(34);
				// "<MAX-NUMBER-OF-PARALLEL-TRANSFERS" is 33 characters: 1 for '<' plus 32 for the
				// name. Its closing tag is 34.
				if(IsAt(s, "<MAX-NUMBER-OF-PARALLEL-TRANSFERS") && s.__nc8d19c0233e2ff22d8e08c18(33))
				{
				   s.__nfbf985a0b409cfd823ca7453 += 33;
				   bool bEndTag;
				   // This is the last child checked. A tag that appears after it is not read by
				   // this method.
				   oReturnValue.m_MAX_NUMBER_OF_PARALLEL_TRANSFERS = POSITIVE_INTEGER.odk(s,out bEndTag);
					if(bEndTag)
					{
					   s.__n25847212264bcb4a2fbc2383(35);
						if(!IsAt(s, "</MAX-NUMBER-OF-PARALLEL-TRANSFERS"))
						{
							s.__ne0e72642323c3b9944a1ee93("MAX-NUMBER-OF-PARALLEL-TRANSFERS");
						}
						s.__nfbf985a0b409cfd823ca7453+= 34;
						if(CharAt(s, 0) == '>')
						{s.__nfbf985a0b409cfd823ca7453++;}
						else
						{s.__nf4a8642634f5dd9ed1159f35();}
					}
				}
				s.__n422bc3492ff34cb974613531--;
			   // Both branches call this same scanner method before returning, whether or not the
			   // element had a body.
			   s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
			   s.__n5e747b5623309ecb8547ce49();
			}
			// Any optional child that was not found stays null in the returned object.
			return oReturnValue;
		}
	}
}
