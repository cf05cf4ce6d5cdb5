/*
 * Checks rules through results rather than play: the number format of ChangeNumber, the away
 * reward with friends, the level caps of the two friend upgrades, and which exercise group each
 * weight and body state unlocks. Each case starts from its own saved game.
 */
using System;
using Xunit;

/// <summary>The number format, away-reward amounts, friend level caps and exercise lock bands.</summary>
public class RuleTests : GameTest
{
    [Theory]
    [InlineData(9999L, false, "9999", "9999")]
    [InlineData(50000L, false, "5만", "5b")]
    [InlineData(51234L, false, "5만1234", "5b1234")]
    [InlineData(300000000L, false, "3억", "3c")]
    [InlineData(300000012L, false, "3억12", "3c12")]
    [InlineData(300050000L, false, "3억5만", "3c5b")]
    [InlineData(300050007L, false, "3억5만7", "3c5b7")]
    [InlineData(2000000000000L, false, "2조", "2d")]
    [InlineData(2000000050000L, false, "2조5만", "2d5b")]
    [InlineData(2000300000000L, false, "2조3억", "2d3c")]
    [InlineData(2000300050000L, false, "2조3억5만", "2d3c5b")]
    [InlineData(9999L, true, "9999", "9999")]
    [InlineData(50000L, true, "5만", "5b")]
    [InlineData(51234L, true, "5만1234", "5b1234")]
    [InlineData(1234567L, true, "123만", "123b")]
    [InlineData(300000000L, true, "3억", "3c")]
    [InlineData(300000012L, true, "3억12", "3c12")]
    [InlineData(300050007L, true, "3억5만", "3c5b")]
    public void ChangeNumberForGoldOrCharmAndDumbbells(long number, bool asInt, string korean, string letters)
    {
        Returning();
        // All int rows fit in int. The int overload drops some lower parts: 1234567 gives 123만 and
        // 300050007 gives 3억5만. The ulong rows keep every nonzero part and skip zero ones, as 2조5만
        // shows.
        string Shown() => asInt ? Data.ChangeNumber((int)number) : Data.ChangeNumber((ulong)number);
        Assert.Equal(korean, Shown());
        // With languageNum 3 the units 만, 억 and 조 become b, c and d; the field is set directly,
        // with no reload.
        Data.languageNum = 3;
        Assert.Equal(letters, Shown());
    }

    [Fact]
    public void AwayRewardScalesWithFriendLevels()
    {
        // Without friends the same 30 minutes pay 3000 gold and 300 health (StartTests). These
        // levels raise that twentyfold (6만) and thirtyfold (9000).
        Saved(("PlayerFriendLevel0", 2), ("PlayerFriendLevel1", 3),
            ("SaveTime", DateTime.Now.AddMinutes(-30).ToBinary().ToString()), ("CheckTime", 1));
        Assert.Equal("6만", Data.addGoldTxt.text);
        Assert.Equal("9000", Data.addHealthTxt.text);
    }

    [Fact]
    public void FriendLevelsStopAtTheirCaps()
    {
        Saved(("PlayerFriendLevel0", 10), ("PlayerFriendLevel3", 5), ("PlayerCharm", 100000), ("PlayerDumbbell", 100));
        // At their charm caps (10 for friend 0, 5 for friend 3) the charm upgrade changes nothing,
        // despite plenty of charm.
        Do("FriendManager.ButtonGetFriend 0", "FriendManager.ButtonGetFriend 3");
        Assert.Equal("Lv. 10", Data.friendLvTxt[0].text);
        Assert.Equal("Lv. 5", Data.friendLvTxt[3].text);

        // At the dumbbell caps, 20 and 10, the super upgrade is refused and no dumbbell is spent.
        Restart(("PlayerFriendLevel0", 20), ("PlayerFriendLevel3", 10));
        Do("FriendManager.ButtonSuperUpgrade 0", "FriendManager.ButtonSuperUpgrade 3");
        Assert.Equal("Lv. 20", Data.friendLvTxt[0].text);
        Assert.Equal("Lv. 10", Data.friendLvTxt[3].text);
        Assert.Equal("100", Data.dumbbellTxt.text);
    }

    [Theory]
    [InlineData(86, 0, 0)]
    [InlineData(85, 1, 1)]
    [InlineData(71, 1, 1)]
    [InlineData(70, 2, 2)]
    [InlineData(56, 2, 2)]
    [InlineData(55, 3, 3)]
    [InlineData(55, 4, 4)]
    [InlineData(55, 2, -1)]
    public void ExerciseGroupOpensByWeight(int weight, int body, int open)
    {
        // The muscle and sexy body flags are set only for body states 3 and 4, which these rows
        // use.
        Saved(("PlayerWeight", weight), ("PlayerBodyState", body), ("PlayerMuscleBody", body == 3 ? 1 : 0), ("PlayerSexyBody", body == 4 ? 1 : 0));
        var panels = Get<ExerManager>().exerLockPanel;
        for (int i = 0; i < panels.Length; i++)
        {
            // Only the panel at index open is hidden; open = -1 (55 kg, body 2, choice pending)
            // keeps every group locked.
            Assert.Equal(i != open, panels[i].activeSelf);
        }
    }
}
