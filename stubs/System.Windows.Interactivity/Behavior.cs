// Stand-in for Behavior / Behavior<T> of the Blend SDK's System.Windows.Interactivity (not served by NuGet here).
using System.Windows.Media.Animation;

namespace System.Windows.Interactivity
{
    /// <summary>Something that attaches to one object; the base of behaviors, triggers and actions.</summary>
    public abstract class AttachedObject : Animatable
    {
        public DependencyObject AssociatedObject { get; private set; }

        public void Attach(DependencyObject obj)
        {
            AssociatedObject = obj;
            OnAttached();
        }

        public void Detach()
        {
            OnDetaching();
            AssociatedObject = null;
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(GetType());
        }
    }

    public abstract class Behavior<T> : AttachedObject where T : DependencyObject
    {
        public new T AssociatedObject
        {
            get { return (T)base.AssociatedObject; }
        }
    }
}
