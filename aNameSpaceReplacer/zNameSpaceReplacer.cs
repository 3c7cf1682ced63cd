/*
 * Returns a copy of the lines in which each whole-line namespace declaration names the new
 * namespace instead; other lines pass through unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
namespace aNameSpaceReplacer {
    public class zNameSpaceReplacer {
        public static string[] ReplaceNameSpace(IList<string> strList, string newNameSpace) {
            Regex regex = new Regex(@"^namespace [\w\.]+\s*(\{?)\s*$");
            return strList.Select(str => {
                    var m = regex.Match(str);
                    if (m.Success) {
                        // A brace on the same line is kept but loses its spacing, so "namespace
                        // A.B {" becomes "namespace New{".
                        return "namespace " + newNameSpace + m.Groups[1].Value;
                    }
                return str;
            }).ToArray();
        }
    }
}
