using System.Collections.Generic;

public enum BoosterName
{
    RevertBooster,
    ClickBooster,
    Help
}

public class BoosterManager
{
    public static BoosterManager SingleInstance = new BoosterManager();
    // The player's coins and the count of each booster, held in memory.
    public int coins;
    public Dictionary<BoosterName, int> boosters = new Dictionary<BoosterName, int>();

    public void BuyBooster(BoosterName name, int count, int price)
    {
        if (coins < price)
        {
            return;
        }
        coins -= price;
        boosters[name] = boosters.GetValueOrDefault(name) + count;
    }
}
