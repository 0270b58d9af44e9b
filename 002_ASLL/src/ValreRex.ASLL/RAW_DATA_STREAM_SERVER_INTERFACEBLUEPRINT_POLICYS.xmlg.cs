/*
 * Writes and reads a BLUEPRINT-POLICYS element whose body is an ordered sequence of child
 * elements, each one of three policy kinds, all kept in a single list typed by their common base.
 * Writing emits the start tag, hands each list item to its own ToXml according to its runtime
 * type, then closes the tag. FromXml wraps the string in a scanner and passes it to
 * FromXmlInternal, which reads the scanner's character buffer through pointers, moving s.iIndex
 * forward and recording the expected child name in s.sTags at s.iLevel. Every push of s.iLevel is
 * undone before the next alternative or iteration, and the loop stops at the first tag that
 * matches none of the three kinds.
 */
using ASLL_XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_SERVER_INTERFACEBLUEPRINT_POLICYS_xmlg;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class RAW_DATA_STREAM_SERVER_INTERFACEBLUEPRINT_POLICYS
	{
		#region RAW_DATA_STREAM_SERVER_INTERFACEBLUEPRINT_POLICYS Construction
		/// <summary>
		/// Items stay in document order; an item that is null or of any other type matches none of
		/// the checks in ToXmlInternal and writes nothing.
		/// </summary>
		protected List<ARObjectBase> m_Choice;



		public List<ARObjectBase> Choice { get { return m_Choice; } set { m_Choice = value; } }
		#endregion
		#region RAW_DATA_STREAM_SERVER_INTERFACEBLUEPRINT_POLICYS Serialization
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			LicenseCheck.Verify();
			ToXmlInternal(sbXml, sTag);
			// ToXmlInternal stops right after the end tag; only this public entry adds the closing
			// line break.
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the start tag line before appending it, e.g. the tag
			// "BLUEPRINT-POLICYS" (17 characters) gives 22.
			var iRequired = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iRequired);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_Choice != null)
				foreach (var oChoice in m_Choice)
				{
					// Each item is sent to the writer of its own kind, with the fixed element name
					// passed for both tag arguments.
					if (oChoice is BLUEPRINT_POLICY_LIST)
						(oChoice as BLUEPRINT_POLICY_LIST).ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
					if (oChoice is BLUEPRINT_POLICY_NOT_MODIFIABLE)
						(oChoice as BLUEPRINT_POLICY_NOT_MODIFIABLE).ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
					if (oChoice is BLUEPRINT_POLICY_SINGLE)
						(oChoice as BLUEPRINT_POLICY_SINGLE).ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
				}
			sbXml.AppendEndTag(sTag);
		}
		#endregion
		#region RAW_DATA_STREAM_SERVER_INTERFACEBLUEPRINT_POLICYS Parsing
		public static RAW_DATA_STREAM_SERVER_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
		{
			LicenseCheck.Verify();
			using (var scanner = new ASLL_XmlScanner(sXml, "BLUEPRINT-POLICYS", false))
			{
				bool bScanEndTag;
				return FromXmlInternal(scanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the cursor just after the element's name. A '&gt;' there means the start tag is
		/// closed and the body follows; otherwise EndTagOrAttributes decides, and when it returns
		/// false the body is not scanned and an empty object is returned. bScanEndTag is passed
		/// back so the caller knows whether to check a closing tag.
		/// </summary>
		internal static unsafe RAW_DATA_STREAM_SERVER_INTERFACEBLUEPRINT_POLICYS FromXmlInternal(ASLL_XmlScanner s, out bool bScanEndTag)
		{
			var oObj = new RAW_DATA_STREAM_SERVER_INTERFACEBLUEPRINT_POLICYS();
			bScanEndTag = true;
			if (*(s.sbXml + s.iIndex) == '>')
				s.iIndex++;
			else
				bScanEndTag = s.EndTagOrAttributes();
			if (bScanEndTag)
			{
				// Each pass tries the three kinds in a fixed order and keeps the first match; the
				// first pass that matches none ends the loop.
				while (true)
				{
					s.ReachTag();
					ARObjectBase oObject = null;
					s.iLevel++;
					// The name pushed here is the one the scanner has on hand for this child while
					// it is read; the level is popped again at the end of the attempt.
					s.sTags[s.iLevel] = "BLUEPRINT-POLICY-LIST";
					// 23 characters are compared below: '<', the 21-character name, and one more
					// that IsTagNameEnd checks.
					s.ReachEnd(23);
					// The first character and one character inside the name are tested before the
					// wider reads of raw memory against fixed constants; IsTagNameEnd(22) stops a
					// longer name that shares this prefix from matching.
					if ((*(((ushort*)s.sbXml) + s.iIndex)) == '<'
						&& (*(((ushort*)s.sbXml) + s.iIndex + 18) == 'L')
						&& *(long*)(s.sbXml + s.iIndex + 1) == 19422138470236226L
						&& *(long*)(s.sbXml + s.iIndex + 5) == 21955361721417808L
						&& *(long*)(s.sbXml + s.iIndex + 9) == 22236866760474708L
						&& *(long*)(s.sbXml + s.iIndex + 13) == 25051560694841420L
						&& *(long*)(s.sbXml + s.iIndex + 17) == 23362736604577837L
						&& *(((ushort*)s.sbXml) + s.iIndex + 21) == 84
						&& s.IsTagNameEnd(22))
					{

						// Moves past '<' and the 21-character name so the child parser starts at
						// its attributes or '>'.
						s.iIndex += 22;
						if (oObject != null)
							throw new XmlScanException(Error.TwoOrMoreChoices, 
								"BLUEPRINT-POLICY-LIST", s.Position);
						bool bCall;
						oObject = BLUEPRINT_POLICY_LIST.FromXmlInternal(s, out bCall);
						// bCall true means the child had a body, so its closing tag is still at
						// the cursor and is checked here: two leading characters plus the
						// 21-character name, 23 in all.
						if (bCall)
						{
							s.ReachEnd(24);
							if ((*(uint*)(s.sbXml + s.iIndex) != 3080252U
								|| *(long*)(s.sbXml + s.iIndex + 2) != 19422138470236226L
								|| *(long*)(s.sbXml + s.iIndex + 6) != 21955361721417808L
								|| *(long*)(s.sbXml + s.iIndex + 10) != 22236866760474708L
								|| *(long*)(s.sbXml + s.iIndex + 14) != 25051560694841420L
								|| *(long*)(s.sbXml + s.iIndex + 18) != 23362736604577837L
								|| *(((ushort*)s.sbXml) + s.iIndex + 22) != 84))
								s.InvalidEndTag("BLUEPRINT-POLICY-LIST");
							s.iIndex += 23;
							// A '>' right after the name is consumed; otherwise SkipWhiteSpace is
							// called.
							if (*(s.sbXml + s.iIndex) == '>')
								s.iIndex++;
							else
								s.SkipWhiteSpace();
						}
					}
					s.iLevel--;
					// The second kind is tried only when the first did not match.
					if (oObject == null)
					{
						s.iLevel++;
						s.sTags[s.iLevel] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
						s.ReachEnd(33);
						if ((*(((ushort*)s.sbXml) + s.iIndex)) == '<'
							&& (*(((ushort*)s.sbXml) + s.iIndex + 18) == 'N')
							&& *(long*)(s.sbXml + s.iIndex + 1) == 19422138470236226L
							&& *(long*)(s.sbXml + s.iIndex + 5) == 21955361721417808L
							&& *(long*)(s.sbXml + s.iIndex + 9) == 22236866760474708L
							&& *(long*)(s.sbXml + s.iIndex + 13) == 25051560694841420L
							&& *(long*)(s.sbXml + s.iIndex + 17) == 23644237351223341L
							&& *(long*)(s.sbXml + s.iIndex + 21) == 19140637723787309L
							&& *(long*)(s.sbXml + s.iIndex + 25) == 18296187023392841L
							&& *(uint*)(s.sbXml + s.iIndex + 29) == 4980802U
							&& *(((ushort*)s.sbXml) + s.iIndex + 31) == 69
							&& s.IsTagNameEnd(32))
						{

							s.iIndex += 32;
							if (oObject != null)
								throw new XmlScanException(Error.TwoOrMoreChoices, 
									"BLUEPRINT-POLICY-NOT-MODIFIABLE", s.Position);
							bool bCall;
							oObject = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlInternal(s, out bCall);
							if (bCall)
							{
								s.ReachEnd(34);
								if ((*(uint*)(s.sbXml + s.iIndex) != 3080252U
									|| *(long*)(s.sbXml + s.iIndex + 2) != 19422138470236226L
									|| *(long*)(s.sbXml + s.iIndex + 6) != 21955361721417808L
									|| *(long*)(s.sbXml + s.iIndex + 10) != 22236866760474708L
									|| *(long*)(s.sbXml + s.iIndex + 14) != 25051560694841420L
									|| *(long*)(s.sbXml + s.iIndex + 18) != 23644237351223341L
									|| *(long*)(s.sbXml + s.iIndex + 22) != 19140637723787309L
									|| *(long*)(s.sbXml + s.iIndex + 26) != 18296187023392841L
									|| *(uint*)(s.sbXml + s.iIndex + 30) != 4980802U
									|| *(((ushort*)s.sbXml) + s.iIndex + 32) != 69))
									s.InvalidEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
								s.iIndex += 33;
								if (*(s.sbXml + s.iIndex) == '>')
									s.iIndex++;
								else
									s.SkipWhiteSpace();
							}
						}
						s.iLevel--;
					}
					// The third kind is tried only when neither earlier kind matched.
					if (oObject == null)
					{
						s.iLevel++;
						s.sTags[s.iLevel] = "BLUEPRINT-POLICY-SINGLE";
						s.ReachEnd(25);
						if ((*(((ushort*)s.sbXml) + s.iIndex)) == '<'
							&& (*(((ushort*)s.sbXml) + s.iIndex + 18) == 'S')
							&& *(long*)(s.sbXml + s.iIndex + 1) == 19422138470236226L
							&& *(long*)(s.sbXml + s.iIndex + 5) == 21955361721417808L
							&& *(long*)(s.sbXml + s.iIndex + 9) == 22236866760474708L
							&& *(long*)(s.sbXml + s.iIndex + 13) == 25051560694841420L
							&& *(long*)(s.sbXml + s.iIndex + 17) == 21955361721483309L
							&& *(uint*)(s.sbXml + s.iIndex + 21) == 4980807U
							&& *(((ushort*)s.sbXml) + s.iIndex + 23) == 69
							&& s.IsTagNameEnd(24))
						{

							s.iIndex += 24;
							if (oObject != null)
								throw new XmlScanException(Error.TwoOrMoreChoices, 
									"BLUEPRINT-POLICY-SINGLE", s.Position);
							bool bCall;
							oObject = BLUEPRINT_POLICY_SINGLE.FromXmlInternal(s, out bCall);
							if (bCall)
							{
								s.ReachEnd(26);
								if ((*(uint*)(s.sbXml + s.iIndex) != 3080252U
									|| *(long*)(s.sbXml + s.iIndex + 2) != 19422138470236226L
									|| *(long*)(s.sbXml + s.iIndex + 6) != 21955361721417808L
									|| *(long*)(s.sbXml + s.iIndex + 10) != 22236866760474708L
									|| *(long*)(s.sbXml + s.iIndex + 14) != 25051560694841420L
									|| *(long*)(s.sbXml + s.iIndex + 18) != 21955361721483309L
									|| *(uint*)(s.sbXml + s.iIndex + 22) != 4980807U
									|| *(((ushort*)s.sbXml) + s.iIndex + 24) != 69))
									s.InvalidEndTag("BLUEPRINT-POLICY-SINGLE");
								s.iIndex += 25;
								if (*(s.sbXml + s.iIndex) == '>')
									s.iIndex++;
								else
									s.SkipWhiteSpace();
							}
						}
						s.iLevel--;
					}
					// No known child tag at the cursor, so the body is finished and the cursor
					// stays on that tag.
					if (oObject == null)
						break;
					// The list is created only on the first child, so a body without children
					// leaves Choice null rather than empty.
					if (oObj.m_Choice == null)
						oObj.m_Choice = new List<ARObjectBase>();
					oObj.m_Choice.Add(oObject);
				}
				if (oObj.m_Choice != null)
				{
					oObj.m_Choice.TrimExcess();
				}
				// Runs after the loop, moving the cursor to the next tag for the caller.
				s.ReachTag();
			}
			//Wind forward any skipped characters in the stream
			else
				s.ReachTag();
			return oObj;
		}
		#endregion
	}
}
