/*
 * Reads and writes two XML wrapper elements whose content is a repeated child. One holds a list of
 * SHORT-NAME-FRAGMENT items, and the other holds a list mixing three transformation description
 * types. Each ToXml writes the start tag, then every non-null child through that child's own
 * ToXml, then the end tag. Each FromXml walks a shared XmlStreamReader by moving its ptr. It opens
 * a new tagStack level per expected child, matches child start tags against fixed numeric
 * signatures and hands the reader to the child's FromXml. It then checks the child's closing tag
 * before looping.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSFORMATION_TECHNOLOGYSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
using System;

namespace ValreRex.ASLL
{
   /// <remarks>
   /// Multiplicities: (0..1)
   /// </remarks>
   public class TRANSFORMATION_TECHNOLOGYSHORT_NAME_FRAGMENTS
   {
       /// <remarks>
       /// Multiplicities: (1..*)
       /// </remarks>
     protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
     /// <summary>
     /// The setter keeps the list reference it is given, so later changes the caller makes to that
     /// list show up in the next ToXml.
     /// </summary>
     public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
     {
       get {
           return this.m_SHORT_NAME_FRAGMENT; 
       }

       set
       {
           this.m_SHORT_NAME_FRAGMENT = value;
       }
     }


     /// <summary>
     /// Serialises <see cref="TRANSFORMATION_TECHNOLOGYSHORT_NAME_FRAGMENTS"/>.
     /// </summary>
     /// <param name="sbXml">The output XML StreamWriter.</param>
     /// <param name="sTag">An XML tag for serialisation.</param>
     /// <devdoc>This function is automatically generated. Do not change it
     /// because any changes will be overwritten.</devdoc>
     
     public void ToXml(XmlStreamWriter sbXml, string sTag)
     {
       // ToXml_Impl alone ends right after the end tag; this public wrapper adds a CR LF after the
       // element.
       DevTools.AssertCSharpPointer();

       this.ToXml_Impl(sbXml, sTag);

        sbXml.Write('\r', '\n');
     }

     

     internal void ToXml_Impl(XmlStreamWriter sbXml, string sTag)
     {
        // The reservation grows with the tag name; for example, a 20-character tag gives cb = 25.
        int cb = 5 + sTag.Length;
        sbXml.Reserve(Convert.ToUInt32(cb));

        sbXml.Write('<');

        sbXml.Write(sTag);

        sbXml.Write('>', '\r', '\n');

        

        // A null list and an empty list both produce just the start tag followed by the end tag.
        // Null entries inside the list are skipped rather than written as empty elements.
        if ((this.m_SHORT_NAME_FRAGMENT != null))
        {
         foreach (SHORT_NAME_FRAGMENT lSHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
         {
         if ((lSHORT_NAME_FRAGMENT != null))
         {
             lSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
         }
         }
        }
       sbXml.Out_EndTag(sTag);}

     
     /// <summary>
     /// Deserialises a <see cref="TRANSFORMATION_TECHNOLOGYSHORT_NAME_FRAGMENTS"/> from a string of an XML document. 
     /// </summary>
     /// <param name="sXml">The input string of XML document, that specifies a <see cref="TRANSFORMATION_TECHNOLOGYSHORT_NAME_FRAGMENTS"/>.</param>
     /// <returns>The deserialised <see cref="TRANSFORMATION_TECHNOLOGYSHORT_NAME_FRAGMENTS"/>.</returns>
     /// <seealso>FromXml(XmlStreamReader, out bool)</seealso>
     /// <devdoc>This function is automatically generated. Do not change it
     /// because any changes will be overwritten.</devdoc>
     public static TRANSFORMATION_TECHNOLOGYSHORT_NAME_FRAGMENTS FromXml(string sXml)
     {
      DevTools.AssertCSharpPointer();

      // The reader is disposed when the block exits, including when parsing throws. The end-tag
      // flag from the inner overload is discarded because the whole string has been consumed by
      // then.
      using (XmlStreamReader xsr = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
       return FromXml(xsr, out _);
      } 
     }
     
     internal static TRANSFORMATION_TECHNOLOGYSHORT_NAME_FRAGMENTS FromXml(XmlStreamReader xsr, out bool bScanEndTag)
     {
        var result = new TRANSFORMATION_TECHNOLOGYSHORT_NAME_FRAGMENTS();
     
        // Stays true unless the reader is not positioned at the constant checked below. In that
        // case Scan_Undefined decides whether there is element content to read.
        bScanEndTag = true;
        
        
             
        if (xsr.SignatureAsUInt16() == 62)
        {
         xsr.ptr += 1;
        }
        else
        {
         bScanEndTag = xsr.Scan_Undefined();
        }
      
        // When bScanEndTag is false, no children are read and the result comes back with a null
        // list.
        if (bScanEndTag)
        {
            // A new tagStack level is pushed once for the whole child loop and popped after it.
            // Nested child parsing therefore sees this level as its parent.
            xsr.stateStack += 1;
            xsr.tagStack[xsr.stateStack] = "SHORT-NAME-FRAGMENT"; 
            while (true)
            {
            xsr.ScanMoreData();
            xsr.Reserve(21); // "SHORT-NAME-FRAGMENT" + '<' + '>'
    
            // OR-ing the differences between the reader's characters and fixed constants gives
            // zero only when every difference is zero. A single nonzero chunk therefore rejects
            // the match. The first mismatch, or a tag that CurrentTagIsEmpty rejects at offset 20,
            // ends the loop with no error; the unmatched content is left for the caller.
            if (((xsr.SignatureAsUInt16() != 60 || xsr.SignatureAsUInt16(1) != 83 || ((xsr.SignatureAsUInt64(1) - 23081287397408851L) | (xsr.SignatureAsUInt64(5) - 18296208496590932L) | (xsr.SignatureAsUInt64(9) - 19703441647796301L) | (xsr.SignatureAsUInt64(13) - 21673878153658450L) | ((long)xsr.SignatureAsUInt32(17) - 5111877) | ((long)xsr.SignatureAsUInt16(19) - 84))!= 0 || !xsr.CurrentTagIsEmpty(20))))
                {
                    break;
                }
              
                // This skips the 20 positions covered by the signature check, leaving ptr at
                // offset 20, where CurrentTagIsEmpty looked.
                xsr.ptr += 20;

                // The list is created only when the first child matches, so it stays null if none
                // does. No minimum count is enforced here.
                if (result.m_SHORT_NAME_FRAGMENT == null)
                {
                    result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                } 
                
                bool scanEndTag;
                // The child parser continues from ptr and reports through scanEndTag whether a
                // closing tag still has to be consumed.
                result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(xsr, out scanEndTag));
               
                if (scanEndTag)
                {
                    // The closing check spans offsets 0 through 21, so 22 positions are reserved
                    // before reading them.
                    xsr.Reserve(22);

                    // This uses the same zero-only-when-all-equal OR of differences, starting with
                    // a 32-bit chunk at offset 0 and then the 64-bit chunks shifted by one from
                    // the start-tag check. A mismatch makes Fail report the expected element name.
                    if ((xsr.SignatureAsUInt32(0) - 3080252 | (xsr.SignatureAsUInt64(2) - 23081287397408851L) | (xsr.SignatureAsUInt64(6) - 18296208496590932L) | (xsr.SignatureAsUInt64(10) - 19703441647796301L) | (xsr.SignatureAsUInt64(14) - 21673878153658450L) | ((long)xsr.SignatureAsUInt32(18) - 5111877) | ((long)xsr.SignatureAsUInt16(20) - 84)) != 0)
                    {
                     xsr.Fail("SHORT-NAME-FRAGMENT");
                    }

                    // This skips the 21 positions just verified. The single position after them
                    // must match the constant checked below, otherwise Fail_CA is raised.
                    xsr.ptr += 21;
                    if (xsr.SignatureAsUInt16() == 62)
                    {
                      xsr.ptr += 1;
                    }
                    else
                    {
                      xsr.Fail_CA();
                    }
                }
              }

        
              
              if ((result.m_SHORT_NAME_FRAGMENT != null))
              {
               // Capacity is trimmed once after the loop rather than after every Add.
               result.m_SHORT_NAME_FRAGMENT.TrimExcess();
              }
              
               // This pop pairs with the push made before the loop. It must run before
               // ScanMoreData so that the reader is back at this element's level.
               xsr.stateStack--;
            xsr.ScanMoreData();}
        else
        {
           xsr.ScanMoreData();
        }

        

        
        return result;
     }
   }

   /// <remarks>
   /// Multiplicities: (0..1)
   /// </remarks>
   public class TRANSFORMATION_TECHNOLOGYTRANSFORMATION_DESCRIPTIONS
   {
       /// <remarks>
       /// Multiplicities: (1..*)
       /// </remarks>
     protected List<ARObjectBase> m_Choice;
     public List<ARObjectBase> Choice
     {
       get {
           return this.m_Choice; 
       }

       set
       {
           this.m_Choice = value;
       }
     }


     /// <summary>
     /// Serialises <see cref="TRANSFORMATION_TECHNOLOGYTRANSFORMATION_DESCRIPTIONS"/>.
     /// </summary>
     /// <param name="sbXml">The output XML StreamWriter.</param>
     /// <param name="sTag">An XML tag for serialisation.</param>
     /// <devdoc>This function is automatically generated. Do not change it
     /// because any changes will be overwritten.</devdoc>
     
     public void ToXml(XmlStreamWriter sbXml, string sTag)
     {
       DevTools.AssertCSharpPointer();

       this.ToXml_Impl(sbXml, sTag);

        sbXml.Write('\r', '\n');
     }

     

     internal void ToXml_Impl(XmlStreamWriter sbXml, string sTag)
     {
        int cb = 5 + sTag.Length;
        sbXml.Reserve(Convert.ToUInt32(cb));

        sbXml.Write('<');

        sbXml.Write(sTag);

        sbXml.Write('>', '\r', '\n');

        

        if ((this.m_Choice != null))
        {
         // Each type test is a separate if, not else-if, so an item that is an instance of several
         // of these types would be written once per match. An item of none of them is written not
         // at all.
         foreach (var lChoice in this.m_Choice)
         {
            {
             // The element name comes from the runtime type of each item. This is why the list can
             // keep the items' mixed order when it is written.
             if (lChoice is END_TO_END_TRANSFORMATION_DESCRIPTION)
             {
                 ((END_TO_END_TRANSFORMATION_DESCRIPTION)lChoice).ToXml(sbXml, "END-TO-END-TRANSFORMATION-DESCRIPTION", "END-TO-END-TRANSFORMATION-DESCRIPTION");
             }

             if (lChoice is SOMEIP_TRANSFORMATION_DESCRIPTION)
             {
                 ((SOMEIP_TRANSFORMATION_DESCRIPTION)lChoice).ToXml(sbXml, "SOMEIP-TRANSFORMATION-DESCRIPTION", "SOMEIP-TRANSFORMATION-DESCRIPTION");
             }

             if (lChoice is USER_DEFINED_TRANSFORMATION_DESCRIPTION)
             {
                 ((USER_DEFINED_TRANSFORMATION_DESCRIPTION)lChoice).ToXml(sbXml, "USER-DEFINED-TRANSFORMATION-DESCRIPTION", "USER-DEFINED-TRANSFORMATION-DESCRIPTION");
             }

            }
         }
        }
       sbXml.Out_EndTag(sTag);}

     
     /// <summary>
     /// Deserialises a <see cref="TRANSFORMATION_TECHNOLOGYTRANSFORMATION_DESCRIPTIONS"/> from a string of an XML document. 
     /// </summary>
     /// <param name="sXml">The input string of XML document, that specifies a <see cref="TRANSFORMATION_TECHNOLOGYTRANSFORMATION_DESCRIPTIONS"/>.</param>
     /// <returns>The deserialised <see cref="TRANSFORMATION_TECHNOLOGYTRANSFORMATION_DESCRIPTIONS"/>.</returns>
     /// <seealso>FromXml(XmlStreamReader, out bool)</seealso>
     /// <devdoc>This function is automatically generated. Do not change it
     /// because any changes will be overwritten.</devdoc>
     public static TRANSFORMATION_TECHNOLOGYTRANSFORMATION_DESCRIPTIONS FromXml(string sXml)
     {
      DevTools.AssertCSharpPointer();

      using (XmlStreamReader xsr = new XmlStreamReader(sXml, "TRANSFORMATION-DESCRIPTIONS", false))
      {
       return FromXml(xsr, out _);
      } 
     }
     
     /// <summary>
     /// Uses the same entry and exit handling as the SHORT-NAME-FRAGMENTS reader. The difference is
     /// that each loop pass tries up to three alternative child elements and keeps whichever
     /// matches first.
     /// </summary>
     internal static TRANSFORMATION_TECHNOLOGYTRANSFORMATION_DESCRIPTIONS FromXml(XmlStreamReader xsr, out bool bScanEndTag)
     {
        var result = new TRANSFORMATION_TECHNOLOGYTRANSFORMATION_DESCRIPTIONS();
    
        bScanEndTag = true;
        
        
             
        if (xsr.SignatureAsUInt16() == 62)
        {
         xsr.ptr += 1;
        }
        else
        {
         bScanEndTag = xsr.Scan_Undefined();
        }
      
        if (bScanEndTag)
        {
            while (true)
            {
            xsr.ScanMoreData();
            // Holds the single element read in this pass. It stays null if none of the three
            // signature checks matches, which ends the loop.
            ARObjectBase retValChoice = default;
    
            
            // Unlike the single-child reader, this code pushes and pops a tagStack level around
            // each candidate. The pushed name is therefore the candidate currently being tried.
            xsr.stateStack += 1;
            xsr.tagStack[xsr.stateStack] = "END-TO-END-TRANSFORMATION-DESCRIPTION"; 
            // The do/while(false) runs its body exactly once, as a block around one candidate
            // check.
            do
            {
             xsr.Reserve(39); // "END-TO-END-TRANSFORMATION-DESCRIPTION" + '<' + '>'
             // The match needs all of the following: the two leading 16-bit checks, a zero OR of
             // every chunk difference, and an accepted tag end at offset 38. If any of them fails,
             // ptr stays where it was and the next candidate is tried at the same position.
             if (xsr.SignatureAsUInt16() == 60 && xsr.SignatureAsUInt16(1) == 69 && ((xsr.SignatureAsUInt64(1) - 12666666014867525L) | (xsr.SignatureAsUInt64(5) - 19421966671741012L) | (xsr.SignatureAsUInt64(9) - 23644091321679950L) | (xsr.SignatureAsUInt64(13) - 23362758078693458L) | (xsr.SignatureAsUInt64(17) - 21673925399216198L) | (xsr.SignatureAsUInt64(21) - 22236836698259521L) | (xsr.SignatureAsUInt64(25) - 19422065453760590L) | (xsr.SignatureAsUInt64(29) - 20548025491587155L) | (xsr.SignatureAsUInt64(33) - 22236836698259536L) | ((long)xsr.SignatureAsUInt16(37) - 78)) == 0 && xsr.CurrentTagIsEmpty(38))
             {
              xsr.ptr += 38;
              // This rejects a second choice element within one pass, using the element name and
              // the reader's current line number.
              if (retValChoice != null)
              {
                  throw new XmlScanException(Error.Ix_MultipleChoiceElements, "END-TO-END-TRANSFORMATION-DESCRIPTION", xsr.LineNumber);
              }
              
              bool scanEndTag;
              retValChoice = END_TO_END_TRANSFORMATION_DESCRIPTION.FromXml(xsr, out scanEndTag);
              if (scanEndTag)
              {
               xsr.Reserve(40);

               // The closing tag is verified 40 positions wide, the same as the reservation. On
               // success, 39 positions are skipped and the last one must pass the single-position
               // check.
               if ((xsr.SignatureAsUInt32(0) - 3080252 | (xsr.SignatureAsUInt64(2) - 12666666014867525L) | (xsr.SignatureAsUInt64(6) - 19421966671741012L) | (xsr.SignatureAsUInt64(10) - 23644091321679950L) | (xsr.SignatureAsUInt64(14) - 23362758078693458L) | (xsr.SignatureAsUInt64(18) - 21673925399216198L) | (xsr.SignatureAsUInt64(22) - 22236836698259521L) | (xsr.SignatureAsUInt64(26) - 19422065453760590L) | (xsr.SignatureAsUInt64(30) - 20548025491587155L) | (xsr.SignatureAsUInt64(34) - 22236836698259536L) | ((long)xsr.SignatureAsUInt16(38) - 78)) != 0)
               {
                xsr.Fail("END-TO-END-TRANSFORMATION-DESCRIPTION");
               }

               xsr.ptr += 39;
               if (xsr.SignatureAsUInt16() == 62)
               {
                 xsr.ptr += 1;
               }
               else
               {
                 xsr.Fail_CA();
               }
              }
             }
            } while (false);
             
             xsr.stateStack--;
            // Each later candidate is tried only while nothing has matched yet in this pass, so
            // the order of the three checks sets their priority.
            if (retValChoice == null)
            {
             xsr.stateStack += 1;
             xsr.tagStack[xsr.stateStack] = "SOMEIP-TRANSFORMATION-DESCRIPTION"; 
             do
             {
              xsr.Reserve(35); // "SOMEIP-TRANSFORMATION-DESCRIPTION" + '<' + '>'
              // This matches the same way as the first candidate, with its own constants and an
              // accepted tag end at offset 34.
              if (xsr.SignatureAsUInt16() == 60 && xsr.SignatureAsUInt16(1) == 83 && ((xsr.SignatureAsUInt64(1) - 19422104110694483L) | (xsr.SignatureAsUInt64(5) - 23644091322466377L) | (xsr.SignatureAsUInt64(9) - 23362758078693458L) | (xsr.SignatureAsUInt64(13) - 21673925399216198L) | (xsr.SignatureAsUInt64(17) - 22236836698259521L) | (xsr.SignatureAsUInt64(21) - 19422065453760590L) | (xsr.SignatureAsUInt64(25) - 20548025491587155L) | (xsr.SignatureAsUInt64(29) - 22236836698259536L) | ((long)xsr.SignatureAsUInt16(33) - 78)) == 0 && xsr.CurrentTagIsEmpty(34))
              {
               xsr.ptr += 34;
               if (retValChoice != null)
               {
                   throw new XmlScanException(Error.Ix_MultipleChoiceElements, "SOMEIP-TRANSFORMATION-DESCRIPTION", xsr.LineNumber);
               }
               
               bool scanEndTag;
               retValChoice = SOMEIP_TRANSFORMATION_DESCRIPTION.FromXml(xsr, out scanEndTag);
               if (scanEndTag)
               {
                xsr.Reserve(36);

                if ((xsr.SignatureAsUInt32(0) - 3080252 | (xsr.SignatureAsUInt64(2) - 19422104110694483L) | (xsr.SignatureAsUInt64(6) - 23644091322466377L) | (xsr.SignatureAsUInt64(10) - 23362758078693458L) | (xsr.SignatureAsUInt64(14) - 21673925399216198L) | (xsr.SignatureAsUInt64(18) - 22236836698259521L) | (xsr.SignatureAsUInt64(22) - 19422065453760590L) | (xsr.SignatureAsUInt64(26) - 20548025491587155L) | (xsr.SignatureAsUInt64(30) - 22236836698259536L) | ((long)xsr.SignatureAsUInt16(34) - 78)) != 0)
                {
                 xsr.Fail("SOMEIP-TRANSFORMATION-DESCRIPTION");
                }

                xsr.ptr += 35;
                if (xsr.SignatureAsUInt16() == 62)
                {
                  xsr.ptr += 1;
                }
                else
                {
                  xsr.Fail_CA();
                }
               }
              }
             } while (false);
             xsr.stateStack--;
            }
             
            if (retValChoice == null)
            {
             xsr.stateStack += 1;
             xsr.tagStack[xsr.stateStack] = "USER-DEFINED-TRANSFORMATION-DESCRIPTION"; 
             do
             {
              xsr.Reserve(41); // "USER-DEFINED-TRANSFORMATION-DESCRIPTION" + '<' + '>'
              // This candidate has the longest signature. It adds a 32-bit chunk at offset 37
              // before the final 16-bit one and checks the tag end at offset 40.
              if (xsr.SignatureAsUInt16() == 60 && xsr.SignatureAsUInt16(1) == 85 && ((xsr.SignatureAsUInt64(1) - 23081244448456789L) | (xsr.SignatureAsUInt64(5) - 19703544726945837L) | (xsr.SignatureAsUInt64(9) - 19140594774179913L) | (xsr.SignatureAsUInt64(13) - 18296225679015981L) | (xsr.SignatureAsUInt64(17) - 22236823813292110L) | (xsr.SignatureAsUInt64(21) - 23644177221615698L) | (xsr.SignatureAsUInt64(25) - 12666708964606025L) | (xsr.SignatureAsUInt64(29) - 18859179926421572L) | (xsr.SignatureAsUInt64(33) - 23644241645862994L) | ((long)xsr.SignatureAsUInt32(37) - 5177417) | ((long)xsr.SignatureAsUInt16(39) - 78)) == 0 && xsr.CurrentTagIsEmpty(40))
              {
               xsr.ptr += 40;
               if (retValChoice != null)
               {
                   throw new XmlScanException(Error.Ix_MultipleChoiceElements, "USER-DEFINED-TRANSFORMATION-DESCRIPTION", xsr.LineNumber);
               }
               
               bool scanEndTag;
               retValChoice = USER_DEFINED_TRANSFORMATION_DESCRIPTION.FromXml(xsr, out scanEndTag);
               if (scanEndTag)
               {
                xsr.Reserve(42);

                if ((xsr.SignatureAsUInt32(0) - 3080252 | (xsr.SignatureAsUInt64(2) - 23081244448456789L) | (xsr.SignatureAsUInt64(6) - 19703544726945837L) | (xsr.SignatureAsUInt64(10) - 19140594774179913L) | (xsr.SignatureAsUInt64(14) - 18296225679015981L) | (xsr.SignatureAsUInt64(18) - 22236823813292110L) | (xsr.SignatureAsUInt64(22) - 23644177221615698L) | (xsr.SignatureAsUInt64(26) - 12666708964606025L) | (xsr.SignatureAsUInt64(30) - 18859179926421572L) | (xsr.SignatureAsUInt64(34) - 23644241645862994L) | ((long)xsr.SignatureAsUInt32(38) - 5177417) | ((long)xsr.SignatureAsUInt16(40) - 78)) != 0)
                {
                 xsr.Fail("USER-DEFINED-TRANSFORMATION-DESCRIPTION");
                }

                xsr.ptr += 41;
                if (xsr.SignatureAsUInt16() == 62)
                {
                  xsr.ptr += 1;
                }
                else
                {
                  xsr.Fail_CA();
                }
               }
              }
             } while (false);
             xsr.stateStack--;
            }
             // A pass with no match ends the loop. Any content that is not one of the three
             // descriptions is left unconsumed for the caller.
             if (retValChoice == null)
             {
              break;
             }

              
              if (result.m_Choice == null)
              {
                  result.m_Choice = new List<ARObjectBase>();
              } 
                  // Each pass adds one element, so the list keeps the order of the document across
                  // the different description types.
                  result.m_Choice.Add(retValChoice);
            
            }

        
              
              if ((result.m_Choice != null))
              {
               result.m_Choice.TrimExcess();
              }
              
            // This reads on after the wrapper's content in both branches. The caller's end-tag
            // handling relies on the bScanEndTag value set above.
            xsr.ScanMoreData();}
        else
        {
           xsr.ScanMoreData();
        }

        
        return result;
     }
   }  
}
