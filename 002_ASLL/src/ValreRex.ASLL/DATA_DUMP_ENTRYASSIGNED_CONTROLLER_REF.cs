using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_DUMP_ENTRYASSIGNED_CONTROLLER_REF;
namespace ValreRex.ASLL
{
    using System;
    using System.Xml;
	using ValreRex.Xml.Helper;

	//
	// Is abstract: false
	// Can be created: true
	//
	public partial class DATA_DUMP_ENTRYASSIGNED_CONTROLLER_REF : ARRefBase
    {
        #region Attributes		
		protected LIN_SLAVE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		#endregion

		#region Properties
		
		public LIN_SLAVE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}		
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}		
		#endregion

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			#region ARXML support
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			#endregion

			__ToXml(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iSizeOfAttributes = 5 + sTag.Length + 8 + 9 + 5 + (null == m_S ? 0 : m_S.Length * 8) + 5 + (null == m_T ? 0 : m_T.Length * 8) + 8 + (null == m_BASE ? 0 : m_BASE.Length * 8) + 19 + (null == m_BLUEPRINT_VALUE ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (null == m_INDEX ? 0 : m_INDEX.Length * 8) + 38 + 12;
			sbXml.EnsureBuffer((uint)iSizeOfAttributes);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if("DATA-DUMP-ENTRYASSIGNED-CONTROLLER-REF" != sType)
			{
				sbXml.Append(" xsi:type=\"DATA-DUMP-ENTRYASSIGNED-CONTROLLER-REF\"");
			}
			sbXml.Append(" DEST=\"");
			if((int)m_DEST < 1)
			{
				sbXml.AppendEnum(LIN_SLAVE__SUBTYPES_ENUM_ExtMethods.enumPropertyToXmlStringArray[(int)m_DEST]);
			}
			sbXml.Append('"');			
			if(null != m_S)
			{			
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}			
			if(null != m_T)
			{			
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}			
			if(null != m_BASE)
			{			
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}			
			if(null != m_BLUEPRINT_VALUE)
			{			
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}			
			if(null != m_INDEX)
			{			
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');			
			if(null != m_Value)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		 /// <summary>
        ///     Method <c cref="FromXml">FromXml</c> provides a means for reading 
        ///     a textual XML representation of this object, and returning an object
        ///     of this type.
        /// </summary>
        /// <param name="sXml">
        ///     Specifies a string containing the Xml to read.
        /// </param>
        /// <returns>
        ///     Method returns an object of type DATA_DUMP_ENTRYASSIGNED_CONTROLLER_REF.
        /// </returns>
        /// <exception cref="XmlScanException">
        ///     Method throws XmlScanException in case of syntax errors 
        ///     in the textual Xml representation.
        /// </exception>
        /// <exception cref="Exception">
        ///     Method throws Exception in case of unhandled exception.
        /// </exception>
        public static DATA_DUMP_ENTRYASSIGNED_CONTROLLER_REF FromXml(string sXml)
        {		
			#region ARXML support
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			#endregion

			using (XmlStreamReader s = new XmlStreamReader(sXml, "ASSIGNED-CONTROLLER-REF", false))
			{
				bool bScanEndTag = false;
				return __FromXml(s, out bScanEndTag);
			}
        }

		/// <summary>
		///     Method <c cref="__FromXml">__FromXml</c> is a low-level method for reading 
		///     a textual XML representation of this object, and returning an object
		///     of this type. This method is not intented to be used by end-users.
		/// </summary>
		/// <param name="s">
		///     Specifies a XmlStreamReader object containing the Xml to read.
		/// </param>
		/// <param name="bScanEndTag">	
		///		Is set to true if the method has scanned the end-tag.
		/// </param>
		/// <returns>
		///     Method returns an object of type DATA_DUMP_ENTRYASSIGNED_CONTROLLER_REF.
		/// </returns>
		/// <exception cref="XmlScanException">
		///     Method throws XmlScanException in case of syntax errors 
		///     in the textual Xml representation or if a native exception occurs.
		/// </exception>
		internal static unsafe DATA_DUMP_ENTRYASSIGNED_CONTROLLER_REF __FromXml(XmlStreamReader s, out bool bScanEndTag)
		{
		DATA_DUMP_ENTRYASSIGNED_CONTROLLER_REF item = new DATA_DUMP_ENTRYASSIGNED_CONTROLLER_REF();

				bool bAttrScanned_DEST = false;
				bool bAttrScanned_S = false;
				bool bAttrScanned_T = false;
				bool bAttrScanned_BASE = false;
				bool bAttrScanned_BLUEPRINT_VALUE = false;
				bool bAttrScanned_INDEX = false;
				while(true)
				{
					// Skip white-space
					s.SkipWhiteSpace();
					s.EnsureBuffer(16);

					// "DEST="
					s.CurrentAttribute = "DEST";
					if('E' == s.Ptr[s.Index + 1] && (*(long*)(s.Ptr + s.Index) - 23644254530502724L | (long)(uint)(s.Ptr[s.Index + 4] - '=')) == 0L)
					{
						s.Index += 5;
						if(bAttrScanned_DEST)
						{
							throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", s.CurrPos);
						}
						item.m_DEST = (LIN_SLAVE__SUBTYPES_ENUM) s.ScanAttribEnum(LIN_SLAVE__SUBTYPES_ENUM_ExtMethods.enumPropertyToXmlStringArray);
						bAttrScanned_DEST = true;
						continue;
					}

					// "S="
					s.CurrentAttribute = "S";
					if(0x003D0053u == *(uint*)(s.Ptr + s.Index))
					{
						s.Index += 2;
						if(bAttrScanned_S)
						{
							throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.CurrPos);
						}
						item.m_S = s.ScanQuotation();
						bAttrScanned_S = true;
						continue;
					}

					// "T="
					s.CurrentAttribute = "T";
					if(0x003D0054u == *(uint*)(s.Ptr + s.Index))
					{
						s.Index += 2;
						if(bAttrScanned_T)
						{
							throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.CurrPos);
						}
						item.m_T = s.ScanQuotation();
						bAttrScanned_T = true;
						continue;
					}

					// "BASE="
					s.CurrentAttribute = "BASE";
					if('A' == s.Ptr[s.Index + 1] && (*(long*)(s.Ptr + s.Index) - 19422129879580738L | (long)(uint)(s.Ptr[s.Index + 4] - '=')) == 0L)
					{
						s.Index += 5;
						if(bAttrScanned_BASE)
						{
							throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", s.CurrPos);
						}
						item.m_BASE = s.ScanQuotation();
						bAttrScanned_BASE = true;
						continue;
					}

					// "BLUEPRINT-VALUE="
					s.CurrentAttribute = "BLUEPRINT-VALUE";
					if('L' == s.Ptr[s.Index + 1] && (*(long*)(s.Ptr + s.Index) - 19422138470236226L | *(long*)(s.Ptr + s.Index + 4) - 21955361721417808L | *(long*)(s.Ptr + s.Index + 8) - 18296242856329300L | *(long*)(s.Ptr + s.Index + 12) - 17170269937664076L) == 0L)
					{
						s.Index += 16;
						if(bAttrScanned_BLUEPRINT_VALUE)
						{
							throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.CurrPos);
						}
						item.m_BLUEPRINT_VALUE = s.ScanQuotation();
						bAttrScanned_BLUEPRINT_VALUE = true;
						continue;
					}

					// "INDEX="
					s.CurrentAttribute = "INDEX";
					if('N' == s.Ptr[s.Index + 1] && (*(long*)(s.Ptr + s.Index) - 19422065455923273L | (long)(*(uint*)(s.Ptr + s.Index + 4) - 3997784u)) == 0L)
					{
						s.Index += 6;
						if(bAttrScanned_INDEX)
						{
							throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", s.CurrPos);
						}
						item.m_INDEX = s.ScanQuotation();
						bAttrScanned_INDEX = true;
						continue;
					}

					if('>' == s.Ptr[s.Index] || ('/' == s.Ptr[s.Index] && '>' == s.Ptr[s.Index + 1]))
					{
						break;
					}
					s.SkipUnknownAttribute();
				}
			
				s.CurrentAttribute = null;

				if(!bAttrScanned_DEST)
				{
					throw new XmlScanException(Error.MISSING_ATTRIBUTE, "DATA-DUMP-ENTRYASSIGNED-CONTROLLER-REF", s.CurrPos);
				}

				bScanEndTag = true;
				if('>' == s.Ptr[s.Index])
				{
					s.Index++;
				}
				else
				{
					bScanEndTag = s.SkipToTerminator();
				}
				if(bScanEndTag)
				{
					string sText = s.ExtractText();
					item.m_Value = sText + s.ScanValue();
					s.SkipWhiteSpace();
				}
				else
				{
					s.SkipWhiteSpace();
				}
			return item;
		}		
	}
}
