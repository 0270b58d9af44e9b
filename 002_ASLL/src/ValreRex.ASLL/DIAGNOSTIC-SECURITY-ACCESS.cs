/*
 * Converts a diagnostic security access record between an object and XML text. Writing goes ToXml
 * → WriteXml. WriteXml emits the start tag with the optional S, T and UUID attributes, then calls
 * the ToXml of each non-null child in a fixed order. Reading goes FromXml → ReadXml. FromXml wraps
 * the string in a scanner, and ReadXml moves the scanner's shared cursor s.i over raw bytes: it
 * collects the attributes, then tests for each child element once, in the same order the writer
 * uses. Child readers share that cursor, the level stack and the line counter, so each step must
 * leave s.i just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_ACCESS;
namespace ValreRex.ASLL
{
   using System;                         // UInt64
   using ValreRex.Xml.Helper;              // XmlStreamWriter, XmlScanException, Error

   /// <summary>
   /// Extends ARIdentifiable. WriteXml and ReadXml also use inherited members such as m_SHORT_NAME,
   /// m_DESC, m_S, m_T and m_UUID alongside the six fields declared here.
   /// </summary>
   public class DIAGNOSTIC_SECURITY_ACCESS : ARIdentifiable
   {
       /// <summary>
       /// Each child field stays null when its element is absent from the input. WriteXml skips
       /// null fields, so an absent element is also absent when the object is written back.
       /// </summary>
       protected DIAGNOSTIC_SECURITY_ACCESSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
       protected VARIATION_POINT m_VARIATION_POINT;
       protected DIAGNOSTIC_SECURITY_ACCESSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
       protected POSITIVE_INTEGER m_REQUEST_SEED_ID;
       protected DIAGNOSTIC_SECURITY_ACCESSSECURITY_ACCESS_CLASS_REF m_SECURITY_ACCESS_CLASS_REF;
       protected DIAGNOSTIC_SECURITY_ACCESSSECURITY_LEVEL_REF m_SECURITY_LEVEL_REF;

       /// <summary>
       /// The properties are plain pass-throughs with no validation. Assigning null to one drops
       /// that element from the next write.
       /// </summary>
       public DIAGNOSTIC_SECURITY_ACCESSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
       {
           get { return m_SHORT_NAME_FRAGMENTS; }
           set { m_SHORT_NAME_FRAGMENTS = value; }
       }

       public VARIATION_POINT VARIATION_POINT
       {
           get { return m_VARIATION_POINT; }
           set { m_VARIATION_POINT = value; }
       }

       public DIAGNOSTIC_SECURITY_ACCESSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
       {
           get { return m_ACCESS_PERMISSION_REF; }
           set { m_ACCESS_PERMISSION_REF = value; }
       }

       public POSITIVE_INTEGER REQUEST_SEED_ID
       {
           get { return m_REQUEST_SEED_ID; }
           set { m_REQUEST_SEED_ID = value; }
       }

       public DIAGNOSTIC_SECURITY_ACCESSSECURITY_ACCESS_CLASS_REF SECURITY_ACCESS_CLASS_REF
       {
           get { return m_SECURITY_ACCESS_CLASS_REF; }
           set { m_SECURITY_ACCESS_CLASS_REF = value; }
       }

       public DIAGNOSTIC_SECURITY_ACCESSSECURITY_LEVEL_REF SECURITY_LEVEL_REF
       {
           get { return m_SECURITY_LEVEL_REF; }
           set { m_SECURITY_LEVEL_REF = value; }
       }


        /// <summary>
        /// Public write entry point. It appends the element through WriteXml and then a CR LF pair,
        /// so consecutive top-level writes end up on separate lines. The guard check runs before
        /// anything is appended.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LibraryGuard.Check();

            // Write ourselves
            WriteXml(sbXml, sTag, sType);

            // Finish with a line break
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag and its attributes, then the children, then hands sTag to
        /// WriteAfter. Unlike ToXml, it adds no trailing line break and skips the guard check.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Compute the maximum memory needed to write the object
            int estimatedSize
                = 5 + sTag.Length
                + 5 + (this.m_S != null ?        this.m_S.Length*8 : 0)
                + 5 + (this.m_T != null ?        this.m_T.Length*8 : 0)
                + 8 + (this.m_UUID != null ?     this.m_UUID.Length*8 : 0)
                + 26
                + 12;

            // Allocate the memory
            sbXml.Reserve((uint)estimatedSize);

            // Write everything
            sbXml.Write('<');
            // The reservation above counts only the start tag and attributes, at eight units per
            // attribute character; child output is not included. Example: a 26-character tag, S
            // and T null, and a 36-character UUID give 5+26+5+5+8+288+26+12 = 375.
            sbXml.Write(sTag);

            // This is an exact string comparison. A caller passing this type name gets no xsi:type
            // attribute; any other sType, including null, gets one. On reading, ReadXml does not
            // recognise that attribute and skips it with EatAttribute.
            if (sType != "DIAGNOSTIC-SECURITY-ACCESS")
            {
                // If this doc doesn't define what this type is, then add the xsi:type tag
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-SECURITY-ACCESS\"");
            }

            // S, T and UUID are written only when non-null, and always in this order. An empty
            // string still produces the attribute with an empty value.
            if (this.m_S != null)
            {
                sbXml.Write(" S=\"");
                // Possibly perform a transform on the data too
                sbXml.WriteSafe(this.m_S);
                sbXml.Write('"');
            }

            if (this.m_T != null)
            {
                sbXml.Write(" T=\"");
                // Possibly perform a transform on the data too
                sbXml.WriteSafe(this.m_T);
                sbXml.Write('"');
            }

            if (this.m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                // Possibly perform a transform on the data too
                sbXml.WriteSafe(this.m_UUID);
                sbXml.Write('"');
            }

            // The start tag is always closed with '>', never '/>', even when every child is null.
            // ReadXml therefore always takes its child-reading path for output produced here.
            sbXml.Write('>', '\r', '\n');



            // Forward to base classes
            if (m_SHORT_NAME != null)
            {
                // Children are written in the same order in which ReadXml tests for them. ReadXml
                // looks for each child once and never goes back, so a different order here would
                // leave later elements unread. SHORT-NAME is skipped when null, but ReadXml
                // rejects a full element without it.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS, and ANNOTATIONS below, are written with a tag only and no
                // type name, unlike the other children.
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
            if (m_VARIATION_POINT != null)
            {
                // From here on, the fields written are the ones declared in this class rather than
                // inherited ones.
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_ACCESS_PERMISSION_REF != null)
            {
                // The type argument joins the class name and the element name with no separator,
                // following the naming of the DIAGNOSTIC_SECURITY_ACCESSACCESS_PERMISSION_REF
                // type.
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-SECURITY-ACCESSACCESS-PERMISSION-REF");
            }
            if (m_REQUEST_SEED_ID != null)
            {
                // The seed id is written through POSITIVE_INTEGER's own ToXml; no range check is
                // made at this level.
                m_REQUEST_SEED_ID.ToXml(sbXml, "REQUEST-SEED-ID", "POSITIVE-INTEGER");
            }
            if (m_SECURITY_ACCESS_CLASS_REF != null)
            {
                m_SECURITY_ACCESS_CLASS_REF.ToXml(sbXml, "SECURITY-ACCESS-CLASS-REF", "DIAGNOSTIC-SECURITY-ACCESSSECURITY-ACCESS-CLASS-REF");
            }
            if (m_SECURITY_LEVEL_REF != null)
            {
                m_SECURITY_LEVEL_REF.ToXml(sbXml, "SECURITY-LEVEL-REF", "DIAGNOSTIC-SECURITY-ACCESSSECURITY-LEVEL-REF");
            }

            // Receives the same sTag that followed the opening '<' above.
            sbXml.WriteAfter(sTag);
        }


        /// <summary>
        /// Constructs a DIAGNOSTIC_SECURITY_ACCESS from an xml representation
        /// </summary>
        /// <param name="sXml">
        /// <para>The packet MUST begin with a tag.
        /// </para></param>
        public static DIAGNOSTIC_SECURITY_ACCESS FromXml(string sXml)
        {
            // The guard check runs before the scanner is built or any input is examined.
            LibraryGuard.Check();

            // Allocate a reader that will parse the string data
            using (XmlScanner q = new XmlScanner(sXml, "DIAGNOSTIC-SECURITY-ACCESS", false))
            {
                bool bScanEndTag;
                // FromXml does not read an end tag itself, so the flag returned by ReadXml is not
                // used. The using block disposes the scanner when the method returns, and also
                // when ReadXml throws.
                DIAGNOSTIC_SECURITY_ACCESS diagnostic_security_access = DIAGNOSTIC_SECURITY_ACCESS.ReadXml(q, out bScanEndTag);
                return diagnostic_security_access;
            }
        }


        // Start reading the attributes
        internal static unsafe DIAGNOSTIC_SECURITY_ACCESS ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            // ReadXml expects s.i to sit just after the element name. It returns the filled object
            // and sets bScanEndTag to true when a full start tag was read; the caller must then
            // consume the matching end tag, just as this method does for its own children. The
            // object is created before parsing begins.
            DIAGNOSTIC_SECURITY_ACCESS diagnostic_security_access = new DIAGNOSTIC_SECURITY_ACCESS();


            // Read the attributes
            bool boolS = false;
            // One flag per attribute lets a repeated attribute be detected. The attributes
            // themselves may appear in any order.
            bool boolT = false;
            bool boolUUID = false;

            // Loops once per attribute. Each pass skips whitespace and then compares raw bytes at
            // s.p8 + s.i against fixed constants, reading four or eight bytes at once; that is why
            // the remaining-data check runs on every pass. Unknown attributes are consumed, so the
            // loop ends normally only on '>' or '/>'.
            while (true)
            {
                s.EatWhitespace();s.CheckRemainingData(5);// Make sure there is enough room to work
                // sLast holds the name of the attribute being tried; it is reassigned before each
                // test.
                s.sLast = "S";
                if (*(UInt32*)(s.p8 + s.i) == 3997779u)
                {
                    // On a match, the cursor moves past the tested prefix, two positions here and
                    // five for UUID, and ReadAttributeString then reads the value. A second S
                    // throws EncounteredSameAttributeTwice with the current line.
                    s.i += 2;
                    if (boolS)
                    {
                        throw new XmlScanException(Error.EncounteredSameAttributeTwice, "S", s.iLine);
                    }
                    diagnostic_security_access.m_S = s.ReadAttributeString();
                    boolS = true;
                }
                else 
                {
                    s.sLast = "T";
                    if (*(UInt32*)(s.p8 + s.i) == 3997780u)
                    {
                        // Same handling as S: a repeated T throws EncounteredSameAttributeTwice
                        // with the current line.
                        s.i += 2;
                        if (boolT)
                        {
                            throw new XmlScanException(Error.EncounteredSameAttributeTwice, "T", s.iLine);
                        }
                        diagnostic_security_access.m_T = s.ReadAttributeString();
                        boolT = true;
                    }
                    else 
                    {
                        // An attribute that matches none of the three, such as an xsi:type written
                        // by WriteXml, falls to EatAttribute in the last branch and is discarded.
                        s.sLast = "UUID";
                        // UUID needs an eight-byte compare plus a separate check for '=' at offset
                        // 4 before the cursor advances five positions.
                        if ((*(UInt64*)(s.p8 + s.i) == 19140611954507861UL) && (s.p8[s.i + 4] == '='))
                        {
                            s.i += 5;
                            if (boolUUID)
                            {
                                throw new XmlScanException(Error.EncounteredSameAttributeTwice, "UUID", s.iLine);
                            }
                            diagnostic_security_access.m_UUID = s.ReadAttributeString();
                            boolUUID = true;
                        }
                        else if 
                        ((s.p8[s.i] == '>') || ((s.p8[s.i] == '/') && (s.p8[s.i + 1] == '>')))
                        {
                            // The cursor is left on the '>' or '/' so the code after the loop can
                            // tell the two tag forms apart.
                            break;

                        }
                        else
                        {
                            // Read next attribute: this might be xsi, so ignore it
                            s.EatAttribute();
                        }
                    }
                }
            }
            // sLast is cleared once no attribute is being tried.
            s.sLast = null;
            bScanEndTag = true;
            // '>' means a full start tag: it is consumed and the children are read. Otherwise the
            // cursor is on '/', and IsEndTag's result decides both whether the children are read
            // and what the caller is told through bScanEndTag.
            if (s.p8[s.i] == '>')
            {
                ++s.i;
            }
            else
            {
                bScanEndTag = s.IsEndTag();
            }
            // Read the child elements unless the tag was empty
            if (bScanEndTag)
            {
                // REQUIRED SHORT-NAME (Identifier) DIAGNOSTIC-SECURITY-ACCESS (Identifer) 
                s.EatWhitespace();s.i_Level++;s.a_Level[s.i_Level] = "SHORT-NAME";s.CheckRemainingData(12);// Make sure there is enough room to work
                // Each child block follows one pattern: push the element name onto a_Level, check
                // that enough data remains, then test the start tag with a first-character check,
                // wide compares and MeetsStringLimit. On a match the cursor moves past the name
                // only, so the child's ReadXml starts on its attributes, as this method does. The
                // push and the pop after the block must stay paired.
                if ((*(s.p8 + s.i) == '<') && (s.p8[s.i + 1] == 'S') && (*(UInt64*)(s.p8 + (1 + s.i)) == 23081287397408851UL) && (*(UInt64*)(s.p8 + (5 + s.i)) == 18296208496590932UL) && (*(UInt32*)(s.p8 + (9 + s.i)) == 4522061u) && s.MeetsStringLimit(11))
                {
                    // The advance must equal the count given to MeetsStringLimit, here 11.
                    s.i += 11;
                        bool bool0;
                            // bool0 reports whether the child read a full start tag. Only then
                            // does this block look for the child's end tag; a self-closed child
                            // has none.
                            diagnostic_security_access.m_SHORT_NAME = IDENTIFIER.ReadXml(s,out bool0);
                        if (bool0)
                        {
                            // Read the EndTag
                        s.CheckRemainingData(13);// Make sure there is enough room to work
                        // The end tag is tested with one shared leading constant followed by the
                        // start-tag constants shifted one position later. So the end-tag advance,
                        // 12, is one more than the start advance, 11, and the data check asks for
                        // 13 to cover the closing '>'.
                        if (
                        (*(UInt32*)(s.p8 + s.i) != 3080252u) ||
                        (*(UInt64*)(s.p8 + (2 + s.i)) != 23081287397408851UL) ||
                        (*(UInt64*)(s.p8 + (6 + s.i)) != 18296208496590932UL) ||
                        (*(UInt32*)(s.p8 + (10 + s.i)) != 4522061u) )
                        {
                            s.ErrorMissingEndTag("SHORT-NAME");
                        }
                        s.i += 12;
                        // Read the closing '>'
                        if (s.p8[s.i] == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            // A matched end tag that is not followed by '>' is reported as
                            // malformed.
                            s.ErrorMalformed();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. If its start tag does not match here,
                    // reading stops with MissingSchemaElement and the current line.
                    throw new XmlScanException(Error.MissingSchemaElement, "SHORT-NAME", s.iLine);
                }
                // The pop runs whether or not the optional path matched, keeping i_Level balanced
                // for the next block.
                s.i_Level--;
                // OPTIONAL SHORT-NAME-FRAGMENTS DIAGNOSTIC-SECURITY-ACCESS 
                s.EatWhitespace();s.i_Level++;s.a_Level[s.i_Level] = "SHORT-NAME-FRAGMENTS";s.CheckRemainingData(22);// Make sure there is enough room to work
                // Optional child: when the test fails, only whitespace has been consumed and
                // m_SHORT_NAME_FRAGMENTS stays null. Because the SHORT-NAME block has already run,
                // this element is accepted only after the short name.
                if ((*(s.p8 + s.i) == '<') && (s.p8[s.i + 1] == 'S') && (*(UInt64*)(s.p8 + (1 + s.i)) == 23081287397408851UL) && (*(UInt64*)(s.p8 + (5 + s.i)) == 18296208496590932UL) && (*(UInt64*)(s.p8 + (9 + s.i)) == 19703441647796301UL) && (*(UInt64*)(s.p8 + (13 + s.i)) == 21673878153658450UL) && (*(UInt64*)(s.p8 + (17 + s.i)) == 23362783849349189UL) && s.MeetsStringLimit(21))
                {
                    // The counts step up by one as for SHORT-NAME: 21 to enter, 22 for the end tag
                    // and 23 checked.
                    s.i += 21;
                        bool bool0;
                            // The same bool0 rule applies: the end tag is read here only if the
                            // fragments reader saw a full start tag.
                            diagnostic_security_access.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_SECURITY_ACCESSSHORT_NAME_FRAGMENTS.ReadXml(s,out bool0);
                        if (bool0)
                        {
                            // Read the EndTag
                        s.CheckRemainingData(23);// Make sure there is enough room to work
                        if (
                        (*(UInt32*)(s.p8 + s.i) != 3080252u) ||
                        (*(UInt64*)(s.p8 + (2 + s.i)) != 23081287397408851UL) ||
                        (*(UInt64*)(s.p8 + (6 + s.i)) != 18296208496590932UL) ||
                        (*(UInt64*)(s.p8 + (10 + s.i)) != 19703441647796301UL) ||
                        (*(UInt64*)(s.p8 + (14 + s.i)) != 21673878153658450UL) ||
                        (*(UInt64*)(s.p8 + (18 + s.i)) != 23362783849349189UL) )
                        {
                            s.ErrorMissingEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.i += 22;
                        // Read the closing '>'
                        if (s.p8[s.i] == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ErrorMalformed();
                        }
                    }
                }
                s.i_Level--;
                // OPTIONAL LONG-NAME (MultiLanguage-Long-Name) DIAGNOSTIC-SECURITY-ACCESS (Identifer) 
                s.EatWhitespace();s.i_Level++;s.a_Level[s.i_Level] = "LONG-NAME";s.CheckRemainingData(11);// Make sure there is enough room to work
                // The LONG-NAME start test ends with a two-byte compare. The counts are 10 to
                // enter, 11 for the end tag and 12 checked.
                if ((*(s.p8 + s.i) == '<') && (s.p8[s.i + 1] == 'L') && (*(UInt64*)(s.p8 + (1 + s.i)) == 19985058359083084UL) && (*(UInt64*)(s.p8 + (5 + s.i)) == 21673852384706605UL) && (*(UInt16*)(s.p8 + (9 + s.i)) == 69) && s.MeetsStringLimit(10))
                {
                    s.i += 10;
                        bool bool0;
                            // Read with MULTILANGUAGE_LONG_NAME, the type whose name WriteXml
                            // passes for this element.
                            diagnostic_security_access.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXml(s,out bool0);
                        if (bool0)
                        {
                            // Read the EndTag
                        s.CheckRemainingData(12);// Make sure there is enough room to work
                        if (
                        (*(UInt32*)(s.p8 + s.i) != 3080252u) ||
                        (*(UInt64*)(s.p8 + (2 + s.i)) != 19985058359083084UL) ||
                        (*(UInt64*)(s.p8 + (6 + s.i)) != 21673852384706605UL) ||
                        (*(UInt16*)(s.p8 + (10 + s.i)) != 69) )
                        {
                            s.ErrorMissingEndTag("LONG-NAME");
                        }
                        s.i += 11;
                        // Read the closing '>'
                        if (s.p8[s.i] == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ErrorMalformed();
                        }
                    }
                }
                s.i_Level--;
                // OPTIONAL DESC (Multi-Language-Overview-Paragraph) DIAGNOSTIC-SECURITY-ACCESS (Identifer) 
                s.EatWhitespace();s.i_Level++;s.a_Level[s.i_Level] = "DESC";s.CheckRemainingData(6);// Make sure there is enough room to work
                // DESC has the shortest test, a single wide compare after '<' and the first
                // character. The counts are 5, 6 and 7.
                if ((*(s.p8 + s.i) == '<') && (s.p8[s.i + 1] == 'D') && (*(UInt64*)(s.p8 + (1 + s.i)) == 18859179926421572UL) && s.MeetsStringLimit(5))
                {
                    s.i += 5;
                        bool bool0;
                            diagnostic_security_access.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml(s,out bool0);
                        if (bool0)
                        {
                            // Read the EndTag
                        s.CheckRemainingData(7);// Make sure there is enough room to work
                        if (
                        (*(UInt32*)(s.p8 + s.i) != 3080252u) ||
                        (*(UInt64*)(s.p8 + (2 + s.i)) != 18859179926421572UL) )
                        {
                            s.ErrorMissingEndTag("DESC");
                        }
                        s.i += 6;
                        // Read the closing '>'
                        if (s.p8[s.i] == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ErrorMalformed();
                        }
                    }
                }
                s.i_Level--;
                // OPTIONAL CATEGORY (Category-String) DIAGNOSTIC-SECURITY-ACCESS (Identifer) 
                s.EatWhitespace();s.i_Level++;s.a_Level[s.i_Level] = "CATEGORY";s.CheckRemainingData(10);// Make sure there is enough room to work
                // CATEGORY uses the counts 9, 10 and 11; the value is read through
                // CATEGORY_STRING.
                if ((*(s.p8 + s.i) == '<') && (s.p8[s.i + 1] == 'C') && (*(UInt64*)(s.p8 + (1 + s.i)) == 19422134174548035UL) && (*(UInt64*)(s.p8 + (5 + s.i)) == 25051625119744071UL) && s.MeetsStringLimit(9))
                {
                    s.i += 9;
                        bool bool0;
                            diagnostic_security_access.m_CATEGORY = CATEGORY_STRING.ReadXml(s,out bool0);
                        if (bool0)
                        {
                            // Read the EndTag
                        s.CheckRemainingData(11);// Make sure there is enough room to work
                        if (
                        (*(UInt32*)(s.p8 + s.i) != 3080252u) ||
                        (*(UInt64*)(s.p8 + (2 + s.i)) != 19422134174548035UL) ||
                        (*(UInt64*)(s.p8 + (6 + s.i)) != 25051625119744071UL) )
                        {
                            s.ErrorMissingEndTag("CATEGORY");
                        }
                        s.i += 10;
                        // Read the closing '>'
                        if (s.p8[s.i] == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ErrorMalformed();
                        }
                    }
                }
                s.i_Level--;
                // OPTIONAL ADMIN-DATA (Admin-Data) DIAGNOSTIC-SECURITY-ACCESS (Identifer) 
                s.EatWhitespace();s.i_Level++;s.a_Level[s.i_Level] = "ADMIN-DATA";s.CheckRemainingData(12);// Make sure there is enough room to work
                // ADMIN-DATA uses the counts 11, 12 and 13, the same lengths as SHORT-NAME but
                // with different constants.
                if ((*(s.p8 + s.i) == '<') && (s.p8[s.i + 1] == 'A') && (*(UInt64*)(s.p8 + (1 + s.i)) == 20548004016816193UL) && (*(UInt64*)(s.p8 + (5 + s.i)) == 18296165546917966UL) && (*(UInt32*)(s.p8 + (9 + s.i)) == 4259924u) && s.MeetsStringLimit(11))
                {
                    s.i += 11;
                        bool bool0;
                            diagnostic_security_access.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadXml(s,out bool0);
                        if (bool0)
                        {
                            // Read the EndTag
                        s.CheckRemainingData(13);// Make sure there is enough room to work
                        if (
                        (*(UInt32*)(s.p8 + s.i) != 3080252u) ||
                        (*(UInt64*)(s.p8 + (2 + s.i)) != 20548004016816193UL) ||
                        (*(UInt64*)(s.p8 + (6 + s.i)) != 18296165546917966UL) ||
                        (*(UInt32*)(s.p8 + (10 + s.i)) != 4259924u) )
                        {
                            s.ErrorMissingEndTag("ADMIN-DATA");
                        }
                        s.i += 12;
                        // Read the closing '>'
                        if (s.p8[s.i] == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ErrorMalformed();
                        }
                    }
                }
                s.i_Level--;
                // OPTIONAL INTRODUCTION (Documentation-Block) DIAGNOSTIC-SECURITY-ACCESS (Identifer) 
                s.EatWhitespace();s.i_Level++;s.a_Level[s.i_Level] = "INTRODUCTION";s.CheckRemainingData(14);// Make sure there is enough room to work
                // INTRODUCTION uses the counts 13, 14 and 15 and is read as a DOCUMENTATION_BLOCK.
                if ((*(s.p8 + s.i) == '<') && (s.p8[s.i + 1] == 'I') && (*(UInt64*)(s.p8 + (1 + s.i)) == 23081308872638537UL) && (*(UInt64*)(s.p8 + (5 + s.i)) == 18859188516290639UL) && (*(UInt64*)(s.p8 + (9 + s.i)) == 21955387490631764UL) && s.MeetsStringLimit(13))
                {
                    s.i += 13;
                        bool bool0;
                            diagnostic_security_access.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml(s,out bool0);
                        if (bool0)
                        {
                            // Read the EndTag
                        s.CheckRemainingData(15);// Make sure there is enough room to work
                        if (
                        (*(UInt32*)(s.p8 + s.i) != 3080252u) ||
                        (*(UInt64*)(s.p8 + (2 + s.i)) != 23081308872638537UL) ||
                        (*(UInt64*)(s.p8 + (6 + s.i)) != 18859188516290639UL) ||
                        (*(UInt64*)(s.p8 + (10 + s.i)) != 21955387490631764UL) )
                        {
                            s.ErrorMissingEndTag("INTRODUCTION");
                        }
                        s.i += 14;
                        // Read the closing '>'
                        if (s.p8[s.i] == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ErrorMalformed();
                        }
                    }
                }
                s.i_Level--;
                // OPTIONAL ANNOTATIONS (Annotations) DIAGNOSTIC-SECURITY-ACCESS (Identifer) 
                s.EatWhitespace();s.i_Level++;s.a_Level[s.i_Level] = "ANNOTATIONS";s.CheckRemainingData(13);// Make sure there is enough room to work
                // ANNOTATIONS uses the counts 12, 13 and 14; its start test ends with both a
                // four-byte and a two-byte compare.
                if ((*(s.p8 + s.i) == '<') && (s.p8[s.i + 1] == 'A') && (*(UInt64*)(s.p8 + (1 + s.i)) == 22236858172702785UL) && (*(UInt64*)(s.p8 + (5 + s.i)) == 20548034081390676UL) && (*(UInt32*)(s.p8 + (9 + s.i)) == 5111887u) && (*(UInt16*)(s.p8 + (11 + s.i)) == 83) && s.MeetsStringLimit(12))
                {
                    s.i += 12;
                        bool bool0;
                            diagnostic_security_access.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXml(s,out bool0);
                        if (bool0)
                        {
                            // Read the EndTag
                        s.CheckRemainingData(14);// Make sure there is enough room to work
                        if (
                        (*(UInt32*)(s.p8 + s.i) != 3080252u) ||
                        (*(UInt64*)(s.p8 + (2 + s.i)) != 22236858172702785UL) ||
                        (*(UInt64*)(s.p8 + (6 + s.i)) != 20548034081390676UL) ||
                        (*(UInt32*)(s.p8 + (10 + s.i)) != 5111887u) ||
                        (*(UInt16*)(s.p8 + (12 + s.i)) != 83) )
                        {
                            s.ErrorMissingEndTag("ANNOTATIONS");
                        }
                        s.i += 13;
                        // Read the closing '>'
                        if (s.p8[s.i] == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ErrorMalformed();
                        }
                    }
                }
                s.i_Level--;
                // OPTIONAL VARIATION-POINT (Variation-Point) DIAGNOSTIC-SECURITY-ACCESS (Identifer) 
                s.EatWhitespace();s.i_Level++;s.a_Level[s.i_Level] = "VARIATION-POINT";s.CheckRemainingData(17);// Make sure there is enough room to work
                // VARIATION-POINT uses the counts 16, 17 and 18.
                if ((*(s.p8 + s.i) == '<') && (s.p8[s.i + 1] == 'V') && (*(UInt64*)(s.p8 + (1 + s.i)) == 20548025491456086UL) && (*(UInt64*)(s.p8 + (5 + s.i)) == 22236836698259521UL) && (*(UInt64*)(s.p8 + (9 + s.i)) == 22236866760474702UL) && (*(UInt32*)(s.p8 + (13 + s.i)) == 5111881u) && (*(UInt16*)(s.p8 + (15 + s.i)) == 84) && s.MeetsStringLimit(16))
                {
                    s.i += 16;
                        bool bool0;
                            diagnostic_security_access.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ReadXml(s,out bool0);
                        if (bool0)
                        {
                            // Read the EndTag
                        s.CheckRemainingData(18);// Make sure there is enough room to work
                        if (
                        (*(UInt32*)(s.p8 + s.i) != 3080252u) ||
                        (*(UInt64*)(s.p8 + (2 + s.i)) != 20548025491456086UL) ||
                        (*(UInt64*)(s.p8 + (6 + s.i)) != 22236836698259521UL) ||
                        (*(UInt64*)(s.p8 + (10 + s.i)) != 22236866760474702UL) ||
                        (*(UInt32*)(s.p8 + (14 + s.i)) != 5111881u) ||
                        (*(UInt16*)(s.p8 + (16 + s.i)) != 84) )
                        {
                            s.ErrorMissingEndTag("VARIATION-POINT");
                        }
                        s.i += 17;
                        // Read the closing '>'
                        if (s.p8[s.i] == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ErrorMalformed();
                        }
                    }
                }
                s.i_Level--;
                // OPTIONAL ACCESS-PERMISSION-REF (Ref) DIAGNOSTIC-SECURITY-ACCESS (Identifer) 
                s.EatWhitespace();s.i_Level++;s.a_Level[s.i_Level] = "ACCESS-PERMISSION-REF";s.CheckRemainingData(23);// Make sure there is enough room to work
                // ACCESS-PERMISSION-REF uses the counts 22, 23 and 24, and has the longest compare
                // chain except for SECURITY-ACCESS-CLASS-REF.
                if ((*(s.p8 + s.i) == '<') && (s.p8[s.i + 1] == 'A') && (*(UInt64*)(s.p8 + (1 + s.i)) == 19422061160235073UL) && (*(UInt64*)(s.p8 + (5 + s.i)) == 22518191415820371UL) && (*(UInt64*)(s.p8 + (9 + s.i)) == 20548004017733701UL) && (*(UInt64*)(s.p8 + (13 + s.i)) == 22236836698194003UL) && (*(UInt64*)(s.p8 + (17 + s.i)) == 19422125583302734UL) && (*(UInt16*)(s.p8 + (21 + s.i)) == 70) && s.MeetsStringLimit(22))
                {
                    s.i += 22;
                        bool bool0;
                            diagnostic_security_access.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_SECURITY_ACCESSACCESS_PERMISSION_REF.ReadXml(s,out bool0);
                        if (bool0)
                        {
                            // Read the EndTag
                        s.CheckRemainingData(24);// Make sure there is enough room to work
                        if (
                        (*(UInt32*)(s.p8 + s.i) != 3080252u) ||
                        (*(UInt64*)(s.p8 + (2 + s.i)) != 19422061160235073UL) ||
                        (*(UInt64*)(s.p8 + (6 + s.i)) != 22518191415820371UL) ||
                        (*(UInt64*)(s.p8 + (10 + s.i)) != 20548004017733701UL) ||
                        (*(UInt64*)(s.p8 + (14 + s.i)) != 22236836698194003UL) ||
                        (*(UInt64*)(s.p8 + (18 + s.i)) != 19422125583302734UL) ||
                        (*(UInt16*)(s.p8 + (22 + s.i)) != 70) )
                        {
                            s.ErrorMissingEndTag("ACCESS-PERMISSION-REF");
                        }
                        s.i += 23;
                        // Read the closing '>'
                        if (s.p8[s.i] == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ErrorMalformed();
                        }
                    }
                }
                s.i_Level--;
                // OPTIONAL REQUEST-SEED-ID (Positive-Integer) DIAGNOSTIC-SECURITY-ACCESS (Identifer) 
                s.EatWhitespace();s.i_Level++;s.a_Level[s.i_Level] = "REQUEST-SEED-ID";s.CheckRemainingData(17);// Make sure there is enough room to work
                // REQUEST-SEED-ID uses the counts 16, 17 and 18. The value is parsed by
                // POSITIVE_INTEGER.ReadXml and not checked again here.
                if ((*(s.p8 + s.i) == '<') && (s.p8[s.i + 1] == 'R') && (*(UInt64*)(s.p8 + (1 + s.i)) == 23925720917278802UL) && (*(UInt64*)(s.p8 + (5 + s.i)) == 12666734734671941UL) && (*(UInt64*)(s.p8 + (9 + s.i)) == 19140594773590099UL) && (*(UInt32*)(s.p8 + (13 + s.i)) == 4784173u) && (*(UInt16*)(s.p8 + (15 + s.i)) == 68) && s.MeetsStringLimit(16))
                {
                    s.i += 16;
                        bool bool0;
                            diagnostic_security_access.m_REQUEST_SEED_ID = POSITIVE_INTEGER.ReadXml(s,out bool0);
                        if (bool0)
                        {
                            // Read the EndTag
                        s.CheckRemainingData(18);// Make sure there is enough room to work
                        if (
                        (*(UInt32*)(s.p8 + s.i) != 3080252u) ||
                        (*(UInt64*)(s.p8 + (2 + s.i)) != 23925720917278802UL) ||
                        (*(UInt64*)(s.p8 + (6 + s.i)) != 12666734734671941UL) ||
                        (*(UInt64*)(s.p8 + (10 + s.i)) != 19140594773590099UL) ||
                        (*(UInt32*)(s.p8 + (14 + s.i)) != 4784173u) ||
                        (*(UInt16*)(s.p8 + (16 + s.i)) != 68) )
                        {
                            s.ErrorMissingEndTag("REQUEST-SEED-ID");
                        }
                        s.i += 17;
                        // Read the closing '>'
                        if (s.p8[s.i] == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ErrorMalformed();
                        }
                    }
                }
                s.i_Level--;
                // OPTIONAL SECURITY-ACCESS-CLASS-REF (Ref) DIAGNOSTIC-SECURITY-ACCESS (Identifer) 
                s.EatWhitespace();s.i_Level++;s.a_Level[s.i_Level] = "SECURITY-ACCESS-CLASS-REF";s.CheckRemainingData(27);// Make sure there is enough room to work
                // SECURITY-ACCESS-CLASS-REF uses the counts 26, 27 and 28. Its first two wide
                // constants are also used by the SECURITY-LEVEL-REF test that follows.
                if ((*(s.p8 + s.i) == '<') && (s.p8[s.i + 1] == 'S') && (*(UInt64*)(s.p8 + (1 + s.i)) == 23925660787736659UL) && (*(UInt64*)(s.p8 + (5 + s.i)) == 25051633709285458UL) && (*(UInt64*)(s.p8 + (9 + s.i)) == 18859111206682669UL) && (*(UInt64*)(s.p8 + (13 + s.i)) == 12666730439704645UL) && (*(UInt64*)(s.p8 + (17 + s.i)) == 23362702244839491UL) && (*(UInt64*)(s.p8 + (21 + s.i)) == 19422125583302739UL) && (*(UInt16*)(s.p8 + (25 + s.i)) == 70) && s.MeetsStringLimit(26))
                {
                    s.i += 26;
                        bool bool0;
                            diagnostic_security_access.m_SECURITY_ACCESS_CLASS_REF = DIAGNOSTIC_SECURITY_ACCESSSECURITY_ACCESS_CLASS_REF.ReadXml(s,out bool0);
                        if (bool0)
                        {
                            // Read the EndTag
                        s.CheckRemainingData(28);// Make sure there is enough room to work
                        if (
                        (*(UInt32*)(s.p8 + s.i) != 3080252u) ||
                        (*(UInt64*)(s.p8 + (2 + s.i)) != 23925660787736659UL) ||
                        (*(UInt64*)(s.p8 + (6 + s.i)) != 25051633709285458UL) ||
                        (*(UInt64*)(s.p8 + (10 + s.i)) != 18859111206682669UL) ||
                        (*(UInt64*)(s.p8 + (14 + s.i)) != 12666730439704645UL) ||
                        (*(UInt64*)(s.p8 + (18 + s.i)) != 23362702244839491UL) ||
                        (*(UInt64*)(s.p8 + (22 + s.i)) != 19422125583302739UL) ||
                        (*(UInt16*)(s.p8 + (26 + s.i)) != 70) )
                        {
                            s.ErrorMissingEndTag("SECURITY-ACCESS-CLASS-REF");
                        }
                        s.i += 27;
                        // Read the closing '>'
                        if (s.p8[s.i] == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ErrorMalformed();
                        }
                    }
                }
                s.i_Level--;
                // OPTIONAL SECURITY-LEVEL-REF (Ref) DIAGNOSTIC-SECURITY-ACCESS (Identifer) 
                s.EatWhitespace();s.i_Level++;s.a_Level[s.i_Level] = "SECURITY-LEVEL-REF";s.CheckRemainingData(20);// Make sure there is enough room to work
                // SECURITY-LEVEL-REF is the last child tested, with the counts 19, 20 and 21.
                if ((*(s.p8 + s.i) == '<') && (s.p8[s.i + 1] == 'S') && (*(UInt64*)(s.p8 + (1 + s.i)) == 23925660787736659UL) && (*(UInt64*)(s.p8 + (5 + s.i)) == 25051633709285458UL) && (*(UInt64*)(s.p8 + (9 + s.i)) == 24207144354840621UL) && (*(UInt64*)(s.p8 + (13 + s.i)) == 23081141368782917UL) && (*(UInt32*)(s.p8 + (17 + s.i)) == 4587589u) && s.MeetsStringLimit(19))
                {
                    s.i += 19;
                        bool bool0;
                            diagnostic_security_access.m_SECURITY_LEVEL_REF = DIAGNOSTIC_SECURITY_ACCESSSECURITY_LEVEL_REF.ReadXml(s,out bool0);
                        if (bool0)
                        {
                            // Read the EndTag
                        s.CheckRemainingData(21);// Make sure there is enough room to work
                        if (
                        (*(UInt32*)(s.p8 + s.i) != 3080252u) ||
                        (*(UInt64*)(s.p8 + (2 + s.i)) != 23925660787736659UL) ||
                        (*(UInt64*)(s.p8 + (6 + s.i)) != 25051633709285458UL) ||
                        (*(UInt64*)(s.p8 + (10 + s.i)) != 24207144354840621UL) ||
                        (*(UInt64*)(s.p8 + (14 + s.i)) != 23081141368782917UL) ||
                        (*(UInt32*)(s.p8 + (18 + s.i)) != 4587589u) )
                        {
                            s.ErrorMissingEndTag("SECURITY-LEVEL-REF");
                        }
                        s.i += 20;
                        // Read the closing '>'
                        if (s.p8[s.i] == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ErrorMalformed();
                        }
                    }
                }
                s.i_Level--;
                // After the last child, whitespace is skipped so the cursor sits at this element's
                // end tag for the caller. Any element not matched above is still at the cursor, so
                // the caller's end-tag test fails on it.
                s.EatWhitespace();
            }
            else
            {
                // Self-closed element: no children are read, and every child field stays null,
                // including m_SHORT_NAME, since the required check runs only on the child path.
                s.EatWhitespace();
            }

            // Child fields whose elements were not found are returned as null.
            return diagnostic_security_access;
        }
    }
}
