// Stands in for Xamarin.Forms' Element (Xamarin.Forms.Core): the parent/child tree, BindingContext
// inheritance, x:Name scopes (FindByName) and StyleId.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Xamarin.Forms
{
    public abstract class Element : BindableObject
    {
        static readonly IReadOnlyList<Element> NoChildren = new Element[0];

        Element parent;
        readonly List<Element> owned = new List<Element>();
        internal Dictionary<string, object> NameScope;

        public string StyleId { get; set; }

        public Element Parent
        {
            get => parent;
            set
            {
                if (ReferenceEquals(parent, value)) return;
                if (parent != null)
                    lock (parent.owned) parent.owned.Remove(this);
                parent = value;
                if (parent != null)
                {
                    lock (parent.owned) parent.owned.Add(this);
                    SetInheritedContext(parent.BindingContext);
                }
            }
        }

        // The element's children as the screen shows them (content, layout children).
        public virtual IReadOnlyList<Element> LogicalChildren => NoChildren;

        public object FindByName(string name)
        {
            for (Element e = this; e != null; e = e.Parent)
                if (e.NameScope != null)
                    return e.NameScope.TryGetValue(name, out var found) ? found : null;
            return null;
        }

        protected override void OnBindingContextChanged()
        {
            Element[] children;
            lock (owned) children = owned.ToArray();
            foreach (var child in children)
                child.SetInheritedContext(BindingContext);
            base.OnBindingContextChanged();
        }
    }

    public static class NameScopeExtensions
    {
        public static T FindByName<T>(this Element element, string name) => (T)element.FindByName(name);
    }

    // A child list that makes its owner the parent of what is added (Layout.Children, ToolbarItems, ContextActions).
    public class ElementCollection<T> : Collection<T> where T : Element
    {
        readonly Element owner;

        public ElementCollection(Element owner) { this.owner = owner; }

        /// <summary>
        /// Only insertion is handled here, so an item that is removed or replaced keeps this owner
        /// as its Parent. Xamarin.Forms clears the Parent of a child taken out of such a
        /// collection.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
        }
    }
}
