/*
 * Finds each block of `///` doc-comment lines that sits directly above a code line and, where the
 * block parses as XML with a `summary` element, inserts a `[VisualStudioComment(new
 * string[]{...})]` attribute between the block and that code line. `GetXMLs` yields the blocks
 * lazily with the index of the following code line, and `AppendCommentAttribute` copies source
 * lines up to each index before emitting the attribute. The result is a new array, and `source` is
 * left as it is.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace aCommentAttributeGenerator
{
    public class zCommentAttributeGenerator
    {
        private class GetXMLsResult
        {
            public string[] XML;
            public int EndIndex;
        }

        private class XMLBuilder
        {
            private List<string> list = new List<string>();
            public void Append(string s)
            {
                list.Add(s);
            }
            /// <summary>
            /// Returns null when nothing was buffered; otherwise hands back the buffered lines with
            /// `index` and empties the buffer for the next block.
            /// </summary>
            public GetXMLsResult ResetN(int index)
            {
                if (list.Count != 0)
                {
                    GetXMLsResult result = new GetXMLsResult { XML = list.ToArray(), EndIndex = index, };
                    list.Clear();
                    return result;
                }
                else
                    return null;
            }
        }

        private static IEnumerable<GetXMLsResult> GetXMLs(IList<string> source)
        {
            XMLBuilder b = new XMLBuilder();
            for (int i = 0; i < source.Count; i++)
            {
                string line = source[i];
                line = line.TrimStart();

                if (line.StartsWith("/"))
                {
                    if (line.StartsWith("///"))
                    {
                        // A `////` line, or any other `/` comment, discards the block gathered so
                        // far instead of ending it.
                        if (line.Length >= 4 && line[3] == '/')
                        {
                            b.ResetN(i);
                        }
                        else
                        {
                            // Keeps the text after `///`, so `/// <summary>` is stored as `
                            // <summary>`.
                            b.Append(line.Substring(3));
                        }
                    }
                    else
                    {
                        b.ResetN(i);
                    }
                }
                else
                {
                    var n = b.ResetN(i);
                    if (n != null)
                    {
                        // A blank line or an existing attribute after the block drops it, since
                        // its buffer was already cleared by `ResetN`.
                        if (line == "")
                            continue;

                        if (line.StartsWith("[VisualStudioComment"))
                            continue;

                        // `EndIndex` is the code line's own index: for three doc lines then `void
                        // F();`, it is 3.
                        yield return n;
                    }
                }
            }
        }
        public static string[] AppendCommentAttribute(IList<string> source)
        {
            var list = new List<string>();

            int currentIndex = 0;
            foreach (var next in GetXMLs(source))
            {
                Append(list, source, currentIndex, next.EndIndex);
                AppendXml(list, next.XML);
                currentIndex = next.EndIndex;
            }
            // Copies the lines after the last block, or the whole source when no block was found.
            Append(list, source, currentIndex, source.Count);

            return list.ToArray();
        }
        private static void Append(List<string> list, IList<string> source, int start, int index)
        {
            for (int i = start; i < index; i++)
                list.Add(source[i]);
        }
        static void AppendXml(List<string> list, string[] xml)
        {
            if (IsXml(xml))
            {
                list.Add("[VisualStudioComment(new string[]{");
                foreach (var line in xml)
                {
                    // Restores the `///` prefix and doubles each quote so the line is a valid
                    // verbatim string literal.
                    list.Add("@\"///" + line.Replace("\"", "\"\"") + "\",");
                }
                list.Add("})]");
            }
        }
        static bool IsXml(string[] xml)
        {
            XElement doc;
            try
            {
                // The `<root>` wrapper lets several top-level elements parse together, and any
                // parse failure rejects the block.
                doc = XElement.Parse("<root>" + string.Join("\r\n", xml) + "</root>");
            }
            catch
            {
                return false;
            }
            if (doc.Element("summary") != null)
                return true;
            return false;
        }
    }
}
