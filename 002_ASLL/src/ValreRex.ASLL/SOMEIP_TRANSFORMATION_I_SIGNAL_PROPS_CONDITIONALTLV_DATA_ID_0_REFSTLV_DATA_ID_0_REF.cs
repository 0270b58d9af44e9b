/*
 * Reads and writes one XML reference element with a required DEST enum attribute, several optional
 * string attributes and text content, plus a container element that holds a list of these
 * elements. Writing goes through ToXml, which calls ToXmlInner and then appends a line break; the
 * container writes each non-null item through the item's own ToXml. Reading starts at FromXml,
 * which opens a scanner on a string and calls ReadXml. The container's ReadXml calls the item's
 * ReadXml once per child element and then checks the child's end tag itself, so the item reader
 * leaves that end tag unconsumed.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFSTLV_DATA_ID_0_REF;
using System;
using System.Xml;
using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public class SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFSTLV_DATA_ID_0_REF : ARRefBase
	{
		/// <summary>
		/// Required when reading: ReadXml throws RequiredAttributeMissing if no DEST attribute was
		/// found.
		/// </summary>
		protected TLV_DATA_ID_DEFINITION_SET__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text content; it stays null when ReadXml finds no content to read, and null
		/// writes an empty element body.
		/// </summary>
		protected string m_Value;
		public TLV_DATA_ID_DEFINITION_SET__SUBTYPES_ENUM DEST
		{
			get
			{
				return this.m_DEST;
			}
			set
			{
				this.m_DEST = value;
			}
		}
		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}
		public override void ToXml( XmlStreamWriter sbXml,  string sTag,  string sType)
		{
			MethodContext.Enter();
			this.ToXmlInner(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');// for formatting.
		}

		internal void ToXmlInner( XmlStreamWriter sbXml,  string sTag,  string sType)
		{
			// Estimates how many characters to reserve before writing: fixed counts for markup
			// plus eight per character of each optional string. With a 17-character sTag and every
			// optional string null, this gives 197.
			int nLength = 5 + sTag.Length + 8 + 26 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 83 + 12;
			sbXml.Expand((uint)nLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when the caller's type name differs from this class's own
			// name; the container passes exactly this name, so its items omit the attribute.
			if (sType !="SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONALTLV-DATA-ID-0-REFSTLV-DATA-ID-0-REF")
			{
				sbXml.Write(" xsi:type=\"SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONALTLV-DATA-ID-0-REFSTLV-DATA-ID-0-REF\"");
			}
			sbXml.Write(" DEST=\"");
			// The enum text is looked up by index in the shared name table only when the numeric
			// value is below 1; otherwise DEST is written with an empty value.
			if((int)this.m_DEST <1)
			{
				sbXml.WriteValue(__enumsubstypes__.TLV_DATA_ID_DEFINITION_SET__SUBTYPES[(int)this.m_DEST]);
			}
			sbXml.Write('"');
			if(this.m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteText(this.m_S);
				sbXml.Write('"');
			}
			if(this.m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteText(this.m_T);
				sbXml.Write('"');
			}
			if(this.m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteText(this.m_BASE);
				sbXml.Write('"');
			}
			if(this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteText(this.m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if(this.m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteText(this.m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			if (this.m_Value != null)
			{
				sbXml.WriteText(this.m_Value);
			}
			sbXml.WriteEndTag( sTag);
		}
		public static SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFSTLV_DATA_ID_0_REF FromXml(  string sXml)
		{
			MethodContext.Enter();
			// The scanner is given the expected tag name, and the using block disposes it even if
			// ReadXml throws; the end-tag flag is not used here.
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml,"TLV-DATA-ID-0-REF",false))
			{

				bool bScanEndTag;
				return ReadXml(s,out bScanEndTag);
			}
			
		}
		internal unsafe static SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFSTLV_DATA_ID_0_REF ReadXml( global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFSTLV_DATA_ID_0_REF ret = new SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFSTLV_DATA_ID_0_REF();
			bool b_DEST=false;
			bool b_S=false;
			bool b_T=false;
			bool b_BASE=false;
			bool b_BLUEPRINT_VALUE=false;
			bool b_INDEX = false;
			// Each pass tests one attribute at the current position. The loop ends only at the
			// close of the start tag, and unknown attributes are skipped rather than rejected.
			while(true)
			{
				s.SkipWhitespace();
				// Requested before the unaligned pointer reads below, which look up to 16
				// characters ahead for the longest name.
				s.Expand(16);
				
				s.CurrentAttribute = "DEST";
				// Reads the next characters as packed 16-bit units and compares them with fixed
				// constants. The OR of the differences is zero only when every part matches, and
				// the single-character test first turns away most mismatches. On a match, Position
				// skips the five compared characters.
				if(*(ushort*)((nint)s.Buffer + (s.Position + 1) * 2) == 69 && ((*(long*)((nint)s.Buffer + s.Position * 2) - 23644254530502724L) | (*(ushort*)((nint)s.Buffer + (s.Position + 4) * 2) - 61)) == 0)
				{
					s.Position += 5;

					// A repeated attribute throws DuplicateAttribute instead of overwriting the
					// first value.
					if(b_DEST)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
					}
					ret.m_DEST = (TLV_DATA_ID_DEFINITION_SET__SUBTYPES_ENUM)s.ReadEnumValue(__enumsubstypes__.TLV_DATA_ID_DEFINITION_SET__SUBTYPES);
					b_DEST = true;
				}
				else
				{

					s.CurrentAttribute = "S";
					// A one-letter name fits in a single 32-bit read that covers two characters.
					if(*(uint*)((nint)s.Buffer + s.Position * 2) == 3997779)
					{
						s.Position += 2;

						if(b_S)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
						}
						ret.m_S =(string)s.ReadAttributeValue();
						b_S = true;
					}
					else
					{

						s.CurrentAttribute = "T";
						if(*(uint*)((nint)s.Buffer + s.Position * 2) == 3997780)
						{
							s.Position += 2;

							if(b_T)
							{
								throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
							}
							ret.m_T =(string)s.ReadAttributeValue();
							b_T = true;
						}
						else
						{

							s.CurrentAttribute = "BASE";
							if(*(ushort*)((nint)s.Buffer + (s.Position + 1) * 2) == 65 && ((*(long*)((nint)s.Buffer + s.Position * 2) - 19422129879580738L) | (*(ushort*)((nint)s.Buffer + (s.Position + 4) * 2) - 61)) == 0)
							{
								s.Position += 5;

								if(b_BASE)
								{
									throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
								}
								ret.m_BASE =(string)s.ReadAttributeValue();
								b_BASE = true;
							}
							else
							{

								s.CurrentAttribute = "BLUEPRINT-VALUE";
								// The longest name is compared over 16 characters in four 64-bit
								// reads.
								if(*(ushort*)((nint)s.Buffer + (s.Position + 1) * 2) == 76 && ((*(long*)((nint)s.Buffer + s.Position * 2) - 19422138470236226L) | (*(long*)((nint)s.Buffer + (s.Position + 4) * 2) - 21955361721417808L) | (*(long*)((nint)s.Buffer + (s.Position + 8) * 2) - 18296242856329300L) | (*(long*)((nint)s.Buffer + (s.Position + 12) * 2) - 17170269937664076L)) == 0)
								{
									s.Position += 16;

									if(b_BLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
									}
									ret.m_BLUEPRINT_VALUE =(string)s.ReadAttributeValue();
									b_BLUEPRINT_VALUE = true;
								}
								else
								{

									s.CurrentAttribute = "INDEX";
									if(*(ushort*)((nint)s.Buffer + (s.Position + 1) * 2) == 78 && ((*(long*)((nint)s.Buffer + s.Position * 2) - 19422065455923273L) | (*(uint*)((nint)s.Buffer + (s.Position + 4) * 2) - 3997784)) == 0)
									{
										s.Position += 6;

										if(b_INDEX)
										{
											throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
										}
										ret.m_INDEX =(string)s.ReadAttributeValue();
										b_INDEX = true;
									}
									else
									{

										// Stops at the end of the start tag, which is either one
										// closing character or a two-character close; any other
										// text is treated as an unrecognised attribute and
										// skipped.
										if(*(ushort*)((nint)s.Buffer + s.Position * 2) == 62 || *(ushort*)((nint)s.Buffer + s.Position * 2) == 47 && *(ushort*)((nint)s.Buffer + (s.Position + 1) * 2) == 62)
										{
											break;
										}
										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}

			s.CurrentAttribute = null;
			// DEST is the only attribute this method requires; the error reports the type name
			// rather than the attribute name.
			if(!b_DEST)
			{
				throw new XmlScanException(Error.RequiredAttributeMissing, "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONALTLV-DATA-ID-0-REFSTLV-DATA-ID-0-REF", s.Location);
			}

			bScanEndTag	= true;
			// If the start tag closes with a single character, content follows and bScanEndTag
			// stays true; otherwise ScanStartTagEnd decides whether content and an end tag remain.
			if(*(ushort*)((nint)s.Buffer + s.Position * 2) == 62)
			{
				++s.Position;
			}
			else
			{
				bScanEndTag	= s.ScanStartTagEnd();
			}
			if(bScanEndTag)
			{

				string XMLValue =s.ReadText();
				// The text is read in two parts and joined. The end tag is left in place for the
				// caller, which checks it when bScanEndTag is true.
				ret.m_Value =XMLValue +s.ReadTextToEndTag();

				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}


			return ret;
		}
	}
	public partial class SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFS
	{

		/// <summary>
		/// Stays null until the first child is read; ToXmlInner treats null as no items.
		/// </summary>
		protected List<SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFSTLV_DATA_ID_0_REF> m_TLV_DATA_ID_0_REF;
		public List<SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFSTLV_DATA_ID_0_REF> TLV_DATA_ID_0_REF
		{
			get
			{
				return this.m_TLV_DATA_ID_0_REF;
			}
			set
			{
				this.m_TLV_DATA_ID_0_REF = value;
			}
		}


		public void ToXml( XmlStreamWriter sbXml,  string sTag)
		{
			MethodContext.Enter();
			this.ToXmlInner(sbXml, sTag);
			sbXml.Write('\r', '\n');// for formatting.
		}
		internal void ToXmlInner( XmlStreamWriter sbXml,  string sTag)
		{
			// Reserves space only for the start tag; each child reserves its own space when it is
			// written.
			int nLength = 5 + sTag.Length;
			sbXml.Expand((uint)nLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>','\r','\n');
			if (this.m_TLV_DATA_ID_0_REF != null)
			{
				foreach (SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFSTLV_DATA_ID_0_REF nItem in this.m_TLV_DATA_ID_0_REF)
				{
					if (nItem != null)
					{
						// Passing the item's own type name keeps each child free of xsi:type.
						nItem.ToXml(sbXml, "TLV-DATA-ID-0-REF","SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONALTLV-DATA-ID-0-REFSTLV-DATA-ID-0-REF");
					}
				}
			}
			sbXml.WriteEndTag( sTag);
		}
		public static SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFS FromXml(  string sXml)
		{
			MethodContext.Enter();
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml,"TLV-DATA-ID-0-REFS",false))
			{

				bool bScanEndTag;
				return ReadXml(s,out bScanEndTag);
			}
			
		}
		internal unsafe static SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFS ReadXml( global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFS ret = new SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFS();
			bScanEndTag	= true;
			if(*(ushort*)((nint)s.Buffer + s.Position * 2) == 62)
			{
				++s.Position;
			}
			else
			{
				bScanEndTag	= s.ScanContainerStartEnd();
			}

			if(bScanEndTag)
			{

				// Depth and TagStack record the expected child name while children are read; Depth
				// is lowered again after the loop.
				++s.Depth;
				s.TagStack[(int)s.Depth] = "TLV-DATA-ID-0-REF";
				while(true)
				{
					s.SkipWhitespace();
					// 19 characters cover the 18 compared below plus the one that IsTagNameEnd
					// checks.
					s.Expand(19);

					// The loop ends at the first node that is not this child's start tag.
					// IsTagNameEnd rejects longer names that share the same prefix.
					if(*(ushort*)((nint)s.Buffer + s.Position * 2) != 60 || *(ushort*)((nint)s.Buffer + (s.Position + 1) * 2) != 84 || ((*(long*)((nint)s.Buffer + (s.Position + 1) * 2) - 12666743324147796L) | (*(long*)((nint)s.Buffer + (s.Position + 5) * 2) - 18296234267705412L) | (*(long*)((nint)s.Buffer + (s.Position + 9) * 2) - 12666666014539821L) | (*(long*)((nint)s.Buffer + (s.Position + 13) * 2) - 19422125583302704L) | (*(ushort*)((nint)s.Buffer + (s.Position + 17) * 2) - 70)) != 0 || !s.IsTagNameEnd(18))
					{
						break;
					}
					s.Position += 18;

					if (ret.m_TLV_DATA_ID_0_REF == null)
					{
						ret.m_TLV_DATA_ID_0_REF = new List<SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFSTLV_DATA_ID_0_REF>();
					}
					bool b_TLV_DATA_ID_0_REF;
					// The item reader reports through the flag whether an end tag is still waiting
					// to be consumed.
					ret.m_TLV_DATA_ID_0_REF.Add(SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFSTLV_DATA_ID_0_REF.ReadXml(s, out b_TLV_DATA_ID_0_REF));
					if(b_TLV_DATA_ID_0_REF)
					{
						s.Expand(20);
						// Compares 19 characters of the end tag against packed constants; a
						// mismatch throws through ThrowEndTagMismatch. After the name, either the
						// closing character is stepped over or SkipToTagClose moves past whatever
						// remains.
						if(((*(uint*)((nint)s.Buffer + s.Position * 2) - 3080252) | (*(long*)((nint)s.Buffer + (s.Position + 2) * 2) - 12666743324147796L) | (*(long*)((nint)s.Buffer + (s.Position + 6) * 2) - 18296234267705412L) | (*(long*)((nint)s.Buffer + (s.Position + 10) * 2) - 12666666014539821L) | (*(long*)((nint)s.Buffer + (s.Position + 14) * 2) - 19422125583302704L) | (*(ushort*)((nint)s.Buffer + (s.Position + 18) * 2) - 70)) != 0)
						{
							s.ThrowEndTagMismatch("TLV-DATA-ID-0-REF");
						}
						s.Position += 19;

						if(*(ushort*)((nint)s.Buffer + s.Position * 2) == 62)
						{
							++s.Position;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}



				if (ret.m_TLV_DATA_ID_0_REF != null)
				{
					// The list no longer grows, so spare capacity is released.
					ret.m_TLV_DATA_ID_0_REF.TrimExcess();
				}
				// The container's own end tag is not consumed here.
				--s.Depth;
				s.SkipWhitespace();
			}
			else 
			{
				s.SkipWhitespace();
			}

			return ret;
		}
	}
}
