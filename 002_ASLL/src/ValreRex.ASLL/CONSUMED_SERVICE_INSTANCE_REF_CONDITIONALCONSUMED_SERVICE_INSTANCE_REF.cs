/*
 * Converts a conditional reference to a consumed service instance to and from XML text. The outer
 * conditional element holds up to two optional children, the reference and a VARIATION-POINT. The
 * reference element holds a required DEST enum attribute, several optional string attributes and a
 * text body. Writing goes top-down: each ToXml calls WriteElement, and the parent calls each
 * child's ToXml. Reading goes the same way on one shared scanner. The parent's Scan calls the
 * child's Scan, which reads attributes and body but leaves its own end tag for the caller to match
 * and consume.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSUMED_SERVICE_INSTANCE_REF_CONDITIONALCONSUMED_SERVICE_INSTANCE_REF;
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Leaf element of the pair: DEST and Value are declared here, while S, T, BASE,
	/// BLUEPRINT_VALUE and INDEX are fields this class only reads and writes.
	/// </summary>
	public class CONSUMED_SERVICE_INSTANCE_REF_CONDITIONALCONSUMED_SERVICE_INSTANCE_REF : ARRefBase
	{
		/// <summary>
		/// Backing field for DEST; Scan throws when the attribute is absent, so a scanned instance
		/// always has it set.
		/// </summary>
		protected CONSUMED_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		public CONSUMED_SERVICE_INSTANCE__SUBTYPES_ENUM DEST
		{
			get
			{
				return this.m_DEST;
			}
			set
			{
				this.m_DEST = value;
			}
		}

		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}

		public CONSUMED_SERVICE_INSTANCE_REF_CONDITIONALCONSUMED_SERVICE_INSTANCE_REF()
		{
		}

		/// <summary>
		/// Public entry for writing: emits the element, then a CRLF so the next sibling starts on
		/// its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			this.WriteElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Builds the full element: start tag, DEST, each non-null optional attribute in a fixed
		/// order, escaped text body, then the end tag.
		/// </summary>
		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves a rough upper bound up front: fixed overhead plus 8 per character of each
			// non-null attribute. For the tag CONSUMED-SERVICE-INSTANCE-REF (29 characters) with
			// every optional string null, the sum is 5+29+8+25+5+5+8+19+9+70+12 = 195; a
			// 10-character S adds 80.
			int capacity = 5 + sTag.Length + 8 + 25 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 70 + 12;
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller expects a different type. The
			// parent passes this exact name, so nested output carries none.
			if (sType != "CONSUMED-SERVICE-INSTANCE-REF-CONDITIONALCONSUMED-SERVICE-INSTANCE-REF")
			{
				sbXml.Append(" xsi:type=\"CONSUMED-SERVICE-INSTANCE-REF-CONDITIONALCONSUMED-SERVICE-INSTANCE-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only enum values below 1 get a name from the table, so any other value yields
			// DEST="" with empty quotes.
			if ((int)this.m_DEST < 1)
			{
				sbXml.AppendRaw(EnumNames.ConsumedServiceInstanceSubtypes[(int)this.m_DEST]);
			}
			sbXml.Append('"');
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('"');
			}
			if (this.m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(this.m_BASE);
				sbXml.Append('"');
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (this.m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(this.m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value gives an element with no text between its tags, not a self-closing tag.
			if (this.m_Value != null)
			{
				sbXml.AppendEscaped(this.m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone fragment; the out flag from Scan is discarded, and the scanner is
		/// disposed once Scan returns.
		/// </summary>
		public static CONSUMED_SERVICE_INSTANCE_REF_CONDITIONALCONSUMED_SERVICE_INSTANCE_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "CONSUMED-SERVICE-INSTANCE-REF", false))
			{
				bool scanEndTag;
				return CONSUMED_SERVICE_INSTANCE_REF_CONDITIONALCONSUMED_SERVICE_INSTANCE_REF.Scan(xmlScanner, out scanEndTag);
			}
		}

		/// <summary>
		/// Reads attributes in any order from the character after the element name, then the text
		/// body when the tag is not self-closed. The end tag is left unread; bScanEndTag tells the
		/// caller whether one follows.
		/// </summary>
		internal unsafe static CONSUMED_SERVICE_INSTANCE_REF_CONDITIONALCONSUMED_SERVICE_INSTANCE_REF Scan(XmlScanner s, out bool bScanEndTag)
		{
			CONSUMED_SERVICE_INSTANCE_REF_CONDITIONALCONSUMED_SERVICE_INSTANCE_REF result = new CONSUMED_SERVICE_INSTANCE_REF_CONDITIONALCONSUMED_SERVICE_INSTANCE_REF();
			// One flag per attribute, so a repeated attribute is rejected instead of overwriting
			// the first value.
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			// Each pass skips whitespace and tries the known names in turn. Each test reads the
			// buffer as 16-bit characters at Position and compares packed 64-bit and smaller
			// chunks by subtracting constants and OR-ing the differences, so the result is zero
			// only when every chunk matches.
			for (;;)
			{
				s.SkipWhitespace();
				// Sixteen characters are buffered because the longest test, for BLUEPRINT-VALUE,
				// reads chunks reaching Position+15.
				s.EnsureBuffered(16U);
				// Records which attribute is being tried; it is cleared once the loop exits.
				s.CurrentAttribute = "DEST";
				// A single-character check runs first, so the wider comparison is evaluated only
				// when that character already fits.
				if (*(short*)((long)s.Buffer + (long)((ulong)(s.Position + 1U) * 2UL)) == 69 && ((*(long*)((long)s.Buffer + (long)((ulong)s.Position * 2UL)) - 23644254530502724L | (long)((ulong)((uint)(*(short*)((long)s.Buffer + (long)((ulong)(s.Position + 4U) * 2UL)) - 61)))) == 0L))
				{
					// Moves past the matched name plus the following character, five characters in
					// all, leaving the scanner at the attribute value.
					s.Position += 5U;
					if (hasDest)
					{
						throw new XmlScanException(Error.DuplicateAttr, "DEST", s.Location);
					}
					// The enum value is the index returned by matching the value against the same
					// name table WriteElement uses.
					result.m_DEST = (CONSUMED_SERVICE_INSTANCE__SUBTYPES_ENUM)s.ReadEnumValue(EnumNames.ConsumedServiceInstanceSubtypes);
					hasDest = true;
				}
				else
				{
					s.CurrentAttribute = "S";
					// The one-letter names are matched with a single 32-bit read covering two
					// characters, then Position advances by 2.
					if (*(int*)((long)s.Buffer + (long)((ulong)s.Position * 2UL)) == 3997779)
					{
						s.Position += 2U;
						if (hasS)
						{
							throw new XmlScanException(Error.DuplicateAttr, "S", s.Location);
						}
						result.m_S = s.ReadAttributeValue();
						hasS = true;
					}
					else
					{
						s.CurrentAttribute = "T";
						if (*(int*)((long)s.Buffer + (long)((ulong)s.Position * 2UL)) == 3997780)
						{
							s.Position += 2U;
							if (hasT)
							{
								throw new XmlScanException(Error.DuplicateAttr, "T", s.Location);
							}
							result.m_T = s.ReadAttributeValue();
							hasT = true;
						}
						else
						{
							s.CurrentAttribute = "BASE";
							if (*(short*)((long)s.Buffer + (long)((ulong)(s.Position + 1U) * 2UL)) == 65 && ((*(long*)((long)s.Buffer + (long)((ulong)s.Position * 2UL)) - 19422129879580738L | (long)((ulong)((uint)(*(short*)((long)s.Buffer + (long)((ulong)(s.Position + 4U) * 2UL)) - 61)))) == 0L))
							{
								s.Position += 5U;
								if (hasBase)
								{
									throw new XmlScanException(Error.DuplicateAttr, "BASE", s.Location);
								}
								result.m_BASE = s.ReadAttributeValue();
								hasBase = true;
							}
							else
							{
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								// Four 64-bit chunks cover sixteen characters, consumed together
								// by the advance of 16 below.
								if (*(short*)((long)s.Buffer + (long)((ulong)(s.Position + 1U) * 2UL)) == 76 && ((*(long*)((long)s.Buffer + (long)((ulong)s.Position * 2UL)) - 19422138470236226L | *(long*)((long)s.Buffer + (long)((ulong)(s.Position + 4U) * 2UL)) - 21955361721417808L | *(long*)((long)s.Buffer + (long)((ulong)(s.Position + 8U) * 2UL)) - 18296242856329300L | *(long*)((long)s.Buffer + (long)((ulong)(s.Position + 12U) * 2UL)) - 17170269937664076L) == 0L))
								{
									s.Position += 16U;
									if (hasBlueprintValue)
									{
										throw new XmlScanException(Error.DuplicateAttr, "BLUEPRINT-VALUE", s.Location);
									}
									result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									hasBlueprintValue = true;
								}
								else
								{
									s.CurrentAttribute = "INDEX";
									if (*(short*)((long)s.Buffer + (long)((ulong)(s.Position + 1U) * 2UL)) == 78 && ((*(long*)((long)s.Buffer + (long)((ulong)s.Position * 2UL)) - 19422065455923273L | (long)((ulong)((uint)(*(int*)((long)s.Buffer + (long)((ulong)(s.Position + 4U) * 2UL)) - 3997784)))) == 0L))
									{
										s.Position += 6U;
										if (hasIndex)
										{
											throw new XmlScanException(Error.DuplicateAttr, "INDEX", s.Location);
										}
										result.m_INDEX = s.ReadAttributeValue();
										hasIndex = true;
									}
									else
									{
										// No known name matched, so the code checks whether the
										// start tag's attribute part ends here, as one character
										// or a two-character pair. If so the loop ends; if not,
										// the unrecognised attribute is skipped and the loop tries
										// again.
										if (*(short*)((long)s.Buffer + (long)((ulong)s.Position * 2UL)) == 62 || (*(short*)((long)s.Buffer + (long)((ulong)s.Position * 2UL)) == 47 && *(short*)((long)s.Buffer + (long)((ulong)(s.Position + 1U) * 2UL)) == 62))
										{
											break;
										}
										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.CurrentAttribute = null;
			// DEST is the only mandatory attribute; the error carries the element type name, not
			// the attribute name.
			if (!hasDest)
			{
				throw new XmlScanException(Error.MissingAttr, "CONSUMED-SERVICE-INSTANCE-REF-CONDITIONALCONSUMED-SERVICE-INSTANCE-REF", s.Location);
			}
			// A single closing character means a body follows. Otherwise ReadTagClose decides, and
			// a false result (no body) stops the text from being read.
			bScanEndTag = true;
			if (*(short*)((long)s.Buffer + (long)((ulong)s.Position * 2UL)) == 62)
			{
				s.Position += 1U;
			}
			else
			{
				bScanEndTag = s.ReadTagClose();
			}
			if (bScanEndTag)
			{
				// The body is the concatenation of ReadText and ReadRemainingText; trailing
				// whitespace is then skipped so the caller lands on the end tag.
				string text = s.ReadText();
				result.Value = text + s.ReadRemainingText();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}

	public partial class CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL : ARObjectBase
	{
		/// <summary>
		/// Optional child; null means the element was absent on input and will be omitted on
		/// output.
		/// </summary>
		protected CONSUMED_SERVICE_INSTANCE_REF_CONDITIONALCONSUMED_SERVICE_INSTANCE_REF m_CONSUMED_SERVICE_INSTANCE_REF;

		protected VARIATION_POINT m_VARIATION_POINT;

		public CONSUMED_SERVICE_INSTANCE_REF_CONDITIONALCONSUMED_SERVICE_INSTANCE_REF CONSUMED_SERVICE_INSTANCE_REF
		{
			get
			{
				return this.m_CONSUMED_SERVICE_INSTANCE_REF;
			}
			set
			{
				this.m_CONSUMED_SERVICE_INSTANCE_REF = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return this.m_VARIATION_POINT;
			}
			set
			{
				this.m_VARIATION_POINT = value;
			}
		}

		public CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL()
		{
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			this.WriteElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag with optional S and T, each present child on its own lines, then
		/// the end tag.
		/// </summary>
		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Only this element's own tag and attributes are reserved, since each child's
			// WriteElement reserves its own space. With the 41-character default tag and null S
			// and T, the total is 5+41+5+5+41+12 = 109.
			int capacity = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 41 + 12;
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "CONSUMED-SERVICE-INSTANCE-REF-CONDITIONAL")
			{
				sbXml.Append(" xsi:type=\"CONSUMED-SERVICE-INSTANCE-REF-CONDITIONAL\"");
			}
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children are emitted in a fixed order, reference first, matching the order Scan
			// expects them.
			if (this.m_CONSUMED_SERVICE_INSTANCE_REF != null)
			{
				this.m_CONSUMED_SERVICE_INSTANCE_REF.ToXml(sbXml, "CONSUMED-SERVICE-INSTANCE-REF", "CONSUMED-SERVICE-INSTANCE-REF-CONDITIONALCONSUMED-SERVICE-INSTANCE-REF");
			}
			if (this.m_VARIATION_POINT != null)
			{
				this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.AppendEndTag(sTag);
		}

		public static CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "CONSUMED-SERVICE-INSTANCE-REF-CONDITIONAL", false))
			{
				bool scanEndTag;
				return CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL.Scan(xmlScanner, out scanEndTag);
			}
		}

		/// <summary>
		/// Reads S and T, then at most one of each child in fixed order. Either child may be
		/// missing, but a child appearing out of order is not consumed here.
		/// </summary>
		internal unsafe static CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL Scan(XmlScanner s, out bool bScanEndTag)
		{
			CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL result = new CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL();
			bool hasS = false;
			bool hasT = false;
			for (;;)
			{
				s.SkipWhitespace();
				// Two characters cover the widest attribute test below, a 32-bit read at Position
				// plus a 16-bit read at Position+1.
				s.EnsureBuffered(2U);
				s.CurrentAttribute = "S";
				if (*(int*)((long)s.Buffer + (long)((ulong)s.Position * 2UL)) == 3997779)
				{
					s.Position += 2U;
					if (hasS)
					{
						throw new XmlScanException(Error.DuplicateAttr, "S", s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					hasS = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					if (*(int*)((long)s.Buffer + (long)((ulong)s.Position * 2UL)) == 3997780)
					{
						s.Position += 2U;
						if (hasT)
						{
							throw new XmlScanException(Error.DuplicateAttr, "T", s.Location);
						}
						result.m_T = s.ReadAttributeValue();
						hasT = true;
					}
					else
					{
						if (*(short*)((long)s.Buffer + (long)((ulong)s.Position * 2UL)) == 62 || (*(short*)((long)s.Buffer + (long)((ulong)s.Position * 2UL)) == 47 && *(short*)((long)s.Buffer + (long)((ulong)(s.Position + 1U) * 2UL)) == 62))
						{
							break;
						}
						s.SkipAttribute();
					}
				}
			}
			s.CurrentAttribute = null;
			// Same closing logic as the leaf: a false bScanEndTag means a self-closed tag with no
			// children to read.
			bScanEndTag = true;
			if (*(short*)((long)s.Buffer + (long)((ulong)s.Position * 2UL)) == 62)
			{
				s.Position += 1U;
			}
			else
			{
				bScanEndTag = s.ReadTagClose();
			}
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Depth is raised and the expected name pushed before the child test and lowered
				// afterwards, whether or not the child matched.
				s.Depth += 1L;
				s.ElementStack[(int)s.Depth] = "CONSUMED-SERVICE-INSTANCE-REF";
				// 31 characters cover the opening character, the 29-character name ending at
				// Position+29, and the IsNameEnd check at offset 30.
				s.EnsureBuffered(31U);
				// IsNameEnd rejects a longer element name that merely starts with this one.
				if (*(short*)((long)s.Buffer + (long)((ulong)s.Position * 2UL)) == 60 && *(short*)((long)s.Buffer + (long)((ulong)(s.Position + 1U) * 2UL)) == 67 && (*(long*)((long)s.Buffer + (long)((ulong)(s.Position + 1U) * 2UL)) - 23362758079610947L | *(long*)((long)s.Buffer + (long)((ulong)(s.Position + 5U) * 2UL)) - 19140594774114389L | *(long*)((long)s.Buffer + (long)((ulong)(s.Position + 9U) * 2UL)) - 23081244448456749L | *(long*)((long)s.Buffer + (long)((ulong)(s.Position + 13U) * 2UL)) - 19422061160628310L | *(long*)((long)s.Buffer + (long)((ulong)(s.Position + 17U) * 2UL)) - 23362758079217709L | *(long*)((long)s.Buffer + (long)((ulong)(s.Position + 21U) * 2UL)) - 18859158451322964L | *(long*)((long)s.Buffer + (long)((ulong)(s.Position + 25U) * 2UL)) - 19422125583302725L | (long)((ulong)((uint)(*(short*)((long)s.Buffer + (long)((ulong)(s.Position + 29U) * 2UL)) - 70)))) == 0L && s.IsNameEnd(30U))
				{
					s.Position += 30U;
					bool refScanEndTag;
					result.CONSUMED_SERVICE_INSTANCE_REF = CONSUMED_SERVICE_INSTANCE_REF_CONDITIONALCONSUMED_SERVICE_INSTANCE_REF.Scan(s, out refScanEndTag);
					// The child Scan leaves its end tag unread, so it is matched here. 32
					// characters are buffered: the two-character prefix plus the 29-character name
					// span offsets 0 to 30, then one more character is checked after the advance
					// of 31.
					if (refScanEndTag)
					{
						s.EnsureBuffered(32U);
						// Any nonzero difference means the next end tag names a different element,
						// which throws a mismatch.
						if ((((long)(ulong)(uint)(*(int*)((long)s.Buffer + (long)((ulong)s.Position * 2UL)) - 3080252)) | *(long*)((long)s.Buffer + (long)((ulong)(s.Position + 2U) * 2UL)) - 23362758079610947L | *(long*)((long)s.Buffer + (long)((ulong)(s.Position + 6U) * 2UL)) - 19140594774114389L | *(long*)((long)s.Buffer + (long)((ulong)(s.Position + 10U) * 2UL)) - 23081244448456749L | *(long*)((long)s.Buffer + (long)((ulong)(s.Position + 14U) * 2UL)) - 19422061160628310L | *(long*)((long)s.Buffer + (long)((ulong)(s.Position + 18U) * 2UL)) - 23362758079217709L | *(long*)((long)s.Buffer + (long)((ulong)(s.Position + 22U) * 2UL)) - 18859158451322964L | *(long*)((long)s.Buffer + (long)((ulong)(s.Position + 26U) * 2UL)) - 19422125583302725L | (long)((ulong)((uint)(*(short*)((long)s.Buffer + (long)((ulong)(s.Position + 30U) * 2UL)) - 70)))) != 0L)
						{
							s.ThrowEndTagMismatch("CONSUMED-SERVICE-INSTANCE-REF");
						}
						s.Position += 31U;
						// After the end-tag name the next character must close the tag; anything
						// else throws.
						if (*(short*)((long)s.Buffer + (long)((ulong)s.Position * 2UL)) == 62)
						{
							s.Position += 1U;
						}
						else
						{
							s.ThrowTagNotClosed();
						}
					}
				}
				s.Depth -= 1L;
				s.SkipWhitespace();
				s.Depth += 1L;
				// The same pattern for VARIATION-POINT: 17 characters cover the opening character,
				// the 15-character name and the IsNameEnd check at 16.
				s.ElementStack[(int)s.Depth] = "VARIATION-POINT";
				s.EnsureBuffered(17U);
				if (*(short*)((long)s.Buffer + (long)((ulong)s.Position * 2UL)) == 60 && *(short*)((long)s.Buffer + (long)((ulong)(s.Position + 1U) * 2UL)) == 86 && (*(long*)((long)s.Buffer + (long)((ulong)(s.Position + 1U) * 2UL)) - 20548025491456086L | *(long*)((long)s.Buffer + (long)((ulong)(s.Position + 5U) * 2UL)) - 22236836698259521L | *(long*)((long)s.Buffer + (long)((ulong)(s.Position + 9U) * 2UL)) - 22236866760474702L | (long)((ulong)((uint)(*(int*)((long)s.Buffer + (long)((ulong)(s.Position + 13U) * 2UL)) - 5111881))) | (long)((ulong)((uint)(*(short*)((long)s.Buffer + (long)((ulong)(s.Position + 15U) * 2UL)) - 84)))) == 0L && s.IsNameEnd(16U))
				{
					s.Position += 16U;
					bool pointScanEndTag;
					result.VARIATION_POINT = VARIATION_POINT.Scan(s, out pointScanEndTag);
					if (pointScanEndTag)
					{
						// 18 characters cover the two-character prefix, the 15-character name and
						// the closing character checked after the advance of 17.
						s.EnsureBuffered(18U);
						if ((((long)(ulong)(uint)(*(int*)((long)s.Buffer + (long)((ulong)s.Position * 2UL)) - 3080252)) | *(long*)((long)s.Buffer + (long)((ulong)(s.Position + 2U) * 2UL)) - 20548025491456086L | *(long*)((long)s.Buffer + (long)((ulong)(s.Position + 6U) * 2UL)) - 22236836698259521L | *(long*)((long)s.Buffer + (long)((ulong)(s.Position + 10U) * 2UL)) - 22236866760474702L | (long)((ulong)((uint)(*(int*)((long)s.Buffer + (long)((ulong)(s.Position + 14U) * 2UL)) - 5111881))) | (long)((ulong)((uint)(*(short*)((long)s.Buffer + (long)((ulong)(s.Position + 16U) * 2UL)) - 84)))) != 0L)
						{
							s.ThrowEndTagMismatch("VARIATION-POINT");
						}
						s.Position += 17U;
						if (*(short*)((long)s.Buffer + (long)((ulong)s.Position * 2UL)) == 62)
						{
							s.Position += 1U;
						}
						else
						{
							s.ThrowTagNotClosed();
						}
					}
				}
				// Depth returns to this element's level; the trailing whitespace skip leaves the
				// scanner at this element's own end tag, which the caller matches.
				s.Depth -= 1L;
				s.SkipWhitespace();
			}
			else
			{
				// A self-closed element has no children, so only the whitespace after it is
				// skipped.
				s.SkipWhitespace();
			}
			return result;
		}
	}
}
