/*
 * Holds one source for background music and one for effects, plus the clips the Inspector assigns.
 * The music methods put a new clip on bgmSource and start it, replacing whatever played. Each
 * effect method plays its clip through effectSource with PlayOneShot, which layers over sounds
 * already playing there. Other managers call these directly; ShopManager.ButtonBuySkill plays the
 * dumbbell sound on each press, even when the purchase fails.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public AudioSource bgmSource; //배경음
    public AudioSource effectSource; //효과음

    public AudioClip mainBgm; //메인 배경음
    public AudioClip exerBgm; //운동 배경음
    public AudioClip pushSound;
    public AudioClip closeSound;
    public AudioClip adsButtonPushSound;
    public AudioClip getDumbbellSound;
    public AudioClip weightChangeSound;
    public AudioClip eatItemSound;
    public AudioClip exerTouchSound;
    public AudioClip albaTouchSound;

    public void MainSoundOn()
    {
        bgmSource.clip = mainBgm;
        bgmSource.Play();
    }

    public void ExerSoundOn()
    {
        bgmSource.clip = exerBgm;
        bgmSource.Play();
    }

    public void PushSoundOn()
    {
        effectSource.PlayOneShot(pushSound);
    }

    public void CloseSoundOn()
    {
        effectSource.PlayOneShot(closeSound);
    }

    public void AdsButtonPushSoundOn()
    {
        effectSource.PlayOneShot(adsButtonPushSound);
    }

    public void GetDumbbellSoundOn()
    {
        effectSource.PlayOneShot(getDumbbellSound);
    }

    public void WeightChangeSoundOn()
    {
        effectSource.PlayOneShot(weightChangeSound);
    }

    public void GetEatItem()
    {
        effectSource.PlayOneShot(eatItemSound);
    }

    public void ExerTouchSoundOn()
    {
        effectSource.PlayOneShot(exerTouchSound);
    }

    public void AlbaTouchSoundOn()
    {
        effectSource.PlayOneShot(albaTouchSound);
    }
}
