/*
 * Holds one Check2_3_Class and forwards every property, event and method to it unchanged, so the
 * wrapper keeps no state of its own.
 */
using System;

namespace MultipleInheritanceTest
{
	public class Check2_3
	{
		Check2_3_Class c23;
		public Check2_3(Check2_3_Class c23)
		{
			this.c23 = c23;
		}
		#region (c23 as Check2_3_Class)
		public int X
		{
			get { return c23.X; }
			set { c23.X = value; }
		}
		public int Y
		{
			get { return c23.Y; }
			set { c23.Y = value; }
		}
		public event EventHandler Z
		{
			// Handlers go onto the wrapped object's event, so the sender they receive is whatever
			// c23 passes when it raises Z, not this wrapper.
			add { c23.Z += value; }
			remove { c23.Z -= value; }
		}
		public void M0()
		{
			c23.M0();
		}
		public void M01()
		{
			c23.M01();
		}
		public void M1(string s)
		{
			c23.M1(s);
		}
		public void M11(int x)
		{
			c23.M11(x);
		}
		public int M2(int x, int y)
		{
			return c23.M2(x, y);
		}
		public int M21(int x, int z)
		{
			return c23.M21(x, z);
		}
		#endregion //(c23 as Check2_3_Class)
	}
}
