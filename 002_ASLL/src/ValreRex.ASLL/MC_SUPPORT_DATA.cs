/*
 * Reads and writes the MC-SUPPORT-DATA XML element: two optional attributes, S and T, and up to
 * five optional child elements, each held in its own field. ToXml0 writes the start tag with any
 * attributes, then each non-null child in a fixed order, then the closing tag. The FromXml
 * overload that takes a scanner reads the attributes from an XmlScan positioned inside the start
 * tag. It then tries each child once, in that same order, by comparing the raw UTF-16 buffer at
 * the scanner's offset against the expected tag. The out flag tells the caller whether a closing
 * tag is still to be consumed.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_SUPPORT_DATA;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class MC_SUPPORT_DATA : ARObjectBase
	{
		#region GLOBAL
		#endregion

		#region VAR
		#region GENERIC OBJECTS
		/// <summary>
		/// Each child field is null when its element is absent; ToXml0 skips null children and
		/// FromXml leaves a field null when its tag is not found at its turn.
		/// </summary>
		protected MC_SUPPORT_DATAEMULATION_SUPPORTS m_EMULATION_SUPPORTS;
		public MC_SUPPORT_DATAEMULATION_SUPPORTS EMULATION_SUPPORTS
		{
			get { return m_EMULATION_SUPPORTS; }
			set { m_EMULATION_SUPPORTS = value; }
		}
		protected MC_SUPPORT_DATAMC_PARAMETER_INSTANCES m_MC_PARAMETER_INSTANCES;
		public MC_SUPPORT_DATAMC_PARAMETER_INSTANCES MC_PARAMETER_INSTANCES
		{
			get { return m_MC_PARAMETER_INSTANCES; }
			set { m_MC_PARAMETER_INSTANCES = value; }
		}
		protected MC_SUPPORT_DATAMC_VARIABLE_INSTANCES m_MC_VARIABLE_INSTANCES;
		public MC_SUPPORT_DATAMC_VARIABLE_INSTANCES MC_VARIABLE_INSTANCES
		{
			get { return m_MC_VARIABLE_INSTANCES; }
			set { m_MC_VARIABLE_INSTANCES = value; }
		}
		protected MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFS m_MEASURABLE_SYSTEM_CONSTANT_VALUES_REFS;
		public MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFS MEASURABLE_SYSTEM_CONSTANT_VALUES_REFS
		{
			get { return m_MEASURABLE_SYSTEM_CONSTANT_VALUES_REFS; }
			set { m_MEASURABLE_SYSTEM_CONSTANT_VALUES_REFS = value; }
		}
		/// <summary>
		/// Unlike the other children, this one takes a type argument on write, so it can emit its
		/// own xsi:type the same way this class does.
		/// </summary>
		protected RPT_SUPPORT_DATA m_RPT_SUPPORT_DATA;
		public RPT_SUPPORT_DATA RPT_SUPPORT_DATA
		{
			get { return m_RPT_SUPPORT_DATA; }
			set { m_RPT_SUPPORT_DATA = value; }
		}
		#endregion
		#endregion

		#region CODE
		#region IARXml
		/// <summary>
		/// Adds a CRLF after the element, which the nested ToXml0 call does not write.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXml0(sbXml, sTag, sType);
			sbXml.AppendCharChar('\r', '\n');
		}
		//-----------------------------------------------------------------------------
		internal void ToXml0(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Byte estimate reserved before writing, so the appends below can assume room. Each
			// attribute character is counted as eight bytes, and the rest is fixed overhead plus
			// the tag length. Example: tag "MC-SUPPORT-DATA" (15 chars), S null, T of 4 chars
			// gives 5+15+5+0+5+32+15+12 = 89.
			int iCapacity = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 15 + 12;
			sbXml.EnsureByteCapacity((uint)iCapacity);
			sbXml.AppendChar('<');
			sbXml.AppendString(sTag);
			// xsi:type is written only when the caller's declared type differs from this element's
			// own type name.
			if (sType != "MC-SUPPORT-DATA")
				sbXml.AppendString(" xsi:type=\"MC-SUPPORT-DATA\"");
			if (m_S != null)
				sbXml.AppendString(" S=\"").AppendAttributeString(m_S).AppendChar('\"');
			if (m_T != null)
				sbXml.AppendString(" T=\"").AppendAttributeString(m_T).AppendChar('\"');
			sbXml.AppendCharCharChar('>', '\r', '\n');
			// The child order here must match the order FromXml tries them in, because the parser
			// does not look back for a child it has already passed.
			if (m_EMULATION_SUPPORTS != null)
				m_EMULATION_SUPPORTS.ToXml(sbXml, "EMULATION-SUPPORTS");
			if (m_MC_PARAMETER_INSTANCES != null)
				m_MC_PARAMETER_INSTANCES.ToXml(sbXml, "MC-PARAMETER-INSTANCES");
			if (m_MC_VARIABLE_INSTANCES != null)
				m_MC_VARIABLE_INSTANCES.ToXml(sbXml, "MC-VARIABLE-INSTANCES");
			if (m_MEASURABLE_SYSTEM_CONSTANT_VALUES_REFS != null)
				m_MEASURABLE_SYSTEM_CONSTANT_VALUES_REFS.ToXml(sbXml, "MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS");
			if (m_RPT_SUPPORT_DATA != null)
				m_RPT_SUPPORT_DATA.ToXml(sbXml, "RPT-SUPPORT-DATA", "RPT-SUPPORT-DATA");
			sbXml.CloseTag(sTag);
		}

		//-----------------------------------------------------------------------------
		public static MC_SUPPORT_DATA FromXml(string sXml)
		{
			// Wraps the string in a scanner for the root element and disposes it afterwards; the
			// end-tag flag is discarded.
			using (XmlScan s = new XmlScan(sXml, "MC-SUPPORT-DATA", false))
				return FromXml(s, out _);
		}

		//-----------------------------------------------------------------------------
		internal static unsafe MC_SUPPORT_DATA FromXml(XmlScan s, out bool bScanEndTag)
		{
			const string sAttrS = "S";
			const string sAttrT = "T";

			const string sTagEmulationSupports = "EMULATION-SUPPORTS";
			const string sTagMcParameterInstances = "MC-PARAMETER-INSTANCES";
			const string sTagMcVariableInstances = "MC-VARIABLE-INSTANCES";
			const string sTagMeasurableSystemConstantValuesRefs = "MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS";
			const string sTagRptSupportData = "RPT-SUPPORT-DATA";

			MC_SUPPORT_DATA xs = new MC_SUPPORT_DATA();
			bool bS = false;
			bool bT = false;
			// Loops over attributes until the start tag ends. S and T are captured, and any other
			// attribute is consumed by ScanAttribute and dropped.
			for (; ; )
			{
				s.ScanWhiteSpace();
				s.ScanToChar(2);
				// sAttributName is set before each comparison and cleared after the loop, so it
				// names the attribute being read while a scan is in progress.
				s.sAttributName = sAttrS;
				// One 32-bit read checks two characters at once, the attribute name and its
				// separator, which is why a match advances the offset by 2.
				if (*(uint*)(s.puXml + s.iXmlOffs) == 0x003D0053u)
				{
					s.iXmlOffs += 2;
					// A second S on the same element throws EQ2 instead of overwriting the first
					// value.
					if (bS)
						throw new XmlScanException(Error.EQ2, "S", s.sTagNameN);
					xs.m_S = s.ScanString();
					bS = true;
				}
				else
				{
					s.sAttributName = sAttrT;
					if (*(uint*)(s.puXml + s.iXmlOffs) == 0x003D0054u)
					{
						s.iXmlOffs += 2;
						if (bT)
							throw new XmlScanException(Error.EQ2, "T", s.sTagNameN);
						xs.m_T = s.ScanString();
						bT = true;
					}
					else
					{
						// Stops on either end of the start tag: a plain close, or the
						// two-character self-closing form.
						if (*(ushort*)(s.puXml + s.iXmlOffs) == 0x3E || (*(ushort*)(s.puXml + s.iXmlOffs + 0) == 0x2F && *(ushort*)(s.puXml + s.iXmlOffs + 1) == 0x3E))
							break;
						s.ScanAttribute();
					}
				}
			}
			s.sAttributName = null;
			// bScanEndTag stays true for a plain '>' start tag, meaning child content and a
			// closing tag follow. Otherwise ScanEndTag decides, for the self-closing form.
			bScanEndTag = true;
			if (*(ushort*)(s.puXml + s.iXmlOffs) != 0x3E)
				bScanEndTag = s.ScanEndTag();
			else
				++s.iXmlOffs;
			if (bScanEndTag)
			{
				s.ScanWhiteSpace();

				// PushTag and PopTag bracket each child attempt, whether or not that child is
				// present.
				s.PushTag(sTagEmulationSupports);
				s.ScanToChar(20);
				// The first and fifth characters are tested alone as a cheap filter. The whole
				// opening tag is then compared in 64-bit chunks, XOR-ing each chunk with its
				// expected value and OR-ing the results, so a single zero test confirms the match.
				if (*(ushort*)(s.puXml + s.iXmlOffs + 0) == 0x3C && *(ushort*)(s.puXml + s.iXmlOffs + 4) == 0x4C
				    && ((*(long*)(s.puXml + s.iXmlOffs + 1) ^ 0x004C0055004D0045L) |
				        (*(long*)(s.puXml + s.iXmlOffs + 5) ^ 0x004F004900540041L) |
				        (*(long*)(s.puXml + s.iXmlOffs + 9) ^ 0x00550053002D004EL) |
				        (*(long*)(s.puXml + s.iXmlOffs + 13) ^ 0x0052004F00500050L) |
				        (*(uint*)(s.puXml + s.iXmlOffs + 17) ^ 0x00530054u)
				    ) == 0 && s.SeekNextChar(19))
				{
					// 19 is '<' plus the 18 characters of EMULATION-SUPPORTS, leaving the cursor
					// on the character that SeekNextChar(19) accepted.
					s.iXmlOffs += 19;
					xs.m_EMULATION_SUPPORTS = MC_SUPPORT_DATAEMULATION_SUPPORTS.FromXml(s, out bool bEndTag);
					// The child's FromXml only reports that a closing tag is pending; this code
					// consumes it. The 21 characters requested are "</" plus 18 name characters
					// plus the final '>'.
					if (bEndTag)
					{
						s.ScanToChar(21);
						if (((*(uint*)(s.puXml + s.iXmlOffs + 0) ^ 0x002F003Cu) |
						     (*(long*)(s.puXml + s.iXmlOffs + 2) ^ 0x004C0055004D0045L) |
						     (*(long*)(s.puXml + s.iXmlOffs + 6) ^ 0x004F004900540041L) |
						     (*(long*)(s.puXml + s.iXmlOffs + 10) ^ 0x00550053002D004EL) |
						     (*(long*)(s.puXml + s.iXmlOffs + 14) ^ 0x0052004F00500050L) |
						     (*(uint*)(s.puXml + s.iXmlOffs + 18) ^ 0x00530054u)
						    ) != 0)
						{
							s.ExpectedEndTag(sTagEmulationSupports);
						}
						// Steps over "</" and the name (20 characters) and then requires the '>';
						// a mismatched tag is first reported through ExpectedEndTag.
						s.iXmlOffs += 20;
						if (*(ushort*)(s.puXml + s.iXmlOffs) == 0x3E)
							++s.iXmlOffs;
						else
							s.ExpectChar('>');
					}
				}
				s.PopTag();
				s.ScanWhiteSpace();

				s.PushTag(sTagMcParameterInstances);
				s.ScanToChar(24);
				// Same pattern for MC-PARAMETER-INSTANCES, 22 characters, so the opening tag is 23
				// characters and the closing tag without '>' is 24.
				if (*(ushort*)(s.puXml + s.iXmlOffs + 0) == 0x3C && *(ushort*)(s.puXml + s.iXmlOffs + 4) == 0x50
				    && ((*(long*)(s.puXml + s.iXmlOffs + 1) ^ 0x0050002D0043004DL) |
				        (*(long*)(s.puXml + s.iXmlOffs + 5) ^ 0x004D004100520041L) |
				        (*(long*)(s.puXml + s.iXmlOffs + 9) ^ 0x0052004500540045L) |
				        (*(long*)(s.puXml + s.iXmlOffs + 13) ^ 0x0053004E0049002DL) |
				        (*(long*)(s.puXml + s.iXmlOffs + 17) ^ 0x0043004E00410054L) |
				        (*(uint*)(s.puXml + s.iXmlOffs + 21) ^ 0x00530045u)
				    ) == 0 && s.SeekNextChar(23))
				{
					s.iXmlOffs += 23;
					xs.m_MC_PARAMETER_INSTANCES = MC_SUPPORT_DATAMC_PARAMETER_INSTANCES.FromXml(s, out bool bEndTag);
					if (bEndTag)
					{
						s.ScanToChar(25);
						if (((*(uint*)(s.puXml + s.iXmlOffs + 0) ^ 0x002F003Cu) |
						     (*(long*)(s.puXml + s.iXmlOffs + 2) ^ 0x0050002D0043004DL) |
						     (*(long*)(s.puXml + s.iXmlOffs + 6) ^ 0x004D004100520041L) |
						     (*(long*)(s.puXml + s.iXmlOffs + 10) ^ 0x0052004500540045L) |
						     (*(long*)(s.puXml + s.iXmlOffs + 14) ^ 0x0053004E0049002DL) |
						     (*(long*)(s.puXml + s.iXmlOffs + 18) ^ 0x0043004E00410054L) |
						     (*(uint*)(s.puXml + s.iXmlOffs + 22) ^ 0x00530045u)
						    ) != 0)
						{
							s.ExpectedEndTag(sTagMcParameterInstances);
						}
						s.iXmlOffs += 24;
						if (*(ushort*)(s.puXml + s.iXmlOffs) == 0x3E)
							++s.iXmlOffs;
						else
							s.ExpectChar('>');
					}
				}
				s.PopTag();
				s.ScanWhiteSpace();

				s.PushTag(sTagMcVariableInstances);
				s.ScanToChar(23);
				// MC-VARIABLE-INSTANCES has 21 characters, an odd count, so the last chunk is a
				// single 16-bit read widened to uint instead of a 32-bit read.
				if (*(ushort*)(s.puXml + s.iXmlOffs + 0) == 0x3C && *(ushort*)(s.puXml + s.iXmlOffs + 4) == 0x56
				    && ((*(long*)(s.puXml + s.iXmlOffs + 1) ^ 0x0056002D0043004DL) |
				        (*(long*)(s.puXml + s.iXmlOffs + 5) ^ 0x0041004900520041L) |
				        (*(long*)(s.puXml + s.iXmlOffs + 9) ^ 0x002D0045004C0042L) |
				        (*(long*)(s.puXml + s.iXmlOffs + 13) ^ 0x00540053004E0049L) |
				        (*(long*)(s.puXml + s.iXmlOffs + 17) ^ 0x00450043004E0041L) |
				        ((uint)*(ushort*)(s.puXml + s.iXmlOffs + 21) ^ 0x0053u)
				    ) == 0 && s.SeekNextChar(22))
				{
					s.iXmlOffs += 22;
					xs.m_MC_VARIABLE_INSTANCES = MC_SUPPORT_DATAMC_VARIABLE_INSTANCES.FromXml(s, out bool bEndTag);
					if (bEndTag)
					{
						s.ScanToChar(24);
						if (((*(uint*)(s.puXml + s.iXmlOffs + 0) ^ 0x002F003Cu) |
						     (*(long*)(s.puXml + s.iXmlOffs + 2) ^ 0x0056002D0043004DL) |
						     (*(long*)(s.puXml + s.iXmlOffs + 6) ^ 0x0041004900520041L) |
						     (*(long*)(s.puXml + s.iXmlOffs + 10) ^ 0x002D0045004C0042L) |
						     (*(long*)(s.puXml + s.iXmlOffs + 14) ^ 0x00540053004E0049L) |
						     (*(long*)(s.puXml + s.iXmlOffs + 18) ^ 0x00450043004E0041L) |
						     ((uint)*(ushort*)(s.puXml + s.iXmlOffs + 22) ^ 0x0053u)
						    ) != 0)
						{
							s.ExpectedEndTag(sTagMcVariableInstances);
						}
						s.iXmlOffs += 23;
						if (*(ushort*)(s.puXml + s.iXmlOffs) == 0x3E)
							++s.iXmlOffs;
						else
							s.ExpectChar('>');
					}
				}
				s.PopTag();
				s.ScanWhiteSpace();

				s.PushTag(sTagMeasurableSystemConstantValuesRefs);
				s.ScanToChar(40);
				// MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS has 38 characters, so the opening tag is
				// 39 characters and the closing tag plus '>' is 41.
				if (*(ushort*)(s.puXml + s.iXmlOffs + 0) == 0x3C && *(ushort*)(s.puXml + s.iXmlOffs + 4) == 0x53
				    && ((*(long*)(s.puXml + s.iXmlOffs + 1) ^ 0x005300410045004DL) |
				        (*(long*)(s.puXml + s.iXmlOffs + 5) ^ 0x0042004100520055L) |
				        (*(long*)(s.puXml + s.iXmlOffs + 9) ^ 0x0053002D0045004CL) |
				        (*(long*)(s.puXml + s.iXmlOffs + 13) ^ 0x0045005400530059L) |
				        (*(long*)(s.puXml + s.iXmlOffs + 17) ^ 0x004F0043002D004DL) |
				        (*(long*)(s.puXml + s.iXmlOffs + 21) ^ 0x004100540053004EL) |
				        (*(long*)(s.puXml + s.iXmlOffs + 25) ^ 0x0056002D0054004EL) |
				        (*(long*)(s.puXml + s.iXmlOffs + 29) ^ 0x00450055004C0041L) |
				        (*(long*)(s.puXml + s.iXmlOffs + 33) ^ 0x00450052002D0053L) |
				        (*(uint*)(s.puXml + s.iXmlOffs + 37) ^ 0x00530046u)
				    ) == 0 && s.SeekNextChar(39))
				{
					s.iXmlOffs += 39;
					xs.m_MEASURABLE_SYSTEM_CONSTANT_VALUES_REFS = MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFS.FromXml(s, out bool bEndTag);
					if (bEndTag)
					{
						s.ScanToChar(41);
						if (((*(uint*)(s.puXml + s.iXmlOffs + 0) ^ 0x002F003Cu) |
						     (*(long*)(s.puXml + s.iXmlOffs + 2) ^ 0x005300410045004DL) |
						     (*(long*)(s.puXml + s.iXmlOffs + 6) ^ 0x0042004100520055L) |
						     (*(long*)(s.puXml + s.iXmlOffs + 10) ^ 0x0053002D0045004CL) |
						     (*(long*)(s.puXml + s.iXmlOffs + 14) ^ 0x0045005400530059L) |
						     (*(long*)(s.puXml + s.iXmlOffs + 18) ^ 0x004F0043002D004DL) |
						     (*(long*)(s.puXml + s.iXmlOffs + 22) ^ 0x004100540053004EL) |
						     (*(long*)(s.puXml + s.iXmlOffs + 26) ^ 0x0056002D0054004EL) |
						     (*(long*)(s.puXml + s.iXmlOffs + 30) ^ 0x00450055004C0041L) |
						     (*(long*)(s.puXml + s.iXmlOffs + 34) ^ 0x00450052002D0053L) |
						     (*(uint*)(s.puXml + s.iXmlOffs + 38) ^ 0x00530046u)
						    ) != 0)
						{
							s.ExpectedEndTag(sTagMeasurableSystemConstantValuesRefs);
						}
						s.iXmlOffs += 40;
						if (*(ushort*)(s.puXml + s.iXmlOffs) == 0x3E)
							++s.iXmlOffs;
						else
							s.ExpectChar('>');
					}
				}
				s.PopTag();
				s.ScanWhiteSpace();

				s.PushTag(sTagRptSupportData);
				s.ScanToChar(18);
				// RPT-SUPPORT-DATA has 16 characters, giving 17 for the opening tag. Its
				// 4-character chunks end exactly at the name, so no trailing partial read is
				// needed.
				if (*(ushort*)(s.puXml + s.iXmlOffs + 0) == 0x3C && *(ushort*)(s.puXml + s.iXmlOffs + 4) == 0x2D
				    && ((*(long*)(s.puXml + s.iXmlOffs + 1) ^ 0x002D005400500052L) |
				        (*(long*)(s.puXml + s.iXmlOffs + 5) ^ 0x0050005000550053L) |
				        (*(long*)(s.puXml + s.iXmlOffs + 9) ^ 0x002D00540052004FL) |
				        (*(long*)(s.puXml + s.iXmlOffs + 13) ^ 0x0041005400410044L)
				    ) == 0 && s.SeekNextChar(17))
				{
					s.iXmlOffs += 17;
					// Delegates to RPT_SUPPORT_DATA's own parser, which follows the same end-tag
					// flag rule as the other children.
					xs.m_RPT_SUPPORT_DATA = RPT_SUPPORT_DATA.FromXml(s, out bool bEndTag);
					if (bEndTag)
					{
						s.ScanToChar(19);
						if (((*(uint*)(s.puXml + s.iXmlOffs + 0) ^ 0x002F003Cu) |
						     (*(long*)(s.puXml + s.iXmlOffs + 2) ^ 0x002D005400500052L) |
						     (*(long*)(s.puXml + s.iXmlOffs + 6) ^ 0x0050005000550053L) |
						     (*(long*)(s.puXml + s.iXmlOffs + 10) ^ 0x002D00540052004FL) |
						     (*(long*)(s.puXml + s.iXmlOffs + 14) ^ 0x0041005400410044L)
						    ) != 0)
						{
							s.ExpectedEndTag(sTagRptSupportData);
						}
						s.iXmlOffs += 18;
						if (*(ushort*)(s.puXml + s.iXmlOffs) == 0x3E)
							++s.iXmlOffs;
						else
							s.ExpectChar('>');
					}
				}
				s.PopTag();
				// After the last child, trailing whitespace is skipped so the caller's closing-tag
				// check starts at markup.
				s.ScanWhiteSpace();
			}
			else
			{
				// For a self-closing element no children are tried; only the whitespace after it
				// is skipped.
				s.ScanWhiteSpace();
			}
			// Attributes and children that were not found stay null in the returned object.
			return xs;
		}
		#endregion

		//-----------------------------------------------------------------------------
		#endregion
	}
}
