/*
 * Connects an EditText's keyboard action key to a bound ICommand. Register adds the factory under
 * "EditTextImeAction". The constructor hooks EditorAction once, and SetValue only replaces the
 * stored command. The handler therefore always runs the latest value, and Dispose removes the
 * hook.
 */
using System.Windows.Input;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;

namespace Quataza.Droid.CustomBindings
{
    /// <summary>
    /// Runs the bound command when the keyboard's action key (search, done...) is pressed in the
    /// field.
    /// </summary>
    public class EditTextImeActionBinding : MvxTargetBinding<EditText, ICommand>
    {
        private ICommand command;

        public static void Register(IMvxTargetBindingFactoryRegistry registry)
        {
            registry.RegisterCustomBindingFactory<EditText>(
                "EditTextImeAction",
                view => new EditTextImeActionBinding(view));
        }

        /// <summary>
        /// OneWay is enough because the command only travels from the view model to the view and is
        /// never read back.
        /// </summary>
        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        public EditTextImeActionBinding(EditText view) : base(view)
        {
            view.EditorAction += OnEditorAction;
        }

        protected override void SetValue(ICommand value)
        {
            command = value;
        }

        private void OnEditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            // Nothing runs while no command is bound or while CanExecute(null) refuses. Both calls
            // pass null, so parameter-based commands get no argument.
            if (command?.CanExecute(null) == true)
            {
                command.Execute(null);
            }
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                // Removing the handler stops the view's event from keeping this binding alive
                // after disposal.
                Target.EditorAction -= OnEditorAction;
            }
            base.Dispose(isDisposing);
        }
    }
}
