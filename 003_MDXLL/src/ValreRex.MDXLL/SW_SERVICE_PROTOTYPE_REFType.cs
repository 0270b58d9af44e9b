using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SERVICE_PROTOTYPE_REFType;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using Error=ValreRex.Xml.Helper.Error;
using System.Xml.Schema;

namespace ValreRex.MDXLL
{
	/// <summary>
	/// AutoSAR Model Descriptions Reference Type SW-SERVICE-PROTOTYPE-REFType
	/// </summary>
	public class SW_SERVICE_PROTOTYPE_REFType
	{
		/// <summary>
		/// XML element 'BASE'
		/// </summary>
		public string BASE {
			get { return m_BASE; }
			set { m_BASE = value; }
		}
		
		/// <summary>
		/// XML element 'DEST'
		/// </summary>
		public DEST DEST {
			get { return m_DEST; }
			set { m_DEST = value; m_DESTSpecified = true; }
		}
		
		/// <summary>
		/// XSD generator specific. Boolean value: true, if m_DEST value should be serialized.
		/// </summary>
		public bool DESTSpecified {
			get { return m_DESTSpecified; }
			set { m_DESTSpecified = value; }
		}
		
		/// <summary>
		/// XML element 'F-ID-CLASS'
		/// </summary>
		public string F_ID_CLASS {
			get { return m_F_ID_CLASS; }
			set { m_F_ID_CLASS = value; }
		}
		
		/// <summary>
		/// XML element 'ID-REF'
		/// </summary>
		public string ID_REF {
			get { return m_ID_REF; }
			set { m_ID_REF = value; }
		}
		
		/// <summary>
		/// XML element 'S'
		/// </summary>
		public string S {
			get { return m_S; }
			set { m_S = value; }
		}
		
		/// <summary>
		/// XML element 'SI'
		/// </summary>
		public string SI {
			get { return m_SI; }
			set { m_SI = value; }
		}
		
		/// <summary>
		/// XML element 'T'
		/// </summary>
		public string T {
			get { return m_T; }
			set { m_T = value; }
		}
		
		/// <summary>
		/// XML element 'VIEW'
		/// </summary>
		public string VIEW {
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}
		
		/// <summary>
		/// Element value
		/// </summary>
		public string Value {
			get { return m_Value; }
			set { m_Value = value; }
		}
		
		/// <summary>
		/// XML this instance.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			XmlSerialize(sbXml, sTag);
			sbXml.Append((char) '\r', (char) '\n');
		}
		
		internal void XmlSerialize(XmlStreamWriter sbXml, string sTag)
		{
			int iCap =
				5 /* <{sTag} */ +
				sTag.Length +
				8 /*  BASE="" */ +
				(m_BASE != null ? m_BASE.Length * 8 : 0) +
				8 /*  DEST="" */ +
				12 +
				14 /*  F-ID-CLASS="" */ +
				(m_F_ID_CLASS != null ? m_F_ID_CLASS.Length * 8 : 0) +
				10 /*  ID-REF="" */ +
				(m_ID_REF != null ? m_ID_REF.Length * 8 : 0) +
				5 /*  S="" */ +
				(m_S != null ? m_S.Length * 8 : 0) +
				6 /*  SI="" */ +
				(m_SI != null ? m_SI.Length * 8 : 0) +
				5 /*  T="" */ +
				(m_T != null ? m_T.Length * 8 : 0) +
				8 /*  VIEW="" */ +
				(m_VIEW != null ? m_VIEW.Length * 8 : 0);
			
			sbXml.EnsureBuffer((uint) iCap);
			sbXml.Append((char) '<');
			sbXml.Append(sTag);
			if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append((char) '"'); }
			if (m_DESTSpecified) {
				sbXml.Append(" DEST=\"");
				if ((int) m_DEST < 1) {
					sbXml.AppendToken(__DESTEnum.__STRINGS[(int) m_DEST]);
				}
				sbXml.Append((char) '"');
			}
			if (m_F_ID_CLASS != null) { sbXml.Append(" F-ID-CLASS=\""); sbXml.AppendEscaped(m_F_ID_CLASS); sbXml.Append((char) '"'); }
			if (m_ID_REF != null) { sbXml.Append(" ID-REF=\""); sbXml.AppendEscaped(m_ID_REF); sbXml.Append((char) '"'); }
			if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append((char) '"'); }
			if (m_SI != null) { sbXml.Append(" SI=\""); sbXml.AppendEscaped(m_SI); sbXml.Append((char) '"'); }
			if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append((char) '"'); }
			if (m_VIEW != null) { sbXml.Append(" VIEW=\""); sbXml.AppendEscaped(m_VIEW); sbXml.Append((char) '"'); }
			
			sbXml.Append((char) '>');
			if (m_Value != null) {
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		
		/// <summary>
		/// XML from.
		/// </summary>
		public static SW_SERVICE_PROTOTYPE_REFType FromXml(string/*!*/ sXml)
		{
			using (XmlStreamReader s = new XmlStreamReader(sXml, "SW-SERVICE-PROTOTYPE-REFType", false)) {
				bool bScanEndTag;
				return XmlDeserialize(s, out bScanEndTag);
			}
		}
		
		internal static SW_SERVICE_PROTOTYPE_REFType XmlDeserialize(XmlStreamReader s, out bool bScanEndTag)
		{
			SW_SERVICE_PROTOTYPE_REFType _t = new SW_SERVICE_PROTOTYPE_REFType();
			bool bBASE = false;
			bool bDEST = false;
			bool bF_ID_CLASS = false;
			bool bID_REF = false;
			bool bS = false;
			bool bSI = false;
			bool bT = false;
			bool bVIEW = false;
			while (true) {
				s.SkipWhitespace();
				s.EnsureBuffer(11);
				
				s.CurrentAttribute = "BASE";
				if (IsAt(s, "BASE=")) {
					s.Pos += 5;
					if (bBASE) { throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location); }
					_t.m_BASE = s.ReadAttributeValue();
					bBASE = true;
					continue;
				}
				s.CurrentAttribute = "DEST";
				if (IsAt(s, "DEST=")) {
					s.Pos += 5;
					if (bDEST) { throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location); }
					_t.m_DEST = (DEST) s.ReadEnumAttribute(__DESTEnum.__STRINGS);
					_t.m_DESTSpecified = true;
					bDEST = true;
					continue;
				}
				s.CurrentAttribute = "F-ID-CLASS";
				if (IsAt(s, "F-ID-CLASS=")) {
					s.Pos += 11;
					if (bF_ID_CLASS) { throw new XmlScanException(Error.DuplicateAttribute, "F-ID-CLASS", s.Location); }
					_t.m_F_ID_CLASS = s.ReadAttributeValue();
					bF_ID_CLASS = true;
					continue;
				}
				s.CurrentAttribute = "ID-REF";
				if (IsAt(s, "ID-REF=")) {
					s.Pos += 7;
					if (bID_REF) { throw new XmlScanException(Error.DuplicateAttribute, "ID-REF", s.Location); }
					_t.m_ID_REF = s.ReadAttributeValue();
					bID_REF = true;
					continue;
				}
				s.CurrentAttribute = "S";
				if (IsAt(s, "S=")) {
					s.Pos += 2;
					if (bS) { throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location); }
					_t.m_S = s.ReadAttributeValue();
					bS = true;
					continue;
				}
				s.CurrentAttribute = "SI";
				if (IsAt(s, "SI=")) {
					s.Pos += 3;
					if (bSI) { throw new XmlScanException(Error.DuplicateAttribute, "SI", s.Location); }
					_t.m_SI = s.ReadAttributeValue();
					bSI = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (IsAt(s, "T=")) {
					s.Pos += 2;
					if (bT) { throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location); }
					_t.m_T = s.ReadAttributeValue();
					bT = true;
					continue;
				}
				s.CurrentAttribute = "VIEW";
				if (IsAt(s, "VIEW=")) {
					s.Pos += 5;
					if (bVIEW) { throw new XmlScanException(Error.DuplicateAttribute, "VIEW", s.Location); }
					_t.m_VIEW = s.ReadAttributeValue();
					bVIEW = true;
					continue;
				}
				if (IsAt(s, ">") || IsAt(s, "/>")) {
					break;
				}
				s.SkipUnknownAttribute();
			}
			s.CurrentAttribute = null;
			
			bScanEndTag = true;
			if (IsAt(s, ">")) {
				s.Pos++;
			} else {
				bScanEndTag = s.ScanTagEnd();
			}
			if (bScanEndTag) {
				string sText = s.ReadText();
				_t.m_Value = string.Concat(sText, s.ReadTextAndEndTag());
			}
			s.SkipWhitespace();
			return _t;
		}
		
		private static unsafe bool IsAt(XmlStreamReader s, string sText)
		{
			char* p = (char*)(void*) s.Buffer + s.Pos;
			for (int i = 0; i < sText.Length; i++) {
				if (p[i] != sText[i]) { return false; }
			}
			return true;
		}
		
		protected string m_BASE;
		protected DEST m_DEST;
		protected bool m_DESTSpecified;
		protected string m_F_ID_CLASS = "SW-SERVICE-PROTOTYPE";
		protected string m_ID_REF;
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected string m_Value;
	}
	
	/// <summary>
	/// AutoSAR Model Descriptions Collection Type SW-SERVICE-PROTOTYPESType
	/// </summary>
	public class SW_SERVICE_PROTOTYPESType
	{
		/// <summary>
		/// XML element 'S'
		/// </summary>
		public string S {
			get { return m_S; }
			set { m_S = value; }
		}
		
		/// <summary>
		/// XML element 'SI'
		/// </summary>
		public string SI {
			get { return m_SI; }
			set { m_SI = value; }
		}
		
		/// <summary>
		/// XML element 'T'
		/// </summary>
		public string T {
			get { return m_T; }
			set { m_T = value; }
		}
		
		/// <summary>
		/// XML element 'VIEW'
		/// </summary>
		public string VIEW {
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}
		
		/// <summary>
		/// XML element 'SW-SERVICE-PROTOTYPE'
		/// </summary>
		public List<SW_SERVICE_PROTOTYPEType> SW_SERVICE_PROTOTYPE {
			get { return m_SW_SERVICE_PROTOTYPE; }
			set { m_SW_SERVICE_PROTOTYPE = value; }
		}
		
		/// <summary>
		/// XML this instance.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			XmlSerialize(sbXml, sTag);
			sbXml.Append((char) '\r', (char) '\n');
		}
		
		internal void XmlSerialize(XmlStreamWriter sbXml, string sTag)
		{
			int iCap =
				5 /* <{sTag} */ +
				sTag.Length +
				5 /*  S="" */ +
				(m_S != null ? m_S.Length * 8 : 0) +
				6 /*  SI="" */ +
				(m_SI != null ? m_SI.Length * 8 : 0) +
				5 /*  T="" */ +
				(m_T != null ? m_T.Length * 8 : 0) +
				8 /*  VIEW="" */ +
				(m_VIEW != null ? m_VIEW.Length * 8 : 0);
			
			sbXml.EnsureBuffer((uint) iCap);
			sbXml.Append((char) '<');
			sbXml.Append(sTag);
			if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append((char) '"'); }
			if (m_SI != null) { sbXml.Append(" SI=\""); sbXml.AppendEscaped(m_SI); sbXml.Append((char) '"'); }
			if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append((char) '"'); }
			if (m_VIEW != null) { sbXml.Append(" VIEW=\""); sbXml.AppendEscaped(m_VIEW); sbXml.Append((char) '"'); }
			
			sbXml.Append((char) '>', (char) '\r', (char) '\n');
			if (m_SW_SERVICE_PROTOTYPE != null) {
				foreach (SW_SERVICE_PROTOTYPEType _t in m_SW_SERVICE_PROTOTYPE)
				if (_t != null) { _t.ToXml(sbXml, "SW-SERVICE-PROTOTYPE"); }
			}
			sbXml.AppendEndTag(sTag);
		}
		
		/// <summary>
		/// XML from.
		/// </summary>
		public static SW_SERVICE_PROTOTYPESType FromXml(string/*!*/ sXml)
		{
			using (XmlStreamReader s = new XmlStreamReader(sXml, "SW-SERVICE-PROTOTYPESType", false)) {
				bool bScanEndTag;
				return XmlDeserialize(s, out bScanEndTag);
			}
		}
		
		internal static SW_SERVICE_PROTOTYPESType XmlDeserialize(XmlStreamReader s, out bool bScanEndTag)
		{
			SW_SERVICE_PROTOTYPESType _t = new SW_SERVICE_PROTOTYPESType();
			bool bS = false;
			bool bSI = false;
			bool bT = false;
			bool bVIEW = false;
			while (true) {
				s.SkipWhitespace();
				s.EnsureBuffer(5);
				
				s.CurrentAttribute = "S";
				if (IsAt(s, "S=")) {
					s.Pos += 2;
					if (bS) { throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location); }
					_t.m_S = s.ReadAttributeValue();
					bS = true;
					continue;
				}
				s.CurrentAttribute = "SI";
				if (IsAt(s, "SI=")) {
					s.Pos += 3;
					if (bSI) { throw new XmlScanException(Error.DuplicateAttribute, "SI", s.Location); }
					_t.m_SI = s.ReadAttributeValue();
					bSI = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (IsAt(s, "T=")) {
					s.Pos += 2;
					if (bT) { throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location); }
					_t.m_T = s.ReadAttributeValue();
					bT = true;
					continue;
				}
				s.CurrentAttribute = "VIEW";
				if (IsAt(s, "VIEW=")) {
					s.Pos += 5;
					if (bVIEW) { throw new XmlScanException(Error.DuplicateAttribute, "VIEW", s.Location); }
					_t.m_VIEW = s.ReadAttributeValue();
					bVIEW = true;
					continue;
				}
				if (IsAt(s, ">") || IsAt(s, "/>")) {
					break;
				}
				s.SkipUnknownAttribute();
			}
			s.CurrentAttribute = null;
			
			bScanEndTag = true;
			if (IsAt(s, ">")) {
				s.Pos++;
			} else {
				bScanEndTag = s.ScanTagEnd();
			}
			if (bScanEndTag) {
				s.Depth++;
				s.TagStack[s.Depth] = "SW-SERVICE-PROTOTYPE";
				while (true) {
					s.SkipWhitespace();
					s.EnsureBuffer(22);
					if (!IsAt(s, "<SW-SERVICE-PROTOTYPE") || !s.IsTagNameEnd(21u)) {
						break;
					}
					s.Pos += 21;
					if (_t.m_SW_SERVICE_PROTOTYPE == null) {
						_t.m_SW_SERVICE_PROTOTYPE = new List<SW_SERVICE_PROTOTYPEType>();
					}
					bool bItemEndTag;
					_t.m_SW_SERVICE_PROTOTYPE.Add(SW_SERVICE_PROTOTYPEType.XmlDeserialize(s, out bItemEndTag));
					if (bItemEndTag) {
						s.EnsureBuffer(23);
						if (!IsAt(s, "</SW-SERVICE-PROTOTYPE")) {
							s.ThrowEndTagMismatch("SW-SERVICE-PROTOTYPE");
						}
						s.Pos += 22;
						if (IsAt(s, ">")) {
							s.Pos++;
						} else {
							s.SkipToTagEnd();
						}
					}
				}
				if (_t.m_SW_SERVICE_PROTOTYPE != null) {
					_t.m_SW_SERVICE_PROTOTYPE.TrimExcess();
				}
				s.Depth--;
			}
			s.SkipWhitespace();
			return _t;
		}
		
		private static unsafe bool IsAt(XmlStreamReader s, string sText)
		{
			char* p = (char*)(void*) s.Buffer + s.Pos;
			for (int i = 0; i < sText.Length; i++) {
				if (p[i] != sText[i]) { return false; }
			}
			return true;
		}
		
		protected List<SW_SERVICE_PROTOTYPEType> m_SW_SERVICE_PROTOTYPE;
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
	}
}
