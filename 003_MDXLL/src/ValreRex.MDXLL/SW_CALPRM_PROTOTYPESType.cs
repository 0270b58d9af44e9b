using ValreRex.Xml.Dialects.File_SW_CALPRM_PROTOTYPESType;
namespace ValreRex.MDXLL
{

	using System.Diagnostics;

	using System.Xml.Serialization;

	public class SW_CALPRM_PROTOTYPESType {

		/// <remarks/>

		public string S {
			get {
				return this.m_S;
			}
			set {
				this.m_S = value;
			}
		}

		/// <remarks/>

		public string SI {
			get {
				return this.m_SI;
			}
			set {
				this.m_SI = value;
			}
		}

		/// <remarks/>

		public string T {
			get {
				return this.m_T;
			}
			set {
				this.m_T = value;
			}
		}

		/// <remarks/>

		public string VIEW {
			get {
				return this.m_VIEW;
			}
			set {
				this.m_VIEW = value;
			}
		}

		/// <remarks/>
		public System.Collections.Generic.List<SW_CALPRM_PROTOTYPEType> SW_CALPRM_PROTOTYPE {
			get {
				return this.m_SW_CALPRM_PROTOTYPE;
			}
			set {
				this.m_SW_CALPRM_PROTOTYPE = value;
			}
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			{
				ToXmlCore(sbXml, sTag);
				Debug.Assert((sbXml.Length != 0));
				sbXml.Append('\r', '\n');
			}
		}

		internal void ToXmlCore(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int iCapacity = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 6 + (this.m_SI != null ? this.m_SI.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_VIEW != null ? this.m_VIEW.Length * 8 : 0) + 0 + 0 + 0 + 0 + 0 + 0;
			sbXml.EnsureSpace((uint) (iCapacity));
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendXmlValue(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_SI != null)
			{
				sbXml.Append(" SI=\"");
				sbXml.AppendXmlValue(this.m_SI);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXmlValue(this.m_T);
				sbXml.Append('"');
			}
			if (this.m_VIEW != null)
			{
				sbXml.Append(" VIEW=\"");
				sbXml.AppendXmlValue(this.m_VIEW);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			if (this.m_SW_CALPRM_PROTOTYPE != null)
			{
				foreach (SW_CALPRM_PROTOTYPEType x in this.m_SW_CALPRM_PROTOTYPE)
				{
					if (x != null)
					{
						x.ToXml(sbXml, "SW-CALPRM-PROTOTYPE");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static SW_CALPRM_PROTOTYPESType FromXml(string sXml)
		{
			{
				bool bScanEndTag;
				{
					using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "SW-CALPRM-PROTOTYPESType", false))
					{
						return FromXml(xs, out bScanEndTag);
					}
				}
			}
		}

		internal static unsafe SW_CALPRM_PROTOTYPESType FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SW_CALPRM_PROTOTYPESType x = new SW_CALPRM_PROTOTYPESType();
			// Attributes
			bool S_1 = false;
			bool SI_1 = false;
			bool T_1 = false;
			bool VIEW_1 = false;
			// Attributes
			while (true) // Loop over XML attributes
			{
				s.MovePastWhitespace();
				s.EnsureLength(5);
				{
					s.LastAttribute = ("S");
					if (*((uint*) (s.Buffer + s.Position)) == 3997779)
					{
						s.Position += 2;
						if (S_1)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.attribute_redefinition, "S", s.pCurrentElement);
						}
						x.m_S = s.ScanAttributeValue();
						S_1 = true;
					}
					else
					{
						s.LastAttribute = ("SI");
						if (*((uint*) (s.Buffer + s.Position)) == 4784211 && *((ushort*) (s.Buffer + (s.Position + 2))) - '=' == 0)
						{
							s.Position += 3;
							if (SI_1)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.attribute_redefinition, "SI", s.pCurrentElement);
							}
							x.m_SI = s.ScanAttributeValue();
							SI_1 = true;
						}
						else
						{
							s.LastAttribute = ("T");
							if (*((uint*) (s.Buffer + s.Position)) == 3997780)
							{
								s.Position += 2;
								if (T_1)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.attribute_redefinition, "T", s.pCurrentElement);
								}
								x.m_T = s.ScanAttributeValue();
								T_1 = true;
							}
							else
							{
								s.LastAttribute = ("VIEW");
								if (s.Buffer[s.Position] == 'V' && (*((long*) (s.Buffer + s.Position)) - 24488619331354710 | (long) (*((ushort*) (s.Buffer + (s.Position + 4)))) - '=') == 0)
								{
									s.Position += 5;
									if (VIEW_1)
									{
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.attribute_redefinition, "VIEW", s.pCurrentElement);
									}
									x.m_VIEW = s.ScanAttributeValue();
									VIEW_1 = true;
								}
								else
								{
									if (s.Buffer[s.Position] == '>' || s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>')
									{
										break;
									}
									s.SkipUnknownAttribute();
								}
							}
						}
					}
				}
			}
			// Complex element
			s.LastAttribute = (null);
			bScanEndTag = true;
			if (s.Buffer[s.Position] == '>')
			{
				++s.Position;
			}
			else
			{
				bScanEndTag = s.MovePastEndBracket();
			}
			if (bScanEndTag)
			{
				s.PushElement("SW-CALPRM-PROTOTYPE");
				while (true)
				{
					s.MovePastWhitespace();
					s.EnsureLength(21);
					if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != 'S' || (*((long*) (s.Buffer + (s.Position + 1))) - 18859016718843987 | *((long*) (s.Buffer + (s.Position + 5))) - 23081291692638273 | *((long*) (s.Buffer + (s.Position + 9))) - 23081291690606669 | *((long*) (s.Buffer + (s.Position + 13))) - 23644237351616591 | (long) (*((uint*) (s.Buffer + (s.Position + 17)))) - 5242969 | (long) (*((ushort*) (s.Buffer + (s.Position + 19)))) - 'E') != 0 || !s.TryScanSimpleStartTag(20))
					{
						break;
					}
					s.Position += 20;
					if (x.m_SW_CALPRM_PROTOTYPE == null)
					{
						x.m_SW_CALPRM_PROTOTYPE = new System.Collections.Generic.List<SW_CALPRM_PROTOTYPEType>();
					}
					bool _;
					x.m_SW_CALPRM_PROTOTYPE.Add(SW_CALPRM_PROTOTYPEType.FromXml(s, out _));
					if (_)
					{
						s.EnsureLength(22);
						if ((*((uint*) (s.Buffer + s.Position)) - 3080252 | *((long*) (s.Buffer + (s.Position + 2))) - 18859016718843987 | *((long*) (s.Buffer + (s.Position + 6))) - 23081291692638273 | *((long*) (s.Buffer + (s.Position + 10))) - 23081291690606669 | *((long*) (s.Buffer + (s.Position + 14))) - 23644237351616591 | (long) (*((uint*) (s.Buffer + (s.Position + 18)))) - 5242969 | (long) (*((ushort*) (s.Buffer + (s.Position + 20)))) - 'E') != 0)
						{
							s.CheckEndElement("SW-CALPRM-PROTOTYPE");
						}
						s.Position += 21;
						if (s.Buffer[s.Position] == '>')
						{
							++s.Position;
						}
						else
						{
							s.SkipProcessingInstrAndComments();
						}
					}
				}
				if (x.m_SW_CALPRM_PROTOTYPE != null)
				{
					x.m_SW_CALPRM_PROTOTYPE.TrimExcess();
				}
				s.PopElement();
				s.MovePastWhitespace();
			}
			else
			{
				s.MovePastWhitespace();
			}
			// Complex element
			return x;
		}

		protected string m_S;

		protected string m_SI;

		protected string m_T;

		protected string m_VIEW;

		protected System.Collections.Generic.List<SW_CALPRM_PROTOTYPEType> m_SW_CALPRM_PROTOTYPE;
	}
}
