using SpeedyScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CLASS_ATTR_IMPLSType;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	public class SW_CLASS_ATTR_IMPLSType
	{
		protected string m_S;

		public string S
		{
			get { return m_S; }
			set { m_S = value; }
		}

		protected string m_SI;

		public string SI
		{
			get { return m_SI; }
			set { m_SI = value; }
		}

		protected string m_T;

		public string T
		{
			get { return m_T; }
			set { m_T = value; }
		}

		protected string m_VIEW;

		public string VIEW
		{
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}

		protected List<SW_CLASS_ATTR_IMPLType> m_SW_CLASS_ATTR_IMPL;

		public List<SW_CLASS_ATTR_IMPLType> SW_CLASS_ATTR_IMPL
		{
			get { return m_SW_CLASS_ATTR_IMPL; }
			set { m_SW_CLASS_ATTR_IMPL = value; }
		}
		///<param name="sbXml">の書き込むためのXMLを格納する文字列データ</param>
		///<param name="sTag">開始タグの名前もしくは属性名</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			StartEnd(sbXml,sTag);
			sbXml.Append('\r', '\n');
		}
		//<summary>
		//オブジェクトのXMLにを生成する
		//</summary>
		//<param name="sbXml">XMLを格納する文字列データ</param>
		//<param name="sTag">開始タグの名前もしくは属性名</param>
		internal void StartEnd(XmlStreamWriter sbXml, string sTag)
		{
			int iCap =  
				  5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0)
				+ 6 + (m_SI != null ? m_SI.Length*8 : 0)
				+ 5 + (m_T != null ? m_T.Length*8 : 0)
				+ 8 + (m_VIEW != null ? m_VIEW.Length*8 : 0);

			sbXml.Ensure((uint)iCap);
			sbXml.Append('<');

			sbXml.Append(sTag);
			if (m_S != null) { 
				sbXml.Append(" S=\"");
				sbXml.WriteEscaped(m_S); 
				sbXml.Append('"');
			}
			if (m_SI != null) { 
				sbXml.Append(" SI=\"");
				sbXml.WriteEscaped(m_SI); 
				sbXml.Append('"');
			}
			if (m_T != null) { 
				sbXml.Append(" T=\"");
				sbXml.WriteEscaped(m_T); 
				sbXml.Append('"');
			}
			if (m_VIEW != null) { 
				sbXml.Append(" VIEW=\"");
				sbXml.WriteEscaped(m_VIEW); 
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			if (m_SW_CLASS_ATTR_IMPL != null)
				foreach (SW_CLASS_ATTR_IMPLType _v in m_SW_CLASS_ATTR_IMPL)
					if (_v != null)
						_v.ToXml(sbXml, "SW-CLASS-ATTR-IMPL");
			sbXml.WriteEndTag(sTag);
		}
		///<param name="sXml">をパースするためのXMLを格納する文字列データ</param>
		public static SW_CLASS_ATTR_IMPLSType FromXml(string sXml)
		{
			using (SpeedyScanner s = new SpeedyScanner(sXml, "SW-CLASS-ATTR-IMPLSType", false))
			{
				bool _bScanEndTag;
				return NewFromScanner(s, out _bScanEndTag);
			}
		}
		//<summary>(s.m_iに開始タグ SW-CLASS-ATTR-IMPLSType のポインタが格納されている時)
		// オブジェクトを生成しXMLから初期化する
		//</summary>
		internal unsafe static SW_CLASS_ATTR_IMPLSType NewFromScanner(SpeedyScanner s, out bool bScanEndTag)
		{
			SW_CLASS_ATTR_IMPLSType _obj = new SW_CLASS_ATTR_IMPLSType();
			bool _has_S = false;
			bool _has_SI = false;
			bool _has_T = false;
			bool _has_VIEW = false;
			for (;;)
			{
				s.SkipSpace();
				s.Ensure(5);
				s._curTag = "S";
				if (*(uint*)((nint)s._buffp + (nint)s._iRead * 2) == 0x003D0053 /* "S=" */)
				{
					s._iRead += 2;
				if (_has_S) throw new XmlScanException(Error.AttrRedefine, "S", s._curLine);
				_obj.m_S = s.ScanAttrValue()  ;
					_has_S = true;
				}
				else {
				s._curTag = "SI";
				if (*(uint*)((nint)s._buffp + (nint)s._iRead * 2) == 0x00490053 /* "SI" */
				 && *(ushort*)((nint)s._buffp + (nint)((s._iRead + 2) * 2)) == '=') 
				{
					s._iRead += 3;
					if (_has_SI) throw new XmlScanException(Error.AttrRedefine, "SI", s._curLine);
					_obj.m_SI = s.ScanAttrValue()  ;
					_has_SI = true;
				}
				else {
				s._curTag = "T";
				if (*(uint*)((nint)s._buffp + (nint)s._iRead * 2) == 0x003D0054 /* "T=" */)
				{
					s._iRead += 2;
					if (_has_T) throw new XmlScanException(Error.AttrRedefine, "T", s._curLine);
					_obj.m_T = s.ScanAttrValue()  ;
					_has_T = true;
				}
				else {
				s._curTag = "VIEW";
				if (*(ushort*)((nint)s._buffp + (nint)s._iRead * 2) == 'V'
				 && ((*(ulong*)((nint)s._buffp + (nint)s._iRead * 2) - ('V' | ('I' << 16) | ((ulong)'E' << 32) | ((ulong)'W' << 48))) 
				  | ((uint)*(ushort*)((nint)s._buffp + (nint)((s._iRead + 4) * 2)) - '=')) == 0)
				{
					s._iRead += 5;
					if (_has_VIEW) throw new XmlScanException(Error.AttrRedefine, "VIEW", s._curLine);
					_obj.m_VIEW = s.ScanAttrValue()  ;
					_has_VIEW = true;
				}
				else if (*(ushort*)((nint)s._buffp + (nint)s._iRead * 2) != '>' 
				         && (*(ushort*)((nint)s._buffp + (nint)s._iRead * 2) != '/' || *(ushort*)((nint)s._buffp + (nint)((s._iRead + 1) * 2)) != '>')) {
					s.ScanBlankChars();
				}
				else { break;}}}}
			}
			s._curTag = null;
			bScanEndTag = true;
			if (*(ushort*)((nint)s._buffp + (nint)s._iRead * 2) == '>') s._iRead++;
			else bScanEndTag = s.ScanEmptyElem() ;
			if (bScanEndTag)
			{
				s._iTagStack++;
				s._tagStack[(nint)s._iTagStack] = "SW-CLASS-ATTR-IMPL";
				for (;;)
				{
					s.SkipSpace();
					s.Ensure(20);
					if (*(ushort*)((nint)s._buffp + (nint)s._iRead * 2) != '<'
					 || *(ushort*)((nint)s._buffp + (nint)((s._iRead + 1) * 2)) != 'S'
					 || ((*(ulong*)((nint)s._buffp + (nint)((s._iRead + 1) * 2)) - ('S' | ((ulong)'W' << 16) | ((ulong)'-' << 32) | ((ulong)'C' << 48)))
					  | (*(ulong*)((nint)s._buffp + (nint)((s._iRead + 5) * 2)) - ('L' | ((ulong)'A' << 16) | ((ulong)'S' << 32) | ((ulong)'S' << 48)))
					  | (*(ulong*)((nint)s._buffp + (nint)((s._iRead + 9) * 2)) - ('-' | ((ulong)'A' << 16) | ((ulong)'T' << 32) | ((ulong)'T' << 48)))
					  | (*(ulong*)((nint)s._buffp + (nint)((s._iRead + 13) * 2)) - ('R' | ((ulong)'-' << 16) | ((ulong)'I' << 32) | ((ulong)'M' << 48)))
					  | (*(uint*)((nint)s._buffp + (nint)((s._iRead + 17) * 2)) - ('P' | ((uint)'L' << 16)))) != 0
					 || !s.IsStartTag(19)) break;
					s._iRead += 19;
					if (_obj.m_SW_CLASS_ATTR_IMPL == null) _obj.m_SW_CLASS_ATTR_IMPL = new List<SW_CLASS_ATTR_IMPLType>();
					bool tmp;
					_obj.m_SW_CLASS_ATTR_IMPL.Add(SW_CLASS_ATTR_IMPLType.NewFromScanner(s, out tmp));
					if (tmp)
					{
						s.Ensure(21);
						if (((uint)*(uint*)((nint)s._buffp + (nint)s._iRead * 2) - ('<' | ((uint)'/' << 16)) 
						  | *(ulong*)((nint)s._buffp + (nint)((s._iRead + 2) * 2)) - ('S' | ((ulong)'W' << 16) | ((ulong)'-' << 32) | ((ulong)'C' << 48))
						  | *(ulong*)((nint)s._buffp + (nint)((s._iRead + 6) * 2)) - ('L' | ((ulong)'A' << 16) | ((ulong)'S' << 32) | ((ulong)'S' << 48))
						  | *(ulong*)((nint)s._buffp + (nint)((s._iRead + 10) * 2)) - ('-' | ((ulong)'A' << 16) | ((ulong)'T' << 32) | ((ulong)'T' << 48))
						  | *(ulong*)((nint)s._buffp + (nint)((s._iRead + 14) * 2)) - ('R' | ((ulong)'-' << 16) | ((ulong)'I' << 32) | ((ulong)'M' << 48))
						  | (*(uint*)((nint)s._buffp + (nint)((s._iRead + 18) * 2)) - ('P' | ((uint)'L' << 16)))) != 0) s.ScanEndTagErr("SW-CLASS-ATTR-IMPL");
						s._iRead += 20;
						if (*(ushort*)((nint)s._buffp + (nint)s._iRead * 2) == '>') s._iRead++;
						else s.ScanRestOfEnd();
					}
				}
				if (_obj.m_SW_CLASS_ATTR_IMPL != null) _obj.m_SW_CLASS_ATTR_IMPL.TrimExcess();

				s._iTagStack--;
				s.SkipSpace();
			}
			else  s.SkipSpace();
			return _obj;
		}
	} // class SW_CLASS_ATTR_IMPLSType
} // namespace ValreRex.MDXLL
