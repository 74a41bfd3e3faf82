using FairyGUI;

/// <summary>
/// Remembers the last backpack item dragged: the object, its package resource name and its name,
/// for the drop, return and bin handlers.
/// </summary>
public class ConstValueManager
{
    private static ConstValueManager _inst;

    public static ConstValueManager inst
    {
        get
        {
            if (_inst == null)
                _inst = new ConstValueManager();
            return _inst;
        }
    }

    public GObject clickItem2Data;
    public string clickItem2DataTypeString;
    public string clickItem2DataNameString;
}
