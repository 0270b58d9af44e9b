/*
 * Writes and parses two XML element types: a proxy element with optional S and T attributes and
 * two optional child references, and a container holding a list of SHORT-NAME-FRAGMENT children.
 * Writing runs from ToXml to __InternalToXml, which emits the start tag and attributes, calls each
 * non-null child's own ToXml, then writes the end tag. Reading runs from FromXml to ScanXml on one
 * scanner frame. Each ScanXml starts with the frame offset just past its own tag name and leaves
 * its closing tag for the caller to check. Child names are pushed onto the frame's element-name
 * stack while they are scanned.
 */
using XmlScanFrame = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_VARIABLE_REF_PROXY;
using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class SW_VARIABLE_REF_PROXY : ARObjectBase
	{
		/// <summary>
		/// Both children are optional: null means the element is left out on write, and it is also
		/// what ScanXml leaves when the element is absent.
		/// </summary>
		protected AUTOSAR_VARIABLE_REF m_AUTOSAR_VARIABLE;
		protected SW_VARIABLE_REF_PROXYMC_DATA_INSTANCE_VAR_REF m_MC_DATA_INSTANCE_VAR_REF;

		public AUTOSAR_VARIABLE_REF AUTOSAR_VARIABLE
		{
			get
			{
				return m_AUTOSAR_VARIABLE;
			}

			set
			{
				m_AUTOSAR_VARIABLE = value;
			}
		}

		public SW_VARIABLE_REF_PROXYMC_DATA_INSTANCE_VAR_REF MC_DATA_INSTANCE_VAR_REF
		{
			get
			{
				return m_MC_DATA_INSTANCE_VAR_REF;
			}

			set
			{
				m_MC_DATA_INSTANCE_VAR_REF = value;
			}
		}

		/// <summary>
		/// The CRLF is written after the end tag, which __InternalToXml does not add itself, so
		/// each nested child written through ToXml ends on its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			AsllRuntime.EnsureInitialized();

			__InternalToXml(sbXml, sTag, sType);

			sbXml.AppendRaw('\r', '\n');
		}

		internal void __InternalToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The capacity is only a pre-size hint. For sTag "SW-VARIABLE-REF-PROXY" (21 chars)
			// with m_S and m_T both null, it is 5+21+5+5+21+12 = 69.
			int iCapacity = 5 + sTag.Length
			 + 5 + (m_S != null ? m_S.Length * 8 : 0)
			 + 5 + (m_T != null ? m_T.Length * 8 : 0)
			 + 21 + 12;
			sbXml.SetCapacity((uint)iCapacity);
			sbXml.AppendRaw('<');
			sbXml.AppendRaw(sTag);
			// A caller that passes the element's own type name suppresses the xsi:type attribute.
			// Any other expected type gets it.
			if (sType != "SW-VARIABLE-REF-PROXY")
			{
				sbXml.AppendRaw(" xsi:type=\"SW-VARIABLE-REF-PROXY\"");
			}

			if (m_S != null)
			{
				sbXml.AppendRaw(" S=\"");
				sbXml.AppendBinaryString(m_S);
				sbXml.AppendRaw('"');
			}

			if (m_T != null)
			{
				sbXml.AppendRaw(" T=\"");
				sbXml.AppendBinaryString(m_T);
				sbXml.AppendRaw('"');
			}

			// The children are written in the same fixed order that ScanXml tries them.
			sbXml.AppendRaw('>', '\r', '\n');
			if (m_AUTOSAR_VARIABLE != null)
			{
				m_AUTOSAR_VARIABLE.ToXml(sbXml, "AUTOSAR-VARIABLE", "AUTOSAR-VARIABLE-REF");
			}

			if (m_MC_DATA_INSTANCE_VAR_REF != null)
			{
				m_MC_DATA_INSTANCE_VAR_REF.ToXml(sbXml, "MC-DATA-INSTANCE-VAR-REF", "SW-VARIABLE-REF-PROXYMC-DATA-INSTANCE-VAR-REF");
			}

			sbXml.AppendEndTag(sTag);
		}

		public static SW_VARIABLE_REF_PROXY FromXml(string sXml)
		{
			AsllRuntime.EnsureInitialized();

			// The frame is built with the expected root name and disposed by the using block. The
			// end-tag flag is not needed at the top level.
			using (XmlScanFrame aXmlScanFrame = new XmlScanFrame(sXml, "SW-VARIABLE-REF-PROXY", false))
			{
				return ScanXml(aXmlScanFrame, out var bScanEndTag);
			}
		}

		/// <summary>
		/// Attributes are scanned first, then the children in fixed order. The offset is advanced
		/// in UTF-16 characters over the raw buffer.
		/// </summary>
		internal unsafe static SW_VARIABLE_REF_PROXY ScanXml(XmlScanFrame s, out bool bScanEndTag)
		{
			SW_VARIABLE_REF_PROXY swVARIABLE_REF_PROXY = new SW_VARIABLE_REF_PROXY();
			bool bS = false, bT = false;
			while (true)
			{
				s.Rewind();
				s.PreIsLetter(2u);
				s.sCurrentAttribute = "S";
				// The two characters at the offset are read as one 32-bit value and compared with
				// the attribute name and its '='. On a match both characters are skipped before
				// the value is scanned.
				if (*(uint*)((char*)s.rawXml + s.ofsRawXml) == 3997779u/* S= */)
				{
					s.ofsRawXml += 2u;
					// A repeated attribute is rejected with E029, not overwritten.
					if (bS)
					{
						throw new XmlScanException(Error.E029, "S", s.currentRawXmlLine);
					}

					swVARIABLE_REF_PROXY.m_S = s.ScanBinaryString();
					bS = true;
					continue;
				}

				s.sCurrentAttribute = "T";
				if (*(uint*)((char*)s.rawXml + s.ofsRawXml) == 3997780u/* T= */)
				{
					s.ofsRawXml += 2u;
					if (bT)
					{
						throw new XmlScanException(Error.E029, "T", s.currentRawXmlLine);
					}

					swVARIABLE_REF_PROXY.m_T = s.ScanBinaryString();
					bT = true;
					continue;
				}

				// The loop ends at '>' or "/>". Any other text goes to SkipScanValueError, and the
				// loop then tries again.
				if (*(ushort*)((char*)s.rawXml + s.ofsRawXml) == '>'
				 || *(ushort*)((char*)s.rawXml + s.ofsRawXml) == '/' && *(ushort*)((char*)s.rawXml + (s.ofsRawXml + 1u)) == '>')
				{
					break;
				}

				s.SkipScanValueError();
			}

			s.sCurrentAttribute = null;
			bScanEndTag = true;
			// '>' means content follows. Otherwise SkipEmptyElementTag sets bScanEndTag, and when
			// it is false there are no children and no closing tag for the caller to read.
			if (*(ushort*)((char*)s.rawXml + s.ofsRawXml) == '>')
			{
				s.ofsRawXml++;
			}
			else
			{
				bScanEndTag = s.SkipEmptyElementTag();
			}

			if (bScanEndTag)
			{
				s.Rewind();
				s.nElementDeepStack++;
				// This name stays pushed while the child is tried and is popped afterwards,
				// whether or not the child matched.
				s.szElementNameStack[s.nElementDeepStack] = "AUTOSAR-VARIABLE";
				s.PreIsLetter(18u);
				// The '<' and first-letter checks reject most text cheaply. Each 8-byte read then
				// covers four characters, and the differences are OR-ed, so all 16 name characters
				// match only when the result is zero. ScanFlagMask is applied at offset 17, the
				// first position after '<' and the name.
				if (*(ushort*)((char*)s.rawXml + s.ofsRawXml) == 60/* < */
				 && *(ushort*)((char*)s.rawXml + (s.ofsRawXml + 1u)) == 65/* A */
				 && ((*(long*)((char*)s.rawXml + (s.ofsRawXml + 1u)) - 22236883942965313L/* AUTO */)
				  | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 5u)) - 12666726143557715L/* SAR- */)
				  | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 9u)) - 20548025491456086L/* VARI */)
				  | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 13u)) - 19422099814875201L/* ABLE */)) == 0L
				 && s.ScanFlagMask(17u))
				{
					// 17 = '<' plus the 16-character name. The child's ScanXml handles its own
					// attributes and '>'.
					s.ofsRawXml += 17u;
					bool bScanEndTag2 = false;
					swVARIABLE_REF_PROXY.m_AUTOSAR_VARIABLE = AUTOSAR_VARIABLE_REF.ScanXml(s, out bScanEndTag2);
					// A closing tag follows only when the child had content. "</" plus 16 name
					// characters are compared, 18 are skipped, and then '>' is required, or E027
					// is raised.
					if (bScanEndTag2)
					{
						s.PreIsLetter(19u);
						if (((long)(ulong)(*(uint*)((char*)s.rawXml + s.ofsRawXml) - 3080252u/* </ */)
						 | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 2u)) - 22236883942965313L/* AUTO */)
						 | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 6u)) - 12666726143557715L/* SAR- */)
						 | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 10u)) - 20548025491456086L/* VARI */)
						 | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 14u)) - 19422099814875201L/* ABLE */)) != 0L)
						{
							s.HaveErrorEndTagMismatch("AUTOSAR-VARIABLE");
						}

						s.ofsRawXml += 18u;
						if (*(ushort*)((char*)s.rawXml + s.ofsRawXml) == 62)
						{
							s.ofsRawXml++;
						}
						else
						{
							s.ScanEndTagErrorE027();
						}
					}
				}

				s.nElementDeepStack--;
				s.Rewind();
				s.nElementDeepStack++;
				s.szElementNameStack[s.nElementDeepStack] = "MC-DATA-INSTANCE-VAR-REF";
				s.PreIsLetter(26u);
				// This uses the same scheme for a 24-character name: six 8-byte reads, a skip of
				// 1+24 = 25, and a closing tag of 2+24 = 26. Each child is tried once in this
				// order, so a repeated or out-of-order child is left unconsumed for the caller.
				if (*(ushort*)((char*)s.rawXml + s.ofsRawXml) == 60/* < */
				 && *(ushort*)((char*)s.rawXml + (s.ofsRawXml + 1u)) == 77/* M */
				 && ((*(long*)((char*)s.rawXml + (s.ofsRawXml + 1u)) - 19140491694243917L/* MC-D */)
				  | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 5u)) - 12666653130358849L/* ATA- */)
				  | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 9u)) - 23644254531092553L/* INST */)
				  | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 13u)) - 19422061160955969L/* ANCE */)
				  | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 17u)) - 23081227268784173L/* -VAR */)
				  | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 21u)) - 19703544727863341L/* -REF */)) == 0L
				 && s.ScanFlagMask(25u))
				{
					s.ofsRawXml += 25u;
					bool bScanEndTag3 = false;
					swVARIABLE_REF_PROXY.m_MC_DATA_INSTANCE_VAR_REF = SW_VARIABLE_REF_PROXYMC_DATA_INSTANCE_VAR_REF.ScanXml(s, out bScanEndTag3);
					if (bScanEndTag3)
					{
						s.PreIsLetter(27u);
						if (((long)(ulong)(*(uint*)((char*)s.rawXml + s.ofsRawXml) - 3080252u/* </ */)
						 | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 2u)) - 19140491694243917L/* MC-D */)
						 | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 6u)) - 12666653130358849L/* ATA- */)
						 | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 10u)) - 23644254531092553L/* INST */)
						 | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 14u)) - 19422061160955969L/* ANCE */)
						 | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 18u)) - 23081227268784173L/* -VAR */)
						 | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 22u)) - 19703544727863341L/* -REF */)) != 0L)
						{
							s.HaveErrorEndTagMismatch("MC-DATA-INSTANCE-VAR-REF");
						}

						s.ofsRawXml += 26u;
						if (*(ushort*)((char*)s.rawXml + s.ofsRawXml) == 62)
						{
							s.ofsRawXml++;
						}
						else
						{
							s.ScanEndTagErrorE027();
						}
					}
				}

				s.nElementDeepStack--;
				s.Rewind();
			}
			else
			{
				s.Rewind();
			}

			return swVARIABLE_REF_PROXY;
		}
	}

	public partial class SWC_BSW_MAPPINGSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// This list is null when the element had no fragments, and both null and empty write no
		/// children.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}

			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			AsllRuntime.EnsureInitialized();

			__InternalToXml(sbXml, sTag);

			sbXml.AppendRaw('\r', '\n');
		}

		internal void __InternalToXml(XmlStreamWriter sbXml, string sTag)
		{
			// For sTag "SHORT-NAME-FRAGMENTS" (20 chars), the capacity hint is 25.
			int iCapacity = 5 + sTag.Length;
			sbXml.SetCapacity((uint)iCapacity);
			sbXml.AppendRaw('<');
			sbXml.AppendRaw(sTag);
			sbXml.AppendRaw('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				// Null entries are skipped, and the remaining fragments are written in list order.
				foreach (var v in m_SHORT_NAME_FRAGMENT)
				{
					if (v != null)
					{
						v.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.AppendEndTag(sTag);
		}

		public static SWC_BSW_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			AsllRuntime.EnsureInitialized();

			using (XmlScanFrame aXmlScanFrame = new XmlScanFrame(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return ScanXml(aXmlScanFrame, out var bScanEndTag);
			}
		}

		/// <summary>
		/// Unlike the proxy, this element has no attribute loop, so it expects to be entered right
		/// at '&gt;' or at an empty-element close.
		/// </summary>
		internal unsafe static SWC_BSW_MAPPINGSHORT_NAME_FRAGMENTS ScanXml(XmlScanFrame s, out bool bScanEndTag)
		{
			SWC_BSW_MAPPINGSHORT_NAME_FRAGMENTS swcbswMAPPINGSHORT_NAME_FRAGMENTS = new SWC_BSW_MAPPINGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (*(ushort*)((char*)s.rawXml + s.ofsRawXml) == '>')
			{
				s.ofsRawXml++;
			}
			else
			{
				bScanEndTag = s.ScanEmptyElementUntilTagClose();
			}

			if (bScanEndTag)
			{
				s.nElementDeepStack++;
				s.szElementNameStack[s.nElementDeepStack] = "SHORT-NAME-FRAGMENT";
				// Fragments are matched repeatedly until the text at the offset is not a
				// SHORT-NAME-FRAGMENT start tag.
				while (true)
				{
					s.Rewind();
					s.PreIsLetter(21u);
					// The 19-character name is checked as four 8-byte reads (16 chars), one 4-byte
					// read (2 chars) and one 2-byte read (1 char). Any nonzero difference, or a
					// failed ScanFlagMask at 1+19 = 20, ends the loop.
					if (*(ushort*)((char*)s.rawXml + s.ofsRawXml) != '<'
					 || *(ushort*)((char*)s.rawXml + (s.ofsRawXml + 1u)) != 'S'
					 || ((*(long*)((char*)s.rawXml + (s.ofsRawXml + 1u)) - 23081287397408851L/* SHOR */)
					  | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 5u)) - 18296208496590932L/* T-NA */)
					  | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 9u)) - 19703441647796301L/* ME-F */)
					  | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 13u)) - 21673878153658450L/* RAGM */)
					  | (long)(ulong)(*(uint*)((char*)s.rawXml + (s.ofsRawXml + 17u)) - 5111877u/* EN */)
					  | (long)(ulong)(uint)(*(ushort*)((char*)s.rawXml + (s.ofsRawXml + 19u)) - 'T')) != 0L
					 || !s.ScanFlagMask(20u))
					{
						break;
					}

					s.ofsRawXml += 20u;
					// The list is created lazily, so an element with no fragments keeps a null
					// list.
					if (swcbswMAPPINGSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
					{
						swcbswMAPPINGSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}

					bool bScanEndTag2 = false;
					swcbswMAPPINGSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out bScanEndTag2));
					if (bScanEndTag2)
					{
						s.PreIsLetter(22u);
						// The closing tag is "</" plus 19 characters, so 21 are skipped before '>'
						// is required.
						if (((long)(ulong)(*(uint*)((char*)s.rawXml + s.ofsRawXml) - 3080252u/* </ */)
						 | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 2u)) - 23081287397408851L/* SHOR */)
						 | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 6u)) - 18296208496590932L/* T-NA */)
						 | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 10u)) - 19703441647796301L/* ME-F */)
						 | (*(long*)((char*)s.rawXml + (s.ofsRawXml + 14u)) - 21673878153658450L/* RAGM */)
						 | (long)(ulong)(*(uint*)((char*)s.rawXml + (s.ofsRawXml + 18u)) - 5111877u/* EN */)
						 | (long)(ulong)(uint)(*(ushort*)((char*)s.rawXml + (s.ofsRawXml + 20u)) - 'T')) != 0L)
						{
							s.HaveErrorEndTagMismatch("SHORT-NAME-FRAGMENT");
						}

						s.ofsRawXml += 21u;
						if (*(ushort*)((char*)s.rawXml + s.ofsRawXml) == 62)
						{
							s.ofsRawXml++;
						}
						else
						{
							s.ScanEndTagErrorE027();
						}
					}
				}

				if (swcbswMAPPINGSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
				{
					// This drops the unused list capacity left over from growing the list with
					// Add.
					swcbswMAPPINGSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}

				// The name pushed before the loop is popped here, once, after all fragments are
				// read.
				s.nElementDeepStack--;
				s.Rewind();
			}
			else
			{
				s.Rewind();
			}

			return swcbswMAPPINGSHORT_NAME_FRAGMENTS;
		}
	}
}
