/*
 * Reads and writes one XML element with optional S and T attributes and up to five optional child
 * elements, which are held in the protected fields below. ToXml sets the version through
 * ASLLHelper, then fOpt6 reserves writer capacity, writes the start tag, each non-null child and
 * the end tag. FromXml wraps a string in a scanner and hands it to fOpt2, which reads the
 * attributes and then tries each child, delegating to that child type's own fOpt method. Both
 * directions use the same fixed child order, so adding or moving a child must be done in both.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TO_ECU_MAPPING_CONSTRAINT;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class SWC_TO_ECU_MAPPING_CONSTRAINT : ARObjectBase
	{
		/// <summary>
		/// Each child field stays null when its element is absent: fOpt2 only assigns it on a
		/// match, and fOpt6 writes nothing for a null field.
		/// </summary>
		protected DOCUMENTATION_BLOCK m_INTRODUCTION;
		public DOCUMENTATION_BLOCK INTRODUCTION { get { return m_INTRODUCTION; } set { m_INTRODUCTION = value; } }
		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
		protected COMPONENT_IN_SYSTEM_INSTANCE_REF m_COMPONENT_IREF;
		public COMPONENT_IN_SYSTEM_INSTANCE_REF COMPONENT_IREF { get { return m_COMPONENT_IREF; } set { m_COMPONENT_IREF = value; } }
		protected SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFS m_ECU_INSTANCE_REFS;
		/// <summary>
		/// Unlike the other children, this one's ToXml is called with a tag but no type name.
		/// </summary>
		public SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFS ECU_INSTANCE_REFS { get { return m_ECU_INSTANCE_REFS; } set { m_ECU_INSTANCE_REFS = value; } }
		protected SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE m_SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE;
		public SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE { get { return m_SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE; } set { m_SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE = value; } }
		/// <summary>
		/// The line break is written only here and not in fOpt6, so nested callers that use fOpt6
		/// directly control their own separators.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ASLLHelper.SetVersion();
			fOpt6(sbXml, sTag, sType);
			sbXml.WriteChar('\r', '\n');
		}
		internal void fOpt6(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity is estimated before any write: tag length plus fixed overhead, eight units
			// per character of each attribute value, and 41 more for the rest. For tag "X", S of
			// length 3 and no T: 5+1+5 = 11, +24 = 35, +5 = 40, +0, +41 = 81.
			int capa = 5 + sTag.Length + 5;
			capa += (m_S != null ? m_S.Length : 0) * 8;
			capa += 5;
			capa += (m_T != null ? m_T.Length : 0) * 8;
			capa += 29 + 12;
			sbXml.IncreaseCapacityIfNeeded((uint)capa);
			sbXml.WriteChar('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is added only when the caller's expected type differs from
			// this element's own type name.
			if (sType != @"SWC-TO-ECU-MAPPING-CONSTRAINT")
				sbXml.Write(@" xsi:type=""SWC-TO-ECU-MAPPING-CONSTRAINT""");
			if (m_S != null)
			{
				sbXml.Write(@" S=""");
				// Attribute values go through WriteEscaped, while the fixed attribute names and
				// quotes are written as they are.
				sbXml.WriteEscaped(m_S);
				sbXml.WriteChar('"');
			}
			if (m_T != null)
			{
				sbXml.Write(@" T=""");
				sbXml.WriteEscaped(m_T);
				sbXml.WriteChar('"');
			}
			sbXml.WriteChar('>', '\r', '\n');
			// Children are written in this order, which is the order fOpt2 reads them back in.
			if (m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, @"INTRODUCTION", @"DOCUMENTATION-BLOCK");
			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, @"VARIATION-POINT", @"VARIATION-POINT");
			if (m_COMPONENT_IREF != null)
				m_COMPONENT_IREF.ToXml(sbXml, @"COMPONENT-IREF", @"COMPONENT-IN-SYSTEM-INSTANCE-REF");
			if (m_ECU_INSTANCE_REFS != null)
				m_ECU_INSTANCE_REFS.ToXml(sbXml, @"ECU-INSTANCE-REFS");
			if (m_SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE != null)
				m_SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE.ToXml(sbXml, @"SWC-TO-ECU-MAPPING-CONSTRAINT-TYPE", @"SWC-TO-ECU-MAPPING-CONSTRAINT-TYPE");
			sbXml.EndTag(sTag);
		}
		/// <summary>
		/// The scanner is disposed when parsing ends; the end-tag flag from fOpt2 is not used here.
		/// </summary>
		public static SWC_TO_ECU_MAPPING_CONSTRAINT FromXml(string sXml)
		{
			ASLLHelper.SetVersion();
			using (XmlStringScanner s = new XmlStringScanner(sXml, "SWC-TO-ECU-MAPPING-CONSTRAINT", false))
			{
				bool bScanEndTag;
				return fOpt2(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Scans from just after the element name: an attribute loop first, then one optional
		/// attempt per child in fixed order. On return the cursor is past the last consumed child,
		/// and anything unmatched is left for the caller.
		/// </summary>
		internal static unsafe SWC_TO_ECU_MAPPING_CONSTRAINT fOpt2(XmlStringScanner s, out bool bScanEndTag)
		{
			SWC_TO_ECU_MAPPING_CONSTRAINT rv = new SWC_TO_ECU_MAPPING_CONSTRAINT();
			bool S_scanned = false;
			bool T_scanned = false;
			for(;;)
			{
				s.SkipWhites();
				// Two characters are read ahead, so capacity for two is requested before the
				// unsafe read.
				s.IncreaseCapacityIfNeeded(2);
				s.sNode = @"S";
				if (*(UInt32*)(s.sBufferPtr + s.sBufferPtr_iChar * 2) == 3997779u) // "S="
				{
					s.sBufferPtr_iChar += 2;
					// A repeated S or T attribute raises MultipleOccurrences with the current line
					// number instead of overwriting the first value.
					if (S_scanned)
						throw new XmlScanException(Error.MultipleOccurrences, @"S", s.iLine);
					rv.m_S = s.sScanAttrValue();
					S_scanned = true;
				}
				else
				{
					s.sNode = @"T";
					if (*(UInt32*)(s.sBufferPtr + s.sBufferPtr_iChar * 2) == 3997780u) // "T="
					{
						s.sBufferPtr_iChar += 2;
						if (T_scanned)
							throw new XmlScanException(Error.MultipleOccurrences, @"T", s.iLine);
						rv.m_T = s.sScanAttrValue();
						T_scanned = true;
					}
					else if (*(UInt16*)(s.sBufferPtr + s.sBufferPtr_iChar * 2) == 62 || (*(UInt16*)(s.sBufferPtr + s.sBufferPtr_iChar * 2) == 47 && *(UInt16*)(s.sBufferPtr + (s.sBufferPtr_iChar + 1) * 2) == 62))
						break;
					else
						s.SkipAttribute();
				}
			}
			// bScanEndTag defaults to true for the plain 62 case; otherwise sScanOpenTag_Gt
			// decides it, and when false no children are read and rv holds only attributes.
			s.sNode = null;
			bScanEndTag = true;
			if (*(UInt16*)(s.sBufferPtr + s.sBufferPtr_iChar * 2) == 62)
				s.sBufferPtr_iChar++;
			else
				bScanEndTag = s.sScanOpenTag_Gt();
			if (bScanEndTag)
			{
				s.SkipWhites();
				// Each child name is pushed on sOpenTagStack before its test and popped after it,
				// whether or not the child was found.
				s.sOpenTagStack[++s.iOpenTagStackCount] = @"INTRODUCTION";
				s.IncreaseCapacityIfNeeded(14);
				// The match reads fixed UTF-16 chunks at the cursor, subtracts constants and ORs
				// the differences, so any mismatched chunk makes the result nonzero;
				// sScanEquals(13) must also succeed before the 13 characters are consumed.
				if (*(UInt16*)(s.sBufferPtr + s.sBufferPtr_iChar * 2) == 60 && *(UInt16*)(s.sBufferPtr + (s.sBufferPtr_iChar + 1) * 2) == 73 && (((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 1) * 2)) - 23081308872638537L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 5) * 2)) - 18859188516290639L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 9) * 2)) - 21955387490631764L)) == 0 && s.sScanEquals(13))
				{
					s.sBufferPtr_iChar += 13;
					bool fOpt14;
					rv.m_INTRODUCTION = DOCUMENTATION_BLOCK.fOpt14(s, out fOpt14);
					// When the child parser reports that a closing tag follows, the closing name
					// is checked against the same chunk constants as the opening one, shifted by
					// one character, and a mismatch calls SyntaxError.
					if (fOpt14)
					{
						s.IncreaseCapacityIfNeeded(15);
						if (((Int64)((*(UInt32*)(s.sBufferPtr + s.sBufferPtr_iChar * 2)) - 3080252u) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 2) * 2)) - 23081308872638537L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 6) * 2)) - 18859188516290639L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 10) * 2)) - 21955387490631764L)) != 0)
							s.SyntaxError("INTRODUCTION");
						s.sBufferPtr_iChar += 14;
						// After the name, a single 62 is consumed directly; anything else is
						// passed to bScanCloseTag_Gt.
						if (*(UInt16*)(s.sBufferPtr + s.sBufferPtr_iChar * 2) == 62)
							s.sBufferPtr_iChar++;
						else
							s.bScanCloseTag_Gt();
					}
				}
				s.iOpenTagStackCount--;
				s.SkipWhites();
				// Same pattern as above with 16 characters for the opening match and 17 for the
				// closing one; because children are tried only once in order, a child that appears
				// before a child that precedes it in this sequence is never matched here.
				s.sOpenTagStack[++s.iOpenTagStackCount] = @"VARIATION-POINT";
				s.IncreaseCapacityIfNeeded(17);
				if (*(UInt16*)(s.sBufferPtr + s.sBufferPtr_iChar * 2) == 60 && *(UInt16*)(s.sBufferPtr + (s.sBufferPtr_iChar + 1) * 2) == 86 && (((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 1) * 2)) - 20548025491456086L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 5) * 2)) - 22236836698259521L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 9) * 2)) - 22236866760474702L) | (Int64)((*(UInt32*)(s.sBufferPtr + (s.sBufferPtr_iChar + 13) * 2)) - 5111881u) | (Int64)((*(UInt16*)(s.sBufferPtr + (s.sBufferPtr_iChar + 15) * 2)) - 84)) == 0 && s.sScanEquals(16))
				{
					s.sBufferPtr_iChar += 16;
					bool fOpt15;
					rv.m_VARIATION_POINT = VARIATION_POINT.fOpt15(s, out fOpt15);
					if (fOpt15)
					{
						s.IncreaseCapacityIfNeeded(18);
						if (((Int64)((*(UInt32*)(s.sBufferPtr + s.sBufferPtr_iChar * 2)) - 3080252u) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 2) * 2)) - 20548025491456086L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 6) * 2)) - 22236836698259521L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 10) * 2)) - 22236866760474702L) | (Int64)((*(UInt32*)(s.sBufferPtr + (s.sBufferPtr_iChar + 14) * 2)) - 5111881u) | (Int64)((*(UInt16*)(s.sBufferPtr + (s.sBufferPtr_iChar + 16) * 2)) - 84)) != 0)
							s.SyntaxError("VARIATION-POINT");
						s.sBufferPtr_iChar += 17;
						if (*(UInt16*)(s.sBufferPtr + s.sBufferPtr_iChar * 2) == 62)
							s.sBufferPtr_iChar++;
						else
							s.bScanCloseTag_Gt();
					}
				}
				s.iOpenTagStackCount--;
				s.SkipWhites();
				// Same pattern, with 15 characters consumed for the opening match and 16 for the
				// closing one.
				s.sOpenTagStack[++s.iOpenTagStackCount] = @"COMPONENT-IREF";
				s.IncreaseCapacityIfNeeded(16);
				if (*(UInt16*)(s.sBufferPtr + s.sBufferPtr_iChar * 2) == 60 && *(UInt16*)(s.sBufferPtr + (s.sBufferPtr_iChar + 1) * 2) == 67 && (((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 1) * 2)) - 22518328854511683L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 5) * 2)) - 21955344541286479L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 9) * 2)) - 23081261625835604L) | (Int64)((*(UInt32*)(s.sBufferPtr + (s.sBufferPtr_iChar + 13) * 2)) - 4587589u)) == 0 && s.sScanEquals(15))
				{
					s.sBufferPtr_iChar += 15;
					bool fOpt13;
					rv.m_COMPONENT_IREF = COMPONENT_IN_SYSTEM_INSTANCE_REF.fOpt13(s, out fOpt13);
					if (fOpt13)
					{
						s.IncreaseCapacityIfNeeded(17);
						if (((Int64)((*(UInt32*)(s.sBufferPtr + s.sBufferPtr_iChar * 2)) - 3080252u) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 2) * 2)) - 22518328854511683L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 6) * 2)) - 21955344541286479L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 10) * 2)) - 23081261625835604L) | (Int64)((*(UInt32*)(s.sBufferPtr + (s.sBufferPtr_iChar + 14) * 2)) - 4587589u)) != 0)
							s.SyntaxError("COMPONENT-IREF");
						s.sBufferPtr_iChar += 16;
						if (*(UInt16*)(s.sBufferPtr + s.sBufferPtr_iChar * 2) == 62)
							s.sBufferPtr_iChar++;
						else
							s.bScanCloseTag_Gt();
					}
				}
				s.iOpenTagStackCount--;
				s.SkipWhites();
				// Same pattern, with 18 characters for the opening match and 19 for the closing
				// one.
				s.sOpenTagStack[++s.iOpenTagStackCount] = @"ECU-INSTANCE-REFS";
				s.IncreaseCapacityIfNeeded(19);
				if (*(UInt16*)(s.sBufferPtr + s.sBufferPtr_iChar * 2) == 60 && *(UInt16*)(s.sBufferPtr + (s.sBufferPtr_iChar + 1) * 2) == 69 && (((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 1) * 2)) - 12666739028590661L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 5) * 2)) - 23644254531092553L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 9) * 2)) - 19422061160955969L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 13) * 2)) - 19703544727863341L) | (Int64)((*(UInt16*)(s.sBufferPtr + (s.sBufferPtr_iChar + 17) * 2)) - 83)) == 0 && s.sScanEquals(18))
				{
					s.sBufferPtr_iChar += 18;
					bool fOpt16;
					rv.m_ECU_INSTANCE_REFS = SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFS.fOpt16(s, out fOpt16);
					if (fOpt16)
					{
						s.IncreaseCapacityIfNeeded(20);
						if (((Int64)((*(UInt32*)(s.sBufferPtr + s.sBufferPtr_iChar * 2)) - 3080252u) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 2) * 2)) - 12666739028590661L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 6) * 2)) - 23644254531092553L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 10) * 2)) - 19422061160955969L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 14) * 2)) - 19703544727863341L) | (Int64)((*(UInt16*)(s.sBufferPtr + (s.sBufferPtr_iChar + 18) * 2)) - 83)) != 0)
							s.SyntaxError("ECU-INSTANCE-REFS");
						s.sBufferPtr_iChar += 19;
						if (*(UInt16*)(s.sBufferPtr + s.sBufferPtr_iChar * 2) == 62)
							s.sBufferPtr_iChar++;
						else
							s.bScanCloseTag_Gt();
					}
				}
				s.iOpenTagStackCount--;
				s.SkipWhites();
				// The longest child: 35 characters for the opening match and 36 for the closing
				// one, with capacity requested one above each.
				s.sOpenTagStack[++s.iOpenTagStackCount] = @"SWC-TO-ECU-MAPPING-CONSTRAINT-TYPE";
				s.IncreaseCapacityIfNeeded(36);
				if (*(UInt16*)(s.sBufferPtr + s.sBufferPtr_iChar * 2) == 60 && *(UInt16*)(s.sBufferPtr + (s.sBufferPtr_iChar + 1) * 2) == 83 && (((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 1) * 2)) - 12666661720490067L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 5) * 2)) - 19421966671741012L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 9) * 2)) - 21673766485819459L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 13) * 2)) - 20548016902504513L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 17) * 2)) - 18859016717795406L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 21) * 2)) - 23644254531092559L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 25) * 2)) - 21955361720303698L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 29) * 2)) - 25051633707450452L) | (Int64)((*(UInt32*)(s.sBufferPtr + (s.sBufferPtr_iChar + 33) * 2)) - 4522064u)) == 0 && s.sScanEquals(35))
				{
					s.sBufferPtr_iChar += 35;
					bool fOpt17;
					rv.m_SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE = SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE.fOpt17(s, out fOpt17);
					if (fOpt17)
					{
						s.IncreaseCapacityIfNeeded(37);
						if (((Int64)((*(UInt32*)(s.sBufferPtr + s.sBufferPtr_iChar * 2)) - 3080252u) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 2) * 2)) - 12666661720490067L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 6) * 2)) - 19421966671741012L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 10) * 2)) - 21673766485819459L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 14) * 2)) - 20548016902504513L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 18) * 2)) - 18859016717795406L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 22) * 2)) - 23644254531092559L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 26) * 2)) - 21955361720303698L) | ((*(Int64*)(s.sBufferPtr + (s.sBufferPtr_iChar + 30) * 2)) - 25051633707450452L) | (Int64)((*(UInt32*)(s.sBufferPtr + (s.sBufferPtr_iChar + 34) * 2)) - 4522064u)) != 0)
							s.SyntaxError("SWC-TO-ECU-MAPPING-CONSTRAINT-TYPE");
						s.sBufferPtr_iChar += 36;
						if (*(UInt16*)(s.sBufferPtr + s.sBufferPtr_iChar * 2) == 62)
							s.sBufferPtr_iChar++;
						else
							s.bScanCloseTag_Gt();
					}
				}
				// After the last child attempt, whitespace is skipped so the caller sees the next
				// token directly.
				s.iOpenTagStackCount--;
				s.SkipWhites();
			}
			else
				s.SkipWhites();
			// rv is returned even when no attribute or child was found, with all of those fields
			// left null.
			return rv;
		}
	}
}
