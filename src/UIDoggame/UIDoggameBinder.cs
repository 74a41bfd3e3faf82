/*
 * Registers custom classes with FairyGUI's `UIObjectFactory`, so that when an item from this UI
 * package is created, the factory builds the mapped class instead of the default FairyGUI
 * component for that item. `BindAll` makes one `SetPackageItemExtension` call per item, each
 * pairing a package-item URL string with a `Type`. The mapping lives in the factory's process-wide
 * registry, not in this class. For a created object to get its custom class, `BindAll` has to run
 * before that object is created.
 */
using FairyGUI;

namespace UIDoggame
{
/// <summary>
/// The class has no fields and keeps no state of its own. Every registration is written into
/// `UIObjectFactory`'s static registry, so the mappings do not belong to any instance and do not go
/// away with one.
/// </summary>
public class UIDoggameBinder
{
	/// <summary>
	/// The constructor does nothing. Creating an instance registers no types, and `BindAll` is
	/// static, so it can be called without an instance.
	/// </summary>
	public UIDoggameBinder()
	{
	}

	/// <summary>
	/// `BindAll` makes 242 calls, one on each of the lines from the first registration to the last.
	/// Each call maps one URL to one type. Call it during startup, before any object from this
	/// package is created. The factory reads the registry when it builds an object, so objects
	/// built earlier keep their default FairyGUI class and are not converted afterwards. A second
	/// call passes the same 242 URL and type pairs again.
	/// </summary>
	public static void BindAll()
	{
		// Each call is independent of the others. The string is the key the factory looks up when
		// it creates a package item, and the `Type` is the class it builds for that item. For
		// example, once this line has run, creating the item whose URL is this string yields a
		// `UI_ItemDoor`. Without this line, the same item would come back as its default FairyGUI
		// class. Then `obj as UI_ItemDoor` would give null, and `(UI_ItemDoor)obj` would throw
		// `InvalidCastException`.
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgragexd1x6", typeof(UI_ItemDoor));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgragexd1x7", typeof(UI_ItemDogNoEntryLabel));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgragexd1x8", typeof(UI_ItemPen));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgragexd1x9", typeof(UI_GameOverLabel));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgragexd1xa", typeof(UI_GameWinLabel));
		// The lines are ordered by the URL string, in ascending order, not by type name. Each URL
		// appears only once in this list, so reordering the lines would not change the resulting
		// mapping. Keeping the order makes it easier to check whether a URL is already present
		// before adding one.
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrata3d1f3", typeof(UI_BackGround2));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrbhj8d1gg", typeof(UI_BackGround3));
		// A type name and its item are linked only by the pairing on one line like this. If a
		// class is renamed, `typeof` is checked at compile time, so a stale name fails the build.
		// The URL string is not checked until runtime. It must match the item's URL in the package
		// exactly, or the lookup for that item never finds this entry.
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrbigvtr", typeof(UI_UILoadingWithBack));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrc0be9c", typeof(UI_BackGround));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrc0be9h", typeof(UI_Button));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrc6q5d151", typeof(UI_UIYinSi));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrc6q5d152", typeof(UI_lblYinSi));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrca5dd14e", typeof(UI_UIAchievementDetail));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrcb57re", typeof(UI_UILevel));
		// A registration covers only the single item whose URL it names. If another item in the
		// package is laid out the same way but has its own URL, it still needs its own line here
		// to be created as a custom class.
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld29y", typeof(UI_empty));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld29z", typeof(UI_dashuhuabing));
		// `UI_contentsheji` and `UI_levelsheji` on the next line have separate URLs, so each needs
		// its own call. Removing one of the two lines affects only that item. The other item is
		// still created as its registered class.
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2a0", typeof(UI_contentsheji));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2a1", typeof(UI_levelsheji));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2a3", typeof(UI_bazi1));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2a6", typeof(UI_boystand1));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2a7", typeof(UI_kongpaodao));
		// `UI_Slider2_grip` is registered apart from `UI_Slider2` on the next line. When the
		// factory builds a component, it creates each nested child item through its own URL. So a
		// child item becomes its custom class only if its own URL is registered, not just the URL
		// of the component that contains it.
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2b4", typeof(UI_Slider2_grip));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2b5", typeof(UI_Slider2));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2b6", typeof(UI_contentqianqiu));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2b7", typeof(UI_levelqianqiu));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2bc", typeof(UI_pickqianqiu));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2bd", typeof(UI_smallqianqiu));
		// Types with similar names are not grouped together. Their URLs differ, and the list
		// follows URL order, so a search by type name is more reliable than scanning nearby lines.
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2be", typeof(UI_bianxiaogu));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2bf", typeof(UI_contentbenpao));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2bg", typeof(UI_levelbenpao));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2bj", typeof(UI_boyrundog));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2bk", typeof(UI_readyrun));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2bl", typeof(UI_chuizi));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2bm", typeof(UI_tuoba));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2bn", typeof(UI_dashitou));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2bo", typeof(UI_dadong));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2bp", typeof(UI_jishui));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2bq", typeof(UI_xiangjiaopi));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2br", typeof(UI_nokia));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2bs", typeof(UI_dimiankuai));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2bt", typeof(UI_boywin));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2bu", typeof(UI_shuaidao));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2bv", typeof(UI_dogsmile));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2bw", typeof(UI_mugun));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2c9", typeof(UI_suliaodai));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdrcld2ca", typeof(UI_dashuzhanli));
		// Registering a type does not create anything. The factory instantiates the class only
		// when the item is requested. A registered item that is never created costs nothing beyond
		// its entry in the registry.
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdvest7", typeof(UI_UIWhichDay));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrf7oud1za", typeof(UI_contentxingfenji));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrf7oud1zb", typeof(UI_levelxingfenji));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrf7oud1zc", typeof(UI_BackGround5));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrf7oud1zk", typeof(UI_level3_dog));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrf7oud1zl", typeof(UI_yao1));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrf7oud1zm", typeof(UI_yao2));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrf7oud20a", typeof(UI_goldcoin));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrf7oud20b", typeof(UI_sistersit));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrfj72d148", typeof(UI_imgIsNew));
		// A class mapped here is constructed by the factory itself. It therefore has to be a
		// FairyGUI component class that can be built without constructor arguments, because the
		// factory passes none.
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrg1ziro", typeof(UI_UILose));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrg1zirp", typeof(UI_UIWin));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrg1zirz", typeof(UI_UILogo));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrg1zis0", typeof(UI_xianzhi));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrggoxd33g", typeof(UI_bazixin));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrglu0d1y4", typeof(UI_huochai));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrglu0d1y5", typeof(UI_lighter));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrglu0d1y6", typeof(UI_fangdajing));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrglu0d1z5", typeof(UI_level2_huoju));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrglu0d1z9", typeof(UI_anniu));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgri2ord20e", typeof(UI_dianhuatingclose));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgri2ord20i", typeof(UI_contenttiaogao));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgri2ord20j", typeof(UI_leveltiaogao));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgri2ord20o", typeof(UI_dianzi));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgri2ord20p", typeof(UI_level4_dog));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgri2ord20q", typeof(UI_biandagu));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgri2ord217", typeof(UI_boystand));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgri2ord218", typeof(UI_podianzi));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgri2ord21c", typeof(UI_tiyuguan));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgri2ord21o", typeof(UI_contenthuayanghuabing));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgri2ord21p", typeof(UI_levelhuayanghuabing));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgri2ord22v", typeof(UI_mianhuatang));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgri2ord22w", typeof(UI_goldcoin1));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgri2ord22x", typeof(UI_taiyang));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgri2ord22y", typeof(UI_boyguanzhong));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgri2ord231", typeof(UI_boyhuabing));
		// Items whose URLs share a prefix end up next to each other only because of the URL
		// ordering. The grouping does not tie these registrations together, and each line can be
		// added or removed on its own.
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgri8tld334", typeof(UI_shizhong17));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgri8tld336", typeof(UI_uncleover));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgri8tld33d", typeof(UI_yongbubang));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2cy", typeof(UI_BackGround4));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2cz", typeof(UI_contentquanji));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2d0", typeof(UI_levelquanji));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2dg", typeof(UI_mensuo));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2dh", typeof(UI_shadai));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2di", typeof(UI_unclesit));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2dj", typeof(UI_greenbook));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2dk", typeof(UI_redchair));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2dl", typeof(UI_redboxer));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2dm", typeof(UI_yellowkey));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2dn", typeof(UI_leveltenstand));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2ns", typeof(UI_highskillboxer));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2nt", typeof(UI_unclereadyfight));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2nu", typeof(UI_unclezaoxingone));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2nv", typeof(UI_unclezaoxingtwo));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2nw", typeof(UI_unclezaoxingthree));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2nx", typeof(UI_unclezaoxingfour));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2ny", typeof(UI_unclezaoxingfive));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2nz", typeof(UI_unclezaoxingsix));
		// `UI_huotui` and `UI_dogwaithuotui` on the next line are separate items with separate
		// URLs. Creating one does not create the other through this registry, and each resolves to
		// its own type.
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2o0", typeof(UI_huotui));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2o1", typeof(UI_dogwaithuotui));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2o4", typeof(UI_contentganga));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2o5", typeof(UI_levelganga));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2o6", typeof(UI_mimajiemian));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2o7", typeof(UI_yongku));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2o8", typeof(UI_savecase));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2o9", typeof(UI_yongku2));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2oa", typeof(UI_dogwaitneiku));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2ob", typeof(UI_nvguanzhong));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2oc", typeof(UI_noneiku));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2od", typeof(UI_unclereadytojump));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2oe", typeof(UI_uncleyouyongku));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2of", typeof(UI_jiesuo));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgridcwd2og", typeof(UI_suoding));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriffqd1xd", typeof(UI_contentdianranhuoju));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriffqd1xe", typeof(UI_leveldianranhuoju));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriqb0vv", typeof(UI_contentdognoentry));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriqb0vw", typeof(UI_leveldognoentry));
		// An item that is created many times goes through the same lookup each time. This one line
		// is enough for every instance of the item to be built as `UI_storyitem`.
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrk7ued14c", typeof(UI_storyitem));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrl8v3s9", typeof(UI_UIAchievement));
		// The same lookup applies to `UI_achieveitem` instances, however many are created. There
		// is no per-instance registration.
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrl8v3sa", typeof(UI_achieveitem));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlcjjd323", typeof(UI_uncleafraid1));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlcjjd324", typeof(UI_anquanshengkou));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlcjjd325", typeof(UI_unclemask));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlcjjd328", typeof(UI_bangqiu1));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlcjjd329", typeof(UI_qianqiuball1));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlcjjd32a", typeof(UI_muqiu1));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlcjjd32b", typeof(UI_manreadytoplay));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlcjjd32c", typeof(UI_bangqiuboy));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlcjjd32d", typeof(UI_dogwaitbangqiu));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlcjjd32e", typeof(UI_koushuibangqiu));
		// A URL that has no line in this method is still created normally, as its default FairyGUI
		// class. Leaving an item out does not stop it from loading. It only means that code
		// expecting the custom type will not get it.
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlebotb", typeof(UI_UIYes));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlebotc", typeof(UI_UIYesNo));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlebotd", typeof(UI_UIShop));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlebote", typeof(UI_UIQuestion));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlebotf", typeof(UI_UISeting));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrleboti", typeof(UI_UIStorys));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlebotj", typeof(UI_UIBack));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlebotl", typeof(UI_UIPause));
		// `UI_ntiliTimeComp`, `UI_UITiLi` and `UI_UITiLiEffect` are registered under three
		// distinct URLs. Each of the three can be created on its own, and each lookup is resolved
		// separately.
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrm18md1o6", typeof(UI_ntiliTimeComp));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrm18md1o8", typeof(UI_UITiLi));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrm18md1o9", typeof(UI_UITiLiEffect));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrmkzpd1o5", typeof(UI_TiliComp));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrn67xd33v", typeof(UI_tilibtn));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrn67xd33w", typeof(UI_UIshuoming));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgropocd2cb", typeof(UI_contenttiaoshui));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgropocd2cc", typeof(UI_leveltiaoshui));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgropocd2cd", typeof(UI_BackGround6));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgropocd2cu", typeof(UI_yinxiang));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgropocd2cv", typeof(UI_level09dengzhu));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgropocd2cw", typeof(UI_boyscared));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgropocd2cx", typeof(UI_dianchi));
		// The types on the following lines are all keyed by URLs with one shared prefix. Only the
		// full string is matched when an item is created, so two entries that differ in their last
		// characters never interfere with each other.
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrq59zd2v5", typeof(UI_contentbiaoqiang));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrq59zd2v6", typeof(UI_levelbiaoqiang));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrq59zd2v7", typeof(UI_mubiaoqiangkuang));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrq59zd2v8", typeof(UI_jinbiaoqiangkuang));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrq59zd2v9", typeof(UI_yinbiaoqiangkuang));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrq59zd2va", typeof(UI_mubiaoqiang1));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrq59zd2ve", typeof(UI_yinbiaoqiang1));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrq59zd2vf", typeof(UI_jinbiaoqiang1));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrq59zd2vg", typeof(UI_highthrower));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrq59zd2vh", typeof(UI_dogwaitbiaoqiang));
		// `UI_bar_yinliang`, `UI_Slider1_grip` and `UI_Slider1` repeat the pattern used for
		// `UI_Slider2`. Every piece that code accesses through its custom type needs its own line
		// here.
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrqrdkd14q", typeof(UI_bar_yinliang));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrqrdkd14r", typeof(UI_Slider1_grip));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrqrdkd14s", typeof(UI_Slider1));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrqrdkd14t", typeof(UI_UIAbout));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrqrdkd14z", typeof(UI_compTrash));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrqrdkd150", typeof(UI_UIYesNo2));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrr1nyd33i", typeof(UI_dashuceshenzhanzhe));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrr1nyd33k", typeof(UI_flower));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrr1nyd33l", typeof(UI_UIManhua));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrr1nyd33t", typeof(UI_backscene));
		// Changing the class on a line like this changes what every later creation of that item
		// returns. Objects already built keep the class they were created with, because the
		// registry is read only when an object is created.
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrrnf1t2", typeof(UI_RedPointTip));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrrz1ytn", typeof(UI_block));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrrz1yto", typeof(UI_UILoading));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrs3utd30u", typeof(UI_uncleqiqiu));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrs3utd311", typeof(UI_duishouchi));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrs3utd312", typeof(UI_unclechi));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrs3utd31i", typeof(UI_contentgaokong));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrs3utd31j", typeof(UI_levelgaokong));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrs3utd31m", typeof(UI_BackGround8));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrs3utd31o", typeof(UI_BackGround9));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrs3utd31p", typeof(UI_anquansheng));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrs3utd31v", typeof(UI_cloud1));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrs3utd31w", typeof(UI_cloud2));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrs3utd31x", typeof(UI_anquanyi));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrs3utd31y", typeof(UI_yanzhao));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrs3utd31z", typeof(UI_uncleafraidsafe));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrs3utd320", typeof(UI_luxiang1));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrs3utd321", typeof(UI_luxiang2));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrs3utd322", typeof(UI_luxiang3));
		// `UI_UIMain` is mapped like any other entry in this list. Nothing here treats one item
		// differently from another, and the outcome for each item depends only on its own line.
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrtg30sb", typeof(UI_UIMain));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrtg30sf", typeof(UI_btnLevelInGList));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2vk", typeof(UI_mubiaoqiang3));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2vl", typeof(UI_contentbanshouwan));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2vm", typeof(UI_levelbanshouwan));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2vp", typeof(UI_contentbaseball));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2vq", typeof(UI_levelbaseball));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2vr", typeof(UI_BackGround7));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2vs", typeof(UI_contentbengchuang));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2vt", typeof(UI_levelbengchuang));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2w0", typeof(UI_alienfixware));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2w1", typeof(UI_jiqimeidian));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2w2", typeof(UI_unclestand1));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2w4", typeof(UI_alienfixgood));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2w5", typeof(UI_jiqiyoudian));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2w6", typeof(UI_battery));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2w7", typeof(UI_youshiyigeludeng));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2w8", typeof(UI_dogdianchi));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2w9", typeof(UI_bengchuang));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2wa", typeof(UI_rabbitgirl));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2wb", typeof(UI_nvpuclothes));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2wr", typeof(UI_boysit1));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2wv", typeof(UI_eatba1));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2ww", typeof(UI_eatba2));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2wx", typeof(UI_dogwaitbanana));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2wy", typeof(UI_banana1));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2wz", typeof(UI_bananapi));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd2x0", typeof(UI_lanbanana));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd30q", typeof(UI_contentreqiqiu));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd30r", typeof(UI_levelreqiqiu));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrveqwd30t", typeof(UI_lachi));
		// To add a new item, put one call in URL order with the exact URL string and the class.
		// The `typeof` operand must name a type that exists, or the build fails.
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxc7yd347", typeof(UI_Buttonnum));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxc7yd34a", typeof(UI_suokai));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxc7yd34b", typeof(UI_dogyongku));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxefnd32h", typeof(UI_contentface));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxefnd32i", typeof(UI_levelface));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxefnd32j", typeof(UI_contentjijian));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxefnd32k", typeof(UI_leveljijian));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxefnd32l", typeof(UI_BackGround10));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxefnd32m", typeof(UI_BackGround11));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxefnd32n", typeof(UI_useswordone));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxefnd32o", typeof(UI_unclejijianone));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxefnd32p", typeof(UI_mugungun));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxefnd32u", typeof(UI_contenttiaoyuan));
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxefnd32v", typeof(UI_leveltiaoyuan));
		// This is the last registration, and `BindAll` returns once it has run. A new call must go
		// inside this method, before the closing brace, so that it runs together with the others
		// during startup.
		UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxefnd32x", typeof(UI_unclereadytotiao));
	}
}
}
