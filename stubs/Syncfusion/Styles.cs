// Stand-in for the vendor style-store framework (namespace Syncfusion.Styles, paid licence, not served).
// Only the members the Smith chart (004) calls, written from those callers: a store of values keyed by
// property handle, styles that read through to their default style, and change notification to the
// style's identity.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;

// The chart overrides the protected internal GetDefaultStyle with the same access, which the
// compiler allows only for a friend assembly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Syncfusion.WinForms.SmithChart")]

namespace Syncfusion.Styles
{
    public interface IStyleInfo { }

    public interface IStyleInfoSubObject { }

    public enum StyleModifyType { None, Override }

    /// <summary>Handle of one style property: its value type.</summary>
    public sealed class StyleInfoProperty
    {
        internal StyleInfoProperty(Type type) { PropertyType = type; }
        internal Type PropertyType { get; }
    }

    /// <summary>The property handles of one store type.</summary>
    public class StaticData
    {
        public StaticData(Type storeType, Type styleType, bool sortProperties) { }

        public StyleInfoProperty CreateStyleInfoProperty(Type type, string name)
        {
            return new StyleInfoProperty(type);
        }
    }

    /// <summary>Holds the values set on a style, keyed by property handle.</summary>
    [Serializable]
    public abstract class VisualStyleInfoStore : ICloneable
    {
        [NonSerialized] internal Dictionary<StyleInfoProperty, object> Values = new Dictionary<StyleInfoProperty, object>();

        protected VisualStyleInfoStore() { }

        protected VisualStyleInfoStore(SerializationInfo info, StreamingContext context) { }

        protected abstract StaticData StaticDataStore { get; }

        public object Clone()
        {
            var copy = (VisualStyleInfoStore)MemberwiseClone();
            copy.Values = new Dictionary<StyleInfoProperty, object>(Values);
            return copy;
        }
    }

    /// <summary>Identifies the owner of a style, which is told of every change.</summary>
    public abstract class StyleInfoSubObjectIdentity
    {
        protected StyleInfoSubObjectIdentity(StyleInfoBase owner, StyleInfoProperty sip) { Owner = owner; Property = sip; }

        internal StyleInfoBase Owner { get; }
        internal StyleInfoProperty Property { get; }

        public virtual IStyleInfo[] GetBaseStyles(IStyleInfo thisStyleInfo) { return null; }

        /// <summary>Passes the change on to the owning style's identity.</summary>
        public virtual void OnStyleChanged(StyleInfoBase style, StyleInfoProperty sip)
        {
            if (Owner != null && Owner.Identity != null)
                Owner.Identity.OnStyleChanged(Owner, Property);
        }
    }

    public class CachedStyleInfoSubObjectIdentity : StyleInfoSubObjectIdentity
    {
        public CachedStyleInfoSubObjectIdentity(StyleInfoBase owner, StyleInfoProperty sip) : base(owner, sip) { }
    }

    /// <summary>A style: reads values from its store, else from its default style.</summary>
    public abstract class StyleInfoBase : IStyleInfo, IDisposable
    {
        protected StyleInfoBase(VisualStyleInfoStore store) : this(null, store) { }

        protected StyleInfoBase(StyleInfoSubObjectIdentity identity, VisualStyleInfoStore store)
        {
            Identity = identity;
            Store = store;
        }

        public VisualStyleInfoStore Store { get; }

        internal StyleInfoSubObjectIdentity Identity { get; }

        protected internal virtual StyleInfoBase GetDefaultStyle() { return null; }

        public virtual StyleInfoSubObjectIdentity CreateSubObjectIdentity(StyleInfoProperty sip)
        {
            return new CachedStyleInfoSubObjectIdentity(this, sip);
        }

        public bool HasValue(StyleInfoProperty sip)
        {
            return Store != null && Store.Values.ContainsKey(sip);
        }

        public object GetValue(StyleInfoProperty sip)
        {
            if (HasValue(sip))
                return Store.Values[sip];
            StyleInfoBase defaultStyle = GetDefaultStyle();
            if (defaultStyle != null && defaultStyle != this)
                return defaultStyle.GetValue(sip);
            return sip.PropertyType.IsValueType ? Activator.CreateInstance(sip.PropertyType) : null;
        }

        public void SetValue(StyleInfoProperty sip, object value)
        {
            Store.Values[sip] = value;
            Identity?.OnStyleChanged(this, sip);
        }

        /// <summary>Copies every value set in <paramref name="store"/> into this style.</summary>
        public void ModifyStyle(VisualStyleInfoStore store, StyleModifyType type)
        {
            if (store == null || store == Store)
                return;
            foreach (var pair in store.Values)
                if (type == StyleModifyType.Override || pair.Value != null)
                    Store.Values[pair.Key] = pair.Value;
        }

        /// <summary>Styles hold no unmanaged resources; the store may be shared, so it is kept.</summary>
        public void Dispose()
        {
        }
    }

    public abstract class StyleInfoSubObjectBase : StyleInfoBase, IStyleInfoSubObject
    {
        protected StyleInfoSubObjectBase(VisualStyleInfoStore store) : base(store) { }

        protected StyleInfoSubObjectBase(StyleInfoSubObjectIdentity identity, VisualStyleInfoStore store) : base(identity, store) { }

        public abstract IStyleInfoSubObject MakeCopy(StyleInfoBase newOwner, StyleInfoProperty sip);
    }

    public abstract class VisualStyleBase : StyleInfoBase
    {
        protected VisualStyleBase(VisualStyleInfoStore store) : base(store) { }

        protected VisualStyleBase(StyleInfoSubObjectIdentity identity, VisualStyleInfoStore store) : base(identity, store) { }

        /// <summary>Repaints the control with the current style values.</summary>
        public void UpdateStyles(Control control)
        {
            control?.Invalidate(true);
        }
    }
}
