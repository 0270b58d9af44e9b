/*
 * Reads and writes an SDG-CLASS XML element as an object with S, T and UUID attributes and a fixed
 * sequence of child elements. The fields declared here come on top of those of the base class.
 * ToXml and __ToXml append the element to an XmlStreamWriter, first the attributes that are set
 * and then each non-null child in a fixed order. FromXml and ksy scan the same layout from UTF-16
 * text by comparing raw character blocks through pointers. The children must appear in the same
 * order that __ToXml writes them. ksy tracks nesting through the scanner's __cdepth and __aTags,
 * which it pushes before each child and pops after it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_CLASS;
using System;

using ValreRex.Xml.Helper;

using ValreRex.ASLL;
using System.Runtime.InteropServices;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Child elements of SDG-CLASS that the base class lacks, written and scanned after the
	/// inherited ANNOTATIONS child.
	/// </summary>
	public class SDG_CLASS  : ARIdentifiable
	{
		/// <summary>
		/// A null field means the child element is absent: __ToXml skips it, and ksy leaves it null
		/// when the tag is not found at its position.
		/// </summary>
		protected SDG_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected NMTOKEN_STRING m_GID;
		protected META_CLASS_NAME m_EXTENDS_META_CLASS;
		protected BOOLEAN m_CAPTION;
		protected SDG_CLASSATTRIBUTES m_ATTRIBUTES;
		protected SDG_CLASSSDG_CONSTRAINT_REFS m_SDG_CONSTRAINT_REFS;
		
		public SDG_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public NMTOKEN_STRING GID
		{
			get { return m_GID; }
			set { m_GID = value; }
		}
		public META_CLASS_NAME EXTENDS_META_CLASS
		{
			get { return m_EXTENDS_META_CLASS; }
			set { m_EXTENDS_META_CLASS = value; }
		}
		public BOOLEAN CAPTION
		{
			get { return m_CAPTION; }
			set { m_CAPTION = value; }
		}
		public SDG_CLASSATTRIBUTES ATTRIBUTES
		{
			get { return m_ATTRIBUTES; }
			set { m_ATTRIBUTES = value; }
		}
		public SDG_CLASSSDG_CONSTRAINT_REFS SDG_CONSTRAINT_REFS
		{
			get { return m_SDG_CONSTRAINT_REFS; }
			set { m_SDG_CONSTRAINT_REFS = value; }
		}
		
		        /// <summary>
		        /// Entry point for writing one SDG-CLASS element; it adds a line break after the
		        /// closing tag, which __ToXml alone does not.
		        /// </summary>
		        public override  void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            __ADT.h();

            __ToXml(sbXml, sTag, sType);

            sbXml._('\r', '\n');
        }

        /// <summary>
        /// sTag names the element to write, and sType is the type the caller expects; only a
        /// difference from "SDG-CLASS" adds an xsi:type attribute.
        /// </summary>
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Space for the start tag: fixed overheads plus 8 per attribute character. Example:
            // sTag "SDG-CLASS" (9 chars), S and T null, UUID of 36 chars gives
            // 5+9+5+0+5+0+8+288+9+12 = 341.
            int __n = 5 + sTag.Length + 5 +
                      (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 +
                      (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 +
                      (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) + 9 + 12;

            // The length is registered with the writer before any of the start tag is appended;
            // children are written by their own ToXml calls.
            sbXml.lenIncr((uint)__n);
            sbXml._('<');
            sbXml._(sTag);
            
            // Example: called with sType "ARIdentifiable" the output starts <TAG
            // xsi:type="SDG-CLASS"; called with "SDG-CLASS" the attribute is left out.
            if (sType != "SDG-CLASS")
            {
                sbXml._(" xsi:type=\"SDG-CLASS\"");
            }

            // Attributes are written in the order S, T, UUID, and only when non-null; their values
            // go to the writer as they stand.
            if (this.m_S != null)
            {
                sbXml._(" S=\"");
                sbXml._(this.m_S);
                sbXml._('"');
            }
            if (this.m_T != null)
            {
                sbXml._(" T=\"");
                sbXml._(this.m_T);
                sbXml._('"');
            }
            if (this.m_UUID != null)
            {
                sbXml._(" UUID=\"");
                sbXml._(this.m_UUID);
                sbXml._('"');
            }

            // The start tag is always closed with '>' and a line break, even when every child is
            // null, so an empty object still gives an open and a close tag.
            sbXml._('>', '\r', '\n');
            // This child order matches the order in which ksy looks for children; changing one
            // side without the other makes written output unreadable by ksy.
            if (this.m_SHORT_NAME != null)
            {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (this.m_SHORT_NAME_FRAGMENTS != null)
            {
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (this.m_LONG_NAME != null)
            {
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (this.m_DESC != null)
            {
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (this.m_CATEGORY != null)
            {
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (this.m_ADMIN_DATA != null)
            {
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (this.m_INTRODUCTION != null)
            {
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (this.m_ANNOTATIONS != null)
            {
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (this.m_GID != null)
            {
                this.m_GID.ToXml(sbXml, "GID", "NMTOKEN-STRING");
            }
            if (this.m_EXTENDS_META_CLASS != null)
            {
                this.m_EXTENDS_META_CLASS.ToXml(sbXml, "EXTENDS-META-CLASS", "META-CLASS-NAME");
            }
            if (this.m_CAPTION != null)
            {
                this.m_CAPTION.ToXml(sbXml, "CAPTION", "BOOLEAN");
            }
            if (this.m_ATTRIBUTES != null)
            {
                this.m_ATTRIBUTES.ToXml(sbXml, "ATTRIBUTES");
            }
            if (this.m_SDG_CONSTRAINT_REFS != null)
            {
                this.m_SDG_CONSTRAINT_REFS.ToXml(sbXml, "SDG-CONSTRAINT-REFS");
            }
            // Ends the element opened above with the same sTag.
            sbXml.close_Tag(sTag);
        }

        /// <summary>
        /// Parses a complete SDG-CLASS document held in a string and returns the new object.
        /// </summary>
        public static SDG_CLASS FromXml(string sXml)
        {
            __ADT.h();

            // The scanner is disposed by the using block, including when ksy throws an
            // XmlScanException.
            using (XmlScanner scanner = new XmlScanner(sXml, "SDG-CLASS", false))
            {
	            // Whether an end tag was scanned does not matter at the top level, so that result
	            // is discarded.
	            return SDG_CLASS.ksy(scanner, out _);
            }
        }

        /// <summary>
        /// Scans from the scanner's current position (s.__i, in UTF-16 chars within s.__sx) and
        /// returns a new SDG_CLASS. bScanEndTag tells the caller whether the element had a body.
        /// </summary>
        internal unsafe static SDG_CLASS ksy(XmlScanner s, out bool bScanEndTag)
        {
            SDG_CLASS o = new SDG_CLASS();
            // One flag per attribute; a second occurrence of the same attribute throws
            // Error.Duplicated.
            Boolean __S = false;
            Boolean __T = false;
            Boolean __UUID = false;
					// Each pass matches one attribute name at the cursor. The loop leaves only on
					// '>' or '/>'; anything else goes to s.ue().
					while(true)
					{
                        s.ksx();
                        // 5 chars is the longest read in a pass, "UUID=".
                        s.lenVerify(5);
                        // The attribute currently being tried is kept in s.__tag while the tests
                        // run.
                        s.__tag = "S";
                        // Both chars, name and '=', are compared in one 32-bit read. A space
                        // between name and '=' does not match this test.
                        if (*(UInt32*)(s.__sx + (s.__i * 2 + 0)) == 0x003d0053 /* S=  */)
                        {
                            // Moves past "S=" so that s.ks() starts at the value.
                            s.__i += 2;

                            if (__S)
                            {
                                throw new XmlScanException(Error.Duplicated, "S", s.__ss);
                            }
                            o.m_S = s.ks();
                            __S = true;
                        }
                        else
                        {
                            s.__tag = "T";
                            if (*(UInt32*)(s.__sx + (s.__i * 2 + 0)) == 0x003d0054 /* T=  */)
                            {
                                s.__i += 2;

                                if (__T)
                                {
                                    throw new XmlScanException(Error.Duplicated, "T", s.__ss);
                                }
                                o.m_T = s.ks();
                                __T = true;
                            }
                            else
                            {
                                s.__tag = "UUID";
                                // The first char is checked alone as a quick reject. Then four
                                // chars are compared as one 64-bit block and the '=' at offset 4
                                // separately. The differences are ORed, so the result is zero only
                                // if all parts match.
                                if (*(UInt16*)(s.__sx + (s.__i * 2 + 0)) == 0x55 /* U */ && ((*(UInt64*)(s.__sx + (s.__i * 2 + 0)) - 0x0044004900550055 /* UUID */) | (UInt64)(*(UInt16*)(s.__sx + ((s.__i + 4) * 2 + 0)) - 0x3d)) == 0)
                                {
                                    // Moves past the 4-char name and its '='.
                                    s.__i += 5;

                                    if (__UUID)
                                    {
                                        throw new XmlScanException(Error.Duplicated, "UUID", s.__ss);
                                    }
                                    o.m_UUID = s.ks();
                                    __UUID = true;
                                }
                                else if (*(UInt16*)(s.__sx + (s.__i * 2 + 0)) == '>' || *(UInt16*)(s.__sx + (s.__i * 2 + 0)) == '/' && *(UInt16*)(s.__sx + ((s.__i + 1) * 2 + 0)) == '>')
                                {
                                    // The cursor stays on '>' or '/' for the checks that follow
                                    // the loop.
                                    break;
                                }
                                else
                                {
                                    s.ue();
                                }
                            }
                        }
					}

			// No attribute is being parsed after the loop.
			s.__tag = null;

			// '>' means the start tag has a body to scan; for "/>" the result comes from s.kde().
			bScanEndTag = true;

			if(*(UInt16*)(s.__sx + (s.__i * 2 + 0)) == '>')
			{
				s.__i++;
			}
			else
			{
				bScanEndTag = s.kde();
			}

			// Children are scanned only when there is a body. Otherwise the object keeps just its
			// attributes (see the else branch below).
			if(bScanEndTag)
			{
				s.ksx();
				// The child's tag name is pushed one level deeper in __aTags; every block below
				// restores __cdepth after it, so each child sits at the same depth.
				s.__cdepth++;
				s.__aTags[s.__cdepth] = "SHORT-NAME";
				// The argument equals the number of chars the next test reads: '<' plus the
				// 10-char name plus one more for IsTagEnd gives 12.
				s.lenVerify(12);
				// '<' and the third name char are quick rejects. Three blocks (4, 4 and 2 chars)
				// are then compared by subtraction, and the ORed differences are zero only on a
				// full match. IsTagEnd(11) checks the char after the name, so SHORT-NAME-FRAGMENTS
				// is not accepted here.
				if(*(UInt16*)(s.__sx + (s.__i * 2 + 0)) == '<' && *(UInt16*)(s.__sx + ((s.__i + 2) * 2 + 0)) == 'H' && ((*(UInt64*)(s.__sx + ((s.__i + 1) * 2 + 0)) - 0x0052004f00480053 /* SHOR */) | (*(UInt64*)(s.__sx + ((s.__i + 5) * 2 + 0)) - 0x0041004e002d0054 /* T-NA */) | (UInt64)(*(UInt32*)(s.__sx + ((s.__i + 9) * 2 + 0)) - 0x0045004du /* ME */)) == 0 && s.IsTagEnd(11))
				{
					s.__i += 11;
		
					Boolean b;
					// b from the child parser decides whether a separate closing tag follows.
					o.m_SHORT_NAME = IDENTIFIER.aed(s, out b); //required
					if(b)
					{
						// The closing tag "</SHORT-NAME" is 12 chars, plus '>' makes 13.
						s.lenVerify(13);
						if(((*(UInt32*)(s.__sx + (s.__i * 2 + 0)) - 0x002f003c /* </ */) | (*(UInt64*)(s.__sx + ((s.__i + 2) * 2 + 0)) - 0x0052004f00480053 /* SHOR */) | (*(UInt64*)(s.__sx + ((s.__i + 6) * 2 + 0)) - 0x0041004e002d0054 /* T-NA */) | (UInt64)(*(UInt32*)(s.__sx + ((s.__i + 10) * 2 + 0)) - 0x0045004du /* ME */)) != 0)
						{
							// A closing tag with any other name goes to s.ke with the expected
							// name.
							s.ke("SHORT-NAME");
						}
						s.__i += 12;

						// Only '>' directly after the closing name is stepped over here; anything
						// else goes to s.kf().
						if(*(UInt16*)(s.__sx + (s.__i*2 + 0)) == '>')
						{
							s.__i++;
						}
						else
						{
							s.kf();
						}
					}
				}
				else
				{
					// SHORT-NAME is the one child without which parsing fails. A document whose
					// body starts with any other element throws here.
					throw new XmlScanException(Error.NeedTag, "SHORT-NAME", s.__ss);
				}
	
				s.__cdepth--;
				s.ksx();
				s.__cdepth++;
				s.__aTags[s.__cdepth] = "SHORT-NAME-FRAGMENTS";
				s.lenVerify(22);
				// Optional child: with no else branch, a missing tag leaves the field null and
				// scanning goes on with the next expected child at the same position.
				if(*(UInt16*)(s.__sx + (s.__i * 2 + 0)) == '<' && *(UInt16*)(s.__sx + ((s.__i + 2) * 2 + 0)) == 'H' && ((*(UInt64*)(s.__sx + ((s.__i + 1) * 2 + 0)) - 0x0052004f00480053 /* SHOR */) | (*(UInt64*)(s.__sx + ((s.__i + 5) * 2 + 0)) - 0x0041004e002d0054 /* T-NA */) | (*(UInt64*)(s.__sx + ((s.__i + 9) * 2 + 0)) - 0x0046002d0045004d /* ME-F */) | (*(UInt64*)(s.__sx + ((s.__i + 13) * 2 + 0)) - 0x004d004700410052 /* RAGM */) | (*(UInt64*)(s.__sx + ((s.__i + 17) * 2 + 0)) - 0x00530054004e0045 /* ENTS */)) == 0 && s.IsTagEnd(21))
				{
					s.__i += 21;
		
					Boolean b;
					o.m_SHORT_NAME_FRAGMENTS = SDG_CLASSSHORT_NAME_FRAGMENTS.kss(s, out b); //optional
					if(b)
					{
						s.lenVerify(23);
						// Same check as for the start tag, shifted by one char for the '/' after
						// '<'.
						if(((*(UInt32*)(s.__sx + (s.__i * 2 + 0)) - 0x002f003c /* </ */) | (*(UInt64*)(s.__sx + ((s.__i + 2) * 2 + 0)) - 0x0052004f00480053 /* SHOR */) | (*(UInt64*)(s.__sx + ((s.__i + 6) * 2 + 0)) - 0x0041004e002d0054 /* T-NA */) | (*(UInt64*)(s.__sx + ((s.__i + 10) * 2 + 0)) - 0x0046002d0045004d /* ME-F */) | (*(UInt64*)(s.__sx + ((s.__i + 14) * 2 + 0)) - 0x004d004700410052 /* RAGM */) | (*(UInt64*)(s.__sx + ((s.__i + 18) * 2 + 0)) - 0x00530054004e0045 /* ENTS */)) != 0)
						{
							s.ke("SHORT-NAME-FRAGMENTS");
						}
						// 22 = "</" plus the 20-char name.
						s.__i += 22;

						if(*(UInt16*)(s.__sx + (s.__i*2 + 0)) == '>')
						{
							s.__i++;
						}
						else
						{
							s.kf();
						}
					}
				}
	
				s.__cdepth--;
				s.ksx();
				s.__cdepth++;
				s.__aTags[s.__cdepth] = "LONG-NAME";
				s.lenVerify(11);
				// LONG-NAME is 9 chars: blocks of 4 and 4, then the last char alone; IsTagEnd(10)
				// checks the char after it.
				if(*(UInt16*)(s.__sx + (s.__i * 2 + 0)) == '<' && *(UInt16*)(s.__sx + ((s.__i + 2) * 2 + 0)) == 'O' && ((*(UInt64*)(s.__sx + ((s.__i + 1) * 2 + 0)) - 0x0047004e004f004c /* LONG */) | (*(UInt64*)(s.__sx + ((s.__i + 5) * 2 + 0)) - 0x004d0041004e002d /* -NAM */) | (UInt64)(*(UInt16*)(s.__sx + ((s.__i + 9) * 2 + 0)) - 0x45)) == 0 && s.IsTagEnd(10))
				{
					s.__i += 10;
		
					Boolean b;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out b); //optional
					if(b)
					{
						s.lenVerify(12);
						if(((*(UInt32*)(s.__sx + (s.__i * 2 + 0)) - 0x002f003c /* </ */) | (*(UInt64*)(s.__sx + ((s.__i + 2) * 2 + 0)) - 0x0047004e004f004c /* LONG */) | (*(UInt64*)(s.__sx + ((s.__i + 6) * 2 + 0)) - 0x004d0041004e002d /* -NAM */) | (UInt64)(*(UInt16*)(s.__sx + ((s.__i + 10) * 2 + 0)) - 0x45)) != 0)
						{
							s.ke("LONG-NAME");
						}
						// 11 = "</" plus the 9-char name.
						s.__i += 11;

						if(*(UInt16*)(s.__sx + (s.__i*2 + 0)) == '>')
						{
							s.__i++;
						}
						else
						{
							s.kf();
						}
					}
				}
	
				s.__cdepth--;
				s.ksx();
				s.__cdepth++;
				s.__aTags[s.__cdepth] = "DESC";
				s.lenVerify(6);
				// DESC fits in a single 64-bit block of four chars.
				if(*(UInt16*)(s.__sx + (s.__i * 2 + 0)) == '<' && *(UInt16*)(s.__sx + ((s.__i + 2) * 2 + 0)) == 'E' && (*(UInt64*)(s.__sx + ((s.__i + 1) * 2 + 0)) - 0x0043005300450044 /* DESC */) == 0 && s.IsTagEnd(5))
				{
					s.__i += 5;
		
					Boolean b;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out b); //optional
					if(b)
					{
						s.lenVerify(7);
						if(((*(UInt32*)(s.__sx + (s.__i * 2 + 0)) - 0x002f003c /* </ */) | (*(UInt64*)(s.__sx + ((s.__i + 2) * 2 + 0)) - 0x0043005300450044 /* DESC */)) != 0)
						{
							s.ke("DESC");
						}
						// 6 = "</" plus "DESC".
						s.__i += 6;

						if(*(UInt16*)(s.__sx + (s.__i*2 + 0)) == '>')
						{
							s.__i++;
						}
						else
						{
							s.kf();
						}
					}
				}
	
				s.__cdepth--;
				s.ksx();
				s.__cdepth++;
				s.__aTags[s.__cdepth] = "CATEGORY";
				s.lenVerify(10);
				// CATEGORY is exactly two 4-char blocks, so no shorter tail compare is needed.
				if(*(UInt16*)(s.__sx + (s.__i * 2 + 0)) == '<' && *(UInt16*)(s.__sx + ((s.__i + 2) * 2 + 0)) == 'A' && ((*(UInt64*)(s.__sx + ((s.__i + 1) * 2 + 0)) - 0x0045005400410043 /* CATE */) | (*(UInt64*)(s.__sx + ((s.__i + 5) * 2 + 0)) - 0x00590052004f0047 /* GORY */)) == 0 && s.IsTagEnd(9))
				{
					s.__i += 9;
		
					Boolean b;
					o.m_CATEGORY = CATEGORY_STRING.afb(s, out b); //optional
					if(b)
					{
						s.lenVerify(11);
						if(((*(UInt32*)(s.__sx + (s.__i * 2 + 0)) - 0x002f003c /* </ */) | (*(UInt64*)(s.__sx + ((s.__i + 2) * 2 + 0)) - 0x0045005400410043 /* CATE */) | (*(UInt64*)(s.__sx + ((s.__i + 6) * 2 + 0)) - 0x00590052004f0047 /* GORY */)) != 0)
						{
							s.ke("CATEGORY");
						}
						s.__i += 10;

						if(*(UInt16*)(s.__sx + (s.__i*2 + 0)) == '>')
						{
							s.__i++;
						}
						else
						{
							s.kf();
						}
					}
				}
	
				s.__cdepth--;
				s.ksx();
				s.__cdepth++;
				s.__aTags[s.__cdepth] = "ADMIN-DATA";
				s.lenVerify(12);
				// The 10-char name is compared as 4 + 4 + 2 chars.
				if(*(UInt16*)(s.__sx + (s.__i * 2 + 0)) == '<' && *(UInt16*)(s.__sx + ((s.__i + 2) * 2 + 0)) == 'D' && ((*(UInt64*)(s.__sx + ((s.__i + 1) * 2 + 0)) - 0x0049004d00440041 /* ADMI */) | (*(UInt64*)(s.__sx + ((s.__i + 5) * 2 + 0)) - 0x00410044002d004e /* N-DA */) | (UInt64)(*(UInt32*)(s.__sx + ((s.__i + 9) * 2 + 0)) - 0x00410054u /* TA */)) == 0 && s.IsTagEnd(11))
				{
					s.__i += 11;
		
					Boolean b;
					// The parser is named with its full namespace, which avoids a clash with the
					// inherited member of the same name.
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out b); //optional
					if(b)
					{
						s.lenVerify(13);
						if(((*(UInt32*)(s.__sx + (s.__i * 2 + 0)) - 0x002f003c /* </ */) | (*(UInt64*)(s.__sx + ((s.__i + 2) * 2 + 0)) - 0x0049004d00440041 /* ADMI */) | (*(UInt64*)(s.__sx + ((s.__i + 6) * 2 + 0)) - 0x00410044002d004e /* N-DA */) | (UInt64)(*(UInt32*)(s.__sx + ((s.__i + 10) * 2 + 0)) - 0x00410054u /* TA */)) != 0)
						{
							s.ke("ADMIN-DATA");
						}
						s.__i += 12;

						if(*(UInt16*)(s.__sx + (s.__i*2 + 0)) == '>')
						{
							s.__i++;
						}
						else
						{
							s.kf();
						}
					}
				}
	
				s.__cdepth--;
				s.ksx();
				s.__cdepth++;
				s.__aTags[s.__cdepth] = "INTRODUCTION";
				s.lenVerify(14);
				// INTRODUCTION is three full 4-char blocks.
				if(*(UInt16*)(s.__sx + (s.__i * 2 + 0)) == '<' && *(UInt16*)(s.__sx + ((s.__i + 2) * 2 + 0)) == 'N' && ((*(UInt64*)(s.__sx + ((s.__i + 1) * 2 + 0)) - 0x00520054004e0049 /* INTR */) | (*(UInt64*)(s.__sx + ((s.__i + 5) * 2 + 0)) - 0x004300550044004f /* ODUC */) | (*(UInt64*)(s.__sx + ((s.__i + 9) * 2 + 0)) - 0x004e004f00490054 /* TION */)) == 0 && s.IsTagEnd(13))
				{
					s.__i += 13;
		
					Boolean b;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out b); //optional
					if(b)
					{
						s.lenVerify(15);
						if(((*(UInt32*)(s.__sx + (s.__i * 2 + 0)) - 0x002f003c /* </ */) | (*(UInt64*)(s.__sx + ((s.__i + 2) * 2 + 0)) - 0x00520054004e0049 /* INTR */) | (*(UInt64*)(s.__sx + ((s.__i + 6) * 2 + 0)) - 0x004300550044004f /* ODUC */) | (*(UInt64*)(s.__sx + ((s.__i + 10) * 2 + 0)) - 0x004e004f00490054 /* TION */)) != 0)
						{
							s.ke("INTRODUCTION");
						}
						s.__i += 14;

						if(*(UInt16*)(s.__sx + (s.__i*2 + 0)) == '>')
						{
							s.__i++;
						}
						else
						{
							s.kf();
						}
					}
				}
	
				s.__cdepth--;
				s.ksx();
				s.__cdepth++;
				s.__aTags[s.__cdepth] = "ANNOTATIONS";
				s.lenVerify(13);
				// ANNOTATIONS (11 chars) is split 4 + 4 + 2 + 1.
				if(*(UInt16*)(s.__sx + (s.__i * 2 + 0)) == '<' && *(UInt16*)(s.__sx + ((s.__i + 2) * 2 + 0)) == 'N' && ((*(UInt64*)(s.__sx + ((s.__i + 1) * 2 + 0)) - 0x004f004e004e0041 /* ANNO */) | (*(UInt64*)(s.__sx + ((s.__i + 5) * 2 + 0)) - 0x0049005400410054 /* TATI */) | (UInt64)(*(UInt32*)(s.__sx + ((s.__i + 9) * 2 + 0)) - 0x004e004fu /* ON */) | (UInt64)(*(UInt16*)(s.__sx + ((s.__i + 11) * 2 + 0)) - 0x53)) == 0 && s.IsTagEnd(12))
				{
					s.__i += 12;
		
					Boolean b;
					// Same namespace qualification as ADMIN_DATA, for the same reason.
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out b); //optional
					if(b)
					{
						s.lenVerify(14);
						if(((*(UInt32*)(s.__sx + (s.__i * 2 + 0)) - 0x002f003c /* </ */) | (*(UInt64*)(s.__sx + ((s.__i + 2) * 2 + 0)) - 0x004f004e004e0041 /* ANNO */) | (*(UInt64*)(s.__sx + ((s.__i + 6) * 2 + 0)) - 0x0049005400410054 /* TATI */) | (UInt64)(*(UInt32*)(s.__sx + ((s.__i + 10) * 2 + 0)) - 0x004e004fu /* ON */) | (UInt64)(*(UInt16*)(s.__sx + ((s.__i + 12) * 2 + 0)) - 0x53)) != 0)
						{
							s.ke("ANNOTATIONS");
						}
						s.__i += 13;

						if(*(UInt16*)(s.__sx + (s.__i*2 + 0)) == '>')
						{
							s.__i++;
						}
						else
						{
							s.kf();
						}
					}
				}
	
				s.__cdepth--;
				s.ksx();
				s.__cdepth++;
				s.__aTags[s.__cdepth] = "GID";
				s.lenVerify(5);
				// GID is compared as a 2-char block plus one char, all in 32-bit or smaller reads.
				if(*(UInt16*)(s.__sx + (s.__i * 2 + 0)) == '<' && *(UInt16*)(s.__sx + ((s.__i + 2) * 2 + 0)) == 'I' && ((*(UInt32*)(s.__sx + ((s.__i + 1) * 2 + 0)) - 0x00490047 /* GI */) | (*(UInt16*)(s.__sx + ((s.__i + 3) * 2 + 0)) - 0x44)) == 0 && s.IsTagEnd(4))
				{
					s.__i += 4;
		
					Boolean b;
					o.m_GID = NMTOKEN_STRING.afg(s, out b); //optional
					if(b)
					{
						s.lenVerify(6);
						// 6 chars are verified for "</GID" plus the following char.
						if(((*(UInt32*)(s.__sx + (s.__i * 2 + 0)) - 0x002f003c /* </ */) | (*(UInt32*)(s.__sx + ((s.__i + 2) * 2 + 0)) - 0x00490047 /* GI */) | (*(UInt16*)(s.__sx + ((s.__i + 4) * 2 + 0)) - 0x44)) != 0)
						{
							s.ke("GID");
						}
						s.__i += 5;

						if(*(UInt16*)(s.__sx + (s.__i*2 + 0)) == '>')
						{
							s.__i++;
						}
						else
						{
							s.kf();
						}
					}
				}
	
				s.__cdepth--;
				s.ksx();
				s.__cdepth++;
				s.__aTags[s.__cdepth] = "EXTENDS-META-CLASS";
				s.lenVerify(20);
				// EXTENDS-META-CLASS (18 chars) is compared as four 4-char blocks and a 2-char
				// tail.
				if(*(UInt16*)(s.__sx + (s.__i * 2 + 0)) == '<' && *(UInt16*)(s.__sx + ((s.__i + 2) * 2 + 0)) == 'X' && ((*(UInt64*)(s.__sx + ((s.__i + 1) * 2 + 0)) - 0x0045005400580045 /* EXTE */) | (*(UInt64*)(s.__sx + ((s.__i + 5) * 2 + 0)) - 0x002d00530044004e /* NDS- */) | (*(UInt64*)(s.__sx + ((s.__i + 9) * 2 + 0)) - 0x004100540045004d /* META */) | (*(UInt64*)(s.__sx + ((s.__i + 13) * 2 + 0)) - 0x0041004c0043002d /* -CLA */) | (UInt64)(*(UInt32*)(s.__sx + ((s.__i + 17) * 2 + 0)) - 0x00530053u /* SS */)) == 0 && s.IsTagEnd(19))
				{
					s.__i += 19;
		
					Boolean b;
					o.m_EXTENDS_META_CLASS = META_CLASS_NAME.ock(s, out b); //optional
					if(b)
					{
						s.lenVerify(21);
						if(((*(UInt32*)(s.__sx + (s.__i * 2 + 0)) - 0x002f003c /* </ */) | (*(UInt64*)(s.__sx + ((s.__i + 2) * 2 + 0)) - 0x0045005400580045 /* EXTE */) | (*(UInt64*)(s.__sx + ((s.__i + 6) * 2 + 0)) - 0x002d00530044004e /* NDS- */) | (*(UInt64*)(s.__sx + ((s.__i + 10) * 2 + 0)) - 0x004100540045004d /* META */) | (*(UInt64*)(s.__sx + ((s.__i + 14) * 2 + 0)) - 0x0041004c0043002d /* -CLA */) | (UInt64)(*(UInt32*)(s.__sx + ((s.__i + 18) * 2 + 0)) - 0x00530053u /* SS */)) != 0)
						{
							s.ke("EXTENDS-META-CLASS");
						}
						// 20 = "</" plus the 18-char name.
						s.__i += 20;

						if(*(UInt16*)(s.__sx + (s.__i*2 + 0)) == '>')
						{
							s.__i++;
						}
						else
						{
							s.kf();
						}
					}
				}
	
				s.__cdepth--;
				s.ksx();
				s.__cdepth++;
				s.__aTags[s.__cdepth] = "CAPTION";
				s.lenVerify(9);
				// CAPTION (7 chars) is compared as 4 + 2 + 1.
				if(*(UInt16*)(s.__sx + (s.__i * 2 + 0)) == '<' && *(UInt16*)(s.__sx + ((s.__i + 2) * 2 + 0)) == 'A' && ((*(UInt64*)(s.__sx + ((s.__i + 1) * 2 + 0)) - 0x0054005000410043 /* CAPT */) | (UInt64)(*(UInt32*)(s.__sx + ((s.__i + 5) * 2 + 0)) - 0x004f0049u /* IO */) | (UInt64)(*(UInt16*)(s.__sx + ((s.__i + 7) * 2 + 0)) - 0x4e)) == 0 && s.IsTagEnd(8))
				{
					s.__i += 8;
		
					Boolean b;
					// The BOOLEAN child is parsed like the other children; a missing tag leaves it
					// null rather than false.
					o.m_CAPTION = BOOLEAN.nvw(s, out b); //optional
					if(b)
					{
						s.lenVerify(10);
						if(((*(UInt32*)(s.__sx + (s.__i * 2 + 0)) - 0x002f003c /* </ */) | (*(UInt64*)(s.__sx + ((s.__i + 2) * 2 + 0)) - 0x0054005000410043 /* CAPT */) | (UInt64)(*(UInt32*)(s.__sx + ((s.__i + 6) * 2 + 0)) - 0x004f0049u /* IO */) | (UInt64)(*(UInt16*)(s.__sx + ((s.__i + 8) * 2 + 0)) - 0x4e)) != 0)
						{
							s.ke("CAPTION");
						}
						s.__i += 9;

						if(*(UInt16*)(s.__sx + (s.__i*2 + 0)) == '>')
						{
							s.__i++;
						}
						else
						{
							s.kf();
						}
					}
				}
	
				s.__cdepth--;
				s.ksx();
				s.__cdepth++;
				s.__aTags[s.__cdepth] = "ATTRIBUTES";
				s.lenVerify(12);
				// ATTRIBUTES (10 chars) is compared as 4 + 4 + 2.
				if(*(UInt16*)(s.__sx + (s.__i * 2 + 0)) == '<' && *(UInt16*)(s.__sx + ((s.__i + 2) * 2 + 0)) == 'T' && ((*(UInt64*)(s.__sx + ((s.__i + 1) * 2 + 0)) - 0x0052005400540041 /* ATTR */) | (*(UInt64*)(s.__sx + ((s.__i + 5) * 2 + 0)) - 0x0054005500420049 /* IBUT */) | (UInt64)(*(UInt32*)(s.__sx + ((s.__i + 9) * 2 + 0)) - 0x00530045u /* ES */)) == 0 && s.IsTagEnd(11))
				{
					s.__i += 11;
		
					Boolean b;
					o.m_ATTRIBUTES = SDG_CLASSATTRIBUTES.ksu(s, out b); //optional
					if(b)
					{
						s.lenVerify(13);
						if(((*(UInt32*)(s.__sx + (s.__i * 2 + 0)) - 0x002f003c /* </ */) | (*(UInt64*)(s.__sx + ((s.__i + 2) * 2 + 0)) - 0x0052005400540041 /* ATTR */) | (*(UInt64*)(s.__sx + ((s.__i + 6) * 2 + 0)) - 0x0054005500420049 /* IBUT */) | (UInt64)(*(UInt32*)(s.__sx + ((s.__i + 10) * 2 + 0)) - 0x00530045u /* ES */)) != 0)
						{
							s.ke("ATTRIBUTES");
						}
						s.__i += 12;

						if(*(UInt16*)(s.__sx + (s.__i*2 + 0)) == '>')
						{
							s.__i++;
						}
						else
						{
							s.kf();
						}
					}
				}
	
				s.__cdepth--;
				s.ksx();
				s.__cdepth++;
				s.__aTags[s.__cdepth] = "SDG-CONSTRAINT-REFS";
				s.lenVerify(21);
				// SDG-CONSTRAINT-REFS (19 chars) is compared as 4 + 4 + 4 + 4 + 2 + 1.
				if(*(UInt16*)(s.__sx + (s.__i * 2 + 0)) == '<' && *(UInt16*)(s.__sx + ((s.__i + 2) * 2 + 0)) == 'D' && ((*(UInt64*)(s.__sx + ((s.__i + 1) * 2 + 0)) - 0x002d004700440053 /* SDG- */) | (*(UInt64*)(s.__sx + ((s.__i + 5) * 2 + 0)) - 0x0053004e004f0043 /* CONS */) | (*(UInt64*)(s.__sx + ((s.__i + 9) * 2 + 0)) - 0x0049004100520054 /* TRAI */) | (*(UInt64*)(s.__sx + ((s.__i + 13) * 2 + 0)) - 0x0052002d0054004e /* NT-R */) | (UInt64)(*(UInt32*)(s.__sx + ((s.__i + 17) * 2 + 0)) - 0x00460045u /* EF */) | (UInt64)(*(UInt16*)(s.__sx + ((s.__i + 19) * 2 + 0)) - 0x53)) == 0 && s.IsTagEnd(20))
				{
					s.__i += 20;
		
					Boolean b;
					o.m_SDG_CONSTRAINT_REFS = SDG_CLASSSDG_CONSTRAINT_REFS.ksx(s, out b); //optional
					if(b)
					{
						s.lenVerify(22);
						if(((*(UInt32*)(s.__sx + (s.__i * 2 + 0)) - 0x002f003c /* </ */) | (*(UInt64*)(s.__sx + ((s.__i + 2) * 2 + 0)) - 0x002d004700440053 /* SDG- */) | (*(UInt64*)(s.__sx + ((s.__i + 6) * 2 + 0)) - 0x0053004e004f0043 /* CONS */) | (*(UInt64*)(s.__sx + ((s.__i + 10) * 2 + 0)) - 0x0049004100520054 /* TRAI */) | (*(UInt64*)(s.__sx + ((s.__i + 14) * 2 + 0)) - 0x0052002d0054004e /* NT-R */) | (UInt64)(*(UInt32*)(s.__sx + ((s.__i + 18) * 2 + 0)) - 0x00460045u /* EF */) | (UInt64)(*(UInt16*)(s.__sx + ((s.__i + 20) * 2 + 0)) - 0x53)) != 0)
						{
							s.ke("SDG-CONSTRAINT-REFS");
						}
						// 21 = "</" plus the 19-char name.
						s.__i += 21;

						if(*(UInt16*)(s.__sx + (s.__i*2 + 0)) == '>')
						{
							s.__i++;
						}
						else
						{
							s.kf();
						}
					}
				}
	
				// The last child's level is popped before the trailing s.ksx().
				s.__cdepth--;
				s.ksx();
			}
			else
			{
				// A start tag without a body still ends with s.ksx(), as the body path does.
				s.ksx();
			}
			// Children that were not found stay null.
			return o;
		}
	}
}
