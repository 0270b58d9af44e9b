using ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_VType;
namespace ValreRex.MDXLL {
	public class SW_RECORD_LAYOUT_VType {
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected SHORT_LABELType m_SHORT_LABEL;
		protected CATEGORYType m_CATEGORY;
		protected DESCType m_DESC;
		protected BASE_TYPE_REFType m_BASE_TYPE_REF;
		protected SW_RECORD_LAYOUT_V_AXISType m_SW_RECORD_LAYOUT_V_AXIS;
		protected SW_RECORD_LAYOUT_V_PROPType m_SW_RECORD_LAYOUT_V_PROP;
		protected SW_RECORD_LAYOUT_V_INDEXType m_SW_RECORD_LAYOUT_V_INDEX;
		protected SW_GENERIC_AXIS_PARAM_TYPE_REFType m_SW_GENERIC_AXIS_PARAM_TYPE_REF;
		protected SW_RECORD_LAYOUT_V_FIX_VALUEType m_SW_RECORD_LAYOUT_V_FIX_VALUE;

		public string S {
			get {
				return m_S;
			}
			set {
				m_S = value;
			}
		}

		public string SI {
			get {
				return m_SI;
			}
			set {
				m_SI = value;
			}
		}

		public string T {
			get {
				return m_T;
			}
			set {
				m_T = value;
			}
		}

		public string VIEW {
			get {
				return m_VIEW;
			}
			set {
				m_VIEW = value;
			}
		}

		public SHORT_LABELType SHORT_LABEL {
			get {
				return m_SHORT_LABEL;
			}
			set {
				m_SHORT_LABEL = value;
			}
		}
		public CATEGORYType CATEGORY {
			get {
				return m_CATEGORY;
			}
			set {
				m_CATEGORY = value;
			}
		}
		public DESCType DESC {
			get {
				return m_DESC;
			}
			set {
				m_DESC = value;
			}
		}
		public BASE_TYPE_REFType BASE_TYPE_REF {
			get {
				return m_BASE_TYPE_REF;
			}
			set {
				m_BASE_TYPE_REF = value;
			}
		}
		public SW_RECORD_LAYOUT_V_AXISType SW_RECORD_LAYOUT_V_AXIS {
			get {
				return m_SW_RECORD_LAYOUT_V_AXIS;
			}
			set {
				m_SW_RECORD_LAYOUT_V_AXIS = value;
			}
		}
		public SW_RECORD_LAYOUT_V_PROPType SW_RECORD_LAYOUT_V_PROP {
			get {
				return m_SW_RECORD_LAYOUT_V_PROP;
			}
			set {
				m_SW_RECORD_LAYOUT_V_PROP = value;
			}
		}
		public SW_RECORD_LAYOUT_V_INDEXType SW_RECORD_LAYOUT_V_INDEX {
			get {
				return m_SW_RECORD_LAYOUT_V_INDEX;
			}
			set {
				m_SW_RECORD_LAYOUT_V_INDEX = value;
			}
		}
		public SW_GENERIC_AXIS_PARAM_TYPE_REFType SW_GENERIC_AXIS_PARAM_TYPE_REF {
			get {
				return m_SW_GENERIC_AXIS_PARAM_TYPE_REF;
			}
			set {
				m_SW_GENERIC_AXIS_PARAM_TYPE_REF = value;
			}
		}
		public SW_RECORD_LAYOUT_V_FIX_VALUEType SW_RECORD_LAYOUT_V_FIX_VALUE {
			get {
				return m_SW_RECORD_LAYOUT_V_FIX_VALUE;
			}
			set {
				m_SW_RECORD_LAYOUT_V_FIX_VALUE = value;
			}
		}

		public void ToXml ( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
		{
			#pragma warning disable 618
			XmlRuntime.EnsureInitialized ();
			#pragma warning restore 618

			ToXml_Internal (sbXml, sTag);
			sbXml.Append ('\r', '\n');
		} // ToXml

		internal void ToXml_Internal ( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
		{
			uint iSbCapacity = (uint)(5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length*8) + 6 + (m_SI == null ? 0 : m_SI.Length*8) + 5 + (m_T == null ? 0 : m_T.Length*8) + 8 + (m_VIEW == null ? 0 : m_VIEW.Length*8));
			sbXml.EnsureCapacity (iSbCapacity);
			sbXml.Append ('<');
			sbXml.Append (sTag);
			if(m_S != null)
			{
				sbXml.Append (" S=\"");
				sbXml.AppendEscaped (m_S);
				sbXml.Append ('"');
			}
			if(m_SI != null)
			{
				sbXml.Append (" SI=\"");
				sbXml.AppendEscaped (m_SI);
				sbXml.Append ('"');
			}
			if(m_T != null)
			{
				sbXml.Append (" T=\"");
				sbXml.AppendEscaped (m_T);
				sbXml.Append ('"');
			}
			if(m_VIEW != null)
			{
				sbXml.Append (" VIEW=\"");
				sbXml.AppendEscaped (m_VIEW);
				sbXml.Append ('"');
			}
			sbXml.Append ('>', '\r', '\n');
			if (m_SHORT_LABEL != null)
			{
				m_SHORT_LABEL.ToXml (sbXml, "SHORT-LABEL");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml (sbXml, "CATEGORY");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml (sbXml, "DESC");
			}
			if (m_BASE_TYPE_REF != null)
			{
				m_BASE_TYPE_REF.ToXml (sbXml, "BASE-TYPE-REF");
			}
			if (m_SW_RECORD_LAYOUT_V_AXIS != null)
			{
				m_SW_RECORD_LAYOUT_V_AXIS.ToXml (sbXml, "SW-RECORD-LAYOUT-V-AXIS");
			}
			if (m_SW_RECORD_LAYOUT_V_PROP != null)
			{
				m_SW_RECORD_LAYOUT_V_PROP.ToXml (sbXml, "SW-RECORD-LAYOUT-V-PROP");
			}
			if (m_SW_RECORD_LAYOUT_V_INDEX != null)
			{
				m_SW_RECORD_LAYOUT_V_INDEX.ToXml (sbXml, "SW-RECORD-LAYOUT-V-INDEX");
			}
			if (m_SW_GENERIC_AXIS_PARAM_TYPE_REF != null)
			{
				m_SW_GENERIC_AXIS_PARAM_TYPE_REF.ToXml (sbXml, "SW-GENERIC-AXIS-PARAM-TYPE-REF");
			}
			if (m_SW_RECORD_LAYOUT_V_FIX_VALUE != null)
			{
				m_SW_RECORD_LAYOUT_V_FIX_VALUE.ToXml (sbXml, "SW-RECORD-LAYOUT-V-FIX-VALUE");
			}
			sbXml.AppendEndTag (sTag);
		} // ToXml_Internal

		public static SW_RECORD_LAYOUT_VType FromXml ( string sXml )
		{
			#pragma warning disable 618
			XmlRuntime.EnsureInitialized ();
			using (var xParse = new global::Native.XmlStreamScanner (sXml, "SW-RECORD-LAYOUT-VType", false))
			{
				bool bScanEndTag;
				return FromXml (xParse, out bScanEndTag);
			}
			#pragma warning restore 618
		} // FromXml

		internal static unsafe SW_RECORD_LAYOUT_VType FromXml ( global::Native.XmlStreamScanner s, out bool bScanEndTag )
		{
			SW_RECORD_LAYOUT_VType xObj = new SW_RECORD_LAYOUT_VType ();
			bool fHaveS = false;
			bool fHaveSI = false;
			bool fHaveT = false;
			bool fHaveVIEW = false;

			for (;;)
			{
				#pragma warning disable 618
				s.SkipWhitespace ();
				s.EnsureLookAheadBuffer (5);
				#pragma warning restore 618

				// S CDATA #IMPLIED
				s.sName = "S";
				// if (s.Match ("S=")) - optimized code for faster performance
				if (*(uint*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 0x003d0053) //S=
				{
					s.iScanBuf += 2;
					if (fHaveS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.Duplicate, "S", s.iTagOffset);
					}
					xObj.m_S = s.sCData ();
					fHaveS = true;
					continue;
				}

				// SI CDATA #IMPLIED
				s.sName = "SI";
				// if (s.Match ("SI=")) - optimized code for faster performance
				if (*(uint*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 0x00490053 && *(ushort*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 2)) << 1)) == 61) // SI=
				{
					s.iScanBuf += 3;
					if (fHaveSI)
					{
						throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.Duplicate, "SI", s.iTagOffset);
					}
					xObj.m_SI = s.sCData ();
					fHaveSI = true;
					continue;
				}

				// T CDATA #IMPLIED
				s.sName = "T";
				// if (s.Match ("T=")) - optimized code for faster performance
				if (*(uint*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 0x003d0054) //T=
				{
					s.iScanBuf += 2;
					if (fHaveT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.Duplicate, "T", s.iTagOffset);
					}
					xObj.m_T = s.sCData ();
					fHaveT = true;
					continue;
				}

				// VIEW CDATA #IMPLIED
				s.sName = "VIEW";
				// if (s.Match ("VIEW=")) - optimized code for faster performance
				if (*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 86 && (*(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) - 24488619331354710 | (ulong)(*(ushort*)((byte*)s.pBuffer + ((ulong)(s.iScanBuf + 4)) * 2) - 61)) == 0) //VIEW=
				{
					s.iScanBuf += 5;
					if (fHaveVIEW)
					{
						throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.Duplicate, "VIEW", s.iTagOffset);
					}
					xObj.m_VIEW = s.sCData ();
					fHaveVIEW = true;
					continue;
				}

				if ((*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 62) || ((*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 47) && (*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 2) == 62))) //">" or "/>"
				{
					break;
				}

				s.SkipAttr ();
			} // for ever
			s.sName = null;

			// >
			bScanEndTag = true;
			if (*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 62) //>
			{
				s.iScanBuf += 1;
			}
			else
			{
				bScanEndTag = s.fScanEndTag ();
			}

			if (!bScanEndTag)
			{
				s.SkipWhitespace ();
				return xObj;
			}

			// SHORT-LABEL #REQUIRED
			s.SkipWhitespace ();
			s.iTagLevel++;
			s.asTagStack[s.iTagLevel] = "SHORT-LABEL";
			s.EnsureLookAheadBuffer (13);
			// if (s.Match ("<SHORT-LABEL")) - optimized code for faster performance
			if ((*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 60) && (*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 2) == 83) && ((*(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 2) - 23081287397408851 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 10) - 18296199906656340 | (ulong)(*(uint*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 9)) << 1)) - 4522050) | (ulong)(*(ushort*)((byte*)s.pBuffer + ((ulong)(s.iScanBuf + 11)) * 2) - 76)) == 0 && s.SkipWhitespaceAndMatchChar (12))) //<SHORT-LABEL
			{
				s.iScanBuf += 12;
				bool bScanEndTagOfChild;
				xObj.m_SHORT_LABEL = SHORT_LABELType.FromXml (s, out bScanEndTagOfChild);
				if (bScanEndTagOfChild)
				{
					s.EnsureLookAheadBuffer (14);
					// if (s.Match ("</SHORT-LABEL")) - optimized code for faster performance
					if ((((ulong)(*(uint*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) - 3080252) | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 2)) << 1)) - 23081287397408851 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 6)) << 1)) - 18296199906656340 | (ulong)(*(uint*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 10)) << 1)) - 4522050) | (ulong)(*(ushort*)((byte*)s.pBuffer + ((ulong)(s.iScanBuf + 12)) * 2) - 76)) != 0)) //</SHORT-LABEL
					{
						s.ScanTagMismatch ("SHORT-LABEL");
					}
					s.iScanBuf += 13;
					if (*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 62) //>
					{
						s.iScanBuf += 1;
					}
					else
					{
						s.ScanCloseBracket ();
					}
				} // select end tag
			} // select first tag
			else
			{
				throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.Missing, "SHORT-LABEL", s.iTagOffset);
			}
			s.iTagLevel--;

			// CATEGORY #IMPLIED
			s.SkipWhitespace ();
			s.iTagLevel++;
			s.asTagStack[s.iTagLevel] = "CATEGORY";
			s.EnsureLookAheadBuffer (10);
			// if (s.Match ("<CATEGORY")) - optimized code for faster performance
			if ((*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 60) && (*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 2) == 67) && ((*(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 2) - 19422134174548035 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 10) - 25051625119744071) == 0 && s.SkipWhitespaceAndMatchChar (9))) //<CATEGORY
			{
				s.iScanBuf += 9;
				bool bScanEndTagOfChild;
				xObj.m_CATEGORY = CATEGORYType.FromXml (s, out bScanEndTagOfChild);
				if (bScanEndTagOfChild)
				{
					s.EnsureLookAheadBuffer (11);
					// if (s.Match ("</CATEGORY")) - optimized code for faster performance
					if ((((ulong)(*(uint*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) - 3080252) | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 2)) << 1)) - 19422134174548035 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 6)) << 1)) - 25051625119744071) != 0)) //</CATEGORY
					{
						s.ScanTagMismatch ("CATEGORY");
					}
					s.iScanBuf += 10;
					if (*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 62) //>
					{
						s.iScanBuf += 1;
					}
					else
					{
						s.ScanCloseBracket ();
					}
				} // select end tag
			} // select first tag
			s.iTagLevel--;

			// DESC #IMPLIED
			s.SkipWhitespace ();
			s.iTagLevel++;
			s.asTagStack[s.iTagLevel] = "DESC";
			s.EnsureLookAheadBuffer (6);
			// if (s.Match ("<DESC")) - optimized code for faster performance
			if ((*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 60) && (*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 2) == 68) && (*(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 2) - 18859179926421572 == 0 && s.SkipWhitespaceAndMatchChar (5))) //<DESC
			{
				s.iScanBuf += 5;
				bool bScanEndTagOfChild;
				xObj.m_DESC = DESCType.FromXml (s, out bScanEndTagOfChild);
				if (bScanEndTagOfChild)
				{
					s.EnsureLookAheadBuffer (7);
					// if (s.Match ("</DESC")) - optimized code for faster performance
					if ((((ulong)(*(uint*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) - 3080252) | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 2)) << 1)) - 18859179926421572) != 0)) //</DESC
					{
						s.ScanTagMismatch ("DESC");
					}
					s.iScanBuf += 6;
					if (*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 62) //>
					{
						s.iScanBuf += 1;
					}
					else
					{
						s.ScanCloseBracket ();
					}
				} // select end tag
			} // select first tag
			s.iTagLevel--;

			// BASE-TYPE-REF #IMPLIED
			s.SkipWhitespace ();
			s.iTagLevel++;
			s.asTagStack[s.iTagLevel] = "BASE-TYPE-REF";
			s.EnsureLookAheadBuffer (15);
			// if (s.Match ("<BASE-TYPE-REF")) - optimized code for faster performance
			if ((*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 60) && (*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 2) == 66) && ((*(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 2) - 19422129879580738 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 10) - 22518380394446893 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 18) - 19422125583302725 | (ulong)(*(ushort*)((byte*)s.pBuffer + ((ulong)(s.iScanBuf + 13)) * 2) - 70)) == 0 && s.SkipWhitespaceAndMatchChar (14))) //<BASE-TYPE-REF
			{
				s.iScanBuf += 14;
				bool bScanEndTagOfChild;
				xObj.m_BASE_TYPE_REF = BASE_TYPE_REFType.FromXml (s, out bScanEndTagOfChild);
				if (bScanEndTagOfChild)
				{
					s.EnsureLookAheadBuffer (16);
					// if (s.Match ("</BASE-TYPE-REF")) - optimized code for faster performance
					if ((((ulong)(*(uint*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) - 3080252) | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 2)) << 1)) - 19422129879580738 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 6)) << 1)) - 22518380394446893 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 10)) << 1)) - 19422125583302725 | (ulong)(*(ushort*)((byte*)s.pBuffer + ((ulong)(s.iScanBuf + 14)) * 2) - 70)) != 0)) //</BASE-TYPE-REF
					{
						s.ScanTagMismatch ("BASE-TYPE-REF");
					}
					s.iScanBuf += 15;
					if (*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 62) //>
					{
						s.iScanBuf += 1;
					}
					else
					{
						s.ScanCloseBracket ();
					}
				} // select end tag
			} // select first tag
			s.iTagLevel--;

			// SW-RECORD-LAYOUT-V-AXIS #IMPLIED
			s.SkipWhitespace ();
			s.iTagLevel++;
			s.asTagStack[s.iTagLevel] = "SW-RECORD-LAYOUT-V-AXIS";
			s.EnsureLookAheadBuffer (25);
			// if (s.Match ("<SW-RECORD-LAYOUT-V-AXIS")) - optimized code for faster performance
			if ((*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 60) && (*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 2) == 83) && ((*(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 2) - 23081141369503827 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 10) - 23081287397081157 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 18) - 18296199906656324 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 26) - 23644263121092697 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 34) - 18296066765357101 | (ulong)(*(uint*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 21)) << 1)) - 4784216) | (ulong)(*(ushort*)((byte*)s.pBuffer + ((ulong)(s.iScanBuf + 23)) * 2) - 83)) == 0 && s.SkipWhitespaceAndMatchChar (24))) //<SW-RECORD-LAYOUT-V-AXIS
			{
				s.iScanBuf += 24;
				bool bScanEndTagOfChild;
				xObj.m_SW_RECORD_LAYOUT_V_AXIS = SW_RECORD_LAYOUT_V_AXISType.FromXml (s, out bScanEndTagOfChild);
				if (bScanEndTagOfChild)
				{
					s.EnsureLookAheadBuffer (26);
					// if (s.Match ("</SW-RECORD-LAYOUT-V-AXIS")) - optimized code for faster performance
					if ((((ulong)(*(uint*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) - 3080252) | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 2)) << 1)) - 23081141369503827 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 6)) << 1)) - 23081287397081157 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 10)) << 1)) - 18296199906656324 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 14)) << 1)) - 23644263121092697 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 18)) << 1)) - 18296066765357101 | (ulong)(*(uint*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 22)) << 1)) - 4784216) | (ulong)(*(ushort*)((byte*)s.pBuffer + ((ulong)(s.iScanBuf + 24)) * 2) - 83)) != 0)) //</SW-RECORD-LAYOUT-V-AXIS
					{
						s.ScanTagMismatch ("SW-RECORD-LAYOUT-V-AXIS");
					}
					s.iScanBuf += 25;
					if (*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 62) //>
					{
						s.iScanBuf += 1;
					}
					else
					{
						s.ScanCloseBracket ();
					}
				} // select end tag
			} // select first tag
			s.iTagLevel--;

			// SW-RECORD-LAYOUT-V-PROP #IMPLIED
			s.SkipWhitespace ();
			s.iTagLevel++;
			s.asTagStack[s.iTagLevel] = "SW-RECORD-LAYOUT-V-PROP";
			s.EnsureLookAheadBuffer (25);
			// if (s.Match ("<SW-RECORD-LAYOUT-V-PROP")) - optimized code for faster performance
			if ((*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 60) && (*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 2) == 83) && ((*(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 2) - 23081141369503827 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 10) - 23081287397081157 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 18) - 18296199906656324 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 26) - 23644263121092697 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 34) - 22518191416016941 | (ulong)(*(uint*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 21)) << 1)) - 5177426) | (ulong)(*(ushort*)((byte*)s.pBuffer + ((ulong)(s.iScanBuf + 23)) * 2) - 80)) == 0 && s.SkipWhitespaceAndMatchChar (24))) //<SW-RECORD-LAYOUT-V-PROP
			{
				s.iScanBuf += 24;
				bool bScanEndTagOfChild;
				xObj.m_SW_RECORD_LAYOUT_V_PROP = SW_RECORD_LAYOUT_V_PROPType.FromXml (s, out bScanEndTagOfChild);
				if (bScanEndTagOfChild)
				{
					s.EnsureLookAheadBuffer (26);
					// if (s.Match ("</SW-RECORD-LAYOUT-V-PROP")) - optimized code for faster performance
					if ((((ulong)(*(uint*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) - 3080252) | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 2)) << 1)) - 23081141369503827 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 6)) << 1)) - 23081287397081157 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 10)) << 1)) - 18296199906656324 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 14)) << 1)) - 23644263121092697 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 18)) << 1)) - 22518191416016941 | (ulong)(*(uint*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 22)) << 1)) - 5177426) | (ulong)(*(ushort*)((byte*)s.pBuffer + ((ulong)(s.iScanBuf + 24)) * 2) - 80)) != 0)) //</SW-RECORD-LAYOUT-V-PROP
					{
						s.ScanTagMismatch ("SW-RECORD-LAYOUT-V-PROP");
					}
					s.iScanBuf += 25;
					if (*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 62) //>
					{
						s.iScanBuf += 1;
					}
					else
					{
						s.ScanCloseBracket ();
					}
				} // select end tag
			} // select first tag
			s.iTagLevel--;

			// SW-RECORD-LAYOUT-V-INDEX #IMPLIED
			s.SkipWhitespace ();
			s.iTagLevel++;
			s.asTagStack[s.iTagLevel] = "SW-RECORD-LAYOUT-V-INDEX";
			s.EnsureLookAheadBuffer (26);
			// if (s.Match ("<SW-RECORD-LAYOUT-V-INDEX")) - optimized code for faster performance
			if ((*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 60) && (*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 2) == 83) && ((*(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 2) - 23081141369503827 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 10) - 23081287397081157 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 18) - 18296199906656324 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 26) - 23644263121092697 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 34) - 20547866579042349 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 42) - 24770094307737678) == 0 && s.SkipWhitespaceAndMatchChar (25))) //<SW-RECORD-LAYOUT-V-INDEX
			{
				s.iScanBuf += 25;
				bool bScanEndTagOfChild;
				xObj.m_SW_RECORD_LAYOUT_V_INDEX = SW_RECORD_LAYOUT_V_INDEXType.FromXml (s, out bScanEndTagOfChild);
				if (bScanEndTagOfChild)
				{
					s.EnsureLookAheadBuffer (27);
					// if (s.Match ("</SW-RECORD-LAYOUT-V-INDEX")) - optimized code for faster performance
					if ((((ulong)(*(uint*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) - 3080252) | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 2)) << 1)) - 23081141369503827 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 6)) << 1)) - 23081287397081157 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 10)) << 1)) - 18296199906656324 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 14)) << 1)) - 23644263121092697 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 18)) << 1)) - 20547866579042349 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 22)) << 1)) - 24770094307737678) != 0)) //</SW-RECORD-LAYOUT-V-INDEX
					{
						s.ScanTagMismatch ("SW-RECORD-LAYOUT-V-INDEX");
					}
					s.iScanBuf += 26;
					if (*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 62) //>
					{
						s.iScanBuf += 1;
					}
					else
					{
						s.ScanCloseBracket ();
					}
				} // select end tag
			} // select first tag
			s.iTagLevel--;

			// SW-GENERIC-AXIS-PARAM-TYPE-REF #IMPLIED
			s.SkipWhitespace ();
			s.iTagLevel++;
			s.asTagStack[s.iTagLevel] = "SW-GENERIC-AXIS-PARAM-TYPE-REF";
			s.EnsureLookAheadBuffer (32);
			// if (s.Match ("<SW-GENERIC-AXIS-PARAM-TYPE-REF")) - optimized code for faster performance
			if ((*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 60) && (*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 2) == 83) && ((*(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 2) - 19984916625686611 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 10) - 23081244448129093 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 18) - 18296066764111945 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 26) - 12666730439049304 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 34) - 18296225677770832 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 42) - 25051633707450445 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 50) - 23081141368324176 | (ulong)(*(uint*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 29)) << 1)) - 4587589)) == 0 && s.SkipWhitespaceAndMatchChar (31))) //<SW-GENERIC-AXIS-PARAM-TYPE-REF
			{
				s.iScanBuf += 31;
				bool bScanEndTagOfChild;
				xObj.m_SW_GENERIC_AXIS_PARAM_TYPE_REF = SW_GENERIC_AXIS_PARAM_TYPE_REFType.FromXml (s, out bScanEndTagOfChild);
				if (bScanEndTagOfChild)
				{
					s.EnsureLookAheadBuffer (33);
					// if (s.Match ("</SW-GENERIC-AXIS-PARAM-TYPE-REF")) - optimized code for faster performance
					if ((((ulong)(*(uint*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) - 3080252) | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 2)) << 1)) - 19984916625686611 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 6)) << 1)) - 23081244448129093 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 10)) << 1)) - 18296066764111945 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 14)) << 1)) - 12666730439049304 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 18)) << 1)) - 18296225677770832 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 22)) << 1)) - 25051633707450445 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 26)) << 1)) - 23081141368324176 | (ulong)(*(uint*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 30)) << 1)) - 4587589)) != 0)) //</SW-GENERIC-AXIS-PARAM-TYPE-REF
					{
						s.ScanTagMismatch ("SW-GENERIC-AXIS-PARAM-TYPE-REF");
					}
					s.iScanBuf += 32;
					if (*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 62) //>
					{
						s.iScanBuf += 1;
					}
					else
					{
						s.ScanCloseBracket ();
					}
				} // select end tag
			} // select first tag
			s.iTagLevel--;

			// SW-RECORD-LAYOUT-V-FIX-VALUE #IMPLIED
			s.SkipWhitespace ();
			s.iTagLevel++;
			s.asTagStack[s.iTagLevel] = "SW-RECORD-LAYOUT-V-FIX-VALUE";
			s.EnsureLookAheadBuffer (30);
			// if (s.Match ("<SW-RECORD-LAYOUT-V-FIX-VALUE")) - optimized code for faster performance
			if ((*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 60) && (*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 2) == 83) && ((*(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 2) - 23081141369503827 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 10) - 23081287397081157 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 18) - 18296199906656324 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 26) - 23644263121092697 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 34) - 19703441648910381 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 42) - 24207041276411977 | *(ulong*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1) + 50) - 19422138470236225) == 0 && s.SkipWhitespaceAndMatchChar (29))) //<SW-RECORD-LAYOUT-V-FIX-VALUE
			{
				s.iScanBuf += 29;
				bool bScanEndTagOfChild;
				xObj.m_SW_RECORD_LAYOUT_V_FIX_VALUE = SW_RECORD_LAYOUT_V_FIX_VALUEType.FromXml (s, out bScanEndTagOfChild);
				if (bScanEndTagOfChild)
				{
					s.EnsureLookAheadBuffer (31);
					// if (s.Match ("</SW-RECORD-LAYOUT-V-FIX-VALUE")) - optimized code for faster performance
					if ((((ulong)(*(uint*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) - 3080252) | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 2)) << 1)) - 23081141369503827 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 6)) << 1)) - 23081287397081157 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 10)) << 1)) - 18296199906656324 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 14)) << 1)) - 23644263121092697 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 18)) << 1)) - 19703441648910381 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 22)) << 1)) - 24207041276411977 | *(ulong*)((byte*)s.pBuffer + (((ulong)(s.iScanBuf + 26)) << 1)) - 19422138470236225) != 0)) //</SW-RECORD-LAYOUT-V-FIX-VALUE
					{
						s.ScanTagMismatch ("SW-RECORD-LAYOUT-V-FIX-VALUE");
					}
					s.iScanBuf += 30;
					if (*(ushort*)((byte*)s.pBuffer + (((ulong)s.iScanBuf) << 1)) == 62) //>
					{
						s.iScanBuf += 1;
					}
					else
					{
						s.ScanCloseBracket ();
					}
				} // select end tag
			} // select first tag
			s.iTagLevel--;

			s.SkipWhitespace ();

			return xObj;
		} // FromXml
	} // class SW_RECORD_LAYOUT_VType
} // namespace ValreRex.MDXLL
