/*
 * Writes and reads two element types as XML: a container holding a list of SHORT-NAME-FRAGMENT
 * children, and a reference element whose DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX attributes and text value are held on one object. Writing runs ToXml then WriteXmlElement,
 * appending to a shared XmlStreamWriter, and the container hands each child to
 * SHORT_NAME_FRAGMENT.ToXml. Reading runs FromXml then ReadXml over an XmlStreamScanner whose
 * buffer, scan_ptr and tag stack are shared with nested readers, so each ReadXml starts just past
 * its element name and leaves scan_ptr past what it consumed. Names are matched by reading UTF-16
 * characters in 2-, 4- or 8-byte chunks and comparing them to packed constants, after Reserve
 * makes enough characters available.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSSHORT_NAME_FRAGMENTS;
 using System;
using System.Collections.Generic;


namespace ValreRex.ASLL
{
   public partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSSHORT_NAME_FRAGMENTS
   {
       /// <summary>
       /// Null means no child elements were read or set. Entries may also be null, and the writer
       /// skips those.
       /// </summary>
       protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

       /// <summary>
       /// Get/Set for List of SHORT-NAME-FRAGMENT
       /// </summary>
       public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
       {
          get {return m_SHORT_NAME_FRAGMENT;}
          set {m_SHORT_NAME_FRAGMENT = value;}
       }
      
       /// <summary>
       /// Public entry point that writes the whole element and then a CRLF. Nested writers call
       /// WriteXmlElement directly.
       /// </summary>
       public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
       {      
          RuntimeGuard.Check();
           
          WriteXmlElement(sbXml, sTag);
          sbXml.Append('\r','\n');
       }
       
      internal void WriteXmlElement (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
      {                
          // Reserves room for the start tag only. For example, sTag "SHORT-NAME-FRAGMENTS" (20
          // characters) gives 25, and each child reserves its own space when it writes.
          int nTotalSize = 5 + (sTag.Length);
          sbXml.Reserve((uint)nTotalSize); 
          sbXml.Append('<');
          sbXml.Append(sTag);
          sbXml.Append('>', '\r', '\n');
             // A null list still produces an empty start/end tag pair, so it reads back as a null
             // list, because ReadXml creates the list only when it finds a child.
             if (m_SHORT_NAME_FRAGMENT != null) 
             {

             foreach(SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
             {
                if (obj !=   null) 
                {
                 obj.ToXml(sbXml, @"SHORT-NAME-FRAGMENT", @"SHORT-NAME-FRAGMENT");
                }
             }
             }
          sbXml.AppendEndTag(sTag);
      }
                 
        /// <summary>
        /// Parses a standalone string, creating a scanner for the root tag name. The using block
        /// disposes the scanner even when ReadXml throws. The end-tag flag is discarded because
        /// there is no enclosing reader to close the element.
        /// </summary>
        public static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
             RuntimeGuard.Check();
            using (XmlScanStream s = new XmlScanStream(sXml, "SHORT-NAME-FRAGMENTS" ,false))
            {
                bool bScanEndTag;
                return ReadXml(s ,out bScanEndTag);
            }            
        }
       
      /// <summary>
      /// Expects scan_ptr to sit right after the element name. On return, bScanEndTag tells the
      /// caller whether the element had content, which means the caller must still match its end
      /// tag.
      /// </summary>
      internal unsafe static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSSHORT_NAME_FRAGMENTS ReadXml(XmlScanStream s, out bool bScanEndTag)
      {
            DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSSHORT_NAME_FRAGMENTS obj = 
               new DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSSHORT_NAME_FRAGMENTS();
            
            bScanEndTag = true;
            // A '>' here means a plain start tag. Any other character is left to
            // HandleSpecialCharacters, whose result decides whether child content is scanned.
            if (*(ushort*)(s.ptr+s.scan_ptr*2) !=  62/* >*/)
                bScanEndTag = s.HandleSpecialCharacters();            
            else
                s.scan_ptr +=1;
            
            if (bScanEndTag)
            {

             // Pushes the child tag name for the duration of the loop. The matching pop after the
             // loop keeps the shared stack balanced for nested readers.
             s.XmlTagStack_count++;
             s.XmlTagStack[s.XmlTagStack_count] = "SHORT-NAME-FRAGMENT" ;
             for (;;)
             {
                s.SkipWs();
                // The child-tag test reads up to 20 characters from scan_ptr: '<' plus 19 name
                // characters. Reserve makes sure they are buffered before the raw pointer reads.
                s.Reserve(21);
                 
                 // Any text that does not start with this exact child tag ends the loop, including
                 // the parent's own end tag, so the parent's end tag is left for the caller to
                 // match.
                 if (*(ushort*)(s.ptr+s.scan_ptr*2) == 60 /* < */ &&
                     *(ulong*)(s.ptr+((s.scan_ptr) + (uint)1)*2) == 23081287397408851 && /* SHOR */
                     *(ulong*)(s.ptr+((s.scan_ptr) + (uint)5)*2) == 18296208496590932 && /* T-NA */
                     *(ulong*)(s.ptr+((s.scan_ptr) + (uint)9)*2) == 19703441647796301 && /* ME-F */
                     *(ulong*)(s.ptr+((s.scan_ptr) + (uint)13)*2) == 21673878153658450 && /* RAGM */
                     *(uint*)(s.ptr+((s.scan_ptr) + (uint)17)*2) == (UInt32) 5111877 &&  /* EN */
                     *(ushort*)(s.ptr+((s.scan_ptr) + (uint)19)*2) == (UInt32) 84 &&      /* T */
                     s.TryReserve(20))
                 {
                    // Skips '<' and the 19-character name, leaving scan_ptr where the child's
                    // ReadXml expects it.
                    s.scan_ptr += 20;
                    
                   // The list is created lazily, so an element with no children leaves the field
                   // null.
                   if ( obj.m_SHORT_NAME_FRAGMENT == null ) 
                       obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                   bool _s_root;
                   obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s ,out _s_root));
                    // The child reported content, so its closing tag has to be matched here.
                    if (_s_root)
                    {
                        // 22 characters: "</" (2), the name (19) and the closing '>' (1).
                        s.Reserve(22);
                        // Compares "</" as one 32-bit read, then the name in the same chunks used
                        // for the start tag, shifted by one character. Any difference is reported
                        // through EndTagMismatch.
                        if (*(uint*)(s.ptr+s.scan_ptr*2) !=  3080252 /* </ */ ||
                            *(ulong*)(s.ptr+(s.scan_ptr+2)*2) != 23081287397408851 /* SHOR */ || 
                            *(ulong*)(s.ptr+(s.scan_ptr+6)*2) != 18296208496590932 /* T-NA */ ||
                            *(ulong*)(s.ptr+(s.scan_ptr+10)*2) != 19703441647796301 /* ME-F */ ||
                            *(ulong*)(s.ptr+(s.scan_ptr+14)*2) != 21673878153658450 /* RAGM */ ||
                            *(uint*)(s.ptr+(s.scan_ptr+18)*2) != (UInt32)5111877   /* EN */ ||
                            *(ushort*)(s.ptr+(s.scan_ptr+20)*2) != (UInt32)84      /* T */)
                              s.EndTagMismatch("SHORT-NAME-FRAGMENT");  

                          s.scan_ptr +=21;

                         // After the name, only '>' is accepted, so whitespace before it goes to
                         // NotInSequence.
                         if (*(ushort*)(s.ptr+s.scan_ptr*2) !=  62/* >*/)
                             s.NotInSequence();            
                         else
                             s.scan_ptr +=1;
                    }

                 }
                 else break;    
              }
              // Shrinks the list capacity to its count once parsing is finished.
              if (obj.m_SHORT_NAME_FRAGMENT != null)    
                 obj.m_SHORT_NAME_FRAGMENT.TrimExcess();

              s.XmlTagStack_count--;
              s.SkipWs();
            }
            else
            {
               s.SkipWs();
            }
            return obj;
      }
   }

   public partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSACCESS_PERMISSION_REF : ARRefBase
   {    
      /// <summary>
      /// Written as the DEST attribute using the EnumStrings token table, and required when
      /// reading.
      /// </summary>
      protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
      /// <summary>
      /// The element's text content, escaped on write and built from ReadText plus ReadTextTail on
      /// read.
      /// </summary>
      protected string m_Value;
      public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
      {
          get {return m_DEST;}
          set {m_DEST = value;}
      }

      public string Value
      {
          get {return m_Value;}
          set {m_Value = value;}
      }


      public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {      
          RuntimeGuard.Check();
           
         WriteXmlElement(sbXml, sTag, sType);
        sbXml.Append('\r','\n');
      }
      internal void WriteXmlElement (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
        // Estimates the buffer size before appending: fixed overhead plus 8 per character of each
        // optional attribute that is set. For example, with only S = "ab" set and a 10-character
        // tag, the total is 5+10+8+28+5+16+5+8+19+9+83+12 = 208.
        int nTotalSize = 5 + (sTag.Length) + 8
    + 28 + 5 + (m_S != null ? m_S.Length * 8 : 0)
    + 5 + (m_T != null ? m_T.Length * 8 : 0)
    + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
    + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
    + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
    + 83 + 12;
             
         sbXml.Reserve((uint)nTotalSize);
         sbXml.Append('<');
         sbXml.Append(sTag);
         
        // xsi:type is written only when the caller's expected type name differs from this class's
        // own name. This lets a reference written under a differently typed slot keep its concrete
        // type.
        if (sType != "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUS-CLASSACCESS-PERMISSION-REF")
        {
         sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUS-CLASSACCESS-PERMISSION-REF\"");
        }
          sbXml.Append(" DEST=\"");
         if ((int) m_DEST < 1)
            sbXml.AppendToken(EnumStrings.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM[(int)m_DEST]);
         sbXml.Append('"');
          // Each optional attribute is emitted only when its field is non-null, so an empty string
          // still produces an attribute with an empty value.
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
          
          // A null value writes no text between the start and end tags.
          if (m_Value != null)
             sbXml.AppendEscaped(m_Value);
         
         sbXml.AppendEndTag( sTag);
      }
                 
 
        /// <summary>
        /// Standalone parse with "ACCESS-PERMISSION-REF" as the root tag name. The scanner is
        /// disposed when the call returns or throws.
        /// </summary>
        public static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSACCESS_PERMISSION_REF FromXml(string sXml)
        {
             RuntimeGuard.Check();
            using (XmlScanStream s = new XmlScanStream(sXml, "ACCESS-PERMISSION-REF" ,false))
            {
                bool bScanEndTag;
                return ReadXml(s ,out bScanEndTag);
            }            
        }
       
      /// <summary>
      /// Scans attributes until '&gt;' or "/&gt;", then reads the text value. The six flags record
      /// which attributes have already been seen, so a repeat can be rejected.
      /// </summary>
      internal unsafe static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSACCESS_PERMISSION_REF ReadXml(XmlScanStream s, out bool bScanEndTag)
      {
            DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSACCESS_PERMISSION_REF obj = 
                new DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSACCESS_PERMISSION_REF();           
          
            bool _s_Dest = false;
            bool _s_S = false;
            bool _s_T = false;
            bool _s_BASE = false;
            bool _s_BLUEPRINT_VALUE = false;
            bool _s_INDEX = false;
            


         for (;;)
         {
            s.SkipWs();
            // 16 characters covers the longest name test, "BLUEPRINT-VALUE=" (15 letters plus
            // '=').
            s.Reserve(16);
            // current_attrib is set to each candidate name before its test, so the stream holds
            // the attribute that is being matched or read.
            s.current_attrib = @"DEST";
            
            // Checks one distinctive character first as a cheap filter. It then XORs the packed
            // first four characters and the '=' against constants and ORs the results, which is
            // zero only when every part matches.
            if (*(ushort*)(s.ptr+(s.scan_ptr+1)*2) == 69/*E*/&&
                (*(ulong*)(s.ptr+(s.scan_ptr)*2) ^ 23644254530502724 | (ulong)(*(ushort*)(s.ptr+(s.scan_ptr+4)*2) ^ 61)) == 0) //DEST=
            {
               s.scan_ptr +=5;

                // A repeated attribute throws, so later values never silently replace earlier
                // ones.
                if (_s_Dest)                
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XVT_xml_duplicate_attribute, "DEST", s.used_str);
               obj.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM) s.ReadEnum(EnumStrings.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM);        
               _s_Dest = true;
            }
            else
            {
               s.current_attrib = @"S";
               
 
               // A two-character name plus '=' fits in one 32-bit read, so a single comparison
               // matches it.
               if (*(uint*)(s.ptr+s.scan_ptr*2) == 3997779)//S= 
               {
                  s.scan_ptr +=2;
                    if (_s_S)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XVT_xml_duplicate_attribute, "S", s.used_str);
                  obj.m_S = s.ReadAttributeString(); 
                  _s_S = true;
               }
               else
               {
                  s.current_attrib = @"T"; 
                  if (*(uint*)(s.ptr+s.scan_ptr*2) == 3997780 )//T= 
                  {
                     s.scan_ptr +=2;
                     if (_s_T)
                         throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XVT_xml_duplicate_attribute, "T", s.used_str);
                     obj.m_T = s.ReadAttributeString(); 
                     _s_T = true;
                  }
                  else
                  {
                     s.current_attrib = @"BASE";
                     
                     if (*(ushort*)(s.ptr+(s.scan_ptr+1)*2) == 65/*A*/ && 
                         (*(ulong*)(s.ptr+s.scan_ptr*2) ^ 19422129879580738| (ulong)(*(ushort*)(s.ptr+(s.scan_ptr+4)*2) ^ 61)) == 0) //BASE=
                     {
                         s.scan_ptr +=5;
                        if (_s_BASE)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XVT_xml_duplicate_attribute, "BASE", s.used_str);
                        obj.m_BASE = s.ReadAttributeString(); 
                        _s_BASE = true;
                     }
                     else
                     {
                        s.current_attrib = @"BLUEPRINT-VALUE";

                        if (*(ushort*)(s.ptr+(s.scan_ptr+1)*2) == 76/*L*/ &&
                            (*(ulong*)(s.ptr+s.scan_ptr*2) ^ 19422138470236226 |
                            *(ulong*)(s.ptr+(s.scan_ptr+4)*2) ^ 21955361721417808 | 
                            *(ulong*)(s.ptr+(s.scan_ptr+8)*2) ^ 18296242856329300 |
                            *(ulong*)(s.ptr+(s.scan_ptr+12)*2) ^ 17170269937664076 ) == 0) //BLUEPRINT-VALUE=
                        {
                           s.scan_ptr +=16;
                            
                           if (_s_BLUEPRINT_VALUE)
                               throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XVT_xml_duplicate_attribute, "BLUEPRINT-VALUE", s.used_str);
                           obj.m_BLUEPRINT_VALUE = s.ReadAttributeString(); 
                           _s_BLUEPRINT_VALUE = true;
                        }
                        else
                        {
                           s.current_attrib = @"INDEX";
                  
                           if (*(ushort*)(s.ptr+(s.scan_ptr+1)*2) == 78/*N*/ &&
                               (*(ulong*)(s.ptr+s.scan_ptr*2) ^ 19422065455923273 |
                                *(uint*)(s.ptr+(s.scan_ptr+4)*2) ^ 3997784  ) == 0) //INDEX=
                           {
                              s.scan_ptr +=6;
                               
                              if (_s_INDEX)
                                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XVT_xml_duplicate_attribute, "INDEX", s.used_str);
                              obj.m_INDEX = s.ReadAttributeString(); 
                               
                              _s_INDEX = true;
                           }
                           else 
                           {
                              // && binds tighter than ||, so the test is '>' or the pair "/>".
                              // Either one ends the attribute loop. Any other unmatched text is
                              // skipped as an unknown attribute, and scanning continues.
                              if (*(ushort*)(s.ptr+(s.scan_ptr)*2) == 62 /*>*/
                                  || *(ushort*)(s.ptr+(s.scan_ptr)*2) == 47 /*/*/ && *(ushort*)(s.ptr+(s.scan_ptr+1)*2) == 62 /*>*/) break;           
                              s.SkipUnknownAttribute(); 
                           }
                        }
                     }
                  }          
               }          
            }
         }
         s.current_attrib = null;            
            
            
         // DEST is the only required attribute, and the error names the element rather than the
         // attribute.
         if (!_s_Dest)
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XVT_xml_missing_attribute , "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUS-CLASSACCESS-PERMISSION-REF" ,     s.used_str);     
            bScanEndTag = true;
            // A '>' is consumed directly. Otherwise ScanStartTagEnd decides whether text content
            // follows.
            if (*(ushort*)(s.ptr+s.scan_ptr*2) !=  62/* >*/)
                bScanEndTag = s.ScanStartTagEnd();            
            else
                s.scan_ptr +=1;
            
            if (bScanEndTag)
            {
               // The text is read in two parts and joined. With no content, m_Value stays null.
               string sVal = s.ReadText();
               obj.m_Value = sVal+s.ReadTextTail();
               s.SkipWs();
            }
            else
            {
               s.SkipWs();
            }
            return obj;
      }


   }
}
