/*
 * Converts a container of repeated SHORT-NAME-FRAGMENT elements between XML text and a list of
 * fragment objects. ToXml and ToXml_Core write the header, each non-null fragment and the trailer,
 * and FromXml wraps FromXml_Core in a scanner that it disposes afterwards. FromXml_Core reads
 * fragments one after another from the shared scanner position until the next text is not that
 * element.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE_SHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  
	public partial class DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACESHORT_NAME_FRAGMENTS  
	{
		//	SHORT_NAME_FRAGMENT: List of SHORT-NAME-FRAGMENT objects
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		//	SHORT_NAME_FRAGMENT: List of SHORT-NAME-FRAGMENT objects
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT 
		{
			// Returns the stored list reference, which stays null until a fragment is parsed or a
			// list is assigned.
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			ToXml_Core(sbXml,sTag);
			//	append CR/LF at the end of string
			sbXml.Append( '\r', '\n' );
		}
		internal void ToXml_Core(XmlStreamWriter sbXml,string sTag)
		{
			//	make strTag header
			int nStrTagLength = 5/* '</', '>', CR, LF*/ + sTag.Length;
			sbXml.CheckBufferAvailable( (uint)nStrTagLength);
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( (char)'>', '\r', '\n');

			if(m_SHORT_NAME_FRAGMENT!=null)
			{
				foreach(SHORT_NAME_FRAGMENT v in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so fewer elements can be written than the list
					// holds.
					if(v!=null)
					{
						v.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			//	make strTag trailer
			sbXml.Append( "</", sTag, ">");
		}
		public static DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACESHORT_NAME_FRAGMENTS FromXml( String sXml )
		{
			using(XmlScanner scanner = new XmlScanner(sXml,"SHORT-NAME-FRAGMENTS",false) )
			{
				bool bScanEndTag;
				return FromXml_Core( scanner, out bScanEndTag );
			}
		}
		/// <summary>
		/// The scanner must stand just past the opening tag name. bScanEndTag reports whether
		/// content followed, which means an end tag is expected.
		/// </summary>
		internal unsafe static DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACESHORT_NAME_FRAGMENTS FromXml_Core( XmlScanner s, out bool bScanEndTag )
		{
			DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACESHORT_NAME_FRAGMENTS objData= new DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if(*((ushort *) (s.m_pByteStart+s.m_nPosition*2))=='>' ){
				s.m_nPosition ++;
			}else{
				bScanEndTag	= s.SkipAttributeAndTagOpen();
			}
			if(bScanEndTag){

				//	Children Element
				s.PushNestContext(1,"SHORT-NAME-FRAGMENT");
				// A single nest context covers the whole loop and is popped after it, unlike the
				// per-candidate contexts used for choices.
				for(;;)
				{
					//	skip CR / LF / TAB /SP
					s.SkipWhiteSpace();
					//	Repeated instance
					s.CheckBufferAvailable(21);//	SHORT-NAME-FRAGMENT:21
					// Breaks unless the next text starts with '<' and 'S', the OR of differences
					// over offsets 0 to 19 is zero, and CheckRepeat(20) succeeds. The 20
					// characters checked are then skipped.
					if (*((ushort *) (s.m_pByteStart+s.m_nPosition*2))!='<' || *((ushort *) (s.m_pByteStart+(s.m_nPosition+1)*2))!='S' || ((*((long *) (s.m_pByteStart+(s.m_nPosition+1)*2))-23081287397408851L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+5)*2))-18296208496590932L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+9)*2))-19703441647796301L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+13)*2))-21673878153658450L) | (long)(*((uint *) (s.m_pByteStart+(s.m_nPosition+17)*2))-5111877u) | (long)(uint)(*((ushort *) (s.m_pByteStart+(s.m_nPosition+19)*2))-'T')) !=0L || !s.CheckRepeat(20)) break;
					s.m_nPosition += 20;
					// The list is created lazily, so an element with no fragments leaves it null.
					if(objData.m_SHORT_NAME_FRAGMENT==null) objData.m_SHORT_NAME_FRAGMENT= new List<SHORT_NAME_FRAGMENT>();
					objData.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_Core(s, out bool bDummy) );
					if (bDummy)
					{
						s.CheckBufferAvailable(22);//	SHORT-NAME-FRAGMENT:22
					// When the fragment had content, its end tag is compared over 21 characters
					// and skipped, and a mismatch calls ParseError.
					if (((long)(*((uint *) (s.m_pByteStart+s.m_nPosition*2))-3080252u) | (*((long *) (s.m_pByteStart+(s.m_nPosition+2)*2))-23081287397408851L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+6)*2))-18296208496590932L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+10)*2))-19703441647796301L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+14)*2))-21673878153658450L) | (long)(*((uint *) (s.m_pByteStart+(s.m_nPosition+18)*2))-5111877u) | (long)(uint)(*((ushort *) (s.m_pByteStart+(s.m_nPosition+20)*2))-'T')) !=0L)
						{
							s.ParseError("SHORT-NAME-FRAGMENT");
						}
						s.m_nPosition += 21;
						//	skip terminate char of attribute
						if(*((ushort *) (s.m_pByteStart+s.m_nPosition*2))=='>' ){
							s.m_nPosition ++;
						}else{
							s.SkipTerminateCharOfAttribute();
						}
					}
				}
				//	trim list
				if(objData.m_SHORT_NAME_FRAGMENT!=null) objData.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.PopNestContext();
				// Trailing whitespace is skipped on both paths before returning.
				s.SkipWhiteSpace();
			}else{
				s.SkipWhiteSpace();
			}
			return objData;
		}
	}
}
