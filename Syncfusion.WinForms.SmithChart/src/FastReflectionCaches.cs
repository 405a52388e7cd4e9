/*
 * Every Get builds a new PropertyAccessor, so nothing is kept between calls and two calls for one
 * property give distinct objects. Each accessor reads and writes through PropertyInfo with no
 * index arguments.
 */
namespace Syncfusion.WinForms.SmithChart
{
    using System;
    using System.Reflection;

    /// <summary>
    /// Gives the accessor of a property, through which data binding reads and writes each member.
    /// </summary>
    internal static class FastReflectionCaches
    {
        internal static readonly IFastReflectionCache<PropertyInfo, IPropertyAccessor> PropertyAccessorCache = new PropertyAccessorCacheImpl();

        private sealed class PropertyAccessorCacheImpl : IFastReflectionCache<PropertyInfo, IPropertyAccessor>
        {
            public IPropertyAccessor Get(PropertyInfo key)
            {
                return new PropertyAccessor(key);
            }
        }

        private sealed class PropertyAccessor : IPropertyAccessor
        {
            private readonly PropertyInfo property;

            public PropertyAccessor(PropertyInfo property)
            {
                this.property = property;
            }

            public Func<object, object> GetMethod
            {
                // The delegate is bound to this accessor's GetValue, so each call goes through
                // reflection again.
                get { return this.GetValue; }
            }

            public object GetValue(object instance)
            {
                // A null index list fits only non-indexed properties; an indexer throws for the
                // missing arguments.
                return this.property.GetValue(instance, null);
            }

            public void SetValue(object instance, object value)
            {
                this.property.SetValue(instance, value, null);
            }
        }
    }
}
