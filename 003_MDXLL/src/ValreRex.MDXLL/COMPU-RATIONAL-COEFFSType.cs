using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPU_RATIONAL_COEFFSType;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	public class COMPU_RATIONAL_COEFFSType
	{
		//
		// # Properties
		//

		public string S
		{
			get { return m_S; }
			set { m_S = value; }
		}
		protected string		m_S;

		public string SI
		{
			get { return m_SI; }
			set { m_SI = value; }
		}
		protected string		m_SI;

		public string T
		{
			get { return m_T; }
			set { m_T = value; }
		}
		protected string		m_T;

		public string VIEW
		{
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}
		protected string		m_VIEW;

		public COMPU_NUMERATORType COMPU_NUMERATOR
		{
			get { return m_COMPU_NUMERATOR; }
			set { m_COMPU_NUMERATOR = value; }
		}
		protected COMPU_NUMERATORType m_COMPU_NUMERATOR;

		public COMPU_DENOMINATORType COMPU_DENOMINATOR
		{
			get { return m_COMPU_DENOMINATOR; }
			set { m_COMPU_DENOMINATOR = value; }
		}
		protected COMPU_DENOMINATORType m_COMPU_DENOMINATOR;

		//
		// # Serialize/Deserialize
		//

		// Serialize to XML writer.
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			WriteXml(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		// Serializer
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			int __jl__sbXml__needCount = 5 + sTag.Length + 5 + (m_S != null ? ((int)m_S.Length) * 8 : 0) + 6 + (m_SI != null ? ((int)m_SI.Length) * 8 : 0) + 5 + (m_T != null ? ((int)m_T.Length) * 8 : 0) + 8 + (m_VIEW != null ? ((int)m_VIEW.Length) * 8 : 0);
			sbXml.Check((UInt32)@__jl__sbXml__needCount);
			sbXml.Write('<');
			sbXml.Write(sTag);
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.Write2(m_S);
				sbXml.Write('"');
			}
			if (m_SI != null)
			{
				sbXml.Write(" SI=\"");
				sbXml.Write2(m_SI);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.Write2(m_T);
				sbXml.Write('"');
			}
			if (m_VIEW != null)
			{
				sbXml.Write(" VIEW=\"");
				sbXml.Write2(m_VIEW);
				sbXml.Write('"');
			}
			sbXml.Write('>', '\r', '\n');
			if (m_COMPU_NUMERATOR != null)
			{
				m_COMPU_NUMERATOR.ToXml(sbXml, "COMPU-NUMERATOR");
			}
			if (m_COMPU_DENOMINATOR != null)
			{
				m_COMPU_DENOMINATOR.ToXml(sbXml, "COMPU-DENOMINATOR");
			}
			sbXml.WriteEndTag(sTag);
		}

		// Deserialize from XML string
		public static COMPU_RATIONAL_COEFFSType FromXml(string sXml)
		{
			using (XmlScanner xml = new XmlScanner(sXml, "COMPU-RATIONAL-COEFFSType", false))
			{
				bool dummy;
				COMPU_RATIONAL_COEFFSType __ret = FromXml(xml, out dummy);
				return __ret;
			}
		}
		// FromXml
		internal unsafe static COMPU_RATIONAL_COEFFSType FromXml(XmlScanner xml, out bool bScanEndTag)
		{
			byte* At(uint offset) => (byte*)xml.UnBuffered + (xml.UnBufferedPos + offset) * 2;

			COMPU_RATIONAL_COEFFSType __ret__ = new COMPU_RATIONAL_COEFFSType();
			bool enteredS = false;
			bool enteredSI = false;
			bool enteredT = false;
			bool enteredVIEW = false;
			// * StartTag
			while (true)
			{
				xml.ClearJunkAttribute();

				xml.Check(5);
				xml.LastName = "S";
				if (*(UInt32*)At(0) == 3997779u)
				{
					xml.UnBufferedPos += 2;
					// assign to string
					if (enteredS)
						throw new XmlScanException(Error.Duplicated, "S", xml.LastName0);
					__ret__.m_S = xml.ScanString();
					enteredS = true;
				}
				else
				{
					xml.LastName = "SI";
					if (*(UInt32*)At(0) == 4784211u && *(UInt16*)At(2) == 61)
					{
						xml.UnBufferedPos += 3;
						// assign to string
						if (enteredSI)
							throw new XmlScanException(Error.Duplicated, "SI", xml.LastName0);
						__ret__.m_SI = xml.ScanString();
						enteredSI = true;
					}
					else
					{
						xml.LastName = "T";
						if (*(UInt32*)At(0) == 3997780u)
						{
							xml.UnBufferedPos += 2;
							// assign to string
							if (enteredT)
								throw new XmlScanException(Error.Duplicated, "T", xml.LastName0);
							__ret__.m_T = xml.ScanString();
							enteredT = true;
						}
						else
						{
							xml.LastName = "VIEW";
							if (*(UInt16*)At(0) == 86 && ((*(Int64*)At(0) - 24488619331354710L) | (UInt32)(*(UInt16*)At(4) - 61)) == 0)
							{
								xml.UnBufferedPos += 5;
								// assign to string
								if (enteredVIEW)
									throw new XmlScanException(Error.Duplicated, "VIEW", xml.LastName0);
								__ret__.m_VIEW = xml.ScanString();
								enteredVIEW = true;
							}
							else if (*(UInt16*)At(0) == 62 || *(UInt16*)At(0) == '/' && *(UInt16*)At(1) == 62)
								break;
							else
							{
								// unexpected tag name
								xml.SkipName();
							}
						}
					}
				}
			} // * StartTag
			xml.LastName = null;
			bScanEndTag = true;
			// * Regular EndTag
			if (*(UInt16*)At(0) == 62)
			{
				xml.UnBufferedPos++;
			}
			else
			{
				bScanEndTag = xml.ScanRegularEndTag();
			}
			if (bScanEndTag)
			{
				xml.ClearJunkAttribute();

				xml.FrameCurrent++;
				xml.FrameName[xml.FrameCurrent] = "COMPU-NUMERATOR";
				xml.Check(17);
				if (*(UInt16*)At(0) == '<' && *(UInt16*)At(7) == 'N' && ((*(Int64*)At(1) - 22518328854511683L) | (*(Int64*)At(5) - 23925708030804053L) | (*(Int64*)At(9) - 18296225678032973L) | (UInt32)(*(UInt32*)At(13) - 5177428u) | (UInt32)(*(UInt16*)At(15) - 82)) == 0 && xml.IsRestBuffered(16u))
				{
					xml.UnBufferedPos += 16;
					bool b;
					__ret__.m_COMPU_NUMERATOR = COMPU_NUMERATORType.FromXml(xml, out b);
					if (b)
					{
						xml.Check(18);
						if (((*(UInt32*)At(0) - 3080252u) | (*(Int64*)At(2) - 22518328854511683L) | (*(Int64*)At(6) - 23925708030804053L) | (*(Int64*)At(10) - 18296225678032973L) | (UInt32)(*(UInt32*)At(14) - 5177428u) | (UInt32)(*(UInt16*)At(16) - 82)) != 0)
							xml.SyntaxError("COMPU-NUMERATOR");
						xml.UnBufferedPos += 17;
						// * RegularTag EndTag
						if (*(UInt16*)At(0) == 62)
						{
							xml.UnBufferedPos++;
						}
						else
						{
							xml.ScanRegularEndTag_complex();
						}
					}
				}
				else
				{
					throw new XmlScanException(Error.MissingTag, "COMPU-NUMERATOR", xml.LastName0);
				}
				xml.FrameCurrent--;

				xml.ClearJunkAttribute();

				xml.FrameCurrent++;
				xml.FrameName[xml.FrameCurrent] = "COMPU-DENOMINATOR";
				xml.Check(19);
				if (*(UInt16*)At(0) == '<' && *(UInt16*)At(7) == 'D' && ((*(Int64*)At(1) - 22518328854511683L) | (*(Int64*)At(5) - 19422065453760597L) | (*(Int64*)At(9) - 20548004017537102L) | (*(Int64*)At(13) - 22236883941654606L) | (UInt32)(*(UInt16*)At(17) - 82)) == 0 && xml.IsRestBuffered(18u))
				{
					xml.UnBufferedPos += 18;
					bool b;
					__ret__.m_COMPU_DENOMINATOR = COMPU_DENOMINATORType.FromXml(xml, out b);
					if (b)
					{
						xml.Check(20);
						if (((*(UInt32*)At(0) - 3080252u) | (*(Int64*)At(2) - 22518328854511683L) | (*(Int64*)At(6) - 19422065453760597L) | (*(Int64*)At(10) - 20548004017537102L) | (*(Int64*)At(14) - 22236883941654606L) | (UInt32)(*(UInt16*)At(18) - 82)) != 0)
							xml.SyntaxError("COMPU-DENOMINATOR");
						xml.UnBufferedPos += 19;
						// * RegularTag EndTag
						if (*(UInt16*)At(0) == 62)
						{
							xml.UnBufferedPos++;
						}
						else
						{
							xml.ScanRegularEndTag_complex();
						}
					}
				}
				else
				{
					throw new XmlScanException(Error.MissingTag, "COMPU-DENOMINATOR", xml.LastName0);
				}
				xml.FrameCurrent--;

				xml.ClearJunkAttribute();
			}
			else
			{
				xml.ClearJunkAttribute();
			}
			return __ret__;
		}
	}
}
