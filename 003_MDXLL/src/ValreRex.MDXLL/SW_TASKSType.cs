using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_TASKSType;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL {

#pragma warning disable 0108

	public class SW_TASKSType {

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

		protected List<SW_TASKType> m_SW_TASK;

		public List<SW_TASKType> SW_TASK {

			get { return m_SW_TASK; }
			set { m_SW_TASK = value; }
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

			if (m_SW_TASK != null) {
				foreach (SW_TASKType __e in m_SW_TASK) {
					if (__e != null) {
						__e.ToXml( sbXml, "SW-TASK");
					}
				}
			}

			sbXml.AppendEndTag( sTag);
		}

		public static SW_TASKSType FromXml (string sXml) {
			using (XmlScanner s = new XmlScanner (sXml, "SW-TASKSType", false)) {
				bool bDummy;
				return FromXml( s, out bDummy);
			}
		}

		internal unsafe static SW_TASKSType FromXml (XmlScanner s, out bool bScanEndTag) {

			SW_TASKSType __ret = new SW_TASKSType ();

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
					s.u_lastXmlStack++;
					s.u_xmlStack [s.u_lastXmlStack] = "SW-TASK";

			
				while (true) {
					s.ScanBlanks ();
					s.RequireMoreChars (9);
					if (*(UInt16*) (s.psz + 2 * s.nScanPos) == 60 && *(UInt16*) (s.psz + 2 * (s.nScanPos + 1)) == 'S' && *(Int64*) (s.psz + 2 * (s.nScanPos + 1)) == 23644091322925139L && *(UInt32*) (s.psz + 2 * (s.nScanPos + 5)) == 5439553u && *(UInt16*) (s.psz + 2 * (s.nScanPos + 7)) == 'K' && s.ParseExactElementTag (8)) {
						s.nScanPos += 8;

						if (__ret.m_SW_TASK == null) {
							__ret.m_SW_TASK = new List<SW_TASKType>();
						}

						bool bDummy;
						__ret.m_SW_TASK.Add (SW_TASKType.FromXml(s, out bDummy));

						if (bDummy) {
								
							s.RequireMoreChars (10);
							if (*(UInt32*) (s.psz + 2 * s.nScanPos) != 3080252u || *(Int64*) (s.psz + 2 * (s.nScanPos + 2)) != 23644091322925139L || *(UInt32*) (s.psz + 2 * (s.nScanPos + 6)) != 5439553u || *(UInt16*) (s.psz + 2 * (s.nScanPos + 8)) != 'K') {
								s.ThrowExceptionExpectedXmlEndTag("SW-TASK");
							}

							s.nScanPos += 9;
							if (*(UInt16*) (s.psz + 2 * s.nScanPos) == '>') {
								s.nScanPos++;
							}
							else {
								s.ScanEndTag();
							}
						}
					}
					else {
						break;
					}
				}

				if (__ret.m_SW_TASK != null) {
					__ret.m_SW_TASK.TrimExcess();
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
