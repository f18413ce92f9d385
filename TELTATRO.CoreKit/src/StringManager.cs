using System;
using System.Globalization;
using System.Resources;

namespace TELTATRO.CoreKit {
  /// <summary>
  /// Each assembly's string class derives from this and passes its own type. A string is looked up
  /// by its id in that type's resources (e.g. LocalizedStrings.resx beside LocalizedStrings.cs);
  /// where there is no translation the text written in the code is used.
  /// </summary>
  public abstract class StringManager {
    public static string Get(Type type, int id, string s) {
      StringList langs = new StringList();
      langs.Add(CultureInfo.CurrentUICulture.Name);
      return Get(langs, type, id, s);
    }

    /// <summary>
    /// Tries each language of langs in turn.
    /// </summary>
    public static string Get(StringList langs, Type type, int id, string s) {
      if (Array.IndexOf(type.Assembly.GetManifestResourceNames(), type.FullName + ".resources") < 0)
        return s;
      ResourceManager manager = new ResourceManager(type.FullName, type.Assembly);
      foreach (string lang in langs) {
        string text = manager.GetString(id.ToString(), CultureInfo.GetCultureInfo(lang));
        if (text != null)
          return text;
      }
      return s;
    }

    /// <summary>
    /// The string in the source language, the one written in the code.
    /// </summary>
    public static string GetSL(Type type, int id, string s) {
      return s;
    }
  }
}
