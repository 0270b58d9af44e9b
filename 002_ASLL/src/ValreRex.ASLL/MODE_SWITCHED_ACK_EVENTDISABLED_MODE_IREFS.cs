using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_SWITCHED_ACK_EVENTDISABLED_MODE_IREFS;
using System;
using ValreRex.Xml.Helper;

using static ValreRex.ASLL.__ne1bf3cb5cc3d292e69c859c8;

namespace ValreRex.ASLL
{
	/// <summary>VSTATIC_ARRAYTypeClass: XML Serialization Reference class for the DISABLED_MODE_IREFS identifiable element.</summary>
	public partial class MODE_SWITCHED_ACK_EVENTDISABLED_MODE_IREFS
	{
		/// <summary>(Reference to a) mode in a component instance. Present if the event is triggered in the same application or for external triggers.</summary>
		protected System.Collections.Generic.List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> m_DISABLED_MODE_IREF;

		/// <summary>(Reference to a) mode in a component instance. Present if the event is triggered in the same application or for external triggers.</summary>
		public System.Collections.Generic.List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> DISABLED_MODE_IREF
		{get{return(m_DISABLED_MODE_IREF);}set{m_DISABLED_MODE_IREF=value;}}

		/// <summary>
		/// Writes the current object to the string.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			d.h.oop.u();
			ToXmlInternal(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// Writes the current object to the string.
		/// </summary>
		internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag)
		{
			int iSize;
			iSize=5+sTag.Length;
			sbXml.Reserve((uint)iSize);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if(m_DISABLED_MODE_IREF!=null)
				{
				for(int i=0;i<m_DISABLED_MODE_IREF.Count;i++)
					{
					if(m_DISABLED_MODE_IREF[i]!=null)
						{m_DISABLED_MODE_IREF[i].ToXml(sbXml, "DISABLED-MODE-IREF", "R-MODE-IN-ATOMIC-SWC-INSTANCE-REF");}
					}
				}
			sbXml.WriteCloseTag(sTag);
		}

		/// <summary>
		/// Read an XML string and deserialize the XML data into the object
		/// </summary>
		public static MODE_SWITCHED_ACK_EVENTDISABLED_MODE_IREFS FromXml(String sXml)
		{
			d.h.oop.u();
			using(XmlScanner s=new XmlScanner(sXml, "DISABLED-MODE-IREFS",false))
			{
				bool bScanEndTag;
				MODE_SWITCHED_ACK_EVENTDISABLED_MODE_IREFS xoInstance=FromXmlInternal(s, out bScanEndTag);
				return xoInstance;
			}
		}

		/// <summary>
		/// Read an XML string and deserialize the XML data into the object
		/// </summary>
		internal static unsafe MODE_SWITCHED_ACK_EVENTDISABLED_MODE_IREFS FromXmlInternal(XmlScanner s, out bool bScanEndTag)
		{
			MODE_SWITCHED_ACK_EVENTDISABLED_MODE_IREFS xoInstance=new MODE_SWITCHED_ACK_EVENTDISABLED_MODE_IREFS();
			bScanEndTag=true;
			if(*((ushort*)((byte*)s.m_pChars+((uint)(s.m_iPos+0))*2))=='>')
				{++s.m_iPos;}
			else
				{bScanEndTag=s.ScanContainerTagEnd();}
			if(bScanEndTag)
				{
				s.m_iDepth++;
				s.m_sNameStack[s.m_iDepth]="DISABLED-MODE-IREF";
				while(true)
					{
					s.ScanBlank();
					s.Skip(20);
					if(*((ushort*)((byte*)s.m_pChars+((uint)(s.m_iPos+0))*2))!='<'|| *((ushort*)((byte*)s.m_pChars+((uint)(s.m_iPos+1))*2))!='D'
						|| ((*((long*)((byte*)s.m_pChars+((uint)(s.m_iPos+1))*2)) - 18296229973262404L | *((long*)((byte*)s.m_pChars+((uint)(s.m_iPos+5))*2)) - 19140594774048834L | *((long*)((byte*)s.m_pChars+((uint)(s.m_iPos+9))*2)) - 19140637723787309L | *((long*)((byte*)s.m_pChars+((uint)(s.m_iPos+13))*2)) - 23081261625835589L | *(uint*)((byte*)s.m_pChars+((uint)(s.m_iPos+17))*2) -4587589) !=0)
						||!s.Implements(19))
						{break;}
					s.m_iPos+=19;
					if(xoInstance.m_DISABLED_MODE_IREF==null)
						{xoInstance.m_DISABLED_MODE_IREF=new System.Collections.Generic.List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF>();}
					bool bChildScanEndTag;
					xoInstance.m_DISABLED_MODE_IREF.Add(R_MODE_IN_ATOMIC_SWC_INSTANCE_REF.FromXmlInternal(s, out bChildScanEndTag));
					if(bChildScanEndTag)
						{
						s.Skip(21);
						if((*(uint*)((byte*)s.m_pChars+((uint)(s.m_iPos+0))*2) - 3080252
							 |(*((long*)((byte*)s.m_pChars+((uint)(s.m_iPos+2))*2)) - 18296229973262404L | *((long*)((byte*)s.m_pChars+((uint)(s.m_iPos+6))*2)) - 19140594774048834L | *((long*)((byte*)s.m_pChars+((uint)(s.m_iPos+10))*2)) - 19140637723787309L | *((long*)((byte*)s.m_pChars+((uint)(s.m_iPos+14))*2)) - 23081261625835589L | *(uint*)((byte*)s.m_pChars+((uint)(s.m_iPos+18))*2) -4587589) )!=0)
							{s.ScanEndError("DISABLED-MODE-IREF");}
						s.m_iPos+=20;
						if(*((ushort*)((byte*)s.m_pChars+((uint)(s.m_iPos+0))*2))=='>')
							{++s.m_iPos;}
						else
							{s.SkipOpenTag();}
						}
					}
				if(xoInstance.m_DISABLED_MODE_IREF!=null)
					{xoInstance.m_DISABLED_MODE_IREF.TrimExcess();}
				s.m_iDepth--;
				s.ScanBlank();
				}
			else
				{s.ScanBlank();}
			return xoInstance;
		}
	}
}
