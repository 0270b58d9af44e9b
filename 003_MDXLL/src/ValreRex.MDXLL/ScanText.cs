using XmlSikScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ScanText;
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    internal static class ScanText
    {
        internal static unsafe bool IsAt(XmlSikScan s, uint offset, string text)
        {
            char* p = s.Buffer + s.Position + offset;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                { return false; }
            }
            return true;
        }
    }

    public class DATA_CONSTRSType
    {
        protected string m_S;

        protected string m_SI;

        protected string m_T;

        protected string m_VIEW;

        protected System.Collections.Generic.List<MDXLL.DATA_CONSTRType> m_DATA_CONSTR;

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

        public System.Collections.Generic.List<MDXLL.DATA_CONSTRType> DATA_CONSTR
        {
            get
            {
                return m_DATA_CONSTR;
            }
            set
            {
                m_DATA_CONSTR = value;
            }
        }


public	void	ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			WriteElement(sbXml, sTag);

			sbXml.Append('\r', '\n');
		}

 internal  void  WriteElement(XmlStreamWriter sbXml, string sTag)
		{

			int n = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);

			sbXml.Ensure((uint)n);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_SI != null)
			{
				sbXml.Append(" SI=\"");
				sbXml.AppendEscaped(m_SI);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_VIEW != null)
			{
				sbXml.Append(" VIEW=\"");
				sbXml.AppendEscaped(m_VIEW);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			if (m_DATA_CONSTR != null)
			{
			foreach( MDXLL.DATA_CONSTRType dd in m_DATA_CONSTR)
				{ if( dd != null ) { dd.ToXml(sbXml, "DATA-CONSTR"); } };
			}
			sbXml.AppendEndTag(sTag);
		}

public	static	DATA_CONSTRSType	FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlSikScan s = new XmlSikScan(sXml, "DATA-CONSTRSType", false))
			{

bool bScanEndTag; return Parse(s,out bScanEndTag);
			}
		}

internal		static unsafe	DATA_CONSTRSType	Parse(XmlSikScan s,out bool bScanEndTag)
		{
				DATA_CONSTRSType ddResult = new DATA_CONSTRSType();
			bool bSeen_S = false;
			bool bSeen_SI = false;
			bool bSeen_T = false;
			bool bSeen_VIEW = false;


			while(true)
			{
				s.SkipWhitespace();
				s.Ensure(5);
				s.CurrentAttribute = "S";

				if (ScanText.IsAt(s, 0, "S="))
				{
					s.Position += 2;

					if (bSeen_S)
					{ throw new XmlScanException(Error.SingleOccurrence, "S", s.Location); }
					ddResult.m_S = s.ReadAttributeValue();
					bSeen_S = true;
				}
				else
				{
					s.CurrentAttribute = "SI";

					if (ScanText.IsAt(s, 0, "SI="))
					{
						s.Position += 3;

						if (bSeen_SI)
						{ throw new XmlScanException(Error.SingleOccurrence, "SI", s.Location); }
						ddResult.m_SI = s.ReadAttributeValue();
						bSeen_SI = true;
					}
					else
					{
						s.CurrentAttribute = "T";

						if (ScanText.IsAt(s, 0, "T="))
						{
							s.Position += 2;

							if (bSeen_T)
							{ throw new XmlScanException(Error.SingleOccurrence, "T", s.Location); }
							ddResult.m_T = s.ReadAttributeValue();
							bSeen_T = true;
						}
						else
						{
							s.CurrentAttribute = "VIEW";

							if (ScanText.IsAt(s, 0, "VIEW="))
							{
								s.Position += 5;

								if (bSeen_VIEW)
								{ throw new XmlScanException(Error.SingleOccurrence, "VIEW", s.Location); }
								ddResult.m_VIEW = s.ReadAttributeValue();
								bSeen_VIEW = true;
							}
							else
							{
								if (ScanText.IsAt(s, 0, ">") || ScanText.IsAt(s, 0, "/>"))
								{ break; }
								s.SkipAttribute();
							}
						}
					}
				}
			}

			s.CurrentAttribute = null;
			bScanEndTag = true;
			if(s.Buffer[s.Position] == '>')
			{ ++s.Position; }
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}

			if (bScanEndTag)
			{
				s.Depth = s.Depth + 1;
				s.TagStack[s.Depth] = "DATA-CONSTR";

			while(true)
			{
				s.SkipWhitespace();
				s.Ensure(13);

				if (!ScanText.IsAt(s, 0, "<DATA-CONSTR") || !s.IsNameEndAt(12)) { break; }
				s.Position += 12;

					if (ddResult.m_DATA_CONSTR == null)
					{ ddResult.m_DATA_CONSTR = new System.Collections.Generic.List<DATA_CONSTRType>(); }
					bool b;
					ddResult.m_DATA_CONSTR.Add(DATA_CONSTRType.Parse(s,out b));
					if (b)
					{
						s.Ensure(14);

						if (!ScanText.IsAt(s, 0, "</DATA-CONSTR")) { s.ThrowEndTagExpected("DATA-CONSTR"); }
						s.Position += 13;
					if(s.Buffer[s.Position] == '>')
					{ ++s.Position; }
					else
					{
						s.ScanEndTagClose();
					}
					}
				}

				if (ddResult.m_DATA_CONSTR != null)
				ddResult.m_DATA_CONSTR.TrimExcess();

				s.Depth = s.Depth - 1;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}

			return ddResult;
		}
    }

    public class FORMULAType
    {
        protected KEEP_WITH_PREVIOUS m_KEEP_WITH_PREVIOUS;

        protected bool	m_KEEP_WITH_PREVIOUSSpecified;

        protected string m_S;

        protected string m_SI;

        protected string m_T;

        protected string m_VIEW;

        protected VERBATIMType m_VERBATIM;

        public KEEP_WITH_PREVIOUS KEEP_WITH_PREVIOUS
        {
            get
            {
                return m_KEEP_WITH_PREVIOUS;
            }
            set
            {
                m_KEEP_WITH_PREVIOUS = value;
                m_KEEP_WITH_PREVIOUSSpecified = true;
            }
        }

        public bool	KEEP_WITH_PREVIOUSSpecified
        {
            get
            {
                return m_KEEP_WITH_PREVIOUSSpecified;
            }
            set
            {
                m_KEEP_WITH_PREVIOUSSpecified = value;
            }
        }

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

        public VERBATIMType VERBATIM
        {
            get
            {
                return m_VERBATIM;
            }
            set
            {
                m_VERBATIM = value;
            }
        }


public	void	ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			WriteElement(sbXml, sTag);

			sbXml.Append('\r', '\n');
		}

 internal  void  WriteElement(XmlStreamWriter sbXml, string sTag)
		{

			int n = 5 + sTag.Length + 22 + 7 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);

			sbXml.Ensure((uint)n);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (m_KEEP_WITH_PREVIOUSSpecified)
			{
				sbXml.Append(" KEEP-WITH-PREVIOUS=\"");
				if( (int)m_KEEP_WITH_PREVIOUS < 2)
				{ sbXml.AppendRaw(EnumStrings.KEEP_WITH_PREVIOUS[ (int) m_KEEP_WITH_PREVIOUS ]); }
				sbXml.Append('"');
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_SI != null)
			{
				sbXml.Append(" SI=\"");
				sbXml.AppendEscaped(m_SI);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_VIEW != null)
			{
				sbXml.Append(" VIEW=\"");
				sbXml.AppendEscaped(m_VIEW);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			if (m_VERBATIM != null)
			{
					m_VERBATIM.ToXml(sbXml, "VERBATIM");
			}
			sbXml.AppendEndTag(sTag);
		}

public	static	FORMULAType	FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlSikScan s = new XmlSikScan(sXml, "FORMULAType", false))
			{

bool bScanEndTag; return Parse(s,out bScanEndTag);
			}
		}

internal		static unsafe	FORMULAType	Parse(XmlSikScan s,out bool bScanEndTag)
		{
				FORMULAType ddResult = new FORMULAType();
			bool bSeen_KEEP_WITH_PREVIOUS = false;
			bool bSeen_S = false;
			bool bSeen_SI = false;
			bool bSeen_T = false;
			bool bSeen_VIEW = false;


			while(true)
			{
				s.SkipWhitespace();
				s.Ensure(19);
				s.CurrentAttribute = "KEEP-WITH-PREVIOUS";

				if (ScanText.IsAt(s, 0, "KEEP-WITH-PREVIOUS="))
				{
					s.Position += 19;

					if (bSeen_KEEP_WITH_PREVIOUS)
					{ throw new XmlScanException(Error.SingleOccurrence, "KEEP-WITH-PREVIOUS", s.Location); }
					ddResult.m_KEEP_WITH_PREVIOUS = (KEEP_WITH_PREVIOUS) s.ReadEnumAttributeValue(EnumStrings.KEEP_WITH_PREVIOUS);
					ddResult.m_KEEP_WITH_PREVIOUSSpecified = true;
					bSeen_KEEP_WITH_PREVIOUS = true;
				}
				else
				{
					s.CurrentAttribute = "S";

					if (ScanText.IsAt(s, 0, "S="))
					{
						s.Position += 2;

						if (bSeen_S)
						{ throw new XmlScanException(Error.SingleOccurrence, "S", s.Location); }
						ddResult.m_S = s.ReadAttributeValue();
						bSeen_S = true;
					}
					else
					{
						s.CurrentAttribute = "SI";

						if (ScanText.IsAt(s, 0, "SI="))
						{
							s.Position += 3;

							if (bSeen_SI)
							{ throw new XmlScanException(Error.SingleOccurrence, "SI", s.Location); }
							ddResult.m_SI = s.ReadAttributeValue();
							bSeen_SI = true;
						}
						else
						{
							s.CurrentAttribute = "T";

							if (ScanText.IsAt(s, 0, "T="))
							{
								s.Position += 2;

								if (bSeen_T)
								{ throw new XmlScanException(Error.SingleOccurrence, "T", s.Location); }
								ddResult.m_T = s.ReadAttributeValue();
								bSeen_T = true;
							}
							else
							{
								s.CurrentAttribute = "VIEW";

								if (ScanText.IsAt(s, 0, "VIEW="))
								{
									s.Position += 5;

									if (bSeen_VIEW)
									{ throw new XmlScanException(Error.SingleOccurrence, "VIEW", s.Location); }
									ddResult.m_VIEW = s.ReadAttributeValue();
									bSeen_VIEW = true;
								}
								else
								{
									if (ScanText.IsAt(s, 0, ">") || ScanText.IsAt(s, 0, "/>"))
									{ break; }
									s.SkipAttribute();
								}
							}
						}
					}
				}
			}

			s.CurrentAttribute = null;
			bScanEndTag = true;
			if(s.Buffer[s.Position] == '>')
			{ ++s.Position; }
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}

			if (bScanEndTag)
			{
				s.SkipWhitespace();
				s.Depth = s.Depth + 1;
				s.TagStack[s.Depth] = "VERBATIM";
				s.Ensure(10);

				if (ScanText.IsAt(s, 0, "<VERBATIM") && s.IsNameEndAt(9))
				{
					s.Position += 9;

					bool b;
					ddResult.m_VERBATIM = VERBATIMType.Parse(s,out b);
					if (b)
					{
						s.Ensure(11);

						if (!ScanText.IsAt(s, 0, "</VERBATIM")) { s.ThrowEndTagExpected("VERBATIM"); }
						s.Position += 10;
					if(s.Buffer[s.Position] == '>')
					{ ++s.Position; }
					else
					{
						s.ScanEndTagClose();
					}
					}
				}
				s.Depth = s.Depth - 1;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}

			return ddResult;
		}
    }
}
