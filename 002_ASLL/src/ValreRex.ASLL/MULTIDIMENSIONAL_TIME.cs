using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MULTIDIMENSIONAL_TIME;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Xml;

namespace ValreRex.ASLL
{
    /**********************************************************************************************/
    /*! 
    // \brief Multidimensional Time to Support CSE-CODE with Factors
    */
    public partial class MULTIDIMENSIONAL_TIME:ARObjectBase
    {
		/*!
		// \brief CSE-CODE
		// \return None
		*/  
        protected CSE_CODE_TYPE_STRING m_CSE_CODE;
		/*!
		// \brief CSE-CODE-FACTOR
		// \return None
		*/  
        protected INTEGER m_CSE_CODE_FACTOR;
		/*!
		// \brief Getting/Setting CSE-CODE
		// \return m_CSE_CODE
		*/
        public CSE_CODE_TYPE_STRING CSE_CODE 
		{
			get { return m_CSE_CODE; }
			set  { m_CSE_CODE=value;}
		}
		/*!
		// \brief Getting/Setting CSE-CODE-FACTOR
		// \return m_CSE_CODE_FACTOR
		*/
        public INTEGER CSE_CODE_FACTOR 
		{
			get { return m_CSE_CODE_FACTOR; }
			set  { m_CSE_CODE_FACTOR=value;}
		}
		/// <summary>
		///  Write this object as an Xml text.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			#if !NoKernel
			Kernel.SafetyCheck();
			#endif
			ToXml1(sbXml, sTag, sType);

		    sbXml.Append("\r\n");
		}
		internal void ToXml1(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iXmlLen = 5+sTag.Length+5+(m_S!=null ? m_S.Length*8 : 0)+5+(m_T!=null ? m_T.Length*8 : 0)+21+12;

			sbXml.Check((uint)iXmlLen);

			sbXml.Append('<');
			sbXml.Append(sTag);
			if(sType!="MULTIDIMENSIONAL-TIME")
			{
				sbXml.Append(" xsi:type=\"MULTIDIMENSIONAL-TIME\"");
			}
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			sbXml.Append(">\r\n");
			if(m_CSE_CODE!=null)
			{
				m_CSE_CODE.ToXml(sbXml, "CSE-CODE", "CSE-CODE-TYPE-STRING");
			}
			if(m_CSE_CODE_FACTOR!=null)
			{
				m_CSE_CODE_FACTOR.ToXml(sbXml, "CSE-CODE-FACTOR", "INTEGER");
			}
			sbXml.Append("</"+sTag+">");
		}

		/// <summary>
		///  Load this object from an Xml text.
		/// </summary>
		public static MULTIDIMENSIONAL_TIME FromXml(string sXml)
		{
			#if !NoKernel
			Kernel.SafetyCheck();
			#endif
			using(XmlScanHelper s=new XmlScanHelper(sXml, "MULTIDIMENSIONAL-TIME", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}
		internal unsafe static MULTIDIMENSIONAL_TIME FromXml(XmlScanHelper s, out bool bScanEndTag)
		{
			MULTIDIMENSIONAL_TIME that=new MULTIDIMENSIONAL_TIME();
			char *p;
			bool bSetS=false;
			bool bSetT=false;

			for(;;)
			{
				s.SkipWhiteSpace();
				s.Check(2);
				p = s.p;
				s.AttributeName = "S";
				if(*((uint*)(p+s.ix)) == 0x3D0053U)
				{
					s.ix += 2;
					if(bSetS)
					{
						throw new XmlScanException(Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "S", s.Text);
					}
					that.m_S = s.ScanAttributeValue() ;
					bSetS = true;
					continue;
				}
				s.AttributeName = "T";
				if(*((uint*)(p+s.ix)) == 0x3D0054U)
				{
					s.ix += 2;
					if(bSetT)
					{
						throw new XmlScanException(Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "T", s.Text);
					}
					that.m_T = s.ScanAttributeValue() ;
					bSetT = true;
					continue;
				}
				if((*((ushort*)(p+s.ix))=='>') || (*((ushort*)(p+s.ix))=='/' && *((ushort*)(p+s.ix+1))=='>'))
				{
					break;
				}
				s.RaiseIfExpectAttribute();
			}
			s.AttributeName = null;

            bScanEndTag = true;
            p = s.p;
            if(*((ushort*)(p+s.ix))=='>')
            {
                ++s.ix;
		    }
            else
            {
				bScanEndTag = s.ExpectEndTagBegin();
            }
			if(bScanEndTag)
			{
				s.SkipWhiteSpace();
				s.Push("CSE-CODE");
			    s.Check(10);
				p = s.p;
			    if(	*((ushort*)(p+s.ix))=='<' 
				&& *((ushort*)(p+s.ix+1))=='C' && *((ulong*)(p+s.ix+ 1))==0x002D004500530043UL && *((ulong*)(p+s.ix+ 5))==0x00450044004F0043UL
				&& s.IsWhiteSpaceOrTagEnd(9)  )
				{
					s.ix += 9;
					bool bCSE_CODE;
					that.m_CSE_CODE=CSE_CODE_TYPE_STRING.FromXml(s, out bCSE_CODE);
					if(bCSE_CODE)
					{
				        s.Check(11);
						p = s.p;
						if(	*((uint*)(p+s.ix)) != 0x2f003c 
							|| *((ulong*)(p+s.ix+ 2)) != 0x002D004500530043UL || *((ulong*)(p+s.ix+ 6)) != 0x00450044004F0043UL
						)
						{
							s.RaiseExpectingTag("CSE-CODE");
						}
				        s.ix += 10;
				        if(*((ushort*)(p+s.ix))=='>') 
				        { 
					       ++s.ix;
				        }
				        else
				        {
							s.ScanEndTag();
				        }
					}
				}
				s.Pop();
				s.SkipWhiteSpace();
				s.Push("CSE-CODE-FACTOR");
			    s.Check(17);
				p = s.p;
			    if(	*((ushort*)(p+s.ix))=='<' 
				&& *((ushort*)(p+s.ix+1))=='C' && *((ulong*)(p+s.ix+ 1))==0x002D004500530043UL && *((ulong*)(p+s.ix+ 5))==0x00450044004F0043UL && *((ulong*)(p+s.ix+ 9))==0x004300410046002DUL && *((uint*)(p+s.ix+13))==0x004F0054U && *((ushort*)(p+s.ix+15))=='R' 
				&& s.IsWhiteSpaceOrTagEnd(16)  )
				{
					s.ix += 16;
					bool bCSE_CODE_FACTOR_;
					that.m_CSE_CODE_FACTOR=INTEGER.FromXml(s, out bCSE_CODE_FACTOR_);
					if(bCSE_CODE_FACTOR_)
					{
				        s.Check(18);
						p = s.p;
						if(	*((uint*)(p+s.ix)) != 0x2f003c 
							|| *((ulong*)(p+s.ix+ 2)) != 0x002D004500530043UL || *((ulong*)(p+s.ix+ 6)) != 0x00450044004F0043UL || *((ulong*)(p+s.ix+10)) != 0x004300410046002DUL || *((uint*)(p+s.ix+14)) != 0x004F0054U || *((ushort*)(p+s.ix+16)) != 'R' 
						)
						{
							s.RaiseExpectingTag("CSE-CODE-FACTOR");
						}
				        s.ix += 17;
				        if(*((ushort*)(p+s.ix))=='>') 
				        { 
					       ++s.ix;
				        }
				        else
				        {
							s.ScanEndTag();
				        }
					}
				}
				s.Pop();
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return that;
		}
	};

    /**********************************************************************************************/
    /*! 
    // \brief List of short name fragments.
    */
    public partial class MULTIPLEXED_I_PDUSHORT_NAME_FRAGMENTS
    {
		/*!
		// \brief SHORT-NAME-FRAGMENT
		// \return None
		*/  
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		/*!
		// \brief Getting/Setting SHORT-NAME-FRAGMENT
		// \return m_SHORT_NAME_FRAGMENT
		*/
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT 
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set  { m_SHORT_NAME_FRAGMENT=value;}
		}
		/// <summary>
		///  Write this object as an Xml text.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			#if !NoKernel
			Kernel.SafetyCheck();
			#endif
			ToXml1(sbXml, sTag);

		    sbXml.Append("\r\n");
		}
		internal void ToXml1(XmlStreamWriter sbXml, string sTag)
		{
			int iXmlLen = 5+sTag.Length;

			sbXml.Check((uint)iXmlLen);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			if(m_SHORT_NAME_FRAGMENT!=null)
			{
				foreach(SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					if(item!=null)
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.Append("</"+sTag+">");
		}

		/// <summary>
		///  Load this object from an Xml text.
		/// </summary>
		public static MULTIPLEXED_I_PDUSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			#if !NoKernel
			Kernel.SafetyCheck();
			#endif
			using(XmlScanHelper s=new XmlScanHelper(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}
		internal unsafe static MULTIPLEXED_I_PDUSHORT_NAME_FRAGMENTS FromXml(XmlScanHelper s, out bool bScanEndTag)
		{
			MULTIPLEXED_I_PDUSHORT_NAME_FRAGMENTS that=new MULTIPLEXED_I_PDUSHORT_NAME_FRAGMENTS();
			char *p;

            bScanEndTag = true;
            p = s.p;
            if(*((ushort*)(p+s.ix))=='>')
            {
                ++s.ix;
		    }
            else
            {
				bScanEndTag = s.ScanStartTagEnd();
            }

			if(bScanEndTag)
			{
				s.Push("SHORT-NAME-FRAGMENT");
				for(;;)
				{
					s.SkipWhiteSpace();
			        s.Check(21);
					p = s.p;
			        if(	*((ushort*)(p+s.ix))=='<' 
				    && *((ushort*)(p+s.ix+1))=='S' && *((ulong*)(p+s.ix+ 1))==0x0052004F00480053UL && *((ulong*)(p+s.ix+ 5))==0x0041004E002D0054UL && *((ulong*)(p+s.ix+ 9))==0x0046002D0045004DUL && *((ulong*)(p+s.ix+13))==0x004D004700410052UL && *((uint*)(p+s.ix+17))==0x004E0045U && *((ushort*)(p+s.ix+19))=='T'
				    && s.IsWhiteSpaceOrTagEnd(20)  )
				    {
					    s.ix += 20;
					    if(that.m_SHORT_NAME_FRAGMENT==null)
					    {
						    that.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();
					    }
					    bool bSHORT_NAME_FRAGMENT;
					    that.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bSHORT_NAME_FRAGMENT));
					    if(bSHORT_NAME_FRAGMENT)
					    {
				            s.Check(22);
							p = s.p;
						    if(	*((uint*)(p+s.ix)) != 0x2f003c 
							    || *((ulong*)(p+s.ix+ 2)) != 0x0052004F00480053UL || *((ulong*)(p+s.ix+ 6)) != 0x0041004E002D0054UL || *((ulong*)(p+s.ix+10)) != 0x0046002D0045004DUL || *((ulong*)(p+s.ix+14)) != 0x004D004700410052UL || *((uint*)(p+s.ix+18)) != 0x004E0045U || *((ushort*)(p+s.ix+20)) != 'T' 
						    )
						    {
							    s.RaiseExpectingTag("SHORT-NAME-FRAGMENT");
						    }
				            s.ix += 21;
				            if(*((ushort*)(p+s.ix))=='>') 
				            { 
					           ++s.ix;
				            }
				            else
				            {
							    s.ScanEndTag();
				            }
					    }
				    }
				    else break;
				}
				if(that.m_SHORT_NAME_FRAGMENT!=null)
				{
					that.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.Pop();
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return that;
		}
	};

    /**********************************************************************************************/
    /*! 
    // \brief List of multiplexed ISignal I-PDU parts which may be contained in the ISignal I-PDU if the I-PDU is mupliplexed.
    */
    public partial class MULTIPLEXED_I_PDUDYNAMIC_PARTS
    {
		/*!
		// \brief DYNAMIC-PART
		// \return None
		*/  
        protected List<DYNAMIC_PART> m_DYNAMIC_PART;
		/*!
		// \brief Getting/Setting DYNAMIC-PART
		// \return m_DYNAMIC_PART
		*/
        public List<DYNAMIC_PART> DYNAMIC_PART 
		{
			get { return m_DYNAMIC_PART; }
			set  { m_DYNAMIC_PART=value;}
		}
		/// <summary>
		///  Write this object as an Xml text.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			#if !NoKernel
			Kernel.SafetyCheck();
			#endif
			ToXml1(sbXml, sTag);

		    sbXml.Append("\r\n");
		}
		internal void ToXml1(XmlStreamWriter sbXml, string sTag)
		{
			int iXmlLen = 5+sTag.Length;

			sbXml.Check((uint)iXmlLen);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			if(m_DYNAMIC_PART!=null)
			{
				foreach(DYNAMIC_PART item in m_DYNAMIC_PART)
				{
					if(item!=null)
						item.ToXml(sbXml, "DYNAMIC-PART", "DYNAMIC-PART");
				}
			}
			sbXml.Append("</"+sTag+">");
		}

		/// <summary>
		///  Load this object from an Xml text.
		/// </summary>
		public static MULTIPLEXED_I_PDUDYNAMIC_PARTS FromXml(string sXml)
		{
			#if !NoKernel
			Kernel.SafetyCheck();
			#endif
			using(XmlScanHelper s=new XmlScanHelper(sXml, "DYNAMIC-PARTS", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}
		internal unsafe static MULTIPLEXED_I_PDUDYNAMIC_PARTS FromXml(XmlScanHelper s, out bool bScanEndTag)
		{
			MULTIPLEXED_I_PDUDYNAMIC_PARTS that=new MULTIPLEXED_I_PDUDYNAMIC_PARTS();
			char *p;

            bScanEndTag = true;
            p = s.p;
            if(*((ushort*)(p+s.ix))=='>')
            {
                ++s.ix;
		    }
            else
            {
				bScanEndTag = s.ScanStartTagEnd();
            }

			if(bScanEndTag)
			{
				s.Push("DYNAMIC-PART");
				for(;;)
				{
					s.SkipWhiteSpace();
			        s.Check(14);
					p = s.p;
			        if(	*((ushort*)(p+s.ix))=='<' 
				    && *((ushort*)(p+s.ix+1))=='D' && *((ulong*)(p+s.ix+ 1))==0x0041004E00590044UL && *((ulong*)(p+s.ix+ 5))==0x002D00430049004DUL && *((ulong*)(p+s.ix+ 9))==0x0054005200410050UL
				    && s.IsWhiteSpaceOrTagEnd(13)  )
				    {
					    s.ix += 13;
					    if(that.m_DYNAMIC_PART==null)
					    {
						    that.m_DYNAMIC_PART=new List<DYNAMIC_PART>();
					    }
					    bool bDYNAMIC_PART;
					    that.m_DYNAMIC_PART.Add(ValreRex.ASLL.DYNAMIC_PART.FromXml(s, out bDYNAMIC_PART));
					    if(bDYNAMIC_PART)
					    {
				            s.Check(15);
							p = s.p;
						    if(	*((uint*)(p+s.ix)) != 0x2f003c 
							    || *((ulong*)(p+s.ix+ 2)) != 0x0041004E00590044UL || *((ulong*)(p+s.ix+ 6)) != 0x002D00430049004DUL || *((ulong*)(p+s.ix+10)) != 0x0054005200410050UL 
						    )
						    {
							    s.RaiseExpectingTag("DYNAMIC-PART");
						    }
				            s.ix += 14;
				            if(*((ushort*)(p+s.ix))=='>') 
				            { 
					           ++s.ix;
				            }
				            else
				            {
							    s.ScanEndTag();
				            }
					    }
				    }
				    else break;
				}
				if(that.m_DYNAMIC_PART!=null)
				{
					that.m_DYNAMIC_PART.TrimExcess();
				}
				s.Pop();
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return that;
		}
	};

}
