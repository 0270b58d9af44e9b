/*
 * Converts a list of POSITIVE_INTEGER values to and from an XML element whose children are
 * PRIORITY elements. ToXml_ml writes the caller's tag, each non-null item and the end tag. FromXml
 * wraps a string in an XmlStreamScanner and passes it to FromXml_ml, which reads PRIORITY children
 * until the next element has a different name. Tag names are compared as UTF-16 code units packed
 * into the constants below, so the constants and the offsets in FromXml_ml must change together.
 */
using ValreRex.Xml.Dialects.File_COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTPRIORITYSv7609;
using System;
using System.Collections.Generic;
using System.Xml;

namespace ValreRex.ASLL
{
	public partial class COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTPRIORITYS
	{
		//---------------------------------------------------------- COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTPRIORITYS --------------------------------------

		private const uint CHARS_LT_SLASH = 0x002F003C;      // "</"
		private const long CHARS_PRIO = 0x004F004900520050;  // "PRIO"
		private const long CHARS_RITY = 0x0059005400490052;  // "RITY"

		/// <summary>
		/// Stays null until a PRIORITY child is parsed, so an element without children yields null
		/// rather than an empty list.
		/// </summary>
		protected List<POSITIVE_INTEGER> m_PRIORITY;

		public List<POSITIVE_INTEGER> PRIORITY
		{
			get
			{
				return m_PRIORITY;
			}
			set
			{
				m_PRIORITY = value;
			}
		}

		public COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTPRIORITYS()
		{
		}
	
		/// <summary>
		/// Only this public entry adds the trailing line break; nested callers use ToXml_ml, which
		/// ends at the end tag.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ValreRex.Toolbox.DevTools.Guard.Check();
            this.ToXml_ml(sbXml, sTag);
			sbXml.WriteAscii('\r','\n');
		}
	
		internal void ToXml_ml
		(
			ValreRex.Xml.Helper.XmlStreamWriter sbXml, 
			string sTag
		)
		{
			int nInitialLength = 5 + sTag.Length;
	
			sbXml.EnsureCapacity((UInt32)nInitialLength); sbXml.WriteAscii('<'); sbXml.WriteAscii(sTag); 
            sbXml.WriteAscii('>','\r','\n');	
	
			
			if(m_PRIORITY!=null)
			{
				foreach(POSITIVE_INTEGER i in m_PRIORITY)
				{
					if(i != null) i.ToXml(sbXml, "PRIORITY", "POSITIVE-INTEGER");
				}
			}

			sbXml.WriteEndTag(sTag);
	}

		public static COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTPRIORITYS FromXml(string sXml)
		{
			ValreRex.Toolbox.DevTools.Guard.Check();

			using (global::Native.XmlStreamScanner s5 = new global::Native.XmlStreamScanner(sXml, "PRIORITYS", false))
			{
				bool bScanEndTag;
				return FromXml_ml(s5, out bScanEndTag);
			}
		}
	
	internal unsafe static COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTPRIORITYS FromXml_ml
	(
		global::Native.XmlStreamScanner s5,
		out bool bScanEndTag
	)
	{
		COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTPRIORITYS v = new COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTPRIORITYS();
	
		bScanEndTag = true;
	
		// On entry nPos sits just after the element name: '>' means the open tag ends here,
		// otherwise ClearData decides whether there is content to scan.
		if (s5.pBuf[s5.nPos] == '>') { s5.nPos ++; } 
		else
		{
			bScanEndTag = s5.ClearData();
	    }
		
		if(bScanEndTag) 
		{
			s5.ACTINDEX++;
			// Pushes the expected child name; the decrement after the loop must stay paired with
			// this increment.
			s5.act_STR[s5.ACTINDEX] = "PRIORITY";
			while(true)
			{
				s5.SkipWhiteSpaceSurely();
	        
				s5.ExpectBufInRange(10); // Buf must be large enough to hold '<' + open tag
	            
				char* p = s5.pBuf + s5.nPos;

				// Each long read covers four chars, with p+1 matching "PRIO" and p+5 matching
				// "RITY", which is why ten chars are buffered; a mismatch ends the list instead of
				// failing.
				if
				(
					p[0] != '<' || p[1] != 'P'
					|| (*(long*)(p + 1) ^ CHARS_PRIO | *(long*)(p + 5) ^ CHARS_RITY) != 0
					|| !s5.ExpectStr1_OK(9)
				)
				{
					break;
				}

				// Skips the 9 chars of "<PRIORITY", so the child parser starts right after the
				// name, just as this method does.
				s5.nPos = s5.nPos + 9;
		
				if(v.m_PRIORITY==null)
				{
					v.m_PRIORITY = new List<POSITIVE_INTEGER>();
				}
		
				bool bSegment;
		
				v.m_PRIORITY.Add( POSITIVE_INTEGER.FromXml_ml(s5, out bSegment));
	
				if(bSegment==true) 
				{
					s5.ExpectBufInRange(11); // Buf must be large enough to hold '</' + close tag + '>'

					p = s5.pBuf + s5.nPos;
			
					// Fast path matching "</PRIORITY" as one uint and two longs; any other text
					// goes to ExpectEndTag by name.
					if
					(
						 (*(uint*)p ^ CHARS_LT_SLASH | *(long*)(p + 2) ^ CHARS_PRIO | *(long*)(p + 6) ^ CHARS_RITY) != 0
					)
					{ 
						s5.ExpectEndTag( "PRIORITY");
					}

		            s5.nPos = s5.nPos + 10;

					if (s5.pBuf[s5.nPos] == '>') { s5.nPos ++; }
					else
					{
						s5.ExpectTagClose();
					}
				}
			}
	
			if(v.m_PRIORITY!=null)
			{
				v.m_PRIORITY.TrimExcess();
			}
			s5.ACTINDEX--;
			s5.SkipWhiteSpaceSurely();
		}
		else
		{
			s5.SkipWhiteSpaceSurely();      
		}
		return v;
	}
	}
}
