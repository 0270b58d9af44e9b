/*
 * Serializes and parses one reference element that carries an enum DEST attribute, the optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml_ writes the start tag,
 * the attributes, the value and a closing tag into a shared XmlStreamWriter, and ToXml adds a line
 * break after it. FromXml sets up scan state for a string, and the scanner overload reuses an
 * enclosing parser's scanner. Both reach the parameterless FromXml_, which reads the attributes in
 * any order through the shared ScanTools position (Xml, CurPos) and then reads the text content.
 */
using ValreRex.Xml.Dialects.FScanTools;

using d.h;



using System;
using System.Dynamic;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Xml.XPath;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Base type: ARRef
	/// </summary>
	public class INIT_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase
	{
		public INIT_EVENTACTIVATION_REASON_REPRESENTATION_REF()
		{
		}

	#region public Properties

		/// <summary>
		/// Required when parsing: FromXml_ throws if no DEST attribute was read.
		/// </summary>
		protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text between the start and closing tags; when it is null, no text is written.
		/// </summary>
		protected string m_Value;

		public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST // Attribute
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	#endregion  // public Properties

	#region public ToXml() methods

		/// <summary>
		/// Writes the element through ToXml_ and then ends the line; sType is the type name the
		/// surrounding context expects.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
		#region Prepare

			"Common.NoAspNetIO.CheckInRelease".PerfHit();

		#endregion  // Prepare

			ToXml_(sbXml, sTag, sType);
			sbXml.Add("\r\n");
		}
		internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
		{
		#region ToXml_ METHOD

			#region Calculate required XML length

			// Estimate of the output size: fixed counts plus 8 per character of each non-null
			// base-class string; the value text is not counted. For example, a 3-character tag
			// with all optional strings null gives 155, and an S of 2 characters raises that to
			// 171.
			int iInitialCapacity = 5 + sTag.Length + 8 + 35 + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_BASE != null ? m_BASE.Length*8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0) + 46 + 12;

			#endregion  // Calculate required XML length


		#region Allocate or resize BufferString

			sbXml.PrepareCapacityToAppend((UInt32)iInitialCapacity);

		#endregion  // Allocate or resize BufferString


		#region Add XML tag to start

			sbXml.Add("<");
			sbXml.Add(sTag);

			// Append XML type attribute
			if (sType != "INIT-EVENTACTIVATION-REASON-REPRESENTATION-REF")
			{
				// xsi:type is written only when the expected type passed in differs from this
				// element's own type name.
				sbXml.Add(" xsi:type=\"INIT-EVENTACTIVATION-REASON-REPRESENTATION-REF\"");
			}


		#endregion  // Add XML tag to start
		
		#region Add Attributes

			sbXml.Add(" DEST=\"");
			// Only an enum value below 1 is looked up in the Strings table; for any other value
			// the DEST attribute is written with nothing between its quotes.
			if ((Int32)m_DEST < 1)
			{
				sbXml.Add(EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM_Strings.Strings[(Int32)m_DEST]);
			}
			sbXml.Add('"');
			// The optional attributes come from fields of the base class and are written only when
			// non-null, always in this fixed order.
			if (m_S != null)
			{
				sbXml.Add(" S=\"");
				
				sbXml.Add(m_S);
				sbXml.Add('"');
			}
			if (m_T != null)
			{
				sbXml.Add(" T=\"");
				
				sbXml.Add(m_T);
				sbXml.Add('"');
			}
			if (m_BASE != null)
			{
				sbXml.Add(" BASE=\"");
				
				sbXml.Add(m_BASE);
				sbXml.Add('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Add(" BLUEPRINT-VALUE=\"");
				
				sbXml.Add(m_BLUEPRINT_VALUE);
				sbXml.Add('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Add(" INDEX=\"");
				
				sbXml.Add(m_INDEX);
				sbXml.Add('"');
			}
			sbXml.Add('>');

		#endregion  // Add Attributes

		#region Add value

			// The start tag is always closed with '>', so even a null value is followed by
			// ClosingTag.
			if (m_Value != null)
			{
				sbXml.Add(m_Value);
			}
			sbXml.ClosingTag(sTag);

		#endregion // Add value

		#endregion ToXml_ METHOD
		}
	#endregion  // public ToXml() methods

	#region public FromXml() methods

		/// <summary>
		/// Parses a standalone string. The using block disposes the scan state whether parsing
		/// returns or throws, and the end-tag flag is discarded.
		/// </summary>
		public static INIT_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(string sXml)
		{
		#region Prepare

			"Common.NoAspNetIO.CheckInRelease".PerfHit();

		#endregion  // Prepare

			using (ScanTools.NewScanState(sXml, "ACTIVATION-REASON-REPRESENTATION-REF"))
			{
				return FromXml_(out Boolean bScanEndTag);
			}
		}

		/// <summary>
		/// Lets an enclosing parser continue with its own scanner; UseScanner makes that scanner
		/// current for the nested call.
		/// </summary>
		internal static INIT_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml_(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			using (ScanTools.UseScanner(s))
			{
				return FromXml_(out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the cursor inside the start tag, at the point where attributes may begin.
		/// </summary>
		internal static unsafe INIT_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml_(out bool bScanEndTag)
		{
			INIT_EVENTACTIVATION_REASON_REPRESENTATION_REF ci = new INIT_EVENTACTIVATION_REASON_REPRESENTATION_REF();
			// One flag per attribute rejects duplicates and lets the DEST requirement be checked
			// after the loop.
			Boolean _DestRead = false;
			Boolean _SRead = false;
			Boolean _TRead = false;
			Boolean _BaseRead = false;
			Boolean _Blueprint_ValueRead = false;
			Boolean _IndexRead = false;
			while (true)
			{
				ScanTools.PerfHit_NextWhile();

			#region Scan WhiteSpace

				// Skips whitespace before each attempt to match an attribute name.
				ScanTools.PrepareScan(16);


			#endregion  // Scan WhiteSpace

				// CurTag is set before each attribute test and cleared after the loop.
				ScanTools.CurTag = "DEST";
				// One character is checked first as a quick filter. The full test XORs whole
				// 64-bit and 16-bit reads against packed constants and ORs the results, so the
				// total is zero only when every compared word matches.
				if (ScanTools.Xml[ScanTools.CurPos + 1] == 'E' 
				&& ((*(((Int64*)(ScanTools.Xml + ScanTools.CurPos)) + 0) ^ 23644254530502724L) | (Int64)((*(((UInt16*)(ScanTools.Xml + ScanTools.CurPos)) + 4) ^ '=')) ) == 0)
				{
					// Moves past the matched name and the '=' that the 16-bit read checked.
					ScanTools.CurPos += 5;




					// A second occurrence of the same attribute throws rather than overwriting the
					// first value.
					if (_DestRead)
					{
						throw new XmlScanException(Error.XmlScanException_SingleAttributeMultipleFound, "DEST", ScanTools.StateInfo);
					}
					// The raw string table is handed to ScanEnumTokenNoAssign, and its result is
					// cast directly to the enum.
					ci.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)ScanTools.ScanEnumTokenNoAssign(EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM_Strings.RawStrings);
					_DestRead = true;
					continue;
				}
				ScanTools.CurTag = "S";
				// Two UTF-16 characters fit in one UInt32 with the first in the low half on
				// little-endian hardware, so 'S' followed by '=' is matched in a single read.
				if (*((UInt32*)(ScanTools.Xml + ScanTools.CurPos)) == ('=' << 16 | 'S'))
				{
					ScanTools.CurPos += 2;




					if (_SRead)
					{
						throw new XmlScanException(Error.XmlScanException_SingleAttributeMultipleFound, "S", ScanTools.StateInfo);
					}
					ci.m_S = ScanTools.ScanStringDQ();
					_SRead = true;
					continue;
				}
				ScanTools.CurTag = "T";
				if (*((UInt32*)(ScanTools.Xml + ScanTools.CurPos)) == ('=' << 16 | 'T'))
				{
					ScanTools.CurPos += 2;




					if (_TRead)
					{
						throw new XmlScanException(Error.XmlScanException_SingleAttributeMultipleFound, "T", ScanTools.StateInfo);
					}
					ci.m_T = ScanTools.ScanStringDQ();
					_TRead = true;
					continue;
				}
				ScanTools.CurTag = "BASE";
				if (ScanTools.Xml[ScanTools.CurPos + 1] == 'A' 
				&& ((*(((Int64*)(ScanTools.Xml + ScanTools.CurPos)) + 0) ^ 19422129879580738L) | (Int64)((*(((UInt16*)(ScanTools.Xml + ScanTools.CurPos)) + 4) ^ '=')) ) == 0)
				{
					ScanTools.CurPos += 5;




					if (_BaseRead)
					{
						throw new XmlScanException(Error.XmlScanException_SingleAttributeMultipleFound, "BASE", ScanTools.StateInfo);
					}
					ci.m_BASE = ScanTools.ScanStringDQ();
					_BaseRead = true;
					continue;
				}
				ScanTools.CurTag = "BLUEPRINT-VALUE";
				// The longer name is compared through four 64-bit reads, which cover 16
				// characters, so CurPos advances by 16.
				if (ScanTools.Xml[ScanTools.CurPos + 1] == 'L' 
				&& ((*(((Int64*)(ScanTools.Xml + ScanTools.CurPos)) + 0) ^ 19422138470236226L) | (Int64)((*(((Int64*)(ScanTools.Xml + ScanTools.CurPos)) + 1) ^ 21955361721417808L)) | (Int64)((*(((Int64*)(ScanTools.Xml + ScanTools.CurPos)) + 2) ^ 18296242856329300L)) | (Int64)((*(((Int64*)(ScanTools.Xml + ScanTools.CurPos)) + 3) ^ 17170269937664076L)) ) == 0)
				{
					ScanTools.CurPos += 16;




					if (_Blueprint_ValueRead)
					{
						throw new XmlScanException(Error.XmlScanException_SingleAttributeMultipleFound, "BLUEPRINT-VALUE", ScanTools.StateInfo);
					}
					ci.m_BLUEPRINT_VALUE = ScanTools.ScanStringDQ();
					_Blueprint_ValueRead = true;
					continue;
				}
				ScanTools.CurTag = "INDEX";
				// One 64-bit read is combined with a 32-bit read that ends in 'X' and '=', which
				// covers six characters.
				if (ScanTools.Xml[ScanTools.CurPos + 1] == 'N' 
				&& ((*(((Int64*)(ScanTools.Xml + ScanTools.CurPos)) + 0) ^ 19422065455923273L) | (Int64)(*((UInt32*)(ScanTools.Xml + ScanTools.CurPos + 4)) ^ ('=' << 16 | 'X'))
				 )== 0)
				{
					ScanTools.CurPos += 6;




					if (_IndexRead)
					{
						throw new XmlScanException(Error.XmlScanException_SingleAttributeMultipleFound, "INDEX", ScanTools.StateInfo);
					}
					ci.m_INDEX = ScanTools.ScanStringDQ();
					_IndexRead = true;
					continue;
				}
			#region Scan end tag

				// The attribute list ends at '>' or '/>'; any other text that matched no attribute
				// goes to ScanElemError.
				if (*((UInt16*)(ScanTools.Xml + ScanTools.CurPos)) == '>'
				 || *((UInt16*)(ScanTools.Xml + ScanTools.CurPos)) == '/' && *(ScanTools.Xml + ScanTools.CurPos + 1) == '>')
				{
					break; // Element end found
				}
				else
				{
					ScanTools.ScanElemError();
				}
			#endregion  // Scan end tag
			}
		#region Check required Elements
			ScanTools.CurTag = null;
			// DEST is the only attribute whose absence is an error.
			if (!_DestRead)
			{
				throw new XmlScanException(Error.XmlScanException_RequiredAttributeMissing, "INIT-EVENTACTIVATION-REASON-REPRESENTATION-REF", ScanTools.StateInfo);
			}
			#endregion  // Check required Elements

			#region Scan EndTag / value
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise Scan_Gt_or_Slash_Gt decides, and when
			// it returns false no value or end tag is scanned here.
			if (ScanTools.Xml[ScanTools.CurPos] == '>')
			{
				ScanTools.CurPos++;
			}
			else
			{
				bScanEndTag = ScanTools.Scan_Gt_or_Slash_Gt();
			}
			if (bScanEndTag)
			{
				string sValue = ScanTools.ScanStartTagValueBeforeElems();
				// Text found before and after any nested elements is joined into one Value string.
				ci.m_Value = sValue + ScanTools.ScanValueAfterElemsTilEndTag();

			#region Scan WhiteSpace at end tag

				// Both branches finish by skipping whitespace after the element.
				ScanTools.PrepareScan(0);


			#endregion  // Scan WhiteSpace at end tag
			}
			else
			{
			#region Scan WhiteSpace at end tag

				ScanTools.PrepareScan(0);


			#endregion  // Scan WhiteSpace at end tag
			}
			#endregion  // Scan EndTag / value

			return ci;
		}
	#endregion public FromXml() methods
	}
}
