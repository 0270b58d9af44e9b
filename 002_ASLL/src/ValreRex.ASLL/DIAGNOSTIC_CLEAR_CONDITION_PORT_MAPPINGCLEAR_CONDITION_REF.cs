/*
 * Serializes and parses one CLEAR-CONDITION-REF element that has a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes from ARRefBase, and a text value.
 * ToXml wraps doo, which writes the start tag with its attributes, then the text, then the end
 * tag. FromXml opens a scanner on a string and passes it to doz. doz expects the cursor just after
 * the tag name, reads the attributes in any order, and then reads the text body.
 */
using XmlSc = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGCLEAR_CONDITION_REF;
using System;
using ValreRex.Xml.Helper;

using d.h;
// XML parser for class DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGCLEAR_CONDITION_REF
namespace ValreRex.ASLL
{
   /// <summary>
   ///<para>Valid XML attribute names: S, T, BASE, BLUEPRINT_VALUE, INDEX, DEST.</para>
   ///<para>Valid XML tag names: CLEAR_CONDITION_REF.</para>
   /// <para>Derived from ARRefBase.</para>
   /// </summary>
   [Serializable]
	public partial class DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGCLEAR_CONDITION_REF : ARRefBase
	{
		#region Members

		/// <summary>
		/// Always written as the DEST attribute; doz throws MissingAttribute when the source has no
		/// DEST.
		/// </summary>
		protected DIAGNOSTIC_CLEAR_CONDITION__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text; on read it is set only when the scanner reports a body, so it stays null
		/// otherwise.
		/// </summary>
		protected string m_Value;

		#endregion Members
		#region Properties

		public DIAGNOSTIC_CLEAR_CONDITION__SUBTYPES_ENUM DEST
		{
			get
			{ return m_DEST; }
			set
			{ m_DEST = value; }
		}

		public string Value
		{
			get
			{ return m_Value; }
			set
			{ m_Value = value; }
		}

		#endregion Properties
		#region Methods

		/// <summary>
		/// Return the XML structure of this class instance.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			SmartObjectPooling.xOOP();
			doo(sbXml, sTag, sType);
			sbXml.p("\r\n");
		} // ToXml

		internal void doo(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to sbXml.S before writing: fixed amounts for the markup plus 8
			// per character of each non-null string attribute. Example: tag "X" with all strings
			// null gives 5+1+8+26+5+5+8+19+9+58+12 = 156, and setting S to "ab" adds 16 for 172.
			uint l = 5 + (uint)sTag.Length + 8 + 26 + 5 + (m_S != null ? (uint)m_S.Length * 8 : 0) + 5 + (m_T != null ? (uint)m_T.Length * 8 : 0) + 8 + (m_BASE != null ? (uint)m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? (uint)m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? (uint)m_INDEX.Length * 8 : 0) + 58 + 12;
			sbXml.S(l);
			sbXml.p("<", sTag);
			// xsi:type is added only when the type name given by the caller differs from this
			// class's own name.
			if (sType != "DIAGNOSTIC-CLEAR-CONDITION-PORT-MAPPINGCLEAR-CONDITION-REF")
			{
				sbXml.p(" xsi:type=\"DIAGNOSTIC-CLEAR-CONDITION-PORT-MAPPINGCLEAR-CONDITION-REF\"");
			} // if
			// DEST is always emitted, but only a value below 1 puts text between its quotes; any
			// other value leaves it empty. Each string attribute appears only when non-null, in
			// the order S, T, BASE, BLUEPRINT-VALUE, INDEX.
			sbXml.p(" DEST=\""); if ((int)m_DEST < 1) { sbXml.p(c.e.ia[(int)m_DEST]); } sbXml.p('"'); if (m_S != null) { sbXml.p(" S=\"", m_S); sbXml.p('"'); };if (m_T != null) { sbXml.p(" T=\"", m_T); sbXml.p('"'); };if (m_BASE != null) { sbXml.p(" BASE=\"", m_BASE); sbXml.p('"'); };if (m_BLUEPRINT_VALUE != null) { sbXml.p(" BLUEPRINT-VALUE=\"", m_BLUEPRINT_VALUE); sbXml.p('"'); };if (m_INDEX != null) { sbXml.p(" INDEX=\"", m_INDEX); sbXml.p('"'); };sbXml.p('>');
			// A null Value writes nothing between the start tag and the sbXml.F call.
			if (m_Value != null)
			{
				sbXml.p(m_Value);
			} // if
			sbXml.F(sTag);
		} // ToXml

		#endregion Methods

		#region Parser

		public static DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGCLEAR_CONDITION_REF FromXml(string sXml)
		{
			SmartObjectPooling.xOOP();
			// The scanner is disposed when parsing ends, also when doz throws; the end-tag flag
			// from doz is not used here.
			using (XmlSc s = new XmlSc(sXml, "CLEAR-CONDITION-REF", false))
			{
				bool b;
				DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGCLEAR_CONDITION_REF o = doz(s, out b);
				return o;
			} // using
		} // FromXml

		/// <summary>
		/// Loops over attributes until '&gt;' or '/&gt;', so their order is free, then reads the
		/// text body. Each flag records that its attribute was seen: a repeat throws
		/// DuplicateAttribute, and a missing DEST throws MissingAttribute after the loop.
		/// </summary>
		internal unsafe static DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGCLEAR_CONDITION_REF doz(XmlSc s, out bool bScanEndTag)
		{
			DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGCLEAR_CONDITION_REF o = new DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGCLEAR_CONDITION_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			while (true)
			{
				s.ReallocPoolMem();
				s.I(16);
				// s.tg names the attribute being tried; it is set before each test and cleared
				// after the loop.
				s.tg = "DEST";
				// The single-character test at offset 1 runs before the wider comparison. A match
				// must also have '=' at offset 4, and the cursor then skips the four-character
				// name plus '='.
				if (*(char*)(s.m_sz_Xml + (s.m_lPos + 1)) == 'E' && *(ulong*)(s.m_sz_Xml + (s.m_lPos)) - 23644254530502724L == 0 && *(char*)(s.m_sz_Xml + (s.m_lPos + 4)) == '=')
				{
					s.m_lPos += 5;
					if (bDEST)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.m_lErrLine);
					}
					// The value read against c.e.ia is cast straight to the enum.
					o.m_DEST = (DIAGNOSTIC_CLEAR_CONDITION__SUBTYPES_ENUM)s.az(c.e.ia);
					bDEST = true;
					continue;
				}
				s.tg = "S";
				if (*(uint*)(s.m_sz_Xml + (s.m_lPos)) == 3997779)
				{
					// Skips the one-letter name and its '='; T uses the same +2 step.
					s.m_lPos += 2;
					if (bS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_lErrLine);
					}
					o.m_S = s.ll();
					bS = true;
					continue;
				}
				s.tg = "T";
				if (*(uint*)(s.m_sz_Xml + (s.m_lPos)) == 3997780)
				{
					s.m_lPos += 2;
					if (bT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_lErrLine);
					}
					o.m_T = s.ll();
					bT = true;
					continue;
				}
				s.tg = "BASE";
				if (*(char*)(s.m_sz_Xml + (s.m_lPos + 1)) == 'A' && *(ulong*)(s.m_sz_Xml + (s.m_lPos)) - 19422129879580738 == 0 && *(char*)(s.m_sz_Xml + (s.m_lPos + 4)) == '=')
				{
					s.m_lPos += 5;
					if (bBASE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.m_lErrLine);
					}
					o.m_BASE = s.ll();
					bBASE = true;
					continue;
				}
				s.tg = "BLUEPRINT-VALUE";
				// Reads at offsets 0, 4, 8 and 12 cover 16 characters: the 15-character name plus
				// '='. This is why the cursor advances by 16.
				if (*(char*)(s.m_sz_Xml + (s.m_lPos + 1)) == 'L' && *(ulong*)(s.m_sz_Xml + (s.m_lPos)) - 19422138470236226 == 0 && *(ulong*)(s.m_sz_Xml + (s.m_lPos + 4)) - 21955361721417808 == 0 && *(ulong*)(s.m_sz_Xml + (s.m_lPos + 8)) - 18296242856329300 == 0 && *(ulong*)(s.m_sz_Xml + (s.m_lPos + 12)) - 17170269937664076 == 0)
				{
					s.m_lPos += 16;
					if (bBLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.m_lErrLine);
					}
					o.m_BLUEPRINT_VALUE = s.ll();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				s.tg = "INDEX";
				// INDEX has five characters, so the match and the skip both cover six, including
				// '='.
				if (*(char*)(s.m_sz_Xml + (s.m_lPos + 1)) == 'N' && *(ulong*)(s.m_sz_Xml + (s.m_lPos)) - 19422065455923273 == 0 && *(uint*)(s.m_sz_Xml + (s.m_lPos + 4)) - 3997784 == 0)
				{
					s.m_lPos += 6;
					if (bINDEX)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.m_lErrLine);
					}
					o.m_INDEX = s.ll();
					bINDEX = true;
					continue;
				}
				// Text that matches no known attribute and is not the tag end goes to s.v(), and
				// the loop repeats.
				if (*(char*)(s.m_sz_Xml + (s.m_lPos)) == '>' || *(char*)(s.m_sz_Xml + (s.m_lPos)) == '/' && *(char*)(s.m_sz_Xml + (s.m_lPos + 1)) == '>')
				{
					// end of tag
					break;
				} // if
				s.v();
			} // while
			s.tg = null;
			// Checked only after the whole tag is read, so DEST may appear anywhere among the
			// attributes.
			if (!bDEST)
			{
				throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-CLEAR-CONDITION-PORT-MAPPINGCLEAR-CONDITION-REF", s.m_lErrLine);
			}
			bScanEndTag = true;
			// A plain '>' means a body follows and is consumed here; otherwise s.r() sets
			// bScanEndTag, and when that is false Value stays null.
			if (*(char*)(s.m_sz_Xml + (s.m_lPos)) == '>')
			{
				s.m_lPos += 1;
			}
			else
			{
				bScanEndTag = s.r();
			} // if
			if (bScanEndTag) 
			{
				string sValue = s.q();
				// The body is the result of s.q() followed by s.bf(), joined in that order.
				o.m_Value = sValue + s.bf();
				s.ReallocPoolMem();
			}
			else
			{
				s.ReallocPoolMem();
			} // if
			return o;
		} // FromXml

		#endregion Parser
	}
}
