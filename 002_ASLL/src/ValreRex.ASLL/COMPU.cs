/*
 * Reads and writes the XML form of a COMPU element, whose content is an optional COMPU-SCALES list
 * followed by an optional COMPU-DEFAULT-VALUE, plus the three single-child wrappers for VF, V and
 * VT values. Each class pairs a ToXml entry point with an internal writer that emits its tag and
 * delegates children to their own ToXml calls. Parsing goes the other way through an internal scan
 * method that reads from a shared scanner whose Ptr advances past each matched character. Children
 * are matched in a fixed order, so the writer and reader must keep the same sequence for output to
 * read back. Absent optional children stay null and are skipped on output.
 */
using ScanStreamWithErrorCorrection = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPU;
using System;
using System.Diagnostics;

using ValreRex.Xml.Helper;
using System.Collections.Generic;

#pragma warning disable 1591

namespace ValreRex.ASLL {
	public class COMPU_NESTED_SEQCOMPU_SCALES
	{
		/// <summary>
		/// Created only when the first COMPU-SCALE is read, so an element with no scales leaves
		/// this null, and cnv then writes an empty COMPU-SCALES element.
		/// </summary>
		protected System.Collections.Generic.List<COMPU_SCALE> m_COMPU_SCALE;
		public System.Collections.Generic.List<COMPU_SCALE> COMPU_SCALE { get { return m_COMPU_SCALE; } set { m_COMPU_SCALE = value; } }
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// The line break is added here rather than in cnv, so callers using cnv directly
			// control what follows the closing tag.
			cnv(sbXml, sTag);
			sbXml.Append('\r', '\n');
			return;
		}
		internal void cnv(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the opening tag only: for sTag "COMPU-SCALES" (12 characters) this
			// is 5 + 12 = 17.
			int nN = 5 + sTag.Length;
			sbXml.Ensure((uint)nN); // ensure space for: <sTag>
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// Null entries in the list are skipped, so a list of three scales with one null writes
			// two COMPU-SCALE children.
			if(m_COMPU_SCALE != null)
				foreach(COMPU_SCALE obj in m_COMPU_SCALE)
					if(obj != null)
						obj.ToXml(sbXml, "COMPU-SCALE", "COMPU-SCALE");
			sbXml.Closing(sTag);
			return;
		}
		public static COMPU_NESTED_SEQCOMPU_SCALES FromXml(string sXml)
		{
			using(var s = new ScanStreamWithErrorCorrection(sXml, "COMPU-SCALES", false)) {
				bool bDummy;
				return cnw(s, out bDummy);
			}
		}
		/// <summary>
		/// Expects Ptr to sit just after the element name; bScanEndTag tells the caller whether a
		/// closing tag still follows and must be consumed there.
		/// </summary>
		internal unsafe static COMPU_NESTED_SEQCOMPU_SCALES cnw(ScanStreamWithErrorCorrection s, out bool bScanEndTag)
		{
			COMPU_NESTED_SEQCOMPU_SCALES obj = new COMPU_NESTED_SEQCOMPU_SCALES();
			bool bDummy;
			bScanEndTag = true;
			if(s.MATCH(62))
				s.Ptr++;
			else
				bScanEndTag = s.SkipStartTag();
			if(bScanEndTag)
			{
				// Push happens once as the loop initializer and is paired with the Pop after the
				// loop; the loop stops at the first child that is not COMPU-SCALE.
				for (s.Push("COMPU-SCALE");;)
				{
					s.SkipWhitespaceEx();
					// Thirteen characters are buffered so the twelve of <COMPU-SCALE and the one
					// after it can be read through the raw pointer.
					s.Ensure(13);
					// EnoughForStartTag(12) tests the character after <COMPU-SCALE, the only place
					// where a nested <COMPU-SCALES would differ from a real child.
					if('<' != *s.Ptr || 'C' != *(s.Ptr+1) || !('O' == *(s.Ptr + 2) && 'M' == *(s.Ptr + 3) && 'P' == *(s.Ptr + 4) && 'U' == *(s.Ptr + 5) && '-' == *(s.Ptr + 6) && 'S' == *(s.Ptr + 7) && 'C' == *(s.Ptr + 8) && 'A' == *(s.Ptr + 9) && 'L' == *(s.Ptr + 10) && 'E' == *(s.Ptr + 11)) || !s.EnoughForStartTag(12)) // <COMPU-SCALE
						break;
					s.Ptr += 12;
					if(obj.m_COMPU_SCALE == null)
						obj.m_COMPU_SCALE = new System.Collections.Generic.List<COMPU_SCALE>();
					obj.m_COMPU_SCALE.Add(ValreRex.ASLL.COMPU_SCALE.cox(s, out bDummy));
					// Only when the child reports that an end tag follows is </COMPU-SCALE matched
					// here; otherwise the child was closed without one.
					if(bDummy)
					{
						// Fourteen characters cover </COMPU-SCALE (13) plus the following
						// character that decides whether '>' is consumed directly or skipped to.
						s.Ensure(14);
						if('<' != *s.Ptr || '/' != *(s.Ptr+1) || 'C' != *(s.Ptr+2) || 'O' != *(s.Ptr+3) || 'M' != *(s.Ptr+4) || 'P' != *(s.Ptr+5) || 'U' != *(s.Ptr+6) || '-' != *(s.Ptr+7) || 'S' != *(s.Ptr+8) || 'C' != *(s.Ptr+9) || 'A' != *(s.Ptr+10) || 'L' != *(s.Ptr+11) || 'E' != *(s.Ptr+12))
							s.Error(Error.ClosingTagExpected, "COMPU-SCALE");
						s.Ptr += 13;
						if(*s.Ptr == '>')
							s.Ptr++;
						else
							s.SkipToStartTagEnd();
					}
				}
				// Releases spare list capacity once the full count of scales is known.
				if(obj.m_COMPU_SCALE != null)
					obj.m_COMPU_SCALE.TrimExcess();
				s.Pop();
				s.SkipWhitespaceEx();
			}
			else {
				s.SkipWhitespaceEx();
			}
			return obj;
		}
	}
	public class COMPU_NESTED_SEQ
	{
		protected COMPU_NESTED_SEQCOMPU_SCALES m_COMPU_SCALES;
		public COMPU_NESTED_SEQCOMPU_SCALES COMPU_SCALES { get { return m_COMPU_SCALES; } set { m_COMPU_SCALES = value; } }
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			cnx(sbXml, sTag);
			sbXml.Append('\r', '\n');
			return;
		}
		/// <summary>
		/// sTag is not used; this wrapper writes only its COMPU-SCALES child, or nothing when that
		/// child is null.
		/// </summary>
		internal void cnx(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			if(m_COMPU_SCALES != null)
				m_COMPU_SCALES.ToXml(sbXml, "COMPU-SCALES");
			return;
		}
		/// <summary>
		/// Returns null when no COMPU-SCALES start tag is found, which is how COMPU ends up with a
		/// null Choice.
		/// </summary>
		internal unsafe static COMPU_NESTED_SEQ cny(ScanStreamWithErrorCorrection s, out bool bScanEndTag)
		{
			COMPU_NESTED_SEQ obj = new COMPU_NESTED_SEQ();
			bScanEndTag = false;
			bool bDummy = false;
			System.Exception exRethrow = null;
			s.SkipWhitespaceEx();
			s.Push("COMPU-SCALES");
			s.Ensure(14);
			// EnoughForStartTag(13) checks the character after <COMPU-SCALES so a longer name with
			// the same prefix is not accepted.
			if('<' == *s.Ptr && 'C' == *(s.Ptr+1) && 'O' == *(s.Ptr+2) && 'M' == *(s.Ptr+3) && 'P' == *(s.Ptr+4) && 'U' == *(s.Ptr+5) && '-' == *(s.Ptr+6) && 'S' == *(s.Ptr+7) && 'C' == *(s.Ptr+8) && 'A' == *(s.Ptr+9) && 'L' == *(s.Ptr+10) && 'E' == *(s.Ptr+11) && 'S' == *(s.Ptr+12) && s.EnoughForStartTag(13)) // <COMPU-SCALES
			{
				s.Ptr += 13;
				// Marks that the element was found; without it the method returns null instead of
				// an empty wrapper.
				bDummy = true;
				bool bAgain;
				obj.m_COMPU_SCALES = COMPU_NESTED_SEQCOMPU_SCALES.cnw(s, out bAgain);
				if(bAgain)
				{
					s.Ensure(15);
					if('<' != *s.Ptr || '/' != *(s.Ptr+1) || 'C' != *(s.Ptr+2) || 'O' != *(s.Ptr+3) || 'M' != *(s.Ptr+4) || 'P' != *(s.Ptr+5) || 'U' != *(s.Ptr+6) || '-' != *(s.Ptr+7) || 'S' != *(s.Ptr+8) || 'C' != *(s.Ptr+9) || 'A' != *(s.Ptr+10) || 'L' != *(s.Ptr+11) || 'E' != *(s.Ptr+12) || 'S' != *(s.Ptr+13))
						s.Error(Error.ClosingTagExpected, "COMPU-SCALES");
					s.Ptr += 14;
					if(*s.Ptr == '>')
						s.Ptr++;
					else
						s.SkipToStartTagEnd();
				}
			}
			s.Pop();
			s.SkipWhitespaceEx();
			if(!bDummy)
				return null;
			if(exRethrow != null)
				throw exRethrow;
			return obj;
		}
	}
	public class COMPU : ARObjectBase
	{
		protected object m_Choice;
		protected COMPU_CONST m_COMPU_DEFAULT_VALUE;
		public object Choice { get { return m_Choice; } set { m_Choice = value; } }
		public COMPU_CONST COMPU_DEFAULT_VALUE { get { return m_COMPU_DEFAULT_VALUE; } set { m_COMPU_DEFAULT_VALUE = value; } }
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
			return;
		}
		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Worst-case estimate: each attribute character is counted as eight output characters,
			// so S of 3 characters and T of 2 with sTag "COMPU" gives 5+5+5+24+5+16+5+12 = 77.
			int nN = 5 + sTag.Length + 5 + (null != S ? S.Length * 8 : 0) + 5 + (null != T ? T.Length * 8 : 0) + 5 + 12;
			sbXml.Ensure((uint)nN); // ensure space for: <sTag#N_from_loop#TType#N_from_loop#TS#N_from_loop#TT#N_from_loop#TTN_fromconst</sTag>
			sbXml.Append('<');
			sbXml.Append(sTag);
			// When the caller's expected type name differs from COMPU, the concrete type is
			// written as xsi:type.
			if("COMPU" != sType)
				sbXml.Append(" xsi:type=\"COMPU\"");
			if(null != S)
			{
				sbXml.Append(" S=\"");
				sbXml.Append(S);
				sbXml.Append('\"');
			}
			if(null != T)
			{
				sbXml.Append(" T=\"");
				sbXml.Append(T);
				sbXml.Append('\"');
			}
			sbXml.Append('>', '\r', '\n');
			{
				Debug.Assert(!(Choice is object[]), "Anonymous type is anyway an ordered collection, so it shall never be used as Choice type");
				{
					// Only a COMPU_NESTED_SEQ Choice is written; any other object in Choice
					// produces no content. The empty tag passed is unused by that writer.
					if(Choice is COMPU_NESTED_SEQ)
						((COMPU_NESTED_SEQ)Choice).ToXml(sbXml, "");
				}
			}
			// Written after the Choice content, matching the order cnz reads them in.
			if(null != m_COMPU_DEFAULT_VALUE)
				m_COMPU_DEFAULT_VALUE.ToXml(sbXml, "COMPU-DEFAULT-VALUE", "COMPU-CONST");
			sbXml.Closing(sTag);
			return;
		}
		new public static COMPU FromXml(string sXml)
		{
			using(var s = new ScanStreamWithErrorCorrection(sXml, "COMPU", false)) {
				bool bDummy;
				return cnz(s, out bDummy);
			}
		}
		internal unsafe static COMPU cnz(ScanStreamWithErrorCorrection s, out bool bScanEndTag)
		{
			COMPU obj = new COMPU();
			bool	bHas_S = false
				,	bHas_T = false;
			// Scans attributes until the start tag ends with '>' or '/>'; unknown attributes are
			// skipped, and a repeated S or T is reported as AttributeSetMulti.
			while(true)
			{
				if(s.SkipAttributeAssignment("S"))
				{
					if(bHas_S)
						s.Error(Error.AttributeSetMulti, "S");
					obj.m_S = s.ScanAttribute();
					bHas_S = true;
				}
				else if(s.SkipAttributeAssignment("T"))
				{
					if(bHas_T)
						s.Error(Error.AttributeSetMulti, "T");
					obj.m_T = s.ScanAttribute();
					bHas_T = true;
				}
				else {
					if(*s.Ptr == '>' || ('/' == *s.Ptr && '>' == *(s.Ptr+1)))
					break;
					s.SkipAttribute(); // Ignore unknown attribute
				}
			}
			s.m_Scratch = null;
			bScanEndTag = true;
			if(s.MATCH(62))
				s.Ptr++;
			else
				bScanEndTag = s.SkipStartTag();
			// When false, the start tag closed the element, so no content or end tag is scanned.
			if(bScanEndTag)
			{
				s.SkipWhitespaceEx();
				bool bDummy;
				COMPU_NESTED_SEQ choice = null;
				// The choice has a single alternative, so the result is either a COMPU_NESTED_SEQ
				// or null.
				var choice_2 = COMPU_NESTED_SEQ.cny(s, out bDummy);
				if(choice_2 != null)
				{
					if(choice != null)
						s.Error(Error.NoChoice);
					else
						choice = choice_2;
				}
				obj.m_Choice = choice;
				s.SkipWhitespaceEx();
				s.Push("COMPU-DEFAULT-VALUE");
				s.Ensure(21);
				// Twenty-one characters are buffered so the 20 of <COMPU-DEFAULT-VALUE and the
				// following character can be tested.
				if('<' == *s.Ptr && 'C' == *(s.Ptr+1) && 'O' == *(s.Ptr+2) && 'M' == *(s.Ptr+3) && 'P' == *(s.Ptr+4) && 'U' == *(s.Ptr+5) && '-' == *(s.Ptr+6) && 'D' == *(s.Ptr+7) && 'E' == *(s.Ptr+8) && 'F' == *(s.Ptr+9) && 'A' == *(s.Ptr+10) && 'U' == *(s.Ptr+11) && 'L' == *(s.Ptr+12) && 'T' == *(s.Ptr+13) && '-' == *(s.Ptr+14) && 'V' == *(s.Ptr+15) && 'A' == *(s.Ptr+16) && 'L' == *(s.Ptr+17) && 'U' == *(s.Ptr+18) && 'E' == *(s.Ptr+19) && s.EnoughForStartTag(20)) // <COMPU-DEFAULT-VALUE
				{
					s.Ptr += 20;
					bool bAgain;
					obj.m_COMPU_DEFAULT_VALUE = COMPU_CONST.cog(s, out bAgain);
					if(bAgain)
					{
						// Twenty-two characters cover </COMPU-DEFAULT-VALUE (21) and the character
						// after it.
						s.Ensure(22);
						if('<' != *s.Ptr || '/' != *(s.Ptr+1) || 'C' != *(s.Ptr+2) || 'O' != *(s.Ptr+3) || 'M' != *(s.Ptr+4) || 'P' != *(s.Ptr+5) || 'U' != *(s.Ptr+6) || '-' != *(s.Ptr+7) || 'D' != *(s.Ptr+8) || 'E' != *(s.Ptr+9) || 'F' != *(s.Ptr+10) || 'A' != *(s.Ptr+11) || 'U' != *(s.Ptr+12) || 'L' != *(s.Ptr+13) || 'T' != *(s.Ptr+14) || '-' != *(s.Ptr+15) || 'V' != *(s.Ptr+16) || 'A' != *(s.Ptr+17) || 'L' != *(s.Ptr+18) || 'U' != *(s.Ptr+19) || 'E' != *(s.Ptr+20))
							s.Error(Error.ClosingTagExpected, "COMPU-DEFAULT-VALUE");
						s.Ptr += 21;
						if(*s.Ptr == '>')
							s.Ptr++;
						else
							s.SkipToStartTagEnd();
					}
				}
				s.Pop();
				s.SkipWhitespaceEx();
			}
			else {
				s.SkipWhitespaceEx();
			}
			return obj;
		}
	}
	public partial class COMPU_CONST_NESTED_SEQ
	{
		protected NUMERICAL_VALUE_VARIATION_POINT m_VF;
		public NUMERICAL_VALUE_VARIATION_POINT VF { get { return m_VF; } set { m_VF = value; } }
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			coa(sbXml, sTag);
			sbXml.Append('\r', '\n');
			return;
		}
		internal void coa(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			if(m_VF != null)
				m_VF.ToXml(sbXml, "VF", "NUMERICAL-VALUE-VARIATION-POINT");
			return;
		}
		/// <summary>
		/// Matches one optional VF child and returns null when the next tag is not VF, leaving Ptr
		/// at that tag after the whitespace skip.
		/// </summary>
		internal unsafe static COMPU_CONST_NESTED_SEQ cob(ScanStreamWithErrorCorrection s, out bool bScanEndTag)
		{
			COMPU_CONST_NESTED_SEQ obj = new COMPU_CONST_NESTED_SEQ();
			bScanEndTag = false;
			bool bDummy = false;
			System.Exception exRethrow = null;
			s.SkipWhitespaceEx();
			s.Push("VF");
			s.Ensure(4);
			// EnoughForStartTag(3) tests the character after <VF, so a tag such as <VFX is not
			// taken as VF.
			if('<' == *s.Ptr && 'V' == *(s.Ptr+1) && 'F' == *(s.Ptr+2) && s.EnoughForStartTag(3)) // <VF
			{
				s.Ptr += 3;
				bDummy = true;
				bool bAgain;
				obj.m_VF = NUMERICAL_VALUE_VARIATION_POINT.iux(s, out bAgain);
				if(bAgain)
				{
					s.Ensure(5);
					if('<' != *s.Ptr || '/' != *(s.Ptr+1) || 'V' != *(s.Ptr+2) || 'F' != *(s.Ptr+3))
						s.Error(Error.ClosingTagExpected, "VF");
					s.Ptr += 4;
					if(*s.Ptr == '>')
						s.Ptr++;
					else
						s.SkipToStartTagEnd();
				}
			}
			s.Pop();
			s.SkipWhitespaceEx();
			if(!bDummy)
				return null;
			if(exRethrow != null)
				throw exRethrow;
			return obj;
		}
	}
	public partial class COMPU_CONST_NESTED_SEQ2
	{
		protected NUMERICAL_VALUE m_V;
		public NUMERICAL_VALUE V { get { return m_V; } set { m_V = value; } }
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			coc(sbXml, sTag);
			sbXml.Append('\r', '\n');
			return;
		}
		internal void coc(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			if(m_V != null)
				m_V.ToXml(sbXml, "V", "NUMERICAL-VALUE");
			return;
		}
		/// <summary>
		/// Same pattern as cob for a single V child, returning null when it is absent.
		/// </summary>
		internal unsafe static COMPU_CONST_NESTED_SEQ2 cod(ScanStreamWithErrorCorrection s, out bool bScanEndTag)
		{
			COMPU_CONST_NESTED_SEQ2 obj = new COMPU_CONST_NESTED_SEQ2();
			bScanEndTag = false;
			bool bDummy = false;
			System.Exception exRethrow = null;
			s.SkipWhitespaceEx();
			s.Push("V");
			s.Ensure(3);
			// The test at position 2 is where <V, <VF and <VT differ, so without it a VF or VT tag
			// would be read as V.
			if('<' == *s.Ptr && 'V' == *(s.Ptr+1) && s.EnoughForStartTag(2)) // <V
			{
				s.Ptr += 2;
				bDummy = true;
				bool bAgain;
				obj.m_V = NUMERICAL_VALUE.ocw(s, out bAgain);
				if(bAgain)
				{
					s.Ensure(4);
					if('<' != *s.Ptr || '/' != *(s.Ptr+1) || 'V' != *(s.Ptr+2))
						s.Error(Error.ClosingTagExpected, "V");
					s.Ptr += 3;
					if(*s.Ptr == '>')
						s.Ptr++;
					else
						s.SkipToStartTagEnd();
				}
			}
			s.Pop();
			s.SkipWhitespaceEx();
			if(!bDummy)
				return null;
			if(exRethrow != null)
				throw exRethrow;
			return obj;
		}
	}
	public partial class COMPU_CONST_NESTED_SEQ3
	{
		protected VERBATIM_STRING m_VT;
		public VERBATIM_STRING VT { get { return m_VT; } set { m_VT = value; } }
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			coe(sbXml, sTag);
			sbXml.Append('\r', '\n');
			return;
		}
		internal void coe(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			if(m_VT != null)
				m_VT.ToXml(sbXml, "VT", "VERBATIM-STRING");
			return;
		}
		/// <summary>
		/// Same pattern as cob for a single VT child holding a verbatim string.
		/// </summary>
		internal unsafe static COMPU_CONST_NESTED_SEQ3 cof(ScanStreamWithErrorCorrection s, out bool bScanEndTag)
		{
			COMPU_CONST_NESTED_SEQ3 obj = new COMPU_CONST_NESTED_SEQ3();
			bScanEndTag = false;
			bool bDummy = false;
			System.Exception exRethrow = null;
			s.SkipWhitespaceEx();
			s.Push("VT");
			s.Ensure(4);
			if('<' == *s.Ptr && 'V' == *(s.Ptr+1) && 'T' == *(s.Ptr+2) && s.EnoughForStartTag(3)) // <VT
			{
				s.Ptr += 3;
				bDummy = true;
				bool bAgain;
				obj.m_VT = VERBATIM_STRING.nsp(s, out bAgain);
				if(bAgain)
				{
					s.Ensure(5);
					// Four characters </VT are checked; Ensure(5) also buffers the character that
					// follows for the '>' test.
					if('<' != *s.Ptr || '/' != *(s.Ptr+1) || 'V' != *(s.Ptr+2) || 'T' != *(s.Ptr+3))
						s.Error(Error.ClosingTagExpected, "VT");
					s.Ptr += 4;
					if(*s.Ptr == '>')
						s.Ptr++;
					else
						s.SkipToStartTagEnd();
				}
			}
			s.Pop();
			s.SkipWhitespaceEx();
			if(!bDummy)
				return null;
			if(exRethrow != null)
				throw exRethrow;
			return obj;
		}
	}
}
