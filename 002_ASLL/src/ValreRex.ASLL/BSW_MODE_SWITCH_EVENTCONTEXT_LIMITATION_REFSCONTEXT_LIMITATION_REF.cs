/*
 * Serializes to and from XML a reference element that carries a DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes and a text body, plus two list wrappers that hold
 * either such references or mode instance references. Writing runs ToXml → ToXmlInternal, and each
 * wrapper calls every child's ToXml so each child ends up on its own line. Reading runs FromXml,
 * which opens an XmlStreamScanner on the string, then ScanXml, which consumes input from the
 * scanner's current position using raw pointer compares on its UTF-16 buffer. A child's ScanXml
 * stops before its closing tag and reports through bScanEndTag whether one is due, and the
 * wrapper's loop then checks and consumes that tag.
 */
using ValreRex.Xml.Dialects.File_BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	#region class BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF
	/// <summary>
	/// One reference entry: DEST is held as an enum index, and Value is the element's text content.
	/// </summary>
	public class BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF : ARRefBase
	{
		/// <summary>
		/// Stored as the enum's underlying integer, which is also used as an index into
		/// EnumTexts.BswDistinguishedPartitionSubtypes on both write and read.
		/// </summary>
		protected BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text between the start and end tags; null writes an empty body.
		/// </summary>
		protected string m_Value;

		public BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }

		/// <summary>
		/// Public entry point; appends CRLF after the element, which ToXmlInternal alone does not
		/// do.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The buffer estimate counts fixed markup plus eight output units per character of
			// each optional string. With the tag "CONTEXT-LIMITATION-REF" (22 chars) and all
			// strings null, this gives 5+22+8+27+5+5+8+19+9+66+12 = 186.
			int iSize = 5+sTag.Length+8/*xsiType*/+27/*REF typeName*/+5+(m_S==null ? 0 : m_S.Length*8)/*S*/+5+(m_T==null ? 0 : m_T.Length*8)/*T*/+8+(m_BASE==null ? 0 : m_BASE.Length*8)/*BASE*/+19+(m_BLUEPRINT_VALUE==null ? 0 : m_BLUEPRINT_VALUE.Length*8)/*BLUEPRINT_VALUE*/+9+(m_INDEX==null ? 0 : m_INDEX.Length*8)/*INDEX*/+66/*DEST static length*/+12;
			sbXml.Reserve((uint)iSize);

			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is emitted only when the caller's expected type differs from this class's
			// own type name; the wrapper passes the exact name, so its children never carry it.
			if(sType!="BSW-MODE-SWITCH-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF") { sbXml.Write(" xsi:type=\"BSW-MODE-SWITCH-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF\""); }

			sbXml.Write(" DEST=\"");
			// Only index 0 is looked up; any higher DEST value leaves the attribute as an empty
			// string.
			if ((int)m_DEST<1) sbXml.WriteRaw(EnumTexts.BswDistinguishedPartitionSubtypes[(int)m_DEST]);
			sbXml.Write('"');

			// Optional attributes are written only when non-null, and their values are escaped.
			if(m_S!=null) { sbXml.Write(" S=\""); sbXml.WriteEscaped(m_S); sbXml.Write('"'); }
			if(m_T!=null) { sbXml.Write(" T=\""); sbXml.WriteEscaped(m_T); sbXml.Write('"'); }
			if(m_BASE!=null) { sbXml.Write(" BASE=\""); sbXml.WriteEscaped(m_BASE); sbXml.Write('"'); }
			if(m_BLUEPRINT_VALUE!=null) { sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.WriteEscaped(m_BLUEPRINT_VALUE); sbXml.Write('"'); }
			if(m_INDEX!=null) { sbXml.Write(" INDEX=\""); sbXml.WriteEscaped(m_INDEX); sbXml.Write('"'); }

			sbXml.Write('>');

			// A null Value still produces a start and end tag with nothing between them.
			if(m_Value!=null) { sbXml.WriteEscaped(m_Value); }

			sbXml.WriteEndTag(sTag);
		}

		public static BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();

			// The scanner is told which root tag to expect before ScanXml takes over.
			using(global::Native.XmlStreamScanner Xml=new global::Native.XmlStreamScanner(sXml, "CONTEXT-LIMITATION-REF", false))
			{
				bool bScanEndTag;
				// The out flag is not used here, so the closing tag of a standalone parse is not
				// checked by this method.
				return ScanXml(Xml, out bScanEndTag);
			}
		}

		internal unsafe static BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF ScanXml(global::Native.XmlStreamScanner Xml, out bool bScanEndTag)
		{
			// One flag per attribute, used to reject repeats and, for DEST, to enforce presence.
			BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF Obj=new BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF();
			bool bScanned_DEST=false;
			bool bScanned_S=false;
			bool bScanned_T=false;
			bool bScanned_BASE=false;
			bool bScanned_BLUEPRINT_VALUE=false;
			bool bScanned_INDEX=false;

			while(true)
			{
				Xml.SkipWhitespace();

				// Sixteen characters of lookahead cover the longest name tested,
				// "BLUEPRINT-VALUE=", so every pointer read below stays inside the buffer.
				Xml.EnsureChars(16);
				Xml.CurrentAttribute="DEST";
				// Each name test first checks a single distinguishing character, then subtracts
				// packed 16-bit character constants and ORs the differences, so the result is zero
				// only when every character matches, including the trailing '='. CurrentAttribute
				// is set before each test so scanner errors can name it.
				if(Xml.pText[Xml.Pos+1]=='E'&&(*(long*)(Xml.pText+Xml.Pos)- 0x0054005300450044L|(uint)Xml.pText[Xml.Pos+4]- 0x3d)==0)
				{
					Xml.Pos+=5;
					if(bScanned_DEST) throw new XmlScanException(Error.AttributeOccursMoreThanOnce, "DEST", Xml.Location);

					// ReadEnum maps the quoted text to its position in the same table that
					// ToXmlInternal writes from.
					Obj.m_DEST=(BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM)Xml.ReadEnum(EnumTexts.BswDistinguishedPartitionSubtypes);
					bScanned_DEST=true;
				}
				else
				{
					Xml.CurrentAttribute="S";
					if(*(uint*)(Xml.pText+Xml.Pos)==0x003D0053/*"S="*/)
					{
						Xml.Pos+=2;
						if(bScanned_S) throw new XmlScanException(Error.AttributeOccursMoreThanOnce, "S", Xml.Location);

						Obj.m_S=Xml.ReadAttributeValue();
						bScanned_S=true;
					}
					else
					{
						Xml.CurrentAttribute="T";
						if(*(uint*)(Xml.pText+Xml.Pos)==0x003D0054/*"T="*/)
						{
							Xml.Pos+=2;
							if(bScanned_T) throw new XmlScanException(Error.AttributeOccursMoreThanOnce, "T", Xml.Location);

							Obj.m_T=Xml.ReadAttributeValue();
							bScanned_T=true;
						}
						else
						{
							Xml.CurrentAttribute="BASE";
							if(Xml.pText[Xml.Pos+1]=='A'&&(*(long*)(Xml.pText+Xml.Pos)- 0x0045005300410042L|(uint)Xml.pText[Xml.Pos+4]- 0x3d)==0)
							{
								Xml.Pos+=5;
								if(bScanned_BASE) throw new XmlScanException(Error.AttributeOccursMoreThanOnce, "BASE", Xml.Location);

								Obj.m_BASE=Xml.ReadAttributeValue();
								bScanned_BASE=true;
							}
							else
							{
								Xml.CurrentAttribute="BLUEPRINT-VALUE";
								// Four 64-bit words cover all 16 characters of the name plus '=';
								// on a match, Pos advances by 16.
								if(Xml.pText[Xml.Pos+1]=='L'&&(*(long*)(Xml.pText+Xml.Pos)- 0x00450055004C0042L|*(long*)(Xml.pText+Xml.Pos+4)- 0x004E004900520050L|*(long*)(Xml.pText+Xml.Pos+8)- 0x00410056002D0054L|*(long*)(Xml.pText+Xml.Pos+12)- 0x003D00450055004CL)==0)
								{
									Xml.Pos+=16;
									if(bScanned_BLUEPRINT_VALUE) throw new XmlScanException(Error.AttributeOccursMoreThanOnce, "BLUEPRINT-VALUE", Xml.Location);

									Obj.m_BLUEPRINT_VALUE=Xml.ReadAttributeValue();
									bScanned_BLUEPRINT_VALUE=true;
								}
								else
								{
									Xml.CurrentAttribute="INDEX";
									// One 64-bit and one 32-bit word cover the six characters of
									// the name and '='.
									if(Xml.pText[Xml.Pos+1]=='N'&&(*(long*)(Xml.pText+Xml.Pos)- 0x00450044004E0049L|(*(uint*)(Xml.pText+Xml.Pos+4)- 0x003D0058u))==0)
									{
										Xml.Pos+=6;
										if(bScanned_INDEX) throw new XmlScanException(Error.AttributeOccursMoreThanOnce, "INDEX", Xml.Location);

										Obj.m_INDEX=Xml.ReadAttributeValue();
										bScanned_INDEX=true;
									}
									else
									{
										// Anything that is not a known attribute ends the loop
										// only at '>' or "/>"; otherwise it is skipped, so unknown
										// attributes are tolerated.
										if(Xml.pText[Xml.Pos]=='>' || (Xml.pText[Xml.Pos]=='/' && Xml.pText[Xml.Pos+1]=='>')) break;
										Xml.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			Xml.CurrentAttribute=null;
			// DEST is the only mandatory attribute; a missing DEST fails the whole element.
			if(!bScanned_DEST) throw new XmlScanException(Error.RequiredAttributesMissing, "BSW-MODE-SWITCH-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF", Xml.Location);

			// A plain '>' means a body follows. Otherwise ScanStartTagEnd decides, and its answer
			// is returned so the caller knows whether to expect a closing tag.
			bScanEndTag=true;
			if(Xml.pText[Xml.Pos]=='>') { Xml.Pos++; }
			else { bScanEndTag=Xml.ScanStartTagEnd(); }

			if(bScanEndTag)
			{
				// The text is gathered in two reads and joined, which leaves the scanner at the
				// closing tag for the caller to match.
				string Pre_Value=Xml.ReadText();
				Obj.m_Value=string.Concat(Pre_Value, Xml.ReadTextEnd());
				Xml.SkipWhitespace();
			}
			else
			{
				Xml.SkipWhitespace();
			}

			return Obj;
		}
	}
	#endregion
	#region class BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFS
	public partial class BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFS
	{
		/// <summary>
		/// Stays null when no child element is read, so an empty wrapper round-trips as null, not
		/// as an empty list.
		/// </summary>
		protected List<BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> m_CONTEXT_LIMITATION_REF; //"CONTEXT-LIMITATION-REF" //"BSW-MODE-SWITCH-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF"

		public List<BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> CONTEXT_LIMITATION_REF { get { return m_CONTEXT_LIMITATION_REF; } set { m_CONTEXT_LIMITATION_REF = value; } }

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			ToXmlInternal(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Only the opening tag is reserved here, because each child reserves its own space.
			int iSize=5+sTag.Length;
			sbXml.Reserve((uint)iSize);

			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');

			if(m_CONTEXT_LIMITATION_REF!=null)
			{
				foreach(BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF a in m_CONTEXT_LIMITATION_REF)
				{
					// Null entries are skipped, so they vanish on the next read.
					if(a==null) continue;
					a.ToXml(sbXml, "CONTEXT-LIMITATION-REF", "BSW-MODE-SWITCH-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF");
				}
			}

			sbXml.WriteEndTag(sTag);
		}

		public static BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFS FromXml(string sXml)
		{
			RuntimeGuard.Check();

			using(global::Native.XmlStreamScanner Xml=new global::Native.XmlStreamScanner(sXml, "CONTEXT-LIMITATION-REFS", false))
			{
				bool bScanEndTag;
				return ScanXml(Xml, out bScanEndTag);
			}
		}

		internal unsafe static BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFS ScanXml(global::Native.XmlStreamScanner Xml, out bool bScanEndTag)
		{
			BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFS Obj=new BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFS();

			// A self-closing wrapper leaves bScanEndTag false and skips the child loop, leaving
			// the list null.
			bScanEndTag=true;
			if(Xml.pText[Xml.Pos]=='>') { Xml.Pos++; }
			else { bScanEndTag=Xml.ScanStartTagEndComplex(); }

			if(bScanEndTag)
			{
				// Depth and TagStack record the expected child name for the scanner and are
				// restored after the loop.
				Xml.Depth++;Xml.TagStack[Xml.Depth]="CONTEXT-LIMITATION-REF";
				while(true)
				{
					Xml.SkipWhitespace();

					Xml.EnsureChars(24);
					// Reads children only while the next tag is exactly "<CONTEXT-LIMITATION-REF".
					// IsNameEnd(23) rejects longer names sharing that prefix, and any other tag,
					// including the wrapper's own end tag, ends the loop and is left for the
					// caller.
					if(Xml.pText[Xml.Pos]!='<' || Xml.pText[Xml.Pos+1]!='C' || (*(long*)(Xml.pText+Xml.Pos+1)- 0x0054004E004F0043L|*(long*)(Xml.pText+Xml.Pos+5)- 0x002D005400580045L|*(long*)(Xml.pText+Xml.Pos+9)- 0x0049004D0049004CL|*(long*)(Xml.pText+Xml.Pos+13)- 0x0049005400410054L|*(long*)(Xml.pText+Xml.Pos+17)- 0x0052002D004E004FL|(*(uint*)(Xml.pText+Xml.Pos+21)- 0x00460045u))!=0 || !Xml.IsNameEnd(23)) break;
					Xml.Pos+=23;

					// The list is created lazily on the first child.
					if(Obj.m_CONTEXT_LIMITATION_REF==null) Obj.m_CONTEXT_LIMITATION_REF=new List<BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF>();
					bool FE_bScanEndTag;
					Obj.m_CONTEXT_LIMITATION_REF.Add(BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.ScanXml(Xml, out FE_bScanEndTag));
					// The child returned before its closing tag, so "</" plus the 22-character
					// name is matched here, and Pos then skips 24 characters.
					if(FE_bScanEndTag)
					{
						Xml.EnsureChars(25);
						if((*(uint*)(Xml.pText+Xml.Pos)- 0x002F003Cu|*(long*)(Xml.pText+Xml.Pos+2)- 0x0054004E004F0043L|*(long*)(Xml.pText+Xml.Pos+6)- 0x002D005400580045L|*(long*)(Xml.pText+Xml.Pos+10)- 0x0049004D0049004CL|*(long*)(Xml.pText+Xml.Pos+14)- 0x0049005400410054L|*(long*)(Xml.pText+Xml.Pos+18)- 0x0052002D004E004FL|(*(uint*)(Xml.pText+Xml.Pos+22)- 0x00460045u))!=0) Xml.ThrowEndTagExpected("CONTEXT-LIMITATION-REF");
						Xml.Pos+=24;

						// Whitespace or other content before '>' in the end tag is skipped rather
						// than rejected.
						if(Xml.pText[Xml.Pos]=='>') { Xml.Pos++; }
						else { Xml.SkipToTagEnd(); }
					}
				}
				// Drops spare capacity once the child count is final.
				if(Obj.m_CONTEXT_LIMITATION_REF!=null) Obj.m_CONTEXT_LIMITATION_REF.TrimExcess();
				// Restores the depth raised before the loop, so enclosing scans see their own
				// level again.
				Xml.Depth--;
				Xml.SkipWhitespace();
			}
			else
			{
				Xml.SkipWhitespace();
			}

			return Obj;
		}
	}
	#endregion

	#region class BSW_MODE_SWITCH_EVENTDISABLED_IN_MODE_IREFS
	public partial class BSW_MODE_SWITCH_EVENTDISABLED_IN_MODE_IREFS
	{
		/// <summary>
		/// Null unless at least one child element was read; each entry is parsed by
		/// MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF.ScanXml.
		/// </summary>
		protected List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF> m_DISABLED_IN_MODE_IREF; //"DISABLED-IN-MODE-IREF" //"MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REF"

		public List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF> DISABLED_IN_MODE_IREF { get { return m_DISABLED_IN_MODE_IREF; } set { m_DISABLED_IN_MODE_IREF = value; } }

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			ToXmlInternal(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			int iSize=5+sTag.Length;
			sbXml.Reserve((uint)iSize);

			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');

			if(m_DISABLED_IN_MODE_IREF!=null)
			{
				foreach(MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF a in m_DISABLED_IN_MODE_IREF)
				{
					// As in the reference wrapper, null entries are dropped on output.
					if(a==null) continue;
					a.ToXml(sbXml, "DISABLED-IN-MODE-IREF", "MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REF");
				}
			}

			sbXml.WriteEndTag(sTag);
		}

		public static BSW_MODE_SWITCH_EVENTDISABLED_IN_MODE_IREFS FromXml(string sXml)
		{
			RuntimeGuard.Check();

			using(global::Native.XmlStreamScanner Xml=new global::Native.XmlStreamScanner(sXml, "DISABLED-IN-MODE-IREFS", false))
			{
				bool bScanEndTag;
				return ScanXml(Xml, out bScanEndTag);
			}
		}

		internal unsafe static BSW_MODE_SWITCH_EVENTDISABLED_IN_MODE_IREFS ScanXml(global::Native.XmlStreamScanner Xml, out bool bScanEndTag)
		{
			BSW_MODE_SWITCH_EVENTDISABLED_IN_MODE_IREFS Obj=new BSW_MODE_SWITCH_EVENTDISABLED_IN_MODE_IREFS();

			bScanEndTag=true;
			if(Xml.pText[Xml.Pos]=='>') { Xml.Pos++; }
			else { bScanEndTag=Xml.ScanStartTagEndComplex(); }

			if(bScanEndTag)
			{
				Xml.Depth++;Xml.TagStack[Xml.Depth]="DISABLED-IN-MODE-IREF";
				while(true)
				{
					Xml.SkipWhitespace();

					Xml.EnsureChars(23);
					// Same technique for the 21-character "DISABLED-IN-MODE-IREF": five 64-bit
					// words plus one char after '<', then IsNameEnd(22) checks the name ends
					// there.
					if(Xml.pText[Xml.Pos]!='<' || Xml.pText[Xml.Pos+1]!='D' || (*(long*)(Xml.pText+Xml.Pos+1)- 0x0041005300490044L|*(long*)(Xml.pText+Xml.Pos+5)- 0x00440045004C0042L|*(long*)(Xml.pText+Xml.Pos+9)- 0x002D004E0049002DL|*(long*)(Xml.pText+Xml.Pos+13)- 0x00450044004F004DL|*(long*)(Xml.pText+Xml.Pos+17)- 0x004500520049002DL|(uint)Xml.pText[Xml.Pos+21]- 0x46)!=0 || !Xml.IsNameEnd(22)) break;
					Xml.Pos+=22;

					if(Obj.m_DISABLED_IN_MODE_IREF==null) Obj.m_DISABLED_IN_MODE_IREF=new List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF>();
					bool FE_bScanEndTag;
					Obj.m_DISABLED_IN_MODE_IREF.Add(MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF.ScanXml(Xml, out FE_bScanEndTag));
					if(FE_bScanEndTag)
					{
						Xml.EnsureChars(24);
						// Matches "</" plus the 21-character name, then advances 23 characters.
						if((*(uint*)(Xml.pText+Xml.Pos)- 0x002F003Cu|*(long*)(Xml.pText+Xml.Pos+2)- 0x0041005300490044L|*(long*)(Xml.pText+Xml.Pos+6)- 0x00440045004C0042L|*(long*)(Xml.pText+Xml.Pos+10)- 0x002D004E0049002DL|*(long*)(Xml.pText+Xml.Pos+14)- 0x00450044004F004DL|*(long*)(Xml.pText+Xml.Pos+18)- 0x004500520049002DL|(uint)Xml.pText[Xml.Pos+22]- 0x46)!=0) Xml.ThrowEndTagExpected("DISABLED-IN-MODE-IREF");
						Xml.Pos+=23;

						if(Xml.pText[Xml.Pos]=='>') { Xml.Pos++; }
						else { Xml.SkipToTagEnd(); }
					}
				}
				if(Obj.m_DISABLED_IN_MODE_IREF!=null) Obj.m_DISABLED_IN_MODE_IREF.TrimExcess();
				Xml.Depth--;
				Xml.SkipWhitespace();
			}
			else
			{
				Xml.SkipWhitespace();
			}

			return Obj;
		}
	}
	#endregion
}
