namespace aMultipleInheritance
{
/// Provides Getter, Setter or both.
/// Refers to class methods to get respectively, set the value of a variable.
	public enum eGetterSetter
	{
		/// <summary>
		/// GetSet is 3, which equals Get | Set if the values are used as bit flags.
		/// </summary>
		None   = 0,
		Get    = 1,
		Set    = 2,
		GetSet = 3,

	}


}
