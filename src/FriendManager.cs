/*
 * Runs the five collectible friends of the game. It reads each friend's saved level from
 * DataManager and turns it into reward and upgrade-cost values through fixed per-level tables. It
 * then writes those values into the friend cards in Korean, English or Japanese, according to
 * DataManager.languageNum. SetFriendData is the single refresh point: Start calls it, and both
 * upgrade buttons call it after saving a new level and before GetFriend, which unlocks the
 * friend's objects and switches on its effect. Update turns the shared autoStart flags into a gold
 * payout and a health payout once per second, plus a five-minute countdown whose end lets the
 * player claim dumbbells through a coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// All per-friend arrays share one index. Index 0 pays gold each second, 1 pays health each second,
/// 2 and 3 hold a per-touch percentage shown on their cards, and 4 grants dumbbells on the
/// five-minute timer. Friends 0 to 2 take charm upgrades below level 10, dumbbell upgrades from 10
/// to 19, and cap at 20. Friends 3 and 4 switch at level 5 and cap at 10.
/// </summary>
public class FriendManager : MonoBehaviour {
    public Text[] friendRewardTxt;      //명함에 있는 친구 설명보상 표시
    public Text[] friendUpgradeTxt;     //명함에 있는 친구 가격표시
    public Text[] friendAddRewardTxt;   //명함에 있는 친구 보상 추가 표시
    public Text[] superUpgradeTxt;      //명함에 있는 친구 '최대'일 때 필요 아이템 표시
    /// <summary>
    /// Filled from the index 0 friend's autoGoldReward in SetFriendData, and only once that friend
    /// is owned.
    /// </summary>
    public Text autoGoldTxt;            //입문2레벨에 표시나는 자동골드 보상수치
    /// <summary>
    /// Filled from the index 1 friend's autoHealthReward in SetFriendData, and only once that
    /// friend is owned.
    /// </summary>
    public Text autoHealthTxt;          //입문1레벨에 표시나는 자동체력 보상수치
    public Text countTimerTxt;          //입문3레벨에 남은 시간 표시
    public Text dumbbellNumTxt;         //입문3레벨에 남은 시간 Get 버튼에 덤벨 개수 표시
    public DataManager dataMgr;
    public SoundManager soundMgr;       //효과음 재생하는 곳
    /// <summary>
    /// Activated by GetFriend when a friend is obtained, and toggled on and off by
    /// ButtonShowFriend.
    /// </summary>
    public GameObject[] friends;        //한 명 한 명의 친구에 붙어있는 button(자동돈/건강/터치돈/터치건강/덤벨2배)
    public GameObject[] friendsPanel;       //친구 명함들
    /// <summary>
    /// Turned on by GetFriend the first time the friend's objects are activated.
    /// </summary>
    public GameObject[] friendButtons;      //친구 이미지 및 업그레이드 버튼 포함한 들어가는 친구 없을 때 친구 오브젝트 active를 켜고 끄는 곳
    public GameObject storyPanel;           //친구 스토리들의 바탕 판넬
    public GameObject[] friendStroies;      //친구 각자 스토리들
    public GameObject newImage;          //친구 업그레이드시 추가 효과가 있을 경우 뜨는 알림 표시
    public GameObject rewardNoticePanel;    //덤벨을 받았을 때 표시되는 알림판
    /// <summary>
    /// SetFriendData first disables all of these, then re-enables each one whose charm cost the
    /// player can currently pay.
    /// </summary>
    public Button[] friendUpgradeBtns;      //친구 업그레이드시 필요 매력 부족할 때 interactable
    /// <summary>
    /// SetFriendData first disables all of these, then re-enables each one whose dumbbell cost the
    /// player can currently pay.
    /// </summary>
    public Button[] superUpgradeBtns;       //친구 업그레이드시 필요 덤벨 부족할 때 interactable
    public Button[] friendShowBtns;         //친구 보기 버튼들
    /// <summary>
    /// Shown by GetFriend for friend 4, made clickable by ActiveDumbellBtn when the countdown ends,
    /// and disabled again by ButtonGetDumbbell.
    /// </summary>
    public Button getDumbbellButton;        //5분뒤 덤벨 받을 때 상호작용 <-> 비활성화
    public Text dumbbellRewardTxt;          //덤벨 보상 표시
    //10강까지는 매력, 10강부터는 덤벨로 업글
    private int[] friendLevel;              //각 친구의 레벨
    /// <summary>
    /// Amount the next level adds to the current effect, shown on the card. For friend 0 at level 3
    /// it is 1500, and level 4 raises autoGoldReward from 2000 to 3500. It is 0 before acquisition
    /// and throughout the dumbbell tier.
    /// </summary>
    private int[] addReward;                //각 친구의 업그레이드 시 추가 효과
    /// <summary>
    /// Price of the next charm-tier level, or of acquiring the friend while its level is 0; it is 0
    /// once the friend reaches its dumbbell tier.
    /// </summary>
    private int[] requiredCharm;            //매력을 소모하는 업그레이드 시 필요한 비용
    /// <summary>
    /// Price of the next dumbbell-tier level; it is 0 below that tier and at the cap.
    /// </summary>
    private int[] requiredDumbbell;         //덤벨을 소모하는 업그레이드 시 필요한 비용
    private int autoGoldReward;             //입문2레벨 효과
    private int autoHealthReward;           //입문1레벨 효과
    /// <summary>
    /// Index 0 runs the gold payout, 1 the health payout and 2 the dumbbell countdown in Update.
    /// GetFriend sets them; index 2 is cleared by ActiveDumbellBtn and set again by
    /// ButtonGetDumbbell.
    /// </summary>
    private bool[] autoStart;               //자동획득 시작여부 변수(입문1레벨, 입문2레벨, 입문3레벨)
    /// <summary>
    /// Counts down to the next gold payout and is reset to one second after each payout.
    /// </summary>
    private float goldTimeLeft = 1f;        //1초마다 골드 얻기 위해서
    private float healthTimeLeft = 1f;      //1초마다 체력 얻기 위해서
    /// <summary>
    /// Seconds left until the dumbbell claim unlocks; ButtonGetDumbbell resets it to 300.
    /// </summary>
    private float timer = 300f;             //입문3레벨 5분 타이머
    /// <summary>
    /// Percentage written into the index 2 card text.
    /// </summary>
    private int addTouchAlba;               //입문4레벨 효과
    /// <summary>
    /// Percentage written into the index 3 card text.
    /// </summary>
    private int addTouchExer;               //입문5레벨 효과
    /// <summary>
    /// Dumbbells granted per claim; it is passed to ShowRewardNotice and shown on the claim button.
    /// </summary>
    private int addGetDumbbell;             //덤벨획득 레벨 효과

    /// <summary>
    /// Allocates the per-friend arrays. This has to happen before Start, because SetFriendData and
    /// GetFriend index into them.
    /// </summary>
    void Awake () {
        friendLevel = new int[5];           
        autoStart = new bool[3];
        requiredCharm = new int[5];
        requiredDumbbell = new int[5];
        addReward = new int[5];
        // Show buttons start disabled; only GetFriend enables them, for friends the player owns.
        for (int i = 0; i < friendShowBtns.Length; i++) {
            friendShowBtns[i].interactable = false;
        }
    }

    /// <summary>
    /// SetFriendData fills the cost and reward tables first, so that GetFriend below shows the
    /// right dumbbell amount for friend 4. Each friend with a saved level above 0 is then unlocked
    /// and its effect started; friends at level 0 stay hidden.
    /// </summary>
    void Start() {
        SetFriendData();
        for (int i = 0; i < friendLevel.Length; i++) {
            friendLevel[i] = dataMgr.GetFriendLevel(i);
            if (friendLevel[i] > 0) {
                GetFriend(i);
            }
        }
    }

    /// <summary>
    /// Drives the three timed effects from the autoStart flags. Each timer is reduced by
    /// Time.deltaTime, so the rates hold in real seconds at any frame rate.
    /// </summary>
    void Update () {
        //1초 마다 골드 자동 획득 시작
        if (autoStart[0] && goldTimeLeft >= 0) {
            goldTimeLeft -= Time.deltaTime;
            // A long frame still pays only once, because the part below zero is dropped when the
            // timer is reset to 1.
            if (goldTimeLeft < 0) {
                // Pays autoGoldReward at the level it had at the moment of payout, so an upgrade
                // takes effect from the next second.
                AddGold();
                goldTimeLeft = 1f;
            }
        }
        //1초 마다 체력 자동 획득 시작
        if (autoStart[1] && healthTimeLeft >= 0) {
            healthTimeLeft -= Time.deltaTime;
            if (healthTimeLeft < 0) {
                // Pays autoHealthReward once per elapsed second, the same way as the gold payout.
                AddHealth();
                healthTimeLeft = 1f;
            }
        }
        //5분간격 덤벨 자동 획득 시작
        if (autoStart[2]) {
            // Unlike the payouts above, this timer is not reset here; it keeps falling until
            // ActiveDumbellBtn stops the countdown.
            timer -= Time.deltaTime;
            // Splits the remaining time into whole minutes and seconds. For example, a timer of
            // 125.4 gives minutes 2 and seconds floor(125.4 - 120) = 5.
            int minutes = Mathf.FloorToInt(timer / 60);
            int seconds = Mathf.FloorToInt(timer - minutes * 60);
            // The second field is padded to two digits, so that example is shown as 2:05.
            string timerTxt = string.Format("{0:0}:{1:00}", minutes, seconds);
            countTimerTxt.text = timerTxt;
            // Both parts are 0 once the timer is below one second. ActiveDumbellBtn then clears
            // autoStart[2], which stops this block from counting further and from overwriting the
            // claim text.
            if (minutes == 0 && seconds == 0) {
                ActiveDumbellBtn();
            }
        }
    }

    /// <summary>
    /// Adds the current per-second gold reward to the saved gold. autoGoldReward is converted to
    /// ulong to match DataManager's gold type; at friend level 3, for example, each call adds 2000.
    /// </summary>
    void AddGold() {
        ulong pgold = dataMgr.GetGold();
        pgold += (ulong)autoGoldReward;
        dataMgr.SetGold(pgold);
    }

    /// <summary>
    /// Adds the current per-second health reward to the saved health, converted to ulong in the
    /// same way; at friend level 2 each call adds 500.
    /// </summary>
    void AddHealth() {
        ulong phealth = dataMgr.GetHealth();
        phealth += (ulong)autoHealthReward;
        dataMgr.SetHealth(phealth);
    }

    /// <summary>
    /// Rebuilds everything the friend cards show from the saved levels and the player's current
    /// charm and dumbbells. For each friend, a level lookup sets its effect, the next-step increase
    /// and the next charm or dumbbell price. A text block then picks one of four states: not
    /// obtained, charm tier, dumbbell tier or capped. A final loop writes the next price and
    /// enables only the upgrade buttons the player can afford. A level outside a friend's table
    /// matches no branch and leaves the earlier values in place.
    /// </summary>
    public void SetFriendData() {
        //일단 친구 명함에 있는 버튼들은 상호작용 불가능 상태로 처음 시작
        for (int i = 0; i < friendUpgradeBtns.Length; i++) {
            friendUpgradeBtns[i].interactable = false;
        }
        for (int i = 0; i < superUpgradeBtns.Length; i++) {
            superUpgradeBtns[i].interactable = false;
        }

        //친구 레벨 데이터 불러오기
        for (int i = 0; i < friendLevel.Length; i++) {
            friendLevel[i] = dataMgr.GetFriendLevel(i);
        }
        //입문1레벨
        if (friendLevel[0] == 0) {  //획득 전 입문1레벨
            autoGoldReward = 0;
            requiredCharm[0] = 10;
            addReward[0] = 0;
            requiredDumbbell[0] = 0;
        } else if (friendLevel[0] == 1) {
            autoGoldReward = 500;
            requiredCharm[0] = 30;
            addReward[0] = 500;
            requiredDumbbell[0] = 0;
        } else if (friendLevel[0] == 2) {
            autoGoldReward = 1000;
            requiredCharm[0] = 75;
            addReward[0] = 1000;
            requiredDumbbell[0] = 0;
        } else if (friendLevel[0] == 3) {
            autoGoldReward = 2000;
            requiredCharm[0] = 100;
            addReward[0] = 1500;
            requiredDumbbell[0] = 0;
        } else if (friendLevel[0] == 4) {
            autoGoldReward = 3500;
            requiredCharm[0] = 180;
            addReward[0] = 2500;
            requiredDumbbell[0] = 0;
        } else if (friendLevel[0] == 5) {
            autoGoldReward = 6000;
            requiredCharm[0] = 300;
            addReward[0] = 3000;
            requiredDumbbell[0] = 0;
        } else if (friendLevel[0] == 6) {
            autoGoldReward = 9000;
            requiredCharm[0] = 500;
            addReward[0] = 4000;
            requiredDumbbell[0] = 0;
        } else if (friendLevel[0] == 7) {
            autoGoldReward = 13000;
            requiredCharm[0] = 750;
            addReward[0] = 5000;
            requiredDumbbell[0] = 0;
        } else if (friendLevel[0] == 8) {
            autoGoldReward = 18000;
            requiredCharm[0] = 1500;
            addReward[0] = 7000;
            requiredDumbbell[0] = 0;
        } else if (friendLevel[0] == 9) {
            autoGoldReward = 25000;
            requiredCharm[0] = 2500;
            addReward[0] = 5000;
            requiredDumbbell[0] = 0;
        } else if (friendLevel[0] == 10) {//10강이상은 덤벨로 업글
            autoGoldReward = 30000;
            requiredCharm[0] = 0;
            addReward[0] = 0;
            requiredDumbbell[0] = 1;
        } else if (friendLevel[0] == 11) {
            autoGoldReward = 40000;
            requiredCharm[0] = 0;
            addReward[0] = 0;
            requiredDumbbell[0] = 3;
        } else if (friendLevel[0] == 12) {
            autoGoldReward = 50000;
            requiredCharm[0] = 0;
            addReward[0] = 0;
            requiredDumbbell[0] = 5;
        } else if (friendLevel[0] == 13) {
            autoGoldReward = 60000;
            requiredCharm[0] = 0;
            addReward[0] = 0;
            requiredDumbbell[0] = 7;
        } else if (friendLevel[0] == 14) {
            autoGoldReward = 70000;
            requiredCharm[0] = 0;
            addReward[0] = 0;
            requiredDumbbell[0] = 9;
        } else if (friendLevel[0] == 15) {
            autoGoldReward = 80000;
            requiredCharm[0] = 0;
            addReward[0] = 0;
            requiredDumbbell[0] = 11;
        } else if (friendLevel[0] == 16) {
            autoGoldReward = 90000;
            requiredCharm[0] = 0;
            addReward[0] = 0;
            requiredDumbbell[0] = 13;
        } else if (friendLevel[0] == 17) {
            autoGoldReward = 100000;
            requiredCharm[0] = 0;
            addReward[0] = 0;
            requiredDumbbell[0] = 15;
        } else if (friendLevel[0] == 18) {
            autoGoldReward = 115000;
            requiredCharm[0] = 0;
            addReward[0] = 0;
            requiredDumbbell[0] = 17;
        } else if (friendLevel[0] == 19) {
            autoGoldReward = 130000;
            requiredCharm[0] = 0;
            addReward[0] = 0;
            requiredDumbbell[0] = 20;
        } else if (friendLevel[0] == 20) {
            autoGoldReward = 150000;
            requiredCharm[0] = 0;
            addReward[0] = 0;
            requiredDumbbell[0] = 0;
        }

        // Level 0 shows the level 1 reward as fixed text, with 'not present' as the increase;
        // autoGoldTxt is left unchanged until the friend is owned.
        if (friendLevel[0] == 0) {
            // languageNum 1, 2 and 3 select Korean, English and Japanese text; any other value
            // leaves the card texts as they were.
            if (dataMgr.languageNum == 1) {
                friendRewardTxt[0].text = "자동 골드 + 500원/초";
                friendAddRewardTxt[0].text = "곁에 없음";
            } else if(dataMgr.languageNum == 2) {
                friendRewardTxt[0].text = "Auto Gold + 500/s";
                friendAddRewardTxt[0].text = "None";
            } else if (dataMgr.languageNum == 3) {
                friendRewardTxt[0].text = "自動GOLD + 500/秒";
                friendAddRewardTxt[0].text = "側にない";
                // The Japanese strings get smaller font sizes on the card; the same pattern
                // repeats for every friend below.
                friendRewardTxt[0].fontSize = 23;
                friendAddRewardTxt[0].fontSize = 25;
            } 
        } else if (friendLevel[0] < 10) {
            // Values of 10000 or more are formatted through DataManager.ChangeNumber, and smaller
            // ones are printed as plain integers. At level 8, an autoGoldReward of 18000 takes the
            // first branch and an addReward of 7000 takes the second.
            if (autoGoldReward >= 10000) {
                if (dataMgr.languageNum == 1) {
                    autoGoldTxt.text = dataMgr.ChangeNumber(autoGoldReward) + "원/초";
                    friendRewardTxt[0].text = "자동 골드 + " + dataMgr.ChangeNumber(autoGoldReward) + "원/초";
                } else if (dataMgr.languageNum == 2) {
                    autoGoldTxt.text = dataMgr.ChangeNumber(autoGoldReward) + "/s";
                    friendRewardTxt[0].text = "Auto Gold + " + dataMgr.ChangeNumber(autoGoldReward) + "/s";
                } else if (dataMgr.languageNum == 3) {
                    autoGoldTxt.text = dataMgr.ChangeNumber(autoGoldReward) + "/秒";
                    friendRewardTxt[0].text = "自動GOLD + " + dataMgr.ChangeNumber(autoGoldReward) + "/秒";
                    friendRewardTxt[0].fontSize = 23;
                }
            } else {
                if (dataMgr.languageNum == 1) {
                    autoGoldTxt.text = autoGoldReward.ToString() + "원/초";
                    friendRewardTxt[0].text = "자동 골드 + " + autoGoldReward.ToString() + "원/초";
                } else if (dataMgr.languageNum == 2) {
                    autoGoldTxt.text = autoGoldReward.ToString() + "/s";
                    friendRewardTxt[0].text = "Auto Gold + " + autoGoldReward.ToString() + "/s";
                } else if (dataMgr.languageNum == 3) {
                    autoGoldTxt.text = autoGoldReward.ToString() + "/秒";
                    friendRewardTxt[0].text = "自動GOLD + " + autoGoldReward.ToString() + "/秒";
                    friendRewardTxt[0].fontSize = 23;
                }
            }
            if (addReward[0] >= 10000) {
                if (dataMgr.languageNum == 1) {
                    friendAddRewardTxt[0].text = "+" + dataMgr.ChangeNumber(addReward[0]) + "원/초";
                } else if (dataMgr.languageNum == 2) {
                    friendAddRewardTxt[0].text = "+" + dataMgr.ChangeNumber(addReward[0]) + "/s";
                } else if (dataMgr.languageNum == 3) {
                    friendAddRewardTxt[0].text = "+" + dataMgr.ChangeNumber(addReward[0]) + "/秒";
                }
            } else {
                if (dataMgr.languageNum == 1) {
                    friendAddRewardTxt[0].text = "+" + addReward[0].ToString() + "원/초";
                } else if (dataMgr.languageNum == 2) {
                    friendAddRewardTxt[0].text = "+" + addReward[0].ToString() + "/s";
                } else if (dataMgr.languageNum == 3) {
                    friendAddRewardTxt[0].text = "+" + addReward[0].ToString() + "/秒";
                }
            }
        } else if (friendLevel[0] >= 10 && friendLevel[0] < 20) {
            if (dataMgr.languageNum == 1) {
                autoGoldTxt.text = dataMgr.ChangeNumber(autoGoldReward) + "원/초";
                friendRewardTxt[0].text = "자동 골드 + " + dataMgr.ChangeNumber(autoGoldReward) + "원/초";
                friendAddRewardTxt[0].text = "최대 효과";
            } else if (dataMgr.languageNum == 2) {
                autoGoldTxt.text = dataMgr.ChangeNumber(autoGoldReward) + "/s";
                friendRewardTxt[0].text = "Auto Gold + " + dataMgr.ChangeNumber(autoGoldReward) + "/s";
                friendAddRewardTxt[0].text = "Max Effect";
            } else if (dataMgr.languageNum == 3) {
                autoGoldTxt.text = dataMgr.ChangeNumber(autoGoldReward) + "/秒";
                friendRewardTxt[0].text = "自動GOLD + " + dataMgr.ChangeNumber(autoGoldReward) + "/秒";
                friendAddRewardTxt[0].text = "最大の効果";
                friendRewardTxt[0].fontSize = 23;
                friendAddRewardTxt[0].fontSize = 25;
            }
            friendUpgradeTxt[0].text = "MAX";
        } else if (friendLevel[0] == 20) {
            if (dataMgr.languageNum == 1) {
                autoGoldTxt.text = dataMgr.ChangeNumber(autoGoldReward) + "원/초";
                friendRewardTxt[0].text = "자동 골드 + " + dataMgr.ChangeNumber(autoGoldReward) + "원/초";
                friendAddRewardTxt[0].text = "최대 효과";
            } else if (dataMgr.languageNum == 2) {
                autoGoldTxt.text = dataMgr.ChangeNumber(autoGoldReward) + "/s";
                friendRewardTxt[0].text = "Auto Gold + " + dataMgr.ChangeNumber(autoGoldReward) + "/s";
                friendAddRewardTxt[0].text = "Max Effect";
            } else if (dataMgr.languageNum == 3) {
                autoGoldTxt.text = dataMgr.ChangeNumber(autoGoldReward) + "/秒";
                friendRewardTxt[0].text = "自動 GOLD + " + dataMgr.ChangeNumber(autoGoldReward) + "/秒";
                friendAddRewardTxt[0].text = "最大の効果";
                friendRewardTxt[0].fontSize = 23;
                friendAddRewardTxt[0].fontSize = 25;
            }
            friendUpgradeTxt[0].text = "MAX";
            superUpgradeTxt[0].text = "MAX";
        }
        //입문2레벨
        if (friendLevel[1] == 0) {  //획득 전 입문2레벨
            autoHealthReward = 0;
            requiredCharm[1] = 100;
            addReward[1] = 0;
            requiredDumbbell[1] = 0;
        } else if (friendLevel[1] == 1) {
            autoHealthReward = 100;
            requiredCharm[1] = 180;
            addReward[1] = 400;
            requiredDumbbell[1] = 0;
        } else if (friendLevel[1] == 2) {
            autoHealthReward = 500;
            requiredCharm[1] = 300;
            addReward[1] = 500;
            requiredDumbbell[1] = 0;
        } else if (friendLevel[1] == 3) {
            autoHealthReward = 1000;
            requiredCharm[1] = 500;
            addReward[1] = 1000;
            requiredDumbbell[1] = 0;
        } else if (friendLevel[1] == 4) {
            autoHealthReward = 2000;
            requiredCharm[1] = 750;
            addReward[1] = 2000;
            requiredDumbbell[1] = 0;
        } else if (friendLevel[1] == 5) {
            autoHealthReward = 4000;
            requiredCharm[1] = 1500;
            addReward[1] = 2500;
            requiredDumbbell[1] = 0;
        } else if (friendLevel[1] == 6) {
            autoHealthReward = 6500;
            requiredCharm[1] = 2500;
            addReward[1] = 3500;
            requiredDumbbell[1] = 0;
        } else if (friendLevel[1] == 7) {
            autoHealthReward = 10000;
            requiredCharm[1] = 4500;
            addReward[1] = 5000;
            requiredDumbbell[1] = 0;
        } else if (friendLevel[1] == 8) {
            autoHealthReward = 15000;
            requiredCharm[1] = 7000;
            addReward[1] = 7000;
            requiredDumbbell[1] = 0;
        } else if (friendLevel[1] == 9) {
            autoHealthReward = 22000;
            requiredCharm[1] = 10000;
            addReward[1] = 3000;
            requiredDumbbell[1] = 0;
        } else if (friendLevel[1] == 10) {  //10강이상은 덤벨로 업글
            autoHealthReward = 25000;
            requiredCharm[1] = 0;
            addReward[1] = 0;
            requiredDumbbell[1] = 5;
        } else if (friendLevel[1] == 11) {
            autoHealthReward = 30000;
            requiredCharm[1] = 0;
            addReward[1] = 0;
            requiredDumbbell[1] = 10;
        } else if (friendLevel[1] == 12) {
            autoHealthReward = 35000;
            requiredCharm[1] = 0;
            addReward[1] = 0;
            requiredDumbbell[1] = 15;
        } else if (friendLevel[1] == 13) {
            autoHealthReward = 40000;
            requiredCharm[1] = 0;
            addReward[1] = 0;
            requiredDumbbell[1] = 20;
        } else if (friendLevel[1] == 14) {
            autoHealthReward = 45000;
            requiredCharm[1] = 0;
            addReward[1] = 0;
            requiredDumbbell[1] = 25;
        } else if (friendLevel[1] == 15) {
            autoHealthReward = 50000;
            requiredCharm[1] = 0;
            addReward[1] = 0;
            requiredDumbbell[1] = 30;
        } else if (friendLevel[1] == 16) {
            autoHealthReward = 60000;
            requiredCharm[1] = 0;
            addReward[1] = 0;
            requiredDumbbell[1] = 35;
        } else if (friendLevel[1] == 17) {
            autoHealthReward = 70000;
            requiredCharm[1] = 0;
            addReward[1] = 0;
            requiredDumbbell[1] = 40;
        } else if (friendLevel[1] == 18) {
            autoHealthReward = 80000;
            requiredCharm[1] = 0;
            addReward[1] = 0;
            requiredDumbbell[1] = 45;
        } else if (friendLevel[1] == 19) {
            autoHealthReward = 90000;
            requiredCharm[1] = 0;
            addReward[1] = 0;
            requiredDumbbell[1] = 50;
        } else if (friendLevel[1] == 20) {
            autoHealthReward = 100000;
            requiredCharm[1] = 0;
            addReward[1] = 0;
            requiredDumbbell[1] = 0;
        }

        // Same four display states as friend 0, this time feeding autoHealthTxt.
        if (friendLevel[1] == 0) {
            if (dataMgr.languageNum == 1) {
                friendRewardTxt[1].text = "자동 체력 + 100체력/초";
                friendAddRewardTxt[1].text = "곁에 없음";
                
            } else if (dataMgr.languageNum == 2) {
                friendRewardTxt[1].text = "Auto Health + 100/s";
                friendAddRewardTxt[1].text = "None";
            } else if (dataMgr.languageNum == 3) {
                friendRewardTxt[1].text = "自動體力 + 100/秒";
                friendAddRewardTxt[1].text = "側にない";
                friendRewardTxt[1].fontSize = 23;
                friendAddRewardTxt[1].fontSize = 25;
            }
        } else if (friendLevel[1] < 10) {
            // From level 7 upward, autoHealthReward is at least 10000 and goes through
            // ChangeNumber.
            if (autoHealthReward >= 10000) {
                if (dataMgr.languageNum == 1) {
                    autoHealthTxt.text = dataMgr.ChangeNumber(autoHealthReward) + "체력/초";
                    friendRewardTxt[1].text = "자동 체력 + " + dataMgr.ChangeNumber(autoHealthReward) + "체력/초";
                } else if (dataMgr.languageNum == 2) {
                    autoHealthTxt.text = dataMgr.ChangeNumber(autoHealthReward) + "/s";
                    friendRewardTxt[1].text = "Auto Health + " + dataMgr.ChangeNumber(autoHealthReward) + "/s";
                } else if (dataMgr.languageNum == 3) {
                    autoHealthTxt.text = dataMgr.ChangeNumber(autoHealthReward) + "/秒";
                    friendRewardTxt[1].text = "自動體力 + " + dataMgr.ChangeNumber(autoHealthReward) + "/秒";
                    friendRewardTxt[1].fontSize = 23;
                }
            } else {
                if (dataMgr.languageNum == 1) {
                    autoHealthTxt.text = autoHealthReward.ToString() + "체력/초";
                    friendRewardTxt[1].text = "자동 체력 + " + autoHealthReward.ToString() + "체력/초";
                } else if (dataMgr.languageNum == 2) {
                    autoHealthTxt.text = autoHealthReward.ToString() + "/s";
                    friendRewardTxt[1].text = "Auto Health + " + autoHealthReward.ToString() + "/s";
                } else if (dataMgr.languageNum == 3) {
                    autoHealthTxt.text = autoHealthReward.ToString() + "/秒";
                    friendRewardTxt[1].text = "自動體力 + " + autoHealthReward.ToString() + "/秒";
                    friendRewardTxt[1].fontSize = 23;
                }
            }
            if (addReward[1] >= 10000) {
                if (dataMgr.languageNum == 1) {
                    friendAddRewardTxt[1].text = "+" + dataMgr.ChangeNumber(addReward[1]) + "체력/초";
                } else if (dataMgr.languageNum == 2) {
                    friendAddRewardTxt[1].text = "+" + dataMgr.ChangeNumber(addReward[1]) + "/s";
                } else if (dataMgr.languageNum == 3) {
                    friendAddRewardTxt[1].text = "+" + dataMgr.ChangeNumber(addReward[1]) + "/秒";
                }
            } else {
                if (dataMgr.languageNum == 1) {
                    friendAddRewardTxt[1].text = "+" + addReward[1].ToString() + "체력/초";
                } else if (dataMgr.languageNum == 2) {
                    friendAddRewardTxt[1].text = "+" + addReward[1].ToString() + "/s";
                } else if (dataMgr.languageNum == 3) {
                    friendAddRewardTxt[1].text = "+" + addReward[1].ToString() + "/秒";
                }
            }
        } else if (friendLevel[1] >= 10 && friendLevel[1] < 20) {
            if (dataMgr.languageNum == 1) {
                autoHealthTxt.text = dataMgr.ChangeNumber(autoHealthReward) + "체력/초";
                friendRewardTxt[1].text = "자동 체력 + " + dataMgr.ChangeNumber(autoHealthReward) + "체력/초";
                friendAddRewardTxt[1].text = "최대 효과";
            } else if (dataMgr.languageNum == 2) {
                autoHealthTxt.text = dataMgr.ChangeNumber(autoHealthReward) + "/s";
                friendRewardTxt[1].text = "Auto Health + " + dataMgr.ChangeNumber(autoHealthReward) + "/s";
                friendAddRewardTxt[1].text = "Max Effect";
            } else if (dataMgr.languageNum == 3) {
                autoHealthTxt.text = dataMgr.ChangeNumber(autoHealthReward) + "/秒";
                friendRewardTxt[1].text = "自動體力 + " + dataMgr.ChangeNumber(autoHealthReward) + "/秒";
                friendAddRewardTxt[1].text = "最大の効果";
                friendRewardTxt[1].fontSize = 23;
                friendAddRewardTxt[1].fontSize = 25;
            }
            friendUpgradeTxt[1].text = "MAX";
        } else if (friendLevel[1] == 20) {
            if (dataMgr.languageNum == 1) {
                autoHealthTxt.text = dataMgr.ChangeNumber(autoHealthReward) + "체력/초";
                friendRewardTxt[1].text = "자동 체력 + " + dataMgr.ChangeNumber(autoHealthReward) + "체력/초";
                friendAddRewardTxt[1].text = "최대 효과";
            } else if (dataMgr.languageNum == 2) {
                autoHealthTxt.text = dataMgr.ChangeNumber(autoHealthReward) + "/s";
                friendRewardTxt[1].text = "Auto Health + " + dataMgr.ChangeNumber(autoHealthReward) + "/s";
                friendAddRewardTxt[1].text = "Max Effect";
            } else if (dataMgr.languageNum == 3) {
                autoHealthTxt.text = dataMgr.ChangeNumber(autoHealthReward) + "/秒";
                friendRewardTxt[1].text = "自動體力 + " + dataMgr.ChangeNumber(autoHealthReward) + "/秒";
                friendAddRewardTxt[1].text = "最大の効果";
                friendRewardTxt[1].fontSize = 23;
                friendAddRewardTxt[1].fontSize = 25;
            }
            friendUpgradeTxt[1].text = "MAX";
            superUpgradeTxt[1].text = "MAX";
        }
        //입문4레벨
        if (friendLevel[2] == 0) {  //획득전 입문4레벨
            requiredCharm[2] = 500;
            addTouchAlba = 0;
            addReward[2] = 0;
            requiredDumbbell[2] = 0;
        } else if (friendLevel[2] == 1) {
            requiredCharm[2] = 750;
            addTouchAlba = 5;
            addReward[2] = 5;
            requiredDumbbell[2] = 0;
        } else if (friendLevel[2] == 2) {
            requiredCharm[2] = 1500;
            addTouchAlba = 10;
            addReward[2] = 5;
            requiredDumbbell[2] = 0;
        } else if (friendLevel[2] == 3) {
            requiredCharm[2] = 2500;
            addTouchAlba = 15;
            addReward[2] = 5;
            requiredDumbbell[2] = 0;
        } else if (friendLevel[2] == 4) {
            requiredCharm[2] = 4500;
            addTouchAlba = 20;
            addReward[2] = 5;
            requiredDumbbell[2] = 0;
        } else if (friendLevel[2] == 5) {
            requiredCharm[2] = 7000;
            addTouchAlba = 25;
            addReward[2] = 5;
            requiredDumbbell[2] = 0;
        } else if (friendLevel[2] == 6) {
            requiredCharm[2] = 10000;
            addTouchAlba = 30;
            addReward[2] = 5;
            requiredDumbbell[2] = 0;
        } else if (friendLevel[2] == 7) {
            requiredCharm[2] = 15000;
            addTouchAlba = 35;
            addReward[2] = 5;
            requiredDumbbell[2] = 0;
        } else if (friendLevel[2] == 8) {
            requiredCharm[2] = 25000;
            addTouchAlba = 40;
            addReward[2] = 5;
            requiredDumbbell[2] = 0;
        } else if (friendLevel[2] == 9) {
            requiredCharm[2] = 40000;
            addTouchAlba = 45;
            addReward[2] = 5;
            requiredDumbbell[2] = 0;
        } else if (friendLevel[2] == 10) {//10강이상은 덤벨로 업글
            requiredCharm[2] = 0;
            addTouchAlba = 50;
            addReward[2] = 0;
            requiredDumbbell[2] = 10;
        } else if (friendLevel[2] == 11) {
            requiredCharm[2] = 0;
            addTouchAlba = 55;
            addReward[2] = 0;
            requiredDumbbell[2] = 15;
        } else if (friendLevel[2] == 12) {
            requiredCharm[2] = 0;
            addTouchAlba = 60;
            addReward[2] = 0;
            requiredDumbbell[2] = 20;
        } else if (friendLevel[2] == 13) {
            requiredCharm[2] = 0;
            addTouchAlba = 65;
            addReward[2] = 0;
            requiredDumbbell[2] = 25;
        } else if (friendLevel[2] == 14) {
            requiredCharm[2] = 0;
            addTouchAlba = 70;
            addReward[2] = 0;
            requiredDumbbell[2] = 30;
        } else if (friendLevel[2] == 15) {
            requiredCharm[2] = 0;
            addTouchAlba = 75;
            addReward[2] = 0;
            requiredDumbbell[2] = 35;
        } else if (friendLevel[2] == 16) {
            requiredCharm[2] = 0;
            addTouchAlba = 80;
            addReward[2] = 0;
            requiredDumbbell[2] = 40;
        } else if (friendLevel[2] == 17) {
            requiredCharm[2] = 0;
            addTouchAlba = 85;
            addReward[2] = 0;
            requiredDumbbell[2] = 45;
        } else if (friendLevel[2] == 18) {
            requiredCharm[2] = 0;
            addTouchAlba = 90;
            addReward[2] = 0;
            requiredDumbbell[2] = 50;
        } else if (friendLevel[2] == 19) {
            requiredCharm[2] = 0;
            addTouchAlba = 95;
            addReward[2] = 0;
            requiredDumbbell[2] = 55;
        } else if (friendLevel[2] == 20) {
            requiredCharm[2] = 0;
            addTouchAlba = 100;
            addReward[2] = 0;
            requiredDumbbell[2] = 0;
        }

        // The percentages are printed as plain integers, with no ChangeNumber formatting.
        if (friendLevel[2] == 0) {
            if (dataMgr.languageNum == 1) {
                friendRewardTxt[2].text = "터치당 알바비 5% 증가";
                friendAddRewardTxt[2].text = "곁에 없음";
            } else if (dataMgr.languageNum == 2) {
                friendRewardTxt[2].text = "5% increased Gold per touch";
                friendAddRewardTxt[2].text = "None";
            } else if (dataMgr.languageNum == 3) {
                friendRewardTxt[2].text = "タッチ度にバイト費用5%増加";
                friendAddRewardTxt[2].text = "側にない";
                friendRewardTxt[2].fontSize = 20;
                friendAddRewardTxt[2].fontSize = 25;
            }
        } else if (friendLevel[2] < 10) {
            if (dataMgr.languageNum == 1) {
                friendRewardTxt[2].text = "터치당 알바비 " + addTouchAlba.ToString() + "% 증가";
                friendAddRewardTxt[2].text = "+" + addReward[2].ToString() + "% 증가";
            } else if (dataMgr.languageNum == 2) {
                friendRewardTxt[2].text = addTouchAlba.ToString() + "% increased Gold per touch";
                friendAddRewardTxt[2].text = "+" + addReward[2].ToString() + "% ↑";
            } else if (dataMgr.languageNum == 3) {
                friendRewardTxt[2].text = "タッチ度にバイト費用"+addTouchAlba.ToString() + "%増加";
                friendAddRewardTxt[2].text = "+" + addReward[2].ToString() + "%増加";
                friendRewardTxt[2].fontSize = 20;
                friendAddRewardTxt[2].fontSize = 25;
            }
        } else if (friendLevel[2] >= 10 && friendLevel[2] < 20) {
            if (dataMgr.languageNum == 1) {
                friendRewardTxt[2].text = "터치당 알바비 " + addTouchAlba.ToString() + "% 증가";
                friendAddRewardTxt[2].text = "최대 효과";
            } else if (dataMgr.languageNum == 2) {
                friendRewardTxt[2].text = addTouchAlba.ToString() + "% increased Gold per touch";
                friendAddRewardTxt[2].text = "Max Effect";
            } else if (dataMgr.languageNum == 3) {
                friendRewardTxt[2].text = "タッチ度にバイト費用" + addTouchAlba.ToString() + "%増加";
                friendAddRewardTxt[2].text = "最大の効果";
                friendRewardTxt[2].fontSize = 20;
                friendAddRewardTxt[2].fontSize = 25;
            }
            friendUpgradeTxt[2].text = "MAX";
        } else if (friendLevel[2] == 20) {
            if (dataMgr.languageNum == 1) {
                friendRewardTxt[2].text = "터치당 알바비 " + addTouchAlba.ToString() + "% 증가";
                friendAddRewardTxt[2].text = "최대 효과";
            } else if (dataMgr.languageNum == 2) {
                friendRewardTxt[2].text = addTouchAlba.ToString() + "% increased Gold per touch";
                friendAddRewardTxt[2].text = "Max Effect";
            } else if (dataMgr.languageNum == 3) {
                friendRewardTxt[2].text = "タッチ度にバイト費用" + addTouchAlba.ToString() + "%増加";
                friendAddRewardTxt[2].text = "最大の効果";
                friendRewardTxt[2].fontSize = 20;
                friendAddRewardTxt[2].fontSize = 25;
            }
            friendUpgradeTxt[2].text = "MAX";
            superUpgradeTxt[2].text = "MAX";
        }
        //입문5레벨
        if (friendLevel[3] == 0) {  //획득전 입문5레벨
            requiredCharm[3] = 1500;
            addTouchExer = 0;
            addReward[3] = 0;
            requiredDumbbell[3] = 0;
        } else if (friendLevel[3] == 1) {
            requiredCharm[3] = 2500;
            addTouchExer = 10;
            addReward[3] = 5;
            requiredDumbbell[3] = 0;
        } else if (friendLevel[3] == 2) {
            requiredCharm[3] = 4500;
            addTouchExer = 15;
            addReward[3] = 5;
            requiredDumbbell[3] = 0;
        } else if (friendLevel[3] == 3) {
            requiredCharm[3] = 7000;
            addTouchExer = 20;
            addReward[3] = 5;
            requiredDumbbell[3] = 0;
        } else if (friendLevel[3] == 4) {
            requiredCharm[3] = 10000;
            addTouchExer = 25;
            addReward[3] = 5;
            requiredDumbbell[3] = 0;
        } else if (friendLevel[3] == 5) {//5강이상은 덤벨로 업글
            requiredCharm[3] = 0;
            addTouchExer = 30;
            addReward[3] = 0;
            requiredDumbbell[3] = 10; 
        } else if (friendLevel[3] == 6) {
            requiredCharm[3] = 0;
            addTouchExer = 33;
            addReward[3] = 0;
            requiredDumbbell[3] = 30;
        } else if (friendLevel[3] == 7) {
            requiredCharm[3] = 0;
            addTouchExer = 36;
            addReward[3] = 0;
            requiredDumbbell[3] = 50;
        } else if (friendLevel[3] == 8) {
            requiredCharm[3] = 0;
            addTouchExer = 40;
            addReward[3] = 0;
            requiredDumbbell[3] = 70;
        } else if (friendLevel[3] == 9) {
            requiredCharm[3] = 0;
            addTouchExer = 45;
            addReward[3] = 0;
            requiredDumbbell[3] = 90;
        } else if (friendLevel[3] == 10) {
            requiredCharm[3] = 0;
            addTouchExer = 50;
            addReward[3] = 0;
            requiredDumbbell[3] = 0;
        }

        // The display states here use the thresholds 5 and 10, matching the table above.
        if (friendLevel[3] == 0) {
            if (dataMgr.languageNum == 1) {
                friendRewardTxt[3].text = "터치당 소모칼로리 10% 증가";
                friendAddRewardTxt[3].text = "곁에 없음";
            } else if (dataMgr.languageNum == 2) {
                friendRewardTxt[3].text = "10% increased Calories per touch";
                friendAddRewardTxt[3].text = "None";
            } else if (dataMgr.languageNum == 3) {
                friendRewardTxt[3].text = "タッチ度に消耗カロリー10%増加";
                friendAddRewardTxt[3].text = "側にない";
                friendRewardTxt[3].fontSize = 22;
                friendAddRewardTxt[3].fontSize = 25;
            }
        } else if (friendLevel[3] < 5) {
            if (dataMgr.languageNum == 1) {
                friendRewardTxt[3].text = "터치당 소모칼로리 " + addTouchExer.ToString() + "% 증가";
                friendAddRewardTxt[3].text = "+" + addReward[3].ToString() + "% 증가";
            } else if (dataMgr.languageNum == 2) {
                friendRewardTxt[3].text = addTouchExer.ToString() + "% increased Calories per touch";
                friendAddRewardTxt[3].text = "+" + addReward[3].ToString() + "% ↑";
            } else if (dataMgr.languageNum == 3) {
                friendRewardTxt[3].text = "タッチ度に消耗カロリー" + addTouchExer.ToString() + "%増加";
                friendAddRewardTxt[3].text = "+" + addReward[3].ToString() + "%増加";
                friendRewardTxt[3].fontSize = 22;
                friendAddRewardTxt[3].fontSize = 25;
            }
        } else if (friendLevel[3] >= 5 && friendLevel[3] < 10) {
            if (dataMgr.languageNum == 1) {
                friendRewardTxt[3].text = "터치당 소모칼로리 " + addTouchExer.ToString() + "% 증가";
                friendAddRewardTxt[3].text = "최대 효과";
            } else if (dataMgr.languageNum == 2) {
                friendRewardTxt[3].text = addTouchExer.ToString() + "% increased Calories per touch";
                friendAddRewardTxt[3].text = "MAX Effect";
            } else if (dataMgr.languageNum == 3) {
                friendRewardTxt[3].text = "タッチ度に消耗カロリー" + addTouchExer.ToString() + "%増加";
                friendAddRewardTxt[3].text = "最大の効果";
            }
            friendUpgradeTxt[3].text = "MAX";
        } else if (friendLevel[3] == 10) {
            if (dataMgr.languageNum == 1) {
                friendRewardTxt[3].text = "터치당 소모칼로리 " + addTouchExer.ToString() + "% 증가";
                friendAddRewardTxt[3].text = "최대 효과";
            } else if (dataMgr.languageNum == 2) {
                friendRewardTxt[3].text = addTouchExer.ToString() + "% increased Calories per touch";
                friendAddRewardTxt[3].text = "MAX Effect";
            } else if (dataMgr.languageNum == 3) {
                friendRewardTxt[3].text = "タッチ度に消耗カロリー" + addTouchExer.ToString() + "%増加";
                friendAddRewardTxt[3].text = "最大の効果";
                friendRewardTxt[3].fontSize = 22;
                friendAddRewardTxt[3].fontSize = 25;
            }
            friendUpgradeTxt[3].text = "MAX";
            superUpgradeTxt[3].text = "MAX";
        }
        //덤벨획득 레벨
        if (friendLevel[4] == 0) {  //획득전 덤벨획득 레벨
            requiredCharm[4] = 10000;
            addGetDumbbell = 0;
            addReward[4] = 0;
            requiredDumbbell[4] = 0;
        } else if (friendLevel[4] == 1) {
            requiredCharm[4] = 15000;
            addGetDumbbell = 1;
            addReward[4] = 1;
            requiredDumbbell[4] = 0;
        } else if (friendLevel[4] == 2) {
            requiredCharm[4] = 25000;
            addGetDumbbell = 2;
            addReward[4] = 1;
            requiredDumbbell[4] = 0;
        } else if (friendLevel[4] == 3) {
            requiredCharm[4] = 40000;
            addGetDumbbell = 3;
            addReward[4] = 1;
            requiredDumbbell[4] = 0;
        } else if (friendLevel[4] == 4) {
            requiredCharm[4] = 65000;
            addGetDumbbell = 4;
            addReward[4] = 1;
            requiredDumbbell[4] = 0;
        } else if (friendLevel[4] == 5) {//5강이상은 덤벨로 업글
            requiredCharm[4] = 0;
            addGetDumbbell = 5;
            addReward[4] = 0;
            requiredDumbbell[4] = 15;
        } else if (friendLevel[4] == 6) {
            requiredCharm[4] = 0;
            addGetDumbbell = 6;
            addReward[4] = 0;
            requiredDumbbell[4] = 30;
        } else if (friendLevel[4] == 7) {
            requiredCharm[4] = 0;
            addGetDumbbell = 7;
            addReward[4] = 0;
            requiredDumbbell[4] = 50;
        } else if (friendLevel[4] == 8) {
            requiredCharm[4] = 0;
            addGetDumbbell = 8;
            addReward[4] = 0;
            requiredDumbbell[4] = 70;
        } else if (friendLevel[4] == 9) {
            requiredCharm[4] = 0;
            addGetDumbbell = 9;
            addReward[4] = 0;
            requiredDumbbell[4] = 100;
        } else if (friendLevel[4] == 10) {
            requiredCharm[4] = 0;
            addGetDumbbell = 10;
            addReward[4] = 0;
            requiredDumbbell[4] = 0;
        }
        // Same thresholds as friend 3. The English text contains a line break, so the sentence
        // spans two lines on the card.
        if (friendLevel[4] == 0) {
            if (dataMgr.languageNum == 1) {
                friendRewardTxt[4].text = "5분당 덤벨 1개 제공";
                friendAddRewardTxt[4].text = "곁에 없음";
            } else if (dataMgr.languageNum == 2) {
                friendRewardTxt[4].text = "Get 1 dumbbell every\n5 minutes";
                friendAddRewardTxt[4].text = "None";
            } else if (dataMgr.languageNum == 3) {
                friendRewardTxt[4].text = "5分間隔にダンベル一個提供";
                friendAddRewardTxt[4].text = "側にない";
                friendRewardTxt[4].fontSize = 23;
                friendAddRewardTxt[4].fontSize = 25;
            }
        } else if (friendLevel[4] < 5) {
            if (dataMgr.languageNum == 1) {
                friendRewardTxt[4].text = "5분당 덤벨 " + addGetDumbbell.ToString() + "개 제공";
                friendAddRewardTxt[4].text = "+" + addReward[4].ToString() + "개 증가";
            } else if (dataMgr.languageNum == 2) {
                friendRewardTxt[4].text = "Get " + addGetDumbbell.ToString() + "dumbbell every\n5 minutes" ;
                friendAddRewardTxt[4].text = "+" + addReward[4].ToString() + " ↑";
            } else if (dataMgr.languageNum == 3) {
                friendRewardTxt[4].text = "5分間隔にダンベル" + addGetDumbbell.ToString() + "提供";
                friendAddRewardTxt[4].text = "+" + addReward[4].ToString() + "提供";
                friendRewardTxt[4].fontSize = 23;
                friendAddRewardTxt[4].fontSize = 25;
            }
        } else if (friendLevel[4] >= 5 && friendLevel[4] < 10) {
            if (dataMgr.languageNum == 1) {
                friendRewardTxt[4].text = "5분당 덤벨 " + addGetDumbbell.ToString() + "개 제공";
                friendAddRewardTxt[4].text = "최대 효과";
            } else if (dataMgr.languageNum == 2) {
                friendRewardTxt[4].text = "Get " + addGetDumbbell.ToString() + "dumbbell every\n5 minutes";
                friendAddRewardTxt[4].text = "MAX Effect";
            } else if (dataMgr.languageNum == 3) {
                friendRewardTxt[4].text = "5分間隔にダンベル" + addGetDumbbell.ToString() + "提供";
                friendAddRewardTxt[4].text = "最大の効果";
                friendRewardTxt[4].fontSize = 23;
                friendAddRewardTxt[4].fontSize = 25;
            }
            friendUpgradeTxt[4].text = "MAX";
        } else if (friendLevel[4] == 10) {
            if (dataMgr.languageNum == 1) {
                friendRewardTxt[4].text = "5분당 덤벨 " + addGetDumbbell.ToString() + "개 제공";
                friendAddRewardTxt[4].text = "최대 효과";
            } else if (dataMgr.languageNum == 2) {
                friendRewardTxt[4].text = "Get " + addGetDumbbell.ToString() + "dumbbell every\n5 minutes";
                friendAddRewardTxt[4].text = "MAX Effect";
            } else if (dataMgr.languageNum == 3) {
                friendRewardTxt[4].text = "5分間隔にダンベル" + addGetDumbbell.ToString() + "提供";
                friendAddRewardTxt[4].text = "最大の効果";
                friendRewardTxt[4].fontSize = 23;
                friendAddRewardTxt[4].fontSize = 25;
            }
            friendUpgradeTxt[4].text = "MAX";
            superUpgradeTxt[4].text = "MAX";
        }

        // Charm and dumbbells are read once, so every friend's button is judged against the same
        // balance.
        int pCharm = dataMgr.GetCharm();
        int pDumbbell = dataMgr.GetDumbbell();
        bool showNew = false;
        for (int i = 0; i < friendLevel.Length; i++) {
            // Indices 0 to 2 use the 10 and 20 level thresholds, and indices 3 and 4 use 5 and 10.
            // Level 0 falls into the charm branch, so the acquisition price is shown and checked
            // here too. Example: with 120 charm and friend 0 at level 3 (price 100), its charm
            // button is enabled and the notice image is shown.
            if (i <= 2) {
                if (friendLevel[i] < 10) {
                    if (requiredCharm[i] >= 10000) {
                        friendUpgradeTxt[i].text = dataMgr.ChangeNumber(requiredCharm[i]);
                    } else {
                        friendUpgradeTxt[i].text = requiredCharm[i].ToString();
                    }
                    if (pCharm >= requiredCharm[i]) {
                        friendUpgradeBtns[i].interactable = true;
                        // newImage is shared by all friends. Any affordable upgrade turns it on,
                        // and showNew records that, so the check after the loop turns it off only
                        // when nothing is affordable.
                        newImage.SetActive(true);
                        showNew = true;
                    }
                } else if (friendLevel[i] >= 10 && friendLevel[i] < 20) {
                    // Dumbbell prices are printed as plain integers; the largest in the tables is
                    // 100.
                    superUpgradeTxt[i].text = requiredDumbbell[i].ToString();
                    if (pDumbbell >= requiredDumbbell[i]) {
                        superUpgradeBtns[i].interactable = true;
                        newImage.SetActive(true);
                        showNew = true;
                    }
                }
            } else {
                if (friendLevel[i] < 5) {
                    if (requiredCharm[i] >= 10000) {
                        friendUpgradeTxt[i].text = dataMgr.ChangeNumber(requiredCharm[i]);
                    } else {
                        friendUpgradeTxt[i].text = requiredCharm[i].ToString();
                    }
                    if (pCharm >= requiredCharm[i]) {
                        friendUpgradeBtns[i].interactable = true;
                        newImage.SetActive(true);
                        showNew = true;
                    }
                } else if (friendLevel[i] >= 5 && friendLevel[i] < 10) {
                    superUpgradeTxt[i].text = requiredDumbbell[i].ToString();
                    if (pDumbbell >= requiredDumbbell[i]) {
                        superUpgradeBtns[i].interactable = true;
                        newImage.SetActive(true);
                        showNew = true;
                    }

                }
            }
        }
        // Without this step, the notice would stay visible from an earlier call after the player
        // can no longer afford anything.
        if (!showNew) {
            newImage.SetActive(false);
        }
    }

    /// <summary>
    /// Handles the charm button on a friend card, both to acquire a friend at level 0 and to raise
    /// it within the charm tier. The level and charm are read again from DataManager, while
    /// requiredCharm holds the price set by the last SetFriendData call.
    /// </summary>
    public void ButtonGetFriend(int num) { //FriendCard에서 버튼 누를 때
        int pCharm = dataMgr.GetCharm();
        int pFriendLevel = dataMgr.GetFriendLevel(num);

        // The sound plays on every press, even when the checks below leave the level unchanged.
        soundMgr.GetDumbbellSoundOn();
        // Friends 0 to 2 accept charm upgrades below level 10, and friends 3 and 4 below level 5;
        // outside those ranges the press changes nothing.
        if (num <= 2) { //입문 1~3 레벨
            if (pFriendLevel < 10 && pCharm >= requiredCharm[num]) {
                pFriendLevel++;
                // The new level is saved before SetFriendData, which reloads levels from
                // DataManager and so builds the tables for the new level. GetFriend runs last so
                // that friend 4's claim button shows the updated addGetDumbbell.
                dataMgr.SetFriendLevel(num, pFriendLevel);
                SetFriendData();
                GetFriend(num);
            }
        } else {  //입문 4, 5
            if (pFriendLevel < 5 && pCharm >= requiredCharm[num]) {
                pFriendLevel++;
                dataMgr.SetFriendLevel(num, pFriendLevel);
                SetFriendData();
                GetFriend(num);
            }
        }
    }

    /// <summary>
    /// Handles the dumbbell button on a friend card. If the saved dumbbells cover requiredDumbbell,
    /// the price is subtracted and saved, and the level rises by one when it lies in the friend's
    /// dumbbell tier. Below that tier and at the cap requiredDumbbell is 0, so the check passes,
    /// nothing is subtracted, and the range check leaves the level unchanged.
    /// </summary>
    public void ButtonSuperUpgrade(int num) { //FriendCard에서 버튼 누를 때
        int pDumbbell = dataMgr.GetDumbbell();
        int pFriendLevel = dataMgr.GetFriendLevel(num);
        if (pDumbbell >= requiredDumbbell[num]) {
            soundMgr.GetDumbbellSoundOn();
            // Example: with 12 dumbbells and friend 0 at level 11 (price 3), 9 are saved and the
            // friend moves to level 12.
            pDumbbell -= requiredDumbbell[num];
            dataMgr.SetDumbbell(pDumbbell);

            if (num <= 2) { //입문 1~3 레벨
                if (pFriendLevel >= 10 && pFriendLevel < 20) {
                    pFriendLevel++;
                    // Same order as in ButtonGetFriend: save the level, rebuild the tables, then
                    // unlock.
                    dataMgr.SetFriendLevel(num, pFriendLevel);
                    SetFriendData();
                    GetFriend(num);
                }
            } else {  //입문 4, 5
                if (pFriendLevel >= 5 && pFriendLevel < 10) {
                    pFriendLevel++;
                    dataMgr.SetFriendLevel(num, pFriendLevel);
                    SetFriendData();
                    GetFriend(num);
                }
            }
        }
    }

    /// <summary>
    /// Hides or shows the friend's object on each press. The second test is the complement of the
    /// first, so exactly one branch runs.
    /// </summary>
    public void ButtonShowFriend(int num) {
        soundMgr.AdsButtonPushSoundOn();
        if (friends[num].activeInHierarchy) {
            friends[num].SetActive(false);
        } else if(!friends[num].activeInHierarchy) {
            friends[num].SetActive(true);
        }
    }

    /// <summary>
    /// Unlocks a friend after it is obtained or levelled up. Objects are activated only when the
    /// friend is not already visible, so repeated level-ups skip that step, but a friend hidden
    /// through ButtonShowFriend is shown again. Only friends 0, 1 and 4 start a timed effect here.
    /// </summary>
    private void GetFriend(int num) {
        // The story opens on every unlock until ButtonFriendConfirm stores this friend's key in
        // PlayerPrefs; after that it stays closed across sessions.
        if (!PlayerPrefs.HasKey("ShowFriendStory" + num.ToString())) {
            storyPanel.SetActive(true);
            friendStroies[num].SetActive(true);
        }

        if (!friends[num].activeInHierarchy) {
            friends[num].SetActive(true);
            friendShowBtns[num].interactable = true;
            // Sets the card's Image colour to a fixed opaque RGBA value.
            friendsPanel[num].GetComponent<Image>().color = new Color32(16, 171, 248, 255);
            friendButtons[num].SetActive(true);
        }
        
        // Friends 0 and 1 share their index with autoStart, which switches on the gold or health
        // payout in Update.
        if (num <= 1) {//친구가 입문1, 입문2 
            if (!autoStart[num]) {
                autoStart[num] = true;
            }
        } else if (num == 4) {//친구가 입문3
            // On first unlock the claim button appears disabled, so the first dumbbells come only
            // after a full countdown.
            if (!getDumbbellButton.gameObject.activeInHierarchy) {
                getDumbbellButton.gameObject.SetActive(true);
                getDumbbellButton.interactable = false;
            }
            if (!autoStart[2]) {
                autoStart[2] = true;
            }
            // Refreshed on every unlock or level-up of this friend, using the value SetFriendData
            // has just computed.
            dumbbellNumTxt.text = addGetDumbbell.ToString();
        }
    }

    /// <summary>
    /// Claims the pending dumbbells. The button is disabled and the five-minute countdown restarts
    /// at once, while the coroutine credits the reward.
    /// </summary>
    public void ButtonGetDumbbell() {
        soundMgr.AdsButtonPushSoundOn();
        getDumbbellButton.interactable = false;
        timer = 300f;
        autoStart[2] = true;
        // addGetDumbbell is passed by value, so a level-up during the notice does not change the
        // amount credited.
        StartCoroutine(ShowRewardNotice(addGetDumbbell));
    }

    /// <summary>
    /// Ends a countdown. It makes the claim button clickable and clears autoStart[2], so Update
    /// stops reducing the timer and leaves the claim text in countTimerTxt.
    /// </summary>
    private void ActiveDumbellBtn() {
        getDumbbellButton.interactable = true;
        autoStart[2] = false;
        if (dataMgr.languageNum == 1) {
            countTimerTxt.text = "덤벨받기";
        } else if(dataMgr.languageNum == 2) {
            countTimerTxt.text = "Get!";
        } else if(dataMgr.languageNum == 3) {
            countTimerTxt.text = "取得!";
        }
    }

    /// <summary>
    /// Closes a friend's story and stores its ShowFriendStory key, so GetFriend does not open it
    /// automatically again; ButtonFriendStory can still reopen it.
    /// </summary>
    public void ButtonFriendConfirm(int num) {
        soundMgr.AdsButtonPushSoundOn();
        PlayerPrefs.SetInt("ShowFriendStory" + num.ToString(), 1);
        friendStroies[num].SetActive(false);
        storyPanel.SetActive(false);
    }

    /// <summary>
    /// Reopens a friend's story on demand, whether or not its key is stored.
    /// </summary>
    public void ButtonFriendStory(int num) {
        soundMgr.AdsButtonPushSoundOn();
        storyPanel.SetActive(true);
        friendStroies[num].SetActive(true);
    }

    /// <summary>
    /// Shows the claimed amount in the active language for two seconds, then adds it to the saved
    /// dumbbells.
    /// </summary>
    IEnumerator ShowRewardNotice(int num) {
        soundMgr.GetDumbbellSoundOn();
        if (dataMgr.languageNum == 1) {
            dumbbellRewardTxt.text = num.ToString() + "개 획득!!";
        } else if (dataMgr.languageNum == 2) {
            dumbbellRewardTxt.text = num.ToString() + "acquisition!";
        } else if (dataMgr.languageNum == 3) {
            dumbbellRewardTxt.text = num.ToString() + "獲得!";
        }
        rewardNoticePanel.SetActive(true);
        // The dumbbells are credited only after this wait, once the panel has closed.
        yield return new WaitForSeconds(2f);
        rewardNoticePanel.SetActive(false);
        // The balance is read after the wait, so any dumbbells spent while the notice was open are
        // kept deducted.
        int pDumbell = dataMgr.GetDumbbell();
        pDumbell += num;
        dataMgr.SetDumbbell(pDumbell);
    }
}
