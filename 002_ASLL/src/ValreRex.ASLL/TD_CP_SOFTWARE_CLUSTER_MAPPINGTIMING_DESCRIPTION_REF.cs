/*
 * Converts a timing-description reference XML element to and from an object holding a DEST enum
 * attribute, optional string attributes and text content. ToXml reserves buffer space from a size
 * estimate, then writes the start tag, attributes, escaped content and end tag. The scanner-based
 * FromXml reads attributes in any order, rejects duplicates and a missing DEST, skips unknown
 * attributes, then reads the element content into Value. The string overload of FromXml wraps that
 * scanner-based parser.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_CP_SOFTWARE_CLUSTER_MAPPINGTIMING_DESCRIPTION_REF;
using System;
using System.Diagnostics.Contracts;
using System.Diagnostics.CodeAnalysis;





using ValreRex.Toolbox.Diagnostics;


using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public class TD_CP_SOFTWARE_CLUSTER_MAPPINGTIMING_DESCRIPTION_REF : ARRefBase
	{

		// DEST
		protected TIMING_DESCRIPTION__SUBTYPES_ENUM m_DEST;

		public TIMING_DESCRIPTION__SUBTYPES_ENUM DEST {
			get {
				return m_DEST;
			}
			set {
				m_DEST = value;
			}
		}

		// Value
		protected string m_Value;

		public string Value {
			get {
				return m_Value;
			}
			set {
				m_Value = value;
			}
		}

		//
		//
		// Object to XML string converter methods
		//
		//
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			Contract.Requires(sTag!=null);
			Contract.Requires(sType!=null);

			// ToXmlInternal writes the element with no line break, so ToXml adds CR LF after it.
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Write('\r'); // CR
			sbXml.Write('\n'); // LF
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType) {

			Contract.Requires(sTag!=null);
			Contract.Requires(sType!=null);

			uint uiLen;

			// Upper-bound estimate: fixed punctuation and attribute prefixes plus the tag length,
			// with eight characters reserved per attribute-value character for escaping. Example:
			// tag "REF" with every optional attribute null gives 5+3+8+40+5+5+8+19+9+52+12 = 166.
			uiLen=(uint)(5 // "<"+"/"+">"+" "+"="
				+0+sTag.Length

				+8 // Prefix xsi:type="
				+40 // Length of mnemonic

				+5 // S="
				+((m_S!=null) ? m_S.Length*8 : 0)

				+5 // T="
				+((m_T!=null) ? m_T.Length*8 : 0)

				+8 // BASE="
				+((m_BASE!=null) ? m_BASE.Length*8 : 0)

				+19 // BLUEPRINT-VALUE="
				+((m_BLUEPRINT_VALUE!=null) ? m_BLUEPRINT_VALUE.Length*8 : 0)

				+9 // INDEX="
				+((m_INDEX!=null) ? m_INDEX.Length*8 : 0)

				+52
				+12);
			sbXml.EnsureSpace(uiLen);

			sbXml.Write('<');

			sbXml.Write(sTag);

			// The xsi:type attribute is written only when the caller's declared type differs from
			// this element's own type name.
			if (sType!="TD-CP-SOFTWARE-CLUSTER-MAPPINGTIMING-DESCRIPTION-REF")
			{
				sbXml.Write(" xsi:type=\"TD-CP-SOFTWARE-CLUSTER-MAPPINGTIMING-DESCRIPTION-REF\"");
			}



			sbXml.Write(" DEST=\"");

			// For values at or above the bound, DEST is written with empty quotes.
			if ((int)m_DEST<31)
			{
				sbXml.WriteEnumName(EnumNames.TimingDescriptionSubtypes[(int)m_DEST]);
			}

			sbXml.Write('"');

			// Each optional attribute is written only when non-null, with its value escaped.
			if (m_S!=null) {
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}

			if (m_T!=null) {
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}

			if (m_BASE!=null) {
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Write('"');
			}

			if (m_BLUEPRINT_VALUE!=null) {
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}

			if (m_INDEX!=null) {
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');


			if (m_Value!=null) {
				sbXml.WriteEscaped(m_Value);
			}

			sbXml.WriteEndTag(sTag);




		}  // ToXmlInternal


		//
		//
		// XML to Object string converter static methods
		//
		//

		public static TD_CP_SOFTWARE_CLUSTER_MAPPINGTIMING_DESCRIPTION_REF FromXml(string sXml) {
			Contract.Requires(sXml!=null);

			// The scanner is opened on the tag name TIMING-DESCRIPTION-REF; the end-tag flag from
			// the inner parser is not returned to the caller.
			using(Scanner s=new Scanner(sXml,"TIMING-DESCRIPTION-REF",false)) {
				bool bScanEndTag;
				TD_CP_SOFTWARE_CLUSTER_MAPPINGTIMING_DESCRIPTION_REF retVal=FromXml(s,
					out bScanEndTag);
				return retVal;
			}

		}


		//
		// the main scanner method
		//

		internal static unsafe TD_CP_SOFTWARE_CLUSTER_MAPPINGTIMING_DESCRIPTION_REF
			FromXml(Scanner s, out bool bScanEndTag) {

			TD_CP_SOFTWARE_CLUSTER_MAPPINGTIMING_DESCRIPTION_REF retVal=
				new TD_CP_SOFTWARE_CLUSTER_MAPPINGTIMING_DESCRIPTION_REF();

			// One flag per attribute marks that it was already read, so a second occurrence throws
			// ATTRIBUTE_DUPLICATED; the DEST flag also drives the mandatory check after the loop.
			bool bDESCRClosed=false;

			bool bSClosed=false;

			bool bTClosed=false;

			bool bBASEClosed=false;

			bool bBLUEPRINT_VALUEClosed=false;

			bool bINDEXClosed=false;

			while (true) {
				s.ScanBlanksAndComments();
				// Sixteen characters covers the longest name tested, BLUEPRINT-VALUE=, so the
				// look-ahead comparisons stay inside the buffer.
				s.EnsureSpace(16);

				// DEST

				s.LastScope="DEST";

				if (s.P[s.I] == 'D' && s.P[s.I + 1] == 'E' && s.P[s.I + 2] == 'S' && s.P[s.I + 3] == 'T' && s.P[s.I + 4] == '=') {
					s.I+=5;
					if (bDESCRClosed) {
						throw new XmlScanException(Error.ATTRIBUTE_DUPLICATED,"DEST",s.FileContent); // ATTRIBUTE_DUPLICATED
					}
					retVal.m_DEST = (TIMING_DESCRIPTION__SUBTYPES_ENUM)s.ScanEnum(EnumNames.TimingDescriptionSubtypes);
					bDESCRClosed=true;
				}
				// S
				else
				{
					s.LastScope="S";
					// Compares a block of characters in one integer read; on a match the index
					// advances past the name and '='.
					if (*((uint*)(s.P+s.I))==3997779) { // S=
						s.I+=2;
						if (bSClosed) {
							throw new XmlScanException(Error.ATTRIBUTE_DUPLICATED,"S",s.FileContent);  // ATTRIBUTE_DUPLICATED
						}
						retVal.m_S=s.ScanQuoted();
						bSClosed=true;
					}
					// T
					else
					{
						s.LastScope="T";
						if (*((uint*)(s.P+s.I))==3997780) { // T=
							s.I+=2;
							if (bTClosed) {
								throw new XmlScanException(Error.ATTRIBUTE_DUPLICATED,"T",s.FileContent);  // ATTRIBUTE_DUPLICATED
							}
							retVal.m_T=s.ScanQuoted();
							bTClosed=true;
						}
						// BASE
						else
						{
							s.LastScope="BASE";
							if (s.P[s.I] == 'B' && s.P[s.I + 1] == 'A' && s.P[s.I + 2] == 'S' && s.P[s.I + 3] == 'E' && s.P[s.I + 4] == '=') {
								s.I+=5;
								if (bBASEClosed) {
									throw new XmlScanException(Error.ATTRIBUTE_DUPLICATED,"BASE",s.FileContent); // ATTRIBUTE_DUPLICATED
								}
								retVal.m_BASE=s.ScanQuoted();
								bBASEClosed=true;
							}
							// BLUEPRINT-VALUE
							else
							{
								s.LastScope="BLUEPRINT-VALUE";
								if (s.P[s.I] == 'B' && s.P[s.I + 1] == 'L' && s.P[s.I + 2] == 'U' && s.P[s.I + 3] == 'E' && s.P[s.I + 4] == 'P' && s.P[s.I + 5] == 'R' && s.P[s.I + 6] == 'I' && s.P[s.I + 7] == 'N' && s.P[s.I + 8] == 'T' && s.P[s.I + 9] == '-' && s.P[s.I + 10] == 'V' && s.P[s.I + 11] == 'A' && s.P[s.I + 12] == 'L' && s.P[s.I + 13] == 'U' && s.P[s.I + 14] == 'E' && s.P[s.I + 15] == '=') {
									s.I+=16;
									if (bBLUEPRINT_VALUEClosed) {
										throw new XmlScanException(Error.ATTRIBUTE_DUPLICATED,"BLUEPRINT-VALUE",s.FileContent); // ATTRIBUTE_DUPLICATED
									}
									retVal.m_BLUEPRINT_VALUE=s.ScanQuoted();
									bBLUEPRINT_VALUEClosed=true;
								}
								// INDEX
								else
								{
									s.LastScope="INDEX";
									if (*((ulong*)(s.P+s.I))==19422065455923273 && *((uint*)(s.P+s.I + 4))==3997784) { // INDEX=
										s.I+=6;
										if (bINDEXClosed) {
											throw new XmlScanException(Error.ATTRIBUTE_DUPLICATED,"INDEX",s.FileContent); // ATTRIBUTE_DUPLICATED
										}
										retVal.m_INDEX=s.ScanQuoted();
										bINDEXClosed=true;
									}
									else
									{
										// The attribute list ends at '>' or "/>", which are left
										// unconsumed for the end-tag step; any other unrecognised
										// attribute is skipped.
										if (*(s.P+s.I)==62 || (*(s.P+s.I)==47 && *(s.P+s.I+1)==62)/*/>*/) {
											break;
										}

										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			} // while

			s.LastScope=null;


			// DEST is the only required attribute; every other attribute may be absent and stays
			// null.
			if (!bDESCRClosed) {
				throw new XmlScanException(Error.MANDATORY_ATTRIBUTE_MISSING,
					"TD-CP-SOFTWARE-CLUSTER-MAPPINGTIMING-DESCRIPTION-REF",s.FileContent);
			}



			// scan />
			bScanEndTag=true;
			// A plain '>' means content follows, so the end tag must be scanned; otherwise
			// Scan_SlashGT reports whether the tag was self-closed.
			if (*(s.P+s.I)=='>') {
				s.I++;
			}
			else {
				bScanEndTag=s.Scan_SlashGT();
			}
			if (bScanEndTag) {
				// The value is the scanned content joined with what ScanConstructEnd returns; a
				// self-closed element leaves Value null.
				string sValueConstruct=s.ScanConstruct();
				retVal.m_Value=sValueConstruct+s.ScanConstructEnd();
				s.ScanBlanksAndComments();

			} // if


			else
			{
				s.ScanBlanksAndComments();
			}
			return retVal;
		} // FromXml



		//
		//
		// Low level constructor
		//
		//
		public TD_CP_SOFTWARE_CLUSTER_MAPPINGTIMING_DESCRIPTION_REF() {

		}  // constructor


	}  // class TD_CP_SOFTWARE_CLUSTER_MAPPINGTIMING_DESCRIPTION_REF


}  // Namespace
