/*
 * Converts the method-deployment list of a DDS service interface deployment to and from XML, with
 * two item kinds: SOMEIP-METHOD-DEPLOYMENT and USER-DEFINED-METHOD-DEPLOYMENT. ToXml_0 writes the
 * items inside the wrapping element. FromXml_0 walks a shared scanner, delegating each child
 * element to that item type's FromXml_0, and appends the results to m_Choice in document order.
 */
using __Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS;
namespace ValreRex.ASLL;

using ValreRex.Xml.Helper;

using System.Collections.Generic;
using System;

/// <remarks/>
public partial class DDS_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS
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
	/// Adds the CRLF after the closing tag that ToXml_0 writes.
	/// </summary>
	public void ToXml(XmlStreamWriter sbXml, String sTag)
	{
		ToXml_0(sbXml, sTag);
		
		sbXml.Append('\r', '\n');
	}

	internal void ToXml_0(XmlStreamWriter sbXml, String sTag)
	{
		int nLength = 5 + sTag.Length; // <tag> 
		// For "METHOD-DEPLOYMENTS" (18 chars) this reserves 5 + 18 = 23.
		sbXml.UpdateCapacity((uint)nLength);
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');

		if (m_Choice != null)
		{
			// Items that are neither of the two handled types are skipped, and a null m_Choice
			// gives an element with no children.
			foreach (ARIdentifiable aObject in m_Choice)
			{
				var aSOMEIP_METHOD_DEPLOYMENT = aObject as SOMEIP_METHOD_DEPLOYMENT;
				if (aSOMEIP_METHOD_DEPLOYMENT != null)
				{
					aSOMEIP_METHOD_DEPLOYMENT.ToXml(sbXml, "SOMEIP-METHOD-DEPLOYMENT", "SOMEIP-METHOD-DEPLOYMENT");
				}
				var aUSER_DEFINED_METHOD_DEPLOYMENT = aObject as USER_DEFINED_METHOD_DEPLOYMENT;
				if (aUSER_DEFINED_METHOD_DEPLOYMENT != null)
				{
					aUSER_DEFINED_METHOD_DEPLOYMENT.ToXml(sbXml, "USER-DEFINED-METHOD-DEPLOYMENT", "USER-DEFINED-METHOD-DEPLOYMENT");
				}
			}
		}

		sbXml.AppendClosingTag(sTag);
	}

	public static DDS_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS FromXml(string sXml)
	{
		using (var s = new __Scanner(sXml, "METHOD-DEPLOYMENTS", false))
		{
			return FromXml_0(s, out bool bScanEndTag);
		}
	}

	/// <summary>
	/// Returns a new instance even when the element has no content; bScanEndTag tells the caller
	/// whether the parent's end tag still has to be scanned.
	/// </summary>
	internal static DDS_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS FromXml_0(__Scanner s, out bool bScanEndTag)
	{
		DDS_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS aRetObject;
		bScanEndTag = true;

		aRetObject = new DDS_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS();

		if (CharAt(s, 0) == '>')
			s.loc_Pointer += 1;
		else
			bScanEndTag = s.SkipStartTag();

		if (bScanEndTag)
		{
			// Repeats while a child matches at the current position. The first position where
			// neither name matches ends the list, such as the parent's end tag.
			while (true)
			{
				s.SkipWS();
				ARIdentifiable aObject = null;

				s.nTagStackDepth++;
				s.aTagStack[s.nTagStackDepth] = "SOMEIP-METHOD-DEPLOYMENT";
				// 26 = '<' + the 24-char name + the char checked by IsTagNameEnd(25).
				s.UpdateCapacity(26);
				if (CharAt(s, 0) == '<' && MatchesAt(s, 1, "SOMEIP-METHOD-DEPLOYMENT") && s.IsTagNameEnd(25u))
				{
					s.loc_Pointer += 25u;

					if (aObject != null)
						throw new XmlScanException(Error.DuplicatedValue, "SOMEIP-METHOD-DEPLOYMENT", s.sXml);

					bool bScanEndTag_;
					aObject = SOMEIP_METHOD_DEPLOYMENT.FromXml_0(s, out bScanEndTag_);

					if (bScanEndTag_)
					{
						s.UpdateCapacity(27);
						if (!MatchesAt(s, 0, "</SOMEIP-METHOD-DEPLOYMENT"))
							s.ScanEndTag("SOMEIP-METHOD-DEPLOYMENT");

						// '</' plus the 24-char name is 26 chars, so the pointer lands on the
						// closing '>'.
						s.loc_Pointer += 26u;

						if (CharAt(s, 0) == '>') s.loc_Pointer++;
						else s.CheckEndTag();
					}
				}
				s.nTagStackDepth--;

				// USER-DEFINED is tried only when SOMEIP did not match here; 32 = '<' + 30 chars +
				// 1.
				if (aObject == null)
				{
					s.nTagStackDepth++;
					s.aTagStack[s.nTagStackDepth] = "USER-DEFINED-METHOD-DEPLOYMENT";
					s.UpdateCapacity(32);
					if (CharAt(s, 0) == '<' && MatchesAt(s, 1, "USER-DEFINED-METHOD-DEPLOYMENT") && s.IsTagNameEnd(31u))
					{
						s.loc_Pointer += 31u;

						if (aObject != null)
							throw new XmlScanException(Error.DuplicatedValue, "USER-DEFINED-METHOD-DEPLOYMENT", s.sXml);

						bool bScanEndTag_;
						aObject = USER_DEFINED_METHOD_DEPLOYMENT.FromXml_0(s, out bScanEndTag_);

						if (bScanEndTag_)
						{
							s.UpdateCapacity(33);
							if (!MatchesAt(s, 0, "</USER-DEFINED-METHOD-DEPLOYMENT"))
								s.ScanEndTag("USER-DEFINED-METHOD-DEPLOYMENT");

							s.loc_Pointer += 32u;

							if (CharAt(s, 0) == '>') s.loc_Pointer++;
							else s.CheckEndTag();
						}
					}
					s.nTagStackDepth--;
				}

				if (aObject == null)
					break;

                // The list is made lazily on the first child, so Choice stays null when the
                // element has no children.
                DDS_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS bInstance = aRetObject;
                if (bInstance.m_Choice == null)
                    bInstance.m_Choice = new List<ARIdentifiable>();
                bInstance.m_Choice.Add(aObject);
            }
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
	/// Raw pointer read with no bounds check; the UpdateCapacity calls before each test cover the
	/// offsets it reads.
	/// </summary>
	private static unsafe char CharAt(__Scanner s, uint nOffset)
	{
		return ((char*)(void*)s.pBuffer)[s.loc_Pointer + nOffset];
	}

	/// <summary>
	/// Char-by-char ordinal match with an early exit on the first difference.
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
