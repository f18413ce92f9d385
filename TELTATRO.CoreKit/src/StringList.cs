/*
 * A plain List<string>, passed around as language, file and name lists.
 */
using System.Collections.Generic;

namespace TELTATRO.CoreKit {
  public class StringList : List<string> {
  }
}
