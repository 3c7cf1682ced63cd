/*
 * Holds one member's settings (original, new and instance names, usage and static flags, access
 * levels, getter/setter choice, comment data and attributes), which zMemberMap's functions take
 * and return.
 */
namespace aMultipleInheritance
{
	public class zMemberData
	{
		public string OriginalName;
		public string NewName;
		public string InstanceName;

		public bool IsUsed      = true;
		public bool IsStatic    = false;

		public string New       = "";

		public eAccess Access       = eAccess.Public;
		public eAccess GetterAccess = eAccess.None;
		public eAccess SetterAccess = eAccess.None;

		public eGetterSetter GetterSetter = eGetterSetter.None;

		public zCommentData CommentData = null;

		public string[] Attributes = new string[0];

	}

}
