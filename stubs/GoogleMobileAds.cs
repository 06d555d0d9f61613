// Stand-in for the Google Mobile Ads SDK: with no ad network here, a load succeeds at once, a shown ad plays to its end and an interstitial serves once.
using System;

namespace GoogleMobileAds.Api
{
    public static class MobileAds { public static void Initialize(string appId) { } }
    public class AdRequest { public class Builder { public AdRequest Build() => new(); } }
    public class Reward : EventArgs { }

    public class InterstitialAd
    {
        bool loaded, used;
        public event EventHandler<EventArgs> OnAdClosed;
        public InterstitialAd(string adUnitId) { }
        public void LoadAd(AdRequest request) => loaded = !used;
        public bool IsLoaded() => loaded;
        public void Show() { Console.WriteLine(GetType().Name + " shown"); loaded = false; Played(); OnAdClosed?.Invoke(this, EventArgs.Empty); }
        public void Destroy() { }
        protected virtual void Played() => used = true;
    }

    public class RewardBasedVideoAd : InterstitialAd
    {
        public static RewardBasedVideoAd Instance { get; } = new();
        public event EventHandler<Reward> OnAdRewarded;
        RewardBasedVideoAd() : base(null) { }
        public void LoadAd(AdRequest request, string adUnitId) => LoadAd(request);
        protected override void Played() => OnAdRewarded?.Invoke(this, new Reward());
    }
}
