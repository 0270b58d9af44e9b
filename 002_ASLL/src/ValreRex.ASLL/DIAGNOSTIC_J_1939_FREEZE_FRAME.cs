/*
 * Converts DIAGNOSTIC-J-1939-FREEZE-FRAME XML elements to and from objects that hold three
 * attribute strings and up to eleven child objects. Writing runs from ToXml into ToXmlAttributes,
 * which sizes the writer's buffer, writes the start tag with the S, T and UUID attributes, passes
 * each non-null child to that child's own ToXml in a fixed order, and then closes the tag. Reading
 * runs from FromXml, which wraps the text in a scanner, into an unsafe parser that walks the
 * scanner's char buffer by index and compares tag names two or four chars at a time through
 * pointer reads. The scanner's position, element level and element-name stack are shared by this
 * parser and every child reader it calls, so each reader continues from where the previous one
 * stopped. Children are accepted only in the same order the writer emits them.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_FREEZE_FRAME;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds the freeze-frame-specific children to the identifiable members it inherits. Those
	/// inherited fields, such as m_SHORT_NAME, m_LONG_NAME, m_S, m_T and m_UUID, are read and
	/// written directly by the methods below.
	/// </summary>
	public class DIAGNOSTIC_J_1939_FREEZE_FRAME: ARIdentifiable
	{
      /// <summary>
      /// A null value in this field, or in any of the child fields below, means the element is
      /// absent. The writer skips null children and the reader leaves the field null when the tag
      /// is not found.
      /// </summary>
      protected DIAGNOSTIC_J_1939_FREEZE_FRAMESHORT_NAME_FRAGMENTS 
          m_SHORT_NAME_FRAGMENTS;
      protected VARIATION_POINT m_VARIATION_POINT;
      protected DIAGNOSTIC_J_1939_FREEZE_FRAMENODE_REF m_NODE_REF;
      protected DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFS m_SPN_REFS;

      /// <summary>
      /// The setters here and on the other properties store the value without any check. Assigning
      /// null removes that child from the next ToXml output.
      /// </summary>
      public DIAGNOSTIC_J_1939_FREEZE_FRAMESHORT_NAME_FRAGMENTS 
          SHORT_NAME_FRAGMENTS
      {
		   get { return (m_SHORT_NAME_FRAGMENTS); }
		   set { m_SHORT_NAME_FRAGMENTS = value; }
      }    
      
      public VARIATION_POINT VARIATION_POINT
	   {                                                                        
		   get { return (m_VARIATION_POINT); }
		   set { m_VARIATION_POINT = value; }
	   }

      public DIAGNOSTIC_J_1939_FREEZE_FRAMENODE_REF NODE_REF
	   {                                                                        
		   get { return (m_NODE_REF); }
		   set { m_NODE_REF = value; }
	   }

      public DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFS SPN_REFS
	   {                                                                        
		   get { return (m_SPN_REFS); }
		   set { m_SPN_REFS = value; }
	   }

      /// <summary>
      /// Writes the complete element and then a CRLF after its end tag, so consecutive siblings
      /// written by a parent each start on a new line.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, 
          string sType)
      {
		   // The reader calls this too before it starts, so both directions run with the same
		   // NumFormat setup.
		   NumFormat.Default();

		   ToXmlAttributes(sbXml, sTag, sType);
		   sbXml.Append("\r\n");
      }                                                                
            
      /// <summary>
      /// Has no trailing line break of its own. ToXml adds one, so a caller that uses this method
      /// directly controls what follows the end tag.
      /// </summary>
      internal void ToXmlAttributes(XmlStreamWriter sbXml, 
          string sTag, string sType)
      {
         // The result only sets the size passed to AllocateAndReset. Each attribute value is
         // weighted by 8 per char, and fixed amounts are added for the tag and the attribute
         // names. For example, a 30-char tag, null S and T, and a 36-char UUID give
         // 5+30+5+0+5+0+8+288+30+12 = 383.
         int nSize = 
             5 + sTag.Length + 
             5 + (m_S  == null ? 0 : 8 * m_S.Length) +
             5 + (m_T  == null ? 0 : 8 * m_T.Length) +
             8 + (m_UUID  == null ? 0 : 8 * m_UUID.Length) +
             30 + 
             12;
         // Called before anything is appended, so the buffer is prepared before the start tag is
         // written.
         sbXml.AllocateAndReset((uint) nSize);

         sbXml.Append('<');
         sbXml.Append(sTag);

         // When the caller's expected type already equals this element's type name, no xsi:type is
         // written. Any other sType, including null, causes the concrete type to be written
         // explicitly.
         if (sType != "DIAGNOSTIC-J-1939-FREEZE-FRAME") 
         {
            sbXml.Append(" xsi:type=\"DIAGNOSTIC-J-1939-FREEZE-FRAME\"");
         }

			// Each attribute is written only when its string is non-null, and its value goes
			// through escape_cdata_sax so that quotes and markup in the value do not end the
			// attribute early. An empty string still produces S="".
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.escape_cdata_sax(m_S);            
            sbXml.Append('"');
         }

			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.escape_cdata_sax(m_T);            
            sbXml.Append('"');
         }

			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.escape_cdata_sax(m_UUID);            
            sbXml.Append('"');
         }

         // Closes the start tag and puts children on the next line. An element whose children are
         // all null is still written as a start tag plus EndTag, never as a self-closing tag.
         sbXml.Append('>', '\r', '\n');

			// The child order here must match the order in which the parser looks for children.
			// The parser checks each name only once, in sequence, so a child written out of order
			// is not read back into its field.
			if (m_SHORT_NAME != null)
			{
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
         }

			// SHORT-NAME-FRAGMENTS, ANNOTATIONS and SPN-REFS are written with a tag only and no
			// type argument. The other children are also given their expected type name.
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
            m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
         }

			if (m_LONG_NAME != null)
			{
            m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
         }

			if (m_DESC != null)
			{
            m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
         }

			if (m_CATEGORY != null)
			{
            m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
         }

			if (m_ADMIN_DATA != null)
			{
            m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
         }

			if (m_INTRODUCTION != null)
			{
            m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
         }

			if (m_ANNOTATIONS != null)
			{
            m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
         }

			if (m_VARIATION_POINT != null)
			{
            m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", 
                "VARIATION-POINT");
         }

			if (m_NODE_REF != null)
			{
            m_NODE_REF.ToXml(sbXml, "NODE-REF", 
                "DIAGNOSTIC-J-1939-FREEZE-FRAMENODE-REF");
         }

			if (m_SPN_REFS != null)
			{
            m_SPN_REFS.ToXml(sbXml, "SPN-REFS");
         }

			// Uses the same sTag the start tag used, so start and end names always match.
			sbXml.EndTag(sTag); 
      }
       
      /// <summary>
      /// Entry point for a standalone element string. Whether the element ended with a separate end
      /// tag or was self-closing is discarded, because only the built object is returned.
      /// </summary>
      public static DIAGNOSTIC_J_1939_FREEZE_FRAME FromXml(string sXml)
      {         
			NumFormat.Default();

         // The using block disposes the scanner even when the parser throws an XmlScanException,
         // such as for a duplicate attribute or a missing SHORT-NAME.
         using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-J-1939-FREEZE-FRAME", 
             false))
         {
            return (DIAGNOSTIC_J_1939_FREEZE_FRAMEFromXml(s, out bool bScanEndTag));
         }
      }      

      /// <summary>
      /// The scanner must be positioned just after the element name inside the start tag. On
      /// return, bScanEndTag tells the caller whether it must still match this element's closing
      /// tag. The position is then just before that tag, after any whitespace.
      /// </summary>
      internal static unsafe DIAGNOSTIC_J_1939_FREEZE_FRAME DIAGNOSTIC_J_1939_FREEZE_FRAMEFromXml(XmlScanner s, out bool 
           bScanEndTag)
      {
         // A fresh object per call: every field that no matching attribute or child sets stays
         // null.
         DIAGNOSTIC_J_1939_FREEZE_FRAME obj = new DIAGNOSTIC_J_1939_FREEZE_FRAME();

         // Each flag records whether that attribute was already seen, so a second occurrence
         // throws instead of silently replacing the first value.
         bool bS = false;
         bool bT = false;
         bool bUUID = false;
         
         // The loop consumes one attribute per pass and ends only at '>' or '/>'. Unknown
         // attributes are passed to ScanAnyAttribute, so their order in the tag does not matter.
         for (;;)
         {
            s.SkipWhiteSpace();
            // 5 is the widest read the tests below make, the UUID= check at offsets 0 to 4.
            s.used(5);
            // Set before each test to the name being tried, so it holds the current attribute's
            // name while GetXmlString reads the value.
            s.m_sAttributeName = "S";
         
            // The uint read covers two UTF-16 chars, and on a little-endian machine the first char
            // is the low half. The test therefore matches the exact text S=, so a name like SX=,
            // or S followed by a space before =, is not matched here and goes to ScanAnyAttribute.
            if (*(uint*) &s.m_pwXml[s.m_nCurrent] == 'S' +  ('=' << 16))
            {
               // The position moves past S= before the duplicate check, so the value read next
               // starts right after the equals sign.
               s.m_nCurrent += 2;
               if (bS) 
               {
                  throw new XmlScanException(Error.DuplicateXmlAttribute, "S", 
                      s.m_sElementName);
               }

               // The value is stored as GetXmlString returns it. The same pattern is used for T
               // and UUID.
               obj.m_S = s.GetXmlString();

               bS = true;
               continue;
            }

            s.m_sAttributeName = "T";
         
            // Same two-char test as for S. Because each successful match uses continue, the tests
            // restart from S for the next attribute.
            if (*(uint*) &s.m_pwXml[s.m_nCurrent] == 'T' +  ('=' << 16))
            {
               s.m_nCurrent += 2;
               if (bT) 
               {
                  throw new XmlScanException(Error.DuplicateXmlAttribute, "T", 
                      s.m_sElementName);
               }

               obj.m_T = s.GetXmlString();

               bT = true;
               continue;
            }

            s.m_sAttributeName = "UUID";
         
            // A one-char test on U rejects most names before the wider reads. The ulong then
            // checks the four chars UUID, and the char at offset 4 must be '=', which rules out
            // longer names that begin with UUID.
            if (s.m_pwXml[s.m_nCurrent] == 'U' &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent] == 'U' +  ('U' << 16) + 
                (((ulong) 'I' +  ('D' << 16)) << 32)) &&
                s.m_pwXml[s.m_nCurrent + 4] == '=')
            {
               // 5 skips the four name chars plus the equals sign.
               s.m_nCurrent += 5;
               if (bUUID) 
               {
                  throw new XmlScanException(Error.DuplicateXmlAttribute, 
                      "UUID", s.m_sElementName);
               }

               obj.m_UUID = s.GetXmlString();

               bUUID = true;
               continue;
            }

            // Both start-tag endings stop the loop. The '/' is accepted only when followed
            // directly by '>', so a lone slash is passed to ScanAnyAttribute.
            if ((s.m_pwXml[s.m_nCurrent] == '>') ||     
               ((s.m_pwXml[s.m_nCurrent] == '/') &&   
               (s.m_pwXml[s.m_nCurrent + 1] == '>')))     
            {
               break;
            }
           
            s.ScanAnyAttribute();
         }   
         // Cleared so later error reports are not tied to the last attribute tried.
         s.m_sAttributeName = null;

         // Defaults to true for the '>' case, where content and a separate end tag follow.
         bScanEndTag = true;
      
         // For '>' the parser steps past it itself. For the '/>' case the decision, and moving
         // past the tag end, is left to EmptyTag, whose result becomes bScanEndTag.
         if (s.m_pwXml[s.m_nCurrent] == '>') 
         {
            s.m_nCurrent += 1;  
         }
         else
         {
            bScanEndTag = s.EmptyTag();
         }

         // Children are read only when the start tag was not self-closing. So an empty element
         // returns with only its attributes and does not trigger the required SHORT-NAME error.
         if (bScanEndTag) 
         {      
            s.SkipWhiteSpace();
            // Each child is read one level deeper, with its tag name recorded at that level, and
            // the level is decreased again after the child. So this element's depth is restored
            // even when a child is absent.
            s.m_nElementLevel += 1;
            s.m_sElement[s.m_nElementLevel] = "SHORT-NAME";   
            // 12 covers the '<', the ten chars of SHORT-NAME and the one char after the name.
            s.used(12);
            // The prefix tests read offsets 0 to 10, which also match the start of
            // <SHORT-NAME-FRAGMENTS. Only the ScanEndTag(11) call looks at the char past the name,
            // and it is the last test in the condition, so it runs only after every prefix test
            // has matched.
            if (s.m_pwXml[s.m_nCurrent] == '<' &&
                s.m_pwXml[s.m_nCurrent + 1] == 'S' &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 1] == 'S' +  ('H' << 16) + 
                (((ulong) 'O' +  ('R' << 16)) << 32)) &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 5] == 'T' +  ('-' << 16) + 
                (((ulong) 'N' +  ('A' << 16)) << 32)) &&
                (*(uint*) &s.m_pwXml[s.m_nCurrent + 9] == 'M' +  ('E' << 16)) &&
                s.ScanEndTag(11))
            {
               // 11 moves the position past '<' and the ten-char name, to where the SHORT-NAME
               // start tag continues.
               s.m_nCurrent += 11;

               // The child reader consumes the rest of the start tag and its content. Its out flag
               // says whether a separate closing tag is still to be matched here.
               obj.m_SHORT_NAME = IDENTIFIER.IDENTIFIERFromXml(s, out bool bScanShortName);
            
               // The closing tag is checked only when the child reported one. A self-closing child
               // has already been fully consumed.
               if (bScanShortName) 
               {                                      
                  s.used(13);

                  // Checks </SHORT-NAME at offsets 0 to 11 with one two-char read and several
                  // wider reads. A different name at this point goes to UnexpectedEndTag.
                  if ((*(uint*) &s.m_pwXml[s.m_nCurrent] != '<' +  ('/' << 16)) ||  
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 2] != 'S' +  ('H' << 16) + 
                     (((ulong) 'O' +  ('R' << 16)) << 32)) ||
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 6] != 'T' +  ('-' << 16) + 
                     (((ulong) 'N' +  ('A' << 16)) << 32)) ||                               
                     (*(uint*) &s.m_pwXml[s.m_nCurrent + 10] != 'M' +  ('E' << 16)))         
                  {
                     s.UnexpectedEndTag("SHORT-NAME"); 
                  }

                  // 12 is the length of </SHORT-NAME. The next char must be '>', so a longer
                  // closing name or whitespace before '>' goes to UnexpectedSpaceOrAttribute.
                  s.m_nCurrent += 12;

                  if (s.m_pwXml[s.m_nCurrent] == '>') 
                  {
                     s.m_nCurrent += 1;  
                  }
                  else
                  {
                     s.UnexpectedSpaceOrAttribute();
                  }
               }
            }
            else
            {
               // SHORT-NAME is the only child whose absence throws. It must be the first child
               // after the start tag, because only whitespace is skipped before this test.
               throw new XmlScanException(Error.RequiredElementMissing, 
                   "SHORT-NAME", s.m_sElementName);
            }
            // Restores the level on the success path. The throw above leaves this method before
            // reaching this line.
            s.m_nElementLevel -= 1;

            // The remaining children follow the same pattern without an else branch. When a tag
            // does not match, nothing is consumed and the field stays null, so the same position
            // is tested against the next expected name.
            s.SkipWhiteSpace();
            s.m_nElementLevel += 1;
            s.m_sElement[s.m_nElementLevel] = "SHORT-NAME-FRAGMENTS";   
            s.used(22);
            // The name is checked from offset 1 to offset 20 with five wider reads, then
            // ScanEndTag(21) checks the char after the twenty-char name.
            if (s.m_pwXml[s.m_nCurrent] == '<' &&
                s.m_pwXml[s.m_nCurrent + 1] == 'S' &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 1] == 'S' +  ('H' << 16) + 
                (((ulong) 'O' +  ('R' << 16)) << 32)) &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 5] == 'T' +  ('-' << 16) + 
                (((ulong) 'N' +  ('A' << 16)) << 32)) &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 9] == 'M' +  ('E' << 16) + 
                (((ulong) '-' +  ('F' << 16)) << 32)) &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 13] == 'R' +  ('A' << 16) + 
                (((ulong) 'G' +  ('M' << 16)) << 32)) &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 17] == 'E' +  ('N' << 16) + 
                (((ulong) 'T' +  ('S' << 16)) << 32)) &&
                s.ScanEndTag(21))
            {
               s.m_nCurrent += 21;

               // A child element that is present but empty still produces an object. Only a
               // missing tag leaves the field null.
               obj.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_J_1939_FREEZE_FRAMESHORT_NAME_FRAGMENTS.DIAGNOSTIC_J_1939_FREEZE_FRAMESHORT_NAME_FRAGMENTSFromXml(s, out bool 
               	bScanSHORT_NAME_FRAGMENTS);
            
               // The closing check mirrors the opening one shifted by two chars for '</'. So the
               // name spans offsets 2 to 21, and the 22 added below moves the position onto the
               // expected '>'.
               if (bScanSHORT_NAME_FRAGMENTS) 
               {                                      
                  s.used(23);

                  if ((*(uint*) &s.m_pwXml[s.m_nCurrent] != '<' +  ('/' << 16)) ||  
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 2] != 'S' +  ('H' << 16) + 
                     (((ulong) 'O' +  ('R' << 16)) << 32)) ||
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 6] != 'T' +  ('-' << 16) + 
                     (((ulong) 'N' +  ('A' << 16)) << 32)) ||                               
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 10] != 'M' +  ('E' << 16) + 
                     (((ulong) '-' +  ('F' << 16)) << 32)) ||                               
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 14] != 'R' +  ('A' << 16) + 
                     (((ulong) 'G' +  ('M' << 16)) << 32)) ||                               
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 18] != 'E' +  ('N' << 16) + 
                     (((ulong) 'T' +  ('S' << 16)) << 32)))         
                  {
                     s.UnexpectedEndTag("SHORT-NAME-FRAGMENTS"); 
                  }

                  s.m_nCurrent += 22;

                  if (s.m_pwXml[s.m_nCurrent] == '>') 
                  {
                     s.m_nCurrent += 1;  
                  }
                  else
                  {
                     s.UnexpectedSpaceOrAttribute();
                  }
               }
            }
            // Restored whether or not SHORT-NAME-FRAGMENTS was present.
            s.m_nElementLevel -= 1;

            s.SkipWhiteSpace();
            s.m_nElementLevel += 1;
            s.m_sElement[s.m_nElementLevel] = "LONG-NAME";   
            s.used(11);
            // The nine-char name LONG-NAME is checked as two four-char reads plus a single char
            // for the final E, and the opening reads end at offset 9, so ScanEndTag(10) checks the
            // char after it.
            if (s.m_pwXml[s.m_nCurrent] == '<' &&
                s.m_pwXml[s.m_nCurrent + 1] == 'L' &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 1] == 'L' +  ('O' << 16) + 
                (((ulong) 'N' +  ('G' << 16)) << 32)) &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 5] == '-' +  ('N' << 16) + 
                (((ulong) 'A' +  ('M' << 16)) << 32)) &&
                s.m_pwXml[s.m_nCurrent + 9] == 'E' &&
                s.ScanEndTag(10))
            {
               s.m_nCurrent += 10;

               obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.MULTILANGUAGE_LONG_NAMEFromXml(s, out bool 
               	bScanLongName);
            
               if (bScanLongName) 
               {                                      
                  s.used(12);

                  if ((*(uint*) &s.m_pwXml[s.m_nCurrent] != '<' +  ('/' << 16)) ||  
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 2] != 'L' +  ('O' << 16) + 
                     (((ulong) 'N' +  ('G' << 16)) << 32)) ||
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 6] != '-' +  ('N' << 16) + 
                     (((ulong) 'A' +  ('M' << 16)) << 32)) ||                               
                     s.m_pwXml[s.m_nCurrent + 10] != 'E')         
                  {
                     s.UnexpectedEndTag("LONG-NAME"); 
                  }

                  s.m_nCurrent += 11;

                  if (s.m_pwXml[s.m_nCurrent] == '>') 
                  {
                     s.m_nCurrent += 1;  
                  }
                  else
                  {
                     s.UnexpectedSpaceOrAttribute();
                  }
               }
            }
            s.m_nElementLevel -= 1;

            s.SkipWhiteSpace();
            s.m_nElementLevel += 1;
            s.m_sElement[s.m_nElementLevel] = "DESC";   
            s.used(6);
            // DESC fits in one four-char read at offset 1, so the name ends at offset 4 and
            // ScanEndTag(5) checks the char after it.
            if (s.m_pwXml[s.m_nCurrent] == '<' &&
                s.m_pwXml[s.m_nCurrent + 1] == 'D' &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 1] == 'D' +  ('E' << 16) + 
                (((ulong) 'S' +  ('C' << 16)) << 32)) &&
                s.ScanEndTag(5))
            {
               s.m_nCurrent += 5;

               obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.MULTI_LANGUAGE_OVERVIEW_PARAGRAPHFromXml(s, out bool 
               	bScanDESC);
            
               if (bScanDESC) 
               {                                      
                  s.used(7);

                  if ((*(uint*) &s.m_pwXml[s.m_nCurrent] != '<' +  ('/' << 16)) ||  
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 2] != 'D' +  ('E' << 16) + 
                     (((ulong) 'S' +  ('C' << 16)) << 32)))         
                  {
                     s.UnexpectedEndTag("DESC"); 
                  }

                  s.m_nCurrent += 6;

                  if (s.m_pwXml[s.m_nCurrent] == '>') 
                  {
                     s.m_nCurrent += 1;  
                  }
                  else
                  {
                     s.UnexpectedSpaceOrAttribute();
                  }
               }
            }
            s.m_nElementLevel -= 1;

            s.SkipWhiteSpace();
            s.m_nElementLevel += 1;
            s.m_sElement[s.m_nElementLevel] = "CATEGORY";   
            s.used(10);
            // CATEGORY is exactly two four-char reads, offsets 1 to 8. Its closing form,
            // </CATEGORY, is ten chars, which is why 10 is added after the closing check.
            if (s.m_pwXml[s.m_nCurrent] == '<' &&
                s.m_pwXml[s.m_nCurrent + 1] == 'C' &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 1] == 'C' +  ('A' << 16) + 
                (((ulong) 'T' +  ('E' << 16)) << 32)) &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 5] == 'G' +  ('O' << 16) + 
                (((ulong) 'R' +  ('Y' << 16)) << 32)) &&
                s.ScanEndTag(9))
            {
               s.m_nCurrent += 9;

               obj.m_CATEGORY = CATEGORY_STRING.CATEGORY_STRINGFromXml(s, out bool 
               	bScanCATEGORY);
            
               if (bScanCATEGORY) 
               {                                      
                  s.used(11);

                  if ((*(uint*) &s.m_pwXml[s.m_nCurrent] != '<' +  ('/' << 16)) ||  
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 2] != 'C' +  ('A' << 16) + 
                     (((ulong) 'T' +  ('E' << 16)) << 32)) ||
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 6] != 'G' +  ('O' << 16) + 
                     (((ulong) 'R' +  ('Y' << 16)) << 32)))         
                  {
                     s.UnexpectedEndTag("CATEGORY"); 
                  }

                  s.m_nCurrent += 10;

                  if (s.m_pwXml[s.m_nCurrent] == '>') 
                  {
                     s.m_nCurrent += 1;  
                  }
                  else
                  {
                     s.UnexpectedSpaceOrAttribute();
                  }
               }
            }
            s.m_nElementLevel -= 1;

            s.SkipWhiteSpace();
            s.m_nElementLevel += 1;
            s.m_sElement[s.m_nElementLevel] = "ADMIN-DATA";   
            s.used(12);
            // ADMIN-DATA uses two four-char reads and one two-char read for the last two letters.
            // Offsets 1 to 10 hold the name, so ScanEndTag receives 11.
            if (s.m_pwXml[s.m_nCurrent] == '<' &&
                s.m_pwXml[s.m_nCurrent + 1] == 'A' &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 1] == 'A' +  ('D' << 16) + 
                (((ulong) 'M' +  ('I' << 16)) << 32)) &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 5] == 'N' +  ('-' << 16) + 
                (((ulong) 'D' +  ('A' << 16)) << 32)) &&
                (*(uint*) &s.m_pwXml[s.m_nCurrent + 9] == 'T' +  ('A' << 16)) &&
                s.ScanEndTag(11))
            {
               s.m_nCurrent += 11;

               obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ADMIN_DATAFromXml(s, out bool 
               	bScanADMIN_DATA);
            
               if (bScanADMIN_DATA) 
               {                                      
                  s.used(13);

                  if ((*(uint*) &s.m_pwXml[s.m_nCurrent] != '<' +  ('/' << 16)) ||  
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 2] != 'A' +  ('D' << 16) + 
                     (((ulong) 'M' +  ('I' << 16)) << 32)) ||
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 6] != 'N' +  ('-' << 16) + 
                     (((ulong) 'D' +  ('A' << 16)) << 32)) ||                               
                     (*(uint*) &s.m_pwXml[s.m_nCurrent + 10] != 'T' +  ('A' << 16)))         
                  {
                     s.UnexpectedEndTag("ADMIN-DATA"); 
                  }

                  s.m_nCurrent += 12;

                  if (s.m_pwXml[s.m_nCurrent] == '>') 
                  {
                     s.m_nCurrent += 1;  
                  }
                  else
                  {
                     s.UnexpectedSpaceOrAttribute();
                  }
               }
            }
            s.m_nElementLevel -= 1;

            s.SkipWhiteSpace();
            s.m_nElementLevel += 1;
            s.m_sElement[s.m_nElementLevel] = "INTRODUCTION";   
            s.used(14);
            // INTRODUCTION is three four-char reads, twelve chars from offset 1. The rest of the
            // block follows the same offsets pattern, with 13 to skip the opening name and 14 for
            // the closing one.
            if (s.m_pwXml[s.m_nCurrent] == '<' &&
                s.m_pwXml[s.m_nCurrent + 1] == 'I' &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 1] == 'I' +  ('N' << 16) + 
                (((ulong) 'T' +  ('R' << 16)) << 32)) &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 5] == 'O' +  ('D' << 16) + 
                (((ulong) 'U' +  ('C' << 16)) << 32)) &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 9] == 'T' +  ('I' << 16) + 
                (((ulong) 'O' +  ('N' << 16)) << 32)) &&
                s.ScanEndTag(13))
            {
               s.m_nCurrent += 13;

               obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.DOCUMENTATION_BLOCKFromXml(s, out bool 
               	bScanINTRODUCTION);
            
               if (bScanINTRODUCTION) 
               {                                      
                  s.used(15);

                  if ((*(uint*) &s.m_pwXml[s.m_nCurrent] != '<' +  ('/' << 16)) ||  
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 2] != 'I' +  ('N' << 16) + 
                     (((ulong) 'T' +  ('R' << 16)) << 32)) ||
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 6] != 'O' +  ('D' << 16) + 
                     (((ulong) 'U' +  ('C' << 16)) << 32)) ||                               
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 10] != 'T' +  ('I' << 16) + 
                     (((ulong) 'O' +  ('N' << 16)) << 32)))         
                  {
                     s.UnexpectedEndTag("INTRODUCTION"); 
                  }

                  s.m_nCurrent += 14;

                  if (s.m_pwXml[s.m_nCurrent] == '>') 
                  {
                     s.m_nCurrent += 1;  
                  }
                  else
                  {
                     s.UnexpectedSpaceOrAttribute();
                  }
               }
            }
            s.m_nElementLevel -= 1;

            s.SkipWhiteSpace();
            s.m_nElementLevel += 1;
            s.m_sElement[s.m_nElementLevel] = "ANNOTATIONS";   
            s.used(13);
            // ANNOTATIONS is eleven chars: two four-char reads, one two-char read and a single S.
            if (s.m_pwXml[s.m_nCurrent] == '<' &&
                s.m_pwXml[s.m_nCurrent + 1] == 'A' &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 1] == 'A' +  ('N' << 16) + 
                (((ulong) 'N' +  ('O' << 16)) << 32)) &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 5] == 'T' +  ('A' << 16) + 
                (((ulong) 'T' +  ('I' << 16)) << 32)) &&
                (*(uint*) &s.m_pwXml[s.m_nCurrent + 9] == 'O' +  ('N' << 16)) &&
                s.m_pwXml[s.m_nCurrent + 11] == 'S' &&
                s.ScanEndTag(12))
            {
               s.m_nCurrent += 12;

               obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ANNOTATIONSFromXml(s, out bool 
               	bScanANNOTATIONS);
            
               if (bScanANNOTATIONS) 
               {                                      
                  s.used(14);

                  if ((*(uint*) &s.m_pwXml[s.m_nCurrent] != '<' +  ('/' << 16)) ||  
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 2] != 'A' +  ('N' << 16) + 
                     (((ulong) 'N' +  ('O' << 16)) << 32)) ||
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 6] != 'T' +  ('A' << 16) + 
                     (((ulong) 'T' +  ('I' << 16)) << 32)) ||                               
                     (*(uint*) &s.m_pwXml[s.m_nCurrent + 10] != 'O' +  ('N' << 16)) ||                     
                     s.m_pwXml[s.m_nCurrent + 12] != 'S')         
                  {
                     s.UnexpectedEndTag("ANNOTATIONS"); 
                  }

                  s.m_nCurrent += 13;

                  if (s.m_pwXml[s.m_nCurrent] == '>') 
                  {
                     s.m_nCurrent += 1;  
                  }
                  else
                  {
                     s.UnexpectedSpaceOrAttribute();
                  }
               }
            }
            s.m_nElementLevel -= 1;

            s.SkipWhiteSpace();
            s.m_nElementLevel += 1;
            s.m_sElement[s.m_nElementLevel] = "VARIATION-POINT";   
            s.used(17);
            // VARIATION-POINT is fifteen chars, checked as three four-char reads, one two-char
            // read and a single T. ScanEndTag(16) checks the char after it.
            if (s.m_pwXml[s.m_nCurrent] == '<' &&
                s.m_pwXml[s.m_nCurrent + 1] == 'V' &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 1] == 'V' +  ('A' << 16) + 
                (((ulong) 'R' +  ('I' << 16)) << 32)) &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 5] == 'A' +  ('T' << 16) + 
                (((ulong) 'I' +  ('O' << 16)) << 32)) &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 9] == 'N' +  ('-' << 16) + 
                (((ulong) 'P' +  ('O' << 16)) << 32)) &&
                (*(uint*) &s.m_pwXml[s.m_nCurrent + 13] == 'I' +  ('N' << 16)) &&
                s.m_pwXml[s.m_nCurrent + 15] == 'T' &&
                s.ScanEndTag(16))
            {
               s.m_nCurrent += 16;

               obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.VARIATION_POINTFromXml(s, out bool 
               	bScanVARIATION_POINT);
            
               if (bScanVARIATION_POINT) 
               {                                      
                  s.used(18);

                  if ((*(uint*) &s.m_pwXml[s.m_nCurrent] != '<' +  ('/' << 16)) ||  
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 2] != 'V' +  ('A' << 16) + 
                     (((ulong) 'R' +  ('I' << 16)) << 32)) ||
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 6] != 'A' +  ('T' << 16) + 
                     (((ulong) 'I' +  ('O' << 16)) << 32)) ||                               
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 10] != 'N' +  ('-' << 16) + 
                     (((ulong) 'P' +  ('O' << 16)) << 32)) ||                               
                     (*(uint*) &s.m_pwXml[s.m_nCurrent + 14] != 'I' +  ('N' << 16)) ||                     
                     s.m_pwXml[s.m_nCurrent + 16] != 'T')         
                  {
                     s.UnexpectedEndTag("VARIATION-POINT"); 
                  }

                  s.m_nCurrent += 17;

                  if (s.m_pwXml[s.m_nCurrent] == '>') 
                  {
                     s.m_nCurrent += 1;  
                  }
                  else
                  {
                     s.UnexpectedSpaceOrAttribute();
                  }
               }
            }
            s.m_nElementLevel -= 1;

            s.SkipWhiteSpace();
            s.m_nElementLevel += 1;
            s.m_sElement[s.m_nElementLevel] = "NODE-REF";   
            s.used(10);
            // NODE-REF and SPN-REFS are both eight chars, checked as two four-char reads. That is
            // why both blocks use the same counts of 10, 9 and 11.
            if (s.m_pwXml[s.m_nCurrent] == '<' &&
                s.m_pwXml[s.m_nCurrent + 1] == 'N' &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 1] == 'N' +  ('O' << 16) + 
                (((ulong) 'D' +  ('E' << 16)) << 32)) &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 5] == '-' +  ('R' << 16) + 
                (((ulong) 'E' +  ('F' << 16)) << 32)) &&
                s.ScanEndTag(9))
            {
               s.m_nCurrent += 9;

               obj.m_NODE_REF = DIAGNOSTIC_J_1939_FREEZE_FRAMENODE_REF.DIAGNOSTIC_J_1939_FREEZE_FRAMENODE_REFFromXml(s, out bool 
               	bScanNODE_REF);
            
               if (bScanNODE_REF) 
               {                                      
                  s.used(11);

                  if ((*(uint*) &s.m_pwXml[s.m_nCurrent] != '<' +  ('/' << 16)) ||  
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 2] != 'N' +  ('O' << 16) + 
                     (((ulong) 'D' +  ('E' << 16)) << 32)) ||
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 6] != '-' +  ('R' << 16) + 
                     (((ulong) 'E' +  ('F' << 16)) << 32)))         
                  {
                     s.UnexpectedEndTag("NODE-REF"); 
                  }

                  s.m_nCurrent += 10;

                  if (s.m_pwXml[s.m_nCurrent] == '>') 
                  {
                     s.m_nCurrent += 1;  
                  }
                  else
                  {
                     s.UnexpectedSpaceOrAttribute();
                  }
               }
            }
            s.m_nElementLevel -= 1;

            s.SkipWhiteSpace();
            s.m_nElementLevel += 1;
            s.m_sElement[s.m_nElementLevel] = "SPN-REFS";   
            s.used(10);
            // Last expected child. Any element after it, or any child that appeared out of the
            // order above, is not consumed by this method.
            if (s.m_pwXml[s.m_nCurrent] == '<' &&
                s.m_pwXml[s.m_nCurrent + 1] == 'S' &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 1] == 'S' +  ('P' << 16) + 
                (((ulong) 'N' +  ('-' << 16)) << 32)) &&
                (*(ulong*) &s.m_pwXml[s.m_nCurrent + 5] == 'R' +  ('E' << 16) + 
                (((ulong) 'F' +  ('S' << 16)) << 32)) &&
                s.ScanEndTag(9))
            {
               s.m_nCurrent += 9;

               obj.m_SPN_REFS = DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFS.DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFSFromXml(s, out bool 
               	bScanSPN_REFS);
            
               if (bScanSPN_REFS) 
               {                                      
                  s.used(11);

                  if ((*(uint*) &s.m_pwXml[s.m_nCurrent] != '<' +  ('/' << 16)) ||  
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 2] != 'S' +  ('P' << 16) + 
                     (((ulong) 'N' +  ('-' << 16)) << 32)) ||
                     (*(ulong*) &s.m_pwXml[s.m_nCurrent + 6] != 'R' +  ('E' << 16) + 
                     (((ulong) 'F' +  ('S' << 16)) << 32)))         
                  {
                     s.UnexpectedEndTag("SPN-REFS"); 
                  }

                  s.m_nCurrent += 10;

                  if (s.m_pwXml[s.m_nCurrent] == '>') 
                  {
                     s.m_nCurrent += 1;  
                  }
                  else
                  {
                     s.UnexpectedSpaceOrAttribute();
                  }
               }
            }
            s.m_nElementLevel -= 1;

            // Leaves the position at the next non-whitespace char, where the caller expects the
            // closing tag of this element because bScanEndTag is true.
            s.SkipWhiteSpace();         
         }
         else
         {
            // After a self-closing tag nothing was read inside the element. Only whitespace is
            // skipped, so the caller resumes at the next sibling or parent markup.
            s.SkipWhiteSpace();
         }
      
         // Returned even when only attributes, or nothing at all, were found. Only SHORT-NAME is
         // enforced, and only when the element has content.
         return (obj);
      }
   }
}
