/*
 * Parses and writes a wrapper element whose body is a sequence of
 * BSW_INTERNAL_TRIGGERING_POINT_POLICY children. On output, ToXmlSet emits the wrapper's start tag
 * and CR LF, then delegates each non-null child to its ToXml, then closes the wrapper; ToXml adds
 * one more CR LF. On input, FromXml sets up a scanner on the given string and calls FromXmlSet.
 * FromXmlSet decides from the character at the pointer whether a body exists, then loops: skip
 * whitespace, test for a child start tag, parse the child recursively, and match its closing tag.
 * The loop runs until the test fails, after which the list is trimmed and the scanner level
 * restored.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIORINTERNAL_TRIGGERING_POINT_POLICYS;
using System;
using System.Collections.Generic;
using System.Linq;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class BSW_INTERNAL_BEHAVIORINTERNAL_TRIGGERING_POINT_POLICYS
    {
        #region Common

        /// <summary>
        /// Created lazily by FromXmlSet on the first child, so parsing an empty wrapper leaves it
        /// null rather than empty.
        /// </summary>
        protected List<BSW_INTERNAL_TRIGGERING_POINT_POLICY> m_BSW_INTERNAL_TRIGGERING_POINT_POLICY;
        public List<BSW_INTERNAL_TRIGGERING_POINT_POLICY> BSW_INTERNAL_TRIGGERING_POINT_POLICY
        {
            get
            { 
                return m_BSW_INTERNAL_TRIGGERING_POINT_POLICY;
            }
            set
            {
                m_BSW_INTERNAL_TRIGGERING_POINT_POLICY = value;    
            }
        }

        

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlSet(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }


        /// <summary>
        /// Output is the start tag and CR LF, then every non-null child, then the end tag; for
        /// example, two children with one null entry produce the wrapper around a single child.
        /// </summary>
        internal void ToXmlSet(XmlStreamWriter sbXml, string sTag)
        {
            // One '<', the tag, '>' and CR LF add up to 4 + length; the request is 5 + length, so
            // a 36-character tag asks for 41.
            var iSbXml = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iSbXml);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_BSW_INTERNAL_TRIGGERING_POINT_POLICY != null)
            {
                foreach (var element in m_BSW_INTERNAL_TRIGGERING_POINT_POLICY)
                {
                    if (element != null)
                    {
                        // The child receives the same name twice; how it uses the two arguments is
                        // up to its own ToXml.
                        element.ToXml(sbXml, "BSW-INTERNAL-TRIGGERING-POINT-POLICY", "BSW-INTERNAL-TRIGGERING-POINT-POLICY");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }


        public static BSW_INTERNAL_BEHAVIORINTERNAL_TRIGGERING_POINT_POLICYS FromXml(string sXml)
        {
            // Disposing the scanner when the using block ends is why the parsed object, not the
            // scanner, is what escapes this method.
            using (var scan = new XmlScanner(sXml, "INTERNAL-TRIGGERING-POINT-POLICYS", false))
            {
                bool b;
                return FromXmlSet(scan, out b);
            }
        }

        /// <summary>
        /// Entered with the pointer just after this element's name in its start tag. The out flag
        /// returns true when a body was opened and the caller still owes a check of the closing
        /// tag.
        /// </summary>
        internal unsafe static BSW_INTERNAL_BEHAVIORINTERNAL_TRIGGERING_POINT_POLICYS FromXmlSet(XmlScanner s, out bool bScanEndTag)
        {
			BSW_INTERNAL_BEHAVIORINTERNAL_TRIGGERING_POINT_POLICYS obj = new BSW_INTERNAL_BEHAVIORINTERNAL_TRIGGERING_POINT_POLICYS();
			bScanEndTag = true;
			if (s.pString[s.iPointer] == '>')
			{
				s.iPointer++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			// Without a body, only whitespace is skipped and the object comes back with a null
			// list.
			if(bScanEndTag)
			{
                s.iCurrentLevel++;
                // Records the expected child tag at the new level; it is kept there while the loop
                // runs and the level is dropped again afterwards.
                s.pOpenTag[s.iCurrentLevel] = "BSW-INTERNAL-TRIGGERING-POINT-POLICY";
				while(true)
				{
                    s.ScanWhiteSpace();

					// Makes room ahead of the pointer before the unchecked wide reads that follow.
					s.EnsureCapacity(38);
					// Combines nine 64-bit differences with OR, so a single mismatching read makes
					// the whole test nonzero and ends the loop; ScanStartTag is reached only when
					// every read matched.
					if(   (s.pString[s.iPointer     ] != '<')
						||(s.pString[s.iPointer + 1u] != 'B')
						||   ((*(Int64*)(s.pString + s.iPointer + 1u + 0u) - (Int64)12666747619573826u) |
							  (*(Int64*)(s.pString + s.iPointer + 1u + 4u) - (Int64)19422134175400009u) |
							  (*(Int64*)(s.pString + s.iPointer + 1u + 8u) - (Int64)21392377407995986u) |
							  (*(Int64*)(s.pString + s.iPointer + 1u +12u) - (Int64)20548025492701229u) |
							  (*(Int64*)(s.pString + s.iPointer + 1u +16u) - (Int64)23081244447670343u) |
							  (*(Int64*)(s.pString + s.iPointer + 1u +20u) - (Int64)12666678899769417u) |
							  (*(Int64*)(s.pString + s.iPointer + 1u +24u) - (Int64)21955361721221200u) |
							  (*(Int64*)(s.pString + s.iPointer + 1u +28u) - (Int64)22236866760474708u) |
							  (*(Int64*)(s.pString + s.iPointer + 1u +32u) - (Int64)25051560694841420u)			   ) != 0
                        || !s.ScanStartTag(37))
					{
						break;
					}
					// Skips the 37 matched characters that were also passed to ScanStartTag,
					// leaving the child parser just after the name.
					s.iPointer += 37u;
					if(obj.m_BSW_INTERNAL_TRIGGERING_POINT_POLICY == null)
					{
						obj.m_BSW_INTERNAL_TRIGGERING_POINT_POLICY = new List<BSW_INTERNAL_TRIGGERING_POINT_POLICY>();
					}
					// Recursion: the child parser consumes its own body and leaves its closing tag
					// for the check below when b is true.
					obj.m_BSW_INTERNAL_TRIGGERING_POINT_POLICY.Add(ValreRex.ASLL.BSW_INTERNAL_TRIGGERING_POINT_POLICY.FromXmlSet(s, out bool b));
					if(b == true) 
					{
						s.EnsureCapacity(39);
						// Matches the child's closing tag against the same constants, shifted two
						// positions to make room for the characters that precede the name.
						if((   (*(UInt32*)(s.pString + s.iPointer) - 0x2F003Cu)
							 | (*(Int64*)(s.pString + s.iPointer + 2u) - (Int64)12666747619573826u)
							 | (*(Int64*)(s.pString + s.iPointer + 6u) - (Int64)19422134175400009u)
							 | (*(Int64*)(s.pString + s.iPointer + 10u) - (Int64)21392377407995986u)
							 | (*(Int64*)(s.pString + s.iPointer + 14u) - (Int64)20548025492701229u)
							 | (*(Int64*)(s.pString + s.iPointer + 18u) - (Int64)23081244447670343u)
							 | (*(Int64*)(s.pString + s.iPointer + 22u) - (Int64)12666678899769417u)
							 | (*(Int64*)(s.pString + s.iPointer + 26u) - (Int64)21955361721221200u)
							 | (*(Int64*)(s.pString + s.iPointer + 30u) - (Int64)22236866760474708u)
							 | (*(Int64*)(s.pString + s.iPointer + 34u) - (Int64)25051560694841420u)) != 0)
						{
							s.ScanEndTagError("BSW-INTERNAL-TRIGGERING-POINT-POLICY");
						}
						// Moves past the 38 positions just examined; exactly one '>' must follow.
						s.iPointer += 38u;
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
				if(obj.m_BSW_INTERNAL_TRIGGERING_POINT_POLICY != null)
				{
					// Releases the list's unused capacity once no more children can be added.
					obj.m_BSW_INTERNAL_TRIGGERING_POINT_POLICY.TrimExcess();
				}
                // Restores the level raised before the loop, then skips whitespace so the caller
                // resumes at the next markup.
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
