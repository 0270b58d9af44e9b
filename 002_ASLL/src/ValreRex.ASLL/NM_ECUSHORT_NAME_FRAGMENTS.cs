/*
 * Converts two XML container elements between objects and text: one holds a list of
 * SHORT-NAME-FRAGMENT children, the other holds a list whose entries can be any of four ECU
 * element kinds. ToXml writes the opening tag, passes each child it recognizes to that child's own
 * ToXml, and closes the tag. FromXml wraps the string in an XmlStreamScanner and passes it to
 * FromXmlSave. FromXmlSave reads the scanner's character buffer through pointers and advances the
 * shared cursor m_iCurPos. Nested FromXmlSave calls share that cursor, so each must leave it just
 * past the text it consumed.
 */
using ValreRex.Xml.Dialects.File_NM_ECUSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Linq;

namespace ValreRex.ASLL {
	public partial class NM_ECUSHORT_NAME_FRAGMENTS
	{
		#region Members
		#region SHORT_NAME_FRAGMENT
		/// <summary>
		/// Stays null when parsing finds no child elements, so an empty element reads back as null
		/// and not as an empty list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				this.m_SHORT_NAME_FRAGMENT = value;
			}
		}
	#endregion
		#endregion

		#region Methods
		/// <summary>
		/// Public entry point: writes the element and then a CR LF, so each top-level element ends
		/// on its own line.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			T_oopExceptionCatch.ExceptionFilter_oop();
			this.ToXmlSave(sbXml,sTag);
			sbXml.Append("\r\n");
		}
		/// <summary>
		/// Writes without the trailing newline, for use when this element is nested inside a
		/// parent's output.
		/// </summary>
		internal void ToXmlSave(XmlStreamWriter sbXml,string sTag)
		{
			// Example: a 20-character tag gives 25, enough for the '<', the tag, the '>' and the
			// CR LF appended on the next line.
			var iNeededSize = 5 + sTag.Length;
			sbXml.CapacityGrowThreshold((uint)iNeededSize);
			sbXml.Append('<').Append(sTag).Append('>').Append("\r\n");
			// A null list writes just the opening and closing tags, with nothing between them.
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT ccur in this.m_SHORT_NAME_FRAGMENT)
				{
					// Null entries in the list are skipped and produce no output.
					if (ccur != null)
					{
						ccur.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendClosingTag(sTag);
		}
		/// <summary>
		/// The out flag from FromXmlSave is not used here, and the scanner is disposed when the
		/// using block ends.
		/// </summary>
		public static NM_ECUSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			T_oopExceptionCatch.ExceptionFilter_oop();
			// Builds the scanner over the whole string, naming the expected root element.
			using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml,"SHORT-NAME-FRAGMENTS",false))
			{
				bool bScanEndTag;
				NM_ECUSHORT_NAME_FRAGMENTS retVal = FromXmlSave(scanner,out bScanEndTag);
				return retVal;
			}
		}
		/// <summary>
		/// Expects the cursor to sit just after the element name in the opening tag. The out flag
		/// tells the caller whether it still has to match a closing tag.
		/// </summary>
		internal unsafe static NM_ECUSHORT_NAME_FRAGMENTS FromXmlSave(global::Native.XmlStreamScanner s,out bool bScanEndTag)
		{
			NM_ECUSHORT_NAME_FRAGMENTS retVal = new NM_ECUSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// The cursor is a character index, and characters are two bytes wide, so the byte
			// offset is 2 times m_iCurPos.
			if (*((ushort*)(s.m_pCurPos+2uL * s.m_iCurPos)) != '>')
			{
				// When this returns false, no children are read and the returned object keeps a
				// null list.
				bScanEndTag = s.CheckAndSkipAllElemAttributes();
			}
			else
			{
				s.m_iCurPos++;
			}
			if (bScanEndTag == true)
			{
				// Pushes the expected child name onto the scanner's name stack for the whole child
				// loop. The pop after the loop keeps the stack depth balanced.
				s.m_iStackCounter++;
				s.m_arStackElemnName[s.m_iStackCounter] = "SHORT-NAME-FRAGMENT";
				do
				{
					s.SkipWhiteSpaces();
					s.CapacityGrowThreshold(21);
					// First makes two cheap single-character checks, then compares 20 characters
					// in 8-byte and smaller blocks against fixed constants. All the differences
					// are OR-ed together, so any mismatch gives a nonzero result. A mismatch, or a
					// failed CheckArrayBounds, ends the loop and leaves the cursor on the
					// unmatched text.
					if (*((ushort*)(s.m_pCurPos+2uL * s.m_iCurPos)) != '<' || *((ushort*)(s.m_pCurPos+2uL * (s.m_iCurPos+1))) != 'S' || (((*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+1))) - 23081287397408851L) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+5))) - 18296208496590932L) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+9))) - 19703441647796301L) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+13))) - 21673878153658450L) | (*((uint*)(s.m_pCurPos+2uL * (s.m_iCurPos+17))) - 5111877u) | ((uint)(*((ushort*)(s.m_pCurPos+2uL * (s.m_iCurPos+19))) - 84)))) != 0L || s.CheckArrayBounds(20) == false)
					{
						break;
					}
					// Moves past the 20 characters just compared, so the child's FromXmlSave
					// starts right after its element name, as it requires.
					s.m_iCurPos += 20;
					// The list is created lazily, only once the first child matches.
					if (retVal.m_SHORT_NAME_FRAGMENT == null)
					{
						retVal.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool isScanEndTag = false;
					// The child parser moves the shared cursor past the child's attributes and
					// content.
					retVal.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlSave(s,out isScanEndTag));
					// The child reports whether it had content. Only then is a separate closing
					// tag expected here.
					if (isScanEndTag == true)
					{
						s.CapacityGrowThreshold(22);
						// Compares 21 characters, a leading pair held in a 4-byte block followed
						// by the same blocks as the opening match. A nonzero result means the
						// closing tag does not match, and the scanner skips it and throws.
						if ((((*((uint*)(s.m_pCurPos+2uL * s.m_iCurPos)) - 3080252u) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+2))) - 23081287397408851L) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+6))) - 18296208496590932L) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+10))) - 19703441647796301L) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+14))) - 21673878153658450L) | (*((uint*)(s.m_pCurPos+2uL * (s.m_iCurPos+18))) - 5111877u) | ((uint)(*((ushort*)(s.m_pCurPos+2uL * (s.m_iCurPos+20))) - 84)))) != 0L)
						{
							s.SkipNotMatchingEndTagAndThrowException("SHORT-NAME-FRAGMENT");
						}
						// Moves past the matched 21 characters. The next lines then consume either
						// the '>' or any trailing attribute text.
						s.m_iCurPos += 21;
						if (*((ushort*)(s.m_pCurPos+2uL * s.m_iCurPos)) != '>')
						{
							s.SkipAllAttributes();
						}
						else
						{
							s.m_iCurPos++;
						}
					}
				}
				while (true);
				// Trims the spare capacity once the loop has ended, because no more children will
				// be added.
				if (retVal.m_SHORT_NAME_FRAGMENT != null)
				{
					retVal.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.m_iStackCounter--;
				s.SkipWhiteSpaces();
			}
			else
			{
				// Attributes signalled no content, so the method only skips whitespace and
				// returns.
				s.SkipWhiteSpaces();
			}
			return retVal;
		}
		#endregion
	}

	public partial class NM_ECUBUS_DEPENDENT_NM_ECUS
	{
		#region Members
		#region Choice
		/// <summary>
		/// Holds CAN_NM_ECU, FLEXRAY_NM_ECU, J_1939_NM_ECU or UDP_NM_ECU objects in document order.
		/// </summary>
		protected List<ARObjectBase> m_Choice;
		public List<ARObjectBase> Choice
		{
			get
			{
				return this.m_Choice;
			}
			set
			{
				this.m_Choice = value;
			}
		}
	#endregion
		#endregion

		#region Methods
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			T_oopExceptionCatch.ExceptionFilter_oop();
			this.ToXmlSave(sbXml,sTag);
			sbXml.Append("\r\n");
		}
		/// <summary>
		/// Same framing as the fragment container, but each entry is dispatched on its runtime
		/// type.
		/// </summary>
		internal void ToXmlSave(XmlStreamWriter sbXml,string sTag)
		{
			var iNeededSize = 5 + sTag.Length;
			sbXml.CapacityGrowThreshold((uint)iNeededSize);
			sbXml.Append('<').Append(sTag).Append('>').Append("\r\n");
			if (this.m_Choice != null)
			{
				foreach (ARObjectBase ccur in this.m_Choice)
				{
					// Each entry is tested against all four types, and an entry that is none of
					// them writes nothing.
					if (ccur is CAN_NM_ECU ctype)
					{
						ctype.ToXml(sbXml,"CAN-NM-ECU","CAN-NM-ECU");
					}
					if (ccur is FLEXRAY_NM_ECU ctype_01)
					{
						ctype_01.ToXml(sbXml,"FLEXRAY-NM-ECU","FLEXRAY-NM-ECU");
					}
					if (ccur is J_1939_NM_ECU ctype_02)
					{
						ctype_02.ToXml(sbXml,"J-1939-NM-ECU","J-1939-NM-ECU");
					}
					if (ccur is UDP_NM_ECU ctype_03)
					{
						ctype_03.ToXml(sbXml,"UDP-NM-ECU","UDP-NM-ECU");
					}
				}
			}
			sbXml.AppendClosingTag(sTag);
		}
		public static NM_ECUBUS_DEPENDENT_NM_ECUS FromXml(string sXml)
		{
			T_oopExceptionCatch.ExceptionFilter_oop();
			using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml,"BUS-DEPENDENT-NM-ECUS",false))
			{
				bool bScanEndTag;
				NM_ECUBUS_DEPENDENT_NM_ECUS retVal = FromXmlSave(scanner,out bScanEndTag);
				return retVal;
			}
		}
		/// <summary>
		/// Same contract as the fragment reader. Each loop pass reads one element, whichever of the
		/// four kinds it is.
		/// </summary>
		internal unsafe static NM_ECUBUS_DEPENDENT_NM_ECUS FromXmlSave(global::Native.XmlStreamScanner s,out bool bScanEndTag)
		{
			NM_ECUBUS_DEPENDENT_NM_ECUS retVal = new NM_ECUBUS_DEPENDENT_NM_ECUS();
			bScanEndTag = true;
			if (*((ushort*)(s.m_pCurPos+2uL * s.m_iCurPos)) != '>')
			{
				bScanEndTag = s.CheckAndSkipAllElemAttributes();
			}
			else
			{
				s.m_iCurPos++;
			}
			if (bScanEndTag == true)
			{
				// Tries the four kinds in a fixed order. The first match is parsed, and a pass
				// where none matches ends the loop.
				do
				{
					s.SkipWhiteSpaces();
					// Reset at the start of every pass, so each alternative after the first is
					// tried only while nothing has matched yet.
					ARObjectBase cChoice = null;
					s.m_iStackCounter++;
					s.m_arStackElemnName[s.m_iStackCounter] = "CAN-NM-ECU";
					s.CapacityGrowThreshold(12);
					// The opening match is 11 characters, so the count passed to
					// CapacityGrowThreshold is 12 and the cursor advances by 11.
					if (*((ushort*)(s.m_pCurPos+2uL * s.m_iCurPos)) == '<' && *((ushort*)(s.m_pCurPos+2uL * (s.m_iCurPos+1))) == 'C' && (((*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+1))) - 12666708963688515L) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+5))) - 19421966671609934L) | ((uint)(*((uint*)(s.m_pCurPos+2uL * (s.m_iCurPos+9))) - 5570627u)))) == 0L && s.CheckArrayBounds(11) == true)
					{
						s.m_iCurPos += 11;
						if (cChoice != null)
						{
							throw new XmlScanException(Error.MultiChoiceSelection_Error__27,"CAN-NM-ECU",s.m_pMemory);
						}
						bool isScanEndTag = false;
						cChoice = CAN_NM_ECU.FromXmlSave(s,out isScanEndTag);
						if (isScanEndTag == true)
						{
							s.CapacityGrowThreshold(13);
							// Checks for the closing tag; a nonzero result means it does not
							// match, and the scanner throws.
							if ((((*((uint*)(s.m_pCurPos+2uL * s.m_iCurPos)) - 3080252u) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+2))) - 12666708963688515L) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+6))) - 19421966671609934L) | ((uint)(*((uint*)(s.m_pCurPos+2uL * (s.m_iCurPos+10))) - 5570627u)))) != 0L)
							{
								s.SkipNotMatchingEndTagAndThrowException("CAN-NM-ECU");
							}
							s.m_iCurPos += 12;
							if (*((ushort*)(s.m_pCurPos+2uL * s.m_iCurPos)) != '>')
							{
								s.SkipAllAttributes();
							}
							else
							{
								s.m_iCurPos++;
							}
						}
					}
					// Pops the name that was pushed for this alternative whether or not it
					// matched, which keeps the stack depth unchanged between alternatives.
					s.m_iStackCounter--;
					if (cChoice == null)
					{
						s.m_iStackCounter++;
						s.m_arStackElemnName[s.m_iStackCounter] = "FLEXRAY-NM-ECU";
						s.CapacityGrowThreshold(16);
						if (*((ushort*)(s.m_pCurPos+2uL * s.m_iCurPos)) == '<' && *((ushort*)(s.m_pCurPos+2uL * (s.m_iCurPos+1))) == 'F' && (((*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+1))) - 24770094308261958L) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+5))) - 12666756208328786L) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+9))) - 19421966671609934L) | ((uint)(*((uint*)(s.m_pCurPos+2uL * (s.m_iCurPos+13))) - 5570627u)))) == 0L && s.CheckArrayBounds(15) == true)
						{
							s.m_iCurPos += 15;
							if (cChoice != null)
							{
								throw new XmlScanException(Error.MultiChoiceSelection_Error__27,"FLEXRAY-NM-ECU",s.m_pMemory);
							}
							bool isScanEndTag = false;
							cChoice = FLEXRAY_NM_ECU.FromXmlSave(s,out isScanEndTag);
							if (isScanEndTag == true)
							{
								s.CapacityGrowThreshold(17);
								if ((((*((uint*)(s.m_pCurPos+2uL * s.m_iCurPos)) - 3080252u) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+2))) - 24770094308261958L) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+6))) - 12666756208328786L) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+10))) - 19421966671609934L) | ((uint)(*((uint*)(s.m_pCurPos+2uL * (s.m_iCurPos+14))) - 5570627u)))) != 0L)
								{
									s.SkipNotMatchingEndTagAndThrowException("FLEXRAY-NM-ECU");
								}
								s.m_iCurPos += 16;
								if (*((ushort*)(s.m_pCurPos+2uL * s.m_iCurPos)) != '>')
								{
									s.SkipAllAttributes();
								}
								else
								{
									s.m_iCurPos++;
								}
							}
						}
						s.m_iStackCounter--;
					}
					if (cChoice == null)
					{
						s.m_iStackCounter++;
						s.m_arStackElemnName[s.m_iStackCounter] = "J-1939-NM-ECU";
						s.CapacityGrowThreshold(15);
						// Here the last comparison block is a single two-byte character, because
						// the 14-character match does not fill a 4-byte block.
						if (*((ushort*)(s.m_pCurPos+2uL * s.m_iCurPos)) == '<' && *((ushort*)(s.m_pCurPos+2uL * (s.m_iCurPos+1))) == 'J' && (((*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+1))) - 16044284128854090L) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+5))) - 21955241460695091L) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+9))) - 18859119795306573L) | ((uint)(*((ushort*)(s.m_pCurPos+2uL * (s.m_iCurPos+13))) - 85)))) == 0L && s.CheckArrayBounds(14) == true)
						{
							s.m_iCurPos += 14;
							if (cChoice != null)
							{
								throw new XmlScanException(Error.MultiChoiceSelection_Error__27,"J-1939-NM-ECU",s.m_pMemory);
							}
							bool isScanEndTag = false;
							cChoice = J_1939_NM_ECU.FromXmlSave(s,out isScanEndTag);
							if (isScanEndTag == true)
							{
								s.CapacityGrowThreshold(16);
								if ((((*((uint*)(s.m_pCurPos+2uL * s.m_iCurPos)) - 3080252u) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+2))) - 16044284128854090L) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+6))) - 21955241460695091L) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+10))) - 18859119795306573L) | ((uint)(*((ushort*)(s.m_pCurPos+2uL * (s.m_iCurPos+14))) - 85)))) != 0L)
								{
									s.SkipNotMatchingEndTagAndThrowException("J-1939-NM-ECU");
								}
								s.m_iCurPos += 15;
								if (*((ushort*)(s.m_pCurPos+2uL * s.m_iCurPos)) != '>')
								{
									s.SkipAllAttributes();
								}
								else
								{
									s.m_iCurPos++;
								}
							}
						}
						s.m_iStackCounter--;
					}
					if (cChoice == null)
					{
						s.m_iStackCounter++;
						s.m_arStackElemnName[s.m_iStackCounter] = "UDP-NM-ECU";
						s.CapacityGrowThreshold(12);
						if (*((ushort*)(s.m_pCurPos+2uL * s.m_iCurPos)) == '<' && *((ushort*)(s.m_pCurPos+2uL * (s.m_iCurPos+1))) == 'U' && (((*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+1))) - 12666717553819733L) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+5))) - 19421966671609934L) | ((uint)(*((uint*)(s.m_pCurPos+2uL * (s.m_iCurPos+9))) - 5570627u)))) == 0L && s.CheckArrayBounds(11) == true)
						{
							s.m_iCurPos += 11;
							if (cChoice != null)
							{
								throw new XmlScanException(Error.MultiChoiceSelection_Error__27,"UDP-NM-ECU",s.m_pMemory);
							}
							bool isScanEndTag = false;
							cChoice = UDP_NM_ECU.FromXmlSave(s,out isScanEndTag);
							if (isScanEndTag == true)
							{
								s.CapacityGrowThreshold(13);
								if ((((*((uint*)(s.m_pCurPos+2uL * s.m_iCurPos)) - 3080252u) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+2))) - 12666717553819733L) | (*((long*)(s.m_pCurPos+2uL * (s.m_iCurPos+6))) - 19421966671609934L) | ((uint)(*((uint*)(s.m_pCurPos+2uL * (s.m_iCurPos+10))) - 5570627u)))) != 0L)
								{
									s.SkipNotMatchingEndTagAndThrowException("UDP-NM-ECU");
								}
								s.m_iCurPos += 12;
								if (*((ushort*)(s.m_pCurPos+2uL * s.m_iCurPos)) != '>')
								{
									s.SkipAllAttributes();
								}
								else
								{
									s.m_iCurPos++;
								}
							}
						}
						s.m_iStackCounter--;
					}
					// No alternative matched, so the remaining text belongs to the caller, usually
					// this element's own closing tag.
					if (cChoice == null)
					{
						break;
					}
					// Created lazily, as for the fragment list, so an element without recognized
					// children keeps Choice null.
					if (retVal.m_Choice == null)
					{
						retVal.m_Choice = new List<ARObjectBase>();
					}
					retVal.m_Choice.Add(cChoice);
				}
				while (true);
				if (retVal.m_Choice != null)
				{
					retVal.m_Choice.TrimExcess();
				}
				// Whitespace after the last child is skipped before control returns to the caller.
				s.SkipWhiteSpaces();
			}
			else
			{
				s.SkipWhiteSpaces();
			}
			return retVal;
		}
		#endregion
	}
}
