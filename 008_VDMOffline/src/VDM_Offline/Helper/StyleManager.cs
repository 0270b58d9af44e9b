/*
 * Adds and removes an extra style dictionary in a merged-dictionary collection that the caller
 * supplies through a delegate. The dictionary is loaded once at construction. The same instance is
 * added or removed each time, so switching repeatedly never stacks copies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Resources;
using ValreRex.VDMUserControls.Helper;

namespace ValreRex.VDM.Offline.Helper
{
    public class StyleManager
    {
        /// <summary>
        /// The delegate is invoked on every switch instead of once, so each switch uses the current
        /// collection. A null result turns either switch into a no-op.
        /// </summary>
        private readonly Func<ICollection<ResourceDictionary>> _getMergedDictionaries;
        private readonly ResourceDictionary _autosarResourceDictionary;

        public StyleManager(Func<ICollection<ResourceDictionary>> getMergedDictionaries)
        {
            _getMergedDictionaries = getMergedDictionaries;
            _autosarResourceDictionary = ResourceLoader.LoadResourceDictionary("AutosarElementStyles", "VDMAutosar");
        }

        private Func<ICollection<ResourceDictionary>> GetMergedDictionaries
        {
            get { return _getMergedDictionaries; }
        }

        private ResourceDictionary AutosarResourceDictionary
        {
            get { return _autosarResourceDictionary; }
        }

        public void SwitchToAutosarStyles()
        {
            ICollection<ResourceDictionary> mergedDictionaries = GetMergedDictionaries();

            // The Contains check stops a second call from adding the dictionary twice. Removal
            // needs no such check, because Remove on an absent item does nothing.
            if (mergedDictionaries != null
                && !mergedDictionaries.Contains(AutosarResourceDictionary))
            {
                mergedDictionaries.Add(AutosarResourceDictionary);
            }
        }

        public void SwitchToDefaultStyles()
        {
            GetMergedDictionaries()?.Remove(AutosarResourceDictionary);
        }
    }
}
