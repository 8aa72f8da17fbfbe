// Stand-in for Mono.Android's Android.Graphics.Drawables: drawables that keep their colour and colour filter.
using Android.Runtime;

namespace Android.Graphics.Drawables
{
    [Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
    public class Drawable : Java.Lang.Object
    {
        public ColorFilter ColorFilter { get; set; }

        public void SetColorFilter(Color color, PorterDuff.Mode mode) => ColorFilter = new PorterDuffColorFilter(color, mode);

        public virtual Drawable Mutate() => this;

        public virtual ConstantState GetConstantState() => new CopyState(this);

        [Register("android/graphics/drawable/Drawable$ConstantState", DoNotGenerateAcw = true)]
        public abstract class ConstantState : Java.Lang.Object
        {
            public abstract Drawable NewDrawable();
        }

        sealed class CopyState : ConstantState
        {
            readonly Drawable source;

            public CopyState(Drawable source) { this.source = source; }

            /// <summary>
            /// Every drawable hands out a state that makes shallow copies sharing its ColorFilter,
            /// whereas Android's base Drawable returns no constant state.
            /// </summary>
            public override Drawable NewDrawable() => (Drawable)source.MemberwiseClone();
        }
    }

    [Register("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color) { Color = color; }

        public Color Color { get; set; }
    }
}
