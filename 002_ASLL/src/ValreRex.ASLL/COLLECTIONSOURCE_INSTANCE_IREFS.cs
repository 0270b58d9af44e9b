/*
 * Writes and parses a list of ANY_INSTANCE_REF entries wrapped in a caller-named tag, each entry
 * serialized as a SOURCE-INSTANCE-IREF element. WriteToXmlStream emits the opening tag, every
 * non-null entry and the closing tag, and ToXml adds a trailing CRLF. FromXml wraps the string in
 * a scanner and hands it to FromStringObject. That method reads SOURCE-INSTANCE-IREF children
 * until the next text is not one, pushing the child name on the scanner's tag stack while it loops
 * and popping it afterwards.
 */
using StringObjectXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COLLECTIONSOURCE_INSTANCE_IREFS;
using System.Collections.Generic;
using System.IO.Compression;
using System.Xml.Schema;
using System.Runtime.CompilerServices;


using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
   public partial class COLLECTIONSOURCE_INSTANCE_IREFS
   {
      protected System.Collections.Generic.List<ANY_INSTANCE_REF> m_SOURCE_INSTANCE_IREF;
      public System.Collections.Generic.List<ANY_INSTANCE_REF> SOURCE_INSTANCE_IREF
      {
         get {return m_SOURCE_INSTANCE_IREF;}
         set {m_SOURCE_INSTANCE_IREF = value;}
      }
      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         WriteToXmlStream(sbXml, sTag);
         sbXml.Append('\r', '\n');
      }

      internal void WriteToXmlStream(XmlStreamWriter sbXml, string sTag)
      {
         // The size hint is the tag length plus 5, so a 21-character tag reserves 26.
         int iLen = 5 + sTag.Length;
         sbXml.AddSize((uint)iLen);
         sbXml.Append('<');
         sbXml.Append(sTag);
         sbXml.Append('>', '\r', '\n');
         if (this.m_SOURCE_INSTANCE_IREF != null) foreach (ANY_INSTANCE_REF obj in this.m_SOURCE_INSTANCE_IREF)
            {
               if (obj != null) obj.ToXml(sbXml, "SOURCE-INSTANCE-IREF", "ANY-INSTANCE-REF");
            }

         sbXml.AppendCloseTag(sTag);
      }

      public static COLLECTIONSOURCE_INSTANCE_IREFS FromXml(string sXml)
      {
         using (var sox = new StringObjectXml(sXml, "SOURCE-INSTANCE-IREFS", false))
         {
            COLLECTIONSOURCE_INSTANCE_IREFS obj = FromStringObject(sox, out bool scan);
            return obj;
         }
      }

      /// <summary>
      /// Compares text character by character from index plus offset without moving index, so an
      /// empty text returns true.
      /// </summary>
      private static unsafe bool IsTextAt(StringObjectXml sox, ulong offset, string text)
      {
         for (int i = 0; i < text.Length; i++)
         {
            if (sox.pstr[sox.index + offset + (ulong)i] != text[i])
               return false;
         }
         return true;
      }

      internal static unsafe COLLECTIONSOURCE_INSTANCE_IREFS FromStringObject(StringObjectXml sox, out bool bScanEndTag)
      {
         COLLECTIONSOURCE_INSTANCE_IREFS obj = new COLLECTIONSOURCE_INSTANCE_IREFS();
         bScanEndTag = true;
         // A '>' here means the opening tag is closed and children may follow. Otherwise ZZ_TAG
         // decides, and when it returns false the loop is skipped and the list stays null.
         if (sox.pstr[sox.index] == '>')
            ++sox.index;
         else bScanEndTag = sox.ZZ_TAG();
         if (bScanEndTag)
         {
            // move from 'SOURCE-INSTANCE-IREFS>' to 'SOURCE-INSTANCE-IREF'
            sox.depth++;
            sox.stags[sox.depth] = "SOURCE-INSTANCE-IREF";

            while (true)
            {
               // from '<SOURCE-INSTANCE-IREF' to 'ANY-INSTANCE-REF'
               sox.ZZ_SKIP_BLANKS();
               sox.ZZ_SCAN(22);
               // Offset 1 skips the '<'. On a mismatch the index is left unmoved, so the caller
               // sees the following text untouched.
               if (sox.pstr[sox.index] != '<' || sox.pstr[sox.index + 1] != 'S' || !IsTextAt(sox, 1, "SOURCE-INSTANCE-IREF") || !sox.ZZ_ENDS_WITH(21))
                  break;
               // Skips the '<' plus the 20-character element name.
               sox.index += 21u;
               // The list is created only when the first child is found, so a collection without
               // children keeps a null list.
               if (obj.m_SOURCE_INSTANCE_IREF == null)
                  obj.m_SOURCE_INSTANCE_IREF = new List<ANY_INSTANCE_REF>();
               ANY_INSTANCE_REF e = ANY_INSTANCE_REF.FromStringObject(sox, out bool nextIsEndTag);
               obj.m_SOURCE_INSTANCE_IREF.Add(e);

               // from 'ANY-INSTANCE-REF' back to '</SOURCE-INSTANCE-IREF'
               if (nextIsEndTag)
               {
                  // When the child reports its end tag is next, '</SOURCE-INSTANCE-IREF' (22
                  // characters) must follow, then '>'.
                  sox.ZZ_SCAN(23);
                  if (!IsTextAt(sox, 0, "</SOURCE-INSTANCE-IREF"))
                     sox.ZZ_INVALID("SOURCE-INSTANCE-IREF");
                  sox.index += 22u;
                  if (sox.pstr[sox.index] == '>')
                     ++sox.index;
                  else sox.ZZ_ERROR();
               }
            }
            if (obj.m_SOURCE_INSTANCE_IREF != null)
               obj.m_SOURCE_INSTANCE_IREF.TrimExcess();
            // Pops the child name pushed before the loop.
            sox.depth--;
            sox.ZZ_SKIP_BLANKS();

         }
         else sox.ZZ_SKIP_BLANKS();

            return obj;
      }
    }
}
