/*
 * Holds a list of binding-time entries, writes each non-null one as a VALID-BINDING-TIME child,
 * and reads back every consecutive VALID-BINDING-TIME child. The reader creates the list only when
 * the first entry appears, so an element without entries yields null. FromXmlHelp is the entry
 * point that nested readers use after the opening name.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VARIATION_RESTRICTION_WITH_SEVERITYVALID_BINDING_TIMES;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

/// <summary>
/// The CS representation of the ARXML schema.
/// </summary>
namespace ValreRex.ASLL
{
public class VARIATION_RESTRICTION_WITH_SEVERITYVALID_BINDING_TIMES
{
	protected List<FULL_BINDING_TIME_ENUM> m_VALID_BINDING_TIME;

	public List<FULL_BINDING_TIME_ENUM> VALID_BINDING_TIME
	{
		get => m_VALID_BINDING_TIME;
		set => m_VALID_BINDING_TIME = value;
	}

	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		VH.CheckStack();
		ToXmlHelp(sbXml, sTag);
		sbXml.Write('\r', '\n');
	}

	internal void ToXmlHelp(XmlStreamWriter sbXml, string sTag)
	{
		// Reserves room only for the start tag. For example, 'VALID-BINDING-TIMES' (19 chars)
		// gives 24, which is enough for '<', the tag, '>' and CRLF.
		var lCapacity = 5 + sTag.Length;
		sbXml.EnsureBuffer((uint)lCapacity);
		sbXml.Write('<');
		sbXml.Write(sTag);
		sbXml.Write('>', '\r', '\n');
		if (m_VALID_BINDING_TIME != null)
		{
			foreach (var d in m_VALID_BINDING_TIME)
			{
				// Null list entries are skipped, so they do not survive a write followed by a
				// read.
				if (d != null)
				{
					d.ToXml(sbXml, "VALID-BINDING-TIME", "FULL-BINDING-TIME-ENUM");
				} // if (d != null)
			} // foreach (var d in m_VALID_BINDING_TIME)
		} // if (m_VALID_BINDING_TIME != null)
		sbXml.CloseTag(sTag);
	}

	public static VARIATION_RESTRICTION_WITH_SEVERITYVALID_BINDING_TIMES FromXml(string sXml)
	{
		VH.CheckStack();
		using XmlScanner S = new XmlScanner(sXml, "VALID-BINDING-TIMES", false);
		return FromXmlHelp(S, out _);
	}

	internal static unsafe VARIATION_RESTRICTION_WITH_SEVERITYVALID_BINDING_TIMES FromXmlHelp(XmlScanner S,
		out bool bScanEndTag)
	{
		var self = new VARIATION_RESTRICTION_WITH_SEVERITYVALID_BINDING_TIMES();
		bScanEndTag = true;
		// Attributes on this element are not kept, and SkipAttributesCheckEndTag's result decides
		// whether content follows.
		if (*(S.Buffer + S.I) == '>')
		{
			++S.I;
		}
		else
		{
			bScanEndTag = S.SkipAttributesCheckEndTag();
		}
		if (bScanEndTag)
		{
			++S.LName;
			S.Name[S.LName] = "VALID-BINDING-TIME";
			// Reads entries until the next token does not match the opening name, and that token
			// is left for the code after the loop.
			while (true)
			{
				S.GetToken();
				S.EnsureBuffer(20);
				if ((*(S.Buffer + S.I) == '<') && (*(long*)(S.Buffer + S.I + 1) == 20547999721652310) &&
				    (*(long*)(S.Buffer + S.I + 5) == 20547956770668612) &&
				    (*(long*)(S.Buffer + S.I + 9) == 21955361720500302) &&
				    (*(long*)(S.Buffer + S.I + 13) == 20548034080079943) &&
				    ((long)*(uint*)(S.Buffer + S.I + 17) - 4522061)==0 && S.CheckMinText( 19))
				{
					S.I += (uint)19;
					if (self.m_VALID_BINDING_TIME == null)
						self.m_VALID_BINDING_TIME = new List<FULL_BINDING_TIME_ENUM>();
					// The parsed entry is added whatever bValid says; bValid only decides whether
					// a closing tag must be checked.
					self.m_VALID_BINDING_TIME.Add(FULL_BINDING_TIME_ENUM.FromXmlHelp(S, out var bValid));
					if (bValid)
					{
						S.EnsureBuffer(21);
						if ((((long)*(uint*)(S.Buffer + S.I) - 3080252) |
						    (*(long*)(S.Buffer + S.I + 2) - 20547999721652310) |
						    (*(long*)(S.Buffer + S.I + 6) - 20547956770668612) |
						    (*(long*)(S.Buffer + S.I + 10) - 21955361720500302) |
						    (*(long*)(S.Buffer + S.I + 14) - 20548034080079943) |
						    ((long)*(uint*)(S.Buffer + S.I + 18) - 4522061)) != 0
						   ) S.Expected("VALID-BINDING-TIME");
						S.I += (uint)20;
						if (*(S.Buffer + S.I) == '>')
						{
							++S.I;
						}
						else
						{
							S.ScanEndTag();
						}
					} // if (bValid)
				}
				else
				{
					break;
				}
			} // while (true)
			if (self.m_VALID_BINDING_TIME != null)
				self.m_VALID_BINDING_TIME.TrimExcess();
			--S.LName;
			S.GetToken();
		}
		else
		{
			S.GetToken();
		}
		return self;
	}
}
}
