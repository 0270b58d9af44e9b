using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_TASK_SPECType;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL {

#pragma warning disable 0108

	public class SW_TASK_SPECType {

		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;

		public string S {

			get { return m_S; }
			set { m_S = value; }
		}

		public string SI {

			get { return m_SI; }
			set { m_SI = value; }
		}

		public string T {

			get { return m_T; }
			set { m_T = value; }
		}

		public string VIEW {

			get { return m_VIEW; }
			set { m_VIEW = value; }
		}

		protected SW_TASKSType m_SW_TASKS;

		public SW_TASKSType SW_TASKS {

			get { return m_SW_TASKS; }
			set { m_SW_TASKS = value; }
		}


		public void ToXml (

			XmlStreamWriter					sbXml,
			string							sTag) {



			ToXmlElement( sbXml, sTag);
			sbXml.Append( '\r', '\n');
		}


		internal void ToXmlElement (

			XmlStreamWriter 				sbXml, 
			string							sTag) {

			int i = 5 + sTag.Length + 5
				+ (m_S != null ? m_S.Length : 0) * 8
				+ 6
				+ (m_SI != null ? m_SI.Length : 0) * 8
				+ 5
				+ (m_T != null ? m_T.Length : 0) * 8
				+ 8
				+ (m_VIEW != null ? m_VIEW.Length : 0) * 8;

			sbXml.EnsureSpace( (uint) i);

			sbXml.Append( '<');
			sbXml.Append( sTag);

			if (m_S != null) {
				sbXml.Append( " S=\"");
				sbXml.AppendEncodeQuoted (m_S);
				sbXml.Append('"');
			}

			if (m_SI != null) {
				sbXml.Append( " SI=\"");
				sbXml.AppendEncodeQuoted (m_SI);
				sbXml.Append('"');
			}

			if (m_T != null) {
				sbXml.Append( " T=\"");
				sbXml.AppendEncodeQuoted (m_T);
				sbXml.Append('"');
			}

			if (m_VIEW != null) {
				sbXml.Append( " VIEW=\"");
				sbXml.AppendEncodeQuoted (m_VIEW);
				sbXml.Append('"');
			}

			sbXml.Append( '>', '\r', '\n');

			if (m_SW_TASKS != null) {
				m_SW_TASKS.ToXml( sbXml, "SW-TASKS");
			}

			sbXml.AppendEndTag( sTag);
		}

		public static SW_TASK_SPECType FromXml (string sXml) {
			using (XmlScanner s = new XmlScanner (sXml, "SW-TASK-SPECType", false)) {
				bool bDummy;
				return FromXml( s, out bDummy);
			}
		}

		internal unsafe static SW_TASK_SPECType FromXml (XmlScanner s, out bool bScanEndTag) {

			SW_TASK_SPECType __ret = new SW_TASK_SPECType ();

			bool f_S = false;
			bool f_SI = false;
			bool f_T = false;
			bool f_VIEW = false;
		

			while (true) {

				s.ScanBlanks();

				s.RequireMoreChars (5);

				s.u_lastName = "S";

				if (*(UInt32*) (s.psz + 2 * s.nScanPos) == 3997779u) {	// S=
					s.nScanPos += 2;
					if (f_S) {
						throw new XmlScanException (Error.MultipleAttributeDeclarations, "S", s.u_xmlPath);
					}
					__ret.m_S = s.ScanUnescapedAttributeValue();
					f_S = true;
				}
				else {
					s.u_lastName = "SI";
					if (*(UInt32*) (s.psz + 2 * s.nScanPos) == 4784211u && *(UInt16*) (s.psz + 2 * (s.nScanPos + 2)) == '=') {	// SI=
						s.nScanPos += 3;
						if (f_SI) {
							throw new XmlScanException (Error.MultipleAttributeDeclarations, "SI", s.u_xmlPath);
						}
						__ret.m_SI = s.ScanUnescapedAttributeValue();
						f_SI = true;
					}
					else {
						s.u_lastName = "T";
						if (*(UInt32*) (s.psz + 2 * s.nScanPos) == 3997780u) {	// T=
							s.nScanPos += 2;
							if (f_T) {
								throw new XmlScanException (Error.MultipleAttributeDeclarations, "T", s.u_xmlPath);
							}
							__ret.m_T = s.ScanUnescapedAttributeValue();
							f_T = true;
						}
						else {
							s.u_lastName = "VIEW";
							if (*(UInt16*) (s.psz + 2 * s.nScanPos) == 'V' && ((*(Int64*) (s.psz + 2 * s.nScanPos)) == 24488619331354710L && *(UInt16 *) (s.psz + 2 * s.nScanPos + 8) == '=')) {
								s.nScanPos += 5;
								if (f_VIEW) {
									throw new XmlScanException (Error.MultipleAttributeDeclarations, "VIEW", s.u_xmlPath);
								}
								__ret.m_VIEW = s.ScanUnescapedAttributeValue();
								f_VIEW = true;
							}
							else {
								if (*(UInt16*) (s.psz + 2 * s.nScanPos) == '>') {
									break;
								}
								if (*(UInt16*) (s.psz + 2 * s.nScanPos) == '/' && *(UInt16*) (s.psz + 2 * (s.nScanPos + 1)) == '>') {
									break;
								}
								s.ScanToAttribute();
							}
						}
					}
				}
			}

			s.u_lastName = null;

			bScanEndTag = true;
			if (*(UInt16*) (s.psz + 2 * s.nScanPos) == '>') {
				s.nScanPos += 1;
			}
			else {
				bScanEndTag = s.ScanBeginEndTag();
			}

			if (bScanEndTag) {
					s.ScanBlanks ();

					s.u_lastXmlStack++;
					s.u_xmlStack [s.u_lastXmlStack] = "SW-TASKS";

			
					s.RequireMoreChars (10);
					if (*(UInt16*) (s.psz + 2 * s.nScanPos) == 60 && *(UInt16*) (s.psz + 2 * (s.nScanPos + 1)) == 'S' && *(Int64*) (s.psz + 2 * (s.nScanPos + 1)) == 23644091322925139L && (*(Int64*) (s.psz + 2 * (s.nScanPos + 5)) == 23362745194971201L) && s.ParseExactElementTag (9)) {
						s.nScanPos += 9;

						bool bDummy;
						__ret.m_SW_TASKS = SW_TASKSType.FromXml(s, out bDummy);

						if (bDummy) {
								
							s.RequireMoreChars (11);
							if (*(UInt32*) (s.psz + 2 * s.nScanPos) != 3080252u || *(Int64*) (s.psz + 2 * (s.nScanPos + 2)) != 23644091322925139L || *(Int64*) (s.psz + 2 * (s.nScanPos + 6)) != 23362745194971201L) {
								s.ThrowExceptionExpectedXmlEndTag("SW-TASKS");
							}

							s.nScanPos += 10;
							if (*(UInt16*) (s.psz + 2 * s.nScanPos) == '>') {
								s.nScanPos++;
							}
							else {
								s.ScanEndTag();
							}
						}
					}

				s.u_lastXmlStack--;
				s.ScanBlanks ();
			}
			else {
				s.ScanBlanks ();
			}

			return __ret;
		}

	}
}
