/*
 * Holds a list of BSW_EXCLUSIVE_AREA_POLICY children and converts it to and from XML text. ToXml
 * writes the wrapper tag, then each non-null child through the child's own ToXml, then the end
 * tag. FromXml builds a scanner over a string and hands it to FromXmlSet, which reads children one
 * after another until the next content is not a matching child start tag. The scanner's pointer
 * and level are shared state: FromXmlSet moves the pointer past everything it consumed and undoes
 * the level it raised, so its caller can continue scanning from there.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS;
using System;
using System.Collections.Generic;
using System.Linq;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS
    {
        #region Common

        /// <summary>
        /// Stays null until parsing finds a first child, so an element with no children keeps a
        /// null list; a null list and an empty list are written out the same way.
        /// </summary>
        protected List<BSW_EXCLUSIVE_AREA_POLICY> m_BSW_EXCLUSIVE_AREA_POLICY;
        public List<BSW_EXCLUSIVE_AREA_POLICY> BSW_EXCLUSIVE_AREA_POLICY
        {
            get
            { 
                return m_BSW_EXCLUSIVE_AREA_POLICY;
            }
            set
            {
                m_BSW_EXCLUSIVE_AREA_POLICY = value;    
            }
        }

        

        /// <summary>
        /// Same output as ToXmlSet plus a trailing CR LF after the end tag, so nested callers use
        /// ToXmlSet and top-level callers use ToXml.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlSet(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }


        internal void ToXmlSet(XmlStreamWriter sbXml, string sTag)
        {
            // Sized for what is appended next: '<', the tag, '>' and CR LF make 4 + length
            // characters, so a 10-character tag asks for 15.
            var iSbXml = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iSbXml);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_BSW_EXCLUSIVE_AREA_POLICY != null)
            {
                foreach (var element in m_BSW_EXCLUSIVE_AREA_POLICY)
                {
                    // Null entries are skipped silently, so they do not survive a write and
                    // re-read.
                    if (element != null)
                    {
                        element.ToXml(sbXml, "BSW-EXCLUSIVE-AREA-POLICY", "BSW-EXCLUSIVE-AREA-POLICY");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }


        /// <summary>
        /// The end-tag flag from FromXmlSet is discarded here; the using block disposes the scanner
        /// after the object is built.
        /// </summary>
        public static BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS FromXml(string sXml)
        {
            using (var scan = new XmlScanner(sXml, "EXCLUSIVE-AREA-POLICYS", false))
            {
                bool b;
                return FromXmlSet(scan, out b);
            }
        }

        /// <summary>
        /// Expects the scanner pointer to sit just after this element's name inside its start tag.
        /// The out flag is true when the element has a body, and in that case the caller must still
        /// consume this element's closing tag, as the loop below does for each child.
        /// </summary>
        internal unsafe static BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS FromXmlSet(XmlScanner s, out bool bScanEndTag)
        {
			BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS obj = new BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS();
			bScanEndTag = true;
			if (s.pString[s.iPointer] == '>')
			{
				s.iPointer++;
			}
			else
			{
				// When ScanEndTag returns false, no children are read and the returned object
				// keeps a null list.
				bScanEndTag = s.ScanEndTag();
			}
			if(bScanEndTag)
			{
                // Raises the level for the duration of the child loop and records the expected
                // child tag there; it is lowered again after the loop, which keeps the level
                // balanced for the caller.
                s.iCurrentLevel++;
                s.pOpenTag[s.iCurrentLevel] = "BSW-EXCLUSIVE-AREA-POLICY";
				while(true)
				{
                    s.ScanWhiteSpace();

					// Requested before the wide pointer reads below, which look ahead of the
					// current position.
					s.EnsureCapacity(27);
					// The differences from the fixed constants are OR-ed together, so the result
					// is zero only if every part matches. Any mismatch, or ScanStartTag failing,
					// ends the loop with the pointer left after the whitespace, where the caller
					// checks its own end tag.
					if(   (s.pString[s.iPointer     ] != '<')
						||(s.pString[s.iPointer + 1u] != 'B')
						||   ((*(Int64*)(s.pString + s.iPointer + 1u + 0u) - (Int64)12666747619573826u) |
							  (*(Int64*)(s.pString + s.iPointer + 1u + 4u) - (Int64)21392385998585925u) |
							  (*(Int64*)(s.pString + s.iPointer + 1u + 8u) - (Int64)24207161535168597u) |
							  (*(Int64*)(s.pString + s.iPointer + 1u +12u) - (Int64)23081227266097221u) |
							  (*(Int64*)(s.pString + s.iPointer + 1u +16u) - (Int64)22518191414640709u) |
							  (*(Int64*)(s.pString + s.iPointer + 1u +20u) - (Int64)18859136977207375u) |
							  ( Int64)(UInt32)(*(UInt16*)(s.pString + s.iPointer + 1u +24u) - 89)			   ) != 0
                        || !s.ScanStartTag(26))
					{
						break;
					}
					// Skips the matched name, the same length given to ScanStartTag, so the child
					// parser starts just after it.
					s.iPointer += 26u;
					if(obj.m_BSW_EXCLUSIVE_AREA_POLICY == null)
					{
						obj.m_BSW_EXCLUSIVE_AREA_POLICY = new List<BSW_EXCLUSIVE_AREA_POLICY>();
					}
					// The child parser reports through b whether it has a body whose closing tag
					// must be matched here.
					obj.m_BSW_EXCLUSIVE_AREA_POLICY.Add(ValreRex.ASLL.BSW_EXCLUSIVE_AREA_POLICY.FromXmlSet(s, out bool b));
					if(b == true) 
					{
						s.EnsureCapacity(28);
						// Checks the child's closing tag with the same zero-only-on-match trick; a
						// mismatch is reported through ScanEndTagError.
						if((   (*(UInt32*)(s.pString + s.iPointer) - 0x2F003Cu)
							 | (*(Int64*)(s.pString + s.iPointer + 2u) - (Int64)12666747619573826u)
							 | (*(Int64*)(s.pString + s.iPointer + 6u) - (Int64)21392385998585925u)
							 | (*(Int64*)(s.pString + s.iPointer + 10u) - (Int64)24207161535168597u)
							 | (*(Int64*)(s.pString + s.iPointer + 14u) - (Int64)23081227266097221u)
							 | (*(Int64*)(s.pString + s.iPointer + 18u) - (Int64)22518191414640709u)
							 | (*(Int64*)(s.pString + s.iPointer + 22u) - (Int64)18859136977207375u)
							 | ( Int64)(UInt32)(*(UInt16*)(s.pString + s.iPointer + 26u) - 89)) != 0)
						{
							s.ScanEndTagError("BSW-EXCLUSIVE-AREA-POLICY");
						}
						s.iPointer += 27u;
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
				if(obj.m_BSW_EXCLUSIVE_AREA_POLICY != null)
				{
					// Parsing is finished, so the list's spare capacity is released.
					obj.m_BSW_EXCLUSIVE_AREA_POLICY.TrimExcess();
				}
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
