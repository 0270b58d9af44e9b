/*
 * Parses and writes a container element whose children are pairs: an optional AUTOSAR-VARIABLE
 * reference followed by an optional MC-DATA-INSTANCE-VAR-REF. The container keeps each pair as a
 * NESTED_SEQ object in Choice. Its ReadXml calls NESTED_SEQ.ReadXml until that returns null, and
 * its WriteXmlContent writes each pair's children directly inside the container tag with no
 * wrapper of their own. NESTED_SEQ.ReadXml pushes the expected child name onto the scanner's
 * tag-level stack while that child is parsed and pops it afterwards. It consumes the child's
 * closing tag itself whenever the child's reader reports one is due.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_AXIS_INDIVIDUALSW_VARIABLE_REFS;
namespace ValreRex.ASLL
{
	using System.Collections.Generic;

	using ValreRex.Xml.Helper;

	using static ValreRex.ASLL.ASLL;

	/// <summary>
	/// Groups the two optional children and has no tag of its own in the XML. Either property may
	/// be null, but a parsed instance always has at least one of them set.
	/// </summary>
	public class SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQ
	{
		protected AUTOSAR_VARIABLE_REF m_AUTOSAR_VARIABLE;

		public AUTOSAR_VARIABLE_REF AUTOSAR_VARIABLE
		{
			get { return m_AUTOSAR_VARIABLE; }
			set { m_AUTOSAR_VARIABLE = value; }
		}

		protected SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQMC_DATA_INSTANCE_VAR_REF m_MC_DATA_INSTANCE_VAR_REF;

		public SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQMC_DATA_INSTANCE_VAR_REF MC_DATA_INSTANCE_VAR_REF
		{
			get { return m_MC_DATA_INSTANCE_VAR_REF; }
			set { m_MC_DATA_INSTANCE_VAR_REF = value; }
		}

		#region Serilize
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.Loader();
			WriteXmlContent(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}// ToXml()

		/// <summary>
		/// sTag is not written. Each non-null child writes its own element, AUTOSAR-VARIABLE first,
		/// which is the order ReadXml matches.
		/// </summary>
		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
		{
			if (m_AUTOSAR_VARIABLE != null)
			{
				m_AUTOSAR_VARIABLE.ToXml(sbXml, "AUTOSAR-VARIABLE", "AUTOSAR-VARIABLE-REF");
			}
			if (m_MC_DATA_INSTANCE_VAR_REF != null)
			{
				m_MC_DATA_INSTANCE_VAR_REF.ToXml(sbXml, "MC-DATA-INSTANCE-VAR-REF", "SW-AXIS-INDIVIDUALSW-VARIABLE-REFS_NESTED_SEQMC-DATA-INSTANCE-VAR-REF");
			}
		}
		#endregion serilize

		#region Deserialize
		/// <summary>
		/// Grouping is greedy and ordered. For children A, M, M (A = AUTOSAR-VARIABLE, M =
		/// MC-DATA-INSTANCE-VAR-REF) successive calls return {A, M}, then {null, M}, then null.
		/// bScanEndTag stays false because there is no wrapper tag to close.
		/// </summary>
		internal unsafe static SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQ ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQ m = new SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQ();
			bScanEndTag = false;
			// -----
			bool bIsSequence = false;

			s.SkipSpaces();
			// The tag-level stack records which child is being looked for. It is popped on both a
			// match and a miss, so the level is balanced on every path.
			s.m_pCurrentLevel++;
			s.m_pTagLevel[s.m_pCurrentLevel] = "AUTOSAR-VARIABLE";
			// Eighteen characters cover the seventeen of '<AUTOSAR-VARIABLE' and one more.
			s.CheckBufferOverflow(18);
			if ((s.m_pLine[s.m_LinePos] == '<') &&
				(s.m_pLine[s.m_LinePos + 1] == 'A') &&
				(*((long*)(s.m_pLine + s.m_LinePos + 1)) == 22236883942965313L/*"AUTO"*/) &&
				(*((long*)(s.m_pLine + s.m_LinePos + 5)) == 12666726143557715L/*"SAR-"*/) &&
				(*((long*)(s.m_pLine + s.m_LinePos + 9)) == 20548025491456086L/*"VARI"*/) &&
				(*((long*)(s.m_pLine + s.m_LinePos + 13)) == 19422099814875201L/*"ABLE"*/) &&
				(s.Continue(17)))
			{
				// Advance past '<AUTOSAR-VARIABLE' (17 characters) so the child's reader starts at
				// its attributes.
				s.m_LinePos += 17;
				bIsSequence = true;
				bool bVariableEndTag;
				m.AUTOSAR_VARIABLE = AUTOSAR_VARIABLE_REF.ReadXml(s, out bVariableEndTag);
				if (bVariableEndTag)
				{
					// Nineteen characters cover '</AUTOSAR-VARIABLE' (18) plus the expected '>'.
					s.CheckBufferOverflow(19);

					if ((*((uint*)(s.m_pLine + s.m_LinePos)) != 3080252/*"</"*/) ||
						(*((long*)(s.m_pLine + s.m_LinePos + 2)) != 22236883942965313L/*"AUTO"*/) ||
						(*((long*)(s.m_pLine + s.m_LinePos + 6)) != 12666726143557715L/*"SAR-"*/) ||
						(*((long*)(s.m_pLine + s.m_LinePos + 10)) != 20548025491456086L/*"VARI"*/) ||
						(*((long*)(s.m_pLine + s.m_LinePos + 14)) != 19422099814875201L/*"ABLE"*/))
						s.ThrowTagExpected("AUTOSAR-VARIABLE");
					s.m_LinePos += 18;
					// Anything other than an immediate '>' is skipped up to the tag close.
					if (s.m_pLine[s.m_LinePos] == '>')
						s.m_LinePos++;
					else s.SkipToTagClose();
				}
			}
			s.m_pCurrentLevel--;
			s.SkipSpaces();
			s.m_pCurrentLevel++;
			s.m_pTagLevel[s.m_pCurrentLevel] = "MC-DATA-INSTANCE-VAR-REF";
			// '<MC-DATA-INSTANCE-VAR-REF' is 25 characters, and one more is reserved.
			s.CheckBufferOverflow(26);
			if ((s.m_pLine[s.m_LinePos] == '<') &&
				(s.m_pLine[s.m_LinePos + 1] == 'M') &&
				(*((long*)(s.m_pLine + s.m_LinePos + 1)) == 19140491694243917L/*"MC-D"*/) &&
				(*((long*)(s.m_pLine + s.m_LinePos + 5)) == 12666653130358849L/*"ATA-"*/) &&
				(*((long*)(s.m_pLine + s.m_LinePos + 9)) == 23644254531092553L/*"INST"*/) &&
				(*((long*)(s.m_pLine + s.m_LinePos + 13)) == 19422061160955969L/*"ANCE"*/) &&
				(*((long*)(s.m_pLine + s.m_LinePos + 17)) == 23081227268784173L/*"-VAR"*/) &&
				(*((long*)(s.m_pLine + s.m_LinePos + 21)) == 19703544727863341L/*"-REF"*/) &&
				(s.Continue(25)))
			{
				s.m_LinePos += 25;
				bIsSequence = true;
				bool bInstanceEndTag;
				m.MC_DATA_INSTANCE_VAR_REF = SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQMC_DATA_INSTANCE_VAR_REF.ReadXml(s, out bInstanceEndTag);
				if (bInstanceEndTag)
				{
					// '</MC-DATA-INSTANCE-VAR-REF' is 26 characters, the advance made below, plus
					// the closing '>'.
					s.CheckBufferOverflow(27);

					if ((*((uint*)(s.m_pLine + s.m_LinePos)) != 3080252/*"</"*/) ||
						(*((long*)(s.m_pLine + s.m_LinePos + 2)) != 19140491694243917L/*"MC-D"*/) ||
						(*((long*)(s.m_pLine + s.m_LinePos + 6)) != 12666653130358849L/*"ATA-"*/) ||
						(*((long*)(s.m_pLine + s.m_LinePos + 10)) != 23644254531092553L/*"INST"*/) ||
						(*((long*)(s.m_pLine + s.m_LinePos + 14)) != 19422061160955969L/*"ANCE"*/) ||
						(*((long*)(s.m_pLine + s.m_LinePos + 18)) != 23081227268784173L/*"-VAR"*/) ||
						(*((long*)(s.m_pLine + s.m_LinePos + 22)) != 19703544727863341L/*"-REF"*/))
						s.ThrowTagExpected("MC-DATA-INSTANCE-VAR-REF");
					s.m_LinePos += 26;
					if (s.m_pLine[s.m_LinePos] == '>')
						s.m_LinePos++;
					else s.SkipToTagClose();
				}
			}
			s.m_pCurrentLevel--;
			s.SkipSpaces();
			// Null means neither child was found, which is how the container's loop stops.
			if (!bIsSequence) return null;
			return m;
		}
		#endregion Deserialize
	} //SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQ

	public partial class SW_AXIS_INDIVIDUALSW_VARIABLE_REFS
	{
		/// <summary>
		/// Holds objects of mixed type, and only NESTED_SEQ items are written back. ReadXml leaves
		/// it null when no pair is found.
		/// </summary>
		protected List<object> m_Choice;

		public List<object> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}

		#region Serilize
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.Loader();
			WriteXmlContent(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}// ToXml()

		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
		{
			// Five characters beyond the tag cover '<', '>', CRLF and one spare; the children
			// reserve their own room.
			int size = 5 + sTag.Length;
			sbXml.CheckBufferOverflow((uint)size);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_Choice != null)
			{
				foreach (object item in m_Choice)
				{
					SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQ seq = item as SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQ;
					if (seq != null)
					{
						// Each pair ends with a CRLF from its own ToXml.
						seq.ToXml(sbXml, "");
						continue;
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}
		#endregion serilize

		#region Deserilize
		public static SW_AXIS_INDIVIDUALSW_VARIABLE_REFS FromXml(string sXml)
		{
			d.h.oop.Loader();
			// The scanner expects SW-VARIABLE-REFS, and the end-tag flag from ReadXml is ignored.
			using (XmlScanner s = new XmlScanner(sXml, "SW-VARIABLE-REFS", false))
			{
				bool xxbScanEndTag;
				return ReadXml(s, out xxbScanEndTag);
			}
		}

		internal unsafe static SW_AXIS_INDIVIDUALSW_VARIABLE_REFS ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			SW_AXIS_INDIVIDUALSW_VARIABLE_REFS m = new SW_AXIS_INDIVIDUALSW_VARIABLE_REFS();
			bScanEndTag = true;
			// A '>' means content follows; otherwise SkipToEndTag supplies the flag, and false
			// leaves Choice null.
			if (s.m_pLine[s.m_LinePos] == '>')
			{ s.m_LinePos++; }
			else { bScanEndTag = s.SkipToEndTag(); }
			if (bScanEndTag)
			{
				while (true)
				{
					s.SkipSpaces();
					bool bItemEndTag;
					object item = SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQ.ReadXml(s, out bItemEndTag);
					// The first position where neither child starts ends the list.
					if (item == null) break;
					if (m.m_Choice == null) m.m_Choice = new List<object>();
					m.m_Choice.Add(item);
				}
				// TrimExcess releases unused list capacity once all pairs are read.
				if (m.m_Choice != null) m.m_Choice.TrimExcess();
				s.SkipSpaces();
			}
			else
			{
				s.SkipSpaces();
			}
			return m;
		}
		#endregion Deserialize
	} //SW_AXIS_INDIVIDUALSW_VARIABLE_REFS
} //namespace ValreRex.ASLL
