/*
 * Serialises and parses two XML element types: a reference with a DEST enum, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes and text content, and a conditional wrapper holding one
 * such reference and a VARIATION_POINT. Writing goes from ToXml to WriteXml, which reserves space
 * with Check, writes the start tag, then text or nested children through their own ToXml, then the
 * end tag. Reading goes through a static FromXml that walks the attributes on an XmlScanner with
 * pointer comparisons, then reads text or child elements in a fixed order. The wrapper's FromXml
 * passes its scanner to the reference's FromXml, so both move one shared cursor and nesting level.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_PROTOTYPE_REF_CONDITIONALPORT_PROTOTYPE_REF;
namespace ValreRex.ASLL
{
	using ValreRex.Xml.Helper;

	/// <summary>
	/// Reference element whose text content is kept in Value and whose DEST attribute is mandatory
	/// when read.
	/// </summary>
	public class PORT_PROTOTYPE_REF_CONDITIONALPORT_PROTOTYPE_REF : ARRefBase
	{
		/// <summary>
		/// Written through EnumStrings.PORT_PROTOTYPE__SUBTYPES, indexed by its integer value.
		/// </summary>
		protected PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public PORT_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			set { m_DEST = value; }
			get { return m_DEST; }
		}
		public string Value
		{
			set { m_Value = value; }
			get { return m_Value; }
		}
		/// <summary>
		/// Writes the element and then a CR LF, so a parent that writes several children puts each
		/// on its own line.
		/// </summary>
		public override void ToXml
		(
			XmlStreamWriter sbXml,
			string sTag,
			string sType
		) 
		{Guard.Check();
			WriteXml
			(
				sbXml,
				sTag,
				sType
			);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml
		(
			XmlStreamWriter sbXml,
			string sTag,
			string sType
		)
		{
			// Size estimate handed to Check before any append; each present string attribute
			// counts eight units per character. With sTag "PORT-PROTOTYPE-REF" (18 chars) and all
			// optional strings null the total is 169; an S of 3 characters adds 24.
			int nStrLen = 5		// <DATATYPE
				+ sTag.Length
				+ 8		// <xsi:type=
				// PORT-PROTOTYPE-REF-CONDITIONALPORT-PROTOTYPE-REF
				+ 32
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)// S
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)// T
				+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)// BASE
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)// BLUEPRINT-VALUE
				+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)// INDEX
				+ 48		// DEST=
				+ 12		// >\r\n</PORT-PROTOTYPE-REF-CONDITIONALPORT-PROTOTYPE-REF>
			;
			sbXml.Check((uint)nStrLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's declared type differs; the
			// wrapper passes this exact type, so its child carries no xsi:type.
			if (sType != "PORT-PROTOTYPE-REF-CONDITIONALPORT-PROTOTYPE-REF")
			{
				sbXml.Append(" xsi:type=\"PORT-PROTOTYPE-REF-CONDITIONALPORT-PROTOTYPE-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// The bound check keeps the index inside the enum string table; a value outside it
			// writes DEST as an empty quoted string instead of throwing.
			if ((int)(m_DEST) < 6) { sbXml.AppendRaw(EnumStrings.PORT_PROTOTYPE__SUBTYPES[(int)m_DEST]); }
			sbXml.Append('\"');
			// A null optional attribute is left out entirely, while an empty string is still
			// written as an empty attribute.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('\"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('\"');
			}
			sbXml.Append('>');
			// A null Value gives an empty element body; this method never writes the short
			// self-closing form.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Parses a standalone fragment; the using disposes the scanner, and the end-tag flag is
		/// not needed at this level.
		/// </summary>
		public static PORT_PROTOTYPE_REF_CONDITIONALPORT_PROTOTYPE_REF FromXml
			(string sXml)
		{Guard.Check();
			using (var s = new XmlScanner(sXml, "PORT-PROTOTYPE-REF", false))
			{
				return 
					FromXml
					(
						s, 
						out var bScanEndTag
					);
			}
		}
		/// <summary>
		/// Reads attributes from the scanner's cursor until the start tag ends, then the text body;
		/// bScanEndTag tells the caller whether a closing tag remains to be consumed.
		/// </summary>
		internal unsafe static PORT_PROTOTYPE_REF_CONDITIONALPORT_PROTOTYPE_REF FromXml
		(
			XmlScanner s, 
			out bool bScanEndTag
		)
		{
			PORT_PROTOTYPE_REF_CONDITIONALPORT_PROTOTYPE_REF R
				= new PORT_PROTOTYPE_REF_CONDITIONALPORT_PROTOTYPE_REF();
			// One flag per known attribute, used to reject a repeated attribute and, for DEST, to
			// require that it appeared.
			bool	bDEST = false;
			bool	bS = false;
			bool	bT = false;
			bool	bBASE = false;
			bool	bBLUEPRINT_VALUE = false;
			bool	bINDEX = false;
			for(;;)
			{
				s.Space();
				// The requested lookahead covers the longest comparison in the tests below.
				s.Check(16);
				// sName is set before each test so that an error raised while that attribute is
				// being read can name it.
				s.sName = "DEST";
				// Compares several characters at once through pointer reads; on a match nPos moves
				// past the matched text before the duplicate check and the value read.
				if (*(ushort*)(s.pStr + s.nPos + 1) == 69 && ((*(long*)(s.pStr + s.nPos) - 23644254530502724L) | ((*(ushort*)(s.pStr + s.nPos + 4)) - 61)) == 0)
				{
					s.nPos += 5;
					// A second occurrence throws AttributeIsMultiple with the current line number.
					if (bDEST)
					{
						throw new XmlScanException (Error.AttributeIsMultiple, "DEST", s.nLine);
					}
					(R.m_DEST) = (PORT_PROTOTYPE__SUBTYPES_ENUM) s.ReadEnum(EnumStrings.PORT_PROTOTYPE__SUBTYPES);
					bDEST = true;
				}
				else
				{
					s.sName = "S";
					if (*(uint*)(s.pStr + s.nPos) == 0x3d0053U)
					{
						s.nPos += 2;
						if (bS)
						{
							throw new XmlScanException (Error.AttributeIsMultiple, "S", s.nLine);
						}
						R.m_S = s.GetStringXml();
						bS = true;
					}
					else
					{
						s.sName = "T";
						if (*(uint*)(s.pStr + s.nPos) == 0x3d0054U)
						{
							s.nPos += 2;
							if (bT)
							{
								throw new XmlScanException (Error.AttributeIsMultiple, "T", s.nLine);
							}
							R.m_T = s.GetStringXml();
							bT = true;
						}
						else
						{
							s.sName = "BASE";
							if (*(ushort*)(s.pStr + s.nPos + 1) == 65 && ((*(long*)(s.pStr + s.nPos) - 19422129879580738L) | ((*(ushort*)(s.pStr + s.nPos + 4)) - 61)) == 0)
							{
								s.nPos += 5;
								if (bBASE)
								{
									throw new XmlScanException (Error.AttributeIsMultiple, "BASE", s.nLine);
								}
								R.m_BASE = s.GetStringXml();
								bBASE = true;
							}
							else
							{
								s.sName = "BLUEPRINT-VALUE";
								if (*(ushort*)(s.pStr + s.nPos + 1) == 76 && ((*(long*)(s.pStr + s.nPos) - 19422138470236226L) | (*(long*)(s.pStr + s.nPos + 4) - 21955361721417808L) | (*(long*)(s.pStr + s.nPos + 8) - 18296242856329300L) | (*(long*)(s.pStr + s.nPos + 12) - 17170269937664076L)) == 0)
								{
									s.nPos += 16;
									if (bBLUEPRINT_VALUE)
									{
										throw new XmlScanException (Error.AttributeIsMultiple, "BLUEPRINT-VALUE", s.nLine);
									}
									R.m_BLUEPRINT_VALUE = s.GetStringXml();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.sName = "INDEX";
									if (*(ushort*)(s.pStr + s.nPos + 1) == 78 && ((*(long*)(s.pStr + s.nPos) - 19422065455923273L) | (long)(*(uint*)(s.pStr + s.nPos + 4) - 0x3D0058U)) == 0)
									{
										s.nPos += 6;
										if (bINDEX)
										{
											throw new XmlScanException (Error.AttributeIsMultiple, "INDEX", s.nLine);
										}
										R.m_INDEX = s.GetStringXml();
										bINDEX = true;
									}
									else
									{
										// Leaves the loop at the '>' or '/>' that ends the start
										// tag; anything else that is not a known attribute goes to
										// ScanAttribute before the loop continues.
										if (*(ushort*)(s.pStr + s.nPos) == 62 || ((*(ushort*)(s.pStr + s.nPos) == 47) && (*(ushort*)(s.pStr + s.nPos + 1) == 62)))
										{ break;}
										s.ScanAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.sName = null;
			// DEST is the only mandatory attribute here; without it the method throws
			// MissingAttributeIn naming the element type.
			if (!bDEST)
			{
				// Missing mandatory PORT-PROTOTYPE-REF-CONDITIONALPORT-PROTOTYPE-REF DEST
				throw new XmlScanException (Error.MissingAttributeIn, "PORT-PROTOTYPE-REF-CONDITIONALPORT-PROTOTYPE-REF", s.nLine);
			}
			// A plain '>' means a body and an end tag follow; otherwise CheckEndTag decides, and
			// when it returns false Value stays null.
			bScanEndTag = true;
			// >
			if (*(ushort*)(s.pStr + s.nPos) == 62)
			{
				s.nPos += 1;
			}
			else
			{
				bScanEndTag = s.CheckEndTag(); // >? no short end tag
			}
			if (bScanEndTag)
			{
				string sValue = s.GetPCData();
				// Value is the character data followed by any CDATA text, both read from the
				// scanner at the current cursor.
				R.m_Value = string.Concat(sValue, s.GetCDATA());
				s.Space();
			}
			else
			{
				s.Space();
			}
			return R;
		}
	}

	public partial class PORT_PROTOTYPE_REF_CONDITIONAL : ARObjectBase
	{
		/// <summary>
		/// Optional child, written and read as the PORT-PROTOTYPE-REF element.
		/// </summary>
		protected PORT_PROTOTYPE_REF_CONDITIONALPORT_PROTOTYPE_REF m_PORT_PROTOTYPE_REF;
		protected VARIATION_POINT m_VARIATION_POINT;
		public PORT_PROTOTYPE_REF_CONDITIONALPORT_PROTOTYPE_REF PORT_PROTOTYPE_REF
		{
			set { m_PORT_PROTOTYPE_REF = value; }
			get { return m_PORT_PROTOTYPE_REF; }
		}
		public VARIATION_POINT VARIATION_POINT
		{
			set { m_VARIATION_POINT = value; }
			get { return m_VARIATION_POINT; }
		}
		public override void ToXml
		(
			XmlStreamWriter sbXml,
			string sTag,
			string sType
		) 
		{Guard.Check();
			WriteXml
			(
				sbXml,
				sTag,
				sType
			);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml
		(
			XmlStreamWriter sbXml,
			string sTag,
			string sType
		)
		{
			// Covers only the wrapper's own start tag and attributes, because each child reserves
			// its own space when it writes. With sTag "PORT-PROTOTYPE-REF-CONDITIONAL" (30 chars)
			// and no S or T the total is 87.
			int nStrLen = 5		// <DATATYPE
				+ sTag.Length
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)// S
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)// T
				+ 30		// >\r\n</VARIATION-POINT>\r\n</DATATYPE>
				+ 12		// >\r\n</PORT-PROTOTYPE-REF-CONDITIONAL>
			;
			sbXml.Check((uint)nStrLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "PORT-PROTOTYPE-REF-CONDITIONAL")
			{
				sbXml.Append(" xsi:type=\"PORT-PROTOTYPE-REF-CONDITIONAL\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			// The start tag ends with a line break, and each child's ToXml adds its own, so the
			// children and the end tag sit on separate lines.
			sbXml.Append('>', '\r', '\n');
			// Children are written in a fixed order, reference then variation point, which is the
			// order FromXml expects; null children are skipped.
			if (m_PORT_PROTOTYPE_REF != null)
			{
				m_PORT_PROTOTYPE_REF.ToXml(sbXml, "PORT-PROTOTYPE-REF", "PORT-PROTOTYPE-REF-CONDITIONALPORT-PROTOTYPE-REF");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.AppendEndTag(sTag);
		}
		public static PORT_PROTOTYPE_REF_CONDITIONAL FromXml
			(string sXml)
		{Guard.Check();
			using (var s = new XmlScanner(sXml, "PORT-PROTOTYPE-REF-CONDITIONAL", false))
			{
				return 
					FromXml
					(
						s, 
						out var bScanEndTag
					);
			}
		}
		/// <summary>
		/// Reads S and T, then the optional children from the shared scanner; R is returned even
		/// when both children are absent.
		/// </summary>
		internal unsafe static PORT_PROTOTYPE_REF_CONDITIONAL FromXml
		(
			XmlScanner s, 
			out bool bScanEndTag
		)
		{
			PORT_PROTOTYPE_REF_CONDITIONAL R
				= new PORT_PROTOTYPE_REF_CONDITIONAL();
			bool	bS = false;
			bool	bT = false;
			for(;;)
			{
				s.Space();
				s.Check(2);
				s.sName = "S";
				if (*(uint*)(s.pStr + s.nPos) == 0x3d0053U)
				{
					s.nPos += 2;
					if (bS)
					{
						throw new XmlScanException (Error.AttributeIsMultiple, "S", s.nLine);
					}
					R.m_S = s.GetStringXml();
					bS = true;
				}
				else
				{
					s.sName = "T";
					if (*(uint*)(s.pStr + s.nPos) == 0x3d0054U)
					{
						s.nPos += 2;
						if (bT)
						{
							throw new XmlScanException (Error.AttributeIsMultiple, "T", s.nLine);
						}
						R.m_T = s.GetStringXml();
						bT = true;
					}
					else
					{
						// Same end-of-start-tag test as the reference parser, with unknown
						// attributes passed to ScanAttribute.
						if (*(ushort*)(s.pStr + s.nPos) == 62 || ((*(ushort*)(s.pStr + s.nPos) == 47) && (*(ushort*)(s.pStr + s.nPos + 1) == 62)))
						{ break;}
						s.ScanAttribute();
					}
				}
			}
			s.sName = null;
			bScanEndTag = true;
			// >
			if (*(ushort*)(s.pStr + s.nPos) == 62)
			{
				s.nPos += 1;
			}
			else
			{
				bScanEndTag = s.CheckEndTag(); // >? no short end tag
			}
			if (bScanEndTag)
			{
				s.Space();
				// The nesting level is raised and the expected child tag stored in sArTags before
				// the test, and lowered again afterwards whether or not the child was present.
				s.nLevel++;
				s.sArTags[s.nLevel] = "PORT-PROTOTYPE-REF";
				s.Check(20);
				// Matches the opening of the PORT-PROTOTYPE-REF tag and also requires HasText; if
				// either fails the child is left unread and the reference stays null.
				if (*(ushort*)(s.pStr + s.nPos) == 60 && *(ushort*)(s.pStr + s.nPos + 1) == 80 && ((*(long*)(s.pStr + s.nPos + 1) - 23644250236190800L) | (*(long*)(s.pStr + s.nPos + 5) - 22236875352703021L) | (*(long*)(s.pStr + s.nPos + 9) - 25051633709678676L) | (*(long*)(s.pStr + s.nPos + 13) - 23081141368324176L) | (long)(*(uint*)(s.pStr + s.nPos + 17) - 0x460045U)) == 0 && s.HasText(19))
				{
					s.nPos += 19;
					bool bScanEndTag_463792333 = false;
					// Passes the same scanner down, so the reference's attributes and text are
					// consumed in place and the cursor stops where its closing tag begins.
					R.m_PORT_PROTOTYPE_REF = PORT_PROTOTYPE_REF_CONDITIONALPORT_PROTOTYPE_REF.FromXml(s, out bScanEndTag_463792333);
					if (bScanEndTag_463792333)
					{
						s.Check(21);
						// The closing tag is compared directly; on a mismatch SetEndTag is called
						// with the expected name, and the cursor then moves over the closing tag's
						// length in either case.
						if (((long)(*(uint*)(s.pStr + s.nPos) - 0x2F003CU) | (*(long*)(s.pStr + s.nPos + 2) - 23644250236190800L) | (*(long*)(s.pStr + s.nPos + 6) - 22236875352703021L) | (*(long*)(s.pStr + s.nPos + 10) - 25051633709678676L) | (*(long*)(s.pStr + s.nPos + 14) - 23081141368324176L) | (long)(*(uint*)(s.pStr + s.nPos + 18) - 0x460045U)) != 0)
						{
							s.SetEndTag("PORT-PROTOTYPE-REF");
						}
						s.nPos += 20;
						// >
						if (*(ushort*)(s.pStr + s.nPos) == 62)
						{
							s.nPos += 1;
						}
						else
						{
							// Anything other than an immediate '>' after the closing name is
							// handed to ScanCloseTag.
							s.ScanCloseTag(); // >?
						}
					}
				}
				s.nLevel--;
				s.Space();
				s.nLevel++;
				s.sArTags[s.nLevel] = "VARIATION-POINT";
				s.Check(17);
				// VARIATION-POINT is tested only after the reference step, so if it comes before
				// the reference it is read but the reference after it is not read here.
				if (*(ushort*)(s.pStr + s.nPos) == 60 && *(ushort*)(s.pStr + s.nPos + 1) == 86 && ((*(long*)(s.pStr + s.nPos + 1) - 20548025491456086L) | (*(long*)(s.pStr + s.nPos + 5) - 22236836698259521L) | (*(long*)(s.pStr + s.nPos + 9) - 22236866760474702L) | (long)(*(uint*)(s.pStr + s.nPos + 13) - 0x4E0049U) | (*(ushort*)(s.pStr + s.nPos + 15) - 84)) == 0 && s.HasText(16))
				{
					s.nPos += 16;
					bool bScanEndTag_678950455 = false;
					// VARIATION_POINT.FromXml follows the same contract as the reference parser:
					// its flag says whether this method must consume the closing tag.
					R.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bScanEndTag_678950455);
					if (bScanEndTag_678950455)
					{
						s.Check(18);
						if (((long)(*(uint*)(s.pStr + s.nPos) - 0x2F003CU) | (*(long*)(s.pStr + s.nPos + 2) - 20548025491456086L) | (*(long*)(s.pStr + s.nPos + 6) - 22236836698259521L) | (*(long*)(s.pStr + s.nPos + 10) - 22236866760474702L) | (long)(*(uint*)(s.pStr + s.nPos + 14) - 0x4E0049U) | (*(ushort*)(s.pStr + s.nPos + 16) - 84)) != 0)
						{
							s.SetEndTag("VARIATION-POINT");
						}
						s.nPos += 17;
						// >
						if (*(ushort*)(s.pStr + s.nPos) == 62)
						{
							s.nPos += 1;
						}
						else
						{
							s.ScanCloseTag(); // >?
						}
					}
				}
				// After both optional children the level is back where it started; the wrapper's
				// own closing tag is not consumed in this method.
				s.nLevel--;
				s.Space();
			}
			else
			{
				s.Space();
			}
			return R;
		}
	}
}
