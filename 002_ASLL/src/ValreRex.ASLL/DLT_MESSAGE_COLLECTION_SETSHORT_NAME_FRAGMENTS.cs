/*
 * Reads and writes two XML list containers, one holding SHORT-NAME-FRAGMENT child elements and the
 * other DLT-MESSAGE child elements. Writing emits the given tag, hands each non-null child to that
 * child's own ToXml with a fixed child tag, and then closes the tag. Reading runs one shared
 * scanner over the text. FromXml builds the scanner for the outer element, and FromXmlInternal
 * consumes the rest of the opening tag, loops over matching child start tags, passes each one to
 * the child type's FromXmlInternal, and then consumes that child's closing tag. The scanner's
 * index, recursion depth and registry are shared with the child parsers, so each call must leave
 * the index just past what it consumed.
 */
using XmlFastReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DLT_MESSAGE_COLLECTION_SETSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DLT_MESSAGE_COLLECTION_SETSHORT_NAME_FRAGMENTS
    {

        /// <summary>
        /// Stays null until the first child element is parsed, so a container with no children
        /// reads back with a null list rather than an empty one.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
    
        
        /// <summary>
        /// Top-level writer: it adds a line break after the closing tag, whereas ToXmlInternal
        /// leaves the stream right after the end tag so that callers nesting this element control
        /// what follows.
        /// </summary>
        public void ToXml(XmlStreamWriter  sbXml, string sTag)
        {
            ToXmlInternal(sbXml, sTag);
            sbXml.AppendString("\r\n");

        }
        
        internal void ToXmlInternal(XmlStreamWriter  sbXml, string sTag)
        {

            // Reserves room before the opening tag is appended; for example, the tag
            // "SHORT-NAME-FRAGMENTS" has 20 characters, so 25 is requested.
            int iReq = (sTag.Length) + 5;
            sbXml.Increase((uint)iReq);
            sbXml.AppendChar('<');
            sbXml.AppendString(sTag);
            sbXml.AppendString(">\r\n");

            // A null list writes only the opening and end tags, and null entries inside the list
            // are skipped rather than written as empty elements.
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
        			  foreach (SHORT_NAME_FRAGMENT subItem in this.m_SHORT_NAME_FRAGMENT)
	        	   {
        	      
        	      if (subItem != null) subItem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        	   }
            }

            sbXml.AppendEndTag(sTag);
        }

		public static DLT_MESSAGE_COLLECTION_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The using block disposes the scanner once the whole object has been built, so the
            // result must not depend on the scanner afterwards.
            using (XmlFastReader scanner = new XmlFastReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
            	bool xis;
            	return FromXmlInternal(scanner, out xis);
            }
        }

        internal static unsafe DLT_MESSAGE_COLLECTION_SETSHORT_NAME_FRAGMENTS FromXmlInternal(XmlFastReader scanner, out bool bScanEndTag)
        {
            DLT_MESSAGE_COLLECTION_SETSHORT_NAME_FRAGMENTS rval = new DLT_MESSAGE_COLLECTION_SETSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // The caller has already consumed the tag name; either the tag closes at once with
            // '>', or ReadTagEnd scans the remainder and its result decides whether a body with
            // children follows.
            if (scanner.buffer[scanner.fastReaderIndex] == (ushort)('>'))
            {
                scanner.fastReaderIndex ++;
            }
            else
            {
            	bScanEndTag = scanner.ReadTagEnd();
            }
            if (bScanEndTag)
            {
            	// The depth is raised and the expected child name recorded before any child is
            	// parsed, and both are undone after the loop, so nested parsers see the correct
            	// context.
            	scanner.RecursionDepth++;
            	scanner.RecursionRegistry[scanner.RecursionDepth] = "SHORT-NAME-FRAGMENT";

            	while (true)
            	{
            	
            	    scanner.SkipBlanks();
            		// Requests 21 characters, one more than the 20 consumed below, because the
            		// child parser first reads the character right after the tag name.
            		scanner.Require(21);
            		// A child start tag is recognised by a literal '<' and 'S' followed by
            		// overlapping 8-, 4- and 2-byte reads compared against fixed constants; OR-ing
            		// the differences gives zero only when every read matches. Any mismatch, or a
            		// failed CanMoveIndex, ends the loop without consuming anything.
            		if (scanner.buffer[scanner.fastReaderIndex] != (ushort)('<') 
            				  || scanner.buffer[scanner.fastReaderIndex + 1] != (ushort)('S') 
            		   || ((*(long*)(scanner.buffer + scanner.fastReaderIndex + 1) - 23081287397408851L) 
            		   | (*(long*)(scanner.buffer + scanner.fastReaderIndex + 5) - 18296208496590932L) 
            		   | (*(long*)(scanner.buffer + scanner.fastReaderIndex + 9) - 19703441647796301L) 
            		   | (*(long*)(scanner.buffer + scanner.fastReaderIndex + 13) - 21673878153658450L) 
            		   | (long)(*(uint*)(scanner.buffer + scanner.fastReaderIndex + 17) - 5111877u) 
            		   | (long)(uint)(scanner.buffer[scanner.fastReaderIndex + 19] - 84)) != 0L
            		   || !scanner.CanMoveIndex((uint)20))
            		{
            		  break;
            		}
            		// 20 is '<' plus the 19 characters of the element name passed to ToXml.
            		scanner.fastReaderIndex += 20;
            		if (rval.m_SHORT_NAME_FRAGMENT == null) 
            		{
            		 rval.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
            		}
            		bool xis0;
            		// The child parser reports in xis0 whether it found a body; when it did not,
            		// no closing tag is expected and the loop moves straight on to the next
            		// sibling.
            		rval.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(scanner, out xis0));
            		
            		if (xis0)
            		{
            		    // The closing tag is checked the same way; if it does not match at the
            		    // current index, ScanToCloseTagOpen searches forward for it before the
            		    // fixed 21-character step, which covers '</' and the 19-character name.
            		    scanner.Require(22);
            		    if (((long)(*(uint*)(scanner.buffer + scanner.fastReaderIndex) - 3080252u) 
            		      | (*(long*)(scanner.buffer + scanner.fastReaderIndex + 2) - 23081287397408851L) 
            		      | (*(long*)(scanner.buffer + scanner.fastReaderIndex + 6) - 18296208496590932L) 
            		      | (*(long*)(scanner.buffer + scanner.fastReaderIndex + 10) - 19703441647796301L) 
            		      | (*(long*)(scanner.buffer + scanner.fastReaderIndex + 14) - 21673878153658450L) 
            		      | (long)(*(uint*)(scanner.buffer + scanner.fastReaderIndex + 18) - 5111877u) 
            		      | (long)(uint)(scanner.buffer[scanner.fastReaderIndex + 20] - 84)) != 0L)
            		    	scanner.ScanToCloseTagOpen("SHORT-NAME-FRAGMENT");
            		    scanner.fastReaderIndex += 21; // </SHORT-NAME-FRAGMENT
            		    // After the name, either '>' follows directly or ScanToTagEnd skips
            		    // whatever comes before the tag end.
            		    if (scanner.buffer[scanner.fastReaderIndex] == (ushort)('>'))
            		    {
            		      scanner.fastReaderIndex ++;
            		    }
            		    else
            		    {
            		     scanner.ScanToTagEnd();
            		    }
            		
            		}
            	}

            	// After Vector Parsing
            		if (rval.m_SHORT_NAME_FRAGMENT != null)
            		{
            		 // Shrinks the list's capacity to its final count, because no more items are
            		 // added once parsing is done.
            		 rval.m_SHORT_NAME_FRAGMENT.TrimExcess();
            		}
            	scanner.RecursionDepth--;
            		scanner.SkipBlanks(); // Required when coming back from nested tag
            }
            else
            {
        	 scanner.SkipBlanks(); // For single tags
            }
            return rval;
        }
        
    }
    public partial class DLT_MESSAGE_COLLECTION_SETDLT_MESSAGES
    {

        /// <summary>
        /// Like the fragment list, this stays null when the parsed element has no DLT-MESSAGE
        /// children.
        /// </summary>
        protected List<DLT_MESSAGE> m_DLT_MESSAGE;
        public List<DLT_MESSAGE> DLT_MESSAGE
        {
            get { return m_DLT_MESSAGE; }
            set { m_DLT_MESSAGE = value; }
        }
    
        
        public void ToXml(XmlStreamWriter  sbXml, string sTag)
        {
            ToXmlInternal(sbXml, sTag);
            sbXml.AppendString("\r\n");

        }
        
        internal void ToXmlInternal(XmlStreamWriter  sbXml, string sTag)
        {

            // For the tag "DLT-MESSAGES", which has 12 characters, this reserves 17.
            int iReq = (sTag.Length) + 5;
            sbXml.Increase((uint)iReq);
            sbXml.AppendChar('<');
            sbXml.AppendString(sTag);
            sbXml.AppendString(">\r\n");

            if (this.m_DLT_MESSAGE != null)
            {
        			  foreach (DLT_MESSAGE subItem in this.m_DLT_MESSAGE)
	        	   {
        	      
        	      if (subItem != null) subItem.ToXml(sbXml, "DLT-MESSAGE", "DLT-MESSAGE");
        	   }
            }

            sbXml.AppendEndTag(sTag);
        }

		public static DLT_MESSAGE_COLLECTION_SETDLT_MESSAGES FromXml(string sXml)
        {
            using (XmlFastReader scanner = new XmlFastReader(sXml, "DLT-MESSAGES", false))
            {
            	bool xis;
            	return FromXmlInternal(scanner, out xis);
            }
        }

        internal static unsafe DLT_MESSAGE_COLLECTION_SETDLT_MESSAGES FromXmlInternal(XmlFastReader scanner, out bool bScanEndTag)
        {
            DLT_MESSAGE_COLLECTION_SETDLT_MESSAGES rval = new DLT_MESSAGE_COLLECTION_SETDLT_MESSAGES();
            bScanEndTag = true;
            if (scanner.buffer[scanner.fastReaderIndex] == (ushort)('>'))
            {
                scanner.fastReaderIndex ++;
            }
            else
            {
            	bScanEndTag = scanner.ReadTagEnd();
            }
            if (bScanEndTag)
            {
            	scanner.RecursionDepth++;
            	scanner.RecursionRegistry[scanner.RecursionDepth] = "DLT-MESSAGE";

            	while (true)
            	{
            	
            	    scanner.SkipBlanks();
            		// 13 is one more than the 12 characters consumed: '<' plus the 11-character
            		// name "DLT-MESSAGE".
            		scanner.Require(13);
            		// Same matching scheme as the fragment parser, with a literal '<' and 'D'
            		// followed by packed comparisons; the first mismatch ends the child loop.
            		if (scanner.buffer[scanner.fastReaderIndex] != (ushort)('<') 
            				  || scanner.buffer[scanner.fastReaderIndex + 1] != (ushort)('D') 
            		   || ((*(long*)(scanner.buffer + scanner.fastReaderIndex + 1) - 12666734734213188L) 
            		   | (*(long*)(scanner.buffer + scanner.fastReaderIndex + 5) - 23362779553792077L) 
            		   | (long)(*(uint*)(scanner.buffer + scanner.fastReaderIndex + 9) - 4653121u) 
            		   | (long)(uint)(scanner.buffer[scanner.fastReaderIndex + 11] - 69)) != 0L
            		   || !scanner.CanMoveIndex((uint)12))
            		{
            		  break;
            		}
            		scanner.fastReaderIndex += 12;
            		if (rval.m_DLT_MESSAGE == null) 
            		{
            		 rval.m_DLT_MESSAGE = new List<DLT_MESSAGE>();
            		}
            		bool xis0;
            		rval.m_DLT_MESSAGE.Add(ValreRex.ASLL.DLT_MESSAGE.FromXmlInternal(scanner, out xis0));
            		
            		if (xis0)
            		{
            		    // Requests 14 characters, covering the 13-character closing prefix
            		    // '</DLT-MESSAGE' and the character after it.
            		    scanner.Require(14);
            		    if (((long)(*(uint*)(scanner.buffer + scanner.fastReaderIndex) - 3080252u) 
            		      | (*(long*)(scanner.buffer + scanner.fastReaderIndex + 2) - 12666734734213188L) 
            		      | (*(long*)(scanner.buffer + scanner.fastReaderIndex + 6) - 23362779553792077L) 
            		      | (long)(*(uint*)(scanner.buffer + scanner.fastReaderIndex + 10) - 4653121u) 
            		      | (long)(uint)(scanner.buffer[scanner.fastReaderIndex + 12] - 69)) != 0L)
            		    	scanner.ScanToCloseTagOpen("DLT-MESSAGE");
            		    scanner.fastReaderIndex += 13; // </DLT-MESSAGE
            		    if (scanner.buffer[scanner.fastReaderIndex] == (ushort)('>'))
            		    {
            		      scanner.fastReaderIndex ++;
            		    }
            		    else
            		    {
            		     scanner.ScanToTagEnd();
            		    }
            		
            		}
            	}

            	// After Vector Parsing
            		if (rval.m_DLT_MESSAGE != null)
            		{
            		 rval.m_DLT_MESSAGE.TrimExcess();
            		}
            	// The depth is restored before the trailing blanks are skipped, so the parent
            	// resumes at its own depth with the index on its next tag.
            	scanner.RecursionDepth--;
            		scanner.SkipBlanks(); // Required when coming back from nested tag
            }
            else
            {
        	 scanner.SkipBlanks(); // For single tags
            }
            return rval;
        }
        
    }
}
