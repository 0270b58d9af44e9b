/*
 * Writes one persistency data element as XML and parses it back with a character-level scanner.
 * `ToXml` reserves an estimated amount of space and writes the start tag with the attributes S, T
 * and UUID. It then writes each non-null child through that child's own `ToXml`, in a fixed order,
 * and closes the tag. `FromXml` wraps a string in a scanner and hands it to `_FromXml`, which
 * reads the attributes in any order and then the children in the same order the writer uses. Each
 * child parses its own content, and the caller is told through `bScanEndTag` whether it still has
 * to consume the closing tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_DATA_ELEMENT;
namespace ValreRex.ASLL
{
	using System;

	using ValreRex.Xml.Helper;

	public partial class PERSISTENCY_DATA_ELEMENT : ARIdentifiable
	{
		/// <summary>
		/// Together with the properties below, these are the children that this type adds to the
		/// ones it inherits; `_ToXml` writes them after `ANNOTATIONS`, and `_FromXml` reads them in
		/// that same order.
		/// </summary>
		protected PERSISTENCY_DATA_ELEMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS;
		protected PERSISTENCY_DATA_ELEMENTTYPE_TREF m_TYPE_TREF;
		protected PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM m_UPDATE_STRATEGY;

		public PERSISTENCY_DATA_ELEMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{ get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
		public SW_DATA_DEF_PROPS SW_DATA_DEF_PROPS
		{ get => m_SW_DATA_DEF_PROPS; set => m_SW_DATA_DEF_PROPS = value; }
		public PERSISTENCY_DATA_ELEMENTTYPE_TREF TYPE_TREF
		{ get => m_TYPE_TREF; set => m_TYPE_TREF = value; }
		public PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM UPDATE_STRATEGY
		{ get => m_UPDATE_STRATEGY; set => m_UPDATE_STRATEGY = value; }


		/// <summary>
		/// Public entry point for writing: it checks `VToolbox` first, writes the element, and then
		/// ends the line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this._ToXml(sbXml, sTag, sType);
			// `_ToXml` writes no line break after the closing tag, so this top-level call adds it;
			// nested elements are written without it.
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// `sTag` is the element name the caller wants, and `sType` is the schema type the caller
		/// expects in that position. The children are written in exactly the order `_FromXml` looks
		/// for them; reordering them here would make the output unreadable by `_FromXml`.
		/// </summary>
		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{

			// Buffer estimate built from fixed overhead plus eight per attribute character.
			// Example: with `sTag` "X", S "ab", and T and UUID null, the sum is
			// 5+1+5+16+5+0+8+0+24+12 = 76.
			int iLen =
				5 + sTag.Length + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8) + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8) + 8 + (this.m_UUID == null ? 0 : this.m_UUID.Length * 8) +
				24 +
				12 ;

			// Space is reserved only for the start tag and attributes; each child's `ToXml` has to
			// take care of its own space.
			sbXml.EnsureLength((uint)iLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The `xsi:type` attribute is written only when the caller's expected type differs, so
			// that a reader of the XML can tell which concrete type sits in that position.
			if (sType != "PERSISTENCY-DATA-ELEMENT")
			{
				sbXml.Write(" xsi:type=\"PERSISTENCY-DATA-ELEMENT\"");
			}
			// Each attribute is optional and appears only when its string is non-null, with its
			// value passed through `WriteXmlString`.
			if (this.m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteXmlString(this.m_S);
				sbXml.Write('"');
			}
			if (this.m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteXmlString(this.m_T);
				sbXml.Write('"');
			}
			if (this.m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteXmlString(this.m_UUID);
				sbXml.Write('"');
			}
			// The start tag is always written in open form followed by a line break, even when
			// every child is null, so the output never uses the self-closing form.
			sbXml.Write('>','\r','\n');
			// `SHORT-NAME` is skipped when null, yet `_FromXml` throws when it is absent, so
			// output written without it cannot be read back by `_FromXml`.
			if (this.m_SHORT_NAME != null)
			{
				this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (this.m_SHORT_NAME_FRAGMENTS != null)
			{
				this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (this.m_LONG_NAME != null)
			{
				this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (this.m_DESC != null)
			{
				this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (this.m_CATEGORY != null)
			{
				this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (this.m_ADMIN_DATA != null)
			{
				this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (this.m_INTRODUCTION != null)
			{
				this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (this.m_ANNOTATIONS != null)
			{
				this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (this.m_SW_DATA_DEF_PROPS != null)
			{
				this.m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS");
			}
			if (this.m_TYPE_TREF != null)
			{
				this.m_TYPE_TREF.ToXml(sbXml, "TYPE-TREF", "PERSISTENCY-DATA-ELEMENTTYPE-TREF");
			}
			if (this.m_UPDATE_STRATEGY != null)
			{
				this.m_UPDATE_STRATEGY.ToXml(sbXml, "UPDATE-STRATEGY", "PERSISTENCY-ELEMENT-LEVEL-UPDATE-STRATEGY-ENUM");
			}
			// `WriteClosingTag` uses the same `sTag` that opened the element, so the two tags
			// always match.
			sbXml.WriteClosingTag( sTag);
			return;
		}




		/// <summary>
		/// Parses a whole XML string whose root element must carry this element's name. The scanner
		/// is disposed by the using block, and the end-tag flag from `_FromXml` is discarded
		/// because nothing encloses the root.
		/// </summary>
		public static PERSISTENCY_DATA_ELEMENT FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlScan s = new XmlScan(sXml, "PERSISTENCY-DATA-ELEMENT", false))
			{
				return PERSISTENCY_DATA_ELEMENT._FromXml(s, out bool x);
			}
		}

		/// <summary>
		/// Expects the scanner to sit just after the element name inside the start tag.
		/// `bScanEndTag` is false only when `ReadCharClosingTag` reports so, and then no children
		/// are read. When it is true, the children have been consumed but this element's own
		/// closing tag has not; the caller has to check and skip it, as this method does for its
		/// children.
		/// </summary>
		internal static unsafe PERSISTENCY_DATA_ELEMENT _FromXml(XmlScan s, out bool bScanEndTag)
		{
			PERSISTENCY_DATA_ELEMENT me = new PERSISTENCY_DATA_ELEMENT();

			// These flags record which attributes have already been read, so that a repeated
			// attribute raises `double_attribute` instead of silently overwriting the first value.
			bool b_S = false;
			bool b_T = false;
			bool b_UUID = false;
			// Attribute loop: each pass skips whitespace, makes sure enough characters are
			// buffered, and tests the current offset against each known attribute. Anything
			// unrecognised is stepped over one position at a time by `Advance`, until the
			// start-tag terminator test succeeds.
			while (true)
			{
				s.SkipWhiteSpace();
				// Five positions are ensured because the longest attribute test below, the UUID
				// test, reads that far ahead of `ofs`.
				s.EnsureLength(5);
				s.P_CTX = "S";
				// Wide reads through the pointer compare several consecutive positions with one
				// fixed constant. `P_CTX` is set first so that an error thrown while the value is
				// being read names the attribute.
				if ((*(UInt32*)&s.P_XML[(int)s.ofs])==3997779)
				{
					// Moves past the matched text, so that `ReadAttributeValue` starts at the
					// value itself.
					s.ofs += 2;
					if (b_S) { throw new XmlScanException(Error.double_attribute,"S",s.P_TAG); }
					me.m_S = s.ReadAttributeValue();
					b_S = true;
					continue;
				}
				s.P_CTX = "T";
				if ((*(UInt32*)&s.P_XML[(int)s.ofs])==3997780)
				{
					s.ofs += 2;
					if (b_T) { throw new XmlScanException(Error.double_attribute,"T",s.P_TAG); }
					me.m_T = s.ReadAttributeValue();
					b_T = true;
					continue;
				}
				s.P_CTX = "UUID";
				// The UUID test first compares a single position, and only then the wider reads;
				// the two positions skipped by `ofs += 5` lead into the value.
				if (*(UInt16*)&s.P_XML[(int)s.ofs]==85 && (*(UInt64*)&s.P_XML[(int)s.ofs])==19140611954507861UL && (*(UInt16*)&s.P_XML[(int)(s.ofs+4)])==61)
				{
					s.ofs += 5;
					if (b_UUID) { throw new XmlScanException(Error.double_attribute,"UUID",s.P_TAG); }
					me.m_UUID = s.ReadAttributeValue();
					b_UUID = true;
					continue;
				}
				// The loop exits on one of two terminator patterns: a single position, or a
				// two-position pair. Neither is consumed here, because the code after the loop has
				// to tell them apart.
				if (*(UInt16*)&s.P_XML[(int)s.ofs]==62 || ((*(UInt16*)&s.P_XML[(int)s.ofs])==47 && (*(UInt16*)&s.P_XML[(int)(s.ofs+1)])==62))
				{
					break;
				}
				s.Advance();
			}
			// Clearing `P_CTX` keeps later child errors from being reported against the last
			// attribute tried.
			s.P_CTX = null;

			bScanEndTag = true;
			// One terminator form only needs a single step forward, and the flag stays true. The
			// other is handed to `ReadCharClosingTag`, whose result decides whether any children
			// are read.
			if (*(UInt16*)&s.P_XML[(int)s.ofs]==62)
			{
				s.ofs++;
			}
			else
			{
				bScanEndTag = s.ReadCharClosingTag();
			}

			if (bScanEndTag)
			{

				s.SkipWhiteSpace();
				// `cCurrentFragment` and `P_TAGS` act as a stack of expected child names that the
				// scanner uses in its errors. Each push is matched by a decrement after that
				// child, so that the depth goes back to what it was for the next one.
				s.cCurrentFragment++;
				s.P_TAGS [s.cCurrentFragment] = "SHORT-NAME";
				// The buffer must hold the full length of the opening text before the wide reads
				// below. `HasRemainingLength` then confirms that the matched text is followed by
				// more input.
				s.EnsureLength(12);
				if (*(UInt16*)&s.P_XML[(int)s.ofs]==60 && (*(UInt16*)&s.P_XML[(int)(s.ofs+2)])==72 && (*(UInt64*)&s.P_XML[(int)(s.ofs+1)])==23081287397408851UL && (*(UInt64*)&s.P_XML[(int)(s.ofs+5)])==18296208496590932UL && (*(UInt32*)&s.P_XML[(int)(s.ofs+9)])==4522061U && s.HasRemainingLength(11))
				{
					s.ofs += 11;
					bool bScanEndTagX;
					// The child parser reads its own attributes and content, and reports through
					// `bScanEndTagX` whether a closing tag follows that this method must consume.
					me.m_SHORT_NAME = IDENTIFIER._FromXml(s, out bScanEndTagX);
					if (bScanEndTagX)
					{
						s.EnsureLength(13);
						// The closing tag is checked against the same constants as the opening
						// name, shifted by one position. Any mismatch is reported through
						// `ThrowXmlScanException` using the child's name.
						if ((*(UInt32*)&s.P_XML[(int)s.ofs])!=3080252U || (*(UInt64*)&s.P_XML[(int)(s.ofs+2)])!=23081287397408851UL || (*(UInt64*)&s.P_XML[(int)(s.ofs+6)])!=18296208496590932UL || (*(UInt32*)&s.P_XML[(int)(s.ofs+10)])!=4522061U)
						{
							s.ThrowXmlScanException("SHORT-NAME");
						}
						// Moves past the matched closing name. The following test either consumes
						// a single terminator position or leaves it to `CheckEndTagC` to validate
						// what comes next.
						s.ofs += 12;
						if (*(UInt16*)&s.P_XML[(int)s.ofs]==62)
						{
							s.ofs++;
						}
						else
						{
							s.CheckEndTagC();
						}
					}
				}
				else
				{
					// `SHORT-NAME` is the only required child: if it is missing, parsing stops
					// with a mismatch error that names the tag being read. Every later child is
					// optional and is simply skipped when its opening text does not match.
					throw new XmlScanException(Error.mismatch,"SHORT-NAME",s.P_TAG);
				}
				s.cCurrentFragment--;

				s.SkipWhiteSpace();
				s.cCurrentFragment++;
				s.P_TAGS [s.cCurrentFragment] = "SHORT-NAME-FRAGMENTS";
				s.EnsureLength(22);
				// Optional children are looked for only once, each at its fixed place after the
				// previous one. A child that appears out of this order is therefore not matched at
				// this point.
				if (*(UInt16*)&s.P_XML[(int)s.ofs]==60 && (*(UInt16*)&s.P_XML[(int)(s.ofs+2)])==72 && (*(UInt64*)&s.P_XML[(int)(s.ofs+1)])==23081287397408851UL && (*(UInt64*)&s.P_XML[(int)(s.ofs+5)])==18296208496590932UL && (*(UInt64*)&s.P_XML[(int)(s.ofs+9)])==19703441647796301UL && (*(UInt64*)&s.P_XML[(int)(s.ofs+13)])==21673878153658450UL && (*(UInt64*)&s.P_XML[(int)(s.ofs+17)])==23362783849349189UL && s.HasRemainingLength(21))
				{
					s.ofs += 21;
					bool bScanEndTagX;
					me.m_SHORT_NAME_FRAGMENTS = PERSISTENCY_DATA_ELEMENTSHORT_NAME_FRAGMENTS._FromXml(s, out bScanEndTagX);
					if (bScanEndTagX)
					{
						s.EnsureLength(23);
						if ((*(UInt32*)&s.P_XML[(int)s.ofs])!=3080252U || (*(UInt64*)&s.P_XML[(int)(s.ofs+2)])!=23081287397408851UL || (*(UInt64*)&s.P_XML[(int)(s.ofs+6)])!=18296208496590932UL || (*(UInt64*)&s.P_XML[(int)(s.ofs+10)])!=19703441647796301UL || (*(UInt64*)&s.P_XML[(int)(s.ofs+14)])!=21673878153658450UL || (*(UInt64*)&s.P_XML[(int)(s.ofs+18)])!=23362783849349189UL)
						{
							s.ThrowXmlScanException("SHORT-NAME-FRAGMENTS");
						}
						s.ofs += 22;
						if (*(UInt16*)&s.P_XML[(int)s.ofs]==62)
						{
							s.ofs++;
						}
						else
						{
							s.CheckEndTagC();
						}
					}
				}
				// The decrement happens whether or not the optional child was present, which keeps
				// the tag stack balanced.
				s.cCurrentFragment--;

				s.SkipWhiteSpace();
				s.cCurrentFragment++;
				s.P_TAGS [s.cCurrentFragment] = "LONG-NAME";
				s.EnsureLength(11);
				if (*(UInt16*)&s.P_XML[(int)s.ofs]==60 && (*(UInt16*)&s.P_XML[(int)(s.ofs+2)])==79 && (*(UInt64*)&s.P_XML[(int)(s.ofs+1)])==19985058359083084UL && (*(UInt64*)&s.P_XML[(int)(s.ofs+5)])==21673852384706605UL && (*(UInt16*)&s.P_XML[(int)(s.ofs+9)])==69 && s.HasRemainingLength(10))
				{
					s.ofs += 10;
					bool bScanEndTagX;
					me.m_LONG_NAME = MULTILANGUAGE_LONG_NAME._FromXml(s, out bScanEndTagX);
					if (bScanEndTagX)
					{
						s.EnsureLength(12);
						if ((*(UInt32*)&s.P_XML[(int)s.ofs])!=3080252U || (*(UInt64*)&s.P_XML[(int)(s.ofs+2)])!=19985058359083084UL || (*(UInt64*)&s.P_XML[(int)(s.ofs+6)])!=21673852384706605UL || (*(UInt16*)&s.P_XML[(int)(s.ofs+10)])!=69)
						{
							s.ThrowXmlScanException("LONG-NAME");
						}
						s.ofs += 11;
						if (*(UInt16*)&s.P_XML[(int)s.ofs]==62)
						{
							s.ofs++;
						}
						else
						{
							s.CheckEndTagC();
						}
					}
				}
				s.cCurrentFragment--;

				s.SkipWhiteSpace();
				s.cCurrentFragment++;
				s.P_TAGS [s.cCurrentFragment] = "DESC";
				s.EnsureLength(6);
				// The `DESC` match needs only the first position plus one wide read, because this
				// name is short; the closing check below reuses the same wide constant.
				if (*(UInt16*)&s.P_XML[(int)s.ofs]==60 && (*(UInt16*)&s.P_XML[(int)(s.ofs+2)])==69 && (*(UInt64*)&s.P_XML[(int)(s.ofs+1)])==18859179926421572UL && s.HasRemainingLength(5))
				{
					s.ofs += 5;
					bool bScanEndTagX;
					me.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH._FromXml(s, out bScanEndTagX);
					if (bScanEndTagX)
					{
						s.EnsureLength(7);
						if ((*(UInt32*)&s.P_XML[(int)s.ofs])!=3080252U || (*(UInt64*)&s.P_XML[(int)(s.ofs+2)])!=18859179926421572UL)
						{
							s.ThrowXmlScanException("DESC");
						}
						s.ofs += 6;
						if (*(UInt16*)&s.P_XML[(int)s.ofs]==62)
						{
							s.ofs++;
						}
						else
						{
							s.CheckEndTagC();
						}
					}
				}
				s.cCurrentFragment--;

				s.SkipWhiteSpace();
				s.cCurrentFragment++;
				s.P_TAGS [s.cCurrentFragment] = "CATEGORY";
				s.EnsureLength(10);
				if (*(UInt16*)&s.P_XML[(int)s.ofs]==60 && (*(UInt16*)&s.P_XML[(int)(s.ofs+2)])==65 && (*(UInt64*)&s.P_XML[(int)(s.ofs+1)])==19422134174548035UL && (*(UInt64*)&s.P_XML[(int)(s.ofs+5)])==25051625119744071UL && s.HasRemainingLength(9))
				{
					s.ofs += 9;
					bool bScanEndTagX;
					me.m_CATEGORY = CATEGORY_STRING._FromXml(s, out bScanEndTagX);
					if (bScanEndTagX)
					{
						s.EnsureLength(11);
						if ((*(UInt32*)&s.P_XML[(int)s.ofs])!=3080252U || (*(UInt64*)&s.P_XML[(int)(s.ofs+2)])!=19422134174548035UL || (*(UInt64*)&s.P_XML[(int)(s.ofs+6)])!=25051625119744071UL)
						{
							s.ThrowXmlScanException("CATEGORY");
						}
						s.ofs += 10;
						if (*(UInt16*)&s.P_XML[(int)s.ofs]==62)
						{
							s.ofs++;
						}
						else
						{
							s.CheckEndTagC();
						}
					}
				}
				s.cCurrentFragment--;

				s.SkipWhiteSpace();
				s.cCurrentFragment++;
				s.P_TAGS [s.cCurrentFragment] = "ADMIN-DATA";
				s.EnsureLength(12);
				if (*(UInt16*)&s.P_XML[(int)s.ofs]==60 && (*(UInt16*)&s.P_XML[(int)(s.ofs+2)])==68 && (*(UInt64*)&s.P_XML[(int)(s.ofs+1)])==20548004016816193UL && (*(UInt64*)&s.P_XML[(int)(s.ofs+5)])==18296165546917966UL && (*(UInt32*)&s.P_XML[(int)(s.ofs+9)])==4259924U && s.HasRemainingLength(11))
				{
					s.ofs += 11;
					bool bScanEndTagX;
					// The fully qualified type name picks the `ADMIN_DATA` class explicitly; a
					// bare `ADMIN_DATA` here would resolve to the inherited member of the same
					// name instead.
					me.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA._FromXml(s, out bScanEndTagX);
					if (bScanEndTagX)
					{
						s.EnsureLength(13);
						if ((*(UInt32*)&s.P_XML[(int)s.ofs])!=3080252U || (*(UInt64*)&s.P_XML[(int)(s.ofs+2)])!=20548004016816193UL || (*(UInt64*)&s.P_XML[(int)(s.ofs+6)])!=18296165546917966UL || (*(UInt32*)&s.P_XML[(int)(s.ofs+10)])!=4259924U)
						{
							s.ThrowXmlScanException("ADMIN-DATA");
						}
						s.ofs += 12;
						if (*(UInt16*)&s.P_XML[(int)s.ofs]==62)
						{
							s.ofs++;
						}
						else
						{
							s.CheckEndTagC();
						}
					}
				}
				s.cCurrentFragment--;

				s.SkipWhiteSpace();
				s.cCurrentFragment++;
				s.P_TAGS [s.cCurrentFragment] = "INTRODUCTION";
				s.EnsureLength(14);
				if (*(UInt16*)&s.P_XML[(int)s.ofs]==60 && (*(UInt16*)&s.P_XML[(int)(s.ofs+2)])==78 && (*(UInt64*)&s.P_XML[(int)(s.ofs+1)])==23081308872638537UL && (*(UInt64*)&s.P_XML[(int)(s.ofs+5)])==18859188516290639UL && (*(UInt64*)&s.P_XML[(int)(s.ofs+9)])==21955387490631764UL && s.HasRemainingLength(13))
				{
					s.ofs += 13;
					bool bScanEndTagX;
					me.m_INTRODUCTION = DOCUMENTATION_BLOCK._FromXml(s, out bScanEndTagX);
					if (bScanEndTagX)
					{
						s.EnsureLength(15);
						if ((*(UInt32*)&s.P_XML[(int)s.ofs])!=3080252U || (*(UInt64*)&s.P_XML[(int)(s.ofs+2)])!=23081308872638537UL || (*(UInt64*)&s.P_XML[(int)(s.ofs+6)])!=18859188516290639UL || (*(UInt64*)&s.P_XML[(int)(s.ofs+10)])!=21955387490631764UL)
						{
							s.ThrowXmlScanException("INTRODUCTION");
						}
						s.ofs += 14;
						if (*(UInt16*)&s.P_XML[(int)s.ofs]==62)
						{
							s.ofs++;
						}
						else
						{
							s.CheckEndTagC();
						}
					}
				}
				s.cCurrentFragment--;

				s.SkipWhiteSpace();
				s.cCurrentFragment++;
				s.P_TAGS [s.cCurrentFragment] = "ANNOTATIONS";
				s.EnsureLength(13);
				if (*(UInt16*)&s.P_XML[(int)s.ofs]==60 && (*(UInt16*)&s.P_XML[(int)(s.ofs+2)])==78 && (*(UInt64*)&s.P_XML[(int)(s.ofs+1)])==22236858172702785UL && (*(UInt64*)&s.P_XML[(int)(s.ofs+5)])==20548034081390676UL && (*(UInt32*)&s.P_XML[(int)(s.ofs+9)])==5111887U && (*(UInt16*)&s.P_XML[(int)(s.ofs+11)])==83 && s.HasRemainingLength(12))
				{
					s.ofs += 12;
					bool bScanEndTagX;
					me.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS._FromXml(s, out bScanEndTagX);
					if (bScanEndTagX)
					{
						s.EnsureLength(14);
						if ((*(UInt32*)&s.P_XML[(int)s.ofs])!=3080252U || (*(UInt64*)&s.P_XML[(int)(s.ofs+2)])!=22236858172702785UL || (*(UInt64*)&s.P_XML[(int)(s.ofs+6)])!=20548034081390676UL || (*(UInt32*)&s.P_XML[(int)(s.ofs+10)])!=5111887U || (*(UInt16*)&s.P_XML[(int)(s.ofs+12)])!=83)
						{
							s.ThrowXmlScanException("ANNOTATIONS");
						}
						s.ofs += 13;
						if (*(UInt16*)&s.P_XML[(int)s.ofs]==62)
						{
							s.ofs++;
						}
						else
						{
							s.CheckEndTagC();
						}
					}
				}
				s.cCurrentFragment--;

				s.SkipWhiteSpace();
				s.cCurrentFragment++;
				s.P_TAGS [s.cCurrentFragment] = "SW-DATA-DEF-PROPS";
				s.EnsureLength(19);
				if (*(UInt16*)&s.P_XML[(int)s.ofs]==60 && (*(UInt16*)&s.P_XML[(int)(s.ofs+2)])==87 && (*(UInt64*)&s.P_XML[(int)(s.ofs+1)])==19140491695554643UL && (*(UInt64*)&s.P_XML[(int)(s.ofs+5)])==12666653130358849UL && (*(UInt64*)&s.P_XML[(int)(s.ofs+9)])==12666674604212292UL && (*(UInt64*)&s.P_XML[(int)(s.ofs+13)])==22518337444642896UL && (*(UInt16*)&s.P_XML[(int)(s.ofs+17)])==83 && s.HasRemainingLength(18))
				{
					s.ofs += 18;
					bool bScanEndTagX;
					// Fully qualified for the same reason: the class `SW_DATA_DEF_PROPS` shares
					// its name with this type's property.
					me.m_SW_DATA_DEF_PROPS = ValreRex.ASLL.SW_DATA_DEF_PROPS._FromXml(s, out bScanEndTagX);
					if (bScanEndTagX)
					{
						s.EnsureLength(20);
						if ((*(UInt32*)&s.P_XML[(int)s.ofs])!=3080252U || (*(UInt64*)&s.P_XML[(int)(s.ofs+2)])!=19140491695554643UL || (*(UInt64*)&s.P_XML[(int)(s.ofs+6)])!=12666653130358849UL || (*(UInt64*)&s.P_XML[(int)(s.ofs+10)])!=12666674604212292UL || (*(UInt64*)&s.P_XML[(int)(s.ofs+14)])!=22518337444642896UL || (*(UInt16*)&s.P_XML[(int)(s.ofs+18)])!=83)
						{
							s.ThrowXmlScanException("SW-DATA-DEF-PROPS");
						}
						s.ofs += 19;
						if (*(UInt16*)&s.P_XML[(int)s.ofs]==62)
						{
							s.ofs++;
						}
						else
						{
							s.CheckEndTagC();
						}
					}
				}
				s.cCurrentFragment--;

				s.SkipWhiteSpace();
				s.cCurrentFragment++;
				s.P_TAGS [s.cCurrentFragment] = "TYPE-TREF";
				s.EnsureLength(11);
				if (*(UInt16*)&s.P_XML[(int)s.ofs]==60 && (*(UInt16*)&s.P_XML[(int)(s.ofs+2)])==89 && (*(UInt64*)&s.P_XML[(int)(s.ofs+1)])==19422116996251732UL && (*(UInt64*)&s.P_XML[(int)(s.ofs+5)])==19422125585858605UL && (*(UInt16*)&s.P_XML[(int)(s.ofs+9)])==70 && s.HasRemainingLength(10))
				{
					s.ofs += 10;
					bool bScanEndTagX;
					me.m_TYPE_TREF = PERSISTENCY_DATA_ELEMENTTYPE_TREF._FromXml(s, out bScanEndTagX);
					if (bScanEndTagX)
					{
						s.EnsureLength(12);
						if ((*(UInt32*)&s.P_XML[(int)s.ofs])!=3080252U || (*(UInt64*)&s.P_XML[(int)(s.ofs+2)])!=19422116996251732UL || (*(UInt64*)&s.P_XML[(int)(s.ofs+6)])!=19422125585858605UL || (*(UInt16*)&s.P_XML[(int)(s.ofs+10)])!=70)
						{
							s.ThrowXmlScanException("TYPE-TREF");
						}
						s.ofs += 11;
						if (*(UInt16*)&s.P_XML[(int)s.ofs]==62)
						{
							s.ofs++;
						}
						else
						{
							s.CheckEndTagC();
						}
					}
				}
				s.cCurrentFragment--;

				s.SkipWhiteSpace();
				s.cCurrentFragment++;
				s.P_TAGS [s.cCurrentFragment] = "UPDATE-STRATEGY";
				s.EnsureLength(17);
				// The last child follows the same match, parse and close pattern. The offsets of
				// its closing check are one greater than those of its opening check, because of
				// the extra leading position in a closing tag.
				if (*(UInt16*)&s.P_XML[(int)s.ofs]==60 && (*(UInt16*)&s.P_XML[(int)(s.ofs+2)])==80 && (*(UInt64*)&s.P_XML[(int)(s.ofs+1)])==18296165549211733UL && (*(UInt64*)&s.P_XML[(int)(s.ofs+5)])==23362616345034836UL && (*(UInt64*)&s.P_XML[(int)(s.ofs+9)])==23644177221943380UL && (*(UInt32*)&s.P_XML[(int)(s.ofs+13)])==4653125U && (*(UInt16*)&s.P_XML[(int)(s.ofs+15)])==89 && s.HasRemainingLength(16))
				{
					s.ofs += 16;
					bool bScanEndTagX;
					me.m_UPDATE_STRATEGY = PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM._FromXml(s, out bScanEndTagX);
					if (bScanEndTagX)
					{
						s.EnsureLength(18);
						if ((*(UInt32*)&s.P_XML[(int)s.ofs])!=3080252U || (*(UInt64*)&s.P_XML[(int)(s.ofs+2)])!=18296165549211733UL || (*(UInt64*)&s.P_XML[(int)(s.ofs+6)])!=23362616345034836UL || (*(UInt64*)&s.P_XML[(int)(s.ofs+10)])!=23644177221943380UL || (*(UInt32*)&s.P_XML[(int)(s.ofs+14)])!=4653125U || (*(UInt16*)&s.P_XML[(int)(s.ofs+16)])!=89)
						{
							s.ThrowXmlScanException("UPDATE-STRATEGY");
						}
						s.ofs += 17;
						if (*(UInt16*)&s.P_XML[(int)s.ofs]==62)
						{
							s.ofs++;
						}
						else
						{
							s.CheckEndTagC();
						}
					}
				}
				s.cCurrentFragment--;
				// This trailing whitespace skip leaves the scanner at this element's own closing
				// tag, which the caller then verifies.
				s.SkipWhiteSpace();

			}
			else
			{
				// strange: an empty element
				s.SkipWhiteSpace();
			}
			// Fields whose elements or attributes were absent keep their default value, null for
			// the reference fields tested in `_ToXml`, so writing the result back leaves those
			// parts out.
			return me;
		}
	}
}
