using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using Facebook.Unity;
#if UNITY_PURCHASING && !NO_IAP
using UnityEngine.Purchasing;
#endif

public class AlbaManager : MonoBehaviour
{
    public Transform mainCanvas;
    public Text[] rewardTxt;
    public Text[] addRewardTxt;
    public Text[] upgradeTxt;
    public Text totalRewardTxt;
    public Button[] albaBtns;
    public GameObject newImage;

    public DataManager dataMgr;
    public ShopManager shopMgr;
    public SoundManager soundMgr;

    int[] albaLv = new int[10];
    int[] albaReward = new int[10];
    int[] addReward = new int[10];
    ulong[] upgradeGold = new ulong[10];

    ulong totalAlbaReward = 0;
    public bool touchStart = true;
    bool nowOnPanel = false;

    public GameObject albaSkillImg_1;
    public GameObject albaSkillImg_2;
    public Slider albaTimeSlider_1;
    public Slider albaTimeSlider_2;
    bool albaSkill_1 = false;
    bool albaSkill_2 = false;
    float tempTime = 0f;

    void Update()
    {
        if(albaSkill_1 && albaTimeSlider_1.value > 0)
        {
            albaTimeSlider_1.value -= Time.deltaTime;
            tempTime += Time.deltaTime;
            if (tempTime > 0.1f)
            {
                AddAlbaGold();
                tempTime = 0;
            }
            if (albaTimeSlider_1.value <= 0)
            {
                albaSkill_1 = false;
                albaSkillImg_1.SetActive(false);
                shopMgr.CheckButtonLock(0, false);
            }
        }

        if (albaSkill_2 && albaTimeSlider_2.value > 0)
        {
            albaTimeSlider_2.value -= Time.deltaTime;
            if (albaTimeSlider_2.value <= 0)
            {
                albaSkill_2 = false;
                albaSkillImg_2.SetActive(false);
                shopMgr.CheckButtonLock(1, false);
            }
        }
    }

    public void AddAlbaSkill(int num)
    {
        if(num == 1)
        {
            albaSkillImg_1.SetActive(true);
            albaTimeSlider_1.maxValue = 30;
            albaTimeSlider_1.value = 30;
            albaSkill_1 = true;
            shopMgr.CheckButtonLock(0, true);
        }
        else if (num == 2)
        {
            albaSkillImg_2.SetActive(true);
            albaTimeSlider_2.maxValue = 60;
            albaTimeSlider_2.value = 60;
            albaSkill_2 = true;
            shopMgr.CheckButtonLock(1, true);
        }
    }

    public void AddAlbaGold()
    {
        if (touchStart && totalAlbaReward > 0)
        {
            ulong gld = dataMgr.GetGold();
            if(!albaSkill_2)
                gld += totalAlbaReward;
            else
                gld += totalAlbaReward * 2;
            dataMgr.SetGold(gld);
            StartCoroutine(PlayGoldAnim());
        }
    }

    public void SetAlbaData()
    {
        totalAlbaReward = 0;

        for (int i = 0; i < albaLv.Length; i++)
        {
            albaLv[i] = dataMgr.GetAlbaLevel(i);
        }

        int tempWei = dataMgr.GetWeight();
        int tempAlbaLevel = 0;
        int plusAlba = 0;

        if (tempWei > 95)
        {
            tempAlbaLevel = 1;
        }
        else if (tempWei <= 95 && tempWei > 90)
        {
            tempAlbaLevel = 2;
        }
        else if (tempWei <= 90 && tempWei > 85)
        {
            tempAlbaLevel = 3;
        }
        else if (tempWei <= 85 && tempWei > 80)
        {
            tempAlbaLevel = 4;
        }
        else if (tempWei <= 80 && tempWei > 75)
        {
            tempAlbaLevel = 5;
        }
        else if (tempWei <= 75 && tempWei > 70)
        {
            tempAlbaLevel = 6;
        }
        else if (tempWei <= 70 && tempWei > 65)
        {
            tempAlbaLevel = 7;
        }
        else if (tempWei <= 65 && tempWei > 55)
        {
            tempAlbaLevel = 8;
        }
        else if (tempWei <= 55)
        {
            tempAlbaLevel = 8;
            if (dataMgr.GetBodyState() == 3)
            {
                plusAlba = 1;                
            }
            else if (dataMgr.GetBodyState() == 4)
            {
                plusAlba = 2;
            }
        }

        //레벨별 보상
        if(albaLv[0] == 0)
        {
            albaReward[0] = 0;
            upgradeGold[0] = 100;
            addReward[0] = 0;
        }
        else if(albaLv[0] == 1)
        {
            albaReward[0] = 10;
            upgradeGold[0] = 500;
            addReward[0] = 5;
        }
        else if(albaLv[0] == 2)
        {            
            albaReward[0] = 15;
            upgradeGold[0] = 1000;
            addReward[0] = 10;
        }
        else if(albaLv[0] == 3)
        {            
            albaReward[0] = 25;
            upgradeGold[0] = 3000;
            addReward[0] = 25;
        }
        else if(albaLv[0] == 4)
        {            
            albaReward[0] = 50;
            upgradeGold[0] = 8000;
            addReward[0] = 35;
        }
        else if(albaLv[0] == 5)
        {            
            albaReward[0] = 85;
            upgradeGold[0] = 15000;
            addReward[0] = 45;
        }
        else if(albaLv[0] == 6)
        {            
            albaReward[0] = 130;
            upgradeGold[0] = 30000;
            addReward[0] = 80;
        }
        else if(albaLv[0] == 7)
        {            
            albaReward[0] = 210;
            upgradeGold[0] = 60000;
            addReward[0] = 110;
        }
        else if(albaLv[0] == 8)
        {            
            albaReward[0] = 320;
            upgradeGold[0] = 100000;
            addReward[0] = 130;
        }
        else if(albaLv[0] == 9)
        {            
            albaReward[0] = 450;
            upgradeGold[0] = 150000;
            addReward[0] = 200;
        }
        else if(albaLv[0] == 10)
        {            
            albaReward[0] = 650;
            upgradeGold[0] = 0;
            addReward[0] = 0;
            albaBtns[0].interactable = false;
        }

        if (albaLv[1] == 0)
        {
            albaReward[1] = 0;
            upgradeGold[1] = 5000;
            addReward[1] = 0;
        }
        else if (albaLv[1] == 1)
        {
            albaReward[1] = 30;
            upgradeGold[1] = 9000;
            addReward[1] = 20;
        }
        else if (albaLv[1] == 2)
        {
            albaReward[1] = 50;
            upgradeGold[1] = 20000;
            addReward[1] = 30;
        }
        else if (albaLv[1] == 3)
        {
            albaReward[1] = 80;
            upgradeGold[1] = 35000;
            addReward[1] = 60;
        }
        else if (albaLv[1] == 4)
        {
            albaReward[1] = 140;
            upgradeGold[1] = 100000;
            addReward[1] = 80;
        }
        else if (albaLv[1] == 5)
        {
            albaReward[1] = 220;
            upgradeGold[1] = 250000;
            addReward[1] = 130;
        }
        else if (albaLv[1] == 6)
        {
            albaReward[1] = 350;
            upgradeGold[1] = 400000;
            addReward[1] = 200;
        }
        else if (albaLv[1] == 7)
        {
            albaReward[1] = 550;
            upgradeGold[1] = 1000000;
            addReward[1] = 250;
        }
        else if (albaLv[1] == 8)
        {
            albaReward[1] = 800;
            upgradeGold[1] = 1550000;
            addReward[1] = 400;
        }
        else if (albaLv[1] == 9)
        {
            albaReward[1] = 1200;
            upgradeGold[1] = 2500000;
            addReward[1] = 600;
        }
        else if (albaLv[1] == 10)
        {
            albaReward[1] = 1800;
            upgradeGold[1] = 0;
            addReward[1] = 0;
            albaBtns[1].interactable = false;
        }

        if (albaLv[2] == 0)
        {
            albaReward[2] = 0;
            upgradeGold[2] = 30000;
            addReward[2] = 0;
        }
        else if (albaLv[2] == 1)
        {
            albaReward[2] = 50;
            upgradeGold[2] = 50000;
            addReward[2] = 50;
        }
        else if (albaLv[2] == 2)
        {
            albaReward[2] = 100;
            upgradeGold[2] = 80000;
            addReward[2] = 80;
        }
        else if (albaLv[2] == 3)
        {
            albaReward[2] = 180;
            upgradeGold[2] = 150000;
            addReward[2] = 220;
        }
        else if (albaLv[2] == 4)
        {
            albaReward[2] = 400;
            upgradeGold[2] = 300000;
            addReward[2] = 350;
        }
        else if (albaLv[2] == 5)
        {
            albaReward[2] = 750;
            upgradeGold[2] = 500000;
            addReward[2] = 550;
        }
        else if (albaLv[2] == 6)
        {
            albaReward[2] = 1300;
            upgradeGold[2] = 800000;
            addReward[2] = 700;
        }
        else if (albaLv[2] == 7)
        {
            albaReward[2] = 2000;
            upgradeGold[2] = 2000000;
            addReward[2] = 1100;
        }
        else if (albaLv[2] == 8)
        {
            albaReward[2] = 3100;
            upgradeGold[2] = 3100000;
            addReward[2] = 1400;
        }
        else if (albaLv[2] == 9)
        {
            albaReward[2] = 4500;
            upgradeGold[2] = 5000000;
            addReward[2] = 2000;
        }
        else if (albaLv[2] == 10)
        {
            albaReward[2] = 6500;
            upgradeGold[2] = 0;
            addReward[2] = 0;
            albaBtns[2].interactable = false;
        }

        if (albaLv[3] == 0)
        {
            albaReward[3] = 0;
            upgradeGold[3] = 80000;
            addReward[3] = 0;
        }
        else if (albaLv[3] == 1)
        {
            albaReward[3] = 85;
            upgradeGold[3] = 120000;
            addReward[3] = 75;
        }
        else if (albaLv[3] == 2)
        {
            albaReward[3] = 160;
            upgradeGold[3] = 200000;
            addReward[3] = 140;
        }
        else if (albaLv[3] == 3)
        {
            albaReward[3] = 300;
            upgradeGold[3] = 300000;
            addReward[3] = 300;
        }
        else if (albaLv[3] == 4)
        {
            albaReward[3] = 600;
            upgradeGold[3] = 650000;
            addReward[3] = 500;
        }
        else if (albaLv[3] == 5)
        {
            albaReward[3] = 1100;
            upgradeGold[3] = 1250000;
            addReward[3] = 800;
        }
        else if (albaLv[3] == 6)
        {
            albaReward[3] = 1900;
            upgradeGold[3] = 2700000;
            addReward[3] = 1200;
        }
        else if (albaLv[3] == 7)
        {
            albaReward[3] = 3100;
            upgradeGold[3] = 5000000;
            addReward[3] = 2400;
        }
        else if (albaLv[3] == 8)
        {
            albaReward[3] = 5500;
            upgradeGold[3] = 9000000;
            addReward[3] = 2800;
        }
        else if (albaLv[3] == 9)
        {
            albaReward[3] = 8300;
            upgradeGold[3] = 15000000;
            addReward[3] = 3700;
        }
        else if (albaLv[3] == 10)
        {
            albaReward[3] = 12000;
            upgradeGold[3] = 0;
            addReward[3] = 0;
            albaBtns[3].interactable = false;
        }

        if (albaLv[4] == 0)
        {
            albaReward[4] = 0;
            upgradeGold[4] = 1000000;
            addReward[4] = 0;
        }
        else if (albaLv[4] == 1)
        {
            albaReward[4] = 1000;
            upgradeGold[4] = 1500000;
            addReward[4] = 500;
        }
        else if (albaLv[4] == 2)
        {
            albaReward[4] = 1500;
            upgradeGold[4] = 2100000;
            addReward[4] = 1000;
        }
        else if (albaLv[4] == 3)
        {
            albaReward[4] = 2500;
            upgradeGold[4] = 3000000;
            addReward[4] = 2500;
        }
        else if (albaLv[4] == 4)
        {
            albaReward[4] = 5000;
            upgradeGold[4] = 3800000;
            addReward[4] = 3500;
        }
        else if (albaLv[4] == 5)
        {
            albaReward[4] = 8500;
            upgradeGold[4] = 5500000;
            addReward[4] = 4500;
        }
        else if (albaLv[4] == 6)
        {
            albaReward[4] = 13000;
            upgradeGold[4] = 8000000;
            addReward[4] = 8000;
        }
        else if (albaLv[4] == 7)
        {
            albaReward[4] = 21000;
            upgradeGold[4] = 13000000;
            addReward[4] = 11000;
        }
        else if (albaLv[4] == 8)
        {
            albaReward[4] = 32000;
            upgradeGold[4] = 20000000;
            addReward[4] = 13000;
        }
        else if (albaLv[4] == 9)
        {
            albaReward[4] = 45000;
            upgradeGold[4] = 35000000;
            addReward[4] = 20000;
        }
        else if (albaLv[4] == 10)
        {
            albaReward[4] = 65000;
            upgradeGold[4] = 0;
            addReward[4] = 0;
            albaBtns[4].interactable = false;
        }

        if (albaLv[5] == 0)
        {
            albaReward[5] = 0;
            upgradeGold[5] = 5000000;
            addReward[5] = 0;
        }
        else if (albaLv[5] == 1)
        {
            albaReward[5] = 3000;
            upgradeGold[5] = 6500000;
            addReward[5] = 2000;
        }
        else if (albaLv[5] == 2)
        {
            albaReward[5] = 5000;
            upgradeGold[5] = 9000000;
            addReward[5] = 3000;
        }
        else if (albaLv[5] == 3)
        {
            albaReward[5] = 8000;
            upgradeGold[5] = 12000000;
            addReward[5] = 6000;
        }
        else if (albaLv[5] == 4)
        {
            albaReward[5] = 14000;
            upgradeGold[5] = 18000000;
            addReward[5] = 8000;
        }
        else if (albaLv[5] == 5)
        {
            albaReward[5] = 22000;
            upgradeGold[5] = 35000000;
            addReward[5] = 13000;
        }
        else if (albaLv[5] == 6)
        {
            albaReward[5] = 35000;
            upgradeGold[5] = 70000000;
            addReward[5] = 20000;
        }
        else if (albaLv[5] == 7)
        {
            albaReward[5] = 55000;
            upgradeGold[5] = 130000000;
            addReward[5] = 25000;
        }
        else if (albaLv[5] == 8)
        {
            albaReward[5] = 80000;
            upgradeGold[5] = 190000000;
            addReward[5] = 40000;
        }
        else if (albaLv[5] == 9)
        {
            albaReward[5] = 120000;
            upgradeGold[5] = 250000000;
            addReward[5] = 60000;
        }
        else if (albaLv[5] == 10)
        {
            albaReward[5] = 180000;
            upgradeGold[5] = 0;
            addReward[5] = 0;
            albaBtns[5].interactable = false;
        }

        if (albaLv[6] == 0)
        {
            albaReward[6] = 0;
            upgradeGold[6] = 30000000;
            addReward[6] = 0;
        }
        else if (albaLv[6] == 1)
        {
            albaReward[6] = 5000;
            upgradeGold[6] = 50000000;
            addReward[6] = 5000;
        }
        else if (albaLv[6] == 2)
        {
            albaReward[6] = 10000;
            upgradeGold[6] = 75000000;
            addReward[6] = 8000;
        }
        else if (albaLv[6] == 3)
        {
            albaReward[6] = 18000;
            upgradeGold[6] = 100000000;
            addReward[6] = 22000;
        }
        else if (albaLv[6] == 4)
        {
            albaReward[6] = 40000;
            upgradeGold[6] = 135000000;
            addReward[6] = 35000;
        }
        else if (albaLv[6] == 5)
        {
            albaReward[6] = 75000;
            upgradeGold[6] = 180000000;
            addReward[6] = 55000;
        }
        else if (albaLv[6] == 6)
        {
            albaReward[6] = 130000;
            upgradeGold[6] = 250000000;
            addReward[6] = 70000;
        }
        else if (albaLv[6] == 7)
        {
            albaReward[6] = 200000;
            upgradeGold[6] = 400000000;
            addReward[6] = 110000;
        }
        else if (albaLv[6] == 8)
        {
            albaReward[6] = 310000;
            upgradeGold[6] = 800000000;
            addReward[6] = 140000;
        }
        else if (albaLv[6] == 9)
        {
            albaReward[6] = 450000;
            upgradeGold[6] = 1000000000;
            addReward[6] = 200000;
        }
        else if (albaLv[6] == 10)
        {
            albaReward[6] = 650000;
            upgradeGold[6] = 0;
            addReward[6] = 0;
            albaBtns[6].interactable = false;
        }

        if (albaLv[7] == 0)
        {
            albaReward[7] = 0;
            upgradeGold[7] = 80000000;
            addReward[7] = 0;
        }
        else if (albaLv[7] == 1)
        {
            albaReward[7] = 8500;
            upgradeGold[7] = 100000000;
            addReward[7] = 7500;
        }
        else if (albaLv[7] == 2)
        {
            albaReward[7] = 16000;
            upgradeGold[7] = 150000000;
            addReward[7] = 14000;
        }
        else if (albaLv[7] == 3)
        {
            albaReward[7] = 30000;
            upgradeGold[7] = 220000000;
            addReward[7] = 30000;
        }
        else if (albaLv[7] == 4)
        {
            albaReward[7] = 60000;
            upgradeGold[7] = 330000000;
            addReward[7] = 50000;
        }
        else if (albaLv[7] == 5)
        {
            albaReward[7] = 110000;
            upgradeGold[7] = 450000000;
            addReward[7] = 80000;
        }
        else if (albaLv[7] == 6)
        {
            albaReward[7] = 190000;
            upgradeGold[7] = 600000000;
            addReward[7] = 120000;
        }
        else if (albaLv[7] == 7)
        {
            albaReward[7] = 310000;
            upgradeGold[7] = 800000000;
            addReward[7] = 240000;
        }
        else if (albaLv[7] == 8)
        {
            albaReward[7] = 550000;
            upgradeGold[7] = 1200000000;
            addReward[7] = 280000;
        }
        else if (albaLv[7] == 9)
        {
            albaReward[7] = 830000;
            upgradeGold[7] = 2000000000;
            addReward[7] = 370000;
        }
        else if (albaLv[7] == 10)
        {
            albaReward[7] = 1200000;
            upgradeGold[7] = 0;
            addReward[7] = 0;
            albaBtns[7].interactable = false;
        }

        if (albaLv[8] == 0)
        {
            albaReward[8] = 0;
            upgradeGold[8] = 150000000;
            addReward[8] = 0;
        }
        else if (albaLv[8] == 1)
        {
            albaReward[8] = 15000;
            upgradeGold[8] = 200000000;
            addReward[8] = 10000;
        }
        else if (albaLv[8] == 2)
        {
            albaReward[8] = 25000;
            upgradeGold[8] = 300000000;
            addReward[8] = 20000;
        }
        else if (albaLv[8] == 3)
        {
            albaReward[8] = 45000;
            upgradeGold[8] = 450000000;
            addReward[8] = 25000;
        }
        else if (albaLv[8] == 4)
        {
            albaReward[8] = 70000;
            upgradeGold[8] = 680000000;
            addReward[8] = 80000;
        }
        else if (albaLv[8] == 5)
        {
            albaReward[8] = 150000;
            upgradeGold[8] = 900000000;
            addReward[8] = 100000;
        }
        else if (albaLv[8] == 6)
        {
            albaReward[8] = 250000;
            upgradeGold[8] = 1200000000;
            addReward[8] = 130000;
        }
        else if (albaLv[8] == 7)
        {
            albaReward[8] = 380000;
            upgradeGold[8] = 1600000000;
            addReward[8] = 270000;
        }
        else if (albaLv[8] == 8)
        {
            albaReward[8] = 650000;
            upgradeGold[8] = 3000000000;
            addReward[8] = 340000;
        }
        else if (albaLv[8] == 9)
        {
            albaReward[8] = 990000;
            upgradeGold[8] = 5000000000;
            addReward[8] = 510000;
        }
        else if (albaLv[8] == 10)
        {
            albaReward[8] = 1500000;
            upgradeGold[8] = 0;
            addReward[8] = 0;
            albaBtns[8].interactable = false;
        }

        if (albaLv[9] == 0)
        {
            albaReward[9] = 0;
            upgradeGold[9] = 150000000;
            addReward[9] = 0;
        }
        else if (albaLv[9] == 1)
        {
            albaReward[9] = 15000;
            upgradeGold[9] = 200000000;
            addReward[9] = 10000;
        }
        else if (albaLv[9] == 2)
        {
            albaReward[9] = 25000;
            upgradeGold[9] = 300000000;
            addReward[9] = 20000;
        }
        else if (albaLv[9] == 3)
        {
            albaReward[9] = 45000;
            upgradeGold[9] = 450000000;
            addReward[9] = 25000;
        }
        else if (albaLv[9] == 4)
        {
            albaReward[9] = 70000;
            upgradeGold[9] = 680000000;
            addReward[9] = 80000;
        }
        else if (albaLv[9] == 5)
        {
            albaReward[9] = 150000;
            upgradeGold[9] = 900000000;
            addReward[9] = 100000;
        }
        else if (albaLv[9] == 6)
        {
            albaReward[9] = 250000;
            upgradeGold[9] = 1200000000;
            addReward[9] = 130000;
        }
        else if (albaLv[9] == 7)
        {
            albaReward[9] = 380000;
            upgradeGold[9] = 1600000000;
            addReward[9] = 270000;
        }
        else if (albaLv[9] == 8)
        {
            albaReward[9] = 650000;
            upgradeGold[9] = 3000000000;
            addReward[9] = 340000;
        }
        else if (albaLv[9] == 9)
        {
            albaReward[9] = 990000;
            upgradeGold[9] = 5000000000;
            addReward[9] = 510000;
        }
        else if (albaLv[9] == 10)
        {
            albaReward[9] = 1500000;
            upgradeGold[9] = 0;
            addReward[9] = 0;
            albaBtns[9].interactable = false;
        }

        ulong gld = dataMgr.GetGold();
        bool newMarkerOn = false;
        // 자신의 체력레벨에 따른 알바자리 보상
        for (int i = 0; i < 8; i++)
        {
            totalAlbaReward += (ulong)albaReward[i];
            if (albaLv[i] > 0)
            {
                if(dataMgr.languageNum == 1)
                    rewardTxt[i].text = "+" + dataMgr.ChangeNumber(albaReward[i]) + "원/터치";
                else if (dataMgr.languageNum >= 2)
                    rewardTxt[i].text = "+" + dataMgr.ChangeNumber(albaReward[i]) + "/tap";                
            }
                
            if (albaLv[i] == 0)
            {
                if (dataMgr.languageNum == 1)
                {
                    addRewardTxt[i].text = "구직 못함";
                    upgradeTxt[i].text = dataMgr.ChangeNumber(upgradeGold[i]) + "원";
                }
                else if (dataMgr.languageNum == 2)
                {
                    addRewardTxt[i].text = "Not available";
                    upgradeTxt[i].text = dataMgr.ChangeNumber(upgradeGold[i]);
                }
                else if (dataMgr.languageNum == 3)
                {
                    addRewardTxt[i].text = "求職不";
                    upgradeTxt[i].text = dataMgr.ChangeNumber(upgradeGold[i]);
                }
                if (gld >= upgradeGold[i])
                {
                    if (i < tempAlbaLevel)
                    {
                        if (!albaBtns[i].interactable)
                        {
                            albaBtns[i].interactable = true;
                        }
                        if (!newImage.activeInHierarchy)
                        {
                            newImage.SetActive(true);
                        }
                        newMarkerOn = true;
                    }
                    else if (albaBtns[i].interactable)
                    {
                        albaBtns[i].interactable = false;
                    }
                }
                else
                {
                    if (albaBtns[i].interactable)
                    {
                        albaBtns[i].interactable = false;
                    }
                }
            }
            else if (albaLv[i] > 0 && albaLv[i] < 10)
            {
                if (dataMgr.languageNum == 1)
                {
                    addRewardTxt[i].text = "+" + dataMgr.ChangeNumber(addReward[i]) + "원/터치";
                    upgradeTxt[i].text = dataMgr.ChangeNumber(upgradeGold[i]) + "원";
                }
                else if (dataMgr.languageNum >= 2)
                {
                    addRewardTxt[i].text = "+" + dataMgr.ChangeNumber(addReward[i]) + "/tap";
                    upgradeTxt[i].text = dataMgr.ChangeNumber(upgradeGold[i]);
                }
                if (gld >= upgradeGold[i])
                {
                    if (i < tempAlbaLevel)
                    {
                        if (!albaBtns[i].interactable)
                        {
                            albaBtns[i].interactable = true;
                        }
                        if (!newImage.activeInHierarchy)
                        {
                            newImage.SetActive(true);
                        }
                        newMarkerOn = true;
                    }
                    else if (albaBtns[i].interactable)
                    {
                        albaBtns[i].interactable = false;
                    }
                }
                else
                {
                    if (albaBtns[i].interactable)
                    {
                        albaBtns[i].interactable = false;
                    }
                }
            }
            else if (albaLv[i] == 10)
            {
                if (dataMgr.languageNum == 1)
                {
                    addRewardTxt[i].text = "달인";
                }
                else if (dataMgr.languageNum == 2)
                {
                    addRewardTxt[i].text = "Expert";
                }
                else if (dataMgr.languageNum == 3)
                {
                    addRewardTxt[i].text = "達人";
                }
                upgradeTxt[i].text = "MAX";
                if (albaBtns[i].interactable)
                {
                    albaBtns[i].interactable = false;
                }
            }
        }

        if (albaLv[8] == 0)
        {
            if (dataMgr.languageNum == 1)
            {
                addRewardTxt[8].text = "구직 못함";
                upgradeTxt[8].text = dataMgr.ChangeNumber(upgradeGold[8]) + "원";
            }
            else if (dataMgr.languageNum == 2)
            {
                addRewardTxt[8].text = "Not available";
                upgradeTxt[8].text = dataMgr.ChangeNumber(upgradeGold[8]);
            }
            else if (dataMgr.languageNum == 3)
            {
                addRewardTxt[8].text = "求職不";
                upgradeTxt[8].text = dataMgr.ChangeNumber(upgradeGold[8]);
            }
        }

        if (albaLv[9] == 0)
        {
            if (dataMgr.languageNum == 1)
            {
                addRewardTxt[9].text = "구직 못함";
                upgradeTxt[9].text = dataMgr.ChangeNumber(upgradeGold[9]) + "원";
            }
            else if (dataMgr.languageNum == 2)
            {
                addRewardTxt[9].text = "Not available";
                upgradeTxt[9].text = dataMgr.ChangeNumber(upgradeGold[9]);
            }
            else if (dataMgr.languageNum == 3)
            {
                addRewardTxt[9].text = "求職不";
                upgradeTxt[9].text = dataMgr.ChangeNumber(upgradeGold[9]);
            }
        }

        // 자신의 체중상태에 따른 보상
        if (plusAlba == 1)
        {
            totalAlbaReward += (ulong)albaReward[8];
            if (albaLv[8] > 0)
            {
                if (dataMgr.languageNum == 1)
                    rewardTxt[8].text = "+" + dataMgr.ChangeNumber(albaReward[8]) + "원/터치";
                else if (dataMgr.languageNum >= 2)
                    rewardTxt[8].text = "+" + dataMgr.ChangeNumber(albaReward[8]) + "/tap";
            }

            if (albaLv[8] == 0)
            {
                if (dataMgr.languageNum == 1)
                {
                    addRewardTxt[8].text = "구직 못함";
                    upgradeTxt[8].text = dataMgr.ChangeNumber(upgradeGold[8]) + "원";
                }
                else if (dataMgr.languageNum == 2)
                {
                    addRewardTxt[8].text = "Not available";
                    upgradeTxt[8].text = dataMgr.ChangeNumber(upgradeGold[8]);
                }
                else if (dataMgr.languageNum == 3)
                {
                    addRewardTxt[8].text = "求職不";
                    upgradeTxt[8].text = dataMgr.ChangeNumber(upgradeGold[8]);
                }
                if (gld >= upgradeGold[8])
                {
                    if (!albaBtns[8].interactable)
                    {
                        albaBtns[8].interactable = true;
                    }
                    if (!newImage.activeInHierarchy)
                    {
                        newImage.SetActive(true);
                    }
                    newMarkerOn = true;
                }
                else
                {
                    if (albaBtns[8].interactable)
                    {
                        albaBtns[8].interactable = false;
                    }
                }
            }
            else if (albaLv[8] > 0 && albaLv[8] < 10)
            {                
                if (dataMgr.languageNum == 1)
                {
                    addRewardTxt[8].text = "+" + dataMgr.ChangeNumber(addReward[8]) + "원/터치";
                    upgradeTxt[8].text = dataMgr.ChangeNumber(upgradeGold[8]) + "원";
                }                    
                else if (dataMgr.languageNum >= 2)
                {
                    addRewardTxt[8].text = "+" + dataMgr.ChangeNumber(addReward[8]) + "/tap";
                    upgradeTxt[8].text = dataMgr.ChangeNumber(upgradeGold[8]);
                }
                if (gld >= upgradeGold[8])
                {
                    if (!albaBtns[8].interactable)
                    {
                        albaBtns[8].interactable = true;
                    }
                    if (!newImage.activeInHierarchy)
                    {
                        newImage.SetActive(true);
                    }
                    newMarkerOn = true;
                }
                else
                {
                    if (albaBtns[8].interactable)
                    {
                        albaBtns[8].interactable = false;
                    }
                }
            }
            else if (albaLv[8] == 10)
            {
                if (dataMgr.languageNum == 1)
                {
                    addRewardTxt[8].text = "달인";
                }
                else if (dataMgr.languageNum == 2)
                {
                    addRewardTxt[8].text = "Expert";
                }
                else if (dataMgr.languageNum == 3)
                {
                    addRewardTxt[8].text = "達人";
                }
                upgradeTxt[8].text = "MAX";
                if (albaBtns[8].interactable)
                {
                    albaBtns[8].interactable = false;
                }
            }
        }
        else if (plusAlba == 2)
        {
            totalAlbaReward += (ulong)albaReward[9];
            if (albaLv[9] > 0)
            {
                if (dataMgr.languageNum == 1)
                    rewardTxt[9].text = "+" + dataMgr.ChangeNumber(albaReward[9]) + "원/터치";
                else if (dataMgr.languageNum >= 2)
                    rewardTxt[9].text = "+" + dataMgr.ChangeNumber(albaReward[9]) + "/tap";
            }

            if (albaLv[9] == 0)
            {
                if (dataMgr.languageNum == 1)
                {
                    addRewardTxt[9].text = "구직 못함";
                    upgradeTxt[9].text = dataMgr.ChangeNumber(upgradeGold[9]) + "원";
                }
                else if (dataMgr.languageNum == 2)
                {
                    addRewardTxt[9].text = "Not available";
                    upgradeTxt[9].text = dataMgr.ChangeNumber(upgradeGold[9]);
                }
                else if (dataMgr.languageNum == 3)
                {
                    addRewardTxt[9].text = "求職不";
                    upgradeTxt[9].text = dataMgr.ChangeNumber(upgradeGold[9]);
                }
                if (gld >= upgradeGold[9])
                {                    
                    if (!albaBtns[9].interactable)
                    {
                        albaBtns[9].interactable = true;
                    }
                    if (!newImage.activeInHierarchy)
                    {
                        newImage.SetActive(true);
                    }
                    newMarkerOn = true;
                }
                else
                {
                    if (albaBtns[9].interactable)
                    {
                        albaBtns[9].interactable = false;
                    }
                }
            }
            else if (albaLv[9] > 0 && albaLv[9] < 10)
            {
                if (dataMgr.languageNum == 1)
                {
                    addRewardTxt[9].text = "+" + dataMgr.ChangeNumber(addReward[9]) + "원/터치";
                    upgradeTxt[9].text = dataMgr.ChangeNumber(upgradeGold[9]) + "원";
                }
                else if (dataMgr.languageNum >= 2)
                {
                    addRewardTxt[9].text = "+" + dataMgr.ChangeNumber(addReward[9]) + "/tap";
                    upgradeTxt[9].text = dataMgr.ChangeNumber(upgradeGold[9]);
                }

                if (gld >= upgradeGold[9])
                {
                    if (!albaBtns[9].interactable)
                    {
                        albaBtns[9].interactable = true;
                    }
                    if (!newImage.activeInHierarchy)
                    {
                        newImage.SetActive(true);
                    }
                    newMarkerOn = true;
                }
                else
                {
                    if (albaBtns[9].interactable)
                    {
                        albaBtns[9].interactable = false;
                    }
                }
            }
            else if (albaLv[9] == 10)
            {
                if (dataMgr.languageNum == 1)
                {
                    addRewardTxt[9].text = "달인";
                }
                else if (dataMgr.languageNum == 2)
                {
                    addRewardTxt[9].text = "Expert";
                }
                else if (dataMgr.languageNum == 3)
                {
                    addRewardTxt[9].text = "達人";
                }
                upgradeTxt[9].text = "MAX";
                if (albaBtns[9].interactable)
                {
                    albaBtns[9].interactable = false;
                }
            }
        }

        if (!newMarkerOn)
        {
            if (newImage.activeInHierarchy)
            {
                newImage.SetActive(false);
            }
        }

        int albaFriendAdd = dataMgr.GetFriendLevel(2);
        if(albaFriendAdd > 0)
        {
            if (albaFriendAdd == 1)
            {
                totalAlbaReward = (ulong)(totalAlbaReward * 1.05f);
            }
            else if (albaFriendAdd == 2)
            {
                totalAlbaReward = (ulong)(totalAlbaReward * 1.10f);
            }
            else if (albaFriendAdd == 3)
            {
                totalAlbaReward = (ulong)(totalAlbaReward * 1.15f);
            }
            else if (albaFriendAdd == 4)
            {
                totalAlbaReward = (ulong)(totalAlbaReward * 1.20f);
            }
            else if (albaFriendAdd == 5)
            {
                totalAlbaReward = (ulong)(totalAlbaReward * 1.25f);
            }
            else if (albaFriendAdd == 6)
            {
                totalAlbaReward = (ulong)(totalAlbaReward * 1.30f);
            }
            else if (albaFriendAdd == 7)
            {
                totalAlbaReward = (ulong)(totalAlbaReward * 1.35f);
            }
            else if (albaFriendAdd == 8)
            {
                totalAlbaReward = (ulong)(totalAlbaReward * 1.40f);
            }
            else if (albaFriendAdd == 9)
            {
                totalAlbaReward = (ulong)(totalAlbaReward * 1.45f);
            }
            else if (albaFriendAdd == 10)
            {
                totalAlbaReward = (ulong)(totalAlbaReward * 1.50f);
            }
            else if (albaFriendAdd == 11)
            {
                totalAlbaReward = (ulong)(totalAlbaReward * 1.55f);
            }
            else if (albaFriendAdd == 12)
            {
                totalAlbaReward = (ulong)(totalAlbaReward * 1.60f);
            }
            else if (albaFriendAdd == 13)
            {
                totalAlbaReward = (ulong)(totalAlbaReward * 1.65f);
            }
            else if (albaFriendAdd == 14)
            {
                totalAlbaReward = (ulong)(totalAlbaReward * 1.70f);
            }
            else if (albaFriendAdd == 15)
            {
                totalAlbaReward = (ulong)(totalAlbaReward * 1.75f);
            }
            else if (albaFriendAdd == 16)
            {
                totalAlbaReward = (ulong)(totalAlbaReward * 1.80f);
            }
            else if (albaFriendAdd == 17)
            {
                totalAlbaReward = (ulong)(totalAlbaReward * 1.85f);
            }
            else if (albaFriendAdd == 18)
            {
                totalAlbaReward = (ulong)(totalAlbaReward * 1.90f);
            }
            else if (albaFriendAdd == 19)
            {
                totalAlbaReward = (ulong)(totalAlbaReward * 1.95f);
            }
            else if (albaFriendAdd == 20)
            {
                totalAlbaReward = (ulong)(totalAlbaReward * 2.00f);
            }
        }

        if (dataMgr.languageNum == 1)
            totalRewardTxt.text = "+" + dataMgr.ChangeNumber(totalAlbaReward) + "원/터치";
        else if (dataMgr.languageNum >= 2)
            totalRewardTxt.text = "+" + dataMgr.ChangeNumber(totalAlbaReward) + "/tap";
    }

    public void ButtonUpgradeAlba(int albaNum)
    {
        soundMgr.GetDumbbellSoundOn();
        if (albaLv[albaNum] < 10)
        {
            ulong gld = dataMgr.GetGold();
            if (gld >= upgradeGold[albaNum])
            {
                if (!PlayerPrefs.HasKey("PlayerTutoText"))
                {
                    StartCoroutine(PlayTutoText());
                }
                gld -= upgradeGold[albaNum];
                albaLv[albaNum]++;
                dataMgr.SetAlbaLevel(albaNum, albaLv[albaNum]);
                dataMgr.SetGold(gld);
            }
        }
    }    

    IEnumerator PlayTutoText()
    {
        GameObject tutoTxt = null;
        if(dataMgr.languageNum == 1)
        {
            tutoTxt = Instantiate(Resources.Load("AlbaTutoText_kr")) as GameObject;
        }
        else if (dataMgr.languageNum == 2)
        {
            tutoTxt = Instantiate(Resources.Load("AlbaTutoText_en")) as GameObject;
        }
        else if (dataMgr.languageNum == 3)
        {
            tutoTxt = Instantiate(Resources.Load("AlbaTutoText_jp")) as GameObject;
        }

        tutoTxt.transform.SetParent(mainCanvas);
        tutoTxt.transform.localPosition = new Vector2(0, 19.5f);
        yield return new WaitForSeconds(3.5f);
        Destroy(tutoTxt);
    }

    IEnumerator PlayGoldAnim()
    {
        soundMgr.AlbaTouchSoundOn();
        GameObject goldTxt = Instantiate(Resources.Load("GoldText")) as GameObject;        
        goldTxt.transform.SetParent(mainCanvas);
        goldTxt.transform.localPosition = new Vector2(0, 460);
        if (!albaSkill_2)
            goldTxt.GetComponent<Text>().text = "+" + dataMgr.ChangeNumber(totalAlbaReward);
        else
            goldTxt.GetComponent<Text>().text = "+" + dataMgr.ChangeNumber(totalAlbaReward * 2);
        yield return new WaitForSeconds(0.3f);
        Destroy(goldTxt);
    }
}
