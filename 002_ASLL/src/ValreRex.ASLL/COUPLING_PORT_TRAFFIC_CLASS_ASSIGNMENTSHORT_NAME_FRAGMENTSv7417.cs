/*
 * Converts a list of SHORT_NAME_FRAGMENT objects to and from an XML element whose children are
 * SHORT-NAME-FRAGMENT elements. ToXml_ml writes the caller's tag, each non-null item and the end
 * tag, and the public ToXml adds a trailing line break. FromXml wraps a string in an
 * XmlStreamScanner for FromXml_ml. That method reads children in a loop driven by packed UTF-16
 * name compares and stops at the first element with another name, leaving it for the caller.
 */
using ValreRex.Xml.Dialects.File_COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTSHORT_NAME_FRAGMENTSv7417;
using System;
using System.Collections.Generic;
using System.Xml;

namespace ValreRex.ASLL
{
	public partial class COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTSHORT_NAME_FRAGMENTS
	{
		//---------------------------------------------------------- COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTSHORT_NAME_FRAGMENTS --------------------------------------

		private const uint CHARS_LT_SLASH = 0x002F003C;      // "</"
		private const long CHARS_SHOR = 0x0052004F00480053;  // "SHOR"
		private const long CHARS_T_NA = 0x0041004E002D0054;  // "T-NA"
		private const long CHARS_ME_F = 0x0046002D0045004D;  // "ME-F"
		private const long CHARS_RAGM = 0x004D004700410052;  // "RAGM"
		private const uint CHARS_EN = 0x004E0045;            // "EN"

		/// <summary>
		/// Null until the first child is parsed, so an element without children yields null, not an
		/// empty list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}

		public COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTSHORT_NAME_FRAGMENTS()
		{
		}
	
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
	
			
			if(m_SHORT_NAME_FRAGMENT!=null)
			{
				foreach(SHORT_NAME_FRAGMENT i in m_SHORT_NAME_FRAGMENT)
				{
					if(i != null) i.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}

			sbXml.WriteEndTag(sTag);
	}

		public static COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			ValreRex.Toolbox.DevTools.Guard.Check();

			using (global::Native.XmlStreamScanner s5 = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXml_ml(s5, out bScanEndTag);
			}
		}
	
	internal unsafe static COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTSHORT_NAME_FRAGMENTS FromXml_ml
	(
		global::Native.XmlStreamScanner s5,
		out bool bScanEndTag
	)
	{
		COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTSHORT_NAME_FRAGMENTS v = new COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTSHORT_NAME_FRAGMENTS();
	
		bScanEndTag = true;
	
		// Entry contract: nPos is just after the element name; '>' closes the open tag, otherwise
		// ClearData reports whether content follows.
		if (s5.pBuf[s5.nPos] == '>') { s5.nPos ++; } 
		else
		{
			bScanEndTag = s5.ClearData();
	    }
		
		if(bScanEndTag) 
		{
			s5.ACTINDEX++;
			s5.act_STR[s5.ACTINDEX] = "SHORT-NAME-FRAGMENT";
			while(true)
			{
				s5.SkipWhiteSpaceSurely();
	        
				s5.ExpectBufInRange(21); // Buf must be large enough to hold '<' + open tag
	            
				char* p = s5.pBuf + s5.nPos;

				// The 19-char name is matched in pieces: longs at offsets 1, 5, 9 and 13 cover
				// "SHOR", "T-NA", "ME-F" and "RAGM", a uint at 17 covers "EN", and p[19] is the
				// final 'T'. That reaches index 20, so 21 chars must be buffered. A mismatch
				// simply ends the list.
				if
				(
					p[0] != '<' || p[1] != 'S'
					|| (*(long*)(p + 1) ^ CHARS_SHOR | *(long*)(p + 5) ^ CHARS_T_NA | *(long*)(p + 9) ^ CHARS_ME_F | *(long*)(p + 13) ^ CHARS_RAGM | *(uint*)(p + 17) ^ CHARS_EN | (p[19] ^ 'T')) != 0
					|| !s5.ExpectStr1_OK(20)
				)
				{
					break;
				}

				// 20 is '<' plus the 19-char name, which leaves nPos right after the name, where
				// the child parser expects it.
				s5.nPos = s5.nPos + 20;
		
				if(v.m_SHORT_NAME_FRAGMENT==null)
				{
					v.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
				}
		
				bool bSegment;
		
				// Fully qualified because inside this class SHORT_NAME_FRAGMENT names the list
				// property, not the type.
				v.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_ml(s5, out bSegment));
	
				if(bSegment==true) 
				{
					// "</" plus the 19-char name is 21 chars, and one more is needed for the '>'
					// checked after advancing.
					s5.ExpectBufInRange(22); // Buf must be large enough to hold '</' + close tag + '>'

					p = s5.pBuf + s5.nPos;
			
					if
					(
						 (*(uint*)p ^ CHARS_LT_SLASH | *(long*)(p + 2) ^ CHARS_SHOR | *(long*)(p + 6) ^ CHARS_T_NA | *(long*)(p + 10) ^ CHARS_ME_F | *(long*)(p + 14) ^ CHARS_RAGM | *(uint*)(p + 18) ^ CHARS_EN | (p[20] ^ 'T')) != 0
					)
					{ 
						s5.ExpectEndTag( "SHORT-NAME-FRAGMENT");
					}

		            // Skips "</SHORT-NAME-FRAGMENT"; if the next char is not '>', ExpectTagClose
		            // deals with what follows.
		            s5.nPos = s5.nPos + 21;

					if (s5.pBuf[s5.nPos] == '>') { s5.nPos ++; }
					else
					{
						s5.ExpectTagClose();
					}
				}
			}
	
			if(v.m_SHORT_NAME_FRAGMENT!=null)
			{
				// No more children can be added at this point, so unused list capacity is
				// released.
				v.m_SHORT_NAME_FRAGMENT.TrimExcess();
			}
			// Pops the child name pushed before the loop.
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
