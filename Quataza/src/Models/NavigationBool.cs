namespace Quataza.Models
{
    /// <summary>
    ///     NavigationBool
    /// </summary>
    /// <remarks>
    ///     Class use to avoid duplicate a page when we have a choose a Yes/No choice when user open it
    ///     We send the user's choice when going to the next page
    /// </remarks>
    public class NavigationBool
    {
        /// <summary>
        /// Defining both operators lets an instance be tested directly in if, while and ?:. A null
        /// instance throws there, because Value is read without a check.
        /// </summary>
        public bool Value { get; set; }

        public NavigationBool(bool value)
        {
            Value = value;
        }

        /// <summary>
        ///     true operator
        /// </summary>
        /// <param name="val">declared variable</param>
        /// <returns>the boolean value</returns>
        public static bool operator true(NavigationBool val)
        {
            return val.Value;
        }

        /// <summary>
        ///     false operator
        /// </summary>
        /// <param name="val">declared variable</param>
        /// <returns>the opposite boolean value</returns>
        public static bool operator false(NavigationBool val)
        {
            return !val.Value;
        }
    }
}
