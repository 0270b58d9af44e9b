using XmlScanInfo = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIST;
using ValreRex.Xml.Helper;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

#pragma warning restore CS0628
#pragma warning disable 1591

namespace ValreRex.ASLL 
{
	/// <summary>
	/// Primary requirement: [SWREQ] 2.1.29 Iteration Over Scene Queue, 2.1.30 Iteration Over Scene Queue With Permission
	/// Secondary requirements: - 
	/// Description: This element contains two or more items which are equal. It can be rendered as a list.
	/// Class revision: 18
	/// </summary>
	public partial class LIST : ARObjectBase 
	{
		protected string m_SI;
		protected string m_VIEW;
		protected CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;
		protected bool m_BREAKSpecified;
		protected KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;
		protected bool m_KEEP_WITH_PREVIOUSSpecified;
		protected LIST_ENUM__SIMPLE m_TYPE;
		protected bool m_TYPESpecified;
		protected List<ITEM> m_ITEM;
		protected VARIATION_POINT m_VARIATION_POINT;

 		public string SI { 
			get { return m_SI; }
			set { m_SI=value; }
		}
		public string VIEWPattern { get { return "(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*"; } }
		public string VIEW { 
			get { return m_VIEW; }
			set { 
				if(value!=null && XmlSettings.bCheckPattern_VIEW && !VIEWCheck(value)) 
				throw new XmlScanException(Error.InvalidPattern, "VIEW");
				m_VIEW=value;
			}
		}
		public bool VIEWCheck(string s)
		{
			Regex regex = new Regex("^(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*$");
			return regex.IsMatch(s);
		}
		/// <summary>
		/// The flow break to render after the item. Only the pairs (<b>page</b>, <b>column</b>) and <b>(</b><b><span class="italic">not specified</span></b><b>, </b><b><span class="italic">not specified</span></b>) are valid.
		/// </summary>
		public CHAPTER_ENUM_BREAK__SIMPLE BREAK { 
			get { return m_BREAK; }
			set { m_BREAK=value; m_BREAKSpecified=true; }
		}
		///<summary>
		/// Only evaluate this property if the related property is specified
		///</summary>
		public bool BREAKSpecified { 
			get { return m_BREAKSpecified; }
			set { m_BREAKSpecified=value; }
		}
		/// <summary>
		/// If this property is specified to be <a href="../printable_markup/DATA_TYPES.html#xs_true" data-printable_markup_link="true"><b><span class="typewriter">true</span></b></a> it is rendered in the same column as the preceding element of the flow.
		/// </summary>
		public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS { 
			get { return m_KEEP_WITH_PREVIOUS; }
			set { m_KEEP_WITH_PREVIOUS=value; m_KEEP_WITH_PREVIOUSSpecified=true; }
		}
		///<summary>
		/// Only evaluate this property if the related property is specified
		///</summary>
		public bool KEEP_WITH_PREVIOUSSpecified { 
			get { return m_KEEP_WITH_PREVIOUSSpecified; }
			set { m_KEEP_WITH_PREVIOUSSpecified=value; }
		}
		/// <summary>
		/// Sets the rendering type of the list.
		/// </summary>
		public LIST_ENUM__SIMPLE TYPE { 
			get { return m_TYPE; }
			set { m_TYPE=value; m_TYPESpecified=true; }
		}
		///<summary>
		/// Only evaluate this property if the related property is specified
		///</summary>
		public bool TYPESpecified { 
			get { return m_TYPESpecified; }
			set { m_TYPESpecified=value; }
		}
		/// <summary>
		/// The items within the list (equal positions).
		/// </summary>
		public List<ITEM> ITEM { 
			get { return m_ITEM; }
			set { m_ITEM=value; }
		}
		/// <summary>
		/// Only scene(s) within one of the <a href="EVENT.html#RESULT" data-printable_markup_link="true">EVENT.RESULT</a> being <i><span class="index-entry" data-printable_markup_link="true" id="seealso-EVENT_TS_RESULT">special</span></i> are permitted to be referenced.
		/// </summary>
		public VARIATION_POINT VARIATION_POINT { 
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT=value; }
		}
 		/// <summary>
 		/// Write the XML-Data of this object into a existing XML-Stream object.
 		/// The resulting XML-Code will not contain Attributes with the states <b>null</b> or <b>Specified==false</b>
 		/// </summary>
 		/// <param name="sbXml">The XML-Stream, the data will be appended to the existing data.</param>
 		/// <param name="sTag">The name of the XML-Tag to create.</param>
 		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) 
 		{
			CorrectionSaveGuard.ProhibitSaveWhenCorrectionSaveIsActive();
			ToXml01(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Write the XML-Data of this object into a existing XML-Stream object.
		/// The resulting XML-Code will not contain Attributes with the states <b>null</b> or <b>Specified==false</b>
		/// </summary>
		/// <param name="sbXml">The XML-Stream, the data will be appended to the existing data.</param>
		/// <param name="sTag">The name of the XML-Tag to create.</param>
		internal void ToXml01(XmlStreamWriter sbXml, string sTag, string sType) 
		{
			// Calculate the required memory
			int lenReserve = 5
					+ sTag.Length
					+ 5 + (m_S==null ? 0 : m_S.Length*8)
					+ 5 + (m_T==null ? 0 : m_T.Length*8)
					+ 6 + (m_SI==null ? 0 : m_SI.Length*8)
					+ 8 + (m_VIEW==null ? 0 : m_VIEW.Length*8)
					+ 9
					+ 8
					+ 22
					+ 7
					+ 8
					+ 8
					+ 4
					+ 12;

			sbXml.SetCapacity((uint)lenReserve);

			sbXml.Append('<');
			sbXml.Append(sTag);
			if(sType!="LIST") sbXml.Append(" xsi:type=\"LIST\"");
			if(m_S!=null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('\"'); }
			if(m_T!=null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('\"'); }
			if(m_SI!=null) { sbXml.Append(" SI=\""); sbXml.AppendEscaped(m_SI); sbXml.Append('\"'); }
			if(m_VIEW!=null) { sbXml.Append(" VIEW=\""); sbXml.AppendEscaped(m_VIEW); sbXml.Append('\"'); }
			if(m_BREAKSpecified) { sbXml.Append(" BREAK=\""); if((int)m_BREAK<2) sbXml.AppendRaw(EnumStrings.CHAPTER_ENUM_BREAK__SIMPLE_Strings[(int)m_BREAK]); sbXml.Append('\"'); }
			if(m_KEEP_WITH_PREVIOUSSpecified) { sbXml.Append(" KEEP-WITH-PREVIOUS=\""); if((int)m_KEEP_WITH_PREVIOUS<2) sbXml.AppendRaw(EnumStrings.KEEP_WITH_PREVIOUS_ENUM__SIMPLE_Strings[(int)m_KEEP_WITH_PREVIOUS]); sbXml.Append('\"'); }
			if(m_TYPESpecified) { sbXml.Append(" TYPE=\""); if((int)m_TYPE<2) sbXml.AppendRaw(EnumStrings.LIST_ENUM__SIMPLE_Strings[(int)m_TYPE]); sbXml.Append('\"'); }
			sbXml.Append('>', '\r', '\n');
			if(m_ITEM!=null) {
				foreach(ITEM obj in m_ITEM) {
			// Allow <b>null</b> for non relevant Arrays
				if (obj!=null) 
					obj.ToXml(sbXml, "ITEM", "ITEM");
			}

			}
			if(m_VARIATION_POINT!=null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

			sbXml.AppendEndTag(sTag);

 		}
		public static LIST FromXml(string sXml)
		{
			CorrectionSaveGuard.ProhibitSaveWhenCorrectionSaveIsActive();
			using (XmlScanInfo s=new XmlScanInfo(sXml, "LIST", false))
			{ bool b; return FromXml01(s, out b);}
		}

		internal unsafe static LIST FromXml01(XmlScanInfo s, out bool bScanEndTag)
		{
			// create instance
			LIST r= new LIST();

				bool bAttribute_S=false;
				bool bAttribute_T=false;
				bool bAttribute_SI=false;
				bool bAttribute_VIEW=false;
				bool bAttribute_BREAK=false;
				bool bAttribute_KEEP_WITH_PREVIOUS=false;
				bool bAttribute_TYPE=false;
			// Scan attributes
			while(true)
			{
				s.Align();
				s.AlignContent(19);
				s.ScanName="S";
			// Check (S=)
				if(*((uint*)(s.uBuffer+s.uBufPos))==(61u<<16)+83)
				{
				// Skip (S=)
				s.uBufPos+=2;
					if(bAttribute_S) 
					throw new XmlScanException(Error.AttributeRepetition, "S", s.ScanInfoString);
					r.m_S=s.ScanAttText();
					bAttribute_S=true;
					continue;
				}

				s.ScanName="T";
			// Check (T=)
				if(*((uint*)(s.uBuffer+s.uBufPos))==(61u<<16)+84)
				{
				// Skip (T=)
				s.uBufPos+=2;
					if(bAttribute_T) 
					throw new XmlScanException(Error.AttributeRepetition, "T", s.ScanInfoString);
					r.m_T=s.ScanAttText();
					bAttribute_T=true;
					continue;
				}

				s.ScanName="SI";
			// Check (SI=)
				if(*((uint*)(s.uBuffer+s.uBufPos))==(73u<<16)+83 && s.uBuffer[s.uBufPos+2]==61u)
				{
				// Skip (SI=)
				s.uBufPos+=3;
					if(bAttribute_SI) 
					throw new XmlScanException(Error.AttributeRepetition, "SI", s.ScanInfoString);
					r.m_SI=s.ScanAttText();
					bAttribute_SI=true;
					continue;
				}

				s.ScanName="VIEW";
			// Check (VIEW=)
				if(*((ushort*)(s.uBuffer+s.uBufPos))==86
							&& ( (*((ulong*)(s.uBuffer+s.uBufPos))-24488619331354710ul)
							|(*((ushort*)(s.uBuffer+s.uBufPos+4))-61u))==0)
				{
				// Skip (VIEW=)
				s.uBufPos+=5;
					if(bAttribute_VIEW) 
					throw new XmlScanException(Error.AttributeRepetition, "VIEW", s.ScanInfoString);
					r.m_VIEW=s.ScanAttText();
					bAttribute_VIEW=true;
					continue;
				}

				s.ScanName="BREAK";
			// Check (BREAK=)
				if(*((ushort*)(s.uBuffer+s.uBufPos))==66
							&& ( (*((ulong*)(s.uBuffer+s.uBufPos))-18296169844310082ul)
							|(*((uint*)(s.uBuffer+s.uBufPos+4))-3997771u))==0)
				{
				// Skip (BREAK=)
				s.uBufPos+=6;
					if(bAttribute_BREAK) 
					throw new XmlScanException(Error.AttributeRepetition, "BREAK", s.ScanInfoString);
					r.m_BREAK=(CHAPTER_ENUM_BREAK__SIMPLE)s.ScanAttenum(EnumStrings.CHAPTER_ENUM_BREAK__SIMPLE_Strings);
					r.m_BREAKSpecified=true;
					bAttribute_BREAK=true;
					continue;
				}

				s.ScanName="KEEP-WITH-PREVIOUS";
			// Check (KEEP-WITH-PREVIOUS=)
				if(*((ushort*)(s.uBuffer+s.uBufPos))==75
							&& ( (*((ulong*)(s.uBuffer+s.uBufPos))-22518294494117963ul)
							|(*((ulong*)(s.uBuffer+s.uBufPos+4))-23644211582009389ul)
							|(*((ulong*)(s.uBuffer+s.uBufPos+8))-23081291690606664ul)
							|(*((ulong*)(s.uBuffer+s.uBufPos+12))-22236836698390597ul)
							|(*((uint*)(s.uBuffer+s.uBufPos+16))-5439573u)
							|(*((ushort*)(s.uBuffer+s.uBufPos+18))-61u))==0)
				{
				// Skip (KEEP-WITH-PREVIOUS=)
				s.uBufPos+=19;
					if(bAttribute_KEEP_WITH_PREVIOUS) 
					throw new XmlScanException(Error.AttributeRepetition, "KEEP-WITH-PREVIOUS", s.ScanInfoString);
					r.m_KEEP_WITH_PREVIOUS=(KEEP_WITH_PREVIOUS_ENUM__SIMPLE)s.ScanAttenum(EnumStrings.KEEP_WITH_PREVIOUS_ENUM__SIMPLE_Strings);
					r.m_KEEP_WITH_PREVIOUSSpecified=true;
					bAttribute_KEEP_WITH_PREVIOUS=true;
					continue;
				}

				s.ScanName="TYPE";
			// Check (TYPE=)
				if(*((ushort*)(s.uBuffer+s.uBufPos))==84
							&& ( (*((ulong*)(s.uBuffer+s.uBufPos))-19422116996251732ul)
							|(*((ushort*)(s.uBuffer+s.uBufPos+4))-61u))==0)
				{
				// Skip (TYPE=)
				s.uBufPos+=5;
					if(bAttribute_TYPE) 
					throw new XmlScanException(Error.AttributeRepetition, "TYPE", s.ScanInfoString);
					r.m_TYPE=(LIST_ENUM__SIMPLE)s.ScanAttenum(EnumStrings.LIST_ENUM__SIMPLE_Strings);
					r.m_TYPESpecified=true;
					bAttribute_TYPE=true;
					continue;
				}


				if(*((ushort*)(s.uBuffer+s.uBufPos))==(62u<<0)
						|| (*((ushort*)(s.uBuffer+s.uBufPos))==(47u<<0) && *((ushort*)(s.uBuffer+s.uBufPos+1))==((62u<<0)))) 
					break;
				s.CountError();
			}

			// Scan elements "ITEM"
			s.ScanName=null;
			if(*((ushort*)(s.uBuffer+s.uBufPos))!=(62))
			bScanEndTag=s.ScanEmptyElementEnd();
			else
			{
				s.uBufPos+=1;
				bScanEndTag=true;
			}
			if(bScanEndTag)
			{
				s.StackPush("ITEM");
				for(;;)
				{
					s.Align();
					s.AlignContent(6);
					if((*((ushort*)(s.uBuffer+s.uBufPos))!='<'
						|| *((ushort*)(s.uBuffer+s.uBufPos+1))!='I'
						|| *((ulong*)(s.uBuffer+s.uBufPos+1))!=21673869564969033ul
						|| !s.Skip(5)))
						break;
					s.uBufPos+=5;


					if(r.m_ITEM==null) r.m_ITEM=new List<ITEM>();
					bool bScanEnd;
					r.m_ITEM.Add(ValreRex.ASLL.ITEM.FromXml01(s, out bScanEnd));
					if(bScanEnd)
					{ s.AlignContent(7);
						if(((*((uint*)(s.uBuffer+s.uBufPos))-(3080252u<<0))
							|(*((ulong*)(s.uBuffer+s.uBufPos+2))-21673869564969033ul))!=0)
							s.ReportEndTagMismatch("ITEM");
						s.uBufPos+=6;
						if(*((ushort*)(s.uBuffer+s.uBufPos))==(62u<<0))
						s.uBufPos+=1;
						else
						s.ScanEndTagClose();
					}
				}

				if(r.m_ITEM!=null) r.m_ITEM.TrimExcess();
				s.StackPop();
				s.Align();
				// Scan elements "VARIATION-POINT"
				s.StackPush("VARIATION-POINT");
				s.AlignContent(17);
				if(*((ushort*)(s.uBuffer+s.uBufPos))=='<'
					&& *((ushort*)(s.uBuffer+s.uBufPos+1))=='V'
					&& ( (*((ulong*)(s.uBuffer+s.uBufPos+1))-20548025491456086ul)
					|(*((ulong*)(s.uBuffer+s.uBufPos+5))-22236836698259521ul)
					|(*((ulong*)(s.uBuffer+s.uBufPos+9))-22236866760474702ul)
					|(*((uint*)(s.uBuffer+s.uBufPos+13))-5111881u)
					|(*((ushort*)(s.uBuffer+s.uBufPos+15))-84u))==0
						&& s.Skip(16))
				{
					s.uBufPos+=16;

					bool bAttribute;
					r.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.FromXml01(s, out bAttribute);
					if(bAttribute)
					{
						s.AlignContent(18);
						if(((*((uint*)(s.uBuffer+s.uBufPos))-(3080252u<<0))
							|(*((ulong*)(s.uBuffer+s.uBufPos+2))-20548025491456086ul)
							|(*((ulong*)(s.uBuffer+s.uBufPos+6))-22236836698259521ul)
							|(*((ulong*)(s.uBuffer+s.uBufPos+10))-22236866760474702ul)
							|(*((uint*)(s.uBuffer+s.uBufPos+14))-5111881u)
							|(*((ushort*)(s.uBuffer+s.uBufPos+16))-84u))!=0)
							s.ReportEndTagMismatch("VARIATION-POINT");
						s.uBufPos+=17;
						if(*((ushort*)(s.uBuffer+s.uBufPos))==(62u<<0))
						s.uBufPos+=1;
						else
						s.ScanEndTagClose();
					}

				}
				s.StackPop();
				s.Align();
		} 
		else s.Align();
		return r;}
	} // End.Class:LIST
} // End:Namespace:ValreRex.ASLL
