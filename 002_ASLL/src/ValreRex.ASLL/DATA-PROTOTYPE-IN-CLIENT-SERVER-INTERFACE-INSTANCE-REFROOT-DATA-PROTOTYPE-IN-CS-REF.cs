/*
 * Converts one reference element between XML text and an object that holds a required DEST kind,
 * the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text Value. ToXml delegates
 * to ToXmlElement and appends a CR LF. FromXml(string) opens a scanner for a
 * ROOT-DATA-PROTOTYPE-IN-CS-REF element and uses the scanner overload. That overload reads
 * attributes until the start tag ends, checks that DEST was seen, and then reads the content. DEST
 * uses the Soter.AUTOSAR_DATA_PROTOTYPE__SUBTYPES table for both writing and reading.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_CS_REF;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_CS_REF : ARRefBase
	{
		/// <summary>
		/// Index into the Soter.AUTOSAR_DATA_PROTOTYPE__SUBTYPES name table. Only values below 6
		/// are written back by name.
		/// </summary>
		protected AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text content of the element. When it is null, the element is written with nothing
		/// between its tags.
		/// </summary>
		protected string m_Value;

		public AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

 		#region XML Serialization

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			LicenseGuard.Check();
			ToXmlElement(sbXml, sTag, sType);

			// The line break is added here and not in ToXmlElement.
			sbXml.Append((char)0x0d,(char)0x0a);
		}

		internal void ToXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate made of fixed counts plus eight per character of each non-null
			// attribute string. It is reserved before the first append, and m_Value is left out of
			// it.
			int __SIZE__ = 5 + sTag.Length + 8 + 24 + 5 + (m_S==null?0:m_S.Length*8) + 5 + (m_T==null?0:m_T.Length*8) + 8 + (m_BASE==null?0:m_BASE.Length*8) + 19 + (m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length*8) + 9 + (m_INDEX==null?0:m_INDEX.Length*8) + 83 + 12;
			sbXml.EnsureCapacity((uint)__SIZE__);

			sbXml.Append('<');
			sbXml.Append(sTag);

			// append xsi:type attribute if type name is different from the element name
			if(sType!="DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-INSTANCE-REFROOT-DATA-PROTOTYPE-IN-CS-REF")
				sbXml.Append(" xsi:type=" + '\u0022' + "DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-INSTANCE-REFROOT-DATA-PROTOTYPE-IN-CS-REF" + '\u0022');
			{sbXml.Append(" DEST=" + '\u0022');
			// DEST is always emitted. Values of 6 or more produce an empty DEST="" because the
			// table lookup is skipped.
			if((int)(m_DEST)<6)
				sbXml.AppendEnumValue(VALREREX.ASLL.Soter.AUTOSAR_DATA_PROTOTYPE__SUBTYPES[(int)m_DEST]);
			sbXml.Append('\u0022');
			}
			// Each optional attribute is written only when non-null, always in the order S, T,
			// BASE, BLUEPRINT-VALUE, INDEX.
			if(m_S!=null) {sbXml.Append(" S=" + '\u0022'); sbXml.AppendAttributeValue(m_S); sbXml.Append('\u0022');}
			if(m_T!=null) {sbXml.Append(" T=" + '\u0022'); sbXml.AppendAttributeValue(m_T); sbXml.Append('\u0022');}
			if(m_BASE!=null) {sbXml.Append(" BASE=" + '\u0022'); sbXml.AppendAttributeValue(m_BASE); sbXml.Append('\u0022');}
			if(m_BLUEPRINT_VALUE!=null) {sbXml.Append(" BLUEPRINT-VALUE=" + '\u0022'); sbXml.AppendAttributeValue(m_BLUEPRINT_VALUE); sbXml.Append('\u0022');}
			if(m_INDEX!=null) {sbXml.Append(" INDEX=" + '\u0022'); sbXml.AppendAttributeValue(m_INDEX); sbXml.Append('\u0022');}
			sbXml.Append('>');

			
			// Content is written with AppendAttributeValue, the same call used for the attribute
			// values.
			if(m_Value != null)
				sbXml.AppendAttributeValue(m_Value);
			
			sbXml.AppendEndTag(sTag);
		}

		static public DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_CS_REF FromXml(string sXml)
		{
			LicenseGuard.Check();
			// The using block disposes the scanner on return or on an exception. The end-tag flag
			// from the overload is dropped.
			using(XmlStreamScanner x = new XmlStreamScanner(sXml, "ROOT-DATA-PROTOTYPE-IN-CS-REF", false))
			{
				bool bScanEndTag;
				return FromXml(x, out bScanEndTag);
			}
		}

		static unsafe internal DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_CS_REF FromXml(XmlStreamScanner x, out bool bScanEndTag)
		{
			DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_CS_REF _this=new DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_CS_REF();

			// Per-attribute flags: a repeated attribute throws AttributeDuplicated, and a missing
			// DEST is caught after the loop.
			bool b_DEST=false;
			bool b_S=false;
			bool b_T=false;
			bool b_BASE=false;
			bool b_BLUEPRINT_VALUE=false;
			bool b_INDEX=false;

			do {
				x.SkipSpace();
				// Sixteen characters are ensured because BLUEPRINT-VALUE=, the longest name
				// tested, is read as 16 chars at once.
				x.EnsureData(16);

				x.pszElem = "DEST";
				// The char at offset 1 is a quick filter. The full "DEST" is then compared as one
				// long whose 16-bit lanes hold D, E, S, T from low to high, plus a separate check
				// of '=' at offset 4. Any mismatching char leaves a non-zero difference in the OR.
				if(*(char*)(x.pXml+x.p+1) == 'E'
					&& ( ( *(long*)(x.pXml+x.p + 0) - (((long)'T'<<48|(long)'S'<<32|(long)'E'<<16|(long)'D')) | (long)((*(char*)(x.pXml+x.p+4)) - '=') ) == 0))
				{
					x.p += 5;
					if(b_DEST) throw new XmlScanException(Error.AttributeDuplicated, "DEST", x.iLine);
					_this.m_DEST = (AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM)x.ScanEnumAttributeValue(VALREREX.ASLL.Soter.AUTOSAR_DATA_PROTOTYPE__SUBTYPES);
					b_DEST=true;
					continue;
				}

				x.pszElem = "S";
				// "S=" is compared as a single uint with S in the low 16 bits.
				if(*(uint*)(x.pXml+x.p+0) == (((uint)'S' | ((uint)'=')<<16)))
				{
					x.p += 2;
					if(b_S) throw new XmlScanException(Error.AttributeDuplicated, "S", x.iLine);
					_this.m_S = x.ScanAttributeValue();
					b_S=true;
					continue;
				}

				x.pszElem = "T";
				if(*(uint*)(x.pXml+x.p+0) == (((uint)'T' | ((uint)'=')<<16)))
				{
					x.p += 2;
					if(b_T) throw new XmlScanException(Error.AttributeDuplicated, "T", x.iLine);
					_this.m_T = x.ScanAttributeValue();
					b_T=true;
					continue;
				}

				x.pszElem = "BASE";
				if(*(char*)(x.pXml+x.p+1) == 'A'
					&& ( ( *(long*)(x.pXml+x.p + 0) - (((long)'E'<<48|(long)'S'<<32|(long)'A'<<16|(long)'B')) | (long)((*(char*)(x.pXml+x.p+4)) - '=') ) == 0))
				{
					x.p += 5;
					if(b_BASE) throw new XmlScanException(Error.AttributeDuplicated, "BASE", x.iLine);
					_this.m_BASE = x.ScanAttributeValue();
					b_BASE=true;
					continue;
				}

				x.pszElem = "BLUEPRINT-VALUE";
				// The 16 chars BLUEPRINT-VALUE= are compared in four longs: BLUE, PRIN, T-VA and
				// LUE=.
				if(*(char*)(x.pXml+x.p+1) == 'L'
					&& ( ( *(long*)(x.pXml+x.p + 0) - (((long)'E'<<48|(long)'U'<<32|(long)'L'<<16|(long)'B')) | ( *(long*)(x.pXml+x.p + 4) - (((long)'N'<<48|(long)'I'<<32|(long)'R'<<16|(long)'P')) ) | ( *(long*)(x.pXml+x.p + 8) - (((long)'A'<<48|(long)'V'<<32|(long)'-'<<16|(long)'T')) ) | ( *(long*)(x.pXml+x.p + 12) - (((long)'='<<48|(long)'E'<<32|(long)'U'<<16|(long)'L')) ) ) == 0))
				{
					x.p += 16;
					if(b_BLUEPRINT_VALUE) throw new XmlScanException(Error.AttributeDuplicated, "BLUEPRINT-VALUE", x.iLine);
					_this.m_BLUEPRINT_VALUE = x.ScanAttributeValue();
					b_BLUEPRINT_VALUE=true;
					continue;
				}

				x.pszElem = "INDEX";
				// INDEX= spans six chars, compared as a long for INDE and a uint for X=.
				if(*(char*)(x.pXml+x.p+1) == 'N'
					&& ( ( *(long*)(x.pXml+x.p + 0) - (((long)'E'<<48|(long)'D'<<32|(long)'N'<<16|(long)'I')) | (long)( *(uint*)(x.pXml+x.p + 4) - (((uint)'X' | ((uint)'=')<<16)) ) ) == 0))
				{
					x.p += 6;
					if(b_INDEX) throw new XmlScanException(Error.AttributeDuplicated, "INDEX", x.iLine);
					_this.m_INDEX = x.ScanAttributeValue();
					b_INDEX=true;
					continue;
				}

				// The loop ends at '>' or '/>'. Any other unrecognised attribute is skipped, not
				// rejected.
				if (*(char*)(x.pXml+x.p/*+0*/) == '>'
					|| *(char*)(x.pXml+x.p+0) == '/' && *(char*)(x.pXml+x.p+1) == '>')
					break;
				x.SkipAttributeOrSubelement();
			} while (true);

			x.pszElem = null;

			// The missing-attribute error reports the element type name.
			if(!b_DEST)
				throw new XmlScanException(Error.MissingAttribute, "DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-INSTANCE-REFROOT-DATA-PROTOTYPE-IN-CS-REF", x.iLine);

			bScanEndTag = true;
			// After '>' the content is read. Otherwise ScanTagEnd's result decides whether there
			// is content to scan.
			if (*(char*)(x.pXml+x.p/*+0*/) == '>')
				x.p++;
			else
				bScanEndTag = x.ScanTagEnd();

			if(bScanEndTag)
			{
				// Value is the ScanStartTag result followed by ScanElementContent. Whitespace is
				// skipped afterwards in either branch.
				string s = x.ScanStartTag();
				_this.m_Value = s + x.ScanElementContent();

				x.SkipSpace();
			}
			else
				x.SkipSpace();
	
			return _this;
		}

		#endregion
	}
}
