/*
 * Serializes and parses three XML element types: a PORT-GROUPS container of PORT_GROUP children, a
 * UNIT-GROUP-REF reference, and a UNIT-GROUP-REFS container of those references. The reference has
 * a required DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text
 * content. Writing goes through an XmlStreamWriter, reserving an estimated length before each
 * opening tag. Reading shares one Native.XmlStreamScanner whose cursor m_nP only moves forward
 * through its buffer. A container calls the child's FromXmlIntern, whose out flag says whether a
 * closing tag remains, and then consumes that closing tag itself; while reading children it pushes
 * the child tag name onto the scanner's end-tag stack and pops it afterwards.
 */
using ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPEPORT_GROUPS;
#region Using directives

using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
#endregion

namespace ValreRex.ASLL
{
	public partial class PARAMETER_SW_COMPONENT_TYPEPORT_GROUPS
	{
		/// <summary>
		/// Stays null until a child is parsed or a list is assigned; writing treats null as having
		/// no children.
		/// </summary>
		protected List<PORT_GROUP> m_PORT_GROUP;

		public List<PORT_GROUP> PORT_GROUP
		{
			get { return m_PORT_GROUP; }
			set { m_PORT_GROUP = value; }
		}

		/// <summary>
		/// Writes the element plus a trailing CRLF; ToXmlIntern alone leaves the line break off.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeCheck.Run();
			ToXmlIntern(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlIntern(XmlStreamWriter sbXml, string sTag)
		{
			/*
			 * Max *=
			 *  '<' + sTag + '>' + '\r' + '\n' = sTag.Length + 5
			 */

			uint length;
			// Reserves room for the opening tag line only; for sTag "PORT-GROUPS" (11 characters)
			// that is 5 + 11 = 16.
			unsafe { length = (uint) (5 + sTag.Length); }

			sbXml.WriteReserve(length);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>');
			sbXml.Write('\r');
			sbXml.Write('\n');
			if (m_PORT_GROUP != null)
			{
				foreach (PORT_GROUP item in m_PORT_GROUP)
				{
					// Null list entries are skipped, so they do not survive a write and re-read.
					if (item != null)
						item.ToXml(sbXml, "PORT-GROUP", "PORT-GROUP");
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static PARAMETER_SW_COMPONENT_TYPEPORT_GROUPS FromXml(string sXml)
		{
			RuntimeCheck.Run();
			// The scanner is set up for the root tag name and disposed when parsing ends; the
			// end-tag flag is not needed at top level.
			using (global::Native.XmlStreamScanner xmlp = new global::Native.XmlStreamScanner(sXml, "PORT-GROUPS", false))
			{
				bool bScanEndTag;
				return FromXmlIntern(xmlp, out bScanEndTag);
			}
		}

		unsafe internal static PARAMETER_SW_COMPONENT_TYPEPORT_GROUPS FromXmlIntern(
			global::Native.XmlStreamScanner xmlp, out bool bScanEndTag)
		{
			PARAMETER_SW_COMPONENT_TYPEPORT_GROUPS PARAMETER_SW_COMPONENT_TYPEPORT_GROUPSIntern =
				new PARAMETER_SW_COMPONENT_TYPEPORT_GROUPS();

			bScanEndTag = true;
			// The cursor sits just after the tag name: '>' means no attributes, otherwise
			// ReadAttributeRazz consumes them, and its result decides whether children are scanned
			// and is handed back through bScanEndTag.
			if (*(xmlp.m_pBuffer + xmlp.m_nP) == '>')
				xmlp.m_nP++;
			else
				bScanEndTag = xmlp.ReadAttributeRazz();

			if (true == bScanEndTag)
			{
				//<PORT-GROUPS><PORT-GROUP>
				//^Begin
				unchecked { ++xmlp.m_nScanEndStackIndex; }

				// Pushes the child tag name so that a closing-tag mismatch reports it; the
				// matching pop after the loop must stay paired with this push.
				xmlp.m_ScanEndTagStack[xmlp.m_nScanEndStackIndex] =
					"PORT-GROUP";
				while(true)
				{
					xmlp.SkipLeadingXmlTabsAndSpaces();

					// Makes sure enough of the input is buffered for the fixed-width pointer reads
					// that follow.
					xmlp.ReadLengthAndCheckBufferReservation(12);
					// Recognizes the next child's opening by comparing raw buffer words against
					// fixed constants, then StartCompare(11) checks what follows the name; any
					// mismatch ends the loop and leaves the cursor where it is for the caller.
					if(*(xmlp.m_pBuffer + xmlp.m_nP) == '<' &&
							*(xmlp.m_pBuffer + xmlp.m_nP + 1) == 'P' &&
							*(long*)(xmlp.m_pBuffer + xmlp.m_nP + 1) == 23644250236190800L &&
							*(long*)(xmlp.m_pBuffer + xmlp.m_nP + 5) == 22236875352113197L &&
							*(uint*)(xmlp.m_pBuffer + xmlp.m_nP + 9) == 5242965 &&
							xmlp.StartCompare(11))
					{
						xmlp.m_nP += 11;

						// The list is created lazily, so an element with no children leaves the
						// property null rather than empty.
						if (PARAMETER_SW_COMPONENT_TYPEPORT_GROUPSIntern.m_PORT_GROUP == null)
							PARAMETER_SW_COMPONENT_TYPEPORT_GROUPSIntern.m_PORT_GROUP = new List<PORT_GROUP>();
						bool bScanEndTagCLRARScanEndTagCLRARScanEndTagManager;
						// The child reads its own attributes and content; its flag tells whether a
						// closing tag is left for this loop to consume.
						PARAMETER_SW_COMPONENT_TYPEPORT_GROUPSIntern.m_PORT_GROUP.Add(ValreRex.ASLL.PORT_GROUP.FromXmlIntern(xmlp, out bScanEndTagCLRARScanEndTagCLRARScanEndTagManager));

						if(true == bScanEndTagCLRARScanEndTagCLRARScanEndTagManager)
						{
							xmlp.ReadLengthAndCheckBufferReservation(13);

							// Checks the child's closing tag against constants; on mismatch
							// ParseError gets the name on top of the end-tag stack, then the
							// cursor skips 12 and a '>' is expected.
							if(*(uint*)(xmlp.m_pBuffer + xmlp.m_nP) != 3080252||
								*(long*)(xmlp.m_pBuffer + xmlp.m_nP + 2) != 23644250236190800 ||
								*(long*)(xmlp.m_pBuffer + xmlp.m_nP + 6) != 22236875352113197 ||
								*(uint*)(xmlp.m_pBuffer + xmlp.m_nP + 10) != 5242965)
							{
								xmlp.ParseError(xmlp.m_ScanEndTagStack[xmlp.m_nScanEndStackIndex]);
							}
							xmlp.m_nP += 12;

							if (*(xmlp.m_pBuffer + xmlp.m_nP) == '>')
								xmlp.m_nP++;
							else
								xmlp.HandleGreaterThanFailure();
						}
					}
					else
					{
						break;
					}
				}
				if (PARAMETER_SW_COMPONENT_TYPEPORT_GROUPSIntern.m_PORT_GROUP != null)
					PARAMETER_SW_COMPONENT_TYPEPORT_GROUPSIntern.m_PORT_GROUP.TrimExcess();
				unchecked { --xmlp.m_nScanEndStackIndex; }
				xmlp.SkipLeadingXmlTabsAndSpaces();
				//^End
			}
			else
			{
				xmlp.SkipLeadingXmlTabsAndSpaces();
			}
			return PARAMETER_SW_COMPONENT_TYPEPORT_GROUPSIntern;
		}
	}

	public class PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF :
		ARRefBase
	{
		/// <summary>
		/// Written as an enum name and read back through the same EnumNames.UnitGroupSubtypes
		/// table.
		/// </summary>
		protected UNIT_GROUP__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public UNIT_GROUP__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag,
			string sType)
		{
			RuntimeCheck.Run();
			ToXmlIntern(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		unsafe internal void ToXmlIntern(XmlStreamWriter sbXml,
			string sTag, string sType)
		{
			// Worst-case size: fixed overhead plus 8 per character of each present attribute. For
			// sTag "UNIT-GROUP-REF" (14) with only S = "ab", it is 137 + 14 + 16 = 167.
			uint length = (uint) (
				5 + sTag.Length + 8 + 10 +
				5 + (m_S == null ? 0 : m_S.Length * 8) +
				5 + (m_T == null ? 0 : m_T.Length * 8) +
				8 + (m_BASE == null ? 0 : m_BASE.Length * 8) +
				19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) +
				9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) +
				56 + 12);

			sbXml.WriteReserve(length);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// class's name; the UNIT-GROUP-REFS container passes the same name, so none appears
			// there.
			if(sType != "PARAMETER-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF")
				sbXml.Write(" xsi:type=\"PARAMETER-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF\"");

			// DEST is always emitted; the table name is written only when the numeric value is
			// below 1, otherwise the quotes stay empty.
			sbXml.Write(" DEST=\"");if ((int)m_DEST < 1) sbXml.WriteRaw(EnumNames.UnitGroupSubtypes[(int)m_DEST]);sbXml.Write('"');
			if (m_S != null) {sbXml.Write(" S=\"");sbXml.XmlizeWriteAttribute(m_S);sbXml.Write('"');}
			if (m_T != null) {sbXml.Write(" T=\"");sbXml.XmlizeWriteAttribute(m_T);sbXml.Write('"');}
			if (m_BASE != null) {sbXml.Write(" BASE=\"");sbXml.XmlizeWriteAttribute(m_BASE);sbXml.Write('"');}
			if (m_BLUEPRINT_VALUE != null) {sbXml.Write(" BLUEPRINT-VALUE=\"");sbXml.XmlizeWriteAttribute(m_BLUEPRINT_VALUE);sbXml.Write('"');}
			if (m_INDEX != null) {sbXml.Write(" INDEX=\"");sbXml.XmlizeWriteAttribute(m_INDEX);sbXml.Write('"');}
			sbXml.Write('>');
			// Text content goes through the attribute escaper; a null Value gives an empty body.
			if(m_Value != null) sbXml.XmlizeWriteAttribute(m_Value);
			sbXml.WriteEndTag(sTag);
		}

		public static PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF
			FromXml(string sXml)
		{
			RuntimeCheck.Run();
			using (global::Native.XmlStreamScanner xmlp = new global::Native.XmlStreamScanner(sXml, "UNIT-GROUP-REF", false))
			{
				bool bScanEndTag;
				return FromXmlIntern(xmlp, out bScanEndTag);
			}
		}

		unsafe internal static
		PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF FromXmlIntern(
			global::Native.XmlStreamScanner xmlp, out bool bScanEndTag)
		{
			PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF
			PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REFIntern =
				new PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF();

			// Per-attribute seen flags drive both duplicate detection and the required-DEST check.
			bool bDEST = false, bS = false, bT = false, bBASE = false,
				bBLUEPRINT_VALUE = false, bINDEX = false;

			while(true)
			{
				// Each pass skips whitespace, buffers 16 positions, then tries the known
				// attributes one by one.
				xmlp.SkipLeadingXmlTabsAndSpaces();

					xmlp.ReadLengthAndCheckBufferReservation(16);

					// m_sScanEndTag is set before each attempt so scanner errors raised during it
					// carry the attribute name.
					xmlp.m_sScanEndTag = "DEST";
				// On a constant match the cursor moves past 5 positions and LookupTableExecution
				// maps the value through the enum name table.
				if( *(xmlp.m_pBuffer + xmlp.m_nP + 1) == 'E' &&
				*(long*)(xmlp.m_pBuffer + xmlp.m_nP) == 23644254530502724 &&
					*(ushort*)(xmlp.m_pBuffer + xmlp.m_nP + 4)==61)
			{ xmlp.m_nP += 5;  
					// A repeated attribute throws XmlScanException rather than overwriting the
					// first value.
					if (bDEST)
						throw new XmlScanException(Error.eDUPLICATED_CHILDELEMENT, "DEST",xmlp.m_pXml);
				else
				{
						PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REFIntern.
							m_DEST = (UNIT_GROUP__SUBTYPES_ENUM)xmlp.LookupTableExecution(EnumNames.UnitGroupSubtypes);
					bDEST = true;
				}}
				else
				{
					xmlp.m_sScanEndTag = "S";
				// One 4-byte comparison suffices for this short name; the cursor then moves 2
				// before the value is read.
				if(*(uint*)(xmlp.m_pBuffer + xmlp.m_nP) == 3997779) { xmlp.m_nP += 2;  
					if (bS)
						throw new XmlScanException(Error.eDUPLICATED_CHILDELEMENT, "S",xmlp.m_pXml);
				else
				{
						PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REFIntern.
							m_S = xmlp.XmlizeReadAtributesValue();
					bS = true;
				}}
				else
				{
					xmlp.m_sScanEndTag = "T";
				if(*(uint*)(xmlp.m_pBuffer + xmlp.m_nP) == 3997780) { xmlp.m_nP += 2;  
					if (bT)
						throw new XmlScanException(Error.eDUPLICATED_CHILDELEMENT, "T",xmlp.m_pXml);
				else
				{
						PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REFIntern.
							m_T = xmlp.XmlizeReadAtributesValue();
					bT = true;
				}}
				else
				{
					xmlp.m_sScanEndTag = "BASE";
				if(*(ushort*)(xmlp.m_pBuffer + xmlp.m_nP + 1) == 'A' &&
				*(long*)(xmlp.m_pBuffer + xmlp.m_nP) == 19422129879580738 &&
					*(ushort*)(xmlp.m_pBuffer + xmlp.m_nP + 4)==61)
			{ xmlp.m_nP += 5;  
					if (bBASE)
						throw new XmlScanException(Error.eDUPLICATED_CHILDELEMENT, "BASE",xmlp.m_pXml);
				else
				{
						PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REFIntern.
							m_BASE = xmlp.XmlizeReadAtributesValue();
					bBASE = true;
				}}
				else
				{
					xmlp.m_sScanEndTag = "BLUEPRINT-VALUE";
				// This is the widest comparison, four 8-byte reads, and it advances 16, the same
				// count reserved before the comparisons.
				if( *(xmlp.m_pBuffer + xmlp.m_nP + 1) == 'L' &&
				*(long*)(xmlp.m_pBuffer + xmlp.m_nP) == 19422138470236226 && 
				*(long*)(xmlp.m_pBuffer + xmlp.m_nP + 4) == 21955361721417808 &&
				*(long*)(xmlp.m_pBuffer + xmlp.m_nP + 8) == 18296242856329300 &&
				*(long*)(xmlp.m_pBuffer + xmlp.m_nP + 12) == 17170269937664076)
			{ xmlp.m_nP += 16;  
					if (bBLUEPRINT_VALUE)
						throw new XmlScanException(Error.eDUPLICATED_CHILDELEMENT, "BLUEPRINT-VALUE",xmlp.m_pXml);
				else
				{
						PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REFIntern.
							m_BLUEPRINT_VALUE = xmlp.XmlizeReadAtributesValue();
					bBLUEPRINT_VALUE = true;
				}}
				else
				{
					xmlp.m_sScanEndTag = "INDEX";
				if(*(xmlp.m_pBuffer + xmlp.m_nP + 1) == 'N' && *(long*)(xmlp.m_pBuffer + xmlp.m_nP) == 19422065455923273 &&
				*(uint*)(xmlp.m_pBuffer + xmlp.m_nP + 4) == 3997784) { xmlp.m_nP += 6;  
					if (bINDEX)
						throw new XmlScanException(Error.eDUPLICATED_CHILDELEMENT, "INDEX",xmlp.m_pXml);
				else
				{
						PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REFIntern.
							m_INDEX = xmlp.XmlizeReadAtributesValue();
					bINDEX = true;
				}}
				else
				{
						// '>', "/>"
					if(*(xmlp.m_pBuffer + xmlp.m_nP) == '>' || (*(xmlp.m_pBuffer + xmlp.m_nP) == '/' &&
						*(xmlp.m_pBuffer + xmlp.m_nP + 1) == '>')) break;
					else xmlp.ReadAttributeGarbage();
				}
				}
				}
				}
				}
				}
			}
			// Cleared so later errors are not tagged with the last attribute tried.
			xmlp.m_sScanEndTag = null;

			// An element without DEST is rejected even when the other attributes are valid.
			if(!bDEST)
			{
				throw new XmlScanException(Error.CHILDELEMENT_NOT_FOUND,
					"PARAMETER-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF", xmlp.m_pXml);
			}
			bScanEndTag = true;
			// '>' means content follows; otherwise HandleGreaterThanFailureGarbage decides whether
			// content is read.
			if(*(xmlp.m_pBuffer + xmlp.m_nP) == '>') { xmlp.m_nP++; }
			else { bScanEndTag = xmlp.HandleGreaterThanFailureGarbage(); }

			if(bScanEndTag)
			{
				// Value becomes the text read up to the next markup joined with whatever
				// ReadEndTag returns.
				string sText = xmlp.ReadUntil();
				PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REFIntern.
					m_Value = sText + xmlp.ReadEndTag();
				xmlp.SkipLeadingXmlTabsAndSpaces();
			}
			else
			{
				xmlp.SkipLeadingXmlTabsAndSpaces();
			}
			return PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REFIntern;
		}
	}

	public partial class PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFS
	{
		/// <summary>
		/// Same lazy null-until-used rule as the PORT-GROUP list.
		/// </summary>
		protected List<PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF>
			m_UNIT_GROUP_REF;

		public List<PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF>
			UNIT_GROUP_REF
		{
			get { return m_UNIT_GROUP_REF; }
			set { m_UNIT_GROUP_REF = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeCheck.Run();
			ToXmlIntern(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlIntern(XmlStreamWriter sbXml, string sTag)
		{
			/*
			 * Max *=
			 *  '<' + sTag + '>' + '\r' + '\n' = sTag.Length + 5
			 */

			uint length;
			// For sTag "UNIT-GROUP-REFS" (15 characters) this reserves 5 + 15 = 20.
			unsafe { length = (uint)(5 + sTag.Length); }

			sbXml.WriteReserve(length);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>');
			sbXml.Write('\r');
			sbXml.Write('\n');
			if (m_UNIT_GROUP_REF != null)
			{
				foreach (PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF
					item in m_UNIT_GROUP_REF)
				{
					if (item != null)
						item.ToXml(sbXml, "UNIT-GROUP-REF", "PARAMETER-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF");
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXml(string
			sXml)
		{
			RuntimeCheck.Run();
			using (global::Native.XmlStreamScanner xmlp = new global::Native.XmlStreamScanner(sXml, "UNIT-GROUP-REFS", false))
			{
				bool bScanEndTag;
				return FromXmlIntern(xmlp, out bScanEndTag);
			}
		}

		unsafe internal static
		PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXmlIntern(global::Native.XmlStreamScanner
			xmlp, out bool bScanEndTag)
		{
			PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFS
			PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSIntern =
				new PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFS();

			bScanEndTag = true;
			// Same attribute handling as the PORT-GROUPS reader; the flag is returned to the
			// caller.
			if(*(xmlp.m_pBuffer + xmlp.m_nP) == '>') { xmlp.m_nP++; }
			else { bScanEndTag = xmlp.ReadAttributeRazz(); }

			if(true == bScanEndTag)
			{
				//<UNIT-GROUP-REFS><UNIT-GROUP-REF>
				//^Begin
				unchecked { ++xmlp.m_nScanEndStackIndex; }

				// Pushed so closing-tag errors name the child; popped after the loop.
				xmlp.m_ScanEndTagStack[xmlp.m_nScanEndStackIndex] =
					"UNIT-GROUP-REF";
				while(true)
				{
					xmlp.SkipLeadingXmlTabsAndSpaces();

					xmlp.ReadLengthAndCheckBufferReservation(16);
					// Opening-tag match by constant comparison plus StartCompare(15); the first
					// non-match ends the loop.
					if(*(xmlp.m_pBuffer + xmlp.m_nP) == '<' &&
							*(xmlp.m_pBuffer + xmlp.m_nP + 1) == 'U' &&
							*(long*)(xmlp.m_pBuffer + xmlp.m_nP + 1) == 23644211581419605 &&
							*(long*)(xmlp.m_pBuffer + xmlp.m_nP + 5) == 22236875352113197 &&
							*(long*)(xmlp.m_pBuffer + xmlp.m_nP + 9) == 23081141369045077 &&
							*(uint*)(xmlp.m_pBuffer + xmlp.m_nP + 13) == 4587589 &&
							xmlp.StartCompare(15))
					{
						xmlp.m_nP += 15;

						if (PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSIntern.m_UNIT_GROUP_REF == null)
							PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSIntern.m_UNIT_GROUP_REF = new List<PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF>();
						bool bScanEndTagCLRARScanEndTagCLRARScanEndTagManager;
						// The reference reader enforces DEST and rejects duplicate attributes, so
						// either problem aborts this whole list with an exception.
						PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSIntern.m_UNIT_GROUP_REF.Add(PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF.FromXmlIntern(xmlp, out bScanEndTagCLRARScanEndTagCLRARScanEndTagManager));

						if(true == bScanEndTagCLRARScanEndTagCLRARScanEndTagManager)
						{
							xmlp.ReadLengthAndCheckBufferReservation(17);

							// Verifies the reference's closing tag, then skips 16 and expects '>'.
							if(*(uint*)(xmlp.m_pBuffer + xmlp.m_nP) != 3080252||
								*(long*)(xmlp.m_pBuffer + xmlp.m_nP + 2) != 23644211581419605 ||
								*(long*)(xmlp.m_pBuffer + xmlp.m_nP + 6) != 22236875352113197 ||
								*(long*)(xmlp.m_pBuffer + xmlp.m_nP + 10) != 23081141369045077 ||
								*(uint*)(xmlp.m_pBuffer + xmlp.m_nP + 14) != 4587589)
							{
								xmlp.ParseError(xmlp.m_ScanEndTagStack[xmlp.m_nScanEndStackIndex]);
							}
							xmlp.m_nP += 16;

							if (*(xmlp.m_pBuffer + xmlp.m_nP) == '>')
								xmlp.m_nP++;
							else
								xmlp.HandleGreaterThanFailure();
						}
					}
					else
					{
						break;
					}
				}
				if (PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSIntern.m_UNIT_GROUP_REF != null)
					PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSIntern.m_UNIT_GROUP_REF.TrimExcess();
				// Pops the name pushed before the loop, restoring the caller's stack top.
				unchecked { --xmlp.m_nScanEndStackIndex; }
				xmlp.SkipLeadingXmlTabsAndSpaces();
				//^End
			}
			else
			{
				xmlp.SkipLeadingXmlTabsAndSpaces();
			}
			return PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFSIntern;
		}
	}
}
