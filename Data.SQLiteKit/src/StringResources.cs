/*
 * Forwards each string lookup to StringManager, keyed by typeof(StringResources) together with the
 * given id and string.
 */
using TELTATRO.CoreKit;

namespace Data.SQLiteKit {

	internal abstract class StringResources : StringManager {

		public static string Get(int id, string s)
			=> StringManager.Get(typeof(StringResources), id, s);

		public static string Get(StringList langs, int id, string s)
			=> StringManager.Get(langs, typeof(StringResources), id, s);

		public static string GetSL(int id, string s)
			=> StringManager.GetSL(typeof(StringResources), id, s);

	}
}
