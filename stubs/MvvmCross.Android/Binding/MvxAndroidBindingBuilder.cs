// Replacement for MvvmCross.Platforms.Android.Binding's default target bindings: those that a view property and its
// "<Name>Changed" event don't give (see MvxTargetBindingFactoryRegistry): Checked two-way on compound buttons, SelectedItem
// two-way on MvxSpinner, TextColor and BackgroundColor from an Android colour.
using System;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Platforms.Android.Binding.Views;

namespace MvvmCross.Platforms.Android.Binding
{
    public static class MvxAndroidBindingBuilder
    {
        /// <summary>
        /// Only these four target bindings are registered here, while MvvmCross's own Android
        /// binding builder registers many more; any other property binds only through a matching
        /// view property and its "&lt;Name&gt;Changed" event.
        /// </summary>
        public static void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            registry.RegisterCustomBindingFactory<CompoundButton>("Checked", view => new MvxCompoundButtonCheckedTargetBinding(view));
            registry.RegisterCustomBindingFactory<MvxSpinner>("SelectedItem", view => new MvxSpinnerSelectedItemTargetBinding(view));
            registry.RegisterCustomBindingFactory<TextView>("TextColor", view => new MvxActionTargetBinding<TextView, Color>(view, (v, color) => v.SetTextColor(color)));
            registry.RegisterCustomBindingFactory<View>("BackgroundColor", view => new MvxActionTargetBinding<View, Color>(view, (v, color) => v.SetBackgroundColor(color)));
        }
    }

    public class MvxActionTargetBinding<TView, TValue> : MvxTargetBinding<TView, TValue> where TView : class
    {
        private readonly Action<TView, TValue> set;

        public MvxActionTargetBinding(TView view, Action<TView, TValue> set) : base(view)
        {
            this.set = set;
        }

        protected override void SetValue(TValue value) => set(Target, value);
    }

    public class MvxCompoundButtonCheckedTargetBinding : MvxConvertingTargetBinding
    {
        public MvxCompoundButtonCheckedTargetBinding(CompoundButton view) : base(view)
        {
        }

        public override Type TargetType => typeof(bool);

        public override MvxBindingMode DefaultMode => MvxBindingMode.TwoWay;

        private CompoundButton View => (CompoundButton)Target;

        protected override void SetValueImpl(object target, object value) => ((CompoundButton)target).Checked = (bool)value;

        public override void SubscribeToEvents() => View.CheckedChange += OnCheckedChange;

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
                View.CheckedChange -= OnCheckedChange;
            base.Dispose(isDisposing);
        }

        private void OnCheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e) => FireValueChanged(e.IsChecked);
    }

    public class MvxSpinnerSelectedItemTargetBinding : MvxConvertingTargetBinding
    {
        public MvxSpinnerSelectedItemTargetBinding(MvxSpinner view) : base(view)
        {
        }

        public override Type TargetType => typeof(object);

        public override MvxBindingMode DefaultMode => MvxBindingMode.TwoWay;

        private MvxSpinner View => (MvxSpinner)Target;

        protected override void SetValueImpl(object target, object value) => ((MvxSpinner)target).SelectedItem = value;

        public override void SubscribeToEvents() => View.SelectedItemChanged += OnSelectedItemChanged;

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
                View.SelectedItemChanged -= OnSelectedItemChanged;
            base.Dispose(isDisposing);
        }

        private void OnSelectedItemChanged(object sender, EventArgs e) => FireValueChanged(View.SelectedItem);
    }
}
