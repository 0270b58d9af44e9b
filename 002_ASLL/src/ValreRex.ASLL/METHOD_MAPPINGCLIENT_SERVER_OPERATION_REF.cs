/*
 * Holds one AUTOSAR reference element and converts it to and from XML. The element has an enum
 * DEST attribute and its text content is the reference path. ToXml delegates to ToXmlInternal,
 * which writes the start tag, DEST, any non-null optional attributes S, T, BASE, BLUEPRINT-VALUE
 * and INDEX, the escaped text and the end tag. FromXml wraps a string in an XmlStreamScanner and
 * hands it to inc, which reads attributes in any order, rejects repeats, requires DEST and then
 * reads the text. Attributes absent on input stay null and so are omitted again on output.
 */
using ValreRex.Xml.Dialects.File_METHOD_MAPPINGCLIENT_SERVER_OPERATION_REF;
// AUTOSAR Release R21-11
//
// This Class represents an AUTOSAR Reference XML Element.  
// Use this Class to store an AUTOSAR Reference in an AUTOSAR XML File.
// It simplifies the AUTOSAR Reference Contents, to contain just the full paths of the References.
//
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class METHOD_MAPPINGCLIENT_SERVER_OPERATION_REF : ARRefBase
   {
      #region Constructors

      #endregion
      
      #region Structure Access 
      /// <summary>
      /// Enum value of the DEST attribute; after a successful inc it is always set, because parsing
      /// fails without DEST.
      /// </summary>
      protected CLIENT_SERVER_OPERATION__SUBTYPES_ENUM m_DEST;
      public CLIENT_SERVER_OPERATION__SUBTYPES_ENUM DEST
      {
         get { return m_DEST; }
         set { m_DEST = value; }
      }
      /// <summary>
      /// Text content of the element, XML-escaped on output; null means nothing is written between
      /// the tags.
      /// </summary>
      protected string m_Value;
      public string Value
      {
         get { return m_Value; }
         set { m_Value = value; }
      }
      #endregion

      #region Methods to convert between XML and Class Structure.
      /// <summary>
      /// Public entry point: writes the element through ToXmlInternal and then appends a CRLF line
      /// break, which ToXmlInternal itself does not add.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Create the AUTOSAR Reference Element with constant Indention   (58)
         // <METHOD-MAPPINGCLIENT-SERVER-OPERATION-REF DEST="UNDEFINED" S="" T="" BASE="" BLUEPRINT-VALUE="" INDEX="">   053
         // 
         // </METHOD-MAPPINGCLIENT-SERVER-OPERATION-REF>   005
         ToXmlInternal(sbXml, sTag, sType); 
         sbXml.Append("\r\n");
      }
      internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Size estimate handed to Last64 before anything is written: fixed constants plus the tag
         // length, plus 8 per character of each non-null attribute value. Example: a tag of length
         // 1 with all optional attributes null gives 136; an S of 3 characters adds 24 more.
         int iL = 5 + sTag.Length + 8 + 23 + 5 + (m_S!=null?m_S.Length*8:0) + 5 + (m_T!=null?m_T.Length*8:0) + 8 + (m_BASE!=null?m_BASE.Length*8:0) + 19 + (m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0) + 9 + (m_INDEX!=null?m_INDEX.Length*8:0) + 41 + 12; 
         sbXml.Last64((uint)iL);
         sbXml.Append('<');
         sbXml.Append(sTag);
         // xsi:type is written only when the type the caller expects differs from this class's own
         // element name.
         if (sType != "METHOD-MAPPINGCLIENT-SERVER-OPERATION-REF")
         {
            sbXml.Append(" xsi:type=\"METHOD-MAPPINGCLIENT-SERVER-OPERATION-REF\"");
         }
         sbXml.Append(" DEST=\"");
         // Only enum values below 1 are looked up in the sXML table; for other values DEST is
         // written with empty content, and the closing quote follows in either case.
         if (m_DEST < (CLIENT_SERVER_OPERATION__SUBTYPES_ENUM)1)
         {
            sbXml.AppendRaw(ENUM_HELPER.UDT_ClientServerOperationsubtypesEnum.sXML[(int)m_DEST]);
         }
         sbXml.Append((char)34);
         // Each optional attribute is emitted only when non-null, with its value XML-escaped; an
         // empty string still produces the attribute.
         if (m_S != null)
         {
            sbXml.Append(" S=\"");
            sbXml.AppendXmlEscaped(m_S);
            sbXml.Append((char)34);
         }
         if (m_T != null)
         {
            sbXml.Append(" T=\"");
            sbXml.AppendXmlEscaped(m_T);
            sbXml.Append((char)34);
         }
         if (m_BASE != null)
         {
            sbXml.Append(" BASE=\"");
            sbXml.AppendXmlEscaped(m_BASE);
            sbXml.Append((char)34);
         }
         if (m_BLUEPRINT_VALUE != null)
         {
            sbXml.Append(" BLUEPRINT-VALUE=\"");
            sbXml.AppendXmlEscaped(m_BLUEPRINT_VALUE);
            sbXml.Append((char)34);
         }
         if (m_INDEX != null)
         {
            sbXml.Append(" INDEX=\"");
            sbXml.AppendXmlEscaped(m_INDEX);
            sbXml.Append((char)34);
         }
         sbXml.Append((char)62);
         
         // With m_Value null, FinishTag still closes the element, just without text.
         if (m_Value != null)
         {
            sbXml.AppendXmlEscaped(m_Value);
         }
         sbXml.FinishTag(sTag); 
      }

      /// <summary>
      /// Parses a standalone string; the using block disposes the scanner, and the end-tag flag
      /// returned by inc is discarded.
      /// </summary>
      public static METHOD_MAPPINGCLIENT_SERVER_OPERATION_REF FromXml(string sXml)
      {
         using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CLIENT-SERVER-OPERATION-REF", false))
         {
            bool bScanEndTag;
            return METHOD_MAPPINGCLIENT_SERVER_OPERATION_REF.inc(s, out bScanEndTag);
         }
      }
      
      /// <summary>
      /// Reads the attributes of the start tag the scanner is positioned in, then the element text;
      /// bScanEndTag reports whether text and end tag were handled here.
      /// </summary>
      internal unsafe static METHOD_MAPPINGCLIENT_SERVER_OPERATION_REF inc(global::Native.XmlStreamScanner s, out bool bScanEndTag)
      {
         METHOD_MAPPINGCLIENT_SERVER_OPERATION_REF sd = new METHOD_MAPPINGCLIENT_SERVER_OPERATION_REF();
        bool DEST_done = false;
        bool S_done = false;
        bool T_done = false;
        bool BASE_done = false;
        bool BLUEPRINT_VALUE_done = false;
        bool INDEX_done = false;
        // Each pass tries the known attribute names in turn at position I. A match advances I,
        // reads the value and restarts the pass via continue, so attributes may appear in any
        // order.
        while(true)
        {
          s.SkipWhiteSpace();
          s.Last64(16);
          s.SE = "DEST";
          // The one-character test on pc[I+1] runs first, so the wider reads compared against
          // packed constants happen only when it passes; s.SE holds the name currently being
          // tried.
          if (s.pc[s.I+1] == 69 && (((*((ulong*)(s.pc+s.I+0)) - 23644254530502724UL) | ((uint)s.pc[s.I+4] - 61)) == 0))
          { 
            s.I += 5;
            // A second occurrence of the same attribute throws AlreadyScanned instead of
            // overwriting the first value.
            if (DEST_done)
            {
              throw new XmlScanException(Error.AlreadyScanned, "DEST", s.cdo);
            }
            // scan returns an index into the same sXML table that ToXmlInternal writes from, and
            // that index is cast to the enum.
            sd.m_DEST = (CLIENT_SERVER_OPERATION__SUBTYPES_ENUM)s.scan(ENUM_HELPER.UDT_ClientServerOperationsubtypesEnum.sXML);
            DEST_done = true;
            continue;
          }
          s.SE = "S";
          if (*((uint*)(s.pc+s.I+0)) == 3997779)
          {
            s.I += 2;
            if (S_done)
            {
              throw new XmlScanException(Error.AlreadyScanned, "S", s.cdo);
            }
            sd.m_S = s.AttributeValue();
            S_done = true;
            continue;
          }
          s.SE = "T";
          if (*((uint*)(s.pc+s.I+0)) == 3997780)
          {
            s.I += 2;
            if (T_done)
            {
              throw new XmlScanException(Error.AlreadyScanned, "T", s.cdo);
            }
            sd.m_T = s.AttributeValue();
            T_done = true;
            continue;
          }
          s.SE = "BASE";
          if (s.pc[s.I+1] == 65 && (((*((ulong*)(s.pc+s.I+0)) - 19422129879580738UL) | ((uint)s.pc[s.I+4] - 61)) == 0))
          { 
            s.I += 5;
            if (BASE_done)
            {
              throw new XmlScanException(Error.AlreadyScanned, "BASE", s.cdo);
            }
            sd.m_BASE = s.AttributeValue();
            BASE_done = true;
            continue;
          }
          s.SE = "BLUEPRINT-VALUE";
          if (s.pc[s.I+1] == 76 && (((*((ulong*)(s.pc+s.I+0)) - 19422138470236226UL) | (*((ulong*)(s.pc+s.I+4)) - 21955361721417808UL) | (*((ulong*)(s.pc+s.I+8)) - 18296242856329300UL) | (*((ulong*)(s.pc+s.I+12)) - 17170269937664076UL)) == 0))
          { 
            s.I += 16;
            if (BLUEPRINT_VALUE_done)
            {
              throw new XmlScanException(Error.AlreadyScanned, "BLUEPRINT-VALUE", s.cdo);
            }
            sd.m_BLUEPRINT_VALUE = s.AttributeValue();
            BLUEPRINT_VALUE_done = true;
            continue;
          }
          s.SE = "INDEX";
          if (s.pc[s.I+1] == 78 && ((((*((ulong*)(s.pc+s.I+0)) - 19422065455923273UL) | ((((uint)*((uint*)(s.pc+s.I+4))) - 3997784)) | 0)) == 0))
          { 
            s.I += 6;
            if (INDEX_done)
            {
              throw new XmlScanException(Error.AlreadyScanned, "INDEX", s.cdo);
            }
            sd.m_INDEX = s.AttributeValue();
            INDEX_done = true;
            continue;
          }
          // Leaves the loop at the end of the start tag, in either its plain or its self-closing
          // form, without advancing I.
          if (s.pc[s.I+0] == 62 || (s.pc[s.I+0] == 47 && s.pc[s.I+1] == 62))
          {
            break;
          }
          // Anything not recognised, such as an unknown attribute, is skipped by NextAttribute,
          // and the pass repeats.
          s.NextAttribute();
        }
        s.SE = null;
        // DEST is mandatory; an element without it is rejected with NoAttributeSet.
        if (false == DEST_done)
        {
          throw new XmlScanException(Error.NoAttributeSet, "METHOD-MAPPINGCLIENT-SERVER-OPERATION-REF", s.cdo);
        }
        bScanEndTag = true; 
        // A plain close is consumed here and means content follows; otherwise FindStartTagClose
        // decides whether there is content to read.
        if (s. pc[s.I+0] == 62)
        {
          s.I++;
        }
        else
        {
          bScanEndTag = s.FindStartTagClose();
        }
        // The text is built by joining GetVTB and GetVTT; when there is no content, m_Value stays
        // null.
        if (bScanEndTag)
        {
          string sa = s.GetVTB();
          sd.m_Value = sa + s.GetVTT();
          s.SkipWhiteSpace();
        }
        else
        {
          s.SkipWhiteSpace();
        }
        return sd;
      }
      #endregion
   }
}
