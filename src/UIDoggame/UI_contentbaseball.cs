/*
 * Binds the contentbaseball item, a large GComponent, to typed fields. CreateInstance has
 * UIPackage build the item, and FairyGUI calls ConstructFromXML during that build. After the base
 * class has created the content, the method reads one controller, 77 children (indices 0 to 76)
 * and six transitions (0 to 5), purely by position. Children such as UI_dogwaitbangqiu and
 * UI_bangqiuboy are package components, and their classes must be bound first for the casts to
 * pass.
 */
using System;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UIDoggame
{
    public class UI_contentbaseball : GComponent
    {
        /// <summary>
        /// Only controller 0 gets a field; any other controller would have to be fetched through
        /// GetControllerAt or GetController.
        /// </summary>
        public Controller m_c1;
        public UI_BackGround7 m_n215;
        public GImage m_n216;
        /// <summary>
        /// m_n218 is read from index 2 and m_n217 from index 3, so the numbers in field names do
        /// not give display order; trust the GetChildAt calls.
        /// </summary>
        public GImage m_n218;
        public GImage m_n217;
        /// <summary>
        /// Three UI_xianzhi children, at indices 4, 5 and 6, share a type and differ only by
        /// position.
        /// </summary>
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        /// <summary>
        /// The GGraph children at 7 and 8 are shape objects, not package components, so they need
        /// no bound class.
        /// </summary>
        public GGraph m_n54;
        public GGraph m_n55;
        public UI_dogwaitbangqiu m_dogwaitbangqiu;
        public GImage m_n219;
        public GImage m_n220;
        public UI_qianqiuball1 m_qianqiuball1;
        public UI_muqiu1 m_muqiu1;
        public UI_bangqiu1 m_bangqiu1;
        public GImage m_n226;
        public GImage m_n227;
        public GImage m_n228;
        public GImage m_n229;
        public GImage m_n230;
        public GImage m_n231;
        /// <summary>
        /// Movie clips sit among the images at indices 21 and 32; their casts fail if an image
        /// takes either slot.
        /// </summary>
        public GMovieClip m_n234;
        public GImage m_n235;
        public GImage m_n236;
        public GImage m_n237;
        public GImage m_n238;
        public GImage m_n239;
        public GImage m_n240;
        public GImage m_n241;
        public GImage m_n242;
        public GImage m_n243;
        public GImage m_n244;
        public GMovieClip m_n245;
        public GImage m_n246;
        public GImage m_n247;
        public GImage m_n248;
        public GImage m_n249;
        public GImage m_n250;
        public GImage m_n251;
        public GImage m_n252;
        public GImage m_n253;
        public GImage m_n254;
        public GImage m_n255;
        public UI_bangqiuboy m_bangqiuboy;
        public UI_manreadytoplay m_manreadytoplay;
        public GImage m_n258;
        public GImage m_n259;
        public GImage m_n260;
        public GImage m_n261;
        public GImage m_n262;
        public GImage m_n263;
        public GImage m_n264;
        public GImage m_n265;
        public GImage m_n266;
        public GImage m_n267;
        public GImage m_n268;
        public GImage m_n269;
        public GImage m_n270;
        public GImage m_n272;
        /// <summary>
        /// m_n223 is read from index 59, between m_n272 at 58 and m_n273 at 60.
        /// </summary>
        public GImage m_n223;
        public GImage m_n273;
        public GImage m_n274;
        public GImage m_n275;
        public GImage m_n276;
        public GImage m_n277;
        public GImage m_n278;
        public GImage m_n279;
        public GImage m_n280;
        public GImage m_n281;
        public GImage m_n282;
        public GImage m_n283;
        public GImage m_n284;
        public GImage m_n285;
        public GImage m_n286;
        public GImage m_n287;
        /// <summary>
        /// Both fields hold UI_koushuibangqiu instances, read from indices 75 and 76, the last
        /// children used.
        /// </summary>
        public UI_koushuibangqiu m_koushuibangqiu;
        public UI_koushuibangqiu m_bangqiukoushui;
        /// <summary>
        /// There are six transitions, indexed 0 to 5 independently of the children.
        /// </summary>
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public Transition m_t4;
        public Transition m_t5;
        public const string URL = "ui://nttwkbgrveqwd2vp";

        /// <summary>
        /// Returns null if CreateObject does, and throws InvalidCastException if the item was built
        /// as some other class.
        /// </summary>
        public static UI_contentbaseball CreateInstance()
        {
            return (UI_contentbaseball)UIPackage.CreateObject("UIDoggame", "contentbaseball");
        }

        public override void ConstructFromXML(XML xml)
        {
            // This call must precede every lookup below, because it builds the children,
            // controller and transitions from the XML; reading them before it runs would find
            // none.
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            // Children are read by display index, so inserting a child in the package shifts every
            // later index. For example, a new image inserted at index 15 pushes the image from 20
            // into 21, and casting it to GMovieClip for m_n234 throws.
            m_n215 = (UI_BackGround7)GetChildAt(0);
            m_n216 = (GImage)GetChildAt(1);
            m_n218 = (GImage)GetChildAt(2);
            m_n217 = (GImage)GetChildAt(3);
            m_n35 = (UI_xianzhi)GetChildAt(4);
            m_n36 = (UI_xianzhi)GetChildAt(5);
            m_n37 = (UI_xianzhi)GetChildAt(6);
            m_n54 = (GGraph)GetChildAt(7);
            m_n55 = (GGraph)GetChildAt(8);
            m_dogwaitbangqiu = (UI_dogwaitbangqiu)GetChildAt(9);
            m_n219 = (GImage)GetChildAt(10);
            m_n220 = (GImage)GetChildAt(11);
            m_qianqiuball1 = (UI_qianqiuball1)GetChildAt(12);
            m_muqiu1 = (UI_muqiu1)GetChildAt(13);
            m_bangqiu1 = (UI_bangqiu1)GetChildAt(14);
            m_n226 = (GImage)GetChildAt(15);
            m_n227 = (GImage)GetChildAt(16);
            m_n228 = (GImage)GetChildAt(17);
            m_n229 = (GImage)GetChildAt(18);
            m_n230 = (GImage)GetChildAt(19);
            m_n231 = (GImage)GetChildAt(20);
            m_n234 = (GMovieClip)GetChildAt(21);
            m_n235 = (GImage)GetChildAt(22);
            m_n236 = (GImage)GetChildAt(23);
            m_n237 = (GImage)GetChildAt(24);
            m_n238 = (GImage)GetChildAt(25);
            m_n239 = (GImage)GetChildAt(26);
            m_n240 = (GImage)GetChildAt(27);
            m_n241 = (GImage)GetChildAt(28);
            m_n242 = (GImage)GetChildAt(29);
            m_n243 = (GImage)GetChildAt(30);
            m_n244 = (GImage)GetChildAt(31);
            m_n245 = (GMovieClip)GetChildAt(32);
            m_n246 = (GImage)GetChildAt(33);
            m_n247 = (GImage)GetChildAt(34);
            m_n248 = (GImage)GetChildAt(35);
            m_n249 = (GImage)GetChildAt(36);
            m_n250 = (GImage)GetChildAt(37);
            m_n251 = (GImage)GetChildAt(38);
            m_n252 = (GImage)GetChildAt(39);
            m_n253 = (GImage)GetChildAt(40);
            m_n254 = (GImage)GetChildAt(41);
            m_n255 = (GImage)GetChildAt(42);
            m_bangqiuboy = (UI_bangqiuboy)GetChildAt(43);
            m_manreadytoplay = (UI_manreadytoplay)GetChildAt(44);
            m_n258 = (GImage)GetChildAt(45);
            m_n259 = (GImage)GetChildAt(46);
            m_n260 = (GImage)GetChildAt(47);
            m_n261 = (GImage)GetChildAt(48);
            m_n262 = (GImage)GetChildAt(49);
            m_n263 = (GImage)GetChildAt(50);
            m_n264 = (GImage)GetChildAt(51);
            m_n265 = (GImage)GetChildAt(52);
            m_n266 = (GImage)GetChildAt(53);
            m_n267 = (GImage)GetChildAt(54);
            m_n268 = (GImage)GetChildAt(55);
            m_n269 = (GImage)GetChildAt(56);
            m_n270 = (GImage)GetChildAt(57);
            m_n272 = (GImage)GetChildAt(58);
            m_n223 = (GImage)GetChildAt(59);
            m_n273 = (GImage)GetChildAt(60);
            m_n274 = (GImage)GetChildAt(61);
            m_n275 = (GImage)GetChildAt(62);
            m_n276 = (GImage)GetChildAt(63);
            m_n277 = (GImage)GetChildAt(64);
            m_n278 = (GImage)GetChildAt(65);
            m_n279 = (GImage)GetChildAt(66);
            m_n280 = (GImage)GetChildAt(67);
            m_n281 = (GImage)GetChildAt(68);
            m_n282 = (GImage)GetChildAt(69);
            m_n283 = (GImage)GetChildAt(70);
            m_n284 = (GImage)GetChildAt(71);
            m_n285 = (GImage)GetChildAt(72);
            m_n286 = (GImage)GetChildAt(73);
            m_n287 = (GImage)GetChildAt(74);
            m_koushuibangqiu = (UI_koushuibangqiu)GetChildAt(75);
            // Index 76 is the highest one read, so the item needs at least 77 children.
            m_bangqiukoushui = (UI_koushuibangqiu)GetChildAt(76);
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
            m_t4 = GetTransitionAt(4);
            m_t5 = GetTransitionAt(5);
        }
    }
}
