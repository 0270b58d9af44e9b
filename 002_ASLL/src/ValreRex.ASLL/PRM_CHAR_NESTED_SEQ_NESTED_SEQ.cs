/*
 * Holds the ABS/TOL value group, two optional NUMERICAL-VALUE elements, and moves it to and from
 * XML. Output writes ABS and then TOL, each only when it is set, followed by a CRLF. Input probes
 * the shared scanner for ABS and then for TOL in that fixed order. For '<TOL/><ABS/>', only TOL is
 * read here and ABS is left in the buffer. It returns null when neither element is found, which
 * the enclosing choice reads as this alternative being absent.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PRM_CHAR_NESTED_SEQ_NESTED_SEQ;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL 
{
	#region Sequence 'PRM-CHAR'->'NESTED-SEQ'->'NESTED-SEQ'
	public class PRM_CHAR_NESTED_SEQ_NESTED_SEQ
	{
		#region Properties
		protected NUMERICAL_VALUE m_ABS;
		
		public NUMERICAL_VALUE ABS
		{
			get
			{
				return this.m_ABS;
			}
			set
			{
				this.m_ABS = value;
			}
		}
		
		protected NUMERICAL_VALUE m_TOL;
		
		public NUMERICAL_VALUE TOL
		{
			get
			{
				return this.m_TOL;
			}
			set
			{
				this.m_TOL = value;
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
			#region ELEMENT 'ABS'
			if ( (object)this.m_ABS != null )
			{
				this.m_ABS.ToXml(sbXml, "ABS", "NUMERICAL-VALUE");
			}
			#endregion
			#region ELEMENT 'TOL'
			if ( (object)this.m_TOL != null )
			{
				this.m_TOL.ToXml(sbXml, "TOL", "NUMERICAL-VALUE");
			}
			#endregion
		}
		#endregion
	
		#endregion
		#region XML input helper
		internal static unsafe PRM_CHAR_NESTED_SEQ_NESTED_SEQ scan_content(XmlScanStream s, out bool bScanEndTag)
		{
			PRM_CHAR_NESTED_SEQ_NESTED_SEQ this_instance = new PRM_CHAR_NESTED_SEQ_NESTED_SEQ();
			bScanEndTag = false;
			var has_item = false;
			s.count_cic_nest_level();
			// Look for alternate element #0
			s.m_iPathPtr[++s.m_iPathStackTop] = "ABS";
			s.skip_CDATA(5);
			// '<ABS' is four characters, so bifFollowsTag is asked about offset 4, and the pointer
			// advances by 4 before NUMERICAL_VALUE.scan_TAG_led takes over the rest of the
			// element.
			if (s.buffer[s.scan_ptr] == '<' && s.buffer[s.scan_ptr+1] == 'A' && s.buffer[s.scan_ptr+2] == 'B' && s.buffer[s.scan_ptr+3] == 'S' && (s.bifFollowsTag(4)))
			{
				s.scan_ptr+=4;
				// element #0 found
				has_item = true;
				bool bScanEndTag_ele_abs;
				this_instance.m_ABS = NUMERICAL_VALUE.scan_TAG_led(s, out bScanEndTag_ele_abs);
				// '</ABS' is five characters, hence the advance by 5 before the '>' check.
				if (bScanEndTag_ele_abs)
				{
					s.skip_CDATA(6);
					if (s.buffer[s.scan_ptr] != '<' || s.buffer[s.scan_ptr+1] != '/' || s.buffer[s.scan_ptr+2] != 'A' || s.buffer[s.scan_ptr+3] != 'B' || s.buffer[s.scan_ptr+4] != 'S')
						s.err_bad_end_tag("ABS");
					s.scan_ptr+=5;
					if ( s.buffer[s.scan_ptr] == '>' ) s.scan_ptr++ ; else s.bad_tag_close();
				}
			}
			// The path entry is popped after the probe, whether or not ABS was found, so the stack
			// is back at its entry depth before TOL is pushed.
			s.m_iPathStackTop--;
			s.count_cic_nest_level();
			// Look for alternate element #1
			s.m_iPathPtr[++s.m_iPathStackTop] = "TOL";
			s.skip_CDATA(5);
			// TOL is probed independently of ABS, so either, both or neither may be present;
			// whichever is found sets has_item.
			if (s.buffer[s.scan_ptr] == '<' && s.buffer[s.scan_ptr+1] == 'T' && s.buffer[s.scan_ptr+2] == 'O' && s.buffer[s.scan_ptr+3] == 'L' && (s.bifFollowsTag(4)))
			{
				s.scan_ptr+=4;
				// element #1 found
				has_item = true;
				bool bScanEndTag_ele_tol;
				this_instance.m_TOL = NUMERICAL_VALUE.scan_TAG_led(s, out bScanEndTag_ele_tol);
				if (bScanEndTag_ele_tol)
				{
					s.skip_CDATA(6);
					if (s.buffer[s.scan_ptr] != '<' || s.buffer[s.scan_ptr+1] != '/' || s.buffer[s.scan_ptr+2] != 'T' || s.buffer[s.scan_ptr+3] != 'O' || s.buffer[s.scan_ptr+4] != 'L')
						s.err_bad_end_tag("TOL");
					s.scan_ptr+=5;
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
