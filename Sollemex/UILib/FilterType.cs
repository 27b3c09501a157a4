/*
 * Describes a filter type with an id pair, a display name and lists of property names and value
 * ranges. Static helpers look a type up by FilterTypeId, falling back to the shared
 * UIUtils.FilterTypes list when no list is given.
 */
using System;
using System.Collections.Generic;
using Sollemex.Utils ;
using Sollemex.UtilsBase;

namespace Sollemex.UILib
{
    public class FilterType
    {
        private int id2;
        public int Id2
        {
            get { return id2; }
            set { id2 = value; }
        }

        private int filterTypeId;
        public int FilterTypeId
        {
            get { return filterTypeId; }
            set { filterTypeId = value; }
        }

        private string name = "Filter";
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public List<PairDouble> PropertyValueRanges = new List<PairDouble>() ;
        public List<String> PropertyNames  = new List<String>() ;

        public FilterType()
        {
        }

        /// <summary>
        /// Returns "Filter Unknown" when no entry matches.
        /// </summary>
        public static string TypeNameFindById(List<FilterType> filters, int aId)
        {
            string name = "Filter Unknown";
            FilterType filterType = TypeFindById(filters, aId);
            if (filterType != null)
                name = filterType.Name;
            return name;
        }

        public static FilterType TypeFindById(List<FilterType> filters, int aId)
        {
            FilterType result = null;
            // Passing null searches the shared UIUtils.FilterTypes list.
            List<FilterType> searchList = filters ?? UIUtils.FilterTypes;
            int index = TypeIndexFindById(searchList, aId);
            if (index != -1)
                result = searchList[index];
            return result;
        }

        /// <summary>
        /// Matches on FilterTypeId, not Id2, and returns the index of the first match or -1 if none
        /// matches. The list must not be null here, since only TypeFindById substitutes the shared
        /// list.
        /// </summary>
        public static int TypeIndexFindById(List<FilterType> filters, int aId)
        {
            int result = -1;
            int i = 0;
            foreach (FilterType filterType in filters)
            {
                if (filterType.FilterTypeId == aId)
                {
                    result = i;
                    break;
                }
                i++;
            }
            return result;
        }

        /// <summary>
        /// Returns Name, so list and combo controls show the filter's name.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
