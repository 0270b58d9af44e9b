/*
 * Reads and writes a reference element that has text content, a required DEST enum attribute and
 * the optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX. WriteXmlContent reserves
 * an estimated buffer size once, then writes the start tag, each non-null attribute escaped, the
 * escaped text and the end tag. It adds an xsi:type attribute when the caller's type name differs.
 * ReadXml loops over the attributes in any order, matching each one with raw character compares.
 * It rejects duplicates, skips unknown attributes and throws if DEST never appears, then reads the
 * element's text into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFfile;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REF : ARRefBase
   {
      /// <summary>
      /// Written by indexing EnumTexts.ServiceInstanceSubtypes with the enum's int value and read
      /// back with ReadEnum over the same table, so the enum order and the table order must stay
      /// aligned.
      /// </summary>
      protected ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;
      /// <summary>
      /// Null on write puts nothing between the tags. On read it stays null only when the element
      /// has no content part.
      /// </summary>
      protected string m_Value;
      public ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM DEST
      {
         get { return m_DEST; }
         set { m_DEST = value; }
      }
      public string Value
      {
         get { return m_Value; }
         set { m_Value = value; }
      }
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
RuntimeGuard.Check();
WriteXmlContent(sbXml, sTag, sType);
         sbXml.Append('\r', '\n');
      }
      internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // The size is the fixed text plus eight chars for every char of each non-null optional
         // attribute. It is reserved with one Ensure call before any Append.
         int iLen = 5 + sTag.Length + 8 + 38 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)  + 54 + 12; 
         sbXml.Ensure((uint)iLen);
         sbXml.Append('<');
         sbXml.Append(sTag);
         // A caller that passes exactly this type name gets no xsi:type attribute; any other sType
         // string gets one.
         if (sType != "SERVICE-INSTANCE-TO-SIGNAL-MAPPINGSERVICE-INSTANCE-REF")
         {
            sbXml.Append(" xsi:type=\"SERVICE-INSTANCE-TO-SIGNAL-MAPPINGSERVICE-INSTANCE-REF\"");
         }
         sbXml.Append(" DEST=\"");
         // Only values 0 to 8 index the table. A value of 9 or more writes an empty DEST="".
         if ((int)m_DEST < 9)
         {
          sbXml.AppendRaw(EnumTexts.ServiceInstanceSubtypes[(int)m_DEST]);
         }
         sbXml.Append('"');
         // Null optional attributes are left out entirely, while an empty string writes S="".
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
         if (m_BASE != null)
         {
            sbXml.Append(" BASE=\"");
            sbXml.AppendEscaped(m_BASE);
            sbXml.Append('"');
         }
         if (m_BLUEPRINT_VALUE != null)
         {
            sbXml.Append(" BLUEPRINT-VALUE=\"");
            sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
            sbXml.Append('"');
         }
         if (m_INDEX != null)
         {
            sbXml.Append(" INDEX=\"");
            sbXml.AppendEscaped(m_INDEX);
            sbXml.Append('"');
         }
         sbXml.Append('>');
         if (m_Value != null)
         {
        sbXml.AppendEscaped(m_Value);
         }
sbXml.WriteEndTag(sTag);
      }
      public static SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REF FromXml(string sXml)
      {
RuntimeGuard.Check();
         using (XmlScanner s = new XmlScanner(sXml, "SERVICE-INSTANCE-REF", false))
         {
            bool bScanEndTag;
            return ReadXml(s, out bScanEndTag);
         }
      }
      internal static unsafe SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REF ReadXml(XmlScanner s, out bool bScanEndTag)
      {
         SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REF obj = new SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REF();
         // One flag per attribute is used for duplicate detection. bDEST also enforces that DEST
         // is required.
         bool bDEST = false;
         bool bS = false;
         bool bT = false;
         bool bBASE = false;
         bool bBLUEPRINT_VALUE = false;
         bool bINDEX = false;
         while (true)
         {
               s.Scan();
               // The longest probe, BLUEPRINT-VALUE, reads chars up to sindex+15, so 16 are
               // ensured.
               s.Ensure(16);
            // CurrentAttribute is set before each probe so that errors thrown while matching or
            // reading can name the attribute being handled.
            s.CurrentAttribute = "DEST";
            // A single-char check filters cheaply before the long compare of four chars plus a
            // fifth char against a fixed value. A match consumes those 5 chars.
            if ((s.schars[s.sindex+1] == (ushort)('E'))
             && ((((*(long*)(void*)&s.schars[s.sindex]) ^ 23644254530502724)
                | (ushort)(s.schars[s.sindex+4] ^ 61))
                == 0)
               )
            {
               s.sindex+=5;
               if (bDEST)
               {
                  throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.Position);
               }
               obj.m_DEST = (ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM)s.ReadEnum(EnumTexts.ServiceInstanceSubtypes);
               bDEST = true;
            }
            else
            {
               s.CurrentAttribute = "S";
               // One uint compare covers the one-letter name and the char after it, so 2 chars are
               // consumed.
               if ((*(uint*)(void*)&s.schars[s.sindex]) == 3997779)
               {
                  s.sindex+=2;
                  if (bS)
                  {
                     throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.Position);
                  }
                  obj.m_S = s.ReadAttributeValue();
                  bS = true;
               }
               else
               {
                  s.CurrentAttribute = "T";
                  if ((*(uint*)(void*)&s.schars[s.sindex]) == 3997780)
                  {
                     s.sindex+=2;
                     if (bT)
                     {
                        throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.Position);
                     }
                     obj.m_T = s.ReadAttributeValue();
                     bT = true;
                  }
                  else
                  {
                     s.CurrentAttribute = "BASE";
                     if ((s.schars[s.sindex+1] == (ushort)('A'))
                      && ((((*(long*)(void*)&s.schars[s.sindex]) ^ 19422129879580738)
                         | (ushort)(s.schars[s.sindex+4] ^ 61))
                         == 0)
                        )
                     {
                        s.sindex+=5;
                        if (bBASE)
                        {
                           throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.Position);
                        }
                        obj.m_BASE = s.ReadAttributeValue();
                        bBASE = true;
                     }
                     else
                     {
                        s.CurrentAttribute = "BLUEPRINT-VALUE";
                        // The 16 chars are compared as four longs ORed together; only an all-zero
                        // result counts as a match.
                        if ((s.schars[s.sindex+1] == (ushort)('L'))
                         && ((((*(long*)(void*)&s.schars[s.sindex]) ^ 19422138470236226)
                            | ((*(long*)(void*)&s.schars[s.sindex+4]) ^ 21955361721417808)
                            | ((*(long*)(void*)&s.schars[s.sindex+8]) ^ 18296242856329300)
                            | ((*(long*)(void*)&s.schars[s.sindex+12]) ^ 17170269937664076))
                            == 0)
                           )
                        {
                           s.sindex+=16;
                           if (bBLUEPRINT_VALUE)
                           {
                              throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.Position);
                           }
                           obj.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                           bBLUEPRINT_VALUE = true;
                        }
                        else
                        {
                           s.CurrentAttribute = "INDEX";
                           // A long plus a uint covers 6 chars: the five-letter name and the char
                           // after it.
                           if ((s.schars[s.sindex+1] == (ushort)('N'))
                            && ((((*(long*)(void*)&s.schars[s.sindex]) ^ 19422065455923273)
                               | (uint)(*(uint*)(void*)&s.schars[s.sindex+4] ^ 3997784))
                               == 0)
                              )
                           {
                              s.sindex+=6;
                              if (bINDEX)
                              {
                                 throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.Position);
                              }
                              obj.m_INDEX = s.ReadAttributeValue();
                              bINDEX = true;
                           }
                           else if ((s.schars[s.sindex] == (ushort)('>')) || ((s.schars[s.sindex] == (ushort)('/') && s.schars[s.sindex+1] == (ushort)('>'))))
                           {
                              break;
                           }
                           else
                           {
                              s.SkipAttribute();
                           }
                        }
                     }
                  }
               }
            }
         }
         // Cleared so that errors after the attribute loop are not attributed to the last probed
         // attribute.
         s.CurrentAttribute = null;
         // DEST is required: its absence throws, naming the element type rather than the
         // attribute.
         if (!bDEST)
         {
            throw new XmlScanException(Error.MissingRequiredAttribute, "SERVICE-INSTANCE-TO-SIGNAL-MAPPINGSERVICE-INSTANCE-REF", s.Position);
         }
         bScanEndTag = true;
         if (s.schars[s.sindex] == (ushort)('>'))
         {
            s.sindex++;
         }
         else
         {
// ScanValueTagClose decides whether a content part follows. False leaves Value null.
bScanEndTag = s.ScanValueTagClose();
         }
         if (bScanEndTag)
         {
            string sText = s.ReadText();
            // Joins the scanned text parts. String concatenation never yields null, so even empty
            // content sets Value to a non-null string.
            obj.m_Value = sText + s.ReadRemainingText();
s.Scan();
         }
         else
         {
s.Scan();
         }
return obj;
      }
   }
}
