/*
 * Serializes and parses a container element that holds an ordered list of child references of
 * three kinds: event refs, executable entity refs and executable entity ref groups. _ToXml writes
 * each list item under the tag that matches its runtime type. _FromXml repeatedly tries the three
 * child tags, hands each match to that type's _FromXml with the shared scanner, and checks the
 * matching closing tag. It stops at the first token that matches none of them, so the list keeps
 * document order and stays null when no children are found.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXECUTION_ORDER_CONSTRAINTORDERED_ELEMENTS;
namespace ValreRex.ASLL
{
	using System;
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;
	/// <summary>
	/// Auto Created AR MetaElement class library
	/// </summary>
	public partial class EXECUTION_ORDER_CONSTRAINTORDERED_ELEMENTS
	{
		
	
		/// <summary>
		/// Mixed list of child references; ToXml writes only items of the three known reference
		/// types, and items of any other type produce no output.
		/// </summary>
		protected List<ARIdentifiable> m_Choice;
	
		public List<ARIdentifiable> Choice
		{
			get { return this.m_Choice; }
			set { this.m_Choice = value; }
		}
	
		// Writing as XML
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			this._ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void _ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Only the start tag is reserved here, because each child's own ToXml reserves its own
			// space.
			uint __sln = 5 + (uint)sTag.Length;
			sbXml.EnsureReservation(__sln);
		
			sbXml.Append('<').Append(sTag);
		
			// Children start on a new line, and each child's ToXml ends with a line break, so
			// every child sits on its own line.
			sbXml.Append('>', '\r', '\n');


			if (this.m_Choice != null)
			{
				foreach (ARIdentifiable _ai in this.m_Choice)
				{
					// Separate type tests pick the tag name; the tag and type passed are equal, so
					// no xsi:type attribute is written for the child.
					EOC_EVENT_REF ai1 = _ai as EOC_EVENT_REF;
					if (ai1 != null) ai1.ToXml(sbXml, "EOC-EVENT-REF", "EOC-EVENT-REF");
					EOC_EXECUTABLE_ENTITY_REF ai2 = _ai as EOC_EXECUTABLE_ENTITY_REF;
					if (ai2 != null) ai2.ToXml(sbXml, "EOC-EXECUTABLE-ENTITY-REF", "EOC-EXECUTABLE-ENTITY-REF");
					EOC_EXECUTABLE_ENTITY_REF_GROUP ai3 = _ai as EOC_EXECUTABLE_ENTITY_REF_GROUP;
					if (ai3 != null) ai3.ToXml(sbXml, "EOC-EXECUTABLE-ENTITY-REF-GROUP", "EOC-EXECUTABLE-ENTITY-REF-GROUP");
				}

			}
		
			sbXml.Append("</").Append(sTag).Append(">");
		}
		
		/// <summary>
		/// Creating an instance of EXECUTION_ORDER_CONSTRAINTORDERED_ELEMENTS from XML
		/// </summary>
		public static EXECUTION_ORDER_CONSTRAINTORDERED_ELEMENTS FromXml(string sXml)
		{
			using (XmlScanner xs = new XmlScanner(sXml, "ORDERED-ELEMENTS", false))
			{
				bool bScanEndTag;
				return _FromXml(xs, out bScanEndTag);
			}
		}
		
		// Generating an instance from XML
		internal static EXECUTION_ORDER_CONSTRAINTORDERED_ELEMENTS _FromXml(XmlScanner xs, out bool bScanEndTag)
		{
			unsafe
			{
				EXECUTION_ORDER_CONSTRAINTORDERED_ELEMENTS obj = new EXECUTION_ORDER_CONSTRAINTORDERED_ELEMENTS();
				
				// When the start tag ends with '>', children are parsed; otherwise
				// ScanStartTagEnd's result decides whether any are read.
				bScanEndTag = true;

				if (xs.FreeDataPtr[xs.Index] == '>')
				{
					xs.Index++;
				}
				else
				{
					bScanEndTag = xs.ScanStartTagEnd();
				}
				
				if (bScanEndTag)
				{
					// Loop for Choices and list options
					while (true)
					{
						xs.NextToken();

						// c holds the child found in this pass, and the three tag tests below run
						// only while it is still null, so the first match wins.
						ARIdentifiable c = null;
						{
							// The tag name is pushed onto StackBuffer1 during the attempt and
							// popped afterwards, whether or not it matched.
							xs.StackBuffer1[++xs.CurBlockIdx] = "EOC-EVENT-REF";
							// Fifteen characters cover '<' plus the 13-character name; the final
							// ushort read at Index + 13 reaches Index + 14.
							xs.EnsureReservation(15);
							char* pxsTemp2 = xs.FreeDataPtr;
							// IsOpenTag(14) checks what follows '<' and the 13 name characters, so
							// a longer tag sharing this prefix is not taken as a match.
							if ((pxsTemp2[xs.Index] == '<') && (pxsTemp2[xs.Index + 6] == 'V') && ((((*(long*)(pxsTemp2 + xs.Index + 1)) - 12666661719965765L) | ((*(long*)(pxsTemp2 + xs.Index + 5)) - 21955344541810757L) | ((*(long*)(pxsTemp2 + xs.Index + 9)) - 19422125583302740L) | (long)(uint)((*(ushort*)(pxsTemp2 + xs.Index + 13)) - 70)) == 0L) && (xs.IsOpenTag(14)))
							{
								xs.Index += 14;
								if (c != null) throw new XmlScanException(Error.MultipleChoices, "EOC-EVENT-REF", xs.Position);
								bool bV4;
								c = EOC_EVENT_REF._FromXml(xs, out bV4);
								// The nested parser reports whether the child had content; only
								// then must a closing tag follow, and a mismatch throws through
								// ThrowNonClosingElement.
								if (bV4)
								{
									// The closing tag is "</" plus the name, 15 characters, and
									// one more is reserved for the '>' test after Index += 15.
									xs.EnsureReservation(16);
									// The pointer is fetched again after the nested parse instead
									// of reusing the earlier value.
									pxsTemp2 = xs.FreeDataPtr;
									if (((long)((*(uint*)(pxsTemp2 + xs.Index)) - 3080252u) | ((*(long*)(pxsTemp2 + xs.Index + 2)) - 12666661719965765L) | ((*(long*)(pxsTemp2 + xs.Index + 6)) - 21955344541810757L) | ((*(long*)(pxsTemp2 + xs.Index + 10)) - 19422125583302740L) | (long)(uint)((*(ushort*)(pxsTemp2 + xs.Index + 14)) - 70)) != 0L) xs.ThrowNonClosingElement("EOC-EVENT-REF");
									xs.Index += 15;
									// When the closing name is not followed directly by '>',
									// SkipToTagEnd consumes the rest of the closing tag.
									if (pxsTemp2[xs.Index] == '>')
									{
										xs.Index++;
									}
									else
									{
										xs.SkipToTagEnd();
									}
								}

							}
							xs.CurBlockIdx--;
						}
			
						

						if (c == null)
						{
							{
								xs.StackBuffer1[++xs.CurBlockIdx] = "EOC-EXECUTABLE-ENTITY-REF";
								// Same pattern as above: 27 characters cover '<' plus the
								// 25-character name, which is why 26 is passed to IsOpenTag and 27
								// is later skipped for "</" plus the name.
								xs.EnsureReservation(27);
								char* pxsTemp1 = xs.FreeDataPtr;
								if ((pxsTemp1[xs.Index] == '<') && (pxsTemp1[xs.Index + 6] == 'X') && ((((*(long*)(pxsTemp1 + xs.Index + 1)) - 12666661719965765L) | ((*(long*)(pxsTemp1 + xs.Index + 5)) - 18859119798124613L) | ((*(long*)(pxsTemp1 + xs.Index + 9)) - 18577627641282645L) | ((*(long*)(pxsTemp1 + xs.Index + 13)) - 19421966671085644L) | ((*(long*)(pxsTemp1 + xs.Index + 17)) - 23644211581812814L) | ((*(long*)(pxsTemp1 + xs.Index + 21)) - 19422125583302745L) | (long)(uint)((*(ushort*)(pxsTemp1 + xs.Index + 25)) - 70)) == 0L) && (xs.IsOpenTag(26)))
								{
									xs.Index += 26;
									if (c != null) throw new XmlScanException(Error.MultipleChoices, "EOC-EXECUTABLE-ENTITY-REF", xs.Position);
									bool bV3;
									c = EOC_EXECUTABLE_ENTITY_REF._FromXml(xs, out bV3);
									if (bV3)
									{
										xs.EnsureReservation(28);
										pxsTemp1 = xs.FreeDataPtr;
										if (((long)((*(uint*)(pxsTemp1 + xs.Index)) - 3080252u) | ((*(long*)(pxsTemp1 + xs.Index + 2)) - 12666661719965765L) | ((*(long*)(pxsTemp1 + xs.Index + 6)) - 18859119798124613L) | ((*(long*)(pxsTemp1 + xs.Index + 10)) - 18577627641282645L) | ((*(long*)(pxsTemp1 + xs.Index + 14)) - 19421966671085644L) | ((*(long*)(pxsTemp1 + xs.Index + 18)) - 23644211581812814L) | ((*(long*)(pxsTemp1 + xs.Index + 22)) - 19422125583302745L) | (long)(uint)((*(ushort*)(pxsTemp1 + xs.Index + 26)) - 70)) != 0L) xs.ThrowNonClosingElement("EOC-EXECUTABLE-ENTITY-REF");
										xs.Index += 27;
										if (pxsTemp1[xs.Index] == '>')
										{
											xs.Index++;
										}
										else
										{
											xs.SkipToTagEnd();
										}
									}

								}
								xs.CurBlockIdx--;
							}
						}
			
						

						if (c == null)
						{
							{
								xs.StackBuffer1[++xs.CurBlockIdx] = "EOC-EXECUTABLE-ENTITY-REF-GROUP";
								// This name extends the previous one, so it is tested only after
								// that test fails and relies on IsOpenTag(32) to confirm the full
								// tag; 33 characters cover '<' plus the 31-character name.
								xs.EnsureReservation(33);
								char* pxsTemp3 = xs.FreeDataPtr;
								if ((pxsTemp3[xs.Index] == '<') && (pxsTemp3[xs.Index + 6] == 'X') && ((((*(long*)(pxsTemp3 + xs.Index + 1)) - 12666661719965765L) | ((*(long*)(pxsTemp3 + xs.Index + 5)) - 18859119798124613L) | ((*(long*)(pxsTemp3 + xs.Index + 9)) - 18577627641282645L) | ((*(long*)(pxsTemp3 + xs.Index + 13)) - 19421966671085644L) | ((*(long*)(pxsTemp3 + xs.Index + 17)) - 23644211581812814L) | ((*(long*)(pxsTemp3 + xs.Index + 21)) - 19422125583302745L) | ((*(long*)(pxsTemp3 + xs.Index + 25)) - 23081253035900998L) | (long)((*(uint*)(pxsTemp3 + xs.Index + 29)) - 5570639u) | (long)(uint)((*(ushort*)(pxsTemp3 + xs.Index + 31)) - 80)) == 0L) && (xs.IsOpenTag(32)))
								{
									xs.Index += 32;
									if (c != null) throw new XmlScanException(Error.MultipleChoices, "EOC-EXECUTABLE-ENTITY-REF-GROUP", xs.Position);
									bool bV2;
									c = EOC_EXECUTABLE_ENTITY_REF_GROUP._FromXml(xs, out bV2);
									if (bV2)
									{
										xs.EnsureReservation(34);
										pxsTemp3 = xs.FreeDataPtr;
										if (((long)((*(uint*)(pxsTemp3 + xs.Index)) - 3080252u) | ((*(long*)(pxsTemp3 + xs.Index + 2)) - 12666661719965765L) | ((*(long*)(pxsTemp3 + xs.Index + 6)) - 18859119798124613L) | ((*(long*)(pxsTemp3 + xs.Index + 10)) - 18577627641282645L) | ((*(long*)(pxsTemp3 + xs.Index + 14)) - 19421966671085644L) | ((*(long*)(pxsTemp3 + xs.Index + 18)) - 23644211581812814L) | ((*(long*)(pxsTemp3 + xs.Index + 22)) - 19422125583302745L) | ((*(long*)(pxsTemp3 + xs.Index + 26)) - 23081253035900998L) | (long)((*(uint*)(pxsTemp3 + xs.Index + 30)) - 5570639u) | (long)(uint)((*(ushort*)(pxsTemp3 + xs.Index + 32)) - 80)) != 0L) xs.ThrowNonClosingElement("EOC-EXECUTABLE-ENTITY-REF-GROUP");
										xs.Index += 33;
										if (pxsTemp3[xs.Index] == '>')
										{
											xs.Index++;
										}
										else
										{
											xs.SkipToTagEnd();
										}
									}

								}
								xs.CurBlockIdx--;
							}
						}
			
						

						// The first token that is none of the three tags ends the list; the token
						// is left in place for the code after the loop.
						if (c == null) break;

						// The list is created only when the first child is found, so an element
						// with no children keeps a null Choice.
						if (obj.m_Choice == null)
						{
							obj.m_Choice = new List<ARIdentifiable>();
						}

						obj.m_Choice.Add(c);
					}

					if (obj.m_Choice != null)
					{
						// Releases spare capacity once the list is complete, since no further
						// items are added during parsing.
						obj.m_Choice.TrimExcess();
					}

					// Moves past the container's end so that the caller resumes at the following
					// markup; the self-closing branch does the same.
					xs.NextToken();
				}
				else
				{
					xs.NextToken();
				}

				return obj;
			}
		}
		
	}
}
