/*
 * Converts one AR-VARIABLE-IN-IMPLEMENTATION-DATA-INSTANCE-REF element between its object form and
 * XML text. Writing goes from ToXml to ToXmlImp, which emits the start tag with the optional S and
 * T attributes and then passes the shared XmlStreamWriter to each non-null child object. Reading
 * goes from FromXml to arl, which walks the scanner's raw UTF-16 buffer by position. It reads the
 * attributes first, then up to four child elements in a fixed order, each parsed by the child
 * type's own static reader. The scanner's position, level and sequence-definition slots are shared
 * state that every reader advances and restores in step.
 */
using XmlReaderHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REF;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using d.h;


namespace ValreRex.ASLL
{
	public partial class AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REF : ARObjectBase
	{
		/// <summary>
		/// Each of the four child references is optional: a null one is left out on write, and on
		/// read it stays null unless its element appears in its own fixed slot.
		/// </summary>
		protected AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF m_PORT_PROTOTYPE_REF;
		protected AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF m_ROOT_VARIABLE_DATA_PROTOTYPE_REF;
		protected AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFS m_CONTEXT_DATA_PROTOTYPE_REFS;
		protected AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF m_TARGET_DATA_PROTOTYPE_REF;
		public AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF PORT_PROTOTYPE_REF { get { return this.m_PORT_PROTOTYPE_REF; } set { this.m_PORT_PROTOTYPE_REF = value; } }
		public AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF ROOT_VARIABLE_DATA_PROTOTYPE_REF { get { return this.m_ROOT_VARIABLE_DATA_PROTOTYPE_REF; } set { this.m_ROOT_VARIABLE_DATA_PROTOTYPE_REF = value; } }
		public AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFS CONTEXT_DATA_PROTOTYPE_REFS { get { return this.m_CONTEXT_DATA_PROTOTYPE_REFS; } set { this.m_CONTEXT_DATA_PROTOTYPE_REFS = value; } }
		public AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF TARGET_DATA_PROTOTYPE_REF { get { return this.m_TARGET_DATA_PROTOTYPE_REF; } set { this.m_TARGET_DATA_PROTOTYPE_REF = value; } }

		/// <summary>
		/// Writes the whole element through ToXmlImp and then ends it with a carriage return and
		/// line feed.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.oopValidatorName();
			ToXmlImp(sbXml, sTag, sType);
			sbXml.AddChar('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag, the children and the end tag with no trailing line break; ToXml is
		/// the variant that adds one.
		/// </summary>
		internal void ToXmlImp(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room for the start tag before any of it is written: fixed allowances, plus
			// the tag length, plus eight units per character of S and T. For example, a
			// 10-character tag with a 3-character S and a null T gives 5+10+5+24+5+0+47+12 = 108.
			int iLength = 5 + sTag.Length +
				5 + ((this.m_S != null) ? this.m_S.Length*8 : 0) +
				5 + ((this.m_T != null) ? this.m_T.Length*8 : 0) +
				47 +
				12;
			sbXml.CheckXmlStreamLength((uint)iLength);
			sbXml.AddChar('<');
			sbXml.AddString(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name, so an occurrence written under its own type carries no
			// type attribute.
			if (sType != "AR-VARIABLE-IN-IMPLEMENTATION-DATA-INSTANCE-REF")
			{
				sbXml.AddString(" xsi:type=\"AR-VARIABLE-IN-IMPLEMENTATION-DATA-INSTANCE-REF\"");
			}
			// S and T are escaped through AddAndEncodeAsXmlString, and a null value leaves the
			// attribute out entirely.
			if (this.m_S != null)
			{
				sbXml.AddString(" S=\"");
				sbXml.AddAndEncodeAsXmlString(this.m_S);
				sbXml.AddChar('"');
			}
			if (this.m_T != null)
			{
				sbXml.AddString(" T=\"");
				sbXml.AddAndEncodeAsXmlString(this.m_T);
				sbXml.AddChar('"');
			}
			sbXml.AddString(">\r\n");
			// Children are written in the same order that arl tries them on reading; if a child
			// were written out of this order, arl would leave it unread.
			if (this.m_PORT_PROTOTYPE_REF != null)
			{
				this.m_PORT_PROTOTYPE_REF.ToXml(sbXml, "PORT-PROTOTYPE-REF", "AR-VARIABLE-IN-IMPLEMENTATION-DATA-INSTANCE-REFPORT-PROTOTYPE-REF");
			}
			if (this.m_ROOT_VARIABLE_DATA_PROTOTYPE_REF != null)
			{
				this.m_ROOT_VARIABLE_DATA_PROTOTYPE_REF.ToXml(sbXml, "ROOT-VARIABLE-DATA-PROTOTYPE-REF", "AR-VARIABLE-IN-IMPLEMENTATION-DATA-INSTANCE-REFROOT-VARIABLE-DATA-PROTOTYPE-REF");
			}
			if (this.m_CONTEXT_DATA_PROTOTYPE_REFS != null)
			{
				// The list child receives only its tag name, with no expected type name, unlike
				// the other three children.
				this.m_CONTEXT_DATA_PROTOTYPE_REFS.ToXml(sbXml, "CONTEXT-DATA-PROTOTYPE-REFS");
			}
			if (this.m_TARGET_DATA_PROTOTYPE_REF != null)
			{
				this.m_TARGET_DATA_PROTOTYPE_REF.ToXml(sbXml, "TARGET-DATA-PROTOTYPE-REF", "AR-VARIABLE-IN-IMPLEMENTATION-DATA-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF");
			}
			sbXml.AddEndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone string. The scanner is disposed whether parsing returns or throws,
		/// and the flag saying whether the element had content is discarded.
		/// </summary>
		public static AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REF FromXml(string sXml)
		{
			oop.oopValidatorName();
			using(XmlReaderHelper xr = new XmlReaderHelper(sXml, "AR-VARIABLE-IN-IMPLEMENTATION-DATA-INSTANCE-REF", false))
			{
				bool bScanEndTag;
				return arl(xr, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner to be positioned just after the element name in its start tag, and
		/// returns the filled object. bScanEndTag tells the caller whether it must still consume
		/// this element's closing tag, which this method leaves in place.
		/// </summary>
		internal static unsafe AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REF arl(XmlReaderHelper s, out bool bScanEndTag)
		{
			AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REF oResult = new AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REF();
			bool arHasS = false;
			bool arHasT = false;
			// Each pass handles one attribute: it tries S, then T, then stops at the end of the
			// start tag, and otherwise skips an unrecognised attribute.
			for(;;)
			{
				s.CheckColumnCount();
				// Ensures two characters are readable before the four-byte read below, which
				// compares both UTF-16 characters at once as a single uint.
				s.CheckTagLength(2);
				s.AttributeScanned = "S";
				// On a match the position moves past the two compared characters and
				// ReadAttributeValue reads the value; a second S in the same tag throws instead of
				// overwriting the first.
				if(*(uint*)(s.m_pSDataStart+s.m_iPosition*2)== 3997779u) { // S
					s.m_iPosition+=2u;
					if (arHasS)
					{
						throw new XmlScanException(Error.ERR_ATTRIBUTE_OCCURS_MULTIPLE, "S", s.m_sXml);
					}
					oResult.m_S=s.ReadAttributeValue();
					arHasS = true;
					continue;
				}
				s.AttributeScanned = "T";
				if(*(uint*)(s.m_pSDataStart+s.m_iPosition*2)== 3997780u) { // T
					s.m_iPosition+=2u;
					if (arHasT)
					{
						throw new XmlScanException(Error.ERR_ATTRIBUTE_OCCURS_MULTIPLE, "T", s.m_sXml);
					}
					oResult.m_T=s.ReadAttributeValue();
					arHasT = true;
					continue;
				}
				// Stops at '>' or at '/' followed by '>', leaving the position on that character
				// so the code after the loop can tell which form ended the tag.
				if(*(ushort*)(s.m_pSDataStart+s.m_iPosition*2)==62 || (*(ushort*)(s.m_pSDataStart+s.m_iPosition*2)==47 && *(ushort*)(s.m_pSDataStart+(s.m_iPosition+1)*2)==62)) break; // >  />
				// Any other attribute is skipped without being stored.
				s.ScanToNextAttributeOrEndOfTag();
			}
			// AttributeScanned was set to each candidate name before its test; it is cleared once
			// the start tag has ended.
			s.AttributeScanned = null;
			bScanEndTag = true;
			// A plain '>' means content follows, so it is consumed and the children are read.
			// Otherwise SkipEndOfStartTag consumes the rest of the tag, and its result decides
			// whether children and a closing tag are expected.
			if(*(ushort*)(s.m_pSDataStart+s.m_iPosition*2)==62)
			{
				s.m_iPosition++;
			}
			else
			{
				bScanEndTag = s.SkipEndOfStartTag();
			}

			if(bScanEndTag)
			{ // Reading subobjects
				s.CheckColumnCount();
				// For each child slot the level is raised and the expected element name is stored
				// in m_asSeqDef at the deeper level during the attempt. The level is lowered again
				// afterwards, so it ends as it was on entry.
				s.m_iLevel++;
				s.m_asSeqDef[s.m_iLevel]="PORT-PROTOTYPE-REF";
				// Ensures 20 characters are readable, which covers every character the test below
				// reads. That test checks the first two characters individually, then reads the
				// name as overlapping 8-byte words. It subtracts each word's expected value and
				// ORs the differences, so the total is zero only when every word matches.
				s.CheckTagLength(20);
				/* PORT-PROTOTYPE-REF */
				if(*(ushort*)(s.m_pSDataStart+s.m_iPosition*2) == 60 && *(ushort*)(s.m_pSDataStart+(s.m_iPosition+1)*2) == 80 && 
							(*(long*)(s.m_pSDataStart+(s.m_iPosition+1)*2) - 23644250236190800 |
							 *(long*)(s.m_pSDataStart+(s.m_iPosition+5)*2) - 22236875352703021 |
							 *(long*)(s.m_pSDataStart+(s.m_iPosition+9)*2) - 25051633709678676 |
							 *(long*)(s.m_pSDataStart+(s.m_iPosition+13)*2) - 23081141368324176 |
							 (*(uint*)(s.m_pSDataStart+(s.m_iPosition+17)*2) - (((uint)'F'<<16 | (uint)'E'))) ) == 0 && s.CheckAvailableBytesInStream(19u))
				{ // <PORT-PROTOTYPE-REF
					// Moves past the bracket and the 18-character name, leaving the position where
					// the child's attributes begin.
					s.m_iPosition+=19;
					bool bPortScanEndTag;
					// arf reads the child's attributes and content but not its closing tag; its
					// flag says whether that closing tag follows.
					oResult.m_PORT_PROTOTYPE_REF = AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF.arf(s, out bPortScanEndTag);
					if (bPortScanEndTag)
					{
						s.CheckTagLength(21);
						// The closing tag is checked with the same word-difference test, shifted
						// one character for the slash. A mismatch throws naming the expected
						// child.
						if((*(uint*)(s.m_pSDataStart+s.m_iPosition*2) - ((uint)'/'<<16 | (uint)'<') |
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+2)*2) - 23644250236190800 | 
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+6)*2) - 22236875352703021 | 
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+10)*2) - 25051633709678676 | 
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+14)*2) - 23081141368324176 | 
						    (*(uint*)(s.m_pSDataStart+(s.m_iPosition+18)*2) - (((uint)'F'<<16 | (uint)'E'))) ) != 0) // </PORT-PROTOTYPE-REF
							s.ThrowUnexpectedChildTag("PORT-PROTOTYPE-REF");

						s.m_iPosition+=20;
						// A closing tag name that is not followed directly by '>' throws through
						// ThrowEndExpected.
						if(*(ushort*)(s.m_pSDataStart+s.m_iPosition*2)==62)
						{
							s.m_iPosition++;
						}
						else
						{
							s.ThrowEndExpected();
						}
					}
				}

				// Restores the level raised for this slot whether or not the child was present. If
				// it was absent, the position is unchanged and the next slot is tried at the same
				// place.
				s.m_iLevel--;
				s.CheckColumnCount();
				s.m_iLevel++;
				s.m_asSeqDef[s.m_iLevel]="ROOT-VARIABLE-DATA-PROTOTYPE-REF";
				// Follows the same pattern as the first slot, for a 33-character opening sequence
				// and a 34-character closing sequence, each counting its bracket and slash.
				s.CheckTagLength(34);
				/* ROOT-VARIABLE-DATA-PROTOTYPE-REF */
				if(*(ushort*)(s.m_pSDataStart+s.m_iPosition*2) == 60 && *(ushort*)(s.m_pSDataStart+(s.m_iPosition+1)*2) == 82 && 
							(*(long*)(s.m_pSDataStart+(s.m_iPosition+1)*2) - 23644237351288914 |
							 *(long*)(s.m_pSDataStart+(s.m_iPosition+5)*2) - 23081227268784173 |
							 *(long*)(s.m_pSDataStart+(s.m_iPosition+9)*2) - 21392381702111305 |
							 *(long*)(s.m_pSDataStart+(s.m_iPosition+13)*2) - 18296165546917957 |
							 *(long*)(s.m_pSDataStart+(s.m_iPosition+17)*2) - 22518191414640724 |
							 *(long*)(s.m_pSDataStart+(s.m_iPosition+21)*2) - 22236883942572114 |
							 *(long*)(s.m_pSDataStart+(s.m_iPosition+25)*2) - 19422116996251732 |
							 *(long*)(s.m_pSDataStart+(s.m_iPosition+29)*2) - 19703544727863341) == 0 && s.CheckAvailableBytesInStream(33u))
				{ // <ROOT-VARIABLE-DATA-PROTOTYPE-REF
					s.m_iPosition+=33;
					bool bRootScanEndTag;
					// arg plays the same role for this slot that arf plays for the first.
					oResult.m_ROOT_VARIABLE_DATA_PROTOTYPE_REF = AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF.arg(s, out bRootScanEndTag);
					if (bRootScanEndTag)
					{
						s.CheckTagLength(35);
						if((*(uint*)(s.m_pSDataStart+s.m_iPosition*2) - ((uint)'/'<<16 | (uint)'<') |
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+2)*2) - 23644237351288914 | 
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+6)*2) - 23081227268784173 | 
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+10)*2) - 21392381702111305 | 
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+14)*2) - 18296165546917957 | 
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+18)*2) - 22518191414640724 | 
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+22)*2) - 22236883942572114 | 
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+26)*2) - 19422116996251732 | 
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+30)*2) - 19703544727863341) != 0) // </ROOT-VARIABLE-DATA-PROTOTYPE-REF
							s.ThrowUnexpectedChildTag("ROOT-VARIABLE-DATA-PROTOTYPE-REF");

						s.m_iPosition+=34;
						if(*(ushort*)(s.m_pSDataStart+s.m_iPosition*2)==62)
						{
							s.m_iPosition++;
						}
						else
						{
							s.ThrowEndExpected();
						}
					}
				}

				s.m_iLevel--;
				s.CheckColumnCount();
				s.m_iLevel++;
				s.m_asSeqDef[s.m_iLevel]="CONTEXT-DATA-PROTOTYPE-REFS";
				// The list slot follows the same pattern; its comparison ends with a
				// single-character check because the name does not fill whole words.
				s.CheckTagLength(29);
				/* CONTEXT-DATA-PROTOTYPE-REFS */
				if(*(ushort*)(s.m_pSDataStart+s.m_iPosition*2) == 60 && *(ushort*)(s.m_pSDataStart+(s.m_iPosition+1)*2) == 67 && 
							(*(long*)(s.m_pSDataStart+(s.m_iPosition+1)*2) - 23644233056321603 |
							 *(long*)(s.m_pSDataStart+(s.m_iPosition+5)*2) - 12666734734999621 |
							 *(long*)(s.m_pSDataStart+(s.m_iPosition+9)*2) - 18296234267705412 |
							 *(long*)(s.m_pSDataStart+(s.m_iPosition+13)*2) - 22236875352703021 |
							 *(long*)(s.m_pSDataStart+(s.m_iPosition+17)*2) - 25051633709678676 |
							 *(long*)(s.m_pSDataStart+(s.m_iPosition+21)*2) - 23081141368324176 |
							 (*(uint*)(s.m_pSDataStart+(s.m_iPosition+25)*2) - (((uint)'F'<<16 | (uint)'E'))) |
							 (*(ushort*)(s.m_pSDataStart+(s.m_iPosition+27)*2) - (ushort)'S')) == 0 && s.CheckAvailableBytesInStream(28u))
				{ // <CONTEXT-DATA-PROTOTYPE-REFS
					s.m_iPosition+=28;
					bool bContextScanEndTag;
					// arj parses the list element's attributes and content; its closing tag is
					// matched here, as for the other slots.
					oResult.m_CONTEXT_DATA_PROTOTYPE_REFS = AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFS.arj(s, out bContextScanEndTag);
					if (bContextScanEndTag)
					{
						s.CheckTagLength(30);
						if((*(uint*)(s.m_pSDataStart+s.m_iPosition*2) - ((uint)'/'<<16 | (uint)'<') |
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+2)*2) - 23644233056321603 | 
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+6)*2) - 12666734734999621 | 
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+10)*2) - 18296234267705412 | 
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+14)*2) - 22236875352703021 | 
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+18)*2) - 25051633709678676 | 
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+22)*2) - 23081141368324176 | 
						    (*(uint*)(s.m_pSDataStart+(s.m_iPosition+26)*2) - (((uint)'F'<<16 | (uint)'E'))) |
						    (*(ushort*)(s.m_pSDataStart+(s.m_iPosition+28)*2) - (ushort)'S')) != 0) // </CONTEXT-DATA-PROTOTYPE-REFS
							s.ThrowUnexpectedChildTag("CONTEXT-DATA-PROTOTYPE-REFS");

						s.m_iPosition+=29;
						if(*(ushort*)(s.m_pSDataStart+s.m_iPosition*2)==62)
						{
							s.m_iPosition++;
						}
						else
						{
							s.ThrowEndExpected();
						}
					}
				}

				s.m_iLevel--;
				s.CheckColumnCount();
				s.m_iLevel++;
				s.m_asSeqDef[s.m_iLevel]="TARGET-DATA-PROTOTYPE-REF";
				// The last slot matches a 26-character opening sequence and a 27-character closing
				// sequence, again ending with a single-character check.
				s.CheckTagLength(27);
				/* TARGET-DATA-PROTOTYPE-REF */
				if(*(ushort*)(s.m_pSDataStart+s.m_iPosition*2) == 60 && *(ushort*)(s.m_pSDataStart+(s.m_iPosition+1)*2) == 84 && 
							(*(long*)(s.m_pSDataStart+(s.m_iPosition+1)*2) - 19985075538034772 |
							 *(long*)(s.m_pSDataStart+(s.m_iPosition+5)*2) - 19140491695358021 |
							 *(long*)(s.m_pSDataStart+(s.m_iPosition+9)*2) - 12666653130358849 |
							 *(long*)(s.m_pSDataStart+(s.m_iPosition+13)*2) - 23644237351485520 |
							 *(long*)(s.m_pSDataStart+(s.m_iPosition+17)*2) - 22518380394446927 |
							 *(long*)(s.m_pSDataStart+(s.m_iPosition+21)*2) - 19422125583302725 |
							 (*(ushort*)(s.m_pSDataStart+(s.m_iPosition+25)*2) - (ushort)'F') ) == 0 && s.CheckAvailableBytesInStream(26u))
				{ // <TARGET-DATA-PROTOTYPE-REF
					s.m_iPosition+=26;
					bool bTargetScanEndTag;
					oResult.m_TARGET_DATA_PROTOTYPE_REF = AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.ark(s, out bTargetScanEndTag);
					if (bTargetScanEndTag)
					{
						s.CheckTagLength(28);
						if((*(uint*)(s.m_pSDataStart+s.m_iPosition*2) - ((uint)'/'<<16 | (uint)'<') |
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+2)*2) - 19985075538034772 | 
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+6)*2) - 19140491695358021 | 
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+10)*2) - 12666653130358849 | 
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+14)*2) - 23644237351485520 | 
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+18)*2) - 22518380394446927 | 
						    *(long*)(s.m_pSDataStart+(s.m_iPosition+22)*2) - 19422125583302725 | 
						    (*(ushort*)(s.m_pSDataStart+(s.m_iPosition+26)*2) - (ushort)'F') ) != 0) // </TARGET-DATA-PROTOTYPE-REF
							s.ThrowUnexpectedChildTag("TARGET-DATA-PROTOTYPE-REF");

						s.m_iPosition+=27;
						if(*(ushort*)(s.m_pSDataStart+s.m_iPosition*2)==62)
						{
							s.m_iPosition++;
						}
						else
						{
							s.ThrowEndExpected();
						}
					}
				}

				// After the last slot the position rests where this element's closing tag should
				// begin; arl leaves that tag, or any unmatched element found there, for its
				// caller.
				s.m_iLevel--;
				s.CheckColumnCount();
			}
			else
			{
				// With no content, no child slot is tried and every child reference stays null.
				s.CheckColumnCount();
			}
			// bScanEndTag was already set above, so the caller learns whether the closing tag
			// still needs consuming.
			return oResult;
		}
	}
}
