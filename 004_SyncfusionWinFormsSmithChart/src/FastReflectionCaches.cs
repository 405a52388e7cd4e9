namespace Syncfusion.WinForms.SmithChart
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Reflection;

    /// <summary>
    /// Caches one accessor per property, so that data binding reads each member through a
    /// compiled getter instead of reflection.
    /// </summary>
    internal static class FastReflectionCaches
    {
        internal static readonly IFastReflectionCache<PropertyInfo, IPropertyAccessor> PropertyAccessorCache = new PropertyAccessorCacheImpl();

        private sealed class PropertyAccessorCacheImpl : IFastReflectionCache<PropertyInfo, IPropertyAccessor>
        {
            private readonly Dictionary<PropertyInfo, IPropertyAccessor> accessors = new Dictionary<PropertyInfo, IPropertyAccessor>();

            public IPropertyAccessor Get(PropertyInfo key)
            {
                lock (this.accessors)
                {
                    IPropertyAccessor accessor;
                    if (!this.accessors.TryGetValue(key, out accessor))
                    {
                        accessor = new PropertyAccessor(key);
                        this.accessors.Add(key, accessor);
                    }

                    return accessor;
                }
            }
        }

        private sealed class PropertyAccessor : IPropertyAccessor
        {
            private readonly PropertyInfo property;

            public PropertyAccessor(PropertyInfo property)
            {
                this.property = property;
                ParameterExpression instance = Expression.Parameter(typeof(object), "instance");
                Expression target = property.GetGetMethod(true).IsStatic ? null : Expression.Convert(instance, property.DeclaringType);
                this.GetMethod = Expression.Lambda<Func<object, object>>(Expression.Convert(Expression.Property(target, property), typeof(object)), instance).Compile();
            }

            public Func<object, object> GetMethod { get; private set; }

            public object GetValue(object instance)
            {
                return this.GetMethod(instance);
            }

            public void SetValue(object instance, object value)
            {
                this.property.SetValue(instance, value, null);
            }
        }
    }
}
