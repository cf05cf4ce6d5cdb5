/*
 * Connects the game to the IGAWorks Android plugin and turns offerwall rewards into dumbbells.
 * Awake starts the plugin and its listeners, and Start opens a session, sets a user ID stored per
 * device, and binds the reward and offerwall-closed callbacks. When the player closes the
 * offerwall from ShowIgaOfferWall, the code asks for pending rewards. Each reward that arrives
 * adds its quantity to the saved dumbbell count, shows a timed notice and confirms delivery to the
 * plugin. Pausing ends the session, resuming starts it again, and quitting ends it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using IgaworksUnityAOS;
using System;

public class IgaWorkManager : MonoBehaviour {


	private string userID;

	public DataManager dataMgr;
	public SoundManager soundMgr;
    
    public GameObject rewardNoticePanel;
    public Text dumbbellRewardTxt;
    private int virtualDumbbell;

	/// <summary>
	/// The plugin is initialized here, before Start opens the session and binds callbacks.
	/// </summary>
	private void Awake(){
		IgaworksUnityPluginAOS.InitPlugin();
		IgaworksUnityPluginAOS.Common.startApplication();
		IgaworksUnityPluginAOS.Common.setClientRewardEventListener();
		IgaworksUnityPluginAOS.Adpopcorn.setAdpopcornOfferwallEventListener();
    }


	void Start () {

        IgaworksUnityPluginAOS.Common.startSession();
        CheckID();

        // Rewards reach the game only through this delegate, so a reward cannot be handled before
        // Start has run.
        IgaworksUnityPluginAOS.OnGetRewardInfo = new IgaworksUnityPluginAOS.onGetRewardInfo(mOnGetRewardInfo);

        IgaworksUnityPluginAOS.OnClosedOfferwallPage = new IgaworksUnityPluginAOS.onClosedOfferwallPage(mOnClosedOfferwallPage);

    }


    // *** Reward Listener *** //
    private void mOnGetRewardInfo(String campaignkey, String campaignname, string quantity, string cv, string rewardkey)
    {
        // int.Parse throws on a non-numeric quantity, and then neither the notice nor the
        // confirmation runs.
        virtualDumbbell = int.Parse(quantity);
        StartCoroutine(ShowRewardNotice(virtualDumbbell));

        // The reward is confirmed right away; the notice coroutine has already added the
        // dumbbells.
        IgaworksUnityPluginAOS.Common.didGiveRewardItem(cv, rewardkey);
    }

    private void mOnClosedOfferwallPage()
    {
        // Each pending reward the plugin returns arrives through mOnGetRewardInfo.
        IgaworksUnityPluginAOS.Common.getClientPendingRewardItems();
    }

    private void mOnDidGiveRewardItemRequestResult(bool isSuccess, string rewardkey)
    {
        if (isSuccess)
        {
        }
        else
        {
        }
    }


    // *** Application Event *** //

    private void OnApplicationPause(bool pauseStatus)
    {
        // True means the app is going to the background.
        if (pauseStatus)
        {
            PlayerPrefs.Save();
            IgaworksUnityPluginAOS.Common.endSession();
        }
        else
        {
            IgaworksUnityPluginAOS.Common.startSession();
            PlayerPrefs.Save();
        }
        
    }


    private void OnApplicationQuit()
    {
        IgaworksUnityPluginAOS.Common.endSession();
    }



    private void CheckID()
    {
        if (!PlayerPrefs.HasKey("USERID"))
        {
            // The ID is the first six characters of the device identifier followed by "Player". It
            // is saved so later launches reuse the same ID.
            userID = SystemInfo.deviceUniqueIdentifier.Substring(0, 6) + "Player";

            PlayerPrefs.SetString("USERID", userID);
        }
        else
        {
            userID = PlayerPrefs.GetString("USERID");
        }
        IgaworksUnityPluginAOS.Common.setUserId(userID);
    }


    public void ShowIgaOfferWall()
    {
        soundMgr.AdsButtonPushSoundOn();

        IgaworksUnityPluginAOS.Adpopcorn.openOfferwall();
    }


    IEnumerator ShowRewardNotice(int num)
    {
        soundMgr.GetDumbbellSoundOn();
        // Only values 1, 2 and 3 set the text and font size; any other value leaves the previous
        // text showing.
        if(dataMgr.languageNum == 1)
        {
            dumbbellRewardTxt.text = num.ToString() + "개 획득!!";
            dumbbellRewardTxt.fontSize = 60;
        }
        else if(dataMgr.languageNum == 2)
        {
            dumbbellRewardTxt.text = num.ToString() + " acquisition!!";
            dumbbellRewardTxt.fontSize = 45;

        }
        else if(dataMgr.languageNum == 3)
        {
            dumbbellRewardTxt.text = num.ToString() + " 獲得!!";
            dumbbellRewardTxt.fontSize = 45;
        }

        // The dumbbells are added before the notice's two-second wait, so a reward already
        // confirmed is kept even if the app closes during the notice.
        int pDumbell = dataMgr.GetDumbbell();
        pDumbell += num;
        dataMgr.SetDumbbell(pDumbell);

        rewardNoticePanel.SetActive(true);
        
        // WaitForSeconds counts scaled time, so the notice stays up longer when the time scale is
        // below one.
        yield return new WaitForSeconds(2.0f);

        rewardNoticePanel.SetActive(false);

        virtualDumbbell = 0;
    }

}
