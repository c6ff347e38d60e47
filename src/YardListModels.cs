/*
 * Holds a yard search as plain data: search text, a show-search string and a list of row objects,
 * each row carrying unit number, category and customer name. Every property only reads or writes
 * its private backing field, with no checks.
 */
namespace GridUsingJQueryDateTimePicker.Models
{
    using System.Collections.Generic;

    public class YardListModel
    {
        private string searchText;
        private string showSearch;
        private List<YardList> yardLists;

        /// <summary>
        /// Any string, including null or empty, is stored exactly as given, with no trimming.
        /// </summary>
        public string txtSearch
        {
            get
            {
                return searchText;
            }

            set
            {
                searchText = value;
            }
        }

        public string ShowSearch
        {
            get
            {
                return showSearch;
            }

            set
            {
                showSearch = value;
            }
        }

        /// <summary>
        /// Starts null; the setter keeps the caller's list reference, so later edits to that list
        /// show through here.
        /// </summary>
        public List<YardList> YardLists
        {
            get
            {
                return yardLists;
            }

            set
            {
                yardLists = value;
            }
        }
    }

    /// <summary>
    /// All three fields stay null until set.
    /// </summary>
    public class YardList
    {
        private string unitNo;
        private string category;
        private string customerName;

        public string UnitNo
        {
            get
            {
                return unitNo;
            }

            set
            {
                unitNo = value;
            }
        }

        public string Category
        {
            get
            {
                return category;
            }

            set
            {
                category = value;
            }
        }

        public string CustomerName
        {
            get
            {
                return customerName;
            }

            set
            {
                customerName = value;
            }
        }
    }
}
