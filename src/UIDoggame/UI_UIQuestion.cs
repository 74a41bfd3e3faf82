/*
 * Hint panel that enables its three hint buttons according to how many hints of the current level
 * are unlocked. The level key comes from the active scene's name, and Init simply runs
 * updateQuestionButtons.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;
	using UnityEngine.SceneManagement;

	public class UI_UIQuestion : GComponent
	{
		public GGraph m_n27;
		public UI_xianzhi m_xianzhi;
		public GLoader m_n19;
		public GImage m_n61;
		public GImage m_n60;
		public UI_Button m_btnClose;
		public UI_Button m_btnTip01;
		public UI_Button m_btnTip02;
		public UI_Button m_btnTip03;
		public GTextField m_lblTitle2;
		public GTextField m_n43;
		public GTextField m_n46;
		public GTextField m_n47;
		public GGroup m_n52;
		public const string URL = "ui://nttwkbgrlebote";

		public void Init()
		{
			updateQuestionButtons();
		}

		public void updateQuestionButtons()
		{
			// The level key is the text after the first underscore: scene "Level_12" gives "12",
			// and "Level_12_b" also gives "12". A name without an underscore throws an index
			// exception.
			var numberText = SceneManager.GetActiveScene().name.Split('_')[1];
			var tipsState = DataController.inst.getLevelTipsState(numberText);

			// Written into m_n43 and m_n46 as hints 2 and 3 become reachable. m_n47 keeps its
			// built text.
			var unlockedText = "已解锁";



			// tipsState is the number of hints unlocked: 0 enables only hint 1, 1 adds hint 2, 2
			// enables all three. Any other value leaves the buttons as built.
			switch (tipsState)
			{
				// Labels are only set, never reset, so a later call with a lower state keeps any
				// text set earlier.
				case 0:
					this.m_btnTip01.touchable = true;
					this.m_btnTip01.grayed = false;
					this.m_btnTip02.touchable = false;
					this.m_btnTip02.grayed = true;
					this.m_btnTip03.touchable = false;
					this.m_btnTip03.grayed = true;
					break;
				case 1:
					this.m_btnTip01.touchable = true;
					this.m_btnTip01.grayed = false;
					this.m_n43.text = unlockedText;
					this.m_btnTip02.touchable = true;
					this.m_btnTip02.grayed = false;
					this.m_btnTip03.touchable = false;
					this.m_btnTip03.grayed = true;
					break;
				case 2:
					this.m_btnTip01.touchable = true;
					this.m_btnTip01.grayed = false;
					this.m_n43.text = unlockedText;
					this.m_btnTip02.touchable = true;
					this.m_btnTip02.grayed = false;
					this.m_n46.text = unlockedText;
					this.m_btnTip03.touchable = true;
					this.m_btnTip03.grayed = false;
					break;
				default:
					break;
			}
		}

		public static UI_UIQuestion CreateInstance()
		{
			return (UI_UIQuestion)UIPackage.CreateObject("UIDoggame", "UIQuestion");
		}

		/// <summary>
		/// Children are bound by layout position, so this order must match the package.
		/// </summary>
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n27 = (GGraph)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_n19 = (GLoader)GetChildAt(2);
			m_n61 = (GImage)GetChildAt(3);
			m_n60 = (GImage)GetChildAt(4);
			m_btnClose = (UI_Button)GetChildAt(5);
			m_btnTip01 = (UI_Button)GetChildAt(6);
			m_btnTip02 = (UI_Button)GetChildAt(7);
			m_btnTip03 = (UI_Button)GetChildAt(8);
			m_lblTitle2 = (GTextField)GetChildAt(9);
			m_n43 = (GTextField)GetChildAt(10);
			m_n46 = (GTextField)GetChildAt(11);
			m_n47 = (GTextField)GetChildAt(12);
			m_n52 = (GGroup)GetChildAt(13);
		}
	}
}
