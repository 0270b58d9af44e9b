/*
 * Writes and reads one ECU-STATE-MGR-USER-NEEDS XML element, built on the identifiable base fields
 * plus a SHORT-NAME-FRAGMENTS child. ToXml writes the start tag with the S, T and UUID attributes,
 * then the children in a fixed order. FromXml wraps the text in a scanner and hands it to
 * FromScan. FromScan reads the attributes in a loop, then tries each child in the same order the
 * writer uses, so written output can be read back. Nested child types write and read through their
 * own ToXml and FromScan on the shared writer or scanner.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_STATE_MGR_USER_NEEDS;
 
using ValreRex.Xml.Helper;
 
using System;
using System.Linq;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Every field other than SHORT_NAME_FRAGMENTS (m_S, m_T, m_UUID, m_SHORT_NAME and the rest) is
    /// not declared in this non-partial class, so it comes from ARIdentifiable.
    /// </summary>
    public class ECU_STATE_MGR_USER_NEEDS: ARIdentifiable    {
        /// <summary>
        /// Null means the SHORT-NAME-FRAGMENTS element is left out on write, and it stays null
        /// after a read when that element is absent.
        /// </summary>
        protected  ECU_STATE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public  ECU_STATE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value;  }
        }
        /// <summary>
        /// Same output as ToXmlLocal, with a line break added after the end tag. ToXmlLocal alone
        /// leaves the caller positioned right after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Runtime.Guard.Check();
ToXmlLocal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlLocal(XmlStreamWriter sbXml, string sTag, string sType)
        {

            // Reserves room up front for the tag and the three optional attributes, at 8 per
            // attribute character. Example: a 10-character tag, S null, 3-character T and UUID
            // null gives 5+10+5+0+5+24+8+0+24+6+6 = 93. Child elements are not counted, so they
            // must reserve their own space.
            int  nAlloc = 5 + sTag.Length + 5 + (m_S is null ? 0 : 8 * m_S.Length) + 5 + (m_T is null ? 0 : 8 * m_T.Length) + 8 + (m_UUID is null ? 0 : 8 * m_UUID.Length) + 24 + 6 + 6; 
             sbXml.Ensure((uint) nAlloc);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own, so the actual type is recorded in the output.
            if (sType != "ECU-STATE-MGR-USER-NEEDS")
            {
                sbXml.Append(" xsi:type=\"ECU-STATE-MGR-USER-NEEDS\"");

            }


            // Each attribute is emitted only when set, and its value goes through AppendEscaped.
            if (!(m_S is null))
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');

            }

            if (!(m_T is null))
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');

            }

            if (!(m_UUID is null))
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('\"');

            }

            // The start tag is always written as an open tag followed by a line break, even when
            // no children follow.
            sbXml.Append('>', '\r', '\n');
            // The children are written in the order FromScan expects them. A null child is
            // omitted, including SHORT-NAME, which the reader requires.
            if (!(m_SHORT_NAME is null)) 
            {
               m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (!(m_SHORT_NAME_FRAGMENTS is null)) 
            {
               m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if (!(m_LONG_NAME is null)) 
            {
               m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if (!(m_DESC is null)) 
            {
               m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (!(m_CATEGORY is null)) 
            {
               m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if (!(m_ADMIN_DATA is null)) 
            {
               m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if (!(m_INTRODUCTION is null)) 
            {
               m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if (!(m_ANNOTATIONS is null)) 
            {
               m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // Closes the element under the same tag name used for the start tag.
            sbXml.AppendEndTag(sTag);

            }

        /// <summary>
        /// Hides the base FromXml so the result is typed as this class. The end-tag flag from
        /// FromScan is dropped.
        /// </summary>
        static public new ECU_STATE_MGR_USER_NEEDS FromXml(string sXml)
        {
            Runtime.Guard.Check();
// The scanner is disposed by the using block once FromScan returns or throws.
using (XmlScan s = new XmlScan(sXml, "ECU-STATE-MGR-USER-NEEDS", false))
            {  bool bScanEndTag;  return FromScan(s, out bScanEndTag);
             
            }
        }

        /// <summary>
        /// Starts with the scanner positioned inside the start tag, after its name. It returns the
        /// filled object and reports through bScanEndTag whether the element had content and a
        /// closing tag to read.
        /// </summary>
        internal unsafe static ECU_STATE_MGR_USER_NEEDS FromScan(XmlScan s, out bool bScanEndTag) 
        {ECU_STATE_MGR_USER_NEEDS r  = new ECU_STATE_MGR_USER_NEEDS();

            // These flags track which attributes have been seen, so that a repeated attribute
            // throws DuplAttr instead of silently overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;

            // The loop runs once per attribute. It leaves only through the break when the start
            // tag ends. Attributes other than S, T and UUID are consumed by SkipAttribute and
            // ignored.
            for (;;)
            {
                s.SkipWhitespace();

                   					 // Guarantees enough buffered characters for the widest
                   					 // comparison below before raw pointer reads are made.
                   					 s.Ensure(5);
     s.CurrentAttribute = "S";
					// Each test compares several characters at once through a wide integer read at
					// Pos. On a match, Pos moves past the name and the following character before
					// ReadAttributeValue.
					if (*(uint*)(s.Buffer + s.Pos) == 3997779U)   {     s.Pos += 2;
						if (bS)   {
							throw new XmlScanException(Error.DuplAttr, "S", s.Line);
						}
						r.m_S = s.ReadAttributeValue();
						bS = true;
					} else {  s.CurrentAttribute = "T";
					if (*(uint*)(s.Buffer + s.Pos) == 3997780U)   {     s.Pos += 2;
						if (bT)   {
							throw new XmlScanException(Error.DuplAttr, "T", s.Line);
						}
						r.m_T = s.ReadAttributeValue();
						bT = true;
					} else {  s.CurrentAttribute = "UUID";
					// The UUID test needs both its first character and the rest to match, then
					// skips five characters.
					if (*(ushort*)(s.Buffer + s.Pos) == 85U && (*(long*)(s.Buffer + s.Pos) - 19140611954507861L | (long) (ulong) (uint) (*(ushort*)(s.Buffer + s.Pos + 4) - 61)) == 0L)   {     s.Pos += 5;
						if (bUUID)   {
							throw new XmlScanException(Error.DuplAttr, "UUID", s.Line);
						}
						r.m_UUID = s.ReadAttributeValue();
						bUUID = true;
					} else {
					    // This stops at the end of the start tag, either a plain close or a
					    // self-closing pair.
					    if (*(ushort*)(s.Buffer + s.Pos) == 62U || (*(ushort*)(s.Buffer + s.Pos) == 47U && *(ushort*)(s.Buffer + s.Pos + 1) == 62U))   {
						break;}
					s.SkipAttribute();
					}}}



				}
			// Clears the attribute name set during matching once attribute scanning is over.
			s.CurrentAttribute = null;


            bScanEndTag = true;
            // A single closing character means child content follows. Otherwise ScanEndOfStartTag
            // decides the flag.
            if (*(ushort*)(s.Buffer + s.Pos) == 62U)   {
				s.Pos +=1;}
			else {bScanEndTag = s.ScanEndOfStartTag();}




            // When false, no children are read and r holds only its attributes.
            if (bScanEndTag) 
            {
                s.SkipWhitespace();
   // Each child slot pushes its name onto Path at a new depth and pops it afterwards, whether or
   // not the child was present.
   s.Depth ++; s.Path[s.Depth] ="SHORT-NAME"; 

					 // Covers the 11 characters of the opening tag name plus the one character
					 // IsTagEnd(11) inspects.
					 s.Ensure(12);

											// IsTagEnd confirms the name stops exactly there, so a
											// longer tag that shares this prefix is not taken for
											// this one.
											if (*(ushort*)(s.Buffer + s.Pos) == 60U && *(ushort*)(s.Buffer + s.Pos + 1) == 83U && (*(long*)(s.Buffer + s.Pos + 1) - 23081287397408851L | *(long*)(s.Buffer + s.Pos + 5) - 18296208496590932L | (long) (ulong) (*(uint*)(s.Buffer + s.Pos + 9) - 4522061U)) == 0L && s.IsTagEnd(11))                       {
								s.Pos += 11;
								bool bScanEndTag0; 
									r.m_SHORT_NAME = IDENTIFIER.FromScan(s, out bScanEndTag0);
								// The closing tag is checked only when the child itself reported
								// having content.
								if (bScanEndTag0) {
									
									 s.Ensure(13);

									
									
									// The closing tag must name the same element, or
									// ThrowUnexpectedEndTag is raised. After the name, a single
									// closing character is skipped directly, and anything else
									// goes through SkipToTagClose.
									if ((*(uint*)(s.Buffer + s.Pos) - 3080252U | *(long*)(s.Buffer + s.Pos + 2) - 23081287397408851L | *(long*)(s.Buffer + s.Pos + 6) - 18296208496590932L | (long) (ulong) (*(uint*)(s.Buffer + s.Pos + 10) - 4522061U)) != 0L)                        {
										s.ThrowUnexpectedEndTag("SHORT-NAME");
									}
									s.Pos += 12;

										if (*(ushort*)(s.Buffer + s.Pos) == 62U)   {
											s.Pos +=1;
										} else {
											s.SkipToTagClose();
								}
    }
							}
							 else  {
								
										// SHORT-NAME is the only required child. Every other slot
										// leaves its field null when the next tag does not match.
										throw new XmlScanException(Error.Missing, "SHORT-NAME", s.Line);
							}
					s.Depth --;

                s.SkipWhitespace();
   s.Depth ++; s.Path[s.Depth] ="SHORT-NAME-FRAGMENTS"; 

					 s.Ensure(22);

											// The optional children that follow all use the same
											// match, read and end-tag check, differing only in
											// name length and the Ensure sizes (name plus one).
											if (*(ushort*)(s.Buffer + s.Pos) == 60U && *(ushort*)(s.Buffer + s.Pos + 1) == 83U && (*(long*)(s.Buffer + s.Pos + 1) - 23081287397408851L | *(long*)(s.Buffer + s.Pos + 5) - 18296208496590932L | *(long*)(s.Buffer + s.Pos + 9) - 19703441647796301L | *(long*)(s.Buffer + s.Pos + 13) - 21673878153658450L | *(long*)(s.Buffer + s.Pos + 17) - 23362783849349189L) == 0L && s.IsTagEnd(21))                       {
								s.Pos += 21;
								bool bScanEndTag0; 
									r.m_SHORT_NAME_FRAGMENTS = ECU_STATE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS.FromScan(s, out bScanEndTag0);
								if (bScanEndTag0) {
									
									 s.Ensure(23);

									
									
									if ((*(uint*)(s.Buffer + s.Pos) - 3080252U | *(long*)(s.Buffer + s.Pos + 2) - 23081287397408851L | *(long*)(s.Buffer + s.Pos + 6) - 18296208496590932L | *(long*)(s.Buffer + s.Pos + 10) - 19703441647796301L | *(long*)(s.Buffer + s.Pos + 14) - 21673878153658450L | *(long*)(s.Buffer + s.Pos + 18) - 23362783849349189L) != 0L)                        {
										s.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENTS");
									}
									s.Pos += 22;

										if (*(ushort*)(s.Buffer + s.Pos) == 62U)   {
											s.Pos +=1;
										} else {
											s.SkipToTagClose();
								}
    }
							}
					s.Depth --;

                s.SkipWhitespace();
   s.Depth ++; s.Path[s.Depth] ="LONG-NAME"; 

					 s.Ensure(11);

											if (*(ushort*)(s.Buffer + s.Pos) == 60U && *(ushort*)(s.Buffer + s.Pos + 1) == 76U && (*(long*)(s.Buffer + s.Pos + 1) - 19985058359083084L | *(long*)(s.Buffer + s.Pos + 5) - 21673852384706605L | (long) (ulong) (uint) (*(ushort*)(s.Buffer + s.Pos + 9) - 69U)) == 0L && s.IsTagEnd(10))                       {
								s.Pos += 10;
								bool bScanEndTag0; 
									r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromScan(s, out bScanEndTag0);
								if (bScanEndTag0) {
									
									 s.Ensure(12);

									
									
									if ((*(uint*)(s.Buffer + s.Pos) - 3080252U | *(long*)(s.Buffer + s.Pos + 2) - 19985058359083084L | *(long*)(s.Buffer + s.Pos + 6) - 21673852384706605L | (long) (ulong) (uint) (*(ushort*)(s.Buffer + s.Pos + 10) - 69U)) != 0L)                        {
										s.ThrowUnexpectedEndTag("LONG-NAME");
									}
									s.Pos += 11;

										if (*(ushort*)(s.Buffer + s.Pos) == 62U)   {
											s.Pos +=1;
										} else {
											s.SkipToTagClose();
								}
    }
							}
					s.Depth --;

                s.SkipWhitespace();
   s.Depth ++; s.Path[s.Depth] ="DESC"; 

					 s.Ensure(6);

											if (*(ushort*)(s.Buffer + s.Pos) == 60U && *(ushort*)(s.Buffer + s.Pos + 1) == 68U && *(long*)(s.Buffer + s.Pos + 1) - 18859179926421572L == 0L && s.IsTagEnd(5))                       {
								s.Pos += 5;
								bool bScanEndTag0; 
									r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromScan(s, out bScanEndTag0);
								if (bScanEndTag0) {
									
									 s.Ensure(7);

									
									
									if ((*(uint*)(s.Buffer + s.Pos) - 3080252U | *(long*)(s.Buffer + s.Pos + 2) - 18859179926421572L) != 0L)                        {
										s.ThrowUnexpectedEndTag("DESC");
									}
									s.Pos += 6;

										if (*(ushort*)(s.Buffer + s.Pos) == 62U)   {
											s.Pos +=1;
										} else {
											s.SkipToTagClose();
								}
    }
							}
					s.Depth --;

                s.SkipWhitespace();
   s.Depth ++; s.Path[s.Depth] ="CATEGORY"; 

					 s.Ensure(10);

											if (*(ushort*)(s.Buffer + s.Pos) == 60U && *(ushort*)(s.Buffer + s.Pos + 1) == 67U && (*(long*)(s.Buffer + s.Pos + 1) - 19422134174548035L | *(long*)(s.Buffer + s.Pos + 5) - 25051625119744071L) == 0L && s.IsTagEnd(9))                       {
								s.Pos += 9;
								bool bScanEndTag0; 
									r.m_CATEGORY = CATEGORY_STRING.FromScan(s, out bScanEndTag0);
								if (bScanEndTag0) {
									
									 s.Ensure(11);

									
									
									if ((*(uint*)(s.Buffer + s.Pos) - 3080252U | *(long*)(s.Buffer + s.Pos + 2) - 19422134174548035L | *(long*)(s.Buffer + s.Pos + 6) - 25051625119744071L) != 0L)                        {
										s.ThrowUnexpectedEndTag("CATEGORY");
									}
									s.Pos += 10;

										if (*(ushort*)(s.Buffer + s.Pos) == 62U)   {
											s.Pos +=1;
										} else {
											s.SkipToTagClose();
								}
    }
							}
					s.Depth --;

                s.SkipWhitespace();
   s.Depth ++; s.Path[s.Depth] ="ADMIN-DATA"; 

					 s.Ensure(12);

											if (*(ushort*)(s.Buffer + s.Pos) == 60U && *(ushort*)(s.Buffer + s.Pos + 1) == 65U && (*(long*)(s.Buffer + s.Pos + 1) - 20548004016816193L | *(long*)(s.Buffer + s.Pos + 5) - 18296165546917966L | (long) (ulong) (uint) (*(uint*)(s.Buffer + s.Pos + 9) - 4259924U)) == 0L && s.IsTagEnd(11))                       {
								s.Pos += 11;
								bool bScanEndTag0; 
									r.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromScan(s, out bScanEndTag0);
								if (bScanEndTag0) {
									
									 s.Ensure(13);

									
									
									if ((*(uint*)(s.Buffer + s.Pos) - 3080252U | *(long*)(s.Buffer + s.Pos + 2) - 20548004016816193L | *(long*)(s.Buffer + s.Pos + 6) - 18296165546917966L | (long) (ulong) (uint) (*(uint*)(s.Buffer + s.Pos + 10) - 4259924U)) != 0L)                        {
										s.ThrowUnexpectedEndTag("ADMIN-DATA");
									}
									s.Pos += 12;

										if (*(ushort*)(s.Buffer + s.Pos) == 62U)   {
											s.Pos +=1;
										} else {
											s.SkipToTagClose();
								}
    }
							}
					s.Depth --;

                s.SkipWhitespace();
   s.Depth ++; s.Path[s.Depth] ="INTRODUCTION"; 

					 s.Ensure(14);

											if (*(ushort*)(s.Buffer + s.Pos) == 60U && *(ushort*)(s.Buffer + s.Pos + 1) == 73U && (*(long*)(s.Buffer + s.Pos + 1) - 23081308872638537L | *(long*)(s.Buffer + s.Pos + 5) - 18859188516290639L | *(long*)(s.Buffer + s.Pos + 9) - 21955387490631764L) == 0L && s.IsTagEnd(13))                       {
								s.Pos += 13;
								bool bScanEndTag0; 
									r.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromScan(s, out bScanEndTag0);
								if (bScanEndTag0) {
									
									 s.Ensure(15);

									
									
									if ((*(uint*)(s.Buffer + s.Pos) - 3080252U | *(long*)(s.Buffer + s.Pos + 2) - 23081308872638537L | *(long*)(s.Buffer + s.Pos + 6) - 18859188516290639L | *(long*)(s.Buffer + s.Pos + 10) - 21955387490631764L) != 0L)                        {
										s.ThrowUnexpectedEndTag("INTRODUCTION");
									}
									s.Pos += 14;

										if (*(ushort*)(s.Buffer + s.Pos) == 62U)   {
											s.Pos +=1;
										} else {
											s.SkipToTagClose();
								}
    }
							}
					s.Depth --;

                s.SkipWhitespace();
   s.Depth ++; s.Path[s.Depth] ="ANNOTATIONS"; 

					 s.Ensure(13);

											// ANNOTATIONS is the last slot tried. Any element
											// after it is not consumed here.
											if (*(ushort*)(s.Buffer + s.Pos) == 60U && *(ushort*)(s.Buffer + s.Pos + 1) == 65U && (*(long*)(s.Buffer + s.Pos + 1) - 22236858172702785L | *(long*)(s.Buffer + s.Pos + 5) - 20548034081390676L | (long) (ulong) (*(uint*)(s.Buffer + s.Pos + 9) - 5111887U) | (long) (ulong) (uint) (*(ushort*)(s.Buffer + s.Pos + 11) - 83U)) == 0L && s.IsTagEnd(12))                       {
								s.Pos += 12;
								bool bScanEndTag0; 
									r.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromScan(s, out bScanEndTag0);
								if (bScanEndTag0) {
									
									 s.Ensure(14);

									
									
									if ((*(uint*)(s.Buffer + s.Pos) - 3080252U | *(long*)(s.Buffer + s.Pos + 2) - 22236858172702785L | *(long*)(s.Buffer + s.Pos + 6) - 20548034081390676L | (long) (ulong) (uint) (*(uint*)(s.Buffer + s.Pos + 10) - 5111887U) | (long) (ulong) (uint) (*(ushort*)(s.Buffer + s.Pos + 12) - 83U)) != 0L)                        {
										s.ThrowUnexpectedEndTag("ANNOTATIONS");
									}
									s.Pos += 13;

										if (*(ushort*)(s.Buffer + s.Pos) == 62U)   {
											s.Pos +=1;
										} else {
											s.SkipToTagClose();
								}
    }
							}
					s.Depth --;

                s.SkipWhitespace();
            }
            else 
            {
                // With no content, only trailing whitespace is skipped.
                s.SkipWhitespace();
            }

            // Partially filled objects are returned as-is. Absent optional children stay null.
            return r; 
        }  
    }
}
