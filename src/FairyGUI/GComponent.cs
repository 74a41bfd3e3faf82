using UnityEngine.SceneManagement;

namespace FairyGUI
{
    /// <summary>
    /// What the game adds to every component: drop targets and tap targets wired to handlers, and
    /// showing a screen for the current scene.
    /// </summary>
    public partial class GComponent
    {
        public System.Action<string, string> onDropOn;
        public System.Action onClicked;

        /// <summary>
        /// Plays the "selected" transition, where there is one, while an item is dragged over, and
        /// passes a drop to onDropOn with the dropped object's name and then this one's.
        /// </summary>
        public void stateBangdingSelected()
        {
            Transition selected = GetTransition("selected");
            this.onDragMove.Add((context) =>
            {
                if (selected != null && !selected.playing)
                {
                    selected.Play();
                }
            });
            this.onDragEnd.Add((context) =>
            {
                if (selected != null && selected.playing)
                {
                    selected.Stop();
                }
            });
            this.onDrop.Add((context) =>
            {
                this.onDropOn((context.data as GObject).name, (context.sender as GObject).name);
            });
        }

        /// <summary>
        /// A tap calls onClicked.
        /// </summary>
        public void stateBangdingClicked()
        {
            this.onClick.Add(() =>
            {
                this.onClicked();
            });
        }

        /// <summary>
        /// Shows the screen full size on GRoot until it is removed or its scene is left.
        /// </summary>
        public void ShowUI()
        {
            SetSize(GRoot.inst.width, GRoot.inst.height);
            GRoot.inst.AddChild(this);
            System.Action<Scene> unload = null;
            unload = (scene) =>
            {
                SceneManager.sceneUnloaded -= unload;
                if (!isDisposed)
                {
                    RemoveUI();
                    Dispose();
                }
            };
            SceneManager.sceneUnloaded += unload;
        }

        public void RemoveUI()
        {
            GRoot.inst.RemoveChild(this);
        }
    }
}
