// Stand-in for StringUtil of XSot.Common, the maker's common library, which no registry serves.
// Only the members that ResourceTools calls, written from its callers.
namespace XSot.Common.Utils
{
    public static class StringUtil
    {
        /// <summary>
        /// Upper-cases the first letter: "item" gives "Item".
        /// </summary>
        public static string ToTitleCase(this string value)
        {
            return ToTitleCase(value, true);
        }

        /// <summary>
        /// Upper-cases the first letter, or lower-cases it when upper is false: "Item" gives "item".
        /// </summary>
        public static string ToTitleCase(this string value, bool upper)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            string first = value.Substring(0, 1);
            return (upper ? first.ToUpperInvariant() : first.ToLowerInvariant()) + value.Substring(1);
        }
    }
}
