/*
 * Writes and reads an XML element that holds a list of SYMBOL_PROPS children. ToXml writes the
 * opening tag under a tag name the caller chooses, then each non-null child under "SYMBOL-PROPS",
 * then closes with WriteTag. FromXml wraps a string in an XmlStreamScanner and hands it to
 * FromXmlNoCheck. FromXmlNoCheck expects the scanner to sit just after the element name. It
 * finishes the start tag, then reads child elements for as long as the next tag matches. The list
 * stays null when no child is found.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_OPERATION_CYCLE_INTERFACENAMESPACES;
 using System.Collections.Generic;
 using System.Diagnostics;
 using ValreRex.Xml.Helper;
 
 
 
 namespace ValreRex.ASLL
 {

   public partial class  DIAGNOSTIC_OPERATION_CYCLE_INTERFACENAMESPACES
    {
        
        #region DIAGNOSTIC_OPERATION_CYCLE_INTERFACENAMESPACES Children

       /// <summary>
       /// Stays null until a child is parsed or the list is assigned; ToXmlNoCheck treats null like
       /// an empty list and writes no children.
       /// </summary>
       protected List<SYMBOL_PROPS> m_SYMBOL_PROPS = null;
       public List<SYMBOL_PROPS> SYMBOL_PROPS 
       {
          get
          {
             return m_SYMBOL_PROPS;
          }
          set
          {
             m_SYMBOL_PROPS = value;
          }
       }

        #endregion DIAGNOSTIC_OPERATION_CYCLE_INTERFACENAMESPACES Children
    
     public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         
         
         Debug.Assert(null != sbXml);
         ToXmlNoCheck(sbXml, sTag);
         sbXml.WriteString("\r\n");
      }

      internal void ToXmlNoCheck(XmlStreamWriter sbXml, string sTag)
      {
         // Reserves room for the opening tag before the single-character writes; for example, the
         // tag "NAMESPACES" (10 characters) asks for 15.
         int nMinimumCapacity = 5 + sTag.Length;
         
         sbXml.AssertCapacityMinimum((uint)nMinimumCapacity);

         sbXml.WriteChar('<');
         sbXml.WriteString(sTag);
         sbXml.WriteString(">\r\n");

         if (m_SYMBOL_PROPS != null)
         {
            foreach (SYMBOL_PROPS each in m_SYMBOL_PROPS)
            {
               // Null entries in the list are skipped, so they leave nothing in the output.
               if (null != each)
               {
                  each.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
               }
            }
         }
         
         sbXml.WriteTag(sTag);
      }

      public static DIAGNOSTIC_OPERATION_CYCLE_INTERFACENAMESPACES FromXml(string sXml)
      {
         using (XmlStreamScanner XmlStream = new XmlStreamScanner(sXml, "NAMESPACES", false))
         {
            bool bScanEndTag;
            return FromXmlNoCheck(XmlStream, out bScanEndTag);
         }
      }

      internal unsafe static DIAGNOSTIC_OPERATION_CYCLE_INTERFACENAMESPACES FromXmlNoCheck(XmlStreamScanner scanner, out bool bScanEndTag)
      {
         DIAGNOSTIC_OPERATION_CYCLE_INTERFACENAMESPACES instance = new DIAGNOSTIC_OPERATION_CYCLE_INTERFACENAMESPACES();
         bScanEndTag = true;
         // A '>' right here is consumed directly; otherwise ScanTagEnd decides whether a body
         // follows, and when it returns false no children are scanned.
         if (scanner.ptrCharacter[scanner.nPosition] == '>')
         {
            scanner.nPosition++;
         }
         else
         {
            bScanEndTag = scanner.ScanTagEnd();
         }
         if (bScanEndTag)
         {
            scanner.nTagDepth++;
            scanner.sTagStack[scanner.nTagDepth] = "SYMBOL-PROPS";
            while (true)
            {
                scanner.SkipWhiteSpace();
                scanner.AssertCapacityNeeded(14);//  <SYMBOL-PROPS>
                // The loop stops at the first spot that is not a matching child start tag. It
                // checks for '<' and 'S', compares the characters from position+1 against
                // constants four UTF-16 characters per long, and requires 13 characters to be
                // available. On a match it skips 13 characters, leaving the scanner after the name
                // for the child's own FromXmlNoCheck.
                if (scanner.ptrCharacter[scanner.nPosition] != '<' || scanner.ptrCharacter[scanner.nPosition + 1] != 'S' || (((*(long*)(scanner.ptrCharacter + scanner.nPosition + 1) - 0x0042004D00590053L) | (*(long*)(scanner.ptrCharacter + scanner.nPosition + 5) - 0x0050002D004C004FL) | (*(long*)(scanner.ptrCharacter + scanner.nPosition + 9) - 0x00530050004F0052L)) != 0L) || (!scanner.AssertCapacityAvailable(13)))
                {
                    break;
                }
                scanner.nPosition += 13;

                if (null == instance.m_SYMBOL_PROPS)
                {
                    instance.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
                }

                bool bAis;
                instance.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.FromXmlNoCheck(scanner, out bAis));
                // When the child reports a body, its end tag must come next: 14 characters are
                // compared and skipped, then the closing '>' is consumed directly or by
                // ScanEndBracket.
                if (bAis)
                {
                    scanner.AssertCapacityNeeded(15); 
                    if ((((long)*(uint*)(scanner.ptrCharacter + scanner.nPosition) - 0x002F003CL) | (*(long*)(scanner.ptrCharacter + scanner.nPosition + 2) - 0x0042004D00590053L) | (*(long*)(scanner.ptrCharacter + scanner.nPosition + 6) - 0x0050002D004C004FL) | (*(long*)(scanner.ptrCharacter + scanner.nPosition + 10) - 0x00530050004F0052L)) != 0L)
                    {
                            scanner.ErrorInvalidEndTag("SYMBOL-PROPS"); 
                    }
                    scanner.nPosition += 14;
                
                    if (scanner.ptrCharacter[scanner.nPosition] == '>')
                    {
                        scanner.nPosition++; //skip >
                    }
                    else
                    {
                        scanner.ScanEndBracket(); //scan '>'
                    }
                }
            }

            if (null != instance.m_SYMBOL_PROPS)
            {
                // Drops spare list capacity once all children have been added.
                instance.m_SYMBOL_PROPS.TrimExcess();
            }
               
            
            // Pops the depth pushed before the loop, so the caller's tag stack is as it was.
            scanner.nTagDepth--;
            scanner.SkipWhiteSpace();
         }
         else
         {
                scanner.SkipWhiteSpace();
         }
         return instance;
      }
   }
 }
