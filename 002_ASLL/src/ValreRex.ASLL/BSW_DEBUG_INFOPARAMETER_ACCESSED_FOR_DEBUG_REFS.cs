/*
 * Reads and writes an XML element whose only content is a sequence of child reference elements,
 * kept in one list. ToXmlInternal writes the start tag, passes each non-null list entry to the
 * child class's ToXml under a fixed tag, then writes the end tag. FromXmlInternal reads each
 * matching child through the child class's FromXmlInternal and consumes the child's end tag when
 * the child reports content. The public ToXml and FromXml call XmlRuntime.DirectXml first; the
 * internal methods take an existing writer or scanner so they can run in the middle of a stream.
 */
using xml_scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>Defines class BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFS</summary>
	public partial class BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFS
	{
/// <summary>Defines list attribute PARAMETER_ACCESSED_FOR_DEBUG_REF</summary>
		protected List<BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFSPARAMETER_ACCESSED_FOR_DEBUG_REF> m_PARAMETER_ACCESSED_FOR_DEBUG_REF;

		/// <summary>Gets or sets PARAMETER_ACCESSED_FOR_DEBUG_REF attribute.</summary>
		/// <value>The PARAMETER_ACCESSED_FOR_DEBUG_REF value.</value>
		public List<BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFSPARAMETER_ACCESSED_FOR_DEBUG_REF> PARAMETER_ACCESSED_FOR_DEBUG_REF
		{
			get => m_PARAMETER_ACCESSED_FOR_DEBUG_REF;
set
			{
				// Null is allowed: ToXmlInternal then writes an element with no children, and
				// FromXmlInternal leaves the list null when no child appears.
				m_PARAMETER_ACCESSED_FOR_DEBUG_REF = value;
			}
		}

		/// <summary>Writes instance of element BSW-DEBUG-INFOPARAMETER-ACCESSED-FOR-DEBUG-REFS as xml.</summary>
		/// <param name="sbXml">XML stream for output.</param>
		/// <param name="sTag">Tag name for XML ('-': as class name).</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			XmlRuntime.DirectXml();
			ToXmlInternal(sbXml, sTag);
			// Only the public entry adds the trailing line break, so ToXmlInternal output can be
			// embedded without one.
			sbXml.Write("\r\n");
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves the start tag's fixed five characters plus the tag length, for example 15
			// for a 10-character tag; children and the end tag are written after this reservation.
			int _r1 = 5 + sTag.Length;
			sbXml.PreAlloc((uint)_r1);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_PARAMETER_ACCESSED_FOR_DEBUG_REF != null)
			{
				foreach (var _r3c in m_PARAMETER_ACCESSED_FOR_DEBUG_REF)
				{
					// Null entries are skipped, so a list holding nulls is read back shorter than
					// it was written.
					if ((Object)_r3c != null) { _r3c.ToXml(sbXml, "PARAMETER-ACCESSED-FOR-DEBUG-REF", "BSW-DEBUG-INFOPARAMETER-ACCESSED-FOR-DEBUG-REFSPARAMETER-ACCESSED-FOR-DEBUG-REF"); }
				}
			}
			sbXml.Write("</" + sTag + ">");
		}


		/// <summary>Scans instance from xml text.</summary>
		/// <param name="sXml">XML text for input.</param>
		/// <returns>Instance or <see langword="null"/> if scanning failed.</returns>
		public static BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFS FromXml(string sXml)
		{
			XmlRuntime.DirectXml();
			using (xml_scanner s = new xml_scanner(sXml, "PARAMETER-ACCESSED-FOR-DEBUG-REFS", false))
			{
				bool _r1c;
				return FromXmlInternal(s, out _r1c);
			}
		}
		/// <summary>
		/// bScanEndTag stays true when the start tag ends at '&gt;' and otherwise takes
		/// ScanStartTagEnd's result; when it is false no children are read and the list stays null.
		/// </summary>
		internal static unsafe BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFS FromXmlInternal(xml_scanner s, out Boolean bScanEndTag)
		{
			BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFS _r37 = new BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFS();
			bScanEndTag = true;
			if (s.p[s.i] == '>')
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag)
			{
				// The child tag name is pushed onto xmlnodestack while children are read and
				// popped after the loop, so the push and pop must stay paired.
				s.currentNode++;
				s.xmlnodestack[s.currentNode] = "PARAMETER-ACCESSED-FOR-DEBUG-REF";
				while (true)
				{
					s.SkipXmlSpace();
					s.PreReadXmlContent(34);
					// After the '<' and first-character checks, eight overlapping 64-bit reads are
					// compared with fixed constants; each difference is zero only on an exact
					// match, so the OR is zero only when all eight match, and
					// CheckIfEnoughIOutside(33) must also pass before 33 characters are consumed.
					if ('<' == s.p[s.i] && 'P' == s.p[s.i + 1] && 0 == ((*(Int64*)(s.p + s.i + 1) - 18296225677770832L) | (*(Int64*)(s.p + s.i + 5) - 19422134174810189L) | (*(Int64*)(s.p + s.i + 9) - 18859102615437394L) | (*(Int64*)(s.p + s.i + 13) - 23362779553792067L) | (*(Int64*)(s.p + s.i + 17) - 19703441647730757L) | (*(Int64*)(s.p + s.i + 21) - 19140491695226959L) | (*(Int64*)(s.p + s.i + 25) - 19985088423002181L) | (*(Int64*)(s.p + s.i + 29) - 19703544727863341L)) && s.CheckIfEnoughIOutside(33))
					{
						s.i += 33;
						// The list is created lazily, only when a first matching child is found.
						if (_r37.m_PARAMETER_ACCESSED_FOR_DEBUG_REF == null) { _r37.m_PARAMETER_ACCESSED_FOR_DEBUG_REF = new List<BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFSPARAMETER_ACCESSED_FOR_DEBUG_REF>(); }
						bool _r38;
						_r37.m_PARAMETER_ACCESSED_FOR_DEBUG_REF.Add(BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFSPARAMETER_ACCESSED_FOR_DEBUG_REF.FromXmlInternal(s, out _r38));
						// A true flag means the child had content, so its closing tag is still
						// unread and must be consumed here.
						if (_r38)
						{
							s.PreReadXmlContent(35);
							// One 32-bit and eight 64-bit reads are checked against fixed
							// constants in the same OR-of-differences way, and any mismatch is
							// passed to ScanError.
							if (0 != ((Int64)(UInt64)(*(UInt32*)(s.p + s.i) - 3080252U) | (*(Int64*)(s.p + s.i + 2) - 18296225677770832L) | (*(Int64*)(s.p + s.i + 6) - 19422134174810189L) | (*(Int64*)(s.p + s.i + 10) - 18859102615437394L) | (*(Int64*)(s.p + s.i + 14) - 23362779553792067L) | (*(Int64*)(s.p + s.i + 18) - 19703441647730757L) | (*(Int64*)(s.p + s.i + 22) - 19140491695226959L) | (*(Int64*)(s.p + s.i + 26) - 19985088423002181L) | (*(Int64*)(s.p + s.i + 30) - 19703544727863341L)))
							{
								s.ScanError("PARAMETER-ACCESSED-FOR-DEBUG-REF");
							}
							// Steps over the 34 characters just compared, after which the closing
							// tag must end with '>'.
							s.i += 34;
							if (s.p[s.i] == '>')
							{
								s.i++;
							}
							else
							{
								s.ScanStartTagEndError();
							}
						}
					}
					else
					{
						// Any content that fails the match ends the loop and is left for the
						// caller.
						break;
					}
				}
				// Shrinks the list's capacity to its count once all children are added.
				if (_r37.m_PARAMETER_ACCESSED_FOR_DEBUG_REF != null) { _r37.m_PARAMETER_ACCESSED_FOR_DEBUG_REF.TrimExcess(); }
				s.currentNode--;
				s.SkipXmlSpace();
			}
			else
			{
				s.SkipXmlSpace();
			}
			return _r37;
		}
	}
}
