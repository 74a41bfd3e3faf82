using FairyGUI;

/// <summary>
/// Drag and drop with an agent that follows the pointer. On release it sends onDrop, with the
/// source data, to the object under the pointer or its first parent that listens for onDrop.
/// Scene changes set inst to null; the next use makes a new one.
/// </summary>
public class DragAndDropManager
{
    private static DragAndDropManager _inst;

    public static DragAndDropManager inst
    {
        get
        {
            if (_inst == null)
                _inst = new DragAndDropManager();
            return _inst;
        }
        set
        {
            _inst = value;
        }
    }

    public GLoader dragAgent { get; private set; }

    private object sourceData;

    public DragAndDropManager()
    {
        dragAgent = new GLoader();
        dragAgent.touchable = false;
        dragAgent.draggable = true;
        dragAgent.sortingOrder = int.MaxValue;
        dragAgent.onDragEnd.Add(OnDragEnd);
    }

    public void StartDrag(GObject source, string icon, object sourceData, int touchPointID)
    {
        if (dragAgent.parent != null)
            return;

        this.sourceData = sourceData;
        dragAgent.url = icon;
        dragAgent.SetSize(source.width, source.height);
        GRoot.inst.AddChild(dragAgent);
        dragAgent.position = GRoot.inst.GlobalToLocal(Stage.inst.touchPosition);
        dragAgent.StartDrag(touchPointID);
    }

    public void Cancel()
    {
        if (dragAgent.parent != null)
        {
            GRoot.inst.RemoveChild(dragAgent);
            sourceData = null;
        }
    }

    private void OnDragEnd(EventContext context)
    {
        if (dragAgent.parent == null)
            return;

        GRoot.inst.RemoveChild(dragAgent);
        object data = sourceData;
        sourceData = null;

        for (GObject target = GRoot.inst.touchTarget; target != null; target = target.parent)
        {
            if (target.hasEventListeners("onDrop"))
            {
                target.RequestFocus();
                target.DispatchEvent("onDrop", data);
                return;
            }
        }
    }
}
