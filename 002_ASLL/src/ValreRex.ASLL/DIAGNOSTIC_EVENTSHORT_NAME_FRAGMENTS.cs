/*
 * Two list-wrapper classes turn XML container elements to and from lists of child objects.
 * Serialization writes the opening tag, hands each non-null child to its own ToXml, then closes
 * the tag. Deserialization from a string opens a scanner and passes it to the scanner overload.
 * That overload consumes the rest of the opening tag, then reads child elements while the upcoming
 * markup matches, and checks each child's closing tag. Both classes share the scanner's
 * CurrentIndex, Depth and Tags, so each pushed depth must be popped before the method returns.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    #region Support Classes
	public partial class DIAGNOSTIC_EVENTSHORT_NAME_FRAGMENTS
	{
	    #region Members
	
		/// <summary>
		/// Stays null until a child is read or a list is assigned; a null list and an empty one
		/// serialize the same way.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
	
	    #endregion // Members
	
	    #region Properties
	
		// Element(s)
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
	
	    #endregion // Properties
	
	    #region Methods
	
	    /// <summary>
		/// DIAGNOSTIC_EVENTSHORT_NAME_FRAGMENTS XML serializer
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeChecks.Guard.Verify();

// Writes the element itself; the public wrapper only adds the trailing line break.
SerializeXml(sbXml, sTag);

			sbXml.Append('\r', '\n');
		}

		internal void SerializeXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the tag name plus its surrounding characters; for a 20-character
			// tag this is 25.
			int lenstTagInner = 5 + sTag.Length;
			sbXml.Ensure((uint)lenstTagInner);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');			
			// A null or empty list yields just the opening and end tags with nothing between them.
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(SHORT_NAME_FRAGMENT cvo in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped rather than written as empty elements.
					if(cvo != null)
					{
						cvo.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");		
					}
				}
			}
			sbXml.EndTag(sTag);
	}
		
		/// <summary>
		/// DIAGNOSTIC_EVENTSHORT_NAME_FRAGMENTS XML deserializer
		/// </summary>
		public static DIAGNOSTIC_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeChecks.Guard.Verify();

// The scanner is disposed when the using block ends, after the object is fully built.
using (var pReader = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
{
{
	bool bScanEndTag;
	// The end-tag flag is not needed by callers of the string overload, so it is discarded.
	return FromXml(pReader, out bScanEndTag);
}
}
}

        /// <summary>
        /// Expects CurrentIndex to sit just after the element name, so either '&gt;' or the rest of
        /// the opening tag comes next.
        /// </summary>
        internal static unsafe DIAGNOSTIC_EVENTSHORT_NAME_FRAGMENTS FromXml(XmlScanner xScanner, out bool bScanEndTag)
{
	// Allocate the object
	DIAGNOSTIC_EVENTSHORT_NAME_FRAGMENTS vObject = new DIAGNOSTIC_EVENTSHORT_NAME_FRAGMENTS();
	
	// When '>' is found directly, the body is parsed. Otherwise ScanToCloseTag decides, and a
	// false result skips the body and leaves the list null.
	bScanEndTag = true;
	if(xScanner.Buffer[xScanner.CurrentIndex] == '>')
	{
		xScanner.CurrentIndex += 1;
	}
	else
	{
		bScanEndTag = xScanner.ScanToCloseTag();
	}
	
	if(bScanEndTag)
	{
        // Pushes one level for the children; the matching decrement follows the loop, so both must
        // stay paired.
        xScanner.Depth++;
        
        xScanner.Tags[xScanner.Depth] = "SHORT-NAME-FRAGMENT";
	    while (true)
	    {
			xScanner.SCAN_WHITE_SPACE();
		    // The look-ahead reads cover offsets 0 to 19, and CheckTag inspects offset 20, so 21
		    // characters must be buffered.
		    xScanner.Ensure(21);
	        // A cheap single-character test runs first, then wide reads compare several characters
	        // at a time against fixed constants. Any mismatch ends the loop, and that is how the
	        // child list terminates.
	        if (xScanner.Buffer[xScanner.CurrentIndex] != '<'
		        || xScanner.Buffer[xScanner.CurrentIndex+1] != 'S'
                || (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+1])) ^ 0x0052004F00480053L) != 0
                || (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+5])) ^ 0x0041004E002D0054L) != 0
                || (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+9])) ^ 0x0046002D0045004DL) != 0
                || (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+13])) ^ 0x004D004700410052L) != 0
                || (*((uint*)(&xScanner.Buffer[xScanner.CurrentIndex+17])) ^ 0x004E0045u) != 0
                || (*((ushort*)(&xScanner.Buffer[xScanner.CurrentIndex+19])) ^ 0x0054) != 0
                || !xScanner.CheckTag(20))
	        {
	            break;
	        }

	        // Skips past the matched opening markup so the child parser starts where the element
	        // name ended.
	        xScanner.CurrentIndex += 20;
			
   	// The list is created lazily, so an element with no children yields a null list rather than an
   	// empty one.
   	if(vObject.m_SHORT_NAME_FRAGMENT == null)
	{
		vObject.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
		
	}
	bool bScanEndTag3;
	// The child parser advances the shared scanner and reports through its flag whether a closing
	// tag still has to be consumed.
	vObject.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(xScanner, out bScanEndTag3));
	if(bScanEndTag3)
	{
	    // The closing-tag reads span offsets 0 to 20; after the 21-character advance, the '>' at
	    // offset 21 is read, giving 22.
	    xScanner.Ensure(22);
		// A mismatch is reported as a syntax error naming the child element.
		if ((*((uint*)(&xScanner.Buffer[xScanner.CurrentIndex])) ^ 0x002F003Cu) != 0
			|| (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+2])) ^ 0x0052004F00480053L) != 0
			|| (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+6])) ^ 0x0041004E002D0054L) != 0
			|| (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+10])) ^ 0x0046002D0045004DL) != 0
			|| (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+14])) ^ 0x004D004700410052L) != 0
			|| (*((uint*)(&xScanner.Buffer[xScanner.CurrentIndex+18])) ^ 0x004E0045u) != 0
			|| (*((ushort*)(&xScanner.Buffer[xScanner.CurrentIndex+20])) ^ 0x0054) != 0)
  	{
			xScanner.SyntaxError("SHORT-NAME-FRAGMENT");
  	}
    
  			// Moves past the matched closing markup so the next check lands on its '>'.
  			xScanner.CurrentIndex += 21;
  			
    if(xScanner.Buffer[xScanner.CurrentIndex] == '>')
    {
    	xScanner.CurrentIndex += 1;
    }
    else
    {
        xScanner.SyntaxError();
    }
	}
	}
	
	   // Releases spare capacity left over from the list growing while children were added.
	   if(vObject.m_SHORT_NAME_FRAGMENT != null)
	{
		vObject.m_SHORT_NAME_FRAGMENT.TrimExcess();
	}
// Pops the depth pushed before the loop and skips trailing whitespace, leaving the scanner ready
// for the parent.
xScanner.Depth--;
xScanner.SCAN_WHITE_SPACE();
}
else
{
    xScanner.SCAN_WHITE_SPACE();
}
	// Return the object
	return(vObject);
}

	    #endregion // Methods
	
	}
	public partial class DIAGNOSTIC_EVENTCONNECTED_INDICATORS
	{
	    #region Members
	
		/// <summary>
		/// Same lifecycle as the list in the first class: null until the first child is parsed or a
		/// list is assigned.
		/// </summary>
		protected List<DIAGNOSTIC_CONNECTED_INDICATOR> m_DIAGNOSTIC_CONNECTED_INDICATOR;
	
	    #endregion // Members
	
	    #region Properties
	
		// Element(s)
		public List<DIAGNOSTIC_CONNECTED_INDICATOR> DIAGNOSTIC_CONNECTED_INDICATOR
		{
			get { return m_DIAGNOSTIC_CONNECTED_INDICATOR; }
			set { m_DIAGNOSTIC_CONNECTED_INDICATOR = value; }
		}
	
	    #endregion // Properties
	
	    #region Methods
	
	    /// <summary>
		/// DIAGNOSTIC_EVENTCONNECTED_INDICATORS XML serializer
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeChecks.Guard.Verify();

SerializeXml(sbXml, sTag);

			sbXml.Append('\r', '\n');
		}

		internal void SerializeXml(XmlStreamWriter sbXml, string sTag)
		{
			// The same sizing rule applies here: tag length plus five.
			int lenstTagInner = 5 + sTag.Length;
			sbXml.Ensure((uint)lenstTagInner);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');			
			if(m_DIAGNOSTIC_CONNECTED_INDICATOR != null)
			{
				foreach(DIAGNOSTIC_CONNECTED_INDICATOR cvo in m_DIAGNOSTIC_CONNECTED_INDICATOR)
				{
					if(cvo != null)
					{
						cvo.ToXml(sbXml, "DIAGNOSTIC-CONNECTED-INDICATOR", "DIAGNOSTIC-CONNECTED-INDICATOR");		
					}
				}
			}
			sbXml.EndTag(sTag);
	}
		
		/// <summary>
		/// DIAGNOSTIC_EVENTCONNECTED_INDICATORS XML deserializer
		/// </summary>
		public static DIAGNOSTIC_EVENTCONNECTED_INDICATORS FromXml(string sXml)
		{
			RuntimeChecks.Guard.Verify();

// The scanner is disposed once the object has been built.
using (var pReader = new XmlScanner(sXml, "CONNECTED-INDICATORS", false))
{
{
	bool bScanEndTag;
	return FromXml(pReader, out bScanEndTag);
}
}
}

        /// <summary>
        /// Mirrors the first class's scanner overload but with a longer child name, so every offset
        /// and buffer size below is larger.
        /// </summary>
        internal static unsafe DIAGNOSTIC_EVENTCONNECTED_INDICATORS FromXml(XmlScanner xScanner, out bool bScanEndTag)
{
	// Allocate the object
	DIAGNOSTIC_EVENTCONNECTED_INDICATORS vObject = new DIAGNOSTIC_EVENTCONNECTED_INDICATORS();
	
	bScanEndTag = true;
	if(xScanner.Buffer[xScanner.CurrentIndex] == '>')
	{
		xScanner.CurrentIndex += 1;
	}
	else
	{
		bScanEndTag = xScanner.ScanToCloseTag();
	}
	
	if(bScanEndTag)
	{
        xScanner.Depth++;
        
        xScanner.Tags[xScanner.Depth] = "DIAGNOSTIC-CONNECTED-INDICATOR";
	    while (true)
	    {
			xScanner.SCAN_WHITE_SPACE();
		    // The wide reads reach offset 30 through the final four-byte read at +29, and CheckTag
		    // inspects offset 31, so 32 characters are needed.
		    xScanner.Ensure(32);
	        if (xScanner.Buffer[xScanner.CurrentIndex] != '<'
		        || xScanner.Buffer[xScanner.CurrentIndex+1] != 'D'
                || (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+1])) ^ 0x0047004100490044L) != 0
                || (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+5])) ^ 0x00540053004F004EL) != 0
                || (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+9])) ^ 0x0043002D00430049L) != 0
                || (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+13])) ^ 0x0045004E004E004FL) != 0
                || (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+17])) ^ 0x0044004500540043L) != 0
                || (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+21])) ^ 0x0044004E0049002DL) != 0
                || (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+25])) ^ 0x0054004100430049L) != 0
                || (*((uint*)(&xScanner.Buffer[xScanner.CurrentIndex+29])) ^ 0x0052004Fu) != 0
                || !xScanner.CheckTag(31))
	        {
	            break;
	        }

	        // Skips the 31 matched characters before the child parser runs.
	        xScanner.CurrentIndex += 31;
			
   	if(vObject.m_DIAGNOSTIC_CONNECTED_INDICATOR == null)
	{
		vObject.m_DIAGNOSTIC_CONNECTED_INDICATOR = new List<DIAGNOSTIC_CONNECTED_INDICATOR>();
		
	}
	bool bScanEndTag3;
	vObject.m_DIAGNOSTIC_CONNECTED_INDICATOR.Add(ValreRex.ASLL.DIAGNOSTIC_CONNECTED_INDICATOR.FromXml(xScanner, out bScanEndTag3));
	if(bScanEndTag3)
	{
	    // The closing reads end at offset 31; after the 32-character advance, the '>' at offset 32
	    // is read, giving 33.
	    xScanner.Ensure(33);
		if ((*((uint*)(&xScanner.Buffer[xScanner.CurrentIndex])) ^ 0x002F003Cu) != 0
			|| (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+2])) ^ 0x0047004100490044L) != 0
			|| (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+6])) ^ 0x00540053004F004EL) != 0
			|| (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+10])) ^ 0x0043002D00430049L) != 0
			|| (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+14])) ^ 0x0045004E004E004FL) != 0
			|| (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+18])) ^ 0x0044004500540043L) != 0
			|| (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+22])) ^ 0x0044004E0049002DL) != 0
			|| (*((long*)(&xScanner.Buffer[xScanner.CurrentIndex+26])) ^ 0x0054004100430049L) != 0
			|| (*((uint*)(&xScanner.Buffer[xScanner.CurrentIndex+30])) ^ 0x0052004Fu) != 0)
  	{
			xScanner.SyntaxError("DIAGNOSTIC-CONNECTED-INDICATOR");
  	}
    
  			// Lands on the character that must be '>' for the closing tag to be valid.
  			xScanner.CurrentIndex += 32;
  			
    if(xScanner.Buffer[xScanner.CurrentIndex] == '>')
    {
    	xScanner.CurrentIndex += 1;
    }
    else
    {
        xScanner.SyntaxError();
    }
	}
	}
	
	   if(vObject.m_DIAGNOSTIC_CONNECTED_INDICATOR != null)
	{
		vObject.m_DIAGNOSTIC_CONNECTED_INDICATOR.TrimExcess();
	}
xScanner.Depth--;
xScanner.SCAN_WHITE_SPACE();
}
else
{
    xScanner.SCAN_WHITE_SPACE();
}
	// Return the object
	return(vObject);
}

	    #endregion // Methods
	
	}
    #endregion // Support Classes
}
