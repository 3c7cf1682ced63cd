/*
 * Holds the options for one inherited type: its name and Type, access, which member kinds to take
 * in, override choices, getter/setter style and access, text placed before and after members, and
 * two maps. By default it takes public instance members with setters, and creates a field.
 */
using System;
using System.Collections.Generic;

namespace aMultipleInheritance
{
	public class zInheriData
	{
		public string Name;
		public Type Type;
		public bool IsDerived			= false;
		public bool CreateField 		= true;

		public bool UseMember			= true;

		public eAccess Access			= eAccess.Public;

		public bool SameAccess      	= false;
		public bool SameVirtual     	= false;

		public bool IsStatic			= false;

		public bool UsePublic       	= true;
		public bool UseInternal     	= false;
		public bool UseProtected    	= false;
		public bool UseField        	= false;

		public bool UseSetter       	= true;

		public bool UseStatic       	= false;
		public bool UseInstance     	= true;

		public bool FlattenHierarchy 	= false;

		public bool OverrideToString				= false;
		public bool OverrideEqualsAndGetHash		= false;
		public bool UseMemberwiseClone				= false;

		public eGetterSetter GetterSetter   = eGetterSetter.None;
		public eAccess GetterSetterAccess	= eAccess.Private;

		public string[] BeforeMembers   = new string[0];
		public string[] AfterMembers   	= new string[0];

		/// <summary>
		/// Each instance builds its own zMemberMap; that constructor is internal, so outside code
		/// reaches a map only through this field.
		/// </summary>
		public zMemberMap MemberMap = new zMemberMap();
		/// <summary>
		/// Get() is called once for each new zInheriData, as field initializers run per
		/// construction.
		/// </summary>
		public Dictionary<string, string> TypeNameMap = aDefaultTypeMap.zDefaultTypeMap.Get();

	}

}
