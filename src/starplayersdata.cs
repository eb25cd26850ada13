using UnityEngine;

/// <summary>
/// Holds each rival club's star player as parallel fields numbered 1 to 43, the same numbers as
/// worlddata's clubs: name, class (1 前锋, 2 中锋, 3 后卫, the player position codes), market value
/// and goals. The starting table is set by field initializers, not in OnEnable, so the stars that
/// acceptsellbtn.replacestar writes in after a sale survive the object being switched off and on.
/// </summary>
public class starplayersdata : MonoBehaviour
{
	// Values follow the club's worlddata skill on the scale askplayervalue prices a player at:
	// a few thousand for the weakest clubs, tens of thousands in the middle, some hundred thousand
	// from skill 14 and one to three million at the top. Within each region's eight listed clubs
	// no two values are equal, so the rankings in nationalroster and regionplayerlist have no ties.
	public string team1star = "马蒂亚斯·霍尔特"; public int teamstarclass1 = 1; public int teamstarvalue1 = 4350; public int teamgoals1 = 6; // 达菲尔德, skill 1
	public string team2star = "奥斯卡·林德伯格"; public int teamstarclass2 = 2; public int teamstarvalue2 = 4800; public int teamgoals2 = 4; // 纽黑文足球俱乐部, skill 2
	public string team3star = "托比·韦尔奇"; public int teamstarclass3 = 1; public int teamstarvalue3 = 5250; public int teamgoals3 = 7; // 海洋之歌, skill 3
	public string team4star = "丹尼·克劳福德"; public int teamstarclass4 = 3; public int teamstarvalue4 = 5700; public int teamgoals4 = 2; // 长滩, skill 4
	public string team5star = "伊万·彼得罗夫斯基"; public int teamstarclass5 = 1; public int teamstarvalue5 = 6150; public int teamgoals5 = 8; // 达厄姆联队, skill 5
	public string team6star = "卢卡斯·本特利"; public int teamstarclass6 = 2; public int teamstarvalue6 = 6600; public int teamgoals6 = 6; // 安伯波特足球俱乐部, skill 6
	public string team7star = "西蒙·哈格里夫"; public int teamstarclass7 = 1; public int teamstarvalue7 = 7050; public int teamgoals7 = 9; // 耶楼希德, skill 7
	public string team8star = "埃里克·索恩达尔"; public int teamstarclass8 = 1; public int teamstarvalue8 = 7500; public int teamgoals8 = 10; // 咆哮巨力, skill 8
	public string team9star = "雷恩·麦克塔维什"; public int teamstarclass9 = 3; public int teamstarvalue9 = 15200; public int teamgoals9 = 3; // 潘沃特足球俱乐部, skill 9
	public string team10star = "约尼·卡斯滕"; public int teamstarclass10 = 1; public int teamstarvalue10 = 17800; public int teamgoals10 = 12; // 索特伍德, skill 10
	public string team11star = "马可·瓦伦蒂尼"; public int teamstarclass11 = 1; public int teamstarvalue11 = 26400; public int teamgoals11 = 16; // 雷鹏博格足球俱乐部, skill 13
	public string team12star = "哈维·奥德林"; public int teamstarclass12 = 2; public int teamstarvalue12 = 14600; public int teamgoals12 = 7; // 邓博格联队, skill 9
	public string team13star = "尼尔斯·布拉克"; public int teamstarclass13 = 3; public int teamstarvalue13 = 7900; public int teamgoals13 = 3; // 布拉德索俱乐部, skill 8
	public string team14star = "费利克斯·阿伦多"; public int teamstarclass14 = 2; public int teamstarvalue14 = 18300; public int teamgoals14 = 8; // 布鲁姆达恩, skill 10
	public string team15star = "拉斐尔·科斯塔诺"; public int teamstarclass15 = 1; public int teamstarvalue15 = 21000; public int teamgoals15 = 13; // 夏普顿足球俱乐部, skill 11
	public string team16star = "安东·维拉斯克"; public int teamstarclass16 = 3; public int teamstarvalue16 = 20500; public int teamgoals16 = 4; // 福尔柯克, skill 11
	public string team17star = "本杰·卢瑟福"; public int teamstarclass17 = 2; public int teamstarvalue17 = 21600; public int teamgoals17 = 9; // 托宾联队, skill 11
	public string team18star = "迭戈·莫兰特"; public int teamstarclass18 = 1; public int teamstarvalue18 = 23800; public int teamgoals18 = 15; // 达隆加, skill 12
	public string team19star = "卡尔·斯特鲁姆"; public int teamstarclass19 = 1; public int teamstarvalue19 = 25900; public int teamgoals19 = 14; // 阿克明斯特, skill 13
	public string team20star = "塞巴斯·诺瓦克"; public int teamstarclass20 = 2; public int teamstarvalue20 = 19700; public int teamgoals20 = 9; // 班纳威尔, skill 11
	public string team21star = "杰登·普里查德"; public int teamstarclass21 = 3; public int teamstarvalue21 = 20200; public int teamgoals21 = 4; // 维多利亚足球俱乐部, skill 11
	public string team22star = "雨果·马雷尔"; public int teamstarclass22 = 1; public int teamstarvalue22 = 27100; public int teamgoals22 = 15; // 坎威尔队, skill 13
	public string team23star = "阿德里安·弗斯特"; public int teamstarclass23 = 2; public int teamstarvalue23 = 265000; public int teamgoals23 = 11; // 克罗斯路德, skill 14
	public string team24star = "马特奥·里瓦斯科"; public int teamstarclass24 = 1; public int teamstarvalue24 = 318000; public int teamgoals24 = 19; // 奥克伍德足球俱乐部, skill 15
	public string team25star = "恩佐·贝拉蒂尼"; public int teamstarclass25 = 1; public int teamstarvalue25 = 305000; public int teamgoals25 = 18; // 雪松溪, skill 15
	public string team26star = "德里克·凯恩斯"; public int teamstarclass26 = 3; public int teamstarvalue26 = 252000; public int teamgoals26 = 5; // 品森, skill 14
	public string team27star = "帕布罗·桑维拉"; public int teamstarclass27 = 2; public int teamstarvalue27 = 22400; public int teamgoals27 = 10; // 阿什福克俱乐部, skill 11
	public string team28star = "奥利·格兰维尔"; public int teamstarclass28 = 1; public int teamstarvalue28 = 19900; public int teamgoals28 = 12; // 七湖俱乐部, skill 11
	public string team29star = "卡洛斯·门德拉"; public int teamstarclass29 = 1; public int teamstarvalue29 = 1240000; public int teamgoals29 = 21; // 基尔博格, skill 16
	public string team30star = "斯特凡·奥伯曼"; public int teamstarclass30 = 2; public int teamstarvalue30 = 241000; public int teamgoals30 = 10; // 克莱塔瓦联队, skill 14
	public string team31star = "亚历克斯·德拉克罗瓦"; public int teamstarclass31 = 1; public int teamstarvalue31 = 1850000; public int teamgoals31 = 24; // 日落点足球俱乐部, skill 18
	public string team32star = "伊萨克·伦德奎斯特"; public int teamstarclass32 = 2; public int teamstarvalue32 = 1310000; public int teamgoals32 = 13; // 银溪, skill 16
	public string team33star = "路易斯·阿尔瓦拉多"; public int teamstarclass33 = 1; public int teamstarvalue33 = 1920000; public int teamgoals33 = 25; // 布朗林足球俱乐部, skill 18
	public string team34star = "维克多·哈尔瓦森"; public int teamstarclass34 = 3; public int teamstarvalue34 = 1780000; public int teamgoals34 = 6; // 伊斯特兰, skill 18
	public string team35star = "蒂莫·莱赫托宁"; public int teamstarclass35 = 1; public int teamstarvalue35 = 258000; public int teamgoals35 = 17; // 哈特莫尔足球俱乐部, skill 14
	public string team36star = "安德烈·沃尔科夫"; public int teamstarclass36 = 3; public int teamstarvalue36 = 1275000; public int teamgoals36 = 5; // 洛顿联队, skill 16
	public string team37star = "米格尔·奥坎多"; public int teamstarclass37 = 1; public int teamstarvalue37 = 1960000; public int teamgoals37 = 26; // 布罗德科夫, skill 18
	public string team38star = "朱利安·德维尔"; public int teamstarclass38 = 1; public int teamstarvalue38 = 2450000; public int teamgoals38 = 31; // 斯万韦恩足球俱乐部, skill 19
	public string team39star = "达里奥·费拉蒂"; public int teamstarclass39 = 1; public int teamstarvalue39 = 336000; public int teamgoals39 = 20; // 怀特布里奇, skill 15
	public string team40star = "马克西姆·勒布朗"; public int teamstarclass40 = 2; public int teamstarvalue40 = 2040000; public int teamgoals40 = 16; // 艾雷德尔队, skill 18
	public string team41star = "拉斯·奥斯特伦"; public int teamstarclass41 = 1; public int teamstarvalue41 = 1690000; public int teamgoals41 = 22; // 多斯顿足球俱乐部, skill 17
	public string team42star = "埃米利奥·卡斯蒂洛内"; public int teamstarclass42 = 2; public int teamstarvalue42 = 2380000; public int teamgoals42 = 18; // 布利克本, skill 19
	public string team43star = "泽维尔·蒙塔尼亚"; public int teamstarclass43 = 1; public int teamstarvalue43 = 2520000; public int teamgoals43 = 29; // 奥肯菲尔德, skill 19
}
