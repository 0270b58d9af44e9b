/*
 * Reads and writes an element whose only content is a list of SHORT-NAME-FRAGMENT children, using
 * the same writer, scanner and nested-parse pattern as the other list types. Each child's body is
 * parsed by SHORT_NAME_FRAGMENT.FromXmlInternal, which stops before its closing tag. This method
 * then reads that closing tag itself, compares it with the expected name and reports a mismatch
 * through the scanner. The list is allocated only when a first child is found.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper ;

namespace ValreRex.ASLL
{
	public partial class SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null means the element has no SHORT-NAME-FRAGMENT children, both when writing and after
		/// parsing.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT ;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT ; }
			set { m_SHORT_NAME_FRAGMENT = value ; }
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.SanityCheck() ;
			ToXmlInternal(sbXml, sTag) ;
			sbXml.Append('\r', '\n') ;		
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Calculate max xml unit count for this object

			int nMaxCount = 5 + sTag.Length 
				;

			sbXml.EnsureCapacity((uint) nMaxCount);
			sbXml.Append('<') ;			
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');				
			
			if ( m_SHORT_NAME_FRAGMENT != null)
			{
				// Entries that are null are skipped, so nothing is written for them.
				foreach(SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					if (item != null)
					{
					item.ToXml( sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT"); 
					}
				}			
			}

            sbXml.AppendEndTag(sTag);
		}

		public static SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			d.h.oop.SanityCheck() ;

			using(XmlScan scanner = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool b ;
				return FromXmlInternal(scanner, out b) ;
			}
		}

		/// <summary>
		/// Leaves pos after this element's content but before its own end tag. The caller reads
		/// that end tag when bScanEndTag is true.
		/// </summary>
		internal static unsafe SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS FromXmlInternal(XmlScan scanner, out bool bScanEndTag)
		{
			SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS result = new SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS();

			bScanEndTag = true ;
			// A '>' at pos opens content. Otherwise scanTagClose decides, and a false result skips
			// the child loop entirely.
			if ( *(ushort*)((byte*) scanner.__xms + scanner.pos * 2) == 0x3e)
            {
                scanner.pos++;
            }
            else
            {
				bScanEndTag = scanner.scanTagClose();
            }

      if (bScanEndTag)
      {
        // Push before the loop and pop after it keep blockLevel balanced for the enclosing parser.
        scanner.blockLevel++;
                scanner.blockStack[scanner.blockLevel] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
					scanner.SkipWhiteSpaces();

            scanner.SkipWhiteSpacesBlockLimitCheck(21);

		// The first two units are checked singly, and the name is then compared as four 64-bit
		// words, one 32-bit word and one 16-bit unit, covering 19 units from pos+1. Any
		// difference, or too few characters, ends the child list.
		if (  *(ushort*)((byte*)scanner.__xms + scanner.pos * 2) != 0x003cu
				|| *(ushort*)((byte*)scanner.__xms + (scanner.pos+1) * 2) != 0x0053u
				// word after string compare per 4 bytes
				|| ((*(ulong*)((byte*)scanner.__xms + (scanner.pos+1) * 2) ^ 23081287397408851uL)
				| (*(ulong*)((byte*)scanner.__xms + (scanner.pos+5) * 2) ^ 18296208496590932uL)
				| (*(ulong*)((byte*)scanner.__xms + (scanner.pos+9) * 2) ^ 19703441647796301uL)
				| (*(ulong*)((byte*)scanner.__xms + (scanner.pos+13) * 2) ^ 21673878153658450uL)
				| (*(uint*)((byte*)scanner.__xms + (scanner.pos+17) * 2) ^ 5111877u)
				| (uint)(*(ushort*)((byte*)scanner.__xms + (scanner.pos+19) * 2) ^ 84u)) != 0
				|| !scanner.hasChars(20u)
        )
                    {
                        break;
                    }
                    // 20 = '<' plus the 19 characters of SHORT-NAME-FRAGMENT.
                    scanner.pos += 20;
	
          if ( result.SHORT_NAME_FRAGMENT == null)
          {
              result.SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          }
          bool bChildScanEndTag ;
		
          result.SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(scanner, out bChildScanEndTag));
          if ( bChildScanEndTag)
          {
            scanner.SkipWhiteSpacesBlockLimitCheck(22);

		// The closing tag spans 21 units: a 32-bit word for the first two, then four 64-bit words,
		// a 32-bit word and a 16-bit unit.
		if (  ((*(uint*)((byte*)scanner.__xms + scanner.pos * 2) ^ 3080252u)
				| (*(ulong*)((byte*)scanner.__xms + (scanner.pos+2) * 2) ^ 23081287397408851uL)
				| (*(ulong*)((byte*)scanner.__xms + (scanner.pos+6) * 2) ^ 18296208496590932uL)
				| (*(ulong*)((byte*)scanner.__xms + (scanner.pos+10) * 2) ^ 19703441647796301uL)
				| (*(ulong*)((byte*)scanner.__xms + (scanner.pos+14) * 2) ^ 21673878153658450uL)
				| (*(uint*)((byte*)scanner.__xms + (scanner.pos+18) * 2) ^ 5111877u)
				| (uint)(*(ushort*)((byte*)scanner.__xms + (scanner.pos+20) * 2) ^ 84u)) != 0
        )
                    {
                        scanner.endTagMismatch("SHORT-NAME-FRAGMENT") ;
                    }
                    	// 21 = "</" plus the 19-character name, so pos lands on the tag's closing
                    	// character or whatever scanEndTagClose accepts.
                    	scanner.pos += 21;

		if ( *(ushort*)((byte*) scanner.__xms + scanner.pos * 2) == 0x3e)
            {
                scanner.pos++;
            }
            else
            {
                scanner.scanEndTagClose();
            }


        // </SHORT-NAME-FRAGMENT>
          }
                }
				if ( result.SHORT_NAME_FRAGMENT != null)
				{
					// Shrinks capacity to the parsed count; a list is present here only if at
					// least one child was read.
					result.SHORT_NAME_FRAGMENT.TrimExcess();
				}				        
        scanner.blockLevel--;
				
				scanner.SkipWhiteSpaces();
        }
        else
        {
	          scanner.SkipWhiteSpaces();
        }

	// No choice children

	// Normal type tag
	return(result);
	}
	}
}
