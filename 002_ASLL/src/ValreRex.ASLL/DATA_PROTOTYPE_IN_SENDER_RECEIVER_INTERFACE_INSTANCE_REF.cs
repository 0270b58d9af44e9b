/*
 * Holds a reference made of an optional root child, a list of context children and an optional
 * target child, and converts it to and from XML. ToXml writes the start tag with optional S and T
 * attributes, then each present child in root, context, target order, then the close tag. FromXml
 * opens a scanner on a string and passes it to __Scan. __Scan reads the attributes, then the same
 * three children in that order, handing each child to its own type's __Scan on the same scanner.
 * Both directions use the same fields, so a parsed object writes back the children it read.
 */
using System;
using ValreRex.Xml.Dialects.Tb1_DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REF;
using System.Collections.Generic;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Contains information about DATA-PROTOTYPE-IN-SENDER-RECEIVER-INTERFACE-INSTANCE-REF (ASLL class).
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "SA1402:File may only contain a single type", Justification = "Auto-generated file.")]
	public class DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REF : global::ValreRex.ASLL.ARObjectBase
	{
		/// <summary>
		/// Access to member variable
		/// </summary>
		protected global::ValreRex.ASLL.DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_SR_REF m_ROOT_DATA_PROTOTYPE_IN_SR_REF;
		/// <summary>
		/// Access to member variable
		/// </summary>
		protected global::System.Collections.Generic.List<global::ValreRex.ASLL.DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_SR_REF> m_CONTEXT_DATA_PROTOTYPE_IN_SR_REF;
		/// <summary>
		/// Access to member variable
		/// </summary>
		protected global::ValreRex.ASLL.DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_IN_SR_REF m_TARGET_DATA_PROTOTYPE_IN_SR_REF;
		/// <summary>
		/// Access to member ROOT_DATA_PROTOTYPE_IN_SR_REF.
		/// </summary>
		public global::ValreRex.ASLL.DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_SR_REF ROOT_DATA_PROTOTYPE_IN_SR_REF
		{
			get
			{
				return m_ROOT_DATA_PROTOTYPE_IN_SR_REF;
			}
			set
			{
				m_ROOT_DATA_PROTOTYPE_IN_SR_REF = value;
			}
		}
		/// <summary>
		/// Access to member CONTEXT_DATA_PROTOTYPE_IN_SR_REF.
		/// </summary>
		public global::System.Collections.Generic.List<global::ValreRex.ASLL.DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_SR_REF> CONTEXT_DATA_PROTOTYPE_IN_SR_REF
		{
			get
			{
				return m_CONTEXT_DATA_PROTOTYPE_IN_SR_REF;
			}
			// The setter stores the given list reference itself, so later changes the caller makes
			// to that list show up in the next ToXml; a null list means no context children are
			// written.
			set
			{
				m_CONTEXT_DATA_PROTOTYPE_IN_SR_REF = value;
			}
		}
		/// <summary>
		/// Access to member TARGET_DATA_PROTOTYPE_IN_SR_REF.
		/// </summary>
		public global::ValreRex.ASLL.DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_IN_SR_REF TARGET_DATA_PROTOTYPE_IN_SR_REF
		{
			get
			{
				return m_TARGET_DATA_PROTOTYPE_IN_SR_REF;
			}
			set
			{
				m_TARGET_DATA_PROTOTYPE_IN_SR_REF = value;
			}
		}
		/// <summary>
		/// Method to convert content to XML.
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter.</param>
		/// <param name="sTag">XML-element.</param>
		/// <param name="sType">XML xsi:type.</param>
		public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.DevTool.__Methods.__Noop();
			this.__ToXml(sbXml, sTag, sType);
			// __ToXml stops right after the close tag; this public entry adds the CR LF that ends
			// the element's line.
			sbXml.__Append('\r', '\n');
		}
		/// <summary>
		/// Method to convert content to XML.
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter.</param>
		/// <param name="sTag">XML-element.</param>
		/// <param name="sType">XML xsi:type.</param>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "SA1107:Code should not contain multiple statements on one line", Justification = "Auto-generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "SA1119:Statement should not use unnecessary parenthesis", Justification = "Auto-generated code.")]
		internal void __ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Space is reserved once before writing: a fixed 5+5+5+56+12 units, plus the tag
			// length, plus eight units per character of S and T when they are present. For
			// example, a 10-character sTag with S null and a 3-character T gives
			// 5+10+5+0+5+24+56+12 = 117.
			global::System.Int32 __iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 56 + 12;
			sbXml.__EnsureCapacity((UInt32)__iLength);
			sbXml.__Append('<');
			sbXml.__Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this class's own element type, so a field declared with exactly this type gets no
			// attribute.
			if (sType != "DATA-PROTOTYPE-IN-SENDER-RECEIVER-INTERFACE-INSTANCE-REF") sbXml.__Append(" xsi:type=\"DATA-PROTOTYPE-IN-SENDER-RECEIVER-INTERFACE-INSTANCE-REF\"");
			if (m_S != null)
			{
				sbXml.__Append(" S=\"");
				sbXml.__AppendEscape(m_S);
				sbXml.__Append('"');
			}
			if (m_T != null)
			{
				sbXml.__Append(" T=\"");
				sbXml.__AppendEscape(m_T);
				sbXml.__Append('"');
			}
			sbXml.__Append('>', '\r', '\n');
			// Children follow a fixed order (root, each context item, target), which is the order
			// __Scan accepts. Null children and null list entries are skipped rather than written
			// as empty elements.
			if (m_ROOT_DATA_PROTOTYPE_IN_SR_REF != null) m_ROOT_DATA_PROTOTYPE_IN_SR_REF.ToXml(sbXml, "ROOT-DATA-PROTOTYPE-IN-SR-REF", "DATA-PROTOTYPE-IN-SENDER-RECEIVER-INTERFACE-INSTANCE-REFROOT-DATA-PROTOTYPE-IN-SR-REF");
			if (m_CONTEXT_DATA_PROTOTYPE_IN_SR_REF != null)
			{
				foreach (var _iItem in m_CONTEXT_DATA_PROTOTYPE_IN_SR_REF) if (_iItem != null) _iItem.ToXml(sbXml, "CONTEXT-DATA-PROTOTYPE-IN-SR-REF", "DATA-PROTOTYPE-IN-SENDER-RECEIVER-INTERFACE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-IN-SR-REF");
			}
			if (m_TARGET_DATA_PROTOTYPE_IN_SR_REF != null) m_TARGET_DATA_PROTOTYPE_IN_SR_REF.ToXml(sbXml, "TARGET-DATA-PROTOTYPE-IN-SR-REF", "DATA-PROTOTYPE-IN-SENDER-RECEIVER-INTERFACE-INSTANCE-REFTARGET-DATA-PROTOTYPE-IN-SR-REF");
			sbXml.__AppendCloseTag(sTag);
		}
		/// <summary>
		/// Method to scan Xml.
		/// </summary>
		/// <param name="sXml">XML text.</param>
		/// <returns>DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REF.</returns>
		public static global::ValreRex.ASLL.DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REF FromXml(global::System.String sXml)
		{
			global::ValreRex.ASLL.DevTool.__Methods.__Noop();
			// The scanner is built for this element name and disposed when parsing ends or throws.
			// Whether the element had an end tag does not matter to a FromXml caller, so that out
			// value is dropped.
			using (var _iScanner = new global::Native.XmlStreamScanner(sXml, "DATA-PROTOTYPE-IN-SENDER-RECEIVER-INTERFACE-INSTANCE-REF", false))
			{
				global::System.Boolean __bScanEndTag;
				return __Scan(_iScanner, out __bScanEndTag);
			}
		}
		/// <summary>
		/// Method to scan Xml.
		/// </summary>
		/// <param name="s">XML scanner.</param>
		/// <param name="bScanEndTag">True if the element has content and an end tag.</param>
		/// <returns>DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REF.</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "SA1137:Elements should have the same indentation", Justification = "Auto-generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "SA1119:Statement should not use unnecessary parenthesis", Justification = "Auto-generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "SA1313:Parameter names should begin with lower-case letter", Justification = "Auto-generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("General", "SA0001:XML comment analysis disabled", Justification = "Auto-generated code.")]
		internal unsafe static global::ValreRex.ASLL.DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REF __Scan(global::Native.XmlStreamScanner s, out global::System.Boolean bScanEndTag)
		{
			// A fresh instance is filled field by field; fields whose elements or attributes are
			// absent stay null.
			global::ValreRex.ASLL.DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REF rv = new global::ValreRex.ASLL.DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REF();
			// These flags let each attribute be accepted once; a second S or T raises
			// ScanPropertyTwice instead of overwriting the first value.
			global::System.Boolean _bRead_S = false;
			global::System.Boolean _bRead_T = false;
			while (true)
			{
				s.__SkipWhitespace();
				s.__Ensure(2);
				// __sCurrentProperty names the attribute under test while it is checked and read;
				// it is reset to null once the attribute loop ends.
				s.__sCurrentProperty = "S";
				// The next two buffer units are read together as one 32-bit value and compared
				// with a constant. On a match, the position moves past both units and the escaped
				// quoted value is read.
				if (*(UInt32*)(s.__pData + s.__iPos * 2) == 3997779U)
				{
					s.__iPos += 2;
					if (_bRead_S) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ScanPropertyTwice, "S", s.__ExceptionData);
					rv.m_S = s.__ReadStringEscape();
					_bRead_S = true;
					continue;
				}
				s.__sCurrentProperty = "T";
				if (*(UInt32*)(s.__pData + s.__iPos * 2) == 3997780U)
				{
					s.__iPos += 2;
					if (_bRead_T) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ScanPropertyTwice, "T", s.__ExceptionData);
					rv.m_T = s.__ReadStringEscape();
					_bRead_T = true;
					continue;
				}
				// Anything that is neither an accepted attribute nor one of the two start-tag
				// endings tested here raises an unknown-attribute error. Otherwise the loop stops
				// with the position at that ending.
				if (*(UInt16*)(s.__pData + s.__iPos * 2) != 62 && (*(UInt16*)(s.__pData + s.__iPos * 2) != 47 || *(UInt16*)(s.__pData + (s.__iPos + 1) * 2) != 62)) s.__ScanExceptionUnknownAttribute();
				else break;
			}
			s.__sCurrentProperty = null;
			bScanEndTag = true;
			// With the one-unit ending, the start tag is passed and content follows. The other
			// ending goes to __ScanCloseTag, whose result decides whether children and an end tag
			// are expected.
			if (*(UInt16*)(s.__pData + s.__iPos * 2) == 62) s.__iPos += 1;
			else bScanEndTag = s.__ScanCloseTag();
			if (bScanEndTag)
			{
				s.__SkipWhitespace();
				// Depth is raised and the expected child name is stored in __sTags at that depth
				// before the child is tried; depth is lowered again afterwards.
				s.__iIndent++;
				s.__sTags[s.__iIndent] = "ROOT-DATA-PROTOTYPE-IN-SR-REF";
				s.__Ensure(31);
				// The whole opening tag is compared at once. Raw UTF-16 units are read as packed
				// integers, a constant is subtracted from each, and the differences are ORed, so
				// the result is zero only when every unit matches; __Compare2(30) must also
				// succeed. ROOT-DATA-PROTOTYPE-IN-SR-REF has 29 characters, so with the leading
				// unit the match covers 30 units, which is the amount skipped next.
				if (*(UInt16*)(s.__pData + s.__iPos * 2) == 60 && *(UInt16*)(s.__pData + (s.__iPos + 1) * 2) == 82 && (*(global::System.Int64*)(s.__pData + (s.__iPos + 1) * 2) - 23644237351288914L | *(global::System.Int64*)(s.__pData + (s.__iPos + 5) * 2) - 23644177221025837L | *(global::System.Int64*)(s.__pData + (s.__iPos + 9) * 2) - 23081291690606657L | *(global::System.Int64*)(s.__pData + (s.__iPos + 13) * 2) - 23644237351616591L | *(global::System.Int64*)(s.__pData + (s.__iPos + 17) * 2) - 12666670309965913L | *(global::System.Int64*)(s.__pData + (s.__iPos + 21) * 2) - 23362616345624649L | *(global::System.Int64*)(s.__pData + (s.__iPos + 25) * 2) - 19422125583302738L | (long)*(UInt16*)(s.__pData + (s.__iPos + 29) * 2) - 70) == 0 && s.__Compare2(30))
				{
					s.__iPos += 30;
					global::System.Boolean _bScanEndTag_1;
					// The child parses its own attributes and content and reports through the out
					// flag whether it had an end tag. Only in that case is a matching close tag
					// required here.
					rv.m_ROOT_DATA_PROTOTYPE_IN_SR_REF = DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_SR_REF.__Scan(s, out _bScanEndTag_1);
					if (_bScanEndTag_1)
					{
						s.__Ensure(32);
						// The close tag is two leading units plus the 29-character name, so 31
						// units are checked and skipped. A mismatch raises a required-element
						// error naming ROOT-DATA-PROTOTYPE-IN-SR-REF.
						if (((long)*(UInt32*)(s.__pData + s.__iPos * 2) - 3080252 | *(global::System.Int64*)(s.__pData + (s.__iPos + 2) * 2) - 23644237351288914L | *(global::System.Int64*)(s.__pData + (s.__iPos + 6) * 2) - 23644177221025837L | *(global::System.Int64*)(s.__pData + (s.__iPos + 10) * 2) - 23081291690606657L | *(global::System.Int64*)(s.__pData + (s.__iPos + 14) * 2) - 23644237351616591L | *(global::System.Int64*)(s.__pData + (s.__iPos + 18) * 2) - 12666670309965913L | *(global::System.Int64*)(s.__pData + (s.__iPos + 22) * 2) - 23362616345624649L | *(global::System.Int64*)(s.__pData + (s.__iPos + 26) * 2) - 19422125583302738L | (long)*(UInt16*)(s.__pData + (s.__iPos + 30) * 2) - 70) != 0)
							s.__ScanExceptionRequired("ROOT-DATA-PROTOTYPE-IN-SR-REF");
						s.__iPos += 31;
						// After the name, one matching unit is stepped over directly; anything
						// else is handed to __SkipCloseTag.
						if (*(UInt16*)(s.__pData + s.__iPos * 2) == 62) s.__iPos += 1;
						else s.__SkipCloseTag();
					}
				}
				// The decrement and increment cancel out, and the slot at the same depth is reused
				// for the context child name.
				s.__iIndent--;
				s.__iIndent++;
				s.__sTags[s.__iIndent] = "CONTEXT-DATA-PROTOTYPE-IN-SR-REF";
				// Context children may repeat. The loop keeps parsing while the next element
				// matches the 32-character CONTEXT-DATA-PROTOTYPE-IN-SR-REF name (33 units with
				// the leading unit). It stops at the first element that does not match, leaving
				// that element for the target test.
				while (true)
				{
					s.__SkipWhitespace();
					s.__Ensure(34);
					if (*(UInt16*)(s.__pData + s.__iPos * 2) != 60 || *(UInt16*)(s.__pData + (s.__iPos + 1) * 2) != 67 || (*(global::System.Int64*)(s.__pData + (s.__iPos + 1) * 2) - 23644233056321603L | *(global::System.Int64*)(s.__pData + (s.__iPos + 5) * 2) - 12666734734999621L | *(global::System.Int64*)(s.__pData + (s.__iPos + 9) * 2) - 18296234267705412L | *(global::System.Int64*)(s.__pData + (s.__iPos + 13) * 2) - 22236875352703021L | *(global::System.Int64*)(s.__pData + (s.__iPos + 17) * 2) - 25051633709678676L | *(global::System.Int64*)(s.__pData + (s.__iPos + 21) * 2) - 20547866577928272L | *(global::System.Int64*)(s.__pData + (s.__iPos + 25) * 2) - 23081304575508558L | *(global::System.Int64*)(s.__pData + (s.__iPos + 29) * 2) - 19703544727863341L) != 0 || !s.__Compare2(33)) break;
					s.__iPos += 33;
					// The list is created only on the first match, so with no context children the
					// field stays null rather than holding an empty list.
					if (rv.m_CONTEXT_DATA_PROTOTYPE_IN_SR_REF == null) rv.m_CONTEXT_DATA_PROTOTYPE_IN_SR_REF = new global::System.Collections.Generic.List<global::ValreRex.ASLL.DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_SR_REF>();
					global::System.Boolean _bScanEndTag_0;
					rv.m_CONTEXT_DATA_PROTOTYPE_IN_SR_REF.Add(DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_SR_REF.__Scan(s, out _bScanEndTag_0));
					if (_bScanEndTag_0)
					{
						s.__Ensure(35);
						// 34 units are checked: two leading units plus the 32-character name. A
						// mismatch raises a required-element error.
						if (((long)*(UInt32*)(s.__pData + s.__iPos * 2) - 3080252 | *(global::System.Int64*)(s.__pData + (s.__iPos + 2) * 2) - 23644233056321603L | *(global::System.Int64*)(s.__pData + (s.__iPos + 6) * 2) - 12666734734999621L | *(global::System.Int64*)(s.__pData + (s.__iPos + 10) * 2) - 18296234267705412L | *(global::System.Int64*)(s.__pData + (s.__iPos + 14) * 2) - 22236875352703021L | *(global::System.Int64*)(s.__pData + (s.__iPos + 18) * 2) - 25051633709678676L | *(global::System.Int64*)(s.__pData + (s.__iPos + 22) * 2) - 20547866577928272L | *(global::System.Int64*)(s.__pData + (s.__iPos + 26) * 2) - 23081304575508558L | *(global::System.Int64*)(s.__pData + (s.__iPos + 30) * 2) - 19703544727863341L) != 0)
							s.__ScanExceptionRequired("CONTEXT-DATA-PROTOTYPE-IN-SR-REF");
						s.__iPos += 34;
						if (*(UInt16*)(s.__pData + s.__iPos * 2) == 62) s.__iPos += 1;
						else s.__SkipCloseTag();
					}
				}
				// Once the list is complete, its capacity is trimmed to the final count.
				if (rv.m_CONTEXT_DATA_PROTOTYPE_IN_SR_REF != null) rv.m_CONTEXT_DATA_PROTOTYPE_IN_SR_REF.TrimExcess();
				s.__iIndent--;
				s.__SkipWhitespace();
				s.__iIndent++;
				s.__sTags[s.__iIndent] = "TARGET-DATA-PROTOTYPE-IN-SR-REF";
				s.__Ensure(33);
				// The target is tried only after all context children have been read. Its name has
				// 31 characters, giving a 32-unit open match here and a 33-unit close match below.
				if (*(UInt16*)(s.__pData + s.__iPos * 2) == 60 && *(UInt16*)(s.__pData + (s.__iPos + 1) * 2) == 84 && (*(global::System.Int64*)(s.__pData + (s.__iPos + 1) * 2) - 19985075538034772L | *(global::System.Int64*)(s.__pData + (s.__iPos + 5) * 2) - 19140491695358021L | *(global::System.Int64*)(s.__pData + (s.__iPos + 9) * 2) - 12666653130358849L | *(global::System.Int64*)(s.__pData + (s.__iPos + 13) * 2) - 23644237351485520L | *(global::System.Int64*)(s.__pData + (s.__iPos + 17) * 2) - 22518380394446927L | *(global::System.Int64*)(s.__pData + (s.__iPos + 21) * 2) - 21955361718992965L | *(global::System.Int64*)(s.__pData + (s.__iPos + 25) * 2) - 12666726144737325L | (long)*(UInt32*)(s.__pData + (s.__iPos + 29) * 2) - 4522066 | (long)*(UInt16*)(s.__pData + (s.__iPos + 31) * 2) - 70) == 0 && s.__Compare2(32))
				{
					s.__iPos += 32;
					global::System.Boolean _bScanEndTag_2;
					rv.m_TARGET_DATA_PROTOTYPE_IN_SR_REF = DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_IN_SR_REF.__Scan(s, out _bScanEndTag_2);
					if (_bScanEndTag_2)
					{
						s.__Ensure(34);
						if (((long)*(UInt32*)(s.__pData + s.__iPos * 2) - 3080252 | *(global::System.Int64*)(s.__pData + (s.__iPos + 2) * 2) - 19985075538034772L | *(global::System.Int64*)(s.__pData + (s.__iPos + 6) * 2) - 19140491695358021L | *(global::System.Int64*)(s.__pData + (s.__iPos + 10) * 2) - 12666653130358849L | *(global::System.Int64*)(s.__pData + (s.__iPos + 14) * 2) - 23644237351485520L | *(global::System.Int64*)(s.__pData + (s.__iPos + 18) * 2) - 22518380394446927L | *(global::System.Int64*)(s.__pData + (s.__iPos + 22) * 2) - 21955361718992965L | *(global::System.Int64*)(s.__pData + (s.__iPos + 26) * 2) - 12666726144737325L | (long)*(UInt32*)(s.__pData + (s.__iPos + 30) * 2) - 4522066 | (long)*(UInt16*)(s.__pData + (s.__iPos + 32) * 2) - 70) != 0)
							s.__ScanExceptionRequired("TARGET-DATA-PROTOTYPE-IN-SR-REF");
						s.__iPos += 33;
						if (*(UInt16*)(s.__pData + s.__iPos * 2) == 62) s.__iPos += 1;
						else s.__SkipCloseTag();
					}
				}
				s.__iIndent--;
				s.__SkipWhitespace();
			}
			else
			{
				// When the start tag closed itself, no children are read and all three child
				// fields stay null.
				s.__SkipWhitespace();
			}
			// The position now sits after the children and trailing whitespace. The caller checks
			// this element's own close tag based on bScanEndTag, just as this method does for its
			// children.
			return rv;
		}
	}
}
