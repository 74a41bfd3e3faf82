// Stand-in for UnityEngine.UI: Text and Button as components of a scene's canvas.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Button : Behaviour
    {
        public class ButtonClickedEvent
        {
            readonly List<Action> listeners = new List<Action>();
            public void AddListener(Action call) { listeners.Add(call); }
            public void Invoke() { foreach (Action a in listeners.ToArray()) a(); }
        }

        public ButtonClickedEvent onClick = new ButtonClickedEvent();
    }
}

// Seven layout files import this namespace and use nothing from it.
namespace UnityEngine.EventSystems { }
