/*
 * Writes and reads one reference element whose DEST attribute is an
 * ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM and is required. S, T, BASE, BLUEPRINT-VALUE and
 * INDEX are optional string attributes, and the element also carries text content. Writing
 * reserves space from a size estimate and emits only the attributes that are set. Reading matches
 * attribute names by packed char comparisons in the scanner buffer, fails on duplicates or a
 * missing DEST, and then reads the body unless the element is empty.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_P_PORT_REF;
using ValreRex.Xml.Helper;




namespace ValreRex.ASLL
{
//Simple Reference from "INSTANCE-REF" to "ABSTRACT-PROVIDED-PORT-PROTOTYPE"
	public partial class P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_P_PORT_REF : ARRefBase
	{
	/// <summary>
	/// Zero-valued in a new instance. Parsing always assigns it, because FromXml throws when DEST
	/// is absent.
	/// </summary>
	protected ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
	public ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM DEST {get {return m_DEST;}	set{m_DEST=value;}}
	/// <summary>
	/// Element body. Parsing leaves it null when bScanEndTag comes back false.
	/// </summary>
	protected string m_Value;
	public string Value {get {return m_Value;}	set{m_Value=value;}}


		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			RuntimeCheck.Run();

			ToXmlInternal(sbXml, sTag, sType);
			// The CRLF is added only here, not by ToXmlInternal.
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType) {
			
// Reserved size: fixed markup cost plus eight per char of each non-null attribute string. For sTag
// "CONTEXT-P-PORT-REF" (18 chars) with no optional attributes, the total is 168; a 3-char T adds
// 24, for 192.
int lengthXX=5 + sTag.Length + 8 + 32+ 
				5 + (m_S!=null?(m_S.Length*8):0)+
				5 + (m_T!=null?(m_T.Length*8):0)+
				8 + (m_BASE!=null?(m_BASE.Length*8):0)+
				19 + (m_BLUEPRINT_VALUE!=null?(m_BLUEPRINT_VALUE.Length*8):0)+
				9 + (m_INDEX!=null?(m_INDEX.Length*8):0)+
				47+ 12;
			sbXml.moreLength((uint) lengthXX);

			sbXml.Append ('<');
			sbXml.Append (sTag);

			// Passing this exact type name as sType suppresses the xsi:type attribute; any other
			// sType writes it.
			if (sType!="P-MODE-IN-SYSTEM-INSTANCE-REFCONTEXT-P-PORT-REF") {
				sbXml.Append (" xsi:type=\"P-MODE-IN-SYSTEM-INSTANCE-REFCONTEXT-P-PORT-REF\"");
			}
			// Only enum integer values below 3 are looked up in the string table; any other value
			// leaves DEST as empty quotes.
			sbXml.Append (" DEST=\"");  if ((int)m_DEST < 3) {		sbXml.AppendRaw(ASLL_helper.ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUMString[(int)m_DEST]); }		sbXml.Append ('"');

			// Attributes are written in a fixed order, and any attribute whose string is null is
			// not written at all.
			if (m_S!=null) {
				sbXml.Append (" S=\"");
				sbXml.AppendEscaped (m_S);
				sbXml.Append ('"');
			}

			if (m_T!=null) {
				sbXml.Append (" T=\"");
				sbXml.AppendEscaped (m_T);
				sbXml.Append ('"');
			}

			if (m_BASE!=null) {
				sbXml.Append (" BASE=\"");
				sbXml.AppendEscaped (m_BASE);
				sbXml.Append ('"');
			}

			if (m_BLUEPRINT_VALUE!=null) {
				sbXml.Append (" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped (m_BLUEPRINT_VALUE);
				sbXml.Append ('"');
			}

			if (m_INDEX!=null) {
				sbXml.Append (" INDEX=\"");
				sbXml.AppendEscaped (m_INDEX);
				sbXml.Append ('"');
			}
			sbXml.Append ('>');
			
			// With Value null, the end tag follows '>' directly.
			if (m_Value!=null) {
				sbXml.AppendEscaped (m_Value);
			}



			sbXml.AppendEndTag (sTag);
		}




		public static P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_P_PORT_REF FromXml(string sXml)
		{
			RuntimeCheck.Run();

			// The scanner is tied to this string and to the element name given here, and is
			// disposed when the using block ends; the out flag is not passed on.
			using (XmlScanner scXml = new XmlScanner	(sXml, "CONTEXT-P-PORT-REF", false))
			{
				bool bScanEndTag;
				return FromXml(scXml, out bScanEndTag);
			}
		}

		internal static P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_P_PORT_REF FromXml(XmlScanner scXml, out bool bScanEndTag)
		{
			unsafe {
				P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_P_PORT_REF ret = new P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_P_PORT_REF();


				// One flag per attribute name, so a repeated name is reported as
				// AttributeAlreadyDefined instead of silently replacing the earlier value.
				bool m_bScanStartTagDEST=false;
				bool m_bScanStartTagS=false;
				bool m_bScanStartTagT=false;
				bool m_bScanStartTagBASE=false;
				bool m_bScanStartTagBLUEPRINT_VALUE=false;
				bool m_bScanStartTagINDEX=false;

				for(;;) {
					scXml.discard();
					// Sixteen chars must be available from pos, since the BLUEPRINT-VALUE test
					// reads up to pos+15.
					scXml.moreLength(16);
					scXml.CurrentAttribute=("DEST");
					// The char at pos+1 rejects most mismatches cheaply. The full check ORs the
					// differences of the 64-bit word at pos and the char at pos+4 from their
					// constants, so it is zero only on an exact five-char match.
					if (*(ushort*) (scXml.pBuffer + ((scXml.pos + 1) *2)) == 69 && (   ((*(long*) (scXml.pBuffer + (scXml.pos*2))) - 23644254530502724L)
												| (*(ushort*) (scXml.pBuffer + ((scXml.pos + 4) *2)) - 61)) == 0) {
						scXml.pos +=5;
						if (m_bScanStartTagDEST){
							throw new XmlScanException	(Error.AttributeAlreadyDefined, "DEST", scXml.limit);
						}
						// The enum index comes from EnumSearch over the same table used when
						// writing.
						ret.m_DEST = (ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM) scXml.EnumSearch(ASLL_helper.ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUMString);
						m_bScanStartTagDEST =true;
						continue;
					}

					scXml.CurrentAttribute=("S");
					if (*(uint*) (scXml.pBuffer + (scXml.pos *2)) == 3997779) {
						scXml.pos +=2;
						if (m_bScanStartTagS){
							throw new XmlScanException	(Error.AttributeAlreadyDefined, "S", scXml.limit);
						}
						ret.m_S =scXml.ScanValue();
						m_bScanStartTagS =true;
						continue;
					}

					scXml.CurrentAttribute=("T");
					if (*(uint*) (scXml.pBuffer + (scXml.pos *2)) == 3997780) {
						scXml.pos +=2;
						if (m_bScanStartTagT){
							throw new XmlScanException	(Error.AttributeAlreadyDefined, "T", scXml.limit);
						}
						ret.m_T =scXml.ScanValue();
						m_bScanStartTagT =true;
						continue;
					}

					scXml.CurrentAttribute=("BASE");
					if (*(ushort*) (scXml.pBuffer + ((scXml.pos + 1) *2)) == 65 && (   ((*(long*) (scXml.pBuffer + (scXml.pos*2))) - 19422129879580738L)
												| (*(ushort*) (scXml.pBuffer + ((scXml.pos + 4) *2)) - 61)) == 0) {
						scXml.pos +=5;
						if (m_bScanStartTagBASE){
							throw new XmlScanException	(Error.AttributeAlreadyDefined, "BASE", scXml.limit);
						}
						ret.m_BASE =scXml.ScanValue();
						m_bScanStartTagBASE =true;
						continue;
					}

					scXml.CurrentAttribute=("BLUEPRINT-VALUE");
					// Sixteen chars are compared in four longs, and any nonzero difference fails
					// the match; on success, pos skips all sixteen.
					if (*(ushort*) (scXml.pBuffer + ((scXml.pos + 1) *2)) == 76 && (   ((*(long*) (scXml.pBuffer + (scXml.pos*2))) - 19422138470236226L)
												| (*(long*) (scXml.pBuffer + ((scXml.pos + 4) *2))) - 21955361721417808L
												| (*(long*) (scXml.pBuffer + ((scXml.pos + 8) *2))) - 18296242856329300L
												| (*(long*) (scXml.pBuffer + ((scXml.pos + 12) *2))) - 17170269937664076L) == 0) {
						scXml.pos +=16;
						if (m_bScanStartTagBLUEPRINT_VALUE){
							throw new XmlScanException	(Error.AttributeAlreadyDefined, "BLUEPRINT-VALUE", scXml.limit);
						}
						ret.m_BLUEPRINT_VALUE =scXml.ScanValue();
						m_bScanStartTagBLUEPRINT_VALUE =true;
						continue;
					}

					scXml.CurrentAttribute=("INDEX");
					// A long (four chars) plus a uint (two chars) are compared, and a match
					// consumes six chars.
					if (*(ushort*) (scXml.pBuffer + ((scXml.pos + 1) *2)) == 78 && (   ((*(long*) (scXml.pBuffer + (scXml.pos*2))) - 19422065455923273L)
												| ((*(uint*) (scXml.pBuffer + ((scXml.pos + 4) *2))) - 3997784)) == 0) {
						scXml.pos +=6;
						if (m_bScanStartTagINDEX){
							throw new XmlScanException	(Error.AttributeAlreadyDefined, "INDEX", scXml.limit);
						}
						ret.m_INDEX =scXml.ScanValue();
						m_bScanStartTagINDEX =true;
						continue;
					}

					// Reaching '>' or '/>' is the only way out of the attribute loop.
					if (*(ushort*) (scXml.pBuffer + (scXml.pos *2)) == '>' ||	    (*(ushort*) (scXml.pBuffer + (scXml.pos*2)) == '/' &&
									    *(ushort*) (scXml.pBuffer + ((scXml.pos +1) *2)) == '>')) {
						break;
					}
					// Unknown attributes do not fail the parse; they are consumed and scanning
					// goes on.
					scXml.IgnoreAttribute();
				}






				scXml.CurrentAttribute=(null);
				// Checked only after the loop, so DEST may appear in any position among the
				// attributes.
				if (!m_bScanStartTagDEST) {
					throw new XmlScanException (Error.ElementAttributeNotDefined, "P-MODE-IN-SYSTEM-INSTANCE-REFCONTEXT-P-PORT-REF", scXml.limit);
				}


				bScanEndTag=true;
				// If pos is on '>', the start tag was open, so pos steps past it to the body.
				// Otherwise it is on the '/' of '/>', and GoBeyondNextEndTag sets whether a body
				// is read.
				if (*(ushort*) (scXml.pBuffer + (scXml.pos* 2)) == 62)
				{ scXml.pos++; }
				else
				{
					bScanEndTag = scXml.GoBeyondNextEndTag();
				}


		
				if (bScanEndTag) {
					string s;
					s=scXml.ScanToNextOpeningBracket ();
					// Value is the raw text before the next '<' concatenated with the result of
					// XmlUnEscape.
					ret.m_Value = s+ scXml.XmlUnEscape();
					scXml.discard();
				}
				else
				{
					scXml.discard();
				}
				return ret;
			}
		}
	}

}
