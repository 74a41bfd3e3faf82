/*
 * Shows the story list and decides whether picking a story costs a rewarded ad. Init registers the
 * list's click handler and sets controller m_c1 from Prefs.IsStory02Played: index 1 if that story
 * was played, 0 otherwise. On a click, if ads are removed or m_c1 is not 0, the story opens at
 * once. Otherwise a yes/no prompt appears, and agreeing requests a rewarded ad with
 * showStoryDetail as its callback. Every path ends in showStoryDetail.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    public class UI_UIStorys : GComponent
    {
        /// <summary>
        /// Set from each item click's event data; it holds null when that data is not a
        /// UI_storyitem.
        /// </summary>
        UI_storyitem m_UI_storyitem;
        public Controller m_c1;
        public UI_xianzhi m_xianzhi;
        public UI_UIBack m_n54;
        public GTextField m_n39;
        public UI_Button m_btnClose;
        public GList m_n53;
        public GImage m_n62;
        public GImage m_n63;
        public GGroup m_n57;
        public const string URL = "ui://nttwkbgrleboti";

        public static UI_UIStorys CreateInstance()
        {
            return (UI_UIStorys)UIPackage.CreateObject("UIDoggame", "UIStorys");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(0);
            m_n54 = (UI_UIBack)GetChildAt(1);
            m_n39 = (GTextField)GetChildAt(2);
            m_btnClose = (UI_Button)GetChildAt(3);
            m_n53 = (GList)GetChildAt(4);
            m_n62 = (GImage)GetChildAt(5);
            m_n63 = (GImage)GetChildAt(6);
            m_n57 = (GGroup)GetChildAt(7);
        }

        public void Init()
        {
            // Set rather than Add, so calling Init again leaves only one click handler. Only a story
            // in the list opens it; the close button and the empty panel do not.
            m_n53.onClickItem.Set(onClickedStoryItem);
            // For example, IsStory02Played true gives index 1, so clicks skip the ad prompt; false
            // gives index 0, so the prompt appears unless ads are removed.
            if (Prefs.IsStory02Played)
            {
                m_c1.selectedIndex = 1;
            }
            else
            {
                m_c1.selectedIndex = 0;
            }
        }

        /// <summary>
        /// Applies the same gating as onClickedStoryItem, but does not record which item was
        /// clicked.
        /// </summary>
        private void Click()
        {
            //按钮点击事件
            if (Prefs.IsADRemoved || m_c1.selectedIndex != 0)
            {
                showStoryDetail();
                return;
            }
            if (m_c1.selectedIndex == 0)
            {
                GameController.inst.showYNMessage("notice", "watchUnLockedStory",
                    () => {
                        GameController.inst.isTiliReward = false;
                        adController.instance.request_jili(string.Empty, showStoryDetail);
                    }, () => { } );
            }
            else
            {
                showStoryDetail();
            }
        }

        //点击故事弹出点击确认框
        private void onClickedStoryItem(EventContext context)
        {
            // The clicked item is kept before any branch, so it is stored whether the story opens
            // at once or after the ad.
            m_UI_storyitem = context.data as UI_storyitem;

            if(Prefs.IsADRemoved || m_c1.selectedIndex != 0)
            {
                showStoryDetail();
                return;
            }
            if (m_c1.selectedIndex == 0)
            {
                // Choosing yes clears isTiliReward before the ad request, and showStoryDetail runs
                // as the ad callback; choosing no does nothing, so the list stays open.
                GameController.inst.showYNMessage("notice", "watchUnLockedStory",
                    () =>
                    {
                        GameController.inst.isTiliReward = false;
                        adController.instance.request_jili(string.Empty, showStoryDetail);
                    }, () => { });
            }
            else
            {
                showStoryDetail();
            }
        }

        public void showStoryDetail()
        {
            // The flag is set before the scene change is requested, so it is already in place when
            // the change begins.
            GameController.inst.isFromStoryList = true;
            // The argument is fixed at 2, so which entry was clicked does not change the scene
            // requested.
            GameController.inst.ChangeSceneToStory(2);
        }
    }
}
