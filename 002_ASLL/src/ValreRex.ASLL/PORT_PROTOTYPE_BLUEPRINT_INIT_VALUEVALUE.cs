/*
 * Converts between one XML element and a single value, held in an ARObjectBase field, that may be
 * any of twelve specification types. Writing opens the element with the caller's tag, tests the
 * runtime type of the held value, hands the writer to that type's ToXml with its element name, and
 * closes the tag. Reading moves a shared XmlStreamScanner cursor through the opening tag. It then
 * tries each of the twelve child element names once, in a fixed order, passes the cursor to the
 * matching type's __PrivateFromXml, and checks and consumes that child's closing tag. While each
 * variant is tried, the scanner's context stack names it, and a second variant in the same element
 * raises an XmlScanException. The internal __Private methods work on an already positioned writer
 * or scanner, while the public ones add the outer framing: a trailing line break when writing, and
 * a new scanner over a string when reading.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEVALUE;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Contributes one out of many possible variants for the value of an initialization value in a port prototype blueprint because it may be realized by:
	/// APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION
	/// APPLICATION-RULE-BASED-VALUE-SPECIFICATION
	/// APPLICATION-VALUE-SPECIFICATION
	/// ARRAY-VALUE-SPECIFICATION
	/// COMPOSITE-RULE-BASED-VALUE-SPECIFICATION
	/// CONSTANT-REFERENCE
	/// NOT-AVAILABLE-VALUE-SPECIFICATION
	/// NUMERICAL-RULE-BASED-VALUE-SPECIFICATION
	/// NUMERICAL-VALUE-SPECIFICATION
	/// RECORD-VALUE-SPECIFICATION
	/// REFERENCE-VALUE-SPECIFICATION
	/// TEXT-VALUE-SPECIFICATION
	/// </summary>
	public partial class PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEVALUE
	{
		#region Serialization code
		#region Attributes and Properties
		/// <summary>
		/// Holds the chosen variant, or null when none is set or none was read. For null,
		/// __PrivateToXml writes only the surrounding tags. __PrivateFromXml stores null here when
		/// no child element matches any of the twelve names at the point where that name is tried.
		/// </summary>
		protected ARObjectBase m_Choice = null;
		/// <summary>
		/// Contributes one out of many possible variants for the value of an initialization value in a port prototype blueprint because it may be realized by:
		/// APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION
		/// APPLICATION-RULE-BASED-VALUE-SPECIFICATION
		/// APPLICATION-VALUE-SPECIFICATION
		/// ARRAY-VALUE-SPECIFICATION
		/// COMPOSITE-RULE-BASED-VALUE-SPECIFICATION
		/// CONSTANT-REFERENCE
		/// NOT-AVAILABLE-VALUE-SPECIFICATION
		/// NUMERICAL-RULE-BASED-VALUE-SPECIFICATION
		/// NUMERICAL-VALUE-SPECIFICATION
		/// RECORD-VALUE-SPECIFICATION
		/// REFERENCE-VALUE-SPECIFICATION
		/// TEXT-VALUE-SPECIFICATION
		/// </summary>
		public ARObjectBase Choice
		{
			get
			{
				return m_Choice;
			}
			// Any ARObjectBase is accepted and stored. If the value's runtime type is none of the
			// twelve tested in __PrivateToXml, it produces no child element when written.
			set
			{
				m_Choice = value;
			}
		}
		#endregion
		#region To XML code
		/// <summary>
		/// Serializes the class to XML followed by a new line.
		/// </summary>
		/// <param name="sbXml">XML string will be concatenated into this string builder.</param>
		/// <param name="sTag">The XML Element tag name.</param>
		public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			BaseConfig.BaseConfigTest.MsgTag();
			// Writes the element without a trailing break, then appends CR LF, so the public entry
			// point always ends its output with a line break.
			this.__PrivateToXml(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// Writes "&lt;tag&gt;", a CR LF, the child element for the held variant, and then the end
		/// tag. When m_Choice is null, the output is just the opening tag, the line break and the
		/// end tag.
		/// </summary>
		internal void __PrivateToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves 5 more than the tag length before the opening tag is written. For sTag
			// "VALUE" that is 10, which covers the 9 characters written next: '<', the five tag
			// characters, '>' and the two line-break characters.
			int iLength = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint) iLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// The type tests are separate ifs, not else-ifs, so every one is evaluated in turn.
			// The variant's own ToXml receives its element name in both string arguments and
			// writes the child element.
			if (this.m_Choice is APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION)
			{
                ((APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION)this.m_Choice).ToXml(sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
			}
			if (this.m_Choice is APPLICATION_RULE_BASED_VALUE_SPECIFICATION)
			{
                ((APPLICATION_RULE_BASED_VALUE_SPECIFICATION)this.m_Choice).ToXml(sbXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
			}
			if (this.m_Choice is APPLICATION_VALUE_SPECIFICATION)
			{
                ((APPLICATION_VALUE_SPECIFICATION)this.m_Choice).ToXml(sbXml, "APPLICATION-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION");
			}
			if (this.m_Choice is ARRAY_VALUE_SPECIFICATION)
			{
                ((ARRAY_VALUE_SPECIFICATION)this.m_Choice).ToXml(sbXml, "ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION");
			}
			if (this.m_Choice is COMPOSITE_RULE_BASED_VALUE_SPECIFICATION)
			{
                ((COMPOSITE_RULE_BASED_VALUE_SPECIFICATION)this.m_Choice).ToXml(sbXml, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
			}
			if (this.m_Choice is CONSTANT_REFERENCE)
			{
                ((CONSTANT_REFERENCE)this.m_Choice).ToXml(sbXml, "CONSTANT-REFERENCE", "CONSTANT-REFERENCE");
			}
			if (this.m_Choice is NOT_AVAILABLE_VALUE_SPECIFICATION)
			{
                ((NOT_AVAILABLE_VALUE_SPECIFICATION)this.m_Choice).ToXml(sbXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", "NOT-AVAILABLE-VALUE-SPECIFICATION");
			}
			if (this.m_Choice is NUMERICAL_RULE_BASED_VALUE_SPECIFICATION)
			{
                ((NUMERICAL_RULE_BASED_VALUE_SPECIFICATION)this.m_Choice).ToXml(sbXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
			}
			if (this.m_Choice is NUMERICAL_VALUE_SPECIFICATION)
			{
                ((NUMERICAL_VALUE_SPECIFICATION)this.m_Choice).ToXml(sbXml, "NUMERICAL-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION");
			}
			if (this.m_Choice is RECORD_VALUE_SPECIFICATION)
			{
                ((RECORD_VALUE_SPECIFICATION)this.m_Choice).ToXml(sbXml, "RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION");
			}
			if (this.m_Choice is REFERENCE_VALUE_SPECIFICATION)
			{
                ((REFERENCE_VALUE_SPECIFICATION)this.m_Choice).ToXml(sbXml, "REFERENCE-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION");
			}
			if (this.m_Choice is TEXT_VALUE_SPECIFICATION)
			{
                ((TEXT_VALUE_SPECIFICATION)this.m_Choice).ToXml(sbXml, "TEXT-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION");
			}
			// Closes with the same sTag used for the opening tag, so the caller's tag decides both
			// ends of the element.
			sbXml.WriteEndTag(sTag);
		}
		#endregion
		#region From XML Code
		/// <summary>
		/// Deserializes the XML string provided in parameter sXml into this class.
		/// </summary>
		/// <param name="sXml">XML string that contains one XML element, only the first XML element in this string is parsed.</param>
		/// <returns>XML element deserialized to class PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEVALUE.</returns>
		public static PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEVALUE FromXml(string sXml)
		{
			BaseConfig.BaseConfigTest.MsgTag();
			// The scanner is built over the whole string with "VALUE" and false. The using block
			// disposes it when parsing returns and also when parsing throws.
			using (XmlScanner s = new XmlScanner(sXml, "VALUE", false))
			{
				bool _tmp2;
				// The end-tag flag has no use at this top level, so it goes into a local that is
				// never read.
				return __PrivateFromXml(s, out _tmp2);
			}
		}

		/// <summary>
		/// Expects the cursor just after the element name inside the opening tag. This is the same
		/// position in which this method leaves each child after matching the child's name.
		/// bScanEndTag reports how the opening tag ended, and this method relies on the same
		/// convention when it calls each variant's __PrivateFromXml.
		/// </summary>
		internal static unsafe PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEVALUE __PrivateFromXml(XmlScanner s, out bool bScanEndTag)
		{
			// A new instance is returned on every path, so callers get a non-null object whose
			// Choice may be null.
			PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEVALUE _ret_val_ = new PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEVALUE();
			bScanEndTag = true;
			// A '>' right after the name means the opening tag ends there: the cursor steps past
			// it and bScanEndTag stays true. Otherwise ScanToTagEnd handles the rest of the tag,
			// and its result decides whether the content branch runs.
			if (s.Source[s.Current] == '>')
			{
				s.Current++;
			}
			else
			{
				bScanEndTag = s.ScanToTagEnd();
			}
			// Child elements are only tried in this branch; in the other branch the returned
			// instance keeps a null Choice.
			if (bScanEndTag)
			{
				s.ScanEndTag();
				// Collects the parsed variant. It stays null until a block matches. A non-null
				// value when a later block matches triggers the VariableSet exception.
				ARObjectBase _Choice = null;
				// Pushes a slot on the scanner's context stack that holds the name of the variant
				// about to be tried. The decrement after the block pops it, so the depth is the
				// same before and after each block.
				s.context_pos++;
				s.context_stack[s.context_pos] = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
				// Called with 43, one more than the 42 characters the next check reads (Current
				// through Current+41).
				s.EnsureCapacity(43);
				// The check reads several characters at once through pointer casts. Each XOR or
				// subtraction term is zero only when those characters equal its constant, and
				// OR-ing the terms makes the whole expression zero only when all of them match.
				// Because && short-circuits, the '<' test and the single character 'O' at
				// Current+16 are checked first. HasCapacity(42) is only asked after the characters
				// match.
				if ((*((ushort*) &(s.Source)[s.Current])) == '<' && (*((ushort*) &(s.Source[s.Current + 16]))) == 'O' && ((*((Int64*) &(s.Source[s.Current + 1]))) ^ 21392441832636481L | (*((Int64*) &(s.Source[s.Current + 5]))) ^ 23644177220960329L | (*((Int64*) &(s.Source[s.Current + 9]))) ^ 12666708964606025L | (*((Int64*) &(s.Source[s.Current + 13]))) ^ 22236879647866945L | (*((Int64*) &(s.Source[s.Current + 17]))) ^ 18296204201623619L | (*((Int64*) &(s.Source[s.Current + 21]))) ^ 18296242856329296L | (*((Int64*) &(s.Source[s.Current + 25]))) ^ 12666670310293580L | (*((Int64*) &(s.Source[s.Current + 29]))) ^ 18859119797600339L | (*((Int64*) &(s.Source[s.Current + 33]))) ^ 18859136976814153L | (*((Int64*) &(s.Source[s.Current + 37]))) ^ 22236836698259521L | (((UInt16) ((*((UInt16*) &(s.Source[s.Current + 41]))) - 78))) ^ 0) == 0 && s.HasCapacity(42))
				{
					// Advances by 42, one more than the 41-character name pushed above. The cursor
					// lands right after the name inside the child's opening tag, which is where
					// the child's __PrivateFromXml expects it.
					s.Current += 42;
					if (_Choice != null)
					{
						throw new XmlScanException(Error.VariableSet, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", s.Line);
					}
					bool _ret_val_inner_bool;
					// The child parser uses the same scanner and moves its cursor through the
					// child's content. Its out flag, with the same meaning as this method's, says
					// whether a closing tag must be checked next.
					_Choice = APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.__PrivateFromXml(s, out _ret_val_inner_bool);
					if (_ret_val_inner_bool)
					{
						// The closing check reads 43 characters, two more than the name, and
						// EnsureCapacity again gets one more than that (44).
						s.EnsureCapacity(44);
						// Uses the same OR-of-differences scheme as the opening check, shifted by
						// one character: the first UInt32 term covers Current and Current+1. A
						// non-zero result calls ScanFault with the variant's name.
						if (((*((UInt32*) &(s.Source)[s.Current])) - 3080252 | (*((Int64*) &(s.Source)[s.Current + 2])) ^ 21392441832636481L | (*((Int64*) &(s.Source)[s.Current + 6])) ^ 23644177220960329L | (*((Int64*) &(s.Source)[s.Current + 10])) ^ 12666708964606025L | (*((Int64*) &(s.Source)[s.Current + 14])) ^ 22236879647866945L | (*((Int64*) &(s.Source)[s.Current + 18])) ^ 18296204201623619L | (*((Int64*) &(s.Source)[s.Current + 22])) ^ 18296242856329296L | (*((Int64*) &(s.Source)[s.Current + 26])) ^ 12666670310293580L | (*((Int64*) &(s.Source)[s.Current + 30])) ^ 18859119797600339L | (*((Int64*) &(s.Source)[s.Current + 34])) ^ 18859136976814153L | (*((Int64*) &(s.Source)[s.Current + 38])) ^ 22236836698259521L | (((UInt16) ((*((UInt16*) &(s.Source)[s.Current + 42]))) - 78))) != 0L)
						{
							s.ScanFault("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
						}
						// Steps over the 43 checked characters. If '>' follows immediately, the
						// cursor steps past it; otherwise ScanToScope handles the remainder before
						// the next variant is tried.
						s.Current += 43;
						if (s.Source[s.Current] == '>')
						{
							s.Current++;
						}
						else
						{
							s.ScanToScope();
						}
					}
				}
				// The decrement pops the slot for the previous variant and the increment pushes
				// one for the next. The stack depth stays the same between blocks while the top
				// entry is replaced.
				s.context_pos--;
				s.context_pos++;
				s.context_stack[s.context_pos] = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";
				s.EnsureCapacity(44);
				// Reads 43 characters with 'E' at Current+16. The last term is a UInt32 at
				// Current+41 that covers two characters, so the reads reach Current+42, which is
				// why EnsureCapacity gets 44.
				if ((*((ushort*) &(s.Source)[s.Current])) == '<' && (*((ushort*) &(s.Source[s.Current + 16]))) == 'E' && ((*((Int64*) &(s.Source[s.Current + 1]))) ^ 21392441832636481L | (*((Int64*) &(s.Source[s.Current + 5]))) ^ 23644177220960329L | (*((Int64*) &(s.Source[s.Current + 9]))) ^ 12666708964606025L | (*((Int64*) &(s.Source[s.Current + 13]))) ^ 19422099816120402L | (*((Int64*) &(s.Source[s.Current + 17]))) ^ 23362702244184109L | (*((Int64*) &(s.Source[s.Current + 21]))) ^ 24207041275101253L | (*((Int64*) &(s.Source[s.Current + 25]))) ^ 19422138470236225L | (*((Int64*) &(s.Source[s.Current + 29]))) ^ 19422116995858477L | (*((Int64*) &(s.Source[s.Current + 33]))) ^ 20547973952372803L | (*((Int64*) &(s.Source[s.Current + 37]))) ^ 20548034081390659L | (((UInt32) ((*((UInt32*) &(s.Source[s.Current + 41]))) - 5111887))) ^ 0) == 0 && s.HasCapacity(43))
				{
					s.Current += 43;
					// If an earlier block already stored a variant, finding this one in the same
					// parent throws XmlScanException. The exception carries Error.VariableSet,
					// this variant's name and the scanner's current line.
					if (_Choice != null)
					{
						throw new XmlScanException(Error.VariableSet, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", s.Line);
					}
					bool _ret_val_inner_bool;
					// The new variant is only assigned after the duplicate test, so a rejected
					// second child never replaces the first.
					_Choice = APPLICATION_RULE_BASED_VALUE_SPECIFICATION.__PrivateFromXml(s, out _ret_val_inner_bool);
					if (_ret_val_inner_bool)
					{
						s.EnsureCapacity(45);
						// The closing check reads 44 characters, ending with a UInt32 at
						// Current+42, which matches the EnsureCapacity(45) just above.
						if (((*((UInt32*) &(s.Source)[s.Current])) - 3080252 | (*((Int64*) &(s.Source)[s.Current + 2])) ^ 21392441832636481L | (*((Int64*) &(s.Source)[s.Current + 6])) ^ 23644177220960329L | (*((Int64*) &(s.Source)[s.Current + 10])) ^ 12666708964606025L | (*((Int64*) &(s.Source)[s.Current + 14])) ^ 19422099816120402L | (*((Int64*) &(s.Source)[s.Current + 18])) ^ 23362702244184109L | (*((Int64*) &(s.Source)[s.Current + 22])) ^ 24207041275101253L | (*((Int64*) &(s.Source)[s.Current + 26])) ^ 19422138470236225L | (*((Int64*) &(s.Source)[s.Current + 30])) ^ 19422116995858477L | (*((Int64*) &(s.Source)[s.Current + 34])) ^ 20547973952372803L | (*((Int64*) &(s.Source)[s.Current + 38])) ^ 20548034081390659L | (((UInt32) ((*((UInt32*) &(s.Source[s.Current + 42]))) - 5111887)))) != 0L)
						{
							s.ScanFault("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
						}
						// 44 is the 42-character name plus two, so the cursor lands on the
						// character after the checked closing characters.
						s.Current += 44;
						if (s.Source[s.Current] == '>')
						{
							s.Current++;
						}
						else
						{
							s.ScanToScope();
						}
					}
				}
				s.context_pos--;
				s.context_pos++;
				s.context_stack[s.context_pos] = "APPLICATION-VALUE-SPECIFICATION";
				s.EnsureCapacity(33);
				// Reads 32 characters: 'U' at Current+16, then Int64 terms followed by a UInt32 at
				// Current+29 and a UInt16 at Current+31. That is why EnsureCapacity got 33 and
				// HasCapacity is asked for 32.
				if ((*((ushort*) &(s.Source)[s.Current])) == '<' && (*((ushort*) &(s.Source[s.Current + 16]))) == 'U' && ((*((Int64*) &(s.Source[s.Current + 1]))) ^ 21392441832636481L | (*((Int64*) &(s.Source[s.Current + 5]))) ^ 23644177220960329L | (*((Int64*) &(s.Source[s.Current + 9]))) ^ 12666708964606025L | (*((Int64*) &(s.Source[s.Current + 13]))) ^ 23925699442180182L | (*((Int64*) &(s.Source[s.Current + 17]))) ^ 22518354622087237L | (*((Int64*) &(s.Source[s.Current + 21]))) ^ 19703561906749509L | (*((Int64*) &(s.Source[s.Current + 25]))) ^ 23644177220960329L | (((UInt32) ((*((UInt32*) &(s.Source[s.Current + 29]))) - 5177417))) ^ 0 | (((UInt16) ((*((UInt16*) &(s.Source[s.Current + 31]))) - 78))) ^ 0) == 0 && s.HasCapacity(32))
				{
					// 32 is the 31-character name plus one, leaving the cursor just past the name
					// for the child's parser.
					s.Current += 32;
					if (_Choice != null)
					{
						throw new XmlScanException(Error.VariableSet, "APPLICATION-VALUE-SPECIFICATION", s.Line);
					}
					bool _ret_val_inner_bool;
					_Choice = APPLICATION_VALUE_SPECIFICATION.__PrivateFromXml(s, out _ret_val_inner_bool);
					if (_ret_val_inner_bool)
					{
						s.EnsureCapacity(34);
						// The closing check reads 33 characters, Current through Current+32, one
						// fewer than the EnsureCapacity(34) above.
						if (((*((UInt32*) &(s.Source)[s.Current])) - 3080252 | (*((Int64*) &(s.Source)[s.Current + 2])) ^ 21392441832636481L | (*((Int64*) &(s.Source)[s.Current + 6])) ^ 23644177220960329L | (*((Int64*) &(s.Source)[s.Current + 10])) ^ 12666708964606025L | (*((Int64*) &(s.Source)[s.Current + 14])) ^ 23925699442180182L | (*((Int64*) &(s.Source)[s.Current + 18])) ^ 22518354622087237L | (*((Int64*) &(s.Source)[s.Current + 22])) ^ 19703561906749509L | (*((Int64*) &(s.Source)[s.Current + 26])) ^ 23644177220960329L | (((UInt32) ((*((UInt32*) &(s.Source[s.Current + 30]))) - 5177417))) ^ 0 | (((UInt16) ((*((UInt16*) &(s.Source[s.Current + 32]))) - 78)))) != 0L)
						{
							s.ScanFault("APPLICATION-VALUE-SPECIFICATION");
						}
						// 33 is the name length plus two, matching the span the closing check just
						// verified.
						s.Current += 33;
						if (s.Source[s.Current] == '>')
						{
							s.Current++;
						}
						else
						{
							s.ScanToScope();
						}
					}
				}
				s.context_pos--;
				s.context_pos++;
				s.context_stack[s.context_pos] = "ARRAY-VALUE-SPECIFICATION";
				s.EnsureCapacity(27);
				// Reads 26 characters with 'C' at Current+16. The UInt16 at Current+25 is the last
				// one read.
				if ((*((ushort*) &(s.Source)[s.Current])) == '<' && (*((ushort*) &(s.Source[s.Current + 16]))) == 'C' && ((*((Int64*) &(s.Source[s.Current + 1]))) ^ 18296225678884929L | (*((Int64*) &(s.Source[s.Current + 5]))) ^ 18296242856329305L | (*((Int64*) &(s.Source[s.Current + 9]))) ^ 12666670310293580L | (*((Int64*) &(s.Source[s.Current + 13]))) ^ 18859119797600339L | (*((Int64*) &(s.Source[s.Current + 17]))) ^ 18859136976814153L | (*((Int64*) &(s.Source[s.Current + 21]))) ^ 22236836698259521L | (((UInt16) ((*((UInt16*) &(s.Source[s.Current + 25]))) - 78))) ^ 0) == 0 && s.HasCapacity(26))
				{
					// 26 is the 25-character name plus one.
					s.Current += 26;
					if (_Choice != null)
					{
						throw new XmlScanException(Error.VariableSet, "ARRAY-VALUE-SPECIFICATION", s.Line);
					}
					bool _ret_val_inner_bool;
					_Choice = ARRAY_VALUE_SPECIFICATION.__PrivateFromXml(s, out _ret_val_inner_bool);
					if (_ret_val_inner_bool)
					{
						s.EnsureCapacity(28);
						// Verifies the 27 closing characters, Current through Current+26, before
						// the cursor moves past them.
						if (((*((UInt32*) &(s.Source)[s.Current])) - 3080252 | (*((Int64*) &(s.Source)[s.Current + 2])) ^ 18296225678884929L | (*((Int64*) &(s.Source)[s.Current + 6])) ^ 18296242856329305L | (*((Int64*) &(s.Source)[s.Current + 10])) ^ 12666670310293580L | (*((Int64*) &(s.Source)[s.Current + 14])) ^ 18859119797600339L | (*((Int64*) &(s.Source)[s.Current + 18])) ^ 18859136976814153L | (*((Int64*) &(s.Source)[s.Current + 22])) ^ 22236836698259521L | (((UInt16) ((*((UInt16*) &(s.Source[s.Current + 26]))) - 78)))) != 0L)
						{
							s.ScanFault("ARRAY-VALUE-SPECIFICATION");
						}
						// 27 is the name length plus two; a following '>' is consumed directly,
						// and anything else goes to ScanToScope.
						s.Current += 27;
						if (s.Source[s.Current] == '>')
						{
							s.Current++;
						}
						else
						{
							s.ScanToScope();
						}
					}
				}
				s.context_pos--;
				s.context_pos++;
				s.context_stack[s.context_pos] = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";
				s.EnsureCapacity(42);
				// Reads 41 characters with 'B' at Current+16. This check uses only Int64 terms,
				// and the last one covers Current+37 through Current+40.
				if ((*((ushort*) &(s.Source)[s.Current])) == '<' && (*((ushort*) &(s.Source[s.Current + 16]))) == 'B' && ((*((Int64*) &(s.Source[s.Current + 1]))) ^ 22518328854511683L | (*((Int64*) &(s.Source[s.Current + 5]))) ^ 23644211581747279L | (*((Int64*) &(s.Source[s.Current + 9]))) ^ 23925725210673221L | (*((Int64*) &(s.Source[s.Current + 13]))) ^ 18577541740953676L | (*((Int64*) &(s.Source[s.Current + 17]))) ^ 19140594774507585L | (*((Int64*) &(s.Source[s.Current + 21]))) ^ 21392377408520237L | (*((Int64*) &(s.Source[s.Current + 25]))) ^ 23362616345034837L | (*((Int64*) &(s.Source[s.Current + 29]))) ^ 20547961067208784L | (*((Int64*) &(s.Source[s.Current + 33]))) ^ 18296161253785670L | (*((Int64*) &(s.Source[s.Current + 37]))) ^ 21955387490631764L) == 0 && s.HasCapacity(41))
				{
					// 41 is the 40-character name plus one.
					s.Current += 41;
					if (_Choice != null)
					{
						throw new XmlScanException(Error.VariableSet, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", s.Line);
					}
					bool _ret_val_inner_bool;
					_Choice = COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.__PrivateFromXml(s, out _ret_val_inner_bool);
					if (_ret_val_inner_bool)
					{
						s.EnsureCapacity(43);
						// The closing check uses the same constants as the opening one, shifted by
						// one character after the leading UInt32 term.
						if (((*((UInt32*) &(s.Source)[s.Current])) - 3080252 | (*((Int64*) &(s.Source)[s.Current + 2])) ^ 22518328854511683L | (*((Int64*) &(s.Source)[s.Current + 6])) ^ 23644211581747279L | (*((Int64*) &(s.Source)[s.Current + 10])) ^ 23925725210673221L | (*((Int64*) &(s.Source)[s.Current + 14])) ^ 18577541740953676L | (*((Int64*) &(s.Source)[s.Current + 18])) ^ 19140594774507585L | (*((Int64*) &(s.Source)[s.Current + 22])) ^ 21392377408520237L | (*((Int64*) &(s.Source)[s.Current + 26])) ^ 23362616345034837L | (*((Int64*) &(s.Source)[s.Current + 30])) ^ 20547961067208784L | (*((Int64*) &(s.Source)[s.Current + 34])) ^ 18296161253785670L | (*((Int64*) &(s.Source)[s.Current + 38])) ^ 21955387490631764L) != 0L)
						{
							s.ScanFault("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
						}
						// 42 is the name length plus two, covering everything the closing check
						// read.
						s.Current += 42;
						if (s.Source[s.Current] == '>')
						{
							s.Current++;
						}
						else
						{
							s.ScanToScope();
						}
					}
				}
				s.context_pos--;
				s.context_pos++;
				s.context_stack[s.context_pos] = "CONSTANT-REFERENCE";
				s.EnsureCapacity(20);
				// Reads 19 characters with 'N' at Current+16. The UInt32 at Current+17 covers the
				// last two, which is why EnsureCapacity got 20.
				if ((*((ushort*) &(s.Source)[s.Current])) == '<' && (*((ushort*) &(s.Source[s.Current + 16]))) == 'N' && ((*((Int64*) &(s.Source[s.Current + 1]))) ^ 23362758079610947L | (*((Int64*) &(s.Source[s.Current + 5]))) ^ 23644233055404116L | (*((Int64*) &(s.Source[s.Current + 9]))) ^ 19703544727863341L | (*((Int64*) &(s.Source[s.Current + 13]))) ^ 21955344541548613L | (((UInt32) ((*((UInt32*) &(s.Source[s.Current + 17]))) - 4522051))) ^ 0) == 0 && s.HasCapacity(19))
				{
					// 19 is the 18-character name plus one.
					s.Current += 19;
					if (_Choice != null)
					{
						throw new XmlScanException(Error.VariableSet, "CONSTANT-REFERENCE", s.Line);
					}
					bool _ret_val_inner_bool;
					_Choice = CONSTANT_REFERENCE.__PrivateFromXml(s, out _ret_val_inner_bool);
					if (_ret_val_inner_bool)
					{
						s.EnsureCapacity(21);
						// Checks 20 closing characters, Current through Current+19; a mismatch
						// goes to ScanFault.
						if (((*((UInt32*) &(s.Source)[s.Current])) - 3080252 | (*((Int64*) &(s.Source)[s.Current + 2])) ^ 23362758079610947L | (*((Int64*) &(s.Source)[s.Current + 6])) ^ 23644233055404116L | (*((Int64*) &(s.Source)[s.Current + 10])) ^ 19703544727863341L | (*((Int64*) &(s.Source)[s.Current + 14])) ^ 21955344541548613L | (((UInt32) ((*((UInt32*) &(s.Source[s.Current + 18]))) - 4522051)))) != 0L)
						{
							s.ScanFault("CONSTANT-REFERENCE");
						}
						// 20 is the name length plus two.
						s.Current += 20;
						if (s.Source[s.Current] == '>')
						{
							s.Current++;
						}
						else
						{
							s.ScanToScope();
						}
					}
				}
				s.context_pos--;
				s.context_pos++;
				s.context_stack[s.context_pos] = "NOT-AVAILABLE-VALUE-SPECIFICATION";
				s.EnsureCapacity(35);
				// Reads 34 characters with 'A' at Current+16, ending with a UInt16 at Current+33.
				if ((*((ushort*) &(s.Source)[s.Current])) == '<' && (*((ushort*) &(s.Source[s.Current + 16]))) == 'A' && ((*((Int64*) &(s.Source[s.Current + 1]))) ^ 12666734734409806L | (*((Int64*) &(s.Source[s.Current + 5]))) ^ 20547952478388289L | (*((Int64*) &(s.Source[s.Current + 9]))) ^ 21392381702111308L | (*((Int64*) &(s.Source[s.Current + 13]))) ^ 18296242856329285L | (*((Int64*) &(s.Source[s.Current + 17]))) ^ 12666670310293580L | (*((Int64*) &(s.Source[s.Current + 21]))) ^ 18859119797600339L | (*((Int64*) &(s.Source[s.Current + 25]))) ^ 18859136976814153L | (*((Int64*) &(s.Source[s.Current + 29]))) ^ 22236836698259521L | (((UInt16) ((*((UInt16*) &(s.Source[s.Current + 33]))) - 78))) ^ 0) == 0 && s.HasCapacity(34))
				{
					// 34 is the 33-character name plus one.
					s.Current += 34;
					if (_Choice != null)
					{
						throw new XmlScanException(Error.VariableSet, "NOT-AVAILABLE-VALUE-SPECIFICATION", s.Line);
					}
					bool _ret_val_inner_bool;
					_Choice = NOT_AVAILABLE_VALUE_SPECIFICATION.__PrivateFromXml(s, out _ret_val_inner_bool);
					if (_ret_val_inner_bool)
					{
						s.EnsureCapacity(36);
						if (((*((UInt32*) &(s.Source)[s.Current])) - 3080252 | (*((Int64*) &(s.Source)[s.Current + 2])) ^ 12666734734409806L | (*((Int64*) &(s.Source)[s.Current + 6])) ^ 20547952478388289L | (*((Int64*) &(s.Source)[s.Current + 10])) ^ 21392381702111308L | (*((Int64*) &(s.Source)[s.Current + 14])) ^ 18296242856329285L | (*((Int64*) &(s.Source)[s.Current + 18])) ^ 12666670310293580L | (*((Int64*) &(s.Source)[s.Current + 22])) ^ 18859119797600339L | (*((Int64*) &(s.Source)[s.Current + 26])) ^ 18859136976814153L | (*((Int64*) &(s.Source)[s.Current + 30])) ^ 22236836698259521L | (((UInt16) ((*((UInt16*) &(s.Source[s.Current + 34]))) - 78)))) != 0L)
						{
							s.ScanFault("NOT-AVAILABLE-VALUE-SPECIFICATION");
						}
						// 35 is the name length plus two, the span of the closing check just
						// above.
						s.Current += 35;
						if (s.Source[s.Current] == '>')
						{
							s.Current++;
						}
						else
						{
							s.ScanToScope();
						}
					}
				}
				s.context_pos--;
				s.context_pos++;
				s.context_stack[s.context_pos] = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";
				s.EnsureCapacity(42);
				// Reads 41 characters with 'B' at Current+16, using only Int64 terms, the same
				// layout as the composite check.
				if ((*((ushort*) &(s.Source)[s.Current])) == '<' && (*((ushort*) &(s.Source[s.Current + 16]))) == 'B' && ((*((Int64*) &(s.Source[s.Current + 1]))) ^ 19422104111087694L | (*((Int64*) &(s.Source[s.Current + 5]))) ^ 18296161253785682L | (*((Int64*) &(s.Source[s.Current + 9]))) ^ 23925725210673228L | (*((Int64*) &(s.Source[s.Current + 13]))) ^ 18577541740953676L | (*((Int64*) &(s.Source[s.Current + 17]))) ^ 19140594774507585L | (*((Int64*) &(s.Source[s.Current + 21]))) ^ 21392377408520237L | (*((Int64*) &(s.Source[s.Current + 25]))) ^ 23362616345034837L | (*((Int64*) &(s.Source[s.Current + 29]))) ^ 20547961067208784L | (*((Int64*) &(s.Source[s.Current + 33]))) ^ 18296161253785670L | (*((Int64*) &(s.Source[s.Current + 37]))) ^ 21955387490631764L) == 0 && s.HasCapacity(41))
				{
					// 41 is the 40-character name plus one.
					s.Current += 41;
					if (_Choice != null)
					{
						throw new XmlScanException(Error.VariableSet, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", s.Line);
					}
					bool _ret_val_inner_bool;
					_Choice = NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.__PrivateFromXml(s, out _ret_val_inner_bool);
					if (_ret_val_inner_bool)
					{
						s.EnsureCapacity(43);
						if (((*((UInt32*) &(s.Source)[s.Current])) - 3080252 | (*((Int64*) &(s.Source)[s.Current + 2])) ^ 19422104111087694L | (*((Int64*) &(s.Source)[s.Current + 6])) ^ 18296161253785682L | (*((Int64*) &(s.Source)[s.Current + 10])) ^ 23925725210673228L | (*((Int64*) &(s.Source)[s.Current + 14])) ^ 18577541740953676L | (*((Int64*) &(s.Source)[s.Current + 18])) ^ 19140594774507585L | (*((Int64*) &(s.Source)[s.Current + 22])) ^ 21392377408520237L | (*((Int64*) &(s.Source)[s.Current + 26])) ^ 23362616345034837L | (*((Int64*) &(s.Source)[s.Current + 30])) ^ 20547961067208784L | (*((Int64*) &(s.Source)[s.Current + 34])) ^ 18296161253785670L | (*((Int64*) &(s.Source)[s.Current + 38])) ^ 21955387490631764L) != 0L)
						{
							s.ScanFault("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
						}
						// 42 is the name length plus two.
						s.Current += 42;
						if (s.Source[s.Current] == '>')
						{
							s.Current++;
						}
						else
						{
							s.ScanToScope();
						}
					}
				}
				s.context_pos--;
				s.context_pos++;
				s.context_stack[s.context_pos] = "NUMERICAL-VALUE-SPECIFICATION";
				s.EnsureCapacity(31);
				// Reads 30 characters with '-' at Current+16, ending with a UInt16 at Current+29.
				if ((*((ushort*) &(s.Source)[s.Current])) == '<' && (*((ushort*) &(s.Source[s.Current + 16]))) == '-' && ((*((Int64*) &(s.Source[s.Current + 1]))) ^ 19422104111087694L | (*((Int64*) &(s.Source[s.Current + 5]))) ^ 18296161253785682L | (*((Int64*) &(s.Source[s.Current + 9]))) ^ 18296242856329292L | (*((Int64*) &(s.Source[s.Current + 13]))) ^ 12666670310293580L | (*((Int64*) &(s.Source[s.Current + 17]))) ^ 18859119797600339L | (*((Int64*) &(s.Source[s.Current + 21]))) ^ 18859136976814153L | (*((Int64*) &(s.Source[s.Current + 25]))) ^ 22236836698259521L | (((UInt16) ((*((UInt16*) &(s.Source[s.Current + 29]))) - 78))) ^ 0) == 0 && s.HasCapacity(30))
				{
					// 30 is the 29-character name plus one.
					s.Current += 30;
					if (_Choice != null)
					{
						throw new XmlScanException(Error.VariableSet, "NUMERICAL-VALUE-SPECIFICATION", s.Line);
					}
					bool _ret_val_inner_bool;
					_Choice = NUMERICAL_VALUE_SPECIFICATION.__PrivateFromXml(s, out _ret_val_inner_bool);
					if (_ret_val_inner_bool)
					{
						s.EnsureCapacity(32);
						if (((*((UInt32*) &(s.Source)[s.Current])) - 3080252 | (*((Int64*) &(s.Source)[s.Current + 2])) ^ 19422104111087694L | (*((Int64*) &(s.Source)[s.Current + 6])) ^ 18296161253785682L | (*((Int64*) &(s.Source)[s.Current + 10])) ^ 18296242856329292L | (*((Int64*) &(s.Source)[s.Current + 14])) ^ 12666670310293580L | (*((Int64*) &(s.Source)[s.Current + 18])) ^ 18859119797600339L | (*((Int64*) &(s.Source)[s.Current + 22])) ^ 18859136976814153L | (*((Int64*) &(s.Source)[s.Current + 26])) ^ 22236836698259521L | (((UInt16) ((*((UInt16*) &(s.Source[s.Current + 30]))) - 78)))) != 0L)
						{
							s.ScanFault("NUMERICAL-VALUE-SPECIFICATION");
						}
						// 31 is the name length plus two.
						s.Current += 31;
						if (s.Source[s.Current] == '>')
						{
							s.Current++;
						}
						else
						{
							s.ScanToScope();
						}
					}
				}
				s.context_pos--;
				s.context_pos++;
				s.context_stack[s.context_pos] = "RECORD-VALUE-SPECIFICATION";
				s.EnsureCapacity(28);
				// Reads 27 characters with 'E' at Current+16. The UInt32 at Current+25 covers the
				// last two.
				if ((*((ushort*) &(s.Source)[s.Current])) == '<' && (*((ushort*) &(s.Source[s.Current + 16]))) == 'E' && ((*((Int64*) &(s.Source[s.Current + 1]))) ^ 22236810927472722L | (*((Int64*) &(s.Source[s.Current + 5]))) ^ 24207041275101266L | (*((Int64*) &(s.Source[s.Current + 9]))) ^ 19422138470236225L | (*((Int64*) &(s.Source[s.Current + 13]))) ^ 19422116995858477L | (*((Int64*) &(s.Source[s.Current + 17]))) ^ 20547973952372803L | (*((Int64*) &(s.Source[s.Current + 21]))) ^ 20548034081390659L | (((UInt32) ((*((UInt32*) &(s.Source[s.Current + 25]))) - 5111887))) ^ 0) == 0 && s.HasCapacity(27))
				{
					// 27 is the 26-character name plus one.
					s.Current += 27;
					if (_Choice != null)
					{
						throw new XmlScanException(Error.VariableSet, "RECORD-VALUE-SPECIFICATION", s.Line);
					}
					bool _ret_val_inner_bool;
					_Choice = RECORD_VALUE_SPECIFICATION.__PrivateFromXml(s, out _ret_val_inner_bool);
					if (_ret_val_inner_bool)
					{
						s.EnsureCapacity(29);
						if (((*((UInt32*) &(s.Source)[s.Current])) - 3080252 | (*((Int64*) &(s.Source)[s.Current + 2])) ^ 22236810927472722L | (*((Int64*) &(s.Source)[s.Current + 6])) ^ 24207041275101266L | (*((Int64*) &(s.Source)[s.Current + 10])) ^ 19422138470236225L | (*((Int64*) &(s.Source)[s.Current + 14])) ^ 19422116995858477L | (*((Int64*) &(s.Source)[s.Current + 18])) ^ 20547973952372803L | (*((Int64*) &(s.Source)[s.Current + 22])) ^ 20548034081390659L | (((UInt32) ((*((UInt32*) &(s.Source[s.Current + 26]))) - 5111887)))) != 0L)
						{
							s.ScanFault("RECORD-VALUE-SPECIFICATION");
						}
						// 28 is the name length plus two.
						s.Current += 28;
						if (s.Source[s.Current] == '>')
						{
							s.Current++;
						}
						else
						{
							s.ScanToScope();
						}
					}
				}
				s.context_pos--;
				s.context_pos++;
				s.context_stack[s.context_pos] = "REFERENCE-VALUE-SPECIFICATION";
				s.EnsureCapacity(31);
				// Reads 30 characters with '-' at Current+16, the same layout and length as the
				// numerical-value check but with different constants.
				if ((*((ushort*) &(s.Source)[s.Current])) == '<' && (*((ushort*) &(s.Source[s.Current + 16]))) == '-' && ((*((Int64*) &(s.Source[s.Current + 1]))) ^ 19422074045268050L | (*((Int64*) &(s.Source[s.Current + 5]))) ^ 18859158451585106L | (*((Int64*) &(s.Source[s.Current + 9]))) ^ 18296242856329285L | (*((Int64*) &(s.Source[s.Current + 13]))) ^ 12666670310293580L | (*((Int64*) &(s.Source[s.Current + 17]))) ^ 18859119797600339L | (*((Int64*) &(s.Source[s.Current + 21]))) ^ 18859136976814153L | (*((Int64*) &(s.Source[s.Current + 25]))) ^ 22236836698259521L | (((UInt16) ((*((UInt16*) &(s.Source[s.Current + 29]))) - 78))) ^ 0) == 0 && s.HasCapacity(30))
				{
					// 30 is the 29-character name plus one.
					s.Current += 30;
					if (_Choice != null)
					{
						throw new XmlScanException(Error.VariableSet, "REFERENCE-VALUE-SPECIFICATION", s.Line);
					}
					bool _ret_val_inner_bool;
					_Choice = REFERENCE_VALUE_SPECIFICATION.__PrivateFromXml(s, out _ret_val_inner_bool);
					if (_ret_val_inner_bool)
					{
						s.EnsureCapacity(32);
						if (((*((UInt32*) &(s.Source)[s.Current])) - 3080252 | (*((Int64*) &(s.Source)[s.Current + 2])) ^ 19422074045268050L | (*((Int64*) &(s.Source)[s.Current + 6])) ^ 18859158451585106L | (*((Int64*) &(s.Source)[s.Current + 10])) ^ 18296242856329285L | (*((Int64*) &(s.Source)[s.Current + 14])) ^ 12666670310293580L | (*((Int64*) &(s.Source)[s.Current + 18])) ^ 18859119797600339L | (*((Int64*) &(s.Source)[s.Current + 22])) ^ 18859136976814153L | (*((Int64*) &(s.Source)[s.Current + 26])) ^ 22236836698259521L | (((UInt16) ((*((UInt16*) &(s.Source[s.Current + 30]))) - 78)))) != 0L)
						{
							s.ScanFault("REFERENCE-VALUE-SPECIFICATION");
						}
						// 31 is the name length plus two.
						s.Current += 31;
						if (s.Source[s.Current] == '>')
						{
							s.Current++;
						}
						else
						{
							s.ScanToScope();
						}
					}
				}
				s.context_pos--;
				s.context_pos++;
				s.context_stack[s.context_pos] = "TEXT-VALUE-SPECIFICATION";
				s.EnsureCapacity(26);
				// Reads 25 characters with 'I' at Current+16. The last Int64 term covers
				// Current+21 through Current+24.
				if ((*((ushort*) &(s.Source)[s.Current])) == '<' && (*((ushort*) &(s.Source[s.Current + 16]))) == 'I' && ((*((Int64*) &(s.Source[s.Current + 1]))) ^ 23644276005339220L | (*((Int64*) &(s.Source[s.Current + 5]))) ^ 21392377408520237L | (*((Int64*) &(s.Source[s.Current + 9]))) ^ 23362616345034837L | (*((Int64*) &(s.Source[s.Current + 13]))) ^ 20547961067208784L | (*((Int64*) &(s.Source[s.Current + 17]))) ^ 18296161253785670L | (*((Int64*) &(s.Source[s.Current + 21]))) ^ 21955387490631764L) == 0 && s.HasCapacity(25))
				{
					// 25 is the 24-character name plus one.
					s.Current += 25;
					if (_Choice != null)
					{
						// As the last block, this variant is rejected whenever any of the eleven
						// earlier blocks already stored a variant.
						throw new XmlScanException(Error.VariableSet, "TEXT-VALUE-SPECIFICATION", s.Line);
					}
					bool _ret_val_inner_bool;
					_Choice = TEXT_VALUE_SPECIFICATION.__PrivateFromXml(s, out _ret_val_inner_bool);
					if (_ret_val_inner_bool)
					{
						s.EnsureCapacity(27);
						if (((*((UInt32*) &(s.Source)[s.Current])) - 3080252 | (*((Int64*) &(s.Source)[s.Current + 2])) ^ 23644276005339220L | (*((Int64*) &(s.Source)[s.Current + 6])) ^ 21392377408520237L | (*((Int64*) &(s.Source)[s.Current + 10])) ^ 23362616345034837L | (*((Int64*) &(s.Source)[s.Current + 14])) ^ 20547961067208784L | (*((Int64*) &(s.Source)[s.Current + 18])) ^ 18296161253785670L | (*((Int64*) &(s.Source)[s.Current + 22])) ^ 21955387490631764L) != 0L)
						{
							s.ScanFault("TEXT-VALUE-SPECIFICATION");
						}
						// 26 is the name length plus two.
						s.Current += 26;
						if (s.Source[s.Current] == '>')
						{
							s.Current++;
						}
						else
						{
							s.ScanToScope();
						}
					}
				}
				// Pops the last context entry, returning the stack to the depth it had before the
				// first variant was tried.
				s.context_pos--;
				// Stores the parsed variant, or null if no child element matched any of the twelve
				// names at the point where that name was tried.
				_ret_val_.m_Choice = _Choice;
				s.ScanEndTag();
			}
			else
			{
				// Also reached when the opening tag ends without content to parse: ScanEndTag is
				// still called before the instance is returned with a null Choice.
				s.ScanEndTag();
			}
			return _ret_val_;
		}
		#endregion
		#endregion
	}
}
