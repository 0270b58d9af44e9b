using ValreRex.Xml.Dialects.File_DISPLAY_FORMATType;
namespace ValreRex.MDXLL {

	public class DISPLAY_FORMATType
	{
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;

		protected string m_Value;

		public string S
		{
			get
			{
				return this.m_S;
			}
			set
			{
				this.m_S = value;
			}
		}

		public string SI
		{
			get
			{
				return this.m_SI;
			}
			set
			{
				this.m_SI = value;
			}
		}

		public string T
		{
			get
			{
				return this.m_T;
			}
			set
			{
				this.m_T = value;
			}
		}

		public string VIEW
		{
			get
			{
				return this.m_VIEW;
			}
			set
			{
				this.m_VIEW = value;
			}
		}

		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ToXmlAgent(sbXml, sTag);
			sbXml.Append((char)0x0D, (char)0x0A);
		}

		internal void ToXmlAgent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int iMinLen = 5 + sTag.Length
				+ 5 + (this.m_S != null ? (this.m_S.Length << 3) : 0)
				+ 6 + (this.m_SI != null ? (this.m_SI.Length << 3) : 0)
				+ 5 + (this.m_T != null ? (this.m_T.Length << 3) : 0)
				+ 8 + (this.m_VIEW != null ? (this.m_VIEW.Length << 3) : 0);
			sbXml.CapacityCheck((uint)iMinLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if(this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.XmlSafeCopyCheck(this.m_S);
				sbXml.Append('\"');
			}
			if(this.m_SI != null)
			{
				sbXml.Append(" SI=\"");
				sbXml.XmlSafeCopyCheck(this.m_SI);
				sbXml.Append('\"');
			}
			if(this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.XmlSafeCopyCheck(this.m_T);
				sbXml.Append('\"');
			}
			if(this.m_VIEW != null)
			{
				sbXml.Append(" VIEW=\"");
				sbXml.XmlSafeCopyCheck(this.m_VIEW);
				sbXml.Append('\"');
			}

			sbXml.Append('>');
			if(this.m_Value != null)
			{
				sbXml.XmlSafeCopyCheck(this.m_Value);
			}

			sbXml.AppendEndTag(sTag);
		}

		public static DISPLAY_FORMATType FromXml(string sXml)
		{
			using(global::Native.XmlStreamScanner s
				= new global::Native.XmlStreamScanner(sXml, "DISPLAY-FORMATType", false))
			{
				bool bScanEndTag;
				return FromXmlAgent(s, out bScanEndTag);
			}
		}

		internal static unsafe DISPLAY_FORMATType FromXmlAgent(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DISPLAY_FORMATType l = new DISPLAY_FORMATType();

			bool __cS_set = false;
			bool __cSI_set = false;
			bool __cT_set = false;
			bool __cVIEW_set = false;

			char* p;
			while(true)
			{
				s.SkipSpaces();								// ищем '>' или аттрибут
				s.CapacityCheck(5);							// 5 = максимальная длина литерального имени
				p = s.m_pXmlData + s.m_uScanPos;

				s.AttributeName = "S";
				if(*(uint*)p == 0x003D0053)	// 'S' '='
				{
					s.m_uScanPos += 2;
					if(__cS_set)			// нашли повтор имени аттрибута
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeConflict, "S", s.BackTrace);
					l.m_S = s.AttributeValue();
					__cS_set = true;
					continue;
				}

				s.AttributeName = "SI";
				if(*(uint*)p == 0x00490053U && p[2] == 0x003D)	// 'S' 'I' '='
				{
					s.m_uScanPos += 3;
					if(__cSI_set)			// нашли повтор имени аттрибута
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeConflict, "SI", s.BackTrace);
					l.m_SI = s.AttributeValue();
					__cSI_set = true;
					continue;
				}

				s.AttributeName = "T";
				if(*(uint*)p == 0x003D0054)	// 'T' '='
				{
					s.m_uScanPos += 2;
					if(__cT_set)			// нашли повтор имени аттрибута
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeConflict, "T", s.BackTrace);
					l.m_T = s.AttributeValue();
					__cT_set = true;
					continue;
				}

				s.AttributeName = "VIEW";
				if(*(ushort*)p == 0x0056 && (*(long*)p - 0x0057004500490056L | (uint)(p[4] - 0x3D)) == 0)  // 'V' 'I' 'E' 'W' '='
				{
					s.m_uScanPos += 5;
					if(__cVIEW_set)			// нашли повтор имени аттрибута
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeConflict, "VIEW", s.BackTrace);
					l.m_VIEW = s.AttributeValue();
					__cVIEW_set = true;
					continue;
				}

				if(*(ushort*)p == 0x003E || *(ushort*)p == 0x002F && p[1] == 0x003E)
					break;													// вышли на '>' или "/>"
				s.XSE_AttrErrorAssume();
			}	// цикл поиска '>' или "/>"

			s.AttributeName = null;
			bScanEndTag = true;

			if(*(ushort*)p == 0x003E)	// '>'
				s.m_uScanPos += 1;
			else
				bScanEndTag = s.SkipRestOfTag();

			if(bScanEndTag)		// искали закрывающий тэг?
			{
				string s1 = s.ValueGetCacheString();
				l.m_Value = s1 + s.ReadStringBefore();

				s.SkipSpaces();
			}
			else
				s.SkipSpaces();

			return l;
		}	// FromXmlAgent
	}	// DISPLAY_FORMATType

}
