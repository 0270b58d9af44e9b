/*
 * Holds one XML element of the "BSW-MODE-MANAGER-ERROR-EVENT" type as a set of optional child
 * objects, writes it out as XML and reads it back from a character scanner. ToXml and
 * ToXmlInternal write the S, T and UUID attributes (fields declared in the base class), then each
 * non-null child in a fixed order. FromXml and bin read the attributes in any order, then test for
 * the children one slot at a time in that same order. Writing and reading therefore agree on the
 * sequence, and a document whose children follow another order is not fully read into the fields.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODE_MANAGER_ERROR_EVENT;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// The inherited identity members (short name, long name, description, category, admin data,
	/// introduction, annotations) are written and read here together with the seven members
	/// declared below.
	/// </summary>
	public class BSW_MODE_MANAGER_ERROR_EVENT:ARIdentifiable
	{
		/// <summary>
		/// Each child field stays null until set through its property or filled by bin; null means
		/// the element is left out when writing.
		/// </summary>
		protected BSW_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS;
		protected BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF	m_ACTIVATION_REASON_REPRESENTATION_REF;
		protected BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFS	m_CONTEXT_LIMITATION_REFS;
		protected BSW_MODE_MANAGER_ERROR_EVENTDISABLED_IN_MODE_IREFS	m_DISABLED_IN_MODE_IREFS;
		protected BSW_MODE_MANAGER_ERROR_EVENTSTARTS_ON_EVENT_REF	m_STARTS_ON_EVENT_REF;
		protected VARIATION_POINT	m_VARIATION_POINT;
		protected BSW_MODE_MANAGER_ERROR_EVENTMODE_GROUP_REF	m_MODE_GROUP_REF;

		/// <summary>
		/// All seven properties store and return the field as is, with no checks or copies.
		/// </summary>
		public BSW_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS		SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}



		public BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF		ACTIVATION_REASON_REPRESENTATION_REF
		{
			get { return m_ACTIVATION_REASON_REPRESENTATION_REF; }
			set
			{
				m_ACTIVATION_REASON_REPRESENTATION_REF = value;
			}
		}



		public BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFS		CONTEXT_LIMITATION_REFS
		{
			get { return m_CONTEXT_LIMITATION_REFS; }
			set
			{
				m_CONTEXT_LIMITATION_REFS = value;
			}
		}



		public BSW_MODE_MANAGER_ERROR_EVENTDISABLED_IN_MODE_IREFS		DISABLED_IN_MODE_IREFS
		{
			get { return m_DISABLED_IN_MODE_IREFS; }
			set
			{
				m_DISABLED_IN_MODE_IREFS = value;
			}
		}



		public BSW_MODE_MANAGER_ERROR_EVENTSTARTS_ON_EVENT_REF		STARTS_ON_EVENT_REF
		{
			get { return m_STARTS_ON_EVENT_REF; }
			set
			{
				m_STARTS_ON_EVENT_REF = value;
			}
		}



		public VARIATION_POINT		VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set
			{
				m_VARIATION_POINT = value;
			}
		}



		public BSW_MODE_MANAGER_ERROR_EVENTMODE_GROUP_REF		MODE_GROUP_REF
		{
			get { return m_MODE_GROUP_REF; }
			set
			{
				m_MODE_GROUP_REF = value;
			}
		}



		/// <summary>
		/// Checks the stack through StackGuard first, because writing nested children recurses
		/// through their own ToXml methods. It then writes the element and ends it with a CR LF
		/// pair.
		/// </summary>
		override public void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			StackGuard.Check();

			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Add('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves buffer space for the start tag and its attributes before writing. For
			// example, sTag "EVENT" (5 chars), S and T null and a 36-char UUID give
			// 5+5+5+0+5+0+8+288+28+12 = 356. Each attribute char counts 8 because AddEscaped may
			// write more than one char for it.
			int iLengthTemp = (5 + sTag.Length + 5 + (null != m_S ? m_S.Length * 8 : 0)
						 + 5 + (null != m_T ? m_T.Length * 8 : 0)
						 + 8 + (null != m_UUID ? m_UUID.Length * 8 : 0)
						 + 28 + 12);
			sbXml.EnsureBuffer((uint)iLengthTemp);

			sbXml.Add('<');
			sbXml.Add(sTag);

			// C# string != compares values, so the xsi:type attribute is added only when the
			// caller's expected type name differs from this element's own type name.
			if ("BSW-MODE-MANAGER-ERROR-EVENT" != sType)
				sbXml.Add(" xsi:type=\"BSW-MODE-MANAGER-ERROR-EVENT\"");

			// Each attribute is written only when its field is non-null, and its value goes
			// through AddEscaped so quotes and markup chars in it cannot break the tag.
			if (null != (m_S))
			{
				sbXml.Add(" S=\"");
				sbXml.AddEscaped(m_S);
				sbXml.Add('"');
			}
			if (null != (m_T))
			{
				sbXml.Add(" T=\"");
				sbXml.AddEscaped(m_T);
				sbXml.Add('"');
			}
			if (null != (m_UUID))
			{
				sbXml.Add(" UUID=\"");
				sbXml.AddEscaped(m_UUID);
				sbXml.Add('"');
			}
			sbXml.Add('>', '\r', '\n');
			// Children are written in the exact order that bin tests for them. Changing this
			// sequence without changing bin the same way makes written output read back with
			// fields missing.
			if (null != (m_SHORT_NAME))
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");


			if (null != (m_SHORT_NAME_FRAGMENTS))
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");


			if (null != (m_LONG_NAME))
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");


			if (null != (m_DESC))
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");


			if (null != (m_CATEGORY))
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");


			if (null != (m_ADMIN_DATA))
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");


			if (null != (m_INTRODUCTION))
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");


			if (null != (m_ANNOTATIONS))
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");


			if (null != (m_ACTIVATION_REASON_REPRESENTATION_REF))
				m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "BSW-MODE-MANAGER-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF");


			if (null != (m_CONTEXT_LIMITATION_REFS))
				m_CONTEXT_LIMITATION_REFS.ToXml(sbXml, "CONTEXT-LIMITATION-REFS");


			if (null != (m_DISABLED_IN_MODE_IREFS))
				m_DISABLED_IN_MODE_IREFS.ToXml(sbXml, "DISABLED-IN-MODE-IREFS");


			if (null != (m_STARTS_ON_EVENT_REF))
				m_STARTS_ON_EVENT_REF.ToXml(sbXml, "STARTS-ON-EVENT-REF", "BSW-MODE-MANAGER-ERROR-EVENTSTARTS-ON-EVENT-REF");


			if (null != (m_VARIATION_POINT))
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");


			if (null != (m_MODE_GROUP_REF))
				m_MODE_GROUP_REF.ToXml(sbXml, "MODE-GROUP-REF", "BSW-MODE-MANAGER-ERROR-EVENTMODE-GROUP-REF");


			// Closes the element with sTag, so the start and end tags always match whatever tag
			// name the caller passed.
			sbXml.AddEndTag(sTag);
		}

		/// <summary>
		/// Parses a whole string with this element as the expected root. The using block disposes
		/// the scanner once bin returns. Whether the element had content is discarded, since only
		/// the built object is returned.
		/// </summary>
		public static BSW_MODE_MANAGER_ERROR_EVENT FromXml(string sXml)
		{
			StackGuard.Check();
			using (var xXml = new XmlStreamReader(sXml, "BSW-MODE-MANAGER-ERROR-EVENT", false))
				return bin(xXml, out bool bScanEndTag);
		}

		/// <summary>
		/// Compares sText char by char at the current Position with no bounds check. Every caller
		/// therefore first calls EnsureBuffer with at least sText.Length, so all compared chars are
		/// loaded.
		/// </summary>
		private static unsafe bool IsAt(XmlStreamReader sOuterXml, string sText)
		{
			char* pcXml = sOuterXml.Buffer + sOuterXml.Position;
			for (int i = 0; i < sText.Length; ++i)
				if (pcXml[i] != sText[i])
					return false;
			return true;
		}

		/// <summary>
		/// Reads one char at Position plus iOffset, again with no bounds check. The offset is
		/// unsigned, so it can only look ahead.
		/// </summary>
		private static unsafe char CharAt(XmlStreamReader sOuterXml, uint iOffset)
		{
			return sOuterXml.Buffer[sOuterXml.Position + iOffset];
		}

		/// <summary>
		/// Builds the object from a scanner positioned just after the start tag name. bScanEndTag
		/// reports whether the element has content, so the caller knows it must match a closing
		/// tag. Other generated element types call bin the same way from their own bin methods.
		/// </summary>
		internal static unsafe BSW_MODE_MANAGER_ERROR_EVENT bin(XmlStreamReader sOuterXml, out bool bScanEndTag)
		{
			var xl = new BSW_MODE_MANAGER_ERROR_EVENT();
			// These flags record which attributes were already seen, so a repeated one is rejected
			// instead of silently overwriting the first value.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;

			while (true)
			{
				sOuterXml.Skip();
				// Five chars cover the longest pattern tested here, "UUID=", so every IsAt call in
				// this loop reads loaded data.
				sOuterXml.EnsureBuffer(5);
				// InnerPosition is set to the attribute name about to be tested, and it is cleared
				// to null once the attribute loop ends.
				sOuterXml.InnerPosition = "S";
				if (IsAt(sOuterXml, "S="))
				{
					sOuterXml.Position += 2;
					// A second S attribute throws DuplicateAttribute, with the stream position as
					// context.
					if (bS)
						throw new XmlScanException(Error.DuplicateAttribute, "S", sOuterXml.XmlStreamPositionLast);
					xl.m_S = sOuterXml.ReadAttrValue();
					bS = true;
					continue;
				}
				sOuterXml.InnerPosition = "T";
				if (IsAt(sOuterXml, "T="))
				{
					sOuterXml.Position += 2;
					if (bT)
						throw new XmlScanException(Error.DuplicateAttribute, "T", sOuterXml.XmlStreamPositionLast);
					xl.m_T = sOuterXml.ReadAttrValue();
					bT = true;
					continue;
				}
				sOuterXml.InnerPosition = "UUID";
				if (IsAt(sOuterXml, "UUID="))
				{
					sOuterXml.Position += 5;
					if (bUUID)
						throw new XmlScanException(Error.DuplicateAttribute, "UUID", sOuterXml.XmlStreamPositionLast);
					xl.m_UUID = sOuterXml.ReadAttrValue();
					bUUID = true;
					continue;
				}
				// && binds tighter than ||, so this stops at '>' or at "/>"; the second char is
				// read only when the first is '/'.
				if ('>' == CharAt(sOuterXml, 0) || '/' == CharAt(sOuterXml, 0) && '>' == CharAt(sOuterXml, 1))
					break;
				// An attribute that is not S, T or UUID is skipped, so unknown attributes are
				// ignored rather than rejected.
				sOuterXml.SkipTilTagOrEndOfTag();
			}

			sOuterXml.InnerPosition = null;
			// A plain '>' means the element has content and is consumed here. Otherwise
			// FindScanEndTag decides, and when it returns false no children are read and only the
			// attributes are set.
			if (bScanEndTag = '>' == CharAt(sOuterXml, 0))
				++sOuterXml.Position;
			else
				bScanEndTag = sOuterXml.FindScanEndTag();
			if (bScanEndTag)
			{
				sOuterXml.Skip();
				// Each child slot pushes its name onto the scanner's element stack and pops it
				// after the attempt, matched or not. Errors raised inside the child parser
				// therefore see the right path.
				sOuterXml.AddXmlStackElement("SHORT-NAME");
				sOuterXml.EnsureBuffer(12);

				// SHORT-NAME is the one required child: if it is absent, MissingElement is thrown.
				// IsTagNameEnd(11) checks the char right after the 11-char "<SHORT-NAME", which is
				// why 12 chars are ensured. Without it, "<SHORT-NAME-FRAGMENTS" would also match
				// this slot.
				if (IsAt(sOuterXml, "<SHORT-NAME") && sOuterXml.IsTagNameEnd(11))
				{
					sOuterXml.Position += 11;
					bool bEndScanXmlElement;
					xl.m_SHORT_NAME = IDENTIFIER.bin(sOuterXml, out bEndScanXmlElement);
					// When the child parser reports that the child had content, its closing tag
					// must follow at once. "</SHORT-NAME" is 12 chars, so 13 are ensured to also
					// see the char after it.
					if (bEndScanXmlElement)
					{
						sOuterXml.EnsureBuffer(13);
						if (!IsAt(sOuterXml, "</SHORT-NAME"))
							sOuterXml.ThrowOnEndTag("SHORT-NAME");
						sOuterXml.Position += 12;
						// A '>' right after the name is consumed directly; otherwise FindEndTag
						// moves the scanner to the end of the closing tag.
						if ('>' == CharAt(sOuterXml, 0))
							++sOuterXml.Position;
						else
							sOuterXml.FindEndTag();
					}
				}
				else
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", sOuterXml.XmlStreamPositionLast);
				sOuterXml.RemoveXmlStackElement();

				sOuterXml.Skip();
				sOuterXml.AddXmlStackElement("SHORT-NAME-FRAGMENTS");
				sOuterXml.EnsureBuffer(22);

				// This and every later slot is optional: when the tag does not match, the field
				// stays null and the next slot is tested at the same position.
				if (IsAt(sOuterXml, "<SHORT-NAME-FRAGMENTS") && sOuterXml.IsTagNameEnd(21))
				{
					sOuterXml.Position += 21;
					bool bEndScanXmlElement;
					xl.m_SHORT_NAME_FRAGMENTS = BSW_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS.bin(sOuterXml, out bEndScanXmlElement);
					if (bEndScanXmlElement)
					{
						sOuterXml.EnsureBuffer(23);
						if (!IsAt(sOuterXml, "</SHORT-NAME-FRAGMENTS"))
							sOuterXml.ThrowOnEndTag("SHORT-NAME-FRAGMENTS");
						sOuterXml.Position += 22;
						if ('>' == CharAt(sOuterXml, 0))
							++sOuterXml.Position;
						else
							sOuterXml.FindEndTag();
					}
				}
				// The pop runs whether or not the child was present, keeping pushes and pops
				// paired one to one.
				sOuterXml.RemoveXmlStackElement();

				sOuterXml.Skip();
				sOuterXml.AddXmlStackElement("LONG-NAME");
				sOuterXml.EnsureBuffer(11);

				if (IsAt(sOuterXml, "<LONG-NAME") && sOuterXml.IsTagNameEnd(10))
				{
					sOuterXml.Position += 10;
					bool bEndScanXmlElement;
					xl.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.bin(sOuterXml, out bEndScanXmlElement);
					if (bEndScanXmlElement)
					{
						sOuterXml.EnsureBuffer(12);
						if (!IsAt(sOuterXml, "</LONG-NAME"))
							sOuterXml.ThrowOnEndTag("LONG-NAME");
						sOuterXml.Position += 11;
						if ('>' == CharAt(sOuterXml, 0))
							++sOuterXml.Position;
						else
							sOuterXml.FindEndTag();
					}
				}
				sOuterXml.RemoveXmlStackElement();

				sOuterXml.Skip();
				sOuterXml.AddXmlStackElement("DESC");
				sOuterXml.EnsureBuffer(6);

				if (IsAt(sOuterXml, "<DESC") && sOuterXml.IsTagNameEnd(5))
				{
					sOuterXml.Position += 5;
					bool bEndScanXmlElement;
					xl.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.bin(sOuterXml, out bEndScanXmlElement);
					if (bEndScanXmlElement)
					{
						sOuterXml.EnsureBuffer(7);
						if (!IsAt(sOuterXml, "</DESC"))
							sOuterXml.ThrowOnEndTag("DESC");
						sOuterXml.Position += 6;
						if ('>' == CharAt(sOuterXml, 0))
							++sOuterXml.Position;
						else
							sOuterXml.FindEndTag();
					}
				}
				sOuterXml.RemoveXmlStackElement();

				sOuterXml.Skip();
				sOuterXml.AddXmlStackElement("CATEGORY");
				sOuterXml.EnsureBuffer(10);

				if (IsAt(sOuterXml, "<CATEGORY") && sOuterXml.IsTagNameEnd(9))
				{
					sOuterXml.Position += 9;
					bool bEndScanXmlElement;
					xl.m_CATEGORY = CATEGORY_STRING.bin(sOuterXml, out bEndScanXmlElement);
					if (bEndScanXmlElement)
					{
						sOuterXml.EnsureBuffer(11);
						if (!IsAt(sOuterXml, "</CATEGORY"))
							sOuterXml.ThrowOnEndTag("CATEGORY");
						sOuterXml.Position += 10;
						if ('>' == CharAt(sOuterXml, 0))
							++sOuterXml.Position;
						else
							sOuterXml.FindEndTag();
					}
				}
				sOuterXml.RemoveXmlStackElement();

				sOuterXml.Skip();
				sOuterXml.AddXmlStackElement("ADMIN-DATA");
				sOuterXml.EnsureBuffer(12);

				if (IsAt(sOuterXml, "<ADMIN-DATA") && sOuterXml.IsTagNameEnd(11))
				{
					sOuterXml.Position += 11;
					bool bEndScanXmlElement;
					xl.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.bin(sOuterXml, out bEndScanXmlElement);
					if (bEndScanXmlElement)
					{
						sOuterXml.EnsureBuffer(13);
						if (!IsAt(sOuterXml, "</ADMIN-DATA"))
							sOuterXml.ThrowOnEndTag("ADMIN-DATA");
						sOuterXml.Position += 12;
						if ('>' == CharAt(sOuterXml, 0))
							++sOuterXml.Position;
						else
							sOuterXml.FindEndTag();
					}
				}
				sOuterXml.RemoveXmlStackElement();

				sOuterXml.Skip();
				sOuterXml.AddXmlStackElement("INTRODUCTION");
				sOuterXml.EnsureBuffer(14);

				if (IsAt(sOuterXml, "<INTRODUCTION") && sOuterXml.IsTagNameEnd(13))
				{
					sOuterXml.Position += 13;
					bool bEndScanXmlElement;
					xl.m_INTRODUCTION = DOCUMENTATION_BLOCK.bin(sOuterXml, out bEndScanXmlElement);
					if (bEndScanXmlElement)
					{
						sOuterXml.EnsureBuffer(15);
						if (!IsAt(sOuterXml, "</INTRODUCTION"))
							sOuterXml.ThrowOnEndTag("INTRODUCTION");
						sOuterXml.Position += 14;
						if ('>' == CharAt(sOuterXml, 0))
							++sOuterXml.Position;
						else
							sOuterXml.FindEndTag();
					}
				}
				sOuterXml.RemoveXmlStackElement();

				sOuterXml.Skip();
				sOuterXml.AddXmlStackElement("ANNOTATIONS");
				sOuterXml.EnsureBuffer(13);

				if (IsAt(sOuterXml, "<ANNOTATIONS") && sOuterXml.IsTagNameEnd(12))
				{
					sOuterXml.Position += 12;
					bool bEndScanXmlElement;
					xl.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.bin(sOuterXml, out bEndScanXmlElement);
					if (bEndScanXmlElement)
					{
						sOuterXml.EnsureBuffer(14);
						if (!IsAt(sOuterXml, "</ANNOTATIONS"))
							sOuterXml.ThrowOnEndTag("ANNOTATIONS");
						sOuterXml.Position += 13;
						if ('>' == CharAt(sOuterXml, 0))
							++sOuterXml.Position;
						else
							sOuterXml.FindEndTag();
					}
				}
				sOuterXml.RemoveXmlStackElement();

				sOuterXml.Skip();
				sOuterXml.AddXmlStackElement("ACTIVATION-REASON-REPRESENTATION-REF");
				sOuterXml.EnsureBuffer(38);

				// The same length rule holds for every slot.
				// "<ACTIVATION-REASON-REPRESENTATION-REF" is 37 chars, so 38 are ensured and
				// IsTagNameEnd(37) checks the char that follows the name.
				if (IsAt(sOuterXml, "<ACTIVATION-REASON-REPRESENTATION-REF") && sOuterXml.IsTagNameEnd(37))
				{
					sOuterXml.Position += 37;
					bool bEndScanXmlElement;
					xl.m_ACTIVATION_REASON_REPRESENTATION_REF = BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF.bin(sOuterXml, out bEndScanXmlElement);
					if (bEndScanXmlElement)
					{
						sOuterXml.EnsureBuffer(39);
						if (!IsAt(sOuterXml, "</ACTIVATION-REASON-REPRESENTATION-REF"))
							sOuterXml.ThrowOnEndTag("ACTIVATION-REASON-REPRESENTATION-REF");
						sOuterXml.Position += 38;
						if ('>' == CharAt(sOuterXml, 0))
							++sOuterXml.Position;
						else
							sOuterXml.FindEndTag();
					}
				}
				sOuterXml.RemoveXmlStackElement();

				sOuterXml.Skip();
				sOuterXml.AddXmlStackElement("CONTEXT-LIMITATION-REFS");
				sOuterXml.EnsureBuffer(25);

				if (IsAt(sOuterXml, "<CONTEXT-LIMITATION-REFS") && sOuterXml.IsTagNameEnd(24))
				{
					sOuterXml.Position += 24;
					bool bEndScanXmlElement;
					xl.m_CONTEXT_LIMITATION_REFS = BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFS.bin(sOuterXml, out bEndScanXmlElement);
					if (bEndScanXmlElement)
					{
						sOuterXml.EnsureBuffer(26);
						if (!IsAt(sOuterXml, "</CONTEXT-LIMITATION-REFS"))
							sOuterXml.ThrowOnEndTag("CONTEXT-LIMITATION-REFS");
						sOuterXml.Position += 25;
						if ('>' == CharAt(sOuterXml, 0))
							++sOuterXml.Position;
						else
							sOuterXml.FindEndTag();
					}
				}
				sOuterXml.RemoveXmlStackElement();

				sOuterXml.Skip();
				sOuterXml.AddXmlStackElement("DISABLED-IN-MODE-IREFS");
				sOuterXml.EnsureBuffer(24);

				if (IsAt(sOuterXml, "<DISABLED-IN-MODE-IREFS") && sOuterXml.IsTagNameEnd(23))
				{
					sOuterXml.Position += 23;
					bool bEndScanXmlElement;
					xl.m_DISABLED_IN_MODE_IREFS = BSW_MODE_MANAGER_ERROR_EVENTDISABLED_IN_MODE_IREFS.bin(sOuterXml, out bEndScanXmlElement);
					if (bEndScanXmlElement)
					{
						sOuterXml.EnsureBuffer(25);
						if (!IsAt(sOuterXml, "</DISABLED-IN-MODE-IREFS"))
							sOuterXml.ThrowOnEndTag("DISABLED-IN-MODE-IREFS");
						sOuterXml.Position += 24;
						if ('>' == CharAt(sOuterXml, 0))
							++sOuterXml.Position;
						else
							sOuterXml.FindEndTag();
					}
				}
				sOuterXml.RemoveXmlStackElement();

				sOuterXml.Skip();
				sOuterXml.AddXmlStackElement("STARTS-ON-EVENT-REF");
				sOuterXml.EnsureBuffer(21);

				if (IsAt(sOuterXml, "<STARTS-ON-EVENT-REF") && sOuterXml.IsTagNameEnd(20))
				{
					sOuterXml.Position += 20;
					bool bEndScanXmlElement;
					xl.m_STARTS_ON_EVENT_REF = BSW_MODE_MANAGER_ERROR_EVENTSTARTS_ON_EVENT_REF.bin(sOuterXml, out bEndScanXmlElement);
					if (bEndScanXmlElement)
					{
						sOuterXml.EnsureBuffer(22);
						if (!IsAt(sOuterXml, "</STARTS-ON-EVENT-REF"))
							sOuterXml.ThrowOnEndTag("STARTS-ON-EVENT-REF");
						sOuterXml.Position += 21;
						if ('>' == CharAt(sOuterXml, 0))
							++sOuterXml.Position;
						else
							sOuterXml.FindEndTag();
					}
				}
				sOuterXml.RemoveXmlStackElement();

				sOuterXml.Skip();
				sOuterXml.AddXmlStackElement("VARIATION-POINT");
				sOuterXml.EnsureBuffer(17);

				if (IsAt(sOuterXml, "<VARIATION-POINT") && sOuterXml.IsTagNameEnd(16))
				{
					sOuterXml.Position += 16;
					bool bEndScanXmlElement;
					xl.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.bin(sOuterXml, out bEndScanXmlElement);
					if (bEndScanXmlElement)
					{
						sOuterXml.EnsureBuffer(18);
						if (!IsAt(sOuterXml, "</VARIATION-POINT"))
							sOuterXml.ThrowOnEndTag("VARIATION-POINT");
						sOuterXml.Position += 17;
						if ('>' == CharAt(sOuterXml, 0))
							++sOuterXml.Position;
						else
							sOuterXml.FindEndTag();
					}
				}
				sOuterXml.RemoveXmlStackElement();

				sOuterXml.Skip();
				sOuterXml.AddXmlStackElement("MODE-GROUP-REF");
				sOuterXml.EnsureBuffer(16);

				if (IsAt(sOuterXml, "<MODE-GROUP-REF") && sOuterXml.IsTagNameEnd(15))
				{
					sOuterXml.Position += 15;
					bool bEndScanXmlElement;
					xl.m_MODE_GROUP_REF = BSW_MODE_MANAGER_ERROR_EVENTMODE_GROUP_REF.bin(sOuterXml, out bEndScanXmlElement);
					if (bEndScanXmlElement)
					{
						sOuterXml.EnsureBuffer(17);
						if (!IsAt(sOuterXml, "</MODE-GROUP-REF"))
							sOuterXml.ThrowOnEndTag("MODE-GROUP-REF");
						sOuterXml.Position += 16;
						if ('>' == CharAt(sOuterXml, 0))
							++sOuterXml.Position;
						else
							sOuterXml.FindEndTag();
					}
				}
				sOuterXml.RemoveXmlStackElement();
				// After the last slot the scanner is left past any whitespace. Anything not read
				// by the slots above, such as out-of-order or repeated children, remains for the
				// caller to deal with.
				sOuterXml.Skip();
			}
			else
				sOuterXml.Skip();

			// The object is returned with every unmatched child field left null.
			return xl;
		}
	}
}
