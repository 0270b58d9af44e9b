/*
 * Converts a SHORT-NAME-FRAGMENTS container, which has no attributes of its own, between XML and a
 * list of SHORT_NAME_FRAGMENT children. ToXml wraps ToInnerXml, which writes the start tag, each
 * non-null list item through the item's own ToXml, and the end tag. FromXml opens a scanner and
 * calls InnerFromXml. InnerFromXml pushes the child tag name onto the scanner's tag stack and
 * reads consecutive children through SHORT_NAME_FRAGMENT.InnerFromXml. When a child reports
 * content, InnerFromXml checks that child's closing tag itself.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Diagnostics;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSHORT_NAME_FRAGMENTS
    {
     
     
     
      // Member variable

      protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

     /// <summary>
      ///   <para>Gets or sets the value backing the <b>SHORT-NAME-FRAGMENT</b> elements.</para>
      /// </summary>
      /// <value>The list of <b>SHORT-NAME-FRAGMENT</b> elements.</value>
      public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
      {
         [DebuggerStepThrough]
         get
         {
            return this.m_SHORT_NAME_FRAGMENT;
         }
         set
         {
            // A null list is allowed, and ToInnerXml then writes an empty container.
            this.m_SHORT_NAME_FRAGMENT = value;
         }
      }

      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         Guard.Check();

          ToInnerXml(sbXml, sTag);


         sbXml.Append('\r', '\n');

      }

      internal void ToInnerXml(XmlStreamWriter sbXml, string sTag)
      {
         int cb;


      // Reserves room for the start tag only. With sTag "SHORT-NAME-FRAGMENTS" (20 characters), cb
      // is 25.
      cb = 5 + sTag.Length;
      sbXml.Reserve((uint) cb);
      sbXml.Append('<');
      sbXml.Append(sTag);



         sbXml.Append('>', '\r', '\n');

         if (this.m_SHORT_NAME_FRAGMENT != null)
         {
            foreach (var item in this.m_SHORT_NAME_FRAGMENT)
            {
               // Null entries are skipped, so the number of children written can be lower than
               // Count.
               if (item != null)
               {
                  item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
               }
            }
         }


      sbXml.AppendEndTag(sTag);

      }



      public static CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
      {
         Guard.Check();
         using (XmlScan s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
         {
            bool bScanEndTag;
            return CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSHORT_NAME_FRAGMENTS.InnerFromXml(s, out bScanEndTag);
         }
      }

      internal unsafe static CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSHORT_NAME_FRAGMENTS InnerFromXml(XmlScan s, out bool bScanEndTag)
      {
         CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSHORT_NAME_FRAGMENTS o = new CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSHORT_NAME_FRAGMENTS();

         // There is no attribute loop. The start tag must close at iPos, either by the single
         // matched character or through NEElementEnd, whose result says whether children follow.
         bScanEndTag = true;
         if ((*((ushort*) ((byte*) s.pBuf + s.iPos * 2))) == 62)
         {
            s.iPos += 1;
         }
         else
         {
             bScanEndTag = s.NEElementEnd();
         }
         if (bScanEndTag)
         {
            // The child tag name is pushed at the next depth for the whole loop and popped after
            // it.
            s.iTagDepth++;
            s.aTagStack[s.iTagDepth] = "SHORT-NAME-FRAGMENT";
            while (true)
            {
               s.Skip();
               s.Verify(21);
               // Verifies 21 characters ahead and stops at the first thing that is not a child
               // start tag followed by whitespace. On a match, 20 characters are skipped before
               // the child reads its attributes.
               if ((*((ushort*) ((byte*) s.pBuf + s.iPos * 2))) != 60 || (*((ushort*) ((byte*) s.pBuf + (s.iPos + 1u) * 2))) != 83 || ((*((long*) ((byte*) s.pBuf + (s.iPos + 1u) * 2))) - unchecked(23081287397408851L) | (*((long*) ((byte*) s.pBuf + (s.iPos + 5u) * 2))) - unchecked(18296208496590932L) | (*((long*) ((byte*) s.pBuf + (s.iPos + 9u) * 2))) - unchecked(19703441647796301L) | (*((long*) ((byte*) s.pBuf + (s.iPos + 13u) * 2))) - unchecked(21673878153658450L) | (*((int*) ((byte*) s.pBuf + (s.iPos + 17u) * 2))) - 5111877 | (*((ushort*) ((byte*) s.pBuf + (s.iPos + 19u) * 2))) - 84) != 0 || !s.TestWhiteSpace(20u))
               {
                  break;
               }
               s.iPos += 20u;
               // The list is created at the first child, so a container with no children keeps a
               // null list.
               if (o.m_SHORT_NAME_FRAGMENT == null)
               {
                  o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

               }
               bool bScanEndTag1;
               o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.InnerFromXml(s, out bScanEndTag1));
               // When the child reports content, its closing tag is matched here: 22 characters
               // are verified and 21 are consumed. The closing tag must end with the single end
               // character, or ExpectedEndTag or ExpectedEnd is raised.
               if (bScanEndTag1)
               {
                  s.Verify(22);
                  if (((*((int*) ((byte*) s.pBuf + s.iPos * 2))) - 3080252 | (*((long*) ((byte*) s.pBuf + (s.iPos + 2u) * 2))) - unchecked(23081287397408851L) | (*((long*) ((byte*) s.pBuf + (s.iPos + 6u) * 2))) - unchecked(18296208496590932L) | (*((long*) ((byte*) s.pBuf + (s.iPos + 10u) * 2))) - unchecked(19703441647796301L) | (*((long*) ((byte*) s.pBuf + (s.iPos + 14u) * 2))) - unchecked(21673878153658450L) | (*((int*) ((byte*) s.pBuf + (s.iPos + 18u) * 2))) - 5111877 | (*((ushort*) ((byte*) s.pBuf + (s.iPos + 20u) * 2))) - 84) != 0)
                  {
                     s.ExpectedEndTag("SHORT-NAME-FRAGMENT");
                  }
                  s.iPos += 21u;
                  if ((*((ushort*) ((byte*) s.pBuf + s.iPos * 2))) == 62)
                  {
                     s.iPos += 1;
                  }
                  else
                  {
                     s.ExpectedEnd();
                  }
               }
            }
            if (o.m_SHORT_NAME_FRAGMENT != null)
            {
               // Drops spare list capacity once the number of children is known.
               o.m_SHORT_NAME_FRAGMENT.TrimExcess();
            }
            s.iTagDepth--;
            s.Skip();
         }
         else
         {
            s.Skip();
         }
         return o;
      }
    }
}
