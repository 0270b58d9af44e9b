/*
 * Reads and writes one XML reference element that has a required DEST attribute, the optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. ToXml writes the start tag, the
 * non-null attributes, the escaped m_Value and an end tag. FromXml opens a scanner over a string
 * and hands it to dpn. dpn loops over the attributes at the scanner position s.P and rejects any
 * that repeat. It then requires DEST and reads text content only when the tag is not self-closing.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOACCESS_PERMISSION_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOACCESS_PERMISSION_REF : ARRefBase
	{
		/// <summary>
		/// This value is required on parse, because dpn throws SC8 when no DEST attribute was read.
		/// </summary>
		protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// This holds the element's text content, and a null value writes no text between the tags.
		/// </summary>
		protected string m_Value;
		public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
			{
			get { return m_DEST; }
			set { m_DEST = value; }
			}
		public string Value
			{
			get { return m_Value; }
			set { m_Value = value; }
			}

	
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
			{
			d.h.oop.__n27e57941036901c1dd22e0d4();

			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag,sType);sbXml.Write('\r','\n');


			}//ToXml()

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This is an upper bound on output characters, with each optional string counted at 8
			// characters per source character to leave room for escaping. For example, an S of
			// length 3 adds 5+24=29.
			uint __nstreamsize = 5+(uint)sTag.Length+
				8+28+ 5+(m_S!= null ?(uint)m_S.Length*8:0)+
				5+(m_T!= null ?(uint)m_T.Length*8:0)+
				8+(m_BASE!= null ?(uint)m_BASE.Length*8:0)+
				19+(m_BLUEPRINT_VALUE!= null ?(uint)m_BLUEPRINT_VALUE.Length*8:0)+
				9+(m_INDEX!= null ?(uint)m_INDEX.Length*8:0)+
				65+
				12;
			sbXml.Reserve(__nstreamsize);
			sbXml.Write('<');
			sbXml.Write(sTag);


			// xsi:type is written only when the caller's expected type name differs from this
			// element's own type.
			if(sType != @"DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFOACCESS-PERMISSION-REF")
				sbXml.Write(@" xsi:type=""DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFOACCESS-PERMISSION-REF""");
			sbXml.Write(@" DEST=""");
			if((int)m_DEST<1)sbXml.Write(c.e.hy[(int)m_DEST]);
			sbXml.Write('"');

			// Each optional attribute is skipped when null, while an empty string still writes
			// S="".
			if(m_S!=null)
				{
				sbXml.Write(@" S=""");
				sbXml.WriteEncodeEntitySpecialChars(m_S);
				sbXml.Write('"');
				}

			if(m_T!=null)
				{
				sbXml.Write(@" T=""");
				sbXml.WriteEncodeEntitySpecialChars(m_T);
				sbXml.Write('"');
				}

			if(m_BASE!=null)
				{
				sbXml.Write(@" BASE=""");
				sbXml.WriteEncodeEntitySpecialChars(m_BASE);
				sbXml.Write('"');
				}

			if(m_BLUEPRINT_VALUE!=null)
				{
				sbXml.Write(@" BLUEPRINT-VALUE=""");
				sbXml.WriteEncodeEntitySpecialChars(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
				}

			if(m_INDEX!=null)
				{
				sbXml.Write(@" INDEX=""");
				sbXml.WriteEncodeEntitySpecialChars(m_INDEX);
				sbXml.Write('"');
				}
			sbXml.Write('>');

			if(m_Value!=null)
				sbXml.WriteEncodeEntitySpecialChars(m_Value);

			// The start tag is already closed with '>', so the element gets a separate end tag
			// even when it has no text.
			sbXml.WriteEndTag(sTag);




		}//__n2db1beb22c24b1d2b270bcc3()

		public static DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOACCESS_PERMISSION_REF FromXml(string sXml)
			{
			d.h.oop.__n27e57941036901c1dd22e0d4();


			// The scanner is disposed once dpn returns, and its end-tag flag is discarded.
			using(XmlStreamReader s = new XmlStreamReader(sXml, @"ACCESS-PERMISSION-REF", false))
				return dpn(s, out _);
			}//FromXml()

		/// <summary>
		/// There is no bounds check here, so callers must Reserve enough first. The loop reserves
		/// 16, which exactly covers "BLUEPRINT-VALUE=".
		/// </summary>
		private unsafe static bool MatchAt(XmlStreamReader s, uint offset, string text)
			{
			for(int i = 0; i < text.Length; i++)
				if(s.CharBuffer[s.P+offset+(uint)i] != text[i]) return false;
			return true;
			}//MatchAt()

		internal unsafe static DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOACCESS_PERMISSION_REF dpn(XmlStreamReader s, out bool bScanEndTag)
		{
			DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOACCESS_PERMISSION_REF m = new DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOACCESS_PERMISSION_REF();
			// These flags make a repeated attribute throw SC29 and a missing DEST throw SC8.
			bool Bt_DEST = false;
			bool Bt_S = false;
			bool Bt_T = false;
			bool Bt_BASE = false;
			bool Bt_BLUEPRINT_VALUE = false;
			bool Bt_INDEX = false;

			// Each pass tries the names in order. A match advances s.P past the name and '=' (5
			// for "DEST=", 16 for "BLUEPRINT-VALUE=") and restarts the pass.
			while(true)
				{s.Tip();
				s.Reserve(16u);

				s._sXmlMember = "DEST";
				// Comparing the second character first is a cheap filter before the full MatchAt.
				if(s.CharBuffer[s.P+01u]==@"DEST"[1]&&
				   MatchAt(s, 0u, @"DEST="))
				  {s.P += 5;
				  if(Bt_DEST)throw new XmlScanException(Error.SC29,"DEST",s.sXmlS);
				  m.m_DEST =(DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s._nE1Enum(c.e.hy);Bt_DEST = true;
				  continue;}
				s._sXmlMember = "S";
				if(MatchAt(s, 0u, @"S="))
				  {s.P += 2;
				  if(Bt_S)throw new XmlScanException(Error.SC29,"S",s.sXmlS);
				  m.m_S =s._nS();Bt_S = true;
				  continue;}
				s._sXmlMember = "T";
				if(MatchAt(s, 0u, @"T="))
				  {s.P += 2;
				  if(Bt_T)throw new XmlScanException(Error.SC29,"T",s.sXmlS);
				  m.m_T =s._nS();Bt_T = true;
				  continue;}
				s._sXmlMember = "BASE";
				if(s.CharBuffer[s.P+01u]==@"BASE"[1]&&
				   MatchAt(s, 0u, @"BASE="))
				  {s.P += 5;
				  if(Bt_BASE)throw new XmlScanException(Error.SC29,"BASE",s.sXmlS);
				  m.m_BASE =s._nS();Bt_BASE = true;
				  continue;}
				s._sXmlMember = "BLUEPRINT-VALUE";
				if(s.CharBuffer[s.P+01u]==@"BLUEPRINT-VALUE"[1]&&
				   MatchAt(s, 0u, @"BLUEPRINT-VALUE="))
				  {s.P += 16;
				  if(Bt_BLUEPRINT_VALUE)throw new XmlScanException(Error.SC29,"BLUEPRINT-VALUE",s.sXmlS);
				  m.m_BLUEPRINT_VALUE = s._nS();Bt_BLUEPRINT_VALUE = true;
				  continue;}
				s._sXmlMember = "INDEX";
				if(s.CharBuffer[s.P+01u]==@"INDEX"[1]&&
				   MatchAt(s, 0u, @"INDEX="))
				  {s.P += 6;
				  if(Bt_INDEX)throw new XmlScanException(Error.SC29,"INDEX",s.sXmlS);
				  m.m_INDEX =s._nS();Bt_INDEX = true;
				  continue;}

				// The loop ends at '>' or "/>" and leaves s.P on that character, and any other
				// text leads to s.Na() before the next pass.
				if(s.CharBuffer[s.P+00u]=='>'||(s.CharBuffer[s.P+00u]=='/'&&s.CharBuffer[s.P+01u]=='>')) break;

				s.Na();

				}
				s._sXmlMember = null;

			if(!Bt_DEST)throw new XmlScanException(Error.SC8,"DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFOACCESS-PERMISSION-REF",s.sXmlS);


			bScanEndTag = true;

			// A plain '>' means content follows, so bScanEndTag stays true; otherwise the scanner
			// call decides it.
			if(s.CharBuffer[s.P]=='>') s.P++;else bScanEndTag = s.__nfe493f531edc16447b242354();

			//--------
			if(bScanEndTag)
				{
				string s1 = s.__n07a82d4871b7af9b64a27f37();


				// m_Value is set only on this path, so a self-closing tag leaves it null.
				m.m_Value = s1 + s.__n2b556f842dd784d15915e97c();


				s.Tip();}
			else s.Tip();


			return m;
			}
		}//class
	}//namespace
