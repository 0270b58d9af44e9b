/*
 * Reads and writes one XML element whose start tag may carry the S, T and UUID attributes and
 * whose children follow in a fixed order: SHORT-NAME, SHORT-NAME-FRAGMENTS, LONG-NAME, DESC,
 * CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS, VARIATION-POINT and TCP-OPTION-FILTER-LISTS.
 * Writing runs through ToXml, which calls an internal writer and then ends the element with a
 * CRLF. Reading runs through FromXml(string), which wraps the text in an XmlScanner and hands it
 * to an unsafe overload. That overload scans attributes in any order, then checks each child once,
 * in the same order the writer emits them. The parsed values land in fields of a new instance; the
 * fields are the element's own three plus ones from its ARIdentifiable base chain.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TCP_OPTION_FILTER_SET;
using System;
using System.Xml;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds three child elements to the members that come from the base chain; m_SHORT_NAME,
    /// m_LONG_NAME, m_DESC and the three attribute fields are not declared here and so come from
    /// ARIdentifiable or its bases.
    /// </summary>
    public class TCP_OPTION_FILTER_SET : ARIdentifiable
    {
        // elements
        protected TCP_OPTION_FILTER_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected TCP_OPTION_FILTER_SETTCP_OPTION_FILTER_LISTS m_TCP_OPTION_FILTER_LISTS;
        // properties
        public TCP_OPTION_FILTER_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
        public TCP_OPTION_FILTER_SETTCP_OPTION_FILTER_LISTS TCP_OPTION_FILTER_LISTS { get { return m_TCP_OPTION_FILTER_LISTS; } set { m_TCP_OPTION_FILTER_LISTS = value; } }

        /// <summary>
        /// Public write entry point; unlike the internal writer it calls
        /// VToolbox.INSTANCE.require() first and adds the trailing line break after the closing
        /// tag.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // The internal writer stops right after the closing tag, so this CRLF is what puts the
            // next sibling on a fresh line.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Writes the start tag, its attributes, each non-null child and the closing tag; it adds
        /// no line break after the closing tag, which is left to the caller.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Base size budget for an element with no attributes, counted as 5 + tag + 5 + 1 + tag
            // + 1; for the 21-character tag TCP-OPTION-FILTER-SET that is 5 + 21 + 5 + 1 + 21 + 1
            // = 54.
            int iLength = 5/*<sTag*/+ sTag.Length + 5/*>\r\n</sTag*/+ 1 + sTag.Length + 1/*\r\n spares*/;
            // Each attribute value character is budgeted 8 slots, so a 3-character S value adds 5
            // + 3*8 + 1 = 30 to the estimate.
            if (m_S != null) iLength = iLength + 5/*S="*/+ m_S.Length * 8 + 1/*"*/;
            if (m_T != null) iLength = iLength + 5/*T="*/+ m_T.Length * 8 + 1/*"*/;
            if (m_UUID != null) iLength = iLength + 8/*UUID="*/+ m_UUID.Length * 8 + 1/*"*/;
            // The type attribute is counted only when the caller's type name differs from this
            // element's own, which matches the write step below.
            if (sType != "TCP-OPTION-FILTER-SET") iLength = iLength + 21/*xsi:type="TCP-OPTION-FILTER-SET"*/;

            // The estimate is passed as an unsigned count before anything is written; a negative
            // iLength would wrap to a very large uint here.
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLength);

            // The start tag is written piece by piece: '<', the caller's tag name, then optional
            // attributes, and '>' only after all of them.
            sbXml.__n34ba19e9bfdbd1b774bd8080('<'); // opening tag
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // A caller that passes "TCP-OPTION-FILTER-SET" as sType gets a plain tag; any other
            // sType, such as a base type name, makes the element state its concrete type with
            // xsi:type.
            if (sType != "TCP-OPTION-FILTER-SET")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TCP-OPTION-FILTER-SET\"");
            }

            // few important attributes come first
            if (m_S != null)
            {
                // The name, the opening quote and the closing quote are literal text, but the
                // value goes through a separate writer call; the same pattern is used for T and
                // UUID.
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

            // Closing the start tag with CRLF makes each child begin on its own line, because each
            // child ToXml writes its own start tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            // serialize the SubElements
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // This child type's ToXml takes only the tag name and no type name; the same holds for
            // ANNOTATIONS and TCP-OPTION-FILTER-LISTS.
            if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            // The order of these calls must stay the same as the order FromXml checks the children
            // in: the reader passes over each slot once, so a child written out of order would not
            // be matched at its slot.
            if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            if (m_TCP_OPTION_FILTER_LISTS != null) m_TCP_OPTION_FILTER_LISTS.ToXml(sbXml, "TCP-OPTION-FILTER-LISTS");

            // closing tag
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// String entry point: calls require(), builds a scanner over the text and returns the
        /// parsed instance; the end-tag flag from the inner call is not passed on to the caller.
        /// </summary>
        static public TCP_OPTION_FILTER_SET FromXml ( string sXml ){
		   global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		   // The using block disposes the scanner once parsing returns or throws.
		   using ( XmlScanner s = new XmlScanner ( sXml, "TCP-OPTION-FILTER-SET", false ) ) {
		   bool bScanEndTag;
		   return FromXml ( s, out bScanEndTag );
		   }
		}
		/// <summary>
		/// Parses from the scanner's current position, just after the tag name, through the
		/// children; the index field is counted in two-byte characters, and each raw read
		/// multiplies it by 2 to get a byte offset into xmlRealBytes.
		/// </summary>
		internal static unsafe TCP_OPTION_FILTER_SET FromXml ( XmlScanner s, out bool bScanEndTag ){
		   var result = new TCP_OPTION_FILTER_SET ( );
		   // The packed tag tests subtract 64-bit constants from raw reads; in an unchecked
		   // context the subtraction wraps instead of throwing, and a wrapped difference is zero
		   // only when both values are equal.
		   unchecked {
		   // These flags make a second S, T or UUID in the same start tag throw
		   // AttributeAlreadyDefined instead of overwriting the first value.
		   bool hasS = false;
		   bool hasT = false;
		   bool hasUUID = false;
		   // Each pass handles one attribute and then continues; the loop ends only at '>' or
		   // '/>'.
		   while ( true ){
			  s.__n5e747b5623309ecb8547ce49 ( );
			  // 5 matches the widest read in the tests below, the five characters consumed when
			  // UUID matches.
			  s.__n25847212264bcb4a2fbc2383 ( 5 );
			  // currentTag is set before each test, so during that test it names the attribute
			  // being tried; it is cleared after the loop.
			  s.currentTag = "S";
			  // One 32-bit read covers two characters, the name and the equals sign named in the
			  // inline comment, so the name and '=' are matched in a single compare.
			  if ( *(uint*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 3997779/*"S"+"="*/ ) {
				 // Skipping two characters leaves the position on the value, which the following
				 // call reads and returns as the field value.
				 s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 2 ;
				 if ( hasS ) {
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyDefined, "S", s.curChars);
				 }
				 result.m_S = s.__n895a7a184db74916e849a5ff ( ); // attribute "S"
				 hasS = true;
				 continue;
			  }
			  s.currentTag = "T";
			  if ( *(uint*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 3997780/*"T"+"="*/ ) {
				 s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 2 ;
				 if ( hasT ) {
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyDefined, "T", s.curChars);
				 }
				 result.m_T = s.__n895a7a184db74916e849a5ff ( ); // attribute "T"
				 hasT = true;
				 continue;
			  }
			  s.currentTag = "UUID";
			  // The single-character check runs first, and because of the short-circuit the 64-bit
			  // read only happens when it passes; the long covers characters 0 to 3 and the ushort
			  // covers character 4. The differences are ORed, so the test is true only when every
			  // part matches exactly.
			  if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 85 /*'U'*/ && ( *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) - 19140611954507861L | (long) (uint) ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 4 ) * 2) ) - 61/*'='*/) ) == 0 ) {
				 // Advances past all five matched characters, the same count as in the test.
				 s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 5 ;
				 if ( hasUUID ) {
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyDefined, "UUID", s.curChars);
				 }
				 result.m_UUID = s.__n895a7a184db74916e849a5ff ( ); // attribute "UUID"
				 hasUUID = true;
				 continue;
			  }
			  // Both '>' and '/>' end the attribute list; the position is left on the '>' or '/'
			  // for the code after the loop.
			  if ( (bool) ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 62 /*'>'*/ || *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 47 /*'/'*/ && *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2) ) == 62/*'>'*/ ) ) {
				 break;
			  }else {
			  // Any other text at this position, including an attribute this element does not
			  // know, goes to this call, and the loop then runs again.
			  s.__n81a45d805e05f83160c284ff ( ); // unexpected attribute
			  }
		   }
		   s.currentTag = null;
		   // bScanEndTag starts true and is overwritten only on the '/>' path, so a start tag
		   // ending in '>' always goes on to scan the children.
		   bScanEndTag = true;
		   // Consumes the '>' so the scan for children starts just after the start tag.
		   if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 62 /*'>'*/ ) {
			  s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 1 ;
		   }
		   else {
			  // On the '/>' path the return value of this call alone decides whether the child
			  // scan runs.
			  bScanEndTag = s.__nfe493f531edc16447b242354 ( ); // '/>' encountered
		   }
		   if ( bScanEndTag ) {
		   s.__n5e747b5623309ecb8547ce49 ( );
		   // Each child is bracketed by raising currentLevel and recording its tag in currentTags
		   // at that level, then lowering currentLevel after the child is handled; this keeps the
		   // level the same before and after each child.
		   s.currentLevel = s.currentLevel + 1;
		   s.currentTags [ s.currentLevel ] = "SHORT-NAME";
		   // 12 is the length of the text "<SHORT-NAME>"; each later child uses the same rule, for
		   // example 6 for "<DESC>".
		   s.__n25847212264bcb4a2fbc2383 ( 12 );
		   // subelement mandatory non-recursive
		   if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 60 /*'<'*/ && *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2) ) == 83/*'S'*/ && ( *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2) ) - 23081287397408851L | *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 5 ) * 2) ) - 18296208496590932L | (long) (uint) ( *(uint*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 9 ) * 2) ) - 4522061/*"ME"*/) ) == 0 && s.__nc8d19c0233e2ff22d8e08c18 ( 11 ) ) {
			  // The match test above checks '<' and the first letter, then ORs the differences of
			  // two 64-bit chunks and one 32-bit chunk covering the rest of the name, and makes
			  // one more call with 11. Advancing 11 skips "<SHORT-NAME" but not what follows it,
			  // so the child parser starts at its attributes or its '>'.
			  s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 11 ;
		   // The child parser reports through its out flag whether a separate end tag is still to
		   // be consumed; when the flag is false, nothing is checked here.
		   result.m_SHORT_NAME = IDENTIFIER.aed ( s, out bool bShortNameEndTag ); // SHORT-NAME
			 if ( bShortNameEndTag ) {
				// 13 is the length of "</SHORT-NAME>", matching the inline comment.
				s.__n25847212264bcb4a2fbc2383 ( 13 ); // at least </SHORT-NAME>
				// The end-tag test reuses the start-tag constants shifted one character right
				// (offsets 2, 6 and 10 instead of 1, 5 and 9), because "</" is one character
				// longer than "<"; the first 32-bit read covers "</" itself.
				if ( ((long) (uint) (*(uint*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) ) - 3080252/*"</"*/) | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 2 ) * 2) ) ) - 23081287397408851L | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 6 ) * 2) ) ) - 18296208496590932L | (long) (uint) (*(uint*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 10 ) * 2) ) ) - 4522061/*"ME"*/) ) != 0 ) {
				   s.__ne0e72642323c3b9944a1ee93 ( "SHORT-NAME" ); // end tag scan failed
				}
			   // Advances 12 over "</SHORT-NAME", leaving only the '>' to be checked on its own.
			   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 12 ;
				// Consumes the '>' of the end tag; if another character is there, the call in the
				// else branch is made instead.
				if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 62 /*'>'*/ ) {
				   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 1 ;
				}
			   else {
				   s.__nf4a8642634f5dd9ed1159f35 ( ); // '>' of ending tag expected
				}
			 }
		   }else {
		   // SHORT-NAME is the one child in this file whose absence throws: if its start tag is
		   // not at this position, parsing stops with ExpectedStartTag.
		   throw new ValreRex.Xml.Helper.XmlScanException ( ValreRex.Xml.Helper.Error.ExpectedStartTag, "SHORT-NAME", s.curChars );
		   }
		   // The level is lowered before the scanner call that follows and raised again for the
		   // next child, so that call runs at the parent's level.
		   s.currentLevel = s.currentLevel - 1;
		   s.__n5e747b5623309ecb8547ce49 ( );
		   s.currentLevel = s.currentLevel + 1;
		   // SHORT-NAME-FRAGMENTS is optional: when its tag does not match, the field keeps its
		   // initial value and scanning moves on to the next slot.
		   s.currentTags [ s.currentLevel ] = "SHORT-NAME-FRAGMENTS";
		   // 22 is the length of "<SHORT-NAME-FRAGMENTS>", checked with five 64-bit reads after
		   // the first letter.
		   s.__n25847212264bcb4a2fbc2383 ( 22 );
		   // subelement default recursive
		   if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 60 /*'<'*/ && *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2) ) == 83/*'S'*/ && ( *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2) ) - 23081287397408851L | *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 5 ) * 2) ) - 18296208496590932L | *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 9 ) * 2) ) - 19703441647796301L | *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 13 ) * 2) ) - 21673878153658450L | *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 17 ) * 2) ) - 23362783849349189L ) == 0 && s.__nc8d19c0233e2ff22d8e08c18 ( 21 ) ) {
		   // Skips the 21 characters "<SHORT-NAME-FRAGMENTS" and leaves the position on what
		   // follows the name.
		   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 21 ;
		   result.m_SHORT_NAME_FRAGMENTS = TCP_OPTION_FILTER_SETSHORT_NAME_FRAGMENTS.mro ( s, out bool bFragmentsEndTag ); // SHORT-NAME-FRAGMENTS
			 if ( bFragmentsEndTag ) {
				// 23 is the length of "</SHORT-NAME-FRAGMENTS>"; after the compare below, the
				// position moves by 22 and the closing '>' is checked on its own.
				s.__n25847212264bcb4a2fbc2383 ( 23 ); // at least </SHORT-NAME-FRAGMENTS>
				if ( ((long) (uint) (*(uint*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) ) - 3080252/*"</"*/) | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 2 ) * 2) ) ) - 23081287397408851L | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 6 ) * 2) ) ) - 18296208496590932L | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 10 ) * 2) ) ) - 19703441647796301L | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 14 ) * 2) ) ) - 21673878153658450L | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 18 ) * 2) ) ) - 23362783849349189L ) != 0 ) {
				   s.__ne0e72642323c3b9944a1ee93 ( "SHORT-NAME-FRAGMENTS" ); // end tag scan failed
				}
			   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 22 ;
				if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 62 /*'>'*/ ) {
				   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 1 ;
				}
			   else {
				   s.__nf4a8642634f5dd9ed1159f35 ( ); // '>' of ending tag expected
				}
			 }
		   }
		   s.currentLevel = s.currentLevel - 1;
		   s.__n5e747b5623309ecb8547ce49 ( );
		   s.currentLevel = s.currentLevel + 1;
		   s.currentTags [ s.currentLevel ] = "LONG-NAME";
		   // 11 is the length of "<LONG-NAME>"; the test uses two 64-bit reads plus one 16-bit
		   // read for the last letter.
		   s.__n25847212264bcb4a2fbc2383 ( 11 );
		   // subelement default recursive
		   if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 60 /*'<'*/ && *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2) ) == 76/*'L'*/ && ( *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2) ) - 19985058359083084L | *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 5 ) * 2) ) - 21673852384706605L | (long) (uint) ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 9 ) * 2) ) - 69/*'E'*/ ) ) == 0 && s.__nc8d19c0233e2ff22d8e08c18 ( 10 ) ) {
		   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 10 ;
		   // LONG-NAME is parsed the same way as SHORT-NAME, but a missing tag just leaves the
		   // field unset.
		   result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo ( s, out bool bLongNameEndTag ); // LONG-NAME
			 if ( bLongNameEndTag ) {
				s.__n25847212264bcb4a2fbc2383 ( 12 ); // at least </LONG-NAME>
				if ( ((long) (uint) (*(uint*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) ) - 3080252/*"</"*/) | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 2 ) * 2) ) ) - 19985058359083084L | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 6 ) * 2) ) ) - 21673852384706605L | (long) (uint) ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 10 ) * 2) ) - 69/*'E'*/ ) ) != 0 ) {
				   s.__ne0e72642323c3b9944a1ee93 ( "LONG-NAME" ); // end tag scan failed
				}
			   // Advances over the 11 characters of "</LONG-NAME" before checking the '>'.
			   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 11 ;
				if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 62 /*'>'*/ ) {
				   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 1 ;
				}
			   else {
				   s.__nf4a8642634f5dd9ed1159f35 ( ); // '>' of ending tag expected
				}
			 }
		   }
		   s.currentLevel = s.currentLevel - 1;
		   s.__n5e747b5623309ecb8547ce49 ( );
		   s.currentLevel = s.currentLevel + 1;
		   s.currentTags [ s.currentLevel ] = "DESC";
		   // DESC has four letters, so one 64-bit read at offset 1 covers the whole name; the
		   // start tag is "<DESC>", six characters.
		   s.__n25847212264bcb4a2fbc2383 ( 6 );
		   // subelement default recursive
		   if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 60 /*'<'*/ && *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2) ) == 68/*'D'*/ && ( *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2) ) - 18859179926421572L ) == 0 && s.__nc8d19c0233e2ff22d8e08c18 ( 5 ) ) {
		   // Skips "<DESC", five characters.
		   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 5 ;
		   result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa ( s, out bool bDescEndTag ); // DESC
			 if ( bDescEndTag ) {
				s.__n25847212264bcb4a2fbc2383 ( 7 ); // at least </DESC>
				// The same single 64-bit constant is read at offset 2 here, after the
				// two-character "</".
				if ( ((long) (uint) (*(uint*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) ) - 3080252/*"</"*/) | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 2 ) * 2) ) ) - 18859179926421572L ) != 0 ) {
				   s.__ne0e72642323c3b9944a1ee93 ( "DESC" ); // end tag scan failed
				}
			   // Skips "</DESC", six characters, so the next character must be '>'.
			   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 6 ;
				if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 62 /*'>'*/ ) {
				   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 1 ;
				}
			   else {
				   s.__nf4a8642634f5dd9ed1159f35 ( ); // '>' of ending tag expected
				}
			 }
		   }
		   s.currentLevel = s.currentLevel - 1;
		   s.__n5e747b5623309ecb8547ce49 ( );
		   s.currentLevel = s.currentLevel + 1;
		   s.currentTags [ s.currentLevel ] = "CATEGORY";
		   // 10 is the length of "<CATEGORY>"; two 64-bit reads cover the eight-letter name.
		   s.__n25847212264bcb4a2fbc2383 ( 10 );
		   // subelement default recursive
		   if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 60 /*'<'*/ && *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2) ) == 67/*'C'*/ && ( *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2) ) - 19422134174548035L | *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 5 ) * 2) ) - 25051625119744071L ) == 0 && s.__nc8d19c0233e2ff22d8e08c18 ( 9 ) ) {
		   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 9 ;
		   result.m_CATEGORY = CATEGORY_STRING.afb ( s, out bool bCategoryEndTag ); // CATEGORY
			 if ( bCategoryEndTag ) {
				s.__n25847212264bcb4a2fbc2383 ( 11 ); // at least </CATEGORY>
				if ( ((long) (uint) (*(uint*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) ) - 3080252/*"</"*/) | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 2 ) * 2) ) ) - 19422134174548035L | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 6 ) * 2) ) ) - 25051625119744071L ) != 0 ) {
				   s.__ne0e72642323c3b9944a1ee93 ( "CATEGORY" ); // end tag scan failed
				}
			   // Skips "</CATEGORY", ten characters, leaving the '>'.
			   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 10 ;
				if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 62 /*'>'*/ ) {
				   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 1 ;
				}
			   else {
				   s.__nf4a8642634f5dd9ed1159f35 ( ); // '>' of ending tag expected
				}
			 }
		   }
		   s.currentLevel = s.currentLevel - 1;
		   s.__n5e747b5623309ecb8547ce49 ( );
		   s.currentLevel = s.currentLevel + 1;
		   s.currentTags [ s.currentLevel ] = "ADMIN-DATA";
		   // 12 is the length of "<ADMIN-DATA>", checked like SHORT-NAME with two 64-bit reads and
		   // one 32-bit read.
		   s.__n25847212264bcb4a2fbc2383 ( 12 );
		   // subelement default recursive
		   if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 60 /*'<'*/ && *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2) ) == 65/*'A'*/ && ( *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2) ) - 20548004016816193L | *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 5 ) * 2) ) - 18296165546917966L | (long) (uint) ( *(uint*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 9 ) * 2) ) - 4259924/*"TA"*/ ) ) == 0 && s.__nc8d19c0233e2ff22d8e08c18 ( 11 ) ) {
		   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 11 ;
		   // The parsed child is read through the fully qualified type ValreRex.ASLL.ADMIN_DATA.
		   result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd ( s, out bool bAdminDataEndTag ); // ADMIN-DATA
			 if ( bAdminDataEndTag ) {
				s.__n25847212264bcb4a2fbc2383 ( 13 ); // at least </ADMIN-DATA>
				if ( ((long) (uint) (*(uint*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) ) - 3080252/*"</"*/) | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 2 ) * 2) ) ) - 20548004016816193L | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 6 ) * 2) ) ) - 18296165546917966L | (long) (uint) (*(uint*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 10 ) * 2) ) ) - 4259924/*"TA"*/ ) ) != 0 ) {
				   s.__ne0e72642323c3b9944a1ee93 ( "ADMIN-DATA" ); // end tag scan failed
				}
			   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 12 ;
				if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 62 /*'>'*/ ) {
				   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 1 ;
				}
			   else {
				   s.__nf4a8642634f5dd9ed1159f35 ( ); // '>' of ending tag expected
				}
			 }
		   }
		   s.currentLevel = s.currentLevel - 1;
		   s.__n5e747b5623309ecb8547ce49 ( );
		   s.currentLevel = s.currentLevel + 1;
		   s.currentTags [ s.currentLevel ] = "INTRODUCTION";
		   // 14 is the length of "<INTRODUCTION>"; three 64-bit reads cover its twelve letters
		   // exactly.
		   s.__n25847212264bcb4a2fbc2383 ( 14 );
		   // subelement default recursive
		   if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 60 /*'<'*/ && *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2) ) == 73/*'I'*/ && ( *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2) ) - 23081308872638537L | *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 5 ) * 2) ) - 18859188516290639L | *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 9 ) * 2) ) - 21955387490631764L ) == 0 && s.__nc8d19c0233e2ff22d8e08c18 ( 13 ) ) {
		   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 13 ;
		   // The INTRODUCTION child is parsed into m_INTRODUCTION, which ToXml writes with the
		   // type name DOCUMENTATION-BLOCK.
		   result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx ( s, out bool bIntroductionEndTag ); // INTRODUCTION
			 if ( bIntroductionEndTag ) {
				s.__n25847212264bcb4a2fbc2383 ( 15 ); // at least </INTRODUCTION>
				if ( ((long) (uint) (*(uint*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) ) - 3080252/*"</"*/) | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 2 ) * 2) ) ) - 23081308872638537L | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 6 ) * 2) ) ) - 18859188516290639L | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 10 ) * 2) ) ) - 21955387490631764L ) != 0 ) {
				   s.__ne0e72642323c3b9944a1ee93 ( "INTRODUCTION" ); // end tag scan failed
				}
			   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 14 ;
				if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 62 /*'>'*/ ) {
				   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 1 ;
				}
			   else {
				   s.__nf4a8642634f5dd9ed1159f35 ( ); // '>' of ending tag expected
				}
			 }
		   }
		   s.currentLevel = s.currentLevel - 1;
		   s.__n5e747b5623309ecb8547ce49 ( );
		   s.currentLevel = s.currentLevel + 1;
		   s.currentTags [ s.currentLevel ] = "ANNOTATIONS";
		   // 13 is the length of "<ANNOTATIONS>"; the last three letters take a 32-bit read and a
		   // 16-bit read, ORed into the same zero test.
		   s.__n25847212264bcb4a2fbc2383 ( 13 );
		   // subelement default recursive
		   if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 60 /*'<'*/ && *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2) ) == 65/*'A'*/ && ( *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2) ) - 22236858172702785L | *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 5 ) * 2) ) - 20548034081390676L | (long) (uint) ( *(uint*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 9 ) * 2) ) - 5111887/*"ON"*/ | *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 11 ) * 2) ) - 83/*'S'*/ ) ) == 0 && s.__nc8d19c0233e2ff22d8e08c18 ( 12 ) ) {
		   // Skips the 12 characters of "<ANNOTATIONS".
		   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 12 ;
		   result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw ( s, out bool bAnnotationsEndTag ); // ANNOTATIONS
			 if ( bAnnotationsEndTag ) {
				s.__n25847212264bcb4a2fbc2383 ( 14 ); // at least </ANNOTATIONS>
				if ( ((long) (uint) (*(uint*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) ) - 3080252/*"</"*/) | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 2 ) * 2) ) ) - 22236858172702785L | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 6 ) * 2) ) ) - 20548034081390676L | (long) (uint) ( *(uint*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 10 ) * 2) ) ) - 5111887/*"ON"*/ | *(ushort*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 12 ) * 2) ) ) - 83/*'S'*/ ) ) != 0 ) {
				   s.__ne0e72642323c3b9944a1ee93 ( "ANNOTATIONS" ); // end tag scan failed
				}
			   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 13 ;
				if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 62 /*'>'*/ ) {
				   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 1 ;
				}
			   else {
				   s.__nf4a8642634f5dd9ed1159f35 ( ); // '>' of ending tag expected
				}
			 }
		   }
		   s.currentLevel = s.currentLevel - 1;
		   s.__n5e747b5623309ecb8547ce49 ( );
		   s.currentLevel = s.currentLevel + 1;
		   s.currentTags [ s.currentLevel ] = "VARIATION-POINT";
		   // 17 is the length of "<VARIATION-POINT>"; the check combines three 64-bit reads, one
		   // 32-bit read and one 16-bit read.
		   s.__n25847212264bcb4a2fbc2383 ( 17 );
		   // subelement default recursive
		   if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 60 /*'<'*/ && *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2) ) == 86/*'V'*/ && ( *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2) ) - 20548025491456086L | *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 5 ) * 2) ) - 22236836698259521L | *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 9 ) * 2) ) - 22236866760474702L | (long) (uint) ( *(uint*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 13 ) * 2) ) - 5111881/*"IN"*/ | *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 15 ) * 2) ) - 84/*'T'*/ ) ) == 0 && s.__nc8d19c0233e2ff22d8e08c18 ( 16 ) ) {
		   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 16 ;
		   // VARIATION_POINT is both a property and a type name in this class, and here the type
		   // is reached through its full namespace path.
		   result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy ( s, out bool bVariationPointEndTag ); // VARIATION-POINT
			 if ( bVariationPointEndTag ) {
				s.__n25847212264bcb4a2fbc2383 ( 18 ); // at least </VARIATION-POINT>
				// As with the other children, the end-tag constants match the start-tag ones
				// shifted one character right.
				if ( ((long) (uint) (*(uint*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) ) - 3080252/*"</"*/) | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 2 ) * 2) ) ) - 20548025491456086L | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 6 ) * 2) ) ) - 22236836698259521L | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 10 ) * 2) ) ) - 22236866760474702L | (long) (uint) ( *(uint*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 14 ) * 2) ) ) - 5111881/*"IN"*/ | *(ushort*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 16 ) * 2) ) ) - 84/*'T'*/ ) ) != 0 ) {
				   s.__ne0e72642323c3b9944a1ee93 ( "VARIATION-POINT" ); // end tag scan failed
				}
			   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 17 ;
				if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 62 /*'>'*/ ) {
				   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 1 ;
				}
			   else {
				   s.__nf4a8642634f5dd9ed1159f35 ( ); // '>' of ending tag expected
				}
			 }
		   }
		   s.currentLevel = s.currentLevel - 1;
		   s.__n5e747b5623309ecb8547ce49 ( );
		   s.currentLevel = s.currentLevel + 1;
		   s.currentTags [ s.currentLevel ] = "TCP-OPTION-FILTER-LISTS";
		   // 25 is the length of "<TCP-OPTION-FILTER-LISTS>", the longest tag checked in this
		   // method.
		   s.__n25847212264bcb4a2fbc2383 ( 25 );
		   // subelement mandatory recursive
		   if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 60 /*'<'*/ && *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2) ) == 84/*'T'*/ && ( *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2) ) - 12666717553754196L | *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 5 ) * 2) ) - 20548034082373711L | *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 9 ) * 2) ) - 19703441648386127L | *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 13 ) * 2) ) - 19422134175268937L | *(long*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 17 ) * 2) ) - 20547999720341586L | (long) (uint) ( *(uint*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 21 ) * 2) ) - 5505107/*"ST"*/ | *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 23 ) * 2) ) - 83/*'S'*/ ) ) == 0 && s.__nc8d19c0233e2ff22d8e08c18 ( 24 ) ) {
		   // Skips "<TCP-OPTION-FILTER-LISTS", 24 characters.
		   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 24 ;
		   // The parsed list container is stored in m_TCP_OPTION_FILTER_LISTS, which ToXml writes
		   // last.
		   result.m_TCP_OPTION_FILTER_LISTS = TCP_OPTION_FILTER_SETTCP_OPTION_FILTER_LISTS.mrq ( s, out bool bListsEndTag ); // TCP-OPTION-FILTER-LISTS
			 if ( bListsEndTag ) {
				// 26 is the length of "</TCP-OPTION-FILTER-LISTS>"; after the compare below, the
				// position moves by 25 and the '>' is checked on its own.
				s.__n25847212264bcb4a2fbc2383 ( 26 ); // at least </TCP-OPTION-FILTER-LISTS>
				if ( ((long) (uint) (*(uint*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) ) - 3080252/*"</"*/) | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 2 ) * 2) ) ) - 12666717553754196L | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 6 ) * 2) ) ) - 20548034082373711L | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 10 ) * 2) ) ) - 19703441648386127L | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 14 ) * 2) ) ) - 19422134175268937L | *(long*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 18 ) * 2) ) ) - 20547999720341586L | (long) (uint) ( *(uint*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 22 ) * 2) ) ) - 5505107/*"ST"*/ | *(ushort*) ((byte*) s.xmlRealBytes + ( ((s.__nfbf985a0b409cfd823ca7453 + 24 ) * 2) ) ) - 83/*'S'*/ ) ) != 0 ) {
				   s.__ne0e72642323c3b9944a1ee93 ( "TCP-OPTION-FILTER-LISTS" ); // end tag scan failed
				}
			   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 25 ;
				if ( *(ushort*) ((byte*) s.xmlRealBytes + ( ( s.__nfbf985a0b409cfd823ca7453 + 0 ) * 2) ) == 62 /*'>'*/ ) {
				   s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 1 ;
				}
			   else {
				   s.__nf4a8642634f5dd9ed1159f35 ( ); // '>' of ending tag expected
				}
			 }
		   }
		   // Lowering the level here returns currentLevel to the value it had on entry, after the
		   // last child's raise.
		   s.currentLevel = s.currentLevel - 1;
		   // scan potential comments at the end of <TCP-OPTION-FILTER-SET>
		   s.__n5e747b5623309ecb8547ce49 ( );
		   } else {
		   // This is the only step on the path where bScanEndTag is false; none of the child
		   // checks run, including the SHORT-NAME check.
		   s.__n5e747b5623309ecb8547ce49 ( ); // until a good end
		   }
		   }
		   // Every child that was not matched keeps the value the constructor gave it; bScanEndTag
		   // tells the caller whether the element's own end tag still has to be consumed.
		   return result;
		}

    }
}
