using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_CONDITION_FORMULA;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// This class represents ECUC-CONDITION-FORMULA
	/// </summary>
	public partial class ECUC_CONDITION_FORMULA : ARObjectBase
	{
		/// <summary>
		/// Obliged to support (S)ECUC-QUERY-REF and (S)ECUC-QUERY-STRING-REF
		/// This may be the return string of a filter function (e.g. xpath) as well as a query reference.
		/// The query reference consists of a docname and an xpath expression according to the formal
		/// specificaton of filter functions of DCI bswmd.
		/// Docname should be version agnostic!
		/// No support is promised for this after EOR, version in xpath will be ignored
		/// Example : docname[xpath or other filter path (=query) entry]
		/// docname is restricted to : alphanumeric and underscore. Special characters should be avoided.
		/// No other chars than blank permitted in such names
		/// May not contain any special chars used by xml or xpath, including colon!
		/// You also must avoid using the docnames of the extensions used, e.g. swccl, bsw, bswmdt, ....
		/// "bswmdt" as well as "icmm" is already taken
		/// 
		/// Obliged to support (S)STRING
		/// Obliged to support non localizable string with WS at begin and end to ensure, it can be distinguished from (S)SHORT-NAME
		/// </summary>
		protected List<object> m_Choice;
		/// <summary>
		/// Obliged to support (S)ECUC-QUERY-REF and (S)ECUC-QUERY-STRING-REF
		/// This may be the return string of a filter function (e.g. xpath) as well as a query reference.
		/// The query reference consists of a docname and an xpath expression according to the formal
		/// specificaton of filter functions of DCI bswmd.
		/// Docname should be version agnostic!
		/// No support is promised for this after EOR, version in xpath will be ignored
		/// Example : docname[xpath or other filter path (=query) entry]
		/// docname is restricted to : alphanumeric and underscore. Special characters should be avoided.
		/// No other chars than blank permitted in such names
		/// May not contain any special chars used by xml or xpath, including colon!
		/// You also must avoid using the docnames of the extensions used, e.g. swccl, bsw, bswmdt, ....
		/// "bswmdt" as well as "icmm" is already taken
		/// 
		/// Obliged to support (S)STRING
		/// Obliged to support non localizable string with WS at begin and end to ensure, it can be distinguished from (S)SHORT-NAME
		/// </summary>
		public List<object> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}


		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			DevTools.Signatures.Check();
			ToXmlData(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		internal void ToXmlData(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iLength = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0)
			   + 5 + ((m_T != null) ? (m_T.Length * 8) : 0)
			   + 22 + 12;
			sbXml.Align((uint)iLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			if (sType != "ECUC-CONDITION-FORMULA")
			{
				sbXml.Write(" xsi:type=\"ECUC-CONDITION-FORMULA\"");
			}
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			if (m_Choice != null)
			{
				foreach (var cItem in m_Choice)
				{
					ECUC_CONDITION_FORMULAECUC_QUERY_REF Item0 = cItem as ECUC_CONDITION_FORMULAECUC_QUERY_REF;
					if (Item0 != null)
					{
						Item0.AppendXml(sbXml, "ECUC-QUERY-REF", "ECUC-CONDITION-FORMULAECUC-QUERY-REF");
					}
					ECUC_CONDITION_FORMULAECUC_QUERY_STRING_REF Item1 = cItem as ECUC_CONDITION_FORMULAECUC_QUERY_STRING_REF;
					if (Item1 != null)
					{
						Item1.AppendXml(sbXml, "ECUC-QUERY-STRING-REF", "ECUC-CONDITION-FORMULAECUC-QUERY-STRING-REF");
					}
					if (cItem is XString)
					{
						XString Item2 = (XString)cItem;
						sbXml.WriteEscaped(Item2);
					}
				}
			}
			sbXml.ToXmlEnd(sTag);
		}
		public static ECUC_CONDITION_FORMULA FromXml(string sXml)
		{
			DevTools.Signatures.Check();
			using (XmlScan s = new XmlScan(sXml, "ECUC-CONDITION-FORMULA", false))
			{
				bool bScanEndTag;
				return FromXmlData(s, out bScanEndTag);
			}
		}
		internal static unsafe ECUC_CONDITION_FORMULA FromXmlData(XmlScan s, out bool bScanEndTag)
		{
			ECUC_CONDITION_FORMULA Result = new ECUC_CONDITION_FORMULA();
			bool bfirst = false;
			bool bsecond = false;
			for (; ; )
			{
				s.SkipWhiteSpace();
				s.Align(2);
				s.m_sCurrTag = "S";
				if ((s.m_cbuf[s.m_i] == 'S') && (s.m_cbuf[s.m_i + 1] == '='))
				{
					s.m_i += 2;
					if (bfirst)
					{
						throw new XmlScanException(Error.BeforeError, "S", s.m_sXml);
					}
					Result.m_S = s.GetAttr();
					bfirst = true;
				}
				else
				{
					s.m_sCurrTag = "T";
					if ((s.m_cbuf[s.m_i] == 'T') && (s.m_cbuf[s.m_i + 1] == '='))
					{
						s.m_i += 2;
						if (bsecond)
						{
							throw new XmlScanException(Error.BeforeError, "T", s.m_sXml);
						}
						Result.m_T = s.GetAttr();
						bsecond = true;
					}
					else
					{
						if ((s.m_cbuf[s.m_i] == '>') || ((s.m_cbuf[s.m_i] == '/') && (s.m_cbuf[s.m_i + 1] == '>')))
						{
							break;
						}
						else
							s.ScanAttrError();
					}
				}
			}
			s.m_sCurrTag = null;
			bScanEndTag = true;
			if (s.m_cbuf[s.m_i] == '>')
			{
				s.m_i++;
			}
			else
			{
				bScanEndTag = s.IsEndOfXmlElement2();
			}
			if (bScanEndTag)
			{
				for (; ; )
				{
					string sCoreXString = s.SkipEmptyStringInTag();
					object next0 = null;
					{
						s.m_RecPointer++;
						s.RecGuard[s.m_RecPointer] = "ECUC-QUERY-REF";
						s.Align(16);
						if ((s.m_cbuf[s.m_i] == '<') &&
										(s.m_cbuf[s.m_i + 12] == 'R') &&
										((*(Int64*)(&s.m_cbuf[s.m_i + 1]) - 0x0043005500430045L) |
										 (*(Int64*)(&s.m_cbuf[s.m_i + 5]) - 0x004500550051002DL) |
										 (*(Int64*)(&s.m_cbuf[s.m_i + 9]) - 0x0052002D00590052L) |
										 (*(UInt32*)(&s.m_cbuf[s.m_i + 13]) - 0x00460045u))
										== 0L)
						{
							if (s.AlignScanT(15))
							{
								s.m_i += 15;
								if (next0 != null)
								{
									throw new XmlScanException(Error.InvalidSequenceInXmlStream, "ECUC-QUERY-REF", s.m_sXml);
								}
								bool bScanEndTag0;
								next0 = ECUC_CONDITION_FORMULAECUC_QUERY_REF.FromXmlData(s, out bScanEndTag0);
								if (bScanEndTag0)
								{
									s.Align(17);
									if (((*(UInt32*)(&s.m_cbuf[s.m_i]) - 0x002F003Cu) |
										 (*(Int64*)(&s.m_cbuf[s.m_i + 2]) - 0x0043005500430045L) |
										 (*(Int64*)(&s.m_cbuf[s.m_i + 6]) - 0x004500550051002DL) |
										 (*(Int64*)(&s.m_cbuf[s.m_i + 10]) - 0x0052002D00590052L) |
										 (*(UInt32*)(&s.m_cbuf[s.m_i + 14]) - 0x00460045u))
										!= 0L)
									{
										s.ScanEndTagError("ECUC-QUERY-REF");
									}
									s.m_i += 16;
									if (s.m_cbuf[s.m_i] == '>')
									{
										s.m_i++;
									}
									else
									{
										s.IsEndOfXmlElementError();
									}
								}
							}
						}
						s.m_RecPointer--;
						if (next0 == null)
						{
							s.m_RecPointer++;
							s.RecGuard[s.m_RecPointer] = "ECUC-QUERY-STRING-REF";
							s.Align(23);
							if ((s.m_cbuf[s.m_i] == '<') &&
											(s.m_cbuf[s.m_i + 12] == 'S') &&
											((*(Int64*)(&s.m_cbuf[s.m_i + 1]) - 0x0043005500430045L) |
											 (*(Int64*)(&s.m_cbuf[s.m_i + 5]) - 0x004500550051002DL) |
											 (*(Int64*)(&s.m_cbuf[s.m_i + 9]) - 0x0053002D00590052L) |
											 (*(Int64*)(&s.m_cbuf[s.m_i + 13]) - 0x004E004900520054L) |
											 (*(Int64*)(&s.m_cbuf[s.m_i + 17]) - 0x00450052002D0047L) |
											 (*(UInt16*)(&s.m_cbuf[s.m_i + 21]) - 70u))
											== 0L)
							{
								if (s.AlignScanT(22))
								{
									s.m_i += 22;
									if (next0 != null)
									{
										throw new XmlScanException(Error.InvalidSequenceInXmlStream, "ECUC-QUERY-STRING-REF", s.m_sXml);
									}
									bool bScanEndTag0;
									next0 = ECUC_CONDITION_FORMULAECUC_QUERY_STRING_REF.FromXmlData(s, out bScanEndTag0);
									if (bScanEndTag0)
									{
										s.Align(24);
										if (((*(UInt32*)(&s.m_cbuf[s.m_i]) - 0x002F003Cu) |
											 (*(Int64*)(&s.m_cbuf[s.m_i + 2]) - 0x0043005500430045L) |
											 (*(Int64*)(&s.m_cbuf[s.m_i + 6]) - 0x004500550051002DL) |
											 (*(Int64*)(&s.m_cbuf[s.m_i + 10]) - 0x0053002D00590052L) |
											 (*(Int64*)(&s.m_cbuf[s.m_i + 14]) - 0x004E004900520054L) |
											 (*(Int64*)(&s.m_cbuf[s.m_i + 18]) - 0x00450052002D0047L) |
											 (*(UInt16*)(&s.m_cbuf[s.m_i + 22]) - 70u))
											!= 0L)
										{
											s.ScanEndTagError("ECUC-QUERY-STRING-REF");
										}
										s.m_i += 23;
										if (s.m_cbuf[s.m_i] == '>')
										{
											s.m_i++;
										}
										else
										{
											s.IsEndOfXmlElementError();
										}
									}
								}
							}
							s.m_RecPointer--;
						}
						if (next0 == null)
						{
							s.m_RecPointer++;
							s.RecGuard[s.m_RecPointer] = "XString";
							s.Align(1);
							if (s.m_cbuf[s.m_i] != '<')
							{
								if (next0 != null)
								{
									throw new XmlScanException(Error.InvalidSequenceInXmlStream, "", s.m_sXml);
								}
								if (sCoreXString != null)
								{
									XString NextWasXString = s.ScanPureText();
									NextWasXString.m_sVal = sCoreXString + NextWasXString.m_sVal;
									next0 = NextWasXString;
								}
								else
								{
									next0 = s.ScanPureText();
								}
							}
							s.m_RecPointer--;
						}
					}
					if (next0 == null)
						break;
					if (Result.m_Choice == null)
					{
						Result.m_Choice = new List<object>();
					}
					Result.m_Choice.Add(next0);
				}
				if (Result.m_Choice != null)
				{
					Result.m_Choice.TrimExcess();
				}
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return Result;
		}
	}

};
//ECUC_CONDITION_FORMULA
