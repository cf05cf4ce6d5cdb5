/*
 * Runs the wardrobe screen for a character whose body type follows the player's weight.
 * CheckBodyState turns the weight from DataManager, plus the muscle and sexy body flags in
 * PlayerPrefs, into pState (0 to 4). pState picks the visible model, the unlocked panels and the
 * range of shop buttons, and every other method reads it, so CheckBodyState runs first on Start
 * and on ChangeBody. CheckFashionItem then shows a buy or wear button per unlocked item and puts
 * the stored outfit back on, and CheckFashionLock enables only affordable buy buttons. Ownership
 * and the worn outfit persist as PlayerPrefs keys named by item number, and ChangeCostume is the
 * one path that swaps outfit objects, saves, and pushes charm and friend data.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class FashionClass{
	/// <summary>
	/// The GameObjects that together make one outfit; ChangeCostume turns them all on or off as a
	/// group.
	/// </summary>
	public GameObject[] fasionItemSet;
}

public class FashionManager : MonoBehaviour {
	public MissionManager missionMgr;
	public GameObject[] mainCharacter;
	public GameObject[] lockPanels;
	public GameObject[] lockTxt;
	public GameObject normalLockPanel;
	public GameObject newImage;
	public Button[] itemBuyButton;
	public GameObject[] itemWearButton;

	/// <summary>
	/// Outfit groups per body, indexed by slot: slot 0 is the bare base outfit and later slots
	/// follow the shop order for that body, e.g. in the second set item 5 maps to slot 1.
	/// </summary>
	public FashionClass[] fashionItemSet_1;
	public FashionClass[] fashionItemSet_2;
	public FashionClass[] fashionItemSet_3;
	public FashionClass[] fashionItemSet_Muscle;
	public FashionClass[] fashionItemSet_Sexy;
	public DataManager dataMgr;
	public FriendManager friendMgr;
	public SoundManager soundMgr;

	/// <summary>
	/// Prices indexed by button index, not item number: indices 0 to 14 are items 1 to 15, 15 to 17
	/// are items 21 to 23 and 18 to 20 are items 31 to 33, so index 4 holds 2500000, the price
	/// ButtonBuyFashion charges for item 5. Keep this list and the prices in ButtonBuyFashion
	/// matching when changing either.
	/// </summary>
	private ulong[] fashionItemGold = {50000, 150000, 500000, 750000, 2500000, 3500000, 5000000, 7000000, 25000000, 35000000,
		50000000, 75000000, 100000000, 150000000, 250000000, //15
		1000000000, 3000000000, 5000000000, //21~
		1000000000, 3000000000, 5000000000}; //31~
	private Animator mainAnim;
	/// <summary>
	/// 0 for weight over 85, 1 for 71 to 85, 2 for 56 to 70 or when no special body is chosen, 3
	/// for the muscle body and 4 for the sexy body.
	/// </summary>
	public int pState = 0;
	/// <summary>
	/// Charm value of the last outfit passed to ChangeCostume; a number not listed there keeps the
	/// previous value.
	/// </summary>
	int itemCharm = 0;

	// Use this for initialization
	void Start () {
		CheckBodyState ();
		CheckFashionItem ();
		missionMgr.SetMissionData (3);
		// The repeat interval is drawn once here, so every repeat uses the same gap of 15 to 25
		// seconds; mainAnim is already set by CheckBodyState before the first call at 5 seconds.
		InvokeRepeating ("ChangeAnim", 5f, Random.Range (15f, 25f));
	}

	void ChangeAnim(){
		// The int overload excludes the upper bound, so ran is 1 or 2, an even pick between the
		// two idle triggers.
		int ran = Random.Range (1, 3);
		if (ran == 1) {
			mainAnim.SetTrigger ("IDLE1");
		} else {
			mainAnim.SetTrigger ("IDLE2");
		}
	}

	/// <summary>
	/// Saves the chosen body flag and its base outfit key, then reruns the same setup as Start so
	/// models, panels and buttons follow. Choosing the muscle body clears the sexy flag and the
	/// reverse; num 1 only marks base outfit 0 and leaves both flags as they are.
	/// </summary>
	public void ChangeBody(int num){
		if (num == 1) { //를 일반몸으로 바꿈
			PlayerPrefs.SetInt ("WearFashionItem_0", 1);
		} else if (num == 2) { //근육몸
			PlayerPrefs.SetInt ("PlayerMuscleBody", 1);
			PlayerPrefs.SetInt ("WearFashionItem_20", 1);
			PlayerPrefs.SetInt ("PlayerSexyBody", 0);
		} else if (num == 3) { //섹시몸
			PlayerPrefs.SetInt ("PlayerSexyBody", 1);
			PlayerPrefs.SetInt ("WearFashionItem_30", 1);
			PlayerPrefs.SetInt ("PlayerMuscleBody", 0);
		}
		CheckBodyState ();
		CheckFashionItem ();
		missionMgr.SetMissionData (3);
	}

	void CheckBodyState(){
		// All models are hidden and all panels locked first, so only those for the chosen branch
		// end up shown or unlocked.
		for (int i = 0; i < mainCharacter.Length; i++) { //체형변화관련 오브젝트 OFF
			mainCharacter [i].SetActive (false);
		}
		for (int i = 0; i < lockPanels.Length; i++) { //패션관련 LOCK패널 모두 켜줌
			lockPanels [i].SetActive (true);
		}

		// Example: weight 80 fails the first test and passes the second, giving pState 1 and
		// unlocking panels 4 to 7.
		int weight = dataMgr.GetWeight ();

		if (weight > 85) { //일반뚱보 > 스포츠웨어 OPEN
			pState = 0;

			for (int i = 0; i < 4; i++) { //0,1,2,3 번은 오픈
				lockPanels [i].SetActive (false);
			}

		} else if (weight <= 85 && weight > 70) { //일반몸무게 > 스포츠웨어, 트레이닝복 오픈
			pState = 1;

			for (int i = 4; i < 8; i++) { //4,5,6,7 번은 오픈
				lockPanels [i].SetActive (false);
			}

		} else if (weight <= 70 && weight > 55) { //슬림몸무게 > 스포츠웨어, 트레이닝복, 캐주얼 오픈
			pState = 2;

			for (int i = 8; i < 15; i++) { //8,~14 번은 오픈
				lockPanels [i].SetActive (false);
			}

		} else if (weight <= 55) {
			// The muscle flag is tested before the sexy flag, so if both are 1 the muscle body
			// wins.
			if (PlayerPrefs.GetInt ("PlayerMuscleBody") == 1) { //근육몸무게 > 근육몸 전용패션 모두 오픈
				pState = 3;

				for (int i = 15; i < 19; i++) { //15,~18 번은 오픈
					lockPanels [i].SetActive (false);
				}
				if (!normalLockPanel.activeInHierarchy) {
					normalLockPanel.SetActive (true);
				}

			} else if (PlayerPrefs.GetInt ("PlayerSexyBody") == 1) { //섹시몸무게 > 섹시몸 전용패션 모두 오픈
				pState = 4;

				for (int i = 19; i < lockPanels.Length; i++) { //19,~ 번은 오픈
					lockPanels [i].SetActive (false);
				}
				if (!normalLockPanel.activeInHierarchy) {
					normalLockPanel.SetActive (true);
				}
			} else {
				pState = 2; //두개다 아니라고 하면 가장 좋은 2번으로 줌
				// With weight at or under 55 but no body chosen, the slim model is used and
				// ExerManager is looked up by object name and told to run ChangeLastBody; this
				// needs an active scene object named ExerManager carrying that component.
				GameObject.Find ("ExerManager").GetComponent<ExerManager> ().ChangeLastBody ();
			}
		}

		// pState selects both the character object and the animator used by ChangeAnim, so it must
		// be set on every branch before this line. The character is shown first, because the
		// animator lookup skips inactive objects.
		mainCharacter [pState].SetActive (true);
		mainAnim = mainCharacter [pState].GetComponentInChildren<Animator> ();
		// Stores pState before CheckFashionLock, which reads the body state back from DataManager
		// rather than pState.
		dataMgr.SetBodyState (pState);
		CheckFashionLock ();
	}

	/// <summary>
	/// Hides every buy and wear button, then for the indices belonging to pState shows wear if
	/// owned and buy otherwise and hides the lock text, while every other index shows its lock
	/// text. Button index i maps to item number i + 1 for the first three bodies, i + 6 for the
	/// muscle body and i + 13 for the sexy body.
	/// </summary>
	void CheckFashionItem(){ //현재 체형에 맞는 옷 오픈

		for (int i = 0; i < itemBuyButton.Length; i++) {
			itemBuyButton [i].gameObject.SetActive (false);
		}
		for (int i = 0; i < itemWearButton.Length; i++) {
			itemWearButton [i].SetActive (false);
		}

		for (int i = 0; i < itemBuyButton.Length; i++) {
			
			if (pState == 0) {
				
				if (i >= 0 && i <= 3) {
					int j = i + 1;
					if (CheckOwnItem (i)) {
						itemWearButton [i].SetActive (true);
					} else {
						itemBuyButton [i].gameObject.SetActive (true);
					}

					// The base outfit key wins over item keys; if no key for this body is 1, no
					// outfit is put on here.
					if (PlayerPrefs.GetInt ("WearFashionItem_0") == 1) { //알몸 선택시
						ChangeCostume (0);
					} else if (PlayerPrefs.GetInt ("WearFashionItem_" + j.ToString ()) == 1) {
						ChangeCostume (j);
					}
					lockTxt [i].SetActive (false);

				} else {
					lockTxt [i].SetActive (true);
				}

			} else if (pState == 1) {

				if (i >= 4 && i <= 7) {
					int j = i + 1;
					if (CheckOwnItem (i)) {
						itemWearButton [i].SetActive (true);
					} else {
						itemBuyButton [i].gameObject.SetActive (true);
					}

					if (PlayerPrefs.GetInt ("WearFashionItem_0") == 1) { //알몸 선택시
						ChangeCostume (0);
					} else if (PlayerPrefs.GetInt ("WearFashionItem_" + j.ToString ()) == 1) {
						ChangeCostume (j);
					}
					lockTxt [i].SetActive (false);

				} else {
					lockTxt [i].SetActive (true);
				}

			} else if (pState == 2) {

				if (i >= 8 && i <= 14) {
					int j = i + 1;
					if (CheckOwnItem (i)) {
						itemWearButton [i].SetActive (true);
					} else {
						itemBuyButton [i].gameObject.SetActive (true);
					}

					if (PlayerPrefs.GetInt ("WearFashionItem_0") == 1) { //알몸 선택시
						ChangeCostume (0);
					} else if (PlayerPrefs.GetInt ("WearFashionItem_" + j.ToString ()) == 1) {
						ChangeCostume (j);
					}
					lockTxt [i].SetActive (false);

				} else {
					lockTxt [i].SetActive (true);
				}

			} else if (pState == 3) {

				
				if (i >= 15 && i <= 17) {
					int j = i + 6;
					// The item number j, not the index, is passed, so ownership is looked up as
					// OwnFashionItem_21 to 23.
					if (CheckFinalItem (1, j)) {
						itemWearButton [i].SetActive (true);
					} else {
						itemBuyButton [i].gameObject.SetActive (true);
					}

					if (PlayerPrefs.GetInt ("WearFashionItem_20") == 1) { //알몸 선택시
						ChangeCostume (20);
					} else if (PlayerPrefs.GetInt ("WearFashionItem_" + j.ToString ()) == 1) {
						ChangeCostume (j);
					}
					lockTxt [i].SetActive (false);

				} else {
					lockTxt [i].SetActive (true);
				}

			} else if (pState == 4) {

				// Indices 18 to 20 map to items 31 to 33 through j = i + 13.
				if (i >= 18 && i <= 20) {
					int j = i + 13;
					if (CheckFinalItem (2, j)) {
						itemWearButton [i].SetActive (true);
					} else {
						itemBuyButton [i].gameObject.SetActive (true);
					}
					if (PlayerPrefs.GetInt ("WearFashionItem_30") == 1) { //알몸 선택시
						ChangeCostume (30);
					} else if (PlayerPrefs.GetInt ("WearFashionItem_" + j.ToString ()) == 1) {
						ChangeCostume (j);
					}
					lockTxt [i].SetActive (false);

				} else {
					lockTxt [i].SetActive (true);
				}
			}
		}
	}

	/// <summary>
	/// Takes an item number (1 to 15, 21 to 23 or 31 to 33), charges its price if the gold covers
	/// it, puts it on, records ownership and swaps that item's buy button for its wear button. When
	/// gold is short only the sound plays.
	/// </summary>
	public void ButtonBuyFashion(int num){ //해당 옷 구입
		soundMgr.GetDumbbellSoundOn ();
		ulong tGold = dataMgr.GetGold ();
		ulong uGold = 0; //아이템 금액

		if (num == 1) {
			uGold = 50000;
		}else if (num == 2) {
			uGold = 150000;
		}else if (num == 3) {
			uGold = 500000;
		}else if (num == 4) {
			uGold = 750000;
		}else if (num == 5) {
			uGold = 2500000;
		}else if (num == 6) {
			uGold = 3500000;
		}else if (num == 7) {
			uGold = 5000000;
		}else if (num == 8) {
			uGold = 7000000;
		}else if (num == 9) {
			uGold = 25000000;
		}else if (num == 10) {
			uGold = 35000000;
		}else if (num == 11) {
			uGold = 50000000;
		}else if (num == 12) {
			uGold = 75000000;
		}else if (num == 13) {
			uGold = 100000000;
		}else if (num == 14) {
			uGold = 150000000;
		}else if (num == 15) {
			uGold = 250000000;
		}else if (num == 21) {
			uGold = 1000000000;
		}else if (num == 22) {
			uGold = 3000000000;
		}else if (num == 23) {
			uGold = 5000000000;
		}else if (num == 31) {
			uGold = 1000000000;
		}else if (num == 32) {
			uGold = 3000000000;
		}else if (num == 33) {
			uGold = 5000000000;
		}

		// ulong cannot go negative, so the comparison comes before subtracting; e.g. 200000 gold
		// buying item 2 at 150000 leaves 50000.
		if (tGold >= uGold) {
			tGold -= uGold;
			dataMgr.SetGold (tGold);
			ChangeCostume (num);

			// The ownership checks in this class test only whether this key exists, not its value.
			PlayerPrefs.SetInt ("OwnFashionItem_" + num.ToString (), 1);

			if (num <= 15) {
				// Item numbers map back to button indices: 1 to 15 become 0 to 14, 21 to 23 become
				// 15 to 17 and 31 to 33 become 18 to 20.
				itemBuyButton [num - 1].gameObject.SetActive (false);
				itemWearButton [num - 1].SetActive (true);
			}else if(num >= 21 && num <= 23){
				itemBuyButton [num - 6].gameObject.SetActive (false);
				itemWearButton [num - 6].SetActive (true);
			}else if(num >= 31 && num <= 33){
				itemBuyButton [num - 13].gameObject.SetActive (false);
				itemWearButton [num - 13].SetActive (true);
			}
		}
	}

	/// <summary>
	/// Wear buttons are shown only for owned items, by CheckFashionItem and ButtonBuyFashion, so
	/// this takes the item number without checking ownership again.
	/// </summary>
	public void ButtonWearFashion(int num){ //해당 옷 입음
		soundMgr.PushSoundOn ();
		ChangeCostume (num);
	}

	/// <summary>
	/// Takes a button index and adds one to reach the item number, so index 0 checks
	/// OwnFashionItem_1; any stored value counts as owned.
	/// </summary>
	bool CheckOwnItem(int num){ //해당 옷 구입 여부 체크
		num++;
		if (PlayerPrefs.HasKey("OwnFashionItem_"+num.ToString())) {
			return true;
		} else {
			return false;
		}
	}

	/// <summary>
	/// Both branches test the same key, so the result depends only on cNum, the item number such as
	/// 21 or 31.
	/// </summary>
	bool CheckFinalItem(int num, int cNum){
		if (num == 1) {
			if (PlayerPrefs.HasKey ("OwnFashionItem_" + cNum.ToString ())) {
				return true;
			} else {
				return false;
			}	
		} else {
			if (PlayerPrefs.HasKey ("OwnFashionItem_" + cNum.ToString ())) {
				return true;
			} else {
				return false;
			}	
		}
	}

	/// <summary>
	/// Takes an item number, base outfits 0, 20 and 30 included, and derives the charm value, the
	/// wear key and the outfit slot from it. The outfit set is chosen by pState, not by the number,
	/// so callers pass numbers belonging to the current body.
	/// </summary>
	void ChangeCostume(int num){ //해당 옷으로 바꿈

		if (num == 0) {
			itemCharm = 0;
		}else if (num == 1) {
			itemCharm = 10;
		}else if (num == 2) {
			itemCharm = 30;
		}else if (num == 3) {
			itemCharm = 75;
		}else if (num == 4) {
			itemCharm = 100;
		}else if (num == 5) {
			itemCharm = 180;
		}else if (num == 6) {
			itemCharm = 300;
		}else if (num == 7) {
			itemCharm = 350;
		}else if (num == 8) {
			itemCharm = 500;
		}else if (num == 9) {
			itemCharm = 750;
		}else if (num == 10) {
			itemCharm = 1500;
		}else if (num == 11) {
			itemCharm = 2500;
		}else if (num == 12) {
			itemCharm = 4500;
		}else if (num == 13) {
			itemCharm = 7000;
		}else if (num == 14) {
			itemCharm = 10000;
		}else if (num == 15) {
			itemCharm = 15000;
		}else if (num == 20) {
			itemCharm = 15000;
		}else if (num == 21) {
			itemCharm = 25000;
		}else if (num == 22) {
			itemCharm = 40000;
		}else if (num == 23) {
			itemCharm = 65000;
		}else if (num == 30) {
			itemCharm = 15000;
		}else if (num == 31) {
			itemCharm = 25000;
		}else if (num == 32) {
			itemCharm = 40000;
		}else if (num == 33) {
			itemCharm = 65000;
		}

		// Clearing every wear key, base outfits included, before setting one leaves a single worn
		// outfit across all bodies.
		for (int i = 0; i < 16; i++) { //16개의 PlayerPrefs를 0으로 만듬
			PlayerPrefs.SetInt ("WearFashionItem_" + i.ToString (), 0);
		}
		for (int i = 20; i < 24; i++) { //근육몸 전용 아이템
			PlayerPrefs.SetInt ("WearFashionItem_" + i.ToString (), 0);
		}
		for (int i = 30; i < 34; i++) { //섹시몸 전용 아이템
			PlayerPrefs.SetInt ("WearFashionItem_" + i.ToString (), 0);
		}

		if (pState == 0) {
			PlayerPrefs.SetInt ("WearFashionItem_" + num.ToString (), 1);
			for (int i = 0; i < fashionItemSet_1.Length; i++) {
				for (int j = 0; j < fashionItemSet_1 [i].fasionItemSet.Length; j++) {
					// Every object of every outfit in the set is turned off first, so parts of the
					// previous outfit that the new one lacks do not stay visible.
					if (fashionItemSet_1 [i].fasionItemSet [j].activeInHierarchy) {
						fashionItemSet_1 [i].fasionItemSet [j].SetActive (false);
					}
				}
			}
			for (int i = 0; i < fashionItemSet_1 [num].fasionItemSet.Length; i++) {
				fashionItemSet_1 [num].fasionItemSet [i].SetActive (true);
			}
		} else if (pState == 1) {
			PlayerPrefs.SetInt ("WearFashionItem_" + num.ToString (), 1);
			// Items 5 to 8 become slots 1 to 4 of the second set, while base outfit 0 stays slot
			// 0; e.g. item 6 shows fashionItemSet_2[2].
			if (num >= 5) {
				num = num - 4;
			}
			for (int i = 0; i < fashionItemSet_2.Length; i++) {
				for (int j = 0; j < fashionItemSet_2 [i].fasionItemSet.Length; j++) {
					if (fashionItemSet_2 [i].fasionItemSet [j].activeInHierarchy) {
						fashionItemSet_2 [i].fasionItemSet [j].SetActive (false);
					}
				}
			}
			for (int i = 0; i < fashionItemSet_2 [num].fasionItemSet.Length; i++) {
				fashionItemSet_2 [num].fasionItemSet [i].SetActive (true);
			}
		} else if (pState == 2) {
			PlayerPrefs.SetInt ("WearFashionItem_" + num.ToString (), 1);
			// Items 9 to 15 become slots 1 to 7 of the third set; e.g. item 12 shows slot 4.
			if (num >= 9) {
				num = num - 8;
			}
			for (int i = 0; i < fashionItemSet_3.Length; i++) {
				for (int j = 0; j < fashionItemSet_3 [i].fasionItemSet.Length; j++) {
					if (fashionItemSet_3 [i].fasionItemSet [j].activeInHierarchy) {
						fashionItemSet_3 [i].fasionItemSet [j].SetActive (false);
					}
				}
			}
			for (int i = 0; i < fashionItemSet_3 [num].fasionItemSet.Length; i++) {
				fashionItemSet_3 [num].fasionItemSet [i].SetActive (true);
			}
		} else if (pState == 3) {
			PlayerPrefs.SetInt ("WearFashionItem_" + num.ToString (), 1);
			// Numbers 20 to 23 become slots 0 to 3; the wear key above is written first so it
			// keeps the item number.
			num = num - 20;
			for (int i = 0; i < fashionItemSet_Muscle.Length; i++) {
				for (int j = 0; j < fashionItemSet_Muscle [i].fasionItemSet.Length; j++) {
					if (fashionItemSet_Muscle [i].fasionItemSet [j].activeInHierarchy) {
						fashionItemSet_Muscle [i].fasionItemSet [j].SetActive (false);
					}
				}
			}
			for (int i = 0; i < fashionItemSet_Muscle [num].fasionItemSet.Length; i++) {
				fashionItemSet_Muscle [num].fasionItemSet [i].SetActive (true);
			}
		} else if (pState == 4) {
			PlayerPrefs.SetInt ("WearFashionItem_" + num.ToString (), 1);
			// Numbers 30 to 33 become slots 0 to 3, with the wear key already written under the
			// item number.
			num = num - 30;
			for (int i = 0; i < fashionItemSet_Sexy.Length; i++) {
				for (int j = 0; j < fashionItemSet_Sexy [i].fasionItemSet.Length; j++) {
					if (fashionItemSet_Sexy [i].fasionItemSet [j].activeInHierarchy) {
						fashionItemSet_Sexy [i].fasionItemSet [j].SetActive (false);
					}
				}
			}
			for (int i = 0; i < fashionItemSet_Sexy [num].fasionItemSet.Length; i++) {
				fashionItemSet_Sexy [num].fasionItemSet [i].SetActive (true);
			}
		}

		// Writes the cleared and new wear keys to disk right away.
		PlayerPrefs.Save (); 

		int tCharm = dataMgr.GetCharm ();
		tCharm += itemCharm; 
		dataMgr.SetCharm (itemCharm);

		// Friend data is refreshed last, after the charm value is stored.
		friendMgr.SetFriendData ();
	}

	/// <summary>
	/// For the current body's unowned items, enables each buy button whose price the gold covers
	/// and disables the rest, and shows the new badge if at least one is affordable; buttons of
	/// owned items are left as they are. Example: body state 1 with 3000000 gold enables item 5 at
	/// 2500000 and disables items 6 to 8.
	/// </summary>
	public void CheckFashionLock(){
		ulong gold = dataMgr.GetGold ();
		int bState = dataMgr.GetBodyState ();

		bool isNewAlert = false;

		if (bState == 0) {

			for (int i = 0; i < 4; i++) {
				if (!CheckOwnItem (i)) {
					if (gold >= fashionItemGold [i]) {
						if (!itemBuyButton [i].interactable) {
							itemBuyButton [i].interactable = true;
						}
						if (!newImage.activeInHierarchy) { //new이미지
							newImage.SetActive (true);
						}
						isNewAlert = true;
					} else {
						if (itemBuyButton [i].interactable) {
							itemBuyButton [i].interactable = false;
						}
					}
				}
			}

		} else if (bState == 1) {

			for (int i = 4; i < 8; i++) {
				if (!CheckOwnItem (i)) {
					if (gold >= fashionItemGold [i]) {
						if (!itemBuyButton [i].interactable) {
							itemBuyButton [i].interactable = true;
						}
						if (!newImage.activeInHierarchy) { //new이미지
							newImage.SetActive (true);
						}
						isNewAlert = true;
					} else {
						if (itemBuyButton [i].interactable) {
							itemBuyButton [i].interactable = false;
						}
					}
				}
			}

		} else if (bState == 2) {

			for (int i = 8; i < 15; i++) {
				if (!CheckOwnItem (i)) {
					if (gold >= fashionItemGold [i]) {
						if (!itemBuyButton [i].interactable) {
							itemBuyButton [i].interactable = true;
						}
						if (!newImage.activeInHierarchy) { //new이미지
							newImage.SetActive (true);
						}
						isNewAlert = true;
					} else {
						if (itemBuyButton [i].interactable) {
							itemBuyButton [i].interactable = false;
						}
					}
				}
			}
		} else if (bState == 3) {

			// Index i still picks the price and button while j = i + 6 gives the item number 21 to
			// 23 used for ownership.
			for (int i = 15; i < 18; i++) {
				int j = i + 6;
				if (!CheckFinalItem (1, j)) {
					if (gold >= fashionItemGold [i]) {
						if (!itemBuyButton [i].interactable) {
							itemBuyButton [i].interactable = true;
						}
						if (!newImage.activeInHierarchy) { //new이미지
							newImage.SetActive (true);
						}
						isNewAlert = true;
					} else {
						if (itemBuyButton [i].interactable) {
							itemBuyButton [i].interactable = false;
						}
					}
				}
			}
		} else if (bState == 4) {

			for (int i = 18; i < 21; i++) {
				int j = i + 13;
				if (!CheckFinalItem (2, j)) {
					if (gold >= fashionItemGold [i]) {
						if (!itemBuyButton [i].interactable) {
							itemBuyButton [i].interactable = true;
						}
						if (!newImage.activeInHierarchy) { //new이미지
							newImage.SetActive (true);
						}
						isNewAlert = true;
					} else {
						if (itemBuyButton [i].interactable) {
							itemBuyButton [i].interactable = false;
						}
					}
				}
			}
		}

		// The badge is hidden only when this pass found no affordable unowned item.
		if (!isNewAlert) { //NEW 알림
			if (newImage.activeInHierarchy) {
				newImage.SetActive (false);
			}
		}
	}
}
