/*
 * Holds the INCLUDED_DATA_TYPE_SET children of a wrapper element and serializes them in both
 * directions. Writing goes through ToXml or ToXmlSet, which wrap each non-null child's own output
 * in start and end tags. Reading starts in FromXml, which scans a string, or in FromXmlSet when a
 * parent parser is already positioned inside the start tag. FromXmlSet collects children until it
 * meets something other than a matching start tag. It consumes each child's closing tag itself,
 * and it leaves the scanner level as it found it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS;
using System;
using System.Collections.Generic;
using System.Linq;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class BSW_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS
    {
        #region Common

        /// <summary>
        /// Null until at least one child is parsed; the setter accepts null, which ToXmlSet treats
        /// as having no children.
        /// </summary>
        protected List<INCLUDED_DATA_TYPE_SET> m_INCLUDED_DATA_TYPE_SET;
        public List<INCLUDED_DATA_TYPE_SET> INCLUDED_DATA_TYPE_SET
        {
            get
            { 
                return m_INCLUDED_DATA_TYPE_SET;
            }
            set
            {
                m_INCLUDED_DATA_TYPE_SET = value;    
            }
        }

        

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlSet(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }


        /// <summary>
        /// Writes no CR LF after the end tag; ToXml adds that, so this form is for callers that
        /// control the spacing themselves.
        /// </summary>
        internal void ToXmlSet(XmlStreamWriter sbXml, string sTag)
        {
            // Covers '<', the tag, '>', CR and LF appended next: for a 22-character tag this asks
            // for 27.
            var iSbXml = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iSbXml);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_INCLUDED_DATA_TYPE_SET != null)
            {
                foreach (var element in m_INCLUDED_DATA_TYPE_SET)
                {
                    // A null element in the list produces no output at all.
                    if (element != null)
                    {
                        element.ToXml(sbXml, "INCLUDED-DATA-TYPE-SET", "INCLUDED-DATA-TYPE-SET");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }


        public static BSW_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS FromXml(string sXml)
        {
            // The tag name and false are passed to the scanner as they stand; the flag returned
            // through b is not used.
            using (var scan = new XmlScanner(sXml, "INCLUDED-DATA-TYPE-SETS", false))
            {
                bool b;
                return FromXmlSet(scan, out b);
            }
        }

        /// <summary>
        /// Precondition: the pointer is right after this element's name in its start tag. On
        /// return, the out flag tells the caller whether a closing tag still follows and must be
        /// checked.
        /// </summary>
        internal unsafe static BSW_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS FromXmlSet(XmlScanner s, out bool bScanEndTag)
        {
			BSW_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS obj = new BSW_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS();
			bScanEndTag = true;
			// A '>' here means the start tag is closed and children may follow; any other
			// character is handed to ScanEndTag, whose result decides whether a body exists.
			if (s.pString[s.iPointer] == '>')
			{
				s.iPointer++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			if(bScanEndTag)
			{
                s.iCurrentLevel++;
                // Stores the expected child name at the raised level; the matching decrement comes
                // after the loop.
                s.pOpenTag[s.iCurrentLevel] = "INCLUDED-DATA-TYPE-SET";
				while(true)
				{
                    s.ScanWhiteSpace();

					s.EnsureCapacity(24);
					// Zero only when the text at the pointer matches the fixed constants exactly
					// and ScanStartTag also accepts it; otherwise the loop stops without consuming
					// the text, so the parent's end-tag check sees it.
					if(   (s.pString[s.iPointer     ] != '<')
						||(s.pString[s.iPointer + 1u] != 'I')
						||   ((*(Int64*)(s.pString + s.iPointer + 1u + 0u) - (Int64)21392385997930569u) |
							  (*(Int64*)(s.pString + s.iPointer + 1u + 4u) - (Int64)19140594773524565u) |
							  (*(Int64*)(s.pString + s.iPointer + 1u + 8u) - (Int64)23644177221025837u) |
							  (*(Int64*)(s.pString + s.iPointer + 1u +12u) - (Int64)25051633707450433u) |
							  (*(Int64*)(s.pString + s.iPointer + 1u +16u) - (Int64)23362616345034832u) |
							  ( Int64)(*(UInt32*)(s.pString + s.iPointer + 1u +20u) - 5505093u)			   ) != 0
                        || !s.ScanStartTag(23))
					{
						break;
					}
					// Moves past the matched name, the length also passed to ScanStartTag.
					s.iPointer += 23u;
					if(obj.m_INCLUDED_DATA_TYPE_SET == null)
					{
						obj.m_INCLUDED_DATA_TYPE_SET = new List<INCLUDED_DATA_TYPE_SET>();
					}
					// The child object is added even before its closing tag is verified below.
					obj.m_INCLUDED_DATA_TYPE_SET.Add(ValreRex.ASLL.INCLUDED_DATA_TYPE_SET.FromXmlSet(s, out bool b));
					if(b == true) 
					{
						s.EnsureCapacity(25);
						// Compares the child's closing tag against constants in one combined test;
						// any nonzero difference is reported by ScanEndTagError.
						if((   (*(UInt32*)(s.pString + s.iPointer) - 0x2F003Cu)
							 | (*(Int64*)(s.pString + s.iPointer + 2u) - (Int64)21392385997930569u)
							 | (*(Int64*)(s.pString + s.iPointer + 6u) - (Int64)19140594773524565u)
							 | (*(Int64*)(s.pString + s.iPointer + 10u) - (Int64)23644177221025837u)
							 | (*(Int64*)(s.pString + s.iPointer + 14u) - (Int64)25051633707450433u)
							 | (*(Int64*)(s.pString + s.iPointer + 18u) - (Int64)23362616345034832u)
							 | ( Int64)(*(UInt32*)(s.pString + s.iPointer + 22u) - 5505093u)) != 0)
						{
							s.ScanEndTagError("INCLUDED-DATA-TYPE-SET");
						}
						s.iPointer += 24u;
						// After the name, only '>' may close the end tag; anything else goes to
						// ScanTagEndError.
						if(s.pString[s.iPointer] == '>')
						{
							s.iPointer++;
						}
						else
						{
							s.ScanTagEndError();
						}
					}
				}
				if(obj.m_INCLUDED_DATA_TYPE_SET != null)
				{
					obj.m_INCLUDED_DATA_TYPE_SET.TrimExcess();
				}
                // Undoes the increment made before the loop, so nesting levels stay balanced
                // across recursive calls.
                s.iCurrentLevel--;
                s.ScanWhiteSpace();
            }
            else
            {
                s.ScanWhiteSpace();
            }
            return obj;
		}
		#endregion
	}
}
