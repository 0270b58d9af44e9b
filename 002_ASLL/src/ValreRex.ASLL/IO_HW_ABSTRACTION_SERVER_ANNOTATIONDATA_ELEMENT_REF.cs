/*
 * Converts one reference element between XML text and an object that holds a required DEST enum,
 * the optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings, and the element text. ToXml and
 * WriteElement write the start tag, attributes, escaped text and end tag into an XmlStreamWriter.
 * FromXml opens an XmlStreamScanner over a string and passes it to Scan, which reads attributes by
 * comparing raw UTF-16 units at the scanner position and then reads the text. Both directions map
 * DEST through EnumStrings.VariableDataPrototypeSubtypes.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IO_HW_ABSTRACTION_SERVER_ANNOTATIONDATA_ELEMENT_REF;
using System;
namespace ValreRex.ASLL
{
   using ValreRex.Xml.Helper;

   public partial class IO_HW_ABSTRACTION_SERVER_ANNOTATIONDATA_ELEMENT_REF: ARRefBase
   {
      /// <summary>
      /// Required when reading: Scan throws if the start tag has no DEST attribute.
      /// </summary>
      protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
      /// <summary>
      /// Element text. It stays null when Scan reads no content, and a null value writes nothing
      /// between the tags.
      /// </summary>
      protected string m_Value;

      public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
      {
         get
         {
            return m_DEST;
         }
         set
         {
            m_DEST=value;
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
            m_Value=value;
         }
      }

      /// <summary>
      /// Runs RuntimeGuard.Check, writes the element, then ends the line with CRLF. WriteElement
      /// called alone writes the same element without the line break.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         RuntimeGuard.Check();
         WriteElement(sbXml, sTag, sType);
         sbXml.Append('\r', '\n');
      }

      internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Upper estimate passed to Reserve: fixed widths for tag punctuation, attribute names and
         // the type string, plus eight per character of each non-null optional attribute. For a
         // 16-character tag with every optional attribute null this is 161, and an S of "ab" adds
         // 16.
         int nMax=5 + sTag.Length + 8 + 23 + 5 + (null != m_S? m_S.Length * 8 : 0) + 5 + (null != m_T? m_T.Length * 8 : 0) + 8 + (null != m_BASE? m_BASE.Length * 8 : 0) + 19 + (null != m_BLUEPRINT_VALUE? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (null != m_INDEX? m_INDEX.Length * 8 : 0) + 12 + 39 + 12;
         sbXml.Reserve((uint)nMax);
         sbXml.Append('<');
         sbXml.Append(sTag);
         // The xsi:type attribute is written only when the caller's expected type name differs, so
         // an exact match gives a tag with no type marker.
         if (sType != "IO-HW-ABSTRACTION-SERVER-ANNOTATIONDATA-ELEMENT-REF")
         {
            sbXml.Append((char)32);
            sbXml.Append("xsi:type=\"IO-HW-ABSTRACTION-SERVER-ANNOTATIONDATA-ELEMENT-REF\"");
         }
         sbXml.Append((char)32);
         sbXml.Append("DEST=\"");
         // Only enum value 0 is looked up in the string table; for any other value the quotes are
         // written with nothing between them.
         if ((int)m_DEST < 1)
         {
            sbXml.AppendRaw(EnumStrings.VariableDataPrototypeSubtypes[(int)m_DEST]);
         }
         sbXml.Append('"');
         // The optional attributes follow in a fixed order, each only when non-null, and their
         // values go through AppendEscaped, while the DEST value is written raw from the table.
         if (null != m_S)
         {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
         }
         if (null != m_T)
         {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
         }
         if (null != m_BASE)
         {
            sbXml.Append(" BASE=\"");
            sbXml.AppendEscaped(m_BASE);
            sbXml.Append('"');
         }
         if (null != m_BLUEPRINT_VALUE)
         {
            sbXml.Append(" BLUEPRINT-VALUE=\"");
            sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
            sbXml.Append('"');
         }
         if (null != m_INDEX)
         {
            sbXml.Append(" INDEX=\"");
            sbXml.AppendEscaped(m_INDEX);
            sbXml.Append('"');
         }
         sbXml.Append('>');
         if (null != m_Value)
         {
            sbXml.AppendEscaped(m_Value);
         }
         sbXml.AppendEndTag(sTag);
      }

      /// <summary>
      /// Opens a scanner over sXml with the element name DATA-ELEMENT-REF and disposes it once Scan
      /// returns; the end-tag flag from Scan is discarded.
      /// </summary>
      public static IO_HW_ABSTRACTION_SERVER_ANNOTATIONDATA_ELEMENT_REF FromXml(string sXml)
      {
         RuntimeGuard.Check();
         using (XmlScanner properties=new XmlScanner(sXml, "DATA-ELEMENT-REF", false))
         {
            bool bScanEndTag;
            return Scan(properties, out bScanEndTag);
         }
      }

      /// <summary>
      /// Starts with the scanner on the first attribute of the start tag. Each pass skips
      /// whitespace and tries the known names in turn. On a match it advances Position past the
      /// name units, reads the value and restarts. A repeated attribute throws attribute_double,
      /// and an unmatched one is passed over by SkipAttribute.
      /// </summary>
      internal static unsafe IO_HW_ABSTRACTION_SERVER_ANNOTATIONDATA_ELEMENT_REF Scan(XmlScanner s, out bool bScanEndTag)
      {
         IO_HW_ABSTRACTION_SERVER_ANNOTATIONDATA_ELEMENT_REF m=new IO_HW_ABSTRACTION_SERVER_ANNOTATIONDATA_ELEMENT_REF();
         // One flag per attribute catches duplicates; the DEST flag also enforces that DEST is
         // present.
         bool m_DEST_flag=false;
         bool S_flag=false;
         bool T_flag=false;
         bool BASE_flag=false;
         bool BLUEPRINT_VALUE_flag=false;
         bool INDEX_flag=false;
         while (true)
         {
            s.SkipWhitespace();
            // Sixteen units match the widest comparison below, which reads four longs covering
            // units Position through Position+15.
            s.Reserve(4 * 4);
            s.CurrentAttribute="DEST";
            // The single unit at Position+1 is tested first as a cheap filter. The full test
            // subtracts each expected long or ushort and ORs the differences, which is zero only
            // when every part matches. The long plus the ushort at +4 span five units, hence
            // Position += 5.
            if (*(ushort*)(s.Buffer + (s.Position + 1) * 2) == 0x45U && ((*(long*)(s.Buffer + s.Position * 2) - 23644254530502724L) | (*(ushort*)(s.Buffer + (s.Position + 4) * 2) - 0x3DU)) == 0L)
            {
               s.Position += 5;
               if (m_DEST_flag)
               {
                  throw new XmlScanException(Error.attribute_double, "DEST", s.Location);
               }
               m.m_DEST=(VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumStrings.VariableDataPrototypeSubtypes);
               m_DEST_flag=true;
               continue;
            }
            s.CurrentAttribute="S";
            // One uint spans two units, so a match advances Position by 2.
            if (*(uint*)(s.Buffer + s.Position * 2) == 0x3D0053U)
            {
               s.Position += 2;
               if (S_flag)
               {
                  throw new XmlScanException(Error.attribute_double, "S", s.Location);
               }
               m.m_S=s.ReadAttribute();
               S_flag=true;
               continue;
            }
            s.CurrentAttribute="T";
            if (*(uint*)(s.Buffer + s.Position * 2) == 0x3D0054U)
            {
               s.Position += 2;
               if (T_flag)
               {
                  throw new XmlScanException(Error.attribute_double, "T", s.Location);
               }
               m.m_T=s.ReadAttribute();
               T_flag=true;
               continue;
            }
            s.CurrentAttribute="BASE";
            if (*(ushort*)(s.Buffer + (s.Position + 1) * 2) == 0x41U && ((*(long*)(s.Buffer + s.Position * 2) - 19422129879580738L) | (*(ushort*)(s.Buffer + (s.Position + 4) * 2) - 0x3DU)) == 0L)
            {
               s.Position += 5;
               if (BASE_flag)
               {
                  throw new XmlScanException(Error.attribute_double, "BASE", s.Location);
               }
               m.m_BASE=s.ReadAttribute();
               BASE_flag=true;
               continue;
            }
            s.CurrentAttribute="BLUEPRINT-VALUE";
            // Four longs span sixteen units, which matches the advance of 4 * 4.
            if (*(ushort*)(s.Buffer + (s.Position + 1) * 2) == 0x4CU && ((*(long*)(s.Buffer + s.Position * 2) - 19422138470236226L) | (*(long*)(s.Buffer + (s.Position + 4) * 2) - 21955361721417808L) | (*(long*)(s.Buffer + (s.Position + 8) * 2) - 18296242856329300L) | (*(long*)(s.Buffer + (s.Position + 0xC) * 2) - 17170269937664076L)) == 0L)
            {
               s.Position += 4 * 4;
               if (BLUEPRINT_VALUE_flag)
               {
                  throw new XmlScanException(Error.attribute_double, "BLUEPRINT-VALUE", s.Location);
               }
               m.m_BLUEPRINT_VALUE=s.ReadAttribute();
               BLUEPRINT_VALUE_flag=true;
               continue;
            }
            s.CurrentAttribute="INDEX";
            // A long over four units plus a uint over two more give the six-unit advance of 3 * 2.
            if (*(ushort*)(s.Buffer + (s.Position + 1) * 2) == 0x4EU && ((*(long*)(s.Buffer + s.Position * 2) - 19422065455923273L) | (*(uint*)(s.Buffer + (s.Position + 4) * 2) - 0x3D0058U)) == 0L)
            {
               s.Position += 3 * 2;
               if (INDEX_flag)
               {
                  throw new XmlScanException(Error.attribute_double, "INDEX", s.Location);
               }
               m.m_INDEX=s.ReadAttribute();
               INDEX_flag=true;
               continue;
            }
            // The loop exits on the two terminating patterns tested here; anything else left
            // unmatched above is skipped as an unknown attribute.
            if (*(ushort*)(s.Buffer + s.Position * 2) == 0x3EU || (*(ushort*)(s.Buffer + s.Position * 2) == 0x2FU && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 0x3EU))
            {
               break;
            }
            s.SkipAttribute();
         }
         s.CurrentAttribute=null;
         // The error reports the element type name, not the name of the missing attribute.
         if (! m_DEST_flag)
         {
            throw new XmlScanException(Error.attribute_missing, "IO-HW-ABSTRACTION-SERVER-ANNOTATIONDATA-ELEMENT-REF", s.Location);
         }
         bScanEndTag=true;
         // If the start tag ends at the current unit, content follows. Otherwise the flag comes
         // from CloseStartTag, and the caller receives it through bScanEndTag.
         if (*(ushort*)(s.Buffer + s.Position * 2) == 0x3EU)
         {
            s.Position++;
         }
         else
         {
            bScanEndTag=s.CloseStartTag();
         }
         if (bScanEndTag)
         {
            // Element text is ReadText joined with ReadRemainingText. When the flag is false no
            // text is read and Value stays null.
            string n=s.ReadText();
            m.m_Value=n + s.ReadRemainingText();
            s.SkipWhitespace();
         }
         else
         {
            s.SkipWhitespace();
         }
         return m;
      }
   }
}
