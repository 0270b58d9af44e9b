/*
 * Maps a DATA-ELEMENT-REF style XML element to an object and back: a required DEST enum attribute,
 * the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attribute strings, and a text value. ToXml
 * writes the start tag, the attributes and the value, then closes the tag; FromXml builds a
 * scanner over a string and hands it to Scan. Scan reads attributes in any order until the tag
 * ends, then reads the content when there is any. It does not consume the closing tag; it reports
 * through bScanEndTag that the caller must do that.
 */
using XmlBufferScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class DIAGNOSTIC_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF : ARRefBase
   {
     /// <summary>
     /// Required on input: Scan throws MissingAttributes when no DEST attribute was read. The value
     /// is the index returned from scanning against the enum string table.
     /// </summary>
     protected DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM m_DEST;
     /// <summary>
     /// Text content of the element; when null, the start tag is followed directly by the end tag.
     /// </summary>
     protected string m_Value;

     public DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM DEST
     {
       get => m_DEST;
       set => m_DEST = value;
     }

     public string Value
     {
       get => m_Value;
       set => m_Value = value;
     }

     public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
     {
       // The license check runs before any output is written; a failing check leaves the writer
       // untouched.
       LicenseGuard.Check();
       ToXmlInternal(sbXml, sTag, sType);
       // Only the public entry point adds the CRLF, so callers that use ToXmlInternal for nesting
       // control their own line breaks.
       sbXml.Append('\r', '\n');
     }

     internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
     {
       // Reserves buffer space up front: a fixed part, plus eight units per character of each
       // non-null attribute string. For example, S = "abc" alone adds 5 + 24 to the base size.
       int lLength = 5 + sTag.Length + (8 + 23) + (5 + (m_S != null ? m_S.Length * 8 : 0)) + (5 + (m_T != null ? m_T.Length * 8 : 0)) + (8 + (m_BASE != null ? m_BASE.Length * 8 : 0)) + (19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)) + (9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)) + (7 + 41 + 12);
       sbXml.AdjustBufferSize((uint)lLength);
       sbXml.Append('<');
       sbXml.Append(sTag);
       // xsi:type is only written when the caller's expected type differs from this element's own
       // type name, for example when it appears where a base type is declared.
       if (sType != "DIAGNOSTIC-PROVIDED-DATA-MAPPINGDATA-ELEMENT-REF")
       {
         sbXml.Append(" xsi:type=\"DIAGNOSTIC-PROVIDED-DATA-MAPPINGDATA-ELEMENT-REF\"");
       }
       // DEST is emitted even when no string is written for it, so the output always carries the
       // attribute Scan requires.
       sbXml.Append(" DEST=\"");
       if ((int)m_DEST < 1)
       {
         sbXml.AppendRaw(EnumStrings.DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM___STRINGS[(int)m_DEST]);
       }
       sbXml.Append('\"');
       // Optional attributes are written only when non-null, in a fixed order, with entity
       // escaping; an empty string still produces an empty attribute.
       if (m_S != null)
       {
         sbXml.Append(" S=\"");
         sbXml.AppendWithEntities(m_S);
         sbXml.Append('\"');
       }
       if (m_T != null)
       {
         sbXml.Append(" T=\"");
         sbXml.AppendWithEntities(m_T);
         sbXml.Append('\"');
       }
       if (m_BASE != null)
       {
         sbXml.Append(" BASE=\"");
         sbXml.AppendWithEntities(m_BASE);
         sbXml.Append('\"');
       }
       if (m_BLUEPRINT_VALUE != null)
       {
         sbXml.Append(" BLUEPRINT-VALUE=\"");
         sbXml.AppendWithEntities(m_BLUEPRINT_VALUE);
         sbXml.Append('\"');
       }
       if (m_INDEX != null)
       {
         sbXml.Append(" INDEX=\"");
         sbXml.AppendWithEntities(m_INDEX);
         sbXml.Append('\"');
       }
       sbXml.Append('>');

        // The value is escaped the same way as the attributes, so markup characters in it do not
        // break the element.
        if (m_Value != null)
        {
          sbXml.AppendWithEntities(m_Value);
        }

       // The closing tag is always written explicitly, even when there is no value.
       sbXml.AppendEndTag(sTag);
     }
     /// <summary>
     /// Create a DIAGNOSTIC_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF object from XML-formatted text
     /// </summary>
     /// <param name="sXml">XML-formatted text</param>
     /// <returns>Created DIAGNOSTIC_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF object</returns>
     public static DIAGNOSTIC_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF FromXml(string sXml)
     {
       LicenseGuard.Check();
       // The using block disposes the scanner on every path, including when Scan throws.
       using (XmlBufferScan scan = new XmlBufferScan(sXml, "DATA-ELEMENT-REF", false))
       {
         bool bScanEndTag;
         // For a standalone document the end-tag flag is not needed and is discarded.
         return Scan(scan, out bScanEndTag);
       }
     }

     internal static DIAGNOSTIC_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF Scan(XmlBufferScan s, out bool bScanEndTag)
     {
       DIAGNOSTIC_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF o = new DIAGNOSTIC_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF();
       // One flag per attribute, used to reject a repeated attribute with NoDuplicateAttr and to
       // check DEST at the end.
       bool bCheck_DEST = false;
       bool bCheck_S = false;
       bool bCheck_T = false;
       bool bCheck_BASE = false;
       bool bCheck_BLUEPRINT_VALUE = false;
       bool bCheck_INDEX = false;
       while (true)
       {
         s.SkipWhitespace();
         // 16 is the length of the longest probe, "BLUEPRINT-VALUE=", so every Compare below has
         // enough buffered input.
         s.HasMoreData(16);
         // sAttributeName is set before each probe so an exception raised while reading that
         // attribute reports its name.
         s.sAttributeName = "DEST";
         unsafe
         {
             // Compare returns 0 on a match, and each probe includes the '=' so that a longer name
             // sharing the prefix, such as "DESTX=", does not match DEST.
             if (s.Compare('D', 'E', 'S', 'T', '=') == 0)
             {
               s.lPosition += 5;
               if (bCheck_DEST)
                 throw new XmlScanException(Error.NoDuplicateAttr, s.sAttributeName, s.lDocumentPosition);
               // The attribute text is looked up in the enum string table, and the matching index
               // is cast to the enum.
               o.m_DEST = (DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM)s.Scan(EnumStrings.DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM___STRINGS);
               bCheck_DEST = true;
               continue;
             }
             else
             {
               s.sAttributeName = "S";
               if (s.Compare('S', '=') == 0)
               {
                 s.lPosition += 2;
                 if (bCheck_S)
                   throw new XmlScanException(Error.NoDuplicateAttr, s.sAttributeName, s.lDocumentPosition);
                 o.m_S= s.ScanAttValue();
                 bCheck_S = true;
                 continue;
               }
               else
               {
                 s.sAttributeName = "T";
                 if (s.Compare('T', '=') == 0)
                 {
                   s.lPosition += 2;
                   if (bCheck_T)
                     throw new XmlScanException(Error.NoDuplicateAttr, s.sAttributeName, s.lDocumentPosition);
                   o.m_T= s.ScanAttValue();
                   bCheck_T = true;
                   continue;
                 }
                 else
                 {
                   s.sAttributeName = "BASE";
                   if (s.Compare('B', 'A', 'S', 'E', '=') == 0)
                   {
                     s.lPosition += 5;
                     if (bCheck_BASE)
                       throw new XmlScanException(Error.NoDuplicateAttr, s.sAttributeName, s.lDocumentPosition);
                     o.m_BASE= s.ScanAttValue();
                     bCheck_BASE = true;
                     continue;
                   }
                   else
                   {
                     s.sAttributeName = "BLUEPRINT-VALUE";
                     if (s.Compare('B', 'L', 'U', 'E', 'P', 'R', 'I', 'N', 'T', '-', 'V', 'A', 'L', 'U', 'E', '=') == 0)
                     {
                       s.lPosition += 16;
                       if (bCheck_BLUEPRINT_VALUE)
                         throw new XmlScanException(Error.NoDuplicateAttr, s.sAttributeName, s.lDocumentPosition);
                       o.m_BLUEPRINT_VALUE= s.ScanAttValue();
                       bCheck_BLUEPRINT_VALUE = true;
                       continue;
                     }
                     else
                     {
                       s.sAttributeName = "INDEX";
                       if (s.Compare('I', 'N', 'D', 'E', 'X', '=') == 0)
                       {
                         s.lPosition += 6;
                         if (bCheck_INDEX)
                           throw new XmlScanException(Error.NoDuplicateAttr, s.sAttributeName, s.lDocumentPosition);
                         o.m_INDEX= s.ScanAttValue();
                         bCheck_INDEX = true;
                         continue;
                       }
                     }
                   }
                 }
               }
             }
             // When no known name matched, the tag ends at '>' or '/>'; the position is left on
             // that character for the step after the loop.
             if (s.pchBuffer[s.lPosition] == '>' || (s.pchBuffer[s.lPosition] == '/' && s.pchBuffer[s.lPosition + 1] == '>'))
               break;
         }
         // Anything else is an unrecognized attribute and is consumed so that the loop can
         // continue with the next one.
         s.ScanUnknownAttribute();
       }
       // Cleared so later errors are not reported against the last attribute probed.
       s.sAttributeName = null;
       if (bCheck_DEST == false)
         throw new XmlScanException(Error.MissingAttributes, "DIAGNOSTIC-PROVIDED-DATA-MAPPINGDATA-ELEMENT-REF", s.lDocumentPosition);

       // bScanEndTag stays true when content and a closing tag follow; it is false when the
       // element has no content to read.
       bScanEndTag = true;
       unsafe
       {
           // A plain '>' is consumed directly; otherwise ScanForwardCheckEmptyTag handles the rest
           // of the tag and decides whether content follows.
           if (s.pchBuffer[s.lPosition] == '>')
             ++s.lPosition;
           else
             bScanEndTag = s.ScanForwardCheckEmptyTag();

           if (bScanEndTag)
           {
             string sValue = s.ScanValue();
             // The value is the text scanned first, followed by everything up to the end tag, with
             // any embedded markup kept as text.
             o.m_Value = sValue + s.ScanPreserveXmlToEndtag();

             s.SkipWhitespace();
           }
           else
           {
             s.SkipWhitespace();
           }



        }

       // The scanner is left before this element's closing tag, which the caller consumes when
       // bScanEndTag is true.
       return o;
     }

   }
}
