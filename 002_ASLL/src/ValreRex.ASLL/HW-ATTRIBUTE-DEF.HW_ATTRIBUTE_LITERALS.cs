/*
 * Reads and writes an element whose body is a run of HW-ATTRIBUTE-LITERAL-DEF children, kept in a
 * single list. ToXml calls ToXmlInternalFunction, which writes the opening tag, then each non-null
 * child through that child's own ToXml, then the end tag. FromXml builds a scanner over a string
 * and passes it to FromXmlInternalFunction. That method reads consecutive child elements through
 * the child type's FromXmlInternalFunction, moving the scanner's shared cursor iCharPosIndex and
 * its tag stack as it goes.
 */
using XmlScanStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_ATTRIBUTE_DEF_HW_ATTRIBUTE_LITERALS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL



{
    public partial class HW_ATTRIBUTE_DEFHW_ATTRIBUTE_LITERALS
    {
		/// <summary>
		/// Stays null until a child is read or a list is assigned. A null list and an empty list
		/// both write an element with no children.
		/// </summary>
		protected System.Collections.Generic.List<ValreRex.ASLL.HW_ATTRIBUTE_LITERAL_DEF> m_HW_ATTRIBUTE_LITERAL_DEF;
		public System.Collections.Generic.List<ValreRex.ASLL.HW_ATTRIBUTE_LITERAL_DEF> HW_ATTRIBUTE_LITERAL_DEF { get => m_HW_ATTRIBUTE_LITERAL_DEF; set => m_HW_ATTRIBUTE_LITERAL_DEF = value; }
		
		
        /// <summary>
        /// Serializer
        /// </summary>
        /// <param name="sbXml">Serialization sbXml</param>
        /// <param name="sTag">Tag for the serialized data</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            System.Diagnostics.Debug.Assert(sbXml != null);
			System.Diagnostics.Debug.Assert(!string.IsNullOrEmpty(sTag));
            ToXmlInternalFunction(sbXml, sTag);

            // Only the public entry adds CR LF after the end tag; ToXmlInternalFunction itself
            // does not.
            sbXml.Append((char)13, (char)10);
        }

        internal void ToXmlInternalFunction(XmlStreamWriter sbXml, string sTag)
        {
            System.Diagnostics.Debug.Assert(sbXml != null);
			System.Diagnostics.Debug.Assert(!string.IsNullOrEmpty(sTag));
            // Reserves room for the opening tag, for example 25 characters for a 20-character tag,
            // covering the brackets, CR LF and the name.
            uint iExpectedStreamFreeSpace = 5 + (uint)sTag.Length;
            sbXml.Reserve(iExpectedStreamFreeSpace);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', (char)13, (char)10);
			if (this.m_HW_ATTRIBUTE_LITERAL_DEF != null)
			{
				foreach (ValreRex.ASLL.HW_ATTRIBUTE_LITERAL_DEF HW_ATTRIBUTE_LITERAL_DEF in this.m_HW_ATTRIBUTE_LITERAL_DEF)
				{
					// Null entries are skipped, so the output can hold fewer children than the
					// list.
					if (HW_ATTRIBUTE_LITERAL_DEF != null)
					{
						HW_ATTRIBUTE_LITERAL_DEF.ToXml(sbXml, "HW-ATTRIBUTE-LITERAL-DEF", "HW-ATTRIBUTE-LITERAL-DEF");
					}
				}
			}
           
            sbXml.EndTag(sTag);

        }

        /// <summary>
        /// Deserializer
        /// </summary>
        /// <param name="sXml">Xml string to be deserialized</param>
        public static HW_ATTRIBUTE_DEFHW_ATTRIBUTE_LITERALS FromXml(string sXml)
        {
            System.Diagnostics.Debug.Assert(!string.IsNullOrEmpty(sXml));
            using XmlScanStreamReader s = new(sXml, "HW-ATTRIBUTE-LITERALS", false); ;
            // The using declaration disposes the scanner on return, and the end-tag flag is
            // discarded at this top level.
            return HW_ATTRIBUTE_DEFHW_ATTRIBUTE_LITERALS.FromXmlInternalFunction(s, out _);
        }

        internal static unsafe HW_ATTRIBUTE_DEFHW_ATTRIBUTE_LITERALS FromXmlInternalFunction(XmlScanStreamReader s, out bool bScanEndTag)
        {
            System.Diagnostics.Debug.Assert(s != null);
            HW_ATTRIBUTE_DEFHW_ATTRIBUTE_LITERALS target = new();

         
			bScanEndTag = true;
            // A '>' at the cursor means the start tag is open with content to follow. Otherwise
            // ScanEndTagForList decides, and on false the target returns with its list still null.
            if (*(s.IN + s.iCharPosIndex) == '>') { s.iCharPosIndex++; } 
			else {bScanEndTag = s.ScanEndTagForList();}
			// The above also scans past the ending tag if neccessary.
			if (bScanEndTag)
			{
				// The child name is pushed for the loop and popped after it, so the depth is
				// restored before the method returns.
				s.iTagStackDepth++;
				s.sTagStack[s.iTagStackDepth] = "HW-ATTRIBUTE-LITERAL-DEF";
				while(true)
				{
					s.SkipWhiteSpace();
					// The packed test reads up to offset 21 plus four characters, so 26 characters
					// must be available.
					s.ExpectCharLeft(26);
                    // Each 64-bit read minus a constant is ORed with the others, so any differing
                    // character gives a nonzero result and ends the loop. IsTagNameEndAt(25u) also
                    // rejects a longer name.
                    if (*(s.IN + s.iCharPosIndex) != '<' || *(s.IN + s.iCharPosIndex + 1) != 'H' || (*(long*)(s.IN + s.iCharPosIndex + 1) - 0x0041002D00570048L | *(long*)(s.IN + s.iCharPosIndex + 5) - 0x0049005200540054L | *(long*)(s.IN + s.iCharPosIndex + 9) - 0x0045005400550042L | *(long*)(s.IN + s.iCharPosIndex + 13) - 0x00540049004C002DL | *(long*)(s.IN + s.iCharPosIndex + 17) - 0x004C004100520045L | *(long*)(s.IN + s.iCharPosIndex + 21) - 0x004600450044002DL) != 0L || !s.IsTagNameEndAt(25u)) break;
					// Moves past '<' and the 24-character child name, leaving the cursor on the
					// child's attributes.
					s.iCharPosIndex += 25;
                    // The list is created only when the first child appears.
                    target.m_HW_ATTRIBUTE_LITERAL_DEF ??= new List<HW_ATTRIBUTE_LITERAL_DEF>();
                    // The child reader reports whether a closing tag still has to be consumed
                    // here.
                    target.m_HW_ATTRIBUTE_LITERAL_DEF.Add(ValreRex.ASLL.HW_ATTRIBUTE_LITERAL_DEF.FromXmlInternalFunction(s, out bool bChildScanEndTag));
					if (bChildScanEndTag)
					{
						// The closing-tag check reads offset 22 plus four characters, hence 27.
						s.ExpectCharLeft(27);
						if (((long)(ulong)(*(uint*)(s.IN + s.iCharPosIndex) - 0x002F003Cu) | *(long*)(s.IN + s.iCharPosIndex + 2) - 0x0041002D00570048L | *(long*)(s.IN + s.iCharPosIndex + 6) - 0x0049005200540054L | *(long*)(s.IN + s.iCharPosIndex + 10) - 0x0045005400550042L | *(long*)(s.IN + s.iCharPosIndex + 14) - 0x00540049004C002DL | *(long*)(s.IN + s.iCharPosIndex + 18) - 0x004C004100520045L | *(long*)(s.IN + s.iCharPosIndex + 22) - 0x004600450044002DL) != 0L) s.ThrowExceptionExpectedTag("HW-ATTRIBUTE-LITERAL-DEF");
						// Moves past '</' and the 24-character name, then past '>' or on to the
						// tag close.
						s.iCharPosIndex += 26;
						if (*(s.IN + s.iCharPosIndex) == '>') { s.iCharPosIndex++; } 
						else {s.SkipToTagClose();}
					}
				}
                target.m_HW_ATTRIBUTE_LITERAL_DEF?.TrimExcess();
    
				s.iTagStackDepth--;
				s.SkipWhiteSpace();
			}
			else {s.SkipWhiteSpace();}
			
            return target;
        }
    }
} //namespace ValreRex.ASLL
