/*
 * Bridges the game to ad calls on the current Android activity through Unity's Java interop. Start
 * initialises the activity side; the play methods record in adtype what the ad rewards, and
 * onVideoDetailClose reads it to grant that reward.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class LmAd : MonoBehaviour
{
    /// <summary>
    /// Holds the most recently awakened instance.
    /// </summary>
    public static LmAd me;
    public E_AdType adtype;
    private AndroidJavaClass mAndroidJavaClass;
    private AndroidJavaObject mAndroidJavaObject;

    void Awake ()
    {
        me = this;
    }

    // Use this for initialization
    void Start()
    {
        // Renamed so the object's name matches the "lmad" string handed to the Java calls below.
        gameObject.name = "lmad";
        mAndroidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        mAndroidJavaObject = mAndroidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
        mAndroidJavaObject.Call("init");
        mAndroidJavaObject.Call("inReady", "lmad");
        mAndroidJavaObject.Call("setDebugModel",true);
    }
    //激励ready
    void onAdReady()
    {
        bool isVertical = false;
        // Plays without changing adtype, so the reward given on close is whatever the last play
        // method set.
        mAndroidJavaObject.Call("playStimulateVideo", isVertical, "lmad");
    }

    public bool IsCanPlayAd()
    {
       return  mAndroidJavaObject.Call<bool>("isCanPlay");
    }
    public void PlayStimulateVideo(E_AdType type)
    {
        adtype = type;
        bool isVertical = false;
        mAndroidJavaObject.Call("playStimulateVideo", isVertical, "lmad");
    }

    public void PlayInterstitialVideo()
    {
        bool isVertical = false;
        mAndroidJavaObject.Call("playInterstitialVideo", isVertical, "lmad");
        adtype = E_AdType.normal;
    }
    void onPlayFinish()
    {
    }
    void onPlayFail()
    {

	}

    void onAdNoReady()
    {

    }
    void onVideoDetailClose()
    {
        // For example, a life ad closing adds 10 to LifeNumber, while normal grants nothing.
        switch (adtype)
        { 
             case E_AdType.life:
                Singleton<DataPool>.me.LifeNumber += 10;
                break;
            case E_AdType.freeplay:
                StartUp.Me.UI_UnLock.SetActive(false);
                StartUp.Me.EnterGame();
                break;
            case E_AdType.normal:
                break;

        }
    }
    void onDownloadAction()
    {

    }

}
