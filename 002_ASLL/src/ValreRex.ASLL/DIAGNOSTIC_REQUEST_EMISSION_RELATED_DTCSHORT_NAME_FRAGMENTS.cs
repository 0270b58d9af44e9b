/*
 * Two partial classes that convert XML elements to objects and back, using a streaming writer for
 * output and an unsafe pointer-based scanner for input. Each class has public ToXml and FromXml
 * entry points that call VToolbox.INSTANCE.require() and then delegate to internal Impl methods,
 * which nested parsers can also call directly with a shared scan stream. The first class holds a
 * list of SHORT_NAME_FRAGMENT children and reads them in a loop while a packed character
 * comparison keeps matching. The second class carries a required DEST enum attribute, the optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. The scanner reads the
 * input as two-byte units at s.pos, and each packed comparison is preceded by EnsureAvailableSpace
 * for the units it reads.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCSHORT_NAME_FRAGMENTS
   {
      /// <summary>
      /// Null means no children: the parser creates the list only when the first child is found,
      /// and ToXmlImpl writes no children for null, so an empty element round-trips as null.
      /// </summary>
      protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

      public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
      {
         get
         {
            return m_SHORT_NAME_FRAGMENT;
         }
         set
         {
            m_SHORT_NAME_FRAGMENT = value;
         }
      }

      /// <summary>
      /// Serialize this class to XML
      /// </summary>
      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
         }
         ToXmlImpl(sbXml, sTag);
         // Only the public entry appends the trailing CRLF, so nested callers using ToXmlImpl
         // control their own line breaks.
         sbXml.Append("\r\n");
      }

      /// <summary>
      /// Serialize this class to XML without newline
      /// </summary>
      internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag)
      {
         // Space reservation hint only, computed from the tag length; for example a 20-character
         // tag reserves 25 units.
         uint __nHintForAppend = ((uint)(5 + sTag.Length));
         sbXml.EnsureAvailableSpace(__nHintForAppend);
         sbXml.Append('<');
         sbXml.Append(sTag);
         sbXml.Append('>', '\r', '\n');
         if (m_SHORT_NAME_FRAGMENT != null)
         {
            using (var __nEnum = m_SHORT_NAME_FRAGMENT.GetEnumerator())
            {
               while (__nEnum.MoveNext())
               {
                  SHORT_NAME_FRAGMENT __nEnumVar = __nEnum.Current;
                  // Null entries in the list are skipped, so they are dropped from the output
                  // rather than causing an error.
                  if (__nEnumVar != null)
                  {
                     __nEnumVar.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                  }
               }
            }

         }
         sbXml.AppendCloseTag(sTag);
      }

      /// <summary>
      /// Deserialize this class from XML
      /// </summary>
      public static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCSHORT_NAME_FRAGMENTS FromXml(string sXml)
      {
         {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
         }
         // The scanner is created with the expected root tag and disposed by the using block;
         // FromXml discards the end-tag flag because no caller needs it at the top level.
         using (XmlScanStream stream = new XmlScanStream(sXml, "SHORT-NAME-FRAGMENTS", false))
         {
            return FromXmlImpl(stream, out _);
         }
      }

      /// <summary>
      /// Deserialize this class from XML
      /// </summary>
      internal unsafe static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCSHORT_NAME_FRAGMENTS FromXmlImpl(XmlScanStream s, out bool bScanEndTag)
      {
         DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCSHORT_NAME_FRAGMENTS o = new DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCSHORT_NAME_FRAGMENTS();
         bScanEndTag = true;
         // If the current unit equals one fixed code it is consumed directly and bScanEndTag stays
         // true; otherwise ScanGTM2 decides the flag, and when it is false no children are read
         // and the object is returned with a null list.
         if (*((ushort*)(s.startPtr + s.pos * 2)) == 62)
         {
            s.pos++;
         }
         else
         {
            bScanEndTag = s.ScanGTM2();
         }
         if (bScanEndTag)
         {
            // The nesting counter and element stack slot are set before reading children and the
            // counter is decremented after the loop, so the two must stay paired.
            s.__nNestedComplexObjectCount++;
            s.__nElementStack[s.__nNestedComplexObjectCount] = "SHORT-NAME-FRAGMENT";
            while(true)
            {
               s.SkipWhite();
               // Reserves the 21 units read below: the packed comparison reaches unit pos+19 and
               // GetDoubleByte checks offset 20.
               s.EnsureAvailableSpace(21);
               // Each chunk is read as a long (four units), uint (two units) or ushort (one unit)
               // and has its constant subtracted; OR-ing the differences gives zero only when
               // every chunk matches, so one test covers the whole 20-unit prefix. A mismatch or a
               // false GetDoubleByte ends the child loop.
               if ((*((ushort*)(s.startPtr + s.pos * 2)) != 60 || *((ushort*)(s.startPtr + (s.pos + 1) * 2)) != 83 || (*((long*)(s.startPtr + (s.pos + 1) * 2)) - 23081287397408851L | *((long*)(s.startPtr + (s.pos + 5) * 2)) - 18296208496590932L | *((long*)(s.startPtr + (s.pos + 9) * 2)) - 19703441647796301L | *((long*)(s.startPtr + (s.pos + 13) * 2)) - 21673878153658450L | ((long)(*((uint*)(s.startPtr + (s.pos + 17) * 2)) - 5111877u)) | ((long)(*((ushort*)(s.startPtr + (s.pos + 19) * 2)) - 84u))) != 0L || !s.GetDoubleByte(20)))
               {
                  break;
               }
               // Skips the 20 matched units so the child parser starts right after them.
               s.pos += 20;
               if (o.m_SHORT_NAME_FRAGMENT == null) {
                  o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
               }
               // The child parser reports through bScanEndTag2 whether it still expects a closing
               // sequence to be consumed here.
               o.m_SHORT_NAME_FRAGMENT.Add(global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlImpl(s, out bool bScanEndTag2));
               if (bScanEndTag2)
               {
                  // Reserves 22 units: 21 for the packed comparison below and one more for the
                  // single-unit check after pos advances by 21.
                  s.EnsureAvailableSpace(22);
                  // The same OR-of-differences comparison over 21 units; any mismatch raises
                  // ThrowException naming SHORT-NAME-FRAGMENT.
                  if (((long)(*((uint*)(s.startPtr + s.pos * 2)) - 3080252u) | *((long*)(s.startPtr + (s.pos + 2) * 2)) - 23081287397408851L | *((long*)(s.startPtr + (s.pos + 6) * 2)) - 18296208496590932L | *((long*)(s.startPtr + (s.pos + 10) * 2)) - 19703441647796301L | *((long*)(s.startPtr + (s.pos + 14) * 2)) - 21673878153658450L | ((long)(*((uint*)(s.startPtr + (s.pos + 18) * 2)) - 5111877u)) | ((long)(*((ushort*)(s.startPtr + (s.pos + 20) * 2)) - 84u))) != 0L) {
                     s.ThrowException("SHORT-NAME-FRAGMENT");
                  }
                  s.pos += 21;
                  // If the next unit equals the same fixed code it is consumed; otherwise
                  // NormalizeStreamPositionAfterElement adjusts the position.
                  if (*((ushort*)(s.startPtr + s.pos * 2)) == 62)
                  {
                     s.pos++;
                  }
                  else
                  {
                     s.NormalizeStreamPositionAfterElement();
                  }
               }
            }
            if (o.m_SHORT_NAME_FRAGMENT != null)
            {
               // Shrinks the list capacity to its count once all children are read.
               o.m_SHORT_NAME_FRAGMENT.TrimExcess();
            }
            s.__nNestedComplexObjectCount--;
            s.SkipWhite();
         }
         else
         {
            s.SkipWhite();
         }
         return o;
      }

   }

   public partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCACCESS_PERMISSION_REF: ARRefBase
   {
      /// <summary>
      /// Defaults to enum value 0, which passes the below-1 check in ToXmlImpl.
      /// </summary>
      protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
      protected string m_Value;

      public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
      {
         get
         {
            return m_DEST;
         }
         set
         {
            m_DEST = value;
         }
      }

      public string Value
      {
         get
         {
            return m_Value;
         }
         set
         {
            m_Value = value;
         }
      }

      /// <summary>
      /// Serialize this class to XML
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
         }
         ToXmlImpl(sbXml, sTag, sType);
         sbXml.Append("\r\n");
      }

      /// <summary>
      /// Serialize this class to XML without newline
      /// </summary>
      internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Reservation hint: fixed parts plus eight per character of each optional string, with
         // null strings adding nothing; for example a 3-character S adds 24.
         uint __nHintForAppend = ((uint)(5 + sTag.Length + 8 + 28 + 5 + (m_S?.Length * 8 ?? 0) + 5 + (m_T?.Length * 8 ?? 0) + 8 + (m_BASE?.Length * 8 ?? 0) + 19 + (m_BLUEPRINT_VALUE?.Length * 8 ?? 0) + 9 + (m_INDEX?.Length * 8 ?? 0) + 60 + 12));
         sbXml.EnsureAvailableSpace(__nHintForAppend);
         sbXml.Append('<');
         sbXml.Append(sTag);
         // The xsi:type attribute is written only when the caller's sType differs from this type's
         // own name.
         if (sType != "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTCACCESS-PERMISSION-REF")
         {
            sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTCACCESS-PERMISSION-REF\"");
         }
         sbXml.Append(" DEST=\"");
         // The enum text is written only when its integer value is below 1; otherwise DEST is
         // written with an empty value.
         if (((int)m_DEST < 1))
         {
            sbXml.Append(EnumStrings.sStringsDIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM[(int)m_DEST]);
         }
         sbXml.Append('"');
         if (m_S != null)
         {
            sbXml.Append(" S=\"");
            sbXml.AppendXmlEscapedString(m_S);
            sbXml.Append('"');
         }
         if (m_T != null)
         {
            sbXml.Append(" T=\"");
            sbXml.AppendXmlEscapedString(m_T);
            sbXml.Append('"');
         }
         if (m_BASE != null)
         {
            sbXml.Append(" BASE=\"");
            sbXml.AppendXmlEscapedString(m_BASE);
            sbXml.Append('"');
         }
         if (m_BLUEPRINT_VALUE != null)
         {
            sbXml.Append(" BLUEPRINT-VALUE=\"");
            sbXml.AppendXmlEscapedString(m_BLUEPRINT_VALUE);
            sbXml.Append('"');
         }
         if (m_INDEX != null)
         {
            sbXml.Append(" INDEX=\"");
            sbXml.AppendXmlEscapedString(m_INDEX);
            sbXml.Append('"');
         }
         sbXml.Append('>');
         if (m_Value != null)
         {
            sbXml.AppendXmlEscapedString(m_Value);
         }
         sbXml.AppendCloseTag(sTag);
      }

      /// <summary>
      /// Deserialize this class from XML
      /// </summary>
      public static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCACCESS_PERMISSION_REF FromXml(string sXml)
      {
         {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
         }
         using (XmlScanStream stream = new XmlScanStream(sXml, "ACCESS-PERMISSION-REF", false))
         {
            return FromXmlImpl(stream, out _);
         }
      }

      /// <summary>
      /// Deserialize this class from XML
      /// </summary>
      internal unsafe static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCACCESS_PERMISSION_REF FromXmlImpl(XmlScanStream s, out bool bScanEndTag)
      {
         DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCACCESS_PERMISSION_REF o = new DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCACCESS_PERMISSION_REF();
         // One presence flag per attribute lets a repeated attribute raise DuplicateAttribute
         // instead of overwriting the earlier value.
         bool bDESTPresent = false;
         bool bSPresent = false;
         bool bTPresent = false;
         bool bBASEPresent = false;
         bool bBLUEPRINT_VALUEPresent = false;
         bool bINDEXPresent = false;
         while(true)
         {
            s.SkipWhite();
            s.EnsureAvailableSpace(16);
            // sCurrentFieldName_ is set before each test so the scanner methods that run next see
            // the field being matched; it is reset to null after the loop.
            s.sCurrentFieldName_ = "DEST";
            // A single-unit check runs first, and only on a match does the packed comparison over
            // five units decide; pos then skips those five units before the enum value is parsed.
            if (*((ushort*)(s.startPtr + (s.pos + 1) * 2)) == 69 && (*((long*)(s.startPtr + s.pos * 2)) - 23644254530502724L | ((long)(*((ushort*)(s.startPtr + (s.pos + 4) * 2)) - 61u))) == 0L)
            {
               s.pos += 5;
               if (bDESTPresent)
               {
                  throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.__cStreamStartPtr);
               }
               // ParseStringEnum looks the value up in the same string table ToXmlImpl uses, and
               // the result is cast to the enum.
               o.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ParseStringEnum(EnumStrings.sStringsDIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM);
               bDESTPresent = true;
               continue;
            }
            s.sCurrentFieldName_ = "S";
            // S and T are each matched as one uint covering two units, differing only in the
            // constant.
            if (*((uint*)(s.startPtr + s.pos * 2)) == 3997779u)
            {
               s.pos += 2;
               if (bSPresent)
               {
                  throw new XmlScanException(Error.DuplicateAttribute, "S", s.__cStreamStartPtr);
               }
               o.m_S = (string)s.ScanQuotedStringDirect();
               bSPresent = true;
               continue;
            }
            s.sCurrentFieldName_ = "T";
            if (*((uint*)(s.startPtr + s.pos * 2)) == 3997780u)
            {
               s.pos += 2;
               if (bTPresent)
               {
                  throw new XmlScanException(Error.DuplicateAttribute, "T", s.__cStreamStartPtr);
               }
               o.m_T = (string)s.ScanQuotedStringDirect();
               bTPresent = true;
               continue;
            }
            s.sCurrentFieldName_ = "BASE";
            if (*((ushort*)(s.startPtr + (s.pos + 1) * 2)) == 65 && (*((long*)(s.startPtr + s.pos * 2)) - 19422129879580738L | ((long)(*((ushort*)(s.startPtr + (s.pos + 4) * 2)) - 61u))) == 0L)
            {
               s.pos += 5;
               if (bBASEPresent)
               {
                  throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.__cStreamStartPtr);
               }
               o.m_BASE = (string)s.ScanQuotedStringDirect();
               bBASEPresent = true;
               continue;
            }
            s.sCurrentFieldName_ = "BLUEPRINT-VALUE";
            // BLUEPRINT-VALUE is matched with four long reads covering 16 units, which pos then
            // skips.
            if (*((ushort*)(s.startPtr + (s.pos + 1) * 2)) == 76 && (*((long*)(s.startPtr + s.pos * 2)) - 19422138470236226L | *((long*)(s.startPtr + (s.pos + 4) * 2)) - 21955361721417808L | *((long*)(s.startPtr + (s.pos + 8) * 2)) - 18296242856329300L | *((long*)(s.startPtr + (s.pos + 12) * 2)) - 17170269937664076L) == 0L)
            {
               s.pos += 16;
               if (bBLUEPRINT_VALUEPresent)
               {
                  throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__cStreamStartPtr);
               }
               o.m_BLUEPRINT_VALUE = (string)s.ScanQuotedStringDirect();
               bBLUEPRINT_VALUEPresent = true;
               continue;
            }
            s.sCurrentFieldName_ = "INDEX";
            if (*((ushort*)(s.startPtr + (s.pos + 1) * 2)) == 78 && (*((long*)(s.startPtr + s.pos * 2)) - 19422065455923273L | ((long)(*((uint*)(s.startPtr + (s.pos + 4) * 2)) - 3997784u))) == 0L)
            {
               s.pos += 6;
               if (bINDEXPresent)
               {
                  throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.__cStreamStartPtr);
               }
               o.m_INDEX = (string)s.ScanQuotedStringDirect();
               bINDEXPresent = true;
               continue;
            }
            // When no attribute matched, a check for one fixed unit, or for a fixed two-unit
            // sequence, ends the attribute loop; anything else goes to UnknownFieldHandler, and
            // the loop then tries to match again.
            if (*((ushort*)(s.startPtr + s.pos * 2)) == 62 || (*((ushort*)(s.startPtr + s.pos * 2)) == 47 && *((ushort*)(s.startPtr + (s.pos + 1) * 2)) == 62))
            {
               break;
            }
            s.UnknownFieldHandler();
         }
         s.sCurrentFieldName_ = null;
         // DEST is required; a missing DEST throws MissingAttribute naming the element type rather
         // than the attribute.
         if (!bDESTPresent)
         {
            throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTCACCESS-PERMISSION-REF", s.__cStreamStartPtr);
         }
         bScanEndTag = true;
         if (*((ushort*)(s.startPtr + s.pos * 2)) == 62)
         {
            s.pos++;
         }
         else
         {
            // Unlike the list class, this parser calls ScanGTM1 to decide whether text content and
            // a closing sequence follow.
            bScanEndTag = s.ScanGTM1();
         }
         if (bScanEndTag)
         {
            // The value is ScanStringUntil's result concatenated with ScanRemainingContent; when
            // bScanEndTag is false, m_Value stays null and ToXmlImpl writes no text.
            string __nAggregatedString = s.ScanStringUntil();
            o.m_Value = __nAggregatedString + s.ScanRemainingContent();
            s.SkipWhite();
         }
         else
         {
            s.SkipWhite();
         }
         return o;
      }

   }

}
