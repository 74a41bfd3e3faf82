/*
 * Binds the contentbanshouwan item, a large GComponent, to typed fields. CreateInstance has
 * UIPackage build the item, and during that build FairyGUI calls ConstructFromXML. That method
 * first lets the base class create the children, controllers and transitions. It then reads one
 * controller, 61 children (indices 0 to 60) and eight transitions (0 to 7), all by position.
 * Several children are themselves package components, such as UI_xianzhi or UI_bananapi, so their
 * classes must be bound before this one is built.
 */
using System;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UIDoggame
{
    public class UI_contentbanshouwan : GComponent
    {
        /// <summary>
        /// This is the controller at index 0; there is no named lookup, so adding a controller
        /// ahead of it in the package shifts which one lands here.
        /// </summary>
        public Controller m_c1;
        public UI_BackGround4 m_bg4;
        /// <summary>
        /// Three children share the UI_xianzhi type; only their indices, 1, 2 and 3, tell them
        /// apart.
        /// </summary>
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        /// <summary>
        /// The GGraph children at indices 4 and 5 are shape objects, not package components.
        /// </summary>
        public GGraph m_n54;
        public GGraph m_n55;
        public UI_shadai m_shadai;
        public GImage m_n193;
        public UI_redchair m_redchair;
        public UI_lanbanana m_lanbanana;
        public UI_banana1 m_banana1;
        public GImage m_n220;
        public GImage m_n221;
        public GImage m_n222;
        public UI_boysit1 m_boysit1;
        public UI_eatba1 m_eatba1;
        public UI_eatba2 m_eatba2;
        public GImage m_n239;
        public GMovieClip m_n240;
        public UI_dogwaitbanana m_dogwaitbanana;
        public UI_bananapi m_bananapi;
        /// <summary>
        /// m_n242 uses the same UI_bananapi type as m_bananapi and is filled from the next index,
        /// 21.
        /// </summary>
        public UI_bananapi m_n242;
        public GMovieClip m_n243;
        public UI_unclechi m_unclechi;
        public UI_duishouchi m_duishouchi;
        public GMovieClip m_n250;
        public GMovieClip m_n251;
        public GImage m_n248;
        public GImage m_n253;
        public GImage m_n254;
        public GImage m_n255;
        public GImage m_n256;
        public GMovieClip m_n257;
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
        public GImage m_n271;
        public GImage m_n272;
        public GImage m_n273;
        /// <summary>
        /// Field names do not follow index order: m_n252 is read from index 49 and m_n246 from
        /// index 60, so rely on the assignments below, not on the numbers in the names.
        /// </summary>
        public GImage m_n252;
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
        public GImage m_n246;
        /// <summary>
        /// The transitions are kept by position 0 to 7 and stay null until ConstructFromXML runs.
        /// </summary>
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public Transition m_t4;
        public Transition m_t5;
        public Transition m_t6;
        public Transition m_t7;
        public const string URL = "ui://nttwkbgrveqwd2vl";

        /// <summary>
        /// The cast throws InvalidCastException if the created object is not a
        /// UI_contentbanshouwan; a null result from CreateObject passes through the cast as null.
        /// </summary>
        public static UI_contentbanshouwan CreateInstance()
        {
            return (UI_contentbanshouwan)UIPackage.CreateObject("UIDoggame", "contentbanshouwan");
        }

        public override void ConstructFromXML(XML xml)
        {
            // This call must run first, because it creates the children, controller and
            // transitions that the lookups below read; before it runs, GetChildAt has nothing to
            // return.
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            // Each cast checks the child's runtime type, so moving or retyping a child in the
            // package throws here instead of leaving a wrong reference. For example, swapping
            // children 17 and 18 would cast a GImage to GMovieClip and fail.
            m_bg4 = (UI_BackGround4)GetChildAt(0);
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n54 = (GGraph)GetChildAt(4);
            m_n55 = (GGraph)GetChildAt(5);
            m_shadai = (UI_shadai)GetChildAt(6);
            m_n193 = (GImage)GetChildAt(7);
            m_redchair = (UI_redchair)GetChildAt(8);
            m_lanbanana = (UI_lanbanana)GetChildAt(9);
            m_banana1 = (UI_banana1)GetChildAt(10);
            m_n220 = (GImage)GetChildAt(11);
            m_n221 = (GImage)GetChildAt(12);
            m_n222 = (GImage)GetChildAt(13);
            m_boysit1 = (UI_boysit1)GetChildAt(14);
            m_eatba1 = (UI_eatba1)GetChildAt(15);
            m_eatba2 = (UI_eatba2)GetChildAt(16);
            m_n239 = (GImage)GetChildAt(17);
            m_n240 = (GMovieClip)GetChildAt(18);
            m_dogwaitbanana = (UI_dogwaitbanana)GetChildAt(19);
            m_bananapi = (UI_bananapi)GetChildAt(20);
            m_n242 = (UI_bananapi)GetChildAt(21);
            m_n243 = (GMovieClip)GetChildAt(22);
            m_unclechi = (UI_unclechi)GetChildAt(23);
            m_duishouchi = (UI_duishouchi)GetChildAt(24);
            m_n250 = (GMovieClip)GetChildAt(25);
            m_n251 = (GMovieClip)GetChildAt(26);
            m_n248 = (GImage)GetChildAt(27);
            m_n253 = (GImage)GetChildAt(28);
            m_n254 = (GImage)GetChildAt(29);
            m_n255 = (GImage)GetChildAt(30);
            m_n256 = (GImage)GetChildAt(31);
            m_n257 = (GMovieClip)GetChildAt(32);
            m_n258 = (GImage)GetChildAt(33);
            m_n259 = (GImage)GetChildAt(34);
            m_n260 = (GImage)GetChildAt(35);
            m_n261 = (GImage)GetChildAt(36);
            m_n262 = (GImage)GetChildAt(37);
            m_n263 = (GImage)GetChildAt(38);
            m_n264 = (GImage)GetChildAt(39);
            m_n265 = (GImage)GetChildAt(40);
            m_n266 = (GImage)GetChildAt(41);
            m_n267 = (GImage)GetChildAt(42);
            m_n268 = (GImage)GetChildAt(43);
            m_n269 = (GImage)GetChildAt(44);
            m_n270 = (GImage)GetChildAt(45);
            m_n271 = (GImage)GetChildAt(46);
            m_n272 = (GImage)GetChildAt(47);
            m_n273 = (GImage)GetChildAt(48);
            m_n252 = (GImage)GetChildAt(49);
            m_n275 = (GImage)GetChildAt(50);
            m_n276 = (GImage)GetChildAt(51);
            m_n277 = (GImage)GetChildAt(52);
            m_n278 = (GImage)GetChildAt(53);
            m_n279 = (GImage)GetChildAt(54);
            m_n280 = (GImage)GetChildAt(55);
            m_n281 = (GImage)GetChildAt(56);
            m_n282 = (GImage)GetChildAt(57);
            m_n283 = (GImage)GetChildAt(58);
            m_n284 = (GImage)GetChildAt(59);
            // Index 60 is the highest one read, so the component needs at least 61 children or
            // GetChildAt fails.
            m_n246 = (GImage)GetChildAt(60);
            // Transitions are indexed separately from children, so index 0 here is unrelated to
            // child 0.
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
            m_t4 = GetTransitionAt(4);
            m_t5 = GetTransitionAt(5);
            m_t6 = GetTransitionAt(6);
            m_t7 = GetTransitionAt(7);
        }
    }
}
