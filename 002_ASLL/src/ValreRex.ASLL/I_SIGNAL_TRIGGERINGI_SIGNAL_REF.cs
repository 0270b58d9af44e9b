/*
 * Converts an I-SIGNAL-TRIGGERINGI-SIGNAL-REF reference to and from XML text. ToXml and WriteXml
 * emit one element: the DEST attribute, then the optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * string attributes, then the Value text. FromXml builds a scanner over a string and hands it to
 * ScanXml, which reads attributes in any order into a new object. Both directions call
 * GBL.CheckSchema first and map DEST between enum and text through
 * GBL.TEXTS_I_SIGNAL__SUBTYPES_ENUM.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_TRIGGERINGI_SIGNAL_REF;
using System;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
   public partial class I_SIGNAL_TRIGGERINGI_SIGNAL_REF : ARRefBase
   {
      ///////////////////////////////////////////////////////////////////////////

      protected I_SIGNAL__SUBTYPES_ENUM m_DEST;
      protected string m_Value;

      public I_SIGNAL__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

      public string Value { get { return m_Value; } set { m_Value = value; } }

      ///////////////////////////////////////////////////////////////////////////

      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         GBL.CheckSchema();
         // ToXml adds only the schema check and a trailing newline, so callers already inside a
         // document can use WriteXml directly.
         WriteXml(sbXml, sTag, sType);
         sbXml.Append(GBL.XML_NEWLINE);
      }

      internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Size estimate reserved before writing: fixed overheads plus eight characters per
         // character of each present attribute string. For example, tag I-SIGNAL-REF (12
         // characters) with no optional attributes gives 5+12+8+8+5+5+8+19+9+31+12 = 122.
         int xmlLen =
            5 +                                   // Adding <, />, >, /r, /n
            sTag.Length +                         // Adding tag name
            8 +                                   // Adding xsi:type
            8 + // " DEST=\""
            5 + (m_S != null ? m_S.Length * 8 : 0) + // Adding S
            5 + (m_T != null ? m_T.Length * 8 : 0) + // Adding T
            8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + // Adding BASE
            19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + // Adding BLUEPRINT_VALUE
            9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + // Adding INDEX
            31 +                                  // Adding value
            12;

         sbXml.AllocCharacters((uint)xmlLen);

         sbXml.Append('<');
         XmlScan.AppendTag(sbXml, sTag);

         // xsi:type is written only when the caller's expected type differs from this class's own
         // type name.
         if (sType != "I-SIGNAL-TRIGGERINGI-SIGNAL-REF")
            sbXml.Append(" xsi:type=\"I-SIGNAL-TRIGGERINGI-SIGNAL-REF\"");

         sbXml.Append(" DEST=\"");

         // The enum text is written only for values below 1; any other value leaves DEST as an
         // empty attribute.
         if ((int)m_DEST < 1)
            sbXml.Append(GBL.TEXTS_I_SIGNAL__SUBTYPES_ENUM[(int)m_DEST]);

         sbXml.Append('"');

         // Each optional attribute is emitted only when non-null, so an empty string still
         // produces an empty attribute while null omits it.
         if (m_S != null)
         {
            sbXml.Append(" S=\"");
            XmlScan.AppendContent(sbXml, m_S);
            sbXml.Append('"');
         }

         if (m_T != null)
         {
            sbXml.Append(" T=\"");
            XmlScan.AppendContent(sbXml, m_T);
            sbXml.Append('"');
         }

         if (m_BASE != null)
         {
            sbXml.Append(" BASE=\"");
            XmlScan.AppendContent(sbXml, m_BASE);
            sbXml.Append('"');
         }

         if (m_BLUEPRINT_VALUE != null)
         {
            sbXml.Append(" BLUEPRINT-VALUE=\"");
            XmlScan.AppendContent(sbXml, m_BLUEPRINT_VALUE);
            sbXml.Append('"');
         }

         if (m_INDEX != null)
         {
            sbXml.Append(" INDEX=\"");
            XmlScan.AppendContent(sbXml, m_INDEX);
            sbXml.Append('"');
         }
         sbXml.Append('>');

         if (m_Value != null)
         {
            // A null Value yields an element with no text between the start and end tags.
            XmlScan.AppendContent(sbXml, m_Value);
         }
         sbXml.AppendEndTag(sTag);
      }

      public static I_SIGNAL_TRIGGERINGI_SIGNAL_REF FromXml(string sXml)
      {
         GBL.CheckSchema();
         // The scanner is created expecting the I-SIGNAL-REF tag, and disposal ends with the using
         // block.
         using (XmlScan s = new XmlScan(sXml, "I-SIGNAL-REF", false))
         {
            bool bDummy;
            // At top level, whether an end tag was scanned does not matter, so that flag is
            // discarded.
            return ScanXml(s, out bDummy);
         }
      }

      /// <summary>
      /// Scans attributes from the scanner's current position, then the element's text and end tag;
      /// bScanEndTag reports whether the element had a separate end tag rather than closing with
      /// /&gt;.
      /// </summary>
      internal static unsafe I_SIGNAL_TRIGGERINGI_SIGNAL_REF ScanXml(XmlScan s, out bool bScanEndTag)
      {
         I_SIGNAL_TRIGGERINGI_SIGNAL_REF obj = new I_SIGNAL_TRIGGERINGI_SIGNAL_REF();

         bool bDEST = false;
         bool bS = false;
         bool bT = false;
         bool bBASE = false;
         bool bBLUEPRINT_VALUE = false;
         bool bINDEX = false;

         while (true)
         {
            s.SkipWhite();
            // 16 equals the length of BLUEPRINT-VALUE=, the longest name with equals sign tested
            // below, so every character comparison reads within the reserved room.
            s.MakeRoomChars(16);

            // - Attribute DEST //
            s.curAttributeName = "DEST";
            // curAttributeName is set before each test so a duplicate error reports that
            // attribute's name; seeing the same attribute twice throws
            // MULTIPLE_ELEMENTS_AS_SINGLE.
            if (s.chars[s.curChar] == 'D' && s.chars[s.curChar + 1] == 'E' && s.chars[s.curChar + 2] == 'S' && s.chars[s.curChar + 3] == 'T' && s.chars[s.curChar + 4] == '=')
            {
               s.curChar += 5;
               if (bDEST)
                  throw new XmlScanException(Error.MULTIPLE_ELEMENTS_AS_SINGLE, s.curAttributeName, s.line);
               obj.m_DEST = (I_SIGNAL__SUBTYPES_ENUM)s.FindEnum(GBL.TEXTS_I_SIGNAL__SUBTYPES_ENUM);
               bDEST = true;
               continue;
            }

            // - Attribute S - SIMPLE_TYPE_BUILTIN : XSD_STRING //
            s.curAttributeName = "S";
            // The trailing = keeps S and T from matching longer names that start with those
            // letters.
            if (s.chars[s.curChar] == 'S' && s.chars[s.curChar + 1] == '=')
            {
               s.curChar += 2;
               if (bS)
                  throw new XmlScanException(Error.MULTIPLE_ELEMENTS_AS_SINGLE, s.curAttributeName, s.line);
               obj.m_S = s.ScanString();
               bS = true;
               continue;
            }

            // - Attribute T - SIMPLE_TYPE_BUILTIN : XSD_STRING //
            s.curAttributeName = "T";
            if (s.chars[s.curChar] == 'T' && s.chars[s.curChar + 1] == '=')
            {
               s.curChar += 2;
               if (bT)
                  throw new XmlScanException(Error.MULTIPLE_ELEMENTS_AS_SINGLE, s.curAttributeName, s.line);
               obj.m_T = s.ScanString();
               bT = true;
               continue;
            }

            // - Attribute BASE - SIMPLE_TYPE_BUILTIN : XSD_STRING //
            s.curAttributeName = "BASE";
            if (s.chars[s.curChar] == 'B' && s.chars[s.curChar + 1] == 'A' && s.chars[s.curChar + 2] == 'S' && s.chars[s.curChar + 3] == 'E' && s.chars[s.curChar + 4] == '=')
            {
               s.curChar += 5;
               if (bBASE)
                  throw new XmlScanException(Error.MULTIPLE_ELEMENTS_AS_SINGLE, s.curAttributeName, s.line);
               obj.m_BASE = s.ScanString();
               bBASE = true;
               continue;
            }

            // - Attribute BLUEPRINT-VALUE - SIMPLE_TYPE_BUILTIN : XSD_STRING //
            s.curAttributeName = "BLUEPRINT-VALUE";
            // BASE was tested first; the second character, A versus L, separates it from
            // BLUEPRINT-VALUE.
            if (s.chars[s.curChar] == 'B' && s.chars[s.curChar + 1] == 'L' && s.chars[s.curChar + 2] == 'U' && s.chars[s.curChar + 3] == 'E' && s.chars[s.curChar + 4] == 'P' && s.chars[s.curChar + 5] == 'R' && s.chars[s.curChar + 6] == 'I' && s.chars[s.curChar + 7] == 'N' && s.chars[s.curChar + 8] == 'T' && s.chars[s.curChar + 9] == '-' && s.chars[s.curChar + 10] == 'V' && s.chars[s.curChar + 11] == 'A' && s.chars[s.curChar + 12] == 'L' && s.chars[s.curChar + 13] == 'U' && s.chars[s.curChar + 14] == 'E' && s.chars[s.curChar + 15] == '=')
            {
               s.curChar += 16;
               if (bBLUEPRINT_VALUE)
                  throw new XmlScanException(Error.MULTIPLE_ELEMENTS_AS_SINGLE, s.curAttributeName, s.line);
               obj.m_BLUEPRINT_VALUE = s.ScanString();
               bBLUEPRINT_VALUE = true;
               continue;
            }

            // - Attribute INDEX - SIMPLE_TYPE_BUILTIN : XSD_STRING //
            s.curAttributeName = "INDEX";
            if (s.chars[s.curChar] == 'I' && s.chars[s.curChar + 1] == 'N' && s.chars[s.curChar + 2] == 'D' && s.chars[s.curChar + 3] == 'E' && s.chars[s.curChar + 4] == 'X' && s.chars[s.curChar + 5] == '=')
            {
               s.curChar += 6;
               if (bINDEX)
                  throw new XmlScanException(Error.MULTIPLE_ELEMENTS_AS_SINGLE, s.curAttributeName, s.line);
               obj.m_INDEX = s.ScanString();
               bINDEX = true;
               continue;
            }

            // > or /> ends the attribute list; any other unrecognised attribute is skipped by
            // GoToNextAttribute and the loop continues.
            if (s.chars[s.curChar] == '>' || (s.chars[s.curChar] == '/' && s.chars[s.curChar + 1] == '>'))
               break;
            s.GoToNextAttribute();
         }

         s.curAttributeName = null;

         // DEST is the only required attribute; omitting it throws MISSING_ELEMENT_IN_TAG.
         if (!bDEST)
            throw new XmlScanException(Error.MISSING_ELEMENT_IN_TAG, "I-SIGNAL-TRIGGERINGI-SIGNAL-REF", s.line);

         bScanEndTag = true;
         // With a plain > the content follows; otherwise EndOwnTag handles the /> form and decides
         // whether any content is scanned.
         if (s.chars[s.curChar] == '>')
            s.curChar++;
         else
            bScanEndTag = s.EndOwnTag();

         if (bScanEndTag)
         {
            String sValue = s.ScanEndValue();
            // Value is the text before the end tag with whatever ScanEndTag returns appended.
            obj.m_Value = sValue + s.ScanEndTag();
            s.SkipWhite();
         }
         else
            s.SkipWhite();

         return obj;
      }
   }
}
