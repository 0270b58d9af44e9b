/*
 * Reads and writes an XML element whose content is an ordered list of tailoring objects, each
 * either an ABSTRACT_CLASS_TAILORING or a CONCRETE_CLASS_TAILORING, held together in Choice.
 * Writing opens the tag, lets each list item write its own element under a fixed tag name by its
 * runtime type, then closes the tag. Reading moves a shared scanner position through the text. It
 * repeatedly tries the abstract child, then the concrete one, and stops at the first position
 * where neither matches.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AGGREGATION_TAILORINGTYPE_TAILORINGS;
namespace ValreRex.ASLL
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;
	using static d.h.oop;



	

	// AGGREGATION_TAILORINGTYPE_TAILORINGS
	// Multiplicity: 0..1
	//      Choice
	//      Multiplicity: 0..*
	//          ApparentIdentifiableInstances : ABSTRACT_CLASS_TAILORING
	//          Multiplicity: *
	//              As Is
	//          Mapped to same datatype: ABSTRACT_CLASS_TAILORING
	//          ApparentIdentifiableInstances : CONCRETE_CLASS_TAILORING
	//          Multiplicity: *
	//              As Is
	//          Mapped to same datatype: CONCRETE_CLASS_TAILORING
	public class AGGREGATION_TAILORINGTYPE_TAILORINGS
	{
		/// <summary>
		/// Stays null when no child was read; the parser creates it only on the first match.
		/// </summary>
		protected List<ARIdentifiable> m_Choice;
		public List<ARIdentifiable> Choice
		{
			//CSL.ElementCategory=ExplicitRef
			//CSL.ElementUsageKind=ExplicitRef
			//CSL.ParentKind=RELATION
			get { return m_Choice; }
			set { m_Choice = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			this.ToXmlSort(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlSort(XmlStreamWriter sbXml, string sTag)
		{
			// Indent width grows with the tag length, e.g. sTag "TAILORINGS" (10 characters) gives
			// 15.
			int nSize = 5 + sTag.Length;
			sbXml.AddSpace((uint)nSize);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_Choice != null) {
				// Items of neither tailoring type write nothing and are dropped from the output
				// without error.
				foreach (ARIdentifiable ereq in m_Choice ) {
					if (ereq is ABSTRACT_CLASS_TAILORING sabsC) {
						sabsC.ToXml(sbXml, "ABSTRACT-CLASS-TAILORING", "ABSTRACT-CLASS-TAILORING");
					}
					if (ereq is CONCRETE_CLASS_TAILORING scC) {
						scC.ToXml(sbXml, "CONCRETE-CLASS-TAILORING", "CONCRETE-CLASS-TAILORING");
					}
				}
			}
			// No line break follows the closing tag here; ToXml adds the CRLF after it.
			sbXml.Append("</", sTag, ">");
		}


		public static AGGREGATION_TAILORINGTYPE_TAILORINGS FromXml(string sXml)
		{
			// The scanner is disposed when parsing returns or throws. The end-tag flag from
			// FromXmlSort is not used.
			using (XmlScanner scanner = new XmlScanner(sXml, "TYPE-TAILORINGS", false)) {
				return FromXmlSort(scanner,out bool bScanEndTag);
			}
		}

		internal static AGGREGATION_TAILORINGTYPE_TAILORINGS FromXmlSort(XmlScanner scanner, out bool bScanEndTag)
		{
			AGGREGATION_TAILORINGTYPE_TAILORINGS obj = new AGGREGATION_TAILORINGTYPE_TAILORINGS();
			unsafe {
				// The flag is true when the opening tag ends right at '>', and otherwise takes
				// ScanEqualTag's result. When false, no children are read and Choice stays null.
				bScanEndTag = true;
				if (scanner.wChar(scanner.m_nPos) == '>') {
					scanner.m_nPos++;
				} else {
					bScanEndTag = scanner.ScanEqualTag();
				}
				if (bScanEndTag) {
					while (true) {
						scanner.ScanWhiteSpace();
						ARIdentifiable in_ARIdentifiable = null;
						// The expected child name is pushed onto the scanner's tag stack before
						// the match attempt and popped at 129 whether or not it matched.
						scanner.m_nTagStackPos++;
						scanner.m_TagStack[scanner.m_nTagStackPos] = "ABSTRACT-CLASS-TAILORING";
						scanner.AddSpace(26);
						// A cheap two-character check runs first. The chained test then subtracts
						// a fixed constant from each 64-bit read at offsets 1 to 21 and ORs the
						// differences, so the result is zero only when all six reads equal their
						// constants.
						if (scanner.wChar(scanner.m_nPos) == '<' && scanner.wChar(scanner.m_nPos + 1) == 'A') {
							if (((*(long*)(scanner.m_pString + scanner.m_nPos + 1))
								- 23644254530306113L | (*(long*)(scanner.m_pString + scanner.m_nPos + 5))
								- 23644185810763858L | (*(long*)(scanner.m_pString + scanner.m_nPos + 9))
								- 18296199908098093L | (*(long*)(scanner.m_pString + scanner.m_nPos + 13))
								- 23644091322662995L | (*(long*)(scanner.m_pString + scanner.m_nPos + 17))
								- 22236849582440513L | (*(long*)(scanner.m_pString + scanner.m_nPos + 21))
								- 19985058358689874L) == 0L) {
								if (scanner.pszMatchEqualTag(25)) {
									scanner.m_nPos += 25;
									if (in_ARIdentifiable != null) throw new XmlScanException(Error.invalidVarianceElementState, "ABSTRACT-CLASS-TAILORING", scanner.m_Line);
									//CSL.ElementCategory=ExplicitRef
									//CSL.ParentKind=RELATION
									bool bScanEndTag_in_ARIdentifiable;
									// The child parser continues from the current scanner position
									// and reports through its out flag whether an end tag must
									// still be consumed.
									in_ARIdentifiable = ABSTRACT_CLASS_TAILORING.FromXmlSort(scanner, out bScanEndTag_in_ARIdentifiable);
									//CSL.ParentKind=RELATION
									if (bScanEndTag_in_ARIdentifiable) {
										scanner.AddSpace(27);
										// The same subtract-and-OR test covers a 32-bit read at
										// the position and 64-bit reads from offset 2. Any
										// difference goes to pszExpectedEndTag with the child's
										// name. The position then advances 26 places.
										if (((long)(*(uint*)(scanner.m_pString + scanner.m_nPos)
											- 3080252u) | (*(long*)(scanner.m_pString + scanner.m_nPos + 2))
											- 23644254530306113L | (*(long*)(scanner.m_pString + scanner.m_nPos + 6))
											- 23644185810763858L | (*(long*)(scanner.m_pString + scanner.m_nPos + 10))
											- 18296199908098093L | (*(long*)(scanner.m_pString + scanner.m_nPos + 14))
											- 23644091322662995L | (*(long*)(scanner.m_pString + scanner.m_nPos + 18))
											- 22236849582440513L | (*(long*)(scanner.m_pString + scanner.m_nPos + 22))
											- 19985058358689874L) != 0L)
											scanner.pszExpectedEndTag(Convert.ToString("ABSTRACT-CLASS-TAILORING"));
										scanner.m_nPos += 26;
										if (scanner.wChar(scanner.m_nPos) == '>') {
											scanner.m_nPos++;
										}
										else {
											scanner.ScanEqualTag();
										}
									}
								}
							}
						}
						scanner.m_nTagStackPos--;
						// The concrete branch is tried only when the abstract one produced
						// nothing. It mirrors that branch, differing only in the first two
						// constants and the first-character check.
						if (in_ARIdentifiable == null) {
							scanner.m_nTagStackPos++;
							scanner.m_TagStack[scanner.m_nTagStackPos] = "CONCRETE-CLASS-TAILORING";
							scanner.AddSpace(26);
							if (scanner.wChar(scanner.m_nPos) == '<' && scanner.wChar(scanner.m_nPos + 1) == 'C') {
								if (((*(long*)(scanner.m_pString + scanner.m_nPos + 1))
									- 18859158452240451L | (*(long*)(scanner.m_pString + scanner.m_nPos + 5))
									- 19422134174810194L | (*(long*)(scanner.m_pString + scanner.m_nPos + 9))
									- 18296199908098093L | (*(long*)(scanner.m_pString + scanner.m_nPos + 13))
									- 23644091322662995L | (*(long*)(scanner.m_pString + scanner.m_nPos + 17))
									- 22236849582440513L | (*(long*)(scanner.m_pString + scanner.m_nPos + 21))
									- 19985058358689874L) == 0L) {
									if (scanner.pszMatchEqualTag(25)) {
										scanner.m_nPos += 25;
										if (in_ARIdentifiable != null) throw new XmlScanException(Error.invalidVarianceElementState, "CONCRETE-CLASS-TAILORING", scanner.m_Line);
										//CSL.ElementCategory=ExplicitRef
										//CSL.ParentKind=RELATION
										in_ARIdentifiable = CONCRETE_CLASS_TAILORING.FromXmlSort(scanner, out bool bScanEndTag_in_ARIdentifiable);
										//CSL.ParentKind=RELATION
										if (bScanEndTag_in_ARIdentifiable) {
											scanner.AddSpace(27);
											if (((long)(*(uint*)(scanner.m_pString + scanner.m_nPos)
												- 3080252u) | (*(long*)(scanner.m_pString + scanner.m_nPos + 2))
												- 18859158452240451L | (*(long*)(scanner.m_pString + scanner.m_nPos + 6))
												- 19422134174810194L | (*(long*)(scanner.m_pString + scanner.m_nPos + 10))
												- 18296199908098093L | (*(long*)(scanner.m_pString + scanner.m_nPos + 14))
												- 23644091322662995L | (*(long*)(scanner.m_pString + scanner.m_nPos + 18))
												- 22236849582440513L | (*(long*)(scanner.m_pString + scanner.m_nPos + 22))
												- 19985058358689874L) != 0L)
												scanner.pszExpectedEndTag(Convert.ToString("CONCRETE-CLASS-TAILORING"));
											scanner.m_nPos += 26;
											if (scanner.wChar(scanner.m_nPos) == '>') {
												scanner.m_nPos++;
											}
											else {
												scanner.ScanEqualTag();
											}
										}
									}
								}
							}
							scanner.m_nTagStackPos--;
						}
						// Leaving the loop at the first unmatched position means children must be
						// contiguous. Anything else ends the list, and the caller deals with what
						// follows.
						if (in_ARIdentifiable == null) break;
						if (obj.m_Choice == null) obj.m_Choice = new List<ARIdentifiable>();
						obj.m_Choice.Add(in_ARIdentifiable);
					}
					// Trims the spare capacity that built up while adding to the list.
					if (obj.m_Choice != null) obj.m_Choice.TrimExcess();
					scanner.ScanWhiteSpace();
				} else {
					scanner.ScanWhiteSpace();
				}
			}
			return obj;
		}
	}
}
