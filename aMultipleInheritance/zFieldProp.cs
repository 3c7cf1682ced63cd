/*
 * Wraps reflection member metadata behind a base exposing the declaring type and an abstract
 * member type, which the property subclass fills from its property.
 */
using System;
using System.Reflection;

namespace aMultipleInheritance
{
    internal abstract class zFieldProp
    {
        public readonly MemberInfo Info;
        public zFieldProp(MemberInfo info) { Info = info; }
        public Type DeclaringType { get { return Info.DeclaringType; } }

        public abstract Type Type { get; }
    }
    internal class zPropInfo : zFieldProp
    {
        /// <summary>
        /// Hides the base field and casts it back, which cannot fail since the constructor only
        /// accepts a PropertyInfo.
        /// </summary>
        PropertyInfo Info { get { return (PropertyInfo)base.Info; } }
        public zPropInfo(PropertyInfo info) : base(info) { }
        public override Type Type { get { return Info.PropertyType; } }
    }
}
