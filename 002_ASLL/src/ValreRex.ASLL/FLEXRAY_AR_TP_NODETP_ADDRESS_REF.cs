/*
 * Writes and reads one XML reference element that carries a required DEST enum attribute, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. ToXml and
 * PutXml turn the object's fields into markup, and FromXml and GetXml scan markup back into a new
 * object. The same fields are used in both directions, so a new attribute must be added to the
 * size estimate, the writer, the scan loop and its duplicate flags.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_NODETP_ADDRESS_REF;
using System;
using System.Linq;

using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
	{
	// CLASS ------------------------------------------------------------------

	public partial class FLEXRAY_AR_TP_NODETP_ADDRESS_REF : ARRefBase
	{
		// ATTRIBUTES ---------------------------------------------------------

		protected TP_ADDRESS__SUBTYPES_ENUM	m_DEST;
		protected string					m_Value;

		public TP_ADDRESS__SUBTYPES_ENUM DEST	{ get => m_DEST; set => m_DEST = value; }
		public string Value						{ get => m_Value; set => m_Value = value; }

		// METHODS ------------------------------------------------------------

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
			{
			RuntimeGuard.Check();
			PutXml(sbXml, sTag, sType);
			// Only the public entry point ends the element with CRLF; PutXml writes the bare
			// element so it can be embedded in other output.
			sbXml.Put('\r', '\n');
			}

		internal void PutXml(XmlStreamWriter sbXml, string sTag, string sType)
			{
			// Upper-bound buffer estimate in which each present string counts 8 chars per source
			// char to leave room for escaping; with sTag "TP-ADDRESS-REF" (14) and no optional
			// strings, this gives 127.
			int vLen = 5+sTag.Length					// '<' + "</" + '>'
				+8+10
				+5+(m_S != null ? m_S.Length*8 : 0)							// " S=\"" + <len> + "\""
				+5+(m_T != null ? m_T.Length*8 : 0)							// " T=\"" + <len> + "\""
				+8+(m_BASE != null ? m_BASE.Length*8 : 0)						// " BASE=\"" + <len> + "\""
				+19+(m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0)	// " BLUEPRINT-VALUE=\"" + <len> + "\""
				+9+(m_INDEX != null ? m_INDEX.Length*8 : 0)					// " INDEX=\"" + <len> + "\""
				+32
				+12;

			sbXml.Need((UInt32)vLen);
			sbXml.Put('<');				sbXml.Put(sTag);
			// The xsi:type attribute is written only when the caller expects a different type
			// name.
			if (sType != "FLEXRAY-AR-TP-NODETP-ADDRESS-REF")
				{sbXml.Put(" xsi:type=\"FLEXRAY-AR-TP-NODETP-ADDRESS-REF\""); }
			sbXml.Put(" DEST=\"");
			// The table lookup happens only for enum values below 1; any other value leaves DEST
			// as an empty string.
			if ((int)m_DEST < 1)		sbXml.PutRaw(EnumTables.TP_ADDRESS__SUBTYPES[(int)m_DEST]);
			sbXml.Put('"');
			if (m_S != null)			{ sbXml.Put(" S=\""); sbXml.PutEscaped(m_S); sbXml.Put('"'); }
			if (m_T != null)			{ sbXml.Put(" T=\""); sbXml.PutEscaped(m_T); sbXml.Put('"'); }
			if (m_BASE != null)			{ sbXml.Put(" BASE=\""); sbXml.PutEscaped(m_BASE); sbXml.Put('"'); }
			if (m_BLUEPRINT_VALUE != null)	{ sbXml.Put(" BLUEPRINT-VALUE=\""); sbXml.PutEscaped(m_BLUEPRINT_VALUE); sbXml.Put('"'); }
			if (m_INDEX != null)		{ sbXml.Put(" INDEX=\""); sbXml.PutEscaped(m_INDEX); sbXml.Put('"'); }
			sbXml.Put('>');
			if (m_Value != null)		sbXml.PutEscaped(m_Value);
			sbXml.WriteEnd(sTag);
			return;
			}

		public static FLEXRAY_AR_TP_NODETP_ADDRESS_REF FromXml(string sXml)
			{
			RuntimeGuard.Check();
			using (XmlScan s = new XmlScan(sXml, "TP-ADDRESS-REF", false))
				{
				// The end-tag flag is not needed here and is dropped.
				FLEXRAY_AR_TP_NODETP_ADDRESS_REF o = GetXml(s, out bool bScanEndTag);

				return o;
				}
			}

		internal static FLEXRAY_AR_TP_NODETP_ADDRESS_REF GetXml(XmlScan s, out bool bScanEndTag)
			{
			FLEXRAY_AR_TP_NODETP_ADDRESS_REF o = new FLEXRAY_AR_TP_NODETP_ADDRESS_REF();

			bool bDEST = false; 
			bool bS = false; 
			bool bT = false; 
			bool bBASE = false; 
			bool bBLUEPRINT_VALUE = false; 
			bool bINDEX = false; 

			// Each pass skips whitespace and buffers 16 chars, which is the length of
			// "BLUEPRINT-VALUE=". It then matches one attribute prefix, consumes exactly that
			// prefix's length and fetches the value. A repeated attribute throws, and the loop
			// stops at ">" or "/>".
			while (true)
				{
				s.Skip();
				s.Need(16);

				s.AttributName = "DEST";
				if (s.Equal(0, "DEST="))
					{ s.Scanned(5);
					if (bDEST) throw new XmlScanException(Error.DoubleAttribute, "DEST", s.Offset);
					o.m_DEST = (TP_ADDRESS__SUBTYPES_ENUM)s.FetchEnum(EnumTables.TP_ADDRESS__SUBTYPES);
					bDEST = true;
					}
				else
					{
				s.AttributName = "S";
				if (s.Equal(0, "S="))
					{ s.Scanned(2);
					if (bS) throw new XmlScanException(Error.DoubleAttribute, "S", s.Offset);
					o.m_S = s.FetchS();
					bS = true;
					}
				else
					{
				s.AttributName = "T";
				if (s.Equal(0, "T="))
					{ s.Scanned(2);
					if (bT) throw new XmlScanException(Error.DoubleAttribute, "T", s.Offset);
					o.m_T = s.FetchS();
					bT = true;
					}
				else
					{
				s.AttributName = "BASE";
				if (s.Equal(0, "BASE="))
					{ s.Scanned(5);
					if (bBASE) throw new XmlScanException(Error.DoubleAttribute, "BASE", s.Offset);
					o.m_BASE = s.FetchS();
					bBASE = true;
					}
				else
					{
				s.AttributName = "BLUEPRINT-VALUE";
				if (s.Equal(0, "BLUEPRINT-VALUE="))
					{ s.Scanned(16);
					if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.DoubleAttribute, "BLUEPRINT-VALUE", s.Offset);
					o.m_BLUEPRINT_VALUE = s.FetchS();
					bBLUEPRINT_VALUE = true;
					}
				else
					{
				s.AttributName = "INDEX";
				if (s.Equal(0, "INDEX="))
					{ s.Scanned(6);
					if (bINDEX) throw new XmlScanException(Error.DoubleAttribute, "INDEX", s.Offset);
					o.m_INDEX = s.FetchS();
					bINDEX = true;
					}
				else
				if (s.Equal(0, ">")   ||
					s.Equal(0, "/>"))
					{
					break;
					}
				else	s.UnknownTag();
					}
					}
					}
					}
					}
				}
			s.AttributName = null;

			// DEST is the only required attribute; its absence is reported against the element
			// name.
			if (!bDEST) throw new XmlScanException(Error.ElementMissing, "FLEXRAY-AR-TP-NODETP-ADDRESS-REF", s.Offset);

			// A plain ">" is consumed here; otherwise the result of ScanTag decides whether
			// content follows.
			bScanEndTag = true;
			if (s.Is(">"))	{ s.Scanned(1); }
			else			{ bScanEndTag = s.ScanTag(); }

			if (bScanEndTag)
				{
				string sValue = s.FetchCharacterData();
				// The stored value is the character data followed by whatever GetCharacterEntities
				// returns.
				o.m_Value = sValue + s.GetCharacterEntities();
				s.Skip();
				}
			else	s.Skip();

			return o;
			}

		#region Constructors

		public FLEXRAY_AR_TP_NODETP_ADDRESS_REF ()
			{
			}

		#endregion // Constructors
		}		// class FLEXRAY_AR_TP_NODETP_ADDRESS_REF
	}
