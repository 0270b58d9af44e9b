/*
 * Converts a FORBIDDEN-SIGNAL-PATH element between XML text and an object whose optional S and T
 * attributes and five optional child objects are held in fields. ToXml writes the start tag, an
 * xsi:type attribute when the declared type differs, any set attributes and each non-null child in
 * a fixed order, then the end tag. FromXml reads the attributes in any order, then tries each
 * child once in that same order by comparing the characters at the scanner cursor with the packed
 * integer constants. Parsing advances the shared scanner cursor m_iScanIn and pushes and pops an
 * expected child name on the scanner's end-tag stack around each child.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FORBIDDEN_SIGNAL_PATH;
using System;
using System.Xml.Serialization;

using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
   public partial class FORBIDDEN_SIGNAL_PATH : ARObjectBase
   {
      /// <summary>
      /// Backing fields for the properties below; a null field means the child is absent, so ToXml
      /// skips it and FromXml leaves it null when the child does not appear.
      /// </summary>
      protected DOCUMENTATION_BLOCK m_INTRODUCTION;
      protected VARIATION_POINT m_VARIATION_POINT;
      protected FORBIDDEN_SIGNAL_PATHOPERATIONS m_OPERATIONS;
      protected FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFS m_PHYSICAL_CHANNEL_REFS;
      protected FORBIDDEN_SIGNAL_PATHSIGNALS m_SIGNALS;
      /// <summary>Property <see cref="INTRODUCTION" /> Serialize As: <c>UniversalReference</c></summary>
      public DOCUMENTATION_BLOCK INTRODUCTION { get { return m_INTRODUCTION; } set {  m_INTRODUCTION = value; } }
      /// <summary>Property <see cref="VARIATION_POINT" /> Serialize As: <c>UniversalReference</c></summary>
      public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set {  m_VARIATION_POINT = value; } }
      /// <summary>Property <see cref="OPERATIONS" /> Serialize As: <c>ReferenceValue</c></summary>
      public FORBIDDEN_SIGNAL_PATHOPERATIONS OPERATIONS { get { return m_OPERATIONS; } set {  m_OPERATIONS = value; } }
      /// <summary>Property <see cref="PHYSICAL_CHANNEL_REFS" /> Serialize As: <c>ReferenceValue</c></summary>
      public FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFS PHYSICAL_CHANNEL_REFS { get { return m_PHYSICAL_CHANNEL_REFS; } set {  m_PHYSICAL_CHANNEL_REFS = value; } }
      /// <summary>Property <see cref="SIGNALS" /> Serialize As: <c>ReferenceValue</c></summary>
      public FORBIDDEN_SIGNAL_PATHSIGNALS SIGNALS { get { return m_SIGNALS; } set {  m_SIGNALS = value; } }
      /// <summary>Write self with start and end tag in XML, followed by a line break.</summary>
      /// <param name="sbXml">XML stream</param>
      /// <param name="sTag">Tag</param>
      /// <param name="sType">Declared type of the element</param>
      public override void ToXml ( XmlStreamWriter sbXml, string sTag, string sType)
      {
         System.Diagnostics.Debug.Assert(sTag != null);
         ToXmlInner(sbXml, sTag, sType);
         // ToXmlInner ends at the end tag without a line break, so this wrapper adds CRLF; callers
         // that must not get a trailing break use ToXmlInner directly.
         sbXml.Write('\r', '\n');
      }
      
      /// <summary>Write self with start and end tag in XML.</summary>
      /// <param name="sbXml">XML stream</param>
      /// <param name="sTag">Tag</param>
      /// <param name="sType">Declared type of the element</param>
      internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Size estimate for the start tag only, passed to Reserve; each attribute character
         // counts as 8 to leave room for encoded output. Example: tag FORBIDDEN-SIGNAL-PATH (21
         // chars), S null, T of 2 chars gives 5+21+5+0+5+16+21+12 = 85.
         int length = 5 + sTag.Length + 5 + (m_S!=null?m_S.Length*8:0) + 5 + (m_T!=null?m_T.Length*8:0) + 21 + 12;
         sbXml.Reserve((uint)length);
         sbXml.Write('<');
         sbXml.Write(sTag);
         // xsi:type is written only when the caller's declared type is not this element's own
         // type; the children below pass matching names, so they get no xsi:type.
         if ("FORBIDDEN-SIGNAL-PATH" != sType)
         { sbXml.Write(" xsi:type=\"FORBIDDEN-SIGNAL-PATH\"");
         }
         // S and T are written only when non-null, and WriteEncoded is used so the attribute text
         // is escaped inside the quotes.
         if (null != m_S)
         { sbXml.Write(" S=\"");
            sbXml.WriteEncoded(m_S);
            sbXml.Write('"');
         }
         if (null != m_T)
         { sbXml.Write(" T=\"");
            sbXml.WriteEncoded(m_T);
            sbXml.Write('"');
         }
         sbXml.Write('>', '\r', '\n');
         // Children are written in the same fixed order in which FromXml tries to read them;
         // changing the order here without changing FromXml would make the output unreadable by
         // this parser.
         if (null != m_INTRODUCTION)
         { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
         if (null != m_VARIATION_POINT)
         { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
         if (null != m_OPERATIONS)
         { m_OPERATIONS.ToXml(sbXml, "OPERATIONS"); }
         if (null != m_PHYSICAL_CHANNEL_REFS)
         { m_PHYSICAL_CHANNEL_REFS.ToXml(sbXml, "PHYSICAL-CHANNEL-REFS"); }
         if (null != m_SIGNALS)
         { m_SIGNALS.ToXml(sbXml, "SIGNALS"); }
	      sbXml.WriteWithEndTag(sTag);
      }
      
      /// <summary>Create an instance from start attribute "FORBIDDEN-SIGNAL-PATH" element.</summary>
      /// <param name="sXml">XML with start attribute "FORBIDDEN-SIGNAL-PATH" element</param>
      /// <returns>A valid instance or exception.</returns>.<exception>XmlScanException if error in XML.</exception>
      public static FORBIDDEN_SIGNAL_PATH FromXml ( string sXml)
      {
        System.Diagnostics.Debug.Assert(sXml != null);
        // The scanner is disposed when the using block ends, after the whole element has been
        // parsed; the end-tag flag from the inner FromXml is not needed here and is dropped.
        using (XmlScanner s = new XmlScanner(sXml, "FORBIDDEN-SIGNAL-PATH", false))
        {
         bool bScanEndTag;
         return FromXml(s, out bScanEndTag);
        }
      }

      /// <summary>Create an instance from start attribute "FORBIDDEN-SIGNAL-PATH" element.</summary>
      /// <param name="s">Open XML scanner</param> 
      /// <param name="bScanEndTag">True if the element has content and an end tag.</param>
      /// <returns>The parsed instance.</returns>
      /// <exception cref="XmlScanException" /><exception cref="FormatException"/><exception cref="OverflowException"/>
      internal static unsafe FORBIDDEN_SIGNAL_PATH FromXml (XmlScanner s, out bool bScanEndTag)
      {
        FORBIDDEN_SIGNAL_PATH o = new FORBIDDEN_SIGNAL_PATH();
		bool b;
         
         // Get the element attributes
         bool bS = false; // Used attribute
         // The two flags make a repeated S or T attribute throw XmlScanException with DupAttr and
         // the current row instead of overwriting the first value.
         bool bT = false; // Used attribute
         // Each pass skips whitespace and then matches one attribute; the loop ends only at '>' or
         // '/>', and any other text is handed to AttrUnknown.
         while (true)
         { s.ScanWhiteSpaces();
            // Ensures two characters can be read at the cursor before they are compared as one
            // integer.
            s.CheckOverrun(2);    // Inspect the coming 2 characters
            // Records in the scanner which attribute is being examined; it is cleared once the
            // attribute list ends.
            s.m_aAttribute = "S";
            // The compared text includes the '=', so the name must be followed directly by '=';
            // input such as S = does not match here and falls through to AttrUnknown.
            if (*((uint*)(s.G_P + s.m_iScanIn)) /* "S=" */ == 3997779)
            { s.m_iScanIn += 2;
               if (bS)
               { throw new XmlScanException(Error.DupAttr, "S", s.m_nScanRow); }
               o.m_S = s.SimpleStringToSimpleStringType();
               bS = true;
            }
            else
            { s.m_aAttribute = "T";
               if (*((uint*)(s.G_P + s.m_iScanIn)) /* "T=" */ == 3997780)
               { s.m_iScanIn += 2;
                  if (bT)
                  { throw new XmlScanException(Error.DupAttr, "T", s.m_nScanRow); }
                  o.m_T = s.SimpleStringToSimpleStringType();
                  bT = true;
               }
               else if (s.G_P[s.m_iScanIn] == '>' || (s.G_P[s.m_iScanIn] == '/' && s.G_P[s.m_iScanIn+1] == '>')) 
               { break; }
               else
               { s.AttrUnknown(); }
            }
         }
         s.m_aAttribute = null;

         // Check start tag if it already is parsed.
         // Next token must be a child element or end tag
         bScanEndTag = true;
         // A plain '>' means content follows; otherwise ScanEndOfAttributes decides and its result
         // tells the caller whether content and an end tag follow.
         if (s.G_P[s.m_iScanIn] == '>')
         { s.m_iScanIn++; }
         else
         { bScanEndTag = s.ScanEndOfAttributes(); }
         if (bScanEndTag)
         { 
            s.ScanWhiteSpaces();

            // <FORBIDDEN-SIGNAL-PATH><INTRODUCTION>
            s.m_iEndTagLevel++;   // Required by INTRODUCTION
            s.m_aEndTagInspect[s.m_iEndTagLevel] = "INTRODUCTION";
            // 14 = 13 characters for <INTRODUCTION plus one for the IsNameEnd check.
            s.CheckOverrun(14);
            // The OR of the differences is zero only if every compared chunk matches, and
            // IsNameEnd(13) rejects a longer name that merely starts with INTRODUCTION.
            if (s.G_P[s.m_iScanIn] == '<' && s.G_P[s.m_iScanIn + 1] == 'I' &&
                (*((long*)(s.G_P + s.m_iScanIn + 1)) - 23081308872638537 /* "INTR" */ | 
                 *((long*)(s.G_P + s.m_iScanIn + 5)) - 18859188516290639 /* "ODUC" */ | 
                 *((long*)(s.G_P + s.m_iScanIn + 9)) - 21955387490631764 /* "TION" */) == 0 &&
                s.IsNameEnd(13))
            { s.m_iScanIn += 13;
               // b reports whether the child had content and an end tag; for an empty child there
               // is no closing tag to consume.
               o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out b);
               if (b)
               { s.CheckOverrun(15);
                  // The closing tag is compared directly at the cursor; if it differs, SkipEndTag
                  // is called with the expected name.
                  if ((*((uint*)(s.G_P + s.m_iScanIn)) - 3080252 /* "</" */ | 
                       *((long*)(s.G_P + s.m_iScanIn + 2)) - 23081308872638537 /* "INTR" */ | 
                       *((long*)(s.G_P + s.m_iScanIn + 6)) - 18859188516290639 /* "ODUC" */ | 
                       *((long*)(s.G_P + s.m_iScanIn + 10)) - 21955387490631764 /* "TION" */) != 0)
                  { s.SkipEndTag("INTRODUCTION"); }
                  // Moves past </INTRODUCTION (14 characters); a directly following '>' is
                  // consumed here, anything else is left to ScanEndStartTag.
                  s.m_iScanIn += 14;
                  if (s.G_P[s.m_iScanIn] == '>')
                  { s.m_iScanIn++; }
                  else
                  { s.ScanEndStartTag(); }
               }
            }
            s.m_iEndTagLevel--;   // Required by INTRODUCTION
            // Whitespace between children is skipped so the next comparison starts at '<'.
            s.ScanWhiteSpaces();
            
            // <FORBIDDEN-SIGNAL-PATH><VARIATION-POINT>
            s.m_iEndTagLevel++;   // Required by VARIATION-POINT
            s.m_aEndTagInspect[s.m_iEndTagLevel] = "VARIATION-POINT";
            // 17 = 16 characters for <VARIATION-POINT plus one for IsNameEnd; the comparison mixes
            // four-, two- and one-character reads to cover exactly the 15 name characters.
            s.CheckOverrun(17);
            if (s.G_P[s.m_iScanIn] == '<' && s.G_P[s.m_iScanIn + 1] == 'V' &&
                (*((long*)(s.G_P + s.m_iScanIn + 1)) - 20548025491456086 /* "VARI" */ | 
                 *((long*)(s.G_P + s.m_iScanIn + 5)) - 22236836698259521 /* "ATIO" */ | 
                 *((long*)(s.G_P + s.m_iScanIn + 9)) - 22236866760474702 /* "N-PO" */ | 
                 (*((uint*)(s.G_P + s.m_iScanIn + 13)) - 5111881)  /* "IN" */ | 
                 ((uint)(*((ushort*)(s.G_P + s.m_iScanIn + 15)) - 84)  /* "T" */)) == 0 &&
                s.IsNameEnd(16))
            { s.m_iScanIn += 16;
               // The type is fully qualified because this class has a property with the same name.
               o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out b);
               if (b)
               { s.CheckOverrun(18);
                  if ((*((uint*)(s.G_P + s.m_iScanIn)) - 3080252 /* "</" */ | 
                       *((long*)(s.G_P + s.m_iScanIn + 2)) - 20548025491456086 /* "VARI" */ | 
                       *((long*)(s.G_P + s.m_iScanIn + 6)) - 22236836698259521 /* "ATIO" */ | 
                       *((long*)(s.G_P + s.m_iScanIn + 10)) - 22236866760474702 /* "N-PO" */ | 
                       (*((uint*)(s.G_P + s.m_iScanIn + 14)) - 5111881)  /* "IN" */ | 
                       ((uint)(*((ushort*)(s.G_P + s.m_iScanIn + 16)) - 84)  /* "T" */)) != 0)
                  { s.SkipEndTag("VARIATION-POINT"); }
                  s.m_iScanIn += 17;
                  if (s.G_P[s.m_iScanIn] == '>')
                  { s.m_iScanIn++; }
                  else
                  { s.ScanEndStartTag(); }
               }
            }
            s.m_iEndTagLevel--;   // Required by VARIATION-POINT
            s.ScanWhiteSpaces();
            
            // <FORBIDDEN-SIGNAL-PATH><OPERATIONS>
            s.m_iEndTagLevel++;   // Required by OPERATIONS
            s.m_aEndTagInspect[s.m_iEndTagLevel] = "OPERATIONS";
            // 12 = 11 characters for <OPERATIONS plus one for IsNameEnd.
            s.CheckOverrun(12);
            if (s.G_P[s.m_iScanIn] == '<' && s.G_P[s.m_iScanIn + 1] == 'O' &&
                (*((long*)(s.G_P + s.m_iScanIn + 1)) - 23081244448260175 /* "OPER" */ | 
                 *((long*)(s.G_P + s.m_iScanIn + 5)) - 22236836698259521 /* "ATIO" */ | 
                 (*((uint*)(s.G_P + s.m_iScanIn + 9)) - 5439566)  /* "NS" */) == 0 &&
                s.IsNameEnd(11))
            { s.m_iScanIn += 11;
               o.m_OPERATIONS = FORBIDDEN_SIGNAL_PATHOPERATIONS.FromXml(s, out b);
               if (b)
               { s.CheckOverrun(13);
                  if ((*((uint*)(s.G_P + s.m_iScanIn)) - 3080252 /* "</" */ | 
                       *((long*)(s.G_P + s.m_iScanIn + 2)) - 23081244448260175 /* "OPER" */ | 
                       *((long*)(s.G_P + s.m_iScanIn + 6)) - 22236836698259521 /* "ATIO" */ | 
                       (*((uint*)(s.G_P + s.m_iScanIn + 10)) - 5439566)  /* "NS" */) != 0)
                  { s.SkipEndTag("OPERATIONS"); }
                  s.m_iScanIn += 12;
                  if (s.G_P[s.m_iScanIn] == '>')
                  { s.m_iScanIn++; }
                  else
                  { s.ScanEndStartTag(); }
               }
            }
            s.m_iEndTagLevel--;   // Required by OPERATIONS
            s.ScanWhiteSpaces();
            
            // <FORBIDDEN-SIGNAL-PATH><PHYSICAL-CHANNEL-REFS>
            s.m_iEndTagLevel++;   // Required by PHYSICAL-CHANNEL-REFS
            s.m_aEndTagInspect[s.m_iEndTagLevel] = "PHYSICAL-CHANNEL-REFS";
            // 23 = 22 characters for <PHYSICAL-CHANNEL-REFS plus one for IsNameEnd.
            s.CheckOverrun(23);
            if (s.G_P[s.m_iScanIn] == '<' && s.G_P[s.m_iScanIn + 1] == 'P' &&
                (*((long*)(s.G_P + s.m_iScanIn + 1)) - 23362805323792464 /* "PHYS" */ | 
                 *((long*)(s.G_P + s.m_iScanIn + 5)) - 21392377407275081 /* "ICAL" */ | 
                 *((long*)(s.G_P + s.m_iScanIn + 9)) - 18296182728228909 /* "-CHA" */ | 
                 *((long*)(s.G_P + s.m_iScanIn + 13)) - 21392394587865166 /* "NNEL" */ | 
                 *((long*)(s.G_P + s.m_iScanIn + 17)) - 19703544727863341 /* "-REF" */ | 
                 ((uint)(*((ushort*)(s.G_P + s.m_iScanIn + 21)) - 83)  /* "S" */)) == 0 &&
                s.IsNameEnd(22))
            { s.m_iScanIn += 22;
               o.m_PHYSICAL_CHANNEL_REFS = FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFS.FromXml(s, out b);
               if (b)
               { s.CheckOverrun(24);
                  if ((*((uint*)(s.G_P + s.m_iScanIn)) - 3080252 /* "</" */ | 
                       *((long*)(s.G_P + s.m_iScanIn + 2)) - 23362805323792464 /* "PHYS" */ | 
                       *((long*)(s.G_P + s.m_iScanIn + 6)) - 21392377407275081 /* "ICAL" */ | 
                       *((long*)(s.G_P + s.m_iScanIn + 10)) - 18296182728228909 /* "-CHA" */ | 
                       *((long*)(s.G_P + s.m_iScanIn + 14)) - 21392394587865166 /* "NNEL" */ | 
                       *((long*)(s.G_P + s.m_iScanIn + 18)) - 19703544727863341 /* "-REF" */ | 
                       ((uint)(*((ushort*)(s.G_P + s.m_iScanIn + 22)) - 83)  /* "S" */)) != 0)
                  { s.SkipEndTag("PHYSICAL-CHANNEL-REFS"); }
                  s.m_iScanIn += 23;
                  if (s.G_P[s.m_iScanIn] == '>')
                  { s.m_iScanIn++; }
                  else
                  { s.ScanEndStartTag(); }
               }
            }
            s.m_iEndTagLevel--;   // Required by PHYSICAL-CHANNEL-REFS
            s.ScanWhiteSpaces();
            
            // <FORBIDDEN-SIGNAL-PATH><SIGNALS>
            s.m_iEndTagLevel++;   // Required by SIGNALS
            s.m_aEndTagInspect[s.m_iEndTagLevel] = "SIGNALS";
            // 9 = 8 characters for <SIGNALS plus one for IsNameEnd.
            s.CheckOverrun(9);
            if (s.G_P[s.m_iScanIn] == '<' && s.G_P[s.m_iScanIn + 1] == 'S' &&
                (*((long*)(s.G_P + s.m_iScanIn + 1)) - 21955353130893395 /* "SIGN" */ | 
                 (*((uint*)(s.G_P + s.m_iScanIn + 5)) - 4980801)  /* "AL" */ | 
                 ((uint)(*((ushort*)(s.G_P + s.m_iScanIn + 7)) - 83)  /* "S" */)) == 0 &&
                s.IsNameEnd(8))
            { s.m_iScanIn += 8;
               o.m_SIGNALS = FORBIDDEN_SIGNAL_PATHSIGNALS.FromXml(s, out b);
               if (b)
               { s.CheckOverrun(10);
                  if ((*((uint*)(s.G_P + s.m_iScanIn)) - 3080252 /* "</" */ | 
                       *((long*)(s.G_P + s.m_iScanIn + 2)) - 21955353130893395 /* "SIGN" */ | 
                       (*((uint*)(s.G_P + s.m_iScanIn + 6)) - 4980801)  /* "AL" */ | 
                       ((uint)(*((ushort*)(s.G_P + s.m_iScanIn + 8)) - 83)  /* "S" */)) != 0)
                  { s.SkipEndTag("SIGNALS"); }
                  s.m_iScanIn += 9;
                  if (s.G_P[s.m_iScanIn] == '>')
                  { s.m_iScanIn++; }
                  else
                  { s.ScanEndStartTag(); }
               }
            }
            // Each child is tried only once and in order, so a repeated or out-of-order child is
            // not matched and is left unread at the cursor when this method returns.
            s.m_iEndTagLevel--;   // Required by SIGNALS
            s.ScanWhiteSpaces();
         }
         else
         { s.ScanWhiteSpaces();
         }
         // Attributes and children that were not present stay null in the returned object.
         return o;
      }
      
      
      
   }
}
