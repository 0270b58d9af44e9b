/*
 * Two holder classes convert a one-of-two choice between a numerical item value and a pointer item
 * value to and from XML. ToXml writes an opening tag, lets whichever alternative Choice holds
 * write itself, then writes the closing tag. FromXml wraps the text in a scanner and hands it to
 * FromXml_aux. FromXml_aux advances the scanner's shared cursor (pCurrent and iCurrent) and
 * nesting stack (iNestedTags and astrXmlTags) as it matches each candidate child element. Both
 * classes share identical logic and differ only in the root tag name given to the scanner.
 */
using ValreRex.Xml.Dialects.File_BINARY_MANIFEST_ITEMVALUE;
using System.Xml;

namespace ValreRex.ASLL{
	public partial class BINARY_MANIFEST_ITEMVALUE{
		/// <summary>
		/// Holds the single parsed or assigned alternative, or null when the element had no
		/// recognised child.
		/// </summary>
		protected ARObjectBase m_Choice;

		public ARObjectBase Choice{
		get{
			return m_Choice;} 
		set{
			m_Choice = value;
			}
		}



		/// <summary>
		/// Public entry point. It writes the element and then a line break, so consecutive elements
		/// land on separate lines.
		/// </summary>
		public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag){
			aa.oop.force_load_cctor();
			ToXml_aux(sbXml,sTag);
			sbXml.Write('\r', '\n');
			return;
		}

		internal void ToXml_aux(Xml.Helper.XmlStreamWriter sbXml, string sTag){
			// Reserves room for the opening tag written next: one character before the tag, the
			// tag itself and three after, which is four plus the tag length, within the five added
			// here. For a five-character tag that is 10 reserved and 9 written.
			var l_length=5+sTag.Length;
			sbXml.EnsureBuffer((uint)l_length);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// Each alternative is tested with an as-cast, so a null Choice or an object of another
			// type produces an empty element with only the opening and closing tags.
			var l_numerical=Choice as BINARY_MANIFEST_ITEM_NUMERICAL_VALUE;
			if(l_numerical!=null) {
				l_numerical.ToXml(sbXml,"BINARY-MANIFEST-ITEM-NUMERICAL-VALUE", "BINARY-MANIFEST-ITEM-NUMERICAL-VALUE");
			}
			var l_pointer=Choice as BINARY_MANIFEST_ITEM_POINTER_VALUE;
			if(l_pointer!=null) {
				l_pointer.ToXml(sbXml,"BINARY-MANIFEST-ITEM-POINTER-VALUE", "BINARY-MANIFEST-ITEM-POINTER-VALUE");
			}
			sbXml.WriteEndTag(sTag);

			return;}

		public static BINARY_MANIFEST_ITEMVALUE FromXml(string sXml){
			aa.oop.force_load_cctor();
			// The scanner is disposed when parsing ends; the bool telling whether an end tag
			// follows is not needed at top level.
			using(var l_scanner=new global::Native.XmlStreamScanner(sXml, "VALUE", false)){
				bool l_scanEndTag;
				return FromXml_aux(l_scanner, out l_scanEndTag);}
		}

		/// <summary>
		/// Expects the cursor just past the element name. It returns a new instance whose Choice is
		/// null unless a recognised child element was parsed. ScanEndTag reports whether the
		/// element has content to be closed by an end tag.
		/// </summary>
		internal static BINARY_MANIFEST_ITEMVALUE FromXml_aux(global::Native.XmlStreamScanner scanner, out bool ScanEndTag){
			var result=new BINARY_MANIFEST_ITEMVALUE();
			ScanEndTag=true;
			unsafe{
			// The character under the cursor is read as a UTF-16 unit at byte offset iCurrent*2.
			// If it matches immediately, there are no attributes; otherwise
			// SkipAttributesUntilTagEnd consumes them and decides ScanEndTag.
			if(*(ushort*)(scanner.pCurrent+scanner.iCurrent*2)==0x3e){
				scanner.iCurrent++;
			}
			else{
				ScanEndTag=scanner.SkipAttributesUntilTagEnd();
			}

			// When ScanEndTag is false, no child elements are scanned: only whitespace is skipped
			// and Choice stays null.
			if(ScanEndTag){
				scanner.SkipWhiteSpace();
				// Pushes the name of the child now being tried onto the scanner's tag stack at a
				// new depth, before any matching is done.
				ARObjectBase l_choice=null;scanner.iNestedTags++;
				scanner.astrXmlTags[scanner.iNestedTags]="BINARY-MANIFEST-ITEM-NUMERICAL-VALUE";
				// Ensures 38 characters are loaded, one more than the 37-character opening tag
				// compared below.
				scanner.EnsureBuffer(0x26);
				// A fast single-character test at offset 22 rejects most mismatches first. Nine
				// 8-byte reads starting at offsets 1, 5, ... 33 then cover characters 1 to 36,
				// four per read. Each read is XORed with a constant and the results are ORed, so
				// the sum is zero only when every block matches. CheckEnd(0x25) then checks what
				// follows the 37 characters.
				if( *(ushort*)(scanner.pCurrent+scanner.iCurrent*2)==0x3c && *(ushort*)(scanner.pCurrent+(scanner.iCurrent+22)*2)==0x4e && ((( *(long*)(scanner.pCurrent+(scanner.iCurrent+1)*2)^0x0041004e00490042)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+5)*2)^0x004d002d00590052)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+9)*2)^0x00460049004e0041)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+13)*2)^0x002d005400530045)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+17)*2)^0x004d004500540049)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+21)*2)^0x004d0055004e002d)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+25)*2)^0x0043004900520045)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+29)*2)^0x0056002d004c0041)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+33)*2)^0x00450055004c0041))==0)&&  scanner.CheckEnd(0x25)){
				// Skips the start character plus the 36 matched characters.
				scanner.iCurrent+=37;
				if(l_choice!=null){
			throw new Xml.Helper.XmlScanException(Xml.Helper.Error.InvalidDuplicatedTag, "BINARY-MANIFEST-ITEM-NUMERICAL-VALUE",scanner.strCurrentFile);}
				bool l_numericalEndTag;
				// The child parser continues from the same cursor and reports whether the child
				// needs its own end tag.
				l_choice=BINARY_MANIFEST_ITEM_NUMERICAL_VALUE.__ScanFromXml(scanner,out l_numericalEndTag);
				if(l_numericalEndTag){
					scanner.EnsureBuffer(0x27);
					// Compares the 38-character closing tag: one 4-byte read at offset 0 covering
					// two characters, plus nine 8-byte reads at offsets 2 to 34 covering
					// characters 2 to 37. A mismatch is reported but the cursor still advances.
					if((((uint)(*(uint*)(scanner.pCurrent+scanner.iCurrent*2))^0x2f003cU)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+2)*2)^0x0041004e00490042)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+6)*2)^0x004d002d00590052)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+10)*2)^0x00460049004e0041)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+14)*2)^0x002d005400530045)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+18)*2)^0x004d004500540049)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+22)*2)^0x004d0055004e002d)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+26)*2)^0x0043004900520045)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+30)*2)^0x0056002d004c0041)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+34)*2)^0x00450055004c0041))!=0){
					scanner.ReportUnexpectedTagError("BINARY-MANIFEST-ITEM-NUMERICAL-VALUE");
					 }
					scanner.iCurrent+=38; 
					// The closing tag must end with one more specific character; if it is absent,
					// an incomplete-tag error is reported instead of advancing.
					if(*(ushort*)(scanner.pCurrent+scanner.iCurrent*2)==0x3e){
						scanner.iCurrent++;
					}
					else{
						scanner.ReportIncompleteTagError();}

				}

				}

				// Pops the numerical entry and pushes a slot for the pointer alternative at the
				// same depth, so the stack again names the child being tried.
				scanner.iNestedTags--;scanner.iNestedTags++;
				scanner.astrXmlTags[scanner.iNestedTags]="BINARY-MANIFEST-ITEM-POINTER-VALUE";
				scanner.EnsureBuffer(0x24);
				// The same scheme as the numerical test, but shorter: eight 8-byte reads cover
				// offsets 1 to 32 and a 4-byte read covers 33 and 34, giving 35 characters in
				// total, matching CheckEnd(0x23) and the advance of 35.
				if( *(ushort*)(scanner.pCurrent+scanner.iCurrent*2)==0x3c && *(ushort*)(scanner.pCurrent+(scanner.iCurrent+22)*2)==0x50 && ((( *(long*)(scanner.pCurrent+(scanner.iCurrent+1)*2)^0x0041004e00490042)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+5)*2)^0x004d002d00590052)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+9)*2)^0x00460049004e0041)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+13)*2)^0x002d005400530045)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+17)*2)^0x004d004500540049)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+21)*2)^0x0049004f0050002d)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+25)*2)^0x005200450054004e)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+29)*2)^0x004c00410056002d)|((*(uint*)(scanner.pCurrent+(scanner.iCurrent+33)*2))^0x00450055U))==0)&&  scanner.CheckEnd(0x23)){
				scanner.iCurrent+=35;
				// If a numerical child was already parsed, a following pointer child raises
				// InvalidDuplicatedTag, so at most one alternative is ever stored.
				if(l_choice!=null){
			throw new Xml.Helper.XmlScanException(Xml.Helper.Error.InvalidDuplicatedTag, "BINARY-MANIFEST-ITEM-POINTER-VALUE",scanner.strCurrentFile);}
				bool l_pointerEndTag;
				l_choice=BINARY_MANIFEST_ITEM_POINTER_VALUE.__ScanFromXml(scanner,out l_pointerEndTag);
				if(l_pointerEndTag){
					scanner.EnsureBuffer(0x25);
					// The closing tag is 36 characters: 2 from the leading 4-byte read, 32 from
					// eight 8-byte reads and 2 from the final 4-byte read at offset 34.
					if((((uint)(*(uint*)(scanner.pCurrent+scanner.iCurrent*2))^0x2f003cU)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+2)*2)^0x0041004e00490042)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+6)*2)^0x004d002d00590052)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+10)*2)^0x00460049004e0041)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+14)*2)^0x002d005400530045)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+18)*2)^0x004d004500540049)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+22)*2)^0x0049004f0050002d)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+26)*2)^0x005200450054004e)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+30)*2)^0x004c00410056002d)|((*(uint*)(scanner.pCurrent+(scanner.iCurrent+34)*2))^0x00450055U))!=0){
					scanner.ReportUnexpectedTagError("BINARY-MANIFEST-ITEM-POINTER-VALUE");
					 }
					scanner.iCurrent+=36; 
					if(*(ushort*)(scanner.pCurrent+scanner.iCurrent*2)==0x3e){
						scanner.iCurrent++;
					}
					else{
						scanner.ReportIncompleteTagError();}

				}

				}

				// Pops the last pushed tag so iNestedTags returns to its value on entry. Without
				// this, the enclosing parser's depth would be off by one.
				scanner.iNestedTags--;
				result.m_Choice = l_choice; 
			// Trailing whitespace is skipped so the caller finds the closing tag of this element
			// directly at the cursor.
			scanner.SkipWhiteSpace();}
			else{
			scanner.SkipWhiteSpace();}

			}
			return result;
		}

	}
	public partial class BINARY_MANIFEST_ITEMDEFAULT_VALUE{
		/// <summary>
		/// Holds the single alternative parsed or assigned for the default-value element. It has
		/// the same rules as BINARY_MANIFEST_ITEMVALUE, with null meaning no recognised child.
		/// </summary>
		protected ARObjectBase m_Choice;

		public ARObjectBase Choice{
		get{
			return m_Choice;} 
		set{
			m_Choice = value;
			}
		}



		/// <summary>
		/// Writes the element and a trailing line break, delegating the body to ToXml_aux.
		/// </summary>
		public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag){
			aa.oop.force_load_cctor();
			ToXml_aux(sbXml,sTag);
			sbXml.Write('\r', '\n');
			return;
		}

		internal void ToXml_aux(Xml.Helper.XmlStreamWriter sbXml, string sTag){
			// Reserves tag length plus five characters for the opening tag, which needs tag length
			// plus four.
			var l_length=5+sTag.Length;
			sbXml.EnsureBuffer((uint)l_length);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// Only a numerical or pointer alternative is serialised; any other Choice yields an
			// empty element.
			var l_numerical=Choice as BINARY_MANIFEST_ITEM_NUMERICAL_VALUE;
			if(l_numerical!=null) {
				l_numerical.ToXml(sbXml,"BINARY-MANIFEST-ITEM-NUMERICAL-VALUE", "BINARY-MANIFEST-ITEM-NUMERICAL-VALUE");
			}
			var l_pointer=Choice as BINARY_MANIFEST_ITEM_POINTER_VALUE;
			if(l_pointer!=null) {
				l_pointer.ToXml(sbXml,"BINARY-MANIFEST-ITEM-POINTER-VALUE", "BINARY-MANIFEST-ITEM-POINTER-VALUE");
			}
			sbXml.WriteEndTag(sTag);

			return;}

		public static BINARY_MANIFEST_ITEMDEFAULT_VALUE FromXml(string sXml){
			aa.oop.force_load_cctor();
			// The scanner is created with this class's root tag name, the only difference from the
			// other class's FromXml.
			using(var l_scanner=new global::Native.XmlStreamScanner(sXml, "DEFAULT-VALUE", false)){
				bool l_scanEndTag;
				return FromXml_aux(l_scanner, out l_scanEndTag);}
		}

		/// <summary>
		/// Parses attributes, then at most one numerical or pointer child, and leaves the cursor
		/// after trailing whitespace. ScanEndTag tells the caller whether an end tag must follow.
		/// </summary>
		internal static BINARY_MANIFEST_ITEMDEFAULT_VALUE FromXml_aux(global::Native.XmlStreamScanner scanner, out bool ScanEndTag){
			var result=new BINARY_MANIFEST_ITEMDEFAULT_VALUE();
			ScanEndTag=true;
			unsafe{
			if(*(ushort*)(scanner.pCurrent+scanner.iCurrent*2)==0x3e){
				scanner.iCurrent++;
			}
			else{
				ScanEndTag=scanner.SkipAttributesUntilTagEnd();
			}

			if(ScanEndTag){
				scanner.SkipWhiteSpace();
				ARObjectBase l_choice=null;scanner.iNestedTags++;
				scanner.astrXmlTags[scanner.iNestedTags]="BINARY-MANIFEST-ITEM-NUMERICAL-VALUE";
				scanner.EnsureBuffer(0x26);
				// The character at offset 22 is checked before the nine 8-byte block comparisons
				// over characters 1 to 36. The match then needs CheckEnd on the 37-character
				// opening tag.
				if( *(ushort*)(scanner.pCurrent+scanner.iCurrent*2)==0x3c && *(ushort*)(scanner.pCurrent+(scanner.iCurrent+22)*2)==0x4e && ((( *(long*)(scanner.pCurrent+(scanner.iCurrent+1)*2)^0x0041004e00490042)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+5)*2)^0x004d002d00590052)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+9)*2)^0x00460049004e0041)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+13)*2)^0x002d005400530045)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+17)*2)^0x004d004500540049)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+21)*2)^0x004d0055004e002d)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+25)*2)^0x0043004900520045)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+29)*2)^0x0056002d004c0041)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+33)*2)^0x00450055004c0041))==0)&&  scanner.CheckEnd(0x25)){
				scanner.iCurrent+=37;
				if(l_choice!=null){
			throw new Xml.Helper.XmlScanException(Xml.Helper.Error.InvalidDuplicatedTag, "BINARY-MANIFEST-ITEM-NUMERICAL-VALUE",scanner.strCurrentFile);}
				bool l_numericalEndTag;
				l_choice=BINARY_MANIFEST_ITEM_NUMERICAL_VALUE.__ScanFromXml(scanner,out l_numericalEndTag);
				if(l_numericalEndTag){
					scanner.EnsureBuffer(0x27);
					// A 38-character closing-tag comparison. On mismatch an error is reported and
					// the cursor still advances by 38.
					if((((uint)(*(uint*)(scanner.pCurrent+scanner.iCurrent*2))^0x2f003cU)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+2)*2)^0x0041004e00490042)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+6)*2)^0x004d002d00590052)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+10)*2)^0x00460049004e0041)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+14)*2)^0x002d005400530045)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+18)*2)^0x004d004500540049)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+22)*2)^0x004d0055004e002d)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+26)*2)^0x0043004900520045)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+30)*2)^0x0056002d004c0041)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+34)*2)^0x00450055004c0041))!=0){
					scanner.ReportUnexpectedTagError("BINARY-MANIFEST-ITEM-NUMERICAL-VALUE");
					 }
					scanner.iCurrent+=38; 
					if(*(ushort*)(scanner.pCurrent+scanner.iCurrent*2)==0x3e){
						scanner.iCurrent++;
					}
					else{
						scanner.ReportIncompleteTagError();}

				}

				}

				// Swaps the top of the tag stack from the numerical to the pointer alternative
				// without changing the depth.
				scanner.iNestedTags--;scanner.iNestedTags++;
				scanner.astrXmlTags[scanner.iNestedTags]="BINARY-MANIFEST-ITEM-POINTER-VALUE";
				scanner.EnsureBuffer(0x24);
				// Matches the 35-character pointer opening tag by a character precheck, eight
				// 8-byte reads and one 4-byte read.
				if( *(ushort*)(scanner.pCurrent+scanner.iCurrent*2)==0x3c && *(ushort*)(scanner.pCurrent+(scanner.iCurrent+22)*2)==0x50 && ((( *(long*)(scanner.pCurrent+(scanner.iCurrent+1)*2)^0x0041004e00490042)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+5)*2)^0x004d002d00590052)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+9)*2)^0x00460049004e0041)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+13)*2)^0x002d005400530045)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+17)*2)^0x004d004500540049)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+21)*2)^0x0049004f0050002d)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+25)*2)^0x005200450054004e)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+29)*2)^0x004c00410056002d)|((*(uint*)(scanner.pCurrent+(scanner.iCurrent+33)*2))^0x00450055U))==0)&&  scanner.CheckEnd(0x23)){
				scanner.iCurrent+=35;
				// Reached only after a numerical child was stored, so having both alternatives
				// raises InvalidDuplicatedTag.
				if(l_choice!=null){
			throw new Xml.Helper.XmlScanException(Xml.Helper.Error.InvalidDuplicatedTag, "BINARY-MANIFEST-ITEM-POINTER-VALUE",scanner.strCurrentFile);}
				bool l_pointerEndTag;
				l_choice=BINARY_MANIFEST_ITEM_POINTER_VALUE.__ScanFromXml(scanner,out l_pointerEndTag);
				if(l_pointerEndTag){
					scanner.EnsureBuffer(0x25);
					// Checks the 36-character pointer closing tag, then the terminating character
					// below.
					if((((uint)(*(uint*)(scanner.pCurrent+scanner.iCurrent*2))^0x2f003cU)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+2)*2)^0x0041004e00490042)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+6)*2)^0x004d002d00590052)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+10)*2)^0x00460049004e0041)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+14)*2)^0x002d005400530045)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+18)*2)^0x004d004500540049)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+22)*2)^0x0049004f0050002d)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+26)*2)^0x005200450054004e)|( *(long*)(scanner.pCurrent+(scanner.iCurrent+30)*2)^0x004c00410056002d)|((*(uint*)(scanner.pCurrent+(scanner.iCurrent+34)*2))^0x00450055U))!=0){
					scanner.ReportUnexpectedTagError("BINARY-MANIFEST-ITEM-POINTER-VALUE");
					 }
					scanner.iCurrent+=36; 
					if(*(ushort*)(scanner.pCurrent+scanner.iCurrent*2)==0x3e){
						scanner.iCurrent++;
					}
					else{
						scanner.ReportIncompleteTagError();}

				}

				}

				// Restores the nesting depth the caller had before this element's children were
				// scanned.
				scanner.iNestedTags--;
				result.m_Choice = l_choice; 
			scanner.SkipWhiteSpace();}
			else{
			// Without content, only whitespace is consumed, and the returned object keeps a null
			// Choice.
			scanner.SkipWhiteSpace();}

			}
			return result;
		}

	}
}
