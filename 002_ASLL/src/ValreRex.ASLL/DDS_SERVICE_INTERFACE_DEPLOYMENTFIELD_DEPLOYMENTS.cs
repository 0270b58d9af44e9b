/*
 * Converts the field-deployment list of a DDS service interface deployment to and from XML.
 * ToXml_0 writes the wrapping element and each list item under its own element name. FromXml_0
 * reads child elements from a shared scanner, hands each to the matching item type's FromXml_0,
 * and collects the results in m_Choice in document order. The scanner's pointer, tag stack and
 * buffer are shared state: each step moves loc_Pointer past exactly what it matched, so the nested
 * parsers must run in sequence.
 */
using __Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS;
namespace ValreRex.ASLL;

using ValreRex.Xml.Helper;

using System.Collections.Generic;
using System;

/// <remarks/>
public partial class DDS_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS
{
	// Fields
	protected List<ARIdentifiable> m_Choice;

	/// <remarks/>
	public List<ARIdentifiable> Choice
	{
		get { return m_Choice; }
		set { m_Choice = value; }
	}

	/// <summary>
	/// ToXml_0 stops right after the closing tag; this wrapper adds the trailing CRLF.
	/// </summary>
	public void ToXml(XmlStreamWriter sbXml, String sTag)
	{
		ToXml_0(sbXml, sTag);
		
		sbXml.Append('\r', '\n');
	}

	internal void ToXml_0(XmlStreamWriter sbXml, String sTag)
	{
		int nLength = 5 + sTag.Length; // <tag> 
		// Reserves room for the opening tag; for "FIELD-DEPLOYMENTS" (17 chars) that is 5 + 17 =
		// 22.
		sbXml.UpdateCapacity((uint)nLength);
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');

		if (m_Choice != null)
		{
			// Each item is written under the element name of its concrete type. An item of any
			// other type matches none of the three casts and writes nothing, and a null list gives
			// just the opening and closing tags.
			foreach (ARIdentifiable aObject in m_Choice)
			{
				var aDDS_FIELD_DEPLOYMENT = aObject as DDS_FIELD_DEPLOYMENT;
				if (aDDS_FIELD_DEPLOYMENT != null)
				{
					aDDS_FIELD_DEPLOYMENT.ToXml(sbXml, "DDS-FIELD-DEPLOYMENT", "DDS-FIELD-DEPLOYMENT");
				}
				var aSOMEIP_FIELD_DEPLOYMENT = aObject as SOMEIP_FIELD_DEPLOYMENT;
				if (aSOMEIP_FIELD_DEPLOYMENT != null)
				{
					aSOMEIP_FIELD_DEPLOYMENT.ToXml(sbXml, "SOMEIP-FIELD-DEPLOYMENT", "SOMEIP-FIELD-DEPLOYMENT");
				}
				var aUSER_DEFINED_FIELD_DEPLOYMENT = aObject as USER_DEFINED_FIELD_DEPLOYMENT;
				if (aUSER_DEFINED_FIELD_DEPLOYMENT != null)
				{
					aUSER_DEFINED_FIELD_DEPLOYMENT.ToXml(sbXml, "USER-DEFINED-FIELD-DEPLOYMENT", "USER-DEFINED-FIELD-DEPLOYMENT");
				}
			}
		}

		sbXml.AppendClosingTag(sTag);
	}

	public static DDS_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS FromXml(string sXml)
	{
		using (var s = new __Scanner(sXml, "FIELD-DEPLOYMENTS", false))
		{
			return FromXml_0(s, out bool bScanEndTag);
		}
	}

	internal static DDS_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS FromXml_0(__Scanner s, out bool bScanEndTag)
	{
		DDS_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS aRetObject;
		bScanEndTag = true;

		aRetObject = new DDS_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS();

		// A '>' here means the start tag ends at once, so it is stepped over. Otherwise
		// SkipStartTag moves over the rest of the tag, and its result decides whether child
		// content is parsed.
		if (CharAt(s, 0) == '>')
			s.loc_Pointer += 1;
		else
			bScanEndTag = s.SkipStartTag();

		if (bScanEndTag)
		{
			// Each pass parses at most one child, trying the candidates in a fixed order. The loop
			// stops at the first position where none matches, leaving the pointer there.
			while (true)
			{
				s.SkipWS();
				ARIdentifiable aObject = null;

				// The candidate name is pushed on the scanner's tag stack while it is tried, and
				// popped afterwards whether or not it matched.
				s.nTagStackDepth++;
				s.aTagStack[s.nTagStackDepth] = "DDS-FIELD-DEPLOYMENT";
				// 22 covers '<', the 20-char name and the next char read by IsTagNameEnd(21). That
				// name-end check stops a longer name with the same prefix from matching.
				s.UpdateCapacity(22);
				if (CharAt(s, 0) == '<' && MatchesAt(s, 1, "DDS-FIELD-DEPLOYMENT") && s.IsTagNameEnd(21u))
				{
					s.loc_Pointer += 21u;

					if (aObject != null)
						throw new XmlScanException(Error.DuplicatedValue, "DDS-FIELD-DEPLOYMENT", s.sXml);

					bool bScanEndTag_;
					// The child parser reads its own attributes and content; bScanEndTag_ says
					// whether an end tag must follow.
					aObject = DDS_FIELD_DEPLOYMENT.FromXml_0(s, out bScanEndTag_);

					if (bScanEndTag_)
					{
						s.UpdateCapacity(23);
						// The literal end-tag prefix is compared directly, with ScanEndTag used
						// when it differs. The pointer then moves 22 chars ('</' plus the name),
						// and the closing '>' is taken directly or through CheckEndTag.
						if (!MatchesAt(s, 0, "</DDS-FIELD-DEPLOYMENT"))
							s.ScanEndTag("DDS-FIELD-DEPLOYMENT");

						s.loc_Pointer += 22u;

						if (CharAt(s, 0) == '>') s.loc_Pointer++;
						else s.CheckEndTag();
					}
				}
				s.nTagStackDepth--;

				if (aObject == null)
				{
					s.nTagStackDepth++;
					s.aTagStack[s.nTagStackDepth] = "SOMEIP-FIELD-DEPLOYMENT";
					s.UpdateCapacity(25);
					if (CharAt(s, 0) == '<' && MatchesAt(s, 1, "SOMEIP-FIELD-DEPLOYMENT") && s.IsTagNameEnd(24u))
					{
						s.loc_Pointer += 24u;

						if (aObject != null)
							throw new XmlScanException(Error.DuplicatedValue, "SOMEIP-FIELD-DEPLOYMENT", s.sXml);

						bool bScanEndTag_;
						aObject = SOMEIP_FIELD_DEPLOYMENT.FromXml_0(s, out bScanEndTag_);

						if (bScanEndTag_)
						{
							s.UpdateCapacity(26);
							if (!MatchesAt(s, 0, "</SOMEIP-FIELD-DEPLOYMENT"))
								s.ScanEndTag("SOMEIP-FIELD-DEPLOYMENT");

							s.loc_Pointer += 25u;

							if (CharAt(s, 0) == '>') s.loc_Pointer++;
							else s.CheckEndTag();
						}
					}
					s.nTagStackDepth--;
				}

				if (aObject == null)
				{
					s.nTagStackDepth++;
					s.aTagStack[s.nTagStackDepth] = "USER-DEFINED-FIELD-DEPLOYMENT";
					s.UpdateCapacity(31);
					if (CharAt(s, 0) == '<' && MatchesAt(s, 1, "USER-DEFINED-FIELD-DEPLOYMENT") && s.IsTagNameEnd(30u))
					{
						s.loc_Pointer += 30u;

						if (aObject != null)
							throw new XmlScanException(Error.DuplicatedValue, "USER-DEFINED-FIELD-DEPLOYMENT", s.sXml);

						bool bScanEndTag_;
						aObject = USER_DEFINED_FIELD_DEPLOYMENT.FromXml_0(s, out bScanEndTag_);

						if (bScanEndTag_)
						{
							s.UpdateCapacity(32);
							if (!MatchesAt(s, 0, "</USER-DEFINED-FIELD-DEPLOYMENT"))
								s.ScanEndTag("USER-DEFINED-FIELD-DEPLOYMENT");

							s.loc_Pointer += 31u;

							if (CharAt(s, 0) == '>') s.loc_Pointer++;
							else s.CheckEndTag();
						}
					}
					s.nTagStackDepth--;
				}

				if (aObject == null)
					break;

                // The list is created only for the first child, so an element without children
                // leaves Choice null.
                DDS_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS bInstance = aRetObject;
                if (bInstance.m_Choice == null)
                    bInstance.m_Choice = new List<ARIdentifiable>();
                bInstance.m_Choice.Add(aObject);
            }

            // No more items are added after the loop, so capacity is cut down to the count.
            if (aRetObject.m_Choice != null)
				aRetObject.m_Choice.TrimExcess();
		

			s.SkipWS();
		}
		else
		{
			s.SkipWS();
		}

		return aRetObject;
	}

	/// <summary>
	/// Reads the UTF-16 char at loc_Pointer + nOffset straight from the native buffer, with no
	/// bounds check. Callers call UpdateCapacity with the span they will read first.
	/// </summary>
	private static unsafe char CharAt(__Scanner s, uint nOffset)
	{
		return ((char*)(void*)s.pBuffer)[s.loc_Pointer + nOffset];
	}

	/// <summary>
	/// Compares ordinally char by char at loc_Pointer + nOffset and returns false at the first
	/// mismatch; an empty sText matches.
	/// </summary>
	private static unsafe bool MatchesAt(__Scanner s, uint nOffset, string sText)
	{
		char* p = (char*)(void*)s.pBuffer + s.loc_Pointer + nOffset;
		for (int i = 0; i < sText.Length; i++)
		{
			if (p[i] != sText[i])
				return false;
		}
		return true;
	}
}
