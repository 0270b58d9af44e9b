/*
 * Reads and writes three XML element shapes. The first is a wrapper holding a list of
 * SHORT_NAME_FRAGMENT children. The second is a reference element with a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. The
 * third is a wrapper holding a list of FM_ATTRIBUTE_VALUE children. Each public ToXml calls
 * SerializerRuntime.Check, then WriteXmlCore, then appends a line break; each public FromXml opens
 * an XmlDeserializeStream over a string and hands it to ReadXml. The list readers push the
 * expected child name onto the stream's Scnm stack via Seq and pop it after the loop, delegating
 * each child to that child type's ReadXml.
 */
using XmlDeserializeStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURE_SELECTIONSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class FM_FEATURE_SELECTIONSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the reader matches a first child, so an element with no children reads
		/// back as null rather than an empty list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			SerializerRuntime.Check();
			WriteXmlCore(sbXml, sTag);
			sbXml.Wrt('\r', '\n');
		}
		internal void WriteXmlCore(XmlStreamWriter sbXml, String sTag)
		{
			// Sized from the tag name alone; the list entries are not counted in this reservation.
			Int32 i32Length = 5 + sTag.Length;
			sbXml.Reserve((UInt32)i32Length);
			sbXml.Wrt('<');
			sbXml.Wrt(sTag);
			sbXml.Wrt('>', '\r', '\n');
			// A null list still produces an empty start and end tag pair, and null entries are
			// skipped, so they do not survive a write and read.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENT_it in m_SHORT_NAME_FRAGMENT)
				{
					if (SHORT_NAME_FRAGMENT_it != null)
					{
						SHORT_NAME_FRAGMENT_it.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WrtEndTag(sTag);
		}
		public static FM_FEATURE_SELECTIONSHORT_NAME_FRAGMENTS FromXml(String sXml)
		{
			SerializerRuntime.Check();
			using (XmlDeserializeStream s = new XmlDeserializeStream(sXml, "SHORT-NAME-FRAGMENTS", false))
				return ReadXml(s, out _);
		}
#pragma warning disable IDE0060
		internal unsafe static FM_FEATURE_SELECTIONSHORT_NAME_FRAGMENTS ReadXml(XmlDeserializeStream s, out Boolean bScanEndTag)
#pragma warning restore IDE0060
		{
			var sel = new FM_FEATURE_SELECTIONSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A single-character check decides whether the start tag closes right here; otherwise
			// ScanElementStart's result decides whether a body follows, and when it is false no
			// children are read.
			if (*(UInt16*)(s.text + s.i32TextPos) == 62) s.i32TextPos += 1;
			else bScanEndTag = s.ScanElementStart();
			if (bScanEndTag)
			{
				// The increment must be balanced by the decrement after the loop so the name stack
				// returns to its previous depth.
				s.Seq++; s.Scnm[s.Seq] = "SHORT-NAME-FRAGMENT"; while (true)
				{
					s.P();
					s.Reserve(21);
					// Each wide read is subtracted from a constant and the differences are OR-ed,
					// so the expression is zero only when every chunk matches; s.Reserve precedes
					// these reads, and s.Att must also accept the position before the child is
					// taken.
					if (*(UInt16*)(s.text + s.i32TextPos) == 60 && *(UInt16*)(s.text + s.i32TextPos + 1) == 83 && ((*(Int64*)(s.text + s.i32TextPos + 1) - 23081287397408851) | (*(Int64*)(s.text + s.i32TextPos + 5) - 18296208496590932) | (*(Int64*)(s.text + s.i32TextPos + 9) - 19703441647796301) | (*(Int64*)(s.text + s.i32TextPos + 13) - 21673878153658450) | (*(UInt32*)(s.text + s.i32TextPos + 17) - 5111877u) | (*(UInt16*)(s.text + s.i32TextPos + 19) - 84)) == 0 && s.Att(20U))
					{
						s.i32TextPos += 20;
						if (sel.m_SHORT_NAME_FRAGMENT == null) sel.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						Boolean o;
						// The child reader continues from just past the matched name and reports
						// through o whether a closing tag still has to be consumed.
						sel.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out o));
						if (o)
						{
							s.Reserve(22);
							// The same OR-of-differences test checks the closing tag; any mismatch
							// raises ThrowEndTagMismatch naming the expected child.
							if (((UInt32)(*(UInt32*)(s.text + s.i32TextPos) - 3080252u) | (*(Int64*)(s.text + s.i32TextPos + 2) - 23081287397408851) | (*(Int64*)(s.text + s.i32TextPos + 6) - 18296208496590932) | (*(Int64*)(s.text + s.i32TextPos + 10) - 19703441647796301) | (*(Int64*)(s.text + s.i32TextPos + 14) - 21673878153658450) | (*(UInt32*)(s.text + s.i32TextPos + 18) - 5111877u) | (*(UInt16*)(s.text + s.i32TextPos + 20) - 84)) != 0) s.ThrowEndTagMismatch(@"SHORT-NAME-FRAGMENT");
							s.i32TextPos += 21;
							// Anything other than an immediate tag close is passed over by
							// SkipToTagEnd.
							if (*(UInt16*)(s.text + s.i32TextPos) == 62) s.i32TextPos += 1;
							else s.SkipToTagEnd();
						}
					}
					else break;
				}
				// Releases spare capacity; the list stays null when the loop matched nothing.
				if (sel.m_SHORT_NAME_FRAGMENT != null) sel.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.Seq--;
				s.P();
			}
			else s.P();
			return sel;
		}
	}
	public partial class FM_FEATURE_SELECTIONFEATURE_REF : ARRefBase
	{
		/// <summary>
		/// Required on read: a missing DEST attribute throws ERROR8 after the attribute loop.
		/// </summary>
		protected FM_FEATURE__SUBTYPES_ENUM m_DEST;
		protected String m_Value;
		public FM_FEATURE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public String Value { get { return m_Value; } set { m_Value = value; } }
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			SerializerRuntime.Check();
			WriteXmlCore(sbXml, sTag, sType);
			sbXml.Wrt('\r', '\n');
		}
		internal void WriteXmlCore(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Worked example: for tag FEATURE-REF (11 characters) with every optional attribute
			// null, the fixed parts give 112 + 11 = 123; an S value of length 3 adds 24. m_Value
			// is not part of this sum.
			Int32 i32Length = 5 + sTag.Length + 8 + 10 + 5 + (m_S != null ? m_S.Length : 0) * 8 + 5 + (m_T != null ? m_T.Length : 0) * 8 + 8 + (m_BASE != null ? m_BASE.Length : 0) * 8 + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length : 0) * 8 + 9 + (m_INDEX != null ? m_INDEX.Length : 0) * 8 + 31 + 12;
			sbXml.Reserve((UInt32)i32Length);
			sbXml.Wrt('<');
			sbXml.Wrt(sTag);
			// The xsi:type attribute appears only when the caller's expected type name differs
			// from this class's own.
			if (sType != "FM-FEATURE-SELECTIONFEATURE-REF") sbXml.Wrt(" xsi:type=\"FM-FEATURE-SELECTIONFEATURE-REF\"");
			sbXml.Wrt(" DEST=\"");
			// The enum name is looked up only for values below 1; any other value leaves DEST with
			// empty quotes.
			if ((Int32)m_DEST < 1) sbXml.WrtName(EnumNames.FM_FEATURE__SUBTYPES_ENUM[(Int32)m_DEST]);
			sbXml.Wrt('"');
			if (m_S != null)
			{
				sbXml.Wrt(" S=\"");
				sbXml.wrt(m_S);
				sbXml.Wrt('"');
			}
			if (m_T != null)
			{
				sbXml.Wrt(" T=\"");
				sbXml.wrt(m_T);
				sbXml.Wrt('"');
			}
			if (m_BASE != null)
			{
				sbXml.Wrt(" BASE=\"");
				sbXml.wrt(m_BASE);
				sbXml.Wrt('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Wrt(" BLUEPRINT-VALUE=\"");
				sbXml.wrt(m_BLUEPRINT_VALUE);
				sbXml.Wrt('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Wrt(" INDEX=\"");
				sbXml.wrt(m_INDEX);
				sbXml.Wrt('"');
			}
			sbXml.Wrt('>');
			// A null value yields an element with no text between its tags.
			if (m_Value != null) sbXml.wrt(m_Value);
			sbXml.WrtEndTag(sTag);
		}
		public static FM_FEATURE_SELECTIONFEATURE_REF FromXml(String sXml)
		{
			SerializerRuntime.Check();
			using(XmlDeserializeStream s = new XmlDeserializeStream(sXml, "FEATURE-REF", false))
				return ReadXml(s, out _);
		}
		internal unsafe static FM_FEATURE_SELECTIONFEATURE_REF ReadXml(XmlDeserializeStream s, out Boolean bScanEndTag)
		{
			var sel = new FM_FEATURE_SELECTIONFEATURE_REF();
			// One flag per attribute; o is for DEST and o0 to o4 follow the test order, so a
			// repeated attribute throws ERROR29.
			Boolean o = false, o0 = false, o1 = false, o2 = false, o3 = false, o4 = false;
			while (true)
			{
				s.P();
				s.Reserve(16);
				// Names the attribute under test before each comparison; it is cleared once the
				// loop ends.
				s.CurrentAttribute = "DEST";
				// On a match the cursor skips the matched width (5 here) before the value is read;
				// unmatched names fall through to the next test, and after INDEX either the tag
				// end breaks the loop or SkipAttribute passes over an unknown attribute.
				if (*(UInt16*)(s.text + s.i32TextPos + 1) == 69 && ((*(Int64*)(s.text + s.i32TextPos) - 23644254530502724) | (UInt16)(*(UInt16*)(s.text + s.i32TextPos + 4) - 61)) == 0)
				{
					s.i32TextPos += 5;
					if (o) throw new XmlScanException(Error.ERROR29, "DEST", s.Position);
					sel.m_DEST = (FM_FEATURE__SUBTYPES_ENUM)s.ReadEnum(EnumNames.FM_FEATURE__SUBTYPES_ENUM);
					o = true;
				}
				else
				{
					s.CurrentAttribute = "S";
					if (*(UInt32*)(s.text + s.i32TextPos) == 3997779u)
					{
						s.i32TextPos += 2;
						if (o0) throw new XmlScanException(Error.ERROR29, "S", s.Position);
						sel.m_S = s.ReadAttributeValue();
						o0 = true;
					}
					else
					{
						s.CurrentAttribute = "T";
						if (*(UInt32*)(s.text + s.i32TextPos) == 3997780u)
						{
							s.i32TextPos += 2;
							if (o1) throw new XmlScanException(Error.ERROR29, "T", s.Position);
							sel.m_T = s.ReadAttributeValue();
							o1 = true;
						}
						else
						{
							s.CurrentAttribute = "BASE";
							if (*(UInt16*)(s.text + s.i32TextPos + 1) == 65 && ((*(Int64*)(s.text + s.i32TextPos) - 19422129879580738) | (UInt16)(*(UInt16*)(s.text + s.i32TextPos + 4) - 61)) == 0)
							{
								s.i32TextPos += 5;
								if (o2) throw new XmlScanException(Error.ERROR29, "BASE", s.Position);
								sel.m_BASE = s.ReadAttributeValue();
								o2 = true;
							}
							else
							{
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								if (*(UInt16*)(s.text + s.i32TextPos + 1) == 76 && ((*(Int64*)(s.text + s.i32TextPos) - 19422138470236226) | (*(Int64*)(s.text + s.i32TextPos + 4) - 21955361721417808) | (*(Int64*)(s.text + s.i32TextPos + 8) - 18296242856329300) | (*(Int64*)(s.text + s.i32TextPos + 12) - 17170269937664076)) == 0)
								{
									s.i32TextPos += 16;
									if (o3) throw new XmlScanException(Error.ERROR29, "BLUEPRINT-VALUE", s.Position);
									sel.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									o3 = true;
								}
								else
								{
									s.CurrentAttribute = "INDEX";
									if (*(UInt16*)(s.text + s.i32TextPos + 1) == 78 && ((*(Int64*)(s.text + s.i32TextPos) - 19422065455923273) | (*(UInt32*)(s.text + s.i32TextPos + 4) - 3997784u)) == 0)
									{
										s.i32TextPos += 6;
										if (o4) throw new XmlScanException(Error.ERROR29, "INDEX", s.Position);
										sel.m_INDEX = s.ReadAttributeValue();
										o4 = true;
									}
#pragma warning disable S907
									else if (*(UInt16*)(s.text + s.i32TextPos) == 62 || (*(UInt16*)(s.text + s.i32TextPos) == 47 && *(UInt16*)(s.text + s.i32TextPos + 1) == 62)) break;
#pragma warning restore S907
									else s.SkipAttribute();
								}
							}
						}
					}
				}
			}
			s.CurrentAttribute = null;
			// Checked only after all attributes are read, so attribute order does not matter.
			if (!o) throw new XmlScanException(Error.ERROR8, "FM-FEATURE-SELECTIONFEATURE-REF", s.Position);
			bScanEndTag = true;
			// As with the list readers, an immediate close means a body follows; otherwise
			// ScanSimpleElementStart decides.
			if (*(UInt16*)(s.text + s.i32TextPos) == 62) s.i32TextPos += 1;
			else bScanEndTag = s.ScanSimpleElementStart();
			if (bScanEndTag)
			{
				// The stored value joins ReadText's result with s.Get(); when there is no body
				// m_Value stays null.
				String sxml0 = s.ReadText();
				sel.m_Value = sxml0 + s.Get();
				s.P();
			}
			else s.P();
			return sel;
		}
	}
	public partial class FM_FEATURE_SELECTIONATTRIBUTE_VALUES
	{
		/// <summary>
		/// Null until a first FM-ATTRIBUTE-VALUE child is matched.
		/// </summary>
		protected List<FM_ATTRIBUTE_VALUE> m_FM_ATTRIBUTE_VALUE;
		public List<FM_ATTRIBUTE_VALUE> FM_ATTRIBUTE_VALUE { get { return m_FM_ATTRIBUTE_VALUE; } set { m_FM_ATTRIBUTE_VALUE = value; } }
		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			SerializerRuntime.Check();
			WriteXmlCore(sbXml, sTag);
			sbXml.Wrt('\r', '\n');
		}
		internal void WriteXmlCore(XmlStreamWriter sbXml, String sTag)
		{
			Int32 i32Length = 5 + sTag.Length;
			sbXml.Reserve((UInt32)i32Length);
			sbXml.Wrt('<');
			sbXml.Wrt(sTag);
			sbXml.Wrt('>', '\r', '\n');
			// Same shape as the fragment wrapper: a null list writes an empty element and null
			// entries are skipped.
			if (m_FM_ATTRIBUTE_VALUE != null)
			{
				foreach (FM_ATTRIBUTE_VALUE FM_ATTRIBUTE_VALUE_it in m_FM_ATTRIBUTE_VALUE)
				{
					if (FM_ATTRIBUTE_VALUE_it != null)
					{
						FM_ATTRIBUTE_VALUE_it.ToXml(sbXml, "FM-ATTRIBUTE-VALUE", "FM-ATTRIBUTE-VALUE");
					}
				}
			}
			sbXml.WrtEndTag(sTag);
		}
		public static FM_FEATURE_SELECTIONATTRIBUTE_VALUES FromXml(String sXml)
		{
			SerializerRuntime.Check();
			using(XmlDeserializeStream s = new XmlDeserializeStream(sXml, "ATTRIBUTE-VALUES", false))
				return ReadXml(s, out _);
		}
		internal unsafe static FM_FEATURE_SELECTIONATTRIBUTE_VALUES ReadXml(XmlDeserializeStream s, out Boolean bScanEndTag)
		{
			var sel = new FM_FEATURE_SELECTIONATTRIBUTE_VALUES();
			bScanEndTag = true;
			if (*(UInt16*)(s.text + s.i32TextPos) == 62) s.i32TextPos += 1;
			else bScanEndTag = s.ScanElementStart();
			if (bScanEndTag)
			{
				// Pushes the child name for the loop and is paired with the decrement after it.
				s.Seq++; s.Scnm[s.Seq] = "FM-ATTRIBUTE-VALUE"; while (true)
				{
					s.P();
					s.Reserve(20);
					// Same OR-of-differences match, one position shorter than the fragment case,
					// so the cursor advances 19 instead of 20.
					if (*(UInt16*)(s.text + s.i32TextPos) == 60 && *(UInt16*)(s.text + s.i32TextPos + 1) == 70 && ((*(Int64*)(s.text + s.i32TextPos + 1) - 18296066764767302) | (*(Int64*)(s.text + s.i32TextPos + 5) - 20548025492701268) | (*(Int64*)(s.text + s.i32TextPos + 9) - 19422134175858754) | (*(Int64*)(s.text + s.i32TextPos + 13) - 21392377408520237) | (*(UInt32*)(s.text + s.i32TextPos + 17) - 4522069u)) == 0 && s.Att(19U))
					{
						s.i32TextPos += 19;
						if (sel.m_FM_ATTRIBUTE_VALUE == null) sel.m_FM_ATTRIBUTE_VALUE = new List<FM_ATTRIBUTE_VALUE>();
						Boolean o;
						sel.m_FM_ATTRIBUTE_VALUE.Add(ValreRex.ASLL.FM_ATTRIBUTE_VALUE.ReadXml(s, out o));
						if (o)
						{
							s.Reserve(21);
							// Verifies the child's closing tag only when the child reported one,
							// raising ThrowEndTagMismatch otherwise.
							if (((UInt32)(*(UInt32*)(s.text + s.i32TextPos) - 3080252u) | (*(Int64*)(s.text + s.i32TextPos + 2) - 18296066764767302) | (*(Int64*)(s.text + s.i32TextPos + 6) - 20548025492701268) | (*(Int64*)(s.text + s.i32TextPos + 10) - 19422134175858754) | (*(Int64*)(s.text + s.i32TextPos + 14) - 21392377408520237) | (*(UInt32*)(s.text + s.i32TextPos + 18) - 4522069u)) != 0) s.ThrowEndTagMismatch(@"FM-ATTRIBUTE-VALUE");
							s.i32TextPos += 20;
							if (*(UInt16*)(s.text + s.i32TextPos) == 62) s.i32TextPos += 1;
							else s.SkipToTagEnd();
						}
					}
					else break;
				}
				// The list remains null when no child matched, so an empty wrapper reads back as
				// null.
				if (sel.m_FM_ATTRIBUTE_VALUE != null) sel.m_FM_ATTRIBUTE_VALUE.TrimExcess();
				s.Seq--;
				s.P();
			}
			else s.P();
			return sel;
		}
	}
}
