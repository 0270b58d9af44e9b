/*
 * Holds an optional TEXT element of type STRING and moves it to and from XML. ToXml writes TEXT
 * when it is set, followed by a CRLF. scan_content probes the shared scanner for a TEXT start tag
 * and returns null when it is absent.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PRM_CHAR_NESTED_SEQ2;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL 
{
	#region Sequence 'PRM-CHAR'->'NESTED-SEQ'
	public partial class PRM_CHAR_NESTED_SEQ2
	{
		#region Properties
		protected STRING m_TEXT;
		
		public STRING TEXT
		{
			get
			{
				return this.m_TEXT;
			}
			set
			{
				this.m_TEXT = value;
			}
		}
	
		#endregion
		#region Methods
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			have_content(sbXml, sTag);
			sbXml.WriteBin('\r', '\n');
		}
		
		#region XML output helper
		internal void have_content(XmlStreamWriter sbXml, string sTag)
		{
			#region ELEMENT 'TEXT'
			if ( (object)this.m_TEXT != null )
			{
				this.m_TEXT.ToXml(sbXml, "TEXT", "STRING");
			}
			#endregion
		}
		#endregion
	
		#endregion
		#region XML input helper
		internal static unsafe PRM_CHAR_NESTED_SEQ2 scan_content(XmlScanStream s, out bool bScanEndTag)
		{
			PRM_CHAR_NESTED_SEQ2 this_instance = new PRM_CHAR_NESTED_SEQ2();
			bScanEndTag = false;
			var has_item = false;
			s.count_cic_nest_level();
			// *** element 'TEXT'
			s.m_iPathPtr[++s.m_iPathStackTop] = "TEXT";
			s.skip_CDATA(6);
			// '<TEXT' is five characters, so bifFollowsTag is asked about offset 5, and on a match
			// the pointer moves past those five before STRING.scan_TAG_led handles the rest of the
			// element.
			if (s.buffer[s.scan_ptr] == '<' && s.buffer[s.scan_ptr+1] == 'T' && s.buffer[s.scan_ptr+2] == 'E' && s.buffer[s.scan_ptr+3] == 'X' && s.buffer[s.scan_ptr+4] == 'T' && (s.bifFollowsTag(5)))
			{
				s.scan_ptr+=5;
				// element 'TEXT'
				has_item = true;
				bool bScanEndTag_ele_text;
				this_instance.m_TEXT = STRING.scan_TAG_led(s, out bScanEndTag_ele_text);
				// When the nested scan reports that a closing tag is still due, '</TEXT' (six
				// characters) and then '>' must come next; for '<TEXT>a</TEXT>' the pointer ends
				// just after the final '>'.
				if (bScanEndTag_ele_text)
				{
					s.skip_CDATA(7);
					if (s.buffer[s.scan_ptr] != '<' || s.buffer[s.scan_ptr+1] != '/' || s.buffer[s.scan_ptr+2] != 'T' || s.buffer[s.scan_ptr+3] != 'E' || s.buffer[s.scan_ptr+4] != 'X' || s.buffer[s.scan_ptr+5] != 'T')
						s.err_bad_end_tag("TEXT");
					s.scan_ptr+=6;
					if ( s.buffer[s.scan_ptr] == '>' ) s.scan_ptr++ ; else s.bad_tag_close();
				}
			}
			s.m_iPathStackTop--;
			s.count_cic_nest_level();
			if (!has_item)
				return null;	// No optional item(s) in seq found
			
			return this_instance;	// return the instance reference
		}
		#endregion
	}
	#endregion
}
