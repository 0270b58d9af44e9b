using ValreRex.Xml.Dialects.File_SW_ACCESSED_VARIABLESType;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	public class SW_ACCESSED_VARIABLESType
	{
	    protected string m_S;
	    protected string m_SI;
	    protected string m_T;
	    protected string m_VIEW;
	    protected List<SW_ACCESSED_VARIABLEType> m_SW_ACCESSED_VARIABLE;

	    public string S { get { return m_S; } set { m_S = value; } }

	    public string SI { get { return m_SI; } set { m_SI = value; } }

	    public string T { get { return m_T; } set { m_T = value; } }

	    public string VIEW { get { return m_VIEW; } set { m_VIEW = value; } }

	    public List<SW_ACCESSED_VARIABLEType> SW_ACCESSED_VARIABLE { get { return m_SW_ACCESSED_VARIABLE; } set { m_SW_ACCESSED_VARIABLE = value; } }

		///<summary>Serializes this instance to XML.</summary>
		///<param name="sbXml">The writer to append the XML tokens to.</param>
		///<param name="sTag">The XML tag for this object.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
		    b.e.wx.__n27e57941036901c1dd22e0d4();
			mf(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void mf(XmlStreamWriter sbXml, string sTag)
		{
			int _ = 5 + sTag.Length
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 6 + (m_SI != null ? m_SI.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);

			sbXml.__n25847212264bcb4a2fbc2383((uint)_);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			if (m_SI != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" SI=\"");
				sbXml.__n3a49d911419a67196df561c9(m_SI);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			if (m_VIEW != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" VIEW=\"");
				sbXml.__n3a49d911419a67196df561c9(m_VIEW);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}


			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_SW_ACCESSED_VARIABLE != null)
				foreach (SW_ACCESSED_VARIABLEType o in m_SW_ACCESSED_VARIABLE)
					if (o != null)
						o.ToXml(sbXml, "SW-ACCESSED-VARIABLE");
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		///<summary>Parses an XML string and returns a new instance of this class.</summary>
		///<param name="sXml">The XML string to parse.</param>
		public static SW_ACCESSED_VARIABLESType FromXml(string sXml)
		{
		    b.e.wx.__n27e57941036901c1dd22e0d4();
			using (var s = new global::Native.XmlStreamScanner(sXml, "SW-ACCESSED-VARIABLESType", false))
			{
				return mg(s, out var _);
			}
		}

		internal static unsafe SW_ACCESSED_VARIABLESType mg(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SW_ACCESSED_VARIABLESType _ = new SW_ACCESSED_VARIABLESType();
			bool bS = false,
				bSI = false,
				bT = false,
				bVIEW = false;

			for (;;)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(5);
				s.__n24ab43d3dfc57203cd8291af="S";
			    if (*(uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997779u)
				{
					s.__nfbf985a0b409cfd823ca7453+= 2;
					if (bS)
						throw new XmlScanException(Error.DuplicatedAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					bS = true;
                    _.m_S = s.__n895a7a184db74916e849a5ff();
                    
				}
				else {
					s.__n24ab43d3dfc57203cd8291af="SI";
					if (*(uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 4784211u && *(ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)) == 61)
					{
						s.__nfbf985a0b409cfd823ca7453+= 3;
						if (bSI)
							throw new XmlScanException(Error.DuplicatedAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
						bSI = true;
                        _.m_SI = s.__n895a7a184db74916e849a5ff();
                        
					}
					else {
						s.__n24ab43d3dfc57203cd8291af="T";
						if (*(uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997780u)
						{
							s.__nfbf985a0b409cfd823ca7453+= 2;
							if (bT)
								throw new XmlScanException(Error.DuplicatedAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
							bT = true;
                            _.m_T = s.__n895a7a184db74916e849a5ff();
                            
						}
						else {
							s.__n24ab43d3dfc57203cd8291af="VIEW";
							if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 86 && (*(long*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 24488619331354710 | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) - 61L) == 0)
							{
								s.__nfbf985a0b409cfd823ca7453+= 5;
								if (bVIEW)
									throw new XmlScanException(Error.DuplicatedAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
								bVIEW = true;
                                _.m_VIEW = s.__n895a7a184db74916e849a5ff();
                                
							}
							else {
								if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62 || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 47 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 62) break;
								s.__n81a45d805e05f83160c284ff();
							}
						}
					}
				}
			}

			s.__n24ab43d3dfc57203cd8291af=null;
			bScanEndTag = true;

			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else {
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}


			if (bScanEndTag)
			{
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-ACCESSED-VARIABLE";

				for (;;)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(22);
					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) != 60 || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) != 83 || (*(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) - 18296066765422675 | *(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)) - 23362719424118851 | *(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)) - 12666666014277715 | *(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13)) - 20548025491456086 | *(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17)) - 19422099814875201) != 0 || !s.__nc8d19c0233e2ff22d8e08c18(21)) break;
					s.__nfbf985a0b409cfd823ca7453+= 21;
                    if (_.m_SW_ACCESSED_VARIABLE == null)
                        _.m_SW_ACCESSED_VARIABLE = new List<SW_ACCESSED_VARIABLEType>();
					_.m_SW_ACCESSED_VARIABLE.Add(SW_ACCESSED_VARIABLEType.me(s, out var bScanEndTag1));
					if (bScanEndTag1)
					{
						s.__n25847212264bcb4a2fbc2383(23);
						if ((*(uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252u | *(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)) - 18296066765422675 | *(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6)) - 23362719424118851 | *(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10)) - 12666666014277715 | *(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14)) - 20548025491456086 | *(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18)) - 19422099814875201) != 0)
							s.__ne0e72642323c3b9944a1ee93("SW-ACCESSED-VARIABLE");
						s.__nfbf985a0b409cfd823ca7453+= 22;
						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else {
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
                if (_.m_SW_ACCESSED_VARIABLE != null)
					_.m_SW_ACCESSED_VARIABLE.TrimExcess();
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}

			return _;
		}
	}
}
