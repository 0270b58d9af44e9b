using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_SLAVE;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// LIN-SLAVE - Class methods
	/// </summary>
	public partial class LIN_SLAVE : ARIdentifiable
	{	
		/* Constructor */
		public LIN_SLAVE() {}
		
		// Elements
		#region Elements
		// SHORT-NAME-FRAGMENTS
		protected LIN_SLAVESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		
		/// <summary>
		/// Get/Set SHORT-NAME-FRAGMENTS
		/// </summary>
		public LIN_SLAVESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		// VARIATION-POINT
		protected VARIATION_POINT m_VARIATION_POINT;
		
		/// <summary>
		/// Get/Set VARIATION-POINT
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		// LIN-SLAVE-VARIANTS
		protected LIN_SLAVELIN_SLAVE_VARIANTS m_LIN_SLAVE_VARIANTS;
		
		/// <summary>
		/// Get/Set LIN-SLAVE-VARIANTS
		/// </summary>
		public LIN_SLAVELIN_SLAVE_VARIANTS LIN_SLAVE_VARIANTS
		{
			get { return m_LIN_SLAVE_VARIANTS; }
			set { m_LIN_SLAVE_VARIANTS = value; }
		}
		#endregion
		
		/*
		 * Defining the <xsd:group minOccurs="0" ref="ARIdentifiable"/> methods.
		 */
		#region ARIdentifiable
		/// <summary>
		/// Convert to xml code.
		/// </summary>
		/// <param name="sbXml">Stringbuilder object to append code.</param>
		/// <param name="sTag">Xml tag name.</param>
		/// <param name="sType">Xml base class name</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Convert to Xml, internal version with type paramater.
		/// </summary>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			/* Calculate buffer size */
			int iSize = 5 + sTag.Length
				+ 5 + (m_S != null ? m_S.Length * 8 : 0) // S
				+ 5 + (m_T != null ? m_T.Length * 8 : 0) // T
				+ 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) // UUID
				+ 9 + 12;
			sbXml.CheckBuffer((uint)iSize);

			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "LIN-SLAVE")
				sbXml.Append(" xsi:type=\"LIN-SLAVE\"");
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendQuote(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendQuote(m_T);
				sbXml.Append('\"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendQuote(m_UUID);
				sbXml.Append('\"');
			}
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC != null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY != null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA != null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if (m_LIN_SLAVE_VARIANTS != null)
				m_LIN_SLAVE_VARIANTS.ToXml(sbXml, "LIN-SLAVE-VARIANTS");
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Convert from Xml to LIN-SLAVE.
		/// </summary>
		/// <param name="sXml">Xml code.</param>
		/// <returns>Class instance.</returns>
		public static LIN_SLAVE FromXml(string sXml)
		{
			using(XmlScan s = new XmlScan(sXml, "LIN-SLAVE", false))
				return FromXmlScan(s, out _);
		}

		/// <summary>
		/// Convert from Xml to LIN-SLAVE, internal method with base calls.
		/// </summary>
		/// <param name="s">Scan class instance.</param>
		/// <param name="bScanEndTag">Return true if the end tag of the class have not been scanned.</param>
		/// <returns>Class instance.</returns>
		internal unsafe static LIN_SLAVE FromXmlScan(XmlScan s, out bool bScanEndTag)
		{
			LIN_SLAVE classInstance = new LIN_SLAVE();

			/* Load attributes */
			bool bScanS = false;
			bool bScanT = false;
			bool bScanUUID = false;
			for(;;)
			{
				s.SkipWs();
				s.CheckBuffer(5);
				s.Location = "S";
				if(*(uint*)&s.p[s.i]==3997779 /*S=*/)
				{
					s.i+=2;
					if(bScanS)
						throw new XmlScanException(Error.AttributeAlreadyScanned, "S", s.pXml); // Attribute already scanned
					classInstance.m_S = s.GetAttrib(); // Get attribute value
					bScanS = true;
				}
				else
				{
					s.Location = "T";
					if(*(uint*)&s.p[s.i]==3997780 /*T=*/)
					{
						s.i+=2;
						if(bScanT)
							throw new XmlScanException(Error.AttributeAlreadyScanned, "T", s.pXml); // Attribute already scanned
						classInstance.m_T = s.GetAttrib(); // Get attribute value
						bScanT = true;
					}
					else
					{
						s.Location = "UUID";
						if(*(UInt16*)&s.p[s.i]==(UInt16)85 /*U*/ && *(Int64*)&s.p[s.i]==19140611954507861 /*UUID*/ && *(UInt16*)&s.p[s.i+4]==(UInt16)61 /*=*/)
						{
							s.i+=5;
							if(bScanUUID)
								throw new XmlScanException(Error.AttributeAlreadyScanned, "UUID", s.pXml); // Attribute already scanned
							classInstance.m_UUID = s.GetAttrib(); // Get attribute value
							bScanUUID = true;
						}
						else if(*(UInt16*)&s.p[s.i]==(UInt16)62 /*>*/ // Attribute closing tag
							|| (*(UInt16*)&s.p[s.i]==(UInt16)47 /*/*/ && *(UInt16*)&s.p[s.i+1]==(UInt16)62 /*>*/)) // Self closing tag
							break;
						else
							s.SkipUnknownAttrib(); // Skip unknown attribute value
					}
				}
			}

			// Set location this is read by an exception in the struct if an error occurs internally.
			s.Location = null;

			// Should we scan for the end tag?
			bScanEndTag = true;
			if (*(UInt16*)&s.p[s.i] == (UInt16)62 /*>*/)
			{
				++s.i; // Skip '>'
			}
			else
			{
				// Scan for the end tag of this class.
				bScanEndTag = s.IsEndTag();
			}

			if (bScanEndTag)
			{
				s.SkipWs();
				s.d++;
				s.a[s.d] = "SHORT-NAME";
				s.CheckBuffer(12);
				if(
					*(UInt16*)&s.p[s.i]==(UInt16)60 /*<*/
					&& *(UInt16*)&s.p[s.i+1]==(UInt16)83 /*S*/
					&& *(Int64*)&s.p[s.i+1]==23081287397408851 /*SHOR*/
					&& *(Int64*)&s.p[s.i+5]==18296208496590932 /*T-NA*/
					&& *(UInt32*)&s.p[s.i+9]==4522061 /*ME*/
					&& s.IsBufferAvailable(11u))
				{
					s.i+=11; // Skip <SHORT-NAME
					bool bScan;
					classInstance.m_SHORT_NAME = IDENTIFIER.FromXmlScan(s, out bScan);
					if(bScan)
					{
						s.CheckBuffer(13);
						if( *(UInt32*)&s.p[s.i]!=3080252 /*</*/ || *(Int64*)&s.p[s.i+2]!=23081287397408851 /*SHOR*/ || *(Int64*)&s.p[s.i+6]!=18296208496590932 /*T-NA*/ || *(UInt32*)&s.p[s.i+10]!=4522061 /*ME*/)
							s.SignalNoEndTagFound("SHORT-NAME");
						s.i+=12; // Skip </SHORT-NAME
						if(s.p[s.i] == (UInt16)62) // >
							++s.i; // Scan end tag
						else
							s.SkipUnknownElement();
					}
				}
				else
				{
					throw new XmlScanException(Error.IllegalClassElements, "SHORT-NAME", s.pXml); // Illegal class element(s)
				}
				--s.d;

				s.SkipWs();
				s.d++;
				s.a[s.d] = "SHORT-NAME-FRAGMENTS";
				s.CheckBuffer(22);
				if(
					*(UInt16*)&s.p[s.i]==(UInt16)60 /*<*/
					&& *(UInt16*)&s.p[s.i+1]==(UInt16)83 /*S*/
					&& *(Int64*)&s.p[s.i+1]==23081287397408851 /*SHOR*/
					&& *(Int64*)&s.p[s.i+5]==18296208496590932 /*T-NA*/
					&& *(Int64*)&s.p[s.i+9]==19703441647796301 /*ME-F*/
					&& *(Int64*)&s.p[s.i+13]==21673878153658450 /*RAGM*/
					&& *(Int64*)&s.p[s.i+17]==23362783849349189 /*ENTS*/
					&& s.IsBufferAvailable(21u))
				{
					s.i+=21; // Skip <SHORT-NAME-FRAGMENTS
					bool bScan;
					classInstance.m_SHORT_NAME_FRAGMENTS = LIN_SLAVESHORT_NAME_FRAGMENTS.FromXmlScan(s, out bScan);
					if(bScan)
					{
						s.CheckBuffer(23);
						if( *(UInt32*)&s.p[s.i]!=3080252 /*</*/ || *(Int64*)&s.p[s.i+2]!=23081287397408851 /*SHOR*/ || *(Int64*)&s.p[s.i+6]!=18296208496590932 /*T-NA*/ || *(Int64*)&s.p[s.i+10]!=19703441647796301 /*ME-F*/ || *(Int64*)&s.p[s.i+14]!=21673878153658450 /*RAGM*/ || *(Int64*)&s.p[s.i+18]!=23362783849349189 /*ENTS*/)
							s.SignalNoEndTagFound("SHORT-NAME-FRAGMENTS");
						s.i+=22; // Skip </SHORT-NAME-FRAGMENTS
						if(s.p[s.i] == (UInt16)62) // >
							++s.i; // Scan end tag
						else
							s.SkipUnknownElement();
					}
				}
				--s.d;

				s.SkipWs();
				s.d++;
				s.a[s.d] = "LONG-NAME";
				s.CheckBuffer(11);
				if(
					*(UInt16*)&s.p[s.i]==(UInt16)60 /*<*/
					&& *(UInt16*)&s.p[s.i+1]==(UInt16)76 /*L*/
					&& *(Int64*)&s.p[s.i+1]==19985058359083084 /*LONG*/
					&& *(Int64*)&s.p[s.i+5]==21673852384706605 /*-NAM*/
					&& *(UInt16*)&s.p[s.i+9]==(UInt16)69 /*E*/
					&& s.IsBufferAvailable(10u))
				{
					s.i+=10; // Skip <LONG-NAME
					bool bScan;
					classInstance.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlScan(s, out bScan);
					if(bScan)
					{
						s.CheckBuffer(12);
						if( *(UInt32*)&s.p[s.i]!=3080252 /*</*/ || *(Int64*)&s.p[s.i+2]!=19985058359083084 /*LONG*/ || *(Int64*)&s.p[s.i+6]!=21673852384706605 /*-NAM*/ || *(UInt16*)&s.p[s.i+10]!=(UInt16)69 /*E*/)
							s.SignalNoEndTagFound("LONG-NAME");
						s.i+=11; // Skip </LONG-NAME
						if(s.p[s.i] == (UInt16)62) // >
							++s.i; // Scan end tag
						else
							s.SkipUnknownElement();
					}
				}
				--s.d;

				s.SkipWs();
				s.d++;
				s.a[s.d] = "DESC";
				s.CheckBuffer(6);
				if(
					*(UInt16*)&s.p[s.i]==(UInt16)60 /*<*/
					&& *(UInt16*)&s.p[s.i+1]==(UInt16)68 /*D*/
					&& *(Int64*)&s.p[s.i+1]==18859179926421572 /*DESC*/
					&& s.IsBufferAvailable(5u))
				{
					s.i+=5; // Skip <DESC
					bool bScan;
					classInstance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlScan(s, out bScan);
					if(bScan)
					{
						s.CheckBuffer(7);
						if( *(UInt32*)&s.p[s.i]!=3080252 /*</*/ || *(Int64*)&s.p[s.i+2]!=18859179926421572 /*DESC*/)
							s.SignalNoEndTagFound("DESC");
						s.i+=6; // Skip </DESC
						if(s.p[s.i] == (UInt16)62) // >
							++s.i; // Scan end tag
						else
							s.SkipUnknownElement();
					}
				}
				--s.d;

				s.SkipWs();
				s.d++;
				s.a[s.d] = "CATEGORY";
				s.CheckBuffer(10);
				if(
					*(UInt16*)&s.p[s.i]==(UInt16)60 /*<*/
					&& *(UInt16*)&s.p[s.i+1]==(UInt16)67 /*C*/
					&& *(Int64*)&s.p[s.i+1]==19422134174548035 /*CATE*/
					&& *(Int64*)&s.p[s.i+5]==25051625119744071 /*GORY*/
					&& s.IsBufferAvailable(9u))
				{
					s.i+=9; // Skip <CATEGORY
					bool bScan;
					classInstance.m_CATEGORY = CATEGORY_STRING.FromXmlScan(s, out bScan);
					if(bScan)
					{
						s.CheckBuffer(11);
						if( *(UInt32*)&s.p[s.i]!=3080252 /*</*/ || *(Int64*)&s.p[s.i+2]!=19422134174548035 /*CATE*/ || *(Int64*)&s.p[s.i+6]!=25051625119744071 /*GORY*/)
							s.SignalNoEndTagFound("CATEGORY");
						s.i+=10; // Skip </CATEGORY
						if(s.p[s.i] == (UInt16)62) // >
							++s.i; // Scan end tag
						else
							s.SkipUnknownElement();
					}
				}
				--s.d;

				s.SkipWs();
				s.d++;
				s.a[s.d] = "ADMIN-DATA";
				s.CheckBuffer(12);
				if(
					*(UInt16*)&s.p[s.i]==(UInt16)60 /*<*/
					&& *(UInt16*)&s.p[s.i+1]==(UInt16)65 /*A*/
					&& *(Int64*)&s.p[s.i+1]==20548004016816193 /*ADMI*/
					&& *(Int64*)&s.p[s.i+5]==18296165546917966 /*N-DA*/
					&& *(UInt32*)&s.p[s.i+9]==4259924 /*TA*/
					&& s.IsBufferAvailable(11u))
				{
					s.i+=11; // Skip <ADMIN-DATA
					bool bScan;
					classInstance.m_ADMIN_DATA = ADMIN_DATA.FromXmlScan(s, out bScan);
					if(bScan)
					{
						s.CheckBuffer(13);
						if( *(UInt32*)&s.p[s.i]!=3080252 /*</*/ || *(Int64*)&s.p[s.i+2]!=20548004016816193 /*ADMI*/ || *(Int64*)&s.p[s.i+6]!=18296165546917966 /*N-DA*/ || *(UInt32*)&s.p[s.i+10]!=4259924 /*TA*/)
							s.SignalNoEndTagFound("ADMIN-DATA");
						s.i+=12; // Skip </ADMIN-DATA
						if(s.p[s.i] == (UInt16)62) // >
							++s.i; // Scan end tag
						else
							s.SkipUnknownElement();
					}
				}
				--s.d;

				s.SkipWs();
				s.d++;
				s.a[s.d] = "INTRODUCTION";
				s.CheckBuffer(14);
				if(
					*(UInt16*)&s.p[s.i]==(UInt16)60 /*<*/
					&& *(UInt16*)&s.p[s.i+1]==(UInt16)73 /*I*/
					&& *(Int64*)&s.p[s.i+1]==23081308872638537 /*INTR*/
					&& *(Int64*)&s.p[s.i+5]==18859188516290639 /*ODUC*/
					&& *(Int64*)&s.p[s.i+9]==21955387490631764 /*TION*/
					&& s.IsBufferAvailable(13u))
				{
					s.i+=13; // Skip <INTRODUCTION
					bool bScan;
					classInstance.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlScan(s, out bScan);
					if(bScan)
					{
						s.CheckBuffer(15);
						if( *(UInt32*)&s.p[s.i]!=3080252 /*</*/ || *(Int64*)&s.p[s.i+2]!=23081308872638537 /*INTR*/ || *(Int64*)&s.p[s.i+6]!=18859188516290639 /*ODUC*/ || *(Int64*)&s.p[s.i+10]!=21955387490631764 /*TION*/)
							s.SignalNoEndTagFound("INTRODUCTION");
						s.i+=14; // Skip </INTRODUCTION
						if(s.p[s.i] == (UInt16)62) // >
							++s.i; // Scan end tag
						else
							s.SkipUnknownElement();
					}
				}
				--s.d;

				s.SkipWs();
				s.d++;
				s.a[s.d] = "ANNOTATIONS";
				s.CheckBuffer(13);
				if(
					*(UInt16*)&s.p[s.i]==(UInt16)60 /*<*/
					&& *(UInt16*)&s.p[s.i+1]==(UInt16)65 /*A*/
					&& *(Int64*)&s.p[s.i+1]==22236858172702785 /*ANNO*/
					&& *(Int64*)&s.p[s.i+5]==20548034081390676 /*TATI*/
					&& *(UInt32*)&s.p[s.i+9]==5111887 /*ON*/
					&& *(UInt16*)&s.p[s.i+11]==(UInt16)83 /*S*/
					&& s.IsBufferAvailable(12u))
				{
					s.i+=12; // Skip <ANNOTATIONS
					bool bScan;
					classInstance.m_ANNOTATIONS = ANNOTATIONS.FromXmlScan(s, out bScan);
					if(bScan)
					{
						s.CheckBuffer(14);
						if( *(UInt32*)&s.p[s.i]!=3080252 /*</*/ || *(Int64*)&s.p[s.i+2]!=22236858172702785 /*ANNO*/ || *(Int64*)&s.p[s.i+6]!=20548034081390676 /*TATI*/ || *(UInt32*)&s.p[s.i+10]!=5111887 /*ON*/ || *(UInt16*)&s.p[s.i+12]!=(UInt16)83 /*S*/)
							s.SignalNoEndTagFound("ANNOTATIONS");
						s.i+=13; // Skip </ANNOTATIONS
						if(s.p[s.i] == (UInt16)62) // >
							++s.i; // Scan end tag
						else
							s.SkipUnknownElement();
					}
				}
				--s.d;

				s.SkipWs();
				s.d++;
				s.a[s.d] = "VARIATION-POINT";
				s.CheckBuffer(17);
				if(
					*(UInt16*)&s.p[s.i]==(UInt16)60 /*<*/
					&& *(UInt16*)&s.p[s.i+1]==(UInt16)86 /*V*/
					&& *(Int64*)&s.p[s.i+1]==20548025491456086 /*VARI*/
					&& *(Int64*)&s.p[s.i+5]==22236836698259521 /*ATIO*/
					&& *(Int64*)&s.p[s.i+9]==22236866760474702 /*N-PO*/
					&& *(UInt32*)&s.p[s.i+13]==5111881 /*IN*/
					&& *(UInt16*)&s.p[s.i+15]==(UInt16)84 /*T*/
					&& s.IsBufferAvailable(16u))
				{
					s.i+=16; // Skip <VARIATION-POINT
					bool bScan;
					classInstance.m_VARIATION_POINT = VARIATION_POINT.FromXmlScan(s, out bScan);
					if(bScan)
					{
						s.CheckBuffer(18);
						if( *(UInt32*)&s.p[s.i]!=3080252 /*</*/ || *(Int64*)&s.p[s.i+2]!=20548025491456086 /*VARI*/ || *(Int64*)&s.p[s.i+6]!=22236836698259521 /*ATIO*/ || *(Int64*)&s.p[s.i+10]!=22236866760474702 /*N-PO*/ || *(UInt32*)&s.p[s.i+14]!=5111881 /*IN*/ || *(UInt16*)&s.p[s.i+16]!=(UInt16)84 /*T*/)
							s.SignalNoEndTagFound("VARIATION-POINT");
						s.i+=17; // Skip </VARIATION-POINT
						if(s.p[s.i] == (UInt16)62) // >
							++s.i; // Scan end tag
						else
							s.SkipUnknownElement();
					}
				}
				--s.d;

				s.SkipWs();
				s.d++;
				s.a[s.d] = "LIN-SLAVE-VARIANTS";
				s.CheckBuffer(20);
				if(
					*(UInt16*)&s.p[s.i]==(UInt16)60 /*<*/
					&& *(UInt16*)&s.p[s.i+1]==(UInt16)76 /*L*/
					&& *(Int64*)&s.p[s.i+1]==12666708964212812 /*LIN-*/
					&& *(Int64*)&s.p[s.i+5]==24207127174971475 /*SLAV*/
					&& *(Int64*)&s.p[s.i+9]==18296242856329285 /*E-VA*/
					&& *(Int64*)&s.p[s.i+13]==21955327361089618 /*RIAN*/
					&& *(UInt32*)&s.p[s.i+17]==5439572 /*TS*/
					&& s.IsBufferAvailable(19u))
				{
					s.i+=19; // Skip <LIN-SLAVE-VARIANTS
					bool bScan;
					classInstance.m_LIN_SLAVE_VARIANTS = LIN_SLAVELIN_SLAVE_VARIANTS.FromXmlScan(s, out bScan);
					if(bScan)
					{
						s.CheckBuffer(21);
						if( *(UInt32*)&s.p[s.i]!=3080252 /*</*/ || *(Int64*)&s.p[s.i+2]!=12666708964212812 /*LIN-*/ || *(Int64*)&s.p[s.i+6]!=24207127174971475 /*SLAV*/ || *(Int64*)&s.p[s.i+10]!=18296242856329285 /*E-VA*/ || *(Int64*)&s.p[s.i+14]!=21955327361089618 /*RIAN*/ || *(UInt32*)&s.p[s.i+18]!=5439572 /*TS*/)
							s.SignalNoEndTagFound("LIN-SLAVE-VARIANTS");
						s.i+=20; // Skip </LIN-SLAVE-VARIANTS
						if(s.p[s.i] == (UInt16)62) // >
							++s.i; // Scan end tag
						else
							s.SkipUnknownElement();
					}
				}
				--s.d;

				s.SkipWs();
			}
			else
			{
				s.SkipWs();
			}

			return classInstance;
		} // LIN_SLAVE FromXmlScan
		#endregion // ARIdentifiable
	} // LIN_SLAVE
} // ValreRex.ASLL
