using DG.Tweening;
using FairyGUI;
using UIDoggame;
using UnityEngine;

/// <summary>
/// First scene: shows the logo, initialises the save, then plays the first story on a first start,
/// else opens the main menu.
/// </summary>
public class StartSceneController : MonoBehaviour
{
    private void Awake()
    {
        UIPackage.AddPackage("UIDoggame");
        UIDoggameBinder.BindAll();
    }

    private void Start()
    {
        UI_UILogo.CreateInstance().ShowUI();
        DataController.inst.InitGame(true);

        DOTween.Sequence().AppendInterval(1f).AppendCallback(() =>
        {
            if (Prefs.IsStory01Played)
            {
                GameController.inst.ChangeSceneToMain();
            }
            else
            {
                GameController.inst.ChangeSceneToStory(1);
            }
        });
    }
}
