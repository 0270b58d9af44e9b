/*
 * Maps a reference element to and from XML. The element has a required DEST attribute, the
 * optional attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content. ToXml hands off to
 * __n2db1beb22c24b1d2b270bcc3, which sends a size estimate to the writer and then writes the start
 * tag, each attribute whose field is non-null, the text and the end tag. FromXml opens a scanner
 * on the string and calls eou. eou loops over the attributes until the tag closes, rejects
 * repeated attributes and a missing DEST, and then reads the text if a body follows.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DTC_INFORMATION_CLASSACCESS_PERMISSION_REF;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

 
namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_READ_DTC_INFORMATION_CLASSACCESS_PERMISSION_REF : ARRefBase 
	{
      	/// <summary>
      	/// DEST is the one required attribute: eou throws when it is absent. The writer always
      	/// emits DEST="", but it puts a value between the quotes only when the enum's integer value
      	/// is below 1.
      	/// </summary>
      	protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
      	/// <summary>
      	/// Text content of the element. When it is null, nothing is written between the tags. eou
      	/// builds it by joining two scanned pieces.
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
		
		/// <summary>
		/// sType is the type name the caller expects at this position. It only decides whether an
		/// xsi:type attribute is written. The element is followed by a CR LF pair.
		/// </summary>
		public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType) 
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3 (sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080 ('\r','\n');
		}
		
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate sent to the writer before any output: fixed overheads plus eight per
			// character of each non-null attribute value. Example: sTag "X" with only S set to a
			// 3-character string gives 5+1+8+28+5+24+5+8+19+9+58+12 = 182.
			int nSize = 5 + sTag.Length + 8 + 28
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
				+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
				+ 58 + 12;
			sbXml.__n25847212264bcb4a2fbc2383 ((uint)nSize);
			sbXml.__n34ba19e9bfdbd1b774bd8080 ('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080 (sTag);
			// Following XML Schema instance typing, the concrete element type is written only when
			// it differs from the type the caller declared.
			if (sType != "DIAGNOSTIC-READ-DTC-INFORMATION-CLASSACCESS-PERMISSION-REF")
				sbXml.__n34ba19e9bfdbd1b774bd8080 (" xsi:type=\"DIAGNOSTIC-READ-DTC-INFORMATION-CLASSACCESS-PERMISSION-REF\"");
			sbXml.__n34ba19e9bfdbd1b774bd8080 (" DEST=\"");
			if ((int)m_DEST < 1) sbXml.__nb34cdb7d35bdf9c33b336216(c.e.hy[(int)m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
			// The optional attributes are written in the fixed order S, T, BASE, BLUEPRINT-VALUE,
			// INDEX, and each is skipped when its field is null.
			if (m_S != null) 
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 (" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
			}
			if (m_T != null) 
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 (" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
			}
			if (m_BASE != null) 
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 (" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
			}
			if (m_BLUEPRINT_VALUE != null) 
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 (" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
			}
			if (m_INDEX != null) 
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 (" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080 ('>');
			// With a null Value the output is still a start tag followed by an end tag, never a
			// self-closing tag.
			if (m_Value != null) sbXml.__n3a49d911419a67196df561c9(m_Value);
			sbXml.__n6d83278b37037cb5896dce68 (sTag);
		}

		/// <summary>
		/// The bScanEndTag result from eou is discarded here, because a standalone string has no
		/// enclosing element to continue with.
		/// </summary>
		public static DIAGNOSTIC_READ_DTC_INFORMATION_CLASSACCESS_PERMISSION_REF FromXml (string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (var s = new global::Native.XmlStreamScanner (sXml, "ACCESS-PERMISSION-REF", false))
			{
				return eou (s, out _);
			}
		}
	
		/// <summary>
		/// Reads the attributes of a start tag at the scanner cursor and returns a new object.
		/// bScanEndTag is true when the tag ended with '&gt;' directly; otherwise
		/// __nfe493f531edc16447b242354 decides it, and only when it is true is text content read.
		/// </summary>
		internal static unsafe DIAGNOSTIC_READ_DTC_INFORMATION_CLASSACCESS_PERMISSION_REF eou(global::Native.XmlStreamScanner scan, out bool bScanEndTag)
		{
			var ret = new DIAGNOSTIC_READ_DTC_INFORMATION_CLASSACCESS_PERMISSION_REF ();
			// One flag per attribute, so a second occurrence of an attribute throws
			// XSE_ATTRIBUTE_DUPLICATED instead of overwriting the first value.
			bool bDEST=false;
			bool bS=false;
			bool bT=false;
			bool bBASE=false;
			bool bBLUEPRINT_VALUE=false;
			bool bINDEX=false;
			while (true)
			{
				scan.__n5e747b5623309ecb8547ce49();
				
				// The argument 16 equals the farthest character offset that the comparisons below
				// read (the BLUEPRINT-VALUE test reads four characters from offset 12).
				scan.__n25847212264bcb4a2fbc2383 (16);
				// Each branch stores its attribute name in __n24ab43d3dfc57203cd8291af before it
				// tests. The field is cleared to null after the loop.
				scan.__n24ab43d3dfc57203cd8291af = "DEST";
				// A cheap test of one character comes first, then a single 64-bit compare. On a
				// match the cursor skips the 5 compared characters before the value is read, and
				// the returned integer is cast to the enum.
				if ((*(ushort*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+1)*2))=='E') && (((*(long*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)scan.__nfbf985a0b409cfd823ca7453*2)))-23644254530502724L) | (long)(uint)((*(ushort*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+4)*2)))-61))==0L) { scan.__nfbf985a0b409cfd823ca7453+=5; if (bDEST == true) throw new XmlScanException(Error.XSE_ATTRIBUTE_DUPLICATED,"DEST",scan.__nc56c8504fd170a4b9af90909); ret.m_DEST=(DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)scan.__n94e3eb4631c0de35e1c1c7c6 (c.e.hy); bDEST=true; }
				else
				{
					scan.__n24ab43d3dfc57203cd8291af = "S";
					if (*(uint*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)scan.__nfbf985a0b409cfd823ca7453*2))==3997779u) { scan.__nfbf985a0b409cfd823ca7453+=2; if (bS == true) throw new XmlScanException(Error.XSE_ATTRIBUTE_DUPLICATED,"S",scan.__nc56c8504fd170a4b9af90909); ret.m_S=scan.__n895a7a184db74916e849a5ff(); bS=true; }
					else
					{
						scan.__n24ab43d3dfc57203cd8291af = "T";
						if (*(uint*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)scan.__nfbf985a0b409cfd823ca7453*2))==3997780u) { scan.__nfbf985a0b409cfd823ca7453+=2; if (bT == true) throw new XmlScanException(Error.XSE_ATTRIBUTE_DUPLICATED,"T",scan.__nc56c8504fd170a4b9af90909); ret.m_T=scan.__n895a7a184db74916e849a5ff(); bT=true; }
						else
						{
							scan.__n24ab43d3dfc57203cd8291af = "BASE";
							if ((*(ushort*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+1)*2))=='A') && (((*(long*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)scan.__nfbf985a0b409cfd823ca7453*2)))-19422129879580738L) | (long)(uint)((*(ushort*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+4)*2)))-61))==0L) { scan.__nfbf985a0b409cfd823ca7453+=5; if (bBASE == true) throw new XmlScanException(Error.XSE_ATTRIBUTE_DUPLICATED,"BASE",scan.__nc56c8504fd170a4b9af90909); ret.m_BASE=scan.__n895a7a184db74916e849a5ff(); bBASE=true; }
							else
							{
								scan.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								// Four 64-bit differences are OR'ed together, so the total is zero
								// only if every chunk matches. On success the cursor skips 16
								// characters.
								if ((*(ushort*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+1)*2))=='L') && (((*(long*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)scan.__nfbf985a0b409cfd823ca7453*2)))-19422138470236226L) | ((*(long*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+4)*2)))-21955361721417808L) | ((*(long*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+8)*2)))-18296242856329300L) | ((*(long*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+12)*2)))-17170269937664076L))==0L) { scan.__nfbf985a0b409cfd823ca7453+=16; if (bBLUEPRINT_VALUE == true) throw new XmlScanException(Error.XSE_ATTRIBUTE_DUPLICATED,"BLUEPRINT-VALUE",scan.__nc56c8504fd170a4b9af90909); ret.m_BLUEPRINT_VALUE=scan.__n895a7a184db74916e849a5ff(); bBLUEPRINT_VALUE=true; }
								else
								{
									scan.__n24ab43d3dfc57203cd8291af = "INDEX";
									if ((*(ushort*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+1)*2))=='N') && (((*(long*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)scan.__nfbf985a0b409cfd823ca7453*2)))-19422065455923273L) | (long)((*(uint*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+4)*2)))-3997784u))==0L) { scan.__nfbf985a0b409cfd823ca7453+=6; if (bINDEX == true) throw new XmlScanException(Error.XSE_ATTRIBUTE_DUPLICATED,"INDEX",scan.__nc56c8504fd170a4b9af90909); ret.m_INDEX=scan.__n895a7a184db74916e849a5ff(); bINDEX=true; }
									else
									{
										// When no attribute name matched, the loop ends at '>' or
										// '/>'. Otherwise __n81a45d805e05f83160c284ff is called
										// and the next pass tries every name again.
										if ((*(ushort*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)scan.__nfbf985a0b409cfd823ca7453*2))=='>') || ((*(ushort*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)scan.__nfbf985a0b409cfd823ca7453*2))=='/') && (*(ushort*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+1)*2))=='>'))) break;
										scan.__n81a45d805e05f83160c284ff();
									}
								}
							}
						}
					}
				}
			}
			scan.__n24ab43d3dfc57203cd8291af=null;
			// Only DEST is checked after the loop. The exception names the element type rather
			// than the attribute.
			if (!bDEST) throw new XmlScanException(Error.XSE_ATTRIBUTE_NOT_FOUND,"DIAGNOSTIC-READ-DTC-INFORMATION-CLASSACCESS-PERMISSION-REF",scan.__nc56c8504fd170a4b9af90909);
		
			bScanEndTag=true;
			// A '>' at the cursor is consumed and leaves bScanEndTag true. Any other character
			// defers to __nfe493f531edc16447b242354.
			if (*(ushort*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)scan.__nfbf985a0b409cfd823ca7453*2))=='>') scan.__nfbf985a0b409cfd823ca7453++;
			else bScanEndTag = scan.__nfe493f531edc16447b242354 ();
			if (bScanEndTag)
			{
				var s1=scan.__n07a82d4871b7af9b64a27f37();
				// Value is set only when bScanEndTag is true. If bScanEndTag is false, Value stays
				// null.
				ret.m_Value=s1+scan.__n2b556f842dd784d15915e97c();
				scan.__n5e747b5623309ecb8547ce49();
			}
			else scan.__n5e747b5623309ecb8547ce49();

			return ret;
		}
	}
}
