using System;

namespace TELTATRO.CoreKit {
  public static class Value {
    /// <summary>
    /// A bool, or text such as "true"/"1"; defValue for null and anything else.
    /// </summary>
    public static bool GetBooleanValue(object value, bool defValue) {
      if (value is bool)
        return (bool)value;
      string text = value == null || value is DBNull ? null : value.ToString().Trim();
      bool result;
      if (bool.TryParse(text, out result))
        return result;
      if (text == "1")
        return true;
      if (text == "0")
        return false;
      return defValue;
    }
  }
}
