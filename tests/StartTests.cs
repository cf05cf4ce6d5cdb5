using System;
using System.IO;
using System.Linq;
using admob;
using IgaworksUnityAOS;
using UnityEngine;
using Xunit;

/// <summary>Starting, languages, saving, leaving, ads, the offerwall and sounds.</summary>
public class StartTests : GameTest
{
    [Fact]
    public void FirstStartOpensTheLanguageChoiceAndSavesStartingValues()
    {
        Assert.True(Data.lanPanel.activeSelf);
        // Gold is saved as a string, weight and dumbbells as ints.
        Assert.Equal("100", PlayerPrefs.GetString("PlayerGold"));
        Assert.Equal(99, PlayerPrefs.GetInt("PlayerWeight"));
        Assert.Equal(0, PlayerPrefs.GetInt("PlayerDumbbell"));
    }

    [Fact]
    public void ChoosingALanguageRelabelsAndTheTutorialReloadsAsReturningPlayer()
    {
        var first = Data;
        // Language 2 relabels to English at once, then the tutorial opens.
        Do("DataManager.ButtonSelectLan 2");
        Assert.Equal("Job", Get<LocalManager>().mainTxts[0].text);
        Assert.False(first.lanPanel.activeSelf);
        Assert.True(first.tutoPanel.activeSelf);

        // Closing the tutorial after the first choice reloads the scene, so Data is a new
        // DataManager.
        Do("DataManager.ButtonTutoQuit");
        Assert.NotSame(first, Data);
        Assert.False(Data.lanPanel.activeSelf);
        Assert.Equal("100", Data.goldTxt.text);
        Assert.Equal("Obesity", Data.statsTxt.text);
    }

    [Fact]
    public void ASecondStartContinuesTheSavedGame()
    {
        Returning();
        Do("AlbaManager.ButtonUpgradeAlba 0", "quit");
        // The same prefs file carries the upgrade and spent gold across the restart.
        MainScene.Start(prefs);
        Assert.False(Data.lanPanel.activeSelf);
        Assert.Equal("Lv.1", Data.albaLvTxt[0].text);
        Assert.Equal("0원", Data.goldTxt.text);
        Assert.Equal("99kg", Data.weightTxt.text);
    }

    [Fact]
    public void ChangingTheLanguageLaterReloadsInJapanese()
    {
        Returning();
        Do("DataManager.ButtonLanguage");
        Assert.True(Data.lanPanel.activeSelf);
        Do("DataManager.ButtonSelectLan 3");
        Assert.False(Data.lanPanel.activeSelf);
        Assert.Equal("牛乳", Get<LocalManager>().mealTxts[0].text);
        Assert.Equal("衣装返金", Get<LocalManager>().refundTxts[0].text);
        Assert.Equal("肥満型", Data.statsTxt.text);
    }

    [Fact]
    public void TimeAwayPaysOnStartFromOneMinute()
    {
        // Thirty minutes away pay 100 gold and 10 health a minute: 3000 and 300, and gold shows
        // 100 + 3000.
        Saved(("SaveTime", DateTime.Now.AddMinutes(-30).ToBinary().ToString()), ("CheckTime", 1));
        Assert.True(Data.noticePanel.activeSelf);
        Assert.Equal("3000", Data.addGoldTxt.text);
        Assert.Equal("300", Data.addHealthTxt.text);
        Assert.Equal("3100원", Data.goldTxt.text);
        Do("DataManager.ButtonNoticeConfirm");
        Assert.False(Data.noticePanel.activeSelf);

        // Fifty seconds is under a minute, so nothing is paid and no notice shows.
        Restart(("SaveTime", DateTime.Now.AddSeconds(-50).ToBinary().ToString()), ("CheckTime", 1));
        Assert.False(Data.noticePanel.activeSelf);
        Assert.Equal("3100원", Data.goldTxt.text);
    }

    [Fact]
    public void BackKeyOpensTheExitPanelAndExitSavesAndQuits()
    {
        Returning();
        var banners = Admob.Instance().banners;
        Do("back");
        Assert.True(Data.exitPanel.activeSelf);
        // The exit panel puts the default banner at (60, 400); cancelling removes it.
        Assert.Equal((60, 400), banners["defaultBanner"]);
        Do("DataManager.ButtonExitCancel");
        Assert.False(Data.exitPanel.activeSelf);
        Assert.False(banners.ContainsKey("defaultBanner"));

        Do("back");
        // The DataManager is kept to check its save label after the game has quit.
        var data = Data;
        Assert.Contains("ad: interstitial shown", Output("DataManager.ButtonExit"));
        Assert.True(data.saveTxt.activeSelf);
        Assert.False(Application.isPlaying);
        Assert.Contains("\"SaveTime\"", File.ReadAllText(prefs));
        // Exiting shows an interstitial, writes SaveTime to the prefs file and sets CheckTime to
        // 1.
        Assert.Equal(1, PlayerPrefs.GetInt("CheckTime"));
    }

    [Fact]
    public void TutorialShownAgainClosesWithoutReload()
    {
        Returning();
        var data = Data;
        // Opening the tutorial removes the banner that ShowNativeSet showed.
        Do("AdmobManager.ShowNativeSet", "DataManager.ButtonTutoShow");
        Assert.True(data.tutoPanel.activeSelf);
        Assert.False(Admob.Instance().banners.ContainsKey("defaultBanner"));
        Do("DataManager.ButtonTutoQuit");
        Assert.False(data.tutoPanel.activeSelf);
        // Closing the tutorial a second time does not reload: the same DataManager stays.
        Assert.Same(data, Data);
    }

    [Fact]
    public void DeletingAllKeysMakesTheNextStartANewGame()
    {
        Returning();
        Do("AlbaManager.ButtonUpgradeAlba 0", "DataManager.ButtonDeleteKeyAll");
        // With every key deleted, the old SaveTime pays nothing and the starting values are
        // written again.
        Restart(("SaveTime", DateTime.Now.AddMinutes(-30).ToBinary().ToString()));
        Assert.True(Data.lanPanel.activeSelf);
        Assert.False(Data.noticePanel.activeSelf);
        Assert.Equal("100", PlayerPrefs.GetString("PlayerGold"));
        Assert.Equal("0", PlayerPrefs.GetString("PlayerHealth"));
        Assert.Equal(0, PlayerPrefs.GetInt("PlayerAlbaLevel0"));
    }

    [Fact]
    public void BannersReachTheAdService()
    {
        Returning();
        var banners = Admob.Instance().banners;
        Do("AdmobManager.ShowNativeFriend");
        Assert.Equal((60, 100), banners["defaultBanner"]);
        Do("AdmobManager.ShowNativeTv");
        Assert.Equal((60, 350), banners["defaultBanner"]);
        Do("AdmobManager.RemoveNative");
        Assert.False(banners.ContainsKey("defaultBanner"));
    }

    [Fact]
    public void OfferwallPaysACompletedOfferOnceWhenClosed()
    {
        Returning();
        // The offerwall user id is the first six characters of the device id plus "Player", saved
        // under USERID.
        Assert.Equal(SystemInfo.deviceUniqueIdentifier.Substring(0, 6) + "Player", IgaworksUnityPluginAOS.userId);
        Assert.Equal(IgaworksUnityPluginAOS.userId, PlayerPrefs.GetString("USERID"));

        var iga = Get<IgaWorkManager>();
        // The dumbbells are credited within 2.1 seconds after the wall is closed.
        Do("IgaWorkManager.ShowIgaOfferWall", "offer 3", "closeoffers");
        Assert.True(iga.rewardNoticePanel.activeSelf);
        Assert.Equal("3개 획득!!", iga.dumbbellRewardTxt.text);
        Do("wait 2.1");
        Assert.Equal("3", Data.dumbbellTxt.text);
        // Closing again with no new offer pays nothing more.
        Do("IgaWorkManager.ShowIgaOfferWall", "closeoffers", "wait 2.1");
        Assert.Equal("3", Data.dumbbellTxt.text);

        Do("IgaWorkManager.ShowIgaOfferWall", "offer 2", "closeoffers");
        // The 2 from the offer closed just before the restart are there afterwards, making 5, and
        // the saved USERID is used over the device id.
        Restart(("USERID", "abcdefPlayer"));
        Assert.Equal("abcdefPlayer", IgaworksUnityPluginAOS.userId);
        Assert.Equal("5", Data.dumbbellTxt.text);
    }

    [Fact]
    public void PauseAndResumeEndAndRestartTheSessionAndSave()
    {
        Saved(("PlayerFriendLevel0", 1));
        // Pausing ends the plugin session and saves right away, so gold 0 is already in the file.
        Do("AlbaManager.ButtonUpgradeAlba 0", "pause");
        Assert.False(IgaworksUnityPluginAOS.sessionStarted);
        Assert.Contains("\"PlayerGold\":\"0\"", File.ReadAllText(prefs));
        // Friend 0 would pay every second, yet gold stays 0 while paused.
        Do("wait 3");
        Assert.Equal("0원", Data.goldTxt.text);
        Do("resume");
        Assert.True(IgaworksUnityPluginAOS.sessionStarted);
    }

    [Fact]
    public void ButtonsPlayTheirSoundAndExerciseSwitchesTheMusic()
    {
        Saved(("PlayerHealth", "100"));
        var sound = Get<SoundManager>();
        Do("DataManager.ButtonLanguage");
        Assert.Same(sound.adsButtonPushSound, sound.effectSource.played.Last());
        Do("ExerManager.ButtonGetExer 0");
        Assert.Same(sound.exerBgm, sound.bgmSource.clip);
        Do("wait 10.2");
        // The exercise music is recorded when the session starts and the main music when it ends.
        Assert.Equal(new[] { sound.exerBgm, sound.mainBgm }, sound.bgmSource.played);
    }
}
