/*
 * Holds an immutable pair of type and name, both as plain strings.
 */
namespace aMultipleInheritance
{
    internal class zMethodArgsItem
    {
        public readonly string Type;
        public readonly string Name;
        public zMethodArgsItem(string type, string name) { Type = type; Name = name; }
    }
}
