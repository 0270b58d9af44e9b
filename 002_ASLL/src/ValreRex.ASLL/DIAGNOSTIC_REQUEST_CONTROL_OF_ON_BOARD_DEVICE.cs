/*
 * Writes and reads one XML element type through a scanner and a writer. The class adds five
 * optional child parts to the identity attributes and common child parts it inherits. ToXml_Inline
 * writes a start tag with optional S, T and UUID attributes, then each non-null child in a fixed
 * order, then the end tag. FromXml reads the same layout back from the scanner's UTF-16 buffer
 * through pointer reads that compare several characters at a time. It keeps the scanner's Path
 * stack set to the child being read so that errors carry context. Because both directions use the
 * same child order, written output can be read back by FromXml.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// All five fields added here start as null. Writing skips a null part, and reading leaves a
    /// part null when its element is absent.
    /// </summary>
    public class DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE : ARIdentifiable
    {
        /// <summary>
        /// Only these five parts are declared here; S, T, UUID, SHORT_NAME, LONG_NAME, DESC,
        /// CATEGORY, ADMIN_DATA, INTRODUCTION and ANNOTATIONS are inherited fields that this class
        /// also reads and writes.
        /// </summary>
        protected DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
        protected DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEREQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS_REF m_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS_REF;
        protected DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICETEST_ID_REF m_TEST_ID_REF;

        /// <summary>
        /// The properties pass values straight through with no checks, so assigning null removes
        /// that part from the next ToXml output.
        /// </summary>
        public DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
        {
            get { return m_ACCESS_PERMISSION_REF; }
            set { m_ACCESS_PERMISSION_REF = value; }
        }

        public DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEREQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS_REF REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS_REF
        {
            get { return m_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS_REF; }
            set { m_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS_REF = value; }
        }

        public DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICETEST_ID_REF TEST_ID_REF
        {
            get { return m_TEST_ID_REF; }
            set { m_TEST_ID_REF = value; }
        }


        #region implemented abstract members of ARIdentifiable

        /// <summary>
        /// Writes the whole element followed by a line break; ToXml_Inline does the actual work and
        /// leaves the trailing line break to its caller.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
			// Debug.Assert runs only in debug builds, so release builds do not check this
			// condition.
			System.Diagnostics.Debug.Assert(Defaults.We_run_on_that_platform);
            ToXml_Inline(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// sTag becomes the element name, and sType is the type name the caller expects at this
        /// position. Child elements write themselves through their own ToXml calls, in the same
        /// order that FromXml reads them.
        /// </summary>
        internal void ToXml_Inline(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate covers only the start tag, its three attributes and fixed text, with 8
            // bytes reserved per attribute character. For example, with sTag "ELEMENT" (7 chars),
            // S and T null and a 36-char UUID, it gives 5+7+5+0+5+0+8+288+45+12 = 375. Child
            // content is not included in this sum.
            var iLen = 5 /* <%sTag% */ + sTag.Length + 5 /* xsi:type="% */ + (m_S == null ? 0 : m_S.Length*8 /* UTF8 could be 8 byte per character */) + 5 /* S="%S% */ + (m_T == null ? 0 : m_T.Length*8 /* UTF8 could be 8 byte per character */) + 8 /* T="%T%UUID="%UUID% */ + (m_UUID == null ? 0 : m_UUID.Length*8 /* UTF8 could be 8 byte per character */) + 45 /* "><SHORT-NAME%SHORT-NAME/><SHORT-NAME-FRAGMENTS%SHORT-NAME-FRAGMENTS/><LONG-NAME%LONG-NAME/><DESC%DESC/><CATEGORY%CATEGORY/><ADMIN-DATA%ADMIN-DATA/><INTRODUCTION%INTRODUCTION/><ANNOTATIONS%ANNOTATIONS/><VARIATION-POINT%VARIATION-POINT/><ACCESS-PERMISSION-REF%ACCESS-PERMISSION-REF/><REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS-REF%REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS-REF/><TEST-ID-REF%TEST-ID-REF/></%sTag>% */ + 12;

            // Space is reserved once, before any writes, so the writes for the start tag that
            // follow fit in the buffer.
            sbXml.IncreaseBufferIfNeeded((uint)iLen);
            sbXml.Write('<');
            sbXml.Write(sTag);


            // The type attribute is written only when the caller expected some other type name
            // here. This lets a reader tell which concrete type sits under a more general tag.
            if (sType != "DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICE")
            {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICE\"");
            }
            // Each of S, T and UUID is written only when it is non-null. Attribute encoding is
            // applied to the value so that quotes and similar characters cannot break the
            // attribute.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteWithAttributeEncoding(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteWithAttributeEncoding(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteWithAttributeEncoding(m_UUID);
                sbXml.Write('"');
            }

            // The start tag is closed and a line break follows, so each child's own ToXml starts
            // on a new line.
            sbXml.Write('>', '\r', '\n');

            // SHORT-NAME is written only when set, even though FromXml rejects an element that
            // lacks it.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // This child and ANNOTATIONS are called without a type name, unlike the other
            // children.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
               m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if (m_ANNOTATIONS != null)
            {
               m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            // From here on the children are the parts declared in this class, written after all
            // the inherited ones.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (m_ACCESS_PERMISSION_REF != null)
            {
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICEACCESS-PERMISSION-REF");
            }

            if (m_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS_REF != null)
            {
                m_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS_REF.ToXml(sbXml, "REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS-REF", "DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICEREQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS-REF");
            }

            if (m_TEST_ID_REF != null)
            {
                m_TEST_ID_REF.ToXml(sbXml, "TEST-ID-REF", "DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICETEST-ID-REF");
            }

            // WriteEndTag closes the element with the same sTag that opened it.
            sbXml.WriteEndTag(sTag);
        }

        #endregion

        /// <summary>
        /// Parses a complete XML string whose root element is expected to carry this type's own tag
        /// name.
        /// </summary>
        public static DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE FromXml(string sXml)
        {
			System.Diagnostics.Debug.Assert(Defaults.We_run_on_that_platform);
            // The using block disposes the reader even when parsing throws an XmlScanException.
            using(var s = new XmlStreamReader(sXml, "DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICE", false))
			{
				bool b;
				// The flag that reports whether the closing tag still needs scanning is discarded
				// here, since no outer parser consumes the rest.
				return FromXml(s, out b);
			}
        }


		/// <summary>
		/// Expects s.i to sit just after the tag name of the start tag. It fills a new object from
		/// the attributes and child elements, and sets bScanEndTag to true when the element had
		/// content. In that case this element's own closing tag is left for the caller to match,
		/// the same way this method handles its children's flags.
		/// </summary>
		internal static unsafe DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            // r collects every value parsed. A child element that is absent leaves its field null.
            var r = new DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE();
            
            // These flags record which attributes have been seen, so that a second S, T or UUID
            // throws instead of silently replacing the first value.
            var bS = false;
            var bT = false;
            var bUUID = false;

            // Each pass either consumes one known attribute, skips one unknown attribute, or
            // breaks at the end of the start tag. Attributes may therefore come in any order.
            for(;;)
            {
                // HasToBeLargerThan(5) follows because the UUID test below reads five characters
                // starting at s.i.
                s.SkipWhiteSpacesExceptFirstBlank();

                // S is optional
				s.HasToBeLargerThan(5);
				        
		        // ScanErrorContext is set before each test, so any exception thrown while reading
		        // that attribute names it; it is reset to null after the loop.
		        s.ScanErrorContext = "S";
                // One 32-bit read compares two UTF-16 code units at once, the attribute name and
                // the character after it. s.i counts characters, so s.i*2 is the byte offset into
                // the buffer.
                if(0x003D0053 == *(uint *) ((byte *)s.pch + s.i*2))
                {
					// The two matched characters are skipped, so ScanStringWithAttributeEncoding
					// starts at the quoted value.
					s.i += 2;
                    if(bS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.ErrorContext);
                    }
                    // The duplicate check runs before the value is scanned, so a repeated
                    // attribute fails at its name.
                    r.m_S = s.ScanStringWithAttributeEncoding();
                    bS = true;
                    continue;
                }
                s.ScanErrorContext = "T";
                if(0x003D0054 == *(uint *) ((byte *)s.pch + s.i*2))
                {
					s.i += 2;
                    if(bT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.ErrorContext);
                    }
                    r.m_T = s.ScanStringWithAttributeEncoding();
                    bT = true;
                    continue;
                }
                s.ScanErrorContext = "UUID";
                // A cheap 16-bit test of the first character guards the wider read. The 64-bit
                // read covers four characters and the 16-bit read covers the fifth. Each
                // difference is zero only on a match, so OR-ing them and comparing once to zero
                // checks all five.
                if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x0055  &&  ((*(Int64 *) ((byte *)s.pch + s.i*2) - 0x0044004900550055L) | (*(Int16 *) ((byte *)s.pch + (s.i + 4)*2) - 0x003D)) == 0)
                {
					// All five matched characters are skipped, so the value scan starts at the
					// quote.
					s.i += 5;
                    if(bUUID)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.ErrorContext);
                    }
                    r.m_UUID = s.ScanStringWithAttributeEncoding();
                    bUUID = true;
                    continue;
                }

                // end of element?
                if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003E  ||  (* (ushort *) ((byte *)s.pch + s.i*2) == 0x002F  &&  * (ushort *) ((byte *)s.pch + (s.i + 1)*2) == 0x003E))
                {
                    // s.i is left on the terminating character, so the code after the loop can
                    // tell the one-character ending from the two-character one.
                    break;
                }

                // Any attribute that matches none of the three names is skipped rather than
                // rejected, so extra attributes do not stop parsing.
                s.SkipUnknownAttribute();
            }
			                               
			s.ScanErrorContext = null;			

            // bScanEndTag starts true for the one-character ending. Only the other ending lets
            // ScanEndOfElementAfterAttributes decide.
            bScanEndTag = true;
            
            if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003E)
            {
                ++s.i;
            }
            else
            {
                // When this returns false, no child elements are read and the element is returned
                // with only its attributes.
                bScanEndTag = s.ScanEndOfElementAfterAttributes();
            }




            
            if(bScanEndTag)
            {
				s.SkipWhiteSpacesExceptFirstBlank();
				
                // PathLength is raised and the slot is overwritten with each child's name before
                // that child is tried. It is lowered again after the child, so between children
                // the path depth is back at this element.
                ++s.PathLength;
                s.Path[s.PathLength] = "SHORT-NAME";

				
				// SHORT-NAME is required
				s.HasToBeLargerThan(12 /* whitespaces are allowed, "<SHORT-NAME>", "</SHORT-NAME>" */);

				// Each child tag is matched in the same way. First the character recognized as '<'
				// in the closing-tag tests and the first letter of the name are checked one code
				// unit at a time. Then the rest of the name is compared in 64-, 32- or 16-bit
				// chunks whose differences are OR-ed, and finally HasMoreChars confirms the
				// length. The packed constants hold the first character in the lowest bits, as
				// their comments show.
				if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003C  &&
					* (ushort *) ((byte *)s.pch + (s.i+1)*2) == 0x0053  &&
					((*((UInt64 *) ((byte *)s.pch + (s.i+1)*2)) - 0x0052004F00480053 /* SHOR */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+5)*2)) - 0x0041004E002D0054 /* T-NA */) |      
					(*((UInt32 *) ((byte *)s.pch + (s.i+9)*2)) - 0x0045004D /* ME */)) == 0  &&  s.HasMoreChars(11))
				{
					// 11 is the length of the opening bracket plus the 10-character name, so the
					// child parser starts at the child's attributes.
					s.i += 11; /* <SHORT-NAME */
					var bIdentifier = false;
					// The child parser works like this method and reports through bIdentifier
					// whether the closing tag is left to be matched here.
					r.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bIdentifier);

					// When the flag is false the child had no content, and there is no closing tag
					// to look for.
					if(bIdentifier)
					{
						s.HasToBeLargerThan(13);
			            // The first 32-bit read tests the two characters that open a closing tag,
			            // and the rest repeats the name comparison two characters further on.
			            if(* (uint *) ((byte *)s.pch + s.i*2) != 0x2F003C /* </ */ ||  ((*((UInt64 *) ((byte *)s.pch + (s.i+2)*2)) - 0x0052004F00480053 /* SHOR */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+6)*2)) - 0x0041004E002D0054 /* T-NA */) |      
							(*((UInt32 *) ((byte *)s.pch + (s.i+10)*2)) - 0x0045004D /* ME */)) != 0)
						{
							// When the expected closing tag is not at s.i, SkipUntil moves
							// forward. The fixed advance that follows assumes it leaves s.i at
							// that closing tag.
							s.SkipUntil("SHORT-NAME");
						}
						// 12 covers the two opening characters plus the 10-character name, leaving
						// s.i on whatever ends the closing tag.
						s.i += 12; /* </SHORT-NAME */

			            if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003E)
			            {
			                ++s.i;
			            }
			            else
			            {
							// When the closing tag does not end immediately, this call consumes
							// the rest of it along with any sub-elements it does not recognize.
							s.SkipEndOfElementAndUnknownSubElements();
			            }
					}
				}
				else
				{
					// SHORT-NAME is the only required child; it must be the first thing after the
					// start tag and whitespace, or parsing fails.
					throw new XmlScanException(Error.ElementRequired, "SHORT-NAME", s.ErrorContext);
				}
					
				// Each remaining child is optional and is tried exactly once, at its fixed
				// position. A child that appears out of this order is not matched at its slot.
				--s.PathLength;
				s.SkipWhiteSpacesExceptFirstBlank();
				++s.PathLength;
				s.Path[s.PathLength] = "SHORT-NAME-FRAGMENTS";

				// optional
				s.HasToBeLargerThan(22 /* whitespaces are allowed, "<SHORT-NAME-FRAGMENTS>", "</SHORT-NAME-FRAGMENTS>" */);

				// The 20-character name is compared in five 64-bit reads of four characters each,
				// and s.i then moves 21 characters past the bracket and name.
				if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003C  &&
					* (ushort *) ((byte *)s.pch + (s.i+1)*2) == 0x0053  &&
					((*((UInt64 *) ((byte *)s.pch + (s.i+1)*2)) - 0x0052004F00480053 /* SHOR */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+5)*2)) - 0x0041004E002D0054 /* T-NA */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+9)*2)) - 0x0046002D0045004D /* ME-F */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+13)*2)) - 0x004D004700410052 /* RAGM */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+17)*2)) - 0x00530054004E0045 /* ENTS */)) == 0  &&  s.HasMoreChars(21))
				{
					s.i += 21; /* <SHORT-NAME-FRAGMENTS */
					var bSHORT_NAME_FRAGMENTS = false;
					r.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICESHORT_NAME_FRAGMENTS.FromXml(s, out bSHORT_NAME_FRAGMENTS);

					if(bSHORT_NAME_FRAGMENTS)
					{
						s.HasToBeLargerThan(23); /* whitespaces are allowed, "</SHORT-NAME-FRAGMENTS>" */
			            if(* (uint *) ((byte *)s.pch + s.i*2) != 0x2F003C /* </ */ ||  ((*((UInt64 *) ((byte *)s.pch + (s.i+2)*2)) - 0x0052004F00480053 /* SHOR */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+6)*2)) - 0x0041004E002D0054 /* T-NA */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+10)*2)) - 0x0046002D0045004D /* ME-F */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+14)*2)) - 0x004D004700410052 /* RAGM */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+18)*2)) - 0x00530054004E0045 /* ENTS */)) != 0)
						{
							s.SkipUntil("SHORT-NAME-FRAGMENTS");
						}
						s.i += 22; /* </SHORT-NAME-FRAGMENTS */

			            if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003E)
			            {
			                ++s.i;
			            }
			            else
			            {
							s.SkipEndOfElementAndUnknownSubElements();
			            }
					}
				}
					
				// A child that is absent leaves the cursor unchanged, so the next child's test
				// runs at the same position after whitespace is skipped.
				--s.PathLength;
				s.SkipWhiteSpacesExceptFirstBlank();
				++s.PathLength;
				s.Path[s.PathLength] = "LONG-NAME";

				// optional
				s.HasToBeLargerThan(11 /* whitespaces are allowed, "<LONG-NAME>", "</LONG-NAME>" */);

				// The name's odd ninth character is compared with a 16-bit read whose difference
				// is cast to uint, so it can be OR-ed with the 64-bit differences.
				if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003C  &&
					* (ushort *) ((byte *)s.pch + (s.i+1)*2) == 0x004C  &&
					((*((UInt64 *) ((byte *)s.pch + (s.i+1)*2)) - 0x0047004E004F004C /* LONG */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+5)*2)) - 0x004D0041004E002D /* -NAM */) |      
					(uint)(*((ushort *) ((byte *)s.pch + (s.i+9)*2)) - 0x0045 /* E */)) == 0  &&  s.HasMoreChars(10))
				{
					s.i += 10; /* <LONG-NAME */
					var bLONG_NAME = false;
					r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bLONG_NAME);

					if(bLONG_NAME)
					{
						s.HasToBeLargerThan(12); /* whitespaces are allowed, "</LONG-NAME>" */
			            if(* (uint *) ((byte *)s.pch + s.i*2) != 0x2F003C /* </ */ ||  ((*((UInt64 *) ((byte *)s.pch + (s.i+2)*2)) - 0x0047004E004F004C /* LONG */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+6)*2)) - 0x004D0041004E002D /* -NAM */) |      
							(uint)(*((ushort *) ((byte *)s.pch + (s.i+10)*2)) - 0x0045 /* E */)) != 0)
						{
							s.SkipUntil("LONG-NAME");
						}
						s.i += 11; /* </LONG-NAME */

			            if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003E)
			            {
			                ++s.i;
			            }
			            else
			            {
							s.SkipEndOfElementAndUnknownSubElements();
			            }
					}
				}
					
				--s.PathLength;
				s.SkipWhiteSpacesExceptFirstBlank();
				++s.PathLength;
				s.Path[s.PathLength] = "DESC";

				// optional
				s.HasToBeLargerThan(6 /* whitespaces are allowed, "<DESC>", "</DESC>" */);

				// The four-character name fits in one 64-bit read, so a plain equality test stands
				// in for the OR-of-differences form.
				if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003C  &&
					* (ushort *) ((byte *)s.pch + (s.i+1)*2) == 0x0044  &&
					*((UInt64 *) ((byte *)s.pch + (s.i+1)*2)) == 0x0043005300450044 /* DESC */  &&  s.HasMoreChars(5))
				{
					s.i += 5; /* <DESC */
					var bDESC = false;
					r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bDESC);

					if(bDESC)
					{
						s.HasToBeLargerThan(7); /* whitespaces are allowed, "</DESC>" */
			            if(* (uint *) ((byte *)s.pch + s.i*2) != 0x2F003C /* </ */ ||  ((*((UInt64 *) ((byte *)s.pch + (s.i+2)*2)) - 0x0043005300450044 /* DESC */)) != 0)
						{
							s.SkipUntil("DESC");
						}
						s.i += 6; /* </DESC */

			            if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003E)
			            {
			                ++s.i;
			            }
			            else
			            {
							s.SkipEndOfElementAndUnknownSubElements();
			            }
					}
				}
					
				--s.PathLength;
				s.SkipWhiteSpacesExceptFirstBlank();
				++s.PathLength;
				s.Path[s.PathLength] = "CATEGORY";

				// optional
				s.HasToBeLargerThan(10 /* whitespaces are allowed, "<CATEGORY>", "</CATEGORY>" */);

				// The eight-character name takes exactly two 64-bit reads, and the opening tag is
				// 9 characters long including the bracket.
				if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003C  &&
					* (ushort *) ((byte *)s.pch + (s.i+1)*2) == 0x0043  &&
					(((*((UInt64 *) ((byte *)s.pch + (s.i+1)*2)) - 0x0045005400410043 /* CATE */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+5)*2)) - 0x00590052004F0047 /* GORY */)) == 0  &&  s.HasMoreChars(9)))
				{
					s.i += 9; /* <CATEGORY */
					var bCATEGORY = false;
					r.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bCATEGORY);

					if(bCATEGORY)
					{
						s.HasToBeLargerThan(11); /* whitespaces are allowed, "</CATEGORY>" */
			            if(* (uint *) ((byte *)s.pch + s.i*2) != 0x2F003C /* </ */ ||  (((*((UInt64 *) ((byte *)s.pch + (s.i+2)*2)) - 0x0045005400410043 /* CATE */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+6)*2)) - 0x00590052004F0047 /* GORY */)) != 0))
						{
							s.SkipUntil("CATEGORY");
						}
						s.i += 10; /* </CATEGORY */

			            if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003E)
			            {
			                ++s.i;
			            }
			            else
			            {
							s.SkipEndOfElementAndUnknownSubElements();
			            }
					}
				}
					
				--s.PathLength;
				s.SkipWhiteSpacesExceptFirstBlank();
				++s.PathLength;
				s.Path[s.PathLength] = "ADMIN-DATA";

				// optional
				s.HasToBeLargerThan(12 /* whitespaces are allowed, "<ADMIN-DATA>", "</ADMIN-DATA>" */);

				if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003C  &&
					* (ushort *) ((byte *)s.pch + (s.i+1)*2) == 0x0041  &&
					((*((UInt64 *) ((byte *)s.pch + (s.i+1)*2)) - 0x0049004D00440041 /* ADMI */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+5)*2)) - 0x00410044002D004E /* N-DA */) |      
					(*((UInt32 *) ((byte *)s.pch + (s.i+9)*2)) - 0x00410054 /* TA */)) == 0  &&  s.HasMoreChars(11))
				{
					s.i += 11; /* <ADMIN-DATA */
					var bADMIN_DATA = false;
					// The type name is written out in full so that it resolves to the child type
					// rather than to a member of the same name.
					r.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bADMIN_DATA);

					if(bADMIN_DATA)
					{
						s.HasToBeLargerThan(13); /* whitespaces are allowed, "</ADMIN-DATA>" */
			            if(* (uint *) ((byte *)s.pch + s.i*2) != 0x2F003C /* </ */ ||  ((*((UInt64 *) ((byte *)s.pch + (s.i+2)*2)) - 0x0049004D00440041 /* ADMI */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+6)*2)) - 0x00410044002D004E /* N-DA */) |      
							(*((UInt32 *) ((byte *)s.pch + (s.i+10)*2)) - 0x00410054 /* TA */)) != 0)
						{
							s.SkipUntil("ADMIN-DATA");
						}
						s.i += 12; /* </ADMIN-DATA */

			            if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003E)
			            {
			                ++s.i;
			            }
			            else
			            {
							s.SkipEndOfElementAndUnknownSubElements();
			            }
					}
				}
					
				--s.PathLength;
				s.SkipWhiteSpacesExceptFirstBlank();
				++s.PathLength;
				s.Path[s.PathLength] = "INTRODUCTION";

				// optional
				s.HasToBeLargerThan(14 /* whitespaces are allowed, "<INTRODUCTION>", "</INTRODUCTION>" */);

				if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003C  &&
					* (ushort *) ((byte *)s.pch + (s.i+1)*2) == 0x0049  &&
					((*((UInt64 *) ((byte *)s.pch + (s.i+1)*2)) - 0x00520054004E0049 /* INTR */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+5)*2)) - 0x004300550044004F /* ODUC */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+9)*2)) - 0x004E004F00490054 /* TION */)) == 0  &&  s.HasMoreChars(13))
				{
					s.i += 13; /* <INTRODUCTION */
					var bINTRODUCTION = false;
					r.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bINTRODUCTION);

					if(bINTRODUCTION)
					{
						s.HasToBeLargerThan(15); /* whitespaces are allowed, "</INTRODUCTION>" */
			            if(* (uint *) ((byte *)s.pch + s.i*2) != 0x2F003C /* </ */ ||  ((*((UInt64 *) ((byte *)s.pch + (s.i+2)*2)) - 0x00520054004E0049 /* INTR */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+6)*2)) - 0x004300550044004F /* ODUC */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+10)*2)) - 0x004E004F00490054 /* TION */)) != 0)
						{
							s.SkipUntil("INTRODUCTION");
						}
						s.i += 14; /* </INTRODUCTION */

			            if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003E)
			            {
			                ++s.i;
			            }
			            else
			            {
							s.SkipEndOfElementAndUnknownSubElements();
			            }
					}
				}
					
				--s.PathLength;
				s.SkipWhiteSpacesExceptFirstBlank();
				++s.PathLength;
				s.Path[s.PathLength] = "ANNOTATIONS";

				// optional
				s.HasToBeLargerThan(13 /* whitespaces are allowed, "<ANNOTATIONS>", "</ANNOTATIONS>" */);

				if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003C  &&
					* (ushort *) ((byte *)s.pch + (s.i+1)*2) == 0x0041  &&
					((*((UInt64 *) ((byte *)s.pch + (s.i+1)*2)) - 0x004F004E004E0041 /* ANNO */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+5)*2)) - 0x0049005400410054 /* TATI */) |      
					(*((UInt32 *) ((byte *)s.pch + (s.i+9)*2)) - 0x004E004F /* ON */) |      
					(uint)(*((ushort *) ((byte *)s.pch + (s.i+11)*2)) - 0x0053 /* S */)) == 0  &&  s.HasMoreChars(12))
				{
					s.i += 12; /* <ANNOTATIONS */
					var bANNOTATIONS = false;
					// Four, two and one characters are compared in turn to cover the 11-character
					// name, for an advance of 12.
					r.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bANNOTATIONS);

					if(bANNOTATIONS)
					{
						s.HasToBeLargerThan(14); /* whitespaces are allowed, "</ANNOTATIONS>" */
			            if(* (uint *) ((byte *)s.pch + s.i*2) != 0x2F003C /* </ */ ||  ((*((UInt64 *) ((byte *)s.pch + (s.i+2)*2)) - 0x004F004E004E0041 /* ANNO */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+6)*2)) - 0x0049005400410054 /* TATI */) |      
							(*((UInt32 *) ((byte *)s.pch + (s.i+10)*2)) - 0x004E004F /* ON */) |      
							(uint)(*((ushort *) ((byte *)s.pch + (s.i+12)*2)) - 0x0053 /* S */)) != 0)
						{
							s.SkipUntil("ANNOTATIONS");
						}
						s.i += 13; /* </ANNOTATIONS */

			            if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003E)
			            {
			                ++s.i;
			            }
			            else
			            {
							s.SkipEndOfElementAndUnknownSubElements();
			            }
					}
				}
					
				--s.PathLength;
				s.SkipWhiteSpacesExceptFirstBlank();
				++s.PathLength;
				s.Path[s.PathLength] = "VARIATION-POINT";

				// optional
				s.HasToBeLargerThan(17 /* whitespaces are allowed, "<VARIATION-POINT>", "</VARIATION-POINT>" */);

				if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003C  &&
					* (ushort *) ((byte *)s.pch + (s.i+1)*2) == 0x0056  &&
					((*((UInt64 *) ((byte *)s.pch + (s.i+1)*2)) - 0x0049005200410056 /* VARI */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+5)*2)) - 0x004F004900540041 /* ATIO */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+9)*2)) - 0x004F0050002D004E /* N-PO */) |      
					(*((UInt32 *) ((byte *)s.pch + (s.i+13)*2)) - 0x004E0049 /* IN */) |      
					(uint)(*((ushort *) ((byte *)s.pch + (s.i+15)*2)) - 0x0054 /* T */)) == 0  &&  s.HasMoreChars(16))
				{
					s.i += 16; /* <VARIATION-POINT */
					var bVARIATION_POINT = false;
					// The qualification picks the type VARIATION_POINT instead of this class's
					// property of the same name.
					r.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bVARIATION_POINT);

					if(bVARIATION_POINT)
					{
						s.HasToBeLargerThan(18); /* whitespaces are allowed, "</VARIATION-POINT>" */
			            if(* (uint *) ((byte *)s.pch + s.i*2) != 0x2F003C /* </ */ ||  ((*((UInt64 *) ((byte *)s.pch + (s.i+2)*2)) - 0x0049005200410056 /* VARI */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+6)*2)) - 0x004F004900540041 /* ATIO */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+10)*2)) - 0x004F0050002D004E /* N-PO */) |      
							(*((UInt32 *) ((byte *)s.pch + (s.i+14)*2)) - 0x004E0049 /* IN */) |      
							(uint)(*((ushort *) ((byte *)s.pch + (s.i+16)*2)) - 0x0054 /* T */)) != 0)
						{
							s.SkipUntil("VARIATION-POINT");
						}
						s.i += 17; /* </VARIATION-POINT */

			            if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003E)
			            {
			                ++s.i;
			            }
			            else
			            {
							s.SkipEndOfElementAndUnknownSubElements();
			            }
					}
				}
					
				--s.PathLength;
				s.SkipWhiteSpacesExceptFirstBlank();
				++s.PathLength;
				s.Path[s.PathLength] = "ACCESS-PERMISSION-REF";

				// optional
				s.HasToBeLargerThan(23 /* whitespaces are allowed, "<ACCESS-PERMISSION-REF>", "</ACCESS-PERMISSION-REF>" */);

				// The 21-character name is compared as five 64-bit reads plus one final 16-bit
				// character, for an advance of 22.
				if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003C  &&
					* (ushort *) ((byte *)s.pch + (s.i+1)*2) == 0x0041  &&
					((*((UInt64 *) ((byte *)s.pch + (s.i+1)*2)) - 0x0045004300430041 /* ACCE */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+5)*2)) - 0x0050002D00530053 /* SS-P */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+9)*2)) - 0x0049004D00520045 /* ERMI */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+13)*2)) - 0x004F004900530053 /* SSIO */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+17)*2)) - 0x00450052002D004E /* N-RE */) |      
					(uint)(*((ushort *) ((byte *)s.pch + (s.i+21)*2)) - 0x0046 /* F */)) == 0  &&  s.HasMoreChars(22))
				{
					s.i += 22; /* <ACCESS-PERMISSION-REF */
					var bACCESS_PERMISSION_REF = false;
					r.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEACCESS_PERMISSION_REF.FromXml(s, out bACCESS_PERMISSION_REF);

					if(bACCESS_PERMISSION_REF)
					{
						s.HasToBeLargerThan(24); /* whitespaces are allowed, "</ACCESS-PERMISSION-REF>" */
			            if(* (uint *) ((byte *)s.pch + s.i*2) != 0x2F003C /* </ */ ||  ((*((UInt64 *) ((byte *)s.pch + (s.i+2)*2)) - 0x0045004300430041 /* ACCE */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+6)*2)) - 0x0050002D00530053 /* SS-P */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+10)*2)) - 0x0049004D00520045 /* ERMI */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+14)*2)) - 0x004F004900530053 /* SSIO */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+18)*2)) - 0x00450052002D004E /* N-RE */) |      
							(uint)(*((ushort *) ((byte *)s.pch + (s.i+22)*2)) - 0x0046 /* F */)) != 0)
						{
							s.SkipUntil("ACCESS-PERMISSION-REF");
						}
						s.i += 23; /* </ACCESS-PERMISSION-REF */

			            if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003E)
			            {
			                ++s.i;
			            }
			            else
			            {
							s.SkipEndOfElementAndUnknownSubElements();
			            }
					}
				}
					
				--s.PathLength;
				s.SkipWhiteSpacesExceptFirstBlank();
				++s.PathLength;
				s.Path[s.PathLength] = "REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS-REF";

				// optional
				s.HasToBeLargerThan(46 /* whitespaces are allowed, "<REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS-REF>", "</REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS-REF>" */);

				// The 44-character name is exactly eleven 64-bit reads of four characters each, so
				// the opening tag is 45 characters and the closing tag 46.
				if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003C  &&
					* (ushort *) ((byte *)s.pch + (s.i+1)*2) == 0x0052  &&
					((*((UInt64 *) ((byte *)s.pch + (s.i+1)*2)) - 0x0055005100450052 /* REQU */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+5)*2)) - 0x002D005400530045 /* EST- */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+9)*2)) - 0x0054004E004F0043 /* CONT */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+13)*2)) - 0x002D004C004F0052 /* ROL- */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+17)*2)) - 0x004F002D0046004F /* OF-O */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+21)*2)) - 0x004F0042002D004E /* N-BO */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+25)*2)) - 0x002D004400520041 /* ARD- */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+29)*2)) - 0x0049005600450044 /* DEVI */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+33)*2)) - 0x0043002D00450043 /* CE-C */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+37)*2)) - 0x005300530041004C /* LASS */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+41)*2)) - 0x004600450052002D /* -REF */)) == 0  &&  s.HasMoreChars(45))
				{
					s.i += 45; /* <REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS-REF */
					var bREQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS_REF = false;
					r.m_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS_REF = DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEREQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS_REF.FromXml(s, out bREQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS_REF);

					if(bREQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS_REF)
					{
						s.HasToBeLargerThan(47); /* whitespaces are allowed, "</REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS-REF>" */
			            if(* (uint *) ((byte *)s.pch + s.i*2) != 0x2F003C /* </ */ ||  ((*((UInt64 *) ((byte *)s.pch + (s.i+2)*2)) - 0x0055005100450052 /* REQU */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+6)*2)) - 0x002D005400530045 /* EST- */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+10)*2)) - 0x0054004E004F0043 /* CONT */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+14)*2)) - 0x002D004C004F0052 /* ROL- */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+18)*2)) - 0x004F002D0046004F /* OF-O */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+22)*2)) - 0x004F0042002D004E /* N-BO */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+26)*2)) - 0x002D004400520041 /* ARD- */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+30)*2)) - 0x0049005600450044 /* DEVI */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+34)*2)) - 0x0043002D00450043 /* CE-C */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+38)*2)) - 0x005300530041004C /* LASS */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+42)*2)) - 0x004600450052002D /* -REF */)) != 0)
						{
							s.SkipUntil("REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS-REF");
						}
						s.i += 46; /* </REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS-REF */

			            if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003E)
			            {
			                ++s.i;
			            }
			            else
			            {
							s.SkipEndOfElementAndUnknownSubElements();
			            }
					}
				}
					
				--s.PathLength;
				s.SkipWhiteSpacesExceptFirstBlank();
				++s.PathLength;
				s.Path[s.PathLength] = "TEST-ID-REF";

				// optional
				s.HasToBeLargerThan(13 /* whitespaces are allowed, "<TEST-ID-REF>", "</TEST-ID-REF>" */);

				// The 11-character name is checked as 4+4+2+1 characters, matching the skip of 12
				// that follows.
				if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003C  &&
					* (ushort *) ((byte *)s.pch + (s.i+1)*2) == 0x0054  &&
					((*((UInt64 *) ((byte *)s.pch + (s.i+1)*2)) - 0x0054005300450054 /* TEST */) |      
					(*((UInt64 *) ((byte *)s.pch + (s.i+5)*2)) - 0x002D00440049002D /* -ID- */) |      
					(*((UInt32 *) ((byte *)s.pch + (s.i+9)*2)) - 0x00450052 /* RE */) |      
					(uint)(*((ushort *) ((byte *)s.pch + (s.i+11)*2)) - 0x0046 /* F */)) == 0  &&  s.HasMoreChars(12))
				{
					s.i += 12; /* <TEST-ID-REF */
					var bTEST_ID_REF = false;
					r.m_TEST_ID_REF = DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICETEST_ID_REF.FromXml(s, out bTEST_ID_REF);

					if(bTEST_ID_REF)
					{
						s.HasToBeLargerThan(14); /* whitespaces are allowed, "</TEST-ID-REF>" */
			            if(* (uint *) ((byte *)s.pch + s.i*2) != 0x2F003C /* </ */ ||  ((*((UInt64 *) ((byte *)s.pch + (s.i+2)*2)) - 0x0054005300450054 /* TEST */) |      
							(*((UInt64 *) ((byte *)s.pch + (s.i+6)*2)) - 0x002D00440049002D /* -ID- */) |      
							(*((UInt32 *) ((byte *)s.pch + (s.i+10)*2)) - 0x00450052 /* RE */) |      
							(uint)(*((ushort *) ((byte *)s.pch + (s.i+12)*2)) - 0x0046 /* F */)) != 0)
						{
							s.SkipUntil("TEST-ID-REF");
						}
						s.i += 13; /* </TEST-ID-REF */

			            if(* (ushort *) ((byte *)s.pch + s.i*2) == 0x003E)
			            {
			                ++s.i;
			            }
			            else
			            {
							s.SkipEndOfElementAndUnknownSubElements();
			            }
					}
				}
					
				// After the last child, the path depth returns to this element's level for the
				// caller.
				--s.PathLength;
				s.SkipWhiteSpacesExceptFirstBlank();
            }
            else
            {
				// With no content there are no children to read, so only trailing whitespace is
				// skipped.
				s.SkipWhiteSpacesExceptFirstBlank();
            }
            // This element's own closing tag is not consumed here. When bScanEndTag is true, the
            // caller matches it, just as this method matched its children's closing tags.
            return r;
        }
    }
}
