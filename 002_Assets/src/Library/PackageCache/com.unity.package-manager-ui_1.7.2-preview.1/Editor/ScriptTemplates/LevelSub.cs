public class LevelSub : LevelMain
{

    public LevelSub()
    {
    }

    public static LevelSub instance = null;

    public static LevelSub GetInstance()
    {
        if (instance == null)
        {
            instance = new LevelSub();
        }
        return instance;
    }

    // Awake is called when the script instance is being loaded.
    new void Awake()
    {
        // Unity calls only this hiding Awake, so base.Awake runs through the call below, and only
        // after the level type is set.
        SetLevelType(TouchDotaConfig.CurLevelType);
        base.Awake();
        TouchDotaConfig.SetCurrentLevel(this);
    }

    // Start is called before the first frame update
    new void Start()
    {
        base.Start();
    }

    // Update is called once per frame
    new void Update()
    {
        base.Update();
    }
}
