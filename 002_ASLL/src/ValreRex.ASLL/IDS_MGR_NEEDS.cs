/*
 * Maps one IDS-MGR-NEEDS XML element to and from an object. ToXml and WriteElement write the S, T
 * and UUID attributes, then each non-null child in a fixed order. FromXml reads the same layout
 * back with a character-level scanner. Parsing runs in two phases on the scanner's shared position
 * iPos: an attribute loop that stops at the end of the start tag, then one pass per child in the
 * written order, each handing off to the child type's FromXml and checking the end tag. Only
 * SHORT-NAME is required on input, and each other child is left null when absent. Because the
 * reader tests each child once, in sequence, writer and reader order must stay the same.
 */
using ValreRex.Xml.Dialects.File_IDS_MGR_NEEDS;
using System.Xml ;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    /// <summary>
    /// Besides the two fields declared here, the mapping reads and writes fields such as m_S,
    /// m_UUID, m_SHORT_NAME and m_ANNOTATIONS. The class is not partial, so these must come from
    /// ARIdentifiable or its bases.
    /// </summary>
    public class IDS_MGR_NEEDS : ARIdentifiable
    {
        //#region IDS_MGR_NEEDS attributes
        protected IDS_MGR_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS ;
        public IDS_MGR_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
          get { return m_SHORT_NAME_FRAGMENTS ; }
          set { m_SHORT_NAME_FRAGMENTS = value ; }
          } // property SHORT-NAME-FRAGMENTS

        /// <summary>
        /// Null means no USE-SMART-SENSOR-API child is written. It is the last child in both write
        /// and read order.
        /// </summary>
        protected BOOLEAN m_USE_SMART_SENSOR_API ;
        public BOOLEAN USE_SMART_SENSOR_API
        {
          get { return m_USE_SMART_SENSOR_API ; }
          set { m_USE_SMART_SENSOR_API = value ; }
          } // property USE-SMART-SENSOR-API

        //#endregion
        //#region generated functions
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
          // WriteElement does not make this call itself, so only ToXml and FromXml(string) run the
          // check. The scanner overload of FromXml does not.
          Licensing.LicenseGuard.Check();
          WriteElement(sbXml, sTag, sType);
          // The CRLF after the element is added here, after WriteElement returns, whose own last
          // call is AppendEndTag.
          sbXml.Append('\r', '\n') ;
          } // ToXml
        /// <summary>
        /// Writes the start tag and its attributes, then each non-null child through that child's
        /// ToXml, then the end tag. sTag is supplied by the caller, so a parent decides under which
        /// tag name this object appears.
        /// </summary>
        internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
          // Size hint made of fixed per-part overheads, the tag length, and 8 units per character
          // of each attribute value; children are not in the sum. For sTag "IDS-MGR-NEEDS" (13
          // chars), S and T null and a 36-character UUID: 5+13+5+0+5+0+8+288+13+12 = 349.
          int iLen = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 13 + 12;
          sbXml.Reserve((uint)iLen);
          sbXml.Append('<') ;
          sbXml.Append(sTag) ;
          // xsi:type is written only when the type name the caller expects differs from this
          // element's own; passing "IDS-MGR-NEEDS" omits it.
          if (sType != "IDS-MGR-NEEDS")
          {
            sbXml.Append(" xsi:type=\"IDS-MGR-NEEDS\"") ;
            }
          // Each attribute appears only when its field is non-null, and an empty string still
          // writes it. Values go through AppendEscaped, while the attribute name and quotes are
          // appended as-is.
          if (null != m_S)
          {
            sbXml.Append(" S=\"") ;
            sbXml.AppendEscaped(m_S) ;
            sbXml.Append('"') ;
            }
          if (null != m_T)
          {
            sbXml.Append(" T=\"") ;
            sbXml.AppendEscaped(m_T) ;
            sbXml.Append('"') ;
            }
          if (null != m_UUID)
          {
            sbXml.Append(" UUID=\"") ;
            sbXml.AppendEscaped(m_UUID) ;
            sbXml.Append('"') ;
            }
          // The start tag is always closed with a plain close and a line break, so the element
          // always gets separate start and end tags, even when every child is null.
          sbXml.Append('>', '\r', '\n') ;
          // The order of the child blocks below matches the order FromXml(scanner, ...) tests
          // them. Reordering one side without the other would make the reader skip children it
          // meets out of place.
          if (null != m_SHORT_NAME)
          {
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            } // if

          if (null != m_SHORT_NAME_FRAGMENTS)
          {
            m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            } // if

          if (null != m_LONG_NAME)
          {
            m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            } // if

          if (null != m_DESC)
          {
            m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            } // if

          if (null != m_CATEGORY)
          {
            m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            } // if

          if (null != m_ADMIN_DATA)
          {
            m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            } // if

          if (null != m_INTRODUCTION)
          {
            m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            } // if

          if (null != m_ANNOTATIONS)
          {
            m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            } // if

          // Written last, matching the last block that FromXml tries.
          if (null != m_USE_SMART_SENSOR_API)
          {
            m_USE_SMART_SENSOR_API.ToXml(sbXml, "USE-SMART-SENSOR-API", "BOOLEAN");
            } // if

          sbXml.AppendEndTag(sTag) ;
          } // WriteElement


        //#region fromXml
        static public IDS_MGR_NEEDS FromXml(string sXml)
        {
          Licensing.LicenseGuard.Check();
          // The using block disposes the scanner when the parse returns or throws.
          using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "IDS-MGR-NEEDS", false))
          {
            bool bScanEndTag ;
            IDS_MGR_NEEDS me = FromXml(s, out bScanEndTag);
            return me;
            }
          } // FromXml
        /// <summary>
        /// Reads attributes and children, starting just after the element name. It does not consume
        /// the element's own end tag. Instead it reports through bScanEndTag whether one follows,
        /// and the caller must check and consume it, as the child blocks below do for their
        /// children. pXml is read as 16-bit units, so unit iPos sits at byte offset 2 * iPos.
        /// </summary>
        static internal unsafe IDS_MGR_NEEDS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
          IDS_MGR_NEEDS me = new IDS_MGR_NEEDS();
          // These flags make a repeated S, T or UUID attribute throw DuplicateAttribute instead of
          // overwriting the first value.
          bool bFound_S = false;
          bool bFound_T = false;
          bool bFound_UUID = false;
          // Each pass matches one known attribute name at iPos, stops at the end of the start tag,
          // or steps one unit with Advance. Any other text, including unknown attributes, is
          // passed over one unit at a time.
          while (true)
          {
            s.SkipWhitespace();
            // Five units covers the widest read in this loop: the UUID test reads four units as a
            // long and one more at offset 4.
            s.EnsureLookahead(5);
            // CurrentAttribute is set before each name test, so while a value is being read it
            // holds the name just matched. After the loop it is left on the last name tried until
            // it is reset.
            s.CurrentAttribute = "S";
            // A 32-bit read compares two 16-bit units at once against a packed constant. On a
            // match, iPos skips those two units and ReadAttributeValue continues from there.
            if (*((uint*)((byte*)s.pXml + 2 * (s.iPos)))== 3997779u)
            {
              s.iPos += 2;
              if (bFound_S) throw new  ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.Position);
              me.m_S = s.ReadAttributeValue();
              bFound_S = true;
              }
            else
            {
              s.CurrentAttribute = "T";
              if (*((uint*)((byte*)s.pXml + 2 * (s.iPos)))== 3997780u)
              {
                s.iPos += 2;
                if (bFound_T) throw new  ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.Position);
                me.m_T = s.ReadAttributeValue();
                bFound_T = true;
                }
              else
              {
                s.CurrentAttribute = "UUID";
                // The UUID test checks the first unit alone, then four units as a long, then the
                // unit at offset 4, and consumes five units on a match.
                if (*((ushort*)((byte*)s.pXml + 2 * (s.iPos)))== 85 &&
                         (*((long*)((byte*)s.pXml + 2 * (s.iPos))) - 19140611954507861L) == 0 &&
                         (*((ushort*)((byte*)s.pXml + 2 * (s.iPos + 4))) - 61) == 0)
                {
                  s.iPos += 5;
                  if (bFound_UUID) throw new  ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.Position);
                  me.m_UUID = s.ReadAttributeValue();
                  bFound_UUID = true;
                  }
                else if (*((ushort*)((byte*)s.pXml + 2 * s.iPos)) == 62 ||
                       *((ushort*)((byte*)s.pXml + 2 * s.iPos)) == 47 && *((ushort*)((byte*)s.pXml + 2 * (s.iPos + 1))) == 62) break;
                else s.Advance();
                } // else if
            }// else if
          } // while

          // Reset before children are parsed, because the loop always leaves it set to the last
          // name it tried.
          s.CurrentAttribute = null;

          // bScanEndTag tells callers whether content and an end tag follow. A plain close
          // consumes one unit and means yes; otherwise ScanTagClose consumes the remaining close
          // and decides.
          bScanEndTag = true ;
          if (*((ushort*)((byte*)s.pXml + 2 * (s.iPos))) == 62) // '>'
          {
            s.iPos++;
            }
          else
          {
            bScanEndTag = s.ScanTagClose();
            }
          // With no content expected, no child is parsed, so even the required SHORT-NAME is not
          // demanded and the object holds only its attributes.
          if (bScanEndTag)
          {
            s.SkipWhitespace();
            // Each child block pushes its name at TagLevel+1 and pops it afterward, so the depth
            // returns to this element's level between blocks and after the last one.
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "SHORT-NAME";
            // Lookahead is the name length plus two. SHORT-NAME has 10 characters: the opening
            // unit plus the name take 11 units, and IsTagNameEnd(11) checks the 12th.
            s.EnsureLookahead(12);
            // IsTagNameEnd stops this test from matching a longer name with the same start, such
            // as SHORT-NAME-FRAGMENTS, which the next block handles. This child is required: if
            // the test fails, the else branch throws ExpectingTag, unlike every later child.
            if (*((ushort*)((byte*)s.pXml + 2 * (s.iPos))) == 60 &&
                                 *((ushort*)((byte*)s.pXml + 2 * (s.iPos + 1))) == 83 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 1))) - 23081287397408851L) == 0 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 5))) - 18296208496590932L) == 0 &&
                    (*((uint*)((byte*)s.pXml + 2 * (s.iPos + 9))) - 4522061u) == 0 && s.IsTagNameEnd(11))
            {
              s.iPos += 11;
              bool bScanEndTag2  = true;
              // The child parser moves iPos past the child's attributes and content, and sets
              // bScanEndTag2 to whether an end tag must still be read here.
              me.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTag2);
              do
              {
                // End-tag check uses 13 units, which is two leading units plus the 10-character
                // name plus one. On a mismatch, ThrowUnexpectedEndTag names the expected tag. On a
                // match, iPos skips 12 units and the close is consumed below.
                if (bScanEndTag2)
                {
                  s.EnsureLookahead(13);
                  if ((*((uint*)((byte*)s.pXml + 2 * (s.iPos))) - 3080252u) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 2))) - 23081287397408851L) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 6))) - 18296208496590932L) != 0 ||
                                               (*((uint*)((byte*)s.pXml + 2 * (s.iPos + 10))) - 4522061u) != 0)
                  {
                    s.ThrowUnexpectedEndTag("SHORT-NAME");
                    } // if

                  s.iPos += 12;
                  // When the close follows the name directly, it is consumed as one unit;
                  // otherwise SkipToTagEnd moves past whatever comes before it.
                  if (*((ushort*)((byte*)s.pXml + 2 * (s.iPos))) == 62) s.iPos++;
                  else s.SkipToTagEnd();
                  } // if
                } while (false);
              } // if
            else throw new  ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ExpectingTag, "SHORT-NAME", s.Position);
            // SHORT-NAME is popped before the optional children are tried.
            s.TagLevel--;

            s.SkipWhitespace();
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "SHORT-NAME-FRAGMENTS";
            // SHORT-NAME-FRAGMENTS has 20 characters, so 22 units of lookahead and 21 consumed on
            // a match. The end-tag check needs 23 and then skips 22.
            s.EnsureLookahead(22);
            if (*((ushort*)((byte*)s.pXml + 2 * (s.iPos))) == 60 &&
                                 *((ushort*)((byte*)s.pXml + 2 * (s.iPos + 1))) == 83 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 1))) - 23081287397408851L) == 0 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 5))) - 18296208496590932L) == 0 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 9))) - 19703441647796301L) == 0 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 13))) - 21673878153658450L) == 0 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 17))) - 23362783849349189L) == 0 && s.IsTagNameEnd(21))
            {
              s.iPos += 21;
              bool bScanEndTag2  = true;
              // This child is optional. If the test above fails, nothing is consumed and
              // m_SHORT_NAME_FRAGMENTS stays null, and the next candidate is tested at the same
              // iPos.
              me.m_SHORT_NAME_FRAGMENTS = IDS_MGR_NEEDSSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag2);
              do
              {
                if (bScanEndTag2)
                {
                  s.EnsureLookahead(23);
                  if ((*((uint*)((byte*)s.pXml + 2 * (s.iPos))) - 3080252u) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 2))) - 23081287397408851L) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 6))) - 18296208496590932L) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 10))) - 19703441647796301L) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 14))) - 21673878153658450L) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 18))) - 23362783849349189L) != 0)
                  {
                    s.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENTS");
                    } // if

                  s.iPos += 22;
                  if (*((ushort*)((byte*)s.pXml + 2 * (s.iPos))) == 62) s.iPos++;
                  else s.SkipToTagEnd();
                  } // if
                } while (false);
              } // if
            // Pop happens whether or not the child was found, keeping TagLevel balanced.
            s.TagLevel--;

            s.SkipWhitespace();
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "LONG-NAME";
            // LONG-NAME has 9 characters: 11 units of lookahead, 10 consumed on a match, 12 for
            // the end-tag check, then 11 skipped.
            s.EnsureLookahead(11);
            if (*((ushort*)((byte*)s.pXml + 2 * (s.iPos))) == 60 &&
                                 *((ushort*)((byte*)s.pXml + 2 * (s.iPos + 1))) == 76 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 1))) - 19985058359083084L) == 0 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 5))) - 21673852384706605L) == 0 &&
                    (*((ushort*)((byte*)s.pXml + 2 * (s.iPos + 9))) - 69) == 0 && s.IsTagNameEnd(10))
            {
              s.iPos += 10;
              bool bScanEndTag2  = true;
              me.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag2);
              do
              {
                if (bScanEndTag2)
                {
                  s.EnsureLookahead(12);
                  if ((*((uint*)((byte*)s.pXml + 2 * (s.iPos))) - 3080252u) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 2))) - 19985058359083084L) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 6))) - 21673852384706605L) != 0 ||
                                               (*((ushort*)((byte*)s.pXml + 2 * (s.iPos + 10))) - 69) != 0)
                  {
                    s.ThrowUnexpectedEndTag("LONG-NAME");
                    } // if

                  s.iPos += 11;
                  if (*((ushort*)((byte*)s.pXml + 2 * (s.iPos))) == 62) s.iPos++;
                  else s.SkipToTagEnd();
                  } // if
                } while (false);
              } // if
            s.TagLevel--;

            s.SkipWhitespace();
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "DESC";
            // DESC is the shortest name here at 4 characters: 6 units of lookahead, 5 consumed, 7
            // for the end-tag check, then 6 skipped.
            s.EnsureLookahead(6);
            if (*((ushort*)((byte*)s.pXml + 2 * (s.iPos))) == 60 &&
                                 *((ushort*)((byte*)s.pXml + 2 * (s.iPos + 1))) == 68 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 1))) - 18859179926421572L) == 0 && s.IsTagNameEnd(5))
            {
              s.iPos += 5;
              bool bScanEndTag2  = true;
              me.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag2);
              do
              {
                if (bScanEndTag2)
                {
                  s.EnsureLookahead(7);
                  if ((*((uint*)((byte*)s.pXml + 2 * (s.iPos))) - 3080252u) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 2))) - 18859179926421572L) != 0)
                  {
                    s.ThrowUnexpectedEndTag("DESC");
                    } // if

                  s.iPos += 6;
                  if (*((ushort*)((byte*)s.pXml + 2 * (s.iPos))) == 62) s.iPos++;
                  else s.SkipToTagEnd();
                  } // if
                } while (false);
              } // if
            s.TagLevel--;

            s.SkipWhitespace();
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "CATEGORY";
            // CATEGORY has 8 characters: 10 units of lookahead, 9 consumed, 11 for the end-tag
            // check, then 10 skipped.
            s.EnsureLookahead(10);
            if (*((ushort*)((byte*)s.pXml + 2 * (s.iPos))) == 60 &&
                                 *((ushort*)((byte*)s.pXml + 2 * (s.iPos + 1))) == 67 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 1))) - 19422134174548035L) == 0 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 5))) - 25051625119744071L) == 0 && s.IsTagNameEnd(9))
            {
              s.iPos += 9;
              bool bScanEndTag2  = true;
              me.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTag2);
              do
              {
                if (bScanEndTag2)
                {
                  s.EnsureLookahead(11);
                  if ((*((uint*)((byte*)s.pXml + 2 * (s.iPos))) - 3080252u) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 2))) - 19422134174548035L) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 6))) - 25051625119744071L) != 0)
                  {
                    s.ThrowUnexpectedEndTag("CATEGORY");
                    } // if

                  s.iPos += 10;
                  if (*((ushort*)((byte*)s.pXml + 2 * (s.iPos))) == 62) s.iPos++;
                  else s.SkipToTagEnd();
                  } // if
                } while (false);
              } // if
            s.TagLevel--;

            s.SkipWhitespace();
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "ADMIN-DATA";
            // ADMIN-DATA has 10 characters, the same counts as SHORT-NAME: 12, 11, 13 and 12. It
            // is told apart only by the compared constants.
            s.EnsureLookahead(12);
            if (*((ushort*)((byte*)s.pXml + 2 * (s.iPos))) == 60 &&
                                 *((ushort*)((byte*)s.pXml + 2 * (s.iPos + 1))) == 65 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 1))) - 20548004016816193L) == 0 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 5))) - 18296165546917966L) == 0 &&
                    (*((uint*)((byte*)s.pXml + 2 * (s.iPos + 9))) - 4259924u) == 0 && s.IsTagNameEnd(11))
            {
              s.iPos += 11;
              bool bScanEndTag2  = true;
              me.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanEndTag2);
              do
              {
                if (bScanEndTag2)
                {
                  s.EnsureLookahead(13);
                  if ((*((uint*)((byte*)s.pXml + 2 * (s.iPos))) - 3080252u) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 2))) - 20548004016816193L) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 6))) - 18296165546917966L) != 0 ||
                                               (*((uint*)((byte*)s.pXml + 2 * (s.iPos + 10))) - 4259924u) != 0)
                  {
                    s.ThrowUnexpectedEndTag("ADMIN-DATA");
                    } // if

                  s.iPos += 12;
                  if (*((ushort*)((byte*)s.pXml + 2 * (s.iPos))) == 62) s.iPos++;
                  else s.SkipToTagEnd();
                  } // if
                } while (false);
              } // if
            s.TagLevel--;

            s.SkipWhitespace();
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "INTRODUCTION";
            // INTRODUCTION has 12 characters: 14 units of lookahead, 13 consumed, 15 for the
            // end-tag check, then 14 skipped.
            s.EnsureLookahead(14);
            if (*((ushort*)((byte*)s.pXml + 2 * (s.iPos))) == 60 &&
                                 *((ushort*)((byte*)s.pXml + 2 * (s.iPos + 1))) == 73 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 1))) - 23081308872638537L) == 0 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 5))) - 18859188516290639L) == 0 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 9))) - 21955387490631764L) == 0 && s.IsTagNameEnd(13))
            {
              s.iPos += 13;
              bool bScanEndTag2  = true;
              me.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag2);
              do
              {
                if (bScanEndTag2)
                {
                  s.EnsureLookahead(15);
                  if ((*((uint*)((byte*)s.pXml + 2 * (s.iPos))) - 3080252u) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 2))) - 23081308872638537L) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 6))) - 18859188516290639L) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 10))) - 21955387490631764L) != 0)
                  {
                    s.ThrowUnexpectedEndTag("INTRODUCTION");
                    } // if

                  s.iPos += 14;
                  if (*((ushort*)((byte*)s.pXml + 2 * (s.iPos))) == 62) s.iPos++;
                  else s.SkipToTagEnd();
                  } // if
                } while (false);
              } // if
            s.TagLevel--;

            s.SkipWhitespace();
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "ANNOTATIONS";
            // ANNOTATIONS has 11 characters: 13 units of lookahead, 12 consumed, 14 for the
            // end-tag check, then 13 skipped.
            s.EnsureLookahead(13);
            if (*((ushort*)((byte*)s.pXml + 2 * (s.iPos))) == 60 &&
                                 *((ushort*)((byte*)s.pXml + 2 * (s.iPos + 1))) == 65 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 1))) - 22236858172702785L) == 0 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 5))) - 20548034081390676L) == 0 &&
                    (*((uint*)((byte*)s.pXml + 2 * (s.iPos + 9))) - 5111887u) == 0 &&
                    (*((ushort*)((byte*)s.pXml + 2 * (s.iPos + 11))) - 83) == 0 && s.IsTagNameEnd(12))
            {
              s.iPos += 12;
              bool bScanEndTag2  = true;
              me.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEndTag2);
              do
              {
                if (bScanEndTag2)
                {
                  s.EnsureLookahead(14);
                  if ((*((uint*)((byte*)s.pXml + 2 * (s.iPos))) - 3080252u) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 2))) - 22236858172702785L) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 6))) - 20548034081390676L) != 0 ||
                                               (*((uint*)((byte*)s.pXml + 2 * (s.iPos + 10))) - 5111887u) != 0 ||
                                               (*((ushort*)((byte*)s.pXml + 2 * (s.iPos + 12))) - 83) != 0)
                  {
                    s.ThrowUnexpectedEndTag("ANNOTATIONS");
                    } // if

                  s.iPos += 13;
                  if (*((ushort*)((byte*)s.pXml + 2 * (s.iPos))) == 62) s.iPos++;
                  else s.SkipToTagEnd();
                  } // if
                } while (false);
              } // if
            s.TagLevel--;

            s.SkipWhitespace();
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "USE-SMART-SENSOR-API";
            // USE-SMART-SENSOR-API has 20 characters, the same counts as SHORT-NAME-FRAGMENTS: 22,
            // 21, 23 and 22.
            s.EnsureLookahead(22);
            if (*((ushort*)((byte*)s.pXml + 2 * (s.iPos))) == 60 &&
                                 *((ushort*)((byte*)s.pXml + 2 * (s.iPos + 1))) == 85 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 1))) - 12666670310162517L) == 0 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 5))) - 23081227268194387L) == 0 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 9))) - 19422129878270036L) == 0 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 13))) - 23081287398129742L) == 0 &&
                    (*((long*)((byte*)s.pXml + 2 * (s.iPos + 17))) - 20548016901521453L) == 0 && s.IsTagNameEnd(21))
            {
              s.iPos += 21;
              bool bScanEndTag2  = true;
              me.m_USE_SMART_SENSOR_API = BOOLEAN.FromXml(s, out bScanEndTag2);
              do
              {
                if (bScanEndTag2)
                {
                  s.EnsureLookahead(23);
                  if ((*((uint*)((byte*)s.pXml + 2 * (s.iPos))) - 3080252u) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 2))) - 12666670310162517L) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 6))) - 23081227268194387L) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 10))) - 19422129878270036L) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 14))) - 23081287398129742L) != 0 ||
                                               (*((long*)((byte*)s.pXml + 2 * (s.iPos + 18))) - 20548016901521453L) != 0)
                  {
                    s.ThrowUnexpectedEndTag("USE-SMART-SENSOR-API");
                    } // if

                  s.iPos += 22;
                  if (*((ushort*)((byte*)s.pXml + 2 * (s.iPos))) == 62) s.iPos++;
                  else s.SkipToTagEnd();
                  } // if
                } while (false);
              } // if
            s.TagLevel--;
            // Trailing whitespace after the last child is skipped, leaving iPos where the caller
            // expects this element's end tag when bScanEndTag is true.
            s.SkipWhitespace();
            }
          else s.SkipWhitespace();
          // Fields whose child or attribute was not found remain null, so a later ToXml on this
          // object leaves them out.
          return me;
          } // FromXml
        //#endregion
        //#endregion
        }  // class IDS_MGR_NEEDS
    }  //namespace ValreRex.ASLL
