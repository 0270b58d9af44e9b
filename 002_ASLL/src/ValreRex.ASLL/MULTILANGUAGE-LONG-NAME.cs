/*
 * Converts between in-memory objects and XML text for a long-name element with mixed
 * text-and-markup content and for a container that holds a list of such elements. Writing goes
 * through an XmlStreamWriter: each class estimates the needed capacity, then emits the start tag,
 * attributes, content and end tag, and the container passes each list entry to the element's
 * indentation-aware ToXml. Reading runs the other way: the public FromXml(string) wraps the text
 * in an XmlScanner and calls the internal FromXml. That method matches attributes by comparing raw
 * characters at the scanner position, then loops over content until nothing recognized follows.
 * The public ToXml and FromXml both call ASLL.SetCulture before any work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MULTILANGUAGE_LONG_NAME;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// One long-name entry: a mandatory L attribute, optional S, T and BLUEPRINT-VALUE attributes,
	/// and an ordered mix of text and inline child elements.
	/// </summary>
	public class L_LONG_NAME : ARObjectBase
	{
		/// <summary>
		/// Required when reading: FromXml throws Mandatory_Attr_Missing if no L attribute is
		/// present. When writing, its integer value indexes ASLL.m_sL_ENUM__SIMPLE.
		/// </summary>
		protected L_ENUM__SIMPLE m_L;
		protected string m_BLUEPRINT_VALUE;
		/// <summary>
		/// Items are kept in document order. The list stays null until the first item is read, and
		/// ToXml writes nothing for objects of any type it does not test for.
		/// </summary>
		protected System.Collections.Generic.List<object> m_Choice;	// TT, EMPHASIS-TEXT, SUPSCRIPT, SUBSCRIPT, INDEX-ENTRY or XString

		public L_ENUM__SIMPLE L
		{
			get { return m_L; }
			set { m_L = value; }
		}

		public string BLUEPRINT_VALUE
		{
			get { return m_BLUEPRINT_VALUE; }
			set { m_BLUEPRINT_VALUE = value; }
		}

		public System.Collections.Generic.List<object> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}

		/// <summary>
		/// The public entry writes at depth 0 and then ends the output with CRLF. Nested writers
		/// call the internal overload, which adds no trailing line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ASLL.SetCulture();
			ToXml(sbXml, sTag, sType, 0);
			sbXml.Append('\r', '\n');
		}

		internal void ToXml(XmlStreamWriter sbXml, string sTag, string sType, uint uIndentationDepth)
		{
			// Capacity estimate: the fixed counts cover punctuation and attribute names, and each
			// string adds twice its length plus 4 to leave room for escaping. For example,
			// BLUEPRINT_VALUE "abc" adds 3*2+4 = 10. Choice items are not counted.
			int iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 2 + 4 : 0) + 5 + (m_T != null ? m_T.Length * 2 + 4 : 0) +
				5 + 1 + 1 + 1 + 16 + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 2 + 4 : 0) + 1 + 1 + 11 + 1 + 1 + 12;
			sbXml.IndentAndAssureCapacity(uIndentationDepth, iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this class's own.
            if (sType != "L-LONG-NAME")
			    sbXml.Append(" xsi:type=\"L-LONG-NAME\"");
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendWithXmlSpecialCharEncoding(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendWithXmlSpecialCharEncoding(m_T);
				sbXml.Append('\"');
			}
			sbXml.Append(" L=\"");
			// Values of 137 or more skip the lookup, so the output is an empty L="".
			if ((int)m_L < 137)
				sbXml.Append(ASLL.m_sL_ENUM__SIMPLE[(int)m_L]);
			sbXml.Append('\"');
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendWithXmlSpecialCharEncoding(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			// No line break or indentation follows the start tag, so text items are written
			// exactly as stored, directly between the tags.
			sbXml.Append('>');
			if (m_Choice != null)
			{
				// Each item is tested against every type in turn. Element items are written with
				// their short tag names, and XString text is appended with special-character
				// encoding.
				foreach (Object obj in m_Choice)
				{
					if (obj is TT)
						((TT)obj).ToXml(sbXml, "TT", "TT");
					if (obj is EMPHASIS_TEXT)
						((EMPHASIS_TEXT)obj).ToXml(sbXml, "E", "EMPHASIS-TEXT");
					if (obj is SUPSCRIPT)
						((SUPSCRIPT)obj).ToXml(sbXml, "SUP", "SUPSCRIPT");
					if (obj is SUBSCRIPT)
						((SUBSCRIPT)obj).ToXml(sbXml, "SUB", "SUBSCRIPT");
					if (obj is INDEX_ENTRY)
						((INDEX_ENTRY)obj).ToXml(sbXml, "IE", "INDEX-ENTRY");
					if (obj is XString)
					{
						XString xs = (XString)obj;
						sbXml.AppendWithXmlSpecialCharEncoding(xs);
					}
				}
			}
			sbXml.Append("</", sTag, ">");
		}


		/// <summary>
		/// Parses a standalone string. The end-tag flag from the internal parser is discarded here.
		/// </summary>
		public static new L_LONG_NAME FromXml(string sXml)
		{
			ASLL.SetCulture();
			using (XmlScanner s = new XmlScanner(sXml, "L-LONG-NAME"))
			{
				return FromXml(s, out bool bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner just past the start tag's name, as the container's loop leaves it.
		/// It returns bScanEndTag true when the element has content, and the caller then has to
		/// consume the matching end tag.
		/// </summary>
		internal new static unsafe L_LONG_NAME FromXml(XmlScanner s, out bool bScanEndTag)
		{
			L_LONG_NAME obj = new L_LONG_NAME();
            // These flags turn a repeated attribute into a Tag_Attr_Twice error instead of a
            // silent overwrite.
            bool bAttr_S_Read = false, bAttr_T_Read = false, bAttr_L_Read = false, bAttr_BLUEPRINT_VALUE_Read = false;

			while (true)
            {
                s.SkipWhiteSpace();
                // Makes enough characters available for the widest test below: the last 8-byte
                // compare starts 12 characters in and spans four more.
                s.ReadChars(16);

                s.sAttrName = "S";
                // Compares the next two characters as one 32-bit value against a fixed pattern. On
                // a match both characters are consumed before the quoted value is read.
                if (*(uint*)(s.pXmlBuffer + s.uPos) == 3997779)
                {
                    s.uPos += 2;
                    if (bAttr_S_Read)
                        throw new XmlScanException(Error.Tag_Attr_Twice, "S", s.pXmlSource);
                    obj.m_S = s.ReadAttrAsString();
                    bAttr_S_Read = true;
                    continue;
                }

                s.sAttrName = "T";
                if (*(uint*)(s.pXmlBuffer + s.uPos) == 3997780)
                {
                    s.uPos += 2;
                    if (bAttr_T_Read)
                        throw new XmlScanException(Error.Tag_Attr_Twice, "T", s.pXmlSource);
                    obj.m_T = s.ReadAttrAsString();
                    bAttr_T_Read = true;
                    continue;
                }

                s.sAttrName = "L";
                if (*(uint*)(s.pXmlBuffer + s.uPos) == 3997772)
                {
                    s.uPos += 2;
                    if (bAttr_L_Read)
                        throw new XmlScanException(Error.Tag_Attr_Twice, "L", s.pXmlSource);
                    obj.m_L = (L_ENUM__SIMPLE)s.ReadAttrAsEnum(ASLL.m_sL_ENUM__SIMPLE);
                    bAttr_L_Read = true;
                    continue;
                }

                s.sAttrName = "BLUEPRINT-VALUE";
                // The single-character check is a cheap filter before four overlapping 8-byte
                // compares. The non-short-circuit & evaluates all four, and a match consumes 16
                // characters.
                if (*(char*)(s.pXmlBuffer + s.uPos) == 'B' &&
					(*(ulong*)(s.pXmlBuffer + s.uPos) == 19422138470236226 & *(ulong*)(s.pXmlBuffer + s.uPos + 4) == 21955361721417808 & *(ulong*)(s.pXmlBuffer + s.uPos + 8) == 18296242856329300 & *(ulong*)(s.pXmlBuffer + s.uPos + 12) == 17170269937664076))
				{
                    s.uPos += 16;
                    if (bAttr_BLUEPRINT_VALUE_Read)
                        throw new XmlScanException(Error.Tag_Attr_Twice, "BLUEPRINT-VALUE", s.pXmlSource);
                    obj.m_BLUEPRINT_VALUE = s.ReadAttrAsString();
					bAttr_BLUEPRINT_VALUE_Read = true;
					continue;
				}

                // The loop ends at '>' or at a second fixed two-character pattern. Any other
                // unrecognized attribute is passed to SkipAttr, so unknown attributes are ignored.
                if (*(char*)(s.pXmlBuffer + s.uPos) == '>' || *(uint*)(s.pXmlBuffer + s.uPos) == 4063279)
					break;

				s.SkipAttr();
			}

			s.sAttrName = null;
			// L is the only mandatory attribute. The error names the element, not the attribute.
			if (!bAttr_L_Read)
				throw new XmlScanException(Error.Mandatory_Attr_Missing, "L-LONG-NAME", s.pXmlSource);

			// After a plain '>' content always follows; otherwise ScanEndOfTag decides whether
			// content follows.
			bScanEndTag = true;

			if (*(char*)(s.pXmlBuffer + s.uPos) == '>')
            {
				s.uPos++;
            }
			else
				bScanEndTag = s.ScanEndOfTag();

			// Each pass reads at most one content item. It tries the child elements in a fixed
			// order, then plain text, and stops when none of them matches.
			if (bScanEndTag)
            {
				for (; ; )
                {
					// Any text picked up here is joined to the front of the item only when that
					// item turns out to be text.
					string sTextBeforeChoice = s.GetXCharsFromXString();

					object objChoice = null;

					// Each attempt pushes a stack entry and is paired with the uDepth decrement
					// after it. This returns the depth to its prior level whether or not the child
					// matched.
					s.AddStackEntry("TT");
                    s.ReadChars(4);
					// The characters after '<' are compared against a fixed pattern, and
					// IsFollowedBy is consulted before the name is consumed.
					if (*(char*)(s.pXmlBuffer + s.uPos) == '<' && *(uint*)(s.pXmlBuffer + s.uPos + 1) == 5505108)
                    {
                        if (s.IsFollowedBy(3))
                        {
                            s.uPos += 3;

                            if (objChoice != null)
                                throw new XmlScanException(Error.Choice_Twice, "TT", s.pXmlSource);

                            bool bScanEndTagOfChildObj;
                            objChoice = TT.FromXml(s, out bScanEndTagOfChildObj);
                            // When the child has content, its end tag must come next: the
                            // characters are compared against fixed patterns, ThrowEndTagMissing
                            // is called on a mismatch, and then either '>' is consumed or
                            // ScanEndOfTag handles the rest.
                            if (bScanEndTagOfChildObj)
                            {
                                s.ReadChars(5);
                                if (!(*(uint*)(s.pXmlBuffer + s.uPos) == 3080252 &&
                                    *(uint*)(s.pXmlBuffer + s.uPos + 2) == 5505108))
                                    s.ThrowEndTagMissing("TT");
                                s.uPos += 4;
                                if (*(char*)(s.pXmlBuffer + s.uPos) == '>')
                                    s.uPos += 1;
                                else
                                    s.ScanEndOfTag();
                            }
                        }
                    }
                    s.uDepth--;

                    // Each later alternative is tried only if every earlier one failed to match.
                    if (objChoice == null)
					{
						s.AddStackEntry("E");
                        s.ReadChars(3);
						if (*(char*)(s.pXmlBuffer + s.uPos) == '<' && *(char*)(s.pXmlBuffer + s.uPos + 1) == 'E')
                        {
                            if (s.IsFollowedBy(2))
                            {
                                s.uPos += 2;

                                if (objChoice != null)
                                    throw new XmlScanException(Error.Choice_Twice, "E", s.pXmlSource);

                                bool bScanEndTagOfChildObj;
                                objChoice = EMPHASIS_TEXT.FromXml(s, out bScanEndTagOfChildObj);
                                if (bScanEndTagOfChildObj)
                                {
                                    s.ReadChars(4);
                                    if (!(*(uint*)(s.pXmlBuffer + s.uPos) == 3080252 &&
                                        *(char*)(s.pXmlBuffer + s.uPos + 2) == 'E'))
                                        s.ThrowEndTagMissing("E");
                                    s.uPos += 3;
                                    if (*(char*)(s.pXmlBuffer + s.uPos) == '>')
                                        s.uPos += 1;
                                    else
                                        s.ScanEndOfTag();
                                }
                            }
                        }
                        s.uDepth--;
                    }

                    if (objChoice == null)
					{
						s.AddStackEntry("SUP");
                        s.ReadChars(5);
						// SUP and SUB share the same 32-bit compare at offset 1 and differ only in
						// the 16-bit value at offset 3, so both tests are needed to tell them
						// apart.
						if (*(char*)(s.pXmlBuffer + s.uPos) == '<' &&
                            *(ushort*)(s.pXmlBuffer + s.uPos + 3) == 80 &&
                            *(uint*)(s.pXmlBuffer + s.uPos + 1) == 5570643 &&
                            s.IsFollowedBy(4))
                        {
                            s.uPos += 4;

                            if (objChoice != null)
                                throw new XmlScanException(Error.Choice_Twice, "SUP", s.pXmlSource);

                            bool bScanEndTagOfChildObj;
                            objChoice = SUPSCRIPT.FromXml(s, out bScanEndTagOfChildObj);
                            if (bScanEndTagOfChildObj)
                            {
                                s.ReadChars(6);
                                // This is the same three-part comparison as at the start tag,
                                // shifted by one character for the end-tag prefix.
                                if (!(*(uint*)(s.pXmlBuffer + s.uPos) == 3080252 &&
                                    *(uint*)(s.pXmlBuffer + s.uPos + 2) == 5570643 &&
                                    *(ushort*)(s.pXmlBuffer + s.uPos + 4) == 80))
                                    s.ThrowEndTagMissing("SUP");
                                s.uPos += 5;
                                if (*(char*)(s.pXmlBuffer + s.uPos) == '>')
                                    s.uPos += 1;
                                else
                                    s.ScanEndOfTag();
                            }
                        }
                        s.uDepth--;
                    }

                    if (objChoice == null)
					{
						s.AddStackEntry("SUB");
                        s.ReadChars(5);
						// Same structure as the SUP test, with a different 16-bit value at offset
						// 3.
						if (*(char*)(s.pXmlBuffer + s.uPos) == '<' &&
                            *(ushort*)(s.pXmlBuffer + s.uPos + 3) == 66 &&
                            *(uint*)(s.pXmlBuffer + s.uPos + 1) == 5570643 &&
                            s.IsFollowedBy(4))
                        {
                            s.uPos += 4;

                            if (objChoice != null)
                                throw new XmlScanException(Error.Choice_Twice, "SUB", s.pXmlSource);

                            bool bScanEndTagOfChildObj;
                            objChoice = SUBSCRIPT.FromXml(s, out bScanEndTagOfChildObj);
                            if (bScanEndTagOfChildObj)
                            {
                                s.ReadChars(6);
                                if (!(*(uint*)(s.pXmlBuffer + s.uPos) == 3080252 &&
                                    *(uint*)(s.pXmlBuffer + s.uPos + 2) == 5570643 &&
                                    *(ushort*)(s.pXmlBuffer + s.uPos + 4) == 66))
                                    s.ThrowEndTagMissing("SUB");
                                s.uPos += 5;
                                if (*(char*)(s.pXmlBuffer + s.uPos) == '>')
                                    s.uPos += 1;
                                else
                                    s.ScanEndOfTag();
                            }
                        }
                        s.uDepth--;
                    }

                    if (objChoice == null)
					{
						s.AddStackEntry("IE");
                        s.ReadChars(4);
						// The name is matched with a single 32-bit compare after '<'.
						if (*(char*)(s.pXmlBuffer + s.uPos) == '<' &&
                            *(uint*)(s.pXmlBuffer + s.uPos + 1) == 4522057 &&
                            s.IsFollowedBy(3))
                        {
                            s.uPos += 3;

                            if (objChoice != null)
                                throw new XmlScanException(Error.Choice_Twice, "IE", s.pXmlSource);

                            bool bScanEndTagOfChildObj;
                            objChoice = INDEX_ENTRY.FromXml(s, out bScanEndTagOfChildObj);
                            if (bScanEndTagOfChildObj)
                            {
                                s.ReadChars(5);
                                if (!(*(uint*)(s.pXmlBuffer + s.uPos) == 3080252 &&
                                    *(uint*)(s.pXmlBuffer + s.uPos + 2) == 4522057))
                                    s.ThrowEndTagMissing("IE");
                                s.uPos += 4;
                                if (*(char*)(s.pXmlBuffer + s.uPos) == '>')
                                    s.uPos += 1;
                                else
                                    s.ScanEndOfTag();
                            }
                        }
                        s.uDepth--;
                    }

                    if (objChoice == null)
					{
						s.AddStackEntry("XString");
                        s.ReadChars(1);
						// Text is read only when the next character is not '<'. At the end of
						// content, the parent's closing tag starts with '<', so nothing is read
						// here.
						if (*(char*)(s.pXmlBuffer + s.uPos) != '<')
						{
							if (objChoice != null)
								throw new XmlScanException(Error.Choice_Twice, "", s.pXmlSource);

							if (sTextBeforeChoice != null)
							{
								XString xStrChild = s.ReadAsXstring();
								// Example: a prefix "ab" followed by read text "cd" yields "abcd".
								xStrChild.m_sText = sTextBeforeChoice + xStrChild.m_sText;
								objChoice = xStrChild;
							}
							else
								objChoice = s.ReadAsXstring();
						}
						s.uDepth--;
					}

					// Nothing matched, which includes reaching the parent's end tag; that tag is
					// left for the caller to check.
					if (objChoice == null)
						break;

					// The list is created lazily, so an element without content keeps Choice null,
					// and ToXml treats null as empty content.
					if (obj.m_Choice == null)
						obj.m_Choice = new System.Collections.Generic.List<object>();
					obj.m_Choice.Add(objChoice);
				}

				// Drops spare list capacity once all items are read.
				if (obj.m_Choice != null)
					obj.m_Choice.TrimExcess();

				s.SkipWhiteSpace();
            }
			else
				s.SkipWhiteSpace();

            return obj;
        }
    }

	public partial class MULTILANGUAGE_LONG_NAME : ARObjectBase
	{
		/// <summary>
		/// Holds the L-4 children in document order. It is null when none were read.
		/// </summary>
		protected System.Collections.Generic.List<ValreRex.ASLL.L_LONG_NAME> m_L_4;

		public System.Collections.Generic.List<ValreRex.ASLL.L_LONG_NAME> L_4
		{
			get { return m_L_4; }
			set { m_L_4 = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ASLL.SetCulture();
			ToXml(sbXml, sTag, sType, 0);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Entries are written through the internal overload at one level deeper than the
		/// container.
		/// </summary>
		internal void ToXml(XmlStreamWriter sbXml, string sTag, string sType, uint uIndentationDepth)
		{
			// Children are not included in this estimate.
			int iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 2 + 4 : 0) + 5 + (m_T != null ? m_T.Length * 2 + 4 : 0) +
				1 + 1 + 1 + 1 + 23 + 12;
			sbXml.IndentAndAssureCapacity(uIndentationDepth, iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "MULTILANGUAGE-LONG-NAME")
				sbXml.Append(" xsi:type=\"MULTILANGUAGE-LONG-NAME\"");
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendWithXmlSpecialCharEncoding(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendWithXmlSpecialCharEncoding(m_T);
				sbXml.Append('\"');
			}
			// Content here is elements only, so a line break after the start tag does not alter
			// any text.
			sbXml.Append('>', '\r', '\n');
			if (m_L_4 != null)
			{
				foreach (ValreRex.ASLL.L_LONG_NAME obj in m_L_4)
				{
					// Null entries are skipped, so a list containing nulls reads back shorter.
					if (obj != null)
						obj.ToXml(sbXml, "L-4", "L-LONG-NAME", uIndentationDepth + 1);
				}
			}
			sbXml.Append("</", sTag, ">");
		}

		public static new MULTILANGUAGE_LONG_NAME FromXml(string sXml)
		{
			ASLL.SetCulture();
			using (XmlScanner s = new XmlScanner(sXml, "MULTILANGUAGE-LONG-NAME"))
			{
				return FromXml(s, out bool bScanEndTag);
			}
		}

		/// <summary>
		/// Only S and T are recognized, neither is mandatory, and every other attribute is skipped.
		/// </summary>
		internal new static unsafe MULTILANGUAGE_LONG_NAME FromXml(XmlScanner s, out bool bScanEndTag)
		{
			MULTILANGUAGE_LONG_NAME obj = new MULTILANGUAGE_LONG_NAME();
            bool bAttr_S_Read = false, bAttr_T_Read = false;

			while (true)
            {
                s.SkipWhiteSpace();
                // The 32-bit compares below read two characters, which is exactly what is made
                // available here.
                s.ReadChars(2);

                s.sAttrName = "S";
                if (*(uint*)(s.pXmlBuffer + s.uPos) == 3997779)
                {
                    s.uPos += 2;
                    if (bAttr_S_Read)
                        throw new XmlScanException(Error.Tag_Attr_Twice, "S", s.pXmlSource);
                    obj.m_S = s.ReadAttrAsString();
                    bAttr_S_Read = true;
                    continue;
                }

                s.sAttrName = "T";
                if (*(uint*)(s.pXmlBuffer + s.uPos) == 3997780)
                {
                    s.uPos += 2;
                    if (bAttr_T_Read)
                        throw new XmlScanException(Error.Tag_Attr_Twice, "T", s.pXmlSource);
                    obj.m_T = s.ReadAttrAsString();
                    bAttr_T_Read = true;
                    continue;
                }

                if (*(char*)(s.pXmlBuffer + s.uPos) == '>' || *(uint*)(s.pXmlBuffer + s.uPos) == 4063279)
					break;

				s.SkipAttr();
			}

			s.sAttrName = null;

			bScanEndTag = true;

			if (*(char*)(s.pXmlBuffer + s.uPos) == '>')
            {
				s.uPos++;
            }
			else
				bScanEndTag = s.ScanEndOfTag();

			if (bScanEndTag)
            {
				// A single stack entry covers the whole run of L-4 children and is popped once
				// after the loop.
				s.AddStackEntry("L-4");
                for (; ; )
                {
                    // Whitespace between children is skipped before each test.
                    s.SkipWhiteSpace();
                    s.ReadChars(5);
                    // The loop stops at the first thing that is not an L-4 start tag, such as the
                    // container's end tag.
                    if (!(*(char*)(s.pXmlBuffer + s.uPos) == '<' && *(char*)(s.pXmlBuffer + s.uPos + 1) == 'L' &&
                        *(uint*)(s.pXmlBuffer + s.uPos + 1) == 2949196 &&
                        *(ushort*)(s.pXmlBuffer + s.uPos + 3) == 52 && s.IsFollowedBy(4)))
                        break;
                    s.uPos += 4;

                    if (obj.m_L_4 == null)
						obj.m_L_4 = new System.Collections.Generic.List<ValreRex.ASLL.L_LONG_NAME>();
					bool bScanEndTagOfChildObj;
					// The child parser throws if an entry lacks its L attribute, so one bad entry
					// aborts the whole parse.
					obj.m_L_4.Add(L_LONG_NAME.FromXml(s, out bScanEndTagOfChildObj));
					if (bScanEndTagOfChildObj)
                    {
                        s.ReadChars(6);
                        // Checks the child's end tag against fixed patterns before consuming it.
                        if (!(*(uint*)(s.pXmlBuffer + s.uPos) == 3080252 &&
                            *(uint*)(s.pXmlBuffer + s.uPos + 2) == 2949196 &&
                            *(ushort*)(s.pXmlBuffer + s.uPos + 4) == 52))
                            s.ThrowEndTagMissing("L-4");
                        s.uPos += 5;
                        if (*(char*)(s.pXmlBuffer + s.uPos) == '>')
                            s.uPos += 1;
                        else
                            s.ScanEndOfTag();
                    }
                }
                // Trims spare capacity once all entries are read.
                if (obj.m_L_4 != null)
					obj.m_L_4.TrimExcess();
				s.uDepth--;

                s.SkipWhiteSpace();
            }
			else
				s.SkipWhiteSpace();

            return obj;
        }
    }
}
