// Stand-in for the Glide binding (Bumptech.Glide): nothing is downloaded; Into records the URL of the requested image on
// the ImageView (ImageView.ImageUrl), as the image it shows.
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;
using Bumptech.Glide.Request;

namespace Bumptech.Glide
{
    [Register("com/bumptech/glide/Glide", DoNotGenerateAcw = true)]
    public sealed class Glide : Java.Lang.Object
    {
        public static RequestManager With(Context context) => new RequestManager();
    }

    [Register("com/bumptech/glide/RequestManager", DoNotGenerateAcw = true)]
    public class RequestManager : Java.Lang.Object
    {
        internal RequestManager() { }

        public RequestBuilder Load(string @string) => new RequestBuilder(@string);

        public RequestBuilder Load(Java.Lang.Object model) => new RequestBuilder(model?.ToString());
    }

    [Register("com/bumptech/glide/RequestBuilder", DoNotGenerateAcw = true)]
    public class RequestBuilder : Java.Lang.Object
    {
        readonly string url;

        internal RequestBuilder(string url) { this.url = url; }

        public RequestOptions Options { get; private set; }

        public RequestBuilder Apply(RequestOptions options)
        {
            Options = options;
            return this;
        }

        /// <summary>
        /// Nothing is loaded, and the applied options (placeholder, error, circle crop) go unused:
        /// the view gets an empty Drawable at once. Glide fetches the image asynchronously and
        /// applies those options.
        /// </summary>
        public void Into(ImageView view)
        {
            view.SetImageDrawable(new Drawable());
            view.ImageUrl = url;
        }
    }
}

namespace Bumptech.Glide.Request
{
    [Register("com/bumptech/glide/request/RequestOptions", DoNotGenerateAcw = true)]
    public class RequestOptions : Java.Lang.Object
    {
        public bool CircleCrop { get; private set; }

        public int PlaceholderId { get; private set; }

        public int ErrorId { get; private set; }

        public static RequestOptions CircleCropTransform() => new RequestOptions { CircleCrop = true };

        public RequestOptions Placeholder(int resourceId)
        {
            PlaceholderId = resourceId;
            return this;
        }

        public RequestOptions Error(int resourceId)
        {
            ErrorId = resourceId;
            return this;
        }
    }
}

namespace Bumptech.Glide.Load.Model
{
    [Register("com/bumptech/glide/load/model/GlideUrl", DoNotGenerateAcw = true)]
    public class GlideUrl : Java.Lang.Object
    {
        readonly string url;

        public GlideUrl(Java.Net.URL url) { this.url = url.ToString(); }

        public GlideUrl(string url) { this.url = url; }

        public override string ToString() => url;
    }
}
