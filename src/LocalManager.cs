/*
 * Rewrites the labels of the game's UI Text elements in one of three languages, chosen by an
 * integer, and resizes many of them so the new wording fits. The Text references sit in thirteen
 * public arrays that Unity serializes, so they can be wired up in the inspector. ChangeLanguage is
 * the only entry point: it picks a branch from num and writes each string to a fixed index. The
 * component keeps no other state, so the visible language is whatever the most recent call left
 * behind. Every array must already hold enough elements for the highest index its branch writes.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour, so it must sit on a GameObject with the arrays filled in before ChangeLanguage
/// is called. Nothing here calls the method itself, so the scene starts with whatever text the Text
/// components were authored with.
/// </summary>
public class LocalManager : MonoBehaviour
{
	/// <summary>
	/// Needs at least 65 entries, indexes 0 through 64. The indexes form loose groups: menu
	/// buttons, free-dumbbell and TV popup, character names, level-up and show toggles, settings,
	/// review prompt, body-type change and quit dialogs, tutorial, and a saving notice.
	/// </summary>
	public UnityEngine.UI.Text[] mainTxts;
	/// <summary>
	/// Needs at least 19 entries: 0–9 are job names, 10–16 are weight unlock notes, and 17–18 are
	/// body-type-only notes.
	/// </summary>
	public UnityEngine.UI.Text[] albaTxts;                              //일자리 텍스트
	/// <summary>
	/// Needs at least 8 entries, indexes 0–7.
	/// </summary>
	public UnityEngine.UI.Text[] mealTxts;                              //식이 텍스트
	/// <summary>
	/// Needs at least 25 entries: 0–19 are exercise names and 20–24 are tier headers.
	/// </summary>
	public UnityEngine.UI.Text[] exerTxts;                              //운동 텍스트
	/// <summary>
	/// Filled with a loop over its own Length in every branch, so any count works, including zero.
	/// </summary>
	public UnityEngine.UI.Text[] fashionWearTxts;                       //옷 입기 버튼 텍스트 
	/// <summary>
	/// Needs at least 21 entries, indexes 0–20.
	/// </summary>
	public UnityEngine.UI.Text[] fashionBuyTxts;                        //옷 구입 버튼 텍스트
	/// <summary>
	/// Needs at least 24 entries, indexes 0–23.
	/// </summary>
	public UnityEngine.UI.Text[] fashionLockTxts;                       //옷 잠금 설명 텍스트
	/// <summary>
	/// Like fashionWearTxts, filled by a Length loop, so any size is accepted.
	/// </summary>
	public UnityEngine.UI.Text[] fashionNoTxts;                         //옷 착용 불가 설명 텍스트
	/// <summary>
	/// Needs at least 10 entries: 0–4 are mission titles and 5–9 are reward buttons.
	/// </summary>
	public UnityEngine.UI.Text[] missionTxts;                           //미션 텍스트
	/// <summary>
	/// Needs at least 13 entries: 0–5 are item titles and 6–12 are effect descriptions.
	/// </summary>
	public UnityEngine.UI.Text[] shopTxts;                              //상점 텍스트
	/// <summary>
	/// Needs at least 41 entries, indexes 0–40, covering five story episodes.
	/// </summary>
	public UnityEngine.UI.Text[] episodeTxts;                           //에피소드 텍스트
	/// <summary>
	/// Needs at least 6 entries. The text writes stop at index 5, but two branches size every
	/// element by Length.
	/// </summary>
	public UnityEngine.UI.Text[] skillTxts;                             //스킬 텍스트
	/// <summary>
	/// Needs at least 3 entries: title, message and button.
	/// </summary>
	public UnityEngine.UI.Text[] refundTxts;							//체형 변경에 따른 환불 텍스트

	/// <summary>
	/// num 1 selects Korean, 2 English and 3 Japanese. Any other value matches no branch and
	/// returns without touching a component. Inside a branch, an array shorter than the indexes it
	/// writes throws IndexOutOfRangeException at that write. Every assignment made before the throw
	/// stays applied, so the UI is left half switched. Font sizes are assigned only where a branch
	/// lists them. Any size a branch does not set keeps the value the previous call or the scene
	/// gave it.
	/// </summary>
	public void ChangeLanguage(int num){

		// Korean branch. It sets sizes for fewer elements than the Japanese branch does.
		if (num == 1) {                                //한글 선택시
													
			mainTxts [0].text = "알바";                //메인 텍스트 1
			mainTxts [1].text = "식사";
			mainTxts [2].text = "운동";
			mainTxts [3].text = "옷장";
			mainTxts [4].text = "미션";
			mainTxts [5].text = "덤벨";
			// Sizes only the six menu buttons at indexes 0–5 to 60. The English branch uses 35 and
			// the Japanese branch 30 for the same six.
			for (int i = 0; i < 6; i++) {
				mainTxts [i].fontSize = 60;
			}
			// Indexes 6–11 get no font size in this branch. After a switch from Japanese they keep
			// that branch's 20, 50, 27 and 24.
			mainTxts [6].text = "무료덤벨";            //메인 텍스트 2
			mainTxts [7].text = "썸남";
			mainTxts [8].text = "설정";
			mainTxts [9].text = "TV 시청";
			// The embedded \n breaks and the run of spaces before "x 3" are part of the layout.
			// The English and Japanese strings keep the same gap.
			mainTxts [10].text = "휴~잠시 휴식이 필요해!\n꿀잼 영상보고\n덤벨을 받으세요 !\nReward : 최대         x 3";
			mainTxts [11].text = "무료 덤벨 충전소";

			mainTxts [12].text = "썸 남";               //메인 텍스트 3
			mainTxts [13].text = "아는 애";
			mainTxts [14].text = "전 남친";
			mainTxts [15].text = "재수생 오빠";
			mainTxts [16].text = "훈남 선생님";
			mainTxts [17].text = "트레이너";
			// The loop starts at 13, so index 12, the group heading, is never resized in any
			// branch. Only the five names below it are set to 30.
			for (int i = 13; i < 18; i++) {
				mainTxts [i].fontSize = 30;
			}
													
			// The same label repeats across indexes 18–22, one per character slot, and all five
			// get size 30 below.
			mainTxts [18].text = "추가 레벨업";       //메인 텍스트 4
			mainTxts [19].text = "추가 레벨업";
			mainTxts [20].text = "추가 레벨업";
			mainTxts [21].text = "추가 레벨업";
			mainTxts [22].text = "추가 레벨업";
			for (int i = 18; i < 23; i++) {
				mainTxts [i].fontSize = 30;
			}
													
			// Indexes 23–27 have their text changed but are never resized by any branch, so their
			// size always comes from the scene.
			mainTxts [23].text = "보임 on/off";     //메인 텍스트 5
			mainTxts [24].text = "보임 on/off";     
			mainTxts [25].text = "보임 on/off";
			mainTxts [26].text = "보임 on/off";
			mainTxts [27].text = "보임 on/off";
													
			mainTxts [28].text = "게임 설정";       //메인 텍스트 6
			// Index 28 is sized to 75 on its own. The loop that follows starts at 29, so that
			// value is not overwritten.
			mainTxts [28].fontSize = 75;
			mainTxts [29].text = "배경음 on/off";
			mainTxts [30].text = "효과음 on/off";
			mainTxts [31].text = "게임 방법";
			mainTxts [32].text = "문의하기";
			mainTxts [33].text = "친구에게\n추천하기";
			mainTxts [34].text = "언어 변경";
			for (int i = 29; i < 35; i++) {
				mainTxts [i].fontSize = 35;
			}
													
			mainTxts [35].text = "리뷰 남기기";     //메인 텍스트 7
			mainTxts [36].text = "다이어트 게임을 재밌게 즐겨주셔서\n너무 너무 감사드립니다!\n\n유저님의 리뷰 한개가\n앞으로의 게임 제작에 큰 도움이 되요!";
			// The sizes come after the texts. Text and fontSize are independent properties, so the
			// order has no effect on the result.
			mainTxts [35].fontSize = 75;
			mainTxts [36].fontSize = 40;
													
			mainTxts [37].text = "싫어!다음에..";   //메인 텍스트 8
			mainTxts [38].text = "그래! 좋아!";
			mainTxts [37].fontSize = 40;
			mainTxts [38].fontSize = 40;
													
			// Korean sets no sizes for indexes 39–55. The Japanese branch sizes most of them
			// individually, so switching from Japanese to Korean leaves those Japanese sizes in
			// place.
			mainTxts [39].text = "우와! 체형이 변했어요!";  //메인 텍스트 9
			mainTxts [40].text = "마지막 도전!";
			mainTxts [41].text = "최종적으로 원하는 체형 고르기";
			mainTxts [42].text = "머슬 타입";
			mainTxts [43].text = "섹시 타입";
			mainTxts [44].text = "확실히 결정했나요?";
			mainTxts [45].text = "아니, 바꿀래!";
			mainTxts [46].text = "응, 결정했어!";
			mainTxts [47].text = "다이어트 성공!";
			// The 55kg named in this message matches the lower bound of the body-type ranges shown
			// in fashionLockTxts. Both are plain strings and are not linked in code.
			mainTxts [48].text = "와우 ~ 축하드려요!\n힘든 다이어트의 여정을 다 끝내셨군요ㅠ_ㅠ\n정말 감동입니다!\n지금 바로 다른 체형의 다이어트에 도전해보세요!\n새로운 체형 55kg으로 돌아갑니다";
			mainTxts [49].text = "새로운 도전";
			mainTxts [50].text = "기존의 모든 데이터는 유지됩니다!\n게임이 다시 시작됩니다!";
			mainTxts [51].text = "확인";
			mainTxts [52].text = "저장하고 종료할까요?";
			mainTxts [53].text = "[아는애]와 [전남친]의 자동 획득 효과는\n각 Lv에 따라 종료후에도 지속됩니다!";
			mainTxts [54].text = "아니.좀만더!";
			mainTxts [55].text = "응, 있다 올게!";
													
			// Index 56 is the tutorial heading. The size loop below runs over 57–62 only, so the
			// heading keeps its existing size.
			mainTxts [56].text = "게임 방법";
			mainTxts [57].text = "알바 : 빠르게 터치하여 돈 벌기!";
			mainTxts [58].text = "식사 : 좋은 식단일수록 체력 상승!";
			mainTxts [59].text = "운동 : 빠르게 터치하여 칼로리 소모!";
			mainTxts [60].text = "옷장 : 남성에게 많은 인기를 얻기\n위한 패션 아이템!";
			mainTxts [61].text = "미션 : 덤벨을 얻기 위한 목표 달성!";
			mainTxts [62].text = "덤벨 : 덤벨을 사용하여 스킬 사용!";
			// Covers the six tutorial lines, indexes 57–62. Index 63 is sized separately just
			// after, and 64 is never sized.
			for (int i = 57; i < 63; i++) {
				mainTxts [i].fontSize = 40;
			}
													
			mainTxts [63].text = "확인";
			mainTxts [63].fontSize = 60;
			mainTxts [64].text = "데이터 저장중...";
												
			// Job names at indexes 0–9. No font size is set for albaTxts in this branch or the
			// English one.
			albaTxts[0].text = "편의점";
			albaTxts[1].text = "커피숍";
			albaTxts[2].text = "영화관";
			albaTxts[3].text = "패스트푸드점";
			albaTxts[4].text = "레스토랑";
			albaTxts[5].text = "파워 블로거";
			albaTxts[6].text = "나레이터 모델";
			albaTxts[7].text = "피팅 모델";
			albaTxts[8].text = "헬스 트레이너";
			albaTxts[9].text = "슈퍼 모델";
			// The unlock weights step down by 5 kg per index: weight = 95 − 5 × (i − 10). For
			// example, i = 13 gives 95 − 15 = 80kg and i = 16 gives 65kg.
			albaTxts [10].text = "95kg에 활성화";
			albaTxts [11].text = "90kg에 활성화";
			albaTxts [12].text = "85kg에 활성화";
			albaTxts [13].text = "80kg에 활성화";
			albaTxts [14].text = "75kg에 활성화";
			albaTxts [15].text = "70kg에 활성화";
			albaTxts[16].text = "65kg에 활성화";
			albaTxts[17].text = "머슬형 전용 알바";
			albaTxts[18].text = "섹시형 전용 알바";

			// Food names at indexes 0–7. Only the Japanese branch resizes them, to 33.
			mealTxts [0].text = "우유";
			mealTxts [1].text = "계란흰자";
			mealTxts [2].text = "바나나";
			mealTxts [3].text = "샐러드";
			mealTxts [4].text = "기름뺀 통닭";
			mealTxts [5].text = "샌드위치";
			mealTxts [6].text = "단백질보충제";
			mealTxts [7].text = "등심스테이크";

			// Exercise names at indexes 0–19. The loop after them sets all twenty to 30.
			exerTxts[0].text  = "런닝";
			exerTxts[1].text  = "덤벨컬";
			exerTxts[2].text  = "싯업";
			exerTxts[3].text  = "덤벨킥백";
			exerTxts[4].text  = "숄더프레스";
			exerTxts[5].text  = "스쿼트";
			exerTxts[6].text  = "벤치프레스";
			exerTxts[7].text  = "바벨로우";
			exerTxts[8].text  = "레터럴레이즈";
			exerTxts[9].text  = "레그레이즈";
			exerTxts[10].text = "런지";
			exerTxts[11].text = "데드리프트";
			exerTxts[12].text = "덤벨로우";
			exerTxts[13].text = "행잉\n레그레이즈";
			exerTxts[14].text = "올바디";
			exerTxts[15].text = "풀업";
			exerTxts[16].text = "니업";
			exerTxts[17].text = "버피테스트";
			exerTxts[18].text = "딥스";
			exerTxts[19].text = "점프스쿼트";
			for (int i = 0; i < 20; i++) {
				exerTxts [i].fontSize = 30;
			}
			// The three weight tiers, 99–86, 85–71 and 70–56 kg, are the same ranges used for
			// sizes XL, L and M in fashionLockTxts. Indexes 23–24 are the two body-type tiers.
			exerTxts[20].text = "초급 운동\n99kg~86kg";
			exerTxts[21].text = "중급 운동\n85kg~71kg";
			exerTxts[22].text = "상급 운동\n70kg~56kg";
			exerTxts[23].text = "근육 중심 운동\n머슬형 전용";
			exerTxts [24].text = "몸매 중심 운동\n섹시형 전용";
			for (int i = 20; i < 25; i++) {
				exerTxts [i].fontSize = 60;		
			}
				
			// Uses Length instead of a fixed count, so every wear button gets the same label
			// whatever the array size.
			for (int i = 0; i < fashionWearTxts.Length; i++) {
				fashionWearTxts[i].text = "입 기";
			}		
			// Prices are written in won with Korean units: 만 is 10,000 and 억 is 100,000,000. So
			// 1억5000만원 is 150,000,000 won. Indexes 18–20 repeat the 10억, 30억 and 50억 of indexes
			// 15–17.
			fashionBuyTxts[0].text = "5만원";
			fashionBuyTxts[1].text = "15만원";
			fashionBuyTxts[2].text = "50만원";
			fashionBuyTxts[3].text = "75만원";
			fashionBuyTxts[4].text = "250만원";
			fashionBuyTxts[5].text = "350만원";
			fashionBuyTxts[6].text = "500만원";
			fashionBuyTxts[7].text = "700만원";
			fashionBuyTxts[8].text = "2500만원";
			fashionBuyTxts[9].text = "3500만원";
			fashionBuyTxts[10].text = "5000만원";
			fashionBuyTxts[11].text = "7500만원";
			fashionBuyTxts[12].text = "1억원";
			fashionBuyTxts[13].text = "1억5000만원";
			fashionBuyTxts[14].text = "2억5000만원";
			fashionBuyTxts[15].text = "10억원";
			fashionBuyTxts[16].text = "30억원";
			fashionBuyTxts[17].text = "50억원";
			fashionBuyTxts[18].text = "10억원";
			fashionBuyTxts[19].text = "30억원";
			fashionBuyTxts[20].text = "50억원";

			// Index 0 stands alone. Then come four XL (1–4), four L (5–8), seven M (9–15), four
			// muscle-type (16–19) and four sexy-type (20–23) labels.
			fashionLockTxts [0].text = "55kg 이하\n착용 불가";
			fashionLockTxts [1].text = "사이즈 XL\n(99kg~86kg)";
			fashionLockTxts [2].text = "사이즈 XL\n(99kg~86kg)";
			fashionLockTxts [3].text = "사이즈 XL\n(99kg~86kg)";
			fashionLockTxts [4].text = "사이즈 XL\n(99kg~86kg)";
			fashionLockTxts [5].text = "사이즈 L\n(85kg~71kg)";
			fashionLockTxts [6].text = "사이즈 L\n(85kg~71kg)";
			fashionLockTxts [7].text = "사이즈 L\n(85kg~71kg)";
			fashionLockTxts [8].text = "사이즈 L\n(85kg~71kg)";
			fashionLockTxts [9].text = "사이즈 M\n(70kg~56kg)";
			fashionLockTxts [10].text = "사이즈 M\n(70kg~56kg)";
			fashionLockTxts [11].text = "사이즈 M\n(70kg~56kg)";
			fashionLockTxts [12].text = "사이즈 M\n(70kg~56kg)";
			fashionLockTxts [13].text = "사이즈 M\n(70kg~56kg)";
			fashionLockTxts [14].text = "사이즈 M\n(70kg~56kg)";
			fashionLockTxts [15].text = "사이즈 M\n(70kg~56kg)";
			fashionLockTxts [16].text = "머슬 타입\n(55kg~40kg)";
			fashionLockTxts [17].text = "머슬 타입\n(55kg~40kg)";
			fashionLockTxts [18].text = "머슬 타입\n(55kg~40kg)";
			fashionLockTxts [19].text = "머슬 타입\n(55kg~40kg)";
			fashionLockTxts [20].text = "섹시 타입\n(55kg~40kg)";
			fashionLockTxts [21].text = "섹시 타입\n(55kg~40kg)";
			fashionLockTxts [22].text = "섹시 타입\n(55kg~40kg)";
			fashionLockTxts [23].text = "섹시 타입\n(55kg~40kg)";

			// Another Length loop, so an empty array is simply skipped.
			for (int i = 0; i < fashionNoTxts.Length; i++) {
				fashionNoTxts[i].text = "착용불가";
			}

			// Mission titles at indexes 0–4, sized to 45 by the loop below. The five reward
			// buttons at 5–9 share one label and are only resized by the Japanese branch.
			missionTxts[0].text = "포기하지 않는 다이어트";
			missionTxts[1].text = "잘 먹어야 운동 효과도 좋다구";
			missionTxts[2].text = "더 예쁘게 꾸며봐!";
			missionTxts[3].text = "몸매를 가꾸자";
			missionTxts[4].text = "금수저는 직접 만든다!";
			for (int i = 0; i < 5; i++) {
				missionTxts [i].fontSize = 45;
			}
			missionTxts[5].text = "보상받기";
			missionTxts[6].text = "보상받기";
			missionTxts[7].text = "보상받기";
			missionTxts[8].text = "보상받기";
			missionTxts[9].text = "보상받기";
				
			// Item titles at 0–5 are sized 40. Descriptions at 6–12 are sized 35. Index 11 falls
			// inside the second loop, so it takes 35 like the descriptions.
			shopTxts[0].text = "엄마 카드의 축복 - Lv.10↑추천!";
			shopTxts[1].text = "알바의 달인";
			shopTxts[2].text = "폭풍 흡입";
			shopTxts[3].text = "사장님의 보너스";
			shopTxts[4].text = "파워 스트레칭";
			shopTxts[5].text = "퍼스널 트레이닝";
			for (int i = 0; i < 6; i++) {
					shopTxts [i].fontSize = 40;			
			}
			shopTxts[6].text = "30초간 알바 자동 터치";
			shopTxts[7].text = "30초간 획득 체력 2배";
			shopTxts[8].text = "60초간 알바 터치 효과 2배";
			shopTxts[9].text = "60초간 운동 터치 효과 2배";
			shopTxts[10].text = "60초간 운동 시간 2배";
			shopTxts[11].text = "누구보다 빠르게";
			shopTxts[12].text = "30초간 운동 자동 터치";

			for (int i = 6; i < 13; i++) {
				shopTxts [i].fontSize = 35;			
			}											
			// The five episodes each end with a long story, an effect line and a confirm button.
			// Stories are at 5, 14, 23, 31 and 38, effects at 6, 15, 24, 32 and 39, and buttons at
			// 7, 16, 25, 33 and 40. Only stories and effects are resized here, to 35 and 45.
			episodeTxts[0].text = "저...저기..";
			episodeTxts[1].text = "어??!";
			episodeTxts[2].text = "이런거 젤 싫은데ㅠㅠ";
			episodeTxts[3].text = "나 좋아하는 오빠 있는데..";
			episodeTxts[4].text = "어떻게 거절하지..";
			episodeTxts[5].text = "같은 반이였던 아는 애가\n몇 달째 고백을 한다..\n어떡하지?\n솔직히 내 타입이 아닌데..\n돌려서 잘 말했지만 쉽게 포기하지 않는다..\n이제 선물도 부담스러..ㅠ_ㅠ";
			episodeTxts [5].fontSize = 35;
			episodeTxts[6].text = "초당 자동 골드 증가 획득!!";
			episodeTxts [6].fontSize = 45;
			episodeTxts[7].text = "확인";
			episodeTxts[8].text = "저런..나쁜 쉐x";
			episodeTxts[9].text = "헤어진지\n몇일됐다고..\n그동안 사겼던 내가 한심스럽다!!";
			episodeTxts[10].text = "우리 애기~\n뭐 먹으러가깡?";
			episodeTxts[11].text = "오빠만 봐도\n배불렁";
			episodeTxts[12].text = "하하~ 난 자기 밖에 없옹";
			episodeTxts[13].text = "ㅋㅋ좋당";
			episodeTxts[14].text = "얼마 전까지 만났던 전 남친을\n명동거리에서 목격했다.\n저런 xxx!\n헤어진지 얼마되지도 않아\n다른 여자랑 데이트를 하네..\n내 평생 저주를 너에게 선물하리다!";
			episodeTxts [14].fontSize = 35;
			episodeTxts[15].text = "초당 자동 체력 증가 획득!!";
			episodeTxts [15].fontSize = 45;
			episodeTxts[16].text = "확인";
			episodeTxts[17].text = "자는척하면서\n지켜보기";
			episodeTxts[18].text = "공부따위\n안할랭~";
			episodeTxts[19].text = "흠..\n싸인코싸인\n탄젠트..";
			episodeTxts[20].text = "난 선배랑\n도서관가는게 젤 행복햄";
			episodeTxts[21].text = "이거 아무리봐도\n모르겠다..";
			episodeTxts[22].text = "집에 가서\n롤이나 할까..";
			episodeTxts [23].text = "학원에 들어가서 만나게 된 재수생 오빠!\n예전에 만났던 양아치같은 놈보다\n훨~씬 지적이고 잘 생기고 착하기까지하다!\n보다 열심히 알바해서 꾸밀거야!\n오빠 맘에 들 수 있게..♡";
			episodeTxts [23].fontSize = 35;
			episodeTxts[24].text = "터치당 알바비 증가 !!";
			episodeTxts [24].fontSize = 45;
			episodeTxts[25].text = "확인";
			episodeTxts[26].text = "숙제 꼭 해와라!!";
			episodeTxts[27].text = "한 문제당 푸쉬업 100번이다!";
			episodeTxts[28].text = "아 짜증나..\n잔소리\n엄청하네";
			episodeTxts[29].text = "선생님~\n제 질문도 좀 받아주세용..♡";
			episodeTxts[30].text = "엄마한테 일러야겠다\n신고하라고";
			episodeTxts [31].text = "학원에 새로운 선생님이 오셨다!\n으..너무 멋지당ㅠ_ㅠ\n재수생 오빠와 선생님 중 누굴 선택하지?\n행복한 고민에 빠졌어 흑..\n안되겠어!더 열심히 운동해서\n예뻐져야겠다!기다려요 선생님~♡";
			episodeTxts [31].fontSize = 35;
			episodeTxts[32].text = "터치당 운동 칼로리 증가!!";
			episodeTxts [32].fontSize = 45;
			episodeTxts[33].text = "확인";
			episodeTxts[34].text = "그..그만좀..";
			episodeTxts[35].text = "괜히 PT 신청했다ㅠ";
			episodeTxts[36].text = "백만 스물하나!\n\n백만 스물둘!";
			episodeTxts[37].text = "회원님!\n안되면\n될때까지 합니다!";
			episodeTxts [38].text = "독한 마음먹고 집앞에 새로 생긴 헬스장에서\n퍼스널 트레이닝을 신청했지만..\n살이고 뭐고..\n이러다 내가 죽을 수도 있겠다라는\n생각이 매번 들고 있다.\n조금만 더 버티자..조금만!!";
			episodeTxts [38].fontSize = 35;
			episodeTxts[39].text = "5분당 덤벨 아이템 지급!!";
			episodeTxts [39].fontSize = 45;
			episodeTxts[40].text = "확인";
												
			// The labels carry \n breaks to fit the skill buttons. The size loop uses Length, so
			// any entries past index 5 are resized to 25 but keep their text.
			skillTxts[0].text = "알바의\n달인";
			skillTxts[1].text = "폭풍\n흡입";
			skillTxts[2].text = "사장님\n보너스";
			skillTxts[3].text = "누구보다\n빠르게";
			skillTxts[4].text = "파워\n스트레칭";
			skillTxts[5].text = "퍼스널\n트레이닝";
			for (int i = 0; i < skillTxts.Length; i++) {
				skillTxts [i].fontSize = 25;		
			}

			// Only the title is resized. The message and button at indexes 1–2 are never resized
			// by any branch.
			refundTxts [0].text = "의상 환불";
			refundTxts [0].fontSize = 75;
			refundTxts [1].text = "체형이 바뀌면서 입었던 옷을 환불받았어요!";
			refundTxts [2].text = "받기";
		} else if (num == 2) {                                      // 영어 선택 시
												
			mainTxts [0].text = "Job";                              //메인 텍스트 1
			mainTxts [1].text = "Meal";
			mainTxts [2].text = "Exer\ncise";
			mainTxts [3].text = "Closet";
			mainTxts [4].text = "Mission";
			// Exercise and Dumbbell are split with \n at fixed points to fit the buttons at size
			// 35.
			mainTxts [5].text = "Dum\nbbell";
			for (int i = 0; i < 6; i++) {
				mainTxts [i].fontSize = 35;
			}
			mainTxts [6].text = "Free";                             //메인 텍스트 2
			mainTxts [7].text = "Meet";
			mainTxts [8].text = "Set";
			mainTxts [9].text = "TV View";
			mainTxts [10].text = "Oh~I need a break!\nWatch a video and\nget dumbbell !\nReward : Max         x 3";
			mainTxts [11].text = "Get Free Dumbbell";

			mainTxts [12].text = "Someone";                         //메인 텍스트 3
			mainTxts [13].text = "Friend";
			mainTxts [14].text = "Ex-boy\nfriend";
			mainTxts [15].text = "College\nacademy";
			mainTxts [16].text = "Handsome\nteacher";
			mainTxts [17].text = "Fitness\nTrainer";
			// Same index range as Korean, 13–17, set to 25. Index 12 is again left out.
			for (int i = 13; i < 18; i++) {
				mainTxts [i].fontSize = 25;
			}

			mainTxts [18].text = "Additional level up";             //메인 텍스트 4
			mainTxts [19].text = "Additional level up";
			mainTxts [20].text = "Additional level up";
			mainTxts [21].text = "Additional level up";
			mainTxts [22].text = "Additional level up";
			for (int i = 18; i < 23; i++) {
				// Level-up labels get 23 here, against 30 in Korean and 20 in Japanese.
				mainTxts [i].fontSize = 23;
			}

			mainTxts [23].text = "Show on/off";                     //메인 텍스트 5
			mainTxts [24].text = "Show on/off";
			mainTxts [25].text = "Show on/off";
			mainTxts [26].text = "Show on/off";
			mainTxts [27].text = "Show on/off";

			// The same word "Set" is used both for the button at index 8 and the settings heading
			// at 28. Only 28 is sized, to 75.
			mainTxts [28].text = "Set";                             //메인 텍스트 6
			mainTxts [28].fontSize = 75;
			mainTxts [29].text = "BGM on/off";
			mainTxts [30].text = "SFX on/off";
			mainTxts [31].text = "How to play";
			mainTxts [32].text = "Contact us";
			mainTxts [33].text = "Share";
			mainTxts [34].text = "Language";
			// Settings entries 29–34 are sized to 30 in both the English and Japanese branches.
			for (int i = 29; i < 35; i++) {
				mainTxts [i].fontSize = 30;
			}

			mainTxts [35].text = "Please review";                   //메인 텍스트 7
			mainTxts [36].text = "Thank you for enjoying our game:)\n\nPlease rate us!";
			mainTxts [35].fontSize = 75;
			mainTxts [36].fontSize = 40;

			// Each of the two review-prompt buttons is sized to 40 right after its text is set.
			mainTxts [37].text = "No!Later..";                      //메인 텍스트 8
			mainTxts [37].fontSize = 40;
			mainTxts [38].text = "Good! Sure!";
			mainTxts [38].fontSize = 40;

			// As in Korean, indexes 39–55 get no sizes in this branch and inherit the Japanese
			// sizes if that branch ran last.
			mainTxts [39].text = "Wow! My body shape has changed!"; //메인 텍스트 9
			mainTxts [40].text = "The last challenge!";
			mainTxts [41].text = "Finally, pick the body you want.";
			mainTxts [42].text = "Muscle type";
			mainTxts [43].text = "Sexy type";
			mainTxts [44].text = "Did you decide for sure?";
			mainTxts [45].text = "No, change it!";
			mainTxts [46].text = "Yes, I've decided!";
			mainTxts [47].text = "Successful lose weight!";
			mainTxts [48].text = "Wow ~ congratulations!\nYou've finished your tough dieting journey!\nI'm really impressedT.T\nTry a different body type diet right now!\nThe new body type returns to 55kg.";
			mainTxts [49].text = "New challenge";
			mainTxts [50].text = "All existing data is retained!\nThe game will restart!";
			mainTxts [51].text = "Confirm";
			mainTxts [52].text = "Are you going to quit the game?";
			mainTxts [53].text = "The automatic acquisition of [Friend] and\n[Ex-boyfriend] lasts for each Lv!";
			mainTxts [54].text = "No.Continue!";
			mainTxts [55].text = "Yes, I'll come back!";

			// The heading at 56 is again outside the 57–62 size loop.
			mainTxts [56].text = "Tutorial";
			mainTxts [57].text = "Job : Touch quickly gold Get!";
			mainTxts [58].text = "Meal : The better the diet health!";
			// The spaces after \n indent the wrapped second line under the text that follows
			// "Exercise : ".
			mainTxts [59].text = "Exercise : Touch quickly to consume\n                calories!";
			mainTxts [60].text = "Closet : Fashion items to gain much popularity for men!";
			mainTxts [61].text = "Mission : Achieve your goal to get a dumbbell!";
			mainTxts [62].text = "Dumbbell : Skill using a dumbbell!";
			for (int i = 57; i < 63; i++) {
				mainTxts [i].fontSize = 30;
			}

			// The confirm button is 40 here, against 60 in Korean and 50 in Japanese.
			mainTxts [63].text = "Confirm";
			mainTxts [63].fontSize = 40;
			mainTxts [64].text = "Saving data...";

			// No sizes are set for the job labels in this branch, so they keep their previous
			// size.
			albaTxts[0].text = "Convenience Store";
			albaTxts[1].text = "Coffee Shop";
			albaTxts[2].text = "Cinema";
			albaTxts[3].text = "Junk food store";
			albaTxts[4].text = "restaurant";
			albaTxts[5].text = "Bloggers";
			albaTxts[6].text = "Narrator model";
			albaTxts[7].text = "Fitting model";
			albaTxts[8].text = "Fitness Trainer";
			albaTxts[9].text = "Super model";
			albaTxts [10].text = "Activated at 95kg";
			albaTxts [11].text = "Activated at 90kg";
			albaTxts [12].text = "Activated at 85kg";
			albaTxts [13].text = "Activated at 80kg";
			albaTxts [14].text = "Activated at 75kg";
			albaTxts [15].text = "Activated at 70kg";
			albaTxts [16].text = "Activated at 65kg";
			albaTxts [17].text = "Muscle type only";
			albaTxts [18].text = "Sexy type only";

			// Food names, with no size change in this branch.
			mealTxts[0].text = "Milk";
			mealTxts[1].text = "Egg whites";
			mealTxts[2].text = "Banana";
			mealTxts[3].text = "Salad";
			mealTxts[4].text = "Chicken with oil removed";
			mealTxts[5].text = "Sandwich";
			mealTxts[6].text = "Protein supplements";
			mealTxts[7].text = "Sirloin steak";

			// The exercise names are set to 25, and the tier headers below to 55.
			exerTxts[0].text  = "Running";
			exerTxts[1].text  = "Dumbbell Curl";
			exerTxts[2].text  = "Sit-up";
			exerTxts[3].text  = "Dumbbell Kickback";
			exerTxts[4].text  = "Shoulder Press";
			exerTxts[5].text  = "Squat";
			exerTxts[6].text  = "Bench Press";
			exerTxts[7].text  = "Barbell Row";
			exerTxts[8].text  = "Lateral Raise";
			exerTxts[9].text  = "Leg Raise";
			exerTxts[10].text = "Lunge";
			exerTxts[11].text = "Deadlift";
			exerTxts[12].text = "Dumbbell Row";
			exerTxts[13].text = "Hanging\nLeg Raise";
			exerTxts[14].text = "All Body";
			exerTxts[15].text = "Pull Up";
			exerTxts[16].text = "Knee Up";
			exerTxts[17].text = "Burpee Test";
			exerTxts[18].text = "Dips";
			exerTxts[19].text = "Jump Squat";
			for (int i = 0; i < 20; i++) {
				exerTxts [i].fontSize = 25;
			}
			exerTxts[20].text = "Beginner exercise\n99kg~86kg";
			exerTxts[21].text = "Intermediate exercise\n85kg~71kg";
			exerTxts[22].text = "Advanced exercise\n70kg~56kg";
			exerTxts[23].text = "Muscle-based exercise\nOnly for Muscle type";
			exerTxts [24].text = "Body-oriented exercise\nOnly for Sexy type";
			for (int i = 20; i < 25; i++) {
				exerTxts [i].fontSize = 55;
			}

			// Same Length loop as the other branches, with the English label.
			for (int i = 0; i < fashionWearTxts.Length; i++) {
				fashionWearTxts[i].text = "Wear";
			}		

			// These mirror the Korean prices with "b" in place of 만 and "c" in place of 억. So
			// 1억5000만원 becomes "1c5000b" and 5만원 becomes "5b".
			fashionBuyTxts[0].text = "5b";
			fashionBuyTxts[1].text = "15b";
			fashionBuyTxts[2].text = "50b";
			fashionBuyTxts[3].text = "75b";
			fashionBuyTxts[4].text = "250b";
			fashionBuyTxts[5].text = "350b";
			fashionBuyTxts[6].text = "500b";
			fashionBuyTxts[7].text = "700b";
			fashionBuyTxts[8].text = "2500b";
			fashionBuyTxts[9].text = "3500b";
			fashionBuyTxts[10].text = "5000b";
			fashionBuyTxts[11].text = "7500b";
			fashionBuyTxts[12].text = "1c";
			fashionBuyTxts[13].text = "1c5000b";
			fashionBuyTxts[14].text = "2c5000b";
			fashionBuyTxts[15].text = "10c";
			fashionBuyTxts[16].text = "30c";
			fashionBuyTxts[17].text = "50c";
			fashionBuyTxts[18].text = "10c";
			fashionBuyTxts[19].text = "30c";
			fashionBuyTxts[20].text = "50c";

			// The same six groups and weight ranges as the Korean lock labels. No sizes are set
			// here.
			fashionLockTxts [0].text = "Can not be worn\nbelow 55kg";
			fashionLockTxts [1].text = "Size XL\n(99kg~86kg)";
			fashionLockTxts [2].text = "Size XL\n(99kg~86kg)";
			fashionLockTxts [3].text = "Size XL\n(99kg~86kg)";
			fashionLockTxts [4].text = "Size XL\n(99kg~86kg)";
			fashionLockTxts [5].text = "Size L\n(85kg~71kg)";
			fashionLockTxts [6].text = "Size L\n(85kg~71kg)";
			fashionLockTxts [7].text = "Size L\n(85kg~71kg)";
			fashionLockTxts [8].text = "Size L\n(85kg~71kg)";
			fashionLockTxts [9].text = "Size M\n(70kg~56kg)";
			fashionLockTxts [10].text = "Size M\n(70kg~56kg)";
			fashionLockTxts [11].text = "Size M\n(70kg~56kg)";
			fashionLockTxts [12].text = "Size M\n(70kg~56kg)";
			fashionLockTxts [13].text = "Size M\n(70kg~56kg)";
			fashionLockTxts [14].text = "Size M\n(70kg~56kg)";
			fashionLockTxts [15].text = "Size M\n(70kg~56kg)";
			fashionLockTxts [16].text = "Muscle type\n(55kg~40kg)";
			fashionLockTxts [17].text = "Muscle type\n(55kg~40kg)";
			fashionLockTxts [18].text = "Muscle type\n(55kg~40kg)";
			fashionLockTxts [19].text = "Muscle type\n(55kg~40kg)";
			fashionLockTxts [20].text = "Sexy type\n(55kg~40kg)";
			fashionLockTxts [21].text = "Sexy type\n(55kg~40kg)";
			fashionLockTxts [22].text = "Sexy type\n(55kg~40kg)";
			fashionLockTxts [23].text = "Sexy type\n(55kg~40kg)";

			for (int i = 0; i < fashionNoTxts.Length; i++) {
				fashionNoTxts[i].text = "Not worn";
			}

			// Titles are sized 35. The reward buttons at 5–9 are not resized in this branch.
			missionTxts[0].text = "Do not give up lose weight";
			missionTxts[1].text = "Good to eat, good effect!";
			missionTxts[2].text = "Decorate more beautiful!";
			missionTxts[3].text = "Let's shape your body";
			missionTxts[4].text = "Let me be rich on my own!";
			for (int i = 0; i < 5; i++) {
				missionTxts [i].fontSize = 35;
			}
			missionTxts[5].text = "Get reward";
			missionTxts[6].text = "Get reward";
			missionTxts[7].text = "Get reward";
			missionTxts[8].text = "Get reward";
			missionTxts[9].text = "Get reward";

			// Titles 0–5 are set to 30 and descriptions 6–12 to 25. As before, index 11 is sized
			// with the descriptions.
			shopTxts[0].text = "Parent's card-recommend Lv.10↑";
			shopTxts[1].text = "Expert of work!";
			shopTxts[2].text = "Good quality meal";
			shopTxts[3].text = "The bonus of the boss";
			shopTxts[4].text = "Power Stretching";
			shopTxts[5].text = "Personal Training";
			for (int i = 0; i < 6; i++) {
				shopTxts [i].fontSize = 30;			
			}
			shopTxts[6].text = "Auto touch for 30 seconds-Job";
			shopTxts[7].text = "Acquired physical strength twice\nfor 30 seconds";
			shopTxts[8].text = "Double touch effect for 60 seconds-Job";
			shopTxts[9].text = "Double touch effect \nfor 60 seconds-Exercise";
			shopTxts[10].text = "60 seconds of exercise time 2times";
			shopTxts[11].text = "Faster than anyone";
			shopTxts[12].text = "Auto touch for 30 seconds-Exercise";

			for (int i = 6; i < 13; i++) {
				shopTxts [i].fontSize = 25;			
			}

			episodeTxts[0].text = "H..Hey..";
			episodeTxts[1].text = "Yes?!";
			episodeTxts[2].text = "I really hate that…T.T";
			episodeTxts[3].text = "I like someone…..";
			episodeTxts[4].text = "How should I refuse him?";
			episodeTxts[5].text = "One of my classmates has confessed his love to me for several months.\nWhat should I do?\nHe is not my cup of tea… I have beaten around the bush, but he does not give up…. Now I am uncomfortable with gifts T.T….";
			episodeTxts [5].fontSize = 30;
			episodeTxts[6].text = "Auto get gold per second!!";
			episodeTxts [6].fontSize = 35;
			episodeTxts[7].text = "OK";
			episodeTxts[8].text = "bad guy..";
			episodeTxts[9].text = "I am so stupid…!!";
			episodeTxts[10].text = "my baby, what do you want to eat?";
			episodeTxts[11].text = "Just looking at you makes me full";
			episodeTxts[12].text = "Haha you are the only girl for me";
			episodeTxts[13].text = "lol good:)";
			episodeTxts[14].text = "I saw my x-boyfriend on the street… What a bastard!!!\nHow dare you go out on a date with another girl, though we have not broken up with each other for very long…\nI will curse you forever!";
			episodeTxts [14].fontSize = 30;
			episodeTxts[15].text = "Auto get health per second!!";
			episodeTxts [15].fontSize = 35;
			episodeTxts[16].text = "OK";
			episodeTxts[17].text = "looking at him,\npretending to sleep";
			episodeTxts[18].text = "I will not study";
			episodeTxts[19].text = "sin..cosin..\ntangent..";
			episodeTxts[20].text = "going to the library with him makes me happiest. ";
			episodeTxts[21].text = "This question is so difficult for me….";
			episodeTxts[22].text = "play games at home?";
			episodeTxts [23].text = "An elder guy whom I met after entering university!\nHe is more elegant than my x-boyfriend, who was like a bully, and more handsome and nicer!\nI will dress up after working hard to get his mind..♡";
			episodeTxts [23].fontSize = 30;
			episodeTxts[24].text = "Increased job pay per touch!";
			episodeTxts [24].fontSize = 35;
			episodeTxts[25].text = "OK";
			episodeTxts[26].text = "do your homework!!";
			episodeTxts[27].text = "push-up 100 times per question!";
			episodeTxts[28].text = "Ah… so annoying… too much nitpicking";
			episodeTxts[29].text = "Teacher! Please answer my question too..♡";
			episodeTxts[30].text = "I will told my mom to notify";
			episodeTxts [31].text = "A new teacher came to our school.he is so handsome..T.T\nWhich guy should I choose?\nThe teacher? Or the brother?\nno can do!\nI will be prettier by doing exercise hard! Wait teacher♡";
			episodeTxts [31].fontSize = 30;
			episodeTxts[32].text = "Increased calories per touch!";
			episodeTxts [32].fontSize = 35;
			episodeTxts[33].text = "OK";
			episodeTxts[34].text = "s..stop..";
			episodeTxts[35].text = "I did not do thisT.T";
			episodeTxts[36].text = "One million twenty!\n\nTwenty-two million!";
			episodeTxts[37].text = "Try, until you can!";
			episodeTxts [38].text = "With firm resolve, I registered a personal training course at a fitness center near home,\nbut I always think I might die\nbecause it is for tough for me…\nLet`s be patient… just a little bit more…!";
			episodeTxts [38].fontSize = 30;
			episodeTxts[39].text = "Get dumbbell every 5 minutes!";
			episodeTxts [39].fontSize = 35;
			episodeTxts[40].text = "OK";

			// The skill loop sets every element to 20, including any beyond index 5.
			skillTxts[0].text = "Expert\nof work";
			skillTxts[1].text = "Good quality meal";
			skillTxts[2].text = "Bonus of boss";
			skillTxts[3].text = "Faster\nthan anyone";
			skillTxts[4].text = "Power\nStretching";
			skillTxts[5].text = "Personal\nTraining";
			for (int i = 0; i < skillTxts.Length; i++) {
				skillTxts [i].fontSize = 20;			
			}

			// The refund title is 45 here, against 75 in Korean and 55 in Japanese.
			refundTxts [0].text = "Refund of costume";
			refundTxts [0].fontSize = 45;
			refundTxts [1].text = "I sold clothes I wore.";
			refundTxts [2].text = "Get!";
		} else if (num == 3) {
												//일본 선택시

			mainTxts [0].text = "バイト";       //메인 텍스트 1 
			// Japanese branch. It sizes many more elements individually than the other two
			// branches, and those sizes persist after switching back to Korean or English wherever
			// those branches leave a size unset.
			mainTxts [1].text = "食事";
			mainTxts [2].text = "運動";
			mainTxts [3].text = "箪笥";
			mainTxts [4].text = "ミッシ\nョン";
			mainTxts [5].text = "ダンベル";
			// The six menu buttons are sized 30. Index 4 carries an \n break to fit.
			for (int i = 0; i < 6; i++) {
				mainTxts [i].fontSize = 30;
			}
			mainTxts [6].text = "無料";
			mainTxts [7].text = "脈アリ";
			mainTxts [8].text = "設定";
			// Indexes 6–8 are sized only in this branch, with an inclusive bound so all three get
			// 20.
			for (int i = 6; i <= 8; i++) {
				mainTxts [i].fontSize = 20;
			}
			// Indexes 9, 10 and 11 each get their own size: 50, 27 and 24.
			mainTxts [9].text = "テレビ 視聴";  //메인 텍스트 2
			mainTxts [9].fontSize = 50;
			mainTxts [10].text = "ヒュー~ちょっと休息が必要だ。\n面白い映像を見てダンベルをもらってください。\n    補償 : 最大              x 3";
			mainTxts [10].fontSize = 27;
			mainTxts [11].text = "無料ダンベル充電所";
			mainTxts [11].fontSize = 24;
												
			mainTxts [12].text = "脈アリ";       //메인 텍스트 3
			mainTxts [13].text = "知り合い";
			mainTxts [14].text = "元カレ";
			mainTxts [15].text = "浪人兄さん"; 
			mainTxts [16].text = "ヌクメン先生"; 
			mainTxts [17].text = "トレーナー"; 
			// Same 13–17 range as the other branches. Index 12 keeps its size.
			for (int i = 13; i < 18; i++) {
				mainTxts [i].fontSize = 20;
			}
												
			// The level-up labels are sized 20 by the loop after them.
			mainTxts [18].text = "追加レベルアップ";
			mainTxts [19].text = "追加レベルアップ";
			mainTxts [20].text = "追加レベルアップ";
			mainTxts [21].text = "追加レベルアップ";
			mainTxts [22].text = "追加レベルアップ";
			for (int i = 18; i < 23; i++) {
				mainTxts [i].fontSize = 20;
			}
												
			mainTxts [23].text = "ショー on/off";
			mainTxts [24].text = "ショー on/off";
			mainTxts [25].text = "ショー on/off";
			mainTxts [26].text = "ショー on/off";
			mainTxts [27].text = "ショー on/off";
														
			mainTxts [28].text = "ゲームの設定";   //메인 텍스트 6
			// The settings heading is sized to 40 before the loop over 29–34, which does not reach
			// it.
			mainTxts [28].fontSize = 40;
			mainTxts [29].text = "背景音 on/off";
			mainTxts [30].text = "効果音 on/off";
			mainTxts [31].text = "ゲーム方法";
			mainTxts [32].text = "お問い合わせ";
			mainTxts [33].text = "友達にお勧め";
			mainTxts [34].text = "言語変更";
			for (int i = 29; i < 35; i++) {
				mainTxts [i].fontSize = 30;
			}
													
			mainTxts [35].text = "レビューを書く";  //메인 텍스트 7
			mainTxts [36].text = "ダイエットゲームを面白く楽しんでくれて本当にありがとうございます!\n\nユーザー様のレビュー一つが今後のゲーム製作に大きな助けになります!";
			mainTxts [35].fontSize = 50;
			mainTxts [36].fontSize = 30;
													
			mainTxts [37].text = "やだ！次に";  //메인 텍스트 8
			mainTxts [37].fontSize = 35;
			mainTxts [38].text = "そうだ!よし！";
			mainTxts [38].fontSize = 35;

			// Each of indexes 39–55 is sized right beside its text, and none of them are sized by
			// the other branches. Index 41 is the only one in this range left at its previous
			// size.
			mainTxts [39].text = "へぇ！体型が変わりました!"; //메인 텍스트 9	
			mainTxts [39].fontSize = 45;
			mainTxts [40].text = "最後の挑戦！";
			mainTxts [40].fontSize = 50;
			mainTxts [41].text = "最終的に望む体型選ぶ";
			mainTxts [42].text = "マッスルタイプ";
			mainTxts [43].text = "セクシータイプ";
			mainTxts [42].fontSize = 25;
			mainTxts [43].fontSize = 25;
			mainTxts [44].text = "確実に決定しましたか?";
			mainTxts [44].fontSize = 50;
			mainTxts [45].text = "いや、 変えたい。";
			mainTxts [46].text = "うん、決定した。";
			mainTxts [45].fontSize = 25;
			mainTxts [46].fontSize = 25;
			mainTxts [47].text = "ダイエット成功!";
			mainTxts [48].text = "すごい、おめでとうございます!大変なダイエットの過程をすべて終わらせましたね。\n本当に感動しました!\n今すぐ他の体型のダイエットに挑戦してみてください!\n新たな体型55kgに戻ります。";
			mainTxts [47].fontSize = 50;
			mainTxts [48].fontSize = 28;
			mainTxts [49].text = "新たな挑戦";
			mainTxts [49].fontSize = 45;
			mainTxts [50].text = "既存のすべてのデータは維持されています!\nゲームがまた始まります!";
			mainTxts [51].text = "確認";
			mainTxts [50].fontSize = 25;
			mainTxts [51].fontSize = 50;
			mainTxts [52].text = "保存して終了しますか。";
			mainTxts [53].text = "「知り合い」と「前の彼氏」の自動獲得効果は各Lvによって終了後も持続されています!";
			mainTxts [54].text = "いや。もっと。";
			mainTxts [55].text = "うん、後で来るよ。";
			mainTxts [52].fontSize = 50;
			mainTxts [53].fontSize = 25;
			mainTxts [54].fontSize = 24;
			mainTxts [55].fontSize = 24;

			mainTxts [56].text = "ゲーム方法";
			mainTxts [57].text = "バイト：早くタッチしてお金を稼ぐこと!";
			mainTxts [58].text = "食事：良いメニューであればあるほど、\n体力の上昇!";
			mainTxts [59].text = "運動：早くタッチしてカロリー消耗!";
			mainTxts [60].text = "たんす：男性に多くの人気を得るためのファッションアイテム。";
			mainTxts [61].text = "ミッション：ダンベルを得るための目標達成!";
			mainTxts [62].text = "ダンベル：ダンベルを使ってスキル使用。";
			for (int i = 57; i < 63; i++) {
				mainTxts [i].fontSize = 20;
			}

			// The confirm button is sized 50. The saving notice at 64 is not sized in any branch.
			mainTxts [63].text = "確認";
			mainTxts [63].fontSize = 50;
			mainTxts [64].text = "データ保存中。。";

			albaTxts[0].text = "コンビニ";
			albaTxts[1].text = "カフェー";
			albaTxts[2].text = "映画館";
			albaTxts[3].text = "ファーストフード店";
			albaTxts[4].text = "レストラン";
			albaTxts[5].text = "パワーブロガー";
			albaTxts[6].text = "広報モデル";
			albaTxts[7].text = "フィッティングモデル";
			albaTxts[8].text = "トレーナー";
			albaTxts[9].text = "スーパーモデル";
			// The loop bound is inclusive, so job names 0–9 are all sized 35. The Korean and
			// English branches never reset this size.
			for (int i = 0; i <= 9; i++) {
				albaTxts [i].fontSize = 35;			
			}
			albaTxts [10].text = "95kgに活性化";
			albaTxts [11].text = "90kgに活性化";
			albaTxts [12].text = "85kgに活性化";
			albaTxts [13].text = "80kgに活性化";
			albaTxts [14].text = "75kgに活性化";
			albaTxts [15].text = "70kgに活性化";
			albaTxts [16].text = "65kgに活性化";
			albaTxts [17].text = "マッスル型専用バイト";
			albaTxts [18].text = "セクシー型専用バイト";
			// The upper bound is inclusive and stops at albaTxts[18], the last job label.
			for (int i = 10; i <= 18; i++) {
				albaTxts [i].fontSize = 30;			
			}

			mealTxts[0].text = "牛乳";
			mealTxts[1].text = "卵白";
			mealTxts[2].text = "バナナ";
			mealTxts[3].text = "サラダ";
			mealTxts[4].text = "油除いたフライドチキン"; 
			mealTxts[5].text = "サンドイッチ";
			mealTxts[6].text = "タンパク質補充剤";
			mealTxts[7].text = "サーロインステーキ";
			// The inclusive bound 7 covers all eight foods at size 33. This is the only branch
			// that sizes mealTxts.
			for (int i = 0; i <= 7; i++) {
				mealTxts [i].fontSize = 33;
			}
			exerTxts[0].text  = "ランニング";
			exerTxts[1].text  = "ダンベルカール";
			exerTxts[2].text  = "シットアップ";
			exerTxts[3].text  = "ドムベルキクバック";
			exerTxts[4].text  = "ショルダー・プレス";	
			exerTxts[5].text  = "スクワット";
			exerTxts[6].text  = "ベンチプレス";
			exerTxts[7].text  = "ダンベルロウ";
			exerTxts[8].text  = "ラテラル・レイズ";
			exerTxts[9].text  = "レッグ・レイズ";
			exerTxts[10].text = "ランジ";
			exerTxts[11].text = "デッドリフト";
			exerTxts[12].text = "ダンベルロウ";
			exerTxts[13].text = "レッグ・レイズ・ハンギング";
			exerTxts[14].text = "オール・ボディー";
			exerTxts[15].text = "フル・アップ";
			exerTxts[16].text = "二－・アップ";
			exerTxts[17].text = "ボピ・テスト";
			exerTxts[18].text = "ディプス";
			exerTxts[19].text = "ジャンプ・スクワット";
			// The names are set to 20, the smallest of the three branches, and the tier headers to
			// 55, the same as English.
			for (int i = 0; i < 20; i++) {
				exerTxts [i].fontSize = 20;
			}		
			exerTxts[20].text = "初級運動\n99kg~86kg";
			exerTxts[21].text = "中級運動\n85kg~71kg";
			exerTxts[22].text = "上級運動\n70kg~56kg";
			exerTxts[23].text = "筋肉中心運動\nマッスル型専用";
			exerTxts [24].text = "体つき中心運動\nセクシー型専用";
			for (int i = 20; i < 25; i++) {
				exerTxts [i].fontSize = 55;			
			}

			// Same Length loop, with the Japanese wear label.
			for (int i = 0; i < fashionWearTxts.Length; i++) {
				fashionWearTxts[i].text = "着用";
			}		
			// These are identical to the English price labels, so the same b/c reading applies.
			fashionBuyTxts[0].text = "5b";
			fashionBuyTxts[1].text = "15b";
			fashionBuyTxts[2].text = "50b";
			fashionBuyTxts[3].text = "75b";
			fashionBuyTxts[4].text = "250b";
			fashionBuyTxts[5].text = "350b";
			fashionBuyTxts[6].text = "500b";
			fashionBuyTxts[7].text = "700b";
			fashionBuyTxts[8].text = "2500b";
			fashionBuyTxts[9].text = "3500b";
			fashionBuyTxts[10].text = "5000b";
			fashionBuyTxts[11].text = "7500b";
			fashionBuyTxts[12].text = "1c";
			fashionBuyTxts[13].text = "1c5000b";
			fashionBuyTxts[14].text = "2c5000b";
			fashionBuyTxts[15].text = "10c";
			fashionBuyTxts[16].text = "30c";
			fashionBuyTxts[17].text = "50c";
			fashionBuyTxts[18].text = "10c";
			fashionBuyTxts[19].text = "30c";
			fashionBuyTxts[20].text = "50c";

			fashionLockTxts [0].text = "55kg以下の着用不可";
			fashionLockTxts [1].text = "サイズ XL\n(99kg~86kg)";
			fashionLockTxts [2].text = "サイズ XL\n(99kg~86kg)";
			fashionLockTxts [3].text = "サイズ XL\n(99kg~86kg)";
			fashionLockTxts [4].text = "サイズ XL\n(99kg~86kg)";
			fashionLockTxts [5].text = "サイズ L\n(85kg~71kg)";
			fashionLockTxts [6].text = "サイズ L\n(85kg~71kg)";
			fashionLockTxts [7].text = "サイズ L\n(85kg~71kg)";
			fashionLockTxts [8].text = "サイズ L\n(85kg~71kg)";
			fashionLockTxts [9].text = "サイズ M\n(70kg~56kg)";
			fashionLockTxts [10].text = "サイズ M\n(70kg~56kg)";
			fashionLockTxts [11].text = "サイズ M\n(70kg~56kg)";
			fashionLockTxts [12].text = "サイズ M\n(70kg~56kg)";
			fashionLockTxts [13].text = "サイズ M\n(70kg~56kg)";
			fashionLockTxts [14].text = "サイズ M\n(70kg~56kg)";
			fashionLockTxts [15].text = "サイズ M\n(70kg~56kg)";
			fashionLockTxts [16].text = "マッスルタイプ\n(55kg~40kg)";
			fashionLockTxts [17].text = "マッスルタイプ\n(55kg~40kg)";
			fashionLockTxts [18].text = "マッスルタイプ\n(55kg~40kg)";
			fashionLockTxts [19].text = "マッスルタイプ\n(55kg~40kg)";
			fashionLockTxts [20].text = "セクシータイプ\n(55kg~40kg)";
			fashionLockTxts [21].text = "セクシータイプ\n(55kg~40kg)";
			fashionLockTxts [22].text = "セクシータイプ\n(55kg~40kg)";
			fashionLockTxts [23].text = "セクシータイプ\n(55kg~40kg)";
			// Every lock label is sized 25 through Length. The other branches never resize these,
			// so 25 stays after switching away.
			for (int i = 0; i < fashionLockTxts.Length; i++) {
				fashionLockTxts [i].fontSize = 25;
			}

			for (int i = 0; i < fashionNoTxts.Length; i++) {
				fashionNoTxts[i].text = "着用不可";
			}

			missionTxts[0].text = "あきらめないダイエット";
			missionTxts[1].text = "よく食べてこそ運動の効果もいいよ";
			missionTxts[2].text = "もっときれいに飾ってみて";
			missionTxts[3].text = "体形を整える";
			missionTxts[4].text = "金持ちは直接作る";
			for (int i = 0; i < 5; i++) {
				// Skips index 1 so it can be given 25 after the loop, while the other four titles
				// get 35.
				if (i != 1) {
					missionTxts [i].fontSize = 35;		
				}
			}
			missionTxts [1].fontSize = 25;
			missionTxts[5].text = "補償される";
			missionTxts[6].text = "補償される";
			missionTxts[7].text = "補償される";
			missionTxts[8].text = "補償される";
			missionTxts[9].text = "補償される";
			// The reward buttons at 5–9 are resized only in this branch.
			for (int i = 5; i < 10; i++) {
				missionTxts [i].fontSize = 30;	
			}

			shopTxts[0].text = "母のクレジットカードの祝福\nLv.10↑おすすめ!";
			// Index 0 is sized to 25 before the loop. The loop then starts at 1, which keeps that
			// size from being replaced by 30.
			shopTxts[0].fontSize = 25;
			shopTxts[1].text = "バイトの達人";
			shopTxts[2].text = "暴食";
			shopTxts[3].text = "社長のボーナス";
			shopTxts[4].text = "パワーストレッチング";
			shopTxts[5].text = "パーソナルトレーニング";
			for (int i = 1; i < 6; i++) {
				shopTxts [i].fontSize = 30;			
			}
			shopTxts[6].text = "30秒間バイト自動タッチ"; 
			shopTxts[7].text = "30秒間獲得体力2倍";
			shopTxts[8].text = "60秒間バイトタッチ効果2倍";
			shopTxts[9].text = "60秒間運動タッチ効果2倍";
			shopTxts[10].text = "60秒間運動時間2倍";
			shopTxts[11].text = "誰より早く";
			shopTxts[12].text = "30秒間運動自動タッチ";
			// The descriptions at 6–12 use 30, the same as titles 1–5 in this branch.
			for (int i = 6; i < 13; i++) {
				shopTxts [i].fontSize = 30;			
			}

			// Episode texts are sized one by one, from 20 to 50, next to each string. The dialogue
			// lines without a size line keep their previous size.
			episodeTxts[0].text = "その..そこ.."; 
			episodeTxts[0].fontSize = 35;
			episodeTxts[1].text = "に?!"; 
			episodeTxts[1].fontSize = 50;
			episodeTxts[2].text = "こんな一番嫌いなのに。"; 
			episodeTxts[2].fontSize = 20;
			episodeTxts[3].text = "私は好きな兄さんがいるのに…";
			episodeTxts[3].fontSize = 20;
			episodeTxts[4].text = "どのように拒絶すればいいの…";
			episodeTxts[4].fontSize = 20;
			episodeTxts[5].text = "同じクラスの友達が数ヵ月間、告白をしている。どうする?正直に私のタイプがないのに..遠回しでうまく言ったが、簡単に諦めない。もうプレゼントも負担だ。";
			episodeTxts [5].fontSize = 30;
			episodeTxts[6].text = "秒毎に自動GOLD増加獲得!"; 
			episodeTxts [6].fontSize = 35;
			episodeTxts[7].text = "確認";
			episodeTxts[7].fontSize = 40;
			episodeTxts[8].text = "あんな悪い奴!";
			episodeTxts[8].fontSize = 30;
			episodeTxts[9].text = "これまであなたと会った私が嘆かわしい!";
			episodeTxts[10].text = "ダーリン~何か食べに行こうか?";
			episodeTxts[11].text = "兄さんだけ見てもお腹いっぱい"; 
			episodeTxts[12].text = "はは。私はあなたしかないよ。";  
			episodeTxts[13].text = "好き!";
			episodeTxts[14].text = "この前まで会った元カレを街で目撃した。あんなバカやろう!別れてあまり経ってもいないのに他の女性とデート。。私の生涯呪いをあなたにする!!これまであなたと会った私が嘆かわしい!"; 
			episodeTxts [14].fontSize = 30;
			episodeTxts[15].text = "秒毎に自動 体力増加獲得!";
			episodeTxts [15].fontSize = 35;
			episodeTxts[16].text = "確認";
			episodeTxts[16].fontSize = 40;
			episodeTxts[17].text = "寝てるふりしながら見守ること";
			episodeTxts[18].text = "勉強なんかしないよ";
			episodeTxts[19].text = "sin..cos..\ntangent..";
			episodeTxts[20].text = "私は兄さんと図書館に行くのが一番幸せ";
			episodeTxts[21].text = "これはいくら見ても分からない…"; 
			episodeTxts[21].fontSize = 20;
			episodeTxts[22].text = "家に行ってゲームでもしようか…";
			episodeTxts[22].fontSize = 20;
			episodeTxts [23].text = "大学に入って出会った兄さん!前に会ったバカやろうよりもぅと知的でハンサムで優しいまでする!より一生懸命に働いてきれいにならなきゃ!兄さん気に入ることができるように..♡";
			episodeTxts [23].fontSize = 30;
			episodeTxts[24].text = "タッチ度にバイト費用増加!";  
			episodeTxts [24].fontSize = 35;
			episodeTxts[25].text = "確認";
			episodeTxts[25].fontSize = 40;
			episodeTxts[26].text = "宿題必ずしてきなさい!";  
			episodeTxts[26].fontSize = 25;
			episodeTxts[27].text = "一つの問題にプッシュアップ100度だ!"; 
			episodeTxts[28].text = "あ、むかつく…こやかましいな";
			episodeTxts[29].text = "先生、私の質問も受けてください。♡";
			episodeTxts[30].text = "母に届けるとしよう"; 
			episodeTxts [31].text = "学校に新しい先生がいらっしゃった! とても素敵だ 学校兄さんと先生の中で誰を選択してね。だめだ!もっと一生懸命に運動をしてきれいにならなきゃ!待ってください。先生。"; 
			episodeTxts [31].fontSize = 29;
			episodeTxts[32].text = "タッチ度に消耗カロリー増加!";
			episodeTxts [32].fontSize = 30;
			episodeTxts[33].text = "確認";
			episodeTxts[33].fontSize = 40;
			episodeTxts[34].text = "や..やめて";
			episodeTxts[35].text = "PTを申請しないほうがいいだった。";
			episodeTxts[35].fontSize = 20;
			episodeTxts[36].text = "1001!\n\n1002!";
			episodeTxts[37].text = "会員様!ダメならできる時までします!";
			episodeTxts[37].fontSize = 25;
			episodeTxts [38].text = "本腰になって家の前に新しくできたスポーツジムでパーソナルトレーニングを申請したが..肉で何と…このままだと、私が死ぬかもしれないという毎回気がする。もっと踏ん張りしよう。少しだけ!";
			episodeTxts [38].fontSize = 30;
			episodeTxts[39].text = "五分毎にダンベル支給!";
			episodeTxts [39].fontSize = 35;
			episodeTxts[40].text = "確認";
			episodeTxts [40].fontSize = 40;
			// Each skill label gets its own size, from 13 to 20, without a Length loop. So any
			// skillTxts entries after index 5 keep the size the last Korean or English call gave
			// them.
			skillTxts[0].text = "バイトの\n達人";
			skillTxts [0].fontSize = 16;
			skillTxts[1].text = "暴食";
			skillTxts [1].fontSize = 20;
			skillTxts[2].text = "社長の\nボーナス";
			skillTxts [2].fontSize = 16;
			skillTxts[3].text = "誰より早く";
			skillTxts [3].fontSize = 20;
			skillTxts[4].text = "パワースト\nレッチング";
			skillTxts [4].fontSize = 14;
			skillTxts[5].text = "パーソナル\nトレーニング";
			skillTxts [5].fontSize = 13;
			// The refund title is 55 here. The message and button stay at their scene sizes in
			// every branch.
			refundTxts [0].text = "衣装返金";
			refundTxts [0].fontSize = 55;
			refundTxts [1].text = "着ていた服を売った。";
			refundTxts [2].text = "取得";
		}
	} 

}
