/*
 * Loading screen that, once Init is called, shows its tips in m_lblTips in random order, each at
 * most once and half a second apart, leaving the last tip on screen.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;
	using System;
	using System.Collections.Generic;
	using System.Threading.Tasks;

	public class UI_UILoadingWithBack : GComponent
	{
		public UI_UIBack m_n53;
		public UI_xianzhi m_xianzhi;
		public GMovieClip m_n58;
		public GTextField m_n39;
		public GTextField m_lblTips;
		public GGroup m_n57;
		public const string URL = "ui://nttwkbgrbigvtr";

		public async void Init()
		{
			string seed = Guid.NewGuid().ToString();
			// Seeded from a fresh GUID's hash, so the order differs between runs.
			System.Random random = new System.Random(seed.GetHashCode());
			List<string> tips = new List<string>();
			tips.Add("请注意场景内的物品，可不是无用的哦");
			tips.Add("二哈是来捣乱的吧");
			tips.Add("广告是开发者唯一的收入,玩家不看广告我们就倒闭了");
			tips.Add("如果开心,记得给一个五星好评");
			int remaining = tips.Count;

			// remaining and the list both shrink by one per pass, so four tips give four passes,
			// about two seconds in all.
			while (remaining >= 1 && tips.Count >= 1)
			{
				remaining--;
				int index = random.Next(tips.Count);
				// Ends the loop early if the label field is null.
				if (m_lblTips == null)
				{
					break;
				}
				m_lblTips.text = tips[index];
				tips.RemoveAt(index);
				await Task.Delay(500);
			}
		}

		public static UI_UILoadingWithBack CreateInstance()
		{
			return (UI_UILoadingWithBack)UIPackage.CreateObject("UIDoggame", "UILoadingWithBack");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n53 = (UI_UIBack)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_n58 = (GMovieClip)GetChildAt(2);
			m_n39 = (GTextField)GetChildAt(3);
			m_lblTips = (GTextField)GetChildAt(4);
			m_n57 = (GGroup)GetChildAt(5);
		}
	}
}
