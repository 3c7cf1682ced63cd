namespace aMultipleInheritance
{
/// Provides values for access types.
	public enum eAccess
	{
		/// <summary>
		/// None is zero and so the default; zMemberData uses it for getter and setter access.
		/// </summary>
		None      = 0,
		Public    = 1,
		Protected = 2,
		Private   = 3,
		Internal  = 4,
		ProtectedInternal  = 5,
		/// <summary>
		/// Marks members written as explicit interface implementations.
		/// </summary>
		InterfaceExplicit  = 6,
	}

}
