/*
 * Maps an XML element with optional S and T attributes and two optional child elements to and from
 * an object. ToXml calls an internal writer. That writer emits the start tag and the attributes,
 * then writes each non-null child through its own ToXml, then writes the end tag. FromXml opens a
 * scanner over the string and hands it to kbu. kbu reads the attributes in a loop and then, if the
 * element has content, tries each child in a fixed order by calling the child types' static
 * parsers on the same scanner. The scanner's read position, its depth counter and its name array
 * are state that kbu and those child parsers share.
 */
using ValreRex.Xml.Dialects.File_R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REF;
namespace ValreRex.ASLL
{
   using System;

   using ValreRex.Xml.Helper;
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;

   /// <summary>
   /// Klasse für SimpleType R-TRIGGER-IN-ATOMIC-SWC-INSTANCE-REF
   ///
   ///                           Reference to Trigger Receiver Port, Trigger and Atomic SWC using the R- Trigger ARType
   ///                         
   /// </summary>
   public partial class R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REF : ARObjectBase
   {
      /// <summary>
      /// Optional child that is written only when not null; kbu sets it only when the characters
      /// after the attributes match the expected child start tag.
      /// </summary>
      protected R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF m_CONTEXT_R_PORT_REF;
      public R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF CONTEXT_R_PORT_REF
      {
         get
         {
            return m_CONTEXT_R_PORT_REF;
         }

         set
         {
            m_CONTEXT_R_PORT_REF = value;
         }
      }

      /// <summary>
      /// Same rules as the context child, but kbu tries this child second, so a context element
      /// placed after it is never read into m_CONTEXT_R_PORT_REF.
      /// </summary>
      protected R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFTARGET_TRIGGER_REF m_TARGET_TRIGGER_REF;
      public R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFTARGET_TRIGGER_REF TARGET_TRIGGER_REF
      {
         get
         {
            return m_TARGET_TRIGGER_REF;
         }

         set
         {
            m_TARGET_TRIGGER_REF = value;
         }
      }

      /// <summary>
      /// Serialisiert eine Instanz der Klasse als XML-Datenstrom.
      /// </summary>
      /// <param name="sbXml">XML-Datenstrom</param>
      /// <param name="sTag">gewünschter Start-Tag, von Default abweichend</param>
      /// <param name="sType">Typname zur Tag-Erkennung</param>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         d.h.oop.__n27e57941036901c1dd22e0d4();
         // Writes the element itself and then a CR LF pair, so whatever is written next starts on
         // a new line.
         __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
         sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
         return;
      }

      internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // This is a length estimate passed to the writer before any output: fixed overhead, plus
         // the tag length, plus eight per character of S and T. Example: with sTag
         // "R-TRIGGER-IN-ATOMIC-SWC-INSTANCE-REF" (36 characters) and both attributes null, 5 + 36
         // + 5 + 5 + 36 + 12 = 99; an S of three characters adds 24.
         Int32 iLength = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 36 + 12;
         sbXml.__n25847212264bcb4a2fbc2383((UInt32)iLength);
         sbXml.__n34ba19e9bfdbd1b774bd8080('<');
         sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
         // xsi:type is written only when the caller's expected type name differs from this class's
         // own name, so a caller that passes exactly this name gets a plain tag.
         if (sType != "R-TRIGGER-IN-ATOMIC-SWC-INSTANCE-REF")
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"R-TRIGGER-IN-ATOMIC-SWC-INSTANCE-REF\"");
         }

         // S and T are optional: a null value omits the whole attribute, and a non-null one goes
         // through __n3a49d911419a67196df561c9 rather than the plain append used for the fixed
         // text.
         if (m_S != null)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
            sbXml.__n3a49d911419a67196df561c9(m_S);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
         }

         if (m_T != null)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
            sbXml.__n3a49d911419a67196df561c9(m_T);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
         }

         // The start tag ends with a line break because the child elements follow on their own
         // lines.
         sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
         if (m_CONTEXT_R_PORT_REF != null)
         {
            m_CONTEXT_R_PORT_REF.ToXml(sbXml, "CONTEXT-R-PORT-REF", "R-TRIGGER-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-R-PORT-REF");
         }

         if (m_TARGET_TRIGGER_REF != null)
         {
            // This type name equals the one the target class compares against, so the child tag is
            // written without xsi:type.
            m_TARGET_TRIGGER_REF.ToXml(sbXml, "TARGET-TRIGGER-REF", "R-TRIGGER-IN-ATOMIC-SWC-INSTANCE-REFTARGET-TRIGGER-REF");
         }

         sbXml.__n6d83278b37037cb5896dce68(sTag); // </R-TRIGGER-IN-ATOMIC-SWC-INSTANCE-REF>
      }

      /// <summary>
      /// Erzeugt eine Instanz der Klasse aus einem XML-Datenstrom.
      /// </summary>
      /// <param name="sXml">XML-Datenstrom</param>
      /// <returns>Referenz auf erzeugte Klasse</returns>
      public static R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REF FromXml(String sXml)
      {
         d.h.oop.__n27e57941036901c1dd22e0d4();
         // The using block disposes the scanner whether kbu returns or throws; the second argument
         // is this element's tag name.
         using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "R-TRIGGER-IN-ATOMIC-SWC-INSTANCE-REF", false))
         {
            Boolean bScanEndTag;
            // The end-tag flag has no use at this top level and is discarded.
            return kbu(s, out bScanEndTag);
         }
      }

      /// <summary>
      /// Parses one element from the shared scanner. It scans attributes until '&gt;' or '/&gt;'
      /// and then, for a non-empty element, reads the optional children in order. Through
      /// bScanEndTag the caller learns whether the element had content and so still has a closing
      /// tag to consume. kbu does that same work for its own children at the end-tag checks below.
      /// </summary>
      internal static unsafe R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REF kbu(__n6045912dfca806d1449910ff s, out Boolean bScanEndTag)
      {
         R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REF obj = new R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REF();
         // Attribute
         Boolean attrS = false;
         // These flags record which attributes were already read, so a second occurrence throws
         // DUPATTR instead of overwriting the first value.
         Boolean attrT = false;
         // Each pass consumes one attribute or one unknown word, and the loop ends only at '>' or
         // '/>'.
         for (;;)
         {
            s.__n5e747b5623309ecb8547ce49(); // Skip blanks
            // The count 2 equals the characters covered by the UInt32 read below (four bytes at
            // two bytes per character).
            s.__n25847212264bcb4a2fbc2383(2);
            // Holds the name of the attribute under test and is reset to null once the loop ends.
            s.__n24ab43d3dfc57203cd8291af = "S";
            // Address of the current character: the buffer base plus the read position times two,
            // because positions count UTF-16 characters.
            nint pAttr = (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2;
            // One UInt32 compare checks two characters at once against the constant; on a match
            // the position moves past exactly those two.
            if (*(UInt32*)pAttr == 3997779)
            {
               // Attribut 'S'
               s.__nfbf985a0b409cfd823ca7453 += 2;
               if (attrS) throw new XmlScanException(Error.DUPATTR, "S", s.__nc56c8504fd170a4b9af90909);
               obj.m_S = s.__n895a7a184db74916e849a5ff();
               attrS = true;
               continue;
            }

            s.__n24ab43d3dfc57203cd8291af = "T";
            if (*(UInt32*)pAttr == 3997780)
            {
               // Attribut 'T'
               s.__nfbf985a0b409cfd823ca7453 += 2;
               if (attrT) throw new XmlScanException(Error.DUPATTR, "T", s.__nc56c8504fd170a4b9af90909);
               obj.m_T = s.__n895a7a184db74916e849a5ff();
               attrT = true;
               continue;
            }

            if (*(UInt16*)pAttr == 62 || (*(UInt16*)pAttr == 47 && *(UInt16*)(pAttr + 2) == 62))
            {
               /* '>' oder '/>' */
               break;
            }

            s.__n81a45d805e05f83160c284ff(); // Skip word
         }

         s.__n24ab43d3dfc57203cd8291af = null;
         bScanEndTag = true;
         // A start tag ending in '>' (the same value 62 tested in the loop) has content, so the
         // position steps past it and bScanEndTag stays true. Otherwise the tag ended with '/>'
         // and the scanner call decides the flag.
         if (*(UInt16*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
         {
            s.__nfbf985a0b409cfd823ca7453++;
         }
         else
         {
            bScanEndTag = s.__nfe493f531edc16447b242354();
         }

         if (bScanEndTag)
         {
            s.__n5e747b5623309ecb8547ce49(); // Skip blanks
            // The depth counter and name array work as a stack. The child's name is pushed here
            // and popped at the decrement below whether or not the child is present, so the depth
            // on return equals the depth on entry.
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONTEXT-R-PORT-REF";
            // The match below spans 19 characters (38 bytes counted from the '<'), which fits
            // within the 20 requested here.
            s.__n25847212264bcb4a2fbc2383(20);
            nint pContext = (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2;
            // Cheap tests on '<' and 'C' run first. The remaining differences are ORed, so the
            // result is zero only when every word equals its constant, and then the scanner call
            // with 19 must also return true.
            if (*(UInt16*)pContext == '<' && *(UInt16*)(pContext + 2) == 'C' && ((*(Int64*)(pContext + 2) - 23644233056321603) | (*(Int64*)(pContext + 10) - 12666734734999621) | (*(Int64*)(pContext + 18) - 22236866760474706) | (*(Int64*)(pContext + 26) - 23081141369307218) | (*(UInt32*)(pContext + 34) - 4587589u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(19))
            {
               // Moves past the 19 matched characters so that kbs starts right after them.
               s.__nfbf985a0b409cfd823ca7453 += 19;
               Boolean targs;
               obj.m_CONTEXT_R_PORT_REF = R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF.kbs(s, out targs);
               // targs true means the child had content, so its closing tag must be consumed here;
               // a self-closed child leaves nothing to consume.
               if (targs)
               {
                  /* -- Rest von </CONTEXT-R-PORT-REF> finden. -- */
                  s.__n25847212264bcb4a2fbc2383(21);
                  nint pContextEnd = (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2;
                  // Checks the next 20 characters against constants with the same
                  // OR-of-differences test; any mismatch goes to the scanner's error call with the
                  // child's name.
                  if (((*(UInt32*)pContextEnd - 3080252u) | (*(Int64*)(pContextEnd + 4) - 23644233056321603) | (*(Int64*)(pContextEnd + 12) - 12666734734999621) | (*(Int64*)(pContextEnd + 20) - 22236866760474706) | (*(Int64*)(pContextEnd + 28) - 23081141369307218) | (*(UInt32*)(pContextEnd + 36) - 4587589u)) != 0L)
                  {
                     s.__ne0e72642323c3b9944a1ee93("CONTEXT-R-PORT-REF");
                  }

                  // After the 20 matched characters, a following '>' is stepped over directly, and
                  // any other character is left to __nf4a8642634f5dd9ed1159f35.
                  s.__nfbf985a0b409cfd823ca7453 += 20;
                  if (*(UInt16*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2) == 62) s.__nfbf985a0b409cfd823ca7453++;
                  else s.__nf4a8642634f5dd9ed1159f35();
               }
            }

            // Pops the context name even when no context child was found.
            s.__n422bc3492ff34cb974613531--;
            /* -- Weitere Elemente finden. -- */
            s.__n5e747b5623309ecb8547ce49(); // Skip blanks
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TARGET-TRIGGER-REF";
            s.__n25847212264bcb4a2fbc2383(20);
            nint pTarget = (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2;
            // Same shape of test as for the context child, but against the target child's
            // constants and with 'T' as the first letter.
            if (*(UInt16*)pTarget == '<' && *(UInt16*)(pTarget + 2) == 'T' && ((*(Int64*)(pTarget + 2) - 19985075538034772) | (*(Int64*)(pTarget + 10) - 23644091322728517) | (*(Int64*)(pTarget + 18) - 19985028293918802) | (*(Int64*)(pTarget + 26) - 23081141369176133) | (*(UInt32*)(pTarget + 34) - 4587589u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(19))
            {
               s.__nfbf985a0b409cfd823ca7453 += 19;
               Boolean targt;
               // kbt reads the attributes, the required DEST and the text value, and reports
               // through targt whether a closing tag follows.
               obj.m_TARGET_TRIGGER_REF = R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFTARGET_TRIGGER_REF.kbt(s, out targt);
               if (targt)
               {
                  /* -- Rest von </TARGET-TRIGGER-REF> finden. -- */
                  s.__n25847212264bcb4a2fbc2383(21);
                  nint pTargetEnd = (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2;
                  // Same 20-character closing-tag test as for the context child.
                  if (((*(UInt32*)pTargetEnd - 3080252u) | (*(Int64*)(pTargetEnd + 4) - 19985075538034772) | (*(Int64*)(pTargetEnd + 12) - 23644091322728517) | (*(Int64*)(pTargetEnd + 20) - 19985028293918802) | (*(Int64*)(pTargetEnd + 28) - 23081141369176133) | (*(UInt32*)(pTargetEnd + 36) - 4587589u)) != 0L)
                  {
                     s.__ne0e72642323c3b9944a1ee93("TARGET-TRIGGER-REF");
                  }

                  s.__nfbf985a0b409cfd823ca7453 += 20;
                  if (*(UInt16*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2) == 62) s.__nfbf985a0b409cfd823ca7453++;
                  else s.__nf4a8642634f5dd9ed1159f35();
               }
            }

            // Restores the depth to its value on entry before returning.
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49(); // Skip blanks
         }
         else
         {
            // A self-closed element has no children, so both child fields stay null.
            s.__n5e747b5623309ecb8547ce49(); // Skip blanks
         }

         return obj;
      }
   }
}
