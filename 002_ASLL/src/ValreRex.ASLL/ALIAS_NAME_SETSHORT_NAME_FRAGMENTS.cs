/*
 * Writes and reads two XML wrapper elements: one holding a list of SHORT-NAME-FRAGMENT children,
 * the other holding an ordered mix of three blueprint policy element kinds. ToXml writes the open
 * tag, each child through the child's own ToXml, and then the end tag. FromXml opens an XmlScanner
 * on the wrapper and passes it to FromXmlChildrenAlphabetical. That method moves the scanner's
 * shared m_pos forward, records the expected child name in m_tagNames at m_maxTagDepth while a
 * child is parsed, and hands each child to that child type's FromXmlChildrenAlphabetical. Each
 * child parser reports through its out flag whether its caller must still consume a matching end
 * tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ALIAS_NAME_SETSHORT_NAME_FRAGMENTS;
using static ValreRex.Xml.Dialects.File_ALIAS_NAME_SETSHORT_NAME_FRAGMENTS.DialectFunctions;
#pragma warning disable 1591

namespace ValreRex.ASLL
{
	using System.Xml.Serialization;

	using ValreRex.Xml.Helper;

	
	public partial class ALIAS_NAME_SETSHORT_NAME_FRAGMENTS
	{
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{ 
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			this.ToXmlChildrenAlphabetical(sbXml, sTag);
			// A line break is appended after the end tag that ToXmlChildrenAlphabetical has
			// written.
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlChildrenAlphabetical(XmlStreamWriter sbXml, string sTag)
		{
			// The tag name length plus 5 is passed to ShouldIncrease before any writing; for
			// SHORT-NAME-FRAGMENTS (20 characters) this is 25.
			int EndTagLength = 5 + sTag.Length;
			sbXml.ShouldIncrease((uint)EndTagLength);

			sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>', '\r', '\n');
			if(m_SHORT_NAME_FRAGMENT != null)
			{ 
				foreach (var item in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so the output can hold fewer elements than Count,
					// and a round trip drops them.
					if(item != null)
					{ 
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.AppendEndTag(sTag);
		}

		public static ALIAS_NAME_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return FromXmlChildrenAlphabetical(s, out _);
			}
		}

		internal static unsafe ALIAS_NAME_SETSHORT_NAME_FRAGMENTS FromXmlChildrenAlphabetical(XmlScanner s, out bool bScanEndTag)
		{
			var ret = new ALIAS_NAME_SETSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;
			// A '>' here means the start tag closed normally and content follows. Otherwise
			// Forward1AndEndTag decides; when it returns false, no children are read and the
			// caller looks for no end tag.
			if (*(&((char*)s.m_chars)[s.m_pos]) == '>')
			{ 
				s.m_pos = s.m_pos + 1;
			}
			else
			{ 
				bScanEndTag = s.Forward1AndEndTag();
			}

			if (bScanEndTag)
			{
				// The depth is raised for the child loop and lowered again after it, so the pushed
				// name is only in place while children are parsed.
				s.m_maxTagDepth++;
				s.m_tagNames[s.m_maxTagDepth] = "SHORT-NAME-FRAGMENT";

				for(;;)
				{
					s.SkipBlanksAndIgnorables();

					// 21 characters are needed: '<', the 19-character name, and one following
					// character for IsEndOfTagName(20).
					s.ShouldMove(21);
					// IsEndOfTagName(20) requires the name to end right there, so a longer tag
					// such as SHORT-NAME-FRAGMENTS is not taken as a child. The first element that
					// does not match ends the loop and is left at m_pos.
					if (*(&((char*)s.m_chars)[s.m_pos]) != '<' ||
						*(&((char*)s.m_chars)[s.m_pos + 1U]) != 'S' ||
						CompareCharPointers(s.m_chars + s.m_pos + 1U, "SHORT-NAME-FRAGMENT", 19U) != 0 ||
						!s.IsEndOfTagName(20U))
					{
						break;
					}

					// This advances past '<' and the name, leaving m_pos on the character the
					// child parser checks for '>'.
					s.m_pos = s.m_pos + 20;

					if (ret.m_SHORT_NAME_FRAGMENT == null)
					{ 
						ret.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}

					bool b;
					ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlChildrenAlphabetical(s, out b));
					if(b)
					{ 
						// "</", the 19-character name and '>' make 22. Adding 21 then lands
						// exactly on the '>'.
						s.ShouldMove(22);
						if (*(&((char*)s.m_chars)[s.m_pos]) != '<' ||
							*(&((char*)s.m_chars)[s.m_pos + 1U]) != '/' ||
							CompareCharPointers(s.m_chars + s.m_pos + 2U, "SHORT-NAME-FRAGMENT", 19U) != 0)
						{
							s.ThrowException_UnexpectedEndTag("SHORT-NAME-FRAGMENT");
						}
						s.m_pos = s.m_pos + 21;

						if (*(&((char*)s.m_chars)[s.m_pos]) == '>')
						{
							s.m_pos = s.m_pos + 1;
						}
						else
						{
							s.ThrowException_ExpectedTagClose();
						}
					}
				}

				// The list stays null when no child matched, so an empty wrapper reads back as a
				// null list rather than an empty one.
				if (ret.m_SHORT_NAME_FRAGMENT != null)
				{ 
					ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}

				s.m_maxTagDepth--;
				s.SkipBlanksAndIgnorables();
			}
			else
			{
				s.SkipBlanksAndIgnorables();
			}

			return ret;
		}
	}
	

	public partial class ALIAS_NAME_SETBLUEPRINT_POLICYS
	{
		/// <summary>
		/// This holds BLUEPRINT-POLICY-LIST, -NOT-MODIFIABLE and -SINGLE objects in document order.
		/// </summary>
		protected System.Collections.Generic.List<ARObjectBase> m_Choice;

		public System.Collections.Generic.List<ARObjectBase> Choice
		{ 
			get { return m_Choice; }
			set { m_Choice = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			this.ToXmlChildrenAlphabetical(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlChildrenAlphabetical(XmlStreamWriter sbXml, string sTag)
		{
			int EndTagLength = 5 + sTag.Length;
			sbXml.ShouldIncrease((uint)EndTagLength);

			sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>', '\r', '\n');
			if(m_Choice != null)
			{ 
				foreach (var item in m_Choice)
				{
					// Each item is tested against all three types; an item of any other type
					// writes nothing.
					if(item is BLUEPRINT_POLICY_LIST o1)
					{ 
						o1.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
					}
					if(item is BLUEPRINT_POLICY_NOT_MODIFIABLE o2)
					{ 
						o2.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}
					if(item is BLUEPRINT_POLICY_SINGLE o3)
					{ 
						o3.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
					}
				}
			}

			sbXml.AppendEndTag(sTag);
		}

		public static ALIAS_NAME_SETBLUEPRINT_POLICYS FromXml(string sXml)
		{
			using (XmlScanner s = new XmlScanner(sXml, "BLUEPRINT-POLICYS", false))
			{
				return FromXmlChildrenAlphabetical(s, out _);
			}
		}

		internal static unsafe ALIAS_NAME_SETBLUEPRINT_POLICYS FromXmlChildrenAlphabetical(XmlScanner s, out bool bScanEndTag)
		{
			var ret = new ALIAS_NAME_SETBLUEPRINT_POLICYS();

			bScanEndTag = true;
			if (*(&((char*)s.m_chars)[s.m_pos]) == '>')
			{ 
				s.m_pos = s.m_pos + 1;
			}
			else
			{ 
				bScanEndTag = s.Forward1AndEndTag();
			}

			if (bScanEndTag)
			{
				for(;;)
				{
					s.SkipBlanksAndIgnorables();

					// Each pass tries the three alternatives in turn, and later ones run only
					// while lastchoice is still null. The loop ends when none matches.
					ARObjectBase lastchoice = null;
					s.m_maxTagDepth++;
					s.m_tagNames[s.m_maxTagDepth] = "BLUEPRINT-POLICY-LIST";
					s.ShouldMove(23);
					// Offset 18 is the first character after "BLUEPRINT-POLICY-" (17 characters at
					// offsets 1 to 17), so L, N or S rules out the other alternatives cheaply. 23
					// is '<', the 21-character name and one terminator.
					if (*(&((char*)s.m_chars)[s.m_pos]) == '<' &&
						*(&((char*)s.m_chars)[s.m_pos + 18U]) == 'L' &&
						CompareCharPointers(s.m_chars + s.m_pos + 1U, "BLUEPRINT-POLICY-LIST", 21U) == 0 &&
						s.IsEndOfTagName(22U))
					{
						s.m_pos = s.m_pos + 22;

						bool b;
						lastchoice = BLUEPRINT_POLICY_LIST.FromXmlChildrenAlphabetical(s, out b);
						if(b)
						{ 
							// "</", the 21-character name and '>' make 24. Adding 23 then leaves
							// m_pos on '>'.
							s.ShouldMove(24);
							if (*(&((char*)s.m_chars)[s.m_pos]) != '<' ||
								*(&((char*)s.m_chars)[s.m_pos + 1U]) != '/' ||
								CompareCharPointers(s.m_chars + s.m_pos + 2U, "BLUEPRINT-POLICY-LIST", 21U) != 0)
							{
								s.ThrowException_UnexpectedEndTag("BLUEPRINT-POLICY-LIST");
							}
							s.m_pos = s.m_pos + 23;

							if (*(&((char*)s.m_chars)[s.m_pos]) == '>')
							{
								s.m_pos = s.m_pos + 1;
							}
							else
							{
								s.ThrowException_ExpectedTagClose();
							}
						}
					}
					// Depth is restored after every attempt, matched or not, so it is unchanged at
					// the start of the next alternative.
					s.m_maxTagDepth--;

					if (lastchoice == null)
					{
						s.m_maxTagDepth++;
						s.m_tagNames[s.m_maxTagDepth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
						// BLUEPRINT-POLICY-NOT-MODIFIABLE has 31 characters, so 33 covers '<', the
						// name and the terminator checked at offset 32.
						s.ShouldMove(33);
						if (*(&((char*)s.m_chars)[s.m_pos]) == '<' &&
							*(&((char*)s.m_chars)[s.m_pos + 18U]) == 'N' &&
							CompareCharPointers(s.m_chars + s.m_pos + 1U, "BLUEPRINT-POLICY-NOT-MODIFIABLE", 31U) == 0 &&
							s.IsEndOfTagName(32U))
						{
							s.m_pos = s.m_pos + 32;

							bool b;
							lastchoice = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlChildrenAlphabetical(s, out b);
							if(b)
							{ 
								s.ShouldMove(34);
								if (*(&((char*)s.m_chars)[s.m_pos]) != '<' ||
									*(&((char*)s.m_chars)[s.m_pos + 1U]) != '/' ||
									CompareCharPointers(s.m_chars + s.m_pos + 2U, "BLUEPRINT-POLICY-NOT-MODIFIABLE", 31U) != 0)
								{
									s.ThrowException_UnexpectedEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
								}
								s.m_pos = s.m_pos + 33;

								if (*(&((char*)s.m_chars)[s.m_pos]) == '>')
								{
									s.m_pos = s.m_pos + 1;
								}
								else
								{
									s.ThrowException_ExpectedTagClose();
								}
							}
						}
						s.m_maxTagDepth--;
					}

					if (lastchoice == null)
					{
						s.m_maxTagDepth++;
						s.m_tagNames[s.m_maxTagDepth] = "BLUEPRINT-POLICY-SINGLE";
						// BLUEPRINT-POLICY-SINGLE has 23 characters: '<' plus the name plus a
						// terminator gives 25, and the end tag gives 26.
						s.ShouldMove(25);
						if (*(&((char*)s.m_chars)[s.m_pos]) == '<' &&
							*(&((char*)s.m_chars)[s.m_pos + 18U]) == 'S' &&
							CompareCharPointers(s.m_chars + s.m_pos + 1U, "BLUEPRINT-POLICY-SINGLE", 23U) == 0 &&
							s.IsEndOfTagName(24U))
						{
							s.m_pos = s.m_pos + 24;

							bool b;
							lastchoice = BLUEPRINT_POLICY_SINGLE.FromXmlChildrenAlphabetical(s, out b);
							if(b)
							{ 
								s.ShouldMove(26);
								if (*(&((char*)s.m_chars)[s.m_pos]) != '<' ||
									*(&((char*)s.m_chars)[s.m_pos + 1U]) != '/' ||
									CompareCharPointers(s.m_chars + s.m_pos + 2U, "BLUEPRINT-POLICY-SINGLE", 23U) != 0)
								{
									s.ThrowException_UnexpectedEndTag("BLUEPRINT-POLICY-SINGLE");
								}
								s.m_pos = s.m_pos + 25;

								if (*(&((char*)s.m_chars)[s.m_pos]) == '>')
								{
									s.m_pos = s.m_pos + 1;
								}
								else
								{
									s.ThrowException_ExpectedTagClose();
								}
							}
						}
						s.m_maxTagDepth--;
					}

					// No alternative matched, so m_pos is left at that content for the caller.
					if (lastchoice == null)
					{
						break;
					}

					if (ret.m_Choice == null)
					{ 
						ret.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
					}
					ret.m_Choice.Add(lastchoice);
				}
				// As with the fragments, m_Choice remains null when no policy element was found.
				if (ret.m_Choice != null)
				{ 
					ret.m_Choice.TrimExcess();
				}
				
				s.SkipBlanksAndIgnorables();
			}
			else
			{
				s.SkipBlanksAndIgnorables();
			}

			return ret;
		}
	}
}
