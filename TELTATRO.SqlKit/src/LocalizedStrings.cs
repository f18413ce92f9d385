using System;

namespace TELTATRO.SqlKit
{
    abstract class LocalizedStrings : CoreKit.StringManager
    {
        /// <summary>
        /// Returns a string of the specified ID (see MS API for details)
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="s">String found in code</param>
        /// <returns></returns>
        public static string Get(int id, string s)
        {
            // Passes this type so lookups resolve against this assembly's string resources.
            return CoreKit.StringManager.Get(typeof(LocalizedStrings), id, s);
        }
        /// <summary>
        /// Same lookup, but with an explicit list of languages to try.
        /// </summary>
        public static string Get(CoreKit.StringList langs, int id, string s)
        {
            return CoreKit.StringManager.Get(langs, typeof(LocalizedStrings), id, s);
        }
        /// <summary>
        /// Same lookup through the base's GetSL variant, keyed by this type.
        /// </summary>
        public static string GetSL(int id, string s)
        {
            return CoreKit.StringManager.GetSL(typeof(LocalizedStrings), id, s);
        }
    }

}
