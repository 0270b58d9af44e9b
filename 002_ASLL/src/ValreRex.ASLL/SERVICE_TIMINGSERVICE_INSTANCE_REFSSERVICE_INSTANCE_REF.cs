/*
 * Maps an XML reference element with a required enumerated DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes and a text body, plus a container element holding a list of
 * them. Writing runs from the container's WriteXml through each child's ToXml into one shared
 * XmlStreamWriter, and each step reserves capacity before appending. Reading runs the other way:
 * the container's FromXml pushes the expected child tag on the scanner's tag stack and passes the
 * scanner to the child's FromXml for each child start tag. The container then consumes that
 * child's end tag whenever the child reports content. Every public entry point calls XmlInit.Init
 * before doing any work.
 */
using ValreRex.Xml.Dialects.File_SERVICE_TIMINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
   public class SERVICE_TIMINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF : ARRefBase
   {
      /// <summary>
      /// WriteXml emits this only when its integer value is below 9; FromXml fills it through the
      /// same EnumStrings table.
      /// </summary>
      protected ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;
      protected string m_Value;
      public ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
      public string Value { get => m_Value; set => m_Value = value; }
      /// <summary>
      /// Ends with CRLF, so each child written by the container below lands on its own line.
      /// </summary>
      public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
         XmlInit.Init();
         WriteXml (sbXml, sTag, sType);
         sbXml.Append ('\r', '\n');
      }

      internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Estimates the output size: fixed overhead plus eight per character of each inherited
         // string attribute that is set. With sTag "SERVICE-INSTANCE-REF" (20 characters) and only
         // S = "ab" set, this gives 5+20+8+38+5+16+5+8+19+9+55+12 = 200.
         int n = 5 + sTag.Length + 8 + 38 + 5 + (null != this.m_S ? this.m_S.Length * 8 : 0) + 5 + (null != this.m_T ? this.m_T.Length * 8 : 0) + 8 + (null != this.m_BASE ? this.m_BASE.Length * 8 : 0) + 19 + (null != this.m_BLUEPRINT_VALUE ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (null != this.m_INDEX ? this.m_INDEX.Length * 8 : 0) + 55 + 12;
         sbXml.Reserve ((uint) n);
         sbXml.Append ('<');
         sbXml.Append (sTag);
         // xsi:type is added only when the caller's type name differs; the container passes
         // exactly this name, so its children get none.
         if (sType != "SERVICE-TIMINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF")
         {
            sbXml.Append (" xsi:type=\"SERVICE-TIMINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF\"");
         }
         sbXml.Append (" DEST=\"");
         // A value of 9 or more leaves the DEST quotes empty.
         if ((int) this.m_DEST < 9)
            sbXml.Append_enum_value (EnumStrings.ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM[(int) this.m_DEST]);
         sbXml.Append ('"');
         // Each optional attribute appears only when non-null, with its text escaped by
         // Append_special_chars.
         if (null != this.m_S)
         {
            sbXml.Append (" S=\"");
            sbXml.Append_special_chars (this.m_S);
            sbXml.Append ('"');
         }
         if (null != this.m_T)
         {
            sbXml.Append (" T=\"");
            sbXml.Append_special_chars (this.m_T);
            sbXml.Append ('"');
         }
         if (null != this.m_BASE)
         {
            sbXml.Append (" BASE=\"");
            sbXml.Append_special_chars (this.m_BASE);
            sbXml.Append ('"');
         }
         if (null != this.m_BLUEPRINT_VALUE)
         {
            sbXml.Append (" BLUEPRINT-VALUE=\"");
            sbXml.Append_special_chars (this.m_BLUEPRINT_VALUE);
            sbXml.Append ('"');
         }
         if (null != this.m_INDEX)
         {
            sbXml.Append (" INDEX=\"");
            sbXml.Append_special_chars (this.m_INDEX);
            sbXml.Append ('"');
         }
         // Closes the start tag; the body is written only when m_Value is non-null, and
         // End_open_element then finishes the element for sTag.
         sbXml.Append ('>');
         if (null != this.m_Value)
         {
            sbXml.Append_special_chars (this.m_Value);
         }
         sbXml.End_open_element (sTag);
      }

      /// <summary>
      /// The scanner is created expecting "SERVICE-INSTANCE-REF" as the element and is disposed by
      /// the using block; the end-tag flag is discarded.
      /// </summary>
      public static SERVICE_TIMINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF FromXml(string sXml)
      {
         XmlInit.Init();
         using (global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner (sXml, "SERVICE-INSTANCE-REF", false))
         {
            return SERVICE_TIMINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.FromXml (sr, out var _);
         }
      }

      /// <summary>
      /// Called with the cursor inside the start tag, after the element name. Returns with the
      /// cursor past the start tag and any text; when bScanEndTag is true the end tag is left for
      /// the caller.
      /// </summary>
      internal static unsafe SERVICE_TIMINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
      {
         SERVICE_TIMINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF result = new SERVICE_TIMINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF ();
         // Seen-flags drive the duplicate checks and the required-DEST check after the loop.
         bool sDEST = false;
         bool sS = false;
         bool sT = false;
         bool sBASE = false;
         bool sBLUEPRINT_VALUE = false;
         bool sINDEX = false;
         // Each pass matches at most one attribute and continues, so attributes may come in any
         // order.
         for (; ; )
         {
            s.Skip_blanks ();
            // Makes input available ahead of the cursor for the wide unaligned reads below.
            s.TestReserve (16);
            s.m_sErrorLoc = "DEST";
            // The single-character test is a cheap pre-filter; the OR of differences is zero only
            // when every compared part matches, and the cursor then moves past the matched five
            // positions.
            if (s.m_pC[s.m_pos + 1] == 'E' && (((*(long*) (s.m_pC + s.m_pos + 0)) - 23644254530502724L | (long) ((*(ushort*) (s.m_pC + s.m_pos + 4)) - (ulong) '=')) == 0))
            {
               s.m_pos += 5u;
               // The duplicate check comes after the cursor has already moved, so the exception is
               // thrown after the name has been consumed.
               if (sDEST)
               {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLE_APPEARENCE, "DEST", s.m_sSrc);
               }
               // GetEnumValue maps the quoted text to an index in the same table WriteXml reads
               // from.
               result.m_DEST = (ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM) s.GetEnumValue (EnumStrings.ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM);
               sDEST = true;
               continue;
            }
            s.m_sErrorLoc = "S";
            // For the one-letter names S and T, one 32-bit read covers the whole comparison.
            if (((*(uint*) (s.m_pC + s.m_pos + 0)) - 3997779) == 0)
            {
               s.m_pos += 2u;
               if (sS)
               {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLE_APPEARENCE, "S", s.m_sSrc);
               }
               result.m_S = s.GetAsciiString ();
               sS = true;
               continue;
            }
            s.m_sErrorLoc = "T";
            if (((*(uint*) (s.m_pC + s.m_pos + 0)) - 3997780) == 0)
            {
               s.m_pos += 2u;
               if (sT)
               {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLE_APPEARENCE, "T", s.m_sSrc);
               }
               result.m_T = s.GetAsciiString ();
               sT = true;
               continue;
            }
            s.m_sErrorLoc = "BASE";
            if (s.m_pC[s.m_pos + 1] == 'A' && (((*(long*) (s.m_pC + s.m_pos + 0)) - 19422129879580738L | (long) ((*(ushort*) (s.m_pC + s.m_pos + 4)) - (ulong) '=')) == 0))
            {
               s.m_pos += 5u;
               if (sBASE)
               {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLE_APPEARENCE, "BASE", s.m_sSrc);
               }
               result.m_BASE = s.GetAsciiString ();
               sBASE = true;
               continue;
            }
            s.m_sErrorLoc = "BLUEPRINT-VALUE";
            // Four wide reads are folded into one OR expression; a match advances 16 positions.
            if (s.m_pC[s.m_pos + 1] == 'L' && (((*(long*) (s.m_pC + s.m_pos + 0)) - 19422138470236226L | (*(long*) (s.m_pC + s.m_pos + 4)) - 21955361721417808L | (*(long*) (s.m_pC + s.m_pos + 8)) - 18296242856329300L | (*(long*) (s.m_pC + s.m_pos + 12)) - 17170269937664076L) == 0))
            {
               s.m_pos += 16u;
               if (sBLUEPRINT_VALUE)
               {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLE_APPEARENCE, "BLUEPRINT-VALUE", s.m_sSrc);
               }
               result.m_BLUEPRINT_VALUE = s.GetAsciiString ();
               sBLUEPRINT_VALUE = true;
               continue;
            }
            s.m_sErrorLoc = "INDEX";
            if (s.m_pC[s.m_pos + 1] == 'N' && (((*(long*) (s.m_pC + s.m_pos + 0)) - 19422065455923273L | (long) ((ulong) (*(uint*) (s.m_pC + s.m_pos + 4)) - 3997784)) == 0))
            {
               s.m_pos += 6u;
               if (sINDEX)
               {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLE_APPEARENCE, "INDEX", s.m_sSrc);
               }
               result.m_INDEX = s.GetAsciiString ();
               sINDEX = true;
               continue;
            }
            // Unrecognised attributes are skipped by GoToNextAttribute rather than rejected; only
            // '>' or '/>' ends the loop.
            if (s.m_pC[s.m_pos + 0] == '>' || (s.m_pC[s.m_pos] == '/' && s.m_pC[s.m_pos + 1] == '>'))
            {
               break;
            }
            else
            {
               s.GoToNextAttribute ();
            }
         }
         s.m_sErrorLoc = null;
         // DEST is the only required attribute.
         if (!sDEST)
         {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MANDATORY_ATTR_MISSING, "SERVICE-TIMINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF", s.m_sSrc);
         }
         bScanEndTag = true;
         // At '>' the start tag is consumed and content may follow; otherwise TestEndElement
         // decides whether the element has a body.
         if (s.m_pC[s.m_pos] != '>')
         {
            bScanEndTag = s.TestEndElement ();
         }
         else
         {
            ++s.m_pos;
         }
         if (bScanEndTag)
         {
            // The text is read in two parts and joined; for an element without a body, m_Value
            // stays null.
            string sVal = s.GetUtf8TextValue ();
            result.m_Value = sVal + s.GetTextValueEnd ();
            s.Skip_blanks ();
         }
         else
         {
            s.Skip_blanks ();
         }
         return result;
      }
   }

   public partial class SERVICE_TIMINGSERVICE_INSTANCE_REFS
   {
      /// <summary>
      /// Stays null until a child is parsed, so an empty container read back keeps a null list;
      /// WriteXml treats null as having no children.
      /// </summary>
      protected List<SERVICE_TIMINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> m_SERVICE_INSTANCE_REF;
      public List<SERVICE_TIMINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> SERVICE_INSTANCE_REF { get => m_SERVICE_INSTANCE_REF; set => m_SERVICE_INSTANCE_REF = value; }
      public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
      {
         XmlInit.Init();
         WriteXml (sbXml, sTag);
         sbXml.Append ('\r', '\n');
      }

      internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
      {
         // Reserves only enough for the open tag; each child reserves its own space.
         int n = 5 + sTag.Length;
         sbXml.Reserve ((uint) n);
         sbXml.Append ('<');
         sbXml.Append (sTag);
         sbXml.Append ('>', '\r', '\n');
         if (null != this.m_SERVICE_INSTANCE_REF)
         {
            foreach (SERVICE_TIMINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF x in this.m_SERVICE_INSTANCE_REF)
            {
               // Null entries are skipped, not written as empty elements.
               if (null != x)
                  x.ToXml (sbXml, "SERVICE-INSTANCE-REF", "SERVICE-TIMINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF");
            }
         }
         sbXml.End_open_element (sTag);
      }

      public static SERVICE_TIMINGSERVICE_INSTANCE_REFS FromXml(string sXml)
      {
         XmlInit.Init();
         using (global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner (sXml, "SERVICE-INSTANCE-REFS", false))
         {
            return SERVICE_TIMINGSERVICE_INSTANCE_REFS.FromXml (sr, out var _);
         }
      }

      internal static unsafe SERVICE_TIMINGSERVICE_INSTANCE_REFS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
      {
         SERVICE_TIMINGSERVICE_INSTANCE_REFS result = new SERVICE_TIMINGSERVICE_INSTANCE_REFS ();
         bScanEndTag = true;
         // Same start-tag handling as the child, but uses TestEndElementNoText because the
         // container holds only elements.
         if (s.m_pC[s.m_pos] != '>')
         {
            bScanEndTag = s.TestEndElementNoText ();
         }
         else
         {
            ++s.m_pos;
         }
         if (bScanEndTag)
         {
            // Pushes the expected child tag; the matching pop after the loop must run before
            // returning to keep the stack balanced.
            ++s.m_iSP;
            s.m_siTag[s.m_iSP] = "SERVICE-INSTANCE-REF";
            for (; ; )
            {
               s.Skip_blanks ();
               s.TestReserve (22);
               // Anything other than a child start tag of the expected name ends the loop,
               // including the container's own end tag; EqualTag(21) must also accept the tag.
               if (s.m_pC[s.m_pos] != '<' || s.m_pC[s.m_pos + 1] != 'S' || ((((*(long*) (s.m_pC + s.m_pos + 1)) - 24207200188956755L | (*(long*) (s.m_pC + s.m_pos + 5)) - 12666670309113929L | (*(long*) (s.m_pC + s.m_pos + 9)) - 23644254531092553L | (*(long*) (s.m_pC + s.m_pos + 13)) - 19422061160955969L | (*(long*) (s.m_pC + s.m_pos + 17)) - 19703544727863341L)) != 0) || !s.EqualTag (21))
               {
                  break;
               }
               s.m_pos += 21u;
               // The list is created lazily on the first child.
               if (null == result.m_SERVICE_INSTANCE_REF)
                  result.m_SERVICE_INSTANCE_REF = new List<SERVICE_TIMINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> ();

               bool bScanEndTag2;
               result.m_SERVICE_INSTANCE_REF.Add (SERVICE_TIMINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.FromXml (s, out bScanEndTag2));
               // A child that reported content leaves its end tag here. A fast compare handles the
               // usual case, TestEndElementEx handles the rest, and then the cursor skips 22
               // positions and closes the tag.
               if (bScanEndTag2)
               {
                  s.TestReserve (23);
                  if ((((*(uint*) (s.m_pC + s.m_pos + 0)) - 3080252) | (*(long*) (s.m_pC + s.m_pos + 2)) - 24207200188956755L | (*(long*) (s.m_pC + s.m_pos + 6)) - 12666670309113929L | (*(long*) (s.m_pC + s.m_pos + 10)) - 23644254531092553L | (*(long*) (s.m_pC + s.m_pos + 14)) - 19422061160955969L | (*(long*) (s.m_pC + s.m_pos + 18)) - 19703544727863341L) != 0)
                  {
                     s.TestEndElementEx ("SERVICE-INSTANCE-REF");
                  }
                  s.m_pos += 22u;
                  if (s.m_pC[s.m_pos] != '>')
                  {
                     s.ScanCloseOpenElement ();
                  }
                  else
                  {
                     ++s.m_pos;
                  }
               }
            }
            if (null != result.m_SERVICE_INSTANCE_REF)
            {
               // Drops the spare capacity left over from repeated Add calls.
               result.m_SERVICE_INSTANCE_REF.TrimExcess ();
            }
            --s.m_iSP;
            s.Skip_blanks ();
         }
         else
         {
            s.Skip_blanks ();
         }

         return result;
      }
   }
}
