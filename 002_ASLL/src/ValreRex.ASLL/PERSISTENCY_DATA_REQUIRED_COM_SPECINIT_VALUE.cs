/*
 * Converts between an object holding one value element, chosen from several kinds, and its XML
 * text. ToXml writes a start tag, passes m_Choice to the ToXml of each listed type it is an
 * instance of, and closes the tag. FromXml drives a scanner along the element's children, trying
 * each kind in a fixed order at the current position by comparing raw characters through unsafe
 * pointer reads. The scanner's position m_iScan is shared state that every step advances, so a
 * child is recognized only when the position rests on it as that kind's check runs. Each
 * candidate's name is pushed on the scanner's trace array while it is tried.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_DATA_REQUIRED_COM_SPECINIT_VALUE;
using System.Xml;
using System.Xml.Schema;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class PERSISTENCY_DATA_REQUIRED_COM_SPECINIT_VALUE
	{
		/// <summary>
		/// Backing field for the value. It is typed as the shared base so any listed kind fits, and
		/// null means no child is written or none was read.
		/// </summary>
		protected ARObjectBase m_Choice;
		/// <summary>
		/// Plain accessor with no checks. An object whose type matches none of the tests in ToXml
		/// produces an element with no child.
		/// </summary>
		public ARObjectBase Choice
		{
			get {return m_Choice;}
			set{m_Choice = value;}
		}
		#region Write xml
		/// <summary>
		/// Public write entry point. It calls CollectGarbage.Collect, writes the element with the
		/// flag set to true, then adds a CR LF pair after the end tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			CollectGarbage.Collect();
			ToXml(sbXml, sTag, true);
			sbXml.Write('\r', '\n');
		}
		/// <summary>
		/// Writes '&lt;', the tag, '&gt;' and a line break, then the child for m_Choice, then the
		/// end tag for the same sTag.
		/// </summary>
		internal void ToXml(XmlStreamWriter sbXml, string sTag, bool bTrace)
		{
			// Inside unchecked, the int sum and its cast to uint wrap rather than throw
			// OverflowException.
			unchecked
			{
				{// Xml
					// One char for '<', the tag's length, and four more, which cover '>', CR and
					// LF with one spare. For example, "INIT-VALUE" (10 chars) gives 1 + 10 + 4 =
					// 15.
					int iAllocate = 1 + sTag.Length + 4;
					sbXml.AddCapacity((uint)iAllocate);
					sbXml.Write('<', sTag);
					{// XmlAttributes
						// No attributes are written, so the start tag is closed at once and
						// followed by a line break before any child.
						sbXml.Write('>', '\r', '\n');
					}
					// Each alternative has its own if, not else-if, and the same element name is
					// passed as both string arguments. A null m_Choice fails every `is` test, so
					// only the start and end tags come out.
					if (m_Choice is APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION Choice_APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION)
					Choice_APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.ToXml(sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
					if (m_Choice is APPLICATION_RULE_BASED_VALUE_SPECIFICATION Choice_APPLICATION_RULE_BASED_VALUE_SPECIFICATION)
					Choice_APPLICATION_RULE_BASED_VALUE_SPECIFICATION.ToXml(sbXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
					if (m_Choice is APPLICATION_VALUE_SPECIFICATION Choice_APPLICATION_VALUE_SPECIFICATION)
					Choice_APPLICATION_VALUE_SPECIFICATION.ToXml(sbXml, "APPLICATION-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION");
					if (m_Choice is ARRAY_VALUE_SPECIFICATION Choice_ARRAY_VALUE_SPECIFICATION)
					Choice_ARRAY_VALUE_SPECIFICATION.ToXml(sbXml, "ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION");
					if (m_Choice is COMPOSITE_RULE_BASED_VALUE_SPECIFICATION Choice_COMPOSITE_RULE_BASED_VALUE_SPECIFICATION)
					Choice_COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.ToXml(sbXml, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
					if (m_Choice is CONSTANT_REFERENCE Choice_CONSTANT_REFERENCE)
					Choice_CONSTANT_REFERENCE.ToXml(sbXml, "CONSTANT-REFERENCE", "CONSTANT-REFERENCE");
					if (m_Choice is NOT_AVAILABLE_VALUE_SPECIFICATION Choice_NOT_AVAILABLE_VALUE_SPECIFICATION)
					Choice_NOT_AVAILABLE_VALUE_SPECIFICATION.ToXml(sbXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", "NOT-AVAILABLE-VALUE-SPECIFICATION");
					if (m_Choice is NUMERICAL_RULE_BASED_VALUE_SPECIFICATION Choice_NUMERICAL_RULE_BASED_VALUE_SPECIFICATION)
					Choice_NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.ToXml(sbXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
					if (m_Choice is NUMERICAL_VALUE_SPECIFICATION Choice_NUMERICAL_VALUE_SPECIFICATION)
					Choice_NUMERICAL_VALUE_SPECIFICATION.ToXml(sbXml, "NUMERICAL-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION");
					if (m_Choice is RECORD_VALUE_SPECIFICATION Choice_RECORD_VALUE_SPECIFICATION)
					Choice_RECORD_VALUE_SPECIFICATION.ToXml(sbXml, "RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION");
					if (m_Choice is REFERENCE_VALUE_SPECIFICATION Choice_REFERENCE_VALUE_SPECIFICATION)
					Choice_REFERENCE_VALUE_SPECIFICATION.ToXml(sbXml, "REFERENCE-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION");
					// Last test. Because the tests are independent, their order is the output
					// order if an object satisfies more than one.
					if (m_Choice is TEXT_VALUE_SPECIFICATION Choice_TEXT_VALUE_SPECIFICATION)
					Choice_TEXT_VALUE_SPECIFICATION.ToXml(sbXml, "TEXT-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION");
					// Closes with the same sTag used for the start tag, so the caller's tag string
					// decides both ends.
					sbXml.WriteEndTag(sTag);
				}
			}
		}
		#endregion
		#region Read xml
		/// <summary>
		/// Top-level parse of a whole string. The scanner is built over sXml with "INIT-VALUE" and
		/// false, and the using block disposes it whether the internal overload returns or throws.
		/// </summary>
		public unsafe static PERSISTENCY_DATA_REQUIRED_COM_SPECINIT_VALUE FromXml(string sXml)
		{
			// The same CollectGarbage.Collect call that precedes writing is made before scanning.
			CollectGarbage.Collect();
			using (XmlScanner scXml = new XmlScanner(sXml, "INIT-VALUE", false))
			{
				bool bScanEndTag;
				return FromXml(scXml, out bScanEndTag);
			}
		}
		/// <summary>
		/// Reads the content after the element name in the start tag into a new instance.
		/// bScanEndTag tells the caller whether to check for a closing tag, the way this method
		/// treats the flag its children return.
		/// </summary>
		internal unsafe static PERSISTENCY_DATA_REQUIRED_COM_SPECINIT_VALUE FromXml(XmlScanner scXml, out bool bScanEndTag)
		{
			var oRead = new PERSISTENCY_DATA_REQUIRED_COM_SPECINIT_VALUE();
			unchecked
			{
				// Defaults to true for a start tag that ends directly with '>'. The else branch
				// replaces it with ScanTagEnd's answer.
				bScanEndTag = true;
				// Attributes
				if ((scXml.p_sXml)[scXml.m_iScan] == '>')
				{
				     // Steps past '>' so m_iScan rests on the first content character.
				     scXml.m_iScan++;
				}
				else
				{
				     // Any other character means something remains in the start tag. ScanTagEnd
				     // consumes it, and its result decides whether children are scanned at all.
				     bScanEndTag = scXml.ScanTagEnd();
				}
				// When false, no candidate is tried and the new instance is returned with Choice
				// still null.
				if (bScanEndTag)
				{
					// Called once before the first candidate and again after the last, so it
					// brackets the whole child scan.
					scXml.AfterLastChild();
					// Stays null until a candidate matches. A non-null value marks that one
					// alternative has already been read.
					ARObjectBase Choice = null;
					// Pushes a trace slot. Each later block's decrement and increment leave the
					// depth one above the caller's, and every candidate overwrites the slot with
					// its name.
					scXml.m_iTrace++;
					scXml.m_aoTrace[scXml.m_iTrace] = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
					// Asks for 43 readable characters before any pointer read. The test reads
					// indices 0 to 41 ('<' plus the 41-char name), and IsTagEnd looks at index 42.
					scXml.RequestCapacity(43);
					// The && chain short-circuits, so '<' at offset 0 and the literal at offset 16
					// are compared before any 64-bit read. Each long read spans four UTF-16 chars,
					// so reads at +1, +5 … +37 plus the char at +41 cover offsets 1 to 41 without
					// a gap. IsTagEnd(42) is then asked about the character right after the name.
					if ((scXml.p_sXml)[scXml.m_iScan] ==  '<' && (scXml.p_sXml)[scXml.m_iScan+16] == 'O' 
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+1))) ^ 21392441832636481) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+5))) ^ 23644177220960329) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+9))) ^ 12666708964606025) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+13))) ^ 22236879647866945) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+17))) ^ 18296204201623619) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+21))) ^ 18296242856329296) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+25))) ^ 12666670310293580) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+29))) ^ 18859119797600339) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+33))) ^ 18859136976814153) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+37))) ^ 22236836698259521) == 0
					 && (scXml.p_sXml)[scXml.m_iScan+41] == 'N' 
					 && scXml.IsTagEnd(42))
					{
						// Skips '<' and the 41-char name, so the child's FromXml starts just after
						// the element name, as this method does for itself.
						scXml.m_iScan += 42;
						// For this first candidate Choice is still null from its declaration, so
						// the check cannot fire here. In later blocks it raises e09 with
						// scXml.Lines when an earlier alternative was already read.
						if (Choice != null) throw new XmlScanException(Error.e09, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", scXml.Lines);
						bool bScanTagEnd;
						// The child parses its own content and returns whether a separate closing
						// tag follows, which decides whether the check below runs.
						Choice = APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.FromXml(scXml, out bScanTagEnd);
						if (bScanTagEnd)
						{
							// The closing check reads 44 chars: a two-char int at offset 0, the
							// name at offsets 2 to 42, and the char at 43 examined after the
							// advance.
							scXml.RequestCapacity(44);
							// Uses the same constants as the opening test, each read one position
							// later because the int read at offset 0 spans two characters. Any
							// mismatch goes to IllegalName.
							if (((*(int*)(scXml.p_sXml+scXml.m_iScan)) ^ 3080252) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+2))) ^ 21392441832636481) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+6))) ^ 23644177220960329) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+10))) ^ 12666708964606025) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+14))) ^ 22236879647866945) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+18))) ^ 18296204201623619) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+22))) ^ 18296242856329296) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+26))) ^ 12666670310293580) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+30))) ^ 18859119797600339) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+34))) ^ 18859136976814153) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+38))) ^ 22236836698259521) != 0
							 || (scXml.p_sXml)[scXml.m_iScan+42] != 'N')
							{
								// Passes the expected name for the diagnostic.
								scXml.IllegalName("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
							}
							// 2 + 41 = 43, which leaves m_iScan on the character after the name.
							scXml.m_iScan += 43;
							// A '>' right after the name is stepped over. Anything else goes to
							// SkipToEndOfTag to find the tag's end.
							if ((scXml.p_sXml)[scXml.m_iScan] == '>')
							{
							     scXml.m_iScan++;
							}
							else
							{
							     scXml.SkipToEndOfTag();
							}
						}
					}
					// Pops this candidate's slot whether or not it matched.
					scXml.m_iTrace--;
					scXml.m_iTrace++;
					scXml.m_aoTrace[scXml.m_iTrace] = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";
					// The name is 42 chars, so '<' plus the name is 43, and IsTagEnd's index makes
					// 44.
					scXml.RequestCapacity(44);
					// Long reads at +1 to +37 cover offsets 1 to 40. The two remaining name chars
					// at 41 and 42 are compared in one 32-bit read instead of a trailing char
					// test.
					if ((scXml.p_sXml)[scXml.m_iScan] ==  '<' && (scXml.p_sXml)[scXml.m_iScan+16] == 'E' 
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+1))) ^ 21392441832636481) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+5))) ^ 23644177220960329) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+9))) ^ 12666708964606025) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+13))) ^ 19422099816120402) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+17))) ^ 23362702244184109) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+21))) ^ 24207041275101253) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+25))) ^ 19422138470236225) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+29))) ^ 19422116995858477) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+33))) ^ 20547973952372803) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+37))) ^ 20548034081390659) == 0
					 && (*(uint*)(scXml.p_sXml+(scXml.m_iScan+41))) == 5111887 
					 && scXml.IsTagEnd(43))
					{
						// 1 + 42 = 43 lands just after the name.
						scXml.m_iScan += 43;
						// Fires if the first block already produced a value and this second
						// alternative follows it.
						if (Choice != null) throw new XmlScanException(Error.e09, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", scXml.Lines);
						bool bScanTagEnd;
						Choice = APPLICATION_RULE_BASED_VALUE_SPECIFICATION.FromXml(scXml, out bScanTagEnd);
						if (bScanTagEnd)
						{
							// The closing form is 2 + 42 = 44 chars plus one more for the char
							// checked afterwards, so 45. The uint read moves to +42 and covers
							// offsets 42 and 43.
							scXml.RequestCapacity(45);
							if (((*(int*)(scXml.p_sXml+scXml.m_iScan)) ^ 3080252) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+2))) ^ 21392441832636481) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+6))) ^ 23644177220960329) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+10))) ^ 12666708964606025) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+14))) ^ 19422099816120402) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+18))) ^ 23362702244184109) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+22))) ^ 24207041275101253) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+26))) ^ 19422138470236225) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+30))) ^ 19422116995858477) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+34))) ^ 20547973952372803) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+38))) ^ 20548034081390659) != 0
							 || (*(uint*)(scXml.p_sXml+(scXml.m_iScan+42))) != 5111887)
							{
								scXml.IllegalName("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
							}
							// 44 skips the two-char prefix and the 42-char name.
							scXml.m_iScan += 44;
							if ((scXml.p_sXml)[scXml.m_iScan] == '>')
							{
							     scXml.m_iScan++;
							}
							else
							{
							     scXml.SkipToEndOfTag();
							}
						}
					}
					scXml.m_iTrace--;
					scXml.m_iTrace++;
					scXml.m_aoTrace[scXml.m_iTrace] = "APPLICATION-VALUE-SPECIFICATION";
					// A 31-char name: '<' plus the name is 32, and IsTagEnd needs index 32, so 33.
					scXml.RequestCapacity(33);
					// Longs at +1 to +25 cover offsets 1 to 28, the uint at +29 covers 29 and 30,
					// and the char at 31 is the last name char.
					if ((scXml.p_sXml)[scXml.m_iScan] ==  '<' && (scXml.p_sXml)[scXml.m_iScan+16] == 'U' 
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+1))) ^ 21392441832636481) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+5))) ^ 23644177220960329) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+9))) ^ 12666708964606025) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+13))) ^ 23925699442180182) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+17))) ^ 22518354622087237) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+21))) ^ 19703561906749509) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+25))) ^ 23644177220960329) == 0
					 && (*(uint*)(scXml.p_sXml+(scXml.m_iScan+29))) == 5177417 
					 && (scXml.p_sXml)[scXml.m_iScan+31] == 'N' 
					 && scXml.IsTagEnd(32))
					{
						// 1 + 31 = 32.
						scXml.m_iScan += 32;
						if (Choice != null) throw new XmlScanException(Error.e09, "APPLICATION-VALUE-SPECIFICATION", scXml.Lines);
						bool bScanTagEnd;
						Choice = APPLICATION_VALUE_SPECIFICATION.FromXml(scXml, out bScanTagEnd);
						if (bScanTagEnd)
						{
							// 2 + 31 = 33 for the closing form, plus the char read after it, makes
							// 34.
							scXml.RequestCapacity(34);
							if (((*(int*)(scXml.p_sXml+scXml.m_iScan)) ^ 3080252) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+2))) ^ 21392441832636481) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+6))) ^ 23644177220960329) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+10))) ^ 12666708964606025) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+14))) ^ 23925699442180182) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+18))) ^ 22518354622087237) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+22))) ^ 19703561906749509) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+26))) ^ 23644177220960329) != 0
							 || (*(uint*)(scXml.p_sXml+(scXml.m_iScan+30))) != 5177417
							 || (scXml.p_sXml)[scXml.m_iScan+32] != 'N')
							{
								scXml.IllegalName("APPLICATION-VALUE-SPECIFICATION");
							}
							// Advances past the prefix and the 31-char name.
							scXml.m_iScan += 33;
							if ((scXml.p_sXml)[scXml.m_iScan] == '>')
							{
							     scXml.m_iScan++;
							}
							else
							{
							     scXml.SkipToEndOfTag();
							}
						}
					}
					scXml.m_iTrace--;
					scXml.m_iTrace++;
					scXml.m_aoTrace[scXml.m_iTrace] = "ARRAY-VALUE-SPECIFICATION";
					// A 25-char name: 26 chars of opening text plus IsTagEnd's index makes 27.
					scXml.RequestCapacity(27);
					// Longs at +1 to +21 cover offsets 1 to 24, and the char at 25 ends the name.
					if ((scXml.p_sXml)[scXml.m_iScan] ==  '<' && (scXml.p_sXml)[scXml.m_iScan+16] == 'C' 
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+1))) ^ 18296225678884929) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+5))) ^ 18296242856329305) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+9))) ^ 12666670310293580) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+13))) ^ 18859119797600339) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+17))) ^ 18859136976814153) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+21))) ^ 22236836698259521) == 0
					 && (scXml.p_sXml)[scXml.m_iScan+25] == 'N' 
					 && scXml.IsTagEnd(26))
					{
						// 1 + 25 = 26.
						scXml.m_iScan += 26;
						if (Choice != null) throw new XmlScanException(Error.e09, "ARRAY-VALUE-SPECIFICATION", scXml.Lines);
						bool bScanTagEnd;
						Choice = ARRAY_VALUE_SPECIFICATION.FromXml(scXml, out bScanTagEnd);
						if (bScanTagEnd)
						{
							// The closing form is 2 + 25 = 27, plus one char read afterwards, so
							// 28.
							scXml.RequestCapacity(28);
							if (((*(int*)(scXml.p_sXml+scXml.m_iScan)) ^ 3080252) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+2))) ^ 18296225678884929) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+6))) ^ 18296242856329305) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+10))) ^ 12666670310293580) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+14))) ^ 18859119797600339) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+18))) ^ 18859136976814153) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+22))) ^ 22236836698259521) != 0
							 || (scXml.p_sXml)[scXml.m_iScan+26] != 'N')
							{
								scXml.IllegalName("ARRAY-VALUE-SPECIFICATION");
							}
							// Advances past the prefix and the 25-char name.
							scXml.m_iScan += 27;
							if ((scXml.p_sXml)[scXml.m_iScan] == '>')
							{
							     scXml.m_iScan++;
							}
							else
							{
							     scXml.SkipToEndOfTag();
							}
						}
					}
					scXml.m_iTrace--;
					scXml.m_iTrace++;
					scXml.m_aoTrace[scXml.m_iTrace] = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";
					// A 40-char name: 41 chars of opening text plus IsTagEnd's index makes 42.
					scXml.RequestCapacity(42);
					// Ten long reads at +1 to +37 cover offsets 1 to 40 exactly, so no trailing
					// char or uint comparison is needed.
					if ((scXml.p_sXml)[scXml.m_iScan] ==  '<' && (scXml.p_sXml)[scXml.m_iScan+16] == 'B' 
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+1))) ^ 22518328854511683) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+5))) ^ 23644211581747279) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+9))) ^ 23925725210673221) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+13))) ^ 18577541740953676) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+17))) ^ 19140594774507585) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+21))) ^ 21392377408520237) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+25))) ^ 23362616345034837) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+29))) ^ 20547961067208784) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+33))) ^ 18296161253785670) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+37))) ^ 21955387490631764) == 0
					 && scXml.IsTagEnd(41))
					{
						// 1 + 40 = 41.
						scXml.m_iScan += 41;
						if (Choice != null) throw new XmlScanException(Error.e09, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", scXml.Lines);
						bool bScanTagEnd;
						Choice = COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.FromXml(scXml, out bScanTagEnd);
						if (bScanTagEnd)
						{
							// The closing longs at +2 to +38 cover offsets 2 to 41. The extra char
							// makes 43.
							scXml.RequestCapacity(43);
							if (((*(int*)(scXml.p_sXml+scXml.m_iScan)) ^ 3080252) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+2))) ^ 22518328854511683) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+6))) ^ 23644211581747279) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+10))) ^ 23925725210673221) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+14))) ^ 18577541740953676) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+18))) ^ 19140594774507585) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+22))) ^ 21392377408520237) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+26))) ^ 23362616345034837) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+30))) ^ 20547961067208784) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+34))) ^ 18296161253785670) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+38))) ^ 21955387490631764) != 0)
							{
								scXml.IllegalName("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
							}
							// 2 + 40 = 42.
							scXml.m_iScan += 42;
							if ((scXml.p_sXml)[scXml.m_iScan] == '>')
							{
							     scXml.m_iScan++;
							}
							else
							{
							     scXml.SkipToEndOfTag();
							}
						}
					}
					scXml.m_iTrace--;
					scXml.m_iTrace++;
					scXml.m_aoTrace[scXml.m_iTrace] = "CONSTANT-REFERENCE";
					// An 18-char name: 19 chars plus IsTagEnd's index makes 20.
					scXml.RequestCapacity(20);
					// Longs at +1 to +13 cover offsets 1 to 16, so the literal at 16 is checked
					// twice. The uint at +17 covers the last two name chars at 17 and 18.
					if ((scXml.p_sXml)[scXml.m_iScan] ==  '<' && (scXml.p_sXml)[scXml.m_iScan+16] == 'N' 
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+1))) ^ 23362758079610947) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+5))) ^ 23644233055404116) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+9))) ^ 19703544727863341) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+13))) ^ 21955344541548613) == 0
					 && (*(uint*)(scXml.p_sXml+(scXml.m_iScan+17))) == 4522051 
					 && scXml.IsTagEnd(19))
					{
						// 1 + 18 = 19.
						scXml.m_iScan += 19;
						if (Choice != null) throw new XmlScanException(Error.e09, "CONSTANT-REFERENCE", scXml.Lines);
						bool bScanTagEnd;
						Choice = CONSTANT_REFERENCE.FromXml(scXml, out bScanTagEnd);
						if (bScanTagEnd)
						{
							// The closing form is 2 + 18 = 20, plus one more char, so 21.
							scXml.RequestCapacity(21);
							if (((*(int*)(scXml.p_sXml+scXml.m_iScan)) ^ 3080252) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+2))) ^ 23362758079610947) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+6))) ^ 23644233055404116) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+10))) ^ 19703544727863341) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+14))) ^ 21955344541548613) != 0
							 || (*(uint*)(scXml.p_sXml+(scXml.m_iScan+18))) != 4522051)
							{
								scXml.IllegalName("CONSTANT-REFERENCE");
							}
							// Advances past the prefix and the 18-char name.
							scXml.m_iScan += 20;
							if ((scXml.p_sXml)[scXml.m_iScan] == '>')
							{
							     scXml.m_iScan++;
							}
							else
							{
							     scXml.SkipToEndOfTag();
							}
						}
					}
					scXml.m_iTrace--;
					scXml.m_iTrace++;
					scXml.m_aoTrace[scXml.m_iTrace] = "NOT-AVAILABLE-VALUE-SPECIFICATION";
					// A 33-char name: 34 chars plus IsTagEnd's index makes 35.
					scXml.RequestCapacity(35);
					// Longs at +1 to +29 cover offsets 1 to 32, and the char at 33 is the last
					// name char.
					if ((scXml.p_sXml)[scXml.m_iScan] ==  '<' && (scXml.p_sXml)[scXml.m_iScan+16] == 'A' 
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+1))) ^ 12666734734409806) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+5))) ^ 20547952478388289) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+9))) ^ 21392381702111308) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+13))) ^ 18296242856329285) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+17))) ^ 12666670310293580) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+21))) ^ 18859119797600339) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+25))) ^ 18859136976814153) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+29))) ^ 22236836698259521) == 0
					 && (scXml.p_sXml)[scXml.m_iScan+33] == 'N' 
					 && scXml.IsTagEnd(34))
					{
						// 1 + 33 = 34.
						scXml.m_iScan += 34;
						if (Choice != null) throw new XmlScanException(Error.e09, "NOT-AVAILABLE-VALUE-SPECIFICATION", scXml.Lines);
						bool bScanTagEnd;
						Choice = NOT_AVAILABLE_VALUE_SPECIFICATION.FromXml(scXml, out bScanTagEnd);
						if (bScanTagEnd)
						{
							// The closing form is 2 + 33 = 35, plus one, so 36.
							scXml.RequestCapacity(36);
							if (((*(int*)(scXml.p_sXml+scXml.m_iScan)) ^ 3080252) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+2))) ^ 12666734734409806) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+6))) ^ 20547952478388289) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+10))) ^ 21392381702111308) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+14))) ^ 18296242856329285) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+18))) ^ 12666670310293580) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+22))) ^ 18859119797600339) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+26))) ^ 18859136976814153) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+30))) ^ 22236836698259521) != 0
							 || (scXml.p_sXml)[scXml.m_iScan+34] != 'N')
							{
								scXml.IllegalName("NOT-AVAILABLE-VALUE-SPECIFICATION");
							}
							// Advances past the prefix and the 33-char name.
							scXml.m_iScan += 35;
							if ((scXml.p_sXml)[scXml.m_iScan] == '>')
							{
							     scXml.m_iScan++;
							}
							else
							{
							     scXml.SkipToEndOfTag();
							}
						}
					}
					scXml.m_iTrace--;
					scXml.m_iTrace++;
					scXml.m_aoTrace[scXml.m_iTrace] = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";
					// Same 40-char shape and the same 'B' at offset 16 as the block that tests for
					// a COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.
					scXml.RequestCapacity(42);
					// The early literal does not separate the two 40-char candidates. Only the
					// constants at +1, +5 and +9 differ from that block; the rest are equal.
					if ((scXml.p_sXml)[scXml.m_iScan] ==  '<' && (scXml.p_sXml)[scXml.m_iScan+16] == 'B' 
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+1))) ^ 19422104111087694) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+5))) ^ 18296161253785682) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+9))) ^ 23925725210673228) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+13))) ^ 18577541740953676) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+17))) ^ 19140594774507585) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+21))) ^ 21392377408520237) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+25))) ^ 23362616345034837) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+29))) ^ 20547961067208784) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+33))) ^ 18296161253785670) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+37))) ^ 21955387490631764) == 0
					 && scXml.IsTagEnd(41))
					{
						// 1 + 40 = 41.
						scXml.m_iScan += 41;
						if (Choice != null) throw new XmlScanException(Error.e09, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", scXml.Lines);
						bool bScanTagEnd;
						Choice = NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.FromXml(scXml, out bScanTagEnd);
						if (bScanTagEnd)
						{
							// Same closing layout as the other 40-char name: two-char prefix, ten
							// longs, 43 chars requested.
							scXml.RequestCapacity(43);
							if (((*(int*)(scXml.p_sXml+scXml.m_iScan)) ^ 3080252) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+2))) ^ 19422104111087694) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+6))) ^ 18296161253785682) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+10))) ^ 23925725210673228) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+14))) ^ 18577541740953676) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+18))) ^ 19140594774507585) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+22))) ^ 21392377408520237) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+26))) ^ 23362616345034837) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+30))) ^ 20547961067208784) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+34))) ^ 18296161253785670) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+38))) ^ 21955387490631764) != 0)
							{
								scXml.IllegalName("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
							}
							// 2 + 40 = 42.
							scXml.m_iScan += 42;
							if ((scXml.p_sXml)[scXml.m_iScan] == '>')
							{
							     scXml.m_iScan++;
							}
							else
							{
							     scXml.SkipToEndOfTag();
							}
						}
					}
					scXml.m_iTrace--;
					scXml.m_iTrace++;
					scXml.m_aoTrace[scXml.m_iTrace] = "NUMERICAL-VALUE-SPECIFICATION";
					// A 29-char name: 30 chars plus IsTagEnd's index makes 31.
					scXml.RequestCapacity(31);
					// The '-' literal at offset 16 and the length match the
					// REFERENCE-VALUE-SPECIFICATION block, so the long reads tell them apart.
					// Longs at +1 to +25 cover offsets 1 to 28, and the char at 29 ends the name.
					if ((scXml.p_sXml)[scXml.m_iScan] ==  '<' && (scXml.p_sXml)[scXml.m_iScan+16] == '-' 
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+1))) ^ 19422104111087694) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+5))) ^ 18296161253785682) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+9))) ^ 18296242856329292) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+13))) ^ 12666670310293580) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+17))) ^ 18859119797600339) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+21))) ^ 18859136976814153) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+25))) ^ 22236836698259521) == 0
					 && (scXml.p_sXml)[scXml.m_iScan+29] == 'N' 
					 && scXml.IsTagEnd(30))
					{
						// 1 + 29 = 30.
						scXml.m_iScan += 30;
						if (Choice != null) throw new XmlScanException(Error.e09, "NUMERICAL-VALUE-SPECIFICATION", scXml.Lines);
						bool bScanTagEnd;
						Choice = NUMERICAL_VALUE_SPECIFICATION.FromXml(scXml, out bScanTagEnd);
						if (bScanTagEnd)
						{
							// The closing form is 2 + 29 = 31, plus one, so 32.
							scXml.RequestCapacity(32);
							if (((*(int*)(scXml.p_sXml+scXml.m_iScan)) ^ 3080252) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+2))) ^ 19422104111087694) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+6))) ^ 18296161253785682) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+10))) ^ 18296242856329292) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+14))) ^ 12666670310293580) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+18))) ^ 18859119797600339) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+22))) ^ 18859136976814153) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+26))) ^ 22236836698259521) != 0
							 || (scXml.p_sXml)[scXml.m_iScan+30] != 'N')
							{
								scXml.IllegalName("NUMERICAL-VALUE-SPECIFICATION");
							}
							// Advances past the prefix and the 29-char name.
							scXml.m_iScan += 31;
							if ((scXml.p_sXml)[scXml.m_iScan] == '>')
							{
							     scXml.m_iScan++;
							}
							else
							{
							     scXml.SkipToEndOfTag();
							}
						}
					}
					scXml.m_iTrace--;
					scXml.m_iTrace++;
					scXml.m_aoTrace[scXml.m_iTrace] = "RECORD-VALUE-SPECIFICATION";
					// A 26-char name: 27 chars plus IsTagEnd's index makes 28.
					scXml.RequestCapacity(28);
					// Longs at +1 to +21 cover offsets 1 to 24, and the uint at +25 covers the
					// last two name chars at 25 and 26.
					if ((scXml.p_sXml)[scXml.m_iScan] ==  '<' && (scXml.p_sXml)[scXml.m_iScan+16] == 'E' 
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+1))) ^ 22236810927472722) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+5))) ^ 24207041275101266) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+9))) ^ 19422138470236225) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+13))) ^ 19422116995858477) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+17))) ^ 20547973952372803) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+21))) ^ 20548034081390659) == 0
					 && (*(uint*)(scXml.p_sXml+(scXml.m_iScan+25))) == 5111887 
					 && scXml.IsTagEnd(27))
					{
						// 1 + 26 = 27.
						scXml.m_iScan += 27;
						if (Choice != null) throw new XmlScanException(Error.e09, "RECORD-VALUE-SPECIFICATION", scXml.Lines);
						bool bScanTagEnd;
						Choice = RECORD_VALUE_SPECIFICATION.FromXml(scXml, out bScanTagEnd);
						if (bScanTagEnd)
						{
							// The closing form is 2 + 26 = 28, plus one, so 29. The uint read
							// shifts to +26.
							scXml.RequestCapacity(29);
							if (((*(int*)(scXml.p_sXml+scXml.m_iScan)) ^ 3080252) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+2))) ^ 22236810927472722) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+6))) ^ 24207041275101266) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+10))) ^ 19422138470236225) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+14))) ^ 19422116995858477) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+18))) ^ 20547973952372803) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+22))) ^ 20548034081390659) != 0
							 || (*(uint*)(scXml.p_sXml+(scXml.m_iScan+26))) != 5111887)
							{
								scXml.IllegalName("RECORD-VALUE-SPECIFICATION");
							}
							// Advances past the prefix and the 26-char name.
							scXml.m_iScan += 28;
							if ((scXml.p_sXml)[scXml.m_iScan] == '>')
							{
							     scXml.m_iScan++;
							}
							else
							{
							     scXml.SkipToEndOfTag();
							}
						}
					}
					scXml.m_iTrace--;
					scXml.m_iTrace++;
					scXml.m_aoTrace[scXml.m_iTrace] = "REFERENCE-VALUE-SPECIFICATION";
					// Same 29-char layout as the NUMERICAL-VALUE-SPECIFICATION block, so the
					// capacity is 31 there too.
					scXml.RequestCapacity(31);
					// Shares the offset-16 literal with that block, so only the long reads at +1,
					// +5 and +9 distinguish the two here.
					if ((scXml.p_sXml)[scXml.m_iScan] ==  '<' && (scXml.p_sXml)[scXml.m_iScan+16] == '-' 
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+1))) ^ 19422074045268050) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+5))) ^ 18859158451585106) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+9))) ^ 18296242856329285) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+13))) ^ 12666670310293580) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+17))) ^ 18859119797600339) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+21))) ^ 18859136976814153) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+25))) ^ 22236836698259521) == 0
					 && (scXml.p_sXml)[scXml.m_iScan+29] == 'N' 
					 && scXml.IsTagEnd(30))
					{
						// 1 + 29 = 30.
						scXml.m_iScan += 30;
						if (Choice != null) throw new XmlScanException(Error.e09, "REFERENCE-VALUE-SPECIFICATION", scXml.Lines);
						bool bScanTagEnd;
						Choice = REFERENCE_VALUE_SPECIFICATION.FromXml(scXml, out bScanTagEnd);
						if (bScanTagEnd)
						{
							// 2 + 29 = 31, plus one, so 32.
							scXml.RequestCapacity(32);
							if (((*(int*)(scXml.p_sXml+scXml.m_iScan)) ^ 3080252) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+2))) ^ 19422074045268050) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+6))) ^ 18859158451585106) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+10))) ^ 18296242856329285) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+14))) ^ 12666670310293580) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+18))) ^ 18859119797600339) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+22))) ^ 18859136976814153) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+26))) ^ 22236836698259521) != 0
							 || (scXml.p_sXml)[scXml.m_iScan+30] != 'N')
							{
								scXml.IllegalName("REFERENCE-VALUE-SPECIFICATION");
							}
							// Advances past the prefix and the 29-char name.
							scXml.m_iScan += 31;
							if ((scXml.p_sXml)[scXml.m_iScan] == '>')
							{
							     scXml.m_iScan++;
							}
							else
							{
							     scXml.SkipToEndOfTag();
							}
						}
					}
					scXml.m_iTrace--;
					scXml.m_iTrace++;
					scXml.m_aoTrace[scXml.m_iTrace] = "TEXT-VALUE-SPECIFICATION";
					// A 24-char name: 25 chars plus IsTagEnd's index makes 26.
					scXml.RequestCapacity(26);
					// Longs at +1 to +21 cover offsets 1 to 24 exactly, so no trailing comparison
					// follows.
					if ((scXml.p_sXml)[scXml.m_iScan] ==  '<' && (scXml.p_sXml)[scXml.m_iScan+16] == 'I' 
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+1))) ^ 23644276005339220) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+5))) ^ 21392377408520237) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+9))) ^ 23362616345034837) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+13))) ^ 20547961067208784) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+17))) ^ 18296161253785670) == 0
					 && ((*(long*)(scXml.p_sXml+(scXml.m_iScan+21))) ^ 21955387490631764) == 0
					 && scXml.IsTagEnd(25))
					{
						// 1 + 24 = 25.
						scXml.m_iScan += 25;
						if (Choice != null) throw new XmlScanException(Error.e09, "TEXT-VALUE-SPECIFICATION", scXml.Lines);
						bool bScanTagEnd;
						Choice = TEXT_VALUE_SPECIFICATION.FromXml(scXml, out bScanTagEnd);
						if (bScanTagEnd)
						{
							// The closing form is 2 + 24 = 26, plus one, so 27.
							scXml.RequestCapacity(27);
							if (((*(int*)(scXml.p_sXml+scXml.m_iScan)) ^ 3080252) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+2))) ^ 23644276005339220) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+6))) ^ 21392377408520237) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+10))) ^ 23362616345034837) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+14))) ^ 20547961067208784) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+18))) ^ 18296161253785670) != 0
							 || ((*(long*)(scXml.p_sXml+(scXml.m_iScan+22))) ^ 21955387490631764) != 0)
							{
								scXml.IllegalName("TEXT-VALUE-SPECIFICATION");
							}
							// Advances past the prefix and the 24-char name.
							scXml.m_iScan += 26;
							if ((scXml.p_sXml)[scXml.m_iScan] == '>')
							{
							     scXml.m_iScan++;
							}
							else
							{
							     scXml.SkipToEndOfTag();
							}
						}
					}
					// Pops the last slot, returning the trace depth to the caller's level.
					scXml.m_iTrace--;
					// The only place the result is stored. If no candidate matched, m_Choice stays
					// null and no error is raised here.
					oRead.m_Choice = Choice;
					// Second bracketing call, made after every candidate has had its turn.
					scXml.AfterLastChild();
				}
				else
				{
					// Without children, only AfterLastChild runs and Choice is left unset.
					scXml.AfterLastChild();
				}
				// Returned on both paths, holding the parsed value or null.
				return oRead;
			}
		}

		#endregion
	}
}
