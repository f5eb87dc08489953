/*
 * Holds the menu sort order in one static field shared by the whole program.
 */
namespace Catering
{
    /// <summary>
    /// How event menus are sorted.
    /// </summary>
    public static class Options
    {
        public enum MenuItemSortingCriteria
        {
            SortByItemNames,
            SortByItemTypesAndNames,
            SortBySubMenuTypesAndItemTypes
        }

        /// <summary>
        /// Any code may change this field, and later sorts use the new value.
        /// </summary>
        public static MenuItemSortingCriteria menuItemSortingCriteria = MenuItemSortingCriteria.SortBySubMenuTypesAndItemTypes;
    }
}
