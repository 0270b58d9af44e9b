/*
 * Pairs a section header and color text with a function that picks, from a given entry array, the
 * entries belonging to that section. The analyzer calls Filter with the entries not yet claimed by
 * earlier sections and removes what it returns before the next filter runs. All three values are
 * set in the constructor and cannot change.
 */
using System;

namespace ValreRex.VDMUserControls.CrossReferencesView
{
   public class SectionFilter<TEntry>
   {
      #region Fields

      private readonly string _header;
      private readonly string _color;
      private readonly Func<TEntry[], TEntry[]> _filter;

      #endregion
      #region CTors

      public SectionFilter(string header, string color, Func<TEntry[], TEntry[]> filter)
      {
         _header = header;
         _color = color;
         _filter = filter;
      }

      #endregion
      #region Properties

      public string Header
      {
         get
         {
            return _header;
         }
      }

      public string Color
      {
         get
         {
            return _color;
         }
      }

      /// <summary>
      /// Should return a subset of its input: the analyzer removes exactly the returned entries
      /// from the remaining pool.
      /// </summary>
      public Func<TEntry[], TEntry[]> Filter
      {
         get
         {
            return _filter;
         }
      }

      #endregion
   }
}
