/*
 * Decides whether an Asset passes a name filter and a folder-path filter, each of which can be
 * switched off; MatchesFilter combines them with AND. Changing any setting raises FilterChanged so
 * listeners can re-run MatchesFilter.
 */
using System;
using System.Linq;
using System.IO;

using GalsaNia.Game.Core.Game;

namespace GalsaNia.Game.Core.Assets
{
    public class AssetFilter
    {
        public event EventHandler FilterChanged;

        private string nameFilter;

        private string pathFilter;

        private bool nameFilterActive;

        private bool pathFilterActive;

        /// <summary>
        /// Fires FilterChanged even when the value is unchanged, unlike the string setters.
        /// </summary>
        public bool PathFilterActive
        {
            get { return pathFilterActive; }
            set
            {
                pathFilterActive = value;
                FireFilterChanged();
            }
        }

        public bool NameFilterActive
        {
            get { return nameFilterActive; }
            set
            {
                nameFilterActive = value;
                FireFilterChanged();
            }
        }

        public string PathFilter
        {
            get { return pathFilter; }
            set
            {
                if (this.pathFilter != value)
                {
                    this.pathFilter = value;
                    FireFilterChanged();
                }
            }
        }

        public string NameFilter
        {
            get { return nameFilter; }
            set
            {
                // Stored lowercase and compared with the lowercased display name, so "Door"
                // matches "Big DOOR".
                if (this.nameFilter != value.ToLower())
                {
                    this.nameFilter = value.ToLower();
                    FireFilterChanged();
                }
            }
        }

        /// <summary>
        /// Both filters start active but with null text, so every asset matches until a filter
        /// string is set.
        /// </summary>
        public AssetFilter()
        {
            nameFilterActive = true;
            pathFilterActive = true;
        }

        protected void FireFilterChanged()
        {
            if (this.FilterChanged != null)
                FilterChanged(this, EventArgs.Empty);
        }

        public bool MatchesFilter(Asset a)
        {
            bool matches = true;
            if (nameFilterActive && nameFilter != null)
                matches &= a.Displayname.ToLower().Contains(nameFilter);
            // Needs exact equality or a backslash after the prefix: "items" matches "items" and
            // "items\keys" but not "itemsold".
            if (pathFilterActive && pathFilter != null)
                matches &= a.Path.StartsWith(pathFilter + "\\") || a.Path == pathFilter;
            return matches;
        }

    }
}
