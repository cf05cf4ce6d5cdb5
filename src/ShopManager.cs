using UnityEngine;
using UnityEngine.UI;

public class ShopManager : MonoBehaviour
{
    public DataManager dataMgr;
    public AlbaManager albaMgr;
    public MealManager mealMgr;
    public ExerManager exerMgr;
    public SoundManager soundMgr;

    // 0 알바 자동터치, 1 알바비 2배, 2 식사 체력 2배, 3 운동 자동터치, 4 칼로리 2배, 5 운동시간 2배
    public Button[] skillBtns;

    int[] skillPrice = { 5, 10, 5, 5, 10, 10 }; //아령 가격 (30초 스킬 5, 60초 스킬 10)
    bool[] skillLock = new bool[6]; //스킬 진행중 여부

    //아령 변경시 구입 가능한 스킬 버튼만 켜줌
    public void SetShopData()
    {
        int dumbbell = dataMgr.GetDumbbell();
        for (int i = 0; i < skillBtns.Length; i++)
        {
            // With 7 dumbbells and no skill running, skills 0, 2 and 3 are on and 1, 4 and 5 off.
            skillBtns[i].interactable = !skillLock[i] && dumbbell >= skillPrice[i];
        }
    }

    //스킬 시작시 잠그고 끝나면 풀어줌
    public void CheckButtonLock(int num, bool isLock)
    {
        skillLock[num] = isLock;
        SetShopData();
    }

    public void ButtonBuySkill(int num)
    {
        soundMgr.GetDumbbellSoundOn();
        int dumbbell = dataMgr.GetDumbbell();
        if (!skillLock[num] && dumbbell >= skillPrice[num])
        {
            dataMgr.SetDumbbell(dumbbell - skillPrice[num]);
            // Skills 0 and 1 pass 1 and 2 to AddAlbaSkill, skill 2 goes to meals, and skills 3–5
            // pass 0–2 to AddExerSkill.
            if (num <= 1)
            {
                albaMgr.AddAlbaSkill(num + 1);
            }
            else if (num == 2)
            {
                mealMgr.AddMealSkill();
            }
            else
            {
                exerMgr.AddExerSkill(num - 3);
            }
        }
    }
}
