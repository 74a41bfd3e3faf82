/*
 * Shows the settings panel and ties it to the background music. ConstructFromXML binds the child
 * objects by index. Init must run after that, because it reads the slider and the privacy button.
 * The slider and soundController.instance.bgmSound share one volume, scaled by 100 in both
 * directions: Init copies the volume into the slider, and volumeValueChanged writes each slider
 * change back. The privacy button opens a new full-screen UI_UIYinSi on GRoot each time it is
 * clicked.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    public class UI_UISeting : GComponent
    {
        public GGraph m_n27;
        public UI_xianzhi m_xianzhi;
        public GImage m_n80;
        public GImage m_n79;
        public UI_Button m_btnClose;
        public UI_Slider1 m_sliderYinLiang;
        public GTextField m_lblno;
        public UI_Button m_btnYinsi;
        public GImage m_n82;
        public GGroup m_n72;
        public const string URL = "ui://nttwkbgrlebotf";

        public static UI_UISeting CreateInstance()
        {
            return (UI_UISeting)UIPackage.CreateObject("UIDoggame", "UISeting");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n27 = (GGraph)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_n80 = (GImage)GetChildAt(2);
            m_n79 = (GImage)GetChildAt(3);
            m_btnClose = (UI_Button)GetChildAt(4);
            m_sliderYinLiang = (UI_Slider1)GetChildAt(5);
            m_lblno = (GTextField)GetChildAt(6);
            m_btnYinsi = (UI_Button)GetChildAt(7);
            m_n82 = (GImage)GetChildAt(8);
            m_n72 = (GGroup)GetChildAt(9);
        }

        public void Init()
        {
            // A volume of 0.4 shows as a slider value of 40, which matches the division by 100 in
            // volumeValueChanged.
            m_sliderYinLiang.value = soundController.instance.bgmSound.volume * 100;
            m_sliderYinLiang.onChanged.Add(volumeValueChanged);

            m_btnYinsi.onClick.Add(() =>
            {
                UI_UIYinSi m_UI_UIYinSi = UI_UIYinSi.CreateInstance();
                // Once the popup's width is set to the root's width, the centering below gives x =
                // 0 unless the component limits its own size.
                m_UI_UIYinSi.SetSize(GRoot.inst.width, GRoot.inst.height);
                m_UI_UIYinSi.x = (GRoot.inst.width - m_UI_UIYinSi.width) / 2;
                GRoot.inst.AddChild(m_UI_UIYinSi.asCom);

                // Each click creates a new popup, so this handler closes and disposes only the
                // instance it captured.
                m_UI_UIYinSi.m_btnClose.onClick.Add(()=> 
                {
                    GRoot.inst.RemoveChild(m_UI_UIYinSi);
                    m_UI_UIYinSi.Dispose();
                });

            });
        }

        //音量变化回调
        private void volumeValueChanged(EventContext context)
        {
            ETModel.Log.Info(m_sliderYinLiang.value.ToString());
            // Turns the slider value back into the 0 to 1 volume range; a value of 75 gives 0.75.
            soundController.instance.bgmSound.volume = (float)m_sliderYinLiang.value/100;
        }




    }
}
