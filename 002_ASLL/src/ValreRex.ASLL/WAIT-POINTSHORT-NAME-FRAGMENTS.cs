using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_WAIT_POINTSHORT_NAME_FRAGMENTS;
#pragma warning disable 0168, 1591
using System;
using System.Collections.Generic;
using System.Xml;
using ptrASXmlChar=System.Char;
using ASXmlBoolean=System.Boolean;
using ASXmlChar=System.Char;
using ASXmlByte=System.Byte;
using ASXmlUShort=System.UInt16;
using ASXmlShort=System.Int16;
using ASXmlInt=System.Int32;
using ASXmlUInt=System.UInt32;
using ASXmlLong=System.Int64;
using ASXmlULong=System.UInt64;
using ASXmlFloat=System.Single;
using ASXmlDouble=System.Double;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class WAIT_POINTSHORT_NAME_FRAGMENTS
   {
      #region Contained members.

      protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

      public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

      #endregion Contained members.

      #region Serialized class

      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         OOP.EnterScope();
         this.ToXmlImpl(sbXml, sTag);
         sbXml.Append("\r\n");
      } // ToXml().

      internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag)
      {
         int iTagsLength = 5 + sTag.Length;   // Length of tags used.
         sbXml.EnsureCapacity((uint) iTagsLength);
         sbXml.Append('<');
         sbXml.Append(sTag);
         sbXml.Append(">\r\n");

         if (this.m_SHORT_NAME_FRAGMENT != null)
            foreach (SHORT_NAME_FRAGMENT itmITERATOR in this.m_SHORT_NAME_FRAGMENT)
               if (itmITERATOR != null)
                  itmITERATOR.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
         sbXml.PopAssertSame(sTag);
      } // ToXmlImpl().

      /// <summary>
      /// <para>
      /// This function deserializes an XML string into an instance of this class.</para>
      /// </summary>
      /// <param name="sXml"> A <see langword="string"/>.</param>
      /// <returns>returns a new instance of this class.</returns>
      public static WAIT_POINTSHORT_NAME_FRAGMENTS FromXml(string sXml)
      {
         OOP.EnterScope();
         using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            return WAIT_POINTSHORT_NAME_FRAGMENTS.FromXmlImpl(scanner, out bool bScanEndTag);
      }  // FromXml().

      /// <summary>
      /// <para>
      /// This function deserializes an XML string into an instance of this class.</para>
      /// </summary>
      /// <param name="s"> An <see cref="XmlScanner"/>.</param>
      /// <param name="bScanEndTag"> Will return <see langword="false"/> for end tag closed, or <see langword="true"/> if still data.</param>
      /// <returns>returns a new instance of this class.</returns>
      internal static unsafe WAIT_POINTSHORT_NAME_FRAGMENTS FromXmlImpl(XmlScanner s, out bool bScanEndTag)
      {
         WAIT_POINTSHORT_NAME_FRAGMENTS var = new WAIT_POINTSHORT_NAME_FRAGMENTS();
         bScanEndTag = true;
         if (s.Xml[s.Index] == '>')   // Greedy processing.
            ++s.Index;
         else
            bScanEndTag = s.ScanStartTagRemainder();
         if (bScanEndTag)
         {
            for (s.Scope++, s.ScopeTag[s.Scope] = "SHORT-NAME-FRAGMENT"; ;)
            {
               s.SkipWhiteSpace();
               s.EnsureCapacity(21);
               if
               (
                  s.Xml[s.Index] != '<' || s.Xml[s.Index + 1] != 'S' ||   // Verify if element is the expected one and that there is something behind it.
                  (*(long*) (s.Xml + s.Index + 1) - 0x0052004F00480053L |   // "SHOR".
                   *(long*) (s.Xml + s.Index + 5) - 0x0041004E002D0054L |   // "T-NA".
                   *(long*) (s.Xml + s.Index + 9) - 0x0046002D0045004DL |   // "ME-F".
                   *(long*) (s.Xml + s.Index + 13) - 0x004D004700410052L |   // "RAGM".
                   *(uint*) (s.Xml + s.Index + 17) - 0x004E0045u |   // "EN".
                   (uint) (s.Xml[s.Index + 19] - 'T')) != 0L ||   // Last character in tag.
                  !s.IsTagEnd(20)
               )
               {
                  break;
               }
               // This is the current alternative.
               s.Index += 20;
               if (var.m_SHORT_NAME_FRAGMENT == null)
                  var.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
               var.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.SHORT_NAME_FRAGMENT_FromXmlImpl(s, out bool SHORT_NAME_FRAGMENT_Set));
               if (SHORT_NAME_FRAGMENT_Set)
               {
                  s.EnsureCapacity(22);
                  if
                  (
                     (*(uint*) (s.Xml + s.Index) - 0x002F003Cu |   // "</".
                      *(long*) (s.Xml + s.Index + 2) - 0x0052004F00480053L |   // "SHOR".
                      *(long*) (s.Xml + s.Index + 6) - 0x0041004E002D0054L |   // "T-NA".
                      *(long*) (s.Xml + s.Index + 10) - 0x0046002D0045004DL |   // "ME-F".
                      *(long*) (s.Xml + s.Index + 14) - 0x004D004700410052L |   // "RAGM".
                      *(uint*) (s.Xml + s.Index + 18) - 0x004E0045u |   // "EN".
                      (uint) (s.Xml[s.Index + 20] - 'T')) != 0L   // Last character in tag.
                  )
                     s.ErrorExpectEndTag("SHORT-NAME-FRAGMENT");
                  s.Index += 21;
                  if (s.Xml[s.Index] == '>')
                     ++s.Index;
                  else
                     s.ScanElementEndTag();
               }
            }
            if (var.m_SHORT_NAME_FRAGMENT != null)
               var.m_SHORT_NAME_FRAGMENT.TrimExcess();
            s.Scope--;
            s.SkipWhiteSpace();
         } // if (bScanEndTag).
         else
         {
            s.SkipWhiteSpace();
         } // if (bScanEndTag) {} else ...

         return var;
      } // WAIT_POINTSHORT_NAME_FRAGMENTS.FromXmlImpl().

      #endregion Serialized class
   } // WAIT_POINTSHORT_NAME_FRAGMENTS.
} // ValreRex.ASLL.
#pragma warning restore 0168, 1591
