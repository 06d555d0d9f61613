/*
 * Shows Google Mobile Ads interstitial and rewarded video ads, and turns a finished rewarded video
 * into a second life. Start initializes the SDK and loads one ad of each kind. Each close handler
 * loads a replacement, so later show calls have a fresh ad to use. The reward event runs Premio,
 * which resumes play through GameOverManager and CubesManager.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using System;

public class AdsManager : MonoBehaviour {

    public CubesManager cubesManager;
    public GameOverManager gameOverManager;

    public GameObject SecondLifePanel;

    InterstitialAd interstitial;
    RewardBasedVideoAd rewardBasedVideo;
    /// <summary>
    /// Both ad types share this request and it is rebuilt before most loads; the interstitial
    /// reload after a close reuses whichever request was built last.
    /// </summary>
    AdRequest request;

    public void Start()
    {
        MobileAds.Initialize(Values.APP_ADS_ID);

        //Interstitial
        interstitial = new InterstitialAd(Values.INTERSTITIAL_ID);
        // Create empty ad request
        request = new AdRequest.Builder().Build();
        // Load Interstitial ad with the request.
        interstitial.OnAdClosed += HandleOnAdClosed;
        interstitial.LoadAd(request);

        //RewardVideo
        rewardBasedVideo = RewardBasedVideoAd.Instance;
        // Load RewardVideo ad with the request.
        request = new AdRequest.Builder().Build();
        rewardBasedVideo.LoadAd(request, Values.REWARD_VIDEO_ID);
        rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
        rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;
    }

    void OnDestroy()
    {
        // The rewarded ad object is a shared instance that outlives this component, so the
        // handlers are removed here to keep events from reaching a destroyed manager.
        RewardBasedVideoAd.Instance.OnAdRewarded -= HandleRewardBasedVideoRewarded;
        RewardBasedVideoAd.Instance.OnAdClosed -= HandleRewardBasedVideoClosed;
    }

    public void HandleOnAdClosed(object sender, EventArgs args)
    {
        // An interstitial object is used only once, so the closed one is destroyed and a new one
        // is built, subscribed and loaded.
        interstitial.Destroy();
        interstitial = new InterstitialAd(Values.INTERSTITIAL_ID);
        interstitial.OnAdClosed += HandleOnAdClosed;
        interstitial.LoadAd(request);
    }


    public void ShowInterstitial()
    {
        // If no ad is ready, nothing is shown on this call; a load starts instead, so a later call
        // can succeed.
        if (interstitial.IsLoaded())
            interstitial.Show();
        else
        {
            request = new AdRequest.Builder().Build();
            interstitial.LoadAd(request);
        }
    }

    //RewardVideo setup.
    public void ShowRewardVideo()
    {
        if (rewardBasedVideo.IsLoaded())
            rewardBasedVideo.Show();
        else
        {
            request = new AdRequest.Builder().Build();
            rewardBasedVideo.LoadAd(request, Values.REWARD_VIDEO_ID);
        }
    }

    public RewardBasedVideoAd RewardBasedVideo
    {
        get
        {
            return rewardBasedVideo;
        }
    }
    public void HandleRewardBasedVideoRewarded(object sender, Reward args)
    {
        Premio();
    }
    public void HandleRewardBasedVideoClosed(object sender, EventArgs args)
    {
        request = new AdRequest.Builder().Build();
        rewardBasedVideo.LoadAd(request, Values.REWARD_VIDEO_ID);
    }

    public void Premio()
    {
        // Restores the time scale GameOverManager saved, which resumes the game.
        Time.timeScale = gameOverManager.oldTimeScale;

        SecondLifePanel.SetActive(false);

        cubesManager.player.transform.position = new Vector3(0, 2, 0);
        cubesManager.NewRound();
    }
}
