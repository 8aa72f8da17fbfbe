// Stand-in for the YouTube Android Player binding (YouTube.Player): the host has no YouTube service, so the player
// fragment shows a plain player view and reports SERVICE_MISSING to its initialization listener.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace YouTube.Player
{
    [Register("com/google/android/youtube/player/YouTubePlayer$Provider", "", "")]
    public interface IYouTubePlayerProvider : IJavaObject
    {
        void Initialize(string developerKey, IYouTubePlayerOnInitializedListener listener);
    }

    [Register("com/google/android/youtube/player/YouTubePlayer", "", "")]
    public interface IYouTubePlayer : IJavaObject
    {
        void CueVideo(string videoId);

        void SetPlayerStateChangeListener(IYouTubePlayerPlayerStateChangeListener listener);

        void SetShowFullscreenButton(bool show);
    }

    [Register("com/google/android/youtube/player/YouTubePlayer$OnInitializedListener", "", "")]
    public interface IYouTubePlayerOnInitializedListener : IJavaObject
    {
        void OnInitializationFailure(IYouTubePlayerProvider provider, YouTubeInitializationResult result);

        void OnInitializationSuccess(IYouTubePlayerProvider provider, IYouTubePlayer player, bool wasRestored);
    }

    [Register("com/google/android/youtube/player/YouTubePlayer$PlayerStateChangeListener", "", "")]
    public interface IYouTubePlayerPlayerStateChangeListener : IJavaObject
    {
        void OnAdStarted();

        void OnError(YouTubePlayerErrorReason reason);

        void OnLoaded(string videoId);

        void OnLoading();

        void OnVideoEnded();

        void OnVideoStarted();
    }

    [Register("com/google/android/youtube/player/YouTubeInitializationResult", DoNotGenerateAcw = true)]
    public sealed class YouTubeInitializationResult : Java.Lang.Enum
    {
        YouTubeInitializationResult(string name) : base(name) { }

        public static YouTubeInitializationResult ServiceMissing { get; } = new YouTubeInitializationResult("SERVICE_MISSING");
    }

    [Register("com/google/android/youtube/player/YouTubePlayer$ErrorReason", DoNotGenerateAcw = true)]
    public sealed class YouTubePlayerErrorReason : Java.Lang.Enum
    {
        YouTubePlayerErrorReason(string name) : base(name) { }
    }

    [Register("com/google/android/youtube/player/YouTubePlayerView", DoNotGenerateAcw = true)]
    public class YouTubePlayerView : ViewGroup
    {
        public YouTubePlayerView(Context context) : base(context) { }

        public YouTubePlayerView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    [Register("com/google/android/youtube/player/YouTubePlayerFragment", DoNotGenerateAcw = true)]
    public class YouTubePlayerFragment : Fragment, IYouTubePlayerProvider
    {
        IYouTubePlayerOnInitializedListener listener;

        /// <summary>
        /// Unlike the real fragment, this stub never connects to a YouTube service and never calls
        /// OnInitializationSuccess. The listener gets OnInitializationFailure with SERVICE_MISSING,
        /// at once if the fragment already has a view, otherwise later from OnCreateView.
        /// </summary>
        public void Initialize(string developerKey, IYouTubePlayerOnInitializedListener listener)
        {
            this.listener = listener;
            if (View != null)
                ReportMissingService();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ReportMissingService();
            // The returned view is an empty view group, so nothing is cued or shown, unlike the
            // real player view.
            return new YouTubePlayerView(inflater.Context);
        }

        void ReportMissingService() => listener?.OnInitializationFailure(this, YouTubeInitializationResult.ServiceMissing);
    }
}
