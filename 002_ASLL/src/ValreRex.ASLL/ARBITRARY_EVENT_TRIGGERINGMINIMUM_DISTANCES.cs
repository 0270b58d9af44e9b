/*
 * Three partial classes convert between an object holding a list of child items and an XML element
 * that wraps those children, one child element per item. Writing goes ToXml → WriteXmlContent →
 * each non-null child's ToXml. Reading goes FromXml, which opens a global::Native.XmlStreamScanner
 * over the string, → ParseXml, which walks the scanner's character buffer with raw pointer reads
 * and hands each matching child element to the child type's irs or cpw. ParseXml and those child
 * parsers share the scanner's position and its name stack, so each must leave the position just
 * past what it consumed. The first two classes differ only in the root name given to the scanner.
 */
using ValreRex.Xml.Dialects.File_ARBITRARY_EVENT_TRIGGERINGMINIMUM_DISTANCES;
using System.Collections.Generic;  //Needed for List<>

#nullable enable //Specify that we use the new nullable reference feature to handle default NULL

namespace ValreRex.ASLL
{
    public partial class ARBITRARY_EVENT_TRIGGERINGMINIMUM_DISTANCES
    {
       /// <summary>
       /// Null and empty both write an element with no children. ParseXml leaves this null when no
       /// child element is found, so an empty list does not come back as empty after a round trip.
       /// </summary>
       protected List<MULTIDIMENSIONAL_TIME> m_TIME_VALUE;
        /// <summary>
        /// The setter stores the given reference as is, so later changes the caller makes to that
        /// list show up in the next write; null is accepted.
        /// </summary>
        public List<MULTIDIMENSIONAL_TIME> TIME_VALUE { get => this.m_TIME_VALUE; set => this.m_TIME_VALUE = value; }

        /// <summary>
        /// Writes the whole element through WriteXmlContent and then one line break, so the next
        /// output starts on a new line.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXmlContent(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080(/*CRLF*/'\r', '\n');
        }

        internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The count is 5 plus the tag length; for sTag "MINIMUM-DISTANCES" (17 chars) it is
            // 22, passed as uint to __n25847212264bcb4a2fbc2383 before anything is written. A null
            // sTag throws here because its Length is read.
            int nReserve = /* Storage for < and > */ 2 +
              3; /* TS_LEXER.endText */
            /* Storage for tag */
            nReserve += sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nReserve);

            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The opening tag and its line break are written before any child, so each child's
            // output begins on a fresh line.
            sbXml.__n34ba19e9bfdbd1b774bd8080(/*CRLF*/'>', '\r', '\n');
              // A null list writes nothing between the tags. Null entries inside the list are
              // skipped, so fewer child elements than the list's Count can be written.
              if (this.m_TIME_VALUE != null)
              {
                foreach (MULTIDIMENSIONAL_TIME c in this.m_TIME_VALUE)
                {
                       if (c != null)
                       {
                      // Each child writes itself under the element name TIME-VALUE, which is the
                      // name ParseXml tests for, so written output can be read back into the same
                      // list.
                      c.ToXml(sbXml, "TIME-VALUE", "MULTIDIMENSIONAL-TIME");
                       }
                }
            }
            // Runs after the last child, and also when there were none, with the same sTag used
            // for the opening tag.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a standalone XML string into a new instance. The scanner gets the root name
        /// MINIMUM-DISTANCES and false, and the using block disposes it as soon as ParseXml
        /// returns. The scanEndTag result is ignored here.
        /// </summary>
        public static ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERINGMINIMUM_DISTANCES FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERINGMINIMUM_DISTANCES   item;
            bool scanEndTag;
          using (global::Native.XmlStreamScanner lexer = new global::Native.XmlStreamScanner((string)sXml, "MINIMUM-DISTANCES", false))
          {
             item = item = ParseXml(lexer, out scanEndTag);
         }

            return item;
        }

        /// <summary>
        /// Reads the content of one element and always returns a new object, even when no child is
        /// found. bScanEndTag tells the caller whether a closing tag still has to be matched; the
        /// loop below handles its own children's flag in exactly that way.
        /// </summary>
        internal unsafe static ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERINGMINIMUM_DISTANCES ParseXml(global::Native.XmlStreamScanner xml,
          out bool bScanEndTag)
        {
          ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERINGMINIMUM_DISTANCES result = new ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERINGMINIMUM_DISTANCES();
          bScanEndTag = true;

          // Every read adds the index field __nfbf985a0b409cfd823ca7453 times 2 to the base
          // address __nc02178d24f5ed778c06f45b1, because buffer chars are 2-byte UTF-16 units;
          // index 10 reads bytes 20 and 21. On the tag end char bScanEndTag stays true; otherwise
          // __nb20b79d72fb45f4d02c9b038 decides it.
          if (*(char*)((long)xml.__nc02178d24f5ed778c06f45b1 + xml.__nfbf985a0b409cfd823ca7453 * 2) == (char)62)
          {
            xml.__nfbf985a0b409cfd823ca7453++;  //skip SE_TAG_END ">"
          }
          else
          {
            bScanEndTag = xml.__nb20b79d72fb45f4d02c9b038();
          }

          // When false, no child is read, the list stays null and the name stack is left
          // untouched; only the skip runs.
          if( bScanEndTag )
          {
            // The counter is raised before the slot is written, so the slot at the new depth names
            // the expected child while children are parsed. The decrement after the loop must stay
            // paired with this, or every enclosing parser reads the wrong slot.
            xml.__n422bc3492ff34cb974613531++;
            xml.__n47583fe7b7ca5a7c666238e6[xml.__n422bc3492ff34cb974613531] = "TIME-VALUE";
            while (true)
            {
                xml.__n5e747b5623309ecb8547ce49();   //Skip any SE_WS, SE_NL, SE_EOL, SE_MARKUP_DECL characters

              //Check if Start Tag is  "<TIME-VALUE"
              xml.__n25847212264bcb4a2fbc2383(12U);  //11 characters "<TIME-VALUE" +1 for the anticipated "/>"
              // The 11 chars are tested as single chars at offsets 0 and 1, 8-byte reads of 4
              // chars at offsets 1 and 5, and a 4-byte read of 2 chars at offset 9, which ends at
              // offset 10. __nc8d19c0233e2ff22d8e08c18(11U) must also return true. Any failed test
              // ends the loop without consuming anything.
              if (*(char*)((long)xml.__nc02178d24f5ed778c06f45b1 + xml.__nfbf985a0b409cfd823ca7453 * 2) == (char)60 && 
              *(char*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 1U) * 2) == (char)84 && 
              *(long*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 1U) * 2) == 19422104110301268 && 
              *(long*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 5U) * 2) == 21392377408520237 && 
              *(int*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 9U) * 2) == 4522069 && 
              xml.__nc8d19c0233e2ff22d8e08c18(11U))  //else it is the end tag
              {
                // Steps past exactly the 11 matched chars, so irs starts right after the child's
                // name.
                xml.__nfbf985a0b409cfd823ca7453 += 11U;
                    // Created on the first match only, which is why an element without children
                    // yields null instead of an empty list.
                    if (result.m_TIME_VALUE == null)
                    {
                        result.m_TIME_VALUE = new List<ValreRex.ASLL.MULTIDIMENSIONAL_TIME>();
                    }

                bool scanEndTag;
                  // irs gets the shared scanner and moves its position; its scanEndTag decides
                  // whether this loop must now match the child's closing tag. Whatever irs returns
                  // is added as is.
                  result.m_TIME_VALUE.Add(ValreRex.ASLL.MULTIDIMENSIONAL_TIME.irs(xml, out scanEndTag));
                if( scanEndTag )
                {
                    // The closing form is read as an int at offset 0 (2 chars), longs at 2 and 6,
                    // and an int at 10, covering 12 chars. The long and int constants are the same
                    // ones the start test uses, one char later, because the closing form has one
                    // extra leading char.
                    xml.__n25847212264bcb4a2fbc2383(13U); //12 characters "</TIME-VALUE" +1 for ">"
                  if (*(int*)((long)xml.__nc02178d24f5ed778c06f45b1 + xml.__nfbf985a0b409cfd823ca7453 * 2) != 3080252 || 
                  *(long*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 2U) * 2) != 19422104110301268 || 
                  *(long*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 6U) * 2) != 21392377408520237 || 
                  *(int*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 10U) * 2) != 4522069)
                  {
                    // Runs only when any of the 12 chars differ, with the child name as argument.
                    xml.__ne0e72642323c3b9944a1ee93("TIME-VALUE");
                  }

                // Moves past the 12 tested chars; the char there then decides between stepping
                // over the tag end and calling __nf4a8642634f5dd9ed1159f35.
                xml.__nfbf985a0b409cfd823ca7453 += 12U;
                  if (*(char*)((long)xml.__nc02178d24f5ed778c06f45b1 + xml.__nfbf985a0b409cfd823ca7453 * 2) == (char)62)
                  {
                       xml.__nfbf985a0b409cfd823ca7453++;  //skip SE_TAG_END ">"
                  }
                  else
                  {
                     xml.__nf4a8642634f5dd9ed1159f35();
                  }
                }
              }
              else
              {
                break;
              }
            }

            // Cuts capacity down to Count once all children are in; for example, 5 items in a list
            // that grew to capacity 8 end with capacity 5.
            if( result.m_TIME_VALUE != null )
                result.m_TIME_VALUE.TrimExcess();

            // Pops the name pushed before the loop, then skips what follows so the caller resumes
            // at its next tag.
            xml.__n422bc3492ff34cb974613531--;
            xml.__n5e747b5623309ecb8547ce49();   //Skip any SE_WS, SE_NL, SE_EOL, SE_MARKUP_DECL characters
        }
        else
        {
            xml.__n5e747b5623309ecb8547ce49();   //Skip any SE_WS, SE_NL, SE_EOL, SE_MARKUP_DECL characters
          }
          // Both paths return the new object; on the path without content its list is null.
          return result;
        }

        //Constructor
        public ARBITRARY_EVENT_TRIGGERINGMINIMUM_DISTANCES()
        {
        }
    }

    public partial class ARBITRARY_EVENT_TRIGGERINGMAXIMUM_DISTANCES
    {
       /// <summary>
       /// Same null and empty rules as the first class: null is left in place after parsing when no
       /// child matches.
       /// </summary>
       protected List<MULTIDIMENSIONAL_TIME> m_TIME_VALUE;
        public List<MULTIDIMENSIONAL_TIME> TIME_VALUE { get => this.m_TIME_VALUE; set => this.m_TIME_VALUE = value; }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // Writing follows the first class step for step, including the line break written
            // after the element.
            WriteXmlContent(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080(/*CRLF*/'\r', '\n');
        }

        internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int nReserve = /* Storage for < and > */ 2 +
              3; /* TS_LEXER.endText */
            /* Storage for tag */
            nReserve += sTag.Length;
            // For sTag "MAXIMUM-DISTANCES" the count is 5 + 17 = 22.
            sbXml.__n25847212264bcb4a2fbc2383((uint)nReserve);

            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080(/*CRLF*/'>', '\r', '\n');
              if (this.m_TIME_VALUE != null)
              {
                foreach (MULTIDIMENSIONAL_TIME c in this.m_TIME_VALUE)
                {
                       if (c != null)
                       {
                      // The child name TIME-VALUE must stay identical to the one ParseXml matches
                      // below.
                      c.ToXml(sbXml, "TIME-VALUE", "MULTIDIMENSIONAL-TIME");
                       }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERINGMAXIMUM_DISTANCES FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERINGMAXIMUM_DISTANCES   item;
            bool scanEndTag;
          // The only difference from the first class's reading path is the root name
          // MAXIMUM-DISTANCES passed to the scanner.
          using (global::Native.XmlStreamScanner lexer = new global::Native.XmlStreamScanner((string)sXml, "MAXIMUM-DISTANCES", false))
          {
             item = item = ParseXml(lexer, out scanEndTag);
         }

            return item;
        }

        internal unsafe static ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERINGMAXIMUM_DISTANCES ParseXml(global::Native.XmlStreamScanner xml,
          out bool bScanEndTag)
        {
          ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERINGMAXIMUM_DISTANCES result = new ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERINGMAXIMUM_DISTANCES();
          bScanEndTag = true;

          if (*(char*)((long)xml.__nc02178d24f5ed778c06f45b1 + xml.__nfbf985a0b409cfd823ca7453 * 2) == (char)62)
          {
            xml.__nfbf985a0b409cfd823ca7453++;  //skip SE_TAG_END ">"
          }
          else
          {
            bScanEndTag = xml.__nb20b79d72fb45f4d02c9b038();
          }

          if( bScanEndTag )
          {
            // This push must stay paired with the decrement after the loop, as in the first class.
            xml.__n422bc3492ff34cb974613531++;
            xml.__n47583fe7b7ca5a7c666238e6[xml.__n422bc3492ff34cb974613531] = "TIME-VALUE";
            while (true)
            {
                xml.__n5e747b5623309ecb8547ce49();   //Skip any SE_WS, SE_NL, SE_EOL, SE_MARKUP_DECL characters

              //Check if Start Tag is  "<TIME-VALUE"
              xml.__n25847212264bcb4a2fbc2383(12U);  //11 characters "<TIME-VALUE" +1 for the anticipated "/>"
              // Same 11-char test as the first class, with the same constants.
              if (*(char*)((long)xml.__nc02178d24f5ed778c06f45b1 + xml.__nfbf985a0b409cfd823ca7453 * 2) == (char)60 && 
              *(char*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 1U) * 2) == (char)84 && 
              *(long*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 1U) * 2) == 19422104110301268 && 
              *(long*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 5U) * 2) == 21392377408520237 && 
              *(int*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 9U) * 2) == 4522069 && 
              xml.__nc8d19c0233e2ff22d8e08c18(11U))  //else it is the end tag
              {
                xml.__nfbf985a0b409cfd823ca7453 += 11U;
                    if (result.m_TIME_VALUE == null)
                    {
                        result.m_TIME_VALUE = new List<ValreRex.ASLL.MULTIDIMENSIONAL_TIME>();
                    }

                bool scanEndTag;
                  // The child is parsed by irs on the shared scanner, and its flag decides whether
                  // a closing tag is tested.
                  result.m_TIME_VALUE.Add(ValreRex.ASLL.MULTIDIMENSIONAL_TIME.irs(xml, out scanEndTag));
                if( scanEndTag )
                {
                    xml.__n25847212264bcb4a2fbc2383(13U); //12 characters "</TIME-VALUE" +1 for ">"
                  if (*(int*)((long)xml.__nc02178d24f5ed778c06f45b1 + xml.__nfbf985a0b409cfd823ca7453 * 2) != 3080252 || 
                  *(long*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 2U) * 2) != 19422104110301268 || 
                  *(long*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 6U) * 2) != 21392377408520237 || 
                  *(int*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 10U) * 2) != 4522069)
                  {
                    xml.__ne0e72642323c3b9944a1ee93("TIME-VALUE");
                  }

                xml.__nfbf985a0b409cfd823ca7453 += 12U;
                  if (*(char*)((long)xml.__nc02178d24f5ed778c06f45b1 + xml.__nfbf985a0b409cfd823ca7453 * 2) == (char)62)
                  {
                       xml.__nfbf985a0b409cfd823ca7453++;  //skip SE_TAG_END ">"
                  }
                  else
                  {
                     xml.__nf4a8642634f5dd9ed1159f35();
                  }
                }
              }
              else
              {
                break;
              }
            }

            // The list remains null when no child matched; otherwise its capacity is trimmed to
            // Count.
            if( result.m_TIME_VALUE != null )
                result.m_TIME_VALUE.TrimExcess();

            xml.__n422bc3492ff34cb974613531--;
            xml.__n5e747b5623309ecb8547ce49();   //Skip any SE_WS, SE_NL, SE_EOL, SE_MARKUP_DECL characters
        }
        else
        {
            xml.__n5e747b5623309ecb8547ce49();   //Skip any SE_WS, SE_NL, SE_EOL, SE_MARKUP_DECL characters
          }
          return result;
        }

        //Constructor
        public ARBITRARY_EVENT_TRIGGERINGMAXIMUM_DISTANCES()
        {
        }
    }

    public partial class ARBITRARY_EVENT_TRIGGERINGCONFIDENCE_INTERVALS
    {
       /// <summary>
       /// Null here means no CONFIDENCE-INTERVAL children were written or found.
       /// </summary>
       protected List<CONFIDENCE_INTERVAL> m_CONFIDENCE_INTERVAL;
        public List<CONFIDENCE_INTERVAL> CONFIDENCE_INTERVAL { get => this.m_CONFIDENCE_INTERVAL; set => this.m_CONFIDENCE_INTERVAL = value; }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXmlContent(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080(/*CRLF*/'\r', '\n');
        }

        internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int nReserve = /* Storage for < and > */ 2 +
              3; /* TS_LEXER.endText */
            /* Storage for tag */
            nReserve += sTag.Length;
            // For sTag "CONFIDENCE-INTERVALS" (20 chars) the count is 5 + 20 = 25.
            sbXml.__n25847212264bcb4a2fbc2383((uint)nReserve);

            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080(/*CRLF*/'>', '\r', '\n');
              if (this.m_CONFIDENCE_INTERVAL != null)
              {
                foreach (CONFIDENCE_INTERVAL c in this.m_CONFIDENCE_INTERVAL)
                {
                       if (c != null)
                       {
                      // Element name and second argument are both CONFIDENCE-INTERVAL; the element
                      // name must match the one ParseXml tests for.
                      c.ToXml(sbXml, "CONFIDENCE-INTERVAL", "CONFIDENCE-INTERVAL");
                       }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERINGCONFIDENCE_INTERVALS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERINGCONFIDENCE_INTERVALS   item;
            bool scanEndTag;
          // The scanner gets the root name CONFIDENCE-INTERVALS; otherwise reading works like the
          // other two classes.
          using (global::Native.XmlStreamScanner lexer = new global::Native.XmlStreamScanner((string)sXml, "CONFIDENCE-INTERVALS", false))
          {
             item = item = ParseXml(lexer, out scanEndTag);
         }

            return item;
        }

        internal unsafe static ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERINGCONFIDENCE_INTERVALS ParseXml(global::Native.XmlStreamScanner xml,
          out bool bScanEndTag)
        {
          ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERINGCONFIDENCE_INTERVALS result = new ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERINGCONFIDENCE_INTERVALS();
          bScanEndTag = true;

          if (*(char*)((long)xml.__nc02178d24f5ed778c06f45b1 + xml.__nfbf985a0b409cfd823ca7453 * 2) == (char)62)
          {
            xml.__nfbf985a0b409cfd823ca7453++;  //skip SE_TAG_END ">"
          }
          else
          {
            bScanEndTag = xml.__nb20b79d72fb45f4d02c9b038();
          }

          if( bScanEndTag )
          {
            xml.__n422bc3492ff34cb974613531++;
            // The expected child name sits at the new depth until the decrement after the loop.
            xml.__n47583fe7b7ca5a7c666238e6[xml.__n422bc3492ff34cb974613531] = "CONFIDENCE-INTERVAL";
            while (true)
            {
                xml.__n5e747b5623309ecb8547ce49();   //Skip any SE_WS, SE_NL, SE_EOL, SE_MARKUP_DECL characters

              //Check if Start Tag is  "<CONFIDENCE-INTERVAL"
              xml.__n25847212264bcb4a2fbc2383(21U);  //20 characters "<CONFIDENCE-INTERVAL" +1 for the anticipated "/>"
              // The 20 chars are tested as single chars at 0 and 1, four 8-byte reads at offsets
              // 1, 5, 9 and 13 reaching offset 16, an int at 17 covering 17 and 18, and a char at
              // 19. __nc8d19c0233e2ff22d8e08c18(20U) must also return true.
              if (*(char*)((long)xml.__nc02178d24f5ed778c06f45b1 + xml.__nfbf985a0b409cfd823ca7453 * 2) == (char)60 && 
              *(char*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 1U) * 2) == (char)67 && 
              *(long*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 1U) * 2) == 19703583382372419 && 
              *(long*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 5U) * 2) == 21955344540631113 && 
              *(long*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 9U) * 2) == 20547866577928259 && 
              *(long*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 13U) * 2) == 23081244448522318 && 
              *(int*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 17U) * 2) == 4259926 && 
              *(char*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 19U) * 2) == (char)76 && 
              xml.__nc8d19c0233e2ff22d8e08c18(20U))  //else it is the end tag
              {
                // Moves past exactly the 20 matched chars before cpw runs.
                xml.__nfbf985a0b409cfd823ca7453 += 20U;
                    if (result.m_CONFIDENCE_INTERVAL == null)
                    {
                        result.m_CONFIDENCE_INTERVAL = new List<ValreRex.ASLL.CONFIDENCE_INTERVAL>();
                    }

                bool scanEndTag;
                  // cpw parses each child on the shared scanner; its flag decides whether a
                  // closing tag is tested.
                  result.m_CONFIDENCE_INTERVAL.Add(ValreRex.ASLL.CONFIDENCE_INTERVAL.cpw(xml, out scanEndTag));
                if( scanEndTag )
                {
                    xml.__n25847212264bcb4a2fbc2383(22U); //21 characters "</CONFIDENCE-INTERVAL" +1 for ">"
                  // The 21-char closing form is read as an int at 0, longs at 2, 6, 10 and 14, an
                  // int at 18 and a char at 20, reusing the start-tag constants one char later.
                  if (*(int*)((long)xml.__nc02178d24f5ed778c06f45b1 + xml.__nfbf985a0b409cfd823ca7453 * 2) != 3080252 || 
                  *(long*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 2U) * 2) != 19703583382372419 || 
                  *(long*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 6U) * 2) != 21955344540631113 || 
                  *(long*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 10U) * 2) != 20547866577928259 || 
                  *(long*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 14U) * 2) != 23081244448522318 || 
                  *(int*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 18U) * 2) != 4259926 || 
                  *(char*)((long)xml.__nc02178d24f5ed778c06f45b1 + (xml.__nfbf985a0b409cfd823ca7453 + 20U) * 2) != (char)76)
                  {
                    xml.__ne0e72642323c3b9944a1ee93("CONFIDENCE-INTERVAL");
                  }

                // Skips the 21 tested chars, then handles the tag end the same way as the other
                // classes.
                xml.__nfbf985a0b409cfd823ca7453 += 21U;
                  if (*(char*)((long)xml.__nc02178d24f5ed778c06f45b1 + xml.__nfbf985a0b409cfd823ca7453 * 2) == (char)62)
                  {
                       xml.__nfbf985a0b409cfd823ca7453++;  //skip SE_TAG_END ">"
                  }
                  else
                  {
                     xml.__nf4a8642634f5dd9ed1159f35();
                  }
                }
              }
              else
              {
                break;
              }
            }

            // Trimming happens only when at least one child was added; otherwise the list stays
            // null.
            if( result.m_CONFIDENCE_INTERVAL != null )
                result.m_CONFIDENCE_INTERVAL.TrimExcess();

            xml.__n422bc3492ff34cb974613531--;
            xml.__n5e747b5623309ecb8547ce49();   //Skip any SE_WS, SE_NL, SE_EOL, SE_MARKUP_DECL characters
        }
        else
        {
            xml.__n5e747b5623309ecb8547ce49();   //Skip any SE_WS, SE_NL, SE_EOL, SE_MARKUP_DECL characters
          }
          // The returned object has a null list when the element had no content or no matching
          // children.
          return result;
        }

        //Constructor
        public ARBITRARY_EVENT_TRIGGERINGCONFIDENCE_INTERVALS()
        {
        }
    }
}
