/*
 * Holds a PRM-CHAR nested sequence: one choice between two nested value groups, plus an optional
 * PRM-UNIT element, and moves it to and from XML. Output writes the chosen group through its own
 * ToXml, then PRM-UNIT, then a CRLF. Input runs each group's scan_content on the shared scanner in
 * turn, keeps the single non-null result as Choice, and then probes for PRM-UNIT. The nested
 * scanners read from the same buffer position and path stack, so the calls must run in this order.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PRM_CHAR_NESTED_SEQ;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL 
{
	#region Sequence 'PRM-CHAR'->'NESTED-SEQ'
	public partial class PRM_CHAR_NESTED_SEQ
	{
		#region Properties
		/// <summary>
		/// Meant to hold a PRM_CHAR_NESTED_SEQ_NESTED_SEQ or a PRM_CHAR_NESTED_SEQ_NESTED_SEQ2; the
		/// setter accepts any object, but have_content writes only those two types and silently
		/// skips anything else.
		/// </summary>
		protected object m_Choice;
		
		public object Choice
		{
			get
			{
				return this.m_Choice;
			}
			set
			{
				this.m_Choice = value;
			}
		}
		
		protected SINGLE_LANGUAGE_UNIT_NAMES m_PRM_UNIT;
		
		public SINGLE_LANGUAGE_UNIT_NAMES PRM_UNIT
		{
			get
			{
				return this.m_PRM_UNIT;
			}
			set
			{
				this.m_PRM_UNIT = value;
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
			#region ELEMENT 'NESTED-SEQ'
			{
				// Each alternative is tried with an 'as' cast, so at most one of the two blocks
				// writes, and a null Choice writes no choice content; sTag is not used to name any
				// element here.
				PRM_CHAR_NESTED_SEQ_NESTED_SEQ element_ref = this.m_Choice as PRM_CHAR_NESTED_SEQ_NESTED_SEQ;
				if ( (object)element_ref != null )
				{
					element_ref.ToXml(sbXml, "");
				}
			}
			{
				PRM_CHAR_NESTED_SEQ_NESTED_SEQ2 element_ref = this.m_Choice as PRM_CHAR_NESTED_SEQ_NESTED_SEQ2;
				if ( (object)element_ref != null )
				{
					element_ref.ToXml(sbXml, "");
				}
			}
			#endregion
			#region ELEMENT 'PRM-UNIT'
			if ( (object)this.m_PRM_UNIT != null )
			{
				this.m_PRM_UNIT.ToXml(sbXml, "PRM-UNIT", "SINGLE-LANGUAGE-UNIT-NAMES");
			}
			#endregion
		}
		#endregion
	
		#endregion
		#region XML input helper
		internal static unsafe PRM_CHAR_NESTED_SEQ scan_content(XmlScanStream s, out bool bScanEndTag)
		{
			PRM_CHAR_NESTED_SEQ this_instance = new PRM_CHAR_NESTED_SEQ();
			bScanEndTag = false;
			var has_item = false;
			// *** REQUIRED alt element list Choice
			s.count_cic_nest_level();
			object tmpChoice = null;
			// Check alternative #0
			has_item = true;
			bool bScanEndTag_con;
			// A nested scanner returns null when none of its elements is at the current position,
			// so a non-null result marks that alternative as present.
			object xreq_instance = PRM_CHAR_NESTED_SEQ_NESTED_SEQ.scan_content(s, out bScanEndTag_con);
			if (xreq_instance != null)
			{
				// Example: for input '<ABS/><MIN/>', the first scanner consumes ABS and returns an
				// instance, the second consumes MIN and returns one too, and this check raises
				// MULTIPLE_CHOICE.
				if ( tmpChoice != null )
					throw new XmlScanException(Error.MULTIPLE_CHOICE,"", s.XmlStreamName);
				tmpChoice = xreq_instance;
			}
			// Check alternative #1
			has_item = true;
			bool bScanEndTag_con2;
			object xreq_instance2 = PRM_CHAR_NESTED_SEQ_NESTED_SEQ2.scan_content(s, out bScanEndTag_con2);
			if (xreq_instance2 != null)
			{
				if ( tmpChoice != null )
					throw new XmlScanException(Error.MULTIPLE_CHOICE,"", s.XmlStreamName);
				tmpChoice = xreq_instance2;
			}
			// *** REQUIRED alt element list end Choice
			this_instance.m_Choice = tmpChoice;
			s.count_cic_nest_level();
			// *** element 'PRM-UNIT'
			s.m_iPathPtr[++s.m_iPathStackTop] = "PRM-UNIT";
			s.skip_CDATA(10);
			if (s.buffer[s.scan_ptr] == '<' && s.buffer[s.scan_ptr+1] == 'P' && s.buffer[s.scan_ptr+2] == 'R' && s.buffer[s.scan_ptr+3] == 'M' && s.buffer[s.scan_ptr+4] == '-'
				&& s.buffer[s.scan_ptr+5] == 'U' && s.buffer[s.scan_ptr+6] == 'N' && s.buffer[s.scan_ptr+7] == 'I' && s.buffer[s.scan_ptr+8] == 'T' && (s.bifFollowsTag(9)))
			{
				s.scan_ptr+=9;
				// element 'PRM-UNIT'
				has_item = true;
				bool bScanEndTag_ele_prm_unit;
				this_instance.m_PRM_UNIT = SINGLE_LANGUAGE_UNIT_NAMES.scan_TAG_led(s, out bScanEndTag_ele_prm_unit);
				// '</PRM-UNIT' is ten characters, hence the advance by 10 before the '>' check.
				if (bScanEndTag_ele_prm_unit)
				{
					s.skip_CDATA(11);
					if (s.buffer[s.scan_ptr] != '<' || s.buffer[s.scan_ptr+1] != '/' || s.buffer[s.scan_ptr+2] != 'P' || s.buffer[s.scan_ptr+3] != 'R' || s.buffer[s.scan_ptr+4] != 'M' || s.buffer[s.scan_ptr+5] != '-'
						|| s.buffer[s.scan_ptr+6] != 'U' || s.buffer[s.scan_ptr+7] != 'N' || s.buffer[s.scan_ptr+8] != 'I' || s.buffer[s.scan_ptr+9] != 'T')
						s.err_bad_end_tag("PRM-UNIT");
					s.scan_ptr+=10;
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
