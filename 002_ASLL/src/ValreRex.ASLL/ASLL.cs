using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ASLL;
using static ValreRex.Xml.Dialects.File_ASLL.LabelTables;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   /// <summary>
   /// Identifier range for receiving a set of frames
   /// </summary>

   public class
   #if MSVS
   /// <include file='..\ReferenceManual\AUTOSAR_XML_Schema_Reference.XML' path='//Class[@name="RX_IDENTIFIER_RANGE"]/*'/>
   #endif
   RX_IDENTIFIER_RANGE : ARObjectBase
   {
      //:::::::::::::::::::::::::::::::::::::::::::://
      //::::::::::::::::: Attributes ::::::::::::::://
      protected POSITIVE_INTEGER m_LOWER_CAN_ID;
      protected POSITIVE_INTEGER m_UPPER_CAN_ID;
      /// <summary>
      /// Position of an element in a sequence.
      /// </summary>
      public POSITIVE_INTEGER LOWER_CAN_ID
      {
         get { return m_LOWER_CAN_ID; }
         set { m_LOWER_CAN_ID = value; }
      }
      /// <summary>
      /// Position of an element in a sequence.
      /// </summary>
      public POSITIVE_INTEGER UPPER_CAN_ID
      {
         get { return m_UPPER_CAN_ID; }
         set { m_UPPER_CAN_ID = value; }
      }
      /// <summary>
      /// Serializes this instance into a XML string. <seealso cref="ValreRex.ASLL.RX_IDENTIFIER_RANGE.FromXml"/>
      /// </summary>
      /// <param name="sbXml">The object serialized into a XML string.</param>
      /// <param name="sTag">Overrides <see cref="ValreRex.ASLL.RX_IDENTIFIER_RANGE.ElementTag"/> as element-tag of <paramref name="sbXml"/>. 
      /// Useful for member elements.
      /// </param>
      /// <param name="sType">Overrides <see cref="ValreRex.ASLL.RX_IDENTIFIER_RANGE.XsiType"/> in the XSI-attribute of <paramref name="sbXml"/>. 
      /// Useful for deserialization from inheriting types.
      /// </param>
      public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
      {
         _ToXml(sbXml, sTag, sType);
         sbXml.Write('\r', '\n');
      }
      //:::::::::::::::::::::::::::::::::::::::::::://
      //::::::::::::::::: Internal ::::::::::::::::://
      internal void _ToXml (XmlStreamWriter sbXml, string sTag, string sType)
      {
         int iAllocSize = 5 + sTag.Length + 5 /*=<...>*/
/*Attributes*/ + (m_S is object ?  m_S.Length*8 : 0) + 5/* S="..."   */
               + (m_T is object ?  m_T.Length*8 : 0) + 5/* T="..."   */
/*Elements*/   + 19/*<LOWER-CAN-ID... */
               + 7/*...>\r\n*/ + 5;
         sbXml.Allocate(((uint)(iAllocSize)));

         sbXml.Write('<');
         sbXml.Write(sTag);
         if (sType != "RX-IDENTIFIER-RANGE")
            sbXml.Write(" xsi:type=\"RX-IDENTIFIER-RANGE\"");
         if (m_S is object)
         {
            sbXml.Write(" S=\"");
            sbXml.WriteAttribValue(m_S);
            sbXml.Write('"');
         }
         if (m_T is object)
         {
            sbXml.Write(" T=\"");
            sbXml.WriteAttribValue(m_T);
            sbXml.Write('"');
         }
         sbXml.Write('>', '\r', '\n');


         if (m_LOWER_CAN_ID != null)
            m_LOWER_CAN_ID.ToXml(sbXml, "LOWER-CAN-ID", "POSITIVE-INTEGER");
         if (m_UPPER_CAN_ID != null)
            m_UPPER_CAN_ID.ToXml(sbXml, "UPPER-CAN-ID", "POSITIVE-INTEGER");
         sbXml.Write("</"); sbXml.Write(sTag); sbXml.Write('>');
      }
      //:::::::::::::::::::::::::::::::::::::::::::://
      //:::::::::::::: DeSerialization ::::::::::::://
      /// <summary>
      /// Deserializes an XML string into a instance of this class. This method can also return non-<b>null</b> instances of inheriting classes. In case not to use derived classes the client has to specify so using the <c>AssertValidityBy</c> 
      /// </summary>
      /// <include file='..\ReferenceManual\AUTOSAR_XML_Schema_Reference.XML' path='//Class[@name="RX_IDENTIFIER_RANGE"]/FromXml/*'/>
      public static RX_IDENTIFIER_RANGE FromXml (string sXml)
      {
         using (XmlScanner s = new XmlScanner(sXml, "RX-IDENTIFIER-RANGE", false))
            return _RX_IDENTIFIER_RANGE(s, out bool bScanEndTag);
      }
      //
      internal unsafe static RX_IDENTIFIER_RANGE _RX_IDENTIFIER_RANGE (XmlScanner s, out bool bScanEndTag)
      {
         RX_IDENTIFIER_RANGE ret = new RX_IDENTIFIER_RANGE();
         bool S_found = false;
         bool T_found = false;

         //::::::::::::::::: Atts base tag ::::::
         for (; ; ) {
            s.CheckWhiteSpace();
            s.Allocate(2);
            s.RefTagScan = "S";
            if (*(uint*)((nint)s.m_p + (nint)(s.iIn * 2)) == 0x003D0053u) {
               s.iIn += 2;
               if (S_found)
                  throw new XmlScanException(Error.attribute_appears_multiple_times, "S", s.m_sFile);
               ret.m_S = s.ScanAttribValue();
               S_found = true; /* Force TRUE also with empty string */ 
            }
            else {
               s.RefTagScan = "T";
               if (*(uint*)((nint)s.m_p + (nint)(s.iIn * 2)) == 0x003D0054u) {
                  s.iIn += 2;
                  if (T_found)
                     throw new XmlScanException(Error.attribute_appears_multiple_times, "T", s.m_sFile);
                  ret.m_T = s.ScanAttribValue();
                  T_found = true; /* Force TRUE also with empty string */ 
               }
               else if (*(ushort*)((nint)s.m_p + (nint)(s.iIn * 2)) == '>' || (*(ushort*)((nint)s.m_p + (nint)(s.iIn * 2)) == '/' && *(ushort*)((nint)s.m_p + (nint)((s.iIn + 1) * 2)) == '>')) {
                  break;
               } else {
                  s.UnknownAttribute();
               }
            }
         }

         s.RefTagScan = null;
         if ((bScanEndTag = *(ushort*)((nint)s.m_p + (nint)(s.iIn * 2)) == '>'))
            ++s.iIn;
         else
            bScanEndTag = s.CheckSlashEndTag();

         #region  Elements
         if (bScanEndTag)
         {
            s.CheckWhiteSpace();
            s.iLevel++;
            s.TraceTag[s.iLevel] = "LOWER-CAN-ID";

            //:::::::::: Manage tag arrived (1/2) ::::::::
            s.Allocate(14);
            if (*(ushort*)((nint)s.m_p + (nint)(s.iIn * 2)) == '<' &&
                *(ushort*)((nint)s.m_p + (nint)((s.iIn + 1) * 2)) == 'L' &&
                (*(long*)((nint)s.m_p + (nint)((s.iIn + 1) * 2)) ^ 0x00450057004F004CL) == 0 &&
                *(long*)((nint)s.m_p + (nint)((s.iIn + 5) * 2)) == 0x00410043002D0052L &&
                *(long*)((nint)s.m_p + (nint)((s.iIn + 9) * 2)) == 0x00440049002D004EL &&
                s.Comp(13)) {
               s.iIn += 13;
      
               bool bSuccessful;
               ret.m_LOWER_CAN_ID = POSITIVE_INTEGER._POSITIVE_INTEGER(s, out bSuccessful);
               if (bSuccessful) {
      
                  s.Allocate(15);
                  if ((*(uint*)((nint)s.m_p + (nint)(s.iIn * 2)) ^ 0x002F003Cu) != 0 ||
                      *(long*)((nint)s.m_p + (nint)((s.iIn + 2) * 2)) != 0x00450057004F004CL ||
                      *(long*)((nint)s.m_p + (nint)((s.iIn + 6) * 2)) != 0x00410043002D0052L ||
                      *(long*)((nint)s.m_p + (nint)((s.iIn + 10) * 2)) != 0x00440049002D004EL)
                     s.UnexpectedEndTagException("LOWER-CAN-ID");
      
                  s.iIn += 14; //+1 //Closing of End-Tag
                  if (*(ushort*)((nint)s.m_p + (nint)(s.iIn * 2)) == '>')
                     s.iIn++;
                  else
                     s.BadSlashEndTagException();
               }
      
      
            }
      
            s.iLevel--;
            s.CheckWhiteSpace();
            s.iLevel++;
            s.TraceTag[s.iLevel] = "UPPER-CAN-ID";

            s.Allocate(14);
            if (*(ushort*)((nint)s.m_p + (nint)(s.iIn * 2)) == '<' &&
                *(ushort*)((nint)s.m_p + (nint)((s.iIn + 1) * 2)) == 'U' &&
                (*(long*)((nint)s.m_p + (nint)((s.iIn + 1) * 2)) ^ 0x0045005000500055L) == 0 &&
                *(long*)((nint)s.m_p + (nint)((s.iIn + 5) * 2)) == 0x00410043002D0052L &&
                *(long*)((nint)s.m_p + (nint)((s.iIn + 9) * 2)) == 0x00440049002D004EL &&
                s.Comp(13)) {
               s.iIn += 13;
      
               bool bSuccessful;
               ret.m_UPPER_CAN_ID = POSITIVE_INTEGER._POSITIVE_INTEGER(s, out bSuccessful);
               if (bSuccessful) {
      
                  s.Allocate(15);
                  if ((*(uint*)((nint)s.m_p + (nint)(s.iIn * 2)) ^ 0x002F003Cu) != 0 ||
                      *(long*)((nint)s.m_p + (nint)((s.iIn + 2) * 2)) != 0x0045005000500055L ||
                      *(long*)((nint)s.m_p + (nint)((s.iIn + 6) * 2)) != 0x00410043002D0052L ||
                      *(long*)((nint)s.m_p + (nint)((s.iIn + 10) * 2)) != 0x00440049002D004EL)
                     s.UnexpectedEndTagException("UPPER-CAN-ID");
      
                  s.iIn += 14; //+1 //Closing of End-Tag
                  if (*(ushort*)((nint)s.m_p + (nint)(s.iIn * 2)) == '>')
                     s.iIn++;
                  else
                     s.BadSlashEndTagException();
      
               }
            }
            s.iLevel--;
            s.CheckWhiteSpace();
         }
         else
            s.CheckWhiteSpace();
         #endregion Check mandatory children and index elements

         return ret;
      }
   }
   /// <summary>
   /// Reference to a controller as destination of this configuration entry.
   /// </summary>

   public class
   #if MSVS
   /// <include file='..\ReferenceManual\AUTOSAR_XML_Schema_Reference.XML' path='//Class[@name="SAVE_CONFIGURATION_ENTRYASSIGNED_CONTROLLER_REF"]/*'/>
   #endif
   SAVE_CONFIGURATION_ENTRYASSIGNED_CONTROLLER_REF : ARRefBase
   {
      //:::::::::::::::::::::::::::::::::::::::::::://
      //::::::::::::::::: Attributes ::::::::::::::://
      protected LIN_SLAVE__SUBTYPES_ENUM m_DEST;
      protected string m_Value; 
      /// <summary>
      /// Destination entityof the reference
      /// </summary>
      public LIN_SLAVE__SUBTYPES_ENUM DEST
      {
         get { return m_DEST; }
         set { m_DEST = value; }
      }
      /// <summary>
      /// UNDOCUMENTED
      /// </summary>
      public string Value
      {
         get { return m_Value; }
         set { m_Value = value; }
      }
      /// <summary>
      /// Serializes this instance into a XML string. <seealso cref="ValreRex.ASLL.SAVE_CONFIGURATION_ENTRYASSIGNED_CONTROLLER_REF.FromXml"/>
      /// </summary>
      /// <param name="sbXml">The object serialized into a XML string.</param>
      /// <param name="sTag">Overrides <see cref="ValreRex.ASLL.SAVE_CONFIGURATION_ENTRYASSIGNED_CONTROLLER_REF.ElementTag"/> as element-tag of <paramref name="sbXml"/>. 
      /// Useful for member elements.
      /// </param>
      /// <param name="sType">Overrides <see cref="ValreRex.ASLL.SAVE_CONFIGURATION_ENTRYASSIGNED_CONTROLLER_REF.XsiType"/> in the XSI-attribute of <paramref name="sbXml"/>. 
      /// Useful for deserialization from inheriting types.
      /// </param>
      public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
      {
         _ToXml(sbXml, sTag, sType);
         sbXml.Write('\r', '\n');
      }
      //:::::::::::::::::::::::::::::::::::::::::::://
      //::::::::::::::::: Internal ::::::::::::::::://
      internal void _ToXml (XmlStreamWriter sbXml, string sTag, string sType)
      {
         int iAllocSize = 5 + sTag.Length + 8 /*=<...>*/
/*Attributes*/ + 9 /* DEST="..."*/
               + 5 + (m_S is object ?  m_S.Length*8 : 0)/* S="..."   */
               + 5 + (m_T is object ?  m_T.Length*8 : 0)/* T="..."   */
               + 8 + (m_BASE is object ?  m_BASE.Length*8 : 0)/* BASE="..."   */
               + 19 + (m_BLUEPRINT_VALUE is object ?  m_BLUEPRINT_VALUE.Length*8 : 0)/* BLUEPRINT-VALUE="..."   */
               + 9 + (m_INDEX is object ?  m_INDEX.Length*8 : 0)/* INDEX="..."   */
/*Elements*/
               + 47
               + 7/*...>\r\n*/ + 5;
         sbXml.Allocate(((uint)(iAllocSize)));

         sbXml.Write('<');
         sbXml.Write(sTag);
         if (sType != "SAVE-CONFIGURATION-ENTRYASSIGNED-CONTROLLER-REF")
            sbXml.Write(" xsi:type=\"SAVE-CONFIGURATION-ENTRYASSIGNED-CONTROLLER-REF\"");
         sbXml.Write(" DEST=\"");
         if((int)m_DEST < 1)
            sbXml.Write(LIN_SLAVE__SUBTYPES_ENUM_STRINGS[(int)m_DEST]);
         sbXml.Write('"');
         if (m_S is object)
         {
            sbXml.Write(" S=\"");
            sbXml.WriteAttribValue(m_S);
            sbXml.Write('"');
         }
         if (m_T is object)
         {
            sbXml.Write(" T=\"");
            sbXml.WriteAttribValue(m_T);
            sbXml.Write('"');
         }
         if (m_BASE is object)
         {
            sbXml.Write(" BASE=\"");
            sbXml.WriteAttribValue(m_BASE);
            sbXml.Write('"');
         }
         if (m_BLUEPRINT_VALUE is object)
         {
            sbXml.Write(" BLUEPRINT-VALUE=\"");
            sbXml.WriteAttribValue(m_BLUEPRINT_VALUE);
            sbXml.Write('"');
         }
         if (m_INDEX is object)
         {
            sbXml.Write(" INDEX=\"");
            sbXml.WriteAttribValue(m_INDEX);
            sbXml.Write('"');
         }
         sbXml.Write('>');

         if (m_Value is object)
            sbXml.WriteAttribValue(m_Value);
         sbXml.Write("</"); sbXml.Write(sTag); sbXml.Write('>');
      }
      //:::::::::::::::::::::::::::::::::::::::::::://
      //:::::::::::::: DeSerialization ::::::::::::://
      /// <summary>
      /// Deserializes an XML string into a instance of this class. This method can also return non-<b>null</b> instances of inheriting classes. In case not to use derived classes the client has to specify so using the <c>AssertValidityBy</c> 
      /// </summary>
      /// <include file='..\ReferenceManual\AUTOSAR_XML_Schema_Reference.XML' path='//Class[@name="SAVE_CONFIGURATION_ENTRYASSIGNED_CONTROLLER_REF"]/FromXml/*'/>
      public static SAVE_CONFIGURATION_ENTRYASSIGNED_CONTROLLER_REF FromXml (string sXml)
      {
         using (XmlScanner s = new XmlScanner(sXml, "ASSIGNED-CONTROLLER-REF", false))
            return _SAVE_CONFIGURATION_ENTRYASSIGNED_CONTROLLER_REF(s, out bool bScanEndTag);
      }
      //
      internal unsafe static SAVE_CONFIGURATION_ENTRYASSIGNED_CONTROLLER_REF _SAVE_CONFIGURATION_ENTRYASSIGNED_CONTROLLER_REF (XmlScanner s, out bool bScanEndTag)
      {
         SAVE_CONFIGURATION_ENTRYASSIGNED_CONTROLLER_REF ret = new SAVE_CONFIGURATION_ENTRYASSIGNED_CONTROLLER_REF();
         bool DEST_found = false;
         bool S_found = false;
         bool T_found = false;
         bool BASE_found = false;
         bool BLUEPRINT_VALUE_found = false;
         bool INDEX_found = false;

         //::::::::::::::::: Atts base tag ::::::
         for (; ; ) {
            s.CheckWhiteSpace();
            s.Allocate(16);
            s.RefTagScan = "DEST";
            if ((*(long*)((nint)s.m_p + (nint)(s.iIn * 2)) ^ 0x0054005300450044L) == 0 && ((uint)(*(ushort*)((nint)s.m_p + (nint)((s.iIn + 4) * 2))) ^ '=') == 0) {
               s.iIn += 5;
               if (DEST_found)
                  throw new XmlScanException(Error.attribute_appears_multiple_times, "DEST", s.m_sFile);
               ret.m_DEST = (LIN_SLAVE__SUBTYPES_ENUM)s.ScanEnumValue(LIN_SLAVE__SUBTYPES_ENUM_STRINGS);
               DEST_found = true; /* Force TRUE also with empty string */ 
            }
            else {
               s.RefTagScan = "S";
               if (*(uint*)((nint)s.m_p + (nint)(s.iIn * 2)) == 0x003D0053u) {
                  s.iIn += 2;
                  if (S_found)
                     throw new XmlScanException(Error.attribute_appears_multiple_times, "S", s.m_sFile);
                  ret.m_S = s.ScanAttribValue();
                  S_found = true; /* Force TRUE also with empty string */ 
               }
               else {
                  s.RefTagScan = "T";
                  if (*(uint*)((nint)s.m_p + (nint)(s.iIn * 2)) == 0x003D0054u) {
                     s.iIn += 2;
                     if (T_found)
                        throw new XmlScanException(Error.attribute_appears_multiple_times, "T", s.m_sFile);
                     ret.m_T = s.ScanAttribValue();
                     T_found = true; /* Force TRUE also with empty string */ 
                  }
                  else {
                     s.RefTagScan = "BASE";
                     if ((*(long*)((nint)s.m_p + (nint)(s.iIn * 2)) ^ 0x0045005300410042L) == 0 && *(ushort*)((nint)s.m_p + (nint)((s.iIn + 4) * 2)) == '=') {
                        s.iIn += 5;
                        if (BASE_found)
                           throw new XmlScanException(Error.attribute_appears_multiple_times, "BASE", s.m_sFile);
                        ret.m_BASE = s.ScanAttribValue();
                        BASE_found = true; /* Force TRUE also with empty string */ 
                     }
                     else {
                        s.RefTagScan = "BLUEPRINT-VALUE";
                        if (*(long*)((nint)s.m_p + (nint)(s.iIn * 2)) == 0x00450055004C0042L &&
                            *(long*)((nint)s.m_p + (nint)((s.iIn + 4) * 2)) == 0x004E004900520050L &&
                            *(long*)((nint)s.m_p + (nint)((s.iIn + 8) * 2)) == 0x00410056002D0054L &&
                            *(long*)((nint)s.m_p + (nint)((s.iIn + 12) * 2)) == 0x003D00450055004CL) {
                           s.iIn += 16;
                           if (BLUEPRINT_VALUE_found)
                              throw new XmlScanException(Error.attribute_appears_multiple_times, "BLUEPRINT-VALUE", s.m_sFile);
                           ret.m_BLUEPRINT_VALUE = s.ScanAttribValue();
                           BLUEPRINT_VALUE_found = true; /* Force TRUE also with empty string */ 
                        }
                        else {
                           s.RefTagScan = "INDEX";
                           if ((*(long*)((nint)s.m_p + (nint)(s.iIn * 2)) ^ 0x00450044004E0049L) == 0 &&
                               (*(uint*)((nint)s.m_p + (nint)((s.iIn + 4) * 2)) ^ 0x003D0058u) == 0)
                           {
                              s.iIn += 6;
                              if (INDEX_found)
                                 throw new XmlScanException(Error.attribute_appears_multiple_times, "INDEX", s.m_sFile);
                              ret.m_INDEX = s.ScanAttribValue();
                              INDEX_found = true; /* Force TRUE also with empty string */ 
                           }
                           else if (*(ushort*)((nint)s.m_p + (nint)(s.iIn * 2)) == '>' || (*(ushort*)((nint)s.m_p + (nint)(s.iIn * 2)) == '/' && *(ushort*)((nint)s.m_p + (nint)((s.iIn + 1) * 2)) == '>')) {
                              break;
                           } else {
                              s.UnknownAttribute();
                           }
                        }
                     }
                  }
               }
            }
         }

         s.RefTagScan = null;
         if (!DEST_found)
            throw new XmlScanException(Error.missing_mandatory_attribute, "SAVE-CONFIGURATION-ENTRYASSIGNED-CONTROLLER-REF", s.m_sFile);
         if ((bScanEndTag = *(ushort*)((nint)s.m_p + (nint)(s.iIn * 2)) == '>'))
            ++s.iIn;
         else
            bScanEndTag = s.CheckSlashEndTag();

         #region  Elements
         if (bScanEndTag)
         {
            string __s = s.GetPCDATA();
            ret.m_Value = __s + s.Gets();
            s.CheckWhiteSpace();
         }
         else
            s.CheckWhiteSpace();
         #endregion Check mandatory children and index elements

         return ret;
      }

      /// <summary>
      /// Initializes a new <c>SAVE_CONFIGURATION_ENTRYASSIGNED_CONTROLLER_REF</c> instance.
      /// </summary>
      public SAVE_CONFIGURATION_ENTRYASSIGNED_CONTROLLER_REF (){}
   }
}
