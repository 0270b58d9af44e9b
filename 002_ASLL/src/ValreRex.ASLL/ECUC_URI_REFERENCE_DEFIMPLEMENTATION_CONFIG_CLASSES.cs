/*
 * Reads and writes three XML wrapper elements, each holding a repeated list of one child element
 * type. ToXml_ writes the opening tag, serializes each non-null list item under a fixed child tag,
 * then writes the closing tag; ToXml adds a line break after it. FromXml_ takes a shared scanner
 * positioned just after the wrapper's tag name. It loops while the next input is the child's start
 * tag, and hands the scanner to the child's FromXml_ at the spot where that child's tag name ends.
 * The scanner's pos and depth are shared state, so each FromXml_ must leave pos past what it
 * consumed and restore depth before returning.
 */
using ValreRex.Xml.Dialects.File_ECUC_URI_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class ECUC_URI_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES
	{
		/// <summary>
		/// Stays null until the parser meets the first child element, so null means no children
		/// were read; ToXml_ then writes the wrapper with nothing between its tags.
		/// </summary>
		protected System.Collections.Generic.List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS;
		public System.Collections.Generic.List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> ECUC_IMPLEMENTATION_CONFIGURATION_CLASS
		{
			get{ return m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS; }
			set{ m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = value; }
		}

		/// <summary>
		/// Public entry point for one element: writes it through ToXml_ and then ends the line, so
		/// consecutive siblings each start on their own line.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ToXml_(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int iLength;

			// Space reserved for the opening tag; for example, sTag
			// "IMPLEMENTATION-CONFIG-CLASSES" has 29 characters, so 34 are reserved.
			iLength = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if (m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null)
			{
				foreach (var obj in m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS)
				{
					// Null items are skipped, so a list holding nulls writes fewer child elements
					// than its Count and will not read back with the same Count.
					if (obj != null)
					{
						// The child's ToXml receives the same tag name twice.
						obj.ToXml(sbXml, "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
					}
				}
			}

			sbXml.AppendEndTag(sTag);
		}

		public static ECUC_URI_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES FromXml(string sXml)
		{
			// The scanner is created for the given text and this root tag name, and it is disposed
			// when parsing ends; the out flag from FromXml_ is ignored here.
			using (var s = new global::Native.XmlStreamScanner(sXml, "IMPLEMENTATION-CONFIG-CLASSES", false))
			{
				return FromXml_(s, out bool t);
			}
		}

		/// <summary>
		/// The scanner must point just past the wrapper's tag name. On return, bScanEndTag tells
		/// the caller whether to expect a matching closing tag.
		/// </summary>
		internal unsafe static ECUC_URI_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES FromXml_(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			bScanEndTag = true;

			ECUC_URI_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES obj = new ECUC_URI_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES();


			// Either the opening tag closes right here, or ScanToEndOfTag moves on and reports
			// whether a closing tag must follow.
			if (*(ushort*)(s.ptr + s.pos * 2) == 62)		// Tag end '>' found?
				s.pos++;
			else
				bScanEndTag = s.ScanToEndOfTag();

			// Returns before depth is raised, so no decrement is needed on this path; the object
			// comes back with a null list.
			if (!bScanEndTag)
			{
				s.SkipSpaces();
				return (obj);
			}

			// The child name is stored for the new depth level, and depth is lowered again at the
			// end, so every path after this point must reach that decrement.
			s.depth++;
			s.DepthNames[s.depth] = "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS";

			for (;;)
			{
				s.SkipSpaces();
				// 41 characters: '<' plus the 39-character child name plus '>', enough for all the
				// reads of the check below.
				s.EnsureCapacity(41);
				bool _loop_abort = false;

				// "<ECUC-IMPLEMENTATION-CONFIGURATION-CLASS>"
				if (*(ushort*)(s.ptr + s.pos * 2) != 60 || *(ushort*)(s.ptr + (s.pos + 1) * 2) != 69 ||
					(*(long*)(s.ptr + (s.pos + 1) * 2) - 18859188516225093L |
					*(long*)(s.ptr + (s.pos + 5) * 2) - 22518328854118445L |
					*(long*)(s.ptr + (s.pos + 9) * 2) - 19422104110039116L |
					*(long*)(s.ptr + (s.pos + 13) * 2) - 23644177222074446L |
					*(long*)(s.ptr + (s.pos + 17) * 2) - 12666708964606025L |
					*(long*)(s.ptr + (s.pos + 21) * 2) - 19703583382372419L |
					*(long*)(s.ptr + (s.pos + 25) * 2) - 23081313167147081L |
					*(long*)(s.ptr + (s.pos + 29) * 2) - 22236836698259521L |
					*(long*)(s.ptr + (s.pos + 33) * 2) - 21392385995767886L |
					(long)(*(uint*)(s.ptr + (s.pos + 37) * 2) - 5439553U) |
					(long)(ushort)(*(ushort*)(s.ptr + (s.pos + 39) * 2) - 83)) != 0 ||
					!s.ScanEndTag(40))
				{
					// Any input that is not this start tag, including the wrapper's own closing
					// tag, ends the loop; this method does not consume the wrapper's closing tag.
					_loop_abort = true;
				}

				if (_loop_abort)
					break;

				// Moves past '<' and the 39-character name but leaves the '>' for the child's
				// FromXml_, which checks for it at s.pos.
				s.pos += 40;
				if (obj.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS == null)
					obj.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = new System.Collections.Generic.List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS>();

				var s2 = ValreRex.ASLL.ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.FromXml_(s, out bool bScanEndTag2);
				obj.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.Add(s2);

				// The closing tag is matched only when the child reported that one must follow, so
				// a child without a closing tag leaves pos where the child left it.
				if (bScanEndTag2)
				{
					// 42 characters: "</", the 39-character name and '>'. The checks that follow
					// compare the 41 characters before that '>', several characters at a time.
					s.EnsureCapacity(42);
					// "</ECUC-IMPLEMENTATION-CONFIGURATION-CLASS>"
					if (((long)(uint)(*(uint*)(s.ptr + s.pos * 2) - 3080252U) |
						*(long*)(s.ptr + (s.pos + 2) * 2) - 18859188516225093L |
						*(long*)(s.ptr + (s.pos + 6) * 2) - 22518328854118445L |
						*(long*)(s.ptr + (s.pos + 10) * 2) - 19422104110039116L |
						*(long*)(s.ptr + (s.pos + 14) * 2) - 23644177222074446L |
						*(long*)(s.ptr + (s.pos + 18) * 2) - 12666708964606025L |
						*(long*)(s.ptr + (s.pos + 22) * 2) - 19703583382372419L |
						*(long*)(s.ptr + (s.pos + 26) * 2) - 23081313167147081L |
						*(long*)(s.ptr + (s.pos + 30) * 2) - 22236836698259521L |
						*(long*)(s.ptr + (s.pos + 34) * 2) - 21392385995767886L |
						(long)(*(uint*)(s.ptr + (s.pos + 38) * 2) - 5439553U) |
						(long)(ushort)(*(ushort*)(s.ptr + (s.pos + 40) * 2) - 83)) != 0) 
					{
						// The position is still advanced by 41 below whether or not the name
						// matched.
						s.ErrorEndTag("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
					}

					// Steps over "</" and the name, then consumes '>' directly or lets
					// ScanUntilEndTag move on to the end of the tag.
					s.pos += 41;
					if (*(ushort*)(s.ptr + s.pos * 2) == 62)		// Tag end '>' found?
						s.pos++;
					else
						s.ScanUntilEndTag();
				}
			}

			// Trims the list's spare capacity once no more items will be added; a null list stays
			// null.
			if (obj.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null)
				obj.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.TrimExcess();

			s.depth--;
			// Decrements the depth raised above and skips whitespace, leaving pos at the caller's
			// next token, which is normally the wrapper's closing tag.
			s.SkipSpaces();
			return (obj);
		}
	} // End class "ECUC_URI_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES"

	public partial class ECUC_URI_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES
	{
		/// <summary>
		/// Same lazy-null rule as the first class: null means no child element was parsed.
		/// </summary>
		protected System.Collections.Generic.List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS> m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS;
		public System.Collections.Generic.List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS> ECUC_MULTIPLICITY_CONFIGURATION_CLASS
		{
			get{ return m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS; }
			set{ m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = value; }
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ToXml_(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int iLength;

			// Reserves tag length plus 5; for example, "MULTIPLICITY-CONFIG-CLASSES" has 27
			// characters, giving 32.
			iLength = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if (m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null)
			{
				foreach (var obj in m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS)
				{
					if (obj != null)
					{
						obj.ToXml(sbXml, "ECUC-MULTIPLICITY-CONFIGURATION-CLASS", "ECUC-MULTIPLICITY-CONFIGURATION-CLASS");
					}
				}
			}

			sbXml.AppendEndTag(sTag);
		}

		public static ECUC_URI_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES FromXml(string sXml)
		{
			// Same pattern as the first class, with a different root tag name passed to the
			// scanner.
			using (var s = new global::Native.XmlStreamScanner(sXml, "MULTIPLICITY-CONFIG-CLASSES", false))
			{
				return FromXml_(s, out bool t);
			}
		}

		internal unsafe static ECUC_URI_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES FromXml_(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			bScanEndTag = true;

			ECUC_URI_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES obj = new ECUC_URI_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES();


			if (*(ushort*)(s.ptr + s.pos * 2) == 62)		// Tag end '>' found?
				s.pos++;
			else
				bScanEndTag = s.ScanToEndOfTag();

			// Returns with a null list and depth unchanged whenever ScanToEndOfTag reports false.
			if (!bScanEndTag)
			{
				s.SkipSpaces();
				return (obj);
			}

			s.depth++;
			s.DepthNames[s.depth] = "ECUC-MULTIPLICITY-CONFIGURATION-CLASS";

			for (;;)
			{
				s.SkipSpaces();
				// 39 characters: '<', the 37-character child name and '>'.
				s.EnsureCapacity(39);
				bool _loop_abort = false;

				// "<ECUC-MULTIPLICITY-CONFIGURATION-CLASS>"
				if (*(ushort*)(s.ptr + s.pos * 2) != 60 || *(ushort*)(s.ptr + (s.pos + 1) * 2) != 69 ||
					(*(long*)(s.ptr + (s.pos + 1) * 2) - 18859188516225093L |
					*(long*)(s.ptr + (s.pos + 5) * 2) - 21392463307276333L |
					*(long*)(s.ptr + (s.pos + 9) * 2) - 21392441832177748L |
					*(long*)(s.ptr + (s.pos + 13) * 2) - 23644211580698697L |
					*(long*)(s.ptr + (s.pos + 17) * 2) - 22236810925899865L |
					*(long*)(s.ptr + (s.pos + 21) * 2) - 19985036883656782L |
					*(long*)(s.ptr + (s.pos + 25) * 2) - 23644177221943381L |
					*(long*)(s.ptr + (s.pos + 29) * 2) - 12666708964606025L |
					*(long*)(s.ptr + (s.pos + 33) * 2) - 23362702244839491L |
					(long)(ushort)(*(ushort*)(s.ptr + (s.pos + 37) * 2) - 83)) != 0 ||
					!s.ScanEndTag(38))
				{
					_loop_abort = true;
				}

				if (_loop_abort)
					break;

				// Skips '<' and the 37-character name, leaving '>' for the child parser.
				s.pos += 38;
				if (obj.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS == null)
					obj.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = new System.Collections.Generic.List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS>();

				var s2 = ValreRex.ASLL.ECUC_MULTIPLICITY_CONFIGURATION_CLASS.FromXml_(s, out bool bScanEndTag2);
				obj.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.Add(s2);

				if (bScanEndTag2)
				{
					// 40 characters: "</", the 37-character name and '>'.
					s.EnsureCapacity(40);
					// "</ECUC-MULTIPLICITY-CONFIGURATION-CLASS>"
					if (((long)(uint)(*(uint*)(s.ptr + s.pos * 2) - 3080252U) |
						*(long*)(s.ptr + (s.pos + 2) * 2) - 18859188516225093L |
						*(long*)(s.ptr + (s.pos + 6) * 2) - 21392463307276333L |
						*(long*)(s.ptr + (s.pos + 10) * 2) - 21392441832177748L |
						*(long*)(s.ptr + (s.pos + 14) * 2) - 23644211580698697L |
						*(long*)(s.ptr + (s.pos + 18) * 2) - 22236810925899865L |
						*(long*)(s.ptr + (s.pos + 22) * 2) - 19985036883656782L |
						*(long*)(s.ptr + (s.pos + 26) * 2) - 23644177221943381L |
						*(long*)(s.ptr + (s.pos + 30) * 2) - 12666708964606025L |
						*(long*)(s.ptr + (s.pos + 34) * 2) - 23362702244839491L |
						(long)(ushort)(*(ushort*)(s.ptr + (s.pos + 38) * 2) - 83)) != 0) 
					{
						s.ErrorEndTag("ECUC-MULTIPLICITY-CONFIGURATION-CLASS");
					}

					// Steps over "</" and the 37-character name, then handles the closing '>'.
					s.pos += 39;
					if (*(ushort*)(s.ptr + s.pos * 2) == 62)		// Tag end '>' found?
						s.pos++;
					else
						s.ScanUntilEndTag();
				}
			}

			if (obj.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null)
				obj.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.TrimExcess();

			// The pos and depth handling here must mirror the code above for the shared scanner to
			// stay consistent.
			s.depth--;
			s.SkipSpaces();
			return (obj);
		}
	} // End class "ECUC_URI_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES"

	public partial class ECUC_URI_REFERENCE_DEFVALUE_CONFIG_CLASSES
	{
		protected System.Collections.Generic.List<ECUC_VALUE_CONFIGURATION_CLASS> m_ECUC_VALUE_CONFIGURATION_CLASS;
		public System.Collections.Generic.List<ECUC_VALUE_CONFIGURATION_CLASS> ECUC_VALUE_CONFIGURATION_CLASS
		{
			get{ return m_ECUC_VALUE_CONFIGURATION_CLASS; }
			set{ m_ECUC_VALUE_CONFIGURATION_CLASS = value; }
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ToXml_(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int iLength;

			// For example, "VALUE-CONFIG-CLASSES" has 20 characters, so 25 are reserved.
			iLength = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if (m_ECUC_VALUE_CONFIGURATION_CLASS != null)
			{
				foreach (var obj in m_ECUC_VALUE_CONFIGURATION_CLASS)
				{
					if (obj != null)
					{
						obj.ToXml(sbXml, "ECUC-VALUE-CONFIGURATION-CLASS", "ECUC-VALUE-CONFIGURATION-CLASS");
					}
				}
			}

			sbXml.AppendEndTag(sTag);
		}

		public static ECUC_URI_REFERENCE_DEFVALUE_CONFIG_CLASSES FromXml(string sXml)
		{
			// The root tag name is passed to the scanner, as in the other two classes.
			using (var s = new global::Native.XmlStreamScanner(sXml, "VALUE-CONFIG-CLASSES", false))
			{
				return FromXml_(s, out bool t);
			}
		}

		internal unsafe static ECUC_URI_REFERENCE_DEFVALUE_CONFIG_CLASSES FromXml_(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			bScanEndTag = true;

			ECUC_URI_REFERENCE_DEFVALUE_CONFIG_CLASSES obj = new ECUC_URI_REFERENCE_DEFVALUE_CONFIG_CLASSES();


			if (*(ushort*)(s.ptr + s.pos * 2) == 62)		// Tag end '>' found?
				s.pos++;
			else
				bScanEndTag = s.ScanToEndOfTag();

			// Same early return as in the other classes: list null, depth untouched, and false
			// passed to the caller.
			if (!bScanEndTag)
			{
				s.SkipSpaces();
				return (obj);
			}

			s.depth++;
			s.DepthNames[s.depth] = "ECUC-VALUE-CONFIGURATION-CLASS";

			for (;;)
			{
				s.SkipSpaces();
				// 32 characters: '<', the 30-character child name and '>'.
				s.EnsureCapacity(32);
				bool _loop_abort = false;

				// "<ECUC-VALUE-CONFIGURATION-CLASS>"
				if (*(ushort*)(s.ptr + s.pos * 2) != 60 || *(ushort*)(s.ptr + (s.pos + 1) * 2) != 69 ||
					(*(long*)(s.ptr + (s.pos + 1) * 2) - 18859188516225093L |
					*(long*)(s.ptr + (s.pos + 5) * 2) - 21392377408520237L |
					*(long*)(s.ptr + (s.pos + 9) * 2) - 18859016717664341L |
					*(long*)(s.ptr + (s.pos + 13) * 2) - 20547973952700495L |
					*(long*)(s.ptr + (s.pos + 17) * 2) - 18296225679081543L |
					*(long*)(s.ptr + (s.pos + 21) * 2) - 21955387490631764L |
					*(long*)(s.ptr + (s.pos + 25) * 2) - 18296199908098093L |
					(long)(*(uint*)(s.ptr + (s.pos + 29) * 2) - 5439571U)) != 0 ||
					!s.ScanEndTag(31))
				{
					_loop_abort = true;
				}

				if (_loop_abort)
					break;

				// Skips '<' and the 30-character name, leaving '>' for the child's FromXml_.
				s.pos += 31;
				if (obj.m_ECUC_VALUE_CONFIGURATION_CLASS == null)
					obj.m_ECUC_VALUE_CONFIGURATION_CLASS = new System.Collections.Generic.List<ECUC_VALUE_CONFIGURATION_CLASS>();

				var s2 = ValreRex.ASLL.ECUC_VALUE_CONFIGURATION_CLASS.FromXml_(s, out bool bScanEndTag2);
				obj.m_ECUC_VALUE_CONFIGURATION_CLASS.Add(s2);

				if (bScanEndTag2)
				{
					// 33 characters: "</", the 30-character name and '>'.
					s.EnsureCapacity(33);
					// "</ECUC-VALUE-CONFIGURATION-CLASS>"
					if (((long)(uint)(*(uint*)(s.ptr + s.pos * 2) - 3080252U) |
						*(long*)(s.ptr + (s.pos + 2) * 2) - 18859188516225093L |
						*(long*)(s.ptr + (s.pos + 6) * 2) - 21392377408520237L |
						*(long*)(s.ptr + (s.pos + 10) * 2) - 18859016717664341L |
						*(long*)(s.ptr + (s.pos + 14) * 2) - 20547973952700495L |
						*(long*)(s.ptr + (s.pos + 18) * 2) - 18296225679081543L |
						*(long*)(s.ptr + (s.pos + 22) * 2) - 21955387490631764L |
						*(long*)(s.ptr + (s.pos + 26) * 2) - 18296199908098093L |
						(long)(*(uint*)(s.ptr + (s.pos + 30) * 2) - 5439571U)) != 0) 
					{
						s.ErrorEndTag("ECUC-VALUE-CONFIGURATION-CLASS");
					}

					// Steps over "</" and the 30-character name, then consumes '>' directly or
					// through ScanUntilEndTag.
					s.pos += 32;
					if (*(ushort*)(s.ptr + s.pos * 2) == 62)		// Tag end '>' found?
						s.pos++;
					else
						s.ScanUntilEndTag();
				}
			}

			if (obj.m_ECUC_VALUE_CONFIGURATION_CLASS != null)
				obj.m_ECUC_VALUE_CONFIGURATION_CLASS.TrimExcess();

			// Restores the depth raised before the loop, matching the other two parsers.
			s.depth--;
			s.SkipSpaces();
			return (obj);
		}
	} // End class "ECUC_URI_REFERENCE_DEFVALUE_CONFIG_CLASSES"

} // namespace ValreRex.ASLL
