/*
 * Converts a container element that holds zero or more FLEXRAY-FIFO-CONFIGURATION children to and
 * from XML, keeping the children in a list that may be null. ToXml writes the opening tag, each
 * non-null child and the closing tag, then a line break. FromXml opens a scanner on the string and
 * passes it to FromXmlx, which reads children in a loop until the next tag is not a child opening
 * tag. Each child is parsed by FLEXRAY_FIFO_CONFIGURATION.FromXmlx, which advances the same
 * scanner position.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONALFLEXRAY_FIFOS;
using System;
using System.Linq;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL { public partial class FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONALFLEXRAY_FIFOS
{
	protected List<FLEXRAY_FIFO_CONFIGURATION> m_FLEXRAY_FIFO_CONFIGURATION;
	/// <summary>
	/// Null means no children: ToXmlx then writes only the opening and closing tags, and FromXmlx
	/// leaves it null when no child element is found.
	/// </summary>
	public List<FLEXRAY_FIFO_CONFIGURATION> FLEXRAY_FIFO_CONFIGURATION { get { return m_FLEXRAY_FIFO_CONFIGURATION; } set { m_FLEXRAY_FIFO_CONFIGURATION = value; } }

  /// <summary xml="ToXml">
  /// Writes a FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONALFLEXRAY_FIFOS class to a XmlStreamWriter.
  /// </summary>
  /// <param name="sbXml" xml="ToXml">XmlStreamWriter to write XML to.</param>
  /// <param name="sTag" xml="ToXml">Name of tag.</param>
  public void ToXml(XmlStreamWriter sbXml, String sTag)
  {
    ToXmlx(sbXml, sTag);
    sbXml.Write('\r', '\n');
  }

  
  internal void ToXmlx(XmlStreamWriter sbXml, String sTag)
  {
    const int e = 5;
    // Reserves room for the tag name plus five fixed characters; a 10-character tag requests 15.
    int nAlloc = e + sTag.Length;
    sbXml.WriteAlloc((uint)nAlloc);

    sbXml.Write('<');
    sbXml.Write(sTag);
    sbXml.Write('>', '\r', '\n');

    // Both a null list and null entries are skipped, so they produce no child elements.
    if (m_FLEXRAY_FIFO_CONFIGURATION != null)
    foreach (var p in m_FLEXRAY_FIFO_CONFIGURATION) // optional, repeated, single nesting
    if (p != null) p.ToXml(sbXml, "FLEXRAY-FIFO-CONFIGURATION", "FLEXRAY-FIFO-CONFIGURATION");

    sbXml.WriteClosingTag(sTag);
  }

/// <summary xml="FromXml">
/// Reads a FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONALFLEXRAY_FIFOS class from Xml.
/// </summary>
/// <param name="sXml" xml="FromXml">String with XML.</param>
/// <returns>If successful, the FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONALFLEXRAY_FIFOS class.</returns>
	public static FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONALFLEXRAY_FIFOS FromXml(string sXml)
	{
    using (XmlStreamReader s = new XmlStreamReader(sXml, "FLEXRAY-FIFOS", false))
	  return FromXmlx(s, out var _);
	}
	
	internal unsafe static FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONALFLEXRAY_FIFOS FromXmlx(XmlStreamReader s, out bool bScanEndTag)
	{
		var a = new FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONALFLEXRAY_FIFOS();
		bScanEndTag = true;
		// Expects the scanner to stand just after the element name; a '>' there means no
		// attributes, otherwise TryScanEndTag's result decides whether contents follow.
		if (*(((UInt16*)s.m_pXml)+s.nPos) == '>') // no attributes
		  s.nPos++;
		else
		  bScanEndTag = s.TryScanEndTag();
		if (bScanEndTag) // has a contents
		{

		// Pushes the expected child name onto the scanner's tag stack; the decrement after the
		// loop pops it, so the two must stay paired.
		++s.nTag;
		s.s[s.nTag] = "FLEXRAY-FIFO-CONFIGURATION";
		for (;;) // multiple, optional, repeated, single nesting
		{
		  s.SkipSpaces();
		  s.ThrowIf_notEnough_SpaceFor_Tag(28);
		  // Any mismatch ends the loop without error, so the first element that is not this child
		  // stops the list.
		  if (*(((UInt16*)s.m_pXml)+s.nPos) != '<' || // <FLEXRAY-FIFO-CONFIGURATION
		      *(((UInt16*)s.m_pXml)+s.nPos+1) != 'F' ||
		      *((UInt64*)(((UInt16*)s.m_pXml)+s.nPos+1)) != 0x00580045004C0046UL || // FLEX
		      *((UInt64*)(((UInt16*)s.m_pXml)+s.nPos+5)) != 0x002D005900410052UL || // RAY-
		      *((UInt64*)(((UInt16*)s.m_pXml)+s.nPos+9)) != 0x004F004600490046UL || // FIFO
		      *((UInt64*)(((UInt16*)s.m_pXml)+s.nPos+13)) != 0x004E004F0043002DUL || // -CON
		      *((UInt64*)(((UInt16*)s.m_pXml)+s.nPos+17)) != 0x0055004700490046UL || // FIGU
		      *((UInt64*)(((UInt16*)s.m_pXml)+s.nPos+21)) != 0x0049005400410052UL || // RATI
		      *((UInt32*)(((UInt16*)s.m_pXml)+s.nPos+25)) != 0x004E004FU || // ON
		      !s.TryScanPos_TagAndExpectedEndTag(27)) break; // -Tag
		  // Steps over '<' and the 26-character name, leaving the scanner where the child's
		  // FromXmlx expects it.
		  s.nPos += 27;

		  if (a.m_FLEXRAY_FIFO_CONFIGURATION == null) a.m_FLEXRAY_FIFO_CONFIGURATION = new List<FLEXRAY_FIFO_CONFIGURATION>(); bool _b;
		  a.m_FLEXRAY_FIFO_CONFIGURATION.Add(ValreRex.ASLL.FLEXRAY_FIFO_CONFIGURATION.FromXmlx(s, out _b));
		  if (_b) // has a contents
		  {
		    // The closing tag is '</' plus the 26-character name, 28 characters, with room for the
		    // final '>'.
		    s.ThrowIf_notEnough_SpaceFor_Tag(29);
		    if (*((UInt32*)(((UInt16*)s.m_pXml)+s.nPos)) != 0x002F003C || // </
		        *((UInt64*)(((UInt16*)s.m_pXml)+s.nPos+2)) != 0x00580045004C0046UL || // FLEX
		        *((UInt64*)(((UInt16*)s.m_pXml)+s.nPos+6)) != 0x002D005900410052UL || // RAY-
		        *((UInt64*)(((UInt16*)s.m_pXml)+s.nPos+10)) != 0x004F004600490046UL || // FIFO
		        *((UInt64*)(((UInt16*)s.m_pXml)+s.nPos+14)) != 0x004E004F0043002DUL || // -CON
		        *((UInt64*)(((UInt16*)s.m_pXml)+s.nPos+18)) != 0x0055004700490046UL || // FIGU
		        *((UInt64*)(((UInt16*)s.m_pXml)+s.nPos+22)) != 0x0049005400410052UL || // RATI
		        *((UInt32*)(((UInt16*)s.m_pXml)+s.nPos+26)) != 0x004E004FU) // ON
		      s.ThrowErrorMessageUnexpectedClosingTag("FLEXRAY-FIFO-CONFIGURATION"); // </FLEXRAY-FIFO-CONFIGURATION>
		    s.nPos += 28;
		    // A '>' directly after the name is consumed; otherwise ScanFor_EndNode advances the
		    // scanner past the end of the closing tag.
		    if (*(((UInt16*)s.m_pXml)+s.nPos) == '>')
		      ++s.nPos;
		    else
		      s.ScanFor_EndNode();
		  }
		}
		// Runs once after the loop to drop spare list capacity.
		if (a.m_FLEXRAY_FIFO_CONFIGURATION != null) a.m_FLEXRAY_FIFO_CONFIGURATION.TrimExcess();

		--s.nTag;
		s.SkipSpaces();
		}
		else // has no contents
		 s.SkipSpaces();

	  return a;
	}
} }
