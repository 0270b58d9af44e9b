/*
 * Converts one policy element to and from XML text. ToXml writes the start tag with an optional
 * xsi:type and the S and T attributes, then the four optional children in a fixed order, and hands
 * each child to its own type's ToXml. FromXml wraps the string in a scanner and calls ScanXml.
 * ScanXml reads the attributes in any order, then tries each child once in the same fixed order as
 * ToXml. The scanner's cursor m_iPos, buffer m_pc, tag depth and tag stack are shared state: each
 * nested ScanXml moves them, and the caller then checks the matching end tag.
 */
using ScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_DESTINATION_URI_POLICY;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class ECUC_DESTINATION_URI_POLICY : ARObjectBase
	{
		/// <summary>
		/// Each child field stays null when the element was absent on read, and a null field is
		/// left out on write.
		/// </summary>
		protected ECUC_DESTINATION_URI_POLICYCONTAINERS m_CONTAINERS;
		public ECUC_DESTINATION_URI_POLICYCONTAINERS CONTAINERS { get { return m_CONTAINERS; } set { m_CONTAINERS = value; } }
		protected ECUC_DESTINATION_URI_NESTING_CONTRACT_ENUM m_DESTINATION_URI_NESTING_CONTRACT;
		public ECUC_DESTINATION_URI_NESTING_CONTRACT_ENUM DESTINATION_URI_NESTING_CONTRACT { get { return m_DESTINATION_URI_NESTING_CONTRACT; } set { m_DESTINATION_URI_NESTING_CONTRACT = value; } }
		protected ECUC_DESTINATION_URI_POLICYPARAMETERS m_PARAMETERS;
		public ECUC_DESTINATION_URI_POLICYPARAMETERS PARAMETERS { get { return m_PARAMETERS; } set { m_PARAMETERS = value; } }
		protected ECUC_DESTINATION_URI_POLICYREFERENCES m_REFERENCES;
		public ECUC_DESTINATION_URI_POLICYREFERENCES REFERENCES { get { return m_REFERENCES; } set { m_REFERENCES = value; } }
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The trailing CRLF is written only by this public entry point; nested writes use
			// ToXmlInner and leave line breaks to their parents.
			ScanRuntime.InitScan();
			ToXmlInner(sbXml, sTag, sType);
			sbXml.WriteChars('\r', '\n');
		}
		internal unsafe void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves buffer space in one step, counting each attribute value at eight chars per
			// char. The 27 + 12 is the length of the xsi:type text, which is 39 chars. Example:
			// tag "X", S of 3 chars, T null gives 5+1+5+24+5+0+27+12 = 79.
			int iCharCount = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 27 + 12;
			sbXml.EnsureCapacity((uint)iCharCount);
			sbXml.WriteChars('<');
			sbXml.WriteChars(sTag);
			// xsi:type is written only when the caller expects another type name, so the concrete
			// type is recorded in the XML.
			if (sType != "ECUC-DESTINATION-URI-POLICY")
			{
				sbXml.WriteChars(" xsi:type=\"ECUC-DESTINATION-URI-POLICY\"");
			}
			if (m_S != null)
			{
				sbXml.WriteChars(" S=\"");
				sbXml.WriteText(m_S);
				sbXml.WriteChars('"');
			}
			if (m_T != null)
			{
				sbXml.WriteChars(" T=\"");
				sbXml.WriteText(m_T);
				sbXml.WriteChars('"');
			}
			sbXml.WriteChars('>', '\r', '\n');
			// The children must be written in this order, because ScanXml accepts them only in
			// this sequence.
			if (m_CONTAINERS != null)
			{
				m_CONTAINERS.ToXml(sbXml, "CONTAINERS");
			}
			if (m_DESTINATION_URI_NESTING_CONTRACT != null)
			{
				m_DESTINATION_URI_NESTING_CONTRACT.ToXml(sbXml, "DESTINATION-URI-NESTING-CONTRACT", "ECUC-DESTINATION-URI-NESTING-CONTRACT-ENUM");
			}
			if (m_PARAMETERS != null)
			{
				m_PARAMETERS.ToXml(sbXml, "PARAMETERS");
			}
			if (m_REFERENCES != null)
			{
				m_REFERENCES.ToXml(sbXml, "REFERENCES");
			}
			sbXml.WriteEndTag(sTag);
		}
		public static ECUC_DESTINATION_URI_POLICY FromXml(string sXml)
		{
			ScanRuntime.InitScan();
			// The result flag from ScanXml is ignored here, because there is no enclosing element
			// whose end tag would need checking.
			using (var s = new ScanHelper(sXml, "ECUC-DESTINATION-URI-POLICY", false))
			{
				bool bScannedEndTag;
				return ScanXml(s, out bScannedEndTag);
			}
		}
		/// <summary>
		/// Expects the cursor just past the element name. bScanEndTag is true when '&gt;' opened
		/// content, which means the caller must still match the end tag. Otherwise it takes the
		/// result of ScanCloseEmpty.
		/// </summary>
		internal static unsafe ECUC_DESTINATION_URI_POLICY ScanXml(ScanHelper s, out bool bScanEndTag)
		{
			ECUC_DESTINATION_URI_POLICY _this = new ECUC_DESTINATION_URI_POLICY();
			#region scope attributes and start tag
			// These flags record which attributes were seen, so a repeated attribute throws
			// XmlAttDuplicate.
			bool S = false;
			bool T = false;
			while (true)
			{
				s.ScanWhite();
				s.EnsureLength(2);
				#region S
				s.ScanContext = "S";
				// Reads two UTF-16 chars as one uint. The first char sits in the low half, so this
				// matches the name immediately followed by '='.
				if (*(uint*)&s.m_pc[s.m_iPos] == 0x003D_0053 /*S=*/)
				{
					s.m_iPos += 2;
					if (S)
					{
						throw new XmlScanException(Error.XmlAttDuplicate, "S", s.m_lineInfo);
					}
					_this.m_S = s.ScanString();
					S = true;
				}
				#endregion
				#region T
				else
				{
					s.ScanContext = "T";
					if (*(uint*)&s.m_pc[s.m_iPos] == 0x003D_0054 /*T=*/)
					{
						s.m_iPos += 2;
						if (T)
						{
							throw new XmlScanException(Error.XmlAttDuplicate, "T", s.m_lineInfo);
						}
						_this.m_T = s.ScanString();
						T = true;
					}
					#endregion
					else
					{
						// The loop stops at '>' or '/>'. Any other attribute goes to
						// ScanAttUnknown, and the loop repeats.
						if (*(ushort*)&s.m_pc[s.m_iPos] == 0x003E /*>*/ || (*(ushort*)&s.m_pc[s.m_iPos] == 0x002F && *(ushort*)&s.m_pc[s.m_iPos + 1] == 0x003E) /* />*/)
						{
							break;
						}
						s.ScanAttUnknown();
					}
				}
			}
			s.ScanContext = null;
			bScanEndTag = true;
			if (*(ushort*)&s.m_pc[s.m_iPos] == 0x003E /*>*/)
			{
				s.m_iPos++;
			}
			else
			{
				bScanEndTag = s.ScanCloseEmpty();
			}
			#endregion
			#region elements
			if (bScanEndTag)
			{
				s.ScanWhite();
				// The child's name is pushed on the tag stack before the attempt and popped
				// afterwards, whether or not it matched.
				++s.m_iTagDepth;
				s.m_tagStack[s.m_iTagDepth] = "CONTAINERS";
				s.EnsureLength(12);
				// The ushort checks on '<' and the first letter reject early. The XOR/OR chain of
				// overlapping 64-bit and 32-bit reads is zero only when every char of the name
				// matches. EnsureLength(12) makes sure those reads stay inside loaded data.
				if (*(ushort*)&s.m_pc[s.m_iPos] == 0x003C && *(ushort*)&s.m_pc[s.m_iPos + 1] == 0x0043 &&
					(*(long*)&s.m_pc[s.m_iPos + 1] ^ 0x0054_004E_004F_0043L |
					*(long*)&s.m_pc[s.m_iPos + 1 + 4] ^ 0x0045_004E_0049_0041L |
					(*(uint*)&s.m_pc[s.m_iPos + 1 + 8] ^ 0x0053_0052u)) == 0 &&
					s.HasChars(11))
				{
					// 11 is '<' plus the ten chars of CONTAINERS. The cursor is left on the
					// child's attributes for its ScanXml.
					s.m_iPos += 11;
					bool bScannedEndTag;
					_this.m_CONTAINERS = ECUC_DESTINATION_URI_POLICYCONTAINERS.ScanXml(s, out bScannedEndTag);
					if (bScannedEndTag)
					{
						s.EnsureLength(13);
						// Compares "</" and the name in one chain. A mismatch is passed to
						// ScanTagClose with the expected name.
						if ((*(uint*)&s.m_pc[s.m_iPos] ^ 0x002F_003C |
							*(long*)&s.m_pc[s.m_iPos + 1 + 1] ^ 0x0054_004E_004F_0043L |
							*(long*)&s.m_pc[s.m_iPos + 1 + 4 + 1] ^ 0x0045_004E_0049_0041L |
							(*(uint*)&s.m_pc[s.m_iPos + 1 + 8 + 1] ^ 0x0053_0052u)) != 0)
						{
							s.ScanTagClose("CONTAINERS");
						}
						// 12 is "</" plus the name. If '>' does not follow directly,
						// ScanCloseTagEnd handles the rest of the close tag.
						s.m_iPos += 12;
						if (*(ushort*)&s.m_pc[s.m_iPos] == 0x003E /*>*/)
						{
							s.m_iPos++;
						}
						else
						{
							s.ScanCloseTagEnd();
						}
					}
				}
				--s.m_iTagDepth;
				s.ScanWhite();
				++s.m_iTagDepth;
				s.m_tagStack[s.m_iTagDepth] = "DESTINATION-URI-NESTING-CONTRACT";
				s.EnsureLength(34);
				// Uses the same pattern for a 32-char name. The open tag is '<' plus 32 = 33
				// chars, and the close tag is "</" plus 32 = 34.
				if (*(ushort*)&s.m_pc[s.m_iPos] == 0x003C && *(ushort*)&s.m_pc[s.m_iPos + 1] == 0x0044 &&
					(*(long*)&s.m_pc[s.m_iPos + 1] ^ 0x0054_0053_0045_0044L |
					*(long*)&s.m_pc[s.m_iPos + 1 + 4] ^ 0x0054_0041_004E_0049L |
					*(long*)&s.m_pc[s.m_iPos + 1 + 8] ^ 0x002D_004E_004F_0049L |
					*(long*)&s.m_pc[s.m_iPos + 1 + 12] ^ 0x002D_0049_0052_0055L |
					*(long*)&s.m_pc[s.m_iPos + 1 + 16] ^ 0x0054_0053_0045_004EL |
					*(long*)&s.m_pc[s.m_iPos + 1 + 20] ^ 0x002D_0047_004E_0049L |
					*(long*)&s.m_pc[s.m_iPos + 1 + 24] ^ 0x0054_004E_004F_0043L |
					*(long*)&s.m_pc[s.m_iPos + 1 + 28] ^ 0x0054_0043_0041_0052L) == 0 &&
					s.HasChars(33))
				{
					s.m_iPos += 33;
					bool bScannedEndTag;
					_this.m_DESTINATION_URI_NESTING_CONTRACT = ECUC_DESTINATION_URI_NESTING_CONTRACT_ENUM.ScanXml(s, out bScannedEndTag);
					if (bScannedEndTag)
					{
						s.EnsureLength(35);
						if ((*(uint*)&s.m_pc[s.m_iPos] ^ 0x002F_003C |
							*(long*)&s.m_pc[s.m_iPos + 1 + 1] ^ 0x0054_0053_0045_0044L |
							*(long*)&s.m_pc[s.m_iPos + 1 + 4 + 1] ^ 0x0054_0041_004E_0049L |
							*(long*)&s.m_pc[s.m_iPos + 1 + 8 + 1] ^ 0x002D_004E_004F_0049L |
							*(long*)&s.m_pc[s.m_iPos + 1 + 12 + 1] ^ 0x002D_0049_0052_0055L |
							*(long*)&s.m_pc[s.m_iPos + 1 + 16 + 1] ^ 0x0054_0053_0045_004EL |
							*(long*)&s.m_pc[s.m_iPos + 1 + 20 + 1] ^ 0x002D_0047_004E_0049L |
							*(long*)&s.m_pc[s.m_iPos + 1 + 24 + 1] ^ 0x0054_004E_004F_0043L |
							*(long*)&s.m_pc[s.m_iPos + 1 + 28 + 1] ^ 0x0054_0043_0041_0052L) != 0)
						{
							s.ScanTagClose("DESTINATION-URI-NESTING-CONTRACT");
						}
						s.m_iPos += 34;
						if (*(ushort*)&s.m_pc[s.m_iPos] == 0x003E /*>*/)
						{
							s.m_iPos++;
						}
						else
						{
							s.ScanCloseTagEnd();
						}
					}
				}
				--s.m_iTagDepth;
				s.ScanWhite();
				++s.m_iTagDepth;
				s.m_tagStack[s.m_iTagDepth] = "PARAMETERS";
				s.EnsureLength(12);
				// The same pattern again, for the ten-char PARAMETERS tag.
				if (*(ushort*)&s.m_pc[s.m_iPos] == 0x003C && *(ushort*)&s.m_pc[s.m_iPos + 1] == 0x0050 &&
					(*(long*)&s.m_pc[s.m_iPos + 1] ^ 0x0041_0052_0041_0050L |
					*(long*)&s.m_pc[s.m_iPos + 1 + 4] ^ 0x0045_0054_0045_004DL |
					(*(uint*)&s.m_pc[s.m_iPos + 1 + 8] ^ 0x0053_0052u)) == 0 &&
					s.HasChars(11))
				{
					s.m_iPos += 11;
					bool bScannedEndTag;
					_this.m_PARAMETERS = ECUC_DESTINATION_URI_POLICYPARAMETERS.ScanXml(s, out bScannedEndTag);
					if (bScannedEndTag)
					{
						s.EnsureLength(13);
						if ((*(uint*)&s.m_pc[s.m_iPos] ^ 0x002F_003C |
							*(long*)&s.m_pc[s.m_iPos + 1 + 1] ^ 0x0041_0052_0041_0050L |
							*(long*)&s.m_pc[s.m_iPos + 1 + 4 + 1] ^ 0x0045_0054_0045_004DL |
							(*(uint*)&s.m_pc[s.m_iPos + 1 + 8 + 1] ^ 0x0053_0052u)) != 0)
						{
							s.ScanTagClose("PARAMETERS");
						}
						s.m_iPos += 12;
						if (*(ushort*)&s.m_pc[s.m_iPos] == 0x003E /*>*/)
						{
							s.m_iPos++;
						}
						else
						{
							s.ScanCloseTagEnd();
						}
					}
				}
				--s.m_iTagDepth;
				s.ScanWhite();
				++s.m_iTagDepth;
				s.m_tagStack[s.m_iTagDepth] = "REFERENCES";
				s.EnsureLength(12);
				// The same pattern again, for the ten-char REFERENCES tag.
				if (*(ushort*)&s.m_pc[s.m_iPos] == 0x003C && *(ushort*)&s.m_pc[s.m_iPos + 1] == 0x0052 &&
					(*(long*)&s.m_pc[s.m_iPos + 1] ^ 0x0045_0046_0045_0052L |
					*(long*)&s.m_pc[s.m_iPos + 1 + 4] ^ 0x0043_004E_0045_0052L |
					(*(uint*)&s.m_pc[s.m_iPos + 1 + 8] ^ 0x0053_0045u)) == 0 &&
					s.HasChars(11))
				{
					s.m_iPos += 11;
					bool bScannedEndTag;
					_this.m_REFERENCES = ECUC_DESTINATION_URI_POLICYREFERENCES.ScanXml(s, out bScannedEndTag);
					if (bScannedEndTag)
					{
						s.EnsureLength(13);
						if ((*(uint*)&s.m_pc[s.m_iPos] ^ 0x002F_003C |
							*(long*)&s.m_pc[s.m_iPos + 1 + 1] ^ 0x0045_0046_0045_0052L |
							*(long*)&s.m_pc[s.m_iPos + 1 + 4 + 1] ^ 0x0043_004E_0045_0052L |
							(*(uint*)&s.m_pc[s.m_iPos + 1 + 8 + 1] ^ 0x0053_0045u)) != 0)
						{
							s.ScanTagClose("REFERENCES");
						}
						s.m_iPos += 12;
						if (*(ushort*)&s.m_pc[s.m_iPos] == 0x003E /*>*/)
						{
							s.m_iPos++;
						}
						else
						{
							s.ScanCloseTagEnd();
						}
					}
				}
				--s.m_iTagDepth;
				s.ScanWhite();
			}
			#endregion
			else
			{
				// A self-closed element has no children, so all four child fields stay null.
				s.ScanWhite();
			}
			// A child that appears out of order is not consumed here and stays at the cursor for
			// the caller.
			return _this;
		}
	}
}
