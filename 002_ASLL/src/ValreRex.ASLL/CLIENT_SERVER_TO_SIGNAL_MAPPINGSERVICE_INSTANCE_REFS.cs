/*
 * Converts a SERVICE-INSTANCE-REFS element, a wrapper around a list of SERVICE-INSTANCE-REF
 * children, to and from XML text. ToXml writes the wrapper tags and hands each non-null list entry
 * to the child class's own ToXml. FromXml creates a scanner over the string, and FromXml__internal
 * reads the wrapper, repeatedly matching a child start tag, letting the child class parse its
 * attributes and content, and then consuming the child's closing tag. The parent's depth counter
 * and pointer on the shared scanner are moved forward as each piece is read.
 */
using __XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS
	{
      #region Properties
      /// <summary>
      /// Stays null until the first child is parsed, so an element with no children deserializes to
      /// a null list, not an empty one.
      /// </summary>
      protected List<CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> m_SERVICE_INSTANCE_REF;
      public List<CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> SERVICE_INSTANCE_REF { get => m_SERVICE_INSTANCE_REF; set => m_SERVICE_INSTANCE_REF = value; }
      #endregion

      #region Methods

      ///<summary>
      ///Serialization to XML-String.
      ///</summary>
      ///<param name="sbXml">StringBuilder to use.</param>
      ///<param name="sTag">XML-Element-Name to use.</param>
      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         Debug.Assert(sbXml != null);
         Debug.Assert(!string.IsNullOrEmpty(sTag));

         // The internal writer does not end with a line break, so this public entry adds one after
         // the closing tag.
         ToXml__internal(sbXml, sTag);
         sbXml.Append("\r\n");
      }

      [MethodImpl(MethodImplOptions.AggressiveInlining)]
      internal void ToXml__internal(XmlStreamWriter sbXml, string sTag)
      {
         // Only a capacity hint for the wrapper's own tags; each child reserves its own space when
         // written. For the tag "SERVICE-INSTANCE-REFS" (21 chars) this gives 5 + 21 + 1 = 27.
         int __length = 5 /* <Tag> */
            + (ushort)sTag.Length /* Tag */
            + 1 /* > */
         ;
         Debug.Assert(sbXml != null);
         sbXml.EnsureCapacity((uint)__length);
         sbXml.Append("<");
         sbXml.Append(sTag);
         // The opening tag ends with a line break, and each child's ToXml adds one after itself,
         // so every child sits on its own line.
         sbXml.Append(">\r\n");
         if (m_SERVICE_INSTANCE_REF != null)
         {
            foreach (CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF __tmp in m_SERVICE_INSTANCE_REF)
            {
               // Null entries in the list are skipped, so they leave no trace in the output.
               if (__tmp != null)
               {
                  // The type name passed here equals the child's own type name, so the child
                  // writes no xsi:type attribute.
                  __tmp.ToXml(sbXml, "SERVICE-INSTANCE-REF", "CLIENT-SERVER-TO-SIGNAL-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF");
               }
            }
         }
         sbXml.Append("</");
         sbXml.Append(sTag);
         sbXml.Append(">");
      }

      ///<summary>
      ///Deserialization from XML-String.
      ///</summary>
      ///<param name="sXml">XML-String to deserialize in.</param>
      public static CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS FromXml(string sXml)
      {
         Debug.Assert(sXml != null);

         // The scanner is disposed when the using block ends, after parsing finishes or throws.
         using (__XmlScanner s = new __XmlScanner(sXml, "SERVICE-INSTANCE-REFS", false))
         {
            // Whether an end tag followed is not needed at the top level, so the out value is
            // discarded.
            return FromXml__internal(s, out _);
         }
      }

      [MethodImpl(MethodImplOptions.AggressiveInlining)]
      internal static unsafe CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS FromXml__internal(__XmlScanner s, out bool bScanEndTag)
      {
         CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS __self = new CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS();
         Debug.Assert(s != null);
         bScanEndTag = true;
         // The scanner sits just after the tag name. A '>' here means the wrapper has no
         // attributes and content follows. Any other character is passed to
         // ScanCheckIsSingleElement, and when that reports false there is no content to scan.
         if (*(ushort*)(s.__pPointer + ((ulong)s.__iPointer) * sizeof(char)) == '>')
         {
            ++s.__iPointer;
         }
         else
         {
            bScanEndTag = s.ScanCheckIsSingleElement();
         }
         if (bScanEndTag)
         {
            // Goes one level deeper and stores the expected child name at that depth in the
            // scanner's tag-name slots before the children are read.
            ++s.__iDepth;
            s.__pTagName[s.__iDepth] = "SERVICE-INSTANCE-REF";
            while (true)
            {
               s.SkipWhitespace();
               // The fast comparison below reads fixed offsets up to 21 characters ahead without
               // bounds checks, so at least 22 characters must be buffered first.
               s.EnsureBufferValidity(22);
               Debug.Assert(s.__iPointer + 22 <= s.__iEnd);
               // The first two character tests reject most non-matches cheaply. The remaining
               // differences against the packed constants are OR-ed together, so the result is
               // zero only when every block matches. Any other tag, such as the wrapper's own "</"
               // (second character '/'), ends the loop.
               if (*(ushort*)(s.__pPointer + ((ulong)s.__iPointer) * sizeof(char)) != '<'
                  || *(ushort*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)1) * sizeof(char)) != 'S'
                  || (
                  *(long*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)1) * sizeof(char))
               - 24207200188956755L /* SERV */
               | *(long*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)5) * sizeof(char))
               - 12666670309113929L /* ICE- */
               | *(long*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)9) * sizeof(char))
               - 23644254531092553L /* INST */
               | *(long*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)13) * sizeof(char))
               - 19422061160955969L /* ANCE */
               | *(long*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)17) * sizeof(char))
               - 19703544727863341L /* -REF */
               ) != 0 || s.__iPointer + 21 > s.__iEnd)
               {
                  break;
               }
               // Leaves the pointer just after the child tag name, where the child's parser
               // expects attributes or '>'.
               s.__iPointer += 21; /* <SERVICE-INSTANCE-REF */
               if (__self.m_SERVICE_INSTANCE_REF == null)
               {
                  __self.m_SERVICE_INSTANCE_REF = new List<CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF>();
               }
               bool __scanEndTag;
               // The child parser consumes attributes, the '>' and any text, and reports whether a
               // separate closing tag must still be read.
               __self.m_SERVICE_INSTANCE_REF.Add(CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.FromXml__internal(s, out __scanEndTag));
               if (__scanEndTag)
               {
                  // The closing-tag comparison reads up to index 21, so 23 characters are ensured.
                  s.EnsureBufferValidity(23);
                  Debug.Assert(s.__iPointer + 23 <= s.__iEnd);
                  if ((
                     (long)(ulong)(*(uint*)(s.__pPointer + ((ulong)s.__iPointer) * sizeof(char))
                  - 3080252U) /* </ */
                  | *(long*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)2) * sizeof(char))
                  - 24207200188956755L /* SERV */
                  | *(long*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)6) * sizeof(char))
                  - 12666670309113929L /* ICE- */
                  | *(long*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)10) * sizeof(char))
                  - 23644254531092553L /* INST */
                  | *(long*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)14) * sizeof(char))
                  - 19422061160955969L /* ANCE */
                  | *(long*)(s.__pPointer + ((ulong)s.__iPointer + (ulong)18) * sizeof(char))
                  - 19703544727863341L /* -REF */
                  ) != 0)
                  {
                     // When the fast comparison fails, the expected name is handed to the
                     // scanner's slower end-tag check.
                     s.ScanCheckEndTagName("SERVICE-INSTANCE-REF");
                  }
                  // Skips "</SERVICE-INSTANCE-REF", 22 characters.
                  s.__iPointer += 22; /* </SERVICE-INSTANCE-REF */
                  if (*(ushort*)(s.__pPointer + ((ulong)s.__iPointer) * sizeof(char)) == '>')
                  {
                     ++s.__iPointer;
                  }
                  else
                  {
                     // Reached when something other than '>' follows the closing tag name, for
                     // example whitespace.
                     s.ScanExpectCharGT();
                  }
               }
            }
            if (__self.m_SERVICE_INSTANCE_REF != null)
            {
               // Drops any unused list capacity once all children are read.
               __self.m_SERVICE_INSTANCE_REF.TrimExcess();
            }
            // Restores the depth raised before the loop, so the caller sees the scanner at the
            // wrapper's level again.
            --s.__iDepth;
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
