/*
 * Holds plain settings for one class: name, namespace, access, partial and static flags, using
 * lines, comment data, attributes and whether it has a constructor.
 */
using System;

namespace aMultipleInheritance
{
	public class zClassData
	{
		public string ClassName;
		public string NameSpace;

		public eAccess Access = eAccess.Public;
		public bool	IsPartial = false;
		public bool	IsStatic = false;

		/// <summary>
		/// Each entry is a whole using line with its own semicolon.
		/// </summary>
		public string[] Usings = new string[]{
			"using System;"
		};

		public zCommentData CommentData = null;
		public Type ClassLevelComment = null;

		public string[] Attributes = new string[0];

		public string[] AfterDerives = new string[0];

		public bool HasConstructor = true;

	}

}
