// Stand-in for EventTrigger and InvokeCommandAction of the Blend SDK's System.Windows.Interactivity (not served by NuGet here).
using System.Reflection;
using System.Windows.Input;
using System.Windows.Markup;

namespace System.Windows.Interactivity
{
    /// <summary>Runs its actions when the attached object raises the event named EventName.</summary>
    [ContentProperty("Actions")]
    public class EventTrigger : AttachedObject
    {
        private static readonly DependencyPropertyKey ActionsPropertyKey =
            DependencyProperty.RegisterReadOnly("Actions", typeof(AttachedCollection), typeof(EventTrigger), null);

        private EventInfo hooked;
        private Delegate handler;

        public EventTrigger()
        {
            SetValue(ActionsPropertyKey, new AttachedCollection());
        }

        /// <summary>
        /// A plain property in this stub, so it cannot be bound and is null by default; in Blend it
        /// is a dependency property defaulting to Loaded.
        /// </summary>
        public string EventName { get; set; }

        public AttachedCollection Actions
        {
            get { return (AttachedCollection)GetValue(ActionsPropertyKey.DependencyProperty); }
        }

        protected override void OnAttached()
        {
            hooked = AssociatedObject.GetType().GetEvent(EventName);
            handler = Delegate.CreateDelegate(hooked.EventHandlerType, this,
                typeof(EventTrigger).GetMethod("OnEvent", BindingFlags.Instance | BindingFlags.NonPublic));
            hooked.AddEventHandler(AssociatedObject, handler);
        }

        protected override void OnDetaching()
        {
            hooked.RemoveEventHandler(AssociatedObject, handler);
        }

        private void OnEvent(object sender, EventArgs e)
        {
            // Any other action type throws on this cast; Blend runs every trigger action.
            foreach (InvokeCommandAction action in Actions)
                action.Invoke();
        }
    }

    /// <summary>Executes Command with CommandParameter when it can execute.</summary>
    public class InvokeCommandAction : AttachedObject
    {
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(InvokeCommandAction));

        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object), typeof(InvokeCommandAction));

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        public void Invoke()
        {
            if (Command != null && Command.CanExecute(CommandParameter))
                Command.Execute(CommandParameter);
        }
    }
}
