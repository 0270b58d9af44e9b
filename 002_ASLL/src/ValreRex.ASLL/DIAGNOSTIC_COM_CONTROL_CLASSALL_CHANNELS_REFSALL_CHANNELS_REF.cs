/*
 * Writes and reads three XML element types: a reference element with a mandatory DEST enum
 * attribute, optional string attributes and text content; a wrapper holding a list of those; and a
 * wrapper holding a list of DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL items. On output, each ToXml
 * calls WriteXml and then appends CRLF, and each wrapper calls ToXml on its non-null items with a
 * fixed tag. On input, FromXml builds a scanner over the string and calls the matching Parse
 * method. Every Parse method shares the scanner's cursor m_CurB and expects it to sit just past
 * the element name. Each one stops in front of its own closing tag, which the caller checks and
 * consumes.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFSALL_CHANNELS_REF;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
	/// <summary>
	/// One reference element. Parsing throws if DEST is absent. S, T, BASE, BLUEPRINT-VALUE and
	/// INDEX are optional quoted strings, and Value holds the element's text content.
	/// </summary>
	public class DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFSALL_CHANNELS_REF : ARRefBase
	{
		/// <summary>
		/// Written as a name from EnumNames.CommunicationClusterSubtypes, looked up by the enum's
		/// integer value.
		/// </summary>
		protected COMMUNICATION_CLUSTER__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text content. It stays null after parsing a self-closed element.
		/// </summary>
		protected String m_Value;

		public DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFSALL_CHANNELS_REF()
		{
		}

		public COMMUNICATION_CLUSTER__SUBTYPES_ENUM DEST
		{
			get {return m_DEST;}
			set {m_DEST = value;}
		}
		public String Value
		{
			get {return m_Value;}
			set {m_Value = value;}
		}

		public override void ToXml(Xml.Helper.XmlStreamWriter sbXml,
		                           String sTag,
		                           String sType)
		{
			// Throws InsufficientExecutionStackException instead of overflowing the stack when
			// nesting gets too deep.
			RuntimeHelpers.EnsureSufficientExecutionStack();
			WriteXml(sbXml, sTag, sType);
			// Each element ends its own line, so list items come out one per line.
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(Xml.Helper.XmlStreamWriter sbXml,
		                                String sTag,
		                                String sType)
		{
			// Reserves room up front. Each optional string attribute counts eight units per
			// character of its value, and a null attribute adds only its fixed part.
			int nLength =
				(5
				 + sTag.Length
				 + (8 + 21)
				 + (5 + (m_S?.Length ?? 0) * 8)
				 + (5 + (m_T?.Length ?? 0) * 8)
				 + (8 + (m_BASE?.Length ?? 0) * 8)
				 + (19 + (m_BLUEPRINT_VALUE?.Length ?? 0) * 8)
				 + (9 + (m_INDEX?.Length ?? 0) * 8)
				 + (61 + 12));
			
			sbXml.EnsureCapacity((uint)nLength);
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The wrappers pass exactly this type name, so xsi:type is written only when a caller
			// declares a different type.
			if (sType != "DIAGNOSTIC-COM-CONTROL-CLASSALL-CHANNELS-REFSALL-CHANNELS-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-COM-CONTROL-CLASSALL-CHANNELS-REFSALL-CHANNELS-REF\"");
			}
			
			sbXml.Append(" DEST=\"");
			// The name is looked up only when the integer is below 9. A larger value writes
			// DEST="" and no name.
			if ((int)m_DEST < 9)
			{
				sbXml.AppendAscii(EnumNames.CommunicationClusterSubtypes[(int)m_DEST]);
			}
			sbXml.Append('\"');
			
			// Each optional attribute is written only when non-null. An empty string still writes
			// the attribute with an empty value.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AddXmlText(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AddXmlText(m_T);
				sbXml.Append('\"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AddXmlText(m_BASE);
				sbXml.Append('\"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AddXmlText(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AddXmlText(m_INDEX);
				sbXml.Append('\"');
			}
			
			sbXml.Append('>');
			// A null Value writes nothing between the start tag and EndTag.
			if (m_Value != null)
			{
				sbXml.AddXmlText(m_Value);
			}
			
			sbXml.EndTag(sTag);
		}

		public static DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFSALL_CHANNELS_REF FromXml(String sXml)
		{
			RuntimeHelpers.EnsureSufficientExecutionStack();
			// The scanner is given "ALL-CHANNELS-REF" as the root tag and is disposed when parsing
			// ends, including when parsing throws.
			using (global::Native.XmlStreamScanner xmlScanner =
			       new global::Native.XmlStreamScanner(sXml, "ALL-CHANNELS-REF", false))
			{
				return ParseDIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFSALL_CHANNELS_REF(
					xmlScanner, out bool _);
			}
		}
		
		/// <summary>
		/// Enters with the cursor after "&lt;ALL-CHANNELS-REF" and reads attributes until '&gt;' or
		/// "/&gt;". It then reads text content if the tag is not self-closed. bScanEndTag tells the
		/// caller whether a closing tag still has to be consumed.
		/// </summary>
		internal static unsafe DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFSALL_CHANNELS_REF ParseDIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFSALL_CHANNELS_REF(
			global::Native.XmlStreamScanner xmlScanner,
			out bool bScanEndTag)
		{
			DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFSALL_CHANNELS_REF xmlValue = new DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFSALL_CHANNELS_REF();
			// One flag per attribute. A second occurrence of any recognised attribute throws
			// AttributeOccursMoreThanOnce.
			bool bDESTHasValue = false;
			bool bSHasValue = false;
			bool bTHasValue = false;
			bool bBASEHasValue = false;
			bool bBLUEPRINT_VALUEHasValue = false;
			bool bINDEXHasValue = false;
			
			while (true)
			{
				xmlScanner.SkipWhitespaceChars();
				// 16 is the length of "BLUEPRINT-VALUE=", the longest name-plus-'=' read at pCur
				// below.
				xmlScanner.EnsureCapacityAndZeroTerminate(16);
				// pCur reads the content as UTF-16 code units, so each long covers four characters
				// and each uint covers two.
				ushort* pCur = (ushort*)xmlScanner.ContentPointer + xmlScanner.m_CurB;

				xmlScanner.m_sCurrentTagContent = "DEST";
				// Checking pCur[1] first skips the wide compare for most other names. The packed
				// difference ORed with the '=' difference is zero only on an exact match. For
				// example, "DEST=" matches, but "DESTX=" fails because pCur[4] is 'X'. A name must
				// be followed directly by '=': "DEST =" matches no branch and ends up in
				// SkipAttribute.
				if (pCur[1] == 'E' &&
				    ((*(long*)pCur - 0x0054005300450044L /* "DEST" */) |
				     (long)(pCur[4] - '=')) == 0)
				{
					// Moves past "DEST=" and leaves the cursor on the opening quote for GetInt.
					xmlScanner.m_CurB += 5;
					if (bDESTHasValue)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeOccursMoreThanOnce, "DEST", xmlScanner.m_nStartLine);
					}
					// GetInt resolves the quoted name against the same table WriteXml uses, so a
					// value written by index reads back as the same enum value.
					xmlValue.m_DEST = (COMMUNICATION_CLUSTER__SUBTYPES_ENUM)xmlScanner.GetInt(EnumNames.CommunicationClusterSubtypes);
					bDESTHasValue = true;
				}
				else
				{
					xmlScanner.m_sCurrentTagContent = "S";
					// "S=" is exactly two code units, so a single uint compare decides the match.
					if (*(uint*)pCur == 0x003D0053u /* "S=" */)
					{
						xmlScanner.m_CurB += 2;
						if (bSHasValue)
						{
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeOccursMoreThanOnce, "S", xmlScanner.m_nStartLine);
						}
						xmlValue.m_S = xmlScanner.GetStringValue();
						bSHasValue = true;
					}
					else
					{
						xmlScanner.m_sCurrentTagContent = "T";
						if (*(uint*)pCur == 0x003D0054u /* "T=" */)
						{
							xmlScanner.m_CurB += 2;
							if (bTHasValue)
							{
								throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeOccursMoreThanOnce, "T", xmlScanner.m_nStartLine);
							}
							xmlValue.m_T = xmlScanner.GetStringValue();
							bTHasValue = true;
						}
						else
						{
							xmlScanner.m_sCurrentTagContent = "BASE";
							if (pCur[1] == 'A' &&
							    ((*(long*)pCur - 0x0045005300410042L /* "BASE" */) |
							     (long)(pCur[4] - '=')) == 0)
							{
								xmlScanner.m_CurB += 5;
								if (bBASEHasValue)
								{
									throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeOccursMoreThanOnce, "BASE", xmlScanner.m_nStartLine);
								}
								xmlValue.m_BASE = xmlScanner.GetStringValue();
								bBASEHasValue = true;
							}
							else
							{
								xmlScanner.m_sCurrentTagContent = "BLUEPRINT-VALUE";
								// Four long reads cover all 16 characters, ending with '='. The
								// cursor then moves 16.
								if (pCur[1] == 'L' &&
								    ((*(long*)pCur - 0x00450055004C0042L /* "BLUE" */) |
								     (*(long*)(pCur + 4) - 0x004E004900520050L /* "PRIN" */) |
								     (*(long*)(pCur + 8) - 0x00410056002D0054L /* "T-VA" */) |
								     (*(long*)(pCur + 12) - 0x003D00450055004CL /* "LUE=" */)) == 0)
								{
									xmlScanner.m_CurB += 16;
									if (bBLUEPRINT_VALUEHasValue)
									{
										throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeOccursMoreThanOnce, "BLUEPRINT-VALUE", xmlScanner.m_nStartLine);
									}
									xmlValue.m_BLUEPRINT_VALUE = xmlScanner.GetStringValue();
									bBLUEPRINT_VALUEHasValue = true;
								}
								else
								{
									xmlScanner.m_sCurrentTagContent = "INDEX";
									// "INDE" is checked as a long and "X=" as a uint, which is six
									// characters in total.
									if (pCur[1] == 'N' &&
									    ((*(long*)pCur - 0x00450044004E0049L /* "INDE" */) |
									     (long)(*(uint*)(pCur + 4) - 0x003D0058u /* "X=" */)) == 0)
									{
										xmlScanner.m_CurB += 6;
										if (bINDEXHasValue)
										{
											throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeOccursMoreThanOnce, "INDEX", xmlScanner.m_nStartLine);
										}
										xmlValue.m_INDEX = xmlScanner.GetStringValue();
										bINDEXHasValue = true;
									}
									else
									{
										// The start tag has ended, and the cursor is left on '>'
										// or '/'. Any other unrecognised attribute is passed over
										// by SkipAttribute.
										if (pCur[0] == '>' ||
										    (pCur[0] == '/' && pCur[1] == '>'))
										{
											break;
										}
										xmlScanner.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			
#region Ending Checks and Setting Reset Values

			xmlScanner.m_sCurrentTagContent = null;
			// DEST is the only mandatory attribute. The error reports the type name, not the
			// attribute name.
			if (!bDESTHasValue)
			{
				throw new Xml.Helper.XmlScanException(Xml.Helper.Error.GenericMandatoryAttributeIsMissing, "DIAGNOSTIC-COM-CONTROL-CLASSALL-CHANNELS-REFSALL-CHANNELS-REF", xmlScanner.m_nStartLine);
			}

			// '>' means content follows. Otherwise NonstdVerifyNoEmptyTag's result decides whether
			// content and a closing tag follow.
			bScanEndTag = true;
			if (*((ushort*)xmlScanner.ContentPointer + xmlScanner.m_CurB) == '>')
			{
				xmlScanner.m_CurB++;
			}
			else
			{
				bScanEndTag = xmlScanner.NonstdVerifyNoEmptyTag();
			}

			if (bScanEndTag)
			{
				// Text up to the next tag plus GetTextValue's result forms Value. The cursor is
				// left at the closing tag for the caller.
				String sContent = xmlScanner.ReadUntilTag();
				xmlValue.m_Value = String.Concat(sContent, xmlScanner.GetTextValue());
				
				xmlScanner.SkipWhitespaceChars();
			}
			else
			{
				xmlScanner.SkipWhitespaceChars();
			}
#endregion
			return xmlValue;
		}
	}

	public partial class DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFS
	{
		/// <summary>
		/// Stays null until the first child is parsed, so a wrapper with no children parses to a
		/// null list rather than an empty one.
		/// </summary>
		protected List<DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFSALL_CHANNELS_REF> m_ALL_CHANNELS_REF;

		public DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFS()
		{
		}

		public List<DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFSALL_CHANNELS_REF> ALL_CHANNELS_REF
		{
			get {return m_ALL_CHANNELS_REF;}
			set {m_ALL_CHANNELS_REF = value;}
		}

		public void ToXml(Xml.Helper.XmlStreamWriter sbXml,
		                  String sTag)
		{
			RuntimeHelpers.EnsureSufficientExecutionStack();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(Xml.Helper.XmlStreamWriter sbXml,
		                       String sTag)
		{
			// Only the start tag is reserved here, because each child reserves its own room in its
			// WriteXml.
			int nLength =
				(5
				 + sTag.Length);
			
			sbXml.EnsureCapacity((uint)nLength);
			
			sbXml.Append('<');
			sbXml.Append(sTag);

			// CRLF after '>' puts the first child on its own line.
			sbXml.Append('>', '\r', '\n');
			if (m_ALL_CHANNELS_REF != null)
			{
				// Null entries are skipped. Each child is written with the tag ALL-CHANNELS-REF
				// and its own type name, so no xsi:type appears.
				foreach (DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFSALL_CHANNELS_REF sVal in m_ALL_CHANNELS_REF)
				{
					if (sVal != null)
					{
						sVal.ToXml(sbXml, "ALL-CHANNELS-REF", "DIAGNOSTIC-COM-CONTROL-CLASSALL-CHANNELS-REFSALL-CHANNELS-REF");
					}
				}
			}

			sbXml.EndTag(sTag);
		}

		public static DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFS FromXml(String sXml)
		{
			RuntimeHelpers.EnsureSufficientExecutionStack();
			using (global::Native.XmlStreamScanner xmlScanner =
			       new global::Native.XmlStreamScanner(sXml, "ALL-CHANNELS-REFS", false))
			{
				return ParseDIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFS(
					xmlScanner, out bool _);
			}
		}
		
		/// <summary>
		/// Takes no attributes. It expects the cursor at '&gt;', or at whatever VerifyNoEmptyTag
		/// accepts. It loops over ALL-CHANNELS-REF children and leaves its own closing tag to the
		/// caller.
		/// </summary>
		internal static unsafe DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFS ParseDIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFS(
			global::Native.XmlStreamScanner xmlScanner,
			out bool bScanEndTag)
		{
			DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFS xmlValue = new DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFS();

			bScanEndTag = true;
			if (*((ushort*)xmlScanner.ContentPointer + xmlScanner.m_CurB) == '>')
			{
				xmlScanner.m_CurB++;
			}
			else
			{
				bScanEndTag = xmlScanner.VerifyNoEmptyTag();
			}

			if (bScanEndTag)
			{
				// Pushes the expected child tag onto the scanner's tag stack. The pop further down
				// must stay paired with this push.
				xmlScanner.m_CurrentTags[++xmlScanner.m_CurTag] = "ALL-CHANNELS-REF";
				while (true)
				{
					xmlScanner.SkipWhitespaceChars();
					// Covers the 17 characters of "<ALL-CHANNELS-REF" read below.
					xmlScanner.EnsureCapacityAndZeroTerminate(18);
					ushort* pCur = (ushort*)xmlScanner.ContentPointer + xmlScanner.m_CurB;

					// '<' and 'A' are tested first, then four longs from pCur+1 cover the 16
					// characters of "ALL-CHANNELS-REF". The loop ends at the first thing that is
					// not this start tag, normally the wrapper's own closing tag.
					if (pCur[0] != '<' ||
					    pCur[1] != 'A' ||
					    ((*(long*)(pCur + 1) - 0x002D004C004C0041L /* "ALL-" */) |
					     (*(long*)(pCur + 5) - 0x004E004100480043L /* "CHAN" */) |
					     (*(long*)(pCur + 9) - 0x0053004C0045004EL /* "NELS" */) |
					     (*(long*)(pCur + 13) - 0x004600450052002DL /* "-REF" */)) != 0 ||
					    !xmlScanner.EnsureCapacity(17))
					{
						break;
					}
					// Leaves the cursor on the child's attributes, where the child parser expects
					// it.
					xmlScanner.m_CurB += 17;

					if (xmlValue.m_ALL_CHANNELS_REF == null)
					{
						xmlValue.m_ALL_CHANNELS_REF =
						new List<DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFSALL_CHANNELS_REF>();
					}

					xmlValue.m_ALL_CHANNELS_REF.Add(DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFSALL_CHANNELS_REF.ParseDIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFSALL_CHANNELS_REF(
						xmlScanner, out bool __bScanEndTag));
					// Only a child that was not self-closed has a closing tag to consume.
					if (__bScanEndTag)
					{
						xmlScanner.EnsureCapacityAndZeroTerminate(19);
						pCur = (ushort*)xmlScanner.ContentPointer + xmlScanner.m_CurB;
						// Compares "</" plus the 16-character name, 18 characters in all. A
						// mismatch goes to ExpectedEndTagError.
						if (((long)(*(uint*)pCur - 0x002F003Cu /* "</" */) |
						     (*(long*)(pCur + 2) - 0x002D004C004C0041L /* "ALL-" */) |
						     (*(long*)(pCur + 6) - 0x004E004100480043L /* "CHAN" */) |
						     (*(long*)(pCur + 10) - 0x0053004C0045004EL /* "NELS" */) |
						     (*(long*)(pCur + 14) - 0x004600450052002DL /* "-REF" */)) != 0)
						{
							xmlScanner.ExpectedEndTagError("ALL-CHANNELS-REF");
						}
						xmlScanner.m_CurB += 18;

						// A '>' right after the name is consumed directly. Otherwise SkipToTagEnd
						// moves the cursor on.
						if (*((ushort*)xmlScanner.ContentPointer + xmlScanner.m_CurB) == '>')
						{
							xmlScanner.m_CurB++;
						}
						else
						{
							xmlScanner.SkipToTagEnd();
						}
					}
				}
				if (xmlValue.m_ALL_CHANNELS_REF != null)
				{
					// Shrinks the list's capacity to its count once all children are read.
					xmlValue.m_ALL_CHANNELS_REF.TrimExcess();
				}
				// Pops the tag pushed before the loop.
				xmlScanner.m_CurTag--;
				
				xmlScanner.SkipWhitespaceChars();
			}
			else
			{
				xmlScanner.SkipWhitespaceChars();
			}
			// The cursor is at the wrapper's closing tag, or past whitespace after a self-closed
			// wrapper.
			return xmlValue;
		}
	}

	public partial class DIAGNOSTIC_COM_CONTROL_CLASSSPECIFIC_CHANNELS
	{
		/// <summary>
		/// Null until the first child is parsed, which matches the behaviour of the
		/// ALL-CHANNELS-REFS list.
		/// </summary>
		protected List<DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL> m_DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL;

		public DIAGNOSTIC_COM_CONTROL_CLASSSPECIFIC_CHANNELS()
		{
		}

		public List<DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL> DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL
		{
			get {return m_DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL;}
			set {m_DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL = value;}
		}

		public void ToXml(Xml.Helper.XmlStreamWriter sbXml,
		                  String sTag)
		{
			RuntimeHelpers.EnsureSufficientExecutionStack();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(Xml.Helper.XmlStreamWriter sbXml,
		                       String sTag)
		{
			int nLength =
				(5
				 + sTag.Length);
			
			sbXml.EnsureCapacity((uint)nLength);
			
			sbXml.Append('<');
			sbXml.Append(sTag);

			sbXml.Append('>', '\r', '\n');
			if (m_DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL != null)
			{
				foreach (DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL sVal in m_DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL)
				{
					// Null items are skipped. Tag and type are both
					// "DIAGNOSTIC-COM-CONTROL-SPECIFIC-CHANNEL".
					if (sVal != null)
					{
						sVal.ToXml(sbXml, "DIAGNOSTIC-COM-CONTROL-SPECIFIC-CHANNEL", "DIAGNOSTIC-COM-CONTROL-SPECIFIC-CHANNEL");
					}
				}
			}

			sbXml.EndTag(sTag);
		}

		public static DIAGNOSTIC_COM_CONTROL_CLASSSPECIFIC_CHANNELS FromXml(String sXml)
		{
			RuntimeHelpers.EnsureSufficientExecutionStack();
			using (global::Native.XmlStreamScanner xmlScanner =
			       new global::Native.XmlStreamScanner(sXml, "SPECIFIC-CHANNELS", false))
			{
				return ParseDIAGNOSTIC_COM_CONTROL_CLASSSPECIFIC_CHANNELS(
					xmlScanner, out bool _);
			}
		}
		
		/// <summary>
		/// Follows the same steps as the ALL-CHANNELS-REFS parser, but for the 39-character child
		/// name "DIAGNOSTIC-COM-CONTROL-SPECIFIC-CHANNEL".
		/// </summary>
		internal static unsafe DIAGNOSTIC_COM_CONTROL_CLASSSPECIFIC_CHANNELS ParseDIAGNOSTIC_COM_CONTROL_CLASSSPECIFIC_CHANNELS(
			global::Native.XmlStreamScanner xmlScanner,
			out bool bScanEndTag)
		{
			DIAGNOSTIC_COM_CONTROL_CLASSSPECIFIC_CHANNELS xmlValue = new DIAGNOSTIC_COM_CONTROL_CLASSSPECIFIC_CHANNELS();

			bScanEndTag = true;
			if (*((ushort*)xmlScanner.ContentPointer + xmlScanner.m_CurB) == '>')
			{
				xmlScanner.m_CurB++;
			}
			else
			{
				bScanEndTag = xmlScanner.VerifyNoEmptyTag();
			}

			if (bScanEndTag)
			{
				// Pushes the expected child tag, and the pop below must stay paired with it.
				xmlScanner.m_CurrentTags[++xmlScanner.m_CurTag] = "DIAGNOSTIC-COM-CONTROL-SPECIFIC-CHANNEL";
				while (true)
				{
					xmlScanner.SkipWhitespaceChars();
					xmlScanner.EnsureCapacityAndZeroTerminate(41);
					ushort* pCur = (ushort*)xmlScanner.ContentPointer + xmlScanner.m_CurB;

					// After the '<' and 'D' tests, nine longs cover 36 characters, "NE" covers 2
					// and 'L' covers 1, giving the full 39-character name.
					if (pCur[0] != '<' ||
					    pCur[1] != 'D' ||
					    ((*(long*)(pCur + 1) - 0x0047004100490044L /* "DIAG" */) |
					     (*(long*)(pCur + 5) - 0x00540053004F004EL /* "NOST" */) |
					     (*(long*)(pCur + 9) - 0x0043002D00430049L /* "IC-C" */) |
					     (*(long*)(pCur + 13) - 0x0043002D004D004FL /* "OM-C" */) |
					     (*(long*)(pCur + 17) - 0x00520054004E004FL /* "ONTR" */) |
					     (*(long*)(pCur + 21) - 0x0053002D004C004FL /* "OL-S" */) |
					     (*(long*)(pCur + 25) - 0x0049004300450050L /* "PECI" */) |
					     (*(long*)(pCur + 29) - 0x002D004300490046L /* "FIC-" */) |
					     (*(long*)(pCur + 33) - 0x004E004100480043L /* "CHAN" */) |
					     (long)(*(uint*)(pCur + 37) - 0x0045004Eu /* "NE" */) |
					     (long)(pCur[39] - 'L')) != 0 ||
					    !xmlScanner.EnsureCapacity(40))
					{
						break;
					}
					// Moves past '<' plus the 39-character name, which is 40 code units.
					xmlScanner.m_CurB += 40;

					if (xmlValue.m_DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL == null)
					{
						xmlValue.m_DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL =
						new List<DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL>();
					}

					// The child type's own parser reads attributes and content, then reports
					// whether a closing tag follows.
					xmlValue.m_DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL.Add(ValreRex.ASLL.DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL.ParseDIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL(
						xmlScanner, out bool __bScanEndTag));
					if (__bScanEndTag)
					{
						xmlScanner.EnsureCapacityAndZeroTerminate(42);
						pCur = (ushort*)xmlScanner.ContentPointer + xmlScanner.m_CurB;
						// "</" plus the 39-character name makes 41 characters. The cursor moves
						// that far when they match.
						if (((long)(*(uint*)pCur - 0x002F003Cu /* "</" */) |
						     (*(long*)(pCur + 2) - 0x0047004100490044L /* "DIAG" */) |
						     (*(long*)(pCur + 6) - 0x00540053004F004EL /* "NOST" */) |
						     (*(long*)(pCur + 10) - 0x0043002D00430049L /* "IC-C" */) |
						     (*(long*)(pCur + 14) - 0x0043002D004D004FL /* "OM-C" */) |
						     (*(long*)(pCur + 18) - 0x00520054004E004FL /* "ONTR" */) |
						     (*(long*)(pCur + 22) - 0x0053002D004C004FL /* "OL-S" */) |
						     (*(long*)(pCur + 26) - 0x0049004300450050L /* "PECI" */) |
						     (*(long*)(pCur + 30) - 0x002D004300490046L /* "FIC-" */) |
						     (*(long*)(pCur + 34) - 0x004E004100480043L /* "CHAN" */) |
						     (long)(*(uint*)(pCur + 38) - 0x0045004Eu /* "NE" */) |
						     (long)(pCur[40] - 'L')) != 0)
						{
							xmlScanner.ExpectedEndTagError("DIAGNOSTIC-COM-CONTROL-SPECIFIC-CHANNEL");
						}
						xmlScanner.m_CurB += 41;

						// Consumes '>' directly, or lets SkipToTagEnd move the cursor on.
						if (*((ushort*)xmlScanner.ContentPointer + xmlScanner.m_CurB) == '>')
						{
							xmlScanner.m_CurB++;
						}
						else
						{
							xmlScanner.SkipToTagEnd();
						}
					}
				}
				if (xmlValue.m_DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL != null)
				{
					// Shrinks the list's capacity to its count after the last child.
					xmlValue.m_DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL.TrimExcess();
				}
				// Pops the tag pushed before the loop.
				xmlScanner.m_CurTag--;
				
				xmlScanner.SkipWhitespaceChars();
			}
			else
			{
				xmlScanner.SkipWhitespaceChars();
			}
			// The wrapper's own closing tag is left for the caller to check.
			return xmlValue;
		}
	}

}
