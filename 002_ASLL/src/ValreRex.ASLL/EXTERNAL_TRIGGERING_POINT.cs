/*
 * Reads and writes an XML element that has optional S and T attributes and up to three optional
 * children (IDENT, TRIGGER-IREF, VARIATION-POINT), plus the TRIGGER-IREF wrapper, which writes and
 * reads only a P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF child. Writing goes from ToXml to
 * WriteContent, which emits the start tag, then each non-null child through that child's own
 * ToXml, then the end tag. Reading goes from FromXml to Scan, and every nested Scan shares one
 * XmlStreamScanner. Scan consumes the attributes, then tries each child in a fixed order, handing
 * off to the child type's Scan and then matching its closing tag. Each Scan reports through
 * bScanEndTag whether its caller must still match a closing tag.
 */
using ValreRex.Xml.Dialects.File_EXTERNAL_TRIGGERING_POINT;
using System;
using System.Linq;
using System.Security;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Holds one choice object. WriteContent and Scan handle only the
	/// P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF case, so WriteContent leaves out any other
	/// ARObjectBase assigned to Choice.
	/// </summary>
	public class EXTERNAL_TRIGGERING_POINTTRIGGER_IREF 
{
	protected ARObjectBase m_Choice;
	
	public ARObjectBase Choice
	{
		set { m_Choice = value; }
		get { return m_Choice; }
	}
	

	
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		DebugGuard.KeepThisFileForDebuggingAndNeverSaveResults();
		WriteContent(sbXml, sTag);
		sbXml.Append((char)13, (char)10);
	}
	
	internal void WriteContent(XmlStreamWriter sbXml, string sTag)
	{
		// For the tag TRIGGER-IREF, which has 12 characters, this requests 5 + 12 = 17.
		int iChars = 5 + sTag.Length;	//	<SOMETHING></SOMETHING>13+10
		sbXml.Reserve((uint)iChars);

		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', (char)13, (char)10);
			

		if (m_Choice is P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF)
		{
			P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF.ToXml(sbXml, "P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF", "P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF");
		}
	
		sbXml.AppendEndTag(sTag);
	}

	
	
	public static EXTERNAL_TRIGGERING_POINTTRIGGER_IREF FromXml(string sXml)
	{
		DebugGuard.KeepThisFileForDebuggingAndNeverSaveResults();
		// The scanner covers the whole string and is disposed when done; the end-tag flag is not
		// used here.
		using (var xsc = new global::Native.XmlStreamScanner(sXml, "TRIGGER-IREF", false))
		{
			bool bScanEndTag;
			return Scan(xsc, out bScanEndTag);
		}
	}

	
	internal static unsafe EXTERNAL_TRIGGERING_POINTTRIGGER_IREF Scan(global::Native.XmlStreamScanner xsc, out bool bScanEndTag)
	{
		var obj = new EXTERNAL_TRIGGERING_POINTTRIGGER_IREF();
		bScanEndTag = true;
		// Buffer holds UTF-16 code units, so character Pos sits at byte offset Pos*2. A '>' right
		// here ends the start tag; otherwise ScanStartTagEnd decides, and when it returns false no
		// content is read and the caller matches no closing tag.
		if (*((ushort*)((byte*)xsc.Buffer + xsc.Pos*2)) == 62)	//	>
			xsc.Pos++;
		else
			bScanEndTag = xsc.ScanStartTagEnd();

		if (bScanEndTag)
		{
			xsc.SkipWhitespace();
			ARObjectBase choice = null;
			// Depth and TagStack name the child being looked for while it is scanned; Depth is
			// lowered again after the attempt, whether or not the child matched.
			xsc.Depth++;
			xsc.TagStack[xsc.Depth] = "P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF";
			// 43 covers the characters the unchecked pointer reads below reach, from Pos through
			// the name-end check at Pos+42.
			xsc.Reserve(43);
			// This checks '<' and the first letter, then compares the following characters in
			// 8-byte blocks by subtraction. ORing all the differences gives zero only if every
			// block matches. IsNameEnd(42) then checks the character after the 42 matched ones.
			if (	*((ushort*)((byte*)xsc.Buffer + xsc.Pos*2)) == 60	//	<
				&&	*((ushort*)((byte*)xsc.Buffer + (xsc.Pos+1)*2)) == 80	//	P
				&&	(*((long*)((byte*)xsc.Buffer + (xsc.Pos+1)*2))-0x00520054002D0050L
				|*((long*)((byte*)xsc.Buffer + (xsc.Pos+5)*2))-0x0045004700470049L
				|*((long*)((byte*)xsc.Buffer + (xsc.Pos+9)*2))-0x004E0049002D0052L
				|*((long*)((byte*)xsc.Buffer + (xsc.Pos+13)*2))-0x004F00540041002DL
				|*((long*)((byte*)xsc.Buffer + (xsc.Pos+17)*2))-0x002D00430049004DL
				|*((long*)((byte*)xsc.Buffer + (xsc.Pos+21)*2))-0x002D004300570053L
				|*((long*)((byte*)xsc.Buffer + (xsc.Pos+25)*2))-0x0045005000590054L
				|*((long*)((byte*)xsc.Buffer + (xsc.Pos+29)*2))-0x0053004E0049002DL
				|*((long*)((byte*)xsc.Buffer + (xsc.Pos+33)*2))-0x0043004E00410054L
				|*((long*)((byte*)xsc.Buffer + (xsc.Pos+37)*2))-0x00450052002D0045L
				|(long)(ulong)(uint)(*((ushort*)((byte*)xsc.Buffer + (xsc.Pos+41)*2))-70)) == 0
				&& xsc.IsNameEnd(42))
			{
				// Steps over '<' and the 41-character name.
				xsc.Pos += 42;
				if (choice != null)
					throw new XmlScanException(Error.SingleChoiceMultipleElements, "P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF", xsc.Location);
				bool P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFIsValid;
				// The child's Scan reads the child's attributes and content; a closing tag is
				// expected here only when that Scan reports true.
				choice = P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF.Scan(xsc, out P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFIsValid);
				if (P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFIsValid)
				{
					xsc.Reserve(44);
					// The closing tag is compared the same way, starting with '</' read as one
					// 32-bit value. Any mismatch throws through ThrowEndTagExpected.
					if (((long)(ulong)(*((uint*)((byte*)xsc.Buffer + xsc.Pos*2))-0x002f003cU)
					|*((long*)((byte*)xsc.Buffer + (xsc.Pos+2)*2))-0x00520054002D0050L
					|*((long*)((byte*)xsc.Buffer + (xsc.Pos+6)*2))-0x0045004700470049L
					|*((long*)((byte*)xsc.Buffer + (xsc.Pos+10)*2))-0x004E0049002D0052L
					|*((long*)((byte*)xsc.Buffer + (xsc.Pos+14)*2))-0x004F00540041002DL
					|*((long*)((byte*)xsc.Buffer + (xsc.Pos+18)*2))-0x002D00430049004DL
					|*((long*)((byte*)xsc.Buffer + (xsc.Pos+22)*2))-0x002D004300570053L
					|*((long*)((byte*)xsc.Buffer + (xsc.Pos+26)*2))-0x0045005000590054L
					|*((long*)((byte*)xsc.Buffer + (xsc.Pos+30)*2))-0x0053004E0049002DL
					|*((long*)((byte*)xsc.Buffer + (xsc.Pos+34)*2))-0x0043004E00410054L
					|*((long*)((byte*)xsc.Buffer + (xsc.Pos+38)*2))-0x00450052002D0045L
					|(long)(ulong)(uint)(*((ushort*)((byte*)xsc.Buffer + (xsc.Pos+42)*2))-70)) != 0)
						xsc.ThrowEndTagExpected("P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF");
					// Steps over '</' and the name, 43 characters. A '>' is consumed directly;
					// otherwise SkipToTagEnd moves on to the end of the tag.
					xsc.Pos += 43;
					if (*((ushort*)((byte*)xsc.Buffer + xsc.Pos*2)) == 62)	//	>
						xsc.Pos++;
					else
						xsc.SkipToTagEnd();
				}
			}
		
			xsc.Depth--;
			// Stays null when no child element matched.
			obj.m_Choice = choice;
			xsc.SkipWhitespace();
		}
		else
		{
			xsc.SkipWhitespace();
		}
		return obj;
	}
	
}
	public partial class EXTERNAL_TRIGGERING_POINT : ARObjectBase
{
	protected EXTERNAL_TRIGGERING_POINT_IDENT m_IDENT;
	protected EXTERNAL_TRIGGERING_POINTTRIGGER_IREF m_TRIGGER_IREF;
    protected VARIATION_POINT m_VARIATION_POINT;
	public EXTERNAL_TRIGGERING_POINT_IDENT IDENT
	{
		set { m_IDENT = value; }
		get { return m_IDENT; }
	}

	public EXTERNAL_TRIGGERING_POINTTRIGGER_IREF TRIGGER_IREF
	{
		set { m_TRIGGER_IREF = value; }
		get { return m_TRIGGER_IREF; }
	}

	public VARIATION_POINT VARIATION_POINT
    {
        get => m_VARIATION_POINT;
        set => m_VARIATION_POINT = value;
    }

	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		DebugGuard.KeepThisFileForDebuggingAndNeverSaveResults();
		WriteContent(sbXml, sTag, sType);
		sbXml.Append((char)13, (char)10);
	}
	
	internal void WriteContent(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Each attribute character is counted as 8. For example, tag EXTERNAL-TRIGGERING-POINT (25
		// characters), a 4-character S and no T give 5+25+5+32+5+0+25+12 = 109.
		int iChars = 5 + sTag.Length	// <SOMETHING x> x=13+10
			+ 5 + (m_S != null ? m_S.Length*8 : 0)
			+ 5 + (m_T != null ? m_T.Length*8 : 0)
			+ 25 + 12;	//	</SOMETHING>13+10
		sbXml.Reserve((uint)iChars);

		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is written only when the caller's expected type differs from this element's own
		// type name.
		if (sType != "EXTERNAL-TRIGGERING-POINT")
			sbXml.Append(" xsi:type=\"EXTERNAL-TRIGGERING-POINT\"");
		
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			// Attribute values go through AppendEscaped before they are placed between the quotes.
			sbXml.AppendEscaped(m_S);
			sbXml.Append('"');
		}

		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendEscaped(m_T);
			sbXml.Append('"');
		}
		
		sbXml.Append('>', (char)13, (char)10);
			

		// Children are written in the same order, IDENT, TRIGGER-IREF, VARIATION-POINT, that Scan
		// looks for them.
		if (m_IDENT != null)
		{
			m_IDENT.ToXml(sbXml, "IDENT", "EXTERNAL-TRIGGERING-POINT-IDENT");
		}
	
		if (m_TRIGGER_IREF != null)
		{
			m_TRIGGER_IREF.ToXml(sbXml, "TRIGGER-IREF");
		}
		
		if (m_VARIATION_POINT != null)
        {
            m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        }

		sbXml.AppendEndTag(sTag);
	}

	
	
	public static EXTERNAL_TRIGGERING_POINT FromXml(string sXml)
	{
		DebugGuard.KeepThisFileForDebuggingAndNeverSaveResults();
		// The scanner is disposed when done, and the end-tag flag from Scan is not used.
		using (var xsc = new global::Native.XmlStreamScanner(sXml, "EXTERNAL-TRIGGERING-POINT", false))
		{
			bool bScanEndTag;
			return Scan(xsc, out bScanEndTag);
		}
	}

	
	internal static unsafe EXTERNAL_TRIGGERING_POINT Scan(global::Native.XmlStreamScanner xsc, out bool bScanEndTag)
	{
		var obj = new EXTERNAL_TRIGGERING_POINT();
		bool bS = false;
		bool bT = false;
		
		// Each pass reads one attribute. S= and T= are each compared as two UTF-16 units in one
		// 32-bit read, so only the exact name followed directly by '=' matches, and a repeated S
		// or T throws SuperfluousAttribute. Any other attribute goes to SkipUnknownAttribute. The
		// loop ends only at '>' or '/>'.
		while (true)
		{
			xsc.SkipWhitespace();
			xsc.Reserve(2);
			xsc.CurrentAttribute = "S";
			if (	*((uint*)((byte*)xsc.Buffer + xsc.Pos*2)) == (uint)0x003d0053U	//	S=
				)
			{
				xsc.Pos += 2;
				if (bS)
					throw new XmlScanException(Error.SuperfluousAttribute, "S", xsc.Location);
				obj.m_S = xsc.ReadAttributeValue();
				bS = true;
			}
			else
			{
				xsc.CurrentAttribute = "T";
				if (	*((uint*)((byte*)xsc.Buffer + xsc.Pos*2)) == (uint)0x003d0054U	//	T=
					)
				{
					xsc.Pos += 2;
					if (bT)
						throw new XmlScanException(Error.SuperfluousAttribute, "T", xsc.Location);
					obj.m_T = xsc.ReadAttributeValue();
					bT = true;
				}
				else
				{
			
					// This stops at '>' (62) or at '/' (47) followed by '>', without consuming
					// either. A '/' not followed by '>' is passed on to SkipUnknownAttribute.
					if (*((ushort*)((byte*)xsc.Buffer + xsc.Pos*2)) == 62 || *((ushort*)((byte*)xsc.Buffer + xsc.Pos*2)) == 47 && *((ushort*)((byte*)xsc.Buffer + (xsc.Pos+1)*2)) == 62)
						break;	// > />
					xsc.SkipUnknownAttribute();
				}
			}
			
		}
		
		xsc.CurrentAttribute = null;
		bScanEndTag = true;
		// A '>' is consumed directly. Otherwise ScanAttributesEnd handles the rest of the tag, and
		// when it returns false no children are read and the caller matches no closing tag.
		if (*((ushort*)((byte*)xsc.Buffer + xsc.Pos*2)) == 62)	//	>
			xsc.Pos++;
		else
			bScanEndTag = xsc.ScanAttributesEnd();

		if (bScanEndTag)
		{
			// Each child is tried once, in fixed order, at the current position. A child that
			// appears after a later sibling is therefore not read by this method, and its field
			// stays null.
			xsc.SkipWhitespace();
			xsc.Depth++;
			xsc.TagStack[xsc.Depth] = "IDENT";
			xsc.Reserve(7);
			// Compares '<' plus the 5 letters of IDENT, one 8-byte block and a final 16-bit unit,
			// then checks for the name end at offset 6.
			if (	*((ushort*)((byte*)xsc.Buffer + xsc.Pos*2)) == 60	//	<
				&&	*((ushort*)((byte*)xsc.Buffer + (xsc.Pos+1)*2)) == 73	//	I
				&&	((*((long*)((byte*)xsc.Buffer + (xsc.Pos+1)*2))-0x004E004500440049L)
				|(long)(ulong)(uint)(*((ushort*)((byte*)xsc.Buffer + (xsc.Pos+5)*2))-84)) == 0
				&& xsc.IsNameEnd(6))
			{
				xsc.Pos += 6;
				bool EXTERNAL_TRIGGERING_POINT_IDENTIsValid;
				obj.m_IDENT = EXTERNAL_TRIGGERING_POINT_IDENT.Scan(xsc, out EXTERNAL_TRIGGERING_POINT_IDENTIsValid);
				if (EXTERNAL_TRIGGERING_POINT_IDENTIsValid)
				{
					// The closing tag is 7 characters ('</' plus the name), and 8 are requested so
					// that the '>' check that follows can also be read.
					xsc.Reserve(8);
					if (((long)(ulong)(*((uint*)((byte*)xsc.Buffer + xsc.Pos*2))-0x002f003cU)
					|*((long*)((byte*)xsc.Buffer + (xsc.Pos+2)*2))-0x004E004500440049L
					|(long)(ulong)(uint)(*((ushort*)((byte*)xsc.Buffer + (xsc.Pos+6)*2))-84)) != 0)
						xsc.ThrowEndTagExpected("IDENT");
					xsc.Pos += 7;
					if (*((ushort*)((byte*)xsc.Buffer + xsc.Pos*2)) == 62)	//	>
						xsc.Pos++;
					else
						xsc.SkipToTagEnd();
				}
			}
		
			xsc.Depth--;
			xsc.SkipWhitespace();
			xsc.Depth++;
			xsc.TagStack[xsc.Depth] = "TRIGGER-IREF";
			xsc.Reserve(14);
			// Compares '<' plus the 12-character name in three 8-byte blocks, then checks for the
			// name end at offset 13.
			if (	*((ushort*)((byte*)xsc.Buffer + xsc.Pos*2)) == 60	//	<
				&&	*((ushort*)((byte*)xsc.Buffer + (xsc.Pos+1)*2)) == 84	//	T
				&&	(*((long*)((byte*)xsc.Buffer + (xsc.Pos+1)*2))-0x0047004900520054L
				|*((long*)((byte*)xsc.Buffer + (xsc.Pos+5)*2))-0x002D005200450047L
				|*((long*)((byte*)xsc.Buffer + (xsc.Pos+9)*2))-0x0046004500520049L)
				== 0
				&& xsc.IsNameEnd(13))
			{
				xsc.Pos += 13;
				bool EXTERNAL_TRIGGERING_POINTTRIGGER_IREFIsValid;
				// A closing TRIGGER-IREF tag is matched only when the wrapper's Scan reports true.
				obj.m_TRIGGER_IREF = EXTERNAL_TRIGGERING_POINTTRIGGER_IREF.Scan(xsc, out EXTERNAL_TRIGGERING_POINTTRIGGER_IREFIsValid);
				if (EXTERNAL_TRIGGERING_POINTTRIGGER_IREFIsValid)
				{
					xsc.Reserve(15);
					if (((long)(ulong)(*((uint*)((byte*)xsc.Buffer + xsc.Pos*2))-0x002f003cU)
					|*((long*)((byte*)xsc.Buffer + (xsc.Pos+2)*2))-0x0047004900520054L
					|*((long*)((byte*)xsc.Buffer + (xsc.Pos+6)*2))-0x002D005200450047L
					|*((long*)((byte*)xsc.Buffer + (xsc.Pos+10)*2))-0x0046004500520049L)
					!= 0)
						xsc.ThrowEndTagExpected("TRIGGER-IREF");
					xsc.Pos += 14;
					if (*((ushort*)((byte*)xsc.Buffer + xsc.Pos*2)) == 62)	//	>
						xsc.Pos++;
					else
						xsc.SkipToTagEnd();
				}
			}
		
			xsc.Depth--;
			xsc.SkipWhitespace();
			
            xsc.Depth++;
            xsc.TagStack[xsc.Depth] = "VARIATION-POINT";
            xsc.Reserve(17);
            // Compares '<' plus the 15-character name in three 8-byte blocks, then a 32-bit and a
            // 16-bit read for the last three characters, then checks for the name end at offset
            // 16.
            if (// <VARIATION-POINT>
                *((ushort*)((byte*)xsc.Buffer + xsc.Pos * 2)) == (ushort)0x3c //   <
                && *((ushort*)((byte*)xsc.Buffer + (xsc.Pos + 1) * 2)) == (ushort)0x56 //   V
                && (*((long*)((byte*)xsc.Buffer + (xsc.Pos + 1) * 2)) - 0x0049005200410056L
                | *((long*)((byte*)xsc.Buffer + (xsc.Pos + 5) * 2)) - 0x004F004900540041L
                | *((long*)((byte*)xsc.Buffer + (xsc.Pos + 9) * 2)) - 0x004F0050002D004EL
                | (long)(ulong)(*((uint*)((byte*)xsc.Buffer + (xsc.Pos + 13) * 2)) - (uint)0x004e0049U)
                | (long)(ulong)(uint)(*((ushort*)((byte*)xsc.Buffer + (xsc.Pos + 15) * 2)) - (ushort)0x54) //    T
                ) == 0
                && xsc.IsNameEnd(16))
            {
                xsc.Pos += 16;
                bool VARIATION_POINTIsValid;
                obj.m_VARIATION_POINT = VARIATION_POINT.Scan(xsc, out VARIATION_POINTIsValid);
                if (VARIATION_POINTIsValid)
                {
                    xsc.Reserve(18);
                    // The closing tag is checked as 17 characters ('</' plus the name), with the
                    // same block layout shifted by one.
                    if (((long)(ulong)(*((uint*)((byte*)xsc.Buffer + xsc.Pos * 2)) - (uint)0x002f003cU) //    </
                        | *((long*)((byte*)xsc.Buffer + (xsc.Pos + 2) * 2)) - 0x0049005200410056L
                        | *((long*)((byte*)xsc.Buffer + (xsc.Pos + 6) * 2)) - 0x004F004900540041L
                        | *((long*)((byte*)xsc.Buffer + (xsc.Pos + 10) * 2)) - 0x004F0050002D004EL
                        | (long)(ulong)(*((uint*)((byte*)xsc.Buffer + (xsc.Pos + 14) * 2)) - (uint)0x004e0049U)
                        | (long)(ulong)(uint)(*((ushort*)((byte*)xsc.Buffer + (xsc.Pos + 16) * 2)) - (ushort)0x54) //  T
                        ) != 0)
                        xsc.ThrowEndTagExpected("VARIATION-POINT");
                    
                    xsc.Pos += 17;
                    if (*((ushort*)((byte*)xsc.Buffer + xsc.Pos * 2)) == 62)	//	>
                        xsc.Pos++;
                    else
                        xsc.SkipToTagEnd();
                }
            }
			// Depth goes back to this element's level before the trailing whitespace is skipped
			// and the object is returned to the caller, who matches this element's closing tag.
			xsc.Depth--;
			xsc.SkipWhitespace();
		}
		else
		{
			xsc.SkipWhitespace();
		}
		return obj;
	}
	
}
}
