/*
 * Case-insensitive equality comparer for keyed collections such as Hashtable, comparing under the
 * invariant culture or a supplied one.
 */
namespace BrineRen.DatabaseService.Tools.Configuration
{
    using System;
    using System.Collections;
    using System.Globalization;

    internal class ConfigCultureComparer : IEqualityComparer
    {
        public CaseInsensitiveComparer _comparer;

        public ConfigCultureComparer()
        {
            this._comparer = CaseInsensitiveComparer.DefaultInvariant;
        }

        public ConfigCultureComparer(CultureInfo culture)
        {
            this._comparer = new CaseInsensitiveComparer(culture);
        }

        public new bool Equals(object x, object y)
        {
            if (this._comparer.Compare(x, y) == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Hashes the lowercased ToString text, so keys that differ only in case land in the same
        /// bucket; obj must not be null.
        /// </summary>
        public int GetHashCode(object obj)
        {
            return obj.ToString().ToLower().GetHashCode();
        }
    }
}
