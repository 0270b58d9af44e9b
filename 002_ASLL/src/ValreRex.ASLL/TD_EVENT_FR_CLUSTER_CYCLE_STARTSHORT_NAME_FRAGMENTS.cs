/*
 * Serializes and parses two XML element types: a container for a list of short name fragment
 * children, and a reference element with a required DEST enum attribute, optional string
 * attributes and text content. Each type writes itself through ToXml, which calls VToolbox
 * require() before delegating to WriteXmlContent and appending a line break. Each reads itself
 * through FromXml, which wraps the string in a scanner and hands it to ReadXml. ReadXml advances
 * the scanner's shared cursor s.i over its buffer s.pch, so the caller resumes right after the
 * element. The bool it returns through bScanEndTag tells the caller whether a separate end tag
 * still has to be consumed.
 */
using XmlScannerReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_FR_CLUSTER_CYCLE_STARTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;
namespace ValreRex.ASLL
{
	public partial class TD_EVENT_FR_CLUSTER_CYCLE_STARTSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the first child is read or a list is assigned; writing skips both a
		/// null list and null entries.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get   { return m_SHORT_NAME_FRAGMENT;  }
			set   { m_SHORT_NAME_FRAGMENT = value; }
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteXmlContent(sbXml,sTag);
			sbXml.BlockCopy('\r','\n');
		}
		internal void WriteXmlContent(XmlStreamWriter sbXml,string sTag)
		{
			// Reserves room before writing the start tag; for a 20-character tag such as
			// SHORT-NAME-FRAGMENTS this requests 25 units.
			int __i = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)__i);
			sbXml.BlockCopy('<');
			sbXml.BlockCopy(sTag);
			sbXml.BlockCopy('>','\r','\n');
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				// Each non-null child is written with SHORT-NAME-FRAGMENT passed as both its tag
				// and its type name.
				foreach(var __t in m_SHORT_NAME_FRAGMENT)
					if(__t != null)
						__t.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
			}
			sbXml.BlockCopyEnd(sTag);
		}
		public static ValreRex.ASLL.TD_EVENT_FR_CLUSTER_CYCLE_STARTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The using block disposes the scanner once ReadXml returns, and the end-tag flag is
			// discarded because nothing follows the root.
			using(XmlScannerReader __t = new XmlScannerReader(sXml,"SHORT-NAME-FRAGMENTS",false))
				return ReadXml(__t,out bool __b);
		}
		internal static unsafe ValreRex.ASLL.TD_EVENT_FR_CLUSTER_CYCLE_STARTSHORT_NAME_FRAGMENTS ReadXml(XmlScannerReader s,out bool bScanEndTag)
		{
			ValreRex.ASLL.TD_EVENT_FR_CLUSTER_CYCLE_STARTSHORT_NAME_FRAGMENTS __t = new ValreRex.ASLL.TD_EVENT_FR_CLUSTER_CYCLE_STARTSHORT_NAME_FRAGMENTS();
			bScanEndTag  =  true;
			// A '>' here means the start tag is closed and children follow; otherwise ScanPostTag
			// decides whether the element has content at all.
			if(s.pch[s.i] == '>')
				s.i++;
			else
				bScanEndTag  =  s.ScanPostTag();
			if(bScanEndTag)
			{
				// Pushes the expected child name onto the scanner's tag stack; the matching pop
				// after the loop keeps iTag balanced.
				s.iTag++;
				s.tagStack[s.iTag] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
					s.ScanWhiteSpace();
					s.ParseMode(21);
					// Compares packed 64-bit and 32-bit chunks of the buffer against constants in
					// a single OR-ed test, where zero means every chunk matched. IsTagNameEnd(20)
					// then rejects longer names that share the same prefix. Any other element ends
					// the loop.
					if(s.pch[s.i] == '<' && s.pch[s.i + 1] == 'S' && (*(ulong*)&s.pch[s.i + 1] - 0x0052004F00480053UL | *(ulong*)&s.pch[s.i + 5] - 0x0041004E002D0054UL | *(ulong*)&s.pch[s.i + 9] - 0x0046002D0045004DUL | *(ulong*)&s.pch[s.i + 13] - 0x004D004700410052UL | (ulong)(*(uint*)&s.pch[s.i + 17] - 0x004E0045U) | (ulong)(uint)(s.pch[s.i + 19] - 'T')) == 0 && s.IsTagNameEnd(20))
					{
						s.i += 20;
						if(__t.m_SHORT_NAME_FRAGMENT == null)
							__t.m_SHORT_NAME_FRAGMENT = new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
						// When the returned flag is true, the child had content, so its end tag
						// must be checked and consumed here.
						__t.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s,out bool __b));
						if(__b)
						{
							s.ParseMode(22);
							// Uses the same packed comparison on the closing tag; any nonzero
							// difference throws an end-tag mismatch before the cursor moves past
							// it.
							if(((ulong)(*(uint*)&s.pch[s.i] - 0x002F003CU) | *(ulong*)&s.pch[s.i + 2] - 0x0052004F00480053UL | *(ulong*)&s.pch[s.i + 6] - 0x0041004E002D0054UL | *(ulong*)&s.pch[s.i + 10] - 0x0046002D0045004DUL | *(ulong*)&s.pch[s.i + 14] - 0x004D004700410052UL | (ulong)(*(uint*)&s.pch[s.i + 18] - 0x004E0045U) | (ulong)(uint)(s.pch[s.i + 20] - 'T')) != 0)
								s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
							s.i += 21;
							if(s.pch[s.i] == '>')
								s.i++;
							else
								s.ThrowTagNotClosed();
						}
					}
					else
						break;
				}
				// Shrinks the list to its final count once parsing is done.
				if(__t.m_SHORT_NAME_FRAGMENT != null)
					__t.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.iTag--;
				s.ScanWhiteSpace();
			}
			else
				s.ScanWhiteSpace();
			return __t;
		}
	}
	public partial class TD_EVENT_FR_CLUSTER_CYCLE_STARTECU_INSTANCE_REF : ARRefBase
	{
		protected ECU_INSTANCE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public ECU_INSTANCE__SUBTYPES_ENUM DEST
		{
			get   { return m_DEST;  }
			set   { m_DEST = value; }
		}
		public string Value
		{
			get   { return m_Value;  }
			set   { m_Value = value; }
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteXmlContent(sbXml,sTag,sType);
			sbXml.BlockCopy('\r','\n');
		}
		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the buffer size up front, counting each optional attribute at 8 units per
			// character; a 3-character m_S adds 24 on top of its fixed 5.
			int __i = 5 + sTag.Length + 8 + 12 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 47 + 12;
			sbXml.EnsureCapacity((uint)__i);
			sbXml.BlockCopy('<');
			sbXml.BlockCopy(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this class's own type name.
			if(sType != "TD-EVENT-FR-CLUSTER-CYCLE-STARTECU-INSTANCE-REF")
				sbXml.BlockCopy(" xsi:type=\"TD-EVENT-FR-CLUSTER-CYCLE-STARTECU-INSTANCE-REF\"");
			sbXml.BlockCopy(" DEST=\"");
			if((int)m_DEST < 1)
				sbXml.BlockCopyValue(Utility.m_evECU_INSTANCE__SUBTYPES_ENUM[(int)m_DEST]);

			sbXml.BlockCopy('"');
			if(m_S != null)
			{
				sbXml.BlockCopy(" S=\"");
				sbXml.Write(m_S);
				sbXml.BlockCopy('"');
			}
			if(m_T != null)
			{
				sbXml.BlockCopy(" T=\"");
				sbXml.Write(m_T);
				sbXml.BlockCopy('"');
			}
			if(m_BASE != null)
			{
				sbXml.BlockCopy(" BASE=\"");
				sbXml.Write(m_BASE);
				sbXml.BlockCopy('"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.BlockCopy(" BLUEPRINT-VALUE=\"");
				sbXml.Write(m_BLUEPRINT_VALUE);
				sbXml.BlockCopy('"');
			}
			if(m_INDEX != null)
			{
				sbXml.BlockCopy(" INDEX=\"");
				sbXml.Write(m_INDEX);
				sbXml.BlockCopy('"');
			}
			sbXml.BlockCopy('>');
			if(m_Value != null)
				sbXml.Write(m_Value);

			sbXml.BlockCopyEnd(sTag);
		}
		public static ValreRex.ASLL.TD_EVENT_FR_CLUSTER_CYCLE_STARTECU_INSTANCE_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(XmlScannerReader __t = new XmlScannerReader(sXml,"ECU-INSTANCE-REF",false))
				return ReadXml(__t,out bool __b);
		}
		internal static unsafe ValreRex.ASLL.TD_EVENT_FR_CLUSTER_CYCLE_STARTECU_INSTANCE_REF ReadXml(XmlScannerReader s,out bool bScanEndTag)
		{
			ValreRex.ASLL.TD_EVENT_FR_CLUSTER_CYCLE_STARTECU_INSTANCE_REF __t = new ValreRex.ASLL.TD_EVENT_FR_CLUSTER_CYCLE_STARTECU_INSTANCE_REF();
			// One flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX. A
			// repeated attribute throws DuplicateAttribute, and __s1 also enforces that DEST is
			// present.
			bool	__s1 = false,
					__s2 = false,
					__s3 = false,
					__s4 = false,
					__s5 = false,
					__s6 = false;
			while (true)
			{
				s.ScanWhiteSpace();
				s.ParseMode(16); s.tag = "DEST";
				// A single-character check filters cheaply before the wide compare. The compare
				// includes the '=', so skipping 5 lands the cursor on the value.
				if(s.pch[s.i + 1] == 'E' && (*(ulong*)&s.pch[s.i] - 0x0054005300450044UL | (ulong)(uint)(s.pch[s.i + 4] - '=')) == 0)
				{
					s.i += 5;
					if(__s1)
						throw new XmlScanException(Error.DuplicateAttribute,"DEST",s.Location);
					__t.m_DEST = (ECU_INSTANCE__SUBTYPES_ENUM)s.ScanEnumValue(Utility.m_evECU_INSTANCE__SUBTYPES_ENUM);
					__s1 = true;
				}
				else
				{
					s.tag = "S";
					// One 32-bit read covers both the one-letter name and its '='.
					if(*(uint*)&s.pch[s.i] == 0x003D0053U)
					{
						s.i += 2;
						if(__s2)
							throw new XmlScanException(Error.DuplicateAttribute,"S",s.Location);
						__t.m_S = s.ScanStringValue();
						__s2 = true;
					}
					else
					{
						s.tag = "T";
						if(*(uint*)&s.pch[s.i] == 0x003D0054U)
						{
							s.i += 2;
							if(__s3)
								throw new XmlScanException(Error.DuplicateAttribute,"T",s.Location);
							__t.m_T = s.ScanStringValue();
							__s3 = true;
						}
						else
						{
						s.tag = "BASE";
						if(s.pch[s.i + 1] == 'A' && (*(ulong*)&s.pch[s.i] - 0x0045005300410042UL | (ulong)(uint)(s.pch[s.i + 4] - '=')) == 0)
						{
						    s.i += 5;
							if(__s4)
								throw new XmlScanException(Error.DuplicateAttribute,"BASE",s.Location);
							__t.m_BASE = s.ScanStringValue();
							__s4 = true;
						}
						else
						{
						s.tag = "BLUEPRINT-VALUE";
						if(s.pch[s.i + 1] == 'L' && (*(ulong*)&s.pch[s.i] - 0x00450055004C0042UL | *(ulong*)&s.pch[s.i + 4] - 0x004E004900520050UL | *(ulong*)&s.pch[s.i + 8] - 0x00410056002D0054UL | *(ulong*)&s.pch[s.i + 12] - 0x003D00450055004CUL) == 0)
						{
						    s.i += 16;
							if(__s5)
								throw new XmlScanException(Error.DuplicateAttribute,"BLUEPRINT-VALUE",s.Location);
							__t.m_BLUEPRINT_VALUE = s.ScanStringValue();
							__s5 = true;
						}
						else
						{
						s.tag = "INDEX";
						if(s.pch[s.i + 1] == 'N' && (*(ulong*)&s.pch[s.i] - 0x00450044004E0049UL | (ulong)(*(uint*)&s.pch[s.i + 4] - 0x003D0058U)) == 0)
						{
						    s.i += 6;
							if(__s6)
								throw new XmlScanException(Error.DuplicateAttribute,"INDEX",s.Location);
							__t.m_INDEX = s.ScanStringValue();
							__s6 = true; 
						}
						else
						{
							// Stops at '>' or '/>' without consuming it, so the code after the
							// loop can decide about content; any other attribute is passed to
							// ScanUnknow.
							if(s.pch[s.i] == '>' || (s.pch[s.i] == '/' && s.pch[s.i + 1] == '>'))
								break;
							
							s.ScanUnknow();
						}
						}
						}
						}
					}
				}
			}
			s.tag = null;
			// DEST is the only required attribute; without it parsing fails even if every other
			// attribute was read.
			if(! __s1)
				throw new XmlScanException(Error.RequiredAttributeMissing,"TD-EVENT-FR-CLUSTER-CYCLE-STARTECU-INSTANCE-REF",s.Location);
			bScanEndTag  =  true;
			// A '>' means text content follows; otherwise ScanTagEnd reports whether the tag was
			// self-closed.
			if(s.pch[s.i] == '>')
				s.i++;
			else
				bScanEndTag  =  s.ScanTagEnd();
			if(bScanEndTag)
			{
				string sContents = s.ScanAllTagContents();
				// The element's value is its text contents joined with whatever markup
				// ReadAllLeftMarkup returns.
				__t.m_Value  = string.Concat(sContents,s.ReadAllLeftMarkup());
				s.ScanWhiteSpace();
			}
			else
				s.ScanWhiteSpace();
			return __t;
		}
	}
}
