/*
 * Converts between objects and XML text for three related elements: a reference element with
 * attributes DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX plus text content, and two wrapper
 * elements that each hold a list of child elements. Writing goes from the public ToXml through
 * ToXml_Internal into a shared XmlStreamWriter. Reading goes from the public FromXml, which builds
 * a scanner, into FromXml_Internal. The wrapper parsers call the child FromXml_Internal on the
 * same scanner, so they share its cursor, nesting level and tag stack. Each parser returns a flag
 * that tells its caller whether a closing tag still has to be consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VIEW_MAPSECOND_ELEMENT_REFSSECOND_ELEMENT_REF;
using System.Collections.Generic;
using XmlHelper = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   //------------------------------ VIEW_MAPSECOND_ELEMENT_REFSSECOND_ELEMENT_REF
   public class VIEW_MAPSECOND_ELEMENT_REFSSECOND_ELEMENT_REF : ARRefBase
   {
      //=========================== Attributes ===========================
      //--------------------------- DEST
      protected REFERRABLE__SUBTYPES_ENUM m_DEST;
      /// <summary>
      /// Required on input: FromXml_Internal throws AttrMissing when no DEST attribute was read. On
      /// output its text comes from EnumNames.ReferrableSubtypes, indexed by the enum's integer
      /// value.
      /// </summary>
      public REFERRABLE__SUBTYPES_ENUM DEST
      { get { return m_DEST; } set { m_DEST = value; } }

      //=========================== Content ===========================
      protected string m_Value;
      /// <summary>
      /// Text content of the element, written escaped between the start and end tags. It stays null
      /// after parsing whenever the start tag does not lead to a content scan.
      /// </summary>
      public string Value
      { get { return m_Value; } set { m_Value = value; } }

      //=========================== Methods ===========================
      //--------------------------- ToXml
      public override void ToXml(XmlHelper.XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Every public ToXml and FromXml in this file bumps this shared counter; the internal
         // variants do not, so nested children are not counted.
         Statistics.Calls.Increment();
         ToXml_Internal(sbXml, sTag, sType);
         // The line break is added only here and not in ToXml_Internal. A list writer that calls
         // this for each child therefore puts every child on its own line.
         sbXml.Add('\r', '\n');
      }
      //--------------------------- ToXml_Internal
#pragma warning disable IDE0060 // Remove unused parameter
      internal void ToXml_Internal(XmlHelper.XmlStreamWriter sbXml, string sTag, string sType)
#pragma warning restore IDE0060 // Remove unused parameter
      {
         // Size estimate passed to Reserve: fixed allowances plus 8 per character of each non-null
         // attribute string. Worked example: tag "SECOND-ELEMENT-REF" (18 chars) with every
         // optional string null gives 5+18+8+71+5+5+8+19+9+45+12 = 205. A 3-character S would add
         // 24, making 229.
         int iLen = 5 + sTag.Length +
                    8 + 71 +
                    5 + (m_S is null ? 0 : (m_S.Length * 8)) +
                    5 + (m_T is null ? 0 : (m_T.Length * 8)) +
                    8 + (m_BASE is null ? 0 : (m_BASE.Length * 8)) +
                    19 + (m_BLUEPRINT_VALUE is null ? 0 : (m_BLUEPRINT_VALUE.Length * 8)) +
                    9 + (m_INDEX is null ? 0 : (m_INDEX.Length * 8)) +
                    45 + 12;

         // Reserves the room before any Add call, so the writes below work against space that is
         // already set aside.
         sbXml.Reserve((uint)iLen);

         sbXml.Add('<');
         sbXml.Add(sTag);

         // The xsi:type attribute is left out when the caller already names this exact type. The
         // list writer below passes that name, so its children carry no xsi:type.
         if (sType != "VIEW-MAPSECOND-ELEMENT-REFSSECOND-ELEMENT-REF")
         {
            sbXml.Add(" xsi:type=\"VIEW-MAPSECOND-ELEMENT-REFSSECOND-ELEMENT-REF\"");
         }

         // DEST is always written, even when the value cannot be looked up, because parsing
         // rejects an element without it.
         sbXml.Add(" DEST=\"");

         // The enum is written only when its integer value is below 1215, the bound used for the
         // name table. At 1215 or above, the output is DEST="" with nothing between the quotes.
         if ((int)m_DEST < 1215)
         {
            sbXml.AddEnumValue(EnumNames.ReferrableSubtypes[(int)m_DEST]);
         }

         sbXml.Add('"');

         // Optional attributes follow in a fixed order: S, T, BASE, BLUEPRINT-VALUE, INDEX. Each
         // one is written only when its string is not null, and every value passes through
         // AddEscaped.
         if (m_S is not null)
         {
            sbXml.Add(" S=\"");
            sbXml.AddEscaped(m_S);
            sbXml.Add('"');
         }

         if (m_T is not null)
         {
            sbXml.Add(" T=\"");
            sbXml.AddEscaped(m_T);
            sbXml.Add('"');
         }

         if (m_BASE is not null)
         {
            sbXml.Add(" BASE=\"");
            sbXml.AddEscaped(m_BASE);
            sbXml.Add('"');
         }

         if (m_BLUEPRINT_VALUE is not null)
         {
            sbXml.Add(" BLUEPRINT-VALUE=\"");
            sbXml.AddEscaped(m_BLUEPRINT_VALUE);
            sbXml.Add('"');
         }

         if (m_INDEX is not null)
         {
            sbXml.Add(" INDEX=\"");
            sbXml.AddEscaped(m_INDEX);
            sbXml.Add('"');
         }

         // The start tag is always closed with '>' and never self-closed, so an end tag follows
         // even when Value is null.
         sbXml.Add('>');

         if (m_Value is not null)
         { sbXml.AddEscaped(m_Value); }

         sbXml.AddEndTag(sTag);
      }
      //--------------------------- FromXml
      public static VIEW_MAPSECOND_ELEMENT_REFSSECOND_ELEMENT_REF FromXml(string sXml)
      {
         Statistics.Calls.Increment();
         // The scanner is opened on the given text with SECOND-ELEMENT-REF as its tag name and is
         // disposed when parsing returns.
         using (var s = new XmlScanner(sXml, "SECOND-ELEMENT-REF", false))
         {
            // The end-tag flag is ignored here, because the top-level call has no parent that must
            // consume a closing tag.
            return FromXml_Internal(s, out bool bScanEndTag);
         }
      }
      //--------------------------- FromXml_Internal
      internal static unsafe VIEW_MAPSECOND_ELEMENT_REFSSECOND_ELEMENT_REF FromXml_Internal(XmlScanner s, out bool bScanEndTag)
      {
         // Parsing starts with the cursor just after the element name, inside the start tag, and
         // reads attributes until '>' or '/>'.
         var o = new VIEW_MAPSECOND_ELEMENT_REFSSECOND_ELEMENT_REF();

         // One flag per attribute. Seeing the same name a second time throws AttrDupStart instead
         // of silently overwriting the value.
         bool bDESTScanned = false;
         bool bSScanned = false;
         bool bTScanned = false;
         bool bBASEScanned = false;
         bool bBLUEPRINT_VALUEScanned = false;
         bool bINDEXScanned = false;

         while (true)
         {
            s.SkipWhitespace();

            // Sixteen characters is the longest pattern tested in this loop, "BLUEPRINT-VALUE=".
            // Ensuring that many lets the character tests below index ahead without further
            // checks.
            s.EnsureCanScan(16);

            // Records which attribute name is being tried. It is reset before each test and
            // cleared to null once the loop ends.
            s.StartScanAttr = "DEST";

            // Each name must be followed directly by '='. Text such as "DEST =" matches none of
            // the tests and ends up at UnknownAttr.
            if ((s.pCurAttr[s.iCurAttr] == 'D') &&
                (s.pCurAttr[s.iCurAttr + 1] == 'E') &&
                (s.pCurAttr[s.iCurAttr + 2] == 'S') &&
                (s.pCurAttr[s.iCurAttr + 3] == 'T') &&
                (s.pCurAttr[s.iCurAttr + 4] == '='))
            {
               s.iCurAttr += 5;
               // The cursor has already moved past "DEST=" when a duplicate is detected, so the
               // exception is raised after consuming the name.
               if (bDESTScanned)
               { throw new XmlHelper.XmlScanException(XmlHelper.Error.AttrDupStart, "DEST", s.nLine); }

               // GetEnum maps the quoted text through the same name table the writer uses, so
               // written names read back to the same enum value.
               o.m_DEST = (REFERRABLE__SUBTYPES_ENUM)s.GetEnum(EnumNames.ReferrableSubtypes);

               bDESTScanned = true;
            }
            else
            {
               s.StartScanAttr = "S";

               // Reads the two 16-bit characters at the cursor as one 32-bit value. On a
               // little-endian machine, 'S' in the low half and '=' in the high half means "S=" is
               // at the cursor.
               if (*(uint*)(s.pCurAttr + s.iCurAttr) == 'S' + ((uint)'=' << 16))
               {
                  s.iCurAttr += 2;
                  if (bSScanned)
                  { throw new XmlHelper.XmlScanException(XmlHelper.Error.AttrDupStart, "S", s.nLine); }

                  o.m_S = s.ScanString();

                  bSScanned = true;
               }
               else
               {
                  s.StartScanAttr = "T";

                  // Same two-character test as for S, here for "T=". It is tried only after DEST
                  // and S have failed to match.
                  if (*(uint*)(s.pCurAttr + s.iCurAttr) == 'T' + ((uint)'=' << 16))
                  {
                     s.iCurAttr += 2;
                     if (bTScanned)
                     { throw new XmlHelper.XmlScanException(XmlHelper.Error.AttrDupStart, "T", s.nLine); }

                     o.m_T = s.ScanString();

                     bTScanned = true;
                  }
                  else
                  {
                     s.StartScanAttr = "BASE";

                     // BASE and BLUEPRINT-VALUE share the first letter, so the second character
                     // ('A' or 'L') decides which test can succeed.
                     if ((s.pCurAttr[s.iCurAttr] == 'B') &&
                         (s.pCurAttr[s.iCurAttr + 1] == 'A') &&
                         (s.pCurAttr[s.iCurAttr + 2] == 'S') &&
                         (s.pCurAttr[s.iCurAttr + 3] == 'E') &&
                         (s.pCurAttr[s.iCurAttr + 4] == '='))
                     {
                        s.iCurAttr += 5;
                        if (bBASEScanned)
                        { throw new XmlHelper.XmlScanException(XmlHelper.Error.AttrDupStart, "BASE", s.nLine); }

                        o.m_BASE = s.ScanString();

                        bBASEScanned = true;
                     }
                     else
                     {
                        s.StartScanAttr = "BLUEPRINT-VALUE";

                        if ((s.pCurAttr[s.iCurAttr] == 'B') &&
                            (s.pCurAttr[s.iCurAttr + 1] == 'L') &&
                            (s.pCurAttr[s.iCurAttr + 2] == 'U') &&
                            (s.pCurAttr[s.iCurAttr + 3] == 'E') &&
                            (s.pCurAttr[s.iCurAttr + 4] == 'P') &&
                            (s.pCurAttr[s.iCurAttr + 5] == 'R') &&
                            (s.pCurAttr[s.iCurAttr + 6] == 'I') &&
                            (s.pCurAttr[s.iCurAttr + 7] == 'N') &&
                            (s.pCurAttr[s.iCurAttr + 8] == 'T') &&
                            (s.pCurAttr[s.iCurAttr + 9] == '-') &&
                            (s.pCurAttr[s.iCurAttr + 10] == 'V') &&
                            (s.pCurAttr[s.iCurAttr + 11] == 'A') &&
                            (s.pCurAttr[s.iCurAttr + 12] == 'L') &&
                            (s.pCurAttr[s.iCurAttr + 13] == 'U') &&
                            (s.pCurAttr[s.iCurAttr + 14] == 'E') &&
                            (s.pCurAttr[s.iCurAttr + 15] == '='))
                        {
                           // Sixteen characters are consumed, the length of "BLUEPRINT-VALUE=",
                           // leaving the cursor on the opening quote for ScanString.
                           s.iCurAttr += 16;
                           if (bBLUEPRINT_VALUEScanned)
                           { throw new XmlHelper.XmlScanException(XmlHelper.Error.AttrDupStart, "BLUEPRINT-VALUE", s.nLine); }

                           o.m_BLUEPRINT_VALUE = s.ScanString();

                           bBLUEPRINT_VALUEScanned = true;
                        }
                        else
                        {
                           s.StartScanAttr = "INDEX";

                           if ((s.pCurAttr[s.iCurAttr] == 'I') &&
                               (s.pCurAttr[s.iCurAttr + 1] == 'N') &&
                               (s.pCurAttr[s.iCurAttr + 2] == 'D') &&
                               (s.pCurAttr[s.iCurAttr + 3] == 'E') &&
                               (s.pCurAttr[s.iCurAttr + 4] == 'X') &&
                               (s.pCurAttr[s.iCurAttr + 5] == '='))
                           {
                              s.iCurAttr += 6;
                              if (bINDEXScanned)
                              { throw new XmlHelper.XmlScanException(XmlHelper.Error.AttrDupStart, "INDEX", s.nLine); }

                              o.m_INDEX = s.ScanString();

                              bINDEXScanned = true;
                           }
                           else if (*(ushort*)(s.pCurAttr + s.iCurAttr) == '>')
                           { break; }
                           else if ((s.pCurAttr[s.iCurAttr] == '/') && (s.pCurAttr[s.iCurAttr + 1] == '>'))
                           { break; }
                           else
                           { s.UnknownAttr(); }
                        }
                     }
                  }
               }
            }
         }
         s.StartScanAttr = null;

         // DEST is the only required attribute here. S, T, BASE, BLUEPRINT-VALUE and INDEX stay
         // null when absent.
         if (!bDESTScanned)
         { throw new XmlHelper.XmlScanException(XmlHelper.Error.AttrMissing, "VIEW-MAPSECOND-ELEMENT-REFSSECOND-ELEMENT-REF", s.nLine); }

         // The flag defaults to true for a plain '>'. Otherwise ScanEndOfStartTag decides, which
         // covers the "/>" form and anything else at the cursor.
         bScanEndTag = true;
         if (s.pCurAttr[s.iCurAttr] == '>')
         {
            ++s.iCurAttr;
         }
         else
         {
            bScanEndTag = s.ScanEndOfStartTag();
         }

         if (bScanEndTag)
         {
            // Value is the text up to the next tag joined with whatever ScanEndTag returns. Both
            // are read only when the start tag was not self-closing, so a self-closed element
            // keeps a null Value.
            var v = s.ScanUntilTag();
            o.m_Value = v + s.ScanEndTag();
            s.SkipWhitespace();
         }
         else
         { s.SkipWhitespace(); }

         // Trailing whitespace has already been skipped on both branches, so the caller's next
         // check starts on markup.
         return o;
      }
   }
   //------------------------------ VIEW_MAPSECOND_ELEMENT_REFS
   public partial class VIEW_MAPSECOND_ELEMENT_REFS
   {
      //=========================== Child Elements ===========================
      //----------------------------- SECOND_ELEMENT_REF
      protected List<VIEW_MAPSECOND_ELEMENT_REFSSECOND_ELEMENT_REF> m_SECOND_ELEMENT_REF;
      /// <summary>
      /// Stays null, not empty, when parsing finds no child. A caller must test for null before
      /// counting or iterating.
      /// </summary>
      public List<VIEW_MAPSECOND_ELEMENT_REFSSECOND_ELEMENT_REF> SECOND_ELEMENT_REF
      { get { return m_SECOND_ELEMENT_REF; } set { m_SECOND_ELEMENT_REF = value; } }

      //=========================== Methods ===========================
      //--------------------------- ToXml
      public void ToXml(XmlHelper.XmlStreamWriter sbXml, string sTag)
      {
         Statistics.Calls.Increment();

         ToXml_Internal(sbXml, sTag);
         sbXml.Add('\r', '\n');
      }
      //--------------------------- ToXml_Internal
      internal void ToXml_Internal(XmlHelper.XmlStreamWriter sbXml, string sTag)
      {
         // Only the start and end tag are reserved here. Each child reserves its own space inside
         // its ToXml call.
         int iLen = 5 + sTag.Length;

         sbXml.Reserve((uint)iLen);

         sbXml.Add('<');
         sbXml.Add(sTag);
         // The start tag is followed by a line break, so children and the end tag begin on new
         // lines.
         sbXml.Add('>', '\r', '\n');

         if (m_SECOND_ELEMENT_REF is not null)
         {
            foreach (var o in m_SECOND_ELEMENT_REF)
            {
               // Null entries in the list are skipped instead of written as empty elements.
               if (o is null) continue;
               // Passing the child's own type name means ToXml omits xsi:type for every child.
               o.ToXml(sbXml, "SECOND-ELEMENT-REF", "VIEW-MAPSECOND-ELEMENT-REFSSECOND-ELEMENT-REF");
            }
         }

         sbXml.AddEndTag(sTag);
      }
      //--------------------------- FromXml
      public static VIEW_MAPSECOND_ELEMENT_REFS FromXml(string sXml)
      {
         Statistics.Calls.Increment();
         using (var s = new XmlScanner(sXml, "SECOND-ELEMENT-REFS", false))
         {
            return FromXml_Internal(s, out bool bScanEndTag);
         }
      }
      //--------------------------- FromXml_Internal
      internal static unsafe VIEW_MAPSECOND_ELEMENT_REFS FromXml_Internal(XmlScanner s, out bool bScanEndTag)
      {
         // Called with the cursor just after the wrapper's element name. There are no attributes
         // to read, only the end of the start tag.
         var o = new VIEW_MAPSECOND_ELEMENT_REFS();

         bScanEndTag = true;
         // Reads one 16-bit character. A plain '>' means children may follow; otherwise
         // ScanEndOfParentStartTag decides whether any content is scanned.
         if (*(ushort*)(s.pCurAttr + s.iCurAttr) == '>')
         {
            ++s.iCurAttr;
         }
         else
         {
            bScanEndTag = s.ScanEndOfParentStartTag();
         }

         if (bScanEndTag)
         {
            // Pushes the expected child tag onto the scanner's tag stack. It is popped again once
            // the child loop finishes.
            ++s.nLevel;
            s.Tags[s.nLevel] = "SECOND-ELEMENT-REF";

            while (true)
            {
               s.SkipWhitespace();
               // Twenty characters covers '<', the 18-character name SECOND-ELEMENT-REF and one
               // more character checked by EnsureSpaceFollows(19).
               s.EnsureCanScan(20);

               // The match needs "<SECOND-ELEMENT-REF" followed by a successful EnsureSpaceFollows
               // at offset 19. Anything else, including the wrapper's own closing tag, ends the
               // loop.
               if ((*(ushort*)(s.pCurAttr + s.iCurAttr) == '<') &&
                   (s.pCurAttr[s.iCurAttr + 1] == 'S') &&
                   (s.pCurAttr[s.iCurAttr + 2] == 'E') &&
                   (s.pCurAttr[s.iCurAttr + 3] == 'C') &&
                   (s.pCurAttr[s.iCurAttr + 4] == 'O') &&
                   (s.pCurAttr[s.iCurAttr + 5] == 'N') &&
                   (s.pCurAttr[s.iCurAttr + 6] == 'D') &&
                   (s.pCurAttr[s.iCurAttr + 7] == '-') &&
                   (s.pCurAttr[s.iCurAttr + 8] == 'E') &&
                   (s.pCurAttr[s.iCurAttr + 9] == 'L') &&
                   (s.pCurAttr[s.iCurAttr + 10] == 'E') &&
                   (s.pCurAttr[s.iCurAttr + 11] == 'M') &&
                   (s.pCurAttr[s.iCurAttr + 12] == 'E') &&
                   (s.pCurAttr[s.iCurAttr + 13] == 'N') &&
                   (s.pCurAttr[s.iCurAttr + 14] == 'T') &&
                   (s.pCurAttr[s.iCurAttr + 15] == '-') &&
                   (s.pCurAttr[s.iCurAttr + 16] == 'R') &&
                   (s.pCurAttr[s.iCurAttr + 17] == 'E') &&
                   (s.pCurAttr[s.iCurAttr + 18] == 'F') &&
                   s.EnsureSpaceFollows(19)
                  )
               {
                  // Skips '<' plus the 18-character name, leaving the cursor where the child
                  // parser expects to find its attributes.
                  s.iCurAttr += 19;
                  // The list is created only when the first child is seen, which is why a wrapper
                  // with no children keeps a null list.
                  if (o.m_SECOND_ELEMENT_REF is null)
                  {
                     o.m_SECOND_ELEMENT_REF = new List<VIEW_MAPSECOND_ELEMENT_REFSSECOND_ELEMENT_REF>();
                  }

                  // The child parser advances the shared cursor past the child's attributes and
                  // content; its flag says whether a closing tag is still expected here.
                  o.m_SECOND_ELEMENT_REF.Add(VIEW_MAPSECOND_ELEMENT_REFSSECOND_ELEMENT_REF.FromXml_Internal(s, out bool bSETScanEndTag));
                  if (bSETScanEndTag)
                  {
                     // Twenty-one characters covers "</" plus the 18-character name and the
                     // following '>' tested after it.
                     s.EnsureCanScan(21);

                     if ((s.pCurAttr[s.iCurAttr] != '<') ||
                         (s.pCurAttr[s.iCurAttr + 1] != '/') ||
                         (s.pCurAttr[s.iCurAttr + 2] != 'S') ||
                         (s.pCurAttr[s.iCurAttr + 3] != 'E') ||
                         (s.pCurAttr[s.iCurAttr + 4] != 'C') ||
                         (s.pCurAttr[s.iCurAttr + 5] != 'O') ||
                         (s.pCurAttr[s.iCurAttr + 6] != 'N') ||
                         (s.pCurAttr[s.iCurAttr + 7] != 'D') ||
                         (s.pCurAttr[s.iCurAttr + 8] != '-') ||
                         (s.pCurAttr[s.iCurAttr + 9] != 'E') ||
                         (s.pCurAttr[s.iCurAttr + 10] != 'L') ||
                         (s.pCurAttr[s.iCurAttr + 11] != 'E') ||
                         (s.pCurAttr[s.iCurAttr + 12] != 'M') ||
                         (s.pCurAttr[s.iCurAttr + 13] != 'E') ||
                         (s.pCurAttr[s.iCurAttr + 14] != 'N') ||
                         (s.pCurAttr[s.iCurAttr + 15] != 'T') ||
                         (s.pCurAttr[s.iCurAttr + 16] != '-') ||
                         (s.pCurAttr[s.iCurAttr + 17] != 'R') ||
                         (s.pCurAttr[s.iCurAttr + 18] != 'E') ||
                         (s.pCurAttr[s.iCurAttr + 19] != 'F'))
                     {
                        // A closing tag other than "</SECOND-ELEMENT-REF" is reported here, before
                        // the cursor is moved.
                        s.ReportWrongCloseTag("SECOND-ELEMENT-REF");
                     }

                     // Skips "</" and the 18-character name. A '>' right after is consumed
                     // directly, and any other text goes to ScanEndOfEndTag.
                     s.iCurAttr += 20;
                     if (s.pCurAttr[s.iCurAttr] == '>')
                     {
                        ++s.iCurAttr;
                     }
                     else
                     {
                        s.ScanEndOfEndTag();
                     }
                  }
               }
               else
               { break; }
            }

            // Shrinks the list's capacity to its count once no more children can be added.
            if (o.m_SECOND_ELEMENT_REF is not null)
            { o.m_SECOND_ELEMENT_REF.TrimExcess(); }
            // Pops the tag pushed before the loop, returning the scanner's level to what the
            // caller had.
            --s.nLevel;
            s.SkipWhitespace();
         }
         else
         { s.SkipWhitespace(); }

         return o;
      }
   }
   //------------------------------ VIEW_MAPFIRST_ELEMENT_INSTANCE_IREFS
   public partial class VIEW_MAPFIRST_ELEMENT_INSTANCE_IREFS
   {
      //=========================== Child Elements ===========================
      //----------------------------- FIRST_ELEMENT_INSTANCE_IREF
      protected List<ANY_INSTANCE_REF> m_FIRST_ELEMENT_INSTANCE_IREF;
      /// <summary>
      /// Holds the parsed children in document order. It is null, not empty, when no
      /// FIRST-ELEMENT-INSTANCE-IREF element was found.
      /// </summary>
      public List<ANY_INSTANCE_REF> FIRST_ELEMENT_INSTANCE_IREF
      { get { return m_FIRST_ELEMENT_INSTANCE_IREF; } set { m_FIRST_ELEMENT_INSTANCE_IREF = value; } }

      //=========================== Methods ===========================
      //--------------------------- ToXml
      public void ToXml(XmlHelper.XmlStreamWriter sbXml, string sTag)
      {
         Statistics.Calls.Increment();

         ToXml_Internal(sbXml, sTag);
         sbXml.Add('\r', '\n');
      }
      //--------------------------- ToXml_Internal
      internal void ToXml_Internal(XmlHelper.XmlStreamWriter sbXml, string sTag)
      {
         // Same layout as the SECOND-ELEMENT-REFS writer: reserve the tags, write the start tag
         // and a line break, then each non-null child.
         int iLen = 5 + sTag.Length;

         sbXml.Reserve((uint)iLen);

         sbXml.Add('<');
         sbXml.Add(sTag);
         sbXml.Add('>', '\r', '\n');

         if (m_FIRST_ELEMENT_INSTANCE_IREF is not null)
         {
            foreach (var o in m_FIRST_ELEMENT_INSTANCE_IREF)
            {
               if (o is null) continue;
               // Each child is written under the fixed tag FIRST-ELEMENT-INSTANCE-IREF with
               // ANY-INSTANCE-REF as the type name passed to its ToXml.
               o.ToXml(sbXml, "FIRST-ELEMENT-INSTANCE-IREF", "ANY-INSTANCE-REF");
            }
         }

         sbXml.AddEndTag(sTag);
      }
      //--------------------------- FromXml
      public static VIEW_MAPFIRST_ELEMENT_INSTANCE_IREFS FromXml(string sXml)
      {
         Statistics.Calls.Increment();
         // The scanner is opened with FIRST-ELEMENT-INSTANCE-IREFS as its tag name and is disposed
         // when parsing returns.
         using (var s = new XmlScanner(sXml, "FIRST-ELEMENT-INSTANCE-IREFS", false))
         {
            return FromXml_Internal(s, out bool bScanEndTag);
         }
      }
      //--------------------------- FromXml_Internal
      internal static unsafe VIEW_MAPFIRST_ELEMENT_INSTANCE_IREFS FromXml_Internal(XmlScanner s, out bool bScanEndTag)
      {
         var o = new VIEW_MAPFIRST_ELEMENT_INSTANCE_IREFS();

         bScanEndTag = true;
         // As in the other wrapper: a plain '>' is consumed here, and any other ending is left to
         // ScanEndOfParentStartTag.
         if (*(ushort*)(s.pCurAttr + s.iCurAttr) == '>')
         {
            ++s.iCurAttr;
         }
         else
         {
            bScanEndTag = s.ScanEndOfParentStartTag();
         }

         if (bScanEndTag)
         {
            ++s.nLevel;
            s.Tags[s.nLevel] = "FIRST-ELEMENT-INSTANCE-IREF";

            while (true)
            {
               s.SkipWhitespace();
               // Twenty-nine characters covers '<', the 27-character name
               // FIRST-ELEMENT-INSTANCE-IREF and the one character checked by
               // EnsureSpaceFollows(28).
               s.EnsureCanScan(29);

               if ((*(ushort*)(s.pCurAttr + s.iCurAttr) == '<') &&
                   (s.pCurAttr[s.iCurAttr + 1] == 'F') &&
                   (s.pCurAttr[s.iCurAttr + 2] == 'I') &&
                   (s.pCurAttr[s.iCurAttr + 3] == 'R') &&
                   (s.pCurAttr[s.iCurAttr + 4] == 'S') &&
                   (s.pCurAttr[s.iCurAttr + 5] == 'T') &&
                   (s.pCurAttr[s.iCurAttr + 6] == '-') &&
                   (s.pCurAttr[s.iCurAttr + 7] == 'E') &&
                   (s.pCurAttr[s.iCurAttr + 8] == 'L') &&
                   (s.pCurAttr[s.iCurAttr + 9] == 'E') &&
                   (s.pCurAttr[s.iCurAttr + 10] == 'M') &&
                   (s.pCurAttr[s.iCurAttr + 11] == 'E') &&
                   (s.pCurAttr[s.iCurAttr + 12] == 'N') &&
                   (s.pCurAttr[s.iCurAttr + 13] == 'T') &&
                   (s.pCurAttr[s.iCurAttr + 14] == '-') &&
                   (s.pCurAttr[s.iCurAttr + 15] == 'I') &&
                   (s.pCurAttr[s.iCurAttr + 16] == 'N') &&
                   (s.pCurAttr[s.iCurAttr + 17] == 'S') &&
                   (s.pCurAttr[s.iCurAttr + 18] == 'T') &&
                   (s.pCurAttr[s.iCurAttr + 19] == 'A') &&
                   (s.pCurAttr[s.iCurAttr + 20] == 'N') &&
                   (s.pCurAttr[s.iCurAttr + 21] == 'C') &&
                   (s.pCurAttr[s.iCurAttr + 22] == 'E') &&
                   (s.pCurAttr[s.iCurAttr + 23] == '-') &&
                   (s.pCurAttr[s.iCurAttr + 24] == 'I') &&
                   (s.pCurAttr[s.iCurAttr + 25] == 'R') &&
                   (s.pCurAttr[s.iCurAttr + 26] == 'E') &&
                   (s.pCurAttr[s.iCurAttr + 27] == 'F') &&
                   s.EnsureSpaceFollows(28)
                  )
               {
                  // Skips '<' plus the 27-character name before ANY_INSTANCE_REF reads the child's
                  // attributes.
                  s.iCurAttr += 28;
                  if (o.m_FIRST_ELEMENT_INSTANCE_IREF is null)
                  {
                     o.m_FIRST_ELEMENT_INSTANCE_IREF = new List<ANY_INSTANCE_REF>();
                  }

                  // Children are parsed as ANY_INSTANCE_REF. The returned flag decides whether a
                  // closing tag must be matched below.
                  o.m_FIRST_ELEMENT_INSTANCE_IREF.Add(ANY_INSTANCE_REF.FromXml_Internal(s, out bool bFIREITScanEndTag));
                  if (bFIREITScanEndTag)
                  {
                     // Thirty characters covers "</", the 27-character name and the following
                     // character.
                     s.EnsureCanScan(30);

                     if ((s.pCurAttr[s.iCurAttr] != '<') ||
                         (s.pCurAttr[s.iCurAttr + 1] != '/') ||
                         (s.pCurAttr[s.iCurAttr + 2] != 'F') ||
                         (s.pCurAttr[s.iCurAttr + 3] != 'I') ||
                         (s.pCurAttr[s.iCurAttr + 4] != 'R') ||
                         (s.pCurAttr[s.iCurAttr + 5] != 'S') ||
                         (s.pCurAttr[s.iCurAttr + 6] != 'T') ||
                         (s.pCurAttr[s.iCurAttr + 7] != '-') ||
                         (s.pCurAttr[s.iCurAttr + 8] != 'E') ||
                         (s.pCurAttr[s.iCurAttr + 9] != 'L') ||
                         (s.pCurAttr[s.iCurAttr + 10] != 'E') ||
                         (s.pCurAttr[s.iCurAttr + 11] != 'M') ||
                         (s.pCurAttr[s.iCurAttr + 12] != 'E') ||
                         (s.pCurAttr[s.iCurAttr + 13] != 'N') ||
                         (s.pCurAttr[s.iCurAttr + 14] != 'T') ||
                         (s.pCurAttr[s.iCurAttr + 15] != '-') ||
                         (s.pCurAttr[s.iCurAttr + 16] != 'I') ||
                         (s.pCurAttr[s.iCurAttr + 17] != 'N') ||
                         (s.pCurAttr[s.iCurAttr + 18] != 'S') ||
                         (s.pCurAttr[s.iCurAttr + 19] != 'T') ||
                         (s.pCurAttr[s.iCurAttr + 20] != 'A') ||
                         (s.pCurAttr[s.iCurAttr + 21] != 'N') ||
                         (s.pCurAttr[s.iCurAttr + 22] != 'C') ||
                         (s.pCurAttr[s.iCurAttr + 23] != 'E') ||
                         (s.pCurAttr[s.iCurAttr + 24] != '-') ||
                         (s.pCurAttr[s.iCurAttr + 25] != 'I') ||
                         (s.pCurAttr[s.iCurAttr + 26] != 'R') ||
                         (s.pCurAttr[s.iCurAttr + 27] != 'E') ||
                         (s.pCurAttr[s.iCurAttr + 28] != 'F'))
                     {
                        s.ReportWrongCloseTag("FIRST-ELEMENT-INSTANCE-IREF");
                     }

                     // Skips the 29 characters of "</FIRST-ELEMENT-INSTANCE-IREF", then consumes
                     // '>' directly or hands the rest to ScanEndOfEndTag.
                     s.iCurAttr += 29;
                     if (s.pCurAttr[s.iCurAttr] == '>')
                     {
                        ++s.iCurAttr;
                     }
                     else
                     {
                        s.ScanEndOfEndTag();
                     }
                  }
               }
               else
               { break; }
            }

            // Trims capacity only when at least one child was read; otherwise the list is still
            // null.
            if (o.m_FIRST_ELEMENT_INSTANCE_IREF is not null)
            { o.m_FIRST_ELEMENT_INSTANCE_IREF.TrimExcess(); }
            // Restores the scanner level raised before the loop, so the caller's own closing-tag
            // check runs at its own depth.
            --s.nLevel;
            s.SkipWhitespace();
         }
         else
         { s.SkipWhitespace(); }

         return o;
      }
   }
}
