/*
 * Converts one kind of reference element and two list containers between objects and XML text.
 * Writing goes through an XmlStreamWriter; reading uses a character-buffer scanner. Each
 * container's WriteXml emits its start tag, then calls ToXml on every non-null item with a fixed
 * child tag, then writes the end tag. Each container's FromXml does the reverse: it keeps
 * recognising the child start tag and hands the shared reader to the item's FromXml. Item and
 * container readers expect the reader just past the element name and leave it after trailing
 * whitespace, so the caller consumes any closing tag, as the returned bScanEndTag flag directs.
 */
using ValreRex.Xml.Dialects.File_BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// One CONTEXT-LIMITATION-REF entry: a required DEST enum attribute, the optional string
	/// attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and the element's text content in Value.
	/// </summary>
	public class BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF : ARRefBase
	{
		/// <summary>
		/// Required when reading: FromXml throws MISSING_ATTRIBUTE when DEST is absent.
		/// </summary>
		protected BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text; null writes nothing between the start and end tags, giving an empty
		/// non-self-closing element.
		/// </summary>
		protected string m_Value;

		public BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>Gets Xml String for the stream</summary>
		/// <param name="sbXml">XML stream writer</param>
		/// <param name="sTag">XML element name</param>
		/// <param name="sType">XML schema element type</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The trailing CRLF separates sibling elements; calling WriteXml alone leaves the
			// output right after the closing tag.
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
			// Estimates the output size so the writer can grow once. Each optional string adds a
			// fixed part plus 8 per character, so a null adds only the fixed part. With tag
			// CONTEXT-LIMITATION-REF (22) and all strings null: 5+22+8+27+5+5+8+19+9+65+12 = 185;
			// an S of "abc" adds 24, giving 209.
			int n = 5
			        + sTag.Length
			        + 8
			        + 27
			        + 5 + (m_S == null ? 0 : m_S.Length * 8)
			        + 5 + (m_T == null ? 0 : m_T.Length * 8)
					+ 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
			        + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
					+ 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
					+ 65
			        + 12
					;
			sbXml.EnsureCapacity((uint)n);
			
			sbXml.Append( '<');
			sbXml.Append( sTag);
			// xsi:type is written only when the caller asks for a different schema type; the
			// container passes this exact name, so its children carry no xsi:type.
			if( sType != "BSW-BACKGROUND-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF")
			{
				sbXml.Append( " xsi:type=\"BSW-BACKGROUND-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF\"");
			}
			sbXml.Append (" DEST=\"");
			// Only ordinal 0 is looked up in the shared values table and written; for any greater
			// ordinal the quotes are left empty.
			if( (int)m_DEST < 1)
			{
				sbXml.AppendEnumValue ( Enumerations.Values.BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM_values[(int)m_DEST]);
			}
			sbXml.Append ( '\"');
			// Optional attributes appear only when non-null, always in this order; an empty string
			// still produces the attribute with empty quotes.
			if (m_S != null)
           	{
				sbXml.Append (" S=\"");
				sbXml.ConvertAppend(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
           	{
				sbXml.Append (" T=\"");
				sbXml.ConvertAppend(m_T);
				sbXml.Append('\"');
			}
			if (m_BASE != null)
           	{
				sbXml.Append (" BASE=\"");
				sbXml.ConvertAppend(m_BASE);
				sbXml.Append('\"');
			}
			if (m_BLUEPRINT_VALUE != null)
           	{
				sbXml.Append (" BLUEPRINT-VALUE=\"");
				sbXml.ConvertAppend(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if (m_INDEX != null)
           	{
				sbXml.Append (" INDEX=\"");
				sbXml.ConvertAppend(m_INDEX);
				sbXml.Append('\"');
			}
			sbXml.Append ( '>');
			if (m_Value != null)
			{
				sbXml.ConvertAppend(m_Value);
			}
            sbXml.Append ( "</");
            sbXml.Append (sTag);
            sbXml.Append ( '>');
          	return;
        }
		/// <summary>Gets from Xml String</summary>
		/// <param name="sXml">Xml String  (Input)</param>
		/// <returns>BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF Object</returns>
		public static BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF FromXml(string sXml)
        {
			// The scanner is disposed on return and the end-tag flag is dropped, so parsing stops
			// after the element text and following whitespace.
			using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "CONTEXT-LIMITATION-REF", false))
			{
				bool bScanEndTag;
				return FromXml(reader, out bScanEndTag);
			}
        }
		/// <summary>private use: Gets  from Xml String</summary>
		/// <param name="reader">reading buffers (Input/Output)</param>
		/// <param name="bScanEndTag">end tag is missing (Output)</param>
		/// <returns>BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF Object</returns>
		internal static unsafe BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF FromXml(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
        {
			// Expects the reader positioned right after the element name, with attributes next.
			var bsw_background_eventcontext_limitation_refscontext_limitation_refObj = new BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF();
			// One flag per attribute; seeing the same attribute twice throws DOUBLED_ATTRIBUTE
			// instead of overwriting the first value.
			bool _DEST = false;
			bool _S = false;
			bool _T = false;
			bool _BASE = false;
			bool _BLUEPRINT_VALUE = false;
			bool _INDEX = false;

			//scan attribute
			while (true)
			{
				reader.SkipWhiteSpace();
				// 16 characters are made available because the longest prefix compared below,
				// BLUEPRINT-VALUE=, is 16 long; each fixed-length substring reads from the buffer
				// at charIndex.
				reader.EnsureCapacity(16);


				// Each test records the attribute name on the reader, then compares the exact text
				// name= with no spaces, so "DEST =" does not match and ends up in
				// ScanWrongAttribute.
				reader.AttributeName = "DEST";
				if ( new string(reader.charBuffer, (int)reader.charIndex, 5) == "DEST=")
				{
					reader.charIndex += 5;

					if (_DEST)
					{
						throw new XmlScanException(Error.DOUBLED_ATTRIBUTE, "DEST", reader.charWindow);
					}
					bsw_background_eventcontext_limitation_refscontext_limitation_refObj.m_DEST = (BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM)reader.AttributeEnum(Enumerations.Values.BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM_values);
					_DEST = true;
				}
				else
				{
					reader.AttributeName = "S";
					if ( new string(reader.charBuffer, (int)reader.charIndex, 2) == "S=")
					{
						reader.charIndex += 2;

						if (_S)
						{
							throw new XmlScanException(Error.DOUBLED_ATTRIBUTE, "S", reader.charWindow);
						}
						bsw_background_eventcontext_limitation_refscontext_limitation_refObj.m_S = reader.AttributeString();
						_S = true;
					}
					else
					{
						reader.AttributeName = "T";
						if ( new string(reader.charBuffer, (int)reader.charIndex, 2) == "T=")
						{
							reader.charIndex += 2;

							if (_T)
							{
								throw new XmlScanException(Error.DOUBLED_ATTRIBUTE, "T", reader.charWindow);
							}
							bsw_background_eventcontext_limitation_refscontext_limitation_refObj.m_T = reader.AttributeString();
							_T = true;
						}
						else
						{
							reader.AttributeName = "BASE";
							if ( new string(reader.charBuffer, (int)reader.charIndex, 5) == "BASE=")
							{
								reader.charIndex += 5;

								if (_BASE)
								{
									throw new XmlScanException(Error.DOUBLED_ATTRIBUTE, "BASE", reader.charWindow);
								}
								bsw_background_eventcontext_limitation_refscontext_limitation_refObj.m_BASE = reader.AttributeString();
								_BASE = true;
							}
							else
							{
								reader.AttributeName = "BLUEPRINT-VALUE";
								if ( new string(reader.charBuffer, (int)reader.charIndex, 16) == "BLUEPRINT-VALUE=")
								{
									reader.charIndex += 16;

									if (_BLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.DOUBLED_ATTRIBUTE, "BLUEPRINT-VALUE", reader.charWindow);
									}
									bsw_background_eventcontext_limitation_refscontext_limitation_refObj.m_BLUEPRINT_VALUE = reader.AttributeString();
									_BLUEPRINT_VALUE = true;
								}
								else
								{
									reader.AttributeName = "INDEX";
									if ( new string(reader.charBuffer, (int)reader.charIndex, 6) == "INDEX=")
									{
										reader.charIndex += 6;

										if (_INDEX)
										{
											throw new XmlScanException(Error.DOUBLED_ATTRIBUTE, "INDEX", reader.charWindow);
										}
										bsw_background_eventcontext_limitation_refscontext_limitation_refObj.m_INDEX = reader.AttributeString();
										_INDEX = true;
									}
									else
									{
										// Only '>' or '/>' ends the attribute loop; any other text
										// that matches none of the six names is handed to
										// ScanWrongAttribute and the loop continues.
										if (reader.charBuffer[reader.charIndex] == '>' ||
											(reader.charBuffer[reader.charIndex] == '/' && reader.charBuffer[reader.charIndex + 1] == '>'))
										{
											break;
										}
										else
										{
											reader.ScanWrongAttribute();
										}
									}
								}
							}
						}
					}
				}
			}

			// Clears the attribute name recorded during the loop before content scanning starts.
			reader.AttributeName = null;

			// DEST is the only required attribute; the others stay null when absent.
			if (!_DEST)
			{
				throw new XmlScanException(Error.MISSING_ATTRIBUTE, "BSW-BACKGROUND-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF", reader.charWindow);
			}
			// True tells the caller to expect a closing tag. A '>' here means content follows at
			// once; otherwise ScanUntilGreaterThan decides, and when it returns false no text is
			// read.
			bScanEndTag = true;

			//scan elements of the tag and next start tag
			if (reader.charBuffer[reader.charIndex] == '>')
			{
				reader.charIndex += 1;
			}
			else
			{
				bScanEndTag = reader.ScanUntilGreaterThan();
			}
			if (bScanEndTag)
			{
				string Value_Fragment = reader.ScanElementString();

				// The text is built from a first fragment plus whatever ScanElementStringRest
				// returns. The reader is left before the closing tag, which the caller matches.
				bsw_background_eventcontext_limitation_refscontext_limitation_refObj.m_Value = Value_Fragment + reader.ScanElementStringRest();
				reader.SkipWhiteSpace();
			}
			else
			{
				reader.SkipWhiteSpace();
			}
			return bsw_background_eventcontext_limitation_refscontext_limitation_refObj;
        }
    }
	public partial class BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFS
	{
		/// <summary>
		/// Stays null until the first child is parsed, so an element with no children reads back as
		/// null rather than an empty list.
		/// </summary>
		protected List<BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> m_CONTEXT_LIMITATION_REF;

		public List<BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> CONTEXT_LIMITATION_REF
		{
			get { return m_CONTEXT_LIMITATION_REF; }
			set { m_CONTEXT_LIMITATION_REF = value; }
		}

		/// <summary>Gets Xml String for the stream</summary>
		/// <param name="sbXml">XML stream writer</param>
		/// <param name="sTag">XML element name</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// As with the item, the CRLF follows the closing tag so siblings start on new lines.
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
			// Reserves room only for the start tag, e.g. 5 + 23 = 28 for CONTEXT-LIMITATION-REFS;
			// each child reserves its own space in its WriteXml.
			int n = 5
			        + sTag.Length
					;
			sbXml.EnsureCapacity((uint)n);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			// A null list or null entries write nothing, leaving just a line break between the
			// tags; passing the item's own type name suppresses xsi:type.
			if (m_CONTEXT_LIMITATION_REF != null)
			{
				foreach (var elem in m_CONTEXT_LIMITATION_REF)
				{
					if (elem != null)
					{
						elem.ToXml(sbXml, "CONTEXT-LIMITATION-REF", "BSW-BACKGROUND-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF");
					}
				}
			}

			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
			return;
        }
		/// <summary>Gets from Xml String</summary>
		/// <param name="sXml">Xml String (Input)</param>
		/// <returns>BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFS Object</returns>
		public static BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFS FromXml(string sXml)
        {
			// Standalone parse with its own scanner; the end-tag flag is discarded, so the
			// container's closing tag is not consumed.
			using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "CONTEXT-LIMITATION-REFS", false))
			{
				bool bScanEndTag;
				return FromXml(reader, out bScanEndTag);
			}
        }
		/// <summary>private use: Gets  from Xml String</summary>
		/// <param name="reader">reading buffers (Input/Output)</param>
		/// <param name="bScanEndTag">end tag is missing (Output)</param>
		/// <returns>BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFS Object</returns>
		internal static unsafe BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFS FromXml(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
        {
			var cLIMITATION_REFSObj = new BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFS();

			//scan elements of the tag or next start tag
			bScanEndTag = true;
			// A '>' right away means children follow; otherwise SkipAttributesUntilTagEnd passes
			// any attributes and its result decides whether children are scanned.
			if (reader.charBuffer[reader.charIndex] == '>')
			{
				reader.charIndex += 1;
			}
			else
			{
				bScanEndTag = reader.SkipAttributesUntilTagEnd();
			}
			if (bScanEndTag)
			{
			
				// Depth is raised with the expected child tag recorded, and lowered after the
				// loop; both steps must stay paired because nested parsers share this reader.
				reader._Depth++;
				reader._DepthTag[reader._Depth] = "CONTEXT-LIMITATION-REF";

				while (true)
				{
					reader.SkipWhiteSpace();
					// 24 characters cover '<', the 22-character name and one more. The
					// single-character test is a cheap filter before the full name compare. The
					// loop stops at the first tag that does not match, such as the container's own
					// end tag.
					reader.EnsureCapacity(24);

					if (reader.charBuffer[reader.charIndex + 0] != '<'
					 || reader.charBuffer[reader.charIndex + 1] != 'C'
					 || new string(reader.charBuffer, (int)reader.charIndex + 1, 22) != "CONTEXT-LIMITATION-REF"
					 || !reader.EnoughtSpace(23))
					{
						break;
					}
					// Skips '<' plus the name (1 + 22 = 23), leaving the item parser at its
					// attributes.
					reader.charIndex += 23;

					if (cLIMITATION_REFSObj.m_CONTEXT_LIMITATION_REF == null)
					{
						cLIMITATION_REFSObj.m_CONTEXT_LIMITATION_REF = new List<BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF>();
					}
					bool cONTEXT_LIMITATION_REF_scanEndTag;
					BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF cONTEXT_LIMITATION_REF = BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.FromXml(reader, out cONTEXT_LIMITATION_REF_scanEndTag);
					cLIMITATION_REFSObj.m_CONTEXT_LIMITATION_REF.Add(cONTEXT_LIMITATION_REF);
					// When the item reports content, its closing tag is matched here. The 24
					// characters of </CONTEXT-LIMITATION-REF are checked, or ScanScLast handles a
					// mismatch, and then '>' is consumed directly or through ScanGreaterThan.
					if (cONTEXT_LIMITATION_REF_scanEndTag)
					{
						reader.EnsureCapacity(25);

						if (new string(reader.charBuffer, (int)reader.charIndex, 24) != "</CONTEXT-LIMITATION-REF")
						{
							reader.ScanScLast("CONTEXT-LIMITATION-REF");
						}
						reader.charIndex += 24;
						if (reader.charBuffer[reader.charIndex] == '>')
						{
							reader.charIndex += 1;
						}
						else
						{
							reader.ScanGreaterThan();
						}
					}
				}
				if (cLIMITATION_REFSObj.m_CONTEXT_LIMITATION_REF != null)
				{
					// Frees unused list capacity once every child has been read.
					cLIMITATION_REFSObj.m_CONTEXT_LIMITATION_REF.TrimExcess();
				}

				// Restores the depth raised before the loop so the enclosing parser sees its own
				// tag again.
				reader._Depth--;
				reader.SkipWhiteSpace();
			}
			else
			{
				reader.SkipWhiteSpace();
			}
            return cLIMITATION_REFSObj;
        }
    }
	public partial class BSW_BACKGROUND_EVENTDISABLED_IN_MODE_IREFS
	{
		/// <summary>
		/// Same rule as the list above: null until the first child is parsed.
		/// </summary>
		protected List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF> m_DISABLED_IN_MODE_IREF;

		public List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF> DISABLED_IN_MODE_IREF
		{
			get { return m_DISABLED_IN_MODE_IREF; }
			set { m_DISABLED_IN_MODE_IREF = value; }
		}

		/// <summary>Gets Xml String for the stream</summary>
		/// <param name="sbXml">XML stream writer</param>
		/// <param name="sTag">XML element name</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
			// Start tag only, e.g. 5 + 22 = 27 for DISABLED-IN-MODE-IREFS; children reserve their
			// own space.
			int n = 5
			        + sTag.Length
					;
			sbXml.EnsureCapacity((uint)n);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			// Each item is written with tag DISABLED-IN-MODE-IREF and its own type name, so no
			// xsi:type appears; a null list or null items write nothing.
			if (m_DISABLED_IN_MODE_IREF != null)
			{
				foreach (var elem in m_DISABLED_IN_MODE_IREF)
				{
					if (elem != null)
					{
						elem.ToXml(sbXml, "DISABLED-IN-MODE-IREF", "MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REF");
					}
				}
			}

			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
			return;
        }
		/// <summary>Gets from Xml String</summary>
		/// <param name="sXml">Xml String (Input)</param>
		/// <returns>BSW_BACKGROUND_EVENTDISABLED_IN_MODE_IREFS Object</returns>
		public static BSW_BACKGROUND_EVENTDISABLED_IN_MODE_IREFS FromXml(string sXml)
        {
			using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "DISABLED-IN-MODE-IREFS", false))
			{
				bool bScanEndTag;
				return FromXml(reader, out bScanEndTag);
			}
        }
		/// <summary>private use: Gets  from Xml String</summary>
		/// <param name="reader">reading buffers (Input/Output)</param>
		/// <param name="bScanEndTag">end tag is missing (Output)</param>
		/// <returns>BSW_BACKGROUND_EVENTDISABLED_IN_MODE_IREFS Object</returns>
		internal static unsafe BSW_BACKGROUND_EVENTDISABLED_IN_MODE_IREFS FromXml(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
        {
			var dISABLED_IN_MODE_IREFSObj = new BSW_BACKGROUND_EVENTDISABLED_IN_MODE_IREFS();

			//scan elements of the tag or next start tag
			bScanEndTag = true;
			if (reader.charBuffer[reader.charIndex] == '>')
			{
				reader.charIndex += 1;
			}
			else
			{
				bScanEndTag = reader.SkipAttributesUntilTagEnd();
			}
			if (bScanEndTag)
			{
			
				// Records the child tag at a raised depth for the loop; the decrement after the
				// loop must stay paired with this.
				reader._Depth++;
				reader._DepthTag[reader._Depth] = "DISABLED-IN-MODE-IREF";

				while (true)
				{
					reader.SkipWhiteSpace();
					// 23 characters cover '<', the 21-character name and one more; a match
					// advances 22 so the item parser starts at its attributes.
					reader.EnsureCapacity(23);

					if (reader.charBuffer[reader.charIndex + 0] != '<'
					 || reader.charBuffer[reader.charIndex + 1] != 'D'
					 || new string(reader.charBuffer, (int)reader.charIndex + 1, 21) != "DISABLED-IN-MODE-IREF"
					 || !reader.EnoughtSpace(22))
					{
						break;
					}
					reader.charIndex += 22;

					if (dISABLED_IN_MODE_IREFSObj.m_DISABLED_IN_MODE_IREF == null)
					{
						dISABLED_IN_MODE_IREFSObj.m_DISABLED_IN_MODE_IREF = new List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF>();
					}
					bool dISABLED_IN_MODE_IREF_scanEndTag;
					MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF dISABLED_IN_MODE_IREF = MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF.FromXml(reader, out dISABLED_IN_MODE_IREF_scanEndTag);
					dISABLED_IN_MODE_IREFSObj.m_DISABLED_IN_MODE_IREF.Add(dISABLED_IN_MODE_IREF);
					// When the item reports content, the 23 characters of </DISABLED-IN-MODE-IREF
					// are checked, or ScanScLast handles a mismatch, and then the '>' is consumed.
					if (dISABLED_IN_MODE_IREF_scanEndTag)
					{
						reader.EnsureCapacity(24);

						if (new string(reader.charBuffer, (int)reader.charIndex, 23) != "</DISABLED-IN-MODE-IREF")
						{
							reader.ScanScLast("DISABLED-IN-MODE-IREF");
						}
						reader.charIndex += 23;
						if (reader.charBuffer[reader.charIndex] == '>')
						{
							reader.charIndex += 1;
						}
						else
						{
							reader.ScanGreaterThan();
						}
					}
				}
				if (dISABLED_IN_MODE_IREFSObj.m_DISABLED_IN_MODE_IREF != null)
				{
					// Frees unused list capacity after the last child.
					dISABLED_IN_MODE_IREFSObj.m_DISABLED_IN_MODE_IREF.TrimExcess();
				}

				reader._Depth--;
				reader.SkipWhiteSpace();
			}
			else
			{
				reader.SkipWhiteSpace();
			}
            return dISABLED_IN_MODE_IREFSObj;
        }
    }
}
