/*
 * Reads and writes an element whose only content is a list of PARAMETER-DATA-PROTOTYPE children.
 * ToXml writes the start tag, hands each non-null child to its own ToXml and closes the tag.
 * FromXml builds a scanner over the whole string and calls FromXmlInternal, which reads child
 * start tags and delegates each child's body to PARAMETER_DATA_PROTOTYPE.FromXmlInternal. That
 * child call stops before its own end tag, so this parser reads and checks each child's closing
 * tag itself. The scanner's position, block stack and block level are shared by the whole nested
 * parse, so each push here is matched by a pop.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIORCONSTANT_MEMORYS;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper ;

namespace ValreRex.ASLL
{
	public partial class SWC_INTERNAL_BEHAVIORCONSTANT_MEMORYS
	{
		/// <summary>
		/// Stays null until a child element is parsed or a caller assigns a list; both the writer
		/// and the reader treat null as having no children.
		/// </summary>
		protected List<PARAMETER_DATA_PROTOTYPE> m_PARAMETER_DATA_PROTOTYPE ;

		public List<PARAMETER_DATA_PROTOTYPE> PARAMETER_DATA_PROTOTYPE
		{
			get { return m_PARAMETER_DATA_PROTOTYPE ; }
			set { m_PARAMETER_DATA_PROTOTYPE = value ; }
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
			
			if ( m_PARAMETER_DATA_PROTOTYPE != null)
			{
				// Null entries are skipped, so a null or empty list, or one holding only nulls,
				// writes an empty element.
				foreach(PARAMETER_DATA_PROTOTYPE item in m_PARAMETER_DATA_PROTOTYPE)
				{
					if (item != null)
					{
					item.ToXml( sbXml,"PARAMETER-DATA-PROTOTYPE","PARAMETER-DATA-PROTOTYPE"); 
					}
				}			
			}

            sbXml.AppendEndTag(sTag);
		}

		public static SWC_INTERNAL_BEHAVIORCONSTANT_MEMORYS FromXml(string sXml)
		{
			d.h.oop.SanityCheck() ;

			// The expected root name is passed to the scanner, and the using block disposes it.
			// The end-tag flag is dropped because nothing is read after the root.
			using(XmlScan scanner = new XmlScan(sXml, "CONSTANT-MEMORYS", false))
			{
				bool b ;
				return FromXmlInternal(scanner, out b) ;
			}
		}

		/// <summary>
		/// Expects pos to sit just after the start-tag name. This method never consumes its own end
		/// tag; bScanEndTag tells the caller whether the element has content and a closing tag
		/// still to be read.
		/// </summary>
		internal static unsafe SWC_INTERNAL_BEHAVIORCONSTANT_MEMORYS FromXmlInternal(XmlScan scanner, out bool bScanEndTag)
		{
			SWC_INTERNAL_BEHAVIORCONSTANT_MEMORYS result = new SWC_INTERNAL_BEHAVIORCONSTANT_MEMORYS();

			bScanEndTag = true ;
			// A '>' (0x003e) at pos means the start tag closes and content follows. Otherwise
			// scanTagClose sets the flag, and when it is false no children are read.
			if ( *(ushort*)((byte*) scanner.__xms + scanner.pos * 2) == 0x003e)
            {
                scanner.pos++;
            }
            else
            {
				bScanEndTag = scanner.scanTagClose();
            }

      if (bScanEndTag)
      {
        // Pushes the child tag name for the nested parse; the matching pop comes after the loop.
        scanner.blockLevel++;
                scanner.blockStack[scanner.blockLevel] = "PARAMETER-DATA-PROTOTYPE";
                while (true)
                {
					scanner.SkipWhiteSpaces();

            scanner.SkipWhiteSpacesBlockLimitCheck(26);

		// Reads UTF-16 units at pos and compares them with a fixed character sequence packed into
		// 64-bit words. XOR-ing each word and OR-ing the results gives zero only if every unit
		// matches. Any other text, such as this element's own end tag, ends the loop.
		if (  *(ushort*)((byte*)scanner.__xms + scanner.pos * 2) != 0x003cu
				|| *(ushort*)((byte*)scanner.__xms + (scanner.pos+1) * 2) != 0x0050u
				// word after string compare per 4 bytes
				|| ((*(ulong*)((byte*)scanner.__xms + (scanner.pos+1) * 2) ^ 18296225677770832uL)
				| (*(ulong*)((byte*)scanner.__xms + (scanner.pos+5) * 2) ^ 19422134174810189uL)
				| (*(ulong*)((byte*)scanner.__xms + (scanner.pos+9) * 2) ^ 18296165546917970uL)
				| (*(ulong*)((byte*)scanner.__xms + (scanner.pos+13) * 2) ^ 22518191414640724uL)
				| (*(ulong*)((byte*)scanner.__xms + (scanner.pos+17) * 2) ^ 22236883942572114uL)
				| (*(ulong*)((byte*)scanner.__xms + (scanner.pos+21) * 2) ^ 19422116996251732uL)) != 0
				|| !scanner.hasChars(25u)
        )
                    {
                        break;
                    }
                    // 25 = '<' plus the 24 characters of PARAMETER-DATA-PROTOTYPE, leaving pos
                    // where the child parser expects it.
                    scanner.pos += 25;
	
          if ( result.PARAMETER_DATA_PROTOTYPE == null)
          {
              result.PARAMETER_DATA_PROTOTYPE = new List<PARAMETER_DATA_PROTOTYPE>();
          }
          bool bChildScanEndTag ;
		
          // The child returns before its own end tag; bChildScanEndTag says whether that end tag
          // must be read here.
          result.PARAMETER_DATA_PROTOTYPE.Add(ValreRex.ASLL.PARAMETER_DATA_PROTOTYPE.FromXmlInternal(scanner, out bChildScanEndTag));
          if ( bChildScanEndTag)
          {
            scanner.SkipWhiteSpacesBlockLimitCheck(27);

		// Checks the next 26 units as one 32-bit word and six 64-bit words against the child's
		// closing tag. A mismatch is passed to endTagMismatch with the child name.
		if (  ((*(uint*)((byte*)scanner.__xms + scanner.pos * 2) ^ 3080252u)
				| (*(ulong*)((byte*)scanner.__xms + (scanner.pos+2) * 2) ^ 18296225677770832uL)
				| (*(ulong*)((byte*)scanner.__xms + (scanner.pos+6) * 2) ^ 19422134174810189uL)
				| (*(ulong*)((byte*)scanner.__xms + (scanner.pos+10) * 2) ^ 18296165546917970uL)
				| (*(ulong*)((byte*)scanner.__xms + (scanner.pos+14) * 2) ^ 22518191414640724uL)
				| (*(ulong*)((byte*)scanner.__xms + (scanner.pos+18) * 2) ^ 22236883942572114uL)
				| (*(ulong*)((byte*)scanner.__xms + (scanner.pos+22) * 2) ^ 19422116996251732uL)) != 0
        )
                    {
                        scanner.endTagMismatch("PARAMETER-DATA-PROTOTYPE") ;
                    }
                    	// 26 = "</" plus the 24-character name; after it comes either '>' or
                    	// whatever scanEndTagClose accepts.
                    	scanner.pos += 26;

		if ( *(ushort*)((byte*) scanner.__xms + scanner.pos * 2) == 0x003e)
            {
                scanner.pos++;
            }
            else
            {
                scanner.scanEndTagClose();
            }


        // </PARAMETER-DATA-PROTOTYPE>
          }
                }
				if ( result.PARAMETER_DATA_PROTOTYPE != null)
				{
					// Runs only when at least one child was added, so an element without children
					// keeps a null list.
					result.PARAMETER_DATA_PROTOTYPE.TrimExcess();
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
