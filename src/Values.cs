// Google's sample ids: they serve test ads only.
public class Values
{
    public const string APP_ADS_ID = "ca-app-pub-3940256099942544~3347511713";
    public const string INTERSTITIAL_ID = "ca-app-pub-3940256099942544/1033173712";
    public const string REWARD_VIDEO_ID = "ca-app-pub-3940256099942544/5224354917";
}
