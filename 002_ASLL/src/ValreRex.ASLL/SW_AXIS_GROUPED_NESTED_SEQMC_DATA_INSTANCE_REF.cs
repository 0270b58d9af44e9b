/*
 * Holds a reference element whose text is the referenced path, with a required DEST attribute and
 * five optional string attributes. __n2db1beb22c24b1d2b270bcc3 writes it as one element, listing
 * attributes in a fixed order and adding xsi:type only when the caller asks for a different type
 * name. mal reads the attributes in any order, rejecting repeats and a missing DEST. After the
 * attributes, it reads the text content when the element has a body. FromXml wraps mal with a
 * scanner built over a string.
 */
using ValreRex.Xml.Dialects.File_SW_AXIS_GROUPED_NESTED_SEQMC_DATA_INSTANCE_REF;
using System;
using z = ValreRex.Xml.Helper;
using jm = ValreRex.Xml.Helper.XmlStreamWriter;
using XmlScanner = global::Native.XmlStreamScanner;
namespace ValreRex.ASLL
{
public class SW_AXIS_GROUPED_NESTED_SEQMC_DATA_INSTANCE_REF:ARRefBase
{
	#region 9.2 SPEC PARAMS DEFINITION
	#region 9.2.1 public fields
	#region 9.2.1.1 FIXED DEFINITION ATTRIBUTE
	/// <summary>
	/// Required attribute, encoded through the table c.e.pu both when written and when read. mal
	/// throws if it is absent.
	/// </summary>
	protected MC_DATA_INSTANCE__SUBTYPES_ENUM m_DEST;
	#endregion
	#region 9.2.1.2 TEXT
	/// <summary>
	/// Element text. It stays null when mal finds no body, and the writer then emits an empty
	/// element body.
	/// </summary>
	protected string m_Value;
	#endregion

	#endregion
	#region 9.2.2 public properties
	#region 9.2.2.1 FIXED DEFINITION ATTRIBUTE
	public MC_DATA_INSTANCE__SUBTYPES_ENUM DEST
	{
		get
		{
			return m_DEST;
		}
		set
		{
			m_DEST = value;
		}
	}
	#endregion
	#region 9.2.2.2 TEXT
	public string Value
	{
		get
		{
			return m_Value;
		}
		set
		{
			m_Value = value;
		}
	}
	#endregion

	#endregion
	#endregion
	#region 9.3 SPEC FUNCTION DECLARATION
	/// <summary>
	/// Writes the element via __n2db1beb22c24b1d2b270bcc3 and then appends a '\r','\n' pair.
	/// </summary>
	public override void ToXml(jm sbXml,string sTag,string sType)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
		sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
		return ;
	}
	internal void __n2db1beb22c24b1d2b270bcc3(jm sbXml,string sTag,string sType)
	{
		int iSize;
		 // Adds fixed amounts for the markup to the tag length, plus 8 per character of each
		 // non-null optional attribute. Example: sTag "MC-DATA-INSTANCE-REF" (20 characters) with
		 // every optional attribute null gives 5+20+8+16+5+5+8+19+9+46+12 = 153.
		 iSize=5+sTag.Length+8+16+5+((m_S!=null)?(m_S.Length*8):0)+5+((m_T!=null)?(m_T.Length*8):0)+8+((m_BASE!=null)?(m_BASE.Length*8):0)+19+((m_BLUEPRINT_VALUE!=null)?(m_BLUEPRINT_VALUE.Length*8):0)+9+((m_INDEX!=null)?(m_INDEX.Length*8):0)+46+12;
		sbXml.__n25847212264bcb4a2fbc2383((uint)iSize);
		sbXml.__n34ba19e9bfdbd1b774bd8080('<');
		sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		// The parent in SW_AXIS_GROUPED_NESTED_SEQ passes exactly this string, so xsi:type is
		// written only when some other caller names a different type.
		if (sType!="SW-AXIS-GROUPED_NESTED_SEQMC-DATA-INSTANCE-REF")
		{
		sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"");
		sbXml.__n34ba19e9bfdbd1b774bd8080("SW-AXIS-GROUPED_NESTED_SEQMC-DATA-INSTANCE-REF");
		sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
		// The DEST attribute is always written. Only enum value 0 is looked up in c.e.pu, so a
		// value of 1 or more leaves the quotes empty.
		if ((int)m_DEST < 1)
		{
		sbXml.__nb34cdb7d35bdf9c33b336216(c.e.pu[(int)m_DEST]);
		}
		sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		// Each optional attribute is written only when non-null, always in the order S, T, BASE,
		// BLUEPRINT-VALUE, INDEX, whatever order they were read in.
		if(m_S != null)
		{
		sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
		sbXml.__n3a49d911419a67196df561c9(m_S);
		sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		if(m_T != null)
		{
		sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
		sbXml.__n3a49d911419a67196df561c9(m_T);
		sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		if(m_BASE != null)
		{
		sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
		sbXml.__n3a49d911419a67196df561c9(m_BASE);
		sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		if(m_BLUEPRINT_VALUE != null)
		{
		sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
		sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
		sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		if(m_INDEX != null)
		{
		sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
		sbXml.__n3a49d911419a67196df561c9(m_INDEX);
		sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		sbXml.__n34ba19e9bfdbd1b774bd8080('>');
		// The text goes through the same writer call as the attribute values; a null value gives
		// an element with no text.
		if(m_Value != null)
		{
			sbXml.__n3a49d911419a67196df561c9(m_Value);
		}
		// Closes the element with the same sTag it was opened with.
		sbXml.__n6d83278b37037cb5896dce68(sTag);
	}
	public static SW_AXIS_GROUPED_NESTED_SEQMC_DATA_INSTANCE_REF FromXml(string sXml)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		// The using block disposes the scanner even if mal throws. The end-tag flag from mal is
		// discarded, and the result is never null.
		using(XmlScanner bx = new XmlScanner(sXml,"MC-DATA-INSTANCE-REF",false))
		 {bool bScanEndTag;return mal(bx,out bScanEndTag);}
	}
	/// <summary>
	/// Loops over attributes until the start tag's terminator is reached. It then requires DEST,
	/// reads the text content if there is a body, and always returns the new object.
	/// </summary>
	internal static unsafe SW_AXIS_GROUPED_NESTED_SEQMC_DATA_INSTANCE_REF mal(XmlScanner bx,out bool bScanEndTag)
	{
		SW_AXIS_GROUPED_NESTED_SEQMC_DATA_INSTANCE_REF pFather=new SW_AXIS_GROUPED_NESTED_SEQMC_DATA_INSTANCE_REF();
	 // One flag per attribute, so a second occurrence throws Error.dup instead of silently
	 // overwriting the first.
	 bool bDEST=false;
	 bool bS=false;
	 bool bT=false;
	 bool bBASE=false;
	 bool bBLUEPRINT_VALUE=false;
	 bool bINDEX=false;
		// Each pass tries the attribute names in a fixed order. The first match consumes the name
		// and its value, so attributes can appear in any order.
		while(true)
		{
			bx.__n5e747b5623309ecb8547ce49();
			bx.__n25847212264bcb4a2fbc2383(16);
 // The scanner field is set to the name under test before each comparison and cleared after the
 // loop.
 bx.__n24ab43d3dfc57203cd8291af="DEST";
			// Two 64-bit chunks are compared by subtraction and ORed. The result is zero only if
			// all compared characters match.
			if(*(ushort*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+1)*2))==69 &&((*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453)*2)))-23644254530502724L|(unchecked((ushort)((*(ushort*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+4)*2)))-61))))==0)
			{
			 // Advances past the matched name and the character after it, five characters in all.
			 bx.__nfbf985a0b409cfd823ca7453 += 5;

				if (bDEST == true)
				{
				throw new z.XmlScanException(z.Error.dup, "DEST",bx.__nc56c8504fd170a4b9af90909);
				}
				// Reads the value and maps it through the same c.e.pu table the writer uses, then
				// casts the result to the enum.
				pFather.m_DEST=(MC_DATA_INSTANCE__SUBTYPES_ENUM)bx.__n94e3eb4631c0de35e1c1c7c6(c.e.pu);
				bDEST=true;
			}
			 else{
			 bx.__n24ab43d3dfc57203cd8291af="S";
			// A single 32-bit read compares two characters at once, the one-letter name and the
			// character after it.
			if(*(uint*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453)*2))==3997779)
			{
			 bx.__nfbf985a0b409cfd823ca7453 += 2;

				if (bS == true)
				{
				throw new z.XmlScanException(z.Error.dup, "S",bx.__nc56c8504fd170a4b9af90909);
				}
			pFather.m_S=bx.__n895a7a184db74916e849a5ff();
				bS=true;
			}
			 else{
			 bx.__n24ab43d3dfc57203cd8291af="T";
			if(*(uint*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453)*2))==3997780)
			{
			 bx.__nfbf985a0b409cfd823ca7453 += 2;

				if (bT == true)
				{
				throw new z.XmlScanException(z.Error.dup, "T",bx.__nc56c8504fd170a4b9af90909);
				}
			pFather.m_T=bx.__n895a7a184db74916e849a5ff();
				bT=true;
			}
			 else{
			 bx.__n24ab43d3dfc57203cd8291af="BASE";
			if(*(ushort*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+1)*2))==65 &&((*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453)*2)))-19422129879580738L|(unchecked((ushort)((*(ushort*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+4)*2)))-61))))==0)
			{
			 bx.__nfbf985a0b409cfd823ca7453 += 5;

				if (bBASE == true)
				{
				throw new z.XmlScanException(z.Error.dup, "BASE",bx.__nc56c8504fd170a4b9af90909);
				}
			pFather.m_BASE=bx.__n895a7a184db74916e849a5ff();
				bBASE=true;
			}
			 else{
			 bx.__n24ab43d3dfc57203cd8291af="BLUEPRINT-VALUE";
			// Four 64-bit reads cover 16 characters; the position then advances by 16.
			if(*(ushort*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+1)*2))==76 &&((*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453)*2)))-19422138470236226L|(*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+4)*2)))-21955361721417808L|(*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+8)*2)))-18296242856329300L|(*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+12)*2)))-17170269937664076L)==0)
			{
			 bx.__nfbf985a0b409cfd823ca7453 += 16;

				if (bBLUEPRINT_VALUE == true)
				{
				throw new z.XmlScanException(z.Error.dup, "BLUEPRINT-VALUE",bx.__nc56c8504fd170a4b9af90909);
				}
			pFather.m_BLUEPRINT_VALUE=bx.__n895a7a184db74916e849a5ff();
				bBLUEPRINT_VALUE=true;
			}
			 else{
			 bx.__n24ab43d3dfc57203cd8291af="INDEX";
			// One 64-bit read plus one 32-bit read cover 6 characters.
			if(*(ushort*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+1)*2))==78 &&((*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453)*2)))-19422065455923273L|((long)((*(uint*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+4)*2)))-3997784u)))==0)
			{
			 bx.__nfbf985a0b409cfd823ca7453 += 6;

				if (bINDEX == true)
				{
				throw new z.XmlScanException(z.Error.dup, "INDEX",bx.__nc56c8504fd170a4b9af90909);
				}
			pFather.m_INDEX=bx.__n895a7a184db74916e849a5ff();
				bINDEX=true;
			}
			 else{
			// The loop ends on 62, or on 47 followed by 62. Any other unmatched text goes to the
			// scanner's fallback call, and the loop tries again.
			if((*(ushort*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453)*2)))==62 || (*(ushort*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453)*2)))==47 && (*(ushort*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+1)*2)))==62 ) {
				break;}
			 else
bx.__n81a45d805e05f83160c284ff();
			 }
			 }
			 }
			 }
			 }
			}
		}
	 bx.__n24ab43d3dfc57203cd8291af=null;
		// DEST is checked only after all attributes are read, so it may appear anywhere among
		// them.
		if(bDEST==false)
			{
			throw new z.XmlScanException(z.Error.rq,"SW-AXIS-GROUPED_NESTED_SEQMC-DATA-INSTANCE-REF",bx.__nc56c8504fd170a4b9af90909);
			}
		bScanEndTag=true;
		// On a lone 62 the position moves past it and a body is assumed. Otherwise, the scanner
		// call decides whether an end tag has to be scanned.
		if(*(ushort*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453)*2))==62)
			bx.__nfbf985a0b409cfd823ca7453++;
		else
			bScanEndTag=bx.__nfe493f531edc16447b242354();
		if (bScanEndTag)
		 {
		 // The two scanner results are concatenated into the text value. Without a body, m_Value
		 // stays null.
		 string s=bx.__n07a82d4871b7af9b64a27f37();
		 s+=bx.__n2b556f842dd784d15915e97c();
		 pFather.m_Value=s;
		 bx.__n5e747b5623309ecb8547ce49();
		 }
		 else bx.__n5e747b5623309ecb8547ce49();
		// Always returns the object, with the position left after the scanner's final call, so the
		// parent parser can go on to check the closing tag when bScanEndTag is true.
		return pFather;
	}
	#endregion
}
}
