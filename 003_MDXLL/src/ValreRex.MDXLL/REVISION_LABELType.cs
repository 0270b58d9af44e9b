using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REVISION_LABELType;
using System;
using ValreRex.Xml.Helper;
using Convert = System.Convert;

namespace ValreRex.MDXLL
{
	public class REVISION_LABELType
	{

		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected string m_Value;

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

		public string Value { 
			get { return m_Value; }
			set { m_Value = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			b.e.wx.__n27e57941036901c1dd22e0d4();
			ToXmlInternal(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			int iCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
			sbXml.__n25847212264bcb4a2fbc2383(unchecked((uint)iCapacity));
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			if (m_S != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_SI != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" SI=\"");
				sbXml.__n3a49d911419a67196df561c9(m_SI);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_VIEW != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" VIEW=\"");
				sbXml.__n3a49d911419a67196df561c9(m_VIEW);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (m_Value != null) {
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}


		public static REVISION_LABELType FromXml(string sXml)
		{
			b.e.wx.__n27e57941036901c1dd22e0d4();
			using(__n6045912dfca806d1449910ff ts = new __n6045912dfca806d1449910ff(sXml, "REVISION-LABELType", false))
			{
				bool bScanEndTag;
				return FromXmlInternal(ts, out bScanEndTag);
			}
		}

		internal static unsafe REVISION_LABELType FromXmlInternal(__n6045912dfca806d1449910ff ts, out bool bScanEndTag)
		{
			REVISION_LABELType _ret = new REVISION_LABELType();
			bool bSeenS = false;
			bool bSeenSI = false;
			bool bSeenT = false;
			bool bSeenVIEW = false;


			for(;;) 
			{
				ts.__n5e747b5623309ecb8547ce49();
				ts.__n25847212264bcb4a2fbc2383(5);
				ts.__n24ab43d3dfc57203cd8291af = "S";
				if(*(uint*)(ts.__nc02178d24f5ed778c06f45b1 + ts.__nfbf985a0b409cfd823ca7453) == 3997779) {
					ts.__nfbf985a0b409cfd823ca7453 += 2;

					if(bSeenS)
						throw new XmlScanException(Error.ElementMax1, "S", ts.__nc56c8504fd170a4b9af90909);

					_ret.m_S = ts.__n895a7a184db74916e849a5ff();
					bSeenS = true;
					continue;
				}

				ts.__n24ab43d3dfc57203cd8291af = "SI";
				if(*(uint*)(ts.__nc02178d24f5ed778c06f45b1 + ts.__nfbf985a0b409cfd823ca7453) == 4784211
					&& ts.__nc02178d24f5ed778c06f45b1[ts.__nfbf985a0b409cfd823ca7453 + 2] == 61)
				{
					ts.__nfbf985a0b409cfd823ca7453 += 3;

					if(bSeenSI)
						throw new XmlScanException(Error.ElementMax1, "SI", ts.__nc56c8504fd170a4b9af90909);

					_ret.m_SI = ts.__n895a7a184db74916e849a5ff();
					bSeenSI = true;
					continue;
				}

				ts.__n24ab43d3dfc57203cd8291af = "T";
				if(*(uint*)(ts.__nc02178d24f5ed778c06f45b1 + ts.__nfbf985a0b409cfd823ca7453) == 3997780) {
					ts.__nfbf985a0b409cfd823ca7453 += 2;

					if(bSeenT)
						throw new XmlScanException(Error.ElementMax1, "T", ts.__nc56c8504fd170a4b9af90909);

					_ret.m_T = ts.__n895a7a184db74916e849a5ff();
					bSeenT = true;
					continue;
				}

				ts.__n24ab43d3dfc57203cd8291af = "VIEW";
				if(ts.__nc02178d24f5ed778c06f45b1[ts.__nfbf985a0b409cfd823ca7453] == 86
					&& (*(long*)(ts.__nc02178d24f5ed778c06f45b1 + ts.__nfbf985a0b409cfd823ca7453) - 24488619331354710L | (long)(uint)(ts.__nc02178d24f5ed778c06f45b1[ts.__nfbf985a0b409cfd823ca7453 + 4] - 61)) == 0)
				{
					ts.__nfbf985a0b409cfd823ca7453 += 5;

					if(bSeenVIEW)
						throw new XmlScanException(Error.ElementMax1, "VIEW", ts.__nc56c8504fd170a4b9af90909);

					_ret.m_VIEW = ts.__n895a7a184db74916e849a5ff();
					bSeenVIEW = true;
					continue;
				}

				if(ts.__nc02178d24f5ed778c06f45b1[ts.__nfbf985a0b409cfd823ca7453] == 62
					|| (ts.__nc02178d24f5ed778c06f45b1[ts.__nfbf985a0b409cfd823ca7453] == 47 && ts.__nc02178d24f5ed778c06f45b1[ts.__nfbf985a0b409cfd823ca7453 + 1] == 62))
					break;

				ts.__n81a45d805e05f83160c284ff();

			}

			ts.__n24ab43d3dfc57203cd8291af = null;

			bScanEndTag = true;
			if(ts.__nc02178d24f5ed778c06f45b1[ts.__nfbf985a0b409cfd823ca7453] == 62)
				ts.__nfbf985a0b409cfd823ca7453++;
			else
				bScanEndTag = ts.__nfe493f531edc16447b242354();

			if(bScanEndTag) 
			{
				string sTxt = ts.__n07a82d4871b7af9b64a27f37();
				_ret.m_Value = sTxt + ts.__n2b556f842dd784d15915e97c();
				ts.__n5e747b5623309ecb8547ce49();
			}
			else 
			{
				ts.__n5e747b5623309ecb8547ce49();
			}

			return _ret;
		}


	} //REVISION_LABELType

	public class REVISION_LABEL_P1Type
	{

		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected string m_Value;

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

		public string Value { 
			get { return m_Value; }
			set { m_Value = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			b.e.wx.__n27e57941036901c1dd22e0d4();
			ToXmlInternal(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			int iCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
			sbXml.__n25847212264bcb4a2fbc2383(unchecked((uint)iCapacity));
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			if (m_S != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_SI != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" SI=\"");
				sbXml.__n3a49d911419a67196df561c9(m_SI);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_VIEW != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" VIEW=\"");
				sbXml.__n3a49d911419a67196df561c9(m_VIEW);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (m_Value != null) {
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}


		public static REVISION_LABEL_P1Type FromXml(string sXml)
		{
			b.e.wx.__n27e57941036901c1dd22e0d4();
			using(__n6045912dfca806d1449910ff ts = new __n6045912dfca806d1449910ff(sXml, "REVISION-LABEL-P1Type", false))
			{
				bool bScanEndTag;
				return FromXmlInternal(ts, out bScanEndTag);
			}
		}

		internal static unsafe REVISION_LABEL_P1Type FromXmlInternal(__n6045912dfca806d1449910ff ts, out bool bScanEndTag)
		{
			REVISION_LABEL_P1Type _ret = new REVISION_LABEL_P1Type();
			bool bSeenS = false;
			bool bSeenSI = false;
			bool bSeenT = false;
			bool bSeenVIEW = false;


			for(;;) 
			{
				ts.__n5e747b5623309ecb8547ce49();
				ts.__n25847212264bcb4a2fbc2383(5);
				ts.__n24ab43d3dfc57203cd8291af = "S";
				if(*(uint*)(ts.__nc02178d24f5ed778c06f45b1 + ts.__nfbf985a0b409cfd823ca7453) == 3997779) {
					ts.__nfbf985a0b409cfd823ca7453 += 2;

					if(bSeenS)
						throw new XmlScanException(Error.ElementMax1, "S", ts.__nc56c8504fd170a4b9af90909);

					_ret.m_S = ts.__n895a7a184db74916e849a5ff();
					bSeenS = true;
					continue;
				}

				ts.__n24ab43d3dfc57203cd8291af = "SI";
				if(*(uint*)(ts.__nc02178d24f5ed778c06f45b1 + ts.__nfbf985a0b409cfd823ca7453) == 4784211
					&& ts.__nc02178d24f5ed778c06f45b1[ts.__nfbf985a0b409cfd823ca7453 + 2] == 61)
				{
					ts.__nfbf985a0b409cfd823ca7453 += 3;

					if(bSeenSI)
						throw new XmlScanException(Error.ElementMax1, "SI", ts.__nc56c8504fd170a4b9af90909);

					_ret.m_SI = ts.__n895a7a184db74916e849a5ff();
					bSeenSI = true;
					continue;
				}

				ts.__n24ab43d3dfc57203cd8291af = "T";
				if(*(uint*)(ts.__nc02178d24f5ed778c06f45b1 + ts.__nfbf985a0b409cfd823ca7453) == 3997780) {
					ts.__nfbf985a0b409cfd823ca7453 += 2;

					if(bSeenT)
						throw new XmlScanException(Error.ElementMax1, "T", ts.__nc56c8504fd170a4b9af90909);

					_ret.m_T = ts.__n895a7a184db74916e849a5ff();
					bSeenT = true;
					continue;
				}

				ts.__n24ab43d3dfc57203cd8291af = "VIEW";
				if(ts.__nc02178d24f5ed778c06f45b1[ts.__nfbf985a0b409cfd823ca7453] == 86
					&& (*(long*)(ts.__nc02178d24f5ed778c06f45b1 + ts.__nfbf985a0b409cfd823ca7453) - 24488619331354710L | (long)(uint)(ts.__nc02178d24f5ed778c06f45b1[ts.__nfbf985a0b409cfd823ca7453 + 4] - 61)) == 0)
				{
					ts.__nfbf985a0b409cfd823ca7453 += 5;

					if(bSeenVIEW)
						throw new XmlScanException(Error.ElementMax1, "VIEW", ts.__nc56c8504fd170a4b9af90909);

					_ret.m_VIEW = ts.__n895a7a184db74916e849a5ff();
					bSeenVIEW = true;
					continue;
				}

				if(ts.__nc02178d24f5ed778c06f45b1[ts.__nfbf985a0b409cfd823ca7453] == 62
					|| (ts.__nc02178d24f5ed778c06f45b1[ts.__nfbf985a0b409cfd823ca7453] == 47 && ts.__nc02178d24f5ed778c06f45b1[ts.__nfbf985a0b409cfd823ca7453 + 1] == 62))
					break;

				ts.__n81a45d805e05f83160c284ff();

			}

			ts.__n24ab43d3dfc57203cd8291af = null;

			bScanEndTag = true;
			if(ts.__nc02178d24f5ed778c06f45b1[ts.__nfbf985a0b409cfd823ca7453] == 62)
				ts.__nfbf985a0b409cfd823ca7453++;
			else
				bScanEndTag = ts.__nfe493f531edc16447b242354();

			if(bScanEndTag) 
			{
				string sTxt = ts.__n07a82d4871b7af9b64a27f37();
				_ret.m_Value = sTxt + ts.__n2b556f842dd784d15915e97c();
				ts.__n5e747b5623309ecb8547ce49();
			}
			else 
			{
				ts.__n5e747b5623309ecb8547ce49();
			}

			return _ret;
		}


	} //REVISION_LABEL_P1Type

	public class REVISION_LABEL_P2Type
	{

		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected string m_Value;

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

		public string Value { 
			get { return m_Value; }
			set { m_Value = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			b.e.wx.__n27e57941036901c1dd22e0d4();
			ToXmlInternal(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			int iCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
			sbXml.__n25847212264bcb4a2fbc2383(unchecked((uint)iCapacity));
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			if (m_S != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_SI != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" SI=\"");
				sbXml.__n3a49d911419a67196df561c9(m_SI);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_VIEW != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" VIEW=\"");
				sbXml.__n3a49d911419a67196df561c9(m_VIEW);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (m_Value != null) {
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}


		public static REVISION_LABEL_P2Type FromXml(string sXml)
		{
			b.e.wx.__n27e57941036901c1dd22e0d4();
			using(__n6045912dfca806d1449910ff ts = new __n6045912dfca806d1449910ff(sXml, "REVISION-LABEL-P2Type", false))
			{
				bool bScanEndTag;
				return FromXmlInternal(ts, out bScanEndTag);
			}
		}

		internal static unsafe REVISION_LABEL_P2Type FromXmlInternal(__n6045912dfca806d1449910ff ts, out bool bScanEndTag)
		{
			REVISION_LABEL_P2Type _ret = new REVISION_LABEL_P2Type();
			bool bSeenS = false;
			bool bSeenSI = false;
			bool bSeenT = false;
			bool bSeenVIEW = false;


			for(;;) 
			{
				ts.__n5e747b5623309ecb8547ce49();
				ts.__n25847212264bcb4a2fbc2383(5);
				ts.__n24ab43d3dfc57203cd8291af = "S";
				if(*(uint*)(ts.__nc02178d24f5ed778c06f45b1 + ts.__nfbf985a0b409cfd823ca7453) == 3997779) {
					ts.__nfbf985a0b409cfd823ca7453 += 2;

					if(bSeenS)
						throw new XmlScanException(Error.ElementMax1, "S", ts.__nc56c8504fd170a4b9af90909);

					_ret.m_S = ts.__n895a7a184db74916e849a5ff();
					bSeenS = true;
					continue;
				}

				ts.__n24ab43d3dfc57203cd8291af = "SI";
				if(*(uint*)(ts.__nc02178d24f5ed778c06f45b1 + ts.__nfbf985a0b409cfd823ca7453) == 4784211
					&& ts.__nc02178d24f5ed778c06f45b1[ts.__nfbf985a0b409cfd823ca7453 + 2] == 61)
				{
					ts.__nfbf985a0b409cfd823ca7453 += 3;

					if(bSeenSI)
						throw new XmlScanException(Error.ElementMax1, "SI", ts.__nc56c8504fd170a4b9af90909);

					_ret.m_SI = ts.__n895a7a184db74916e849a5ff();
					bSeenSI = true;
					continue;
				}

				ts.__n24ab43d3dfc57203cd8291af = "T";
				if(*(uint*)(ts.__nc02178d24f5ed778c06f45b1 + ts.__nfbf985a0b409cfd823ca7453) == 3997780) {
					ts.__nfbf985a0b409cfd823ca7453 += 2;

					if(bSeenT)
						throw new XmlScanException(Error.ElementMax1, "T", ts.__nc56c8504fd170a4b9af90909);

					_ret.m_T = ts.__n895a7a184db74916e849a5ff();
					bSeenT = true;
					continue;
				}

				ts.__n24ab43d3dfc57203cd8291af = "VIEW";
				if(ts.__nc02178d24f5ed778c06f45b1[ts.__nfbf985a0b409cfd823ca7453] == 86
					&& (*(long*)(ts.__nc02178d24f5ed778c06f45b1 + ts.__nfbf985a0b409cfd823ca7453) - 24488619331354710L | (long)(uint)(ts.__nc02178d24f5ed778c06f45b1[ts.__nfbf985a0b409cfd823ca7453 + 4] - 61)) == 0)
				{
					ts.__nfbf985a0b409cfd823ca7453 += 5;

					if(bSeenVIEW)
						throw new XmlScanException(Error.ElementMax1, "VIEW", ts.__nc56c8504fd170a4b9af90909);

					_ret.m_VIEW = ts.__n895a7a184db74916e849a5ff();
					bSeenVIEW = true;
					continue;
				}

				if(ts.__nc02178d24f5ed778c06f45b1[ts.__nfbf985a0b409cfd823ca7453] == 62
					|| (ts.__nc02178d24f5ed778c06f45b1[ts.__nfbf985a0b409cfd823ca7453] == 47 && ts.__nc02178d24f5ed778c06f45b1[ts.__nfbf985a0b409cfd823ca7453 + 1] == 62))
					break;

				ts.__n81a45d805e05f83160c284ff();

			}

			ts.__n24ab43d3dfc57203cd8291af = null;

			bScanEndTag = true;
			if(ts.__nc02178d24f5ed778c06f45b1[ts.__nfbf985a0b409cfd823ca7453] == 62)
				ts.__nfbf985a0b409cfd823ca7453++;
			else
				bScanEndTag = ts.__nfe493f531edc16447b242354();

			if(bScanEndTag) 
			{
				string sTxt = ts.__n07a82d4871b7af9b64a27f37();
				_ret.m_Value = sTxt + ts.__n2b556f842dd784d15915e97c();
				ts.__n5e747b5623309ecb8547ce49();
			}
			else 
			{
				ts.__n5e747b5623309ecb8547ce49();
			}

			return _ret;
		}


	} //REVISION_LABEL_P2Type
} //ValreRex.MDXLL
