/*
 * Reads and writes one COUPLING-PORT-TRAFFIC-CLASS-ASSIGNMENT XML element by hand, with no DOM.
 * ToXml writes the S and T attributes, then up to four child elements in a fixed order, and passes
 * each child to that child type's own ToXml. FromXml does the reverse on a shared XmlScanner
 * cursor: it reads the attributes, then looks for the same children in the same order, and lets
 * each child type's FromXml consume its element. While reading, it compares raw UTF-16 buffer
 * contents through unsafe pointers against packed constants. The scanner's iIndex and its tag
 * stack (iTag, sTagStack) are shared with the child parsers, so each push has to be matched by a
 * pop.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
   public partial class COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT : ARReferrable
   {
      /// <summary>
      /// Each child element's value; null means the element is left out when writing, and stays
      /// null if the element is absent when reading.
      /// </summary>
      protected ValreRex.ASLL.COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
      protected ValreRex.ASLL.COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTPRIORITYS m_PRIORITYS;
      protected ValreRex.ASLL.POSITIVE_INTEGER m_TRAFFIC_CLASS;
      public ValreRex.ASLL.COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
      {
         get
         {
            return m_SHORT_NAME_FRAGMENTS;
         }
         set
         {
            m_SHORT_NAME_FRAGMENTS = value;
         }
      }
      public ValreRex.ASLL.COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTPRIORITYS PRIORITYS
      {
         get
         {
            return m_PRIORITYS;
         }
         set
         {
            m_PRIORITYS = value;
         }
      }
      public ValreRex.ASLL.POSITIVE_INTEGER TRAFFIC_CLASS
      {
         get
         {
            return m_TRAFFIC_CLASS;
         }
         set
         {
            m_TRAFFIC_CLASS = value;
         }
      }
      /// <summary>
      /// Writes the element through ToXmlContent and then ends it with a line break; the sType
      /// argument decides whether an xsi:type attribute is written.
      /// </summary>
      public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
         LibraryInitializer.Initialize();

         ToXmlContent(sbXml, sTag, sType);
         sbXml.Append('\r', '\n');
      }

      internal void ToXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
         int iLength;

         // Estimate passed to SetCapacity, with S and T counted at eight times their length.
         // Example: tag "COUPLING-PORT-TRAFFIC-CLASS-ASSIGNMENT" (38 characters), S null and T
         // "ab" give 5+38+5+0+5+16+38+12 = 119.
         iLength =        5 +                                  // 5 characters of XML syntax
                          sTag.Length +
                         5 +
                         (m_S != null ? m_S.Length * 8 : 0) + // 8 times the character length
                         5 +
                         (m_T != null ? m_T.Length * 8 : 0) + // 8 times the character length
                         38 +
                      12
                       ;
         sbXml.SetCapacity((uint)iLength);
         sbXml.Append('<');
         sbXml.Append(sTag);

         // When the caller's declared type name differs from this element's, xsi:type records the
         // actual type so a reader can tell which type was written.
         if (sType != "COUPLING-PORT-TRAFFIC-CLASS-ASSIGNMENT")
         {
            sbXml.Append(" xsi:type=\"COUPLING-PORT-TRAFFIC-CLASS-ASSIGNMENT\"");
         }

         // S and T are written only when they are non-null, and their values are escaped; an empty
         // string still produces the attribute.
         if (m_S != null)
         {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
         }
         if (m_T != null)
         {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
         }

         sbXml.Append('>', '\r', '\n');
         // Children are written in the same fixed order FromXml expects; a child written out of
         // this order would not be matched on read.
         if (m_SHORT_NAME != null)
         {
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
         }
         if (m_SHORT_NAME_FRAGMENTS != null)
         {
            m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
         }
         if (m_PRIORITYS != null)
         {
            m_PRIORITYS.ToXml(sbXml, "PRIORITYS");
         }
         if (m_TRAFFIC_CLASS != null)
         {
            m_TRAFFIC_CLASS.ToXml(sbXml, "TRAFFIC-CLASS", "POSITIVE-INTEGER");
         }

         sbXml.AppendEndTag(sTag);
      }

      /// <summary>
      /// Builds a scanner over the whole string, using the expected root name, and disposes it once
      /// the object is built; the end-tag flag is not needed at this level.
      /// </summary>
      public static ValreRex.ASLL.COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT FromXml(string sXml)
      {
         LibraryInitializer.Initialize();

         using (XmlScanner s = new XmlScanner(sXml, "COUPLING-PORT-TRAFFIC-CLASS-ASSIGNMENT", false))
         {
            bool bScanEndTag;
            return FromXml(s, out bScanEndTag);
         }
      }

      /// <summary>
      /// Expects the scanner to be positioned after the start tag's name. Returns a new instance
      /// holding whatever attributes and children were found, and sets bScanEndTag to tell the
      /// caller whether a closing tag follows.
      /// </summary>
      internal static unsafe ValreRex.ASLL.COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT FromXml(XmlScanner s, out bool bScanEndTag)
      {
         ValreRex.ASLL.COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT t;
         bool bS;
         bool bT;
         bool bSHORT_NAME;
         bool bSHORT_NAME_FRAGMENTS;
         bool bPRIORITYS;
         bool bTRAFFIC_CLASS;

         t = new ValreRex.ASLL.COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT();
         bS = false;
         bT = false;
         // Attribute loop: each pass either consumes S, consumes T, ends at the constants that
         // close the attribute list, or hands any other attribute to ScanAttribute to skip.
         while (true)
         {
            s.SkipSpace();
            s.ReserveText(2);
            s.sReferenceName = "S";
            // Reads two code units as one uint, since iIndex << 1 turns a character index into a
            // byte offset. A second S attribute throws XML_SYNTAX instead of overwriting the
            // first.
            if (*((uint *) (s.pBuffer + (s.iIndex << 1))) == 3997779u)
            {
               s.iIndex += 2;

               if (bS)
               {
                  throw new XmlScanException(Error.XML_SYNTAX, "S", s.sLastTag);
               }

               t.m_S = s.ScanBlankDelimitedString();
               bS = true;
               continue;
            }

            s.sReferenceName = "T";
            if (*((uint *) (s.pBuffer + (s.iIndex << 1))) == 3997780u)
            {
               s.iIndex += 2;

               if (bT)
               {
                  throw new XmlScanException(Error.XML_SYNTAX, "T", s.sLastTag);
               }

               t.m_T = s.ScanBlankDelimitedString();
               bT = true;
               continue;
            }

            // Matches either a single closing constant or a two-character pair; only this exit
            // leaves the loop.
            if (*((ushort *) (s.pBuffer + (s.iIndex << 1))) == 62 ||
                *((ushort *) (s.pBuffer + (s.iIndex << 1))) == 47 && *((ushort *) (s.pBuffer + ((s.iIndex + 1) << 1))) == 62)
            {
               break;
            }

            s.ScanAttribute();
         }
         // Clears the attribute name that was set for error reporting while attributes were
         // scanned.
         s.sReferenceName = null;
         bScanEndTag = true;
         // The single-character form is stepped over. Otherwise SkipInvalidEndTagChar decides, and
         // a false result skips all child parsing, so t keeps only its attributes.
         if (*((ushort *) (s.pBuffer + (s.iIndex << 1))) == 62)
         {
            s.iIndex++;
         }
         else
         {
            bScanEndTag = s.SkipInvalidEndTagChar();
         }
         // Each child is tried once, in order, and the expected name is pushed on the tag stack
         // first; the matching iTag-- runs whether or not the element was found.
         if (bScanEndTag)
         {
            s.SkipSpace();
            s.iTag++;
            s.sTagStack[s.iTag] = "SHORT-NAME";
            s.ReserveText(12);
            // Cheap first-character tests come first. Then each packed chunk has its constant
            // subtracted and the differences are ORed, so the whole result is zero only when every
            // chunk matches. IsTagNameEnd makes sure the name is not just a prefix of a longer
            // one.
            if (*((ushort *) (s.pBuffer + (s.iIndex << 1))) == 60 &&
                *((ushort *) (s.pBuffer + ((s.iIndex + 1) << 1))) == 83 &&
                (*((long *) (s.pBuffer + ((s.iIndex + 1) << 1))) - 23081287397408851L |
                 *((long *) (s.pBuffer + ((s.iIndex + 5) << 1))) - 18296208496590932L |
                 (*((uint *) (s.pBuffer + ((s.iIndex + 9) << 1))) - 4522061u)) == 0L &&
                s.IsTagNameEnd(11u))
            {
               s.iIndex += 11;
               // The child parser reports through the out flag whether a closing tag follows; when
               // it is false, closing-tag verification is skipped.
               t.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bSHORT_NAME);
               if (bSHORT_NAME)
               {
                  s.ReserveText(13);
                  // Checks the closing tag with the same subtract-and-OR test. ReserveText always
                  // covers the compared characters plus the one after them, and a mismatch goes to
                  // CheckInvalidTag.
                  if (((*((uint *) (s.pBuffer + (s.iIndex << 1))) - 3080252u) |
                      *((long *) (s.pBuffer + ((s.iIndex + 2) << 1))) - 23081287397408851L |
                      *((long *) (s.pBuffer + ((s.iIndex + 6) << 1))) - 18296208496590932L |
                      (*((uint *) (s.pBuffer + ((s.iIndex + 10) << 1))) - 4522061u)) != 0L)
                  {
                     s.CheckInvalidTag("SHORT-NAME");
                  }
                  s.iIndex += 12;
                  if (*((ushort *) (s.pBuffer + (s.iIndex << 1))) == 62)
                  {
                     s.iIndex++;
                  }
                  else
                  {
                     // Any extra characters before the tag closes are skipped, so the cursor
                     // always ends after the element.
                     s.SkipToEndTag();
                  }
               }
            }
            else
            {
               // SHORT-NAME is the only child that is required; the other three are optional and
               // leave their fields null when absent.
               throw new XmlScanException(Error.XML_ELEM_EXPECTED, "SHORT-NAME", s.sLastTag);
            }
            s.iTag--;

            s.SkipSpace();
            s.iTag++;
            s.sTagStack[s.iTag] = "SHORT-NAME-FRAGMENTS";
            s.ReserveText(22);
            // SHORT-NAME-FRAGMENTS has the same start as SHORT-NAME, so it is read only after
            // SHORT-NAME has been consumed; if it is missing, the scanner moves straight on.
            if (*((ushort *) (s.pBuffer + (s.iIndex << 1))) == 60 &&
                *((ushort *) (s.pBuffer + ((s.iIndex + 1) << 1))) == 83 &&
                (*((long *) (s.pBuffer + ((s.iIndex + 1) << 1))) - 23081287397408851L |
                 *((long *) (s.pBuffer + ((s.iIndex + 5) << 1))) - 18296208496590932L |
                 *((long *) (s.pBuffer + ((s.iIndex + 9) << 1))) - 19703441647796301L |
                 *((long *) (s.pBuffer + ((s.iIndex + 13) << 1))) - 21673878153658450L |
                 *((long *) (s.pBuffer + ((s.iIndex + 17) << 1))) - 23362783849349189L) == 0L &&
                s.IsTagNameEnd(21u))
            {
               s.iIndex += 21;
               t.m_SHORT_NAME_FRAGMENTS = COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTSHORT_NAME_FRAGMENTS.FromXml(s, out bSHORT_NAME_FRAGMENTS);
               if (bSHORT_NAME_FRAGMENTS)
               {
                  s.ReserveText(23);
                  if (((*((uint *) (s.pBuffer + (s.iIndex << 1))) - 3080252u) |
                      *((long *) (s.pBuffer + ((s.iIndex + 2) << 1))) - 23081287397408851L |
                      *((long *) (s.pBuffer + ((s.iIndex + 6) << 1))) - 18296208496590932L |
                      *((long *) (s.pBuffer + ((s.iIndex + 10) << 1))) - 19703441647796301L |
                      *((long *) (s.pBuffer + ((s.iIndex + 14) << 1))) - 21673878153658450L |
                      *((long *) (s.pBuffer + ((s.iIndex + 18) << 1))) - 23362783849349189L) != 0L)
                  {
                     s.CheckInvalidTag("SHORT-NAME-FRAGMENTS");
                  }
                  s.iIndex += 22;
                  if (*((ushort *) (s.pBuffer + (s.iIndex << 1))) == 62)
                  {
                     s.iIndex++;
                  }
                  else
                  {
                     s.SkipToEndTag();
                  }
               }
            }
            s.iTag--;

            s.SkipSpace();
            s.iTag++;
            s.sTagStack[s.iTag] = "PRIORITYS";
            s.ReserveText(11);
            // PRIORITYS and then TRAFFIC-CLASS follow the same optional pattern; an element found
            // out of order is not matched here.
            if (*((ushort *) (s.pBuffer + (s.iIndex << 1))) == 60 &&
                *((ushort *) (s.pBuffer + ((s.iIndex + 1) << 1))) == 80 &&
                (*((long *) (s.pBuffer + ((s.iIndex + 1) << 1))) - 22236836698128464L |
                 *((long *) (s.pBuffer + ((s.iIndex + 5) << 1))) - 25051633709285458L |
                 (uint)(*((ushort *) (s.pBuffer + ((s.iIndex + 9) << 1))) - 83)) == 0L &&
                s.IsTagNameEnd(10u))
            {
               s.iIndex += 10;
               t.m_PRIORITYS = COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTPRIORITYS.FromXml(s, out bPRIORITYS);
               if (bPRIORITYS)
               {
                  s.ReserveText(12);
                  if (((*((uint *) (s.pBuffer + (s.iIndex << 1))) - 3080252u) |
                      *((long *) (s.pBuffer + ((s.iIndex + 2) << 1))) - 22236836698128464L |
                      *((long *) (s.pBuffer + ((s.iIndex + 6) << 1))) - 25051633709285458L |
                      (uint)(*((ushort *) (s.pBuffer + ((s.iIndex + 10) << 1))) - 83)) != 0L)
                  {
                     s.CheckInvalidTag("PRIORITYS");
                  }
                  s.iIndex += 11;
                  if (*((ushort *) (s.pBuffer + (s.iIndex << 1))) == 62)
                  {
                     s.iIndex++;
                  }
                  else
                  {
                     s.SkipToEndTag();
                  }
               }
            }
            s.iTag--;

            s.SkipSpace();
            s.iTag++;
            s.sTagStack[s.iTag] = "TRAFFIC-CLASS";
            s.ReserveText(15);
            if (*((ushort *) (s.pBuffer + (s.iIndex << 1))) == 60 &&
                *((ushort *) (s.pBuffer + ((s.iIndex + 1) << 1))) == 84 &&
                (*((long *) (s.pBuffer + ((s.iIndex + 1) << 1))) - 19703527547994196L |
                 *((long *) (s.pBuffer + ((s.iIndex + 5) << 1))) - 12666661719572550L |
                 *((long *) (s.pBuffer + ((s.iIndex + 9) << 1))) - 23362702244839491L |
                 (uint)(*((ushort *) (s.pBuffer + ((s.iIndex + 13) << 1))) - 83)) == 0L &&
                s.IsTagNameEnd(14u))
            {
               s.iIndex += 14;
               t.m_TRAFFIC_CLASS = POSITIVE_INTEGER.FromXml(s, out bTRAFFIC_CLASS);
               if (bTRAFFIC_CLASS)
               {
                  s.ReserveText(16);
                  if (((*((uint *) (s.pBuffer + (s.iIndex << 1))) - 3080252u) |
                      *((long *) (s.pBuffer + ((s.iIndex + 2) << 1))) - 19703527547994196L |
                      *((long *) (s.pBuffer + ((s.iIndex + 6) << 1))) - 12666661719572550L |
                      *((long *) (s.pBuffer + ((s.iIndex + 10) << 1))) - 23362702244839491L |
                      (uint)(*((ushort *) (s.pBuffer + ((s.iIndex + 14) << 1))) - 83)) != 0L)
                  {
                     s.CheckInvalidTag("TRAFFIC-CLASS");
                  }
                  s.iIndex += 15;
                  if (*((ushort *) (s.pBuffer + (s.iIndex << 1))) == 62)
                  {
                     s.iIndex++;
                  }
                  else
                  {
                     s.SkipToEndTag();
                  }
               }
            }
            s.iTag--;

            s.SkipSpace();
         }
         else
         {
            s.SkipSpace();
         }
         // Returns the partly filled instance; missing optional children are not reported as
         // errors.
         return t;
      }
   }
}
