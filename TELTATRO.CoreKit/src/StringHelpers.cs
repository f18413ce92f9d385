using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace TELTATRO.CoreKit {
  public static class StringHelpers {
    /// <summary>
    /// "*.png;a?.htm" gives one case-insensitive regex per pattern matching whole names; null or
    /// empty patterns give null, which callers read as "match everything".
    /// </summary>
    public static List<Regex> GetRegexListFromWildcards(string patterns) {
      if (string.IsNullOrEmpty(patterns))
        return null;
      List<Regex> list = new List<Regex>();
      foreach (string pattern in patterns.Split(';')) {
        if (pattern.Trim().Length == 0)
          continue;
        string exp = "^" + Regex.Escape(pattern.Trim()).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
        list.Add(new Regex(exp, RegexOptions.IgnoreCase));
      }
      return list;
    }
  }
}
