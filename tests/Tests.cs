/*
 * Xunit tests that build the scene with Scene.Load, then drive ads, player movement and the debug
 * panel and check the shared statics. CloseVideo fires the ad close callback by sending
 * onVideoDetailClose to every component on the ad's object. Static instances outlive each test, so
 * values are compared within a test.
 */
using UnityEngine;
using Xunit;

public class Tests
{
    static void CloseVideo() => LmAd.me.gameObject.SendMessage("onVideoDetailClose");

    [Fact]
    public void RewardedVideoGrantsLives()
    {
        Scene.Load();
        // The baseline is read here because the static pool may still hold changes from earlier
        // tests.
        int lives = Singleton<DataPool>.me.LifeNumber;
        Assert.True(LmAd.me.IsCanPlayAd());
        CloseVideo();
        LmAd.me.PlayStimulateVideo(E_AdType.life);
        CloseVideo();
        LmAd.me.PlayInterstitialVideo();
        CloseVideo();
        Assert.Equal(lives + 10, Singleton<DataPool>.me.LifeNumber);
    }

    [Fact]
    public void FreePlayRunsThePlayer()
    {
        Scene.Load();
        Singleton<DataPool>.me.currentLevelId = 1;
        LmAd.me.PlayStimulateVideo(E_AdType.freeplay);
        CloseVideo();
        Move player = StartUp.Me.Player;
        AudioSource bgm = SoundManager.Me.bgmSource;
        Assert.False(StartUp.Me.UI_UnLock.activeSelf);
        Assert.True(bgm.isPlaying);
        // The level id changes before Begin, yet the clip must stay the level-1 one set by the
        // freeplay ad.
        Singleton<DataPool>.me.currentLevelId = 0;
        player.Begin();
        Assert.Same(StartUp.Me.LevelBgms[1], bgm.clip);
        player.gameObject.SendMessage("FixedUpdate");
        player.Stop();
        player.gameObject.SendMessage("FixedUpdate");
        Assert.Equal(0.6f, player.transform.position.z, 4);
        Assert.False(bgm.isPlaying);
    }

    [Fact]
    public void DebugButtonsClearAndClose()
    {
        DebugUI debug = Scene.Load();
        debug.Add("a");
        debug.Add("b");
        Assert.Equal("a\nb\n", debug.txt.text);
        debug.btn_Clear.onClick.Invoke();
        Assert.Empty(debug.txt.text);
        debug.Add("c");
        debug.btn_Close.onClick.Invoke();
        Assert.False(debug.gameObject.activeSelf);
        Assert.Equal("c\n", debug.txt.text);
    }
}
