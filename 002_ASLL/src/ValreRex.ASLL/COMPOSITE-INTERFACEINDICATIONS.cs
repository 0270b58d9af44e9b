/*
 * Carries a list of VARIABLE_DATA_PROTOTYPE entries and converts it to XML and back. Writing emits
 * a start tag, every non-null entry through the entry's ToXml, and then the end tag. Reading
 * builds an XmlStreamScanner over the string and runs Scan. Scan advances the scanner's shared
 * position, raises its level while entries are read, records the expected child name in aElements,
 * and lets VARIABLE_DATA_PROTOTYPE.Scan parse each entry's body.
 */
using ValreRex.Xml.Dialects.File_COMPOSITE_INTERFACEINDICATIONS;
using ValreRex.Xml.Helper; 

#pragma warning disable 105

namespace ValreRex.ASLL { 
	public class COMPOSITE_INTERFACEINDICATIONS
	{
		/// <summary>
		/// Left null when there are no entries; the writer then emits only the start and end tags.
		/// </summary>
		protected System.Collections.Generic.List<VARIABLE_DATA_PROTOTYPE> m_VARIABLE_DATA_PROTOTYPE;

		public System.Collections.Generic.List<VARIABLE_DATA_PROTOTYPE> VARIABLE_DATA_PROTOTYPE {
			get { return m_VARIABLE_DATA_PROTOTYPE; }
			set { m_VARIABLE_DATA_PROTOTYPE = value; }
		}		//Generate ToXml Method for Complex Type
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToolboxGuard.Check();
			COMPOSITE_INTERFACEINDICATIONS_WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void COMPOSITE_INTERFACEINDICATIONS_WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// With sTag "INDICATIONS" the capacity reserved is 5 + 11 = 16 characters.
			int nOverAlloc = (5 + sTag.Length);
			sbXml.EnsureCapacity((uint)(nOverAlloc));
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if(m_VARIABLE_DATA_PROTOTYPE != null)
			{
				foreach(VARIABLE_DATA_PROTOTYPE var in m_VARIABLE_DATA_PROTOTYPE)
				{
					if(var != null)
					{
						var.ToXml(sbXml, "VARIABLE-DATA-PROTOTYPE", "VARIABLE-DATA-PROTOTYPE");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		} 

		public static COMPOSITE_INTERFACEINDICATIONS FromXml(string sXml)
		{
			ToolboxGuard.Check();
			using (global::Native.XmlStreamScanner scn = new global::Native.XmlStreamScanner(sXml, "INDICATIONS", false))
			{
				bool bSET_scanEndTag;
				COMPOSITE_INTERFACEINDICATIONS res = Scan (scn, out bSET_scanEndTag);
				return res;
			}
		}

		internal static unsafe COMPOSITE_INTERFACEINDICATIONS Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag) 
		{
		     COMPOSITE_INTERFACEINDICATIONS und_ret = new COMPOSITE_INTERFACEINDICATIONS();
		     bScanEndTag = true;
			if (s._nullTerminated_ptr[s.pos] == '>') {  
				  s.pos++;
			} else {   
				  // Returns whether the element has a body; when it is false the loop is skipped
				  // and an empty object with a null list is returned.
				  bScanEndTag = s.SkipElementHeaderTail();
			}

		    if (bScanEndTag) {   
				s.level++;  
				s.aElements[s.level] = "VARIABLE-DATA-PROTOTYPE";
				  for (;;) {  
					s.EOLandWhitespaces();
					// Makes the text available for the pointer reads in the test below, which
					// reach index pos + 23.
					s.EnsureLengthForScanning(25);
					// Leaves the loop at the first tag after whitespace that is not the child
					// start tag, or when EnsureUnsafeCapacityForPrepare fails.
					if (   s._nullTerminated_ptr[s.pos + 0] != '<' 
						|| s._nullTerminated_ptr[s.pos + 1] != 'V'
						|| ((*(long*)(s._nullTerminated_ptr + s.pos + 1) - 0x0049_0052_0041_0056L)
						  | (*(long*)(s._nullTerminated_ptr + s.pos + 5) - 0x0045_004C_0042_0041L)
						  | (*(long*)(s._nullTerminated_ptr + s.pos + 9) - 0x0054_0041_0044_002DL)
						  | (*(long*)(s._nullTerminated_ptr + s.pos + 13) - 0x0052_0050_002D_0041L)
						  | (*(long*)(s._nullTerminated_ptr + s.pos + 17) - 0x0054_004F_0054_004FL)
						  | (*(uint*)(s._nullTerminated_ptr + s.pos + 21) - 0x0050_0059u)
						  | (uint)(s._nullTerminated_ptr[s.pos + 23] - 'E')) != 0L
						|| !s.EnsureUnsafeCapacityForPrepare(24)) {   
						  break;
					}
					s.pos += 24;
					if(und_ret.m_VARIABLE_DATA_PROTOTYPE == null) {
 						und_ret.m_VARIABLE_DATA_PROTOTYPE = new System.Collections.Generic.List<VARIABLE_DATA_PROTOTYPE>();
 					}
					bool bSET_scanEndTag;
					VARIABLE_DATA_PROTOTYPE rPhScan = ValreRex.ASLL.VARIABLE_DATA_PROTOTYPE.Scan(s, out bSET_scanEndTag);
					und_ret.m_VARIABLE_DATA_PROTOTYPE.Add(rPhScan);
					// Compares the next 25 characters with the child's end tag in one OR-ed
					// difference test and calls SkipElementTail with the child name on a mismatch.
					// It then moves pos by 25 and consumes the closing '>'.
					if (bSET_scanEndTag) {    
					        s.EnsureLengthForScanning(26);
						if (  ((*(uint*)(s._nullTerminated_ptr + s.pos) - 0x002F_003Cu)
				   		     | (*(long*)(s._nullTerminated_ptr + s.pos + 2) - 0x0049_0052_0041_0056L)
					   		     | (*(long*)(s._nullTerminated_ptr + s.pos + 6) - 0x0045_004C_0042_0041L)
						   	     | (*(long*)(s._nullTerminated_ptr + s.pos + 10) - 0x0054_0041_0044_002DL)
						   	     | (*(long*)(s._nullTerminated_ptr + s.pos + 14) - 0x0052_0050_002D_0041L)
						   	     | (*(long*)(s._nullTerminated_ptr + s.pos + 18) - 0x0054_004F_0054_004FL)
						   	     | (*(uint*)(s._nullTerminated_ptr + s.pos + 22) - 0x0050_0059u)
						   	     | (uint)(s._nullTerminated_ptr[s.pos + 24] - 'E')) != 0L)    
						{     
				   		     s.SkipElementTail("VARIABLE-DATA-PROTOTYPE");
						}
						s.pos += 25; 
						if(s._nullTerminated_ptr[s.pos] == '>') {  
							s.pos++;
						} else {  
						      s.SkipElementTail();	
						} 
					}
				}
				if(und_ret.m_VARIABLE_DATA_PROTOTYPE != null)  {
		 			und_ret.m_VARIABLE_DATA_PROTOTYPE.TrimExcess();
 				}
	
				// Restores the level raised before the loop, so the parent scan resumes at its own
				// depth.
				s.level--; 
		        s.EOLandWhitespaces();
			} else {
				s.EOLandWhitespaces();
			} 
			return und_ret; 
}
	} 
}
