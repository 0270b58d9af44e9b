/*
 * Holds an ordered list of module-instantiation items and converts it to and from XML. WriteXml
 * writes a start tag, then each list item under the element name that matches its runtime type,
 * then the end tag, and ToXml adds a line break after that. FromXml wraps a string in a scanner
 * whose root element is "MODULE-INSTANTIATIONS" and passes it to ReadXml. ReadXml tries ten
 * element names in a fixed order at each position and parses the first one found with that type's
 * reader. It appends the result and repeats until no name matches.
 */
using XmlInPlaceScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MACHINEMODULE_INSTANTIATIONS;
namespace ValreRex.ASLL
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;

	using ValreRex.Xml.Helper;

	public partial class MACHINEMODULE_INSTANTIATIONS
	{
		/// <summary>
		/// Backing list for Choice. It stays null until it is set or until ReadXml reads its first
		/// child, so an element with no children gives a null list, not an empty one.
		/// </summary>
		protected List<ARIdentifiable> m_Choice;

		/// <summary>
		/// The getter and setter hand over the same list reference, so changes the caller makes to
		/// the list later also show up when it is written.
		/// </summary>
		public List<ARIdentifiable> Choice
		{
			get
			{
				return m_Choice;
			}

			set
			{
				m_Choice = value;
			}
		}

		/// <summary>
		/// Serializes an instance of this class to an XML string.
		/// </summary>
		/// <param name="sbXml">The target string in which the serialized XML is
		/// stored.</param>
		/// <param name="sTag">An XML tag name which is appropriate for this class type.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// WriteXml stops right after the end tag, so this CR LF is the only line break after
			// this element.
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Serializes an instance of this class to an XML string.
		/// </summary>
		/// <param name="sbXml">The target string in which the serialized XML is
		/// stored.</param>
		/// <param name="sTag">An XML tag name which is appropriate for this class type.</param>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room before the start tag is appended; for the 21-character tag
			// "MODULE-INSTANTIATIONS" this gives 5 + 21 = 26.
			uint length = 5u + Convert.ToUInt32(sTag.Length);
			sbXml.SetCapacity(length);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The start tag is followed by CR LF, so the first child, or the end tag, begins on a
			// new line.
			sbXml.Append('>', '\r', '\n');
			// A null list writes an empty element that has only the start and end tags.
			if (m_Choice != null)
			{
				// Items are written in list order, so reading the output back with ReadXml
				// rebuilds the same order.
				foreach (ARIdentifiable item in m_Choice)
				{
					// Each item is tested against all ten types with separate if statements. An
					// item of any other ARIdentifiable type produces no output at all.
					if (item is CRYPTO_MODULE_INSTANTIATION crypto_module_instantiation)
					{
						// The element name is passed for both tag arguments of the item's own
						// ToXml.
						crypto_module_instantiation.ToXml(sbXml, "CRYPTO-MODULE-INSTANTIATION", "CRYPTO-MODULE-INSTANTIATION");
					}

					if (item is DO_IP_INSTANTIATION do_ip_instantiation)
					{
						do_ip_instantiation.ToXml(sbXml, "DO-IP-INSTANTIATION", "DO-IP-INSTANTIATION");
					}

					if (item is GENERIC_MODULE_INSTANTIATION generic_module_instantiation)
					{
						generic_module_instantiation.ToXml(sbXml, "GENERIC-MODULE-INSTANTIATION", "GENERIC-MODULE-INSTANTIATION");
					}

					if (item is IAM_MODULE_INSTANTIATION iam_module_instantiation)
					{
						iam_module_instantiation.ToXml(sbXml, "IAM-MODULE-INSTANTIATION", "IAM-MODULE-INSTANTIATION");
					}

					if (item is IDSM_MODULE_INSTANTIATION idsm_module_instantiation)
					{
						idsm_module_instantiation.ToXml(sbXml, "IDSM-MODULE-INSTANTIATION", "IDSM-MODULE-INSTANTIATION");
					}

					if (item is LOG_AND_TRACE_INSTANTIATION log_and_trace_instantiation)
					{
						log_and_trace_instantiation.ToXml(sbXml, "LOG-AND-TRACE-INSTANTIATION", "LOG-AND-TRACE-INSTANTIATION");
					}

					if (item is NM_INSTANTIATION nm_instantiation)
					{
						nm_instantiation.ToXml(sbXml, "NM-INSTANTIATION", "NM-INSTANTIATION");
					}

					if (item is OS_MODULE_INSTANTIATION os_module_instantiation)
					{
						os_module_instantiation.ToXml(sbXml, "OS-MODULE-INSTANTIATION", "OS-MODULE-INSTANTIATION");
					}

					if (item is TIME_SYNC_MODULE_INSTANTIATION time_sync_module_instantiation)
					{
						time_sync_module_instantiation.ToXml(sbXml, "TIME-SYNC-MODULE-INSTANTIATION", "TIME-SYNC-MODULE-INSTANTIATION");
					}

					if (item is UCM_MODULE_INSTANTIATION ucm_module_instantiation)
					{
						ucm_module_instantiation.ToXml(sbXml, "UCM-MODULE-INSTANTIATION", "UCM-MODULE-INSTANTIATION");
					}
				}
			}

			// Closes the element with the same sTag that opened it.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Deserializes a XML string to an instance of this class.
		/// </summary>
		/// <param name="sXml">The XML string which has to be deserialized into a
		/// class object.</param>
		/// <returns>Returns the new instance of this class.</returns>
		public static MACHINEMODULE_INSTANTIATIONS FromXml(string sXml)
		{
			// The scanner is disposed when the using block ends, after ReadXml returns. The
			// end-tag flag that ReadXml returns is discarded here.
			using (var scan = new XmlInPlaceScanner(sXml, "MODULE-INSTANTIATIONS", false))
			{
				return ReadXml(scan, out var bScanEndTag);
			}
		}

		/// <summary>
		/// Deserializes the current XML segment to an instance of this class.
		/// </summary>
		/// <param name="s">The scan class, which provides all necessary methods
		/// for scanning a XML content.
		/// </param>
		/// <param name="bScanEndTag">Set if the end tag has to be checked.</param>
		/// <returns>Returns the new instance of this class.</returns>
		internal static MACHINEMODULE_INSTANTIATIONS ReadXml(XmlInPlaceScanner s, out bool bScanEndTag)
		{
			// On entry the scanner must sit just after the name in this element's start tag. It
			// moves through the text by advancing s.idx directly.
			unsafe
			{
				var result = new MACHINEMODULE_INSTANTIATIONS();
				bScanEndTag = true;
				// If the scanner reports an end at the current position, one character is consumed
				// and child content follows. Otherwise ScanEndTag decides whether there is any
				// content to read.
				if (s.EndTag())
					s.idx++;
				else
					bScanEndTag = s.ScanEndTag();
				// When bScanEndTag is false, no children are read, the list stays null, and the
				// caller is told not to check for a closing tag.
				if (bScanEndTag)
				{
					// Each pass reads at most one child element. The loop ends at the first
					// position where none of the ten names match.
					while (true)
					{
						s.SkipWhiteSpaces();
						// choice is reset on every pass. Once one block sets it, every later block
						// is skipped by its choice-is-null guard, so the first name that matches
						// wins.
						ARIdentifiable choice = null;
						// CRYPTO-MODULE-INSTANTIATION
						s.EnterTag("CRYPTO-MODULE-INSTANTIATION");
						// Each block follows the same arithmetic. "CRYPTO-MODULE-INSTANTIATION"
						// has 27 characters, so Skip(28) checks the name plus the one character
						// before it, and idx moves 28 past both.
						s.SetCapacity(29);

						if (s.StartTag("CRYPTO-MODULE-INSTANTIATION") && s.Skip(28))
						{
							s.idx += 28;
							if (choice != null)
								throw s.BadChoice(Error.ChoiceSequenceError, "CRYPTO-MODULE-INSTANTIATION");
							// The type's reader parses the element body and reports through the
							// out flag whether this element's closing tag still has to be consumed
							// here.
							choice = CRYPTO_MODULE_INSTANTIATION.day(s, out var _bScanEndTag0);
							if (_bScanEndTag0)
							{
								s.SetCapacity(30);
								// The closing name is checked first, and then idx moves 29
								// characters, which is the 27-character name plus the 2 characters
								// that come before it.
								if (!s.EndTag("CRYPTO-MODULE-INSTANTIATION"))
									s.BadEndTag("CRYPTO-MODULE-INSTANTIATION");
								s.idx += 29;
								// After the name, either a single end character is consumed or
								// SkipEndTag moves past the rest of the closing tag.
								if (s.EndTag())
									s.idx++;
								else
									s.SkipEndTag();
							}
						}

						// Every EnterTag is paired with a LeaveTag, whether or not the element
						// matched.
						s.LeaveTag("CRYPTO-MODULE-INSTANTIATION");

						// DO-IP-INSTANTIATION
						if (choice is null)
						{
							// This block runs only when the earlier name did not match. The
							// 19-character name gives Skip(20) and an end advance of 21.
							s.EnterTag("DO-IP-INSTANTIATION");
							s.SetCapacity(21);

							if (s.StartTag("DO-IP-INSTANTIATION") && s.Skip(20))
							{
								s.idx += 20;
								if (choice != null)
									throw s.BadChoice(Error.ChoiceSequenceError, "DO-IP-INSTANTIATION");
								choice = DO_IP_INSTANTIATION.fib(s, out var _bScanEndTag1);
								if (_bScanEndTag1)
								{
									s.SetCapacity(22);
									if (!s.EndTag("DO-IP-INSTANTIATION"))
										s.BadEndTag("DO-IP-INSTANTIATION");
									s.idx += 21;
									if (s.EndTag())
										s.idx++;
									else
										s.SkipEndTag();
								}
							}

							s.LeaveTag("DO-IP-INSTANTIATION");
						}

						// GENERIC-MODULE-INSTANTIATION
						if (choice is null)
						{
							s.EnterTag("GENERIC-MODULE-INSTANTIATION");
							s.SetCapacity(30);

							if (s.StartTag("GENERIC-MODULE-INSTANTIATION") && s.Skip(29))
							{
								s.idx += 29;
								if (choice != null)
									throw s.BadChoice(Error.ChoiceSequenceError, "GENERIC-MODULE-INSTANTIATION");
								choice = GENERIC_MODULE_INSTANTIATION.hcb(s, out var _bScanEndTag2);
								if (_bScanEndTag2)
								{
									s.SetCapacity(31);
									if (!s.EndTag("GENERIC-MODULE-INSTANTIATION"))
										s.BadEndTag("GENERIC-MODULE-INSTANTIATION");
									s.idx += 30;
									if (s.EndTag())
										s.idx++;
									else
										s.SkipEndTag();
								}
							}

							s.LeaveTag("GENERIC-MODULE-INSTANTIATION");
						}

						// IAM-MODULE-INSTANTIATION
						if (choice is null)
						{
							s.EnterTag("IAM-MODULE-INSTANTIATION");
							s.SetCapacity(26);

							if (s.StartTag("IAM-MODULE-INSTANTIATION") && s.Skip(25))
							{
								s.idx += 25;
								if (choice != null)
									throw s.BadChoice(Error.ChoiceSequenceError, "IAM-MODULE-INSTANTIATION");
								choice = IAM_MODULE_INSTANTIATION.hmg(s, out var _bScanEndTag3);
								if (_bScanEndTag3)
								{
									s.SetCapacity(27);
									if (!s.EndTag("IAM-MODULE-INSTANTIATION"))
										s.BadEndTag("IAM-MODULE-INSTANTIATION");
									s.idx += 26;
									if (s.EndTag())
										s.idx++;
									else
										s.SkipEndTag();
								}
							}

							s.LeaveTag("IAM-MODULE-INSTANTIATION");
						}

						// IDSM-MODULE-INSTANTIATION
						if (choice is null)
						{
							s.EnterTag("IDSM-MODULE-INSTANTIATION");
							s.SetCapacity(27);

							if (s.StartTag("IDSM-MODULE-INSTANTIATION") && s.Skip(26))
							{
								s.idx += 26;
								if (choice != null)
									throw s.BadChoice(Error.ChoiceSequenceError, "IDSM-MODULE-INSTANTIATION");
								choice = IDSM_MODULE_INSTANTIATION.hnq(s, out var _bScanEndTag4);
								if (_bScanEndTag4)
								{
									s.SetCapacity(28);
									if (!s.EndTag("IDSM-MODULE-INSTANTIATION"))
										s.BadEndTag("IDSM-MODULE-INSTANTIATION");
									s.idx += 27;
									if (s.EndTag())
										s.idx++;
									else
										s.SkipEndTag();
								}
							}

							s.LeaveTag("IDSM-MODULE-INSTANTIATION");
						}

						// LOG-AND-TRACE-INSTANTIATION
						if (choice is null)
						{
							s.EnterTag("LOG-AND-TRACE-INSTANTIATION");
							s.SetCapacity(29);

							if (s.StartTag("LOG-AND-TRACE-INSTANTIATION") && s.Skip(28))
							{
								s.idx += 28;
								if (choice != null)
									throw s.BadChoice(Error.ChoiceSequenceError, "LOG-AND-TRACE-INSTANTIATION");
								choice = LOG_AND_TRACE_INSTANTIATION.igu(s, out var _bScanEndTag5);
								if (_bScanEndTag5)
								{
									s.SetCapacity(30);
									if (!s.EndTag("LOG-AND-TRACE-INSTANTIATION"))
										s.BadEndTag("LOG-AND-TRACE-INSTANTIATION");
									s.idx += 29;
									if (s.EndTag())
										s.idx++;
									else
										s.SkipEndTag();
								}
							}

							s.LeaveTag("LOG-AND-TRACE-INSTANTIATION");
						}

						// NM-INSTANTIATION
						if (choice is null)
						{
							s.EnterTag("NM-INSTANTIATION");
							s.SetCapacity(18);

							// "NM-INSTANTIATION" has 16 characters, which gives capacity 18,
							// Skip(17), and an end advance of 18.
							if (s.StartTag("NM-INSTANTIATION") && s.Skip(17))
							{
								s.idx += 17;
								if (choice != null)
									throw s.BadChoice(Error.ChoiceSequenceError, "NM-INSTANTIATION");
								choice = NM_INSTANTIATION.itk(s, out var _bScanEndTag6);
								if (_bScanEndTag6)
								{
									s.SetCapacity(19);
									if (!s.EndTag("NM-INSTANTIATION"))
										s.BadEndTag("NM-INSTANTIATION");
									s.idx += 18;
									if (s.EndTag())
										s.idx++;
									else
										s.SkipEndTag();
								}
							}

							s.LeaveTag("NM-INSTANTIATION");
						}

						// OS-MODULE-INSTANTIATION
						if (choice is null)
						{
							s.EnterTag("OS-MODULE-INSTANTIATION");
							s.SetCapacity(25);

							if (s.StartTag("OS-MODULE-INSTANTIATION") && s.Skip(24))
							{
								s.idx += 24;
								if (choice != null)
									throw s.BadChoice(Error.ChoiceSequenceError, "OS-MODULE-INSTANTIATION");
								choice = OS_MODULE_INSTANTIATION.jaf(s, out var _bScanEndTag7);
								if (_bScanEndTag7)
								{
									s.SetCapacity(26);
									if (!s.EndTag("OS-MODULE-INSTANTIATION"))
										s.BadEndTag("OS-MODULE-INSTANTIATION");
									s.idx += 25;
									if (s.EndTag())
										s.idx++;
									else
										s.SkipEndTag();
								}
							}

							s.LeaveTag("OS-MODULE-INSTANTIATION");
						}

						// TIME-SYNC-MODULE-INSTANTIATION
						if (choice is null)
						{
							s.EnterTag("TIME-SYNC-MODULE-INSTANTIATION");
							s.SetCapacity(32);

							// "TIME-SYNC-MODULE-INSTANTIATION" has 30 characters, which gives
							// Skip(31), an idx advance of 31, and an end advance of 32.
							if (s.StartTag("TIME-SYNC-MODULE-INSTANTIATION") && s.Skip(31))
							{
								s.idx += 31;
								if (choice != null)
									throw s.BadChoice(Error.ChoiceSequenceError, "TIME-SYNC-MODULE-INSTANTIATION");
								choice = TIME_SYNC_MODULE_INSTANTIATION.mym(s, out var _bScanEndTag8);
								if (_bScanEndTag8)
								{
									s.SetCapacity(33);
									if (!s.EndTag("TIME-SYNC-MODULE-INSTANTIATION"))
										s.BadEndTag("TIME-SYNC-MODULE-INSTANTIATION");
									s.idx += 32;
									if (s.EndTag())
										s.idx++;
									else
										s.SkipEndTag();
								}
							}

							s.LeaveTag("TIME-SYNC-MODULE-INSTANTIATION");
						}

						// UCM-MODULE-INSTANTIATION
						if (choice is null)
						{
							s.EnterTag("UCM-MODULE-INSTANTIATION");
							s.SetCapacity(26);

							if (s.StartTag("UCM-MODULE-INSTANTIATION") && s.Skip(25))
							{
								s.idx += 25;
								if (choice != null)
									throw s.BadChoice(Error.ChoiceSequenceError, "UCM-MODULE-INSTANTIATION");
								choice = UCM_MODULE_INSTANTIATION.njh(s, out var _bScanEndTag9);
								if (_bScanEndTag9)
								{
									s.SetCapacity(27);
									if (!s.EndTag("UCM-MODULE-INSTANTIATION"))
										s.BadEndTag("UCM-MODULE-INSTANTIATION");
									s.idx += 26;
									if (s.EndTag())
										s.idx++;
									else
										s.SkipEndTag();
								}
							}

							s.LeaveTag("UCM-MODULE-INSTANTIATION");
						}

						// When nothing matches, the scanner is left where it was. Any other
						// element, or the parent's end tag, stops the loop without being consumed.
						if (choice is null)
							break;

						// The list is created only when the first child is found, which keeps it
						// null for an element with no children.
						if (result.m_Choice == null)
							result.m_Choice = new List<ARIdentifiable>();
						result.m_Choice.Add(choice);
					}

					// Shrinks the list's capacity to its count once reading is finished.
					if (result.m_Choice != null)
						result.m_Choice.TrimExcess();
					// Trailing whitespace is skipped on both branches, so the caller goes on at
					// the next markup.
					s.SkipWhiteSpaces();
				}
				else
					s.SkipWhiteSpaces();
				// Any exception thrown by BadChoice or by a child reader passes through to the
				// caller, and no partial result is returned.
				return result;
			}
		}
	}
}
