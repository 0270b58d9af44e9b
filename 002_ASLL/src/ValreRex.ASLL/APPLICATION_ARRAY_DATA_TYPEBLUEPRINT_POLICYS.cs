using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_ARRAY_DATA_TYPEBLUEPRINT_POLICYS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class APPLICATION_ARRAY_DATA_TYPEBLUEPRINT_POLICYS
	{
		protected List<ARObjectBase> m_Choice;

		public List<ARObjectBase> Choice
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

		#region Methods 

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			this.ToXmlInternal(sbXml, sTag);
			sbXml.Append((char)13, (char)10);
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Emit all xml-data into one C# string of the best possible size.
			uint nZeroStringLength = (uint)(5 + sTag.Length);
			sbXml.Flush(nZeroStringLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', (char)13, (char)10);
			if (this.m_Choice != null)
			{
				foreach (ARObjectBase loop_item in this.m_Choice)
				{
					{
						BLUEPRINT_POLICY_LIST loop_itemByType = loop_item as BLUEPRINT_POLICY_LIST;
						if (loop_itemByType != null)
						{
							loop_itemByType.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
						}
					}
					{
						BLUEPRINT_POLICY_NOT_MODIFIABLE loop_itemByType = loop_item as BLUEPRINT_POLICY_NOT_MODIFIABLE;
						if (loop_itemByType != null)
						{
							loop_itemByType.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
						}
					}
					{
						BLUEPRINT_POLICY_SINGLE loop_itemByType = loop_item as BLUEPRINT_POLICY_SINGLE;
						if (loop_itemByType != null)
						{
							loop_itemByType.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
						}
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static APPLICATION_ARRAY_DATA_TYPEBLUEPRINT_POLICYS FromXml(string sXml)
		{
			bool bScanEndTag;

			using (XmlScanner s = new XmlScanner(sXml, "BLUEPRINT-POLICYS", false))
			{
				return FromXmlInternal(s, out bScanEndTag);
			}
		}

		internal static unsafe APPLICATION_ARRAY_DATA_TYPEBLUEPRINT_POLICYS FromXmlInternal(XmlScanner s, out bool bScanEndTag)
		{
			bool bLocalSearchMatch;

			// Variables
			APPLICATION_ARRAY_DATA_TYPEBLUEPRINT_POLICYS xValue = new APPLICATION_ARRAY_DATA_TYPEBLUEPRINT_POLICYS();
			bScanEndTag = true; // Default return value "must scan for end tag".

			// Optional scan for whitespace after the tag name "BLUEPRINT-POLICYS".
			if (s.PCHAR[s.CH_POS] == '>') // character '>'
				s.CH_POS += 1;
			else
				bScanEndTag = s.ScanTagClose();

			if (bScanEndTag)
			{
				// Tag "BLUEPRINT-POLICYS" not empty. Process until ending tag "</" name ">", checking the name.
				while (true)
				{
					ARObjectBase loop_item = null;
					s.Flush();

					// Try to read one more tag directly.
					s.TAG_STACK_POS++;
					s.TAG_STACK[s.TAG_STACK_POS] = "BLUEPRINT-POLICY-LIST";
					s.AssertMemory(23);
					if (*(UInt16*)((byte*)s.PCHAR + s.CH_POS * 2) == 60 // character '<' at position 0
						&& *(UInt16*)((byte*)s.PCHAR + (s.CH_POS + 18) * 2) == 76 // character 'L' at position 18
						&& (*(Int64*)((byte*)s.PCHAR + (s.CH_POS + 1) * 2) - 19422138470236226L | *(Int64*)((byte*)s.PCHAR + (s.CH_POS + 5) * 2) - 21955361721417808L | *(Int64*)((byte*)s.PCHAR + (s.CH_POS + 9) * 2) - 22236866760474708L | *(Int64*)((byte*)s.PCHAR + (s.CH_POS + 13) * 2) - 25051560694841420L | *(Int64*)((byte*)s.PCHAR + (s.CH_POS + 17) * 2) - 23362736604577837L | (long)*(UInt16*)((byte*)s.PCHAR + (s.CH_POS + 21) * 2) - 84) == 0
						// Tag name of length 22 equals "BLUEPRINT-POLICY-LIST".
						&& s.ScanTagWsCharsWsEndOptional(22))
						{
							s.CH_POS += 22;

							// Optional choices here.
							if (loop_item != null) throw new XmlScanException(Error.FOLLOWINGTAGINCONFLICTWITHPREVIOUSTAG, "BLUEPRINT-POLICY-LIST", s.POSITION); // Don't accept more than one element.
							loop_item = ValreRex.ASLL.BLUEPRINT_POLICY_LIST.FromXmlInternal(s, out bLocalSearchMatch); // May call "<BLUEPRINT-POLICY-LIST>...</BLUEPRINT-POLICY-LIST>".
							if (bLocalSearchMatch)
							{
								// Tag matched, now it must be closed.
								s.AssertMemory(24);
								if ((*(UInt32*)((byte*)s.PCHAR + s.CH_POS * 2) - 3080252 | (long)*(UInt64*)((byte*)s.PCHAR + (s.CH_POS + 2) * 2) - 19422138470236226L | (long)*(UInt64*)((byte*)s.PCHAR + (s.CH_POS + 6) * 2) - 21955361721417808L | (long)*(UInt64*)((byte*)s.PCHAR + (s.CH_POS + 10) * 2) - 22236866760474708L | (long)*(UInt64*)((byte*)s.PCHAR + (s.CH_POS + 14) * 2) - 25051560694841420L | (long)*(UInt64*)((byte*)s.PCHAR + (s.CH_POS + 18) * 2) - 23362736604577837L | (long)*(UInt16*)((byte*)s.PCHAR + (s.CH_POS + 22) * 2) - 84) != 0) s.Error("BLUEPRINT-POLICY-LIST"); // Otherwise this error would occur later having an unknown reason.
								s.CH_POS += 23;

								// Scan for whitespace until ending tag ">".
								if (s.PCHAR[s.CH_POS] == '>') // character '>'
									s.CH_POS += 1; // Scan until after the character.
								else s.Fail(); // Expecting character '>'.
							}
						}
					s.TAG_STACK_POS--;

					// Optional choices here.
					if (loop_item == null)
					{
						s.TAG_STACK_POS++;
						s.TAG_STACK[s.TAG_STACK_POS] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
						s.AssertMemory(33);
						if (*(UInt16*)((byte*)s.PCHAR + s.CH_POS * 2) == 60 // character '<' at position 0
							&& *(UInt16*)((byte*)s.PCHAR + (s.CH_POS + 18) * 2) == 78 // character 'N' at position 18
							&& (*(Int64*)((byte*)s.PCHAR + (s.CH_POS + 1) * 2) - 19422138470236226L | *(Int64*)((byte*)s.PCHAR + (s.CH_POS + 5) * 2) - 21955361721417808L | *(Int64*)((byte*)s.PCHAR + (s.CH_POS + 9) * 2) - 22236866760474708L | *(Int64*)((byte*)s.PCHAR + (s.CH_POS + 13) * 2) - 25051560694841420L | *(Int64*)((byte*)s.PCHAR + (s.CH_POS + 17) * 2) - 23644237351223341L | *(Int64*)((byte*)s.PCHAR + (s.CH_POS + 21) * 2) - 19140637723787309L | *(Int64*)((byte*)s.PCHAR + (s.CH_POS + 25) * 2) - 18296187023392841L | (long)*(UInt32*)((byte*)s.PCHAR + (s.CH_POS + 29) * 2) - 4980802 | (long)*(UInt16*)((byte*)s.PCHAR + (s.CH_POS + 31) * 2) - 69) == 0
							// Tag name of length 32 equals "BLUEPRINT-POLICY-NOT-MODIFIABLE".
							&& s.ScanTagWsCharsWsEndOptional(32))
							{
								s.CH_POS += 32;

								// Optional choices here.
								if (loop_item != null) throw new XmlScanException(Error.FOLLOWINGTAGINCONFLICTWITHPREVIOUSTAG, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.POSITION); // Don't accept more than one element.
								loop_item = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlInternal(s, out bLocalSearchMatch); // May call "<BLUEPRINT-POLICY-NOT-MODIFIABLE>...</BLUEPRINT-POLICY-NOT-MODIFIABLE>".
								if (bLocalSearchMatch)
								{
									// Tag matched, now it must be closed.
									s.AssertMemory(34);
									if ((*(UInt32*)((byte*)s.PCHAR + s.CH_POS * 2) - 3080252 | (long)*(UInt64*)((byte*)s.PCHAR + (s.CH_POS + 2) * 2) - 19422138470236226L | (long)*(UInt64*)((byte*)s.PCHAR + (s.CH_POS + 6) * 2) - 21955361721417808L | (long)*(UInt64*)((byte*)s.PCHAR + (s.CH_POS + 10) * 2) - 22236866760474708L | (long)*(UInt64*)((byte*)s.PCHAR + (s.CH_POS + 14) * 2) - 25051560694841420L | (long)*(UInt64*)((byte*)s.PCHAR + (s.CH_POS + 18) * 2) - 23644237351223341L | (long)*(UInt64*)((byte*)s.PCHAR + (s.CH_POS + 22) * 2) - 19140637723787309L | (long)*(UInt64*)((byte*)s.PCHAR + (s.CH_POS + 26) * 2) - 18296187023392841L | (long)*(UInt32*)((byte*)s.PCHAR + (s.CH_POS + 30) * 2) - 4980802 | (long)*(UInt16*)((byte*)s.PCHAR + (s.CH_POS + 32) * 2) - 69) != 0) s.Error("BLUEPRINT-POLICY-NOT-MODIFIABLE"); // Otherwise this error would occur later having an unknown reason.
									s.CH_POS += 33;

									// Scan for whitespace until ending tag ">".
									if (s.PCHAR[s.CH_POS] == '>') // character '>'
										s.CH_POS += 1; // Scan until after the character.
									else s.Fail(); // Expecting character '>'.
								}
							}
						s.TAG_STACK_POS--;
					}

					// Optional choices here.
					if (loop_item == null)
					{
						s.TAG_STACK_POS++;
						s.TAG_STACK[s.TAG_STACK_POS] = "BLUEPRINT-POLICY-SINGLE";
						s.AssertMemory(25);
						if (*(UInt16*)((byte*)s.PCHAR + s.CH_POS * 2) == 60 // character '<' at position 0
							&& *(UInt16*)((byte*)s.PCHAR + (s.CH_POS + 18) * 2) == 83 // character 'S' at position 18
							&& (*(Int64*)((byte*)s.PCHAR + (s.CH_POS + 1) * 2) - 19422138470236226L | *(Int64*)((byte*)s.PCHAR + (s.CH_POS + 5) * 2) - 21955361721417808L | *(Int64*)((byte*)s.PCHAR + (s.CH_POS + 9) * 2) - 22236866760474708L | *(Int64*)((byte*)s.PCHAR + (s.CH_POS + 13) * 2) - 25051560694841420L | *(Int64*)((byte*)s.PCHAR + (s.CH_POS + 17) * 2) - 21955361721483309L | (long)*(UInt32*)((byte*)s.PCHAR + (s.CH_POS + 21) * 2) - 4980807 | (long)*(UInt16*)((byte*)s.PCHAR + (s.CH_POS + 23) * 2) - 69) == 0
							// Tag name of length 24 equals "BLUEPRINT-POLICY-SINGLE".
							&& s.ScanTagWsCharsWsEndOptional(24))
							{
								s.CH_POS += 24;

								// Optional choices here.
								if (loop_item != null) throw new XmlScanException(Error.FOLLOWINGTAGINCONFLICTWITHPREVIOUSTAG, "BLUEPRINT-POLICY-SINGLE", s.POSITION); // Don't accept more than one element.
								loop_item = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.FromXmlInternal(s, out bLocalSearchMatch); // May call "<BLUEPRINT-POLICY-SINGLE>...</BLUEPRINT-POLICY-SINGLE>".
								if (bLocalSearchMatch)
								{
									// Tag matched, now it must be closed.
									s.AssertMemory(26);
									if ((*(UInt32*)((byte*)s.PCHAR + s.CH_POS * 2) - 3080252 | (long)*(UInt64*)((byte*)s.PCHAR + (s.CH_POS + 2) * 2) - 19422138470236226L | (long)*(UInt64*)((byte*)s.PCHAR + (s.CH_POS + 6) * 2) - 21955361721417808L | (long)*(UInt64*)((byte*)s.PCHAR + (s.CH_POS + 10) * 2) - 22236866760474708L | (long)*(UInt64*)((byte*)s.PCHAR + (s.CH_POS + 14) * 2) - 25051560694841420L | (long)*(UInt64*)((byte*)s.PCHAR + (s.CH_POS + 18) * 2) - 21955361721483309L | (long)*(UInt32*)((byte*)s.PCHAR + (s.CH_POS + 22) * 2) - 4980807 | (long)*(UInt16*)((byte*)s.PCHAR + (s.CH_POS + 24) * 2) - 69) != 0) s.Error("BLUEPRINT-POLICY-SINGLE"); // Otherwise this error would occur later having an unknown reason.
									s.CH_POS += 25;

									// Scan for whitespace until ending tag ">".
									if (s.PCHAR[s.CH_POS] == '>') // character '>'
										s.CH_POS += 1; // Scan until after the character.
									else s.Fail(); // Expecting character '>'.
								}
							}
						s.TAG_STACK_POS--;
					}

					if (loop_item == null)
						break;

					if (xValue.m_Choice == null) xValue.m_Choice = new List<ARObjectBase>();
					xValue.m_Choice.Add(loop_item);
				} // End of repetitive elements.

				if (xValue.m_Choice != null) xValue.m_Choice.TrimExcess(); // Reduce memory usage.
				s.Flush();

			} // Optional read of ending tag like "</BLUEPRINT-POLICYS>" 
			else s.Flush();

			return xValue;
		}

		#endregion Methods 

	} // End of class.
}
