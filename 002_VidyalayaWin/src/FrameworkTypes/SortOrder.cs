namespace Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE
{
    /// <summary>
    /// How a drop-down list is sorted (LoadDropDown.SortOrderObject). The loaders spell the same
    /// orders in three ways; each spelling of one order has the same value.
    /// </summary>
    public enum SortOrder
    {
        /// <summary>By the shown text, ascending.</summary>
        TextAsc = 0,
        SortByFieldNameAscending = TextAsc,
        Ascending = TextAsc,
        OrderAscending = TextAsc,

        /// <summary>By the shown text, descending.</summary>
        TextDesc = 1,
        SortByFieldNameDescending = TextDesc,

        /// <summary>By the key, as a number.</summary>
        IdAsc = 2,
        SortByKeyFeildNameAscending = IdAsc,

        IdDesc = 3,
        SortByKeyFieldNameDescending = IdDesc,

        /// <summary>As the query returns the rows.</summary>
        SortNumeric = 4,
        SortNotRequired = SortNumeric,

        /// <summary>By the custom sort field, as a number.</summary>
        CustomeAsc = 5,
        SortCustomAscending = CustomeAsc,
        Custom = CustomeAsc,

        CustomeDesc = 6,
        SortCustomDescending = CustomeDesc
    }
}
