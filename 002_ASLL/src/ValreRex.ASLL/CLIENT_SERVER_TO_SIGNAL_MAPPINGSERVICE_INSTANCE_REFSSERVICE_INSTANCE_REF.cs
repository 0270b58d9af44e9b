/*
 * Converts one SERVICE-INSTANCE-REF element to and from XML text. The element carries a required
 * DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text
 * content held in Value. ToXml writes DEST every time, writes each optional attribute only when
 * its field is non-null, and adds xsi:type only when the caller's expected type differs from this
 * class. FromXml__internal starts just after the tag name. It reads attributes in any order with
 * fixed-offset character comparisons, rejects repeats and a missing DEST, then reads the text and
 * tells the caller whether a closing tag is still pending.
 */
using __XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF: ARRefBase
   {
      #region Properties

      ///<summary>
      ///Defines the source of the Client Service Instance Id. Only NONE is allowed in classic platform.
      ///</summary>
      protected ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;

      ///<summary>
      ///Defines the source of the Client Service Instance Id. Only NONE is allowed in classic platform.
      ///</summary>
      public ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM DEST { set => m_DEST = value; get => m_DEST; }

      ///<summary>
      ///Defines the value of the Client Service Instance Id.
      ///</summary>
      protected string m_Value;

      ///<summary>
      ///Defines the value of the Client Service Instance Id.
      ///</summary>
      public string Value { set => m_Value = value; get => m_Value; }
      #endregion

      #region Methods

      ///<summary>
      ///Serialization to XML-String.
      ///</summary>
      ///<param name="sbXml">StringBuilder to use.</param>
      ///<param name="sTag">XML-Element-Name to use.</param>
      ///<param name="sType">xsi:type-value to use or null.</param>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         Debug.Assert(sbXml != null);
         Debug.Assert(!string.IsNullOrEmpty(sTag));

         ToXml__internal(sbXml, sTag, sType);
         // The internal writer ends at the closing tag, so this public entry adds the line break
         // the list writer relies on.
         sbXml.Append("\r\n");
      }

      [MethodImpl(MethodImplOptions.AggressiveInlining)]
      internal void ToXml__internal(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // A capacity estimate only. Each optional string field is counted at eight units per
         // character, so an m_S of 10 characters adds 80. The xsi:type text is counted only when
         // it will be written.
         int __length = 5 /* <Tag> */
            + (ushort)sTag.Length /* Tag */
            + 8 /* sType-Length */
            + (sType == "CLIENT-SERVER-TO-SIGNAL-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF" ? 0 : 77) /* sType */
            + 5 /* " DEST=" */
            + 12 /* "\"FROM_PDU\"" */
            + 5 /* " S=\"" */
            + (m_S == null ? 0 : m_S.Length << 3) /* m_S */
            + 1 /* "\"" */
            + 5 /* " T=\"" */
            + (m_T == null ? 0 : m_T.Length << 3) /* m_T */
            + 1 /* "\"" */
            + 8 /* " BASE=\"" */
            + (m_BASE == null ? 0 : m_BASE.Length << 3) /* m_BASE */
            + 1 /* "\"" */
            + 19 /* " BLUEPRINT-VALUE=\"" */
            + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length << 3) /* m_BLUEPRINT_VALUE */
            + 1 /* "\"" */
            + 9 /* " INDEX=\"" */
            + (m_INDEX == null ? 0 : m_INDEX.Length << 3) /* m_INDEX */
            + 1 /* "\"" */
            + 1 /* ">" */
            + 0 /* String-Content */
            + 3 /* </> */
            + (ushort)sTag.Length /* Tag */
            + 1 /* > */
         ;
         Debug.Assert(sbXml != null);
         sbXml.EnsureCapacity((uint)__length);
         sbXml.Append("<");
         sbXml.Append(sTag);
         // The xsi:type attribute is written only when the caller expects a different type, which
         // lets a reader find out the concrete class.
         if (sType != "CLIENT-SERVER-TO-SIGNAL-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF")
         {
            sbXml.Append(" xsi:type=\"CLIENT-SERVER-TO-SIGNAL-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF\"");
         }
         // DEST is written even when it holds its default, because the reader throws when DEST is
         // missing.
         sbXml.Append(" DEST=\"");
         // The mapped enum name is appended only when m_DEST passes this upper-bound check.
         // Otherwise the output is DEST="".
         if (m_DEST <= ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM.PROVIDED_SERVICE_INSTANCE)
         {
            sbXml.Append(__XmlMapping.ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM_XmlEnum__internal[(int)m_DEST]);
         }
         sbXml.Append('"');
         if (m_S != null)
         {
            sbXml.Append(" S=\"");
            sbXml.AppendAttrib(m_S);
            sbXml.Append('"');
         }
         if (m_T != null)
         {
            sbXml.Append(" T=\"");
            sbXml.AppendAttrib(m_T);
            sbXml.Append('"');
         }
         if (m_BASE != null)
         {
            sbXml.Append(" BASE=\"");
            sbXml.AppendAttrib(m_BASE);
            sbXml.Append('"');
         }
         if (m_BLUEPRINT_VALUE != null)
         {
            sbXml.Append(" BLUEPRINT-VALUE=\"");
            sbXml.AppendAttrib(m_BLUEPRINT_VALUE);
            sbXml.Append('"');
         }
         if (m_INDEX != null)
         {
            sbXml.Append(" INDEX=\"");
            sbXml.AppendAttrib(m_INDEX);
            sbXml.Append('"');
         }
         sbXml.Append('>');
         // A null Value still produces a separate opening and closing tag, never a self-closing
         // element. The text passes through the same AppendAttrib used for attribute values.
         if (m_Value != null)
         {
            sbXml.AppendAttrib(m_Value);
         }
         sbXml.Append("</");
         sbXml.Append(sTag);
         sbXml.Append(">");
      }

      ///<summary>
      ///Deserialization from XML-String.
      ///</summary>
      ///<param name="sXml">XML-String to deserialize in.</param>
      ///<returns>Deserialized data as object of type serialized.</returns>
      public static new CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF FromXml(string sXml)
      {
         Debug.Assert(sXml != null);

         using (__XmlScanner s = new __XmlScanner(sXml, "SERVICE-INSTANCE-REF", false))
         {
            // The top-level caller has no closing tag to match, so the end-tag flag is discarded.
            return FromXml__internal(s, out _);
         }
      }

      [MethodImpl(MethodImplOptions.AggressiveInlining)]
      internal static unsafe CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF FromXml__internal(__XmlScanner s, out bool bScanEndTag)
      {
         CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF __self = new CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF();
         Debug.Assert(s != null);
         // One flag per attribute records whether it has been seen, both to reject a second
         // occurrence and to enforce that DEST is present.
         bool bDEST_flag1 = false;
         bool bS_flag1 = false;
         bool bT_flag1 = false;
         bool bBASE_flag1 = false;
         bool bBLUEPRINT_VALUE_flag1 = false;
         bool bINDEX_flag1 = false;
         while (true)
         {
            s.SkipWhitespace();
            // The longest fast match, "BLUEPRINT-VALUE=", reads 16 characters from the pointer, so
            // that many must be buffered before any test.
            s.EnsureBufferValidity(16);
            Debug.Assert(s.__iPointer + 16 <= s.__iEnd);
            // The scanner's current attribute name is updated before each candidate test and
            // cleared once the attribute list ends.
            s.sAttributeName = "DEST";
            // The name must be followed directly by '='. The second-character test rejects most
            // other names before the wider comparison.
            if (*(ushort*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)1) * sizeof(char)) == 'E' && (
               *(long*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)0) * sizeof(char))
            - 23644254530502724L /* DEST */
            | (long)(uint)(*(ushort*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)4) * sizeof(char))
            - '=') /* = */
            ) == 0)
            {
               s.__iPointer += 5; /* DEST= */
               if (bDEST_flag1)
               {
                  throw new XmlScanException(Error.Xml_MultipleAttributes, "DEST", s.__iLine);
               }
               // MapEnumValue reads the quoted value and looks it up in the same table the writer
               // uses, and the resulting index is cast back to the enum.
               __self.m_DEST = (ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM)s.MapEnumValue(__XmlMapping.ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM_XmlEnum__internal);
               bDEST_flag1 = true;
            }
            else
            {
               s.sAttributeName = "S";
               // Two characters, the name and '=', are compared at once as one 32-bit value
               // against the packed constant noted beside it.
               if (*(uint*)(s.__pPointer + ((ulong)s.__iPointer) * sizeof(char)) == 3997779U /* S= */)
               {
                  s.__iPointer += 2; /* S= */
                  if (bS_flag1)
                  {
                     throw new XmlScanException(Error.Xml_MultipleAttributes, "S", s.__iLine);
                  }
                  __self.m_S = s.ScanStringAttribValue();
                  bS_flag1 = true;
               }
               else
               {
                  s.sAttributeName = "T";
                  if (*(uint*)(s.__pPointer + ((ulong)s.__iPointer) * sizeof(char)) == 3997780U /* T= */)
                  {
                     s.__iPointer += 2; /* T= */
                     if (bT_flag1)
                     {
                        throw new XmlScanException(Error.Xml_MultipleAttributes, "T", s.__iLine);
                     }
                     __self.m_T = s.ScanStringAttribValue();
                     bT_flag1 = true;
                  }
                  else
                  {
                     s.sAttributeName = "BASE";
                     if (*(ushort*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)1) * sizeof(char)) == 'A' && (
                        *(long*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)0) * sizeof(char))
                     - 19422129879580738L /* BASE */
                     | (long)(uint)(*(ushort*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)4) * sizeof(char))
                     - '=') /* = */
                     ) == 0)
                     {
                        s.__iPointer += 5; /* BASE= */
                        if (bBASE_flag1)
                        {
                           throw new XmlScanException(Error.Xml_MultipleAttributes, "BASE", s.__iLine);
                        }
                        __self.m_BASE = s.ScanStringAttribValue();
                        bBASE_flag1 = true;
                     }
                     else
                     {
                        s.sAttributeName = "BLUEPRINT-VALUE";
                        if (*(ushort*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)1) * sizeof(char)) == 'L' && (
                           *(long*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)0) * sizeof(char))
                        - 19422138470236226L /* BLUE */
                        | *(long*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)4) * sizeof(char))
                        - 21955361721417808L /* PRIN */
                        | *(long*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)8) * sizeof(char))
                        - 18296242856329300L /* T-VA */
                        | *(long*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)12) * sizeof(char))
                        - 17170269937664076L /* LUE= */
                        ) == 0)
                        {
                           s.__iPointer += 16; /* BLUEPRINT-VALUE= */
                           if (bBLUEPRINT_VALUE_flag1)
                           {
                              throw new XmlScanException(Error.Xml_MultipleAttributes, "BLUEPRINT-VALUE", s.__iLine);
                           }
                           __self.m_BLUEPRINT_VALUE = s.ScanStringAttribValue();
                           bBLUEPRINT_VALUE_flag1 = true;
                        }
                        else
                        {
                           s.sAttributeName = "INDEX";
                           // Compares "INDE" as one 64-bit block and "X=" as one 32-bit block,
                           // then skips all six characters.
                           if (*(ushort*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)1) * sizeof(char)) == 'N' && (
                              *(long*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)0) * sizeof(char))
                           - 19422065455923273L /* INDE */
                           | (long)(ulong)(*(uint*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)4) * sizeof(char))
                           - 3997784U) /* X= */
                           ) == 0)
                           {
                              s.__iPointer += 6; /* INDEX= */
                              if (bINDEX_flag1)
                              {
                                 throw new XmlScanException(Error.Xml_MultipleAttributes, "INDEX", s.__iLine);
                              }
                              __self.m_INDEX = s.ScanStringAttribValue();
                              bINDEX_flag1 = true;
                           }
                           else if (*(ushort*)(s.__pPointer + ((ulong)s.__iPointer) * sizeof(char)) == '>' || *(ushort*)(s.__pPointer + ((ulong)s.__iPointer) * sizeof(char)) == '/' && *(ushort*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)1) * sizeof(char)) == '>')
                           {
                              break;
                           }
                           else
                           {
                              // Attributes with other names, such as xsi:type, are skipped and
                              // their values are ignored.
                              s.Skip_anyAttrib();
                           }
                        }
                     }
                  }
               }
            }
         }
         s.sAttributeName = null;
         // For example, <SERVICE-INSTANCE-REF S="a"> reaches here with no DEST and throws,
         // reporting the type name and the current line.
         if (!bDEST_flag1)
         {
            throw new XmlScanException(Error.Xml_MissingAttribute, "CLIENT-SERVER-TO-SIGNAL-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF", s.__iLine);
         }
         bScanEndTag = true;
         // A '>' means text content and a closing tag follow. Otherwise ScanCheckEndTag decides,
         // and when it returns false the element had no content and Value stays null.
         if (*(ushort*)(s.__pPointer + ((ulong)s.__iPointer) * sizeof(char)) == '>')
         {
            ++s.__iPointer;
         }
         else
         {
            bScanEndTag = s.ScanCheckEndTag();
         }
         if (bScanEndTag)
         {
            string __charData = s.ScanStringValue();
            // The stored value is the character data joined with whatever ScanComment_orCDATA
            // returns next.
            __self.m_Value = __charData + s.ScanComment_orCDATA();
            // Whitespace is skipped so that the caller's closing-tag comparison starts at the '<'.
            s.SkipWhitespace();
         }
         else
         {
            s.SkipWhitespace();
         }
         return __self;
      }
      #endregion
   }
}
