/*
 * Writes and reads an XML element whose content is one choice between two reference kinds, kept in
 * a single ARObjectBase field. ToXml goes through dgr, which indents, opens the tag, hands the
 * child to whichever reference type Choice holds, and closes with EndIndent. FromXml wraps the
 * string in a TXmlLight scanner and passes it to dgs. dgs tries each child tag in turn at the
 * scanner's cursor, calls that type's own parser and stores the result in Choice. The scanner's
 * cursor ix and its tag-name stack are state shared by dgs and the child parsers it calls.
 */
using System.Diagnostics.Contracts;
using TXmlLight = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTOTYPE_IN_PORT_INTERFACE_REF;
using ValreRex.Xml.Helper;

using System.Runtime.CompilerServices;
namespace ValreRex.ASLL 
{
	public partial class DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTOTYPE_IN_PORT_INTERFACE_REF 
	{
		/// <summary>
		/// Holds the parsed or assigned alternative; dgr writes it only when it is one of the two
		/// reference types it tests for.
		/// </summary>
		protected ARObjectBase m_Choice;
		public ARObjectBase Choice
		 {
			get { return m_Choice; }
			set { m_Choice = value; }
		}
		/// <summary>
		/// The caller passes the writer and the element name; the trailing CR LF is added here,
		/// after dgr has closed the element.
		/// </summary>
		public void ToXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) 
		{
			Contract.RequiresNotNull (sbXml);
			Contract.RequiresNotNull (sTag);

			dgr (sbXml, sTag);
			sbXml.Add ('\r', '\n');
		}
		internal void dgr (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) 
		{
			// The indent passed to WriteIndent is the tag length plus 5, so a 10-character tag
			// gives 15.
			int ix = sTag.Length;
			ix += 5;
			sbXml.WriteIndent ((uint)ix);
			sbXml.Add ('<');
			sbXml.Add (sTag);
			sbXml.Add ('>', '\r', '\n');
			{
				// Each alternative is tested with an as-cast; a Choice of any other type, or null,
				// writes no child, so nothing appears between the open tag and EndIndent.
				DATA_PROTOTYPE_IN_PORT_INTERFACE_REF xVal = this.m_Choice as DATA_PROTOTYPE_IN_PORT_INTERFACE_REF;
				if (xVal != null)
				{
					xVal.ToXml (sbXml, "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF", "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF");
				}
			}
			{
				IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF xVal = this.m_Choice as IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF;
				if (xVal != null)
				{
					xVal.ToXml (sbXml, "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF", "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF");
				}
			}
			sbXml.EndIndent (sTag);
		}
		/// <summary>
		/// Parses a whole string; the scanner is disposed when parsing ends, and the end-tag flag
		/// from dgs is not used here.
		/// </summary>
		public static DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTOTYPE_IN_PORT_INTERFACE_REF FromXml (string sXml) 
		{
			Contract.RequiresNotNull (sXml);

			using (TXmlLight xmlScan = new TXmlLight (sXml, "DATA-PROTOTOTYPE-IN-PORT-INTERFACE-REF", false)) 
			{
				bool bScanEndTag;
				DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTOTYPE_IN_PORT_INTERFACE_REF xRet = dgs (xmlScan, out bScanEndTag);
				return xRet;
			}
		}
		/// <summary>
		/// Returns a new instance even when no content is found; bScanEndTag tells the caller
		/// whether the element had content, as decided by ScanTagStart.
		/// </summary>
		internal unsafe static DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTOTYPE_IN_PORT_INTERFACE_REF dgs (TXmlLight xmlScan, out bool bScanEndTag) 
		{
			DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTOTYPE_IN_PORT_INTERFACE_REF xRet = new DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTOTYPE_IN_PORT_INTERFACE_REF ();
			bScanEndTag = true;
			ARObjectBase Choice = null;
			// If the current character is not the code compared here, ScanTagStart reads the rest
			// of the start tag and its result decides whether content follows; otherwise the
			// cursor steps past that character and content is assumed.
			if (xmlScan.CharBuffer [xmlScan.ix] != 62)
			{
				bScanEndTag = xmlScan.ScanTagStart ();
			} else {
				xmlScan.ix++;
			}
			if (bScanEndTag)
			{
				xmlScan.ScanSkipLastSpaces ();
				// The expected child name is pushed onto the tag stack before the match is tried;
				// it is popped after the attempt whether or not it matched.
				xmlScan.StackTagNameIXs++;
				xmlScan.StackTagNameIX [xmlScan.StackTagNameIXs] = "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF";
				// Checks the buffer length before the unsafe pointer reads below.
				xmlScan.CheckLength (38);
				// The start tag matches only when both leading character checks pass and every
				// word read from the buffer equals its constant: each difference is zero only
				// then, so the OR of all of them is zero only on a full match; IsIndex is checked
				// last.
				if (xmlScan.CharBuffer [xmlScan.ix] == 60 && xmlScan.CharBuffer [xmlScan.ix + 1] == 68 && ((*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 1))) - 18296234267705412UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 5))) - 22236875352703021UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 9))) - 25051633709678676UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 13))) - 20547866577928272UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 17))) - 22236866760474702UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 21))) - 20547866578911314UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 25))) - 23081244448522318UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 29))) - 19422061160104006UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 33))) - 19703544727863341UL)) == 0UL && xmlScan.IsIndex (37))
				{
					// Moves the cursor past the matched tag name so the child parser starts right
					// after it.
					xmlScan.ix += 37;
					if (Choice != null)
					{
						throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.eBool, "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF", xmlScan.sXml);
					}
					bool bScanEndTag1;
					// The child parser consumes the child's content and reports through
					// bScanEndTag1 whether a separate closing tag must still be matched.
					Choice = DATA_PROTOTYPE_IN_PORT_INTERFACE_REF.dfs (xmlScan, out bScanEndTag1);
					if (bScanEndTag1)
					{
						xmlScan.CheckLength (39);
						// Uses the same zero-difference test for the closing tag, a leading 32-bit
						// word followed by the name words; any mismatch goes to ScanFailOnTag.
						if (((ulong)(*((uint*)(xmlScan.pbXml + xmlScan.ix)) - 3080252U) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 2))) - 18296234267705412UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 6))) - 22236875352703021UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 10))) - 25051633709678676UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 14))) - 20547866577928272UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 18))) - 22236866760474702UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 22))) - 20547866578911314UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 26))) - 23081244448522318UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 30))) - 19422061160104006UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 34))) - 19703544727863341UL)) != 0UL)
						{
							xmlScan.ScanFailOnTag ("DATA-PROTOTYPE-IN-PORT-INTERFACE-REF");
						}
						// Steps past the closing tag name; if the next character is the expected
						// code it is skipped directly, otherwise ScanTagEnd consumes the rest.
						xmlScan.ix += 38;
						if (xmlScan.CharBuffer [xmlScan.ix] == 62)
						{
							xmlScan.ix++;
						} else {
							xmlScan.ScanTagEnd ();
						}
					}
				}
				// Pops the first alternative's name; the increment and assignment that follow push
				// the second alternative into the same slot.
				xmlScan.StackTagNameIXs--;
				xmlScan.StackTagNameIXs++;
				xmlScan.StackTagNameIX [xmlScan.StackTagNameIXs] = "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF";
				// The second name is longer, so a larger length is checked before the same
				// word-by-word comparison.
				xmlScan.CheckLength (56);
				if (xmlScan.CharBuffer [xmlScan.ix] == 60 && xmlScan.CharBuffer [xmlScan.ix + 1] == 73 && ((*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 1))) - 21392441832439881UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 5))) - 21955344541220933UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 9))) - 20548034081390676UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 13))) - 19140491694964815UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 17))) - 12666653130358849UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 21))) - 19422116996251732UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 25))) - 19422099815071789UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 29))) - 23644233055666253UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 33))) - 12666708964212781UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 37))) - 23644250236190800UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 41))) - 23644233055928365UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 45))) - 18296174139277381UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 49))) - 23081141368324163UL) | (ulong)(*((uint*)(xmlScan.pbXml + (xmlScan.ix + 53))) - 4587589U)) == 0UL && xmlScan.IsIndex (55))
				{
					xmlScan.ix += 55;
					// A Choice that is already set means both alternatives appeared; this is
					// rejected with an XmlScanException rather than overwriting the first.
					if (Choice != null)
					{
						throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.eBool, "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF", xmlScan.sXml);
					}
					bool bScanEndTag1;
					Choice = IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF.hpk (xmlScan, out bScanEndTag1);
					if (bScanEndTag1)
					{
						xmlScan.CheckLength (57);
						if (((ulong)(*((uint*)(xmlScan.pbXml + xmlScan.ix)) - 3080252U) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 2))) - 21392441832439881UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 6))) - 21955344541220933UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 10))) - 20548034081390676UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 14))) - 19140491694964815UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 18))) - 12666653130358849UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 22))) - 19422116996251732UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 26))) - 19422099815071789UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 30))) - 23644233055666253UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 34))) - 12666708964212781UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 38))) - 23644250236190800UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 42))) - 23644233055928365UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 46))) - 18296174139277381UL) | (*((ulong*)(xmlScan.pbXml + (xmlScan.ix + 50))) - 23081141368324163UL) | (ulong)(*((uint*)(xmlScan.pbXml + (xmlScan.ix + 54))) - 4587589U)) != 0UL)
						{
							xmlScan.ScanFailOnTag ("IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF");
						}
						xmlScan.ix += 56;
						if (xmlScan.CharBuffer [xmlScan.ix] == 62)
						{
							xmlScan.ix++;
						} else {
							xmlScan.ScanTagEnd ();
						}
					}
				}
				xmlScan.StackTagNameIXs--;
				// The result is stored only after both alternatives were tried, so m_Choice stays
				// null when neither child tag was present.
				xRet.m_Choice = Choice;
				xmlScan.ScanSkipLastSpaces ();
			} else {
				// With no content to scan, only ScanSkipLastSpaces runs and the empty instance is
				// returned.
				xmlScan.ScanSkipLastSpaces ();
			}
			return xRet;
		}
	}
}
