/*
 * Adapts a reflected field to zFieldProp, reporting the field's declared type as its Type.
 */
using System;
using System.Reflection;

namespace aMultipleInheritance
{
	internal class zFieldInfo : zFieldProp
	{
		private new FieldInfo Info { get { return (FieldInfo)base.Info; } }

		public zFieldInfo(FieldInfo info) : base(info){ }

		public override Type Type {
			get { return Info.FieldType; }
		}
	}
}
