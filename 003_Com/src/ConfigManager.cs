/// <summary>
/// The client's own settings, set in code. ResFile.isDistributive chooses where a login ends: 0 goes
/// straight to the guard battle, any other value (1 by default) opens the town.
/// </summary>
public class ConfigManager
{
    public GeneralConfigDB HCT_GeneralConfigDB_Data = new GeneralConfigDB();

    public class GeneralConfigDB
    {
        public ResFileConfig ResFile = new ResFileConfig();
    }

    public class ResFileConfig
    {
        public int isDistributive = 1;
    }
}
