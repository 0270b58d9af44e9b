/*
 * Writes and reads one XML element that carries a required DEST enum attribute, the optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. The public ToXml and
 * FromXml each call VToolbox.INSTANCE.require() first and then hand off to ToXmlElement or
 * FromXmlElement, which do the real work on a shared writer or scanner. DEST is written and read
 * through the same ASLL.Constants name table, indexed by the enum's integer value, so an enum
 * value maps to one name in both directions.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_OFFER_SERVICE_GRANTSERVICE_INSTANCE_REF_V001;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{ 
   public partial class COM_OFFER_SERVICE_GRANTSERVICE_INSTANCE_REF : ValreRex.ASLL.ARRefBase 
   { 
      /// <summary>
      /// Backing field for DEST; reading fails unless the element carries this attribute.
      /// </summary>
      protected ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST; 
      public ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM DEST 
      { 
         get { return m_DEST;}
         set { m_DEST = value;}
      } 
      /// <summary>
      /// Text content of the element, written escaped between the start and end tags.
      /// </summary>
      protected string m_Value; 
      public string Value 
      { 
         get { return m_Value;}
         set { m_Value = value;}
      } 
      /// <summary>
      /// Top-level write: emits the element and then a CR LF pair, which nested writes through
      /// ToXmlElement do not add.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) 
      { 
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();
         ToXmlElement(sbXml, sTag, sType);
         sbXml.Append('\r', '\n');
      } 
      internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType) 
      { 
         // Reserves room before appending: fixed counts for the markup plus eight per character of
         // each string attribute that is set. For example, sTag "X" with only S = "ab" gives
         // 5+1+8+38+5+16+5+8+19+9+43+12 = 169.
         int length = 5 + sTag.Length + 8 + 38 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 43 + 12; 
         sbXml.ValidateCapacity((uint)length); 
         sbXml.Append('<'); 
         sbXml.Append(sTag); 
         // The xsi:type attribute is written only when the caller's expected type name differs
         // from this element's own type name.
         if (sType != "COM-OFFER-SERVICE-GRANTSERVICE-INSTANCE-REF") 
         { 
            sbXml.Append(" xsi:type=\"COM-OFFER-SERVICE-GRANTSERVICE-INSTANCE-REF\""); 
         } 
         sbXml.Append(" DEST=\""); 
         // Enum values of 9 or more have no table entry, so DEST is written with an empty value
         // rather than indexing past the table.
         if ((int)m_DEST < 9) 
         { 
           sbXml.AppendUnsafe(ASLL.Constants.ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM[(int)m_DEST]); 
         } 
         sbXml.Append('"'); 
         // Each optional attribute is written only when its string is non-null; an empty string
         // still yields an empty attribute.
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
         // A null Value yields an element with no text but still a separate end tag.
         if (m_Value != null) 
            sbXml.AppendEscaped(m_Value); 
         sbXml.AppendEndTag(sTag); 
      } 
      /// <summary>
      /// Parses a whole string whose root element is expected to be named SERVICE-INSTANCE-REF; the
      /// end-tag flag from FromXmlElement is not needed here and is discarded.
      /// </summary>
      public static COM_OFFER_SERVICE_GRANTSERVICE_INSTANCE_REF FromXml(string sXml) 
      { 
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();
         using (XmlReader s = new XmlReader(sXml, "SERVICE-INSTANCE-REF", false)) 
         { 
            bool _;
            return FromXmlElement(s,out _);
         } 
      } 
      /// <summary>
      /// Scans attributes in any order until the start tag closes, then reads text content if the
      /// element has a body. The scanner position s.m_lScan moves forward as each piece is
      /// consumed.
      /// </summary>
      internal static unsafe COM_OFFER_SERVICE_GRANTSERVICE_INSTANCE_REF FromXmlElement(XmlReader s, out bool bScanEndTag) 
      { 
         COM_OFFER_SERVICE_GRANTSERVICE_INSTANCE_REF _this = new COM_OFFER_SERVICE_GRANTSERVICE_INSTANCE_REF(); 
         bool bScanned_DEST = false; 
         bool bScanned_S = false; 
         bool bScanned_T = false; 
         bool bScanned_BASE = false; 
         bool bScanned_BLUEPRINT_VALUE = false; 
         bool bScanned_INDEX = false; 
         while(true) 
         { 
            s.SkipNoanAttributes();
            // The widest name test below reads 16 characters from the scan position, so at least
            // that much must be available first.
            s.ValidateCapacity((uint)16); 
            s.m_TagName = "DEST"; 
            // A one-character check acts as a quick pre-filter before the wide compare. The wide
            // compare subtracts a packed constant from each raw read and ORs the differences, so
            // the result is zero only when every part matches.
            if (((ushort*)(s.m_pBuff + s.m_lScan + 1))[0] == (ushort)'E' && (((long*)(s.m_pBuff + s.m_lScan))[0] - 23644254530502724L | (long)(((ushort*)(s.m_pBuff + s.m_lScan + 4))[0] - 61)) == 0L) 
            { 
               // Moves past the matched name text so that ScanStringEnum starts at the value.
               s.m_lScan += 5u; 
               // Each attribute may appear at most once; the flags track which have been seen.
               if (bScanned_DEST) 
               { 
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "DEST", s.m_lScanFrom); 
               } 
               // The scanned name is turned into its index in the same table used for writing, and
               // the index is cast to the enum.
               _this.m_DEST = (ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM)s.ScanStringEnum(ASLL.Constants.ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM); 
               bScanned_DEST = true; 
            } 
            else 
            {
               s.m_TagName = "S"; 
               if ((((uint*)(s.m_pBuff + s.m_lScan))[0] == 3997779u)) 
               { 
                  s.m_lScan += 2u; 
                  if (bScanned_S) 
                  { 
                     throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "S", s.m_lScanFrom); 
                  } 
                  _this.m_S = s.ScanString(); 
                  bScanned_S = true; 
               } 
               else 
               {
                  s.m_TagName = "T"; 
                  if ((((uint*)(s.m_pBuff + s.m_lScan))[0] == 3997780u)) 
                  { 
                     s.m_lScan += 2u; 
                     if (bScanned_T) 
                     { 
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "T", s.m_lScanFrom); 
                     } 
                     _this.m_T = s.ScanString(); 
                     bScanned_T = true; 
                  } 
                  else 
                  {
                     s.m_TagName = "BASE"; 
                     if (((ushort*)(s.m_pBuff + s.m_lScan + 1))[0] == (ushort)'A' && (((long*)(s.m_pBuff + s.m_lScan))[0] - 19422129879580738L | (long)(((ushort*)(s.m_pBuff + s.m_lScan + 4))[0] - 61)) == 0L) 
                     { 
                        s.m_lScan += 5u; 
                        if (bScanned_BASE) 
                        { 
                           throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "BASE", s.m_lScanFrom); 
                        } 
                        _this.m_BASE = s.ScanString(); 
                        bScanned_BASE = true; 
                     } 
                     else 
                     {
                        s.m_TagName = "BLUEPRINT-VALUE"; 
                        if (((ushort*)(s.m_pBuff + s.m_lScan + 1))[0] == (ushort)'L' && (((long*)(s.m_pBuff + s.m_lScan))[0] - 19422138470236226L | ((long*)(s.m_pBuff + s.m_lScan + 4))[0] - 21955361721417808L | ((long*)(s.m_pBuff + s.m_lScan + 8))[0] - 18296242856329300L | ((long*)(s.m_pBuff + s.m_lScan + 12))[0] - 17170269937664076L) == 0L) 
                        { 
                           s.m_lScan += 16u; 
                           if (bScanned_BLUEPRINT_VALUE) 
                           { 
                              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "BLUEPRINT-VALUE", s.m_lScanFrom); 
                           } 
                           _this.m_BLUEPRINT_VALUE = s.ScanString(); 
                           bScanned_BLUEPRINT_VALUE = true; 
                        } 
                        else 
                        {
                           s.m_TagName = "INDEX"; 
                           if (((ushort*)(s.m_pBuff + s.m_lScan + 1))[0] == (ushort)'N' && (((long*)(s.m_pBuff + s.m_lScan))[0] - 19422065455923273L | (long)(((uint*)(s.m_pBuff + s.m_lScan + 4))[0] - 3997784u)) == 0L) 
                           { 
                              s.m_lScan += 6u; 
                              if (bScanned_INDEX) 
                              { 
                                 throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "INDEX", s.m_lScanFrom); 
                              } 
                              _this.m_INDEX = s.ScanString(); 
                              bScanned_INDEX = true; 
                           } 
                           else 
                           {
                              // No name matched: a '>' or "/>" closes the start tag and ends the
                              // loop; anything else goes to UnknownAttribute, and the loop then
                              // tries again.
                              if (((ushort*)(s.m_pBuff + s.m_lScan))[0] == (ushort)'>' || (((ushort*)(s.m_pBuff + s.m_lScan))[0] == (ushort)'/' && ((ushort*)(s.m_pBuff + s.m_lScan + 1))[0] == (ushort)'>'))
                              {
                                 break; 
                              } 
                              s.UnknownAttribute(); 
                           } 
                        } 
                     } 
                  } 
               } 
            } 
         } 
         // Attribute scanning is finished, so no attribute name is current any more.
         s.m_TagName = null;
         // DEST is required; the error names the element type rather than the attribute.
         if (!bScanned_DEST) 
         { 
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeMissing, "COM-OFFER-SERVICE-GRANTSERVICE-INSTANCE-REF", s.m_lScanFrom); 
         } 
         bScanEndTag = true; 
         // A plain '>' means a body follows, so it is consumed and content is read; otherwise
         // ScanEndTag decides whether there is content to read.
         if (((ushort*)(s.m_pBuff + s.m_lScan))[0] == (ushort)'>')
         { 
            s.m_lScan++; 
         } 
         else 
         { 
            bScanEndTag = s.ScanEndTag(); 
         } 
         if (bScanEndTag) 
         { 
            // Leading whitespace is kept and prefixed to the character data, so Value keeps the
            // text exactly as written.
            string _ = s.ScanWhitespace();
            _this.m_Value = _ + s.ScanPCData();
            s.SkipNoanAttributes();
         } 
         else 
         { 
            s.SkipNoanAttributes();
         } 
         return _this; 
      } 
   } 
} 
