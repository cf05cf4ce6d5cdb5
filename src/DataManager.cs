/*
 * Keeps the player's stats (gold, health, charm, dumbbells, weight, calories, body type, mom card
 * level, and per-slot levels for part-time jobs, meals, exercises, friends and daily missions) and
 * mirrors each change into UI text and PlayerPrefs as it happens. Awake either seeds defaults for
 * a first run or reloads saved values, routing each through its setter so text and storage match.
 * Start then grants offline gold and health from the time OnApplicationQuit stamped. Setters read
 * languageNum when they run and notify other managers, and ChangeNumber turns large counts into
 * 만/억/조 units or letter suffixes.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DataManager : MonoBehaviour
{
    /// <summary>
    /// Awake already calls setters that reach these managers, so every reference must be assigned
    /// in the scene before the object wakes.
    /// </summary>
    public AdmobManager admobMgr;
    public AlbaManager albaMgr;
    public MealManager mealMgr;
    public ExerManager exerMgr;
    public FashionManager fashionMgr;
    public FriendManager friendMgr;
    public MissionManager missionMgr;
    public ShopManager shopMgr;
    public SoundManager soundMgr;
    public LocalManager localMgr;

    public GameObject exitPanel; //나가기 패널
    public GameObject tutoPanel; //튜토리얼 창
    public GameObject lanPanel; //언어 선택창
    public GameObject noticePanel; // 나갔다 들어왓을때 돈분배해주는 창
    public Text addGoldTxt; // 나갔다 들어왔을때 증가한 돈
    public Text addHealthTxt; // 증가한 건강상태
    public Text noticeTxt; // 나갔다 들어왔을때 표시할 문구
    public Text nConfirmTxt; // 확인버튼 텍스트
    public GameObject saveTxt; // 저장완료 텍스트

    public Text goldTxt; //골드량
    public Text healthTxt; //건강지수량
    public Text charmTxt; //매력지수량
    public Text dumbbellTxt;//아령보유량

    /// <summary>
    /// Each text array is indexed in step with its level array, so it needs at least as many
    /// elements as Awake gives that array (10, 8, 20 and 5).
    /// </summary>
    public Text[] albaLvTxt; //각 아르바이트 레벨
    public Text[] mealLvTxt; //각 식사 레벨
    public Text[] exerLvTxt; //각 운동 레벨
    public Text[] friendLvTxt; //각 애인 레벨
    public Text weightTxt; //몸무게 디스플레이
    public Text statsTxt; //몸무게에 맞춰 체형표시
    public Text momLevelTxt; //엄마 레벨 표시

    /// <summary>
    /// Gold, health and calories are ulong and are saved as decimal strings, because PlayerPrefs
    /// only stores int, float and string values.
    /// </summary>
    private ulong gold = 0; //플레이어 골드
    private ulong health = 0; //플레이어 건강지수
    private int charm; //플레이어 매력지수
    private int dumbbell; //보유중인 아령양
    private int playerKg; //플레이어 몸무게
    private ulong playerKcal; //현재 섭취한 칼로리
    /// <summary>
    /// Holds 0 to 4, which SetBodyState turns into the obese, chubby, normal, muscle and sexy
    /// labels.
    /// </summary>
    private int playerStatus; //현재 플레이어 체형상황

    private int[] albaLv; //아르바이트 레벨 저장
    private int[] mealLv; //식사 레벨 저장
    private int[] exerLv; //운동 레벨 저장
    private int[] friendLv; //각 애인 상태 저장
    /// <summary>
    /// Mission levels are stored but have no text display.
    /// </summary>
    private int[] missionLv; // 각 데일리 미션 레벨

    private int momCardLv; //엄마 레벨

    //단위 변환용 기준값
    private ulong o_trillion = 1000000000000;
    /// <summary>
    /// Divisors for splitting a count into 억 (10^8) and 만 (10^4) units; dividing by one leaves a
    /// value unchanged.
    /// </summary>
    private uint h_million = 100000000;
    private uint t_thousand = 10000;
    private uint one = 1;

    /// <summary>
    /// Working fields that ChangeNumber overwrites on each call; they carry no meaning between
    /// calls.
    /// </summary>
    private uint o_trillion_Money; //金(조)
    private uint h_millon_Money; //金(억)
    private uint t_thousand_Money; //金(만)
    private uint one_Money; //金(일)
    private ulong h_millon_money_long; //金(조 일때 억)
    private ulong t_thousand_Money_long; //金(조 일때 만)

    private string gold_str;

    /// <summary>
    /// The labels below use 1 for Korean, 2 for English and 3 for Japanese. Until OldGameUser or
    /// ButtonSelectLan sets it, the value set in the inspector applies.
    /// </summary>
    public int languageNum;//언어타입

    /// <summary>
    /// True only in the session that ran NewGameUser. It makes language selection open the
    /// tutorial, and closing the tutorial reload the Main scene.
    /// </summary>
    private bool isNew;

    void Awake()
    {
        // Array sizes fix how many numbered PlayerPrefs keys are written and read for each kind of
        // level, so they must match between saving and loading.
        albaLv = new int[10];
        mealLv = new int[8];
        friendLv = new int[5];
        missionLv = new int[5];
        exerLv = new int[20];

        // The presence of this key marks existing save data and picks the load path over the
        // first-run defaults.
        if (PlayerPrefs.HasKey("Test_1118_4"))
        {
            OldGameUser();
        }
        else
        {
            NewGameUser();
            // Written after the defaults are saved, so the next launch or scene reload takes the
            // OldGameUser path.
            PlayerPrefs.SetInt("Test_1118_4", 1);
            isNew = true;  
        }

        // Stops the device screen from dimming or sleeping while the game runs.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    void Start()
    {
        // CheckTime is 1 only after OnApplicationQuit stored SaveTime; NewGameUser writes 0, so a
        // first launch gets no offline reward.
        if (PlayerPrefs.HasKey("CheckTime"))
        {
            if(PlayerPrefs.GetInt("CheckTime") == 1)
            {
                DateTime nowTime = System.DateTime.Now;
                // SaveTime holds DateTime.ToBinary as a decimal string, and FromBinary rebuilds
                // it; both sides use local time.
                Int64 lastTime = Convert.ToInt64(PlayerPrefs.GetString("SaveTime"));
                DateTime preTime = DateTime.FromBinary(lastTime);
                TimeSpan tInterval = nowTime.Subtract(preTime);

                // The flag is cleared before the reward is granted, so the same interval is not
                // paid again until another quit stamps a new time.
                PlayerPrefs.SetInt("CheckTime", 0);
                CalculateTime(tInterval);
            }
        }
    }

    void Update()
    {
        // Unity reports the Android back button as Escape, so back opens the exit panel along with
        // a native ad.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            soundMgr.PushSoundOn();
            exitPanel.SetActive(true);
            admobMgr.ShowNativeExit();
        }
    }

    //앱 껏다가 켰을때 시간 계산->돈,건강 증폭시키기
    void CalculateTime(TimeSpan tInterval)
    {
        // TotalMinutes keeps the fraction, so 2.5 minutes stays 2.5 until the casts below truncate
        // the products.
        double playTime = tInterval.TotalMinutes;

        // Intervals under one minute change nothing and show no panel.
        if (playTime >= 1)
        {
            // The notice text is only set for languages 1 to 3; any other value leaves it as it
            // was.
            if (languageNum == 1)
            {
                noticeTxt.text = "오랜만이에요!\n쉬고 있는 동안\n썸남들이 힘을 줬어요!";
                nConfirmTxt.text = "고마워!";
            }
            else if (languageNum == 2)
            {
                noticeTxt.text = "Good to see you!\nWhile you were resting,\nthe others gave you strength!";
                nConfirmTxt.text = "Thanks!";
            }
            else if (languageNum == 3)
            {
                noticeTxt.text = "お久しぶりです!\n休憩中脈アリが力を入れました。";
                nConfirmTxt.text = "ありがとう";
            }

            ulong addGold;

            // Gold per minute is 1000 times friend slot 0's level, or a flat 100 with no level.
            // For example, level 3 for 10 minutes gives 3*10*1000 = 30000; no level for 2.5
            // minutes gives 250.
            if (friendLv[0] > 0)
            {
                addGold = (ulong)(friendLv[0] * playTime * 1000);
            }
            else
            {
                addGold = (ulong)(playTime * 100);
            }

            ulong addHealth;

            // Health uses friend slot 1 the same way at a tenth of the rate: level 2 for 10
            // minutes gives 2000, and no level gives 10 per minute.
            if (friendLv[1] > 0)
            {
                addHealth = (ulong)(friendLv[1] * playTime * 100);
            }
            else
            {
                addHealth = (ulong)(playTime * 10);
            }

            // The panel shows only the added amounts, formatted before they are added to the
            // totals.
            addGoldTxt.text = ChangeNumber(addGold);
            addHealthTxt.text = ChangeNumber(addHealth);
            noticePanel.SetActive(true);

            // The fields are raised first, then passed to the setters so the new totals are shown,
            // saved and sent to the other managers.
            gold += addGold;
            health += addHealth;
            SetGold(gold);
            SetHealth(health);
        }
    }

    public void ButtonNoticeConfirm()
    {
        soundMgr.GetDumbbellSoundOn();
        noticePanel.SetActive(false);
    }

    //플레이어 데이터 초기화( 첫 실행시에만 )
    void NewGameUser()
    {
        // Defaults go through the setters so each level's text and PlayerPrefs key are written
        // together. Meals start at 20 and exercises at 1, while the other slots start at 0.
        for (int i = 0; i < albaLv.Length; i++)
        {
            SetAlbaLevel(i, 0);
        }
        for (int i = 0; i < mealLv.Length; i++)
        {
            SetMealLevel(i, 20);
        }
        for (int i = 0; i < exerLv.Length; i++)
        {
            SetExerLevel(i, 1);
        }
        for (int i = 0; i < friendLv.Length; i++)
        {
            SetFriendLevel(i, 0);
        }
        for (int i = 0; i < missionLv.Length; i++)
        {
            SetMissionLevel(i, 0);
        }

        SetCharm(0);
        SetMomCardLevel(1);
        SetDumbbell(0);
        // A new player starts at 99 kg in body state 0, with 1000 kcal and 100 gold.
        SetWeight(99);
        SetBodyState(0);
        SetKcal(1000);
        SetHealth(0);
        SetGold(100);
        // Stops Start from paying an offline reward on the very first launch.
        PlayerPrefs.SetInt("CheckTime", 0);

        // Because isNew is true, the choice made on this panel leads to the tutorial rather than a
        // scene reload.
        lanPanel.SetActive(true);
    }


    //게임 초기 저장해둔 수치를 가져온다
    void OldGameUser()
    {

        // Saves Korean (1) when no language has been stored yet.
        if (PlayerPrefs.HasKey("PlayerLanguage"))
        {
            languageNum = PlayerPrefs.GetInt("PlayerLanguage");
        }
        else
        {
            PlayerPrefs.SetInt("PlayerLanguage", 1);
            languageNum = 1;
        }

        // localMgr gets the language before any text below is rebuilt.
        localMgr.ChangeLanguage(languageNum);

        //ulong로 저장했던 수치를 불러옴
        String str_gold = PlayerPrefs.GetString("PlayerGold");
        gold = ulong.Parse(str_gold); //최대 약 184경 4467조 7분 4076 4351 4080

        //만약 건강이 인트형이라면 ulong으로 바꾸어준다
        if (PlayerPrefs.GetInt("PlayerHealth") > 0)
        {
            // A positive GetInt result marks health stored in the older int form. It is rewritten
            // as a string under the same key and then parsed as ulong; otherwise the string form
            // is parsed directly.
            int temp = PlayerPrefs.GetInt("PlayerHealth");
            PlayerPrefs.SetString("PlayerHealth", temp.ToString());
            String str_health = PlayerPrefs.GetString("PlayerHealth");
            health = ulong.Parse(str_health);
        }
        else
        {
            String str_health = PlayerPrefs.GetString("PlayerHealth");
            health = ulong.Parse(str_health);
        }

        charm = PlayerPrefs.GetInt("PlayerCharm");
        dumbbell = PlayerPrefs.GetInt("PlayerDumbbell");
        playerKg = PlayerPrefs.GetInt("PlayerWeight");
        //만약 칼로리가 인트형이라면 ulong으로 바꾸어준다
        if (PlayerPrefs.GetInt("PlayerKcal") > 0)
        {
            // Calories get the same int-to-string migration as health above.
            int temp = PlayerPrefs.GetInt("PlayerKcal");
            PlayerPrefs.SetString("PlayerKcal", temp.ToString());
            String str_kcal = PlayerPrefs.GetString("PlayerKcal");
            playerKcal = ulong.Parse(str_kcal);
        }
        else
        {
            String str_kcal = PlayerPrefs.GetString("PlayerKcal");
            playerKcal = ulong.Parse(str_kcal);
        }
        momCardLv = PlayerPrefs.GetInt("PlayerMomLevel");
        playerStatus = PlayerPrefs.GetInt("PlayerBodyState");

        // Each level is read and then passed to its setter, which writes back the same value but
        // also refreshes that slot's text.
        for (int i = 0; i < albaLv.Length; i++)
        {
            albaLv[i] = PlayerPrefs.GetInt("PlayerAlbaLevel" + i.ToString());
            SetAlbaLevel(i, albaLv[i]);
        }
        for (int i = 0; i < mealLv.Length; i++)
        {
            mealLv[i] = PlayerPrefs.GetInt("PlayerMealLevel" + i.ToString());
            SetMealLevel(i, mealLv[i]);
        }
        for (int i = 0; i < exerLv.Length; i++)
        {
            exerLv[i] = PlayerPrefs.GetInt("PlayerExerLevel" + i.ToString());
            SetExerLevel(i, exerLv[i]);
        }
        for (int i = 0; i < friendLv.Length; i++)
        {
            friendLv[i] = PlayerPrefs.GetInt("PlayerFriendLevel" + i.ToString());
            SetFriendLevel(i, friendLv[i]);
        }
        // Mission levels are only read into the array, since they have no text to refresh.
        for (int i = 0; i < missionLv.Length; i++)
        {
            missionLv[i] = PlayerPrefs.GetInt("PlayerMissionLevel" + i.ToString());
        }

        //ulong형 골드 불러오기
        SetGold(gold);
        // The setters re-save the loaded values and rebuild their texts in the loaded language.
        // Gold, health, charm, dumbbell and weight also notify their managers.
        SetHealth(health);
        SetCharm(charm);
        SetMomCardLevel(momCardLv);
        SetDumbbell(dumbbell);
        SetWeight(playerKg);
        SetBodyState(playerStatus);
        SetKcal(playerKcal);
    }

    //버전업시 혹시 모르는 데이터수정
    public void ChangeGameUser()
    {
        // Sets weight to 55 and calories to 2,000,000,000, and sends body state 3 to fashionMgr as
        // 3 and state 4 as 2; the stored body state itself stays unchanged. It then quits, which
        // also runs OnApplicationQuit; Application.Quit does nothing in the editor.
        SetWeight(55);
        if (GetBodyState() == 3)
        {
            fashionMgr.ChangeBody(3);
        }
        else if (GetBodyState() == 4)
        {
            fashionMgr.ChangeBody(2);
        }
        SetKcal(2000000000);

        Application.Quit();
    }

    //골드 변경시
    public void SetGold(ulong gGold)
    {
        // Language 1 appends the 원 suffix, and languages 2 and 3 show the bare number; any other
        // value leaves goldTxt unchanged.
        gold = gGold;

        //텍스트 표시
        if (languageNum == 1)
        {
            goldTxt.text = ChangeNumber(gold) + "원";
        }
        else if (languageNum == 2 || languageNum == 3)
        {
            goldTxt.text = ChangeNumber(gold);
        }

        //데이터 저장
        PlayerPrefs.SetString("PlayerGold", gold.ToString());
        // These calls come after the field is updated, so a read through GetGold already sees the
        // new amount. The mission index differs per setter: weight 0, health 1, charm 2, gold 4.
        albaMgr.SetAlbaData();
        mealMgr.SetMealData();
        fashionMgr.CheckFashionLock();
        missionMgr.SetMissionData(4);
    }

    //건강 변경시
    public void SetHealth(ulong gHealth)
    {
        health = gHealth;

        //텍스트 표시
        healthTxt.text = ChangeNumber(health);

        //데이터 저장
        PlayerPrefs.SetString("PlayerHealth", health.ToString());
        exerMgr.SetExerData();
        missionMgr.SetMissionData(1);
    }

    //매력 변경시
    public void SetCharm(int gCharm)
    {
        // Values under 10000 are shown plainly; larger ones use ChangeNumber(int), so 25000 shows
        // as "2만5000" in Korean or "2b5000" otherwise.
        charm = gCharm;

        //텍스트 표시
        if (charm >= 10000)
        {
            charmTxt.text = ChangeNumber(charm);
        }
        else
        {
            charmTxt.text = charm.ToString();
        }

        //데이터 저장
        PlayerPrefs.SetInt("PlayerCharm", charm);
        missionMgr.SetMissionData(2);
    }

    //아령 변경시
    public void SetDumbbell(int gDumbbell)
    {
        // Dumbbell text follows the same 10000 threshold as charm, and a change refreshes the shop
        // and friend data.
        dumbbell = gDumbbell;

        //텍스트 표시
        if (dumbbell >= 10000)
        {
            dumbbellTxt.text = ChangeNumber(dumbbell);
        }
        else
        {
            dumbbellTxt.text = dumbbell.ToString();
        }

        //데이터 저장
        PlayerPrefs.SetInt("PlayerDumbbell", dumbbell);
        shopMgr.SetShopData();
        friendMgr.SetFriendData();
    }

    //몸무게 변경시
    public void SetWeight(int gKg)
    {
        // Weight is always shown in whole kilograms with a "kg" suffix.
        playerKg = gKg;
        weightTxt.text = playerKg.ToString() + "kg";
        PlayerPrefs.SetInt("PlayerWeight", playerKg);
        missionMgr.SetMissionData(0);
    }

    //칼로리 변경시
    public void SetKcal(ulong gKcal)
    {
        // Calories are only saved; no text or manager is refreshed here.
        playerKcal = gKcal;
        PlayerPrefs.SetString("PlayerKcal", playerKcal.ToString());
    }

    //알바레벨 변경시
    public void SetAlbaLevel(int num, int lv)
    {
        // num must be below the sizes of both albaLv (10) and albaLvTxt, or the indexing throws.
        albaLv[num] = lv;
        albaLvTxt[num].text = "Lv." + albaLv[num].ToString();
        PlayerPrefs.SetInt("PlayerAlbaLevel" + num.ToString(), lv);
    }

    //식사 등급 변경시
    public void SetMealLevel(int num, int lv)
    {
        // The grade label and font size depend on the language; for other languageNum values, only
        // the level array and PlayerPrefs change.
        mealLv[num] = lv;
        if (languageNum == 1)
        {
            mealLvTxt[num].text = lv + "등급";
            mealLvTxt[num].fontSize = 40;
        }
        else if (languageNum == 2)
        {
            mealLvTxt[num].text = lv + "grade";
            mealLvTxt[num].fontSize = 28;
        }
        else if (languageNum == 3)
        {
            mealLvTxt[num].text = lv + "クラス";
            mealLvTxt[num].fontSize = 25;
        }

        PlayerPrefs.SetInt("PlayerMealLevel" + num.ToString(), lv);
    }

    //운동 레벨 변경시
    public void SetExerLevel(int num, int lv)
    {
        exerLv[num] = lv;
        exerLvTxt[num].text = "Lv." + exerLv[num].ToString();
        PlayerPrefs.SetInt("PlayerExerLevel" + num.ToString(), lv);

        // The "Lv." text is written first; at exactly level 15 it is replaced by the master label
        // in the current language.
        if (exerLv[num] == 15)
        {
            if (languageNum == 1)
            {
                exerLvTxt[num].text = "마스터";
            }
            else if (languageNum == 2)
            {
                exerLvTxt[num].text = "Expert";
            }
            else if (languageNum == 3)
            {
                exerLvTxt[num].text = "マスター";
            }
        }
    }

    //애인 레벨 변경시
    public void SetFriendLevel(int num, int lv)
    {
        friendLv[num] = lv;
        friendLvTxt[num].text = "Lv. " + lv.ToString();
        PlayerPrefs.SetInt("PlayerFriendLevel" + num.ToString(), lv);
    }

    //데일리 미션 레벨
    public void SetMissionLevel(int num, int lv)
    {
        // Mission levels change only the array and PlayerPrefs; no text is touched.
        missionLv[num] = lv;
        PlayerPrefs.SetInt("PlayerMissionLevel" + num.ToString(), lv);
    }

    //체형 상태 변경시
    public void SetBodyState(int num)
    {
        // Values outside 0 to 4 are still stored and saved, but leave statsTxt unchanged.
        playerStatus = num;
        if (num == 0)
        {
            if (languageNum == 1)
            {
                statsTxt.text = "비만";
                statsTxt.fontSize = 40;
            }
            else if (languageNum == 2)
            {
                statsTxt.text = "Obesity";
                statsTxt.fontSize = 35;
            }
            else if (languageNum == 3)
            {
                statsTxt.text = "肥満型";
                statsTxt.fontSize = 35;
            }
        }
        else if (num == 1)
        {
            if (languageNum == 1)
            {
                statsTxt.text = "통통";
                statsTxt.fontSize = 40;
            }
            else if (languageNum == 2)
            {
                statsTxt.text = "Fat";
                statsTxt.fontSize = 35;
            }
            else if (languageNum == 3)
            {
                statsTxt.text = "ぽっちゃり型";
                statsTxt.fontSize = 30;
            }
        }
        else if (num == 2)
        {
            if (languageNum == 1)
            {
                statsTxt.text = "표준";
                statsTxt.fontSize = 40;
            }
            else if (languageNum == 2)
            {
                statsTxt.text = "Normal";
                statsTxt.fontSize = 35;
            }
            else if (languageNum == 3)
            {
                statsTxt.text = "標準型";
                statsTxt.fontSize = 35;
            }
        }
        else if (num == 3)
        {
            if (languageNum == 1)
            {
                statsTxt.text = "머슬형";
                statsTxt.fontSize = 40;
            }
            else if (languageNum == 2)
            {
                statsTxt.text = "Muscle Type";
                statsTxt.fontSize = 30;
            }
            else if (languageNum == 3)
            {
                statsTxt.text = "筋肉型";
                statsTxt.fontSize = 35;
            }
        }
        else if (num == 4)
        {
            if (languageNum == 1)
            {
                statsTxt.text = "섹시형";
                statsTxt.fontSize = 40;
            }
            else if (languageNum == 2)
            {
                statsTxt.text = "Sexy Type";
                statsTxt.fontSize = 30;
            }
            else if (languageNum == 3)
            {
                statsTxt.text = "セクシー型";
                statsTxt.fontSize = 30;
            }
        }
        PlayerPrefs.SetInt("PlayerBodyState", num);
    }

    //엄마 레벨 변경시
    public void SetMomCardLevel(int lv)
    {
        momCardLv = lv;
        momLevelTxt.text = "Lv." + momCardLv.ToString();
        PlayerPrefs.SetInt("PlayerMomLevel", lv);
    }

    /********데이터값 얻어오기********/
    public ulong GetGold()
    {
        return gold;
    }

    public ulong GetHealth()
    {
        return health;
    }

    public int GetCharm()
    {
        return charm;
    }

    public int GetDumbbell()
    {
        return dumbbell;
    }
    public int GetWeight()
    {
        return playerKg;
    }

    public ulong GetKcal()
    {
        return playerKcal;
    }

    /// <summary>
    /// The indexed getters throw IndexOutOfRangeException for any num beyond the sizes Awake set.
    /// </summary>
    public int GetAlbaLevel(int num)
    {
        return albaLv[num];
    }

    public int GetMealLevel(int num)
    {
        return mealLv[num];
    }

    public int GetExerLevel(int num)
    {
        return exerLv[num];
    }

    public int GetFriendLevel(int num)
    {
        return friendLv[num];
    }

    public int GetMissionLevel(int num)
    {
        return missionLv[num];
    }

    public int GetBodyState()
    {
        return playerStatus;
    }

    public int GetMomCardLevel()
    {
        return momCardLv;
    }

    //데이터 모두 지우기(혹시모를 대비)
    public void ButtonDeleteKeyAll()
    {
        // Deletes every key, including the first-run marker, so the next load runs NewGameUser;
        // the fields of this session stay as they are.
        PlayerPrefs.DeleteAll();
    }

    //수를 억만으로 변환시키기 1억 = 1e+8
    public string ChangeNumber(ulong nGold)
    {
        //1조 미만일때
        if (nGold < o_trillion)
        {
            // Below one 조, the value splits into 억, 만 and ones. For example, 123,456,789 gives 1,
            // 2345 and 6789, shown as "1억2345만6789" or "1c2345b6789".
            h_millon_Money = (uint)(nGold / h_million); //억
            t_thousand_Money = (uint)(nGold % h_million); //억 이상 제거
            t_thousand_Money = t_thousand_Money / t_thousand; //만
            one_Money = (uint)(nGold % h_million); //억 이상 제거
            one_Money = one_Money % t_thousand; //만 이상 제거
            one_Money = one_Money / one;

            //억 이상일때
            if (h_millon_Money > 0)
            {
                //억 0 만 0 일이면
                if (t_thousand_Money == 0 && one_Money == 0)
                {
                    // A round number of 억 shows only that unit, so 300,000,000 becomes "3억" or
                    // "3c".
                    if (languageNum == 1)
                    {
                        gold_str = h_millon_Money + "억";
                    }
                    else if (languageNum >= 2)
                    {
                        gold_str = h_millon_Money + "c";
                    }

                }
                //억 1+ 만  0  일이면
                else if (t_thousand_Money == 0)
                {
                    // With no 만 part, the ones follow 억 directly, so 100,000,005 becomes "1억5".
                    if (languageNum == 1)
                    {
                        gold_str = h_millon_Money + "억" + one_Money;
                    }
                    else if (languageNum >= 2)
                    {
                        gold_str = h_millon_Money + "c" + one_Money;
                    }
                }
                //억 1+ 일 0 이면
                else if (one_Money == 0)
                {
                    // With no ones, 150,000,000 becomes "1억5000만".
                    if (languageNum == 1)
                    {
                        gold_str = h_millon_Money + "억" + t_thousand_Money + "만";
                    }
                    else if (languageNum >= 2)
                    {
                        gold_str = h_millon_Money + "c" + t_thousand_Money + "b";
                    }
                }
                //억 1+ 만 1+ 일이면
                else
                {
                    if (languageNum == 1)
                    {
                        gold_str = h_millon_Money + "억" + t_thousand_Money + "만" + one_Money;
                    }
                    else if (languageNum >= 2)
                    {
                        gold_str = h_millon_Money + "c" + t_thousand_Money + "b" + one_Money;
                    }
                }
            }
            //억이 0일때
            else if (h_millon_Money == 0 && t_thousand_Money > 0)
            {
                //만 0 이면
                if (one_Money == 0)
                {
                    // Below one 억, 50,000 becomes "5만" and 12,345 becomes "1만2345".
                    if (languageNum == 1)
                        gold_str = t_thousand_Money + "만";
                    else if (languageNum >= 2)
                        gold_str = t_thousand_Money + "b";
                }
                //만 1+ 이면
                else
                {
                    if (languageNum == 1)
                    {
                        gold_str = t_thousand_Money + "만" + one_Money;
                    }
                    else if (languageNum >= 2)
                    {
                        gold_str = t_thousand_Money + "b" + one_Money;
                    }
                }
            }
            //억 0 만0 일이면 => 원단위의 자리수만 출력 
            else
            {
                // Values under 10,000 are plain digits in every language, and 0 gives "0".
                gold_str = one_Money.ToString();
            }

            return gold_str;
        }

        //1조 이상일때, 조 단위 까지만 표시
        else
        {
            // From one 조 upward the ones are dropped. The 조 count fits in uint, since the largest
            // ulong divided by 10^12 is about 18 million. For example, 1,234,567,890,123 gives 1,
            // 2345 and 6789, shown as "1조2345억6789만".
            o_trillion_Money = (uint)(nGold / o_trillion); //조
            h_millon_money_long = nGold % o_trillion; //조 이상 제거
            h_millon_money_long = h_millon_money_long / h_million; //억
            t_thousand_Money_long = nGold % o_trillion; //조 이상 제거
            t_thousand_Money_long = t_thousand_Money_long % h_million; //억 이상 제거
            t_thousand_Money_long = t_thousand_Money_long / t_thousand; //만

            //조 이상만 등장 억 0만 0  => // 조 0 등장
            if (h_millon_money_long == 0 && t_thousand_Money_long == 0)
            {
                if (languageNum == 1)
                {
                    gold_str = o_trillion_Money + "조";
                }
                else if (languageNum >= 2)
                {
                    gold_str = o_trillion_Money + "d";
                }
            }
            //조 이상 만 이상등장 억 0 만 1=> 조 0 만 0 등장
            else if (h_millon_money_long == 0)
            {
                // With no 억 part, 2,000,000,050,000 becomes "2조5만".
                if (languageNum == 1)
                {
                    gold_str = o_trillion_Money + "조" + t_thousand_Money_long + "만";
                }
                else if (languageNum >= 2)
                {
                    gold_str = o_trillion_Money + "d" + t_thousand_Money_long + "b";
                }
            }
            //조,억등장 만 00=> 조 0 억 0등장
            else if (t_thousand_Money_long == 0)
            {
                if (languageNum == 1)
                {
                    gold_str = o_trillion_Money + "조" + h_millon_money_long + "억";
                }
                else if (languageNum >= 2)
                {
                    gold_str = o_trillion_Money + "d" + h_millon_money_long + "c";
                }
            }
            //조,억,만 모두 등장=> 조 등장
            else
            {
                if (languageNum == 1)
                {
                    gold_str = o_trillion_Money + "조" + h_millon_money_long + "억" + t_thousand_Money_long + "만";
                }
                else if (languageNum >= 2)
                {
                    gold_str = o_trillion_Money + "d" + h_millon_money_long + "c" + t_thousand_Money_long + "b";
                }
            }
            return gold_str;
        }
    }

    /// <summary>
    /// Splits an int the same way, so the 억 part is at most 21. Unlike the ulong version, ones are
    /// dropped when both 억 and 만 are present: 200,030,007 becomes "2억3만".
    /// </summary>
    public string ChangeNumber(int nGold)
    {
        h_millon_Money = (uint)(nGold / h_million); //억
        t_thousand_Money = (uint)(nGold % h_million); //억 이상 제거
        t_thousand_Money = t_thousand_Money / t_thousand; //만
        one_Money = (uint)(nGold % h_million); //억 이상 제거
        one_Money = one_Money % t_thousand; //만 이상 제거
        one_Money = one_Money / one;

        //억 이상일때
        if (h_millon_Money > 0)
        {
            //억 0 만 0 일이면
            if (t_thousand_Money == 0 && one_Money == 0)
            {
                if (languageNum == 1)
                {
                    gold_str = h_millon_Money + "억";
                }
                else if (languageNum >= 2)
                {
                    gold_str = h_millon_Money + "c";
                }

            }
            //억 1+ 만  0  일이면
            else if (t_thousand_Money == 0)
            {
                if (languageNum == 1)
                {
                    gold_str = h_millon_Money + "억" + one_Money;
                }
                else if (languageNum >= 2)
                {
                    gold_str = h_millon_Money + "c" + one_Money;
                }
            }
            //억 1+ 만 1+ 일이면
            else
            {
                if (languageNum == 1)
                {
                    gold_str = h_millon_Money + "억" + t_thousand_Money + "만";
                }
                else if (languageNum >= 2)
                {
                    gold_str = h_millon_Money + "c" + t_thousand_Money + "b";
                }
            }
        }
        //억이 0일때
        else if (h_millon_Money == 0 && t_thousand_Money > 0)
        {
            //만 0 이면
            if (one_Money == 0)
            {
                if (languageNum == 1)
                    gold_str = t_thousand_Money + "만";
                else if (languageNum >= 2)
                    gold_str = t_thousand_Money + "b";
            }
            //만 1+ 이면
            else
            {
                // At 100 만 or more the ones are dropped, so 1,234,567 shows as "123만", while
                // 25,000 still shows as "2만5000".
                if (t_thousand_Money >= 100)
                {
                    if (languageNum == 1)
                        gold_str = t_thousand_Money + "만";
                    else if (languageNum >= 2)
                        gold_str = t_thousand_Money + "b";
                }
                else
                {
                    if (languageNum == 1)
                    {
                        gold_str = t_thousand_Money + "만" + one_Money;
                    }
                    else if (languageNum >= 2)
                    {
                        gold_str = t_thousand_Money + "b" + one_Money;
                    }
                }
            }
        }
        //억 0 만0 일이면 => 원단위의 자리수만 출력 
        else
        {
            gold_str = one_Money.ToString();
        }

        return gold_str;
    }

    /// <summary>
    /// Forces PlayerPrefs to disk, shows the saved notice and an interstitial ad; the app is not
    /// closed here.
    /// </summary>
    public void ButtonExit()
    {
        soundMgr.PushSoundOn();
        PlayerPrefs.Save();
        saveTxt.SetActive(true);
        admobMgr.ShowInterAds();
    }

    public void ButtonExitCancel()
    {
        // Closes the exit panel and removes the native ad that Update showed with it.
        soundMgr.CloseSoundOn();
        exitPanel.SetActive(false);
        admobMgr.RemoveNative();
    }

    public void ButtonTutoShow()
    {
        soundMgr.AdsButtonPushSoundOn();
        tutoPanel.SetActive(true);
        admobMgr.RemoveNative();
    }

    /// <summary>
    /// On the first run, closing the tutorial reloads Main. Because the first-run key now exists,
    /// that reload loads the saved defaults and rebuilds every text in the chosen language.
    /// </summary>
    public void ButtonTutoQuit()
    {
        soundMgr.CloseSoundOn();
        tutoPanel.SetActive(false);

        if (isNew)
        {
            isNew = false;
            SceneManager.LoadScene("Main");
        }
    }

    public void ButtonLanguage()
    {
        soundMgr.AdsButtonPushSoundOn();
        lanPanel.SetActive(true);
    }

    /// <summary>
    /// On a first run, the tutorial opens next and SetBodyState(0) redraws the body label in the
    /// new language. Later changes save and reload Main, so OldGameUser rebuilds every text in the
    /// new language.
    /// </summary>
    public void ButtonSelectLan(int num)
    {
        soundMgr.AdsButtonPushSoundOn();
        languageNum = num;
        PlayerPrefs.SetInt("PlayerLanguage", num);
        localMgr.ChangeLanguage(num);
        lanPanel.SetActive(false);

        if (isNew)
        {
            tutoPanel.SetActive(true);
            SetBodyState(0);
        }
        else
        {
            PlayerPrefs.Save();
            SceneManager.LoadScene("Main");
            admobMgr.RemoveNative();
        }
    }

    /// <summary>
    /// The time and flag written here are what Start reads on the next launch to pay the offline
    /// reward.
    /// </summary>
    void OnApplicationQuit() //앱이 종료될때 시간 저장
    {
        PlayerPrefs.SetString("SaveTime", DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("CheckTime", 1);
    }
}
