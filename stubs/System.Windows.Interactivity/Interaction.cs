// Stand-in for Interaction and its attached collections of the Blend SDK's System.Windows.Interactivity (not served by NuGet here).
using System.Collections.Specialized;

namespace System.Windows.Interactivity
{
    /// <summary>Attaches each item to the object that holds the collection, also those added later.</summary>
    public class AttachedCollection : FreezableCollection<AttachedObject>
    {
        private DependencyObject owner;

        public AttachedCollection()
        {
            ((INotifyCollectionChanged)this).CollectionChanged += OnCollectionChanged;
        }

        /// <summary>
        /// Attaching again only replaces the owner here, and there is no Detach; Blend throws when
        /// the collection is already attached to another object.
        /// </summary>
        public void Attach(DependencyObject obj)
        {
            owner = obj;
            foreach (AttachedObject item in this)
                item.Attach(obj);
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (owner == null)
                return;
            if (e.OldItems != null)
                foreach (AttachedObject item in e.OldItems)
                    item.Detach();
            if (e.NewItems != null)
                foreach (AttachedObject item in e.NewItems)
                    item.Attach(owner);
        }

        protected override Freezable CreateInstanceCore()
        {
            return new AttachedCollection();
        }
    }

    public static class Interaction
    {
        /// <summary>
        /// One collection type serves both properties here; Blend uses BehaviorCollection and
        /// TriggerCollection.
        /// </summary>
        public static readonly DependencyProperty BehaviorsProperty =
            DependencyProperty.RegisterAttached("ShadowBehaviors", typeof(AttachedCollection), typeof(Interaction));

        public static readonly DependencyProperty TriggersProperty =
            DependencyProperty.RegisterAttached("ShadowTriggers", typeof(AttachedCollection), typeof(Interaction));

        public static AttachedCollection GetBehaviors(DependencyObject obj)
        {
            return GetCollection(obj, BehaviorsProperty);
        }

        public static AttachedCollection GetTriggers(DependencyObject obj)
        {
            return GetCollection(obj, TriggersProperty);
        }

        private static AttachedCollection GetCollection(DependencyObject obj, DependencyProperty property)
        {
            var collection = (AttachedCollection)obj.GetValue(property);
            if (collection == null)
            {
                collection = new AttachedCollection();
                obj.SetValue(property, collection);
                collection.Attach(obj);
            }
            return collection;
        }
    }
}
