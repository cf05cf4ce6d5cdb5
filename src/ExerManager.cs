/*
 * Runs the tap-to-exercise loop: paying a value read from dataMgr.GetHealth() starts a timed
 * session, each tap drains a kcal slider, and emptying the slider lowers the saved weight by one
 * and refills the slider with the next weight's target. SetWeightKcal maps weight to a kcal target
 * and lock panels. SetExerData rebuilds the twenty per-exercise kcal and cost tables, labels and
 * button states. ButtonGetExer pays, levels up and calls ChangeExerScene, whose countdown Update
 * drives until EndExer restores the main screen, saves the slider and opens any popups flagged
 * during the session. AddExerSkill starts three timed boosts that Update counts down.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// MonoBehaviour whose inspector fields wire the exercise screen. Its methods call dataMgr,
/// albaMgr, shopMgr, soundMgr and messageMgr directly, so those references must be assigned in the
/// scene before Start runs.
/// </summary>
public class ExerManager : MonoBehaviour
{
    /// <summary>
    /// Parent for the floating texts that ShowLossText, PlayTutoText and PlayExerAnim spawn; each
    /// of them sets localPosition after parenting, so positions are in this canvas's local space.
    /// </summary>
    public Transform mainCanvas;

    /// <summary>
    /// Index i is exercise number i in exerLv, exerKcal and exerUpgrade. SetExerData and
    /// ChangeExerScene index up to 19, so at least 20 buttons are needed, and only the group of
    /// four for the current body state is ever made interactable.
    /// </summary>
    public Button[] exerBtns; // 운동할 수 있는 버튼들
    /// <summary>
    /// Turned off by ChangeExerScene for the whole session and all turned back on by EndExer,
    /// whatever state each had before.
    /// </summary>
    public Button[] mainBtns;

    /// <summary>
    /// Read from index 0 to 19 by SetExerData, in step with exerBtns, so it needs at least 20
    /// entries.
    /// </summary>
    public Text[] exerKcalTxt;  // 운동 칼로리 텍스트의 배열
    /// <summary>
    /// Same indexing and length rule as exerKcalTxt; every entry is rewritten on each SetExerData
    /// call, including locked groups.
    /// </summary>
    public Text[] exerUpgradeTxt; // 운동 칼로리를 높이기 위한 골드 비용 텍스트의 배열
    /// <summary>
    /// Filled by CheckRefund with the formatted refund total just before refundPanel opens.
    /// </summary>
    public Text refundGoldTxt;

    /// <summary>
    /// Five overlays, one per stage of exercises. SetExerLock shows all five and then hides at most
    /// one; ButtonConfirmBody hides panel 3 or 4 after the final body choice.
    /// </summary>
    public GameObject[] exerLockPanel;
    /// <summary>
    /// Opened by OpenReview at the end of a session when isReview is set; closed by
    /// ButtonGoToReview or ButtonCancelReview.
    /// </summary>
    public GameObject reviewPanel;
    /// <summary>
    /// Opened by ShowEnding when the weight reaches 45 or less; ButtonEnding swaps it for
    /// endingNoticePanel.
    /// </summary>
    public GameObject endingPanel;
    public GameObject endingNoticePanel;
    /// <summary>
    /// Opened by CheckRefund and closed by ButtonRefund, which pays out rGold.
    /// </summary>
    public GameObject refundPanel;

    /// <summary>
    /// Hidden for the length of a session so only exerSprites is visible, and shown again by
    /// EndExer.
    /// </summary>
    public GameObject mainSprites;
    /// <summary>
    /// Parent of the character spawned by ChangeExerScene; EndExer hides it at once and destroys
    /// the character 0.1 s later.
    /// </summary>
    public GameObject exerSprites;
    /// <summary>
    /// Moved to a random horizontal position each time a session starts; only its x changes.
    /// </summary>
    public Transform exerBackGround;

    /// <summary>
    /// SetExerData shows it when any button of the enabled group is affordable and hides it
    /// otherwise, including every call made while buttonLock is set.
    /// </summary>
    public GameObject newImage; // 업그레이드 비용이 부족하지 않을 때 나타나는 이미지
    /// <summary>
    /// Shown for two seconds by ShowChangeBody(1) before the refund panel opens.
    /// </summary>
    public GameObject changeBodyPanel;
    /// <summary>
    /// Opened by ShowChangeBody(2) and closed only by ButtonConfirmBody.
    /// </summary>
    public GameObject lastBodyPanel; // 몸매 최종 선택창
    /// <summary>
    /// Confirmation step between ButtonSelectBody and ButtonConfirmBody; ButtonCancelBody closes it
    /// and leaves lastBodyPanel open.
    /// </summary>
    public GameObject selectWarningPanel;

    /// <summary>
    /// Shows "remaining/max", written by SetWeightKcal and after every tap by AddExerKcal.
    /// </summary>
    public Text kcalSliderTxt; // 체중 칼로리를 보여주는 슬라이더 텍스트
    /// <summary>
    /// Its value is the kcal still to burn at the current weight and its maxValue is maxKcal. The
    /// value is only written to dataMgr in EndExer, so during a session it lives only here.
    /// </summary>
    public Slider kcalSlider; // 체중을 칼로리로 표시한 슬라이더
    /// <summary>
    /// Seconds left in the current session. Update counts it down and resets it to 10, or to 20
    /// while skill 2 runs, once it reaches zero, so the next session starts full.
    /// </summary>
    public Slider exerTimeSlider;

    /// <summary>
    /// Source of weight, stored kcal, exercise levels, body state, language and the number
    /// formatting used by every label here (ChangeNumber).
    /// </summary>
    public DataManager dataMgr;
    public AlbaManager albaMgr;
    public MissionManager missionMgr;
    public ShopManager shopMgr;
    public SoundManager soundMgr;
    public MessageManager messageMgr;

    /// <summary>
    /// Set only in ButtonGetExer from the level just paid for, with the GetFriendLevel(3) bonus
    /// applied; skill 1 doubles it when a tap is applied without storing the doubled value.
    /// </summary>
    int currentExerKcal; // 운동을 시행할 시 현재 운동에 의해 감량되는 칼로리
    /// <summary>
    /// kcal target for the current weight, set by SetWeightKcal. Values reach 12,000,000,000, past
    /// int range, hence ulong. Weights of 45 or less do not assign it.
    /// </summary>
    ulong maxKcal;

    /// <summary>
    /// Levels of the twenty exercises, reloaded from dataMgr at the start of every SetExerData
    /// call.
    /// </summary>
    int[] exerLv = new int[20];
    /// <summary>
    /// Cost of the next session of each exercise, compared with and subtracted from the GetHealth
    /// value. A level outside 1-15 leaves its entry unchanged, so it stays 0 until a valid level is
    /// seen.
    /// </summary>
    ulong[] exerUpgrade = new ulong[20];  
    /// <summary>
    /// kcal removed per tap for each exercise at its current level; same 1-15 rule as exerUpgrade.
    /// </summary>
    int[] exerKcal = new int[20];

    /// <summary>
    /// Exercise of the running session, set at the end of ChangeExerScene; PlayExer and StopExer
    /// choose the animator parameter from it.
    /// </summary>
    int exerNum;
    int exerHealth;
    /// <summary>
    /// Animator found in the spawned character's children; it is valid from ChangeExerScene until
    /// EndExer destroys that character.
    /// </summary>
    Animator exerAnim;

    /// <summary>
    /// Instance created per session by ChangeExerScene and destroyed by EndExer after a 0.1 s
    /// delay.
    /// </summary>
    GameObject exerCharacter;
    /// <summary>
    /// True from ChangeExerScene until the first line of EndExer. It gates both the session
    /// countdown in Update and every tap in TouchExer.
    /// </summary>
    bool exerStart;
    /// <summary>
    /// While true, SetExerData still rewrites labels but leaves every button's interactable state
    /// alone and hides newImage.
    /// </summary>
    bool buttonLock; // 운동할 때 버튼의 잠금 상태
    /// <summary>
    /// Set in AddExerKcal when a kilo brings the weight to 85, 70 or 55; EndExer reads it, starts
    /// ShowChangeBody(1) and clears it.
    /// </summary>
    bool changeBody; // 체중 85kg, 70kg, 55kg에 도달했을 때의 상태 확인
    /// <summary>
    /// Set together with changeBody only at 55; EndExer reads it, starts ShowChangeBody(2) and
    /// clears it.
    /// </summary>
    bool lastBody; // 체중 55kg에 도달했을 때의 상태 확인
    /// <summary>
    /// Body value chosen in ButtonSelectBody (2 or 3) and applied by ButtonConfirmBody; other
    /// inputs keep the previous choice.
    /// </summary>
    int checkBody;

    // 스킬 이미지 관련 변수 모음
    public GameObject exerSkillImg_0;
    /// <summary>
    /// Each skill image stays active from AddExerSkill until Update sees its slider reach zero.
    /// </summary>
    public GameObject exerSkillImg_1;
    public GameObject exerSkillImg_2;

    /// <summary>
    /// Seconds left for each skill: 30 for skill 0 and 60 for skills 1 and 2, set in AddExerSkill
    /// and counted down in Update.
    /// </summary>
    public Slider skillTimeSlider_0;
    public Slider skillTimeSlider_1;
    public Slider skillTimeSlider_2;

    /// <summary>
    /// Skill flags. Update counts the active ones down; AddExerKcal and PlayExerAnim read
    /// exerSkill_1; the session reset in Update reads exerSkill_2.
    /// </summary>
    bool exerSkill_0;
    bool exerSkill_1;
    bool exerSkill_2;

    /// <summary>
    /// Animator float written by PlayExer on each tap; StopExer puts it back to 1 after 0.03 s, so
    /// each tap briefly changes the motion.
    /// </summary>
    public float playExerSpeed;

    public AudioSource audioSource;
    /// <summary>
    /// Played at volume scale 3 on every ButtonGetExer press, before the cost is checked.
    /// </summary>
    public AudioClip exerGo;

    /// <summary>
    /// Set in AddExerKcal at set weights while no "ReviewUser" key exists; EndExer opens the review
    /// panel when it is true and clears it.
    /// </summary>
    bool isReview; // 리뷰를 진행했는지 확인
    /// <summary>
    /// Frame time gathered while skill 0 runs; one automatic tap fires each time it passes 0.1 s.
    /// </summary>
    float tempTime;
    
    /// <summary>
    /// Refund total from the latest CheckRefund, kept for ButtonRefund to pay.
    /// </summary>
    int rGold;

    // Start is called before the first frame update
    void Start()
    {        
        // false restores the stored remaining kcal instead of filling the slider. The call also
        // sets the lock panels, calls albaMgr.SetAlbaData at milestone weights and shows the
        // ending at 45 or less, all on load.
        SetWeightKcal(false);
    }

    // Update is called once per frame
    void Update()
    {
        // The session countdown runs only while a session is active; taps cannot stretch it.
        if (exerStart == true)
        {
            if (exerTimeSlider.value > 0f)
            {
                // Real frame time is subtracted, so a session lasts 10 s (20 s with skill 2)
                // whatever the frame rate.
                exerTimeSlider.value -= Time.deltaTime;
                // StartCoroutine runs EndExer synchronously up to its first yield, so exerStart is
                // false before this frame's Update ends and the zero crossing is handled once per
                // session.
                if (exerTimeSlider.value <= 0f)
                {
                    // 운동 시간이 끝나면 운동을 끝내는 코루틴을 시작
                    StartCoroutine(EndExer());

                    // 만일 디버프를 막아주는 스킬이 활성화 되어 있을 경우 유지 시간을 늘려줌
                    if(exerSkill_2 == false)
                    {
                        // The slider is refilled here for the next session; EndExer has already
                        // hidden it, so the player sees it full when ChangeExerScene shows it
                        // again.
                        exerTimeSlider.value = 10f;
                    }

                    else
                    {
                        // With skill 2 active, the next session gets 20 s, matching the maxValue
                        // of 20 set in AddExerSkill.
                        exerTimeSlider.value = 20f;
                    }                    
                }
            }
        }

        // 스킬 사용시 화면 클릭 없이 일정 시간동안 칼로리 감량
        if (exerSkill_0 == true)
        {
            // This countdown also runs between sessions, where the automatic taps reach TouchExer
            // but do nothing because exerStart is false.
            if (skillTimeSlider_0.value > 0f)
            {
                skillTimeSlider_0.value -= Time.deltaTime;
                // Example at 45 fps (about 0.022 s per frame): after 4 frames tempTime is about
                // 0.089, after 5 about 0.111, so a tap fires every fifth frame, 9 taps per second.
                tempTime += Time.deltaTime;

                // 0.1초 간격으로 실행하여 운동 동작생성과 버튼 터치를 동시에 하도록 만든다.
                if (tempTime > 0.1f)
                {
                    // Goes through TouchExer, so an automatic tap plays the same animation, text
                    // and kcal loss as a screen tap.
                    TouchExer();
                    // Reset to zero instead of subtracting 0.1, so the leftover time is dropped
                    // and the tap rate depends on frame length.
                    tempTime = 0f;
                }                

                // Expiry hides the image and calls shopMgr.CheckButtonLock(3, false); skills 0, 1
                // and 2 map to shop indices 3, 4 and 5 here and in AddExerSkill.
                if (skillTimeSlider_0.value <= 0f)
                {
                    exerSkill_0 = false;
                    exerSkillImg_0.SetActive(false);
                    shopMgr.CheckButtonLock(3, false);
                }
            }
        }        

        // Skill 1 only counts down here; its effect, doubled kcal per tap, is read in AddExerKcal
        // and PlayExerAnim.
        if(exerSkill_1 == true)
        {
            if (skillTimeSlider_1.value > 0f)
            {
                skillTimeSlider_1.value -= Time.deltaTime;
                if (skillTimeSlider_1.value <= 0f)
                {
                    exerSkill_1 = false;
                    exerSkillImg_1.SetActive(false);
                    shopMgr.CheckButtonLock(4, false);
                }
            }
        }

        // Skill 2's effect is the 20-second session length set in AddExerSkill and reused by the
        // reset above.
        if(exerSkill_2 == true)
        {
            if (skillTimeSlider_2.value > 0f)
            {
                skillTimeSlider_2.value -= Time.deltaTime;
                if (skillTimeSlider_2.value <= 0f)
                {
                    exerSkill_2 = false;
                    exerSkillImg_2.SetActive(false);
                    // On expiry the session length goes back to 10 and the countdown is refilled
                    // to 10, even if a session is running at that moment.
                    exerTimeSlider.maxValue = 10f;
                    exerTimeSlider.value = 10f;
                    shopMgr.CheckButtonLock(5, false);
                }
            }
        }
    }

    /// <summary>
    /// Starts skill num (0, 1 or 2); other values do nothing. Calling it again while the skill runs
    /// refills its timer to full, and shopMgr.CheckButtonLock(3 + num, true) is called until Update
    /// turns the skill off.
    /// </summary>
    public void AddExerSkill(int num)
    {
        if(num == 0)
        {
            exerSkillImg_0.SetActive(true);
            // maxValue is set before value because a Slider clamps its value to its range; with
            // the old max below 30 the value would be cut short.
            skillTimeSlider_0.maxValue = 30f;
            skillTimeSlider_0.value = 30f;
            exerSkill_0 = true;
            shopMgr.CheckButtonLock(3, true);
        }

        else if(num == 1)
        {
            exerSkillImg_1.SetActive(true);
            skillTimeSlider_1.maxValue = 60f;
            skillTimeSlider_1.value = 60f;
            exerSkill_1 = true;
            shopMgr.CheckButtonLock(4, true);
        }

        else if(num == 2)
        {
            exerSkillImg_2.SetActive(true);
            skillTimeSlider_2.maxValue = 60f;
            skillTimeSlider_2.value = 60f;
            // Raising both max and value to 20 also refills the countdown of a session already in
            // progress.
            exerTimeSlider.maxValue = 20f;
            exerTimeSlider.value = 20f;
            exerSkill_2 = true;
            shopMgr.CheckButtonLock(5, true);
        }
    }

    /// <summary>
    /// Entry point for screen taps and for skill 0's automatic taps. Outside a session it does
    /// nothing, so taps on other screens cost nothing.
    /// </summary>
    public void TouchExer()
    {
        if(exerStart == true)
        {
            // Each tap starts its own coroutine, so rapid taps run side by side and each applies
            // its kcal loss at once.
            StartCoroutine(ExerCouroutine());
        }
    }

    /// <summary>
    /// Applies one tap at once, leaves the animation at playExerSpeed for 0.03 s, then calls
    /// StopExer. A tap that lands within 0.03 s of the previous one can have its speed reset early
    /// by the earlier coroutine.
    /// </summary>
    IEnumerator ExerCouroutine()
    {       
        AddExerKcal();
        
        yield return new WaitForSeconds(0.03f);
               
        StopExer();
    }

    // 몸무게에 따른 칼로리 및 몸 모양을 설정
    void SetWeightKcal(bool checkUp)
    {
        // Reads the stored weight, updates the lock panels, picks maxKcal from the ladder below
        // and refills the slider. checkUp true (from AddExerKcal after a kilo is lost) fills it to
        // the new maximum; false (from Start) restores the stored remaining kcal.
        int weight = dataMgr.GetWeight();

        // Lock panels follow the weight, so crossing 85, 70 or 55 switches the available stage on
        // the same call.
        SetExerLock(weight);

        #region 몸무게에 칼로리 매칭해 놓은 조건
        // Each kilo lower needs more kcal: 99 needs 1000, 98 needs 2000, 95 needs 8500. Rungs are
        // checked from 99 downward; a weight above 99 matches none and keeps the previous maxKcal.
        if (weight == 99)
        {
            maxKcal = 1000;
        }

        else if (weight == 98)
        {
            maxKcal = 2000;
        }

        else if (weight == 97)
        {
            maxKcal = 3500;
        }

        else if (weight == 96)
        {
            maxKcal = 5500;
        }

        else if (weight == 95)
        {
            maxKcal = 8500;
            // albaMgr.SetAlbaData is called on every fifth kilo from 95 down to 50, both when that
            // weight is reached and when the game starts at it.
            albaMgr.SetAlbaData();
        }

        else if (weight == 94)
        {
            maxKcal = 13000;
        }

        else if (weight == 93)
        {
            maxKcal = 20000;
        }

        else if (weight == 92)
        {
            maxKcal = 30000;
        }

        else if (weight == 91)
        {
            maxKcal = 45000;
        }

        else if (weight == 90)
        {
            maxKcal = 65000;
            albaMgr.SetAlbaData();
        }

        else if (weight == 89)
        {
            maxKcal = 90000;
        }

        else if (weight == 88)
        {
            maxKcal = 120000;
        }

        else if (weight == 87)
        {
            maxKcal = 190000;
        }

        else if (weight == 86)
        {
            maxKcal = 250000;
        }

        else if (weight == 85)
        {
            maxKcal = 300000;
            albaMgr.SetAlbaData();
        }

        else if (weight == 84)
        {
            maxKcal = 380000;
        }

        else if (weight == 83)
        {
            maxKcal = 450000;
        }

        else if (weight == 82)
        {
            maxKcal = 550000;
        }

        else if (weight == 81)
        {
            maxKcal = 700000;
        }

        else if (weight == 80)
        {
            maxKcal = 870000;
            albaMgr.SetAlbaData();
        }

        else if (weight == 79)
        {
            maxKcal = 1050000;
        }

        else if (weight == 78)
        {
            maxKcal = 1500000;
        }

        else if (weight == 77)
        {
            maxKcal = 2000000;
        }

        else if (weight == 76)
        {
            maxKcal = 2600000;
        }

        else if (weight == 75)
        {
            maxKcal = 3500000;
            albaMgr.SetAlbaData();
        }

        else if (weight == 74)
        {
            maxKcal = 4500000;
        }

        else if (weight == 73)
        {
            maxKcal = 6000000;
        }

        else if (weight == 72)
        {
            maxKcal = 8000000;
        }

        else if (weight == 71)
        {
            maxKcal = 11000000;
        }

        else if (weight == 70)
        {
            maxKcal = 13000000;
            albaMgr.SetAlbaData();
        }

        else if (weight == 69)
        {
            maxKcal = 15000000;
        }

        else if (weight == 68)
        {
            maxKcal = 18000000;
        }

        else if (weight == 67)
        {
            maxKcal = 25000000;
        }

        else if (weight == 66)
        {
            maxKcal = 35000000;
        }

        else if (weight == 65)
        {
            maxKcal = 55000000;
            albaMgr.SetAlbaData();
        }

        else if (weight == 64)
        {
            maxKcal = 85000000;
        }

        else if (weight == 63)
        {
            maxKcal = 120000000;
        }

        else if (weight == 62)
        {
            maxKcal = 160000000;
        }

        else if (weight == 61)
        {
            maxKcal = 200000000;
        }

        else if (weight == 60)
        {
            maxKcal = 250000000;
            albaMgr.SetAlbaData();
        }

        else if (weight == 59)
        {
            maxKcal = 300000000;
        }

        else if (weight == 58)
        {
            maxKcal = 370000000;
        }

        else if (weight == 57)
        {
            maxKcal = 550000000;
        }

        else if (weight == 56)
        {
            maxKcal = 750000000;
        }

        else if (weight == 55)
        {
            maxKcal = 1000000000;
            albaMgr.SetAlbaData();
        }

        else if (weight == 54)
        {
            maxKcal = 1200000000;
        }

        else if (weight == 53)
        {
            maxKcal = 1500000000;
        }

        else if (weight == 52)
        {
            maxKcal = 2000000000;
        }

        else if (weight == 51)
        {
            // From this rung on the targets pass int.MaxValue (2,147,483,647), which maxKcal holds
            // as a ulong.
            maxKcal = 2700000000;
        }

        else if (weight == 50)
        {
            maxKcal = 3500000000;
            albaMgr.SetAlbaData();
        }

        else if (weight == 49)
        {
            maxKcal = 5000000000;
        }

        else if (weight == 48)
        {
            maxKcal = 7500000000;
        }

        else if (weight == 47)
        {
            maxKcal = 8200000000;
        }

        else if (weight == 46)
        {
            // Weight 46 is the last rung with a target; one more kilo leads to the ending branch
            // below.
            maxKcal = 12000000000;
        }

        else if (weight <= 45)
        {
            // At 45 or below only the ending panel opens; maxKcal is not assigned, so the slider
            // below is rebuilt with the previous target.
            ShowEnding();
        }
        #endregion

        // The max is set before the value because the Slider clamps its value to its range;
        // setting the value first could clip it to the previous weight's target.
        kcalSlider.maxValue = maxKcal;

        if (checkUp == true)
        {
            // Any kcal burned past zero on the previous kilo is discarded; the new weight starts
            // from its full target.
            kcalSlider.value = maxKcal;
        }

        else
        {
            // The stored remaining kcal from the last EndExer; Slider clamping keeps it within 0
            // to maxKcal if the stored value is out of range.
            kcalSlider.value = dataMgr.GetKcal();
        }

        // The slider's float value is truncated to ulong for the label, so fractions never appear.
        kcalSliderTxt.text = dataMgr.ChangeNumber((ulong)kcalSlider.value) + "/" + dataMgr.ChangeNumber(maxKcal);
    }

    // 터치로 인해 감소하는 체중 칼로리 계산
    void AddExerKcal()
    {     
        // Applies one tap: subtracts currentExerKcal, or twice that while skill 1 runs. Example:
        // currentExerKcal 45 takes 45 per tap, or 90 with skill 1.
        if(exerSkill_1 == false)
        {
            kcalSlider.value -= currentExerKcal;
        }

        else
        {
            kcalSlider.value -= currentExerKcal * 2;
        }        

        // The floating text shows the same amount subtracted above, including the skill 1
        // doubling.
        StartCoroutine(PlayExerAnim());

        // Refreshed before the weight check; if a kilo is lost, SetWeightKcal rewrites the label
        // with the new target.
        kcalSliderTxt.text = dataMgr.ChangeNumber((ulong)kcalSlider.value) + "/" + dataMgr.ChangeNumber(maxKcal);

        // PlayExer uses exerNum, which ChangeExerScene has already set for this session.
        PlayExer();

        // Any amount past zero is not carried over: SetWeightKcal(true) refills the slider.
        // Example: weight 99 with 30 kcal left and a 45-kcal tap gives weight 98 and a slider of
        // 2000/2000.
        if (kcalSlider.value <= 0f)
        {
            int w = dataMgr.GetWeight();
            w -= 1;
            // The new weight is saved at once through SetWeight, while the remaining kcal is saved
            // only when EndExer runs.
            dataMgr.SetWeight(w);
            SetWeightKcal(true);

            // Both flags are cleared on every kilo, so a milestone flag reaches EndExer only if no
            // further kilo is lost in the same session.
            changeBody = false;
            lastBody = false;

            StartCoroutine(ShowLossText());
            
            // At 85 and 70 the body sprite changes at once through FashionManager.ChangeBody(1),
            // found by name in the scene on each call; the panel and refund wait for EndExer.
            if(w == 85)
            {
                changeBody = true;
                GameObject.Find("FashionManager").GetComponent<FashionManager>().ChangeBody(1);
            }

            else if(w == 70)
            {
                changeBody = true;
                GameObject.Find("FashionManager").GetComponent<FashionManager>().ChangeBody(1);
            }

            else if(w == 55)
            {
                // At 55 kg the body sprite stays. EndExer shows the body-change panel with the
                // stage-3 refund, then the final body choice, where the player picks state 3 or 4.
                changeBody = true;
                lastBody = true;
            }

            // 체중 감량 조건일 때 리뷰를 진행했는지 확인
            if(PlayerPrefs.HasKey("ReviewUser") == false)
            {
                if(w == 84)
                {
                    isReview = true;
                }
                else if(w == 79)
                {
                    isReview = true;
                }
                else if(w == 74)
                {
                    isReview = true;
                }
                else if(w == 69)
                {
                    isReview = true;
                }
                else if(w == 54)
                {
                    isReview = true;
                }
            }

            else
            {
                // Once the key exists, any queued prompt is dropped.
                isReview = false;
            }
        }
    }

    // 체중 감량 시 내려가는 체중 텍스트 표시
    IEnumerator ShowLossText()
    {
        // Plays the weight-change sound, spawns the text prefab for languageNum 1, 2 or 3, keeps
        // it 1.5 s, then destroys it; each lost kilo spawns its own copy.
        soundMgr.WeightChangeSoundOn();

        GameObject temp = null;

        if(dataMgr.languageNum == 1)
        {
            temp = Instantiate(Resources.Load("LossWeightText_kr")) as GameObject;
        }

        else if(dataMgr.languageNum == 2)
        {
            temp = Instantiate(Resources.Load("LossWeightText_en")) as GameObject;
        }

        else if(dataMgr.languageNum == 3)
        {
            temp = Instantiate(Resources.Load("LossWeightText_jp")) as GameObject;
        }             
        temp.transform.SetParent(mainCanvas);
        // The offset is applied after parenting, so it is measured from mainCanvas's origin.
        temp.transform.localPosition = new Vector2(10f, 0f);

        yield return new WaitForSeconds(1.5f);

        Destroy(temp);
    }

    // 체중에 따른 운동 잠금 상태
    void SetExerLock(int weight)
    {
        // All five panels are shown first, so at most one is hidden afterwards. Example: weight 80
        // hides panel 1; weight 55 with body state 3 hides panel 3; weight 55 with any other state
        // leaves all five shown.
        for(int i = 0; i < 5; i++)
        {
            exerLockPanel[i].SetActive(true);
        }

        // Bands are weight above 85, then 71-85, then 56-70, then 55 and below; the boundary
        // weights 85, 70 and 55 belong to the lower band.
        if(weight > 85)
        {
            exerLockPanel[0].SetActive(false);
        }

        else if(weight <= 85 && weight > 70)
        {
            exerLockPanel[1].SetActive(false);
        }

        else if(weight <= 70 && weight > 55)
        {
            exerLockPanel[2].SetActive(false);
        }

        else if(weight <= 55)
        {
            // Below 56 the unlocked panel follows the body state stored in dataMgr, not the
            // weight.
            int i = dataMgr.GetBodyState();

            if(i == 3)
            {
                exerLockPanel[3].SetActive(false);
            }

            else if(i == 4)
            {
                exerLockPanel[4].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Rebuilds everything the exercise buttons show: reloads the twenty levels, looks up kcal and
    /// cost per level, writes the labels, and enables the affordable buttons of the current body
    /// state's group. Called from ButtonGetExer, EndExer and ButtonConfirmBody, and it is public.
    /// </summary>
    public void SetExerData()
    {
        for(int i = 0; i < exerLv.Length; i++)
        {
            // Levels are reloaded on every call, so a level changed elsewhere through dataMgr
            // shows up on the next refresh.
            exerLv[i] = dataMgr.GetExerLevel(i);
        }

        #region 운동 0 - 3의 레벨 및 소모량 할당 조건
        // Exercise 0 table for levels 1-15: kcal per tap and cost of the next session. Example:
        // level 4 removes 24 kcal per tap and costs 50. Level 0 or above 15 leaves both entries
        // unchanged.
        if (exerLv[0] == 1)
        {
            exerKcal[0] = 10;
            exerUpgrade[0] = 10;
        }

        else if (exerLv[0] == 2)
        {
            exerKcal[0] = 12;
            exerUpgrade[0] = 15;
        }

        else if (exerLv[0] == 3)
        {
            exerKcal[0] = 15;
            exerUpgrade[0] = 25;
        }

        else if (exerLv[0] == 4)
        {
            exerKcal[0] = 24;
            exerUpgrade[0] = 50;
        }

        else if (exerLv[0] == 5)
        {
            exerKcal[0] = 30;
            exerUpgrade[0] = 85;
        }

        else if (exerLv[0] == 6)
        {
            exerKcal[0] = 37;
            exerUpgrade[0] = 135;
        }

        else if (exerLv[0] == 7)
        {
            exerKcal[0] = 45;
            exerUpgrade[0] = 200;
        }

        else if (exerLv[0] == 8)
        {
            exerKcal[0] = 60;
            exerUpgrade[0] = 300;
        }

        else if (exerLv[0] == 9)
        {
            exerKcal[0] = 80;
            exerUpgrade[0] = 450;
        }

        else if (exerLv[0] == 10)
        {
            exerKcal[0] = 110;
            exerUpgrade[0] = 675;
        }

        else if (exerLv[0] == 11)
        {
            exerKcal[0] = 140;
            exerUpgrade[0] = 1000;
        }

        else if (exerLv[0] == 12)
        {
            exerKcal[0] = 180;
            exerUpgrade[0] = 1250;
        }

        else if (exerLv[0] == 13)
        {
            exerKcal[0] = 230;
            exerUpgrade[0] = 1800;
        }

        else if (exerLv[0] == 14)
        {
            exerKcal[0] = 290;
            exerUpgrade[0] = 3000;
        }

        else if (exerLv[0] == 15)
        {
            exerKcal[0] = 350;
            exerUpgrade[0] = 4500;
        }

        // Exercise 1 runs from 30 kcal for a cost of 30 at level 1 up to 500 kcal for 14,000 at
        // level 15.
        if (exerLv[1] == 1)
        {
            exerKcal[1] = 30;
            exerUpgrade[1] = 30;
        }

        else if (exerLv[1] == 2)
        {
            exerKcal[1] = 35;
            exerUpgrade[1] = 45;
        }

        else if (exerLv[1] == 3)
        {
            exerKcal[1] = 42;
            exerUpgrade[1] = 75;
        }

        else if (exerLv[1] == 4)
        {
            exerKcal[1] = 50;
            exerUpgrade[1] = 150;
        }

        else if (exerLv[1] == 5)
        {
            exerKcal[1] = 63;
            exerUpgrade[1] = 285;
        }

        else if (exerLv[1] == 6)
        {
            exerKcal[1] = 80;
            exerUpgrade[1] = 435;
        }

        else if (exerLv[1] == 7)
        {
            exerKcal[1] = 101;
            exerUpgrade[1] = 600;
        }

        else if (exerLv[1] == 8)
        {
            exerKcal[1] = 125;
            exerUpgrade[1] = 900;
        }

        else if (exerLv[1] == 9)
        {
            exerKcal[1] = 155;
            exerUpgrade[1] = 1450;
        }

        else if (exerLv[1] == 10)
        {
            exerKcal[1] = 190;
            exerUpgrade[1] = 2000;
        }

        else if (exerLv[1] == 11)
        {
            exerKcal[1] = 240;
            exerUpgrade[1] = 3000;
        }

        else if (exerLv[1] == 12)
        {
            exerKcal[1] = 300;
            exerUpgrade[1] = 4500;
        }

        else if (exerLv[1] == 13)
        {
            exerKcal[1] = 365;
            exerUpgrade[1] = 6500;
        }

        else if (exerLv[1] == 14)
        {
            exerKcal[1] = 430;
            exerUpgrade[1] = 9000;
        }

        else if (exerLv[1] == 15)
        {
            exerKcal[1] = 500;
            exerUpgrade[1] = 14000;
        }

        // Exercise 2 runs from 50 kcal for 80 up to 850 kcal for 20,000.
        if (exerLv[2] == 1)
        {
            exerKcal[2] = 50;
            exerUpgrade[2] = 80;
        }

        else if (exerLv[2] == 2)
        {
            exerKcal[2] = 58;
            exerUpgrade[2] = 120;
        }

        else if (exerLv[2] == 3)
        {
            exerKcal[2] = 70;
            exerUpgrade[2] = 180;
        }

        else if (exerLv[2] == 4)
        {
            exerKcal[2] = 84;
            exerUpgrade[2] = 250;
        }

        else if (exerLv[2] == 5)
        {
            exerKcal[2] = 100;
            exerUpgrade[2] = 350;
        }

        else if (exerLv[2] == 6)
        {
            exerKcal[2] = 120;
            exerUpgrade[2] = 600;
        }

        else if (exerLv[2] == 7)
        {
            exerKcal[2] = 145;
            exerUpgrade[2] = 1100;
        }

        else if (exerLv[2] == 8)
        {
            exerKcal[2] = 180;
            exerUpgrade[2] = 1700;
        }

        else if (exerLv[2] == 9)
        {
            exerKcal[2] = 225;
            exerUpgrade[2] = 2500;
        }

        else if (exerLv[2] == 10)
        {
            exerKcal[2] = 280;
            exerUpgrade[2] = 3500;
        }

        else if (exerLv[2] == 11)
        {
            exerKcal[2] = 350;
            exerUpgrade[2] = 5000;
        }

        else if (exerLv[2] == 12)
        {
            exerKcal[2] = 440;
            exerUpgrade[2] = 7500;
        }

        else if (exerLv[2] == 13)
        {
            exerKcal[2] = 550;
            exerUpgrade[2] = 11000;
        }

        else if (exerLv[2] == 14)
        {
            exerKcal[2] = 700;
            exerUpgrade[2] = 15000;
        }

        else if (exerLv[2] == 15)
        {
            exerKcal[2] = 850;
            exerUpgrade[2] = 20000;
        }

        // Exercise 3, the last of body state 0's group, runs from 100 kcal for 150 up to 2000 kcal
        // for 45,000.
        if (exerLv[3] == 1)
        {
            exerKcal[3] = 100;
            exerUpgrade[3] = 150;
        }

        else if (exerLv[3] == 2)
        {
            exerKcal[3] = 125;
            exerUpgrade[3] = 245;
        }

        else if (exerLv[3] == 3)
        {
            exerKcal[3] = 155;
            exerUpgrade[3] = 395;
        }

        else if (exerLv[3] == 4)
        {
            exerKcal[3] = 200;
            exerUpgrade[3] = 550;
        }

        else if (exerLv[3] == 5)
        {
            exerKcal[3] = 255;
            exerUpgrade[3] = 900;
        }

        else if (exerLv[3] == 6)
        {
            exerKcal[3] = 310;
            exerUpgrade[3] = 1500;
        }

        else if (exerLv[3] == 7)
        {
            exerKcal[3] = 370;
            exerUpgrade[3] = 2200;
        }

        else if (exerLv[3] == 8)
        {
            exerKcal[3] = 440;
            exerUpgrade[3] = 3000;
        }

        else if (exerLv[3] == 9)
        {
            exerKcal[3] = 500;
            exerUpgrade[3] = 4050;
        }

        else if (exerLv[3] == 10)
        {
            exerKcal[3] = 600;
            exerUpgrade[3] = 5500;
        }

        else if (exerLv[3] == 11)
        {
            exerKcal[3] = 750;
            exerUpgrade[3] = 7500;
        }

        else if (exerLv[3] == 12)
        {
            exerKcal[3] = 950;
            exerUpgrade[3] = 11000;
        }

        else if (exerLv[3] == 13)
        {
            exerKcal[3] = 1200;
            exerUpgrade[3] = 15000;
        }

        else if (exerLv[3] == 14)
        {
            exerKcal[3] = 1500;
            exerUpgrade[3] = 25000;
        }

        else if (exerLv[3] == 15)
        {
            exerKcal[3] = 2000;
            exerUpgrade[3] = 45000;
        }
        #endregion

        #region 운동 4 - 19의 레벨 및 소모량 할당 조건
        // Exercises 4-7 form body state 1's group. Exercise 4 starts at 250 kcal for 1000 and
        // reaches 2300 kcal for 170,000.
        if (exerLv[4] == 1)
        {
            exerKcal[4] = 250;
            exerUpgrade[4] = 1000;
        }

        else if (exerLv[4] == 2)
        {
            exerKcal[4] = 290;
            exerUpgrade[4] = 3300;
        }

        else if (exerLv[4] == 3)
        {
            exerKcal[4] = 350;
            exerUpgrade[4] = 5800;
        }

        else if (exerLv[4] == 4)
        {
            exerKcal[4] = 430;
            exerUpgrade[4] = 8500;
        }

        else if (exerLv[4] == 5)
        {
            exerKcal[4] = 510;
            exerUpgrade[4] = 11000;
        }

        else if (exerLv[4] == 6)
        {
            exerKcal[4] = 620;
            exerUpgrade[4] = 15500;
        }

        else if (exerLv[4] == 7)
        {
            exerKcal[4] = 730;
            exerUpgrade[4] = 22000;
        }

        else if (exerLv[4] == 8)
        {
            exerKcal[4] = 850;
            exerUpgrade[4] = 29000;
        }

        else if (exerLv[4] == 9)
        {
            exerKcal[4] = 900;
            exerUpgrade[4] = 31000;
        }

        else if (exerLv[4] == 10)
        {
            exerKcal[4] = 1000;
            exerUpgrade[4] = 35000;
        }

        else if (exerLv[4] == 11)
        {
            exerKcal[4] = 1150;
            exerUpgrade[4] = 45000;
        }

        else if (exerLv[4] == 12)
        {
            exerKcal[4] = 1350;
            exerUpgrade[4] = 60000;
        }

        else if (exerLv[4] == 13)
        {
            exerKcal[4] = 1600;
            exerUpgrade[4] = 80000;
        }

        else if (exerLv[4] == 14)
        {
            exerKcal[4] = 1900;
            exerUpgrade[4] = 120000;
        }

        else if (exerLv[4] == 15)
        {
            exerKcal[4] = 2300;
            exerUpgrade[4] = 170000;
        }

        // Exercise 5 runs from 500 kcal for 3000 up to 6000 kcal for 350,000.
        if (exerLv[5] == 1)
        {
            exerKcal[5] = 500;
            exerUpgrade[5] = 3000;
        }

        else if (exerLv[5] == 2)
        {
            exerKcal[5] = 580;
            exerUpgrade[5] = 9500;
        }

        else if (exerLv[5] == 3)
        {
            exerKcal[5] = 700;
            exerUpgrade[5] = 17000;
        }

        else if (exerLv[5] == 4)
        {
            exerKcal[5] = 830;
            exerUpgrade[5] = 29000;
        }

        else if (exerLv[5] == 5)
        {
            exerKcal[5] = 1100;
            exerUpgrade[5] = 40000;
        }

        else if (exerLv[5] == 6)
        {
            exerKcal[5] = 1300;
            exerUpgrade[5] = 55000;
        }

        else if (exerLv[5] == 7)
        {
            exerKcal[5] = 1550;
            exerUpgrade[5] = 71000;
        }

        else if (exerLv[5] == 8)
        {
            exerKcal[5] = 1800;
            exerUpgrade[5] = 82000;
        }

        else if (exerLv[5] == 9)
        {
            exerKcal[5] = 2150;
            exerUpgrade[5] = 91000;
        }

        else if (exerLv[5] == 10)
        {
            exerKcal[5] = 2500;
            exerUpgrade[5] = 99000;
        }

        else if (exerLv[5] == 11)
        {
            exerKcal[5] = 2900;
            exerUpgrade[5] = 120000;
        }

        else if (exerLv[5] == 12)
        {
            exerKcal[5] = 3500;
            exerUpgrade[5] = 150000;
        }

        else if (exerLv[5] == 13)
        {
            exerKcal[5] = 4200;
            exerUpgrade[5] = 200000;
        }

        else if (exerLv[5] == 14)
        {
            exerKcal[5] = 5000;
            exerUpgrade[5] = 280000;
        }

        else if (exerLv[5] == 15)
        {
            exerKcal[5] = 6000;
            exerUpgrade[5] = 350000;
        }

        // Exercise 6 runs from 1000 kcal for 6000 up to 11,000 kcal for 650,000.
        if (exerLv[6] == 1)
        {
            exerKcal[6] = 1000;
            exerUpgrade[6] = 6000;
        }

        else if (exerLv[6] == 2)
        {
            exerKcal[6] = 1250;
            exerUpgrade[6] = 13500;
        }

        else if (exerLv[6] == 3)
        {
            exerKcal[6] = 1550;
            exerUpgrade[6] = 25000;
        }

        else if (exerLv[6] == 4)
        {
            exerKcal[6] = 2000;
            exerUpgrade[6] = 35000;
        }

        else if (exerLv[6] == 5)
        {
            exerKcal[6] = 2550;
            exerUpgrade[6] = 49000;
        }

        else if (exerLv[6] == 6)
        {
            exerKcal[6] = 3100;
            exerUpgrade[6] = 58000;
        }

        else if (exerLv[6] == 7)
        {
            exerKcal[6] = 3500;
            exerUpgrade[6] = 95000;
        }

        else if (exerLv[6] == 8)
        {
            exerKcal[6] = 4100;
            exerUpgrade[6] = 115000;
        }

        else if (exerLv[6] == 9)
        {
            exerKcal[6] = 4900;
            exerUpgrade[6] = 140000;
        }

        else if (exerLv[6] == 10)
        {
            exerKcal[6] = 5600;
            exerUpgrade[6] = 185000;
        }

        else if (exerLv[6] == 11)
        {
            exerKcal[6] = 6400;
            exerUpgrade[6] = 250000;
        }

        else if (exerLv[6] == 12)
        {
            exerKcal[6] = 7300;
            exerUpgrade[6] = 330000;
        }

        else if (exerLv[6] == 13)
        {
            exerKcal[6] = 8300;
            exerUpgrade[6] = 420000;
        }

        else if (exerLv[6] == 14)
        {
            exerKcal[6] = 9500;
            exerUpgrade[6] = 520000;
        }

        else if (exerLv[6] == 15)
        {
            exerKcal[6] = 11000;
            exerUpgrade[6] = 650000;
        }

        // Exercise 7 runs from 2000 kcal for 15,000 up to 33,000 kcal for 1,500,000.
        if (exerLv[7] == 1)
        {
            exerKcal[7] = 2000;
            exerUpgrade[7] = 15000;
        }

        else if (exerLv[7] == 2)
        {
            exerKcal[7] = 2500;
            exerUpgrade[7] = 21500;
        }

        else if (exerLv[7] == 3)
        {
            exerKcal[7] = 3200;
            exerUpgrade[7] = 33000;
        }

        else if (exerLv[7] == 4)
        {
            exerKcal[7] = 4000;
            exerUpgrade[7] = 55000;
        }

        else if (exerLv[7] == 5)
        {
            exerKcal[7] = 4900;
            exerUpgrade[7] = 90000;
        }

        else if (exerLv[7] == 6)
        {
            exerKcal[7] = 6000;
            exerUpgrade[7] = 150000;
        }

        else if (exerLv[7] == 7)
        {
            exerKcal[7] = 7200;
            exerUpgrade[7] = 220000;
        }

        else if (exerLv[7] == 8)
        {
            exerKcal[7] = 8300;
            exerUpgrade[7] = 290000;
        }

        else if (exerLv[7] == 9)
        {
            exerKcal[7] = 9000;
            exerUpgrade[7] = 380000;
        }

        else if (exerLv[7] == 10)
        {
            exerKcal[7] = 11000;
            exerUpgrade[7] = 490000;
        }

        else if (exerLv[7] == 11)
        {
            exerKcal[7] = 13500;
            exerUpgrade[7] = 650000;
        }

        else if (exerLv[7] == 12)
        {
            exerKcal[7] = 16500;
            exerUpgrade[7] = 750000;
        }

        else if (exerLv[7] == 13)
        {
            exerKcal[7] = 20000;
            exerUpgrade[7] = 950000;
        }

        else if (exerLv[7] == 14)
        {
            exerKcal[7] = 25000;
            exerUpgrade[7] = 1200000;
        }

        else if (exerLv[7] == 15)
        {
            exerKcal[7] = 33000;
            exerUpgrade[7] = 1500000;
        }

        // Exercises 8-11 form body state 2's group. Exercise 8 runs from 5000 kcal for 30,000 up
        // to 70,000 kcal for 3,500,000.
        if (exerLv[8] == 1)
        {
            exerKcal[8] = 5000;
            exerUpgrade[8] = 30000;
        }

        else if (exerLv[8] == 2)
        {
            exerKcal[8] = 6000;
            exerUpgrade[8] = 65000;
        }

        else if (exerLv[8] == 3)
        {
            exerKcal[8] = 7500;
            exerUpgrade[8] = 99000;
        }

        else if (exerLv[8] == 4)
        {
            exerKcal[8] = 9000;
            exerUpgrade[8] = 150000;
        }

        else if (exerLv[8] == 5)
        {
            exerKcal[8] = 11000;
            exerUpgrade[8] = 230000;
        }

        else if (exerLv[8] == 6)
        {
            exerKcal[8] = 13000;
            exerUpgrade[8] = 400000;
        }

        else if (exerLv[8] == 7)
        {
            exerKcal[8] = 15000;
            exerUpgrade[8] = 540000;
        }

        else if (exerLv[8] == 8)
        {
            exerKcal[8] = 17000;
            exerUpgrade[8] = 690000;
        }

        else if (exerLv[8] == 9)
        {
            exerKcal[8] = 20000;
            exerUpgrade[8] = 830000;
        }

        else if (exerLv[8] == 10)
        {
            exerKcal[8] = 23500;
            exerUpgrade[8] = 990000;
        }

        else if (exerLv[8] == 11)
        {
            exerKcal[8] = 28000;
            exerUpgrade[8] = 1200000;
        }

        else if (exerLv[8] == 12)
        {
            exerKcal[8] = 35000;
            exerUpgrade[8] = 1550000;
        }

        else if (exerLv[8] == 13)
        {
            exerKcal[8] = 44000;
            exerUpgrade[8] = 1990000;
        }

        else if (exerLv[8] == 14)
        {
            exerKcal[8] = 55000;
            exerUpgrade[8] = 2500000;
        }

        else if (exerLv[8] == 15)
        {
            exerKcal[8] = 70000;
            exerUpgrade[8] = 3500000;
        }

        // Exercise 9 runs from 8500 kcal for 100,000 up to 90,000 kcal for 7,000,000.
        if (exerLv[9] == 1)
        {
            exerKcal[9] = 8500;
            exerUpgrade[9] = 100000;
        }

        else if (exerLv[9] == 2)
        {
            exerKcal[9] = 10000;
            exerUpgrade[9] = 150000;
        }

        else if (exerLv[9] == 3)
        {
            exerKcal[9] = 12500;
            exerUpgrade[9] = 400000;
        }

        else if (exerLv[9] == 4)
        {
            exerKcal[9] = 15500;
            exerUpgrade[9] = 750000;
        }

        else if (exerLv[9] == 5)
        {
            exerKcal[9] = 19000;
            exerUpgrade[9] = 1100000;
        }

        else if (exerLv[9] == 6)
        {
            exerKcal[9] = 23000;
            exerUpgrade[9] = 1400000;
        }

        else if (exerLv[9] == 7)
        {
            exerKcal[9] = 27500;
            exerUpgrade[9] = 1850000;
        }

        else if (exerLv[9] == 8)
        {
            exerKcal[9] = 31000;
            exerUpgrade[9] = 2200000;
        }

        else if (exerLv[9] == 9)
        {
            exerKcal[9] = 35000;
            exerUpgrade[9] = 2650000;
        }

        else if (exerLv[9] == 10)
        {
            exerKcal[9] = 40000;
            exerUpgrade[9] = 2850000;
        }

        else if (exerLv[9] == 11)
        {
            exerKcal[9] = 47000;
            exerUpgrade[9] = 3200000;
        }

        else if (exerLv[9] == 12)
        {
            exerKcal[9] = 55000;
            exerUpgrade[9] = 3800000;
        }

        else if (exerLv[9] == 13)
        {
            exerKcal[9] = 65000;
            exerUpgrade[9] = 4500000;
        }

        else if (exerLv[9] == 14)
        {
            exerKcal[9] = 73000;
            exerUpgrade[9] = 5500000;
        }

        else if (exerLv[9] == 15)
        {
            exerKcal[9] = 90000;
            exerUpgrade[9] = 7000000;
        }

        // Exercise 10 runs from 12,000 kcal for 200,000 up to 140,000 kcal for 13,500,000.
        if (exerLv[10] == 1)
        {
            exerKcal[10] = 12000;
            exerUpgrade[10] = 200000;
        }

        else if (exerLv[10] == 2)
        {
            exerKcal[10] = 13500;
            exerUpgrade[10] = 350000;
        }

        else if (exerLv[10] == 3)
        {
            exerKcal[10] = 15500;
            exerUpgrade[10] = 550000;
        }

        else if (exerLv[10] == 4)
        {
            exerKcal[10] = 18000;
            exerUpgrade[10] = 1000000;
        }

        else if (exerLv[10] == 5)
        {
            exerKcal[10] = 21000;
            exerUpgrade[10] = 1550000;
        }

        else if (exerLv[10] == 6)
        {
            exerKcal[10] = 25000;
            exerUpgrade[10] = 2250000;
        }

        else if (exerLv[10] == 7)
        {
            exerKcal[10] = 30000;
            exerUpgrade[10] = 2900000;
        }

        else if (exerLv[10] == 8)
        {
            exerKcal[10] = 35000;
            exerUpgrade[10] = 3600000;
        }

        else if (exerLv[10] == 9)
        {
            exerKcal[10] = 42000;
            exerUpgrade[10] = 4400000;
        }

        else if (exerLv[10] == 10)
        {
            exerKcal[10] = 50000;
            exerUpgrade[10] = 5300000;
        }

        else if (exerLv[10] == 11)
        {
            exerKcal[10] = 60000;
            exerUpgrade[10] = 6500000;
        }

        else if (exerLv[10] == 12)
        {
            exerKcal[10] = 73000;
            exerUpgrade[10] = 7000000;
        }

        else if (exerLv[10] == 13)
        {
            exerKcal[10] = 88000;
            exerUpgrade[10] = 9000000;
        }

        else if (exerLv[10] == 14)
        {
            exerKcal[10] = 110000;
            exerUpgrade[10] = 11000000;
        }

        else if (exerLv[10] == 15)
        {
            exerKcal[10] = 140000;
            exerUpgrade[10] = 13500000;
        }

        // Exercise 11 runs from 20,000 kcal for 300,000 up to 210,000 kcal for 33,000,000.
        if (exerLv[11] == 1)
        {
            exerKcal[11] = 20000;
            exerUpgrade[11] = 300000;
        }

        else if (exerLv[11] == 2)
        {
            exerKcal[11] = 23000;
            exerUpgrade[11] = 350000;
        }

        else if (exerLv[11] == 3)
        {
            exerKcal[11] = 27000;
            exerUpgrade[11] = 420000;
        }

        else if (exerLv[11] == 4)
        {
            exerKcal[11] = 35000;
            exerUpgrade[11] = 690000;
        }

        else if (exerLv[11] == 5)
        {
            exerKcal[11] = 44000;
            exerUpgrade[11] = 880000;
        }

        else if (exerLv[11] == 6)
        {
            exerKcal[11] = 51000;
            exerUpgrade[11] = 1400000;
        }

        else if (exerLv[11] == 7)
        {
            exerKcal[11] = 60000;
            exerUpgrade[11] = 2600000;
        }

        else if (exerLv[11] == 8)
        {
            exerKcal[11] = 69000;
            exerUpgrade[11] = 4200000;
        }

        else if (exerLv[11] == 9)
        {
            exerKcal[11] = 79000;
            exerUpgrade[11] = 6100000;
        }

        else if (exerLv[11] == 10)
        {
            exerKcal[11] = 90000;
            exerUpgrade[11] = 8800000;
        }

        else if (exerLv[11] == 11)
        {
            exerKcal[11] = 105000;
            exerUpgrade[11] = 11500000;
        }

        else if (exerLv[11] == 12)
        {
            exerKcal[11] = 130000;
            exerUpgrade[11] = 15000000;
        }

        else if (exerLv[11] == 13)
        {
            exerKcal[11] = 150000;
            exerUpgrade[11] = 20000000;
        }

        else if (exerLv[11] == 14)
        {
            exerKcal[11] = 175000;
            exerUpgrade[11] = 26000000;
        }

        else if (exerLv[11] == 15)
        {
            exerKcal[11] = 210000;
            exerUpgrade[11] = 33000000;
        }

        // Exercises 12-15 form body state 3's group. Their tables match those of exercises 16-19
        // entry for entry, so the two final groups are equally strong.
        if (exerLv[12] == 1)
        {
            exerKcal[12] = 30000;
            exerUpgrade[12] = 750000;
        }

        else if (exerLv[12] == 2)
        {
            exerKcal[12] = 34000;
            exerUpgrade[12] = 1000000;
        }

        else if (exerLv[12] == 3)
        {
            exerKcal[12] = 40000;
            exerUpgrade[12] = 1600000;
        }

        else if (exerLv[12] == 4)
        {
            exerKcal[12] = 48000;
            exerUpgrade[12] = 3100000;
        }

        else if (exerLv[12] == 5)
        {
            exerKcal[12] = 59000;
            exerUpgrade[12] = 5000000;
        }

        else if (exerLv[12] == 6)
        {
            exerKcal[12] = 61000;
            exerUpgrade[12] = 6800000;
        }

        else if (exerLv[12] == 7)
        {
            exerKcal[12] = 75000;
            exerUpgrade[12] = 8500000;
        }

        else if (exerLv[12] == 8)
        {
            exerKcal[12] = 90000;
            exerUpgrade[12] = 10500000;
        }

        else if (exerLv[12] == 9)
        {
            exerKcal[12] = 107000;
            exerUpgrade[12] = 11700000;
        }

        else if (exerLv[12] == 10)
        {
            exerKcal[12] = 135000;
            exerUpgrade[12] = 13500000;
        }

        else if (exerLv[12] == 11)
        {
            exerKcal[12] = 165000;
            exerUpgrade[12] = 17000000;
        }

        else if (exerLv[12] == 12)
        {
            exerKcal[12] = 200000;
            exerUpgrade[12] = 24000000;
        }

        else if (exerLv[12] == 13)
        {
            exerKcal[12] = 250000;
            exerUpgrade[12] = 32000000;
        }

        else if (exerLv[12] == 14)
        {
            exerKcal[12] = 315000;
            exerUpgrade[12] = 43000000;
        }

        else if (exerLv[12] == 15)
        {
            exerKcal[12] = 370000;
            exerUpgrade[12] = 55000000;
        }

        // Exercise 13 uses the same values as exercise 17, from 45,000 kcal for 1,000,000 up to
        // 550,000 kcal for 80,000,000.
        if (exerLv[13] == 1)
        {
            exerKcal[13] = 45000;
            exerUpgrade[13] = 1000000;
        }

        else if (exerLv[13] == 2)
        {
            exerKcal[13] = 51000;
            exerUpgrade[13] = 3000000;
        }

        else if (exerLv[13] == 3)
        {
            exerKcal[13] = 58000;
            exerUpgrade[13] = 5500000;
        }

        else if (exerLv[13] == 4)
        {
            exerKcal[13] = 65000;
            exerUpgrade[13] = 8000000;
        }

        else if (exerLv[13] == 5)
        {
            exerKcal[13] = 77000;
            exerUpgrade[13] = 11000000;
        }

        else if (exerLv[13] == 6)
        {
            exerKcal[13] = 89000;
            exerUpgrade[13] = 13300000;
        }

        else if (exerLv[13] == 7)
        {
            exerKcal[13] = 110000;
            exerUpgrade[13] = 16000000;
        }

        else if (exerLv[13] == 8)
        {
            exerKcal[13] = 130000;
            exerUpgrade[13] = 19500000;
        }

        else if (exerLv[13] == 9)
        {
            exerKcal[13] = 165000;
            exerUpgrade[13] = 23300000;
        }

        else if (exerLv[13] == 10)
        {
            exerKcal[13] = 210000;
            exerUpgrade[13] = 28500000;
        }

        else if (exerLv[13] == 11)
        {
            exerKcal[13] = 260000;
            exerUpgrade[13] = 34500000;
        }

        else if (exerLv[13] == 12)
        {
            exerKcal[13] = 320000;
            exerUpgrade[13] = 43000000;
        }

        else if (exerLv[13] == 13)
        {
            exerKcal[13] = 390000;
            exerUpgrade[13] = 52000000;
        }

        else if (exerLv[13] == 14)
        {
            exerKcal[13] = 460000;
            exerUpgrade[13] = 65000000;
        }

        else if (exerLv[13] == 15)
        {
            exerKcal[13] = 550000;
            exerUpgrade[13] = 80000000;
        }

        // Exercise 14 uses the same values as exercise 18, from 70,000 kcal for 1,800,000 up to
        // 800,000 kcal for 280,000,000.
        if (exerLv[14] == 1)
        {
            exerKcal[14] = 70000;
            exerUpgrade[14] = 1800000;
        }

        else if (exerLv[14] == 2)
        {
            exerKcal[14] = 75000;
            exerUpgrade[14] = 2500000;
        }

        else if (exerLv[14] == 3)
        {
            exerKcal[14] = 85000;
            exerUpgrade[14] = 3300000;
        }

        else if (exerLv[14] == 4)
        {
            exerKcal[14] = 99000;
            exerUpgrade[14] = 5000000;
        }

        else if (exerLv[14] == 5)
        {
            exerKcal[14] = 110000;
            exerUpgrade[14] = 7200000;
        }

        else if (exerLv[14] == 6)
        {
            exerKcal[14] = 135000;
            exerUpgrade[14] = 10000000;
        }

        else if (exerLv[14] == 7)
        {
            exerKcal[14] = 170000;
            exerUpgrade[14] = 15000000;
        }

        else if (exerLv[14] == 8)
        {
            exerKcal[14] = 220000;
            exerUpgrade[14] = 23000000;
        }

        else if (exerLv[14] == 9)
        {
            exerKcal[14] = 280000;
            exerUpgrade[14] = 35000000;
        }

        else if (exerLv[14] == 10)
        {
            exerKcal[14] = 345000;
            exerUpgrade[14] = 50000000;
        }

        else if (exerLv[14] == 11)
        {
            exerKcal[14] = 410000;
            exerUpgrade[14] = 70000000;
        }

        else if (exerLv[14] == 12)
        {
            exerKcal[14] = 500000;
            exerUpgrade[14] = 100000000;
        }

        else if (exerLv[14] == 13)
        {
            exerKcal[14] = 600000;
            exerUpgrade[14] = 150000000;
        }

        else if (exerLv[14] == 14)
        {
            exerKcal[14] = 650000;
            exerUpgrade[14] = 210000000;
        }

        else if (exerLv[14] == 15)
        {
            exerKcal[14] = 800000;
            exerUpgrade[14] = 280000000;
        }

        // Exercise 15 uses the same values as exercise 19; at level 15 it removes 1,550,000 kcal
        // per tap for a cost of 1,000,000,000.
        if (exerLv[15] == 1)
        {
            exerKcal[15] = 100000;
            exerUpgrade[15] = 3000000;
        }

        else if (exerLv[15] == 2)
        {
            exerKcal[15] = 110000;
            exerUpgrade[15] = 3900000;
        }

        else if (exerLv[15] == 3)
        {
            exerKcal[15] = 130000;
            exerUpgrade[15] = 5200000;
        }

        else if (exerLv[15] == 4)
        {
            exerKcal[15] = 160000;
            exerUpgrade[15] = 7900000;
        }

        else if (exerLv[15] == 5)
        {
            exerKcal[15] = 190000;
            exerUpgrade[15] = 9800000;
        }

        else if (exerLv[15] == 6)
        {
            exerKcal[15] = 230000;
            exerUpgrade[15] = 18000000;
        }

        else if (exerLv[15] == 7)
        {
            exerKcal[15] = 280000;
            exerUpgrade[15] = 30000000;
        }

        else if (exerLv[15] == 8)
        {
            exerKcal[15] = 340000;
            exerUpgrade[15] = 50000000;
        }

        else if (exerLv[15] == 9)
        {
            exerKcal[15] = 410000;
            exerUpgrade[15] = 75000000;
        }

        else if (exerLv[15] == 10)
        {
            exerKcal[15] = 500000;
            exerUpgrade[15] = 120000000;
        }

        else if (exerLv[15] == 11)
        {
            exerKcal[15] = 600000;
            exerUpgrade[15] = 200000000;
        }

        else if (exerLv[15] == 12)
        {
            exerKcal[15] = 730000;
            exerUpgrade[15] = 300000000;
        }

        else if (exerLv[15] == 13)
        {
            exerKcal[15] = 900000;
            exerUpgrade[15] = 450000000;
        }

        else if (exerLv[15] == 14)
        {
            exerKcal[15] = 1200000;
            exerUpgrade[15] = 700000000;
        }

        else if (exerLv[15] == 15)
        {
            exerKcal[15] = 1550000;
            exerUpgrade[15] = 1000000000;
        }

        // Exercises 16-19 form body state 4's group; this table matches exercise 12's.
        if (exerLv[16] == 1)
        {
            exerKcal[16] = 30000;
            exerUpgrade[16] = 750000;
        }

        else if (exerLv[16] == 2)
        {
            exerKcal[16] = 34000;
            exerUpgrade[16] = 1000000;
        }

        else if (exerLv[16] == 3)
        {
            exerKcal[16] = 40000;
            exerUpgrade[16] = 1600000;
        }

        else if (exerLv[16] == 4)
        {
            exerKcal[16] = 48000;
            exerUpgrade[16] = 3100000;
        }

        else if (exerLv[16] == 5)
        {
            exerKcal[16] = 59000;
            exerUpgrade[16] = 5000000;
        }

        else if (exerLv[16] == 6)
        {
            exerKcal[16] = 61000;
            exerUpgrade[16] = 6800000;
        }

        else if (exerLv[16] == 7)
        {
            exerKcal[16] = 75000;
            exerUpgrade[16] = 8500000;
        }

        else if (exerLv[16] == 8)
        {
            exerKcal[16] = 90000;
            exerUpgrade[16] = 10500000;
        }

        else if (exerLv[16] == 9)
        {
            exerKcal[16] = 107000;
            exerUpgrade[16] = 11700000;
        }

        else if (exerLv[16] == 10)
        {
            exerKcal[16] = 135000;
            exerUpgrade[16] = 13500000;
        }

        else if (exerLv[16] == 11)
        {
            exerKcal[16] = 165000;
            exerUpgrade[16] = 17000000;
        }

        else if (exerLv[16] == 12)
        {
            exerKcal[16] = 200000;
            exerUpgrade[16] = 24000000;
        }

        else if (exerLv[16] == 13)
        {
            exerKcal[16] = 250000;
            exerUpgrade[16] = 32000000;
        }

        else if (exerLv[16] == 14)
        {
            exerKcal[16] = 315000;
            exerUpgrade[16] = 43000000;
        }

        else if (exerLv[16] == 15)
        {
            exerKcal[16] = 370000;
            exerUpgrade[16] = 55000000;
        }

        // Matches exercise 13's table.
        if (exerLv[17] == 1)
        {
            exerKcal[17] = 45000;
            exerUpgrade[17] = 1000000;
        }

        else if (exerLv[17] == 2)
        {
            exerKcal[17] = 51000;
            exerUpgrade[17] = 3000000;
        }

        else if (exerLv[17] == 3)
        {
            exerKcal[17] = 58000;
            exerUpgrade[17] = 5500000;
        }

        else if (exerLv[17] == 4)
        {
            exerKcal[17] = 65000;
            exerUpgrade[17] = 8000000;
        }

        else if (exerLv[17] == 5)
        {
            exerKcal[17] = 77000;
            exerUpgrade[17] = 11000000;
        }

        else if (exerLv[17] == 6)
        {
            exerKcal[17] = 89000;
            exerUpgrade[17] = 13300000;
        }

        else if (exerLv[17] == 7)
        {
            exerKcal[17] = 110000;
            exerUpgrade[17] = 16000000;
        }

        else if (exerLv[17] == 8)
        {
            exerKcal[17] = 130000;
            exerUpgrade[17] = 19500000;
        }

        else if (exerLv[17] == 9)
        {
            exerKcal[17] = 165000;
            exerUpgrade[17] = 23300000;
        }

        else if (exerLv[17] == 10)
        {
            exerKcal[17] = 210000;
            exerUpgrade[17] = 28500000;
        }

        else if (exerLv[17] == 11)
        {
            exerKcal[17] = 260000;
            exerUpgrade[17] = 34500000;
        }

        else if (exerLv[17] == 12)
        {
            exerKcal[17] = 320000;
            exerUpgrade[17] = 43000000;
        }

        else if (exerLv[17] == 13)
        {
            exerKcal[17] = 390000;
            exerUpgrade[17] = 52000000;
        }

        else if (exerLv[17] == 14)
        {
            exerKcal[17] = 460000;
            exerUpgrade[17] = 65000000;
        }

        else if (exerLv[17] == 15)
        {
            exerKcal[17] = 550000;
            exerUpgrade[17] = 80000000;
        }

        // Matches exercise 14's table.
        if (exerLv[18] == 1)
        {
            exerKcal[18] = 70000;
            exerUpgrade[18] = 1800000;
        }

        else if (exerLv[18] == 2)
        {
            exerKcal[18] = 75000;
            exerUpgrade[18] = 2500000;
        }

        else if (exerLv[18] == 3)
        {
            exerKcal[18] = 85000;
            exerUpgrade[18] = 3300000;
        }

        else if (exerLv[18] == 4)
        {
            exerKcal[18] = 99000;
            exerUpgrade[18] = 5000000;
        }

        else if (exerLv[18] == 5)
        {
            exerKcal[18] = 110000;
            exerUpgrade[18] = 7200000;
        }

        else if (exerLv[18] == 6)
        {
            exerKcal[18] = 135000;
            exerUpgrade[18] = 10000000;
        }

        else if (exerLv[18] == 7)
        {
            exerKcal[18] = 170000;
            exerUpgrade[18] = 15000000;
        }

        else if (exerLv[18] == 8)
        {
            exerKcal[18] = 220000;
            exerUpgrade[18] = 23000000;
        }

        else if (exerLv[18] == 9)
        {
            exerKcal[18] = 280000;
            exerUpgrade[18] = 35000000;
        }

        else if (exerLv[18] == 10)
        {
            exerKcal[18] = 345000;
            exerUpgrade[18] = 50000000;
        }

        else if (exerLv[18] == 11)
        {
            exerKcal[18] = 410000;
            exerUpgrade[18] = 70000000;
        }

        else if (exerLv[18] == 12)
        {
            exerKcal[18] = 500000;
            exerUpgrade[18] = 100000000;
        }

        else if (exerLv[18] == 13)
        {
            exerKcal[18] = 600000;
            exerUpgrade[18] = 150000000;
        }

        else if (exerLv[18] == 14)
        {
            exerKcal[18] = 650000;
            exerUpgrade[18] = 210000000;
        }

        else if (exerLv[18] == 15)
        {
            exerKcal[18] = 800000;
            exerUpgrade[18] = 280000000;
        }

        // Matches exercise 15's table.
        if (exerLv[19] == 1)
        {
            exerKcal[19] = 100000;
            exerUpgrade[19] = 3000000;
        }

        else if (exerLv[19] == 2)
        {
            exerKcal[19] = 110000;
            exerUpgrade[19] = 3900000;
        }

        else if (exerLv[19] == 3)
        {
            exerKcal[19] = 130000;
            exerUpgrade[19] = 5200000;
        }

        else if (exerLv[19] == 4)
        {
            exerKcal[19] = 160000;
            exerUpgrade[19] = 7900000;
        }

        else if (exerLv[19] == 5)
        {
            exerKcal[19] = 190000;
            exerUpgrade[19] = 9800000;
        }

        else if (exerLv[19] == 6)
        {
            exerKcal[19] = 230000;
            exerUpgrade[19] = 18000000;
        }

        else if (exerLv[19] == 7)
        {
            exerKcal[19] = 280000;
            exerUpgrade[19] = 30000000;
        }

        else if (exerLv[19] == 8)
        {
            exerKcal[19] = 340000;
            exerUpgrade[19] = 50000000;
        }

        else if (exerLv[19] == 9)
        {
            exerKcal[19] = 410000;
            exerUpgrade[19] = 75000000;
        }

        else if (exerLv[19] == 10)
        {
            exerKcal[19] = 500000;
            exerUpgrade[19] = 120000000;
        }

        else if (exerLv[19] == 11)
        {
            exerKcal[19] = 600000;
            exerUpgrade[19] = 200000000;
        }

        else if (exerLv[19] == 12)
        {
            exerKcal[19] = 730000;
            exerUpgrade[19] = 300000000;
        }

        else if (exerLv[19] == 13)
        {
            exerKcal[19] = 900000;
            exerUpgrade[19] = 450000000;
        }

        else if (exerLv[19] == 14)
        {
            exerKcal[19] = 1200000;
            exerUpgrade[19] = 700000000;
        }

        else if (exerLv[19] == 15)
        {
            exerKcal[19] = 1550000;
            exerUpgrade[19] = 1000000000;
        }
        #endregion

        // Read once per call and compared with every cost; ButtonGetExer pays from the same
        // dataMgr value.
        ulong health = dataMgr.GetHealth();
        // Body state picks which group of four may be enabled: 0 gives 0-3, 1 gives 4-7, 2 gives
        // 8-11, 3 gives 12-15, 4 gives 16-19. Any other state leaves every button as it was.
        int b = dataMgr.GetBodyState();
        // Becomes true when at least one button of the enabled group is affordable; it decides
        // newImage after the loop.
        bool active = false;

        for(int i = 0; i < exerLv.Length; i++)
        {
            #region 운동 버튼에 해당 운동의 칼로리 및 소모량 할당
            // languageNum 1 uses the Korean per-touch suffix and 2 or more use "kcal/tab"; a value
            // below 1 leaves the label as it was.
            if(dataMgr.languageNum == 1)
            {
                exerKcalTxt[i].text = "-" + dataMgr.ChangeNumber(exerKcal[i]) + "kcal/터치";
            }

            else if(dataMgr.languageNum >= 2)
            {
                exerKcalTxt[i].text = "-" + dataMgr.ChangeNumber(exerKcal[i]) + "kcal/tab";
            }
            
            // Cost labels are written for all twenty exercises, including those of locked groups.
            exerUpgradeTxt[i].text = dataMgr.ChangeNumber(exerUpgrade[i]);
            #endregion

            // 운동 버튼의 조건
            if (buttonLock == false)
            {
                // Group 0 rule: each of buttons 0-3 is enabled only while the value from GetHealth
                // covers its cost, and every other button is disabled.
                if (b == 0)
                {
                    if (i <= 3)
                    {
                        #region 골드로 운동하기
                        // Example: a value of 60 against exercise 0 at level 4 (cost 50) enables
                        // the button and shows newImage; a value of 40 disables it.
                        if (health >= exerUpgrade[i])
                        {
                            if (!exerBtns[i].interactable)
                            {
                                exerBtns[i].interactable = true;
                            }

                            if(newImage.activeInHierarchy == false) // NEW 이미지 켜지게 하는 조건
                            {
                                newImage.SetActive(true);
                            }

                            active = true;
                        }

                        else
                        {
                            if (exerBtns[i].interactable)
                            {
                                exerBtns[i].interactable = false;
                            }
                        }
                        #endregion
                    }

                    else
                    {
                        // Buttons outside the current group are forced off even if they were left
                        // enabled by an earlier body state.
                        if(exerBtns[i].interactable)
                        {
                            exerBtns[i].interactable = false;
                        }
                    }
                }

                else if (b == 1)
                {
                    // Same rule for group 1, buttons 4-7.
                    if (i >= 4 && i <= 7)
                    {
                        #region 골드로 운동하기
                        if (health >= exerUpgrade[i])
                        {
                            if (!exerBtns[i].interactable)
                            {
                                exerBtns[i].interactable = true;
                            }

                            if (newImage.activeInHierarchy == false)
                            {
                                newImage.SetActive(true);
                            }

                            active = true;
                        }

                        else
                        {
                            if (exerBtns[i].interactable)
                            {
                                exerBtns[i].interactable = false;
                            }
                        }
                        #endregion
                    }

                    else
                    {
                        if (exerBtns[i].interactable)
                        {
                            exerBtns[i].interactable = false;
                        }
                    }
                }

                else if (b == 2)
                {
                    // Same rule for group 2, buttons 8-11.
                    if (i >= 8 && i <= 11)
                    {
                        #region 골드로 운동하기
                        if (health >= exerUpgrade[i])
                        {
                            if (!exerBtns[i].interactable)
                            {
                                exerBtns[i].interactable = true;
                            }

                            if (newImage.activeInHierarchy == false)
                            {
                                newImage.SetActive(true);
                            }

                            active = true;
                        }

                        else
                        {
                            if (exerBtns[i].interactable)
                            {
                                exerBtns[i].interactable = false;
                            }
                        }
                        #endregion
                    }

                    else
                    {
                        if (exerBtns[i].interactable)
                        {
                            exerBtns[i].interactable = false;
                        }
                    }
                }

                else if (b == 3)
                {
                    // Same rule for group 3, buttons 12-15.
                    if (i >= 12 && i <= 15)
                    {
                        #region 골드로 운동하기
                        if (health >= exerUpgrade[i])
                        {
                            if (!exerBtns[i].interactable)
                            {
                                exerBtns[i].interactable = true;
                            }

                            if (newImage.activeInHierarchy == false)
                            {
                                newImage.SetActive(true);
                            }

                            active = true;
                        }

                        else
                        {
                            if (exerBtns[i].interactable)
                            {
                                exerBtns[i].interactable = false;
                            }
                        }
                        #endregion
                    }

                    else
                    {
                        if (exerBtns[i].interactable)
                        {
                            exerBtns[i].interactable = false;
                        }
                    }
                }

                else if (b == 4)
                {
                    // Same rule for group 4, buttons 16-19.
                    if (i >= 16 && i <= 19)
                    {
                        #region 골드로 운동하기
                        if (health >= exerUpgrade[i])
                        {
                            if (!exerBtns[i].interactable)
                            {
                                exerBtns[i].interactable = true;
                            }

                            if (newImage.activeInHierarchy == false)
                            {
                                newImage.SetActive(true);
                            }

                            active = true;
                        }

                        else
                        {
                            if (exerBtns[i].interactable)
                            {
                                exerBtns[i].interactable = false;
                            }
                        }
                        #endregion
                    }

                    else
                    {
                        if (exerBtns[i].interactable)
                        {
                            exerBtns[i].interactable = false;
                        }
                    }
                }
            }
        }

        // newImage stays on only while some enabled button is affordable; a call made during a
        // session always hides it.
        if(active == false)
        {
            if(newImage.activeInHierarchy == true)
            {
                newImage.SetActive(false);
            }
        }
    }

    // 운동 버튼시 운동 진행하는 함수
    public void ButtonGetExer(int num)
    {
        // The sound plays on every press, before the cost is checked, so a press that cannot be
        // paid is still heard.
        audioSource.PlayOneShot(exerGo, 3f); // 버튼을 클릭시 나오는 효과음

        ulong health = dataMgr.GetHealth();

        // If the cost is not covered, nothing else happens: no payment, no level change, no
        // session.
        if (health >= exerUpgrade[num])
        {
            // The check above keeps this unsigned subtraction from wrapping below zero.
            health -= exerUpgrade[num];
            dataMgr.SetHealth(health);
            // kcal comes from the level being paid for, before the level rises. Example: exercise
            // 0 at level 1 costs 10 and gives 10 kcal per tap; afterwards it shows level 2's 12
            // kcal and 15 cost.
            currentExerKcal = exerKcal[num];
            int kLv = dataMgr.GetExerLevel(num);
            // Level stops at 15; at the cap the level is not saved again and the same cost and
            // kcal apply to every later session.
            if(kLv < 15)
            {
                kLv += 1;
                dataMgr.SetExerLevel(num, kLv);
            }

            // 상점에서 운동 효과 상승 보정치 상승
            int h = dataMgr.GetFriendLevel(3);    //운동효과 up

            // Levels 1-20 of GetFriendLevel(3) multiply the kcal by 1 + 0.05 × level, truncated to
            // int; 0 or above 20 leaves it unchanged. Example: 30 kcal at level 10 becomes 45, and
            // at level 1 becomes (int)31.5 = 31.
            if (h > 0)
            {
                #region 운동 칼로리 버프 상승 조건
                if (h == 1)
                {
                    currentExerKcal = (int)(currentExerKcal * 1.05f);
                }
                else if (h == 2)
                {
                    currentExerKcal = (int)(currentExerKcal * 1.10f);
                }
                else if (h == 3)
                {
                    currentExerKcal = (int)(currentExerKcal * 1.15f);
                }
                else if (h == 4)
                {
                    currentExerKcal = (int)(currentExerKcal * 1.20f);
                }
                else if (h == 5)
                {
                    currentExerKcal = (int)(currentExerKcal * 1.25f);
                }
                else if (h == 6)
                {
                    currentExerKcal = (int)(currentExerKcal * 1.30f);
                }
                else if (h == 7)
                {
                    currentExerKcal = (int)(currentExerKcal * 1.35f);
                }
                else if (h == 8)
                {
                    currentExerKcal = (int)(currentExerKcal * 1.40f);
                }
                else if (h == 9)
                {
                    currentExerKcal = (int)(currentExerKcal * 1.45f);
                }
                else if (h == 10)
                {
                    currentExerKcal = (int)(currentExerKcal * 1.50f);
                }
                else if (h == 11)
                {
                    currentExerKcal = (int)(currentExerKcal * 1.55f);
                }
                else if (h == 12)
                {
                    currentExerKcal = (int)(currentExerKcal * 1.60f);
                }
                else if (h == 13)
                {
                    currentExerKcal = (int)(currentExerKcal * 1.65f);
                }
                else if (h == 14)
                {
                    currentExerKcal = (int)(currentExerKcal * 1.70f);
                }
                else if (h == 15)
                {
                    currentExerKcal = (int)(currentExerKcal * 1.75f);
                }
                else if (h == 16)
                {
                    currentExerKcal = (int)(currentExerKcal * 1.80f);
                }
                else if (h == 17)
                {
                    currentExerKcal = (int)(currentExerKcal * 1.85f);
                }
                else if (h == 18)
                {
                    currentExerKcal = (int)(currentExerKcal * 1.90f);
                }
                else if (h == 19)
                {
                    currentExerKcal = (int)(currentExerKcal * 1.95f);
                }
                else if (h == 20)
                {
                    currentExerKcal = (int)(currentExerKcal * 2.00f);
                }
                #endregion
            }

            // SetExerData runs before ChangeExerScene so labels show the new level and cost; the
            // buttons it enables are then all disabled for the session.
            SetExerData();
            ChangeExerScene(num);
        }
    }

    // 운동을 할 때 화면 변환
    void ChangeExerScene(int eNum)
    {
        // Switches from the main screen to a session for exercise eNum: hides main visuals,
        // disables main buttons, spawns the character, starts the countdown and blocks exercise
        // buttons until EndExer.
        mainSprites.SetActive(false);
        for (int i = 0; i < mainBtns.Length; i++)
        {
            if (mainBtns[i].interactable)
            {
                mainBtns[i].interactable = false;
            }
        }

        // Horizontal offset is random within ±5.12 world units; height stays 2.21.
        exerBackGround.position = new Vector2(Random.Range(5.12f, -5.12f), 2.21f);        
        exerSprites.SetActive(true);

        soundMgr.ExerSoundOn();

        // Each exercise loads a character prefab from Resources, sharing prefabs in pairs, and
        // sets its own animator float to 1. PlayExer and StopExer must use the same parameter name
        // for each exercise number.
        if(eNum == 0)
        {
            exerCharacter = Instantiate(Resources.Load("ExerCharacter1_1")) as GameObject;
            exerCharacter.transform.SetParent(exerSprites.transform);
            exerAnim = exerCharacter.GetComponentInChildren<Animator>();
            exerAnim.SetFloat("Running", 1f);
        }

        else if(eNum == 1)
        {
            exerCharacter = Instantiate(Resources.Load("ExerCharacter1_1")) as GameObject;
            exerCharacter.transform.SetParent(exerSprites.transform);
            exerAnim = exerCharacter.GetComponentInChildren<Animator>();
            exerAnim.SetFloat("DumbellCurl", 1f);
        }

        else if(eNum == 2)
        {
            exerCharacter = Instantiate(Resources.Load("ExerCharacter1_2")) as GameObject;
            exerCharacter.transform.SetParent(exerSprites.transform);
            exerAnim = exerCharacter.GetComponentInChildren<Animator>();
            exerAnim.SetFloat("SitUp", 1f);
        }

        else if(eNum == 3)
        {
            exerCharacter = Instantiate(Resources.Load("ExerCharacter1_2")) as GameObject;
            exerCharacter.transform.SetParent(exerSprites.transform);
            exerAnim = exerCharacter.GetComponentInChildren<Animator>();
            exerAnim.SetFloat("KickBack", 1f);
        }

        else if(eNum == 4)
        {
            exerCharacter = Instantiate(Resources.Load("ExerCharacter2_1")) as GameObject;
            exerCharacter.transform.SetParent(exerSprites.transform);
            exerAnim = exerCharacter.GetComponentInChildren<Animator>();
            exerAnim.SetFloat("ShoulderPress", 1f);
        }

        else if(eNum == 5)
        {
            exerCharacter = Instantiate(Resources.Load("ExerCharacter2_1")) as GameObject;
            exerCharacter.transform.SetParent(exerSprites.transform);
            exerAnim = exerCharacter.GetComponentInChildren<Animator>();
            exerAnim.SetFloat("Squat", 1f);
        }

        else if(eNum == 6)
        {
            exerCharacter = Instantiate(Resources.Load("ExerCharacter2_2")) as GameObject;
            exerCharacter.transform.SetParent(exerSprites.transform);
            exerAnim = exerCharacter.GetComponentInChildren<Animator>();
            exerAnim.SetFloat("BenchPress", 1f);
        }

        else if(eNum == 7)
        {
            exerCharacter = Instantiate(Resources.Load("ExerCharacter2_2")) as GameObject;
            exerCharacter.transform.SetParent(exerSprites.transform);
            exerAnim = exerCharacter.GetComponentInChildren<Animator>();
            exerAnim.SetFloat("BarbellLow", 1f);
        }

        else if(eNum == 8)
        {
            exerCharacter = Instantiate(Resources.Load("ExerCharacter3_1")) as GameObject;
            exerCharacter.transform.SetParent(exerSprites.transform);
            exerAnim = exerCharacter.GetComponentInChildren<Animator>();
            exerAnim.SetFloat("LeteralRaise", 1f);
        }

        else if(eNum == 9)
        {
            exerCharacter = Instantiate(Resources.Load("ExerCharacter3_2")) as GameObject;
            exerCharacter.transform.SetParent(exerSprites.transform);
            exerAnim = exerCharacter.GetComponentInChildren<Animator>();
            exerAnim.SetFloat("LegRaise", 1f);
        }

        else if(eNum == 10)
        {
            exerCharacter = Instantiate(Resources.Load("ExerCharacter3_1")) as GameObject;
            exerCharacter.transform.SetParent(exerSprites.transform);
            exerAnim = exerCharacter.GetComponentInChildren<Animator>();
            exerAnim.SetFloat("Lunge", 1f);
        }

        else if(eNum == 11)
        {
            exerCharacter = Instantiate(Resources.Load("ExerCharacter3_2")) as GameObject;
            exerCharacter.transform.SetParent(exerSprites.transform);
            exerAnim = exerCharacter.GetComponentInChildren<Animator>();
            exerAnim.SetFloat("DeadLift", 1f);
        }

        else if(eNum == 12)
        {
            exerCharacter = Instantiate(Resources.Load("ExerCharacter_Muscle1")) as GameObject;
            exerCharacter.transform.SetParent(exerSprites.transform);
            exerAnim = exerCharacter.GetComponentInChildren<Animator>();
            exerAnim.SetFloat("DumbellLow", 1f);
        }

        else if(eNum == 13)
        {
            exerCharacter = Instantiate(Resources.Load("ExerCharacter_Muscle2")) as GameObject;
            exerCharacter.transform.SetParent(exerSprites.transform);
            exerAnim = exerCharacter.GetComponentInChildren<Animator>();
            exerAnim.SetFloat("HangingLeg", 1f);
        }

        else if(eNum == 14)
        {
            exerCharacter = Instantiate(Resources.Load("ExerCharacter_Muscle1")) as GameObject;
            exerCharacter.transform.SetParent(exerSprites.transform);
            exerAnim = exerCharacter.GetComponentInChildren<Animator>();
            exerAnim.SetFloat("AllBody", 1f);
        }

        else if(eNum == 15)
        {
            exerCharacter = Instantiate(Resources.Load("ExerCharacter_Muscle2")) as GameObject;
            exerCharacter.transform.SetParent(exerSprites.transform);
            exerAnim = exerCharacter.GetComponentInChildren<Animator>();
            exerAnim.SetFloat("PullUp", 1f);
        }

        else if(eNum == 16)
        {
            exerCharacter = Instantiate(Resources.Load("ExerCharacter_Sexy1")) as GameObject;
            exerCharacter.transform.SetParent(exerSprites.transform);
            exerAnim = exerCharacter.GetComponentInChildren<Animator>();
            exerAnim.SetFloat("KneeUp", 1f);
        }

        else if(eNum == 17)
        {
            exerCharacter = Instantiate(Resources.Load("ExerCharacter_Sexy2")) as GameObject;
            exerCharacter.transform.SetParent(exerSprites.transform);
            exerAnim = exerCharacter.GetComponentInChildren<Animator>();
            exerAnim.SetFloat("BuppyTest", 1f);
        }

        else if(eNum == 18)
        {
            exerCharacter = Instantiate(Resources.Load("ExerCharacter_Sexy1")) as GameObject;
            exerCharacter.transform.SetParent(exerSprites.transform);
            exerAnim = exerCharacter.GetComponentInChildren<Animator>();
            exerAnim.SetFloat("Dips", 1f);
        }

        else if(eNum == 19)
        {
            exerCharacter = Instantiate(Resources.Load("ExerCharacter_Sexy2")) as GameObject;
            exerCharacter.transform.SetParent(exerSprites.transform);
            exerAnim = exerCharacter.GetComponentInChildren<Animator>();
            exerAnim.SetFloat("JumpSquat", 1f);
        }

        // The countdown is shown with the value left by the last reset in Update or by
        // AddExerSkill, normally 10 or 20.
        exerTimeSlider.gameObject.SetActive(true);
        exerStart = true;
        buttonLock = true;
        // albaMgr.touchStart is off during a session; EndExer sets it back.
        albaMgr.touchStart = false;
        messageMgr.EndMessage();

        // Every exercise button is switched off, and buttonLock stops SetExerData from re-enabling
        // them until EndExer.
        for(int i = 0; i < exerBtns.Length; i++)
        {
            exerBtns[i].interactable = false;
        }
        
        // Set last; PlayExer and StopExer read it on each tap.
        exerNum = eNum;

        // The tutorial text appears at the start of each session until PlayTutoText stores the
        // "PlayerTutoText" key.
        if(PlayerPrefs.HasKey("PlayerTutoText") == false)
        {
            StartCoroutine(PlayTutoText());
        }
    }

    #region 운동 시작 시 튜토리얼 텍스트
    /// <summary>
    /// Shows the localized tutorial text for languageNum 1-3 at (0, 19.5) on mainCanvas for 3.5 s,
    /// destroys it, then stores the key, so it is marked seen only after the full display time.
    /// </summary>
    IEnumerator PlayTutoText()
    {
        GameObject tutoTxt = null;

        if (dataMgr.languageNum == 1)
        {
            tutoTxt = Instantiate(Resources.Load("ExerTutoText_kr")) as GameObject;
        }

        else if (dataMgr.languageNum == 2)
        {
            tutoTxt = Instantiate(Resources.Load("ExerTutoText_en")) as GameObject;
        }

        else if (dataMgr.languageNum == 3)
        {
            tutoTxt = Instantiate(Resources.Load("ExerTutoText_jp")) as GameObject;
        }             
        tutoTxt.transform.SetParent(mainCanvas);
        tutoTxt.transform.localPosition = new Vector2(0f, 19.5f);

        yield return new WaitForSeconds(3.5f);

        Destroy(tutoTxt);

        PlayerPrefs.SetInt("PlayerTutoText", 1);
    }
    #endregion

    // 체중 감량 애니메이션
    private void PlayExer()
    {
        // Called on each tap from AddExerKcal; sets the current exercise's animator float to
        // playExerSpeed. The names here match those set in ChangeExerScene.
        if(exerNum == 0)
        {
            exerAnim.SetFloat("Running", playExerSpeed);
        }

        else if(exerNum == 1)
        {
            exerAnim.SetFloat("DumbellCurl", playExerSpeed);
        }

        else if(exerNum == 2)
        {
            exerAnim.SetFloat("SitUp", playExerSpeed);
        }

        else if(exerNum == 3)
        {
            exerAnim.SetFloat("KickBack", playExerSpeed);
        }

        else if(exerNum == 4)
        {
            exerAnim.SetFloat("ShoulderPress", playExerSpeed);
        }

        else if(exerNum == 5)
        {
            exerAnim.SetFloat("Squat", playExerSpeed);
        }

        else if(exerNum == 6)
        {
            exerAnim.SetFloat("BenchPress", playExerSpeed);
        }

        else if(exerNum == 7)
        {
            exerAnim.SetFloat("BarbellLow", playExerSpeed);
        }

        else if(exerNum == 8)
        {
            exerAnim.SetFloat("LeteralRaise", playExerSpeed);
        }

        else if(exerNum == 9)
        {
            exerAnim.SetFloat("LegRaise", playExerSpeed);
        }

        else if(exerNum == 10)
        {
            exerAnim.SetFloat("Lunge", playExerSpeed);
        }

        else if(exerNum == 11)
        {
            exerAnim.SetFloat("DeadLift", playExerSpeed);
        }

        else if(exerNum == 12)
        {
            exerAnim.SetFloat("DumbellLow", playExerSpeed);
        }

        else if(exerNum == 13)
        {
            exerAnim.SetFloat("HangingLeg", playExerSpeed);
        }

        else if(exerNum == 14)
        {
            exerAnim.SetFloat("AllBody", playExerSpeed);
        }

        else if(exerNum == 15)
        {
            exerAnim.SetFloat("PullUp", playExerSpeed);
        }

        else if(exerNum == 16)
        {
            exerAnim.SetFloat("KneeUp", playExerSpeed);
        }

        else if(exerNum == 17)
        {
            exerAnim.SetFloat("BuppyTest", playExerSpeed);
        }

        else if(exerNum == 18)
        {
            exerAnim.SetFloat("Dips", playExerSpeed);
        }

        else if(exerNum == 19)
        {
            exerAnim.SetFloat("JumpSquat", playExerSpeed);
        }
    }

    // 체중 감량 애니메이션을 정지시킴
    private void StopExer()
    {
        // Puts the current exercise's animator float back to 1, the value ChangeExerScene sets at
        // the start, 0.03 s after each tap.
        if(exerNum == 0)
        {
            exerAnim.SetFloat("Running", 1f);
        }

        else if(exerNum == 1)
        {
            exerAnim.SetFloat("DumbellCurl", 1f);
        }

        else if(exerNum == 2)
        {
            exerAnim.SetFloat("SitUp", 1f);
        }

        else if(exerNum == 3)
        {
            exerAnim.SetFloat("KickBack", 1f);
        }

        else if(exerNum == 4)
        {
            exerAnim.SetFloat("ShoulderPress", 1f);
        }

        else if(exerNum == 5)
        {
            exerAnim.SetFloat("Squat", 1f);
        }

        else if(exerNum == 6)
        {
            exerAnim.SetFloat("BenchPress", 1f);
        }

        else if(exerNum == 7)
        {
            exerAnim.SetFloat("BarbellLow", 1f);
        }

        else if(exerNum == 8)
        {
            exerAnim.SetFloat("LeteralRaise", 1f);
        }

        else if(exerNum == 9)
        {
            exerAnim.SetFloat("LegRaise", 1f);
        }

        else if(exerNum == 10)
        {
            exerAnim.SetFloat("Lunge", 1f);
        }

        else if(exerNum == 11)
        {
            exerAnim.SetFloat("DeadLift", 1f);
        }

        else if(exerNum == 12)
        {
            exerAnim.SetFloat("DumbellLow", 1f);
        }

        else if(exerNum == 13)
        {
            exerAnim.SetFloat("HangingLeg", 1f);
        }

        else if(exerNum == 14)
        {
            exerAnim.SetFloat("AllBody", 1f);
        }

        else if(exerNum == 15)
        {
            exerAnim.SetFloat("PullUp", 1f);
        }

        else if(exerNum == 16)
        {
            exerAnim.SetFloat("KneeUp", 1f);
        }

        else if(exerNum == 17)
        {
            exerAnim.SetFloat("BuppyTest", 1f);
        }

        else if(exerNum == 18)
        {
            exerAnim.SetFloat("Dips", 1f);
        }

        else if(exerNum == 19)
        {
            exerAnim.SetFloat("JumpSquat", 1f);
        }
    }

    /// <summary>
    /// Ends a session. The lines before the first yield run inside the StartCoroutine call in
    /// Update, so taps stop counting in that same frame.
    /// </summary>
    IEnumerator EndExer()
    {
        exerStart = false;
        exerSprites.SetActive(false);
        exerTimeSlider.gameObject.SetActive(false);

        // The character is destroyed 0.1 s after exerSprites is hidden, by which time tap
        // coroutines started 0.03 s apart have finished.
        yield return new WaitForSeconds(0.1f);
        
        Destroy(exerCharacter);

        mainSprites.SetActive(true);
        // All main buttons are re-enabled, whatever state each had before the session.
        for (int i = 0; i < mainBtns.Length; i++)
        {
            mainBtns[i].interactable = true;
        }

        soundMgr.MainSoundOn();
        albaMgr.touchStart = true;
        // Remaining kcal is saved only here; the cast drops any fraction. The weight was already
        // saved when each kilo was lost.
        dataMgr.SetKcal((ulong)kcalSlider.value);
        // Cleared before SetExerData below, so that call re-evaluates which buttons can be
        // pressed.
        buttonLock = false;

        // Both popups start in this frame when both flags are set (weight 55): ShowChangeBody(2)
        // opens lastBodyPanel at once while ShowChangeBody(1) shows its panel for 2 s and then the
        // refund panel.
        if (changeBody == true)
        {
            StartCoroutine(ShowChangeBody(1));
            changeBody = false;
        }

        if(lastBody == true)
        {
            StartCoroutine(ShowChangeBody(2));
            lastBody = false;
        }

        SetExerData();

        // The review panel opens in the same frame as any body-change popup.
        if(isReview == true)
        {
            OpenReview();
            isReview = false;
        }
    }

    #region 리뷰 팝업창 관련 UI 조작 버튼
    /// <summary>
    /// Only opens the panel; the response comes through ButtonGoToReview or ButtonCancelReview.
    /// </summary>
    void OpenReview()
    {
        reviewPanel.SetActive(true);
    }

    /// <summary>
    /// Opens the store page through Application.OpenURL and stores "ReviewUser", which stops
    /// AddExerKcal from queuing more prompts.
    /// </summary>
    public void ButtonGoToReview()
    {
        soundMgr.AdsButtonPushSoundOn();
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.veldetor.newagainbeauty");
        PlayerPrefs.SetInt("ReviewUser", 1);
        reviewPanel.SetActive(false);
    }

    /// <summary>
    /// Closes the panel without storing "ReviewUser", so the prompt is queued again at the next
    /// listed weight.
    /// </summary>
    public void ButtonCancelReview()
    {
        reviewPanel.SetActive(false);
    }
    #endregion

    #region 체중 감량에 의한 몸매 변경
    /// <summary>
    /// Public route to open the final body choice again outside EndExer.
    /// </summary>
    public void ChangeLastBody()
    {
        StartCoroutine(ShowChangeBody(2));
    }

    /// <summary>
    /// num 1 shows changeBodyPanel for 2 s, then the refund panel for the stage given by the
    /// current weight; num 2 opens lastBodyPanel at once and leaves it open until
    /// ButtonConfirmBody.
    /// </summary>
    IEnumerator ShowChangeBody(int num)
    {
        soundMgr.WeightChangeSoundOn();

        if (num == 1)
        {            
            changeBodyPanel.SetActive(true);
            yield return new WaitForSeconds(2f);
            changeBodyPanel.SetActive(false);

            // 몸매 변경에 따른 환불 조건
            if(dataMgr.GetWeight() == 85)
            {
                CheckRefund(1);
            }

            else if(dataMgr.GetWeight() == 70)
            {
                CheckRefund(2);
            }

            else if(dataMgr.GetWeight() == 55)
            {
                CheckRefund(3);
            }
        }

        else if (num == 2)
        {
            lastBodyPanel.SetActive(true);
        }
    }

    /// <summary>
    /// Adds a fixed amount for each owned item of the stage, stores the total in rGold and shows
    /// it. Example: at stage 1, owning items 1 and 3 gives 5000 + 50,000 = 55,000.
    /// </summary>
    void CheckRefund(int num)
    {        
        // Reset first so an earlier stage's refund is not added again.
        rGold = 0;

        #region 몸매 변경 시 환불 골드량
        if (num == 1)
        {
            for(int i = 1; i <= 4; i++)
            {
                // An item counts as owned when its "OwnFashionItem_" key exists in PlayerPrefs;
                // the stored value is not read.
                if(PlayerPrefs.HasKey("OwnFashionItem_" + i.ToString()))
                {
                    if(i == 1)
                    {
                        rGold += 5000;
                    }

                    else if(i == 2)
                    {
                        rGold += 15000;
                    }

                    else if(i == 3)
                    {
                        rGold += 50000;
                    }

                    else if(i == 4)
                    {
                        rGold += 75000;
                    }
                }
            }
        }

        else if(num == 2)
        {
            // Stage 2 covers items 5-8; owning all four gives 1,800,000.
            for(int i = 5; i <= 8; i++)
            {
                if(PlayerPrefs.HasKey("OwnFashionItem_" + i.ToString()))
                {
                    if(i == 5)
                    {
                        rGold += 250000;
                    }

                    else if(i == 6)
                    {
                        rGold += 350000;
                    }

                    else if(i == 7)
                    {
                        rGold += 500000;
                    }

                    else if(i == 8)
                    {
                        rGold += 700000;
                    }
                }
            }
        }

        else if(num == 3)
        {
            // Stage 3 covers items 9-15; owning all seven gives 68,500,000, within int range.
            for(int i = 9; i <= 15; i++)
            {
                if(PlayerPrefs.HasKey("OwnFashionItem_" + i.ToString()))
                {
                    if(i == 9)
                    {
                        rGold += 2500000;
                    }
                    
                    else if(i == 10)
                    {
                        rGold += 3500000;
                    }

                    else if(i == 11)
                    {
                        rGold += 5000000;
                    }

                    else if(i == 12)
                    {
                        rGold += 7500000;
                    }

                    else if(i == 13)
                    {
                        rGold += 10000000;
                    }

                    else if(i == 14)
                    {
                        rGold += 15000000;
                    }

                    else if(i == 15)
                    {
                        rGold += 25000000;
                    }
                }
            }
        }
        #endregion

        // The panel opens even when the total is 0, showing a zero refund.
        refundGoldTxt.text = dataMgr.ChangeNumber(rGold);
        refundPanel.SetActive(true);
    }

    /// <summary>
    /// Adds rGold to the value from dataMgr.GetGold, which is separate from the GetHealth value
    /// that exercises cost, and closes the panel; rGold keeps its value afterwards.
    /// </summary>
    public void ButtonRefund()
    {
        soundMgr.GetDumbbellSoundOn();

        ulong gold = dataMgr.GetGold();
        gold += (ulong)rGold;
        dataMgr.SetGold(gold);

        refundPanel.SetActive(false);
    }

    /// <summary>
    /// Records the choice, 1 becoming body 2 and 2 becoming body 3, and opens the warning panel;
    /// other values keep the previous choice but still open it.
    /// </summary>
    public void ButtonSelectBody(int num)
    {
        soundMgr.PushSoundOn();

        if(num == 1)
        {
            checkBody = 2;
        }

        else if(num == 2)
        {
            checkBody = 3;
        }

        selectWarningPanel.SetActive(true);
    }

    /// <summary>
    /// Applies checkBody through FashionManager (found by name in the scene), closes both panels
    /// and unlocks panel 3 for body 2 or panel 4 for body 3. SetExerData and albaMgr.SetAlbaData
    /// then refresh for the new body.
    /// </summary>
    public void ButtonConfirmBody()
    {
        soundMgr.PushSoundOn();
        GameObject.Find("FashionManager").GetComponent<FashionManager>().ChangeBody(checkBody);
        lastBodyPanel.SetActive(false);
        selectWarningPanel.SetActive(false);

        if(checkBody == 2)
        {
            exerLockPanel[3].SetActive(false);
        }

        else if(checkBody == 3)
        {
            exerLockPanel[4].SetActive(false);
        }

        SetExerData();
        albaMgr.SetAlbaData();
    }

    /// <summary>
    /// Closes only the warning; lastBodyPanel stays open for another choice.
    /// </summary>
    public void ButtonCancelBody()
    {
        soundMgr.CloseSoundOn();
        selectWarningPanel.SetActive(false);
    }
    #endregion

    /// <summary>
    /// Floating kcal text for one tap at (-65.1, 555.9) on mainCanvas, destroyed after 0.3 s; it
    /// shows the same amount AddExerKcal removes, doubled while skill 1 runs.
    /// </summary>
    IEnumerator PlayExerAnim()
    {
        soundMgr.ExerTouchSoundOn();

        GameObject exerTxt = Instantiate(Resources.Load("ExerKcalText")) as GameObject;
        exerTxt.transform.SetParent(mainCanvas);
        exerTxt.transform.localPosition = new Vector2(-65.1f, 555.9f);

        if (exerSkill_1 == false)
        {
            exerTxt.GetComponent<Text>().text = "-" + dataMgr.ChangeNumber(currentExerKcal);
        }

        else
        {
            exerTxt.GetComponent<Text>().text = "-" + dataMgr.ChangeNumber(currentExerKcal * 2);
        }        

        yield return new WaitForSeconds(0.3f);

        Destroy(exerTxt);
    }

    // 엔딩 코너 체중이 45kg 이하로 떨어질 때 나오는 함수
    void ShowEnding()
    {
        // Called from SetWeightKcal whenever the weight is 45 or less, including from Start, so
        // the panel reopens on load at that weight.
        endingPanel.SetActive(true);
    }

    /// <summary>
    /// Replaces the ending panel with the notice panel.
    /// </summary>
    public void ButtonEnding()
    {
        endingPanel.SetActive(false);
        endingNoticePanel.SetActive(true);
    }

    /// <summary>
    /// Closes the notice and hands off to dataMgr.ChangeGameUser.
    /// </summary>
    public void ButtonGoNewBody()
    {
        endingNoticePanel.SetActive(false);
        dataMgr.ChangeGameUser();
    }
}
