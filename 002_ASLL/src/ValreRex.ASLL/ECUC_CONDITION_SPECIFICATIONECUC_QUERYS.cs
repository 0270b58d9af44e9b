/*
 * Writes and parses an XML element that holds a list of ECUC_QUERY children. ToXml writes the
 * start tag, then each non-null query through ECUC_QUERY.ToXml, then the end tag and a line break.
 * FromXml wraps the string in a scanner and calls FromXmlData. FromXmlData reads matching child
 * elements one by one, hands each to ECUC_QUERY.FromXmlData, checks its closing tag, and stops at
 * the first text that does not match.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_CONDITION_SPECIFICATIONECUC_QUERYS;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// This class represents the anonymous complex data type of ECUC-CONDITION-SPECIFICATIONECUC-QUERYS
	/// </summary>
	public partial class ECUC_CONDITION_SPECIFICATIONECUC_QUERYS
	{
		/// <summary>
		/// Collection of Query definitions.
		/// </summary>
		protected List<ECUC_QUERY> m_ECUC_QUERY;
		/// <summary>
		/// Collection of Query definitions.
		/// </summary>
		public List<ECUC_QUERY> ECUC_QUERY
		{
			get { return m_ECUC_QUERY; }
			set { m_ECUC_QUERY = value; }
		}


		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			DevTools.Signatures.Check();
			ToXmlData(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		internal void ToXmlData(XmlStreamWriter sbXml, string sTag)
		{
			// For a tag of 11 characters, iLength is 5 + 11 = 16, which is passed to Align before
			// anything is written.
			int iLength = 5 + sTag.Length;
			sbXml.Align((uint)iLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_ECUC_QUERY != null)
			{
				foreach (ECUC_QUERY Item0 in m_ECUC_QUERY)
				{
					// Null entries are skipped, so they are lost on a round trip.
					if (Item0 != null)
					{
						Item0.ToXml(sbXml, "ECUC-QUERY", "ECUC-QUERY");
					}
				}
			}
			sbXml.ToXmlEnd(sTag);
		}
		public static ECUC_CONDITION_SPECIFICATIONECUC_QUERYS FromXml(string sXml)
		{
			DevTools.Signatures.Check();
			using (XmlScan s = new XmlScan(sXml, "ECUC-QUERYS", false))
			{
				bool bScanEndTag;
				return FromXmlData(s, out bScanEndTag);
			}
		}
		internal static unsafe ECUC_CONDITION_SPECIFICATIONECUC_QUERYS FromXmlData(XmlScan s, out bool bScanEndTag)
		{
			ECUC_CONDITION_SPECIFICATIONECUC_QUERYS Result = new ECUC_CONDITION_SPECIFICATIONECUC_QUERYS();
			bScanEndTag = true;

			// '>' ends the start tag and children follow; otherwise IsEndOfXmlElement decides, and
			// when it returns false no children are read and ECUC_QUERY stays null.
			if (s.m_cbuf[s.m_i] == '>')
			{
				s.m_i++;
			}
			else
			{
				bScanEndTag = s.IsEndOfXmlElement();
			}
			if (bScanEndTag)
			{
				// The guard entry is pushed once for the whole loop and popped after it.
				s.m_RecPointer++;
				s.RecGuard[s.m_RecPointer] = "ECUC-QUERY";
				for (; ; )
				{
					s.SkipWhiteSpace();
					s.Align(12);
					// Each constant minus the matching buffer characters is zero only on a match,
					// so OR-ing the differences tests all of them at once; AlignScanT(11) must
					// also succeed before 11 characters are consumed.
					if ((s.m_cbuf[s.m_i] == '<') &&
									(s.m_cbuf[s.m_i + 1] == 'E') &&
									((*(Int64*)(&s.m_cbuf[s.m_i + 1]) - 0x0043005500430045L) |
									 (*(Int64*)(&s.m_cbuf[s.m_i + 5]) - 0x004500550051002DL) |
									 (*(UInt32*)(&s.m_cbuf[s.m_i + 9]) - 0x00590052u))
									== 0L &&
									    s.AlignScanT(11))
					{
						s.m_i += 11;
						if (Result.m_ECUC_QUERY == null)
						{
							Result.m_ECUC_QUERY = new List<ECUC_QUERY>();
						}
						bool bScanEndTag0;
						Result.m_ECUC_QUERY.Add(ValreRex.ASLL.ECUC_QUERY.FromXmlData(s, out bScanEndTag0));
						// When the child reports content, its closing tag is compared the same
						// way, 12 characters are skipped, and a '>' must follow.
						if (bScanEndTag0)
						{
							s.Align(13);
							if (((*(UInt32*)(&s.m_cbuf[s.m_i]) - 0x002F003Cu) |
								 (*(Int64*)(&s.m_cbuf[s.m_i + 2]) - 0x0043005500430045L) |
								 (*(Int64*)(&s.m_cbuf[s.m_i + 6]) - 0x004500550051002DL) |
								 (*(UInt32*)(&s.m_cbuf[s.m_i + 10]) - 0x00590052u))
								!= 0L)
							{
								s.ScanEndTagError("ECUC-QUERY");
							}
							s.m_i += 12;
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
					else
						break;
				}
				if (Result.m_ECUC_QUERY != null)
				{
					// Spare list capacity is released once all children are read.
					Result.m_ECUC_QUERY.TrimExcess();
				}
				s.m_RecPointer--;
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
//ECUC_CONDITION_SPECIFICATIONECUC_QUERYS
