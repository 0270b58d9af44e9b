using ValreRex.Xml.Dialects.File_SW_CALPRM_PROTOTYPE_REFType;
namespace ValreRex.MDXLL
{
	using System.Diagnostics;

	using System.Xml.Serialization;


	using System.Xml.Schema;

	using System.Xml;

	using System.Xml.Serialization;

	public class SW_CALPRM_PROTOTYPE_REFType {

		public string BASE {
			get {
				return this.m_BASE;
			}
			set {
				this.m_BASE = value;
			}
		}

		/// <remarks/>
		public DEST DEST {
			get {
				return this.m_DEST;
			}
			set {
				this.m_DEST = value;
				this.DESTSpecified = true;
			}
		}

		/// <remarks/>
		public bool DESTSpecified {
			get {
				return this.m_DESTSpecified;
			}
			set {
				this.m_DESTSpecified = value;
			}
		}

		/// <remarks/>
		public string F_ID_CLASS {
			get {
				return this.m_F_ID_CLASS;
			}
			set {
				this.m_F_ID_CLASS = value;
			}
		}

		/// <remarks/>
		public string ID_REF {
			get {
				return this.m_ID_REF;
			}
			set {
				this.m_ID_REF = value;
			}
		}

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
		public string Value {
			get {
				return this.m_Value;
			}
			set {
				this.m_Value = value;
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
			int iCapacity = 5 + sTag.Length + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 8 + 12 + 14 + (this.m_F_ID_CLASS != null ? this.m_F_ID_CLASS.Length * 8 : 0) + 10 + (this.m_ID_REF != null ? this.m_ID_REF.Length * 8 : 0) + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 6 + (this.m_SI != null ? this.m_SI.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_VIEW != null ? this.m_VIEW.Length * 8 : 0) + 0 + 0 + 0 + 0 + 0 + 0;
			sbXml.EnsureSpace((uint) (iCapacity));
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (this.m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendXmlValue(this.m_BASE);
				sbXml.Append('"');
			}
			if (m_DESTSpecified)
			{
				sbXml.Append(" DEST=\"");
				if ((int) this.m_DEST < 1)
				{
					sbXml.Append(ValreRex.Xml.Helper.DATA_ENUM.DEST[(int) this.m_DEST]);
				}
				sbXml.Append('"');
			}
			if (this.m_F_ID_CLASS != null)
			{
				sbXml.Append(" F-ID-CLASS=\"");
				sbXml.AppendXmlValue(this.m_F_ID_CLASS);
				sbXml.Append('"');
			}
			if (this.m_ID_REF != null)
			{
				sbXml.Append(" ID-REF=\"");
				sbXml.AppendXmlValue(this.m_ID_REF);
				sbXml.Append('"');
			}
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
			sbXml.Append('>');
			if (this.m_Value != null)
			{
				sbXml.AppendXmlValue(this.m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static SW_CALPRM_PROTOTYPE_REFType FromXml(string sXml)
		{
			{
				bool bScanEndTag;
				{
					using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "SW-CALPRM-PROTOTYPE-REFType", false))
					{
						return FromXml(xs, out bScanEndTag);
					}
				}
			}
		}

		internal static unsafe SW_CALPRM_PROTOTYPE_REFType FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SW_CALPRM_PROTOTYPE_REFType x = new SW_CALPRM_PROTOTYPE_REFType();
			// Attributes
			bool BASE_1 = false;
			bool DEST_1 = false;
			bool F_ID_CLASS_1 = false;
			bool ID_REF_1 = false;
			bool S_1 = false;
			bool SI_1 = false;
			bool T_1 = false;
			bool VIEW_1 = false;
			// Attributes
			while (true) // Loop over XML attributes
			{
				s.MovePastWhitespace();
				s.EnsureLength(11);
				{
					s.LastAttribute = ("BASE");
					if (s.Buffer[s.Position] == 'B' && (*((long*) (s.Buffer + s.Position)) - 19422129879580738 | (long) (*((ushort*) (s.Buffer + (s.Position + 4)))) - '=') == 0)
					{
						s.Position += 5;
						if (BASE_1)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.attribute_redefinition, "BASE", s.pCurrentElement);
						}
						x.m_BASE = s.ScanAttributeValue();
						BASE_1 = true;
					}
					else
					{
						s.LastAttribute = ("DEST");
						if (s.Buffer[s.Position] == 'D' && (*((long*) (s.Buffer + s.Position)) - 23644254530502724 | (long) (*((ushort*) (s.Buffer + (s.Position + 4)))) - '=') == 0)
						{
							s.Position += 5;
							if (DEST_1)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.attribute_redefinition, "DEST", s.pCurrentElement);
							}
							x.m_DEST = (DEST) s.ScanEnum(ValreRex.Xml.Helper.DATA_ENUM.DEST);
							x.DESTSpecified = true;
							DEST_1 = true;
						}
						else
						{
							s.LastAttribute = ("F-ID-CLASS");
							if (s.Buffer[s.Position] == 'F' && (*((long*) (s.Buffer + s.Position)) - 19140611951886406 | *((long*) (s.Buffer + (s.Position + 4))) - 18296199908098093 | (long) (*((uint*) (s.Buffer + (s.Position + 8)))) - 5439571 | (long) (*((ushort*) (s.Buffer + (s.Position + 10)))) - '=') == 0)
							{
								s.Position += 11;
								if (F_ID_CLASS_1)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.attribute_redefinition, "F-ID-CLASS", s.pCurrentElement);
								}
								x.m_F_ID_CLASS = s.ScanAttributeValue();
								F_ID_CLASS_1 = true;
							}
							else
							{
								s.LastAttribute = ("ID-REF");
								if (s.Buffer[s.Position] == 'I' && (*((long*) (s.Buffer + s.Position)) - 23081141368258633 | (long) (*((uint*) (s.Buffer + (s.Position + 4)))) - 4587589 | (long) (*((ushort*) (s.Buffer + (s.Position + 6)))) - '=') == 0)
								{
									s.Position += 7;
									if (ID_REF_1)
									{
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.attribute_redefinition, "ID-REF", s.pCurrentElement);
									}
									x.m_ID_REF = s.ScanAttributeValue();
									ID_REF_1 = true;
								}
								else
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
						}
					}
				}
			}
			// Simple element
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
				string sValue = s.ScanValue();
				x.m_Value = string.Concat(sValue, s.ScanEndTag());
				s.MovePastWhitespace();
			}
			else
			{
				s.MovePastWhitespace();
			}
			// Simple element
			return x;
		}

		protected string m_BASE;

		protected DEST m_DEST;

		protected bool m_DESTSpecified;

		protected string m_F_ID_CLASS = "SW-CALPRM-PROTOTYPE";

		protected string m_ID_REF;

		protected string m_S;

		protected string m_SI;

		protected string m_T;

		protected string m_VIEW;

		protected string m_Value;
	}
}
