/*
 * Writes and reads one reference element whose DEST attribute is a
 * ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM mapped through EnumValues.hl, with its text content
 * held in Value. ToXml emits the element via __n2db1beb22c24b1d2b270bcc3 and a trailing CR LF.
 * FromXml opens a scanner on the string and delegates to ScanXml. ScanXml accepts the attributes
 * in any order, rejects any repeat and insists on DEST before it reads the body.
 */
using ValreRex.Xml.Dialects.File_PhmCheckpointInExecutableInstanceRefcontextRootSwComponentPrototypeRef;
using System;

using ValreRex.Xml.Helper;
using XmlStreamScanner = global::Native.XmlStreamScanner;
using VhdClass = d.h.oop;
using EnumValues = ValreRex.ASLL.c.e;

namespace ValreRex.ASLL
{
	public partial class PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF : ARRefBase
	{
		/// <summary>
		/// Always set after a successful ScanXml, because a missing DEST attribute throws
		/// ATTRIBUTE_MISSED.
		/// </summary>
		protected ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Holds the element's text, and stays null when the scanner reports no end tag to read up
		/// to.
		/// </summary>
		protected string m_Value;
		public ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }
		/// <summary>
		/// The VhdClass call runs first, then the element body, then a CR LF pair.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			VhdClass.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This estimate is handed to the writer ahead of output. It differs from the
			// component-prototype variant only in its fixed parts, 27 and 80. With sTag "X" and no
			// optional strings it totals 5+1+8+27+5+5+8+19+9+80+6+6 = 179, and each non-null
			// optional string adds 8 per char.
			int nTotal = 5 + sTag.Length + 8 + 27 + 5
				+ (m_S==null?0:m_S.Length*8)
				+ 5
				+ (m_T==null?0:m_T.Length*8)
				+ 8
				+ (m_BASE==null?0:m_BASE.Length*8)
				+ 19
				+ (m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length*8)
				+ 9
				+ (m_INDEX==null?0:m_INDEX.Length*8)
				+ 80 + 6 + 6;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nTotal);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<'); sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// Any sType other than this exact name, null included, adds the xsi:type attribute
			// naming this type.
			if(sType != "PHM-CHECKPOINT-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PHM-CHECKPOINT-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF\"");
			}
			// The DEST text is read from EnumValues.hl only for enum values below 1; for other
			// values the attribute is written with empty quotes.
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\""); if ((int)m_DEST < 1) { sbXml.__nb34cdb7d35bdf9c33b336216(EnumValues.hl[(int)(m_DEST)]); } sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Optional attributes are emitted in a fixed order (S, T, BASE, BLUEPRINT-VALUE,
			// INDEX), each only when its field is non-null.
			if(m_S!=null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if(m_T!=null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if(m_BASE!=null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if(m_BLUEPRINT_VALUE!=null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if(m_INDEX!=null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if(m_Value!=null)
			{
				// Content is written with the same call used for attribute values.
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF FromXml(string sXml)
		{
			VhdClass.__n27e57941036901c1dd22e0d4();
			// The root tag name given to the scanner here is specific to this type. The scanner is
			// disposed even when parsing throws.
			using(XmlStreamScanner s=new XmlStreamScanner(sXml, "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", false))
			{
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}
		internal static unsafe PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF ScanXml(XmlStreamScanner s, out bool bScanEndTag)
		{
			PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF result = new PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF();
			// These per-call flags catch repeated attributes; a repeat throws ATTRIBUTE_DUPLICATED
			// rather than overwriting the earlier value.
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			while(true)
			{
				s.__n5e747b5623309ecb8547ce49();
				// This matches the 16-char width of the longest test below.
				s.__n25847212264bcb4a2fbc2383(16);
				// The attribute name being tried is stored on the scanner before each test and
				// cleared to null after the loop.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The && short-circuits, so the 8-byte block and the char at offset 4 are read
				// only when the char at offset 1 matches. The ORed differences are zero only for a
				// full match over 5 chars, which is then skipped.
				if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 69
						&& (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 23644254530502724L | (long)((uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 61))) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if(bDEST){throw new XmlScanException(Error.ATTRIBUTE_DUPLICATED, "DEST", s.__nc56c8504fd170a4b9af90909);}
					// The scanner converts the value through EnumValues.hl, the table ToXml
					// indexes, keeping the two directions in step.
					result.m_DEST = (ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(EnumValues.hl);
					bDEST = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "S";
				// Two chars are compared in one 4-byte read, and two are skipped on a match.
				if(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997779u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if(bS){throw new XmlScanException(Error.ATTRIBUTE_DUPLICATED, "S", s.__nc56c8504fd170a4b9af90909);}
					result.m_S = s.__n895a7a184db74916e849a5ff();
					bS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997780u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if(bT){throw new XmlScanException(Error.ATTRIBUTE_DUPLICATED, "T", s.__nc56c8504fd170a4b9af90909);}
					result.m_T = s.__n895a7a184db74916e849a5ff();
					bT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 65
						&& (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422129879580738L | (long)((uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 61))) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if(bBASE){throw new XmlScanException(Error.ATTRIBUTE_DUPLICATED, "BASE", s.__nc56c8504fd170a4b9af90909);}
					result.m_BASE = s.__n895a7a184db74916e849a5ff();
					bBASE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				// Sixteen chars are compared in four 8-byte blocks, and the cursor moves 16 on a
				// match.
				if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 76
						&& (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422138470236226L
							| *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 21955361721417808L
							| *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 8) * 2)) - 18296242856329300L
							| *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 12) * 2)) - 17170269937664076L) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 16;
					if(bBLUEPRINT_VALUE){throw new XmlScanException(Error.ATTRIBUTE_DUPLICATED, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);}
					result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				// Six chars are covered by an 8-byte and a 4-byte read, and the cursor moves 6.
				if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 78
						&& (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422065455923273L
							| (long)((uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 3997784))) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 6;
					if(bINDEX){throw new XmlScanException(Error.ATTRIBUTE_DUPLICATED, "INDEX", s.__nc56c8504fd170a4b9af90909);}
					result.m_INDEX = s.__n895a7a184db74916e849a5ff();
					bINDEX = true;
					continue;
				}
				// The break test needs either one char code or a specific two-char pair; anything
				// else falls through to __n81a45d805e05f83160c284ff.
				if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62 || *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 47 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 62)
				{
					break;
				}
				// Unmatched input is handed to this call and the loop starts again, so unlisted
				// attributes do not end the scan by themselves.
				s.__n81a45d805e05f83160c284ff();
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// A missing DEST fails here, after every other attribute has been read, and the error
			// names this type.
			if(!bDEST){throw new XmlScanException(Error.ATTRIBUTE_MISSED, "PHM-CHECKPOINT-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", s.__nc56c8504fd170a4b9af90909);}
			bScanEndTag = true;
			// The single-char terminator is consumed in place with bScanEndTag kept true; the
			// other form is left to __nfe493f531edc16447b242354.
			if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if(bScanEndTag)
			{
				// The body is formed from two scanner reads concatenated; with no end tag to scan,
				// m_Value is not assigned.
				string sText = s.__n07a82d4871b7af9b64a27f37();
				result.m_Value = sText + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// This runs in both branches, so the scanner is in the same state whichever way
				// the tag ended.
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}
