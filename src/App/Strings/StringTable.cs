/*
 * Returns strings by fixed index, using the cache and falling back to DecodeAndCache when a slot
 * is null.
 */
namespace App.Strings
{
    internal partial class StringTable
    {
        /// <summary>
        /// Each call's second argument equals the previous call's second plus third, for example
        /// 42532 + 14 = 42546.
        /// </summary>
        public static string GetCachedText2419 () => StringCache [2419] ?? DecodeAndCache (2419, 42532, 14); public static string GetCachedText2420 () => StringCache [2420] ?? DecodeAndCache (2420, 42546, 10); public static string GetCachedText2421 () => StringCache [2421] ?? DecodeAndCache (2421, 42556, 21);
    }

}
