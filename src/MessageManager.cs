/*
 * Shows a speech bubble at timed intervals, holding a random line of character chatter in the
 * player's chosen language. Start sets up a repeating timer that calls CreateMessage. Each call
 * runs a coroutine that checks AlbaManager's touchStart flag and picks a random string from the
 * array matching DataManager's languageNum. It then shows the bubble for a random 5 to 10 seconds
 * and hides it again. When touchStart is false, the coroutine only hides the bubble, and
 * EndMessage lets other code hide it at once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps no state between messages beyond the scene references below, and each line is chosen fresh
/// at random, so the same line can appear twice in a row.
/// </summary>
public class MessageManager : MonoBehaviour
{
    /// <summary>
    /// Read only for its touchStart flag, which decides on each tick whether a message is shown or
    /// the bubble is hidden.
    /// </summary>
    public AlbaManager albaMgr;
    /// <summary>
    /// Read only for languageNum: 1 selects Korean, 2 English and 3 Japanese. Any other value
    /// leaves the text as it was.
    /// </summary>
    public DataManager dataMgr;

    /// <summary>
    /// Its active state is what shows or hides the bubble. The text is set before activation, so a
    /// new line is already in place when the bubble appears.
    /// </summary>
    public GameObject messageBubble;
    /// <summary>
    /// TextMesh that receives the chosen line; its characterSize is reset for the current language
    /// on every message.
    /// </summary>
    public TextMesh bubbleMessage;

    /// <summary>
    /// Korean lines, with manual \n breaks because TextMesh does not wrap text by itself, so any
    /// added line needs its own breaks to fit the bubble.
    /// </summary>
    private string[] messageKorText = {
        "내 친구는 다이어트\n게임으로 운동 정보를\n많이 알았다는뎅..",
        "나도 살찌기\n전에는 인기 쩔었어",
        "썬플라워 스튜디오\n제작자가 뚱뚱\n하다는 제보가 ㅋㅋ",
        "같은반애야~이제 그만\n선물 좀 줬으면ㅠ\n부담스러..",
        "아~ 사장 겁나 쫌팽이!\n시급좀 올려주세요!",
        "잘 먹고 운동하는게\n정답이야",
        "요요현상이 걱정되지만\n그래도 열심히!!",
        "올 겨울에는 뭐입지??\n코트하나 사구 싶어",
        "빨리 살빼서 레쉬가드\n사고 싶오..",
        "아..전 남친 생각나\n스트레쓰..식욕 땡겨~",

        "그 오빠는 지금 머할까?\n선톡해볼깡",
        "남자도 주인공이 되는\n헬스 게임이 나온다는!\n빨리 하고 싶어!",
        "나두 길거리 캐스팅\n되구 싶어ㅋㅋㅋㅋ",
        "언젠가는 나두 전지현\n언니처럼!!\n부럽다ㅠ_ㅠ",
        "보검 오빠..조금만\n기다려용ㅠ_ㅠ",
        "이 게임 꿀잼각!\n애들이랑 같이 해야지!",
        "아빠와 엄마중 누가\n잔소리가 심할까",
        "동생이 내 옷입고\n나갔어..", 
        "같은반애 금수저..\n잘난척 정말 짜증",
        "휴~ 살은 빼는데\n취업은 어떡하지",

        "트레이너 오빠\n볼수록 잘생김!",
        "불금에는 치킨!\n먹고싶다..",
        "백화점 세일만\n기다리는중..",
        "방 정리가 제일 귀찮아",
        "전 남친한테 어떻게\n복수를 해야할까..",
        "엄마한테도\n이 게임 소개시켜줘야지",
        "빨리 학원가서\n오빠 보고싶다",
        "으..모의고사\n토할거같애",
        "공부가 인생의\n전부는 아니지!",
        "미래의 내 꿈은\n무엇일까",

        "페북에 원하는 캐릭터\n대사가 있으면 올려줘!",
        "다음 게임은\n어떻게 나올까?",
        "덤벨을 적극적으로\n활용해보자",
        "떡볶이, 순대..\n오늘만 참자",
        "올 한해는 잘 보냈어?",
        "내년에는 더 열심히",
        "카톡 답장이 없네ㅠ_ㅠ",
        "다시 예뻐질 수 있을까?",
        "♡를 올리려면\n옷장에 가봐",
        "♡가 올라가면\n새로운 썸남이\n등장한대",

        "다시 멋져질 수 있을까\n도 기다려진당",
        "치즈 케이크 샌드\n가 땡기는 날",
        "헬스장에 안가도\n잘할 수 있어!",
        "라면 국물은\n피하자\n살찌는 주범",
        "근육운동부터 하고\n유산소를 해야\n살이 더 잘빠져",
        "엄마랑 목욕탕 갈까",
        "머리 스타일도\n옷장가서 바꾸고\n싶어",
        "힘들때는 티비보고\n덤벨 받자",
        "썸남의 추가 레벨업은\nMAX때 가능한가봐",
        "무료덤벨이 꿀이지",

        "문제가 있으면 문의줘",
        "최종 목표는 45kg",
        "머슬형을 할까\n섹시형을 할까",
        "수학이 세상에서\n제일 싫어",
        "피팅 모델에\n도전해볼까",
        "선생님!\n기다려요\n저도 곧 성인입니다",
        "내 손가락ㅠㅠ\n티비보고 쉬었다 할래",
        "심호흡도 중요해",
        "손흥민 오빠 최고",
        "문의는 페북 메시지가\n답변이 가장 빨라",

        "요새 영화는\n뭐가 재밌어?",
        "으..추워\n겨울 제일 싫어",
        "그 애는 잘 지낼까?",
        "45kg까지 도달하면\n또 다른 체형을\n선택할 수 있어",
        "여자가 근력운동하면\n두꺼워질거라는 생각은\n잘못된 상식이야",
        "휴..손가락 아퍼",
        "올뤼브영 세일날짜\n제보바래요",
        "최고급 식단을 위해\n열심히 알바하자",
    };

    /// <summary>
    /// English lines, indexed independently of the other arrays, so entries need not line up across
    /// languages and the arrays may differ in length.
    /// </summary>
    private string[] messageEnText =
    { 
        "My friend gained\na lot of information\non exercise\nthrough a game\nrelated to diet..",
        "I was also popular\nbefore getting fatter",
        "There are rumors \nthat the people who\nmade this game is fat\nhaha",
        "my classmate~\nDo not give me gifts\nanymore…\nit is burdensome… ",
        "my boss is stingy!\nPlease raise\nmy hourly wages! ",
        "The answer is \nto eat well and\ndo exercise",
        "Though worried about\nyo-yo syndrome,\nlet`s do my best!",
        "What should I wear\nthis winter?\nI want to\nbuy a coat!",
        "I want to buy a\nrash guard after\nlosing my weights",
        "Ah… I think of my\nx-boyfriend…\nOh Stress…\nwanna eat something… ",

        "What is he\ndoing now??\nShall I call him?",
        "A game where\na guy is the main character\nwill be available soon!\nI wanna play it!",
        "I want to be cast!!!",
        "Like idol group!!\nI envy them",
        "This game is great!\nI will play it\nwith my friends!",
        "who is more naggy?\nMom? Or dad?",
        "my sister wore\nmine ..",
        "Scion in my class…\nI really hate\nhis pretention.",
        "how can\nI get a job?",
        "my personal trainer\nis soooo handsome",

        "I want to eat\nchicken Friday",
        "I am just waiting\nfor the Black Friday…",
        "cleaning my room\nis the most\nannoying",
        "How can I\nrevenge my\nx-boyfriend?",
        "I will introduce\nthis game\nto my mom ",
        "I wanna meet\nhim at school",
        "Oh.. I hate\nmajor test ",
        "study is not all\nin life!",
        "what is my dream\nin the future?",

        "Please upload\nlines of characters\nthat you want!",
        "How will the\nnext game\nbe released?",
        "Let`s utilize\ndumbbell actively",
        "Pizza, Hamburger….\nNot today",
        "how about\nthis year?",
        "do your best\nnext year",
        "you do not answer\nmy message\nin messengerT.T",
        "Can I get\nbeautiful again?",
        "If you want to\nincrease ♡,\ngo to the closet",
        "Once ♡ goes up,\nnew guys\nwill appear ",

        "I am looking\nforward to\nthe game for men!",
        "I want to eat\ncheese cake today ",
        "you can do exercise\nbetter though\nyou do not go\nto a fitness center",
        "do not enjoy\nsoup of Ramen,\nit makes you\nfatter",
        "aerobic exercise after\nmuscular action helps\nyou with losing\nmore weights",
        "Shall I go\nshopping\nwith mom? ",
        "I also want\nto change\nmy hair style\nin the closet",
        "When in trouble,\nget dumbbells\nafter watching TV ",
        "additional level up\nof males will\nbe available\nat MAX level",
        "free dumbbells are\nthe good chances",

        "contact us\nwhen you are\nfaced with problems",
        "my goal is\nto make my\nbody 45kg ",
        "Muscular\nor\nsexy style? ",
        "I really\nhate math ",
        "Shall I aim\nto be a\nfitting model? ",
        "Teacher! Wait!\nI will be\nan adult soon",
        "my finger is aching,\nI will take\na rest after\nwatching TV",
        "deep breath\nis\nalso important",
        "facebook messages\nare the best\nto get answer\nfor your questions",

        "what movie is\nthe most interesting\nthese days? ",
        "Oh… so cold…\nI really\nhate winter",
        "how`s he going?",
        "If you make\nyour body 45kg,\nyou can choose\nanother body type",
        "it is a misconception\nthat muscular action\nof females\nmakes themselves\nthicker",
        "my finger is\naching..T.T",
        "please notify me\nof when the sale\nfor cosmetics is",
        "let`s work hard\nfor the best diet!",
    };

    /// <summary>
    /// Japanese lines, split by hand like the others; this language gets the smallest characterSize
    /// of the three.
    /// </summary>
    private string[] messageJpText =
    {
        "私の友達はダイエッ\nトゲームで運動情報\nをたくさん知\nったらしい。",
        "私も太って前には\n人気多かった",
        "製作者が太って\nいるという情報\n提供があるよ。",
        "同じクラスの友達、\nもうプレゼントも\nうくれと負担だよ。",
        "社長あまりにも\nけちん坊なの!\n給料を上げ\nてください。",
        "よく食べて\n運動するの\nが正答だよ。",
        "ヨーヨー現象が\n懸念されるが、\nでも頑張ろう!",
        "今度の冬には何着てる。\nコート一つ買いたい。",
        "早くダイエットしてス\nイミングウエア\nーを買いたいの。",
        "あ元カレ思い出\nしてストレス…\n食欲がおこる～",

        "その先輩は今何をしようか。\n連絡をしてみようか。",
        "男も主人公になっ\nているヘルスゲームが出るって!\n早くしたいよ!",
        "わたしも、\n芸能人キャスティ\nングされたいよ。",
        "いつかは私もアイド\nル歌手のように!!\nうらやましい",
        "ボゴム兄さん…\n少しだけ待っ\nてください。",
        "このゲームだ!\n友達と一緒にやるぜ!",
        "父と母のうち誰\nが説教がひ\nどいのだろうか",
        "弟が私の服を\n着て出掛けた。",
        "同じクラスの子、\n財閥2歳。\n偉そうに本当にむかつく。",
        "ヒュー～スリム\nになったが就職は\nどうするの。",

        "トレーナー兄さん\nに会いほどハンサム。",
        "金曜日にはチキ\nンが食べたい…",
        "ブラックフライ\nデーを待っている中…",
        "部屋の掃除が\n一番面倒くさい。",
        "元カレにどのよう\nに復讐をしようかな…",
        "母にもこのゲーム\n紹介させてやる。",
        "早く学校行って\n先輩に会いたい。",
        "う…専攻の試験やだ。",
        "勉強が人生の\n全てではない!",
        "未来の私の夢\nは何だろうか",

        "フェイスブックに望\nむキャラクター台\n詞があれば書いてくれ！",
        "次はどんなゲームか。",
        "ダンベルを積極的\nに活用してみよう。",
        "今年は旅行\nを必ず行くよ。",
        "ピザ、ハンバーグ…\n今日だけ我慢しよう。",
        "今年はよく過ごしたの?",
        "来年にはも\nっと一生懸命に",
        "メッセンジャ\nー返事がないね…",
        "またきれいに\nなりえるかな。",
        "♡を上げるにはた\nんすに行ってみて。",

        "♡が上がれば、\n新しい男性が登場\nするそうだ。",
        "男生のバージョ\nンも待遠しい。",
        "チーズケーキが\n食べたい日だよ。",
        "スポーツジムに行か\nなくても運動を\nよくできるよ!",
        "ラーメンの汁は避けよう。\n太る主犯だ。",
        "筋肉運動からして有\n酸素運動をしな\nければもっと\nスリムになる。",
        "お母さんと買い\n物行こうかな。",
        "ヘアスタイルも\nたんすに行っ\nて換えたい。",
        "大変な時はテレビを\n見てダンベル受ける。",
        "男性の追加レベ\nルアップはMAX時、\n可能なんだよ。",

        "無料ダンベルが\n良いチャンスだよ。",
        "問題があればお問\nい合わせください。",
        "最終目標は45kg",
        "マッスル型を\nするだろうか、\nセクシー型を\nするだろうか",
        "数学が世の中\nで一番嫌い。",
        "フィッティングモ\nデルに挑戦\nしようか。",
        "先生!待ってください。\n私もすぐ大\n人になります。",
        "指痛い…\nテレビを見て\n休んでやる。",
        "深呼吸も重要だ。",
        "問い合わせは、\nフェイスブックメッセ\nージが答弁が一番早い。",

        "最近映画は何\nが面白い?",
        "う…寒い冬が一番嫌だ。",
        "その子は元気かな?",
        "45kgまで到達すれば、\nもう一つの体型を選択\nすることができる。",
        "女が筋力運動\nすれば体が厚\nくなるだろうという考\nえは誤った常識だよ。",
        "化粧品セールの\n日付情報提供願\nいします。",
        "最高級の食事\nをために\n熱心に働こう。",
    };
    // Start is called before the first frame update
    void Start()
    {
        // The first message comes 5 seconds after Start. Random.Range is evaluated only once here,
        // so the repeat interval is one value between 20 and 30 seconds, fixed for the component's
        // lifetime and not re-rolled per message. Since even the shortest interval is longer than
        // the longest display time of 10 seconds, a bubble is normally hidden before the next
        // tick.
        InvokeRepeating("CreateMessage", 5f, Random.Range(20f, 30f));
    }
    /// <summary>
    /// Target of the string-based InvokeRepeating, so its name must match that string; renaming it
    /// would stop messages without any compile error.
    /// </summary>
    void CreateMessage()
    {
        // Needed because InvokeRepeating only calls the method and would not run the waits inside
        // an IEnumerator.
        StartCoroutine(MessageCoroutine());
    }

    /// <summary>
    /// touchStart is checked only at the start, so if it turns false during the wait, the bubble
    /// stays up until the wait ends.
    /// </summary>
    IEnumerator MessageCoroutine()
    {
        if (albaMgr.touchStart == true)
        {
            // For example, with languageNum 2 the bubble uses size 0.3 and a random English line;
            // each branch sets the size before the text.
            if (dataMgr.languageNum == 1)
            {
                bubbleMessage.characterSize = 0.35f;
                // The int overload of Random.Range excludes its upper bound, so the index runs
                // from 0 to Length minus 1 and stays inside the array.
                bubbleMessage.GetComponent<TextMesh>().text = messageKorText[Random.Range(0, messageKorText.Length)];
            }
            else if (dataMgr.languageNum == 2)
            {
                bubbleMessage.characterSize = 0.3f;
                bubbleMessage.GetComponent<TextMesh>().text = messageEnText[Random.Range(0, messageEnText.Length)];
            }
            else if (dataMgr.languageNum == 3)
            {
                bubbleMessage.characterSize = 0.25f;
                bubbleMessage.GetComponent<TextMesh>().text = messageJpText[Random.Range(0, messageJpText.Length)];
            }

            // Reached even when no language branch matched, in which case the previous text is
            // shown again.
            messageBubble.SetActive(true);
            // WaitForSeconds uses scaled time, so the display lasts longer when Time.timeScale is
            // lowered and does not finish while it is zero.
            yield return new WaitForSeconds(Random.Range(5f, 10f));
            messageBubble.SetActive(false);
        }
        else
        {
            // A tick while touchStart is false shows nothing and clears any bubble left visible.
            messageBubble.SetActive(false);
        }
    }

    /// <summary>
    /// Hides the bubble at once but stops neither the timer nor a running coroutine. The next tick
    /// can still show a new message, and a pending coroutine will set the bubble inactive again
    /// when its wait ends.
    /// </summary>
    public void EndMessage()
    {
        messageBubble.SetActive(false);
    }
}
