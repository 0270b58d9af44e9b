/*
 * Maps one XML element (its attributes, a list of "L-5" children and an optional "VARIATION-POINT"
 * child) to an object and back. ToXml writes the attributes in fixed order, then the children,
 * using lookup tables in XmlRes to turn enum values into text. FromXml wraps a string in the
 * scanner and calls ScanXml, which reads attributes in any order, hands each child element to that
 * child's own ScanXml, and then reads the child's end tag. Each enum attribute has a Specified
 * flag. The writer checks the flag, not the value, so a value of zero can still be written.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MULTI_LANGUAGE_VERBATIM;
namespace ValreRex.ASLL
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using ValreRex.Toolbox;
	using System.Text.RegularExpressions;
	using Xml.Helper;

	#region Metadata
	public partial class MULTI_LANGUAGE_VERBATIM : ARObjectBase
	{
		#region MULTI_LANGUAGE_VERBATIM Class Elements
		/// <summary>
		/// String attributes such as SI and VIEW count as absent when null and are then not
		/// written.
		/// </summary>
		protected string m_SI;
		protected string m_VIEW;
		protected CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;
		/// <summary>
		/// Set by the BREAK setter or by assignment. Only this flag decides whether m_ToXml writes
		/// BREAK.
		/// </summary>
		protected bool m_BREAKSpecified;
		protected KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;
		protected bool m_KEEP_WITH_PREVIOUSSpecified;
		protected string m_ALLOW_BREAK;
		protected FLOAT_ENUM__SIMPLE m_FLOAT;
		protected bool m_FLOATSpecified;
		protected string m_HELP_ENTRY;
		protected PGWIDE_ENUM__SIMPLE m_PGWIDE;
		protected bool m_PGWIDESpecified;
		/// <summary>
		/// Stays null until the scanner meets the first "L-5" child or a caller assigns a list.
		/// </summary>
		protected List<L_VERBATIM> m_L_5;
		protected VARIATION_POINT m_VARIATION_POINT;
		#endregion
		#region MULTI_LANGUAGE_VERBATIM Class Properties
		public string SI {
		get { return m_SI; }
		set { m_SI = value; }
		}
		/// <summary>
		/// Returns the same expression VIEWCheck uses, but without the ^ and $ anchors.
		/// </summary>
		public string VIEWPattern { get { return @"(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*"; } }
		public string VIEW {
		get { return m_VIEW; }
		// The value is checked only while XmlSettings.DEBUG_SCANNER is on. Null is always
		// accepted. ScanXml writes m_VIEW directly, so scanned values skip this check.
		set { if (value != null && XmlSettings.DEBUG_SCANNER && !VIEWCheck(value)) throw new XmlScanException(Error.SATTRIBUTE, "VIEW"); m_VIEW = value; }
		}
		public bool VIEWCheck(string s) {
			// Matches words made of letters and underscores, each with an optional leading '-',
			// separated by one or more spaces. For example, "a -b_c" and "a  b" match, but "a1"
			// fails.
			Regex r = new Regex(@"^(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*$");
			return r.IsMatch(s);
		}
		public CHAPTER_ENUM_BREAK__SIMPLE BREAK {
		get { return m_BREAK; }
		// Setting the value also marks it as specified. Clearing BREAKSpecified afterwards drops
		// it from the output but keeps the value.
		set { m_BREAK = value; m_BREAKSpecified = true; }
		}
		public bool BREAKSpecified {
		get { return m_BREAKSpecified; }
		set { m_BREAKSpecified = value; }
		}
		public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS {
		get { return m_KEEP_WITH_PREVIOUS; }
		set { m_KEEP_WITH_PREVIOUS = value; m_KEEP_WITH_PREVIOUSSpecified = true; }
		}
		public bool KEEP_WITH_PREVIOUSSpecified {
		get { return m_KEEP_WITH_PREVIOUSSpecified; }
		set { m_KEEP_WITH_PREVIOUSSpecified = value; }
		}
		public string ALLOW_BREAK {
		get { return m_ALLOW_BREAK; }
		set { m_ALLOW_BREAK = value; }
		}
		public FLOAT_ENUM__SIMPLE FLOAT {
		get { return m_FLOAT; }
		set { m_FLOAT = value; m_FLOATSpecified = true; }
		}
		public bool FLOATSpecified {
		get { return m_FLOATSpecified; }
		set { m_FLOATSpecified = value; }
		}
		public string HELP_ENTRY {
		get { return m_HELP_ENTRY; }
		set { m_HELP_ENTRY = value; }
		}
		public PGWIDE_ENUM__SIMPLE PGWIDE {
		get { return m_PGWIDE; }
		set { m_PGWIDE = value; m_PGWIDESpecified = true; }
		}
		public bool PGWIDESpecified {
		get { return m_PGWIDESpecified; }
		set { m_PGWIDESpecified = value; }
		}
		/// <summary>
		/// Optional List of "L-5" Elements Common (Class)
		/// </summary>
		public List<L_VERBATIM> L_5 {
		get { return m_L_5; }
		set { m_L_5 = value; }
		}
		/// <summary>
		/// Optional "VARIATION-POINT" Element Common (Class)
		/// </summary>
		public VARIATION_POINT VARIATION_POINT {
		get { return m_VARIATION_POINT; }
		set { m_VARIATION_POINT = value; }
		}
		#endregion
		#region MULTI_LANGUAGE_VERBATIM Public XML Serialization/Deserialization Methods
		/// <summary>
		/// MULTI_LANGUAGE_VERBATIM.ToXml Method
		/// 
		/// This method serializes the current instance
		/// using the specified Xml tag, and with output property
		/// values formatted as required.
		/// </summary>
		/// <param name="sbXml">The StringBuilder to use for Xml generation</param>
		/// <param name="sTag">The Xml tag</param>
        /// <param name="sType">The Xml type</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
            DevTools.AppTrace();
            // m_ToXml writes the element itself, and the line break comes only here. Nested
            // children reach m_ToXml through their own ToXml, so each child ends with a line
            // break.
            m_ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// MULTI_LANGUAGE_VERBATIM.m_ToXml Method
		/// </summary>
		/// <param name="sbXml">The XmlStreamWriter to use for Xml generation</param>
		/// <param name="sTag">The Xml tag</param>
        /// <param name="sType">The Xml type</param>
		internal void m_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the output size for the Reserve call. It adds fixed amounts per attribute
			// and eight per character of each present string attribute. The estimate only sizes
			// the buffer and does not limit what is written.
			int nLen = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : m_S.Length * 8) + 5 + ((m_T == null) ? 0 : m_T.Length * 8) + 6 + ((m_SI == null) ? 0 : m_SI.Length * 8) + 8 + ((m_VIEW == null) ? 0 : m_VIEW.Length * 8) + 9 + 8 + 22 + 7 + 15 + ((m_ALLOW_BREAK == null) ? 0 : m_ALLOW_BREAK.Length * 8) + 9 + 8 + 14 + ((m_HELP_ENTRY == null) ? 0 : m_HELP_ENTRY.Length * 8) + 10 + 9 + 23 + 12;
			sbXml.Reserve((uint)nLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller expects a different type.
			// Calling with sType "MULTI-LANGUAGE-VERBATIM" writes no type attribute.
			if (sType != "MULTI-LANGUAGE-VERBATIM") sbXml.Append(" xsi:type=\"MULTI-LANGUAGE-VERBATIM\"");
			// String values are appended as they are, with no escaping.
			if (m_S != null) { sbXml.Append(" S=\""); sbXml.Append(m_S); sbXml.Append('\"'); }
			if (m_T != null) { sbXml.Append(" T=\""); sbXml.Append(m_T); sbXml.Append('\"'); }
			if (m_SI != null) { sbXml.Append(" SI=\""); sbXml.Append(m_SI); sbXml.Append('\"'); }
			if (m_VIEW != null) { sbXml.Append(" VIEW=\""); sbXml.Append(m_VIEW); sbXml.Append('\"'); }
			// The enum is cast to UInt32 before the range test. A negative value such as -1
			// becomes 4294967295 and fails the test, so only BREAK="" is written. Values 0 and 1
			// index the two-entry table.
			if (m_BREAKSpecified) { sbXml.Append(" BREAK=\""); if ((UInt32)m_BREAK < 2) sbXml.Append(XmlRes.s_MULTI_LANGUAGE_VERBATIM_BREAK[(uint)m_BREAK]); sbXml.Append('\"'); }
			if (m_KEEP_WITH_PREVIOUSSpecified) { sbXml.Append(" KEEP-WITH-PREVIOUS=\""); if ((UInt32)m_KEEP_WITH_PREVIOUS < 2) sbXml.Append(XmlRes.s_MULTI_LANGUAGE_VERBATIM_KEEP_WITH_PREVIOUS[(uint)m_KEEP_WITH_PREVIOUS]); sbXml.Append('\"'); }
			if (m_ALLOW_BREAK != null) { sbXml.Append(" ALLOW-BREAK=\""); sbXml.Append(m_ALLOW_BREAK); sbXml.Append('\"'); }
			if (m_FLOATSpecified) { sbXml.Append(" FLOAT=\""); if ((UInt32)m_FLOAT < 2) sbXml.Append(XmlRes.s_MULTI_LANGUAGE_VERBATIM_FLOAT[(uint)m_FLOAT]); sbXml.Append('\"'); }
			if (m_HELP_ENTRY != null) { sbXml.Append(" HELP-ENTRY=\""); sbXml.Append(m_HELP_ENTRY); sbXml.Append('\"'); }
			if (m_PGWIDESpecified) { sbXml.Append(" PGWIDE=\""); if ((UInt32)m_PGWIDE < 2) sbXml.Append(XmlRes.s_MULTI_LANGUAGE_VERBATIM_PGWIDE[(uint)m_PGWIDE]); sbXml.Append('\"'); }
			// The element always gets an open and close tag pair, even with no children; the
			// self-closing form is never written.
			sbXml.Append('>', '\r', '\n');
			// Null list entries are skipped. Each child is written with tag "L-5" and type
			// "L-VERBATIM", so no xsi:type is added for it.
			if (m_L_5 != null) foreach (L_VERBATIM o in m_L_5) if (o != null) o.ToXml(sbXml, "L-5", "L-VERBATIM");
			if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			// The closing tag uses the same sTag as the opening one.
			sbXml.Append("</", sTag);
			sbXml.Append('>');
		}

        /// <summary>
        /// Static method FromXml Static MULTI_LANGUAGE_VERBATIM Deserializer. Will
        /// deserialize the XML <paramref name="sXml"/> which is assumed to be an
        /// XML document serialization of the contents of an XML element 
        /// of Type “MULTI-LANGUAGE-VERBATIM” into an instance of the 
        /// Csharp class MULTI_LANGUAGE_VERBATIM and return it from this method.
        /// </summary>
        /// <param name="sXml">A string containing serialized XML.
        ///</param>
        /// <returns>MULTI_LANGUAGE_VERBATIM instance, or null.</returns>
        /// <exception cref="XmlScanException">This expected to be thrown if scanning is faulty.</exception>
        public static MULTI_LANGUAGE_VERBATIM FromXml(string sXml) 
        {
            DevTools.AppTrace();
            // The using block disposes the reader after ScanXml returns. The end-tag flag is
            // discarded because no caller is left to read an end tag.
            using (var s = new XmlStreamReader(sXml, "MULTI-LANGUAGE-VERBATIM", false))
            return ScanXml(s, out bool bScanEndTag);
		}

        /// <summary>
        /// MULTI_LANGUAGE_VERBATIM.ScanXml Method
		/// Static Class Method, internally implements all Xml scanning.
        /// </summary>
        /// <param name="bScanEndTag">Scan ending tag, or not.</param>
        /// <param name="s">The XmlStreamReader instance from which
        /// we will read the Xml. The reader should be pointing at the
        /// first character of the opening identifier for this class.</param>
        /// <returns></returns>
        /// <exception cref="XmlScanException">This expected to be thrown if scanning is faulty.</exception>
        internal static MULTI_LANGUAGE_VERBATIM ScanXml(XmlStreamReader s, out bool bScanEndTag)
		{
			unsafe
			{
				// One flag per attribute records whether that attribute has been read yet. A
				// second occurrence throws DUPATTRIBUTE.
				bool S = false, T = false, SI = false, VIEW = false, BREAK = false, KEEP_WITH_PREVIOUS = false, ALLOW_BREAK = false, FLOAT = false, HELP_ENTRY = false, PGWIDE = false;
				MULTI_LANGUAGE_VERBATIM o_MULTI_LANGUAGE_VERBATIM = new MULTI_LANGUAGE_VERBATIM();
				for(; ;)
				{
					s.SkipWhiteSpace();
					// Reserves 19 characters, the length of the longest name tested here,
					// "KEEP-WITH-PREVIOUS=". This ensures every indexed look-ahead below is
					// present in xaxData.
					s.ReserveChars(19);
					// sKeyword names the attribute being tried, so a scanner error raised inside
					// xGetString or xGetEnum can refer to it.
					s.sKeyword = "S";
					// Each test compares the bytes at nIndex with the attribute name followed by
					// '='. On a match, nIndex moves past exactly that many characters, for example
					// 3 for "SI=" and 19 for "KEEP-WITH-PREVIOUS=".
					if (s.xaxData[s.nIndex] == 83 && s.xaxData[(s.nIndex + 1)] == 61)
					 {
						s.nIndex += 2;
						if (S) throw new XmlScanException(Error.DUPATTRIBUTE, "S", s.sFile);
						o_MULTI_LANGUAGE_VERBATIM.m_S = s.xGetString();
						S = true;
					}
					else
					{
						s.sKeyword = "T";
						if (s.xaxData[s.nIndex] == 84 && s.xaxData[(s.nIndex + 1)] == 61)
						{
							s.nIndex += 2;
							if (T) throw new XmlScanException(Error.DUPATTRIBUTE, "T", s.sFile);
							o_MULTI_LANGUAGE_VERBATIM.m_T = s.xGetString();
							T = true;
						}
						else
						{
							s.sKeyword = "SI";
							// "S=" is tested first. That test needs '=' right after S, so "SI="
							// does not match it and falls through to here.
							if (s.xaxData[s.nIndex] == 83 && s.xaxData[(s.nIndex + 1)] == 73 && s.xaxData[(s.nIndex + 2)] == 61)
							{
								s.nIndex += 3;
								if (SI) throw new XmlScanException(Error.DUPATTRIBUTE, "SI", s.sFile);
								// Assigned through the SI property rather than the field. That
								// setter has no check.
								o_MULTI_LANGUAGE_VERBATIM.SI = s.xGetString();
								SI = true;
							}
							else
							{
								s.sKeyword = "VIEW";
								if (s.xaxData[s.nIndex] == 86 && s.xaxData[s.nIndex + 1] == 73 && s.xaxData[s.nIndex + 2] == 69 && s.xaxData[s.nIndex + 3] == 87 && s.xaxData[s.nIndex + 4] == 61)
								{
									s.nIndex += 5;
									if (VIEW) throw new XmlScanException(Error.DUPATTRIBUTE, "VIEW", s.sFile);
									o_MULTI_LANGUAGE_VERBATIM.m_VIEW = s.xGetString();
									VIEW = true;
								}
								else
								{
									s.sKeyword = "BREAK";
									if (s.xaxData[s.nIndex] == 66 && s.xaxData[s.nIndex+1] == 82 && s.xaxData[s.nIndex+2] == 69 && s.xaxData[s.nIndex+3] == 65 && s.xaxData[s.nIndex+4] == 75 && s.xaxData[s.nIndex+5] == 61)
									 {
										s.nIndex += 6;
										if (BREAK) throw new XmlScanException(Error.DUPATTRIBUTE, "BREAK", s.sFile);
										// xGetEnum reads the value and returns its position in the
										// same table m_ToXml uses. This makes reading and writing
										// of enum text match.
										o_MULTI_LANGUAGE_VERBATIM.BREAK = (CHAPTER_ENUM_BREAK__SIMPLE)s.xGetEnum(XmlRes.s_MULTI_LANGUAGE_VERBATIM_BREAK);
										o_MULTI_LANGUAGE_VERBATIM.BREAKSpecified = true;
										BREAK = true;
									}
									else
									{
										s.sKeyword = "KEEP-WITH-PREVIOUS";
										if (s.xaxData[s.nIndex] == 75 && s.xaxData[s.nIndex+1] == 69 && s.xaxData[s.nIndex+2] == 69 && s.xaxData[s.nIndex+3] == 80 && s.xaxData[s.nIndex+4] == 45 && s.xaxData[s.nIndex+5] == 87 && s.xaxData[s.nIndex+6] == 73 && s.xaxData[s.nIndex+7] == 84 && s.xaxData[s.nIndex+8] == 72 && s.xaxData[s.nIndex+9] == 45 && s.xaxData[s.nIndex+10] == 80 && s.xaxData[s.nIndex+11] == 82 && s.xaxData[s.nIndex+12] == 69 && s.xaxData[s.nIndex+13] == 86 && s.xaxData[s.nIndex+14] == 73 && s.xaxData[s.nIndex+15] == 79 && s.xaxData[s.nIndex+16] == 85 && s.xaxData[s.nIndex+17] == 83 && s.xaxData[s.nIndex+18] == 61)
										{
											s.nIndex += 19;
											if (KEEP_WITH_PREVIOUS) throw new XmlScanException(Error.DUPATTRIBUTE, "KEEP-WITH-PREVIOUS", s.sFile);
											o_MULTI_LANGUAGE_VERBATIM.KEEP_WITH_PREVIOUS = (KEEP_WITH_PREVIOUS_ENUM__SIMPLE)s.xGetEnum(XmlRes.s_MULTI_LANGUAGE_VERBATIM_KEEP_WITH_PREVIOUS);
											o_MULTI_LANGUAGE_VERBATIM.KEEP_WITH_PREVIOUSSpecified = true;
											KEEP_WITH_PREVIOUS = true;
										}
										else
										{
											s.sKeyword = "ALLOW-BREAK";
											if (s.xaxData[s.nIndex] == 65 && s.xaxData[s.nIndex+1] == 76 && s.xaxData[s.nIndex+2] == 76 && s.xaxData[s.nIndex+3] == 79 && s.xaxData[s.nIndex+4] == 87 && s.xaxData[s.nIndex+5] == 45 && s.xaxData[s.nIndex+6] == 66 && s.xaxData[s.nIndex+7] == 82 && s.xaxData[s.nIndex+8] == 69 && s.xaxData[s.nIndex+9] == 65 && s.xaxData[s.nIndex+10] == 75 && s.xaxData[s.nIndex+11] == 61)
											{
												s.nIndex += 12;
												if (ALLOW_BREAK) throw new XmlScanException(Error.DUPATTRIBUTE, "ALLOW-BREAK", s.sFile);
												o_MULTI_LANGUAGE_VERBATIM.ALLOW_BREAK = s.xGetString();
												ALLOW_BREAK = true;
											}
											else
											{
												s.sKeyword = "FLOAT";
												if (s.xaxData[s.nIndex] == 70 && s.xaxData[s.nIndex+1] == 76 && s.xaxData[s.nIndex+2] == 79 && s.xaxData[s.nIndex+3] == 65 && s.xaxData[s.nIndex+4] == 84 && s.xaxData[s.nIndex+5] == 61)
												{
													s.nIndex += 6;
													if (FLOAT) throw new XmlScanException(Error.DUPATTRIBUTE, "FLOAT", s.sFile);
													o_MULTI_LANGUAGE_VERBATIM.FLOAT = (FLOAT_ENUM__SIMPLE)s.xGetEnum(XmlRes.s_MULTI_LANGUAGE_VERBATIM_FLOAT);
													o_MULTI_LANGUAGE_VERBATIM.FLOATSpecified = true;
													FLOAT = true;
												}
												else
												{
													s.sKeyword = "HELP-ENTRY";
													if (s.xaxData[s.nIndex] == 72 && s.xaxData[s.nIndex+1] == 69 && s.xaxData[s.nIndex+2] == 76 && s.xaxData[s.nIndex+3] == 80 && s.xaxData[s.nIndex+4] == 45 && s.xaxData[s.nIndex+5] == 69 && s.xaxData[s.nIndex+6] == 78 && s.xaxData[s.nIndex+7] == 84 && s.xaxData[s.nIndex+8] == 82 && s.xaxData[s.nIndex+9] == 89 && s.xaxData[s.nIndex+10] == 61)
													{
														s.nIndex += 11;
														if (HELP_ENTRY) throw new XmlScanException(Error.DUPATTRIBUTE, "HELP-ENTRY", s.sFile);
														o_MULTI_LANGUAGE_VERBATIM.HELP_ENTRY = s.xGetString();
														HELP_ENTRY = true;
													}
													else
													{
														s.sKeyword = "PGWIDE";
														if (s.xaxData[s.nIndex] == 80 && s.xaxData[s.nIndex + 1] == 71 && s.xaxData[s.nIndex + 2] == 87 && s.xaxData[s.nIndex + 3] == 73 && s.xaxData[s.nIndex + 4] == 68 && s.xaxData[s.nIndex + 5] == 69 && s.xaxData[s.nIndex + 6] == 61)
														{
															s.nIndex += 7;
															if (PGWIDE) throw new XmlScanException(Error.DUPATTRIBUTE, "PGWIDE", s.sFile);
															o_MULTI_LANGUAGE_VERBATIM.PGWIDE = (PGWIDE_ENUM__SIMPLE)s.xGetEnum(XmlRes.s_MULTI_LANGUAGE_VERBATIM_PGWIDE);
															o_MULTI_LANGUAGE_VERBATIM.PGWIDESpecified = true;
															PGWIDE = true;
														}
														else
														{
															// Attribute scanning stops at '>' or "/>". The &&
															// binds tighter than ||, so a lone '/' does not stop
															// it.
															if (s.xaxData[s.nIndex] == '>' || s.xaxData[s.nIndex] == '/' && s.xaxData[s.nIndex + 1] == '>')
															{
																break;
															}

															// Any other attribute is skipped, and the loop tries
															// the next one.
															s.SkipUnknownAttribute();
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}

				s.sKeyword = null;
				bScanEndTag = true;
				// A plain '>' means content follows. Otherwise xIsClosed decides whether any
				// content and end tag are scanned.
				if (s.xaxData[s.nIndex] == '>')
				{
					s.nIndex += 1;
				}
				else
				{
					bScanEndTag = s.xIsClosed();
				}

				if (bScanEndTag)
				{
					// nLevel and sScan record which child element is expected at the current
					// nesting depth while children are read.
					s.nLevel += 1;
					s.sScan[s.nLevel] = "L-5";
					for(; ;)
					{
						s.SkipWhiteSpace();
						// Reserves 5 characters: four for "<L-5" and one for the xIsNameEnd test.
						// That test rejects longer names that merely start with "L-5".
						s.ReserveChars(5);
						if (s.xaxData[s.nIndex] == '<' && s.xaxData[s.nIndex + 1] == 'L' && (s.xaxData[(s.nIndex + 1)] == 'L' && s.xaxData[(s.nIndex + 2)] == '-') && s.xaxData[s.nIndex + 3] == '5' && s.xIsNameEnd(4))
						{
							// Skips "<L-5" so the child's ScanXml starts at its attributes, just
							// as this method does.
							s.nIndex += 4;
							if (o_MULTI_LANGUAGE_VERBATIM.L_5 == null) o_MULTI_LANGUAGE_VERBATIM.L_5 = new List<L_VERBATIM>();
							bool bScanEndTag1;
							o_MULTI_LANGUAGE_VERBATIM.L_5.Add(L_VERBATIM.ScanXml(s, out bScanEndTag1));
							// The child reports whether it has content and an end tag. Only then
							// does this loop read "</L-5>"; a self-closed child has nothing more
							// to consume.
							if (bScanEndTag1)
							{
								s.ReserveChars(6);
								if (
									(s.xaxData[s.nIndex] != '<' || s.xaxData[s.nIndex + 1] != '/' || s.xaxData[s.nIndex + 2] != 'L' || s.xaxData[s.nIndex + 3] != '-' || s.xaxData[s.nIndex + 4] != '5')
								)
								{
									// A wrong end tag goes to SkipInvalidEndTag, and the next line
									// still steps over five characters.
									s.SkipInvalidEndTag("L-5");
								}

								s.nIndex += 5;
								if (s.xaxData[s.nIndex] == '>')
								{
									s.nIndex += 1;
								}
								else
								{
									// Anything other than '>' right after the name, such as
									// whitespace, is left to SkipEndTag.
									s.SkipEndTag();
								}
							}
						}
						else
						{
							// The first thing that is not an "L-5" start tag ends the list. "L-5"
							// children therefore have to come one after another, before
							// VARIATION-POINT.
							break;
						}
					}

					// TrimExcess drops spare list capacity once no more children can be added.
					if (o_MULTI_LANGUAGE_VERBATIM.L_5 != null) o_MULTI_LANGUAGE_VERBATIM.L_5.TrimExcess();
					// The depth is lowered for the whitespace skip and raised again to record the
					// next expected child.
					s.nLevel -= 1;
					s.SkipWhiteSpace();
					s.nLevel += 1;
					s.sScan[s.nLevel] = "VARIATION-POINT";
					// Reserves 17 characters: 16 for "<VARIATION-POINT" and one for the name-end
					// test.
					s.ReserveChars(17);
					if 
					(
						s.xaxData[s.nIndex] == '<' 
					&&
						s.xaxData[s.nIndex+1] == 'V' 
					&&
						s.xaxData[s.nIndex+2] == 'A' 
					&&
						s.xaxData[s.nIndex+3] == 'R' 
					&&
						s.xaxData[s.nIndex+4] == 'I' 
					&&
						s.xaxData[s.nIndex+5] == 'A' 
					&&
						s.xaxData[s.nIndex+6] == 'T' 
					&&
						s.xaxData[s.nIndex+7] == 'I' 
					&&
						s.xaxData[s.nIndex+8] == 'O' 
					&&
						s.xaxData[s.nIndex+9] == 'N' 
					&&
						s.xaxData[s.nIndex+10] == '-' 
					&&
						s.xaxData[s.nIndex+11] == 'P' 
					&&
						s.xaxData[s.nIndex+12] == 'O' 
					&&
						s.xaxData[s.nIndex+13] == 'I' 
					&&
						s.xaxData[s.nIndex+14] == 'N' 
					&&
						s.xaxData[s.nIndex+15] == 'T' 
					&&
						s.xIsNameEnd(16) 
					) 				{
						s.nIndex += 16;
						bool bScanEndTag2;
						// At most one VARIATION-POINT is read. A second one would be left unread
						// for the caller.
						o_MULTI_LANGUAGE_VERBATIM.VARIATION_POINT = VARIATION_POINT.ScanXml(s, out bScanEndTag2);
						if (bScanEndTag2)
						{
							// Reserves 18 characters: the 17 of "</VARIATION-POINT" plus the '>'
							// checked after it.
							s.ReserveChars(18);
							if 
							(
								s.xaxData[s.nIndex] != '<' 
							||
								s.xaxData[s.nIndex+1] != '/' 
							||
								s.xaxData[s.nIndex+2] != 'V' 
							||
								s.xaxData[s.nIndex+3] != 'A' 
							||
								s.xaxData[s.nIndex+4] != 'R' 
							||
								s.xaxData[s.nIndex+5] != 'I' 
							||
								s.xaxData[s.nIndex+6] != 'A' 
							||
								s.xaxData[s.nIndex+7] != 'T' 
							||
								s.xaxData[s.nIndex+8] != 'I' 
							||
								s.xaxData[s.nIndex+9] != 'O' 
							||
								s.xaxData[s.nIndex+10] != 'N' 
							||
								s.xaxData[s.nIndex+11] != '-' 
							||
								s.xaxData[s.nIndex+12] != 'P' 
							||
								s.xaxData[s.nIndex+13] != 'O' 
							||
								s.xaxData[s.nIndex+14] != 'I' 
							||
								s.xaxData[s.nIndex+15] != 'N' 
							||
								s.xaxData[s.nIndex+16] != 'T' 
							)
							{
								s.SkipInvalidEndTag("VARIATION-POINT");
							}

							// Steps over "</VARIATION-POINT" whether or not it matched. Any
							// mismatch was already passed to SkipInvalidEndTag.
							s.nIndex += 17;
							if (s.xaxData[s.nIndex] == '>')
							{
								s.nIndex += 1;
							}
							else
							{
								s.SkipEndTag();
							}
						}
					}

					// Restores the depth this method started with. The caller then reads this
					// element's own end tag, because bScanEndTag is true.
					s.nLevel -= 1;
					s.SkipWhiteSpace();
				}
				else
				{
					s.SkipWhiteSpace();
				}

				// Always returns a new instance. Attributes that never appeared keep null or
				// unspecified values.
				return o_MULTI_LANGUAGE_VERBATIM;
			}
		}
		#endregion

	}
	#endregion

}
