/*
 * Runs a five-slot mission panel: weight (slot 0), health (1), charm (2), body state (3) and gold
 * (4). SetMissionData loads one slot's saved level from dataMgr and picks that level's dumbbell
 * reward. It then hands off to the slot's Check method, which writes the goal text in the language
 * chosen by dataMgr.languageNum and shows the reward. The Check method enables the slot's button
 * only when the current stat meets that level's goal; past the last level it shows MAX and
 * disables the button. SetMissionData then lights newImage if any mission button is enabled, and
 * ButtonClearMission pays the reward, raises and saves the level, and redraws the slot through
 * SetMissionData.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps no stat values of its own: every refresh reads them again from dataMgr. The only state
/// kept between calls is the cached level and reward per slot, plus the buttons' interactable
/// flags, which the new-marker scan reads back later.
/// </summary>
public class MissionManager : MonoBehaviour {

	
	/// <summary>
	/// Source of every saved value this class reads or writes: mission levels, weight, health,
	/// charm, body state, gold, the dumbbell count and languageNum, whose values 1, 2 and 3 select
	/// the three text sets used in each Check method.
	/// </summary>
	public DataManager dataMgr;
    /// <summary>
    /// Used only to play the dumbbell sound when a reward is claimed.
    /// </summary>
    public SoundManager soundMgr;

	/// <summary>
	/// These three UI arrays are parallel and indexed by slot number 0–4. Each Check method touches
	/// only its own index, so each array needs at least five entries in slot order.
	/// </summary>
	public Text[] missionInfoTxt;
	public Text[] rewardTxt;
	public Button[] missionBtns;
	/// <summary>
	/// Shown while at least one mission button is interactable and hidden otherwise; SetMissionData
	/// recomputes it at the end of every refresh.
	/// </summary>
	public GameObject newImage;

	/// <summary>
	/// Cached copy of each slot's saved level. SetMissionData reloads it from dataMgr,
	/// ButtonClearMission advances it, and the Check methods branch on it.
	/// </summary>
	private int[] missionLv = new int[5];
	/// <summary>
	/// Reward for the current level of each slot. It stays 0 until SetMissionData has run for that
	/// slot, and it keeps its last value once the level runs past the listed cases.
	/// </summary>
	private int[] rewardDumbbell = new int[5];
	


	/// <summary>
	/// Refreshes one slot. num must be 0–4: missionLv has five entries, so any other value throws
	/// IndexOutOfRangeException, at the latest when the level is stored. The order of steps is
	/// fixed. The reward is set before the Check method runs because the Check method prints it,
	/// and the new-marker scan runs last so it sees this slot's updated button.
	/// </summary>
	public void SetMissionData(int num)
	{
        
		// Reading the level from dataMgr instead of trusting the cache is what lets
		// ButtonClearMission save a new level and then call here to redraw it.
		missionLv[num] = dataMgr.GetMissionLevel(num);


		// Weight slot: each of levels 0–10 pays one dumbbell. A level above 10 matches no case, so
		// the previous reward value stays, and CheckWeightMission shows MAX in place of a number.
		if(num == 0)
		{
            
			if(missionLv[0] == 0)
			{
				rewardDumbbell[0] = 1;
			}
			else if(missionLv[0] == 1)
			{
				rewardDumbbell[0] = 1;
			}
			else if(missionLv[0] == 2)
			{
				rewardDumbbell[0] = 1;
			}
			else if(missionLv[0] == 3)
			{
				rewardDumbbell[0] = 1;
			}
			else if(missionLv[0] == 4)
			{
				rewardDumbbell[0] = 1;
			}
			else if(missionLv[0] == 5)
			{
				rewardDumbbell[0] = 1;
			}
			else if(missionLv[0] == 6)
			{
				rewardDumbbell[0] = 1;
			}
			else if(missionLv[0] == 7)
			{
				rewardDumbbell[0] = 1;
			}
			else if(missionLv[0] == 8)
			{
				rewardDumbbell[0] = 1;
			}
			else if(missionLv[0] == 9)
			{
				rewardDumbbell[0] = 1;
			}
			else if(missionLv[0] == 10)
			{
				rewardDumbbell[0] = 1;
			}
			// Runs for every level, including levels past the last goal, so the finished text and
			// the disabled button are also drawn through this call.
			CheckWeightMission();
		}
		else if(num == 1)
		{
            
			// Health slot has the same shape as weight: one dumbbell for each of levels 0–10, with
			// later levels left to CheckHealthMission's finished branch.
			if(missionLv[1] == 0)
			{
				rewardDumbbell[1] = 1;
			}
			else if(missionLv[1] == 1)
			{
				rewardDumbbell[1] = 1;
			}
			else if(missionLv[1] == 2)
			{
				rewardDumbbell[1] = 1;
			}
			else if(missionLv[1] == 3)
			{
				rewardDumbbell[1] = 1;
			}
			else if(missionLv[1] == 4)
			{
				rewardDumbbell[1] = 1;
			}
			else if(missionLv[1] == 5)
			{
				rewardDumbbell[1] = 1;
			}
			else if(missionLv[1] == 6)
			{
				rewardDumbbell[1] = 1;
			}
			else if(missionLv[1] == 7)
			{
				rewardDumbbell[1] = 1;
			}
			else if(missionLv[1] == 8)
			{
				rewardDumbbell[1] = 1;
			}
			else if(missionLv[1] == 9)
			{
				rewardDumbbell[1] = 1;
			}
			else if(missionLv[1] == 10)
			{
				rewardDumbbell[1] = 1;
			}
			CheckHealthMission();
		}
        else if(num == 2)
		{
            
			// Charm slot lists only levels 0–7, matching the eight goals in CheckCharmMission;
			// level 8 and up is its finished state.
			if(missionLv[2] == 0)
			{
				rewardDumbbell[2] = 1;
			}
			else if(missionLv[2] == 1)
			{
				rewardDumbbell[2] = 1;
			}
			else if(missionLv[2] == 2)
			{
				rewardDumbbell[2] = 1;
			}
			else if(missionLv[2] == 3)
			{
				rewardDumbbell[2] = 1;
			}
			else if(missionLv[2] == 4)
			{
				rewardDumbbell[2] = 1;
			}
			else if(missionLv[2] == 5)
			{
				rewardDumbbell[2] = 1;
			}
			else if(missionLv[2] == 6)
			{
				rewardDumbbell[2] = 1;
			}
			else if(missionLv[2] == 7)
			{
				rewardDumbbell[2] = 1;
			}
			CheckCharmMission();
		}
        
        else if(num == 3){
            // Body slot is the only one whose reward grows with level: 3, 5 and then 10 dumbbells
            // for levels 0, 1 and 2. Example: clearing level 1 pays 5, after which the redraw
            // shows 10 for level 2.
            if(missionLv[3] == 0)
			{
				rewardDumbbell[3] = 3;
			}
			else if(missionLv[3] == 1)
			{
				rewardDumbbell[3] = 5;
			}
			else if(missionLv[3] == 2)
			{
				rewardDumbbell[3] = 10;
			}
			CheckBodyMission();
        }
        else if(num == 4)
		{
			// Gold slot: levels 0–7 each pay one dumbbell, matching the eight gold goals.
			if(missionLv[4] == 0)
			{
				rewardDumbbell[4] = 1;
			}
			else if(missionLv[4] == 1)
			{
				rewardDumbbell[4] = 1;
			}
			else if(missionLv[4] == 2)
			{
				rewardDumbbell[4] = 1;
			}
			else if(missionLv[4] == 3)
			{
				rewardDumbbell[4] = 1;
			}
			else if(missionLv[4] == 4)
			{
				rewardDumbbell[4] = 1;
			}
			else if(missionLv[4] == 5)
			{
				rewardDumbbell[4] = 1;
			}
			else if(missionLv[4] == 6)
			{
				rewardDumbbell[4] = 1;
			}
			else if(missionLv[4] == 7)
			{
				rewardDumbbell[4] = 1;
			}
			CheckGoldMission();
		}

        // Records whether any enabled button was found, because the marker may be hidden only
        // after the whole scan has found none.
        bool isNew = false;
        // Scans every button, not only slot num. A slot refreshed earlier that is still claimable
        // therefore keeps the marker on, and for other slots the flags reflect stats as they were
        // at their own last refresh.
        for (int i = 0; i < missionBtns.Length; i++)                        //반복문, i는 0, i가  배열의길이만큼 반복, i 는 1씩 증가.
        {
            // Example: if buttons 1 and 4 are enabled, the marker is switched on twice and isNew
            // ends true; if all are disabled, the check below hides it.
            if (missionBtns[i].interactable == true)                        //만일 미션버튼이 활성화 라면?
            {
                newImage.SetActive(true);                                   //NewImage를 활성화한다.
                isNew = true;                                               //IsNew를 true로 변경한다.
            }
        }
        if (isNew == false)                                                 //만일 IsNew가 false라면?
        {
            newImage.SetActive(false);                                      //NewImage를 비활성화한다.
        }
	}
	
	/// <summary>
	/// Weight goal falls by 5 kg per level: goal = 95 − 5 × level for levels 0–10, so level 3 needs
	/// 80 kg and level 10 needs 45 kg. Unlike the other slots, a weight goal is met by being at or
	/// below the goal.
	/// </summary>
	private void CheckWeightMission()                                       
	{
        // Read once per call, so every branch compares against the same value.
        int weight = dataMgr.GetWeight();                                   //Weight에 GetWeight()를 반환한다.


        // Levels 0–10 show the numeric reward. From level 11 the finished branch at the end writes
        // MAX into the same Text.
        if (missionLv[0] <= 10)                                             //만일 레벨이 10 보다 작거나 같다면?
        {
            rewardTxt[0].text = rewardDumbbell[0].ToString();               //RewardTxt의  Text는 RewardDumbbell배열의0번 int를 string으로 반환한다.
        }
		
		// Each level branch has the same steps. It sets the goal text for languageNum 1, 2 or 3;
		// any other value leaves the Text's previous content. It then enables the button exactly
		// when the goal is met and disables it otherwise.
		if(missionLv[0] == 0)                                               //만일 레벨이 0 이라면?
		{
            if (dataMgr.languageNum == 1)                                 //만일 DataMgr의 languageNum이 1이라면? 
            {
                missionInfoTxt[0].text = "95kg 달성";                       //MissionInfoTxt의 Text는 95kg달성
            }
            if (dataMgr.languageNum == 2)                               //만일 DataMgr의 languageNum이 2이라면? 
            {
                missionInfoTxt[0].text = "Making 95kg";                     //MissionInfoTxt의 Text는 Making 95kg
            }
            if (dataMgr.languageNum == 3)                               //만일 DataMgr의 languageNum이 3이라면? 
            {
                missionInfoTxt[0].text = "95kg達成";                      //MissionInfoTxt의 Text는 95kg達成
                // Only the language-3 branches set a font size; the other language branches keep
                // whatever size the Text already has.
                missionInfoTxt[0].fontSize = 35;
            }
            // The test is <=, so a weight of exactly 95 counts as meeting the level-0 goal.
            if (weight <= 95)                                               //만일 Weight가 95와 같거나 작다면?
            {
                // Either way the button ends up enabled; the guard only skips the write when it
                // already is.
                if (missionBtns[0].interactable == false)                   //만일 미션버튼 0의 Interactable이 false라면?
                {
                    missionBtns[0].interactable = true;                     //미션버튼 0의 Interactable을 true로 변경한다.
                }
            }
            else                                                            
            {
                // Claimability follows the value read on this refresh. A weight above the goal on
                // a later refresh switches the button back off even if it had been on.
                if (missionBtns[0].interactable == true)                    //만일 미션버튼 0의 Interactable이 true라면?
                {
                    missionBtns[0].interactable = false;                    //미션버튼 0의 Interactable을 false로 변경한다.
                }
            }
        }
		else if(missionLv[0] == 1)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[0].text = "90kg 달성";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[0].text = "Making 90kg";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[0].text = "90kg達成";
                missionInfoTxt[0].fontSize = 35;
            }
            // Level 1: 95 − 5 = 90 kg, so a weight of 91 leaves the button off and 90 turns it on.
            if (weight <= 90)
            {
                if (missionBtns[0].interactable == false)
                {
                    missionBtns[0].interactable = true;
                }
            }
            else
            {
                if (missionBtns[0].interactable == true)
                {
                    missionBtns[0].interactable = false;
                }
            }
        }
		else if(missionLv[0] == 2)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[0].text = "85kg 달성";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[0].text = "Making 85kg";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[0].text = "85kg達成";
                missionInfoTxt[0].fontSize = 35;
            }
            if (weight <= 85)
            {
                if (missionBtns[0].interactable == false)
                {
                    missionBtns[0].interactable = true;
                }
            }
            else
            {
                if (missionBtns[0].interactable == true)
                {
                    missionBtns[0].interactable = false;
                }
            }
        }
		else if(missionLv[0] == 3)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[0].text = "80kg 달성";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[0].text = "Making 80kg";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[0].text = "80kg達成";
                missionInfoTxt[0].fontSize = 35;
            }
            // Level 3: 95 − 15 = 80 kg.
            if (weight <= 80)
            {
                if (missionBtns[0].interactable == false)
                {
                    missionBtns[0].interactable = true;
                }
            }
            else
            {
                if (missionBtns[0].interactable == true)
                {
                    missionBtns[0].interactable = false;
                }
            }
        }
		else if(missionLv[0] == 4)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[0].text = "75kg 달성";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[0].text = "Making 75kg";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[0].text = "75kg達成";
                missionInfoTxt[0].fontSize = 35;
            }
            if (weight <= 75)
            {
                if (missionBtns[0].interactable == false)
                {
                    missionBtns[0].interactable = true;
                }
            }
            else
            {
                if (missionBtns[0].interactable == true)
                {
                    missionBtns[0].interactable = false;
                }
            }
        }
		else if(missionLv[0] == 5)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[0].text = "70kg 달성";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[0].text = "Making 70kg";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[0].text = "70kg達成";
                missionInfoTxt[0].fontSize = 35;
            }
            // Level 5: 95 − 25 = 70 kg.
            if (weight <= 70)
            {
                if (missionBtns[0].interactable == false)
                {
                    missionBtns[0].interactable = true;
                }
            }
            else
            {
                if (missionBtns[0].interactable == true)
                {
                    missionBtns[0].interactable = false;
                }
            }
        }
		else if(missionLv[0] == 6)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[0].text = "65kg 달성";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[0].text = "Making 65kg";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[0].text = "65kg達成";
                missionInfoTxt[0].fontSize = 35;
            }
            if (weight <= 65)
            {
                if (missionBtns[0].interactable == false)
                {
                    missionBtns[0].interactable = true;
                }
            }
            else
            {
                if (missionBtns[0].interactable == true)
                {
                    missionBtns[0].interactable = false;
                }
            }
        }
		else if(missionLv[0] == 7)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[0].text = "60kg 달성";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[0].text = "Making 60kg";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[0].text = "60kg達成";
                missionInfoTxt[0].fontSize = 35;
            }
            if (weight <= 60)
            {
                if (missionBtns[0].interactable == false)
                {
                    missionBtns[0].interactable = true;
                }
            }
            else
            {
                if (missionBtns[0].interactable == true)
                {
                    missionBtns[0].interactable = false;
                }
            }
        }
		else if(missionLv[0] == 8)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[0].text = "55kg 달성";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[0].text = "Making 55kg";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[0].text = "55kg達成";
                missionInfoTxt[0].fontSize = 35;
            }
            if (weight <= 55)
            {
                if (missionBtns[0].interactable == false)
                {
                    missionBtns[0].interactable = true;
                }
            }
            else
            {
                if (missionBtns[0].interactable == true)
                {
                    missionBtns[0].interactable = false;
                }
            }
        }
		else if(missionLv[0] == 9)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[0].text = "50kg 달성";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[0].text = "Making 50kg";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[0].text = "50kg達成";
                missionInfoTxt[0].fontSize = 35;
            }
            // Level 9: 95 − 45 = 50 kg.
            if (weight <= 50)
            {
                if (missionBtns[0].interactable == false)
                {
                    missionBtns[0].interactable = true;
                }
            }
            else
            {
                if (missionBtns[0].interactable == true)
                {
                    missionBtns[0].interactable = false;
                }
            }
        }
		else if(missionLv[0] == 10)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[0].text = "45kg 달성";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[0].text = "Making 45kg";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[0].text = "45kg達成";
                missionInfoTxt[0].fontSize = 35;
            }
            // Level 10 is the last weight goal, 45 kg. Clearing it moves the slot to level 11 and
            // into the finished branch below.
            if (weight <= 45)
            {
                if (missionBtns[0].interactable == false)
                {
                    missionBtns[0].interactable = true;
                }
            }
            else
            {
                if (missionBtns[0].interactable == true)
                {
                    missionBtns[0].interactable = false;
                }
            }
        }
		else
		{
            // Reached for any level outside 0–10. The finished text is shown, the button is forced
            // off without a guard, and MAX replaces the reward text.
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[0].text = "체중 감량 성공!!";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[0].text = "Weight loss success!";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[0].text = "体重減量成功!";
                missionInfoTxt[0].fontSize = 35;
            }
            // Forced off so the slot cannot be claimed past its last goal and the new-marker scan
            // does not count it.
            missionBtns[0].interactable = false;
			rewardTxt[0].text = "MAX";

		}
	}

	
	/// <summary>
	/// Health goals rise with level. Levels 0–10 need 1,000, 10,000, 50,000, 100,000, 500,000,
	/// 1,000,000, 5,000,000, 10,000,000, 50,000,000, 100,000,000 and 500,000,000. The button is
	/// enabled when health is at or above the goal, and level 11 and up is the finished state.
	/// </summary>
	private void CheckHealthMission()
	{
        // health is a ulong, so the int constants in the comparisons below are widened to ulong
        // before comparing.
        ulong health = dataMgr.GetHealth();


        // Same cut-off as weight: levels 0–10 show a number and later levels show MAX.
        if (missionLv[1] <= 10)
        {
            rewardTxt[1].text = rewardDumbbell[1].ToString();
        }

        if (missionLv[1] == 0)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[1].text = "체력 1000 만들기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[1].text = "Making 1000 Health";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[1].text = "体力1000作成。";
                missionInfoTxt[1].fontSize = 35;
            }
            // Example: health 999 at level 0 leaves the button off; 1,000 turns it on.
            if (health >= 1000)
            {
                if (missionBtns[1].interactable == false)
                {
                    missionBtns[1].interactable = true;
                }
            }
            else
            {
                if (missionBtns[1].interactable == true)
                {
                    missionBtns[1].interactable = false;
                }
            }
        }
		else if(missionLv[1] == 1)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[1].text = "체력 1만 만들기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[1].text = "Making 1b Health";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[1].text = "体力1b作成。";
                missionInfoTxt[1].fontSize = 35;
            }
            // Only the compared constant decides claimability; the label strings are display text
            // and are never parsed.
            if (health >= 10000)
            {
                if (missionBtns[1].interactable == false)
                {
                    missionBtns[1].interactable = true;
                }
            }
            else
            {
                if (missionBtns[1].interactable == true)
                {
                    missionBtns[1].interactable = false;
                }
            }
        }
		else if(missionLv[1] == 2)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[1].text = "체력 5만 만들기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[1].text = "Making 5b Health";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[1].text = "体力5b作成。";
                missionInfoTxt[1].fontSize = 35;
            }
            if (health >= 50000)
            {
                if (missionBtns[1].interactable == false)
                {
                    missionBtns[1].interactable = true;
                }
            }
            else
            {
                if (missionBtns[1].interactable == true)
                {
                    missionBtns[1].interactable = false;
                }
            }
        }
		else if(missionLv[1] == 3)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[1].text = "체력 10만 만들기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[1].text = "Making 10b Health";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[1].text = "体力10b作成。";
                missionInfoTxt[1].fontSize = 35;
            }
            // Level 3 needs 100,000; the next level, 4, needs five times that.
            if (health >= 100000)
            {
                if (missionBtns[1].interactable == false)
                {
                    missionBtns[1].interactable = true;
                }
            }
            else
            {
                if (missionBtns[1].interactable == true)
                {
                    missionBtns[1].interactable = false;
                }
            }
        }
		else if(missionLv[1] == 4)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[1].text = "체력 50만 만들기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[1].text = "Making 50b Health";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[1].text = "体力50b作成。";
                missionInfoTxt[1].fontSize = 35;
            }
            if (health >= 500000)
            {
                if (missionBtns[1].interactable == false)
                {
                    missionBtns[1].interactable = true;
                }
            }
            else
            {
                if (missionBtns[1].interactable == true)
                {
                    missionBtns[1].interactable = false;
                }
            }
        }
		else if(missionLv[1] == 5)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[1].text = "체력 100만 만들기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[1].text = "Making 100b Health";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[1].text = "体力100b作成。";
                missionInfoTxt[1].fontSize = 35;
            }
            if (health >= 1000000)
            {
                if (missionBtns[1].interactable == false)
                {
                    missionBtns[1].interactable = true;
                }
            }
            else
            {
                if (missionBtns[1].interactable == true)
                {
                    missionBtns[1].interactable = false;
                }
            }
        }
		else if(missionLv[1] == 6)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[1].text = "체력 500만 만들기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[1].text = "Making 500b Health";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[1].text = "体力500b作成。";
                missionInfoTxt[1].fontSize = 35;
            }
            if (health >= 5000000)
            {
                if (missionBtns[1].interactable == false)
                {
                    missionBtns[1].interactable = true;
                }
            }
            else
            {
                if (missionBtns[1].interactable == true)
                {
                    missionBtns[1].interactable = false;
                }
            }
        }
		else if(missionLv[1] == 7)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[1].text = "체력 1000만 만들기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[1].text = "Making 1000b Health";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[1].text = "体力1000b作成。";
                missionInfoTxt[1].fontSize = 35;
            }
            if (health >= 10000000)
            {
                if (missionBtns[1].interactable == false)
                {
                    missionBtns[1].interactable = true;
                }
            }
            else
            {
                if (missionBtns[1].interactable == true)
                {
                    missionBtns[1].interactable = false;
                }
            }
        }
		else if(missionLv[1] == 8)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[1].text = "체력 5000만 만들기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[1].text = "Making 5000b Health";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[1].text = "体力5000b作成。";
                missionInfoTxt[1].fontSize = 35;
            }
            if (health >= 50000000)
            {
                if (missionBtns[1].interactable == false)
                {
                    missionBtns[1].interactable = true;
                }
            }
            else
            {
                if (missionBtns[1].interactable == true)
                {
                    missionBtns[1].interactable = false;
                }
            }
        }
		else if(missionLv[1] == 9)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[1].text = "체력 1억 만들기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[1].text = "Making 1c Health";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[1].text = "体力1c作成。";
                missionInfoTxt[1].fontSize = 35;
            }
            // Level 9 needs 100,000,000, which still fits in int, so the constant is an int
            // widened to ulong.
            if (health >= 100000000)
            {
                if (missionBtns[1].interactable == false)
                {
                    missionBtns[1].interactable = true;
                }
            }
            else
            {
                if (missionBtns[1].interactable == true)
                {
                    missionBtns[1].interactable = false;
                }
            }
        }
		else if(missionLv[1] == 10)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[1].text = "체력 5억 만들기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[1].text = "Making 5c Health";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[1].text = "体力5c作成。";
                missionInfoTxt[1].fontSize = 35;
            }
            // Level 10 is the last health goal; clearing it moves the slot to level 11 and the
            // finished branch.
            if (health >= 500000000)
            {
                if (missionBtns[1].interactable == false)
                {
                    missionBtns[1].interactable = true;
                }
            }
            else
            {
                if (missionBtns[1].interactable == true)
                {
                    missionBtns[1].interactable = false;
                }
            }
        }
		else
		{
            // Reached for any level outside 0–10. It shows the finished text, disables the button
            // and writes MAX.
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[1].text = "엄청난 체력 달성!";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[1].text = "Achieved great physical!";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[1].text = "大した體力になった。";
                missionInfoTxt[1].fontSize = 35;
            }
            missionBtns[1].interactable = false;
			rewardTxt[1].text = "MAX";

		}
	}

	

	/// <summary>
	/// Charm goals for levels 0–7 are 10, 100, 500, 1,500, 4,500, 7,000, 15,000 and 40,000. A goal
	/// is met at or above its value, and level 8 and up is the finished state.
	/// </summary>
	private void CheckCharmMission()
	{
        // charm is read as an int, unlike health and gold.
        int charm = dataMgr.GetCharm();


        // The cut-off is 7 here, matching the eight charm levels, so level 8 reaches the MAX
        // branch.
        if (missionLv[2] <= 7)
        {
            rewardTxt[2].text = rewardDumbbell[2].ToString();
        }
        if (missionLv[2] == 0)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[2].text = "♡ 10 만들기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[2].text = "Making ♡ 10";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[2].text = "♡10作成";
                missionInfoTxt[2].fontSize = 35;
            }
            // Example: a charm of 9 at level 0 leaves the button off; 10 turns it on.
            if (charm >= 10)
            {
                if (missionBtns[2].interactable == false)
                {
                    missionBtns[2].interactable = true;
                }
            }
            else
            {
                if (missionBtns[2].interactable == true)
                {
                    missionBtns[2].interactable = false;
                }
            }
        }
		else if(missionLv[2] == 1)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[2].text = "♡ 100 만들기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[2].text = "Making ♡ 100";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[2].text = "♡100作成";
                missionInfoTxt[2].fontSize = 35;
            }
            if (charm >= 100)
            {
                if (missionBtns[2].interactable == false)
                {
                    missionBtns[2].interactable = true;
                }
            }
            else
            {
                if (missionBtns[2].interactable == true)
                {
                    missionBtns[2].interactable = false;
                }
            }
        }
		else if(missionLv[2] == 2)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[2].text = "♡ 500 만들기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[2].text = "Making ♡ 500";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[2].text = "♡500作成";
                missionInfoTxt[2].fontSize = 35;
            }
            if (charm >= 500)
            {
                if (missionBtns[2].interactable == false)
                {
                    missionBtns[2].interactable = true;
                }
            }
            else
            {
                if (missionBtns[2].interactable == true)
                {
                    missionBtns[2].interactable = false;
                }
            }
        }
		else if(missionLv[2] == 3)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[2].text = "♡ 1500 만들기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[2].text = "Making ♡ 1500";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[2].text = "♡1500作成";
                missionInfoTxt[2].fontSize = 35;
            }
            // Level 3 needs 1,500, three times the level-2 goal of 500.
            if (charm >= 1500)
            {
                if (missionBtns[2].interactable == false)
                {
                    missionBtns[2].interactable = true;
                }
            }
            else
            {
                if (missionBtns[2].interactable == true)
                {
                    missionBtns[2].interactable = false;
                }
            }
        }
		else if(missionLv[2] == 4)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[2].text = "♡ 4500 만들기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[2].text = "Making ♡ 4500";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[2].text = "♡4500作成";
                missionInfoTxt[2].fontSize = 35;
            }
            if (charm >= 4500)
            {
                if (missionBtns[2].interactable == false)
                {
                    missionBtns[2].interactable = true;
                }
            }
            else
            {
                if (missionBtns[2].interactable == true)
                {
                    missionBtns[2].interactable = false;
                }
            }
        }
		else if(missionLv[2] == 5)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[2].text = "♡ 7000 만들기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[2].text = "Making ♡ 7000";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[2].text = "♡7000作成";
                missionInfoTxt[2].fontSize = 35;
            }
            if (charm >= 7000)
            {
                if (missionBtns[2].interactable == false)
                {
                    missionBtns[2].interactable = true;
                }
            }
            else
            {
                if (missionBtns[2].interactable == true)
                {
                    missionBtns[2].interactable = false;
                }
            }
        }
		else if(missionLv[2] == 6)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[2].text = "♡ 15000 만들기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[2].text = "Making ♡ 15000";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[2].text = "♡15000作成";
                missionInfoTxt[2].fontSize = 35;
            }
            if (charm >= 15000)
            {
                if (missionBtns[2].interactable == false)
                {
                    missionBtns[2].interactable = true;
                }
            }
            else
            {
                if (missionBtns[2].interactable == true)
                {
                    missionBtns[2].interactable = false;
                }
            }
        }
		else if(missionLv[2] == 7)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[2].text = "♡ 40000 만들기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[2].text = "Making ♡ 40000";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[2].text = "♡40000作成";
                missionInfoTxt[2].fontSize = 35;
            }
            // Level 7 is the last charm goal; clearing it moves the slot to level 8 and the
            // finished branch.
            if (charm >= 40000)
            {
                if (missionBtns[2].interactable == false)
                {
                    missionBtns[2].interactable = true;
                }
            }
            else
            {
                if (missionBtns[2].interactable == true)
                {
                    missionBtns[2].interactable = false;
                }
            }
        }
		else
		{
            // Reached for any level outside 0–7. It shows the finished text, disables the button
            // and writes MAX.
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[2].text = "치명적 매력의 소유자";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[2].text = "Owner of great charm";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[2].text = "致命的な魅力の持ち主";
                missionInfoTxt[2].fontSize = 35;
            }
            missionBtns[2].interactable = false;
			rewardTxt[2].text = "MAX";

		}
	}
    /// <summary>
    /// Body goals compare the code returned by dataMgr.GetBodyState() rather than a threshold.
    /// Level 0 needs state 1, level 1 needs state 2, and level 2 accepts any state above 2. Level 3
    /// and up is the finished state.
    /// </summary>
    private void CheckBodyMission()
    {
        // Read once, so all three level tests use the same state code.
        int bodyState = dataMgr.GetBodyState();

     
        // Levels 0–2 show 3, 5 or 10, the values chosen in SetMissionData.
        if (missionLv[3] <= 2)
        {
            rewardTxt[3].text = rewardDumbbell[3].ToString();
        }



        if (missionLv[3] == 0)
        {
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[3].text = "비만 탈출![뚱뚱]체형 만들기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[3].text = "Making the body [Fat]!";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[3].text = "肥満から脱出![ぽっちゃり]体形作り";
                // This slot uses size 24 for language 3, smaller than the 35 the other slots use.
                missionInfoTxt[3].fontSize = 24;
            }


            // Exact match: at level 0 a state of 2 or more leaves the button off. Each of the
            // first two levels can only be claimed while the state equals its required code.
            if (bodyState == 1)
            {
                if (missionBtns[3].interactable == false)
                {
                    missionBtns[3].interactable = true;
                }
            }
            else
            {
                if (missionBtns[3].interactable == true)
                {
                    missionBtns[3].interactable = false;
                }
            }
        }
        else if (missionLv[3] == 1)
        {
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[3].text = "S라인이 보여! [표준]체형 도전!";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[3].text = "Making the body [Normal]";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[3].text = "Sラインが見える! [標準]体形標準!";
                missionInfoTxt[3].fontSize = 24;
            }

            // Level 1 likewise needs exactly state 2; states 1 and 3 both leave it off.
            if (bodyState == 2)
            {
                if (missionBtns[3].interactable == false)
                {
                    missionBtns[3].interactable = true;
                }
            }
            else
            {
                if (missionBtns[3].interactable == true)
                {
                    missionBtns[3].interactable = false;
                }
            }
        }
        else if (missionLv[3] == 2)
        {
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[3].text = "[머슬형] 또는 [섹시형]으로 변화";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[3].text = "Making the body [Muscle or Sexy]";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[3].text = "筋肉型やセクシー型で変化";
                missionInfoTxt[3].fontSize = 24;
            }


            // Any code above 2 qualifies, so for example both 3 and 4 enable the last body goal.
            if (bodyState > 2)
            {
                if (missionBtns[3].interactable == false)
                {
                    missionBtns[3].interactable = true;
                }
            }
            else
            {
                if (missionBtns[3].interactable == true)
                {
                    missionBtns[3].interactable = false;
                }
            }
        }
        else
        {
            // Reached for any level outside 0–2. It shows the finished text, disables the button
            // and writes MAX.
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[3].text = "완벽한 내 모습♡";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[3].text = "Perfectly mine♡";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[3].text = "完璧な自分の姿♡";
                missionInfoTxt[3].fontSize = 24;
            }
            missionBtns[3].interactable = false;
            rewardTxt[3].text = "MAX";
        }
    }


    /// <summary>
    /// Gold goals for levels 0–7 are 1,000,000, 3,000,000, 10,000,000, 50,000,000, 100,000,000,
    /// 1,000,000,000, 10,000,000,000 and 100,000,000,000. A goal is met at or above its value, and
    /// level 8 and up is the finished state.
    /// </summary>
    private void CheckGoldMission()
	{
        // A ulong is needed because the two highest goals exceed the int range.
        ulong gold = dataMgr.GetGold();


        // The cut-off is 7, matching the eight gold levels.
        if (missionLv[4] <= 7)
        {
            rewardTxt[4].text = rewardDumbbell[4].ToString();
        }
        if (missionLv[4] == 0)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[4].text = "100만원 모으기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[4].text = "Collecting 100b gold";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[4].text = "100b集め";
                missionInfoTxt[4].fontSize = 35;
            }
            // Example: 999,999 gold at level 0 leaves the button off; 1,000,000 turns it on.
            if (gold >= 1000000)
            {
                if (missionBtns[4].interactable == false)
                {
                    missionBtns[4].interactable = true;
                }
            }
            else
            {
                if (missionBtns[4].interactable == true)
                {
                    missionBtns[4].interactable = false;
                }
            }
        }
		else if(missionLv[4] == 1)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[4].text = "300만원 모으기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[4].text = "Collecting 300b gold";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[4].text = "300b集め";
                missionInfoTxt[4].fontSize = 35;
            }
            if (gold >= 3000000)
            {
                if (missionBtns[4].interactable == false)
                {
                    missionBtns[4].interactable = true;
                }
            }
            else
            {
                if (missionBtns[4].interactable == true)
                {
                    missionBtns[4].interactable = false;
                }
            }
        }
		else if(missionLv[4] == 2)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[4].text = "1000만원 모으기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[4].text = "Collecting 1000b gold";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[4].text = "1000b集め";
                missionInfoTxt[4].fontSize = 35;
            }
            if (gold >= 10000000)
            {
                if (missionBtns[4].interactable == false)
                {
                    missionBtns[4].interactable = true;
                }
            }
            else
            {
                if (missionBtns[4].interactable == true)
                {
                    missionBtns[4].interactable = false;
                }
            }
        }
		else if(missionLv[4] == 3)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[4].text = "5000만원 모으기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[4].text = "Collecting 5000b gold";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[4].text = "5000b集め";
                missionInfoTxt[4].fontSize = 35;
            }
            if (gold >= 50000000)
            {
                if (missionBtns[4].interactable == false)
                {
                    missionBtns[4].interactable = true;
                }
            }
            else
            {
                if (missionBtns[4].interactable == true)
                {
                    missionBtns[4].interactable = false;
                }
            }
        }
		else if(missionLv[4] == 4)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[4].text = "1억원 모으기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[4].text = "Collecting 1c gold";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[4].text = "1c集め";
                missionInfoTxt[4].fontSize = 35;
            }
            if (gold >= 100000000)
            {
                if (missionBtns[4].interactable == false)
                {
                    missionBtns[4].interactable = true;
                }
            }
            else
            {
                if (missionBtns[4].interactable == true)
                {
                    missionBtns[4].interactable = false;
                }
            }
        }
		else if(missionLv[4] == 5)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[4].text = "10억원 모으기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[4].text = "Collecting 10c gold";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[4].text = "10c集め";
                missionInfoTxt[4].fontSize = 35;
            }
            // 1,000,000,000 still fits in int, so this constant is an int widened to ulong.
            if (gold >= 1000000000)
            {
                if (missionBtns[4].interactable == false)
                {
                    missionBtns[4].interactable = true;
                }
            }
            else
            {
                if (missionBtns[4].interactable == true)
                {
                    missionBtns[4].interactable = false;
                }
            }
        }
		else if(missionLv[4] == 6)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[4].text = "100억원 모으기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[4].text = "Collecting 100c gold";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[4].text = "100c集め";
                missionInfoTxt[4].fontSize = 35;
            }
            // 10,000,000,000 does not fit in int, so the literal is a long constant. C# converts
            // it to ulong for the comparison because it is a non-negative constant.
            if (gold >= 10000000000)
            {
                if (missionBtns[4].interactable == false)
                {
                    missionBtns[4].interactable = true;
                }
            }
            else
            {
                if (missionBtns[4].interactable == true)
                {
                    missionBtns[4].interactable = false;
                }
            }
        }
		else if(missionLv[4] == 7)
		{
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[4].text = "1000억원 모으기";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[4].text = "Collecting 1000c gold";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[4].text = "1000c集め";
                missionInfoTxt[4].fontSize = 35;
            }
            // Level 7 is the last gold goal, ten times the level-6 goal; clearing it moves the
            // slot to the finished branch.
            if (gold >= 100000000000)
            {
                if (missionBtns[4].interactable == false)
                {
                    missionBtns[4].interactable = true;
                }
            }
            else
            {
                if (missionBtns[4].interactable == true)
                {
                    missionBtns[4].interactable = false;
                }
            }
        }
		else
		{
            // Reached for any level outside 0–7. It shows the finished text, disables the button
            // and writes MAX.
            if (dataMgr.languageNum == 1)
            {
                missionInfoTxt[4].text = "만수르! 기다려!";
            }
            if (dataMgr.languageNum == 2)
            {
                missionInfoTxt[4].text = "You're rich!";
            }
            if (dataMgr.languageNum == 3)
            {
                missionInfoTxt[4].text = "私は金持ちだ！";
                missionInfoTxt[4].fontSize = 35;
            }
            missionBtns[4].interactable = false;
			rewardTxt[4].text = "MAX";

		}
	}


	
	/// <summary>
	/// Claim handler for slot num. It pays the reward of the level being cleared and then advances
	/// the level. It does not check the goal itself; it relies on the button being interactable
	/// only when the Check method found the goal met. SetMissionData must have run for num first,
	/// or rewardDumbbell[num] is still 0.
	/// </summary>
	public void ButtonClearMission(int num)
	{
        // The sound plays before any data changes.
        soundMgr.GetDumbbellSoundOn();                                      //SoundMgr의 GetDumbbellSoundOn 함수 호출.

		int dumbbell = dataMgr.GetDumbbell();							    //Dumbbell에 DataMgr의 GetDumbbell()을 반환한다.
		// Uses the reward set for the current level, before the increment. Example: clearing body
		// level 0 adds 3, so a count of 12 becomes 15.
		dumbbell = dumbbell + rewardDumbbell[num];							//Dumbbell에 Dumbbell 더하기 RewardDumbbell i를 할당한다.
		// The dumbbell count is saved before the level moves, so payment and level change are two
		// separate writes to dataMgr.
		dataMgr.SetDumbbell(dumbbell);
		// Advances the cached level by one; for example weight level 3 becomes 4, whose goal is 75
		// kg.
		missionLv[num]++;
		
		// Must come before SetMissionData, which reloads the level from dataMgr; in the other
		// order the redraw would show the old level again.
		dataMgr.SetMissionLevel(num, missionLv[num]);
        // Redraws the text, reward and button for the new level. It also recomputes newImage,
        // which goes off if this was the only claimable slot and the new goal is not yet met.
        SetMissionData(num);
	}
}
