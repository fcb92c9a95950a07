/*
 * Groups two strings into one mutable value type, copied on assignment.
 */
namespace Core
{
    internal struct TextPair
    {
        /// <summary>
        /// Both fields are null in a default-initialized pair.
        /// </summary>
        public string First;
        public string Second;
    }
}
