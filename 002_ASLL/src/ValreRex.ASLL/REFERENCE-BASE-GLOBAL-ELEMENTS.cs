/*
 * Reads and writes a container element whose children are GLOBAL-ELEMENT tags, each holding one
 * REFERRABLE__SUBTYPES_ENUM value as text. ToXml writes the wrapper tag, then one child for each
 * enum entry in Choice, then the end tag. FromXml opens the wrapper and keeps matching
 * GLOBAL-ELEMENT children until one fails to match, adding each parsed enum to Choice. Both
 * directions convert between enum values and text through the same EnumTags table.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REFERENCE_BASE_GLOBAL_ELEMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class REFERENCE_BASEGLOBAL_ELEMENTS
	{
		/// <summary>
		/// Holds boxed objects and stays null when no children were parsed; only
		/// REFERRABLE__SUBTYPES_ENUM entries produce output.
		/// </summary>
		protected List<Object> m_Choice;

		public List<Object> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Consistency.__check_consistency();

			__ToXml(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			int len=5+sTag.Length;
			sbXml.CheckBufferAdvance((uint)len);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');

			if(m_Choice != null)
			{
				foreach(var choice in m_Choice)
				{
					// Entries of any other type fall through this test and are left out of the
					// output without an error.
					if(choice is REFERRABLE__SUBTYPES_ENUM)
					{
						var choice_enum = (REFERRABLE__SUBTYPES_ENUM)choice;
						sbXml.WriteChecked("<GLOBAL-ELEMENT>");
						// Values at or above the table bound write nothing, so the child comes out
						// as an empty GLOBAL-ELEMENT.
						if((int)choice_enum < 1215)
							sbXml.WriteChecked(EnumTags.Instance.REFERRABLE__SUBTYPES[(int)choice_enum]);
						sbXml.WriteChecked("</GLOBAL-ELEMENT>\r\n");
					}
				}
			}

			sbXml.WriteEndTag(sTag);
		}


		public static REFERENCE_BASEGLOBAL_ELEMENTS FromXml(string sXml)
		{
			Consistency.__check_consistency();

			using(XmlScanner s = new XmlScanner(sXml, "GLOBAL-ELEMENTS", false))
			{
				bool bScanEndTag;
				var _this = FromXml(s, out bScanEndTag);
				return _this;
			}
		}

		internal static unsafe REFERENCE_BASEGLOBAL_ELEMENTS FromXml(XmlScanner s, out bool bScanEndTag)
		{
			var _this = new REFERENCE_BASEGLOBAL_ELEMENTS();
			bScanEndTag=true;
			// A '>' here means the opening tag ends directly; otherwise __scan_end_tag decides,
			// and a false result skips the child loop and leaves Choice null.
			if(s.Buffer[s.i]=='>')
				s.i++;
			else
				bScanEndTag=s.__scan_end_tag();
			if(bScanEndTag)
			{

				/* loop choices of the element */
				for(;;)
				{
					s.__scan_point();
					Object _o=null;
					

					// Pushes the child tag name onto the scanner's tag stack for this iteration;
					// the decrement below pops it whether or not a child matched.
					s.__got_tag++;
					s.__got_tag_stack[s.__got_tag]="GLOBAL-ELEMENT";
					s.CheckBufferAdvance(16);
					if(
						s.Buffer[s.i]=='<'&&
						s.Buffer[s.i+1]=='G'&&
						((*(long*)(s.Buffer+s.i+1)^0x0042004F004C0047L)   /* "GLOB" */
						|(*(long*)(s.Buffer+s.i+5)^0x0045002D004C0041L)  /* "AL-E" */
						|(*(long*)(s.Buffer+s.i+9)^0x0045004D0045004CL) /* "LEME" */
						|(*(uint*)(s.Buffer+s.i+13)^0x0054004Eu)) ==0&& /* "NT" */
						s.__is_tag_end(15)
					){
						s.i+=15;
						bool bScanEndTag_1=s.__scan_end_tag();
						if(_o!=null)
							throw new XmlScanException(Error.too_many_filled_choices,"GLOBAL-ELEMENT",s.LineNumber);
						if(bScanEndTag_1)
						{
							_o=(REFERRABLE__SUBTYPES_ENUM)s.__scan_enum_value(EnumTags.Instance.REFERRABLE__SUBTYPES);
							s.CheckBufferAdvance(17);
							if(
								((*(uint*)(s.Buffer+s.i)^0x002F003Cu)   /* "</" */
								|(*(long*)(s.Buffer+s.i+2)^0x0042004F004C0047L)  /* "GLOB" */
								|(*(long*)(s.Buffer+s.i+6)^0x0045002D004C0041L)  /* "AL-E" */
								|(*(long*)(s.Buffer+s.i+10)^0x0045004D0045004CL) /* "LEME" */
								|(*(uint*)(s.Buffer+s.i+14)^0x0054004Eu)) !=0    /* "NT" */
							)
								s.__all_check_write_pair_term("GLOBAL-ELEMENT");
							// Steps past the sixteen characters of the closing tag name; the final
							// '>' is consumed here or handed to __match_my_end_tag.
							s.i+=16;
							if(s.Buffer[s.i]=='>')
								s.i++;
							else
								s.__match_my_end_tag();
						}
						else
							throw new XmlScanException(Error.choice_tag_empty,"GLOBAL-ELEMENT",s.LineNumber);
					}

					s.__got_tag--;
					// The first position that is not a GLOBAL-ELEMENT tag, such as the wrapper's
					// end tag, ends the loop.
					if(_o==null)
						break;
					if(_this.m_Choice==null)
						_this.m_Choice=new List<Object>();
					_this.m_Choice.Add(_o);
				}
				// Trims spare list capacity once parsing is done.
				if(_this.m_Choice != null)
					_this.m_Choice.TrimExcess();
				s.__scan_point();
			}
			else
				s.__scan_point();
			return _this;
		}



	}
}
