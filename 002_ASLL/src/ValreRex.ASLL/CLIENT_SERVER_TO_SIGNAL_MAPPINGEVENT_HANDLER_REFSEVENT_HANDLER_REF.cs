/*
 * Holds one event-handler reference: a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and the element's text in Value. The writer emits
 * the attributes in that fixed order, then the text, then the closing tag. cfh parses the
 * attributes in any order, throws on a repeated one, and throws if DEST is absent. The list class
 * calls cfh for each child and consumes the closing tag itself when cfh reports one follows.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF : ARRefBase
	{
		/// <summary>
		/// Required when parsing; when writing, only a value below 1 produces text inside DEST, so
		/// a value of 1 or more writes an empty DEST attribute.
		/// </summary>
		protected EVENT_HANDLER__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Text content between the tags; it is null when the parsed element has no content part,
		/// and a null value writes no text.
		/// </summary>
		protected string m_Value;

		public EVENT_HANDLER__SUBTYPES_ENUM DEST
		{
			get
			{
				return this.m_DEST;
			}
			set
			{
				this.m_DEST = value;
			}
		}

		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}

		/// <summary>
		/// Adds CR LF after the element; the nested write used by the list class does not.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();

			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The fixed parts add up to 150, plus the tag length and 8 per character of each
			// non-null attribute; tag EVENT-HANDLER-REF (17) with only a 4-character S gives 150 +
			// 17 + 32 = 199. Value's length is not counted.
			int nLength = 5 + sTag.Length + 8 + 13 + 5 + (this.m_S != null ? (this.m_S.Length * 8) : 0) + 5 + (this.m_T != null ? (this.m_T.Length * 8) : 0) + 8 + (this.m_BASE != null ? (this.m_BASE.Length * 8) : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + (this.m_INDEX != null ? (this.m_INDEX.Length * 8) : 0) + 66 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The list class passes this exact name, so children written through it carry no
			// xsi:type attribute.
			if (sType != "CLIENT-SERVER-TO-SIGNAL-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CLIENT-SERVER-TO-SIGNAL-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF\"");
			}
			// DEST is written even when it was never set, using the enum's default value.
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			if ((int)(this.m_DEST) < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.fi[(int)(this.m_DEST)]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute is written only when non-null, so an empty string still
			// writes the attribute with empty quotes.
			if (this.m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (this.m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(this.m_Value);
			}
			
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();

			// The scanner is disposed when the using block exits, including when cfh throws.
			using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "EVENT-HANDLER-REF", false))
			{
				bool bScanEndTag;
				return CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF.cfh(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the cursor to sit just past the element name. Each pass tests the known
		/// attribute names in turn; on a match it advances by that name's fixed width (5, 2, 2, 5,
		/// 16 or 6), reads the value and restarts the loop, so the attributes may appear in any
		/// order.
		/// </summary>
		internal static unsafe CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF cfh(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF l = new CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF();
			bool bDEST_Fetched = false;
			bool bS_Fetched = false;
			bool bT_Fetched = false;
			bool bBASE_Fetched = false;
			bool bBLUEPRINT_VALUE_Fetched = false;
			bool bINDEX_Fetched = false;
			for (;;)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'E' && ((*((long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453])) - 23644254530502724L) | (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - 61)) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (bDEST_Fetched)
					{
						// A second DEST throws error 29 naming the attribute; the other attributes
						// follow the same rule.
						throw new XmlScanException((Error)29, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					// The enum value comes from the scanner's lookup against the same table the
					// writer indexes.
					l.m_DEST = (EVENT_HANDLER__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.fi);
					bDEST_Fetched = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "S";
				if ((*((uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453])) - 3997779) == 0 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bS_Fetched)
					{
						throw new XmlScanException((Error)29, "S", s.__nc56c8504fd170a4b9af90909);
					}
					l.m_S = s.__n895a7a184db74916e849a5ff();
					bS_Fetched = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if ((*((uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453])) - 3997780) == 0 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bT_Fetched)
					{
						throw new XmlScanException((Error)29, "T", s.__nc56c8504fd170a4b9af90909);
					}
					l.m_T = s.__n895a7a184db74916e849a5ff();
					bT_Fetched = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'A' && ((*((long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453])) - 19422129879580738L) | (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - 61)) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (bBASE_Fetched)
					{
						throw new XmlScanException((Error)29, "BASE", s.__nc56c8504fd170a4b9af90909);
					}
					l.m_BASE = s.__n895a7a184db74916e849a5ff();
					bBASE_Fetched = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'L' && ((*((long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453])) - 19422138470236226L) | (*((long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4])) - 21955361721417808L) | (*((long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 8])) - 18296242856329300L) | (*((long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 12])) - 17170269937664076L)) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 16;
					if (bBLUEPRINT_VALUE_Fetched)
					{
						throw new XmlScanException((Error)29, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
					}
					l.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					bBLUEPRINT_VALUE_Fetched = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'N' && ((*((long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453])) - 19422065455923273L) | (*((uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4])) - 3997784)) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 6;
					if (bINDEX_Fetched)
					{
						throw new XmlScanException((Error)29, "INDEX", s.__nc56c8504fd170a4b9af90909);
					}
					l.m_INDEX = s.__n895a7a184db74916e849a5ff();
					bINDEX_Fetched = true;
					continue;
				}
				// The attribute loop stops at '>' or '/>'. Any other text goes to the scanner call
				// below and the loop continues, so an attribute outside the tested names does not
				// throw here.
				if ((*((ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453])) == '>') || ((*((ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453])) == '/') && (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>')))
				{
					break;
				}
				s.__n81a45d805e05f83160c284ff();
			}
			// Clears the attribute name that was set before each test above.
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is checked only after the loop, so a missing DEST throws error 8 naming the
			// element type, even if the other attributes parsed correctly.
			if (!bDEST_Fetched)
			{
				throw new XmlScanException((Error)8, "CLIENT-SERVER-TO-SIGNAL-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// A '>' means content follows; otherwise the scanner call decides, and a false result
			// leaves Value null.
			if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
			{
				++s.__nfbf985a0b409cfd823ca7453;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (true == bScanEndTag)
			{
				// Value is the first scanned part joined with the second scanner result; the
				// closing tag is left for the caller, such as the list class, to consume.
				string sValue = s.__n07a82d4871b7af9b64a27f37();
				l.m_Value = sValue + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return l;
		}

		public CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF()
			: base()
		{
		}
	}
}
