/*
 * Holds the MIN/TYP/MAX value group, three optional NUMERICAL-VALUE elements, and moves it to and
 * from XML. Output writes MIN, TYP and MAX in that order, each only when it is set, followed by a
 * CRLF. Input probes the shared scanner for each element in the same order, pushing its name on
 * the path stack during the probe. It returns null when none was found, so that the enclosing
 * choice treats this alternative as absent.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PRM_CHAR_NESTED_SEQ_NESTED_SEQ2;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL 
{
	#region Sequence 'PRM-CHAR'->'NESTED-SEQ'->'NESTED-SEQ'
	public class PRM_CHAR_NESTED_SEQ_NESTED_SEQ2
	{
		#region Properties
		protected NUMERICAL_VALUE m_MIN;
		
		public NUMERICAL_VALUE MIN
		{
			get
			{
				return this.m_MIN;
			}
			set
			{
				this.m_MIN = value;
			}
		}
		
		protected NUMERICAL_VALUE m_TYP;
		
		public NUMERICAL_VALUE TYP
		{
			get
			{
				return this.m_TYP;
			}
			set
			{
				this.m_TYP = value;
			}
		}
		
		protected NUMERICAL_VALUE m_MAX;
		
		public NUMERICAL_VALUE MAX
		{
			get
			{
				return this.m_MAX;
			}
			set
			{
				this.m_MAX = value;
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
			#region ELEMENT 'MIN'
			if ( (object)this.m_MIN != null )
			{
				this.m_MIN.ToXml(sbXml, "MIN", "NUMERICAL-VALUE");
			}
			#endregion
			#region ELEMENT 'TYP'
			if ( (object)this.m_TYP != null )
			{
				this.m_TYP.ToXml(sbXml, "TYP", "NUMERICAL-VALUE");
			}
			#endregion
			#region ELEMENT 'MAX'
			if ( (object)this.m_MAX != null )
			{
				this.m_MAX.ToXml(sbXml, "MAX", "NUMERICAL-VALUE");
			}
			#endregion
		}
		#endregion
	
		#endregion
		#region XML input helper
		/// <summary>
		/// bScanEndTag is set false and not changed again; each child's end-tag flag is handled
		/// locally below.
		/// </summary>
		internal static unsafe PRM_CHAR_NESTED_SEQ_NESTED_SEQ2 scan_content(XmlScanStream s, out bool bScanEndTag)
		{
			PRM_CHAR_NESTED_SEQ_NESTED_SEQ2 this_instance = new PRM_CHAR_NESTED_SEQ_NESTED_SEQ2();
			bScanEndTag = false;
			var has_item = false;
			s.count_cic_nest_level();
			// Look for alternate element #0
			s.m_iPathPtr[++s.m_iPathStackTop] = "MIN";
			s.skip_CDATA(5);
			// The characters are compared at offsets 0, 2, 1 and 3, but all of them must match, so
			// the accepted text is exactly '<MIN' followed by whatever bifFollowsTag accepts at
			// offset 4.
			if (s.buffer[s.scan_ptr] == '<' && s.buffer[s.scan_ptr+2] == 'I' && s.buffer[s.scan_ptr+1] == 'M' && s.buffer[s.scan_ptr+3] == 'N' && (s.bifFollowsTag(4)))
			{
				s.scan_ptr+=4;
				// element #0 found
				has_item = true;
				bool bScanEndTag_ele_min;
				this_instance.m_MIN = NUMERICAL_VALUE.scan_TAG_led(s, out bScanEndTag_ele_min);
				// Example: for '<MIN>3</MIN>', the pointer passes '<MIN' (4 characters) and
				// scan_TAG_led handles the rest of the element; if it sets the flag, '</MIN' (5
				// characters) and then '>' are consumed here.
				if (bScanEndTag_ele_min)
				{
					s.skip_CDATA(6);
					if (s.buffer[s.scan_ptr] != '<' || s.buffer[s.scan_ptr+1] != '/' || s.buffer[s.scan_ptr+2] != 'M' || s.buffer[s.scan_ptr+3] != 'I' || s.buffer[s.scan_ptr+4] != 'N')
						s.err_bad_end_tag("MIN");
					s.scan_ptr+=5;
					if ( s.buffer[s.scan_ptr] == '>' ) s.scan_ptr++ ; else s.bad_tag_close();
				}
			}
			s.m_iPathStackTop--;
			s.count_cic_nest_level();
			// Look for alternate element #1
			s.m_iPathPtr[++s.m_iPathStackTop] = "TYP";
			s.skip_CDATA(5);
			// TYP is probed only after the MIN probe has finished, so for '<TYP/><MIN/>' TYP is
			// read here but the MIN after it is not.
			if (s.buffer[s.scan_ptr] == '<' && s.buffer[s.scan_ptr+2] == 'Y' && s.buffer[s.scan_ptr+1] == 'T' && s.buffer[s.scan_ptr+3] == 'P' && (s.bifFollowsTag(4)))
			{
				s.scan_ptr+=4;
				// element #1 found
				has_item = true;
				bool bScanEndTag_ele_typ;
				this_instance.m_TYP = NUMERICAL_VALUE.scan_TAG_led(s, out bScanEndTag_ele_typ);
				if (bScanEndTag_ele_typ)
				{
					s.skip_CDATA(6);
					if (s.buffer[s.scan_ptr] != '<' || s.buffer[s.scan_ptr+1] != '/' || s.buffer[s.scan_ptr+2] != 'T' || s.buffer[s.scan_ptr+3] != 'Y' || s.buffer[s.scan_ptr+4] != 'P')
						s.err_bad_end_tag("TYP");
					s.scan_ptr+=5;
					if ( s.buffer[s.scan_ptr] == '>' ) s.scan_ptr++ ; else s.bad_tag_close();
				}
			}
			s.m_iPathStackTop--;
			s.count_cic_nest_level();
			// Look for alternate element #2
			s.m_iPathPtr[++s.m_iPathStackTop] = "MAX";
			s.skip_CDATA(5);
			// MAX follows the same pattern; for input holding only MAX, the first two probes fail,
			// this one sets has_item, and the instance returns with MIN and TYP null.
			if (s.buffer[s.scan_ptr] == '<' && s.buffer[s.scan_ptr+2] == 'A' && s.buffer[s.scan_ptr+1] == 'M' && s.buffer[s.scan_ptr+3] == 'X' && (s.bifFollowsTag(4)))
			{
				s.scan_ptr+=4;
				// element #2 found
				has_item = true;
				bool bScanEndTag_ele_max;
				this_instance.m_MAX = NUMERICAL_VALUE.scan_TAG_led(s, out bScanEndTag_ele_max);
				if (bScanEndTag_ele_max)
				{
					s.skip_CDATA(6);
					if (s.buffer[s.scan_ptr] != '<' || s.buffer[s.scan_ptr+1] != '/' || s.buffer[s.scan_ptr+2] != 'M' || s.buffer[s.scan_ptr+3] != 'A' || s.buffer[s.scan_ptr+4] != 'X')
						s.err_bad_end_tag("MAX");
					s.scan_ptr+=5;
					if ( s.buffer[s.scan_ptr] == '>' ) s.scan_ptr++ ; else s.bad_tag_close();
				}
			}
			s.m_iPathStackTop--;
			s.count_cic_nest_level();
			// Returning null instead of an empty instance lets PRM_CHAR_NESTED_SEQ.scan_content
			// tell which alternative matched; an always-present empty group would be non-null too
			// and would trip its MULTIPLE_CHOICE check.
			if (!has_item)
				return null;	// No optional item(s) in seq found
			
			return this_instance;	// return the instance reference
		}
		#endregion
	}
	#endregion
}
