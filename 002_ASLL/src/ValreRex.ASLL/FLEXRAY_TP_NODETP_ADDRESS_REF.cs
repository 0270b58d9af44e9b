/*
 * Serializes and parses one reference element whose required DEST attribute holds an enum, whose
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes hold strings, and whose body text goes
 * into Value. ToXml writes the element through the internal writer and then a CR LF pair. FromXml
 * opens a scanner over a string and hands it to gvr, which reads attributes in a loop until the
 * tag closes and then reads the body. The writer and the parser share the m_ fields, so a field
 * added to one side must be added to the other for round trips to keep it.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_TP_NODETP_ADDRESS_REF;
using System;
using ValreRex.Xml.Helper;


 
namespace ValreRex.ASLL
{
	public partial class FLEXRAY_TP_NODETP_ADDRESS_REF : ARRefBase
	{
		/// <summary>
		/// Required on parse: gvr throws a MISSING error when no DEST attribute was matched.
		/// </summary>
		protected TP_ADDRESS__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element body text; null means no body is written by the writer.
		/// </summary>
		protected String m_Value;

		public TP_ADDRESS__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public String Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The CR LF pair is written only here, so callers of the internal writer get the
            // element without a trailing line break.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Size estimate: fixed overhead plus the tag length plus each present string's length
			// times eight. With sTag of 14 characters and every optional string null it is
			// 5+14+105 = 124; an S of 4 characters adds 32, giving 156.
			int capacity = 5 + sTag.Length
				+ ( 8 + 10
				+ 5 + (( m_S != null ? m_S.Length : 0) << 3)
				+ 5 + (( m_T != null ? m_T.Length : 0) << 3)
				+ 8 + (( m_BASE != null ? m_BASE.Length : 0) << 3)
				+ 19 + (( m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length : 0) << 3)
				+ 9 + (( m_INDEX != null ? m_INDEX.Length : 0) << 3)
				+ 29 + 12);
			sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);

			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is emitted only when the caller's expected type differs from this element's
			// own type name.
			if (sType != "FLEXRAY-TP-NODETP-ADDRESS-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FLEXRAY-TP-NODETP-ADDRESS-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// The DEST text is written only when its integer value is below 1; any other value
			// leaves the attribute as DEST="".
			if ((int)m_DEST < 1) 
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.lz[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
 
			// Each optional attribute is written only when its field is non-null, so an empty
			// string still produces an empty attribute while null omits it.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 (" S=\"");
				sbXml.__n3a49d911419a67196df561c9 (m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 (" T=\"");
				sbXml.__n3a49d911419a67196df561c9 (m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
			}
			if (m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 (" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9 (m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 (" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9 (m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
			}
			if (m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 (" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9 (m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080 ('>');
			if (m_Value != null)
			{
				// The body is written only for a non-null Value, so null and empty both give an
				// element with nothing between its tags.
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}

			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static FLEXRAY_TP_NODETP_ADDRESS_REF FromXml(String sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is disposed by the using block even when gvr throws. The end-tag flag
			// from gvr is not used here.
			using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "TP-ADDRESS-REF", false))
			{
				Boolean bScanEndTag;
				return gvr(scanner, out bScanEndTag);
			}
		}

		internal static unsafe FLEXRAY_TP_NODETP_ADDRESS_REF gvr(__n6045912dfca806d1449910ff scanner, out Boolean bScanEndTag)
		{

			FLEXRAY_TP_NODETP_ADDRESS_REF AR = new FLEXRAY_TP_NODETP_ADDRESS_REF();
			// One flag per attribute, so a second occurrence of the same attribute in one start
			// tag raises a DUPLICATE error instead of overwriting.
			Boolean bSawDEST = false;
			Boolean bSawS = false;
			Boolean bSawT = false;
			Boolean bSawBASE = false;
			Boolean bSawBLUEPRINT_VALUE = false;
			Boolean bSawINDEX = false;
 
			for (;;)
			{
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n25847212264bcb4a2fbc2383(16);
				// The attribute name is stored on the scanner before each test and cleared to null
				// after the loop.
				scanner.__n24ab43d3dfc57203cd8291af = "DEST";
				// The single-character test runs first, and && skips the wider raw-memory
				// comparison when it fails. On a match the cursor moves past the compared
				// characters, by 5 here.
				if ((scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 1] == 'E') && ((*(Int64 *)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453)-23644254530502724) | (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 4]-'=')) == 0)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 5;
					if (bSawDEST)
					{
						throw new XmlScanException(Error.DUPLICATE, "DEST", scanner.__nc56c8504fd170a4b9af90909);
					}
					AR.m_DEST = (TP_ADDRESS__SUBTYPES_ENUM)scanner.__n94e3eb4631c0de35e1c1c7c6(c.e.lz);
					bSawDEST = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "S";
				// S and T are each recognised by one 32-bit compare at the cursor and advance it
				// by 2.
				if (*(Int32 *)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453) == 3997779)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 2;
					if (bSawS)
					{
						throw new XmlScanException(Error.DUPLICATE, "S", scanner.__nc56c8504fd170a4b9af90909);
					}
					AR.m_S = scanner.__n895a7a184db74916e849a5ff();
					bSawS = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "T";
				if (*(Int32 *)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453) == 3997780)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 2;
					if (bSawT)
					{
						throw new XmlScanException(Error.DUPLICATE, "T", scanner.__nc56c8504fd170a4b9af90909);
					}
					AR.m_T = scanner.__n895a7a184db74916e849a5ff();
					bSawT = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "BASE";
				if ((scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 1] == 'A') && ((*(Int64 *)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453)-19422129879580738) | (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 4]-'=')) == 0)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 5;
					if (bSawBASE)
					{
						throw new XmlScanException(Error.DUPLICATE, "BASE", scanner.__nc56c8504fd170a4b9af90909);
					}
					AR.m_BASE = scanner.__n895a7a184db74916e849a5ff();
					bSawBASE = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				// This test compares four overlapping 64-bit reads and advances the cursor by 16.
				if ((scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 1] == 'L') && ((*(Int64 *)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453)-19422138470236226) | (*(Int64 *)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 4)-21955361721417808) | (*(Int64 *)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 8)-18296242856329300) | (*(Int64 *)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 12)-17170269937664076)) == 0)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 16;
					if (bSawBLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.DUPLICATE, "BLUEPRINT-VALUE", scanner.__nc56c8504fd170a4b9af90909);
					}
					AR.m_BLUEPRINT_VALUE = scanner.__n895a7a184db74916e849a5ff();
					bSawBLUEPRINT_VALUE = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "INDEX";
				if ((scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 1] == 'N') && ((*(Int64 *)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453)-19422065455923273) | (*(Int32 *)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 4)-3997784)) == 0)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 6;
					if (bSawINDEX)
					{
						throw new XmlScanException(Error.DUPLICATE, "INDEX", scanner.__nc56c8504fd170a4b9af90909);
					}
					AR.m_INDEX = scanner.__n895a7a184db74916e849a5ff();
					bSawINDEX = true;
					continue;
				}
				// The loop ends only at '>' or '/>'. Any other text goes to the scanner call below
				// and the loop tries every attribute again.
				if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == '>' || ((scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == '/') && (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 1] == '>')))
				{
					break;
				}
				scanner.__n81a45d805e05f83160c284ff();
			}
			scanner.__n24ab43d3dfc57203cd8291af = null;

			// This check runs after every attribute has been read, so it catches a missing DEST
			// whatever the order of the attributes.
			if (!bSawDEST )
			{
				throw new XmlScanException(Error.MISSING, "FLEXRAY-TP-NODETP-ADDRESS-REF", scanner.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// A plain '>' is consumed here and body reading follows. Otherwise the scanner call
			// decides whether a body is read.
			if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == '>')
			{
				scanner.__nfbf985a0b409cfd823ca7453 += 1;
			}
			else
			{
				bScanEndTag = scanner.__nfe493f531edc16447b242354();
			}

			if (bScanEndTag)
			{
				String bodyPcData = scanner.__n07a82d4871b7af9b64a27f37();
				// Value is the concatenation of two scanner results. In C# the concatenation of
				// two nulls is an empty string, so Value is never null after this line.
				AR.m_Value = (bodyPcData + scanner.__n2b556f842dd784d15915e97c());
				scanner.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				scanner.__n5e747b5623309ecb8547ce49();
			}
			return AR;
		}

 
		/// <summary>
		/// The parser creates the instance with this constructor and then assigns its fields
		/// directly.
		/// </summary>
		public FLEXRAY_TP_NODETP_ADDRESS_REF()
		{
		}


	}
}
