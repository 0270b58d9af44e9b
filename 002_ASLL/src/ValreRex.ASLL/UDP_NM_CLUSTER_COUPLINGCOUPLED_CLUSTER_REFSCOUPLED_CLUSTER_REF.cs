using ValreRex.Xml.Dialects.File_UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF;
using ValreRex.Xml.Helper;

using System.Collections.Generic;
using System;
using TTStringScan = global::Native.XmlStreamScanner;
namespace ValreRex.ASLL {
	/// <summary>
	/// AUTOSAR 4.4.0: OtherReference
	/// Type: REF
	/// </summary>
	public class UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF : ARRefBase
	{
		protected UDP_NM_CLUSTER__SUBTYPES_ENUM m_DEST;
		protected string m_Value;						// Xml text node value
		/// <summary>
		/// Reference's destination enumeration. Indicates destination type.
		/// </summary>
		public UDP_NM_CLUSTER__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		/// <summary>
		/// The value of this instance.
		/// </summary>
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>
		/// Serializes the instance contents to an XML element.
		/// </summary>
		/// <param name="sbXml">The XML output stream to write to.</param>
		/// <param name="sTag">The name of the XML element to be written.</param>
		/// <param name="sType">The xsi:type of the element. If it is equal to TypeDefName, then the xsi:type attribute is omitted.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r'); sbXml.__n34ba19e9bfdbd1b774bd8080('\n');
		}

		/// <summary>
		/// Internal method that serializes the instance to XML.
		/// </summary>
		/// <param name="sbXml">The output stream to write to.</param>
		/// <param name="sTag">The name of the XML element to be written.</param>
		/// <param name="sType">The xsi:type of the element to be written. If it is equal to TypeDefName, then the xsi:type attribute is omitted.</param>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int nSize = 5 + sTag.Length + 8 + 14 + 5 + (null==m_S?0:m_S.Length * 8) + 5 + (null==m_T?0:m_T.Length * 8) + 8 + (null==m_BASE?0:m_BASE.Length * 8) + 19 + (null==m_BLUEPRINT_VALUE?0:m_BLUEPRINT_VALUE.Length * 8) + 9 + (null==m_INDEX?0:m_INDEX.Length * 8) + 62 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nSize);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			if ("UDP-NM-CLUSTER-COUPLINGCOUPLED-CLUSTER-REFSCOUPLED-CLUSTER-REF"!=sType)
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"UDP-NM-CLUSTER-COUPLINGCOUPLED-CLUSTER-REFSCOUPLED-CLUSTER-REF\"");
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			if ((int)m_DEST<1)
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ti[(int)m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			if (null!=m_S)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (null!=m_T)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (null!=m_BASE)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (null!=m_BLUEPRINT_VALUE)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (null!=m_INDEX)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (null!=m_Value)
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Deserializes an instance from the supplied XML string.
		/// </summary>
		/// <param name="sXml">The XML string.</param>
		/// <returns>The deserialized instance.</returns>
		public static UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF FromXml(string sXml)
		{
			using (TTStringScan s = new TTStringScan(sXml, "COUPLED-CLUSTER-REF", false)) {
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Deserializes the instance from its XML string representation.
		/// </summary>
		/// <param name="s">The scanner context.</param>
		/// <param name="bScanEndTag">Output: Indicates if the scanner needs to scan the end tag.</param>
		/// <returns>The deserialized instance.</returns>
		internal static unsafe UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF FromXml(TTStringScan s, out bool bScanEndTag)
		{
			UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF _INSTANCE_ = new UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF();
			ushort* np;
			bool bDEST=false;
			bool bS=false;
			bool bT=false;
			bool bBASE=false;
			bool bBLUEPRINT_VALUE=false;
			bool bINDEX=false;

			for (; ;)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				np=s.__nc02178d24f5ed778c06f45b1;
				s.__n24ab43d3dfc57203cd8291af="DEST";
				if ((np[s.__nfbf985a0b409cfd823ca7453 + 1]=='E')&&
				((((*(long*)&np[s.__nfbf985a0b409cfd823ca7453])^0x54005300450044L)|(long)((uint)np[s.__nfbf985a0b409cfd823ca7453 + 4]^0x3D))==0))
				{
					s.__nfbf985a0b409cfd823ca7453+=5;
					if (bDEST)
						throw new XmlScanException(Error.PropertyPresent,"DEST",s.__nc56c8504fd170a4b9af90909);
					_INSTANCE_.m_DEST=(UDP_NM_CLUSTER__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.ti);
					bDEST=true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af="S";
				if ((*(uint*)&np[s.__nfbf985a0b409cfd823ca7453])==0x3D0053)
				{
					s.__nfbf985a0b409cfd823ca7453+=2;
					if (bS)
						throw new XmlScanException(Error.PropertyPresent,"S",s.__nc56c8504fd170a4b9af90909);
					_INSTANCE_.m_S=s.__n895a7a184db74916e849a5ff();
					bS=true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af="T";
				if ((*(uint*)&np[s.__nfbf985a0b409cfd823ca7453])==0x3D0054)
				{
					s.__nfbf985a0b409cfd823ca7453+=2;
					if (bT)
						throw new XmlScanException(Error.PropertyPresent,"T",s.__nc56c8504fd170a4b9af90909);
					_INSTANCE_.m_T=s.__n895a7a184db74916e849a5ff();
					bT=true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af="BASE";
				if ((np[s.__nfbf985a0b409cfd823ca7453 + 1]=='A')&&
				((((*(long*)&np[s.__nfbf985a0b409cfd823ca7453])^0x45005300410042L)|(long)((uint)np[s.__nfbf985a0b409cfd823ca7453 + 4]^0x3D))==0))
				{
					s.__nfbf985a0b409cfd823ca7453+=5;
					if (bBASE)
						throw new XmlScanException(Error.PropertyPresent,"BASE",s.__nc56c8504fd170a4b9af90909);
					_INSTANCE_.m_BASE=s.__n895a7a184db74916e849a5ff();
					bBASE=true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af="BLUEPRINT-VALUE";
				if ((np[s.__nfbf985a0b409cfd823ca7453 + 1]=='L')&&
				((((*(long*)&np[s.__nfbf985a0b409cfd823ca7453])^0x450055004C0042L)|
				(*(long*)&np[s.__nfbf985a0b409cfd823ca7453 + 4]^0x4E004900520050L)|
				(*(long*)&np[s.__nfbf985a0b409cfd823ca7453 + 8]^0x410056002D0054L)|
				(*(long*)&np[s.__nfbf985a0b409cfd823ca7453 + 12]^0x3D00450055004CL))==0))
				{
					s.__nfbf985a0b409cfd823ca7453+=16;
					if (bBLUEPRINT_VALUE)
						throw new XmlScanException(Error.PropertyPresent,"BLUEPRINT-VALUE",s.__nc56c8504fd170a4b9af90909);
					_INSTANCE_.m_BLUEPRINT_VALUE=s.__n895a7a184db74916e849a5ff();
					bBLUEPRINT_VALUE=true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af="INDEX";
				if ((np[s.__nfbf985a0b409cfd823ca7453 + 1]=='N')&&
				((((*(long*)&np[s.__nfbf985a0b409cfd823ca7453])^0x450044004E0049L)|(long)((*(uint*)&np[s.__nfbf985a0b409cfd823ca7453 + 4])^0x3D0058))==0))
				{
					s.__nfbf985a0b409cfd823ca7453+=6;
					if (bINDEX)
						throw new XmlScanException(Error.PropertyPresent,"INDEX",s.__nc56c8504fd170a4b9af90909);
					_INSTANCE_.m_INDEX=s.__n895a7a184db74916e849a5ff();
					bINDEX=true;
					continue;
				}
				if (((*(ushort*)&np[s.__nfbf985a0b409cfd823ca7453])==62)||
				((*(ushort*)&np[s.__nfbf985a0b409cfd823ca7453])==47&&*(ushort*)&np[s.__nfbf985a0b409cfd823ca7453 + 1]==62))
					break;
				s.__n81a45d805e05f83160c284ff();
			}
			s.__n24ab43d3dfc57203cd8291af=null;
			if (!bDEST)
				throw new XmlScanException(Error.PropertyUndefined,"UDP-NM-CLUSTER-COUPLINGCOUPLED-CLUSTER-REFSCOUPLED-CLUSTER-REF",s.__nc56c8504fd170a4b9af90909);
			bScanEndTag=true;
			np=s.__nc02178d24f5ed778c06f45b1;
			if ((*(ushort*)&np[s.__nfbf985a0b409cfd823ca7453])==62)
				s.__nfbf985a0b409cfd823ca7453++;
			else
				bScanEndTag=s.__nfe493f531edc16447b242354();
			if (bScanEndTag)
			{
				string Value=s.__n07a82d4871b7af9b64a27f37();
				_INSTANCE_.m_Value=Value+s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return _INSTANCE_;
		}

	} // class declarations

	/// <summary>
	/// AUTOSAR 4.4.0: ListOfReferences
	/// </summary>
	public partial class UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS
	{
		protected List<UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF> m_COUPLED_CLUSTER_REF;
		public List<UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF> COUPLED_CLUSTER_REF
		{
			get { return m_COUPLED_CLUSTER_REF; }
			set { m_COUPLED_CLUSTER_REF = value; }
		}

		/// <summary>
		/// Serializes the instance to an XML stream.
		/// </summary>
		/// <param name="sbXml">The output stream to write to.</param>
		/// <param name="sTag">The name of the element to be written.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			WriteXml(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r'); sbXml.__n34ba19e9bfdbd1b774bd8080('\n');
		}

		/// <summary>
		/// Internal method that performs the same function as the public method.
		/// </summary>
		/// <param name="sbXml">The output stream to write to.</param>
		/// <param name="sTag">The name of the element to be written.</param>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			int nSize = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nSize);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (null != m_COUPLED_CLUSTER_REF)
			{
				UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF item;
				for (int i = 0; i < m_COUPLED_CLUSTER_REF.Count; i++)
				{
					if (null == (item = m_COUPLED_CLUSTER_REF[i])) continue;
					item.ToXml(sbXml, "COUPLED-CLUSTER-REF", "UDP-NM-CLUSTER-COUPLINGCOUPLED-CLUSTER-REFSCOUPLED-CLUSTER-REF");
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Deserializes the instance from its XML string representation.
		/// </summary>
		/// <param name="sXml">The XML string representation of the instance.</param>
		/// <returns>The deserialized instance.</returns>
		public static UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS FromXml(string sXml)
		{
			using (TTStringScan s = new TTStringScan(sXml, "COUPLED-CLUSTER-REFS", false)) {
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Deserializes the instance from its XML string representation.
		/// </summary>
		/// <param name="s">The scanner context</param>
		/// <param name="bScanEndTag">Output: Indicates if the scanner needs to scan the end tag.</param>
		/// <returns>The deserialized instance.</returns>
		internal static unsafe UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS FromXml(TTStringScan s, out bool bScanEndTag)
		{
			UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS _INSTANCE_ = new UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS();
			ushort* np = s.__nc02178d24f5ed778c06f45b1;

			bScanEndTag = true;
			if ((np[s.__nfbf985a0b409cfd823ca7453]) == 62)
				s.__nfbf985a0b409cfd823ca7453++;
			else
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();

			if (!bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				return _INSTANCE_;
			}
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "COUPLED-CLUSTER-REF";
			for (; ;)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(21);
				np = s.__nc02178d24f5ed778c06f45b1;
				if (((np[s.__nfbf985a0b409cfd823ca7453]) != 60) ||
				((np[s.__nfbf985a0b409cfd823ca7453 + 1] ^ 67) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 2] ^ 79) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 3] ^ 85) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 4] ^ 80) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 5] ^ 76) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 6] ^ 69) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 7] ^ 68) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 8] ^ 45) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 9] ^ 67) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 10] ^ 76) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 11] ^ 85) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 12] ^ 83) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 13] ^ 84) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 14] ^ 69) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 15] ^ 82) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 16] ^ 45) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 17] ^ 82) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 18] ^ 69) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 19] ^ 70)) !=
				0 || !s.__nc8d19c0233e2ff22d8e08c18(20)) break;

				s.__nfbf985a0b409cfd823ca7453 += 20;
				if (null == _INSTANCE_.m_COUPLED_CLUSTER_REF) _INSTANCE_.m_COUPLED_CLUSTER_REF = new List<UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF>();
				bool bItemEndTag;
				_INSTANCE_.m_COUPLED_CLUSTER_REF.Add(UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF.FromXml(s, out bItemEndTag));
				if (!bItemEndTag) continue;
				s.__n25847212264bcb4a2fbc2383(22);
				np = s.__nc02178d24f5ed778c06f45b1;
				if (((np[s.__nfbf985a0b409cfd823ca7453]) != 60) ||
				((np[s.__nfbf985a0b409cfd823ca7453 + 1] ^ 47) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 2] ^ 67) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 3] ^ 79) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 4] ^ 85) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 5] ^ 80) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 6] ^ 76) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 7] ^ 69) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 8] ^ 68) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 9] ^ 45) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 10] ^ 67) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 11] ^ 76) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 12] ^ 85) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 13] ^ 83) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 14] ^ 84) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 15] ^ 69) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 16] ^ 82) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 17] ^ 45) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 18] ^ 82) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 19] ^ 69) |
				(np[s.__nfbf985a0b409cfd823ca7453 + 20] ^ 70)) !=
				0) s.__ne0e72642323c3b9944a1ee93("COUPLED-CLUSTER-REF");

				s.__nfbf985a0b409cfd823ca7453 += 21;
				np = s.__nc02178d24f5ed778c06f45b1;
				if ((np[s.__nfbf985a0b409cfd823ca7453]) == 62)
					s.__nfbf985a0b409cfd823ca7453++;
				else
					s.__nf4a8642634f5dd9ed1159f35();
			}

			if (null != _INSTANCE_.m_COUPLED_CLUSTER_REF) _INSTANCE_.m_COUPLED_CLUSTER_REF.TrimExcess();
			s.__n422bc3492ff34cb974613531--;
			s.__n5e747b5623309ecb8547ce49();
			return _INSTANCE_;
		}

	} // class declarations
} // namespace ValreRex.ASLL
