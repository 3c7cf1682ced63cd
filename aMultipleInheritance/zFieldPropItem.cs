namespace aMultipleInheritance
{
    /// <summary>
    /// Holds a field or property, its member data and whether it is an indexer.
    /// </summary>
    internal class zFieldPropItem<TInfo, TMemberData, TIsIndexer>
    {
        public readonly TInfo Info;
        public readonly TMemberData MemberData;
        public readonly TIsIndexer IsIndexer;
        public zFieldPropItem(TInfo info, TMemberData memberData, TIsIndexer isIndexer) { Info = info; MemberData = memberData; IsIndexer = isIndexer; }
    }
}
