/*
 * Holds one positive-integer variation point as XML attributes plus an ordered mix of child
 * references and text, and converts it to and from XML. Properties wrap fields that ToXml writes
 * through ToXmlInternal. FromXml opens a scanner and hands it to the internal parser, which fills
 * the same fields directly and bypasses the setters, so SHORT_LABEL pattern checks do not run
 * while parsing. BINDING_TIME has a separate Specified flag that both the setter and the parser
 * raise, and only that flag decides whether the attribute is written. Choice keeps
 * SYSC-STRING-REF, SYSC-REF and text items in document order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_POSITIVE_INTEGER_VALUE_VARIATION_POINT;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{/// <summary>Positive Integer Value Variation Point</summary>
public unsafe partial class POSITIVE_INTEGER_VALUE_VARIATION_POINT : ARObjectBase 
{
   /// <summary />
   protected BINDING_TIME_ENUM__SIMPLE m_BINDING_TIME;
   /// <summary />
   protected bool m_BINDING_TIMESpecified = false;
   /// <summary />
   protected string m_BLUEPRINT_VALUE;
   /// <summary />
   protected string m_SD;
   /// <summary />
   protected string m_SHORT_LABEL;
   /// <summary />
   protected List<object> m_Choice;


   /// <summary />
   public BINDING_TIME_ENUM__SIMPLE BINDING_TIME
   {
      get { return m_BINDING_TIME; }
      // Assigning any value, including the enum default, marks the attribute as present; set
      // BINDING_TIMESpecified to false afterwards to keep it out of the XML.
      set { m_BINDING_TIME = value; m_BINDING_TIMESpecified = true; }
   }

   /// <summary />
   public bool BINDING_TIMESpecified
   {
      get { return m_BINDING_TIMESpecified; }
      set { m_BINDING_TIMESpecified = value; }
   }

   /// <summary />
   public string BLUEPRINT_VALUE
   {
      get { return m_BLUEPRINT_VALUE; }
      set { m_BLUEPRINT_VALUE = value; }
   }

   /// <summary />
   public string SD
   {
      get { return m_SD; }
      set { m_SD = value; }
   }

   /// <summary>Pattern for SHORT_LABEL</summary>
   public string SHORT_LABELPattern { get { return @"[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?"; } }

   /// <summary />
   public string SHORT_LABEL
   {
      get { return m_SHORT_LABEL; }
      set 
      { 
         // Null always passes; a non-null label is checked only when XmlSettings.Validate is on,
         // and a mismatch throws before the field changes, so the previous label stays.
         if ((value != null) && XmlSettings.Validate && !SHORT_LABELCheck(value))
            throw new XmlScanException(Error.Pattern, nameof(SHORT_LABEL));
         m_SHORT_LABEL = value; 
      }
   }

   /// <summary>Check.SHORT_LABEL</summary>
   public bool SHORT_LABELCheck(string s)
   { 
      Regex m_SHORT_LABELRegex;
      // Same pattern as SHORT_LABELPattern but anchored, so the whole string must match: "ab_c"
      // and "ab_" pass, "a__b" fails because an underscore needs a letter or digit after it unless
      // it is last, and "_a" fails because the first character must be a letter.
      m_SHORT_LABELRegex = new Regex(@"^[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?$");
      return m_SHORT_LABELRegex.IsMatch(s);
   }

   /// <summary />
   public List<object> Choice
   {
      get { return m_Choice; }
      set { m_Choice = value; }
   }

   /// <summary />
   public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
   {
      #pragma warning disable CS0618 // Type or member is obsolete
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      #pragma warning restore CS0618 // Type or member is obsolete
      // ToXmlInternal adds no line break of its own; the CR LF is written only here, after the
      // closing tag.
      ToXmlInternal(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
   }

   internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
   {
      // Reserves buffer space up front: fixed counts cover the markup around each attribute and
      // the closing tag, and each string value counts 8 units per character to leave room for
      // escaped output. With tag "VP" and every string null the sum is 143; an SD of "ab" adds 16
      // for 159. Items in Choice are not counted.
      int nLen = 5 + sTag.Length + 5 + (m_S == null ? 0 : 8 * m_S.Length) + 5 + (m_T == null ? 0 : 8 * m_T.Length) + 16 + 20 + 19 + (m_BLUEPRINT_VALUE == null ? 0 : 8 * m_BLUEPRINT_VALUE.Length) + 6 + (m_SD == null ? 0 : 8 * m_SD.Length) + 15 + (m_SHORT_LABEL == null ? 0 : 8 * m_SHORT_LABEL.Length) + 38 + 12;
      sbXml.Ensure((uint)nLen);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // xsi:type is added only when the expected type name passed by the caller differs from this
      // element's own type name.
      if (sType != "POSITIVE-INTEGER-VALUE-VARIATION-POINT")
      {
         sbXml.Write(@" xsi:type=""POSITIVE-INTEGER-VALUE-VARIATION-POINT""");
      }
      if (m_S != null)
      {
         sbXml.Write(@" S=""");
         sbXml.WriteEscaped(m_S);
         sbXml.Write('"');
      }
      if (m_T != null)
      {
         sbXml.Write(@" T=""");
         sbXml.WriteEscaped(m_T);
         sbXml.Write('"');
      }
      if (m_BINDING_TIMESpecified)
      {
         sbXml.Write(@" BINDING-TIME=""");
         // The enum value indexes the name table; a value of 4 or more writes nothing between the
         // quotes, giving BINDING-TIME="".
         if ((int)m_BINDING_TIME < 4)
         {
            sbXml.WriteTrusted(EnumMaps.s_BINDING_TIME_ENUM__SIMPLE[(int)m_BINDING_TIME]);
         }
         sbXml.Write('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
         sbXml.Write(@" BLUEPRINT-VALUE=""");
         sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
         sbXml.Write('"');
      }
      if (m_SD != null)
      {
         sbXml.Write(@" SD=""");
         sbXml.WriteEscaped(m_SD);
         sbXml.Write('"');
      }
      if (m_SHORT_LABEL != null)
      {
         sbXml.Write(@" SHORT-LABEL=""");
         sbXml.WriteEscaped(m_SHORT_LABEL);
         sbXml.Write('"');
      }
      sbXml.Write('>');
      if (m_Choice != null)
      {
         foreach (var oUnion in m_Choice)
         {
            // Each item is written by its runtime type, in list order; an object of any other type
            // matches none of the three tests and is left out of the output.
            if (oUnion is SYSC_STRING_REF)
            {
               var aSYSC_STRING_REF = (SYSC_STRING_REF)oUnion;
               aSYSC_STRING_REF.ToXml_impl(sbXml, "SYSC-STRING-REF", "SYSC-STRING-REF");
            }
            if (oUnion is SYSC_REF)
            {
               var aSYSC_REF = (SYSC_REF)oUnion;
               aSYSC_REF.ToXml_impl(sbXml, "SYSC-REF", "SYSC-REF");
            }
            if (oUnion is XString)
            {
               var aXString = (XString)oUnion;
               sbXml.WriteEscaped(aXString);
            }
         }
      }
      sbXml.WriteClosingTag(sTag);
   }

   /// <summary>Parse a POSITIVE_INTEGER_VALUE_VARIATION_POINT from an XML string</summary>
   public static POSITIVE_INTEGER_VALUE_VARIATION_POINT FromXml(string sXml)
   {
      #pragma warning disable CS0618 // Type or member is obsolete
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      #pragma warning restore CS0618 // Type or member is obsolete
      using (var s = new XmlScanner(sXml, "POSITIVE-INTEGER-VALUE-VARIATION-POINT", false))
         return __POSITIVE_INTEGER_VALUE_VARIATION_POINT(s, out _);
   }

   /// <summary>
   /// Parses from the scanner's position just after the element name: attributes first, then
   /// content, stopping at the first thing that is none of the three Choice kinds, such as the
   /// closing tag, which the caller must consume. bScanEndTag tells the caller whether content and
   /// an end tag follow.
   /// </summary>
   internal static POSITIVE_INTEGER_VALUE_VARIATION_POINT __POSITIVE_INTEGER_VALUE_VARIATION_POINT(XmlScanner s, out bool bScanEndTag)
   {
      var a = new POSITIVE_INTEGER_VALUE_VARIATION_POINT();
      // One flag per attribute, so a repeated attribute throws MultipleAttribute instead of
      // overwriting the first value.
      bool b_S = false;
      bool b_T = false;
      bool b_BINDING_TIME = false;
      bool b_BLUEPRINT_VALUE = false;
      bool b_SD = false;
      bool b_SHORT_LABEL = false;
      while (true)
      {
         s.SkipSpace();
         // 16 characters are the most any test below reads: "BLUEPRINT-VALUE=" spans indices 0 to
         // 15.
         s.Ensure(16);
         //// XmlAttribute S
         s.Context = @"S";
         // S= is tested before SD=, yet "SD=" does not match here because its second character is
         // D, not =.
         if (s.Buffer[s.Position] == 'S' && s.Buffer[s.Position + 1] == '=')
         {
            s.Position += 2;
            if (b_S) throw new XmlScanException(Error.MultipleAttribute, "S", s.Column);
            a.m_S = s.ParseString();
            b_S = true;
            continue;
         }
         //// XmlAttribute T
         s.Context = @"T";
         if (s.Buffer[s.Position] == 'T' && s.Buffer[s.Position + 1] == '=')
         {
            s.Position += 2;
            if (b_T) throw new XmlScanException(Error.MultipleAttribute, "T", s.Column);
            a.m_T = s.ParseString();
            b_T = true;
            continue;
         }
         //// XmlAttribute BINDING_TIME
         s.Context = @"BINDING-TIME";
         if (s.Buffer[s.Position + 1] == 'I' && s.Buffer[s.Position] == 'B' && s.Buffer[s.Position + 2] == 'N' && s.Buffer[s.Position + 3] == 'D' && s.Buffer[s.Position + 4] == 'I' && s.Buffer[s.Position + 5] == 'N' && s.Buffer[s.Position + 6] == 'G' && s.Buffer[s.Position + 7] == '-' && s.Buffer[s.Position + 8] == 'T' && s.Buffer[s.Position + 9] == 'I' && s.Buffer[s.Position + 10] == 'M' && s.Buffer[s.Position + 11] == 'E' && s.Buffer[s.Position + 12] == '=')
         {
            s.Position += 13;
            if (b_BINDING_TIME) throw new XmlScanException(Error.MultipleAttribute, "BINDING-TIME", s.Column);
            // The text is looked up in the same name table ToXmlInternal uses, and the Specified
            // flag is raised so the value is written back out.
            a.m_BINDING_TIME = (BINDING_TIME_ENUM__SIMPLE)s.ParseMap(EnumMaps.s_BINDING_TIME_ENUM__SIMPLE);
            a.m_BINDING_TIMESpecified = true;
            b_BINDING_TIME = true;
            continue;
         }
         //// XmlAttribute BLUEPRINT_VALUE
         s.Context = @"BLUEPRINT-VALUE";
         if (s.Buffer[s.Position + 1] == 'L' && s.Buffer[s.Position] == 'B' && s.Buffer[s.Position + 2] == 'U' && s.Buffer[s.Position + 3] == 'E' && s.Buffer[s.Position + 4] == 'P' && s.Buffer[s.Position + 5] == 'R' && s.Buffer[s.Position + 6] == 'I' && s.Buffer[s.Position + 7] == 'N' && s.Buffer[s.Position + 8] == 'T' && s.Buffer[s.Position + 9] == '-' && s.Buffer[s.Position + 10] == 'V' && s.Buffer[s.Position + 11] == 'A' && s.Buffer[s.Position + 12] == 'L' && s.Buffer[s.Position + 13] == 'U' && s.Buffer[s.Position + 14] == 'E' && s.Buffer[s.Position + 15] == '=')
         {
            s.Position += 16;
            if (b_BLUEPRINT_VALUE) throw new XmlScanException(Error.MultipleAttribute, "BLUEPRINT-VALUE", s.Column);
            a.m_BLUEPRINT_VALUE = s.ParseString();
            b_BLUEPRINT_VALUE = true;
            continue;
         }
         //// XmlAttribute SD
         s.Context = @"SD";
         if (s.Buffer[s.Position] == 'S' && s.Buffer[s.Position + 1] == 'D' && s.Buffer[s.Position + 2] == '=')
         {
            s.Position += 3;
            if (b_SD) throw new XmlScanException(Error.MultipleAttribute, "SD", s.Column);
            a.m_SD = s.ParseString();
            b_SD = true;
            continue;
         }
         //// XmlAttribute SHORT_LABEL
         s.Context = @"SHORT-LABEL";
         if (s.Buffer[s.Position + 1] == 'H' && s.Buffer[s.Position] == 'S' && s.Buffer[s.Position + 2] == 'O' && s.Buffer[s.Position + 3] == 'R' && s.Buffer[s.Position + 4] == 'T' && s.Buffer[s.Position + 5] == '-' && s.Buffer[s.Position + 6] == 'L' && s.Buffer[s.Position + 7] == 'A' && s.Buffer[s.Position + 8] == 'B' && s.Buffer[s.Position + 9] == 'E' && s.Buffer[s.Position + 10] == 'L' && s.Buffer[s.Position + 11] == '=')
         {
            s.Position += 12;
            if (b_SHORT_LABEL) throw new XmlScanException(Error.MultipleAttribute, "SHORT-LABEL", s.Column);
            a.m_SHORT_LABEL = s.ParseString();
            b_SHORT_LABEL = true;
            continue;
         }
         // && binds tighter than ||, so the loop ends on > or on />; anything else that matched no
         // known name is skipped as an unknown attribute.
         if (s.Buffer[s.Position] == '>' || s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>') break; // while
         s.SkipUnknownAttribute();
      } // while
      s.Context = null;
      // A plain > means content follows; otherwise ScanEndTag reads the rest of the tag and its
      // result decides whether content is parsed.
      if (s.Buffer[s.Position] == '>')
      {
         s.Position += 1;
         bScanEndTag = true;
      }
      else
         bScanEndTag = s.ScanEndTag();
      if (bScanEndTag)
      {
         while (true)
         {
            // Whitespace returned here is stored only when text follows it; before a child element
            // or the closing tag it is not kept.
            string sCh = s.BufferWhiteSpace();
            object oUnion = null;
            //// XmlElement SYSC_STRING_REF
            s.Path.Push(@"SYSC-STRING-REF");
            s.Ensure(17);
            // Ensure(17) covers the 16 characters of "<SYSC-STRING-REF" plus the one
            // CheckTagEnd(16) reads, which keeps a longer name starting the same way from
            // matching.
            if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'S' && s.Buffer[s.Position + 2] == 'Y' && s.Buffer[s.Position + 3] == 'S' && s.Buffer[s.Position + 4] == 'C' && s.Buffer[s.Position + 5] == '-' && s.Buffer[s.Position + 6] == 'S' && s.Buffer[s.Position + 7] == 'T' && s.Buffer[s.Position + 8] == 'R' && s.Buffer[s.Position + 9] == 'I' && s.Buffer[s.Position + 10] == 'N' && s.Buffer[s.Position + 11] == 'G' && s.Buffer[s.Position + 12] == '-' && s.Buffer[s.Position + 13] == 'R' && s.Buffer[s.Position + 14] == 'E' && s.Buffer[s.Position + 15] == 'F' && s.CheckTagEnd(16))
            {
               s.Position += 16;
               if (oUnion != null) throw new XmlScanException(Error.MultipleInstance, "SYSC-STRING-REF", s.Column);
               oUnion = SYSC_STRING_REF.__SYSC_STRING_REF(s, out bool bEndTag);
               // When the child had content, its closing tag is checked here: "</SYSC-STRING-REF"
               // is 17 characters, and Ensure(18) also makes the next character readable for the >
               // test.
               if (bEndTag)
               {
                  s.Ensure(18);
                  if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != '/' || s.Buffer[s.Position + 2] != 'S' || s.Buffer[s.Position + 3] != 'Y' || s.Buffer[s.Position + 4] != 'S' || s.Buffer[s.Position + 5] != 'C' || s.Buffer[s.Position + 6] != '-' || s.Buffer[s.Position + 7] != 'S' || s.Buffer[s.Position + 8] != 'T' || s.Buffer[s.Position + 9] != 'R' || s.Buffer[s.Position + 10] != 'I' || s.Buffer[s.Position + 11] != 'N' || s.Buffer[s.Position + 12] != 'G' || s.Buffer[s.Position + 13] != '-' || s.Buffer[s.Position + 14] != 'R' || s.Buffer[s.Position + 15] != 'E' || s.Buffer[s.Position + 16] != 'F')
                     s.BadElementName("SYSC-STRING-REF");
                  s.Position += 17;
                  if (s.Buffer[s.Position] == '>')
                  {
                     s.Position += 1;
                  }
                  else
                     s.ScanEndTagParsed();
               }
            }
            s.Path.Pop();

            //// XmlElement SYSC_REF
            if (oUnion == null)
            {
               s.Path.Push(@"SYSC-REF");
               s.Ensure(10);
               if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'S' && s.Buffer[s.Position + 2] == 'Y' && s.Buffer[s.Position + 3] == 'S' && s.Buffer[s.Position + 4] == 'C' && s.Buffer[s.Position + 5] == '-' && s.Buffer[s.Position + 6] == 'R' && s.Buffer[s.Position + 7] == 'E' && s.Buffer[s.Position + 8] == 'F' && s.CheckTagEnd(9))
               {
                  s.Position += 9;
                  if (oUnion != null) throw new XmlScanException(Error.MultipleInstance, "SYSC-REF", s.Column);
                  oUnion = SYSC_REF.__SYSC_REF(s, out bool bEndTag);
                  if (bEndTag)
                  {
                     s.Ensure(11);
                     if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != '/' || s.Buffer[s.Position + 2] != 'S' || s.Buffer[s.Position + 3] != 'Y' || s.Buffer[s.Position + 4] != 'S' || s.Buffer[s.Position + 5] != 'C' || s.Buffer[s.Position + 6] != '-' || s.Buffer[s.Position + 7] != 'R' || s.Buffer[s.Position + 8] != 'E' || s.Buffer[s.Position + 9] != 'F')
                        s.BadElementName("SYSC-REF");
                     s.Position += 10;
                     if (s.Buffer[s.Position] == '>')
                     {
                        s.Position += 1;
                     }
                     else
                        s.ScanEndTagParsed();
                  }
               }
               s.Path.Pop();
            }

            //// XmlElement XString
            if (oUnion == null)
            {
               s.Path.Push(@"XString");
               s.Ensure(1);
               // Anything not starting with < is text; whitespace held in sCh is put back in front
               // of it so the text keeps its original spacing.
               if (s.Buffer[s.Position] != '<')
               {
                  if (oUnion != null) throw new XmlScanException(Error.MultipleInstance, "", s.Column);
                  if (sCh != null)
                  {
                     XString aXString = s.ParseStringContent();
                     aXString.m_String = sCh + aXString.m_String;
                     oUnion = aXString;
                  }
                  else
                     oUnion = s.ParseStringContent();
               }
               s.Path.Pop();
            }

            // Nothing matched, as at the closing tag or an unknown element, so content ends here
            // and that position is left for the caller.
            if (oUnion == null)
               break;
            // The list is created only when a first item arrives, so an element without content
            // keeps Choice null.
            if (a.m_Choice == null)
            {
               a.m_Choice = new List<object>();
            }
            a.m_Choice.Add(oUnion);
         } // while
         if (a.m_Choice != null)
         {
            a.m_Choice.TrimExcess();
         }
         s.SkipSpace();
      }
      else
         s.SkipSpace();
      return a;
   }
}
}
