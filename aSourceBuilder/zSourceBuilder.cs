using System;
using System.Collections.Generic;
using System.Linq;

namespace aSourceBuilder
{
    public class zSourceBuilder
    {
        public zSourceBuilder()
        {
            List = new List<string>();
        }

        /// <summary>
        /// Each entry is one finished output line whose tab prefix was fixed when it was added, so
        /// later changes to IndentLevel don't shift stored lines.
        /// </summary>
        public List<string> List { get; private set; }
        int indentLevel;
        public int IndentLevel { get => indentLevel; set => indentLevel = value; }

        public zSourceBuilder Line(params string[] lines)
        {
            Add(lines);
            return this;
        }

        /// <summary>
        /// Every string in lines becomes its own entry, prefixed with one tab per current indent
        /// level.
        /// </summary>
        public zSourceBuilder Add(string[] lines)
        {
            foreach (var item in lines)
            {
                List.Add(GetIndentString() + item);
            }
            return this;
        }
         
        public string GetIndentString()
        {
            return new string('\t', IndentLevel);
        }

        /// <summary>
        /// Lines added inside action get one more tab; nesting two Indent calls gives two tabs.
        /// </summary>
        public zSourceBuilder Indent(Action action)
        {
            IndentLevel++;
            action();
            IndentLevel--;
            return this;
        }

        public zSourceBuilder IndentLine(params string[] lines)
        {
            return IndentAdd(lines);
        }

        public zSourceBuilder IndentAdd(string[] lines)
        {
            return Indent(delegate { Add(lines); });
        }

        /// <summary>
        /// Entries are joined with CRLF and no trailing line break, so an empty list yields an
        /// empty string.
        /// </summary>
        public override string ToString()
        {
            return String.Join("\r\n", List.ToArray());
        }

    }
}
