using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_AXIS_TYPE_REF_SYSCONDType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL{
	public class SW_AXIS_TYPE_REF_SYSCONDType
	{
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected SW_AXIS_TYPE_REFType m_SW_AXIS_TYPE_REF;
		protected SW_SYSCONDType m_SW_SYSCOND;

		/// <summary>
		/// 
		/// /SW-AXIS-TYPE-REF-SYSCOND/@S
		/// :type:`String`
		/// 
		/// </summary>
		public string S
		{
			get
			{
				return m_S;
			}
			set
			{
				m_S = value;
			}
		}
		/// <summary>
		/// 
		/// /SW-AXIS-TYPE-REF-SYSCOND/@SI
		/// :type:`String`
		/// 
		/// </summary>
		public string SI
		{
			get
			{
				return m_SI;
			}
			set
			{
				m_SI = value;
			}
		}
		/// <summary>
		/// 
		/// /SW-AXIS-TYPE-REF-SYSCOND/@T
		/// :type:`String`
		/// 
		/// </summary>
		public string T
		{
			get
			{
				return m_T;
			}
			set
			{
				m_T = value;
			}
		}
		/// <summary>
		/// 
		/// /SW-AXIS-TYPE-REF-SYSCOND/@VIEW
		/// :type:`String`
		/// 
		/// </summary>
		public string VIEW
		{
			get
			{
				return m_VIEW;
			}
			set
			{
				m_VIEW = value;
			}
		}
		/// <summary>
		/// 
		/// /SW-AXIS-TYPE-REF-SYSCOND/SW-AXIS-TYPE-REF
		/// 
		/// </summary>
		public SW_AXIS_TYPE_REFType SW_AXIS_TYPE_REF
		{
			get
			{
				return m_SW_AXIS_TYPE_REF;
			}
			set
			{
				m_SW_AXIS_TYPE_REF = value;
			}
		}
		/// <summary>
		/// 
		/// /SW-AXIS-TYPE-REF-SYSCOND/SW-SYSCOND
		/// 
		/// </summary>
		public SW_SYSCONDType SW_SYSCOND
		{
			get
			{
				return m_SW_SYSCOND;
			}
			set
			{
				m_SW_SYSCOND = value;
			}
		}

		//--------- Serialization -------
		public void ToXml( XmlStreamWriter sbXml, string sTag)
		{
			ToXmlInline(  sbXml, sTag);
			sbXml.nl();
		}

		// Inlined version, can be invoked directly in special cases
		internal void ToXmlInline( XmlStreamWriter sbXml, string sTag)
		{
			int _LLCapacity = 1 + 4 + sTag.Length;
			_LLCapacity += 5 + (m_S != null ? 8 * m_S.Length : 0);
			_LLCapacity += 6 + (m_SI != null ? 8 * m_SI.Length : 0);
			_LLCapacity += 5 + (m_T != null ? 8 * m_T.Length : 0);
			_LLCapacity += 8 + (m_VIEW != null ? 8 * m_VIEW.Length : 0);
			sbXml.DirectInsert( (uint)_LLCapacity);
			sbXml.ch('<');
			sbXml.s( sTag);
			if (m_S != null)
			{
				sbXml.s(" S=\"");
				sbXml.Escape( m_S);
				sbXml.ch('"');
			}
			if (m_SI != null)
			{
				sbXml.s(" SI=\"");
				sbXml.Escape( m_SI);
				sbXml.ch('"');
			}
			if (m_T != null)
			{
				sbXml.s(" T=\"");
				sbXml.Escape( m_T);
				sbXml.ch('"');
			}
			if (m_VIEW != null)
			{
				sbXml.s(" VIEW=\"");
				sbXml.Escape( m_VIEW);
				sbXml.ch('"');
			}
			sbXml.ch('>','\r','\n');
			if ( SW_AXIS_TYPE_REF != null)
				m_SW_AXIS_TYPE_REF.ToXml( sbXml, "SW-AXIS-TYPE-REF");
			if ( SW_SYSCOND != null)
				m_SW_SYSCOND.ToXml( sbXml, "SW-SYSCOND");
			sbXml.etag( sTag);
		}

		//--------- Serialization -------
		//--------- Unserialization -----
		public static SW_AXIS_TYPE_REF_SYSCONDType FromXml( string sXml)
		{
			XmlScan s = new XmlScan( sXml, "SW-AXIS-TYPE-REF-SYSCONDType", false);
			try
			{
				bool bScanEndTag;
				return SW_AXIS_TYPE_REF_SYSCONDType.FromXml( s, out bScanEndTag);
			}
			finally{ s.Dispose();}
		}


		// Inlined version, can be invoked directly in special cases
		internal static unsafe SW_AXIS_TYPE_REF_SYSCONDType FromXml( XmlScan s, out bool bScanEndTag)
		{
			SW_AXIS_TYPE_REF_SYSCONDType return_ = new SW_AXIS_TYPE_REF_SYSCONDType();
			bool bS = false;
			bool bSI = false;
			bool bT = false;
			bool bVIEW = false;

			while( true)
			{
				s.nl();
				s.DirectScan( 5);
				s.tCurTag = "S";

				if (*((uint*) (s.aBuffer + s.iCurPos)) == 3997779)
				{
					s.iCurPos += 2;
					if ( bS)
						throw new XmlScanException( Error.Id_XmlDuplicateAttribute, s.tCurTag, s.tPath);
					return_.m_S = s.String();
					bS = true;
				}
				else
				{
					s.tCurTag = "SI";

					if (*((uint*) (s.aBuffer + s.iCurPos)) == 4784211 && *((ushort*) (s.aBuffer + s.iCurPos + 2)) == 61)
					{
						s.iCurPos += 3;
						if ( bSI)
							throw new XmlScanException( Error.Id_XmlDuplicateAttribute, s.tCurTag, s.tPath);
						return_.m_SI = s.String();
						bSI = true;
					}
					else
					{
						s.tCurTag = "T";

						if (*((uint*) (s.aBuffer + s.iCurPos)) == 3997780)
						{
							s.iCurPos += 2;
							if ( bT)
								throw new XmlScanException( Error.Id_XmlDuplicateAttribute, s.tCurTag, s.tPath);
							return_.m_T = s.String();
							bT = true;
						}
						else
						{
							s.tCurTag = "VIEW";

							if (*((ushort*) (s.aBuffer + s.iCurPos)) == 86 && ((*((long*) (s.aBuffer + s.iCurPos))-24488619331354710) | (*((ushort*) (s.aBuffer + s.iCurPos + 4))-61)) == 0)
							{
								s.iCurPos += 5;
								if ( bVIEW)
									throw new XmlScanException( Error.Id_XmlDuplicateAttribute, s.tCurTag, s.tPath);
								return_.m_VIEW = s.String();
								bVIEW = true;
							}
							else
							{
								if (*((ushort*) (s.aBuffer + s.iCurPos)) == 62 || (*((ushort*) (s.aBuffer + s.iCurPos)) == 47 && *((ushort*) (s.aBuffer + s.iCurPos + 1)) == 62))
									break;
								s.UnknownAttribute();
							}
						}
					}
				}
			}
			s.tCurTag = null;

			bScanEndTag = true;
			if (*((ushort*) (s.aBuffer + s.iCurPos)) != 62)
				bScanEndTag = s.EndEmptyTag();
			else
				s.iCurPos++;
			if ( bScanEndTag)
			{
				s.nl();
				s.iCurDepth++;
				s.aTags[s.iCurDepth] = "SW-AXIS-TYPE-REF";
				s.DirectScan( 18);

				if ( *((ushort*) (s.aBuffer + s.iCurPos)) == 60 && *((ushort*) (s.aBuffer + s.iCurPos + 4)) == 65 && ((*((long*) (s.aBuffer + s.iCurPos + 1))-18296066765422675) | (*((long*) (s.aBuffer + s.iCurPos + 5))-12666730439049304) | (*((long*) (s.aBuffer + s.iCurPos + 9))-19422116996251732) | (*((long*) (s.aBuffer + s.iCurPos + 13))-19703544727863341)) == 0 && s.IsNameEnd( 17))
				{
					s.iCurPos+= 17;

					bool return__;
					return_.m_SW_AXIS_TYPE_REF = SW_AXIS_TYPE_REFType.FromXml( s, out return__);

					if ( return__)
					{
						s.DirectScan( 19);

						if ( (((long)(*((uint*) (s.aBuffer + s.iCurPos)) - 3080252u)) | (*((long*) (s.aBuffer + s.iCurPos + 2))-18296066765422675) | (*((long*) (s.aBuffer + s.iCurPos + 6))-12666730439049304) | (*((long*) (s.aBuffer + s.iCurPos + 10))-19422116996251732) | (*((long*) (s.aBuffer + s.iCurPos + 14))-19703544727863341)) != 0)
							s.Missing( "SW-AXIS-TYPE-REF");
						s.iCurPos+= 18;

						if ( *((ushort*) (s.aBuffer + s.iCurPos)) == 62)
							s.iCurPos++;
						else
							s.TagEnd();
					}
				}
				else throw new XmlScanException( Error.Id_XmlMissingElement, "SW-AXIS-TYPE-REF", s.tPath);
				s.iCurDepth--;
				s.nl();
				s.iCurDepth++;
				s.aTags[s.iCurDepth] = "SW-SYSCOND";
				s.DirectScan( 12);

				if ( *((ushort*) (s.aBuffer + s.iCurPos)) == 60 && *((ushort*) (s.aBuffer + s.iCurPos + 4)) == 83 && ((*((long*) (s.aBuffer + s.iCurPos + 1))-23362616346214483) | (*((long*) (s.aBuffer + s.iCurPos + 5))-22236810928390233) | ((long)(*((uint*) (s.aBuffer + s.iCurPos + 9)) - 4456526u))) == 0 && s.IsNameEnd( 11))
				{
					s.iCurPos+= 11;

					bool return___;
					return_.m_SW_SYSCOND = SW_SYSCONDType.FromXml( s, out return___);

					if ( return___)
					{
						s.DirectScan( 13);

						if ( (((long)(*((uint*) (s.aBuffer + s.iCurPos)) - 3080252u)) | (*((long*) (s.aBuffer + s.iCurPos + 2))-23362616346214483) | (*((long*) (s.aBuffer + s.iCurPos + 6))-22236810928390233) | ((long)(*((uint*) (s.aBuffer + s.iCurPos + 10)) - 4456526u))) != 0)
							s.Missing( "SW-SYSCOND");
						s.iCurPos+= 12;

						if ( *((ushort*) (s.aBuffer + s.iCurPos)) == 62)
							s.iCurPos++;
						else
							s.TagEnd();
					}
				}
				s.iCurDepth--;
				s.nl();
			}
			else s.nl();
			return return_;
		}

		public SW_AXIS_TYPE_REF_SYSCONDType()
		{
		}
		//--------- Unserialization -----
	}

}
