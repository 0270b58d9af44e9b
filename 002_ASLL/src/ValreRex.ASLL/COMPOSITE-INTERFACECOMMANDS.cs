/*
 * Holds a list of CLIENT_SERVER_OPERATION children and turns it into XML text and back. ToXml
 * writes a start tag, each non-null child through the child's own ToXml, and then the end tag.
 * FromXml wraps the string in an XmlStreamScanner and calls Scan. Scan moves the scanner's shared
 * position, level and element stack, adds one child for each matching start tag, and hands each
 * child's body to CLIENT_SERVER_OPERATION.Scan.
 */
using ValreRex.Xml.Dialects.File_COMPOSITE_INTERFACECOMMANDS;
using ValreRex.Xml.Helper; 

#pragma warning disable 105

namespace ValreRex.ASLL { 
	public class COMPOSITE_INTERFACECOMMANDS
	{
		/// <summary>
		/// Stays null until Scan finds a first child or a caller sets it; writing treats null like
		/// an empty list.
		/// </summary>
		protected System.Collections.Generic.List<CLIENT_SERVER_OPERATION> m_CLIENT_SERVER_OPERATION;

		public System.Collections.Generic.List<CLIENT_SERVER_OPERATION> CLIENT_SERVER_OPERATION {
			get { return m_CLIENT_SERVER_OPERATION; }
			set { m_CLIENT_SERVER_OPERATION = value; }
		}		//Generate ToXml Method for Complex Type
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToolboxGuard.Check();
			COMPOSITE_INTERFACECOMMANDS_WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void COMPOSITE_INTERFACECOMMANDS_WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// For sTag "COMMANDS" this reserves 5 + 8 = 13 characters before the start tag is
			// appended.
			int nOverAlloc = (5 + sTag.Length);
			sbXml.EnsureCapacity((uint)(nOverAlloc));
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if(m_CLIENT_SERVER_OPERATION != null)
			{
				foreach(CLIENT_SERVER_OPERATION var in m_CLIENT_SERVER_OPERATION)
				{
					if(var != null)
					{
						var.ToXml(sbXml, "CLIENT-SERVER-OPERATION", "CLIENT-SERVER-OPERATION");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		} 

		public static COMPOSITE_INTERFACECOMMANDS FromXml(string sXml)
		{
			ToolboxGuard.Check();
			using (global::Native.XmlStreamScanner scn = new global::Native.XmlStreamScanner(sXml, "COMMANDS", false))
			{
				bool bSET_scanEndTag;
				COMPOSITE_INTERFACECOMMANDS res = Scan (scn, out bSET_scanEndTag);
				return res;
			}
		}

		internal static unsafe COMPOSITE_INTERFACECOMMANDS Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag) 
		{
		     COMPOSITE_INTERFACECOMMANDS und_ret = new COMPOSITE_INTERFACECOMMANDS();
		     // A '>' right after the tag name means content follows; otherwise
		     // SkipElementHeaderTail reads the rest of the header, and its result decides whether
		     // a body is scanned.
		     bScanEndTag = true;
			if (s._nullTerminated_ptr[s.pos] == '>') {  
				  s.pos++;
			} else {   
				  bScanEndTag = s.SkipElementHeaderTail();
			}

		    if (bScanEndTag) {   
				s.level++;  
				s.aElements[s.level] = "CLIENT-SERVER-OPERATION";
				  for (;;) {  
					s.EOLandWhitespaces();
					s.EnsureLengthForScanning(25);
					// Each word-sized read is subtracted from a constant and the differences are
					// OR-ed, so one zero test shows that all 24 characters match; any other tag,
					// or a failed capacity check, ends the loop.
					if (   s._nullTerminated_ptr[s.pos + 0] != '<' 
						|| s._nullTerminated_ptr[s.pos + 1] != 'C'
						|| ((*(long*)(s._nullTerminated_ptr + s.pos + 1) - 0x0045_0049_004C_0043L)
						  | (*(long*)(s._nullTerminated_ptr + s.pos + 5) - 0x0053_002D_0054_004EL)
						  | (*(long*)(s._nullTerminated_ptr + s.pos + 9) - 0x0045_0056_0052_0045L)
						  | (*(long*)(s._nullTerminated_ptr + s.pos + 13) - 0x0050_004F_002D_0052L)
						  | (*(long*)(s._nullTerminated_ptr + s.pos + 17) - 0x0054_0041_0052_0045L)
						  | (*(uint*)(s._nullTerminated_ptr + s.pos + 21) - 0x004F_0049u)
						  | (uint)(s._nullTerminated_ptr[s.pos + 23] - 'N')) != 0L
						|| !s.EnsureUnsafeCapacityForPrepare(24)) {   
						  break;
					}
					s.pos += 24;
					// The list is created on the first match only, so an element with no children
					// keeps it null.
					if(und_ret.m_CLIENT_SERVER_OPERATION == null) {
 						und_ret.m_CLIENT_SERVER_OPERATION = new System.Collections.Generic.List<CLIENT_SERVER_OPERATION>();
 					}
					bool bSET_scanEndTag;
					CLIENT_SERVER_OPERATION rPhScan = ValreRex.ASLL.CLIENT_SERVER_OPERATION.Scan(s, out bSET_scanEndTag);
					und_ret.m_CLIENT_SERVER_OPERATION.Add(rPhScan);
					// When the child had a body, its end tag should come next; a mismatch goes to
					// SkipElementTail with the child name, and then 25 characters and the closing
					// '>' are consumed.
					if (bSET_scanEndTag) {    
					        s.EnsureLengthForScanning(26);
						if (  ((*(uint*)(s._nullTerminated_ptr + s.pos) - 0x002F_003Cu)
				   		     | (*(long*)(s._nullTerminated_ptr + s.pos + 2) - 0x0045_0049_004C_0043L)
					   		     | (*(long*)(s._nullTerminated_ptr + s.pos + 6) - 0x0053_002D_0054_004EL)
						   	     | (*(long*)(s._nullTerminated_ptr + s.pos + 10) - 0x0045_0056_0052_0045L)
						   	     | (*(long*)(s._nullTerminated_ptr + s.pos + 14) - 0x0050_004F_002D_0052L)
						   	     | (*(long*)(s._nullTerminated_ptr + s.pos + 18) - 0x0054_0041_0052_0045L)
						   	     | (*(uint*)(s._nullTerminated_ptr + s.pos + 22) - 0x004F_0049u)
						   	     | (uint)(s._nullTerminated_ptr[s.pos + 24] - 'N')) != 0L)    
						{     
				   		     s.SkipElementTail("CLIENT-SERVER-OPERATION");
						}
						s.pos += 25; 
						if(s._nullTerminated_ptr[s.pos] == '>') {  
							s.pos++;
						} else {  
						      s.SkipElementTail();	
						} 
					}
				}
				if(und_ret.m_CLIENT_SERVER_OPERATION != null)  {
		 			und_ret.m_CLIENT_SERVER_OPERATION.TrimExcess();
 				}
	
				s.level--; 
		        s.EOLandWhitespaces();
			} else {
				s.EOLandWhitespaces();
			} 
			return und_ret; 
}
	} 
}
