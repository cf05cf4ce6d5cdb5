/*
 * Runs eight timed meal payouts. SetMealData reads each meal's level from dataMgr and looks up
 * three values in fixed per-level tables: the reward, the bonus for the next upgrade and the
 * upgrade price. It then writes the shop texts and button states. Update counts each bought meal's
 * slider down every frame; when a slider empties, AddMealHealth adds that meal's reward to the
 * health stored in dataMgr, doubled while the 30-second meal skill from AddMealSkill is running.
 * ButtonUpgradeMeal spends gold to lower a meal's level by one and saves both values. Levels count
 * downward: 20 means not yet bought and 1 is the top level.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MealManager : MonoBehaviour
{
	public Transform mainCanvas;

	/// <summary>
	/// These inspector arrays are indexed by meal number 0 to 7 and need at least mealSize
	/// elements, because every loop runs to mealSize without checking their lengths.
	/// </summary>
	public Text[] rewardTxt;
	public Text[] addRewardTxt;
	public Text[] upgradeTxt;
	public Text[] mealTimeTxt;
	public Button[] mealBtns;
	public Slider[] mealTimeSlider;
	/// <summary>
	/// One badge shared by all meals. SetMealData turns it on when any meal below the top level is
	/// affordable and turns it off when none is.
	/// </summary>
	public GameObject newImage;

	public DataManager dataMgr;
	public ShopManager shopMgr;
	public SoundManager soundMgr;

	public GameObject mealSKillImg;
	public Slider mealSkillSlider;
	/// <summary>
	/// True from AddMealSkill until the skill slider reaches 0 in Update. While it is true,
	/// AddMealHealth pays twice the reward.
	/// </summary>
	bool mealSkill;
	/// <summary>
	/// Set to 30 and copied into mealSkillSlider. The countdown itself runs on
	/// mealSkillSlider.value, not on this field.
	/// </summary>
	float skillTimeLeft;

	/// <summary>
	/// Bound for every per-meal loop; it matches the length of the arrays below.
	/// </summary>
	int mealSize = 8;
	/// <summary>
	/// Meal levels loaded by SetMealData, from 20 (not bought) down to 1 (top). Before the first
	/// SetMealData call every entry is 0, which passes Update's &lt; 20 test, so timers run but pay
	/// mealReward's default of 0.
	/// </summary>
	int[] mealLv = new int[8];
	/// <summary>
	/// Health paid per cycle at the current level. int is enough here: the largest table value,
	/// 20000000, still fits when doubled.
	/// </summary>
	int[] mealReward = new int[8];
	/// <summary>
	/// Bonus shown for the next upgrade; it is 0 at levels 20 and 1.
	/// </summary>
	int[] addReward = new int[8];
	/// <summary>
	/// Gold price of the next upgrade. It is ulong because later table values go far beyond int's
	/// range, up to 300000000000 for meal 7 at level 2.
	/// </summary>
	ulong[] upgradeGold = new ulong[8];
	/// <summary>
	/// Cycle length in seconds per meal: meal 0 pays every 3 s and meal 7 every 100 s. Start and
	/// AddMealHealth refill the sliders from this array.
	/// </summary>
	float[] mealTimeLeft = new float[] { 3, 6, 10, 15, 35, 50, 75, 100};

	void Start()
	{
		// Fills every meal's slider to its full cycle before the first Update. A meal's first
		// payment therefore comes one full cycle after it starts counting.
		for (int i = 0; i < mealSize; i++)
		{
			mealTimeSlider[i].maxValue = mealTimeLeft[i];
			mealTimeSlider[i].value = mealTimeLeft[i];

			// languageNum values 1, 2 and 3 pick the seconds suffix, and any other value leaves
			// the text unchanged. The same three-way choice recurs throughout the class.
			if (dataMgr.languageNum == 1)
				mealTimeTxt[i].text = ((int)mealTimeLeft[i]).ToString() + "초";
			else if(dataMgr.languageNum == 2)
				mealTimeTxt[i].text = ((int)mealTimeLeft[i]).ToString() + "s";
			else if (dataMgr.languageNum == 3)
				mealTimeTxt[i].text = ((int)mealTimeLeft[i]).ToString() + "秒";

		}
	}

	/// <summary>
	/// Each frame advances the timers of bought meals (level below 20) and the meal skill
	/// countdown.
	/// </summary>
	void Update()
	{
		for (int i = 0; i < mealSize; i++)
		{
			// Level-20 meals are skipped, so their sliders stay full until the meal is bought.
			if (mealLv[i] < 20 && mealTimeSlider[i].value > 0)
			{
				// A Slider clamps its value to its range, so with a minimum of 0 the value lands
				// on 0 instead of going negative.
				mealTimeSlider[i].value -= Time.deltaTime;

				// Shows whole seconds rounded up: 2.4 s left displays 3 and 0.2 s displays 1.
				if (dataMgr.languageNum == 1)
					mealTimeTxt[i].text = ((int)mealTimeSlider[i].value+1).ToString() + "초";
				else if (dataMgr.languageNum == 2)
					mealTimeTxt[i].text = ((int)mealTimeSlider[i].value+1).ToString() + "s";
				else if (dataMgr.languageNum == 3)
					mealTimeTxt[i].text = ((int)mealTimeSlider[i].value+1).ToString() + "秒";


				// The cycle has finished, so pay out and restart. AddMealHealth also resets the
				// value, so the next frame starts a fresh countdown.
				if (mealTimeSlider[i].value <= 0)
				{
					// Restores the slider's maximum to the cycle length before AddMealHealth
					// refills the value to the same number.
					mealTimeSlider[i].maxValue = mealTimeLeft[i];
					AddMealHealth(i);
				}
			}
		}

		// The skill countdown runs only after AddMealSkill has set mealSkill and filled the
		// slider.
		if (mealSkill && mealSkillSlider.value > 0)
		{
			mealSkillSlider.value -= Time.deltaTime;
			if (mealSkillSlider.value <= 0)
			{
				// Ends the skill: later payments are single again, the icon hides, and
				// shopMgr.CheckButtonLock receives 2 and false, mirroring the 2 and true call in
				// AddMealSkill.
				mealSkill = false;
				mealSKillImg.SetActive(false);
				shopMgr.CheckButtonLock(2, false);
			}
		}
	}

	/// <summary>
	/// Starts or restarts the meal skill for 30 seconds. Calling it while the skill is active
	/// refills the slider to 30 rather than adding time.
	/// </summary>
	public void AddMealSkill()
	{
		mealSKillImg.SetActive(true);
		skillTimeLeft = 30f;
		mealSkillSlider.maxValue = skillTimeLeft;
		mealSkillSlider.value = skillTimeLeft;
		mealSkill = true;
		// Passes 2 and true to shopMgr.CheckButtonLock; Update passes 2 and false when the
		// countdown ends.
		shopMgr.CheckButtonLock(2, true);
	}

	/// <summary>
	/// Pays one meal's cycle reward into health and refills its timer. It is called only from
	/// Update, when that meal's slider empties.
	/// </summary>
	void AddMealHealth(int num)
	{
		// Reads, adds to and writes back the whole health value through dataMgr rather than
		// keeping a local total.
		ulong oldHealth = dataMgr.GetHealth();

		if (!mealSkill)
		{
			// Example: meal 0 at level 19 adds 10 per cycle, or 20 while the skill is active.
			oldHealth += (ulong)mealReward[num];
			StartCoroutine(PlayHealthAnim(mealReward[num]));
		}
		else
		{
			// The doubling is done in int before the cast; the largest reward, 20000000, gives
			// 40000000, well inside int.
			oldHealth += (ulong)(mealReward[num]*2);
			StartCoroutine(PlayHealthAnim(mealReward[num] * 2));
		}
		
		// Health is saved before the slider is refilled. The floating-text coroutine started above
		// runs on its own for 0.3 s.
		dataMgr.SetHealth(oldHealth);

		// Refills the timer to the full cycle length.
		mealTimeSlider[num].value = mealTimeLeft[num];
	}	

	// 보충제 데이터 설정
	public void SetMealData()
	{
		// 보충제 레벨 로드 (1~20)
		for (int i = 0; i < mealLv.Length; i++)
		{
			// Reads every meal level from dataMgr; the tables below turn each level into
			// mealReward, upgradeGold and addReward. A level outside 1 to 20 matches no row, so
			// that meal keeps whatever values it held before.
			mealLv[i] = dataMgr.GetMealLevel(i);
		}

		// 닭가슴살
		if (mealLv[0] == 20)
		{
			// Level 20 row: the meal is not bought, so it pays nothing. upgradeGold is the price
			// of the first purchase, and the reward text for this level is set separately further
			// down.
			mealReward[0] = 0;
			upgradeGold[0] = 1000;
			addReward[0] = 0;
		}
		else if (mealLv[0] == 19)
		{
			// Each row holds the payout at this level, the price to go one level lower and the
			// bonus shown for that upgrade. Example: at level 18 meal 0 pays 20 and shows +30, and
			// level 17 then pays 50.
			mealReward[0] = 10;
			upgradeGold[0] = 3000;
			addReward[0] = 10;
		}
		else if (mealLv[0] == 18)
		{
			mealReward[0] = 20;
			upgradeGold[0] = 8000;
			addReward[0] = 30;
		}
		else if (mealLv[0] == 17)
		{
			mealReward[0] = 50;
			upgradeGold[0] = 15000;
			addReward[0] = 50;
		}
		else if (mealLv[0] == 16)
		{
			mealReward[0] = 100;
			upgradeGold[0] = 30000;
			addReward[0] = 70;
		}
		else if (mealLv[0] == 15)
		{
			mealReward[0] = 170;
			upgradeGold[0] = 60000;
			addReward[0] = 100;
		}
		else if (mealLv[0] == 14)
		{
			mealReward[0] = 270;
			upgradeGold[0] = 100000;
			addReward[0] = 170;
		}
		else if (mealLv[0] == 13)
		{
			mealReward[0] = 440;
			upgradeGold[0] = 150000;
			addReward[0] = 260;
		}
		else if (mealLv[0] == 12)
		{
			mealReward[0] = 700;
			upgradeGold[0] = 220000;
			addReward[0] = 350;
		}
		else if (mealLv[0] == 11)
		{
			mealReward[0] = 1000;
			upgradeGold[0] = 300000;
			addReward[0] = 480;
		}
		else if (mealLv[0] == 10)
		{
			mealReward[0] = 1400;
			upgradeGold[0] = 400000;
			addReward[0] = 550;
		}
		else if (mealLv[0] == 9)
		{
			mealReward[0] = 1800;
			upgradeGold[0] = 550000;
			addReward[0] = 650;
		}
		else if (mealLv[0] == 8)
		{
			mealReward[0] = 2300;
			upgradeGold[0] = 750000;
			addReward[0] = 800;
		}
		else if (mealLv[0] == 7)
		{
			mealReward[0] = 2900;
			upgradeGold[0] = 1100000;
			addReward[0] = 1050;
		}
		else if (mealLv[0] == 6)
		{
			mealReward[0] = 3700;
			upgradeGold[0] = 1500000;
			addReward[0] = 1420;
		}
		else if (mealLv[0] == 5)
		{
			mealReward[0] = 4500;
			upgradeGold[0] = 2000000;
			addReward[0] = 1800;
		}
		else if (mealLv[0] == 4)
		{
			mealReward[0] = 5500;
			upgradeGold[0] = 3000000;
			addReward[0] = 2300;
		}
		else if (mealLv[0] == 3)
		{
			mealReward[0] = 6600;
			upgradeGold[0] = 4500000;
			addReward[0] = 2500;
		}
		else if (mealLv[0] == 2)
		{
			mealReward[0] = 8000;
			upgradeGold[0] = 7000000;
			addReward[0] = 2900;
		}
		else if (mealLv[0] == 1)
		{
			// Level 1 is the top: there is no price and no bonus, and the UI loop shows MAX and
			// disables the button.
			mealReward[0] = 9500;
			upgradeGold[0] = 0;
			addReward[0] = 0;
		}

		// 포카리스웨트
		if (mealLv[1] == 20)
		{
			// Every meal's table has the same shape: level 20 has a price only, levels 19 to 2
			// have a reward, a price and a bonus, and level 1 has a reward only.
			mealReward[1] = 0;
			upgradeGold[1] = 5000;
			addReward[1] = 0;
		}
		else if (mealLv[1] == 19)
		{
			mealReward[1] = 50;
			upgradeGold[1] = 10000;
			addReward[1] = 30;
		}
		else if (mealLv[1] == 18)
		{
			mealReward[1] = 80;
			upgradeGold[1] = 30000;
			addReward[1] = 50;
		}
		else if (mealLv[1] == 17)
		{
			mealReward[1] = 130;
			upgradeGold[1] = 100000;
			addReward[1] = 80;
		}
		else if (mealLv[1] == 16)
		{
			mealReward[1] = 210;
			upgradeGold[1] = 250000;
			addReward[1] = 150;
		}
		else if (mealLv[1] == 15)
		{
			mealReward[1] = 360;
			upgradeGold[1] = 400000;
			addReward[1] = 270;
		}
		else if (mealLv[1] == 14)
		{
			mealReward[1] = 630;
			upgradeGold[1] = 600000;
			addReward[1] = 350;
		}
		else if (mealLv[1] == 13)
		{
			mealReward[1] = 980;
			upgradeGold[1] = 800000;
			addReward[1] = 490;
		}
		else if (mealLv[1] == 12)
		{
			mealReward[1] = 1470;
			upgradeGold[1] = 1000000;
			addReward[1] = 630;
		}
		else if (mealLv[1] == 11)
		{
			mealReward[1] = 2100;
			upgradeGold[1] = 1300000;
			addReward[1] = 800;
		}
		else if (mealLv[1] == 10)
		{
			mealReward[1] = 2900;
			upgradeGold[1] = 1750000;
			addReward[1] = 1000;
		}
		else if (mealLv[1] == 9)
		{
			mealReward[1] = 3900;
			upgradeGold[1] = 2300000;
			addReward[1] = 1250;
		}
		else if (mealLv[1] == 8)
		{
			mealReward[1] = 5150;
			upgradeGold[1] = 3000000;
			addReward[1] = 1550;
		}
		else if (mealLv[1] == 7)
		{
			mealReward[1] = 6700;
			upgradeGold[1] = 4000000;
			addReward[1] = 2000;
		}
		else if (mealLv[1] == 6)
		{
			mealReward[1] = 8700;
			upgradeGold[1] = 5500000;
			addReward[1] = 2600;
		}
		else if (mealLv[1] == 5)
		{
			mealReward[1] = 11300;
			upgradeGold[1] = 7500000;
			addReward[1] = 3100;
		}
		else if (mealLv[1] == 4)
		{
			mealReward[1] = 14400;
			upgradeGold[1] = 10000000;
			addReward[1] = 3800;
		}
		else if (mealLv[1] == 3)
		{
			mealReward[1] = 18200;
			upgradeGold[1] = 15000000;
			addReward[1] = 4500;
		}
		else if (mealLv[1] == 2)
		{
			mealReward[1] = 22700;
			upgradeGold[1] = 21000000;
			addReward[1] = 5500;
		}
		else if (mealLv[1] == 1)
		{
			mealReward[1] = 28200;
			upgradeGold[1] = 0;
			addReward[1] = 0;
		}

		// 닭가슴살 샐러드
		if (mealLv[2] == 20)
		{
			mealReward[2] = 0;
			upgradeGold[2] = 30000;
			addReward[2] = 0;
		}
		else if (mealLv[2] == 19)
		{
			mealReward[2] = 100;
			upgradeGold[2] = 100000;
			addReward[2] = 50;
		}
		else if (mealLv[2] == 18)
		{
			mealReward[2] = 150;
			upgradeGold[2] = 350000;
			addReward[2] = 100;
		}
		else if (mealLv[2] == 17)
		{
			mealReward[2] = 250;
			upgradeGold[2] = 600000;
			addReward[2] = 170;
		}
		else if (mealLv[2] == 16)
		{
			mealReward[2] = 420;
			upgradeGold[2] = 900000;
			addReward[2] = 260;
		}
		else if (mealLv[2] == 15)
		{
			mealReward[2] = 680;
			upgradeGold[2] = 1300000;
			addReward[2] = 370;
		}
		else if (mealLv[2] == 14)
		{
			mealReward[2] = 1050;
			upgradeGold[2] = 1900000;
			addReward[2] = 490;
		}
		else if (mealLv[2] == 13)
		{
			mealReward[2] = 1540;
			upgradeGold[2] = 2400000;
			addReward[2] = 630;
		}
		else if (mealLv[2] == 12)
		{
			mealReward[2] = 2170;
			upgradeGold[2] = 3000000;
			addReward[2] = 830;
		}
		else if (mealLv[2] == 11)
		{
			mealReward[2] = 3000;
			upgradeGold[2] = 3800000;
			addReward[2] = 1050;
		}
		else if (mealLv[2] == 10)
		{
			mealReward[2] = 4050;
			upgradeGold[2] = 4700000;
			addReward[2] = 1500;
		}
		else if (mealLv[2] == 9)
		{
			mealReward[2] = 5550;
			upgradeGold[2] = 6000000;
			addReward[2] = 2000;
		}
		else if (mealLv[2] == 8)
		{
			mealReward[2] = 7550;
			upgradeGold[2] = 8000000;
			addReward[2] = 2700;
		}
		else if (mealLv[2] == 7)
		{
			mealReward[2] = 10250;
			upgradeGold[2] = 11000000;
			addReward[2] = 3550;
		}
		else if (mealLv[2] == 6)
		{
			mealReward[2] = 13800;
			upgradeGold[2] = 15000000;
			addReward[2] = 4800;
		}
		else if (mealLv[2] == 5)
		{
			mealReward[2] = 18600;
			upgradeGold[2] = 20000000;
			addReward[2] = 6500;
		}
		else if (mealLv[2] == 4)
		{
			mealReward[2] = 25100;
			upgradeGold[2] = 27000000;
			addReward[2] = 8500;
		}
		else if (mealLv[2] == 3)
		{
			mealReward[2] = 33600;
			upgradeGold[2] = 35000000;
			addReward[2] = 11000;
		}
		else if (mealLv[2] == 2)
		{
			mealReward[2] = 44600;
			upgradeGold[2] = 50000000;
			addReward[2] = 14400;
		}
		else if (mealLv[2] == 1)
		{
			mealReward[2] = 59000;
			upgradeGold[2] = 0;
			addReward[2] = 0;
		}

		// 밥
		if (mealLv[3] == 20)
		{
			mealReward[3] = 0;
			upgradeGold[3] = 250000;
			addReward[3] = 0;
		}
		else if (mealLv[3] == 19)
		{
			mealReward[3] = 250;
			upgradeGold[3] = 500000;
			addReward[3] = 100;
		}
		else if (mealLv[3] == 18)
		{
			mealReward[3] = 350;
			upgradeGold[3] = 1000000;
			addReward[3] = 250;
		}
		else if (mealLv[3] == 17)
		{
			mealReward[3] = 600;
			upgradeGold[3] = 1700000;
			addReward[3] = 300;
		}
		else if (mealLv[3] == 16)
		{
			mealReward[3] = 900;
			upgradeGold[3] = 2800000;
			addReward[3] = 450;
		}
		else if (mealLv[3] == 15)
		{
			mealReward[3] = 1350;
			upgradeGold[3] = 4300000;
			addReward[3] = 650;
		}
		else if (mealLv[3] == 14)
		{
			mealReward[3] = 2000;
			upgradeGold[3] = 6000000;
			addReward[3] = 900;
		}
		else if (mealLv[3] == 13)
		{
			mealReward[3] = 2900;
			upgradeGold[3] = 8400000;
			addReward[3] = 1600;
		}
		else if (mealLv[3] == 12)
		{
			mealReward[3] = 4500;
			upgradeGold[3] = 10000000;
			addReward[3] = 2000;
		}
		else if (mealLv[3] == 11)
		{
			mealReward[3] = 6500;
			upgradeGold[3] = 12000000;
			addReward[3] = 2500;
		}
		else if (mealLv[3] == 10)
		{
			mealReward[3] = 9000;
			upgradeGold[3] = 15000000;
			addReward[3] = 3300;
		}
		else if (mealLv[3] == 9)
		{
			mealReward[3] = 12300;
			upgradeGold[3] = 19000000;
			addReward[3] = 4000;
		}
		else if (mealLv[3] == 8)
		{
			mealReward[3] = 16300;
			upgradeGold[3] = 25000000;
			addReward[3] = 5000;
		}
		else if (mealLv[3] == 7)
		{
			mealReward[3] = 21300;
			upgradeGold[3] = 33000000;
			addReward[3] = 6300;
		}
		else if (mealLv[3] == 6)
		{
			mealReward[3] = 27600;
			upgradeGold[3] = 40000000;
			addReward[3] = 8000;
		}
		else if (mealLv[3] == 5)
		{
			mealReward[3] = 35600;
			upgradeGold[3] = 50000000;
			addReward[3] = 10400;
		}
		else if (mealLv[3] == 4)
		{
			mealReward[3] = 46000;
			upgradeGold[3] = 65000000;
			addReward[3] = 13000;
		}
		else if (mealLv[3] == 3)
		{
			mealReward[3] = 59000;
			upgradeGold[3] = 85000000;
			addReward[3] = 16500;
		}
		else if (mealLv[3] == 2)
		{
			mealReward[3] = 75500;
			upgradeGold[3] = 110000000;
			addReward[3] = 20500;
		}
		else if (mealLv[3] == 1)
		{
			mealReward[3] = 96000;
			upgradeGold[3] = 0;
			addReward[3] = 0;
		}

		// 쉐이크1
		if (mealLv[4] == 20)
		{
			mealReward[4] = 0;
			upgradeGold[4] = 1000000;
			addReward[4] = 0;
		}
		else if (mealLv[4] == 19)
		{
			mealReward[4] = 1000;
			upgradeGold[4] = 3000000;
			addReward[4] = 1000;
		}
		else if (mealLv[4] == 18)
		{
			mealReward[4] = 2000;
			upgradeGold[4] = 8000000;
			addReward[4] = 3000;
		}
		else if (mealLv[4] == 17)
		{
			mealReward[4] = 5000;
			upgradeGold[4] = 15000000;
			addReward[4] = 5000;
		}
		else if (mealLv[4] == 16)
		{
			mealReward[4] = 10000;
			upgradeGold[4] = 30000000;
			addReward[4] = 7000;
		}
		else if (mealLv[4] == 15)
		{
			mealReward[4] = 17000;
			upgradeGold[4] = 60000000;
			addReward[4] = 10000;
		}
		else if (mealLv[4] == 14)
		{
			mealReward[4] = 27000;
			upgradeGold[4] = 100000000;
			addReward[4] = 17000;
		}
		else if (mealLv[4] == 13)
		{
			mealReward[4] = 44000;
			upgradeGold[4] = 150000000;
			addReward[4] = 26000;
		}
		else if (mealLv[4] == 12)
		{
			mealReward[4] = 70000;
			upgradeGold[4] = 220000000;
			addReward[4] = 35000;
		}
		else if (mealLv[4] == 11)
		{
			mealReward[4] = 90000;
			upgradeGold[4] = 300000000;
			addReward[4] = 50000;
		}
		else if (mealLv[4] == 10)
		{
			mealReward[4] = 140000;
			upgradeGold[4] = 400000000;
			addReward[4] = 73000;
		}
		else if (mealLv[4] == 9)
		{
			mealReward[4] = 213000;
			upgradeGold[4] = 550000000;
			addReward[4] = 100000;
		}
		else if (mealLv[4] == 8)
		{
			mealReward[4] = 313000;
			upgradeGold[4] = 750000000;
			addReward[4] = 137000;
		}
		else if (mealLv[4] == 7)
		{
			mealReward[4] = 450000;
			upgradeGold[4] = 1000000000;
			addReward[4] = 170000;
		}
		else if (mealLv[4] == 6)
		{
			mealReward[4] = 630000;
			upgradeGold[4] = 1300000000;
			addReward[4] = 220000;
		}
		else if (mealLv[4] == 5)
		{
			mealReward[4] = 850000;
			upgradeGold[4] = 1700000000;
			addReward[4] = 280000;
		}
		else if (mealLv[4] == 4)
		{
			mealReward[4] = 1130000;
			// From this row on, meal 4's prices exceed int's maximum of 2147483647, so they rely
			// on upgradeGold being ulong.
			upgradeGold[4] = 2200000000;
			addReward[4] = 350000;
		}
		else if (mealLv[4] == 3)
		{
			mealReward[4] = 1480000;
			upgradeGold[4] = 2800000000;
			addReward[4] = 430000;
		}
		else if (mealLv[4] == 2)
		{
			mealReward[4] = 1910000;
			upgradeGold[4] = 3500000000;
			addReward[4] = 490000;
		}
		else if (mealLv[4] == 1)
		{
			mealReward[4] = 2400000;
			upgradeGold[4] = 0;
			addReward[4] = 0;
		}

		// 쉐이크2
		if (mealLv[5] == 20)
		{
			mealReward[5] = 0;
			upgradeGold[5] = 5000000;
			addReward[5] = 0;
		}
		else if (mealLv[5] == 19)
		{
			mealReward[5] = 5000;
			upgradeGold[5] = 10000000;
			addReward[5] = 3000;
		}
		else if (mealLv[5] == 18)
		{
			mealReward[5] = 8000;
			upgradeGold[5] = 30000000;
			addReward[5] = 5000;
		}
		else if (mealLv[5] == 17)
		{
			mealReward[5] = 13000;
			upgradeGold[5] = 100000000;
			addReward[5] = 8000;
		}
		else if (mealLv[5] == 16)
		{
			mealReward[5] = 21000;
			upgradeGold[5] = 250000000;
			addReward[5] = 15000;
		}
		else if (mealLv[5] == 15)
		{
			mealReward[5] = 36000;
			upgradeGold[5] = 400000000;
			addReward[5] = 27000;
		}
		else if (mealLv[5] == 14)
		{
			mealReward[5] = 63000;
			upgradeGold[5] = 600000000;
			addReward[5] = 35000;
		}
		else if (mealLv[5] == 13)
		{
			mealReward[5] = 98000;
			upgradeGold[5] = 800000000;
			addReward[5] = 49000;
		}
		else if (mealLv[5] == 12)
		{
			mealReward[5] = 147000;
			upgradeGold[5] = 1000000000;
			addReward[5] = 63000;
		}
		else if (mealLv[5] == 11)
		{
			mealReward[5] = 210000;
			upgradeGold[5] = 1300000000;
			addReward[5] = 75000;
		}
		else if (mealLv[5] == 10)
		{
			mealReward[5] = 285000;
			upgradeGold[5] = 1750000000;
			addReward[5] = 90000;
		}
		else if (mealLv[5] == 9)
		{
			mealReward[5] = 375000;
			upgradeGold[5] = 2300000000;
			addReward[5] = 120000;
		}
		else if (mealLv[5] == 8)
		{
			mealReward[5] = 495000;
			upgradeGold[5] = 3000000000;
			addReward[5] = 155000;
		}
		else if (mealLv[5] == 7)
		{
			mealReward[5] = 650000;
			upgradeGold[5] = 3800000000;
			addReward[5] = 200000;
		}
		else if (mealLv[5] == 6)
		{
			mealReward[5] = 850000;
			upgradeGold[5] = 5000000000;
			addReward[5] = 260000;
		}
		else if (mealLv[5] == 5)
		{
			mealReward[5] = 1000000;
			upgradeGold[5] = 6500000000;
			addReward[5] = 330000;
		}
		else if (mealLv[5] == 4)
		{
			mealReward[5] = 1300000;
			upgradeGold[5] = 8500000000;
			addReward[5] = 400000;
		}
		else if (mealLv[5] == 3)
		{
			mealReward[5] = 1750000;
			upgradeGold[5] = 11000000000;
			addReward[5] = 560000;
		}
		else if (mealLv[5] == 2)
		{
			mealReward[5] = 2300000;
			upgradeGold[5] = 15000000000;
			addReward[5] = 650000;
		}
		else if (mealLv[5] == 1)
		{
			mealReward[5] = 3200000;
			upgradeGold[5] = 0;
			addReward[5] = 0;
		}


		// 제조
		if (mealLv[6] == 20)
		{
			mealReward[6] = 0;
			upgradeGold[6] = 30000000;
			addReward[6] = 0;
		}
		else if (mealLv[6] == 19)
		{
			mealReward[6] = 10000;
			upgradeGold[6] = 100000000;
			addReward[6] = 5000;
		}
		else if (mealLv[6] == 18)
		{
			mealReward[6] = 15000;
			upgradeGold[6] = 350000000;
			addReward[6] = 10000;
		}
		else if (mealLv[6] == 17)
		{
			mealReward[6] = 25000;
			upgradeGold[6] = 600000000;
			addReward[6] = 17000;
		}
		else if (mealLv[6] == 16)
		{
			mealReward[6] = 42000;
			upgradeGold[6] = 900000000;
			addReward[6] = 26000;
		}
		else if (mealLv[6] == 15)
		{
			mealReward[6] = 68000;
			upgradeGold[6] = 1300000000;
			addReward[6] = 37000;
		}
		else if (mealLv[6] == 14)
		{
			mealReward[6] = 105000;
			upgradeGold[6] = 1900000000;
			addReward[6] = 49000;
		}
		else if (mealLv[6] == 13)
		{
			mealReward[6] = 154000;
			upgradeGold[6] = 2400000000;
			addReward[6] = 63000;
		}
		else if (mealLv[6] == 12)
		{
			mealReward[6] = 217000;
			upgradeGold[6] = 3000000000;
			addReward[6] = 83000;
		}
		else if (mealLv[6] == 11)
		{
			mealReward[6] = 300000;
			upgradeGold[6] = 3800000000;
			addReward[6] = 110000;
		}
		else if (mealLv[6] == 10)
		{
			mealReward[6] = 410000;
			upgradeGold[6] = 4600000000;
			addReward[6] = 140000;
		}
		else if (mealLv[6] == 9)
		{
			mealReward[6] = 550000;
			upgradeGold[6] = 5500000000;
			addReward[6] = 180000;
		}
		else if (mealLv[6] == 8)
		{
			mealReward[6] = 730000;
			upgradeGold[6] = 7000000000;
			addReward[6] = 230000;
		}
		else if (mealLv[6] == 7)
		{
			mealReward[6] = 960000;
			upgradeGold[6] = 9000000000;
			addReward[6] = 300000;
		}
		else if (mealLv[6] == 6)
		{
			mealReward[6] = 1260000;
			upgradeGold[6] = 12000000000;
			addReward[6] = 390000;
		}
		else if (mealLv[6] == 5)
		{
			mealReward[6] = 1650000;
			upgradeGold[6] = 17000000000;
			addReward[6] = 500000;
		}
		else if (mealLv[6] == 4)
		{
			mealReward[6] = 2150000;
			upgradeGold[6] = 25000000000;
			addReward[6] = 650000;
		}
		else if (mealLv[6] == 3)
		{
			mealReward[6] = 2800000;
			upgradeGold[6] = 35000000000;
			addReward[6] = 850000;
		}
		else if (mealLv[6] == 2)
		{
			mealReward[6] = 3650000;
			upgradeGold[6] = 55000000000;
			addReward[6] = 1150000;
		}
		else if (mealLv[6] == 1)
		{
			mealReward[6] = 4800000;
			upgradeGold[6] = 0;
			addReward[6] = 0;
		}


		// 프로틴
		if (mealLv[7] == 20)
		{
			mealReward[7] = 0;
			upgradeGold[7] = 100000000;
			addReward[7] = 0;
		}
		else if (mealLv[7] == 19)
		{
			mealReward[7] = 25000;
			upgradeGold[7] = 500000000;
			addReward[7] = 10000;
		}
		else if (mealLv[7] == 18)
		{
			mealReward[7] = 35000;
			upgradeGold[7] = 1000000000;
			addReward[7] = 25000;
		}
		else if (mealLv[7] == 17)
		{
			mealReward[7] = 60000;
			upgradeGold[7] = 1700000000;
			addReward[7] = 30000;
		}
		else if (mealLv[7] == 16)
		{
			mealReward[7] = 90000;
			upgradeGold[7] = 2800000000;
			addReward[7] = 45000;
		}
		else if (mealLv[7] == 15)
		{
			mealReward[7] = 135000;
			upgradeGold[7] = 4300000000;
			addReward[7] = 65000;
		}
		else if (mealLv[7] == 14)
		{
			mealReward[7] = 200000;
			upgradeGold[7] = 6000000000;
			addReward[7] = 90000;
		}
		else if (mealLv[7] == 13)
		{
			mealReward[7] = 290000;
			upgradeGold[7] = 8400000000;
			addReward[7] = 140000;
		}
		else if (mealLv[7] == 12)
		{
			mealReward[7] = 450000;
			upgradeGold[7] = 10000000000;
			addReward[7] = 200000;
		}
		else if (mealLv[7] == 11)
		{
			mealReward[7] = 650000;
			upgradeGold[7] = 12000000000;
			addReward[7] = 270000;
		}
		else if (mealLv[7] == 10)
		{
			mealReward[7] = 920000;
			upgradeGold[7] = 15000000000;
			addReward[7] = 350000;
		}
		else if (mealLv[7] == 9)
		{
			mealReward[7] = 1270000;
			upgradeGold[7] = 20000000000;
			addReward[7] = 500000;
		}
		else if (mealLv[7] == 8)
		{
			mealReward[7] = 1770000;
			upgradeGold[7] = 27500000000;
			addReward[7] = 700000;
		}
		else if (mealLv[7] == 7)
		{
			mealReward[7] = 2470000;
			upgradeGold[7] = 37000000000;
			addReward[7] = 1030000;
		}
		else if (mealLv[7] == 6)
		{
			mealReward[7] = 3500000;
			upgradeGold[7] = 50000000000;
			addReward[7] = 1500000;
		}
		else if (mealLv[7] == 5)
		{
			mealReward[7] = 5000000;
			upgradeGold[7] = 70000000000;
			addReward[7] = 2200000;
		}
		else if (mealLv[7] == 4)
		{
			mealReward[7] = 7200000;
			upgradeGold[7] = 100000000000;
			addReward[7] = 3000000;
		}
		else if (mealLv[7] == 3)
		{
			mealReward[7] = 10200000;
			upgradeGold[7] = 180000000000;
			addReward[7] = 4000000;
		}
		else if (mealLv[7] == 2)
		{
			mealReward[7] = 14200000;
			upgradeGold[7] = 300000000000;
			addReward[7] = 5800000;
		}
		else if (mealLv[7] == 1)
		{
			mealReward[7] = 20000000;
			upgradeGold[7] = 0;
			addReward[7] = 0;
		}

		// 보충제 보상 방식에 따라 UI 텍스트 설정
		if (dataMgr.languageNum == 1)
		{
			// Texts for level-20 meals are fixed strings, written before the loop below, which for
			// level 20 updates only the price. Each string repeats that meal's level-19 reward
			// (meal 1 shows +50, for example), so a change to a level-19 row needs the matching
			// text here.
			if (mealLv[0] == 20)
			{
				rewardTxt[0].text = "+ 10 체력";
				addRewardTxt[0].text = "미섭취";
			}
			
			if (mealLv[1] == 20)
			{
				rewardTxt[1].text = "+ 50 체력";
				addRewardTxt[1].text = "미섭취";
			}
			if (mealLv[2] == 20)
			{
				rewardTxt[2].text = "+ 100 체력";
				addRewardTxt[2].text = "미섭취";
			}
			if (mealLv[3] == 20)
			{
				rewardTxt[3].text = "+ 250 체력";
				addRewardTxt[3].text = "미섭취";
			}
			if (mealLv[4] == 20)
			{
				rewardTxt[4].text = "+ 1000 체력";
				addRewardTxt[4].text = "미섭취";
			}
			if (mealLv[5] == 20)
			{
				rewardTxt[5].text = "+ 5000 체력";
				addRewardTxt[5].text = "미섭취";
			}
			if (mealLv[6] == 20)
			{
				rewardTxt[6].text = "+ 1만 체력";
				addRewardTxt[6].text = "미섭취";
			}
			if (mealLv[7] == 20)
			{
				rewardTxt[7].text = "+ 2만5000 체력";
				addRewardTxt[7].text = "미섭취";
			}
			
		}
		else if (dataMgr.languageNum == 2)
		{
			if (mealLv[0] == 20)
			{
				rewardTxt[0].text = "+ 10 Health";
				addRewardTxt[0].text = "Not eating";
			}

			if (mealLv[1] == 20)
			{
				rewardTxt[1].text = "+ 50 Health";
				addRewardTxt[1].text = "Not eating";
			}
			if (mealLv[2] == 20)
			{
				rewardTxt[2].text = "+ 100 Health";
				addRewardTxt[2].text = "Not eating";
			}
			if (mealLv[3] == 20)
			{
				rewardTxt[3].text = "+ 250 Health";
				addRewardTxt[3].text = "Not eating";
			}
			if (mealLv[4] == 20)
			{
				rewardTxt[4].text = "+ 1000 Health";
				addRewardTxt[4].text = "Not eating";
			}
			if (mealLv[5] == 20)
			{
				rewardTxt[5].text = "+ 5000 Health";
				addRewardTxt[5].text = "Not eating";
			}
			if (mealLv[6] == 20)
			{
				rewardTxt[6].text = "+ 1b Health";
				addRewardTxt[6].text = "Not eating";
			}
			if (mealLv[7] == 20)
			{
				rewardTxt[7].text = "+ 2b5000 Health";
				addRewardTxt[7].text = "Not eating";
			}
		}
		else if (dataMgr.languageNum == 3)
		{
			if (mealLv[0] == 20)
			{
				rewardTxt[0].text = "+ 10 體力";
				addRewardTxt[0].text = "未摂取";
			}

			if (mealLv[1] == 20)
			{
				rewardTxt[1].text = "+ 50 體力";
				addRewardTxt[1].text = "未摂取";
			}
			if (mealLv[2] == 20)
			{
				rewardTxt[2].text = "+ 100 體力";
				addRewardTxt[2].text = "未摂取";
			}
			if (mealLv[3] == 20)
			{
				rewardTxt[3].text = "+ 250 體力";
				addRewardTxt[3].text = "未摂取";
			}
			if (mealLv[4] == 20)
			{
				rewardTxt[4].text = "+ 1000 體力";
				addRewardTxt[4].text = "未摂取";
			}
			if (mealLv[5] == 20)
			{
				rewardTxt[5].text = "+ 5000 體力";
				addRewardTxt[5].text = "未摂取";
			}
			if (mealLv[6] == 20)
			{
				rewardTxt[6].text = "+ 1b 體力";
				addRewardTxt[6].text = "未摂取";
			}
			if (mealLv[7] == 20)
			{
				rewardTxt[7].text = "+ 2b5000 體力";
				addRewardTxt[7].text = "未摂取";
			}

		}

		// A single gold snapshot is compared against every meal's price. Prices are not summed, so
		// two meals may both be enabled when gold covers only one of them.
		ulong tempGold = dataMgr.GetGold();
		// Records whether any meal is affordable; the check after the loop uses it to decide the
		// newImage badge.
		bool isMeal = false;

		for (int i = 0; i < mealSize; i++)
		{
			if(mealLv[i] == 20)
			{
				// For level 20, any languageNum of 2 or above shows the bare number, whereas the
				// other branches test 2 and 3 separately.
				if (dataMgr.languageNum == 1)
					upgradeTxt[i].text = dataMgr.ChangeNumber(upgradeGold[i]) + "원";
				else if (dataMgr.languageNum >= 2)
					upgradeTxt[i].text = dataMgr.ChangeNumber(upgradeGold[i]);

				// The meal is enabled and the badge shown once gold reaches the price. Button and
				// badge states are written only when they differ from the current state.
				if (tempGold >= upgradeGold[i])
				{
					if (!mealBtns[i].interactable)
						mealBtns[i].interactable = true;

					if (!newImage.activeInHierarchy)
						newImage.SetActive(true);

					isMeal = true;
				}
				else
				{
					if (mealBtns[i].interactable)
						mealBtns[i].interactable = false;
				}
			}
			else if (mealLv[i] < 20 && mealLv[i] >1)
			{
				// Levels 2 to 19 refresh all three texts through dataMgr.ChangeNumber, since these
				// values change with every upgrade.
				if (dataMgr.languageNum == 1)
				{
					addRewardTxt[i].text = "+" + dataMgr.ChangeNumber(addReward[i]) + "체력";
					upgradeTxt[i].text = dataMgr.ChangeNumber(upgradeGold[i]) + "원";
					rewardTxt[i].text = "+" + dataMgr.ChangeNumber(mealReward[i]) + " 체력";
				}
				else if(dataMgr.languageNum == 2)
				{
					addRewardTxt[i].text = "+" + dataMgr.ChangeNumber(addReward[i]);
					upgradeTxt[i].text = dataMgr.ChangeNumber(upgradeGold[i]);
					rewardTxt[i].text = "+" + dataMgr.ChangeNumber(mealReward[i]) + " Health";
				}
				else if (dataMgr.languageNum == 3)
				{
					addRewardTxt[i].text = "+" + dataMgr.ChangeNumber(addReward[i]);
					upgradeTxt[i].text = dataMgr.ChangeNumber(upgradeGold[i]);
					rewardTxt[i].text = "+" + dataMgr.ChangeNumber(mealReward[i]) + " 體力";
				}

				// This price is for the next level down; ButtonUpgradeMeal checks gold again when
				// the button is pressed.
				if (tempGold >= upgradeGold[i])
				{
					if (!mealBtns[i].interactable)
						mealBtns[i].interactable = true;

					if (!newImage.activeInHierarchy)
						newImage.SetActive(true);

					isMeal = true;
				}
				else
				{
					if (mealBtns[i].interactable)
						mealBtns[i].interactable = false;
				}
			}
			else if (mealLv[i] == 1)
			{
				if (dataMgr.languageNum == 1)
				{
					// At level 1 no price is checked and the badge is not touched for this meal.
					addRewardTxt[i].text = "최고급";
					rewardTxt[i].text = "+" + dataMgr.ChangeNumber(mealReward[i]) + " 체력";
				}
				else if (dataMgr.languageNum == 2)
				{
					addRewardTxt[i].text = "Great";
					rewardTxt[i].text = "+" + dataMgr.ChangeNumber(mealReward[i]) + " Health";
				}
				else if (dataMgr.languageNum == 3)
				{
					addRewardTxt[i].text = "最高級";
					rewardTxt[i].text = "+" + dataMgr.ChangeNumber(mealReward[i]) + " 體力";
				}

				upgradeTxt[i].text = "MAX";
				// The button is always disabled at the top level, whatever the gold;
				// ButtonUpgradeMeal also refuses levels at or below 1.
				mealBtns[i].interactable = false;
			}
		}
		
		// Hides the badge only if no meal was affordable in this pass. A badge shown in an earlier
		// pass stays on while any meal still qualifies.
		if(!isMeal && newImage.activeInHierarchy)
			newImage.SetActive(false);
	}

	// 버튼 누르면 레벨 상승 + 레벨 상승 데이터 저장
	public void ButtonUpgradeMeal(int mealNum)
	{
		// The sound plays on every press, including presses that change nothing because the meal
		// is at level 1 or gold is short.
		soundMgr.GetDumbbellSoundOn();
		if(mealLv[mealNum] > 1)
		{
			ulong oldGold = dataMgr.GetGold();

			// Uses the price loaded by the last SetMealData call; nothing here reloads it.
			if(oldGold >= upgradeGold[mealNum])
			{
				oldGold -= upgradeGold[mealNum];
				// Lowering the level is the upgrade, since 1 is the top.
				mealLv[mealNum]--;
				// Saves the new level and then the reduced gold through dataMgr. Texts, prices and
				// rewards in this class still describe the old level until SetMealData runs again.
				// A meal that leaves level 20 starts its timer in the next Update.
				dataMgr.SetMealLevel(mealNum, mealLv[mealNum]);
				dataMgr.SetGold(oldGold);
			}
		}
	}

	/// <summary>
	/// Plays the eating sound and shows a floating "+amount" text for 0.3 seconds. A separate
	/// object is created for each payout.
	/// </summary>
	IEnumerator PlayHealthAnim(int mHealth)
	{
		soundMgr.GetEatItem();
		// Loads the HealthText prefab from a Resources folder and instantiates a new copy on each
		// call.
		GameObject hTxt = Instantiate(Resources.Load("HealthText")) as GameObject;
		hTxt.transform.SetParent(mainCanvas);
		// Set after parenting, so this position is relative to mainCanvas.
		hTxt.transform.localPosition = new Vector2(196f, 554.8f);
		// Needs a Text component on the prefab's root object.
		hTxt.GetComponent<Text>().text = "+" + dataMgr.ChangeNumber(mHealth);

		yield return new WaitForSeconds(0.3f);

		// Destroys the copy after the delay; overlapping payouts each remove only their own
		// object.
		Destroy(hTxt);
	}
}
