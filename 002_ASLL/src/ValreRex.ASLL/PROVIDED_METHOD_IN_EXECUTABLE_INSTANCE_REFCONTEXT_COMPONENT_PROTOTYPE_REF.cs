/*
 * Converts one reference element to an object and back. The element has a mandatory DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and escaped text
 * content kept in Value. ToXml and FromXml are the public entry points. Each records the current
 * stack frame in Globals.m_LastCallerVM, then hands off to ToXmlInternal or FromXmlScanner, which
 * do the writing or reading. Parsing reads attribute names by comparing UTF-16 characters in bulk
 * through pointers into the scanner's buffer, and advances the scanner's nPos as it goes.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF;
namespace ValreRex.ASLL;

using System.Diagnostics;
using ValreRex.Xml.Helper;
using Error = ValreRex.Xml.Helper.Error;

public partial class PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF : ARRefBase
{
	#region Fields

	/// <summary>
	/// The int value of this enum indexes Globals.EnumStrings.SwComponentPrototypeSubtypes. The
	/// same table is used to write DEST and to parse it.
	/// </summary>
	protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM
		m_DEST;

	/// <summary>
	/// Text content of the element. When it is null no text is written, and a parsed self-closing
	/// element leaves it null.
	/// </summary>
	protected string
		m_Value;

	#endregion Fields

	#region Properties

	public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM
		DEST
	{
		get => m_DEST;
		set => m_DEST = value;
	}

	public string
		Value
	{
		get => m_Value;
		set => m_Value = value;
	}

	#endregion Properties

	#region Methods

	/// <summary>
	/// Ends the element with a CR LF pair, which ToXmlInternal does not add. Callers that use the
	/// internal method directly get no line break.
	/// </summary>
	public override void
		ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		_ = Globals.m_LastCallerVM.Update(new StackFrame(0));
		ToXmlInternal(sbXml, sTag, sType);
		_ = sbXml.Append('\r', '\n');
	}

	internal void
		ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Size hint passed to Reserve: fixed amounts plus eight units per character of each
		// present string attribute. With sTag "CONTEXT-COMPONENT-PROTOTYPE-REF" (31 chars) and no
		// optional attributes it is 5+31+8+22+5+5+8+19+9+73+12 = 197. An S of "abc" adds 24.
		int
			nReserve =
			// <CONTEXT-COMPONENT-PROTOTYPE-REF DEST="SW-COMPONENT-PROTOTYPE"
			5 + sTag.Length + 8 + 22 + 5 + (m_S == null ? 0 : m_S.Length * 8)
			+ 5 + (m_T == null ? 0 : m_T.Length * 8)
			+ 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
			+ 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
			+ 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
			+ 73 + 12;
		_ = sbXml.Reserve((uint)nReserve);
		_ = sbXml.Append('<');
		_ = sbXml.Append(sTag);

		// xsi:type is written only when the caller expected another type name. An element written
		// under its own type carries no type marker.
		if (sType != "PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF")
		{
			_ = sbXml.Append(" xsi:type=\"PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF\"");
		}
		//@ PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF|PROVIDED-METHOD-REF_CONFLICT attributes = DEST:SW-COMPONENT-PROTOTYPE__SUBTYPES_ENUM:mandatory
		_ = sbXml.Append(" DEST=\"");

		// A value above the last named member writes nothing and yields DEST="", so it never
		// indexes past the end of the string table.
		if (m_DEST <= SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM.SW_COMPONENT_PROTOTYPE)
			_ = sbXml.AppendRaw(Globals.EnumStrings.SwComponentPrototypeSubtypes[(int)m_DEST]);

		_ = sbXml.Append('"');
		// Each optional attribute is written only when non-null, always in the order S, T, BASE,
		// BLUEPRINT-VALUE, INDEX. An empty string still produces the attribute with an empty
		// value.
		if (m_S != null)
		{
			_ = sbXml.Append(" S=\"");
			_ = sbXml.AppendEscaped(m_S);
			_ = sbXml.Append('"');
		}
		if (m_T != null)
		{
			_ = sbXml.Append(" T=\"");
			_ = sbXml.AppendEscaped(m_T);
			_ = sbXml.Append('"');
		}
		if (m_BASE != null)
		{
			_ = sbXml.Append(" BASE=\"");
			_ = sbXml.AppendEscaped(m_BASE);
			_ = sbXml.Append('"');
		}
		if (m_BLUEPRINT_VALUE != null)
		{
			_ = sbXml.Append(" BLUEPRINT-VALUE=\"");
			_ = sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
			_ = sbXml.Append('"');
		}
		if (m_INDEX != null)
		{
			_ = sbXml.Append(" INDEX=\"");
			_ = sbXml.AppendEscaped(m_INDEX);
			_ = sbXml.Append('"');
		}
		_ = sbXml.Append('>');
		//@ PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF|PROVIDED-METHOD-REF_CONFLICT attributes = VALUE:String
		{
			if (m_Value != null)
			{
				_ = sbXml.AppendEscaped(m_Value);
			}
		}
		_ = sbXml.AppendEndTag(sTag);
	}

	public static PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF
		FromXml(string sXml)
	{
		_ = Globals.m_LastCallerVM.Update(new StackFrame(0));

		// The scanner is told to expect CONTEXT-COMPONENT-PROTOTYPE-REF and is disposed whether
		// parsing returns or throws. The end-tag flag is discarded here.
		using (var s = new XmlScanner(sXml, "CONTEXT-COMPONENT-PROTOTYPE-REF", false))
			return FromXmlScanner(s, out _);
	}

	internal unsafe static PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF
		FromXmlScanner(XmlScanner s, out bool bScanEndTag)
	{
		var
			oResult = new
					PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF();
		// One flag per known attribute, set on its first read. A second occurrence throws
		// DuplicateAttribute, and a missing DEST is caught after the loop.
		bool
			bAttributeDest_ = false,
			bAttributeS_ = false,
			bAttributeT_ = false,
			bAttributeBASE_ = false,
			bAttributeBLUEPRINT_VALUE_ = false,
			bAttributeINDEX_ = false;

		// Each pass consumes one attribute. The loop ends only through the break at '>' or "/>",
		// or through an exception.
		while (true)
		{
			_ = s.Move2XmlValue();

			// Sixteen characters covers the widest name test below, where BLUEPRINT-VALUE= is read
			// as four 64-bit words.
			_ = s.Reserve(16);

			//@ PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF|PROVIDED-METHOD-REF_CONFLICT attributes = DEST:SW-COMPONENT-PROTOTYPE__SUBTYPES_ENUM:mandatory
			s.sCurrentAttribute = "DEST";
			// A 64-bit read holds four UTF-16 characters, low word first, so "DEST" is
			// 0x0054_0053_0045_0044 with 'D' in the low word. Subtracting the expected value and
			// ORing in the difference for '=' gives zero only if every character matches. The
			// single-character test on position nPos+1 rejects most other names more cheaply.
			if (s.pChars[s.nPos + 1] == (byte)'E' &&
				((*(ulong*)(s.pChars + s.nPos) - 0x0054_0053_0045_0044ul // DEST
				| (uint)(*(ushort*)(s.pChars + s.nPos + 4) - '=')) ==
				0ul // =
				))
			{
				s.nPos += 5;
				// A repeated DEST throws instead of overwriting the first value, with
				// sCurrentAttribute naming it in the error.
				if ((bAttributeDest_))
					throw new XmlScanException(Error.DuplicateAttribute, s.sCurrentAttribute, s.nLine);
				oResult.m_DEST = (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)s.ScanEnum(Globals.EnumStrings.SwComponentPrototypeSubtypes);

				bAttributeDest_ = true;
			}
			else
			{
				//@ PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF|PROVIDED-METHOD-REF_CONFLICT attributes = S:String
				s.sCurrentAttribute = "S";
				// A two-character name fits one 32-bit read with 'S' in the low half and '=' in
				// the high half. So "SX=" fails here and falls through to the next test.
				if (*(uint*)(s.pChars + s.nPos) ==
					0x003D_0053u // S=
					)
				{
					s.nPos += 2;
					if ((bAttributeS_))
						throw new XmlScanException(Error.DuplicateAttribute, s.sCurrentAttribute, s.nLine);
					oResult.m_S = s.ScanString();

					bAttributeS_ = true;
				}
				else
				{
					//@ PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF|PROVIDED-METHOD-REF_CONFLICT attributes = T:String
					s.sCurrentAttribute = "T";
					if (*(uint*)(s.pChars + s.nPos) ==
						0x003D_0054u // T=
						)
					{
						s.nPos += 2;
						if ((bAttributeT_))
							throw new XmlScanException(Error.DuplicateAttribute, s.sCurrentAttribute, s.nLine);
						oResult.m_T = s.ScanString();

						bAttributeT_ = true;
					}
					else
					{
						//@ PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF|PROVIDED-METHOD-REF_CONFLICT attributes = BASE:String
						s.sCurrentAttribute = "BASE";
						if (s.pChars[s.nPos + 1] == (byte)'A' &&
							((*(ulong*)(s.pChars + s.nPos) - 0x0045_0053_0041_0042ul // BASE
							| (uint)(*(ushort*)(s.pChars + s.nPos + 4) - '=')) ==
							0ul // =
							))
						{
							s.nPos += 5;
							if ((bAttributeBASE_))
								throw new XmlScanException(Error.DuplicateAttribute, s.sCurrentAttribute, s.nLine);
							oResult.m_BASE = s.ScanString();

							bAttributeBASE_ = true;
						}
						else
						{
							//@ PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF|PROVIDED-METHOD-REF_CONFLICT attributes = BLUEPRINT_VALUE:String
							s.sCurrentAttribute = "BLUEPRINT-VALUE";
							// BLUEPRINT-VALUE= is 16 characters, tested as four 8-byte reads at
							// nPos, nPos+4, nPos+8 and nPos+12. A name such as BLUEPRINT alone
							// fails on the later words.
							if (s.pChars[s.nPos + 1] == (byte)'L' &&
								((*(ulong*)(s.pChars + s.nPos) - 0x0045_0055_004C_0042ul // BLUE
								| *(ulong*)(s.pChars + s.nPos + 4) - 0x004E_0049_0052_0050ul // PRIN
								| *(ulong*)(s.pChars + s.nPos + 8) - 0x0041_0056_002D_0054ul // T-VA
								| *(ulong*)(s.pChars + s.nPos + 12) - 0x003D_0045_0055_004Cul // LUE=
								) ==
								0ul
								))
							{
								s.nPos += 16;
								if ((bAttributeBLUEPRINT_VALUE_))
									throw new XmlScanException(Error.DuplicateAttribute, s.sCurrentAttribute, s.nLine);
								oResult.m_BLUEPRINT_VALUE = s.ScanString();

								bAttributeBLUEPRINT_VALUE_ = true;
							}
							else
							{
								//@ PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF|PROVIDED-METHOD-REF_CONFLICT attributes = INDEX:String
								s.sCurrentAttribute = "INDEX";
								// INDEX= is six characters: one 64-bit read for "INDE" plus a
								// 32-bit read for "X=", widened so the OR stays in one ulong.
								if (s.pChars[s.nPos + 1] == (byte)'N' &&
									((*(ulong*)(s.pChars + s.nPos) - 0x0045_0044_004E_0049ul // INDE
									| (ulong)(*(uint*)(s.pChars + s.nPos + 4) - 0x003D_0058u) // X=
									) ==
									0ul
									))
								{
									s.nPos += 6;
									if ((bAttributeINDEX_))
										throw new XmlScanException(Error.DuplicateAttribute, s.sCurrentAttribute, s.nLine);
									oResult.m_INDEX = s.ScanString();

									bAttributeINDEX_ = true;
								}
								else
								{
									//@ PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF|PROVIDED-METHOD-REF_CONFLICT attributes = _IgnoreUnknown:true
									if (*(ushort*)(s.pChars + s.nPos) == '>' || (*(ushort*)(s.pChars + s.nPos) == '/' && *(ushort*)(s.pChars + (s.nPos + 1)) == '>'))
										break;

									// Any other name is skipped rather than rejected. Only '>' or
									// "/>" at the current position, tested just above, ends the
									// attribute list.
									s.SkipUnknown();
								}
							}
						}
					}
				}
			}
		}
		// DEST is the only mandatory attribute. The error message names the element type, not the
		// attribute.
		s.sCurrentAttribute = null;
		//@ PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF|PROVIDED-METHOD-REF_CONFLICT attributes = DEST:SW-COMPONENT-PROTOTYPE__SUBTYPES_ENUM:mandatory
		if (!(bAttributeDest_))
			throw new XmlScanException(Error.MissingMandatoryAttribute, "PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF", s.nLine);

		// A plain '>' means content follows and the flag stays true. Otherwise SkipClosingChars
		// decides, and the caller receives the same result through bScanEndTag.
		bScanEndTag = true;

		//@ PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF|PROVIDED-METHOD-REF_CONFLICT attributes = VALUE:String
		if (*(ushort*)(s.pChars + s.nPos) == '>')
		{
			s.nPos++;
		}
		else
		{
			bScanEndTag = s.SkipClosingChars();
		}

		if ((bScanEndTag))
		{
			//@ PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF|PROVIDED-METHOD-REF_CONFLICT attributes = VALUE:String
			var
				sBefore_ = s.ScanValueStart();
			// The text content is the prefix from ScanValueStart joined with the rest from
			// ScanStringUntilChar.
			oResult.m_Value = sBefore_ + s.ScanStringUntilChar();
			_ = s.Move2XmlValue();
		}
		else
		{
			_ = s.Move2XmlValue();
		}
		return oResult;
	} //end of FromXmlScanner()

	#endregion Methods
}
