/*
 * Maps one XML element to this object and back: a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text body held in Value. ToXml calls
 * InternalToXml and then ends the line with CRLF. FromXml wraps the string in a scanner and passes
 * it to InternalFromXml, which reads attributes in any order at the scanner's cursor and then
 * reads the body.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FUNCTION_INHIBITION_AVAILABILITY_NEEDSCONTROLLED_FID_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
public partial class FUNCTION_INHIBITION_AVAILABILITY_NEEDSCONTROLLED_FID_REF : ARRefBase
{

 /// <summary>
 /// Written on every serialization. Parsing throws if the DEST attribute is missing.
 /// </summary>
 protected FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM m_DEST;
 public FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM DEST { get { return m_DEST;} set { m_DEST = value; } }
 protected String m_Value;
 public String Value { get { return m_Value;} set { m_Value = value; } }


public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
InternalToXml(sbXml, sTag, sType);
sbXml.Append('\r', '\n');
}

internal void InternalToXml(XmlStreamWriter sbXml, string sTag, string sType)
{

// Size estimate handed to Reserve: fixed character counts plus 8 per character of each non-null
// optional string. With a 3-character tag and all optionals null this gives 155.
int iElemSize = 5 + sTag.Length + 8
			   	+ 25 + 5 + (m_S != null ? m_S.Length * 8  : 0 )
				+ 5 + (m_T != null ? m_T.Length * 8  : 0 )
				+ 8 + (m_BASE != null ? m_BASE.Length * 8  : 0 )
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8  : 0 )
				+ 9 + (m_INDEX != null ? m_INDEX.Length * 8  : 0 )
				+ 56
				+ 12;

sbXml.Reserve((uint)iElemSize);
sbXml.Append('<');
sbXml.Append(sTag);
// The xsi:type attribute is emitted only when the caller expects a different type name than this
// element's own.
if (sType != "FUNCTION-INHIBITION-AVAILABILITY-NEEDSCONTROLLED-FID-REF")
{
sbXml.Append(" xsi:type=\"FUNCTION-INHIBITION-AVAILABILITY-NEEDSCONTROLLED-FID-REF\"");
}
sbXml.Append(" DEST=\"");
// The enum text is appended only when DEST's integer value is below 1. Any other value produces
// DEST="".
if ((int)m_DEST < 1 )
		Append_FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM(sbXml, m_DEST);
sbXml.Append('"');if ( m_S != null ) { sbXml.Append(" S=\"" );sbXml.AppendXmlString(m_S);  sbXml.Append('"'); }
if ( m_T != null ) { sbXml.Append(" T=\"" );sbXml.AppendXmlString(m_T);  sbXml.Append('"'); }
if ( m_BASE != null ) { sbXml.Append(" BASE=\"" );sbXml.AppendXmlString(m_BASE);  sbXml.Append('"'); }
if ( m_BLUEPRINT_VALUE != null ) { sbXml.Append(" BLUEPRINT-VALUE=\"" );sbXml.AppendXmlString(m_BLUEPRINT_VALUE);  sbXml.Append('"'); }
if ( m_INDEX != null ) { sbXml.Append(" INDEX=\"" );sbXml.AppendXmlString(m_INDEX);  sbXml.Append('"'); }
// The body is written through AppendXmlString. A null Value gives an empty element body.
sbXml.Append('>');  if ( m_Value  != null ) { sbXml.AppendXmlString(m_Value); }
  
sbXml.Append("</");
sbXml.Append(sTag);
sbXml.Append(">");

}
		public static FUNCTION_INHIBITION_AVAILABILITY_NEEDSCONTROLLED_FID_REF FromXml(string sXml)
		{
			{
				// The using block disposes the scanner once parsing returns or throws.
				using (XmlStreamScanner s = new XmlStreamScanner(sXml, "CONTROLLED-FID-REF", false))
				{
					 bool bScanEndTag;
					return InternalFromXml(s, out bScanEndTag);
				}
			}
		}

internal static unsafe FUNCTION_INHIBITION_AVAILABILITY_NEEDSCONTROLLED_FID_REF InternalFromXml(XmlStreamScanner s, out bool bScanEndTag)
{
		FUNCTION_INHIBITION_AVAILABILITY_NEEDSCONTROLLED_FID_REF result = new FUNCTION_INHIBITION_AVAILABILITY_NEEDSCONTROLLED_FID_REF();
 bool iDEST_Found = false;
 bool iS_Found = false;
 bool iT_Found = false;
 bool iBASE_Found = false;
 bool iBLUEPRINT_Value_Found = false;
 bool iINDEX_Found = false;
while(true)
{
s.RemoveWhiteSpace();
// Reserve(16) comes before the name tests. The longest test, for BLUEPRINT-VALUE, reads offsets 0
// to 15 from the cursor.
s.Reserve(16);
// Holds the name of the attribute currently being tried. It is reset to null once the loop ends.
s.m_strCurrAttributInfos = "DEST";
// The '=' must sit right after the name, so a longer name that merely starts with DEST does not
// match. Each match moves the cursor past the name and the '='.
if (s.m_pXmlCur[s.m_iCur+1 ] == 'E' && s.m_pXmlCur[s.m_iCur+4] == '=' && s.m_pXmlCur[s.m_iCur] == 'D' && s.m_pXmlCur[s.m_iCur+2] == 'S' && s.m_pXmlCur[s.m_iCur+3] == 'T')
{
	s.m_iCur += 5;
	// A repeated attribute throws instead of silently replacing the first value.
	if (iDEST_Found)
		throw new XmlScanException(Error.AttributAlreadyPresent, "DEST", s.m_iLine);
	// s.IndexOf looks up the value in the enum's string table. The position it returns is cast to
	// the enum.
	result.m_DEST = (FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM)s.IndexOf(m_FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM);
	iDEST_Found = true;
	continue;
}
s.m_strCurrAttributInfos = "S";
if (s.m_pXmlCur[s.m_iCur+0 ] == 'S' && s.m_pXmlCur[s.m_iCur+1] == '=')
{
	s.m_iCur += 2;
	if (iS_Found)
		throw new XmlScanException(Error.AttributAlreadyPresent, "S", s.m_iLine);
	result.m_S = s.ReadAttributeString();
	iS_Found = true;
	continue;
}
s.m_strCurrAttributInfos = "T";
if (s.m_pXmlCur[s.m_iCur+0 ] == 'T' && s.m_pXmlCur[s.m_iCur+1] == '=')
{
	s.m_iCur += 2;
	if (iT_Found)
		throw new XmlScanException(Error.AttributAlreadyPresent, "T", s.m_iLine);
	result.m_T = s.ReadAttributeString();
	iT_Found = true;
	continue;
}
s.m_strCurrAttributInfos = "BASE";
if (s.m_pXmlCur[s.m_iCur+1 ] == 'A' && s.m_pXmlCur[s.m_iCur+4] == '=' && s.m_pXmlCur[s.m_iCur] == 'B' && s.m_pXmlCur[s.m_iCur+2] == 'S' && s.m_pXmlCur[s.m_iCur+3] == 'E')
{
	s.m_iCur += 5;
	if (iBASE_Found)
		throw new XmlScanException(Error.AttributAlreadyPresent, "BASE", s.m_iLine);
	result.m_BASE = s.ReadAttributeString();
	iBASE_Found = true;
	continue;
}
s.m_strCurrAttributInfos = "BLUEPRINT-VALUE";
if (s.m_pXmlCur[s.m_iCur+1 ] == 'L' && s.m_pXmlCur[s.m_iCur+9] == '-' && s.m_pXmlCur[s.m_iCur] == 'B' && s.m_pXmlCur[s.m_iCur+2] == 'U' && s.m_pXmlCur[s.m_iCur+3] == 'E'
	&& s.m_pXmlCur[s.m_iCur+4] == 'P' && s.m_pXmlCur[s.m_iCur+5] == 'R' && s.m_pXmlCur[s.m_iCur+6] == 'I' && s.m_pXmlCur[s.m_iCur+7] == 'N' && s.m_pXmlCur[s.m_iCur+8] == 'T'
	&& s.m_pXmlCur[s.m_iCur+10] == 'V' && s.m_pXmlCur[s.m_iCur+11] == 'A' && s.m_pXmlCur[s.m_iCur+12] == 'L' && s.m_pXmlCur[s.m_iCur+13] == 'U' && s.m_pXmlCur[s.m_iCur+14] == 'E'
	&& s.m_pXmlCur[s.m_iCur+15] == '=')
{
	s.m_iCur += 16;
	if (iBLUEPRINT_Value_Found)
		throw new XmlScanException(Error.AttributAlreadyPresent, "BLUEPRINT-VALUE", s.m_iLine);
	result.m_BLUEPRINT_VALUE = s.ReadAttributeString();
	iBLUEPRINT_Value_Found = true;
	continue;
}
s.m_strCurrAttributInfos = "INDEX";
if (s.m_pXmlCur[s.m_iCur+1 ] == 'N' && s.m_pXmlCur[s.m_iCur+4] == 'X' && s.m_pXmlCur[s.m_iCur] == 'I' && s.m_pXmlCur[s.m_iCur+2] == 'D' && s.m_pXmlCur[s.m_iCur+3] == 'E'
	 && s.m_pXmlCur[s.m_iCur+5] == '=')
{
	s.m_iCur += 6;
	if (iINDEX_Found)
		throw new XmlScanException(Error.AttributAlreadyPresent, "INDEX", s.m_iLine);
	result.m_INDEX = s.ReadAttributeString();
	iINDEX_Found = true;
	continue;
}
// The loop stops at '>' or '/>'. Any other text is passed over by InternalSkip, and matching
// starts again, so unrecognized attributes are ignored.
if (s.m_pXmlCur[s.m_iCur] == '>' || (s.m_pXmlCur[s.m_iCur] == '/' && s.m_pXmlCur[s.m_iCur+1] == '>'))
{
	break;
}
s.InternalSkip();
}
s.m_strCurrAttributInfos = null;
// DEST is the only attribute whose absence throws.
if (!iDEST_Found)
	throw new XmlScanException(Error.MissingDestAttribut, "FUNCTION-INHIBITION-AVAILABILITY-NEEDSCONTROLLED-FID-REF", s.m_iLine);

 bScanEndTag = true;

// A plain '>' means body text follows. For any other ending, RemoveTagEnd decides whether a body
// is read.
if (s.m_pXmlCur[s.m_iCur] == '>')
{
		s.m_iCur++;
}
else
{
		bScanEndTag = s.RemoveTagEnd();
}

if (bScanEndTag)
{
string sTextValue = s.TextBetweenTags();
// Value is the text between the tags followed by whatever BuildSpecialCharactersString returns.
result.m_Value = sTextValue + s.BuildSpecialCharactersString();
s.RemoveWhiteSpace();
}
else
{
s.RemoveWhiteSpace();
}
return result;
}


}
}
