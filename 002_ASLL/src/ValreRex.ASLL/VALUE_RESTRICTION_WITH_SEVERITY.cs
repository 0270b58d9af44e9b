/*
 * Converts two kinds of record to and from XML text. Writing goes through an XmlStreamWriter with
 * a size hint, and reading scans a native XmlStreamScanner by comparing raw character runs against
 * packed constants. The public ToXml and FromXml call the toolbox require() first, then the
 * internal __Init or NFromXml, which an enclosing element can call directly on a shared writer or
 * scanner. Reading moves shared scanner state (iScanPos, iEltDepth, asEltStack), and each child is
 * recognised only in the order the writer emits it.
 */
using ValreRex.Xml.Dialects.File_VALUE_RESTRICTION_WITH_SEVERITY;
using System.Collections.Generic;
using NCore = __ne1bf3cb5cc3d292e69c859c8;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
public partial class VALUE_RESTRICTION_WITH_SEVERITY : ARObjectBase {
	/// <summary>
	/// Each child field is optional: null means the element is skipped on write, and it stays null
	/// when the element is absent on read.
	/// </summary>
	protected SEVERITY_ENUM m_SEVERITY = null;
	protected LIMIT_VALUE m_MAX = null;
	protected POSITIVE_INTEGER m_MAX_LENGTH = null;
	protected LIMIT_VALUE m_MIN = null;
	protected POSITIVE_INTEGER m_MIN_LENGTH = null;
	protected REGULAR_EXPRESSION m_PATTERN = null;
	public SEVERITY_ENUM SEVERITY
	{
		get
		{
			return m_SEVERITY;
		}
		set
		{
			m_SEVERITY = value;
		}
	}

	public LIMIT_VALUE MAX
	{
		get
		{
			return m_MAX;
		}
		set
		{
			m_MAX = value;
		}
	}

	public POSITIVE_INTEGER MAX_LENGTH
	{
		get
		{
			return m_MAX_LENGTH;
		}
		set
		{
			m_MAX_LENGTH = value;
		}
	}

	public LIMIT_VALUE MIN
	{
		get
		{
			return m_MIN;
		}
		set
		{
			m_MIN = value;
		}
	}

	public POSITIVE_INTEGER MIN_LENGTH
	{
		get
		{
			return m_MIN_LENGTH;
		}
		set
		{
			m_MIN_LENGTH = value;
		}
	}

	public REGULAR_EXPRESSION PATTERN
	{
		get
		{
			return m_PATTERN;
		}
		set
		{
			m_PATTERN = value;
		}
	}

	/// <summary>
	/// sType is the type the caller expects for this slot; __Init compares it to decide whether to
	/// emit xsi:type.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		__Init(sbXml, sTag, sType);
		sbXml.InsertRaw('\r', '\n');
	}

	internal void __Init(XmlStreamWriter sbXml, string sTag, string sType)
	{
		int iSize;
		// The hint counts absent S or T as 5 each. Example: tag "VRS", S null, T "ab" gives 8 + 5
		// + 21 + 31 + 12 = 77.
		iSize = 5 + sTag.Length;
		iSize += 5 + (m_S != null ? m_S.Length * 8 : 0);
		iSize += 5 + (m_T != null ? m_T.Length * 8 : 0);
		iSize += 31;
		iSize += 12;

		sbXml.BeginXmlInsert((uint)iSize);
		sbXml.InsertRaw('<');
		sbXml.InsertRaw(sTag);
		// xsi:type is written only when the expected type differs from this element's own type
		// name.
		if (sType != "VALUE-RESTRICTION-WITH-SEVERITY")
			sbXml.InsertRaw(" xsi:type=\"VALUE-RESTRICTION-WITH-SEVERITY\"");
		if (m_S != null)
		{
			sbXml.InsertRaw(" S=\"");
			sbXml.InsertXml(m_S);
			sbXml.InsertRaw('"');
		}
		if (m_T != null)
		{
			sbXml.InsertRaw(" T=\"");
			sbXml.InsertXml(m_T);
			sbXml.InsertRaw('"');
		}
		sbXml.InsertRaw('>', '\r', '\n');

		// Children are written in the same fixed order that NFromXml expects them, so reordering
		// here breaks round-tripping.
		if (m_SEVERITY != null)
		{
			m_SEVERITY.ToXml(sbXml, "SEVERITY", "SEVERITY-ENUM");
		}

		if (m_MAX != null)
		{
			m_MAX.ToXml(sbXml, "MAX", "LIMIT-VALUE");
		}

		if (m_MAX_LENGTH != null)
		{
			m_MAX_LENGTH.ToXml(sbXml, "MAX-LENGTH", "POSITIVE-INTEGER");
		}

		if (m_MIN != null)
		{
			m_MIN.ToXml(sbXml, "MIN", "LIMIT-VALUE");
		}

		if (m_MIN_LENGTH != null)
		{
			m_MIN_LENGTH.ToXml(sbXml, "MIN-LENGTH", "POSITIVE-INTEGER");
		}

		if (m_PATTERN != null)
		{
			m_PATTERN.ToXml(sbXml, "PATTERN", "REGULAR-EXPRESSION");
		}

		sbXml.EndXmlInsert(sTag);
	}

	public static VALUE_RESTRICTION_WITH_SEVERITY FromXml(string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		// The scanner is given the expected root name, and the using block disposes it even when
		// parsing throws.
		using (global::Native.XmlStreamScanner xsScan = new global::Native.XmlStreamScanner(sXml, "VALUE-RESTRICTION-WITH-SEVERITY", false))
		{
			bool dummy;
			// bScanEndTag only matters to a parent scanning a closing tag, so it is discarded
			// here.
			return NFromXml(xsScan, out dummy);
		}
	}

	/// <summary>
	/// Entry position is just past "&lt;" plus the element name. On return, bScanEndTag tells the
	/// caller whether it must still match this element's closing tag.
	/// </summary>
	internal static unsafe VALUE_RESTRICTION_WITH_SEVERITY NFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		VALUE_RESTRICTION_WITH_SEVERITY a = new VALUE_RESTRICTION_WITH_SEVERITY();
		bool bFoundSAttr = false;
		bool bFoundTAttr = false;
		while (true)
		{
			s.NSkipWhiteSpace();
			// Two characters must be buffered before the 4-byte read below looks at them.
			s.RequireChars(2);
			// sErrorInElt names the item being scanned, for scanner errors raised during this
			// step.
			s.sErrorInElt = "S";
			// The uint read compares two UTF-16 characters at once against the packed start of the
			// S attribute.
			if (*(uint*)&s.psScanBuf[s.iScanPos] == 3997779u)
			{
				s.iScanPos += 2;
				// A second S attribute on the same tag throws DuplicateAttribSetE; T is handled
				// the same way.
				if (bFoundSAttr)
					throw new XmlScanException(Error.DuplicateAttribSetE, "S", s.ErrorContext);
				a.m_S = s.MapAttribValue();
				bFoundSAttr = true;
			}
			else
			{
				s.sErrorInElt = "T";
				if (*(uint*)&s.psScanBuf[s.iScanPos] == 3997780u)
				{
					s.iScanPos += 2;
					if (bFoundTAttr)
						throw new XmlScanException(Error.DuplicateAttribSetE, "T", s.ErrorContext);
					a.m_T = s.MapAttribValue();
					bFoundTAttr = true;
				}
				else
				{
					// The loop stops at '>' or "/>". Any other attribute is skipped, so unknown
					// attributes are ignored.
					if (s.psScanBuf[s.iScanPos] == '>' || s.psScanBuf[s.iScanPos] == '/' && s.psScanBuf[s.iScanPos + 1] == '>')
						break;
					s.SkipAttribute();
				}
			}
		}
		s.sErrorInElt = null;
		bScanEndTag = true;
		// Plain '>' means content follows. Otherwise MoveToEndOfTag's result decides whether
		// children and a closing tag are scanned.
		if (s.psScanBuf[s.iScanPos] == '>')
			s.iScanPos++;
		else
		{
			bScanEndTag = s.MoveToEndOfTag();
		}
		if (bScanEndTag)
		{
			s.NSkipWhiteSpace();
			// The child name is pushed onto asEltStack for error context and popped after the
			// attempt, whether or not it matched.
			s.iEltDepth++;
			s.asEltStack[s.iEltDepth] = "SEVERITY";
			s.RequireChars(10);
			// Each 8-byte read checks four characters of the start tag, and NCheckInput is the
			// last test before those 9 characters are consumed.
			if (s.psScanBuf[s.iScanPos] == '<' && s.psScanBuf[s.iScanPos + 3] == 'V' && *(long*)&s.psScanBuf[s.iScanPos + 1] == 19422142764744787L && *(long*)&s.psScanBuf[s.iScanPos + 5] == 25051633709285458L && s.NCheckInput(9u))
			{
				s.iScanPos += 9;
				// The child parser consumes its own attributes and content, and reports whether
				// its closing tag is left for this method.
				a.m_SEVERITY = SEVERITY_ENUM.NFromXml(s, out bool scanEndTag);
				if (scanEndTag)
				{
					s.RequireChars(11);
					// The same leading constant opens every closing-tag check in this file,
					// followed by the child's name characters.
					if (*(uint*)&s.psScanBuf[s.iScanPos] != 3080252u || *(long*)&s.psScanBuf[s.iScanPos + 2] != 19422142764744787L || *(long*)&s.psScanBuf[s.iScanPos + 6] != 25051633709285458L)
					{
						s.ErrExpectElementEnd("SEVERITY");
					}
					// After the name, a bare '>' is consumed; anything else goes to
					// NEndInvalidTag.
					s.iScanPos += 10;
					if (s.psScanBuf[s.iScanPos] == '>')
						s.iScanPos++;
					else
					{
						s.NEndInvalidTag();
					}
				}
			}
			// If SEVERITY did not match, nothing beyond whitespace was consumed, so the next check
			// starts from the same position.
			s.iEltDepth--;
			s.NSkipWhiteSpace();
			s.iEltDepth++;
			s.asEltStack[s.iEltDepth] = "MAX";
			s.RequireChars(5);
			if (s.psScanBuf[s.iScanPos] == '<' && s.psScanBuf[s.iScanPos + 3] == 'X' && *(uint*)&s.psScanBuf[s.iScanPos + 1] == 4259917u && s.NCheckInput(4u))
			{
				s.iScanPos += 4;
				a.m_MAX = LIMIT_VALUE.NFromXml(s, out bool scanEndTag);
				if (scanEndTag)
				{
					s.RequireChars(6);
					if (*(uint*)&s.psScanBuf[s.iScanPos] != 3080252u || *(uint*)&s.psScanBuf[s.iScanPos + 2] != 4259917u || s.psScanBuf[s.iScanPos + 4] != 'X')
					{
						s.ErrExpectElementEnd("MAX");
					}
					s.iScanPos += 5;
					if (s.psScanBuf[s.iScanPos] == '>')
						s.iScanPos++;
					else
					{
						s.NEndInvalidTag();
					}
				}
			}
			s.iEltDepth--;
			s.NSkipWhiteSpace();
			s.iEltDepth++;
			s.asEltStack[s.iEltDepth] = "MAX-LENGTH";
			s.RequireChars(12);
			// An int read finishes the name after two 8-byte reads, because the name has 10
			// characters.
			if (s.psScanBuf[s.iScanPos] == '<' && s.psScanBuf[s.iScanPos + 3] == 'X' && *(long*)&s.psScanBuf[s.iScanPos + 1] == 12666751913361485L && *(long*)&s.psScanBuf[s.iScanPos + 5] == 19985058358427724L && *(uint*)&s.psScanBuf[s.iScanPos + 9] == 4718676u && s.NCheckInput(11u))
			{
				s.iScanPos += 11;
				a.m_MAX_LENGTH = POSITIVE_INTEGER.NFromXml(s, out bool scanEndTag);
				if (scanEndTag)
				{
					s.RequireChars(13);
					if (*(uint*)&s.psScanBuf[s.iScanPos] != 3080252u || *(long*)&s.psScanBuf[s.iScanPos + 2] != 12666751913361485L || *(long*)&s.psScanBuf[s.iScanPos + 6] != 19985058358427724L || *(uint*)&s.psScanBuf[s.iScanPos + 10] != 4718676u)
					{
						s.ErrExpectElementEnd("MAX-LENGTH");
					}
					s.iScanPos += 12;
					if (s.psScanBuf[s.iScanPos] == '>')
						s.iScanPos++;
					else
					{
						s.NEndInvalidTag();
					}
				}
			}
			s.iEltDepth--;
			s.NSkipWhiteSpace();
			s.iEltDepth++;
			s.asEltStack[s.iEltDepth] = "MIN";
			s.RequireChars(5);
			if (s.psScanBuf[s.iScanPos] == '<' && s.psScanBuf[s.iScanPos + 3] == 'N' && *(uint*)&s.psScanBuf[s.iScanPos + 1] == 4784205u && s.NCheckInput(4u))
			{
				s.iScanPos += 4;
				a.m_MIN = LIMIT_VALUE.NFromXml(s, out bool scanEndTag);
				if (scanEndTag)
				{
					s.RequireChars(6);
					if (*(uint*)&s.psScanBuf[s.iScanPos] != 3080252u || *(uint*)&s.psScanBuf[s.iScanPos + 2] != 4784205u || s.psScanBuf[s.iScanPos + 4] != 'N')
					{
						s.ErrExpectElementEnd("MIN");
					}
					s.iScanPos += 5;
					if (s.psScanBuf[s.iScanPos] == '>')
						s.iScanPos++;
					else
					{
						s.NEndInvalidTag();
					}
				}
			}
			s.iEltDepth--;
			s.NSkipWhiteSpace();
			s.iEltDepth++;
			s.asEltStack[s.iEltDepth] = "MIN-LENGTH";
			s.RequireChars(12);
			// The second and third constants match MAX-LENGTH's, because the two names differ only
			// in their early characters.
			if (s.psScanBuf[s.iScanPos] == '<' && s.psScanBuf[s.iScanPos + 3] == 'N' && *(long*)&s.psScanBuf[s.iScanPos + 1] == 12666708964212813L && *(long*)&s.psScanBuf[s.iScanPos + 5] == 19985058358427724L && *(uint*)&s.psScanBuf[s.iScanPos + 9] == 4718676u && s.NCheckInput(11u))
			{
				s.iScanPos += 11;
				a.m_MIN_LENGTH = POSITIVE_INTEGER.NFromXml(s, out bool scanEndTag);
				if (scanEndTag)
				{
					s.RequireChars(13);
					if (*(uint*)&s.psScanBuf[s.iScanPos] != 3080252u || *(long*)&s.psScanBuf[s.iScanPos + 2] != 12666708964212813L || *(long*)&s.psScanBuf[s.iScanPos + 6] != 19985058358427724L || *(uint*)&s.psScanBuf[s.iScanPos + 10] != 4718676u)
					{
						s.ErrExpectElementEnd("MIN-LENGTH");
					}
					s.iScanPos += 12;
					if (s.psScanBuf[s.iScanPos] == '>')
						s.iScanPos++;
					else
					{
						s.NEndInvalidTag();
					}
				}
			}
			s.iEltDepth--;
			s.NSkipWhiteSpace();
			s.iEltDepth++;
			s.asEltStack[s.iEltDepth] = "PATTERN";
			s.RequireChars(9);
			if (s.psScanBuf[s.iScanPos] == '<' && s.psScanBuf[s.iScanPos + 3] == 'T' && *(long*)&s.psScanBuf[s.iScanPos + 1] == 23644258825207888L && *(uint*)&s.psScanBuf[s.iScanPos + 5] == 5374021u && s.psScanBuf[s.iScanPos + 7] == 'N' && s.NCheckInput(8u))
			{
				s.iScanPos += 8;
				a.m_PATTERN = REGULAR_EXPRESSION.NFromXml(s, out bool scanEndTag);
				if (scanEndTag)
				{
					s.RequireChars(10);
					if (*(uint*)&s.psScanBuf[s.iScanPos] != 3080252u || *(long*)&s.psScanBuf[s.iScanPos + 2] != 23644258825207888L || *(uint*)&s.psScanBuf[s.iScanPos + 6] != 5374021u || s.psScanBuf[s.iScanPos + 8] != 'N')
					{
						s.ErrExpectElementEnd("PATTERN");
					}
					s.iScanPos += 9;
					if (s.psScanBuf[s.iScanPos] == '>')
						s.iScanPos++;
					else
					{
						s.NEndInvalidTag();
					}
				}
			}
			s.iEltDepth--;
			// Anything left that did not match a child in sequence stays at the scan position for
			// the caller to handle.
			s.NSkipWhiteSpace();
		}
		else
		{
			s.NSkipWhiteSpace();
		}
		return a;
	}
}
public partial class VARIABLE_ACCESSSHORT_NAME_FRAGMENTS {
	/// <summary>
	/// Stays null when no fragment was read, and then ToXml writes an empty wrapper element.
	/// </summary>
	protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
	public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
	{
		get
		{
			return m_SHORT_NAME_FRAGMENT;
		}
		set
		{
			m_SHORT_NAME_FRAGMENT = value;
		}
	}

	/// <summary>
	/// The wrapper has no attributes and no xsi:type, so no type parameter is needed.
	/// </summary>
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		__Init(sbXml, sTag);
		sbXml.InsertRaw('\r', '\n');
	}

	internal void __Init(XmlStreamWriter sbXml, string sTag)
	{
		int iSize;
		iSize = 5 + sTag.Length;

		sbXml.BeginXmlInsert((uint)iSize);
		sbXml.InsertRaw('<');
		sbXml.InsertRaw(sTag);
		sbXml.InsertRaw('>', '\r', '\n');

		if (m_SHORT_NAME_FRAGMENT != null)
		{
			// Null entries are skipped and the others are written in list order.
			foreach (SHORT_NAME_FRAGMENT a in m_SHORT_NAME_FRAGMENT)
			{
				if (a != null)
				{
					a.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
		}

		sbXml.EndXmlInsert(sTag);
	}

	public static VARIABLE_ACCESSSHORT_NAME_FRAGMENTS FromXml(string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		using (global::Native.XmlStreamScanner xsScan = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
		{
			bool dummy;
			return NFromXml(xsScan, out dummy);
		}
	}

	/// <summary>
	/// No attribute loop here: anything before '&gt;' is passed over by NSkipPastEltTagStart.
	/// </summary>
	internal static unsafe VARIABLE_ACCESSSHORT_NAME_FRAGMENTS NFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		VARIABLE_ACCESSSHORT_NAME_FRAGMENTS a = new VARIABLE_ACCESSSHORT_NAME_FRAGMENTS();
		bScanEndTag = true;
		if (s.psScanBuf[s.iScanPos] == '>')
			s.iScanPos++;
		else
		{
			bScanEndTag = s.NSkipPastEltTagStart();
		}
		if (bScanEndTag)
		{
			s.iEltDepth++;
			// Set once before the loop because every repeated child has the same name.
			s.asEltStack[s.iEltDepth] = "SHORT-NAME-FRAGMENT";
			while (true)
			{
				s.NSkipWhiteSpace();
				s.RequireChars(21);
				// The loop ends at the first position that is not a SHORT-NAME-FRAGMENT start tag,
				// including the wrapper's own closing tag.
				if (s.psScanBuf[s.iScanPos] != '<' || s.psScanBuf[s.iScanPos + 1] != 'S' || *(long*)&s.psScanBuf[s.iScanPos + 1] != 23081287397408851L || *(long*)&s.psScanBuf[s.iScanPos + 5] != 18296208496590932L || *(long*)&s.psScanBuf[s.iScanPos + 9] != 19703441647796301L || *(long*)&s.psScanBuf[s.iScanPos + 13] != 21673878153658450L || *(uint*)&s.psScanBuf[s.iScanPos + 17] != 5111877u || s.psScanBuf[s.iScanPos + 19] != 'T' || !s.NCheckInput(20u))
				{
					break;
				}
				s.iScanPos += 20;
				// The list is created lazily, so zero fragments leave the field null rather than
				// empty.
				if (a.m_SHORT_NAME_FRAGMENT == null)
					a.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
				a.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.NFromXml(s, out bool scanEndTag));
				if (scanEndTag)
				{
					s.RequireChars(22);
					if (*(uint*)&s.psScanBuf[s.iScanPos] != 3080252u || *(long*)&s.psScanBuf[s.iScanPos + 2] != 23081287397408851L || *(long*)&s.psScanBuf[s.iScanPos + 6] != 18296208496590932L || *(long*)&s.psScanBuf[s.iScanPos + 10] != 19703441647796301L || *(long*)&s.psScanBuf[s.iScanPos + 14] != 21673878153658450L || *(uint*)&s.psScanBuf[s.iScanPos + 18] != 5111877u || s.psScanBuf[s.iScanPos + 20] != 'T')
					{
						s.ErrExpectElementEnd("SHORT-NAME-FRAGMENT");
					}
					s.iScanPos += 21;
					if (s.psScanBuf[s.iScanPos] == '>')
						s.iScanPos++;
					else
					{
						s.NEndInvalidTag();
					}
				}
			}
			if (a.m_SHORT_NAME_FRAGMENT != null)
				a.m_SHORT_NAME_FRAGMENT.TrimExcess();
			s.iEltDepth--;
			s.NSkipWhiteSpace();
		}
		else
		{
			s.NSkipWhiteSpace();
		}
		return a;
	}
}
}
