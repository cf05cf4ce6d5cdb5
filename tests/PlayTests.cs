/*
 * Each test builds a saved game with Saved or Returning, drives the game with text commands, then
 * reads labels, panels, sliders and PlayerPrefs to check the outcome. A command for a button that
 * is off is refused with a printed line and changes nothing, as UnreachedMissionIsRefused shows.
 * Game time moves only through "wait" commands, so the waits set the bounds on timers, sessions
 * and skills. Keys not given to Saved keep the starting values that StartTests checks, such as 100
 * gold and 99 kg.
 */
using UnityEngine;
using Xunit;

/// <summary>Jobs, meals, exercise and body changes, outfits, friends, missions, messages and the shop.</summary>
public class PlayTests : GameTest
{
    [Fact]
    public void JobTapPaysAndUpgradeTakesItsPrice()
    {
        Returning();
        // The first job upgrade takes all 100 starting gold, leaving 0원.
        Do("AlbaManager.ButtonUpgradeAlba 0");
        Assert.Equal("Lv.1", Data.albaLvTxt[0].text);
        Assert.Equal("0원", Data.goldTxt.text);
        // One tap pays 10.
        Do("AlbaManager.AddAlbaGold");
        Assert.Equal("10원", Data.goldTxt.text);
        // With only 10 gold the second upgrade is refused, so level and gold stay as they were.
        Do("AlbaManager.ButtonUpgradeAlba 0");
        Assert.Equal("Lv.1", Data.albaLvTxt[0].text);
        Assert.Equal("10원", Data.goldTxt.text);
    }

    [Fact]
    public void BoughtMealPaysHealthEachCycle()
    {
        Saved(("PlayerGold", "1000"));
        // Meal 0 costs the whole 1000 here.
        Do("MealManager.ButtonUpgradeMeal 0");
        Assert.Equal("0원", Data.goldTxt.text);
        Assert.Equal("19등급", Data.mealLvTxt[0].text);
        // 3.1 rather than 3 seconds gives the first tick some margin; each later cycle of 3
        // seconds adds another 10 health.
        Do("wait 3.1");
        Assert.Equal("10", Data.healthTxt.text);
        Do("wait 3");
        Assert.Equal("20", Data.healthTxt.text);
    }

    [Fact]
    public void ExerciseSessionBurnsCaloriesAndTakesOffAKilogram()
    {
        Saved(("PlayerHealth", "100"), ("PlayerKcal", 30));
        var exer = Get<ExerManager>();
        // Starting a session takes 10 health (100 to 90) and swaps the main sprites for the
        // exercise sprites.
        Do("ExerManager.ButtonGetExer 0");
        Assert.Equal("90", Data.healthTxt.text);
        Assert.Equal("Lv.2", Data.exerLvTxt[0].text);
        Assert.True(exer.exerSprites.activeSelf);
        Assert.False(exer.mainSprites.activeSelf);
        // Each touch burns 10: 30 becomes 20.
        Do("ExerManager.TouchExer");
        Assert.Equal(20, exer.kcalSlider.value);
        // Two more touches reach 0, which takes off one kilogram (99 to 98) and sets the next
        // target to 2000.
        Do("ExerManager.TouchExer", "ExerManager.TouchExer");
        Assert.Equal("98kg", Data.weightTxt.text);
        Assert.Equal(2000, exer.kcalSlider.maxValue);
        // The session ends after more than 9.5 and at most 10.2 seconds. The extra touch here
        // leaves 1990 to be saved.
        Do("ExerManager.TouchExer", "wait 9.5");
        Assert.True(exer.exerSprites.activeSelf);
        Do("wait 0.7");
        Assert.True(exer.mainSprites.activeSelf);
        Assert.Equal("1990", PlayerPrefs.GetString("PlayerKcal"));
    }

    [Fact]
    public void BodyChangeAt85RefundsOwnedOutfits()
    {
        // Outfits 1 and 3 are owned so that the body change at 85 kg has something to refund.
        Saved(("PlayerWeight", 86), ("PlayerKcal", 10), ("PlayerHealth", "100"), ("OwnFashionItem_1", 1), ("OwnFashionItem_3", 1));
        var exer = Get<ExerManager>();
        // One touch burns the 10 left, so weight falls to 85 and the body label changes.
        Do("ExerManager.ButtonGetExer 0", "ExerManager.TouchExer");
        Assert.Equal("통통", Data.statsTxt.text);
        // The change panel shows once the session is over; the refund panel follows 2 seconds
        // later.
        Do("wait 10.2");
        Assert.True(exer.changeBodyPanel.activeSelf);
        Do("wait 2");
        Assert.True(exer.refundPanel.activeSelf);
        Assert.Equal("5만5000", exer.refundGoldTxt.text);
        Do("ExerManager.ButtonRefund");
        Assert.False(exer.refundPanel.activeSelf);
        // The 55000 refund is added to the 100 starting gold.
        Assert.Equal("5만5100원", Data.goldTxt.text);
    }

    [Fact]
    public void At55TheRefundAndTheFinalBodyChoiceFollow()
    {
        // Body state 2 at 56 kg: the next kilogram reaches 55, where the final body choice comes.
        Saved(("PlayerWeight", 56), ("PlayerKcal", 10), ("PlayerHealth", "100000"), ("PlayerBodyState", 2), ("OwnFashionItem_9", 1));
        var exer = Get<ExerManager>();
        Do("ExerManager.ButtonGetExer 8", "ExerManager.TouchExer", "wait 10.2");
        Assert.True(exer.lastBodyPanel.activeSelf);
        Do("wait 2");
        Assert.True(exer.refundPanel.activeSelf);
        Assert.Equal("250만", exer.refundGoldTxt.text);
        Do("ExerManager.ButtonRefund");
        // 2,500,000 refund plus 100 starting gold.
        Assert.Equal("250만100원", Data.goldTxt.text);

        // Choice 1 asks for confirmation first; cancelling keeps the choice open.
        Do("ExerManager.ButtonSelectBody 1");
        Assert.True(exer.selectWarningPanel.activeSelf);
        Do("ExerManager.ButtonCancelBody");
        Assert.False(exer.selectWarningPanel.activeSelf);
        // Choosing 2 gives the body whose exercise group is 4, matching the (55, 4, 4) row of
        // ExerciseGroupOpensByWeight.
        Do("ExerManager.ButtonSelectBody 2", "ExerManager.ButtonConfirmBody");
        Assert.False(exer.lastBodyPanel.activeSelf);
        Assert.Equal("섹시형", Data.statsTxt.text);
        Assert.False(exer.exerLockPanel[4].activeSelf);
    }

    [Fact]
    public void ReviewPromptOpensTheStoreOnceChosen()
    {
        Saved(("PlayerWeight", 85), ("PlayerKcal", 10), ("PlayerHealth", "100000"), ("PlayerBodyState", 1));
        // The session takes weight from 85 to 84, and the review prompt shows when it ends.
        Do("ExerManager.ButtonGetExer 4", "ExerManager.TouchExer", "wait 10.2");
        Assert.True(Get<ExerManager>().reviewPanel.activeSelf);
        Do("ExerManager.ButtonCancelReview");
        Assert.False(Get<ExerManager>().reviewPanel.activeSelf);

        // Restart keeps the other saved keys, so the large health and body state 1 carry over.
        Restart(("PlayerWeight", 80), ("PlayerKcal", 10));
        Do("ExerManager.ButtonGetExer 4", "ExerManager.TouchExer", "wait 10.2");
        // Output captures what the command prints, here the store page being opened.
        Assert.Contains("open https://play.google.com/store/apps/details?id=", Output("ExerManager.ButtonGoToReview"));
        Assert.False(Get<ExerManager>().reviewPanel.activeSelf);

        // After the store was opened, the next session (75 to 74 kg) shows no prompt.
        Restart(("PlayerWeight", 75), ("PlayerKcal", 10));
        Do("ExerManager.ButtonGetExer 4", "ExerManager.TouchExer", "wait 10.2");
        Assert.Equal("74kg", Data.weightTxt.text);
        Assert.False(Get<ExerManager>().reviewPanel.activeSelf);
    }

    [Fact]
    public void CaloriesLeftPastTheIntRangeAreSavedAndAnIntSaveStillLoads()
    {
        // The target after 47 kg is large: here the calories left pass the int maximum of
        // 2147483647.
        Saved(("PlayerWeight", 47), ("PlayerKcal", 10), ("PlayerHealth", "100000000"), ("PlayerBodyState", 4), ("PlayerSexyBody", 1));
        var exer = Get<ExerManager>();
        // An int saved for PlayerKcal still loads as 10.
        Assert.StartsWith("10/", exer.kcalSliderTxt.text);
        // The first touch burns the 10 (47 to 46 kg) and sets the large target; the second touch
        // burns from that.
        Do("ExerManager.ButtonGetExer 16", "ExerManager.TouchExer", "ExerManager.TouchExer", "wait 10.2");
        var left = exer.kcalSliderTxt.text;
        Assert.StartsWith("119억", left);
        // After a restart the same large value shows, so it was saved without being cut to int.
        Restart();
        Assert.Equal(left, Get<ExerManager>().kcalSliderTxt.text);
    }

    [Fact]
    public void EndingAt45StartsTheOtherBodyAt55()
    {
        Saved(("PlayerWeight", 46), ("PlayerKcal", 10), ("PlayerHealth", "100000000"), ("PlayerBodyState", 4), ("PlayerSexyBody", 1));
        var exer = Get<ExerManager>();
        // The touch takes weight from 46 to 45, which opens the ending panel at once.
        Do("ExerManager.ButtonGetExer 16", "ExerManager.TouchExer");
        Assert.True(exer.endingPanel.activeSelf);
        Do("ExerManager.ButtonEnding");
        Assert.False(exer.endingPanel.activeSelf);
        Assert.True(exer.endingNoticePanel.activeSelf);
        // Going on to the new body quits the game and saves 55 kg, body state 3 and the muscle
        // body flag. This is the start that the (55, 3, 3) lock row checks.
        Do("ExerManager.ButtonGoNewBody");
        Assert.False(Application.isPlaying);
        Assert.Equal(55, PlayerPrefs.GetInt("PlayerWeight"));
        Assert.Equal(3, PlayerPrefs.GetInt("PlayerBodyState"));
        Assert.Equal(1, PlayerPrefs.GetInt("PlayerMuscleBody"));
    }

    [Fact]
    public void OutfitsAreBoughtWornAndGiveCharm()
    {
        Saved(("PlayerGold", "200000"));
        var fashion = Get<FashionManager>();
        // Outfit 1 costs 50000 (20만 to 15만) and is worn on purchase.
        Do("FashionManager.ButtonBuyFashion 1");
        Assert.Equal("15만원", Data.goldTxt.text);
        Assert.Equal("10", Data.charmTxt.text);
        Assert.True(fashion.itemWearButton[0].activeSelf);
        Assert.False(fashion.itemBuyButton[0].gameObject.activeSelf);
        // Outfit 2 costs the remaining 150000 and is worn on purchase. Charm follows the outfit
        // being worn: 30 with outfit 2, back to 10 with outfit 1.
        Do("FashionManager.ButtonBuyFashion 2");
        Assert.Equal("30", Data.charmTxt.text);
        Assert.True(fashion.fashionItemSet_1[2].fasionItemSet[0].activeSelf);
        Do("FashionManager.ButtonWearFashion 1");
        Assert.Equal("10", Data.charmTxt.text);
        Assert.True(fashion.fashionItemSet_1[1].fasionItemSet[0].activeSelf);
        Assert.False(fashion.fashionItemSet_1[2].fasionItemSet[0].activeSelf);

        // Index 2 is the buy button of outfit 3; with 0 gold it is off, so the command below is
        // refused and nothing is bought.
        Assert.False(fashion.itemBuyButton[2].interactable);
        Do("FashionManager.ButtonBuyFashion 3");
        Assert.False(PlayerPrefs.HasKey("OwnFashionItem_3"));
        Assert.Equal("0원", Data.goldTxt.text);
    }

    [Fact]
    public void FriendGotWithCharmPaysGoldEverySecond()
    {
        Saved(("PlayerCharm", 10));
        var friend = Get<FriendManager>();
        // 10 charm is not enough for friend 1, which stays at level 0.
        Do("FriendManager.ButtonGetFriend 1");
        Assert.Equal("Lv. 0", Data.friendLvTxt[1].text);
        Do("FriendManager.ButtonGetFriend 0");
        Assert.Equal("Lv. 1", Data.friendLvTxt[0].text);
        Assert.True(friend.storyPanel.activeSelf);
        // The starting 100 gold grows by 500 after one second with friend 0 at level 1.
        Do("wait 1.1");
        Assert.Equal("600원", Data.goldTxt.text);

        // ButtonShowFriend toggles the friend's sprite off and then on again.
        Do("FriendManager.ButtonShowFriend 0");
        Assert.False(friend.friends[0].activeSelf);
        Do("FriendManager.ButtonShowFriend 0");
        Assert.True(friend.friends[0].activeSelf);
        Do("FriendManager.ButtonFriendConfirm 0");
        Assert.False(friend.storyPanel.activeSelf);
        Do("FriendManager.ButtonFriendStory 0");
        Assert.True(friend.friendStroies[0].activeSelf);
    }

    [Fact]
    public void FriendPastTheCharmRangeIsUpgradedWithDumbbells()
    {
        // Level 10 is friend 0's cap for charm upgrades (see FriendLevelsStopAtTheirCaps), so the
        // dumbbell upgrade is used; it takes one dumbbell.
        Saved(("PlayerFriendLevel0", 10), ("PlayerDumbbell", 3));
        Assert.True(Get<FriendManager>().superUpgradeBtns[0].interactable);
        Do("FriendManager.ButtonSuperUpgrade 0");
        Assert.Equal("Lv. 11", Data.friendLvTxt[0].text);
        Assert.Equal("2", Data.dumbbellTxt.text);
    }

    [Fact]
    public void FriendDumbbellsComeEveryFiveMinutes()
    {
        // Friend 4 at level 1 turns on the dumbbell button, which starts off and becomes usable
        // only after five minutes.
        Saved(("PlayerFriendLevel4", 1));
        var button = Get<FriendManager>().getDumbbellButton;
        Assert.True(button.gameObject.activeSelf);
        // At 298 seconds the button is still off; by 300.5 it is on.
        Do("wait 298");
        Assert.False(button.interactable);
        Do("wait 2.5");
        Assert.True(button.interactable);
        Assert.Equal("덤벨받기", Get<FriendManager>().countTimerTxt.text);
        // The dumbbell arrives within 2.1 seconds, and the countdown starts again from five
        // minutes, so it shows 4:57.
        Do("FriendManager.ButtonGetDumbbell");
        Assert.False(button.interactable);
        Do("wait 2.1");
        Assert.Equal("1", Data.dumbbellTxt.text);
        Assert.Equal("4:57", Get<FriendManager>().countTimerTxt.text);
    }

    [Fact]
    public void MetMissionPaysAndShowsTheNextGoal()
    {
        // At 95 kg the first weight mission is met; its reward is one dumbbell, and the next goal
        // reads 90 kg.
        Saved(("PlayerWeight", 95));
        var mission = Get<MissionManager>();
        Assert.True(mission.missionBtns[0].interactable);
        Do("MissionManager.ButtonClearMission 0");
        Assert.Equal("1", Data.dumbbellTxt.text);
        Assert.Equal("90kg 달성", mission.missionInfoTxt[0].text);
        Assert.False(mission.missionBtns[0].interactable);
    }

    [Fact]
    public void UnreachedMissionIsRefused()
    {
        Saved(("PlayerCharm", 5));
        // Mission 2 is not reached with 5 charm, so its button is off and the command is refused.
        Assert.Equal("the button is off: MissionManager.ButtonClearMission 2\n", Output("MissionManager.ButtonClearMission 2"));
        Assert.Equal("0", Data.dumbbellTxt.text);
        Assert.Equal(0, PlayerPrefs.GetInt("PlayerMissionLevel2"));
    }

    [Fact]
    public void MessageBubbleAppearsOutsideExercise()
    {
        Saved(("PlayerHealth", "100"));
        // While exercising no bubble appears, even after 6 seconds.
        Do("ExerManager.ButtonGetExer 0", "wait 6");
        Assert.False(Get<MessageManager>().messageBubble.activeSelf);

        // Quitting ends the session, so after the restart the bubble shows within 5.1 seconds.
        Restart();
        Do("wait 5.1");
        var message = Get<MessageManager>();
        Assert.True(message.messageBubble.activeSelf);
        Assert.Matches(@"\p{IsHangulSyllables}", message.bubbleMessage.text);
        Do("MessageManager.EndMessage");
        Assert.False(message.messageBubble.activeSelf);
    }

    [Fact]
    public void JobSkillsAutoTapAndDoublePayUntilTheyEnd()
    {
        Saved(("PlayerDumbbell", 30));
        var shop = Get<ShopManager>();
        // The job upgrade spends the gold, so tap pay can be counted from 0. Skill 1 costs 10
        // dumbbells and doubles tap pay (20 per tap).
        Do("AlbaManager.ButtonUpgradeAlba 0", "ShopManager.ButtonBuySkill 1");
        Assert.Equal("20", Data.dumbbellTxt.text);
        Do("AlbaManager.AddAlbaGold");
        Assert.Equal("20원", Data.goldTxt.text);
        // Skill 0 costs 5 and taps by itself: at least 140 gold in one second means at least 6
        // more taps of 20 after the first.
        Do("ShopManager.ButtonBuySkill 0", "wait 1");
        Assert.Equal("15", Data.dumbbellTxt.text);
        Assert.True(Data.GetGold() >= 140);
        // Active skills turn their buttons off, while skill 2 stays available.
        Assert.False(shop.skillBtns[0].interactable);
        Assert.False(shop.skillBtns[1].interactable);
        Assert.True(shop.skillBtns[2].interactable);
        // By 31 seconds skill 0 has ended but skill 1 has not; by 61 seconds skill 1 has ended
        // too.
        Do("wait 30");
        Assert.True(shop.skillBtns[0].interactable);
        Assert.False(shop.skillBtns[1].interactable);
        Do("wait 30");
        Assert.True(shop.skillBtns[1].interactable);
    }

    [Fact]
    public void MealSkillDoublesHealthForThirtySeconds()
    {
        Saved(("PlayerGold", "1000"), ("PlayerDumbbell", 5));
        // Skill 2 costs all 5 dumbbells and doubles meal health, 10 to 20 per cycle.
        Do("MealManager.ButtonUpgradeMeal 0", "ShopManager.ButtonBuySkill 2");
        Assert.Equal("0", Data.dumbbellTxt.text);
        Do("wait 3.1");
        Assert.Equal("20", Data.healthTxt.text);
        // After the skill ends, a cycle adds the normal 10 again.
        Do("wait 30");
        Assert.False(Get<MealManager>().mealSKillImg.activeSelf);
        var health = Data.GetHealth();
        Do("wait 3");
        Assert.Equal(health + 10, Data.GetHealth());
    }

    [Fact]
    public void ExerciseSkillsLengthenTheSessionDoubleTheBurnAndAutoTap()
    {
        Saved(("PlayerHealth", "100"), ("PlayerDumbbell", 25));
        var exer = Get<ExerManager>();
        var shop = Get<ShopManager>();
        // Skill 5 lengthens the session to 20 seconds and skill 4 doubles the burn, so one touch
        // leaves 980.
        Do("ShopManager.ButtonBuySkill 5", "ShopManager.ButtonBuySkill 4", "ExerManager.ButtonGetExer 0", "ExerManager.TouchExer");
        Assert.Equal(980, exer.kcalSlider.value);
        Assert.Equal(20, exer.exerTimeSlider.maxValue);
        // Skill 3 takes the last dumbbells (25 in all) and taps by itself: at least 7 doubled taps
        // of 20 in one second.
        Do("ShopManager.ButtonBuySkill 3", "wait 1");
        Assert.Equal("0", Data.dumbbellTxt.text);
        Assert.True(exer.kcalSlider.value <= 980 - 7 * 20);
        Assert.False(shop.skillBtns[3].interactable);
        // At 16 seconds the lengthened session is still running; by 21 it has ended.
        Do("wait 15");
        Assert.True(exer.exerSprites.activeSelf);
        Do("wait 5");
        Assert.False(exer.exerSprites.activeSelf);
    }

    [Fact]
    public void SkillsNeedTheirPriceAndCannotBeBoughtTwiceAtOnce()
    {
        Saved(("PlayerDumbbell", 9));
        // With 9 dumbbells the 10-dumbbell skill 1 is refused.
        Do("ShopManager.ButtonBuySkill 1");
        Assert.Equal("9", Data.dumbbellTxt.text);
        Assert.False(Get<AlbaManager>().albaSkillImg_2.activeSelf);
        // Buying skill 0 a second time while it runs takes nothing, so only 5 is spent (9 to 4).
        Do("ShopManager.ButtonBuySkill 0", "ShopManager.ButtonBuySkill 0");
        Assert.Equal("4", Data.dumbbellTxt.text);
    }
}
