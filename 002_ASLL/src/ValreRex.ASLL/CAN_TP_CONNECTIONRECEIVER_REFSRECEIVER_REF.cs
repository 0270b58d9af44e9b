/*
 * Writes and reads two reference element types and one list wrapper as XML. Each reference carries
 * a required DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a
 * text value. Writing goes from ToXml to __n2db1beb22c24b1d2b270bcc3, which reserves buffer space
 * and then emits the start tag, attributes, content and end tag. Reading goes from FromXml to
 * ScanXml, which moves the reader's shared cursor iArPos through its UTF-16 buffer and matches
 * names by comparing packed 16-, 32- and 64-bit reads. The list's ScanXml calls the item ScanXml
 * for each child and consumes that child's closing tag itself.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF;
using System;
using System.Diagnostics.CodeAnalysis;
using ValreRex.Xml.Helper;
using System.Collections.Generic;

using String = System.String;

namespace ValreRex.ASLL {
#region class CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF
   [SuppressMessage("Microsoft.Maintainability", "CA1502")]
   [SuppressMessage("Spelling", "CA1805")]
   [SuppressMessage("Minor Code Smell", "S1121")]
   public class CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF:ARRefBase
   {
      /// <summary>
      /// Enum value written to and read from the DEST attribute; ScanXml throws if the attribute is
      /// absent.
      /// </summary>
      protected CAN_TP_NODE__SUBTYPES_ENUM m_DEST;

      /// <summary>
      /// Element text content; null means nothing is written between the start and end tags.
      /// </summary>
      protected System  .String  m_Value;

      public CAN_TP_NODE__SUBTYPES_ENUM DEST
      {
         get
         {
            return this.m_DEST;

         }
         set
         {
            this.m_DEST = value;
         }
      }

      public System  .String  Value
      {
         get
         {
            return this.m_Value;

         }
         set
         {
            this.m_Value = value;
         }
      }

      /// <summary>
      /// Writes the element, then a CRLF, so elements written one after another each begin on their
      /// own line.
      /// </summary>
      public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag,string sType)
      {
         Range.Check();
         this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag,sType);
         sbXml.Add('\r', '\n');
      }

      internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Worst-case size estimate. Each optional string counts eight buffer units per character,
         // and the fixed numbers cover the literal markup. For tag "RECEIVER-REF" (12 chars) with
         // every optional attribute null, the sum is 5+12+8+11+5+5+8+19+9+42+12 = 136. A 10-char S
         // adds 80 more.
         int iSizeToAdd= 5+ sTag.Length + 8+ 11+ 5+  (this.m_S!=null?  m_S.Length<<3:0) + 5+  (this.m_T!=null?  m_T.Length<<3:0) + 8+  (this.m_BASE!=null?  m_BASE.Length<<3:0) + 19+  (this.m_BLUEPRINT_VALUE!=null?  m_BLUEPRINT_VALUE.Length<<3:0) + 9+  (this.m_INDEX!=null?  m_INDEX.Length<<3:0) + 42 + 12;
         sbXml.CheckBufferOverflow((uint)(iSizeToAdd));
         sbXml.Add('<');
         sbXml.Add(sTag);
         // The xsi:type attribute is emitted only when the caller expected a different type name.
         // The list writer passes exactly this name, so its items never carry xsi:type.
         if (sType!="CAN-TP-CONNECTIONRECEIVER-REFSRECEIVER-REF")
             sbXml.Add(" xsi:type=\"CAN-TP-CONNECTIONRECEIVER-REFSRECEIVER-REF\"");
         sbXml.Add(" DEST=\"");
         // Enum text is written only for integer values below 1, which means only table index 0.
         // Any other value leaves the attribute empty as DEST="".
         if ((int)m_DEST<1)
            sbXml.AddEnumValue(ARXMLDefinitions.e.ev[(int)m_DEST]);

         sbXml.Add('\"');
         if ( this.m_S!=null)
         {
            sbXml.Add(" S=\"");
            sbXml.AddXmlContent(this.m_S);
            sbXml.Add('\"');
         }
         if ( this.m_T!=null)
         {
            sbXml.Add(" T=\"");
            sbXml.AddXmlContent(this.m_T);
            sbXml.Add('\"');
         }
         if ( this.m_BASE!=null)
         {
            sbXml.Add(" BASE=\"");
            sbXml.AddXmlContent(this.m_BASE);
            sbXml.Add('\"');
         }
         if ( this.m_BLUEPRINT_VALUE!=null)
         {
            sbXml.Add(" BLUEPRINT-VALUE=\"");
            sbXml.AddXmlContent(this.m_BLUEPRINT_VALUE);
            sbXml.Add('\"');
         }
         if ( this.m_INDEX!=null)
         {
            sbXml.Add(" INDEX=\"");
            sbXml.AddXmlContent(this.m_INDEX);
            sbXml.Add('\"');
         }
         // The start tag is always closed with '>' and never self-closed. An element with a null
         // value is therefore written as an empty start/end pair.
         sbXml.Add('>');
         if (this.m_Value!=null)
         {
            sbXml.AddXmlContent(this.m_Value);
         }
         sbXml.End(sTag);
      }

      public static CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF FromXml(string sXml)
      {
         Range.Check();
         // The reader is created for the expected root tag and disposed after scanning. The
         // bScanEndTag result is discarded here.
         using(var s= new XmlStreamReader(sXml, "RECEIVER-REF", false))
         {
            bool bScanEndTag;
            return ScanXml(s, out bScanEndTag);
         }
      }

      /// <summary>
      /// Expects the cursor just past the element name. Parses attributes in any order until '&gt;'
      /// or '/&gt;', then reads the text content if there is any. bScanEndTag reports whether
      /// content was read, in which case the caller must consume the closing tag. The outer
      /// do/while exits on the first pass through the return.
      /// </summary>
      internal static unsafe CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF ScanXml(XmlStreamReader s, out bool bScanEndTag)
      {
         do
         {
            var CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REFR_RECEIVER_REF_= new CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF();
            // One flag per attribute, so a repeated attribute raises EDOUBLEATTR instead of
            // silently overwriting the earlier value.
            var bDEST=false;
            var bS=false;
            var bT=false;
            var bBASE=false;
            var bBLUEPRINT_VALUE=false;
            var bINDEX=false;
            do
            {
               s.SkipWhitespace();
               // Sixteen characters are reserved, matching the longest name tested below:
               // BLUEPRINT-VALUE plus '=' reads four 64-bit words, which is 16 chars.
               s.CheckBufferOverflow(16);
               
               // sAttributeName is set before each test, so the reader holds the name of the
               // attribute being tried at that moment.
               s.sAttributeName = "DEST";
               // A single 16-bit check at offset 1 rejects most mismatches cheaply. The
               // subtract-and-OR then yields zero only if the 64-bit read of four chars and the
               // following '=' all match. On a match, five chars are skipped.
               if (*(ushort*)(s.pArBase + (s.iArPos + 1) * 2) == 'E' && ((*(Int64*)(s.pArBase + (s.iArPos) * 2) - 0x0054005300450044L) | (*(UInt16*)(s.pArBase + (s.iArPos + 4) * 2) - '=')) == 0)
               {
                  s.iArPos+= 5;
                  if (bDEST) throw new XmlScanException(Error.EDOUBLEATTR,"DEST",s.pObjEnd);

                  // FindEnumValue maps the attribute text to an index in the same table that the
                  // writer indexes.
                  CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REFR_RECEIVER_REF_.m_DEST=(CAN_TP_NODE__SUBTYPES_ENUM)s.FindEnumValue(ARXMLDefinitions.e.ev);
                  bDEST=true;
                  continue;
               }
               
               s.sAttributeName = "S";
               // A single 32-bit read compares two UTF-16 chars, the one-letter name and '=', so a
               // match advances the cursor by 2.
               if (*(uint*)(s.pArBase + (s.iArPos) * 2) == 0x003D0053)
               {
                  s.iArPos+= 2;
                  if (bS) throw new XmlScanException(Error.EDOUBLEATTR,"S",s.pObjEnd);

                  CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REFR_RECEIVER_REF_.m_S=s.ScanAttributeText();
                  bS=true;
                  continue;
               }
               
               s.sAttributeName = "T";
               if (*(uint*)(s.pArBase + (s.iArPos) * 2) == 0x003D0054)
               {
                  s.iArPos+= 2;
                  if (bT) throw new XmlScanException(Error.EDOUBLEATTR,"T",s.pObjEnd);

                  CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REFR_RECEIVER_REF_.m_T=s.ScanAttributeText();
                  bT=true;
                  continue;
               }
               
               s.sAttributeName = "BASE";
               if (*(ushort*)(s.pArBase + (s.iArPos + 1) * 2) == 'A' && ((*(Int64*)(s.pArBase + (s.iArPos) * 2) - 0x0045005300410042L) | (*(UInt16*)(s.pArBase + (s.iArPos + 4) * 2) - '=')) == 0)
               {
                  s.iArPos+= 5;
                  if (bBASE) throw new XmlScanException(Error.EDOUBLEATTR,"BASE",s.pObjEnd);

                  CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REFR_RECEIVER_REF_.m_BASE=s.ScanAttributeText();
                  bBASE=true;
                  continue;
               }
               
               s.sAttributeName = "BLUEPRINT-VALUE";
               // Four 64-bit reads at offsets 0, 4, 8 and 12 cover 16 chars, which is the name
               // plus '=', so the cursor then moves 16.
               if (*(ushort*)(s.pArBase + (s.iArPos + 1) * 2) == 'L' && ((*(Int64*)(s.pArBase + (s.iArPos) * 2) - 0x00450055004C0042L) | (*(Int64*)(s.pArBase + (s.iArPos + 4) * 2) - 0x004E004900520050L) | (*(Int64*)(s.pArBase + (s.iArPos + 8) * 2) - 0x00410056002D0054L) | (*(Int64*)(s.pArBase + (s.iArPos + 12) * 2) - 0x003D00450055004CL)) == 0)
               {
                  s.iArPos+= 16;
                  if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.EDOUBLEATTR,"BLUEPRINT-VALUE",s.pObjEnd);

                  CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REFR_RECEIVER_REF_.m_BLUEPRINT_VALUE=s.ScanAttributeText();
                  bBLUEPRINT_VALUE=true;
                  continue;
               }
               
               s.sAttributeName = "INDEX";
               // One 64-bit read covers four chars and a 32-bit read covers the last letter plus
               // '=', six chars in all.
               if (*(ushort*)(s.pArBase + (s.iArPos + 1) * 2) == 'N' && ((*(Int64*)(s.pArBase + (s.iArPos) * 2) - 0x00450044004E0049L) | (*(UInt32*)(s.pArBase + (s.iArPos + 4) * 2) - 0x3D0058U)) == 0)
               {
                  s.iArPos+= 6;
                  if (bINDEX) throw new XmlScanException(Error.EDOUBLEATTR,"INDEX",s.pObjEnd);

                  CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REFR_RECEIVER_REF_.m_INDEX=s.ScanAttributeText();
                  bINDEX=true;
                  continue;
               }
               // Attribute scanning stops at '>' or '/>'. Anything else that matched no known name
               // is skipped as an unknown attribute.
               if (((*(UInt16*)(s.pArBase + s.iArPos*2)) == '>') || (((*(UInt16*)(s.pArBase + s.iArPos*2)) == '/') && (*(UInt16*)(s.pArBase + (s.iArPos + 1)*2) == '>')))
                  break;
               s.SkipUnknownAttribute();
            }
            while(true);
            s.sAttributeName=null;

            // DEST is mandatory. The other attributes stay null when absent.
            if (!bDEST)
               throw new XmlScanException(Error.EMISSING_ATTR, "CAN-TP-CONNECTIONRECEIVER-REFSRECEIVER-REF", s.pObjEnd);//Missing Attribute -  for object tag <CAN-TP-CONNECTIONRECEIVER-REFSRECEIVER-REF.

            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise ScanEndOfTag decides, and a false
            // result leaves m_Value null.
            if (*(UInt16*)(s.pArBase + s.iArPos*2) == '>')
            {
               s.iArPos++;
            }
            else
            {
               bScanEndTag = s.ScanEndOfTag();
            }
            if (bScanEndTag)
            { 
               var s1 = s.ScanXmlContent();
               // Text content and any CDATA section that follows it are joined into a single
               // value.
               CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REFR_RECEIVER_REF_.m_Value=string.Concat(s1,s.ScanXmlCData());
               s.SkipWhitespace();
            }
            else
               s.SkipWhitespace();
            return CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REFR_RECEIVER_REF_;
         }
         while(true);
      }
   }//class
#endregion //CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF

#region class CAN_TP_CONNECTIONRECEIVER_REFS
   [SuppressMessage("Microsoft.Maintainability", "CA1502")]
   [SuppressMessage("Spelling", "CA1805")]
   [SuppressMessage("Minor Code Smell", "S1121")]
   public partial class CAN_TP_CONNECTIONRECEIVER_REFS
   {
      /// <summary>
      /// Child references in document order. The list stays null when the wrapper has no
      /// RECEIVER-REF children.
      /// </summary>
      protected System  .Collections  .Generic  .List<global::ValreRex.ASLL.CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF> m_RECEIVER_REF;

      public System  .Collections  .Generic  .List<global::ValreRex.ASLL.CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF> RECEIVER_REF
      {
         get
         {
            return this.m_RECEIVER_REF;

         }
         set
         {
            this.m_RECEIVER_REF = value;
         }
      }

      public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
      {
         Range.Check();
         this.WriteXml(sbXml, sTag);
         sbXml.Add('\r', '\n');
      }//ToXml

      /// <summary>
      /// Only the wrapper's own start tag is counted in the reservation; each child reserves its
      /// own space when written. A null list or null entries produce just an empty wrapper or
      /// skipped items.
      /// </summary>
      internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
      {    
         int iSizeToAdd= 5 + sTag.Length;
         sbXml.CheckBufferOverflow((uint)(iSizeToAdd));
         sbXml.Add('<');
         sbXml.Add(sTag);
         sbXml.Add('>', '\r', '\n');
         if ( this.m_RECEIVER_REF != null)
         {
            foreach(var o in this.m_RECEIVER_REF)
            {
               if ( o!=null)
                  o.ToXml(sbXml, "RECEIVER-REF","CAN-TP-CONNECTIONRECEIVER-REFSRECEIVER-REF");
            }
         }
         sbXml.End(sTag);
      }

      public static CAN_TP_CONNECTIONRECEIVER_REFS FromXml(string sXml)
      {
         Range.Check();
         using(var s= new XmlStreamReader(sXml, "RECEIVER-REFS", false))
         {
            bool bScanEndTag;
            return ScanXml(s, out bScanEndTag);
         }
      }//end FromXml
      
      /// <summary>
      /// Reads the wrapper, then repeatedly parses RECEIVER-REF children until the next element has
      /// a different name. The cursor is left after the trailing whitespace and before the
      /// wrapper's closing tag.
      /// </summary>
      internal static unsafe CAN_TP_CONNECTIONRECEIVER_REFS ScanXml(XmlStreamReader s, out bool bScanEndTag)
      {
         do
         {
            var CAN_TP_CONNECTIONRECEIVER_REFSR_RECEIVER_REFS_= new CAN_TP_CONNECTIONRECEIVER_REFS();
            bScanEndTag = true;
            if (*(UInt16*)(s.pArBase + s.iArPos*2) == '>')
            {
               s.iArPos++;
            }
            else
            {
               // ScanEndOfPlainTag handles a wrapper start tag that does not end immediately in
               // '>'. A false result means no children are scanned.
               bScanEndTag = s.ScanEndOfPlainTag();
            }
            if (bScanEndTag)
            { 

               // Pushes the expected child tag name on the reader's cTag stack at a new level,
               // which is popped again after the loop.
               s.iZeroLvl++;s.cTag[s.iZeroLvl]="RECEIVER-REF";//push tag name
               do
               {
                  s.SkipWhitespace();
                  s.CheckBufferOverflow(14);
                  // Stops at the first element that is not <RECEIVER-REF. The '<' and 'R' checks,
                  // three 64-bit reads over chars 1 to 12, and HaveCharsLeft(13) must all succeed
                  // before 13 chars are consumed.
                  if (*(UInt16*)(s.pArBase + s.iArPos*2) != '<' || *(UInt16*)(s.pArBase + (s.iArPos + 1)*2) != 'R' || ((*(Int64*)(s.pArBase + (s.iArPos + 1) * 2) - 0x0045004300450052L) | (*(Int64*)(s.pArBase + (s.iArPos + 5) * 2) - 0x0052004500560049L) | (*(Int64*)(s.pArBase + (s.iArPos + 9) * 2) - 0x004600450052002DL)) != 0 || !s.HaveCharsLeft(13))
                     break;
                  s.iArPos += 13;
                  // The list is created lazily, so a wrapper with no children keeps m_RECEIVER_REF
                  // null.
                  if (CAN_TP_CONNECTIONRECEIVER_REFSR_RECEIVER_REFS_.m_RECEIVER_REF == null)
                     CAN_TP_CONNECTIONRECEIVER_REFSR_RECEIVER_REFS_.m_RECEIVER_REF = new System.Collections.Generic.List<CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF>(); 
                  bool bScanEndTag_;
                  var CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF__= CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF.ScanXml(s,out bScanEndTag_);
                  CAN_TP_CONNECTIONRECEIVER_REFSR_RECEIVER_REFS_.m_RECEIVER_REF.Add(CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF__);
                  // A closing tag exists only when the child scanned content. A self-closed child
                  // has already consumed its '/>'.
                  if (bScanEndTag_)
                  {
                     s.CheckBufferOverflow(15);
                     // A 32-bit read for '</' plus three 64-bit reads compare 14 chars with the
                     // expected close tag. Any mismatch is handed to CheckEndTag with the expected
                     // name.
                     if (((*(UInt32*)(s.pArBase + s.iArPos * 2) - 0x2F003CU) | (*(Int64*)(s.pArBase + (s.iArPos + 2) * 2) - 0x0045004300450052L) | (*(Int64*)(s.pArBase + (s.iArPos + 6) * 2) - 0x0052004500560049L) | (*(Int64*)(s.pArBase + (s.iArPos + 10) * 2) - 0x004600450052002DL)) != 0)
                        s.CheckEndTag("RECEIVER-REF");
                    
                     // Moves past the 14-char close-tag name, then past '>', or lets
                     // ScanEndOfCloseTag handle what follows.
                     s.iArPos+= 14;
                     bool b=((*(UInt16*)(s.pArBase + s.iArPos*2) == (UInt16)'>')) || ((*(UInt16*)(s.pArBase + s.iArPos*2) == (UInt16)'>') || (*(UInt16*)(s.pArBase + s.iArPos*2) == (UInt16)'>'));
                     if (b)
                        s.iArPos++;
                     else
                        s.ScanEndOfCloseTag();
                  }
               }
               while(true);

               // Shrinks the list's capacity to its count once parsing ends.
               if (CAN_TP_CONNECTIONRECEIVER_REFSR_RECEIVER_REFS_.m_RECEIVER_REF!=null)
                  CAN_TP_CONNECTIONRECEIVER_REFSR_RECEIVER_REFS_.m_RECEIVER_REF.TrimExcess();
               // Pops the tag level pushed before the child loop.
               s.iZeroLvl--;
               s.SkipWhitespace();
            }
            else
               s.SkipWhitespace();
            return CAN_TP_CONNECTIONRECEIVER_REFSR_RECEIVER_REFS_;
         }
         while(true);
      }//scan
   }//class
#endregion //CAN_TP_CONNECTIONRECEIVER_REFS

#region class CAN_TP_CONNECTIONTP_SDU_REF
   [SuppressMessage("Microsoft.Maintainability", "CA1502")]
   [SuppressMessage("Spelling", "CA1805")]
   [SuppressMessage("Minor Code Smell", "S1121")]
   public partial class CAN_TP_CONNECTIONTP_SDU_REF:ARRefBase
   {
      /// <summary>
      /// Enum value of the DEST attribute, read and written through a different table than the
      /// receiver reference uses.
      /// </summary>
      protected I_PDU__SUBTYPES_ENUM m_DEST;

      protected System  .String  m_Value;

      public I_PDU__SUBTYPES_ENUM DEST
      {
         get
         {
            return this.m_DEST;

         }
         set
         {
            this.m_DEST = value;
         }
      }

      public System  .String  Value
      {
         get
         {
            return this.m_Value;

         }
         set
         {
            this.m_Value = value;
         }
      }

      public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag,string sType)
      {
         Range.Check();
         this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag,sType);
         sbXml.Add('\r', '\n');
      }

      /// <summary>
      /// Same layout as the receiver reference writer, with a different type name and DEST table.
      /// For tag "TP-SDU-REF" (10 chars) with every optional attribute null, the estimate is
      /// 5+10+8+21+5+5+8+19+9+27+12 = 129.
      /// </summary>
      internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
         int iSizeToAdd= 5+ sTag.Length + 8+ 21+ 5+  (this.m_S!=null?  m_S.Length<<3:0) + 5+  (this.m_T!=null?  m_T.Length<<3:0) + 8+  (this.m_BASE!=null?  m_BASE.Length<<3:0) + 19+  (this.m_BLUEPRINT_VALUE!=null?  m_BLUEPRINT_VALUE.Length<<3:0) + 9+  (this.m_INDEX!=null?  m_INDEX.Length<<3:0) + 27 + 12;
         sbXml.CheckBufferOverflow((uint)(iSizeToAdd));
         sbXml.Add('<');
         sbXml.Add(sTag);
         if (sType!="CAN-TP-CONNECTIONTP-SDU-REF")
             sbXml.Add(" xsi:type=\"CAN-TP-CONNECTIONTP-SDU-REF\"");
         sbXml.Add(" DEST=\"");
         // Enum text is written only for integer values 0 through 10. Larger values leave DEST="".
         if ((int)m_DEST<11)
            sbXml.AddEnumValue(ARXMLDefinitions.e.ew[(int)m_DEST]);

         sbXml.Add('\"');
         if ( this.m_S!=null)
         {
            sbXml.Add(" S=\"");
            sbXml.AddXmlContent(this.m_S);
            sbXml.Add('\"');
         }
         if ( this.m_T!=null)
         {
            sbXml.Add(" T=\"");
            sbXml.AddXmlContent(this.m_T);
            sbXml.Add('\"');
         }
         if ( this.m_BASE!=null)
         {
            sbXml.Add(" BASE=\"");
            sbXml.AddXmlContent(this.m_BASE);
            sbXml.Add('\"');
         }
         if ( this.m_BLUEPRINT_VALUE!=null)
         {
            sbXml.Add(" BLUEPRINT-VALUE=\"");
            sbXml.AddXmlContent(this.m_BLUEPRINT_VALUE);
            sbXml.Add('\"');
         }
         if ( this.m_INDEX!=null)
         {
            sbXml.Add(" INDEX=\"");
            sbXml.AddXmlContent(this.m_INDEX);
            sbXml.Add('\"');
         }
         sbXml.Add('>');
         if (this.m_Value!=null)
         {
            sbXml.AddXmlContent(this.m_Value);
         }
         sbXml.End(sTag);
      }

      public static CAN_TP_CONNECTIONTP_SDU_REF FromXml(string sXml)
      {
         Range.Check();
         using(var s= new XmlStreamReader(sXml, "TP-SDU-REF", false))
         {
            bool bScanEndTag;
            return ScanXml(s, out bScanEndTag);
         }
      }

      /// <summary>
      /// Same attribute and content scanning as the receiver reference, except that DEST is looked
      /// up in this type's table. bScanEndTag again tells the caller whether a closing tag remains
      /// to be consumed.
      /// </summary>
      internal static unsafe CAN_TP_CONNECTIONTP_SDU_REF ScanXml(XmlStreamReader s, out bool bScanEndTag)
      {
         do
         {
            var CAN_TP_CONNECTIONTP_SDU_REF_TP_SDU_REF_= new CAN_TP_CONNECTIONTP_SDU_REF();
            var bDEST=false;
            var bS=false;
            var bT=false;
            var bBASE=false;
            var bBLUEPRINT_VALUE=false;
            var bINDEX=false;
            do
            {
               s.SkipWhitespace();
               // Reserves 16 chars, the length of the longest attribute test (BLUEPRINT-VALUE plus
               // '=').
               s.CheckBufferOverflow(16);
               
               s.sAttributeName = "DEST";
               if (*(ushort*)(s.pArBase + (s.iArPos + 1) * 2) == 'E' && ((*(Int64*)(s.pArBase + (s.iArPos) * 2) - 0x0054005300450044L) | (*(UInt16*)(s.pArBase + (s.iArPos + 4) * 2) - '=')) == 0)
               {
                  s.iArPos+= 5;
                  if (bDEST) throw new XmlScanException(Error.EDOUBLEATTR,"DEST",s.pObjEnd);

                  // The parsed index is cast straight to I_PDU__SUBTYPES_ENUM without a range
                  // check here.
                  CAN_TP_CONNECTIONTP_SDU_REF_TP_SDU_REF_.m_DEST=(I_PDU__SUBTYPES_ENUM)s.FindEnumValue(ARXMLDefinitions.e.ew);
                  bDEST=true;
                  continue;
               }
               
               s.sAttributeName = "S";
               if (*(uint*)(s.pArBase + (s.iArPos) * 2) == 0x003D0053)
               {
                  s.iArPos+= 2;
                  if (bS) throw new XmlScanException(Error.EDOUBLEATTR,"S",s.pObjEnd);

                  CAN_TP_CONNECTIONTP_SDU_REF_TP_SDU_REF_.m_S=s.ScanAttributeText();
                  bS=true;
                  continue;
               }
               
               s.sAttributeName = "T";
               if (*(uint*)(s.pArBase + (s.iArPos) * 2) == 0x003D0054)
               {
                  s.iArPos+= 2;
                  if (bT) throw new XmlScanException(Error.EDOUBLEATTR,"T",s.pObjEnd);

                  CAN_TP_CONNECTIONTP_SDU_REF_TP_SDU_REF_.m_T=s.ScanAttributeText();
                  bT=true;
                  continue;
               }
               
               s.sAttributeName = "BASE";
               if (*(ushort*)(s.pArBase + (s.iArPos + 1) * 2) == 'A' && ((*(Int64*)(s.pArBase + (s.iArPos) * 2) - 0x0045005300410042L) | (*(UInt16*)(s.pArBase + (s.iArPos + 4) * 2) - '=')) == 0)
               {
                  s.iArPos+= 5;
                  if (bBASE) throw new XmlScanException(Error.EDOUBLEATTR,"BASE",s.pObjEnd);

                  CAN_TP_CONNECTIONTP_SDU_REF_TP_SDU_REF_.m_BASE=s.ScanAttributeText();
                  bBASE=true;
                  continue;
               }
               
               s.sAttributeName = "BLUEPRINT-VALUE";
               if (*(ushort*)(s.pArBase + (s.iArPos + 1) * 2) == 'L' && ((*(Int64*)(s.pArBase + (s.iArPos) * 2) - 0x00450055004C0042L) | (*(Int64*)(s.pArBase + (s.iArPos + 4) * 2) - 0x004E004900520050L) | (*(Int64*)(s.pArBase + (s.iArPos + 8) * 2) - 0x00410056002D0054L) | (*(Int64*)(s.pArBase + (s.iArPos + 12) * 2) - 0x003D00450055004CL)) == 0)
               {
                  s.iArPos+= 16;
                  if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.EDOUBLEATTR,"BLUEPRINT-VALUE",s.pObjEnd);

                  CAN_TP_CONNECTIONTP_SDU_REF_TP_SDU_REF_.m_BLUEPRINT_VALUE=s.ScanAttributeText();
                  bBLUEPRINT_VALUE=true;
                  continue;
               }
               
               s.sAttributeName = "INDEX";
               if (*(ushort*)(s.pArBase + (s.iArPos + 1) * 2) == 'N' && ((*(Int64*)(s.pArBase + (s.iArPos) * 2) - 0x00450044004E0049L) | (*(UInt32*)(s.pArBase + (s.iArPos + 4) * 2) - 0x3D0058U)) == 0)
               {
                  s.iArPos+= 6;
                  if (bINDEX) throw new XmlScanException(Error.EDOUBLEATTR,"INDEX",s.pObjEnd);

                  CAN_TP_CONNECTIONTP_SDU_REF_TP_SDU_REF_.m_INDEX=s.ScanAttributeText();
                  bINDEX=true;
                  continue;
               }
               // Either end marker stops the attribute loop without consuming it. The code after
               // the loop decides how to move past it.
               if (((*(UInt16*)(s.pArBase + s.iArPos*2)) == '>') || (((*(UInt16*)(s.pArBase + s.iArPos*2)) == '/') && (*(UInt16*)(s.pArBase + (s.iArPos + 1)*2) == '>')))
                  break;
               s.SkipUnknownAttribute();
            }
            while(true);
            s.sAttributeName=null;

            // Fails the whole parse when DEST never appeared, even if other attributes were valid.
            if (!bDEST)
               throw new XmlScanException(Error.EMISSING_ATTR, "CAN-TP-CONNECTIONTP-SDU-REF", s.pObjEnd);//Missing Attribute -  for object tag <CAN-TP-CONNECTIONTP-SDU-REF.

            bScanEndTag = true;
            if (*(UInt16*)(s.pArBase + s.iArPos*2) == '>')
            {
               s.iArPos++;
            }
            else
            {
               bScanEndTag = s.ScanEndOfTag();
            }
            if (bScanEndTag)
            { 
               // The content scan leaves the cursor at the element's closing tag, which the caller
               // must consume.
               var s1 = s.ScanXmlContent();
               CAN_TP_CONNECTIONTP_SDU_REF_TP_SDU_REF_.m_Value=string.Concat(s1,s.ScanXmlCData());
               s.SkipWhitespace();
            }
            else
               s.SkipWhitespace();
            return CAN_TP_CONNECTIONTP_SDU_REF_TP_SDU_REF_;
         }
         while(true);
      }
   }//class
#endregion //CAN_TP_CONNECTIONTP_SDU_REF
}//end namespace
