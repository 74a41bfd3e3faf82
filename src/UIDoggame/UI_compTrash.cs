/*
 * Trash drop target built from the UIDoggame package. After stateBangding, dragging over it plays
 * transition 0 and the end of a drag stops it. A drop passes the dropped object's name and this
 * component's name to onDropOn.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;
	using System;
	using UnityEngine;

	public class UI_compTrash : GComponent
	{
		public System.Action<string, string> onDropOn;

		public GImage m_BtnTrash;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrqrdkd14z";


		public void stateBangding()
		{
			this.onDragMove.Add((context) =>
			{
				if (!this.m_selected.playing)
				{
					this.m_selected.Play();
				}
			});
			this.onDragEnd.Add((context) =>
			{
				if (this.m_selected.playing)
				{
					this.m_selected.Stop();
				}
			});



			this.onDrop.Add((context) =>
			{
				// onDropOn must be set before a drop arrives. context.data carries the dragged
				// object.
				this.onDropOn((context.data as GObject).name, (context.sender as GObject).name);
			});
		}

		public static UI_compTrash CreateInstance()
		{
			return (UI_compTrash)UIPackage.CreateObject("UIDoggame", "compTrash");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_BtnTrash = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
