using XmlScanInfo = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LOCAL_SUPERVISIONSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;

#pragma warning restore CS0628
#pragma warning disable 1591

namespace ValreRex.ASLL 
{
	/// <summary>
	/// Primary requirement: [SWREQ] 2.1.50 Queued Scene Properties For Local Supervision
	/// Secondary requirements: - 
	/// Description: Lists the short name fragments. If none is listed, the queue of short name fragments is taken into account.
	/// Class revision: 1
	/// </summary>
	public partial class LOCAL_SUPERVISIONSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

 		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { 
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT=value; }
		}
 		/// <summary>
 		/// Write the XML-Data of this object into a existing XML-Stream object.
 		/// The resulting XML-Code will not contain Attributes with the states <b>null</b> or <b>Specified==false</b>
 		/// </summary>
 		/// <param name="sbXml">The XML-Stream, the data will be appended to the existing data.</param>
 		/// <param name="sTag">The name of the XML-Tag to create.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag) 
		{
			CorrectionSaveGuard.ProhibitSaveWhenCorrectionSaveIsActive();
			ToXml01(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Write the XML-Data of this object into a existing XML-Stream object.
		/// The resulting XML-Code will not contain Attributes with the states <b>null</b> or <b>Specified==false</b>
		/// </summary>
		/// <param name="sbXml">The XML-Stream, the data will be appended to the existing data.</param>
		/// <param name="sTag">The name of the XML-Tag to create.</param>
		internal void ToXml01(XmlStreamWriter sbXml, string sTag) 
		{
			// Calculate the required memory
			int lenReserve = 5
					+ sTag.Length;

			sbXml.SetCapacity((uint)lenReserve);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if(m_SHORT_NAME_FRAGMENT!=null) {
				foreach(SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT) {
			// Allow <b>null</b> for non relevant Arrays
				if (obj!=null) 
					obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			}

			}

			sbXml.AppendEndTag(sTag);

 		}
		public static LOCAL_SUPERVISIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			CorrectionSaveGuard.ProhibitSaveWhenCorrectionSaveIsActive();
			using (XmlScanInfo s=new XmlScanInfo(sXml, "SHORT-NAME-FRAGMENTS", false))
			{ bool b; return FromXml01(s, out b);}
		}

		internal unsafe static LOCAL_SUPERVISIONSHORT_NAME_FRAGMENTS FromXml01(XmlScanInfo s, out bool bScanEndTag)
		{
			// create instance
			LOCAL_SUPERVISIONSHORT_NAME_FRAGMENTS r= new LOCAL_SUPERVISIONSHORT_NAME_FRAGMENTS();

			// Scan elements "SHORT-NAME-FRAGMENT"
			if(*((ushort*)(s.uBuffer+s.uBufPos))!=(62))
			bScanEndTag=s.ScanEmptyElementEndNoAttributes();
			else
			{
				s.uBufPos+=1;
				bScanEndTag=true;
			}
			if(bScanEndTag)
			{
				s.StackPush("SHORT-NAME-FRAGMENT");
				for(;;)
				{
					s.Align();
					s.AlignContent(21);
					if((*((ushort*)(s.uBuffer+s.uBufPos))!='<'
						|| *((ushort*)(s.uBuffer+s.uBufPos+1))!='S'
						|| ( (*((ulong*)(s.uBuffer+s.uBufPos+1))-23081287397408851ul)
							|(*((ulong*)(s.uBuffer+s.uBufPos+5))-18296208496590932ul)
							|(*((ulong*)(s.uBuffer+s.uBufPos+9))-19703441647796301ul)
							|(*((ulong*)(s.uBuffer+s.uBufPos+13))-21673878153658450ul)
							|(*((uint*)(s.uBuffer+s.uBufPos+17))-5111877u)
							|(*((ushort*)(s.uBuffer+s.uBufPos+19))-84u))!=0
						|| !s.Skip(20)))
						break;
					s.uBufPos+=20;


					if(r.m_SHORT_NAME_FRAGMENT==null) r.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();
					bool bScanEnd;
					r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml01(s, out bScanEnd));
					if(bScanEnd)
					{ s.AlignContent(22);
						if(((*((uint*)(s.uBuffer+s.uBufPos))-(3080252u<<0))
							|(*((ulong*)(s.uBuffer+s.uBufPos+2))-23081287397408851ul)
							|(*((ulong*)(s.uBuffer+s.uBufPos+6))-18296208496590932ul)
							|(*((ulong*)(s.uBuffer+s.uBufPos+10))-19703441647796301ul)
							|(*((ulong*)(s.uBuffer+s.uBufPos+14))-21673878153658450ul)
							|(*((uint*)(s.uBuffer+s.uBufPos+18))-5111877u)
							|(*((ushort*)(s.uBuffer+s.uBufPos+20))-84u))!=0)
							s.ReportEndTagMismatch("SHORT-NAME-FRAGMENT");
						s.uBufPos+=21;
						if(*((ushort*)(s.uBuffer+s.uBufPos))==(62u<<0))
						s.uBufPos+=1;
						else
						s.ScanEndTagClose();
					}
				}

				if(r.m_SHORT_NAME_FRAGMENT!=null) r.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.StackPop();
				s.Align();
		} 
		else s.Align();
		return r;}
	} // End.Class:LOCAL_SUPERVISIONSHORT_NAME_FRAGMENTS
} // End:Namespace:ValreRex.ASLL
